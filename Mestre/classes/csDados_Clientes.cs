/*
 * Payer data for segment Q and 400 details. remessa_cobranca keeps only the digits of Cnpj_cliente
 * and Cep_cliente, and reports an empty name, address, city or state.
 */
namespace Mestre.classes
{
    /// <summary>The payer of a boleto (CNAB segment Q).</summary>
    public class csDados_Clientes
    {
        public string Tipo_inscricao { get; set; }
        public string Nome_cliente { get; set; }
        public string Cnpj_cliente { get; set; }
        public string Endereco_cliente { get; set; }
        public string Cidade_cliente { get; set; }
        public string Estado_cliente { get; set; }
        public string Bairro_cliente { get; set; }
        public string Cep_cliente { get; set; }
        public string Complemento_cliente { get; set; }
    }
}
