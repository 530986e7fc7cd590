/*
 * Dialog that asks a manager of the company in the settings for a password. The constructor lists
 * that company's type-2 users. OK looks for a row matching company, type, chosen name and typed
 * password, stores the result in libera and closes only when one is found. Cancel closes with
 * libera still false.
 */
using System;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;

namespace padrao
{
    /// <summary>
    /// Manager approval: a manager of the company (empresa_senhas, tipo_usuario 2) types the password;
    /// libera tells the caller whether it matched.
    /// </summary>
    public class Pa_20_00 : Form
    {
        comandos_sql Consulta = new comandos_sql();
        public bool libera = false;

        public Pa_20_00()
        {
            this.InitializeComponent();
            this.comboGerente.DataSource = this.Consulta.RetornaDataSet("SELECT usuario FROM empresa_senhas WHERE empresa_id = @p0 AND tipo_usuario = 2 ORDER BY usuario",
                Settings.Default.SettingEmpresa).Tables[0];
            // In DropDownList style the combo's Text is the shown usuario, which btnOk_Click sends
            // as the user name.
            this.comboGerente.DisplayMember = "usuario";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The query selects a constant, so only whether any row came back matters.
            this.libera = this.Consulta.RetornaDataSet("SELECT 1 FROM empresa_senhas WHERE empresa_id = @p0 AND tipo_usuario = 2 AND usuario = @p1 AND senha = @p2",
                Settings.Default.SettingEmpresa, this.comboGerente.Text, this.txtSenha.Text).Tables[0].Rows.Count > 0;
            // When a modal dialog is closed with Close(), its DialogResult becomes Cancel, so
            // callers must read libera rather than the result.
            if (this.libera)
                this.Close();
            else
            {
                MessageBox.Show("Senha inválida!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Clearing the box and refocusing it lets the manager try again while the dialog
                // stays open.
                this.txtSenha.Clear();
                this.txtSenha.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.lblGerente = new Label();
            this.comboGerente = new ComboBox();
            this.lblSenha = new Label();
            this.txtSenha = new TextBox();
            this.btnOk = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            // 
            // lblGerente
            // 
            this.lblGerente.AutoSize = true;
            this.lblGerente.Location = new System.Drawing.Point(12, 15);
            this.lblGerente.Text = "Gerente:";
            // 
            // comboGerente
            // 
            this.comboGerente.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGerente.Location = new System.Drawing.Point(80, 12);
            this.comboGerente.Name = "comboGerente";
            this.comboGerente.Size = new System.Drawing.Size(180, 21);
            this.comboGerente.TabIndex = 0;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(12, 45);
            this.lblSenha.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(80, 42);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(180, 20);
            this.txtSenha.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(104, 74);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(185, 74);
            this.btnCancelar.Size = new System.Drawing.Size(75, 25);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            // 
            // Pa_20_00
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(275, 112);
            this.Controls.Add(this.lblGerente);
            this.Controls.Add(this.comboGerente);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Pa_20_00";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LIBERAÇÃO DO GERENTE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblGerente;
        private ComboBox comboGerente;
        private Label lblSenha;
        private TextBox txtSenha;
        private Button btnOk;
        private Button btnCancelar;
    }
}
