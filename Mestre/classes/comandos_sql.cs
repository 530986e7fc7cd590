/*
 * Runs SQL on PostgreSQL through Npgsql. Each call opens a new connection from the
 * ConnectionString setting and closes it on return. Queries come back as a filled DataSet,
 * commands as an affected-row count.
 */
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// The database gateway: every screen sends its SQL through here. Values given after the
    /// SQL go in as parameters @p0, @p1, ...
    /// </summary>
    public class comandos_sql
    {
        private NpgsqlConnection AbreConexao()
        {
            NpgsqlConnection conexao = new NpgsqlConnection(Properties.Settings.Default.ConnectionString);
            conexao.Open();
            return conexao;
        }

        private static NpgsqlCommand Comando(string sql, NpgsqlConnection conexao, object[] valores)
        {
            NpgsqlCommand comando = new NpgsqlCommand(sql, conexao);
            // Value i binds to @p{i} in the order given, so the SQL must use @p0, @p1 and so on;
            // null is sent as DBNull.
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("p" + i, valores[i] ?? System.DBNull.Value);
            return comando;
        }

        public DataSet RetornaDataSet(string sql, params object[] valores)
        {
            using (NpgsqlConnection conexao = AbreConexao())
            {
                DataSet ds = new DataSet();
                new NpgsqlDataAdapter(Comando(sql, conexao, valores)).Fill(ds);
                return ds;
            }
        }

        public long RetornaUpdate(string sql, params object[] valores)
        {
            using (NpgsqlConnection conexao = AbreConexao())
                return Comando(sql, conexao, valores).ExecuteNonQuery();
        }

        /// <summary>Runs every statement in one transaction; returns the rows affected by all.</summary>
        public long RetornaUpdate(List<string> sql)
        {
            using (NpgsqlConnection conexao = AbreConexao())
            using (NpgsqlTransaction transacao = conexao.BeginTransaction())
            {
                long linhas = 0;
                foreach (string comando in sql)
                    linhas += new NpgsqlCommand(comando, conexao, transacao).ExecuteNonQuery();
                // Commit runs only after every statement succeeded; an exception leaves the using
                // block first, and disposing the uncommitted transaction rolls all of them back.
                transacao.Commit();
                return linhas;
            }
        }
    }
}
