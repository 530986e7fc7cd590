namespace financeiro2
{
    partial class Fn_06_30
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_06_30));
            this.ds = new System.Data.DataSet();
            this.dsPagamento = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.TipoPagamento = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.grid34 = new Meus_Controles.Grid3();
            this.tipo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.saldo_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lanca = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nome_conta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLimparFormas = new Meus_Controles.BotaoGrad2(this.components);
            this.btnGerarFinanceiro = new Meus_Controles.BotaoGrad2(this.components);
            this.dts1 = new dataset.dts1();
            this.dts4 = new dataset.dts4();
            this.txtValorTotal = new Meus_Controles.TextBox_Monetario();
            this.pnRequisicao = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.txtContabil = new Meus_Controles.TextBox_global();
            this.label14 = new System.Windows.Forms.Label();
            this.lblValorDiferenca = new System.Windows.Forms.Label();
            this.lblValorLancado = new System.Windows.Forms.Label();
            this.lblTotalReceber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            this.pnRequisicao.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(134, 18);
            this.label_Controles.Text = "GERAR FINANCEIRO";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(463, 502);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(497, 45);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dsPagamento,
            this.TipoPagamento});
            // 
            // dsPagamento
            // 
            this.dsPagamento.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn11});
            this.dsPagamento.TableName = "dsPagamentos";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "tipo";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "valor";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "saldo";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "auxiliar";
            this.dataColumn6.DataType = typeof(int);
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "lanca";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "nome_conta";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "atalho";
            // 
            // TipoPagamento
            // 
            this.TipoPagamento.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.TipoPagamento.TableName = "TipoPagamento";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "item";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "descricao";
            // 
            // grid34
            // 
            this.grid34.AllowUserToAddRows = false;
            this.grid34.AllowUserToDeleteRows = false;
            this.grid34.AlternateRowColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid34.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid34.AutoGenerateColumns = false;
            this.grid34.BackgroundColor = System.Drawing.Color.White;
            this.grid34.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid34.ColumnHeaderCor_Final = System.Drawing.Color.Lavender;
            this.grid34.ColumnHeaderCor_Inicial = System.Drawing.Color.DodgerBlue;
            this.grid34.ColumnHeaderForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid34.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid34.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid34.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipo,
            this.valor,
            this.saldo_,
            this.auxiliar,
            this.lanca,
            this.nome_conta});
            this.grid34.colunas_decimais = null;
            this.grid34.colunas_numerico = null;
            this.grid34.DataMember = "dsPagamentos";
            this.grid34.DataSource = this.ds;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid34.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid34.EnableHeadersVisualStyles = false;
            this.grid34.GridColor = System.Drawing.Color.DodgerBlue;
            this.grid34.Location = new System.Drawing.Point(15, 110);
            this.grid34.Max_de_linhas = 3;
            this.grid34.Name = "grid34";
            this.grid34.RowHeaderCor_Final = System.Drawing.Color.DodgerBlue;
            this.grid34.RowHeaderCor_Inicial = System.Drawing.Color.Lavender;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid34.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid34.RowHeadersWidth = 23;
            this.grid34.Size = new System.Drawing.Size(457, 307);
            this.grid34.TabIndex = 480;
            this.grid34.texto_maiusculo = true;
            this.grid34.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid34_CellContentClick);
            this.grid34.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid34_DataError);
            this.grid34.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid34_CellFormatting);
            // 
            // tipo
            // 
            this.tipo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipo.DataPropertyName = "tipo";
            this.tipo.DataSource = this.ds;
            this.tipo.DisplayMember = "TipoPagamento.descricao";
            this.tipo.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.tipo.HeaderText = "Descrição";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tipo.ValueMember = "TipoPagamento.item";
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.valor.DefaultCellStyle = dataGridViewCellStyle5;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // saldo_
            // 
            this.saldo_.DataPropertyName = "saldo";
            this.saldo_.HeaderText = "saldo";
            this.saldo_.Name = "saldo_";
            this.saldo_.Visible = false;
            // 
            // auxiliar
            // 
            this.auxiliar.DataPropertyName = "auxiliar";
            this.auxiliar.HeaderText = "auxiliar";
            this.auxiliar.Name = "auxiliar";
            this.auxiliar.Visible = false;
            // 
            // lanca
            // 
            this.lanca.DataPropertyName = "lanca";
            this.lanca.HeaderText = "lanca";
            this.lanca.Name = "lanca";
            this.lanca.Visible = false;
            // 
            // nome_conta
            // 
            this.nome_conta.DataPropertyName = "nome_conta";
            this.nome_conta.HeaderText = "nome_conta";
            this.nome_conta.Name = "nome_conta";
            this.nome_conta.Visible = false;
            // 
            // btnLimparFormas
            // 
            this.btnLimparFormas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLimparFormas.BackgroundImage")));
            this.btnLimparFormas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLimparFormas.CorClique = System.Drawing.Color.Gold;
            this.btnLimparFormas.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnLimparFormas.CorFocus = System.Drawing.Color.Bisque;
            this.btnLimparFormas.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnLimparFormas.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnLimparFormas.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnLimparFormas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimparFormas.Degrade = true;
            this.btnLimparFormas.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLimparFormas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimparFormas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparFormas.ForeColor = System.Drawing.Color.White;
            this.btnLimparFormas.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparFormas.Image")));
            this.btnLimparFormas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimparFormas.Location = new System.Drawing.Point(172, 435);
            this.btnLimparFormas.Name = "btnLimparFormas";
            this.btnLimparFormas.Size = new System.Drawing.Size(147, 27);
            this.btnLimparFormas.TabIndex = 1047;
            this.btnLimparFormas.Text = "Limpar Formas";
            this.btnLimparFormas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLimparFormas.UseVisualStyleBackColor = true;
            this.btnLimparFormas.Click += new System.EventHandler(this.btnLimparFormas_Click);
            // 
            // btnGerarFinanceiro
            // 
            this.btnGerarFinanceiro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGerarFinanceiro.BackgroundImage")));
            this.btnGerarFinanceiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGerarFinanceiro.CorClique = System.Drawing.Color.Gold;
            this.btnGerarFinanceiro.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnGerarFinanceiro.CorFocus = System.Drawing.Color.Bisque;
            this.btnGerarFinanceiro.CorHover = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnGerarFinanceiro.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnGerarFinanceiro.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnGerarFinanceiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGerarFinanceiro.Degrade = true;
            this.btnGerarFinanceiro.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnGerarFinanceiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGerarFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarFinanceiro.ForeColor = System.Drawing.Color.White;
            this.btnGerarFinanceiro.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarFinanceiro.Image")));
            this.btnGerarFinanceiro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerarFinanceiro.Location = new System.Drawing.Point(325, 435);
            this.btnGerarFinanceiro.Name = "btnGerarFinanceiro";
            this.btnGerarFinanceiro.Size = new System.Drawing.Size(147, 27);
            this.btnGerarFinanceiro.TabIndex = 1046;
            this.btnGerarFinanceiro.Text = "Gerar Financeiro";
            this.btnGerarFinanceiro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGerarFinanceiro.UseVisualStyleBackColor = true;
            this.btnGerarFinanceiro.Click += new System.EventHandler(this.btnFinalizarContratoServico_Click);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorTotal.casas_decimais_manual = false;
            this.txtValorTotal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorTotal.Location = new System.Drawing.Point(121, 26);
            this.txtValorTotal.MaxLength = 12;
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.numero_casas_decimais_manual = 2;
            this.txtValorTotal.Size = new System.Drawing.Size(103, 21);
            this.txtValorTotal.TabIndex = 1048;
            this.txtValorTotal.Text = "0,00";
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnRequisicao
            // 
            this.pnRequisicao.BackColor = System.Drawing.Color.Gainsboro;
            this.pnRequisicao.Controls.Add(this.label15);
            this.pnRequisicao.Controls.Add(this.txtValorTotal);
            this.pnRequisicao.Location = new System.Drawing.Point(84, 51);
            this.pnRequisicao.Name = "pnRequisicao";
            this.pnRequisicao.Size = new System.Drawing.Size(358, 53);
            this.pnRequisicao.TabIndex = 1051;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DodgerBlue;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Verdana", 7.55F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(358, 23);
            this.label15.TabIndex = 478;
            this.label15.Text = "Valor Total a lançar";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtContabil
            // 
            this.txtContabil.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtContabil.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContabil.ForeColor = System.Drawing.Color.Firebrick;
            this.txtContabil.Location = new System.Drawing.Point(12, 441);
            this.txtContabil.MaxLength = 3;
            this.txtContabil.Name = "txtContabil";
            this.txtContabil.Size = new System.Drawing.Size(123, 21);
            this.txtContabil.TabIndex = 1052;
            this.txtContabil.Tipo = Meus_Controles.TextBox_global.TipoValida.Numerico;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(9, 420);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 13);
            this.label14.TabIndex = 1053;
            this.label14.Text = "Conta Contábil";
            // 
            // lblValorDiferenca
            // 
            this.lblValorDiferenca.AutoSize = true;
            this.lblValorDiferenca.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDiferenca.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorDiferenca.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblValorDiferenca.Location = new System.Drawing.Point(528, 85);
            this.lblValorDiferenca.Name = "lblValorDiferenca";
            this.lblValorDiferenca.Size = new System.Drawing.Size(35, 13);
            this.lblValorDiferenca.TabIndex = 1054;
            this.lblValorDiferenca.Text = "0,00";
            // 
            // lblValorLancado
            // 
            this.lblValorLancado.AutoSize = true;
            this.lblValorLancado.BackColor = System.Drawing.Color.Transparent;
            this.lblValorLancado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorLancado.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblValorLancado.Location = new System.Drawing.Point(528, 110);
            this.lblValorLancado.Name = "lblValorLancado";
            this.lblValorLancado.Size = new System.Drawing.Size(35, 13);
            this.lblValorLancado.TabIndex = 1055;
            this.lblValorLancado.Text = "0,00";
            // 
            // lblTotalReceber
            // 
            this.lblTotalReceber.AutoSize = true;
            this.lblTotalReceber.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalReceber.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalReceber.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblTotalReceber.Location = new System.Drawing.Point(528, 139);
            this.lblTotalReceber.Name = "lblTotalReceber";
            this.lblTotalReceber.Size = new System.Drawing.Size(35, 13);
            this.lblTotalReceber.TabIndex = 1056;
            this.lblTotalReceber.Text = "0,00";
            // 
            // Fn_06_30
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 473);
            this.Controls.Add(this.lblTotalReceber);
            this.Controls.Add(this.lblValorLancado);
            this.Controls.Add(this.lblValorDiferenca);
            this.Controls.Add(this.txtContabil);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.pnRequisicao);
            this.Controls.Add(this.btnLimparFormas);
            this.Controls.Add(this.btnGerarFinanceiro);
            this.Controls.Add(this.grid34);
            this.Name = "Fn_06_30";
            this.Controls.SetChildIndex(this.grid34, 0);
            this.Controls.SetChildIndex(this.btnGerarFinanceiro, 0);
            this.Controls.SetChildIndex(this.btnLimparFormas, 0);
            this.Controls.SetChildIndex(this.pnRequisicao, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.txtContabil, 0);
            this.Controls.SetChildIndex(this.lblValorDiferenca, 0);
            this.Controls.SetChildIndex(this.lblValorLancado, 0);
            this.Controls.SetChildIndex(this.lblTotalReceber, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            this.pnRequisicao.ResumeLayout(false);
            this.pnRequisicao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Data.DataSet ds;
        public System.Data.DataTable dsPagamento;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn11;
        public Meus_Controles.Grid3 grid34;
        public Meus_Controles.BotaoGrad2 btnLimparFormas;
        public Meus_Controles.BotaoGrad2 btnGerarFinanceiro;
        public dataset.dts1 dts1;
        public dataset.dts4 dts4;
        private System.Data.DataTable TipoPagamento;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipo;
        private System.Windows.Forms.DataGridViewButtonColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo_;
        private System.Windows.Forms.DataGridViewTextBoxColumn auxiliar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lanca;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome_conta;
        public Meus_Controles.TextBox_Monetario txtValorTotal;
        private System.Windows.Forms.Panel pnRequisicao;
        private System.Windows.Forms.Label label15;
        public Meus_Controles.TextBox_global txtContabil;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblValorDiferenca;
        private System.Windows.Forms.Label lblValorLancado;
        private System.Windows.Forms.Label lblTotalReceber;
    }
}
