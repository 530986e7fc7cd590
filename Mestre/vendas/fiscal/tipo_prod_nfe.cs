namespace Mestre.vendas.fiscal
{
    /// <summary>Tipo do produto (estoque.tipo) como a nota o declara.</summary>
    public enum tipo_prod_nfe
    {
        material_uso_consumo = 1,
        mercadoria_revenda = 3
    }
}
