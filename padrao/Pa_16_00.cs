/*
 * Shows a Crystal Reports document in a viewer that fills the window, under a top panel with
 * editable e-mail address and subject boxes. The constructor sets the caption, address and report,
 * and the public fields let the caller read what the user typed.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace padrao
{
    /// <summary>Preview of a report with the address and subject for sending it by e-mail.</summary>
    public class Pa_16_00 : Form
    {
        public TextBox txtEmail;
        public TextBox txtAssunto;
        public CrystalReportViewer crystalReportViewer1;
        private Label label1;
        private Label label2;
        private Panel panel1;

        public Pa_16_00(string titulo, ReportDocument relatorio, string email, int item)
        {
            InitializeComponent();
            this.Text = titulo;
            this.txtEmail.Text = email;
            // This must come after InitializeComponent, because the viewer is only created there.
            this.crystalReportViewer1.ReportSource = relatorio;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.txtEmail = new TextBox();
            this.label2 = new Label();
            this.txtAssunto = new TextBox();
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Text = "E-mail:";
            this.txtEmail.Location = new System.Drawing.Point(70, 6);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Text = "Assunto:";
            this.txtAssunto.Location = new System.Drawing.Point(70, 32);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.Size = new System.Drawing.Size(300, 20);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.txtEmail, this.label2, this.txtAssunto });
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 60;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.panel1);
            this.Name = "Pa_16_00";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
