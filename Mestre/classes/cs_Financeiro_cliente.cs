namespace Mestre.classes
{
    /// <summary>Interest, fine, discount, protest and write-off data of one boleto (CNAB segment R).</summary>
    public class cs_Financeiro_cliente
    {
        public string Cod_juros { get; set; }
        public string Valor_juros { get; set; }
        public string Cod_multa { get; set; }
        public string Valor_multa { get; set; }
        public string Cod_desconto { get; set; }
        public string Valor_desconto { get; set; }
        public string Cod_protesto { get; set; }
        public string cod_baixa { get; set; }
        public int Dias_protesto { get; set; }
        public int dias_baixa { get; set; }
        public int dias_multa { get; set; }
    }
}
