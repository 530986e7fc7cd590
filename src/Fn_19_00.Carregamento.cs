/*
 * Runs the one-time setup of a sales order form and adds products to the order as codes are typed
 * in. On the first Shown event it loads company parameters, payment forms, price tables, clients
 * and sellers. It then fills the combos, attaches an icon to each payment row, resets the form,
 * sets the seller and starts a new order. CarregaParametros must run before CarregaPagamento,
 * because the payment list is filtered by FormasDisponiveis. Pressing Enter or Tab in the code or
 * quantity box runs txt_codigo_Validating1. That method looks up the product in the selected price
 * table, can split a scale barcode, checks stock against dtItens and adds a row.
 */
namespace financeiro2
{
    using Meus_Controles;
    using Mestre.vendas.fiscal;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Threading.Tasks;

    public partial class Fn_19_00 : Form_pai3
    {
        /// <summary>
        /// The first call does the full load and sets carregou_load only at its very end. Any later
        /// call just brings the already loaded form to the front.
        /// </summary>
        public void Fn_19_00_Shown(object sender, EventArgs e)
        {
            if (this.carregou_load)
            {
                base.BringToFront();
            }
            else
            {
                // The scheduler comes from the form's synchronization context, so the loader tasks
                // are queued there and not on pool threads. This matters because CarregaParametros
                // also sets grid column formats and other control properties.
                var tarefaAtiva = new ParallelOptions() { TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext() };
                // The loaders are independent, with one exception. CarregaPagamento reads
                // FormasDisponiveis, which CarregaParametros fills from parameter 78, so the two
                // run one after the other in the same action.
                Parallel.Invoke(tarefaAtiva,
                    () => { this.CarregaParametros(); this.CarregaPagamento(); },
                    () => this.CarregaCBTabelas(),
                    () => this.CarregaCBClientes()
                );

                // The combos and payment icons below are filled only after Parallel.Invoke
                // returns, so dtTabelas, dtVendedores and dtPagamentos are complete by then.
                this.txt_codigo.Focus();
                // Each price table name becomes a combo entry. txt_codigo_Validating1 filters
                // estoque_venda by CB_tabela.Text, so selecting the first entry lets a product be
                // looked up without choosing a table first.
                for (int i = 0; i < this.dtTabelas.Rows.Count; i++)
                {
                    this.CB_tabela.Items.Add(this.dtTabelas.Rows[i]["tabela"].ToString());
                }
                if (this.CB_tabela.Items.Count > 0)
                {
                    this.CB_tabela.SelectedIndex = 0;
                }
                // The IsBusy check matters because RunWorkerAsync throws InvalidOperationException
                // while the worker is still running.
                if (!backgroundWorker1.IsBusy) this.backgroundWorker1.RunWorkerAsync();
                // dtVendedores holds only the client rows that CarregaCBClientes kept with
                // tipo_cadastro 4 and vendedor_ativo true.
                for (int j = 0; j < this.dtVendedores.Rows.Count; j++)
                {
                    CB_nome_vendedor.Items.Add(dtVendedores.Rows[j]["nome_vendedor"]);
                }

                // When the image list is empty, every payment row is left without an icon. When it
                // is not empty, the indexes used below go up to 13, so the list is expected to
                // hold at least 14 images.
                if (imageList1.Images.Count > 0)
                {
                    for (int i = 0; i < dtPagamentos.Rows.Count; i++)
                    {
                        // The payment type is compared as a string, and several types share one
                        // image. Types 5 and 6 use image 4; 8, 28 and 29 use image 5; 3 and 34 to
                        // 37 use image 2; 30 and 32 use image 12. For example, a row with tipo 29
                        // gets the PNG bytes of Images[5]. A type with no case keeps whatever
                        // imagem it already holds.
                        switch (dtPagamentos.Rows[i]["tipo"].ToString())
                        {
                            case "1":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[0]);
                                break;
                            case "2":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[1]);
                                break;
                            case "3":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[2]);
                                break;
                            case "4":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[3]);
                                break;
                            case "5":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[4]);
                                break;
                            case "6":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[4]);
                                break;
                            case "8":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[5]);
                                break;
                            case "19":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[11]);
                                break;
                            case "21":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[6]);
                                break;
                            case "22":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[7]);
                                break;
                            case "23":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[8]);
                                break;
                            case "24":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[9]);
                                break;
                            case "25":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[10]);
                                break;
                            case "28":
                            case "29":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[5]);
                                break;
                            case "30":
                            case "32":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[12]);
                                break;
                            case "33":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[13]);
                                break;
                            case "34":
                            case "35":
                            case "36":
                            case "37":
                                dtPagamentos.Rows[i]["imagem"] = padrao.utilitarios.imageToByteArrayPNG(imageList1.Images[2]);
                                break;
                        }
                    }
                }

                // Resets the form for a fresh order: it clears the data, hides the in-use label,
                // sets the eight button states and shows the delete column.
                limparDados();
                lbl_em_uso.Visible = false;
                HabilitarBotoes(true, true, false, false, true, false, false, true);
                ColDel.Visible = true;
                // A seller configured for the logged-in user wins. Otherwise the default seller
                // read from parameter 9 by CarregaParametros is used.
                if (Mestre.Ge_00_00.mestre.configUsuario.Vendedor > 0)
                    txt_cnpj_vendedor.Text = Mestre.Ge_00_00.mestre.configUsuario.Vendedor.ToString();
                else
                    txt_cnpj_vendedor.Text = vendedor_parametro.ToString();
                // Calls the seller box's key handler as if Enter had been pressed, so the seller
                // typed in just above goes through the same handling as manual entry.
                txt_cnpj_vendedor_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                NovoPedido();
                carregou_load = true;
            }
        }

        /// <summary>
        /// Builds the autocomplete list from the cgc_cic column of every dtClientes row, so
        /// dtClientes should be loaded first.
        /// </summary>
        public void PreencherComboClientes()
        {
            AutoCompleteStringCollection AutoCompleteCNPJ = new AutoCompleteStringCollection();

            for (int i = 0; i < dtClientes.Rows.Count; i++)
            {
                AutoCompleteCNPJ.Add(dtClientes.Rows[i]["cgc_cic"].ToString());
            }
            try
            {
                // BeginInvoke posts the assignment to the UI thread. If it throws, for example
                // because the control's handle does not exist yet, the catch assigns the list
                // directly on the current thread.
                txt_CNPJ_cliente.BeginInvoke((MethodInvoker)delegate ()
                {
                    txt_CNPJ_cliente.AutoCompleteCustomSource = AutoCompleteCNPJ;
                });

            }
            catch
            {
                txt_CNPJ_cliente.AutoCompleteCustomSource = AutoCompleteCNPJ;
            }
        }

        /// <summary>
        /// dtTabelas is not cleared first, so each call merges the company's distinct price table
        /// names into whatever the table already holds.
        /// </summary>
        public void CarregaCBTabelas()
        {
            dtTabelas.Merge(Consulta.RetornaDataSet("SELECT DISTINCT tabela FROM estoque_venda  WHERE empresa_id = " + Empresa + "  ORDER BY tabela").Tables[0]);
        }

        /// <summary>
        /// Clears dtClientes and reloads every client linked to the company, with nome built as
        /// name, a dash and cgc_cic. A DataView then copies the active sellers into dtVendedores.
        /// MissingSchemaAction.Add creates any columns dtVendedores lacks. dtVendedores is not
        /// cleared, so a second call merges the same sellers again.
        /// </summary>
        public void CarregaCBClientes()
        {
            dtClientes.Rows.Clear();
            dtClientes.Merge(Consulta.RetornaDataSet("SELECT d.record_id,(d.nome|| '-' ||d.cgc_cic) as nome, d.nome as nome_vendedor, d.cgc_cic, ec.numero as numero_vendedor, ec.comissao_vendedor, ec.tipo_cadastro, ec.vendedor_ativo FROM diversos d, empresa_clientes ec WHERE ec.empresa_id = " + Empresa + " AND ec.cliente_id = d.record_id ORDER BY d.nome ").Tables[0]);
            DataView view = new DataView(dtClientes);
            view.RowFilter = "tipo_cadastro = 4 AND vendedor_ativo = true";
            dtVendedores.Merge(view.ToTable(), true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Builds dtPagamentos, the list of payment forms offered at checkout, from the company's
        /// enabled items in table 25. The items in nao_deve_estar are removed by the SQL NOT IN.
        /// String.Join turns that list into the text 7,9,10,11,12,13,14,15,16,17,18,20.
        /// </summary>
        private void CarregaPagamento()
        {
            Mestre.classes.comandos_sql CSQL = new Mestre.classes.comandos_sql();
            List<int> nao_deve_estar = new List<int> { 7, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 20 };

            dtTipoPagamento.Rows.Clear();
            dtTipoPagamento.Merge(CSQL.RetornaDataSet("SELECT e.item, t.descricao FROM empresa_pagamentos e, tabelasitens t WHERE " +
                " e.item = t.item AND (t.tabela_id = 25) AND (e.empresa_id = " + Empresa + ") AND (e.opcao = 'true') AND t.item not in(" + String.Join(",", nao_deve_estar) + ") ORDER BY e.item").Tables[0],
                true, MissingSchemaAction.Add);

            // An item is kept only when its number, as a string, appears in FormasDisponiveis, so
            // that list must hold plain numbers such as 21 without spaces. Items 19, 28 and 29 are
            // skipped here and appended after the loop, so they always come last, in the order 19,
            // 29, 28. Each row starts with valor 0, saldo 0 and lanca false.
            dtPagamentos.Clear();
            for (int i = 0; i < dtTipoPagamento.Rows.Count; i++)
            {
                if (dtTipoPagamento.Rows[i].RowState.ToString() != "Deleted")
                {
                    if (FormasDisponiveis.Contains(Convert.ToString(dtTipoPagamento.Rows[i]["item"])))
                    {
                        if ((int)dtTipoPagamento.Rows[i]["item"] != 19 && (int)dtTipoPagamento.Rows[i]["item"] != 29 && (int)dtTipoPagamento.Rows[i]["item"] != 28)
                        {
                            DataRow row = dtPagamentos.NewRow();
                            row["tipo"] = (int)dtTipoPagamento.Rows[i]["item"];
                            row["valor"] = 0;
                            row["saldo"] = 0;
                            row["lanca"] = false;
                            string txt = "";
                            // Puts the keyboard shortcut in front of the description. For example,
                            // item 21 with description Cheque becomes F8-Cheque. An item with no
                            // case gets an empty prefix, so its label starts with a dash.
                            switch (Convert.ToInt32(dtTipoPagamento.Rows[i]["item"]))
                            {
                                case 1: txt = "F1"; break;
                                case 2: txt = "F2"; break;
                                case 3: txt = "F3"; break;
                                case 4: txt = "F4"; break;
                                case 5: txt = "F5"; break;
                                case 6: txt = "F6"; break;
                                case 8: txt = "F7"; break;
                                case 21: txt = "F8"; break;
                                case 22: txt = "F9"; break;
                                case 23: txt = "F10"; break;
                                case 24: txt = "F11"; break;
                                case 25: txt = "F12"; break;
                                case 30: txt = "Shift + F4"; break;
                                case 32: txt = "Shift + F5"; break;
                                case 33: txt = "Shift + F6"; break;
                                case 34: txt = "Shift + F7"; break;
                                case 35: txt = "Shift + F8"; break;
                                case 36: txt = "Shift + F9"; break;
                                case 37: txt = "Shift + F10"; break;
                            }
                            row["descricao_forma"] = txt + "-" + dtTipoPagamento.Rows[i]["descricao"].ToString();
                            dtPagamentos.Rows.Add(row);

                        }
                    }
                }
            }
            // The item must both be listed in FormasDisponiveis and have come back from the query.
            // Select returns an empty array when the company has not enabled it, and then no row
            // is added.
            if (FormasDisponiveis.Contains("19"))
            {
                DataRow[] d = dtTipoPagamento.Select("item = 19");
                if (d.Length > 0)
                {
                    DataRow row = dtPagamentos.NewRow();
                    row["tipo"] = 19;
                    row["valor"] = 0;
                    row["saldo"] = 0;
                    row["lanca"] = false;
                    row["descricao_forma"] = "Shift + F1" + "-" + d[0]["descricao"].ToString();
                    dtPagamentos.Rows.Add(row);
                }
            }
            if (FormasDisponiveis.Contains("29"))
            {
                DataRow[] d = dtTipoPagamento.Select("item = 29");
                if (d.Length > 0)
                {
                    DataRow row = dtPagamentos.NewRow();
                    row["tipo"] = 29;
                    row["valor"] = 0;
                    row["saldo"] = 0;
                    row["lanca"] = false;
                    row["descricao_forma"] = "Shift + F2" + "-" + d[0]["descricao"].ToString();
                    dtPagamentos.Rows.Add(row);
                }
            }
            if (FormasDisponiveis.Contains("28"))
            {
                DataRow[] d = dtTipoPagamento.Select("item = 28");
                if (d.Length > 0)
                {
                    DataRow row = dtPagamentos.NewRow();
                    row["tipo"] = 28;
                    row["valor"] = 0;
                    row["saldo"] = 0;
                    row["lanca"] = false;
                    row["descricao_forma"] = "Shift + F3" + "-" + d[0]["descricao"].ToString();
                    dtPagamentos.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// One query loads all the parameters the form uses. The LEFT JOIN adds the account
        /// description whose auxiliar matches campo_valor; it is null when no account matches.
        /// Parameters 5, 19, 25, 26, 9, 31, 32, 37 and 40 are required: a missing one throws, and
        /// the catch shows the message and closes the form. Parameters 84, 93, 112, 68 and 78 are
        /// inserted with defaults when missing. Parameters 29 and 53 are optional.
        /// </summary>
        public void CarregaParametros()
        {
            dtParametros = Consulta.RetornaDataSet("SELECT ep.empresa_id, ep.item, ep.campo_valor, ep.campo_string, c.descricao, c.auxiliar, ep.status " +
            " FROM empresa_parametro ep LEFT JOIN contas c " +
            " ON c.auxiliar = ep.campo_valor " +
            " AND c.empresa_id = ep.empresa_id " +
            " WHERE ep.item IN(5, 19, 25, 26, 29, 31, 32, 37, 40, 53, 78, 68, 9, 84,93,112) " +
            " AND ep.empresa_id = " + Empresa + "  ORDER BY ep.item").Tables[0];

            try
            {
                // Parameters 5, 19 and 31 are only checked for existence here; none of their
                // values is read.
                DataRow[] parametro = dtParametros.Select("item = 5");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 5 não existente!");
                }
                parametro = dtParametros.Select("item = 19");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 19 não existente!");
                }
                parametro = dtParametros.Select("item = 25");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 25 não existente!");
                }
                else
                {
                    // Parameter 25 gives the credit account number and, through the join, its
                    // name. Parameter 26 below does the same for the cash account.
                    aux_conta_credito = Convert.ToInt32(parametro[0]["campo_valor"]);
                    nome_conta_credito = parametro[0]["descricao"].ToString();
                }
                parametro = dtParametros.Select("item = 26");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 26 não existente!");
                }
                else
                {
                    aux_conta_caixa = Convert.ToInt32(parametro[0]["campo_valor"]);
                    nome_conta_caixa = parametro[0]["descricao"].ToString();
                }
                parametro = dtParametros.Select("item = 9");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 9 não existente!");
                }
                else
                {
                    vendedor_parametro = Convert.ToInt32(parametro[0]["campo_valor"]);

                    // campo_string holds two account numbers separated by a bar: the seller's
                    // credit account first, then the commission expense account. For example,
                    // 120|340 gives a credit of 120 and an expense of 340, and the name is looked
                    // up for account 340. With no bar, all three fields keep their previous
                    // values.
                    string[] busca = parametro[0]["campo_string"].ToString().Split('|');
                    if (busca.Length > 1)
                    {
                        DataTable dt_aux;
                        dt_aux = new DataTable();
                        dt_aux.Merge(Consulta_SQL.RetornaDataSet("SELECT descricao FROM contas WHERE empresa_id = " + Empresa + " AND auxiliar = " + busca[1]).Tables[0], true, MissingSchemaAction.Add);
                        // When the expense account is not found, the form is closed and the method
                        // returns at once, so the later parameters are never read.
                        // CarregaPagamento still runs after it in the same action.
                        if (dt_aux.Rows.Count == 0)
                        {
                            MessageBox.Show("Contas contábeis não localizadas!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Close();
                            return;
                        }
                        string texto_red = dt_aux.Rows[0]["descricao"].ToString();
                        if (string.IsNullOrEmpty(busca[0]))
                        {
                            aux_conta_credito_vendedor = 0;
                        }
                        else
                        {
                            aux_conta_credito_vendedor = Convert.ToInt32(busca[0]);
                        }
                        if (string.IsNullOrEmpty(busca[1]))
                        {
                            aux_conta_despesa_vendedor = 0;
                            nome_conta_debito_comissao_vendedor = "";
                        }
                        else
                        {
                            aux_conta_despesa_vendedor = Convert.ToInt32(busca[1]);
                            nome_conta_debito_comissao_vendedor = texto_red;
                        }
                    }
                }

                parametro = dtParametros.Select("item = 31");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 31 não existente!");
                }
                parametro = dtParametros.Select("item = 32");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 32 não existente!");
                }
                else
                {
                    // The status flag of parameter 32 decides whether txt_codigo_Validating1 may
                    // sell more than the stock on hand.
                    permite_estoque_zero = Convert.ToBoolean(parametro[0]["status"]);
                }
                parametro = dtParametros.Select("item = 37");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 37 não existente!");
                }
                else
                {
                    teto_desconto = Convert.ToDouble(parametro[0]["campo_valor"]);
                }
                parametro = dtParametros.Select("item = 40");
                if (parametro.Length == 0)
                {
                    throw new Exception("Parâmetro 40 não existente!");
                }
                else
                {
                    conta_debito_vendas = Convert.ToInt32(parametro[0]["campo_valor"]);
                }
                // When parameter 84 is missing, a default row is inserted, but
                // pegaparametrocomissao84 keeps its current value until the next load reads the
                // new row.
                parametro = dtParametros.Select("item = 84");
                if (parametro.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item,status,usuario,grupo,tabela,campo_valor) VALUES(" + Empresa + ", 84, false, 4, 1, 2, 3)");
                }
                else
                {
                    pegaparametrocomissao84 = Convert.ToInt32(parametro[0]["campo_valor"]);
                }
                // Unit price decimals come from parameter 29, and parameter 93 overrides them when
                // its value is zero or more. Its inserted default of -1 therefore means no
                // override. For example, 29 = 2 and 93 = -1 gives 2 places, while 93 = 4 gives 4.
                parametro = dtParametros.Select("item = 29");
                if (parametro.Length != 0)
                    casas_unitario = Convert.ToInt32(parametro[0]["campo_valor"]);
                parametro = dtParametros.Select("item = 53");
                if (parametro.Length != 0)
                    casas_quantidade = Convert.ToInt32(parametro[0]["campo_valor"]);
                parametro = dtParametros.Select("item = 93");
                if (parametro.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item,campo_valor,usuario,grupo,tabela) VALUES(" + Empresa + ", 93, -1, 4, 1, 2)");
                }
                else
                {
                    if (Convert.ToInt32(parametro[0]["campo_valor"]) >= 0)
                        casas_unitario = Convert.ToInt32(parametro[0]["campo_valor"]);
                }
                // Builds .NET numeric format strings from the decimal counts; for example,
                // casas_quantidade 3 gives N3. The quantity box is switched to the same manual
                // precision.
                colQtde.DefaultCellStyle.Format = "N" + casas_quantidade.ToString();
                colUnitario.DefaultCellStyle.Format = "N" + casas_unitario.ToString();
                txt_qtd.casas_decimais_manual = true;
                txt_qtd.numero_casas_decimais_manual = casas_quantidade;
                // Parameter 78's campo_string is split on bars. Field 0 is the comma list of
                // enabled payment forms. Then come, in order, the ask-before-delete flag, edit
                // unit price, print on close, preview first, surcharge title, barcode mode,
                // receipt issuer number, add surcharge to total, printer type and manager-only
                // reversal.
                parametro = dtParametros.Select("item = 78");
                if (parametro.Length == 0)
                {
                    // When the row is missing, it is inserted with a default string. AddRange
                    // appends to FormasDisponiveis rather than replacing it, and the other options
                    // keep their current values.
                    Consulta.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id, item, campo_valor, campo_string, status) VALUES(" + Empresa + ", 78, 0,  '1,2,3,4,5,6,8,9,10,21,22,23,24,25|false|false|false|false|false|false|0|false|1',  true ) ");
                    FormasDisponiveis.AddRange(new string[] { "1", "2", "3", "4", "5", "8", "9", "10", "21", "22", "23", "24", "25" });
                    perguntar_ao_excluir = false;
                }
                else
                {
                    string[] busca = parametro[0]["campo_string"].ToString().Split('|');
                    // Without a bar the string has one part, and nothing here changes. For
                    // example, 1,2,21|true|false sets the forms to 1, 2 and 21, asks before
                    // deleting, and makes the unit price column read-only. The missing trailing
                    // fields fall back to false or 0, except somente_gerente_estorna, which keeps
                    // its value. Convert.ToBoolean throws on text other than true or false, and
                    // the outer catch then closes the form.
                    if (busca.Length > 1)
                    {
                        string[] Formas = busca[0].Split(',');
                        FormasDisponiveis = Formas.ToList();
                        perguntar_ao_excluir = Convert.ToBoolean(busca[1]);
                        if (busca.Length > 2)
                        {
                            colUnitario.ReadOnly = !Convert.ToBoolean(busca[2]);
                            editar_unitario = Convert.ToBoolean(busca[2]);
                        }
                        else
                        {
                            colUnitario.ReadOnly = true;
                            editar_unitario = false;
                        }
                        if (busca.Length > 3)
                        {
                            imprimir_fechar_pedido = Convert.ToBoolean(busca[3]);
                        }
                        else
                        {
                            imprimir_fechar_pedido = false;
                        }
                        if (busca.Length > 4)
                        {
                            visualiza_antes = Convert.ToBoolean(busca[4]);
                        }
                        else
                        {
                            visualiza_antes = false;
                        }
                        if (busca.Length > 5)
                        {
                            gerar_titulo_acrescimo = Convert.ToBoolean(busca[5]);
                        }
                        else
                        {
                            gerar_titulo_acrescimo = false;
                        }
                        if (busca.Length > 6)
                        {
                            modo_cod_barras = Convert.ToBoolean(busca[6]);
                        }
                        else
                        {
                            modo_cod_barras = false;
                        }
                        if (busca.Length > 7)
                        {
                            emissor_cupom = Convert.ToInt32(busca[7]);
                        }
                        else
                        {
                            emissor_cupom = 0;
                        }
                        if (busca.Length > 8)
                        {
                            somar_acrescimo_total = Convert.ToBoolean(busca[8]);
                        }
                        else
                        {
                            somar_acrescimo_total = false;
                        }
                        if (busca.Length > 9)
                        {
                            tipo_impressora = Convert.ToInt32(busca[9]);
                        }
                        else
                        {
                            tipo_impressora = 0;
                        }
                        if (busca.Length > 10)
                        {
                            somente_gerente_estorna = Convert.ToBoolean(busca[10]);
                        }
                    }
                }

                // Parameter 112's status sets tem_caixa. When the row is missing, it is inserted
                // with status true and tem_caixa defaults to true.
                var parametro_112 = dtParametros.Select("item = 112");
                if (parametro_112.Length > 0)
                    tem_caixa = Convert.ToBoolean(parametro_112[0]["status"]);
                else
                {
                    Consulta.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id, item, campo_string, status) VALUES(" + Empresa + ", 112, ''," + true.ToString() + ")");
                    tem_caixa = true;
                }
                // A missing parameter 68 is inserted with status false, and printing on the
                // non-fiscal printer is then off.
                parametro = dtParametros.Select("item = 68");
                if (parametro.Length == 0)
                {
                    Mestre.classes.comandos_sql CSQL_comad = new Mestre.classes.comandos_sql();
                    CSQL_comad.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item,campo_valor, campo_string, status, usuario, grupo, tabela)  VALUES (" + Empresa + ", 68, 0, '',false, 4, 0, 1 )");
                    imprimir_imp_nao_fiscal = false;
                }
                else
                {
                    imprimir_imp_nao_fiscal = Convert.ToBoolean(parametro[0]["status"]);
                }

            }
            catch (Exception f)
            {
                // Any missing required parameter or failed conversion above ends here: the message
                // is shown and the form is closed.
                MessageBox.Show(f.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            DataTable relatorio = Consulta.RetornaDataSet("SELECT * FROM UNIDADE").Tables[0];
        }

        private void txt_codigo_Validating1(object sender, CancelEventArgs e)
        {
            try
            {

                // An empty code box adds nothing, but limpar_formas still runs at the end.
                if (!string.IsNullOrEmpty(txt_codigo.Text.Trim()))
                {
                    string codigo = "";
                    double peso = 0;
                    double peso_3 = 0;
                    // Scale labels carry the product code in the first 4 characters and a value in
                    // the six characters from position 6, read in hundredths. For example,
                    // 1234560012509 gives code 1234 and a value of 1250 / 100 = 12.5. For company
                    // 203536, five characters are read in thousandths as a quantity instead: 00125
                    // gives 0.125. The code box then holds just the product code.
                    if (ckBalanca.Checked)
                    {
                        try
                        {
                            codigo = txt_codigo.Text.Trim().Substring(0, 4);
                            peso = Convert.ToDouble(txt_codigo.Text.Trim().Substring(6, 6)) / 100;
                            peso_3 = 0;
                            if (Empresa == 203536)
                            {
                                codigo = txt_codigo.Text.Trim().Substring(0, 4);
                                peso = 0;
                                peso_3 = Convert.ToDouble(txt_codigo.Text.Trim().Substring(6, 5)) / 1000;
                            }
                            // A code too short for these substrings throws into the empty catch.
                            // The text is then left as typed, and if only the weight part failed,
                            // peso stays 0.
                            txt_codigo.Text = codigo;
                        }
                        catch
                        {
                        }
                    }
                    // Finds an active product of this company whose code or barcode equals the
                    // typed text, priced in the price table selected in CB_tabela. Single quotes
                    // are doubled so they stay inside the SQL string literals.
                    DataTable produto = Consulta.RetornaDataSet(" SELECT e.codigo, e.nome, e.codigo_barra, ev.valor, " +
                        " e.quantidade as estoque, e.controla_lote, e.unidade, u.abreviado, e.record_id AS id_produto, " +
                        " e.cfo_saida as cfo, e.aliquota_pis as pis, e.aliquota_cofins as cofins, e.percentual_ipi as ipi, " +
                        " e.icmsv as icms_percentual, e.tipo FROM estoque e, estoque_venda ev, unidade u " +
                        " WHERE e.codigo = ev.codigo " +
                        " AND u.record_id = e.medida_saida " +
                        " AND ev.tabela = '" + CB_tabela.Text.Trim().Replace("'", "''") + "'" +
                        " AND e.empresa_id = ev.empresa_id " +
                        " AND (e.codigo = '" + txt_codigo.Text.Trim().Replace("'", "''") + "' OR e.codigo_barra = '" + txt_codigo.Text.Trim().Replace("'", "''") + "')  " +
                        " AND e.situacao = true AND e.empresa_id = " + Empresa + "").Tables[0];
                    // Counts the non-deleted rows of the order, so the new item gets the number
                    // count + 1.
                    int count = 0;

                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        if (dtItens.Rows[i].RowState != DataRowState.Deleted)
                        {
                            if (dtItens.Rows[i].RowState == DataRowState.Detached)
                            { continue; }
                            count++;
                        }
                    }
                    if (produto.Rows.Count == 0)
                    {
                        MessageBox.Show("Produto não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        try
                        {
                            if (!ckBalanca.Checked)
                            {
                                txt_qtd.Text = string.IsNullOrEmpty(txt_qtd.Text.Trim()) ? "1,00" : txt_qtd.Text;
                            }
                            else
                            {
                                // With the scale, the quantity is the label value divided by the
                                // unit price. For example, 12.5 / 5.00 gives 2.5, formatted with
                                // casas_quantidade places. For company 203536, the label's
                                // quantity is used directly with three places.
                                txt_qtd.Text = (peso / Convert.ToDouble(produto.Rows[0]["valor"].ToString())).ToString("n" + casas_quantidade.ToString());
                                if (Empresa == 203536)
                                {
                                    txt_qtd.Text = peso_3.ToString("n3");
                                    peso = Convert.ToDouble(produto.Rows[0]["valor"]);
                                }
                            }
                            // A zero or negative quantity, such as 0 / price when the weight could
                            // not be read, falls back to 1.
                            if (Convert.ToDouble(txt_qtd.Text) <= 0)
                            {
                                txt_qtd.Text = "1,00";
                            }
                            // The exception is caught just below, so the message is shown and no
                            // row is added.
                            if (Convert.ToDouble(produto.Rows[0]["valor"]) == 0)
                                throw new Exception("O valor unitário não pode ser zero!");
                            // Sums the quantities of the same code already on the order, so the
                            // stock check covers the whole amount. For example, with stock 10 and
                            // 7 already on the order, typing 4 gives 11 > 10 and is refused.
                            // Products of type mercadoria_revenda pass anyway.
                            Double total_produto = 0;
                            for (int i = 0; i < dtItens.Rows.Count; i++)
                            {
                                if (dtItens.Rows[i].RowState != DataRowState.Deleted)
                                {
                                    if (dtItens.Rows[i].RowState == DataRowState.Detached)
                                    {
                                        continue;
                                    }
                                    if (dtItens.Rows[i]["codigo"].ToString() == produto.Rows[0]["codigo"].ToString())
                                    {
                                        total_produto = total_produto + Convert.ToDouble(dtItens.Rows[i]["quantidade"]);
                                        continue;
                                    }
                                }
                            }
                            if (!permite_estoque_zero)
                            {
                                if ((Convert.ToDouble(txt_qtd.Text) + total_produto) > Convert.ToDouble(produto.Rows[0]["estoque"]))
                                {
                                    if (Convert.ToInt32(produto.Rows[0]["tipo"]) == (int)tipo_prod_nfe.mercadoria_revenda)
                                    { }
                                    else
                                        throw new Exception("A quantidade solicitada é maior do que a quantidade em estoque!");
                                }
                            }

                            // The line total is quantity times unit price; for example, 2.5 × 5.00
                            // gives 12.5. The quantity is stored as the text from the box.
                            DataRow row = dtItens.NewRow();
                            row["record_id"] = -1;
                            row["id_produto"] = produto.Rows[0]["id_produto"];
                            row["item"] = count + 1;
                            row["codigo"] = produto.Rows[0]["codigo"];
                            row["descricao"] = produto.Rows[0]["nome"];
                            row["unidade"] = produto.Rows[0]["abreviado"];
                            row["quantidade"] = txt_qtd.Text.Trim();
                            row["unidade_nro"] = produto.Rows[0]["unidade"];
                            row["unitario"] = produto.Rows[0]["valor"];
                            row["controla_lote"] = produto.Rows[0]["controla_lote"];
                            row["tipo"] = produto.Rows[0]["tipo"];
                            row["desconto_item"] = 0;
                            row["cfop"] = produto.Rows[0]["cfo"];
                            row["pis"] = produto.Rows[0]["pis"];
                            row["cofins"] = produto.Rows[0]["cofins"];
                            row["ipi"] = produto.Rows[0]["ipi"];
                            row["icms_percentual"] = produto.Rows[0]["icms_percentual"];
                            row["total"] = Convert.ToDouble(txt_qtd.Text.Trim()) * Convert.ToDouble(produto.Rows[0]["valor"]);
                            row["frete"] = 0;
                            row["atualizou_estoque"] = false;

                            dtItens.Rows.Add(row);
                            // Freight and the product totals are recalculated after each new row.
                            // When a percentage discount is set, focus passes through the discount
                            // box with a queued TAB, and the surcharge box's key handler is
                            // called, so those fields are handled again against the new totals.
                            CalculaFrete();
                            SomaProdutos();
                            if (Convert.ToDouble(txt_desc_porcento.Text.Trim()) > 0)
                            {
                                txt_desc_porcento.Focus();
                                SendKeys.Send("{TAB}");
                                txt_acresc_porcento_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Tab));
                            }
                            txt_qtd.Focus();
                            if (dtItens.Rows.Count > 0)
                            {
                                btn_fechar_venda.Enabled = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }

                }
                // Runs after every validation, including an empty code, a product that was not
                // found or a refused item.
                limpar_formas();
            }
            catch (Exception ex)
            {
                // Errors outside the inner try are shown and also logged through relata_erros with
                // the form name and stack trace.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Mestre.classes.sql_padrao1 Cs_baixo = new Mestre.classes.sql_padrao1();
                Cs_baixo.relata_erros(Name, ex.Message, "txt_codigo_validating()", ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Enter or Tab adds the typed code with the current quantity, then resets the quantity to
        /// 1,00 and clears the code for the next scan. Setting IsInputKey marks the key as input
        /// for the box, so Tab is not used to move focus.
        /// </summary>
        private void txt_codigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                txt_codigo_Validating1(new Object(), new CancelEventArgs());
                txt_qtd.Text = "1,00";
                txt_codigo.Clear();
                e.IsInputKey = true;
                txt_codigo.Focus();
            }
            if (e.KeyCode == Keys.Tab)
            {
                if (modo_cod_barras)
                {
                    txt_codigo_Validating1(new Object(), new CancelEventArgs());
                    txt_qtd.Text = "1,00";
                    txt_codigo.Clear();
                    e.IsInputKey = true;
                    txt_codigo.Focus();
                }
            }
        }

        /// <summary>
        /// Pressing Enter or Tab in the quantity box also adds the product in the code box, using
        /// the quantity just typed, and then resets both boxes.
        /// </summary>
        private void txt_qtd_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                txt_codigo_Validating1(new Object(), new CancelEventArgs());
                txt_qtd.Text = "1,00";
                txt_codigo.Clear();
                e.IsInputKey = true;
                txt_codigo.Focus();
            }
        }
    }
}
