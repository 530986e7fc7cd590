/*
 * Tests for the Fn_15_00 sales-by-product report screen, driven through reflection: private fields
 * are read by name, radio buttons are checked, and event handlers are invoked as a click would
 * invoke them. Tela opens the screen with a fixed baseline of March 2021, no grouping, ascending
 * order, every product and client, and the first sort option. Each test then changes options and
 * calls Gerar, which finds the viewer window that the click opened and returns its report. Report
 * rows are compared as flattened strings built by Resumo, or by Ordenado where the report's order
 * ties.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using financeiro2;
using Mestre;
using Xunit;

namespace tests
{
    /// <summary>Relatório de vendas por produto (Fn_15_00) sobre as linhas do seed (seção Fn_15_00, março de 2021).</summary>
    public class Fn_15Tests : Base
    {
        /// <summary>
        /// The finally block of ListasDeFiltro_IncluiExcluiSalvaECarrega deletes these files from
        /// the folder of the Fn_15_00 assembly. The save buttons write them there, and a reopened
        /// screen loads them, so leftovers would change the lists the next test starts with.
        /// </summary>
        static readonly string[] Listas = { "vendas_por_produtos.txt", "vendas_por_produtos_cfops.txt", "vendas_por_produtos_clientes.txt" };

        /// <summary>
        /// Looks a field up on Fn_15_00 by name, public or not, and casts it to T. A misspelt name
        /// makes GetField return null and the call fails with NullReferenceException; a wrong T
        /// throws InvalidCastException.
        /// </summary>
        static T C<T>(Form tela, string campo)
        {
            return (T)typeof(Fn_15_00).GetField(campo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(tela);
        }

        /// <summary>Chama o tratador de evento da tela com argumentos vazios (EventArgs ou CancelEventArgs).</summary>
        static void Chamar(Form tela, string metodo)
        {
            // The second argument is built from the handler's own parameter type, so one helper
            // serves Click handlers (EventArgs) and Validating handlers (CancelEventArgs); that
            // type needs a public parameterless constructor.
            MethodInfo tratador = typeof(Fn_15_00).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            // The sender is passed as null.
            tratador.Invoke(tela, new[] { null, Activator.CreateInstance(tratador.GetParameters()[1].ParameterType) });
        }

        /// <summary>
        /// Setting Checked on a RadioButton unchecks the others in its container, so marking one
        /// option replaces the previous choice in that group. When two names share a group, the
        /// later one wins.
        /// </summary>
        static void Marcar(Form tela, params string[] campos)
        {
            foreach (string campo in campos)
                C<RadioButton>(tela, campo).Checked = true;
        }

        /// <summary>Abre a tela com o mês de março de 2021, sem agrupar, por código.</summary>
        static Form Tela(string tipo)
        {
            Form tela = Abrir("Fn_15_00");
            // Every test starts from these choices, so an assertion only differs from the baseline
            // in the options that the test itself changes.
            Marcar(tela, tipo, "rb_mes", "rb_nao_agrupa", "rb_crescente", "rb_todos", "rb_todos_clientes");
            C<DateTimePicker>(tela, "date_mes").Value = new DateTime(2021, 3, 1);
            // Index 0 is the first sort option; Opcoes_VoltamAoReabrir shows that index 1 is
            // DESCRIÇÃO.
            C<ComboBox>(tela, "cb_ordem").SelectedIndex = 0;
            return tela;
        }

        /// <summary>Clica em Relatório e devolve o relatório que a janela do visualizador mostra.</summary>
        static ReportDocument Gerar(Form tela)
        {
            // The MDI children are taken before the click so that the viewer opened by this click
            // can be singled out with Except. Single throws if the click opens no window, as when
            // the screen shows a no-data message instead, or more than one.
            Form[] antes = Ge_00_00.mestre.MdiChildren;
            Chamar(tela, "btn_relatorio_Click");
            Form visor = Ge_00_00.mestre.MdiChildren.Except(antes).Single();
            // The tests then check the concrete class of this ReportDocument (Fn_15_01 for NF-e,
            // CF-e and NFC-e, Fn_15_02 for RPS).
            return (ReportDocument)visor.Controls.OfType<CrystalReportViewer>().Single().ReportSource;
        }

        static DataTable Linhas(ReportDocument relatorio)
        {
            return relatorio.Database.Tables[0].Dados;
        }

        static object Parametro(ReportDocument relatorio, string nome)
        {
            // Reads the first current value of a discrete parameter; it throws if the parameter
            // name is unknown or if the value is not a ParameterDiscreteValue.
            return ((ParameterDiscreteValue)relatorio.DataDefinition.ParameterFields[nome].CurrentValues[0]).Value;
        }

        static string Resumo(DataTable dt, params string[] colunas)
        {
            // Each row becomes one token with its columns joined by "/", and the tokens are joined
            // by spaces. Decimals pass through double so that their stored scale is dropped:
            // 60.00m prints as 60 and 7.90m as 7,9 or 7.9 depending on the culture.
            return string.Join(" ", dt.Rows.Cast<DataRow>().Select(r => string.Join("/", colunas.Select(c => Convert.ToString(r[c] is decimal d ? (double)d : r[c])))));
        }

        /// <summary>As linhas em ordem alfabética, para quando a ordem do relatório empata.</summary>
        static string Ordenado(DataTable dt, params string[] colunas)
        {
            // Splits on spaces, so it is used only with columns whose values hold no space. It
            // sorts ordinally, which puts "5102/..." before "6102/...".
            return string.Join(" ", Resumo(dt, colunas).Split(' ').OrderBy(l => l, StringComparer.Ordinal));
        }

        [Fact]
        public void NFe_VendasPorProdutoDoMes()
        {
            // NF-e 101 (ALFA): A 2 x 10, B 1 x 20; NF-e 102 (BETA): A 4 x 10; a NF-e 103 estornada e a 104 de abril ficam fora.
            ReportDocument relatorio = Gerar(Tela("rb_nfe"));

            Assert.IsType<Fn_15_01>(relatorio);
            // Product 101 sums both notes: 2 + 4 = 6 units, and unitario comes out as 2×10 + 4×10
            // = 60, the sum of the line values.
            Assert.Equal("101/6/60/3 102/1/20/1", Resumo(Linhas(relatorio), "codigo", "quantidade", "unitario", "valor_ipi"));
            Assert.Equal("EMPRESA DEMONSTRACAO LTDA", Parametro(relatorio, "nome_empresa"));
            // The day is padded to two digits but the month is not.
            Assert.Equal("01/3/2021", Parametro(relatorio, "data_inicial"));
            Assert.Equal("31/3/2021", Parametro(relatorio, "data_final"));
            // With rb_nao_agrupa the report's group section is hidden.
            Assert.Equal(true, Parametro(relatorio, "grupo_invisivel"));
        }

        [Fact]
        public void CFe_e_NFCe_LigamItemANotaPelaSerieComAMarcaEAgrupamPorNcm()
        {
            // Os dois CF-e têm o número 111 em séries diferentes: cada item conta uma vez só; a marca vai em marca1, como na NF-e.
            ReportDocument cfe = Gerar(Tela("rbCFe"));
            // Product 102 shows 2 units at 40, counted once, although two notes share the number
            // 111.
            Assert.Equal("101/1/10/MARCA X 102/2/40/MARCA Y", Resumo(Linhas(cfe), "codigo", "quantidade", "unitario", "marca1"));

            ReportDocument nfce = Gerar(Tela("rbNfce"));
            Assert.IsType<Fn_15_01>(nfce);
            Assert.Equal("102/3/60/MARCA Y", Resumo(Linhas(nfce), "codigo", "quantidade", "unitario", "marca1"));

            // Agrupados por NCM, cada produto vem sob o NCM do seu estoque, com os mesmos totais.
            Form tela = Tela("rbCFe");
            Marcar(tela, "rb_agrupa_ncm");
            // When the report is grouped, the group key goes in the "marca" column: the NCM here,
            // the client name at 121 and the CFOP at 126.
            Assert.Equal("84713012/101/1/10 85176255/102/2/40", Resumo(Linhas(Gerar(tela)), "marca", "codigo", "quantidade", "unitario"));
            // The document type and the grouping are separate radio groups, so switching to NFC-e
            // keeps the NCM grouping.
            Marcar(tela, "rbNfce");
            Assert.Equal("85176255/102/3/60", Resumo(Linhas(Gerar(tela)), "marca", "codigo", "quantidade", "unitario"));
        }

        [Fact]
        public void Agrupamentos_PorClienteCfopENcm()
        {
            // Por cliente, ordem QTDE VENDIDA: BETA comprou 4 unidades (posição 1), ALFA 3 (posição 2).
            Form tela = Tela("rb_nfe");
            Marcar(tela, "rb_agrupa_cliente");
            // The comment above names index 7 as QTDE VENDIDA. rank_cliente is per client: both of
            // ALFA's rows carry 2, because ALFA's 2 + 1 = 3 units rank below BETA's 4.
            C<ComboBox>(tela, "cb_ordem").SelectedIndex = 7;
            DataTable porCliente = Linhas(Gerar(tela));
            Assert.Equal("CLIENTE BETA ME/101/4/1 CLIENTE ALFA LTDA/101/2/2 CLIENTE ALFA LTDA/102/1/2",
                Resumo(porCliente, "marca", "codigo", "quantidade", "rank_cliente"));

            Marcar(tela, "rb_agrupa_cfop");
            C<ComboBox>(tela, "cb_ordem").SelectedIndex = 0;
            // Ordenado is used because rows inside one CFOP tie under the first sort option.
            Assert.Equal("5102/101/2 5102/102/1 6102/101/4", Ordenado(Linhas(Gerar(tela)), "marca", "codigo", "quantidade"));

            Marcar(tela, "rb_agrupa_ncm");
            // Under NCM grouping, product 101 stays as two rows of 2 and 4 units instead of the
            // single total of 6 that the ungrouped report gives.
            Assert.Equal("84713012/101/2 84713012/101/4 85176255/102/1", Resumo(Linhas(Gerar(tela)), "marca", "codigo", "quantidade"));
        }

        [Fact]
        public void Filtros_PorClienteProdutoECfop()
        {
            Form tela = Tela("rb_nfe");
            // These are the screen's own filter tables, so adding rows to them has the same effect
            // on the report as filling the lists through the UI.
            DataTable clientes = C<DataTable>(tela, "dt_lista_clientes");
            DataTable produtos = C<DataTable>(tela, "dtLista");
            DataTable cfops = C<DataTable>(tela, "dt_lista_cfops");

            Marcar(tela, "rb_por_cliente");
            clientes.Rows.Add(110, "CLIENTE ALFA LTDA", "11111111000191");
            // Only client 110 (ALFA) is kept: its 2 units of 101 and 1 of 102.
            Assert.Equal("CLIENTE ALFA LTDA/101/2 CLIENTE ALFA LTDA/102/1", Resumo(Linhas(Gerar(tela)), "nome", "codigo", "quantidade"));
            // Agrupado por CFOP, a lista de clientes continua filtrando.
            Marcar(tela, "rb_agrupa_cfop");
            Assert.Equal("CLIENTE ALFA LTDA/101/2 CLIENTE ALFA LTDA/102/1", Resumo(Linhas(Gerar(tela)), "nome", "codigo", "quantidade"));
            Marcar(tela, "rb_nao_agrupa");

            // Clearing the client list before the next case removes the client filter, so only the
            // product and CFOP lists apply.
            clientes.Clear();
            Chamar(tela, "btn_produtos_Click");
            Marcar(tela, "rb_por_produto");
            produtos.Rows.Add("101", "PRODUTO A");
            Chamar(tela, "btn_cfops_Click");
            cfops.Rows.Add((short)6102, "VENDA FORA DO ESTADO");
            // Product 101 combined with CFOP 6102 leaves BETA's single sale of 4 units.
            Assert.Equal("6102/101/4", Resumo(Linhas(Gerar(tela)), "cfo", "codigo", "quantidade"));

            // Lista de produtos vazia volta a "todos".
            produtos.Clear();
            cfops.Clear();
            // With both lists empty the report returns to the ungrouped two rows (101 and 102),
            // and the screen checks rb_todos again.
            Assert.Equal(2, Linhas(Gerar(tela)).Rows.Count);
            Assert.True(C<RadioButton>(tela, "rb_todos").Checked);
        }

        [Fact]
        public void RPS_PorProduto()
        {
            // RPS 131 (BETA): 1 x 150; RPS 132 (ALFA): 2 x 150.
            ReportDocument relatorio = Gerar(Tela("rb_rps"));

            Assert.IsType<Fn_15_02>(relatorio);
            Assert.Equal("105/3/450", Resumo(Linhas(relatorio), "codigo", "quantidade", "unitario"));
            // The type caption that the report receives begins with a space.
            Assert.Equal(" RPS", Parametro(relatorio, "tipo_relat"));
        }

        [Fact]
        public void Pedidos_PorSituacaoComPrecoDasTabelasMarcadas()
        {
            Form tela = Tela("rb_pedidos");
            ComboBox situacao = C<ComboBox>(tela, "cb_tipo_pedido");
            DataTable tabelas = C<DataTable>(tela, "dtTabelas");
            // When the screen opens, only price table 1 is selected.
            Assert.Equal("1", Resumo(tabelas.Select("selecionado").CopyToDataTable(), "tabela"));

            // Faturado: pedido 101, A 2 x 10; com as tabelas 1 e 2 marcadas sai uma linha por preço.
            tabelas.Select("tabela = 2")[0]["selecionado"] = true;
            ReportDocument faturados = Gerar(tela);
            // One row is produced for each selected price table: the same 2 units of 101, with
            // val_unit 10 from table 1 and 9 from table 2.
            Assert.Equal("101/2/20/10/10 101/2/20/10/9", Ordenado(Linhas(faturados), "codigo", "quantidade", "unitario", "estoque", "val_unit"));
            Assert.Equal(" PEDIDOS(Faturados)", Parametro(faturados, "tipo_relat"));

            tabelas.Select("tabela = 2")[0]["selecionado"] = false;
            // Index 1 is Fechados and index 2 is Orçamentos, as the tipo_relat captions asserted
            // below show.
            situacao.SelectedIndex = 1;
            ReportDocument fechados = Gerar(tela);
            Assert.Equal("102/1/20/20", Resumo(Linhas(fechados), "codigo", "quantidade", "unitario", "val_unit"));
            Assert.Equal(" PEDIDOS(Fechados)", Parametro(fechados, "tipo_relat"));

            situacao.SelectedIndex = 2;
            ReportDocument orcamentos = Gerar(tela);
            Assert.Equal("101/5/50 102/1/20", Resumo(Linhas(orcamentos), "codigo", "quantidade", "unitario"));
            Assert.Equal(" PEDIDOS(Orçamentos)", Parametro(orcamentos, "tipo_relat"));
        }

        [Fact]
        public void ProdutosNaoFaturados()
        {
            // Só o produto A foi faturado em março: B e C saem com quantidade 0, estoque e preço da tabela 1.
            Form tela = Tela("rb_pedidos");
            Marcar(tela, "rbNaoFaturado");
            DataTable linhas = Linhas(Gerar(tela));

            Assert.Empty(linhas.Select("codigo = '101'"));
            // Products without sales come with quantity 0, their stock count, and the price from
            // table 1.
            Assert.Equal("102/0/5/20 103/0/0/30", Resumo(linhas.Select("codigo IN ('102', '103')").CopyToDataTable(), "codigo", "quantidade", "estoque", "val_unit"));

            // Sorted by UNITÁRIO, the same rows follow the sale price, both ways.
            C<ComboBox>(tela, "cb_ordem").SelectedItem = "UNITÁRIO";
            foreach (bool crescente in new[] { true, false })
            {
                Marcar(tela, crescente ? "rb_crescente" : "rb_decrescente");
                // The order is checked against the rows' own prices, so the test does not depend
                // on which products appear.
                double[] precos = Linhas(Gerar(tela)).AsEnumerable().Select(r => Convert.ToDouble(r["val_unit"])).ToArray();
                Assert.Equal(crescente ? precos.OrderBy(p => p) : precos.OrderByDescending(p => p), precos);
                Assert.Equal(linhas.Rows.Count, precos.Length);
            }

            // Num mês sem vendas, todos os produtos ativos saem.
            C<DateTimePicker>(tela, "date_mes").Value = new DateTime(2023, 1, 1);
            // In January 2023 nothing was sold, so product 101 appears too.
            Assert.Single(Linhas(Gerar(tela)).Select("codigo = '101'"));
        }

        [Fact]
        public void PeriodoSemVendas_MostraMensagemDaTela()
        {
            Form tela = Tela("rb_nfe");
            C<DateTimePicker>(tela, "date_mes").Value = new DateTime(2023, 1, 1);
            int janelas = Ge_00_00.mestre.MdiChildren.Length;

            // The message depends on the document type, and no viewer window is opened for either
            // case.
            Assert.Equal(new[] { "Período sem movimentação!" }, FechandoDialogos(() => Chamar(tela, "btn_relatorio_Click")));
            Marcar(tela, "rb_rps");
            Assert.Equal(new[] { "Nenhum registro encontrado!" }, FechandoDialogos(() => Chamar(tela, "btn_relatorio_Click")));
            Assert.Equal(janelas, Ge_00_00.mestre.MdiChildren.Length);
        }

        [Fact]
        public void ListasDeFiltro_IncluiExcluiSalvaECarrega()
        {
            // This is the folder where the saved lists go and where the finally block deletes
            // them.
            string pasta = Path.GetDirectoryName(typeof(Fn_15_00).Assembly.Location);
            try
            {
                Form tela = Tela("rb_nfe");
                Chamar(tela, "btn_produtos_Click");
                // rb_todos_Click and rb_todos_clientes_Click run after the "por" options are
                // marked.
                Marcar(tela, "rb_por_produto", "rb_por_cliente");
                Chamar(tela, "rb_todos_Click");
                Chamar(tela, "rb_todos_clientes_Click");
                C<TextBox>(tela, "txt_codigo").Text = "101";
                // Typing 101 and validating adds PRODUTO A to the product list.
                Chamar(tela, "txt_codigo_Validating");
                // Pela pesquisa de produtos (Re_05_00): duplo clique no produto B.
                FechandoDialogos(() => Chamar(tela, "btnLocProd_Click"), dialogo =>
                {
                    padrao.Re_05_00 pesquisa = (padrao.Re_05_00)dialogo;
                    // Picks the grid row whose codigo is 102 and raises the protected
                    // OnDoubleClick, as a user's double click would, to choose that product.
                    pesquisa.grid31.CurrentCell = pesquisa.grid31.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["codigo"].Value.ToString() == "102").Cells[0];
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pesquisa.grid31, new object[] { EventArgs.Empty });
                });
                Assert.Equal("101/PRODUTO A 102/PRODUTO B", Resumo(C<DataTable>(tela, "dtLista"), "codigo", "produto"));

                Chamar(tela, "btn_cfops_Click");
                C<TextBox>(tela, "txt_cfop").Text = "5102";
                Chamar(tela, "txt_cfop_Validating");
                ComboBox combo = C<ComboBox>(tela, "combo_clientes");
                combo.SelectedIndex = combo.FindString("CLIENTE BETA ME");
                Chamar(tela, "btn_add_cliente_Click");
                // Adding the same client twice still leaves a single row, as the assertion on
                // record_id 111 shows.
                Chamar(tela, "btn_add_cliente_Click");
                Assert.Equal("111", Resumo(C<DataTable>(tela, "dt_lista_clientes"), "record_id"));

                Chamar(tela, "btn_produtos_Click");
                // Removing row 0 (product 101) leaves only 102 to be saved.
                Excluir(tela, "grid_produtos", "Excluir", 0);
                // Each of the three save buttons shows the same success message once, for 3 in
                // all.
                Assert.Equal(3, FechandoDialogos(() =>
                {
                    Chamar(tela, "btn_salvar_lista_Click");
                    Chamar(tela, "btn_salva_lista_cfop_Click");
                    Chamar(tela, "btn_salvar_lista_clientes_Click");
                }).Count(m => m == "Lista salva com sucesso!"));
                tela.Close();

                Form outra = Tela("rb_nfe");
                // The reopened screen loads the three saved lists.
                Assert.Equal("102/PRODUTO B", Resumo(C<DataTable>(outra, "dtLista"), "codigo", "produto"));
                Assert.Equal("5102", Resumo(C<DataTable>(outra, "dt_lista_cfops"), "codigo"));
                Assert.Equal("111/22222222000191", Resumo(C<DataTable>(outra, "dt_lista_clientes"), "record_id", "cgc_cic"));
            }
            finally
            {
                foreach (string lista in Listas)
                    File.Delete(Path.Combine(pasta, lista));
            }
        }

        /// <summary>
        /// The handler name is built from the grid's field name plus "_CellContentClick", and it is
        /// found only among non-public members.
        /// </summary>
        static void Excluir(Form tela, string grade, string coluna, int linha)
        {
            DataGridView grid = C<DataGridView>(tela, grade);
            grid.CurrentCell = grid.Rows[linha].Cells[coluna];
            typeof(Fn_15_00).GetMethod(grade + "_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tela, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[coluna].Index, linha) });
        }

        [Fact]
        public void Opcoes_VoltamAoReabrir()
        {
            Form tela = Tela("rb_rps");
            // These choices, the checkboxes and the sort option are expected to come back when the
            // screen is opened again.
            Marcar(tela, "rb_decrescente", "rb_agrupa_cliente", "rb_periodo");
            C<CheckBox>(tela, "ck_ipi").Checked = false;
            C<CheckBox>(tela, "ck_desconto").Checked = true;
            C<ComboBox>(tela, "cb_ordem").SelectedIndex = 1;
            tela.Close();

            Form outra = Abrir("Fn_15_00");
            Assert.True(C<RadioButton>(outra, "rb_rps").Checked);
            Assert.True(C<RadioButton>(outra, "rb_decrescente").Checked);
            Assert.True(C<RadioButton>(outra, "rb_agrupa_cliente").Checked);
            Assert.True(C<RadioButton>(outra, "rb_periodo").Checked);
            Assert.False(C<CheckBox>(outra, "ck_ipi").Checked);
            Assert.True(C<CheckBox>(outra, "ck_desconto").Checked);
            Assert.Equal("DESCRIÇÃO", C<ComboBox>(outra, "cb_ordem").Text);
        }
    }
}
