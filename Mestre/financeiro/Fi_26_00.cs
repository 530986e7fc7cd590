/*
 * Collects an amount, instalment count, first due date, day interval and account. The static
 * LancaParcelas then writes one row per due date into a financial DataTable and updates the
 * caller's payment grid. The calling form is found by name in Application.OpenForms and used
 * through dynamic. It must expose dtFinanceiro and ds, and Fn_19_00 must also expose SomaParcelas.
 * Fa_10_11 calls LancaParcelas directly with card data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.Properties;

namespace financeiro
{
    /// <summary>
    /// Payment entry for one payment type: the amount split into instalments from a first due date on an account
    /// (ContaPadrao when it is one of contas), added to the caller's dtFinanceiro, with the type's row of the
    /// caller's payment grid updated.
    /// </summary>
    public class Fi_26_00 : Form
    {
        /// <summary>
        /// Applied in Load, after the constructor has set the combo's DataSource; 0 leaves the
        /// combo's default selection.
        /// </summary>
        public int ContaPadrao { get; set; }
        public TextBox txtValor;
        public TextBox txtParcelas;
        public TextBox txtIntervalo;
        public DateTimePicker dtVencimento;
        public ComboBox cbConta;
        private Button btnConfirmar;
        private Label lblCliente;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        string nome_cliente;
        DataTable dtFinanceiro;
        string formulario_chamador;
        int tipo_pagamento;

        public Fi_26_00(int a, int cliente_id, string nome_cliente, double valor_total, DataTable dtFinanceiro, int id_caixa, string formulario_chamador, int tipo_pagamento, bool flag, int b)
        {
            this.InitializeComponent();
            this.nome_cliente = nome_cliente;
            this.dtFinanceiro = dtFinanceiro;
            this.formulario_chamador = formulario_chamador;
            this.tipo_pagamento = tipo_pagamento;
            this.lblCliente.Text = nome_cliente + " - Total: " + valor_total.ToString("n2");
            // Sums valor over the rows already in the table so the box proposes the remainder.
            // Example: a total of 100 with 40 already entered shows 60 in n2 format. The Math.Max
            // keeps the result from going below zero.
            double lancado = dtFinanceiro.Columns.Contains("valor") ? dtFinanceiro.AsEnumerable().Sum(r => Convert.ToDouble(r["valor"])) : 0;
            this.txtValor.Text = Math.Max(0, valor_total - lancado).ToString("n2");
            this.cbConta.DataSource = new Mestre.classes.comandos_sql().RetornaDataSet("SELECT auxiliar, descricao FROM contas WHERE empresa_id = @p0 ORDER BY auxiliar",
                Settings.Default.SettingEmpresa).Tables[0];
            this.cbConta.DisplayMember = "descricao";
            this.cbConta.ValueMember = "auxiliar";
        }

        private void Fi_26_00_Load(object sender, EventArgs e)
        {
            if (this.ContaPadrao != 0)
                this.cbConta.SelectedValue = this.ContaPadrao;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                decimal valor = Convert.ToDecimal(this.txtValor.Text);
                int parcelas = Convert.ToInt32(this.txtParcelas.Text);
                if (valor <= 0 || parcelas < 1 || this.cbConta.SelectedValue == null)
                    throw new Exception("Informe o valor, o número de parcelas e a conta!");
                int intervalo = Convert.ToInt32(this.txtIntervalo.Text);
                // Example: a first due date of the 10th, 3 instalments and an interval of 30 give
                // the 10th, the 10th plus 30 days and the 10th plus 60 days. The client name is
                // passed as the account name, and cartao is false.
                LancaParcelas(this.formulario_chamador, this.dtFinanceiro, this.tipo_pagamento, valor,
                    Enumerable.Range(0, parcelas).Select(i => this.dtVencimento.Value.Date.AddDays(i * intervalo)).ToArray(), Convert.ToInt32(this.cbConta.SelectedValue), this.nome_cliente, false);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds one dtFinanceiro row per due date (the amount split in cents, the rest on the last) to the table the
        /// caller handed over, or to the caller's own dtFinanceiro when it handed an empty one (the PDV's card
        /// payment), and puts the type's total, account and name on its row of the caller's payment grid.
        /// </summary>
        internal static void LancaParcelas(string formulario_chamador, DataTable dtFinanceiro, int tipo, decimal valor, DateTime[] vencimentos, int auxiliar, string nome_conta, bool cartao)
        {
            dynamic chamador = Application.OpenForms[formulario_chamador];
            // A table with no columns makes the caller form's own dtFinanceiro the destination.
            DataTable destino = dtFinanceiro.Columns.Count > 0 ? dtFinanceiro : chamador.dtFinanceiro;
            // Missing columns are added with these types so the loop below can write to a table of
            // any starting shape; columns that already exist keep their type.
            foreach (var coluna in new[] { Tuple.Create("parcela", typeof(short)), Tuple.Create("vencimento", typeof(DateTime)), Tuple.Create("valor", typeof(double)),
                Tuple.Create("tipo", typeof(int)), Tuple.Create("auxiliar", typeof(long)), Tuple.Create("nome_conta", typeof(string)), Tuple.Create("banco", typeof(string)),
                Tuple.Create("agencia", typeof(string)), Tuple.Create("conta", typeof(string)), Tuple.Create("cheque", typeof(string)),
                Tuple.Create("operadora_cartao", typeof(string)), Tuple.Create("operadora_nome_cartao", typeof(string)) })
            {
                if (!destino.Columns.Contains(coluna.Item1))
                    destino.Columns.Add(coluna.Item1, coluna.Item2);
            }

            // Counts earlier rows of the same type so numbering continues. Example: two earlier
            // rows give parcelas 3, 4 and so on.
            int anteriores = destino.Select("tipo = " + tipo).Length;
            // Math.Round here rounds midpoints to even cents, and the last instalment takes the
            // remainder. Example: 100 over 3 gives 33.33, 33.33 and 100 - 66.66 = 33.34.
            decimal valor_parcela = Math.Round(valor / vencimentos.Length, 2);
            for (int i = 0; i < vencimentos.Length; i++)
            {
                DataRow dr = destino.NewRow();
                dr["parcela"] = anteriores + i + 1;
                dr["vencimento"] = vencimentos[i];
                dr["valor"] = (double)(i == vencimentos.Length - 1 ? valor - valor_parcela * i : valor_parcela);
                dr["tipo"] = tipo;
                dr["auxiliar"] = auxiliar;
                dr["nome_conta"] = nome_conta;
                // The chained assignment writes an empty string into all four bank fields.
                dr["banco"] = dr["agencia"] = dr["conta"] = dr["cheque"] = "";
                if (cartao)
                {
                    dr["operadora_cartao"] = auxiliar;
                    dr["operadora_nome_cartao"] = nome_conta;
                }
                destino.Rows.Add(dr);
            }

            // Fn_19_00's grid table is dtPagamentos, and other callers' is dsPagamentos. The table
            // needs valor, lanca, auxiliar and nome_conta columns.
            DataTable pagamentos = chamador.ds.Tables[formulario_chamador == "Fn_19_00" ? "dtPagamentos" : "dsPagamentos"];
            foreach (DataRow dr in pagamentos.Select("tipo = " + tipo))
            {
                // This is the total of every row of the type in the destination, including earlier
                // entries, not only the amount just split.
                dr["valor"] = destino.Compute("SUM(valor)", "tipo = " + tipo);
                dr["lanca"] = true;
                dr["auxiliar"] = auxiliar;
                dr["nome_conta"] = nome_conta;
            }
            if (formulario_chamador == "Fn_19_00")
                chamador.SomaParcelas();
        }

        private void InitializeComponent()
        {
            this.lblCliente = new Label();
            this.label1 = new Label();
            this.txtValor = new TextBox();
            this.label2 = new Label();
            this.txtParcelas = new TextBox();
            this.label3 = new Label();
            this.dtVencimento = new DateTimePicker();
            this.label4 = new Label();
            this.txtIntervalo = new TextBox();
            this.label5 = new Label();
            this.cbConta = new ComboBox();
            this.btnConfirmar = new Button();
            this.lblCliente.Location = new System.Drawing.Point(12, 9);
            this.lblCliente.Size = new System.Drawing.Size(330, 18);
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Text = "Valor:";
            this.txtValor.Location = new System.Drawing.Point(140, 35);
            this.txtValor.Name = "txtValor";
            this.txtValor.TextAlign = HorizontalAlignment.Right;
            this.label2.Location = new System.Drawing.Point(12, 64);
            this.label2.Text = "Parcelas:";
            this.txtParcelas.Location = new System.Drawing.Point(140, 61);
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Text = "1";
            this.label3.Location = new System.Drawing.Point(12, 90);
            this.label3.Text = "1º vencimento:";
            this.dtVencimento.Format = DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(140, 87);
            this.dtVencimento.Name = "dtVencimento";
            this.label4.Location = new System.Drawing.Point(12, 116);
            this.label4.Text = "Dias entre parcelas:";
            this.label4.Size = new System.Drawing.Size(125, 18);
            this.txtIntervalo.Location = new System.Drawing.Point(140, 113);
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Text = "30";
            this.label5.Location = new System.Drawing.Point(12, 142);
            this.label5.Text = "Conta:";
            this.cbConta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbConta.Location = new System.Drawing.Point(140, 139);
            this.cbConta.Name = "cbConta";
            this.cbConta.Size = new System.Drawing.Size(202, 21);
            this.btnConfirmar.Location = new System.Drawing.Point(242, 171);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(100, 25);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            this.AcceptButton = this.btnConfirmar;
            this.ClientSize = new System.Drawing.Size(355, 208);
            this.Controls.AddRange(new Control[] { this.lblCliente, this.label1, this.txtValor, this.label2, this.txtParcelas, this.label3, this.dtVencimento,
                this.label4, this.txtIntervalo, this.label5, this.cbConta, this.btnConfirmar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Fi_26_00";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "LANÇAMENTO DE PARCELAS";
            this.Load += new EventHandler(this.Fi_26_00_Load);
        }
    }
}
