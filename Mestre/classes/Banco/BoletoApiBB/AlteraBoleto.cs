namespace Mestre.classes.Banco.BoletoApiBB
{
    /// <summary>
    /// Corpo JSON da alteração de um boleto registrado no Banco do Brasil (PATCH boletos/{id}).
    /// Cada indicador vale "S" ou "N"; o objeto ao lado traz o novo valor.
    /// </summary>
    public class AlteraBoleto
    {
        public long numeroConvenio;
        public string indicadorNovaDataVencimento;
        public AlteracaoData alteracaoData;
        public string indicadorNovoValorNominal;
        public AlteracaoValor alteracaoValor;
        public string indicadorAtribuirDesconto;
        public string indicadorAlterarDesconto;
        public IncluirDesconto desconto;
        public AlteracaoDesconto alteracaoDesconto;
        public string indicadorAlterarDataDesconto;
        public AlteracaoDataDesconto alteracaoDataDesconto;
        public string indicadorProtestar;
        public AlterarProtesto protesto;
        public string indicadorSustacaoProtesto;
        public string indicadorCancelarProtesto;
        public string indicadorIncluirAbatimento;
        public IncluirAbatimento abatimento;
        public string indicadorAlterarAbatimento;
        public AlterarAbatimento alteracaoAbatimento;
        public string indicadorCobrarJuros;
        public string indicadorDispensarJuros;
        public IncluirJuros juros;
        public string indicadorCobrarMulta;
        public string indicadorDispensarMulta;
        public IncluirMulta multa;
        public string indicadorNegativar;
        public AlterarNegativacao negativacao;
        public string indicadorAlterarSeuNumero;
        public AlteracaoSeuNumero alteracaoSeuNumero;
        public string indicadorAlterarEnderecoPagador;
        public AlteracaoEndereco alteracaoEndereco;
        public string indicadorAlterarPrazoBoletoVencido;
        public AlteracaoPrazo alteracaoPrazo;
    }

    public class AlteracaoData
    {
        public string novaDataVencimento;
    }

    public class AlteracaoValor
    {
        public double novoValorNominal;
    }

    public class IncluirDesconto
    {
        public int tipoPrimeiroDesconto;
        public double valorPrimeiroDesconto;
        public double percentualPrimeiroDesconto;
        public string dataPrimeiroDesconto;
        public int tipoSegundoDesconto;
        public double valorSegundoDesconto;
        public double percentualSegundoDesconto;
        public string dataSegundoDesconto;
        public int tipoTerceiroDesconto;
        public double valorTerceiroDesconto;
        public double percentualTerceiroDesconto;
        public string dataTerceiroDesconto;
    }

    public class AlteracaoDesconto
    {
        public int tipoPrimeiroDesconto;
        public double novoValorPrimeiroDesconto;
        public double novoPercentualPrimeiroDesconto;
        public string novaDataLimitePrimeiroDesconto;
        public int tipoSegundoDesconto;
        public double novoValorSegundoDesconto;
        public string novaDataLimiteSegundoDesconto;
        public int tipoTerceiroDesconto;
        public double novoValorTerceiroDesconto;
        public double novoPercentualTerceiroDesconto;
        public string novaDataLimiteTerceiroDesconto;
    }

    public class AlteracaoDataDesconto
    {
        public string novaDataLimitePrimeiroDesconto;
        public string novaDataLimiteSegundoDesconto;
        public string novaDataLimiteTerceiroDesconto;
    }

    public class AlterarProtesto
    {
        public int quantidadeDiasProtesto;
    }

    public class IncluirAbatimento
    {
        public double valorAbatimento;
    }

    public class AlterarAbatimento
    {
        public double novoValorAbatimento;
    }

    public class IncluirJuros
    {
        public double taxaJuros;
        public double valorJuros;
        public int tipoJuros;
    }

    public class IncluirMulta
    {
        public double taxaMulta;
        public double valorMulta;
        public int tipoMulta;
        public string dataInicioMulta;
    }

    public class AlterarNegativacao
    {
        public int quantidadeDiasNegativacao;
        public int tipoNegativacao;
        public int orgaoNegativador;
    }

    public class AlteracaoSeuNumero
    {
        public string codigoSeuNumero;
    }

    public class AlteracaoEndereco
    {
        public string enderecoPagador;
        public string bairroPagador;
        public string cidadePagador;
        public string UFPagador;
        public int CEPPagador;
    }

    public class AlteracaoPrazo
    {
        public int quantidadeDiasAceite;
    }
}
