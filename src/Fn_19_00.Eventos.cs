/*
 * These are the event handlers of an order entry form. They shrink the form to a strip and restore
 * it, and they run a product search dialog whose chosen code and quantity go back into the item
 * entry. They also print the order, put client credit and blocking edits or an unlock behind a
 * password panel, reprice items from a chosen price table, and keep the surcharge amount and
 * percentage in step with the net total labels. The field re_05_00 holds the open search dialog
 * across its handlers, liberar switches the password panel between unlocking and saving client
 * data, and minimizando stops relayout while the form is being shrunk. Item rows in dtItens and
 * parameter rows in dtParametros feed all the total calculations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Mestre.classes;
using System.Windows.Forms;
using System.Data.SqlClient;
using Mestre;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Mestre.vendas.fiscal;

namespace financeiro2
{
    public partial class Fn_19_00 : Meus_Controles.Form_pai3
    {
        #region MINIMIZAR POR CODIGO
        private void btnMinimizar_Click(object sender, EventArgs e)
        {
            // Any exception here is caught and dropped, and the user sees no message.
            try
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    // Set before the size changes so that the Resize events they raise skip
                    // RedimensionarControles; it is cleared again once the strip is in place.
                    minimizando = true;
                    MdiParent = Mestre.Ge_00_00.mestre;
                    WindowState = FormWindowState.Normal;
                    // Only the height of panel1 is kept, so just the header strip shows, and it is
                    // placed 150 pixels above the bottom edge of the main window.
                    Height = panel1.Height;
                    Top = Mestre.Ge_00_00.mestre.Height - 150;
                    pnPedido.Visible = false;
                    // The caption shows which way the next click toggles: "^" restores, "_"
                    // shrinks.
                    btnMinimizar.Text = "^";
                    minimizando = false;
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    WindowState = FormWindowState.Maximized;
                    pnPedido.Visible = true;
                    btnMinimizar.Text = "_";
                    // On restore the client name is read back from the first order row, and only
                    // when dtPedido has at least one row.
                    if (dtPedido.Rows.Count > 0)
                    {
                        CB_nome_cliente.Text = dtPedido.Rows[0]["nome_cliente"].ToString();
                    }
                    // Activate, Update and Refresh bring the form forward and repaint it at once
                    // after the size change.
                    Activate();
                    Update();
                    Refresh();
                }

            }
            catch
            {

            }
        }
        #endregion

        private void Fn_19_00_Resize(object sender, EventArgs e)
        {
            // Relayout is skipped while minimizando is true, so the compact strip keeps its size.
            if (!minimizando) RedimensionarControles();
        }

        private void btnLocProd_Click(object sender, EventArgs e)
        {
            // A new search dialog is built on each click and stored in the field, because the
            // handlers wired below reach it through re_05_00 and not through sender.
            re_05_00 = new padrao.Re_05_00(Name);
            re_05_00.grid31.PreviewKeyDown += gridPrincipais_PreviewKeyDown;
            re_05_00.grid31.DoubleClick += gridPrincipais_DoubleClick;
            re_05_00.btnOk.Click += btnbuscaOk_Click;
            re_05_00.txtQuantidade.PreviewKeyDown += txt_qtd_Re_05_00__PreviewKeyDown;
            // The dialog is modal, so this method resumes only after it closes; it is then
            // disposed and focus goes back to the code box.
            re_05_00.ShowDialog();
            re_05_00.Dispose();
            txt_codigo.Focus();
            txt_codigo.SelectAll();
        }
        void gridPrincipais_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter in the result grid acts like a double-click and opens the quantity entry;
            // Escape closes the dialog.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                gridPrincipais_DoubleClick(re_05_00.grid31, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape)
            {

                re_05_00.Close();
            }
        }
        public void gridPrincipais_DoubleClick(object sender, EventArgs e)
        {
            // With an empty grid nothing happens; otherwise the grid is disabled so the selected
            // row can't change while the quantity is typed.
            if (re_05_00.grid31.Rows.Count > 0)
            {
                re_05_00.PanelQuantidade.Visible = true;
                re_05_00.txtQuantidade.Focus();
                re_05_00.txtQuantidade.SelectAll();
                re_05_00.grid31.Enabled = false;
            }
        }
        public void btnbuscaOk_Click(object sender, EventArgs e)
        {

            // The code comes from the binding source's current row, so it is the row that was
            // selected when the grid was locked.
            txt_codigo.Text = ((DataRowView)re_05_00.estoqueBindingSource.Current)["codigo"].ToString();
            re_05_00.PanelQuantidade.Visible = false;
            re_05_00.grid31.Enabled = true;
            // After the dialog's grid is unlocked, the typed quantity is copied into txt_qtd.
            txt_qtd.Text = re_05_00.txtQuantidade.Text;

            // A synthetic Enter on txt_codigo sends the chosen code and quantity through the same
            // path as a code typed by hand.
            txt_codigo_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
        }
        private void txt_qtd_Re_05_00__PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                // Enter in the dialog's quantity box confirms the item as if OK had been clicked.
                if (re_05_00.txtQuantidade.Name == "txtQuantidade")
                    btnbuscaOk_Click(new object(), new EventArgs());
            }
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Returns at once when the button is disabled, so a direct call made in that state
            // prints nothing.
            if (!btnImprimir.Enabled) return;
            try
            {
                ///quando for balcao passa 215256 para imprimir em impressora diferente
                if (Empresa == 215256) tipo_impressora = 1;

                // The flag picks between the order report built by monta_nfe, which honours
                // visualiza_antes and tipo_impressora, and the non-fiscal printer routine. Both
                // read the order number from txt_loc_pedido, so empty or non-numeric text throws,
                // and the message box below reports it.
                if (!imprimir_imp_nao_fiscal)
                {
                    monta_nfe imprime = new monta_nfe();
                    imprime.MontaRelPedidoVenda(Convert.ToInt32(txt_loc_pedido.Text), visualiza_antes, 1, true, tipo_impressora, false);
                }
                else
                {
                    impressoras_nao_fiscais imprime = new impressoras_nao_fiscais();
                    imprime.ImprimePedidoVendaBemaMP4200(Convert.ToInt32(txt_loc_pedido.Text));
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }



        private void Fn_19_00_Load_1(object sender, EventArgs e)
        {

        }

        private void txt_loc_pedido_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the keystroke, so only digits, Enter, Backspace and comma
            // reach the box.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back && e.KeyChar != (',')) // recimento a virgula para o campo de cupom referenciado
            {
                e.Handled = true;
            }
        }

        private void txt_loc_pedido_KeyPress(object sender, PreviewKeyDownEventArgs e)
        {

        }
        private void CB_nome_cliente_TextChanged(object sender, EventArgs e)
        {
            String nome = CB_nome_cliente.Text;

            // Choosing the default consumer entry clears the payment forms already entered.
            if (CB_nome_cliente.Text == "CONSUMIDOR-99999")
            {
                limpar_formas();
            }
        }



        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The passwords are reloaded each time before the panel opens. liberar is not reset
            // here, so the OK handler takes the save path only while liberar is still false.
            CarregaEmpresaSenhas();
            panelUserSenha.Visible = true;
            panelUserSenha.BringToFront();
            txtSenha.Focus();
        }

        private void btnLiberar_Click(object sender, EventArgs e)
        {
            // Sets liberar so that a correct password unlocks the panels instead of writing client
            // data.
            CarregaEmpresaSenhas();
            liberar = true;
            panelUserSenha.Visible = true;
            txtSenha.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // The typed password is compared, trimmed, with the selected value of comboUsuario;
            // with no user selected, SelectedValue is null and the call throws.
            if (txtSenha.Text.Trim() == comboUsuario.SelectedValue.ToString().Trim())
            {
                // Unlock path: the panels close, the rest of the form is enabled again and
                // Bloqueio is cleared; nothing is written to the database.
                if (liberar)
                {
                    panelUserSenha.Visible = false;
                    txtSenha.Clear();
                    painelDadosCliente.Visible = false;
                    HabilitarPaineis(true);
                    Bloqueio = false;
                }
                else
                {
                    // The limit is parsed with the current culture and rewritten with a dot for
                    // the SQL text. With a comma culture, "1.500,50" becomes 1500.5, then
                    // "1500,5", then "1500.5".
                    String limite_credito = ((Convert.ToDouble(txtLimite_credito.Text)).ToString().Replace(",", "."));
                    // Writes the credit limit, block flag and block reason for the current company
                    // and the client id kept in txt_CNPJ_cliente.Tag. The bool becomes "True" or
                    // "False", and single quotes in the reason are doubled.
                    long a = Consulta.RetornaUpdate(" UPDATE empresa_clientes " +
                                                          " SET limite_credito = " + limite_credito + ", bloqueio = " +
                                                          ckBloqueio.Checked.ToString() + ", motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace("'", "''") + "' WHERE empresa_id =" + Empresa
                                                          + " AND cliente_id=" + txt_CNPJ_cliente.Tag);

                    // A positive return from RetornaUpdate counts as success and closes both
                    // panels; otherwise only the password panel closes and the client data stays
                    // open for another try.
                    if (a > 0)
                    {
                        MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        painelDadosCliente.Visible = false;
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        HabilitarPaineis(true);
                    }
                    else
                    {
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        MessageBox.Show("Problemas ao atualizar os dados\nBanco de dados não foi atualizado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("Senha inválida !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtSenha.Clear();
            }

        }

        private void btnFecharGerente_Click(object sender, EventArgs e)
        {
            // Hides only the password panel; the client data panel and the disabled panels stay as
            // they are.
            panelUserSenha.Visible = false;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closing the client data panel enables the other panels again, with no save and no
            // password check.
            painelDadosCliente.Visible = false;
            HabilitarPaineis(true);
        }



        private void txt_loc_cupom_TextChanged(object sender, EventArgs e)
        {

        }

        private void gridItens_Scroll(object sender, ScrollEventArgs e)
        {
            // Double buffering is switched on for the grid on each scroll to cut flicker while it
            // repaints.
            padrao.utilitarios.DoubleBufferedGrid(gridItens, true);
        }






        private void btnDadosAdicionais_Click(object sender, EventArgs e)
        {
            pnDadosAdicionais.Visible = true;
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            pnDadosAdicionais.Visible = false;
        }

        /// <summary>
        /// Runs the same steps as btnSalvar_Click and opens the password panel for a client data
        /// save.
        /// </summary>
        private void btnSalvar_Click_1(object sender, EventArgs e)
        {
            CarregaEmpresaSenhas();
            panelUserSenha.Visible = true;
            panelUserSenha.BringToFront();
            txtSenha.Focus();
        }

        private void botaoGrad21_Click(object sender, EventArgs e)
        {
            // Runs the same steps as btnLiberar_Click and sets liberar so that the next correct
            // password unlocks.
            CarregaEmpresaSenhas();
            liberar = true;
            panelUserSenha.Visible = true;
            txtSenha.Focus();
        }

        private void btnOK_Click_1(object sender, EventArgs e)
        {
            Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
            // Same logic as btnOk_Click: a correct password either unlocks or writes the limit,
            // block flag and reason for the client in txt_CNPJ_cliente.Tag.
            if (txtSenha.Text.Trim() == comboUsuario.SelectedValue.ToString().Trim())
            {
                if (liberar)
                {
                    panelUserSenha.Visible = false;
                    txtSenha.Clear();
                    painelDadosCliente.Visible = false;
                    HabilitarPaineis(true);
                    Bloqueio = false;
                }
                else
                {
                    // Comma-culture text such as "2.000,00" becomes 2000, then "2000" in the SQL.
                    String limite_credito = ((Convert.ToDouble(txtLimite_credito.Text)).ToString().Replace(",", "."));
                    long a = Consulta.RetornaUpdate(" UPDATE empresa_clientes " +
                                                          " SET limite_credito = " + limite_credito + ", bloqueio = " +
                                                          ckBloqueio.Checked.ToString() + ", motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace("'", "''") + "' WHERE empresa_id =" + Empresa
                                                          + " AND cliente_id=" + txt_CNPJ_cliente.Tag);

                    // A positive return closes the panels; zero leaves the client data panel open
                    // and reports the failure.
                    if (a > 0)
                    {
                        MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        painelDadosCliente.Visible = false;
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        HabilitarPaineis(true);
                    }
                    else
                    {
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        MessageBox.Show("Problemas ao atualizar os dados\nBanco de dados não foi atualizado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("Senha inválida !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtSenha.Clear();
            }
        }



        private void picAtalhos_Click(object sender, EventArgs e)
        {
            // The help dialog is built fresh and its list cleared, so each opening shows exactly
            // the pairs added below; this only lists labels and binds no keys.
            Ge_01_10 atalhos = new Ge_01_10();
            atalhos.listView1.Items.Clear();
            atalhos.AdicionaAtalho("Ctrl + N", "Novo Pedido");
            atalhos.AdicionaAtalho("Ctrl + F1", "Fechar Venda");
            atalhos.AdicionaAtalho("Ctrl + F2", "Emitir Cupom");
            atalhos.AdicionaAtalho("Ctrl + F3", "Cancelar Cupom");
            atalhos.AdicionaAtalho("Ctrl + F4", "Emitir Carnê");
            atalhos.AdicionaAtalho("Ctrl + F5", "Emitir Boleto");
            atalhos.AdicionaAtalho("Ctrl + F6", "Limpar Formas");
            atalhos.AdicionaAtalho("Ctrl + F7", "Configurações");
            atalhos.AdicionaAtalho("Ctrl + F", "Localiza Pedido");
            atalhos.AdicionaAtalho("Ctrl + I", "Imprime Pedido");
            atalhos.AdicionaAtalho("Ctrl + P", "Pesquisa Produto");
            atalhos.AdicionaAtalho("ESC", "Fechar PDV");
            atalhos.AdicionaAtalho("ALT + L", "Lançamento no Caixa");
            atalhos.AdicionaAtalho("ALT + F", "Fechamento do Caixa");
            atalhos.AdicionaAtalho("ALT + C", "Foco no CNPJ");
            atalhos.AdicionaAtalho("ALT + V", "Foco no Vendedor");
            atalhos.AdicionaAtalho("F1", "Dinheiro");
            atalhos.AdicionaAtalho("F2", "Cartão Débito");
            atalhos.AdicionaAtalho("F3", "Cartão Crédito");
            atalhos.AdicionaAtalho("F4", "Cheque");
            atalhos.AdicionaAtalho("F5", "Crediário");
            atalhos.AdicionaAtalho("F6", "Boleto");
            atalhos.AdicionaAtalho("F7", "Duplicata");
            atalhos.AdicionaAtalho("F8", "Vale Alimentação");
            atalhos.AdicionaAtalho("F9", "Vale Refeição");
            atalhos.AdicionaAtalho("F10", "Vale Presente");
            atalhos.AdicionaAtalho("F11", "Vale Combustível");
            atalhos.AdicionaAtalho("F12", "Outros");
            atalhos.AdicionaAtalho("Shift + F1", "Transferência Bancária");
            atalhos.AdicionaAtalho("Shift + F2", "Pgto Online");
            atalhos.AdicionaAtalho("Shift + F3", "Cartão de Crédito À Vista");
            atalhos.AdicionaAtalho("Shift + F4", "PIX");
            atalhos.AdicionaAtalho("Shift + F5", "CASHBACK");
            atalhos.AdicionaAtalho("Shift + F6", "PIX PARCEALDO");
            atalhos.AdicionaAtalho("Shift + F7", "CARTÃO DE CRÉDITO VISA");
            atalhos.AdicionaAtalho("Shift + F8", "CARTÃO DE CRÉDITO MASTERCARD");
            atalhos.AdicionaAtalho("Shift + F9", "CARTÃO DE CRÉDITO AMEX");
            atalhos.AdicionaAtalho("Shift + F10", "CARTÃO DE CRÉDITO ELO");
            atalhos.AdicionaAtalho("Ctrl + 1", "Tabela 1");
            atalhos.AdicionaAtalho("Ctrl + 2", "Tabela 2");
            atalhos.AdicionaAtalho("Ctrl + 3", "Tabela 3");
            atalhos.AdicionaAtalho("Ctrl + 4", "Tabela 4");
            atalhos.AdicionaAtalho("Ctrl + 5", "Tabela 5");
            atalhos.AdicionaAtalho("Ctrl + 6", "Tabela 6");
            atalhos.AdicionaAtalho("Ctrl + 7", "Tabela 7");
            atalhos.AdicionaAtalho("Ctrl + 8", "Tabela 8");
            atalhos.AdicionaAtalho("Ctrl + 9", "Tabela 9");
            atalhos.AdicionaAtalho("Ctrl + T", "Altera preço tabela");
            atalhos.ShowDialog();

        }

        private void btnAlteraTab_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja alterar a tabela de venda para " + CB_tabela.Text + "?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
               
                    // Quoted codes are collected so that one query returns the prices of every
                    // item in the chosen table.
                    List<String> list = new List<string>();
                    DataTable dt;
                    // The table number is parsed from the combo text; non-numeric text throws, and
                    // this method has no catch.
                    int tabela = Convert.ToInt32(CB_tabela.Text.Trim());

                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        // Deleted rows are skipped because reading fields of a deleted DataRow
                        // throws.
                        if (dtItens.Rows[i].RowState == DataRowState.Deleted) continue;
                        list.Add("'" + dtItens.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                    }

                    // Joins stock with its sale prices for this company and table, so only codes
                    // that have a price in that table come back.
                    dt = Consulta.RetornaDataSet(@"SELECT e.codigo, ev.valor FROM estoque e, estoque_venda ev WHERE e.empresa_id = ev.empresa_id AND e.codigo = ev.codigo AND ev.tabela = " + tabela + " AND e.codigo in (" + String.Join(",", list) + ") AND e.empresa_id = " + Empresa).Tables[0];

                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        if (dtItens.Rows[i].RowState == DataRowState.Deleted) continue;
                        // The filter doubles single quotes, as DataTable filter syntax needs. A
                        // code with no price in the new table keeps its old unit price and total.
                        DataRow[] drs = dt.Select("codigo = '" + dtItens.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            dtItens.Rows[i]["unitario"] = drs[0]["valor"];
                            // The total is quantity times the new price; quantity 3 at 12.50 gives
                            // 37.50.
                            dtItens.Rows[i]["total"] = Convert.ToDouble(dtItens.Rows[i]["quantidade"]) * Convert.ToDouble(drs[0]["valor"]);
                        }
                    }
                    // Order totals are summed again after the prices change.
                    SomaProdutos();
                
                }
        }
        private void txtEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Freight is recalculated first, then the product totals are summed again.
            CalculaFrete();
            SomaProdutos();
        }



        private void gridFormas_Scroll(object sender, ScrollEventArgs e)
        {
            padrao.utilitarios.DoubleBufferedGrid(gridFormas, true);
        }
        private void gridFinanceiro_Scroll(object sender, ScrollEventArgs e)
        {
            padrao.utilitarios.DoubleBufferedGrid(gridFinanceiro, true);
        }



        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker's background thread, outside the UI thread.
            PreencherComboClientes();
        }

        private void btnRecarregarClientes_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja recarregar os clientes?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Reloads the client list, only after the user confirms.
                CarregaCBClientes();
            }
        }

        private void txt_loc_pedido_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_acresc_porcento_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The base total depends on pegaparametrocomissao84: 1 sums only consumable items, 2
            // only resale goods, 3 every item, and any other value leaves the base at 0.
            decimal total = 0;
            bool considera_desconto = false;
            // Enter and Tab both commit the percentage.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (!string.IsNullOrEmpty(txt_acresc_porcento.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
                {
                    if (Convert.ToDecimal(txt_acresc_porcento.Text) > 0)
                    {
                        for (int i = 0; i < dtItens.Rows.Count; i++)
                        {
                            // Deleted and detached rows are left out of the base.
                            if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                            {
                                if (pegaparametrocomissao84 == 1 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.material_uso_consumo)
                                {
                                    total += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                }
                                else if (pegaparametrocomissao84 == 2 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.mercadoria_revenda)
                                {
                                    total += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                }
                                else if (pegaparametrocomissao84 == 3)
                                {
                                    total += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                }
                            }
                        }

                        // The ninth pipe-separated field (index 8) of parameter item 78 decides
                        // whether the net total adds the surcharge; when the item or the field is
                        // missing, the flag stays false.
                        DataRow[] item78 = dtParametros.Select("item = 78");
                        if (item78.Length > 0)
                        {
                            String[] array78 = item78[0]["campo_string"].ToString().Split('|');
                            if (array78.Length > 8)
                            {
                                considera_desconto = Convert.ToBoolean(array78[8]);
                            }
                        }


                        if (considera_desconto)
                        {
                            // Surcharge = base × percent / 100, so a base of 200 at 5 gives 10,00.
                            txt_acresc_dinheiro.Text = (total * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100)).ToString("n2");

                            // Net = sales total + surcharge − discount; R$ 300,00 with a 10,00
                            // surcharge and a 20,00 discount gives R$ 290,00. The currency symbol
                            // is stripped before parsing, and the difference label starts equal to
                            // the net.
                            lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txt_acresc_dinheiro.Text) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                        else
                        {
                            txt_acresc_dinheiro.Text = (total * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100)).ToString("n2");
                            // Without the flag the net leaves out the surcharge; the same figures
                            // give R$ 280,00.
                            lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                    }
                    else
                    {
                        // A percentage of zero or below resets the surcharge and sets the net to
                        // the plain sales total, with no discount taken off.
                        txt_acresc_dinheiro.Text = "0,00";
                        lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""))).ToString("c2");
                        lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                    }
                }
                else
                {
                    // An empty percentage or an empty sales total resets both surcharge fields to
                    // zero.
                    txt_acresc_porcento.Text = "0,00";
                    txt_acresc_dinheiro.Text = "0,00";
                }
                // Runs after every Enter or Tab, whatever branch was taken above, so the item rows
                // match the new surcharge.
                CalculaAcrescItem();
            }

        }

        private void txt_acresc_dinheiro_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            decimal total = 0;
            bool considera_desconto = false;
            // Works like the percentage handler but the other way round, turning the money amount
            // into a percentage of the same filtered base.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (!string.IsNullOrEmpty(txt_acresc_dinheiro.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
                {
                    // Unlike the percentage handler, this test is on the sales total and not on
                    // the typed amount.
                    if (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) > 0)
                    {
                        for (int i = 0; i < dtItens.Rows.Count; i++)
                        {
                            if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                            {
                                if (pegaparametrocomissao84 == 1 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.material_uso_consumo)
                                {
                                    total += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                }
                                else if (pegaparametrocomissao84 == 2 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.mercadoria_revenda)
                                {
                                    total += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                }
                                else if (pegaparametrocomissao84 == 3)
                                {
                                    total += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                }
                            }
                        }

                        DataRow[] item78 = dtParametros.Select("item = 78");
                        if (item78.Length > 0)
                        {
                            String[] array78 = item78[0]["campo_string"].ToString().Split('|');
                            if (array78.Length > 8)
                            {
                                // Convert.ToBoolean accepts only true or false text, in any letter
                                // case; other text in that field throws.
                                considera_desconto = Convert.ToBoolean(array78[8]);
                            }
                        }

                        if (considera_desconto)
                        {
                            // Percent = amount / base × 100, so 10 over a base of 200 gives 5,00;
                            // with a base of 0 the percentage is 0, which avoids dividing by zero.
                            txt_acresc_porcento.Text = (total > 0 ? Convert.ToDecimal(txt_acresc_dinheiro.Text) / total * 100 : 0).ToString("n2");

                            lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txt_acresc_dinheiro.Text) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                        else
                        {
                            txt_acresc_porcento.Text = (total > 0 ? Convert.ToDecimal(txt_acresc_dinheiro.Text) / total * 100 : 0).ToString("n2");
                            // Without the flag the net is the sales total minus the discount, and
                            // the surcharge is not added.
                            lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                    }
                    else
                    {
                        // With a sales total of zero or below, the percentage resets and the net
                        // equals the sales total.
                        txt_acresc_porcento.Text = "0,00";
                        lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""))).ToString("c2");
                        lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                    }
                }
                else
                {
                    txt_acresc_porcento.Text = "0,00";
                    txt_acresc_dinheiro.Text = "0,00";
                }
                CalculaAcrescItem();
            }
        }

        private void Fn_19_00_Activated(object sender, EventArgs e)
        {
            // Checked on each activation, so a change to editar_unitario takes effect the next
            // time the form gets focus.
            colUnitario.ReadOnly = !editar_unitario;
        }
        public String CriaSQLTitulos(int nrocomum, int seq_titulo, DateTime vencimento, double valor, int tipo, int parcela, String linha_digitavel, int seq_duplicata, int pedido, int qtdParcelas, int origem, bool posicao)
        {
            // Both saldo and valor take the same amount, with "." removed and "," turned into "."
            // for SQL. In a comma culture 1234,56 becomes 1234.56. The complement reads, for
            // example, "Venda - 150 - Parc: 2/3", and the due date is written with the current
            // culture's DateTime format.
            return "INSERT INTO titulos(origem,vencimento,saldo,comissao,empresa_id,valor,situacao,baixas,complemento,nrocomum,pedido,titulo,posicao,sispag,sequencia_duplicata,uso) "
                    + "VALUES(" + origem + ",'" + vencimento + "'," + valor.ToString().Replace(".", "").Replace(",", ".") + ",0," + Empresa + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",true ,0,'Venda - " + pedido + " - Parc: " + parcela + "/" + qtdParcelas + "', " + nrocomum + "," + pedido + "," + seq_titulo + "," + posicao + ",false,0,1)";
        }

        /// <summary>
        /// An empty DataError handler stops DataGridView from showing its default error dialog when
        /// a cell value fails to convert or format.
        /// </summary>
        private void gridItens_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridFormas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridFinanceiro_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridItens_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editing cells get the extra KeyPress handler, which filters the keys typed
            // into item cells.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(gridItens_KeyPress);
            }
        }

        /// <summary>
        /// Disposes the designer's component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
