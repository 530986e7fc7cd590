using CrystalDecisions.CrystalReports.Engine;

namespace financeiro2
{
    /// <summary>Printout of a remittance file (Fn_03_00): one row per boleto read back from the file.</summary>
    public class Fn_03_10 : ReportClass
    {
        protected override string[] NomesTabelas => new[] { "sispag" };
        protected override string[] NomesParametros => new[] { "documento", "operacao", "tipo_juro", "tipo_multa", "tipo_desconto", "tipo_tela" };
    }
}
