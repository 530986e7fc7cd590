namespace financeiro2
{
    partial class Fn_24_10
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabBoletos;
        private System.Windows.Forms.TabPage tabPDF;
        private System.Windows.Forms.TabPage tabEmail;
        private System.Windows.Forms.ProgressBar pbEnviar;
        private System.Windows.Forms.PictureBox picEnviar;
        private System.Windows.Forms.Label lblEnviando;
        private System.Windows.Forms.Timer timerEnviar;
        private System.Windows.Forms.Label lblPDF;
        private System.Windows.Forms.ProgressBar pbPDF;
        private System.Windows.Forms.PictureBox picPDF;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.ProgressBar pbEmail;
        private System.Windows.Forms.PictureBox picEmail;
        private System.Windows.Forms.Timer timerPDF;
        private System.Windows.Forms.Timer timerEmail;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fn_24_10));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabBoletos = new System.Windows.Forms.TabPage();
            this.lblEnviando = new System.Windows.Forms.Label();
            this.pbEnviar = new System.Windows.Forms.ProgressBar();
            this.picEnviar = new System.Windows.Forms.PictureBox();
            this.tabPDF = new System.Windows.Forms.TabPage();
            this.tabEmail = new System.Windows.Forms.TabPage();
            this.timerEnviar = new System.Windows.Forms.Timer(this.components);
            this.lblPDF = new System.Windows.Forms.Label();
            this.pbPDF = new System.Windows.Forms.ProgressBar();
            this.picPDF = new System.Windows.Forms.PictureBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.pbEmail = new System.Windows.Forms.ProgressBar();
            this.picEmail = new System.Windows.Forms.PictureBox();
            this.timerPDF = new System.Windows.Forms.Timer(this.components);
            this.timerEmail = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabBoletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEnviar)).BeginInit();
            this.tabPDF.SuspendLayout();
            this.tabEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabBoletos);
            this.tabControl1.Controls.Add(this.tabPDF);
            this.tabControl1.Controls.Add(this.tabEmail);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(798, 272);
            this.tabControl1.TabIndex = 0;
            // 
            // tabBoletos
            // 
            this.tabBoletos.Controls.Add(this.lblEnviando);
            this.tabBoletos.Controls.Add(this.pbEnviar);
            this.tabBoletos.Controls.Add(this.picEnviar);
            this.tabBoletos.Location = new System.Drawing.Point(4, 25);
            this.tabBoletos.Name = "tabBoletos";
            this.tabBoletos.Padding = new System.Windows.Forms.Padding(3);
            this.tabBoletos.Size = new System.Drawing.Size(790, 243);
            this.tabBoletos.TabIndex = 0;
            this.tabBoletos.Text = "Enviando";
            this.tabBoletos.UseVisualStyleBackColor = true;
            // 
            // lblEnviando
            // 
            this.lblEnviando.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnviando.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblEnviando.Location = new System.Drawing.Point(36, 163);
            this.lblEnviando.Name = "lblEnviando";
            this.lblEnviando.Size = new System.Drawing.Size(731, 24);
            this.lblEnviando.TabIndex = 2;
            this.lblEnviando.Text = "0 de 0";
            this.lblEnviando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbEnviar
            // 
            this.pbEnviar.Location = new System.Drawing.Point(39, 190);
            this.pbEnviar.Name = "pbEnviar";
            this.pbEnviar.Size = new System.Drawing.Size(728, 45);
            this.pbEnviar.TabIndex = 1;
            // 
            // picEnviar
            // 
            this.picEnviar.Image = ((System.Drawing.Image)(resources.GetObject("picEnviar.Image")));
            this.picEnviar.Location = new System.Drawing.Point(39, 21);
            this.picEnviar.Name = "picEnviar";
            this.picEnviar.Size = new System.Drawing.Size(136, 139);
            this.picEnviar.TabIndex = 0;
            this.picEnviar.TabStop = false;
            // 
            // tabPDF
            // 
            this.tabPDF.Controls.Add(this.lblPDF);
            this.tabPDF.Controls.Add(this.pbPDF);
            this.tabPDF.Controls.Add(this.picPDF);
            this.tabPDF.Location = new System.Drawing.Point(4, 25);
            this.tabPDF.Name = "tabPDF";
            this.tabPDF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPDF.Size = new System.Drawing.Size(790, 243);
            this.tabPDF.TabIndex = 1;
            this.tabPDF.Text = "Gerando PDF";
            this.tabPDF.UseVisualStyleBackColor = true;
            // 
            // tabEmail
            // 
            this.tabEmail.Controls.Add(this.lblEmail);
            this.tabEmail.Controls.Add(this.pbEmail);
            this.tabEmail.Controls.Add(this.picEmail);
            this.tabEmail.Location = new System.Drawing.Point(4, 25);
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Size = new System.Drawing.Size(790, 243);
            this.tabEmail.TabIndex = 2;
            this.tabEmail.Text = "Enviando Email";
            this.tabEmail.UseVisualStyleBackColor = true;
            // 
            // timerEnviar
            // 
            this.timerEnviar.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblPDF
            // 
            this.lblPDF.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPDF.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPDF.Location = new System.Drawing.Point(30, 156);
            this.lblPDF.Name = "lblPDF";
            this.lblPDF.Size = new System.Drawing.Size(731, 24);
            this.lblPDF.TabIndex = 5;
            this.lblPDF.Text = "0 de 0";
            this.lblPDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbPDF
            // 
            this.pbPDF.Location = new System.Drawing.Point(33, 183);
            this.pbPDF.Name = "pbPDF";
            this.pbPDF.Size = new System.Drawing.Size(728, 45);
            this.pbPDF.TabIndex = 4;
            // 
            // picPDF
            // 
            this.picPDF.Image = ((System.Drawing.Image)(resources.GetObject("picPDF.Image")));
            this.picPDF.Location = new System.Drawing.Point(33, 14);
            this.picPDF.Name = "picPDF";
            this.picPDF.Size = new System.Drawing.Size(136, 139);
            this.picPDF.TabIndex = 3;
            this.picPDF.TabStop = false;
            // 
            // lblEmail
            // 
            this.lblEmail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblEmail.Location = new System.Drawing.Point(30, 156);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(731, 24);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = "0 de 0";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbEmail
            // 
            this.pbEmail.Location = new System.Drawing.Point(33, 183);
            this.pbEmail.Name = "pbEmail";
            this.pbEmail.Size = new System.Drawing.Size(728, 45);
            this.pbEmail.TabIndex = 4;
            // 
            // picEmail
            // 
            this.picEmail.Image = ((System.Drawing.Image)(resources.GetObject("picEmail.Image")));
            this.picEmail.Location = new System.Drawing.Point(33, 14);
            this.picEmail.Name = "picEmail";
            this.picEmail.Size = new System.Drawing.Size(136, 139);
            this.picEmail.TabIndex = 3;
            this.picEmail.TabStop = false;
            // 
            // timerPDF
            // 
            this.timerPDF.Tick += new System.EventHandler(this.timerPDF_Tick);
            // 
            // timerEmail
            // 
            this.timerEmail.Tick += new System.EventHandler(this.timerEmail_Tick);
            // 
            // Fn_24_10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(798, 272);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Fn_24_10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tabControl1.ResumeLayout(false);
            this.tabBoletos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEnviar)).EndInit();
            this.tabPDF.ResumeLayout(false);
            this.tabEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
