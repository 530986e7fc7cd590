/*
 * Builds a WinForms screen where the user picks which invoice source, grouping, ordering, tax
 * options and date mode to use, and narrows the selection by products, CFOPs and customers. Each
 * of the three filter lists lives in its own DataTable, bound through a BindingSource to a grid.
 * Each list is loaded from and saved to a pipe-separated text file beside the executable. Products
 * and CFOPs are added by typing a code that is looked up in the database, and customers are added
 * from a combo filled with the company's customers. The Shown handler builds the table schemas,
 * binds them, reloads the saved lists and restores the last options from custom_settings, so it
 * must run before any list is edited.
 */
namespace financeiro2
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Mestre.classes;
    using Mestre.Properties;
    using Meus_Controles;
    using Newtonsoft.Json;
    using padrao;

    public partial class Fn_15_00 : Form_pai2
    {
        /// <summary>
        /// Company key read from Settings.Default in the Shown handler; every product, customer and
        /// price-table query filters on it, so it is zero until the form has been shown.
        /// </summary>
        int Empresa_id;
        /// <summary>
        /// Per-form settings store keyed by the form's Name; the Shown handler reads the saved
        /// option values back from it.
        /// </summary>
        custom_settings config;

        public Fn_15_00()
        {
            this.InitializeComponent();
            this.config = new custom_settings(base.Name);
        }

        /// <summary>
        /// Fills the customer combo with the customers linked to the current company through
        /// empresa_clientes, skipping tipo_cadastro 7 and sorted by name. The display text joins
        /// name and CPF/CNPJ, for example "ACME - 123", while the value is record_id. The combo is
        /// bound through clientes_bindingSource, so that source's Current row follows the combo
        /// selection, which btn_add_cliente_Click relies on.
        /// </summary>
        private void Carrega_clientes()
        {
            DataTable dt = this.sql_.RetornaDataSet("SELECT d.record_id, d.nome || ' - ' || d.cgc_cic AS nome, d.cgc_cic FROM diversos d,empresa_clientes ec WHERE empresa_id =" + (object) this.Empresa_id + " AND tipo_cadastro not in (7) AND d.record_id = ec.cliente_id ORDER BY d.nome").Tables[0];
            this.clientes_bindingSource.DataSource = dt;
            this.combo_clientes.DataSource = this.clientes_bindingSource;
            this.combo_clientes.DisplayMember = "nome";
            this.combo_clientes.ValueMember = "record_id";
        }

        /// <summary>
        /// Sums "quantidade" per "nome" and returns one row per name with its total and a 1-based
        /// rank, highest total first. For example, rows A 2, B 5, A 4 give A 6 rank 1 and B 5 rank
        /// 2. The sum is computed once for ordering and again for the output. Groups with equal
        /// totals keep the order in which their names first appear, because LINQ ordering is
        /// stable. A null or empty name is written as "".
        /// </summary>
        public DataTable SomaCliente(DataTable dtMarkas)
        {
            var ordenados = from grp in dtMarkas.AsEnumerable().GroupBy(row => row.Field<string>("nome"))
                            orderby grp.Sum(r => r.Field<double>("quantidade")) descending
                            select new { Id = grp.Key, Sum = grp.Sum(r => r.Field<double>("quantidade")) };

            DataTable dtagrupado = new DataTable();
            dtagrupado.Columns.Add("nome", typeof(string));
            dtagrupado.Columns.Add("quantidade", typeof(double));
            dtagrupado.Columns.Add("rank", typeof(int));

            // The rank follows enumeration order, so it matches the descending sort. Tied totals
            // still get distinct consecutive ranks.
            int i = 1;
            foreach (var item in ordenados)
            {
                DataRow row = dtagrupado.NewRow();
                row["nome"] = string.IsNullOrEmpty(item.Id) ? "" : item.Id;
                row["quantidade"] = item.Sum;
                row["rank"] = i;
                dtagrupado.Rows.Add(row);
                i++;
            }
            return dtagrupado;
        }

        /// <summary>
        /// Setup runs here and not in the constructor. Columns are added to each DataTable before
        /// it is bound and before its saved file is loaded, because the loaders write rows by
        /// column name. Because columns are added on every call, this handler must run only once
        /// per form instance.
        /// </summary>
        private void Fn_15_00_Shown(object sender, EventArgs e)
        {
            // Empresa_id must be set before Carrega_clientes and the price-table query below, both
            // of which filter on it.
            this.Empresa_id = Settings.Default.SettingEmpresa;
            this.cb_ordem.SelectedIndex = 0;
            this.Carrega_clientes();
            this.btnTabelaVenda.Visible = false;
            this.dtLista.Columns.Add("codigo", typeof(string));
            this.dtLista.Columns.Add("produto", typeof(string));
            this.lista_bindingSource.DataSource = this.dtLista;
            this.grid_produtos.DataSource = this.lista_bindingSource;
            this.Carrega_lista_salva_produtos();
            this.dt_lista_cfops.Columns.Add("codigo", typeof(short));
            this.dt_lista_cfops.Columns.Add("descricao", typeof(string));
            this.cfop_bindingSource.DataSource = this.dt_lista_cfops;
            this.grid_cfop.DataSource = this.cfop_bindingSource;
            this.Carrega_lista_salva_cfops();
            // Calls the customer radio-button handler with the same sender and args, so the
            // customer panel starts in the state that handler sets.
            this.rb_todos_clientes_Click(sender, e);
            this.Verifica_radiobuttons();
            this.dt_lista_clientes.Columns.Add("record_id", typeof(int));
            this.dt_lista_clientes.Columns.Add("nome", typeof(string));
            this.dt_lista_clientes.Columns.Add("cgc_cic", typeof(string));
            this.lista_clientes_bindingSource.DataSource = this.dt_lista_clientes;
            this.grid_clientes.DataSource = this.lista_clientes_bindingSource;
            this.Carrega_lista_salva_clientes();

            // Reloads the distinct price tables of the company. Table 1 is preselected and every
            // other table is unselected. The "selecionado" column is expected to exist already in
            // dtTabelas.
            this.dtTabelas.Rows.Clear();
            // Merge with preserveChanges true and MissingSchemaAction.Add copies the query rows
            // into the existing table and adds any column the table lacks.
            this.dtTabelas.Merge(this.sql_.RetornaDataSet("SELECT distinct tabela  FROM estoque_venda  WHERE empresa_id = " + this.Empresa_id + " ORDER BY tabela").Tables[0], true, MissingSchemaAction.Add);
            for (int idx = 0; idx < this.dtTabelas.Rows.Count; idx++)
            {
                if (Convert.ToInt16(this.dtTabelas.Rows[idx]["tabela"]) == 1)
                    this.dtTabelas.Rows[idx]["selecionado"] = true;
                else
                    this.dtTabelas.Rows[idx]["selecionado"] = false;
            }

            // Restores the saved options. Any exception is swallowed, such as a missing key or a
            // non-numeric value, so every option after the failing read keeps its designer
            // default. A value outside the listed codes changes nothing.
            try
            {
                // tipo_consulta codes: 1 is NF-e, 2 is RPS, 3 is CF-e and 4 is orders.
                if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_consulta")) == 1)
                    this.rb_nfe.Checked = true;
                else if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_consulta")) == 2)
                    this.rb_rps.Checked = true;
                else if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_consulta")) == 3)
                    this.rbCFe.Checked = true;
                else if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_consulta")) == 4)
                    this.rb_pedidos.Checked = true;

                if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_ordem2")) == 1)
                    this.rb_crescente.Checked = true;
                else if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_ordem2")) == 2)
                    this.rb_decrescente.Checked = true;

                if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_agrupa")) == 1)
                    this.rb_agrupa_cliente.Checked = true;
                else if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_agrupa")) == 2)
                    this.rb_agrupa_cfop.Checked = true;
                else if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_agrupa")) == 3)
                    this.rb_nao_agrupa.Checked = true;
                else if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_agrupa")) == 4)
                    this.rb_agrupa_ncm.Checked = true;

                // Unlike the other options, these are two independent ifs. Only codes 1 and 2
                // select a date mode.
                if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_filtro")) == 1)
                    this.rb_periodo.Checked = true;
                if (Convert.ToInt32(this.config.RetornaPropriedade("tipo_filtro")) == 2)
                    this.rb_mes.Checked = true;
                this.ck_ipi.Checked = Convert.ToBoolean(this.config.RetornaPropriedade("ipi"));
                this.ck_desconto.Checked = Convert.ToBoolean(this.config.RetornaPropriedade("desconto"));
                this.ck_st_icms.Checked = Convert.ToBoolean(this.config.RetornaPropriedade("icmsst"));
                this.ck_icms.Checked = Convert.ToBoolean(this.config.RetornaPropriedade("icms"));
                // Restores the sort column by text. ComboBox.Text only selects an item when the
                // text matches one, and otherwise leaves the previous selection from the start of
                // this handler.
                this.cb_ordem.Text = this.config.RetornaPropriedade("tipo_ordem").ToString();
            }
            catch { }
        }

        /// <summary>
        /// Each of the three tab handlers shows one panel and hides the other two. The active
        /// button's Y moves from 0x4b to 50, which raises it above its neighbours, and its text is
        /// centered vertically. The other two handlers follow the same pattern.
        /// </summary>
        private void btn_produtos_Click(object sender, EventArgs e)
        {
            this.btn_produtos.Location = new Point(0x80, 50);
            this.btn_produtos.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_clientes.Location = new Point(0x12, 0x4b);
            this.btn_clientes.TextAlign = ContentAlignment.TopCenter;
            this.btn_cfops.Location = new Point(0xee, 0x4b);
            this.btn_cfops.TextAlign = ContentAlignment.TopCenter;
            this.panel_produtos.Visible = true;
            this.panel_cfops.Visible = false;
            this.panel_clientes.Visible = false;
        }

        private void btn_cfops_Click(object sender, EventArgs e)
        {
            this.btn_produtos.Location = new Point(0x80, 0x4b);
            this.btn_produtos.TextAlign = ContentAlignment.TopCenter;
            this.btn_clientes.Location = new Point(0x12, 0x4b);
            this.btn_clientes.TextAlign = ContentAlignment.TopCenter;
            this.btn_cfops.Location = new Point(0xee, 50);
            this.btn_cfops.TextAlign = ContentAlignment.MiddleCenter;
            this.panel_produtos.Visible = false;
            this.panel_cfops.Visible = true;
            this.panel_clientes.Visible = false;
            // Puts the cursor straight into the CFOP box. Its Enter handler clears the box and
            // turns the text navy for typing.
            this.txt_cfop.Focus();
            this.txt_cfop.SelectAll();
        }

        private void btn_clientes_Click(object sender, EventArgs e)
        {
            this.btn_produtos.Location = new Point(0x80, 0x4b);
            this.btn_produtos.TextAlign = ContentAlignment.TopCenter;
            this.btn_clientes.Location = new Point(0x12, 50);
            this.btn_clientes.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cfops.Location = new Point(0xee, 0x4b);
            this.btn_cfops.TextAlign = ContentAlignment.TopCenter;
            this.panel_produtos.Visible = false;
            this.panel_cfops.Visible = false;
            this.panel_clientes.Visible = true;
        }

        /// <summary>
        /// Rebuilds dtLista from vendas_por_produtos.txt in the executable's folder, one
        /// "code|name" line per product. For example, "ABC|Widget" becomes codigo ABC and produto
        /// Widget. A line without '|' throws IndexOutOfRangeException. A missing file leaves the
        /// list empty.
        /// </summary>
        private void Carrega_lista_salva_produtos()
        {
            this.dtLista.Clear();
            // CodeBase is a file URI, so the directory string keeps a "file:" prefix. The Replace
            // calls below strip it to leave a plain path for File.Exists and File.ReadAllLines.
            string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            string path = Path.Combine(directoryName, "vendas_por_produtos.txt");
            path = path.Replace("file:\\", "").Replace("file:", "");
            if (File.Exists(path))
            {
                string[] collection = File.ReadAllLines(path);
                int num2 = 0;
                while (num2 < collection.Count<string>())
                {
                    string[] strArray2 = collection[num2].Split(new char[] { '|' });
                    DataRow row = this.dtLista.NewRow();
                    row["codigo"] = strArray2[0];
                    row["produto"] = strArray2[1];
                    this.dtLista.Rows.Add(row);
                    this.txt_codigo.Focus();
                    this.txt_codigo.SelectAll();
                    num2++;
                }
            }
        }

        /// <summary>
        /// With Leave, this gives the box a placeholder: a gray hint text while the box is empty,
        /// cleared on entry. Entering also clears any real code left in the box.
        /// </summary>
        private void txt_codigo_Enter(object sender, EventArgs e)
        {
            this.txt_codigo.Clear();
            this.txt_codigo.ForeColor = Color.Navy;
        }

        /// <summary>
        /// Restores the gray hint only when the box is left blank, so a typed code stays in place.
        /// </summary>
        private void txt_codigo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txt_codigo.Text.Trim()))
            {
                this.txt_codigo.Text = "Insira aqui o código do produto";
                this.txt_codigo.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Runs the lookup when focus leaves the box, but skips empty input and the hint text so
        /// that the placeholder is never searched.
        /// </summary>
        private void txt_codigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_codigo.Text.Trim()) && (this.txt_codigo.Text.Trim() != "Insira aqui o código do produto"))
            {
                this.pesquisa_produto(this.txt_codigo.Text.Trim());
            }
        }

        /// <summary>
        /// Adds one product to dtLista by exact code. A code already in the list is ignored without
        /// a message. Otherwise the code is looked up in estoque for the current company. A hit
        /// appends code and name, and a miss shows a warning and reselects the box.
        /// </summary>
        private void pesquisa_produto(string codigo)
        {
            // Doubling single quotes keeps a code such as O'1 a valid literal, both in the
            // DataTable.Select expression and in the SQL text.
            string codigoEscapado = codigo.Replace("'", "''");
            if (this.dtLista.Select("codigo = '" + codigoEscapado + "'").Count<DataRow>() == 0)
            {
                DataTable table = this.sql_.RetornaDataSet("SELECT codigo, nome AS produto FROM estoque WHERE empresa_id =" + this.Empresa_id + " AND codigo = '" + codigoEscapado + "'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    DataRow row = this.dtLista.NewRow();
                    row["codigo"] = table.Rows[0]["codigo"].ToString();
                    row["produto"] = table.Rows[0]["produto"].ToString();
                    this.dtLista.Rows.Add(row);
                    this.txt_codigo.Focus();
                    this.txt_codigo.SelectAll();
                }
                else
                {
                    this.txt_codigo.SelectAll();
                    this.txt_codigo.Focus();
                    MessageBox.Show("Produto não encontrado, verifíque o código e tente novamente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Enables the product code box, grid and list buttons only for the per-product mode, and
        /// focuses the box for typing. If neither radio button is checked, the controls keep their
        /// current state.
        /// </summary>
        private void Verifica_radiobuttons()
        {
            if (this.rb_todos.Checked)
            {
                this.txt_codigo.Enabled = false;
                this.grid_produtos.Enabled = false;
                this.btn_salvar_lista.Enabled = false;
                this.btn_limpar_lista.Enabled = false;
            }
            else if (this.rb_por_produto.Checked)
            {
                this.txt_codigo.Enabled = true;
                this.grid_produtos.Enabled = true;
                this.btn_salvar_lista.Enabled = true;
                this.btn_limpar_lista.Enabled = true;
                this.txt_codigo.Focus();
                this.txt_codigo.SelectAll();
            }
        }

        /// <summary>
        /// Enter on a non-empty box is turned into Tab. Moving focus fires Validating, which runs
        /// the product lookup.
        /// </summary>
        private void txt_codigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_codigo.Text.Trim()) && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return)))
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void rb_todos_Click(object sender, EventArgs e)
        {
            this.Verifica_radiobuttons();
        }

        /// <summary>
        /// Clicking the delete image column removes the current row of the binding source. Rows
        /// added in this session are still in the Added state, so Delete removes them from dtLista
        /// entirely.
        /// </summary>
        private void grid_produtos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.grid_produtos.Columns["Excluir"].Index)
            {
                ((DataRowView)this.lista_bindingSource.Current).Delete();
            }
        }

        /// <summary>
        /// Overwrites vendas_por_produtos.txt with one "codigo|produto" line per grid row, the
        /// format that Carrega_lista_salva_produtos reads back. With an empty grid nothing is
        /// written and any previously saved file stays in place.
        /// </summary>
        private void btn_salvar_lista_Click(object sender, EventArgs e)
        {
            if (this.grid_produtos.Rows.Count > 0)
            {
                string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string path = Path.Combine(directoryName, "vendas_por_produtos.txt");
                path = path.Replace("file:\\", "").Replace("file:", "");
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // Deleting, creating and then appending gives the same result as a plain
                // overwrite. The file is empty before the first line is written.
                File.Create(path).Close();
                TextWriter writer = File.AppendText(path);
                for (int i = 0; i < this.grid_produtos.Rows.Count; i++)
                {
                    writer.WriteLine(this.grid_produtos.Rows[i].Cells["codigo"].Value.ToString() + "|" + this.grid_produtos.Rows[i].Cells["produto"].Value.ToString());
                }
                writer.Close();
                MessageBox.Show("Lista salva com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only clears the in-memory list. The saved file is left unchanged until the list is saved
        /// again.
        /// </summary>
        private void btn_limpar_lista_Click(object sender, EventArgs e)
        {
            this.dtLista.Clear();
        }

        /// <summary>
        /// Rebuilds the CFOP list from vendas_por_produtos_cfops.txt as "code|description" lines.
        /// The codigo column is typed short, so the DataTable converts the text on assignment, and
        /// a code that is not a number or is out of short range throws.
        /// </summary>
        private void Carrega_lista_salva_cfops()
        {
            this.dt_lista_cfops.Clear();
            string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            string path = Path.Combine(directoryName, "vendas_por_produtos_cfops.txt");
            path = path.Replace("file:\\", "").Replace("file:", "");
            if (File.Exists(path))
            {
                string[] collection = File.ReadAllLines(path);
                int num2 = 0;
                while (num2 < collection.Count<string>())
                {
                    string[] strArray2 = collection[num2].Split(new char[] { '|' });
                    DataRow row = this.dt_lista_cfops.NewRow();
                    row["codigo"] = strArray2[0];
                    row["descricao"] = strArray2[1];
                    this.dt_lista_cfops.Rows.Add(row);
                    num2++;
                }
            }
        }

        /// <summary>
        /// Adds a CFOP by numeric code. Non-numeric text is rejected first with the same "not
        /// found" message, so only digits reach the Select filter and the query. A code already in
        /// the list is not added again. Instead the grid moves to the existing row through the
        /// binding source position.
        /// </summary>
        private void Pesquisa_cfop(string codigo)
        {
            long numero;
            if (!long.TryParse(codigo, out numero))
            {
                MessageBox.Show("CFOP não encontrada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.dt_lista_cfops.Select("codigo =" + codigo).Count<DataRow>() == 0)
            {
                DataTable table = this.sql_.RetornaDataSet("SELECT codigo,descricao FROM cfo WHERE codigo =" + this.txt_cfop.Text).Tables[0];
                if (table.Rows.Count > 0)
                {
                    DataRow row = this.dt_lista_cfops.NewRow();
                    row["codigo"] = table.Rows[0]["codigo"].ToString();
                    row["descricao"] = table.Rows[0]["descricao"].ToString();
                    this.dt_lista_cfops.Rows.Add(row);
                    // After a successful add the box is emptied and refocused, ready for the next
                    // code.
                    this.txt_cfop.Clear();
                    this.txt_cfop.Focus();
                    this.txt_cfop.SelectAll();
                }
                else
                {
                    MessageBox.Show("CFOP não encontrada!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                this.cfop_bindingSource.Position = this.cfop_bindingSource.Find("codigo", codigo);
            }
        }

        /// <summary>
        /// Same placeholder pattern as the product code box, with a CFOP hint text.
        /// </summary>
        private void txt_cfop_Enter(object sender, EventArgs e)
        {
            this.txt_cfop.Clear();
            this.txt_cfop.ForeColor = Color.Navy;
        }

        private void txt_cfop_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txt_cfop.Text.Trim()))
            {
                this.txt_cfop.Text = "Insira aqui o código da CFOP";
                this.txt_cfop.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Looks up the CFOP when focus leaves the box, skipping empty input and the hint text.
        /// </summary>
        private void txt_cfop_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_cfop.Text.Trim()) && (this.txt_cfop.Text.Trim() != "Insira aqui o código da CFOP"))
            {
                this.Pesquisa_cfop(this.txt_cfop.Text.Trim());
            }
        }

        /// <summary>
        /// Enter is turned into Tab here too, which fires Validating. The emptiness check reads
        /// txt_codigo, not txt_cfop.
        /// </summary>
        private void txt_cfop_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txt_codigo.Text.Trim()) && ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return)))
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Removes the current row of the CFOP list when its delete image column is clicked. Rows
        /// added since loading are dropped outright.
        /// </summary>
        private void grid_cfop_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.grid_cfop.Columns["excluir_cfop"].Index)
            {
                ((DataRowView)this.cfop_bindingSource.Current).Delete();
            }
        }

        /// <summary>
        /// Writes the CFOP grid to vendas_por_produtos_cfops.txt as "cfop|descricao_cfop" lines,
        /// which the loader reads as code and description. An empty grid leaves any existing file
        /// unchanged.
        /// </summary>
        private void btn_salva_lista_cfop_Click(object sender, EventArgs e)
        {
            if (this.grid_cfop.Rows.Count > 0)
            {
                string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string path = Path.Combine(directoryName, "vendas_por_produtos_cfops.txt");
                path = path.Replace("file:\\", "").Replace("file:", "");
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                File.Create(path).Close();
                TextWriter writer = File.AppendText(path);
                for (int i = 0; i < this.grid_cfop.Rows.Count; i++)
                {
                    writer.WriteLine(this.grid_cfop.Rows[i].Cells["cfop"].Value.ToString() + "|" + this.grid_cfop.Rows[i].Cells["descricao_cfop"].Value.ToString());
                }
                writer.Close();
                MessageBox.Show("Lista salva com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Clears only the in-memory CFOP list. The saved file stays as it was.
        /// </summary>
        private void btn_limpa_lista_cfop_Click(object sender, EventArgs e)
        {
            this.dt_lista_cfops.Clear();
        }

        /// <summary>
        /// Rebuilds the customer list from vendas_por_produtos_clientes.txt. The file field order
        /// is record_id, cgc_cic, nome, which differs from the column order. A line with fewer than
        /// three fields throws IndexOutOfRangeException.
        /// </summary>
        private void Carrega_lista_salva_clientes()
        {
            this.dt_lista_clientes.Clear();
            string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            string path = Path.Combine(directoryName, "vendas_por_produtos_clientes.txt");
            path = path.Replace("file:\\", "").Replace("file:", "");
            if (File.Exists(path))
            {
                string[] collection = File.ReadAllLines(path);
                int num2 = 0;
                while (num2 < collection.Count<string>())
                {
                    string[] strArray2 = collection[num2].Split(new char[] { '|' });
                    DataRow row = this.dt_lista_clientes.NewRow();
                    row["record_id"] = strArray2[0];
                    row["cgc_cic"] = strArray2[1];
                    row["nome"] = strArray2[2];
                    this.dt_lista_clientes.Rows.Add(row);
                    num2++;
                }
            }
        }

        /// <summary>
        /// Appends the customer selected in the combo to the list unless its record_id is already
        /// present. Nothing happens when nothing is selected. The combo and clientes_bindingSource
        /// share position, so Current is the selected customer, and the copied nome keeps the "name
        /// - document" text built in Carrega_clientes.
        /// </summary>
        private void btn_add_cliente_Click(object sender, EventArgs e)
        {
            if (this.combo_clientes.SelectedIndex > -1)
            {
                if (this.dt_lista_clientes.Select("record_id =" + this.combo_clientes.SelectedValue).Count<DataRow>() == 0)
                {
                    DataRow row = this.dt_lista_clientes.NewRow();
                    row["record_id"] = ((DataRowView)this.clientes_bindingSource.Current)["record_id"];
                    row["nome"] = ((DataRowView)this.clientes_bindingSource.Current)["nome"];
                    row["cgc_cic"] = ((DataRowView)this.clientes_bindingSource.Current)["cgc_cic"];
                    this.dt_lista_clientes.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Removes the current customer row when its delete image column is clicked.
        /// </summary>
        private void grid_clientes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == this.grid_clientes.Columns["excluir_cliente"].Index)
            {
                ((DataRowView)this.lista_clientes_bindingSource.Current).Delete();
            }
        }

        #region Member fields
        private Re_05_00 re_05_00;
        private DateTimePicker date_mes;
        private DateTimePicker date_final;
        private Grid3 grid_produtos;
        private TextBox txt_codigo;
        private Panel panel_produtos;
        private RadioButton rb_por_produto;
        private RadioButton rb_todos;
        private Button_2 btn_produtos;
        private Button_2 btn_cfops;
        private Panel panel_cfops;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn produto;
        private DataGridViewImageColumn Excluir;
        private BindingSource lista_bindingSource;
        private Button_2 btn_salvar_lista;
        private Label label2;
        private Label label1;
        private Button_2 btn_limpar_lista;
        private Label label5;
        private Label label3;
        private Label label4;
        private Button_2 btn_limpa_lista_cfop;
        private Button_2 btn_salva_lista_cfop;
        private TextBox txt_cfop;
        private Grid3 grid_cfop;
        private BindingSource cfop_bindingSource;
        private Panel panel1;
        private RadioButton rb_mes;
        private RadioButton rb_periodo;
        private Panel panel2;
        private Label label7;
        private Panel panel3;
        private Label label6;
        private DateTimePicker date_inicial;
        private Panel panel4;
        private Label label8;
        private Button_2 btn_clientes;
        private Panel panel_clientes;
        private ComboBox combo_clientes;
        private Label label9;
        private Label label10;
        private Grid3 grid_clientes;
        private BindingSource clientes_bindingSource;
        private Label label12;
        private Label label11;
        private BindingSource lista_clientes_bindingSource;
        private DataGridViewTextBoxColumn cfop;
        private DataGridViewTextBoxColumn descricao_cfop;
        private DataGridViewImageColumn excluir_cfop;
        private DataGridViewTextBoxColumn cgc_cic;
        private DataGridViewTextBoxColumn record_id;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewImageColumn excluir_cliente;
        private RadioButton rb_por_cliente;
        private RadioButton rb_todos_clientes;
        private CheckBox ck_ipi;
        private CheckBox ck_st_icms;
        private CheckBox ck_desconto;
        private Panel panel5;
        private Panel panel6;
        private Label label13;
        private Panel panel7;
        private RadioButton rb_nao_agrupa;
        private RadioButton rb_agrupa_cfop;
        private RadioButton rb_agrupa_cliente;
        private Panel panel8;
        private Label label14;
        private Panel panel9;
        private ComboBox cb_ordem;
        private RadioButton rb_decrescente;
        private RadioButton rb_crescente;
        private Panel panel10;
        private Label label16;
        private CheckBox ck_icms;
        private Panel panel11;
        private RadioButton rb_rps;
        private RadioButton rb_nfe;
        private Panel panel12;
        private Label label17;
        private Panel panel_nfe;
        private RadioButton rb_pedidos;
        private Panel panel14;
        private ComboBox cb_tipo_pedido;
        private Panel panel15;
        private Label label15;
        private Panel panel_pedidos;
        private RadioButton rbCFe;
        private BotaoGrad2 btn_relatorio;
        private BotaoGrad2 btn_limpar_lista_clientes;
        private BotaoGrad2 btn_salvar_lista_clientes;
        private BotaoGrad2 btn_add_cliente;
        private RadioButton rbNaoFaturado;
        private CheckBox ckEstoqueMaior;
        private CheckBox ckIncMenorDtFinal;
        private ToolTip toolTip1;
        private RadioButton rb_agrupa_ncm;
        private BotaoGrad2 btnTabelaVenda;
        private Panel pnTabVenda;
        private Panel panel16;
        private Label label18;
        private Grid3 grid31;
        private DataGridViewCheckBoxColumn selecionadoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn tabelaDataGridViewTextBoxColumn;
        private PictureBox picFecharTabVenda;
        private CheckBox ckSuprimirEstoque;
        public BotaoGrad2 btnLocProd;
        private RadioButton rbNfce;

        private string filtro_clientes_WHERE = "";
        private string filtro_clientes_FROM = "";
        private string filtro_clientes_SELECT = "";
        private string filtro_clientes_GROUP_BY = "";
        private string filtro_produtos = "";
        private string filtro_cfo = "";
        private string filtro_cfo_SELECT = "";
        private string filtro_cfo_Group_BY = "";
        private string filtro_data = "";
        private string order_cliente = "";
        private string order_cfop = "";
        private string Order_BY_combo = "";
        /// <summary>
        /// Product filter list with codigo and produto columns, added in the Shown handler and
        /// bound to grid_produtos.
        /// </summary>
        private DataTable dtLista = new DataTable();
        /// <summary>
        /// CFOP filter list; codigo is short so that the numeric Select in Pesquisa_cfop compares
        /// numbers.
        /// </summary>
        private DataTable dt_lista_cfops = new DataTable();
        /// <summary>
        /// Customer filter list keyed by record_id, which btn_add_cliente_Click uses to avoid
        /// duplicates.
        /// </summary>
        private DataTable dt_lista_clientes = new DataTable();
        /// <summary>
        /// Database helper shared by every query in this form.
        /// </summary>
        private comandos_sql sql_ = new comandos_sql();
        private System.ComponentModel.IContainer components = null;

        private DataSet ds;
        /// <summary>
        /// Price tables of the company, one row per distinct tabela plus a "selecionado" flag that
        /// the Shown handler sets to true only for table 1.
        /// </summary>
        private DataTable dtTabelas;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        #endregion
    }
}
