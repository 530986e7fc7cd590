using System;
using System.Windows.Forms;

namespace financeiro2
{
    /// <summary>
    /// Order search. Mode 2 (the contracts screen): open sales orders not yet tied to a contract; the chosen
    /// one is loaded into the open Fn_06_00.
    /// </summary>
    public class Fn_06_10 : Form
    {
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        int modo;

        public Fn_06_10(int modo)
        {
            this.modo = modo;
            InitializeComponent();
            Pesquisar();
        }

        private void Pesquisar()
        {
            grid.DataSource = Consulta.RetornaDataSet("SELECT p.pedido, p.emissao, d.nome AS cliente, (SELECT SUM(i.quantidade * i.unitario) FROM pedido_item i WHERE i.empresa_id = p.empresa_id AND i.uso = p.uso AND i.pedido = p.pedido) AS total " +
                "FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id WHERE p.empresa_id = @p0 AND p.uso = 1 AND NOT p.situacao AND p.pedido_original NOT LIKE 'CT%' " +
                "AND (d.nome ILIKE @p1 OR p.pedido::text = @p2) ORDER BY p.pedido DESC",
                Mestre.Properties.Settings.Default.SettingEmpresa, "%" + txtPesquisa.Text.Trim() + "%", txtPesquisa.Text.Trim()).Tables[0];
        }

        private void Escolher()
        {
            if (grid.CurrentRow == null)
                return;
            if (modo == 2)
                Fn_06_00.fn_06_00.CarregarPedido(Convert.ToInt32(grid.CurrentRow.Cells["pedido"].Value));
            Close();
        }

        private void txtPesquisa_TextChanged(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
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

        private TextBox txtPesquisa;
        private DataGridView grid;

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
            this.Name = "Fn_06_10";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "LOCALIZAR PEDIDO";
        }
    }
}
