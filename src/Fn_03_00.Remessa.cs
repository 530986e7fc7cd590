using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;

namespace financeiro2
{
    public partial class Fn_03_00 : Meus_Controles.Form_pai2
    {
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql Consulta = new comandos_sql();
        sql_padrao1 sql_padrao_ = new sql_padrao1();
        CsConfigBanco configuracoes_banco = new CsConfigBanco();
        ocorrencia_sispag ocorrencias;
        DataView dwBancos;
        string Mensagem_Cliente = "";
        bool instrucao1_alterado;
        bool instrucao2_alterado;
        bool ja_carregou_tela;
        int sequencia_remessa;
        string endereco_empresa;
        bool gera_log;
        StreamWriter tw;
        string nome_arquivo;
        string cnpj_emitente = Mestre.Properties.Settings.Default.SettingCnpj;
        string tipo_inscricao_emitente;
        List<int> titulos_at = new List<int>();

        DataTable dtTodosBancos = new DataTable();
        DataTable dtFormasPagto = new DataTable();
        DataTable dtJuros = new DataTable();
        DataTable dtMulta = new DataTable();
        DataTable dtDesconto = new DataTable();
        DataTable dtMensagens = new DataTable();
        DataTable dtEnderecoEmpresa = new DataTable();
        DataTable dtEnderecos = new DataTable();
        DataTable dtNomes = new DataTable();

        delegate void delPDF(string subdiretorio);
        delegate void delArqRem();

        /// <summary>Loads the addresses of the clients shown on a tab: 1 titles (with the client's carriers), 2 remittance, 3 e-mail.</summary>
        private void BuscaClientes(int posicao)
        {
            if (posicao == 3)
            {
                dtEnderecos = sql_padrao_.CarregaDiversos(" AND d.cgc_cic = ANY(@p1)", new List<string> { "1", "2" }, (object)dtEmail.AsEnumerable().Select(r => r["cnpj"].ToString()).ToArray());
                return;
            }
            int[] clientes = posicao == 1 ? dts4.titulos.AsEnumerable().Select(r => Convert.ToInt32(r["diversos_id"])).Distinct().ToArray()
                : dts4.sispag.AsEnumerable().Select(r => Convert.ToInt32(r["cliente_id"])).Distinct().ToArray();
            string transportadoras = posicao == 1 ? " OR d.record_id IN (SELECT ec.transportadora FROM empresa_clientes ec WHERE ec.empresa_id = @p2 AND ec.cliente_id = ANY(@p1))" : "";
            dtEnderecos = sql_padrao_.CarregaDiversos(" AND (d.record_id = ANY(@p1)" + transportadoras + ")", new List<string> { "1", "2" }, clientes, Empresa);

            if (posicao == 2)
            {
                cbClientesRemessa.Items.Clear();
                cbClientesRemessa.Items.Add("TODOS");
                foreach (string nome in dts4.sispag.AsEnumerable().Select(r => r["nome"].ToString()).Distinct().OrderBy(n => n))
                    cbClientesRemessa.Items.Add(nome);
                cbClientesRemessa.SelectedIndex = 0;
            }
        }

        /// <summary>Names and first e-mail address of the clients whose CNPJs ('x','y') name the PDFs.</summary>
        private void BuscaNomes(string cnpjs)
        {
            dtNomes = Consulta.RetornaDataSet("SELECT d.cgc_cic, d.nome, (SELECT MIN(dc.descricao) FROM diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 3) AS email " +
                "FROM diversos d WHERE d.cgc_cic = ANY(@p0)", (object)cnpjs.Replace("'", "").Split(',')).Tables[0];
        }

        /// <summary>After a branch, account or wallet filter the combo shows the row its list stands on (Mono's shows none when two or more rows remain).</summary>
        private void bsFiltrado_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            BindingSource lista = (BindingSource)sender;
            ComboBox combo = lista == bsAgencia ? comboAgencias : lista == bsConta ? comboContas : comboCarteira;
            if (combo.SelectedIndex != lista.Position)
                combo.SelectedIndex = lista.Position;
        }

        /// <summary>Reads the last remittance number again (item 55), so the next file follows the saved one; a search with boletos allows a remittance.</summary>
        private void BuscaRemessa()
        {
            DataTable dtParametro = Consulta.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @p0 AND item = 55", Empresa).Tables[0];
            if (dtParametro.Rows.Count > 0)
            {
                sequencia_remessa = Convert.ToInt32(dtParametro.Rows[0]["campo_valor"]);
                lblNroRemessa.Text = sequencia_remessa.ToString();
                txtSeqRemessa.Text = lblNroRemessa.Text;
            }
            tbrGerarRemessa.Enabled = dts4.sispag.Rows.Count > 0;
        }

        /// <summary>Boletos that break a restriction are painted red.</summary>
        private void ColorirGridRemessa()
        {
            foreach (DataGridViewRow linha in gridRemessa.Rows)
            {
                if (!string.IsNullOrEmpty(linha.Cells["colErros"].Value?.ToString()))
                    linha.DefaultCellStyle.BackColor = Color.Red;
            }
            gridRemessa.Tamanho();
        }

        /// <summary>What the bank would refuse in a boleto's interest, fine, discount and protest settings.</summary>
        private string VerificarRestricoes(cs_Financeiro_cliente financeiro_cliente, decimal valor)
        {
            List<string> erros = new List<string>();
            if (financeiro_cliente.Cod_juros == "1" && Convert.ToDecimal(financeiro_cliente.Valor_juros) <= 0)
                erros.Add("Juros sem valor");
            if ((financeiro_cliente.Cod_multa == "1" || financeiro_cliente.Cod_multa == "2") && Convert.ToDecimal(financeiro_cliente.Valor_multa) <= 0)
                erros.Add("Multa sem valor");
            if (financeiro_cliente.Cod_desconto == "1" && Convert.ToDecimal(financeiro_cliente.Valor_desconto) >= valor)
                erros.Add("Desconto fixo maior ou igual ao valor do boleto");
            if ((financeiro_cliente.Cod_protesto == "1" || financeiro_cliente.Cod_protesto == "2") && financeiro_cliente.Dias_protesto <= 0)
                erros.Add("Protesto sem dias");
            return string.Join("; ", erros);
        }

        /// <summary>The bank's instruction code for protest after calendar (1) or working (2) days, for the 400 layout.</summary>
        private string InstrucaoProtesto(short codigo_protesto)
        {
            switch (configuracoes_banco.Banco_selecionado)
            {
                case "341": return codigo_protesto == 1 ? "81" : "82";
                case "104": case "399": case "756": case "748": return codigo_protesto == 1 ? "01" : "02";
                default: return "06";
            }
        }

        private void LimparTabelas()
        {
            dts4.titulos.Rows.Clear();
            dts4.sispag.Rows.Clear();
            lblQtdBoletos.Text = "";
            lblValBoletos.Text = "";
            lblTotalGeralBoletos.Text = "";
        }

        /// <summary>Toggles the box and selects or clears every title found.</summary>
        public void ckSelTitulos_Click(object sender, EventArgs e)
        {
            ckSelTitulos.Checked = !ckSelTitulos.Checked;
            foreach (DataRow linha in dts4.titulos.Rows)
                linha["selecionado"] = ckSelTitulos.Checked;
            SomaTitulos();
        }

        /// <summary>The e-mail list is read again each time its tab is opened.</summary>
        private void tabPedido_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabPedido.SelectedTab == tabEmail)
                Verificar_PDF("enviar");
        }

        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                CriaMensagensProntas();
        }

        /// <summary>One row of the remittance-file printout from a record read back from the file.</summary>
        private void LeRemessaDataSet(string arquivo, DateTime data, string layout, csTitulo titulo, CsConfigBanco banco, csDados_Clientes cliente, cs_Financeiro_cliente financeiro)
        {
            DataRow[] ocorrencia = ocorrencias.dtOcorrenciaRemessa.Select("id = '" + titulo.Tipo_ocorrencia + "'");
            dtRemessas.Rows.Add(arquivo, data, layout, banco.Banco_selecionado + " - " + banco.Nome_banco_selecionado, banco.Agencia_selecionada, banco.Conta_selecionada,
                banco.Carteira_selecionada, banco.Contrato ?? banco.Codigo_convenio, titulo.Nosso_numero, titulo.Seu_numero, titulo.Numero_nota, titulo.Emissao, titulo.Vencimento, titulo.Valor,
                ocorrencia.Length > 0 ? titulo.Tipo_ocorrencia + "-" + ocorrencia[0]["descricao"] : titulo.Tipo_ocorrencia, titulo.Cod_instrucao1, titulo.Cod_instrucao2,
                cliente.Nome_cliente, cliente.Cnpj_cliente, cliente.Endereco_cliente, cliente.Cep_cliente, cliente.Cidade_cliente, cliente.Estado_cliente,
                financeiro.Valor_juros, financeiro.Valor_multa, financeiro.Valor_desconto, financeiro.Dias_protesto);
        }

        /// <summary>Writes the remittance file of the selected boletos, saves the boletos it changed and shows the new file in the tree.</summary>
        private void tbrGerarRemessa_Click(object sender, EventArgs e)
        {
            SomaBoletos();
            dts4.sispag.AcceptChanges();
            Monta_Arquivo();
            if (lblNroRemessa.Text == sequencia_remessa.ToString())
            {
                // Boletos the bank issues have no sispag row yet: they are stored as new rows.
                if (configuracoes_banco.Banco_emite_boleto)
                {
                    foreach (DataRow linha in dts4.sispag.Select("", "", DataViewRowState.ModifiedCurrent))
                    {
                        linha.AcceptChanges();
                        linha.SetAdded();
                    }
                }
                Consulta.RetornaUpdate(sql_padrao_.UpdateSispag(dts4.sispag));
                dts4.sispag.AcceptChanges();
            }
            CarregarArquivosRemessas();
        }
    }
}
