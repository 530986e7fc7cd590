/*
 * Saves a point-of-sale order as one batch of SQL statements. It validates the sale, reserves
 * order, ledger-entry and title numbers from the empresa_parametro counters, and allocates
 * lot-controlled items to unexpired lots, earliest expiry first. After checking the client's
 * credit limit, it queues statements for the order, items, stock, cash movements, paired ledger
 * entries, titles and commission. Nothing is sent until the whole list reaches
 * Consulta.RetornaUpdate at the end, so any exception or early return drops everything queued. The
 * form tables dtPedido, dtItens, dtPagamentos and dtFinanceiro are read throughout, and dtItens
 * lot data is changed in place.
 */
using Meus_Controles;
using Mestre.classes;
using Mestre.vendas.fiscal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {
        /// <summary>
        /// Returns true only when three things hold: validation passes, the credit check lets the
        /// sale through, and the batch update reports more than zero rows. On success the saved
        /// order is reloaded through PesquisaPedido. validar_forma goes to ValidarVenda and is
        /// stored as the order's situacao. It also chooses the financial path: one summary cash
        /// movement when false, full per-form ledger entries, titles and counter updates when true.
        /// </summary>
        public bool SalvarDados(bool validar_forma)
        {
            // A failed validation returns false before any counter is read or any SQL is built.
            if (ValidarVenda(validar_forma))
            {
                // i_oficial is the title number of the financial row being written. i_lancamento
                // and i_parcela start from the stored counters and grow as entries and titles are
                // numbered.
                int i_oficial = 0;
                int i_lancamento = 0;
                int i_parcela = 0;

                // Statements are appended in the order they must run and are executed together at
                // the end. Nothing reaches the database before then.
                List<string> lst_sql = new List<string>();
                {
                    try
                    {
                        VerificaParametro();

                        sql_padrao1 sql = new sql_padrao1();
                        sql.VerificaParametros(Empresa);
                        sql.VerificaParametro(1, Empresa, false);

                        // Items 5, 19 and 31 hold the counters for the order number, ledger-entry
                        // number and title number. Each next value is the stored one plus one, and
                        // the same items are written back further down.
                        DataTable dt_auxiliar = Consulta.RetornaDataSet("SELECT campo_valor, item FROM empresa_parametro " +
                        " WHERE empresa_id = " + Empresa.ToString() + " AND item IN (5, 19, 31) " +
                        " ORDER BY item ").Tables[0];

                        // lanc_oficial stays 0 when the company has no item 5 row. An order that
                        // is already loaded keeps its own number, so a resave targets the same
                        // order. Otherwise the stored value plus one is used: a stored 150 gives
                        // order 151.
                        int lanc_oficial = 0;
                        DataRow[] dr_auxiliar = dt_auxiliar.Select("item = 5");
                        if (dr_auxiliar.Length > 0)
                        {
                            if (dtPedido.Rows.Count > 0)
                            {
                                lanc_oficial = Convert.ToInt32(dtPedido.Rows[0]["pedido"]);
                            }
                            else
                            {
                                lanc_oficial = Convert.ToInt32(dr_auxiliar[0]["campo_valor"]) + 1;
                            }
                        }

                        // Example: a stored 100 makes i_lancamento 101. That value goes into the
                        // order's nrocomum. Each ledger entry below increments it before use, so
                        // the first entry gets 102.
                        dr_auxiliar = dt_auxiliar.Select("item = 19");
                        if (dr_auxiliar.Length > 0)
                        {
                            i_lancamento = Convert.ToInt32(dr_auxiliar[0]["campo_valor"]) + 1;
                        }

                        // The next title number. It numbers the titles of non-cash financial rows
                        // and the commission titles.
                        dr_auxiliar = dt_auxiliar.Select("item = 31");
                        if (dr_auxiliar.Length > 0)
                        {
                            i_parcela = Convert.ToInt32(dr_auxiliar[0]["campo_valor"]) + 1;
                        }

                        // The net total is parsed from the label text once the currency prefix is
                        // removed. Text that does not parse throws, and the catch below reports
                        // it.
                        string vlr_total_pedido = CorrigirValor(Convert.ToDouble(lbl_liquido.Text.Replace("R$ ", "").Replace("R$", "")));
                        // Parsed as a long and rendered invariantly, so the SQL gets plain digits.
                        // An empty or non-numeric box throws into the catch.
                        string id_vendedor = Convert.ToInt64(txt_cnpj_vendedor.Text).ToString(CultureInfo.InvariantCulture);

                        int prod_ativos = 0;
                        // Quoted codes of the live items, so that every in-stock lot for those
                        // products comes back from one query.
                        List<string> lst_produto = new List<string>();
                        List<string> lst_quantidade_insuficiente = new List<string>();
                        List<string> lst_lote_vendido = new List<string>();

                        for (int i = 0; i < dtItens.Rows.Count; i++)
                        {
                            // Deleted and detached rows are skipped here and in every later loop
                            // over dtItens, so only items still on the sale are counted and saved.
                            if ((dtItens.Rows[i].RowState != DataRowState.Deleted) && (dtItens.Rows[i].RowState != DataRowState.Detached))
                                lst_produto.Add("'" + dtItens.Rows[i]["codigo"].ToString() + "'");
                        }

                        DataTable dt_lote = new DataTable();
                        // Lots come back sorted by validade ascending, so allocation drains the
                        // lot that expires first. The table is local, and its quantities are
                        // lowered as lots are consumed. A second row for the same product
                        // therefore sees only what the first row left.
                        dt_lote.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM produtos_lote WHERE empresa_id = " + Empresa.ToString() +
                        " AND quantidade > 0 AND codigo IN (" + string.Join(",", lst_produto) + ") " +
                        " ORDER BY validade ASC").Tables[0], true, MissingSchemaAction.Add);

                        for (int i = 0; i < dtItens.Rows.Count; i++)
                        {
                            if ((dtItens.Rows[i].RowState != DataRowState.Deleted) && (dtItens.Rows[i].RowState != DataRowState.Detached))
                            {
                                // Counts live items; the count is stored as the order's itens and
                                // the commission's produtos.
                                prod_ativos++;

                                double quantidade_vendida = 0;
                                double quantidade_lote = 0;
                                DataRow[] dr_lote;
                                // Cleared for each item because the joined list becomes that
                                // item's lotes column.
                                lst_lote_vendido.Clear();

                                // Only lot-controlled items whose stock has not already been
                                // updated are allocated. Any other item keeps the lotes value it
                                // already has.
                                if (Convert.ToBoolean(dtItens.Rows[i]["controla_lote"]) && !Convert.ToBoolean(dtItens.Rows[i]["atualizou_estoque"]))
                                {
                                    quantidade_vendida = Convert.ToDouble(dtItens.Rows[i]["quantidade"]);

                                    // Lots whose validade is before today are left out, so only
                                    // unexpired lots count toward the available total.
                                    dr_lote = dt_lote.Select("codigo = '" + dtItens.Rows[i]["codigo"] + "' AND validade >= '" + DateTime.Now.Date + "' AND quantidade > 0");

                                    // Example: selling 7 with lot A = 5 (earlier expiry) and lot B
                                    // = 10 gives an available total of 15, so allocation goes
                                    // ahead.
                                    for (int t = 0; t < dr_lote.Length; t++)
                                    {
                                        quantidade_lote += Convert.ToDouble(dr_lote[t]["quantidade"]);
                                    }

                                    // Allocation starts only when the unexpired lots cover the
                                    // whole quantity, so no lot is touched for an item that is
                                    // going to fail.
                                    if (quantidade_vendida <= quantidade_lote)
                                    {
                                        for (int t = 0; t < dr_lote.Length; t++)
                                        {
                                            // Continuing the example: A cannot cover 7, so A is
                                            // zeroed and 2 carries over. B covers 2, is set to 8,
                                            // and the loop stops. The item's lotes then holds the
                                            // A entry and the B entry joined by '|'.
                                            if (quantidade_vendida <= Convert.ToDouble(dr_lote[t]["quantidade"]))
                                            {
                                                lst_sql.Add("UPDATE produtos_lote SET quantidade = " + (Convert.ToDouble(dr_lote[t]["quantidade"]) - quantidade_vendida).ToString(CultureInfo.InvariantCulture) +
                                                " WHERE record_id = " + dr_lote[t]["record_id"] + " AND lote = '" + dr_lote[t]["lote"] + "' AND codigo = '" + dr_lote[t]["codigo"] + "'  ");

                                                // Each entry has the form
                                                // lot;quantity;item;code;record_id. lotes is
                                                // rewritten after every entry, so it always holds
                                                // all entries made so far for this item.
                                                lst_lote_vendido.Add(dr_lote[t]["lote"].ToString() + ";" + quantidade_vendida + ";" + dtItens.Rows[i]["item"] + ";" +
                                                dr_lote[t]["codigo"] + ";" + dr_lote[t]["record_id"]);

                                                dtItens.Rows[i]["lotes"] = string.Join("|", lst_lote_vendido);
                                                dr_lote[t]["quantidade"] = Convert.ToDouble(dr_lote[t]["quantidade"]) - quantidade_vendida;
                                                // Stops at the first lot that fully covers what
                                                // remains; later lots are left untouched.
                                                break;
                                            }
                                            else
                                            {
                                                // The lot is emptied and its whole quantity is
                                                // recorded before the remainder moves on to the next
                                                // lot.
                                                lst_sql.Add("UPDATE produtos_lote SET quantidade = 0 WHERE record_id = " + dr_lote[t]["record_id"] +
                                                " AND lote = '" + dr_lote[t]["lote"] + "' ");

                                                lst_lote_vendido.Add(dr_lote[t]["lote"].ToString() + ";" + CorrigirValor(Convert.ToDouble(dr_lote[t]["quantidade"])) + ";" + dtItens.Rows[i]["item"] + ";" +
                                                dr_lote[t]["codigo"] + ";" + dr_lote[t]["record_id"]);

                                                dtItens.Rows[i]["lotes"] = string.Join("|", lst_lote_vendido);

                                                // The remainder is computed before the lot is zeroed
                                                // because the lot's quantity is read here.
                                                quantidade_vendida = quantidade_vendida - Convert.ToDouble(dr_lote[t]["quantidade"]);
                                                dr_lote[t]["quantidade"] = 0;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Codes are gathered for every failing item so that one
                                        // message can list them all.
                                        lst_quantidade_insuficiente.Add(dtItens.Rows[i]["codigo"].ToString());
                                    }
                                }
                            }
                        }

                        if (lst_quantidade_insuficiente.Count > 0)
                        {
                            // Caught below, which shows this message and returns false. The lot
                            // updates already queued are dropped with the rest of lst_sql.
                            throw new Exception("A soma da quantidade do(s) lote(s) do(s) seguinte(s) código(s) do(s) produto(s) não vencido(s) está(ão) com o estoque insuficiente:" + "\n" + string.Join(Environment.NewLine, lst_quantidade_insuficiente));
                        }

                        // saldo_atual_cliente only appears in the warning text. The limit check
                        // compares this sale's total, not the debt, against the limit.
                        double saldo_atual_cliente = 0;
                        double valor_total_venda = 0;
                        double limite_credito = 0;

                        // Sums the positive balances of the client's titles, joined to corrente on
                        // origem = numero, where the situacao flags on both tables and the posicao
                        // flag are true.
                        DataTable dt_valor_devedor = Consulta_SQL.RetornaDataSet(
                         @" SELECT sum(t.saldo) as valor FROM titulos t, corrente c Where t.empresa_id= " + Empresa.ToString() +
                         @" AND c.empresa_id = t.empresa_id " +
                         @" AND t.origem = c.numero " +
                         @" AND c.diversos_id = " + txt_CNPJ_cliente.Tag + " " +
                         @" AND t.situacao = true " +
                         @" AND c.situacao = true " +
                         @" AND t.saldo > 0 " +
                         @" AND t.posicao = true ").Tables[0];

                        DataTable dt_limite_cliente = Consulta_SQL.RetornaDataSet(
                         @" SELECT ec.limite_credito, ec.motivo_bloqueio, ec.bloqueio FROM diversos d, empresa_clientes ec WHERE d.record_id = ec.cliente_id " +
                         @" AND ec.empresa_id = " + Empresa.ToString() + @" AND ec.cliente_id = " + txt_CNPJ_cliente.Tag).Tables[0];

                        if (dt_valor_devedor.Rows.Count > 0)
                        {
                            // SUM over no matching rows returns one row with a null value, which
                            // is treated as zero.
                            if (dt_valor_devedor.Rows[0]["valor"] == DBNull.Value)
                            {
                                dt_valor_devedor.Rows[0]["valor"] = 0;
                                saldo_atual_cliente = Convert.ToDouble(dt_valor_devedor.Rows[0]["valor"]);
                            }
                            else
                            {
                                saldo_atual_cliente = Convert.ToDouble(dt_valor_devedor.Rows[0]["valor"]);
                            }
                        }

                        // limite_credito stays 0 when the client has no empresa_clientes row for
                        // this company. A limit of 0 turns the check below off.
                        if (dt_limite_cliente.Rows.Count > 0)
                        {
                            limite_credito = Convert.ToDouble(dt_limite_cliente.Rows[0]["limite_credito"]);
                        }
                        
                        // Adds every live payment except type 1. When the client code text is
                        // 99999 nothing is added, so such a sale always passes the limit check.
                        for (int i = 0; i < dtPagamentos.Rows.Count; i++)
                        {
                            if ((dtPagamentos.Rows[i].RowState != DataRowState.Deleted) && (dtPagamentos.Rows[i].RowState != DataRowState.Detached))
                            {
                                if (txt_CNPJ_cliente.Text.Trim() != "99999")
                                {
                                    if (Convert.ToInt32(dtPagamentos.Rows[i]["tipo"]) != 1)
                                    {
                                        valor_total_venda += Convert.ToDouble(dtPagamentos.Rows[i]["valor"]);
                                    }
                                }
                            }
                        }
                        
                        bool salvar_venda = false;

                        // The limit is enforced only when Bloqueio is true. Example: with a limit
                        // of 1000, payments outside type 1 totalling 1200 stop the save. The same
                        // payments with a limit of 0, or a total of 1000 or less, go through.
                        if (Bloqueio == true)
                        {
                            if (valor_total_venda > limite_credito)
                            {
                                if (limite_credito != 0)
                                {
                                    MessageBox.Show("O Valor total da venda lançado é maior do que o limite de crédito do Cliente!" + "\n\n" +
                                        "Valor do limite de crédito correspondente ao Cliente: R$ " + limite_credito.ToString("n2") + "\n\n" +
                                        "Valor total da venda lançado: R$ " + valor_total_venda.ToString("n2") + "\n\n" +
                                        "Valor total do saldo devedor do Cliente: R$ " + saldo_atual_cliente.ToString("n2"),
                                        "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    // The client panel opens with the current limit and block
                                    // settings for editing. dt_limite_cliente has a row here,
                                    // because a nonzero limit can only have come from it.
                                    HabilitarPaineis(false);
                                    painelDadosCliente.Visible = true;
                                    txtLimite_credito.Text = limite_credito.ToString();
                                    ckBloqueio.Checked = Convert.ToBoolean(dt_limite_cliente.Rows[0]["bloqueio"]);
                                    txtMotivoBloqueio.Text = dt_limite_cliente.Rows[0]["motivo_bloqueio"].ToString();

                                    return false;
                                }
                                else
                                {
                                    salvar_venda = true;
                                }
                            }
                            else
                            {
                                salvar_venda = true;
                            }
                        }
                        else
                        {
                            salvar_venda = true;
                        }

                        // Reaching this point means the sale may be saved; the blocked case has
                        // already returned false.
                        if (salvar_venda)
                        {
                            {
                                // With no loaded order, a new one is inserted under the reserved
                                // number. Otherwise the existing row is updated, matched by
                                // company, uso = 1 and order number.
                                if (dtPedido.Rows.Count == 0)
                                {
                                    // validar_forma is concatenated in as situacao. i_lancamento
                                    // is still its first reserved value here, before any entry
                                    // increments it. comissao_vendedor receives the money
                                    // surcharge from txt_acresc_dinheiro.
                                    lst_sql.Add(
                                      @"INSERT INTO pedido(empresa_id, uso, pedido, itens, cliente_id, situacao, emissao, entrega, vendedor, " +
                                      @" em_uso, pedido_original, status, lancamento, venda_dia, caixa, tipo, destino, transferencia, " +
                                      @" transporte_id, possui_cupom, possui_nota, nrocomum, n_os, atualizou_estoque, plano_pagamento_id, " +
                                      @" hora, total_pedido, comissao_vendedor, ordem_producao, entregue, nome_maquina_uso, frete_por_conta, " +
                                      @" observacao, data_servidor, valor_troco) " +
                                      @"VALUES(" + Empresa.ToString() + @", 1, " + lanc_oficial.ToString() + @",
                                      " + prod_ativos + @", " + txt_CNPJ_cliente.Tag + @", " + validar_forma + @", '" + DateTime.Now + @"', '" + DateTime.Now + @"', " + id_vendedor + @",
                                      false, '',  true, 
                                      Now(), 0, true, 1, 1, 0, 0, false, false,
                                      " + i_lancamento + @", 0, true, 0, '" + DateTime.Now.ToString("HH:mm") + @"',
                                       " + vlr_total_pedido + @", " + CorrigirValor(Convert.ToDouble(txt_acresc_dinheiro.Text)) + @", 0, false, '" + System.Environment.MachineName.ToString() + @"',
                                      0, '', Now(), " + CorrigirValor(Convert.ToDouble(lbl_troco.Text.Replace("R$", ""))) + @")");
                                }
                                else
                                {
                                    // Mirrors the insert's values for an existing order, with the
                                    // dates taken from the server's Now() and the counts and
                                    // totals recomputed for this save.
                                    lst_sql.Add(
                                      "UPDATE pedido set caixa = true , total_pedido = " + vlr_total_pedido + ", cliente_id = " + txt_CNPJ_cliente.Tag + ", " +
                                      "vendedor = " + id_vendedor + ", situacao = " + validar_forma + ", emissao = Now(), entrega = Now(), " +
                                      "lancamento = Now(), itens = " + prod_ativos + ", hora = '" + DateTime.Now.ToString("HH:mm") + "', atualizou_estoque = true, " +
                                      "comissao_vendedor = " + CorrigirValor(Convert.ToDouble(txt_acresc_dinheiro.Text)) + ", nrocomum = " + i_lancamento + ", data_servidor = Now()," +
                                      "nome_maquina_uso = '" + System.Environment.MachineName.ToString() + "', valor_troco = " + CorrigirValor(Convert.ToDouble(lbl_troco.Text.Replace("R$", ""))) +
                                      " WHERE empresa_id = " + Empresa.ToString() + " AND uso = 1 AND pedido = " + lanc_oficial.ToString() + "");
                                }
                            }

                            for (int i = 0; i < dtItens.Rows.Count; i++)
                            {
                                if ((dtItens.Rows[i].RowState != DataRowState.Deleted) && (dtItens.Rows[i].RowState != DataRowState.Detached))
                                {
                                    dtItens.Rows[i]["acrescimo_item"] = string.IsNullOrEmpty(dtItens.Rows[i]["acrescimo_item"].ToString()) ? "0" : dtItens.Rows[i]["acrescimo_item"].ToString();

                                    // Rows with a negative record_id are inserted; all other rows
                                    // are updated in place by record_id.
                                    if (Convert.ToInt32(dtItens.Rows[i]["record_id"]) < 0)
                                    {
                                        // Text values have their quotes doubled and numbers go
                                        // through CorrigirValor. lotes carries the allocation
                                        // built above, and outras_despesas carries the item's
                                        // surcharge.
                                        lst_sql.Add(
                                         " INSERT INTO pedido_item(empresa_id, uso, pedido, item, codigo, atualizou_estoque, unidade, produto,  " +
                                         " tipo_produto, status, marca, unidade_nro, estoque_id, quantidade, unitario, desconto, teto, tipo, operacao, custo,  " +
                                         " despesa, decimaisq, decimaisu, tabela, grade, produto_id, conta_despesa, centro_custo, cfo, pis, cofins, imp_vii, ipi,  " +
                                         " n_os, observacao, lotes, icms_percentual, frete, receita, peso, seguro, outras_despesas, impostos, faturar_nfe, trigger, recebido) " +
                                         @"VALUES(" + Empresa.ToString() + ", 1, " + lanc_oficial.ToString() + "," + dtItens.Rows[i]["item"] + @", '" + dtItens.Rows[i]["codigo"].ToString().Replace("'", "''") + @"', " +
                                         " true, '" + dtItens.Rows[i]["unidade"] + @"', '" + dtItens.Rows[i]["descricao"].ToString().Replace("'", "''") + @"',  " +
                                         " 1, true, '', " + dtItens.Rows[i]["unidade_nro"] + @", " + dtItens.Rows[i]["id_produto"] + @", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["quantidade"])) + @", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["unitario"])) + @", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["desconto_item"])) + @", 0, 1, false, false, 0, 0, 0, 1, 0, " + dtItens.Rows[i]["id_produto"] + @", 0, 0, '" + dtItens.Rows[i]["cfop"] + "', " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["pis"])) +
                                         " , " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["cofins"])) + @", 0, " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["ipi"])) + @", 0, '', '" + dtItens.Rows[i]["lotes"] + "', " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["icms_percentual"])) + @", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["frete"])) + @", 0, 0, 0, " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["acrescimo_item"])) + @", '', true, false, false) ");
                                    }
                                    else
                                    {
                                        lst_sql.Add(
                                         " UPDATE pedido_item SET desconto = " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["desconto_item"])) + ", " +
                                         "outras_despesas = " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["acrescimo_item"])) + ", item = " + dtItens.Rows[i]["item"] + ", atualizou_estoque = true, unidade = '" + dtItens.Rows[i]["unidade"] + "', " +
                                         "produto = '" + dtItens.Rows[i]["descricao"].ToString().Replace("'", "''") + "', lotes = '" + dtItens.Rows[i]["lotes"] + "', frete = " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["frete"])) + " WHERE record_id = " + dtItens.Rows[i]["record_id"]);
                                    }

                                    // Only items not yet marked atualizou_estoque have estoque
                                    // reduced by the sold quantity. The pedido_item statements
                                    // above store atualizou_estoque as true.
                                    if (Convert.ToBoolean(dtItens.Rows[i]["atualizou_estoque"]) == false)
                                    {
                                        lst_sql.Add(
                                            " UPDATE estoque SET quantidade = quantidade - " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["quantidade"])) +
                                            "  WHERE empresa_id = " + Empresa.ToString() + " AND codigo = '" + dtItens.Rows[i]["codigo"] + "'");
                                    }
                                }
                            }

                            // Runs after the pedido_item statements were composed, so those
                            // strings keep the acrescimo_item values read earlier. Only later
                            // reads of dtItens see any change it makes.
                            RateiaAcrescimoItens();

                            // The order's existing cash movements are deleted first, so a resave
                            // replaces them instead of adding to them.
                            lst_sql.Add("DELETE FROM caixa_movimento WHERE empresa_id = " + Empresa.ToString() + " AND uso = 1 AND pedido = " + lanc_oficial.ToString());

                            int linhas_financeiro = dtFinanceiro.Rows.Count;

                            // Kept at one or more because it divides the money surcharge below.
                            if (linhas_financeiro == 0) linhas_financeiro = 1;


                            // Each payment type returned by PegaFormas drives one pass of the
                            // posting loop below.
                            List<int> lst_formas = PegaFormas();


                            int chave_nfce = 0;
                            int cupom_fiscal = 0;
                            
                            // Only a loaded order that already has a coupon number passes it on.
                            // The nota and cupom columns then get that number and modelo_nota gets
                            // 21; otherwise all three stay 0.
                            if (emissor_cupom == 1)
                            {
                                if (dtPedido.Rows.Count > 0)
                                {
                                    if (Convert.ToInt32(dtPedido.Rows[0]["cupom"]) > 0)
                                    {
                                        cupom_fiscal = Convert.ToInt32(dtPedido.Rows[0]["cupom"]);
                                        chave_nfce = 21;
                                    }
                                }
                            }

                            if (!validar_forma)
                            {
                                // Without validar_forma, one type 1 movement for the total-sales
                                // label amount is written. No ledger entries, titles or commission
                                // follow, and counters 19 and 31 are not advanced.
                                lst_sql.Add(
                                "INSERT INTO caixa_movimento(caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, cheque, parcela, parcelas, linha_digitavel, codigo_barra, juros_dia, nosso_numero, historico, convenio_id, cnpj_cic, valor, auxiliar, diversos_id, nome_conta, " +
                                " hora, nota, cupom, data, status, numero, nrocomum, empresa_id, titulo, nome_rede, nome_administradora, datalimitedesconto, percentual_titulo, " +
                                " modelo_nota) " +
                                "VALUES(" + idCaixa.ToString() + ", 1, Now(), " + lanc_oficial.ToString() + ", 1, '', '', '', '', 1, " +
                                " 1, '', '', 0, '', 1, 0, '" + txt_CNPJ_cliente.Text.Replace("'", "''") + "', " + CorrigirValor(Convert.ToDouble(lbl_total_vendas.Text.Replace("R$", "").Trim())) + ", " + aux_conta_caixa.ToString() + ", " + txt_CNPJ_cliente.Tag + ", '" + CB_nome_cliente.Text.Replace("'", "''") + "', '" + DateTime.Now.ToString("HH:mm") + "', " + cupom_fiscal + @" , " + cupom_fiscal + @" ,  Now(),  false,  0,  0, " + Empresa.ToString() + ",  0,  '',  '',  Now(),  0, " + chave_nfce + ") ");
                            }
                            else
                            {
                                int nrocomum_caixa_movimento = 0;
                                // Example: a surcharge of 10.00 over 3 financial rows gives 3.33
                                // per row and centavos = 10.00 - 9.99 = 0.01. That leftover is
                                // added only to the first commission title, making it 3.34.
                                double rateio_acrescimo = Math.Round(Convert.ToDouble(txt_acresc_dinheiro.Text) / linhas_financeiro, 2);
                                // Counts commission titles across every form, so the leftover
                                // cents go to the first title of the whole sale only.
                                int flag_centavos_im = 0;
                                decimal centavos = Convert.ToDecimal(txt_acresc_dinheiro.Text) - Convert.ToDecimal(rateio_acrescimo * linhas_financeiro);

                                // Declared outside the loop, so a form of type 1 or 4 keeps the
                                // operadora value set by an earlier form.
                                int operadora = 0;

                                for (int t = 0; t < lst_formas.Count; t++)
                                {
                                    int conta = 0;
                                    string nome = "";

                                    // Types 1 and 4 post to aux_conta_caixa under the client's
                                    // name. Types 2 and 3 take their account, operator name and
                                    // operator id from their first financial row. Any other type
                                    // takes its account from its first row and uses the client id
                                    // as operadora.
                                    if (lst_formas[t] == 1 || lst_formas[t] == 4)
                                    {
                                        conta = aux_conta_caixa;
                                        nome = CB_nome_cliente.Text.Trim();
                                    }
                                    else if (lst_formas[t] == 2 || lst_formas[t] == 3)
                                    {
                                        DataRow[] dr_conta = dtFinanceiro.Select("tipo = " + lst_formas[t]);
                                        if (dr_conta.Length > 0)
                                        {
                                            conta = Convert.ToInt32(dr_conta[0]["auxiliar"]);
                                            nome = dr_conta[0]["operadora_nome_cartao"].ToString();
                                            // An empty operator id becomes 0.
                                            operadora = Convert.ToInt32(string.IsNullOrEmpty(dr_conta[0]["operadora_cartao"].ToString())? "0": dr_conta[0]["operadora_cartao"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        DataRow[] dr_conta = dtFinanceiro.Select("tipo = " + lst_formas[t]);
                                        if (dr_conta.Length > 0)
                                        {
                                            conta = Convert.ToInt32(dr_conta[0]["auxiliar"]);
                                            nome = CB_nome_cliente.Text;
                                            operadora = Convert.ToInt32(txt_CNPJ_cliente.Tag);
                                        }
                                    }

                                    // Each form takes a fresh number for its debit entry.
                                    // nrocomum_baixa keeps that number even if
                                    // nrocomum_caixa_movimento later moves to a transfer entry.
                                    i_lancamento++;

                                    nrocomum_caixa_movimento = i_lancamento;
                                    int nrocomum_baixa = nrocomum_caixa_movimento;
                                   
                                    // Debit entry for the form's total. Type 19 posts to
                                    // conta_debito_vendas instead of the form's own account.
                                    string sql_corrente = CriaSQLCorrente(1, Convert.ToDouble(PegaTotalForma(lst_formas[t])), true,
                                    "VENDA N°" + lanc_oficial.ToString(), idCaixa, (lst_formas[t] == 19 ? conta_debito_vendas : conta), operadora, 0,
                                    "VENDA", nome, nrocomum_caixa_movimento, lst_formas[t].ToString(), lanc_oficial, true, true, 0, 0, nrocomum_caixa_movimento,
                                    DateTime.Now);
                                    lst_sql.Add(sql_corrente);

                                    i_lancamento++;

                                    // Matching credit entry on the next number, with the total
                                    // negated and the name nome_conta_credito. Type 19 posts it to
                                    // aux_conta_credito.
                                    sql_corrente = CriaSQLCorrente(+1, -Convert.ToDouble(PegaTotalForma(lst_formas[t])), true,
                                     "VENDA N°" + lanc_oficial.ToString(), idCaixa, (lst_formas[t] == 19 ? aux_conta_credito : conta), 0, 0,
                                     "VENDA", nome_conta_credito, i_lancamento, "0", lanc_oficial, false, true, 0, 0,
                                     nrocomum_caixa_movimento, DateTime.Now.Date);
                                    lst_sql.Add(sql_corrente);

                                    // The debit and credit entries are linked to each other in
                                    // both directions under the same common number.
                                    lst_sql.Add(CriaSQLContraPartida(nrocomum_caixa_movimento, i_lancamento, nrocomum_caixa_movimento));
                                    lst_sql.Add(CriaSQLContraPartida(i_lancamento, nrocomum_caixa_movimento, nrocomum_caixa_movimento));

                                    // Type 19 adds a transfer pair: out of conta_debito_vendas and
                                    // into the form's account. Example: arriving with i_lancamento
                                    // 101 gives debit 102, credit 103 and transfer entries 104 and
                                    // 105. The movements and titles below then link to 104.
                                    if (lst_formas[t] == 19)
                                    {
                                        i_lancamento++;

                                        nrocomum_caixa_movimento = i_lancamento;

                                        sql_corrente = CriaSQLCorrente(8, -Convert.ToDouble(PegaTotalForma(lst_formas[t])), true,
                                         "VENDA N°" + lanc_oficial.ToString(), idCaixa, conta_debito_vendas, operadora, 0,
                                         "TRANSFERENCIA", nome, i_lancamento, "0", lanc_oficial, false, true, 0, 0,
                                         nrocomum_caixa_movimento, DateTime.Now.Date);
                                        lst_sql.Add(sql_corrente);

                                        // The name for the incoming transfer entry comes from the
                                        // first financial row whose auxiliar equals conta.
                                        DataRow[] dr_xx = dtFinanceiro.Select("auxiliar = " + conta);

                                        i_lancamento++;

                                        sql_corrente = CriaSQLCorrente(8, Convert.ToDouble(PegaTotalForma(lst_formas[t])), true,
                                         "VENDA N°" + lanc_oficial.ToString(), -1, conta, operadora, 0,
                                         "TRANSFERENCIA", dr_xx[0]["nome_conta"].ToString(), i_lancamento, "0", lanc_oficial, true, true, 0, 0,
                                         nrocomum_caixa_movimento, DateTime.Now.Date);
                                        lst_sql.Add(sql_corrente);

                                        lst_sql.Add(CriaSQLContraPartida(nrocomum_caixa_movimento, i_lancamento, nrocomum_caixa_movimento));
                                        lst_sql.Add(CriaSQLContraPartida(i_lancamento, nrocomum_caixa_movimento, nrocomum_caixa_movimento));
                                    }

                                    int nrocomum_acrescimo = 0;

                                    // This test sits inside the form loop. Each payment form
                                    // therefore gets its own commission pair for the full
                                    // surcharge, but only when the surcharge is positive,
                                    // gerar_titulo_acrescimo is on and somar_acrescimo_total is
                                    // off.
                                    if (gerar_titulo_acrescimo && Convert.ToDouble(txt_acresc_dinheiro.Text) > 0 && !somar_acrescimo_total)
                                    {
                                        i_lancamento++;

                                        // Held as the common number that the commission titles
                                        // below are linked to.
                                        nrocomum_acrescimo = i_lancamento;

                                        // Credit to the seller's account with the surcharge
                                        // negated, using the seller id from txt_cnpj_vendedor.Tag
                                        // as operadora.
                                        sql_corrente = CriaSQLCorrente(20, -Convert.ToDouble(txt_acresc_dinheiro.Text), true,
                                        "Comissões venda " + lanc_oficial.ToString(), -1, aux_conta_credito_vendedor, Convert.ToInt32(txt_cnpj_vendedor.Tag), 0,
                                        "COMISSÃO", CB_nome_vendedor.Text, i_lancamento, "5", lanc_oficial, true, true, 0, 0,
                                        nrocomum_caixa_movimento, DateTime.Now);
                                        lst_sql.Add(sql_corrente);
                                    }

                                    if (gerar_titulo_acrescimo && Convert.ToDouble(txt_acresc_dinheiro.Text) > 0 && !somar_acrescimo_total)
                                    {
                                        i_lancamento++;

                                        // Debit of the same amount to the seller expense account,
                                        // which balances the credit above.
                                        sql_corrente = CriaSQLCorrente(20, (Convert.ToDouble(txt_acresc_dinheiro.Text)), true,
                                        "Comissões venda " + lanc_oficial.ToString(), 1, aux_conta_despesa_vendedor, 0, 0,
                                        "COMISSÃO", nome_conta_debito_comissao_vendedor, i_lancamento, "5", lanc_oficial, false, true, 0, 0,
                                        nrocomum_caixa_movimento, DateTime.Now.Date);
                                        lst_sql.Add(sql_corrente);
                                    }

                                    // Links nrocomum_caixa_movimento with whichever entry
                                    // i_lancamento numbered last. That is the commission debit
                                    // when commission entries were made, otherwise the last entry
                                    // of the pairs above.
                                    lst_sql.Add(CriaSQLContraPartida(nrocomum_caixa_movimento, i_lancamento, nrocomum_caixa_movimento));
                                    lst_sql.Add(CriaSQLContraPartida(i_lancamento, nrocomum_caixa_movimento, nrocomum_caixa_movimento));

                                    // DefaultView belongs to the table, so this filter is still
                                    // set on dtFinanceiro after the method ends.
                                    DataView dv_financeiro = dtFinanceiro.DefaultView;
                                    dv_financeiro.RowFilter = "tipo = " + lst_formas[t];

                                    // Each ToTable call builds a new table from the rows of the
                                    // current form only.
                                    for (int i = 0; i < dv_financeiro.ToTable().Rows.Count; i++)
                                    {
                                        // Types 1 and 4 get title number 0; every other type uses
                                        // the current i_parcela.
                                        i_oficial = i_parcela;

                                        if (Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["tipo"]) == 1 || Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["tipo"]) == 4)
                                        {
                                            i_oficial = 0;
                                        }
                                        else
                                        {
                                            i_oficial = Convert.ToInt32(i_parcela);
                                        }

                                        if (Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["tipo"]) == 2 || Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["tipo"]) == 3)
                                        {
                                            dv_financeiro.ToTable().Rows[i]["conta"] = dv_financeiro.ToTable().Rows[i]["auxiliar"];
                                        }

                                        // One cash movement per financial row of this form.
                                        // parcelas is the form's row count, nrocomum is the
                                        // current common number and titulo is i_oficial.
                                        string sql_insert = "INSERT INTO caixa_movimento(caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, cheque, parcela, parcelas, linha_digitavel, codigo_barra, juros_dia, nosso_numero, historico, convenio_id, cnpj_cic, valor, auxiliar, diversos_id, nome_conta, " +
                                        " hora, nota, cupom, data, status, numero, nrocomum, empresa_id, titulo, nome_rede, nome_administradora, datalimitedesconto, percentual_titulo, " +
                                        " modelo_nota) " +
                                        "VALUES(" + idCaixa.ToString() + ", " + dv_financeiro.ToTable().Rows[i]["tipo"] + ", '" + dv_financeiro.ToTable().Rows[i]["vencimento"] + "', " + lanc_oficial.ToString() + ", 1, '" + dv_financeiro.ToTable().Rows[i]["banco"] + "', '" + dv_financeiro.ToTable().Rows[i]["agencia"] + "', '" + dv_financeiro.ToTable().Rows[i]["conta"] + "', '" + dv_financeiro.ToTable().Rows[i]["cheque"] + "', " + dv_financeiro.ToTable().Rows[i]["parcela"] + ", " +
                                        " " + dv_financeiro.ToTable().Rows.Count.ToString() + ", '', '', 0, '', 1, 0, '" + txt_CNPJ_cliente.Text.Replace("'", "''") + "', " + CorrigirValor(Convert.ToDouble(dv_financeiro.ToTable().Rows[i]["valor"])) + ", " + dv_financeiro.ToTable().Rows[i]["auxiliar"] + ", " + txt_CNPJ_cliente.Tag + ", '" + CB_nome_cliente.Text.Replace("'", "''") + "', '" + DateTime.Now.ToString("HH:mm") + "', " + cupom_fiscal + @" , " + cupom_fiscal + @" ,  Now(),  false,  0, " + nrocomum_caixa_movimento + @", " + Empresa.ToString() + ", " + i_oficial + @", '', '', Now(),  0, " + chave_nfce + " ) ";
                                        lst_sql.Add(sql_insert);

                                        int parcelas = 0;

                                        // Only types other than 1 and 4 produce a title. It is
                                        // numbered i_oficial, carries the row's due date, value
                                        // and installment, is linked to nrocomum_baixa, and uses
                                        // up one title number.
                                        if (Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["tipo"]) != 1 && Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["tipo"]) != 4)
                                        {
                                            DataRow[] dr_parcelas = dv_financeiro.ToTable().Select(@"tipo = " + dv_financeiro.ToTable().Rows[i]["tipo"]);

                                            parcelas = dr_parcelas.Length;

                                            string sql_titulos = CriaSQLTitulos(nrocomum_caixa_movimento, i_oficial, Convert.ToDateTime(dv_financeiro.ToTable().Rows[i]["vencimento"]), Convert.ToDouble(dv_financeiro.ToTable().Rows[i]["valor"]),
                                            Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["tipo"]), Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["parcela"]), "", 0, lanc_oficial, dr_parcelas.Length, nrocomum_baixa, true);
                                            lst_sql.Add(sql_titulos);

                                            i_parcela++;
                                        }

                                        // Example: with i_parcela at 51 and two installments of
                                        // type 3 plus commission, the first installment takes 51
                                        // and its commission title 52. The second installment then
                                        // takes 53 and its commission title 54.
                                        if (gerar_titulo_acrescimo && Convert.ToDouble(txt_acresc_dinheiro.Text) > 0 && !somar_acrescimo_total)
                                        {
                                            double valor_parcela_acrescimo = 0;

                                            // The leftover cents computed above are added only
                                            // while flag_centavos_im is still 0.
                                            if (centavos != 0 && flag_centavos_im == 0)
                                            {
                                                valor_parcela_acrescimo = rateio_acrescimo + Convert.ToDouble(centavos);
                                            }
                                            else
                                            {
                                                valor_parcela_acrescimo = rateio_acrescimo;
                                            }

                                            flag_centavos_im++;

                                            // Commission titles are linked to nrocomum_acrescimo.
                                            // parcelas is 0 for types 1 and 4 because no title was
                                            // made for them above.
                                            string sql_titulos_comissao = CriaSQLTitulos(nrocomum_caixa_movimento, i_parcela, Convert.ToDateTime(dv_financeiro.ToTable().Rows[i]["vencimento"]), valor_parcela_acrescimo,
                                            Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["tipo"]), Convert.ToInt32(dv_financeiro.ToTable().Rows[i]["parcela"]), "", 0, lanc_oficial, parcelas, nrocomum_acrescimo, false);
                                            lst_sql.Add(sql_titulos_comissao);

                                            i_parcela++;
                                        }
                                    }

                                    // One more number is used after each form, so consecutive
                                    // forms never share an entry number. The final value is what
                                    // item 19 receives.
                                    i_lancamento++;
                                }

                                decimal total_parcial = 0;

                                // The commission record is written once, after all forms, under
                                // the same conditions as the commission entries.
                                if (gerar_titulo_acrescimo && Convert.ToDouble(txt_acresc_dinheiro.Text) > 0 && !somar_acrescimo_total)
                                {
                                    if (!string.IsNullOrEmpty(txt_acresc_porcento.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
                                    {
                                        if (Convert.ToDecimal(txt_acresc_porcento.Text) > 0)
                                        {
                                            for (int i = 0; i < dtItens.Rows.Count; i++)
                                            {
                                                if ((dtItens.Rows[i].RowState != DataRowState.Deleted) && (dtItens.Rows[i].RowState != DataRowState.Detached))
                                                {

                                                    // pegaparametrocomissao84 selects the commission
                                                    // base. 1 sums only material_uso_consumo items, 2
                                                    // only mercadoria_revenda items, and 3 every live
                                                    // item. Any other value, an empty percent or label,
                                                    // or a percent of zero leaves the base at 0.
                                                    if (pegaparametrocomissao84 == 1)
                                                    {
                                                        if (Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.material_uso_consumo)
                                                        {
                                                            total_parcial = total_parcial + Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                                        }
                                                    }
                                                    else if (pegaparametrocomissao84 == 2)
                                                    {
                                                        if (Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.mercadoria_revenda)
                                                        {
                                                            total_parcial = total_parcial + Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                                        }
                                                    }
                                                    else if (pegaparametrocomissao84 == 3)
                                                    {
                                                        total_parcial = total_parcial + Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // total_parcial is rendered in the current culture and then
                                    // reshaped, for example 1.234,56 becomes 1234.56. The percent
                                    // and the surcharge use invariant formatting.
                                    string sql_comissao = " INSERT INTO comissao (empresa_id, pedido, produtos, vendedor, comissao, valor, total, nrocomum, tipo, nota, uso, modelo_nota) " +
                                    " VALUES ( " + string.Join(",", new[]
                                    {
                                        Empresa.ToString(), 
                                        lanc_oficial.ToString(), 
                                        prod_ativos.ToString(),
                                        id_vendedor, 
                                        Convert.ToDecimal(txt_acresc_porcento.Text).ToString(CultureInfo.InvariantCulture), 
                                        total_parcial.ToString().Replace(".", "").Replace(",", "."),
                                        Convert.ToDecimal(txt_acresc_dinheiro.Text).ToString(CultureInfo.InvariantCulture),
                                        "0", 
                                        "1", 
                                        "0", 
                                        "0", 
                                        "0",
                                    }) + ")";

                                    lst_sql.Add(sql_comissao);
                                }
                            }

                            if (dtPedido.Rows.Count == 0)
                            {
                                // A new order also gets a mensagens row of type 7 and has its
                                // number written back to item 5.
                                lst_sql.Add("INSERT INTO mensagens(empresa_id, tipo, numero, sequencia, descricao, modelo_nota) " +
                                " VALUES(" + Empresa.ToString() + ", 7, " + lanc_oficial.ToString() + ", 0, '|', 0)");
                            }

                            if (dtPedido.Rows.Count == 0)
                                lst_sql.Add("UPDATE empresa_parametro SET campo_valor  = " + lanc_oficial.ToString() + " WHERE item = 5 AND empresa_id = " + Empresa.ToString());

                            // The values of i_lancamento and i_parcela after the loop are stored,
                            // and the next sale adds one to each. They are stored only when
                            // validar_forma produced entries and titles.
                            if (validar_forma)
                            {
                                lst_sql.Add("UPDATE empresa_parametro SET campo_valor  = " + i_lancamento.ToString() + " WHERE item = 19 AND empresa_id = " + Empresa.ToString());
                                lst_sql.Add("UPDATE empresa_parametro SET campo_valor  = " + i_parcela.ToString() + " WHERE item = 31 AND empresa_id = " + Empresa.ToString());
                            }
                            
                            // The whole list goes through one call. A result above zero counts as
                            // success, and the order is then reloaded by its number.
                            long lngRetorno = Consulta.RetornaUpdate(lst_sql);

                            if (lngRetorno > 0)
                            {
                                PesquisaPedido(lanc_oficial, 0);
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions raised before RetornaUpdate run leave the database unchanged,
                        // because no statement has been sent yet. These include parse errors from
                        // labels and boxes and the lot shortage.
                        MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
        }
    }
}
