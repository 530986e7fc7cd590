// Stand-in for Banco do Brasil's boleto (cobrança) API, which can't be had here.
// It knows the BB boletos of the database (sispag rows of bank 001, by nosso_numero), applies the
// changes it receives to its in-memory copy and answers as the bank would:
//   PATCH /boletos/{id}  200 the boleto's new state | 400 {"erros":[{"mensagem":...}]} | 404 unknown boleto
//   GET   /boletos/{id}  200 the boleto's current state | 404
// Start: mono BoletoApiBB.exe [porta=8089] [convenio=1234567] [conexao do PostgreSQL]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Npgsql;

namespace BoletoApiBB
{
    public static class Program
    {
        /// <summary>
        /// Boletos and every change applied to them live only in this process's memory and are read
        /// again from sispag at each start, so a restart drops all changes, unlike the bank's own
        /// records.
        /// </summary>
        private static readonly Dictionary<string, JObject> boletos = new Dictionary<string, JObject>();
        private static long convenio;

        // Each indicator "S" asks for one change: its object in the body, the checks that object must
        // pass and how it changes the boleto.
        private class Regra
        {
            public string indicador, objeto;
            public Func<JObject, IEnumerable<string>> validar;
            public Action<JObject, JObject> aplicar;
        }

        private static Regra R(string indicador, string objeto, Func<JObject, IEnumerable<string>> validar, Action<JObject, JObject> aplicar)
        {
            return new Regra { indicador = indicador, objeto = objeto, validar = validar, aplicar = aplicar };
        }

        private static readonly Regra[] regras =
        {
            R("indicadorNovaDataVencimento", "alteracaoData", o => E(Data(o, "novaDataVencimento")),
                (b, o) => Copiar(b, o, "dataVencimento", "novaDataVencimento")),
            R("indicadorNovoValorNominal", "alteracaoValor", o => E(Positivo(o, "novoValorNominal")),
                (b, o) => Copiar(b, o, "valorAtual", "novoValorNominal")),
            R("indicadorAtribuirDesconto", "desconto", o => Desconto(o, "valorPrimeiroDesconto", "percentualPrimeiroDesconto", "dataPrimeiroDesconto"),
                (b, o) => Copiar(b, o, "tipoDesconto", "tipoPrimeiroDesconto", "valorDesconto", "valorPrimeiroDesconto", "percentualDesconto", "percentualPrimeiroDesconto", "dataLimiteDesconto", "dataPrimeiroDesconto")),
            R("indicadorAlterarDesconto", "alteracaoDesconto", o => Desconto(o, "novoValorPrimeiroDesconto", "novoPercentualPrimeiroDesconto", "novaDataLimitePrimeiroDesconto"),
                (b, o) => Copiar(b, o, "tipoDesconto", "tipoPrimeiroDesconto", "valorDesconto", "novoValorPrimeiroDesconto", "percentualDesconto", "novoPercentualPrimeiroDesconto", "dataLimiteDesconto", "novaDataLimitePrimeiroDesconto")),
            R("indicadorAlterarDataDesconto", "alteracaoDataDesconto", o => E(Data(o, "novaDataLimitePrimeiroDesconto")),
                (b, o) => Copiar(b, o, "dataLimiteDesconto", "novaDataLimitePrimeiroDesconto")),
            R("indicadorProtestar", "protesto", o => E(Faixa(o, "quantidadeDiasProtesto", 0, 99)),
                (b, o) => Copiar(b, o, "quantidadeDiasProtesto", "quantidadeDiasProtesto")),
            R("indicadorSustacaoProtesto", null, null, (b, o) => b.Remove("quantidadeDiasProtesto")),
            R("indicadorCancelarProtesto", null, null, (b, o) => b.Remove("quantidadeDiasProtesto")),
            R("indicadorIncluirAbatimento", "abatimento", o => E(Positivo(o, "valorAbatimento")),
                (b, o) => Copiar(b, o, "valorAbatimento", "valorAbatimento")),
            R("indicadorAlterarAbatimento", "alteracaoAbatimento", o => E(Positivo(o, "novoValorAbatimento")),
                (b, o) => Copiar(b, o, "valorAbatimento", "novoValorAbatimento")),
            R("indicadorCobrarJuros", "juros", o => E(Faixa(o, "tipoJuros", 1, 3),
                    Numero(o, "tipoJuros") == 1 ? Positivo(o, "valorJuros") : null,
                    Numero(o, "tipoJuros") == 2 ? Positivo(o, "taxaJuros") : null),
                (b, o) => Copiar(b, o, "tipoJuros", "tipoJuros", "taxaJuros", "taxaJuros", "valorJuros", "valorJuros")),
            R("indicadorDispensarJuros", null, null, (b, o) => { b["tipoJuros"] = 3; b.Remove("taxaJuros"); b.Remove("valorJuros"); }),
            R("indicadorCobrarMulta", "multa", o => E(Faixa(o, "tipoMulta", 0, 2),
                    Numero(o, "tipoMulta") == 1 ? Positivo(o, "valorMulta") : null,
                    Numero(o, "tipoMulta") == 2 ? Positivo(o, "taxaMulta") : null,
                    Numero(o, "tipoMulta") >= 1 ? Data(o, "dataInicioMulta") : null),
                (b, o) => Copiar(b, o, "tipoMulta", "tipoMulta", "taxaMulta", "taxaMulta", "valorMulta", "valorMulta", "dataInicioMulta", "dataInicioMulta")),
            R("indicadorDispensarMulta", null, null, (b, o) => { b["tipoMulta"] = 0; b.Remove("taxaMulta"); b.Remove("valorMulta"); b.Remove("dataInicioMulta"); }),
            R("indicadorNegativar", "negativacao", o => E(Faixa(o, "quantidadeDiasNegativacao", 0, 99)),
                (b, o) => Copiar(b, o, "quantidadeDiasNegativacao", "quantidadeDiasNegativacao", "orgaoNegativador", "orgaoNegativador")),
            R("indicadorAlterarSeuNumero", "alteracaoSeuNumero", o => E(Texto(o, "codigoSeuNumero")),
                (b, o) => Copiar(b, o, "seuNumero", "codigoSeuNumero")),
            R("indicadorAlterarEnderecoPagador", "alteracaoEndereco", o => E(Texto(o, "enderecoPagador"), Faixa(o, "CEPPagador", 1, 99999999)),
                (b, o) => Copiar(b, o, "enderecoPagador", "enderecoPagador", "bairroPagador", "bairroPagador", "cidadePagador", "cidadePagador", "UFPagador", "UFPagador", "CEPPagador", "CEPPagador")),
            R("indicadorAlterarPrazoBoletoVencido", "alteracaoPrazo", o => E(Faixa(o, "quantidadeDiasAceite", 0, 99)),
                (b, o) => Copiar(b, o, "quantidadeDiasAceite", "quantidadeDiasAceite")),
        };

        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8089;
            convenio = args.Length > 1 ? long.Parse(args[1]) : 1234567;
            CarregarBoletos(args.Length > 2 ? args[2] : "Host=127.0.0.1;Port=5433;Database=financeiro;Username=postgres");
            HttpListener servidor = new HttpListener();
            // Plain HTTP on the loopback address only, whereas Banco do Brasil's API is served
            // over HTTPS.
            servidor.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            servidor.Start();
            Console.WriteLine("API de boletos BB (stand-in) em http://127.0.0.1:" + porta + "/ com " + boletos.Count + " boletos, convênio " + convenio);
            while (true)
            {
                HttpListenerContext contexto = servidor.GetContext();
                try
                {
                    Atender(contexto);
                }
                catch (Exception e)
                {
                    Responder(contexto, 400, Erros(new[] { e.Message }));
                }
            }
        }

        private static void CarregarBoletos(string conexao)
        {
            using (NpgsqlConnection banco = new NpgsqlConnection(conexao))
            {
                banco.Open();
                NpgsqlCommand comando = new NpgsqlCommand("SELECT nosso_numero, titulo, vencimento, valor FROM sispag WHERE banco = '001' AND nosso_numero IS NOT NULL", banco);
                using (NpgsqlDataReader linhas = comando.ExecuteReader())
                    while (linhas.Read())
                    {
                        string numero = linhas[0].ToString().Trim();
                        if (numero == "")
                            continue;
                        boletos[numero] = new JObject
                        {
                            ["numero"] = numero,
                            ["numeroConvenio"] = convenio,
                            ["seuNumero"] = linhas[1].ToString(),
                            ["dataVencimento"] = Convert.ToDateTime(linhas[2]).ToString("dd.MM.yyyy"),
                            ["valorAtual"] = Convert.ToDouble(linhas[3]),
                        };
                    }
            }
        }

        /// <summary>
        /// No authorization is checked here, whereas Banco do Brasil's API requires an OAuth 2
        /// access token on each call.
        /// </summary>
        private static void Atender(HttpListenerContext contexto)
        {
            string[] caminho = contexto.Request.Url.AbsolutePath.Trim('/').Split('/');
            JObject boleto = null;
            if (caminho.Length != 2 || caminho[0] != "boletos" || !boletos.TryGetValue(Uri.UnescapeDataString(caminho[1]), out boleto))
            {
                Responder(contexto, 404, Erros(new[] { "Boleto não encontrado: " + contexto.Request.Url.AbsolutePath }));
                return;
            }
            if (contexto.Request.HttpMethod == "GET")
            {
                Responder(contexto, 200, boleto);
                return;
            }
            if (contexto.Request.HttpMethod != "PATCH")
            {
                Responder(contexto, 405, Erros(new[] { "Método não aceito: " + contexto.Request.HttpMethod }));
                return;
            }
            JObject corpo;
            using (StreamReader leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                corpo = JObject.Parse(leitor.ReadToEnd());

            List<string> erros = new List<string>();
            if (Numero(corpo, "numeroConvenio") != convenio)
                erros.Add("numeroConvenio: " + Campo(corpo, "numeroConvenio") + " não é o convênio " + convenio + ".");
            List<Regra> pedidas = new List<Regra>();
            foreach (Regra regra in regras)
            {
                string indicador = (string)Campo(corpo, regra.indicador) ?? "N";
                if (indicador != "S" && indicador != "N")
                    erros.Add(regra.indicador + ": deve ser \"S\" ou \"N\".");
                if (indicador != "S")
                    continue;
                pedidas.Add(regra);
                if (regra.objeto == null)
                    continue;
                JObject objeto = Campo(corpo, regra.objeto) as JObject;
                if (objeto == null)
                    erros.Add(regra.indicador + " = \"S\" sem o objeto " + regra.objeto + ".");
                else
                    erros.AddRange(regra.validar(objeto).Select(erro => regra.objeto + "." + erro));
            }
            if (pedidas.Count == 0)
                erros.Add("Nenhuma alteração indicada: todos os indicadores estão \"N\".");
            if (erros.Count > 0)
            {
                Responder(contexto, 400, Erros(erros));
                return;
            }
            foreach (Regra regra in pedidas)
                regra.aplicar(boleto, Campo(corpo, regra.objeto ?? "") as JObject);
            Responder(contexto, 200, boleto);
        }

        private static JToken Campo(JObject objeto, string nome)
        {
            return objeto.GetValue(nome, StringComparison.OrdinalIgnoreCase);
        }

        private static double Numero(JObject objeto, string nome)
        {
            JToken valor = Campo(objeto, nome);
            return valor != null && (valor.Type == JTokenType.Integer || valor.Type == JTokenType.Float) ? (double)valor : double.NaN;
        }

        private static string Data(JObject objeto, string nome)
        {
            JToken valor = Campo(objeto, nome);
            return valor != null && DateTime.TryParseExact(valor.ToString(), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _)
                ? null : nome + ": data inválida \"" + valor + "\" (use dd.MM.aaaa).";
        }

        private static string Positivo(JObject objeto, string nome)
        {
            return Numero(objeto, nome) > 0 ? null : nome + ": o valor deve ser maior que zero.";
        }

        private static string Faixa(JObject objeto, string nome, int minimo, int maximo)
        {
            double valor = Numero(objeto, nome);
            return valor >= minimo && valor <= maximo && valor == Math.Floor(valor)
                ? null : nome + ": \"" + Campo(objeto, nome) + "\" fora da faixa " + minimo + " a " + maximo + ".";
        }

        private static string Texto(JObject objeto, string nome)
        {
            return string.IsNullOrWhiteSpace(Campo(objeto, nome)?.ToString()) ? nome + ": não informado." : null;
        }

        // Discount types (the form's combo): 1 value up to a date, 2 percent up to a date, 3 and 4 value per
        // day paid early, 5 percent per day paid early, 6 cancel, 7 none.
        private static IEnumerable<string> Desconto(JObject objeto, string valor, string percentual, string data)
        {
            double tipo = Numero(objeto, "tipoPrimeiroDesconto");
            return E(Faixa(objeto, "tipoPrimeiroDesconto", 1, 7),
                tipo == 1 || tipo == 3 || tipo == 4 ? Positivo(objeto, valor) : null,
                tipo == 2 || tipo == 5 ? Positivo(objeto, percentual) : null,
                tipo == 1 || tipo == 2 ? Data(objeto, data) : null);
        }

        private static IEnumerable<string> E(params string[] erros)
        {
            return erros.Where(erro => erro != null);
        }

        private static void Copiar(JObject boleto, JObject objeto, params string[] destinoOrigem)
        {
            for (int i = 0; i < destinoOrigem.Length; i += 2)
                boleto[destinoOrigem[i]] = Campo(objeto, destinoOrigem[i + 1])?.DeepClone();
        }

        private static JObject Erros(IEnumerable<string> mensagens)
        {
            return new JObject { ["erros"] = new JArray(mensagens.Select(mensagem => new JObject { ["mensagem"] = mensagem })) };
        }

        private static void Responder(HttpListenerContext contexto, int status, JToken corpo)
        {
            Console.WriteLine(contexto.Request.HttpMethod + " " + contexto.Request.Url.AbsolutePath + " -> " + status);
            byte[] bytes = Encoding.UTF8.GetBytes(corpo.ToString());
            contexto.Response.StatusCode = status;
            contexto.Response.ContentType = "application/json; charset=utf-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }
    }
}
