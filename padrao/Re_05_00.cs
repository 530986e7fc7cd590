/*
 * Product search window. Each change to the search box queries the current company's active stock
 * items whose code or name contains the typed text, ignoring case, and shows them ordered by name
 * in a read-only, single-row-selection grid. The quantity panel starts hidden. The grid, panel,
 * quantity box and OK button are public, so the calling screen can show the panel and attach its
 * own handlers.
 */
using System;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;
using Meus_Controles;

namespace padrao
{
    /// <summary>
    /// Pesquisa de produtos do estoque. A tela que abre liga os eventos de grid31 (duplo clique,
    /// Enter, Esc) e, quando pede quantidade, os de PanelQuantidade.
    /// </summary>
    public class Re_05_00 : Form
    {
        comandos_sql Consulta = new comandos_sql();

        public Re_05_00(string formulario_chamador)
        {
            this.InitializeComponent();
            // The first search runs with an empty box, giving the pattern '%%', so the grid opens
            // with every active product.
            this.Pesquisar();
        }

        private void Pesquisar()
        {
            // Trimmed text wrapped in '%' makes ILIKE a substring match. The same pattern is
            // tested against both code and name, so typing ' caf ' becomes '%caf%' and finds a
            // name like 'Café'.
            this.estoqueBindingSource.DataSource = this.Consulta.RetornaDataSet(
                "SELECT codigo, nome FROM estoque WHERE empresa_id = @p0 AND situacao = true AND (codigo ILIKE @p1 OR nome ILIKE @p1) ORDER BY nome",
                Settings.Default.SettingEmpresa, "%" + this.txtPesquisa.Text.Trim() + "%").Tables[0];
        }

        private void txtPesquisa_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke runs a new query and replaces the grid's whole list.
            this.Pesquisar();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.grid31 = new Meus_Controles.Grid3();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estoqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PanelQuantidade = new System.Windows.Forms.Panel();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQuantidade = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).BeginInit();
            this.PanelQuantidade.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.TabIndex = 0;
            this.txtPesquisa.TextChanged += new System.EventHandler(this.txtPesquisa_TextChanged);
            // 
            // grid31
            // 
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AllowUserToDeleteRows = false;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigo,
            this.nome});
            this.grid31.DataSource = this.estoqueBindingSource;
            this.grid31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid31.MultiSelect = false;
            this.grid31.Name = "grid31";
            this.grid31.ReadOnly = true;
            this.grid31.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid31.TabIndex = 1;
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.FillWeight = 30F;
            this.codigo.HeaderText = "Código";
            this.codigo.Name = "codigo";
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Produto";
            this.nome.Name = "nome";
            // 
            // PanelQuantidade
            // 
            this.PanelQuantidade.Controls.Add(this.lblQuantidade);
            this.PanelQuantidade.Controls.Add(this.txtQuantidade);
            this.PanelQuantidade.Controls.Add(this.btnOk);
            this.PanelQuantidade.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelQuantidade.Name = "PanelQuantidade";
            this.PanelQuantidade.Size = new System.Drawing.Size(500, 32);
            this.PanelQuantidade.TabIndex = 2;
            this.PanelQuantidade.Visible = false;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(6, 9);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Text = "Quantidade:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Location = new System.Drawing.Point(80, 6);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Size = new System.Drawing.Size(80, 20);
            this.txtQuantidade.TabIndex = 0;
            this.txtQuantidade.Text = "1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(170, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(60, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            // 
            // Re_05_00
            // 
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.PanelQuantidade);
            this.Controls.Add(this.txtPesquisa);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Re_05_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PESQUISA DE PRODUTOS";
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estoqueBindingSource)).EndInit();
            this.PanelQuantidade.ResumeLayout(false);
            this.PanelQuantidade.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the binding source, so it is released together with
            // the form.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private TextBox txtPesquisa;
        public Grid3 grid31;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn nome;
        public BindingSource estoqueBindingSource;
        public Panel PanelQuantidade;
        private Label lblQuantidade;
        public TextBox txtQuantidade;
        public Button btnOk;
    }
}
