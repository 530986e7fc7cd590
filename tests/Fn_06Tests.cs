/*
 * Drives the contract form Fn_06_00 and the financial dialog Fn_06_30 as a user would, then checks
 * both the screen and the database rows each action leaves behind. Helpers at the top reach
 * private handlers and fields by reflection, press shortcut keys through ProcessCmdKey and choose
 * rows in search dialogs, so a test can script a whole session. Dialogs that open during an action
 * are passed to the handler given to FechandoDialogos, and the message texts it returns are what
 * several assertions compare. Within a test the steps depend on one another, since later steps
 * read back rows that earlier steps wrote.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using financeiro2;
using Mestre.classes;
using Xunit;

namespace tests
{
    /// <summary>Contracts (Fn_06_00) and service contracts with their financial posting (Fn_06_30), over the seed's ids 200-299.</summary>
    public class Fn_06Tests : Base
    {
        /// <summary>
        /// One shared comandos_sql instance serves every database read the tests make through Sql.
        /// </summary>
        static readonly comandos_sql Consulta = new comandos_sql();

        static DataTable Sql(string sql, params object[] valores)
        {
            // Only the first table of the returned DataSet is kept; the queries below refer to the
            // values as @p0, @p1 in the order they are passed.
            return Consulta.RetornaDataSet(sql, valores).Tables[0];
        }

        // Runs a handler or a private method of the form, as its control or ProcessCmdKey would.
        static object Chama(object alvo, string metodo, params object[] argumentos)
        {
            // The flags cover private handlers too; an overloaded name makes GetMethod throw
            // AmbiguousMatchException, a missing one gives null, and exceptions from the handler
            // arrive wrapped in TargetInvocationException.
            return alvo.GetType().GetMethod(metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(alvo, argumentos);
        }

        static T Campo<T>(object alvo, string campo)
        {
            // The cast throws InvalidCastException if T doesn't match the field, which is why some
            // fields are read as the base type Control.
            return (T)alvo.GetType().GetField(campo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(alvo);
        }

        static void Tecla(Form frm, Keys tecla)
        {
            // An empty Message is passed because only keyData carries the shortcut; combined keys
            // such as Control | F arrive as one flags value.
            Chama(frm, "ProcessCmdKey", new Message(), tecla);
        }

        static void AbreContrato(Fn_06_00 frm, int numero)
        {
            // The number is typed first and Return is then sent to the box's PreviewKeyDown
            // handler, which is what loads the contract.
            frm.txtNumero.Text = numero.ToString();
            frm.txtNumero_PreviewKeyDown(frm.txtNumero, new PreviewKeyDownEventArgs(Keys.Return));
        }

        // Picks the row whose column has the value in a search dialog's grid and chooses it.
        static void Escolhe(Form dialogo, string coluna, object valor)
        {
            // Only the dialog's direct controls are searched, and the first grid among them is
            // taken.
            DataGridView grid = dialogo.Controls.OfType<DataGridView>().First();
            // Values are compared as strings so an int such as 202 matches any cell type; First
            // throws if no row holds the value. CurrentCell is set so Escolher works on that row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[coluna].Value.ToString() == valor.ToString()).Cells[0];
            MethodInfo escolher = dialogo.GetType().GetMethod("Escolher", BindingFlags.NonPublic | BindingFlags.Instance);
            // Escolher may be declared without parameters or as an event handler, and the argument
            // list is built to match whichever it is.
            escolher.Invoke(dialogo, escolher.GetParameters().Length == 0 ? null : new object[] { dialogo, EventArgs.Empty });
        }

        static void Sim(Form dialogo)
        {
            // Both the English and Portuguese captions are accepted; if neither button exists
            // nothing is clicked.
            dialogo.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "Sim")?.PerformClick();
        }

        [Fact]
        public void ContratoLocalizadoNavegadoEAbertoPorNumero()
        {
            Fn_06_00 frm = (Fn_06_00)Abrir("Fn_06_00");
            // Ctrl+F opens the contract search, where contract 202 is chosen.
            FechandoDialogos(() => Tecla(frm, Keys.Control | Keys.F), d => Escolhe(d, "contrato", 202));
            Assert.Equal("202", frm.txtNumero.Text);
            Assert.Equal("CONSTRUTORA HORIZONTE LTDA", frm.lblCliente.Text);

            // Alt+Left steps back from 202 to 201.
            Tecla(frm, Keys.Alt | Keys.Left);
            Assert.Equal("201", frm.txtNumero.Text);
            Assert.Equal("Concluído", Campo<Label>(frm, "lblSituacao").Text);
            // A new contract doesn't keep the concluded one's invoice and print buttons.
            Tecla(frm, Keys.F1);
            Assert.False(Campo<Button>(frm, "btnPedidoFatura").Enabled || Campo<Button>(frm, "btnImprimir").Enabled);

            // An unknown number must raise exactly this single message and then empty the number
            // box.
            Assert.Equal(new[] { "Nº de contrato não localizado!" }, FechandoDialogos(() => AbreContrato(frm, 9999)));
            Assert.Equal("", frm.txtNumero.Text);
        }

        [Fact]
        public void ContratoNovoSalvoReabertoFinalizadoEDevolvido()
        {
            Fn_06_00 frm = (Fn_06_00)Abrir("Fn_06_00");
            AbreContrato(frm, 202);
            Tecla(frm, Keys.F1);
            Assert.Equal("", frm.txtNumero.Text);
            // The expected new number is parameter item 62 plus one, read before saving.
            int numero = Convert.ToInt32(Sql("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = 1 AND item = 62").Rows[0][0]) + 1;
            // Stock is read before finalizing so the drop of 4 units can be checked afterwards.
            double estoque = Convert.ToDouble(Sql("SELECT quantidade FROM estoque WHERE record_id = 202").Rows[0][0]);

            FechandoDialogos(() => frm.btnLocPedido.PerformClick(), d => Escolhe(d, "pedido", 202));
            Campo<RadioButton>(frm, "rbVendas").Checked = true;
            Campo<Control>(frm, "txtDescricao").Text = "Locação de geradores - obra Sorocaba";
            Assert.Contains("Dados atualizados com sucesso!", FechandoDialogos(() => Tecla(frm, Keys.F10)));
            // Saving writes "CT" plus the number padded to four digits into the order's
            // pedido_original; for example, number 7 gives "CT0007".
            Assert.Equal("CT" + numero.ToString("0000"), Sql("SELECT pedido_original FROM pedido WHERE empresa_id = 1 AND uso = 1 AND pedido = 202").Rows[0][0]);

            Tecla(frm, Keys.F1);
            AbreContrato(frm, numero);
            Assert.True(Campo<RadioButton>(frm, "rbVendas").Checked);
            Assert.Equal("202", frm.txtPedido.Text);
            Assert.Equal("Locação de geradores - obra Sorocaba", Campo<Control>(frm, "txtDescricao").Text);

            // F11 finalizes once the confirmation is answered with Sim, closing order 202 and
            // lowering its stock.
            Assert.Contains("Contrato finalizado com sucesso! O pedido de vendas 202 foi fechado com sucesso e o estoque foi baixado!", FechandoDialogos(() => Tecla(frm, Keys.F11), Sim));
            Assert.Equal("Concluído", Campo<Label>(frm, "lblSituacao").Text);
            Assert.Equal(true, Sql("SELECT situacao FROM pedido WHERE empresa_id = 1 AND uso = 1 AND pedido = 202").Rows[0][0]);
            Assert.Equal(estoque - 4, Convert.ToDouble(Sql("SELECT quantidade FROM estoque WHERE record_id = 202").Rows[0][0]));
            // Single requires exactly one cash movement for the order, for 102.0.
            DataRow caixa = Sql("SELECT * FROM caixa_movimento WHERE empresa_id = 1 AND uso = 1 AND pedido = 202").Rows.Cast<DataRow>().Single();
            Assert.Equal(102.0, caixa["valor"]);
            Assert.Equal("CARLOS PEREIRA", caixa["nome_conta"]);

            string mensagem = FechandoDialogos(() => frm.btnPedidoDevolucao.PerformClick(), Sim).Last();
            // The number is the text after the last space of the final message; Convert.ToInt32
            // accepts the leading space Substring leaves.
            int devolucao = Convert.ToInt32(mensagem.Substring(mensagem.LastIndexOf(' ')));
            DataRow item = Sql("SELECT p.pedido_original, i.* FROM pedido p JOIN pedido_item i ON i.empresa_id = p.empresa_id AND i.uso = p.uso AND i.pedido = p.pedido WHERE p.empresa_id = 1 AND p.uso = 1 AND p.pedido = @p0 AND p.pedido_original = @p1", devolucao, "CT" + numero.ToString("0000")).Rows.Cast<DataRow>().Single();
            // The return order carries the contract's CT code and holds the same 4 units that
            // finalizing took from stock, with tipo 6 and cfo 1949.
            Assert.Equal(new object[] { "CT" + numero.ToString("0000"), 6, "1949", true, 4.0 }, new[] { item["pedido_original"], item["tipo"], item["cfo"], item["operacao"], item["quantidade"] });
            // The empresa_contratos row whose cliente_id equals the contract number must have a
            // responsavel ending in "|2" after the return.
            Assert.EndsWith("|2", Sql("SELECT responsavel FROM empresa_contratos WHERE empresa_id = 1 AND cliente_id = @p0", numero).Rows[0][0].ToString());
        }

        [Fact]
        public void ContratoImpressoComModeloPreenchido()
        {
            Fn_06_00 frm = (Fn_06_00)Abrir("Fn_06_00");
            AbreContrato(frm, 201);
            padrao.Pa_16_00 impressao = null;
            // F5 opens the print dialog, captured here for inspection.
            FechandoDialogos(() => Tecla(frm, Keys.F5), d => impressao = (padrao.Pa_16_00)d);

            Assert.Equal("Contrato 201", impressao.txtAssunto.Text);
            Assert.Equal("compras@horizonte.com.br", impressao.txtEmail.Text);
            ReportDocument relatorio = (ReportDocument)impressao.crystalReportViewer1.ReportSource;
            // The filled contract text is read from the campo_string column of the report's
            // empresa_parametro table.
            string texto = relatorio.Database.Tables["empresa_parametro"].Dados.Rows[0]["campo_string"].ToString();
            Assert.StartsWith("CONTRATO DE LOCAÇÃO Nº 0201", texto);
            Assert.Contains("LOCATÁRIO: CONSTRUTORA HORIZONTE LTDA, CPF/CNPJ 12.345.678/0001-95, AVENIDA DAS OBRAS, 1500, JARDIM AMERICA, SAO PAULO/SP, CEP 01430-000", texto);
            // 01/11 to 30/11 is written as 29 days, the difference between the dates rather than
            // an inclusive count.
            Assert.Contains("de 01/11/2026 a 30/11/2026, 29 (Vinte e Nove) dias", texto);
            Assert.Contains("VALOR: R$ 102,00 (Cento e Dois Reais)", texto);
            Assert.Contains("OBJETO: Locação de andaimes - obra Pinheiros, conforme o pedido", texto);
            Assert.DoesNotContain("#", texto);
            // The issuer's CNPJ reaches the report as exactly one discrete value of the
            // cnpj_emitente parameter.
            Assert.Equal("11.222.333/0001-81", relatorio.DataDefinition.ParameterFields["cnpj_emitente"].CurrentValues.Cast<CrystalDecisions.Shared.ParameterDiscreteValue>().Single().Value);
        }

        [Fact]
        public void PedidosVinculadosComItensEParcelas()
        {
            Fn_06_00 frm = (Fn_06_00)Abrir("Fn_06_00");
            AbreContrato(frm, 202);
            TabControl abas = Campo<TabControl>(frm, "tabPedido");
            // The linked-orders grid sits on tabPedidos, which is selected first as a user would.
            abas.SelectedTab = Campo<TabPage>(frm, "tabPedidos");
            DataGridView pedidos = Campo<DataGridView>(frm, "gridPedidos");
            Assert.Equal("200", pedidos.Rows.Cast<DataGridViewRow>().Single().Cells["colPedidoVinc"].Value.ToString());

            pedidos.CurrentCell = pedidos.Rows[0].Cells["colPedidoVinc"];
            // Clicking the row's cell, column 1 and row 0, fills the items grid gridPI and the
            // installments grid gridFaturamento for order 200.
            Chama(frm, "gridPedidos_CellClick", pedidos, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("LOC-001", Campo<DataGridView>(frm, "gridPI").Rows[0].Cells[1].Value);
            Assert.Equal(350.0, Campo<DataGridView>(frm, "gridFaturamento").Rows.Cast<DataGridViewRow>().Single().Cells[3].Value);
        }

        [Fact]
        public void ContratoDeServicoComItemRemovidoSalvoEReaberto()
        {
            Fn_06_00 frm = (Fn_06_00)Abrir("Fn_06_00");
            // The service contract is started empty before a client is picked.
            Chama(frm, "btnNovoContratoServico_Click", frm, EventArgs.Empty);
            FechandoDialogos(() => Chama(frm, "btnClienteServico_Click", frm, EventArgs.Empty), d => Escolhe(d, "record_id", 201));
            DataTable itens = Campo<DataTable>(frm, "dtItensServico");
            DataGridView grid = Campo<DataGridView>(frm, "gridItensServico");
            Action<string> novo = servico =>
            {
                Chama(frm, "btnNovoServico_Click", frm, EventArgs.Empty);
                itens.Rows[itens.Rows.Count - 1]["descricao"] = servico;
                // The value is the name's length times 10.5: 22 characters give 231, FRETE gives
                // 52.5 and PINTURA 73.5, so the kept items total the 357,00 checked below.
                itens.Rows[itens.Rows.Count - 1]["valor"] = servico.Length * 10.5;
            };
            // Three services, the second removed, then a fourth: numbered after the highest on the list.
            foreach (string servico in new[] { "LOCACAO DE EQUIPAMENTO", "MONTAGEM", "FRETE" })
                novo(servico);
            // Clicking the remove column on row 1 drops MONTAGEM, leaving items 1 and 3.
            Chama(frm, "gridItensServico_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["colRemItemServ"].Index, 1));
            // PINTURA gets number 4, one more than the highest remaining, not the row count plus
            // one, which would repeat 3.
            novo("PINTURA");

            Assert.Contains("Dados atualizados com sucesso!", FechandoDialogos(() => Chama(frm, "btnSalvarContratoServico_Click", frm, EventArgs.Empty)));
            string numero = frm.txtNumeroContratoServico.Text;
            Chama(frm, "btnNovoContratoServico_Click", frm, EventArgs.Empty);
            frm.txtNumeroContratoServico.Text = numero;
            // Return on the number box reloads the saved contract, replacing the rows in
            // dtItensServico that the assertion reads.
            frm.txtNumeroContratoServico_PreviewKeyDown(frm, new PreviewKeyDownEventArgs(Keys.Return));
            Assert.Equal("CONSTRUTORA HORIZONTE LTDA", frm.txtClienteServico.Text);
            Assert.Equal(new[] { "1 LOCACAO DE EQUIPAMENTO", "3 FRETE", "4 PINTURA" }, itens.AsEnumerable().Select(r => r["item"] + " " + r["descricao"]));
            // The saved pedido_item rows, stored with uso 36, keep the same gap at item 2.
            Assert.Equal(new[] { 1, 3, 4 }, Sql("SELECT item FROM pedido_item WHERE empresa_id = 1 AND uso = 36 AND pedido = @p0 ORDER BY item", Convert.ToInt32(numero)).AsEnumerable().Select(r => Convert.ToInt32(r[0])));
            Assert.Equal("357,00", frm.lblTotalServicos.Text);
            Assert.Equal(numero, frm.dtContratosServicos.Rows[0]["pedido"].ToString());
            Assert.True(frm.btnFinanceiroServico.Enabled);
        }

        [Fact]
        public void NovoFinanceiroLancaParcelasPorFormaELimpa()
        {
            Fn_06_00 contratos = (Fn_06_00)Abrir("Fn_06_00");
            contratos.txtNumeroContratoServico.Text = "203";
            // Service contract 203 is loaded so its financial dialog can be opened.
            contratos.txtNumeroContratoServico_PreviewKeyDown(contratos, new PreviewKeyDownEventArgs(Keys.Return));
            Fn_06_30 financeiro = null;
            FechandoDialogos(() => Chama(contratos, "btnFinanceiroServico_Click", contratos, EventArgs.Empty), d => financeiro = (Fn_06_30)d);
            // The dialog opened by the contract form must arrive with the contract revenue account
            // 311 and the cash account 111.
            Assert.Equal(new object[] { 311, "RECEITA DE CONTRATOS", 111, "CAIXA GERAL" },
                new object[] { financeiro.aux_conta_contrato, financeiro.desc_conta_contrato, financeiro.aux_conta_dinheiro, financeiro.desc_conta_dinheiro });

            // A fresh dialog with the same accounts is built and shown directly, so the postings
            // below run on it.
            financeiro = new Fn_06_30 { aux_conta_contrato = 311, desc_conta_contrato = "RECEITA DE CONTRATOS", aux_conta_dinheiro = 111, desc_conta_dinheiro = "CAIXA GERAL" };
            financeiro.Show();
            // Type 1 is displayed as DINHEIRO in the forms grid.
            Assert.Equal("DINHEIRO", financeiro.grid34.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["tipo"].Value) == 1).Cells["tipo"].FormattedValue);
            // Account 112 typed here is the auxiliary posted for the cash and type 6 rows checked
            // at the end.
            financeiro.txtContabil.Text = "112";
            // Cleared before posting; the handler below answers the cash dialog Pa_08_00 with a
            // caixa and password whenever it opens.
            Mestre.Ge_00_00.mestre.primeira_entrada_caixa = "";
            Action<int, string, string> lanca = (tipo, valor, parcelas) => FechandoDialogos(() =>
            {
                DataGridViewRow linha = financeiro.grid34.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["tipo"].Value) == tipo);
                financeiro.grid34.CurrentCell = linha.Cells[1];
                // Clicking column 1 of the form's row opens that form's entry dialog.
                Chama(financeiro, "grid34_CellContentClick", financeiro.grid34, new DataGridViewCellEventArgs(1, linha.Index));
            }, d =>
            {
                if (d is padrao.Pa_08_00 caixa)
                {
                    caixa.comboCaixa.Text = "CAIXA 01";
                    caixa.txtSenha.Text = "1111";
                    caixa.btnConfirmaCaixa_Click(caixa, EventArgs.Empty);
                    return;
                }
                // For card entries the operator is set to 113, which becomes the auxiliary of the
                // type 3 rows.
                if (d is financeiro.Fa_10_11 cartao)
                    cartao.cbOperadora.SelectedValue = 113;
                ((TextBox)d.GetType().GetField("txtValor").GetValue(d)).Text = valor;
                ((TextBox)d.GetType().GetField("txtParcelas").GetValue(d)).Text = parcelas;
                // Every entry dialog is read through its public txtValor and txtParcelas fields
                // and confirmed through its own btnConfirmar_Click.
                Chama(d, "btnConfirmar_Click", d, EventArgs.Empty);
            });

            lanca(1, "100,00", "1");
            Assert.Equal("100,00", financeiro.Controls.Find("lblValorLancado", true)[0].Text);
            // Clearing the forms empties dtFinanceiro, and generating with nothing entered is then
            // refused with a single message.
            financeiro.btnLimparFormas.PerformClick();
            Assert.Empty(financeiro.dtFinanceiro.Rows);
            Assert.Equal(new[] { "Lance ao menos uma forma de pagamento!" }, FechandoDialogos(() => financeiro.btnGerarFinanceiro.PerformClick()));

            lanca(1, "100,00", "1");
            lanca(3, "200,00", "1");
            // 150,50 in two installments is posted as 75,25 each.
            lanca(6, "150,50", "2");
            // A difference of 0,00 is expected once the three forms add up to 450,50.
            Assert.Equal("0,00", financeiro.Controls.Find("lblValorDiferenca", true)[0].Text);
            Assert.Equal(new[] { "Financeiro lançado com sucesso!" }, FechandoDialogos(() => financeiro.btnGerarFinanceiro.PerformClick()));

            // Rows come out in tipo then parcela order, each with caixa_id 200; type 6 appears
            // once per installment.
            Assert.Equal("1:100:112:200 3:200:113:200 6:75,25:112:200 6:75,25:112:200", string.Join(" ", Sql("SELECT tipo, valor, auxiliar, caixa_id FROM caixa_movimento WHERE empresa_id = 1 AND uso = 36 AND pedido = 203 ORDER BY tipo, parcela")
                .AsEnumerable().Select(r => r["tipo"] + ":" + r["valor"] + ":" + r["auxiliar"] + ":" + r["caixa_id"])));
            Assert.Equal(new[] { contratos.txtClienteServico.Text }, Sql("SELECT DISTINCT nome_conta FROM caixa_movimento WHERE empresa_id = 1 AND uso = 36 AND pedido = 203").AsEnumerable().Select(r => r[0].ToString()));
            // Three titles are expected, complemented with the installment number out of the
            // total.
            Assert.Equal(new[] { "CONTRATO N°: 203 Parc: 1/1", "CONTRATO N°: 203 Parc: 1/2", "CONTRATO N°: 203 Parc: 2/2" },
                Sql("SELECT complemento FROM titulos WHERE empresa_id = 1 AND uso = 36 AND pedido = 203 ORDER BY titulo").AsEnumerable().Select(r => r[0].ToString()));
            DataTable corrente = Sql("SELECT auxiliar_conta, valor FROM corrente WHERE empresa_id = 1 AND uso = 36 AND pedido = 203 ORDER BY numero");
            // Each form posts one debit for its full amount, to 111, 113 or 112, matched by a
            // credit to 311, so installments aren't split here.
            Assert.Equal("111:100,00 311:-100,00 113:200,00 311:-200,00 112:150,50 311:-150,50", string.Join(" ", corrente.AsEnumerable().Select(r => r[0] + ":" + r[1])));
            // Six counterpart rows match the six corrente rows of the contract.
            Assert.Equal(6, Sql("SELECT c.* FROM contrapartida c JOIN corrente r ON r.empresa_id = c.empresa_id AND r.numero = c.conta AND r.nrocomum = c.nrocomum WHERE r.uso = 36 AND r.pedido = 203").Rows.Count);
            // After generating, the dialog is either closed or hidden.
            Assert.True(financeiro.IsDisposed || !financeiro.Visible);
        }

        [Fact]
        public void SqlDasLinhasPeloEstado()
        {
            dataset.dts4.pedido_itemDataTable itens = new dataset.dts4.pedido_itemDataTable();
            itens.Columns.Add("nome_cliente");
            // Three rows whose record_id becomes 10, 11 and 12 from their index.
            DataRow[] linhas = Enumerable.Range(1, 3).Select(i => itens.Rows.Add()).ToArray();
            foreach (DataRow linha in linhas)
            {
                linha["record_id"] = 10 + itens.Rows.IndexOf(linha);
                linha["item"] = 1;
                linha["codigo"] = "X";
            }
            // AcceptChanges marks the rows Unchanged, so only the edits that follow produce SQL.
            itens.AcceptChanges();
            linhas[0]["produto"] = "D'ÁGUA";
            linhas[0]["quantidade"] = 1.5;
            linhas[0]["nome_cliente"] = "fora da tabela";
            // Row 0 becomes Modified and row 2 Deleted, while row 1 stays Unchanged and yields no
            // statement, giving 3 statements together with the new row.
            linhas[2].Delete();
            DataRow nova = itens.Rows.Add();
            nova["item"] = 2;
            nova["codigo"] = "Y";
            nova["unitario"] = 1234.5;

            string[] sql = new sql_padrao1().UpdatePedido_item(itens).ToArray();
            Assert.Equal(3, sql.Length);
            // An UPDATE writes the table's columns with NULL for empty values, doubles the single
            // quote, uses a dot as the decimal point and leaves out the added nome_cliente column.
            Assert.StartsWith("UPDATE pedido_item SET item = 1, ", sql[0]);
            Assert.Contains(", quantidade = 1.5, unitario = NULL, ", sql[0]);
            Assert.Contains(", produto = 'D''ÁGUA', ", sql[0]);
            Assert.EndsWith(" WHERE record_id = 10", sql[0]);
            Assert.DoesNotContain("nome_cliente", sql[0]);
            // The DELETE still finds record_id 12 even though the row was deleted.
            Assert.Equal("DELETE FROM pedido_item WHERE record_id = 12", sql[1]);
            // An INSERT lists only the columns that hold values.
            Assert.Equal("INSERT INTO pedido_item (item, unitario, codigo) VALUES (2, 1234.5, 'Y')", sql[2]);

            dataset.dts1.caixa_movimentoDataTable caixa = new dataset.dts1.caixa_movimentoDataTable();
            DataRow movimento = caixa.Rows.Add();
            movimento["empresa_id"] = 1;
            movimento["vencimento"] = new DateTime(2026, 3, 4, 5, 6, 7);
            movimento["status"] = false;
            // Dates are written as 'yyyy-MM-dd HH:mm:ss' and booleans as lowercase false.
            Assert.Equal("INSERT INTO caixa_movimento (empresa_id, vencimento, status) VALUES (1, '2026-03-04 05:06:07', false)", new sql_padrao1().UpdateCaixaMovimento(caixa).Single());
        }

        [Theory]
        [InlineData(0, "Zero Reais")]
        [InlineData(0.01, "Um Centavo")]
        [InlineData(1, "Um Real")]
        [InlineData(101.1, "Cento e Um Reais e Dez Centavos")]
        [InlineData(1200, "Mil e Duzentos Reais")]
        [InlineData(2000000, "Dois Milhões de Reais")]
        [InlineData(1234567.89, "Um Milhão Duzentos e Trinta e Quatro Mil Quinhentos e Sessenta e Sete Reais e Oitenta e Nove Centavos")]
        public void ValorPorExtenso(double valor, string extenso)
        {
            // The double is cast to decimal so cents such as 0.01 arrive exactly; zero, cents
            // alone, a single real, thousands and whole millions each take their own wording.
            Assert.Equal(extenso, new gera_valor_extenso().Extenso_Valor((decimal)valor));
        }
    }
}
