/*
 * Prepares the boleto remittance screen and the text printed on each boleto, and lists the
 * generated PDFs that are waiting to be e-mailed. When the form is first shown, it loads the
 * company's own financial defaults, the item-55 parameter row and the log flag in parallel. It
 * then loads the company address and the payment forms and unpacks the stored parameter string
 * into the folder, e-mail and checkbox controls. It finishes by creating the SISCOB folders and
 * scanning them. CriaMensgensEspeciais uses row 0 of dts2.empresa_clientes whenever an argument is
 * empty, so PegaDadosFinanceirosEmpresa must have run first. Verificar_PDF reads the folder in
 * txt_diretorio_pdf and matches each file's CNPJ to a customer name and e-mail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Mestre;
using Mestre.classes;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;

using Newtonsoft.Json.Linq;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using dataset;
using Ionic.Zip;

namespace financeiro2
{
    public partial class Fn_03_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Recomputes the three totals shown under the remittance grid from dts4.sispag: selected
        /// value, overall value and selected count.
        /// </summary>
        public void SomaBoletos()
        {
            // Commits any pending cell edit in gridRemessa before the totals are read, so a
            // checkbox the user is still editing is included.
            gridRemessa.EndEdit();
            // Sums valor only over rows whose selecionado converts to true, formatted "n2":
            // selected rows of 100 and 50.5 give 150.50, with the current culture's separators. A
            // DBNull selecionado would make Convert.ToBoolean throw.
            lblValBoletos.Text = dts4.sispag.AsEnumerable().Where(total => Convert.ToBoolean(total["selecionado"]) == true).Sum(total => total.valor).ToString("n2");
            // Sums every row regardless of selection, so this figure is always at least the
            // selected total when no values are negative.
            lblTotalGeralBoletos.Text = dts4.sispag.AsEnumerable().Sum(total => total.valor).ToString("n2");
            // Counts the same rows that the selected total sums.
            lblQtdBoletos.Text = dts4.sispag.AsEnumerable().Where(total => Convert.ToBoolean(total["selecionado"]) == true).Count().ToString();
        }

        /// <summary>
        /// Turns stored image bytes into an Image. If the bytes cannot be read as an image, it
        /// shows the error and returns null, so callers must check for null.
        /// </summary>
        private Image ArrayByteParaImagem(byte[] array)
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(array);
                Image returnImage = Image.FromStream(ms);
                ms.Close();
                return returnImage;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problemas ao carregar imagem !!!" + "\n\n" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Builds two ready-made boleto messages from the title currently selected in
        /// titulosBindingSource and shows them in gridMensagens through dtMensagens.
        /// </summary>
        private void CriaMensagensProntas()
        {
            List<string> rows = new List<string>();
            // Requires a current row in titulosBindingSource with a vencimento that converts to a
            // date. The date is printed in the current culture's short date format.
            rows.Add("BANCO AUTORIZADO A RECEBER ATÉ " + Convert.ToDateTime(((DataRowView)titulosBindingSource.Current)["vencimento"]).ToShortDateString());

            rows.Add("REFERENTE A " + ((DataRowView)titulosBindingSource.Current)["complemento"].ToString());

            // Sorts alphabetically, so the "BANCO..." line always comes before the "REFERENTE..."
            // line.
            rows.Sort();

            // Adds the column only on the first call; later calls reuse the same schema.
            if (!dtMensagens.Columns.Contains("mensagem"))
                dtMensagens.Columns.Add("mensagem",typeof(string));
            
            // Clears the old rows first so repeated calls replace the messages instead of
            // appending to them.
            dtMensagens.Rows.Clear();
            foreach (string item in rows)
            {
                DataRow dr = dtMensagens.NewRow();
                dr["mensagem"] = item;
                dtMensagens.Rows.Add(dr);
            }

            gridMensagens.DataSource = dtMensagens;
            gridMensagens.Max_de_linhas = 3; // linhas da mensagem

            gridMensagens.Tamanho();
        }

        /// <summary>
        /// Returns the boleto instruction text as lines joined by line breaks. Each empty code or
        /// percentage argument falls back to the matching column of dts2.empresa_clientes row 0.
        /// Two checkboxes control the first two lines, and ckMensagens controls all the others.
        /// </summary>
        public string CriaMensgensEspeciais(double valor, string cod_multa, string perc_multa, string cod_juros, string perc_juros, string cod_desconto, string perc_desconto, string cod_prot, string dias_prot, DateTime ivencimento, string icomplemento)
        {
            StringBuilder texto = new StringBuilder();

            if (String.IsNullOrEmpty(txtDiasApVenc.Text.Trim())) txtDiasApVenc.Text = "0";


            // Prints the due date plus txtDiasApVenc days: with txtDiasApVenc = 5, the date shown
            // is five days after ivencimento, formatted dd/MM/yyyy.
            if (ckBancoAutoriado.Checked) texto.AppendLine("BANCO AUTORIZADO A RECEBER ATÉ " + ivencimento.AddDays(Convert.ToDouble(txtDiasApVenc.Text)).ToString("dd/MM/yyyy"));
            
            if (ckMsgComplemento.Checked) texto.AppendLine("REFERENTE A " + icomplemento.ToUpper());
            
            // Empty arguments select the company default. The multa code falls back to the column
            // "redespacho", and the multa value further down falls back to "iss", exactly as named
            // here.
            string juros = String.IsNullOrEmpty(cod_juros.ToString()) ? dts2.empresa_clientes.Rows[0]["codigo_juro"].ToString() : cod_juros.ToString();
            string desconto = String.IsNullOrEmpty(cod_desconto.ToString()) ? dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString() : cod_desconto.ToString();
            string multa = String.IsNullOrEmpty(cod_multa.ToString()) ? dts2.empresa_clientes.Rows[0]["redespacho"].ToString() : cod_multa.ToString();
            string prot = String.IsNullOrEmpty(cod_prot.ToString()) ? dts2.empresa_clientes.Rows[0]["codigo_protesto"].ToString() : cod_prot.ToString();
            double perc_jss = Convert.ToDouble(String.IsNullOrEmpty(perc_juros.ToString()) ? dts2.empresa_clientes.Rows[0]["txa_mensal_juro"].ToString() : perc_juros.ToString());
            double perc_dsc = Convert.ToDouble(String.IsNullOrEmpty(perc_desconto.ToString()) ? dts2.empresa_clientes.Rows[0]["txa_mensal_desconto"].ToString() : perc_desconto.ToString());
            double vl_multa = Convert.ToDouble(String.IsNullOrEmpty(perc_multa.ToString()) ? dts2.empresa_clientes.Rows[0]["iss"].ToString() : perc_multa.ToString());
            // The day count is printed with the default double formatting, so 5 appears as "5" and
            // 5.5 as "5.5" or "5,5" depending on culture.
            double nr_protesto = Convert.ToDouble(String.IsNullOrEmpty(dias_prot.ToString()) ? dts2.empresa_clientes.Rows[0]["nro_dias_protesto"].ToString() : dias_prot.ToString());
            
            // Only the juros, multa, protesto and desconto lines depend on ckMensagens. The
            // vencimento and complemento lines above are added whatever its state.
            if (ckMensagens.Checked)
            {
                // Only juros code "1" writes a line; any other code adds nothing for juros.
                if (juros == "1") //nº de reais por dia.
                    texto.AppendLine("JUROS DE MORA DE R$ " + perc_jss.ToString("n2") + " POR DIA CORRIDO.");

                // Only multa code "2" writes a line. txtDiasMulta must hold an integer, because an
                // empty box makes Convert.ToInt32 throw. "3" gives "APÓS 3 dias.", and "0" gives
                // the after-due-date wording.
                if (multa == "2")
                {
                    if (Convert.ToInt32(txtDiasMulta.Text) > 0)
                    {
                        texto.AppendLine("MULTA DE R$ " + Convert.ToDouble(vl_multa).ToString("n2") + " APÓS " + txtDiasMulta.Text + " dias.");
                    }
                    else
                    {
                        texto.AppendLine("MULTA DE R$ " + Convert.ToDouble(vl_multa).ToString("n2") + " APÓS A DATA DE VENCIMENTO.");
                    }
                }

                // Sets the default wording that ends the protest line; the switch below replaces
                // it only when Empresa is 1418.
                string apto_partir_dt = " APÓS O VENCIMENTO.";
                switch (Empresa)
                {
                    case 1418: apto_partir_dt = " DA DATA DO VENCIMENTO."; break;
                }

                // Code "1" counts calendar days and "2" counts business days; any other code
                // writes no protest line. Because the suffix begins with a space, prot "2" with 5
                // days gives "PROTESTAR 5 DIAS ÚTEIS  APÓS O VENCIMENTO." with two spaces.
                switch (prot)
                {
                    case "1": // corridos
                        texto.AppendLine("PROTESTAR " + nr_protesto.ToString() + " DIAS CORRIDOS " + apto_partir_dt);
                        break;
                    case "2": // uteis 
                        texto.AppendLine("PROTESTAR " + nr_protesto.ToString() + " DIAS ÚTEIS " + apto_partir_dt);
                        break;
                }


                // Codes "2" and "5" show the value as a percentage, and codes "1", "3" and "4"
                // show it as an R$ amount. Any other code adds no discount line.
                switch (desconto)
                {
                    case "1":
                        texto.AppendLine("CONCEDER DESCONTO DE R$" + perc_dsc.ToString("n2") + " ATÉ A DATA DO VENCIMENTO.");
                        break;
                    case "2":
                        texto.AppendLine("CONCEDER DESCONTO DE " + perc_dsc.ToString("n2") + "% ATÉ A DATA DO VENCIMENTO.");
                        break;
                    case "3":
                        texto.AppendLine("CONCEDER DESCONTO DE R$" + perc_dsc.ToString("n2") + " POR ANTECIPAÇÃO DE DIA CORRIDO.");
                        break;
                    case "4":
                        texto.AppendLine("CONCEDER DESCONTO DE R$" + perc_dsc.ToString("n2") + " POR ANTECIPAÇÃO DE DIA ÚTIL.");
                        break;
                    case "5":
                        texto.AppendLine("CONCEDER DESCONTO DE " + perc_dsc.ToString("n2") + "% POR ANTECIPAÇÃO DE DIA CORRIDO.");
                        break;
                    
                }
            }

            // AppendLine ends every line with Environment.NewLine, so a non-empty result ends with
            // a line break and an empty string means no line qualified.
            return texto.ToString();

        }

        /// <summary>
        /// Runs the form's one-time load. Any exception in the try block is shown to the user and
        /// closes the form.
        /// </summary>
        public void Fn_03_00_Shown(object sender, EventArgs e)
        {
            // Returns at once after the first completed run, so showing the form again does not
            // reload or re-parse anything.
            if (ja_carregou_tela)
                return;

            // imgPar, which opens Fi_19_00, is shown only when the menu table has an entry for
            // that program.
            var menu_item = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fi_19_00'");

            imgPar.Visible = menu_item.Length > 0;

            try
            {
                // Runs the three loaders at the same time and waits for all of them. Each one
                // fills a different table or field, and the two query loaders create their own
                // comandos_sql.
                Parallel.Invoke(
                   () => PegaDadosFinanceirosEmpresa(),
                   () => PegaParametros(),
                   () => VerificaLog()
                );

                // Runs after the parallel block, so the checks below see the tables those loaders
                // filled.
                CarregaDadosEmpresa();

                CarregarFormasPagto();

                // Formats the address as "endereco, numero-bairro-cidade/estado", and only when a
                // row was found.
                if (dtEnderecoEmpresa.Rows.Count > 0)
                {
                    endereco_empresa = dtEnderecoEmpresa.Rows[0]["endereco"].ToString() + ", " +
                        dtEnderecoEmpresa.Rows[0]["numero_imovel"].ToString() + "-" +
                        dtEnderecoEmpresa.Rows[0]["bairro"].ToString() + "-" +
                        dtEnderecoEmpresa.Rows[0]["cidade"].ToString() + "/" +
                        dtEnderecoEmpresa.Rows[0]["estado"].ToString();
                }

                // Message text depends on row 0 of empresa_clientes, so the form refuses to open
                // without it or without a codigo_desconto. The thrown exception reaches the outer
                // catch and closes the form.
                if (dts2.empresa_clientes.Rows.Count == 0)
                    throw new Exception("A própria empresa não possui configurações de juro, desconto e protesto!!! Favor verificar no formulário Parâmetros Financeiro do cliente !!!");

                if (String.IsNullOrEmpty(dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString()))
                    throw new Exception("Favor colocar a própria empresa como cliente !!!\n E em seguida realizar as configurações de juro, desconto e protesto no formulário Parâmetros Financeiro do cliente !!!");

                // With no item-55 parameter row, the else branch inserts a default one and closes
                // the form.
                if (dts3.empresa_parametro.Rows.Count > 0)
                {
                        if (dts3.empresa_parametro.Rows.Count > 0)
                            lblNroRemessa.Text = dts3.empresa_parametro.Rows[0]["campo_valor"].ToString();
                        else
                            lblNroRemessa.Text = "0";

                        // campo_valor holds the remittance sequence number. A value that is not an
                        // integer throws here and closes the form.
                        sequencia_remessa = Convert.ToInt32(lblNroRemessa.Text);
                        txtSeqRemessa.Text = sequencia_remessa.ToString();

                        if (dts3.empresa_parametro.Rows.Count > 0)
                        {
                            // An empty campo_string sets both folder boxes to the default path.
                            if (String.IsNullOrEmpty(dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim()))
                            {
                                // caso nao tenha nada na string define os caminhos default
                                // BANCOS
                                txt_diretorio_arquivos.Text = @"C:\BANCOS";
                                txt_diretorio_pdf.Text = @"C:\BANCOS";
                            }
                            else
                            {
                                // significa q tem mais de um campo salvo na string os separa.
                                if (dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim().Contains(";"))
                                {
                                    // a string deve ser gravada assim:
                                    // em caso de string com mais informações ela deve ser dividida por ponto e virgula, e quando a string tem mais sessões de campos e outro separador no final da
                                    // string acima deve ser criado outro split com essa string abaixo 3º elemento após o split
                                    // 1º campo = C:\Bancos\
                                    // 2º campo = C:\Bancos\
                                    // 3º campo = true
                                    //4º campo = Segue em anexo os seus boletos.
                                    //5º campo = tipo documento de compra

                                    // subsplit
                                    //6 ckMsgComplemento
                                    //7 ckBancoAutoriado
                                    //8 ckSeuNumPedNot id[7]
                                    //9 txtDiasApVenc id[8]
                                    //10 codigo do banco selecionado id[9]
                                    //11 ckAtivaFiltroBancos id[10]
                                    //12 ckJurosDiarioFixo 11

                                    string[] separar_campos = dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim().Split('|');

                                    // Splits the first '|' section on ';' into general settings
                                    // and the second into e-mail settings. A string containing ';'
                                    // but no '|' throws here. The default row inserted below
                                    // yields four general fields (two folders, True and the e-mail
                                    // text) and six e-mail fields.
                                    string[] id = separar_campos[0].Split(';');
                                    string[] id_email = separar_campos[1].Split(';');
                                    // Position 2 sets both ckOptMsg and ckMensagens, and position
                                    // 3 is the default e-mail body.
                                    if (id.Length > 1) txt_diretorio_arquivos.Text = id[0];
                                    if (id.Length > 1) txt_diretorio_pdf.Text = id[1];
                                    if (id.Length > 1) ckOptMsg.Checked = Convert.ToBoolean(id[2]);
                                    if (id.Length > 1) ckMensagens.Checked = Convert.ToBoolean(id[2]);
                                    if (id.Length > 1) txtMsgEmail.Text = id[3];

                                    // E-mail positions run in order: SMTP server, sender, port,
                                    // SSL flag, user, password.
                                    if (id_email.Length > 1) txtSmtp.Text = id_email[0];
                                    if (id_email.Length > 1) txtEmail.Text = id_email[1];
                                    if (id_email.Length > 1) txtPorta.Text = id_email[2];
                                    if (id_email.Length > 1) ckSSL.Checked = Convert.ToBoolean(id_email[3]);
                                    if (id_email.Length > 1) txtUsuario.Text = id_email[4];
                                    if (id_email.Length > 1) txtSenha.Text = id_email[5];

                                    // Each optional trailing field is read only when the split
                                    // string reaches its position. Shorter strings leave the
                                    // remaining controls at their current values.
                                    if (id.Length >= 5)
                                        cbTipoDoc.Text = id[4];

                                    if (id.Length >= 6)
                                    {
                                        // These two checkboxes decide whether
                                        // CriaMensgensEspeciais writes the complemento and
                                        // banco-autorizado lines.
                                        ckMsgComplemento.Checked = Convert.ToBoolean(id[5]);
                                        ckBancoAutoriado.Checked = Convert.ToBoolean(id[6]);
                                    }

                                    if (id.Length >= 8)
                                    {
                                        ckSeuNumPedNot.Checked = Convert.ToBoolean(id[7]);
                                    }

                                    if (id.Length >= 9)
                                    {
                                        // Sets the days that CriaMensgensEspeciais adds to the due
                                        // date in the banco-autorizado line.
                                        txtDiasApVenc.Text = id[8];
                                    }

                                    if (id.Length >= 10)
                                    {
                                        // Moves the bank list to the account whose codigo equals
                                        // the stored code.
                                        bsBancos.Position = bsBancos.Find("codigo", id[9]);
                                    }

                                    if (id.Length >= 11)
                                    {
                                        ckAtivaFiltroBancos.Checked = Convert.ToBoolean(id[10]);
                                    }

                                    if (id.Length >= 12)
                                    {
                                        ckJurosDiarioFixo.Checked = Convert.ToBoolean(id[11]);
                                    }

                                    if (id.Length >= 13)
                                    {
                                        // Sets the day count that decides which multa wording
                                        // CriaMensgensEspeciais uses.
                                        txtDiasMulta.Text = id[12];
                                    }


                                }
                                else
                                {
                                    // caso seja nulo apenas um campo preenche o fiels q nao tem mais informações
                                    txt_diretorio_arquivos.Text = dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim();
                                    // A string without ';' is one path, used for both the
                                    // remittance and the PDF folder.
                                    txt_diretorio_pdf.Text = dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim();
                                    lblNroRemessa.Text = dts3.empresa_parametro.Rows[0]["campo_valor"].ToString();
                                }
                            }
                        }

                        try
                        {
                            // Creates SISCOB\REMESSAS, SISCOB\PDF\enviar and SISCOB\PDF\enviados
                            // under the remittance folder. Verificar_PDF reads under
                            // txt_diretorio_pdf, so its folders are these same ones only when both
                            // paths are equal.
                            CaminhoExiste(Path.Combine(txt_diretorio_arquivos.Text, "SISCOB", "REMESSAS")); // diretorio destino do arquivo
                            CaminhoExiste(Path.Combine(txt_diretorio_arquivos.Text, "SISCOB", "PDF", "enviar"));
                            CaminhoExiste(Path.Combine(txt_diretorio_arquivos.Text, "SISCOB", "PDF", "enviados"));
                        }
                        catch (System.UnauthorizedAccessException ex)
                        {
                            MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        }


                        // With no bank account, the form reports the menu path and closes through
                        // the outer catch.
                        if (dtBancos.Rows.Count == 0) // SE NÃO EXISTIR NENHUMA CONTA BANCÁRIA DA ERRO 
                            throw new Exception("Contas bancárias não cadastradas, favor ir no menu Diversos->Contas Bancárias");

                        // ARQUIVO REMESSA


                        bsBancos_CurrentChanged(new object(), new EventArgs());

                    }
                    else
                    {
                        // caso nn tenha nenhum paramero salva um default para nn aparecer erro ao salvar e forçar a pessoa ir arrumar.
                        Consulta.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id, item, campo_valor, campo_string, status, usuario, grupo, tabela) VALUES(" + Empresa.ToString() + ", 55, 0,'C:\\Bancos\\;C:\\Bancos\\;True;Segue em anexo os boletos.|;;;False;;',true, 4, 1, 2)");
                        // The inserted default lets the next opening pass the parameter checks
                        // above. The user must reopen the form to load it.
                        MessageBox.Show("Parâmetros configurados com sucesso! A tela será fechada, abra novamente!", "Faltando parâmetros!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }


                    // Lists the PDFs still waiting in the "enviar" subfolder, then the remittance
                    // files.
                    delPDF delPDFf = Verificar_PDF;
                    delPDFf("enviar");

                    delArqRem delArqRemm = CarregarArquivosRemessas;
                    delArqRemm();

                    // Reports only the first invalid folder and opens the configuration tab with
                    // focus on that field.
                    if (!Directory.Exists(txt_diretorio_arquivos.Text.Trim()))
                    {
                        tabPedido.SelectedTab = tabConfig;
                        txt_diretorio_arquivos.Focus();
                        MessageBox.Show("O caminho de diretório de arquivos de remessa é inválido, verifique!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!Directory.Exists(txt_diretorio_pdf.Text.Trim()))
                    {
                        tabPedido.SelectedTab = tabConfig;
                        txt_diretorio_pdf.Focus();
                        MessageBox.Show("O caminho de diretório de arquivos pdf é inválido, verifique!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


            }
            catch (Exception ex)
            {
                // Every load failure, including the checks thrown above, ends here with the
                // message shown and the form closed.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }



            ja_carregou_tela = true;
        }

        public void CarregarFormasPagto()
        {
            dtFormasPagto.Rows.Clear();
            dtFormasPagto.Merge(Consulta.RetornaDataSet("SELECT item, descricao FROM tabelasitens  WHERE tabela_id = 25 AND item not in(1,7,9,12,13,15,16,17,18,21,22,23,24) ORDER BY descricao").Tables[0]);
            DataRow dr = dtFormasPagto.NewRow();
            // Item 0 is a synthetic "all" entry. It is added after the query rows, so it is always
            // the last entry in both combos.
            dr["item"] = 0;
            dr["descricao"] = "TODOS";
            dtFormasPagto.Rows.Add(dr);
                
            cbFormaPagto.Items.Clear();
            cbFormaPagto2.Items.Clear();
            // Both combos get only the descriptions, in the same order as dtFormasPagto, so combo
            // index i matches row i.
            for (int i = 0; i < dtFormasPagto.Rows.Count; i++)
            {
                cbFormaPagto.Items.Add(dtFormasPagto.Rows[i]["descricao"].ToString());
                cbFormaPagto2.Items.Add(dtFormasPagto.Rows[i]["descricao"].ToString());
            }

            cbFormaPagto.Text = "TODOS";
            cbFormaPagto2.Text = "TODOS";
        }
        
        /// <summary>
        /// Replaces dtEnderecoEmpresa with the address record for the current Empresa. The Clear
        /// runs on the table before it is replaced.
        /// </summary>
        private void CarregaDadosEmpresa()
        {
            sql_padrao1 sql_padrao_basico = new sql_padrao1();
            dtEnderecoEmpresa.Rows.Clear();
            dtEnderecoEmpresa = sql_padrao_.CarregaDiversos(" AND d.record_id = " + Empresa.ToString(), new List<string> { "1" });
        }

        /// <summary>
        /// Loads the row where the company is its own client. This row supplies the juros, multa,
        /// desconto and protesto defaults for CriaMensgensEspeciais and is checked in
        /// Fn_03_00_Shown.
        /// </summary>
        public void PegaDadosFinanceirosEmpresa()
        {
            comandos_sql Consulta = new comandos_sql();

            dts2.empresa_clientes.Rows.Clear();
            // Merges with preserveChanges true and MissingSchemaAction.Add, so result columns
            // missing from the typed table are added instead of dropped.
            dts2.empresa_clientes.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_clientes WHERE (empresa_id = " + Empresa.ToString() + ") AND (cliente_id = " + Empresa.ToString() + ")").Tables[0],true,MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads parameter item 55, the same item the default INSERT in Fn_03_00_Shown creates.
        /// </summary>
        public void PegaParametros()
        {
            comandos_sql Consulta = new comandos_sql();

            dts3.empresa_parametro.Rows.Clear();
            dts3.empresa_parametro.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa.ToString() + " and item = 55").Tables[0],true,MissingSchemaAction.Add);
        }

        private void VerificaLog()
        {
            gera_log = sql_padrao_.gera_log();
        }

        // mostra os parametros
        private void imgPar_Click(object sender, EventArgs e)
        {
            // Opens Fi_19_00 as a dialog with the CNPJ from settings already entered.
            financeiro.Fi_19_00 fun = new financeiro.Fi_19_00();
            fun.txtCNPJ.Text = Mestre.Properties.Settings.Default.SettingCnpj;
            fun.txtCNPJ.Tag = Mestre.Properties.Settings.Default.SettingEmpresa;

            // Sends an Enter key to the CNPJ box so the dialog loads that company before it
            // appears.
            fun.txtCNPJ_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));

            fun.ShowDialog();
            // After the dialog closes, it clears the screen, reloads the company defaults and
            // repeats the boleto search so edited parameters apply to the new messages.
            pnEditar.Visible = false;
            tbrReimprimir.Enabled = false;
            ckSelImpBoleto.Checked = false;
            
            LimparTabelas();
            limpa_campos();
            grid31.Tamanho();

            PegaDadosFinanceirosEmpresa(); // Atualiza os campos de parametros padrões finaceiros (juros, multa, desconto, comissão, etc)

            btnLocalizaBoletos_Click(new object(), new EventArgs());
        }

        // quando cancela a edição do email e msg
        private void btnFechar_Click(object sender, EventArgs e)
        {
            pnEditar.Visible = false;
        }

        //escolhe o diretório com os arquivos
        private void btnEndPDF_Click(object sender, EventArgs e)
        {
            // Starts browsing at the current PDF folder and changes the text only when the user
            // confirms.
            FolderBrowserDialog caminho = new FolderBrowserDialog();
            caminho.SelectedPath = txt_diretorio_pdf.Text;
            if (caminho.ShowDialog() == DialogResult.OK)
                txt_diretorio_pdf.Text = caminho.SelectedPath;
        }

        // escolhe o diretorio das remessas
        private void btnEndRem_Click(object sender, EventArgs e)
        {
            // Same as the PDF folder picker, but for the remittance folder.
            FolderBrowserDialog caminho = new FolderBrowserDialog();
            caminho.SelectedPath = txt_diretorio_arquivos.Text;
            if (caminho.ShowDialog() == DialogResult.OK)
                txt_diretorio_arquivos.Text = caminho.SelectedPath;
        }

        // verifica se o caminho existe senão cria
        private void CaminhoExiste(string pasta)
        {
            try
            {
                // CreateDirectory also creates any missing parent folders. Every exception is
                // swallowed, so a caller cannot tell whether creation failed.
                if (!Directory.Exists(pasta))
                    Directory.CreateDirectory(pasta);
            }
            catch { }
            
        }

        /// <summary>
        /// Lists the files in SISCOB\PDF\&lt;subdiretorio&gt; under the PDF folder into dtEmail.
        /// File names must be banco_cnpj_emissao_hora with emissao as ddMMyyyy and hora as HHmm:
        /// "B_C_01022023_0930.pdf" becomes emissao 01/02/2023 and hora 09:30. It then looks up
        /// names and e-mails by CNPJ and colours the grid.
        /// </summary>
        public void Verificar_PDF(string subdiretorio)
        {
            dtEmail.Rows.Clear();

            string cnpj;
            string nome;
            string emissao;
            string banco;
            string hora;

            StringBuilder nomes = new StringBuilder();

            int quantidade = 0;


            string pasta = Path.Combine(txt_diretorio_pdf.Text, "SISCOB", "PDF", subdiretorio);

            if (Directory.Exists(pasta))
            {
                DataRow dr;
                dtEmail.Rows.Clear();
                if (!String.IsNullOrEmpty(pasta))
                {
                    foreach (string file in Directory.GetFiles(pasta))
                    {
                        bool arq_valido = true;
                        
                        try
                        {
                            // A name with any number of parts other than four is skipped. A
                            // Substring failure on a short date or time is swallowed by the empty
                            // catch, so that file is skipped too.
                            string[] dados = Path.GetFileNameWithoutExtension(file).Split('_');
                                
                            if (dados.Length == 4)
                            {
                                // Builds a quoted, comma-separated CNPJ list such as 'C1','C2',
                                // for the name lookup. It is appended before the .pdf check, so
                                // four-part files of other types also add their CNPJ.
                                nomes.Append("'" + dados[1] + "',");
                                banco = dados[0];
                                cnpj = dados[1];
                                emissao = dados[2];
                                hora = dados[3];
                                nome = "";
                                
                                if (Path.GetExtension(file) == ".pdf")
                                {
                                    dr = dtEmail.NewRow();
                                    dr["cnpj"] = cnpj;
                                    dr["cliente"] = nome;
                                    dr["endereco"] = file;
                                    dr["dataemissao"] = emissao.Substring(0, 2) + "/" + emissao.Substring(2, 2) + "/" + emissao.Substring(4, 4);
                                    dr["enviar"] = false;
                                    dr["nlocalizado"] = arq_valido;
                                    dr["banco"] = banco;
                                    dr["hora"] = hora.Substring(0, 2) + ":" + hora.Substring(2, 2);
                                    dtEmail.Rows.Add(dr);
                                    quantidade++;
                                }
                            }
                                
                        }
                        catch { }
                    }

                    if (nomes.ToString().Trim().Length > 0)
                    {
                        // Strips the trailing comma before passing the list; the loop below then
                        // reads the matches from dtNomes.
                        BuscaNomes(nomes.ToString().Remove((nomes.Length - 1)));

                        for (int i = 0; i < dtEmail.Rows.Count; i++)
                        {
                            // Matches the trimmed CNPJ against cgc_cic and uses the first match.
                            // Rows with no match keep an empty cliente and no e-mail.
                            var res = dtNomes.Select("cgc_cic ='" + dtEmail.Rows[i]["cnpj"].ToString().Trim() + "'");
                            if (res.Length > 0)
                            {
                                string nome_ = res[0]["nome"].ToString();
                                string email = res[0]["email"].ToString().Trim();
                                dtEmail.Rows[i]["cliente"] = nome_;
                                dtEmail.Rows[i]["email"] = email;
                            }
                        }

                        // Empty e-mail turns the row red and locks its enviar checkbox, and
                        // "ARQUIVO INVÁLIDO" turns it yellow and locks it. The yellow check runs
                        // second, so a row meeting both ends up yellow.
                        for (int i = 0; i < gridEmail.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(gridEmail.Rows[i].Cells["nlocalizado"].Value))
                            {
                                if (String.IsNullOrEmpty(gridEmail.Rows[i].Cells["email"].Value.ToString()))
                                {
                                    gridEmail.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                                    gridEmail.Rows[i].Cells["enviar"].ReadOnly = true;
                                }
                                if (gridEmail.Rows[i].Cells["clienteDataGridViewTextBoxColumn"].Value.ToString() == "ARQUIVO INVÁLIDO")
                                {
                                    gridEmail.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                                    gridEmail.Rows[i].Cells["enviar"].ReadOnly = true;
                                }
                                gridEmail.EndEdit();
                            }
                        }
                    }
                }

                // Enables the file tools only when rows exist. Sending stays disabled until
                // something is marked.
                toolStripDropDownButton1.Enabled = gridEmail.Rows.Count > 0;
                tbrRemoverBoleto.Enabled = gridEmail.Rows.Count > 0;
                tbrEnviarEmail.Enabled = false;

                bsEmail.EndEdit();
                // Sorts by dataemissao and hora descending, then by banco and cliente, as the text
                // values stand.
                bsEmail.Sort = "dataemissao desc ,hora desc, banco,cliente";
                gridEmail.Tamanho();
                
                BuscaClientes(3);
                gridEmail.Tamanho();
            }
        }
    }

}
