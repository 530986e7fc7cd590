/*
 * Supports the bank remittance screen of this form. When the selected bank portfolio changes, the
 * handler copies the chosen bank, agency, account and portfolio settings into configuracoes_banco
 * and switches controls between bank-issued and client-issued slips. CarregarArquivosRemessas
 * fills tvBancos from the SISCOB/REMESSAS folder tree, four levels deep, with each node's Tag
 * holding its full path. A click on a file node reads the bank code and name back from the bank
 * node and hands them to AbrirRelatorioArquivo.
 */
using System.Data;
using System;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_03_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Normalises line breaks and collapses runs of up to four into one. Example: "a\r\nb"
        /// becomes "a\n\nb" after the first Replace, then "a\nb".
        /// </summary>
        public string RetiraDoisEspacos(string str)
        {
            return str.Replace("\r", "\n").Replace("\r\n", "\n").Replace("\n\n\n", "\n").Replace("\n\n", "\n").Trim();
        }

        private void bsCarteira_CurrentChanged(object sender, EventArgs e)
        {
            // Clears the tables first so nothing loaded for the previous portfolio stays on
            // screen.
            LimparTabelas();
            // Each binding source must have a current row, or the DataRowView cast fails.
            configuracoes_banco.Banco_selecionado = ((DataRowView)bsBancos.Current)["codigo"].ToString();
            configuracoes_banco.Nome_banco_selecionado = ((DataRowView)bsBancos.Current)["descricao"].ToString();
            configuracoes_banco.Agencia_selecionada = ((DataRowView)bsAgencia.Current)["agencia"].ToString();
            configuracoes_banco.Dac_agencia_selecionada = ((DataRowView)bsAgencia.Current)["dac_agencia"].ToString();
            configuracoes_banco.Conta_selecionada = ((DataRowView)bsConta.Current)["conta"].ToString();
            configuracoes_banco.Dac_conta_selecionado = ((DataRowView)bsConta.Current)["dac_conta"].ToString();
            configuracoes_banco.Carteira_selecionada = ((DataRowView)bsCarteira.Current)["carteira"].ToString();

            // The rest of the settings come from the empresa_bancos row whose record_id matches
            // the current portfolio. Rows[0] throws if no row matches.
            var dv = new System.Data.DataView(dts2.empresa_bancos);
            dv.RowFilter = "record_id = " + ((DataRowView)bsCarteira.Current)["record_id"];
            configuracoes_banco.Aceite = dv.ToTable().Rows[0]["aceite"].ToString();
            configuracoes_banco.Cod_transmissao = dv.ToTable().Rows[0]["documento"].ToString();
            configuracoes_banco.Codigo_convenio = dv.ToTable().Rows[0]["operacao"].ToString();
            // Cod_transmissao and Contrato both read the same "documento" column.
            configuracoes_banco.Contrato = dv.ToTable().Rows[0]["documento"].ToString();
            configuracoes_banco.Banco_emite_boleto = Convert.ToBoolean((dv.ToTable().Rows[0]["emite_boleto"]));
            configuracoes_banco.Especie_documento = dv.ToTable().Rows[0]["especie"].ToString();
            configuracoes_banco.Mensagem_banco = dv.ToTable().Rows[0]["instrucoes"].ToString();
            // seu_numero must hold integer text, because Convert.ToInt32 throws on an empty or
            // non-numeric value.
            configuracoes_banco.LayoutArquivo = Convert.ToInt32(dv.ToTable().Rows[0]["seu_numero"].ToString());
            configuracoes_banco.Modalidade_conta = dv.ToTable().Rows[0]["modalidade_conta"].ToString();
            configuracoes_banco.Posto = dv.ToTable().Rows[0]["posto"].ToString();
            // An empty seq_byte falls back to 2. Otherwise the stored value is converted to Int16.
            configuracoes_banco.SeqByte = Convert.ToInt16(string.IsNullOrEmpty(dv.ToTable().Rows[0]["seq_byte"].ToString()) ? 2 : Convert.ToInt16(dv.ToTable().Rows[0]["seq_byte"]));

            // Layout 1 is shown as the 240-column layout. Any other value is shown as 400.
            lblLayout.Text = Convert.ToInt32(dv.ToTable().Rows[0]["seu_numero"].ToString()) == 1 ? "240" : "400";

            txtMsgBanco.Text = dv.ToTable().Rows[0]["instrucoes"].ToString().Trim();
            

            // When the bank issues the slips, the date panel, toolbar and slip-printing and PDF
            // columns are turned off, and the remittance tab is brought forward. When the client
            // issues them, these controls are enabled and the payment-form filter is hidden.
            if (configuracoes_banco.Banco_emite_boleto)
            {
                pnFiltrosRemessa.Visible = true;
                remessa.Visible = false;
                lblQuemEmite.Text = "Banco";
                cImpBoletoRemessa.Visible = false;
                colPDFRemessa.Visible = false;
                pnDatas.Enabled = false;
                tabPedido.SelectTab(tabRemessa);
                toolStrip1.Enabled = false;
                colParFina.Visible = true;
                lblFormaPagtoRem.Visible = true;
                cbFormaPagto2.Visible = true;
            }
            else
            {
                pnDatas.Enabled = true;
                pnFiltrosRemessa.Visible = true;
                remessa.Visible = true;
                lblQuemEmite.Text = "Cliente";
                cImpBoletoRemessa.Visible = true;
                colPDFRemessa.Visible = true;
                toolStrip1.Enabled = true;
                colParFina.Visible = false;
                lblFormaPagtoRem.Visible = false;
                cbFormaPagto2.Visible = false;
            }

            if (configuracoes_banco.LayoutArquivo == 1 && configuracoes_banco.Banco_emite_boleto)
            {
            }
            else if (configuracoes_banco.LayoutArquivo == 2)
            {
            }

            cbInstrCobranca2.Enabled = true;
            pnOptRemessa.Enabled = false;
            gridRemessa.Tamanho();
            lbInstrucoes.Items.Clear();

            // The filter buttons start disabled after every portfolio change.
            tbrFiltraRemessa.Enabled = false;
            toolStripButton1.Enabled = false;
            tbrFiltrar.Enabled = false;

            grid31.Tamanho();
            gridRemessa.Tamanho();
        }

        /// <summary>
        /// Builds the tree as bank, year, month and file nodes. Image index 0 marks a bank, 1 a
        /// year or month, and 2 a file. Each node's Tag holds its full path.
        /// </summary>
        public void CarregarArquivosRemessas()
        {
            tvBancos.Nodes.Clear();
            // Without the REMESSAS folder, the tree stays empty.
            if (System.IO.Directory.Exists(System.IO.Path.Combine(txt_diretorio_arquivos.Text, "SISCOB", "REMESSAS")))
            {
                foreach (string d1 in System.IO.Directory.GetDirectories(System.IO.Path.Combine(txt_diretorio_arquivos.Text, "SISCOB", "REMESSAS")))
                {
                    string d1_nome = System.IO.Path.GetFileName(d1);
                    //apenas diretórios com nome de banco
                    if (d1_nome.Contains("-"))
                    {
                        TreeNode tn1 = new TreeNode(d1_nome, 0, 0);
                        tn1.Tag = d1;

                        foreach (string d2 in System.IO.Directory.GetDirectories(d1))  //diretórios com nomes de ano
                        {
                            TreeNode tn2 = new TreeNode(System.IO.Path.GetFileName(d2), 1, 1);
                            tn2.Tag = d2;

                            foreach (string d3 in System.IO.Directory.GetDirectories(d2))  //diretórios com nomes de mes
                            {
                                TreeNode tnMes = new TreeNode(System.IO.Path.GetFileName(d3), 1, 1);
                                tnMes.Tag = d3;

                                foreach (string f in System.IO.Directory.GetFiles(d3))
                                {
                                    System.IO.FileInfo fi = new System.IO.FileInfo(f);

                                    TreeNode tnFile = new TreeNode(System.IO.Path.GetFileNameWithoutExtension(f), 2, 2);
                                    tnFile.Tag = f;

                                    string[] banco = d1_nome.Split('-');
                                    //BB - banco-atendimento-dia/mes-remessa-cliente.rem
                                    switch (banco[0].Trim())
                                    {
                                        case "001":
                                            // Splits on '_'. Example: "X_12_05-12" gives "Dia:
                                            // 05/12 - Remessa: 12".
                                            tnFile.ToolTipText = "Dia: " + System.IO.Path.GetFileNameWithoutExtension(f).Split('_')[2].Replace("-", "/") + " - Remessa: " + System.IO.Path.GetFileNameWithoutExtension(f).Split('_')[1] + "\nCriado em: " + fi.CreationTime.ToShortDateString();
                                            break;

                                        case "237":
                                            // Day at positions 2-3, month at 4-5, remittance from
                                            // 6 on. Example: "CB051201" gives "Dia: 05/12 -
                                            // Remessa: 01".
                                            tnFile.ToolTipText = "Dia: " + System.IO.Path.GetFileNameWithoutExtension(f).Substring(2, 2) + "/" + System.IO.Path.GetFileNameWithoutExtension(f).Substring(4, 2) + " - Remessa: " + System.IO.Path.GetFileNameWithoutExtension(f).Substring(6) + "\nCriado em: " + fi.CreationTime.ToShortDateString();
                                            break;

                                        case "748":
                                            // One-character month at position 5, padded to two
                                            // digits, day at 6-7, remittance from 8. Example:
                                            // "123453150001" gives "Dia: 15/03 - Remessa: 0001".
                                            tnFile.ToolTipText = "Dia: " + System.IO.Path.GetFileNameWithoutExtension(f).Substring(6, 2) + "/" + System.IO.Path.GetFileNameWithoutExtension(f).Substring(5, 1).PadLeft(2, '0') + " - Remessa: " + System.IO.Path.GetFileNameWithoutExtension(f).Substring(8) + "\nCriado em: " + fi.CreationTime.ToShortDateString();
                                            break;

                                        default:
                                            // Day at 0-1, month at 2-3, remittance from 4.
                                            // Example: "0512001" gives "Dia: 05/12 - Remessa:
                                            // 001".
                                            tnFile.ToolTipText = "Dia: " + System.IO.Path.GetFileNameWithoutExtension(f).Substring(0, 2) + "/" + System.IO.Path.GetFileNameWithoutExtension(f).Substring(2, 2) + " - Remessa: " + System.IO.Path.GetFileNameWithoutExtension(f).Substring(4) + "\nCriado em: " + fi.CreationTime.ToShortDateString();
                                            break;
                                    }

                                    tnMes.Nodes.Add(tnFile);
                                }

                                tn2.Nodes.Add(tnMes);
                            }

                            tn1.Nodes.Add(tn2);
                        }

                        tvBancos.Nodes.Add(tn1);
                    }
                }
            }
        }

        private void tvBancos_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only nodes whose path extension contains "txt" or "rem" open a report. Bank, year
            // and month nodes fall through.
            if (System.IO.Path.GetExtension(e.Node.Tag.ToString().ToLower()).Contains("txt") || System.IO.Path.GetExtension(e.Node.Tag.ToString().ToLower()).Contains("rem"))
            {
                // A file node sits three levels below its bank node (month, year, bank). The bank
                // node's text is split into code and name.
                string[] banco = e.Node.Parent.Parent.Parent.Text.Split('-');
                string codigo_banco = "";
                string banco_nome = "";

                if (banco.Length != 0)
                {
                    codigo_banco = banco[0].ToString().Trim();
                    // Bank nodes only exist for names containing "-", so the split yields at least
                    // two parts.
                    banco_nome = banco[1].ToString().Trim();
                }
                AbrirRelatorioArquivo(e.Node.Tag.ToString(), codigo_banco, banco_nome);
            }
        }

    }
}
