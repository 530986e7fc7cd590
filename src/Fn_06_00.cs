/*
 * Loads and shows one contract row from empresa_contratos, chosen by the number typed in txtNumero
 * or reached with the next and previous arrows. Each load first clears the form through Novo, then
 * fills the order fields and splits the pipe-separated responsavel value; the third part of that
 * value sets the status label and which buttons and inputs are enabled. Clicking a linked order
 * loads its items and its cash movements. For the movements, the contract number is tried as
 * convenio_id first, and the order number is the fallback. Every query is filtered by Empresa, and
 * the typed datasets are cleared and refilled on each load rather than accumulated.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Mestre;
using Mestre.classes;
using padrao;
using Meus_Controles;

namespace financeiro2
{
    public partial class Fn_06_00 : Form_pai2
    {
        /// <summary>
        /// Holds the most recently constructed instance, assigned at the end of the constructor
        /// after Novo has already run, so code reaching the form through this field sees an already
        /// reset screen.
        /// </summary>
        public static Fn_06_00 fn_06_00;
        padrao.Ge_63_00 ge_63_00;
        padrao.Re_05_00 re_05_00;
        public TabPage tabPageOrdem;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblCliente;
        public System.Windows.Forms.Label lblCPFCliente;
        private System.Windows.Forms.Label label46;
        public Meus_Controles.mascara_validar_campos txtNumero;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.PictureBox btnVoltarP;
        public System.Windows.Forms.PictureBox btnAvancarP;
        public Meus_Controles.mascara_validar_campos txtPedido;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker dtFinal;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.DateTimePicker dtEntrada;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.Label label5;
        private Meus_Controles.mascara_validar_campos txtDescricao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lblVendedor;
        public System.Windows.Forms.Label lblCPFVendedor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbModelo;
        private System.Windows.Forms.RadioButton rbCompras;
        private System.Windows.Forms.RadioButton rbLocacao;
        private System.Windows.Forms.RadioButton rbVendas;
        private System.Windows.Forms.Panel panel4;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.BindingSource bsItens;
        private dataset.dts4 dts4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblQtde;
        private dataset.dts2 dts2;
        private BindingSource empresa_contratos_BindingSource;
        private dataset.dts3 dts3;
        private TabPage tabPedidos;
        private dataset.dts4 dtsPedidos;
        private BindingSource bsPedidos;
        private ImageList imageList1;
        private Meus_Controles.Grid3 gridPedidos;
        private Meus_Controles.PainelGradiente painelGradiente3;
        private Label label44;
        private Panel pnItensPedidoVinc;
        private Meus_Controles.Grid3 gridPI;
        private BindingSource bsPedidoItem;
        private Meus_Controles.PainelGradiente painelGradiente2;
        private Label label11;
        private BindingSource bsCaixa;
        private dataset.dts1 dts1;
        private DataGridViewTextBoxColumn emissaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colPedidoVinc;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn colMod;
        private Panel pnFaturamento;
        private Meus_Controles.Grid3 gridFaturamento;
        private Meus_Controles.PainelGradiente painelGradiente4;
        private Label label12;
        private Splitter splitter1;
        private DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn produtoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn unidade;
        private DataGridViewTextBoxColumn unitarioDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn cfoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tituloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private GroupBoxCustom groupBoxCustom2;
        public BotaoGrad2 btnLocPedido;
        private GroupBoxCustom groupBoxCustom1;
        public BotaoGrad2 btnLocContrato;
        private GroupBoxCustom panel2;
        private GroupBoxCustom groupBoxCustom4;
        private GroupBoxCustom groupBoxCustom5;
        private PainelGradiente panelbt;
        public BotaoGrad2 btnSalvarContrato;
        private Label label9;
        public BotaoGrad2 btnImprimir;
        public BotaoGrad2 btnPedidoDevolucao;
        public BotaoGrad2 btnFinalizarContrato;
        public BotaoGrad2 btnPedidoFatura;
        public BotaoGrad2 btnNovoContrato;
        private FlatTabControl tabPedido;
        private Button btnLancamento;
        private TabPage tabServico;
        private GroupBoxCustom groupBoxCustom3;
        public BotaoGrad2 botaoGrad21;
        public mascara_validar_campos txtPedidoServico;
        private Label label13;
        private GroupBoxCustom groupBoxCustom6;
        public mascara_validar_campos txtNumeroContratoServico;
        public BotaoGrad2 botaoGrad22;
        private Label label14;
        public PictureBox pictureBox1;
        public PictureBox pictureBox2;
        private GroupBoxCustom groupBoxCustom7;
        private Label lblSituacaoServico;
        private Label label16;
        private Label label19;
        private Label label20;
        private GroupBoxCustom groupBoxCustom8;
        public TextBox_global txtCgcCicClienteServico;
        public TextBox_global txtClienteServico;
        private Label label18;
        public BotaoGrad2 btnClienteServico;
        private Label label17;
        private Grid3 gridItensServico;
        private Panel panel1;
        private Label label22;
        private Grid3 gridFinanceiroServico;
        private Panel panel3;
        private Label label23;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtItensServico;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private BindingSource bsItensFinanceiro;
        private BindingSource bsItensServico;
        private int largura = 0;
        /// <summary>
        /// Company id read from application settings when the form is created; every query in this
        /// form filters on it, so rows of other companies are never loaded here.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Filled in Fn_06_00_Shown with the contract document models; its row count decides
        /// whether btnImprimir is visible at all.
        /// </summary>
        DataTable dtDocumentos = new DataTable();
        DataTable dtDiversos = new DataTable();
        /// <summary>
        /// Set by btnAvancarP_Click to the current contract's cliente_id before stepping forward,
        /// and used by its catch block to reload that same contract; Novo does not reset it.
        /// </summary>
        int pedidoAnterior = 0;
        /// <summary>
        /// Set from the numero column of the loaded contract and reset to 0 by Novo, so a value of
        /// 0 means no contract is loaded.
        /// </summary>
        int Pedido = 0;
        int cliente_id = 0;
        /// <summary>
        /// Set twice in txtNumero_PreviewKeyDown, once before and once after Novo, because Novo
        /// resets it to 0.
        /// </summary>
        int Numero_Contrato = 0;
        StringDictionary dicionario = new StringDictionary();
        string email_cliente = "";
        public int id_caixa = 0;
        private sql_padrao1 sql_padrao = new sql_padrao1();
        private comandos_sql Consulta = new comandos_sql();
        private Label label24;
        public BotaoGrad2 btnFinanceiroServico;
        public DataTable dtContratosServicos = new DataTable();
        /// <summary>
        /// Filled in Fn_06_00_Shown with parameter items 25 and 26 joined to their account names.
        /// </summary>
        public DataTable dtParametrosServicos = new DataTable();
        public BotaoGrad2 btnNovoServico;
        public BotaoGrad2 btnSalvarContratoServico;
        public BotaoGrad2 btnFinalizarContratoServico;
        private Label label26;
        private Label lblTotalPago;
        private Label label25;
        private Label lblTotalLancado;
        public TextBox_global txtContratoServicoOriginal;
        private Label label27;
        public BotaoGrad2 btnNovoContratoServico;
        private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn formadescricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn formaDataGridViewTextBoxColumn;
        public DateTimePicker dtFinalServico;
        public DateTimePicker dtContratoServico;
        private DataGridViewImageColumn colRemItemServ;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn record_id;
        public System.Data.DataTable dtFinanceiroServico;
        private System.Data.DataColumn dataColumn11;
        public Label lblTotalServicos;
        private System.ComponentModel.IContainer components = null;

        public Fn_06_00()
        {
            // InitializeComponent must run first because Novo and the alignment loops below touch
            // the designer-created grids, datasets and buttons.
            InitializeComponent();
            Novo();
            fn_06_00 = this;
            grid31.ReadOnly = true;
            btnFinanceiroServico.Enabled = false;
            // Right-aligns grid31 columns whose bound column in dts4.pedido_item is Double or
            // Decimal, so numbers line up. Columns with an empty or blank DataPropertyName are
            // skipped; any other name must exist in pedido_item, or the indexer returns null and
            // ToString fails.
            for (int i = 0; i < grid31.Columns.Count; i++)
            {
                if (!string.IsNullOrEmpty(grid31.Columns[i].DataPropertyName.Trim()))
                {
                    string tipo = dts4.pedido_item.Columns[grid31.Columns[i].DataPropertyName].DataType.ToString();
                    if (tipo == "System.Double" || tipo == "System.Decimal") grid31.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            // gridPI is checked against the same dts4.pedido_item schema as grid31, so its bound
            // property names must also be columns of pedido_item.
            for (int i = 0; i < gridPI.Columns.Count; i++)
            {
                if (!string.IsNullOrEmpty(gridPI.Columns[i].DataPropertyName.Trim()))
                {
                    string tipo = dts4.pedido_item.Columns[gridPI.Columns[i].DataPropertyName].DataType.ToString();
                    if (tipo == "System.Double" || tipo == "System.Decimal") gridPI.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            // gridFaturamento is checked against dts1.caixa_movimento instead, the table it shows
            // cash movements from.
            for (int i = 0; i < gridFaturamento.Columns.Count; i++)
            {
                if (!string.IsNullOrEmpty(gridFaturamento.Columns[i].DataPropertyName.Trim()))
                {
                    string tipo = dts1.caixa_movimento.Columns[gridFaturamento.Columns[i].DataPropertyName].DataType.ToString();
                    if (tipo == "System.Double" || tipo == "System.Decimal") gridFaturamento.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            // The button is shown only when Empresa is one of these listed ids; for every other
            // company it stays hidden whatever the contract status later enables.
            List<int> lstempresa = new List<int> { 466, 54, 77573, 77343, 77342, 74833 };
            btnPedidoFatura.Visible = lstempresa.Contains(Empresa);
            // The Tag starts as the integer 0 rather than null, so code that reads it gets a value
            // before anything else is assigned.
            txtCgcCicClienteServico.Tag = 0;
        }
        private void Fn_06_00_Shown(object sender, EventArgs e)
        {
            Mestre.classes.comandos_sql comando = new Mestre.classes.comandos_sql();
            //Preenche os modelos de contratos
            dtDocumentos = comando.RetornaDataSet("SELECT nome_documento, descricao, logotipo FROM clausuras_contratuais WHERE empresa_id = " + Empresa + " AND tipo_documento = 'CONTRATO'").Tables[0];
            // Combo entries come from nome_documento in query order; an empty result leaves the
            // combo empty and no index selected.
            for (int i = 0; i < dtDocumentos.Rows.Count; i++)
            {
                cbModelo.Items.Add(dtDocumentos.Rows[i]["nome_documento"]);
            }
            // Selecting index 0 only when items exist avoids an ArgumentOutOfRangeException on an
            // empty list.
            if (cbModelo.Items.Count > 0) cbModelo.SelectedIndex = 0;
            // Printing is hidden entirely, not just disabled, when the company has no contract
            // models.
            btnImprimir.Visible = dtDocumentos.Rows.Count > 0;

            txtNumero.Focus();
            grid31.Tamanho();
            // Clearing before Merge keeps the table holding only this query's rows; the join keeps
            // only parameters whose campo_valor matches an account's auxiliar in the same company.
            dtParametrosServicos.Rows.Clear();
            dtParametrosServicos.Merge(comando.RetornaDataSet("SELECT ep.item, ep.campo_valor, c.descricao as nome_conta " +
                                            " FROM empresa_parametro ep, contas c " +
                                            " WHERE " +
                                            " ep.empresa_id = c.empresa_id AND ep.campo_valor = c.auxiliar AND ep.empresa_id = " + Empresa + " and ep.item IN(25,26)").Tables[0]);
        }

        private void Fn_06_00_Resize(object sender, EventArgs e)
        {
        }

        public void txtNumero_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Return and Tab trigger a load, so other keys leave the typed number untouched.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (txtNumero.Text.Trim().Length > 0)
                {
                    // Non-numeric text such as letters or spaces in the middle is ignored and
                    // nothing is loaded.
                    int nrc;
                    // TryParse also rejects values outside the int range, so an overlong number
                    // loads nothing.
                    if (!int.TryParse(txtNumero.Text.Trim(), out nrc)) return;
                    Numero_Contrato = nrc;
                    Mestre.classes.comandos_sql comando = new Mestre.classes.comandos_sql();
                    // Novo clears txtNumero and zeroes Numero_Contrato, so both are restored from
                    // nrc right after. For example, " 0012 " parses to 12, and the box is
                    // rewritten as "12".
                    Novo();
                    txtNumero.Text = nrc.ToString();
                    Numero_Contrato = nrc;
                    dts2.empresa_contratos.Rows.Clear();
                    // The typed number is matched against the cliente_id column. Merge with
                    // MissingSchemaAction.Add keeps columns that the typed table lacks, and only
                    // Rows[0] is read below.
                    dts2.empresa_contratos.Merge(comando.RetornaDataSet("SELECT * FROM empresa_contratos WHERE empresa_id = " + Empresa +
                                                                        " and cliente_id = " + txtNumero.Text.Trim()).Tables[0], true, MissingSchemaAction.Add);

                    if (dts2.empresa_contratos.Rows.Count > 0)
                    {
                        // Codes 0, 1 and 2 select rbLocacao, rbCompras and rbVendas. Any other
                        // value checks none of them, so the radio buttons keep the state they had
                        // before.
                        if (dts2.empresa_contratos.Rows[0]["clausula_id"].ToString() == "0") rbLocacao.Checked = true;
                        else if (dts2.empresa_contratos.Rows[0]["clausula_id"].ToString() == "1") rbCompras.Checked = true;
                        else if (dts2.empresa_contratos.Rows[0]["clausula_id"].ToString() == "2") rbVendas.Checked = true;
                        txtPedido.Text = dts2.empresa_contratos.Rows[0]["numero"].ToString();
                        // Convert.ToInt32 throws if numero is empty or not numeric, so a loaded
                        // contract must carry a numeric numero.
                        Pedido = Convert.ToInt32(txtPedido.Text);
                        string descricao = dts2.empresa_contratos.Rows[0]["observacao"].ToString();
                        // implantacao is turned to text and parsed again with the current
                        // culture's date rules.
                        dtEntrada.Value = Convert.ToDateTime(dts2.empresa_contratos.Rows[0]["implantacao"].ToString());
                        // responsavel stores three pipe-separated parts: the model name, the final
                        // date and a status code. With fewer than three parts, the status block
                        // below is skipped, and the controls keep the state Novo gave them.
                        var informacoes = dts2.empresa_contratos.Rows[0]["responsavel"].ToString().Split('|');
                        CarregarPedido(Convert.ToInt32(txtPedido.Text));
                        // CarregarPedido writes the default description; the saved one is shown.
                        txtDescricao.Text = descricao;
                        // Both arrows are enabled for any loaded contract; whether the
                        // neighbouring number exists is only found out when an arrow is clicked.
                        btnVoltarP.Enabled = true;
                        btnAvancarP.Enabled = true;
                        if (informacoes.Length > 2)
                        {
                            cbModelo.Text = informacoes[0];
                            dtFinal.Value = Convert.ToDateTime(informacoes[1]);
                            // A status code outside 0 to 2 leaves the label at Novo's "Em
                            // Andamento", while every comparison below is false, so all listed
                            // buttons and inputs end up disabled.
                            if (informacoes[2] == "0") lblSituacao.Text = "Em Andamento";
                            else if (informacoes[2] == "1") lblSituacao.Text = "Concluído";
                            else if (informacoes[2] == "2") lblSituacao.Text = "Devolvido";

                            // With status "1", invoicing, return and printing are enabled and
                            // editing is locked. With "2", only printing stays enabled. With "0",
                            // only saving, finishing and the editable fields are enabled.
                            btnPedidoFatura.Enabled = informacoes[2] == "1";
                            btnPedidoDevolucao.Enabled = informacoes[2] == "1";
                            btnFinalizarContrato.Enabled = informacoes[2] == "0";
                            btnImprimir.Enabled = (informacoes[2] == "1" || informacoes[2] == "2");
                            btnSalvarContrato.Enabled = informacoes[2] == "0";
                            dtEntrada.Enabled = informacoes[2] == "0";
                            dtFinal.Enabled = informacoes[2] == "0";
                            txtDescricao.Enabled = informacoes[2] == "0";
                            cbModelo.Enabled = informacoes[2] == "0";
                            // panel2 is the group box holding the radio buttons, so the contract
                            // type can be changed only while the status is "0".
                            panel2.Enabled = informacoes[2] == "0";
                        }
                        CarregarPedidosVinculados();
                    }
                    else
                    {
                        // On a miss, Novo runs a second time and also clears the number that was
                        // restored into txtNumero, leaving an empty form with both arrows
                        // disabled.
                        MessageBox.Show("Nº de contrato não localizado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Novo();
                    }
                }
            }
        }
        public void CarregarFinanceiro()
        {
            // Blank text that is not empty passes this check but fails TryParse below and returns
            // without touching the table.
            if (!string.IsNullOrEmpty(txtNumero.Text))
            {
                int convenio;
                if (!int.TryParse(txtNumero.Text.Trim(), out convenio)) return;
                // The contract number from txtNumero is used as convenio_id, not the order number,
                // and the result depends on nothing selected in the grids.
                string sql = "SELECT parcela, titulo," +
                                    "vencimento, valor " +
                                        "FROM caixa_movimento " +
                                    "WHERE empresa_id = " + Empresa + " and convenio_id = " + convenio;
                // Clearing before Merge makes the table show only this contract's movements; when
                // the query finds none, the table stays empty.
                dts1.caixa_movimento.Rows.Clear();
                dts1.caixa_movimento.Merge(Consulta.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
            }
        }

        private void tbrNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void btnLocContrato_Click(object sender, EventArgs e)
        {
            // Opened modally, so this form waits until that dialog closes.
            Fn_06_20 frm = new Fn_06_20();
            frm.ShowDialog();
        }

        private void btnLocPedido_Click(object sender, EventArgs e)
        {
            // Opened modally with the argument 2.
            Fn_06_10 frm = new Fn_06_10(2);
            frm.ShowDialog();
        }

        private void tbrFinalizar_Click(object sender, EventArgs e)
        {
            // Reuses the close handler rather than closing here.
            btnFechar_Click(sender, e);
        }

        private void btnAvancarP_Click(object sender, EventArgs e)
        {
            // Without a loaded contract there is no current number to step from, so the click does
            // nothing.
            if (dts2.empresa_contratos.Rows.Count > 0)
            {
                int Numero_Pedido = 0;
                // Saved before the try so the catch block can reload the contract that was
                // showing.
                pedidoAnterior = Convert.ToInt32(dts2.empresa_contratos.Rows[0]["cliente_id"]);
                try
                {
                    Numero_Pedido = Convert.ToInt32(dts2.empresa_contratos.Rows[0]["cliente_id"]);
                    // The (int) cast unboxes cliente_id and throws if the column holds any other
                    // numeric type. Otherwise, cliente_id 41 becomes "42", and a synthetic Return
                    // key reloads the form.
                    txtNumero.Text = ((int)dts2.empresa_contratos.Rows[0]["cliente_id"] + 1).ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                }
                catch
                {
                    // Runs only when the cast or the reload throws. A missing next number does not
                    // throw: the handler shows its message and clears the form itself.
                    Numero_Pedido = pedidoAnterior;
                    txtNumero.Text = pedidoAnterior.ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                }
            }
        }

        private void btnVoltarP_Click(object sender, EventArgs e)
        {
            if (dts2.empresa_contratos.Rows.Count > 0)
            {
                int Numero_Pedido = 0;
                try
                {
                    Numero_Pedido = Convert.ToInt32(dts2.empresa_contratos.Rows[0]["cliente_id"]);
                    // Same stepping as the forward arrow, but subtracting one: cliente_id 41
                    // becomes "40". There is no lower bound, so 1 steps to 0.
                    txtNumero.Text = ((int)dts2.empresa_contratos.Rows[0]["cliente_id"] - 1).ToString();
                    txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                }
                catch 
                {
                    // On any exception, only the back arrow is disabled, and the form keeps
                    // whatever the failed reload left.
                    btnVoltarP.Enabled = false; 
                }


            }
        }

        /// <summary>
        /// Loads the items of the linked order in the clicked row. CurrentRow is null when the grid
        /// is empty, and this method then returns without loading anything.
        /// </summary>
        private void gridPedidos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is not used: the clicked row is read from CurrentRow, so a header click
            // still loads the current row's order.
            if (gridPedidos.CurrentRow == null) return;
            Mestre.classes.comandos_sql comando = new Mestre.classes.comandos_sql();
            dtsPedidos.pedido_item.Rows.Clear();
            // Only items with uso = 1 are loaded. The colPedidoVinc cell must hold a value, since
            // its ToString result is built into the query.
            dtsPedidos.pedido_item.Merge(comando.RetornaDataSet("SELECT * FROM pedido_item WHERE pedido = " + gridPedidos.CurrentRow.Cells["colPedidoVinc"].Value.ToString()
                                              + " and uso = 1 and empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
            // Movements are first looked up by the contract number as convenio_id. The clicked
            // order is used only when that finds nothing, so a contract with its own movements
            // shows the same ones for every clicked order.
            CarregarFinanceiro();
            if (dts1.caixa_movimento.Rows.Count == 0)
            {
                dts1.caixa_movimento.Rows.Clear();
                // The fallback looks up movements by the clicked order number, again only with uso
                // = 1.
                dts1.caixa_movimento.Merge(comando.RetornaDataSet("SELECT * FROM caixa_movimento WHERE empresa_id = " + Empresa + " and pedido = " + gridPedidos.CurrentRow.Cells["colPedidoVinc"].Value.ToString()
                                  + " and uso = 1").Tables[0], true, MissingSchemaAction.Add);
            }
            ColorirGradePedidos();
        }

        private void gridPedidos_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The pedidos grid colouring is applied again after every header click.
            ColorirGradePedidos();
        }

        public void Novo()
        {
            // Clears every table the form binds, including the linked-order and cash tables, so no
            // rows from a previous contract stay visible. This runs in the constructor, on
            // tbrNovo, and before and after each lookup.
            dts4.pedido.Rows.Clear();
            dts4.pedido_item.Rows.Clear();
            dts4.pedido_item.Rows.Clear();
            dts2.empresa_contratos.Rows.Clear();
            dtsPedidos.pedido.Rows.Clear();
            dtsPedidos.pedido_item.Rows.Clear();
            dts1.caixa_movimento.Rows.Clear();
            txtNumero.Clear();
            txtDescricao.Clear();
            txtPedido.Clear();
            // Both dates reset to the current moment, not to the loaded contract's dates.
            dtEntrada.Value = DateTime.Now;
            dtFinal.Value = DateTime.Now;
            lblCliente.Text = "";
            lblCPFCliente.Text = "";
            lblCPFVendedor.Text = "";
            lblSituacao.Text = "Em Andamento";
            lblVendedor.Text = "";
            // Totals are reset as text in comma-decimal form, not computed.
            lblTotal.Text = "0,00";
            lblQtde.Text = "0,00";
            // Every status-dependent button starts disabled and every editable field enabled. This
            // matches status "0" except for saving and finishing, which a later load turns on.
            btnAvancarP.Enabled = false;
            btnVoltarP.Enabled = false;
            btnPedidoDevolucao.Enabled = false;
            btnSalvarContrato.Enabled = false;
            btnFinalizarContrato.Enabled = false;
            btnPedidoFatura.Enabled = false;
            btnImprimir.Enabled = false;
            Pedido = 0;
            dtEntrada.Enabled = true;
            dtFinal.Enabled = true;
            txtDescricao.Enabled = true;
            cbModelo.Enabled = true;
            panel2.Enabled = true;
            // pedidoAnterior and id_caixa are not reset here and keep their values across new
            // contracts.
            cliente_id = 0;
            Numero_Contrato = 0;
            email_cliente = "";
            grid31.Tamanho();
        }
    }
}
