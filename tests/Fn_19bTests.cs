/*
 * Drives the PDV form Fn_19_00 through its closed-sale buttons on orders 5501 to 5503, then checks
 * the forms it opens, the printer file and the database rows it writes or undoes. Each test opens
 * an order through AbrePedido, which types the number into the lookup box as a user would, and
 * reaches private handlers by reflection through Chama. Forms opened by a test stay open until
 * Dispose closes every one except the main window, so Aberta, which takes the newest open form of
 * a type, sees the current test's form. Valor reads single values from the database for the
 * assertions.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using financeiro2;
using Mestre;
using Mestre.classes;
using Mestre.Properties;
using Xunit;

namespace tests
{
    /// <summary>
    /// The PDV's jobs on its closed seed sales (db/seed.sql, Fn_19_00 PDV's closed sales): 5501 and 5502 closed
    /// without coupon (5502 is the one reversed), 5503 with a CF-e coupon.
    /// </summary>
    public class Fn_19bTests : Base, IDisposable
    {
        private readonly comandos_sql Consulta = new comandos_sql();

        private Fn_19_00 AbrePedido(int pedido, Fn_19_00 pdv = null)
        {
            // Clears the order's in-use mark first, so a mark left by an earlier test does not
            // affect this load; @p0 is bound to pedido.
            Consulta.RetornaUpdate("UPDATE pedido SET em_uso = false WHERE empresa_id = 1 AND uso = 1 AND pedido = @p0", pedido);
            // A PDV passed in is reused, so one test can move between orders in the same window;
            // otherwise a new PDV is opened.
            pdv = pdv ?? AbrePdv();
            pdv.txt_loc_pedido.Text = pedido.ToString();
            // Calls the key handler directly with Tab, the path taken when leaving the lookup box;
            // DoEvents then runs the window messages the load queued.
            pdv.txt_loc_pedido_PreviewKeyDown(pdv, new PreviewKeyDownEventArgs(Keys.Tab));
            Application.DoEvents();
            return pdv;
        }

        private static Fn_19_00 AbrePdv()
        {
            Abrir("Fn_19_00");
            // The PDV is reached through its static instance field, not through the value Abrir
            // returns.
            return Fn_19_00.fn_19_00;
        }

        private static object Chama(object alvo, string metodo, params object[] argumentos)
        {
            // Finds instance methods by name, private ones included; a name that matches no method
            // gives null and a NullReferenceException, and overloads sharing the name make
            // GetMethod throw.
            return alvo.GetType().GetMethod(metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(alvo, argumentos);
        }

        private static T Aberta<T>() where T : Form
        {
            // LastOrDefault gives the most recently opened form of type T, or null if none is
            // open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        private object Valor(string sql, params object[] valores)
        {
            // First column of the first row; an empty result throws instead of returning null.
            return Consulta.RetornaDataSet(sql, valores).Tables[0].Rows[0][0];
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms during the loop; the main window stays so later tests can open
            // forms in it.
            foreach (Form tela in Application.OpenForms.Cast<Form>().Where(f => f != Ge_00_00.mestre).ToList())
                tela.Dispose();
        }

        [Fact]
        public void CupomAbreANotaComOsTotaisDoPedidoELimpaOPdvAoFechar()
        {
            Fn_19_00 pdv = AbrePedido(5501);
            // Emitting the coupon opens the CF-e window, which the test reaches through its static
            // instance.
            Chama(pdv, "btn_emitir_cupom_Click", pdv, EventArgs.Empty);
            nota.Nt_02_00 cfe = nota.Nt_02_00.nt_02_00;
            Application.DoEvents();
            Assert.Equal("Emissão de CF-e", cfe.Text);
            Assert.Equal("77,30", cfe.txtTotalNota.Text);
            Assert.Equal("0,00", cfe.txtDesconto.Text);
            Assert.False(cfe.txtTotalNota.Enabled);
            // The payment terms of the order's titles are written into the additional-data text.
            Assert.Contains("Pagamento:BOLETO-Parc:2-Venc:12/02/2027-Valor:20,00", cfe.txtDadosAdicionais.Text);
            // Closing the CF-e window is what empties the PDV's item grid and frees the order,
            // both checked next.
            cfe.Close();
            Assert.Equal(0, pdv.dtItens.Rows.Count);
            Assert.False(Convert.ToBoolean(Valor("SELECT em_uso FROM pedido WHERE empresa_id = 1 AND uso = 1 AND pedido = 5501")));

        }

        [Fact]
        public void NfceQuandoOParametro78Pede()
        {
            Fn_19_00 pdv = AbrePedido(5501);
            // Setting emissor_cupom to 1 makes the same button open the NFC-e window instead of
            // the CF-e one.
            pdv.emissor_cupom = 1;
            Chama(pdv, "btn_emitir_cupom_Click", pdv, EventArgs.Empty);
            Application.DoEvents();
            Assert.Equal("Emissão de NFC-e", nota.Nt_08_00.nt_08_00.Text);
            Assert.Equal("77,30", nota.Nt_08_00.nt_08_00.txtTotalNota.Text);
        }

        [Fact]
        public void ImprimeORelatorioDoPedidoOuOComprovanteNaImpressora()
        {
            // The printer setting is a file path here; deleting it first makes the file hold only
            // this test's output.
            File.Delete(Settings.Default.SettingImpressora);
            Fn_19_00 pdv = AbrePedido(5501);
            Chama(pdv, "btnImprimir_Click", pdv, EventArgs.Empty);
            string relatorio = File.ReadAllText(Settings.Default.SettingImpressora, System.Text.Encoding.GetEncoding(850));
            Assert.Contains("PEDIDO_ITEM", relatorio);
            Assert.Contains("CAFE TORRADO 500G", relatorio);

            // Parameter 68: the non-fiscal printer.
            typeof(Fn_19_00).GetField("imprimir_imp_nao_fiscal", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pdv, true);
            Chama(pdv, "btnImprimir_Click", pdv, EventArgs.Empty);
            // The second print is appended to the same file, so the text after the report's length
            // is the receipt, split into its lines.
            string[] cupom = File.ReadAllText(Settings.Default.SettingImpressora, System.Text.Encoding.GetEncoding(850)).Substring(relatorio.Length).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Contains("PEDIDO: 5501                    12/12/2026 10:00", cupom);
            Assert.Contains("TOTAL                                      77,30", cupom);
            Assert.Contains("BOLETO 2/2 12/02/2027                      20,00", cupom);
            // Every receipt line fits in 48 columns.
            Assert.True(cupom.All(l => l.Length <= 48));
        }

        [Fact]
        public void EstornoDesfazOQueFecharVendaGravouEOCancelamentoAbreACfe()
        {
            Fn_19_00 pdv = AbrePedido(5502);
            // Stock signature: quantities of products 5501 and 5502 in code order, then lot 550's
            // quantity, as one string to compare before and after.
            Func<string> estoque = () => Valor("SELECT string_agg(quantidade::text, ' ' ORDER BY codigo) FROM estoque WHERE codigo IN ('5501', '5502')").ToString()
                + " " + Valor("SELECT quantidade FROM produtos_lote WHERE record_id = 550");
            // Ledger signature: counts of corrente rows, of their contrapartida rows and of
            // titulos for order 5502, then each caixa_movimento as tipo:valor.
            Func<string> livros = () => Valor("SELECT (SELECT count(*) FROM corrente WHERE pedido = 5502) || ' ' || " +
                "(SELECT count(*) FROM contrapartida WHERE nrocomum IN (SELECT nrocomum FROM corrente WHERE pedido = 5502)) || ' ' || " +
                "(SELECT count(*) FROM titulos WHERE pedido = 5502) || ' ' || (SELECT string_agg(tipo || ':' || valor, ' ') FROM caixa_movimento WHERE pedido = 5502)").ToString();
            string estoque_vendido = estoque();
            // While sold, order 5502 has 4 ledger rows, 8 counterparts, 2 titles and three cash
            // movements.
            Assert.Equal("4 8 2 1:37.3 6:20 6:20", livros());

            Chama(pdv, "btn_cancelar_cupom_Click", pdv, EventArgs.Empty);
            Application.DoEvents();
            string estoque_estornado = estoque();
            Assert.NotEqual(estoque_vendido, estoque_estornado);
            // After the reversal the ledger rows and titles are gone and one cash movement of type
            // 1 for 77.3 is left.
            Assert.Equal("0 0 0 1:77.3", livros());
            // EstornoConcluido reloaded the order, open again.
            Assert.False(Convert.ToBoolean(pdv.dtPedido.Rows[0]["situacao"]));
            Assert.Equal(2, pdv.dtItens.Rows.Count);

            // Closed again by "Fechar Venda" (SalvarDados) and reversed again: back to the reversed state.
            Chama(pdv, "btn_fechar_venda_Click", pdv, EventArgs.Empty);
            Assert.Equal(estoque_vendido, estoque());
            Assert.NotEqual("0 0 0 1:77.3", livros());
            // The second reversal must give exactly the stock and ledger of the first one, so
            // repeated close and reverse cycles leave no drift.
            pdv = AbrePedido(5502, pdv);
            Chama(pdv, "btn_cancelar_cupom_Click", pdv, EventArgs.Empty);
            Assert.Equal(estoque_estornado, estoque());
            Assert.Equal("0 0 0 1:77.3", livros());

            // With a coupon the button cancels it in the CF-e window.
            pdv = AbrePedido(5503, pdv);
            Chama(pdv, "btn_cancelar_cupom_Click", pdv, EventArgs.Empty);
            // For an order with a coupon, the button sets direct cancellation on the CF-e window
            // before its messages run.
            Assert.True(nota.Nt_02_00.nt_02_00.cancelamento_direto);
            Application.DoEvents();
            Assert.Equal("Cancelamento de CF-e", nota.Nt_02_00.nt_02_00.Text);
        }

        [Fact]
        public void ListaDePedidosCarregaOEscolhidoNoPdv()
        {
            Fn_19_00 pdv = AbrePdv();
            Chama(pdv, "btnLocalizaPedido_Click", pdv, EventArgs.Empty);
            Fn_19_10 lista = Aberta<Fn_19_10>();
            DataGridView grid = (DataGridView)lista.Controls.Find("gridPedidos", true)[0];
            // Picks the row for order 5501 by its pedido cell and makes it current before the
            // double-click, which loads the order in the PDV and closes the list.
            DataGridViewRow linha = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["pedido"].Value.ToString() == "5501");
            grid.CurrentCell = linha.Cells[0];
            Chama(lista, "gridPedidos_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, linha.Index));
            Assert.Equal(5501, Convert.ToInt32(pdv.dtPedido.Rows[0]["pedido"]));
            Assert.Equal(2, pdv.dtItens.Rows.Count);
            Assert.True(lista.IsDisposed);

            // An order another session holds stays marked when this PDV moves on to another one.
            AbrePedido(5503, pdv);
            // Marks 5501 in use as if another session held it; this PDV then tries to open it and
            // moves on to 5503, and the mark must stay, since this PDV never held it.
            Consulta.RetornaUpdate("UPDATE pedido SET em_uso = true WHERE empresa_id = 1 AND uso = 1 AND pedido = 5501");
            pdv.txt_loc_pedido.Text = "5501";
            pdv.txt_loc_pedido_PreviewKeyDown(pdv, new PreviewKeyDownEventArgs(Keys.Tab));
            AbrePedido(5503, pdv);
            Assert.True(Convert.ToBoolean(Valor("SELECT em_uso FROM pedido WHERE empresa_id = 1 AND uso = 1 AND pedido = 5501")));
            // Frees both orders so later tests start with them unmarked.
            Consulta.RetornaUpdate("UPDATE pedido SET em_uso = false WHERE empresa_id = 1 AND uso = 1 AND pedido IN (5501, 5503)");
        }

        [Fact]
        public void CarneComOsTitulosDoPedido()
        {
            Fn_19_00 pdv = AbrePedido(5501);
            Chama(pdv, "btn_emitir_carne_Click", pdv, EventArgs.Empty);
            // The carnê report is taken as the source of the newest Crystal viewer among the main
            // window's MDI children.
            ReportDocument carne = (ReportDocument)Ge_00_00.mestre.MdiChildren.SelectMany(f => f.Controls.OfType<CrystalReportViewer>()).Last().ReportSource;
            Assert.IsType<Fn_18_01>(carne);
            Assert.Equal(new[] { 5501, 5502 }, carne.Database.Tables["carne"].Dados.AsEnumerable().Select(r => r.Field<int>("titulo")));
        }

        [Fact]
        public void BoletoAbreOsTitulosDoPedido()
        {
            Fn_19_00 pdv = AbrePedido(5501);
            Chama(pdv, "btn_emitir_boleto_Click", pdv, EventArgs.Empty);
            Fn_03_00 boletos = Aberta<Fn_03_00>();
            // dts4 is a private field of the boleto form, read by reflection; its titulos table
            // must hold both titles, each marked selected.
            DataTable titulos = ((DataSet)typeof(Fn_03_00).GetField("dts4", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(boletos)).Tables["titulos"];
            Assert.Equal(new[] { 5501, 5502 }, titulos.AsEnumerable().Select(r => Convert.ToInt32(r["titulo"])).OrderBy(t => t));
            Assert.All(titulos.AsEnumerable(), r => Assert.True(Convert.ToBoolean(r["selecionado"])));
        }

        [Fact]
        public void ConfiguracoesMudamAsFormasDoPdv()
        {
            // Keeps parameter 78's string so the finally block restores it even when an assertion
            // fails.
            string original = Valor("SELECT campo_string FROM empresa_parametro WHERE empresa_id = 1 AND item = 78").ToString();
            try
            {
                Fn_19_00 pdv = AbrePedido(5501);
                Assert.Contains("6", pdv.FormasDisponiveis);
                // In the settings dialog the test unticks payment form 6, ticks option 4 and
                // saves.
                FechandoDialogos(() => Chama(pdv, "btn_config_Click", pdv, EventArgs.Empty), dialogo =>
                {
                    CheckedListBox formas = (CheckedListBox)dialogo.Controls.Find("clbFormas", true)[0];
                    formas.SetItemChecked(formas.Items.Cast<object>().ToList().FindIndex(f => f.ToString().StartsWith("6 ")), false);
                    ((CheckBox)dialogo.Controls.Find("ckOpcao4", true)[0]).Checked = true;
                    Chama(dialogo, "btnSalvar_Click", dialogo, EventArgs.Empty);
                });
                // The saved string lists the remaining form codes, without 6, followed by the
                // option flags separated by |.
                Assert.Equal("1,2,3,4,5,8,19,21,22,23,24,25,28,29,30|true|true|false|true|false|false|0|false|0|false",
                    Valor("SELECT campo_string FROM empresa_parametro WHERE empresa_id = 1 AND item = 78"));
                Assert.DoesNotContain("6", pdv.FormasDisponiveis);
                Assert.True(pdv.visualiza_antes);

                // Other users need a manager's approval.
                pdv.tipo_usuario = 1;
                Assert.Contains("Somente o gerente tem acesso!", FechandoDialogos(() => Chama(pdv, "btn_config_Click", pdv, EventArgs.Empty)));
            }
            finally
            {
                Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_string = @p0 WHERE empresa_id = 1 AND item = 78", original);
            }
        }

        [Fact]
        public void TelasDeCaixaEAtalhos()
        {
            Fn_19_00 pdv = AbrePdv();
            // ProcessCmdKey is called with an empty Message; Alt+L and Alt+F open the two cash
            // forms checked below.
            Chama(pdv, "ProcessCmdKey", new Message(), Keys.L | Keys.Alt);
            Chama(pdv, "ProcessCmdKey", new Message(), Keys.F | Keys.Alt);
            Assert.NotNull(Aberta<financeiro.Fi_06_00>());
            Assert.NotNull(Aberta<financeiro.Fa_16_00>());

            int atalhos = 0;
            FechandoDialogos(() => Chama(pdv, "picAtalhos_Click", pdv, EventArgs.Empty), dialogo => atalhos = ((Ge_01_10)dialogo).listView1.Items.Count);
            Assert.Equal(48, atalhos);
        }
    }
}
