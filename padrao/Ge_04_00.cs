/*
 * Leaves the Salvar button disabled until the CPF/CNPJ box, on losing focus, holds a document that
 * passes the check and is not yet among this company's customers. Saving then also requires a
 * name, and writes the person and the company link in one statement. documentoVerificado makes
 * each distinct document run its check and message only once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;

namespace padrao
{
    /// <summary>
    /// New customer: CPF/CNPJ and name, saved as a person (diversos) and a customer of the company
    /// (empresa_clientes). Saving is enabled once the document is valid and not yet registered.
    /// </summary>
    public class Ge_04_00 : Form
    {
        comandos_sql Consulta = new comandos_sql();
        // The document last checked: a message box taking the focus, or the window closing, raises
        // Validating again with the same document, and it is not checked (nor its message shown) twice.
        string documentoVerificado;

        public Ge_04_00()
        {
            this.InitializeComponent();
        }

        public void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            string documento = utilitarios.RetornaNumeros(this.txtCgcCic.Text);
            if (documento == this.documentoVerificado)
                return;
            this.documentoVerificado = documento;
            // Disabled before every new check, so changing a good document to a bad or empty one
            // turns saving off again.
            this.tbrSalvarDados.Enabled = false;
            if (documento.Length == 0)
                return;
            // A 14-character document passes on its length alone; any other length must pass
            // utilitarios.ValidaCPF.
            if (!(documento.Length == 14 || utilitarios.ValidaCPF(documento)))
                MessageBox.Show("CPF/CNPJ inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (this.Consulta.RetornaDataSet("SELECT 1 FROM diversos d JOIN empresa_clientes ec ON ec.cliente_id = d.record_id WHERE ec.empresa_id = @p0 AND d.cgc_cic = @p1",
                Settings.Default.SettingEmpresa, documento).Tables[0].Rows.Count > 0)
                MessageBox.Show("Cliente já cadastrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // Writing the checked value back is what gets saved. Because it equals
                // documentoVerificado, a later Validating returns early and the button stays
                // enabled.
                this.txtCgcCic.Text = documento;
                this.tbrSalvarDados.Enabled = true;
            }
        }

        private void tbrSalvarDados_Click(object sender, EventArgs e)
        {
            // The document needs no check here, because the button is enabled only after it
            // passed.
            if (string.IsNullOrEmpty(this.txtNome.Text.Trim()))
            {
                MessageBox.Show("Preencha o nome do cliente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtNome.Focus();
                return;
            }
            // A PostgreSQL data-modifying CTE: the diversos insert returns record_id, which is
            // linked to the company with tipo_cadastro 1. As a single statement, either both rows
            // are written or neither. The name is trimmed and uppercased.
            this.Consulta.RetornaUpdate("WITH d AS (INSERT INTO diversos (nome, cgc_cic) VALUES (@p0, @p1) RETURNING record_id) " +
                "INSERT INTO empresa_clientes (empresa_id, cliente_id, tipo_cadastro) SELECT @p2, record_id, 1 FROM d",
                this.txtNome.Text.Trim().ToUpper(), this.txtCgcCic.Text, Settings.Default.SettingEmpresa);
            MessageBox.Show("Cliente cadastrado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.tbrSalvarDados = new ToolStripButton();
            this.lblCgcCic = new Label();
            this.txtCgcCic = new TextBox();
            this.lblNome = new Label();
            this.txtNome = new TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tbrSalvarDados });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tbrSalvarDados
            // 
            this.tbrSalvarDados.Enabled = false;
            this.tbrSalvarDados.Name = "tbrSalvarDados";
            this.tbrSalvarDados.Text = "Salvar";
            this.tbrSalvarDados.Click += new EventHandler(this.tbrSalvarDados_Click);
            // 
            // lblCgcCic
            // 
            this.lblCgcCic.AutoSize = true;
            this.lblCgcCic.Location = new System.Drawing.Point(12, 40);
            this.lblCgcCic.Text = "CPF/CNPJ:";
            // 
            // txtCgcCic
            // 
            this.txtCgcCic.Location = new System.Drawing.Point(90, 37);
            this.txtCgcCic.MaxLength = 18;
            this.txtCgcCic.Name = "txtCgcCic";
            this.txtCgcCic.Size = new System.Drawing.Size(160, 20);
            this.txtCgcCic.TabIndex = 0;
            this.txtCgcCic.Validating += new CancelEventHandler(this.txtCgcCic_Validating);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 70);
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(90, 67);
            this.txtNome.MaxLength = 100;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(360, 20);
            this.txtNome.TabIndex = 1;
            // 
            // Ge_04_00
            // 
            this.ClientSize = new System.Drawing.Size(470, 105);
            this.Controls.Add(this.lblCgcCic);
            this.Controls.Add(this.txtCgcCic);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Ge_04_00";
            this.Text = "CADASTRO DE CLIENTES";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolStrip toolStrip1;
        public ToolStripButton tbrSalvarDados;
        private Label lblCgcCic;
        public TextBox txtCgcCic;
        private Label lblNome;
        private TextBox txtNome;
    }
}
