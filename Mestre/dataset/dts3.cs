/*
 * Declares a DataSet with two typed tables, empresa_parametro and nota, each built through
 * tabela_tipada. Columns are added by CLR type and rows are created as the nested row classes.
 * Neither row class adds accessors, so values are read by column name.
 */
using System;
using System.Data;

namespace dataset
{
    /// <summary>Typed DataSet of the company parameters and the fiscal notes.</summary>
    public class dts3 : DataSet
    {
        public dts3()
        {
            DataSetName = "dts3";
            // The field is assigned as the table is added, so the property and
            // Tables["empresa_parametro"] reference one instance; nota follows the same pattern.
            Tables.Add(empresa_parametro = new empresa_parametroDataTable());
            Tables.Add(nota = new notaDataTable());
        }

        public empresa_parametroDataTable empresa_parametro { get; }

        public notaDataTable nota { get; }

        public class empresa_parametroDataTable : tabela_tipada<empresa_parametroRow>
        {
            public empresa_parametroDataTable() : base("empresa_parametro", b => new empresa_parametroRow(b))
            {
                // record_id gets the descending auto-increment from Colunas; the other int columns
                // start as DBNull on a new row.
                Colunas<int>("record_id", "empresa_id", "item", "campo_valor", "usuario", "grupo", "tabela");
                Colunas<bool>("status");
                Colunas<string>("campo_string");
            }
        }

        public class empresa_parametroRow : DataRow
        {
            internal empresa_parametroRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class notaDataTable : tabela_tipada<notaRow>
        {
            public notaDataTable() : base("nota", b => new notaRow(b))
            {
                Colunas<int>("record_id", "empresa_id", "nota", "uso", "modelo_nota", "pedido", "cliente_id");
                Colunas<DateTime>("data_emissao");
                Colunas<bool>("status", "estornada", "nota_paulista");
                Colunas<string>("serie_sat", "protocolo_nfe");
            }
        }

        public class notaRow : DataRow
        {
            internal notaRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
