/*
 * Builds and opens the discount and products-sold reports when the report button is clicked. The
 * handler reads the form's options and resets two shared filter fields, then runs the Verifica_*
 * calls. It then takes one of four query paths by document type: NF-e, CF-e and NFC-e items feed
 * the Fn_15_01 report, while RPS and order items feed Fn_15_02. Each path joins a SQL string from
 * shared form fields and loads it through sql_.RetornaDataSet. When rows come back, it sets the
 * Crystal report's data source and parameters and shows it with relatorios_crystal.AbreTela. The
 * order path can also swap its rows for stocked products with no sales in the period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;
using Mestre.Properties;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;
using Mestre.classes;

namespace financeiro2
{
    public partial class Fn_15_00 : Form_pai2
    {
        /// <summary>
        /// Handles the report button. Every query below is assembled from form fields that persist
        /// between clicks (filtro_*, order_*, Order_BY_combo), so the order of the resets and
        /// Verifica_* calls that follow matters.
        /// </summary>
        private void btn_relatorio_Click(object sender, EventArgs e)
        {//Relatório de Descontos:
            // Both filters start empty on each click, so text left from an earlier run is not
            // joined into this run's SQL unless it is set again.
            filtro_cfo = "";
            filtro_produtos = "";
            // Commits any edit still open in grid31 before the loop below reads the "selecionado"
            // flags from dtTabelas, so the user's last checkbox click is counted.
            grid31.EndEdit();

            // Collects the price-table numbers whose row is marked as selected; they become the IN
            // list for estoque_venda in the order queries.
            List<int> tabela = new List<int>();
            for (int i = 0; i < dtTabelas.Rows.Count; i++) 
                if (Convert.ToBoolean(dtTabelas.Rows[i]["selecionado"]))
                    tabela.Add(Convert.ToInt32(dtTabelas.Rows[i]["tabela"]));
            // With nothing selected, table 1 is used, so the IN (...) list is never empty.
            if (tabela.Count == 0) tabela.Add(1);

            // For selected tables 2 and 5 this gives "2, 5", which is placed inside "ev.tabela
            // IN(" ... ")".
            string Tabelas = string.Join(", ", tabela);


            // A per-product or per-client filter with an empty grid falls back to the matching
            // "all" option, so the filters then cover every product or client.
            if (rb_por_produto.Checked && grid_produtos.Rows.Count == 0) rb_todos.Checked = true;
            if (rb_por_cliente.Checked && grid_clientes.Rows.Count == 0) rb_todos_clientes.Checked = true;

            // Adds a positive-stock condition. Only the NF-e and order queries append it.
            string SomenteEstoque = ckEstoqueMaior.Checked ? " AND e.quantidade > 0 " : "";
            // The bound is the day after date_final plus one second, so items dated at any time on
            // the final day pass "e.data <". It is written as culture-formatted text inside
            // quotes. Like SomenteEstoque, it is used only by the NF-e and order queries.
            string IncMenorDtFinal = !ckIncMenorDtFinal.Checked ? "" : " AND e.data < '" + date_final.Value.Date.AddDays(1).AddSeconds(1).ToString() + "'";
                        
            //RELATORIO/////////////////////////////////////////////////////
            if (rb_nfe.Checked || rb_rps.Checked || rb_pedidos.Checked || rbCFe.Checked || rbNfce.Checked)
            {
                // The SQL below reads filtro_data, filtro_clientes_* and
                // Order_BY_combo/order_cliente after these calls, so they must run before any
                // query text is built.
                Verifica_clientes();
                Verifica_produtos();
                Verifica_datas();
                Verifica_ordem();
                string ordem_x = "";
                // ordem_x is inserted into both SELECT and GROUP BY. Its trailing comma lets the
                // next column follow. For "QUANTIDADE" the rows are also split by each distinct
                // ni.quantidade. Any other text adds nothing.
                switch (cb_ordem.Text)
                {
                    case "UNITÁRIO":
                        ordem_x = " ni.unitario, ";
                        break;
                    case "QUANTIDADE":
                        ordem_x = " ni.quantidade, ";
                        break;
                    case "IPI":
                        ordem_x = " ni.valor_ipi, ";
                        break;
                    case "DESCONTO":
                        ordem_x = " ni.desconto, ";
                        break;
                    case "ICMS ST":
                        ordem_x = " ni.valor_icms_st, ";
                        break;
                    default:
                        break;
                }

                string marca = "";
                // Without grouping, a constant "marca" column is added; both CASE branches give
                // the same value, so every row has the same marca.
                if (rb_nao_agrupa.Checked)
                {
                    marca = " CASE WHEN ni.codigo > '' then '' ELSE '' END AS marca,";
                }

                // Grouping by NCM reads the stock row's code (e.cf_codigo), so the CF-e and NFC-e
                // queries then join estoque as the NF-e query always does.
                string estoque_FROM = rb_agrupa_ncm.Checked ? "estoque e," : "";
                string estoque_WHERE = rb_agrupa_ncm.Checked ? " AND ni.empresa_id = e.empresa_id AND ni.codigo = e.codigo AND e.situacao = true " : "";

                // NF-e path: document use 6, with the stock table always joined.
                if (rb_nfe.Checked)
                {
                    // Only the NF-e, CF-e and NFC-e paths call this before reading
                    // filtro_cfo_SELECT, filtro_cfo_Group_BY and order_cfop.
                    Verifica_cfops();

                    string desc1 = "";
                    string desc3 = " SUM (ni.valor_ipi) AS valor_ipi,";
                    string desc2 = " SUM (ni.valor_icms_st) AS valor_icms_st,";
                    string desc5 = " SUM (ni.desconto) AS desconto,";
                    // With ICMS unchecked, a constant-zero expression still yields a column named
                    // v_icms, so the report receives the same columns either way.
                    string desc6 = ck_icms.Checked ? " SUM (ni.v_icms) AS v_icms" : "CASE WHEN ni.codigo > '' THEN 0 ELSE 0 END AS v_icms";
                    // Sums value (unitario times quantidade), quantity, IPI, ST and discount per
                    // product for active, non-reversed notes. The GROUP BY and ORDER BY prefixes
                    // must each end in a comma, because "ni.codigo" or "ni.produto" follows them
                    // directly. rank_cliente starts at 0 and is filled later.
                    DataTable dt = sql_.RetornaDataSet(
                        " SELECT DISTINCT " + desc1 + filtro_cfo_SELECT + filtro_clientes_SELECT + " ni.codigo,ni.produto,ni.ncm, ni.marca AS marca1,Cast(0 AS double precision) as rank_cliente, " + ordem_x +
                        marca + " SUM (ni.unitario * ni.quantidade) AS unitario,  SUM (ni.quantidade) AS quantidade," + desc3 + desc2 + desc5 + desc6 +
                        " FROM " + filtro_clientes_FROM + " nota_item ni,nota n, estoque e  WHERE ni.empresa_id =  " + Empresa_id + " AND n.empresa_id = ni.empresa_id AND ni.nota = n.nota AND ni.uso = 6 AND ni.uso = n.uso AND n.status = true " +
                        " AND n.estornada = false " +
                        " AND ni.empresa_id = e.empresa_id AND ni.codigo = e.codigo AND e.situacao = true " +
                        filtro_data + filtro_clientes_WHERE + filtro_produtos + filtro_cfo + SomenteEstoque + IncMenorDtFinal +
                        " GROUP BY " + filtro_cfo_Group_BY + ordem_x + filtro_clientes_GROUP_BY +
                        "ni.codigo,ni.produto,ni.ncm, ni.marca " +
                        " ORDER BY " + Order_BY_combo + order_cliente + order_cfop + "ni.produto").Tables[0];

                    // An empty result shows a message and opens no report.
                    if (dt.Rows.Count > 0)
                    {
                        Fn_15_01 rel_descontos = new Fn_15_01();
                        if (rb_agrupa_cliente.Checked)
                        {
                            // SomaCliente returns rows with "nome" and "rank". Each item row gets
                            // the rank of its client, matched by name. A single quote in the name
                            // is doubled for the DataTable.Select filter, so O'Neil is matched as
                            // 'O''Neil'. Rows with no match keep rank 0.
                            DataTable SomaCli = SomaCliente(dt);
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow[] linha_ = SomaCli.Select("nome = '" + dt.Rows[i]["nome"]?.ToString().Replace("'", "''") + "'");
                                if (linha_.Length > 0) 
                                {
                                    dt.Rows[i]["rank_cliente"] = linha_[0]["rank"];
                                }
                            }
                        }
                        DataView dataview = dt.DefaultView;
                        // For combo position 7 the rows are reordered in memory by client rank, in
                        // the chosen direction, and then by quantity descending. For other
                        // positions the SQL ORDER BY stands.
                        if (cb_ordem.SelectedIndex == 7)
                        {
                            dataview.Sort = "rank_cliente " + (rb_crescente.Checked ? " ASC " : "DESC") + ", quantidade DESC";
                        }
                        // ToTable copies the rows in the view's sort order, so the report gets the
                        // sorted copy while dt keeps the query order.
                        rel_descontos.Database.Tables[0].SetDataSource(dataview.ToTable());
                        rel_descontos.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));

                        if (rb_periodo.Checked)
                        {
                            // Period mode sends both dates as short-date strings in the current
                            // culture.
                            rel_descontos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(date_inicial.Value.ToShortDateString()));
                            rel_descontos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(date_final.Value.ToShortDateString()));
                        }
                        else if (rb_mes.Checked)
                        {
                            // Month mode builds day/month/year text without zero padding. For
                            // month 4 the start is "01/4/" followed by the year.
                            rel_descontos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros("01/" + date_mes.Value.Month.ToString() + "/" + date_mes.Value.Year.ToString()));
                            // The last day comes from DaysInMonth, so for month 4 the text is
                            // "30/4/" and the year. February in a leap year gives 29.
                            rel_descontos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(System.DateTime.DaysInMonth(date_mes.Value.Year, date_mes.Value.Month).ToString() + "/" + date_mes.Value.Month.ToString() + "/" + date_mes.Value.Year.ToString()));
                        }

                        rel_descontos.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                        // Each *_invisivel flag is the negation of its checkbox, so an unchecked
                        // column is hidden. icms_visivel follows the same polarity: it is true
                        // when ck_icms is unchecked. grupo_invisivel is true only when no grouping
                        // is chosen.
                        bool ipi_invisivel = ck_ipi.Checked ? false : true,
                        st_invisivel = ck_st_icms.Checked ? false : true,
                        desconto_invisivel = ck_desconto.Checked ? false : true,
                        icms_visivel = ck_icms.Checked ? false : true,
                        grupo_invisivel = rb_nao_agrupa.Checked ? true : false;

                        rel_descontos.DataDefinition.ParameterFields["ipi_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ipi_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["st_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(st_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["desconto_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(desconto_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["icms_visivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(icms_visivel));
                        rel_descontos.DataDefinition.ParameterFields["grupo_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(grupo_invisivel));
                        // The report is shown only after every parameter has a value.
                        relatorios_crystal.AbreTela(rel_descontos, true, true);
                    }
                    else
                    {
                        MessageBox.Show("Período sem movimentação!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (rbCFe.Checked)
                {
                    // CF-e path: document use 22, and the item and note rows are also matched on
                    // serie_sat.
                    Verifica_cfops();

                    string desc1 = "";
                    string desc5 = " SUM (ni.desconto) AS desconto,";
                    string desc6 = ck_icms.Checked ? " SUM (ni.v_icms) AS v_icms" : "CASE WHEN ni.codigo > '' THEN 0 ELSE 0 END AS v_icms";
                    // Estoque is joined only when grouping by NCM, and the stock-only and final-date
                    // options do not affect CF-e.
                    DataTable dt = sql_.RetornaDataSet(
                        " SELECT DISTINCT " + desc1 + filtro_cfo_SELECT + filtro_clientes_SELECT + " ni.codigo,ni.produto,ni.ncm, ni.marca AS marca1, Cast(0 AS double precision) as rank_cliente, " + ordem_x +
                        marca + " SUM (ni.unitario * ni.quantidade) AS unitario,  SUM (ni.quantidade) AS quantidade,CAST(0 AS double precision) AS valor_ipi, CAST(0 AS double precision) AS valor_icms_st, " + desc5 + desc6 +
                        " FROM " + filtro_clientes_FROM + estoque_FROM + " nota_item ni,nota n  WHERE ni.empresa_id =  " + Empresa_id + " AND n.empresa_id = ni.empresa_id AND n.serie_sat = ni.serie_sat AND ni.nota = n.nota AND ni.uso =22 AND ni.uso = n.uso AND n.status = true " +
                        " AND n.estornada = false " + estoque_WHERE +
                        filtro_data + filtro_clientes_WHERE + filtro_produtos + filtro_cfo +
                        " GROUP BY " + filtro_cfo_Group_BY + filtro_clientes_GROUP_BY + ordem_x +
                        "ni.codigo,ni.produto,ni.ncm, ni.marca " +
                        " ORDER BY " + Order_BY_combo + order_cliente + order_cfop + "ni.produto").Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        Fn_15_01 rel_descontos = new Fn_15_01();
                        // The rows go straight to the report with no client ranking or in-memory
                        // sort, so rank_cliente stays 0 here.
                        rel_descontos.Database.Tables[0].SetDataSource(dt);
                        rel_descontos.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));

                        if (rb_periodo.Checked)
                        {
                            rel_descontos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(date_inicial.Value.ToShortDateString()));
                            rel_descontos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(date_final.Value.ToShortDateString()));
                        }
                        else if (rb_mes.Checked)
                        {
                            rel_descontos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros("01/" + date_mes.Value.Month.ToString() + "/" + date_mes.Value.Year.ToString()));
                            rel_descontos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(System.DateTime.DaysInMonth(date_mes.Value.Year, date_mes.Value.Month).ToString() + "/" + date_mes.Value.Month.ToString() + "/" + date_mes.Value.Year.ToString()));
                        }

                        rel_descontos.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                        bool ipi_invisivel = ck_ipi.Checked ? false : true,
                        st_invisivel = ck_st_icms.Checked ? false : true,
                        desconto_invisivel = ck_desconto.Checked ? false : true,
                        icms_visivel = ck_icms.Checked ? false : true,
                        grupo_invisivel = rb_nao_agrupa.Checked ? true : false;

                        rel_descontos.DataDefinition.ParameterFields["ipi_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ipi_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["st_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(st_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["desconto_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(desconto_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["icms_visivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(icms_visivel));
                        rel_descontos.DataDefinition.ParameterFields["grupo_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(grupo_invisivel));
                        relatorios_crystal.AbreTela(rel_descontos, true, true);
                    }
                    else
                    {
                        MessageBox.Show("Período sem movimentação!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (rb_rps.Checked || rb_pedidos.Checked)
                {
                    //Produtos vendidos
                    string tipo_relat = "";
                    // Replaced by whichever of the two queries below runs.
                    DataTable dt = new DataTable();
                    if (rb_rps.Checked)
                    {
                        tipo_relat = " RPS";
                        // RPS items use document use and model 12. Stock and brand are constants
                        // here, and val_unit repeats the summed value, so the columns line up with
                        // the order query for Fn_15_02.
                        dt = sql_.RetornaDataSet(
                            " SELECT DISTINCT " + filtro_clientes_SELECT + " ni.codigo,ni.produto, '' as marca1, 0 as estoque, SUM (ni.unitario * ni.quantidade) as val_unit, Cast(0 AS double precision) as rank_cliente, " +
                            marca + ordem_x + "SUM (ni.unitario * ni.quantidade) AS unitario,   SUM (ni.quantidade) AS quantidade" +
                            " FROM " + filtro_clientes_FROM + " nota_item ni,nota n   WHERE ni.empresa_id = " + Empresa_id + " AND n.empresa_id = ni.empresa_id" +
                            " AND ni.nota = n.nota" +
                            " AND ni.uso = 12" +
                            " AND n.uso = ni.uso AND n.modelo_nota = ni.modelo_nota AND ni.modelo_nota = 12 AND ni.uso = n.uso " +
                            " AND n.status = true " +
                            " AND n.estornada = false " +
                            filtro_data + filtro_clientes_WHERE + filtro_produtos +
                            " GROUP BY " + ordem_x + filtro_clientes_GROUP_BY +
                            " ni.codigo,ni.produto,ni.ncm " +
                            " ORDER BY " + Order_BY_combo + order_cliente + "ni.produto").Tables[0];
                    }
                    if (rb_pedidos.Checked)
                    {
                        string pesquisa = "";
                        // The order type sets the situacao/caixa filter and the title: index 0
                        // invoiced, 1 closed, 2 quotes. Any other index adds no filter and leaves
                        // the title empty.
                        if (cb_tipo_pedido.SelectedIndex == 0)
                        {
                            pesquisa = " AND n.situacao = true AND n.caixa = true  ";
                            tipo_relat = " PEDIDOS(Faturados)";
                        }
                        else if (cb_tipo_pedido.SelectedIndex == 1)
                        {
                            pesquisa = " AND n.situacao = true AND n.caixa = false  ";
                            tipo_relat = " PEDIDOS(Fechados)";
                        }
                        else if (cb_tipo_pedido.SelectedIndex == 2)
                        {
                            pesquisa = " AND n.situacao = false AND n.caixa = false  ";
                            tipo_relat = " PEDIDOS(Orçamentos)";
                        }
                        // Order items are joined to stock and to the selected price tables. Stock
                        // quantity and ev.valor are selected and grouped, so each row carries the
                        // current stock and the price from those tables. The stock-only and
                        // final-date options apply here as well.
                        dt = sql_.RetornaDataSet(
                            " SELECT DISTINCT " + filtro_clientes_SELECT + " ni.codigo,ni.produto, ni.marca AS marca1, Cast(0 AS double precision) as rank_cliente, e.quantidade as estoque, ev.valor as val_unit, " +
                            marca + ordem_x + " SUM (ni.unitario * ni.quantidade) AS unitario,     SUM (ni.quantidade) AS quantidade" +
                            "  FROM " + filtro_clientes_FROM + " pedido_item ni,pedido n, estoque e, estoque_venda ev  WHERE ni.empresa_id =  " + Empresa_id + " AND e.codigo = ev.codigo AND e.empresa_id  = ev.empresa_id AND ev.tabela IN(" + Tabelas + ") " +
                            " AND n.empresa_id = ni.empresa_id  " +
                            "  AND ni.empresa_id = e.empresa_id AND ni.codigo = e.codigo AND e.situacao = true AND ni.pedido = n.pedido  " +
                            "  AND ni.uso = 1  " +
                            "  AND n.uso = ni.uso " +
                            " AND ni.uso = n.uso " +
                            pesquisa + filtro_data + filtro_clientes_WHERE + filtro_produtos + SomenteEstoque + IncMenorDtFinal +
                            " GROUP BY " + ordem_x + filtro_clientes_GROUP_BY +
                            " ni.codigo,ni.produto, ni.marca, e.quantidade, ev.valor " +
                            " ORDER BY " + Order_BY_combo + order_cliente + "ni.produto").Tables[0];


                        if (rbNaoFaturado.Checked)
                        {
                            // The stock query names the product column "nome" and has no
                            // unitario (the sale price is ev.valor), so the sort expression is
                            // rewritten to match. This changes the field for later use as well.
                            Order_BY_combo = Order_BY_combo.Replace("ni.produto", "ni.nome").Replace("ni.unitario", "ev.valor");
                            // The sales rows are copied before dt is cleared, and the product
                            // codes are read from the copy.
                            DataTable dt1 = new DataTable();
                            dt1.Merge(dt,true,MissingSchemaAction.Add);
                            List<string> codigos = new List<string>();
                            // Builds a distinct list of quoted, quote-escaped codes. Codes A1, A1
                            // and O'B give 'A1' and 'O''B'.
                            for (int i = 0; i < dt1.Rows.Count; i++)
                                if (!codigos.Contains("'" + dt1.Rows[i]["codigo"].ToString().Replace("'", "''") + "'")) codigos.Add("'" + dt1.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");

                            // With no sales there is nothing to exclude, and NOT IN () would be
                            // invalid SQL. In that case the NOT IN clause is left out and every
                            // active product is listed.
                            // Only the rows are cleared, so the column schema is kept and the
                            // merged rows line up with it.
                            dt.Rows.Clear();

                            // Lists active stock products priced in the selected tables that are
                            // not among the sold codes. Value and quantity are set to zero and the
                            // stock and price are filled. Order_BY_combo must end in a comma,
                            // because " ni.nome" is appended after it. The merge adds these rows
                            // to dt's existing columns.
                            dt.Merge(sql_.RetornaDataSet("SELECT ni.codigo, ni.nome as produto, ni.marca as marca1, CAST(0 AS double precision) as rank_cliente, '' AS marca, CAST(0 AS double precision) as unitario, CAST(0 AS double precision) as quantidade, ni.quantidade as estoque, ev.valor as val_unit " +
                                " FROM estoque ni, estoque_venda ev WHERE  ni.codigo = ev.codigo AND ni.empresa_id  = ev.empresa_id AND ev.tabela IN(" + Tabelas + ") AND ni.situacao = true" + (codigos.Count > 0 ? " AND ni.codigo not in (" + string.Join(",", codigos) + ")" : "") +
                                " AND ni.empresa_id  = " + Empresa_id + " ORDER BY " + Order_BY_combo + " ni.nome").Tables[0], true, MissingSchemaAction.Add);
                        }
                    }
                    // Either the sales rows or the unsold-stock rows reach the report. An empty
                    // set shows a message instead.
                    if (dt.Rows.Count > 0)
                    {
                        Fn_15_02 rel_descontos = new Fn_15_02();
                        if (rb_agrupa_cliente.Checked)
                        {
                            // Same client ranking as the NF-e path. Rows without a matching name
                            // keep rank 0.
                            DataTable SomaCli = SomaCliente(dt);
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow[] linha_ = SomaCli.Select("nome = '" + dt.Rows[i]["nome"]?.ToString().Replace("'", "''") + "'");
                                if (linha_.Length > 0)
                                {
                                    dt.Rows[i]["rank_cliente"] = linha_[0]["rank"];
                                }
                            }
                        }
                        DataView dataview = dt.DefaultView;
                        // Both labels of the quantity-sold order apply the client-rank sort, then
                        // quantity descending.
                        if (cb_ordem.Text == "QTDE VENDIDA" || cb_ordem.Text == "QTDE VEND.")
                        {
                            dataview.Sort = "rank_cliente " + (rb_crescente.Checked ? " ASC " : "DESC") + ", quantidade DESC";
                        }

                        rel_descontos.Database.Tables[0].SetDataSource(dataview.ToTable());
                        rel_descontos.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));

                        if (rb_periodo.Checked)
                        {
                            rel_descontos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(date_inicial.Value.ToShortDateString()));
                            rel_descontos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(date_final.Value.ToShortDateString()));
                        }
                        else if (rb_mes.Checked)
                        {
                            rel_descontos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros("01/" + date_mes.Value.Month.ToString() + "/" + date_mes.Value.Year.ToString()));
                            rel_descontos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(System.DateTime.DaysInMonth(date_mes.Value.Year, date_mes.Value.Month).ToString() + "/" + date_mes.Value.Month.ToString() + "/" + date_mes.Value.Year.ToString()));
                        }
                        bool grupo_invisivel = rb_nao_agrupa.Checked ? true : false;

                        // The title text starts with a space, e.g. " PEDIDOS(Fechados)".
                        rel_descontos.DataDefinition.ParameterFields["tipo_relat"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(tipo_relat));
                        rel_descontos.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                        rel_descontos.DataDefinition.ParameterFields["grupo_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(grupo_invisivel));
                        // Passes the checkbox state straight through.
                        rel_descontos.DataDefinition.ParameterFields["suprimir_estoque"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ckSuprimirEstoque.Checked));
                        relatorios_crystal.AbreTela(rel_descontos, true, true);
                    }
                    else
                    {
                        MessageBox.Show("Nenhum registro encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (rbNfce.Checked)
                {
                    // NFC-e path: document use 21, and it otherwise builds the same columns as
                    // CF-e.
                    Verifica_cfops();

                    string desc1 = "";
                    string desc5 = " SUM (ni.desconto) AS desconto,";
                    string desc6 = ck_icms.Checked ? " SUM (ni.v_icms) AS v_icms" : "CASE WHEN ni.codigo > '' THEN 0 ELSE 0 END AS v_icms";
                    // Like CF-e, the IPI and ST columns are zero constants, and estoque is joined
                    // only when grouping by NCM.
                    DataTable dt = sql_.RetornaDataSet(
                        " SELECT DISTINCT " + desc1 + filtro_cfo_SELECT + filtro_clientes_SELECT + " ni.codigo,ni.produto,ni.ncm, ni.marca AS marca1, Cast(0 AS double precision) as rank_cliente, " + ordem_x +
                        marca + " SUM (ni.unitario * ni.quantidade) AS unitario,  SUM (ni.quantidade) AS quantidade,CAST(0 AS double precision) AS valor_ipi, CAST(0 AS double precision) AS valor_icms_st, " + desc5 + desc6 +
                        " FROM " + filtro_clientes_FROM + estoque_FROM + " nota_item ni,nota n  WHERE ni.empresa_id =  " + Empresa_id + " AND n.empresa_id = ni.empresa_id AND n.serie_sat = ni.serie_sat AND ni.nota = n.nota AND ni.uso =21 AND ni.uso = n.uso AND n.status = true " +
                        " AND n.estornada = false " + estoque_WHERE +
                        filtro_data + filtro_clientes_WHERE + filtro_produtos + filtro_cfo +
                        " GROUP BY " + filtro_cfo_Group_BY + filtro_clientes_GROUP_BY + ordem_x +
                        "ni.codigo,ni.produto,ni.ncm, ni.marca " +
                        " ORDER BY " + Order_BY_combo + order_cliente + order_cfop + "ni.produto").Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        Fn_15_01 rel_descontos = new Fn_15_01();
                        // As with CF-e, the rows are bound directly, so no client ranking or
                        // in-memory sort is applied.
                        rel_descontos.Database.Tables[0].SetDataSource(dt);
                        rel_descontos.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));

                        if (rb_periodo.Checked)
                        {
                            rel_descontos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(date_inicial.Value.ToShortDateString()));
                            rel_descontos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(date_final.Value.ToShortDateString()));
                        }
                        else if (rb_mes.Checked)
                        {
                            rel_descontos.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros("01/" + date_mes.Value.Month.ToString() + "/" + date_mes.Value.Year.ToString()));
                            rel_descontos.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(System.DateTime.DaysInMonth(date_mes.Value.Year, date_mes.Value.Month).ToString() + "/" + date_mes.Value.Month.ToString() + "/" + date_mes.Value.Year.ToString()));
                        }

                        rel_descontos.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
                        bool ipi_invisivel = ck_ipi.Checked ? false : true,
                        st_invisivel = ck_st_icms.Checked ? false : true,
                        desconto_invisivel = ck_desconto.Checked ? false : true,
                        icms_visivel = ck_icms.Checked ? false : true,
                        grupo_invisivel = rb_nao_agrupa.Checked ? true : false;

                        rel_descontos.DataDefinition.ParameterFields["ipi_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(ipi_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["st_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(st_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["desconto_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(desconto_invisivel));
                        rel_descontos.DataDefinition.ParameterFields["icms_visivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(icms_visivel));
                        rel_descontos.DataDefinition.ParameterFields["grupo_invisivel"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(grupo_invisivel));
                        relatorios_crystal.AbreTela(rel_descontos, true, true);
                    }
                }
            }
        }
    }
}
