/*
 * Lists the company's active salespeople whose name matches the search text. On a choice, it can
 * copy the chosen row's numero into a control named txt_cnpj_vendedor on the calling form, found
 * by name through Application.OpenForms. The query reruns on every change of the search box.
 * Double-click, Enter on the grid and the OK button all go through the same choice handler, which
 * always closes the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;

namespace financeiro
{
    /// <summary>
    /// Salesperson search: the company's salespeople (empresa_clientes, tipo_cadastro 4) by name. With
    /// filtro_externo the chosen number is written into the calling screen's txt_cnpj_vendedor.
    /// </summary>
    public class Fa_18_00 : Form
    {
        comandos_sql Consulta = new comandos_sql();
        string formulario_chamador;
        public bool filtro_externo = false;

        public Fa_18_00(string formulario_chamador)
        {
            this.formulario_chamador = formulario_chamador;
            this.InitializeComponent();
            // Must run after InitializeComponent because it reads txtPesquisa and fills
            // gridVendedores; with empty text the pattern is %% and every active salesperson is
            // listed.
            this.Pesquisar();
        }

        private void Pesquisar()
        {
            this.gridVendedores.DataSource = this.Consulta.RetornaDataSet("SELECT ec.numero, d.nome, ec.comissao_vendedor AS comissao FROM diversos d JOIN empresa_clientes ec ON ec.cliente_id = d.record_id " +
                "WHERE ec.empresa_id = @p0 AND ec.tipo_cadastro = 4 AND ec.vendedor_ativo AND d.nome ILIKE @p1 ORDER BY d.nome",
                Settings.Default.SettingEmpresa, "%" + this.txtPesquisa.Text.Trim() + "%").Tables[0];
        }

        private void txtPesquisa_TextChanged(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void Escolher(object sender, EventArgs e)
        {
            if (this.gridVendedores.CurrentRow == null)
                return;
            // The calling form is looked up by name; if no open form has that name, nothing is
            // written and the window still closes.
            Form chamador = Application.OpenForms[this.formulario_chamador];
            if (this.filtro_externo && chamador != null)
            {
                // The search covers nested controls too (true); when no match exists, the value is
                // simply not copied.
                Control[] campo = chamador.Controls.Find("txt_cnpj_vendedor", true);
                if (campo.Length > 0)
                    campo[0].Text = ((DataRowView)this.gridVendedores.CurrentRow.DataBoundItem)["numero"].ToString();
            }
            this.Close();
        }

        private void gridVendedores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                this.Escolher(sender, e);
            }
        }

        private void InitializeComponent()
        {
            this.txtPesquisa = new TextBox();
            this.gridVendedores = new DataGridView();
            this.btnOk = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedores)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Dock = DockStyle.Top;
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.TabIndex = 0;
            this.txtPesquisa.TextChanged += new EventHandler(this.txtPesquisa_TextChanged);
            // 
            // gridVendedores
            // 
            this.gridVendedores.AllowUserToAddRows = false;
            this.gridVendedores.AllowUserToDeleteRows = false;
            this.gridVendedores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVendedores.Dock = DockStyle.Fill;
            this.gridVendedores.MultiSelect = false;
            this.gridVendedores.Name = "gridVendedores";
            this.gridVendedores.ReadOnly = true;
            this.gridVendedores.RowHeadersVisible = false;
            this.gridVendedores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridVendedores.TabIndex = 1;
            this.gridVendedores.DoubleClick += new EventHandler(this.Escolher);
            this.gridVendedores.KeyDown += new KeyEventHandler(this.gridVendedores_KeyDown);
            // 
            // btnOk
            // 
            this.btnOk.Dock = DockStyle.Bottom;
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.Escolher);
            // 
            // Fa_18_00
            // 
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.gridVendedores);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPesquisa);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fa_18_00";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PESQUISA DE VENDEDORES";
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox txtPesquisa;
        private DataGridView gridVendedores;
        private Button btnOk;
    }
}
