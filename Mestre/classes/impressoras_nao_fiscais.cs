/*
 * Formats a sales order receipt as plain text for a 48-column thermal printer.
 * ImprimePedidoVendaBemaMP4200 reads three tables from monta_nfe.DadosPedidoVenda: the order
 * header, its items and its payments. Every line is fitted to the width by Corta or Linha, and
 * Imprime appends the whole text in code page 850 to the target named in SettingImpressora.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Mestre.Properties;
using Mestre.vendas.fiscal;

namespace Mestre.classes
{
    /// <summary>
    /// Impressoras térmicas não fiscais. O texto vai para a impressora das configurações
    /// (SettingImpressora): o compartilhamento da impressora ou um arquivo.
    /// </summary>
    public class impressoras_nao_fiscais
    {
        private const int colunas = 48;

        /// <summary>Comprovante do pedido de venda na Bematech MP-4200 TH (bobina de 80 mm, 48 colunas).</summary>
        public void ImprimePedidoVendaBemaMP4200(int pedido)
        {
            DataSet ds = monta_nfe.DadosPedidoVenda(pedido);
            // Only the first header row is read, and an order with no header row throws here.
            DataRow dr = ds.Tables[0].Rows[0];
            string traco = new string('-', colunas);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Ge_00_00.mestre.nome_empresa);
            sb.AppendLine(traco);
            sb.AppendLine(Linha("PEDIDO: " + dr["pedido"], Convert.ToDateTime(dr["emissao"]).ToString("dd/MM/yyyy HH:mm")));
            sb.AppendLine(Corta("CLIENTE: " + dr["nome"] + " " + dr["cgc_cic"]));
            sb.AppendLine(Corta("VENDEDOR: " + dr["vendedor"]));
            sb.AppendLine(traco);

            decimal total_itens = 0, desconto = 0, acrescimo = 0, frete = 0;
            foreach (DataRow item in ds.Tables[1].Rows)
            {
                sb.AppendLine(Corta(item["item"] + " " + item["codigo"] + " " + item["produto"]));
                sb.AppendLine(Linha("   " + Convert.ToDecimal(item["quantidade"]).ToString("n3") + " " + item["unidade"] + " x " + Convert.ToDecimal(item["unitario"]).ToString("n2"),
                    Convert.ToDecimal(item["total"]).ToString("n2")));
                // The items total adds each line rounded to cents, while discount, extra charges
                // and freight add the raw values.
                total_itens += Math.Round(Convert.ToDecimal(item["total"]), 2);
                desconto += Convert.ToDecimal(item["desconto"]);
                acrescimo += Convert.ToDecimal(item["outras_despesas"]);
                frete += Convert.ToDecimal(item["frete"]);
            }
            sb.AppendLine(traco);
            sb.AppendLine(Linha("TOTAL ITENS", total_itens.ToString("n2")));
            sb.AppendLine(Linha("DESCONTO", desconto.ToString("n2")));
            sb.AppendLine(Linha("ACRESCIMO", acrescimo.ToString("n2")));
            sb.AppendLine(Linha("ENTREGA", frete.ToString("n2")));
            // TOTAL prints the stored total_pedido, not a sum of the lines above it.
            sb.AppendLine(Linha("TOTAL", Convert.ToDecimal(dr["total_pedido"]).ToString("n2")));
            sb.AppendLine(traco);
            foreach (DataRow pagamento in ds.Tables[2].Rows)
            {
                sb.AppendLine(Linha(pagamento["descricao"] + " " + pagamento["parcela"] + "/" + pagamento["parcelas"] + " " + Convert.ToDateTime(pagamento["vencimento"]).ToString("dd/MM/yyyy"),
                    Convert.ToDecimal(pagamento["valor"]).ToString("n2")));
            }
            sb.AppendLine(Linha("TROCO", Convert.ToDecimal(dr["valor_troco"]).ToString("n2")));
            sb.AppendLine().AppendLine().AppendLine();
            Imprime(sb.ToString());
        }

        /// <summary>Sends the text to the printer in the settings (code page 850 of the thermal printers).</summary>
        internal static void Imprime(string texto)
        {
            // AppendAllText creates the target when it is absent and appends otherwise, so the
            // receipt is added after any text already there.
            File.AppendAllText(Settings.Default.SettingImpressora, texto, Encoding.GetEncoding(850));
        }

        private static string Corta(string texto)
        {
            // Cuts text to 48 characters; shorter text is returned unchanged.
            return texto.Length > colunas ? texto.Substring(0, colunas) : texto;
        }

        private static string Linha(string esquerda, string direita)
        {
            // Pads the left part to the width the right part leaves, then cuts it to that width.
            // With "TOTAL" and "1.234,50" (8 characters) the left part takes 40 columns and the
            // line is exactly 48. A right part over 48 characters makes the width negative and
            // throws.
            return Corta(esquerda).PadRight(colunas - direita.Length).Substring(0, colunas - direita.Length) + direita;
        }
    }
}
