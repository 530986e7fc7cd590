using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Mestre.classes
{
    /// <summary>Standard SQL builders and lookups shared by the screens.</summary>
    public class sql_padrao1
    {
        comandos_sql Consulta = new comandos_sql();

        /// <summary>Reserves the next number of counter item (empresa_parametro.campo_valor; 5 = sales order) and returns it.</summary>
        public int NumeroMaximo(int item)
        {
            DataTable dt = Consulta.RetornaDataSet("UPDATE empresa_parametro SET campo_valor = COALESCE(campo_valor, 0) + 1 WHERE empresa_id = @p0 AND item = @p1 RETURNING campo_valor",
                Properties.Settings.Default.SettingEmpresa, item).Tables[0];
            if (dt.Rows.Count == 0)
                throw new Exception("Parâmetro " + item + " não cadastrado!");
            return Convert.ToInt32(dt.Rows[0]["campo_valor"]);
        }

        /// <summary>
        /// The next free number of counter item (31 = title, 19 = nrocomum): one past both the counter and
        /// the highest number already written to its table. Nothing is reserved.
        /// </summary>
        public int PegaNumeroMaximo(int item)
        {
            string maximo = item == 31 ? "SELECT MAX(titulo) FROM titulos WHERE empresa_id = @p0" : "SELECT MAX(nrocomum) FROM corrente WHERE empresa_id = @p0";
            return Convert.ToInt32(Consulta.RetornaDataSet("SELECT COALESCE(GREATEST((SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @p0 AND item = @p1), (" + maximo + ")), 0) + 1",
                Properties.Settings.Default.SettingEmpresa, item).Tables[0].Rows[0][0]);
        }

        /// <summary>Appends an error to erros.log beside the program.</summary>
        public void relata_erros(string formulario, string mensagem, string metodo, string pilha)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "erros.log"),
                DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + formulario + "." + metodo + ": " + mensagem + Environment.NewLine + pilha + Environment.NewLine);
        }

        public List<string> UpdatePedido(dataset.dts4.pedidoDataTable tabela)
        {
            return UpdateTabela(tabela, "pedido");
        }

        public List<string> UpdatePedido_item(dataset.dts4.pedido_itemDataTable tabela)
        {
            return UpdateTabela(tabela, "pedido_item");
        }

        public List<string> UpdateCaixaMovimento(dataset.dts1.caixa_movimentoDataTable tabela)
        {
            return UpdateTabela(tabela, "caixa_movimento");
        }

        public List<string> UpdateSispag(dataset.dts4.sispagDataTable tabela)
        {
            return UpdateTabela(tabela, "sispag");
        }

        /// <summary>
        /// One statement per changed row of a typed table, by its RowState: Added → INSERT (record_id left to the
        /// database, null cells left to their defaults), Modified → UPDATE by record_id, Deleted → DELETE by record_id.
        /// Only the columns the database table has are written, not those a query joined in.
        /// </summary>
        private List<string> UpdateTabela(DataTable tabela, string nome)
        {
            HashSet<string> doBanco = new HashSet<string>(Consulta.RetornaDataSet("SELECT column_name FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = @p0",
                nome).Tables[0].AsEnumerable().Select(r => r[0].ToString()));
            List<string> colunas = tabela.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "record_id" && doBanco.Contains(c)).ToList();
            List<string> sql = new List<string>();
            foreach (DataRow linha in tabela.Rows)
            {
                if (linha.RowState == DataRowState.Added)
                {
                    List<string> preenchidas = colunas.Where(c => linha[c] != DBNull.Value).ToList();
                    sql.Add("INSERT INTO " + nome + " (" + string.Join(", ", preenchidas) + ") VALUES (" + string.Join(", ", preenchidas.Select(c => Literal(linha[c]))) + ")");
                }
                else if (linha.RowState == DataRowState.Modified)
                    sql.Add("UPDATE " + nome + " SET " + string.Join(", ", colunas.Select(c => c + " = " + Literal(linha[c]))) + " WHERE record_id = " + Literal(linha["record_id", DataRowVersion.Original]));
                else if (linha.RowState == DataRowState.Deleted)
                    sql.Add("DELETE FROM " + nome + " WHERE record_id = " + Literal(linha["record_id", DataRowVersion.Original]));
            }
            return sql;
        }

        /// <summary>A value as an SQL literal: quotes doubled, numbers and dates culture-free.</summary>
        private static string Literal(object valor)
        {
            if (valor == null || valor == DBNull.Value)
                return "NULL";
            if (valor is bool)
                return (bool)valor ? "true" : "false";
            if (valor is DateTime)
                return "'" + ((DateTime)valor).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (valor is string || valor is char || valor is Guid)
                return "'" + valor.ToString().Replace("'", "''") + "'";
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        /// <summary>People (diversos) with their addresses of the given types; filtro is appended to the WHERE (alias d) and takes valores as @p1, @p2...</summary>
        public DataTable CarregaDiversos(string filtro, List<string> tipos, params object[] valores)
        {
            return Consulta.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic, de.tipo_endereco AS tipo, de.endereco, de.numero_imovel, de.bairro, de.cidade, de.estado, de.cep, de.complemento " +
                "FROM diversos d JOIN diversos_enderecos de ON de.empresa_id = d.record_id WHERE de.tipo_endereco = ANY(@p0)" + filtro + " ORDER BY d.nome, de.tipo_endereco",
                new object[] { tipos.ConvertAll(Convert.ToInt32).ToArray() }.Concat(valores).ToArray()).Tables[0];
        }

        /// <summary>Changes are logged when the database has the logs table.</summary>
        public bool gera_log()
        {
            return Consulta.RetornaDataSet("SELECT to_regclass('logs') IS NOT NULL").Tables[0].Rows[0][0].Equals(true);
        }

        /// <summary>Makes sure the company has the counters the sales screens number with (5 order, 19 nrocomum, 31 title).</summary>
        public void VerificaParametros(int empresa)
        {
            foreach (int item in new[] { 5, 19, 31 })
                VerificaParametro(item, empresa, false);
        }

        /// <summary>Adds parameter item of the company, with the given status, when it is missing.</summary>
        public void VerificaParametro(int item, int empresa, bool status)
        {
            Consulta.RetornaUpdate("INSERT INTO empresa_parametro (empresa_id, item, status) SELECT @p0, @p1, @p2 " +
                "WHERE NOT EXISTS (SELECT 1 FROM empresa_parametro WHERE empresa_id = @p0 AND item = @p1)", empresa, item, status);
        }
    }
}
