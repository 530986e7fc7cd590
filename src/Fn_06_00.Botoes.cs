/*
 * Button handlers for a contract form, all working on the contract's sales order identified by
 * Pedido, Empresa and Numero_Contrato. Closing a contract first needs the user's confirmation and
 * a true result from Salvar(1). It then marks the order closed, adds one caixa_movimento row and
 * adds a stock update per item. The return and invoice handlers each copy the contract's items
 * into a new order. The two copies differ in the operacao flag and in where the product data comes
 * from. Every write handler collects its SQL into one list and runs it with a single RetornaUpdate
 * call. On success it replays an Enter key press through txtNumero_PreviewKeyDown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using Mestre;
using padrao;
using dataset;

namespace financeiro2
{
    public partial class Fn_06_00 : Form_pai2         
    {
        /// <summary>
        /// Closes the contract. This only goes ahead when the user answers Yes and Salvar(1)
        /// returns true.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // g stays false when the user answers No, so in that case Salvar(1) is never called
            // and nothing below runs.
            bool g = false;
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Deseja realmente finalizar o contrato?", "Atenção!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                g = Salvar(1);
            if (g)
            {
                try
                {
                    // New local tables are built here, so the form's own dts4 and dts1 contents
                    // are neither read nor changed by this handler.
                    comandos_sql Consulta = new comandos_sql();
                    List<string> sql = new List<string>();
                    dts4.pedidoDataTable pedidoDataTable = new dts4.pedidoDataTable();
                    dts4.pedido_itemDataTable pedido_itemDataTable = new dts4.pedido_itemDataTable();
                    dts1.caixa_movimentoDataTable acxD = new dts1.caixa_movimentoDataTable();

                    pedidoDataTable.Rows.Clear();
                    pedido_itemDataTable.Rows.Clear();

                    // Merge with preserveChanges true and MissingSchemaAction.Add keeps any
                    // columns the query returns that the typed table lacks. The query is limited
                    // to uso = 1 and the current company.
                    pedidoDataTable.Merge(Consulta.RetornaDataSet(@"SELECT p.*  FROM pedido p  WHERE  p.pedido = " + Pedido.ToString() + " and  p.uso = 1 and p.empresa_id = " + Empresa.ToString() + "").Tables[0], true, MissingSchemaAction.Add);
                    DataRow[] dRows = pedidoDataTable.Select(@"pedido = " + Pedido.ToString() + "");
                    // Only the first matching row is edited. If the order is not found, the item
                    // and cash rows below are still built.
                    if (dRows.Length > 0)
                    {
                        dRows[0]["situacao"] = true;
                        dRows[0]["em_uso"] = false;
                        dRows[0]["pedido_original"] = "CT" + Numero_Contrato.ToString("").PadLeft(4, '0');
                        dRows[0]["status"] = true;
                        dRows[0]["lancamento"] = DateTime.Now;
                        dRows[0]["caixa"] = false;
                        dRows[0]["tipo"] = 1;
                        dRows[0]["destino"] = 1;
                        dRows[0]["atualizou_estoque"] = true;
                        // The "hh" pattern is the 12-hour clock with no AM/PM marker, so 15:30 is
                        // written as "03:30".
                        dRows[0]["hora"] = DateTime.Now.ToString("hh:mm");
                    }
                    pedido_itemDataTable.Merge(Consulta.RetornaDataSet(@"SELECT * FROM pedido_item WHERE pedido = " + Pedido.ToString() + " and uso = 1 and empresa_id = " + Empresa.ToString() + "").Tables[0], true, MissingSchemaAction.Add);

                    // A single cash movement row is built for the whole order. It uses caixa_id
                    // -1, the same value the new order rows in the other handlers use for
                    // record_id.
                    DataRow acxRowD = acxD.NewRow();
                    acxRowD["caixa_id"] = -1;
                    acxRowD["tipo"] = "8";
                    acxRowD["vencimento"] = DateTime.Now;
                    acxRowD["pedido"] = Pedido;
                    acxRowD["uso"] = 1;
                    acxRowD["banco"] = "";
                    acxRowD["agencia"] = "";
                    acxRowD["conta"] = "";
                    acxRowD["cheque"] = "";
                    acxRowD["parcela"] = "1";
                    acxRowD["parcelas"] = "1";
                    acxRowD["linha_digitavel"] = "";
                    acxRowD["codigo_barra"] = "";
                    acxRowD["juros_dia"] = "0";
                    acxRowD["nosso_numero"] = "";
                    acxRowD["historico"] = "1";
                    acxRowD["convenio_id"] = "0";
                    acxRowD["cnpj_cic"] = lblCPFCliente.Text;
                    // The value is assigned as label text, so DataRow converts it to the column's
                    // type. If that conversion fails, it throws and the general catch below shows
                    // the message.
                    acxRowD["valor"] = lblTotal.Text;
                    acxRowD["auxiliar"] = "0";
                    acxRowD["diversos_id"] =  cliente_id;
                    acxRowD["nome_conta"] =  lblCliente.Text;
                    acxRowD["hora"] = DateTime.Now.ToString("hh:mm");
                    acxRowD["nota"] = "0";
                    acxRowD["cupom"] = "0";
                    acxRowD["data"] = DateTime.Now;
                    acxRowD["status"] = false;
                    acxRowD["numero"] = "0";
                    acxRowD["nrocomum"] = "0";
                    acxRowD["empresa_id"] = Empresa;
                    acxRowD["titulo"] = "0";
                    acxRowD["nome_rede"] =  "";
                    acxRowD["nome_administradora"] =  "";
                    acxRowD["datalimitedesconto"] = DateTime.Now;
                    acxRowD["percentual_titulo"] = "0";
                    acxRowD["modelo_nota"] = "0";
                    acxD.Rows.Add(acxRowD);

                    // Builds one stock statement per item. An operacao value of true adds the
                    // quantity and false subtracts it. For example, operacao false, quantity 3 and
                    // estoque_id 42 give "... quantidade =Round(cast(quantidade as decimal),2) - 3
                    // WHERE record_id = 42".
                    for (int i = 0; i < pedido_itemDataTable.Rows.Count; i++)
                    {
                        // The item rows are flagged here so that the item update statements built
                        // below carry atualizou_estoque = true.
                        pedido_itemDataTable.Rows[i]["atualizou_estoque"] = true;
                        string op = Convert.ToBoolean(pedido_itemDataTable.Rows[i]["operacao"]) ? "+" : "-";
                             // The quantity is rounded to two places and any comma becomes a dot.
                             // Under a comma-decimal culture, 1.5 would print as "1,5" and would
                             // not form a valid SQL number.
                             sql.Add("UPDATE estoque SET quantidade =Round(cast(quantidade as decimal),2) " + op + " " + Math.Round(Convert.ToDouble(pedido_itemDataTable.Rows[i]["quantidade"]),2).ToString().Replace(",", ".") + " WHERE record_id = " + pedido_itemDataTable.Rows[i]["estoque_id"].ToString());
                    }

                     // The stock statements come first in the list, followed by the order, item
                     // and cash movement statements. All of them go out in the one RetornaUpdate
                     // call below.
                     sql.AddRange(sql_padrao.UpdatePedido(pedidoDataTable));
                     sql.AddRange(sql_padrao.UpdatePedido_item(pedido_itemDataTable));
                    sql.AddRange(sql_padrao.UpdateCaixaMovimento(acxD));



                    // Any result above zero counts as success; zero or a negative value shows the
                    // error message.
                    long dr = Consulta.RetornaUpdate(sql);
                    if (dr > 0)
                    {
                        MessageBox.Show("Contrato finalizado com sucesso! O pedido de vendas " + Pedido.ToString() + " foi fechado com sucesso e o estoque foi baixado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Replays Enter on txtNumero so its PreviewKeyDown handler runs again
                        // after the contract is closed.
                        txtNumero_PreviewKeyDown(txtNumero, new PreviewKeyDownEventArgs(Keys.Enter));
                    }
                    else
                    {
                        MessageBox.Show("Ocorreu erro ao salvar os dados!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                      
                    }
                }
                catch (System.TimeoutException)
                {
                    // A timeout gets the shared connection-error text. Every other exception shows
                    // its own message and, unlike the return handler, is not passed to
                    // relata_erros.
                    System.Windows.Forms.MessageBox.Show(padrao.utilitarios.MensagensErro.ErroConexao, "Atenção!", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// Saves with argument 0, and the Enter replay on txtNumero runs whatever Salvar returns.
        /// </summary>
        private void btnSalvarContrato_Click(object sender, EventArgs e)
        {
            Salvar(0);
            txtNumero_PreviewKeyDown(txtNumero, new PreviewKeyDownEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Creates a return order that copies every item of the contract's order with operacao set
        /// to true. In btnFechar_Click, true is the flag that adds the quantity back to stock. The
        /// handler also updates the contract's responsavel field. No estoque statement is issued
        /// here, and the new rows keep atualizou_estoque false.
        /// </summary>
        private void btnPedidoDevolucao_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Deseja realizar a devolução da mercadoria, será gerado um pedido para a devolução. Continuar?", "Atenção!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                try
                {
                    comandos_sql Consulta = new comandos_sql();

                    dts4.pedidoDataTable pedidoDataTable = new dts4.pedidoDataTable();
                    dts4.pedido_itemDataTable pedido_itemDataTable = new dts4.pedido_itemDataTable();
                    pedidoDataTable.Rows.Clear();
                    pedido_itemDataTable.Rows.Clear();


                    // numero_pedido stays 0 when the original order is not found. In that case the
                    // item rows below are still built, with pedido 0.
                    int numero_pedido = 0;
                    pedidoDataTable.Merge(Consulta.RetornaDataSet(@"SELECT p.*  FROM pedido p  WHERE  p.pedido = " + Pedido.ToString() + " and  p.uso = 1 and p.empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
                    // An untyped table holds the original items, so its columns come entirely from
                    // the query result.
                    DataTable dt = new DataTable();
                    dt.Merge(Consulta.RetornaDataSet(@"SELECT * FROM pedido_item WHERE pedido = " + Pedido.ToString() + " and uso = 1 and empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);

                    DataRow[] dRows = pedidoDataTable.Select(@"pedido = " + Pedido.ToString());
                    if (dRows.Length > 0)
                    {
                        // A new order number is fetched only when the original order exists.
                        numero_pedido = sql_padrao.NumeroMaximo(5);
                        dts4.pedidoRow pedidoRow;
                        pedidoRow = pedidoDataTable.NewpedidoRow();
                        pedidoRow["record_id"] = -1;
                        pedidoRow["pedido"] = numero_pedido;
                        pedidoRow["empresa_id"] = Empresa;
                        pedidoRow["uso"] = 1;
                        pedidoRow["itens"] = dt.Rows.Count;
                        pedidoRow["cliente_id"] = cliente_id;
                        // Rows[0] is the original order, because the table was empty before the
                        // merge and the new row is added only after this line.
                        pedidoRow["vendedor"] = pedidoDataTable.Rows[0]["vendedor"];
                        pedidoRow["venda_dia"] = 0;
                        pedidoRow["transferencia"] = 0;
                        pedidoRow["transporte_id"] = 0;
                        pedidoRow["situacao"] = false;
                        pedidoRow["emissao"] = DateTime.Now;
                        pedidoRow["entrega"] = DateTime.Now;
                        pedidoRow["em_uso"] = false;
                        // For example, contract 7 gives "CT0007". PadLeft never truncates, so
                        // contract 12345 stays "CT12345".
                        pedidoRow["pedido_original"] = "CT" + Numero_Contrato.ToString().PadLeft(4, '0');
                        pedidoRow["status"] = true;
                        pedidoRow["lancamento"] = DateTime.Now;
                        pedidoRow["caixa"] = false;
                        pedidoRow["tipo"] = 1;
                        pedidoRow["destino"] = 1;
                        pedidoRow["possui_cupom"] = false;
                        pedidoRow["possui_nota"] = false;
                        pedidoRow["nrocomum"] = 0;
                        pedidoRow["n_os"] = 0;
                        pedidoRow["atualizou_estoque"] = false;
                        pedidoRow["plano_pagamento_id"] = 0;
                        pedidoRow["hora"] = DateTime.Now.ToString("hh:mm");
                        pedidoDataTable.Rows.Add(pedidoRow);
                    }


                    // Items are renumbered 1, 2, 3… in load order, whatever their original item
                    // numbers were. Product data, quantity and price are copied from the original,
                    // while tipo 6 and cfo "1949" are fixed values.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dts4.pedido_itemRow row = pedido_itemDataTable.Newpedido_itemRow();
                        row["item"] = i + 1;
                        row["decimaisq"] = 0;
                        row["decimaisu"] = 0;
                        row["tabela"] = 1;
                        row["decimaisq"] = 0;
                        row["pis"] = dt.Rows[i]["pis"];
                        row["cofins"] = dt.Rows[i]["cofins"];
                        row["n_os"] = 0;
                        row["status"] = 1;
                        row["custo"] = false;
                        row["tipo"] = 6;
                        row["grade"] = 1;
                        row["conta_despesa"] = 0;
                        row["centro_custo"] = 0;
                        row["uso"] = 1;
                        row["ipi"] = 0;
                        row["cfo"] = "1949";
                        row["observacao"] = "";
                        row["pedido"] = numero_pedido;
                        row["atualizou_estoque"] = false;
                        row["operacao"] = true;
                        row["empresa_id"] = Empresa;
                        row["codigo"] = dt.Rows[i]["codigo"];
                        row["unidade"] = dt.Rows[i]["unidade"];
                        row["produto"] = dt.Rows[i]["produto"];
                        row["tipo_produto"] = dt.Rows[i]["tipo_produto"];
                        row["marca"] = dt.Rows[i]["marca"];
                        row["unidade_nro"] = dt.Rows[i]["unidade_nro"];
                        row["estoque_id"] = dt.Rows[i]["estoque_id"];
                        row["quantidade"] = dt.Rows[i]["quantidade"];
                        row["unitario"] = dt.Rows[i]["unitario"];
                        row["desconto"] = 0;
                        row["teto"] = dt.Rows[i]["teto"];
                        row["despesa"] = dt.Rows[i]["despesa"];
                        row["produto_id"] = dt.Rows[i]["produto_id"];
                        row["imp_vii"] = dt.Rows[i]["imp_vii"];
                        pedido_itemDataTable.Rows.Add(row);
                    }


                    List<string> sql = new List<string>();
                     sql.AddRange(sql_padrao.UpdatePedido(pedidoDataTable));
                     sql.AddRange(sql_padrao.UpdatePedido_item(pedido_itemDataTable));
                     // Stores the model name, "|", the final date as dd/MM/yyyy, then "|2". Single
                     // quotes in the model name are doubled, so a model named Padrão 'A' becomes
                     // Padrão ''A'' inside the SQL literal. The row is matched on cliente_id
                     // against the contract number.
                     sql.Add("UPDATE empresa_contratos SET responsavel = '" + cbModelo.Text.Replace("'", "''") + "|" + dtFinal.Value.Date.ToString("dd/MM/yyyy") + "|2' WHERE empresa_id = " + Empresa.ToString() + " AND cliente_id = " + Numero_Contrato.ToString() + "");

                    // The order, item and contract statements run together in one RetornaUpdate
                    // call, and a result above zero counts as success.
                    long pedido_numero = Consulta.RetornaUpdate(sql);
                    if (pedido_numero > 0)
                    {
                        MessageBox.Show("Devolução efetuada com sucesso! Foi gerado o pedido " + numero_pedido.ToString(), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));

                    }
                    else
                    {
                        MessageBox.Show("Ocorreu um erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (System.TimeoutException)
                {
                    System.Windows.Forms.MessageBox.Show(padrao.utilitarios.MensagensErro.ErroConexao, "Atenção!", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                catch (Exception ex)
                {
                    // Passes the form name, message, a method label and the stack trace to
                    // relata_erros before showing the message.
                    sql_padrao.relata_erros(this.Name, ex.Message, "btnPedidoDevolucao_Click()", ex.StackTrace);
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Prints the document chosen in cbModelo. When no entry in dtDocumentos has that name, the
        /// handler does nothing.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            padrao.Pa_15_10 crpt = new Pa_15_10();
            String strModelo ;
            DataRow[] Location = dtDocumentos.Select(@"nome_documento = '" + cbModelo.Text + "'");

            if (Location.Length > 0)
            {
                // MontandoDicionario runs before the replacement loop below reads dicionario.
                MontandoDicionario();
                dts3.empresa_parametro.Clear();
                // Loads the item 48 parameter row. Rows[0] is written below, so at least one such
                // row must exist, or that access throws outside any try block.
                dts3.empresa_parametro.Merge(Consulta.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=48").Tables[0]);

                strModelo = Location[0]["descricao"].ToString();
                // Each trimmed key is replaced by its value across the whole text. Each pass works
                // on the previous output, so a value that itself contains another key is replaced
                // as well if that key comes later.
                foreach (DictionaryEntry entrada in dicionario)
                {
                    strModelo = strModelo.Replace(entrada.Key.ToString().Trim(), entrada.Value.ToString());
                }
                // The limit is raised before the write because a string column rejects values
                // longer than its MaxLength, and a filled template can be long.
                dts3.empresa_parametro.Columns["campo_string"].MaxLength = 500000;
                dts3.empresa_parametro.Rows[0]["campo_string"] = strModelo;
                // The report reads the filled template from this single parameter row.
                crpt.Database.Tables["empresa_parametro"].SetDataSource(dts3.empresa_parametro);

                // The suppress-logo parameter is the inverse of the document's logotipo flag.
                crpt.DataDefinition.ParameterFields["suprimir_logo"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(!Convert.ToBoolean(Location[0]["logotipo"])));

                // The company row is looked up by record_id = Empresa. Each issuer parameter below
                // falls back to an empty string when that row is missing.
                DataRow[] Location1 = dtDiversos.Select("record_id = " + Empresa.ToString() + "");
                
                crpt.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                crpt.DataDefinition.ParameterFields["cnpj_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? utilitarios.RetornaMascaraCPFCNPJ(Location1[0]["cgc_cic"].ToString()) : ""));
                crpt.DataDefinition.ParameterFields["ie_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? Location1[0]["inscricao_municipal"].ToString() : ""));
                crpt.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? Location1[0]["endereco"].ToString() + ", " + Location1[0]["numero_imovel"].ToString() : ""));
                crpt.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? Location1[0]["bairro"] : ""));
                crpt.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? Location1[0]["cidade"] : ""));
                crpt.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? Location1[0]["estado"] : ""));
                crpt.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? utilitarios.RetornaMascaraCep(Location1[0]["cep"].ToString()) : ""));
                crpt.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? Location1[0]["fone"] : ""));
                crpt.DataDefinition.ParameterFields["e-mail empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Location1.Length > 0 ? Location1[0]["email"] : ""));

                // The report is shown in the Pa_16_00 dialog together with the client's email
                // address, and the subject line is taken from the contract number.
                padrao.Pa_16_00 f = new Pa_16_00("IMPRIMIR CONTRATOS", crpt, this.email_cliente, 58);
                f.txtAssunto.Text = "Contrato " + txtNumero.Text;

                f.ShowDialog();
            }
        }

        /// <summary>
        /// Creates an invoice order whose items are mapped through produtos_clientes to the
        /// company's own estoque rows. The items use operacao false, the opposite of the return
        /// handler. Mapping is checked first, and the whole handler stops if any code lacks a link.
        /// </summary>
        private void btnPedidoFatura_Click(object sender, EventArgs e)
        {
            try
            {
                comandos_sql Consulta = new comandos_sql();
                List<string> listaCodigo = new List<string>();
                // The codes come from the form's dts4.pedido_item, not from the database. Each
                // code is quoted with its single quotes doubled, ready for the IN list.
                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    listaCodigo.Add("'" + dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                }
                DataTable dtCodigo = Consulta.RetornaDataSet(@"SELECT pc.cliente_id, pc.codigo_fornecedor, pc.codigo as codigo_original,  e.*, u.abreviado  FROM produtos_clientes pc, estoque e, unidade u   WHERE e.codigo = pc.codigo_fornecedor AND e.empresa_id = pc.empresa_id  AND e.empresa_id = " + Empresa.ToString() + " AND pc.cliente_id = " + Empresa.ToString() + " AND u.record_id = e.medida_saida AND pc.codigo in (" + String.Join(",", listaCodigo) + ") ").Tables[0];
                // The number of rows returned must equal the number of distinct codes. For
                // example, codes A, A, B give 2 distinct codes. A missing mapping returns fewer
                // rows, and a code linked to two estoque rows returns more; both cases throw
                // before anything is written.
                if (dtCodigo.Rows.Count != listaCodigo.Distinct().Count())
                    throw new Exception("Existem produtos não associados! Favor associar os produtos!");
             
                dts4.pedidoDataTable pedidoDataTable = new dts4.pedidoDataTable();
                dts4.pedido_itemDataTable pedido_itemDataTable = new dts4.pedido_itemDataTable();
                pedidoDataTable.Rows.Clear();
                pedido_itemDataTable.Rows.Clear();

                int numero_pedido = 0;

                pedidoDataTable.Merge(Consulta.RetornaDataSet(@"SELECT p.*  FROM pedido p  WHERE  p.pedido = " + Pedido.ToString() + " and  p.uso = 1 and p.empresa_id = " + Empresa.ToString() + "").Tables[0], true, MissingSchemaAction.Add);
                DataTable dt = new DataTable();
                dt.Merge(Consulta.RetornaDataSet(@"SELECT * FROM pedido_item WHERE pedido = " + Pedido.ToString() + " and uso = 1 and empresa_id = " + Empresa.ToString() + "").Tables[0], true, MissingSchemaAction.Add);

                DataRow[] dRows = pedidoDataTable.Select(@"pedido = " + Pedido.ToString() + "");
                if (dRows.Length > 0)
                {
                    numero_pedido = sql_padrao.NumeroMaximo(5);
                    dts4.pedidoRow pedidoRow;
                    pedidoRow = pedidoDataTable.NewpedidoRow();
                    pedidoRow["record_id"] = -1;
                    pedidoRow["pedido"] = numero_pedido;
                    pedidoRow["empresa_id"] = Empresa;
                    pedidoRow["uso"] = 1;
                    pedidoRow["itens"] = dt.Rows.Count;
                    pedidoRow["cliente_id"] = cliente_id;
                    pedidoRow["vendedor"] = pedidoDataTable.Rows[0]["vendedor"];
                    pedidoRow["venda_dia"] = 0;
                    pedidoRow["transferencia"] = 0;
                    pedidoRow["transporte_id"] = 0;
                    pedidoRow["situacao"] = false;
                    pedidoRow["emissao"] = DateTime.Now;
                    pedidoRow["entrega"] = DateTime.Now;
                    pedidoRow["em_uso"] = false;
                    pedidoRow["pedido_original"] = "CT" + Numero_Contrato.ToString().PadLeft(4, '0');
                    pedidoRow["status"] = true;
                    pedidoRow["lancamento"] = DateTime.Now;
                    pedidoRow["caixa"] = false;
                    pedidoRow["tipo"] = 1;
                    pedidoRow["destino"] = 1;
                    pedidoRow["possui_cupom"] = false;
                    pedidoRow["possui_nota"] = false;
                    pedidoRow["nrocomum"] = 0;
                    pedidoRow["n_os"] = 0;
                    pedidoRow["atualizou_estoque"] = false;
                    pedidoRow["plano_pagamento_id"] = 0;
                    pedidoRow["hora"] = DateTime.Now.ToString("hh:mm");
                    pedidoDataTable.Rows.Add(pedidoRow);
                }


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each original item is matched by codigo_original. An unmatched item is
                    // skipped, but because numbering uses i + 1, a skip leaves a gap in the item
                    // numbers.
                    DataRow[] RowProduto = dtCodigo.Select("codigo_original = '" + dt.Rows[i]["codigo"]?.ToString() + "'");
                    if (RowProduto.Length > 0)
                    {
                        dts4.pedido_itemRow row = pedido_itemDataTable.Newpedido_itemRow();
                        row["item"] = i + 1;
                        row["decimaisq"] = 0;
                        row["decimaisu"] = 0;
                        row["tabela"] = 1;
                        row["decimaisq"] = 0;
                        // Tax codes, CFOP, code, name, unit and stock ids come from the mapped
                        // estoque row. Quantity, unitario and imp_vii still come from the original
                        // item.
                        row["pis"] = RowProduto[0]["cst_pis"];
                        row["cofins"] = RowProduto[0]["cst_cofins"];
                        row["n_os"] = 0;
                        row["status"] = 1;
                        row["custo"] =  false;
                        row["tipo"] =   1;
                        row["grade"] =  1;
                        row["conta_despesa"] = 0;
                        row["centro_custo"] = 0;
                        row["uso"] = 1;
                        row["ipi"] = 0;
                        row["cfo"] = RowProduto[0]["cfo_saida"];
                        row["observacao"] = "";
                        row["pedido"] = numero_pedido;
                        row["atualizou_estoque"] =  false;
                        // operacao false is the flag that btnFechar_Click turns into a stock
                        // subtraction.
                        row["operacao"] =   false;
                        row["empresa_id"] = Empresa;
                        row["codigo"] =  RowProduto[0]["codigo"];
                        row["unidade"] =  RowProduto[0]["abreviado"];
                        row["produto"] =  RowProduto[0]["nome"];
                        row["tipo_produto"] = RowProduto[0]["tipo"];
                        row["marca"] = RowProduto[0]["marca"];
                        row["unidade_nro"] = RowProduto[0]["medida_saida"];
                        row["estoque_id"] = RowProduto[0]["record_id"];
                        row["quantidade"] = dt.Rows[i]["quantidade"];
                        row["unitario"] = dt.Rows[i]["unitario"];
                        row["desconto"] = 0;
                        row["teto"] = RowProduto[0]["teto"];
                        row["despesa"] = 0;
                        row["produto_id"] = RowProduto[0]["record_id"];
                        row["imp_vii"] = dt.Rows[i]["imp_vii"];
                        pedido_itemDataTable.Rows.Add(row);
                    }
                }


                List<string> sqls = new List<string>();              
                sqls.AddRange(sql_padrao.UpdatePedido(pedidoDataTable));
                sqls.AddRange(sql_padrao.UpdatePedido_item(pedido_itemDataTable));

                // Only the new order and its items are written, with no stock or cash statements.
                // A result above zero counts as success.
                long pedido_numero = Consulta.RetornaUpdate(sqls);
                if (pedido_numero > 0)
                {
                    MessageBox.Show("Pedido Fatura criado com sucesso! Foi gerado o pedido " + numero_pedido.ToString()+".", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                }
                else
                {
                    MessageBox.Show("Ocorreu um erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Every failure is shown here, including the unmapped-products exception and
                // timeouts, and nothing is passed to relata_erros.
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }
}
