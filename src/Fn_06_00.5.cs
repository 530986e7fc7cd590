using System;
using System.Data;
using System.Windows.Forms;

namespace financeiro2
{
    /// <summary>The handlers InitializeComponent wires that the other parts of Fn_06_00 lack.</summary>
    public partial class Fn_06_00
    {
        private void tabPageOrdem_Click(object sender, EventArgs e)
        {
        }

        private void btnNovoContrato_Click(object sender, EventArgs e)
        {
            tbrNovo_Click(sender, e);
        }

        /// <summary>"+" of "Faturamento do Pedido": the instalments of the selected linked order itself.</summary>
        private void btnLancamento_Click(object sender, EventArgs e)
        {
            if (gridPedidos.CurrentRow == null)
                return;
            dts1.caixa_movimento.Rows.Clear();
            dts1.caixa_movimento.Merge(Consulta.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id = @p0 AND pedido = @p1 AND uso = 1",
                Empresa, Convert.ToInt32(gridPedidos.CurrentRow.Cells["colPedidoVinc"].Value)).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>The "Pedidos" tab lists the orders of the contract on screen afresh each time it is opened.</summary>
        private void tabPedido_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabPedidos && Numero_Contrato > 0)
                CarregarPedidosVinculados();
        }

        /// <summary>Leaving the "Pedidos" tab drops the items and instalments of the order that was clicked there.</summary>
        private void tabPedido_Deselected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabPedidos)
            {
                dtsPedidos.pedido_item.Rows.Clear();
                dts1.caixa_movimento.Rows.Clear();
            }
        }

        private void groupBoxCustom8_Load(object sender, EventArgs e)
        {
        }

        private void btnNovoContratoServico_Click(object sender, EventArgs e)
        {
        }

        private void btnSalvarContratoServico_Click(object sender, EventArgs e)
        {
        }

        private void btnFinanceiroServico_Click(object sender, EventArgs e)
        {
        }

        private void btnNovoServico_Click(object sender, EventArgs e)
        {
        }

        private void gridItensServico_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridItensServico_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridItensServico_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        public void txtNumeroContratoServico_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void btnClienteServico_Click(object sender, EventArgs e)
        {
        }
    }
}
