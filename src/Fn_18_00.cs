/*
 * Looks up the open receivable titles of one order and prints the ones the user ticks as a payment
 * booklet. A search parses the order number, loads the titles with their customer into dtTitulos,
 * and binds that table to the grid. The table has a leading boolean "selecionado" column, which
 * the grid and the select-all box both edit. CriarCarnes copies the ticked rows into a new table,
 * removes that column, and passes the table to Fn_18_01 along with the company name and CNPJ
 * parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;

namespace financeiro2
{
    /// <summary>Carnês: os títulos a receber de um pedido, impressos como carnê de pagamento (Fn_18_01).</summary>
    public class Fn_18_00 : Form
    {
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// Each search replaces this table. The grid, the select-all handler and CriarCarnes all
        /// work on whichever instance is current.
        /// </summary>
        DataTable dtTitulos = new DataTable();

        public RadioButton rbPedido;
        public TextBox txtPedido;
        public CheckBox ckSelTitulos;
        private Button btnLocalizar;
        private Button btnCriarCarnes;
        private DataGridView gridTitulos;

        public Fn_18_00()
        {
            InitializeComponent();
        }

        public void Fn_18_00_Shown(object sender, EventArgs e)
        {
            rbPedido.Checked = true;
            txtPedido.Focus();
        }

        public void btnLocalizar_Click(object sender, EventArgs e)
        {
            int pedido;
            // If the radio button is off or the text is not an integer, the method returns and the
            // grid keeps its previous rows. For example, " 123 " trims to 123 and is searched,
            // while "12a" does nothing.
            if (!rbPedido.Checked || !int.TryParse(txtPedido.Text.Trim(), out pedido))
                return;
            // Receivable titles (posicao) still active, with the customer of their order.
            dtTitulos = Consulta.RetornaDataSet("SELECT false AS selecionado, t.titulo, t.complemento, t.vencimento, t.valor, t.saldo, t.pedido, d.nome, d.cgc_cic " +
                " FROM titulos t, pedido p, diversos d WHERE t.empresa_id = @p0 AND t.pedido = @p1 AND t.situacao = true AND t.posicao = true " +
                " AND p.empresa_id = t.empresa_id AND p.uso = 1 AND p.pedido = t.pedido AND d.record_id = p.cliente_id ORDER BY t.vencimento, t.titulo",
                Empresa, pedido).Tables[0];
            gridTitulos.DataSource = dtTitulos;
        }

        public void ckSelTitulos_CheckedChanged(object sender, EventArgs e)
        {
            // The grid is bound to these rows, so setting the column ticks or clears every
            // displayed title at once.
            foreach (DataRow dr in dtTitulos.Rows)
                dr["selecionado"] = ckSelTitulos.Checked;
        }

        public void CriarCarnes()
        {
            // Committing the grid's pending edit first makes a check box the user just clicked
            // reach its DataRow before Select reads the column.
            gridTitulos.EndEdit();
            DataRow[] selecionados = dtTitulos.Select("selecionado = true");
            if (selecionados.Length == 0)
            {
                MessageBox.Show("Nenhum título selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The copy holds only the ticked rows. Removing the selection column afterwards leaves
            // just the title and customer columns for the report.
            DataTable dtCarne = selecionados.CopyToDataTable();
            dtCarne.Columns.Remove("selecionado");
            Fn_18_01 carne = new Fn_18_01();
            carne.Database.Tables["carne"].SetDataSource(dtCarne);
            carne.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Ge_00_00.mestre.nome_empresa));
            carne.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingCnpj));
            relatorios_crystal.AbreTela(carne, true, true);
        }

        private void btnCriarCarnes_Click(object sender, EventArgs e)
        {
            CriarCarnes();
        }

        private void InitializeComponent()
        {
            this.rbPedido = new System.Windows.Forms.RadioButton();
            this.txtPedido = new System.Windows.Forms.TextBox();
            this.btnLocalizar = new System.Windows.Forms.Button();
            this.ckSelTitulos = new System.Windows.Forms.CheckBox();
            this.btnCriarCarnes = new System.Windows.Forms.Button();
            this.gridTitulos = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).BeginInit();
            this.SuspendLayout();
            // 
            // rbPedido
            // 
            this.rbPedido.Checked = true;
            this.rbPedido.Location = new System.Drawing.Point(12, 12);
            this.rbPedido.Name = "rbPedido";
            this.rbPedido.Size = new System.Drawing.Size(70, 20);
            this.rbPedido.Text = "Pedido";
            // 
            // txtPedido
            // 
            this.txtPedido.Location = new System.Drawing.Point(88, 12);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(100, 20);
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.Location = new System.Drawing.Point(196, 10);
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.Size = new System.Drawing.Size(90, 24);
            this.btnLocalizar.Text = "Localizar";
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            // 
            // ckSelTitulos
            // 
            this.ckSelTitulos.Location = new System.Drawing.Point(300, 12);
            this.ckSelTitulos.Name = "ckSelTitulos";
            this.ckSelTitulos.Size = new System.Drawing.Size(140, 20);
            this.ckSelTitulos.Text = "Selecionar todos";
            this.ckSelTitulos.CheckedChanged += new System.EventHandler(this.ckSelTitulos_CheckedChanged);
            // 
            // btnCriarCarnes
            // 
            this.btnCriarCarnes.Location = new System.Drawing.Point(450, 10);
            this.btnCriarCarnes.Name = "btnCriarCarnes";
            this.btnCriarCarnes.Size = new System.Drawing.Size(110, 24);
            this.btnCriarCarnes.Text = "Criar carnês";
            this.btnCriarCarnes.Click += new System.EventHandler(this.btnCriarCarnes_Click);
            // 
            // gridTitulos
            // 
            this.gridTitulos.AllowUserToAddRows = false;
            this.gridTitulos.AllowUserToDeleteRows = false;
            this.gridTitulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTitulos.Location = new System.Drawing.Point(12, 44);
            this.gridTitulos.Name = "gridTitulos";
            this.gridTitulos.Size = new System.Drawing.Size(760, 400);
            // 
            // Fn_18_00
            // 
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.Controls.Add(this.rbPedido);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.btnLocalizar);
            this.Controls.Add(this.ckSelTitulos);
            this.Controls.Add(this.btnCriarCarnes);
            this.Controls.Add(this.gridTitulos);
            this.Name = "Fn_18_00";
            this.Text = "Carnês";
            this.Shown += new System.EventHandler(this.Fn_18_00_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
