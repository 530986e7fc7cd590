using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Mestre.classes.Banco.BoletoApiBB;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mestre.classes.Banco
{
    /// <summary>
    /// Cliente da API de boletos do Banco do Brasil. O endereço de cada ambiente vem das
    /// configurações (UrlApiBoletoBB1 produção, UrlApiBoletoBB2 homologação).
    /// </summary>
    public class PIX_Banco_Brasil
    {
        private readonly string urlApi;

        /// <summary>Verdadeiro depois de um AlterarBoleto que o banco aceitou.</summary>
        public bool Alterado { get; private set; }

        public PIX_Banco_Brasil(int ambiente)
        {
            urlApi = Properties.Settings.Default.UrlApiBoletoBB(ambiente);
        }

        /// <summary>
        /// Envia a alteração do boleto (PATCH boletos/{nosso_numero}) e devolve o texto para o usuário:
        /// a confirmação do banco, os erros que ele devolveu ou a mensagem da exceção. Não lança exceções.
        /// </summary>
        public string AlterarBoleto(AlteraBoleto alteraBoleto, DataRow drTitulo, CsConfigBanco configBanco)
        {
            Alterado = false;
            try
            {
                using (WebClient cliente = new WebClient { Encoding = Encoding.UTF8 })
                {
                    cliente.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string endereco = urlApi.TrimEnd('/') + "/boletos/" + Uri.EscapeDataString(drTitulo["nosso_numero"].ToString().Trim());
                    string resposta = cliente.UploadString(endereco, "PATCH", JsonConvert.SerializeObject(alteraBoleto));
                    Alterado = true;
                    return "Alteração aceita pelo banco!" + Environment.NewLine + TextoResposta(resposta);
                }
            }
            catch (WebException e) when (e.Response is HttpWebResponse resposta)
            {
                using (resposta)
                using (StreamReader leitor = new StreamReader(resposta.GetResponseStream(), Encoding.UTF8))
                    return "O banco recusou a alteração (" + (int)resposta.StatusCode + "):" + Environment.NewLine + TextoResposta(leitor.ReadToEnd());
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        // The bank answers a JSON object: {"erros":[{"mensagem":...}]} on an error, the boleto otherwise.
        private static string TextoResposta(string json)
        {
            try
            {
                JObject resposta = JObject.Parse(json);
                if (resposta["erros"] is JArray erros)
                    return string.Join(Environment.NewLine, erros.Select(erro => (string)erro["mensagem"]));
                return string.Join(Environment.NewLine, resposta.Properties().Select(campo => campo.Name + ": " + campo.Value));
            }
            catch (JsonException)
            {
                return json;
            }
        }
    }
}
