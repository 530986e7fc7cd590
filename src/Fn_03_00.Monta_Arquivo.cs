/*
 * Builds a bank collection remittance text file in CNAB 240 or CNAB 400 layout from the selected
 * rows of the dts4.sispag table. Each record line comes from a remessa_cobranca generator, and the
 * bank code in configuracoes_banco picks which of its methods run: one switch for the file name,
 * one for the headers, one inside the row loop for the details, and one for the trailers. Each
 * record's number comes from a running counter that starts at 0; some banks also use a second
 * counter that starts at 1. Each included row is stamped with the new remittance number and bank
 * data in memory. If the generator collected no errors, AtualizaParametros runs on a thread pool
 * thread and reads the sequencia_remessa and titulos_at fields that this method filled.
 */
using System;
using System.IO;
using System.Data;
using padrao;
using Meus_Controles;
using Mestre.classes;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;

namespace financeiro2
{
    public partial class Fn_03_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Expects numeric text in lblValBoletos and lblNroRemessa, because Convert throws on
        /// anything else, and a loaded configuracoes_banco. The header writes set up the counters,
        /// each detail write advances them, and the trailers receive the final count, so the four
        /// switches must run in this order.
        /// </summary>
        private void Monta_Arquivo()
        {
            // Running record counter for the whole file, passed to most detail and trailer
            // methods. The header switch advances it, and it may also reset it to 1 first, so its
            // value at the first detail differs by bank and layout.
            Int32 sequencia_arquivo = 0;
            // Second counter, used by the Santander, Sicoob and Sicredi CNAB 240 details. The
            // header writes never touch it, so their detail segments are numbered from 1 however
            // many headers came first.
            Int32 sequencia_arquivo_3 = 1;
            // A single view over dtEnderecos serves every title; the row loop changes its
            // RowFilter for each client before it reads the address.
            DataView dvEnderecos = new System.Data.DataView(dtEnderecos);
            // Total of the selected boletos, read from the label and handed to the generator. The
            // conversion uses the current culture's decimal separator.
            double valor_tt_arquivo = Convert.ToDouble(lblValBoletos.Text);
            // The generator receives the saved number plus one, which is the same value the field
            // holds after the assignment below. Both must stay in step.
            remessa_cobranca montar_arquivo = new remessa_cobranca(valor_tt_arquivo, Convert.ToInt32(lblNroRemessa.Text) + 1);
            // Commits any pending cell edit in the grid and binding source, so the selecionado
            // flags and values read in the loop below include the last change the user made.
            gridRemessa.EndEdit();
            bsSispag.EndEdit();

            // Builds the output folder as directory\SISCOB\REMESSAS\bank\agency-account\carteira,
            // taking each part from the combo box text as shown.
            string caminho_arquivo = Path.Combine(txt_diretorio_arquivos.Text, "SISCOB", "REMESSAS", this.comboBancos.Text, this.comboAgencias.Text + "-" + this.comboContas.Text, this.comboCarteira.Text);

            // Gets the same folder path that the StreamWriter below uses to open the file.
            CaminhoExiste(caminho_arquivo);

            // The generator gets the bank settings here, before any header, detail or trailer
            // method is called on it.
            montar_arquivo.configuracoes_banco = configuracoes_banco;

            // A 14-character emitter CNPJ gives inscription type "2"; any other length, including
            // 11, gives "1".
            if (this.cnpj_emitente.Length == 14) tipo_inscricao_emitente = "2";
            else tipo_inscricao_emitente = "1";
            // The sequence is the saved number (the label) plus one, set before the file name is
            // built, so the name, the headers and the rows all carry the new number. It is
            // persisted only on success, and a run after a failed one takes the same number.
            this.sequencia_remessa = Convert.ToInt32(lblNroRemessa.Text) + 1;

            // Each bank has its own file-name pattern. The day and month come from separate
            // DateTime.Now reads; in every case except 001 and 748, the sequence part comes only
            // from the sequence's last digits.
            switch (configuracoes_banco.Banco_selecionado)
            {
                case "001":
                    // Banco do Brasil uses the full sequence and the full date: with sequence 125,
                    // the name is "BB_125_dd-MM-yyyy.txt".
                    nome_arquivo = "BB_" + this.sequencia_remessa.ToString() + "_" + DateTime.Now.ToString("dd") + "-" +
                                                  DateTime.Now.ToString("MM") + "-" +
                                                  DateTime.Now.ToString("yyyy") + ".txt";
                    break;

                case "341":
                    // Keeps the last two digits of the sequence, or pads a single digit to two.
                    // Sequence 125 gives "25" and sequence 7 gives "07".
                    string seq_341 = "";
                    if (this.sequencia_remessa.ToString().Length > 1)
                        seq_341 = this.sequencia_remessa.ToString().Substring(this.sequencia_remessa.ToString().Length - 2);
                    else
                        seq_341 = this.sequencia_remessa.ToString().PadLeft(2, '0');

                    // Pads the two digits to four, so sequence 125 gives ddMM0025.REM. Because
                    // only two digits vary, the name repeats every 100 sequences within the same
                    // day and month.
                    nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + seq_341.ToString().PadLeft(4, '0') + ".REM";
                    break;

                case "237":
                    seq_341 = "";
                    if (this.sequencia_remessa.ToString().Length > 1)
                        seq_341 = this.sequencia_remessa.ToString().Substring(this.sequencia_remessa.ToString().Length - 2);
                    else
                        seq_341 = this.sequencia_remessa.ToString().PadLeft(2, '0');
                    // For this bank the name uses the whole sequence padded to four digits.
                    // Sequence 125 gives CBddMM0125.REM, and a sequence above 9999 gives more than
                    // four digits.
                    nome_arquivo = "CB" + DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + this.sequencia_remessa.ToString().PadLeft(4, '0') + ".REM";
                    break;

                case "104":
                    string seq_104 = "";
                    if (this.sequencia_remessa.ToString().Length > 1)
                        seq_104 = this.sequencia_remessa.ToString().Substring(this.sequencia_remessa.ToString().Length - 2);
                    else
                        seq_104 = this.sequencia_remessa.ToString().PadLeft(2, '0');
                    // Pads the last two digits to three: sequence 125 gives ddMM025.REM.
                    nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + seq_104.ToString().PadLeft(3, '0') + ".REM";
                    break;

                case "033":
                    string seq_33 = "";
                    if (this.sequencia_remessa.ToString().Length > 1)
                        seq_33 = this.sequencia_remessa.ToString().Substring(this.sequencia_remessa.ToString().Length - 2);
                    else
                        seq_33 = this.sequencia_remessa.ToString().PadLeft(2, '0');
                    // Same pattern as code 341: the last two digits of the sequence, padded to
                    // four.
                    nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + seq_33.ToString().PadLeft(4, '0') + ".REM";

                    break;

                case "399":
                    string seq_399 = "";
                    if (this.sequencia_remessa.ToString().Length > 1)
                        seq_399 = this.sequencia_remessa.ToString().Substring(this.sequencia_remessa.ToString().Length - 2);
                    else
                        seq_399 = this.sequencia_remessa.ToString().PadLeft(2, '0');

                    // Same pattern as code 341: the last two digits of the sequence, padded to
                    // four.
                    nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + seq_399.ToString().PadLeft(4, '0') + ".REM";

                    break;

                case "756":
                    string seq_756 = "";
                    if (this.sequencia_remessa.ToString().Length > 1)
                        seq_756 = this.sequencia_remessa.ToString().Substring(this.sequencia_remessa.ToString().Length - 2);
                    else
                        seq_756 = this.sequencia_remessa.ToString().PadLeft(2, '0');
                    // Same pattern as code 341: the last two digits of the sequence, padded to
                    // four.
                    nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + seq_756.ToString().PadLeft(4, '0') + ".REM";

                    break;

                case "084":
                    string seq_084 = "";
                    if (this.sequencia_remessa.ToString().Length > 1)
                        seq_084 = this.sequencia_remessa.ToString().Substring(this.sequencia_remessa.ToString().Length - 2);
                    else
                        seq_084 = this.sequencia_remessa.ToString().PadLeft(2, '0');
                    // Same pattern as code 341: the last two digits of the sequence, padded to
                    // four.
                    nome_arquivo = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + seq_084.ToString().PadLeft(4, '0') + ".REM";

                    break;

                case "748":
                    string seq_748 = (this.sequencia_remessa.ToString().Length > 1) ? this.sequencia_remessa.ToString().Substring(this.sequencia_remessa.ToString().Length - 2) : this.sequencia_remessa.ToString().PadLeft(2, '0');
                    // Converting the month through Int16 drops the leading zero, so March becomes
                    // "3". Months 10 to 12 become a single letter in the switch below, which keeps
                    // the month part one character long.
                    string mes_sicredi = Convert.ToInt16(DateTime.Now.ToString("MM")).ToString();
                    if (Convert.ToInt16(mes_sicredi) > 9)
                    {
                        switch (mes_sicredi)
                        {
                            case "10":
                                mes_sicredi = "O";
                                break;
                            case "11":
                                mes_sicredi = "N";
                                break;
                            case "12":
                                mes_sicredi = "D";
                                break;
                        }
                    }
                    // The name is the agreement code, the one-character month and the two-digit
                    // day. The sequence is not part of the name, so two runs on the same day
                    // produce the same file name.
                    nome_arquivo = this.configuracoes_banco.Codigo_convenio + mes_sicredi + DateTime.Now.ToString("dd") + ".REM";
                    break;
            }
            // The writer is opened in append mode, so if a file with this name already exists, the
            // new lines go after its content. ASCII encoding writes any non-ASCII character as
            // '?'; that is why names, addresses, cities and districts pass through RemoverAcentos
            // below.
            tw = new StreamWriter(Path.Combine(caminho_arquivo, this.nome_arquivo), true, System.Text.Encoding.ASCII);
            // write a line of text to the file

            switch (configuracoes_banco.Banco_selecionado)
            {
                // Itaú CNAB 240 writes a file header and a batch header, which leaves the counter
                // at 2. CNAB 400 resets the counter to 1 and writes one header, so the first
                // detail is record 2.
                case "341":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        tw.WriteLine(montar_arquivo.header_itau_240());
                        sequencia_arquivo++;
                        tw.WriteLine(montar_arquivo.header_lote_itau_240());
                        sequencia_arquivo++;
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        sequencia_arquivo = 1;
                        tw.WriteLine(montar_arquivo.header_itau_400());
                        sequencia_arquivo++;
                    }
                    break;
                case "001":

                    // Banco do Brasil CNAB 240 writes both headers without counting them; the
                    // counter stays 0 and the detail code below lifts it to 1. CNAB 400 increments
                    // the counter twice, so the first detail is numbered 2.
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        tw.WriteLine(montar_arquivo.header_banco_do_brasil_240());
                        tw.WriteLine(montar_arquivo.header_lote_banco_do_brasil_240());
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        sequencia_arquivo++;
                        tw.WriteLine(montar_arquivo.header_banco_do_brasil_400());
                        sequencia_arquivo++;
                    }
                    break;

                case "033":
                    // Santander writes two headers in CNAB 240 and one in CNAB 400, but both paths
                    // leave the counter at 2.
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        tw.WriteLine(montar_arquivo.header_santander_240());
                        sequencia_arquivo++;
                        tw.WriteLine(montar_arquivo.header_lote_santander_240());
                        sequencia_arquivo++;
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.header_santander_400());
                        sequencia_arquivo++;
                        sequencia_arquivo++;
                    }
                    break;

                case "237":
                    // Bradesco restarts the counter at 1. The CNAB 400 header then moves it to 2,
                    // and that is the first detail's number.
                    sequencia_arquivo = 1;
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.header_bradesco_400());
                        sequencia_arquivo++;
                    }
                    break;

                case "104":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        // Caixa CNAB 240 counts only one of its two header lines, so its first
                        // segment P is numbered 1. CNAB 400 also starts the details at 1.
                        tw.WriteLine(montar_arquivo.header_caixa_240());
                        sequencia_arquivo++;
                        tw.WriteLine(montar_arquivo.header_lote_caixa_240());

                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.header_caixa_400());
                        sequencia_arquivo++;
                    }
                    break;

                case "399":
                    // For CNAB 240 the inner check writes no header, and the counter stays 0. For
                    // CNAB 400 the header is written and the first detail is numbered 1.
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                        {
                        }
                        else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                        {
                            tw.WriteLine(montar_arquivo.header_hsbc_400());
                            sequencia_arquivo++;
                        }
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.header_hsbc_400());
                        sequencia_arquivo++;
                    }
                    break;

                case "756":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                        {
                            // Sicoob CNAB 240 writes both headers and leaves the file counter at
                            // 2. Its segments are numbered from the second counter instead.
                            tw.WriteLine(montar_arquivo.header_sicoob_240());
                            sequencia_arquivo++;
                            tw.WriteLine(montar_arquivo.header_lote_sicoob_240());
                            sequencia_arquivo++;
                        }
                        else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                        {
                            MessageBox.Show("Não implantado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            sequencia_arquivo++;
                            return;
                        }
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        montar_arquivo.header_hsbc_400();
                        sequencia_arquivo++;
                    }
                    break;

                case "084":
                    // Uniprime CNAB 400 resets the counter to 1, writes the header, and starts the
                    // details at 2.
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        sequencia_arquivo = 1;
                        tw.WriteLine(montar_arquivo.header_uniprime_400());
                        sequencia_arquivo++;
                    }
                    break;

                case "748":
                    // Sicredi CNAB 240 mirrors Sicoob: two headers, the file counter at 2, and the
                    // segments numbered from the second counter.
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        tw.WriteLine(montar_arquivo.header_sicredi_240());
                        sequencia_arquivo++;
                        tw.WriteLine(montar_arquivo.header_lote_sicredi_240());
                        sequencia_arquivo++;
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        // Sicredi CNAB 400 shows this message and leaves the method before any
                        // detail or trailer is written.
                        MessageBox.Show("Não implantado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        sequencia_arquivo++;
                        return;
                    }
                    break;

                default:
                    // An unknown bank code does not stop the method. The loop and the trailer
                    // switch below each show their own message for the same code.
                    MessageBox.Show("Banco não implementado!", "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            // Walks every row of the grid's table but builds records only for rows whose
            // selecionado flag is true. Unselected rows are left untouched.
            for (int i = 0; i < dts4.sispag.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dts4.sispag.Rows[i]["selecionado"]))
                {
                    csTitulo novo_titulo = new csTitulo();

                    // Title numbers are collected only for banks that issue the boleto.
                    // AtualizaParametros later joins them into its UPDATE.
                    if (configuracoes_banco.Banco_emite_boleto) titulos_at.Add(Convert.ToInt32(dts4.sispag.Rows[i]["titulo"]));

                    novo_titulo.Cod_instr_cancelada = dts4.sispag.Rows[i]["instrucao_cancelada"].ToString();

                    novo_titulo.Cod_instrucao1 = dts4.sispag.Rows[i]["instrucao1"].ToString();
                    novo_titulo.Cod_instrucao2 = dts4.sispag.Rows[i]["instrucao2"].ToString();

                    novo_titulo.Emissao = Convert.ToDateTime(dts4.sispag.Rows[i]["data"]);
                    novo_titulo.Especie = configuracoes_banco.Especie_documento;
                    novo_titulo.Nosso_numero = dts4.sispag.Rows[i]["nosso_numero"].ToString();
                    novo_titulo.Seu_numero = dts4.sispag.Rows[i]["titulo"].ToString();
                    novo_titulo.Numero_nota = dts4.sispag.Rows[i]["numero_nota"].ToString();

                    // Pads the occurrence code to two characters, so "1" becomes "01". The Itaú
                    // CNAB 400 branch below compares it with "35".
                    novo_titulo.Tipo_ocorrencia = dts4.sispag.Rows[i]["tipo_registro"].ToString().PadLeft(2, '0');
                    novo_titulo.Valor = Convert.ToDouble(dts4.sispag.Rows[i]["valor"]);
                    novo_titulo.Vencimento = Convert.ToDateTime(dts4.sispag.Rows[i]["vencimento"]);

                    // This reads the row's bank column before the stamping step further down
                    // replaces it with the selected bank. Substring(41) keeps the barcode text
                    // from index 41 onward: a 44-character value gives its last three characters,
                    // and a value shorter than 41 characters throws.
                    if (dts4.sispag.Rows[i]["banco"].ToString() == "756")
                        novo_titulo.Parcela_num = dts4.sispag.Rows[i]["codigo_barra_num"].ToString().Substring(41);

                    // Segmento Q - Dados do cliente
                    csDados_Clientes novo_sacado = new csDados_Clientes();

                    // Segmento R - Dados adicionais
                    cs_Financeiro_cliente dados_adicionais = new cs_Financeiro_cliente();

                    dados_adicionais.Cod_juros = dts4.sispag.Rows[i]["codigo_juro"].ToString();
                    // Cod_multa is read from the "redespacho" column; the column names here are
                    // used exactly as they stand.
                    dados_adicionais.Cod_multa = dts4.sispag.Rows[i]["redespacho"].ToString();
                    dados_adicionais.Cod_desconto = dts4.sispag.Rows[i]["codigo_desconto"].ToString();
                    dados_adicionais.Cod_protesto = dts4.sispag.Rows[i]["codigo_protesto"].ToString();
                    // An empty or non-numeric days value throws a FormatException, and the value
                    // must fit in Int16.
                    dados_adicionais.Dias_protesto = (int)Convert.ToInt16(dts4.sispag.Rows[i]["nro_dias_protesto"].ToString());
                    // The days-of-fine value comes from the form's text box, so every title in the
                    // file gets the same value.
                    dados_adicionais.dias_multa = Convert.ToInt32(txtDiasMulta.Text);
                    // A blank or whitespace-only cell becomes code "0" and zero days, so these two
                    // fields never fail to convert.
                    dados_adicionais.cod_baixa = (string.IsNullOrEmpty(dts4.sispag.Rows[i]["cod_dias_baixa"].ToString().Trim())) ? "0" : dts4.sispag.Rows[i]["cod_dias_baixa"].ToString();
                    dados_adicionais.dias_baixa = (!string.IsNullOrEmpty(dts4.sispag.Rows[i]["dias_baixa"].ToString().Trim())) ? Convert.ToInt16(dts4.sispag.Rows[i]["dias_baixa"].ToString()) : 0;

                    dts4.sispag.Rows[i]["txa_mensal_desconto"] = (string.IsNullOrEmpty(dts4.sispag.Rows[i]["txa_mensal_desconto"].ToString().Trim())) ? "0" : dts4.sispag.Rows[i]["txa_mensal_desconto"].ToString();
                    dts4.sispag.Rows[i]["iss"] = (string.IsNullOrEmpty(dts4.sispag.Rows[i]["iss"].ToString().Trim())) ? "0" : dts4.sispag.Rows[i]["iss"].ToString();
                    dts4.sispag.Rows[i]["txa_mensal_juro"] = (string.IsNullOrEmpty(dts4.sispag.Rows[i]["txa_mensal_juro"].ToString().Trim())) ? "0" : dts4.sispag.Rows[i]["txa_mensal_juro"].ToString();

                    // The generator receives the amounts as strings. Format "n2" follows the
                    // current culture, so 1234.5 becomes "1.234,50" under pt-BR and "1,234.50"
                    // under en-US. Valor_multa is read from the "iss" column.
                    dados_adicionais.Valor_juros = Convert.ToDouble(dts4.sispag.Rows[i]["txa_mensal_juro"].ToString()).ToString("n2");
                    dados_adicionais.Valor_multa = Convert.ToDouble(dts4.sispag.Rows[i]["iss"].ToString()).ToString("n2");
                    dados_adicionais.Valor_desconto = Convert.ToDouble(dts4.sispag.Rows[i]["txa_mensal_desconto"].ToString()).ToString("n2");

                    //LOCALIZA DADOS CLIENTE
                    int record_id = Convert.ToInt32(dts4.sispag.Rows[i]["cliente_id"]);

                    // Looks for the client's type 2 address first and falls back to type 1. If
                    // neither exists, reading Rows[0] below throws. Each ToTable() call builds a
                    // fresh copy of the filtered rows.
                    dvEnderecos.RowFilter = "record_id =" + record_id + " And tipo = 2";
                    if (dvEnderecos.ToTable().Rows.Count == 0)
                        dvEnderecos.RowFilter = "record_id =" + record_id + " And tipo = 1";

                    // An 11-character document is treated as a person ("01") and zero-padded to 14
                    // characters; any other length is treated as a company ("02") and kept as it
                    // is. For example, an 11-digit value gets three leading zeros.
                    novo_sacado.Tipo_inscricao = (dvEnderecos.ToTable().Rows[0]["cgc_cic"].ToString().Length == 11) ? "01" : "02";

                    novo_sacado.Cnpj_cliente = (dvEnderecos.ToTable().Rows[0]["cgc_cic"].ToString().Length == 11) ? dvEnderecos.ToTable().Rows[0]["cgc_cic"].ToString().PadLeft(14, '0') : dvEnderecos.ToTable().Rows[0]["cgc_cic"].ToString();
                    novo_sacado.Nome_cliente = utilitarios.RemoverAcentos(dvEnderecos.ToTable().Rows[0]["nome"].ToString());
                    // The address line is the street and the building number joined by a single
                    // space.
                    novo_sacado.Endereco_cliente = utilitarios.RemoverAcentos(dvEnderecos.ToTable().Rows[0]["endereco"].ToString()) + " " + dvEnderecos.ToTable().Rows[0]["numero_imovel"].ToString();
                    novo_sacado.Cidade_cliente = utilitarios.RemoverAcentos(dvEnderecos.ToTable().Rows[0]["cidade"].ToString());
                    novo_sacado.Estado_cliente = dvEnderecos.ToTable().Rows[0]["estado"].ToString();
                    novo_sacado.Bairro_cliente = utilitarios.RemoverAcentos(dvEnderecos.ToTable().Rows[0]["bairro"].ToString());
                    novo_sacado.Cep_cliente = dvEnderecos.ToTable().Rows[0]["cep"].ToString();
                    novo_sacado.Complemento_cliente = dvEnderecos.ToTable().Rows[0]["complemento"].ToString();
                    // Details are written per bank. Each branch passes the current counter value
                    // and then advances it once per line, so the record numbers stay consecutive
                    // across titles.
                    switch (configuracoes_banco.Banco_selecionado)
                    {
                        case "341":
                            // When the bank issues the boleto, the outgoing our-number is eight
                            // zeros with check digit "0".
                            if (configuracoes_banco.Banco_emite_boleto)
                            {
                                novo_titulo.Dac_nosso_numero = "0";
                                novo_titulo.Nosso_numero = "0".PadLeft(8, '0');
                            }
                            else
                            {
                                // Otherwise the check digit is the text after the hyphen. Taking a
                                // value like "109/12345678-9": the check digit is "9",
                                // Substring(4) gives "12345678-9", removing the hyphen gives
                                // "123456789", and dropping the last character leaves "12345678".
                                // A value with no hyphen throws at nosso_itau[1].
                                string[] nosso_itau = novo_titulo.Nosso_numero.ToString().Split('-');
                                novo_titulo.Dac_nosso_numero = nosso_itau[1].ToString();

                                novo_titulo.Nosso_numero = dts4.sispag.Rows[i]["nosso_numero"].ToString().Substring(4).Replace(".", "").Replace("-", "");
                                novo_titulo.Nosso_numero = novo_titulo.Nosso_numero.Substring(0, novo_titulo.Nosso_numero.Length - 1).PadRight(8, ' ');
                            }

                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {
                                // Each title in CNAB 240 produces segments P, Q and R, which moves
                                // the counter forward by three. With the counter at 2 after the
                                // headers, the first title's segments are 2, 3 and 4.
                                tw.WriteLine(montar_arquivo.segmento_p_itau_240(novo_titulo, dados_adicionais, sequencia_arquivo));
                                sequencia_arquivo++;
                                tw.WriteLine(montar_arquivo.segmento_q_itau_240(novo_titulo, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;
                                tw.WriteLine(montar_arquivo.segmento_r_itau_240(novo_titulo, dados_adicionais, sequencia_arquivo));
                                sequencia_arquivo++;
                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                // The cancelled-instruction code is kept only for occurrence "35";
                                // every other occurrence sends "0000".
                                if (novo_titulo.Tipo_ocorrencia == "35")
                                    novo_titulo.Cod_instr_cancelada = dts4.sispag.Rows[i]["instrucao_cancelada"].ToString();
                                else
                                    novo_titulo.Cod_instr_cancelada = "0000";

                                tw.WriteLine(montar_arquivo.detalhe_itau_400(novo_titulo, dados_adicionais, novo_sacado, sequencia_arquivo).ToString());
                                sequencia_arquivo++;
                            }
                            break;
                        case "001":
                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {
                                // Lifts the counter from 0 to 1 for the first title only, since
                                // the Banco do Brasil headers left it at 0. The segments then run
                                // 1, 2, 3, then 4, 5, 6, and so on.
                                if (sequencia_arquivo == 0) sequencia_arquivo = 1;
                                tw.WriteLine(montar_arquivo.segmentos_p_banco_do_brasil_240(novo_titulo, dados_adicionais, sequencia_arquivo));
                                sequencia_arquivo++;

                                tw.WriteLine(montar_arquivo.segmento_q_banco_do_brasil_240(novo_titulo, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;

                                tw.WriteLine(montar_arquivo.segmento_r_banco_do_brasil_240(novo_titulo, dados_adicionais, sequencia_arquivo));
                                sequencia_arquivo++;

                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                // Banco do Brasil CNAB 400 writes two records per title, a detail
                                // and a fine record. With two titles, the records are 2, 3, 4 and
                                // 5, and the counter ends at 6.
                                tw.WriteLine(montar_arquivo.detalhe_banco_do_brasil_400(novo_titulo, dados_adicionais, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;
                                tw.WriteLine(montar_arquivo.detalhe_banco_do_brasil_multa_400(sequencia_arquivo, dados_adicionais, novo_titulo));
                                sequencia_arquivo++;
                            }
                            break;
                        case "033":
                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {
                                // Santander passes both counters. The first title's P, Q and R get
                                // (2,1), (3,2) and (4,3), so the second counter numbers the
                                // records within the batch.
                                tw.WriteLine(montar_arquivo.segmento_p_santander_240(novo_titulo, dados_adicionais, sequencia_arquivo, sequencia_arquivo_3));
                                sequencia_arquivo++; sequencia_arquivo_3++;
                                tw.WriteLine(montar_arquivo.segmento_q_santander_240(novo_titulo, novo_sacado, sequencia_arquivo, sequencia_arquivo_3));
                                sequencia_arquivo++; sequencia_arquivo_3++;
                                tw.WriteLine(montar_arquivo.segmento_r_santander_240(novo_titulo, dados_adicionais, sequencia_arquivo, sequencia_arquivo_3));
                                sequencia_arquivo++; sequencia_arquivo_3++;
                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                tw.WriteLine(montar_arquivo.detalhe_santander_400(novo_titulo, dados_adicionais, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;
                            }
                            break;
                        case "237":
                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {
                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                tw.WriteLine(montar_arquivo.detalhe_bradesco_400(novo_titulo, dados_adicionais, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;
                            }
                            break;

                        case "104":
                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {
                                // With the counter at 1 after the Caixa headers, the first title's
                                // segments are 1, 2 and 3.
                                tw.WriteLine(montar_arquivo.segmentos_p_caixa_240(novo_titulo, dados_adicionais, sequencia_arquivo));
                                sequencia_arquivo++;

                                tw.WriteLine(montar_arquivo.segmento_q_caixa_240(novo_titulo, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;

                                tw.WriteLine(montar_arquivo.segmento_r_caixa_240(novo_titulo, dados_adicionais, sequencia_arquivo));
                                sequencia_arquivo++;

                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                tw.WriteLine(montar_arquivo.detalhe_caixa_400(novo_titulo, dados_adicionais, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;
                            }
                            break;

                        case "399":
                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {
                                // The HSBC CNAB 240 header code writes nothing and leaves the
                                // counter at 0, so the first segment P is numbered 0.
                                tw.WriteLine(montar_arquivo.segmento_p_hsbc_240(novo_titulo, dados_adicionais, sequencia_arquivo));
                                sequencia_arquivo++;

                                tw.WriteLine(montar_arquivo.segmento_q_hsbc_240(novo_titulo, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;

                                tw.WriteLine(montar_arquivo.segmento_r_hsbc_240(novo_titulo, dados_adicionais, sequencia_arquivo));
                                sequencia_arquivo++;
                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                tw.WriteLine(montar_arquivo.detalhe_hsbc_400(novo_titulo, dados_adicionais, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;
                            }
                            break;

                        case "756":
                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {

                                // Segments are numbered from the second counter, starting at 1.
                                // The file counter still counts every line, headers included, for
                                // the trailers: one title leaves it at 5 and the second counter at
                                // 4.
                                if (sequencia_arquivo_3 == 0) sequencia_arquivo_3 = 1;
                                tw.WriteLine(montar_arquivo.segmento_p_sicoob_240(novo_titulo, dados_adicionais, sequencia_arquivo_3));
                                sequencia_arquivo++;
                                sequencia_arquivo_3++;
                                tw.WriteLine(montar_arquivo.segmento_q_sicoob_240(novo_titulo, novo_sacado, sequencia_arquivo_3));
                                sequencia_arquivo++;
                                sequencia_arquivo_3++;
                                tw.WriteLine(montar_arquivo.segmento_r_sicoob_240(novo_titulo, dados_adicionais, sequencia_arquivo_3));
                                sequencia_arquivo++;
                                sequencia_arquivo_3++;
                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                // Sicoob CNAB 400 writes no detail line here; it only advances the
                                // counter.
                                sequencia_arquivo++;
                            }
                            break;

                        case "084":
                            // This runs for both layouts. Skipping the first four characters and
                            // splitting on the hyphen turns "0000123-4" into our-number
                            // "00000000123" and check digit "4". A value without a hyphen throws.
                            string[] nosso_084 = novo_titulo.Nosso_numero.Substring(4).Split('-');
                            novo_titulo.Dac_nosso_numero = nosso_084[1].Trim();
                            novo_titulo.Nosso_numero = nosso_084[0].PadLeft(11, '0');
                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {
                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                tw.WriteLine(montar_arquivo.detalhe_uniprime_400(novo_titulo, dados_adicionais, novo_sacado, sequencia_arquivo));
                                sequencia_arquivo++;
                            }
                            break;

                        case "748":
                            if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                            {
                                // Sicredi numbers its segments the same way as Sicoob: from the
                                // second counter, starting at 1, while the file counter keeps the
                                // total.
                                if (sequencia_arquivo_3 == 0) sequencia_arquivo_3 = 1;
                                tw.WriteLine(montar_arquivo.segmento_p_sicredi_240(novo_titulo, dados_adicionais, sequencia_arquivo_3));
                                sequencia_arquivo++;
                                sequencia_arquivo_3++;
                                tw.WriteLine(montar_arquivo.segmento_q_sicredi_240(novo_titulo, novo_sacado, sequencia_arquivo_3));
                                sequencia_arquivo++;
                                sequencia_arquivo_3++;
                                tw.WriteLine(montar_arquivo.segmento_r_sicredi_240(novo_titulo, dados_adicionais, sequencia_arquivo_3));
                                sequencia_arquivo++;
                                sequencia_arquivo_3++;
                            }
                            else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                            {
                                // Sicredi CNAB 400 writes nothing here; the method already
                                // returned at the header step.
                                sequencia_arquivo++;
                            }
                            break;

                        default:
                            MessageBox.Show("Banco não implementado!", "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }

                    // Stamps the row with the same number as sequencia_remessa, the selected bank,
                    // agency, account and carteira, and clears its payment state. These changes
                    // are made only to the in-memory dataset.
                    dts4.sispag.Rows[i]["remessa"] = Convert.ToInt32(lblNroRemessa.Text) + 1;
                    dts4.sispag.Rows[i]["tipo"] = "RM";
                    dts4.sispag.Rows[i]["modelo"] = "C";
                    dts4.sispag.Rows[i]["banco"] = configuracoes_banco.Banco_selecionado;
                    dts4.sispag.Rows[i]["agencia"] = configuracoes_banco.Agencia_selecionada;
                    dts4.sispag.Rows[i]["conta"] = configuracoes_banco.Conta_selecionada;
                    dts4.sispag.Rows[i]["carteira"] = configuracoes_banco.Carteira_selecionada;

                    dts4.sispag.Rows[i]["baixado"] = false;
                    dts4.sispag.Rows[i]["pendente"] = false;
                    dts4.sispag.Rows[i]["retorno_erro"] = false;
                    dts4.sispag.Rows[i]["valor_pago"] = 0;
                    dts4.sispag.Rows[i]["acrescimo"] = 0;
                    dts4.sispag.Rows[i]["desconto"] = 0;
                }

            }

            // Trailers receive the final counter. For Itaú CNAB 400 with three titles, the header
            // leaves the counter at 2, the details are 2, 3 and 4, and the trailer gets 5. Itaú
            // CNAB 240 calls its trailer methods with no count.
            switch (configuracoes_banco.Banco_selecionado)
            {
                case "341":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        tw.WriteLine(montar_arquivo.trailer_lote_itau_240().ToString());
                        tw.WriteLine(montar_arquivo.trailer_itau_240());
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.trailer_itau_400(sequencia_arquivo));
                    }

                    break;

                case "001":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        // For Banco do Brasil CNAB 240, the batch trailer and the file trailer
                        // both receive the same final counter value.
                        tw.WriteLine(montar_arquivo.trailer_lote_banco_do_brasil_240(sequencia_arquivo));
                        tw.WriteLine(montar_arquivo.trailer_banco_do_brasil_240(sequencia_arquivo));
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.trailer_banco_brasil_400(sequencia_arquivo));
                    }
                    break;

                case "033":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        // Santander passes the file counter, not the second counter, to both of
                        // its CNAB 240 trailers.
                        tw.WriteLine(montar_arquivo.trailer_lote_santander_240(sequencia_arquivo));
                        tw.WriteLine(montar_arquivo.trailer_santander_240(sequencia_arquivo));
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.trailer_santander_400(sequencia_arquivo));
                    }
                    break;

                case "237":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.trailer_bradesco_400(sequencia_arquivo));
                    }
                    break;

                case "104":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        tw.WriteLine(montar_arquivo.trailer_lote_caixa_240(sequencia_arquivo));
                        tw.WriteLine(montar_arquivo.trailer_caixa_240(sequencia_arquivo));
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.trailer_caixa_400(sequencia_arquivo));
                    }
                    break;

                case "399":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        tw.WriteLine(montar_arquivo.trailer_lote_hsbc_240(sequencia_arquivo));
                        tw.WriteLine(montar_arquivo.trailer_hsbc_240(sequencia_arquivo));
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.trailer_HSBC_400(sequencia_arquivo));
                    }
                    break;

                case "756":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        // Sicoob's trailers receive the file counter, which includes both header
                        // lines, not the segment numbering.
                        tw.WriteLine(montar_arquivo.trailer_do_lote_sicoob_240(sequencia_arquivo));
                        tw.WriteLine(montar_arquivo.trailer_sicoob_240(sequencia_arquivo));
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                    }
                    break;

                case "084":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                        tw.WriteLine(montar_arquivo.trailer_Uniprime_400(sequencia_arquivo));
                    }
                    break;

                case "748":
                    if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB240)
                    {
                        // Sicredi's trailers also receive the file counter, which includes the
                        // headers.
                        tw.WriteLine(montar_arquivo.trailer_do_lote_sicredi_240(sequencia_arquivo));
                        tw.WriteLine(montar_arquivo.trailer_sicredi_240(sequencia_arquivo));
                    }
                    else if (configuracoes_banco.LayoutArquivo == (int)eLayoutArquivo.CNAB400)
                    {
                    }
                    break;

                default:
                    MessageBox.Show("Banco não implementado!", "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            // On any generator error the file is deleted. The sequence is not saved to the
            // database and the labels keep their old value, but the dataset rows and the in-memory
            // sequence have already been changed; the next run starts again from the label.
            if (!string.IsNullOrEmpty(montar_arquivo.erros_remessa.ToString()))
            {
                // The writer is closed before the delete, because the file cannot be removed while
                // the open stream still holds it.
                MessageBox.Show("Erros ao montar o arquivo de remessa:\n" + montar_arquivo.erros_remessa.ToString());
                tw.Close();
                File.Delete(Path.Combine(caminho_arquivo, this.nome_arquivo));
            }
            else
            {
                // The file is flushed and closed before the background update is queued, so the
                // saved sequence always refers to a complete file on disk.
                tw.Flush();
                tw.Close();

                // AtualizaParametros runs on a thread pool thread while the labels below are
                // updated on the UI thread. It reads sequencia_remessa and titulos_at, and any
                // exception it throws is not caught here.
                ThreadPool.QueueUserWorkItem(this.AtualizaParametros);

                // From now on the labels show the new number, so the next run computes the
                // following one.
                lblNroRemessa.Text = this.sequencia_remessa.ToString();
                this.txtSeqRemessa.Text = this.sequencia_remessa.ToString();
            }
        }

        /// <summary>
        /// The object parameter lets this method be queued as a WaitCallback. It saves the sequence
        /// under item 55 of empresa_parametro for the current Empresa.
        /// </summary>
        public void AtualizaParametros(object sender)
        {
            comandos_sql comprasSQL = new comandos_sql();
            comprasSQL.RetornaUpdate("UPDATE empresa_parametro set campo_valor = " + this.sequencia_remessa.ToString() + " WHERE item = 55 AND empresa_id = " + Empresa.ToString());

            if (configuracoes_banco.Banco_emite_boleto)
            {
                // For a bank that issues the boleto, joins the collected title numbers with
                // commas, so 10, 11 and 12 become "10,11,12" inside the IN list, and marks those
                // titles with sispag = true.
                string titulos_atualizar = String.Join(",", titulos_at.ToArray());
                comprasSQL.RetornaUpdate("UPDATE titulos SET sispag = true WHERE empresa_id = " + Empresa.ToString() + " AND titulo in (" + titulos_atualizar + ")");

            }
        }
    }
}
