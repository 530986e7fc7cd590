using CrystalDecisions.CrystalReports.Engine;

namespace financeiro2
{
    /// <summary>Vendas por produto das notas fiscais (NF-e, CF-e e NFC-e), aberto por Fn_15_00.</summary>
    public class Fn_15_01 : ReportClass
    {
        protected override string[] NomesTabelas => new[] { "vendas_produto" };

        protected override string[] NomesParametros => new[]
        {
            "nome_empresa", "data_inicial", "data_final", "usuario", "ipi_invisivel", "st_invisivel",
            "desconto_invisivel", "icms_visivel", "grupo_invisivel"
        };
    }
}
