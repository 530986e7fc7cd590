/*
 * Base form for the search windows: subclasses supply the query in Pesquisar and the pick in
 * Escolher. Each change of the filter text runs Pesquisar again, and a double click on a data row
 * or Enter in the grid calls Escolher. The controls are built in code, with a read-only,
 * full-row-select grid below the filter box.
 */
using System;
using System.Windows.Forms;

namespace financeiro2
{
    /// <summary>
    /// The search windows of Fn_06_00 (Fn_06_10 orders, Fn_06_20 contracts): a filter box over a grid; a double
    /// click or Enter on a row picks it.
    /// </summary>
    public abstract class Fn_06_Pesquisa : Form
    {
        protected Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();

        protected Fn_06_Pesquisa(string nome, string titulo)
        {
            InitializeComponent();
            this.Name = nome;
            this.Text = titulo;
        }

        protected abstract void Pesquisar();

        protected abstract void Escolher();

        private void txtPesquisa_TextChanged(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so double-clicking a header picks nothing.
            if (e.RowIndex >= 0)
                Escolher();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Escolher();
            }
        }

        protected TextBox txtPesquisa;
        protected DataGridView grid;

        private void InitializeComponent()
        {
            this.txtPesquisa = new TextBox();
            this.grid = new DataGridView();
            this.txtPesquisa.Dock = DockStyle.Top;
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.TextChanged += new EventHandler(this.txtPesquisa_TextChanged);
            this.grid.AllowUserToAddRows = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.Dock = DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.txtPesquisa);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
