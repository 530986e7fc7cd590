/*
 * Handles the slip search button. It builds date, order or invoice filters from the option buttons
 * and reloads dts4.sispag from either a sispag query or a caixa_movimento query, chosen by
 * configuracoes_banco.Banco_emite_boleto. It then fills each row's instruction, interest, fine,
 * discount, protest and write-off fields. Each of those five settings goes through a similar
 * cascade: the row's own value, the company default from dts2.empresa_clientes when blank, the
 * first row whose carrier is the company itself, a carrier row matched to the slip's client, and
 * finally the disable check boxes. The shared cs_fn_cliente collects each row's final values
 * before VerificarRestricoes stores its result, and the grid and toolbar are refreshed only after
 * every row is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Newtonsoft.Json;

namespace financeiro2
{
    public partial class Fn_03_00 : Form_pai2
    {
        /// <summary>
        /// Each click rebuilds the slip table from scratch: rows from the previous search are
        /// cleared below, not merged with the new ones.
        /// </summary>
        private void btnLocalizaBoletos_Click(object sender, EventArgs e)
        {
            // Each of these fragments stays empty unless an option sets it, so it adds nothing to
            // the SQL. Each one that is set begins with AND so it can be appended right after the
            // fixed conditions.
            string b_Remessas = "";
            string b_txt_datacoluna = "";
            string b_pedido = "";
            // One instance is reused for every row. Each field keeps the value last assigned, so a
            // row that skips the assignments is checked with the previous row's values.
            cs_Financeiro_cliente cs_fn_cliente = new cs_Financeiro_cliente();
            // Filled once per search and read for every row in the loop below.
            DataTable once_clientes_transp = new DataTable();
            DataTable dt_transp = new DataTable();
            DataTable dt_fn_cliente = new DataTable();

            // The end bound is the last second of the end date, so that whole day is included: an
            // end date of the 10th gives the 10th at 23:59:59. The dates are written into the SQL
            // as text in the current culture's default format.
            if (rbEmissaoRemessa.Checked) b_txt_datacoluna = " AND s.data BETWEEN '" + dtRemInicio.Value.Date + "' AND '" + dtRemFim.Value.Date.AddDays(1).AddSeconds(-1) + "'";
            else if (rbVencimentoRemessa.Checked) b_txt_datacoluna = " AND s.vencimento BETWEEN '" + dtRemInicio.Value.Date + "' AND '" + dtRemFim.Value.Date.AddDays(1).AddSeconds(-1) + "'";
            else if (rbBolPorPed.Checked) b_pedido = " AND t.pedido = " + DigitosOuNulo(txtPedidoPesqBoleto.Text);
            else if (rbBolPorNota.Checked) b_pedido = " AND t.nota = " + DigitosOuNulo(txtPedidoPesqBoleto.Text);
           

            // Totals and the select-all box are cleared so they don't describe the previous result
            // while the new rows load.
            lblQtdBoletos.Text = "";
            lblValBoletos.Text = "";
            lblTotalGeralBoletos.Text = "";
            ckSelRemessas.Checked = false;

            dts4.sispag.Rows.Clear();
            
            // Both flags are false only while bsInstr1 and bsInstr2 go back to position 0. They
            // are true again before any row is loaded.
            instrucao1_alterado = false;
            instrucao2_alterado = false;
            bsInstr1.Position = 0;
            bsInstr2.Position = 0;
            instrucao1_alterado = true;
            instrucao2_alterado = true;
            // The instruction list is emptied for every search; rows get their instructions per
            // slip in the loop below.
            lbInstrucoes.Items.Clear();

            // When the bank doesn't issue the slip, rows come from sispag. Otherwise they are
            // built from cash movements joined to the open titles.
            if (!configuracoes_banco.Banco_emite_boleto)
            {
                // Generated remittances have remessa above 0 and pending ones below 0. Rows with
                // remessa 0 appear only under the "all" option.
                if (rbRemGeradas.Checked) b_Remessas = " and remessa >0";
                else if (rbRemNGeradas.Checked) b_Remessas = " and remessa<0";
                else if (rbRemTodas.Checked) b_Remessas = "";

                // Constraints are cleared so the typed table's rules can't stop the merge.
                // MissingSchemaAction.Add adds the joined columns that the typed table lacks.
                dts4.sispag.Constraints.Clear();
                // Only open, active titles of type RM and model C are returned, and only for the
                // chosen bank, account and wallet. The bank code is the first three characters of
                // the combo text, so that text must have at least three characters or Substring
                // throws. Single quotes are doubled before being placed in the SQL.
                dts4.sispag.Merge(Consulta.RetornaDataSet(
                    "SELECT s.*, t.nota as numero_nota, ec.codigo_juro, ec.codigo_desconto, ec.codigo_protesto, ec.cod_dias_baixa, ec.dias_baixa,  ec.redespacho,  ec.txa_mensal_juro, ec.txa_mensal_desconto, ec.nro_dias_protesto,ec.redespacho, ec.iss, t.sispag, t.complemento " +
                    " FROM sispag s, empresa_clientes ec, titulos t " +
                    " WHERE ec.cliente_id = s.cliente_id and ec.empresa_id = s.empresa_id AND s.empresa_id = " + Empresa.ToString() + " and tipo = 'RM' AND modelo = 'C' and banco ='" + comboBancos.Text.Substring(0, 3).Trim().Replace("'", "''") + "' " +
                    " AND conta = '" + comboContas.Text.Replace("'", "''") + "' AND carteira = '" + comboCarteira.Text.Trim().Replace("'", "''") + "' " + b_Remessas + " " +
                    " AND t.empresa_id = s.empresa_id AND t.titulo = s.titulo AND t.posicao = true AND t.situacao = true " + b_txt_datacoluna + b_pedido + " " +
                    " ORDER BY s.banco, s.nome, s.vencimento  asc ").Tables[0], true, MissingSchemaAction.Add);
            }            
            else
            {
                //Pesquisa pelo caixa_movimento
                b_txt_datacoluna = rbVencimentoRemessa.Checked ? " t.vencimento " : " cm.data ";

                string txt_formapagto = "";
                if (cbFormaPagto2.Text != "TODOS")
                {
                    // The description is matched with quotes doubled, and the first match's item
                    // becomes the numeric cm.tipo filter.
                    DataRow[] linha = dtFormasPagto.Select("descricao = '" + cbFormaPagto2.Text.Replace("'", "''") + "'");
                    if (linha.Length > 0)
                    {
                        txt_formapagto = " AND cm.tipo = " + linha[0]["item"].ToString();
                    }
                }

                // The date column is the due date or the movement date, chosen just above. Each
                // title is joined to its movement by title and due date. Only address type 1 and
                // titles with no payments (baixas = 0) are kept, and DISTINCT drops duplicate
                // joined rows. cm.diversos_id is renamed cliente_id, so both branches feed the
                // loop the same key. Every returned row gets selecionado false.
                string SQL = "SELECT DISTINCT t.origem, t.vencimento, t.empresa_id, t.valor, t.situacao, t.complemento, t.nrocomum, t.titulo, t.posicao, t.sispag, t.sequencia_duplicata, t.numero_duplicata, t.observacao, " +
                    " cm.banco, cm.agencia,cm.conta, cm.tipo as tipo_pagto, cm.data as emissao, cm.datalimitedesconto, cm.juros_dia, cm.cheque, " +
                    " d.nome, d.cgc_cic, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua, de.numero_imovel, de.cep, de.estado AS uf, " +
                    " ec.codigo_juro, ec.codigo_desconto, ec.txa_mensal_juro, ec.txa_mensal_desconto,  " +
                    " ec.codigo_protesto, ec.nro_dias_protesto, ec.cod_dias_baixa, ec.dias_baixa, " +
                    " cm.diversos_id as cliente_id,t.complemento, ec.redespacho, ec.iss, ec.observacao2, t.sispag, " +
                    " case when t.posicao = true then false when t.posicao = false then false end as selecionado, t.nota as numero_nota " +
                    " FROM caixa_movimento cm , titulos t, diversos d, diversos_enderecos de, empresa_clientes ec " +
                    " WHERE (cm.empresa_id =t.empresa_id) AND (d.record_id = cm.diversos_id) AND (ec.cliente_id=cm.diversos_id)AND (de.empresa_id=d.record_id) AND (de.tipo_endereco = 1) AND (t.empresa_id = " + Empresa.ToString() + ") AND (ec.empresa_id =t.empresa_id ) AND (t.situacao=true) AND (t.baixas=0)  " +
                    " AND (" +  b_txt_datacoluna + "  between '" + dtRemInicio.Value.Date + "' and '" + dtRemFim.Value.Date.AddDays(1).AddSeconds(-1) + "')  " +
                    " AND (t.vencimento = cm.vencimento) AND (cm.titulo =t.titulo) AND t.posicao=true  AND t.situacao = true " + txt_formapagto + " ORDER BY d.nome";

                // In this branch the constraints are not cleared first, so the merged rows must
                // satisfy the typed table's rules.
                dts4.sispag.Merge(Consulta.RetornaDataSet(SQL).Tables[0], true, MissingSchemaAction.Add);
            }

            
            //Ajusta as informacoes dentro do DataSet

            List<int> l_transp = new List<int>();
            // Collects every slip's client id for the IN lists below. A DBNull cliente_id makes
            // Convert.ToInt32 throw, and duplicates are kept, which IN tolerates.
            for (int i = 0; i < dts4.sispag.Rows.Count; i++)
            {
                l_transp.Add(Convert.ToInt32(dts4.sispag.Rows[i]["cliente_id"])); 
            }
            // With no slips, the list gets a single 0 so "in(0)" is still valid SQL.
            if (l_transp.Count == 0) l_transp.Add(0);
            // Settings rows where the company is its own carrier and cfo equals the bank code.
            // Only the first such row is used, and it overrides the interest, fine, discount,
            // protest and write-off values of every slip.
            once_clientes_transp = Consulta.RetornaDataSet("SELECT * FROM empresa_clientes WHERE empresa_id = " + Empresa.ToString() + " and transportadora =" + Empresa.ToString() + " AND cfo = '" + comboBancos.Text.Substring(0,3).Replace("'", "''") + "'").Tables[0];
            // The clients' own settings rows. The loop reads them only to restore a client's
            // non-blank discount after the company-as-carrier override.
            dt_fn_cliente = Consulta.RetornaDataSet("SELECT * FROM empresa_clientes WHERE empresa_id = " + Empresa.ToString() + " and cliente_id in(" + string.Join(",", l_transp.ToList()) + ")").Tables[0];
            // Settings rows whose carrier is one of the slip clients and whose cfo is the bank
            // code. Each slip reads the first row with transportadora equal to its cliente_id, and
            // that row has the last word for every setting.
            dt_transp = Consulta.RetornaDataSet("SELECT * FROM empresa_clientes WHERE empresa_id = " + Empresa.ToString() + " and transportadora in(" + string.Join(",", l_transp.ToList()) + ") AND cfo = '" + comboBancos.Text.Substring(0, 3).Replace("'", "''") + "'").Tables[0];

            for (int i = 0; i < dts4.sispag.Rows.Count; i++)
            {
                // Every row starts unprinted and unselected, with record type "01" and cancelled
                // instruction "0000".
                dts4.sispag.Rows[i]["tipo_registro"] = "01";
                dts4.sispag.Rows[i]["imprimir"] = false;

                // Under layout 2 both instructions start as "00". Only protest codes 1 and 2
                // replace instrucao1 later in the loop.
                if (configuracoes_banco.LayoutArquivo == 2)
                {
                    dts4.sispag.Rows[i]["instrucao1"] = "00";
                    dts4.sispag.Rows[i]["instrucao2"] = "00";
                }
                else
                {
                    if (configuracoes_banco.Banco_emite_boleto)
                    {
                        // The bank message is the same for every row.
                        dts4.sispag.Rows[i]["instrucao1"] = configuracoes_banco.Mensagem_banco;
                        
                        // With a '|' the text after the first bar is used: "A|B|C" gives "B", and
                        // "A|" gives an empty string. Without a bar the whole observation is used.
                        dts4.sispag.Rows[i]["instrucao2"] = dts4.sispag.Rows[i]["observacao2"].ToString().Contains('|') ? dts4.sispag.Rows[i]["observacao2"].ToString().Split('|')[1] : dts4.sispag.Rows[i]["observacao2"].ToString();        
                    
                    }
                    else
                    {
                        dts4.sispag.Rows[i]["instrucao1"] = "";
                        dts4.sispag.Rows[i]["instrucao2"] = "";
                    }
                }

                dts4.sispag.Rows[i]["instrucao_cancelada"] = "0000";
                dts4.sispag.Rows[i]["selecionado"] = false; 
                
                
                // Rows built from cash movements have no remittance yet, so they start at 0.
                if (configuracoes_banco.Banco_emite_boleto)
                    dts4.sispag.Rows[i]["remessa"] = 0;

                if (configuracoes_banco.Banco_emite_boleto)
                {
                    // Company 1 takes bank, agency and account from the combos. Every other
                    // company only gets "0" as nosso_numero.
                    if (Empresa != 1)
                        dts4.sispag.Rows[i]["nosso_numero"] = "0";
                    else
                    {
                        dts4.sispag.Rows[i]["banco"] = comboBancos.Text.Substring(0, 3);
                        dts4.sispag.Rows[i]["agencia"] = comboAgencias.Text;
                        dts4.sispag.Rows[i]["conta"] = comboContas.Text;
                    } 
                    
                    // The date is stored as the current culture's short date text.
                    dts4.sispag.Rows[i]["data"] = DateTime.Now.ToShortDateString();
                    dts4.sispag.Rows[i]["remessa"] = string.IsNullOrEmpty(dts4.sispag.Rows[i]["remessa"].ToString()) ? "0" : dts4.sispag.Rows[i]["remessa"].ToString();
                }

                // The company's default settings. Every fallback below reads linha[0], and the
                // same lookup is repeated for each row.
                DataRow[] linha = dts2.empresa_clientes.Select("empresa_id = " + Empresa.ToString());
                if (linha.Length > 0)
                {
                    

                    // A row's own interest code is kept unless blank; a blank company rate becomes
                    // "0".
                    if (string.IsNullOrEmpty(dts4.sispag.Rows[i]["codigo_juro"].ToString()))
                    {
                        dts4.sispag.Rows[i]["codigo_juro"] = linha[0]["codigo_juro"];
                        dts4.sispag.Rows[i]["txa_mensal_juro"] = !string.IsNullOrEmpty(linha[0]["txa_mensal_juro"].ToString()) ? linha[0]["txa_mensal_juro"].ToString() : "0";
                    }
                    // This override applies regardless of the row's own value.
                    if (once_clientes_transp.Rows.Count > 0)
                    {
                        dts4.sispag.Rows[i]["codigo_juro"] = once_clientes_transp.Rows[0]["codigo_juro"];
                        dts4.sispag.Rows[i]["txa_mensal_juro"] = once_clientes_transp.Rows[0]["txa_mensal_juro"];
                    }
                    // The client's carrier row is applied last, so it beats both the row value and
                    // the company defaults.
                    DataRow[] linha2 = dt_transp.Select("transportadora  = " + dts4.sispag.Rows[i]["cliente_id"].ToString());
                    if (linha2.Length > 0)
                    {
                        dts4.sispag.Rows[i]["codigo_juro"] = linha2[0]["codigo_juro"];
                        dts4.sispag.Rows[i]["txa_mensal_juro"] = linha2[0]["txa_mensal_juro"];
                    }



                    // codigo_juro must be numeric here, because a blank or DBNull value makes
                    // Convert.ToInt16 throw. These are else-if branches, so a 3 set inside the
                    // code-1 branch stays 3 and is not turned into 0 below.
                    if (Convert.ToInt16(dts4.sispag.Rows[i]["codigo_juro"]) == 1)
                    {
                        // With the fixed option the rate is passed on unchanged; only a zero rate
                        // switches the code to 3.
                        if (ckJurosDiarioFixo.Checked)
                        {
                            dts4.sispag.Rows[i]["codigo_juro"] = 1;

                            if (Convert.ToDecimal(dts4.sispag.Rows[i]["txa_mensal_juro"]) == 0)
                            {
                                dts4.sispag.Rows[i]["codigo_juro"] = 3;
                                dts4.sispag.Rows[i]["txa_mensal_juro"] = 0;
                            }
                        }
                        else
                        {
                            // The rate is turned into an amount: value 1000 at 2 gives 20. The
                            // amount is stored as "n2" text in the current culture, which can
                            // include group separators (1234.5 becomes "1,234.50" under en-US).
                            Decimal calc_juro = Convert.ToDecimal(dts4.sispag.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.sispag.Rows[i]["txa_mensal_juro"]) / 100);
                            // For banks "756" and "748" the loaded code and rate stay as they
                            // were. Only a zero computed amount changes them below.
                            if (configuracoes_banco.Banco_selecionado != "756" && configuracoes_banco.Banco_selecionado != "748")
                            {
                                dts4.sispag.Rows[i]["codigo_juro"] = 1;
                                dts4.sispag.Rows[i]["txa_mensal_juro"] = calc_juro.ToString("n2");
                            }
                            // This check runs for every bank, so a zero rate or zero value always
                            // ends as code 3 with rate 0.
                            if (calc_juro == 0)
                            {
                                dts4.sispag.Rows[i]["codigo_juro"] = 3;
                                dts4.sispag.Rows[i]["txa_mensal_juro"] = 0;
                            }
                        }
                    }
                    else if (Convert.ToInt16(dts4.sispag.Rows[i]["codigo_juro"]) == 2)
                    {
                        // Code 2 becomes code 1 with a thirtieth of the percentage amount: value
                        // 900 at 3 gives 27 / 30 = "0.90".
                        dts4.sispag.Rows[i]["codigo_juro"] = 1;
                        dts4.sispag.Rows[i]["txa_mensal_juro"] = ((Convert.ToDecimal(dts4.sispag.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.sispag.Rows[i]["txa_mensal_juro"]) / 100)) / 30).ToString("n2");
                    }
                    else if (Convert.ToInt16(dts4.sispag.Rows[i]["codigo_juro"]) == 3)
                    {
                        // Code 3 is sent as 0 with no rate. Codes other than 1, 2 and 3 pass
                        // through unchanged.
                        dts4.sispag.Rows[i]["codigo_juro"] = 0;
                        dts4.sispag.Rows[i]["txa_mensal_juro"] = 0;
                    }
                    

                    // The check box overrides every interest rule above, including carrier rows.
                    if (ckDesativaJuros.Checked)
                    {
                        dts4.sispag.Rows[i]["codigo_juro"] = 0;
                        dts4.sispag.Rows[i]["txa_mensal_juro"] = 0;
                    }
                    // A blank final rate is passed to the check as "0".
                    cs_fn_cliente.Cod_juros = dts4.sispag.Rows[i]["codigo_juro"].ToString();
                    cs_fn_cliente.Valor_juros = string.IsNullOrEmpty(dts4.sispag.Rows[i]["txa_mensal_juro"].ToString()) ? "0" : dts4.sispag.Rows[i]["txa_mensal_juro"].ToString();



                    // The fine fields redespacho and iss are taken from the company default
                    // when redespacho is empty; carrier rows still overwrite them below.
                    if (string.IsNullOrEmpty(dts4.sispag.Rows[i]["redespacho"].ToString()))
                    {
                        dts4.sispag.Rows[i]["redespacho"] = linha[0]["redespacho"].ToString();
                        dts4.sispag.Rows[i]["iss"] = linha[0]["iss"].ToString();
                    }
                    if (once_clientes_transp.Rows.Count > 0)
                    {
                        dts4.sispag.Rows[i]["redespacho"] = once_clientes_transp.Rows[0]["redespacho"];
                        dts4.sispag.Rows[i]["iss"] = once_clientes_transp.Rows[0]["iss"];
                    }
                    DataRow[] linha3 = dt_transp.Select("transportadora  = " + dts4.sispag.Rows[i]["cliente_id"].ToString());
                    if (linha3.Length > 0)
                    {
                        dts4.sispag.Rows[i]["redespacho"] = linha3[0]["redespacho"];
                        dts4.sispag.Rows[i]["iss"] = linha3[0]["iss"];
                    }


                    // Fine type 2 is a percentage, which every bank takes rounded to two decimals.
                    if (dts4.sispag.Rows[i]["redespacho"].ToString() == "2")
                        dts4.sispag.Rows[i]["iss"] = Math.Round(Convert.ToDecimal(dts4.sispag.Rows[i]["iss"]), 2);


                    // Runs after the rounding, so the disabled fine is sent as exactly 0.
                    if (ckDesativaMulta.Checked)
                    {
                        dts4.sispag.Rows[i]["redespacho"] = 0;
                        dts4.sispag.Rows[i]["iss"] = 0;

                    }
                    // The check receives the fine after all overrides, with blank turned into "0".
                    cs_fn_cliente.Cod_multa = dts4.sispag.Rows[i]["redespacho"].ToString();
                    cs_fn_cliente.Valor_multa = string.IsNullOrEmpty(dts4.sispag.Rows[i]["iss"].ToString()) ? "0" : dts4.sispag.Rows[i]["iss"].ToString();

                    // Only a blank discount code takes the company default; a blank company rate
                    // becomes "0".
                    if (string.IsNullOrEmpty(dts4.sispag.Rows[i]["codigo_desconto"].ToString()))
                    {
                        dts4.sispag.Rows[i]["codigo_desconto"] = linha[0]["codigo_desconto"];
                        dts4.sispag.Rows[i]["txa_mensal_desconto"] = !string.IsNullOrEmpty(linha[0]["txa_mensal_desconto"].ToString()) ? linha[0]["txa_mensal_desconto"].ToString() : "0";
                    }
                    // Unlike the other settings, the client's own non-blank discount code wins
                    // back over the company-as-carrier row. A client carrier row still overrides
                    // both below.
                    if (once_clientes_transp.Rows.Count > 0)
                    {
                        dts4.sispag.Rows[i]["codigo_desconto"] = once_clientes_transp.Rows[0]["codigo_desconto"];
                        dts4.sispag.Rows[i]["txa_mensal_desconto"] = once_clientes_transp.Rows[0]["txa_mensal_desconto"];
                        DataRow[] linha5 = dt_fn_cliente.Select("cliente_id  = " + dts4.sispag.Rows[i]["cliente_id"].ToString());
                        if (linha5.Length > 0)
                        {
                            if (!String.IsNullOrEmpty(linha5[0]["codigo_desconto"].ToString().Trim()))
                            {
                                dts4.sispag.Rows[i]["codigo_desconto"] = linha5[0]["codigo_desconto"];
                                dts4.sispag.Rows[i]["txa_mensal_desconto"] = linha5[0]["txa_mensal_desconto"];
                            }
                        }
                    }
                    DataRow[] linha4 = dt_transp.Select("transportadora  = " + dts4.sispag.Rows[i]["cliente_id"].ToString());
                    if (linha4.Length > 0)
                    {
                        dts4.sispag.Rows[i]["codigo_desconto"] = linha4[0]["codigo_desconto"];
                        dts4.sispag.Rows[i]["txa_mensal_desconto"] = linha4[0]["txa_mensal_desconto"];
                    }

                    // Codes 1, 2 and 5 keep the rate as a decimal. Codes 3 and 4 turn it into an
                    // amount. Codes 6 and 7 become 0, and any other value, blank included, is left
                    // untouched. A blank rate with codes 1 to 5 makes Convert.ToDecimal throw.
                    switch (dts4.sispag.Rows[i]["codigo_desconto"].ToString())
                    {
                        case "1"://VALOR FIXO ATE A DATA INFORMADA
                            dts4.sispag.Rows[i]["codigo_desconto"] = 1;
                            dts4.sispag.Rows[i]["txa_mensal_desconto"] = Convert.ToDecimal(dts4.sispag.Rows[i]["txa_mensal_desconto"].ToString());
                            break;
                        case "2"://PERCENTUAL ATE A DATA INFORMADA
                            dts4.sispag.Rows[i]["codigo_desconto"] = 2;
                            dts4.sispag.Rows[i]["txa_mensal_desconto"] = Convert.ToDecimal(dts4.sispag.Rows[i]["txa_mensal_desconto"].ToString());
                            break;

                        case "3"://PERCENTUAL SOBRE O VALOR FIXO ATE A DATA INFORMADA
                            dts4.sispag.Rows[i]["codigo_desconto"] = 3;
                            // Example: value 500 at 2 gives 500 × 0.02 = 10.00, rounded to two
                            // decimals.
                            dts4.sispag.Rows[i]["txa_mensal_desconto"] = Math.Round(Convert.ToDecimal(dts4.sispag.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.sispag.Rows[i]["txa_mensal_desconto"].ToString()) / 100), 2);
                            break;

                        case "4"://PERCENTUAL SOBRE O VALOR DO BOLETO POR DIA
                            dts4.sispag.Rows[i]["codigo_desconto"] = 4;
                            dts4.sispag.Rows[i]["txa_mensal_desconto"] = Math.Round(Convert.ToDecimal(dts4.sispag.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.sispag.Rows[i]["txa_mensal_desconto"].ToString()) / 100), 2);
                            break;

                        case "5"://VALOR POR ANTECIPACAO/DIA CORRIDO
                            dts4.sispag.Rows[i]["codigo_desconto"] = 5;
                            dts4.sispag.Rows[i]["txa_mensal_desconto"] = Convert.ToDecimal(dts4.sispag.Rows[i]["txa_mensal_desconto"].ToString());
                            break;
                        case "6"://SEM DESCONTO /Bradesco e itau
                            dts4.sispag.Rows[i]["codigo_desconto"] = 0;
                            dts4.sispag.Rows[i]["txa_mensal_desconto"] = 0;
                            break;
                        case "7"://SEM DESCONTO /Bradesco e itau
                            dts4.sispag.Rows[i]["codigo_desconto"] = 0;
                            dts4.sispag.Rows[i]["txa_mensal_desconto"] = 0;
                            break;
                    }



                    // Applied after the switch, so the disabled discount reaches the check as code
                    // 0 with rate 0.
                    if (ckDestivaDesconto.Checked)
                    {
                        dts4.sispag.Rows[i]["codigo_desconto"] = 0;
                        dts4.sispag.Rows[i]["txa_mensal_desconto"] = 0;
                    }
                    cs_fn_cliente.Cod_desconto = dts4.sispag.Rows[i]["codigo_desconto"].ToString();
                    // The discount code comes from the slip, but the discount value handed to the
                    // check is the company default rate, not the slip's.
                    cs_fn_cliente.Valor_desconto = !string.IsNullOrEmpty(linha[0]["txa_mensal_desconto"].ToString()) ? linha[0]["txa_mensal_desconto"].ToString() : "0";





                    // Only a blank protest code takes the company's code and days.
                    if (string.IsNullOrEmpty(dts4.sispag.Rows[i]["codigo_protesto"].ToString()))
                    {
                        dts4.sispag.Rows[i]["codigo_protesto"] = linha[0]["codigo_protesto"].ToString();
                        dts4.sispag.Rows[i]["nro_dias_protesto"] = linha[0]["nro_dias_protesto"].ToString();
                    }
                    if (once_clientes_transp.Rows.Count > 0)
                    {
                        dts4.sispag.Rows[i]["codigo_protesto"] = once_clientes_transp.Rows[0]["codigo_protesto"];
                        dts4.sispag.Rows[i]["nro_dias_protesto"] = once_clientes_transp.Rows[0]["nro_dias_protesto"];
                    }
                    DataRow[] linha6 = dt_transp.Select("transportadora  = " + dts4.sispag.Rows[i]["cliente_id"].ToString());
                    if (linha6.Length > 0)
                    {
                        dts4.sispag.Rows[i]["codigo_protesto"] = linha6[0]["codigo_protesto"];
                        dts4.sispag.Rows[i]["nro_dias_protesto"] = linha6[0]["nro_dias_protesto"];
                    }


                    // For layout 1 with bank "104", any code other than 3 is rewritten from the
                    // day count: 5 days gives 2, 10 days gives 1, and blank days (read as 0) give
                    // 2.
                    if (configuracoes_banco.LayoutArquivo == 1 && configuracoes_banco.Banco_selecionado == "104")
                    {

                        if (dts4.sispag.Rows[i]["codigo_protesto"].ToString() != "3")
                        {
                            // A blank day count is taken as 0 days.
                            if ((string.IsNullOrEmpty(dts4.sispag.Rows[i]["nro_dias_protesto"].ToString()) ? 0 : Convert.ToInt16(dts4.sispag.Rows[i]["nro_dias_protesto"])) < 6)
                                dts4.sispag.Rows[i]["codigo_protesto"] = 2;
                            else
                                dts4.sispag.Rows[i]["codigo_protesto"] = 1;
                        }
                    }

                    // Comes after the bank rule, so the disabled protest always ends as code 3
                    // with 0 days.
                    if (ckDesativaProtesto.Checked)
                    {
                        dts4.sispag.Rows[i]["codigo_protesto"] = 3;
                        dts4.sispag.Rows[i]["nro_dias_protesto"] = 0;
                    }

                    // Under layout 2, protest codes 1 and 2 replace the "00" in instrucao1 with
                    // the protest instruction; other codes keep "00".
                    if (configuracoes_banco.LayoutArquivo == 2)
                    {
                        if (dts4.sispag.Rows[i]["codigo_protesto"].ToString() == "1" || dts4.sispag.Rows[i]["codigo_protesto"].ToString() == "2")
                        {
                            dts4.sispag.Rows[i]["instrucao1"] = InstrucaoProtesto(Convert.ToInt16(dts4.sispag.Rows[i]["codigo_protesto"]));
                        }
                    }


                    cs_fn_cliente.Cod_protesto = dts4.sispag.Rows[i]["codigo_protesto"].ToString();
                    // Blank days are passed as 0; any other value must convert to an integer.
                    cs_fn_cliente.Dias_protesto = string.IsNullOrEmpty(dts4.sispag.Rows[i]["nro_dias_protesto"].ToString()) ? 0 : Convert.ToInt32(dts4.sispag.Rows[i]["nro_dias_protesto"]);

                    
                    // Same filter as linha, which was already found non-empty, so linha_baixa[0]
                    // exists here.
                    DataRow[] linha_baixa = dts2.empresa_clientes.Select("empresa_id = " + Empresa.ToString());

                    // Write-off settings fall back to the company when the row's code is "0"
                    // or blank, unless a carrier row overrides it.
                    if (dts4.sispag.Rows[i]["cod_dias_baixa"].ToString() == "0" || string.IsNullOrEmpty(dts4.sispag.Rows[i]["cod_dias_baixa"].ToString()))
                    {
                        dts4.sispag.Rows[i]["cod_dias_baixa"] = linha_baixa[0]["cod_dias_baixa"];
                        dts4.sispag.Rows[i]["dias_baixa"] = !string.IsNullOrEmpty(linha_baixa[0]["dias_baixa"].ToString()) ? linha_baixa[0]["dias_baixa"].ToString() : "0";
                    }
                    if (once_clientes_transp.Rows.Count > 0)
                    {
                        dts4.sispag.Rows[i]["cod_dias_baixa"] = once_clientes_transp.Rows[0]["cod_dias_baixa"];
                        dts4.sispag.Rows[i]["dias_baixa"] = once_clientes_transp.Rows[0]["dias_baixa"];
                    }
                    DataRow[] linha7 = dt_transp.Select("transportadora  = " + dts4.sispag.Rows[i]["cliente_id"].ToString());
                    if (linha7.Length > 0)
                    {
                        dts4.sispag.Rows[i]["cod_dias_baixa"] = linha7[0]["cod_dias_baixa"];
                        dts4.sispag.Rows[i]["dias_baixa"] = linha7[0]["dias_baixa"];
                    }
                    // The checked write-off values are the slip's own, after the carrier rows.
                    cs_fn_cliente.cod_baixa = dts4.sispag.Rows[i]["cod_dias_baixa"].ToString();
                    // Blank days are passed as 0.
                    cs_fn_cliente.dias_baixa = string.IsNullOrEmpty(dts4.sispag.Rows[i]["dias_baixa"].ToString()) ? 0 : Convert.ToInt32(dts4.sispag.Rows[i]["dias_baixa"]);
                }
                else
                {
                    // Shown for every slip while the parameter screen can't be opened. When it
                    // opens, its own search loads and works out the slips again, so this loop
                    // stops there.
                    MessageBox.Show("Parâmetros financeiros do cliente não configurados corretamente! Verifique!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (imgPar.Visible)
                    {
                        // Called with a placeholder sender and empty event arguments.
                        imgPar_Click(new object(), new EventArgs());
                        break;
                    }
                }

                // Runs for every row, even one whose parameters were missing, and then uses
                // whatever cs_fn_cliente still holds.
                dts4.sispag.Rows[i]["erros_sispag"] = VerificarRestricoes(cs_fn_cliente, Convert.ToDecimal(dts4.sispag.Rows[i]["valor"]));
            }
           
            // The filter controls and filter buttons are usable only when the search returned
            // rows.
            cbFiltraRemessas.Visible = dts4.sispag.Rows.Count > 0;
            cbClientesRemessa.Visible = dts4.sispag.Rows.Count > 0;
            // Every search leaves remittance generation disabled and the options panel locked,
            // even when rows were found.
            tbrGerarRemessa.Enabled = false;
            tbrFiltraRemessa.Enabled = dts4.sispag.Rows.Count > 0;
            toolStripButton1.Enabled = dts4.sispag.Rows.Count > 0;
            pnOptRemessa.Enabled = false;
            gridRemessa.MinimumSize = new Size(0, 100);

            // Called only after every row has its final values and restriction result.
            BuscaClientes(2);
            BuscaRemessa();

            ColorirGridRemessa();
        }

        /// <summary>
        /// Keeps only the digits of the text, so it can be placed unquoted in SQL. Example: " 12a3
        /// " gives "123"; an empty or digit-free text gives the literal NULL.
        /// </summary>
        private static string DigitosOuNulo(string texto)
        {
            string digitos = new string(texto.Where(char.IsDigit).ToArray());
            return digitos.Length > 0 ? digitos : "NULL";
        }
    }
}
