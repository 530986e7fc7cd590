/*
 * Runs the customer query when the form is built and again on every keystroke in the search box,
 * and binds the result to the grid. Double-click, Enter on the grid or OK all go through Escolher,
 * which stores the current row and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Mestre.Properties;

namespace padrao
{
    /// <summary>
    /// Customer search: the company's customers by name or CPF/CNPJ; the chosen row (record_id, nome,
    /// cgc_cic) is left in drRetorno, which stays null when the search closes without a choice.
    /// </summary>
    public class Ge_63_00 : Form
    {
        comandos_sql Consulta = new comandos_sql();
        public DataRow drRetorno = null;

        public Ge_63_00(string formulario_chamador)
        {
            this.InitializeComponent();
            this.Pesquisar();
        }

        private void Pesquisar()
        {
            // The text is wrapped in % on both sides, so an empty box lists all customers. ILIKE
            // makes the name match ignore case, e.g. "silva" finds "JOSE SILVA", while the
            // document match uses plain LIKE.
            this.gridClientes.DataSource = this.Consulta.RetornaDataSet("SELECT d.record_id, d.nome, d.cgc_cic FROM diversos d JOIN empresa_clientes ec ON ec.cliente_id = d.record_id " +
                "WHERE ec.empresa_id = @p0 AND (d.nome ILIKE @p1 OR d.cgc_cic LIKE @p1) ORDER BY d.nome",
                Settings.Default.SettingEmpresa, "%" + this.txtPesquisa.Text.Trim() + "%").Tables[0];
        }

        private void txtPesquisa_TextChanged(object sender, EventArgs e)
        {
            this.Pesquisar();
        }

        private void Escolher(object sender, EventArgs e)
        {
            // CurrentRow is null when the search found nothing, and the form then stays open.
            if (this.gridClientes.CurrentRow == null)
                return;
            // The grid is bound to a DataTable, so each bound item is a DataRowView; the stored
            // row belongs to that table.
            this.drRetorno = ((DataRowView)this.gridClientes.CurrentRow.DataBoundItem).Row;
            this.Close();
        }

        private void gridClientes_KeyDown(object sender, KeyEventArgs e)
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
            this.gridClientes = new DataGridView();
            this.btnOk = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Dock = DockStyle.Top;
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.TabIndex = 0;
            this.txtPesquisa.TextChanged += new EventHandler(this.txtPesquisa_TextChanged);
            // 
            // gridClientes
            // 
            this.gridClientes.AllowUserToAddRows = false;
            this.gridClientes.AllowUserToDeleteRows = false;
            this.gridClientes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridClientes.Dock = DockStyle.Fill;
            this.gridClientes.MultiSelect = false;
            this.gridClientes.Name = "gridClientes";
            this.gridClientes.ReadOnly = true;
            this.gridClientes.RowHeadersVisible = false;
            this.gridClientes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridClientes.TabIndex = 1;
            this.gridClientes.DoubleClick += new EventHandler(this.Escolher);
            this.gridClientes.KeyDown += new KeyEventHandler(this.gridClientes_KeyDown);
            // 
            // btnOk
            // 
            this.btnOk.Dock = DockStyle.Bottom;
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.Escolher);
            // 
            // Ge_63_00
            // 
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.Controls.Add(this.gridClientes);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPesquisa);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ge_63_00";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PESQUISA DE CLIENTES";
            ((System.ComponentModel.ISupportInitialize)(this.gridClientes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox txtPesquisa;
        private DataGridView gridClientes;
        private Button btnOk;
    }
}
