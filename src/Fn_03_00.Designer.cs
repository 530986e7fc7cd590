namespace financeiro2
{
    partial class Fn_03_00
    {
        private System.ComponentModel.IContainer components = null;

        public Fn_03_00()
        {
            InitializeComponent();
            CarregaBanco();
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_03_00));
            this.ds = new System.Data.DataSet();
            this.dtBancos = new System.Data.DataTable();
            this.dtAgencia = new System.Data.DataTable();
            this.dtConta = new System.Data.DataTable();
            this.dtCarteira = new System.Data.DataTable();
            this.dtOcorrencia = new System.Data.DataTable();
            this.dtInstr1 = new System.Data.DataTable();
            this.dtInstr2 = new System.Data.DataTable();
            this.dtInstrCanc = new System.Data.DataTable();
            this.dtEmail = new System.Data.DataTable();
            this.dtRemessas = new System.Data.DataTable();
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.dts4 = new dataset.dts4();
            this.bsBancos = new System.Windows.Forms.BindingSource(this.components);
            this.bsAgencia = new System.Windows.Forms.BindingSource(this.components);
            this.bsConta = new System.Windows.Forms.BindingSource(this.components);
            this.bsCarteira = new System.Windows.Forms.BindingSource(this.components);
            this.bsInstr1 = new System.Windows.Forms.BindingSource(this.components);
            this.bsInstr2 = new System.Windows.Forms.BindingSource(this.components);
            this.bsEmail = new System.Windows.Forms.BindingSource(this.components);
            this.bsSispag = new System.Windows.Forms.BindingSource(this.components);
            this.titulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.comboBancos = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboAgencias = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboContas = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboCarteira = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLayout = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblQuemEmite = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblNroRemessa = new System.Windows.Forms.Label();
            this.imgPar = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.ckDesativaJuros = new System.Windows.Forms.CheckBox();
            this.ckDesativaMulta = new System.Windows.Forms.CheckBox();
            this.ckDestivaDesconto = new System.Windows.Forms.CheckBox();
            this.ckDesativaProtesto = new System.Windows.Forms.CheckBox();
            this.ckJurosDiarioFixo = new System.Windows.Forms.CheckBox();
            this.ckMensagens = new System.Windows.Forms.CheckBox();
            this.ckAtivaFiltroBancos = new System.Windows.Forms.CheckBox();
            this.tabPedido = new System.Windows.Forms.TabControl();
            this.tabTitulos = new System.Windows.Forms.TabPage();
            this.tabRemessa = new System.Windows.Forms.TabPage();
            this.tabArquivos = new System.Windows.Forms.TabPage();
            this.tabEmail = new System.Windows.Forms.TabPage();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrMostrarBoletos = new System.Windows.Forms.ToolStripButton();
            this.tbrFiltrar = new System.Windows.Forms.ToolStripButton();
            this.tbrMensagens = new System.Windows.Forms.ToolStripButton();
            this.tbrReimprimir = new System.Windows.Forms.ToolStripButton();
            this.pnDatas = new System.Windows.Forms.Panel();
            this.rbVencimento = new System.Windows.Forms.RadioButton();
            this.rbEmissao = new System.Windows.Forms.RadioButton();
            this.rbBolPedido = new System.Windows.Forms.RadioButton();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.txtPesqPedido = new Meus_Controles.TextBox_global();
            this.label8 = new System.Windows.Forms.Label();
            this.cbFormaPagto = new System.Windows.Forms.ComboBox();
            this.cbFiltroBGerado = new System.Windows.Forms.ComboBox();
            this.btnLocalizar = new Meus_Controles.BotaoGrad2(this.components);
            this.ckSelTitulos = new System.Windows.Forms.CheckBox();
            this.grid31 = new Meus_Controles.Grid3();
            this.colSelTitulo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProtesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstrucoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sispag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTotalSel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblQtde = new System.Windows.Forms.Label();
            this.txtMsgs = new Meus_Controles.TextBox_global();
            this.gridMensagens = new Meus_Controles.Grid3();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tbrGerarRemessa = new System.Windows.Forms.ToolStripButton();
            this.tbrFiltraRemessa = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.pnFiltrosRemessa = new System.Windows.Forms.Panel();
            this.rbVencimentoRemessa = new System.Windows.Forms.RadioButton();
            this.rbEmissaoRemessa = new System.Windows.Forms.RadioButton();
            this.rbBolPorPed = new System.Windows.Forms.RadioButton();
            this.rbBolPorNota = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.dtRemInicio = new System.Windows.Forms.DateTimePicker();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.dtRemFim = new System.Windows.Forms.DateTimePicker();
            this.txtPedidoPesqBoleto = new Meus_Controles.TextBox_global();
            this.remessa = new System.Windows.Forms.GroupBox();
            this.rbRemNGeradas = new System.Windows.Forms.RadioButton();
            this.rbRemGeradas = new System.Windows.Forms.RadioButton();
            this.rbRemTodas = new System.Windows.Forms.RadioButton();
            this.lblFormaPagtoRem = new System.Windows.Forms.Label();
            this.cbFormaPagto2 = new System.Windows.Forms.ComboBox();
            this.btnLocalizaBoletos = new Meus_Controles.BotaoGrad2(this.components);
            this.pnOptRemessa = new System.Windows.Forms.Panel();
            this.cbOcorrencia = new System.Windows.Forms.ComboBox();
            this.lbInstrucoes = new System.Windows.Forms.ListBox();
            this.cbInstrCobranca2 = new System.Windows.Forms.ComboBox();
            this.ckSelImpBoleto = new System.Windows.Forms.CheckBox();
            this.ckSelRemessas = new System.Windows.Forms.CheckBox();
            this.cbFiltraRemessas = new System.Windows.Forms.ComboBox();
            this.cbClientesRemessa = new System.Windows.Forms.ComboBox();
            this.gridRemessa = new Meus_Controles.Grid3();
            this.colSelRemessa = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cImpBoletoRemessa = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPDFRemessa = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colTituloRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNossoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotaRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemessa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJurosRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMultaRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescontoRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProtestoRem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInstrucao1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParFina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label14 = new System.Windows.Forms.Label();
            this.lblValBoletos = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblTotalGeralBoletos = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblQtdBoletos = new System.Windows.Forms.Label();
            this.tvBancos = new System.Windows.Forms.TreeView();
            this.crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tbrEnviarEmail = new System.Windows.Forms.ToolStripButton();
            this.tbrRemoverBoleto = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.gridEmail = new Meus_Controles.Grid3();
            this.enviar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNPJDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nlocalizado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnEditar = new System.Windows.Forms.Panel();
            this.txtMsgEmail = new Meus_Controles.TextBox_global();
            this.ckOptMsg = new System.Windows.Forms.CheckBox();
            this.btnFechar = new Meus_Controles.BotaoGrad2(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.txt_diretorio_arquivos = new Meus_Controles.TextBox_global();
            this.btnEndRem = new Meus_Controles.BotaoGrad2(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.txt_diretorio_pdf = new Meus_Controles.TextBox_global();
            this.btnEndPDF = new Meus_Controles.BotaoGrad2(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.txtMsgBanco = new Meus_Controles.TextBox_global();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSeqRemessa = new Meus_Controles.TextBox_global();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDiasApVenc = new Meus_Controles.TextBox_global();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDiasMulta = new Meus_Controles.TextBox_global();
            this.label23 = new System.Windows.Forms.Label();
            this.cbTipoDoc = new System.Windows.Forms.ComboBox();
            this.ckMsgComplemento = new System.Windows.Forms.CheckBox();
            this.ckBancoAutoriado = new System.Windows.Forms.CheckBox();
            this.ckSeuNumPedNot = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSmtp = new Meus_Controles.TextBox_global();
            this.label25 = new System.Windows.Forms.Label();
            this.txtEmail = new Meus_Controles.TextBox_global();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPorta = new Meus_Controles.TextBox_global();
            this.label27 = new System.Windows.Forms.Label();
            this.txtUsuario = new Meus_Controles.TextBox_global();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSenha = new Meus_Controles.TextBox_global();
            this.ckSSL = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAgencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarteira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOcorrencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstrCanc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRemessas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarteira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSispag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMensagens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemessa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmail)).BeginInit();
            this.tabPedido.SuspendLayout();
            this.tabTitulos.SuspendLayout();
            this.tabRemessa.SuspendLayout();
            this.tabArquivos.SuspendLayout();
            this.tabEmail.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnDatas.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.pnFiltrosRemessa.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.remessa.SuspendLayout();
            this.pnOptRemessa.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.pnEditar.SuspendLayout();
            this.SuspendLayout();
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBancos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboAgencias);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboContas);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboCarteira);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblQuemEmite);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblNroRemessa);
            this.Controls.Add(this.imgPar);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.ckDesativaJuros);
            this.Controls.Add(this.ckDesativaMulta);
            this.Controls.Add(this.ckDestivaDesconto);
            this.Controls.Add(this.ckDesativaProtesto);
            this.Controls.Add(this.ckJurosDiarioFixo);
            this.Controls.Add(this.ckMensagens);
            this.Controls.Add(this.ckAtivaFiltroBancos);
            this.Controls.Add(this.tabPedido);
            // 
            // label_Controles
            // 
            this.label_Controles.Text = "BOLETOS E REMESSAS";
            // 
            // ds
            // 
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBancos,
            this.dtAgencia,
            this.dtConta,
            this.dtCarteira,
            this.dtOcorrencia,
            this.dtInstr1,
            this.dtInstr2,
            this.dtInstrCanc,
            this.dtEmail,
            this.dtRemessas});
            this.ds.DataSetName = "NewDataSet";
            // 
            // dtBancos
            // 
            this.dtBancos.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("codigo"),
            new System.Data.DataColumn("descricao"),
            new System.Data.DataColumn("id_banco", typeof(int))});
            this.dtBancos.TableName = "dtBancos";
            // 
            // dtAgencia
            // 
            this.dtAgencia.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("agencia"),
            new System.Data.DataColumn("banco"),
            new System.Data.DataColumn("dac_agencia")});
            this.dtAgencia.TableName = "dtAgencia";
            // 
            // dtConta
            // 
            this.dtConta.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("conta"),
            new System.Data.DataColumn("agencia"),
            new System.Data.DataColumn("banco"),
            new System.Data.DataColumn("dac_conta")});
            this.dtConta.TableName = "dtConta";
            // 
            // dtCarteira
            // 
            this.dtCarteira.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("record_id", typeof(int)),
            new System.Data.DataColumn("carteira"),
            new System.Data.DataColumn("conta"),
            new System.Data.DataColumn("agencia"),
            new System.Data.DataColumn("banco")});
            this.dtCarteira.TableName = "dtCarteira";
            // 
            // dtOcorrencia
            // 
            this.dtOcorrencia.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("id"),
            new System.Data.DataColumn("descricao")});
            this.dtOcorrencia.TableName = "dtOcorrencia";
            // 
            // dtInstr1
            // 
            this.dtInstr1.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("id"),
            new System.Data.DataColumn("descricao")});
            this.dtInstr1.TableName = "dtInstr1";
            // 
            // dtInstr2
            // 
            this.dtInstr2.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("id"),
            new System.Data.DataColumn("descricao")});
            this.dtInstr2.TableName = "dtInstr2";
            // 
            // dtInstrCanc
            // 
            this.dtInstrCanc.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("id"),
            new System.Data.DataColumn("descricao")});
            this.dtInstrCanc.TableName = "dtInstrCanc";
            // 
            // dtEmail
            // 
            this.dtEmail.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("cnpj"),
            new System.Data.DataColumn("cliente"),
            new System.Data.DataColumn("endereco"),
            new System.Data.DataColumn("dataemissao", typeof(System.DateTime)),
            new System.Data.DataColumn("enviar", typeof(bool)),
            new System.Data.DataColumn("nlocalizado", typeof(bool)),
            new System.Data.DataColumn("banco"),
            new System.Data.DataColumn("hora"),
            new System.Data.DataColumn("email")});
            this.dtEmail.TableName = "dtEmail";
            // 
            // dtRemessas
            // 
            this.dtRemessas.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("arquivo"),
            new System.Data.DataColumn("data", typeof(System.DateTime)),
            new System.Data.DataColumn("layout"),
            new System.Data.DataColumn("banco"),
            new System.Data.DataColumn("agencia"),
            new System.Data.DataColumn("conta"),
            new System.Data.DataColumn("carteira"),
            new System.Data.DataColumn("contrato"),
            new System.Data.DataColumn("nosso_numero"),
            new System.Data.DataColumn("seu_numero"),
            new System.Data.DataColumn("nota"),
            new System.Data.DataColumn("emissao", typeof(System.DateTime)),
            new System.Data.DataColumn("vencimento", typeof(System.DateTime)),
            new System.Data.DataColumn("valor", typeof(double)),
            new System.Data.DataColumn("ocorrencia"),
            new System.Data.DataColumn("instrucao1"),
            new System.Data.DataColumn("instrucao2"),
            new System.Data.DataColumn("nome"),
            new System.Data.DataColumn("cnpj"),
            new System.Data.DataColumn("endereco"),
            new System.Data.DataColumn("cep"),
            new System.Data.DataColumn("cidade"),
            new System.Data.DataColumn("estado"),
            new System.Data.DataColumn("valor_juros"),
            new System.Data.DataColumn("valor_multa"),
            new System.Data.DataColumn("valor_desconto"),
            new System.Data.DataColumn("dias_protesto", typeof(int))});
            this.dtRemessas.TableName = "dtRemessas";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            // 
            // bsBancos
            // 
            this.bsBancos.DataSource = this.dtBancos;
            this.bsBancos.CurrentChanged += new System.EventHandler(this.bsBancos_CurrentChanged);
            // 
            // bsAgencia
            // 
            this.bsAgencia.DataSource = this.dtAgencia;
            this.bsAgencia.CurrentChanged += new System.EventHandler(this.bsAgencia_CurrentChanged);
            // 
            // bsConta
            // 
            this.bsConta.DataSource = this.dtConta;
            this.bsConta.CurrentChanged += new System.EventHandler(this.bsConta_CurrentChanged);
            // 
            // bsCarteira
            // 
            this.bsCarteira.DataSource = this.dtCarteira;
            this.bsCarteira.CurrentChanged += new System.EventHandler(this.bsCarteira_CurrentChanged);
            // 
            // bsInstr1
            // 
            this.bsInstr1.DataSource = this.dtInstr1;
            // 
            // bsInstr2
            // 
            this.bsInstr2.DataSource = this.dtInstr2;
            // 
            // bsEmail
            // 
            this.bsEmail.DataSource = this.dtEmail;
            // 
            // bsSispag
            // 
            this.bsSispag.DataMember = "sispag";
            this.bsSispag.DataSource = this.dts4;
            // 
            // titulosBindingSource
            // 
            this.titulosBindingSource.DataMember = "titulos";
            this.titulosBindingSource.DataSource = this.dts4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 49);
            this.label1.Text = "Banco:";
            this.label1.Name = "label1";
            // 
            // comboBancos
            // 
            this.comboBancos.DataSource = this.bsBancos;
            this.comboBancos.DisplayMember = "descricao";
            this.comboBancos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBancos.Location = new System.Drawing.Point(50, 46);
            this.comboBancos.Size = new System.Drawing.Size(200, 21);
            this.comboBancos.ValueMember = "codigo";
            this.comboBancos.Name = "comboBancos";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(258, 49);
            this.label2.Text = "Agência:";
            this.label2.Name = "label2";
            // 
            // comboAgencias
            // 
            this.comboAgencias.DataSource = this.bsAgencia;
            this.comboAgencias.DisplayMember = "agencia";
            this.comboAgencias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAgencias.Location = new System.Drawing.Point(310, 46);
            this.comboAgencias.Size = new System.Drawing.Size(70, 21);
            this.comboAgencias.Name = "comboAgencias";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 49);
            this.label3.Text = "Conta:";
            this.label3.Name = "label3";
            // 
            // comboContas
            // 
            this.comboContas.DataSource = this.bsConta;
            this.comboContas.DisplayMember = "conta";
            this.comboContas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboContas.Location = new System.Drawing.Point(430, 46);
            this.comboContas.Size = new System.Drawing.Size(90, 21);
            this.comboContas.Name = "comboContas";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(528, 49);
            this.label4.Text = "Carteira:";
            this.label4.Name = "label4";
            // 
            // comboCarteira
            // 
            this.comboCarteira.DataSource = this.bsCarteira;
            this.comboCarteira.DisplayMember = "carteira";
            this.comboCarteira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCarteira.Location = new System.Drawing.Point(582, 46);
            this.comboCarteira.Size = new System.Drawing.Size(60, 21);
            this.comboCarteira.Name = "comboCarteira";
            this.bsAgencia.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsFiltrado_ListChanged);
            this.bsConta.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsFiltrado_ListChanged);
            this.bsCarteira.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsFiltrado_ListChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(650, 49);
            this.label5.Text = "Layout:";
            this.label5.Name = "label5";
            // 
            // lblLayout
            // 
            this.lblLayout.AutoSize = true;
            this.lblLayout.Location = new System.Drawing.Point(695, 49);
            this.lblLayout.Text = "240";
            this.lblLayout.Name = "lblLayout";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(730, 49);
            this.label6.Text = "Emite:";
            this.label6.Name = "label6";
            // 
            // lblQuemEmite
            // 
            this.lblQuemEmite.AutoSize = true;
            this.lblQuemEmite.Location = new System.Drawing.Point(770, 49);
            this.lblQuemEmite.Text = "Cliente";
            this.lblQuemEmite.Name = "lblQuemEmite";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(760, 79);
            this.label7.Text = "Remessa nº:";
            this.label7.Name = "label7";
            // 
            // lblNroRemessa
            // 
            this.lblNroRemessa.AutoSize = true;
            this.lblNroRemessa.Location = new System.Drawing.Point(830, 79);
            this.lblNroRemessa.Text = "0";
            this.lblNroRemessa.Name = "lblNroRemessa";
            // 
            // imgPar
            // 
            this.imgPar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgPar.Image = ((System.Drawing.Image)(resources.GetObject("imgPar.Image")));
            this.imgPar.Location = new System.Drawing.Point(830, 42);
            this.imgPar.Size = new System.Drawing.Size(32, 32);
            this.imgPar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgPar.Name = "imgPar";
            this.imgPar.Click += new System.EventHandler(this.imgPar_Click);
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(880, 42);
            this.picLogo.Size = new System.Drawing.Size(110, 50);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.Name = "picLogo";
            // 
            // ckDesativaJuros
            // 
            this.ckDesativaJuros.AutoSize = true;
            this.ckDesativaJuros.Location = new System.Drawing.Point(8, 76);
            this.ckDesativaJuros.Text = "Sem juros";
            this.ckDesativaJuros.Name = "ckDesativaJuros";
            // 
            // ckDesativaMulta
            // 
            this.ckDesativaMulta.AutoSize = true;
            this.ckDesativaMulta.Location = new System.Drawing.Point(88, 76);
            this.ckDesativaMulta.Text = "Sem multa";
            this.ckDesativaMulta.Name = "ckDesativaMulta";
            // 
            // ckDestivaDesconto
            // 
            this.ckDestivaDesconto.AutoSize = true;
            this.ckDestivaDesconto.Location = new System.Drawing.Point(173, 76);
            this.ckDestivaDesconto.Text = "Sem desconto";
            this.ckDestivaDesconto.Name = "ckDestivaDesconto";
            // 
            // ckDesativaProtesto
            // 
            this.ckDesativaProtesto.AutoSize = true;
            this.ckDesativaProtesto.Location = new System.Drawing.Point(273, 76);
            this.ckDesativaProtesto.Text = "Sem protesto";
            this.ckDesativaProtesto.Name = "ckDesativaProtesto";
            // 
            // ckJurosDiarioFixo
            // 
            this.ckJurosDiarioFixo.AutoSize = true;
            this.ckJurosDiarioFixo.Location = new System.Drawing.Point(373, 76);
            this.ckJurosDiarioFixo.Text = "Juros diário fixo";
            this.ckJurosDiarioFixo.Name = "ckJurosDiarioFixo";
            // 
            // ckMensagens
            // 
            this.ckMensagens.AutoSize = true;
            this.ckMensagens.Location = new System.Drawing.Point(493, 76);
            this.ckMensagens.Text = "Mensagens";
            this.ckMensagens.Name = "ckMensagens";
            // 
            // ckAtivaFiltroBancos
            // 
            this.ckAtivaFiltroBancos.AutoSize = true;
            this.ckAtivaFiltroBancos.Location = new System.Drawing.Point(583, 76);
            this.ckAtivaFiltroBancos.Text = "Filtrar banco do cliente";
            this.ckAtivaFiltroBancos.Name = "ckAtivaFiltroBancos";
            // 
            // tabPedido
            // 
            this.tabPedido.Controls.Add(this.tabTitulos);
            this.tabPedido.Controls.Add(this.tabRemessa);
            this.tabPedido.Controls.Add(this.tabArquivos);
            this.tabPedido.Controls.Add(this.tabEmail);
            this.tabPedido.Controls.Add(this.tabConfig);
            this.tabPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPedido.Location = new System.Drawing.Point(8, 100);
            this.tabPedido.SelectedIndex = 0;
            this.tabPedido.Size = new System.Drawing.Size(994, 492);
            this.tabPedido.Name = "tabPedido";
            this.tabPedido.SelectedIndexChanged += new System.EventHandler(this.tabPedido_SelectedIndexChanged);
            // 
            // tabTitulos
            // 
            this.tabTitulos.Controls.Add(this.toolStrip1);
            this.tabTitulos.Controls.Add(this.pnDatas);
            this.tabTitulos.Controls.Add(this.ckSelTitulos);
            this.tabTitulos.Controls.Add(this.grid31);
            this.tabTitulos.Controls.Add(this.label9);
            this.tabTitulos.Controls.Add(this.lblTotal);
            this.tabTitulos.Controls.Add(this.label10);
            this.tabTitulos.Controls.Add(this.lblTotalSel);
            this.tabTitulos.Controls.Add(this.label11);
            this.tabTitulos.Controls.Add(this.lblQtde);
            this.tabTitulos.Controls.Add(this.txtMsgs);
            this.tabTitulos.Controls.Add(this.gridMensagens);
            this.tabTitulos.Text = "Títulos";
            this.tabTitulos.UseVisualStyleBackColor = true;
            this.tabTitulos.Name = "tabTitulos";
            // 
            // tabRemessa
            // 
            this.tabRemessa.Controls.Add(this.toolStrip2);
            this.tabRemessa.Controls.Add(this.pnFiltrosRemessa);
            this.tabRemessa.Controls.Add(this.pnOptRemessa);
            this.tabRemessa.Controls.Add(this.cbInstrCobranca2);
            this.tabRemessa.Controls.Add(this.ckSelImpBoleto);
            this.tabRemessa.Controls.Add(this.ckSelRemessas);
            this.tabRemessa.Controls.Add(this.cbFiltraRemessas);
            this.tabRemessa.Controls.Add(this.cbClientesRemessa);
            this.tabRemessa.Controls.Add(this.gridRemessa);
            this.tabRemessa.Controls.Add(this.label14);
            this.tabRemessa.Controls.Add(this.lblValBoletos);
            this.tabRemessa.Controls.Add(this.label15);
            this.tabRemessa.Controls.Add(this.lblTotalGeralBoletos);
            this.tabRemessa.Controls.Add(this.label16);
            this.tabRemessa.Controls.Add(this.lblQtdBoletos);
            this.tabRemessa.Text = "Remessa";
            this.tabRemessa.UseVisualStyleBackColor = true;
            this.tabRemessa.Name = "tabRemessa";
            // 
            // tabArquivos
            // 
            this.tabArquivos.Controls.Add(this.tvBancos);
            this.tabArquivos.Controls.Add(this.crv);
            this.tabArquivos.Text = "Arquivos de remessa";
            this.tabArquivos.UseVisualStyleBackColor = true;
            this.tabArquivos.Name = "tabArquivos";
            // 
            // tabEmail
            // 
            this.tabEmail.Controls.Add(this.toolStrip3);
            this.tabEmail.Controls.Add(this.gridEmail);
            this.tabEmail.Controls.Add(this.pnEditar);
            this.tabEmail.Text = "E-mail";
            this.tabEmail.UseVisualStyleBackColor = true;
            this.tabEmail.Name = "tabEmail";
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.label17);
            this.tabConfig.Controls.Add(this.txt_diretorio_arquivos);
            this.tabConfig.Controls.Add(this.btnEndRem);
            this.tabConfig.Controls.Add(this.label18);
            this.tabConfig.Controls.Add(this.txt_diretorio_pdf);
            this.tabConfig.Controls.Add(this.btnEndPDF);
            this.tabConfig.Controls.Add(this.label19);
            this.tabConfig.Controls.Add(this.txtMsgBanco);
            this.tabConfig.Controls.Add(this.label20);
            this.tabConfig.Controls.Add(this.txtSeqRemessa);
            this.tabConfig.Controls.Add(this.label21);
            this.tabConfig.Controls.Add(this.txtDiasApVenc);
            this.tabConfig.Controls.Add(this.label22);
            this.tabConfig.Controls.Add(this.txtDiasMulta);
            this.tabConfig.Controls.Add(this.label23);
            this.tabConfig.Controls.Add(this.cbTipoDoc);
            this.tabConfig.Controls.Add(this.ckMsgComplemento);
            this.tabConfig.Controls.Add(this.ckBancoAutoriado);
            this.tabConfig.Controls.Add(this.ckSeuNumPedNot);
            this.tabConfig.Controls.Add(this.label24);
            this.tabConfig.Controls.Add(this.txtSmtp);
            this.tabConfig.Controls.Add(this.label25);
            this.tabConfig.Controls.Add(this.txtEmail);
            this.tabConfig.Controls.Add(this.label26);
            this.tabConfig.Controls.Add(this.txtPorta);
            this.tabConfig.Controls.Add(this.label27);
            this.tabConfig.Controls.Add(this.txtUsuario);
            this.tabConfig.Controls.Add(this.label28);
            this.tabConfig.Controls.Add(this.txtSenha);
            this.tabConfig.Controls.Add(this.ckSSL);
            this.tabConfig.Text = "Configurações";
            this.tabConfig.UseVisualStyleBackColor = true;
            this.tabConfig.Name = "tabConfig";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrMostrarBoletos,
            this.tbrFiltrar,
            this.tbrMensagens,
            this.tbrReimprimir});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tbrMostrarBoletos
            // 
            this.tbrMostrarBoletos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrMostrarBoletos.Enabled = false;
            this.tbrMostrarBoletos.Text = "Mostrar boletos";
            this.tbrMostrarBoletos.Name = "tbrMostrarBoletos";
            this.tbrMostrarBoletos.Click += new System.EventHandler(this.tbrMostrarBoletos_Click);
            // 
            // tbrFiltrar
            // 
            this.tbrFiltrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrFiltrar.Enabled = false;
            this.tbrFiltrar.Text = "Filtrar";
            this.tbrFiltrar.Name = "tbrFiltrar";
            // 
            // tbrMensagens
            // 
            this.tbrMensagens.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrMensagens.Enabled = false;
            this.tbrMensagens.Text = "Mensagens";
            this.tbrMensagens.Name = "tbrMensagens";
            // 
            // tbrReimprimir
            // 
            this.tbrReimprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrReimprimir.Enabled = false;
            this.tbrReimprimir.Text = "Reimprimir";
            this.tbrReimprimir.Name = "tbrReimprimir";
            // 
            // pnDatas
            // 
            this.pnDatas.Controls.Add(this.rbVencimento);
            this.pnDatas.Controls.Add(this.rbEmissao);
            this.pnDatas.Controls.Add(this.rbBolPedido);
            this.pnDatas.Controls.Add(this.dtInicial);
            this.pnDatas.Controls.Add(this.dtFinal);
            this.pnDatas.Controls.Add(this.txtPesqPedido);
            this.pnDatas.Controls.Add(this.label8);
            this.pnDatas.Controls.Add(this.cbFormaPagto);
            this.pnDatas.Controls.Add(this.cbFiltroBGerado);
            this.pnDatas.Controls.Add(this.btnLocalizar);
            this.pnDatas.Location = new System.Drawing.Point(6, 30);
            this.pnDatas.Size = new System.Drawing.Size(970, 56);
            this.pnDatas.Name = "pnDatas";
            // 
            // rbVencimento
            // 
            this.rbVencimento.AutoSize = true;
            this.rbVencimento.Checked = true;
            this.rbVencimento.Location = new System.Drawing.Point(3, 8);
            this.rbVencimento.Text = "Vencimento";
            this.rbVencimento.Name = "rbVencimento";
            this.rbVencimento.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // rbEmissao
            // 
            this.rbEmissao.AutoSize = true;
            this.rbEmissao.Location = new System.Drawing.Point(3, 30);
            this.rbEmissao.Text = "Emissão";
            this.rbEmissao.Name = "rbEmissao";
            this.rbEmissao.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // rbBolPedido
            // 
            this.rbBolPedido.AutoSize = true;
            this.rbBolPedido.Location = new System.Drawing.Point(115, 8);
            this.rbBolPedido.Text = "Pedido";
            this.rbBolPedido.Name = "rbBolPedido";
            this.rbBolPedido.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // dtInicial
            // 
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(210, 16);
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtInicial.Name = "dtInicial";
            // 
            // dtFinal
            // 
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(315, 16);
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.Name = "dtFinal";
            // 
            // txtPesqPedido
            // 
            this.txtPesqPedido.Location = new System.Drawing.Point(115, 30);
            this.txtPesqPedido.Size = new System.Drawing.Size(80, 20);
            this.txtPesqPedido.Name = "txtPesqPedido";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(425, 19);
            this.label8.Text = "Forma pagto:";
            this.label8.Name = "label8";
            // 
            // cbFormaPagto
            // 
            this.cbFormaPagto.Location = new System.Drawing.Point(500, 16);
            this.cbFormaPagto.Size = new System.Drawing.Size(120, 21);
            this.cbFormaPagto.Name = "cbFormaPagto";
            // 
            // cbFiltroBGerado
            // 
            this.cbFiltroBGerado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltroBGerado.Items.AddRange(new object[] {
            "TODOS",
            "BOLETOS GERADOS",
            "BOLETOS NÃO GERADOS"});
            this.cbFiltroBGerado.Location = new System.Drawing.Point(630, 16);
            this.cbFiltroBGerado.Size = new System.Drawing.Size(130, 21);
            this.cbFiltroBGerado.Name = "cbFiltroBGerado";
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.Location = new System.Drawing.Point(850, 3);
            this.btnLocalizar.Size = new System.Drawing.Size(110, 27);
            this.btnLocalizar.Text = "Localizar";
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            // 
            // ckSelTitulos
            // 
            this.ckSelTitulos.AutoCheck = false;
            this.ckSelTitulos.AutoSize = true;
            this.ckSelTitulos.Location = new System.Drawing.Point(8, 92);
            this.ckSelTitulos.Text = "Selecionar todos";
            this.ckSelTitulos.Name = "ckSelTitulos";
            this.ckSelTitulos.CheckedChanged += new System.EventHandler(this.ckSelTitulos_CheckedChanged);
            this.ckSelTitulos.Click += new System.EventHandler(this.ckSelTitulos_Click);
            // 
            // grid31
            // 
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelTitulo,
            this.colTitulo,
            this.colNome,
            this.colPedido,
            this.colNota,
            this.colEmissao,
            this.colVencimento,
            this.colValor,
            this.colJuros,
            this.colMulta,
            this.colDesconto,
            this.colProtesto,
            this.colInstrucoes,
            this.sispag});
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid31.AutoGenerateColumns = false;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.DataSource = this.titulosBindingSource;
            this.grid31.Location = new System.Drawing.Point(6, 112);
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(970, 230);
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.Name = "grid31";
            this.grid31.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellClick);
            // 
            // colSelTitulo
            // 
            this.colSelTitulo.DataPropertyName = "selecionado";
            this.colSelTitulo.HeaderText = "";
            this.colSelTitulo.Width = 30;
            this.colSelTitulo.Name = "colSelTitulo";
            // 
            // colTitulo
            // 
            this.colTitulo.DataPropertyName = "titulo";
            this.colTitulo.HeaderText = "Título";
            this.colTitulo.Width = 60;
            this.colTitulo.Name = "colTitulo";
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome";
            this.colNome.HeaderText = "Cliente";
            this.colNome.Width = 200;
            this.colNome.Name = "colNome";
            // 
            // colPedido
            // 
            this.colPedido.DataPropertyName = "pedido_pb";
            this.colPedido.HeaderText = "Pedido";
            this.colPedido.Width = 60;
            this.colPedido.Name = "colPedido";
            // 
            // colNota
            // 
            this.colNota.DataPropertyName = "nota";
            this.colNota.HeaderText = "Nota";
            this.colNota.Width = 60;
            this.colNota.Name = "colNota";
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "emissao";
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Width = 75;
            this.colEmissao.Name = "colEmissao";
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Width = 75;
            this.colVencimento.Name = "colVencimento";
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            this.colValor.HeaderText = "Valor";
            this.colValor.Width = 80;
            this.colValor.Name = "colValor";
            // 
            // colJuros
            // 
            this.colJuros.DataPropertyName = "txa_mensal_juro";
            this.colJuros.HeaderText = "Juros";
            this.colJuros.Width = 60;
            this.colJuros.Name = "colJuros";
            // 
            // colMulta
            // 
            this.colMulta.DataPropertyName = "iss";
            this.colMulta.HeaderText = "Multa";
            this.colMulta.Width = 60;
            this.colMulta.Name = "colMulta";
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "txa_mensal_desconto";
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.Width = 60;
            this.colDesconto.Name = "colDesconto";
            // 
            // colProtesto
            // 
            this.colProtesto.DataPropertyName = "nro_dias_protesto";
            this.colProtesto.HeaderText = "Protesto";
            this.colProtesto.Width = 55;
            this.colProtesto.Name = "colProtesto";
            // 
            // colInstrucoes
            // 
            this.colInstrucoes.DataPropertyName = "instrucoes1";
            this.colInstrucoes.HeaderText = "Instruções";
            this.colInstrucoes.Width = 200;
            this.colInstrucoes.Name = "colInstrucoes";
            // 
            // sispag
            // 
            this.sispag.DataPropertyName = "sispag";
            this.sispag.HeaderText = "Enviado";
            this.sispag.Width = 50;
            this.sispag.Name = "sispag";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 350);
            this.label9.Text = "Total:";
            this.label9.Name = "label9";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(50, 350);
            this.lblTotal.Text = "0,00";
            this.lblTotal.Name = "lblTotal";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 350);
            this.label10.Text = "Selecionados:";
            this.label10.Name = "label10";
            // 
            // lblTotalSel
            // 
            this.lblTotalSel.AutoSize = true;
            this.lblTotalSel.Location = new System.Drawing.Point(230, 350);
            this.lblTotalSel.Text = "0,00";
            this.lblTotalSel.Name = "lblTotalSel";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(330, 350);
            this.label11.Text = "Qtde:";
            this.label11.Name = "label11";
            // 
            // lblQtde
            // 
            this.lblQtde.AutoSize = true;
            this.lblQtde.Location = new System.Drawing.Point(370, 350);
            this.lblQtde.Text = "0";
            this.lblQtde.Name = "lblQtde";
            // 
            // txtMsgs
            // 
            this.txtMsgs.Location = new System.Drawing.Point(6, 370);
            this.txtMsgs.Multiline = true;
            this.txtMsgs.Size = new System.Drawing.Size(480, 60);
            this.txtMsgs.Name = "txtMsgs";
            // 
            // gridMensagens
            // 
            this.gridMensagens.AllowUserToAddRows = false;
            this.gridMensagens.AllowUserToDeleteRows = false;
            this.gridMensagens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMensagens.AutoGenerateColumns = false;
            this.gridMensagens.BackgroundColor = System.Drawing.Color.White;
            this.gridMensagens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMensagens.Location = new System.Drawing.Point(492, 370);
            this.gridMensagens.RowHeadersWidth = 23;
            this.gridMensagens.Size = new System.Drawing.Size(484, 60);
            this.gridMensagens.colunas_decimais = null;
            this.gridMensagens.colunas_numerico = null;
            this.gridMensagens.Name = "gridMensagens";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrGerarRemessa,
            this.tbrFiltraRemessa,
            this.toolStripButton1});
            this.toolStrip2.Name = "toolStrip2";
            // 
            // tbrGerarRemessa
            // 
            this.tbrGerarRemessa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrGerarRemessa.Enabled = false;
            this.tbrGerarRemessa.Text = "Gerar Remessa";
            this.tbrGerarRemessa.Name = "tbrGerarRemessa";
            this.tbrGerarRemessa.Click += new System.EventHandler(this.tbrGerarRemessa_Click);
            // 
            // tbrFiltraRemessa
            // 
            this.tbrFiltraRemessa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrFiltraRemessa.Enabled = false;
            this.tbrFiltraRemessa.Text = "Filtrar";
            this.tbrFiltraRemessa.Name = "tbrFiltraRemessa";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Text = "Relação";
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // pnFiltrosRemessa
            // 
            this.pnFiltrosRemessa.Controls.Add(this.rbVencimentoRemessa);
            this.pnFiltrosRemessa.Controls.Add(this.rbEmissaoRemessa);
            this.pnFiltrosRemessa.Controls.Add(this.rbBolPorPed);
            this.pnFiltrosRemessa.Controls.Add(this.rbBolPorNota);
            this.pnFiltrosRemessa.Controls.Add(this.panel8);
            this.pnFiltrosRemessa.Controls.Add(this.dtRemInicio);
            this.pnFiltrosRemessa.Controls.Add(this.panel9);
            this.pnFiltrosRemessa.Controls.Add(this.dtRemFim);
            this.pnFiltrosRemessa.Controls.Add(this.txtPedidoPesqBoleto);
            this.pnFiltrosRemessa.Controls.Add(this.remessa);
            this.pnFiltrosRemessa.Controls.Add(this.lblFormaPagtoRem);
            this.pnFiltrosRemessa.Controls.Add(this.cbFormaPagto2);
            this.pnFiltrosRemessa.Controls.Add(this.btnLocalizaBoletos);
            this.pnFiltrosRemessa.Location = new System.Drawing.Point(6, 30);
            this.pnFiltrosRemessa.Size = new System.Drawing.Size(970, 56);
            this.pnFiltrosRemessa.Name = "pnFiltrosRemessa";
            // 
            // rbVencimentoRemessa
            // 
            this.rbVencimentoRemessa.AutoSize = true;
            this.rbVencimentoRemessa.Checked = true;
            this.rbVencimentoRemessa.Location = new System.Drawing.Point(3, 8);
            this.rbVencimentoRemessa.Text = "Vencimento";
            this.rbVencimentoRemessa.Name = "rbVencimentoRemessa";
            this.rbVencimentoRemessa.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // rbEmissaoRemessa
            // 
            this.rbEmissaoRemessa.AutoSize = true;
            this.rbEmissaoRemessa.Location = new System.Drawing.Point(3, 30);
            this.rbEmissaoRemessa.Text = "Emissão";
            this.rbEmissaoRemessa.Name = "rbEmissaoRemessa";
            this.rbEmissaoRemessa.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // rbBolPorPed
            // 
            this.rbBolPorPed.AutoSize = true;
            this.rbBolPorPed.Location = new System.Drawing.Point(115, 8);
            this.rbBolPorPed.Text = "Pedido";
            this.rbBolPorPed.Name = "rbBolPorPed";
            this.rbBolPorPed.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // rbBolPorNota
            // 
            this.rbBolPorNota.AutoSize = true;
            this.rbBolPorNota.Location = new System.Drawing.Point(115, 30);
            this.rbBolPorNota.Text = "Nota";
            this.rbBolPorNota.Name = "rbBolPorNota";
            this.rbBolPorNota.CheckedChanged += new System.EventHandler(this.rbEmissao_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label12);
            this.panel8.Location = new System.Drawing.Point(200, 16);
            this.panel8.Size = new System.Drawing.Size(28, 20);
            this.panel8.Name = "panel8";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(2, 3);
            this.label12.Text = "De:";
            this.label12.Name = "label12";
            // 
            // dtRemInicio
            // 
            this.dtRemInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRemInicio.Location = new System.Drawing.Point(230, 16);
            this.dtRemInicio.Size = new System.Drawing.Size(100, 20);
            this.dtRemInicio.Name = "dtRemInicio";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label13);
            this.panel9.Location = new System.Drawing.Point(335, 16);
            this.panel9.Size = new System.Drawing.Size(28, 20);
            this.panel9.Name = "panel9";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 3);
            this.label13.Text = "Até:";
            this.label13.Name = "label13";
            // 
            // dtRemFim
            // 
            this.dtRemFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtRemFim.Location = new System.Drawing.Point(365, 16);
            this.dtRemFim.Size = new System.Drawing.Size(100, 20);
            this.dtRemFim.Name = "dtRemFim";
            // 
            // txtPedidoPesqBoleto
            // 
            this.txtPedidoPesqBoleto.Location = new System.Drawing.Point(230, 16);
            this.txtPedidoPesqBoleto.Size = new System.Drawing.Size(120, 20);
            this.txtPedidoPesqBoleto.Visible = false;
            this.txtPedidoPesqBoleto.Name = "txtPedidoPesqBoleto";
            // 
            // remessa
            // 
            this.remessa.Controls.Add(this.rbRemNGeradas);
            this.remessa.Controls.Add(this.rbRemGeradas);
            this.remessa.Controls.Add(this.rbRemTodas);
            this.remessa.Location = new System.Drawing.Point(470, 0);
            this.remessa.Size = new System.Drawing.Size(240, 52);
            this.remessa.Text = "Remessas";
            this.remessa.Name = "remessa";
            // 
            // rbRemNGeradas
            // 
            this.rbRemNGeradas.Checked = true;
            this.rbRemNGeradas.Location = new System.Drawing.Point(6, 20);
            this.rbRemNGeradas.Size = new System.Drawing.Size(95, 24);
            this.rbRemNGeradas.Text = "Não geradas";
            this.rbRemNGeradas.Name = "rbRemNGeradas";
            // 
            // rbRemGeradas
            // 
            this.rbRemGeradas.Location = new System.Drawing.Point(105, 20);
            this.rbRemGeradas.Size = new System.Drawing.Size(70, 24);
            this.rbRemGeradas.Text = "Geradas";
            this.rbRemGeradas.Name = "rbRemGeradas";
            // 
            // rbRemTodas
            // 
            this.rbRemTodas.Location = new System.Drawing.Point(178, 20);
            this.rbRemTodas.Size = new System.Drawing.Size(58, 24);
            this.rbRemTodas.Text = "Todas";
            this.rbRemTodas.Name = "rbRemTodas";
            // 
            // lblFormaPagtoRem
            // 
            this.lblFormaPagtoRem.AutoSize = true;
            this.lblFormaPagtoRem.Location = new System.Drawing.Point(718, 9);
            this.lblFormaPagtoRem.Text = "Forma pagto:";
            this.lblFormaPagtoRem.Visible = false;
            this.lblFormaPagtoRem.Name = "lblFormaPagtoRem";
            // 
            // cbFormaPagto2
            // 
            this.cbFormaPagto2.Location = new System.Drawing.Point(718, 27);
            this.cbFormaPagto2.Size = new System.Drawing.Size(120, 21);
            this.cbFormaPagto2.Visible = false;
            this.cbFormaPagto2.Name = "cbFormaPagto2";
            // 
            // btnLocalizaBoletos
            // 
            this.btnLocalizaBoletos.Location = new System.Drawing.Point(850, 3);
            this.btnLocalizaBoletos.Size = new System.Drawing.Size(110, 27);
            this.btnLocalizaBoletos.Text = "Localizar";
            this.btnLocalizaBoletos.Name = "btnLocalizaBoletos";
            this.btnLocalizaBoletos.Click += new System.EventHandler(this.btnLocalizaBoletos_Click);
            // 
            // pnOptRemessa
            // 
            this.pnOptRemessa.Controls.Add(this.cbOcorrencia);
            this.pnOptRemessa.Controls.Add(this.lbInstrucoes);
            this.pnOptRemessa.Location = new System.Drawing.Point(6, 90);
            this.pnOptRemessa.Size = new System.Drawing.Size(480, 42);
            this.pnOptRemessa.Name = "pnOptRemessa";
            // 
            // cbOcorrencia
            // 
            this.cbOcorrencia.DataSource = this.dtOcorrencia;
            this.cbOcorrencia.DisplayMember = "descricao";
            this.cbOcorrencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOcorrencia.Location = new System.Drawing.Point(3, 3);
            this.cbOcorrencia.Size = new System.Drawing.Size(220, 21);
            this.cbOcorrencia.ValueMember = "id";
            this.cbOcorrencia.Name = "cbOcorrencia";
            // 
            // lbInstrucoes
            // 
            this.lbInstrucoes.Location = new System.Drawing.Point(230, 3);
            this.lbInstrucoes.Size = new System.Drawing.Size(245, 36);
            this.lbInstrucoes.Name = "lbInstrucoes";
            // 
            // cbInstrCobranca2
            // 
            this.cbInstrCobranca2.DataSource = this.bsInstr2;
            this.cbInstrCobranca2.DisplayMember = "descricao";
            this.cbInstrCobranca2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstrCobranca2.Location = new System.Drawing.Point(495, 93);
            this.cbInstrCobranca2.Size = new System.Drawing.Size(220, 21);
            this.cbInstrCobranca2.ValueMember = "id";
            this.cbInstrCobranca2.Name = "cbInstrCobranca2";
            // 
            // ckSelImpBoleto
            // 
            this.ckSelImpBoleto.AutoSize = true;
            this.ckSelImpBoleto.Location = new System.Drawing.Point(725, 95);
            this.ckSelImpBoleto.Text = "Imprimir boletos";
            this.ckSelImpBoleto.Name = "ckSelImpBoleto";
            // 
            // ckSelRemessas
            // 
            this.ckSelRemessas.AutoSize = true;
            this.ckSelRemessas.Location = new System.Drawing.Point(8, 138);
            this.ckSelRemessas.Text = "Selecionar todos";
            this.ckSelRemessas.Name = "ckSelRemessas";
            // 
            // cbFiltraRemessas
            // 
            this.cbFiltraRemessas.Location = new System.Drawing.Point(150, 136);
            this.cbFiltraRemessas.Size = new System.Drawing.Size(180, 21);
            this.cbFiltraRemessas.Visible = false;
            this.cbFiltraRemessas.Name = "cbFiltraRemessas";
            // 
            // cbClientesRemessa
            // 
            this.cbClientesRemessa.Location = new System.Drawing.Point(340, 136);
            this.cbClientesRemessa.Size = new System.Drawing.Size(260, 21);
            this.cbClientesRemessa.Visible = false;
            this.cbClientesRemessa.Name = "cbClientesRemessa";
            // 
            // gridRemessa
            // 
            this.gridRemessa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelRemessa,
            this.cImpBoletoRemessa,
            this.colPDFRemessa,
            this.colTituloRem,
            this.colNomeRem,
            this.colNossoNumero,
            this.colNotaRem,
            this.colVencRem,
            this.colValorRem,
            this.colRemessa,
            this.colJurosRem,
            this.colMultaRem,
            this.colDescontoRem,
            this.colProtestoRem,
            this.colInstrucao1,
            this.colParFina,
            this.colErros});
            this.gridRemessa.AllowUserToAddRows = false;
            this.gridRemessa.AllowUserToDeleteRows = false;
            this.gridRemessa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRemessa.AutoGenerateColumns = false;
            this.gridRemessa.BackgroundColor = System.Drawing.Color.White;
            this.gridRemessa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRemessa.DataSource = this.bsSispag;
            this.gridRemessa.Location = new System.Drawing.Point(6, 162);
            this.gridRemessa.RowHeadersWidth = 23;
            this.gridRemessa.Size = new System.Drawing.Size(970, 260);
            this.gridRemessa.colunas_decimais = null;
            this.gridRemessa.colunas_numerico = null;
            this.gridRemessa.Name = "gridRemessa";
            // 
            // colSelRemessa
            // 
            this.colSelRemessa.DataPropertyName = "selecionado";
            this.colSelRemessa.HeaderText = "";
            this.colSelRemessa.Width = 30;
            this.colSelRemessa.Name = "colSelRemessa";
            // 
            // cImpBoletoRemessa
            // 
            this.cImpBoletoRemessa.DataPropertyName = "imprimir";
            this.cImpBoletoRemessa.HeaderText = "Imprimir";
            this.cImpBoletoRemessa.Width = 50;
            this.cImpBoletoRemessa.Name = "cImpBoletoRemessa";
            // 
            // colPDFRemessa
            // 
            this.colPDFRemessa.HeaderText = "PDF";
            this.colPDFRemessa.Text = "PDF";
            this.colPDFRemessa.UseColumnTextForButtonValue = true;
            this.colPDFRemessa.Width = 40;
            this.colPDFRemessa.Name = "colPDFRemessa";
            // 
            // colTituloRem
            // 
            this.colTituloRem.DataPropertyName = "titulo";
            this.colTituloRem.HeaderText = "Título";
            this.colTituloRem.Width = 60;
            this.colTituloRem.Name = "colTituloRem";
            // 
            // colNomeRem
            // 
            this.colNomeRem.DataPropertyName = "nome";
            this.colNomeRem.HeaderText = "Cliente";
            this.colNomeRem.Width = 200;
            this.colNomeRem.Name = "colNomeRem";
            // 
            // colNossoNumero
            // 
            this.colNossoNumero.DataPropertyName = "nosso_numero";
            this.colNossoNumero.HeaderText = "Nosso número";
            this.colNossoNumero.Width = 100;
            this.colNossoNumero.Name = "colNossoNumero";
            // 
            // colNotaRem
            // 
            this.colNotaRem.DataPropertyName = "numero_nota";
            this.colNotaRem.HeaderText = "Nota";
            this.colNotaRem.Width = 60;
            this.colNotaRem.Name = "colNotaRem";
            // 
            // colVencRem
            // 
            this.colVencRem.DataPropertyName = "vencimento";
            this.colVencRem.HeaderText = "Vencimento";
            this.colVencRem.Width = 75;
            this.colVencRem.Name = "colVencRem";
            // 
            // colValorRem
            // 
            this.colValorRem.DataPropertyName = "valor";
            this.colValorRem.HeaderText = "Valor";
            this.colValorRem.Width = 80;
            this.colValorRem.Name = "colValorRem";
            // 
            // colRemessa
            // 
            this.colRemessa.DataPropertyName = "remessa";
            this.colRemessa.HeaderText = "Remessa";
            this.colRemessa.Width = 60;
            this.colRemessa.Name = "colRemessa";
            // 
            // colJurosRem
            // 
            this.colJurosRem.DataPropertyName = "txa_mensal_juro";
            this.colJurosRem.HeaderText = "Juros";
            this.colJurosRem.Width = 60;
            this.colJurosRem.Name = "colJurosRem";
            // 
            // colMultaRem
            // 
            this.colMultaRem.DataPropertyName = "iss";
            this.colMultaRem.HeaderText = "Multa";
            this.colMultaRem.Width = 60;
            this.colMultaRem.Name = "colMultaRem";
            // 
            // colDescontoRem
            // 
            this.colDescontoRem.DataPropertyName = "txa_mensal_desconto";
            this.colDescontoRem.HeaderText = "Desconto";
            this.colDescontoRem.Width = 60;
            this.colDescontoRem.Name = "colDescontoRem";
            // 
            // colProtestoRem
            // 
            this.colProtestoRem.DataPropertyName = "nro_dias_protesto";
            this.colProtestoRem.HeaderText = "Protesto";
            this.colProtestoRem.Width = 55;
            this.colProtestoRem.Name = "colProtestoRem";
            // 
            // colInstrucao1
            // 
            this.colInstrucao1.DataPropertyName = "instrucao1";
            this.colInstrucao1.HeaderText = "Instrução";
            this.colInstrucao1.Width = 60;
            this.colInstrucao1.Name = "colInstrucao1";
            // 
            // colParFina
            // 
            this.colParFina.DataPropertyName = "observacao2";
            this.colParFina.HeaderText = "Parceiro financeiro";
            this.colParFina.Visible = false;
            this.colParFina.Width = 120;
            this.colParFina.Name = "colParFina";
            // 
            // colErros
            // 
            this.colErros.DataPropertyName = "erros_sispag";
            this.colErros.HeaderText = "Restrições";
            this.colErros.Width = 200;
            this.colErros.Name = "colErros";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 430);
            this.label14.Text = "Selecionados:";
            this.label14.Name = "label14";
            // 
            // lblValBoletos
            // 
            this.lblValBoletos.AutoSize = true;
            this.lblValBoletos.Location = new System.Drawing.Point(90, 430);
            this.lblValBoletos.Text = "0,00";
            this.lblValBoletos.Name = "lblValBoletos";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(190, 430);
            this.label15.Text = "Total:";
            this.label15.Name = "label15";
            // 
            // lblTotalGeralBoletos
            // 
            this.lblTotalGeralBoletos.AutoSize = true;
            this.lblTotalGeralBoletos.Location = new System.Drawing.Point(230, 430);
            this.lblTotalGeralBoletos.Text = "0,00";
            this.lblTotalGeralBoletos.Name = "lblTotalGeralBoletos";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(330, 430);
            this.label16.Text = "Qtde:";
            this.label16.Name = "label16";
            // 
            // lblQtdBoletos
            // 
            this.lblQtdBoletos.AutoSize = true;
            this.lblQtdBoletos.Location = new System.Drawing.Point(370, 430);
            this.lblQtdBoletos.Text = "0";
            this.lblQtdBoletos.Name = "lblQtdBoletos";
            // 
            // tvBancos
            // 
            this.tvBancos.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvBancos.ShowNodeToolTips = true;
            this.tvBancos.Size = new System.Drawing.Size(260, 466);
            this.tvBancos.Name = "tvBancos";
            this.tvBancos.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvBancos_NodeMouseClick);
            // 
            // crv
            // 
            this.crv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv.Name = "crv";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrEnviarEmail,
            this.tbrRemoverBoleto,
            this.toolStripDropDownButton1});
            this.toolStrip3.Name = "toolStrip3";
            // 
            // tbrEnviarEmail
            // 
            this.tbrEnviarEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrEnviarEmail.Enabled = false;
            this.tbrEnviarEmail.Text = "Enviar e-mail";
            this.tbrEnviarEmail.Name = "tbrEnviarEmail";
            // 
            // tbrRemoverBoleto
            // 
            this.tbrRemoverBoleto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrRemoverBoleto.Enabled = false;
            this.tbrRemoverBoleto.Text = "Remover boleto";
            this.tbrRemoverBoleto.Name = "tbrRemoverBoleto";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.Enabled = false;
            this.toolStripDropDownButton1.Text = "Mensagem";
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // gridEmail
            // 
            this.gridEmail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.enviar,
            this.colDataEmissao,
            this.colHora,
            this.colBanco,
            this.cNPJDataGridViewTextBoxColumn,
            this.clienteDataGridViewTextBoxColumn,
            this.colArquivo,
            this.nlocalizado,
            this.email});
            this.gridEmail.AllowUserToAddRows = false;
            this.gridEmail.AllowUserToDeleteRows = false;
            this.gridEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEmail.AutoGenerateColumns = false;
            this.gridEmail.BackgroundColor = System.Drawing.Color.White;
            this.gridEmail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEmail.DataSource = this.bsEmail;
            this.gridEmail.Location = new System.Drawing.Point(6, 30);
            this.gridEmail.RowHeadersWidth = 23;
            this.gridEmail.Size = new System.Drawing.Size(970, 290);
            this.gridEmail.colunas_decimais = null;
            this.gridEmail.colunas_numerico = null;
            this.gridEmail.Name = "gridEmail";
            this.gridEmail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEmail_CellDoubleClick);
            // 
            // enviar
            // 
            this.enviar.DataPropertyName = "enviar";
            this.enviar.HeaderText = "Enviar";
            this.enviar.Width = 50;
            this.enviar.Name = "enviar";
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.DataPropertyName = "dataemissao";
            this.colDataEmissao.HeaderText = "Emissão";
            this.colDataEmissao.Width = 75;
            this.colDataEmissao.Name = "colDataEmissao";
            // 
            // colHora
            // 
            this.colHora.DataPropertyName = "hora";
            this.colHora.HeaderText = "Hora";
            this.colHora.Width = 50;
            this.colHora.Name = "colHora";
            // 
            // colBanco
            // 
            this.colBanco.DataPropertyName = "banco";
            this.colBanco.HeaderText = "Banco";
            this.colBanco.Width = 50;
            this.colBanco.Name = "colBanco";
            // 
            // cNPJDataGridViewTextBoxColumn
            // 
            this.cNPJDataGridViewTextBoxColumn.DataPropertyName = "cnpj";
            this.cNPJDataGridViewTextBoxColumn.HeaderText = "CNPJ";
            this.cNPJDataGridViewTextBoxColumn.Width = 110;
            this.cNPJDataGridViewTextBoxColumn.Name = "cNPJDataGridViewTextBoxColumn";
            // 
            // clienteDataGridViewTextBoxColumn
            // 
            this.clienteDataGridViewTextBoxColumn.DataPropertyName = "cliente";
            this.clienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteDataGridViewTextBoxColumn.Width = 220;
            this.clienteDataGridViewTextBoxColumn.Name = "clienteDataGridViewTextBoxColumn";
            // 
            // colArquivo
            // 
            this.colArquivo.DataPropertyName = "endereco";
            this.colArquivo.HeaderText = "Arquivo";
            this.colArquivo.Width = 250;
            this.colArquivo.Name = "colArquivo";
            // 
            // nlocalizado
            // 
            this.nlocalizado.DataPropertyName = "nlocalizado";
            this.nlocalizado.HeaderText = "nlocalizado";
            this.nlocalizado.Visible = false;
            this.nlocalizado.Width = 30;
            this.nlocalizado.Name = "nlocalizado";
            // 
            // email
            // 
            this.email.DataPropertyName = "email";
            this.email.HeaderText = "E-mail (duplo clique)";
            this.email.ReadOnly = true;
            this.email.Width = 200;
            this.email.Name = "email";
            // 
            // pnEditar
            // 
            this.pnEditar.Controls.Add(this.txtMsgEmail);
            this.pnEditar.Controls.Add(this.ckOptMsg);
            this.pnEditar.Controls.Add(this.btnFechar);
            this.pnEditar.Location = new System.Drawing.Point(6, 328);
            this.pnEditar.Size = new System.Drawing.Size(700, 125);
            this.pnEditar.Name = "pnEditar";
            // 
            // txtMsgEmail
            // 
            this.txtMsgEmail.Location = new System.Drawing.Point(3, 3);
            this.txtMsgEmail.Multiline = true;
            this.txtMsgEmail.Size = new System.Drawing.Size(560, 118);
            this.txtMsgEmail.Name = "txtMsgEmail";
            // 
            // ckOptMsg
            // 
            this.ckOptMsg.AutoSize = true;
            this.ckOptMsg.Location = new System.Drawing.Point(570, 5);
            this.ckOptMsg.Text = "Enviar mensagem";
            this.ckOptMsg.Name = "ckOptMsg";
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(570, 90);
            this.btnFechar.Size = new System.Drawing.Size(120, 27);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 15);
            this.label17.Text = "Pasta das remessas:";
            this.label17.Name = "label17";
            // 
            // txt_diretorio_arquivos
            // 
            this.txt_diretorio_arquivos.Location = new System.Drawing.Point(160, 12);
            this.txt_diretorio_arquivos.Size = new System.Drawing.Size(400, 20);
            this.txt_diretorio_arquivos.Name = "txt_diretorio_arquivos";
            // 
            // btnEndRem
            // 
            this.btnEndRem.Location = new System.Drawing.Point(565, 9);
            this.btnEndRem.Size = new System.Drawing.Size(40, 27);
            this.btnEndRem.Text = "...";
            this.btnEndRem.Name = "btnEndRem";
            this.btnEndRem.Click += new System.EventHandler(this.btnEndRem_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 45);
            this.label18.Text = "Pasta dos PDFs:";
            this.label18.Name = "label18";
            // 
            // txt_diretorio_pdf
            // 
            this.txt_diretorio_pdf.Location = new System.Drawing.Point(160, 42);
            this.txt_diretorio_pdf.Size = new System.Drawing.Size(400, 20);
            this.txt_diretorio_pdf.Name = "txt_diretorio_pdf";
            // 
            // btnEndPDF
            // 
            this.btnEndPDF.Location = new System.Drawing.Point(565, 39);
            this.btnEndPDF.Size = new System.Drawing.Size(40, 27);
            this.btnEndPDF.Text = "...";
            this.btnEndPDF.Name = "btnEndPDF";
            this.btnEndPDF.Click += new System.EventHandler(this.btnEndPDF_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 75);
            this.label19.Text = "Mensagem do banco:";
            this.label19.Name = "label19";
            // 
            // txtMsgBanco
            // 
            this.txtMsgBanco.Location = new System.Drawing.Point(160, 72);
            this.txtMsgBanco.Multiline = true;
            this.txtMsgBanco.Size = new System.Drawing.Size(445, 50);
            this.txtMsgBanco.Name = "txtMsgBanco";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 135);
            this.label20.Text = "Sequência da remessa:";
            this.label20.Name = "label20";
            // 
            // txtSeqRemessa
            // 
            this.txtSeqRemessa.Location = new System.Drawing.Point(160, 132);
            this.txtSeqRemessa.Size = new System.Drawing.Size(80, 20);
            this.txtSeqRemessa.Name = "txtSeqRemessa";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 163);
            this.label21.Text = "Dias para receber:";
            this.label21.Name = "label21";
            // 
            // txtDiasApVenc
            // 
            this.txtDiasApVenc.Location = new System.Drawing.Point(160, 160);
            this.txtDiasApVenc.Size = new System.Drawing.Size(80, 20);
            this.txtDiasApVenc.Text = "0";
            this.txtDiasApVenc.Name = "txtDiasApVenc";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 191);
            this.label22.Text = "Dias para multa:";
            this.label22.Name = "label22";
            // 
            // txtDiasMulta
            // 
            this.txtDiasMulta.Location = new System.Drawing.Point(160, 188);
            this.txtDiasMulta.Size = new System.Drawing.Size(80, 20);
            this.txtDiasMulta.Text = "0";
            this.txtDiasMulta.Name = "txtDiasMulta";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 219);
            this.label23.Text = "Tipo de documento:";
            this.label23.Name = "label23";
            // 
            // cbTipoDoc
            // 
            this.cbTipoDoc.Location = new System.Drawing.Point(160, 216);
            this.cbTipoDoc.Size = new System.Drawing.Size(200, 21);
            this.cbTipoDoc.Name = "cbTipoDoc";
            // 
            // ckMsgComplemento
            // 
            this.ckMsgComplemento.AutoSize = true;
            this.ckMsgComplemento.Location = new System.Drawing.Point(160, 246);
            this.ckMsgComplemento.Text = "Mensagem \"Referente a\"";
            this.ckMsgComplemento.Name = "ckMsgComplemento";
            // 
            // ckBancoAutoriado
            // 
            this.ckBancoAutoriado.AutoSize = true;
            this.ckBancoAutoriado.Location = new System.Drawing.Point(160, 271);
            this.ckBancoAutoriado.Text = "Banco autorizado a receber após o vencimento";
            this.ckBancoAutoriado.Name = "ckBancoAutoriado";
            // 
            // ckSeuNumPedNot
            // 
            this.ckSeuNumPedNot.AutoSize = true;
            this.ckSeuNumPedNot.Location = new System.Drawing.Point(160, 296);
            this.ckSeuNumPedNot.Text = "Seu número com pedido/nota";
            this.ckSeuNumPedNot.Name = "ckSeuNumPedNot";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(640, 15);
            this.label24.Text = "SMTP:";
            this.label24.Name = "label24";
            // 
            // txtSmtp
            // 
            this.txtSmtp.Location = new System.Drawing.Point(710, 12);
            this.txtSmtp.Size = new System.Drawing.Size(250, 20);
            this.txtSmtp.Name = "txtSmtp";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(640, 43);
            this.label25.Text = "E-mail:";
            this.label25.Name = "label25";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(710, 40);
            this.txtEmail.Size = new System.Drawing.Size(250, 20);
            this.txtEmail.Name = "txtEmail";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(640, 71);
            this.label26.Text = "Porta:";
            this.label26.Name = "label26";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(710, 68);
            this.txtPorta.Size = new System.Drawing.Size(250, 20);
            this.txtPorta.Name = "txtPorta";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(640, 99);
            this.label27.Text = "Usuário:";
            this.label27.Name = "label27";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(710, 96);
            this.txtUsuario.Size = new System.Drawing.Size(250, 20);
            this.txtUsuario.Name = "txtUsuario";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(640, 127);
            this.label28.Text = "Senha:";
            this.label28.Name = "label28";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(710, 124);
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(250, 20);
            this.txtSenha.Name = "txtSenha";
            // 
            // ckSSL
            // 
            this.ckSSL.AutoSize = true;
            this.ckSSL.Location = new System.Drawing.Point(710, 152);
            this.ckSSL.Text = "SSL";
            this.ckSSL.Name = "ckSSL";
            // 
            // Fn_03_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 600);
            this.Name = "Fn_03_00";
            this.Text = "Boletos e remessas";
            this.Shown += new System.EventHandler(this.Fn_03_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAgencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOcorrencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstrCanc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRemessas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAgencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSispag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMensagens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemessa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmail)).EndInit();
            this.tabPedido.ResumeLayout(false);
            this.tabPedido.PerformLayout();
            this.tabTitulos.ResumeLayout(false);
            this.tabTitulos.PerformLayout();
            this.tabRemessa.ResumeLayout(false);
            this.tabRemessa.PerformLayout();
            this.tabArquivos.ResumeLayout(false);
            this.tabArquivos.PerformLayout();
            this.tabEmail.ResumeLayout(false);
            this.tabEmail.PerformLayout();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnDatas.ResumeLayout(false);
            this.pnDatas.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pnFiltrosRemessa.ResumeLayout(false);
            this.pnFiltrosRemessa.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.remessa.ResumeLayout(false);
            this.remessa.PerformLayout();
            this.pnOptRemessa.ResumeLayout(false);
            this.pnOptRemessa.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.pnEditar.ResumeLayout(false);
            this.pnEditar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet ds;
        private System.Data.DataTable dtBancos;
        private System.Data.DataTable dtAgencia;
        private System.Data.DataTable dtConta;
        private System.Data.DataTable dtCarteira;
        private System.Data.DataTable dtOcorrencia;
        private System.Data.DataTable dtInstr1;
        private System.Data.DataTable dtInstr2;
        private System.Data.DataTable dtInstrCanc;
        private System.Data.DataTable dtEmail;
        private System.Data.DataTable dtRemessas;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;
        private dataset.dts4 dts4;
        private System.Windows.Forms.BindingSource bsBancos;
        private System.Windows.Forms.BindingSource bsAgencia;
        private System.Windows.Forms.BindingSource bsConta;
        private System.Windows.Forms.BindingSource bsCarteira;
        private System.Windows.Forms.BindingSource bsInstr1;
        private System.Windows.Forms.BindingSource bsInstr2;
        private System.Windows.Forms.BindingSource bsEmail;
        private System.Windows.Forms.BindingSource bsSispag;
        private System.Windows.Forms.BindingSource titulosBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBancos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboAgencias;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboContas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboCarteira;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblQuemEmite;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblNroRemessa;
        private System.Windows.Forms.PictureBox imgPar;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.CheckBox ckDesativaJuros;
        private System.Windows.Forms.CheckBox ckDesativaMulta;
        private System.Windows.Forms.CheckBox ckDestivaDesconto;
        private System.Windows.Forms.CheckBox ckDesativaProtesto;
        private System.Windows.Forms.CheckBox ckJurosDiarioFixo;
        private System.Windows.Forms.CheckBox ckMensagens;
        private System.Windows.Forms.CheckBox ckAtivaFiltroBancos;
        private System.Windows.Forms.TabControl tabPedido;
        private System.Windows.Forms.TabPage tabTitulos;
        private System.Windows.Forms.TabPage tabRemessa;
        private System.Windows.Forms.TabPage tabArquivos;
        private System.Windows.Forms.TabPage tabEmail;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbrMostrarBoletos;
        private System.Windows.Forms.ToolStripButton tbrFiltrar;
        private System.Windows.Forms.ToolStripButton tbrMensagens;
        private System.Windows.Forms.ToolStripButton tbrReimprimir;
        private System.Windows.Forms.Panel pnDatas;
        private System.Windows.Forms.RadioButton rbVencimento;
        private System.Windows.Forms.RadioButton rbEmissao;
        internal System.Windows.Forms.RadioButton rbBolPedido;
        private System.Windows.Forms.DateTimePicker dtInicial;
        private System.Windows.Forms.DateTimePicker dtFinal;
        internal Meus_Controles.TextBox_global txtPesqPedido;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbFormaPagto;
        private System.Windows.Forms.ComboBox cbFiltroBGerado;
        private Meus_Controles.BotaoGrad2 btnLocalizar;
        private System.Windows.Forms.CheckBox ckSelTitulos;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJuros;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProtesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstrucoes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sispag;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTotalSel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblQtde;
        private Meus_Controles.TextBox_global txtMsgs;
        private Meus_Controles.Grid3 gridMensagens;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tbrGerarRemessa;
        private System.Windows.Forms.ToolStripButton tbrFiltraRemessa;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel pnFiltrosRemessa;
        private System.Windows.Forms.RadioButton rbVencimentoRemessa;
        private System.Windows.Forms.RadioButton rbEmissaoRemessa;
        private System.Windows.Forms.RadioButton rbBolPorPed;
        private System.Windows.Forms.RadioButton rbBolPorNota;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtRemInicio;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dtRemFim;
        private Meus_Controles.TextBox_global txtPedidoPesqBoleto;
        private System.Windows.Forms.GroupBox remessa;
        private System.Windows.Forms.RadioButton rbRemNGeradas;
        private System.Windows.Forms.RadioButton rbRemGeradas;
        private System.Windows.Forms.RadioButton rbRemTodas;
        private System.Windows.Forms.Label lblFormaPagtoRem;
        private System.Windows.Forms.ComboBox cbFormaPagto2;
        private Meus_Controles.BotaoGrad2 btnLocalizaBoletos;
        private System.Windows.Forms.Panel pnOptRemessa;
        private System.Windows.Forms.ComboBox cbOcorrencia;
        private System.Windows.Forms.ListBox lbInstrucoes;
        private System.Windows.Forms.ComboBox cbInstrCobranca2;
        private System.Windows.Forms.CheckBox ckSelImpBoleto;
        private System.Windows.Forms.CheckBox ckSelRemessas;
        private System.Windows.Forms.ComboBox cbFiltraRemessas;
        private System.Windows.Forms.ComboBox cbClientesRemessa;
        private Meus_Controles.Grid3 gridRemessa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelRemessa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cImpBoletoRemessa;
        private System.Windows.Forms.DataGridViewButtonColumn colPDFRemessa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTituloRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNossoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotaRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemessa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJurosRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMultaRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescontoRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProtestoRem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstrucao1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParFina;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErros;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblValBoletos;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTotalGeralBoletos;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblQtdBoletos;
        private System.Windows.Forms.TreeView tvBancos;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tbrEnviarEmail;
        private System.Windows.Forms.ToolStripButton tbrRemoverBoleto;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private Meus_Controles.Grid3 gridEmail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enviar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNPJDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clienteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArquivo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn nlocalizado;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.Panel pnEditar;
        private Meus_Controles.TextBox_global txtMsgEmail;
        private System.Windows.Forms.CheckBox ckOptMsg;
        private Meus_Controles.BotaoGrad2 btnFechar;
        private System.Windows.Forms.Label label17;
        private Meus_Controles.TextBox_global txt_diretorio_arquivos;
        private Meus_Controles.BotaoGrad2 btnEndRem;
        private System.Windows.Forms.Label label18;
        private Meus_Controles.TextBox_global txt_diretorio_pdf;
        private Meus_Controles.BotaoGrad2 btnEndPDF;
        private System.Windows.Forms.Label label19;
        private Meus_Controles.TextBox_global txtMsgBanco;
        private System.Windows.Forms.Label label20;
        private Meus_Controles.TextBox_global txtSeqRemessa;
        private System.Windows.Forms.Label label21;
        private Meus_Controles.TextBox_global txtDiasApVenc;
        private System.Windows.Forms.Label label22;
        private Meus_Controles.TextBox_global txtDiasMulta;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbTipoDoc;
        private System.Windows.Forms.CheckBox ckMsgComplemento;
        private System.Windows.Forms.CheckBox ckBancoAutoriado;
        private System.Windows.Forms.CheckBox ckSeuNumPedNot;
        private System.Windows.Forms.Label label24;
        private Meus_Controles.TextBox_global txtSmtp;
        private System.Windows.Forms.Label label25;
        private Meus_Controles.TextBox_global txtEmail;
        private System.Windows.Forms.Label label26;
        private Meus_Controles.TextBox_global txtPorta;
        private System.Windows.Forms.Label label27;
        private Meus_Controles.TextBox_global txtUsuario;
        private System.Windows.Forms.Label label28;
        private Meus_Controles.TextBox_global txtSenha;
        private System.Windows.Forms.CheckBox ckSSL;
    }
}
