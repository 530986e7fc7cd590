using System;
using System.Windows.Forms;

namespace financeiro2
{
    /// <summary>Contract search: lists the company's contracts; the chosen one opens on the open Fn_06_00.</summary>
    public class Fn_06_20 : Form
    {
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();

        public Fn_06_20()
        {
            InitializeComponent();
            Pesquisar();
        }

        private void Pesquisar()
        {
            grid.DataSource = Consulta.RetornaDataSet("SELECT ec.cliente_id AS contrato, ec.observacao AS descricao, ec.numero AS pedido, d.nome AS cliente, ec.implantacao " +
                "FROM empresa_contratos ec LEFT JOIN pedido p ON p.empresa_id = ec.empresa_id AND p.pedido = ec.numero AND p.uso IN (1, 7) LEFT JOIN diversos d ON d.record_id = p.cliente_id " +
                "WHERE ec.empresa_id = @p0 AND (ec.observacao ILIKE @p1 OR d.nome ILIKE @p1 OR ec.cliente_id::text = @p2) ORDER BY ec.cliente_id",
                Mestre.Properties.Settings.Default.SettingEmpresa, "%" + txtPesquisa.Text.Trim() + "%", txtPesquisa.Text.Trim()).Tables[0];
        }

        private void Escolher()
        {
            if (grid.CurrentRow == null)
                return;
            Fn_06_00.fn_06_00.txtNumero.Text = grid.CurrentRow.Cells["contrato"].Value.ToString();
            Fn_06_00.fn_06_00.txtNumero_PreviewKeyDown(this, new PreviewKeyDownEventArgs(Keys.Return));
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
            this.Name = "Fn_06_20";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "LOCALIZAR CONTRATO";
        }
    }
}
