/*
 * Lists the sales orders that have a first instalment in caixa_movimento and hands the chosen one
 * to the open PDV form. A double click on a data row or Enter in the grid calls SelecionaPedido.
 * That method writes the order number into the PDV's search box and closes this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;

namespace financeiro2
{
    /// <summary>Pedidos de venda do PDV: o escolhido (duplo clique ou Enter) é carregado no PDV (Fn_19_00).</summary>
    public class Fn_19_10 : Form
    {
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql Consulta = new comandos_sql();
        private DataGridView gridPedidos;

        public Fn_19_10()
        {
            // The controls must exist before the query below is bound. In that query, DISTINCT ON
            // keeps one row per order: the row with the lowest cx.tipo, which supplies cupom and
            // cliente. The highest order numbers come first.
            InitializeComponent();
            // The orders the PDV can load: those with a first instalment in caixa_movimento (one per payment type).
            gridPedidos.DataSource = Consulta.RetornaDataSet("SELECT DISTINCT ON (p.pedido) p.pedido, cx.cupom, p.emissao, d.nome AS cliente, p.total_pedido AS total, p.situacao AS fechado " +
                " FROM pedido p, caixa_movimento cx, diversos d WHERE p.empresa_id = @p0 AND p.uso = 1 AND cx.empresa_id = p.empresa_id AND cx.uso = p.uso " +
                " AND cx.pedido = p.pedido AND cx.parcela = 1 AND d.record_id = cx.diversos_id ORDER BY p.pedido DESC, cx.tipo", Empresa).Tables[0];
        }

        private void SelecionaPedido()
        {
            // An empty grid has no current row, so nothing is sent.
            if (gridPedidos.CurrentRow == null)
                return;
            Fn_19_00.fn_19_00.txt_loc_pedido.Text = ((DataRowView)gridPedidos.CurrentRow.DataBoundItem)["pedido"].ToString();
            // Calls the PDV's PreviewKeyDown handler with a Tab key, the same path taken when the
            // user tabs out of that box.
            Fn_19_00.fn_19_00.txt_loc_pedido_PreviewKeyDown(this, new PreviewKeyDownEventArgs(Keys.Tab));
            Close();
        }

        private void gridPedidos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so double clicks there are ignored.
            if (e.RowIndex >= 0)
                SelecionaPedido();
        }

        private void gridPedidos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelecionaPedido();
            }
        }

        private void InitializeComponent()
        {
            this.gridPedidos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPedidos
            // 
            this.gridPedidos.AllowUserToAddRows = false;
            this.gridPedidos.AllowUserToDeleteRows = false;
            this.gridPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPedidos.Name = "gridPedidos";
            this.gridPedidos.ReadOnly = true;
            this.gridPedidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPedidos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPedidos_CellDoubleClick);
            this.gridPedidos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPedidos_KeyDown);
            // 
            // Fn_19_10
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridPedidos);
            this.Name = "Fn_19_10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Localizar pedido";
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
