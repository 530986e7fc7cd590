/*
 * Event handlers for a form's e-mail grid and boleto search options. Double-clicking column 8 of
 * the e-mail grid looks up the row's CNPJ, reads that company's contact addresses and writes one
 * into the row's "email" cell, asking the user through a chooser dialog when there is more than
 * one. The radio buttons switch between searching by order/note number and by a remittance date
 * range. Checkbox and radio colours mark the checked state.
 */
namespace financeiro2
{
    public partial class Fn_03_00 : Meus_Controles.Form_pai2
    {
        private void gridEmail_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only column index 8 reacts; double-clicks on other columns do nothing.
            if (e.ColumnIndex == 8)
            {
                var clConexao = new Mestre.classes.comandos_sql();
                System.Data.DataTable dtEmails = new System.Data.DataTable();
                dtEmails.Rows.Clear();
                // Single quotes are doubled so the CNPJ stays inside the SQL string literal built
                // below.
                string cnpj = System.Convert.ToString(gridEmail.CurrentRow.Cells["cNPJDataGridViewTextBoxColumn"].Value).Replace("'", "''");
                // Merging with MissingSchemaAction.Add gives the empty table the query's columns.
                // Only contacts with tipo 3 are read, sorted by address.
                dtEmails.Merge(clConexao.RetornaDataSet("SELECT dc.descricao FROM diversos_contatos dc, diversos d WHERE d.record_id = dc.empresa_id AND d.cgc_cic = '" + cnpj + "' and dc.tipo = 3 ORDER BY  dc.descricao").Tables[0], true, System.Data.MissingSchemaAction.Add);
                // An empty result or a blank first address both abort with an exception instead of
                // filling the cell.
                if (dtEmails.Rows.Count == 0)
                    { throw new System.Exception("Não é possível enviar e-mail pois este cliente não possui um endereço de E-mail cadastrado!"); }
                if (string.IsNullOrEmpty(dtEmails.Rows[0]["descricao"].ToString()))
                    { throw new System.Exception("Não é possível enviar e-mail pois este cliente não possui um endereço de E-mail cadastrado!"); }
                // With several addresses, each is lowercased into the chooser. Example: three
                // addresses and the dialog returns empty, so the first in sorted order is used.
                if (dtEmails.Rows.Count > 1)
                {
                    financeiro.Ge_23_04 email04 = new financeiro.Ge_23_04();
                    for (int a = 0; a < dtEmails.Rows.Count; a++)
                        { email04.AdicionarEmail(dtEmails.Rows[a]["descricao"].ToString().ToLower()); }
                    email04.ShowDialog();
                    // A null return counts as empty; "nao_enviar" leaves the cell untouched.
                    if ((email04.email_retorno ?? "") != "nao_enviar")
                    {
                        if (!string.IsNullOrEmpty(email04.email_retorno))
                            { gridEmail.CurrentRow.Cells["email"].Value = email04.email_retorno; }
                        else
                            gridEmail.CurrentRow.Cells["email"].Value = dtEmails.Rows[0]["descricao"].ToString().ToLower();
                        // Commits the edit, but only in the multi-address branch.
                        gridEmail.EndEdit();
                    }
                }
                else
                {
                    gridEmail.CurrentRow.Cells["email"].Value = dtEmails.Rows[0]["descricao"].ToString().ToLower();
                }
            }
        }

        private void tbrMostrarBoletos_Click(object sender, System.EventArgs e)
        {
        }

        private void rbEmissao_CheckedChanged(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.RadioButton)sender).ForeColor = ((System.Windows.Forms.RadioButton)sender).Checked ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
            // Order/note searches focus the pedido box; every other option focuses the start date.
            if (rbBolPorPed.Checked || rbBolPorNota.Checked)
                { txtPesqPedido.Focus(); }
            else
                dtInicial.Focus();

            // Order/note shows the pedido box and hides the remittance date controls, and the
            // remittance options do the reverse. If none of these four is checked, visibility
            // stays as it was.
            if (rbBolPorPed.Checked || rbBolPorNota.Checked)
            {
                txtPedidoPesqBoleto.Visible = true;
                panel8.Visible = false;
                dtRemInicio.Visible = false;
                panel9.Visible = false;
                dtRemFim.Visible = false;
            }
            else if (rbEmissaoRemessa.Checked || rbVencimentoRemessa.Checked)
            {
                txtPedidoPesqBoleto.Visible = false;
                panel8.Visible = true;
                dtRemInicio.Visible = true;
                panel9.Visible = true;
                dtRemFim.Visible = true;
            }
        }

        public void ckSelTitulos_CheckedChanged(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.CheckBox)sender).ForeColor = ((System.Windows.Forms.CheckBox)sender).Checked ? System.Drawing.Color.Maroon : System.Drawing.Color.RoyalBlue;
        }

        protected override void Dispose(bool disposing)
        {
            // Verificar se o componentes existe antes de chamar Dispose
            if (disposing && (components != null))
            {
                 components.Dispose();
            }
            // The base call runs even when disposing is false.
            base.Dispose(disposing);
        }
    }
}
