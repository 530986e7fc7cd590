/*
 * Lets the user split a service contract's total across payment types and then writes the
 * financial records as one batch of SQL INSERT statements. The constructor fills the bound
 * dsPagamentos table with one row per payment type enabled for the company. Clicking a Valor
 * button cell opens a payment dialog that is given dtFinanceiro, then labels its rows and reruns
 * Soma to refresh the totals. "Gerar Financeiro" calls SalvarFinanceiro, which groups dtFinanceiro
 * by tipo and builds CORRENTE, contrapartida, caixa_movimento and titulos statements. State is
 * shared through dtFinanceiro, ValorTotal and the fields of Fn_06_00.fn_06_00, which supplies the
 * contract, the client and id_caixa.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_06_30 : Meus_Controles.Form_pai3
    {

        #region[Classes e Objetos]
        Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        Mestre.classes.sql_padrao1 sql_padrao_ = new Mestre.classes.sql_padrao1();
        #endregion

        #region[Variaveis]
        /// <summary>
        /// Read once from the settings when the form is built; it goes into the payment-type query
        /// and into every INSERT this form produces.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Set by the constructor, so it holds the most recently constructed instance.
        /// </summary>
        public static Fn_06_30 fn_06_30;
        /// <summary>
        /// Starts with no columns. The first Valor click merges Fn_06_00's dtFinanceiroServico into
        /// it. SalvarFinanceiro later reads tipo, valor, vencimento, auxiliar, parcela, banco,
        /// agencia, conta and cheque from each row.
        /// </summary>
        public DataTable dtFinanceiro = new DataTable();
        /// <summary>
        /// The account pair in aux_conta_contrato and desc_conta_contrato goes on the credit
        /// CORRENTE entry for every payment type. The cash pair below is used only for the debit
        /// entry of tipo 1.
        /// </summary>
        public int aux_conta_contrato = 0;
        public string desc_conta_contrato = "";
        public int aux_conta_dinheiro = 0;
        public string desc_conta_dinheiro = "";
        /// <summary>
        /// Refreshed from Fn_06_00's lblTotalServicos on every grid click. Until the first click it
        /// stays 0, so the constructor's Soma shows 0,00 in all three labels.
        /// </summary>
        double ValorTotal = 0;
        double Desconto = 0;
        double Diferenca = 0;
        double Lancado = 0;
        double Saldo = 0;

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because it creates the ds tables and columns that
        /// PreparaGridFinanceiro fills and Soma reads.
        /// </summary>
        public Fn_06_30()
        {
            InitializeComponent();
            PreparaGridFinanceiro();
            fn_06_30 = this;
            Soma();
        }

        /// <summary>
        /// Método para preparar o grid para lançamento do financeiro
        /// </summary>
        private void PreparaGridFinanceiro()
        {
            // Both tables are emptied first, so calling this again does not duplicate payment
            // rows.
            dsPagamento.Clear();
            TipoPagamento.Rows.Clear();
            // Loads the enabled payment types for Empresa and leaves out the listed item codes.
            // MissingSchemaAction.Add lets the merge add any result column the designer schema
            // lacks.
            TipoPagamento.Merge(Consulta_SQL.RetornaDataSet("SELECT e.item, t.descricao FROM empresa_pagamentos e, tabelasitens t WHERE  e.item = t.item AND (t.tabela_id = 25) AND (e.empresa_id = "+ Empresa.ToString() + ") AND (e.opcao = 'true') AND e.item not in(11,13,14,15,16,17)").Tables[0], true, MissingSchemaAction.Add);

            // Adds one grid row per payment type, with valor and saldo 0 and lanca false. Its
            // auxiliar and nome_conta stay DBNull.
            for (int i = 0; i < TipoPagamento.Rows.Count; i++)
            {
                if (TipoPagamento.Rows[i].RowState.ToString() != "Deleted")
                {
                    DataRow dr = dsPagamento.NewRow();
                    dr["tipo"] = Convert.ToInt32(TipoPagamento.Rows[i]["item"]);
                    dr["valor"] = 0;
                    dr["saldo"] = 0;
                    dr["lanca"] = false;
                    dsPagamento.Rows.Add(dr);
                }
            }

            // Cell index 4 is the hidden lanca checkbox, following the column order tipo, valor,
            // saldo_, auxiliar, lanca, nome_conta.
            for (int i = 0; i < grid34.RowCount; i++)
            {
                grid34.Rows[i].Cells[4].Value = false;
            }
        }

        private void btnFinalizarContratoServico_Click(object sender, EventArgs e)
        {
            // Saving needs at least one instalment in dtFinanceiro. Otherwise only a warning is
            // shown.
            if (dtFinanceiro.Rows.Count > 0)
            {
                SalvarFinanceiro();
            }
            else
            {
                MessageBox.Show("Lance ao menos uma forma de pagamento!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        public void SalvarFinanceiro()
        {
            try
            {
                // num is the running title number and grows by one per title written. nrocomum
                // starts at num1 and grows by two per payment type. For example, num1 = 100 with
                // two types gives 100/101 for the first and 102/103 for the second.
                int num = sql_padrao_.PegaNumeroMaximo(31);
                int num1 = sql_padrao_.PegaNumeroMaximo(19);
                int nrocomum = num1;
                string comando = "";
                List<string> sqlG = new List<string>();
                int idCaixa = 0;
                // An empty dtContratosServicos makes this throw, and the catch at the end shows
                // the message.
                int numeroPedido = Convert.ToInt32(Fn_06_00.fn_06_00.dtContratosServicos.Rows[0]["pedido"]);

                // Obtém o id do caixa ativo. (se o módulo caixa estiver ativo verifica qual é o caixa em uso)
                padrao.Pa_08_00 pa_08_00 = new padrao.Pa_08_00(this.Name);
                // The caixa is chosen as in the grid click handler. If primeira_entrada_caixa is
                // still empty after the Pa_08_00 dialog, idCaixa stays 0.
                if (String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                {
                    pa_08_00.ShowDialog();
                    if (!String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                        idCaixa = pa_08_00.verifica_caixa();
                }
                else 
                    idCaixa = pa_08_00.verifica_caixa();

                Fn_06_00.fn_06_00.id_caixa = idCaixa;

                List<int> formas = PegaFormas();
                for (int i = 0; i < formas.Count; i++)
                {
                    // Each value in formas came from dtFinanceiro, so teste always has at least
                    // one row, and teste[0] can be read directly.
                    DataRow[] teste = dtFinanceiro.Select("tipo = " + formas[i].ToString());
                    int auxiliar_conta = 0;
                    string nome_conta = "";
                    
                    #region: Obtem a conta do lançamento
                    // Cards (2, 3) and types 19, 30, 31 and 32 take the account from the first
                    // instalment of that type. Tipo 1 uses the company cash account. Any other
                    // type uses the first instalment's auxiliar with the client name, stripped of
                    // accents and special characters.
                    if (formas[i] == 2 || formas[i] == 3) // Se for cartão, pega os dados da conta lançada para a forma
                    {
                        auxiliar_conta = Convert.ToInt32(teste[0]["auxiliar"]);
                        nome_conta = teste[0]["nome_conta"].ToString();
                    }
                    else if (formas[i] == 1) // Se for dinheiro, pegar os dados da conta dinheiro da empresa
                    {
                        auxiliar_conta = aux_conta_dinheiro;
                        nome_conta = desc_conta_dinheiro;
                    }
                    else if (formas[i] == 19 || formas[i] == 30 || formas[i] == 31 || formas[i] == 32)
                    {
                        auxiliar_conta = Convert.ToInt32(teste[0]["auxiliar"]);
                        nome_conta = teste[0]["nome_conta"].ToString();
                    }
                    else // Se for outra, usa o nome do cliente
                    {
                        if (teste.Length != 0)
                        {
                            auxiliar_conta = Convert.ToInt32(teste[0]["auxiliar"]);
                            nome_conta = padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverAcentos(Fn_06_00.fn_06_00.txtClienteServico.Text)).Trim();
                        }
                    }

                    #endregion

                  
                    // The debit number is kept here. It is passed as nrocomum to both CORRENTE
                    // rows and to both contrapartida rows, and that shared value ties the pair
                    // together.
                    int nrocomumPartida = nrocomum;
                    // CRIA TÍTULO E DEBITO
                    comando = CriaSQLCorrente(27, Convert.ToDouble(PegaTotalForma(formas[i])), true, "CONTRATO N°" + numeroPedido.ToString() , idCaixa, auxiliar_conta, Convert.ToInt32(Fn_06_00.fn_06_00.txtCgcCicClienteServico.Tag), 0, "CONTRATO DE SERVIÇO", nome_conta, nrocomum, formas[i].ToString(), numeroPedido, false, true, 0, 0, nrocomumPartida, (formas[i].ToString() == "1" ? DateTime.Now.Date : Convert.ToDateTime(Fn_06_00.fn_06_00.dtContratoServico.Value)));
                    sqlG.Add(comando);
                    
                    // The credit side switches to the contract account.
                    auxiliar_conta = Convert.ToInt32(aux_conta_contrato);
                    nome_conta = desc_conta_contrato;
                    
                    nrocomum++;
                    // CRIA CRÉDITO EM VENDAS
                    comando = CriaSQLCorrente(27, (Convert.ToDouble(PegaTotalForma(formas[i]))) * (-1), true, "CONTRATO N° " + numeroPedido.ToString(), idCaixa, auxiliar_conta, 0, 0, "CONTRATO DE SERVIÇO", nome_conta, nrocomum, "0", numeroPedido, true, true, 0, 0, nrocomumPartida, (formas[i].ToString() == "1" ? DateTime.Now.Date : Convert.ToDateTime(Fn_06_00.fn_06_00.dtContratoServico.Value)));
                    sqlG.Add(comando);

                    // Each side points at the other. With 100 and 101 this writes (conta 100,
                    // contra 101) and (conta 101, contra 100), both with nrocomum 100.
                    comando = CriaSQLContraPartida(nrocomumPartida, nrocomum, nrocomumPartida);
                    sqlG.Add(comando);
                    comando = CriaSQLContraPartida(nrocomum, nrocomumPartida, nrocomumPartida);
                    sqlG.Add(comando);

                    nrocomum++;

                    DataView dv = dtFinanceiro.DefaultView;
                    // Narrows the view to the current payment type, so the inner loop walks only
                    // that type's instalments.
                    dv.RowFilter = "tipo = " + formas[i].ToString();
                    for (int j = 0; j < dv.ToTable().Rows.Count; j++)
                    {
                        int nr = num;
                        //Se a forma de pagamento for Dinheiro ou Adiantamento, o código do movimento será gerado pelo mestre
                        if (Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]) == 1 || Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]) == 4)
                        {
                            nr = 0;
                        }
                        else
                            nr = Convert.ToInt32(num);

                        // One caixa_movimento row per instalment. The pedido number is also passed
                        // as nota, and nrocomum is the debit number of this type.
                        comando = CriaSQLCaixaMovimento(numeroPedido, Convert.ToDouble(dv.ToTable().Rows[j]["valor"]), nrocomumPartida, Convert.ToInt32(numeroPedido), 0, Convert.ToDateTime(dv.ToTable().Rows[j]["vencimento"]), idCaixa, Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]), nr, Convert.ToInt32(dv.ToTable().Rows[j]["auxiliar"]), Convert.ToInt32(dv.ToTable().Rows[j]["parcela"]), dv.ToTable().Rows[j]["banco"].ToString(), dv.ToTable().Rows[j]["agencia"].ToString(), dv.ToTable().Rows[j]["conta"].ToString(), dv.ToTable().Rows[j]["cheque"].ToString());
                        sqlG.Add(comando);
                        if (Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]) != 1 && Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]) != 4)
                        {
                            // The match count is the instalment count for this type, written as
                            // "Parc: p/n". The parcelas column in caixa_movimento uses
                            // dtFinanceiro's total row count instead. So 2 cash plus 3 card
                            // instalments give n = 3 in the titles and parcelas = 5.
                            DataRow[] selectsql = dv.ToTable().Select("tipo = " + (dv.ToTable().Rows[j]["tipo"]).ToString());
                            comando = CriaSQLTitulos(nrocomumPartida, nr, Convert.ToDateTime(dv.ToTable().Rows[j]["vencimento"]), Convert.ToDouble(dv.ToTable().Rows[j]["valor"]), Convert.ToInt32(dv.ToTable().Rows[j]["tipo"]), Convert.ToInt32(dv.ToTable().Rows[j]["parcela"]), "", 0, numeroPedido, selectsql.Length);
                            sqlG.Add(comando);
                            num++;
                        }
                    }
                }

                // Every statement built above goes to one RetornaUpdate call. A result of 0 or
                // less becomes an exception that the catch below displays, and the form stays
                // open.
                long l = Consulta_SQL.RetornaUpdate(sqlG);
                if (l > 0)
                {
                    MessageBox.Show("Financeiro lançado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    throw new Exception("Erro ao salvar os dados!");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the text of one CORRENTE INSERT. valor is printed with the current culture, dots
        /// are removed and the comma becomes a dot, so 1234.5 under a comma-decimal culture gives
        /// 1234.5. Quotes in text values are doubled. nome_conta must not be null and is cut to 50
        /// characters. hora is HH:mm. lancamento is the current date and time. numero_banco,
        /// cartao, operacao and convenio_id are fixed at 0, and uso is 36.
        /// </summary>
        public string CriaSQLCorrente(int historico_id, double valor, bool status, string complemento, int caixa_id, int aux_conta, int id_diversos, int auxCentroCusto,
            string historico, string nome_conta, int numero, string tipo, int pedido, bool contra, bool situacao, int titulo, int baixa, int nrocomum, DateTime data)
        {
            string SQLCorrente = "INSERT INTO CORRENTE(empresa_id,historico_id,valor,data,status,complemento,caixa_id,auxiliar_conta,diversos_id,auxiliar_centrocusto,historico," +
                " hora,nome_conta,lancamento,numero,tipo,numero_banco,cartao,operacao,convenio_id,pedido,contra,situacao,titulo,baixa,nrocomum," +
                " uso) VALUES(" + Empresa.ToString() + "," + historico_id.ToString() + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",'" + data.ToString() + "'," + status.ToString() +
                ",'" + (complemento ?? "").Replace("'", "''") + "'," + caixa_id.ToString() + "," + aux_conta.ToString() + "," + id_diversos.ToString() + "," + auxCentroCusto.ToString() + ",'" + (historico ?? "").Replace("'", "''") + "','" +
                DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "','" + (nome_conta.Length > 50 ? nome_conta.Substring(0, 50) : nome_conta).Replace("'", "''") + "','" + DateTime.Now.ToString() + "'," +
                numero.ToString() + "," + tipo + ",0, 0, 0, 0, " + pedido.ToString() + "," + contra.ToString() + "," + situacao.ToString() + "," + titulo.ToString() + "," + baixa.ToString() +
                "," + nrocomum.ToString() + ",36)";

            return SQLCorrente;
        }
        /// <summary>
        /// One row linking account number partida to contra under the given nrocomum.
        /// SalvarFinanceiro writes two of these per payment type, one for each direction.
        /// </summary>
        public string CriaSQLContraPartida(int partida, int contra, long nrocomum)
        {
            string sql = "INSERT INTO contrapartida(empresa_id, conta, nrocomum, contra)  VALUES(" + Empresa.ToString() + ", " + partida.ToString() + ", " + nrocomum.ToString() +
                ", " + contra.ToString() + ")";
            return sql;
        }

        /// <summary>
        /// origem and nrocomum both get the same nrocomum, and saldo equals valor, so the title
        /// starts fully open. complemento reads "CONTRATO N°: pedido Parc: parcela/parcelas", with
        /// situacao true, posicao true, sispag false and uso 36.
        /// </summary>
        public string CriaSQLTitulos(int nrocomum, int seq_titulo, DateTime vencimento, double valor, int tipo, int parcela, string linha_digitavel, int seq_duplicata,
            int pedido, int parcelas)
        {
            string sqlTitulo = "INSERT INTO titulos(origem,vencimento,saldo,comissao,empresa_id,valor,situacao,baixas,complemento,nrocomum,titulo,posicao,sispag,"+
                "sequencia_duplicata, pedido,uso) VALUES(" + nrocomum.ToString() + ",'" + vencimento.ToString() + "'," + valor.ToString().Replace(".", "").Replace(",", ".") + ",0," + Empresa.ToString() + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",true ,0,'CONTRATO N°: " + pedido.ToString() + " Parc: " + parcela.ToString() + "/" + parcelas.ToString() + "', " +
                nrocomum.ToString() + "," + seq_titulo.ToString() + ",true,false,0," + pedido.ToString() + ",36)";

            return sqlTitulo;
        }

        /// <summary>
        /// cnpj_cic keeps only the digits of the client's CNPJ/CPF text, and diversos_id takes that
        /// box's Tag. The client name is cut to 50 characters. numero and nrocomum both receive
        /// nrocomum, with status false, modelo_nota 0 and historico 1.
        /// </summary>
        public string CriaSQLCaixaMovimento(int Pedido, double total, long nrocomum, int nota, int cupom, DateTime vencimento, int caixa_id, int tipo,
            int titulo, int auxiliar, int parcela, string banco, string agencia, string conta, string cheque)
        {
            String sqlCaixaMovimento = "INSERT INTO caixa_movimento(empresa_id, caixa_id,tipo,vencimento,pedido,uso,parcela,parcelas,cnpj_cic,valor," +
               " auxiliar,diversos_id,nome_conta, hora,nota,cupom,data,status,numero,nrocomum, titulo,modelo_nota,historico, banco, agencia,conta,cheque) VALUES( " + Empresa.ToString() + "," +
               caixa_id.ToString() + "," + tipo.ToString() + ",'" + vencimento.ToString() + "'," + Pedido.ToString() + ",36," + parcela.ToString() + "," + dtFinanceiro.Rows.Count.ToString() +
               ",'" + (padrao.utilitarios.RetornaNumeros(Fn_06_00.fn_06_00.txtCgcCicClienteServico.Text)) + "'," + total.ToString().Replace(".", "").Replace(",", ".") +
               "," + auxiliar.ToString() + ",'" + (Convert.ToString(Fn_06_00.fn_06_00.txtCgcCicClienteServico.Tag) ?? "").Replace("'", "''") +
               "','" + (Fn_06_00.fn_06_00.txtClienteServico.Text.Length > 50 ? Fn_06_00.fn_06_00.txtClienteServico.Text.Substring(0, 50) : Fn_06_00.fn_06_00.txtClienteServico.Text).Replace("'", "''") + "','" +
               DateTime.Now.ToString("HH:mm") + "'," + nota.ToString() + "," + cupom.ToString() + ",'" + DateTime.Now.ToString() + "',false," + nrocomum.ToString() +
               "," + nrocomum.ToString() + "," + titulo.ToString() + ",0,1, '" + (banco ?? "").Replace("'", "''") + "','" + (agencia ?? "").Replace("'", "''") + "','" + (conta ?? "").Replace("'", "''") + "','" + (cheque ?? "").Replace("'", "''") + "')";

            return sqlCaixaMovimento;
        }

        /// <summary>
        /// Método que retorna um List com os códigos das formas de pagamento lançadas
        /// </summary>
        /// <returns></returns>
        public List<int> PegaFormas()
        {
            List<int> formas = new List<int>();
            // The foreach below casts each boxed tipo to int, so every dtFinanceiro row must hold
            // an integer tipo. The second Distinct is the one that removes repeated payment types.
            var query = dtFinanceiro.AsEnumerable().AsQueryable().Distinct().Select(t => t["tipo"]);

            foreach (int it in query.AsQueryable().AsEnumerable().Distinct())
            {
                formas.Add(it);
            }

            return formas;
        }

        public double PegaTotalForma(int forma)
        {
            // Adds valor over the rows whose tipo equals forma. A type with no rows gives 0.
            var query = dtFinanceiro.AsEnumerable().AsQueryable().Where(total => Convert.ToInt32(total["tipo"]) == forma).Select(total => Convert.ToDouble(total["valor"]));
            double itens = query.Sum();
            return itens;
        }

        /// <summary>
        /// With a handler attached, DataGridView does not show its default error dialog for binding
        /// or formatting errors in grid34.
        /// </summary>
        private void grid34_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>The "Descrição" column shows the payment type's name (Mono's combo column shows the number itself).</summary>
        private void grid34_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the tipo column is translated. A code missing from TipoPagamento leaves the
            // cell value unchanged.
            if (grid34.Columns[e.ColumnIndex] != tipo || e.Value == null)
                return;
            DataRow[] linha = TipoPagamento.Select("item = " + e.Value);
            if (linha.Length > 0)
            {
                e.Value = linha[0]["descricao"];
                e.FormattingApplied = true;
            }
        }

        private void grid34_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double SaldoTotal = 0;
                double Vamortizar = 0;
                int tipoLancamento = 0;
                int idCaixa = Fn_06_00.fn_06_00.id_caixa;
                
                #region[Obtem o saldo para lançar]
                // lblTotalServicos is parsed with the current culture, so a label the culture
                // cannot read throws an error here and the catch shows that message. dtFinanceiro
                // takes Fn_06_00's table on the first click and keeps the instalments entered
                // here on the next ones.
                ValorTotal = Convert.ToDouble(Fn_06_00.fn_06_00.lblTotalServicos.Text);
                if (dtFinanceiro.Columns.Count == 0)
                    dtFinanceiro.Merge(Fn_06_00.fn_06_00.dtFinanceiroServico, true, MissingSchemaAction.Add);

                for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                {
                    Vamortizar += Convert.ToDouble(dtFinanceiro.Rows[i]["valor"]);
                }
                #endregion

                // Only column 1, the Valor button column, triggers a payment entry. Clicks
                // elsewhere only refresh ValorTotal and the merge.
                if (e.ColumnIndex == 1)
                {

                    // The payment type comes from the grid's current row, which is read through
                    // the bound combo cell's value.
                    tipoLancamento = Convert.ToInt32(grid34.Rows[grid34.CurrentRow.Index].Cells["tipo"].Value);

                    // Only cash asks for a caixa. An idCaixa of 0 means none was chosen, and the
                    // block below is skipped. Other types are given -1 so the check passes.
                    if (tipoLancamento == 1)
                    {
                        idCaixa = 0;

                        padrao.Pa_08_00 pa_08_00 = new padrao.Pa_08_00(this.Name);

                        if (String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                        {
                            pa_08_00.ShowDialog();
                            if (!String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                                idCaixa = pa_08_00.verifica_caixa();
                        }
                        else
                            idCaixa = pa_08_00.verifica_caixa();
                                                
                    }
                    else 
                        idCaixa = -1;

                    if (idCaixa != 0)
                    {
                        Fn_06_00.fn_06_00.id_caixa = idCaixa;

                        #region[Obtem o novo saldo]
                        double SaldoDigitado = Convert.ToDouble(txtValorTotal.Text);
                        SaldoTotal = ValorTotal - SaldoDigitado;
                        #endregion

                        // Types 2, 3 and 28 open the card dialog, labelled "CARTÃO DÉBITO" for 2
                        // and "CARTÃO CRÉDITO" for the others. Every other type opens Fi_26_00
                        // with txtContabil as its default account, and an empty txtContabil throws
                        // in Convert.ToInt32.
                        if (tipoLancamento != 2 && tipoLancamento != 3 && tipoLancamento != 28)
                        {
                            financeiro.Fi_26_00 fi_26_00 = new financeiro.Fi_26_00(0, Convert.ToInt32(Fn_06_00.fn_06_00.txtCgcCicClienteServico.Tag), Fn_06_00.fn_06_00.txtClienteServico.Text.Trim(), ValorTotal, dtFinanceiro, idCaixa, this.Name,
                                                                                       tipoLancamento, true, 1);
                            fi_26_00.ContaPadrao = Convert.ToInt32(txtContabil.Text);

                            fi_26_00.ShowDialog();
                            fi_26_00.Close();
                        }
                        else
                        {
                            financeiro.Fa_10_11 newForm = new financeiro.Fa_10_11(Convert.ToDecimal(lblValorDiferenca.Text), Convert.ToDecimal(ValorTotal), ((tipoLancamento == 2) ? "CARTÃO DÉBITO" : "CARTÃO CRÉDITO"), tipoLancamento, dtFinanceiro, this.Name);
                            newForm.ShowDialog();
                            newForm.Close();
                        }
                        // The loop works on whatever rows dtFinanceiro holds after the dialog. It
                        // needs forma_descricao, auxiliar and nome_conta columns, and it copies
                        // the description and account of the grid row with the same tipo.
                        for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                        {
                            DataRow[] telaIV = TipoPagamento.Select("item = " + dtFinanceiro.Rows[i]["tipo"].ToString());
                            if (telaIV.Length != 0)
                                dtFinanceiro.Rows[i]["forma_descricao"] = telaIV[0]["descricao"];

                            telaIV = ds.Tables["dsPagamentos"].Select("tipo = " + dtFinanceiro.Rows[i]["tipo"].ToString());
                            if (telaIV.Length != 0)
                            {
                                dtFinanceiro.Rows[i]["auxiliar"] = telaIV[0]["auxiliar"];
                                dtFinanceiro.Rows[i]["nome_conta"] = telaIV[0]["nome_conta"];
                            }
                        }

                        Soma();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Recomputes the three totals from the bound grid rows.
        /// </summary>
        private void Soma()
        {
            Lancado = 0;
            Saldo = ValorTotal;

            // The table is named "dsPagamentos". The DataTableCollection name lookup falls back to
            // a case-insensitive match, so "dspagamentos" finds it.
            for (int i = 0; i < ds.Tables["dspagamentos"].Rows.Count; i++)
            {
                // Rows with valor 0 are skipped and keep their old saldo. For example, ValorTotal
                // 300 with row values 100 and 50 writes saldo 200 and then 150. That gives Lancado
                // 150 and Diferenca 150.
                if (!(Convert.ToDouble(ds.Tables["dspagamentos"].Rows[i]["valor"]) == 0))
                {
                    Saldo = Math.Round(Saldo - Convert.ToDouble(ds.Tables["dspagamentos"].Rows[i]["valor"]), 2);
                    ds.Tables["dspagamentos"].Rows[i]["saldo"] = Saldo;
                    Lancado += Convert.ToDouble(ds.Tables["dspagamentos"].Rows[i]["valor"]);
                }
            }
            Diferenca = Saldo;
            lblValorDiferenca.Text = Diferenca.ToString("n2");
            lblValorLancado.Text = Lancado.ToString("n2");
            lblTotalReceber.Text = ValorTotal.ToString("n2");
        }

        private void btnLimparFormas_Click(object sender, EventArgs e)
        {
            // The clear button empties the instalments entered, resets the grid cells and the
            // totals.
            dtFinanceiro.Rows.Clear();
            // The columns remain after this, so the next Valor click skips the merge from Fn_06_00
            // and starts from an empty instalment list.
            dtFinanceiro.AcceptChanges();

            // Cell indexes 1, 3, 4 and 5 are valor, auxiliar, lanca and nome_conta. Because the
            // grid is bound, the writes reach the dsPagamentos rows.
            for (int i = 0; i < grid34.Rows.Count; i++)
            {
                grid34.Rows[i].Cells[1].Value = 0;
                grid34.Rows[i].Cells[3].Value = 0;
                grid34.Rows[i].Cells[4].Value = false;
                grid34.Rows[i].Cells[5].Value = "";
            }
            // With every valor at 0 the loop in Soma skips all rows. Lancado becomes 0 and
            // Diferenca equals ValorTotal.
            Soma();
        }
    }
}
