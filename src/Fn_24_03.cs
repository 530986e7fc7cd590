/*
 * Lets the user edit one boleto row with the bank's boleto API. The constructor fills the fields
 * from the row passed in and from the client's stored defaults, falling back to the company's own
 * defaults. The send button builds an AlteraBoleto request in which every section is filled and an
 * "S"/"N" indicator per section tells the API which ones apply, then sends it through
 * PIX_Banco_Brasil. Only when the wrapper reports Alterado does AlterarBoleto write a log row and
 * update the local sispag row. The form depends on the static Fn_24_00.fn_24_00 instance for the
 * convenio, the environment, the value-changed flag and the refresh after closing.
 */
using Mestre.classes.Banco.BoletoApiBB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_24_03 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// The boleto row supplied by the caller: vencimento, valor, ocorrencia and cliente_id fill
        /// the form, titulo labels the log entry, and record_id keys both sispag updates.
        /// </summary>
        public DataRow drTitulo;
        /// <summary>
        /// Assigned only as the constructor's last step, so it refers to the most recently built
        /// instance that finished construction without throwing.
        /// </summary>
        public static Fn_24_03 fn_24_03;
        /// <summary>
        /// The default instance is replaced by the constructor argument; that object is handed
        /// unchanged to cobranca.AlterarBoleto.
        /// </summary>
        public Mestre.classes.CsConfigBanco configBanco = new Mestre.classes.CsConfigBanco();
        /// <summary>
        /// Read once when the form is built; it picks the company's fallback row and is the
        /// empresa_id filter in every query here.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        /// <summary>
        /// InitializeComponent must come first because everything after it touches controls, and
        /// CarregarEstados runs before cbUF.Text is set so the stored state can match one of the
        /// loaded items.
        /// </summary>
        public Fn_24_03(DataRow drTit, Mestre.classes.CsConfigBanco confBC)
        {
            InitializeComponent();
            CarregarEstados();
            drTitulo = drTit;
            configBanco = confBC;
            // The row needs non-null vencimento and valor, since each is converted directly with
            // Convert.
            dtNovoVencimento.Value = Convert.ToDateTime(drTit["vencimento"]);
            lblVencAnterior.Text = Convert.ToDateTime(drTit["vencimento"]).ToString("dd/MM/yyyy");
            // The fine start date and the discount date both start at the current due date.
            dtDataMulta.Value = Convert.ToDateTime(drTit["vencimento"]);
            dtDiaDesconto.Value = Convert.ToDateTime(drTit["vencimento"]);
            // "n2" uses the current culture, so in a comma-decimal culture 1234.5 shows as
            // "1.234,50"; the same culture parses the text back when the request is built.
            lblValorAnterior.Text = Convert.ToDouble(drTit["valor"]).ToString("n2");
            txtNovoValor.Text = Convert.ToDouble(drTit["valor"]).ToString("n2");
            txtMsgBoleto.Text = drTit["ocorrencia"].ToString();
            // Each combo starts at index 0, so Substring(0, 1) in the send handler always has text
            // even when no client row or code matches; index 0 of cbAtrInc is "Alterar".
            cbMulta.SelectedIndex = 0;
            cbJuros.SelectedIndex = 0;
            cbDesconto.SelectedIndex = 0;
            cbAtrInc.SelectedIndex = 0;
            // The result can hold two rows: the company's own row and the client's row.
            DataTable dtCliente = ConsultarDados(Convert.ToInt32(drTit["cliente_id"]));
            // The company's row supplies a value wherever the client's column is empty; it is read
            // as linhas[0] without a length check, so it must exist whenever a client value is
            // blank.
            DataRow[] linhas = dtCliente.Select("cliente_id = " + Empresa.ToString());
            DataRow[] linhaCli = dtCliente.Select("cliente_id = " + drTit["cliente_id"].ToString());
            // With no client row the address fields stay empty, the combos stay at index 0 and the
            // rate boxes keep their "0,00" defaults.
            if(linhaCli.Length > 0)
            {
                txtCEP.Text = linhaCli[0]["cep"].ToString();
                txtEndereco.Text = linhaCli[0]["endereco"].ToString();
                txtNumeroImovel.Text = linhaCli[0]["numero_imovel"].ToString();
                txtBairro.Text = linhaCli[0]["bairro"].ToString();
                cbUF.Text = linhaCli[0]["estado"].ToString();
                // cbCidade is a drop-down list with no items yet, so the stored city is added as
                // its only item and selected; the full list loads only when the combo is clicked.
                cbCidade.Items.Add(linhaCli[0]["cidade"].ToString());
                cbCidade.SelectedIndex = 0;
                string codm = linhaCli[0]["cod_multa"].ToString();
                string codj = linhaCli[0]["codigo_juros"].ToString();
                string codd = linhaCli[0]["codigo_desconto"].ToString();
                // A null column becomes "" through ToString, so the company's value is used; for
                // example, a client codigo_juros of "" and a company value of "2" give "2".
                string cod_juros = string.IsNullOrEmpty(codj.ToString()) ? linhas[0]["codigo_juros"].ToString() : codj.ToString();
                string cod_desconto = string.IsNullOrEmpty(codd.ToString()) ? linhas[0]["codigo_desconto"].ToString() : codd.ToString();
                string cod_multa = string.IsNullOrEmpty(codm.ToString()) ? linhas[0]["cod_multa"].ToString() : codm.ToString();
                // Matches on the item's first character, so code "2" selects "2 - Taxa Mensal".
                // Only a one-character code can match, and no match leaves index 0. The same rule
                // lets "2- Percentual" match in the discount list.
                for (int i = 0; i < cbJuros.Items.Count; i++)
                {
                    if (cbJuros.Items[i].ToString().Substring(0, 1) == cod_juros)
                    {
                        cbJuros.SelectedIndex = i;
                    }
                }
                for (int i = 0; i < cbMulta.Items.Count; i++)
                {
                    if (cbMulta.Items[i].ToString().Substring(0, 1) == cod_multa)
                    {
                        cbMulta.SelectedIndex = i;
                    }
                }
                for (int i = 0; i < cbDesconto.Items.Count; i++)
                {
                    if (cbDesconto.Items[i].ToString().Substring(0, 1) == cod_desconto)
                    {
                        cbDesconto.SelectedIndex = i;
                    }
                }

                string pm = linhaCli[0]["perc_multa"].ToString();
                string pj = linhaCli[0]["perc_juros"].ToString();
                string pd = linhaCli[0]["perc_desconto"].ToString();
                string ndp = linhaCli[0]["nro_dias_protesto"].ToString();

                double perc_juros = Convert.ToDouble(string.IsNullOrEmpty(pj.ToString()) ? linhas[0]["perc_juros"].ToString() : pj.ToString());
                double perc_desc = Convert.ToDouble(string.IsNullOrEmpty(pd.ToString()) ? linhas[0]["perc_desconto"].ToString() : pd.ToString());
                double perc_multa = Convert.ToDouble(string.IsNullOrEmpty(pm.ToString()) ? linhas[0]["perc_multa"].ToString() : pm.ToString());
                int nro_dias_protesto = Convert.ToInt32(string.IsNullOrEmpty(ndp.ToString()) ? linhas[0]["nro_dias_protesto"].ToString() : ndp.ToString());
                
                // The rates are shown through plain double.ToString, so a rate of 1 displays as
                // "1" rather than "1,00".
                txtDiasProtesto.Text = nro_dias_protesto.ToString();
                txtPercJuros.Text = perc_juros.ToString();
                txtPercMulta.Text = perc_multa.ToString();
                txtPercDesconto.Text = perc_desc.ToString();
                // The rates are stored in percent points (as Fn_03_00 reads them), so valor 150.00
                // and perc_multa 2 give 3.00, rounded to 2 places.
                txtValorMulta.Text = (Math.Round(Convert.ToDouble(drTit["valor"]) * perc_multa / 100, 2)).ToString();
                // Interest and discount amounts use the same percent-of-value rule; valor 150.00
                // with perc_juros 1 gives 1.5.
                txtValorJuros.Text = (Math.Round(Convert.ToDouble(drTit["valor"]) * perc_juros / 100, 2)).ToString();
                txtValorDesconto.Text = (Math.Round(Convert.ToDouble(drTit["valor"]) * perc_desc / 100, 2)).ToString();
            }
            fn_24_03 = this;
        }
        /// <summary>
        /// Appends the uf of every state with pais_id 31 in alphabetical order without clearing the
        /// combo first; the constructor calls it once.
        /// </summary>
        public void CarregarEstados()
        {
            DataTable dtEstados = Consulta.RetornaDataSet("SELECT uf FROM estados  where pais_id = 31  ORDER BY uf").Tables[0];
            for (int i = 0; i < dtEstados.Rows.Count; i++)
            {
                cbUF.Items.Add(dtEstados.Rows[i]["uf"].ToString());
            }
        }
        /// <summary>
        /// Joins the type-1 addresses with the client records, where an address's empresa_id equals
        /// the client record's cliente_id. The query keeps only records of the current company
        /// whose address owner is either the company or the given client. The aliases rename
        /// columns to the names the constructor reads (codigo_juros, perc_juros, perc_desconto,
        /// cod_multa, perc_multa). Both ids are integers, so concatenating them yields plain
        /// numeric text.
        /// </summary>
        public DataTable ConsultarDados(int cliente_id)
        {
            string sql = "SELECT "
            +"ec.cliente_id, "
            +"de.endereco, "
            +"de.numero_imovel, "
            +"de.cidade, "
            +"de.bairro, "
            +"de.estado, "
            +"de.cep, "
            
            +"ec.codigo_protesto, "
            +"ec.nro_dias_protesto, "
            +"ec.codigo_juro as codigo_juros, "
            +"ec.txa_mensal_juro as perc_juros, "
            
            +"ec.codigo_desconto, "
            +"ec.txa_mensal_desconto as perc_desconto, "
            
            +"ec.redespacho as cod_multa, "
            +"iss as perc_multa "
            +
            "FROM "
            
            +"diversos_enderecos de, "
            +"empresa_clientes ec "
            +

            "WHERE "
            + "ec.cliente_id = de.empresa_id " 
            +"AND de.tipo_endereco = 1 " 
            +"AND ec.empresa_id = " + Empresa.ToString()
            +" AND de.empresa_id in("+ Empresa.ToString()  +", "  + cliente_id.ToString()  +")";
            
            // Only the first table of the returned DataSet is used.
            DataTable dt = Consulta.RetornaDataSet(sql).Tables[0];
            return dt;
        }

        private void btnEnviarAlteracao_Click(object sender, EventArgs e)
        {
            // At least one of the eight section checkboxes must be ticked; the sub-options such as
            // sustar, cancelar or dispensar are not counted, so ticking only those is rejected.
            if (
            !ckDataVencimento.Checked &&
            !ckValor.Checked &&
            !ckProtesto.Checked &&
            !ckMulta.Checked &&
            !ckJuros.Checked &&
            !ckDesconto.Checked &&
            !cbAceite.Checked &&
            !ckEndereco.Checked
            )
            {
                MessageBox.Show("Não há nada a alterar! Selecione ao menos uma opção!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Every sub-object is always built and attached, and the matching indicator
                // decides which one the API acts on, so unticked sections still carry parsed
                // values.
                Mestre.classes.Banco.BoletoApiBB.AlteraBoleto alteraBoleto = new Mestre.classes.Banco.BoletoApiBB.AlteraBoleto();
                // The convenio is taken from the parent form's configuration and must be numeric
                // text, or Convert.ToInt64 throws before anything is sent.
                alteraBoleto.numeroConvenio = Convert.ToInt64(Fn_24_00.fn_24_00.configuracoes_banco.Codigo_convenio);
                // Inicio Alteração Data Vencimento
                alteraBoleto.indicadorNovaDataVencimento = ckDataVencimento.Checked ? "S" : "N";
                // The API takes dates as day.month.year separated by dots, while the log lines use
                // slashes.
                AlteracaoData alteracaoData = new AlteracaoData()
                {
                    novaDataVencimento = ckDataVencimento.Checked ? dtNovoVencimento.Value.Date.ToString("dd.MM.yyyy") : ""
                };
                alteraBoleto.alteracaoData = alteracaoData;
                // Fim Alteração Data Vencimento
                //-------------------------------------------------------------------------------
                // Inicio Alteração Valor
                if (ckValor.Checked)
                {
                    // Tells the parent form whether this submission included a value change; it is
                    // set before sending, whatever the bank answers.
                    Fn_24_00.fn_24_00.alterou_valor_boleto = true;
                }
                else
                {
                    Fn_24_00.fn_24_00.alterou_valor_boleto = false;
                }

                // Parsed with the current culture from the same "n2"-style text the constructor
                // wrote.
                AlteracaoValor alteracaoValor = new AlteracaoValor()
                {
                    novoValorNominal = ckValor.Checked ? Convert.ToDouble(txtNovoValor.Text) : 0.00
                };
                alteraBoleto.indicadorNovoValorNominal = ckValor.Checked ? "S" : "N";
                alteraBoleto.alteracaoValor = alteracaoValor;
                // Fim Alteração Valor
                //-------------------------------------------------------------------------------
                // Inicio Alteração Desconto
                IncluirDesconto incluirDesconto = new IncluirDesconto();
                AlteracaoDesconto alteracaoDesconto = new AlteracaoDesconto();

                if (ckDesconto.Checked)
                {
                    // "Incluir" marks the discount as newly attributed; any other choice
                    // ("Alterar") marks it as changed. Both indicators are "N" when the section is
                    // unticked.
                    if (cbAtrInc.Text == "Incluir")
                    {
                        alteraBoleto.indicadorAtribuirDesconto = "S";
                        alteraBoleto.indicadorAlterarDesconto = "N";
                    }
                    else
                    {
                        alteraBoleto.indicadorAtribuirDesconto = "N";
                        alteraBoleto.indicadorAlterarDesconto = "S";
                    }

                }
                else
                {
                    alteraBoleto.indicadorAtribuirDesconto = "N";
                    alteraBoleto.indicadorAlterarDesconto = "N";
                }
                // Only the first discount slot is used, and the second and third are zeroed. Value
                // and percent are parsed even when the section is off, so those boxes must always
                // hold numbers.
                incluirDesconto.tipoPrimeiroDesconto = Convert.ToInt32(ckDesconto.Checked ? cbDesconto.Text.Substring(0, 1) : "0");
                incluirDesconto.valorPrimeiroDesconto = Convert.ToDouble(txtValorDesconto.Text);
                incluirDesconto.percentualPrimeiroDesconto = Convert.ToDouble(txtPercDesconto.Text);
                incluirDesconto.dataPrimeiroDesconto = ckDesconto.Checked ? dtDiaDesconto.Value.ToString("dd.MM.yyyy") : "";
                incluirDesconto.tipoSegundoDesconto = 0;
                incluirDesconto.valorSegundoDesconto = 0.00;
                incluirDesconto.percentualSegundoDesconto = 0.00;
                incluirDesconto.dataSegundoDesconto = "";
                incluirDesconto.tipoTerceiroDesconto = 0;
                incluirDesconto.valorTerceiroDesconto = 0.00;
                incluirDesconto.percentualTerceiroDesconto = 0.00;
                incluirDesconto.dataTerceiroDesconto = "";

                // The same first-discount data is copied into the alteration object, so the API
                // receives identical figures whichever indicator is "S".
                alteracaoDesconto.tipoPrimeiroDesconto = Convert.ToInt32(ckDesconto.Checked ? cbDesconto.Text.Substring(0, 1) : "0");
                alteracaoDesconto.novoValorPrimeiroDesconto = Convert.ToDouble(txtValorDesconto.Text);
                alteracaoDesconto.novoPercentualPrimeiroDesconto = Convert.ToDouble(txtPercDesconto.Text);
                alteracaoDesconto.novaDataLimitePrimeiroDesconto = ckDesconto.Checked ? dtDiaDesconto.Value.ToString("dd.MM.yyyy") : "";
                alteracaoDesconto.tipoSegundoDesconto = 0;
                alteracaoDesconto.novoValorSegundoDesconto = 0.00;
                alteracaoDesconto.novaDataLimiteSegundoDesconto = "";
                alteracaoDesconto.novaDataLimiteSegundoDesconto = "";
                alteracaoDesconto.tipoTerceiroDesconto = 0;
                alteracaoDesconto.novoValorTerceiroDesconto = 0.00;
                alteracaoDesconto.novoPercentualTerceiroDesconto = 0.00;
                alteracaoDesconto.novaDataLimiteTerceiroDesconto = "";
                alteraBoleto.desconto = incluirDesconto;
                alteraBoleto.alteracaoDesconto = alteracaoDesconto;
                AlteracaoDataDesconto alteracaoDataDesconto = new AlteracaoDataDesconto();
                // This date change depends only on its own checkbox, not on ckDesconto, and reuses
                // the date in dtDiaDesconto.
                alteraBoleto.indicadorAlterarDataDesconto = ckAlterarDataDesconto.Checked ? "S" : "N";
                alteracaoDataDesconto.novaDataLimitePrimeiroDesconto = ckAlterarDataDesconto.Checked ? dtDiaDesconto.Value.ToString("dd.MM.yyyy") : "";
                alteracaoDataDesconto.novaDataLimiteSegundoDesconto = "";
                alteracaoDataDesconto.novaDataLimiteTerceiroDesconto = "";
                alteraBoleto.alteracaoDataDesconto = alteracaoDataDesconto;
                // Fim Alteração Desconto
                //-------------------------------------------------------------------------------
                // Inicio Alteração Protesto
                AlterarProtesto alterarProtesto = new AlterarProtesto();
                // Parsed whether or not protest is ticked, so the two-digit masked box must hold
                // an integer.
                alterarProtesto.quantidadeDiasProtesto = Convert.ToInt32(txtDiasProtesto.Text);
                alteraBoleto.indicadorProtestar = ckProtesto.Checked ? "S" : "N";
                alteraBoleto.protesto = alterarProtesto;
                // Sustar and cancelar follow their own checkboxes regardless of ckProtesto.
                alteraBoleto.indicadorSustacaoProtesto = ckSustarProtesto.Checked ? "S" : "N";
                alteraBoleto.indicadorCancelarProtesto = ckCancelarProtesto.Checked ? "S" : "N";
                // Fim Alteração Protesto
                //-------------------------------------------------------------------------------
                // Inicio Alteração Abatimento
                AlterarAbatimento alterarAbatimento = new AlterarAbatimento();
                // Abatimento is never requested: both indicators are "N" and both amounts are
                // zero.
                IncluirAbatimento incluirAbatimento = new IncluirAbatimento();
                incluirAbatimento.valorAbatimento = 0.00;
                alterarAbatimento.novoValorAbatimento = 0.00;
                alteraBoleto.indicadorIncluirAbatimento = "N";
                alteraBoleto.abatimento = incluirAbatimento;
                alteraBoleto.indicadorAlterarAbatimento = "N";
                alteraBoleto.alteracaoAbatimento = alterarAbatimento;
                // Fim Alteração Abatimento
                //-------------------------------------------------------------------------------
                // Inicio Alteração Juros
                IncluirJuros incluirJuros = new IncluirJuros()
                {
                    taxaJuros = Convert.ToDouble(txtPercJuros.Text),
                    valorJuros = Convert.ToDouble(txtValorJuros.Text),
                    tipoJuros = Convert.ToInt32(cbJuros.Text.Substring(0, 1))
                };
                // The interest type comes from the first character of cbJuros; rate, value and
                // type are sent every time, and the indicators decide whether to charge or waive.
                alteraBoleto.indicadorCobrarJuros = ckJuros.Checked ? "S" : "N";
                alteraBoleto.indicadorDispensarJuros = ckDispensarJuros.Checked ? "S" : "N";
                alteraBoleto.juros = incluirJuros;
                // Fim Alteração Juros
                //-------------------------------------------------------------------------------
                // Inicio Alteração Multa
                IncluirMulta incluirMulta = new IncluirMulta()
                {
                    taxaMulta = Convert.ToDouble(txtPercMulta.Text),
                    valorMulta = Convert.ToDouble(txtValorMulta.Text),
                    tipoMulta = Convert.ToInt32(cbMulta.Text.Substring(0, 1)),
                    dataInicioMulta = ckMulta.Checked ? dtDataMulta.Value.ToString("dd.MM.yyyy") : ""
                };
                // The fine start date is filled only when ckMulta is ticked, while type, rate and
                // value are always sent.
                alteraBoleto.indicadorCobrarMulta = ckMulta.Checked ? "S" : "N";
                alteraBoleto.indicadorDispensarMulta = ckDispensarMulta.Checked ? "S" : "N";
                alteraBoleto.multa = incluirMulta;
                // Fim Alteração Multa
                //-------------------------------------------------------------------------------
                // Inicio Incluir Cbrança Negativação
                AlterarNegativacao negativacao = new AlterarNegativacao();
                // Negativação is always off, with every field zeroed.
                alteraBoleto.indicadorNegativar = "N";
                negativacao.quantidadeDiasNegativacao = 0;
                negativacao.tipoNegativacao = 0;
                negativacao.orgaoNegativador = 0;
                alteraBoleto.negativacao = negativacao;
                // Fim Alterar Cbrança Negativação
                alteraBoleto.indicadorAlterarSeuNumero = "N";
                // Seu número is never changed; the indicator is "N" with an empty code.
                AlteracaoSeuNumero alteracaoSeuNumero = new AlteracaoSeuNumero()
                {
                    codigoSeuNumero = ""
                };
                alteraBoleto.alteracaoSeuNumero = alteracaoSeuNumero;
                // Alterar Endereço do Pagador
                alteraBoleto.indicadorAlterarEnderecoPagador = ckEndereco.Checked ? "S" : "N";
                // txtNumeroImovel is not part of this request and appears only in the log line.
                // The CEP becomes 0 when empty; otherwise its hyphen is removed and it is
                // converted to an integer, so "01310100" becomes 1310100.
                AlteracaoEndereco alteracaoEndereco = new AlteracaoEndereco()
                {
                    enderecoPagador = txtEndereco.Text.Trim(),
                    bairroPagador = txtBairro.Text.Trim(),
                    cidadePagador = cbCidade.Text.Trim(),
                    UFPagador = cbUF.Text.Trim(),
                    CEPPagador = Convert.ToInt32(string.IsNullOrEmpty(txtCEP.Text.Trim()) ? "0" : txtCEP.Text.Trim().Replace("-", "")),
                };
                alteraBoleto.alteracaoEndereco = alteracaoEndereco;
                // Alterar Prazo Para Aceite do Pagador
                alteraBoleto.indicadorAlterarPrazoBoletoVencido = cbAceite.Checked ? "S" : "N";
                // Parsed on every send, like the protest days, from a two-digit mask.
                AlteracaoPrazo alteracaoPrazo = new AlteracaoPrazo()
                {
                    quantidadeDiasAceite = Convert.ToInt32(txtAceiteDiasVencido.Text)
                };
                alteraBoleto.alteracaoPrazo = alteracaoPrazo;
                // Fim Alterar Prazo Para Aceite do Pagador
                Mestre.classes.Banco.PIX_Banco_Brasil cobranca = new Mestre.classes.Banco.PIX_Banco_Brasil(Fn_24_00.fn_24_00.ambiente_boleto);
                // The API wrapper's text is shown, followed by the log result when the bank accepted the change.
                string retorno = cobranca.AlterarBoleto(alteraBoleto,drTitulo, configBanco);
                // AlterarBoleto reads the checkboxes as they are now, so the local log and update
                // mirror exactly what was just sent.
                if (cobranca.Alterado) retorno += Environment.NewLine + AlterarBoleto(drTitulo);
                MessageBox.Show(retorno, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                // After the message the parent form re-runs its search with placeholder arguments
                // and this form closes, whether or not the bank accepted the change.
                Fn_24_00.fn_24_00.btnLocalizarBoleto_Click(new object(), new EventArgs());
                this.Close();
            }
        }
        /// <summary>
        /// Builds readable log lines for each ticked section and sends them, plus the sispag update
        /// when there is one, to RetornaUpdate in a single call. Any failure comes back as the
        /// returned text instead of an exception.
        /// </summary>
        public string AlterarBoleto(DataRow drTitulo)
        {
            string campos = "";
            string valor = "";
            List<string> sql = new List<string>();
            List<string> valores_alterados = new List<string>();
            List<string> valores_alterados_da_mensagem = new List<string>();
            List<string> logs = new List<string>();
            // The first log line always names the title, so the log is never empty even when only
            // sections without local columns are ticked.
            logs.Add("Título Alterado: " + drTitulo["titulo"].ToString());
            if (ckDataVencimento.Checked)
            {
                // The new due date is written as a quoted string from DateTime.ToString() in the
                // current culture's default format, time part included.
                campos = " vencimento = '" + dtNovoVencimento.Value.ToString() + "'";
                valores_alterados.Add(campos);
                valores_alterados_da_mensagem.Add(campos);
                logs.Add("Vencimento de " + lblVencAnterior.Text + " para " + dtNovoVencimento.Value.ToString("dd/MM/yyyy"));
            }
            if (ckValor.Checked)
            {
                // In a comma-decimal culture, 1234.5 becomes "1.234,50", then "1234,50" and
                // finally "1234.50", a dot-decimal SQL literal.
                valor = " valor = " + Convert.ToDouble(txtNovoValor.Text).ToString("n2").Replace(".", "").Replace(",", ".");
                valores_alterados.Add(valor);
                valores_alterados_da_mensagem.Add(valor);
                logs.Add("Valor de " + lblValorAnterior.Text + " para " + Convert.ToDouble(txtNovoValor.Text).ToString("n2"));
            }
            // Protest, fine, interest, discount, aceite and address changes reach the database
            // only as log text, not as sispag columns.
            if (ckProtesto.Checked)
            {
                logs.Add("Dias de Protesto alterado para " + txtDiasProtesto.Text + " Sustar Protesto: " + (ckSustarProtesto.Checked ? "Sim" : "Não") + " Cancelar Protesto: " + (ckCancelarProtesto.Checked ? "Sim" : "Não"));
            }
            if (ckMulta.Checked)
            {
                logs.Add("Cód Multa: " + cbMulta.Text.Substring(0, 1)
                + "Percentual: " + txtPercMulta.Text + " Valor: " + txtValorMulta.Text
                + " Data: " + dtDataMulta.Value.ToString("dd/MM/yyyy") + " Dispensar Multa: " + ckDispensarMulta.Checked.ToString());
            }
            if (ckJuros.Checked)
            {
                logs.Add("Cód Juros: " + cbJuros.Text.Substring(0, 1) + "Percentual: " + txtPercJuros.Text + " Valor: " + txtValorJuros.Text
                        + " Dispensar Juros: " + (ckDispensarJuros.Checked ? "Sim" : "Não"));
            }
            if(ckDesconto.Checked)
            {
                logs.Add("Cód Desconto: " + cbDesconto.Text.Substring(0, 1) + "Percentual: " + txtPercDesconto.Text + " Valor: " + txtValorDesconto.Text
                        + " Data: " + dtDiaDesconto.Value.ToString("dd/MM/yyyy")
                        + " Alterar data: " + (ckAlterarDataDesconto.Checked ? "Sim" : "Não"));
            }
            if(cbAceite.Checked)
            {
                logs.Add("Dias Aceite: " + txtAceiteDiasVencido.Text);
            }
            
            if(ckEndereco.Checked)
            {
                logs.Add("CEP: " + txtCEP.Text + "Endereço: " + txtEndereco.Text 
                        + "Nº imóvel: " + txtNumeroImovel.Text + "Bairro: " + txtBairro.Text 
                        + "Estado: " + cbUF.Text + "Cidade: " + cbCidade.Text);
            }

            sql.Clear();
            // The log row records comando 'INSERT', id_tabela 0, the form's Name as formulario,
            // the titulo as campo_principal and all log lines joined by newlines as
            // campos_alterados. Quotes are doubled so user, machine and text stay inside their SQL
            // literals.
            sql.Add("INSERT INTO logs(comando, data_hora, usuario, tabela, id_tabela, maquina, empresa_id, formulario, dados_linha, campo_principal, campos_alterados) VALUES" +
                    "('INSERT',"+
                    "Now()," +
                    "'"+  Mestre.Properties.Settings.Default.SettingUsuario.Replace("'","''") + "'," +
                     "'boletos'," +
                     "0," +
                    "'"+  Environment.MachineName.ToString().Replace("'", "''") + "'," +
                     Mestre.Properties.Settings.Default.SettingEmpresa.ToString() + "," +
                    "'" + Name + "', " +
                    "''," +
                    "'"+  drTitulo["titulo"].ToString().Replace("'", "''") +"'," +
                    "'"+  String.Join(Environment.NewLine, logs).Replace("'","''").Replace("'","''") +"'" +
                    ")");
            // The boleto's own row takes the due date and value the bank accepted.
            if (valores_alterados.Count > 0)
                sql.Add("UPDATE sispag SET" + String.Join(",", valores_alterados) + " WHERE empresa_id = " + Empresa.ToString() + " AND record_id = " + drTitulo["record_id"].ToString());
            try
            {
                // Both statements go to RetornaUpdate in one call; any positive return is reported
                // as success.
                Int64 retorno = Consulta.RetornaUpdate(sql);
                if(retorno > 0)
                {
                    return "Alterações realizadas com sucesso!";
                }
                else
                {
                    return "Erro ao realizar alterações!";
                }
            }
            catch (Exception e1)
            {
                // The exception message is returned as text, and the click handler appends it to
                // the message it shows.
                return e1.Message;
            }
            
        }

        /// <summary>
        /// Loads the cities of the chosen state on demand. Every click clears and reloads the list
        /// while keeping the current choice; with no state chosen, the user is asked to pick one
        /// first.
        /// </summary>
        private void cbCidade_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbUF.Text))
            {
                string guardar = cbCidade.Text;
                cbCidade.Items.Clear();
                DataTable dtbCid = new DataTable();
                // Merging into an empty DataTable with MissingSchemaAction.Add copies the result's
                // columns along with its rows.
                dtbCid.Merge(Consulta.RetornaDataSet("SELECT nome_cidade " +
                    "FROM cidades c, estados e " +
                    "WHERE e.uf = '" + cbUF.Text.Replace("'", "''") + "' " +
                    "AND c.estado_id = e.record_id " +
                    "AND e.pais_id = 31 " +
                    "ORDER BY nome_cidade").Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < dtbCid.Rows.Count; i++)
                {
                    cbCidade.Items.Add(dtbCid.Rows[i]["nome_cidade"].ToString());
                }
                // Setting Text on the drop-down list selects the saved city again when that name
                // is among the reloaded items.
                cbCidade.Text = guardar;
            }
            else
                MessageBox.Show("Favor selecione um estado !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Saves only the boleto message to the local sispag row, independently of the bank request
        /// and of the send button.
        /// </summary>
        private void btnSalvaMsgBoleto_Click(object sender, EventArgs e)
        {
            string sql = "UPDATE sispag " +
            "SET ocorrencia = '" + txtMsgBoleto.Text.Trim().Replace("'","''") + "' " +
            "WHERE empresa_id = " + Empresa.ToString() + " AND record_id = " + drTitulo["record_id"].ToString();
            // Any positive return counts as saved, and zero or less shows the error message; this
            // handler has no try/catch.
            Int64 retorno = Consulta.RetornaUpdate(sql);
            if(retorno > 0)
            {
                MessageBox.Show("Mensagem salva com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Erro ao salvar mensagem!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
