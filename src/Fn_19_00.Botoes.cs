/*
 * Button, key and selection handlers for a point-of-sale screen, all sharing the loaded order in
 * the first row of dtPedido and the lookup tables dtClientes, dtVendedores and dtFinanceiro.
 * Client and seller fields are kept in step by filtering those in-memory tables and replaying key
 * handlers. SQL text for account entries and counterparts is built here for callers to run.
 * Booklet, bank slip, receipt and cancellation work is passed to forms from other assemblies,
 * created by reflection and driven by calling their handlers in sequence. The order's in-use mark
 * is released before the form data is cleared or the screen closes, because the order number is
 * read from dtPedido.
 */
using Microsoft.Win32;
using Mestre;
using Mestre.classes;
using Newtonsoft.Json.Linq;
using nota;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_19_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Delegates to a new sql_padrao1 instance, passing the fixed value 1, the current company
        /// and false; the check itself is done there.
        /// </summary>
        public void VerificaParametro()
        {
            Mestre.classes.sql_padrao1 vPadrao1 = new Mestre.classes.sql_padrao1();
            vPadrao1.VerificaParametro(1, Empresa, false);
        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves the current order and form untouched.
        /// </summary>
        private void btn_novo_pedido_Click(object sender, EventArgs e)
        {
            var ret = MessageBox.Show("Deseja iniciar um novo pedido? Essa ação não poderá ser desfeita!", "Novo pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (ret == DialogResult.Yes)
            {
                NovoPedido();
            }
        }

        /// <summary>
        /// Resets the screen for a new sale: releases the mark, clears the data through
        /// limparDados, restores button states and the delete column, and clears the discount
        /// release flag and the receipt's additional data.
        /// </summary>
        public void NovoPedido()
        {
            // Releases the in-use mark of the loaded order. The number is read from dtPedido, so
            // this runs before the form data is cleared. An order held by another session is left alone.
            if (dtPedido.Rows.Count > 0 && !Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
            {
                AtualizarUso(false, Convert.ToInt32(dtPedido.Rows[0]["pedido"]));
            }

            limparDados();
            lbl_em_uso.Visible = false;
            HabilitarBotoes(true, true, false, false, true, false, false, true);
            ColDel.Visible = true;
            // The caption must contain "Cancelar", because btn_cancelar_cupom_Click picks its
            // fiscal-cancellation branch by that word and otherwise runs the reversal branch.
            btn_cancelar_cupom.Text = "   Cancelar Cupom   (Ctrl + F3)";
            this.lblCancelada.Visible = false;
            liberou_desconto = false;
            dados_adicionais_pdv = "";
            // btn_emitir_cupom_Click reads this flag to decide whether the sale still has to be
            // saved before a receipt is issued.
            btn_fechar_venda.Enabled = false;
        }

        /// <summary>
        /// Opens the order search non-modally; this handler does not read anything back from it.
        /// </summary>
        private void btnLocalizaPedido_Click(object sender, EventArgs e)
        {
            var frm = new Fn_19_10();
            frm.Show();
        }

        public void txt_loc_pedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Text that is not a valid number is ignored. The second argument 0 searches by order
            // number, while the receipt field passes 1.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                int numPedido;
                // Only the parsed value is trimmed; text of spaces alone passes the empty check
                // but fails TryParse, so the key does nothing.
                if (string.IsNullOrEmpty(txt_loc_pedido.Text) == false && int.TryParse(txt_loc_pedido.Text.Trim(), out numPedido))
                {
                    PesquisaPedido(numPedido, 0);
                    // After a lookup, the panels are enabled while the client-data and
                    // user/password panels stay hidden.
                    this.HabilitarPaineis(true);
                    this.painelDadosCliente.Visible = false;
                    this.panelUserSenha.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same flow as the order field, but the number is searched as a receipt number by passing
        /// 1 to PesquisaPedido.
        /// </summary>
        private void txt_loc_cupom_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                int numCupom;
                if (string.IsNullOrEmpty(txt_loc_cupom.Text) == false && int.TryParse(txt_loc_cupom.Text.Trim(), out numCupom))
                {
                    PesquisaPedido(numCupom, 1);
                    this.HabilitarPaineis(true);
                    this.painelDadosCliente.Visible = false;
                    this.panelUserSenha.Visible = false;
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so text placed between quotes in SQL does not end the literal,
        /// e.g. D'Avila becomes D''Avila. Null is returned as null, and concatenating null into a
        /// string yields an empty string.
        /// </summary>
        private static string EscapaSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns an INSERT for the CORRENTE table without running it. The amount is printed with
        /// the current culture, dots are removed and commas become dots: with a comma decimal
        /// separator, 1234.5 gives "1234,5" and then "1234.5". Booleans go in unquoted as True or
        /// False, tipo goes in raw, so the caller must pass it ready for SQL. hora and lancamento
        /// come from the clock at build time. nome_conta must not be null, as its Length is read,
        /// and is cut to 50 characters. numero_banco, cartao, operacao and convenio_id are fixed to
        /// 0 and uso to 1.
        /// </summary>
        public string CriaSQLCorrente(int historico_id, double valor, bool status, string complemento, int caixa_id, int aux_conta, int id_diversos, int auxCentroCusto, string historico, string nome_conta,
            int numero, string tipo, int pedido, bool contra, bool situacao, int titulo, int baixa, int nrocomum,DateTime data)
        {
            return "INSERT INTO CORRENTE(empresa_id,historico_id,valor,data,status,complemento,caixa_id,auxiliar_conta,diversos_id,auxiliar_centrocusto,historico," +
                    "  hora,nome_conta,lancamento,numero,tipo,numero_banco,cartao,operacao,convenio_id,pedido,contra,situacao,titulo,baixa,nrocomum, uso) VALUES(" + Empresa.ToString() + "," +
                    historico_id.ToString() + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",'" + data.ToString()
                    + "'," + status.ToString() + ",'" + EscapaSql(complemento) + "'," + caixa_id.ToString() + "," + aux_conta.ToString() +
                    "," + id_diversos.ToString() + "," + auxCentroCusto.ToString() + ",'" + EscapaSql(historico) + "','" +
                    DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "','" + EscapaSql(nome_conta.Length > 50 ? nome_conta.Substring(0, 50) : nome_conta) + "','" + DateTime.Now.ToString()
                    + "'," + numero.ToString() + "," + tipo + ",0, 0, 0, 0, " + pedido.ToString() + "," + contra.ToString()
                    + "," + situacao.ToString() + "," + titulo.ToString() + "," + baixa.ToString() + "," + nrocomum.ToString() + ",1)";
        }

        /// <summary>
        /// Returns an INSERT that pairs account partida with account contra under the shared
        /// nrocomum for the current company; all values are numbers, so nothing is quoted or
        /// escaped.
        /// </summary>
        public string CriaSQLContraPartida(int partida, int contra, long nrocomum)
        {
            return "INSERT INTO contrapartida(empresa_id, conta, nrocomum, contra) " +
                " VALUES(" + Empresa.ToString() + ", " + partida.ToString() + ", " + nrocomum.ToString() + ", " + contra.ToString() + ")";
        }

        /// <summary>
        /// Closing also needs confirmation; No keeps the screen and the order's in-use mark as they
        /// are.
        /// </summary>
        private void btn_sair_pdv_Click(object sender, EventArgs e)
        {
            var ret = MessageBox.Show("Deseja fechar a tela do PDV?", "Fechar PDV", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (ret == DialogResult.Yes)
            {
                // Releases the loaded order's in-use mark before the screen closes, unless another
                // session holds it.
                if (dtPedido.Rows.Count > 0 && !Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
                {
                    AtualizarUso(false, Convert.ToInt32(dtPedido.Rows[0]["pedido"]));
                }

                txt_loc_pedido.Text = "";
                this.Close();
            }
        }

        /// <summary>
        /// Users with tipo_usuario 2 open the settings directly; others must be released by the
        /// Pa_20_00 dialog. A refusal is thrown as an exception only to reach the catch, which
        /// shows its message, so Fn_19_20 is never opened in that case.
        /// </summary>
        private void btn_config_Click(object sender, EventArgs e)
        {
            try
            {
                if (tipo_usuario != 2)
                {
                    var frm2 = new padrao.Pa_20_00();
                    frm2.ShowDialog();
                    if (frm2.libera == false)
                    {
                        throw new Exception("Somente o gerente tem acesso!");
                    }
                }

                var frm = new Fn_19_20();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void txt_CNPJ_cliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Accepts a trimmed document of 14 or 11 characters, or exactly "99999", the code
                // used with the "CONSUMIDOR-99999" entry; anything else shows a message and
                // returns focus without a lookup.
                if (txt_CNPJ_cliente.Text.Trim().Length != 14 && txt_CNPJ_cliente.Text.Trim().Length != 11 && txt_CNPJ_cliente.Text.Trim() != "99999")
                {
                    MessageBox.Show("Preencha o campo corretamente!");
                    txt_CNPJ_cliente.Focus();
                    return;
                }

                // The filter compares cgc_cic with the text as typed. On a match, Tag takes the
                // client's record_id and the combo shows the name. On a miss, Tag becomes the
                // fixed id 233 and the name is left unchanged.
                DataRow[] foundRows = dtClientes.Select("cgc_cic ='" + txt_CNPJ_cliente.Text + "' ");
                if (foundRows.Length != 0)
                {
                    txt_CNPJ_cliente.Tag = foundRows[0]["record_id"];
                    CB_nome_cliente.Text = foundRows[0]["nome"].ToString();
                }
                else
                {
                    txt_CNPJ_cliente.Tag = 233;
                }
            }
        }

        /// <summary>
        /// The combo text is split on '-' and the last piece is taken as the document, e.g.
        /// "CONSUMIDOR-99999" gives "99999"; text without a dash is used whole. The client's id and
        /// document fill the CNPJ field only when a row matches.
        /// </summary>
        private void CB_nome_cliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] rcgc = CB_nome_cliente.Text.Trim().Split(new char[1] { '-' });
            string cpfcgc = rcgc[rcgc.Length - 1];
            DataRow[] foundRows;
            foundRows = dtClientes.Select("cgc_cic ='" + cpfcgc.Replace("'", "''") + "' ");

            if (foundRows.Length != 0)
            {
                txt_CNPJ_cliente.Tag = foundRows[0]["record_id"];
                txt_CNPJ_cliente.Text = foundRows[0]["cgc_cic"].ToString();
            }

            // Choosing the consumer entry also clears the payment forms through limpar_formas.
            if (CB_nome_cliente.Text == "CONSUMIDOR-99999")
            {
                limpar_formas();
            }
        }

        private void txt_cnpj_vendedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (string.IsNullOrEmpty(txt_cnpj_vendedor.Text) == false)
                {
                    DataRow[] foundRows;
                    // The typed number goes into the filter unquoted, so DataTable.Select reads it
                    // as a numeric expression.
                    foundRows = dtVendedores.Select("numero_vendedor = " + txt_cnpj_vendedor.Text.Trim() + " ");

                    if (foundRows.Length != 0)
                    {
                        CB_nome_vendedor.Text = foundRows[0]["nome_vendedor"].ToString();

                        // Convert.ToInt32 rounds a fractional commission, so if the column holds
                        // fractions a value below 0.5 counts as zero and "0,00" is shown.
                        if (Convert.ToInt32(foundRows[0]["comissao_vendedor"]) > 0)
                        {
                            txt_acresc_porcento.Text = foundRows[0]["comissao_vendedor"].ToString();
                        }
                        else
                        {
                            txt_acresc_porcento.Text = "0,00";
                        }
                    }
                    else
                    {
                        // An unknown number clears the seller code, name and percent and puts
                        // focus back on the code field.
                        MessageBox.Show("Número de vendedor inexistente ou desativado. Acesse o menu CADASTROS - Vendedores e verifique!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_acresc_porcento.Text = "0,00";
                        CB_nome_vendedor.Text = "";
                        txt_cnpj_vendedor.Clear();
                        txt_cnpj_vendedor.Focus();
                    }
                }
            }

            // Replays the percent field's key handler with a Tab so its own handling of the value
            // runs. This happens after any key press, not only Return or Tab.
            txt_acresc_porcento_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Tab));
        }

        private void CB_nome_vendedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] foundRows;
            // Reverse lookup by name with quotes doubled. A match fills the seller number and
            // stores record_id as a string in Tag. A miss only resets the percent and leaves the
            // number as it was.
            foundRows = dtVendedores.Select("nome_vendedor = '" + CB_nome_vendedor.Text.Trim().Replace("'", "''") + "'");
            if (foundRows.Length != 0)
            {
                txt_cnpj_vendedor.Text = foundRows[0]["numero_vendedor"].ToString();
                txt_cnpj_vendedor.Tag = foundRows[0]["record_id"].ToString();
                if (Convert.ToInt32(foundRows[0]["comissao_vendedor"]) > 0)
                {
                    txt_acresc_porcento.Text = foundRows[0]["comissao_vendedor"].ToString();
                }
                else
                {
                    txt_acresc_porcento.Text = "0,00";
                }
            }
            else
            {
                txt_acresc_porcento.Text = "0,00";
            }

            txt_acresc_porcento_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Tab));
        }

        private void btn_busca_vendedor_Click(object sender, EventArgs e)
        {
            // The seller picker gets this form's name and runs with filtro_externo set. If the
            // code field holds text when it closes, focus goes there and a Tab is queued, so the
            // seller key handler performs the lookup.
            var frm = new financeiro.Fa_18_00(this.Name);
            frm.filtro_externo = true;
            frm.ShowDialog();
            if (txt_cnpj_vendedor.Text.Length > 0)
            {
                txt_cnpj_vendedor.Focus();
                txt_cnpj_vendedor.SelectAll();
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void btn_busca_cliente_Click(object sender, EventArgs e)
        {
            // The picker is kept in the ge_63_00 field. A non-null drRetorno means a client was
            // chosen, and its document and record_id are copied in.
            ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                txt_CNPJ_cliente.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txt_CNPJ_cliente.Tag = ge_63_00.drRetorno["record_id"].ToString();
                // The replayed Return runs the length check and the dtClientes lookup. That lookup
                // can overwrite the Tag just set, with the row's record_id or with 233 on a miss.
                txt_CNPJ_cliente_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));

                // Hooks the client-list reload to the picker's FormClosing and then closes the
                // picker.
                ge_63_00.FormClosing += new FormClosingEventHandler(Ge_63_00_FormClosing);
                ge_63_00.Close();
            }
        }

        /// <summary>
        /// Runs when a client picker or client registration form closes. The CNPJ autocomplete is
        /// rebuilt from dtClientes after CarregaCBClientes runs, so it lists whatever documents
        /// that call leaves in the table.
        /// </summary>
        private void Ge_63_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            CarregaCBClientes();


            CB_nome_cliente.Items.Clear();

            AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();
            for (int i = 0; i < dtClientes.Rows.Count; i++)
            {
                allowedValues.Add(dtClientes.Rows[i]["cgc_cic"].ToString());
            }
            txt_CNPJ_cliente.AutoCompleteCustomSource = allowedValues;
        }

        private void btn_add_cliente_Click(object sender, EventArgs e)
        {
            // Minimizes this screen, then creates the registration form from padrao.dll by type
            // name. Only when no MDI child named Ge_04_00 is open does it join the main MDI window
            // with saving disabled, get the typed document, and reload the client lists on close.
            btnMinimizar_Click(new object(), new EventArgs());
            padrao.Ge_04_00 frm;
            Assembly assembly = Assembly.LoadFrom("padrao.dll");
            frm = (padrao.Ge_04_00)assembly.CreateInstance("padrao.Ge_04_00");
            if (verifica_form("Ge_04_00"))
            {
                frm.MdiParent = Mestre.Ge_00_00.mestre;
                frm.tbrSalvarDados.Enabled = false;
                frm.txtCgcCic.Text = txt_CNPJ_cliente.Text;

                frm.Show();
                // Calls the validating handler directly after Show, as if the user had left the
                // field, so the prefilled document is processed; the Cancel result is not read.
                frm.txtCgcCic_Validating(frm.txtCgcCic, new System.ComponentModel.CancelEventArgs());
                frm.FormClosing += new FormClosingEventHandler(Ge_63_00_FormClosing);
                frm.Focus();
            }
            else
                frm.Show();
        }

        /// <summary>
        /// Returns false as soon as any MDI child of the main window has the given Name and true
        /// otherwise, including when there are no children. It compares Form.Name, not the type.
        /// </summary>
        public bool verifica_form(string lcNomeForm)
        {
            for (int v = 0; v < Mestre.Ge_00_00.mestre.MdiChildren.GetLength(0); v++)
            {
                if (Mestre.Ge_00_00.mestre.MdiChildren[v].Name.ToString() == lcNomeForm)
                {
                    return false;
                }
            }
            return true;
        }

        private void btn_emitir_carne_Click(object sender, EventArgs e)
        {

            // Does nothing while the button is disabled, which matters when the method is called
            // directly instead of by a click.
            if (!btn_emitir_carne.Enabled)
            {
                return;
            }

            DataRow[] foundRows;
            // The booklet screen opens only if the main window's menu table lists program
            // Fn_18_00. The new form is then driven step by step: its Shown handler, order mode,
            // order number, search, select all titles and create booklets. Each step works on the
            // state left by the one before.
            foundRows = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fn_18_00'");

            if (foundRows.Length != 0)
            {
                btnMinimizar_Click(new object(), new EventArgs());
                Assembly assembly = Assembly.LoadFrom("financeiro2.dll");
                // Tipo is set on the main window before the instance is created; the slip and
                // receipt handlers do the same with 0, 22 or 21.
                Mestre.Ge_00_00.mestre.Tipo = 0;
                Fn_18_00 frm = (Fn_18_00)assembly.CreateInstance("financeiro2.Fn_18_00");
                frm.MdiParent = Mestre.Ge_00_00.mestre;
                frm.Show();
                frm.Fn_18_00_Shown(new object(), new EventArgs());
                frm.rbPedido.Checked = true;
                frm.txtPedido.Text = txt_loc_pedido.Text;
                frm.btnLocalizar_Click(new object(), new EventArgs());
                frm.ckSelTitulos.Checked = true;
                frm.ckSelTitulos_CheckedChanged(frm.ckSelTitulos, new EventArgs());
                frm.CriarCarnes();
            }
            else
            {
                MessageBox.Show("O menu para impressão de carnê não está disponível!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Opens the bank slip form from financeiro2.dll when menu item Fn_03_00 exists. The form
        /// is switched to order mode and given the trimmed order number, and the search is run
        /// through its own handlers.
        /// </summary>
        private void btn_emitir_boleto_Click(object sender, EventArgs e)
        {
            Assembly assembly = Assembly.LoadFrom("financeiro2.dll");

            DataRow[] foundRows;
            foundRows = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fn_03_00'");

            if (foundRows.Length != 0)
            {
                btnMinimizar_Click(new object(), new EventArgs());
                Mestre.Ge_00_00.mestre.Tipo = 0;
                var frm1 = (Fn_03_00)assembly.CreateInstance("financeiro2.Fn_03_00");
                frm1.MdiParent = Mestre.Ge_00_00.mestre;
                frm1.Fn_03_00_Shown(new object(), new EventArgs());
                frm1.Show();
                frm1.rbBolPedido.Checked = true;
                frm1.txtPesqPedido.Text = txt_loc_pedido.Text.Trim();
                frm1.btnLocalizar_Click(new object(), new EventArgs());
                // Title selection is toggled after the search, which clears it, so the located
                // titles of the order come up selected.
                frm1.ckSelTitulos_Click(new object(), new EventArgs());
            }
            else
            {
                MessageBox.Show("O menu para impressão de boleto não está disponível!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_emitir_cupom_Click(object sender, EventArgs e)
        {
            // Skipped while disabled, so a direct call does not issue a receipt.
            if (!btn_emitir_cupom.Enabled)
                return;

            var dados_adicionais = txtDadosAdicionais.Text.Trim();
            bool fechar_venda_ok = false;

            // An enabled close-sale button means the sale has not been saved yet, so
            // SalvarDados(true) must succeed first. With the button disabled, the sale counts as
            // already closed.
            if (btn_fechar_venda.Enabled)
                fechar_venda_ok = SalvarDados(true);
            else fechar_venda_ok = true;

            if (fechar_venda_ok)
            {
                btnMinimizar_Click(new object(), new EventArgs());

                // emissor_cupom 0 opens the CF-e form (menu item Nt_02_00 with tipo 22, Tipo 22)
                // and 1 opens the NFC-e form (Nt_08_00, Tipo 21). Any other value, or a missing
                // menu item, opens nothing and shows no message, even though this screen was
                // already minimized.
                DataRow[] foundRows22 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' AND tipo = 22");
                DataRow[] foundRows21 = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_08_00'");
                Assembly assembly = Assembly.LoadFrom("nota.dll");

                if (emissor_cupom == 0)
                {
                    if (foundRows22.Length != 0)
                    {
                        Mestre.Ge_00_00.mestre.Tipo = 22;
                        Nt_02_00 frm1 = (Nt_02_00)assembly.CreateInstance("nota.Nt_02_00");
                        // form_externo is set through the class's static nt_02_00 member, not on
                        // frm1.
                        Nt_02_00.nt_02_00.form_externo = this.Name;
                        frm1.MdiParent = Mestre.Ge_00_00.mestre;
                        // Both receipt forms report their closing to Nt_02_00_0_FormClosed, which
                        // releases the order and resets this screen.
                        frm1.FormClosed += new FormClosedEventHandler(Nt_02_00_0_FormClosed);
                        frm1.modelo_enviado = "CF-e";
                        frm1.impressao_direta = true;
                        // fechar_pdv is true when visualiza_antes is off.
                        frm1.fechar_pdv = !visualiza_antes;

                        // Other expenses, discount and total are disabled, so these amounts cannot
                        // be edited in the receipt form.
                        frm1.txtOutrasDespesas.Enabled = false;
                        frm1.txtDesconto.Enabled = false;
                        frm1.txtTotalNota.Enabled = false;

                        StringBuilder sbDadosAdicionais = new StringBuilder();
                        // Each dtFinanceiro row becomes one line, e.g.
                        // "Pagamento:<descricao>-Parc:2-Venc:<dd/MM/yyyy>-Valor:150.00", with n2
                        // giving two decimals in the current culture. A final "Mensagem:" line
                        // carries the typed additional data. Only the CF-e path builds this text.
                        for(int i = 0; i < dtFinanceiro.Rows.Count; i++)
                        {
                            sbDadosAdicionais.AppendLine(
                                "Pagamento:" + dtFinanceiro.Rows[i]["descricao"].ToString() +
                                "-Parc:" + dtFinanceiro.Rows[i]["parcela"].ToString() +
                                "-Venc:" + Convert.ToDateTime(dtFinanceiro.Rows[i]["vencimento"]).ToString("dd/MM/yyyy") +
                                "-Valor:" + Convert.ToDouble(dtFinanceiro.Rows[i]["valor"]).ToString("n2")
                                );
                        }
                        sbDadosAdicionais.AppendLine(
                                "Mensagem:" + dados_adicionais
                                );

                        // Kept in dados_adicionais_pdv, which NovoPedido resets to empty.
                        this.dados_adicionais_pdv = sbDadosAdicionais.ToString();
                        frm1.Show();
                    }
                }
                else if (emissor_cupom == 1)
                {
                    if (foundRows21.Length != 0)
                    {
                        Mestre.Ge_00_00.mestre.Tipo = 21;
                        nota.Nt_08_00 frm1 = (nota.Nt_08_00)assembly.CreateInstance("nota.Nt_08_00");
                        nota.Nt_08_00.nt_08_00.form_externo = this.Name;
                        frm1.MdiParent = Mestre.Ge_00_00.mestre;
                        frm1.FormClosed += new FormClosedEventHandler(Nt_02_00_0_FormClosed);
                        frm1.modelo_enviado = "NFC-e";
                        frm1.impressao_direta = true;
                        frm1.fechar_pdv = !visualiza_antes;

                        frm1.txtOutrasDespesas.Enabled = false;
                        frm1.txtDesconto.Enabled = false;
                        frm1.txtTotalNota.Enabled = false;

                        frm1.Show();
                    }
                }
            }
            else
            {
                MessageBox.Show("Erro ao salvar dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Unlike NovoPedido, this releases the in-use mark without checking em_uso, then clears
        /// the form.
        /// </summary>
        private void Nt_02_00_0_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (dtPedido.Rows.Count > 0)
            {
                AtualizarUso(false, Convert.ToInt32(dtPedido.Rows[0]["pedido"]));
            }
            limparDados();

            try
            {
                // BeginInvoke runs the change later on the label's thread. If it throws, for
                // example when the handle does not exist, the change is made directly, and any
                // further failure is ignored.
                lbl_em_uso.BeginInvoke((MethodInvoker)(() =>
                {
                    lbl_em_uso.Visible = false;
                }));
            }
            catch (Exception)
            {
                try
                {
                    lbl_em_uso.Visible = false;
                }
                catch (Exception)
                {
                }
            }

            try
            {
                txt_codigo.BeginInvoke((MethodInvoker)(() =>
                {
                    txt_codigo.Focus();
                }));
            }
            catch (Exception)
            {
                try
                {
                    txt_codigo.Focus();
                }
                catch (Exception)
                {
                }
            }

            // Restores the delete column, minimizes this screen and asks for focus on the item
            // code field again, both before and after btnMinimizar_Click.
            ColDel.Visible = true;
            btnMinimizar_Click(new object(), new EventArgs());

            try
            {
                txt_codigo.BeginInvoke((MethodInvoker)(() =>
                {
                    txt_codigo.Focus();
                }));
            }
            catch (Exception)
            {
                try
                {
                    txt_codigo.Focus();
                }
                catch (Exception)
                {
                }
            }
        }

        private void btn_cancelar_cupom_Click(object sender, EventArgs e)
        {
            if (!btn_cancelar_cupom.Enabled)
                return;

            // The caption picks the mode: "Cancelar" opens fiscal cancellation; any other caption
            // runs the order reversal in the else branch.
            if (btn_cancelar_cupom.Text.Contains("Cancelar"))
            {
                bool foco = true;

                DataTable dtCaixaSql = new DataTable();

                // Expects at least one caixa_movimento row for the order, since Rows[0] is read;
                // the first row decides. An empty status, meaning no joined register, does not
                // block. A closed register does.
                dtCaixaSql.Merge(Consulta.RetornaDataSet("SELECT cx.caixa_id, c.status " +
                                 " FROM caixa_movimento cx " +
                                 " LEFT JOIN caixa c ON cx.caixa_id = c.record_id " +
                                 " WHERE cx.pedido = " + dtPedido.Rows[0]["pedido"].ToString() + " and cx.uso = 1 and cx.empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
                if (!string.IsNullOrEmpty(dtCaixaSql.Rows[0]["status"].ToString()))
                {
                    if (!Convert.ToBoolean(dtCaixaSql.Rows[0]["status"]))
                    {
                        MessageBox.Show("Não é possível estornar um pedido cujo caixa do dia está fechado! Se houver necessidade de estornar o pedido, entre no menu Movimentos->Fechamento do Caixa e estorne o caixa do dia " + Convert.ToDateTime(dtPedido.Rows[0]["emissao"]).ToString("dd/MM/yyyy") + ".", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        foco = false;
                    }
                }


                if (foco)
                {
                    // The order's caixa flag marks its finances as closed. When
                    // somente_gerente_estorna is on, users whose TipoUsuario is not 2 need a
                    // release from Pa_20_00.
                    if (Convert.ToBoolean(dtPedido.Rows[0]["caixa"]))
                    {
                        if (Mestre.Ge_00_00.mestre.TipoUsuario != 2 && somente_gerente_estorna)
                        {
                            var frm2 = new padrao.Pa_20_00();
                            frm2.ShowDialog();
                            if (frm2.libera == false)
                            {
                                MessageBox.Show("Somente o gerente pode estornar um pedido cujo financeiro esteja fechado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                    }

                    DataTable dtCorrente = new DataTable();
                    DataTable dtTitulos = new DataTable();

                    // Collects the order's active entries with historico_id 1, 2, 3 or 20. Their
                    // distinct nrocomum values become a list, e.g. 10, 10, 12 gives "10,12". The
                    // Distinct applied to rows compares references; duplicates are dropped by the
                    // Distinct on the projected numbers.
                    dtCorrente.Merge(Consulta.RetornaDataSet("SELECT c.* FROM corrente c," +
                        "pedido p WHERE c.empresa_id = " + Empresa.ToString() + " AND c.pedido = " + dtPedido.Rows[0]["pedido"].ToString() +
                        " AND p.uso = 1 AND p.pedido = c.pedido AND p.empresa_id = c.empresa_id AND c.situacao = true AND c.historico_id in (1,2,3,20)").Tables[0], true, MissingSchemaAction.Add);
                    if (dtCorrente.Rows.Count > 0)
                    {
                        IQueryable<int> query = dtCorrente.AsEnumerable().AsQueryable().Distinct().Select(order => Convert.ToInt32(order["nrocomum"]));
                        string valores = "";
                        foreach (int o in query.Distinct())
                        {
                            valores = valores + o.ToString() + ",";
                        }
                        // Removes the trailing comma; the list is never empty here, because at
                        // least one row exists.
                        valores = valores.Substring(0, valores.Length - 1);

                        dtTitulos.Merge(Consulta.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum in (" + valores + ") AND situacao = true").Tables[0], true, MissingSchemaAction.Add);
                    }

                    // Any title with at least one payment write-off blocks the operation.
                    for (int i = 0; i < dtTitulos.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(dtTitulos.Rows[i]["baixas"]) > 0 && Convert.ToBoolean(dtTitulos.Rows[i]["situacao"]))
                        {
                            MessageBox.Show(" - Não é possível estornar pois já foi dado baixa nos títulos do pedido! Para resolver este problema, estorne os títulos baixados deste pedido.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            foco = false;
                            break;
                        }
                    }

                    if (foco)
                    {

                        Assembly assemblyNT = Assembly.LoadFrom("nota.dll");

                        // Cancellation itself is left to Nt_02_00, opened in cancelamento_direto
                        // mode for CF-e, and only when its menu item exists.
                        DataRow[] foundRows = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Nt_02_00' AND tipo = 22");
                        if (foundRows.Length != 0)
                        {
                            Mestre.Ge_00_00.mestre.Tipo = 22;
                            Nt_02_00 frm = (Nt_02_00)assemblyNT.CreateInstance("nota.Nt_02_00");
                            frm.MdiParent = Mestre.Ge_00_00.mestre;
                            frm.cancelamento_direto = true;
                            frm.modelo_enviado = "CF-e";
                            frm.Show();
                        }
                    }
                }
            }
            else
            {
                // Reversal branch. Every refusal is thrown and caught once below, where its
                // message is shown. The register and manager checks match the cancellation branch.
                try
                {
                    DataTable dtCaixaSql = new DataTable();
                    dtCaixaSql.Merge(Consulta.RetornaDataSet("SELECT cx.caixa_id, c.status " +
                                 " FROM caixa_movimento cx " +
                                 " LEFT JOIN caixa c ON cx.caixa_id = c.record_id " +
                                 " WHERE cx.pedido = " + dtPedido.Rows[0]["pedido"].ToString() + " and cx.uso = 1 and cx.empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
                    if (!string.IsNullOrEmpty(dtCaixaSql.Rows[0]["status"].ToString()))
                    {
                        if (!Convert.ToBoolean(dtCaixaSql.Rows[0]["status"]))
                            throw new Exception("Não é possível estornar um pedido cujo caixa do dia está fechado! Se houver necessidade de estornar o pedido, entre no menu Movimentos->Fechamento do Caixa e estorne o caixa do dia " +
                            Convert.ToDateTime(dtPedido.Rows[0]["emissao"]).ToString("dd/MM/yyyy") + ".");

                    }

                    if (Convert.ToBoolean(dtPedido.Rows[0]["caixa"]))
                    {
                        if (Mestre.Ge_00_00.mestre.TipoUsuario != 2 && somente_gerente_estorna)
                        {
                            var frm2 = new padrao.Pa_20_00();
                            frm2.ShowDialog();
                            if (frm2.libera == false)
                                throw new Exception("Somente o gerente pode estornar um pedido cujo financeiro esteja fechado!");
                        }
                    }

                    // The in-use mark is cleared before the reversal; if no row is updated, the
                    // reversal stops.
                    long retUpd = Consulta.RetornaUpdate("UPDATE pedido SET em_uso = false" +
                        " WHERE uso = 1 AND empresa_id = " + Empresa.ToString() + " AND pedido = " + dtPedido.Rows[0]["pedido"].ToString());
                    if (retUpd == 0)
                        throw new Exception("Houve um problema ao tentar alterar pedido em uso, tente novamente!");

                    // An empty caixa_id becomes -1, and 0 is also mapped to -1, so any order
                    // without a register reaches estorno as -1.
                    int caixa_casa = Convert.ToInt32(string.IsNullOrEmpty(dtCaixaSql.Rows[0]["caixa_id"].ToString()) ? "-1" : dtCaixaSql.Rows[0]["caixa_id"].ToString());

                    if (caixa_casa == 0)
                        caixa_casa = -1;

                    // Only the construction is performed here, with screen name, order, company
                    // and register; the instance is not used afterwards.
                    estorno est = new estorno(this.Name, Convert.ToInt32(dtPedido.Rows[0]["pedido"].ToString()), Empresa, caixa_casa);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
