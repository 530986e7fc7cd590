/*
 * Tests the Fn_03_00 screen end to end against the test database by reaching into its private
 * fields and event handlers through reflection. Abre opens the screen from the menu, picks a bank
 * and sets both January 2027 periods; it must run first, since C and Chama both work on the opened
 * screen. Chama runs a handler inside FechandoDialogos, so any message box is closed and its text
 * returned for the assertions. GeraRemessa chains the remittance search, the ticking of titles and
 * the generate button, then waits on the database for the counter to move. The constructor clears
 * the output folder, and Dispose puts the seed rows back so the tests can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using financeiro2;
using Mestre.classes;
using Meus_Controles;
using Xunit;

namespace tests
{
    /// <summary>
    /// Fn_03_00 (boletos and remittance files) over the seed's accounts 301 (Itaú 400), 302 (Santander 240) and
    /// 303 (Bradesco 400, issued by the bank), titles 3001-3009 due in January 2027 and folder "Bancos".
    /// </summary>
    public class Fn_03Tests : Base, IDisposable
    {
        /// <summary>
        /// Set only by Abre; C and Chama read it as their target, so before Abre they hit a null
        /// instance and reflection throws.
        /// </summary>
        private Fn_03_00 tela;

        /// <summary>
        /// Runs after Base's constructor, so the main window is already up; deleting the relative
        /// "Bancos" folder lets the Single() calls on written files see only this test's output.
        /// </summary>
        public Fn_03Tests()
        {
            if (Directory.Exists("Bancos"))
                Directory.Delete("Bancos", true);
        }

        // Puts back what the jobs change in the seed.
        public void Dispose()
        {
            // The remittance counter goes back to 10; the tests expect 10 before a generation and
            // 11 after it.
            Executa("UPDATE empresa_parametro SET campo_valor = 10 WHERE record_id = 301");
            // Row 303 goes back to remittance 5 and the others to -1, the value
            // RemessaComDadoFaltandoNaoGravaArquivo expects on a boleto that was never sent.
            Executa("UPDATE sispag SET remessa = CASE WHEN record_id = 303 THEN 5 ELSE -1 END WHERE record_id BETWEEN 301 AND 309");
            // Removes the rows that the bank-issued remittance of
            // RemessaEmitidaPeloBancoGravaBoletosEMarcaTitulos inserts for bank 237.
            Executa("DELETE FROM sispag WHERE banco = '237'");
            // The comparison is stored as the flag, so only 3003 ends up true and 3001-3002 and
            // 3004-3009 end up false.
            Executa("UPDATE titulos SET sispag = (titulo = 3003) WHERE titulo BETWEEN 3001 AND 3009");
            // Puts back the rate of 1 that ParametrosDoFi19_00MudamABusca reads in the dialog as
            // 1,0000 and changes to 3.
            Executa("UPDATE empresa_clientes SET txa_mensal_juro = 1 WHERE record_id = 400");
        }

        /// <summary>
        /// Each call makes a new comandos_sql; the values fill the statement's parameters.
        /// </summary>
        private static void Executa(string sql, params object[] valores) => new comandos_sql().RetornaUpdate(sql, valores);
        /// <summary>
        /// Only the first table of the returned DataSet is used.
        /// </summary>
        private static DataTable Consulta(string sql, params object[] valores) => new comandos_sql().RetornaDataSet(sql, valores).Tables[0];

        /// <summary>
        /// Reads any instance field of the screen, public or not, by its exact name and casts it; a
        /// wrong name gives a null FieldInfo and so a NullReferenceException.
        /// </summary>
        private T C<T>(string nome) => (T)typeof(Fn_03_00).GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(tela);

        /// <summary>
        /// With no arguments the handler gets (null, EventArgs.Empty), which fits the usual
        /// (sender, EventArgs) signature; handlers with other parameters get their own array.
        /// </summary>
        private List<string> Chama(string metodo, object[] argumentos = null, Action<Form> noDialogo = null)
        {
            MethodInfo m = typeof(Fn_03_00).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            // An exception thrown inside the handler reaches the test wrapped in a
            // TargetInvocationException, as MethodInfo.Invoke always does.
            return FechandoDialogos(() => m.Invoke(tela, argumentos ?? new object[] { null, EventArgs.Empty }), noDialogo);
        }

        private void Abre(string banco)
        {
            // Opening through the menu item runs the same path a user's click would and returns
            // the active MDI child.
            tela = (Fn_03_00)Abrir("Fn_03_00");
            BindingSource bancos = C<BindingSource>("bsBancos");
            // Moving the BindingSource is what triggers the screen's bank change, so the labels,
            // combos and the selected tab read afterwards reflect this bank.
            bancos.Position = bancos.Find("codigo", banco);
            // The chained assignment gives the titles search and the remittance search the same
            // first day of January 2027, where the seed titles fall due.
            C<DateTimePicker>("dtInicial").Value = C<DateTimePicker>("dtRemInicio").Value = new DateTime(2027, 1, 1);
            C<DateTimePicker>("dtFinal").Value = C<DateTimePicker>("dtRemFim").Value = new DateTime(2027, 1, 31);
        }

        /// <summary>
        /// Single throws when the title is missing or repeated, so each lookup also asserts exactly
        /// one row.
        /// </summary>
        private DataRow Linha(DataTable tabela, int titulo) => tabela.AsEnumerable().Single(r => Convert.ToInt32(r["titulo"]) == titulo);

        // Searches the remittance tab, ticks the titles and presses "Gerar Remessa"; returns the dialogs and the file's lines.
        private (List<string> dialogos, string[] linhas) GeraRemessa(params int[] titulos)
        {
            C<TabControl>("tabPedido").SelectedTab = C<TabPage>("tabRemessa");
            Chama("btnLocalizaBoletos_Click");
            // Ticking is done on the dataset column "selecionado", not on the grid cell.
            foreach (int titulo in titulos)
                Linha(C<dataset.dts4>("dts4").sispag, titulo)["selecionado"] = true;
            List<string> dialogos = Chama("tbrGerarRemessa_Click");
            string pasta = Path.Combine("Bancos", "SISCOB", "REMESSAS");
            // With no output folder the result is an empty array rather than an exception.
            string[] arquivos = Directory.Exists(pasta) ? Directory.GetFiles(pasta, "*.*", SearchOption.AllDirectories) : new string[0];
            // Waits up to 50 × 100 ms = 5 s, stopping as soon as a dialog has come up or the
            // counter in parameter 301 has left 10.
            for (int i = 0; i < 50 && dialogos.Count == 0 && Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE record_id = 301").Rows[0][0]) == 10; i++)
                Thread.Sleep(100);
            // Lines are returned only when exactly one file was written; zero or several files
            // give null.
            return (dialogos, arquivos.Length == 1 ? File.ReadAllLines(arquivos[0]) : null);
        }

        [Fact]
        public void AbreComContasParametrosEListasDoBanco()
        {
            Abre("341");
            // The dataset lists the four banks in code order.
            Assert.Equal(new[] { "001", "033", "237", "341" }, C<DataTable>("dtBancos").AsEnumerable().Select(r => r["codigo"].ToString()));
            Assert.Equal("341 - BANCO ITAU SA", C<ComboBox>("comboBancos").Text);
            // Remittance number 10 is the seed counter that Dispose restores; the layout, issuer
            // and wallet come from the selected account.
            Assert.Equal(new[] { "10", "400", "Cliente", "109" }, new[] { C<Label>("lblNroRemessa").Text, C<Label>("lblLayout").Text, C<Label>("lblQuemEmite").Text, C<ComboBox>("comboCarteira").Text });
            Assert.NotNull(C<PictureBox>("picLogo").Image);
            Assert.True(C<PictureBox>("imgPar").Visible);
            Assert.True(Directory.Exists(Path.Combine("Bancos", "SISCOB", "PDF", "enviados")));
            // The first instruction list holds as many rows as the instruction table built for
            // bank 341.
            Assert.Equal(new ocorrencia_sispag("341").dtInstrucoes.Rows.Count, C<DataTable>("dtInstr1").Rows.Count);

            // Santander: CNAB240 issued by the company; Bradesco: the bank issues, so the remittance tab comes up.
            C<BindingSource>("bsBancos").Position = C<BindingSource>("bsBancos").Find("codigo", "033");
            Assert.Equal(new[] { "240", "Cliente", "4321", "1234567" }, new[] { C<Label>("lblLayout").Text, C<Label>("lblQuemEmite").Text, C<ComboBox>("comboAgencias").Text, C<ComboBox>("comboContas").Text });
            C<BindingSource>("bsBancos").Position = C<BindingSource>("bsBancos").Find("codigo", "237");
            Assert.Equal("Banco", C<Label>("lblQuemEmite").Text);
            Assert.Same(C<TabPage>("tabRemessa"), C<TabControl>("tabPedido").SelectedTab);
        }

        [Fact]
        public void AgenciaECarteiraComDuasLinhasMostradasEBuscadas()
        {
            // Itaú has branches 1234 and 5678; 5678's account 56789 has wallets 109 and 112.
            Abre("341");
            // Each combo defaults to its first entry: the first branch, its account and that
            // account's first wallet.
            Assert.Equal(new[] { "1234", "12345", "109" }, new[] { "comboAgencias", "comboContas", "comboCarteira" }.Select(c => C<ComboBox>(c).Text));
            C<ComboBox>("comboAgencias").SelectedIndex = 1;
            // Choosing branch index 1 reloads the accounts and wallets for that branch.
            Assert.Equal(new[] { "5678", "56789", "109" }, new[] { "comboAgencias", "comboContas", "comboCarteira" }.Select(c => C<ComboBox>(c).Text));

            var (dialogos, linhas) = GeraRemessa(3008);
            // After the branch change the remittance search returns only 3008, so branch and
            // account act as filters.
            Assert.Equal(new[] { 3008 }, C<dataset.dts4>("dts4").sispag.AsEnumerable().Select(r => Convert.ToInt32(r["titulo"])));
            Assert.Empty(dialogos);
            // Files are filed by bank, then "branch-account", then wallet.
            Assert.True(Directory.Exists(Path.Combine("Bancos", "SISCOB", "REMESSAS", "341 - BANCO ITAU SA", "5678-56789", "109")));
        }

        [Fact]
        public void SemParametroCriaOPadraoEFecha()
        {
            // Without row 301 the screen must build a default parameter instead of opening.
            Executa("DELETE FROM empresa_parametro WHERE record_id = 301");
            try
            {
                // Opening is wrapped in FechandoDialogos because the screen shows a message box
                // and then closes itself.
                List<string> dialogos = FechandoDialogos(() => Abrir("Fn_03_00"));
                Assert.Contains("Parâmetros configurados com sucesso! A tela será fechada, abra novamente!", dialogos);
                Assert.DoesNotContain(Mestre.Ge_00_00.mestre.MdiChildren, f => f is Fn_03_00);
                // The default created for item 55 is a semicolon-separated string with a "|" part.
                Assert.Equal(@"C:\Bancos\;C:\Bancos\;True;Segue em anexo os boletos.|;;;False;;", Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = 1 AND item = 55").Rows[0][0]);
            }
            finally
            {
                // Deleting by company and item also removes the default row created above,
                // whatever record_id it got, before the seed row is inserted again.
                Executa("DELETE FROM empresa_parametro WHERE empresa_id = 1 AND item = 55");
                // Reinserted with record_id 301 and counter 10, as Dispose and the other tests
                // expect.
                Executa("INSERT INTO empresa_parametro (record_id, empresa_id, item, campo_valor, campo_string, status) VALUES (301, 1, 55, 10, " +
                    "'Bancos;Bancos;True;Segue em anexo os boletos.;DM;False;False;False;0;341;False;False;0|smtp.exemplo.com.br;boletos@exemplo.com.br;587;True;boletos;senha', true)");
            }
        }

        [Fact]
        public void TitulosComValoresDoClienteOuDaEmpresa()
        {
            Abre("341");
            Chama("btnLocalizar_Click");
            DataTable titulos = C<dataset.dts4>("dts4").titulos;
            // Integer division keeps 3001 to 3009 only, e.g. 3009 / 1000 = 3 while 4001 / 1000 =
            // 4.
            Assert.Equal(9, titulos.AsEnumerable().Count(r => Convert.ToInt32(r["titulo"]) / 1000 == 3));
            // The total is formatted "n2" under the pt-BR culture set in Base, so it has a comma
            // for decimals.
            Assert.Equal(titulos.AsEnumerable().Sum(r => Convert.ToDecimal(r["valor"])).ToString("n2"), C<Label>("lblTotal").Text);
            // 3001: the client's own 3% a month on 1000,00, fine 2% and discount 5,00; protest 2 (working days) becomes Itaú's 82.
            DataRow proprio = Linha(titulos, 3001);
            // For 3001, 3% of 1000,00 gives 30,00 and a 2% fine gives 20,00, read as pt-BR
            // strings.
            Assert.Equal(new object[] { "1", "30,00", "2", "20,00", "1", "5,0000", "2", "3", "1", "30" }, new[] { "codigo_juro", "txa_mensal_juro", "redespacho", "iss",
                "codigo_desconto", "txa_mensal_desconto", "codigo_protesto", "nro_dias_protesto", "cod_dias_baixa", "dias_baixa" }.Select(c => proprio[c].ToString()));
            // 3002: no settings of its own, so the company's: code 2 at 1% a month on 500,00 is 0,17 a day, fine 2%, protest after 5 calendar days.
            DataRow padrao = Linha(titulos, 3002);
            // For 3002, 500,00 × 1% ÷ 30 = 0,1666…, shown as 0,17; a 2% fine on 500,00 gives
            // 10,00.
            Assert.Equal(new object[] { "1", "0,17", "2", "10,00", "1", "0,0000", "1", "5", "2", "0" }, new[] { "codigo_juro", "txa_mensal_juro", "redespacho", "iss",
                "codigo_desconto", "txa_mensal_desconto", "codigo_protesto", "nro_dias_protesto", "cod_dias_baixa", "dias_baixa" }.Select(c => padrao[c].ToString()));
            Assert.Contains("JUROS DE MORA DE R$ 30,00 POR DIA CORRIDO.", proprio["instrucoes1"].ToString());
            Assert.Contains("PROTESTAR 5 DIAS CORRIDOS  APÓS O VENCIMENTO.", padrao["instrucoes1"].ToString());
            Grid3 grid = C<Grid3>("grid31");
            // Only 3003 is painted red; it is the one title whose seed flag sispag is true.
            Assert.Equal(new[] { 3003 }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.DefaultCellStyle.BackColor == System.Drawing.Color.Red)
                .Select(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["titulo"])));

            Chama("ckSelTitulos_Click");
            // After select-all, the count equals every row and the selected total equals the full
            // total.
            Assert.Equal(new[] { titulos.Rows.Count.ToString(), C<Label>("lblTotal").Text }, new[] { C<Label>("lblQtde").Text, C<Label>("lblTotalSel").Text });
            grid.CurrentCell = grid.Rows[grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["titulo"]) == 3001).Index].Cells[1];
            // The handler is given column 1 of the 3001 row, which loads that title's messages
            // into dtMensagens.
            Chama("grid31_CellClick", new object[] { null, new DataGridViewCellEventArgs(1, grid.CurrentCell.RowIndex) });
            Assert.Equal(new[] { "BANCO AUTORIZADO A RECEBER ATÉ 10/01/2027", "REFERENTE A PEDIDO 3001" },
                C<DataTable>("dtMensagens").AsEnumerable().Select(r => r["mensagem"].ToString()));

            // By order number; and a payment form with the bank filter no longer breaks the SQL.
            C<RadioButton>("rbBolPedido").Checked = true;
            C<TextBox>("txtPesqPedido").Text = "3002";
            Chama("btnLocalizar_Click");
            // The order-number search returns only order 3002.
            Assert.Equal(3002, Convert.ToInt32(titulos.Rows.Cast<DataRow>().Single()["titulo"]));
            C<CheckBox>("ckAtivaFiltroBancos").Checked = true;
            C<ComboBox>("cbFormaPagto").Text = "BOLETO";
            Chama("btnLocalizar_Click");
            // The BOLETO payment form together with the bank filter returns no rows.
            Assert.Empty(titulos.Rows);
        }

        [Fact]
        public void BoletosDaRemessaComRestricoes()
        {
            Abre("341");
            C<TabControl>("tabPedido").SelectedTab = C<TabPage>("tabRemessa");
            Chama("btnLocalizaBoletos_Click");
            DataTable sispag = C<dataset.dts4>("dts4").sispag;
            // The remittance search lists 3001, 3002, 3004 and 3005; 3003 appears only under the
            // already generated remittances searched below.
            Assert.Equal(new[] { 3001, 3002, 3004, 3005 }, sispag.AsEnumerable().Select(r => Convert.ToInt32(r["titulo"])).OrderBy(t => t));
            // Title 3004 carries the error text and is the red row asserted below; 3001 has an
            // empty error.
            Assert.Equal("Protesto sem dias", Linha(sispag, 3004)["erros_sispag"]);
            Assert.Equal("", Linha(sispag, 3001)["erros_sispag"]);
            // Each title's protest setting becomes a bank instruction: "82" for 3001 and "81" for
            // 3002 and 3004.
            Assert.Equal(new[] { "82", "81", "81" }, new[] { 3001, 3002, 3004 }.Select(t => Linha(sispag, t)["instrucao1"].ToString()));
            Assert.Equal(new[] { 3004 }, C<Grid3>("gridRemessa").Rows.Cast<DataGridViewRow>().Where(r => r.DefaultCellStyle.BackColor == System.Drawing.Color.Red)
                .Select(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["titulo"])));
            // Generation stays enabled though one row has an error.
            Assert.True(C<ToolStripButton>("tbrGerarRemessa").Enabled);
            // Without the company's row: one message and the parameter screen, whose own search reads the row again; no slip is worked out twice.
            var juros = sispag.AsEnumerable().ToDictionary(r => r["titulo"].ToString(), r => r["txa_mensal_juro"].ToString());
            C<dataset.dts2>("dts2").empresa_clientes.Clear();
            // Searching again with the client table emptied gives exactly one message of this
            // text.
            Assert.Single(Chama("btnLocalizaBoletos_Click"), d => d == "Parâmetros financeiros do cliente não configurados corretamente! Verifique!");
            // The rates are compared with the snapshot taken before the table was emptied.
            Assert.Equal(juros, sispag.AsEnumerable().ToDictionary(r => r["titulo"].ToString(), r => r["txa_mensal_juro"].ToString()));

            C<RadioButton>("rbRemGeradas").Checked = true;
            Chama("btnLocalizaBoletos_Click");
            // Under the already generated filter only 3003 comes back.
            Assert.Equal(3003, Convert.ToInt32(sispag.Rows.Cast<DataRow>().Single()["titulo"]));
            C<RadioButton>("rbBolPorPed").Checked = true;
            // Choosing the by-order filter shows the order text box.
            Assert.True(C<TextBox>("txtPedidoPesqBoleto").Visible);
            C<TextBox>("txtPedidoPesqBoleto").Text = "3003";
            Chama("btnLocalizaBoletos_Click");
            Assert.Single(sispag.Rows);

            // Bradesco, issued by the bank: the open titles of the period, protest code 2 of client 301 is instruction 06.
            C<BindingSource>("bsBancos").Position = C<BindingSource>("bsBancos").Find("codigo", "237");
            C<RadioButton>("rbVencimentoRemessa").Checked = true;
            Chama("btnLocalizaBoletos_Click");
            // The bank-issued mode lists all nine titles of the period, not only those flagged for
            // a remittance.
            Assert.Equal(9, sispag.AsEnumerable().Count(r => Convert.ToInt32(r["titulo"]) / 1000 == 3));
            // The instruction is read as the two-character string "06".
            Assert.Equal("06", Linha(sispag, 3001)["instrucao1"]);
        }

        [Fact]
        public void RemessaItau400GravadaEAbertaNoVisualizador()
        {
            Abre("341");
            var (dialogos, linhas) = GeraRemessa(3001, 3002);

            Assert.Empty(dialogos);
            // Every line of the 400-column layout is exactly 400 characters long.
            Assert.All(linhas, l => Assert.Equal(400, l.Length));
            // The first characters of the lines spell "0119": one "0" line, two "1" lines for the
            // two titles and one "9" line.
            Assert.Equal("0119", string.Concat(linhas.Select(l => l[0])));
            string detalhe = linhas[1];
            // Offsets are 0-based, so Substring(62, 8) is columns 63-70; "100127" is 10/01/2027 as
            // ddMMyy and "0000000100000" is 1000,00 in 13 digits with two implied decimals.
            Assert.Equal(new[] { "00003001", "01", "3001      ", "100127", "0000000100000", "82", "03" },
                new[] { detalhe.Substring(62, 8), detalhe.Substring(108, 2), detalhe.Substring(110, 10), detalhe.Substring(120, 6), detalhe.Substring(126, 13), detalhe.Substring(156, 2), detalhe.Substring(391, 2) });
            Assert.Equal("CLIENTE JUROS PROPRIOS LTDA", detalhe.Substring(234, 30).Trim());
            // Both boletos, the parameter and the label all move from 10 to 11.
            Assert.Equal(new[] { 11, 11 }, Consulta("SELECT remessa FROM sispag WHERE record_id IN (301, 302)").AsEnumerable().Select(r => Convert.ToInt32(r[0])));
            Assert.Equal(11, Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE record_id = 301").Rows[0][0]));
            Assert.Equal("11", C<Label>("lblNroRemessa").Text);

            // The tree mirrors the folder path: bank, branch-account, wallet, then the file.
            TreeNode arquivo = C<TreeView>("tvBancos").Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            Assert.Equal("341 - BANCO ITAU SA", C<TreeView>("tvBancos").Nodes[0].Text);
            // Clicking the file node reads the file back into dtRemessas and loads the report
            // viewer.
            Chama("tvBancos_NodeMouseClick", new object[] { null, new TreeNodeMouseClickEventArgs(arquivo, MouseButtons.Left, 1, 0, 0) });
            DataTable lidos = C<DataTable>("dtRemessas");
            Assert.Equal(new[] { "3001", "3002" }, lidos.AsEnumerable().Select(r => r["seu_numero"].ToString()));
            Assert.Equal(new object[] { "3001/31", 1000.0, new DateTime(2027, 1, 10), "01-Entrada de título" },
                new[] { "nota", "valor", "vencimento", "ocorrencia" }.Select(c => lidos.Rows[0][c]));
            Assert.IsType<Fn_03_10>(C<CrystalDecisions.Windows.Forms.CrystalReportViewer>("crv").ReportSource);
        }

        [Fact]
        public void RemessaSantander240GravadaELida()
        {
            Abre("033");
            var (dialogos, linhas) = GeraRemessa(3006, 3007);

            Assert.Empty(dialogos);
            // Two titles with three segments each make six lines, and the remaining four lines
            // bring the file to ten.
            Assert.Equal(10, linhas.Length);
            Assert.All(linhas, l => Assert.Equal(240, l.Length));
            Assert.Equal("PQRPQR", string.Concat(linhas.Skip(2).Take(6).Select(l => l[13])));
            // The due date is 19/01/2027 as ddMMyyyy, and 700,00 is written in 15 digits with two
            // implied decimals.
            Assert.Equal(new[] { "19012027", "000000000070000" }, new[] { linhas[2].Substring(77, 8), linhas[2].Substring(85, 15) });
            Assert.Equal(new[] { 11, 11 }, Consulta("SELECT remessa FROM sispag WHERE record_id IN (306, 307)").AsEnumerable().Select(r => Convert.ToInt32(r[0])));

            string arquivo = Directory.GetFiles(Path.Combine("Bancos", "SISCOB", "REMESSAS"), "*.REM", SearchOption.AllDirectories).Single();
            // The arguments are the file path, the bank code and the bank name.
            Chama("AbrirRelatorioArquivo", new object[] { arquivo, "033", "SANTANDER" });
            DataTable lidos = C<DataTable>("dtRemessas");
            Assert.Equal(new object[] { "3006", 600.0, "3006/36", "CLIENTE PADRAO DA EMPRESA ME" }, new[] { "seu_numero", "valor", "nota", "nome" }.Select(c => lidos.Rows[1][c]));
            Assert.Equal(2, lidos.Rows.Count);
        }

        [Fact]
        public void RemessaComDadoFaltandoNaoGravaArquivo()
        {
            Abre("341");
            var (dialogos, linhas) = GeraRemessa(3005);

            // Carriage returns are dropped so the message matches whatever line ending the
            // platform uses.
            Assert.Equal("Erros ao montar o arquivo de remessa:\nTítulo 3005: falta CEP do pagador.\n", dialogos.Single().Replace("\r", ""));
            // No file is written when a title lacks data.
            Assert.Null(linhas);
            Assert.Equal(-1, Convert.ToInt32(Consulta("SELECT remessa FROM sispag WHERE record_id = 305").Rows[0][0]));
            // The counter stays at 10 when generation fails.
            Assert.Equal(10, Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE record_id = 301").Rows[0][0]));
            // Another boleto ticked and the file made again: number 11 for the file name, the boleto and parameter 55.
            DataTable sispag = C<dataset.dts4>("dts4").sispag;
            Linha(sispag, 3005)["selecionado"] = false;
            Linha(sispag, 3001)["selecionado"] = true;
            // A second generation with another ticked boleto raises no dialog.
            Assert.Empty(Chama("tbrGerarRemessa_Click"));
            // Waits up to 5 s for the counter to reach 11.
            for (int i = 0; i < 50 && Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE record_id = 301").Rows[0][0]) == 10; i++)
                Thread.Sleep(100);
            // The file name ends with the new number 11, padded to four digits.
            Assert.EndsWith("0011.REM", Directory.GetFiles(Path.Combine("Bancos", "SISCOB", "REMESSAS"), "*.REM", SearchOption.AllDirectories).Single());
            // The boleto row and the parameter both hold 11.
            Assert.Equal(new[] { 11, 11 }, new[] { "SELECT remessa FROM sispag WHERE record_id = 301", "SELECT campo_valor FROM empresa_parametro WHERE record_id = 301" }.Select(q => Convert.ToInt32(Consulta(q).Rows[0][0])));
        }

        [Fact]
        public void RemessaEmitidaPeloBancoGravaBoletosEMarcaTitulos()
        {
            Abre("237");
            var (dialogos, linhas) = GeraRemessa(3001, 3002);

            Assert.Empty(dialogos);
            // Four lines: one per title plus two more.
            Assert.Equal(4, linhas.Length);
            // These rows are new sispag rows for bank 237 stamped with remittance 11; Dispose
            // deletes them.
            Assert.Equal(new[] { "3001", "3002" }, Consulta("SELECT titulo, remessa FROM sispag WHERE banco = '237' AND remessa = 11 ORDER BY titulo").AsEnumerable().Select(r => r[0].ToString()));
            // Waits up to 5 s until both titles are flagged.
            for (int i = 0; i < 50 && Consulta("SELECT 1 FROM titulos WHERE titulo IN (3001, 3002) AND sispag").Rows.Count < 2; i++)
                Thread.Sleep(100);
            Assert.Equal(2, Consulta("SELECT 1 FROM titulos WHERE titulo IN (3001, 3002) AND sispag").Rows.Count);

            string arquivo = Directory.GetFiles(Path.Combine("Bancos", "SISCOB", "REMESSAS"), "*.REM", SearchOption.AllDirectories).Single();
            Chama("AbrirRelatorioArquivo", new object[] { arquivo, "237", "BRADESCO" });
            // The first row read back carries the seed branch, the account and title 3001 as its
            // own number.
            Assert.Equal(new object[] { "1111", "7654321", "3001" }, new[] { "agencia", "conta", "seu_numero" }.Select(c => C<DataTable>("dtRemessas").Rows[0][c]));
        }

        [Fact]
        public void EmailListaPDFsEEscolheEndereco()
        {
            string pasta = Path.Combine("Bancos", "SISCOB", "PDF", "enviar");
            Directory.CreateDirectory(pasta);
            // The grid reads the CNPJ from the second field of each PDF name; the files are left
            // empty because only their names are used.
            foreach (string arquivo in new[] { "341_30130130000101_13122026_1030.pdf", "341_30330330000103_13122026_1100.pdf", "341_30230230000102_12122026_0900.pdf" })
                File.WriteAllText(Path.Combine(pasta, arquivo), "");
            Abre("341");
            C<TabControl>("tabPedido").SelectedTab = C<TabPage>("tabEmail");
            Grid3 grid = C<Grid3>("gridEmail");
            Func<string, DataGridViewRow> linha = cnpj => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cNPJDataGridViewTextBoxColumn"].Value.ToString() == cnpj);
            // One grid row per PDF in the folder.
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(new[] { "CLIENTE JUROS PROPRIOS LTDA", "financeiro@juros.com.br" }, new[] { "clienteDataGridViewTextBoxColumn", "email" }.Select(c => linha("30130130000101").Cells[c].Value.ToString()));
            // The row for CNPJ 30230230000102 is painted red.
            Assert.Equal(System.Drawing.Color.Red, linha("30230230000102").DefaultCellStyle.BackColor);
            grid.Sort(grid.Columns["cNPJDataGridViewTextBoxColumn"], System.ComponentModel.ListSortDirection.Descending);
            // Sorting by the CNPJ column in descending order reverses the listing.
            Assert.Equal(new[] { "30330330000103", "30230230000102", "30130130000101" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cNPJDataGridViewTextBoxColumn"].Value.ToString()));

            // Two addresses: the picker offers both and the chosen one goes to the cell, though a
            // double-click by mouse first tries to open the cell's editor.
            grid.CurrentCell = linha("30330330000103").Cells["email"];
            // Starts editing the cell, as a mouse double-click would, before the handler runs.
            grid.BeginEdit(false);
            List<string> vistos = new List<string>();
            // The event arguments name column 8 of the current row; the callback works the picker
            // dialog while it is open.
            Chama("gridEmail_CellDoubleClick", new object[] { null, new DataGridViewCellEventArgs(8, grid.CurrentCell.RowIndex) }, dialogo =>
            {
                ListBox lista = dialogo.Controls.OfType<ListBox>().Single();
                vistos.AddRange(lista.Items.Cast<string>());
                // Index 1 picks the second address, which is then written to the cell.
                lista.SelectedIndex = 1;
                dialogo.Controls.OfType<Button>().Single(b => b.Text == "Escolher").PerformClick();
            });
            Assert.Equal(new[] { "boletos@semdias.com.br", "contas@semdias.com.br" }, vistos);
            Assert.Equal("contas@semdias.com.br", linha("30330330000103").Cells["email"].Value);
        }

        [Fact]
        public void ParametrosDoFi19_00MudamABusca()
        {
            Abre("341");
            string juros_antes = null;
            Chama("imgPar_Click", null, dialogo =>
            {
                // The third TextBox of the dialog holds the rate, which reads 1,0000 before the
                // change.
                TextBox juros = dialogo.Controls.OfType<TextBox>().ElementAt(2);
                juros_antes = juros.Text;
                juros.Text = "3";
                // The dialog's only button is pressed to apply the new rate.
                dialogo.Controls.OfType<Button>().Single().PerformClick();
            });
            Assert.Equal("1,0000", juros_antes);
            Chama("btnLocalizar_Click");
            // With the rate at 3, title 3002 gets 500,00 × 3% ÷ 30 = 0,50 a day.
            Assert.Equal("0,50", Linha(C<dataset.dts4>("dts4").titulos, 3002)["txa_mensal_juro"].ToString());
        }
    }
}
