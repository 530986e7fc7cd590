/*
 * Searches the company's contracts and hands the choice to the screen held in Fn_06_00.fn_06_00.
 * Choosing a row writes its number into that screen's number box and simulates Enter, so the
 * screen's own load runs before this window closes.
 */
using System.Windows.Forms;

namespace financeiro2
{
    /// <summary>Contract search: lists the company's contracts; the chosen one opens on the open Fn_06_00.</summary>
    public class Fn_06_20 : Fn_06_Pesquisa
    {
        public Fn_06_20() : base("Fn_06_20", "LOCALIZAR CONTRATO")
        {
            Pesquisar();
        }

        protected override void Pesquisar()
        {
            // The contract number comes from cliente_id. The LEFT JOINs keep contracts whose uso 1
            // or 7 order or client is missing. The filter matches description or client name
            // anywhere, case-insensitively, or the contract number exactly.
            grid.DataSource = Consulta.RetornaDataSet("SELECT ec.cliente_id AS contrato, ec.observacao AS descricao, ec.numero AS pedido, d.nome AS cliente, ec.implantacao " +
                "FROM empresa_contratos ec LEFT JOIN pedido p ON p.empresa_id = ec.empresa_id AND p.pedido = ec.numero AND p.uso IN (1, 7) LEFT JOIN diversos d ON d.record_id = p.cliente_id " +
                "WHERE ec.empresa_id = @p0 AND (ec.observacao ILIKE @p1 OR d.nome ILIKE @p1 OR ec.cliente_id::text = @p2) ORDER BY ec.cliente_id",
                Mestre.Properties.Settings.Default.SettingEmpresa, "%" + txtPesquisa.Text.Trim() + "%", txtPesquisa.Text.Trim()).Tables[0];
        }

        protected override void Escolher()
        {
            if (grid.CurrentRow == null)
                return;
            Fn_06_00.fn_06_00.txtNumero.Text = grid.CurrentRow.Cells["contrato"].Value.ToString();
            Fn_06_00.fn_06_00.txtNumero_PreviewKeyDown(this, new PreviewKeyDownEventArgs(Keys.Return));
            Close();
        }
    }
}
