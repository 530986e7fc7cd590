/*
 * Builds the SQL fragments of a sales report filtered by clients, products, CFOPs and dates and
 * sorted by a chosen column, and runs the product lookup and client list controls. Each Verifica_
 * method resets, then fills, form fields such as filtro_*, order_* and Order_BY_combo with text
 * over the aliases n, ni, d and e. SELECT, GROUP BY and ORDER BY fragments end in a comma so more
 * columns can follow. The grouping radio buttons decide which column is aliased marca, and the
 * client grid can be saved as record_id|cgc_cic|nome lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro2 {
    public partial class Fn_15_00 : Meus_Controles.Form_pai2 {
        private void btn_salvar_lista_clientes_Click(object sender, EventArgs e)
        {
            // An empty grid writes nothing and leaves any earlier file as it was.
            if(grid_clientes.Rows.Count > 0)
            {
                // CodeBase is a file: URI, so GetDirectoryName yields a path still prefixed with
                // "file:\", which the Replace below strips.
                string dir = System.IO.Path.GetDirectoryName(
                System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                string caminho = System.IO.Path.Combine(dir, "vendas_por_produtos_clientes.txt");
                caminho = caminho.Replace(@"file:\", "");

                if (System.IO.File.Exists(caminho))
                    System.IO.File.Delete(caminho);

                // File.Create returns an open stream, closed at once so AppendText can open the
                // file. This name is relative, so it resolves against the process's current
                // directory.
                System.IO.File.Create("vendas_por_produtos_clientes.txt").Close();
                System.IO.TextWriter writer2 = System.IO.File.AppendText("vendas_por_produtos_clientes.txt");
                for (int i = 0; i < grid_clientes.Rows.Count; i++)
                {

                    // One line per client in the form record_id|cgc_cic|nome; for example, a
                    // client with record_id 57 gives a line starting "57|".
                    writer2.WriteLine(grid_clientes.Rows[i].Cells["record_id"].Value.ToString() + "|" +
                        grid_clientes.Rows[i].Cells["cgc_cic"].Value.ToString() + "|" +
                        grid_clientes.Rows[i].Cells["nome"].Value.ToString());

                }
                writer2.Close();
                MessageBox.Show("Lista salva com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_limpar_lista_clientes_Click(object sender, EventArgs e)
        {
            dt_lista_clientes.Clear();
        }

        private void rb_todos_clientes_Click(object sender, EventArgs e)
        {
            // With "all clients" checked, the list controls are disabled; with "per client"
            // checked, they are enabled. If neither is checked, nothing changes.
            if (rb_todos_clientes.Checked)
            {
                combo_clientes.Enabled = false;
                grid_clientes.Enabled = false;
                btn_add_cliente.Enabled = false;
                btn_salvar_lista_clientes.Enabled = false;
                btn_limpar_lista_clientes.Enabled = false;
            }
            else if (rb_por_cliente.Checked)
            {
                combo_clientes.Enabled = true;
                grid_clientes.Enabled = true;
                btn_add_cliente.Enabled = true;
                btn_salvar_lista_clientes.Enabled = true;
                btn_limpar_lista_clientes.Enabled = true;
            }
        }

        private void Verifica_clientes()
        {
            // Every fragment is reset first so that a client filter from an earlier run never
            // carries over once the options change.
            filtro_clientes_SELECT = "";
            filtro_clientes_WHERE = "";
            filtro_clientes_FROM = "";
            filtro_clientes_GROUP_BY = "";
            order_cliente = "";

            if (rb_por_cliente.Checked)
            {
                string codigo = "";
                // Builds the IN list from the grid's record_ids. For example, rows 3, 8 and 15
                // give "3,8,15".
                for (int i = 0; i < grid_clientes.Rows.Count; i++)
                {
                    codigo = codigo.Length == 0 ? grid_clientes.Rows[i].Cells["record_id"].Value.ToString() :
                       codigo + "," + grid_clientes.Rows[i].Cells["record_id"].Value.ToString();
                }

                order_cliente = "d.nome,";
                // When grouping by client, the client name also serves as marca, the grouping
                // column, ahead of cgc_cic and nome.
                filtro_clientes_SELECT = rb_agrupa_cliente.Checked ? "d.nome AS marca,d.cgc_cic, d.nome," :
                    "d.nome,d.cgc_cic,";
                filtro_clientes_GROUP_BY = "d.nome,d.cgc_cic,";
                filtro_clientes_FROM = "diversos d,";
                filtro_clientes_WHERE = " AND n.cliente_id = d.record_id AND n.cliente_id in(" + codigo + ")";
            }
            else
            {
                order_cliente = rb_agrupa_cliente.Checked ? "d.nome," : "";
                filtro_clientes_SELECT = rb_agrupa_cliente.Checked ? "d.nome AS marca,d.cgc_cic,d.nome ," : "";
                filtro_clientes_GROUP_BY = rb_agrupa_cliente.Checked ? "d.nome, d.cgc_cic," : "";
                filtro_clientes_FROM = rb_agrupa_cliente.Checked ? "diversos d," : "";
                filtro_clientes_WHERE = rb_agrupa_cliente.Checked ? " AND n.cliente_id = d.record_id " : "";
            }

            if (rb_agrupa_cfop.Checked && !rb_por_cliente.Checked)
            {
                order_cliente = rb_agrupa_cliente.Checked ? "d.nome," : "";
                filtro_clientes_SELECT = rb_agrupa_cliente.Checked ? "d.nome AS marca,d.cgc_cic,d.nome ," : "";
                filtro_clientes_GROUP_BY = rb_agrupa_cliente.Checked ? "d.nome, d.cgc_cic," : "";
                filtro_clientes_FROM = rb_agrupa_cliente.Checked ? "diversos d," : "";
                filtro_clientes_WHERE = rb_agrupa_cliente.Checked ? " AND n.cliente_id = d.record_id " : "";
            }
            else if (rb_agrupa_ncm.Checked)
            {
                // NCM grouping replaces the fragments: marca becomes e.cf_codigo and the client
                // join is always present. With a client list, the join and IN filter built above
                // are kept.
                order_cliente = "e.cf_codigo, d.nome,";
                filtro_clientes_SELECT = rb_agrupa_ncm.Checked ? "e.cf_codigo AS marca,d.cgc_cic,d.nome ," : "";
                filtro_clientes_GROUP_BY = rb_agrupa_ncm.Checked ? "e.cf_codigo, d.nome, d.cgc_cic," : "";
                filtro_clientes_FROM = rb_agrupa_ncm.Checked ? "diversos d," : "";
                filtro_clientes_WHERE = rb_agrupa_ncm.Checked ? (rb_por_cliente.Checked ? filtro_clientes_WHERE : " AND n.cliente_id = d.record_id ") : "";
            }

        }

        private void Verifica_produtos()
        {

            // An empty fragment means no product restriction.
            filtro_produtos = "";

            // Verifica se Grid_Produtos esta com valores e passa para a variável da lista de produtos
            if (rb_por_produto.Checked)
            {
                string codigo = "";
                for (int i = 0; i < grid_produtos.Rows.Count; i++)
                {
                    // Single quotes are doubled so that each code stays one SQL string literal.
                    // For example, A'1 becomes 'A''1'.
                    string valor = grid_produtos.Rows[i].Cells["codigo"].Value.ToString().Replace("'", "''");
                    codigo = codigo.Length == 0 ? "'" + valor + "'" :
                       codigo + ",'" + valor + "'";
                }
                filtro_produtos = " AND ni.codigo in(" + codigo + ")";
            }
        }

        private void btnTabelaVenda_Click(object sender, EventArgs e)
        {
            pnTabVenda.Visible = true;
        }

        private void picFecharTabVenda_Click(object sender, EventArgs e)
        {
            pnTabVenda.Visible = false;
        }

        private void btnLocProd_Click(object sender, EventArgs e) {
            // While the dialog is open, each Enter or double click on its grid adds the current
            // row to dtLista, so several can be picked before it is closed and disposed.
            re_05_00 = new padrao.Re_05_00(this.Name);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();
            re_05_00.Dispose();
        }
         private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Return adds the current row just as a double click does, and Escape closes the
            // dialog.
            if (e.KeyCode.Equals(Keys.Return)||e.KeyCode.Equals(Keys.Return))gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode.Equals(Keys.Escape)) {
                re_05_00.Close();
            }
        }

        public void gridbusca_DoubleClick(object sender, EventArgs e) {
            // With an empty result grid, nothing is added. Each pick adds a row even if that code
            // is already in dtLista.
            if (re_05_00.grid31.Rows.Count > 0) {
                DataRow dr = dtLista.NewRow();
                dr["codigo"] = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells["codigo"].Value.ToString();
                dr["produto"] = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells["nome"].Value.ToString();
                dtLista.Rows.Add(dr);
            }
        }

        private void rcNfce_CheckedChanged(object sender, EventArgs e) {
            // Any change hides the sales-table panel. The button is maroon while checked and royal
            // blue otherwise.
            pnTabVenda.Visible = false;
            (sender as RadioButton).ForeColor = (sender as RadioButton).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void Verifica_cfops()
        {
            filtro_cfo = "";
            order_cfop = "";
            // filtro_cfo_SELECT is not reset here because both branches below assign it.
            filtro_cfo_Group_BY = "";
            // Verifica se o Grid de CFOP esta com linhas e insere como filtro para a consulta
            if (grid_cfop.Rows.Count > 0)
            {
                string cfop = "";
                for (int i = 0; i < grid_cfop.Rows.Count; i++)
                {
                    string valor = grid_cfop.Rows[i].Cells["cfop"].Value.ToString().Replace("'", "''");
                    cfop = cfop.Length == 0 ? "'" + valor + "'" :
                      cfop + ",'" + valor + "'";
                }

                // With a CFOP list, ni.cfo is always selected, grouped and ordered, and it is
                // aliased marca only when grouping by CFOP.
                order_cfop = " ni.cfo,";

                filtro_cfo = " AND ni.cfo in(" + cfop + ")";
                filtro_cfo_SELECT =
                    rb_agrupa_cfop.Checked ? " ni.cfo, ni.cfo AS marca," : " ni.cfo,";
                filtro_cfo_Group_BY = "ni.cfo,";
            }
            else
            {
                filtro_cfo_SELECT =
                   rb_agrupa_cfop.Checked ? " ni.cfo, ni.cfo AS marca," : "";

                // Without a list, ni.cfo is selected and grouped only when grouping by CFOP, and
                // order_cfop stays empty.
                filtro_cfo_Group_BY = rb_agrupa_cfop.Checked ? "ni.cfo," : "";


            }
        }

        private void Verifica_datas()
        {
            // Month mode compares month and year numbers, so month 3 gives MONTH = '3' together
            // with the picker's year. Order reports use n.emissao, and the others use
            // n.data_emissao. With neither mode checked, filtro_data keeps its previous value.
            if (rb_mes.Checked)
            {
                if (!rb_pedidos.Checked)
                {
                    filtro_data = " AND EXTRACT(MONTH FROM n.data_emissao) = '" + date_mes.Value.Month + "'" +
                   " AND  EXTRACT(YEAR FROM n.data_emissao) ='" + date_mes.Value.Year + "'";
                }
                else
                {
                    filtro_data = " AND EXTRACT(MONTH FROM n.emissao) = '" + date_mes.Value.Month + "'" +
                 " AND  EXTRACT(YEAR FROM n.emissao) ='" + date_mes.Value.Year + "'";
                }
            }
            else if (rb_periodo.Checked)
            {
                if (!rb_pedidos.Checked)
                {
                    // The end bound is the last second of the final day: midnight plus one day
                    // minus one second gives 23:59:59, so the whole final day is included. Both
                    // bounds are written in DateTime's current-culture text form.
                    filtro_data = " AND n.data_emissao BETWEEN '" + date_inicial.Value.Date + "' AND '" +
                date_final.Value.Date.AddDays(1).AddSeconds(-1) + "'";
                }
                else
                {
                    filtro_data = " AND n.emissao BETWEEN '" + date_inicial.Value.Date + "' AND '" +
                date_final.Value.Date.AddDays(1).AddSeconds(-1) + "'";
                }
            }
        }
        private void Verifica_ordem()
        {
            // Each case below emits a column, this direction and a trailing comma, so further
            // ORDER BY columns can follow.
            string asc_or_desc = rb_crescente.Checked ? " ASC " : " DESC ";

            // Combo text that matches no case leaves Order_BY_combo with its previous value.
            switch (cb_ordem.Text)
            {
                case "CÓDIGO":
                    Order_BY_combo = " ni.codigo " + asc_or_desc + ",";
                    break;
                case "DESCRIÇÃO":
                    Order_BY_combo = " ni.produto " + asc_or_desc + ",";
                    break;
                case "UNITÁRIO":
                    Order_BY_combo = " ni.unitario " + asc_or_desc + ",";
                    break;
                case "QUANTIDADE":
                    Order_BY_combo = " ni.quantidade " + asc_or_desc + ",";
                    break;
                case "IPI":
                    Order_BY_combo = " ni.valor_ipi " + asc_or_desc + ",";
                    break;
                case "ICMS ST":
                    Order_BY_combo = " ni.valor_icms_st " + asc_or_desc + ",";
                    break;
                case "DESCONTO":
                    Order_BY_combo = " ni.desconto " + asc_or_desc + ",";
                    break;
                case "QTDE VENDIDA":
                    // "QTDE VENDIDA" sorts by rank_cliente instead of an ni column.
                    Order_BY_combo = " rank_cliente " + asc_or_desc + ",";
                    break;
            }
        }
    }
}
