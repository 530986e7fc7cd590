using System;
using System.Data;

namespace dataset
{
    /// <summary>
    /// Base of the typed tables of dts1 to dts4: the table name, its typed rows and its columns,
    /// which are the columns of the database table of the same name. record_id counts down from
    /// -1, so a new row carries a negative record_id until it is saved.
    /// </summary>
    public abstract class tabela_tipada<T> : TypedTableBase<T> where T : DataRow
    {
        private readonly Func<DataRowBuilder, T> novaLinha;

        protected tabela_tipada(string nome, Func<DataRowBuilder, T> novaLinha)
        {
            TableName = nome;
            this.novaLinha = novaLinha;
        }

        protected void Colunas<C>(params string[] nomes)
        {
            foreach (string nome in nomes)
            {
                DataColumn coluna = Columns.Add(nome, typeof(C));
                if (nome == "record_id")
                {
                    coluna.AutoIncrement = true;
                    coluna.AutoIncrementSeed = -1;
                    coluna.AutoIncrementStep = -1;
                }
            }
        }

        protected override Type GetRowType()
        {
            return typeof(T);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return novaLinha(builder);
        }
    }
}
