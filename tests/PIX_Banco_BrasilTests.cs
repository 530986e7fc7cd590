/*
 * Calls PIX_Banco_Brasil.AlterarBoleto against the bank API started by ApiBoletoBB.Iniciar, for
 * the first sispag title of bank 001 that has a nosso_numero. One request object is sent twice:
 * first with only a new due date, which the bank accepts and Alterado turns true; then with a zero
 * nominal value added, which the bank refuses with 400 and Alterado turns false. The returned text
 * carries the bank's confirmation or its errors.
 */
using System;
using System.Data;
using Mestre.classes;
using Mestre.classes.Banco;
using Mestre.classes.Banco.BoletoApiBB;
using Xunit;

namespace tests
{
    public class PIX_Banco_BrasilTests
    {
        [Fact]
        public void AlterarBoletoDevolveAConfirmacaoOuOsErrosDoBanco()
        {
            ApiBoletoBB.Iniciar();
            DataRow titulo = new comandos_sql().RetornaDataSet("SELECT * FROM sispag WHERE banco = @p0 AND nosso_numero <> '' ORDER BY record_id LIMIT 1", "001").Tables[0].Rows[0];
            PIX_Banco_Brasil api = new PIX_Banco_Brasil(2);
            AlteraBoleto alteracao = new AlteraBoleto
            {
                numeroConvenio = long.Parse(ApiBoletoBB.Convenio),
                indicadorNovaDataVencimento = "S",
                alteracaoData = new AlteracaoData { novaDataVencimento = "28.11.2031" },
            };

            string aceita = api.AlterarBoleto(alteracao, titulo, new CsConfigBanco());
            Assert.True(api.Alterado);
            Assert.StartsWith("Alteração aceita pelo banco!", aceita);
            Assert.Contains("dataVencimento: 28.11.2031", aceita);

            alteracao.indicadorNovoValorNominal = "S";
            alteracao.alteracaoValor = new AlteracaoValor { novoValorNominal = 0 };
            string recusada = api.AlterarBoleto(alteracao, titulo, new CsConfigBanco());
            Assert.False(api.Alterado);
            Assert.Equal("O banco recusou a alteração (400):" + Environment.NewLine + "alteracaoValor.novoValorNominal: o valor deve ser maior que zero.", recusada);
        }
    }
}
