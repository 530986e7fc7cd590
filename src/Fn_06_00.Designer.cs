using Meus_Controles;
using financeiro;
using Mestre;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_06_00 : Form_pai2
    {
        /// <summary>
        /// Designer-built layout; the tabs, grids and DataTables bound here are created only in
        /// this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_06_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();

            this.tabPageOrdem = new System.Windows.Forms.TabPage();
            this.panelbt = new PainelGradiente(this.components);
            this.btnPedidoFatura = new Meus_Controles.BotaoGrad2(components);
            this.btnSalvarContrato = new Meus_Controles.BotaoGrad2(components);
            this.label9 = new System.Windows.Forms.Label();
            this.btnImprimir = new Meus_Controles.BotaoGrad2(components);
            this.btnPedidoDevolucao = new Meus_Controles.BotaoGrad2(components);
            this.btnFinalizarContrato = new Meus_Controles.BotaoGrad2(components);
            this.groupBoxCustom2 = new GroupBoxCustom();
            this.btnLocPedido = new Meus_Controles.BotaoGrad2(components);
            this.txtPedido = new mascara_validar_campos();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBoxCustom1 = new GroupBoxCustom();
            this.txtNumero = new mascara_validar_campos();
            this.btnLocContrato = new Meus_Controles.BotaoGrad2(components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnAvancarP = new System.Windows.Forms.PictureBox();
            this.btnVoltarP = new System.Windows.Forms.PictureBox();
            this.panel2 = new GroupBoxCustom();
            this.cbModelo = new System.Windows.Forms.ComboBox();
            this.txtDescricao = new Meus_Controles.mascara_validar_campos();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.dtEntrada = new System.Windows.Forms.DateTimePicker();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBoxCustom4 = new GroupBoxCustom();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.lblCPFVendedor = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblCPFCliente = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnNovoContrato = new Meus_Controles.BotaoGrad2(components);
            this.label8 = new System.Windows.Forms.Label();
            this.lblQtde = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.grid31 = new Meus_Controles.Grid3();
            this.itemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produtoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxCustom5 = new GroupBoxCustom();
            this.rbCompras = new System.Windows.Forms.RadioButton();
            this.rbLocacao = new System.Windows.Forms.RadioButton();
            this.rbVendas = new System.Windows.Forms.RadioButton();
            this.tabPedidos = new System.Windows.Forms.TabPage();
            this.pnFaturamento = new System.Windows.Forms.Panel();
            this.gridFaturamento = new Meus_Controles.Grid3();
            this.parcelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tituloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsCaixa = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.painelGradiente4 = new PainelGradiente(this.components);
            this.btnLancamento = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnItensPedidoVinc = new System.Windows.Forms.Panel();
            this.gridPI = new Meus_Controles.Grid3();
            this.itemDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produtoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitarioDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            this.dtsPedidos = new dataset.dts4();
            this.painelGradiente2 = new PainelGradiente(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.gridPedidos = new Meus_Controles.Grid3();
            this.emissaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedidoVinc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPedidos = new System.Windows.Forms.BindingSource(this.components);
            this.painelGradiente3 = new PainelGradiente(this.components);
            this.label44 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabPedido = new FlatTabControl();
            this.tabServico = new System.Windows.Forms.TabPage();
            this.btnNovoContratoServico = new Meus_Controles.BotaoGrad2(components);
            this.label26 = new System.Windows.Forms.Label();
            this.lblTotalPago = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblTotalLancado = new System.Windows.Forms.Label();
            this.btnSalvarContratoServico = new Meus_Controles.BotaoGrad2(components);
            this.btnFinalizarContratoServico = new Meus_Controles.BotaoGrad2(components);
            this.label24 = new System.Windows.Forms.Label();
            this.lblTotalServicos = new System.Windows.Forms.Label();
            this.btnFinanceiroServico = new Meus_Controles.BotaoGrad2(components);
            this.btnNovoServico = new Meus_Controles.BotaoGrad2(components);
            this.gridFinanceiroServico = new Meus_Controles.Grid3();
            this.parcelaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formadescricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimentoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsItensFinanceiro = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.dtItensServico = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dtFinanceiroServico = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.gridItensServico = new Meus_Controles.Grid3();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemItemServ = new System.Windows.Forms.DataGridViewImageColumn();
            this.bsItensServico = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBoxCustom3 = new GroupBoxCustom();
            this.botaoGrad21 = new Meus_Controles.BotaoGrad2(components);
            this.txtPedidoServico = new mascara_validar_campos();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxCustom6 = new GroupBoxCustom();
            this.txtNumeroContratoServico = new mascara_validar_campos();
            this.botaoGrad22 = new Meus_Controles.BotaoGrad2(components);
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBoxCustom7 = new GroupBoxCustom();
            this.txtContratoServicoOriginal = new TextBox_global();
            this.label27 = new System.Windows.Forms.Label();
            this.dtFinalServico = new System.Windows.Forms.DateTimePicker();
            this.dtContratoServico = new System.Windows.Forms.DateTimePicker();
            this.lblSituacaoServico = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBoxCustom8 = new GroupBoxCustom();
            this.txtCgcCicClienteServico = new TextBox_global();
            this.txtClienteServico = new TextBox_global();
            this.label18 = new System.Windows.Forms.Label();
            this.btnClienteServico = new Meus_Controles.BotaoGrad2(components);
            this.label17 = new System.Windows.Forms.Label();
            this.dts2 = new dataset.dts2();
            this.empresa_contratos_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.dataColumn11 = new System.Data.DataColumn();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.tabPageOrdem.SuspendLayout();
            this.panelbt.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAvancarP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltarP)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBoxCustom4.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBoxCustom5.SuspendLayout();
            this.tabPedidos.SuspendLayout();
            this.pnFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            this.painelGradiente4.SuspendLayout();
            this.pnItensPedidoVinc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsPedidos)).BeginInit();
            this.painelGradiente2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).BeginInit();
            this.painelGradiente3.SuspendLayout();
            this.tabPedido.SuspendLayout();
            this.tabServico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFinanceiroServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtItensServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiroServico)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensServico)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.groupBoxCustom6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBoxCustom7.SuspendLayout();
            this.groupBoxCustom8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_contratos_BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1123, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(1089, 1);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(88, 18);
            this.label_Controles.Text = "CONTRATOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(1034, 10);
            this.checkBox_controles.Visible = false;
            // 
            // tabPageOrdem
            // 
            this.tabPageOrdem.BackColor = System.Drawing.Color.White;
            this.tabPageOrdem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageOrdem.Controls.Add(this.panelbt);
            this.tabPageOrdem.Controls.Add(this.groupBoxCustom2);
            this.tabPageOrdem.Controls.Add(this.groupBoxCustom1);
            this.tabPageOrdem.Controls.Add(this.panel2);
            this.tabPageOrdem.Controls.Add(this.groupBoxCustom4);
            this.tabPageOrdem.Controls.Add(this.panel6);
            this.tabPageOrdem.Controls.Add(this.grid31);
            this.tabPageOrdem.Controls.Add(this.panel4);
            this.tabPageOrdem.Controls.Add(this.groupBoxCustom5);
            this.tabPageOrdem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tabPageOrdem.ForeColor = System.Drawing.Color.Navy;
            this.tabPageOrdem.ImageKey = "settings_32.png";
            this.tabPageOrdem.Location = new System.Drawing.Point(4, 25);
            this.tabPageOrdem.Name = "tabPageOrdem";
            this.tabPageOrdem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOrdem.Size = new System.Drawing.Size(1095, 623);
            this.tabPageOrdem.TabIndex = 0;
            this.tabPageOrdem.Text = "Contratos";
            this.tabPageOrdem.Click += new System.EventHandler(this.tabPageOrdem_Click);
            // 
            // panelbt
            // 
            this.panelbt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelbt.BackgroundImage")));
            this.panelbt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelbt.Controls.Add(this.btnPedidoFatura);
            this.panelbt.Controls.Add(this.btnSalvarContrato);
            this.panelbt.Controls.Add(this.label9);
            this.panelbt.Controls.Add(this.btnImprimir);
            this.panelbt.Controls.Add(this.btnPedidoDevolucao);
            this.panelbt.Controls.Add(this.btnFinalizarContrato);
            this.panelbt.CorFim = System.Drawing.Color.White;
            this.panelbt.CorInicio = System.Drawing.Color.Empty;
            this.panelbt.Location = new System.Drawing.Point(12, 153);
            this.panelbt.Name = "panelbt";
            this.panelbt.Size = new System.Drawing.Size(1071, 59);
            this.panelbt.TabIndex = 1033;
            // 
            // btnPedidoFatura
            // 
            this.btnPedidoFatura.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPedidoFatura.BackgroundImage")));
            this.btnPedidoFatura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPedidoFatura.CorClique = System.Drawing.Color.Gold;
            this.btnPedidoFatura.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPedidoFatura.CorFocus = System.Drawing.Color.Bisque;
            this.btnPedidoFatura.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnPedidoFatura.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPedidoFatura.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPedidoFatura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPedidoFatura.Degrade = true;
            this.btnPedidoFatura.Enabled = false;
            this.btnPedidoFatura.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPedidoFatura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPedidoFatura.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPedidoFatura.ForeColor = System.Drawing.Color.White;
            this.btnPedidoFatura.Image = ((System.Drawing.Image)(resources.GetObject("btnPedidoFatura.Image")));
            this.btnPedidoFatura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPedidoFatura.Location = new System.Drawing.Point(456, 21);
            this.btnPedidoFatura.Name = "btnPedidoFatura";
            this.btnPedidoFatura.Size = new System.Drawing.Size(147, 27);
            this.btnPedidoFatura.TabIndex = 494;
            this.btnPedidoFatura.Text = "Pedido Fatura";
            this.btnPedidoFatura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPedidoFatura.UseVisualStyleBackColor = true;
            this.btnPedidoFatura.Click += new System.EventHandler(this.btnPedidoFatura_Click);
            // 
            // btnSalvarContrato
            // 
            this.btnSalvarContrato.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvarContrato.BackgroundImage")));
            this.btnSalvarContrato.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvarContrato.CorClique = System.Drawing.Color.Gold;
            this.btnSalvarContrato.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvarContrato.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvarContrato.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSalvarContrato.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvarContrato.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvarContrato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvarContrato.Degrade = true;
            this.btnSalvarContrato.Enabled = false;
            this.btnSalvarContrato.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSalvarContrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarContrato.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSalvarContrato.ForeColor = System.Drawing.Color.White;
            this.btnSalvarContrato.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarContrato.Image")));
            this.btnSalvarContrato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvarContrato.Location = new System.Drawing.Point(156, 21);
            this.btnSalvarContrato.Name = "btnSalvarContrato";
            this.btnSalvarContrato.Size = new System.Drawing.Size(147, 27);
            this.btnSalvarContrato.TabIndex = 493;
            this.btnSalvarContrato.Text = "Salvar Contrato";
            this.btnSalvarContrato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvarContrato.UseVisualStyleBackColor = true;
            this.btnSalvarContrato.Click += new System.EventHandler(this.btnSalvarContrato_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DodgerBlue;
            this.label9.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label9.Location = new System.Drawing.Point(609, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 326;
            this.label9.Text = "Imprimir";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.BackgroundImage")));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImprimir.CorClique = System.Drawing.Color.Gold;
            this.btnImprimir.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorFocus = System.Drawing.Color.Bisque;
            this.btnImprimir.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnImprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Degrade = true;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(609, 19);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(78, 30);
            this.btnImprimir.TabIndex = 321;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnPedidoDevolucao
            // 
            this.btnPedidoDevolucao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPedidoDevolucao.BackgroundImage")));
            this.btnPedidoDevolucao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPedidoDevolucao.CorClique = System.Drawing.Color.Gold;
            this.btnPedidoDevolucao.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnPedidoDevolucao.CorFocus = System.Drawing.Color.Bisque;
            this.btnPedidoDevolucao.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnPedidoDevolucao.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnPedidoDevolucao.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnPedidoDevolucao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPedidoDevolucao.Degrade = true;
            this.btnPedidoDevolucao.Enabled = false;
            this.btnPedidoDevolucao.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPedidoDevolucao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPedidoDevolucao.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnPedidoDevolucao.ForeColor = System.Drawing.Color.White;
            this.btnPedidoDevolucao.Image = ((System.Drawing.Image)(resources.GetObject("btnPedidoDevolucao.Image")));
            this.btnPedidoDevolucao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPedidoDevolucao.Location = new System.Drawing.Point(306, 21);
            this.btnPedidoDevolucao.Name = "btnPedidoDevolucao";
            this.btnPedidoDevolucao.Size = new System.Drawing.Size(147, 27);
            this.btnPedidoDevolucao.TabIndex = 320;
            this.btnPedidoDevolucao.Text = "Pedido Devolução";
            this.btnPedidoDevolucao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPedidoDevolucao.UseVisualStyleBackColor = true;
            this.btnPedidoDevolucao.Click += new System.EventHandler(this.btnPedidoDevolucao_Click);
            // 
            // btnFinalizarContrato
            // 
            this.btnFinalizarContrato.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFinalizarContrato.BackgroundImage")));
            this.btnFinalizarContrato.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinalizarContrato.CorClique = System.Drawing.Color.Gold;
            this.btnFinalizarContrato.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFinalizarContrato.CorFocus = System.Drawing.Color.Bisque;
            this.btnFinalizarContrato.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnFinalizarContrato.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFinalizarContrato.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFinalizarContrato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinalizarContrato.Degrade = true;
            this.btnFinalizarContrato.Enabled = false;
            this.btnFinalizarContrato.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFinalizarContrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinalizarContrato.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFinalizarContrato.ForeColor = System.Drawing.Color.White;
            this.btnFinalizarContrato.Image = ((System.Drawing.Image)(resources.GetObject("btnFinalizarContrato.Image")));
            this.btnFinalizarContrato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinalizarContrato.Location = new System.Drawing.Point(6, 21);
            this.btnFinalizarContrato.Name = "btnFinalizarContrato";
            this.btnFinalizarContrato.Size = new System.Drawing.Size(147, 27);
            this.btnFinalizarContrato.TabIndex = 319;
            this.btnFinalizarContrato.Text = "Finalizar Contrato";
            this.btnFinalizarContrato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFinalizarContrato.UseVisualStyleBackColor = true;
            this.btnFinalizarContrato.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom2.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.btnLocPedido);
            this.groupBoxCustom2.Controls.Add(this.txtPedido);
            this.groupBoxCustom2.Controls.Add(this.label21);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "";
            this.groupBoxCustom2.Location = new System.Drawing.Point(949, -3);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(134, 74);
            this.groupBoxCustom2.TabIndex = 1029;
            // 
            // btnLocPedido
            // 
            this.btnLocPedido.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocPedido.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocPedido.BackgroundImage")));
            this.btnLocPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocPedido.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocPedido.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocPedido.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocPedido.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocPedido.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocPedido.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocPedido.Degrade = true;
            this.btnLocPedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocPedido.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocPedido.ForeColor = System.Drawing.Color.White;
            this.btnLocPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnLocPedido.Image")));
            this.btnLocPedido.Location = new System.Drawing.Point(10, 34);
            this.btnLocPedido.Name = "btnLocPedido";
            this.btnLocPedido.Size = new System.Drawing.Size(28, 27);
            this.btnLocPedido.TabIndex = 488;
            this.btnLocPedido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocPedido.UseVisualStyleBackColor = false;
            this.btnLocPedido.Click += new System.EventHandler(this.btnLocPedido_Click);
            // 
            // txtPedido
            // 
            this.txtPedido.BackColor = System.Drawing.Color.White;
            this.txtPedido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedido.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtPedido.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.txtPedido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPedido.Location = new System.Drawing.Point(44, 34);
            this.txtPedido.Mask = "999999999";
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Prench_obrigatorio = false;
            this.txtPedido.Size = new System.Drawing.Size(81, 27);
            this.txtPedido.TabIndex = 220;
            this.txtPedido.Valor = "A";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label21.Location = new System.Drawing.Point(51, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 13);
            this.label21.TabIndex = 219;
            this.label21.Text = "Pedido";
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom1.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.txtNumero);
            this.groupBoxCustom1.Controls.Add(this.btnLocContrato);
            this.groupBoxCustom1.Controls.Add(this.label1);
            this.groupBoxCustom1.Controls.Add(this.btnAvancarP);
            this.groupBoxCustom1.Controls.Add(this.btnVoltarP);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "";
            this.groupBoxCustom1.Location = new System.Drawing.Point(6, -3);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(134, 74);
            this.groupBoxCustom1.TabIndex = 1028;
            // 
            // txtNumero
            // 
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumero.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtNumero.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.txtNumero.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNumero.Location = new System.Drawing.Point(51, 33);
            this.txtNumero.Mask = "9999999";
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Prench_obrigatorio = false;
            this.txtNumero.Size = new System.Drawing.Size(60, 27);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Valor = "A";
            this.txtNumero.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtNumero_PreviewKeyDown);
            // 
            // btnLocContrato
            // 
            this.btnLocContrato.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocContrato.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocContrato.BackgroundImage")));
            this.btnLocContrato.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocContrato.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocContrato.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocContrato.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocContrato.CorHover = System.Drawing.Color.LightGreen;
            this.btnLocContrato.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocContrato.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocContrato.Degrade = true;
            this.btnLocContrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocContrato.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocContrato.ForeColor = System.Drawing.Color.White;
            this.btnLocContrato.Image = ((System.Drawing.Image)(resources.GetObject("btnLocContrato.Image")));
            this.btnLocContrato.Location = new System.Drawing.Point(7, 33);
            this.btnLocContrato.Name = "btnLocContrato";
            this.btnLocContrato.Size = new System.Drawing.Size(28, 27);
            this.btnLocContrato.TabIndex = 487;
            this.btnLocContrato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocContrato.UseVisualStyleBackColor = false;
            this.btnLocContrato.Click += new System.EventHandler(this.btnLocContrato_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(31, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Nº Contrato";
            // 
            // btnAvancarP
            // 
            this.btnAvancarP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvancarP.Enabled = false;
            this.btnAvancarP.Image = ((System.Drawing.Image)(resources.GetObject("btnAvancarP.Image")));
            this.btnAvancarP.Location = new System.Drawing.Point(111, 33);
            this.btnAvancarP.Name = "btnAvancarP";
            this.btnAvancarP.Size = new System.Drawing.Size(13, 27);
            this.btnAvancarP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAvancarP.TabIndex = 469;
            this.btnAvancarP.TabStop = false;
            this.btnAvancarP.Click += new System.EventHandler(this.btnAvancarP_Click);
            // 
            // btnVoltarP
            // 
            this.btnVoltarP.BackColor = System.Drawing.Color.Transparent;
            this.btnVoltarP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoltarP.Enabled = false;
            this.btnVoltarP.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltarP.Image")));
            this.btnVoltarP.Location = new System.Drawing.Point(38, 33);
            this.btnVoltarP.Name = "btnVoltarP";
            this.btnVoltarP.Size = new System.Drawing.Size(13, 27);
            this.btnVoltarP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnVoltarP.TabIndex = 468;
            this.btnVoltarP.TabStop = false;
            this.btnVoltarP.Click += new System.EventHandler(this.btnVoltarP_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundColor = System.Drawing.Color.White;
            this.panel2.BackgroundGradientColor = System.Drawing.Color.White;
            this.panel2.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.panel2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.panel2.BorderThickness = 1F;
            this.panel2.Controls.Add(this.cbModelo);
            this.panel2.Controls.Add(this.txtDescricao);
            this.panel2.Controls.Add(this.dtFinal);
            this.panel2.Controls.Add(this.dtEntrada);
            this.panel2.Controls.Add(this.lblSituacao);
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.label42);
            this.panel2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panel2.GroupImage = null;
            this.panel2.GroupTitle = "";
            this.panel2.Location = new System.Drawing.Point(74, 9);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.panel2.PaintGroupBox = false;
            this.panel2.RoundCorners = 1;
            this.panel2.ShadowColor = System.Drawing.Color.DarkGray;
            this.panel2.ShadowControl = false;
            this.panel2.ShadowThickness = 3;
            this.panel2.Size = new System.Drawing.Size(979, 58);
            this.panel2.TabIndex = 1030;
            // 
            // cbModelo
            // 
            this.cbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbModelo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cbModelo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbModelo.FormattingEnabled = true;
            this.cbModelo.Location = new System.Drawing.Point(555, 30);
            this.cbModelo.Name = "cbModelo";
            this.cbModelo.Size = new System.Drawing.Size(169, 21);
            this.cbModelo.TabIndex = 1023;
            // 
            // txtDescricao
            // 
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescricao.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtDescricao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDescricao.ForeColor = System.Drawing.Color.Navy;
            this.txtDescricao.Location = new System.Drawing.Point(272, 30);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Prench_obrigatorio = false;
            this.txtDescricao.Size = new System.Drawing.Size(277, 21);
            this.txtDescricao.TabIndex = 1023;
            this.txtDescricao.Valor = "A";
            // 
            // dtFinal
            // 
            this.dtFinal.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(172, 33);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(94, 18);
            this.dtFinal.TabIndex = 2;
            // 
            // dtEntrada
            // 
            this.dtEntrada.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.dtEntrada.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEntrada.Location = new System.Drawing.Point(72, 33);
            this.dtEntrada.Name = "dtEntrada";
            this.dtEntrada.Size = new System.Drawing.Size(94, 18);
            this.dtEntrada.TabIndex = 1;
            // 
            // lblSituacao
            // 
            this.lblSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSituacao.ForeColor = System.Drawing.Color.Green;
            this.lblSituacao.Location = new System.Drawing.Point(737, 33);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(111, 18);
            this.lblSituacao.TabIndex = 1023;
            this.lblSituacao.Text = "Em Andamento";
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label35.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label35.Location = new System.Drawing.Point(755, 14);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 13);
            this.label35.TabIndex = 210;
            this.label35.Text = "Situação:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Location = new System.Drawing.Point(569, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 13);
            this.label5.TabIndex = 1025;
            this.label5.Text = "Modelo do Contrato";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Location = new System.Drawing.Point(275, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 13);
            this.label4.TabIndex = 1024;
            this.label4.Text = "Descrição do Contrato";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label31.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label31.Location = new System.Drawing.Point(183, 14);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(73, 13);
            this.label31.TabIndex = 203;
            this.label31.Text = "Data Final";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label42.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label42.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label42.Location = new System.Drawing.Point(69, 14);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(97, 13);
            this.label42.TabIndex = 203;
            this.label42.Text = "Data Contrato";
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom4.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.label6);
            this.groupBoxCustom4.Controls.Add(this.label3);
            this.groupBoxCustom4.Controls.Add(this.lblVendedor);
            this.groupBoxCustom4.Controls.Add(this.label46);
            this.groupBoxCustom4.Controls.Add(this.lblCPFVendedor);
            this.groupBoxCustom4.Controls.Add(this.label10);
            this.groupBoxCustom4.Controls.Add(this.lblCliente);
            this.groupBoxCustom4.Controls.Add(this.lblCPFCliente);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "";
            this.groupBoxCustom4.Location = new System.Drawing.Point(44, 39);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 1;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new System.Drawing.Size(1021, 79);
            this.groupBoxCustom4.TabIndex = 1031;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Location = new System.Drawing.Point(692, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Vendedor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Location = new System.Drawing.Point(173, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Dados do Cliente";
            // 
            // lblVendedor
            // 
            this.lblVendedor.BackColor = System.Drawing.Color.Transparent;
            this.lblVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblVendedor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVendedor.Location = new System.Drawing.Point(692, 58);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(317, 13);
            this.lblVendedor.TabIndex = 160;
            this.lblVendedor.Text = "NOME DO Vendedor";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label46.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label46.Location = new System.Drawing.Point(13, 37);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 13);
            this.label46.TabIndex = 228;
            this.label46.Text = "CPF/CNPJ";
            // 
            // lblCPFVendedor
            // 
            this.lblCPFVendedor.BackColor = System.Drawing.Color.Transparent;
            this.lblCPFVendedor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCPFVendedor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCPFVendedor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCPFVendedor.Location = new System.Drawing.Point(532, 58);
            this.lblCPFVendedor.Name = "lblCPFVendedor";
            this.lblCPFVendedor.Size = new System.Drawing.Size(146, 13);
            this.lblCPFVendedor.TabIndex = 162;
            this.lblCPFVendedor.Text = "99.999.999/9999-99";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(532, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 228;
            this.label10.Text = "CPF/CNPJ";
            // 
            // lblCliente
            // 
            this.lblCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCliente.Location = new System.Drawing.Point(173, 58);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(336, 13);
            this.lblCliente.TabIndex = 160;
            this.lblCliente.Text = "NOME DO CLIENTE";
            // 
            // lblCPFCliente
            // 
            this.lblCPFCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblCPFCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCPFCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCPFCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCPFCliente.Location = new System.Drawing.Point(13, 58);
            this.lblCPFCliente.Name = "lblCPFCliente";
            this.lblCPFCliente.Size = new System.Drawing.Size(146, 13);
            this.lblCPFCliente.TabIndex = 162;
            this.lblCPFCliente.Text = "99.999.999/9999-99";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnNovoContrato);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.lblQtde);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.lblTotal);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 571);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1089, 49);
            this.panel6.TabIndex = 1027;
            // 
            // btnNovoContrato
            // 
            this.btnNovoContrato.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnNovoContrato.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNovoContrato.BackgroundImage")));
            this.btnNovoContrato.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNovoContrato.CorClique = System.Drawing.Color.LightYellow;
            this.btnNovoContrato.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnNovoContrato.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnNovoContrato.CorHover = System.Drawing.Color.LightGreen;
            this.btnNovoContrato.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnNovoContrato.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnNovoContrato.Degrade = true;
            this.btnNovoContrato.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNovoContrato.FlatAppearance.BorderSize = 0;
            this.btnNovoContrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNovoContrato.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnNovoContrato.ForeColor = System.Drawing.Color.White;
            this.btnNovoContrato.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoContrato.Image")));
            this.btnNovoContrato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovoContrato.Location = new System.Drawing.Point(9, 7);
            this.btnNovoContrato.Name = "btnNovoContrato";
            this.btnNovoContrato.Size = new System.Drawing.Size(125, 26);
            this.btnNovoContrato.TabIndex = 460;
            this.btnNovoContrato.Text = "Novo Contrato";
            this.btnNovoContrato.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNovoContrato.UseVisualStyleBackColor = false;
            this.btnNovoContrato.Click += new System.EventHandler(this.btnNovoContrato_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(820, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 21);
            this.label8.TabIndex = 215;
            this.label8.Text = "Qtde. Itens";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtde
            // 
            this.lblQtde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtde.BackColor = System.Drawing.Color.Transparent;
            this.lblQtde.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblQtde.ForeColor = System.Drawing.Color.Green;
            this.lblQtde.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQtde.Location = new System.Drawing.Point(820, 28);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(126, 21);
            this.lblQtde.TabIndex = 216;
            this.lblQtde.Text = "0,00";
            this.lblQtde.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(963, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Green;
            this.lblTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotal.Location = new System.Drawing.Point(960, 28);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(126, 21);
            this.lblTotal.TabIndex = 214;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grid31.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemDataGridViewTextBoxColumn,
            this.codigoDataGridViewTextBoxColumn,
            this.produtoDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.unitarioDataGridViewTextBoxColumn,
            this.cfoDataGridViewTextBoxColumn});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataSource = this.bsItens;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle10;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(3, 251);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(1086, 302);
            this.grid31.TabIndex = 1026;
            this.grid31.texto_maiusculo = true;
            // 
            // itemDataGridViewTextBoxColumn
            // 
            this.itemDataGridViewTextBoxColumn.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn.HeaderText = "Item";
            this.itemDataGridViewTextBoxColumn.Name = "itemDataGridViewTextBoxColumn";
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            // 
            // produtoDataGridViewTextBoxColumn
            // 
            this.produtoDataGridViewTextBoxColumn.DataPropertyName = "produto";
            this.produtoDataGridViewTextBoxColumn.FillWeight = 200F;
            this.produtoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDataGridViewTextBoxColumn.Name = "produtoDataGridViewTextBoxColumn";
            // 
            // quantidadeDataGridViewTextBoxColumn
            // 
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "quantidade";
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.quantidadeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "Qtde";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "unidade";
            this.unidadeDataGridViewTextBoxColumn.FillWeight = 50F;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "Unid.";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            // 
            // unitarioDataGridViewTextBoxColumn
            // 
            this.unitarioDataGridViewTextBoxColumn.DataPropertyName = "unitario";
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.unitarioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.unitarioDataGridViewTextBoxColumn.HeaderText = "Unitário";
            this.unitarioDataGridViewTextBoxColumn.Name = "unitarioDataGridViewTextBoxColumn";
            // 
            // cfoDataGridViewTextBoxColumn
            // 
            this.cfoDataGridViewTextBoxColumn.DataPropertyName = "cfo";
            this.cfoDataGridViewTextBoxColumn.HeaderText = "CFO";
            this.cfoDataGridViewTextBoxColumn.Name = "cfoDataGridViewTextBoxColumn";
            // 
            // bsItens
            // 
            this.bsItens.DataMember = "pedido_item";
            this.bsItens.DataSource = this.dts4;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.label7);
            this.panel4.Location = new System.Drawing.Point(3, 223);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1086, 22);
            this.panel4.TabIndex = 1025;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(3, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(147, 13);
            this.label7.TabIndex = 229;
            this.label7.Text = "ITENS PARA LOCAÇÃO";
            // 
            // groupBoxCustom5
            // 
            this.groupBoxCustom5.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom5.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom5.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom5.BorderThickness = 1F;
            this.groupBoxCustom5.Controls.Add(this.rbCompras);
            this.groupBoxCustom5.Controls.Add(this.rbLocacao);
            this.groupBoxCustom5.Controls.Add(this.rbVendas);
            this.groupBoxCustom5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom5.GroupImage = null;
            this.groupBoxCustom5.GroupTitle = "";
            this.groupBoxCustom5.Location = new System.Drawing.Point(447, 113);
            this.groupBoxCustom5.Name = "groupBoxCustom5";
            this.groupBoxCustom5.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom5.PaintGroupBox = false;
            this.groupBoxCustom5.RoundCorners = 1;
            this.groupBoxCustom5.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom5.ShadowControl = false;
            this.groupBoxCustom5.ShadowThickness = 3;
            this.groupBoxCustom5.Size = new System.Drawing.Size(299, 34);
            this.groupBoxCustom5.TabIndex = 1032;
            // 
            // rbCompras
            // 
            this.rbCompras.AutoSize = true;
            this.rbCompras.BackColor = System.Drawing.Color.Transparent;
            this.rbCompras.Enabled = false;
            this.rbCompras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbCompras.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCompras.Location = new System.Drawing.Point(206, 12);
            this.rbCompras.Name = "rbCompras";
            this.rbCompras.Size = new System.Drawing.Size(82, 17);
            this.rbCompras.TabIndex = 477;
            this.rbCompras.Text = "Compras";
            this.rbCompras.UseVisualStyleBackColor = false;
            // 
            // rbLocacao
            // 
            this.rbLocacao.AutoSize = true;
            this.rbLocacao.BackColor = System.Drawing.Color.Transparent;
            this.rbLocacao.Checked = true;
            this.rbLocacao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbLocacao.ForeColor = System.Drawing.Color.Maroon;
            this.rbLocacao.Location = new System.Drawing.Point(10, 12);
            this.rbLocacao.Name = "rbLocacao";
            this.rbLocacao.Size = new System.Drawing.Size(78, 17);
            this.rbLocacao.TabIndex = 475;
            this.rbLocacao.TabStop = true;
            this.rbLocacao.Text = "Locação";
            this.rbLocacao.UseVisualStyleBackColor = false;
            // 
            // rbVendas
            // 
            this.rbVendas.AutoSize = true;
            this.rbVendas.BackColor = System.Drawing.Color.Transparent;
            this.rbVendas.Enabled = false;
            this.rbVendas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.rbVendas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbVendas.Location = new System.Drawing.Point(113, 12);
            this.rbVendas.Name = "rbVendas";
            this.rbVendas.Size = new System.Drawing.Size(72, 17);
            this.rbVendas.TabIndex = 476;
            this.rbVendas.Text = "Vendas";
            this.rbVendas.UseVisualStyleBackColor = false;
            // 
            // tabPedidos
            // 
            this.tabPedidos.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPedidos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPedidos.Controls.Add(this.pnFaturamento);
            this.tabPedidos.Controls.Add(this.splitter1);
            this.tabPedidos.Controls.Add(this.pnItensPedidoVinc);
            this.tabPedidos.Controls.Add(this.gridPedidos);
            this.tabPedidos.Controls.Add(this.painelGradiente3);
            this.tabPedidos.ImageIndex = 1;
            this.tabPedidos.Location = new System.Drawing.Point(4, 25);
            this.tabPedidos.Name = "tabPedidos";
            this.tabPedidos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPedidos.Size = new System.Drawing.Size(1095, 623);
            this.tabPedidos.TabIndex = 1;
            this.tabPedidos.Text = "Pedidos";
            // 
            // pnFaturamento
            // 
            this.pnFaturamento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFaturamento.Controls.Add(this.gridFaturamento);
            this.pnFaturamento.Controls.Add(this.painelGradiente4);
            this.pnFaturamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFaturamento.Location = new System.Drawing.Point(614, 151);
            this.pnFaturamento.Name = "pnFaturamento";
            this.pnFaturamento.Size = new System.Drawing.Size(476, 467);
            this.pnFaturamento.TabIndex = 1034;
            // 
            // gridFaturamento
            // 
            this.gridFaturamento.AllowUserToAddRows = false;
            this.gridFaturamento.AllowUserToDeleteRows = false;
            this.gridFaturamento.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFaturamento.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.gridFaturamento.AutoGenerateColumns = false;
            this.gridFaturamento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFaturamento.BackgroundColor = System.Drawing.Color.White;
            this.gridFaturamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFaturamento.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFaturamento.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFaturamento.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFaturamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.gridFaturamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFaturamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parcelaDataGridViewTextBoxColumn,
            this.tituloDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.gridFaturamento.colunas_decimais = null;
            this.gridFaturamento.colunas_numerico = null;
            this.gridFaturamento.DataSource = this.bsCaixa;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFaturamento.DefaultCellStyle = dataGridViewCellStyle29;
            this.gridFaturamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFaturamento.EnableHeadersVisualStyles = false;
            this.gridFaturamento.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFaturamento.Location = new System.Drawing.Point(0, 21);
            this.gridFaturamento.Name = "gridFaturamento";
            this.gridFaturamento.ReadOnly = true;
            this.gridFaturamento.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFaturamento.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFaturamento.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.gridFaturamento.RowHeadersWidth = 23;
            this.gridFaturamento.Size = new System.Drawing.Size(474, 444);
            this.gridFaturamento.TabIndex = 1032;
            this.gridFaturamento.texto_maiusculo = true;
            // 
            // parcelaDataGridViewTextBoxColumn
            // 
            this.parcelaDataGridViewTextBoxColumn.DataPropertyName = "parcela";
            this.parcelaDataGridViewTextBoxColumn.HeaderText = "Parcela";
            this.parcelaDataGridViewTextBoxColumn.Name = "parcelaDataGridViewTextBoxColumn";
            this.parcelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tituloDataGridViewTextBoxColumn
            // 
            this.tituloDataGridViewTextBoxColumn.DataPropertyName = "titulo";
            this.tituloDataGridViewTextBoxColumn.FillWeight = 70F;
            this.tituloDataGridViewTextBoxColumn.HeaderText = "Título";
            this.tituloDataGridViewTextBoxColumn.Name = "tituloDataGridViewTextBoxColumn";
            this.tituloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = "0";
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle32;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsCaixa
            // 
            this.bsCaixa.DataMember = "caixa_movimento";
            this.bsCaixa.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // painelGradiente4
            // 
            this.painelGradiente4.BackColor = System.Drawing.Color.DodgerBlue;
            this.painelGradiente4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente4.BackgroundImage")));
            this.painelGradiente4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente4.Controls.Add(this.btnLancamento);
            this.painelGradiente4.Controls.Add(this.label12);
            this.painelGradiente4.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente4.CorInicio = System.Drawing.Color.DodgerBlue;
            this.painelGradiente4.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente4.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente4.Name = "painelGradiente4";
            this.painelGradiente4.Size = new System.Drawing.Size(474, 21);
            this.painelGradiente4.TabIndex = 1029;
            // 
            // btnLancamento
            // 
            this.btnLancamento.BackColor = System.Drawing.Color.White;
            this.btnLancamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLancamento.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnLancamento.Location = new System.Drawing.Point(438, -1);
            this.btnLancamento.Name = "btnLancamento";
            this.btnLancamento.Size = new System.Drawing.Size(38, 23);
            this.btnLancamento.TabIndex = 22;
            this.btnLancamento.Text = "+";
            this.btnLancamento.UseVisualStyleBackColor = false;
            this.btnLancamento.Click += new System.EventHandler(this.btnLancamento_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(12, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(159, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "Faturamento do Pedido";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(604, 151);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(10, 467);
            this.splitter1.TabIndex = 1033;
            this.splitter1.TabStop = false;
            // 
            // pnItensPedidoVinc
            // 
            this.pnItensPedidoVinc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnItensPedidoVinc.Controls.Add(this.gridPI);
            this.pnItensPedidoVinc.Controls.Add(this.painelGradiente2);
            this.pnItensPedidoVinc.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnItensPedidoVinc.Location = new System.Drawing.Point(3, 151);
            this.pnItensPedidoVinc.Name = "pnItensPedidoVinc";
            this.pnItensPedidoVinc.Size = new System.Drawing.Size(601, 467);
            this.pnItensPedidoVinc.TabIndex = 1031;
            // 
            // gridPI
            // 
            this.gridPI.AllowUserToAddRows = false;
            this.gridPI.AllowUserToDeleteRows = false;
            this.gridPI.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.AliceBlue;
            this.gridPI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle33;
            this.gridPI.AutoGenerateColumns = false;
            this.gridPI.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPI.BackgroundColor = System.Drawing.Color.White;
            this.gridPI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPI.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridPI.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridPI.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.gridPI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemDataGridViewTextBoxColumn1,
            this.codigoDataGridViewTextBoxColumn1,
            this.produtoDataGridViewTextBoxColumn1,
            this.quantidadeDataGridViewTextBoxColumn1,
            this.unidade,
            this.unitarioDataGridViewTextBoxColumn1,
            this.cfoDataGridViewTextBoxColumn1});
            this.gridPI.colunas_decimais = null;
            this.gridPI.colunas_numerico = null;
            this.gridPI.DataSource = this.bsPedidoItem;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle35.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPI.DefaultCellStyle = dataGridViewCellStyle35;
            this.gridPI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPI.EnableHeadersVisualStyles = false;
            this.gridPI.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridPI.Location = new System.Drawing.Point(0, 21);
            this.gridPI.Name = "gridPI";
            this.gridPI.ReadOnly = true;
            this.gridPI.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridPI.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle36.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPI.RowHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.gridPI.RowHeadersWidth = 23;
            this.gridPI.Size = new System.Drawing.Size(599, 444);
            this.gridPI.TabIndex = 1030;
            this.gridPI.texto_maiusculo = true;
            // 
            // itemDataGridViewTextBoxColumn1
            // 
            this.itemDataGridViewTextBoxColumn1.DataPropertyName = "item";
            this.itemDataGridViewTextBoxColumn1.FillWeight = 50F;
            this.itemDataGridViewTextBoxColumn1.HeaderText = "Item";
            this.itemDataGridViewTextBoxColumn1.Name = "itemDataGridViewTextBoxColumn1";
            this.itemDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // codigoDataGridViewTextBoxColumn1
            // 
            this.codigoDataGridViewTextBoxColumn1.DataPropertyName = "codigo";
            this.codigoDataGridViewTextBoxColumn1.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn1.Name = "codigoDataGridViewTextBoxColumn1";
            this.codigoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // produtoDataGridViewTextBoxColumn1
            // 
            this.produtoDataGridViewTextBoxColumn1.DataPropertyName = "produto";
            this.produtoDataGridViewTextBoxColumn1.FillWeight = 200F;
            this.produtoDataGridViewTextBoxColumn1.HeaderText = "Produto";
            this.produtoDataGridViewTextBoxColumn1.Name = "produtoDataGridViewTextBoxColumn1";
            this.produtoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // quantidadeDataGridViewTextBoxColumn1
            // 
            this.quantidadeDataGridViewTextBoxColumn1.DataPropertyName = "quantidade";
            dataGridViewCellStyle37.Format = "N2";
            dataGridViewCellStyle37.NullValue = "0";
            this.quantidadeDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle37;
            this.quantidadeDataGridViewTextBoxColumn1.HeaderText = "Qtde";
            this.quantidadeDataGridViewTextBoxColumn1.Name = "quantidadeDataGridViewTextBoxColumn1";
            this.quantidadeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // unidade
            // 
            this.unidade.DataPropertyName = "unidade";
            this.unidade.FillWeight = 50F;
            this.unidade.HeaderText = "Unid.";
            this.unidade.Name = "unidade";
            this.unidade.ReadOnly = true;
            // 
            // unitarioDataGridViewTextBoxColumn1
            // 
            this.unitarioDataGridViewTextBoxColumn1.DataPropertyName = "unitario";
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = "0";
            this.unitarioDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle38;
            this.unitarioDataGridViewTextBoxColumn1.HeaderText = "Unitário";
            this.unitarioDataGridViewTextBoxColumn1.Name = "unitarioDataGridViewTextBoxColumn1";
            this.unitarioDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // cfoDataGridViewTextBoxColumn1
            // 
            this.cfoDataGridViewTextBoxColumn1.DataPropertyName = "cfo";
            this.cfoDataGridViewTextBoxColumn1.FillWeight = 60F;
            this.cfoDataGridViewTextBoxColumn1.HeaderText = "CFO";
            this.cfoDataGridViewTextBoxColumn1.Name = "cfoDataGridViewTextBoxColumn1";
            this.cfoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bsPedidoItem
            // 
            this.bsPedidoItem.DataMember = "pedido_item";
            this.bsPedidoItem.DataSource = this.dtsPedidos;
            // 
            // dtsPedidos
            // 
            this.dtsPedidos.DataSetName = "dtsPedidos";
            this.dtsPedidos.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // painelGradiente2
            // 
            this.painelGradiente2.BackColor = System.Drawing.Color.DodgerBlue;
            this.painelGradiente2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente2.BackgroundImage")));
            this.painelGradiente2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente2.Controls.Add(this.label11);
            this.painelGradiente2.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente2.CorInicio = System.Drawing.Color.DodgerBlue;
            this.painelGradiente2.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente2.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente2.Name = "painelGradiente2";
            this.painelGradiente2.Size = new System.Drawing.Size(599, 21);
            this.painelGradiente2.TabIndex = 1029;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(12, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(109, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Itens do Pedido";
            // 
            // gridPedidos
            // 
            this.gridPedidos.AllowUserToAddRows = false;
            this.gridPedidos.AllowUserToDeleteRows = false;
            this.gridPedidos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.AliceBlue;
            this.gridPedidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle39;
            this.gridPedidos.AutoGenerateColumns = false;
            this.gridPedidos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPedidos.BackgroundColor = System.Drawing.Color.White;
            this.gridPedidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPedidos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridPedidos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle40.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPedidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.gridPedidos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPedidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.emissaoDataGridViewTextBoxColumn,
            this.colPedidoVinc,
            this.Column2,
            this.Column1,
            this.colMod});
            this.gridPedidos.colunas_decimais = null;
            this.gridPedidos.colunas_numerico = null;
            this.gridPedidos.DataSource = this.bsPedidos;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle41.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPedidos.DefaultCellStyle = dataGridViewCellStyle41;
            this.gridPedidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridPedidos.EnableHeadersVisualStyles = false;
            this.gridPedidos.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.Location = new System.Drawing.Point(3, 24);
            this.gridPedidos.Name = "gridPedidos";
            this.gridPedidos.ReadOnly = true;
            this.gridPedidos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridPedidos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle42.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPedidos.RowHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.gridPedidos.RowHeadersWidth = 23;
            this.gridPedidos.Size = new System.Drawing.Size(1087, 127);
            this.gridPedidos.TabIndex = 1029;
            this.gridPedidos.texto_maiusculo = true;
            this.gridPedidos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPedidos_CellClick);
            this.gridPedidos.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPedidos_ColumnHeaderMouseClick);
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "emissao";
            this.emissaoDataGridViewTextBoxColumn.FillWeight = 60F;
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // colPedidoVinc
            // 
            this.colPedidoVinc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPedidoVinc.DataPropertyName = "pedido";
            this.colPedidoVinc.FillWeight = 50F;
            this.colPedidoVinc.HeaderText = "Pedido";
            this.colPedidoVinc.Name = "colPedidoVinc";
            this.colPedidoVinc.ReadOnly = true;
            this.colPedidoVinc.Width = 60;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "nota";
            this.Column2.FillWeight = 50F;
            this.Column2.HeaderText = "Nota";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "cliente";
            this.Column1.FillWeight = 150F;
            this.Column1.HeaderText = "Cliente";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // colMod
            // 
            this.colMod.DataPropertyName = "modelo_nota";
            this.colMod.HeaderText = "Modelo";
            this.colMod.Name = "colMod";
            this.colMod.ReadOnly = true;
            // 
            // bsPedidos
            // 
            this.bsPedidos.DataMember = "pedido";
            this.bsPedidos.DataSource = this.dtsPedidos;
            // 
            // painelGradiente3
            // 
            this.painelGradiente3.BackColor = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente3.BackgroundImage")));
            this.painelGradiente3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente3.Controls.Add(this.label44);
            this.painelGradiente3.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.CorInicio = System.Drawing.Color.DodgerBlue;
            this.painelGradiente3.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente3.Location = new System.Drawing.Point(3, 3);
            this.painelGradiente3.Name = "painelGradiente3";
            this.painelGradiente3.Size = new System.Drawing.Size(1087, 21);
            this.painelGradiente3.TabIndex = 1028;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(12, 4);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(212, 13);
            this.label44.TabIndex = 21;
            this.label44.Text = "Pedidos vinculados ao Contrato";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "settings_32.png");
            this.imageList1.Images.SetKeyName(1, "005_Task_24x24_72.png");
            // 
            // tabPedido
            // 
            this.tabPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPedido.Controls.Add(this.tabPageOrdem);
            this.tabPedido.Controls.Add(this.tabPedidos);
            this.tabPedido.Controls.Add(this.tabServico);
            this.tabPedido.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tabPedido.Location = new System.Drawing.Point(8, 44);
            this.tabPedido.myBackColor = System.Drawing.Color.White;
            this.tabPedido.Name = "tabPedido";
            this.tabPedido.SelectedIndex = 0;
            this.tabPedido.Size = new System.Drawing.Size(1103, 652);
            this.tabPedido.TabIndex = 475;
            this.tabPedido.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabPedido_Selected);
            this.tabPedido.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabPedido_Deselected);
            // 
            // tabServico
            // 
            this.tabServico.Controls.Add(this.btnNovoContratoServico);
            this.tabServico.Controls.Add(this.label26);
            this.tabServico.Controls.Add(this.lblTotalPago);
            this.tabServico.Controls.Add(this.label25);
            this.tabServico.Controls.Add(this.lblTotalLancado);
            this.tabServico.Controls.Add(this.btnSalvarContratoServico);
            this.tabServico.Controls.Add(this.btnFinalizarContratoServico);
            this.tabServico.Controls.Add(this.label24);
            this.tabServico.Controls.Add(this.lblTotalServicos);
            this.tabServico.Controls.Add(this.btnFinanceiroServico);
            this.tabServico.Controls.Add(this.btnNovoServico);
            this.tabServico.Controls.Add(this.gridFinanceiroServico);
            this.tabServico.Controls.Add(this.panel3);
            this.tabServico.Controls.Add(this.gridItensServico);
            this.tabServico.Controls.Add(this.panel1);
            this.tabServico.Controls.Add(this.groupBoxCustom3);
            this.tabServico.Controls.Add(this.groupBoxCustom6);
            this.tabServico.Controls.Add(this.groupBoxCustom7);
            this.tabServico.Controls.Add(this.groupBoxCustom8);
            this.tabServico.Location = new System.Drawing.Point(4, 25);
            this.tabServico.Name = "tabServico";
            this.tabServico.Padding = new System.Windows.Forms.Padding(3);
            this.tabServico.Size = new System.Drawing.Size(1095, 623);
            this.tabServico.TabIndex = 2;
            this.tabServico.Text = "Serviços";
            this.tabServico.UseVisualStyleBackColor = true;
            // 
            // btnNovoContratoServico
            // 
            this.btnNovoContratoServico.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnNovoContratoServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNovoContratoServico.BackgroundImage")));
            this.btnNovoContratoServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNovoContratoServico.CorClique = System.Drawing.Color.LightYellow;
            this.btnNovoContratoServico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnNovoContratoServico.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnNovoContratoServico.CorHover = System.Drawing.Color.LightGreen;
            this.btnNovoContratoServico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnNovoContratoServico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnNovoContratoServico.Degrade = true;
            this.btnNovoContratoServico.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNovoContratoServico.FlatAppearance.BorderSize = 0;
            this.btnNovoContratoServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNovoContratoServico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnNovoContratoServico.ForeColor = System.Drawing.Color.White;
            this.btnNovoContratoServico.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoContratoServico.Image")));
            this.btnNovoContratoServico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovoContratoServico.Location = new System.Drawing.Point(6, 566);
            this.btnNovoContratoServico.Name = "btnNovoContratoServico";
            this.btnNovoContratoServico.Size = new System.Drawing.Size(125, 26);
            this.btnNovoContratoServico.TabIndex = 1050;
            this.btnNovoContratoServico.Text = "Novo Contrato";
            this.btnNovoContratoServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNovoContratoServico.UseVisualStyleBackColor = false;
            this.btnNovoContratoServico.Click += new System.EventHandler(this.btnNovoContratoServico_Click);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label26.Location = new System.Drawing.Point(615, 498);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(126, 21);
            this.label26.TabIndex = 1048;
            this.label26.Text = "Total Pago";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPago
            // 
            this.lblTotalPago.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPago.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalPago.ForeColor = System.Drawing.Color.Green;
            this.lblTotalPago.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalPago.Location = new System.Drawing.Point(609, 519);
            this.lblTotalPago.Name = "lblTotalPago";
            this.lblTotalPago.Size = new System.Drawing.Size(126, 21);
            this.lblTotalPago.TabIndex = 1049;
            this.lblTotalPago.Text = "0,00";
            this.lblTotalPago.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label25.Location = new System.Drawing.Point(955, 498);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(126, 21);
            this.label25.TabIndex = 1046;
            this.label25.Text = "Total Lançado";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalLancado
            // 
            this.lblTotalLancado.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalLancado.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalLancado.ForeColor = System.Drawing.Color.Green;
            this.lblTotalLancado.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalLancado.Location = new System.Drawing.Point(953, 519);
            this.lblTotalLancado.Name = "lblTotalLancado";
            this.lblTotalLancado.Size = new System.Drawing.Size(126, 21);
            this.lblTotalLancado.TabIndex = 1047;
            this.lblTotalLancado.Text = "0,00";
            this.lblTotalLancado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSalvarContratoServico
            // 
            this.btnSalvarContratoServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvarContratoServico.BackgroundImage")));
            this.btnSalvarContratoServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvarContratoServico.CorClique = System.Drawing.Color.Gold;
            this.btnSalvarContratoServico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvarContratoServico.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvarContratoServico.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSalvarContratoServico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvarContratoServico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvarContratoServico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvarContratoServico.Degrade = true;
            this.btnSalvarContratoServico.Enabled = false;
            this.btnSalvarContratoServico.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSalvarContratoServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarContratoServico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSalvarContratoServico.ForeColor = System.Drawing.Color.White;
            this.btnSalvarContratoServico.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarContratoServico.Image")));
            this.btnSalvarContratoServico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvarContratoServico.Location = new System.Drawing.Point(137, 566);
            this.btnSalvarContratoServico.Name = "btnSalvarContratoServico";
            this.btnSalvarContratoServico.Size = new System.Drawing.Size(147, 27);
            this.btnSalvarContratoServico.TabIndex = 1045;
            this.btnSalvarContratoServico.Text = "Salvar Contrato";
            this.btnSalvarContratoServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvarContratoServico.UseVisualStyleBackColor = true;
            this.btnSalvarContratoServico.Click += new System.EventHandler(this.btnSalvarContratoServico_Click);
            // 
            // btnFinalizarContratoServico
            // 
            this.btnFinalizarContratoServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFinalizarContratoServico.BackgroundImage")));
            this.btnFinalizarContratoServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinalizarContratoServico.CorClique = System.Drawing.Color.Gold;
            this.btnFinalizarContratoServico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFinalizarContratoServico.CorFocus = System.Drawing.Color.Bisque;
            this.btnFinalizarContratoServico.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnFinalizarContratoServico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFinalizarContratoServico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFinalizarContratoServico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinalizarContratoServico.Degrade = true;
            this.btnFinalizarContratoServico.Enabled = false;
            this.btnFinalizarContratoServico.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFinalizarContratoServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinalizarContratoServico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFinalizarContratoServico.ForeColor = System.Drawing.Color.White;
            this.btnFinalizarContratoServico.Image = ((System.Drawing.Image)(resources.GetObject("btnFinalizarContratoServico.Image")));
            this.btnFinalizarContratoServico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinalizarContratoServico.Location = new System.Drawing.Point(290, 566);
            this.btnFinalizarContratoServico.Name = "btnFinalizarContratoServico";
            this.btnFinalizarContratoServico.Size = new System.Drawing.Size(147, 27);
            this.btnFinalizarContratoServico.TabIndex = 1044;
            this.btnFinalizarContratoServico.Text = "Finalizar Contrato";
            this.btnFinalizarContratoServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFinalizarContratoServico.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label24.Location = new System.Drawing.Point(470, 498);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(126, 21);
            this.label24.TabIndex = 1042;
            this.label24.Text = "Total Itens";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalServicos
            // 
            this.lblTotalServicos.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalServicos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalServicos.ForeColor = System.Drawing.Color.Green;
            this.lblTotalServicos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalServicos.Location = new System.Drawing.Point(470, 519);
            this.lblTotalServicos.Name = "lblTotalServicos";
            this.lblTotalServicos.Size = new System.Drawing.Size(126, 21);
            this.lblTotalServicos.TabIndex = 1043;
            this.lblTotalServicos.Text = "0,00";
            this.lblTotalServicos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFinanceiroServico
            // 
            this.btnFinanceiroServico.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnFinanceiroServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroServico.BackgroundImage")));
            this.btnFinanceiroServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinanceiroServico.CorClique = System.Drawing.Color.LightYellow;
            this.btnFinanceiroServico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFinanceiroServico.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnFinanceiroServico.CorHover = System.Drawing.Color.LightGreen;
            this.btnFinanceiroServico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFinanceiroServico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFinanceiroServico.Degrade = true;
            this.btnFinanceiroServico.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFinanceiroServico.FlatAppearance.BorderSize = 0;
            this.btnFinanceiroServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinanceiroServico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFinanceiroServico.ForeColor = System.Drawing.Color.White;
            this.btnFinanceiroServico.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceiroServico.Image")));
            this.btnFinanceiroServico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinanceiroServico.Location = new System.Drawing.Point(956, 141);
            this.btnFinanceiroServico.Name = "btnFinanceiroServico";
            this.btnFinanceiroServico.Size = new System.Drawing.Size(125, 26);
            this.btnFinanceiroServico.TabIndex = 1041;
            this.btnFinanceiroServico.Text = "Novo Financeiro";
            this.btnFinanceiroServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFinanceiroServico.UseVisualStyleBackColor = false;
            this.btnFinanceiroServico.Click += new System.EventHandler(this.btnFinanceiroServico_Click);
            // 
            // btnNovoServico
            // 
            this.btnNovoServico.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnNovoServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNovoServico.BackgroundImage")));
            this.btnNovoServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNovoServico.CorClique = System.Drawing.Color.LightYellow;
            this.btnNovoServico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnNovoServico.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnNovoServico.CorHover = System.Drawing.Color.LightGreen;
            this.btnNovoServico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnNovoServico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnNovoServico.Degrade = true;
            this.btnNovoServico.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNovoServico.FlatAppearance.BorderSize = 0;
            this.btnNovoServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNovoServico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnNovoServico.ForeColor = System.Drawing.Color.White;
            this.btnNovoServico.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoServico.Image")));
            this.btnNovoServico.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovoServico.Location = new System.Drawing.Point(473, 141);
            this.btnNovoServico.Name = "btnNovoServico";
            this.btnNovoServico.Size = new System.Drawing.Size(125, 26);
            this.btnNovoServico.TabIndex = 1040;
            this.btnNovoServico.Text = "Novo Serviço";
            this.btnNovoServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNovoServico.UseVisualStyleBackColor = false;
            this.btnNovoServico.Click += new System.EventHandler(this.btnNovoServico_Click);
            // 
            // gridFinanceiroServico
            // 
            this.gridFinanceiroServico.AllowUserToAddRows = false;
            this.gridFinanceiroServico.AllowUserToDeleteRows = false;
            this.gridFinanceiroServico.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.AliceBlue;
            this.gridFinanceiroServico.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle43;
            this.gridFinanceiroServico.AutoGenerateColumns = false;
            this.gridFinanceiroServico.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFinanceiroServico.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridFinanceiroServico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFinanceiroServico.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridFinanceiroServico.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiroServico.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle44.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFinanceiroServico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.gridFinanceiroServico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFinanceiroServico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parcelaDataGridViewTextBoxColumn1,
            this.formadescricaoDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn1,
            this.valorDataGridViewTextBoxColumn1,
            this.formaDataGridViewTextBoxColumn});
            this.gridFinanceiroServico.colunas_decimais = null;
            this.gridFinanceiroServico.colunas_numerico = null;
            this.gridFinanceiroServico.DataSource = this.bsItensFinanceiro;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle45.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFinanceiroServico.DefaultCellStyle = dataGridViewCellStyle45;
            this.gridFinanceiroServico.EnableHeadersVisualStyles = false;
            this.gridFinanceiroServico.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiroServico.Location = new System.Drawing.Point(612, 203);
            this.gridFinanceiroServico.Name = "gridFinanceiroServico";
            this.gridFinanceiroServico.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridFinanceiroServico.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFinanceiroServico.RowHeadersDefaultCellStyle = dataGridViewCellStyle46;
            this.gridFinanceiroServico.RowHeadersWidth = 23;
            this.gridFinanceiroServico.Size = new System.Drawing.Size(469, 292);
            this.gridFinanceiroServico.TabIndex = 1039;
            this.gridFinanceiroServico.texto_maiusculo = true;
            // 
            // parcelaDataGridViewTextBoxColumn1
            // 
            this.parcelaDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.parcelaDataGridViewTextBoxColumn1.DataPropertyName = "parcela";
            this.parcelaDataGridViewTextBoxColumn1.FillWeight = 50F;
            this.parcelaDataGridViewTextBoxColumn1.HeaderText = "Parcela";
            this.parcelaDataGridViewTextBoxColumn1.Name = "parcelaDataGridViewTextBoxColumn1";
            this.parcelaDataGridViewTextBoxColumn1.Width = 112;
            // 
            // formadescricaoDataGridViewTextBoxColumn
            // 
            this.formadescricaoDataGridViewTextBoxColumn.DataPropertyName = "forma_descricao";
            this.formadescricaoDataGridViewTextBoxColumn.HeaderText = "Forma";
            this.formadescricaoDataGridViewTextBoxColumn.Name = "formadescricaoDataGridViewTextBoxColumn";
            // 
            // vencimentoDataGridViewTextBoxColumn1
            // 
            this.vencimentoDataGridViewTextBoxColumn1.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn1.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn1.Name = "vencimentoDataGridViewTextBoxColumn1";
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            this.valorDataGridViewTextBoxColumn1.DataPropertyName = "valor";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N2";
            dataGridViewCellStyle47.NullValue = null;
            this.valorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle47;
            this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            // 
            // formaDataGridViewTextBoxColumn
            // 
            this.formaDataGridViewTextBoxColumn.DataPropertyName = "forma";
            this.formaDataGridViewTextBoxColumn.HeaderText = "forma";
            this.formaDataGridViewTextBoxColumn.Name = "formaDataGridViewTextBoxColumn";
            this.formaDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsItensFinanceiro
            // 
            this.bsItensFinanceiro.DataMember = "dtFinanceiroServico";
            this.bsItensFinanceiro.DataSource = this.ds;
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtItensServico,
            this.dtFinanceiroServico});
            // 
            // dtItensServico
            // 
            this.dtItensServico.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dtItensServico.TableName = "dtItensServico";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "record_id";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "item";
            this.dataColumn2.ColumnName = "item";
            this.dataColumn2.DataType = typeof(short);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "codigo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "descricao";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "valor";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dtFinanceiroServico
            // 
            this.dtFinanceiroServico.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11});
            this.dtFinanceiroServico.TableName = "dtFinanceiroServico";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "parcela";
            this.dataColumn6.DataType = typeof(short);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "forma";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "vencimento";
            this.dataColumn8.DataType = typeof(System.DateTime);
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "valor";
            this.dataColumn9.DataType = typeof(double);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "forma_descricao";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.label23);
            this.panel3.Location = new System.Drawing.Point(612, 175);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(469, 22);
            this.panel3.TabIndex = 1038;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(3, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 13);
            this.label23.TabIndex = 229;
            this.label23.Text = "Financeiro";
            // 
            // gridItensServico
            // 
            this.gridItensServico.AllowUserToAddRows = false;
            this.gridItensServico.AllowUserToDeleteRows = false;
            this.gridItensServico.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.AliceBlue;
            this.gridItensServico.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle48;
            this.gridItensServico.AutoGenerateColumns = false;
            this.gridItensServico.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItensServico.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridItensServico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridItensServico.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.gridItensServico.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.gridItensServico.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle49.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItensServico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle49;
            this.gridItensServico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItensServico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.descricao,
            this.valor,
            this.record_id,
            this.colRemItemServ});
            this.gridItensServico.colunas_decimais = null;
            this.gridItensServico.colunas_numerico = null;
            this.gridItensServico.DataSource = this.bsItensServico;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle50.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItensServico.DefaultCellStyle = dataGridViewCellStyle50;
            this.gridItensServico.EnableHeadersVisualStyles = false;
            this.gridItensServico.GridColor = System.Drawing.Color.DodgerBlue;
            this.gridItensServico.Location = new System.Drawing.Point(13, 203);
            this.gridItensServico.Name = "gridItensServico";
            this.gridItensServico.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.gridItensServico.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle51.Font = new System.Drawing.Font("Verdana", 8.25F);
            dataGridViewCellStyle51.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItensServico.RowHeadersDefaultCellStyle = dataGridViewCellStyle51;
            this.gridItensServico.RowHeadersWidth = 23;
            this.gridItensServico.Size = new System.Drawing.Size(585, 295);
            this.gridItensServico.TabIndex = 1037;
            this.gridItensServico.texto_maiusculo = true;
            this.gridItensServico.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItensServico_CellClick);
            this.gridItensServico.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItensServico_CellEndEdit);
            this.gridItensServico.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridItensServico_CellValidating);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "item";
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Item";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "codigo";
            this.dataGridViewTextBoxColumn2.HeaderText = "Código";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "N2";
            dataGridViewCellStyle52.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle52;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.Visible = false;
            // 
            // colRemItemServ
            // 
            this.colRemItemServ.FillWeight = 20F;
            this.colRemItemServ.HeaderText = "";
            this.colRemItemServ.Image = ((System.Drawing.Image)(resources.GetObject("colRemItemServ.Image")));
            this.colRemItemServ.Name = "colRemItemServ";
            this.colRemItemServ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRemItemServ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bsItensServico
            // 
            this.bsItensServico.DataMember = "dtItensServico";
            this.bsItensServico.DataSource = this.ds;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Controls.Add(this.label22);
            this.panel1.Location = new System.Drawing.Point(13, 175);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(585, 22);
            this.panel1.TabIndex = 1036;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(3, 5);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 13);
            this.label22.TabIndex = 229;
            this.label22.Text = "Itens Serviço";
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom3.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.botaoGrad21);
            this.groupBoxCustom3.Controls.Add(this.txtPedidoServico);
            this.groupBoxCustom3.Controls.Add(this.label13);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "";
            this.groupBoxCustom3.Location = new System.Drawing.Point(637, 6);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 10;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(134, 74);
            this.groupBoxCustom3.TabIndex = 1033;
            // 
            // botaoGrad21
            // 
            this.botaoGrad21.BackColor = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad21.BackgroundImage")));
            this.botaoGrad21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad21.CorClique = System.Drawing.Color.LightYellow;
            this.botaoGrad21.CorFim = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.CorFocus = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.CorHover = System.Drawing.Color.LightGreen;
            this.botaoGrad21.CorInicio = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.botaoGrad21.Degrade = true;
            this.botaoGrad21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoGrad21.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.botaoGrad21.ForeColor = System.Drawing.Color.White;
            this.botaoGrad21.Image = ((System.Drawing.Image)(resources.GetObject("botaoGrad21.Image")));
            this.botaoGrad21.Location = new System.Drawing.Point(10, 34);
            this.botaoGrad21.Name = "botaoGrad21";
            this.botaoGrad21.Size = new System.Drawing.Size(28, 27);
            this.botaoGrad21.TabIndex = 488;
            this.botaoGrad21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.botaoGrad21.UseVisualStyleBackColor = false;
            // 
            // txtPedidoServico
            // 
            this.txtPedidoServico.BackColor = System.Drawing.Color.White;
            this.txtPedidoServico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPedidoServico.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtPedidoServico.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.txtPedidoServico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPedidoServico.Location = new System.Drawing.Point(44, 34);
            this.txtPedidoServico.Mask = "999999999";
            this.txtPedidoServico.Name = "txtPedidoServico";
            this.txtPedidoServico.Prench_obrigatorio = false;
            this.txtPedidoServico.Size = new System.Drawing.Size(81, 27);
            this.txtPedidoServico.TabIndex = 220;
            this.txtPedidoServico.Valor = "A";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(51, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 219;
            this.label13.Text = "Pedido";
            // 
            // groupBoxCustom6
            // 
            this.groupBoxCustom6.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom6.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom6.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom6.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom6.BorderThickness = 1F;
            this.groupBoxCustom6.Controls.Add(this.txtNumeroContratoServico);
            this.groupBoxCustom6.Controls.Add(this.botaoGrad22);
            this.groupBoxCustom6.Controls.Add(this.label14);
            this.groupBoxCustom6.Controls.Add(this.pictureBox1);
            this.groupBoxCustom6.Controls.Add(this.pictureBox2);
            this.groupBoxCustom6.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom6.GroupImage = null;
            this.groupBoxCustom6.GroupTitle = "";
            this.groupBoxCustom6.Location = new System.Drawing.Point(6, 6);
            this.groupBoxCustom6.Name = "groupBoxCustom6";
            this.groupBoxCustom6.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom6.PaintGroupBox = false;
            this.groupBoxCustom6.RoundCorners = 10;
            this.groupBoxCustom6.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom6.ShadowControl = false;
            this.groupBoxCustom6.ShadowThickness = 3;
            this.groupBoxCustom6.Size = new System.Drawing.Size(134, 74);
            this.groupBoxCustom6.TabIndex = 1032;
            // 
            // txtNumeroContratoServico
            // 
            this.txtNumeroContratoServico.BackColor = System.Drawing.Color.SkyBlue;
            this.txtNumeroContratoServico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroContratoServico.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtNumeroContratoServico.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.txtNumeroContratoServico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNumeroContratoServico.Location = new System.Drawing.Point(51, 33);
            this.txtNumeroContratoServico.Mask = "9999999";
            this.txtNumeroContratoServico.Name = "txtNumeroContratoServico";
            this.txtNumeroContratoServico.Prench_obrigatorio = false;
            this.txtNumeroContratoServico.Size = new System.Drawing.Size(60, 27);
            this.txtNumeroContratoServico.TabIndex = 0;
            this.txtNumeroContratoServico.Valor = "A";
            this.txtNumeroContratoServico.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtNumeroContratoServico_PreviewKeyDown);
            // 
            // botaoGrad22
            // 
            this.botaoGrad22.BackColor = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad22.BackgroundImage")));
            this.botaoGrad22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad22.CorClique = System.Drawing.Color.LightYellow;
            this.botaoGrad22.CorFim = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.CorFocus = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.CorHover = System.Drawing.Color.LightGreen;
            this.botaoGrad22.CorInicio = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.Degrade = true;
            this.botaoGrad22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoGrad22.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.botaoGrad22.ForeColor = System.Drawing.Color.White;
            this.botaoGrad22.Image = ((System.Drawing.Image)(resources.GetObject("botaoGrad22.Image")));
            this.botaoGrad22.Location = new System.Drawing.Point(7, 33);
            this.botaoGrad22.Name = "botaoGrad22";
            this.botaoGrad22.Size = new System.Drawing.Size(28, 27);
            this.botaoGrad22.TabIndex = 487;
            this.botaoGrad22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.botaoGrad22.UseVisualStyleBackColor = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(31, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Nº Contrato";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(111, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(13, 27);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 469;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(38, 33);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(13, 27);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 468;
            this.pictureBox2.TabStop = false;
            // 
            // groupBoxCustom7
            // 
            this.groupBoxCustom7.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom7.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom7.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom7.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom7.BorderThickness = 1F;
            this.groupBoxCustom7.Controls.Add(this.txtContratoServicoOriginal);
            this.groupBoxCustom7.Controls.Add(this.label27);
            this.groupBoxCustom7.Controls.Add(this.dtFinalServico);
            this.groupBoxCustom7.Controls.Add(this.dtContratoServico);
            this.groupBoxCustom7.Controls.Add(this.lblSituacaoServico);
            this.groupBoxCustom7.Controls.Add(this.label16);
            this.groupBoxCustom7.Controls.Add(this.label19);
            this.groupBoxCustom7.Controls.Add(this.label20);
            this.groupBoxCustom7.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom7.GroupImage = null;
            this.groupBoxCustom7.GroupTitle = "";
            this.groupBoxCustom7.Location = new System.Drawing.Point(74, 18);
            this.groupBoxCustom7.Name = "groupBoxCustom7";
            this.groupBoxCustom7.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom7.PaintGroupBox = false;
            this.groupBoxCustom7.RoundCorners = 1;
            this.groupBoxCustom7.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom7.ShadowControl = false;
            this.groupBoxCustom7.ShadowThickness = 3;
            this.groupBoxCustom7.Size = new System.Drawing.Size(641, 58);
            this.groupBoxCustom7.TabIndex = 1034;
            // 
            // txtContratoServicoOriginal
            // 
            this.txtContratoServicoOriginal.BackColor = System.Drawing.Color.White;
            this.txtContratoServicoOriginal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContratoServicoOriginal.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtContratoServicoOriginal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtContratoServicoOriginal.ForeColor = System.Drawing.Color.Navy;
            this.txtContratoServicoOriginal.Location = new System.Drawing.Point(396, 29);
            this.txtContratoServicoOriginal.Name = "txtContratoServicoOriginal";
            this.txtContratoServicoOriginal.Size = new System.Drawing.Size(148, 21);
            this.txtContratoServicoOriginal.TabIndex = 1040;
            this.txtContratoServicoOriginal.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label27.Location = new System.Drawing.Point(393, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(118, 13);
            this.label27.TabIndex = 1041;
            this.label27.Text = "Contrato Original";
            // 
            // dtFinalServico
            // 
            this.dtFinalServico.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.dtFinalServico.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinalServico.Location = new System.Drawing.Point(182, 32);
            this.dtFinalServico.Name = "dtFinalServico";
            this.dtFinalServico.Size = new System.Drawing.Size(94, 18);
            this.dtFinalServico.TabIndex = 2;
            // 
            // dtContratoServico
            // 
            this.dtContratoServico.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.dtContratoServico.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtContratoServico.Location = new System.Drawing.Point(82, 32);
            this.dtContratoServico.Name = "dtContratoServico";
            this.dtContratoServico.Size = new System.Drawing.Size(94, 18);
            this.dtContratoServico.TabIndex = 1;
            // 
            // lblSituacaoServico
            // 
            this.lblSituacaoServico.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacaoServico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSituacaoServico.ForeColor = System.Drawing.Color.Green;
            this.lblSituacaoServico.Location = new System.Drawing.Point(282, 33);
            this.lblSituacaoServico.Name = "lblSituacaoServico";
            this.lblSituacaoServico.Size = new System.Drawing.Size(111, 18);
            this.lblSituacaoServico.TabIndex = 1023;
            this.lblSituacaoServico.Text = "Em Andamento";
            this.lblSituacaoServico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(300, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 210;
            this.label16.Text = "Situação:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label19.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label19.Location = new System.Drawing.Point(193, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(73, 13);
            this.label19.TabIndex = 203;
            this.label19.Text = "Data Final";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label20.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Location = new System.Drawing.Point(79, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 13);
            this.label20.TabIndex = 203;
            this.label20.Text = "Data Contrato";
            // 
            // groupBoxCustom8
            // 
            this.groupBoxCustom8.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom8.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBoxCustom8.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.Vertical;
            this.groupBoxCustom8.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom8.BorderThickness = 1F;
            this.groupBoxCustom8.Controls.Add(this.txtCgcCicClienteServico);
            this.groupBoxCustom8.Controls.Add(this.txtClienteServico);
            this.groupBoxCustom8.Controls.Add(this.label18);
            this.groupBoxCustom8.Controls.Add(this.btnClienteServico);
            this.groupBoxCustom8.Controls.Add(this.label17);
            this.groupBoxCustom8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBoxCustom8.GroupImage = null;
            this.groupBoxCustom8.GroupTitle = "";
            this.groupBoxCustom8.Location = new System.Drawing.Point(44, 48);
            this.groupBoxCustom8.Name = "groupBoxCustom8";
            this.groupBoxCustom8.Padding = new System.Windows.Forms.Padding(23, 20, 23, 20);
            this.groupBoxCustom8.PaintGroupBox = false;
            this.groupBoxCustom8.RoundCorners = 1;
            this.groupBoxCustom8.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom8.ShadowControl = false;
            this.groupBoxCustom8.ShadowThickness = 3;
            this.groupBoxCustom8.Size = new System.Drawing.Size(1037, 87);
            this.groupBoxCustom8.TabIndex = 1035;
            this.groupBoxCustom8.Load += new System.EventHandler(this.groupBoxCustom8_Load);
            // 
            // txtCgcCicClienteServico
            // 
            this.txtCgcCicClienteServico.BackColor = System.Drawing.Color.White;
            this.txtCgcCicClienteServico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCgcCicClienteServico.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCgcCicClienteServico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtCgcCicClienteServico.ForeColor = System.Drawing.Color.Navy;
            this.txtCgcCicClienteServico.Location = new System.Drawing.Point(42, 58);
            this.txtCgcCicClienteServico.MaxLength = 14;
            this.txtCgcCicClienteServico.Name = "txtCgcCicClienteServico";
            this.txtCgcCicClienteServico.ReadOnly = true;
            this.txtCgcCicClienteServico.Size = new System.Drawing.Size(130, 21);
            this.txtCgcCicClienteServico.TabIndex = 1036;
            // 
            // txtClienteServico
            // 
            this.txtClienteServico.BackColor = System.Drawing.Color.White;
            this.txtClienteServico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClienteServico.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtClienteServico.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtClienteServico.ForeColor = System.Drawing.Color.Navy;
            this.txtClienteServico.Location = new System.Drawing.Point(178, 58);
            this.txtClienteServico.Name = "txtClienteServico";
            this.txtClienteServico.ReadOnly = true;
            this.txtClienteServico.Size = new System.Drawing.Size(638, 21);
            this.txtClienteServico.TabIndex = 1038;
            this.txtClienteServico.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label18.Location = new System.Drawing.Point(175, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 1039;
            this.label18.Text = "Cliente";
            // 
            // btnClienteServico
            // 
            this.btnClienteServico.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnClienteServico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClienteServico.BackgroundImage")));
            this.btnClienteServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClienteServico.CorClique = System.Drawing.Color.LightYellow;
            this.btnClienteServico.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnClienteServico.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnClienteServico.CorHover = System.Drawing.Color.LightGreen;
            this.btnClienteServico.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnClienteServico.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnClienteServico.Degrade = true;
            this.btnClienteServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClienteServico.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnClienteServico.ForeColor = System.Drawing.Color.White;
            this.btnClienteServico.Image = ((System.Drawing.Image)(resources.GetObject("btnClienteServico.Image")));
            this.btnClienteServico.Location = new System.Drawing.Point(9, 54);
            this.btnClienteServico.Name = "btnClienteServico";
            this.btnClienteServico.Size = new System.Drawing.Size(27, 26);
            this.btnClienteServico.TabIndex = 1040;
            this.btnClienteServico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClienteServico.UseVisualStyleBackColor = false;
            this.btnClienteServico.Click += new System.EventHandler(this.btnClienteServico_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label17.Location = new System.Drawing.Point(39, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 13);
            this.label17.TabIndex = 1037;
            this.label17.Text = "CPF/CNPJ";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // empresa_contratos_BindingSource
            // 
            this.empresa_contratos_BindingSource.DataMember = "empresa_contratos";
            this.empresa_contratos_BindingSource.DataSource = this.dts2;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "tipo";
            this.dataColumn11.DataType = typeof(int);
            // 
            // Fn_06_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 708);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.tabPedido);
            this.MaximizeBox = false;
            this.Name = "Fn_06_00";
            this.Shown += new System.EventHandler(this.Fn_06_00_Shown);
            this.Resize += new System.EventHandler(this.Fn_06_00_Resize);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.tabPedido, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.tabPageOrdem.ResumeLayout(false);
            this.panelbt.ResumeLayout(false);
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAvancarP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVoltarP)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBoxCustom5.ResumeLayout(false);
            this.groupBoxCustom5.PerformLayout();
            this.tabPedidos.ResumeLayout(false);
            this.pnFaturamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFaturamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            this.painelGradiente4.ResumeLayout(false);
            this.painelGradiente4.PerformLayout();
            this.pnItensPedidoVinc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsPedidos)).EndInit();
            this.painelGradiente2.ResumeLayout(false);
            this.painelGradiente2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).EndInit();
            this.painelGradiente3.ResumeLayout(false);
            this.painelGradiente3.PerformLayout();
            this.tabPedido.ResumeLayout(false);
            this.tabServico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFinanceiroServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtItensServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinanceiroServico)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItensServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensServico)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            this.groupBoxCustom6.ResumeLayout(false);
            this.groupBoxCustom6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBoxCustom7.ResumeLayout(false);
            this.groupBoxCustom7.PerformLayout();
            this.groupBoxCustom8.ResumeLayout(false);
            this.groupBoxCustom8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresa_contratos_BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
