/*
 * Bank account settings read by remessa_cobranca for CNAB headers and details: agency and account
 * with their check digits, wallet, convention, transmission code, contract and acceptance.
 */
namespace Mestre.classes
{
    /// <summary>
    /// The bank account, wallet and file layout chosen for boletos and remittance files
    /// (filled from empresa_bancos).
    /// </summary>
    public class CsConfigBanco
    {
        public string Banco_selecionado { get; set; }
        public string Nome_banco_selecionado { get; set; }
        public string Agencia_selecionada { get; set; }
        public string Dac_agencia_selecionada { get; set; }
        public string Conta_selecionada { get; set; }
        public string Dac_conta_selecionado { get; set; }
        public string Carteira_selecionada { get; set; }
        public string Aceite { get; set; }
        public string Cod_transmissao { get; set; }
        public string Modalidade_conta { get; set; }
        public string Posto { get; set; }
        public string Codigo_convenio { get; set; }
        public string Contrato { get; set; }
        public string Especie_documento { get; set; }
        public string Mensagem_banco { get; set; } = "";
        /// <summary>
        /// When true, remessa_cobranca writes issuer code 1 and Caixa modality 1, and stops
        /// requiring a nosso número; when false it writes 2 and 4.
        /// </summary>
        public bool Banco_emite_boleto { get; set; }
        public int LayoutArquivo { get; set; }
        public short SeqByte { get; set; }
    }
}
