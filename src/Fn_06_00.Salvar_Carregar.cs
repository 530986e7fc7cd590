/*
 * Saves and loads lease, purchase and sale contracts tied to an order on this form, and builds the
 * placeholder dictionary used to fill contract text. Salvar validates the screen, writes it into
 * the single empresa_contratos row, and sends one batch of SQL built by updateContratos, the order
 * link and the contract counter. CarregarPedido loads an order and its items into dts4 and sets
 * the Pedido and cliente_id fields that Salvar and MontandoDicionario later read.
 * CarregarPedidosVinculados finds orders whose pedido_original carries this contract's number and
 * colours them by invoice type, and ProcessCmdKey maps function keys to the form's buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dataset;
using Meus_Controles;
using padrao;
using static padrao.utilitarios;

namespace financeiro2
{
    public partial class Fn_06_00 : Form_pai2
    {
        /// <summary>
        /// Returns true after the batch runs, or false after showing a warning; any exception,
        /// including the validation ones below, ends up in a message box instead of reaching the
        /// caller. tipo_salvar is stored in the responsavel text, and only 0 shows the success
        /// message.
        /// </summary>
        public bool Salvar(int tipo_salvar)
        {
            try
            {
                // pk is the contract number: a new number on insert, or the stored cliente_id of
                // the current row on edit.
                int pk = 0;
                bool insere = false;
                if (string.IsNullOrEmpty(txtDescricao.Text.Trim()))
                    throw new Exception("Digite um nome para o contrato!");
                if (cbModelo.SelectedIndex < 0)
                    throw new Exception("Selecione um modelo de contrato!");
                // Locação gives 0, Compras 1 and Vendas 2; if no radio button is checked the value
                // stays 0.
                int clausula_id = 0;
                if (rbLocacao.Checked) clausula_id = 0;
                else if (rbCompras.Checked) clausula_id = 1;
                else if (rbVendas.Checked) clausula_id = 2;

                // An empty table means no contract is loaded, so a new row is created; otherwise
                // the Current row of the binding source is edited in place.
                if (dts2.empresa_contratos.Rows.Count == 0)
                {
                    // The next number is the stored counter plus one, e.g. a stored 41 gives pk
                    // 42; a missing parameter row or an empty value gives 1.
                    DataTable dPedido = Consulta.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 62 AND empresa_id = " + Empresa).Tables[0];
                    if (dPedido.Rows.Count > 0)
                        if (!string.IsNullOrEmpty(dPedido.Rows[0]["campo_valor"].ToString()))
                            pk = Convert.ToInt32(dPedido.Rows[0]["campo_valor"]) + 1;
                        else
                            pk = 1;
                    else
                        pk = 1;

                    // AddNew makes a row in dts2.empresa_contratos through the binding source, so
                    // the Rows.Count check above only holds for the first save.
                    empresa_contratos_BindingSource.AddNew();
                    ((DataRowView)empresa_contratos_BindingSource.Current)["empresa_id"] = Empresa;
                    ((DataRowView)empresa_contratos_BindingSource.Current)["cliente_id"] = pk;
                    ((DataRowView)empresa_contratos_BindingSource.Current)["numero"] = Pedido;
                    ((DataRowView)empresa_contratos_BindingSource.Current)["observacao"] = txtDescricao.Text.Trim();
                    ((DataRowView)empresa_contratos_BindingSource.Current)["clausula_id"] = clausula_id;
                    ((DataRowView)empresa_contratos_BindingSource.Current)["responsavel"] = cbModelo.Text + "|" + dtFinal.Value.Date.ToString("dd/MM/yyyy") + "|" + tipo_salvar.ToString() + "|" + cliente_id;
                    ((DataRowView)empresa_contratos_BindingSource.Current)["implantacao"] = dtEntrada.Value.Date;
                    // EndEdit commits the pending row to the table so that updateContratos sees it
                    // as Added.
                    this.empresa_contratos_BindingSource.EndEdit();
                    insere = true;
                }
                else
                {
                    // On edit the number is not recomputed; it is read back from the row, so the
                    // counter is left unchanged.
                    pk = Convert.ToInt32(((DataRowView)empresa_contratos_BindingSource.Current)["cliente_id"]);
                    ((DataRowView)empresa_contratos_BindingSource.Current)["empresa_id"] = Empresa;
                    ((DataRowView)empresa_contratos_BindingSource.Current)["observacao"] = txtDescricao.Text.Trim();
                    ((DataRowView)empresa_contratos_BindingSource.Current)["clausula_id"] = clausula_id;
                    ((DataRowView)empresa_contratos_BindingSource.Current)["responsavel"] = cbModelo.Text + "|" + dtFinal.Value.Date.ToString("dd/MM/yyyy") + "|" + tipo_salvar.ToString();
                    ((DataRowView)empresa_contratos_BindingSource.Current)["implantacao"] = dtEntrada.Value.Date;
                    // Commits the edits so that the row state becomes Modified and updateContratos
                    // emits an UPDATE for it.
                    this.empresa_contratos_BindingSource.EndEdit();
                    insere = false;
                }
                // All statements go into one list and are sent by a single RetornaUpdate call, in
                // this order: contract changes, order link, counter.
                List<string> arquivo = new List<string>();
                arquivo.AddRange(updateContratos(dts2.empresa_contratos));
                if (dts2.empresa_contratos.Rows.Count > 0)
                {
                    // Links the order to the contract as 'CT' plus the number padded to four
                    // digits, e.g. pk 42 gives 'CT0042'; CarregarPedidosVinculados strips the two
                    // letters back off to match.
                    arquivo.Add("UPDATE pedido SET pedido_original = 'CT" + pk.ToString().PadLeft(4, '0') + "' WHERE uso = 1 AND empresa_id = " + Empresa + " AND pedido = " + Pedido);
                }
                if (insere)
                {
                    // The counter is advanced only when a new contract was created, so that the
                    // next insert reads pk + 1.
                    arquivo.Add("UPDATE empresa_parametro SET campo_valor = " + pk + " WHERE item = 62 AND empresa_id = " + Empresa);
                }
                Consulta.RetornaUpdate(arquivo);
                if (tipo_salvar == 0)
                    MessageBox.Show(MensagensErro.DadosAtalizados, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Puts the saved number in the number box and runs its Return-key handler, as if
                // the user had typed it and pressed Enter.
                txtNumero.Text = pk.ToString();
                txtNumero_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Return));
                return true;
            }
            catch (System.TimeoutException)
            {
                MessageBox.Show(MensagensErro.ErroConexao, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Turns the pending row changes of the table into SQL text, one statement per changed row;
        /// Unchanged rows produce nothing, and the table itself is not changed.
        /// </summary>
        private List<string> updateContratos(dts2.empresa_contratosDataTable datasetEmpresa_Contratos)
        {
            List<string> arquivo = new List<string>();
            for (int i = 0; i < datasetEmpresa_Contratos.Rows.Count; i++)
            {
                // Deleted rows are handled in the else branch, since reading current values of a
                // deleted DataRow throws.
                if (datasetEmpresa_Contratos.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (datasetEmpresa_Contratos.Rows[i].RowState != DataRowState.Unchanged)
                    {
                        // A negative record_id marks a row that is not yet in the database and
                        // becomes an INSERT; zero or positive ids become an UPDATE keyed on
                        // record_id.
                        if ((int)(datasetEmpresa_Contratos.Rows[i]["record_id"]) < 0)
                        {
                            // Each empty value falls back to 0 for numeric columns and '' for
                            // text. Quotes in text are doubled, so O'Brien becomes 'O''Brien'.
                            string sql_insert = "INSERT INTO empresa_contratos " +
                              " (empresa_id, cliente_id, numero, observacao, clausula_id, " +
                              " responsavel, implantacao)" +
                              " VALUES ( " +
                              string.Join(",", new string[]{
                                   (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["empresa_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["empresa_id"].ToString()),
                                   (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["cliente_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["cliente_id"].ToString()),
                                   (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["numero"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["numero"].ToString()),
                                   (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["observacao"].ToString())?"''":"'"+datasetEmpresa_Contratos.Rows[i]["observacao"].ToString().Replace("'", "''")+"'"),
                                   (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["clausula_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["clausula_id"].ToString().Replace(".","").Replace(",",".")),
                                   (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["responsavel"].ToString())?"''":"'"+datasetEmpresa_Contratos.Rows[i]["responsavel"].ToString().Replace("'", "''")+"'"),
                                   (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["implantacao"].ToString())?"''":"'"+datasetEmpresa_Contratos.Rows[i]["implantacao"].ToString()+"'"),})
                                 + ")";

                            arquivo.Add(sql_insert);
                        }
                        else
                        {
                            // Writes every column back, not just the changed ones, using the same
                            // empty-value fallbacks as the INSERT.
                            string sql_update = "UPDATE empresa_contratos SET " +
                                " empresa_id = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["empresa_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["empresa_id"].ToString()) + "," +
                                " cliente_id = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["cliente_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["cliente_id"].ToString()) + "," +
                                " numero = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["numero"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["numero"].ToString()) + "," +
                                " observacao = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["observacao"].ToString())?"''":"'"+datasetEmpresa_Contratos.Rows[i]["observacao"].ToString().Replace("'", "''")+"'") + "," +
                                " clausula_id = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["clausula_id"].ToString())?"0":datasetEmpresa_Contratos.Rows[i]["clausula_id"].ToString().Replace(".","").Replace(",",".")) + "," +
                                " responsavel = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["responsavel"].ToString())?"''":"'"+datasetEmpresa_Contratos.Rows[i]["responsavel"].ToString().Replace("'", "''")+"'") + "," +
                                " implantacao = " + (string.IsNullOrEmpty(datasetEmpresa_Contratos.Rows[i]["implantacao"].ToString())?"''":"'"+datasetEmpresa_Contratos.Rows[i]["implantacao"].ToString()+"'") +
                                " WHERE record_id = " + datasetEmpresa_Contratos.Rows[i]["record_id"].ToString();

                            arquivo.Add(sql_update);
                        }
                    }
                }
                else
                { //DELETED
                    // A deleted row only exposes its Original version. Only ids above zero, which
                    // exist in the database, give a DELETE; a row added and then removed before
                    // saving gives no statement.
                    if (int.Parse(datasetEmpresa_Contratos.Rows[i]["record_id", DataRowVersion.Original].ToString()) > 0)
                    {
                        string sql_delete = "DELETE FROM empresa_contratos WHERE record_id=" + datasetEmpresa_Contratos.Rows[i]["record_id", DataRowVersion.Original].ToString();
                        arquivo.Add(sql_delete);
                    }
                }
            }
            // The list may be empty when nothing changed.
            return arquivo;
        }

        /// <summary>
        /// Stores the order number in Pedido, reloads the order and its items into dts4, and fills
        /// the client, seller and total labels. If no order matches, the form is reset with Novo.
        /// </summary>
        public void CarregarPedido(int pedido)
        {
            Pedido = pedido;
            txtPedido.Text = pedido.ToString();
            dts4.pedido.Rows.Clear();
            dts4.pedido_item.Rows.Clear();
            int compra_venda = 1;
            // Lease and sales contracts read orders with uso 1; purchase contracts read uso 7.
            if (rbLocacao.Checked || rbVendas.Checked) compra_venda = 1; else compra_venda = 7;
            Mestre.classes.comandos_sql comando_sql = new Mestre.classes.comandos_sql();
            // Constraints are cleared so the merge of the joined result, with extra columns added
            // by MissingSchemaAction.Add, is not rejected by the typed table's constraints.
            dts4.pedido.Constraints.Clear();
            // The inner joins require a client record and a seller registered in empresa_clientes;
            // an order without either returns no row and so falls to Novo.
            dts4.pedido.Merge(comando_sql.RetornaDataSet("SELECT p.*, d.record_id as cliente_id, d.nome, d.cgc_cic, d2.cgc_cic as cpf_vendedor, d2.nome as nome_vendedor  FROM pedido p, diversos d, diversos d2, empresa_clientes ec  WHERE ec.empresa_id = p.empresa_id AND ec.numero = p.vendedor  AND d2.record_id = ec.cliente_id  AND p.cliente_id = d.record_id AND p.pedido = " + pedido + " and  p.uso = " + compra_venda + " and p.empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
            dts4.pedido_item.Merge(comando_sql.RetornaDataSet("SELECT * FROM pedido_item WHERE pedido = " + pedido + " and uso = " + compra_venda + " and empresa_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
            if (dts4.pedido.Rows.Count > 0)
            {
                txtDescricao.Text = "Contrato de Locação Pedido Nº " + pedido.ToString();
                lblCPFCliente.Text = dts4.pedido.Rows[0]["cgc_cic"].ToString();
                lblCliente.Text = dts4.pedido.Rows[0]["nome"].ToString();
                lblCPFVendedor.Text = dts4.pedido.Rows[0]["cpf_vendedor"].ToString();
                lblVendedor.Text = dts4.pedido.Rows[0]["nome_vendedor"].ToString();
                // cliente_id is kept in a field for Salvar's responsavel text and for
                // MontandoDicionario's lookup.
                cliente_id = Convert.ToInt32(dts4.pedido.Rows[0]["cliente_id"]);
                btnSalvarContrato.Enabled = true;
                btnFinalizarContrato.Enabled = true;
                decimal valorTotal = 0, qtde = 0;
                // Totals are the sum of quantity times unit price and the sum of quantities, e.g.
                // items 2×10.50 and 1×5 give 26.00 and 3.00.
                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    valorTotal = valorTotal + (Convert.ToDecimal(dts4.pedido_item.Rows[i]["quantidade"]) * Convert.ToDecimal(dts4.pedido_item.Rows[i]["unitario"]));
                    qtde = qtde + Convert.ToDecimal(dts4.pedido_item.Rows[i]["quantidade"]);
                }
                // The "n2" text is later parsed back by MontandoDicionario for the amount in
                // words.
                lblTotal.Text = valorTotal.ToString("n2");
                lblQtde.Text = qtde.ToString("n2");
                this.grid31.Tamanho();
            }
            else
            {
                Novo();
            }
        }

        /// <summary>
        /// Lists the orders linked to the current contract, along with their invoice details, into
        /// dtsPedidos and colours the grid.
        /// </summary>
        public void CarregarPedidosVinculados()
        {
            Mestre.classes.comandos_sql comando_sql = new Mestre.classes.comandos_sql();
            dtsPedidos.pedido.Rows.Clear();
            // overlay removes the first two characters of pedido_original, so 'CT0042' matches
            // Numero_Contrato 42 padded to "0042". Only uso 1 orders with a first instalment in
            // caixa_movimento appear; DISTINCT drops duplicate rows.
            dtsPedidos.pedido.Merge(comando_sql.RetornaDataSet("  SELECT DISTINCT p.emissao, p.pedido, d.nome as cliente, cx.nota, cx.cupom, CASE WHEN cx.modelo_nota = 12 THEN 'SERVIÇO/FATURA' ELSE  'NOTA ELETRÔNICA' END AS modelo_nota  FROM pedido p, diversos d, caixa_movimento cx  WHERE p.cliente_id = d.record_id AND cx.empresa_id = p.empresa_id AND cx.pedido = p.pedido AND cx.uso = p.uso AND p.empresa_id = " + Empresa + " and p.uso = 1 and cx.parcela = 1 AND overlay(pedido_original placing '' from 1 for 2) = '" + Numero_Contrato.ToString().PadLeft(4, '0') + "' ORDER BY pedido").Tables[0], true, MissingSchemaAction.Add);
            ColorirGradePedidos();
            // Only for a concluded contract, the invoice button is enabled when no linked order
            // has a SERVIÇO/FATURA note yet; otherwise its state is left as it was.
            if (lblSituacao.Text == "Concluído")
            {
                DataRow[] drPedido = dtsPedidos.pedido.Select("modelo_nota = 'SERVIÇO/FATURA'");
                btnPedidoFatura.Enabled = (drPedido.Length == 0) ? true : false;
            }
        }

        /// <summary>
        /// Gives each grid row a background colour by note model: electronic notes are sky blue and
        /// every other value is pale green.
        /// </summary>
        public void ColorirGradePedidos()
        {
            gridPedidos.Tamanho();
            for (int i = 0; i < gridPedidos.Rows.Count; i++)
            {
                // The comparison uses the exact text produced by the CASE in
                // CarregarPedidosVinculados, so both must change together.
                if (gridPedidos.Rows[i].Cells["colMod"].Value.ToString() == "NOTA ELETRÔNICA")
                    gridPedidos.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                else
                    gridPedidos.Rows[i].DefaultCellStyle.BackColor = Color.PaleGreen;
            }
        }

        /// <summary>
        /// Rebuilds dicionario, which maps each #placeholder to the text for the company, the
        /// client, the contract period and the value. It also sets email_cliente.
        /// </summary>
        public void MontandoDicionario()
        {
            Mestre.classes.comandos_sql comando_sql = new Mestre.classes.comandos_sql();
            Mestre.classes.gera_valor_extenso gera_valor_extenso = new Mestre.classes.gera_valor_extenso();
            // tempo is the day count between the start and end pickers, used both as a number and
            // in words.
            int tempo = padrao.utilitarios.dateDiff('d', dtEntrada.Value.Date, dtFinal.Value.Date);
            // Inner joins require a type-1 address and local-1 contacts of tipo 1 and tipo 3. A
            // party that lacks any of these returns no row, and extra matching contacts return
            // extra rows, of which only the first is used.
            dtDiversos = comando_sql.RetornaDataSet("" +
               "SELECT d.record_id, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, dc.descricao as fone, dc2.descricao as email, " +
               " df.rg, df.carteira_profissional " +

               " ,dj.inscricao_estadual, dj.nome_fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa " +
               " FROM diversos d LEFT JOIN diversos_fisica df ON d.record_id = df.empresa_id  " +
               "  LEFT JOIN diversos_juridica dj ON d.record_id = dj.empresa_id " +
               " , diversos_enderecos de, diversos_contatos dc, diversos_contatos dc2 " +
               " WHERE d.record_id = de.empresa_id AND de.tipo_endereco = 1 " +
               " AND dc.empresa_id = d.record_id and dc.local = 1 AND dc.tipo = 1 AND dc2.empresa_id = d.record_id and dc2.local = 1 AND dc2.tipo = 3 " +
               " AND d.record_id in (" + Empresa + "," + cliente_id + ") " +
               " ORDER BY d.nome").Tables[0];

            // The company row must exist, since dr[0] is indexed without a check; the client
            // lookup below falls back to empty strings.
            DataRow[] dr = dtDiversos.Select("record_id = " + Empresa.ToString());
            DataRow[] dr2 = dtDiversos.Select("record_id = " + cliente_id.ToString());
            // The dictionary is cleared first, so every call starts from an empty set of keys.
            dicionario.Clear();

            dicionario.Add("#data_resumida", DateTime.Now.ToString("dd/MM/yyyy"));
            dicionario.Add("#data_completa", DateTime.Now.ToString("dd") + " de " + padrao.utilitarios.PegaNomeMes(DateTime.Now.Month, false, null) + " de " + DateTime.Now.ToString("yyyy"));
            // "hh" is a 12-hour clock with no AM/PM marker, e.g. 14:05 shows as 02:05.
            dicionario.Add("#hora", DateTime.Now.ToString("hh:mm"));

            dicionario.Add("#nome_empresa", Mestre.Ge_00_00.mestre.nome_empresa);
            dicionario.Add("#nome_fantasia_empresa", dr[0]["nome_fantasia"].ToString());
            dicionario.Add("#cnpj_empresa", padrao.utilitarios.RetornaMascaraCPFCNPJ(dr[0]["cgc_cic"].ToString()));
            dicionario.Add("#inscricao_estadual_empresa", dr[0]["inscricao_estadual"].ToString());
            dicionario.Add("#inscricao_municipal_empresa", dr[0]["inscricao_municipal"].ToString());
            dicionario.Add("#cnae_empresa", dr[0]["cnae_fiscal"].ToString());
            dicionario.Add("#suframa_empresa", dr[0]["suframa"].ToString());
            dicionario.Add("#nome_rua_empresa", dr[0]["endereco"].ToString());
            dicionario.Add("#numero_imovel_empresa", dr[0]["numero_imovel"].ToString());
            dicionario.Add("#cep_empresa", padrao.utilitarios.RetornaMascaraCep(dr[0]["cep"].ToString()));
            dicionario.Add("#bairro_empresa", dr[0]["bairro"].ToString());
            dicionario.Add("#cidade_empresa", dr[0]["cidade"].ToString());
            dicionario.Add("#estado_empresa", dr[0]["estado"].ToString());
            dicionario.Add("#pais_empresa", "BRASIL");
            dicionario.Add("#telefone_empresa", dr[0]["fone"].ToString());
            dicionario.Add("#email_empresa", dr[0]["email"].ToString());
            dicionario.Add("#nome_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["nome"].ToString() : "");
            dicionario.Add("#cpf_cnpj_cliente_fornecedor", dr2.Length > 0 ? padrao.utilitarios.RetornaMascaraCPFCNPJ(dr2[0]["cgc_cic"].ToString()) : "");
            dicionario.Add("#rg_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["rg"].ToString() : "");
            dicionario.Add("#cart_prof_cli_fornecedor", dr2.Length > 0 ? dr2[0]["carteira_profissional"].ToString() : "");
            dicionario.Add("#nome_rua_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["endereco"].ToString() : "");
            dicionario.Add("#numero_imovel_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["numero_imovel"].ToString() : "");
            dicionario.Add("#cep_cliente_fornecedor", dr2.Length > 0 ? padrao.utilitarios.RetornaMascaraCep(dr2[0]["cep"].ToString()) : "");
            dicionario.Add("#bairro_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["bairro"].ToString() : "");
            dicionario.Add("#cidade_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["cidade"].ToString() : "");
            dicionario.Add("#estado_rua_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["estado"].ToString() : "");
            dicionario.Add("#pais_cliente_fornecedor", "Brasil");
            dicionario.Add("#telefone_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["fone"].ToString() : "");
            dicionario.Add("#email_cliente_fornecedor", dr2.Length > 0 ? dr2[0]["email"].ToString() : "");
            dicionario.Add("#numero_contrato", Numero_Contrato.ToString().PadLeft(4, '0'));
            dicionario.Add("#descricao_contrato", this.txtDescricao.Text);
            dicionario.Add("#data_inicio_contrato", dtEntrada.Value.Date.ToString("dd/MM/yyyy"));
            dicionario.Add("#data_fim_contrato", dtFinal.Value.Date.ToString("dd/MM/yyyy"));
            dicionario.Add("#tempo_contrato", tempo.ToString());
            dicionario.Add("#pedido_contrato", Pedido.ToString());
            dicionario.Add("#valor_contrato", lblTotal.Text);
            // The total comes from the label formatted with "n2" in the current culture and is
            // read back in that culture.
            dicionario.Add("#valor_extenso", gera_valor_extenso.Extenso_Valor(Convert.ToDecimal(lblTotal.Text)));
            // Reuses the currency speller for the day count and strips the currency word. "Reais"
            // is removed before "Real" because removing "Real" first would leave "is" behind. A
            // zero count is spelled out as "Zero".
            dicionario.Add("#tempo_extenso", (tempo == 0) ? "Zero" : gera_valor_extenso.Extenso_Valor(Convert.ToDecimal(tempo)).ToString().Replace("Reais", "").Replace("Real", "").Trim());
            dicionario.Add("#ano_atual", DateTime.Now.Year.ToString());
            dicionario.Add("#mes_atual", DateTime.Now.Month.ToString());
            dicionario.Add("#mes_ano_atual", DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());

            // The client's e-mail is kept in a field as well as in the dictionary; it is empty
            // when the client row is missing.
            email_cliente = dr2.Length > 0 ? dr2[0]["email"].ToString() : "";

        }

        /// <summary>
        /// Returning true marks the key as handled, so it does not reach the focused control even
        /// when the button behind it is disabled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    tbrNovo_Click(new object(), new EventArgs());
                    return true;
                case Keys.F5:
                    if (btnImprimir.Enabled)
                        btnImprimir_Click(new object(), new EventArgs());
                    return true;
                case Keys.F10:
                    if (btnSalvarContrato.Enabled)
                        btnSalvarContrato_Click(new object(), new EventArgs());
                    return true;
                case Keys.F11:
                    if (btnFinalizarContrato.Enabled)
                        tbrFinalizar_Click(new object(), new EventArgs());
                    return true;
                // F12 closes the form and then breaks, so the key still passes to the base
                // handler.
                case Keys.F12:
                    this.Close();
                    break;
                // Key combinations match only the exact modifier set, so Ctrl+Shift+F does not
                // trigger the search.
                case Keys.Control | Keys.F:
                    btnLocContrato_Click(new object(), new EventArgs());
                    return true;
                case Keys.Alt | Keys.Right:
                    if (btnAvancarP.Enabled)
                        btnAvancarP_Click(new object(), new EventArgs());
                    return true;
                case Keys.Alt | Keys.Left:
                    if (btnVoltarP.Enabled)
                        btnVoltarP_Click(new object(), new EventArgs());
                    return true;
            }
            // Keys not listed here get the normal base-class handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
