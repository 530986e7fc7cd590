using System;

namespace financeiro2
{
    /// <summary>
    /// Order search. Mode 2 (the contracts screen, the only caller): open sales orders not yet tied to a contract;
    /// the chosen one is loaded into the open Fn_06_00.
    /// </summary>
    public class Fn_06_10 : Fn_06_Pesquisa
    {
        public Fn_06_10(int modo) : base("Fn_06_10", "LOCALIZAR PEDIDO")
        {
            Pesquisar();
        }

        protected override void Pesquisar()
        {
            grid.DataSource = Consulta.RetornaDataSet("SELECT p.pedido, p.emissao, d.nome AS cliente, (SELECT SUM(i.quantidade * i.unitario) FROM pedido_item i WHERE i.empresa_id = p.empresa_id AND i.uso = p.uso AND i.pedido = p.pedido) AS total " +
                "FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id WHERE p.empresa_id = @p0 AND p.uso = 1 AND NOT p.situacao AND p.pedido_original NOT LIKE 'CT%' " +
                "AND (d.nome ILIKE @p1 OR p.pedido::text = @p2) ORDER BY p.pedido DESC",
                Mestre.Properties.Settings.Default.SettingEmpresa, "%" + txtPesquisa.Text.Trim() + "%", txtPesquisa.Text.Trim()).Tables[0];
        }

        protected override void Escolher()
        {
            if (grid.CurrentRow == null)
                return;
            Fn_06_00.fn_06_00.CarregarPedido(Convert.ToInt32(grid.CurrentRow.Cells["pedido"].Value));
            Close();
        }
    }
}
