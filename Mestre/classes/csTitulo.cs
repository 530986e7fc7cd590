/*
 * One title as read by remessa_cobranca, which treats Vencimento equal to DateTime.MinValue or
 * Valor <= 0 as missing and names the title by Seu_numero in errors. Valor is in reais and is
 * written in cents.
 */
using System;

namespace Mestre.classes
{
    /// <summary>One boleto's title data for a remittance record.</summary>
    public class csTitulo
    {
        public string Cod_instr_cancelada { get; set; }
        public string Cod_instrucao1 { get; set; }
        public string Cod_instrucao2 { get; set; }
        public string Especie { get; set; }
        public string Nosso_numero { get; set; }
        public string Dac_nosso_numero { get; set; }
        public string Seu_numero { get; set; }
        public string Numero_nota { get; set; }
        public string Tipo_ocorrencia { get; set; }
        public string Parcela_num { get; set; }
        public DateTime Emissao { get; set; }
        public DateTime Vencimento { get; set; }
        public double Valor { get; set; }
    }
}
