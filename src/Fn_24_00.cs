/*
 * Lists the company's Banco do Brasil boletos and opens one for change. The constructor loads the
 * company's bank 001 account into configuracoes_banco, the search button binds the grid to the
 * company's bank 001 sispag rows that carry a nosso_numero, and a double-click hands the row and
 * those settings to Fn_24_03 as a modal dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace financeiro2
{
    /// <summary>
    /// Boletos registrados no Banco do Brasil (banco 001): lista os boletos da empresa e abre
    /// Fn_24_03 para alterar o escolhido no banco.
    /// </summary>
    public partial class Fn_24_00 : Form
    {
        public static Fn_24_00 fn_24_00;
        public Mestre.classes.CsConfigBanco configuracoes_banco = new Mestre.classes.CsConfigBanco();
        // 2 = homologação (Settings.UrlApiBoletoBB2).
        public int ambiente_boleto = 2;
        public bool alterou_valor_boleto = false;
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();

        public Fn_24_00()
        {
            InitializeComponent();
            // Rows[0] takes the first matching account; a company with no empresa_bancos row for
            // bank 001 makes this throw, so the form cannot be built for it.
            DataRow dr = Consulta.RetornaDataSet("SELECT eb.*, b.nome FROM empresa_bancos eb, banco b WHERE eb.empresa_id = @p0 AND eb.banco = b.banco AND eb.banco = @p1", Empresa, "001").Tables[0].Rows[0];
            configuracoes_banco.Banco_selecionado = dr["banco"].ToString();
            configuracoes_banco.Nome_banco_selecionado = dr["nome"].ToString();
            configuracoes_banco.Agencia_selecionada = dr["agencia"].ToString();
            configuracoes_banco.Conta_selecionada = dr["conta"].ToString();
            configuracoes_banco.Carteira_selecionada = dr["carteira"].ToString();
            configuracoes_banco.Codigo_convenio = dr["operacao"].ToString();
            configuracoes_banco.Contrato = dr["documento"].ToString();
            // Set last, so the static reference is only replaced by a form whose bank settings
            // loaded.
            fn_24_00 = this;
        }

        public void btnLocalizarBoleto_Click(object sender, EventArgs e)
        {
            // In SQL, NULL <> '' is not true, so a null nosso_numero is dropped too; the join also
            // drops rows whose cliente_id has no diversos record.
            gridBoletos.DataSource = Consulta.RetornaDataSet("SELECT s.*, d.nome AS cliente FROM sispag s, diversos d WHERE s.empresa_id = @p0 AND s.banco = @p1 AND s.nosso_numero <> '' AND d.record_id = s.cliente_id ORDER BY s.vencimento, s.titulo", Empresa, "001").Tables[0];
        }

        private void gridBoletos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1.
            if (e.RowIndex >= 0)
            {
                new Fn_24_03(((DataRowView)gridBoletos.Rows[e.RowIndex].DataBoundItem).Row, configuracoes_banco).ShowDialog();
            }
        }
    }
}
