using CrystalDecisions.CrystalReports.Engine;

namespace Mestre.vendas.fiscal
{
    /// <summary>Relatório do pedido de venda: o pedido e o cliente, os itens e as formas de pagamento.</summary>
    public class rel_pedido_venda : ReportClass
    {
        protected override string[] NomesTabelas => new[] { "pedido", "pedido_item", "pagamentos" };

        protected override string[] NomesParametros => new[] { "nome_empresa" };
    }
}
