namespace financeiro2
{
    partial class Fn_24_00
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnLocalizarBoleto;
        private System.Windows.Forms.DataGridView gridBoletos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNossoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOcorrencia;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLocalizarBoleto = new System.Windows.Forms.Button();
            this.gridBoletos = new System.Windows.Forms.DataGridView();
            this.colTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNossoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBoletos)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLocalizarBoleto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.TabIndex = 0;
            // 
            // btnLocalizarBoleto
            // 
            this.btnLocalizarBoleto.Location = new System.Drawing.Point(8, 8);
            this.btnLocalizarBoleto.Name = "btnLocalizarBoleto";
            this.btnLocalizarBoleto.Size = new System.Drawing.Size(120, 25);
            this.btnLocalizarBoleto.TabIndex = 0;
            this.btnLocalizarBoleto.Text = "Localizar";
            this.btnLocalizarBoleto.UseVisualStyleBackColor = true;
            this.btnLocalizarBoleto.Click += new System.EventHandler(this.btnLocalizarBoleto_Click);
            // 
            // gridBoletos
            // 
            this.gridBoletos.AllowUserToAddRows = false;
            this.gridBoletos.AllowUserToDeleteRows = false;
            this.gridBoletos.AutoGenerateColumns = false;
            this.gridBoletos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTitulo,
            this.colCliente,
            this.colNossoNumero,
            this.colVencimento,
            this.colValor,
            this.colOcorrencia});
            this.gridBoletos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBoletos.Location = new System.Drawing.Point(0, 40);
            this.gridBoletos.MultiSelect = false;
            this.gridBoletos.Name = "gridBoletos";
            this.gridBoletos.ReadOnly = true;
            this.gridBoletos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridBoletos.Size = new System.Drawing.Size(1000, 421);
            this.gridBoletos.TabIndex = 1;
            this.gridBoletos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridBoletos_CellDoubleClick);
            // 
            // colTitulo
            // 
            this.colTitulo.DataPropertyName = "titulo";
            this.colTitulo.HeaderText = "Título";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Width = 70;
            // 
            // colCliente
            // 
            this.colCliente.DataPropertyName = "cliente";
            this.colCliente.HeaderText = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Width = 220;
            // 
            // colNossoNumero
            // 
            this.colNossoNumero.DataPropertyName = "nosso_numero";
            this.colNossoNumero.HeaderText = "Nosso Número";
            this.colNossoNumero.Name = "colNossoNumero";
            this.colNossoNumero.Width = 150;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            this.colVencimento.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.Width = 90;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            this.colValor.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colValor.DefaultCellStyle.Format = "n2";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Width = 90;
            // 
            // colOcorrencia
            // 
            this.colOcorrencia.DataPropertyName = "ocorrencia";
            this.colOcorrencia.HeaderText = "Mensagem";
            this.colOcorrencia.Name = "colOcorrencia";
            this.colOcorrencia.Width = 300;
            // 
            // Fn_24_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 461);
            this.Controls.Add(this.gridBoletos);
            this.Controls.Add(this.panel1);
            this.Name = "Fn_24_00";
            this.Text = "Boletos Banco do Brasil";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBoletos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
