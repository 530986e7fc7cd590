/*
 * Fills the register list once, then checks the chosen register and password against
 * empresa_senhas. On a match it stores the register name in Ge_00_00.mestre.primeira_entrada_caixa
 * and opens a caixa row for it unless verifica_caixa finds one already open. A failed check leaves
 * the form open for another try.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Mestre.Properties;

namespace padrao
{
    /// <summary>
    /// Cash-register login: the register (an empresa_senhas user) and its password. A right password opens the
    /// register (a caixa row with status true, descricao = register) unless it is open already, and leaves the
    /// register in Ge_00_00.mestre.primeira_entrada_caixa for verifica_caixa.
    /// </summary>
    public class Pa_08_00 : Form
    {
        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// Read once, when the form is built; every query here uses this value.
        /// </summary>
        int Empresa = Settings.Default.SettingEmpresa;
        public ComboBox comboCaixa;
        public TextBox txtSenha;
        private Button btnConfirmaCaixa;
        private Label label1;
        private Label label2;

        public Pa_08_00(string formulario_chamador)
        {
            this.InitializeComponent();
        }

        /// <summary>Lists the registers once; the PDV calls it before it shows the form itself.</summary>
        public void Pa_08_00_Shown(object sender, EventArgs e)
        {
            // DataSource is set after the first run, so the Shown event that follows the PDV's own
            // call returns here and keeps the list as it is.
            if (this.comboCaixa.DataSource != null)
                return;
            this.comboCaixa.DataSource = this.Consulta.RetornaDataSet("SELECT usuario FROM empresa_senhas WHERE empresa_id = @p0 ORDER BY usuario", this.Empresa).Tables[0];
            this.comboCaixa.DisplayMember = "usuario";
            this.txtSenha.Focus();
        }

        public void btnConfirmaCaixa_Click(object sender, EventArgs e)
        {
            // comboCaixa.Text is used, so a name typed into the box counts as well. No row means
            // either the name or the password is wrong, and both get the same message.
            if (this.Consulta.RetornaDataSet("SELECT record_id FROM empresa_senhas WHERE empresa_id = @p0 AND usuario = @p1 AND senha = @p2",
                this.Empresa, this.comboCaixa.Text, this.txtSenha.Text).Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Caixa ou senha inválidos!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Must be set before verifica_caixa, whose query filters on it.
            Ge_00_00.mestre.primeira_entrada_caixa = this.comboCaixa.Text;
            // An open row that already exists is reused as it is; a new one is inserted only when
            // the result is 0.
            if (this.verifica_caixa() == 0)
                this.Consulta.RetornaUpdate("INSERT INTO caixa (empresa_id, descricao, status) VALUES (@p0, @p1, true)", this.Empresa, this.comboCaixa.Text);
            this.Close();
        }

        /// <summary>record_id of the open register of the login, 0 when it is not open.</summary>
        public int verifica_caixa()
        {
            // With several open rows for the same register, DESC returns the newest one: open rows
            // 7 and 12 give 12.
            DataTable dt = this.Consulta.RetornaDataSet("SELECT record_id FROM caixa WHERE empresa_id = @p0 AND descricao = @p1 AND status ORDER BY record_id DESC",
                this.Empresa, Ge_00_00.mestre.primeira_entrada_caixa).Tables[0];
            return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["record_id"]) : 0;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.comboCaixa = new ComboBox();
            this.label2 = new Label();
            this.txtSenha = new TextBox();
            this.btnConfirmaCaixa = new Button();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Caixa:";
            this.comboCaixa.Location = new System.Drawing.Point(70, 12);
            this.comboCaixa.Name = "comboCaixa";
            this.comboCaixa.Size = new System.Drawing.Size(180, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Text = "Senha:";
            this.txtSenha.Location = new System.Drawing.Point(70, 42);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(180, 20);
            this.btnConfirmaCaixa.Location = new System.Drawing.Point(150, 72);
            this.btnConfirmaCaixa.Name = "btnConfirmaCaixa";
            this.btnConfirmaCaixa.Size = new System.Drawing.Size(100, 25);
            this.btnConfirmaCaixa.Text = "Confirmar";
            this.btnConfirmaCaixa.Click += new EventHandler(this.btnConfirmaCaixa_Click);
            this.AcceptButton = this.btnConfirmaCaixa;
            this.ClientSize = new System.Drawing.Size(265, 108);
            this.Controls.AddRange(new Control[] { this.label1, this.comboCaixa, this.label2, this.txtSenha, this.btnConfirmaCaixa });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Pa_08_00";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ABERTURA DE CAIXA";
            this.Shown += new EventHandler(this.Pa_08_00_Shown);
        }
    }
}
