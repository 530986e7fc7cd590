using System;
using System.Data;
using System.Linq;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Mestre.classes;
using Mestre.Properties;

namespace Mestre.vendas.fiscal
{
    /// <summary>Monta e imprime os relatórios de venda.</summary>
    public class monta_nfe
    {
        /// <summary>
        /// Relatório do pedido: com visualizar abre na tela; senão vai para a impressora das
        /// configurações (SettingImpressora), copias vezes. O relatório tem um só leiaute:
        /// flag, tipo_impressora e flag2 não mudam nada nele.
        /// </summary>
        public void MontaRelPedidoVenda(int pedido, bool visualizar, int copias, bool flag, int tipo_impressora, bool flag2)
        {
            DataSet ds = DadosPedidoVenda(pedido);
            rel_pedido_venda relatorio = new rel_pedido_venda();
            relatorio.Database.Tables["pedido"].SetDataSource(ds.Tables[0]);
            relatorio.Database.Tables["pedido_item"].SetDataSource(ds.Tables[1]);
            relatorio.Database.Tables["pagamentos"].SetDataSource(ds.Tables[2]);
            relatorio.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));

            if (visualizar)
            {
                relatorios_crystal.AbreTela(relatorio, true, true);
                return;
            }

            // No report engine here: the printout is the report's parameters and rows as text.
            StringBuilder texto = new StringBuilder();
            foreach (ParameterFieldDefinition parametro in relatorio.DataDefinition.ParameterFields)
                texto.AppendLine(string.Join(", ", parametro.CurrentValues.Cast<ParameterDiscreteValue>().Select(v => v.Value)));
            foreach (Table tabela in relatorio.Database.Tables)
            {
                texto.AppendLine(tabela.Name.ToUpper());
                foreach (DataRow dr in tabela.Dados.Rows)
                    texto.AppendLine(string.Join(" | ", dr.ItemArray));
            }
            for (int i = 0; i < copias; i++)
                impressoras_nao_fiscais.Imprime(texto.ToString());
        }

        /// <summary>O pedido com o cliente, os itens e as formas de pagamento (tabelas 0, 1 e 2).</summary>
        internal static DataSet DadosPedidoVenda(int pedido)
        {
            DataSet ds = new comandos_sql().RetornaDataSet(
                "SELECT p.pedido, p.emissao, p.vendedor, p.total_pedido, p.comissao_vendedor, p.valor_troco, d.nome, d.cgc_cic " +
                " FROM pedido p, diversos d WHERE p.empresa_id = @p0 AND p.uso = 1 AND p.pedido = @p1 AND d.record_id = p.cliente_id;" +
                "SELECT item, codigo, produto, unidade, quantidade, unitario, desconto, outras_despesas, frete, quantidade * unitario AS total " +
                " FROM pedido_item WHERE empresa_id = @p0 AND uso = 1 AND pedido = @p1 ORDER BY item;" +
                "SELECT ti.descricao, cx.parcela, cx.parcelas, cx.vencimento, cx.valor FROM caixa_movimento cx " +
                " LEFT JOIN tabelasitens ti ON ti.tabela_id = 25 AND ti.item = cx.tipo " +
                " WHERE cx.empresa_id = @p0 AND cx.uso = 1 AND cx.pedido = @p1 ORDER BY cx.tipo, cx.parcela",
                Settings.Default.SettingEmpresa, pedido);
            if (ds.Tables[0].Rows.Count == 0)
                throw new Exception("Pedido " + pedido + " não encontrado!");
            return ds;
        }
    }
}
