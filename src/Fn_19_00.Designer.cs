using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_19_00 : Meus_Controles.Form_pai3
    {
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_19_00));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
			ds = new DataSet();
			dtItens = new DataTable();
			dataColumn1 = new DataColumn();
			dataColumn2 = new DataColumn();
			dataColumn3 = new DataColumn();
			dataColumn4 = new DataColumn();
			dataColumn5 = new DataColumn();
			dataColumn6 = new DataColumn();
			dataColumn7 = new DataColumn();
			dataColumn8 = new DataColumn();
			dataColumn25 = new DataColumn();
			dataColumn26 = new DataColumn();
			dataColumn27 = new DataColumn();
			dataColumn28 = new DataColumn();
			dataColumn29 = new DataColumn();
			dataColumn30 = new DataColumn();
			dataColumn31 = new DataColumn();
			dataColumn32 = new DataColumn();
			dataColumn41 = new DataColumn();
			dataColumn42 = new DataColumn();
			dataColumn43 = new DataColumn();
			dataColumn44 = new DataColumn();
			dataColumn48 = new DataColumn();
			dataColumn49 = new DataColumn();
			dtPagamentos = new DataTable();
			dataColumn9 = new DataColumn();
			dataColumn10 = new DataColumn();
			dataColumn11 = new DataColumn();
			dataColumn12 = new DataColumn();
			dataColumn13 = new DataColumn();
			dataColumn14 = new DataColumn();
			dataColumn15 = new DataColumn();
			dataColumn16 = new DataColumn();
			dataColumn17 = new DataColumn();
			dataColumn37 = new DataColumn();
			dataColumn38 = new DataColumn();
			dataColumn39 = new DataColumn();
			dataColumn40 = new DataColumn();
			dtFinanceiro = new DataTable();
			dataColumn18 = new DataColumn();
			dataColumn19 = new DataColumn();
			dataColumn20 = new DataColumn();
			dataColumn21 = new DataColumn();
			dataColumn22 = new DataColumn();
			dataColumn23 = new DataColumn();
			dataColumn24 = new DataColumn();
			dataColumn33 = new DataColumn();
			dataColumn34 = new DataColumn();
			dataColumn35 = new DataColumn();
			dataColumn36 = new DataColumn();
			dtEmpresaSenhas = new DataTable();
			dataColumn45 = new DataColumn();
			dataColumn46 = new DataColumn();
			dataColumn47 = new DataColumn();
			dtClientes = new DataTable();
			dataColumn50 = new DataColumn();
			bsItens = new BindingSource(components);
			txt_qtd = new Meus_Controles.TextBox_Monetario();
			lbl_codigo = new Label();
			lbl_qtd = new Label();
			txt_codigo = new Meus_Controles.TextBox_global();
			ckBalanca = new CheckBox();
			btnLocProd = new Meus_Controles.BotaoGrad2(components);
			CB_tabela = new Meus_Controles.ComboBoxMultiline();
			label8 = new Label();
			pnFundoFormasPagto = new Panel();
			gridFormas = new Meus_Controles.Grid3();
			imagem = new DataGridViewImageColumn();
			colTipo = new DataGridViewTextBoxColumn();
			descricaoformaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			btn_colValor = new DataGridViewButtonColumn();
			colSaldo = new DataGridViewTextBoxColumn();
			colAuxiliar = new DataGridViewTextBoxColumn();
			colLanca = new DataGridViewCheckBoxColumn();
			colNomeConta = new DataGridViewTextBoxColumn();
			colAtalho = new DataGridViewTextBoxColumn();
			colItem = new DataGridViewTextBoxColumn();
			label1 = new Label();
			pnFundoValLancados = new Panel();
			gridFinanceiro = new Meus_Controles.Grid3();
			parcelaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			vencimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			valorDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			tipoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			tipostringDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			auxiliarDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			nomecontaDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			label2 = new Label();
			pnPedido = new Panel();
			txt_loc_cupom = new Meus_Controles.TextBox_global();
			txt_loc_pedido = new Meus_Controles.TextBox_global();
			label5 = new Label();
			btnLocalizaPedido = new Meus_Controles.BotaoGrad2(components);
			label143 = new Label();
			toolTip1 = new ToolTip(components);
			btn_sair_pdv = new Meus_Controles.BotaoGrad2(components);
			btn_config = new Meus_Controles.BotaoGrad2(components);
			btnMinimizar = new Meus_Controles.BotaoGrad2(components);
			picAtalhos = new PictureBox();
			btnAlteraTab = new Meus_Controles.BotaoGrad2(components);
			pnInferior = new Panel();
			txtEntrega = new Meus_Controles.TextBox_Monetario();
			label12 = new Label();
			label11 = new Label();
			txt_acresc_porcento = new Meus_Controles.TextBox_Monetario();
			txt_acresc_dinheiro = new Meus_Controles.TextBox_Monetario();
			label9 = new Label();
			label10 = new Label();
			txt_desc_porcento = new Meus_Controles.TextBox_Monetario();
			txt_desc_dinheiro = new Meus_Controles.TextBox_Monetario();
			lbl_total_recebido = new Label();
			lbl_tot_recebido = new Label();
			label7 = new Label();
			label6 = new Label();
			label3 = new Label();
			lbl_troco = new Label();
			label4 = new Label();
			lbl_diferenca = new Label();
			lbl_total_vendas = new Label();
			lbl_text_troco = new Label();
			lbl_tot_vendas = new Label();
			lbl_desconto = new Label();
			lbl_liquido = new Label();
			pnCliente = new Panel();
			txt_CNPJ_cliente = new Meus_Controles.TextBox_global();
			CB_nome_cliente = new ComboBox();
			btn_add_cliente = new Meus_Controles.BotaoGrad2(components);
			btn_busca_cliente = new Meus_Controles.BotaoGrad2(components);
			lbl_nome_cliente = new Label();
			lbl_CNPJ_cliente = new Label();
			pnVendedor = new Panel();
			CB_nome_vendedor = new ComboBox();
			txt_cnpj_vendedor = new Meus_Controles.TextBox_global();
			btn_busca_vendedor = new Meus_Controles.BotaoGrad2(components);
			lbl_nome_vendedor = new Label();
			lbl_num_vendedor = new Label();
			pnRight = new Panel();
			btnRecarregarClientes = new Meus_Controles.BotaoGrad2(components);
			btnDadosAdicionais = new Meus_Controles.BotaoGrad2(components);
			btnImprimir = new Meus_Controles.BotaoGrad2(components);
			btn_emitir_boleto = new Meus_Controles.BotaoGrad2(components);
			btn_novo_pedido = new Meus_Controles.BotaoGrad2(components);
			btn_fechar_venda = new Meus_Controles.BotaoGrad2(components);
			btn_limpar_formas = new Meus_Controles.BotaoGrad2(components);
			btn_cancelar_cupom = new Meus_Controles.BotaoGrad2(components);
			btn_emitir_cupom = new Meus_Controles.BotaoGrad2(components);
			btn_emitir_carne = new Meus_Controles.BotaoGrad2(components);
			lbl_em_uso = new Label();
			imageList1 = new ImageList(components);
			pictureBox1 = new PictureBox();
			lblCancelada = new Label();
			painelDadosCliente = new Panel();
			panelUserSenha = new Panel();
			btnOK = new Meus_Controles.BotaoGrad2(components);
			txtSenha = new Meus_Controles.TextBox_global();
			comboUsuario = new ComboBox();
			label32 = new Label();
			label33 = new Label();
			btnFecharGerente = new PictureBox();
			txtMotivoBloqueio = new TextBox();
			label29 = new Label();
			ckBloqueio = new CheckBox();
			txtLimite_credito = new Meus_Controles.TextBox_Monetario();
			label28 = new Label();
			pnDadosClienteTopo = new Panel();
			btnFechar = new PictureBox();
			label31 = new Label();
			btnSalvar = new Meus_Controles.BotaoGrad2(components);
			btnLiberar = new Meus_Controles.BotaoGrad2(components);
			panel7 = new Panel();
			pnCorpo = new Panel();
			pnDadosAdicionais = new Panel();
			txtDadosAdicionais = new TextBox();
			panel4 = new Panel();
			pictureBox3 = new PictureBox();
			label16 = new Label();
			gridItens = new Meus_Controles.Grid3();
			ColDel = new DataGridViewImageColumn();
			item = new DataGridViewTextBoxColumn();
			recordidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			codigoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			colQtde = new DataGridViewTextBoxColumn();
			unidadeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			unidadenroDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			colUnitario = new DataGridViewTextBoxColumn();
			desconto_item = new DataGridViewTextBoxColumn();
			colTotal = new DataGridViewTextBoxColumn();
			controla_lote = new DataGridViewCheckBoxColumn();
			pnCodigo = new Panel();
			pnCorpoFormas = new Panel();
			backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(pic_info)).BeginInit();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtItens)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtPagamentos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtFinanceiro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtEmpresaSenhas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtClientes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(bsItens)).BeginInit();
			pnFundoFormasPagto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gridFormas)).BeginInit();
			pnFundoValLancados.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gridFinanceiro)).BeginInit();
			pnPedido.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(picAtalhos)).BeginInit();
			pnInferior.SuspendLayout();
			pnCliente.SuspendLayout();
			pnVendedor.SuspendLayout();
			pnRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			painelDadosCliente.SuspendLayout();
			panelUserSenha.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(btnFecharGerente)).BeginInit();
			pnDadosClienteTopo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(btnFechar)).BeginInit();
			panel7.SuspendLayout();
			pnCorpo.SuspendLayout();
			pnDadosAdicionais.SuspendLayout();
			panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridItens)).BeginInit();
			pnCodigo.SuspendLayout();
			pnCorpoFormas.SuspendLayout();
			SuspendLayout();
			// 
			// label_Controles
			// 
			label_Controles.AutoSize = false;
			label_Controles.Location = new System.Drawing.Point(168, 0);
			label_Controles.Margin = new Padding(10, 0, 10, 0);
			label_Controles.Size = new System.Drawing.Size(388, 47);
			label_Controles.Text = "PDV";
			label_Controles.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pic_info
			// 
			pic_info.Location = new System.Drawing.Point(1321, 655);
			pic_info.Margin = new Padding(10, 9, 10, 9);
			pic_info.Size = new System.Drawing.Size(20, 17);
			// 
			// panel1
			// 
			panel1.Controls.Add(lbl_em_uso);
			panel1.Controls.Add(pnPedido);
			panel1.Controls.Add(pictureBox1);
			panel1.Controls.Add(btnMinimizar);
			panel1.Controls.Add(btn_config);
			panel1.Controls.Add(btn_sair_pdv);
			panel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			panel1.Margin = new Padding(10, 9, 10, 9);
			panel1.Size = new System.Drawing.Size(1367, 47);
			panel1.Controls.SetChildIndex(btn_sair_pdv, 0);
			panel1.Controls.SetChildIndex(btn_config, 0);
			panel1.Controls.SetChildIndex(label_Controles, 0);
			panel1.Controls.SetChildIndex(btnMinimizar, 0);
			panel1.Controls.SetChildIndex(pictureBox1, 0);
			panel1.Controls.SetChildIndex(pnPedido, 0);
			panel1.Controls.SetChildIndex(lbl_em_uso, 0);
			// 
			// ds
			// 
			ds.DataSetName = "ds";
			ds.Tables.AddRange(new DataTable[] { dtItens, dtPagamentos, dtFinanceiro, dtEmpresaSenhas, dtClientes });
			// 
			// dtItens
			// 
			dtItens.Columns.AddRange(new DataColumn[] { dataColumn1, dataColumn2, dataColumn3, dataColumn4, dataColumn5, dataColumn6, dataColumn7, dataColumn8, dataColumn25, dataColumn26, dataColumn27, dataColumn28, dataColumn29, dataColumn30, dataColumn31, dataColumn32, dataColumn41, dataColumn42, dataColumn43, dataColumn44, dataColumn48, dataColumn49 });
			dtItens.TableName = "dtItens";
			// 
			// dataColumn1
			// 
			dataColumn1.AutoIncrement = true;
			dataColumn1.AutoIncrementSeed = -1L;
			dataColumn1.AutoIncrementStep = -1L;
			dataColumn1.ColumnName = "record_id";
			dataColumn1.DataType = typeof(long);
			// 
			// dataColumn2
			// 
			dataColumn2.ColumnName = "codigo";
			// 
			// dataColumn3
			// 
			dataColumn3.ColumnName = "descricao";
			// 
			// dataColumn4
			// 
			dataColumn4.ColumnName = "unidade";
			// 
			// dataColumn5
			// 
			dataColumn5.ColumnName = "quantidade";
			dataColumn5.DataType = typeof(double);
			// 
			// dataColumn6
			// 
			dataColumn6.ColumnName = "unidade_nro";
			dataColumn6.DataType = typeof(int);
			// 
			// dataColumn7
			// 
			dataColumn7.ColumnName = "unitario";
			dataColumn7.DataType = typeof(double);
			// 
			// dataColumn8
			// 
			dataColumn8.ColumnName = "total";
			dataColumn8.DataType = typeof(double);
			// 
			// dataColumn25
			// 
			dataColumn25.ColumnName = "item";
			dataColumn25.DataType = typeof(short);
			// 
			// dataColumn26
			// 
			dataColumn26.ColumnName = "id_produto";
			dataColumn26.DataType = typeof(int);
			// 
			// dataColumn27
			// 
			dataColumn27.ColumnName = "desconto_item";
			dataColumn27.DataType = typeof(double);
			// 
			// dataColumn28
			// 
			dataColumn28.ColumnName = "cfop";
			// 
			// dataColumn29
			// 
			dataColumn29.ColumnName = "pis";
			dataColumn29.DataType = typeof(double);
			// 
			// dataColumn30
			// 
			dataColumn30.ColumnName = "cofins";
			dataColumn30.DataType = typeof(double);
			// 
			// dataColumn31
			// 
			dataColumn31.ColumnName = "ipi";
			dataColumn31.DataType = typeof(double);
			// 
			// dataColumn32
			// 
			dataColumn32.ColumnName = "icms_percentual";
			dataColumn32.DataType = typeof(double);
			// 
			// dataColumn41
			// 
			dataColumn41.ColumnName = "acrescimo_item";
			dataColumn41.DataType = typeof(double);
			// 
			// dataColumn42
			// 
			dataColumn42.ColumnName = "atualizou_estoque";
			dataColumn42.DataType = typeof(bool);
			// 
			// dataColumn43
			// 
			dataColumn43.ColumnName = "controla_lote";
			dataColumn43.DataType = typeof(bool);
			// 
			// dataColumn44
			// 
			dataColumn44.ColumnName = "lotes";
			// 
			// dataColumn48
			// 
			dataColumn48.ColumnName = "tipo";
			dataColumn48.DataType = typeof(int);
			// 
			// dataColumn49
			// 
			dataColumn49.ColumnName = "frete";
			dataColumn49.DataType = typeof(double);
			// 
			// dtPagamentos
			// 
			dtPagamentos.Columns.AddRange(new DataColumn[] { dataColumn9, dataColumn10, dataColumn11, dataColumn12, dataColumn13, dataColumn14, dataColumn15, dataColumn16, dataColumn17, dataColumn37, dataColumn38, dataColumn39, dataColumn40 });
			dtPagamentos.TableName = "dtPagamentos";
			// 
			// dataColumn9
			// 
			dataColumn9.ColumnName = "tipo";
			dataColumn9.DataType = typeof(int);
			// 
			// dataColumn10
			// 
			dataColumn10.ColumnName = "valor";
			dataColumn10.DataType = typeof(double);
			// 
			// dataColumn11
			// 
			dataColumn11.ColumnName = "saldo";
			dataColumn11.DataType = typeof(double);
			// 
			// dataColumn12
			// 
			dataColumn12.ColumnName = "auxiliar";
			dataColumn12.DataType = typeof(long);
			// 
			// dataColumn13
			// 
			dataColumn13.ColumnName = "lanca";
			dataColumn13.DataType = typeof(bool);
			// 
			// dataColumn14
			// 
			dataColumn14.ColumnName = "nome_conta";
			// 
			// dataColumn15
			// 
			dataColumn15.ColumnName = "atalho";
			// 
			// dataColumn16
			// 
			dataColumn16.ColumnName = "descricao_forma";
			// 
			// dataColumn17
			// 
			dataColumn17.ColumnName = "item";
			// 
			// dataColumn37
			// 
			dataColumn37.ColumnName = "imagem";
			dataColumn37.DataType = typeof(byte[]);
			// 
			// dataColumn38
			// 
			dataColumn38.ColumnName = "operadora_cartao";
			// 
			// dataColumn39
			// 
			dataColumn39.ColumnName = "operadora_nome_cartao";
			// 
			// dataColumn40
			// 
			dataColumn40.ColumnName = "cnpj_operadora_cartao";
			// 
			// dtFinanceiro
			// 
			dtFinanceiro.Columns.AddRange(new DataColumn[] { dataColumn18, dataColumn19, dataColumn20, dataColumn21, dataColumn22, dataColumn23, dataColumn24, dataColumn33, dataColumn34, dataColumn35, dataColumn36 });
			dtFinanceiro.TableName = "dtFinanceiro";
			// 
			// dataColumn18
			// 
			dataColumn18.ColumnName = "parcela";
			dataColumn18.DataType = typeof(short);
			// 
			// dataColumn19
			// 
			dataColumn19.ColumnName = "vencimento";
			dataColumn19.DataType = typeof(DateTime);
			// 
			// dataColumn20
			// 
			dataColumn20.ColumnName = "valor";
			dataColumn20.DataType = typeof(double);
			// 
			// dataColumn21
			// 
			dataColumn21.ColumnName = "tipo";
			dataColumn21.DataType = typeof(int);
			// 
			// dataColumn22
			// 
			dataColumn22.ColumnName = "tipo_string";
			// 
			// dataColumn23
			// 
			dataColumn23.ColumnName = "auxiliar";
			dataColumn23.DataType = typeof(long);
			// 
			// dataColumn24
			// 
			dataColumn24.ColumnName = "nome_conta";
			// 
			// dataColumn33
			// 
			dataColumn33.ColumnName = "banco";
			// 
			// dataColumn34
			// 
			dataColumn34.ColumnName = "agencia";
			// 
			// dataColumn35
			// 
			dataColumn35.ColumnName = "conta";
			// 
			// dataColumn36
			// 
			dataColumn36.ColumnName = "cheque";
			// 
			// dtEmpresaSenhas
			// 
			dtEmpresaSenhas.Columns.AddRange(new DataColumn[] { dataColumn45, dataColumn46, dataColumn47 });
			dtEmpresaSenhas.TableName = "dtEmpresaSenhas";
			// 
			// dataColumn45
			// 
			dataColumn45.ColumnName = "record_id";
			dataColumn45.DataType = typeof(int);
			// 
			// dataColumn46
			// 
			dataColumn46.ColumnName = "usuario";
			// 
			// dataColumn47
			// 
			dataColumn47.ColumnName = "senha";
			// 
			// dtClientes
			// 
			dtClientes.Columns.AddRange(new DataColumn[] { dataColumn50, new DataColumn("cgc_cic") });
			dtClientes.TableName = "dtClientes";
			// 
			// dataColumn50
			// 
			dataColumn50.ColumnName = "nome";
			// 
			// bsItens
			// 
			// 
			// txt_qtd
			// 
			txt_qtd.Anchor = AnchorStyles.Left;
			txt_qtd.Casas_Decimais = Meus_Controles.TextBox_Monetario.NDecimais.Quatro;
			txt_qtd.casas_decimais_manual = true;
			txt_qtd.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			txt_qtd.ForeColor = Color.RoyalBlue;
			txt_qtd.Location = new System.Drawing.Point(151, 18);
			txt_qtd.Name = "txt_qtd";
			txt_qtd.numero_casas_decimais_manual = 4;
			txt_qtd.Size = new System.Drawing.Size(89, 27);
			txt_qtd.TabIndex = 14;
			txt_qtd.Text = "1,00";
			txt_qtd.TextAlign = HorizontalAlignment.Right;
			txt_qtd.KeyPress += new KeyPressEventHandler(txt_loc_pedido_KeyPress);
			txt_qtd.PreviewKeyDown += new PreviewKeyDownEventHandler(txt_qtd_PreviewKeyDown);
			// 
			// lbl_codigo
			// 
			lbl_codigo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lbl_codigo.AutoSize = true;
			lbl_codigo.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbl_codigo.ForeColor = Color.DodgerBlue;
			lbl_codigo.Location = new System.Drawing.Point(277, 3);
			lbl_codigo.Name = "lbl_codigo";
			lbl_codigo.Size = new System.Drawing.Size(113, 13);
			lbl_codigo.TabIndex = 255;
			lbl_codigo.Text = "Código do Produto";
			// 
			// lbl_qtd
			// 
			lbl_qtd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lbl_qtd.AutoSize = true;
			lbl_qtd.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbl_qtd.ForeColor = Color.DodgerBlue;
			lbl_qtd.Location = new System.Drawing.Point(148, 3);
			lbl_qtd.Name = "lbl_qtd";
			lbl_qtd.Size = new System.Drawing.Size(72, 13);
			lbl_qtd.TabIndex = 256;
			lbl_qtd.Text = "Quantidade";
			// 
			// txt_codigo
			// 
			txt_codigo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txt_codigo.CharacterCasing = CharacterCasing.Upper;
			txt_codigo.Cor_padrao = SystemColors.Window;
			txt_codigo.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			txt_codigo.ForeColor = Color.Navy;
			txt_codigo.Location = new System.Drawing.Point(279, 19);
			txt_codigo.Name = "txt_codigo";
			txt_codigo.Size = new System.Drawing.Size(734, 27);
			txt_codigo.TabIndex = 16;
			txt_codigo.PreviewKeyDown += txt_codigo_PreviewKeyDown;
			// 
			// ckBalanca
			// 
			ckBalanca.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ckBalanca.AutoSize = true;
			ckBalanca.BackColor = Color.Transparent;
			ckBalanca.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ckBalanca.ForeColor = Color.Red;
			ckBalanca.Location = new System.Drawing.Point(859, 1);
			ckBalanca.Name = "ckBalanca";
			ckBalanca.Size = new System.Drawing.Size(77, 17);
			ckBalanca.TabIndex = 4016;
			ckBalanca.TabStop = false;
			ckBalanca.Text = "Balança";
			ckBalanca.UseVisualStyleBackColor = false;
			// 
			// btnLocProd
			// 
			btnLocProd.BackColor = Color.DodgerBlue;
			btnLocProd.BackgroundImage = (Image)resources.GetObject("btnLocProd.BackgroundImage");
			btnLocProd.BackgroundImageLayout = ImageLayout.Stretch;
			btnLocProd.CorClique = Color.LightYellow;
			btnLocProd.CorFim = Color.DodgerBlue;
			btnLocProd.CorFocus = Color.DodgerBlue;
			btnLocProd.CorHover = Color.LightSkyBlue;
			btnLocProd.CorInicio = Color.DodgerBlue;
			btnLocProd.CorPadrao = Color.DodgerBlue;
			btnLocProd.Degrade = false;
			btnLocProd.FlatAppearance.BorderColor = Color.White;
			btnLocProd.FlatStyle = FlatStyle.Flat;
			btnLocProd.Font = new Font("Verdana", 8.25F);
			btnLocProd.ForeColor = Color.White;
			btnLocProd.Image = (Image)resources.GetObject("btnLocProd.Image");
			btnLocProd.Location = new System.Drawing.Point(246, 20);
			btnLocProd.Name = "btnLocProd";
			btnLocProd.Size = new System.Drawing.Size(27, 24);
			btnLocProd.TabIndex = 15;
			btnLocProd.TextAlign = ContentAlignment.MiddleRight;
			toolTip1.SetToolTip(btnLocProd, "Use Ctrl + P para pesquisar");
			btnLocProd.UseVisualStyleBackColor = false;
			btnLocProd.Click += btnLocProd_Click;
			// 
			// CB_tabela
			// 
			CB_tabela.DrawMode = DrawMode.OwnerDrawVariable;
			CB_tabela.DropDownStyle = ComboBoxStyle.DropDownList;
			CB_tabela.FlatStyle = FlatStyle.Flat;
			CB_tabela.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			CB_tabela.ForeColor = Color.RoyalBlue;
			CB_tabela.FormattingEnabled = true;
			CB_tabela.Location = new System.Drawing.Point(15, 18);
			CB_tabela.Name = "CB_tabela";
			CB_tabela.Size = new System.Drawing.Size(93, 28);
			CB_tabela.TabIndex = 2;
			// 
			// label8
			// 
			label8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			label8.AutoSize = true;
			label8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label8.ForeColor = Color.DodgerBlue;
			label8.Location = new System.Drawing.Point(12, 3);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(44, 13);
			label8.TabIndex = 257;
			label8.Text = "Tabela";
			// 
			// pnFundoFormasPagto
			// 
			pnFundoFormasPagto.Controls.Add(gridFormas);
			pnFundoFormasPagto.Controls.Add(label1);
			pnFundoFormasPagto.Dock = DockStyle.Fill;
			pnFundoFormasPagto.Location = new System.Drawing.Point(0, 0);
			pnFundoFormasPagto.Name = "pnFundoFormasPagto";
			pnFundoFormasPagto.Size = new System.Drawing.Size(346, 306);
			pnFundoFormasPagto.TabIndex = 276;
			// 
			// gridFormas
			// 
			gridFormas.AllowUserToAddRows = false;
			gridFormas.AllowUserToDeleteRows = false;
			gridFormas.AlternateRowColor = Color.AliceBlue;
			dataGridViewCellStyle3.BackColor = Color.AliceBlue;
			gridFormas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			gridFormas.AutoGenerateColumns = false;
			gridFormas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			gridFormas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			gridFormas.BackgroundColor = Color.White;
			gridFormas.BorderStyle = BorderStyle.None;
			gridFormas.ColumnHeaderCor_Final = Color.Lavender;
			gridFormas.ColumnHeaderCor_Inicial = Color.DodgerBlue;
			gridFormas.ColumnHeaderForeColor = Color.White;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = Color.White;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			gridFormas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			gridFormas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridFormas.Columns.AddRange(new DataGridViewColumn[] { imagem, colTipo, descricaoformaDataGridViewTextBoxColumn, btn_colValor, colSaldo, colAuxiliar, colLanca, colNomeConta, colAtalho, colItem });
			gridFormas.colunas_decimais = null;
			gridFormas.colunas_numerico = null;
			gridFormas.DataMember = "dtPagamentos";
			gridFormas.DataSource = ds;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = Color.White;
			dataGridViewCellStyle5.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle5.ForeColor = Color.Navy;
			dataGridViewCellStyle5.SelectionBackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle5.SelectionForeColor = Color.White;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			gridFormas.DefaultCellStyle = dataGridViewCellStyle5;
			gridFormas.Dock = DockStyle.Fill;
			gridFormas.EnableHeadersVisualStyles = false;
			gridFormas.GridColor = Color.DodgerBlue;
			gridFormas.Location = new System.Drawing.Point(0, 26);
			gridFormas.Name = "gridFormas";
			gridFormas.ReadOnly = true;
			gridFormas.RowHeaderCor_Final = Color.DodgerBlue;
			gridFormas.RowHeaderCor_Inicial = Color.Lavender;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle6.ForeColor = Color.White;
			dataGridViewCellStyle6.SelectionBackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
			gridFormas.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			gridFormas.RowHeadersWidth = 23;
			gridFormas.Size = new System.Drawing.Size(346, 280);
			gridFormas.TabIndex = 22;
			gridFormas.texto_maiusculo = true;
			gridFormas.CellClick += new DataGridViewCellEventHandler(gridFormas_CellClick);
			gridFormas.DataError += new DataGridViewDataErrorEventHandler(gridFormas_DataError);
			gridFormas.Scroll += new ScrollEventHandler(gridFormas_Scroll);
			// 
			// imagem
			// 
			imagem.DataPropertyName = "imagem";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = Color.White;
			dataGridViewCellStyle9.ForeColor = Color.White;
			dataGridViewCellStyle9.NullValue = null;
			dataGridViewCellStyle9.SelectionBackColor = Color.White;
			dataGridViewCellStyle9.SelectionForeColor = Color.White;
			imagem.DefaultCellStyle = dataGridViewCellStyle9;
			imagem.FillWeight = 25F;
			imagem.HeaderText = "";
			imagem.MinimumWidth = 15;
			imagem.Name = "imagem";
			imagem.ReadOnly = true;
			// 
			// colTipo
			// 
			colTipo.DataPropertyName = "tipo";
			colTipo.HeaderText = "tipo";
			colTipo.MinimumWidth = 15;
			colTipo.Name = "colTipo";
			colTipo.ReadOnly = true;
			colTipo.Visible = false;
			// 
			// descricaoformaDataGridViewTextBoxColumn
			// 
			descricaoformaDataGridViewTextBoxColumn.DataPropertyName = "descricao_forma";
			descricaoformaDataGridViewTextBoxColumn.HeaderText = "Forma";
			descricaoformaDataGridViewTextBoxColumn.MinimumWidth = 15;
			descricaoformaDataGridViewTextBoxColumn.Name = "descricaoformaDataGridViewTextBoxColumn";
			descricaoformaDataGridViewTextBoxColumn.ReadOnly = true;
			descricaoformaDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// btn_colValor
			// 
			btn_colValor.DataPropertyName = "valor";
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N2";
			btn_colValor.DefaultCellStyle = dataGridViewCellStyle13;
			btn_colValor.FlatStyle = FlatStyle.Flat;
			btn_colValor.HeaderText = "Valor";
			btn_colValor.MinimumWidth = 15;
			btn_colValor.Name = "btn_colValor";
			btn_colValor.ReadOnly = true;
			btn_colValor.Resizable = DataGridViewTriState.True;
			// 
			// colSaldo
			// 
			colSaldo.DataPropertyName = "saldo";
			colSaldo.HeaderText = "saldo";
			colSaldo.MinimumWidth = 15;
			colSaldo.Name = "colSaldo";
			colSaldo.ReadOnly = true;
			colSaldo.Visible = false;
			// 
			// colAuxiliar
			// 
			colAuxiliar.DataPropertyName = "auxiliar";
			colAuxiliar.HeaderText = "auxiliar";
			colAuxiliar.MinimumWidth = 15;
			colAuxiliar.Name = "colAuxiliar";
			colAuxiliar.ReadOnly = true;
			colAuxiliar.Visible = false;
			// 
			// colLanca
			// 
			colLanca.DataPropertyName = "lanca";
			colLanca.HeaderText = "lanca";
			colLanca.MinimumWidth = 15;
			colLanca.Name = "colLanca";
			colLanca.ReadOnly = true;
			colLanca.Visible = false;
			// 
			// colNomeConta
			// 
			colNomeConta.DataPropertyName = "nome_conta";
			colNomeConta.HeaderText = "nome_conta";
			colNomeConta.MinimumWidth = 15;
			colNomeConta.Name = "colNomeConta";
			colNomeConta.ReadOnly = true;
			colNomeConta.Visible = false;
			// 
			// colAtalho
			// 
			colAtalho.DataPropertyName = "atalho";
			colAtalho.HeaderText = "atalho";
			colAtalho.MinimumWidth = 15;
			colAtalho.Name = "colAtalho";
			colAtalho.ReadOnly = true;
			colAtalho.Visible = false;
			// 
			// colItem
			// 
			colItem.DataPropertyName = "item";
			colItem.HeaderText = "item";
			colItem.MinimumWidth = 15;
			colItem.Name = "colItem";
			colItem.ReadOnly = true;
			colItem.Visible = false;
			// 
			// label1
			// 
			label1.BackColor = Color.DodgerBlue;
			label1.Dock = DockStyle.Top;
			label1.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.White;
			label1.Location = new System.Drawing.Point(0, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(346, 26);
			label1.TabIndex = 0;
			label1.Text = "Formas de Pagamento";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pnFundoValLancados
			// 
			pnFundoValLancados.Controls.Add(gridFinanceiro);
			pnFundoValLancados.Controls.Add(label2);
			pnFundoValLancados.Dock = DockStyle.Bottom;
			pnFundoValLancados.Location = new System.Drawing.Point(0, 306);
			pnFundoValLancados.Name = "pnFundoValLancados";
			pnFundoValLancados.Size = new System.Drawing.Size(346, 263);
			pnFundoValLancados.TabIndex = 277;
			// 
			// gridFinanceiro
			// 
			gridFinanceiro.AllowUserToAddRows = false;
			gridFinanceiro.AllowUserToDeleteRows = false;
			gridFinanceiro.AlternateRowColor = Color.AliceBlue;
			dataGridViewCellStyle19.BackColor = Color.AliceBlue;
			gridFinanceiro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
			gridFinanceiro.AutoGenerateColumns = false;
			gridFinanceiro.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			gridFinanceiro.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			gridFinanceiro.BackgroundColor = Color.White;
			gridFinanceiro.BorderStyle = BorderStyle.None;
			gridFinanceiro.ColumnHeaderCor_Final = Color.Lavender;
			gridFinanceiro.ColumnHeaderCor_Inicial = Color.DodgerBlue;
			gridFinanceiro.ColumnHeaderForeColor = Color.White;
			dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle20.BackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle20.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle20.ForeColor = Color.White;
			dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle20.WrapMode = DataGridViewTriState.True;
			gridFinanceiro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
			gridFinanceiro.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridFinanceiro.Columns.AddRange(new DataGridViewColumn[] { parcelaDataGridViewTextBoxColumn, vencimentoDataGridViewTextBoxColumn, valorDataGridViewTextBoxColumn1, tipoDataGridViewTextBoxColumn1, tipostringDataGridViewTextBoxColumn, auxiliarDataGridViewTextBoxColumn1, nomecontaDataGridViewTextBoxColumn1 });
			gridFinanceiro.colunas_decimais = null;
			gridFinanceiro.colunas_numerico = null;
			gridFinanceiro.DataMember = "dtFinanceiro";
			gridFinanceiro.DataSource = ds;
			dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle22.BackColor = Color.White;
			dataGridViewCellStyle22.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle22.ForeColor = Color.Navy;
			dataGridViewCellStyle22.SelectionBackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle22.SelectionForeColor = Color.White;
			dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
			gridFinanceiro.DefaultCellStyle = dataGridViewCellStyle22;
			gridFinanceiro.Dock = DockStyle.Fill;
			gridFinanceiro.EnableHeadersVisualStyles = false;
			gridFinanceiro.GridColor = Color.DodgerBlue;
			gridFinanceiro.Location = new System.Drawing.Point(0, 26);
			gridFinanceiro.Max_de_linhas = 4;
			gridFinanceiro.Name = "gridFinanceiro";
			gridFinanceiro.ReadOnly = true;
			gridFinanceiro.RowHeaderCor_Final = Color.DodgerBlue;
			gridFinanceiro.RowHeaderCor_Inicial = Color.Lavender;
			dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle23.BackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle23.ForeColor = Color.White;
			dataGridViewCellStyle23.SelectionBackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle23.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle23.WrapMode = DataGridViewTriState.True;
			gridFinanceiro.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
			gridFinanceiro.RowHeadersWidth = 23;
			gridFinanceiro.Size = new System.Drawing.Size(346, 237);
			gridFinanceiro.TabIndex = 22;
			gridFinanceiro.texto_maiusculo = true;
			gridFinanceiro.DataError += new DataGridViewDataErrorEventHandler(gridFinanceiro_DataError);
			gridFinanceiro.Scroll += new ScrollEventHandler(gridFinanceiro_Scroll);
			// 
			// parcelaDataGridViewTextBoxColumn
			// 
			parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
			parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
			parcelaDataGridViewTextBoxColumn.MinimumWidth = 15;
			parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
			parcelaDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// vencimentoDataGridViewTextBoxColumn
			// 
			vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
			vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
			vencimentoDataGridViewTextBoxColumn.MinimumWidth = 15;
			vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
			vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// valorDataGridViewTextBoxColumn1
			// 
			valorDataGridViewTextBoxColumn1.DataPropertyName = "valor";
			dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle30.Format = "N2";
			dataGridViewCellStyle30.NullValue = null;
			valorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle30;
			valorDataGridViewTextBoxColumn1.HeaderText = "Valor";
			valorDataGridViewTextBoxColumn1.MinimumWidth = 15;
			valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
			valorDataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// tipoDataGridViewTextBoxColumn1
			// 
			tipoDataGridViewTextBoxColumn1.DataPropertyName = "tipo";
			tipoDataGridViewTextBoxColumn1.HeaderText = "tipo";
			tipoDataGridViewTextBoxColumn1.MinimumWidth = 15;
			tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
			tipoDataGridViewTextBoxColumn1.ReadOnly = true;
			tipoDataGridViewTextBoxColumn1.Visible = false;
			// 
			// tipostringDataGridViewTextBoxColumn
			// 
			tipostringDataGridViewTextBoxColumn.DataPropertyName = "tipo_string";
			tipostringDataGridViewTextBoxColumn.HeaderText = "tipo_string";
			tipostringDataGridViewTextBoxColumn.MinimumWidth = 15;
			tipostringDataGridViewTextBoxColumn.Name = "tipostringDataGridViewTextBoxColumn";
			tipostringDataGridViewTextBoxColumn.ReadOnly = true;
			tipostringDataGridViewTextBoxColumn.Visible = false;
			// 
			// auxiliarDataGridViewTextBoxColumn1
			// 
			auxiliarDataGridViewTextBoxColumn1.DataPropertyName = "auxiliar";
			auxiliarDataGridViewTextBoxColumn1.HeaderText = "auxiliar";
			auxiliarDataGridViewTextBoxColumn1.MinimumWidth = 15;
			auxiliarDataGridViewTextBoxColumn1.Name = "auxiliarDataGridViewTextBoxColumn1";
			auxiliarDataGridViewTextBoxColumn1.ReadOnly = true;
			auxiliarDataGridViewTextBoxColumn1.Visible = false;
			// 
			// nomecontaDataGridViewTextBoxColumn1
			// 
			nomecontaDataGridViewTextBoxColumn1.DataPropertyName = "nome_conta";
			nomecontaDataGridViewTextBoxColumn1.HeaderText = "Conta";
			nomecontaDataGridViewTextBoxColumn1.MinimumWidth = 15;
			nomecontaDataGridViewTextBoxColumn1.Name = "nomecontaDataGridViewTextBoxColumn1";
			nomecontaDataGridViewTextBoxColumn1.ReadOnly = true;
			nomecontaDataGridViewTextBoxColumn1.Visible = false;
			// 
			// label2
			// 
			label2.BackColor = Color.DodgerBlue;
			label2.Dock = DockStyle.Top;
			label2.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = Color.White;
			label2.Location = new System.Drawing.Point(0, 0);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(346, 26);
			label2.TabIndex = 0;
			label2.Text = "Valores Lançados";
			label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pnPedido
			// 
			pnPedido.BackColor = Color.DodgerBlue;
			pnPedido.Controls.Add(txt_loc_cupom);
			pnPedido.Controls.Add(txt_loc_pedido);
			pnPedido.Controls.Add(label5);
			pnPedido.Controls.Add(btnLocalizaPedido);
			pnPedido.Controls.Add(label143);
			pnPedido.Location = new System.Drawing.Point(562, 4);
			pnPedido.Name = "pnPedido";
			pnPedido.Size = new System.Drawing.Size(228, 40);
			pnPedido.TabIndex = 250;
			// 
			// txt_loc_cupom
			// 
			txt_loc_cupom.BackColor = Color.White;
			txt_loc_cupom.BorderStyle = BorderStyle.FixedSingle;
			txt_loc_cupom.CharacterCasing = CharacterCasing.Upper;
			txt_loc_cupom.Cor_padrao = SystemColors.Window;
			txt_loc_cupom.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			txt_loc_cupom.ForeColor = Color.Firebrick;
			txt_loc_cupom.Location = new System.Drawing.Point(130, 13);
			txt_loc_cupom.MaxLength = 10;
			txt_loc_cupom.Name = "txt_loc_cupom";
			txt_loc_cupom.Size = new System.Drawing.Size(89, 27);
			txt_loc_cupom.TabIndex = 3;
			txt_loc_cupom.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
			txt_loc_cupom.TextChanged += txt_loc_cupom_TextChanged;
			txt_loc_cupom.KeyPress += new KeyPressEventHandler(txt_loc_pedido_KeyPress);
			txt_loc_cupom.PreviewKeyDown += txt_loc_cupom_PreviewKeyDown;
			// 
			// txt_loc_pedido
			// 
			txt_loc_pedido.BackColor = Color.White;
			txt_loc_pedido.BorderStyle = BorderStyle.FixedSingle;
			txt_loc_pedido.CharacterCasing = CharacterCasing.Upper;
			txt_loc_pedido.Cor_padrao = SystemColors.Window;
			txt_loc_pedido.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			txt_loc_pedido.ForeColor = Color.Firebrick;
			txt_loc_pedido.Location = new System.Drawing.Point(37, 13);
			txt_loc_pedido.MaxLength = 10;
			txt_loc_pedido.Name = "txt_loc_pedido";
			txt_loc_pedido.Size = new System.Drawing.Size(83, 27);
			txt_loc_pedido.TabIndex = 2;
			txt_loc_pedido.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
			txt_loc_pedido.TextChanged += txt_loc_pedido_TextChanged;
			txt_loc_pedido.KeyPress += new KeyPressEventHandler(txt_loc_pedido_KeyPress);
			txt_loc_pedido.PreviewKeyDown += txt_loc_pedido_PreviewKeyDown;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.ForeColor = Color.White;
			label5.Location = new System.Drawing.Point(126, 0);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(93, 13);
			label5.TabIndex = 4015;
			label5.Text = "Cupom Fiscal";
			// 
			// btnLocalizaPedido
			// 
			btnLocalizaPedido.BackColor = Color.DodgerBlue;
			btnLocalizaPedido.BackgroundImage = (Image)resources.GetObject("btnLocalizaPedido.BackgroundImage");
			btnLocalizaPedido.BackgroundImageLayout = ImageLayout.Stretch;
			btnLocalizaPedido.CorClique = Color.LightYellow;
			btnLocalizaPedido.CorFim = Color.DodgerBlue;
			btnLocalizaPedido.CorFocus = Color.DodgerBlue;
			btnLocalizaPedido.CorHover = Color.LightSkyBlue;
			btnLocalizaPedido.CorInicio = Color.DodgerBlue;
			btnLocalizaPedido.CorPadrao = Color.DodgerBlue;
			btnLocalizaPedido.Degrade = false;
			btnLocalizaPedido.FlatAppearance.BorderColor = Color.White;
			btnLocalizaPedido.FlatStyle = FlatStyle.Flat;
			btnLocalizaPedido.Font = new Font("Verdana", 8.25F);
			btnLocalizaPedido.ForeColor = Color.White;
			btnLocalizaPedido.Image = (Image)resources.GetObject("btnLocalizaPedido.Image");
			btnLocalizaPedido.Location = new System.Drawing.Point(5, 13);
			btnLocalizaPedido.Name = "btnLocalizaPedido";
			btnLocalizaPedido.Size = new System.Drawing.Size(27, 24);
			btnLocalizaPedido.TabIndex = 1;
			btnLocalizaPedido.TextAlign = ContentAlignment.MiddleRight;
			toolTip1.SetToolTip(btnLocalizaPedido, "Use Ctrl + F para pesquisar");
			btnLocalizaPedido.UseVisualStyleBackColor = false;
			btnLocalizaPedido.Click += btnLocalizaPedido_Click;
			// 
			// label143
			// 
			label143.AutoSize = true;
			label143.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label143.ForeColor = Color.White;
			label143.Location = new System.Drawing.Point(51, 0);
			label143.Name = "label143";
			label143.Size = new System.Drawing.Size(51, 13);
			label143.TabIndex = 200;
			label143.Text = "Pedido";
			// 
			// toolTip1
			// 
			toolTip1.IsBalloon = true;
			toolTip1.ToolTipIcon = ToolTipIcon.Info;
			toolTip1.ToolTipTitle = "Informação";
			// 
			// btn_sair_pdv
			// 
			btn_sair_pdv.BackColor = Color.DodgerBlue;
			btn_sair_pdv.BackgroundImage = (Image)resources.GetObject("btn_sair_pdv.BackgroundImage");
			btn_sair_pdv.BackgroundImageLayout = ImageLayout.Stretch;
			btn_sair_pdv.CorClique = Color.LightYellow;
			btn_sair_pdv.CorFim = Color.DodgerBlue;
			btn_sair_pdv.CorFocus = Color.Bisque;
			btn_sair_pdv.CorHover = Color.LightCoral;
			btn_sair_pdv.CorInicio = Color.DodgerBlue;
			btn_sair_pdv.CorPadrao = Color.DodgerBlue;
			btn_sair_pdv.Degrade = true;
			btn_sair_pdv.Dock = DockStyle.Right;
			btn_sair_pdv.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_sair_pdv.Image = (Image)resources.GetObject("btn_sair_pdv.Image");
			btn_sair_pdv.Location = new System.Drawing.Point(1328, 0);
			btn_sair_pdv.Name = "btn_sair_pdv";
			btn_sair_pdv.Size = new System.Drawing.Size(39, 47);
			btn_sair_pdv.TabIndex = 6;
			toolTip1.SetToolTip(btn_sair_pdv, "Fechar PDV (Esc)");
			btn_sair_pdv.UseVisualStyleBackColor = false;
			btn_sair_pdv.Click += btn_sair_pdv_Click;
			// 
			// btn_config
			// 
			btn_config.BackColor = Color.DodgerBlue;
			btn_config.BackgroundImage = (Image)resources.GetObject("btn_config.BackgroundImage");
			btn_config.BackgroundImageLayout = ImageLayout.Stretch;
			btn_config.CorClique = Color.LightYellow;
			btn_config.CorFim = Color.DodgerBlue;
			btn_config.CorFocus = Color.Bisque;
			btn_config.CorHover = Color.LightCoral;
			btn_config.CorInicio = Color.DodgerBlue;
			btn_config.CorPadrao = Color.DodgerBlue;
			btn_config.Degrade = true;
			btn_config.Dock = DockStyle.Right;
			btn_config.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_config.Image = (Image)resources.GetObject("btn_config.Image");
			btn_config.Location = new System.Drawing.Point(1289, 0);
			btn_config.Name = "btn_config";
			btn_config.Size = new System.Drawing.Size(39, 47);
			btn_config.TabIndex = 5;
			toolTip1.SetToolTip(btn_config, "Alterar configurações (Ctrl + F7)");
			btn_config.UseVisualStyleBackColor = false;
			btn_config.Click += btn_config_Click;
			// 
			// btnMinimizar
			// 
			btnMinimizar.BackColor = Color.DodgerBlue;
			btnMinimizar.BackgroundImage = (Image)resources.GetObject("btnMinimizar.BackgroundImage");
			btnMinimizar.BackgroundImageLayout = ImageLayout.Stretch;
			btnMinimizar.CorClique = Color.LightYellow;
			btnMinimizar.CorFim = Color.DodgerBlue;
			btnMinimizar.CorFocus = Color.Bisque;
			btnMinimizar.CorHover = Color.LightCoral;
			btnMinimizar.CorInicio = Color.DodgerBlue;
			btnMinimizar.CorPadrao = Color.DodgerBlue;
			btnMinimizar.Degrade = true;
			btnMinimizar.Dock = DockStyle.Right;
			btnMinimizar.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnMinimizar.ForeColor = Color.White;
			btnMinimizar.Location = new System.Drawing.Point(1250, 0);
			btnMinimizar.Name = "btnMinimizar";
			btnMinimizar.Size = new System.Drawing.Size(39, 47);
			btnMinimizar.TabIndex = 4;
			btnMinimizar.Text = "_";
			toolTip1.SetToolTip(btnMinimizar, "Minimiza a tela");
			btnMinimizar.UseVisualStyleBackColor = false;
			btnMinimizar.Click += btnMinimizar_Click;
			// 
			// picAtalhos
			// 
			picAtalhos.BackColor = Color.Transparent;
			picAtalhos.Cursor = Cursors.Hand;
			picAtalhos.Image = (Image)resources.GetObject("picAtalhos.Image");
			picAtalhos.Location = new System.Drawing.Point(73, 4);
			picAtalhos.Name = "picAtalhos";
			picAtalhos.Size = new System.Drawing.Size(20, 20);
			picAtalhos.SizeMode = PictureBoxSizeMode.StretchImage;
			picAtalhos.TabIndex = 34;
			picAtalhos.TabStop = false;
			toolTip1.SetToolTip(picAtalhos, "Mostra os Atalhos do Sistema");
			picAtalhos.Click += new EventHandler(picAtalhos_Click);
			// 
			// btnAlteraTab
			// 
			btnAlteraTab.BackColor = Color.DodgerBlue;
			btnAlteraTab.BackgroundImage = (Image)resources.GetObject("btnAlteraTab.BackgroundImage");
			btnAlteraTab.BackgroundImageLayout = ImageLayout.Stretch;
			btnAlteraTab.CorClique = Color.LightYellow;
			btnAlteraTab.CorFim = Color.DodgerBlue;
			btnAlteraTab.CorFocus = Color.DodgerBlue;
			btnAlteraTab.CorHover = Color.LightSkyBlue;
			btnAlteraTab.CorInicio = Color.DodgerBlue;
			btnAlteraTab.CorPadrao = Color.DodgerBlue;
			btnAlteraTab.Degrade = false;
			btnAlteraTab.FlatAppearance.BorderColor = Color.White;
			btnAlteraTab.FlatStyle = FlatStyle.Flat;
			btnAlteraTab.Font = new Font("Verdana", 8.25F);
			btnAlteraTab.ForeColor = Color.White;
			btnAlteraTab.Image = (Image)resources.GetObject("btnAlteraTab.Image");
			btnAlteraTab.Location = new System.Drawing.Point(118, 20);
			btnAlteraTab.Name = "btnAlteraTab";
			btnAlteraTab.Size = new System.Drawing.Size(27, 24);
			btnAlteraTab.TabIndex = 4017;
			btnAlteraTab.TextAlign = ContentAlignment.MiddleRight;
			toolTip1.SetToolTip(btnAlteraTab, "Atualiza tabela");
			btnAlteraTab.UseVisualStyleBackColor = false;
			btnAlteraTab.Click += btnAlteraTab_Click;
			// 
			// pnInferior
			// 
			pnInferior.BackColor = Color.Gainsboro;
			pnInferior.Controls.Add(txtEntrega);
			pnInferior.Controls.Add(label12);
			pnInferior.Controls.Add(label11);
			pnInferior.Controls.Add(txt_acresc_porcento);
			pnInferior.Controls.Add(txt_acresc_dinheiro);
			pnInferior.Controls.Add(label9);
			pnInferior.Controls.Add(label10);
			pnInferior.Controls.Add(txt_desc_porcento);
			pnInferior.Controls.Add(txt_desc_dinheiro);
			pnInferior.Controls.Add(lbl_total_recebido);
			pnInferior.Controls.Add(lbl_tot_recebido);
			pnInferior.Controls.Add(label7);
			pnInferior.Controls.Add(label6);
			pnInferior.Controls.Add(label3);
			pnInferior.Controls.Add(lbl_troco);
			pnInferior.Controls.Add(label4);
			pnInferior.Controls.Add(lbl_diferenca);
			pnInferior.Controls.Add(lbl_total_vendas);
			pnInferior.Controls.Add(lbl_text_troco);
			pnInferior.Controls.Add(lbl_tot_vendas);
			pnInferior.Controls.Add(lbl_desconto);
			pnInferior.Controls.Add(lbl_liquido);
			pnInferior.Dock = DockStyle.Bottom;
			pnInferior.Location = new System.Drawing.Point(0, 663);
			pnInferior.Name = "pnInferior";
			pnInferior.Size = new System.Drawing.Size(1544, 93);
			pnInferior.TabIndex = 281;
			// 
			// txtEntrega
			// 
			txtEntrega.casas_decimais_manual = false;
			txtEntrega.Font = new Font("Verdana", 10F, FontStyle.Bold);
			txtEntrega.ForeColor = Color.RoyalBlue;
			txtEntrega.Location = new System.Drawing.Point(555, 60);
			txtEntrega.Name = "txtEntrega";
			txtEntrega.numero_casas_decimais_manual = 2;
			txtEntrega.Size = new System.Drawing.Size(80, 24);
			txtEntrega.TabIndex = 292;
			txtEntrega.Text = "0,00";
			txtEntrega.TextAlign = HorizontalAlignment.Right;
			txtEntrega.Validating += txtEntrega_Validating;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			label12.ForeColor = Color.DodgerBlue;
			label12.Location = new System.Drawing.Point(551, 40);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(102, 17);
			label12.TabIndex = 293;
			label12.Text = "Entrega (R$)";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.DodgerBlue;
			label11.Location = new System.Drawing.Point(400, 16);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(92, 20);
			label11.TabIndex = 291;
			label11.Text = "Acréscimo";
			// 
			// txt_acresc_porcento
			// 
			txt_acresc_porcento.casas_decimais_manual = false;
			txt_acresc_porcento.Enabled = false;
			txt_acresc_porcento.Font = new Font("Verdana", 10F, FontStyle.Bold);
			txt_acresc_porcento.ForeColor = Color.RoyalBlue;
			txt_acresc_porcento.Location = new System.Drawing.Point(373, 60);
			txt_acresc_porcento.Name = "txt_acresc_porcento";
			txt_acresc_porcento.numero_casas_decimais_manual = 2;
			txt_acresc_porcento.Size = new System.Drawing.Size(80, 24);
			txt_acresc_porcento.TabIndex = 20;
			txt_acresc_porcento.Text = "0,00";
			txt_acresc_porcento.TextAlign = HorizontalAlignment.Right;
			txt_acresc_porcento.PreviewKeyDown += txt_acresc_porcento_PreviewKeyDown;
			// 
			// txt_acresc_dinheiro
			// 
			txt_acresc_dinheiro.casas_decimais_manual = false;
			txt_acresc_dinheiro.Enabled = false;
			txt_acresc_dinheiro.Font = new Font("Verdana", 10F, FontStyle.Bold);
			txt_acresc_dinheiro.ForeColor = Color.RoyalBlue;
			txt_acresc_dinheiro.Location = new System.Drawing.Point(459, 60);
			txt_acresc_dinheiro.Name = "txt_acresc_dinheiro";
			txt_acresc_dinheiro.numero_casas_decimais_manual = 2;
			txt_acresc_dinheiro.Size = new System.Drawing.Size(80, 24);
			txt_acresc_dinheiro.TabIndex = 21;
			txt_acresc_dinheiro.Text = "0,00";
			txt_acresc_dinheiro.TextAlign = HorizontalAlignment.Right;
			txt_acresc_dinheiro.PreviewKeyDown += txt_acresc_dinheiro_PreviewKeyDown;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			label9.ForeColor = Color.DodgerBlue;
			label9.Location = new System.Drawing.Point(455, 40);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(83, 17);
			label9.TabIndex = 290;
			label9.Text = "Valor (R$)";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			label10.ForeColor = Color.DodgerBlue;
			label10.Location = new System.Drawing.Point(369, 40);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(21, 17);
			label10.TabIndex = 289;
			label10.Text = "%";
			// 
			// txt_desc_porcento
			// 
			txt_desc_porcento.casas_decimais_manual = false;
			txt_desc_porcento.Font = new Font("Verdana", 10F, FontStyle.Bold);
			txt_desc_porcento.ForeColor = Color.RoyalBlue;
			txt_desc_porcento.Location = new System.Drawing.Point(180, 60);
			txt_desc_porcento.Name = "txt_desc_porcento";
			txt_desc_porcento.numero_casas_decimais_manual = 2;
			txt_desc_porcento.Size = new System.Drawing.Size(80, 24);
			txt_desc_porcento.TabIndex = 18;
			txt_desc_porcento.Text = "0,00";
			txt_desc_porcento.TextAlign = HorizontalAlignment.Right;
			txt_desc_porcento.Validating += txt_desc_porcento_Validating;
			// 
			// txt_desc_dinheiro
			// 
			txt_desc_dinheiro.casas_decimais_manual = false;
			txt_desc_dinheiro.Font = new Font("Verdana", 10F, FontStyle.Bold);
			txt_desc_dinheiro.ForeColor = Color.RoyalBlue;
			txt_desc_dinheiro.Location = new System.Drawing.Point(266, 60);
			txt_desc_dinheiro.Name = "txt_desc_dinheiro";
			txt_desc_dinheiro.numero_casas_decimais_manual = 2;
			txt_desc_dinheiro.Size = new System.Drawing.Size(80, 24);
			txt_desc_dinheiro.TabIndex = 19;
			txt_desc_dinheiro.Text = "0,00";
			txt_desc_dinheiro.TextAlign = HorizontalAlignment.Right;
			txt_desc_dinheiro.Validating += txt_desc_dinheiro_Validating;
			// 
			// lbl_total_recebido
			// 
			lbl_total_recebido.Anchor = AnchorStyles.Right;
			lbl_total_recebido.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_total_recebido.ForeColor = Color.Red;
			lbl_total_recebido.Location = new System.Drawing.Point(1031, 52);
			lbl_total_recebido.Name = "lbl_total_recebido";
			lbl_total_recebido.Size = new System.Drawing.Size(162, 32);
			lbl_total_recebido.TabIndex = 276;
			lbl_total_recebido.Text = "R$0,00";
			lbl_total_recebido.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbl_tot_recebido
			// 
			lbl_tot_recebido.Anchor = AnchorStyles.Right;
			lbl_tot_recebido.AutoSize = true;
			lbl_tot_recebido.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_tot_recebido.ForeColor = Color.DodgerBlue;
			lbl_tot_recebido.Location = new System.Drawing.Point(1067, 17);
			lbl_tot_recebido.Name = "lbl_tot_recebido";
			lbl_tot_recebido.Size = new System.Drawing.Size(123, 20);
			lbl_tot_recebido.TabIndex = 265;
			lbl_tot_recebido.Text = "Total Lançado";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label7.ForeColor = Color.DodgerBlue;
			label7.Location = new System.Drawing.Point(698, 17);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(112, 20);
			label7.TabIndex = 284;
			label7.Text = "Total Líquido";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			label6.ForeColor = Color.DodgerBlue;
			label6.Location = new System.Drawing.Point(262, 40);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(83, 17);
			label6.TabIndex = 283;
			label6.Text = "Valor (R$)";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			label3.ForeColor = Color.DodgerBlue;
			label3.Location = new System.Drawing.Point(176, 40);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(21, 17);
			label3.TabIndex = 282;
			label3.Text = "%";
			// 
			// lbl_troco
			// 
			lbl_troco.Anchor = AnchorStyles.Right;
			lbl_troco.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_troco.ForeColor = Color.Red;
			lbl_troco.Location = new System.Drawing.Point(1203, 52);
			lbl_troco.Name = "lbl_troco";
			lbl_troco.Size = new System.Drawing.Size(145, 32);
			lbl_troco.TabIndex = 280;
			lbl_troco.Text = "R$0,00";
			lbl_troco.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			label4.Anchor = AnchorStyles.Right;
			label4.AutoSize = true;
			label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.DodgerBlue;
			label4.Location = new System.Drawing.Point(1436, 17);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(87, 20);
			label4.TabIndex = 278;
			label4.Text = "Diferença";
			// 
			// lbl_diferenca
			// 
			lbl_diferenca.Anchor = AnchorStyles.Right;
			lbl_diferenca.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_diferenca.ForeColor = Color.Red;
			lbl_diferenca.Location = new System.Drawing.Point(1353, 52);
			lbl_diferenca.Name = "lbl_diferenca";
			lbl_diferenca.Size = new System.Drawing.Size(179, 32);
			lbl_diferenca.TabIndex = 277;
			lbl_diferenca.Text = "R$0,00";
			lbl_diferenca.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbl_total_vendas
			// 
			lbl_total_vendas.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_total_vendas.ForeColor = Color.Red;
			lbl_total_vendas.Location = new System.Drawing.Point(7, 52);
			lbl_total_vendas.Name = "lbl_total_vendas";
			lbl_total_vendas.Size = new System.Drawing.Size(146, 32);
			lbl_total_vendas.TabIndex = 275;
			lbl_total_vendas.Text = "R$0,00";
			lbl_total_vendas.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbl_text_troco
			// 
			lbl_text_troco.Anchor = AnchorStyles.Right;
			lbl_text_troco.AutoSize = true;
			lbl_text_troco.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_text_troco.ForeColor = Color.DodgerBlue;
			lbl_text_troco.Location = new System.Drawing.Point(1283, 17);
			lbl_text_troco.Name = "lbl_text_troco";
			lbl_text_troco.Size = new System.Drawing.Size(54, 20);
			lbl_text_troco.TabIndex = 274;
			lbl_text_troco.Text = "Troco";
			// 
			// lbl_tot_vendas
			// 
			lbl_tot_vendas.AutoSize = true;
			lbl_tot_vendas.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_tot_vendas.ForeColor = Color.DodgerBlue;
			lbl_tot_vendas.Location = new System.Drawing.Point(3, 17);
			lbl_tot_vendas.Name = "lbl_tot_vendas";
			lbl_tot_vendas.Size = new System.Drawing.Size(149, 20);
			lbl_tot_vendas.TabIndex = 264;
			lbl_tot_vendas.Text = "Total das Vendas";
			// 
			// lbl_desconto
			// 
			lbl_desconto.AutoSize = true;
			lbl_desconto.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_desconto.ForeColor = Color.DodgerBlue;
			lbl_desconto.Location = new System.Drawing.Point(205, 17);
			lbl_desconto.Name = "lbl_desconto";
			lbl_desconto.Size = new System.Drawing.Size(86, 20);
			lbl_desconto.TabIndex = 266;
			lbl_desconto.Text = "Desconto";
			// 
			// lbl_liquido
			// 
			lbl_liquido.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_liquido.ForeColor = Color.Red;
			lbl_liquido.Location = new System.Drawing.Point(662, 52);
			lbl_liquido.Name = "lbl_liquido";
			lbl_liquido.Size = new System.Drawing.Size(158, 32);
			lbl_liquido.TabIndex = 285;
			lbl_liquido.Text = "R$0,00";
			lbl_liquido.TextAlign = ContentAlignment.MiddleRight;
			// 
			// pnCliente
			// 
			pnCliente.BackColor = Color.Gainsboro;
			pnCliente.BorderStyle = BorderStyle.FixedSingle;
			pnCliente.Controls.Add(txt_CNPJ_cliente);
			pnCliente.Controls.Add(CB_nome_cliente);
			pnCliente.Controls.Add(btn_add_cliente);
			pnCliente.Controls.Add(btn_busca_cliente);
			pnCliente.Controls.Add(lbl_nome_cliente);
			pnCliente.Controls.Add(lbl_CNPJ_cliente);
			pnCliente.Dock = DockStyle.Fill;
			pnCliente.Location = new System.Drawing.Point(0, 0);
			pnCliente.Name = "pnCliente";
			pnCliente.Size = new System.Drawing.Size(835, 47);
			pnCliente.TabIndex = 253;
			// 
			// txt_CNPJ_cliente
			// 
			txt_CNPJ_cliente.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			txt_CNPJ_cliente.AutoCompleteSource = AutoCompleteSource.CustomSource;
			txt_CNPJ_cliente.Cor_padrao = SystemColors.Window;
			txt_CNPJ_cliente.Font = new Font("Verdana", 10F, FontStyle.Bold);
			txt_CNPJ_cliente.ForeColor = Color.Firebrick;
			txt_CNPJ_cliente.Location = new System.Drawing.Point(40, 17);
			txt_CNPJ_cliente.Name = "txt_CNPJ_cliente";
			txt_CNPJ_cliente.Size = new System.Drawing.Size(157, 24);
			txt_CNPJ_cliente.TabIndex = 8;
			txt_CNPJ_cliente.KeyPress += new KeyPressEventHandler(txt_loc_pedido_KeyPress);
			txt_CNPJ_cliente.PreviewKeyDown += txt_CNPJ_cliente_PreviewKeyDown;
			// 
			// CB_nome_cliente
			// 
			CB_nome_cliente.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			CB_nome_cliente.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			CB_nome_cliente.AutoCompleteSource = AutoCompleteSource.ListItems;
			CB_nome_cliente.DataSource = dtClientes;
			CB_nome_cliente.DisplayMember = "nome";
			CB_nome_cliente.FlatStyle = FlatStyle.Flat;
			CB_nome_cliente.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			CB_nome_cliente.ForeColor = Color.Firebrick;
			CB_nome_cliente.FormattingEnabled = true;
			CB_nome_cliente.Location = new System.Drawing.Point(203, 17);
			CB_nome_cliente.Name = "CB_nome_cliente";
			CB_nome_cliente.Size = new System.Drawing.Size(591, 24);
			CB_nome_cliente.TabIndex = 9;
			CB_nome_cliente.ValueMember = "nome";
			CB_nome_cliente.SelectedIndexChanged += CB_nome_cliente_SelectedIndexChanged;
			CB_nome_cliente.TextChanged += CB_nome_cliente_TextChanged;
			// 
			// btn_add_cliente
			// 
			btn_add_cliente.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btn_add_cliente.BackColor = Color.DodgerBlue;
			btn_add_cliente.BackgroundImage = (Image)resources.GetObject("btn_add_cliente.BackgroundImage");
			btn_add_cliente.BackgroundImageLayout = ImageLayout.Stretch;
			btn_add_cliente.CorClique = Color.LightYellow;
			btn_add_cliente.CorFim = Color.DodgerBlue;
			btn_add_cliente.CorFocus = Color.DodgerBlue;
			btn_add_cliente.CorHover = Color.LightSkyBlue;
			btn_add_cliente.CorInicio = Color.DodgerBlue;
			btn_add_cliente.CorPadrao = Color.DodgerBlue;
			btn_add_cliente.Degrade = false;
			btn_add_cliente.FlatAppearance.BorderColor = Color.White;
			btn_add_cliente.FlatStyle = FlatStyle.Flat;
			btn_add_cliente.Font = new Font("Verdana", 8.25F);
			btn_add_cliente.ForeColor = Color.White;
			btn_add_cliente.Image = (Image)resources.GetObject("btn_add_cliente.Image");
			btn_add_cliente.Location = new System.Drawing.Point(800, 17);
			btn_add_cliente.Name = "btn_add_cliente";
			btn_add_cliente.Size = new System.Drawing.Size(27, 24);
			btn_add_cliente.TabIndex = 10;
			btn_add_cliente.UseVisualStyleBackColor = false;
			btn_add_cliente.Click += btn_add_cliente_Click;
			// 
			// btn_busca_cliente
			// 
			btn_busca_cliente.BackColor = Color.DodgerBlue;
			btn_busca_cliente.BackgroundImage = (Image)resources.GetObject("btn_busca_cliente.BackgroundImage");
			btn_busca_cliente.BackgroundImageLayout = ImageLayout.Stretch;
			btn_busca_cliente.CorClique = Color.LightYellow;
			btn_busca_cliente.CorFim = Color.DodgerBlue;
			btn_busca_cliente.CorFocus = Color.DodgerBlue;
			btn_busca_cliente.CorHover = Color.LightSkyBlue;
			btn_busca_cliente.CorInicio = Color.DodgerBlue;
			btn_busca_cliente.CorPadrao = Color.DodgerBlue;
			btn_busca_cliente.Degrade = false;
			btn_busca_cliente.FlatAppearance.BorderColor = Color.White;
			btn_busca_cliente.FlatStyle = FlatStyle.Flat;
			btn_busca_cliente.Font = new Font("Verdana", 8.25F);
			btn_busca_cliente.ForeColor = Color.White;
			btn_busca_cliente.Image = (Image)resources.GetObject("btn_busca_cliente.Image");
			btn_busca_cliente.Location = new System.Drawing.Point(7, 17);
			btn_busca_cliente.Name = "btn_busca_cliente";
			btn_busca_cliente.Size = new System.Drawing.Size(27, 24);
			btn_busca_cliente.TabIndex = 7;
			btn_busca_cliente.TextAlign = ContentAlignment.MiddleRight;
			btn_busca_cliente.UseVisualStyleBackColor = false;
			btn_busca_cliente.Click += btn_busca_cliente_Click;
			// 
			// lbl_nome_cliente
			// 
			lbl_nome_cliente.AutoSize = true;
			lbl_nome_cliente.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbl_nome_cliente.ForeColor = Color.DodgerBlue;
			lbl_nome_cliente.Location = new System.Drawing.Point(200, 2);
			lbl_nome_cliente.Name = "lbl_nome_cliente";
			lbl_nome_cliente.Size = new System.Drawing.Size(102, 13);
			lbl_nome_cliente.TabIndex = 257;
			lbl_nome_cliente.Text = "Nome do Cliente";
			// 
			// lbl_CNPJ_cliente
			// 
			lbl_CNPJ_cliente.AutoSize = true;
			lbl_CNPJ_cliente.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbl_CNPJ_cliente.ForeColor = Color.DodgerBlue;
			lbl_CNPJ_cliente.Location = new System.Drawing.Point(37, 2);
			lbl_CNPJ_cliente.Name = "lbl_CNPJ_cliente";
			lbl_CNPJ_cliente.Size = new System.Drawing.Size(107, 13);
			lbl_CNPJ_cliente.TabIndex = 256;
			lbl_CNPJ_cliente.Text = "CNPJ/CPF Cliente";
			// 
			// pnVendedor
			// 
			pnVendedor.BackColor = Color.Gainsboro;
			pnVendedor.BorderStyle = BorderStyle.FixedSingle;
			pnVendedor.Controls.Add(CB_nome_vendedor);
			pnVendedor.Controls.Add(txt_cnpj_vendedor);
			pnVendedor.Controls.Add(btn_busca_vendedor);
			pnVendedor.Controls.Add(lbl_nome_vendedor);
			pnVendedor.Controls.Add(lbl_num_vendedor);
			pnVendedor.Dock = DockStyle.Right;
			pnVendedor.Location = new System.Drawing.Point(835, 0);
			pnVendedor.Name = "pnVendedor";
			pnVendedor.Size = new System.Drawing.Size(532, 47);
			pnVendedor.TabIndex = 283;
			// 
			// CB_nome_vendedor
			// 
			CB_nome_vendedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			CB_nome_vendedor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			CB_nome_vendedor.AutoCompleteSource = AutoCompleteSource.ListItems;
			CB_nome_vendedor.Font = new Font("Verdana", 10F, FontStyle.Bold);
			CB_nome_vendedor.ForeColor = Color.Firebrick;
			CB_nome_vendedor.FormattingEnabled = true;
			CB_nome_vendedor.ItemHeight = 16;
			CB_nome_vendedor.Location = new System.Drawing.Point(202, 17);
			CB_nome_vendedor.Name = "CB_nome_vendedor";
			CB_nome_vendedor.Size = new System.Drawing.Size(322, 24);
			CB_nome_vendedor.TabIndex = 6;
			CB_nome_vendedor.SelectedIndexChanged += CB_nome_vendedor_SelectedIndexChanged;
			// 
			// txt_cnpj_vendedor
			// 
			txt_cnpj_vendedor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			txt_cnpj_vendedor.AutoCompleteSource = AutoCompleteSource.CustomSource;
			txt_cnpj_vendedor.Cor_padrao = SystemColors.Window;
			txt_cnpj_vendedor.Font = new Font("Verdana", 10F, FontStyle.Bold);
			txt_cnpj_vendedor.ForeColor = Color.Firebrick;
			txt_cnpj_vendedor.Location = new System.Drawing.Point(39, 17);
			txt_cnpj_vendedor.Name = "txt_cnpj_vendedor";
			txt_cnpj_vendedor.Size = new System.Drawing.Size(157, 24);
			txt_cnpj_vendedor.TabIndex = 12;
			txt_cnpj_vendedor.KeyPress += new KeyPressEventHandler(txt_loc_pedido_KeyPress);
			txt_cnpj_vendedor.PreviewKeyDown += txt_cnpj_vendedor_PreviewKeyDown;
			// 
			// btn_busca_vendedor
			// 
			btn_busca_vendedor.BackColor = Color.DodgerBlue;
			btn_busca_vendedor.BackgroundImage = (Image)resources.GetObject("btn_busca_vendedor.BackgroundImage");
			btn_busca_vendedor.BackgroundImageLayout = ImageLayout.Stretch;
			btn_busca_vendedor.CorClique = Color.LightYellow;
			btn_busca_vendedor.CorFim = Color.DodgerBlue;
			btn_busca_vendedor.CorFocus = Color.DodgerBlue;
			btn_busca_vendedor.CorHover = Color.LightSkyBlue;
			btn_busca_vendedor.CorInicio = Color.DodgerBlue;
			btn_busca_vendedor.CorPadrao = Color.DodgerBlue;
			btn_busca_vendedor.Degrade = false;
			btn_busca_vendedor.FlatAppearance.BorderColor = Color.White;
			btn_busca_vendedor.FlatStyle = FlatStyle.Flat;
			btn_busca_vendedor.Font = new Font("Verdana", 8.25F);
			btn_busca_vendedor.ForeColor = Color.White;
			btn_busca_vendedor.Image = (Image)resources.GetObject("btn_busca_vendedor.Image");
			btn_busca_vendedor.Location = new System.Drawing.Point(6, 17);
			btn_busca_vendedor.Name = "btn_busca_vendedor";
			btn_busca_vendedor.Size = new System.Drawing.Size(27, 24);
			btn_busca_vendedor.TabIndex = 11;
			btn_busca_vendedor.TextAlign = ContentAlignment.MiddleRight;
			btn_busca_vendedor.UseVisualStyleBackColor = false;
			btn_busca_vendedor.Click += btn_busca_vendedor_Click;
			// 
			// lbl_nome_vendedor
			// 
			lbl_nome_vendedor.AutoSize = true;
			lbl_nome_vendedor.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbl_nome_vendedor.ForeColor = Color.DodgerBlue;
			lbl_nome_vendedor.Location = new System.Drawing.Point(199, 2);
			lbl_nome_vendedor.Name = "lbl_nome_vendedor";
			lbl_nome_vendedor.Size = new System.Drawing.Size(116, 13);
			lbl_nome_vendedor.TabIndex = 257;
			lbl_nome_vendedor.Text = "Nome do Vendedor";
			// 
			// lbl_num_vendedor
			// 
			lbl_num_vendedor.AutoSize = true;
			lbl_num_vendedor.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbl_num_vendedor.ForeColor = Color.DodgerBlue;
			lbl_num_vendedor.Location = new System.Drawing.Point(37, 2);
			lbl_num_vendedor.Name = "lbl_num_vendedor";
			lbl_num_vendedor.Size = new System.Drawing.Size(128, 13);
			lbl_num_vendedor.TabIndex = 256;
			lbl_num_vendedor.Text = "Número do Vendedor";
			// 
			// pnRight
			// 
			pnRight.BackColor = Color.Gainsboro;
			pnRight.Controls.Add(btnRecarregarClientes);
			pnRight.Controls.Add(picAtalhos);
			pnRight.Controls.Add(btnDadosAdicionais);
			pnRight.Controls.Add(btnImprimir);
			pnRight.Controls.Add(btn_emitir_boleto);
			pnRight.Controls.Add(btn_novo_pedido);
			pnRight.Controls.Add(btn_fechar_venda);
			pnRight.Controls.Add(btn_limpar_formas);
			pnRight.Controls.Add(btn_cancelar_cupom);
			pnRight.Controls.Add(btn_emitir_cupom);
			pnRight.Controls.Add(btn_emitir_carne);
			pnRight.Dock = DockStyle.Right;
			pnRight.Location = new System.Drawing.Point(1367, 0);
			pnRight.Name = "pnRight";
			pnRight.Size = new System.Drawing.Size(177, 663);
			pnRight.TabIndex = 284;
			// 
			// btnRecarregarClientes
			// 
			btnRecarregarClientes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnRecarregarClientes.BackColor = Color.DodgerBlue;
			btnRecarregarClientes.BackgroundImage = (Image)resources.GetObject("btnRecarregarClientes.BackgroundImage");
			btnRecarregarClientes.BackgroundImageLayout = ImageLayout.Stretch;
			btnRecarregarClientes.CorClique = Color.LightYellow;
			btnRecarregarClientes.CorFim = Color.DodgerBlue;
			btnRecarregarClientes.CorFocus = Color.DodgerBlue;
			btnRecarregarClientes.CorHover = Color.LightSkyBlue;
			btnRecarregarClientes.CorInicio = Color.DodgerBlue;
			btnRecarregarClientes.CorPadrao = Color.DodgerBlue;
			btnRecarregarClientes.Degrade = false;
			btnRecarregarClientes.FlatAppearance.BorderColor = Color.White;
			btnRecarregarClientes.FlatStyle = FlatStyle.Flat;
			btnRecarregarClientes.Font = new Font("Verdana", 8.25F);
			btnRecarregarClientes.ForeColor = Color.White;
			btnRecarregarClientes.Image = (Image)resources.GetObject("btnRecarregarClientes.Image");
			btnRecarregarClientes.Location = new System.Drawing.Point(134, 528);
			btnRecarregarClientes.Name = "btnRecarregarClientes";
			btnRecarregarClientes.Size = new System.Drawing.Size(31, 27);
			btnRecarregarClientes.TabIndex = 258;
			btnRecarregarClientes.UseVisualStyleBackColor = false;
			btnRecarregarClientes.Click += btnRecarregarClientes_Click;
			// 
			// btnDadosAdicionais
			// 
			btnDadosAdicionais.BackgroundImage = (Image)resources.GetObject("btnDadosAdicionais.BackgroundImage");
			btnDadosAdicionais.BackgroundImageLayout = ImageLayout.Stretch;
			btnDadosAdicionais.CorClique = Color.LightYellow;
			btnDadosAdicionais.CorFim = Color.DodgerBlue;
			btnDadosAdicionais.CorFocus = Color.Bisque;
			btnDadosAdicionais.CorHover = Color.LightCoral;
			btnDadosAdicionais.CorInicio = Color.DodgerBlue;
			btnDadosAdicionais.CorPadrao = Color.DodgerBlue;
			btnDadosAdicionais.Degrade = true;
			btnDadosAdicionais.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnDadosAdicionais.ForeColor = Color.White;
			btnDadosAdicionais.Image = (Image)resources.GetObject("btnDadosAdicionais.Image");
			btnDadosAdicionais.ImageAlign = ContentAlignment.MiddleLeft;
			btnDadosAdicionais.Location = new System.Drawing.Point(10, 561);
			btnDadosAdicionais.Name = "btnDadosAdicionais";
			btnDadosAdicionais.Size = new System.Drawing.Size(155, 54);
			btnDadosAdicionais.TabIndex = 30;
			btnDadosAdicionais.Text = "      Dados Adicionais do CF-e";
			btnDadosAdicionais.UseVisualStyleBackColor = true;
			btnDadosAdicionais.Click += btnDadosAdicionais_Click;
			// 
			// btnImprimir
			// 
			btnImprimir.BackgroundImage = (Image)resources.GetObject("btnImprimir.BackgroundImage");
			btnImprimir.BackgroundImageLayout = ImageLayout.Stretch;
			btnImprimir.CorClique = Color.LightYellow;
			btnImprimir.CorFim = Color.DodgerBlue;
			btnImprimir.CorFocus = Color.Bisque;
			btnImprimir.CorHover = Color.LightCoral;
			btnImprimir.CorInicio = Color.DodgerBlue;
			btnImprimir.CorPadrao = Color.DodgerBlue;
			btnImprimir.Degrade = true;
			btnImprimir.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnImprimir.ForeColor = Color.White;
			btnImprimir.Image = (Image)resources.GetObject("btnImprimir.Image");
			btnImprimir.ImageAlign = ContentAlignment.MiddleLeft;
			btnImprimir.Location = new System.Drawing.Point(10, 208);
			btnImprimir.Name = "btnImprimir";
			btnImprimir.Size = new System.Drawing.Size(155, 54);
			btnImprimir.TabIndex = 10;
			btnImprimir.Text = "  Imprimir Pedido\r\n(Ctrl + I)";
			btnImprimir.UseVisualStyleBackColor = true;
			btnImprimir.Click += btnImprimir_Click;
			// 
			// btn_emitir_boleto
			// 
			btn_emitir_boleto.BackgroundImage = (Image)resources.GetObject("btn_emitir_boleto.BackgroundImage");
			btn_emitir_boleto.BackgroundImageLayout = ImageLayout.Stretch;
			btn_emitir_boleto.CorClique = Color.LightYellow;
			btn_emitir_boleto.CorFim = Color.DodgerBlue;
			btn_emitir_boleto.CorFocus = Color.Bisque;
			btn_emitir_boleto.CorHover = Color.LightCoral;
			btn_emitir_boleto.CorInicio = Color.DodgerBlue;
			btn_emitir_boleto.CorPadrao = Color.DodgerBlue;
			btn_emitir_boleto.Degrade = true;
			btn_emitir_boleto.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_emitir_boleto.ForeColor = Color.White;
			btn_emitir_boleto.Image = (Image)resources.GetObject("btn_emitir_boleto.Image");
			btn_emitir_boleto.ImageAlign = ContentAlignment.MiddleLeft;
			btn_emitir_boleto.Location = new System.Drawing.Point(10, 328);
			btn_emitir_boleto.Name = "btn_emitir_boleto";
			btn_emitir_boleto.Size = new System.Drawing.Size(155, 54);
			btn_emitir_boleto.TabIndex = 27;
			btn_emitir_boleto.Text = "Emitir Boleto\r\n(Ctrl + F5)";
			btn_emitir_boleto.UseVisualStyleBackColor = true;
			btn_emitir_boleto.Click += btn_emitir_boleto_Click;
			// 
			// btn_novo_pedido
			// 
			btn_novo_pedido.BackgroundImage = (Image)resources.GetObject("btn_novo_pedido.BackgroundImage");
			btn_novo_pedido.BackgroundImageLayout = ImageLayout.Stretch;
			btn_novo_pedido.CorClique = Color.LightYellow;
			btn_novo_pedido.CorFim = Color.DodgerBlue;
			btn_novo_pedido.CorFocus = Color.Bisque;
			btn_novo_pedido.CorHover = Color.LightCoral;
			btn_novo_pedido.CorInicio = Color.DodgerBlue;
			btn_novo_pedido.CorPadrao = Color.DodgerBlue;
			btn_novo_pedido.Degrade = true;
			btn_novo_pedido.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_novo_pedido.ForeColor = Color.White;
			btn_novo_pedido.Image = (Image)resources.GetObject("btn_novo_pedido.Image");
			btn_novo_pedido.ImageAlign = ContentAlignment.MiddleLeft;
			btn_novo_pedido.Location = new System.Drawing.Point(10, 448);
			btn_novo_pedido.Name = "btn_novo_pedido";
			btn_novo_pedido.Size = new System.Drawing.Size(155, 54);
			btn_novo_pedido.TabIndex = 29;
			btn_novo_pedido.Text = "Novo Pedido\r\n(Ctrl + N)";
			btn_novo_pedido.UseVisualStyleBackColor = true;
			btn_novo_pedido.Click += btn_novo_pedido_Click;
			// 
			// btn_fechar_venda
			// 
			btn_fechar_venda.BackgroundImage = (Image)resources.GetObject("btn_fechar_venda.BackgroundImage");
			btn_fechar_venda.BackgroundImageLayout = ImageLayout.Stretch;
			btn_fechar_venda.CorClique = Color.LightYellow;
			btn_fechar_venda.CorFim = Color.DodgerBlue;
			btn_fechar_venda.CorFocus = Color.Bisque;
			btn_fechar_venda.CorHover = Color.LightCoral;
			btn_fechar_venda.CorInicio = Color.DodgerBlue;
			btn_fechar_venda.CorPadrao = Color.DodgerBlue;
			btn_fechar_venda.Degrade = true;
			btn_fechar_venda.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_fechar_venda.ForeColor = Color.White;
			btn_fechar_venda.Image = (Image)resources.GetObject("btn_fechar_venda.Image");
			btn_fechar_venda.ImageAlign = ContentAlignment.MiddleLeft;
			btn_fechar_venda.Location = new System.Drawing.Point(10, 25);
			btn_fechar_venda.Name = "btn_fechar_venda";
			btn_fechar_venda.Size = new System.Drawing.Size(155, 55);
			btn_fechar_venda.TabIndex = 23;
			btn_fechar_venda.Text = "Fechar Venda\r\n(Ctrl + F1)";
			btn_fechar_venda.UseVisualStyleBackColor = true;
			btn_fechar_venda.Click += btn_fechar_venda_Click;
			// 
			// btn_limpar_formas
			// 
			btn_limpar_formas.BackgroundImage = (Image)resources.GetObject("btn_limpar_formas.BackgroundImage");
			btn_limpar_formas.BackgroundImageLayout = ImageLayout.Stretch;
			btn_limpar_formas.CorClique = Color.LightYellow;
			btn_limpar_formas.CorFim = Color.DodgerBlue;
			btn_limpar_formas.CorFocus = Color.Bisque;
			btn_limpar_formas.CorHover = Color.LightCoral;
			btn_limpar_formas.CorInicio = Color.DodgerBlue;
			btn_limpar_formas.CorPadrao = Color.DodgerBlue;
			btn_limpar_formas.Degrade = true;
			btn_limpar_formas.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_limpar_formas.ForeColor = Color.White;
			btn_limpar_formas.Image = (Image)resources.GetObject("btn_limpar_formas.Image");
			btn_limpar_formas.ImageAlign = ContentAlignment.MiddleLeft;
			btn_limpar_formas.Location = new System.Drawing.Point(10, 388);
			btn_limpar_formas.Name = "btn_limpar_formas";
			btn_limpar_formas.Size = new System.Drawing.Size(155, 54);
			btn_limpar_formas.TabIndex = 28;
			btn_limpar_formas.Text = "  Limpar Formas\r\n(Ctrl + F6)";
			btn_limpar_formas.UseVisualStyleBackColor = true;
			btn_limpar_formas.Click += btn_limpar_formas_Click;
			// 
			// btn_cancelar_cupom
			// 
			btn_cancelar_cupom.BackgroundImage = (Image)resources.GetObject("btn_cancelar_cupom.BackgroundImage");
			btn_cancelar_cupom.BackgroundImageLayout = ImageLayout.Stretch;
			btn_cancelar_cupom.CorClique = Color.LightYellow;
			btn_cancelar_cupom.CorFim = Color.DodgerBlue;
			btn_cancelar_cupom.CorFocus = Color.Bisque;
			btn_cancelar_cupom.CorHover = Color.LightCoral;
			btn_cancelar_cupom.CorInicio = Color.DodgerBlue;
			btn_cancelar_cupom.CorPadrao = Color.DodgerBlue;
			btn_cancelar_cupom.Degrade = true;
			btn_cancelar_cupom.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_cancelar_cupom.ForeColor = Color.White;
			btn_cancelar_cupom.Image = (Image)resources.GetObject("btn_cancelar_cupom.Image");
			btn_cancelar_cupom.ImageAlign = ContentAlignment.MiddleLeft;
			btn_cancelar_cupom.Location = new System.Drawing.Point(10, 147);
			btn_cancelar_cupom.Name = "btn_cancelar_cupom";
			btn_cancelar_cupom.Size = new System.Drawing.Size(155, 55);
			btn_cancelar_cupom.TabIndex = 25;
			btn_cancelar_cupom.Text = "   Cancelar Cupom\r\n  (Ctrl  + F3)";
			btn_cancelar_cupom.UseVisualStyleBackColor = true;
			btn_cancelar_cupom.Click += btn_cancelar_cupom_Click;
			// 
			// btn_emitir_cupom
			// 
			btn_emitir_cupom.BackgroundImage = (Image)resources.GetObject("btn_emitir_cupom.BackgroundImage");
			btn_emitir_cupom.BackgroundImageLayout = ImageLayout.Stretch;
			btn_emitir_cupom.CorClique = Color.LightYellow;
			btn_emitir_cupom.CorFim = Color.DodgerBlue;
			btn_emitir_cupom.CorFocus = Color.Bisque;
			btn_emitir_cupom.CorHover = Color.LightCoral;
			btn_emitir_cupom.CorInicio = Color.DodgerBlue;
			btn_emitir_cupom.CorPadrao = Color.DodgerBlue;
			btn_emitir_cupom.Degrade = true;
			btn_emitir_cupom.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_emitir_cupom.ForeColor = Color.White;
			btn_emitir_cupom.Image = (Image)resources.GetObject("btn_emitir_cupom.Image");
			btn_emitir_cupom.ImageAlign = ContentAlignment.MiddleLeft;
			btn_emitir_cupom.Location = new System.Drawing.Point(10, 86);
			btn_emitir_cupom.Name = "btn_emitir_cupom";
			btn_emitir_cupom.Size = new System.Drawing.Size(155, 55);
			btn_emitir_cupom.TabIndex = 24;
			btn_emitir_cupom.Text = " Emitir Cupom\r\n (Ctrl + F2)";
			btn_emitir_cupom.UseVisualStyleBackColor = true;
			btn_emitir_cupom.Click += btn_emitir_cupom_Click;
			// 
			// btn_emitir_carne
			// 
			btn_emitir_carne.BackgroundImage = (Image)resources.GetObject("btn_emitir_carne.BackgroundImage");
			btn_emitir_carne.BackgroundImageLayout = ImageLayout.Stretch;
			btn_emitir_carne.CorClique = Color.LightYellow;
			btn_emitir_carne.CorFim = Color.DodgerBlue;
			btn_emitir_carne.CorFocus = Color.Bisque;
			btn_emitir_carne.CorHover = Color.LightCoral;
			btn_emitir_carne.CorInicio = Color.DodgerBlue;
			btn_emitir_carne.CorPadrao = Color.DodgerBlue;
			btn_emitir_carne.Degrade = true;
			btn_emitir_carne.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btn_emitir_carne.ForeColor = Color.White;
			btn_emitir_carne.Image = (Image)resources.GetObject("btn_emitir_carne.Image");
			btn_emitir_carne.ImageAlign = ContentAlignment.MiddleLeft;
			btn_emitir_carne.Location = new System.Drawing.Point(10, 268);
			btn_emitir_carne.Name = "btn_emitir_carne";
			btn_emitir_carne.Size = new System.Drawing.Size(155, 54);
			btn_emitir_carne.TabIndex = 26;
			btn_emitir_carne.Text = "Emitir Carnê\r\n(Ctrl + F4)";
			btn_emitir_carne.UseVisualStyleBackColor = true;
			btn_emitir_carne.Click += btn_emitir_carne_Click;
			// 
			// lbl_em_uso
			// 
			lbl_em_uso.Font = new Font("Verdana", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbl_em_uso.ForeColor = Color.Gold;
			lbl_em_uso.Location = new System.Drawing.Point(993, 14);
			lbl_em_uso.Name = "lbl_em_uso";
			lbl_em_uso.Size = new System.Drawing.Size(151, 19);
			lbl_em_uso.TabIndex = 253;
			lbl_em_uso.Text = "PEDIDO EM USO";
			lbl_em_uso.TextAlign = ContentAlignment.MiddleCenter;
			lbl_em_uso.Visible = false;
			// 
			// imageList1
			// 
			imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = Color.Black;
			imageList1.Images.SetKeyName(0, "money.png");
			imageList1.Images.SetKeyName(1, "creditcard.png");
			imageList1.Images.SetKeyName(2, "credit-card.png");
			imageList1.Images.SetKeyName(3, "cheque-icon.png");
			imageList1.Images.SetKeyName(4, "Note-icon.png");
			imageList1.Images.SetKeyName(5, "application-form-icon.png");
			imageList1.Images.SetKeyName(6, "Steak-icon.png");
			imageList1.Images.SetKeyName(7, "Pork-Chop-Set-icon.png");
			imageList1.Images.SetKeyName(8, "Present-icon.png");
			imageList1.Images.SetKeyName(9, "Gas-pump-icon.png");
			imageList1.Images.SetKeyName(10, "Notepad-2-icon.png");
			imageList1.Images.SetKeyName(11, "Fleche haut bleue.PNG");
			imageList1.Images.SetKeyName(12, "pix.png");
			imageList1.Images.SetKeyName(13, "cashback.png");
			// 
			// pictureBox1
			// 
			pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			pictureBox1.Location = new System.Drawing.Point(0, 2);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(170, 50);
			pictureBox1.TabIndex = 255;
			pictureBox1.TabStop = false;
			// 
			// lblCancelada
			// 
			lblCancelada.AutoSize = true;
			lblCancelada.Font = new Font("Verdana", 72F, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblCancelada.ForeColor = Color.Red;
			lblCancelada.Location = new System.Drawing.Point(246, 159);
			lblCancelada.Name = "lblCancelada";
			lblCancelada.Size = new System.Drawing.Size(707, 116);
			lblCancelada.TabIndex = 4015;
			lblCancelada.Text = "CANCELADO";
			lblCancelada.Visible = false;
			// 
			// painelDadosCliente
			// 
			painelDadosCliente.BackColor = Color.Gainsboro;
			painelDadosCliente.BackgroundImageLayout = ImageLayout.Stretch;
			painelDadosCliente.BorderStyle = BorderStyle.FixedSingle;
			painelDadosCliente.Controls.Add(panelUserSenha);
			painelDadosCliente.Controls.Add(txtMotivoBloqueio);
			painelDadosCliente.Controls.Add(label29);
			painelDadosCliente.Controls.Add(ckBloqueio);
			painelDadosCliente.Controls.Add(txtLimite_credito);
			painelDadosCliente.Controls.Add(label28);
			painelDadosCliente.Controls.Add(pnDadosClienteTopo);
			painelDadosCliente.Controls.Add(btnSalvar);
			painelDadosCliente.Controls.Add(btnLiberar);
			painelDadosCliente.Location = new System.Drawing.Point(378, 240);
			painelDadosCliente.Name = "painelDadosCliente";
			painelDadosCliente.Size = new System.Drawing.Size(398, 199);
			painelDadosCliente.TabIndex = 4016;
			painelDadosCliente.Visible = false;
			// 
			// panelUserSenha
			// 
			panelUserSenha.BackColor = Color.Gainsboro;
			panelUserSenha.Controls.Add(btnOK);
			panelUserSenha.Controls.Add(txtSenha);
			panelUserSenha.Controls.Add(comboUsuario);
			panelUserSenha.Controls.Add(label32);
			panelUserSenha.Controls.Add(label33);
			panelUserSenha.Controls.Add(btnFecharGerente);
			panelUserSenha.Location = new System.Drawing.Point(61, 27);
			panelUserSenha.Name = "panelUserSenha";
			panelUserSenha.Size = new System.Drawing.Size(253, 145);
			panelUserSenha.TabIndex = 329;
			panelUserSenha.Visible = false;
			// 
			// btnOK
			// 
			btnOK.BackgroundImage = (Image)resources.GetObject("btnOK.BackgroundImage");
			btnOK.BackgroundImageLayout = ImageLayout.Stretch;
			btnOK.CorClique = Color.LightYellow;
			btnOK.CorFim = Color.DodgerBlue;
			btnOK.CorFocus = Color.Bisque;
			btnOK.CorHover = Color.LightCoral;
			btnOK.CorInicio = Color.DodgerBlue;
			btnOK.CorPadrao = Color.DodgerBlue;
			btnOK.Degrade = true;
			btnOK.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnOK.ForeColor = Color.White;
			btnOK.ImageAlign = ContentAlignment.MiddleLeft;
			btnOK.Location = new System.Drawing.Point(107, 103);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(43, 39);
			btnOK.TabIndex = 331;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += btnOK_Click_1;
			// 
			// txtSenha
			// 
			txtSenha.BorderStyle = BorderStyle.FixedSingle;
			txtSenha.CharacterCasing = CharacterCasing.Upper;
			txtSenha.Cor_padrao = SystemColors.Window;
			txtSenha.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtSenha.ForeColor = Color.Navy;
			txtSenha.Location = new System.Drawing.Point(22, 80);
			txtSenha.Name = "txtSenha";
			txtSenha.PasswordChar = '*';
			txtSenha.Size = new System.Drawing.Size(210, 21);
			txtSenha.TabIndex = 5;
			// 
			// comboUsuario
			// 
			comboUsuario.DataSource = dtEmpresaSenhas;
			comboUsuario.DisplayMember = "usuario";
			comboUsuario.DropDownStyle = ComboBoxStyle.DropDownList;
			comboUsuario.FlatStyle = FlatStyle.Flat;
			comboUsuario.ForeColor = Color.DodgerBlue;
			comboUsuario.FormattingEnabled = true;
			comboUsuario.Location = new System.Drawing.Point(26, 26);
			comboUsuario.Name = "comboUsuario";
			comboUsuario.Size = new System.Drawing.Size(200, 21);
			comboUsuario.TabIndex = 0;
			comboUsuario.ValueMember = "senha";
			// 
			// label32
			// 
			label32.AutoSize = true;
			label32.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label32.ForeColor = Color.DodgerBlue;
			label32.Location = new System.Drawing.Point(23, 64);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(47, 13);
			label32.TabIndex = 4;
			label32.Text = "Senha";
			// 
			// label33
			// 
			label33.AutoSize = true;
			label33.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label33.ForeColor = Color.DodgerBlue;
			label33.Location = new System.Drawing.Point(23, 10);
			label33.Name = "label33";
			label33.Size = new System.Drawing.Size(57, 13);
			label33.TabIndex = 3;
			label33.Text = "Usuário";
			// 
			// btnFecharGerente
			// 
			btnFecharGerente.BackColor = Color.Transparent;
			btnFecharGerente.Image = (Image)resources.GetObject("btnFecharGerente.Image");
			btnFecharGerente.Location = new System.Drawing.Point(236, 3);
			btnFecharGerente.Name = "btnFecharGerente";
			btnFecharGerente.Size = new System.Drawing.Size(14, 15);
			btnFecharGerente.TabIndex = 201;
			btnFecharGerente.TabStop = false;
			btnFecharGerente.Click += btnFecharGerente_Click;
			// 
			// txtMotivoBloqueio
			// 
			txtMotivoBloqueio.BorderStyle = BorderStyle.FixedSingle;
			txtMotivoBloqueio.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtMotivoBloqueio.ForeColor = Color.Navy;
			txtMotivoBloqueio.Location = new System.Drawing.Point(217, 85);
			txtMotivoBloqueio.Multiline = true;
			txtMotivoBloqueio.Name = "txtMotivoBloqueio";
			txtMotivoBloqueio.ScrollBars = ScrollBars.Vertical;
			txtMotivoBloqueio.Size = new System.Drawing.Size(164, 102);
			txtMotivoBloqueio.TabIndex = 216;
			// 
			// label29
			// 
			label29.AutoSize = true;
			label29.BackColor = Color.Transparent;
			label29.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label29.ForeColor = Color.Navy;
			label29.Location = new System.Drawing.Point(244, 68);
			label29.Name = "label29";
			label29.Size = new System.Drawing.Size(110, 13);
			label29.TabIndex = 217;
			label29.Text = "Motivo bloqueio";
			label29.TextAlign = ContentAlignment.BottomRight;
			// 
			// ckBloqueio
			// 
			ckBloqueio.AutoSize = true;
			ckBloqueio.BackColor = Color.Transparent;
			ckBloqueio.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			ckBloqueio.ForeColor = Color.Navy;
			ckBloqueio.Location = new System.Drawing.Point(249, 38);
			ckBloqueio.Name = "ckBloqueio";
			ckBloqueio.Size = new System.Drawing.Size(86, 17);
			ckBloqueio.TabIndex = 215;
			ckBloqueio.Text = "Bloqueado";
			ckBloqueio.UseVisualStyleBackColor = false;
			// 
			// txtLimite_credito
			// 
			txtLimite_credito.BorderStyle = BorderStyle.FixedSingle;
			txtLimite_credito.casas_decimais_manual = false;
			txtLimite_credito.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtLimite_credito.ForeColor = Color.RoyalBlue;
			txtLimite_credito.Location = new System.Drawing.Point(45, 96);
			txtLimite_credito.Name = "txtLimite_credito";
			txtLimite_credito.numero_casas_decimais_manual = 2;
			txtLimite_credito.Size = new System.Drawing.Size(100, 21);
			txtLimite_credito.TabIndex = 212;
			txtLimite_credito.Text = "0";
			// 
			// label28
			// 
			label28.AutoSize = true;
			label28.BackColor = Color.Transparent;
			label28.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label28.ForeColor = Color.Navy;
			label28.Location = new System.Drawing.Point(42, 79);
			label28.Name = "label28";
			label28.Size = new System.Drawing.Size(118, 13);
			label28.TabIndex = 211;
			label28.Text = "Limite de Crédito";
			label28.TextAlign = ContentAlignment.BottomRight;
			// 
			// pnDadosClienteTopo
			// 
			pnDadosClienteTopo.BackColor = Color.DodgerBlue;
			pnDadosClienteTopo.Controls.Add(btnFechar);
			pnDadosClienteTopo.Controls.Add(label31);
			pnDadosClienteTopo.Dock = DockStyle.Top;
			pnDadosClienteTopo.Location = new System.Drawing.Point(0, 0);
			pnDadosClienteTopo.Name = "pnDadosClienteTopo";
			pnDadosClienteTopo.Size = new System.Drawing.Size(396, 21);
			pnDadosClienteTopo.TabIndex = 0;
			// 
			// btnFechar
			// 
			btnFechar.BackColor = Color.Transparent;
			btnFechar.Image = (Image)resources.GetObject("btnFechar.Image");
			btnFechar.Location = new System.Drawing.Point(378, 2);
			btnFechar.Name = "btnFechar";
			btnFechar.Size = new System.Drawing.Size(14, 15);
			btnFechar.TabIndex = 329;
			btnFechar.TabStop = false;
			btnFechar.Click += btnFechar_Click;
			// 
			// label31
			// 
			label31.AutoSize = true;
			label31.BackColor = Color.Transparent;
			label31.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label31.ForeColor = Color.White;
			label31.Location = new System.Drawing.Point(141, 4);
			label31.Name = "label31";
			label31.Size = new System.Drawing.Size(115, 13);
			label31.TabIndex = 328;
			label31.Text = "Dados do cliente";
			// 
			// btnSalvar
			// 
			btnSalvar.BackgroundImage = (Image)resources.GetObject("btnSalvar.BackgroundImage");
			btnSalvar.BackgroundImageLayout = ImageLayout.Stretch;
			btnSalvar.CorClique = Color.LightYellow;
			btnSalvar.CorFim = Color.DodgerBlue;
			btnSalvar.CorFocus = Color.Bisque;
			btnSalvar.CorHover = Color.LightCoral;
			btnSalvar.CorInicio = Color.DodgerBlue;
			btnSalvar.CorPadrao = Color.DodgerBlue;
			btnSalvar.Degrade = true;
			btnSalvar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnSalvar.ForeColor = Color.White;
			btnSalvar.Image = (Image)resources.GetObject("btnSalvar.Image");
			btnSalvar.ImageAlign = ContentAlignment.MiddleLeft;
			btnSalvar.Location = new System.Drawing.Point(9, 152);
			btnSalvar.Name = "btnSalvar";
			btnSalvar.Size = new System.Drawing.Size(81, 39);
			btnSalvar.TabIndex = 31;
			btnSalvar.Text = "Salvar";
			btnSalvar.TextAlign = ContentAlignment.MiddleRight;
			btnSalvar.UseVisualStyleBackColor = true;
			btnSalvar.Click += btnSalvar_Click_1;
			// 
			// btnLiberar
			// 
			btnLiberar.BackgroundImage = (Image)resources.GetObject("btnLiberar.BackgroundImage");
			btnLiberar.BackgroundImageLayout = ImageLayout.Stretch;
			btnLiberar.CorClique = Color.LightYellow;
			btnLiberar.CorFim = Color.DodgerBlue;
			btnLiberar.CorFocus = Color.Bisque;
			btnLiberar.CorHover = Color.LightCoral;
			btnLiberar.CorInicio = Color.DodgerBlue;
			btnLiberar.CorPadrao = Color.DodgerBlue;
			btnLiberar.Degrade = true;
			btnLiberar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnLiberar.ForeColor = Color.White;
			btnLiberar.Image = (Image)resources.GetObject("btnLiberar.Image");
			btnLiberar.ImageAlign = ContentAlignment.MiddleLeft;
			btnLiberar.Location = new System.Drawing.Point(96, 152);
			btnLiberar.Name = "btnLiberar";
			btnLiberar.Size = new System.Drawing.Size(81, 39);
			btnLiberar.TabIndex = 330;
			btnLiberar.Text = "Liberar";
			btnLiberar.TextAlign = ContentAlignment.MiddleRight;
			btnLiberar.UseVisualStyleBackColor = true;
			btnLiberar.Click += botaoGrad21_Click;
			// 
			// panel7
			// 
			panel7.Controls.Add(pnCliente);
			panel7.Controls.Add(pnVendedor);
			panel7.Dock = DockStyle.Top;
			panel7.Location = new System.Drawing.Point(0, 47);
			panel7.Name = "panel7";
			panel7.Size = new System.Drawing.Size(1367, 47);
			panel7.TabIndex = 4017;
			// 
			// pnCorpo
			// 
			pnCorpo.Controls.Add(pnDadosAdicionais);
			pnCorpo.Controls.Add(lblCancelada);
			pnCorpo.Controls.Add(gridItens);
			pnCorpo.Controls.Add(pnCodigo);
			pnCorpo.Controls.Add(pnCorpoFormas);
			pnCorpo.Dock = DockStyle.Fill;
			pnCorpo.Location = new System.Drawing.Point(0, 94);
			pnCorpo.Name = "pnCorpo";
			pnCorpo.Size = new System.Drawing.Size(1367, 569);
			pnCorpo.TabIndex = 4018;
			// 
			// pnDadosAdicionais
			// 
			pnDadosAdicionais.BackColor = Color.Gainsboro;
			pnDadosAdicionais.BackgroundImageLayout = ImageLayout.Stretch;
			pnDadosAdicionais.BorderStyle = BorderStyle.FixedSingle;
			pnDadosAdicionais.Controls.Add(txtDadosAdicionais);
			pnDadosAdicionais.Controls.Add(panel4);
			pnDadosAdicionais.Location = new System.Drawing.Point(378, 351);
			pnDadosAdicionais.Name = "pnDadosAdicionais";
			pnDadosAdicionais.Size = new System.Drawing.Size(398, 95);
			pnDadosAdicionais.TabIndex = 4017;
			pnDadosAdicionais.Visible = false;
			// 
			// txtDadosAdicionais
			// 
			txtDadosAdicionais.Location = new System.Drawing.Point(3, 27);
			txtDadosAdicionais.MaxLength = 100;
			txtDadosAdicionais.Multiline = true;
			txtDadosAdicionais.Name = "txtDadosAdicionais";
			txtDadosAdicionais.Size = new System.Drawing.Size(388, 63);
			txtDadosAdicionais.TabIndex = 1;
			// 
			// panel4
			// 
			panel4.BackColor = Color.DodgerBlue;
			panel4.Controls.Add(pictureBox3);
			panel4.Controls.Add(label16);
			panel4.Dock = DockStyle.Top;
			panel4.Location = new System.Drawing.Point(0, 0);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(396, 21);
			panel4.TabIndex = 0;
			// 
			// pictureBox3
			// 
			pictureBox3.BackColor = Color.Transparent;
			pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
			pictureBox3.Location = new System.Drawing.Point(378, 2);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(14, 15);
			pictureBox3.TabIndex = 329;
			pictureBox3.TabStop = false;
			pictureBox3.Click += pictureBox3_Click;
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.BackColor = Color.Transparent;
			label16.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label16.ForeColor = Color.White;
			label16.Location = new System.Drawing.Point(115, 4);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(172, 13);
			label16.TabIndex = 328;
			label16.Text = "Dados Adicionais do CF-e";
			label16.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// gridItens
			// 
			gridItens.AllowUserToAddRows = false;
			gridItens.AllowUserToDeleteRows = false;
			gridItens.AlternateRowColor = Color.AliceBlue;
			dataGridViewCellStyle34.BackColor = Color.AliceBlue;
			gridItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
			gridItens.AutoGenerateColumns = false;
			gridItens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			gridItens.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			gridItens.BackgroundColor = Color.White;
			gridItens.BorderStyle = BorderStyle.None;
			gridItens.ColumnHeaderCor_Final = Color.Lavender;
			gridItens.ColumnHeaderCor_Inicial = Color.DodgerBlue;
			gridItens.ColumnHeaderForeColor = Color.White;
			dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle37.BackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle37.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle37.ForeColor = Color.White;
			dataGridViewCellStyle37.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle37.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle37.WrapMode = DataGridViewTriState.True;
			gridItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
			gridItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridItens.Columns.AddRange(new DataGridViewColumn[] { ColDel, item, recordidDataGridViewTextBoxColumn, codigoDataGridViewTextBoxColumn, descricaoDataGridViewTextBoxColumn, colQtde, unidadeDataGridViewTextBoxColumn, unidadenroDataGridViewTextBoxColumn, colUnitario, desconto_item, colTotal, controla_lote });
			gridItens.colunas_decimais = null;
			gridItens.colunas_numerico = null;
			gridItens.DataSource = bsItens;
			dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle38.BackColor = Color.White;
			dataGridViewCellStyle38.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle38.ForeColor = Color.Firebrick;
			dataGridViewCellStyle38.SelectionBackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle38.SelectionForeColor = Color.White;
			dataGridViewCellStyle38.WrapMode = DataGridViewTriState.False;
			gridItens.DefaultCellStyle = dataGridViewCellStyle38;
			gridItens.Dock = DockStyle.Fill;
			gridItens.EnableHeadersVisualStyles = false;
			gridItens.GridColor = Color.DodgerBlue;
			gridItens.Location = new System.Drawing.Point(0, 52);
			gridItens.Name = "gridItens";
			gridItens.RowHeaderCor_Final = Color.DodgerBlue;
			gridItens.RowHeaderCor_Inicial = Color.Lavender;
			dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle43.BackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle43.ForeColor = Color.White;
			dataGridViewCellStyle43.SelectionBackColor = Color.DeepSkyBlue;
			dataGridViewCellStyle43.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle43.WrapMode = DataGridViewTriState.True;
			gridItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle43;
			gridItens.RowHeadersWidth = 23;
			gridItens.RowTemplate.Height = 30;
			gridItens.Size = new System.Drawing.Size(1021, 517);
			gridItens.TabIndex = 4018;
			gridItens.texto_maiusculo = true;
			gridItens.CellClick += new DataGridViewCellEventHandler(gridItens_CellClick);
			gridItens.CellValidating += new DataGridViewCellValidatingEventHandler(gridItens_CellValidating);
			gridItens.DataError += new DataGridViewDataErrorEventHandler(gridItens_DataError);
			gridItens.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(gridItens_EditingControlShowing);
			gridItens.Scroll += new ScrollEventHandler(gridItens_Scroll);
			// 
			// ColDel
			// 
			ColDel.FillWeight = 19.56161F;
			ColDel.HeaderText = "";
			ColDel.Image = (Image)resources.GetObject("ColDel.Image");
			ColDel.MinimumWidth = 15;
			ColDel.Name = "ColDel";
			// 
			// item
			// 
			item.DataPropertyName = "item";
			item.FillWeight = 40F;
			item.HeaderText = "Item";
			item.MinimumWidth = 15;
			item.Name = "item";
			item.ReadOnly = true;
			// 
			// recordidDataGridViewTextBoxColumn
			// 
			recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
			recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
			recordidDataGridViewTextBoxColumn.MinimumWidth = 15;
			recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
			recordidDataGridViewTextBoxColumn.Visible = false;
			// 
			// codigoDataGridViewTextBoxColumn
			// 
			codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
			dataGridViewCellStyle50.WrapMode = DataGridViewTriState.True;
			codigoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle50;
			codigoDataGridViewTextBoxColumn.FillWeight = 97.80807F;
			codigoDataGridViewTextBoxColumn.HeaderText = "Código";
			codigoDataGridViewTextBoxColumn.MinimumWidth = 15;
			codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
			codigoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// descricaoDataGridViewTextBoxColumn
			// 
			descricaoDataGridViewTextBoxColumn.DataPropertyName = "descricao";
			dataGridViewCellStyle51.WrapMode = DataGridViewTriState.True;
			descricaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle51;
			descricaoDataGridViewTextBoxColumn.FillWeight = 187.3096F;
			descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
			descricaoDataGridViewTextBoxColumn.MinimumWidth = 15;
			descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
			descricaoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// colQtde
			// 
			colQtde.DataPropertyName = "quantidade";
			dataGridViewCellStyle52.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle52.Format = "N2";
			dataGridViewCellStyle52.NullValue = null;
			colQtde.DefaultCellStyle = dataGridViewCellStyle52;
			colQtde.FillWeight = 97.80807F;
			colQtde.HeaderText = "Qtde";
			colQtde.MinimumWidth = 15;
			colQtde.Name = "colQtde";
			colQtde.ReadOnly = true;
			// 
			// unidadeDataGridViewTextBoxColumn
			// 
			unidadeDataGridViewTextBoxColumn.DataPropertyName = "unidade";
			unidadeDataGridViewTextBoxColumn.FillWeight = 61.31084F;
			unidadeDataGridViewTextBoxColumn.HeaderText = "Unid";
			unidadeDataGridViewTextBoxColumn.MinimumWidth = 15;
			unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
			unidadeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// unidadenroDataGridViewTextBoxColumn
			// 
			unidadenroDataGridViewTextBoxColumn.DataPropertyName = "unidade_nro";
			unidadenroDataGridViewTextBoxColumn.HeaderText = "unidade_nro";
			unidadenroDataGridViewTextBoxColumn.MinimumWidth = 15;
			unidadenroDataGridViewTextBoxColumn.Name = "unidadenroDataGridViewTextBoxColumn";
			unidadenroDataGridViewTextBoxColumn.ReadOnly = true;
			unidadenroDataGridViewTextBoxColumn.Visible = false;
			// 
			// colUnitario
			// 
			colUnitario.DataPropertyName = "unitario";
			dataGridViewCellStyle53.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle53.Format = "N2";
			dataGridViewCellStyle53.NullValue = null;
			colUnitario.DefaultCellStyle = dataGridViewCellStyle53;
			colUnitario.FillWeight = 97.80807F;
			colUnitario.HeaderText = "Unitário";
			colUnitario.MinimumWidth = 15;
			colUnitario.Name = "colUnitario";
			// 
			// desconto_item
			// 
			desconto_item.DataPropertyName = "desconto_item";
			dataGridViewCellStyle54.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle54.Format = "N2";
			dataGridViewCellStyle54.NullValue = null;
			desconto_item.DefaultCellStyle = dataGridViewCellStyle54;
			desconto_item.FillWeight = 97.80807F;
			desconto_item.HeaderText = "Desc";
			desconto_item.MinimumWidth = 15;
			desconto_item.Name = "desconto_item";
			desconto_item.ReadOnly = true;
			desconto_item.Visible = false;
			// 
			// colTotal
			// 
			colTotal.DataPropertyName = "total";
			dataGridViewCellStyle55.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle55.Format = "N2";
			dataGridViewCellStyle55.NullValue = null;
			colTotal.DefaultCellStyle = dataGridViewCellStyle55;
			colTotal.FillWeight = 97.80807F;
			colTotal.HeaderText = "Total";
			colTotal.MinimumWidth = 15;
			colTotal.Name = "colTotal";
			colTotal.ReadOnly = true;
			// 
			// controla_lote
			// 
			controla_lote.DataPropertyName = "controla_lote";
			controla_lote.HeaderText = "controla_lote";
			controla_lote.MinimumWidth = 15;
			controla_lote.Name = "controla_lote";
			controla_lote.Visible = false;
			// 
			// pnCodigo
			// 
			pnCodigo.BackColor = Color.Gainsboro;
			pnCodigo.BorderStyle = BorderStyle.FixedSingle;
			pnCodigo.Controls.Add(btnAlteraTab);
			pnCodigo.Controls.Add(txt_codigo);
			pnCodigo.Controls.Add(txt_qtd);
			pnCodigo.Controls.Add(CB_tabela);
			pnCodigo.Controls.Add(label8);
			pnCodigo.Controls.Add(lbl_codigo);
			pnCodigo.Controls.Add(ckBalanca);
			pnCodigo.Controls.Add(lbl_qtd);
			pnCodigo.Controls.Add(btnLocProd);
			pnCodigo.Dock = DockStyle.Top;
			pnCodigo.Location = new System.Drawing.Point(0, 0);
			pnCodigo.Name = "pnCodigo";
			pnCodigo.Size = new System.Drawing.Size(1021, 52);
			pnCodigo.TabIndex = 4017;
			// 
			// pnCorpoFormas
			// 
			pnCorpoFormas.Controls.Add(pnFundoFormasPagto);
			pnCorpoFormas.Controls.Add(pnFundoValLancados);
			pnCorpoFormas.Dock = DockStyle.Right;
			pnCorpoFormas.Location = new System.Drawing.Point(1021, 0);
			pnCorpoFormas.Name = "pnCorpoFormas";
			pnCorpoFormas.Size = new System.Drawing.Size(346, 569);
			pnCorpoFormas.TabIndex = 0;
			// 
			// backgroundWorker1
			// 
			backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
			// 
			// Fn_19_00
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1544, 756);
			Controls.Add(painelDadosCliente);
			Controls.Add(pnCorpo);
			Controls.Add(panel7);
			Controls.Add(pnRight);
			Controls.Add(pnInferior);
			FormBorderStyle = FormBorderStyle.None;
			Margin = new Padding(10, 9, 10, 9);
			Name = "Fn_19_00";
			StartPosition = FormStartPosition.Manual;
			WindowState = FormWindowState.Maximized;
			Activated += new EventHandler(Fn_19_00_Activated);
			Load += new EventHandler(Fn_19_00_Load_1);
			Shown += new EventHandler(Fn_19_00_Shown);
			Resize += new EventHandler(Fn_19_00_Resize);
			Controls.SetChildIndex(pnInferior, 0);
			Controls.SetChildIndex(pnRight, 0);
			Controls.SetChildIndex(pic_info, 0);
			Controls.SetChildIndex(panel1, 0);
			Controls.SetChildIndex(panel7, 0);
			Controls.SetChildIndex(pnCorpo, 0);
			Controls.SetChildIndex(painelDadosCliente, 0);
			((System.ComponentModel.ISupportInitialize)(pic_info)).EndInit();
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtItens)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtPagamentos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtFinanceiro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtEmpresaSenhas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtClientes)).EndInit();
			// Bound once ds has its tables (they are added at its EndInit).
			bsItens.DataMember = "dtItens";
			bsItens.DataSource = ds;
			((System.ComponentModel.ISupportInitialize)(bsItens)).EndInit();
			pnFundoFormasPagto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gridFormas)).EndInit();
			pnFundoValLancados.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gridFinanceiro)).EndInit();
			pnPedido.ResumeLayout(false);
			pnPedido.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(picAtalhos)).EndInit();
			pnInferior.ResumeLayout(false);
			pnInferior.PerformLayout();
			pnCliente.ResumeLayout(false);
			pnCliente.PerformLayout();
			pnVendedor.ResumeLayout(false);
			pnVendedor.PerformLayout();
			pnRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			painelDadosCliente.ResumeLayout(false);
			painelDadosCliente.PerformLayout();
			panelUserSenha.ResumeLayout(false);
			panelUserSenha.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(btnFecharGerente)).EndInit();
			pnDadosClienteTopo.ResumeLayout(false);
			pnDadosClienteTopo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(btnFechar)).EndInit();
			panel7.ResumeLayout(false);
			pnCorpo.ResumeLayout(false);
			pnCorpo.PerformLayout();
			pnDadosAdicionais.ResumeLayout(false);
			pnDadosAdicionais.PerformLayout();
			panel4.ResumeLayout(false);
			panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridItens)).EndInit();
			pnCodigo.ResumeLayout(false);
			pnCodigo.PerformLayout();
			pnCorpoFormas.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
