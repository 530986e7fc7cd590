using CrystalDecisions.CrystalReports.Engine;

namespace financeiro2
{
    /// <summary>Carnê de pagamento: uma lâmina por título, aberto por Fn_18_00.</summary>
    public class Fn_18_01 : ReportClass
    {
        protected override string[] NomesTabelas => new[] { "carne" };

        protected override string[] NomesParametros => new[] { "nome_empresa", "cnpj_empresa" };
    }
}
