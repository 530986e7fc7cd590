/*
 * Runs a point-of-sale form ("PDV" in its title) that keeps sale totals, discount, surcharge and
 * delivery as formatted text in its labels and boxes, and recomputes the net amount from them.
 * RecalculaDesconto turns a percentage discount into money and can require a release dialog when
 * the percentage passes a ceiling. CalculaPercentualComissao works the other way, turning the
 * surcharge amount into a percentage of a filtered item total. RateiaAcrescimoItens spreads the
 * surcharge over the stored order items with database updates. Several of these steps read the
 * pipe-delimited parameter row "item = 78" from dtParametros, so that table must be loaded before
 * they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using financeiro;
using Ionic.Zip;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using Mestre.vendas.fiscal;
using Newtonsoft.Json.Linq;
using nota;
using padrao;

namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {
		public bool perguntar_ao_excluir = false;
		public bool permite_estoque_zero = false;
		private Ge_63_00 ge_63_00;
		private Re_05_00 re_05_00;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private DataColumn dataColumn5;
		private DataColumn dataColumn6;
		private DataColumn dataColumn7;
		private DataColumn dataColumn8;
		private BindingSource bsItens;
		private Label lbl_codigo;
		private Label lbl_qtd;
		private DataColumn dataColumn9;
		private DataColumn dataColumn10;
		private DataColumn dataColumn11;
		private DataColumn dataColumn12;
		private DataColumn dataColumn13;
		private DataColumn dataColumn14;
		private DataColumn dataColumn15;
		private DataColumn dataColumn16;
		private DataColumn dataColumn17;
		private DataColumn dataColumn18;
		private DataColumn dataColumn19;
		private DataColumn dataColumn20;
		private DataColumn dataColumn21;
		private DataColumn dataColumn22;
		private DataColumn dataColumn23;
		private DataColumn dataColumn24;
		private Panel pnFundoFormasPagto;
		private Grid3 gridFormas;
		private Label label1;
		private Panel pnFundoValLancados;
		private Grid3 gridFinanceiro;
		private Label label2;
		private TextBox_global txt_codigo;
		/// <summary>
		/// dtItens holds the sale items. The calculations read its record_id, tipo and total
		/// columns and skip Deleted and Detached rows.
		/// </summary>
		public DataSet ds;
		public DataTable dtItens;
		public DataTable dtPagamentos;
		public DataTable dtFinanceiro;
		private DataColumn dataColumn25;
		private DataColumn dataColumn26;
		private DataColumn dataColumn27;
		private DataColumn dataColumn28;
		private DataColumn dataColumn29;
		private DataColumn dataColumn30;
		private DataColumn dataColumn31;
		private DataColumn dataColumn32;
		private DataColumn dataColumn33;
		private DataColumn dataColumn34;
		private DataColumn dataColumn35;
		private DataColumn dataColumn36;
		private Panel pnPedido;
		public BotaoGrad2 btnLocalizaPedido;
		public TextBox_global txt_loc_pedido;
		private Label label143;
		public TextBox_global txt_loc_cupom;
		private Label label5;
		private ToolTip toolTip1;
		private Panel pnInferior;
		private Label label7;
		private Label label6;
		private Label label3;
		/// <summary>
		/// The discount pair. txt_desc_dinheiro is derived from txt_desc_porcento in
		/// RecalculaDesconto, and both are reset to "0,00" when the percentage or the sales total
		/// is blank.
		/// </summary>
		public TextBox_Monetario txt_desc_porcento;
		public TextBox_Monetario txt_desc_dinheiro;
		private Label label4;
		private Label lbl_text_troco;
		private Label lbl_tot_vendas;
		private Label lbl_tot_recebido;
		private Label lbl_desconto;
		private BotaoGrad2 btn_sair_pdv;
		private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn tipostringDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn nomecontaDataGridViewTextBoxColumn1;
		private Label label8;
		private BotaoGrad2 btn_config;
		public TextBox_Monetario txt_qtd;
		private Panel pnCliente;
		public BotaoGrad2 btn_busca_cliente;
		private Label lbl_nome_cliente;
		private Label lbl_CNPJ_cliente;
		private Panel pnVendedor;
		public BotaoGrad2 btn_busca_vendedor;
		private Label lbl_nome_vendedor;
		private Label lbl_num_vendedor;
		public TextBox_global txt_cnpj_vendedor;
		private Panel pnRight;
		private BotaoGrad2 btn_novo_pedido;
		private BotaoGrad2 btn_fechar_venda;
		private BotaoGrad2 btn_limpar_formas;
		private BotaoGrad2 btn_cancelar_cupom;
		private BotaoGrad2 btn_emitir_cupom;
		private BotaoGrad2 btn_emitir_carne;
		public TextBox_global txt_CNPJ_cliente;
		public ComboBox CB_nome_cliente;
		public ComboBoxMultiline CB_tabela;
		private BotaoGrad2 btn_emitir_boleto;
		private DataColumn dataColumn37;
		public BotaoGrad2 btn_add_cliente;
		public ComboBox CB_nome_vendedor;
		public Label lbl_em_uso;
		private ImageList imageList1;
		private BotaoGrad2 btnMinimizar;
		public BotaoGrad2 btnLocProd;
		private BotaoGrad2 btnImprimir;
		/// <summary>
		/// These labels carry currency text written with "c2". Later calculations parse it back
		/// after stripping "R$", so the label text also serves as the form's running state.
		/// </summary>
		public Label lbl_liquido;
		public Label lbl_troco;
		public Label lbl_diferenca;
		public Label lbl_total_recebido;
		public Label lbl_total_vendas;
		private PictureBox pictureBox1;
		private DataColumn dataColumn38;
		private DataColumn dataColumn39;
		private DataColumn dataColumn40;
		private Label lblCancelada;
		private Label label11;
		/// <summary>
		/// The surcharge pair. CalculaPercentualComissao derives txt_acresc_porcento from
		/// txt_acresc_dinheiro, and RateiaAcrescimoItens spreads the money value over the items.
		/// </summary>
		public TextBox_Monetario txt_acresc_porcento;
		public TextBox_Monetario txt_acresc_dinheiro;
		private Label label9;
		private Label label10;
		private DataColumn dataColumn41;
		private DataColumn dataColumn42;
		private CheckBox ckBalanca;
		private DataColumn dataColumn43;
		private DataColumn dataColumn44;
		/// <summary>
		/// Filled by CarregaEmpresaSenhas with this company's empresa_senhas rows whose
		/// tipo_usuario is 2.
		/// </summary>
		private DataTable dtEmpresaSenhas;
		private DataColumn dataColumn45;
		private DataColumn dataColumn46;
		private DataColumn dataColumn47;
		private Panel painelDadosCliente;
		private Panel panelUserSenha;
		private TextBox_global txtSenha;
		private ComboBox comboUsuario;
		private Label label32;
		private Label label33;
		private PictureBox btnFecharGerente;
		private TextBox txtMotivoBloqueio;
		private Label label29;
		private CheckBox ckBloqueio;
		private TextBox_Monetario txtLimite_credito;
		private Label label28;
		private Panel pnDadosClienteTopo;
		private PictureBox btnFechar;
		private Label label31;
		private DataColumn dataColumn48;
		private Panel panel7;
		private Panel pnCorpo;
		private Grid3 gridItens;
		private DataGridViewImageColumn ColDel;
		private DataGridViewTextBoxColumn item;
		private DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn colQtde;
		private DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn unidadenroDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn colUnitario;
		private DataGridViewTextBoxColumn desconto_item;
		private DataGridViewTextBoxColumn colTotal;
		private DataGridViewCheckBoxColumn controla_lote;
		private Panel pnCodigo;
		private Panel pnCorpoFormas;
		private BotaoGrad2 btnDadosAdicionais;
		private Panel pnDadosAdicionais;
		private Panel panel4;
		private PictureBox pictureBox3;
		private Label label16;
		public TextBox txtDadosAdicionais;
		private BotaoGrad2 btnSalvar;
		private BotaoGrad2 btnLiberar;
		private BotaoGrad2 btnOK;
		private DataGridViewImageColumn imagem;
		private DataGridViewTextBoxColumn colTipo;
		private DataGridViewTextBoxColumn descricaoformaDataGridViewTextBoxColumn;
		private DataGridViewButtonColumn btn_colValor;
		private DataGridViewTextBoxColumn colSaldo;
		private DataGridViewTextBoxColumn colAuxiliar;
		private DataGridViewCheckBoxColumn colLanca;
		private DataGridViewTextBoxColumn colNomeConta;
		private DataGridViewTextBoxColumn colAtalho;
		private DataGridViewTextBoxColumn colItem;
		private PictureBox picAtalhos;
		public BotaoGrad2 btnAlteraTab;
		private DataColumn dataColumn49;
		/// <summary>
		/// The delivery amount, which CalculaPercentualComissao adds to the net value.
		/// </summary>
		public TextBox_Monetario txtEntrega;
		private Label label12;
		private BackgroundWorker backgroundWorker1;
		private DataTable dtClientes;
		private DataColumn dataColumn50;
		public BotaoGrad2 btnRecarregarClientes;
		/// <summary>
		/// Set by the constructor, so it points to the most recently created instance of the form.
		/// </summary>
		public static Fn_19_00 fn_19_00;



        /// <summary>
        /// Turns the percentage discount into money and rebuilds lbl_liquido and lbl_diferenca. For
        /// example, a total of R$100,00 at 5% with a 2,00 surcharge gives a 5,00 discount and a net
        /// of R$97,00. The ceiling check runs after these values are written, so a refused release
        /// must overwrite them. CalculaDescItem runs at the end in every branch.
        /// </summary>
        public void RecalculaDesconto()
        {
            // Comes from the ninth pipe-separated field of parameter 78. It decides whether the
            // surcharge is added back into the net after a released discount.
            bool aplicarAcrescDescDinheiro = false;
            if (!string.IsNullOrEmpty(this.txt_desc_porcento.Text.Trim()) && !string.IsNullOrEmpty(this.lbl_total_vendas.Text.Trim()))
            {
                // A percentage of zero or less takes the else branch, which clears the money
                // discount and sets the net to the bare total without the surcharge.
                if (Convert.ToDecimal(this.txt_desc_porcento.Text) > 0)
                {
                    this.txt_desc_dinheiro.Text = ((Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(this.txt_desc_porcento.Text) / 100))).ToString("n2");
                    this.lbl_liquido.Text = ((Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(this.txt_desc_dinheiro.Text)) + Convert.ToDecimal(this.txt_acresc_dinheiro.Text)).ToString("c2"); ;
                    this.lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                    // The ceiling is compared as a percentage against teto_desconto. Once
                    // liberou_desconto is true, later calls skip the check and keep whatever
                    // percentage is typed.
                    if (Convert.ToDouble(this.txt_desc_porcento.Text) > this.teto_desconto)
                    {
                        if (!this.liberou_desconto)
                        {
                            MessageBox.Show("Valor de desconto não pode exceder o teto!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Pa_20_00 senha = new Pa_20_00();
                            senha.ShowDialog();
                            // If the release dialog does not approve, the discount is zeroed and
                            // the net falls back to the sales total alone.
                            if (!senha.libera)
                            {
                                this.txt_desc_porcento.Text = "0,00";
                                this.txt_desc_dinheiro.Text = "0,00";
                                this.lbl_liquido.Text = Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
                                this.lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                            }
                            else
                            {
                                DataRow[] rows = this.dtParametros.Select("item = 78");
                                if (rows.Length != 0)
                                {
                                    string[] d = rows[0]["campo_string"].ToString().Split('|');
                                    // The field is read only when there are at least nine fields,
                                    // so index 8 exists. Otherwise the flag stays false.
                                    if (d.Length > 8)
                                    {
                                        aplicarAcrescDescDinheiro = Convert.ToBoolean(d[8]);
                                    }
                                }
                                if (aplicarAcrescDescDinheiro)
                                {
                                    this.txt_desc_dinheiro.Text = ((Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(this.txt_desc_porcento.Text) / 100))).ToString("n2");
                                    this.lbl_liquido.Text = ((Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(this.txt_desc_dinheiro.Text)) + Convert.ToDecimal(this.txt_acresc_dinheiro.Text)).ToString("c2"); ;
                                    this.lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                                }
                                else
                                {
                                    this.txt_desc_dinheiro.Text = ((Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) * (Convert.ToDecimal(this.txt_desc_porcento.Text) / 100))).ToString("n2");
                                    // Without the flag, the released discount is applied to the
                                    // total with no surcharge added.
                                    this.lbl_liquido.Text = ((Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(this.txt_desc_dinheiro.Text))).ToString("c2"); ;
                                    this.lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                                }
                                // Records the release so the dialog does not reappear for this
                                // discount on later recalculations.
                                this.liberou_desconto = true;
                            }
                        }
                    }
                }
                else
                {
                    this.txt_desc_dinheiro.Text = "0,00";
                    this.lbl_liquido.Text = Convert.ToDecimal(this.lbl_total_vendas.Text.Replace("R$", "")).ToString("c2");
                    this.lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                }
            }
            else
            {
                // A blank percentage or a blank sales total resets both discount boxes without
                // touching the net labels.
                this.txt_desc_porcento.Text = "0,00";
                this.txt_desc_dinheiro.Text = "0,00";
            }
            this.CalculaDescItem();
        }
        /// <summary>
        /// Switches the customer, seller and code panels, both grids, and the bottom and right
        /// panels on or off together, so input can be frozen as one unit.
        /// </summary>
        public void HabilitarPaineis(bool habilitar)
        {
            this.pnCliente.Enabled = habilitar;
            this.pnVendedor.Enabled = habilitar;
            this.pnCodigo.Enabled = habilitar;
            this.gridFormas.Enabled = habilitar;
            this.gridItens.Enabled = habilitar;
            this.pnInferior.Enabled = habilitar;
            this.pnRight.Enabled = habilitar;
        }
        /// <summary>
        /// Clearing the rows first keeps each reload from adding to rows left by an earlier call.
        /// Merge with MissingSchemaAction.Add also brings in any columns the table does not have
        /// yet.
        /// </summary>
        private void CarregaEmpresaSenhas()
        {
            dtEmpresaSenhas.Rows.Clear();
            dtEmpresaSenhas.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM empresa_senhas " +
                                                    " WHERE empresa_id = " + Empresa.ToString() +
                                                    " AND tipo_usuario = 2").Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Splits txt_acresc_dinheiro evenly over the items, rounded to cents, and gives the
        /// rounding remainder to the row at index 0. For example, 10,00 over 3 rows gives 3,33 each
        /// and a remainder of 0,01, so the first row gets 3,34. The divisor is the row count of
        /// gridItens, while the loop walks dtItens.
        /// </summary>
        public void RateiaAcrescimoItens()
        {
            List<string> comandos = new List<string>();
            double totalVendas = Convert.ToDouble(this.lbl_total_vendas.Text.Replace("R$", ""));
            double acrescimoTotal = Convert.ToDouble(this.txt_acresc_dinheiro.Text);
            double qtdItens = Convert.ToDouble(this.gridItens.Rows.Count);
            double valorPorItem = 0;
            double resto = 0;
            valorPorItem = Math.Round(acrescimoTotal / qtdItens, 2);
            resto = Math.Round(acrescimoTotal - valorPorItem * qtdItens, 2);
            for (int i = 0; i < dtItens.Rows.Count; i++)
                if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                {
                    int recordId = Convert.ToInt32(dtItens.Rows[i]["record_id"]);
                    // Only items with a positive record_id get an UPDATE. The remainder lands only
                    // if row 0 passes this filter.
                    if (recordId > 0)
                    {
                        if (i == 0)
                            comandos.Add("UPDATE pedido_item SET outras_despesas = " + CorrigirValor(resto + valorPorItem) +
                                         " WHERE empresa_id = " + Empresa.ToString() +
                                         " AND record_id = " + recordId.ToString());
                        else
                            comandos.Add("UPDATE pedido_item SET outras_despesas = " + CorrigirValor(valorPorItem) +
                                         " WHERE empresa_id = " + Empresa.ToString() +
                                         " AND record_id = " + recordId.ToString());
                    }
                }

            // All updates go in a single RetornaUpdate call. A result that is not positive shows
            // an error message, and no other rollback is done here.
            if (comandos.Count > 0)
            {
                long retorno = ConsultaSQL.RetornaUpdate(comandos);
                if (!(retorno > 0))
                    MessageBox.Show("Erro ao atualizar dados!");
            }
        }
        /// <summary>
        /// ConsultaSQL, Consulta and Consulta_SQL are three separate comandos_sql instances.
        /// RateiaAcrescimoItens uses the first and CarregaEmpresaSenhas uses the last.
        /// </summary>
        public Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Read from settings when the form is built. It scopes every SQL statement in this form to
        /// one company.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        private int TipoPagto = 0;
        private int idCaixa = 0;
        private double ValorTotal = 0;
        private double Desconto = 0;
        private double Diferenca = 0;
        private double Lancado = 0;
        private double Saldo = 0;
        private double acrescimo = 0;

        public int operadora_codigo_cartao = 0;
        public string operadora_nome_cartao = "";
        public int conta_cliente = 0;
        public string nome_conta_cliente = "";
        public int aux_conta_caixa = 0;
        public string nome_conta_caixa = "";
        public DataTable dtTipoPagamento = new DataTable();
        /// <summary>
        /// Holds parameter rows selected by item number. Row 78's campo_string is split on '|' to
        /// read flags.
        /// </summary>
        public DataTable dtParametros = new DataTable();
        public DataTable dtPedido = new DataTable();
        public DataTable dtTabelas = new DataTable();
        public DataTable dtVendedores = new DataTable();
        public int aux_conta_credito = 0;
        public string nome_conta_credito = "";
        public string nome_conta_debito_comissao_vendedor = "";
        public List<string> FormasDisponiveis = new List<string>();
        public bool editar_unitario = false;
        public bool imprimir_fechar_pedido = false;
        bool imprimir_imp_nao_fiscal = false;
        int vendedor_parametro = 0;
        public int casas_quantidade = 2;
        public int casas_unitario = 2;
        public bool visualiza_antes = false;
        /// <summary>
        /// Set once a discount above teto_desconto has been approved. It suppresses the ceiling
        /// check from then on.
        /// </summary>
        public bool liberou_desconto = false;
        public bool modo_cod_barras = false;
        public bool tem_caixa = true;
        public bool Bloqueio = true;
        public bool liberar = false;
        public string dados_adicionais_pdv = "";
        private Mestre.classes.comandos_sql Consulta_SQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Chooses which items make up the base in CalculaPercentualComissao: 1 counts material for
        /// use and consumption, 2 counts goods for resale, and 3 counts all items. Any other value
        /// leaves the base at zero.
        /// </summary>
        private int pegaparametrocomissao84 = 0;
        /// <summary>
        /// Field initializers run before the constructor body, so Ge_00_00.mestre must already
        /// exist when this form is created.
        /// </summary>
        public int tipo_usuario = Ge_00_00.mestre.TipoUsuario;
        public int aux_conta_credito_vendedor = 0;
        public int aux_conta_despesa_vendedor = 0;
        public int emissor_cupom = 0;
        public int conta_debito_vendas = 0;
        public int tipo_impressora = 0;
        /// <summary>
        /// A discount ceiling in percent, compared with txt_desc_porcento in RecalculaDesconto.
        /// </summary>
        public double teto_desconto = 0;

        public bool gerar_titulo_acrescimo = false;
        public bool somar_acrescimo_total = false;
        private bool minimizando = false;
        public bool somente_gerente_estorna = false;
        public bool carregou_load = false;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Captured once at construction from the primary screen's working area, so it does not
        /// follow later screen changes.
        /// </summary>
        public int largura = Screen.PrimaryScreen.WorkingArea.Width;

        /// <summary>
        /// Looks up the order typed in txt_loc_pedido in dtPedido. Only when its situacao is false
        /// does it recompute the surcharge percentage and the net value. Any exception is shown in
        /// a warning box instead of being passed on.
        /// </summary>
        public void CalculaPercentualComissao()
        {
            try
            {
                DataRow[] rows = dtPedido.Select($"pedido = '{txt_loc_pedido.Text}'");
                if (rows.Length != 0)
                {


                    // When situacao is true, the method only sets lbl_diferenca to "R$0,00" and
                    // leaves the other values alone.
                    if (!Convert.ToBoolean(rows[0]["situacao"]))
                    {
                        double total = 0;
                        double total_porcento = 0;
                        double desp_acess = 0;
                        desp_acess = Convert.ToDouble(txt_acresc_dinheiro.Text);

                        bool aplicarAcrescDescDinheiro = false;

                        for (int i = 0; i < dtItens.Rows.Count; i++)
                            if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                            {
                                // The base total sums only the item types chosen by
                                // pegaparametrocomissao84.
                                if (pegaparametrocomissao84 == 1 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.material_uso_consumo)
                                    total = total + Convert.ToDouble(dtItens.Rows[i]["total"]);
                                else if (pegaparametrocomissao84 == 2 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == (int)tipo_prod_nfe.mercadoria_revenda)
                                    total = total + Convert.ToDouble(dtItens.Rows[i]["total"]);
                                else if (pegaparametrocomissao84 == 3)
                                {
                                    total = total + Convert.ToDouble(dtItens.Rows[i]["total"]);
                                }
                            }

                        total_porcento = 0;
                        // A zero base leaves the percentage at 0 and avoids dividing by zero.
                        // Math.Round with no digits gives a whole number. For example, 7,00 over
                        // 300,00 gives 2.33, which rounds to 2 and shows as "2,00".
                        if (total != 0)
                            total_porcento = Math.Round(desp_acess * 100 / total);
                        txt_acresc_porcento.Text = total_porcento.ToString("n2");

                        DataRow[] rows2 = dtParametros.Select("item = 78");
                        if (rows2.Length != 0)
                        {
                            string[] d = rows2[0]["campo_string"].ToString().Split('|');
                            if (d.Length > 8)
                            {
                                aplicarAcrescDescDinheiro = Convert.ToBoolean(d[8]);
                            }
                        }

                        // With the flag set, the net is total + surcharge - discount + delivery.
                        // Without it the surcharge is left out, but delivery is still added.
                        if (aplicarAcrescDescDinheiro)
                        {
                            lbl_liquido.Text = ((Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) + Convert.ToDecimal(desp_acess) - Convert.ToDecimal(this.txt_desc_dinheiro.Text)) + Convert.ToDecimal(this.txtEntrega.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");
                        }
                        else
                        {
                            lbl_liquido.Text = ((Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", "")) - Convert.ToDecimal(this.txt_desc_dinheiro.Text)) + Convert.ToDecimal(this.txtEntrega.Text)).ToString("c2");
                            lbl_diferenca.Text = Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")).ToString("c2");

                        }



                    }
                    else
                    {
                        lbl_diferenca.Text = "R$0,00";
                    }


                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Centers the order, customer data, additional data and cancelled-sale controls with Left
        /// = form width / 2 - control width / 2. For example, a 1200-wide form and a 400-wide panel
        /// give Left = 400. The remaining widths are computed from their own current widths, so the
        /// result depends on the sizes already set.
        /// </summary>
        public void RedimensionarControles()
        {
            pnPedido.Left = (this.Width / 2) - (pnPedido.Width / 2);
            painelDadosCliente.Left = (this.Width / 2) - (painelDadosCliente.Width / 2);
            pnCliente.Width = (this.Width / 2 + this.pnRight.Width) - (pnCliente.Width / 2);
            pnDadosAdicionais.Left = (this.Width / 2) - (pnDadosAdicionais.Width / 2);
            lblCancelada.Left = (this.Width / 2) - (lblCancelada.Width / 2);
            // This overwrites the pnCliente width set just above, and it reads that new value. The
            // two lines therefore have to stay in this order.
            pnCliente.Width = ((this.Width - this.pnRight.Width) / 2) - (pnCliente.Width / 2);
            pnCorpo.Width = (this.Width / 2 - this.pnRight.Width) - (pnCorpo.Width / 2);
            pnCorpoFormas.Width = (this.Width / 2 - this.pnRight.Width) - (pnCorpoFormas.Width / 2);
        }

        /// <summary>
        /// Publishes the instance through fn_19_00 and pins the form at the top-left outside any
        /// MDI parent. It then lays out the controls and preloads the default consumer customer
        /// before showing the company and user in the title label.
        /// </summary>
        public Fn_19_00()
        {
            InitializeComponent();
            fn_19_00 = this;
            MdiParent = null;
            Left = 0;
            Top = 0;
            // Runs after InitializeComponent because it reads the sizes of the designer-created
            // panels.
            RedimensionarControles();
            txt_CNPJ_cliente.Tag = "233";
            txt_CNPJ_cliente.Text = "99999";
            CB_nome_cliente.Text = "CONSUMIDOR-99999";
            label_Controles.Text = "PDV - " + Ge_00_00.mestre.nome_empresa + " - " + Mestre.Properties.Settings.Default.SettingUsuario;
        }


    }
}
