/*
 * Declares a DataSet of four typed tables built on tabela_tipada: pedido, pedido_item, sispag and
 * titulos. Each table constructor adds its columns grouped by CLR type. pedido, sispag and titulos
 * then append extra columns that screens bind before a query fills them. pedido and pedido_item
 * offer typed NewRow helpers, and sispagRow and titulosRow read valor as a decimal.
 */
using System;
using System.Data;

namespace dataset
{
    /// <summary>Typed DataSet of the orders, their items, the boletos (sispag) and the titles.</summary>
    public class dts4 : DataSet
    {
        public dts4()
        {
            DataSetName = "dts4";
            // Tables are added in this order, so index-based access sees pedido at 0, pedido_item
            // at 1, sispag at 2 and titulos at 3.
            Tables.Add(pedido = new pedidoDataTable());
            Tables.Add(pedido_item = new pedido_itemDataTable());
            Tables.Add(sispag = new sispagDataTable());
            Tables.Add(titulos = new titulosDataTable());
        }

        public pedidoDataTable pedido { get; }

        public pedido_itemDataTable pedido_item { get; }

        public sispagDataTable sispag { get; }

        public titulosDataTable titulos { get; }

        public class pedidoDataTable : tabela_tipada<pedidoRow>
        {
            public pedidoDataTable() : base("pedido", b => new pedidoRow(b))
            {
                // record_id is the first name in this list, so it becomes the descending
                // auto-increment column.
                Colunas<int>("record_id", "empresa_id", "uso", "pedido", "itens", "cliente_id", "vendedor", "venda_dia", "tipo", "destino",
                    "transferencia", "transporte_id", "nrocomum", "n_os", "plano_pagamento_id", "ordem_producao", "frete_por_conta",
                    "numero_mesa");
                Colunas<bool>("situacao", "em_uso", "status", "caixa", "possui_cupom", "possui_nota", "atualizou_estoque", "entregue");
                Colunas<DateTime>("emissao", "entrega", "lancamento", "data_servidor");
                Colunas<decimal>("total_pedido", "comissao_vendedor", "valor_troco");
                Colunas<string>("pedido_original", "hora", "nome_maquina_uso", "observacao");
                // Shown by Fn_06_00's linked-orders grid, which binds them before its query brings them.
                Colunas<int>("nota");
                // These are added after the queried columns, so they sit at the end of the column
                // order and hold DBNull until a fill or the caller sets them.
                Colunas<string>("cliente", "modelo_nota");
            }

            public pedidoRow NewpedidoRow()
            {
                // NewRow goes through NewRowFromBuilder, which calls the lambda given to the base,
                // so the cast to pedidoRow succeeds. The row stays detached until the caller adds
                // it to Rows.
                return (pedidoRow)NewRow();
            }
        }

        public class pedidoRow : DataRow
        {
            internal pedidoRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class pedido_itemDataTable : tabela_tipada<pedido_itemRow>
        {
            public pedido_itemDataTable() : base("pedido_item", b => new pedido_itemRow(b))
            {
                // record_id is a long here, unlike the int record_id of the other tables; Colunas
                // still makes it count down from -1.
                Colunas<long>("record_id");
                Colunas<short>("item");
                Colunas<int>("empresa_id", "uso", "pedido", "tipo_produto", "unidade_nro", "estoque_id", "tipo", "decimaisq", "decimaisu",
                    "tabela", "grade", "produto_id", "conta_despesa", "centro_custo", "n_os");
                Colunas<bool>("atualizou_estoque", "status", "operacao", "custo", "faturar_nfe", "trigger", "recebido");
                Colunas<double>("quantidade", "unitario", "desconto", "teto", "despesa", "imp_vii", "ipi", "icms_percentual", "frete",
                    "receita", "peso", "seguro", "outras_despesas");
                Colunas<string>("codigo", "unidade", "produto", "marca", "cfo", "pis", "cofins", "observacao", "lotes", "impostos");
            }

            public pedido_itemRow Newpedido_itemRow()
            {
                // Returns a detached pedido_itemRow in the same way as NewpedidoRow; the caller
                // fills it and adds it to Rows.
                return (pedido_itemRow)NewRow();
            }
        }

        public class pedido_itemRow : DataRow
        {
            internal pedido_itemRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class sispagDataTable : tabela_tipada<sispagRow>
        {
            public sispagDataTable() : base("sispag", b => new sispagRow(b))
            {
                Colunas<int>("record_id", "empresa_id", "titulo", "cliente_id", "remessa");
                Colunas<DateTime>("data", "vencimento");
                Colunas<decimal>("valor", "valor_pago", "acrescimo", "desconto");
                Colunas<bool>("baixado", "pendente", "retorno_erro", "imprimir", "selecionado");
                Colunas<string>("nome", "banco", "agencia", "conta", "carteira", "tipo", "modelo", "tipo_registro", "nosso_numero",
                    "codigo_barra_num", "instrucao1", "instrucao2", "instrucao_cancelada", "erros_sispag", "ocorrencia");
                // Shown by Fn_03_00's remittance grid, which binds them before its query brings them.
                Colunas<int>("numero_nota", "nro_dias_protesto");
                // Within this table these are plain extra sispag columns; they receive values only
                // when a query or the caller supplies them.
                Colunas<decimal>("txa_mensal_juro", "txa_mensal_desconto", "iss");
                Colunas<string>("observacao2");
            }
        }

        public class sispagRow : DataRow
        {
            internal sispagRow(DataRowBuilder builder) : base(builder)
            {
            }

            public decimal valor
            {
                // The unboxing cast needs the cell to hold a decimal, so valor must be set before
                // this is read; DBNull throws InvalidCastException.
                get { return (decimal)this["valor"]; }
            }
        }

        public class titulosDataTable : tabela_tipada<titulosRow>
        {
            public titulosDataTable() : base("titulos", b => new titulosRow(b))
            {
                Colunas<int>("record_id", "empresa_id", "titulo", "origem", "nrocomum", "baixas", "sequencia_duplicata", "pedido", "nota",
                    "uso");
                Colunas<DateTime>("vencimento");
                Colunas<decimal>("valor", "saldo", "comissao");
                Colunas<bool>("situacao", "posicao", "sispag");
                Colunas<string>("complemento", "numero_duplicata", "observacao", "instrucoes1");
                // Shown by Fn_03_00's titles grid, which binds them before its query brings them.
                Colunas<int>("pedido_pb", "nro_dias_protesto");
                // emissao, like the other appended columns, starts as DBNull on rows built
                // locally.
                Colunas<DateTime>("emissao");
                Colunas<decimal>("txa_mensal_juro", "txa_mensal_desconto", "iss");
                Colunas<string>("nome");
            }
        }

        public class titulosRow : DataRow
        {
            internal titulosRow(DataRowBuilder builder) : base(builder)
            {
            }

            public decimal valor
            {
                // Follows the same rule as sispagRow.valor: reading a DBNull valor throws.
                get { return (decimal)this["valor"]; }
            }
        }
    }
}
