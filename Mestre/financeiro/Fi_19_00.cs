/*
 * Edits a client's financial parameters in empresa_clientes. Enter in txtCNPJ finds the client in
 * diversos by cgc_cic, then loads the first empresa_clientes row for that company and client into
 * text boxes built from colunas. Salvar stays disabled until a client is found. Saving turns each
 * box into a decimal, an int, or null when empty. It then runs an INSERT when no row was loaded
 * and an UPDATE of the loaded row otherwise, binding positional @p parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;

namespace financeiro
{
    /// <summary>
    /// A client's financial parameters (empresa_clientes): interest, fine, discount, protest and write-off codes
    /// and values. The client is looked up by CNPJ (txtCNPJ, Enter); an empty box saves NULL, so the company's
    /// own row applies to that item.
    /// </summary>
    public class Fi_19_00 : Form
    {
        /// <summary>
        /// Public so a caller can preset the text or put a company id in Tag, which Empresa prefers
        /// over the settings value.
        /// </summary>
        public TextBox txtCNPJ = new TextBox { Location = new Point(140, 12), Size = new Size(160, 20) };
        private readonly Label lblNome = new Label { AutoSize = true, Location = new Point(310, 15) };
        private readonly Button btnSalvar = new Button { Text = "Salvar", Location = new Point(140, 330), Size = new Size(100, 27), Enabled = false };
        /// <summary>
        /// Both the column names and the values used in the SQL are enumerated from this one
        /// dictionary, so names and parameter positions line up.
        /// </summary>
        private readonly Dictionary<string, TextBox> campos = new Dictionary<string, TextBox>();
        private readonly comandos_sql Consulta = new comandos_sql();
        private int cliente_id;
        /// <summary>
        /// Null means no empresa_clientes row was found for the client and company, which makes
        /// Salvar insert instead of update.
        /// </summary>
        private object record_id;

        /// <summary>
        /// Each pair holds a column name and a label; the name serves both as the dictionary key
        /// and as the SQL column name.
        /// </summary>
        private static readonly string[,] colunas =
        {
            { "codigo_juro", "Código juros:" }, { "txa_mensal_juro", "Juros (% mês):" }, { "redespacho", "Código multa:" }, { "iss", "Multa:" },
            { "codigo_desconto", "Código desconto:" }, { "txa_mensal_desconto", "Desconto:" }, { "codigo_protesto", "Código protesto:" },
            { "nro_dias_protesto", "Dias protesto:" }, { "cod_dias_baixa", "Código baixa:" }, { "dias_baixa", "Dias baixa:" }
        };

        public Fi_19_00()
        {
            Text = "Parâmetros financeiros do cliente";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(560, 410);
            Controls.Add(new Label { Text = "CNPJ/CPF:", AutoSize = true, Location = new Point(12, 15) });
            Controls.Add(txtCNPJ);
            Controls.Add(lblNome);
            for (int i = 0; i < colunas.GetLength(0); i++)
            {
                // Rows are 28 pixels apart. The last of the ten boxes (i = 9) sits at y = 45 + 252
                // = 297, above the Salvar button at 330.
                Controls.Add(new Label { Text = colunas[i, 1], AutoSize = true, Location = new Point(12, 48 + i * 28) });
                campos[colunas[i, 0]] = new TextBox { Location = new Point(140, 45 + i * 28), Size = new Size(100, 20) };
                Controls.Add(campos[colunas[i, 0]]);
            }
            Controls.Add(btnSalvar);
            txtCNPJ.PreviewKeyDown += txtCNPJ_PreviewKeyDown;
            btnSalvar.Click += btnSalvar_Click;
        }

        private int Empresa
        {
            // A null Tag falls back to the company in the settings.
            get { return Convert.ToInt32(txtCNPJ.Tag ?? Mestre.Properties.Settings.Default.SettingEmpresa); }
        }

        public void txtCNPJ_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            DataTable dtCliente = Consulta.RetornaDataSet("SELECT record_id, nome FROM diversos WHERE cgc_cic = @p0", txtCNPJ.Text.Trim()).Tables[0];
            btnSalvar.Enabled = dtCliente.Rows.Count > 0;
            if (dtCliente.Rows.Count == 0)
            {
                lblNome.Text = "Cliente não encontrado!";
                return;
            }
            cliente_id = Convert.ToInt32(dtCliente.Rows[0]["record_id"]);
            lblNome.Text = dtCliente.Rows[0]["nome"].ToString();
            // ORDER BY record_id with LIMIT 1 picks the lowest id when more than one row matches.
            DataTable dtParametros = Consulta.RetornaDataSet("SELECT * FROM empresa_clientes WHERE empresa_id = @p0 AND cliente_id = @p1 ORDER BY record_id LIMIT 1", Empresa, cliente_id).Tables[0];
            record_id = dtParametros.Rows.Count > 0 ? dtParametros.Rows[0]["record_id"] : null;
            foreach (KeyValuePair<string, TextBox> campo in campos)
                campo.Value.Text = dtParametros.Rows.Count > 0 ? dtParametros.Rows[0][campo.Key].ToString() : "";
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Keys starting with txa, plus iss, are converted to decimal; all others become int.
            List<object> valores = campos.Select(c => c.Value.Text.Trim() == "" ? null : c.Key.StartsWith("txa") || c.Key == "iss" ? (object)Convert.ToDecimal(c.Value.Text) : Convert.ToInt32(c.Value.Text)).ToList();
            List<string> nomes = campos.Keys.ToList();
            if (record_id == null)
            {
                // Example with ten fields: they take @p0 to @p9, empresa takes @p10 and cliente_id
                // takes @p11, matching the column list order.
                valores.AddRange(new object[] { Empresa, cliente_id });
                Consulta.RetornaUpdate("INSERT INTO empresa_clientes (" + string.Join(", ", nomes) + ", empresa_id, cliente_id) VALUES (" +
                    string.Join(", ", Enumerable.Range(0, valores.Count).Select(i => "@p" + i)) + ")", valores.ToArray());
            }
            else
            {
                valores.Add(record_id);
                // record_id is bound last. With ten fields, the SET uses @p0 to @p9 and the WHERE
                // uses @p10.
                Consulta.RetornaUpdate("UPDATE empresa_clientes SET " + string.Join(", ", nomes.Select((n, i) => n + " = @p" + i)) + " WHERE record_id = @p" + nomes.Count, valores.ToArray());
            }
            Close();
        }
    }
}
