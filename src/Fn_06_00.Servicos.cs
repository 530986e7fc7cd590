/*
 * Handles the "Serviços" tab and a few other events of the contracts screen. A service contract is
 * three records that share one number: an empresa_contratos row with clausula_id 3, a pedido with
 * uso 36, and one pedido_item per service. Its instalments are the caixa_movimento rows of that
 * order. Pressing Enter or Tab in the number box fills dtContratosServicos, dtItensServico and
 * dtFinanceiroServico. Saving rebuilds the three records from the grid, sends their statements
 * together and reloads through the same key handler, as does closing the instalment window. The
 * services total is summed again from dtItensServico after each load, edit or removal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dataset;
using static padrao.utilitarios;

namespace financeiro2
{
    /// <summary>The handlers InitializeComponent wires that the other parts of Fn_06_00 lack.</summary>
    public partial class Fn_06_00
    {
        /// <summary>
        /// Mono resolves a BindingSource's DataMember when its DataSource is set, and InitializeComponent adds the
        /// service tables to ds only afterwards; the two service grids are pointed at their tables here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            bsItensServico.DataSource = dtItensServico;
            bsItensFinanceiro.DataSource = dtFinanceiroServico;
            // base.OnLoad raises the Load event, so Load handlers run after both sources already
            // point at their tables.
            base.OnLoad(e);
        }

        private void tabPageOrdem_Click(object sender, EventArgs e)
        {
        }

        private void btnNovoContrato_Click(object sender, EventArgs e)
        {
            // The contract's own "Novo" button runs the main toolbar's new-record handler with its
            // own sender.
            tbrNovo_Click(sender, e);
        }

        /// <summary>"+" of "Faturamento do Pedido": the instalments of the selected linked order itself.</summary>
        private void btnLancamento_Click(object sender, EventArgs e)
        {
            // With no linked order selected, nothing is cleared and the instalments shown stay as
            // they were.
            if (gridPedidos.CurrentRow == null)
                return;
            // Merge only adds or overlays rows and never drops any, so the previous order's
            // instalments are cleared first to keep them from mixing with these.
            dts1.caixa_movimento.Rows.Clear();
            // uso = 1 limits the rows to the order's own instalments. MissingSchemaAction.Add adds
            // any column the typed table lacks instead of losing its data.
            dts1.caixa_movimento.Merge(Consulta.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id = @p0 AND pedido = @p1 AND uso = 1",
                Empresa, Convert.ToInt32(gridPedidos.CurrentRow.Cells["colPedidoVinc"].Value)).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>The "Pedidos" tab lists the orders of the contract on screen afresh each time it is opened.</summary>
        private void tabPedido_Selected(object sender, TabControlEventArgs e)
        {
            // With no positive contract number on screen, the list is not queried and keeps its
            // previous rows.
            if (e.TabPage == tabPedidos && Numero_Contrato > 0)
                CarregarPedidosVinculados();
        }

        /// <summary>Leaving the "Pedidos" tab drops the items and instalments of the order that was clicked there.</summary>
        private void tabPedido_Deselected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == tabPedidos)
            {
                // These are the items and instalments loaded for the order clicked on the tab, so
                // nothing from it lingers once the user is elsewhere.
                dtsPedidos.pedido_item.Rows.Clear();
                dts1.caixa_movimento.Rows.Clear();
            }
        }

        private void groupBoxCustom8_Load(object sender, EventArgs e)
        {
        }

        /// <summary>Clears the "Serviços" tab for a new service contract, which can then be saved.</summary>
        private void btnNovoContratoServico_Click(object sender, EventArgs e)
        {
            // An empty dtContratosServicos makes the next save take a new number from parameter 62
            // instead of reusing the loaded contract's number.
            dtContratosServicos.Rows.Clear();
            dtItensServico.Rows.Clear();
            dtFinanceiroServico.Rows.Clear();
            txtNumeroContratoServico.Clear();
            txtPedidoServico.Clear();
            txtClienteServico.Clear();
            txtCgcCicClienteServico.Clear();
            // Tag holds the client's diversos record_id. 0 is the state the save rejects with
            // "Selecione o cliente!".
            txtCgcCicClienteServico.Tag = 0;
            dtContratoServico.Value = DateTime.Now;
            dtFinalServico.Value = DateTime.Now;
            lblSituacaoServico.Text = "Em Andamento";
            lblTotalServicos.Text = "0,00";
            lblTotalLancado.Text = "0,00";
            // The instalment button stays off until a saved contract is loaded with no instalments
            // posted.
            btnFinanceiroServico.Enabled = false;
            btnSalvarContratoServico.Enabled = true;
        }

        /// <summary>
        /// Loads a service contract: its empresa_contratos row (clausula_id 3, numero = its order), the order
        /// (uso 36, numbered as the contract) with its client, the services (the order's items) and the
        /// instalments posted for it. It can be saved and get its "Novo Financeiro" while none are posted.
        /// </summary>
        public void txtNumeroContratoServico_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int numero;
            // Only Enter or Tab with an integer in the box starts a load. For example, " 12 "
            // trims and parses to 12, while "12a" leaves the screen untouched.
            if ((e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab) || !int.TryParse(txtNumeroContratoServico.Text.Trim(), out numero))
                return;
            // Resetting the screen also clears the number box, so the parsed number is written
            // back right after.
            btnNovoContratoServico_Click(sender, e);
            txtNumeroContratoServico.Text = numero.ToString();
            // The contract number is stored in cliente_id and the order number in numero. The
            // inner joins mean a contract whose uso 36 order or client row is missing is reported
            // as not found.
            dtContratosServicos.Merge(Consulta.RetornaDataSet("SELECT ec.cliente_id AS contrato, ec.numero AS pedido, ec.implantacao, ec.responsavel, d.record_id AS diversos_id, d.nome, d.cgc_cic " +
                "FROM empresa_contratos ec JOIN pedido p ON p.empresa_id = ec.empresa_id AND p.uso = 36 AND p.pedido = ec.numero JOIN diversos d ON d.record_id = p.cliente_id " +
                "WHERE ec.empresa_id = @p0 AND ec.cliente_id = @p1 AND ec.clausula_id = 3", Empresa, numero).Tables[0]);
            if (dtContratosServicos.Rows.Count == 0)
            {
                MessageBox.Show("Nº de contrato não localizado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNumeroContratoServico.Clear();
                return;
            }
            DataRow contrato = dtContratosServicos.Rows[0];
            // The save writes responsavel as "|end date|0|client id". Split therefore gives an
            // empty first element, and index 1 is the end date read two lines below.
            string[] informacoes = contrato["responsavel"].ToString().Split('|');
            txtPedidoServico.Text = contrato["pedido"].ToString();
            dtContratoServico.Value = Convert.ToDateTime(contrato["implantacao"]);
            dtFinalServico.Value = Convert.ToDateTime(informacoes[1]);
            txtClienteServico.Text = contrato["nome"].ToString();
            txtCgcCicClienteServico.Text = contrato["cgc_cic"].ToString();
            txtCgcCicClienteServico.Tag = Convert.ToInt32(contrato["diversos_id"]);
            // Items are read with their record_id so that a save can match each grid row to the
            // stored item it updates.
            dtItensServico.Merge(Consulta.RetornaDataSet("SELECT record_id, item, codigo, produto AS descricao, unitario AS valor FROM pedido_item WHERE empresa_id = @p0 AND uso = 36 AND pedido = @p1 ORDER BY item",
                Empresa, contrato["pedido"]).Tables[0]);
            // The LEFT JOIN keeps instalments whose payment type has no description in table 25.
            // Ordering by type, then instalment, groups them by payment form.
            dtFinanceiroServico.Merge(Consulta.RetornaDataSet("SELECT cx.parcela, cx.vencimento, cx.valor, t.descricao AS forma_descricao, cx.tipo FROM caixa_movimento cx " +
                "LEFT JOIN tabelasitens t ON t.tabela_id = 25 AND t.item = cx.tipo WHERE cx.empresa_id = @p0 AND cx.uso = 36 AND cx.pedido = @p1 ORDER BY cx.tipo, cx.parcela",
                Empresa, contrato["pedido"]).Tables[0]);
            // Null event arguments are enough because the handler only sums the value column.
            gridItensServico_CellEndEdit(sender, null);
            // The total posted is the sum of all instalment values. "n2" formats it with group
            // separators and two decimals.
            lblTotalLancado.Text = dtFinanceiroServico.AsEnumerable().Sum(r => r.Field<double>("valor")).ToString("n2");
            // Both buttons turn on only while no instalment exists. Once any are posted, the
            // contract can no longer be saved or given new instalments from this tab.
            btnFinanceiroServico.Enabled = btnSalvarContratoServico.Enabled = dtFinanceiroServico.Rows.Count == 0;
        }

        private void btnClienteServico_Click(object sender, EventArgs e)
        {
            padrao.Ge_63_00 ge_63_00 = new padrao.Ge_63_00(this.Name);
            ge_63_00.ShowDialog();
            // drRetorno is checked for null. When it is null, the client already on screen stays.
            if (ge_63_00.drRetorno != null)
            {
                txtClienteServico.Text = ge_63_00.drRetorno["nome"].ToString();
                txtCgcCicClienteServico.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtCgcCicClienteServico.Tag = Convert.ToInt32(ge_63_00.drRetorno["record_id"]);
            }
        }

        private void btnNovoServico_Click(object sender, EventArgs e)
        {
            DataRow servico = dtItensServico.NewRow();
            // The next item number is one above the highest. DefaultIfEmpty supplies 0 on an empty
            // table, so the first service gets 1, and items 1, 2 and 5 give 6.
            servico["item"] = dtItensServico.AsEnumerable().Select(r => r.Field<short>("item")).DefaultIfEmpty().Max() + 1;
            // Starting at 0, the new row adds nothing to the total until a value is typed.
            servico["valor"] = 0;
            dtItensServico.Rows.Add(servico);
        }

        /// <summary>The image column removes the clicked service.</summary>
        private void gridItensServico_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so clicking the image column's header removes
            // nothing.
            if (e.RowIndex >= 0 && gridItensServico.Columns[e.ColumnIndex] == colRemItemServ)
            {
                // RemoveAt drops the row outright instead of marking it deleted. The save finds
                // removed services by comparing stored items against the record_ids left in the
                // grid.
                dtItensServico.Rows.RemoveAt(e.RowIndex);
                gridItensServico_CellEndEdit(sender, e);
            }
        }

        private void gridItensServico_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A null value counts as 0, so a row whose value was never typed does not break the
            // sum.
            lblTotalServicos.Text = dtItensServico.AsEnumerable().Sum(r => r.IsNull("valor") ? 0 : r.Field<double>("valor")).ToString("n2");
        }

        /// <summary>A service's value must be a number.</summary>
        private void gridItensServico_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the value column is checked. FormattedValue is the typed text, parsed with the
            // current culture, and cancelling keeps the cell in edit until a number is entered.
            if (gridItensServico.Columns[e.ColumnIndex] == valor && !double.TryParse(e.FormattedValue.ToString(), out double numero))
            {
                MessageBox.Show("Digite um valor válido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves the service contract in one batch: the contract row (a new one numbered from parameter 62), its
        /// order (uso 36, numbered as the contract, for the client) and one order item per service; services
        /// removed from the grid are deleted.
        /// </summary>
        private void btnSalvarContratoServico_Click(object sender, EventArgs e)
        {
            try
            {
                // Committing the grid and its binding source first moves a value still being typed
                // into dtItensServico before it is read.
                gridItensServico.EndEdit();
                bsItensServico.EndEdit();
                // Both checks throw into the catch below, which shows the message, so nothing is
                // written.
                if (Convert.ToInt32(txtCgcCicClienteServico.Tag) == 0)
                    throw new Exception("Selecione o cliente!");
                if (dtItensServico.Rows.Count == 0)
                    throw new Exception("Lance ao menos um serviço!");
                // A loaded contract keeps its number, while a new one takes the next value of
                // parameter 62. That one number becomes the contract id, numero and the order
                // number.
                int numero = dtContratosServicos.Rows.Count == 0 ? sql_padrao.NumeroMaximo(62) : Convert.ToInt32(dtContratosServicos.Rows[0]["contrato"]);

                dts2.empresa_contratosDataTable contrato = new dts2.empresa_contratosDataTable();
                contrato.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_contratos WHERE empresa_id = @p0 AND cliente_id = @p1 AND clausula_id = 3", Empresa, numero).Tables[0], true, MissingSchemaAction.Add);
                // Reading the stored row first lets one path serve both cases: an existing row is
                // updated, and otherwise a new row is added.
                DataRow linha = contrato.Rows.Count > 0 ? contrato.Rows[0] : contrato.Rows.Add();
                linha["empresa_id"] = Empresa;
                linha["cliente_id"] = numero;
                linha["numero"] = numero;
                linha["clausula_id"] = 3;
                linha["observacao"] = "Contrato de Serviço Nº " + numero;
                linha["implantacao"] = dtContratoServico.Value.Date;
                // This layout is the one the load splits, reading the end date back from index 1.
                linha["responsavel"] = "|" + dtFinalServico.Value.Date.ToString("dd/MM/yyyy") + "|0|" + txtCgcCicClienteServico.Tag;

                dts4.pedidoDataTable pedido = new dts4.pedidoDataTable();
                pedido.Merge(Consulta.RetornaDataSet("SELECT * FROM pedido WHERE empresa_id = @p0 AND uso = 36 AND pedido = @p1", Empresa, numero).Tables[0], true, MissingSchemaAction.Add);
                linha = pedido.Rows.Count > 0 ? pedido.Rows[0] : pedido.Rows.Add();
                linha["empresa_id"] = Empresa;
                linha["uso"] = 36;
                linha["pedido"] = numero;
                linha["cliente_id"] = txtCgcCicClienteServico.Tag;
                linha["itens"] = dtItensServico.Rows.Count;
                linha["emissao"] = dtContratoServico.Value.Date;
                // The "CT" prefix is what the order search excludes with NOT LIKE 'CT%'. Contract
                // 7 gives "CT0007", and PadLeft never truncates, so 12345 gives "CT12345".
                linha["pedido_original"] = "CT" + numero.ToString().PadLeft(4, '0');

                dts4.pedido_itemDataTable itens = new dts4.pedido_itemDataTable();
                itens.Merge(Consulta.RetornaDataSet("SELECT * FROM pedido_item WHERE empresa_id = @p0 AND uso = 36 AND pedido = @p1", Empresa, numero).Tables[0], true, MissingSchemaAction.Add);
                // Stored items whose record_id is no longer in the grid are marked deleted. ToList
                // builds the list before any row is marked, so marking does not disturb the
                // sequence being read.
                foreach (DataRow item in itens.Rows.Cast<DataRow>().Where(i => dtItensServico.Select("record_id = " + i["record_id"]).Length == 0).ToList())
                    item.Delete();
                foreach (DataRow servico in dtItensServico.Rows)
                {
                    // A service without a record_id is new and gets a fresh item row. Otherwise
                    // its stored item is found by record_id, and indexing [0] expects that item to
                    // be among those read above.
                    DataRow item = servico.IsNull("record_id") ? itens.Rows.Add() : itens.Select("record_id = " + servico["record_id"])[0];
                    item["empresa_id"] = Empresa;
                    item["uso"] = 36;
                    item["pedido"] = numero;
                    item["item"] = servico["item"];
                    item["codigo"] = servico["codigo"].ToString();
                    item["produto"] = servico["descricao"];
                    // Each service is one unit, so the typed value becomes the unit price.
                    item["quantidade"] = 1;
                    item["unitario"] = servico["valor"];
                }

                // The statements for contract, order and items are gathered in that order and sent
                // in a single call.
                List<string> sql = updateContratos(contrato);
                sql.AddRange(sql_padrao.UpdatePedido(pedido));
                sql.AddRange(sql_padrao.UpdatePedido_item(itens));
                Consulta.RetornaUpdate(sql);
                MessageBox.Show(MensagensErro.DadosAtalizados, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumeroContratoServico.Text = numero.ToString();
                // Reloading through the key handler brings back the record_ids of new items, so
                // the next save updates them instead of adding them again. It also refreshes the
                // button states.
                txtNumeroContratoServico_PreviewKeyDown(txtNumeroContratoServico, new PreviewKeyDownEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                // Validation messages and database errors both end up here as a warning, and the
                // screen is not reloaded.
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>"Novo Financeiro": Fn_06_30 posts the contract's instalments to the credit (25) and cash (26) accounts.</summary>
        private void btnFinanceiroServico_Click(object sender, EventArgs e)
        {
            // Indexing [0] requires dtParametrosServicos to hold items 25 and 26. campo_valor is
            // passed as the account id and nome_conta as its description.
            DataRow credito = dtParametrosServicos.Select("item = 25")[0];
            DataRow dinheiro = dtParametrosServicos.Select("item = 26")[0];
            Fn_06_30 fn_06_30 = new Fn_06_30();
            fn_06_30.aux_conta_contrato = Convert.ToInt32(credito["campo_valor"]);
            fn_06_30.desc_conta_contrato = credito["nome_conta"].ToString();
            fn_06_30.aux_conta_dinheiro = Convert.ToInt32(dinheiro["campo_valor"]);
            fn_06_30.desc_conta_dinheiro = dinheiro["nome_conta"].ToString();
            fn_06_30.ShowDialog();
            // Reloading after the dialog shows the posted instalments and, once any exist,
            // disables saving and "Novo Financeiro".
            txtNumeroContratoServico_PreviewKeyDown(txtNumeroContratoServico, new PreviewKeyDownEventArgs(Keys.Return));
        }
    }
}
