/*
 * Loads a company's bank accounts into a bank, agency, account and carteira hierarchy, and keeps
 * the dependent lists filtered as the user selects in each one. CarregaBanco fills the flat tables
 * dtBancos, dtAgencia, dtConta and dtCarteira. The binding-source handlers then chain the filters:
 * bank filters agency, agency filters account, and account filters carteira. A bank change also
 * reloads the logo and the occurrence and instruction lists, and clears any titles or remittances
 * already loaded. CarregaBanco must run before these handlers, because they read dwBancos, which
 * CarregaBanco creates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dataset;
using System.Data.SqlClient;
using System.Linq;
using Ionic.Zip;

namespace financeiro2
{
    public partial class Fn_03_00 : Meus_Controles.Form_pai2
    {

        public void CarregaBanco()
        {
            // All five tables are cleared first so that calling this again rebuilds them rather
            // than adding duplicate rows.
            dtTodosBancos.Rows.Clear();
            dtBancos.Rows.Clear();
            dtAgencia.Rows.Clear();
            dtConta.Rows.Clear();
            dtCarteira.Rows.Clear();

            dtTodosBancos.Merge(Consulta.RetornaDataSet("SELECT * FROM banco").Tables[0]);

            // Constraints are dropped before the merge, which also adds the joined nome and
            // id_banco columns through MissingSchemaAction.Add.
            dts2.empresa_bancos.Constraints.Clear();
            dts2.empresa_bancos.Rows.Clear();
            // Only rows whose cheque is '0' or null are kept. Each row is one carteira, so a bank,
            // agency and account can repeat across rows.
            dts2.empresa_bancos.Merge(Consulta.RetornaDataSet("SELECT eb.*, b.nome, b.record_id as id_banco FROM empresa_bancos eb, banco b WHERE empresa_id = " + Empresa.ToString() + " AND eb.banco=b.banco AND (eb.cheque in ('0') or eb.cheque is null)").Tables[0], true, MissingSchemaAction.Add);

            // dwBancos is shared with bsBancos_CurrentChanged, and its RowFilter and Sort are
            // overwritten many times below.
            dwBancos = new DataView(dts2.empresa_bancos);

            //DataTable Bancos
            var bcs = from msg in dts2.empresa_bancos.AsQueryable().Distinct() orderby msg.banco select msg.banco;
            // Duplicates are removed after selecting the code, so each bank code gives one
            // dtBancos row even when many carteira rows exist.
            foreach (var bc in bcs.AsQueryable().Distinct())
            {
                DataRow row = dtBancos.NewRow();
                row["codigo"] = bc;
                dwBancos.RowFilter = "banco = '" + bc + "'";
                // The description is the code, then " - ", then the name from the first matching
                // row. For example, code "abc" with name "X" gives "abc - X".
                row["descricao"] = bc + " - " + dwBancos.ToTable().Rows[0]["nome"].ToString();
                row["id_banco"] = dwBancos.ToTable().Rows[0]["id_banco"];
                dtBancos.Rows.Add(row);
            }
            //datatable Agencia
            for (int i = 0; i < dtBancos.Rows.Count; i++)
            {
                // This is rebuilt for each bank in dtBancos and lists that bank's distinct
                // agencies in sorted order.
                var ags = from msg in dts2.empresa_bancos.AsQueryable().Distinct() where msg.banco == dtBancos.Rows[i]["codigo"].ToString() orderby msg.agencia select msg.agencia;
                foreach (var ag in ags.AsQueryable().Distinct())
                {
                    dwBancos.RowFilter = "agencia = '" + ag + "' and banco = '" + dtBancos.Rows[i]["codigo"].ToString() + "'";

                    DataRow row = dtAgencia.NewRow();
                    row["agencia"] = ag;
                    row["banco"] = dtBancos.Rows[i]["codigo"].ToString();
                    // The agency check digit is taken from the first empresa_bancos row with this
                    // bank and agency.
                    row["dac_agencia"] = dwBancos.ToTable().Rows[0]["dac_agencia"].ToString();
                    dtAgencia.Rows.Add(row);

                    var cts = from msg in dts2.empresa_bancos.AsQueryable().Distinct() where msg.banco == dtBancos.Rows[i]["codigo"].ToString() && msg.agencia == ag orderby msg.conta select msg.conta;
                    foreach (var ct in cts.AsQueryable().Distinct())
                    {
                        dwBancos.RowFilter = "agencia = '" + ag + "' and banco = '" + dtBancos.Rows[i]["codigo"].ToString() + "' and conta = '" + ct + "'";

                        DataRow row1 = dtConta.NewRow();
                        row1["conta"] = ct.ToString();
                        row1["agencia"] = ag.ToString();
                        row1["banco"] = dtBancos.Rows[i]["codigo"].ToString();
                        // An empty account check digit is stored as "0".
                        row1["dac_conta"] = string.IsNullOrEmpty(dwBancos.ToTable().Rows[0]["dac_conta"].ToString()) ? "0" : dwBancos.ToTable().Rows[0]["dac_conta"].ToString();
                        dtConta.Rows.Add(row1);

                        // Once the filter is set to bank, agency and account, the view holds
                        // exactly this account's carteira rows, now sorted by carteira.
                        dwBancos.Sort = "carteira";

                        // One dtCarteira row is added per matching empresa_bancos row, carrying
                        // its record_id.
                        for (int c = 0; c < dwBancos.ToTable().Rows.Count; c++)
                        {
                            DataRow row2 = dtCarteira.NewRow();
                            row2["record_id"] = dwBancos.ToTable().Rows[c]["record_id"].ToString();
                            row2["carteira"] = dwBancos.ToTable().Rows[c]["carteira"].ToString();
                            row2["conta"] = dwBancos.ToTable().Rows[c]["conta"].ToString();
                            row2["agencia"] = dwBancos.ToTable().Rows[c]["agencia"].ToString();
                            row2["banco"] = dwBancos.ToTable().Rows[c]["banco"].ToString();
                            dtCarteira.Rows.Add(row2);
                        }
                    }
                }
            }
        }

        private void bsBancos_CurrentChanged(object sender, EventArgs e)
        {
            // The agency list shows only agencies of the selected bank code, and that in turn
            // fires the account and carteira filters.
            bsAgencia.Filter = "banco = '" + ((DataRowView)bsBancos.Current)["codigo"].ToString() + "'";
            DataView dwBanco = new DataView(dtTodosBancos);
            dwBanco.RowFilter = "banco = '" + ((DataRowView)bsBancos.Current)["codigo"].ToString() + "'";
            // The logo is set only when the bank exists in dtTodosBancos. Otherwise picLogo keeps
            // its previous image.
            if (dwBanco.ToTable().Rows.Count > 0)
                picLogo.Image = ArrayByteParaImagem((byte[])dwBanco.ToTable().Rows[0]["logotipo"]);
            dwBancos.RowFilter = "banco = '" + ((DataRowView)bsBancos.Current)["codigo"].ToString() + "'";

            try
            {
                // The first three characters of the combo text are the bank code, because
                // descriptions are built as "code - name" in CarregaBanco.
                ocorrencias = new Mestre.classes.ocorrencia_sispag(comboBancos.Text.Substring(0, 3));

                dtOcorrencia.Rows.Clear();
                dtInstr1.Rows.Clear();
                dtInstr2.Rows.Clear();
                dtInstrCanc.Rows.Clear();
                dtJuros.Rows.Clear();
                dtMulta.Rows.Clear();
                dtDesconto.Rows.Clear();

                // Each occurrence appears as its id, a hyphen and its upper-cased description. For
                // example, id "02" with description "x" becomes "02-X".
                for (int i = 0; i < ocorrencias.dtOcorrenciaRemessa.Rows.Count; i++)
                {
                    DataRow row = dtOcorrencia.NewRow();
                    row["id"] = ocorrencias.dtOcorrenciaRemessa.Rows[i]["id"];
                    row["descricao"] = ocorrencias.dtOcorrenciaRemessa.Rows[i]["id"].ToString() + "-" + ocorrencias.dtOcorrenciaRemessa.Rows[i]["descricao"].ToString().ToUpper();
                    dtOcorrencia.Rows.Add(row);
                }
                if (dtOcorrencia.Rows.Count > 0)
                    cbOcorrencia.SelectedIndex = 0;

                // dtInstr1 and dtInstr2 receive the same rows from dtInstrucoes.
                for (int i = 0; i < ocorrencias.dtInstrucoes.Rows.Count; i++)
                {
                    DataRow rw = dtInstr1.NewRow();
                    rw["id"] = ocorrencias.dtInstrucoes.Rows[i]["id"];
                    rw["descricao"] = ocorrencias.dtInstrucoes.Rows[i]["id"].ToString() + "-" + ocorrencias.dtInstrucoes.Rows[i]["descricao"].ToString().ToUpper();
                    dtInstr1.Rows.Add(rw);

                    DataRow rw1 = dtInstr2.NewRow();
                    rw1["id"] = ocorrencias.dtInstrucoes.Rows[i]["id"];
                    rw1["descricao"] = ocorrencias.dtInstrucoes.Rows[i]["id"].ToString() + "-" + ocorrencias.dtInstrucoes.Rows[i]["descricao"].ToString().ToUpper();
                    dtInstr2.Rows.Add(rw1);
                }

                dtInstrCanc.Rows.Clear();
                for (int i = 0; i < ocorrencias.dtInstCanc.Rows.Count; i++)
                {
                    DataRow rw = dtInstrCanc.NewRow();
                    rw["id"] = ocorrencias.dtInstCanc.Rows[i]["id"];
                    rw["descricao"] = ocorrencias.dtInstCanc.Rows[i]["id"].ToString() + "-" + ocorrencias.dtInstCanc.Rows[i]["descricao"].ToString().ToUpper();
                    dtInstrCanc.Rows.Add(rw);
                }

                // Switching banks discards loaded titles and remittances and disables the toolbar
                // actions that depend on them.
                dts4.titulos.Rows.Clear();
                dts4.sispag.Rows.Clear();
                tbrMostrarBoletos.Enabled = false;
                tbrFiltrar.Enabled = false;
                tbrFiltraRemessa.Enabled = false;
                ckSelRemessas.Checked = false;
                ckSelTitulos.Checked = false;
                tbrMostrarBoletos.Enabled = false;
                grid31.Tamanho();
                gridRemessa.Tamanho();
            }
            catch { }
        }


        private void bsAgencia_CurrentChanged(object sender, EventArgs e)
        {
            // The account list is narrowed to the selected bank and agency. Agency codes are
            // matched together with the bank because two banks may share an agency code.
            bsConta.Filter = "banco = '" + ((DataRowView)bsBancos.Current)["codigo"].ToString() + "' and agencia = '" + ((DataRowView)bsAgencia.Current)["agencia"].ToString() + "'";
        }
        private void bsConta_CurrentChanged(object sender, EventArgs e)
        {
            // The carteira list is narrowed by all three keys: bank, agency and account.
            bsCarteira.Filter = "banco = '" + ((DataRowView)bsBancos.Current)["codigo"].ToString() + "' and agencia = '" + ((DataRowView)bsAgencia.Current)["agencia"].ToString() + "' and conta = '" + ((DataRowView)bsConta.Current)["conta"].ToString() + "'";
        }


        /// <summary>
        /// Resets the totals, title selection, loaded titles, sispag rows, notes and customer
        /// message, leaving the bank selection untouched.
        /// </summary>
        private void limpa_campos()
        {
            lblTotal.Text = "0,00";
            lblTotalSel.Text = "0,00";
            ckSelTitulos.Checked = false;
            dts4.titulos.Clear();
            dts4.sispag.Clear();
            dts3.nota.Clear();
            Mensagem_Cliente = "";
        }





    }


}
