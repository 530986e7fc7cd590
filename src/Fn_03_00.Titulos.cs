/*
 * Loads a company's open receivables from the database into dts4.titulos, the table behind grid31,
 * using the period, payment-form and bank filters chosen on the form. It then fills in each row's
 * billing parameters: interest, fine, discount, protest and days to write-off. Values come from
 * fallbacks in a fixed order: the row's own customer settings, then the company row in
 * dts2.empresa_clientes, then the company's own row for the selected cfo, then a customer-specific
 * row in dtBuscaTransportadoras, with later sources overwriting earlier ones. A second pass builds
 * each row's instruction text. SomaTitulos recomputes the totals from the same table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using Meus_Controles;
using Mestre.classes;
using System.Data;

namespace financeiro2
{
    public partial class Fn_03_00 : Form_pai2
    {

        /// <summary>
        /// Runs in four stages, and each stage reads columns the previous one wrote: query and
        /// merge, collect ids and load parameter tables, normalise the parameters row by row, then
        /// build the instruction text. The grid and labels are reset first, so a search that
        /// returns nothing still leaves an empty grid and zero totals.
        /// </summary>
        public void btnLocalizar_Click(object sender, EventArgs e)
        {
            comandos_sql cSql = new comandos_sql();
            String comando = "", where_periodo = "";
            DataTable dtpedido_original = new DataTable();
            // LIMPA REGISTROS
            dts4.titulos.Rows.Clear();            
            grid31.Enabled = true;
            txtMsgs.Clear();
            tbrMensagens.Enabled = false;
            ckSelTitulos.Checked = false;
            cbFiltroBGerado.SelectedIndex = 0;
            // A blank order field becomes "0", so the IN list built below is never empty when the
            // order search is chosen.
            txtPesqPedido.Text = string.IsNullOrEmpty(txtPesqPedido.Text.Trim()) ? "0": txtPesqPedido.Text.Trim();            

            if (rbVencimento.Checked)
            {
                // The end date is moved to the last second of its day, so a final date of the 10th
                // becomes the 10th at 23:59:59 and titles due that day are included.
                where_periodo = " t.vencimento between '" + dtInicial.Value.Date + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1) + "'";
            }
            else if (rbEmissao.Checked)
            {
                where_periodo = " cm.data between '" + dtInicial.Value.Date + "' AND '" + dtFinal.Value.Date.AddDays(1).AddSeconds(-1) + "'";
            }
            else if (rbBolPedido.Checked)
                where_periodo = " cm.pedido IN(" + Regex.Replace(txtPesqPedido.Text, @"[^0-9,]", string.Empty) + ")";

            String where_tipo_mov = "", where_conta_bancaria = "";
            if (cbFormaPagto.Text != "TODOS")
            {
                // The combo's description is mapped to its "item" code through dtFormasPagto. When
                // no row matches, no payment-type condition is added.
                DataRow[] dr = dtFormasPagto.Select("descricao = '" + cbFormaPagto.Text + "'");
                if (dr.Length > 0)
                {
                    where_tipo_mov = " AND cm.tipo = " + dr[0]["item"].ToString();
                }
            }
            if (ckAtivaFiltroBancos.Checked)
            {
                    // Takes the bank under bsBancos' current position and uses its id_banco. When
                    // ec.banco_padrao is 0 the CASE yields NULL, and a WHERE clause does not
                    // accept NULL, so those clients are left out while the filter is on.
                    DataRow[] dr = dtBancos.Select("codigo = '" + ((DataRowView)bsBancos.Current)["codigo"].ToString()+ "'");
                    if (dr.Length > 0)
                    {
                        where_conta_bancaria = " AND CASE WHEN ec.banco_padrao <> 0  THEN ec.banco_padrao = " + dr[0]["id_banco"].ToString() + " end";
                    }
            }

            // Joins movement, title, person, address (type 1 only) and customer settings. It keeps
            // only active titles with no write-offs, posicao true, uso 1 or 4 and clients without
            // automatic debit, matched on titulo and vencimento. selecionado is false whenever
            // posicao is set, so every title starts unselected. pedido_pb is a copy of cm.pedido
            // used for the lookups below.
            comando = "SELECT DISTINCT t.*, cm.pedido as pedido_pb, cm.banco, cm.agencia,cm.conta, cm.tipo, " +
                      "cm.data as emissao, cm.datalimitedesconto, cm.juros_dia, cm.cheque, d.nome, " +
                      "d.cgc_cic, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua, " +
                      "de.numero_imovel, de.cep, de.estado AS uf,ec.codigo_juro, ec.codigo_desconto, ec.txa_mensal_juro, ec.txa_mensal_desconto, ec.codigo_protesto, " +
                      "ec.nro_dias_protesto,cm.diversos_id,t.complemento, ec.redespacho, ec.iss, ec.observacao2, cm.pedido," +
                      "cm.nota, ec.cod_dias_baixa, ec.dias_baixa, cm.parcela, " +
                      " case when t.posicao = true then false "+
                      "when t.posicao = false then false end as selecionado " +
                      "FROM caixa_movimento cm , titulos t, diversos d, diversos_enderecos de, empresa_clientes ec " +
                      " WHERE ec.debito_automatico = false AND (cm.empresa_id =t.empresa_id) AND " +
                      "(d.record_id = cm.diversos_id) AND (ec.cliente_id=cm.diversos_id)AND " +
                      "(de.empresa_id=d.record_id) AND (de.tipo_endereco = 1) AND (t.empresa_id = " + Empresa.ToString() + ") AND (ec.empresa_id =t.empresa_id )" +
                      " AND (t.situacao=true) AND (t.baixas=0)  AND ("+where_periodo+") "+
                      " AND (t.vencimento = cm.vencimento) " +
                      "AND (cm.titulo =t.titulo) " + 
                      "AND t.posicao=true "+
                      " AND t.situacao = true " +
                      "AND cm.uso in (1,4) "+where_tipo_mov+where_conta_bancaria+
                      " ORDER BY d.nome";

            // PREENCHE O GRID
            dts4.titulos.Constraints.Clear();            
            // Constraints are cleared and rows removed before the merge so the query result cannot
            // clash with keys from the typed table. MissingSchemaAction.Add adds any column the
            // query returns that the table lacks.
            dts4.titulos.Rows.Clear();
            dts4.titulos.Merge(cSql.RetornaDataSet(comando).Tables[0], true, MissingSchemaAction.Add);                        
            
            // Runs before the parameter pass, which is fine because the totals read only valor and
            // selecionado, and that pass changes neither.
            SomaTitulos();
            BuscaClientes(1); // POSICAO = 1 PARA BUSCAR TRANSPORTADORAS RELACIONADAS AO CLIENTE
            List<int> lDiversosId = new List<int>();
            List<int> lPedidos = new List<int>();

            // Collects each distinct customer id, plus every positive order number, for the IN
            // lists below. A repeated order number only repeats a value inside IN.
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                if (!lDiversosId.Contains(Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"])))
                    lDiversosId.Add(Convert.ToInt32(dts4.titulos.Rows[i]["diversos_id"]));
                if (Convert.ToInt32(dts4.titulos.Rows[i]["pedido_pb"]) > 0)
                {
                    lPedidos.Add(Convert.ToInt32(dts4.titulos.Rows[i]["pedido_pb"]));
                } 
            }
            // A placeholder 0 keeps the IN list syntactically valid when the search returned no
            // rows.
            if (lDiversosId.Count == 0) lDiversosId.Add(0);
            // Reads the company's own settings row, where transportadora equals the company id,
            // for the cfo given by the first three characters of comboBancos. That text must have
            // at least three characters or Substring throws. Quotes are doubled so the literal
            // stays closed.
            DataTable dtParametrosFinanceiro = cSql.RetornaDataSet("SELECT * FROM empresa_clientes WHERE empresa_id = " + Empresa.ToString() + " and transportadora =" + Empresa.ToString() + " AND cfo = '" + comboBancos.Text.Substring(0, 3).Replace("'", "''") + "'").Tables[0];
            // Customer-specific overrides for the same cfo, keyed by transportadora = customer id.
            // They are matched per row with Select.
            DataTable dtBuscaTransportadoras = cSql.RetornaDataSet("SELECT * FROM empresa_clientes WHERE empresa_id = " + Empresa.ToString() + " and transportadora in(" + String.Join(",", lDiversosId) + ") AND cfo = '" + comboBancos.Text.Substring(0, 3).Replace("'", "''") + "'").Tables[0];

            // Only for these two company ids is the order lookup done. For any other company
            // dtpedido_original stays empty and no "ID:" line is added later.
            if(Empresa == 54 || Empresa == 246339) // PARAMETRIZAÇÃO PARA BUSCAR O CRC E O PEDIDO ORIGINAL PARA O PREENCHIMENTO DAS INSTRUÇÔES
            {
                if (lPedidos.Count > 0)
                {
                    dtpedido_original.Rows.Clear();
                    // Returns pedido, pedido_original and crc for the listed orders. These are
                    // later matched to rows by pedido_pb.
                    dtpedido_original = cSql.RetornaDataSet("SELECT p.pedido, p.pedido_original, df.crc " + 
                    " FROM pedido p, diversos_fisica df " +
                    " WHERE p.cliente_id = df.empresa_id " +
                    " AND p.pedido in(" + String.Join(",",lPedidos ) + ") "+
                    "  AND p.uso = 1 AND p.empresa_id = "+ Empresa.ToString()).Tables[0];
                }
            }
            // First pass per row: fills missing parameters from the fallback chain and turns codes
            // and rates into what the bank file expects.
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                #region PARAMETRIZAÇÃO DINÂMICA DO FINANCEIRO
                // Company-level defaults from dts2. The first match is the base for every
                // parameter below. With no match the row is skipped and an error message is shown
                // instead.
                DataRow[] drParametrosFinanceiro = dts2.empresa_clientes.Select("empresa_id = " + Empresa.ToString());
                // observacao2 holds "code|text". When the row has a pipe and a customer override
                // exists, only the part after the first pipe is replaced. "ABC|old" with an
                // override of "new" becomes "ABC|new".
                DataRow[] drBuscaTransportadoras = dtBuscaTransportadoras.Select("transportadora  = " + dts4.titulos.Rows[i]["diversos_id"].ToString());
                if (drBuscaTransportadoras.Length > 0)
                {
                    string[] strCodigoParceiro = dts4.titulos.Rows[i]["observacao2"].ToString().Split('|');
                    if (strCodigoParceiro.Length > 1)
                    {
                        dts4.titulos.Rows[i]["observacao2"] = strCodigoParceiro[0] + "|" + drBuscaTransportadoras[0]["observacao2"].ToString();
                    }


                }
                if (drParametrosFinanceiro.Length > 0)
                {

                    //MORA
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_juro"].ToString()))
                    {

                        // Interest defaults apply only when the row had no codigo_juro. Company
                        // defaults are set first, then the company's own cfo row and the customer
                        // override overwrite them in turn, so the most specific source wins.
                        dts4.titulos.Rows[i]["codigo_juro"] = drParametrosFinanceiro[0]["codigo_juro"];
                        dts4.titulos.Rows[i]["txa_mensal_juro"] = drParametrosFinanceiro[0]["txa_mensal_juro"];
                        if (dtParametrosFinanceiro.Rows.Count > 0)
                        {
                            dts4.titulos.Rows[i]["codigo_juro"] = dtParametrosFinanceiro.Rows[0]["codigo_juro"];
                            dts4.titulos.Rows[i]["txa_mensal_juro"] = dtParametrosFinanceiro.Rows[0]["txa_mensal_juro"];
                        }

                        DataRow[] drBuscaTransportadorasMJ = dtBuscaTransportadoras.Select("transportadora  = " + dts4.titulos.Rows[i]["diversos_id"].ToString());
                        if (drBuscaTransportadorasMJ.Length > 0)
                        {
                            dts4.titulos.Rows[i]["codigo_juro"] = drBuscaTransportadorasMJ[0]["codigo_juro"];
                            dts4.titulos.Rows[i]["txa_mensal_juro"] = drBuscaTransportadorasMJ[0]["txa_mensal_juro"];
                        }
                    }
                    // codigo_juro must be numeric by this point. Code 1 works out a money amount:
                    // valor 1000 at rate 2 gives 20.00. ckJurosDiarioFixo keeps the rate and only
                    // formats it. Otherwise, except for banks "756" and "748", the rate is
                    // replaced by the amount. An amount that rounds to 0 switches the row to code
                    // 3 with 0.
                    if (Convert.ToInt16(dts4.titulos.Rows[i]["codigo_juro"]) == 1)
                    {
                        decimal vlr_mensal = Math.Round(Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.titulos.Rows[i]["txa_mensal_juro"]) / 100),2);
                        dts4.titulos.Rows[i]["codigo_juro"] = 1;
                        if (ckJurosDiarioFixo.Checked)
                        {
                            dts4.titulos.Rows[i]["txa_mensal_juro"] = Convert.ToDecimal(dts4.titulos.Rows[i]["txa_mensal_juro"]).ToString("n2");
                        } else if (configuracoes_banco.Banco_selecionado != "756" && configuracoes_banco.Banco_selecionado != "748")
                        {
                            dts4.titulos.Rows[i]["txa_mensal_juro"] = vlr_mensal.ToString("n2");
                            if (vlr_mensal == 0)
                            {
                                dts4.titulos.Rows[i]["codigo_juro"] = 3;
                                dts4.titulos.Rows[i]["txa_mensal_juro"] = 0;
                            }
                        }
                    }
                    else if (Convert.ToInt16(dts4.titulos.Rows[i]["codigo_juro"]) == 2)
                    {
                        // Code 2 is turned into code 1 holding a daily amount: valor 1000 at rate
                        // 3 gives 30 / 30 = 1.00, stored as "1.00" in the current culture's number
                        // format.
                        dts4.titulos.Rows[i]["codigo_juro"] = 1;
                        dts4.titulos.Rows[i]["txa_mensal_juro"] =((Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.titulos.Rows[i]["txa_mensal_juro"]) / 100)) / 30).ToString("n2");
                    }
                    else if (Convert.ToInt16(dts4.titulos.Rows[i]["codigo_juro"]) == 3)
                    {
                        // Code 3 becomes 0 with no rate.
                        dts4.titulos.Rows[i]["codigo_juro"] = 0;
                        dts4.titulos.Rows[i]["txa_mensal_juro"] = 0;
                    }
                    // Checked after the conversions so that it overrides whatever they produced.
                    if (ckDesativaJuros.Checked)
                    {
                        dts4.titulos.Rows[i]["codigo_juro"] = 0;
                        dts4.titulos.Rows[i]["txa_mensal_juro"] = 0;
                    }

                  

                    //MULTA

                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["redespacho"].ToString()))
                    {

                        // Fine code (redespacho) and value (iss) follow the same fallback order as
                        // interest, and also only when the row had no redespacho.
                        dts4.titulos.Rows[i]["redespacho"] = drParametrosFinanceiro[0]["redespacho"].ToString();
                        dts4.titulos.Rows[i]["iss"] =  drParametrosFinanceiro[0]["iss"].ToString();
                        if (dtParametrosFinanceiro.Rows.Count > 0)
                        {
                            dts4.titulos.Rows[i]["redespacho"] = dtParametrosFinanceiro.Rows[0]["redespacho"];
                            dts4.titulos.Rows[i]["iss"] = dtParametrosFinanceiro.Rows[0]["iss"];
                        }

                        DataRow[] drBuscaTransportadorasMT = dtBuscaTransportadoras.Select("transportadora  = " + dts4.titulos.Rows[i]["diversos_id"].ToString());
                        if (drBuscaTransportadorasMT.Length > 0)
                        {
                            dts4.titulos.Rows[i]["redespacho"] = drBuscaTransportadorasMT[0]["redespacho"];
                            dts4.titulos.Rows[i]["iss"] = drBuscaTransportadorasMT[0]["iss"];
                        }
                    }

                    // Code "2" turns the iss percentage into an amount: valor 1000 at 2 gives
                    // 20.00. Any other code leaves iss as stored.
                    if (dts4.titulos.Rows[i]["redespacho"].ToString() == "2")
                    {
                        if(configuracoes_banco.Banco_selecionado == "104" && configuracoes_banco.LayoutArquivo == 2)
                            dts4.titulos.Rows[i]["iss"] = Math.Round(Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.titulos.Rows[i]["iss"]) / 100),2);
                        else
                        {
                            dts4.titulos.Rows[i]["iss"] = Math.Round(Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.titulos.Rows[i]["iss"]) / 100),2);
                        }
                    }
                    // Turning fines off clears both the code and the value after any conversion.
                    if (ckDesativaMulta.Checked)
                    {
                        dts4.titulos.Rows[i]["redespacho"] = 0;
                        dts4.titulos.Rows[i]["iss"] = 0;
                    }

                    //DESCONTO
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_desconto"].ToString()))
                    {

                        // Discount defaults apply only when codigo_desconto is empty. The customer
                        // override below, however, is applied even when the row already had its
                        // own discount.
                        dts4.titulos.Rows[i]["codigo_desconto"] = drParametrosFinanceiro[0]["codigo_desconto"];
                        dts4.titulos.Rows[i]["txa_mensal_desconto"] = drParametrosFinanceiro[0]["txa_mensal_desconto"];

                        if (dtParametrosFinanceiro.Rows.Count > 0)
                        {
                            dts4.titulos.Rows[i]["codigo_desconto"] = dtParametrosFinanceiro.Rows[0]["codigo_desconto"];
                            dts4.titulos.Rows[i]["txa_mensal_desconto"] = dtParametrosFinanceiro.Rows[0]["txa_mensal_desconto"];
                        }

                    }
                    // BUSCANDO POR TRANSPORTADORAS
                    DataRow[] drBuscaTransportadorasCD = dtBuscaTransportadoras.Select("transportadora  = " + dts4.titulos.Rows[i]["diversos_id"].ToString());
                    if (drBuscaTransportadorasCD.Length > 0)
                    {
                        dts4.titulos.Rows[i]["codigo_desconto"] = drBuscaTransportadorasCD[0]["codigo_desconto"];
                        dts4.titulos.Rows[i]["txa_mensal_desconto"] = drBuscaTransportadorasCD[0]["txa_mensal_desconto"];
                    }

                    // Codes 1, 2 and 5 keep the rate as a decimal. Codes 3 and 4 become an amount,
                    // so valor 500 at 4 gives 20.00. Codes 6 and 7 are cleared to 0. Any other
                    // value is left untouched.
                    switch (dts4.titulos.Rows[i]["codigo_desconto"].ToString())
                    {
                        case "1":
                            dts4.titulos.Rows[i]["codigo_desconto"] = 1;
                            dts4.titulos.Rows[i]["txa_mensal_desconto"] = Convert.ToDecimal(dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString());
                            break;
                        case "2":
                            dts4.titulos.Rows[i]["codigo_desconto"] = 2;
                            dts4.titulos.Rows[i]["txa_mensal_desconto"] = Convert.ToDecimal(dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString());
                            break;
                        case "3":
                            dts4.titulos.Rows[i]["codigo_desconto"] = 3;
                            dts4.titulos.Rows[i]["txa_mensal_desconto"] = Math.Round(Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString()) / 100),2);
                            break;
                        case "4":
                            dts4.titulos.Rows[i]["codigo_desconto"] = 4;
                            dts4.titulos.Rows[i]["txa_mensal_desconto"] = Math.Round(Convert.ToDecimal(dts4.titulos.Rows[i]["valor"]) * (Convert.ToDecimal(dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString()) / 100),2);
                            break;

                        case "5":
                            dts4.titulos.Rows[i]["codigo_desconto"] = 5;
                            dts4.titulos.Rows[i]["txa_mensal_desconto"] = Convert.ToDecimal(dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString());
                            break;
                        case "6":
                            dts4.titulos.Rows[i]["codigo_desconto"] = 0;
                            dts4.titulos.Rows[i]["txa_mensal_desconto"] = 0;
                            break;
                        case "7":
                            dts4.titulos.Rows[i]["codigo_desconto"] = 0;
                            dts4.titulos.Rows[i]["txa_mensal_desconto"] = 0;
                            break;
                       
                    }
                    if (ckDestivaDesconto.Checked)
                    {
                        // Turning discounts off stores code 7 with 0, not the 0 that the switch
                        // writes for 6 and 7.
                        dts4.titulos.Rows[i]["codigo_desconto"] = 7;
                        dts4.titulos.Rows[i]["txa_mensal_desconto"] = 0;
                    }
                    //PROTESTO

                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["codigo_protesto"].ToString()))
                    {
                        // Protest code and days use the same fallback order, applied only when the
                        // row had no codigo_protesto.
                        dts4.titulos.Rows[i]["codigo_protesto"] = drParametrosFinanceiro[0]["codigo_protesto"].ToString();
                        dts4.titulos.Rows[i]["nro_dias_protesto"] = drParametrosFinanceiro[0]["nro_dias_protesto"].ToString();
                        if (dtParametrosFinanceiro.Rows.Count > 0)
                        {
                            dts4.titulos.Rows[i]["codigo_protesto"] = dtParametrosFinanceiro.Rows[0]["codigo_protesto"];
                            dts4.titulos.Rows[i]["nro_dias_protesto"] = dtParametrosFinanceiro.Rows[0]["nro_dias_protesto"];
                        }

                        DataRow[] drBuscaTransportadorasCP = dtBuscaTransportadoras.Select("transportadora  = " + dts4.titulos.Rows[i]["diversos_id"].ToString());
                        if (drBuscaTransportadorasCP.Length > 0)
                        {
                            dts4.titulos.Rows[i]["codigo_protesto"] = drBuscaTransportadorasCP[0]["codigo_protesto"];
                            dts4.titulos.Rows[i]["nro_dias_protesto"] = drBuscaTransportadorasCP[0]["nro_dias_protesto"];
                        }
                    }
                 

                    // For layout 1 with bank "104", every code except "3" is recomputed from the
                    // day count: 5 days gives 2, and 6 or more gives 1. nro_dias_protesto must be
                    // numeric for these rows.
                    if (configuracoes_banco.LayoutArquivo == 1 && configuracoes_banco.Banco_selecionado == "104")
                    {
                        if (dts4.titulos.Rows[i]["codigo_protesto"].ToString() != "3")
                        {
                            if (Convert.ToInt16(dts4.titulos.Rows[i]["nro_dias_protesto"]) < 6)
                                dts4.titulos.Rows[i]["codigo_protesto"] = 2;
                            else
                                dts4.titulos.Rows[i]["codigo_protesto"] = 1;
                        }
                    }
                    // Placed after the recomputation so that code 3 with 0 days always wins when
                    // protest is turned off.
                    if (ckDesativaProtesto.Checked)
                    {
                        dts4.titulos.Rows[i]["codigo_protesto"] = 3;
                        dts4.titulos.Rows[i]["nro_dias_protesto"] = 0;
                    }

                    // ADICIONA INSTRUÇÕES 
                    if (configuracoes_banco.LayoutArquivo == 2)
                    {
                        // For layout 2, protest codes 1 and 2 get their text from
                        // InstrucaoProtesto.
                        if (dts4.titulos.Rows[i]["codigo_protesto"].ToString() == "1" || dts4.titulos.Rows[i]["codigo_protesto"].ToString() == "2")
                        {
                            dts4.titulos.Rows[i]["instrucoes1"] = InstrucaoProtesto(Convert.ToInt16(dts4.titulos.Rows[i]["codigo_protesto"]));
                        }
                    }

                    // ADICIONA DIAS PARA BAIXA
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[i]["cod_dias_baixa"].ToString()) || dts4.titulos.Rows[i]["cod_dias_baixa"].ToString() == "0")
                    {
                        // An empty or "0" write-off code defaults to code "2" with 0 days.
                        dts4.titulos.Rows[i]["cod_dias_baixa"] = "2";
                        dts4.titulos.Rows[i]["dias_baixa"] = "0";
                    }
                    // EM BASE DE PARÂMETRO DA PRÓPRIA EMPRESA
                    if (dtParametrosFinanceiro.Rows.Count > 0)
                    {
                        // Unlike the other parameters, the company's own cfo row and then the
                        // customer override replace write-off settings even when the row already
                        // had them.
                        dts4.titulos.Rows[i]["cod_dias_baixa"] = dtParametrosFinanceiro.Rows[0]["cod_dias_baixa"];
                        dts4.titulos.Rows[i]["dias_baixa"] = dtParametrosFinanceiro.Rows[0]["dias_baixa"];
                    }
                    //PARA OUTRAS EMPRESAS E OU TRANSPORTADORAS
                    DataRow[] drBuscaTransportadorasDB = dtBuscaTransportadoras.Select("transportadora  = " + dts4.titulos.Rows[i]["diversos_id"].ToString());
                    if (drBuscaTransportadorasDB.Length > 0)
                    {
                        dts4.titulos.Rows[i]["cod_dias_baixa"] = drBuscaTransportadorasDB[0]["cod_dias_baixa"];
                        dts4.titulos.Rows[i]["dias_baixa"] = drBuscaTransportadorasDB[0]["dias_baixa"];
                    }

                    // SE ESTIVER ZERADO BUSCA PARÂMETROS DA EMPRESA
                    if (dts4.titulos.Rows[i]["cod_dias_baixa"].ToString() == "0")
                    {
                        // A code still at "0" after the overrides falls back to the company
                        // defaults from dts2.
                        dts4.titulos.Rows[i]["cod_dias_baixa"] = drParametrosFinanceiro[0]["cod_dias_baixa"];
                        dts4.titulos.Rows[i]["dias_baixa"] = drParametrosFinanceiro[0]["dias_baixa"];
                    }
                #endregion

                }else {
                    // Shown once for each row that lacks company defaults. The row keeps its raw
                    // values, and the parameters screen is opened through imgPar_Click when its
                    // icon is visible.
                    MessageBox.Show("Parâmetros financeiros do cliente não configurados corretamente! Verifique!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (imgPar.Visible)
                        imgPar_Click(new object(), new EventArgs());
                    
                }
            }

            StringBuilder instrucoes_Temporaria = new StringBuilder();
            string strMensagemEspecial = "";
            // Second pass per row: builds instrucoes1 from the special messages, the bank message,
            // the customer message and, where found, an order ID line. A fresh builder is used for
            // each row.
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                instrucoes_Temporaria = new StringBuilder();
                if (ckMensagens.Checked)
                {
                    // Builds text from the normalised values of the first pass, so this loop must
                    // run after it.
                    strMensagemEspecial = CriaMensgensEspeciais(
                          Convert.ToDouble(dts4.titulos.Rows[i]["valor"].ToString()),
                          dts4.titulos.Rows[i]["redespacho"].ToString(),
                          dts4.titulos.Rows[i]["iss"].ToString(),
                          dts4.titulos.Rows[i]["codigo_juro"].ToString(),
                          dts4.titulos.Rows[i]["txa_mensal_juro"].ToString(),
                          dts4.titulos.Rows[i]["codigo_desconto"].ToString(),
                          dts4.titulos.Rows[i]["txa_mensal_desconto"].ToString(),
                          dts4.titulos.Rows[i]["codigo_protesto"].ToString(),
                          dts4.titulos.Rows[i]["nro_dias_protesto"].ToString(),
                          Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]),
                          dts4.titulos.Rows[i]["complemento"].ToString());

                    // One trailing CRLF is removed so that appending below does not leave a blank
                    // line.
                    strMensagemEspecial = (strMensagemEspecial.EndsWith("\r\n")) ? strMensagemEspecial.Substring(0, strMensagemEspecial.Length - 2) : strMensagemEspecial;

                    if (strMensagemEspecial.Length > 0)
                    {
                        if (instrucoes_Temporaria.Length > 0)
                            instrucoes_Temporaria.AppendLine(strMensagemEspecial);
                        else
                            instrucoes_Temporaria.Append(strMensagemEspecial);
                    }
                }
                // A single "\n" separates the special messages from the bank message.
                if (instrucoes_Temporaria.Length > 0)
                    instrucoes_Temporaria.Append("\n");

                if (configuracoes_banco.Mensagem_banco.Length > 0)
                    instrucoes_Temporaria.AppendLine(configuracoes_banco.Mensagem_banco);

                // Mensagem_Cliente is a form field, not a local, and ends up holding the last
                // row's text. All pipes are removed, so "ABC|new" becomes "ABCnew".
                Mensagem_Cliente = dts4.titulos.Rows[i]["observacao2"].ToString().Replace("|", "");

                if (Mensagem_Cliente.Length > 0)
                {
                    if (instrucoes_Temporaria.Length > 0)
                        instrucoes_Temporaria.AppendLine(Mensagem_Cliente);
                    else
                        instrucoes_Temporaria.Append(Mensagem_Cliente);
                }
                if(dtpedido_original.Rows.Count > 0)
                {
                    // Rows are matched to the order lookup through pedido_pb.
                    DataRow[] drpedido_original = dtpedido_original.Select("pedido = "+dts4.titulos.Rows[i]["pedido_pb"].ToString());
                    if (drpedido_original.Length > 0)
                    {
                        instrucoes_Temporaria.AppendLine();
                        // The ID is the first four characters of crc, then the two-digit year of
                        // vencimento, then the part of pedido_original before "/" padded to two
                        // digits. crc "ABCD9", a year ending in 25 and pedido_original "7/1" give
                        // "ID: ABCD2507". A crc shorter than four characters produces no ID line.
                        if(drpedido_original[0]["crc"].ToString().Length >= 4)
                            instrucoes_Temporaria.AppendLine("ID: "
                            +drpedido_original[0]["crc"].ToString().Substring(0,4)
                            +Convert.ToDateTime(dts4.titulos.Rows[i]["vencimento"]).ToString("yy") 
                            +drpedido_original[0]["pedido_original"].ToString().Split('/')[0].PadLeft(2,'0'));
                        // Multiline mode removes lines that hold only whitespace, including the
                        // blank line added above. This cleanup runs only on this branch.
                        dts4.titulos.Rows[i]["instrucoes1"] = Regex.Replace(instrucoes_Temporaria.ToString(), @"^\s+$[\r\n]*", string.Empty, RegexOptions.Multiline);
                    }
                    else
                    {
                        // Without a matching order the text is stored as built, including any
                        // blank lines.
                        dts4.titulos.Rows[i]["instrucoes1"] = (instrucoes_Temporaria.ToString());
                    }
                }
                else
                {
                    dts4.titulos.Rows[i]["instrucoes1"] = (instrucoes_Temporaria.ToString());
                }
            }

            // Filtering is offered only when the search returned rows.
            tbrFiltrar.Enabled = dts4.titulos.Rows.Count > 0;

            for (int i=0; i < grid31.Rows.Count; i++)
            {
                // Rows whose sispag cell is true are painted red.
                if (Convert.ToBoolean(grid31.Rows[i].Cells["sispag"].Value))
                    grid31.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
            }
            tbrMostrarBoletos.Enabled = false;            

            grid31.Tamanho();
        }




        /// <summary>
        /// Updates the selected total, the overall total and the selected count from dts4.titulos.
        /// It is also called after a search, when every row is unselected and the selected values
        /// are therefore 0.00 and 0.
        /// </summary>
        public void SomaTitulos()
        {
            // Commits a pending grid edit first, so a checkbox that was just clicked is counted.
            grid31.EndEdit();
            // Sums valor over rows with selecionado true, formatted "n2", so rows 100 and 50.5
            // show as 150.50.
            lblTotalSel.Text = dts4.titulos.AsQueryable().Where(total => Convert.ToBoolean(total["selecionado"]) == true).Select(total => total.valor).Sum().ToString("n2");
            lblTotal.Text = dts4.titulos.AsQueryable().Select(total => total.valor).Sum().ToString("n2");
            // Counts the selected rows, shown without decimals.
            lblQtde.Text = dts4.titulos.AsQueryable().Where(total => Convert.ToBoolean(total["selecionado"]) == true).Select(total => total.valor).Count().ToString();
        }
    }
}
