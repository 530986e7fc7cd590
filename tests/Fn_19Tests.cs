/*
 * Tests for the point-of-sale screen Fn_19_00. The screen is opened fresh in the constructor for
 * each test, and Dispose closes every other form except the main MDI window. Helpers act as a
 * cashier would: Item types a code and presses Enter, Cliente enters a document, Paga picks a
 * payment type and fills in Fi_26_00, Gerente answers the Pa_20_00 password prompt, and
 * FecharVenda closes the sale. Dialogs opened along the way go through FechandoDialogos, and the
 * tests assert on the message texts it returns. Results are checked on the screen's tables and
 * labels and, after a sale is closed, by querying the database through Valor. Tests that change
 * seed rows set them back afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using financeiro;
using financeiro2;
using Mestre;
using Mestre.classes;
using padrao;
using Xunit;

namespace tests
{
    /// <summary>
    /// The PDV (Fn_19_00) from the menu, a sale from the first item to "Fechar Venda", on the seed rows of
    /// db/seed.sql "Fn_19_00 (PDV)": customer MARIA 52998224725 (credit limit 1000,00), salespeople 1-3,
    /// products 1001, 1002 (by lots) and 2001 (scale label), manager GERENTE/1234, register CAIXA 01.
    /// </summary>
    public class Fn_19Tests : Base, IDisposable
    {
        /// <summary>
        /// Single query object, used by Valor for reads and by tests for UPDATE statements on seed
        /// rows.
        /// </summary>
        private readonly comandos_sql Consulta = new comandos_sql();
        private readonly Fn_19_00 pdv;

        public Fn_19Tests()
        {
            // xUnit creates a new instance of the class for each test, so every test gets its own
            // PDV screen.
            pdv = (Fn_19_00)Abrir("Fn_19_00");
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms while the loop is running.
            foreach (Form tela in Application.OpenForms.Cast<Form>().Where(f => f != Ge_00_00.mestre).ToList())
                tela.Dispose();
        }

        private static object Chama(object alvo, string metodo, params object[] argumentos)
        {
            // The method is looked up on the runtime type by name, public or not; an overloaded
            // name throws AmbiguousMatchException.
            return alvo.GetType().GetMethod(metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(alvo, argumentos);
        }

        private static T Campo<T>(object alvo, string nome)
        {
            // Reads a field by name from the runtime type; a wrong name leaves GetField null and
            // the call throws.
            return (T)alvo.GetType().GetField(nome, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(alvo);
        }

        private object Valor(string sql, params object[] valores)
        {
            // Returns the first column of the first row; a query with no rows throws. The queries
            // refer to the values as @p0.
            return Consulta.RetornaDataSet(sql, valores).Tables[0].Rows[0][0];
        }

        /// <summary>
        /// A new set of event args is built on each access.
        /// </summary>
        private static PreviewKeyDownEventArgs Enter => new PreviewKeyDownEventArgs(Keys.Return);

        /// <summary>Code (or barcode, or scale label) + Enter; with a quantity, the code is confirmed by Enter in the quantity box.</summary>
        private List<string> Item(string codigo, string quantidade = null)
        {
            Campo<Control>(pdv, "txt_codigo").Text = codigo;
            // With a quantity, Enter is sent to the quantity box, which confirms the code already
            // typed; otherwise Enter goes to the code box.
            if (quantidade != null)
                pdv.txt_qtd.Text = quantidade;
            // The returned list holds the message texts shown while the item was being added, and
            // it is empty when the item went in without any message.
            return FechandoDialogos(() => Chama(pdv, quantidade == null ? "txt_codigo_PreviewKeyDown" : "txt_qtd_PreviewKeyDown", pdv, Enter));
        }

        private void Cliente(string documento)
        {
            pdv.txt_CNPJ_cliente.Text = documento;
            // Enter on the document box looks the customer up. The found record id goes in the
            // box's Tag, and the name goes in CB_nome_cliente.
            pdv.txt_CNPJ_cliente_PreviewKeyDown(pdv, Enter);
        }

        /// <summary>A payment type through the PDV's key handler: the amount and instalments typed in Fi_26_00.</summary>
        private List<string> Paga(int tipo, string valor, string parcelas = "1")
        {
            return FechandoDialogos(() => pdv.SelecionaFormas(tipo), d =>
            {
                // Only the payment dialog is filled in; message boxes pass through and are
                // collected.
                if (d is Fi_26_00 dialogo)
                {
                    dialogo.txtValor.Text = valor;
                    dialogo.txtParcelas.Text = parcelas;
                    Campo<Button>(dialogo, "btnConfirmar").PerformClick();
                }
            });
        }

        /// <summary>The manager types the password in Pa_20_00; without one the dialog is closed unanswered.</summary>
        private static Action<Form> Gerente(string senha)
        {
            return d =>
            {
                if (d is Pa_20_00 && senha != null)
                {
                    // The password is typed into txtSenha and confirmed with btnOk.
                    Campo<TextBox>(d, "txtSenha").Text = senha;
                    Campo<Button>(d, "btnOk").PerformClick();
                }
            };
        }

        /// <summary>
        /// Answers Yes to confirmation prompts such as starting a new order or leaving the PDV.
        /// </summary>
        private static readonly Action<Form> Sim = d => d.DialogResult = DialogResult.Yes;

        private List<string> FecharVenda()
        {
            return FechandoDialogos(() => Chama(pdv, "btn_fechar_venda_Click", pdv, EventArgs.Empty));
        }

        [Fact]
        public void AbreComClienteVendedorEFormas_NovoPedidoMinimizaESai()
        {
            // With no customer chosen, the screen uses document 99999, whose record id 233 is kept
            // in Tag.
            Assert.Equal("99999", pdv.txt_CNPJ_cliente.Text);
            Assert.Equal("233", pdv.txt_CNPJ_cliente.Tag.ToString());
            Assert.Equal("JOAO VENDEDOR", pdv.CB_nome_vendedor.Text);
            Assert.Equal(new[] { "1", "2" }, pdv.CB_tabela.Items.Cast<string>());
            DataRow boleto = pdv.dtPagamentos.Select("tipo = 6")[0];
            Assert.Equal("F6-BOLETO", boleto["descricao_forma"]);
            // Each payment type row carries an icon in its imagem column.
            Assert.NotEmpty((byte[])boleto["imagem"]);
            // Payment types past the F-key range are shown with Shift plus an F key.
            Assert.Equal("Shift + F1-TRANSFERÊNCIA BANCÁRIA", pdv.dtPagamentos.Select("tipo = 19")[0]["descricao_forma"]);

            Item("1001");
            Assert.Single(pdv.dtItens.Rows);
            // Confirming the new order with Yes clears the item lines.
            FechandoDialogos(() => Chama(pdv, "btn_novo_pedido_Click", pdv, EventArgs.Empty), Sim);
            Assert.Empty(pdv.dtItens.Rows);

            // The first click restores the window inside the MDI parent at normal size with "^" as
            // the button text; the second click maximizes it again.
            Chama(pdv, "btnMinimizar_Click", pdv, EventArgs.Empty);
            Assert.Same(Ge_00_00.mestre, pdv.MdiParent);
            Assert.Equal(FormWindowState.Normal, pdv.WindowState);
            Assert.Equal("^", Campo<Control>(pdv, "btnMinimizar").Text);
            Assert.True(pdv.Width > 100);
            Chama(pdv, "btnMinimizar_Click", pdv, EventArgs.Empty);
            Assert.Equal(FormWindowState.Maximized, pdv.WindowState);

            FechandoDialogos(() => Chama(pdv, "btn_sair_pdv_Click", pdv, EventArgs.Empty), Sim);
            // Leaving the PDV with Yes disposes the form.
            Assert.True(pdv.IsDisposed);
        }

        [Fact]
        public void ClientePorDocumentoComboPesquisaENovoCadastro()
        {
            Cliente("52998224725");
            // Tag holds the customer's record id as an int.
            Assert.Equal(501, pdv.txt_CNPJ_cliente.Tag);
            Assert.Equal("MARIA DA SILVA-52998224725", pdv.CB_nome_cliente.Text);

            pdv.CB_nome_cliente.Text = "COMERCIAL ALFA LTDA-11444777000161";
            // A combo entry reads NAME-DOCUMENT; choosing one copies the document after the dash
            // into the box and the record id into Tag.
            Chama(pdv, "CB_nome_cliente_SelectedIndexChanged", pdv, EventArgs.Empty);
            Assert.Equal("11444777000161", pdv.txt_CNPJ_cliente.Text);
            Assert.Equal(502, pdv.txt_CNPJ_cliente.Tag);

            FechandoDialogos(() => Chama(pdv, "btn_busca_cliente_Click", pdv, EventArgs.Empty), d =>
            {
                if (d is Ge_63_00)
                {
                    // Searching "maria" in Ge_63_00 and confirming brings back MARIA's document
                    // and id.
                    Campo<TextBox>(d, "txtPesquisa").Text = "maria";
                    Campo<Button>(d, "btnOk").PerformClick();
                }
            });
            Assert.Equal("52998224725", pdv.txt_CNPJ_cliente.Text);
            Assert.Equal(501, pdv.txt_CNPJ_cliente.Tag);

            // A new customer: the typed CPF goes to Ge_04_00, saving it reloads the PDV's customers.
            pdv.txt_CNPJ_cliente.Text = "32165498791";
            Chama(pdv, "btn_add_cliente_Click", pdv, EventArgs.Empty);
            // The registration form opens as an MDI child, with saving enabled for a valid, unused
            // CPF.
            Ge_04_00 cadastro = Application.OpenForms.OfType<Ge_04_00>().Last();
            Assert.Same(Ge_00_00.mestre, cadastro.MdiParent);
            Assert.True(cadastro.tbrSalvarDados.Enabled);
            Campo<TextBox>(cadastro, "txtNome").Text = "Paulo Novo";
            Assert.Equal(new List<string> { "Cliente cadastrado com sucesso!" }, FechandoDialogos(() => cadastro.tbrSalvarDados.PerformClick()));
            // After the save, the PDV's customer table holds the new customer with its name in
            // capitals followed by the CPF.
            Assert.Equal("PAULO NOVO-32165498791", Campo<DataTable>(pdv, "dtClientes").Select("cgc_cic = '32165498791'")[0]["nome"]);
            // The customer is also linked to company 1 in empresa_clientes.
            Assert.Equal(1L, Valor("SELECT count(*) FROM empresa_clientes ec JOIN diversos d ON d.record_id = ec.cliente_id WHERE ec.empresa_id = 1 AND d.cgc_cic = '32165498791'"));

            // A wrong CPF or one already registered leaves saving off: its message shows once, and not again on closing.
            foreach (string documento in new[] { "32165498790", "52998224725" })
            {
                pdv.txt_CNPJ_cliente.Text = documento;
                List<string> mensagens = FechandoDialogos(() => Chama(pdv, "btn_add_cliente_Click", pdv, EventArgs.Empty));
                cadastro = Application.OpenForms.OfType<Ge_04_00>().Last();
                Assert.False(cadastro.tbrSalvarDados.Enabled);
                mensagens.AddRange(FechandoDialogos(() => cadastro.Close()));
                // Across opening and closing the form, exactly one message appears.
                Assert.Single(mensagens);
            }
        }

        [Fact]
        public void VendedorPorNumeroComboEPesquisa()
        {
            pdv.txt_cnpj_vendedor.Text = "2";
            Chama(pdv, "txt_cnpj_vendedor_PreviewKeyDown", pdv, Enter);
            Assert.Equal("ANA VENDEDORA", pdv.CB_nome_vendedor.Text);
            // Salesperson 2 brings a 3 % commission into the commission percentage box.
            Assert.Equal(3m, Convert.ToDecimal(pdv.txt_acresc_porcento.Text));

            // Salesperson 3 is inactive.
            pdv.txt_cnpj_vendedor.Text = "3";
            Assert.Single(FechandoDialogos(() => Chama(pdv, "txt_cnpj_vendedor_PreviewKeyDown", pdv, Enter)));
            // An inactive salesperson clears the number box after one message.
            Assert.Equal("", pdv.txt_cnpj_vendedor.Text);

            FechandoDialogos(() => Chama(pdv, "btn_busca_vendedor_Click", pdv, EventArgs.Empty), d =>
            {
                if (d is Fa_18_00)
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "joao";
                    Campo<Button>(d, "btnOk").PerformClick();
                }
            });
            Assert.Equal("1", pdv.txt_cnpj_vendedor.Text);

            pdv.CB_nome_vendedor.Text = "ANA VENDEDORA";
            Chama(pdv, "CB_nome_vendedor_SelectedIndexChanged", pdv, EventArgs.Empty);
            // Picking the name in the combo fills the salesperson's number.
            Assert.Equal("2", pdv.txt_cnpj_vendedor.Text);
        }

        [Fact]
        public void ItensPorCodigoDeBarrasQuantidadeEEtiquetaDeBalanca()
        {
            // The barcode resolves to product 1001.
            Item("7891000100103");
            Item("1002", "12");
            // Scale label: code in characters 0-3, price in centavos in 6-11; 19,95 of 39,90/kg = 0,500 kg.
            Campo<CheckBox>(pdv, "ckBalanca").Checked = true;
            Item("2001000019953");
            Campo<CheckBox>(pdv, "ckBalanca").Checked = false;

            Assert.Equal(new[] { "1001:1:25,9", "1002:12:102", "2001:0,5:19,95" },
                pdv.dtItens.AsEnumerable().Select(r => r["codigo"] + ":" + r["quantidade"] + ":" + r["total"]));
            Assert.Equal("R$ 147,85", pdv.lbl_total_vendas.Text);

            // The stock check and the unknown code each show one message and add no line, so three
            // rows remain.
            Assert.Equal(new List<string> { "A quantidade solicitada é maior do que a quantidade em estoque!" }, Item("1002", "30"));
            Assert.Equal(new List<string> { "Produto não encontrado!" }, Item("9999"));
            Assert.Equal(3, pdv.dtItens.Rows.Count);
        }

        [Fact]
        public void PesquisaDeProdutoAdicionaOEscolhido()
        {
            FechandoDialogos(() => Chama(pdv, "btnLocProd_Click", pdv, EventArgs.Empty), d =>
            {
                if (d is Re_05_00 pesquisa)
                {
                    // Moves the search grid's binding position to 1002, then calls the PDV's own
                    // double-click handler with the search grid as sender, before a quantity is
                    // typed and the dialog is confirmed.
                    pesquisa.estoqueBindingSource.Position = pesquisa.estoqueBindingSource.Find("codigo", "1002");
                    pdv.gridPrincipais_DoubleClick(pesquisa.grid31, EventArgs.Empty);
                    pesquisa.txtQuantidade.Text = "3";
                    pesquisa.btnOk.PerformClick();
                }
            });
            Assert.Equal("1002:3", string.Join(" ", pdv.dtItens.AsEnumerable().Select(r => r["codigo"] + ":" + r["quantidade"])));
        }

        [Fact]
        public void TabelaDePrecoPorAtalhoEAlteracaoDosItens()
        {
            Item("1001", "2");
            Item("2001");
            object[] tecla = { new Message(), Keys.Control | Keys.D2 };
            // ProcessCmdKey returns true when it handles the key; Ctrl+2 switches to price table
            // 2.
            Assert.True((bool)Chama(pdv, "ProcessCmdKey", tecla));
            Assert.Equal("2", pdv.CB_tabela.Text);
            Item("1002");
            Assert.Equal(7.9, pdv.dtItens.Rows[2]["unitario"]);
            // The lines added earlier keep their table 1 prices: 2 × 25,90 + 39,90 + 7,90 = 99,60.
            Assert.Equal("R$ 99,60", pdv.lbl_total_vendas.Text);

            // Ctrl+T: each item at table 2, its line total and the sale summed again.
            FechandoDialogos(() => Assert.True((bool)Chama(pdv, "ProcessCmdKey", new object[] { new Message(), Keys.Control | Keys.T })), Sim);
            // Repricing at table 2 gives 2 × 24,50 = 49 + 37,90 + 7,90 = 94,80, and the net total
            // equals the gross because there is no discount.
            Assert.Equal(new[] { "24,5:49", "37,9:37,9", "7,9:7,9" }, pdv.dtItens.AsEnumerable().Select(r => r["unitario"] + ":" + r["total"]));
            Assert.Equal("R$ 94,80", pdv.lbl_total_vendas.Text);
            Assert.Equal("R$ 94,80", pdv.lbl_liquido.Text);
        }

        [Fact]
        public void RemoverItemPedeOGerenteERenumera()
        {
            // The unit price column can be edited.
            Assert.False(Campo<DataGridViewColumn>(pdv, "colUnitario").ReadOnly);
            Item("1001");
            Item("1002");
            Item("2001");
            // With tipo_usuario set to 1, removing a line needs the manager's password.
            pdv.tipo_usuario = 1;
            DataGridView grade = Campo<DataGridView>(pdv, "gridItens");
            // A click on the delete column of row 0, the 1001 line.
            DataGridViewCellEventArgs excluir = new DataGridViewCellEventArgs(Campo<DataGridViewColumn>(pdv, "ColDel").Index, 0);

            // Without a password the line stays.
            Assert.Contains("Somente o gerente tem acesso!", FechandoDialogos(() => Chama(pdv, "gridItens_CellClick", grade, excluir), Gerente(null)));
            Assert.Equal(3, pdv.dtItens.Rows.Count);

            FechandoDialogos(() => Chama(pdv, "gridItens_CellClick", grade, excluir), Gerente("1234"));
            // The 1001 line is marked Deleted, and the remaining lines are renumbered from 1.
            Assert.Equal(new[] { "1:1002", "2:2001" }, pdv.dtItens.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted).Select(r => r["item"] + ":" + r["codigo"]));
            // 8,50 for 1002 plus 39,90 for 2001 gives 48,40.
            Assert.Equal("R$ 48,40", pdv.lbl_total_vendas.Text);
        }

        [Fact]
        public void DescontoAcimaDoTetoSoComOGerente()
        {
            Item("1001");
            Item("1002", "12");
            // 6,90 on 127,90 is 5,39 %, above the 5 % ceiling: the manager is asked, and refusing clears it.
            pdv.txt_desc_dinheiro.Text = "6,90";
            FechandoDialogos(() => Chama(pdv, "txt_desc_dinheiro_Validating", pdv, new CancelEventArgs()), Gerente(null));
            Assert.Equal("0,00", pdv.txt_desc_dinheiro.Text);

            pdv.txt_desc_porcento.Text = "10,00";
            FechandoDialogos(() => Chama(pdv, "txt_desc_porcento_Validating", pdv, new CancelEventArgs()), Gerente(null));
            // A 10 % discount is above the ceiling too, so it is also cleared, and the net stays
            // at 25,90 + 102 = 127,90.
            Assert.Equal("0,00", pdv.txt_desc_porcento.Text);
            Assert.Equal("R$ 127,90", pdv.lbl_liquido.Text);

            pdv.txt_desc_porcento.Text = "10,00";
            FechandoDialogos(() => Chama(pdv, "txt_desc_porcento_Validating", pdv, new CancelEventArgs()), Gerente("1234"));
            // The approval is kept in liberou_desconto, so later changes are not checked again.
            Assert.True(pdv.liberou_desconto);
            Assert.Equal("12,79", pdv.txt_desc_dinheiro.Text);
            // 10 % of 127,90 is 12,79, so the net is 115,11; the discount spread over the lines
            // adds up to the same 12,79.
            Assert.Equal("R$ 115,11", pdv.lbl_liquido.Text);
            Assert.Equal(12.79, pdv.dtItens.AsEnumerable().Sum(r => (double)r["desconto_item"]), 2);

            // In money, once approved: the percentage is shown to two decimals.
            pdv.txt_desc_dinheiro.Text = "20,00";
            Assert.Empty(FechandoDialogos(() => Chama(pdv, "txt_desc_dinheiro_Validating", pdv, new CancelEventArgs())));
            // 20,00 / 127,90 = 15,637 %, which shows as 15,64, and the net is 127,90 − 20,00 =
            // 107,90.
            Assert.Equal("15,64", pdv.txt_desc_porcento.Text);
            Assert.Equal("R$ 107,90", pdv.lbl_liquido.Text);
        }

        [Fact]
        public void ComissaoDoVendedorETaxaDeEntregaRateada()
        {
            Item("1001");
            Item("1002", "12");
            Item("2001", "0,5");
            // Salesperson 1 has 5 %, on all items (parameter 84 = 3), not added to the net total.
            Chama(pdv, "txt_acresc_porcento_PreviewKeyDown", pdv, new PreviewKeyDownEventArgs(Keys.Tab));
            // 5 % of 147,85 is 7,3925, which shows as 7,39.
            Assert.Equal("7,39", pdv.txt_acresc_dinheiro.Text);
            Assert.Equal("R$ 147,85", pdv.lbl_liquido.Text);

            pdv.txtEntrega.Text = "10,00";
            Chama(pdv, "txtEntrega_Validating", pdv, new CancelEventArgs());
            // The 10,00 fee is split 3,33 per line, and the leftover cent goes on the last line.
            Assert.Equal(new[] { 3.33, 3.33, 3.34 }, pdv.dtItens.AsEnumerable().Select(r => (double)r["frete"]));
            Assert.Equal("R$ 157,85", pdv.lbl_liquido.Text);
            // The commission worked out again keeps the delivery fee in the net total.
            Chama(pdv, "txt_acresc_porcento_PreviewKeyDown", pdv, new PreviewKeyDownEventArgs(Keys.Tab));
            Assert.Equal("R$ 157,85", pdv.lbl_liquido.Text);
        }

        [Fact]
        public void ComissaoSoSobreMercadoriaDeRevendaComParametro84Igual2()
        {
            // Parameter 84 = 2: only tipo 3 items (1002, made resale goods here) form the commission's base.
            Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = 2 WHERE empresa_id = 1 AND item = 84");
            Consulta.RetornaUpdate("UPDATE estoque SET tipo = 3 WHERE empresa_id = 1 AND codigo = '1002'");
            try
            {
                // The parameters are read again so that the changed value 84 takes effect on this
                // open screen.
                pdv.CarregaParametros();
                Item("1001");
                Item("1002", "2");
                Chama(pdv, "txt_acresc_porcento_PreviewKeyDown", pdv, new PreviewKeyDownEventArgs(Keys.Tab));
                // Only 1002 counts: 2 × 8,50 = 17,00, and 5 % of that is 0,85. The 25,90 of 1001
                // is left out.
                Assert.Equal("0,85", pdv.txt_acresc_dinheiro.Text);
            }
            finally
            {
                // The seed values are put back even if an assertion failed, because other tests
                // rely on 84 = 3 and tipo 1.
                Consulta.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = 3 WHERE empresa_id = 1 AND item = 84");
                Consulta.RetornaUpdate("UPDATE estoque SET tipo = 1 WHERE empresa_id = 1 AND codigo = '1002'");
            }
        }

        [Fact]
        public void ComprovanteDaVendaComTaxaDeEntregaFechaOTotal()
        {
            Item("1001", "2");
            pdv.txtEntrega.Text = "7,00";
            Chama(pdv, "txtEntrega_Validating", pdv, new CancelEventArgs());
            Paga(1, "58,80");
            Assert.Empty(FecharVenda());
            // After a sale is closed, parameter 5 holds that sale's order number, so this reloads
            // the order that was just closed.
            pdv.txt_loc_pedido.Text = Valor("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = 1 AND item = 5").ToString();
            pdv.txt_loc_pedido_PreviewKeyDown(pdv, new PreviewKeyDownEventArgs(Keys.Tab));
            // Lets queued UI work from loading the order run before the receipt is printed.
            Application.DoEvents();

            // Parameter 68: the non-fiscal printer. Items 51,80 + delivery 7,00 = 58,80.
            System.IO.File.Delete(Mestre.Properties.Settings.Default.SettingImpressora);
            typeof(Fn_19_00).GetField("imprimir_imp_nao_fiscal", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pdv, true);
            Assert.Empty(FechandoDialogos(() => Chama(pdv, "btnImprimir_Click", pdv, EventArgs.Empty)));
            // The receipt is read as code page 850.
            string[] cupom = System.IO.File.ReadAllLines(Mestre.Properties.Settings.Default.SettingImpressora, System.Text.Encoding.GetEncoding(850));
            Assert.Contains("TOTAL ITENS                                51,80", cupom);
            Assert.Contains("ENTREGA                                     7,00", cupom);
            Assert.Contains("TOTAL                                      58,80", cupom);
        }

        [Fact]
        public void FormasDePagamentoPeloCaixaELimpar()
        {
            Ge_00_00.mestre.primeira_entrada_caixa = "";
            Item("1001", "2");
            // The default customer has no CPF, so boleto (type 6) is refused.
            Assert.Contains("A venda para consumidor sem CPF só poderá ser realizada em dinheiro, cartão de crédito e/ou cartão de débito!", Paga(6, "51,80"));

            // Parameter 112: the user's register (usuarios.caixa_id) is signed in by code.
            Paga(1, "20,00");
            // The first payment signs the user's register in, and its name is kept on the main
            // form.
            Assert.Equal("CAIXA 01", Ge_00_00.mestre.primeira_entrada_caixa);
            Assert.Equal(20.0, pdv.dtPagamentos.Select("tipo = 1")[0]["valor"]);
            // The difference left is 51,80 − 20,00 = 31,80.
            Assert.Equal("R$ 31,80", pdv.lbl_diferenca.Text);
            Paga(1, "31,80");
            // Once the payments reach the total, another payment is refused.
            Assert.Equal(new List<string> { "Total das formas de pagamento já completado!" }, Paga(1, "1,00"));

            Chama(pdv, "btn_limpar_formas_Click", pdv, EventArgs.Empty);
            Assert.Empty(pdv.dtFinanceiro.Rows);
            Assert.Equal("R$0,00", pdv.lbl_total_recebido.Text);
        }

        [Fact]
        public void FecharVendaGravaPedidoItensEstoqueLotesCaixaLivrosETitulos()
        {
            Cliente("52998224725");
            Item("7891000100103");
            Item("1002", "12");
            Campo<CheckBox>(pdv, "ckBalanca").Checked = true;
            Item("2001000019953");
            pdv.txt_desc_porcento.Text = "10,00";
            FechandoDialogos(() => Chama(pdv, "txt_desc_porcento_Validating", pdv, new CancelEventArgs()), Gerente("1234"));
            // Gross 147,85 minus 10 % (14,785, which rounds to 14,79) gives 133,06.
            Assert.Equal("R$ 133,06", pdv.lbl_liquido.Text);
            decimal estoque = Convert.ToDecimal(Valor("SELECT sum(quantidade) FROM estoque WHERE codigo IN ('1001', '1002', '2001')"));
            // 133,06 is split into 66,53 in cash and 66,53 in boleto over 2 instalments.
            Paga(1, "66,53");
            Paga(6, "66,53", "2");
            Assert.Equal("R$ 0,00", pdv.lbl_diferenca.Text);

            Assert.Empty(FecharVenda());
            Assert.Empty(pdv.dtItens.Rows);
            int pedido = Convert.ToInt32(Valor("SELECT max(pedido) FROM pedido WHERE empresa_id = 1 AND uso = 1 AND cliente_id = 501"));
            Assert.Equal("true 3 501 1 133.06", Valor("SELECT situacao || ' ' || itens || ' ' || cliente_id || ' ' || vendedor || ' ' || total_pedido FROM pedido WHERE pedido = @p0", pedido));
            // The per-line discounts 2,66 + 10,21 + 1,92 add up to 14,79.
            Assert.Equal("1001:1:2.66 1002:12:10.21 2001:0.5:1.92", Valor("SELECT string_agg(codigo || ':' || quantidade || ':' || desconto, ' ' ORDER BY item) FROM pedido_item WHERE pedido = @p0", pedido));
            // Stock falls by 1 + 12 + 0,5 = 13,5 units.
            Assert.Equal(estoque - 13.5m, Convert.ToDecimal(Valor("SELECT sum(quantidade) FROM estoque WHERE codigo IN ('1001', '1002', '2001')")));
            // Lots by expiry: the expired one is skipped.
            Assert.Equal("L2030;10;2;1002;502|L2031;2;2;1002;503", Valor("SELECT lotes FROM pedido_item WHERE pedido = @p0 AND codigo = '1002'", pedido));
            Assert.Equal("5.0000 0.0000 28.0000", Valor("SELECT string_agg(quantidade::text, ' ' ORDER BY validade) FROM produtos_lote WHERE codigo = '1002'"));
            // The boleto's 66,53 is split into 33,26 and 33,27, with the odd cent on the second
            // instalment; all three movements go to register 200.
            Assert.Equal("1:66.53:200 6:33.26:200 6:33.27:200", Valor("SELECT string_agg(tipo || ':' || valor || ':' || caixa_id, ' ' ORDER BY tipo, parcela) FROM caixa_movimento WHERE pedido = @p0", pedido));
            Assert.Equal("66.53 -66.53 66.53 -66.53", Valor("SELECT string_agg(valor::text, ' ' ORDER BY record_id) FROM corrente WHERE pedido = @p0 AND historico_id = 1", pedido));
            Assert.Equal(8L, Valor("SELECT count(*) FROM contrapartida WHERE nrocomum IN (SELECT nrocomum FROM corrente WHERE pedido = @p0)", pedido));
            // Each instalment becomes a title with its share and a complement ending in its
            // position, such as 1/2.
            Assert.Equal("33.26 1/2 33.27 2/2", Valor("SELECT string_agg(saldo || ' ' || right(complemento, 3), ' ' ORDER BY titulo) FROM titulos WHERE pedido = @p0", pedido));
            // Closing the sale stores its number in parameter 5.
            Assert.Equal(pedido, Convert.ToInt32(Valor("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = 1 AND item = 5")));
            // The order reloads with its three payment rows (each on an account of contas).
            pdv.PesquisaPedido(pedido, 0);
            Assert.Equal(3, pdv.dtFinanceiro.Rows.Count);

            // Saved open (as payment type 30 saves it) and closed later: the lots are taken once.
            Consulta.RetornaUpdate("UPDATE pedido SET situacao = false, em_uso = false WHERE empresa_id = 1 AND uso = 1 AND pedido = @p0", pedido);
            pdv.PesquisaPedido(pedido, 0);
            Application.DoEvents();
            // The order is closed again, yet the lot records and lot balances below are unchanged.
            Assert.Empty(FecharVenda());
            Assert.True(Convert.ToBoolean(Valor("SELECT situacao FROM pedido WHERE empresa_id = 1 AND uso = 1 AND pedido = @p0", pedido)));
            Assert.Equal("L2030;10;2;1002;502|L2031;2;2;1002;503", Valor("SELECT lotes FROM pedido_item WHERE pedido = @p0 AND codigo = '1002'", pedido));
            Assert.Equal("5.0000 0.0000 28.0000", Valor("SELECT string_agg(quantidade::text, ' ' ORDER BY validade) FROM produtos_lote WHERE codigo = '1002'"));
        }

        [Fact]
        public void VendaVaziaNaoFecha()
        {
            long pedidos = (long)Valor("SELECT count(*) FROM pedido");
            FecharVenda();
            // Trying to close an empty sale disables the button and writes no order.
            Assert.False(Campo<Control>(pdv, "btn_fechar_venda").Enabled);
            Assert.Equal(pedidos, (long)Valor("SELECT count(*) FROM pedido"));
        }

        [Fact]
        public void LimiteDeCreditoParaAVendaAPrazoEOGerenteAltera()
        {
            Cliente("52998224725");
            Item("1001", "40");
            Paga(6, "1036,00");
            // 40 × 25,90 = 1.036,00 on account is above MARIA's 1.000,00 limit, so the customer
            // panel opens with that limit.
            Assert.StartsWith("O Valor total da venda lançado é maior do que o limite de crédito do Cliente!", FecharVenda().Single());
            Assert.True(Campo<Control>(pdv, "painelDadosCliente").Visible);
            Assert.Equal("1000", Campo<Control>(pdv, "txtLimite_credito").Text);

            // Paid in cash the limit does not apply.
            Chama(pdv, "btnFechar_Click", pdv, EventArgs.Empty);
            Chama(pdv, "btn_limpar_formas_Click", pdv, EventArgs.Empty);
            Paga(1, "1036,00");
            Assert.Empty(FecharVenda());
            Assert.Empty(pdv.dtItens.Rows);

            // On account again: the manager raises the limit from the panel.
            Cliente("52998224725");
            Item("1001", "40");
            Paga(6, "1036,00");
            FecharVenda();
            Chama(pdv, "btnSalvar_Click_1", pdv, EventArgs.Empty);
            // Saving the limit opens the manager password panel.
            Assert.True(Campo<Control>(pdv, "panelUserSenha").Visible);
            Campo<Control>(pdv, "txtSenha").Text = "0000";
            // A wrong password is refused with a message.
            Assert.Equal(new List<string> { "Senha inválida !" }, FechandoDialogos(() => Chama(pdv, "btnOK_Click_1", pdv, EventArgs.Empty)));
            Campo<Control>(pdv, "txtLimite_credito").Text = "5000";
            Campo<Control>(pdv, "txtSenha").Text = "1234";
            FechandoDialogos(() => Chama(pdv, "btnOK_Click_1", pdv, EventArgs.Empty));
            // With the right password the new limit is written to empresa_clientes, and the sale
            // then closes.
            Assert.Equal(5000m, Valor("SELECT limite_credito FROM empresa_clientes WHERE empresa_id = 1 AND cliente_id = 501"));
            Assert.Empty(FecharVenda());
            Assert.Empty(pdv.dtItens.Rows);
            // The seed limit is put back for other tests.
            Consulta.RetornaUpdate("UPDATE empresa_clientes SET limite_credito = 1000 WHERE empresa_id = 1 AND cliente_id = 501");
        }

        [Fact]
        public void ValidarVenda_RecusaSemPagamentoValorDiferenteCpfInvalidoESemVendedor()
        {
            Assert.True(utilitarios.ValidaCPF("529.982.247-25"));
            Assert.False(utilitarios.ValidaCPF("52998224724"));
            // A CPF made of one repeated digit is rejected even though such a number can pass the
            // check-digit arithmetic.
            Assert.False(utilitarios.ValidaCPF("11111111111"));

            Item("1001");
            // With true, a sale with no payment is refused first, and then a payment that differs
            // from the 25,90 total.
            Assert.Equal(new List<string> { "Forma de pagamento não lançada ainda!" }, FechandoDialogos(() => pdv.ValidarVenda(true)));
            Paga(1, "20,00");
            Assert.Equal(new List<string> { "O valor da forma de pagamento lançado não coincide com o valor total do pedido!" }, FechandoDialogos(() => pdv.ValidarVenda(true)));
            pdv.txt_CNPJ_cliente.Text = "52998224724";
            // With false, the 20,00 payment left from above does not block the check; an invalid
            // CPF is refused and the box is cleared.
            Assert.Equal(new List<string> { "CPF Inválido!" }, FechandoDialogos(() => pdv.ValidarVenda(false)));
            Assert.Equal("", pdv.txt_CNPJ_cliente.Text);
            pdv.txt_CNPJ_cliente.Text = "99999";
            pdv.txt_cnpj_vendedor.Text = "";
            Assert.Equal(new List<string> { "Selecione o vendedor!" }, FechandoDialogos(() => pdv.ValidarVenda(false)));
            pdv.txt_cnpj_vendedor.Text = "1";
            // With a valid customer and a salesperson, ValidarVenda(false) passes even though the
            // payment still differs from the total.
            Assert.True(pdv.ValidarVenda(false));
        }

        [Fact]
        public void CalculaDescItem_RateiaODescontoComORestoNoPrimeiroItem()
        {
            Item("1001");
            Item("1001");
            Item("1001");
            pdv.txt_desc_dinheiro.Text = "1,00";
            pdv.CalculaDescItem();
            // 1,00 over three equal lines is 0,33 each, and the leftover cent goes on the first
            // line; the net is 3 × 25,90 − 1,00 = 76,70.
            Assert.Equal(new[] { 0.34, 0.33, 0.33 }, pdv.dtItens.AsEnumerable().Select(r => (double)r["desconto_item"]));
            Assert.Equal("R$ 76,70", pdv.lbl_liquido.Text);
        }
    }
}
