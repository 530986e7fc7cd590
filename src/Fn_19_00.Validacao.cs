/*
 * Handles a sales form's keyboard shortcuts, clicks on its payment grid and its sale checks, using
 * the shared tables dtItens, dtFinanceiro, dtPedido and dtParametros and the total labels. Key
 * presses and grid clicks lead into SelecionaFormas and the button handlers. calcula_grid sums
 * dtFinanceiro into lbl_total_recebido and lbl_diferenca, and ValidarVenda later parses those
 * labels back into numbers, so the totals it checks are only as current as the last calcula_grid
 * run. PegaFormas and PegaTotalForma read the same dtFinanceiro rows, grouped by their tipo
 * column.
 */
namespace financeiro2
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Meus_Controles;

    public partial class Fn_19_00 : Form_pai3
    {
        /// <summary>
        /// Shortcuts are matched on the full keyData value, so each modifier combination is its own
        /// case. Every handled case returns true, so the key is consumed and not passed on, and any
        /// other key falls through to the base class. Button handlers are called directly with a
        /// placeholder sender and empty EventArgs, so they must not depend on the sender.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Plain F1 to F6 pass their own number, but F7 passes 8 and F8 to F12 pass 0x15 to
                // 0x19 (21 to 25), so the key number is not the code given to SelecionaFormas.
                case Keys.F1:
                    this.SelecionaFormas(1);
                    return true;

                case Keys.F2:
                    this.SelecionaFormas(2);
                    return true;

                case Keys.F3:
                    this.SelecionaFormas(3);
                    return true;

                case Keys.F4:
                    this.SelecionaFormas(4);
                    return true;

                case Keys.F5:
                    this.SelecionaFormas(5);
                    return true;

                case Keys.F6:
                    this.SelecionaFormas(6);
                    return true;

                case Keys.F7:
                    this.SelecionaFormas(8);
                    return true;

                case Keys.F8:
                    this.SelecionaFormas(0x15);
                    return true;

                case Keys.F9:
                    this.SelecionaFormas(0x16);
                    return true;

                case Keys.F10:
                    this.SelecionaFormas(0x17);
                    return true;

                case Keys.F11:
                    this.SelecionaFormas(0x18);
                    return true;

                case Keys.F12:
                    this.SelecionaFormas(0x19);
                    return true;

                // Shift+F1 passes 0x13 (19), and Shift+F2 to Shift+F10 pass 0x1d, 0x1c, 30, then
                // 0x20 to 0x25, so the codes do not follow key order.
                case (Keys.F1 | Keys.Shift):
                    this.SelecionaFormas(0x13);
                    return true;

                case (Keys.F2 | Keys.Shift):
                    this.SelecionaFormas(0x1d);
                    return true;

                case (Keys.F3 | Keys.Shift):
                    this.SelecionaFormas(0x1c);
                    return true;

                case (Keys.F4 | Keys.Shift):
                    this.SelecionaFormas(30);
                    return true;

                case (Keys.F5 | Keys.Shift):
                    this.SelecionaFormas(0x20);
                    return true;

                case (Keys.F6 | Keys.Shift):
                    this.SelecionaFormas(0x21);
                    return true;

                case (Keys.F7 | Keys.Shift):
                    this.SelecionaFormas(0x22);
                    return true;

                case (Keys.F8 | Keys.Shift):
                    this.SelecionaFormas(0x23);
                    return true;

                case (Keys.F9 | Keys.Shift):
                    this.SelecionaFormas(0x24);
                    return true;

                case (Keys.F10 | Keys.Shift):
                    this.SelecionaFormas(0x25);
                    return true;

                case (Keys.F1 | Keys.Control):
                    this.btn_fechar_venda_Click(new object(), new EventArgs());
                    return true;

                case (Keys.F2 | Keys.Control):
                    this.btn_emitir_cupom_Click(new object(), new EventArgs());
                    return true;

                case (Keys.F3 | Keys.Control):
                    this.btn_cancelar_cupom_Click(new object(), new EventArgs());
                    return true;

                case (Keys.F4 | Keys.Control):
                    this.btn_emitir_carne_Click(new object(), new EventArgs());
                    return true;

                case (Keys.F5 | Keys.Control):
                    this.btn_emitir_boleto_Click(new object(), new EventArgs());
                    return true;

                case (Keys.F6 | Keys.Control):
                    this.btn_limpar_formas_Click(new object(), new EventArgs());
                    return true;

                case (Keys.F7 | Keys.Control):
                    this.btn_config_Click(new object(), new EventArgs());
                    return true;

                case (Keys.N | Keys.Control):
                    this.btn_novo_pedido_Click(new object(), new EventArgs());
                    return true;

                case (Keys.I | Keys.Control):
                    this.btnImprimir_Click(new object(), new EventArgs());
                    return true;

                case (Keys.F | Keys.Control):
                    this.btnLocalizaPedido_Click(new object(), new EventArgs());
                    return true;

                case (Keys.P | Keys.Control):
                    this.btnLocProd_Click(new object(), new EventArgs());
                    return true;

                case (Keys.T | Keys.Control):
                    this.btnAlteraTab_Click(new object(), new EventArgs());
                    return true;

                // Each flag set here adds up to a digit key in the Keys enum: LButton (1),
                // ShiftKey (0x10) and Space (0x20) give 0x31, which is D1. This case is therefore
                // Ctrl+1, and the cases that follow are Ctrl+2 through Ctrl+9, each picking the
                // matching value in CB_tabela.
                case (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control):
                    this.CB_tabela.Text = "1";
                    return true;

                case (Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control):
                    // Values 2 to 5 and 7 to 9 are set only when CB_tabela already lists them,
                    // while 1 and 6 are written without that check.
                    if (this.CB_tabela.Items.Contains("2"))
                    {
                        this.CB_tabela.Text = "2";
                    }
                    return true;

                case (Keys.LButton | Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control):
                    if (this.CB_tabela.Items.Contains("3"))
                    {
                        this.CB_tabela.Text = "3";
                    }
                    return true;

                case (Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control):
                    if (this.CB_tabela.Items.Contains("4"))
                    {
                        this.CB_tabela.Text = "4";
                    }
                    return true;

                case (Keys.LButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control):
                    if (this.CB_tabela.Items.Contains("5"))
                    {
                        this.CB_tabela.Text = "5";
                    }
                    return true;

                case (Keys.RButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control):
                    this.CB_tabela.Text = "6";
                    return true;

                case (Keys.LButton | Keys.RButton | Keys.MButton | Keys.ShiftKey | Keys.Space | Keys.Control):
                    if (this.CB_tabela.Items.Contains("7"))
                    {
                        this.CB_tabela.Text = "7";
                    }
                    return true;

                case (Keys.Back | Keys.ShiftKey | Keys.Space | Keys.Control):
                    if (this.CB_tabela.Items.Contains("8"))
                    {
                        this.CB_tabela.Text = "8";
                    }
                    return true;

                case (Keys.LButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.Control):
                    if (this.CB_tabela.Items.Contains("9"))
                    {
                        this.CB_tabela.Text = "9";
                    }
                    return true;

                case (Keys.Escape):
                    this.btn_sair_pdv_Click(new object(), new EventArgs());
                    return true;

                case (Keys.L | Keys.Alt):
                    // The window opens only if dt_menus_itens has a row for that program name.
                    // Each press creates and shows a new instance, and when no row exists the key
                    // is still consumed.
                    if (Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fi_06_00'").Length != 0)
                    {
                        financeiro.Fi_06_00 _p = new financeiro.Fi_06_00();
                        _p.Show();
                    }
                    return true;

                case (Keys.F | Keys.Alt):
                    if (Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fa_16_00'").Length != 0)
                    {
                        financeiro.Fa_16_00 _p = new financeiro.Fa_16_00();
                        _p.Show();
                    }
                    return true;

                case (Keys.C | Keys.Alt):
                    // Focusing the field and selecting all of its text lets the next typing
                    // replace the current document number.
                    this.txt_CNPJ_cliente.Focus();
                    this.txt_CNPJ_cliente.SelectionStart = 0;
                    this.txt_CNPJ_cliente.SelectAll();
                    return true;

                case (Keys.V | Keys.Alt):
                    this.CB_nome_vendedor.Focus();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only clicks on the value button column do anything. The payment code comes from the
        /// grid's current row rather than e.RowIndex, and it is stored in TipoPagto before
        /// SelecionaFormas is called.
        /// </summary>
        private void gridFormas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == this.btn_colValor.Index)
                {
                    this.TipoPagto = Convert.ToInt32(this.gridFormas.Rows[this.gridFormas.CurrentRow.Index].Cells["colTipo"].Value);
                    // With no order loaded, any payment may be picked. With emissor_cupom equal to
                    // 0, the order must have status true and situacao false; with any other
                    // emissor_cupom, status true is enough. In every other case the click does
                    // nothing.
                    if (this.dtPedido.Rows.Count == 0)
                    {
                        this.SelecionaFormas(this.TipoPagto);
                    }
                    else if (this.emissor_cupom == 0)
                    {
                        if (Convert.ToBoolean(this.dtPedido.Rows[0]["status"]) && !Convert.ToBoolean(this.dtPedido.Rows[0]["situacao"]))
                        {
                            this.SelecionaFormas(this.TipoPagto);
                        }
                    }
                    else if (Convert.ToBoolean(this.dtPedido.Rows[0]["status"]))
                    {
                        this.SelecionaFormas(this.TipoPagto);
                    }
                }
            }
            catch (Exception exception)
            {
                // A missing or non-numeric colTipo value, or a null CurrentRow, ends up here as an
                // error box instead of an unhandled exception.
                MessageBox.Show(exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        public void calcula_grid()
        {
            try
            {
                double num = Convert.ToDouble(this.dtFinanceiro.Compute("sum(valor)", ""));
                this.lbl_total_recebido.Text = num.ToString("n2");
                // The difference is the net total minus the amount received. With lbl_liquido
                // showing "R$ 100,00" and payments of 60, it shows 40 in n2 format for the current
                // culture. Only "R$ " with a space is stripped before parsing.
                this.lbl_diferenca.Text = (Convert.ToDecimal(this.lbl_liquido.Text.Replace("R$ ", "")) - Convert.ToDecimal(num)).ToString("n2");
            }
            catch
            {
                // Only the received label is reset here, and lbl_diferenca keeps its previous
                // text. This text has no space after R$, which is why ValidarVenda strips both "R$
                // " and "R$".
                this.lbl_total_recebido.Text = "R$0,00";
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure: item prices; payment
        /// totals, when validar_forma is true; seller; customer document; seller status; card
        /// operator. Each failure is thrown as an exception, shown in a warning box if it has a
        /// message, and turned into a false return, so callers only ever see true or false.
        /// </summary>
        public bool ValidarVenda(bool validar_forma)
        {
            try
            {
                for (int i = 0; i < this.dtItens.Rows.Count; i++)
                {
                    // Deleted and detached rows are skipped because reading their fields would
                    // throw. Any live item with a unit price of zero or less fails.
                    if (((this.dtItens.Rows[i].RowState != DataRowState.Deleted) && (this.dtItens.Rows[i].RowState != DataRowState.Detached)) && (Convert.ToDecimal(this.dtItens.Rows[i]["unitario"]) <= 0M))
                    {
                        throw new Exception("Valor unitário não poderá ser zero!");
                    }
                }
                if (validar_forma)
                {
                    if (Convert.ToDecimal(this.lbl_total_recebido.Text.Replace("R$ ", "").Replace("R$", "")) <= 0M)
                    {
                        throw new Exception("Forma de pagamento não lançada ainda!");
                    }
                    // The comparison is exact in decimal, so even a one-cent gap between the net
                    // total and the amount received fails the sale.
                    if (Convert.ToDecimal(this.lbl_liquido.Text.Replace("R$ ", "").Replace("R$", "")) != Convert.ToDecimal(this.lbl_total_recebido.Text.Replace("R$ ", "").Replace("R$", "")))
                    {
                        throw new Exception("O valor da forma de pagamento lançado não coincide com o valor total do pedido!");
                    }
                }
                if (string.IsNullOrEmpty(this.txt_cnpj_vendedor.Text))
                {
                    throw new Exception("Selecione o vendedor!");
                }
                if (string.IsNullOrEmpty(this.txt_CNPJ_cliente.Text))
                {
                    this.txt_CNPJ_cliente.Focus();
                    throw new Exception("Preencha o campo CNPJ/CPF Cliente com 99999 para venda sem CPF, ou então preencha o campo CNPJ/CPF Cliente com um CPF válido para venda com CPF!");
                }
                // Accepted trimmed values are 14 or 11 characters long, or the literal 99999.
                // Anything else fails before any CPF check.
                if (((this.txt_CNPJ_cliente.Text.Trim().Length != 14) && (this.txt_CNPJ_cliente.Text.Trim().Length != 11)) && (this.txt_CNPJ_cliente.Text.Trim() != "99999"))
                {
                    this.txt_CNPJ_cliente.Focus();
                    throw new Exception("CNPJ inválido!");
                }
                // This length test uses the trimmed text, like the check above.
                if (this.txt_CNPJ_cliente.Text.Trim().Length == 11)
                {
                    // Only 11-character entries go through ValidaCPF, and when it returns false
                    // the field is cleared before focus returns to it. Entries of 14 characters
                    // and 99999 get no further digit check here.
                    if (!padrao.utilitarios.ValidaCPF(this.txt_CNPJ_cliente.Text.Trim()))
                    {
                        this.txt_CNPJ_cliente.Clear();
                        this.txt_CNPJ_cliente.Focus();
                        throw new Exception("CPF Inválido!");
                    }
                }
                // The seller number must be numeric. Otherwise Convert.ToInt32 throws a
                // FormatException, whose message the catch shows before returning false.
                int num3 = Convert.ToInt32(this.txt_cnpj_vendedor.Text);
                DataTable table = new DataTable();
                // Looks up the seller record by company and number, with tipo_cadastro 4. If no
                // row comes back, the seller status check is skipped.
                table.Merge(this.ConsultaSQL.RetornaDataSet("SELECT * FROM empresa_clientes ec WHERE ec.empresa_id = " + this.Empresa.ToString() + " AND ec.tipo_cadastro = 4 AND ec.numero = " + num3.ToString() + " ").Tables[0], true, MissingSchemaAction.Add);
                if (table.Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(table.Rows[0]["vendedor_ativo"]))
                    {
                        // An inactive seller blocks the sale only when dtParametros has an item 9
                        // row. In that case the seller box is loaded with that row's campo_valor,
                        // a Tab is sent, and txt_cnpj_vendedor_PreviewKeyDown runs as if Tab were
                        // pressed, all before the error is raised. Without an item 9 row, the
                        // inactive seller is let through.
                        DataRow[] linhasParametro = this.dtParametros.Select("item = 9");
                        if (linhasParametro.Count<DataRow>() > 0)
                        {
                            this.txt_cnpj_vendedor.Focus();
                            this.txt_cnpj_vendedor.Text = linhasParametro[0]["campo_valor"].ToString();
                            this.txt_cnpj_vendedor.SelectAll();
                            SendKeys.Send("{TAB}");
                            this.txt_cnpj_vendedor_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Tab));
                            throw new Exception("Este número do vendedor está desativado. Acesse o menu CADASTROS - Vendedores e verifique!");
                        }
                    }
                }
                for (int k = 0; k < this.dtFinanceiro.Rows.Count; k++)
                {
                    // Payment rows whose tipo is 2 or 3 need an operadora_cartao above zero. A
                    // null operadora_cartao makes Convert.ToInt32 throw, which also ends in a
                    // false return.
                    if (((this.dtFinanceiro.Rows[k]["tipo"].ToString() == "2") || (this.dtFinanceiro.Rows[k]["tipo"].ToString() == "3")) && (!(Convert.ToInt32(this.dtFinanceiro.Rows[k]["operadora_cartao"]) > 0) && (string.IsNullOrEmpty(this.dtFinanceiro.Rows[k]["operadora_cartao"].ToString().Trim()) || (this.dtFinanceiro.Rows[k]["operadora_cartao"].ToString().Trim() == "0"))))
                    {
                        throw new Exception("Selecine a operadora do cartão!");
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                // An exception with an empty message still fails validation but shows no box.
                if (!string.IsNullOrEmpty(exception.Message))
                {
                    MessageBox.Show(exception.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return false;
            }
        }

        /// <summary>
        /// Turns the default ToString of a double into dot-decimal text by removing any dots and
        /// then changing commas to dots. In a comma-decimal culture, 1234.5 becomes "1234,5" and
        /// then "1234.5", so the result depends on the current culture.
        /// </summary>
        public string CorrigirValor(double valor_total)
        {
            return valor_total.ToString().Replace(".", "").Replace(",", ".");
        }

        public List<int> PegaFormas()
        {
            List<int> list = new List<int>();
            // This Distinct compares DataRow references, so every row stays; the tipo values are
            // deduplicated by the second Distinct below.
            var query = from f in this.dtFinanceiro.AsEnumerable().AsQueryable().Distinct()
                        select f["tipo"];
            // Boxed values are compared with Equals, so equal Int32 codes collapse into one. The
            // foreach unboxes each value to int, so tipo must hold Int32 values, or the loop
            // throws InvalidCastException.
            foreach (int num in query.AsEnumerable().AsQueryable().Distinct<object>())
            {
                list.Add(num);
            }
            return list;
        }

        public double PegaTotalForma(int forma)
        {
            // Sums valor over the rows whose tipo converts to forma, and returns 0 when no row
            // matches. For two rows of tipo 1 with values 30 and 20, PegaTotalForma(1) returns 50.
            return (from f in this.dtFinanceiro.AsEnumerable().AsQueryable().Where<DataRow>(total => (Convert.ToInt32(total["tipo"]) == forma))
                    select (double)Convert.ToDouble(f["valor"])).Sum();
        }
    }
}
