using Meus_Controles;
namespace financeiro2
{
    public partial class Fn_15_00 : Form_pai2
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_15_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.date_mes = new System.Windows.Forms.DateTimePicker();
            this.date_final = new System.Windows.Forms.DateTimePicker();
            this.grid_produtos = new Meus_Controles.Grid3();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Excluir = new System.Windows.Forms.DataGridViewImageColumn();
            this.txt_codigo = new System.Windows.Forms.TextBox();
            this.panel_produtos = new System.Windows.Forms.Panel();
            this.btnLocProd = new Meus_Controles.BotaoGrad2(this.components);
            this.rbNaoFaturado = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_limpar_lista = new Meus_Controles.Button_2();
            this.btn_salvar_lista = new Meus_Controles.Button_2();
            this.rb_por_produto = new System.Windows.Forms.RadioButton();
            this.rb_todos = new System.Windows.Forms.RadioButton();
            this.btn_produtos = new Meus_Controles.Button_2();
            this.btn_cfops = new Meus_Controles.Button_2();
            this.panel_cfops = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_limpa_lista_cfop = new Meus_Controles.Button_2();
            this.btn_salva_lista_cfop = new Meus_Controles.Button_2();
            this.txt_cfop = new System.Windows.Forms.TextBox();
            this.grid_cfop = new Meus_Controles.Grid3();
            this.cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao_cfop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.excluir_cfop = new System.Windows.Forms.DataGridViewImageColumn();
            this.lista_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cfop_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rb_mes = new System.Windows.Forms.RadioButton();
            this.rb_periodo = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.date_inicial = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_clientes = new Meus_Controles.Button_2();
            this.panel_clientes = new System.Windows.Forms.Panel();
            this.btn_limpar_lista_clientes = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_salvar_lista_clientes = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_add_cliente = new Meus_Controles.BotaoGrad2(this.components);
            this.rb_por_cliente = new System.Windows.Forms.RadioButton();
            this.rb_todos_clientes = new System.Windows.Forms.RadioButton();
            this.combo_clientes = new System.Windows.Forms.ComboBox();
            this.grid_clientes = new Meus_Controles.Grid3();
            this.cgc_cic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.excluir_cliente = new System.Windows.Forms.DataGridViewImageColumn();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.clientes_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lista_clientes_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ck_ipi = new System.Windows.Forms.CheckBox();
            this.ck_st_icms = new System.Windows.Forms.CheckBox();
            this.ck_desconto = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ck_icms = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rb_agrupa_ncm = new System.Windows.Forms.RadioButton();
            this.rb_nao_agrupa = new System.Windows.Forms.RadioButton();
            this.rb_agrupa_cfop = new System.Windows.Forms.RadioButton();
            this.rb_agrupa_cliente = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cb_ordem = new System.Windows.Forms.ComboBox();
            this.rb_decrescente = new System.Windows.Forms.RadioButton();
            this.rb_crescente = new System.Windows.Forms.RadioButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rbCFe = new System.Windows.Forms.RadioButton();
            this.rb_pedidos = new System.Windows.Forms.RadioButton();
            this.rb_rps = new System.Windows.Forms.RadioButton();
            this.rb_nfe = new System.Windows.Forms.RadioButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.panel_nfe = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.ckSuprimirEstoque = new System.Windows.Forms.CheckBox();
            this.cb_tipo_pedido = new System.Windows.Forms.ComboBox();
            this.ckIncMenorDtFinal = new System.Windows.Forms.CheckBox();
            this.ckEstoqueMaior = new System.Windows.Forms.CheckBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel_pedidos = new System.Windows.Forms.Panel();
            this.btn_relatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnTabelaVenda = new Meus_Controles.BotaoGrad2(this.components);
            this.ds = new System.Data.DataSet();
            this.dtTabelas = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.pnTabVenda = new System.Windows.Forms.Panel();
            this.grid31 = new Meus_Controles.Grid3();
            this.selecionadoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabelaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel16 = new System.Windows.Forms.Panel();
            this.picFecharTabVenda = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.rbNfce = new System.Windows.Forms.RadioButton();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos)).BeginInit();
            this.panel_produtos.SuspendLayout();
            this.panel_cfops.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cfop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfop_bindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_clientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_clientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientes_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_clientes_bindingSource)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel_nfe.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel_pedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabelas)).BeginInit();
            this.pnTabVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFecharTabVenda)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(779, 38);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(742, 3);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(160, 18);
            this.label_Controles.Text = "VENDAS POR PRODUTO";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(612, 10);
            this.checkBox_controles.Visible = false;
            // 
            // date_mes
            // 
            this.date_mes.CustomFormat = "MM/yyyy";
            this.date_mes.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_mes.Location = new System.Drawing.Point(0, 20);
            this.date_mes.Name = "date_mes";
            this.date_mes.Size = new System.Drawing.Size(63, 20);
            this.date_mes.TabIndex = 1;
            // 
            // date_final
            // 
            this.date_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_final.Location = new System.Drawing.Point(0, 20);
            this.date_final.Name = "date_final";
            this.date_final.Size = new System.Drawing.Size(95, 20);
            this.date_final.TabIndex = 2;
            // 
            // grid_produtos
            // 
            this.grid_produtos.AllowUserToAddRows = false;
            this.grid_produtos.AllowUserToDeleteRows = false;
            this.grid_produtos.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_produtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_produtos.BackgroundColor = System.Drawing.Color.White;
            this.grid_produtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_produtos.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_produtos.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_produtos.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_produtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_produtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_produtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigo,
            this.produto,
            this.Excluir});
            this.grid_produtos.colunas_decimais = null;
            this.grid_produtos.colunas_numerico = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_produtos.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid_produtos.EnableHeadersVisualStyles = false;
            this.grid_produtos.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_produtos.Location = new System.Drawing.Point(9, 46);
            this.grid_produtos.Name = "grid_produtos";
            this.grid_produtos.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_produtos.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_produtos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_produtos.RowHeadersWidth = 23;
            this.grid_produtos.Size = new System.Drawing.Size(739, 181);
            this.grid_produtos.TabIndex = 3;
            this.grid_produtos.texto_maiusculo = true;
            this.grid_produtos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_produtos_CellContentClick);
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Código";
            this.codigo.MaxInputLength = 24;
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Width = 150;
            // 
            // produto
            // 
            this.produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.produto.DataPropertyName = "produto";
            this.produto.HeaderText = "Produto";
            this.produto.Name = "produto";
            this.produto.ReadOnly = true;
            // 
            // Excluir
            // 
            this.Excluir.HeaderText = "Excluir";
            this.Excluir.Image = ((System.Drawing.Image)(resources.GetObject("Excluir.Image")));
            this.Excluir.Name = "Excluir";
            this.Excluir.Width = 50;
            // 
            // txt_codigo
            // 
            this.txt_codigo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_codigo.ForeColor = System.Drawing.Color.Gray;
            this.txt_codigo.Location = new System.Drawing.Point(252, 16);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(190, 21);
            this.txt_codigo.TabIndex = 4;
            this.txt_codigo.Text = "Insira aqui o código do produto ";
            this.txt_codigo.Enter += new System.EventHandler(this.txt_codigo_Enter);
            this.txt_codigo.Leave += new System.EventHandler(this.txt_codigo_Leave);
            this.txt_codigo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_codigo_PreviewKeyDown);
            this.txt_codigo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_codigo_Validating);
            // 
            // panel_produtos
            // 
            this.panel_produtos.BackColor = System.Drawing.Color.White;
            this.panel_produtos.Controls.Add(this.btnLocProd);
            this.panel_produtos.Controls.Add(this.rbNaoFaturado);
            this.panel_produtos.Controls.Add(this.grid_produtos);
            this.panel_produtos.Controls.Add(this.label2);
            this.panel_produtos.Controls.Add(this.label1);
            this.panel_produtos.Controls.Add(this.btn_limpar_lista);
            this.panel_produtos.Controls.Add(this.btn_salvar_lista);
            this.panel_produtos.Controls.Add(this.rb_por_produto);
            this.panel_produtos.Controls.Add(this.rb_todos);
            this.panel_produtos.Controls.Add(this.txt_codigo);
            this.panel_produtos.Location = new System.Drawing.Point(12, 90);
            this.panel_produtos.Name = "panel_produtos";
            this.panel_produtos.Size = new System.Drawing.Size(755, 227);
            this.panel_produtos.TabIndex = 6;
            this.panel_produtos.Visible = false;
            // 
            // btnLocProd
            // 
            this.btnLocProd.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLocProd.BackgroundImage")));
            this.btnLocProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLocProd.CorClique = System.Drawing.Color.LightYellow;
            this.btnLocProd.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnLocProd.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLocProd.Degrade = false;
            this.btnLocProd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLocProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocProd.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnLocProd.ForeColor = System.Drawing.Color.White;
            this.btnLocProd.Image = ((System.Drawing.Image)(resources.GetObject("btnLocProd.Image")));
            this.btnLocProd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLocProd.Location = new System.Drawing.Point(217, 14);
            this.btnLocProd.Name = "btnLocProd";
            this.btnLocProd.Size = new System.Drawing.Size(29, 24);
            this.btnLocProd.TabIndex = 4025;
            this.btnLocProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocProd.UseVisualStyleBackColor = false;
            this.btnLocProd.Click += new System.EventHandler(this.btnLocProd_Click);
            // 
            // rbNaoFaturado
            // 
            this.rbNaoFaturado.AutoSize = true;
            this.rbNaoFaturado.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rbNaoFaturado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbNaoFaturado.Location = new System.Drawing.Point(17, 23);
            this.rbNaoFaturado.Name = "rbNaoFaturado";
            this.rbNaoFaturado.Size = new System.Drawing.Size(185, 17);
            this.rbNaoFaturado.TabIndex = 15;
            this.rbNaoFaturado.Text = "Por produto(s) não faturado";
            this.rbNaoFaturado.UseVisualStyleBackColor = true;
            this.rbNaoFaturado.Visible = false;
            this.rbNaoFaturado.CheckedChanged += new System.EventHandler(this.rb_crescente_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(678, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "Limpar lista";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(597, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "Salvar lista";
            // 
            // btn_limpar_lista
            // 
            this.btn_limpar_lista.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_limpar_lista.BackColor = System.Drawing.Color.Transparent;
            this.btn_limpar_lista.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_limpar_lista.Image = ((System.Drawing.Image)(resources.GetObject("btn_limpar_lista.Image")));
            this.btn_limpar_lista.Location = new System.Drawing.Point(677, 20);
            this.btn_limpar_lista.Name = "btn_limpar_lista";
            this.btn_limpar_lista.PressedButton = false;
            this.btn_limpar_lista.Size = new System.Drawing.Size(71, 22);
            this.btn_limpar_lista.TabIndex = 12;
            this.btn_limpar_lista.Text = "button_22";
            this.btn_limpar_lista.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_limpar_lista.Click += new System.EventHandler(this.btn_limpar_lista_Click);
            // 
            // btn_salvar_lista
            // 
            this.btn_salvar_lista.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_salvar_lista.BackColor = System.Drawing.Color.Transparent;
            this.btn_salvar_lista.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_salvar_lista.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar_lista.Image")));
            this.btn_salvar_lista.Location = new System.Drawing.Point(599, 20);
            this.btn_salvar_lista.Name = "btn_salvar_lista";
            this.btn_salvar_lista.PressedButton = false;
            this.btn_salvar_lista.Size = new System.Drawing.Size(64, 22);
            this.btn_salvar_lista.TabIndex = 11;
            this.btn_salvar_lista.Text = "button_22";
            this.btn_salvar_lista.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salvar_lista.Click += new System.EventHandler(this.btn_salvar_lista_Click);
            // 
            // rb_por_produto
            // 
            this.rb_por_produto.AutoSize = true;
            this.rb_por_produto.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_por_produto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_por_produto.Location = new System.Drawing.Point(81, 6);
            this.rb_por_produto.Name = "rb_por_produto";
            this.rb_por_produto.Size = new System.Drawing.Size(108, 17);
            this.rb_por_produto.TabIndex = 7;
            this.rb_por_produto.Text = "Por produto(s)";
            this.rb_por_produto.UseVisualStyleBackColor = true;
            this.rb_por_produto.Click += new System.EventHandler(this.rb_todos_Click);
            // 
            // rb_todos
            // 
            this.rb_todos.AutoSize = true;
            this.rb_todos.Checked = true;
            this.rb_todos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_todos.ForeColor = System.Drawing.Color.Maroon;
            this.rb_todos.Location = new System.Drawing.Point(17, 6);
            this.rb_todos.Name = "rb_todos";
            this.rb_todos.Size = new System.Drawing.Size(58, 17);
            this.rb_todos.TabIndex = 6;
            this.rb_todos.TabStop = true;
            this.rb_todos.Text = "Todos";
            this.rb_todos.UseVisualStyleBackColor = true;
            this.rb_todos.Click += new System.EventHandler(this.rb_todos_Click);
            // 
            // btn_produtos
            // 
            this.btn_produtos.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_produtos.BackColor = System.Drawing.Color.Transparent;
            this.btn_produtos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_produtos.ForeColor = System.Drawing.Color.Navy;
            this.btn_produtos.Location = new System.Drawing.Point(128, 75);
            this.btn_produtos.Name = "btn_produtos";
            this.btn_produtos.PressedButton = false;
            this.btn_produtos.Size = new System.Drawing.Size(104, 52);
            this.btn_produtos.TabIndex = 7;
            this.btn_produtos.Text = "PRODUTOS";
            this.btn_produtos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_produtos.Click += new System.EventHandler(this.btn_produtos_Click);
            // 
            // btn_cfops
            // 
            this.btn_cfops.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_cfops.BackColor = System.Drawing.Color.Transparent;
            this.btn_cfops.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_cfops.ForeColor = System.Drawing.Color.Navy;
            this.btn_cfops.Location = new System.Drawing.Point(238, 75);
            this.btn_cfops.Name = "btn_cfops";
            this.btn_cfops.PressedButton = false;
            this.btn_cfops.Size = new System.Drawing.Size(81, 52);
            this.btn_cfops.TabIndex = 8;
            this.btn_cfops.Text = "CFOPS";
            this.btn_cfops.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_cfops.Click += new System.EventHandler(this.btn_cfops_Click);
            // 
            // panel_cfops
            // 
            this.panel_cfops.BackColor = System.Drawing.Color.White;
            this.panel_cfops.Controls.Add(this.panel1);
            this.panel_cfops.Controls.Add(this.label3);
            this.panel_cfops.Controls.Add(this.label4);
            this.panel_cfops.Controls.Add(this.btn_limpa_lista_cfop);
            this.panel_cfops.Controls.Add(this.btn_salva_lista_cfop);
            this.panel_cfops.Controls.Add(this.txt_cfop);
            this.panel_cfops.Controls.Add(this.grid_cfop);
            this.panel_cfops.Location = new System.Drawing.Point(12, 90);
            this.panel_cfops.Name = "panel_cfops";
            this.panel_cfops.Size = new System.Drawing.Size(755, 227);
            this.panel_cfops.TabIndex = 10;
            this.panel_cfops.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Navy;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 17);
            this.panel1.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(212, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(254, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "CFOPS A SEREM EXIBIDAS NO RELATÓRIO";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(669, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "Limpar lista";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(588, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "Salvar lista";
            // 
            // btn_limpa_lista_cfop
            // 
            this.btn_limpa_lista_cfop.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_limpa_lista_cfop.BackColor = System.Drawing.Color.Transparent;
            this.btn_limpa_lista_cfop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_limpa_lista_cfop.Image = ((System.Drawing.Image)(resources.GetObject("btn_limpa_lista_cfop.Image")));
            this.btn_limpa_lista_cfop.Location = new System.Drawing.Point(668, 39);
            this.btn_limpa_lista_cfop.Name = "btn_limpa_lista_cfop";
            this.btn_limpa_lista_cfop.PressedButton = false;
            this.btn_limpa_lista_cfop.Size = new System.Drawing.Size(71, 22);
            this.btn_limpa_lista_cfop.TabIndex = 18;
            this.btn_limpa_lista_cfop.Text = "button_22";
            this.btn_limpa_lista_cfop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_limpa_lista_cfop.Click += new System.EventHandler(this.btn_limpa_lista_cfop_Click);
            // 
            // btn_salva_lista_cfop
            // 
            this.btn_salva_lista_cfop.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_salva_lista_cfop.BackColor = System.Drawing.Color.Transparent;
            this.btn_salva_lista_cfop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_salva_lista_cfop.Image = ((System.Drawing.Image)(resources.GetObject("btn_salva_lista_cfop.Image")));
            this.btn_salva_lista_cfop.Location = new System.Drawing.Point(590, 39);
            this.btn_salva_lista_cfop.Name = "btn_salva_lista_cfop";
            this.btn_salva_lista_cfop.PressedButton = false;
            this.btn_salva_lista_cfop.Size = new System.Drawing.Size(64, 22);
            this.btn_salva_lista_cfop.TabIndex = 17;
            this.btn_salva_lista_cfop.Text = "button_22";
            this.btn_salva_lista_cfop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salva_lista_cfop.Click += new System.EventHandler(this.btn_salva_lista_cfop_Click);
            // 
            // txt_cfop
            // 
            this.txt_cfop.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txt_cfop.ForeColor = System.Drawing.Color.Gray;
            this.txt_cfop.Location = new System.Drawing.Point(252, 37);
            this.txt_cfop.Name = "txt_cfop";
            this.txt_cfop.Size = new System.Drawing.Size(176, 21);
            this.txt_cfop.TabIndex = 16;
            this.txt_cfop.Text = "Insira aqui o código da CFOP ";
            this.txt_cfop.Enter += new System.EventHandler(this.txt_cfop_Enter);
            this.txt_cfop.Leave += new System.EventHandler(this.txt_cfop_Leave);
            this.txt_cfop.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_cfop_PreviewKeyDown);
            this.txt_cfop.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cfop_Validating);
            // 
            // grid_cfop
            // 
            this.grid_cfop.AllowUserToAddRows = false;
            this.grid_cfop.AllowUserToDeleteRows = false;
            this.grid_cfop.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_cfop.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grid_cfop.BackgroundColor = System.Drawing.Color.White;
            this.grid_cfop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_cfop.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_cfop.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_cfop.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_cfop.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid_cfop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_cfop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cfop,
            this.descricao_cfop,
            this.excluir_cfop});
            this.grid_cfop.colunas_decimais = null;
            this.grid_cfop.colunas_numerico = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_cfop.DefaultCellStyle = dataGridViewCellStyle7;
            this.grid_cfop.EnableHeadersVisualStyles = false;
            this.grid_cfop.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_cfop.Location = new System.Drawing.Point(9, 70);
            this.grid_cfop.Name = "grid_cfop";
            this.grid_cfop.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_cfop.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_cfop.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grid_cfop.RowHeadersWidth = 23;
            this.grid_cfop.Size = new System.Drawing.Size(730, 167);
            this.grid_cfop.TabIndex = 15;
            this.grid_cfop.texto_maiusculo = true;
            this.grid_cfop.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_cfop_CellContentClick);
            // 
            // cfop
            // 
            this.cfop.DataPropertyName = "codigo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cfop.DefaultCellStyle = dataGridViewCellStyle9;
            this.cfop.HeaderText = "CFOP";
            this.cfop.MaxInputLength = 24;
            this.cfop.Name = "cfop";
            this.cfop.ReadOnly = true;
            this.cfop.Width = 80;
            // 
            // descricao_cfop
            // 
            this.descricao_cfop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricao_cfop.DataPropertyName = "descricao";
            this.descricao_cfop.HeaderText = "Descricao";
            this.descricao_cfop.Name = "descricao_cfop";
            this.descricao_cfop.ReadOnly = true;
            // 
            // excluir_cfop
            // 
            this.excluir_cfop.HeaderText = "Excluir";
            this.excluir_cfop.Image = ((System.Drawing.Image)(resources.GetObject("excluir_cfop.Image")));
            this.excluir_cfop.Name = "excluir_cfop";
            this.excluir_cfop.Width = 50;
            // 
            // rb_mes
            // 
            this.rb_mes.AutoSize = true;
            this.rb_mes.BackColor = System.Drawing.Color.Transparent;
            this.rb_mes.Checked = true;
            this.rb_mes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_mes.ForeColor = System.Drawing.Color.Maroon;
            this.rb_mes.Location = new System.Drawing.Point(376, 347);
            this.rb_mes.Name = "rb_mes";
            this.rb_mes.Size = new System.Drawing.Size(72, 17);
            this.rb_mes.TabIndex = 11;
            this.rb_mes.TabStop = true;
            this.rb_mes.Text = "Por mês";
            this.rb_mes.UseVisualStyleBackColor = false;
            this.rb_mes.CheckedChanged += new System.EventHandler(this.rb_crescente_CheckedChanged);
            // 
            // rb_periodo
            // 
            this.rb_periodo.AutoSize = true;
            this.rb_periodo.BackColor = System.Drawing.Color.Transparent;
            this.rb_periodo.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.rb_periodo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_periodo.Location = new System.Drawing.Point(511, 347);
            this.rb_periodo.Name = "rb_periodo";
            this.rb_periodo.Size = new System.Drawing.Size(91, 17);
            this.rb_periodo.TabIndex = 13;
            this.rb_periodo.Text = "Por período";
            this.rb_periodo.UseVisualStyleBackColor = false;
            this.rb_periodo.CheckedChanged += new System.EventHandler(this.rb_crescente_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.date_final);
            this.panel2.Location = new System.Drawing.Point(552, 370);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(95, 40);
            this.panel2.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(31, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "Final";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.date_inicial);
            this.panel3.Location = new System.Drawing.Point(451, 370);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(95, 40);
            this.panel3.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(28, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "Inícial";
            // 
            // date_inicial
            // 
            this.date_inicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_inicial.Location = new System.Drawing.Point(0, 20);
            this.date_inicial.Name = "date_inicial";
            this.date_inicial.Size = new System.Drawing.Size(95, 20);
            this.date_inicial.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.date_mes);
            this.panel4.Location = new System.Drawing.Point(379, 370);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(63, 40);
            this.panel4.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(2, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 21;
            this.label8.Text = "Mes/Ano";
            // 
            // btn_clientes
            // 
            this.btn_clientes.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_clientes.BackColor = System.Drawing.Color.Transparent;
            this.btn_clientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_clientes.ForeColor = System.Drawing.Color.Navy;
            this.btn_clientes.Location = new System.Drawing.Point(18, 50);
            this.btn_clientes.Name = "btn_clientes";
            this.btn_clientes.PressedButton = false;
            this.btn_clientes.Size = new System.Drawing.Size(104, 52);
            this.btn_clientes.TabIndex = 17;
            this.btn_clientes.Text = "CLIENTES";
            this.btn_clientes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_clientes.Click += new System.EventHandler(this.btn_clientes_Click);
            // 
            // panel_clientes
            // 
            this.panel_clientes.BackColor = System.Drawing.Color.White;
            this.panel_clientes.Controls.Add(this.btn_limpar_lista_clientes);
            this.panel_clientes.Controls.Add(this.btn_salvar_lista_clientes);
            this.panel_clientes.Controls.Add(this.btn_add_cliente);
            this.panel_clientes.Controls.Add(this.rb_por_cliente);
            this.panel_clientes.Controls.Add(this.rb_todos_clientes);
            this.panel_clientes.Controls.Add(this.combo_clientes);
            this.panel_clientes.Controls.Add(this.grid_clientes);
            this.panel_clientes.Controls.Add(this.label12);
            this.panel_clientes.Controls.Add(this.label11);
            this.panel_clientes.Controls.Add(this.label9);
            this.panel_clientes.Controls.Add(this.label10);
            this.panel_clientes.Location = new System.Drawing.Point(12, 90);
            this.panel_clientes.Name = "panel_clientes";
            this.panel_clientes.Size = new System.Drawing.Size(756, 227);
            this.panel_clientes.TabIndex = 18;
            // 
            // btn_limpar_lista_clientes
            // 
            this.btn_limpar_lista_clientes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_limpar_lista_clientes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_limpar_lista_clientes.BackgroundImage")));
            this.btn_limpar_lista_clientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_limpar_lista_clientes.CorClique = System.Drawing.Color.LightYellow;
            this.btn_limpar_lista_clientes.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_limpar_lista_clientes.CorFocus = System.Drawing.Color.Bisque;
            this.btn_limpar_lista_clientes.CorHover = System.Drawing.Color.LightCoral;
            this.btn_limpar_lista_clientes.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_limpar_lista_clientes.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_limpar_lista_clientes.Degrade = false;
            this.btn_limpar_lista_clientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_limpar_lista_clientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_limpar_lista_clientes.ForeColor = System.Drawing.Color.White;
            this.btn_limpar_lista_clientes.Image = ((System.Drawing.Image)(resources.GetObject("btn_limpar_lista_clientes.Image")));
            this.btn_limpar_lista_clientes.Location = new System.Drawing.Point(679, 22);
            this.btn_limpar_lista_clientes.Name = "btn_limpar_lista_clientes";
            this.btn_limpar_lista_clientes.Size = new System.Drawing.Size(60, 30);
            this.btn_limpar_lista_clientes.TabIndex = 251;
            this.btn_limpar_lista_clientes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_limpar_lista_clientes.UseVisualStyleBackColor = true;
            this.btn_limpar_lista_clientes.Click += new System.EventHandler(this.btn_limpar_lista_clientes_Click);
            // 
            // btn_salvar_lista_clientes
            // 
            this.btn_salvar_lista_clientes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_salvar_lista_clientes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salvar_lista_clientes.BackgroundImage")));
            this.btn_salvar_lista_clientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_salvar_lista_clientes.CorClique = System.Drawing.Color.LightYellow;
            this.btn_salvar_lista_clientes.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_lista_clientes.CorFocus = System.Drawing.Color.Bisque;
            this.btn_salvar_lista_clientes.CorHover = System.Drawing.Color.LightCoral;
            this.btn_salvar_lista_clientes.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_lista_clientes.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_salvar_lista_clientes.Degrade = false;
            this.btn_salvar_lista_clientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salvar_lista_clientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_salvar_lista_clientes.ForeColor = System.Drawing.Color.White;
            this.btn_salvar_lista_clientes.Image = ((System.Drawing.Image)(resources.GetObject("btn_salvar_lista_clientes.Image")));
            this.btn_salvar_lista_clientes.Location = new System.Drawing.Point(604, 22);
            this.btn_salvar_lista_clientes.Name = "btn_salvar_lista_clientes";
            this.btn_salvar_lista_clientes.Size = new System.Drawing.Size(60, 30);
            this.btn_salvar_lista_clientes.TabIndex = 250;
            this.btn_salvar_lista_clientes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_salvar_lista_clientes.UseVisualStyleBackColor = true;
            this.btn_salvar_lista_clientes.Click += new System.EventHandler(this.btn_salvar_lista_clientes_Click);
            // 
            // btn_add_cliente
            // 
            this.btn_add_cliente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_add_cliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_add_cliente.BackgroundImage")));
            this.btn_add_cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_add_cliente.CorClique = System.Drawing.Color.LightYellow;
            this.btn_add_cliente.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_add_cliente.CorFocus = System.Drawing.Color.Bisque;
            this.btn_add_cliente.CorHover = System.Drawing.Color.LightCoral;
            this.btn_add_cliente.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_add_cliente.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_add_cliente.Degrade = false;
            this.btn_add_cliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add_cliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_add_cliente.ForeColor = System.Drawing.Color.White;
            this.btn_add_cliente.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_cliente.Image")));
            this.btn_add_cliente.Location = new System.Drawing.Point(518, 25);
            this.btn_add_cliente.Name = "btn_add_cliente";
            this.btn_add_cliente.Size = new System.Drawing.Size(38, 22);
            this.btn_add_cliente.TabIndex = 249;
            this.btn_add_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add_cliente.UseVisualStyleBackColor = true;
            this.btn_add_cliente.Click += new System.EventHandler(this.btn_add_cliente_Click);
            // 
            // rb_por_cliente
            // 
            this.rb_por_cliente.AutoSize = true;
            this.rb_por_cliente.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_por_cliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_por_cliente.Location = new System.Drawing.Point(7, 32);
            this.rb_por_cliente.Name = "rb_por_cliente";
            this.rb_por_cliente.Size = new System.Drawing.Size(84, 16);
            this.rb_por_cliente.TabIndex = 33;
            this.rb_por_cliente.Text = "Por Cliente";
            this.rb_por_cliente.UseVisualStyleBackColor = true;
            this.rb_por_cliente.Click += new System.EventHandler(this.rb_todos_clientes_Click);
            // 
            // rb_todos_clientes
            // 
            this.rb_todos_clientes.AutoSize = true;
            this.rb_todos_clientes.Checked = true;
            this.rb_todos_clientes.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_todos_clientes.ForeColor = System.Drawing.Color.Maroon;
            this.rb_todos_clientes.Location = new System.Drawing.Point(7, 12);
            this.rb_todos_clientes.Name = "rb_todos_clientes";
            this.rb_todos_clientes.Size = new System.Drawing.Size(56, 16);
            this.rb_todos_clientes.TabIndex = 19;
            this.rb_todos_clientes.TabStop = true;
            this.rb_todos_clientes.Text = "Todos";
            this.rb_todos_clientes.UseVisualStyleBackColor = true;
            this.rb_todos_clientes.Click += new System.EventHandler(this.rb_todos_clientes_Click);
            // 
            // combo_clientes
            // 
            this.combo_clientes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combo_clientes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combo_clientes.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.combo_clientes.ForeColor = System.Drawing.Color.Navy;
            this.combo_clientes.FormattingEnabled = true;
            this.combo_clientes.Location = new System.Drawing.Point(97, 25);
            this.combo_clientes.Name = "combo_clientes";
            this.combo_clientes.Size = new System.Drawing.Size(415, 21);
            this.combo_clientes.TabIndex = 29;
            // 
            // grid_clientes
            // 
            this.grid_clientes.AllowUserToAddRows = false;
            this.grid_clientes.AllowUserToDeleteRows = false;
            this.grid_clientes.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            this.grid_clientes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.grid_clientes.BackgroundColor = System.Drawing.Color.White;
            this.grid_clientes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_clientes.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid_clientes.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid_clientes.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_clientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grid_clientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_clientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cgc_cic,
            this.record_id,
            this.nome,
            this.excluir_cliente});
            this.grid_clientes.colunas_decimais = null;
            this.grid_clientes.colunas_numerico = null;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 6.75F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_clientes.DefaultCellStyle = dataGridViewCellStyle12;
            this.grid_clientes.EnableHeadersVisualStyles = false;
            this.grid_clientes.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid_clientes.Location = new System.Drawing.Point(6, 56);
            this.grid_clientes.Name = "grid_clientes";
            this.grid_clientes.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid_clientes.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_clientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grid_clientes.RowHeadersWidth = 23;
            this.grid_clientes.Size = new System.Drawing.Size(742, 155);
            this.grid_clientes.TabIndex = 23;
            this.grid_clientes.texto_maiusculo = true;
            this.grid_clientes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_clientes_CellContentClick);
            // 
            // cgc_cic
            // 
            this.cgc_cic.DataPropertyName = "cgc_cic";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cgc_cic.DefaultCellStyle = dataGridViewCellStyle14;
            this.cgc_cic.HeaderText = "CNPJ/CPF";
            this.cgc_cic.MaxInputLength = 24;
            this.cgc_cic.Name = "cgc_cic";
            this.cgc_cic.ReadOnly = true;
            this.cgc_cic.Width = 110;
            // 
            // record_id
            // 
            this.record_id.DataPropertyName = "record_id";
            this.record_id.HeaderText = "record_id";
            this.record_id.Name = "record_id";
            this.record_id.ReadOnly = true;
            this.record_id.Visible = false;
            // 
            // nome
            // 
            this.nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Descricão";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            // 
            // excluir_cliente
            // 
            this.excluir_cliente.HeaderText = "Excluir";
            this.excluir_cliente.Image = ((System.Drawing.Image)(resources.GetObject("excluir_cliente.Image")));
            this.excluir_cliente.Name = "excluir_cliente";
            this.excluir_cliente.Width = 50;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(95, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 12);
            this.label12.TabIndex = 32;
            this.label12.Text = "Lista de clientes";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(510, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 12);
            this.label11.TabIndex = 31;
            this.label11.Text = "Adicionar";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(675, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 12);
            this.label9.TabIndex = 28;
            this.label9.Text = "Limpar lista";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(602, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 12);
            this.label10.TabIndex = 27;
            this.label10.Text = "Salvar lista";
            // 
            // ck_ipi
            // 
            this.ck_ipi.AutoSize = true;
            this.ck_ipi.BackColor = System.Drawing.Color.Transparent;
            this.ck_ipi.Checked = true;
            this.ck_ipi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_ipi.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.ck_ipi.ForeColor = System.Drawing.Color.Maroon;
            this.ck_ipi.Location = new System.Drawing.Point(9, 22);
            this.ck_ipi.Name = "ck_ipi";
            this.ck_ipi.Size = new System.Drawing.Size(41, 16);
            this.ck_ipi.TabIndex = 19;
            this.ck_ipi.Text = "IPI";
            this.ck_ipi.UseVisualStyleBackColor = false;
            this.ck_ipi.CheckedChanged += new System.EventHandler(this.ck_ipi_CheckedChanged);
            // 
            // ck_st_icms
            // 
            this.ck_st_icms.AutoSize = true;
            this.ck_st_icms.BackColor = System.Drawing.Color.Transparent;
            this.ck_st_icms.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.ck_st_icms.ForeColor = System.Drawing.Color.Navy;
            this.ck_st_icms.Location = new System.Drawing.Point(9, 45);
            this.ck_st_icms.Name = "ck_st_icms";
            this.ck_st_icms.Size = new System.Drawing.Size(67, 16);
            this.ck_st_icms.TabIndex = 20;
            this.ck_st_icms.Text = "St ICMS";
            this.ck_st_icms.UseVisualStyleBackColor = false;
            this.ck_st_icms.CheckedChanged += new System.EventHandler(this.ck_ipi_CheckedChanged);
            // 
            // ck_desconto
            // 
            this.ck_desconto.AutoSize = true;
            this.ck_desconto.BackColor = System.Drawing.Color.Transparent;
            this.ck_desconto.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.ck_desconto.ForeColor = System.Drawing.Color.Navy;
            this.ck_desconto.Location = new System.Drawing.Point(63, 22);
            this.ck_desconto.Name = "ck_desconto";
            this.ck_desconto.Size = new System.Drawing.Size(72, 16);
            this.ck_desconto.TabIndex = 21;
            this.ck_desconto.Text = "Desconto";
            this.ck_desconto.UseVisualStyleBackColor = false;
            this.ck_desconto.CheckedChanged += new System.EventHandler(this.ck_ipi_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.ck_icms);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.ck_ipi);
            this.panel5.Controls.Add(this.ck_desconto);
            this.panel5.Controls.Add(this.ck_st_icms);
            this.panel5.Location = new System.Drawing.Point(11, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(141, 65);
            this.panel5.TabIndex = 22;
            // 
            // ck_icms
            // 
            this.ck_icms.AutoSize = true;
            this.ck_icms.BackColor = System.Drawing.Color.Transparent;
            this.ck_icms.Checked = true;
            this.ck_icms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_icms.Font = new System.Drawing.Font("Verdana", 6.75F);
            this.ck_icms.ForeColor = System.Drawing.Color.Maroon;
            this.ck_icms.Location = new System.Drawing.Point(82, 44);
            this.ck_icms.Name = "ck_icms";
            this.ck_icms.Size = new System.Drawing.Size(53, 16);
            this.ck_icms.TabIndex = 23;
            this.ck_icms.Text = "ICMS";
            this.ck_icms.UseVisualStyleBackColor = false;
            this.ck_icms.CheckedChanged += new System.EventHandler(this.ck_ipi_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.label13);
            this.panel6.Location = new System.Drawing.Point(0, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(173, 17);
            this.panel6.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(45, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "EXIBIR";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.rb_agrupa_ncm);
            this.panel7.Controls.Add(this.rb_nao_agrupa);
            this.panel7.Controls.Add(this.rb_agrupa_cfop);
            this.panel7.Controls.Add(this.rb_agrupa_cliente);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Location = new System.Drawing.Point(273, 323);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(97, 105);
            this.panel7.TabIndex = 23;
            // 
            // rb_agrupa_ncm
            // 
            this.rb_agrupa_ncm.AutoSize = true;
            this.rb_agrupa_ncm.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_agrupa_ncm.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_agrupa_ncm.Location = new System.Drawing.Point(3, 61);
            this.rb_agrupa_ncm.Name = "rb_agrupa_ncm";
            this.rb_agrupa_ncm.Size = new System.Drawing.Size(47, 16);
            this.rb_agrupa_ncm.TabIndex = 26;
            this.rb_agrupa_ncm.Text = "NCM";
            this.rb_agrupa_ncm.UseVisualStyleBackColor = true;
            // 
            // rb_nao_agrupa
            // 
            this.rb_nao_agrupa.AutoSize = true;
            this.rb_nao_agrupa.Checked = true;
            this.rb_nao_agrupa.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_nao_agrupa.ForeColor = System.Drawing.Color.Maroon;
            this.rb_nao_agrupa.Location = new System.Drawing.Point(3, 82);
            this.rb_nao_agrupa.Name = "rb_nao_agrupa";
            this.rb_nao_agrupa.Size = new System.Drawing.Size(91, 16);
            this.rb_nao_agrupa.TabIndex = 25;
            this.rb_nao_agrupa.TabStop = true;
            this.rb_nao_agrupa.Text = "Não agrupar";
            this.rb_nao_agrupa.UseVisualStyleBackColor = true;
            this.rb_nao_agrupa.CheckedChanged += new System.EventHandler(this.rb_crescente_CheckedChanged);
            // 
            // rb_agrupa_cfop
            // 
            this.rb_agrupa_cfop.AutoSize = true;
            this.rb_agrupa_cfop.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_agrupa_cfop.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_agrupa_cfop.Location = new System.Drawing.Point(3, 39);
            this.rb_agrupa_cfop.Name = "rb_agrupa_cfop";
            this.rb_agrupa_cfop.Size = new System.Drawing.Size(53, 16);
            this.rb_agrupa_cfop.TabIndex = 24;
            this.rb_agrupa_cfop.Text = "CFOP";
            this.rb_agrupa_cfop.UseVisualStyleBackColor = true;
            this.rb_agrupa_cfop.CheckedChanged += new System.EventHandler(this.rb_crescente_CheckedChanged);
            // 
            // rb_agrupa_cliente
            // 
            this.rb_agrupa_cliente.AutoSize = true;
            this.rb_agrupa_cliente.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_agrupa_cliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_agrupa_cliente.Location = new System.Drawing.Point(3, 21);
            this.rb_agrupa_cliente.Name = "rb_agrupa_cliente";
            this.rb_agrupa_cliente.Size = new System.Drawing.Size(68, 16);
            this.rb_agrupa_cliente.TabIndex = 23;
            this.rb_agrupa_cliente.Text = "Clientes";
            this.rb_agrupa_cliente.UseVisualStyleBackColor = true;
            this.rb_agrupa_cliente.CheckedChanged += new System.EventHandler(this.rb_crescente_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel8.Controls.Add(this.label14);
            this.panel8.Location = new System.Drawing.Point(0, 1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(173, 17);
            this.panel8.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(16, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 12);
            this.label14.TabIndex = 22;
            this.label14.Text = "Agrupar por";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.cb_ordem);
            this.panel9.Controls.Add(this.rb_decrescente);
            this.panel9.Controls.Add(this.rb_crescente);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Location = new System.Drawing.Point(159, 347);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(108, 81);
            this.panel9.TabIndex = 26;
            // 
            // cb_ordem
            // 
            this.cb_ordem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ordem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_ordem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cb_ordem.ForeColor = System.Drawing.Color.Navy;
            this.cb_ordem.FormattingEnabled = true;
            this.cb_ordem.Items.AddRange(new object[] {
            "CÓDIGO",
            "DESCRIÇÃO",
            "UNITÁRIO",
            "QUANTIDADE",
            "IPI",
            "ICMS ST",
            "DESCONTO",
            "QTDE VENDIDA"});
            this.cb_ordem.Location = new System.Drawing.Point(8, 23);
            this.cb_ordem.Name = "cb_ordem";
            this.cb_ordem.Size = new System.Drawing.Size(97, 21);
            this.cb_ordem.TabIndex = 27;
            // 
            // rb_decrescente
            // 
            this.rb_decrescente.AutoSize = true;
            this.rb_decrescente.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_decrescente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_decrescente.Location = new System.Drawing.Point(9, 62);
            this.rb_decrescente.Name = "rb_decrescente";
            this.rb_decrescente.Size = new System.Drawing.Size(90, 16);
            this.rb_decrescente.TabIndex = 26;
            this.rb_decrescente.Text = "Decrescente";
            this.rb_decrescente.UseVisualStyleBackColor = true;
            this.rb_decrescente.CheckedChanged += new System.EventHandler(this.rb_crescente_CheckedChanged);
            // 
            // rb_crescente
            // 
            this.rb_crescente.AutoSize = true;
            this.rb_crescente.Checked = true;
            this.rb_crescente.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_crescente.ForeColor = System.Drawing.Color.Maroon;
            this.rb_crescente.Location = new System.Drawing.Point(9, 46);
            this.rb_crescente.Name = "rb_crescente";
            this.rb_crescente.Size = new System.Drawing.Size(78, 16);
            this.rb_crescente.TabIndex = 25;
            this.rb_crescente.TabStop = true;
            this.rb_crescente.Text = "Crescente";
            this.rb_crescente.UseVisualStyleBackColor = true;
            this.rb_crescente.CheckedChanged += new System.EventHandler(this.rb_crescente_CheckedChanged);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel10.Controls.Add(this.label16);
            this.panel10.Location = new System.Drawing.Point(0, 1);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(173, 17);
            this.panel10.TabIndex = 22;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(21, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 12);
            this.label16.TabIndex = 22;
            this.label16.Text = "Ordenar por";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.rbNfce);
            this.panel11.Controls.Add(this.rbCFe);
            this.panel11.Controls.Add(this.rb_pedidos);
            this.panel11.Controls.Add(this.rb_rps);
            this.panel11.Controls.Add(this.rb_nfe);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Location = new System.Drawing.Point(481, 44);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(286, 43);
            this.panel11.TabIndex = 34;
            // 
            // rbCFe
            // 
            this.rbCFe.AutoSize = true;
            this.rbCFe.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rbCFe.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbCFe.Location = new System.Drawing.Point(105, 21);
            this.rbCFe.Name = "rbCFe";
            this.rbCFe.Size = new System.Drawing.Size(49, 16);
            this.rbCFe.TabIndex = 26;
            this.rbCFe.Text = "CF-e";
            this.rbCFe.UseVisualStyleBackColor = true;
            this.rbCFe.CheckedChanged += new System.EventHandler(this.rb_nfe_CheckedChanged);
            // 
            // rb_pedidos
            // 
            this.rb_pedidos.AutoSize = true;
            this.rb_pedidos.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_pedidos.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_pedidos.Location = new System.Drawing.Point(158, 21);
            this.rb_pedidos.Name = "rb_pedidos";
            this.rb_pedidos.Size = new System.Drawing.Size(67, 16);
            this.rb_pedidos.TabIndex = 25;
            this.rb_pedidos.Text = "Pedidos";
            this.rb_pedidos.UseVisualStyleBackColor = true;
            this.rb_pedidos.CheckedChanged += new System.EventHandler(this.rb_nfe_CheckedChanged);
            // 
            // rb_rps
            // 
            this.rb_rps.AutoSize = true;
            this.rb_rps.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_rps.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rb_rps.Location = new System.Drawing.Point(55, 21);
            this.rb_rps.Name = "rb_rps";
            this.rb_rps.Size = new System.Drawing.Size(45, 16);
            this.rb_rps.TabIndex = 24;
            this.rb_rps.Text = "RPS";
            this.rb_rps.UseVisualStyleBackColor = true;
            this.rb_rps.CheckedChanged += new System.EventHandler(this.rb_nfe_CheckedChanged);
            // 
            // rb_nfe
            // 
            this.rb_nfe.AutoSize = true;
            this.rb_nfe.Checked = true;
            this.rb_nfe.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rb_nfe.ForeColor = System.Drawing.Color.Maroon;
            this.rb_nfe.Location = new System.Drawing.Point(6, 21);
            this.rb_nfe.Name = "rb_nfe";
            this.rb_nfe.Size = new System.Drawing.Size(48, 16);
            this.rb_nfe.TabIndex = 23;
            this.rb_nfe.TabStop = true;
            this.rb_nfe.Text = "NF-e";
            this.rb_nfe.UseVisualStyleBackColor = true;
            this.rb_nfe.CheckedChanged += new System.EventHandler(this.rb_nfe_CheckedChanged);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel12.Controls.Add(this.label17);
            this.panel12.Location = new System.Drawing.Point(0, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(286, 14);
            this.panel12.TabIndex = 22;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(98, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 12);
            this.label17.TabIndex = 22;
            this.label17.Text = "Filtrar por";
            // 
            // panel_nfe
            // 
            this.panel_nfe.BackColor = System.Drawing.Color.Transparent;
            this.panel_nfe.Controls.Add(this.panel5);
            this.panel_nfe.Location = new System.Drawing.Point(0, 324);
            this.panel_nfe.Name = "panel_nfe";
            this.panel_nfe.Size = new System.Drawing.Size(154, 105);
            this.panel_nfe.TabIndex = 35;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Controls.Add(this.ckSuprimirEstoque);
            this.panel14.Controls.Add(this.cb_tipo_pedido);
            this.panel14.Controls.Add(this.ckIncMenorDtFinal);
            this.panel14.Controls.Add(this.ckEstoqueMaior);
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Location = new System.Drawing.Point(11, 2);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(141, 100);
            this.panel14.TabIndex = 22;
            // 
            // ckSuprimirEstoque
            // 
            this.ckSuprimirEstoque.AutoSize = true;
            this.ckSuprimirEstoque.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.ckSuprimirEstoque.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckSuprimirEstoque.Location = new System.Drawing.Point(4, 80);
            this.ckSuprimirEstoque.Name = "ckSuprimirEstoque";
            this.ckSuprimirEstoque.Size = new System.Drawing.Size(111, 16);
            this.ckSuprimirEstoque.TabIndex = 251;
            this.ckSuprimirEstoque.Text = "Esconder Estoque";
            this.toolTip1.SetToolTip(this.ckSuprimirEstoque, "Não irá mostrar a coluna de estoque no relatório");
            this.ckSuprimirEstoque.UseVisualStyleBackColor = true;
            // 
            // cb_tipo_pedido
            // 
            this.cb_tipo_pedido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tipo_pedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_tipo_pedido.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cb_tipo_pedido.ForeColor = System.Drawing.Color.Navy;
            this.cb_tipo_pedido.FormattingEnabled = true;
            this.cb_tipo_pedido.Items.AddRange(new object[] {
            "FATURADOS",
            "FECHADOS",
            "ORÇAMENTOS"});
            this.cb_tipo_pedido.Location = new System.Drawing.Point(10, 23);
            this.cb_tipo_pedido.Name = "cb_tipo_pedido";
            this.cb_tipo_pedido.Size = new System.Drawing.Size(125, 21);
            this.cb_tipo_pedido.TabIndex = 28;
            // 
            // ckIncMenorDtFinal
            // 
            this.ckIncMenorDtFinal.AutoSize = true;
            this.ckIncMenorDtFinal.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.ckIncMenorDtFinal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckIncMenorDtFinal.Location = new System.Drawing.Point(4, 62);
            this.ckIncMenorDtFinal.Name = "ckIncMenorDtFinal";
            this.ckIncMenorDtFinal.Size = new System.Drawing.Size(139, 16);
            this.ckIncMenorDtFinal.TabIndex = 250;
            this.ckIncMenorDtFinal.Text = "Inclusão <= Data Final";
            this.toolTip1.SetToolTip(this.ckIncMenorDtFinal, "Marcar quando a inclusão do produto deverá ser menor que a data final da pesquisa" +
        "");
            this.ckIncMenorDtFinal.UseVisualStyleBackColor = true;
            // 
            // ckEstoqueMaior
            // 
            this.ckEstoqueMaior.AutoSize = true;
            this.ckEstoqueMaior.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.ckEstoqueMaior.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ckEstoqueMaior.Location = new System.Drawing.Point(4, 45);
            this.ckEstoqueMaior.Name = "ckEstoqueMaior";
            this.ckEstoqueMaior.Size = new System.Drawing.Size(84, 16);
            this.ckEstoqueMaior.TabIndex = 249;
            this.ckEstoqueMaior.Text = "Estoque > 0";
            this.toolTip1.SetToolTip(this.ckEstoqueMaior, "Marcar quando o estoque atual dos produtos deverá ser maior que zero");
            this.ckEstoqueMaior.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel15.Controls.Add(this.label15);
            this.panel15.Location = new System.Drawing.Point(0, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(141, 17);
            this.panel15.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(33, 2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 22;
            this.label15.Text = "Tipo pedidos";
            // 
            // panel_pedidos
            // 
            this.panel_pedidos.BackColor = System.Drawing.Color.Transparent;
            this.panel_pedidos.Controls.Add(this.panel14);
            this.panel_pedidos.Location = new System.Drawing.Point(0, 323);
            this.panel_pedidos.Name = "panel_pedidos";
            this.panel_pedidos.Size = new System.Drawing.Size(154, 105);
            this.panel_pedidos.TabIndex = 36;
            this.panel_pedidos.Visible = false;
            // 
            // btn_relatorio
            // 
            this.btn_relatorio.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_relatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_relatorio.BackgroundImage")));
            this.btn_relatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_relatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btn_relatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btn_relatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btn_relatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_relatorio.Degrade = true;
            this.btn_relatorio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_relatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_relatorio.ForeColor = System.Drawing.Color.White;
            this.btn_relatorio.Image = ((System.Drawing.Image)(resources.GetObject("btn_relatorio.Image")));
            this.btn_relatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_relatorio.Location = new System.Drawing.Point(653, 368);
            this.btn_relatorio.Name = "btn_relatorio";
            this.btn_relatorio.Size = new System.Drawing.Size(115, 43);
            this.btn_relatorio.TabIndex = 248;
            this.btn_relatorio.Text = "Relatório";
            this.btn_relatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_relatorio.UseVisualStyleBackColor = true;
            this.btn_relatorio.Click += new System.EventHandler(this.btn_relatorio_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Informação";
            // 
            // btnTabelaVenda
            // 
            this.btnTabelaVenda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnTabelaVenda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTabelaVenda.BackgroundImage")));
            this.btnTabelaVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTabelaVenda.CorClique = System.Drawing.Color.LightYellow;
            this.btnTabelaVenda.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnTabelaVenda.CorFocus = System.Drawing.Color.Bisque;
            this.btnTabelaVenda.CorHover = System.Drawing.Color.LightCoral;
            this.btnTabelaVenda.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnTabelaVenda.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnTabelaVenda.Degrade = true;
            this.btnTabelaVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTabelaVenda.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnTabelaVenda.ForeColor = System.Drawing.Color.White;
            this.btnTabelaVenda.Image = ((System.Drawing.Image)(resources.GetObject("btnTabelaVenda.Image")));
            this.btnTabelaVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTabelaVenda.Location = new System.Drawing.Point(652, 344);
            this.btnTabelaVenda.Name = "btnTabelaVenda";
            this.btnTabelaVenda.Size = new System.Drawing.Size(115, 25);
            this.btnTabelaVenda.TabIndex = 249;
            this.btnTabelaVenda.Text = "Tab Venda";
            this.btnTabelaVenda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTabelaVenda.UseVisualStyleBackColor = true;
            this.btnTabelaVenda.Click += new System.EventHandler(this.btnTabelaVenda_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTabelas});
            // 
            // dtTabelas
            // 
            this.dtTabelas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dtTabelas.TableName = "dtTabelas";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "selecionado";
            this.dataColumn1.DataType = typeof(bool);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "tabela";
            this.dataColumn2.DataType = typeof(short);
            // 
            // pnTabVenda
            // 
            this.pnTabVenda.BackColor = System.Drawing.Color.White;
            this.pnTabVenda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnTabVenda.Controls.Add(this.grid31);
            this.pnTabVenda.Controls.Add(this.panel16);
            this.pnTabVenda.Location = new System.Drawing.Point(525, 171);
            this.pnTabVenda.Name = "pnTabVenda";
            this.pnTabVenda.Size = new System.Drawing.Size(243, 130);
            this.pnTabVenda.TabIndex = 250;
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            this.grid31.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.BackgroundColor = System.Drawing.Color.White;
            this.grid31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid31.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid31.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid31.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grid31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionadoDataGridViewCheckBoxColumn,
            this.tabelaDataGridViewTextBoxColumn});
            this.grid31.colunas_decimais = null;
            this.grid31.colunas_numerico = null;
            this.grid31.DataMember = "dtTabelas";
            this.grid31.DataSource = this.ds;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 6.75F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid31.DefaultCellStyle = dataGridViewCellStyle17;
            this.grid31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grid31.EnableHeadersVisualStyles = false;
            this.grid31.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid31.Location = new System.Drawing.Point(0, 18);
            this.grid31.Name = "grid31";
            this.grid31.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid31.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid31.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.grid31.RowHeadersWidth = 23;
            this.grid31.Size = new System.Drawing.Size(241, 110);
            this.grid31.TabIndex = 25;
            this.grid31.texto_maiusculo = true;
            // 
            // selecionadoDataGridViewCheckBoxColumn
            // 
            this.selecionadoDataGridViewCheckBoxColumn.DataPropertyName = "selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.FillWeight = 20F;
            this.selecionadoDataGridViewCheckBoxColumn.HeaderText = "";
            this.selecionadoDataGridViewCheckBoxColumn.Name = "selecionadoDataGridViewCheckBoxColumn";
            // 
            // tabelaDataGridViewTextBoxColumn
            // 
            this.tabelaDataGridViewTextBoxColumn.DataPropertyName = "tabela";
            this.tabelaDataGridViewTextBoxColumn.HeaderText = "Tabela";
            this.tabelaDataGridViewTextBoxColumn.Name = "tabelaDataGridViewTextBoxColumn";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel16.Controls.Add(this.picFecharTabVenda);
            this.panel16.Controls.Add(this.label18);
            this.panel16.Location = new System.Drawing.Point(0, 1);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(241, 17);
            this.panel16.TabIndex = 22;
            // 
            // picFecharTabVenda
            // 
            this.picFecharTabVenda.BackColor = System.Drawing.Color.Transparent;
            this.picFecharTabVenda.Image = ((System.Drawing.Image)(resources.GetObject("picFecharTabVenda.Image")));
            this.picFecharTabVenda.Location = new System.Drawing.Point(224, 2);
            this.picFecharTabVenda.Name = "picFecharTabVenda";
            this.picFecharTabVenda.Size = new System.Drawing.Size(14, 15);
            this.picFecharTabVenda.TabIndex = 201;
            this.picFecharTabVenda.TabStop = false;
            this.picFecharTabVenda.Click += new System.EventHandler(this.picFecharTabVenda_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(71, 2);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "Tabelas de Venda";
            // 
            // rbNfce
            // 
            this.rbNfce.AutoSize = true;
            this.rbNfce.Font = new System.Drawing.Font("Verdana", 7.25F);
            this.rbNfce.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rbNfce.Location = new System.Drawing.Point(226, 21);
            this.rbNfce.Name = "rbNfce";
            this.rbNfce.Size = new System.Drawing.Size(56, 16);
            this.rbNfce.TabIndex = 27;
            this.rbNfce.Text = "NFC-e";
            this.rbNfce.UseVisualStyleBackColor = true;
            this.rbNfce.CheckedChanged += new System.EventHandler(this.rcNfce_CheckedChanged);
            // 
            // Fn_15_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 433);
            this.Color2 = System.Drawing.Color.White;
            this.Controls.Add(this.pnTabVenda);
            this.Controls.Add(this.btnTabelaVenda);
            this.Controls.Add(this.btn_relatorio);
            this.Controls.Add(this.panel_pedidos);
            this.Controls.Add(this.panel_nfe);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel_clientes);
            this.Controls.Add(this.panel_produtos);
            this.Controls.Add(this.panel_cfops);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.rb_mes);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.rb_periodo);
            this.Controls.Add(this.btn_cfops);
            this.Controls.Add(this.btn_produtos);
            this.Controls.Add(this.btn_clientes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fn_15_00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fn_15_00_FormClosing);
            this.Load += new System.EventHandler(this.Fn_15_00_Load);
            this.Shown += new System.EventHandler(this.Fn_15_00_Shown);
            this.Controls.SetChildIndex(this.btn_clientes, 0);
            this.Controls.SetChildIndex(this.btn_produtos, 0);
            this.Controls.SetChildIndex(this.btn_cfops, 0);
            this.Controls.SetChildIndex(this.rb_periodo, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.rb_mes, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel_cfops, 0);
            this.Controls.SetChildIndex(this.panel_produtos, 0);
            this.Controls.SetChildIndex(this.panel_clientes, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel9, 0);
            this.Controls.SetChildIndex(this.panel11, 0);
            this.Controls.SetChildIndex(this.panel_nfe, 0);
            this.Controls.SetChildIndex(this.panel_pedidos, 0);
            this.Controls.SetChildIndex(this.btn_relatorio, 0);
            this.Controls.SetChildIndex(this.btnTabelaVenda, 0);
            this.Controls.SetChildIndex(this.pnTabVenda, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produtos)).EndInit();
            this.panel_produtos.ResumeLayout(false);
            this.panel_produtos.PerformLayout();
            this.panel_cfops.ResumeLayout(false);
            this.panel_cfops.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cfop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfop_bindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel_clientes.ResumeLayout(false);
            this.panel_clientes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_clientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientes_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lista_clientes_bindingSource)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel_nfe.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel_pedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabelas)).EndInit();
            this.pnTabVenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFecharTabVenda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
