namespace financeiro2
{
    partial class Fn_24_03
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_24_03));
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVencAnterior = new System.Windows.Forms.Label();
            this.dtNovoVencimento = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.ckDataVencimento = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtNovoValor = new Meus_Controles.TextBox_Monetario();
            this.label5 = new System.Windows.Forms.Label();
            this.lblValorAnterior = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ckValor = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ckAlterarDataDesconto = new System.Windows.Forms.CheckBox();
            this.cbAtrInc = new System.Windows.Forms.ComboBox();
            this.dtDiaDesconto = new System.Windows.Forms.DateTimePicker();
            this.txtValorDesconto = new Meus_Controles.TextBox_Monetario();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbDesconto = new System.Windows.Forms.ComboBox();
            this.txtPercDesconto = new Meus_Controles.TextBox_Monetario();
            this.label9 = new System.Windows.Forms.Label();
            this.lblPercDesc = new System.Windows.Forms.Label();
            this.ckDesconto = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ckCancelarProtesto = new System.Windows.Forms.CheckBox();
            this.ckSustarProtesto = new System.Windows.Forms.CheckBox();
            this.txtDiasProtesto = new Meus_Controles.mascara_validar_campos();
            this.label12 = new System.Windows.Forms.Label();
            this.ckProtesto = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ckDispensarJuros = new System.Windows.Forms.CheckBox();
            this.txtValorJuros = new Meus_Controles.TextBox_Monetario();
            this.label13 = new System.Windows.Forms.Label();
            this.cbJuros = new System.Windows.Forms.ComboBox();
            this.txtPercJuros = new Meus_Controles.TextBox_Monetario();
            this.ckJuros = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPercJuros = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ckDispensarMulta = new System.Windows.Forms.CheckBox();
            this.dtDataMulta = new System.Windows.Forms.DateTimePicker();
            this.txtValorMulta = new Meus_Controles.TextBox_Monetario();
            this.cbMulta = new System.Windows.Forms.ComboBox();
            this.txtPercMulta = new Meus_Controles.TextBox_Monetario();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPercMulta = new System.Windows.Forms.Label();
            this.ckMulta = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label75 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.cbUF = new System.Windows.Forms.ComboBox();
            this.cbCidade = new System.Windows.Forms.ComboBox();
            this.txtBairro = new Meus_Controles.TextBox_global();
            this.label69 = new System.Windows.Forms.Label();
            this.txtCEP = new Meus_Controles.mascara_validar_campos();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNumeroImovel = new Meus_Controles.TextBox_global();
            this.label14 = new System.Windows.Forms.Label();
            this.txtEndereco = new Meus_Controles.TextBox_global();
            this.ckEndereco = new System.Windows.Forms.CheckBox();
            this.btnEnviarAlteracao = new Meus_Controles.BotaoGrad2(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtAceiteDiasVencido = new Meus_Controles.mascara_validar_campos();
            this.label10 = new System.Windows.Forms.Label();
            this.cbAceite = new System.Windows.Forms.CheckBox();
            this.txtMsgBoleto = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnSalvaMsgBoleto = new Meus_Controles.BotaoGrad2(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Location = new System.Drawing.Point(14, 15);
            this.label_Controles.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Controles.Size = new System.Drawing.Size(111, 18);
            this.label_Controles.Text = "EDITAR BOLETO";
            // 
            // pic_info
            // 
            this.pic_info.Location = new System.Drawing.Point(897, -24);
            this.pic_info.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pic_info.Size = new System.Drawing.Size(22, 18);
            // 
            // panel1
            // 
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Size = new System.Drawing.Size(916, 45);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lblVencAnterior);
            this.panel2.Controls.Add(this.dtNovoVencimento);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.ckDataVencimento);
            this.panel2.Location = new System.Drawing.Point(15, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(294, 73);
            this.panel2.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(125, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "=>";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label3.Location = new System.Drawing.Point(156, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Novo Vencimento";
            // 
            // lblVencAnterior
            // 
            this.lblVencAnterior.AutoSize = true;
            this.lblVencAnterior.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVencAnterior.ForeColor = System.Drawing.Color.Red;
            this.lblVencAnterior.Location = new System.Drawing.Point(26, 52);
            this.lblVencAnterior.Name = "lblVencAnterior";
            this.lblVencAnterior.Size = new System.Drawing.Size(73, 13);
            this.lblVencAnterior.TabIndex = 3;
            this.lblVencAnterior.Text = "01/01/0001";
            // 
            // dtNovoVencimento
            // 
            this.dtNovoVencimento.CalendarFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtNovoVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtNovoVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtNovoVencimento.Location = new System.Drawing.Point(159, 44);
            this.dtNovoVencimento.Name = "dtNovoVencimento";
            this.dtNovoVencimento.Size = new System.Drawing.Size(112, 21);
            this.dtNovoVencimento.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(13, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vencimento Atual";
            // 
            // ckDataVencimento
            // 
            this.ckDataVencimento.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckDataVencimento.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckDataVencimento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDataVencimento.ForeColor = System.Drawing.Color.White;
            this.ckDataVencimento.Location = new System.Drawing.Point(0, 0);
            this.ckDataVencimento.Name = "ckDataVencimento";
            this.ckDataVencimento.Size = new System.Drawing.Size(294, 24);
            this.ckDataVencimento.TabIndex = 0;
            this.ckDataVencimento.Text = "Alterar Data de Vencimento";
            this.ckDataVencimento.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.txtNovoValor);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lblValorAnterior);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.ckValor);
            this.panel3.Location = new System.Drawing.Point(315, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(209, 73);
            this.panel3.TabIndex = 3;
            // 
            // txtNovoValor
            // 
            this.txtNovoValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNovoValor.casas_decimais_manual = false;
            this.txtNovoValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNovoValor.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNovoValor.Location = new System.Drawing.Point(110, 45);
            this.txtNovoValor.Name = "txtNovoValor";
            this.txtNovoValor.numero_casas_decimais_manual = 2;
            this.txtNovoValor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNovoValor.Size = new System.Drawing.Size(86, 21);
            this.txtNovoValor.TabIndex = 4029;
            this.txtNovoValor.Text = "0,00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.Location = new System.Drawing.Point(127, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Novo Valor";
            // 
            // lblValorAnterior
            // 
            this.lblValorAnterior.AutoSize = true;
            this.lblValorAnterior.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorAnterior.ForeColor = System.Drawing.Color.Red;
            this.lblValorAnterior.Location = new System.Drawing.Point(37, 52);
            this.lblValorAnterior.Name = "lblValorAnterior";
            this.lblValorAnterior.Size = new System.Drawing.Size(32, 13);
            this.lblValorAnterior.TabIndex = 6;
            this.lblValorAnterior.Text = "0,00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Location = new System.Drawing.Point(24, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Valor Atual";
            // 
            // ckValor
            // 
            this.ckValor.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckValor.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckValor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckValor.ForeColor = System.Drawing.Color.White;
            this.ckValor.Location = new System.Drawing.Point(0, 0);
            this.ckValor.Name = "ckValor";
            this.ckValor.Size = new System.Drawing.Size(209, 24);
            this.ckValor.TabIndex = 0;
            this.ckValor.Text = "Alterar Valor";
            this.ckValor.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Controls.Add(this.ckAlterarDataDesconto);
            this.panel4.Controls.Add(this.cbAtrInc);
            this.panel4.Controls.Add(this.dtDiaDesconto);
            this.panel4.Controls.Add(this.txtValorDesconto);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.cbDesconto);
            this.panel4.Controls.Add(this.txtPercDesconto);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.lblPercDesc);
            this.panel4.Controls.Add(this.ckDesconto);
            this.panel4.Location = new System.Drawing.Point(12, 252);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(508, 100);
            this.panel4.TabIndex = 4;
            // 
            // ckAlterarDataDesconto
            // 
            this.ckAlterarDataDesconto.AutoSize = true;
            this.ckAlterarDataDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAlterarDataDesconto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckAlterarDataDesconto.Location = new System.Drawing.Point(387, 71);
            this.ckAlterarDataDesconto.Name = "ckAlterarDataDesconto";
            this.ckAlterarDataDesconto.Size = new System.Drawing.Size(106, 17);
            this.ckAlterarDataDesconto.TabIndex = 4049;
            this.ckAlterarDataDesconto.Text = "Alterar Data";
            this.ckAlterarDataDesconto.UseVisualStyleBackColor = true;
            this.ckAlterarDataDesconto.Visible = false;
            // 
            // cbAtrInc
            // 
            this.cbAtrInc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAtrInc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAtrInc.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAtrInc.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbAtrInc.FormattingEnabled = true;
            this.cbAtrInc.Items.AddRange(new object[] {
            "Alterar",
            "Incluir"});
            this.cbAtrInc.Location = new System.Drawing.Point(309, 0);
            this.cbAtrInc.Name = "cbAtrInc";
            this.cbAtrInc.Size = new System.Drawing.Size(199, 20);
            this.cbAtrInc.TabIndex = 4048;
            // 
            // dtDiaDesconto
            // 
            this.dtDiaDesconto.CalendarFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDiaDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDiaDesconto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDiaDesconto.Location = new System.Drawing.Point(387, 44);
            this.dtDiaDesconto.Name = "dtDiaDesconto";
            this.dtDiaDesconto.Size = new System.Drawing.Size(112, 21);
            this.dtDiaDesconto.TabIndex = 158;
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorDesconto.casas_decimais_manual = false;
            this.txtValorDesconto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorDesconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorDesconto.Location = new System.Drawing.Point(320, 46);
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.numero_casas_decimais_manual = 2;
            this.txtValorDesconto.Size = new System.Drawing.Size(52, 18);
            this.txtValorDesconto.TabIndex = 156;
            this.txtValorDesconto.Text = "0,00";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.Location = new System.Drawing.Point(384, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(98, 13);
            this.label15.TabIndex = 159;
            this.label15.Text = "Data de Início";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.Location = new System.Drawing.Point(318, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 13);
            this.label16.TabIndex = 157;
            this.label16.Text = "Valor";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbDesconto
            // 
            this.cbDesconto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDesconto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDesconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbDesconto.FormattingEnabled = true;
            this.cbDesconto.Items.AddRange(new object[] {
            "1 - Valor fixo até a data informada",
            "2- Percentual até a data informada",
            "3 - Valor por antecipação dia corrido",
            "4 - Valor por antecipação dia útil",
            "5 - Percentual sobre o valor nominal dia corrido",
            "6 - Cancelamento de desconto",
            "7 - Isento de desconto"});
            this.cbDesconto.Location = new System.Drawing.Point(9, 45);
            this.cbDesconto.Name = "cbDesconto";
            this.cbDesconto.Size = new System.Drawing.Size(199, 20);
            this.cbDesconto.TabIndex = 134;
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercDesconto.casas_decimais_manual = false;
            this.txtPercDesconto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercDesconto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPercDesconto.Location = new System.Drawing.Point(230, 47);
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.txtPercDesconto.numero_casas_decimais_manual = 2;
            this.txtPercDesconto.Size = new System.Drawing.Size(84, 18);
            this.txtPercDesconto.TabIndex = 136;
            this.txtPercDesconto.Text = "0,00";
            this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(6, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(134, 13);
            this.label9.TabIndex = 135;
            this.label9.Text = "Código do desconto";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercDesc
            // 
            this.lblPercDesc.AutoSize = true;
            this.lblPercDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblPercDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercDesc.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPercDesc.Location = new System.Drawing.Point(233, 30);
            this.lblPercDesc.Name = "lblPercDesc";
            this.lblPercDesc.Size = new System.Drawing.Size(64, 13);
            this.lblPercDesc.TabIndex = 137;
            this.lblPercDesc.Text = "Val/Perc";
            this.lblPercDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckDesconto
            // 
            this.ckDesconto.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckDesconto.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDesconto.ForeColor = System.Drawing.Color.White;
            this.ckDesconto.Location = new System.Drawing.Point(0, 0);
            this.ckDesconto.Name = "ckDesconto";
            this.ckDesconto.Size = new System.Drawing.Size(508, 24);
            this.ckDesconto.TabIndex = 0;
            this.ckDesconto.Text = "Alterar Desconto";
            this.ckDesconto.UseVisualStyleBackColor = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.Controls.Add(this.ckCancelarProtesto);
            this.panel5.Controls.Add(this.ckSustarProtesto);
            this.panel5.Controls.Add(this.txtDiasProtesto);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.ckProtesto);
            this.panel5.Location = new System.Drawing.Point(530, 60);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(372, 73);
            this.panel5.TabIndex = 5;
            // 
            // ckCancelarProtesto
            // 
            this.ckCancelarProtesto.AutoSize = true;
            this.ckCancelarProtesto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCancelarProtesto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckCancelarProtesto.Location = new System.Drawing.Point(92, 46);
            this.ckCancelarProtesto.Name = "ckCancelarProtesto";
            this.ckCancelarProtesto.Size = new System.Drawing.Size(142, 17);
            this.ckCancelarProtesto.TabIndex = 149;
            this.ckCancelarProtesto.Text = "Cancelar Protesto";
            this.ckCancelarProtesto.UseVisualStyleBackColor = true;
            this.ckCancelarProtesto.Visible = false;
            // 
            // ckSustarProtesto
            // 
            this.ckSustarProtesto.AutoSize = true;
            this.ckSustarProtesto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSustarProtesto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckSustarProtesto.Location = new System.Drawing.Point(92, 27);
            this.ckSustarProtesto.Name = "ckSustarProtesto";
            this.ckSustarProtesto.Size = new System.Drawing.Size(127, 17);
            this.ckSustarProtesto.TabIndex = 148;
            this.ckSustarProtesto.Text = "Sustar Protesto";
            this.ckSustarProtesto.UseVisualStyleBackColor = true;
            this.ckSustarProtesto.Visible = false;
            // 
            // txtDiasProtesto
            // 
            this.txtDiasProtesto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiasProtesto.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtDiasProtesto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiasProtesto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtDiasProtesto.Location = new System.Drawing.Point(12, 49);
            this.txtDiasProtesto.Mask = "99";
            this.txtDiasProtesto.Name = "txtDiasProtesto";
            this.txtDiasProtesto.Prench_obrigatorio = false;
            this.txtDiasProtesto.Size = new System.Drawing.Size(67, 18);
            this.txtDiasProtesto.TabIndex = 145;
            this.txtDiasProtesto.Text = "0";
            this.txtDiasProtesto.Valor = "A";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label12.Location = new System.Drawing.Point(9, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 147;
            this.label12.Text = "Nº Dias";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckProtesto
            // 
            this.ckProtesto.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckProtesto.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckProtesto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckProtesto.ForeColor = System.Drawing.Color.White;
            this.ckProtesto.Location = new System.Drawing.Point(0, 0);
            this.ckProtesto.Name = "ckProtesto";
            this.ckProtesto.Size = new System.Drawing.Size(372, 24);
            this.ckProtesto.TabIndex = 0;
            this.ckProtesto.Text = "Alterar Protesto";
            this.ckProtesto.UseVisualStyleBackColor = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Controls.Add(this.ckDispensarJuros);
            this.panel6.Controls.Add(this.txtValorJuros);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.cbJuros);
            this.panel6.Controls.Add(this.txtPercJuros);
            this.panel6.Controls.Add(this.ckJuros);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.lblPercJuros);
            this.panel6.Location = new System.Drawing.Point(530, 139);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(372, 95);
            this.panel6.TabIndex = 6;
            // 
            // ckDispensarJuros
            // 
            this.ckDispensarJuros.AutoSize = true;
            this.ckDispensarJuros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDispensarJuros.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckDispensarJuros.Location = new System.Drawing.Point(12, 67);
            this.ckDispensarJuros.Name = "ckDispensarJuros";
            this.ckDispensarJuros.Size = new System.Drawing.Size(130, 17);
            this.ckDispensarJuros.TabIndex = 156;
            this.ckDispensarJuros.Text = "Dispensar Juros";
            this.ckDispensarJuros.UseVisualStyleBackColor = true;
            this.ckDispensarJuros.Visible = false;
            // 
            // txtValorJuros
            // 
            this.txtValorJuros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorJuros.casas_decimais_manual = false;
            this.txtValorJuros.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorJuros.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorJuros.Location = new System.Drawing.Point(283, 45);
            this.txtValorJuros.Name = "txtValorJuros";
            this.txtValorJuros.numero_casas_decimais_manual = 2;
            this.txtValorJuros.Size = new System.Drawing.Size(73, 18);
            this.txtValorJuros.TabIndex = 154;
            this.txtValorJuros.Text = "0,00";
            this.txtValorJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.Location = new System.Drawing.Point(281, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 155;
            this.label13.Text = "Valor";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbJuros
            // 
            this.cbJuros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJuros.DropDownWidth = 300;
            this.cbJuros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbJuros.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJuros.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbJuros.FormattingEnabled = true;
            this.cbJuros.Items.AddRange(new object[] {
            "1 - Valor por dia",
            "2 - Taxa Mensal",
            "3 - Isento"});
            this.cbJuros.Location = new System.Drawing.Point(12, 44);
            this.cbJuros.Name = "cbJuros";
            this.cbJuros.Size = new System.Drawing.Size(185, 20);
            this.cbJuros.TabIndex = 139;
            // 
            // txtPercJuros
            // 
            this.txtPercJuros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercJuros.casas_decimais_manual = false;
            this.txtPercJuros.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercJuros.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPercJuros.Location = new System.Drawing.Point(203, 46);
            this.txtPercJuros.Name = "txtPercJuros";
            this.txtPercJuros.numero_casas_decimais_manual = 2;
            this.txtPercJuros.Size = new System.Drawing.Size(74, 18);
            this.txtPercJuros.TabIndex = 141;
            this.txtPercJuros.Text = "0,00";
            this.txtPercJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ckJuros
            // 
            this.ckJuros.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckJuros.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckJuros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckJuros.ForeColor = System.Drawing.Color.White;
            this.ckJuros.Location = new System.Drawing.Point(0, 0);
            this.ckJuros.Name = "ckJuros";
            this.ckJuros.Size = new System.Drawing.Size(372, 24);
            this.ckJuros.TabIndex = 0;
            this.ckJuros.Text = "Alterar Juros";
            this.ckJuros.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.Location = new System.Drawing.Point(9, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 13);
            this.label8.TabIndex = 140;
            this.label8.Text = "Código do juros";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercJuros
            // 
            this.lblPercJuros.AutoSize = true;
            this.lblPercJuros.BackColor = System.Drawing.Color.Transparent;
            this.lblPercJuros.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercJuros.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPercJuros.Location = new System.Drawing.Point(200, 27);
            this.lblPercJuros.Name = "lblPercJuros";
            this.lblPercJuros.Size = new System.Drawing.Size(77, 13);
            this.lblPercJuros.TabIndex = 142;
            this.lblPercJuros.Text = "Percentual";
            this.lblPercJuros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.Controls.Add(this.ckDispensarMulta);
            this.panel7.Controls.Add(this.dtDataMulta);
            this.panel7.Controls.Add(this.txtValorMulta);
            this.panel7.Controls.Add(this.cbMulta);
            this.panel7.Controls.Add(this.txtPercMulta);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.lblPercMulta);
            this.panel7.Controls.Add(this.ckMulta);
            this.panel7.Location = new System.Drawing.Point(12, 139);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(512, 95);
            this.panel7.TabIndex = 7;
            // 
            // ckDispensarMulta
            // 
            this.ckDispensarMulta.AutoSize = true;
            this.ckDispensarMulta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDispensarMulta.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckDispensarMulta.Location = new System.Drawing.Point(13, 72);
            this.ckDispensarMulta.Name = "ckDispensarMulta";
            this.ckDispensarMulta.Size = new System.Drawing.Size(130, 17);
            this.ckDispensarMulta.TabIndex = 157;
            this.ckDispensarMulta.Text = "Dispensar Multa";
            this.ckDispensarMulta.UseVisualStyleBackColor = true;
            this.ckDispensarMulta.Visible = false;
            // 
            // dtDataMulta
            // 
            this.dtDataMulta.CalendarFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataMulta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataMulta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataMulta.Location = new System.Drawing.Point(387, 46);
            this.dtDataMulta.Name = "dtDataMulta";
            this.dtDataMulta.Size = new System.Drawing.Size(112, 21);
            this.dtDataMulta.TabIndex = 154;
            // 
            // txtValorMulta
            // 
            this.txtValorMulta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorMulta.casas_decimais_manual = false;
            this.txtValorMulta.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorMulta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtValorMulta.Location = new System.Drawing.Point(320, 48);
            this.txtValorMulta.Name = "txtValorMulta";
            this.txtValorMulta.numero_casas_decimais_manual = 2;
            this.txtValorMulta.Size = new System.Drawing.Size(52, 18);
            this.txtValorMulta.TabIndex = 152;
            this.txtValorMulta.Text = "0,00";
            this.txtValorMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbMulta
            // 
            this.cbMulta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMulta.DropDownWidth = 300;
            this.cbMulta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMulta.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMulta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbMulta.FormattingEnabled = true;
            this.cbMulta.Items.AddRange(new object[] {
            "0 - Isento",
            "1 - Valor",
            "2 - Percentual"});
            this.cbMulta.Location = new System.Drawing.Point(12, 46);
            this.cbMulta.Name = "cbMulta";
            this.cbMulta.Size = new System.Drawing.Size(210, 20);
            this.cbMulta.TabIndex = 148;
            // 
            // txtPercMulta
            // 
            this.txtPercMulta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercMulta.casas_decimais_manual = false;
            this.txtPercMulta.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercMulta.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtPercMulta.Location = new System.Drawing.Point(229, 48);
            this.txtPercMulta.Name = "txtPercMulta";
            this.txtPercMulta.numero_casas_decimais_manual = 2;
            this.txtPercMulta.Size = new System.Drawing.Size(85, 18);
            this.txtPercMulta.TabIndex = 150;
            this.txtPercMulta.Text = "0,00";
            this.txtPercMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(384, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 155;
            this.label6.Text = "Data de Início";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(318, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 153;
            this.label2.Text = "Valor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(10, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 13);
            this.label11.TabIndex = 149;
            this.label11.Text = "Código da multa";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercMulta
            // 
            this.lblPercMulta.AutoSize = true;
            this.lblPercMulta.BackColor = System.Drawing.Color.Transparent;
            this.lblPercMulta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercMulta.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPercMulta.Location = new System.Drawing.Point(227, 31);
            this.lblPercMulta.Name = "lblPercMulta";
            this.lblPercMulta.Size = new System.Drawing.Size(77, 13);
            this.lblPercMulta.TabIndex = 151;
            this.lblPercMulta.Text = "Percentual";
            this.lblPercMulta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckMulta
            // 
            this.ckMulta.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckMulta.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckMulta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMulta.ForeColor = System.Drawing.Color.White;
            this.ckMulta.Location = new System.Drawing.Point(0, 0);
            this.ckMulta.Name = "ckMulta";
            this.ckMulta.Size = new System.Drawing.Size(512, 24);
            this.ckMulta.TabIndex = 0;
            this.ckMulta.Text = "Alterar Multa";
            this.ckMulta.UseVisualStyleBackColor = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Gainsboro;
            this.panel9.Controls.Add(this.label75);
            this.panel9.Controls.Add(this.label73);
            this.panel9.Controls.Add(this.label71);
            this.panel9.Controls.Add(this.cbUF);
            this.panel9.Controls.Add(this.cbCidade);
            this.panel9.Controls.Add(this.txtBairro);
            this.panel9.Controls.Add(this.label69);
            this.panel9.Controls.Add(this.txtCEP);
            this.panel9.Controls.Add(this.label23);
            this.panel9.Controls.Add(this.txtNumeroImovel);
            this.panel9.Controls.Add(this.label14);
            this.panel9.Controls.Add(this.txtEndereco);
            this.panel9.Controls.Add(this.ckEndereco);
            this.panel9.Location = new System.Drawing.Point(12, 358);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(762, 142);
            this.panel9.TabIndex = 9;
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label75.Location = new System.Drawing.Point(8, 86);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(51, 13);
            this.label75.TabIndex = 231;
            this.label75.Text = "Bairro";
            // 
            // label73
            // 
            this.label73.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label73.Location = new System.Drawing.Point(313, 87);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(51, 13);
            this.label73.TabIndex = 228;
            this.label73.Text = "Cidade";
            // 
            // label71
            // 
            this.label71.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label71.Location = new System.Drawing.Point(237, 86);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(51, 13);
            this.label71.TabIndex = 226;
            this.label71.Text = "UF";
            // 
            // cbUF
            // 
            this.cbUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbUF.FormattingEnabled = true;
            this.cbUF.Location = new System.Drawing.Point(237, 102);
            this.cbUF.Name = "cbUF";
            this.cbUF.Size = new System.Drawing.Size(59, 21);
            this.cbUF.TabIndex = 227;
            // 
            // cbCidade
            // 
            this.cbCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCidade.ForeColor = System.Drawing.Color.RoyalBlue;
            this.cbCidade.FormattingEnabled = true;
            this.cbCidade.Location = new System.Drawing.Point(313, 102);
            this.cbCidade.Name = "cbCidade";
            this.cbCidade.Size = new System.Drawing.Size(256, 21);
            this.cbCidade.TabIndex = 229;
            this.cbCidade.Click += new System.EventHandler(this.cbCidade_Click);
            // 
            // txtBairro
            // 
            this.txtBairro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtBairro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBairro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtBairro.Location = new System.Drawing.Point(9, 102);
            this.txtBairro.MaxLength = 50;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(223, 21);
            this.txtBairro.TabIndex = 225;
            // 
            // label69
            // 
            this.label69.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label69.Location = new System.Drawing.Point(9, 37);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(62, 13);
            this.label69.TabIndex = 221;
            this.label69.Text = "CEP";
            // 
            // txtCEP
            // 
            this.txtCEP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCEP.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCEP.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCEP.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtCEP.Location = new System.Drawing.Point(9, 53);
            this.txtCEP.Mask = "99999999";
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Prench_obrigatorio = false;
            this.txtCEP.Size = new System.Drawing.Size(76, 21);
            this.txtCEP.TabIndex = 220;
            this.txtCEP.Valor = "A";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label23.Location = new System.Drawing.Point(609, 37);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 13);
            this.label23.TabIndex = 219;
            this.label23.Text = "Nº Imóvel";
            // 
            // txtNumeroImovel
            // 
            this.txtNumeroImovel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroImovel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroImovel.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumeroImovel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroImovel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtNumeroImovel.Location = new System.Drawing.Point(612, 53);
            this.txtNumeroImovel.MaxLength = 6;
            this.txtNumeroImovel.Name = "txtNumeroImovel";
            this.txtNumeroImovel.Size = new System.Drawing.Size(89, 21);
            this.txtNumeroImovel.TabIndex = 223;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.Location = new System.Drawing.Point(93, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 218;
            this.label14.Text = "Endereço";
            // 
            // txtEndereco
            // 
            this.txtEndereco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtEndereco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndereco.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtEndereco.Location = new System.Drawing.Point(96, 53);
            this.txtEndereco.MaxLength = 60;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(500, 21);
            this.txtEndereco.TabIndex = 222;
            // 
            // ckEndereco
            // 
            this.ckEndereco.BackColor = System.Drawing.Color.DodgerBlue;
            this.ckEndereco.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckEndereco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEndereco.ForeColor = System.Drawing.Color.White;
            this.ckEndereco.Location = new System.Drawing.Point(0, 0);
            this.ckEndereco.Name = "ckEndereco";
            this.ckEndereco.Size = new System.Drawing.Size(762, 24);
            this.ckEndereco.TabIndex = 0;
            this.ckEndereco.Text = "Alterar Endereço";
            this.ckEndereco.UseVisualStyleBackColor = false;
            // 
            // btnEnviarAlteracao
            // 
            this.btnEnviarAlteracao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEnviarAlteracao.BackgroundImage")));
            this.btnEnviarAlteracao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnviarAlteracao.CorClique = System.Drawing.Color.LightYellow;
            this.btnEnviarAlteracao.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnEnviarAlteracao.CorFocus = System.Drawing.Color.Bisque;
            this.btnEnviarAlteracao.CorHover = System.Drawing.Color.LightCoral;
            this.btnEnviarAlteracao.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnEnviarAlteracao.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnEnviarAlteracao.Degrade = true;
            this.btnEnviarAlteracao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnviarAlteracao.ForeColor = System.Drawing.Color.White;
            this.btnEnviarAlteracao.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarAlteracao.Image")));
            this.btnEnviarAlteracao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarAlteracao.Location = new System.Drawing.Point(363, 621);
            this.btnEnviarAlteracao.Name = "btnEnviarAlteracao";
            this.btnEnviarAlteracao.Size = new System.Drawing.Size(157, 34);
            this.btnEnviarAlteracao.TabIndex = 4047;
            this.btnEnviarAlteracao.Text = "Enviar Alteração";
            this.btnEnviarAlteracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEnviarAlteracao.UseVisualStyleBackColor = true;
            this.btnEnviarAlteracao.Click += new System.EventHandler(this.btnEnviarAlteracao_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.Controls.Add(this.txtAceiteDiasVencido);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.cbAceite);
            this.panel8.Location = new System.Drawing.Point(530, 252);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(372, 100);
            this.panel8.TabIndex = 4048;
            // 
            // txtAceiteDiasVencido
            // 
            this.txtAceiteDiasVencido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAceiteDiasVencido.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtAceiteDiasVencido.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAceiteDiasVencido.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtAceiteDiasVencido.Location = new System.Drawing.Point(12, 49);
            this.txtAceiteDiasVencido.Mask = "99";
            this.txtAceiteDiasVencido.Name = "txtAceiteDiasVencido";
            this.txtAceiteDiasVencido.Prench_obrigatorio = false;
            this.txtAceiteDiasVencido.Size = new System.Drawing.Size(67, 18);
            this.txtAceiteDiasVencido.TabIndex = 145;
            this.txtAceiteDiasVencido.Text = "0";
            this.txtAceiteDiasVencido.Valor = "A";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(9, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(176, 13);
            this.label10.TabIndex = 147;
            this.label10.Text = "Prazo Dias Boleto Vencido";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAceite
            // 
            this.cbAceite.BackColor = System.Drawing.Color.DodgerBlue;
            this.cbAceite.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbAceite.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAceite.ForeColor = System.Drawing.Color.White;
            this.cbAceite.Location = new System.Drawing.Point(0, 0);
            this.cbAceite.Name = "cbAceite";
            this.cbAceite.Size = new System.Drawing.Size(372, 24);
            this.cbAceite.TabIndex = 0;
            this.cbAceite.Text = "Alterar Aceite(Dias Vencido)";
            this.cbAceite.UseVisualStyleBackColor = false;
            // 
            // txtMsgBoleto
            // 
            this.txtMsgBoleto.BackColor = System.Drawing.Color.White;
            this.txtMsgBoleto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMsgBoleto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMsgBoleto.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtMsgBoleto.Location = new System.Drawing.Point(8, 30);
            this.txtMsgBoleto.Multiline = true;
            this.txtMsgBoleto.Name = "txtMsgBoleto";
            this.txtMsgBoleto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsgBoleto.Size = new System.Drawing.Size(361, 67);
            this.txtMsgBoleto.TabIndex = 4050;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gainsboro;
            this.panel10.Controls.Add(this.btnSalvaMsgBoleto);
            this.panel10.Controls.Add(this.label18);
            this.panel10.Controls.Add(this.txtMsgBoleto);
            this.panel10.Location = new System.Drawing.Point(12, 506);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(372, 100);
            this.panel10.TabIndex = 4051;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.DodgerBlue;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(372, 24);
            this.label18.TabIndex = 4050;
            this.label18.Text = "Mensagem do Boleto";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(390, 509);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(512, 109);
            this.label17.TabIndex = 4052;
            this.label17.Text = "Atenção!\r\n\r\nA mensagem do Boleto é alterada somente no banco de dados do sistema Welnozo, \r\no Banco não disponibiliza meios para a alteração da mensagem.\r\nAltere a mensagem manualmente.";
            // 
            // btnSalvaMsgBoleto
            // 
            this.btnSalvaMsgBoleto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalvaMsgBoleto.BackgroundImage")));
            this.btnSalvaMsgBoleto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalvaMsgBoleto.CorClique = System.Drawing.Color.LightYellow;
            this.btnSalvaMsgBoleto.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnSalvaMsgBoleto.CorFocus = System.Drawing.Color.Bisque;
            this.btnSalvaMsgBoleto.CorHover = System.Drawing.Color.LightCoral;
            this.btnSalvaMsgBoleto.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnSalvaMsgBoleto.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnSalvaMsgBoleto.Degrade = true;
            this.btnSalvaMsgBoleto.FlatAppearance.BorderSize = 0;
            this.btnSalvaMsgBoleto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaMsgBoleto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaMsgBoleto.ForeColor = System.Drawing.Color.White;
            this.btnSalvaMsgBoleto.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvaMsgBoleto.Image")));
            this.btnSalvaMsgBoleto.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSalvaMsgBoleto.Location = new System.Drawing.Point(219, 0);
            this.btnSalvaMsgBoleto.Name = "btnSalvaMsgBoleto";
            this.btnSalvaMsgBoleto.Size = new System.Drawing.Size(150, 24);
            this.btnSalvaMsgBoleto.TabIndex = 4053;
            this.btnSalvaMsgBoleto.Text = "Salvar Mensagem";
            this.btnSalvaMsgBoleto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvaMsgBoleto.UseVisualStyleBackColor = true;
            this.btnSalvaMsgBoleto.Click += new System.EventHandler(this.btnSalvaMsgBoleto_Click);
            // 
            // Fn_24_03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 667);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.btnEnviarAlteracao);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Fn_24_03";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel9, 0);
            this.Controls.SetChildIndex(this.btnEnviarAlteracao, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.panel10, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox ckDataVencimento;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox ckValor;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox ckDesconto;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox ckProtesto;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox ckJuros;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox ckMulta;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox ckEndereco;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        public Meus_Controles.TextBox_Monetario txtNovoValor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblPercJuros;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblPercMulta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblPercDesc;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label75;
        public System.Windows.Forms.Label label73;
        public System.Windows.Forms.Label label71;
        public System.Windows.Forms.ComboBox cbUF;
        public System.Windows.Forms.ComboBox cbCidade;
        public Meus_Controles.TextBox_global txtBairro;
        public System.Windows.Forms.Label label69;
        public Meus_Controles.mascara_validar_campos txtCEP;
        public System.Windows.Forms.Label label23;
        public Meus_Controles.TextBox_global txtNumeroImovel;
        public System.Windows.Forms.Label label14;
        public Meus_Controles.TextBox_global txtEndereco;
        private Meus_Controles.BotaoGrad2 btnEnviarAlteracao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.CheckBox ckCancelarProtesto;
        public System.Windows.Forms.CheckBox ckSustarProtesto;
        private System.Windows.Forms.ComboBox cbAtrInc;
        public System.Windows.Forms.CheckBox ckDispensarJuros;
        public System.Windows.Forms.CheckBox ckDispensarMulta;
        public System.Windows.Forms.CheckBox ckAlterarDataDesconto;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbAceite;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lblVencAnterior;
        public System.Windows.Forms.DateTimePicker dtNovoVencimento;
        public System.Windows.Forms.Label lblValorAnterior;
        public System.Windows.Forms.ComboBox cbJuros;
        public Meus_Controles.TextBox_Monetario txtPercJuros;
        public System.Windows.Forms.ComboBox cbMulta;
        public Meus_Controles.TextBox_Monetario txtPercMulta;
        public System.Windows.Forms.ComboBox cbDesconto;
        public Meus_Controles.TextBox_Monetario txtPercDesconto;
        public Meus_Controles.mascara_validar_campos txtDiasProtesto;
        public Meus_Controles.TextBox_Monetario txtValorMulta;
        public System.Windows.Forms.DateTimePicker dtDataMulta;
        public Meus_Controles.TextBox_Monetario txtValorJuros;
        public System.Windows.Forms.DateTimePicker dtDiaDesconto;
        public Meus_Controles.TextBox_Monetario txtValorDesconto;
        public Meus_Controles.mascara_validar_campos txtAceiteDiasVencido;
        public System.Windows.Forms.TextBox txtMsgBoleto;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label17;
        private Meus_Controles.BotaoGrad2 btnSalvaMsgBoleto;
    }
}
