/*
 * Builds remittance files by reflection and checks their fixed-width fields. Gerar finds every
 * public method of remessa_cobranca whose name holds the bank's name and ends in the layout
 * suffix, then calls them in order: headers, then the segment or detail methods for each of two
 * titles, then trailers. The tests read 1-based field slices through Campo and compare them with
 * the layout's expected text. Gerar leaves its instance in the static field remessa, so a test
 * must call Gerar before reading erros_remessa.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mestre.classes;
using Xunit;

namespace tests
{
    /// <summary>
    /// The CNAB records of each bank and layout, built in the order Fn_03_00.Monta_Arquivo writes
    /// them (headers, P/Q/R or detail records per boleto, trailers), for two boletos.
    /// </summary>
    public class RemessaCobrancaTests
    {
        /// <summary>
        /// Maps each bank code to the lowercase fragment searched for in method names; a code
        /// missing here makes Gerar throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> nomes = new Dictionary<string, string>
        {
            { "341", "itau" }, { "001", "brasil" }, { "033", "santander" }, { "237", "bradesco" }, { "104", "caixa" },
            { "399", "hsbc" }, { "756", "sicoob" }, { "084", "uniprime" }, { "748", "sicredi" }
        };

        /// <summary>
        /// Replaced by every Gerar call, so erros_remessa only holds the errors of the latest
        /// generation.
        /// </summary>
        private static remessa_cobranca remessa;

        /// <summary>
        /// Returns the generated lines in output order; sem_dados blanks the payer name and CEP of
        /// the second title only.
        /// </summary>
        private static List<string> Gerar(string banco, int layout, string nosso_numero, bool sem_dados = false)
        {
            // 300.75 equals the sum of the two title values (100.50 + 200.25), which the trailer
            // totals assert as 30075.
            remessa = new remessa_cobranca(300.75, 12);
            remessa.configuracoes_banco = new CsConfigBanco
            {
                Banco_selecionado = banco, Agencia_selecionada = "1234", Dac_agencia_selecionada = "5", Conta_selecionada = "12345", Dac_conta_selecionado = "6",
                Carteira_selecionada = banco == "001" ? "17019" : "109", Codigo_convenio = "1234567", Cod_transmissao = "123456789012345", Contrato = "4567890",
                Aceite = "N", Especie_documento = "01", Modalidade_conta = "01", LayoutArquivo = layout
            };
            // Layout 1 selects the CNAB 240 methods; any other value selects the 400 ones.
            string sufixo = layout == 1 ? "_240" : "_400";
            // Name matching is case-insensitive for the bank fragment but case-sensitive for the
            // suffix; for "341" and layout 1 it keeps methods containing "itau" and ending in
            // "_240".
            List<MethodInfo> metodos = typeof(remessa_cobranca).GetMethods().Where(m => m.Name.ToLower().Contains(nomes[banco]) && m.Name.EndsWith(sufixo)).ToList();
            List<string> linhas = new List<string>();
            // Invokes each method in sequence, building one argument per parameter from its type,
            // and appends the result cast to string, so a method returning anything else throws
            // InvalidCastException.
            Action<IEnumerable<MethodInfo>, Func<Type, object>> chamar = (lista, argumento) =>
                linhas.AddRange(lista.Select(m => (string)m.Invoke(remessa, m.GetParameters().Select(p => argumento(p.ParameterType)).ToArray())));

            // OrderBy on a bool puts false first, so the file header comes before the batch
            // header; every header parameter receives null.
            chamar(metodos.Where(m => m.Name.StartsWith("header")).OrderBy(m => m.Name.Contains("lote")), tipo => null);
            for (int i = 1; i <= 2; i++)
            {
                // Only banks 341 and 084 get a check digit for the nosso número.
                csTitulo titulo = new csTitulo
                {
                    Seu_numero = (100 + i).ToString(), Nosso_numero = nosso_numero, Dac_nosso_numero = banco == "341" || banco == "084" ? "7" : null,
                    Tipo_ocorrencia = "01", Especie = "01", Cod_instrucao1 = "00", Cod_instrucao2 = "00", Cod_instr_cancelada = "0000",
                    Valor = i == 1 ? 100.50 : 200.25, Emissao = new DateTime(2026, 3, 2), Vencimento = new DateTime(2026, 4, 15)
                };
                csDados_Clientes sacado = new csDados_Clientes
                {
                    Tipo_inscricao = "02", Cnpj_cliente = "12345678000195", Nome_cliente = sem_dados && i == 2 ? "" : "Joana Conceição", Endereco_cliente = "Rua A 10",
                    Bairro_cliente = "Centro", Cep_cliente = sem_dados && i == 2 ? "" : "01234567", Cidade_cliente = "São Paulo", Estado_cliente = "SP"
                };
                // The "n2" strings follow the current culture's number format.
                cs_Financeiro_cliente financeiro = new cs_Financeiro_cliente
                {
                    Cod_juros = "1", Valor_juros = 0.5.ToString("n2"), Cod_multa = "2", Valor_multa = 2.0.ToString("n2"), Cod_desconto = "0", Valor_desconto = "0",
                    Cod_protesto = "3", cod_baixa = "0"
                };
                // Sorts by the token after the first underscore, then by the full name, so segment
                // P precedes Q and R. Every selected name carries the layout suffix, so Split
                // always yields a second token. Parameters of other types receive a boxed int 0.
                chamar(metodos.Where(m => m.Name.StartsWith("segment") || m.Name.StartsWith("detalhe")).OrderBy(m => m.Name.Split('_')[1]).ThenBy(m => m.Name),
                    tipo => tipo == typeof(csTitulo) ? titulo : tipo == typeof(csDados_Clientes) ? sacado : tipo == typeof(cs_Financeiro_cliente) ? (object)financeiro : 0);
            }
            // Negating the test puts the batch trailer before the file trailer.
            chamar(metodos.Where(m => m.Name.StartsWith("trailer")).OrderBy(m => !m.Name.Contains("lote")), tipo => 0);
            return linhas;
        }

        /// <summary>
        /// Positions are 1-based, as in the layout tables; a slice past the end of the line throws.
        /// </summary>
        private static string Campo(string linha, int posicao, int tamanho)
        {
            return linha.Substring(posicao - 1, tamanho);
        }

        // nosso_numero: as Monta_Arquivo hands it over; posicao/esperado: where the layout puts it and how it reads there.
        [Theory]
        [InlineData("341", 1, "1234567 ", 41, "012345677")]
        [InlineData("001", 1, "12345670000000001", 38, "12345670000000001   ")]
        [InlineData("033", 1, "1234567-8", 45, "0000012345678")]
        [InlineData("104", 1, "14000000000000123", 41, "14000000000000123")]
        [InlineData("399", 1, "12345678901", 38, "12345678901 ")]
        [InlineData("756", 1, "1234567-8", 38, "001234567801014")]
        [InlineData("748", 1, "26/200001-7", 38, "262000017 ")]
        public void Cnab240(string banco, int layout, string nosso_numero, int posicao, string esperado)
        {
            List<string> linhas = Gerar(banco, layout, nosso_numero);

            Assert.Equal("", remessa.erros_remessa.ToString());
            Assert.All(linhas, l => Assert.Equal(240, l.Length));
            Assert.All(linhas, l => Assert.StartsWith(banco, l));
            // The caller writes no headers for HSBC 240; the other banks get file and batch headers.
            int cabecalhos = banco == "399" ? 0 : 2;
            // Two titles times three segments give 6, plus the batch and file trailers give 8.
            Assert.Equal(cabecalhos + 8, linhas.Count);
            if (cabecalhos > 0)
                Assert.Equal("01", Campo(linhas[0], 8, 1) + Campo(linhas[1], 8, 1));
            List<string> segmentos = linhas.Skip(cabecalhos).Take(6).ToList();
            Assert.Equal("PQRPQR", string.Concat(segmentos.Select(l => Campo(l, 14, 1))));
            // Positions 9–13 number the records within the batch, running on across both titles.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, segmentos.Select(l => int.Parse(Campo(l, 9, 5))));
            Assert.Equal(esperado, Campo(segmentos[0], posicao, esperado.Length));
            // 100.50 is written as 15 digits with two implied decimals.
            Assert.Equal("000000000010050", Campo(segmentos[0], 86, 15));
            Assert.Equal("15042026", Campo(segmentos[0], 78, 8));
            // Expects the name in upper case with its accents removed.
            Assert.Equal("12345678000195JOANA CONCEICAO", Campo(segmentos[1], 20, 29));
            Assert.Equal("01234567SAO PAULO      SP", Campo(segmentos[1], 129, 25));
            // Segment R carries Cod_multa at position 66.
            Assert.Equal("2", Campo(segmentos[2], 66, 1));

            string trailer_lote = linhas[linhas.Count - 2], trailer = linhas[linhas.Count - 1];
            // Type 5 with a count of 8 records: the batch header, six segments and the batch
            // trailer.
            Assert.Equal("5000008", Campo(trailer_lote, 8, 1) + Campo(trailer_lote, 18, 6));
            if (banco != "033")
                Assert.Equal("00000200000000000030075", Campo(trailer_lote, 24, 23));
            Assert.Equal("99999", Campo(trailer, 4, 5));
            // Positions 24–29 of the file trailer count every line, headers and trailers included.
            Assert.Equal(linhas.Count, int.Parse(Campo(trailer, 24, 6)));
        }

        [Theory]
        [InlineData("341", 2, "1234567 ", 63, "01234567")]
        [InlineData("001", 2, "12345670000000001", 64, "12345670000000001")]
        [InlineData("033", 2, "1234567-8", 63, "12345678")]
        [InlineData("237", 2, "09/00000000123-4", 71, "000000001234")]
        [InlineData("104", 2, "123", 57, "14000000000000123")]
        [InlineData("399", 2, "12345678901", 63, "12345678901")]
        [InlineData("084", 2, "00000012345", 71, "000000123457")]
        public void Cnab400(string banco, int layout, string nosso_numero, int posicao, string esperado)
        {
            List<string> linhas = Gerar(banco, layout, nosso_numero);

            Assert.Equal("", remessa.erros_remessa.ToString());
            Assert.All(linhas, l => Assert.Equal(400, l.Length));
            // Banco do Brasil follows each detail (type 7) with its fine record (type 5).
            Assert.Equal(banco == "001" ? "075759" : "0119", string.Concat(linhas.Select(l => l[0])));
            for (int i = 0; i < linhas.Count; i++)
                Assert.Equal(i + 1, int.Parse(Campo(linhas[i], 395, 6)));
            Assert.Equal("01REMESSA01COBRANCA", Campo(linhas[0], 1, 19));
            Assert.Equal(banco, Campo(linhas[0], 77, 3));

            // With one header, the first title's detail is always the second line.
            string detalhe = linhas[1];
            Assert.Equal(esperado, Campo(detalhe, posicao, esperado.Length));
            Assert.Equal("01", Campo(detalhe, 109, 2));
            Assert.Equal("150426", Campo(detalhe, 121, 6));
            Assert.Equal("0000000010050", Campo(detalhe, 127, 13));
            Assert.Equal("0212345678000195JOANA CONCEICAO", Campo(detalhe, 219, 31));
            Assert.Equal("01234567", Campo(detalhe, 327, 8));
            if (banco == "001")
                Assert.Equal("5992150426000000000200", Campo(linhas[2], 1, 22));
            if (banco == "033")
                Assert.Equal("9000004" + "0000000030075", Campo(linhas.Last(), 1, 20));
        }

        [Fact]
        public void BoletoSemDadosObrigatoriosDaErro()
        {
            // The first title keeps its data, so only title 102 should be reported.
            Gerar("237", 2, "09/00000000123-4", sem_dados: true);
            string erros = remessa.erros_remessa.ToString();

            Assert.DoesNotContain("101", erros);
            Assert.Contains("Título 102: falta nome do pagador.", erros);
            Assert.Contains("Título 102: falta CEP do pagador.", erros);

            // A fresh instance starts with an empty error log, so this assertion sees only the
            // errors of this run.
            Gerar("748", 1, "", sem_dados: false);
            Assert.Contains("Título 101: falta nosso número.", remessa.erros_remessa.ToString());
        }
    }
}
