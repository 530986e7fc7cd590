/*
 * Keeps the sale screen's money figures in step with its item table: product and freight sums,
 * per-item shares of discount, surcharge and freight, and the payment-side totals. Much of this
 * state lives in label and textbox texts, which are parsed back with Convert.ToDecimal after "R$"
 * is stripped, so they must hold comma-decimal values that the current culture can read. Editing
 * or deleting an item in the grid calls SomaProdutos, which writes the product total and then
 * calls CalculaDescItem to spread the discount and rebuild the net total. The item-table loops
 * skip rows in Deleted or Detached state, and several of them renumber the live rows from 1. The
 * clearing methods reset the payment grid and the financial table, and limparDados also loads a
 * default customer and salesperson.
 */
using Ionic.Zip;
using Mestre.vendas.fiscal;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_19_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Adds the rounded "total" and the raw "frete" of every live row. For example, totals
        /// 10,00 and 5,50 with freight 2,00 and 0,00 give 15,50 in sales and 17,50 as the net
        /// figure before discount.
        /// </summary>
        public void SomaProdutos()
        {
            double soma = 0, soma_frete = 0;
            for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
            {
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    soma += Math.Round(Convert.ToDouble(dtItens.Rows[i]["total"]), 2);
                    soma_frete += Convert.ToDouble(dtItens.Rows[i]["frete"]);
                }
            }
            // A non-positive sum clears the cash discount first, so the difference below and
            // CalculaDescItem both read zero.
            if (soma <= 0)
            {
                txt_desc_dinheiro.Text = "0,00";
            }

            // Rows.Count still counts rows marked Deleted, so a table holding only deleted rows
            // takes the else branch with both sums at zero.
            if (dtItens.Rows.Count == 0)
            {
                lbl_total_vendas.Text = "R$0,00";
                lbl_liquido.Text = "R$0,00";
                lbl_diferenca.Text = "R$0,00";
                txt_desc_dinheiro.Text = "0,00";
                txt_desc_porcento.Text = "0,00";
                txt_acresc_dinheiro.Text = "0,00";
                txtEntrega.Text = "0,00";
            }
            else
            {
                // The freight is written with double.ToString in the current culture, and
                // CalculaDescItem later parses this text back as a decimal.
                txtEntrega.Text = soma_frete.ToString();
                lbl_total_vendas.Text = soma.ToString("C2");
                lbl_liquido.Text = (soma + soma_frete).ToString("C2");
                // The difference is sales minus the amount received minus the cash discount, all
                // parsed from the label texts. For example, 15,50 − 5,00 − 0,50 gives 10,00.
                lbl_diferenca.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(lbl_total_recebido.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                // CalculaDescItem spreads the discount over the items and then overwrites the net
                // and difference labels set just above.
                CalculaDescItem();
            }
        }
        /// <summary>
        /// Starts a running balance at the net label value and subtracts each nonzero payment in
        /// turn, writing the balance after that payment into the row's "saldo". For example, a net
        /// of 100,00 with payments of 30,00 and 70,00 leaves saldo 70,00 and then 0,00, and 100,00
        /// is shown as received.
        /// </summary>
        public void SomaParcelas()
        {
            ValorTotal = Convert.ToDouble(lbl_liquido.Text.Replace("R$", ""));
            Lancado = 0;
            Saldo = ValorTotal;
            for (int i = 0; i <= ds.Tables["dtPagamentos"].Rows.Count - 1; i++)
            {
                // A zero-valued payment leaves both the balance and its own "saldo" cell
                // untouched.
                if (Convert.ToDouble(ds.Tables["dtPagamentos"].Rows[i]["valor"]) == 0)
                {
                }
                else
                {
                    // The direct (double) cast needs the "valor" column to hold doubles. Any other
                    // stored type makes it throw.
                    Saldo = Math.Round(Saldo - (double)ds.Tables["dtPagamentos"].Rows[i]["valor"], 2);

                    ds.Tables["dtPagamentos"].Rows[i]["saldo"] = Saldo;
                }
            }
            Diferenca = Saldo;
            Lancado = ValorTotal - Saldo;
            lbl_total_recebido.Text = Lancado.ToString("c2");
            // Both "R$ " and "R$" are removed, so currency text parses whether or not the format
            // puts a space after the symbol.
            lbl_diferenca.Text = (Convert.ToDecimal(lbl_liquido.Text.Replace("R$ ", "").Replace("R$", "")) - Convert.ToDecimal(lbl_total_recebido.Text.Replace("R$ ", "").Replace("R$", ""))).ToString("c2");
        }
        /// <summary>
        /// Only clicks on the delete column do anything. Every failure, including a refused
        /// permission, ends in the message box, and the item is kept.
        /// </summary>
        private void gridItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ColDel.Index == e.ColumnIndex)
            {
                try
                {
                    // The manager permission dialog runs only when deletion must be confirmed and
                    // the user type is not 2. Throwing here skips the whole deletion.
                    if (perguntar_ao_excluir == true)
                    {
                        if (tipo_usuario != 2)
                        {
                            padrao.Pa_20_00 permissao = new padrao.Pa_20_00();
                            permissao.ShowDialog();
                            if (permissao.libera == false)
                            {
                                throw new Exception("Somente o gerente tem acesso!");
                            }
                        }
                    }

                    // A positive record_id marks an item already stored, so its pedido_item record
                    // is deleted in the database before the grid row is marked deleted.
                    if (Convert.ToInt32(((DataRowView)bsItens.Current)["record_id"]) > 0)
                    {
                        long rows = Consulta.RetornaUpdate("DELETE FROM pedido_item WHERE record_id = " + Convert.ToInt64(((DataRowView)bsItens.Current)["record_id"]).ToString(CultureInfo.InvariantCulture));
                    }
                    ((DataRowView)bsItens.Current).Delete();
                    SomaProdutos();

                    // Moving focus to the percent box and queuing a Tab, then calling the
                    // surcharge key handler as if Tab were pressed, makes those handlers recompute
                    // from the new total.
                    txt_desc_porcento.Focus();
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    txt_acresc_porcento_PreviewKeyDown(new object(),
                        new PreviewKeyDownEventArgs(System.Windows.Forms.Keys.Tab));
                    RecalculaDesconto();
                    RateiaAcrescimoItens();
                    // The payment lines are cleared because the amounts already entered no longer
                    // match the changed net total.
                    limpar_formas();
                    // Renumbers the remaining live rows 1, 2, 3… so the item numbers have no gaps
                    // after the deletion.
                    int count = 1;
                    for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
                    {
                        if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                        {
                            dtItens.Rows[i]["item"] = count;
                            count++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Runs only for the quantity and unit-price columns. The edit is committed first so that
        /// the cell values read below are the typed ones.
        /// </summary>
        private void gridItens_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (colQtde.Index == e.ColumnIndex ||
                colUnitario.Index == e.ColumnIndex)
            {
                gridItens.EndEdit();

                // An empty, DBNull or zero quantity or unit price is replaced by "1,00", so the
                // row total is never zero from a blank entry.
                if (String.IsNullOrEmpty(gridItens.CurrentRow.Cells["colQtde"].Value.ToString()))
                    gridItens.CurrentRow.Cells["colQtde"].Value = "1,00";
                if (gridItens.CurrentRow.Cells["colQtde"].Value == DBNull.Value)
                    gridItens.CurrentRow.Cells["colQtde"].Value = "1,00";
                if (Convert.ToDecimal(gridItens.CurrentRow.Cells["colQtde"].Value) == 0)
                    gridItens.CurrentRow.Cells["colQtde"].Value = "1,00";

                if (String.IsNullOrEmpty(gridItens.CurrentRow.Cells["colUnitario"].Value.ToString()))
                    gridItens.CurrentRow.Cells["colUnitario"].Value = "1,00";
                if (gridItens.CurrentRow.Cells["colUnitario"].Value == DBNull.Value)
                    gridItens.CurrentRow.Cells["colUnitario"].Value = "1,00";
                if (Convert.ToDecimal(gridItens.CurrentRow.Cells["colUnitario"].Value) == 0)
                    gridItens.CurrentRow.Cells["colUnitario"].Value = "1,00";

                gridItens.EndEdit();
                decimal qtde = Convert.ToDecimal(gridItens.CurrentRow.Cells["colQtde"].Value);
                decimal unitario = Convert.ToDecimal(gridItens.CurrentRow.Cells["colUnitario"].Value);


                // The row total is quantity times unit price as n2 text. For example, 2,5 × 4,00
                // gives "10,00", which SomaProdutos then adds up.
                gridItens.CurrentRow.Cells["colTotal"].Value = (qtde * unitario).ToString("n2");
                gridItens.EndEdit();

                SomaProdutos();
            }
        }
        /// <summary>
        /// In the quantity column, only digits, backspace (char 8) and a single comma are accepted.
        /// </summary>
        private void gridItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridItens.CurrentCell.ColumnIndex == colQtde.Index)
            {
                if (!Char.IsNumber(e.KeyChar) & e.KeyChar != (char)8 & e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                // pos starts at 0 and stays 0 while the cell shows exactly "0,00". Because 0 > -1,
                // a comma is rejected there as well as after an existing comma.
                int pos = 0;
                if (gridItens.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                    pos = gridItens.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                if (e.KeyChar == ',' & pos > -1)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Resets the payment side only. The difference goes back to the full net total, and every
        /// payment grid row has its value, balance, flag and label cells cleared.
        /// </summary>
        public void limpar_formas()
        {
            lbl_total_recebido.Text = "R$0,00";
            lbl_diferenca.Text = lbl_liquido.Text;
            lbl_troco.Text = "R$0,00";
            dados_adicionais_pdv = "";
            // AcceptChanges after Clear leaves the financial table with no pending rows of any
            // state.
            dtFinanceiro.Rows.Clear();
            dtFinanceiro.AcceptChanges();
            for (int i = 0; i < gridFormas.Rows.Count; i++)
            {
                gridFormas.Rows[i].Cells["btn_colValor"].Value = 0;
                gridFormas.Rows[i].Cells["colSaldo"].Value = 0;
                gridFormas.Rows[i].Cells["colLanca"].Value = false;
                gridFormas.Rows[i].Cells["colAuxiliar"].Value = 0;
                gridFormas.Rows[i].Cells["colNomeConta"].Value = "";
                gridFormas.Rows[i].Cells["colAtalho"].Value = "";
                gridFormas.Rows[i].Cells["colItem"].Value = 0;
            }
            gridFormas.EndEdit();
            // Any exception from resizing the financial grid is ignored, so clearing finishes even
            // if the grid cannot resize.
            try
            {
                gridFinanceiro.Tamanho();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs limpar_formas before clearing the items, so the difference is first copied from the
        /// old net and then reset to R$0,00 a few lines below.
        /// </summary>
        public void limparDados()
        {
            limpar_formas();
            dtItens.Rows.Clear();
            dtItens.AcceptChanges();
            dtPedido.Rows.Clear();
            dtPedido.AcceptChanges();
            txt_loc_pedido.Text = "";
            txt_loc_cupom.Text = "";
            lbl_total_vendas.Text = "R$0,00";
            lbl_diferenca.Text = "R$0,00";
            lbl_liquido.Text = "R$0,00";
            txt_codigo.Text = "";
            txt_qtd.Text = "1,00";
            txt_desc_porcento.Text = "0,00";
            txt_desc_dinheiro.Text = "0,00";
            txt_acresc_porcento.Text = "0,00";
            txt_acresc_dinheiro.Text = "0,00";
            txtEntrega.Text = "0,00";
            dados_adicionais_pdv = "";
            txtDadosAdicionais.Text = "";
            pnDadosAdicionais.Visible = false;
            txt_acresc_porcento.Enabled = false;
            txt_acresc_dinheiro.Enabled = false;
            // The customer fields get fixed default tag and text values, and the surcharge boxes
            // stay disabled until something re-enables them.
            txt_CNPJ_cliente.Tag = "233";
            txt_CNPJ_cliente.Text = "99999";
            CB_nome_cliente.Text = "CONSUMIDOR-99999";
            txt_cnpj_vendedor.Clear();
            CB_nome_vendedor.Text = "";
            // The user's configured salesperson takes precedence over vendedor_parametro. Each is
            // used only when greater than zero, and a simulated Return keypress runs the
            // salesperson lookup.
            if (Mestre.Ge_00_00.mestre.configUsuario.Vendedor > 0)
            {
                txt_cnpj_vendedor.Text = Mestre.Ge_00_00.mestre.configUsuario.Vendedor.ToString();
                txt_cnpj_vendedor_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(System.Windows.Forms.Keys.Return));
            }
            else
            {
                if (vendedor_parametro > 0)
                {
                    txt_cnpj_vendedor.Text = vendedor_parametro.ToString();
                    txt_cnpj_vendedor_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(System.Windows.Forms.Keys.Return));
                }
            }
            txt_codigo.Focus();
        }
        private void btn_limpar_formas_Click(object sender, EventArgs e)
        {
            // Does nothing while the button is disabled.
            if (!btn_limpar_formas.Enabled)
            {
                return;
            }
            limpar_formas();
        }

        /// <summary>
        /// Builds the surcharge base from live items according to pegaparametrocomissao84, then
        /// gives each row a share of the cash surcharge when somar_acrescimo_total is set.
        /// Otherwise each row's acrescimo_item is set to 0.
        /// </summary>
        public void CalculaAcrescItem()
        {
            txt_acresc_dinheiro.Text = string.IsNullOrEmpty(txt_acresc_dinheiro.Text.Trim()) ? "0,00" : txt_acresc_dinheiro.Text;
            txt_acresc_porcento.Text = string.IsNullOrEmpty(txt_acresc_porcento.Text.Trim()) ? "0,00" : txt_acresc_porcento.Text;
            decimal soma = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""));
            decimal somaAcresc = 0;
            decimal acresc = Convert.ToDecimal(txt_acresc_dinheiro.Text.Replace("R$", ""));
            decimal perc;
            decimal jurosGravado = 0;
            int count = 1;
            bool rateioTotal = false;
            decimal valor_apor = 0;
            // Renumbers live rows first, so the item numbers are contiguous before the shares are
            // assigned.
            for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
            {
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    dtItens.Rows[i]["item"] = count;
                    count++;
                }
            }

            for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
            {
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    // As on the commission handlers: 1 counts only tipo 1, 2 only tipo 3, 3 every
                    // item, and any other value leaves the base at zero.
                    if (pegaparametrocomissao84 == 1 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.material_uso_consumo)
                    {
                        somaAcresc += Math.Round(Convert.ToDecimal(dtItens.Rows[i]["total"]), 2);
                    }
                    else if (pegaparametrocomissao84 == 2 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.mercadoria_revenda)
                    {
                        somaAcresc += Math.Round(Convert.ToDecimal(dtItens.Rows[i]["total"]), 2);
                    }
                    else if (pegaparametrocomissao84 == 3)
                    {
                        somaAcresc += Math.Round(Convert.ToDecimal(dtItens.Rows[i]["total"]), 2);
                    }
                    // somaAcresc keeps growing across the loop, so a row gets a share only once it
                    // or an earlier row has added to the base. Rows before the first qualifying
                    // row get 0.
                    if (somaAcresc > 0 && somar_acrescimo_total == true)
                    {
                        // The share is the row total divided by the sales total, rounded to two
                        // places. For example, an item of 100,00 in sales of 300,00 gives 0,33,
                        // and a 10,00 surcharge gives it 3,30.
                        perc = Math.Round(Convert.ToDecimal(dtItens.Rows[i]["total"]) * 100 / soma / 100, 2);
                        dtItens.Rows[i]["acrescimo_item"] = Math.Round(acresc * perc, 2);
                        valor_apor += Math.Round(acresc * perc, 2);
                    }
                    else
                    {
                        dtItens.Rows[i]["acrescimo_item"] = 0;
                    }
                }
            }
            if (somar_acrescimo_total == true)
            {
                if (Convert.ToDecimal(txt_acresc_dinheiro.Text) != valor_apor)
                {
                    var x = Convert.ToDecimal(txt_acresc_dinheiro.Text) - valor_apor;
                    // The remainder of rounding goes onto the first live row of the table. Example:
                    // a 1,00 surcharge spread as 0,33 three times leaves 0,01, and the first live
                    // row receives it.
                    for (int j = 0; j <= dtItens.Rows.Count - 1; j++)
                    {
                        if (dtItens.Rows[j].RowState != DataRowState.Deleted && dtItens.Rows[j].RowState != DataRowState.Detached)
                        {
                            dtItens.Rows[j]["acrescimo_item"] = Convert.ToDecimal(dtItens.Rows[j]["acrescimo_item"]) + x;
                            break;
                        }
                    }
                }
            }

            //VERIFICA PARAMETRO SE CALCULA ACRESCIMENTO SOBRE O TOTAL
            DataRow[] rows2 = dtParametros.Select("item = 78");
            // Reads the parameter row whose item is 78 and parses the ninth pipe-separated field
            // (index 8) as a boolean. A missing row or fewer fields leaves rateioTotal false.
            if (rows2.Length != 0)
            {
                string[] dados1 = rows2[0]["campo_string"].ToString().Split('|');
                if (dados1.Length > 8)
                {
                    rateioTotal = Convert.ToBoolean(dados1[8]);
                }
            }
            if (rateioTotal)
            {
                // The cash surcharge is recomputed as the base times the percent. For example, a
                // base of 200,00 at 5,00 gives 10,00. Only when rateioTotal is set is that
                // surcharge added into the net total.
                txt_acresc_dinheiro.Text = ((somaAcresc * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100))).ToString("n2");
                lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txt_acresc_dinheiro.Text) + Convert.ToDecimal(txtEntrega.Text) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
            }
            else
            {
                txt_acresc_dinheiro.Text = ((somaAcresc * (Convert.ToDecimal(txt_acresc_porcento.Text) / 100))).ToString("n2");
                lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txtEntrega.Text) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
            }
            // The reconciliation below compares against acresc, the cash surcharge read at the
            // start, not the value just written to the textbox.
            jurosGravado = 0;
            for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
            {
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    jurosGravado += Convert.ToDecimal(dtItens.Rows[i]["acrescimo_item"]);
                }
            }
            //coloca a diferenca de arredondamento no 1° item
            if (acresc != jurosGravado && somar_acrescimo_total == true)
            {
                for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
                {
                    if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                    {
                        // The gap is absorbed by the first live row. The loop stops there, and any
                        // deleted rows before it are left untouched.
                        dtItens.Rows[i]["acrescimo_item"] = Convert.ToDecimal(dtItens.Rows[i]["acrescimo_item"]) - (jurosGravado - acresc);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Spreads the cash discount over the live rows in proportion to their totals, then
        /// rebuilds the net and difference labels. Rows whose total is not positive keep their
        /// previous desconto_item.
        /// </summary>
        public void CalculaDescItem()
        {
            txt_desc_dinheiro.Text = string.IsNullOrEmpty(txt_desc_dinheiro.Text.Trim()) ? "0,00" : txt_desc_dinheiro.Text;
            txt_desc_porcento.Text = string.IsNullOrEmpty(txt_desc_porcento.Text.Trim()) ? "0,00" : txt_desc_porcento.Text;
            decimal soma = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""));
            decimal sub_tot = 0;
            decimal desc = Convert.ToDecimal(txt_desc_dinheiro.Text.Replace("R$", ""));
            decimal perc;
            decimal descGrav = 0;
            int count = 1;
            bool rateioTotal = false;

            for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
            {
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    dtItens.Rows[i]["item"] = count;
                    count++;
                }
            }
            for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
            {
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    sub_tot = Math.Round(Convert.ToDecimal(dtItens.Rows[i]["total"]), 2);
                    if (sub_tot > 0)
                    {
                        // Uses the same two-place proportion as the surcharge. For example, 100,00
                        // out of 300,00 gives 0,33, so a 10,00 discount becomes 3,30 on that row.
                        perc = Math.Round(sub_tot * 100 / soma / 100, 2);
                        dtItens.Rows[i]["desconto_item"] = Math.Round(desc * perc, 2);
                    }
                }
            }
            // Same parameter check as in CalculaAcrescItem: the ninth field of parameter item 78
            // decides whether the cash surcharge enters the net total.
            DataRow[] rows2 = dtParametros.Select("item = 78");
            if (rows2.Length != 0)
            {
                string[] dados1 = rows2[0]["campo_string"].ToString().Split('|');
                if (dados1.Length > 8)
                {
                    rateioTotal = Convert.ToBoolean(dados1[8]);
                }
            }

            // With no positive sales total, only the discount text is zeroed. The labels are left
            // as they were, and desc still holds the value read earlier for the reconciliation.
            if (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) <= 0)
            {
                txt_desc_dinheiro.Text = "0,00";
            }
            else
            {
                if (rateioTotal)
                {
                    // With rateioTotal set, net is sales − discount + freight + surcharge.
                    // Otherwise the surcharge is left out. For example, 200,00 − 20,00 + 5,00
                    // gives 185,00.
                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txtEntrega.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                }
                else
                {
                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(txtEntrega.Text) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                }
            }
            // Sums the stored per-row discounts, so the gap left by rounding each row to two
            // places can be compared with the cash discount.
            descGrav = 0;
            for (int i = 0; i <= dtItens.Rows.Count - 1; i++)
            {
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    descGrav += Convert.ToDecimal(dtItens.Rows[i]["desconto_item"]);
                }
            }
            //coloca a diferenca de arredondamento no 1° item
            if (desc != descGrav)
            {
                if (dtItens.Rows.Count > 0)
                {
                    // The rounding difference goes onto the first live row of the table. Example:
                    // a 1,00 discount spread over three equal items gives 0,99, and the first live
                    // row receives the missing 0,01.
                    for (int j = 0; j <= dtItens.Rows.Count - 1; j++)
                    {
                        if (dtItens.Rows[j].RowState != DataRowState.Deleted && dtItens.Rows[j].RowState != DataRowState.Detached)
                        {
                            dtItens.Rows[j]["desconto_item"] = Convert.ToDecimal(dtItens.Rows[j]["desconto_item"]) - (descGrav - desc);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Splits the freight text evenly over live rows, rounded to two places, and gives the
        /// rounding remainder to the row at the last table index. Empty text or "0,00" leaves every
        /// frete cell unchanged.
        /// </summary>
        public void CalculaFrete()
        {
            int count = 0;
            decimal vlr_frete = 0;
            decimal valor_total = 0;
            decimal valor_parcial = 0;
            if (txtEntrega.Text.Trim().Length > 0)
            {
                if (txtEntrega.Text.Trim() != "0,00")
                {
                    if (dtItens.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtItens.Rows.Count; i++)
                        {
                            if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                            {
                                count++;
                            }
                        }
                        vlr_frete = Convert.ToDecimal(txtEntrega.Text.Trim());
                        valor_total = vlr_frete;
                        if (count > 0)
                        {
                            // For example, 10,00 over three live rows gives 3,33 each. valor_total
                            // ends at 0,01, so the last row gets 3,34.
                            valor_parcial = Math.Round((vlr_frete / count), 2);
                            valor_total -= valor_parcial * count;
                            for (int i = 0; i < dtItens.Rows.Count; i++)
                            {
                                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                                {
                                    // The last-row test uses the table index, not the last live
                                    // row, so it matches only the row stored last in the table.
                                    if (i != dtItens.Rows.Count - 1)//diferente de ultimo item (fazer rateio)
                                    {
                                        dtItens.Rows[i]["frete"] = valor_parcial;

                                    }
                                    else
                                    {
                                        if (valor_total == 0)
                                        {
                                            dtItens.Rows[i]["frete"] = valor_parcial;
                                        }
                                        else
                                        {
                                            dtItens.Rows[i]["frete"] = valor_parcial + valor_total;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns the percent discount into cash as sales × percent / 100, updates net and
        /// difference, and asks for manager approval when the percent is above teto_desconto.
        /// </summary>
        private void txt_desc_porcento_Validating(object sender, CancelEventArgs e)
        {
            bool rateioTotal = false;
            if (!string.IsNullOrEmpty(txt_desc_porcento.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
            {
                if (Convert.ToDecimal(txt_desc_porcento.Text) > 0)
                {
                    // For example, sales of 200,00 at 10,00 percent give a 20,00 discount and a
                    // net of 180,00 plus any cash surcharge.
                    txt_desc_dinheiro.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(txt_desc_porcento.Text) / 100)).ToString("n2");
                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                    // The cap check runs only while liberou_desconto is false. After one approval
                    // it is set to true, and later percents above the cap on this form skip the
                    // dialog.
                    if (Convert.ToDouble(txt_desc_porcento.Text) > teto_desconto)
                    {
                        if (liberou_desconto == false)
                        {
                            MessageBox.Show("Valor de desconto não pode exceder o teto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            padrao.Pa_20_00 permissao = new padrao.Pa_20_00();
                            permissao.ShowDialog();
                            // A refused approval zeroes both discount fields and resets the net
                            // and difference labels to the plain sales total.
                            if (permissao.libera == false)
                            {
                                txt_desc_porcento.Text = "0,00";
                                txt_desc_dinheiro.Text = "0,00";
                                lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
                                lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                            }
                            else
                            {
                                //VERIFICA PARAMETRO SE CALCULA ACRESCIMENTO SOBRE O TOTAL
                                DataRow[] rows = dtParametros.Select("item = 78");
                                if (rows.Length != 0)
                                {
                                    string[] dados1 = rows[0]["campo_string"].ToString().Split('|');
                                    if (dados1.Length > 8)
                                    {
                                        rateioTotal = Convert.ToBoolean(dados1[8]);
                                    }
                                }
                                // On approval, the discount is recomputed and the net includes the
                                // cash surcharge only when the item 78 parameter flag is true.
                                if (rateioTotal)
                                {
                                    txt_desc_dinheiro.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(txt_desc_porcento.Text) / 100)).ToString("n2");
                                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text) + Convert.ToDecimal(txt_acresc_dinheiro.Text)).ToString("c2");
                                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                                }
                                else
                                {
                                    txt_desc_dinheiro.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(txt_desc_porcento.Text) / 100)).ToString("n2");
                                    lbl_liquido.Text = (Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(txt_desc_dinheiro.Text)).ToString("c2");
                                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                                }
                                liberou_desconto = true;
                            }
                        }
                    }
                }
                else
                {
                    // A zero or negative percent clears the cash discount, and the net becomes the
                    // sales total.
                    txt_desc_dinheiro.Text = "0,00";
                    lbl_liquido.Text = Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
                    lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                }
            }
            else
            {
                // An empty percent or an empty sales label zeroes both discount fields.
                txt_desc_porcento.Text = "0,00";
                txt_desc_dinheiro.Text = "0,00";
            }
            // CalculaDescItem then runs in every case, spreading the discount over the items and
            // overwriting the net and difference labels set above.
            CalculaDescItem();
        }
    }
}
