/*
 * Declares a contract report by naming its one data table and its eleven parameters, the company's
 * emitter details plus a logo switch.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace padrao
{
    /// <summary>Contract printout: the filled contract text (empresa_parametro.campo_string) under the company's header.</summary>
    public class Pa_15_10 : ReportClass
    {
        protected override string[] NomesTabelas => new[] { "empresa_parametro" };

        /// <summary>
        /// "e-mail empresa" is written with a space and hyphen, unlike the other names, which use
        /// underscores.
        /// </summary>
        protected override string[] NomesParametros => new[]
        {
            "suprimir_logo", "empresa", "cnpj_emitente", "ie_emitente", "rua_emitente", "bairro_emitente",
            "cidade_emitente", "uf_emitente", "cep_emitente", "fone_emitente", "e-mail empresa"
        };
    }
}
