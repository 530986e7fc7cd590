/*
 * Dialog that takes an amount, an account from contas and an instalment count, builds the due
 * dates, and hands everything to Fi_26_00.LancaParcelas. LancaParcelas writes the rows into the
 * caller's financial table and updates its payment grid. For tipo_pagamento 2, the instalment box
 * is disabled and there is always one due date: tomorrow. For other types, there is one due date
 * per instalment, spaced 30 days apart and counted from today.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;

namespace financeiro
{
    /// <summary>
    /// Card payment: the card's account (its operator's receivable, from contas) and the number of instalments,
    /// due the next day for debit and every 30 days for credit. Written back like Fi_26_00.
    /// </summary>
    public class Fa_10_11 : Form
    {
        comandos_sql Consulta = new comandos_sql();
        public ComboBox cbOperadora;
        public TextBox txtValor;
        public TextBox txtParcelas;
        private Button btnConfirmar;
        private Label label1;
        private Label label2;
        private Label label3;
        DataTable dtFinanceiro;
        string formulario_chamador;
        int tipo_pagamento;

        public Fa_10_11(decimal valor_diferenca, decimal valor_total, string descricao, int tipo_pagamento, DataTable dtFinanceiro, string formulario_chamador)
        {
            this.InitializeComponent();
            this.Text = descricao;
            this.dtFinanceiro = dtFinanceiro;
            this.formulario_chamador = formulario_chamador;
            this.tipo_pagamento = tipo_pagamento;
            // The amount is formatted with n2 in the current culture, which Convert.ToDecimal
            // reads back in the same culture on confirm.
            this.txtValor.Text = valor_diferenca.ToString("n2");
            this.txtParcelas.Enabled = tipo_pagamento != 2;
            // The combo's value is contas.auxiliar, which is later passed to LancaParcelas as the
            // account.
            this.cbOperadora.DataSource = this.Consulta.RetornaDataSet("SELECT auxiliar, descricao FROM contas WHERE empresa_id = @p0 ORDER BY descricao", Settings.Default.SettingEmpresa).Tables[0];
            this.cbOperadora.DisplayMember = "descricao";
            this.cbOperadora.ValueMember = "auxiliar";
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                decimal valor = Convert.ToDecimal(this.txtValor.Text);
                int parcelas = Convert.ToInt32(this.txtParcelas.Text);
                // Text that is not a number already makes the Convert calls above throw; both that
                // case and this check end in the warning box below.
                if (valor <= 0 || parcelas < 1 || this.cbOperadora.SelectedValue == null)
                    throw new Exception("Informe a operadora, o valor e o número de parcelas!");
                // Example for a type other than 2 with 3 instalments: the dates are today plus 30,
                // 60 and 90 days. For tipo 2 the count is ignored and only today plus 1 is used.
                DateTime[] vencimentos = this.tipo_pagamento == 2 ? new[] { DateTime.Today.AddDays(1) } : Enumerable.Range(1, parcelas).Select(i => DateTime.Today.AddDays(30 * i)).ToArray();
                // cartao is true, so each row also gets operadora_cartao and
                // operadora_nome_cartao; the combo's text doubles as the account name.
                Fi_26_00.LancaParcelas(this.formulario_chamador, this.dtFinanceiro, this.tipo_pagamento, valor, vencimentos, Convert.ToInt32(this.cbOperadora.SelectedValue), this.cbOperadora.Text, true);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbOperadora = new ComboBox();
            this.label2 = new Label();
            this.txtValor = new TextBox();
            this.label3 = new Label();
            this.txtParcelas = new TextBox();
            this.btnConfirmar = new Button();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Operadora:";
            this.cbOperadora.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOperadora.Location = new System.Drawing.Point(120, 12);
            this.cbOperadora.Name = "cbOperadora";
            this.cbOperadora.Size = new System.Drawing.Size(220, 21);
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Text = "Valor:";
            this.txtValor.Location = new System.Drawing.Point(120, 41);
            this.txtValor.Name = "txtValor";
            this.txtValor.TextAlign = HorizontalAlignment.Right;
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Text = "Parcelas:";
            this.txtParcelas.Location = new System.Drawing.Point(120, 67);
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Text = "1";
            this.btnConfirmar.Location = new System.Drawing.Point(240, 98);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(100, 25);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            this.AcceptButton = this.btnConfirmar;
            this.ClientSize = new System.Drawing.Size(355, 135);
            this.Controls.AddRange(new Control[] { this.label1, this.cbOperadora, this.label2, this.txtValor, this.label3, this.txtParcelas, this.btnConfirmar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Fa_10_11";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
