/*
 * Declares a DataSet holding one typed table, caixa_movimento. Its columns are added by CLR type
 * through tabela_tipada.Colunas, and its rows are built as caixa_movimentoRow by the lambda passed
 * to the base constructor. The table exists as soon as the DataSet is constructed, so callers can
 * fill or read it right away.
 */
using System;
using System.Data;

namespace dataset
{
    /// <summary>Typed DataSet of the cash movements (table caixa_movimento).</summary>
    public class dts1 : DataSet
    {
        public dts1()
        {
            DataSetName = "dts1";
            // The property is assigned inside the Add call, so caixa_movimento and
            // Tables["caixa_movimento"] are the same instance.
            Tables.Add(caixa_movimento = new caixa_movimentoDataTable());
        }

        public caixa_movimentoDataTable caixa_movimento { get; }

        public class caixa_movimentoDataTable : tabela_tipada<caixa_movimentoRow>
        {
            public caixa_movimentoDataTable() : base("caixa_movimento", b => new caixa_movimentoRow(b))
            {
                // record_id is in this list, so Colunas makes it auto-increment from -1 downward:
                // new rows get -1, -2 and so on.
                Colunas<int>("record_id", "empresa_id", "caixa_id", "tipo", "pedido", "uso", "parcelas", "historico", "convenio_id",
                    "diversos_id", "nota", "cupom", "numero", "nrocomum", "titulo", "modelo_nota");
                Colunas<short>("parcela");
                Colunas<long>("auxiliar");
                Colunas<double>("valor");
                Colunas<decimal>("juros_dia", "percentual_titulo");
                Colunas<DateTime>("vencimento", "data", "datalimitedesconto");
                Colunas<bool>("status");
                Colunas<string>("banco", "agencia", "conta", "cheque", "linha_digitavel", "codigo_barra", "nosso_numero", "cnpj_cic",
                    "nome_conta", "hora", "nome_rede", "nome_administradora");
            }
        }

        public class caixa_movimentoRow : DataRow
        {
            internal caixa_movimentoRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
