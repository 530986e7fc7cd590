using System.Windows.Forms;

namespace Mestre.classes
{
    /// <summary>
    /// Estorno de uma venda fechada: desfaz, numa só transação, o que o fechamento gravou (estoque e
    /// lotes de volta, lançamentos do corrente com as contrapartidas, títulos, comissão e movimento do
    /// caixa) e devolve o pedido à situação de aberto, com uma linha de caixa em aberto como a que o
    /// PDV grava para pedidos abertos. Depois avisa a tela que pediu o estorno (EstornoConcluido).
    /// </summary>
    public class estorno
    {
        // Each lot line of pedido_item.lotes reads "lote;quantidade;item;codigo;record_id".
        private const string sql_estorno =
            "UPDATE produtos_lote pl SET quantidade = pl.quantidade + l.quantidade " +
            " FROM (SELECT split_part(x, ';', 5)::int AS record_id, SUM(replace(split_part(x, ';', 2), ',', '.')::numeric) AS quantidade " +
            "   FROM pedido_item pi, regexp_split_to_table(pi.lotes, '\\|') x " +
            "   WHERE pi.empresa_id = @p0 AND pi.uso = 1 AND pi.pedido = @p1 AND pi.atualizou_estoque AND x <> '' GROUP BY 1) l " +
            " WHERE pl.record_id = l.record_id;" +
            "UPDATE estoque e SET quantidade = e.quantidade + i.quantidade " +
            " FROM (SELECT codigo, SUM(quantidade) AS quantidade FROM pedido_item " +
            "   WHERE empresa_id = @p0 AND uso = 1 AND pedido = @p1 AND atualizou_estoque GROUP BY codigo) i " +
            " WHERE e.empresa_id = @p0 AND e.codigo = i.codigo;" +
            "UPDATE pedido_item SET atualizou_estoque = false, lotes = '' WHERE empresa_id = @p0 AND uso = 1 AND pedido = @p1;" +
            "DELETE FROM contrapartida WHERE empresa_id = @p0 AND nrocomum IN " +
            " (SELECT nrocomum FROM corrente WHERE empresa_id = @p0 AND uso = 1 AND pedido = @p1);" +
            "DELETE FROM titulos WHERE empresa_id = @p0 AND nrocomum IN " +
            " (SELECT nrocomum FROM corrente WHERE empresa_id = @p0 AND uso = 1 AND pedido = @p1);" +
            "DELETE FROM corrente WHERE empresa_id = @p0 AND uso = 1 AND pedido = @p1;" +
            "DELETE FROM comissao WHERE empresa_id = @p0 AND pedido = @p1 AND nota = 0;" +
            "WITH antigo AS (DELETE FROM caixa_movimento WHERE empresa_id = @p0 AND uso = 1 AND pedido = @p1 RETURNING *) " +
            "INSERT INTO caixa_movimento(caixa_id, tipo, vencimento, pedido, uso, parcela, parcelas, historico, cnpj_cic, valor, auxiliar, " +
            " diversos_id, nome_conta, hora, nota, cupom, data, status, numero, nrocomum, empresa_id, titulo, datalimitedesconto, modelo_nota) " +
            " SELECT @p2, 1, now(), a.pedido, 1, 1, 1, 1, a.cnpj_cic, p.total_pedido, " +
            "  (SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @p0 AND item = 26 LIMIT 1), " +
            "  a.diversos_id, a.nome_conta, to_char(now(), 'HH24:MI'), a.nota, a.cupom, now(), false, 0, 0, a.empresa_id, 0, now(), a.modelo_nota " +
            " FROM antigo a, pedido p WHERE p.empresa_id = a.empresa_id AND p.uso = 1 AND p.pedido = a.pedido ORDER BY a.parcela, a.tipo LIMIT 1;" +
            "UPDATE pedido SET situacao = false, caixa = false, atualizou_estoque = false, em_uso = false " +
            " WHERE empresa_id = @p0 AND uso = 1 AND pedido = @p1";

        public estorno(string formulario, int pedido, int empresa, int caixa)
        {
            // Npgsql sends the statements as one batch, which PostgreSQL runs as one transaction.
            new comandos_sql().RetornaUpdate(sql_estorno, empresa, pedido, caixa);

            Form tela = Application.OpenForms[formulario];
            tela?.GetType().GetMethod("EstornoConcluido")?.Invoke(tela, null);
        }
    }
}
