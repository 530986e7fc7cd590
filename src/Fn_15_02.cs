using CrystalDecisions.CrystalReports.Engine;

namespace financeiro2
{
    /// <summary>Vendas por produto dos RPS e dos pedidos, com estoque e preço de venda, aberto por Fn_15_00.</summary>
    public class Fn_15_02 : ReportClass
    {
        protected override string[] NomesTabelas => new[] { "vendas_produto" };

        protected override string[] NomesParametros => new[]
        {
            "nome_empresa", "data_inicial", "data_final", "tipo_relat", "usuario", "grupo_invisivel", "suprimir_estoque"
        };
    }
}
