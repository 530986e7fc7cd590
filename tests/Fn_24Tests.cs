/*
 * Tests the BB boleto list Fn_24_00 and the change form Fn_24_03 on boletos 401 to 403, calling
 * the bank API started by ApiBoletoBB.Iniciar where a test needs it. Lista opens the list and runs
 * its search, Linha finds a grid row by the bound row's titulo, and Abrir builds Fn_24_03 from
 * that row and the list's bank settings, shown non-modally so a test can fill fields. Enviar
 * clicks the send button and joins the messages shown with |, so one string holds the whole
 * sequence. Assertions then read the bank API, the logs table and sispag.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using financeiro2;
using Mestre.classes;
using Mestre.Properties;
using Xunit;

namespace tests
{
    /// <summary>Fn_24_00 (BB boleto list) and Fn_24_03 (change a boleto at the bank), over the seed's boletos 401-403.</summary>
    public class Fn_24Tests : Base
    {
        private static Fn_24_00 Lista()
        {
            Fn_24_00 lista = (Fn_24_00)Abrir("Fn_24_00");
            lista.btnLocalizarBoleto_Click(null, EventArgs.Empty);
            return lista;
        }

        private static T Controle<T>(Control form, string nome) where T : Control
        {
            // Single throws when the name matches no control or several, so a renamed control
            // fails the test at once.
            return (T)form.Controls.Find(nome, true).Single();
        }

        private static int Linha(Fn_24_00 lista, int titulo)
        {
            // Matches on the bound DataRowView's titulo rather than on displayed cells; Single
            // throws if the title is missing or repeated.
            return Controle<DataGridView>(lista, "gridBoletos").Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["titulo"]) == titulo).Index;
        }

        // Opens the boleto the way the list's double-click does, but not modally, so a test can use it.
        private static Fn_24_03 Abrir(Fn_24_00 lista, int titulo)
        {
            DataGridView grid = Controle<DataGridView>(lista, "gridBoletos");
            Fn_24_03 tela = new Fn_24_03(((DataRowView)grid.Rows[Linha(lista, titulo)].DataBoundItem).Row, lista.configuracoes_banco);
            tela.Show();
            return tela;
        }

        private static string Enviar(Fn_24_03 tela)
        {
            return string.Join("|", FechandoDialogos(() => Controle<Button>(tela, "btnEnviarAlteracao").PerformClick()));
        }

        [Fact]
        public void AbreOBoletoDaListaComOsDadosDoClienteOuDaEmpresa()
        {
            Fn_24_00 lista = Lista();
            Assert.Equal("1234567", lista.configuracoes_banco.Codigo_convenio);
            Assert.Equal(3, Controle<DataGridView>(lista, "gridBoletos").Rows.Count);
            MethodInfo duploClique = typeof(Fn_24_00).GetMethod("gridBoletos_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Opens a boleto through the real double-click handler; the dialog callback reads
            // sixteen field values before the form is closed.
            string[] Abre(int titulo)
            {
                string[] vistos = null;
                FechandoDialogos(() => duploClique.Invoke(lista, new object[] { null, new DataGridViewCellEventArgs(0, Linha(lista, titulo)) }),
                    d =>
                    {
                        Fn_24_03 t = (Fn_24_03)d;
                        // For the interest, fine and discount combos, only the first character is
                        // compared.
                        vistos = new[] { t.lblVencAnterior.Text, t.lblValorAnterior.Text, t.txtMsgBoleto.Text, t.txtEndereco.Text, t.cbCidade.Text, t.cbUF.Text,
                            t.cbJuros.Text.Substring(0, 1), t.txtPercJuros.Text, t.txtValorJuros.Text, t.cbMulta.Text.Substring(0, 1), t.txtPercMulta.Text,
                            t.txtValorMulta.Text, t.cbDesconto.Text.Substring(0, 1), t.txtPercDesconto.Text, t.txtValorDesconto.Text, t.txtDiasProtesto.Text };
                    });
                return vistos;
            }

            // Client 401 has its own settings; client 402 has none and takes the company's (empresa_clientes cliente_id 1).
            Assert.Equal(new[] { "10/01/2027", "150,00", "NAO RECEBER APOS 30 DIAS DO VENCIMENTO", "RUA DAS FLORES", "CAMPINAS", "SP",
                "1", "0,1", "0,15", "1", "3", "4,5", "2", "5", "7,5", "10" }, Abre(401));
            Assert.Equal(new[] { "20/01/2027", "250,00", "", "AVENIDA BRASIL", "BELO HORIZONTE", "MG",
                "2", "1", "2,5", "2", "2", "5", "1", "0", "0", "5" }, Abre(402));
        }

        [Fact]
        public void EnviaNovoVencimentoEValorAoBancoEGravaOLog()
        {
            ApiBoletoBB.Iniciar();
            Fn_24_03 tela = Abrir(Lista(), 403);
            tela.dtNovoVencimento.Value = new DateTime(2027, 3, 15);
            // Each change is sent only with its box ticked, so both the date and the value are
            // ticked here.
            Controle<CheckBox>(tela, "ckDataVencimento").Checked = true;
            tela.txtNovoValor.Text = "95,50";
            Controle<CheckBox>(tela, "ckValor").Checked = true;

            string mensagem = Enviar(tela);

            Assert.StartsWith("Alteração aceita pelo banco!", mensagem);
            Assert.EndsWith("Alterações realizadas com sucesso!", mensagem);
            Assert.True(Fn_24_00.fn_24_00.alterou_valor_boleto);
            Assert.True(tela.IsDisposed);
            // Reads the boleto back from the bank API; spaces are removed so the JSON layout does
            // not affect the match.
            string boleto = new WebClient().DownloadString(Settings.Default.UrlApiBoletoBB(2) + "/boletos/12345670000000403");
            Assert.Contains("\"dataVencimento\":\"15.03.2027\"", boleto.Replace(" ", ""));
            Assert.Contains("\"valorAtual\":95.5", boleto.Replace(" ", ""));
            string log = new comandos_sql().RetornaDataSet("SELECT campos_alterados FROM logs WHERE formulario = @p0 AND campo_principal = @p1", "Fn_24_03", "403").Tables[0].Rows[0][0].ToString();
            // The log holds one line for the title and one for each change, old value first.
            Assert.Equal(string.Join(Environment.NewLine, "Título Alterado: 403", "Vencimento de 10/02/2027 para 15/03/2027", "Valor de 90,00 para 95,50"), log);
            DataRow sispag = new comandos_sql().RetornaDataSet("SELECT vencimento, valor FROM sispag WHERE record_id = @p0", 403).Tables[0].Rows[0];
            Assert.Equal(new object[] { new DateTime(2027, 3, 15), 95.50m }, sispag.ItemArray);
        }

        [Fact]
        public void SemAlteracaoOuRecusadaPeloBancoMostraOErroENaoGravaLog()
        {
            ApiBoletoBB.Iniciar();
            Fn_24_03 tela = Abrir(Lista(), 401);
            // With nothing ticked the form only warns and stays open.
            Assert.Equal("Não há nada a alterar! Selecione ao menos uma opção!", Enviar(tela));
            Assert.False(tela.IsDisposed);

            tela.txtNovoValor.Text = "0,00";
            Controle<CheckBox>(tela, "ckValor").Checked = true;
            // The bank refuses a zero value with status 400 and its field message; then no log is
            // written and sispag keeps 150.
            Assert.Equal("O banco recusou a alteração (400):" + Environment.NewLine + "alteracaoValor.novoValorNominal: o valor deve ser maior que zero.", Enviar(tela));
            Assert.Empty(new comandos_sql().RetornaDataSet("SELECT * FROM logs WHERE campo_principal = @p0", "401").Tables[0].Rows);
            Assert.Equal(150m, new comandos_sql().RetornaDataSet("SELECT valor FROM sispag WHERE record_id = @p0", 401).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void SalvaAMensagemDoBoleto()
        {
            Fn_24_03 tela = Abrir(Lista(), 402);
            tela.txtMsgBoleto.Text = "PAGAVEL EM QUALQUER BANCO ATE O VENCIMENTO ";
            // The trailing space is trimmed before the message is saved to sispag.ocorrencia.
            Assert.Equal(new[] { "Mensagem salva com sucesso!" }, FechandoDialogos(() => Controle<Button>(tela, "btnSalvaMsgBoleto").PerformClick()));
            Assert.Equal("PAGAVEL EM QUALQUER BANCO ATE O VENCIMENTO", new comandos_sql().RetornaDataSet("SELECT ocorrencia FROM sispag WHERE record_id = @p0", 402).Tables[0].Rows[0][0]);
            tela.Dispose();
        }

        [Fact]
        public void ListaAsCidadesDoEstadoEscolhido()
        {
            Fn_24_03 tela = Abrir(Lista(), 401);
            // OnClick is protected, so it is invoked by reflection to raise the city combo's
            // click, which fills it with the cities of the selected state.
            MethodInfo clique = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            clique.Invoke(tela.cbCidade, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { "CAMPINAS", "SANTOS", "SAO PAULO" }, tela.cbCidade.Items.Cast<string>());
            Assert.Equal("CAMPINAS", tela.cbCidade.Text);

            // With no state selected, the click only shows a warning.
            tela.cbUF.SelectedIndex = -1;
            Assert.Equal(new[] { "Favor selecione um estado !!!" }, FechandoDialogos(() => clique.Invoke(tela.cbCidade, new object[] { EventArgs.Empty })));
            tela.Dispose();
        }
    }
}
