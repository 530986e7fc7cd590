/*
 * Runs the order and sale screen of a point of sale: it checks and applies discounts, records
 * payment forms, switches buttons and panels on or off, and loads a saved order to show again.
 * Totals are held as formatted text in labels (lbl_total_vendas for the gross, lbl_liquido for the
 * net, lbl_diferenca for what is still to be paid), and each step reads them back by stripping
 * "R$" and parsing. Loaded data sits in the shared tables dtPedido, dtItens, dtFinanceiro and
 * dtPagamentos. PesquisaPedido fills these tables and uses HabilitarBotoes to set which actions
 * the order's state allows. It marks the order in use through AtualizarUso, and SelecionaFormas
 * and btn_fechar_venda_Click then work on that loaded state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Meus_Controles;
using Mestre;
using padrao;
using financeiro;

namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {
		#region Métodos
		
		/// <summary>
		/// Runs when the money discount box is validated. It works out the percent, net total and
		/// remaining difference from the typed value, then checks the percent against
		/// teto_desconto. Above the ceiling, and unless a discount was already approved
		/// (liberou_desconto), it asks for authorisation through Pa_20_00. A refusal sets the
		/// discount back to zero and an approval keeps it. e.Cancel is never set, so focus always
		/// moves on.
		/// </summary>
		private void txt_desc_dinheiro_Validating(object sender, CancelEventArgs e)
		{
            #region Aplicando Valor Líquido
            // Stays false unless parameter item 78 holds at least nine fields; only the approval
            // branch reads it.
            bool confirma_senha = false;

            // Both the discount and the gross total must be non-blank. When either is blank, the
            // else branch sets both discount fields to "0,00" and leaves the net and difference
            // labels as they were.
            if (!string.IsNullOrEmpty(txt_desc_dinheiro.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
            {
                // lbl_total_vendas holds currency text such as "R$ 60,00". Removing "R$" leaves a
                // leading space that decimal parsing accepts. A gross of zero or less takes the
                // else branch, which keeps the percent division below from dividing by zero.
                if (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) > 0)
                {
                    #region percentual de desconto
                    // Math.Round with two digits rounds the percent to hundredths before formatting.
                    // For example, a 7.50 discount on a 60.00 sale gives 12.5, which is shown as
                    // "12,50".
                    txt_desc_porcento.Text = Math.Round((Convert.ToDecimal(txt_desc_dinheiro.Text) * 100) / (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""))), 2).ToString("n2");
                    #endregion

                    // Net = gross − money discount + surcharge. For example, 60.00 gross, 7.50
                    // discount and 2.00 surcharge give 54.50, stored as currency text.
                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
                    // With no payment forms entered yet, the amount still to pay equals the whole
                    // net total. SelecionaFormas refuses new forms once this label reaches zero or
                    // less.
                    lbl_diferenca.Text = (Convert.ToDecimal(lbl_liquido.Text.Replace("R$", ""))).ToString("c2");

                    #region Desconto
                    // The percent text just formatted above is parsed back and compared as a
                    // double. With a ceiling of 10, the 12,50 from the example goes on to
                    // authorisation.
                    if (Convert.ToDouble(txt_desc_porcento.Text) > teto_desconto)
                    {
                        // The shown code sets liberou_desconto only after an approval, so once one
                        // discount over the ceiling has been approved, later ones skip the warning
                        // and the dialog.
                        if (!liberou_desconto)
                        {
                            MessageBox.Show("Valor de desconto não pode exceder o teto!", "Atenção!",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Pa_20_00 is shown modally, and its libera field is read only after
                            // the dialog closes.
                            Pa_20_00 autorizacao = new Pa_20_00();
                            autorizacao.ShowDialog();

                            if (!autorizacao.libera)
                            {
                                // When approval is refused, both discount fields are set back to
                                // zero and the net total returns to the gross sale total. The
                                // surcharge is added back here.
                                txt_desc_porcento.Text = "0,00";
                                txt_desc_dinheiro.Text = "0,00";
                                lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
                                lbl_diferenca.Text = (Convert.ToDecimal(lbl_liquido.Text.Replace("R$", ""))).ToString("c2");
                            }
                            else
                            {
                                #region Busca configuração de desconto acima do teto

                                // Reads the discount configuration row (item 78) from
                                // dtParametros. Its campo_string holds values separated by '|'.
                                DataRow[] aRow = dtParametros.Select("item = 78");
                                if (aRow.Length > 0)
                                {
                                    string[] aConfDesconto = aRow[0]["campo_string"].ToString().Split('|');

                                    // Needs at least nine fields, because index 8 is read.
                                    // Convert.ToBoolean accepts only "True" or "False" text; any
                                    // other text throws FormatException, which this method does
                                    // not catch.
                                    if (aConfDesconto.Length > 8)
                                    {
                                        confirma_senha = Convert.ToBoolean(aConfDesconto[8]);
                                    }
                                }

                                #endregion

                                if (confirma_senha)
                                {
                                    // The money discount is rebuilt from the rounded percent, so
                                    // it can shift slightly from what was typed. With the same
                                    // example, 7.50 typed on 60.00 gives 60.00 × 12.5 / 100 = 7.50.
                                    txt_desc_dinheiro.Text = ((Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""))) * (Convert.ToDecimal(txt_desc_porcento.Text) / 100)).ToString("n2");
                                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
                                    lbl_diferenca.Text = (Convert.ToDecimal(lbl_liquido.Text.Replace("R$", ""))).ToString("c2");
                                }
                                else
                                {
                                    txt_desc_dinheiro.Text = ((Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""))) * (Convert.ToDecimal(txt_desc_porcento.Text) / 100)).ToString("n2");
                                    // As in the branch above, this net total includes the
                                    // surcharge in txt_acresc_dinheiro. The difference
                                    // (lbl_diferenca) follows that figure.
                                    lbl_liquido.Text = ((Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) ) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
                                    lbl_diferenca.Text = (Convert.ToDecimal(lbl_liquido.Text.Replace("R$", ""))).ToString("c2");
                                }

                                // Set only on the approval path, so later edits over the ceiling
                                // are kept without a new prompt.
                                liberou_desconto = true;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // A gross total of zero or less zeroes the percent and makes the net equal the
                    // gross. Neither the typed money discount nor the surcharge is applied on this
                    // path.
                    txt_desc_porcento.Text = "0,00";
                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""))).ToString("c2");
                    lbl_diferenca.Text = (Convert.ToDecimal(lbl_liquido.Text.Replace("R$", ""))).ToString("c2");
                }
            }
            else
            {
                // Only the two discount fields are reset here; lbl_liquido and lbl_diferenca keep
                // their earlier values.
                txt_desc_porcento.Text = "0,00";
                txt_desc_dinheiro.Text = "0,00";
            }
            #endregion

            // Called after every branch, so it always sees the discount fields in their final
            // state, including after a refusal.
            CalculaDescItem();
		}
		
		/// <summary>
		/// Handles a payment form button. It checks that the form is enabled and applies the
		/// consumer rule, stopping if nothing is left to pay. It then gets a cash register session
		/// when tem_caixa is set and opens the matching payment dialog. Finally it fills the
		/// display columns of dtFinanceiro. Every exception, including the rule violations thrown
		/// on purpose, ends in the catch below as an error box.
		/// </summary>
		public void SelecionaFormas(int tipo_forma)
		{
            // Checks membership of the code's text form, for example "30" for tipo_forma 30.
            if (FormasDisponiveis.Contains(tipo_forma.ToString()))
            {
                try
                {
                    #region Variaveis
                    List<int> tipos = new List<int>();
                    // These are the only form codes allowed when the client is the consumer
                    // without CPF (id 233); the message at the throw names money, credit card and
                    // debit card.
                    tipos.AddRange(new int[] { 1, 2, 3, 19, 29, 30, 33 });
                    double total_recebido = 0;
                    #endregion

                    #region Atribuindo valores as variaveis
                    // TipoPagto is set before validation, so it keeps the new code even when the
                    // method stops early.
                    TipoPagto = tipo_forma;
                    #endregion

                    #region Validacao Valor Líquido
                    // The Tag holds the client id that PesquisaPedido copies from cliente_id. If
                    // the Tag is null, ToString throws, and the catch shows that as an error.
                    if (txt_CNPJ_cliente.Tag.ToString() == "233" && !tipos.Contains(TipoPagto))
                        throw new Exception("A venda para consumidor sem CPF só poderá ser realizada em dinheiro, cartão de crédito e/ou cartão de débito!");
                    // Both "R$ " and "R$" are removed so the parse works with or without the
                    // space. A difference of 0,00, as PesquisaPedido leaves it after loading an
                    // order, stops the method here.
                    if (Convert.ToDecimal(lbl_diferenca.Text.Replace("R$ ", "").Replace("R$", "")) <= 0)
                    {
                        MessageBox.Show("Total das formas de pagamento já completado!", "Atenção!",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    #endregion

                    #region Total Recebido
                    for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                    {
                        total_recebido += Convert.ToDouble(dtFinanceiro.Rows[i]["valor"]);
                    }
                    #endregion

                    #region Monta arraylist caso tenha Caixa ou não
                    // 0 means no register session was obtained, and the step at the check below is
                    // then skipped; -1 marks a store that does not use register control.
                    idCaixa = 0;
                    if (tem_caixa)
                    {
                        
                        // Pa_08_00 is created without being shown, and its Shown handler is called
                        // directly so that the form fills its own controls.
                        Pa_08_00 fn = new Pa_08_00(this.Name);
                        fn.Pa_08_00_Shown(new object(), new EventArgs());
                        // An empty primeira_entrada_caixa means no register was opened in this
                        // session, so a login is needed before verifica_caixa can return an id.
                        if (string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                        {
                            fn.comboCaixa.Text = Ge_00_00.mestre.configUsuario.NomeCaixa;
                            // When the user has a configured register, its credentials are read
                            // from empresa_senhas and the login is done without showing the
                            // dialog. With no row, Rows[0] throws, and the catch reports it.
                            if (Ge_00_00.mestre.configUsuario.idCaixa > 0)
                            {
                                DataTable dtDadosLancados = Consulta.RetornaDataSet("SELECT * FROM empresa_senhas WHERE record_id = " + Ge_00_00.mestre.configUsuario.idCaixa).Tables[0];
                                fn.comboCaixa.Text = dtDadosLancados.Rows[0]["usuario"].ToString();
                                fn.txtSenha.Text = dtDadosLancados.Rows[0]["senha"].ToString();
                                // Show followed by Hide makes the form create its window without
                                // leaving it on screen, before its confirm handler is called
                                // directly.
                                fn.Show(); fn.Hide();
                                fn.btnConfirmaCaixa_Click(new object(), new EventArgs());
                                if (!string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                                    idCaixa = fn.verifica_caixa();
                                else
                                {
                                    // If the first automatic login did not set
                                    // primeira_entrada_caixa, the same credentials are tried once
                                    // more. If that also fails, idCaixa stays 0.
                                    fn.comboCaixa.Text = dtDadosLancados.Rows[0]["usuario"].ToString();
                                    fn.txtSenha.Text = dtDadosLancados.Rows[0]["senha"].ToString();
                                    fn.Show(); fn.Hide();
                                    fn.btnConfirmaCaixa_Click(new object(), new EventArgs());
                                    if (!string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                                        idCaixa = fn.verifica_caixa();
                                }
                            }
                            else
                            {
                                // With no configured register, the user logs in through the
                                // dialog. Cancelling it leaves primeira_entrada_caixa empty and
                                // idCaixa at 0.
                                fn.ShowDialog();
                                if (!string.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                                    idCaixa = fn.verifica_caixa();
                            }
                        }
                        else
                        {
                            // A register is already open for the session, so only its id is
                            // fetched.
                            idCaixa = fn.verifica_caixa();
                        }
                    }
                    else
                    {
                        idCaixa = -1;
                    }
                    #endregion

                    if (idCaixa != 0)
                    {

                        double totalvenda = 0;
                        // Both dialogs receive the net total. The card dialog also receives the
                        // remaining difference.
                        totalvenda = Convert.ToDouble(lbl_liquido.Text.Replace("R$", ""));
                        // Codes 2 and 3 are the cards, debit and credit, as the label chosen below
                        // shows. They go to Fa_10_11, and every other code goes to Fi_26_00.
                        if (!(TipoPagto == 2 || TipoPagto == 3))
                        {
                            // For form 30, the dtPagamentos row of that type takes the whole net
                            // total. When that value is positive, the sale is saved first and the
                            // entered forms are cleared before Fi_26_00 opens.
                            if (TipoPagto == 30)
                            {
                                DataRow[] linhasTDE = dtPagamentos.Select("tipo = 30");
                                if (linhasTDE.Length > 0)
                                {
                                    linhasTDE[0]["valor"] = lbl_liquido.Text.Replace("R$ ", "");
                                    if (Convert.ToDouble(linhasTDE[0]["valor"]) > 0)
                                    {
                                        // A failed save returns at once, so no payment dialog
                                        // opens and dtFinanceiro is not touched.
                                        bool ok = SalvarDados(false);
                                        if (!ok)
                                        {
                                            return;
                                        }
                                        btn_limpar_formas_Click(new object(), new EventArgs());
                                    }
                                }
                            }
                            // The client is passed as the fixed consumer (233, "CONSUMIDOR")
                            // together with the shared dtFinanceiro table. The loop that follows
                            // adds display data to whatever rows that table holds once the dialog
                            // closes.
                            Fi_26_00 fn = new Fi_26_00(0, 233, "CONSUMIDOR", totalvenda, dtFinanceiro, idCaixa, this.Name, TipoPagto, true, 1) { ContaPadrao = 0 };
                            fn.txtValor.Focus();
                            fn.ShowDialog();
                            fn.Close();
                        }
                        else
                        {
                            // The card dialog gets the remaining difference, the net total, a
                            // label chosen by code (2 for debit, otherwise credit) and an empty
                            // table.
                            Fa_10_11 camodal = new Fa_10_11(Convert.ToDecimal(lbl_diferenca.Text.Replace("R$ ", "").Replace("R$", "")), Convert.ToDecimal(totalvenda), TipoPagto == 2 ? "CARTÃO DÉBITO" : "CARTÃO CRÉDITO", TipoPagto, new DataTable(), this.Name);
                            camodal.ShowDialog();
                            camodal.Close();
                        }

                        // For each payment row, the type's description is copied from
                        // dtTipoPagamento, and the account and account name are copied from
                        // dtPagamentos. Rows with no matching type keep their current values.
                        for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                        {
                            DataRow[] linhas = dtTipoPagamento.Select("item = " + dtFinanceiro.Rows[i]["tipo"]);
                            if (linhas.Length > 0)
                                dtFinanceiro.Rows[i]["tipo_string"] = linhas[0]["descricao"];

                            linhas = dtPagamentos.Select("tipo = " + dtFinanceiro.Rows[i]["tipo"]);
                            if (linhas.Length > 0)
                            {
                                dtFinanceiro.Rows[i]["auxiliar"] = linhas[0]["auxiliar"];
                                dtFinanceiro.Rows[i]["nome_conta"] = linhas[0]["nome_conta"];
                            }
                        }

                        gridFinanceiro.Tamanho();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Forma de pagamento não habilitada, contate seu gerente para habilitá-la, acessando a tela de configurações!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}
		
		/// <summary>
		/// Sets the Enabled state of the sale buttons and of the client, seller and code panels.
		/// The last flag also controls the two discount boxes. Each change is queued with
		/// BeginInvoke so that it runs on the UI thread. Queued changes run in the order posted, so
		/// when PesquisaPedido calls this several times, the last call decides the final state.
		/// </summary>
		public void HabilitarBotoes(bool bt_fecha_venda, bool bt_emite_cupom, bool bt_cancela_cupom, bool bt_emitir_carne, bool bt_limpa_formas, bool bt_emitir_boleto, bool btn_emi_pedido, bool paineis)
		{
		    try
		    {
                #region Executa as alterações da venda fiscal/não fiscal

                btn_fechar_venda.BeginInvoke(new MethodInvoker(() => { btn_fechar_venda.Enabled = bt_fecha_venda; }));
                btn_emitir_cupom.BeginInvoke(new MethodInvoker(() => { btn_emitir_cupom.Enabled = bt_emite_cupom; }));
                btn_cancelar_cupom.BeginInvoke(new MethodInvoker(() => { btn_cancelar_cupom.Enabled = bt_cancela_cupom; }));
                btn_emitir_carne.BeginInvoke(new MethodInvoker(() => { btn_emitir_carne.Enabled = bt_emitir_carne; }));
                btn_limpar_formas.BeginInvoke(new MethodInvoker(() => { btn_limpar_formas.Enabled = bt_limpa_formas; }));
                btn_emitir_boleto.BeginInvoke(new MethodInvoker(() => { btn_emitir_boleto.Enabled = bt_emitir_boleto; }));
                btnImprimir.BeginInvoke(new MethodInvoker(() => { btnImprimir.Enabled = btn_emi_pedido; }));
                // One flag, paineis, drives all three panels and both discount boxes together.
                pnCliente.BeginInvoke(new MethodInvoker(() => { pnCliente.Enabled = paineis; }));
                pnVendedor.BeginInvoke(new MethodInvoker(() => { pnVendedor.Enabled = paineis; }));
                pnCodigo.BeginInvoke(new MethodInvoker(() => { pnCodigo.Enabled = paineis; }));
                txt_desc_dinheiro.BeginInvoke(new MethodInvoker(() => { txt_desc_dinheiro.Enabled = paineis; }));
                txt_desc_porcento.BeginInvoke(new MethodInvoker(() => { txt_desc_porcento.Enabled = paineis; }));
                // An order with a table number (numero_mesa > 0) has its surcharge boxes turned
                // off. No path in this method turns them back on.
                if (dtPedido.Rows.Count > 0)
                {
                    if (Convert.ToInt32(dtPedido.Rows[0]["numero_mesa"]) > 0)
                    {
                        txt_acresc_porcento.BeginInvoke(new MethodInvoker(() => { txt_acresc_porcento.Enabled = false; }));
                        txt_acresc_dinheiro.BeginInvoke(new MethodInvoker(() => { txt_acresc_dinheiro.Enabled = false; }));
                    }
                }

                #endregion
		    }
		    catch (Exception)
		    {
                #region Execução da venda Fiscal ou Não Fiscal
                // BeginInvoke throws InvalidOperationException when a control has no window handle
                // yet, for example before the form is shown. The same assignments are then made
                // directly on the current thread.
                btn_fechar_venda.Enabled = bt_fecha_venda;
                btn_emitir_cupom.Enabled = bt_emite_cupom;
                btn_cancelar_cupom.Enabled = bt_cancela_cupom;
                btn_emitir_carne.Enabled = bt_emitir_carne;
                btn_limpar_formas.Enabled = bt_limpa_formas;
                btn_emitir_boleto.Enabled = bt_emitir_boleto;
                btnImprimir.Enabled = btn_emi_pedido;
                pnCliente.Enabled = paineis;
                pnVendedor.Enabled = paineis;
                pnCodigo.Enabled = paineis;
                txt_desc_dinheiro.Enabled = paineis;
                txt_desc_porcento.Enabled = paineis;
                if (dtPedido.Rows.Count > 0)
                {
                    if (Convert.ToInt32(dtPedido.Rows[0]["numero_mesa"]) > 0)
                    {
                        txt_acresc_porcento.Enabled = false;
                        txt_acresc_dinheiro.Enabled = false;
                    }
                }
	            #endregion
		    }
		}

		/// <summary>
		/// Sets or clears the em_uso flag of the active row (uso = 1) of an order for the current
		/// company. The bool is joined into the SQL as its text, "True" or "False".
		/// </summary>
		public void AtualizarUso(bool em_uso, int pedido_atual)
		{
			Consulta.RetornaUpdate("UPDATE pedido SET em_uso = " + em_uso + " WHERE pedido = " + pedido_atual + " AND uso = 1 AND empresa_id = " + Empresa + " ");
		}
		
		/// <summary>
		/// Loads an order by order number (tipo 0) or by coupon number (any other tipo). Before
		/// that it releases the order being replaced and clears the screen. It then fills header,
		/// seller, items and payments, sets the buttons by the order's state, claims the order,
		/// fills the totals and finally sets the difference to 0,00, so SelecionaFormas treats a
		/// loaded order as fully paid. Errors, including the trade-item refusal, are shown as
		/// warnings.
		/// </summary>
		public void PesquisaPedido(int pedido, int tipo)
		{
		    try
		    {
                #region Atribuição de valores as variáveis
                string filtro = "";
                bool tem_troca = false;

                if (tipo == 0)
                {
                    filtro = " AND p.pedido = " + pedido;
                }
                else
                {
                    // A coupon number is looked up in caixa_movimento, so one search finds the
                    // order through its cash movement.
                    filtro = " AND cx.cupom = " + pedido;
                }
                #endregion

                #region Verifica se há pedido carregado em tela, se houver, então libera o pedido do uso
                // Before the screen is cleared, the order being replaced is released from use, so
                // it is not left marked as in use. An order held by another session is left alone.
                if (dtPedido.Rows.Count > 0 && !Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
                {
                    AtualizarUso(false, Convert.ToInt32(dtPedido.Rows[0]["pedido"]));
                }
                #endregion

                #region Limpa os dados da tela
                // The screen is cleared before the new query, so a search that finds nothing
                // leaves it empty.
                limparDados();
                #endregion

                #region Modelo Cupom Fiscal/Não Fiscal
                // Atribui o valor 22 se o modelo de cupom for não fiscal.
                int modelo = 0;
                if (emissor_cupom == 0)
                {
                    modelo = 22;
                }// Atribui o valor 21 se o modelo de cupom for Fiscal.
                else
                {
                    modelo = 21;
                }
                #endregion

                #region Busca Pedido
                // Only the first instalment row (parcela = 1) of each movement is joined, giving
                // one header row per order. The LEFT JOIN keeps the order when no note of the
                // chosen model exists, and status and protocolo_nfe are then null. Merge with
                // MissingSchemaAction.Add adds any columns the table lacks.
                dtPedido.Merge(Consulta.RetornaDataSet(@"SELECT p.comissao_vendedor, 
                                                                p.atualizou_estoque, 
                                                                p.pedido, 
                                                                p.numero_mesa, 
                                                                cx.cupom, 
                                                                p.emissao, 
                                                                p.total_pedido as total, 
                                                                p.situacao, 
                                                                n.status,
                                                                p.valor_troco, 
                                                                p.cliente_id,
                                                                p.vendedor, 
                                                                p.em_uso, 
                                                                p.caixa, 
                                                                d.nome as nome_cliente, 
                                                                d.cgc_cic as cnpj_cic, 
                                                                n.protocolo_nfe,
                                                                cx.modelo_nota 
                                                        FROM pedido p, diversos d, caixa_movimento cx 
                                                        LEFT JOIN nota n 
                                                            ON cx.empresa_id = n.empresa_id 
                                                            AND cx.cupom = n.nota 
                                                            AND n.modelo_nota = cx.modelo_nota 
                                                            AND n.modelo_nota = " + modelo + @" 
                                                            AND cx.pedido = n.pedido 
                                                        WHERE d.record_id = cx.diversos_id 
                                                            AND cx.empresa_id = p.empresa_id 
                                                            AND cx.pedido = p.pedido 
                                                            AND cx.uso = p.uso 
                                                            AND p.uso = 1 
                                                            AND cx.parcela = 1 
                                                            AND p.empresa_id = " + Empresa + @" " + filtro).Tables[0], true, MissingSchemaAction.Add);
                #endregion

                #region Executa Pesquisa
                if (dtPedido.Rows.Count > 0)
                {
                    // The parameter is replaced by the real order number, so after a coupon search
                    // the item and payment queries below use the order number, not the coupon.
                    pedido = Convert.ToInt32(dtPedido.Rows[0]["pedido"]);
                    txt_loc_pedido.Text = pedido.ToString();
                    txt_loc_cupom.Text = dtPedido.Rows[0]["cupom"].ToString();
                    // The client id is kept in the Tag, where the consumer check in
                    // SelecionaFormas and the dtClientes lookup below read it.
                    txt_CNPJ_cliente.Tag = dtPedido.Rows[0]["cliente_id"];

                    #region Vendedor
                    DataTable dt = new DataTable();
                    // The seller is found by matching the order's vendedor value against
                    // empresa_clientes.numero for records of tipo_cadastro 4.
                    dt.Merge(ConsultaSQL.RetornaDataSet(@"SELECT d.record_id, d.nome, ec.* 
                                                                FROM empresa_clientes ec, diversos d 
                                                                WHERE ec.empresa_id = " + Empresa + @" 
                                                                    AND d.record_id = ec.cliente_id 
                                                                     AND ec.tipo_cadastro = 4  
                                                                    AND ec.numero = " + dtPedido.Rows[0]["vendedor"]).Tables[0], true, MissingSchemaAction.Add);
                    if (dt.Rows.Count > 0)
                    {
                        txt_cnpj_vendedor.Tag = dt.Rows[0]["cliente_id"].ToString();
                        txt_cnpj_vendedor.Text = dt.Rows[0]["numero"].ToString();
                        CB_nome_vendedor.Text = dt.Rows[0]["nome"].ToString();
                    }
                    #endregion

                    #region Itens do Pedido
                    // The line total is worked out in SQL as quantity × unit price, before
                    // discount. The join with estoque brings in controla_lote and the item type.
                    dtItens.Merge(Consulta.RetornaDataSet(@"SELECT pi.item,
	                                                                    pi.record_id,
                                                                        pi.codigo,
                                                                        pi.atualizou_estoque,
                                                                        pi.lotes,
                                                                        pi.produto as descricao,
                                                                        pi.quantidade,
                                                                        pi.unidade,
                                                                        pi.unidade_nro,
                                                                        pi.unitario,
                                                                        pi.desconto as desconto_item,
                                                                        (pi.quantidade * pi.unitario) as total,
                                                                        e.controla_lote ,
                                                                        pi.outras_despesas as acrescimo_item,
                                                                        e.tipo,
                                                                        pi.tipo AS produto_troca, 
                                                                        pi.frete 
                                                            FROM pedido_item pi, estoque e 
                                                            WHERE pi.pedido = " + pedido + @" 
                                                                AND pi.uso = 1 
                                                                AND pi.codigo = e.codigo 
                                                                AND pi.empresa_id = e.empresa_id 
                                                                AND pi.empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        // Items of type 2 or 12 are trade items. Finding one clears the screen and
                        // throws before AtualizarUso(true) runs, so the refused order is not
                        // marked in use.
                        if (Convert.ToInt32(dtItens.Rows[i]["produto_troca"]) == 2 || Convert.ToInt32(dtItens.Rows[i]["produto_troca"]) == 12)
                        {
                            tem_troca = true;
                            break;
                        }
                    }
                    if (tem_troca) { limparDados(); throw new Exception("O pedido que você está tentando pesquisar possui produto(s) de troca. Não será possível pesquisá-lo pela tela do PDV!"); }
                    #endregion

                    #region Formas Pagto.
                    // The rows are cleared first, so the table holds only this order's movements
                    // after the merge.
                    dtFinanceiro.Rows.Clear();
                    dtFinanceiro.Merge(Consulta.RetornaDataSet(@"SELECT cx.parcela, 
                                                                        cx.vencimento, 
                                                                        cx.valor, 
                                                                        cx.tipo, 
                                                                        ti.descricao, 
                                                                        cx.auxiliar,
	                                                                    co.descricao as nome_conta,
	                                                                    cx.cnpj_cic,
                                                                        cx.nome_conta as nome_cliente, 
	                                                                    '0' as operadora_cartao,
	                                                                    '' AS operadora_nome_cartao 
                                                                FROM caixa_movimento cx, tabelasitens ti, contas co 
                                                                WHERE cx.pedido = " + pedido + @" 
                                                                    AND cx.uso = 1 
                                                                    AND cx.empresa_id = " + Empresa + @" 
                                                                    AND ti.tabela_id = 25 
                                                                    AND ti.item = cx.tipo 
                                                                    AND cx.empresa_id = co.empresa_id 
                                                                    AND cx.auxiliar = co.auxiliar").Tables[0], true, MissingSchemaAction.Add); 
                    #endregion

                    #region Cliente
                    // The client is shown from the first payment row. Without payments, it falls
                    // back to dtClientes by the id in the Tag.
                    if (dtFinanceiro.Rows.Count > 0)
                    {
                        txt_CNPJ_cliente.Text = dtFinanceiro.Rows[0]["cnpj_cic"].ToString();
                        CB_nome_cliente.Text = dtFinanceiro.Rows[0]["nome_cliente"].ToString().ToUpper();
                    }
                    else
                    {
                        DataRow[] cliente = dtClientes.Select("record_id = " + txt_CNPJ_cliente.Tag + " ");
                        if (cliente.Length > 0)
                        {
                            txt_CNPJ_cliente.Text = cliente[0]["cgc_cic"].ToString();
                            CB_nome_cliente.Text = cliente[0]["nome"].ToString().ToUpper();
                        }
                    }
                    #endregion

                    #region Configura as funções de acordo com a situação do pedido
                        // Active orders lose the delete column. A coupon over zero means the sale
                        // was closed with a coupon, and the model decides the buttons: 22 allows
                        // cancelling, and 21 allows cancelling only once it has an NF-e protocol,
                        // otherwise coupon issue. A model other than these two makes no
                        // HabilitarBotoes call here.
                        if (Convert.ToBoolean(dtPedido.Rows[0]["situacao"])) // Se pedido / cupom está ativo.
                        {
                            ColDel.Visible = false;
                            if (Convert.ToInt32(dtPedido.Rows[0]["cupom"]) > 0) // Fechada e Cupom Válido.
                            {
                                if (dtPedido.Rows[0]["modelo_nota"].ToString() == "22")
                                {
                                    HabilitarBotoes(false, false, true, true, false, true, true, false);
                                    btn_cancelar_cupom.Text = "   Cancelar Cupom   (Ctrl + F3)";
                                    lblCancelada.Visible = false;

                                }
                                else if (dtPedido.Rows[0]["modelo_nota"].ToString() == "21")
                                {
                                    if (String.IsNullOrEmpty(dtPedido.Rows[0]["protocolo_nfe"].ToString()))
                                    {
                                        // A model 21 coupon without a protocol enables coupon
                                        // issue and form clearing, but not cancelling.
                                        HabilitarBotoes(false, true, false, false, true, false, true, false);
                                    }
                                    else
                                    {
                                        HabilitarBotoes(false, false, true, true, false, true, true, false);
                                        btn_cancelar_cupom.Text = "   Cancelar Cupom   (Ctrl + F3)";
                                        lblCancelada.Visible = false;
                                    }
                                }
                            }
                            else // Fechada sem cupom.
                            {
                                // A closed order without a coupon can be reversed, so the cancel
                                // button becomes "Estornar Venda".
                                HabilitarBotoes(false, true, true, true, false, true, true, false);
                                btn_cancelar_cupom.Text = "   Estornar Venda   (Ctrl + F3)";
                            }
                        }
                        else
                        {
                            // An order that is not closed stays editable: closing, coupon issue,
                            // form clearing, printing and the panels are on, and items can be
                            // deleted.
                            HabilitarBotoes(true, true, false, false, true, false, true, true);
                            ColDel.Visible = true;
                            btn_cancelar_cupom.Enabled = false;
                            btn_cancelar_cupom.Text = "   Cancelar Cupom   (Ctrl + F3)";
                            lblCancelada.Visible = false;
                        }

                        // A null status, meaning no matching note from the LEFT JOIN, is stored as
                        // true, so only a note with a false status marks the order as cancelled.
                        // The || stops before the null is converted.
                        dtPedido.Rows[0]["status"] = dtPedido.Rows[0]["status"] == DBNull.Value || Convert.ToBoolean(dtPedido.Rows[0]["status"]);
                        if (!Convert.ToBoolean(dtPedido.Rows[0]["status"])) // Pedido estornado / cancelado.
                        {
                            // A cancelled order turns off every action. This call is posted after
                            // the one above, so its state is the one that remains.
                            HabilitarBotoes(false, false, false, false, false, false, false, false);
                            ColDel.Visible = false;
                            lblCancelada.Visible = true;
                        }
                        // An order already flagged in use allows only printing, and this screen
                        // does not claim it. Otherwise the screen claims it, and it is released
                        // when another order is loaded.
                        if (Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
                        {
                            lbl_em_uso.Visible = true;
                            HabilitarBotoes(false, false, false, false, false, false, true, false);
                        }
                        else
                        {
                            lbl_em_uso.Visible = false;
                            AtualizarUso(true, pedido);
                        }

                    // REFERENTE AO TOTAL DAS FORMAS DO PDV
                    for (int i = 0; i < dtPagamentos.Rows.Count; i++)
                    {
                        // Each payment type in dtPagamentos gets the total that PegaTotalForma
                        // returns for it.
                        int tipoForma = Convert.ToInt32(dtPagamentos.Rows[i]["tipo"]);
                        double valorPorPagamento = PegaTotalForma(tipoForma);
                        dtPagamentos.Rows[i]["valor"] = valorPorPagamento;
                    }
                    gridFinanceiro.Tamanho();
                    
                    // REFERENTE AOS ITENS DO PEDIDO
                    decimal desc_item_volta = 0, val_itens = 0, total_recebido = 0;
                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        // Deleted or detached rows are skipped, because reading a field of a
                        // deleted DataRow throws DeletedRowInaccessibleException.
                        if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                        {
                            desc_item_volta += Convert.ToDecimal(dtItens.Rows[i]["desconto_item"]);
                            // Each line is rounded to cents before it is added. For example, 3 ×
                            // 0.333 = 0.999 counts as 1.00.
                            val_itens += Math.Round(Convert.ToDecimal(dtItens.Rows[i]["total"]),2);
                        }
                    }
                    decimal tot_entre = 0;
                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        // The delivery shown in txtEntrega is the sum of the frete values of all
                        // item rows.
                        tot_entre += Convert.ToDecimal(dtItens.Rows[i]["frete"]);
                    }

                    // REFERENTE AO TOTAL DE ENTREGA
                    if (dtItens.Rows.Count > 0)
                    {
                        txtEntrega.Text = tot_entre.ToString();
                        // The gross total is rebuilt from the items, and the money discount is the
                        // sum of the item discounts.
                        lbl_total_vendas.Text = val_itens.ToString("c2");
                        txt_desc_dinheiro.Text = desc_item_volta.ToString("n2");
                        // The discount percent is shown with two decimal places, as in the
                        // discount validator. For example, 7.50 on 60.00 is shown as "12,50".
                        // Dividing by a zero item total throws.
                        txt_desc_porcento.Text = (Convert.ToDecimal(txt_desc_dinheiro.Text) * 100 / Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$ ", "").Replace("R$", ""))).ToString("n2");
                        // Change and net are taken as stored on the order, not worked out again
                        // from the items.
                        lbl_troco.Text = Convert.ToDouble(dtPedido.Rows[0]["valor_troco"]).ToString("c2");
                        lbl_liquido.Text = Convert.ToDecimal(dtPedido.Rows[0]["total"]).ToString("c2");

                        // The surcharge money box is filled from the order's comissao_vendedor
                        // column before CalculaPercentualComissao runs.
                        txt_acresc_dinheiro.Text = Convert.ToDouble(dtPedido.Rows[0]["comissao_vendedor"]).ToString("n2");
                        CalculaPercentualComissao();
                        
                        // REFERENTE AOS TOTAIS RECEBIDOS
                        for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                        {
                            total_recebido += Convert.ToDecimal(dtFinanceiro.Rows[i]["valor"]);
                        }
                        lbl_total_recebido.Text = total_recebido.ToString("c2");
                        // Matches only the exact text "0,00", the n2 form of zero under a
                        // comma-decimal culture. In that case the percent is forced to zero.
                        if (txt_acresc_dinheiro.Text == "0,00")
                        {
                            txt_acresc_porcento.Text = "0,00";
                        }
                    }
                    else
                    {
                        // REFERENTE A ACRESCIMOS E DESCONTOS
                        try
                        {
                            // With no items, the surcharge boxes are turned off, using the same
                            // BeginInvoke first, direct assignment on failure pattern as
                            // HabilitarBotoes.
                            txt_acresc_porcento.BeginInvoke(new MethodInvoker(() => { txt_acresc_porcento.Enabled = false; }));
                            txt_acresc_dinheiro.BeginInvoke(new MethodInvoker(() => { txt_acresc_dinheiro.Enabled = false; }));
                        }
                        catch (Exception)
                        {
                            txt_acresc_porcento.Enabled = false;
                            txt_acresc_dinheiro.Enabled = false;
                        }
                    }
                    
                    // REFERENTE AO TOTAL TOTAL RECEBIDO
                    lbl_diferenca.Text = "0,00";

                    #endregion
                }
                #endregion
            }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Closes the sale. With no items the button is turned off, so the check below fails and
        /// nothing is saved. After a successful save it can print, then starts a new order and
        /// moves focus to the code box.
        /// </summary>
        private void btn_fechar_venda_Click(object sender, EventArgs e)
        {
            if (dtItens.Rows.Count == 0)
            {
                btn_fechar_venda.Enabled = false;
            }

            if (btn_fechar_venda.Enabled)
            {
                // SalvarDados(true) is the closing save. A false result leaves the current order
                // on screen.
                bool ok = SalvarDados(true);
                if (ok)
                {
                    if (imprimir_fechar_pedido)
                    {
                        // The print button is enabled before its click handler is called directly.
                        btnImprimir.Enabled = true;
                        btnImprimir_Click(new object(), new EventArgs());
                    }
                    // NovoPedido runs only after a successful save and after any printing.
                    NovoPedido();
                    try
                    {
                        // Focus is queued on the UI thread. The direct Focus call is used if
                        // BeginInvoke throws.
                        txt_codigo.BeginInvoke(new MethodInvoker(() => { txt_codigo.Focus();}));
                    }
                    catch(Exception)
                    {
                        txt_codigo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Calls the order search box's PreviewKeyDown handler with a Tab key, then repaints the
        /// form and brings it to the front.
        /// </summary>
        public void EstornoConcluido()
        {
            txt_loc_pedido_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Tab));
            // Update paints pending invalid areas at once, and Refresh then invalidates and
            // repaints the whole form and its children.
            this.Update();
            this.Refresh();
            this.BringToFront();
        }
		
		#endregion
    }
}
