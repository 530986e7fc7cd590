namespace Mestre.classes
{
    /// <summary>Remittance file layout of a bank account (empresa_bancos.seu_numero).</summary>
    public enum eLayoutArquivo
    {
        CNAB240 = 1,
        CNAB400 = 2
    }
}
