using System.Windows.Forms;

namespace Mestre
{
    /// <summary>Lista das teclas de atalho da tela que a abre.</summary>
    public class Ge_01_10 : Form
    {
        public ListView listView1;
        private ColumnHeader colTecla;
        private ColumnHeader colDescricao;

        public Ge_01_10()
        {
            InitializeComponent();
        }

        public void AdicionaAtalho(string tecla, string descricao)
        {
            listView1.Items.Add(new ListViewItem(new[] { tecla, descricao }));
        }

        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.colTecla = new System.Windows.Forms.ColumnHeader();
            this.colDescricao = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colTecla, this.colDescricao });
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.Name = "listView1";
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // colTecla
            // 
            this.colTecla.Text = "Tecla";
            this.colTecla.Width = 120;
            // 
            // colDescricao
            // 
            this.colDescricao.Text = "Descrição";
            this.colDescricao.Width = 260;
            // 
            // Ge_01_10
            // 
            this.ClientSize = new System.Drawing.Size(400, 500);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Ge_01_10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teclas de atalho";
            this.ResumeLayout(false);
        }
    }
}
