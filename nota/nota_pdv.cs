// Stand-in for the fiscal-coupon windows (CF-e through the SAT device, NFC-e through the state tax
// authority). Neither the SAT device nor the authority is rebuilt here: the window shows the order
// that the calling screen (form_externo) has loaded, with its discount, other expenses and total,
// and sends nothing. Closing it hands the PDV back (the PDV's FormClosed handler clears the sale).
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;

namespace nota
{
    /// <summary>
    /// The caller sets form_externo and modelo_enviado before showing the window, because both are
    /// read in the Shown handler. Nt_02_00 and Nt_08_00 derive from it and set Name in their
    /// constructors.
    /// </summary>
    public class nota_pdv : Form
    {
        /// <summary>
        /// Name of an open form to read the order from. When it is empty, or no open form has that
        /// name, the fields stay blank.
        /// </summary>
        public string form_externo = "";
        public string modelo_enviado = "";
        public bool impressao_direta = false;
        public bool fechar_pdv = false;

        public TextBox txtPedido;
        public TextBox txtDesconto;
        public TextBox txtOutrasDespesas;
        public TextBox txtTotalNota;
        public TextBox txtDadosAdicionais;
        private Label lblPedido;
        private Label lblDesconto;
        private Label lblOutrasDespesas;
        private Label lblTotalNota;

        public nota_pdv()
        {
            InitializeComponent();
        }

        /// <summary>Title for the job the form was opened for.</summary>
        protected virtual string Titulo()
        {
            // Nt_02_00 overrides this to say "Cancelamento de " when cancelamento_direto is set.
            return "Emissão de " + modelo_enviado;
        }

        private void nota_pdv_Shown(object sender, EventArgs e)
        {
            Text = Titulo();
            // Application.OpenForms gives null for a name with no open form.
            Form origem = string.IsNullOrEmpty(form_externo) ? null : Application.OpenForms[form_externo];
            if (origem == null)
                return;

            // The calling screen holds the order number in txt_loc_pedido and the payment lines in dados_adicionais_pdv.
            txtPedido.Text = origem.Controls.Find("txt_loc_pedido", true)[0].Text.Trim();
            // Read by reflection as a public field; a missing field or a non-string value leaves
            // the box empty.
            txtDadosAdicionais.Text = origem.GetType().GetField("dados_adicionais_pdv")?.GetValue(origem) as string;
            // Convert.ToInt32 throws unless txt_loc_pedido held a whole number. The LEFT JOIN
            // keeps an order that has no items, and COALESCE then turns the sums into 0. Grouping
            // gives one row per order; for example, items with discounts 1.50 and 2.00 give
            // desconto 3.50.
            DataTable dt = new comandos_sql().RetornaDataSet(
                "SELECT p.total_pedido, COALESCE(SUM(pi.desconto), 0) AS desconto, COALESCE(SUM(pi.outras_despesas), 0) AS outras_despesas " +
                " FROM pedido p LEFT JOIN pedido_item pi ON pi.empresa_id = p.empresa_id AND pi.uso = p.uso AND pi.pedido = p.pedido " +
                " WHERE p.empresa_id = @p0 AND p.uso = 1 AND p.pedido = @p1 GROUP BY p.total_pedido",
                Settings.Default.SettingEmpresa, Convert.ToInt32(txtPedido.Text)).Tables[0];
            // There is no row when the order is not found for this company with uso = 1; the boxes
            // then keep their text.
            if (dt.Rows.Count > 0)
            {
                // "n2" formats in the current culture with two decimals, e.g. 1234.5 is 1.234,50
                // under pt-BR.
                txtDesconto.Text = Convert.ToDecimal(dt.Rows[0]["desconto"]).ToString("n2");
                txtOutrasDespesas.Text = Convert.ToDecimal(dt.Rows[0]["outras_despesas"]).ToString("n2");
                txtTotalNota.Text = Convert.ToDecimal(dt.Rows[0]["total_pedido"]).ToString("n2");
            }
        }

        private void InitializeComponent()
        {
            this.lblPedido = new System.Windows.Forms.Label();
            this.txtPedido = new System.Windows.Forms.TextBox();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.lblOutrasDespesas = new System.Windows.Forms.Label();
            this.txtOutrasDespesas = new System.Windows.Forms.TextBox();
            this.lblTotalNota = new System.Windows.Forms.Label();
            this.txtTotalNota = new System.Windows.Forms.TextBox();
            this.txtDadosAdicionais = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblPedido
            // 
            this.lblPedido.Location = new System.Drawing.Point(12, 15);
            this.lblPedido.Size = new System.Drawing.Size(110, 20);
            this.lblPedido.Text = "Pedido";
            // 
            // txtPedido
            // 
            this.txtPedido.Location = new System.Drawing.Point(130, 12);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.ReadOnly = true;
            this.txtPedido.Size = new System.Drawing.Size(120, 20);
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(12, 45);
            this.lblDesconto.Size = new System.Drawing.Size(110, 20);
            this.lblDesconto.Text = "Desconto";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Location = new System.Drawing.Point(130, 42);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(120, 20);
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOutrasDespesas
            // 
            this.lblOutrasDespesas.Location = new System.Drawing.Point(12, 75);
            this.lblOutrasDespesas.Size = new System.Drawing.Size(110, 20);
            this.lblOutrasDespesas.Text = "Outras despesas";
            // 
            // txtOutrasDespesas
            // 
            this.txtOutrasDespesas.Location = new System.Drawing.Point(130, 72);
            this.txtOutrasDespesas.Name = "txtOutrasDespesas";
            this.txtOutrasDespesas.Size = new System.Drawing.Size(120, 20);
            this.txtOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalNota
            // 
            this.lblTotalNota.Location = new System.Drawing.Point(12, 105);
            this.lblTotalNota.Size = new System.Drawing.Size(110, 20);
            this.lblTotalNota.Text = "Total";
            // 
            // txtTotalNota
            // 
            this.txtTotalNota.Location = new System.Drawing.Point(130, 102);
            this.txtTotalNota.Name = "txtTotalNota";
            this.txtTotalNota.Size = new System.Drawing.Size(120, 20);
            this.txtTotalNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDadosAdicionais
            // 
            this.txtDadosAdicionais.Location = new System.Drawing.Point(12, 135);
            this.txtDadosAdicionais.Multiline = true;
            this.txtDadosAdicionais.Name = "txtDadosAdicionais";
            this.txtDadosAdicionais.ReadOnly = true;
            this.txtDadosAdicionais.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDadosAdicionais.Size = new System.Drawing.Size(460, 110);
            // 
            // nota_pdv
            // 
            this.ClientSize = new System.Drawing.Size(484, 257);
            this.Controls.Add(this.lblPedido);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.txtDesconto);
            this.Controls.Add(this.lblOutrasDespesas);
            this.Controls.Add(this.txtOutrasDespesas);
            this.Controls.Add(this.lblTotalNota);
            this.Controls.Add(this.txtTotalNota);
            this.Controls.Add(this.txtDadosAdicionais);
            this.Shown += new System.EventHandler(this.nota_pdv_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
