/*
 * The caller sets configuracoes_banco, then calls one bank's header, batch header, segment or
 * detail, and trailer methods in file order, and writes out the strings it gets back. Every record
 * goes through L240 or L400, which add to registros. Segmento also counts lot records, and
 * SegmentoP and Titulo400 count titles, so trailers must be built after the last detail. Counters
 * never reset, so one object builds one file. The per-bank public methods differ only in the
 * account, nosso número and wallet fields they hand to the shared builders, and their sequencia
 * arguments are not read.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Mestre.Properties;

namespace Mestre.classes
{
    /// <summary>
    /// Builds the records of one CNAB remittance file: FEBRABAN 240 (header, batch header, segments
    /// P, Q and R, trailers) and each bank's own 400 layout. Numbers are zero-padded on the left,
    /// texts are upper case without accents and space-padded on the right, values are in cents.
    /// Record numbers and the counts in the trailers come from the records this object built, so
    /// they match the file whatever sequence the caller passes. Each field a boleto lacks adds a
    /// line to erros_remessa.
    /// </summary>
    public class remessa_cobranca
    {
        /// <summary>
        /// Must be set before any record method runs, because every bank, account and wallet field
        /// reads it; if it is null those calls throw NullReferenceException.
        /// </summary>
        public CsConfigBanco configuracoes_banco;
        /// <summary>
        /// Records are still built when data is missing, so the caller has to read this after
        /// building the file to see what was lacking.
        /// </summary>
        public StringBuilder erros_remessa = new StringBuilder();

        /// <summary>
        /// Supplied by the caller in reais; the 240 batch trailer and the Santander 400 trailer
        /// write it in cents, and it is not compared with the titles built.
        /// </summary>
        private readonly double valor_total_arquivo;
        private readonly int sequencia_remessa;
        /// <summary>
        /// Taken once per object, so every header shows the same generation date and time.
        /// </summary>
        private readonly DateTime geracao = DateTime.Now;
        private readonly string nome_empresa = "";
        private readonly string cnpj_empresa = "";
        /// <summary>
        /// registros counts every 240 or 400 record, registros_lote only segments P, Q and R, and
        /// titulos one per SegmentoP or Titulo400.
        /// </summary>
        private int registros;
        private int registros_lote;
        private int titulos;

        public remessa_cobranca(double valor_total_arquivo, int sequencia_remessa)
        {
            this.valor_total_arquivo = valor_total_arquivo;
            this.sequencia_remessa = sequencia_remessa;
            // Reads the company named by SettingEmpresa; when the row is missing, name and CNPJ
            // stay empty and the check below reports it.
            DataTable empresa = new comandos_sql().RetornaDataSet("SELECT nome, cgc_cic FROM diversos WHERE record_id = @p0", Settings.Default.SettingEmpresa).Tables[0];
            if (empresa.Rows.Count > 0)
            {
                nome_empresa = empresa.Rows[0]["nome"].ToString();
                // Kept as digits only, so TipoEmpresa can tell a 14-digit CNPJ from a CPF.
                cnpj_empresa = Digitos(empresa.Rows[0]["cgc_cic"].ToString());
            }
            if (nome_empresa.Trim().Length == 0 || cnpj_empresa.Length == 0)
                erros_remessa.AppendLine("Empresa: nome ou CNPJ não cadastrado.");
        }

        #region CNAB 240 - headers

        /// <summary>
        /// Each header pair passes its convention field, account layout and version: Itaú leaves
        /// the convention blank, Banco do Brasil builds it with ConvenioBB, and Caixa sends zeros
        /// or its six-digit code.
        /// </summary>
        public string header_itau_240() => Header240(Brancos(20), ContaItau, "BANCO ITAU SA", "040");
        public string header_lote_itau_240() => HeaderLote240("030", Brancos(20), ContaItau);
        public string header_banco_do_brasil_240() => Header240(ConvenioBB, ContaFebraban, "BANCO DO BRASIL S.A.", "083");
        public string header_lote_banco_do_brasil_240() => HeaderLote240("042", ConvenioBB, ContaFebraban);
        public string header_caixa_240() => Header240(N(0, 20), ContaCaixa, "CAIXA ECONOMICA FEDERAL", "101");
        public string header_lote_caixa_240() => HeaderLote240("060", N(configuracoes_banco.Codigo_convenio, 6) + N(0, 14), ContaCaixa);
        public string header_sicoob_240() => Header240(Brancos(20), ContaFebraban, "SICOOB", "081");
        public string header_lote_sicoob_240() => HeaderLote240("040", Brancos(20), ContaFebraban);
        public string header_sicredi_240() => Header240(Brancos(20), ContaFebraban, "SICREDI", "081");
        public string header_lote_sicredi_240() => HeaderLote240("040", Brancos(20), ContaFebraban);

        /// <summary>
        /// Santander's header differs from Header240: 8 blanks instead of 9, the CNPJ in 15 digits,
        /// the transmission code in 15, and blanks where the generation time would go.
        /// </summary>
        public string header_santander_240()
        {
            return L240(Banco, "0000", "0", Brancos(8), TipoEmpresa(1), N(cnpj_empresa, 15), N(configuracoes_banco.Cod_transmissao, 15), Brancos(25),
                A(nome_empresa, 30), A("BANCO SANTANDER", 30), Brancos(10), "1", D8(geracao), Brancos(6), N(sequencia_remessa, 6), "040");
        }

        public string header_lote_santander_240()
        {
            return L240(Banco, "0001", "1", "R", "01", Brancos(2), "030", " ", TipoEmpresa(1), N(cnpj_empresa, 15), Brancos(20),
                N(configuracoes_banco.Cod_transmissao, 15), Brancos(5), A(nome_empresa, 30), Brancos(80), N(sequencia_remessa, 8), D8(geracao));
        }

        #endregion

        #region CNAB 240 - segments

        /// <summary>
        /// Itaú: account, three-digit wallet, eight-digit nosso número with its check digit and 8
        /// blanks; the collection field is five zeros.
        /// </summary>
        public string segmento_p_itau_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia)
        {
            return SegmentoP(titulo, financeiro, ContaItau + N(configuracoes_banco.Carteira_selecionada, 3) + N(titulo.Nosso_numero, 8) + N(titulo.Dac_nosso_numero, 1) + Brancos(8), "00000");
        }

        /// <summary>
        /// Banco do Brasil wallet 17 sends wallet code 7 and any other wallet sends 1. Then come
        /// registration 1, document 1 and the issuer flag twice, for issue and delivery.
        /// </summary>
        public string segmentos_p_banco_do_brasil_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia)
        {
            return SegmentoP(titulo, financeiro, ContaFebraban + A(Digitos(titulo.Nosso_numero), 20), (CarteiraBB == "17" ? "7" : "1") + "11" + Emissao + Emissao);
        }

        /// <summary>
        /// The nine-digit account and its check digit appear twice, and carteira 101 sends wallet
        /// code 5 while others send 1.
        /// </summary>
        public string segmento_p_santander_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia, int sequencia_lote)
        {
            string conta = Cc(9) + DvConta;
            return SegmentoP(titulo, financeiro, Ag(4) + DvAgencia + conta + conta + Brancos(2) + N(titulo.Nosso_numero, 13),
                (configuracoes_banco.Carteira_selecionada == "101" ? "5" : "1") + "11" + Brancos(2));
        }

        /// <summary>
        /// Caixa: account block, three zeros and the 17 positions from NossoNumeroCaixa; the
        /// collection field is 1, 1, 2, the issuer flag and 0.
        /// </summary>
        public string segmentos_p_caixa_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia)
        {
            return SegmentoP(titulo, financeiro, ContaCaixa + "000" + NossoNumeroCaixa(titulo), "112" + Emissao + "0");
        }

        public string segmento_p_hsbc_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia)
        {
            return SegmentoP(titulo, financeiro, ContaFebraban + A(Digitos(titulo.Nosso_numero), 20), "111" + Emissao + Emissao);
        }

        /// <summary>
        /// Sicoob: ten-digit nosso número, a two-digit installment that defaults to 01 when empty,
        /// the modality, "4" and five blanks.
        /// </summary>
        public string segmento_p_sicoob_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia)
        {
            string parcela = string.IsNullOrEmpty(titulo.Parcela_num) ? "01" : N(titulo.Parcela_num, 2);
            return SegmentoP(titulo, financeiro, ContaFebraban + N(titulo.Nosso_numero, 10) + parcela + N(configuracoes_banco.Modalidade_conta, 2) + "4" + Brancos(5),
                "102" + Emissao + Emissao);
        }

        public string segmento_p_sicredi_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia)
        {
            return SegmentoP(titulo, financeiro, ContaFebraban + A(Digitos(titulo.Nosso_numero), 20), "111" + Emissao + Emissao);
        }

        /// <summary>
        /// The segment Q variants differ only in how much of the payer name is kept: Itaú keeps 30
        /// characters and blanks the rest of the 40-position field.
        /// </summary>
        public string segmento_q_itau_240(csTitulo titulo, csDados_Clientes sacado, int sequencia) => SegmentoQ(titulo, sacado, 30);
        public string segmento_q_banco_do_brasil_240(csTitulo titulo, csDados_Clientes sacado, int sequencia) => SegmentoQ(titulo, sacado, 40);
        public string segmento_q_santander_240(csTitulo titulo, csDados_Clientes sacado, int sequencia, int sequencia_lote) => SegmentoQ(titulo, sacado, 40);
        public string segmento_q_caixa_240(csTitulo titulo, csDados_Clientes sacado, int sequencia) => SegmentoQ(titulo, sacado, 40);
        public string segmento_q_hsbc_240(csTitulo titulo, csDados_Clientes sacado, int sequencia) => SegmentoQ(titulo, sacado, 40);
        public string segmento_q_sicoob_240(csTitulo titulo, csDados_Clientes sacado, int sequencia) => SegmentoQ(titulo, sacado, 40);
        public string segmento_q_sicredi_240(csTitulo titulo, csDados_Clientes sacado, int sequencia) => SegmentoQ(titulo, sacado, 40);

        // Itaú takes the fine in 13 places (positions 75-87), the other banks in 15 (75-89).
        public string segmento_r_itau_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia) => SegmentoR(titulo, financeiro, 13);
        public string segmento_r_banco_do_brasil_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia) => SegmentoR(titulo, financeiro, 15);
        public string segmento_r_santander_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia, int sequencia_lote) => SegmentoR(titulo, financeiro, 15);
        public string segmento_r_caixa_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia) => SegmentoR(titulo, financeiro, 15);
        public string segmento_r_hsbc_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia) => SegmentoR(titulo, financeiro, 15);
        public string segmento_r_sicoob_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia) => SegmentoR(titulo, financeiro, 15);
        public string segmento_r_sicredi_240(csTitulo titulo, cs_Financeiro_cliente financeiro, int sequencia) => SegmentoR(titulo, financeiro, 15);

        #endregion

        #region CNAB 240 - trailers

        public string trailer_lote_itau_240() => TrailerLote240();
        public string trailer_itau_240() => Trailer240();
        public string trailer_lote_banco_do_brasil_240(int sequencia) => TrailerLote240();
        public string trailer_banco_do_brasil_240(int sequencia) => Trailer240();
        /// <summary>
        /// Santander's batch trailer ends after the record count, with no title count or total
        /// value.
        /// </summary>
        public string trailer_lote_santander_240(int sequencia) => L240(Banco, "0001", "5", Brancos(9), N(registros_lote + 2, 6));
        public string trailer_santander_240(int sequencia) => Trailer240();
        public string trailer_lote_caixa_240(int sequencia) => TrailerLote240();
        public string trailer_caixa_240(int sequencia) => Trailer240();
        public string trailer_lote_hsbc_240(int sequencia) => TrailerLote240();
        public string trailer_hsbc_240(int sequencia) => Trailer240();
        public string trailer_do_lote_sicoob_240(int sequencia) => TrailerLote240();
        public string trailer_sicoob_240(int sequencia) => Trailer240();
        public string trailer_do_lote_sicredi_240(int sequencia) => TrailerLote240();
        public string trailer_sicredi_240(int sequencia) => Trailer240();

        #endregion

        #region CNAB 400

        public string header_itau_400() => Header400(Ag(4) + "00" + Cc(5) + DvConta + Brancos(8), "BANCO ITAU SA", "");
        public string header_banco_do_brasil_400()
        {
            // Banco do Brasil 400 header tail: sequence in 7 digits, 22 blanks and the seven-digit
            // convention.
            return Header400(Ag(4) + DvAgencia + Cc(8) + DvConta + N(0, 6), "BANCODOBRASIL", N(sequencia_remessa, 7) + Brancos(22) + N(configuracoes_banco.Codigo_convenio, 7));
        }
        public string header_santander_400() => Header400(N(configuracoes_banco.Cod_transmissao, 20), "SANTANDER", N(0, 16) + Brancos(275) + "000");
        public string header_bradesco_400() => Header400(N(configuracoes_banco.Contrato, 20), "BRADESCO", Brancos(8) + "MX" + N(sequencia_remessa, 7));
        public string header_uniprime_400() => Header400(N(configuracoes_banco.Contrato, 20), "UNIPRIME", Brancos(8) + "MX" + N(sequencia_remessa, 7));
        public string header_caixa_400() => Header400(Ag(4) + N(configuracoes_banco.Codigo_convenio, 6) + Brancos(10), "C ECON FEDERAL", Brancos(289) + N(sequencia_remessa, 5));
        public string header_hsbc_400() => Header400("0" + Ag(4) + "55" + Ag(4) + Cc(6) + DvConta + Brancos(2), "HSBC", "01600BPI  LANCV08");

        /// <summary>
        /// Itaú 400: company, account, cancelled instruction in 4 digits, seu número, eight-digit
        /// nosso número and wallet, then the common block with a 30-character name; the protest
        /// days close the record.
        /// </summary>
        public string detalhe_itau_400(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, int sequencia)
        {
            return L400("1", TipoEmpresa(2), N(cnpj_empresa, 14), Ag(4), "00", Cc(5), DvConta, Brancos(4), N(titulo.Cod_instr_cancelada, 4), A(titulo.Seu_numero, 25),
                N(titulo.Nosso_numero, 8), N(0, 13), N(configuracoes_banco.Carteira_selecionada, 3), Brancos(21), "I",
                Titulo400(titulo, financeiro, sacado, N(titulo.Cod_instrucao2, 2), 30), Endereco400(sacado), Brancos(34), N(0, 6), N(financeiro.Dias_protesto, 2));
        }

        /// <summary>
        /// Record type 7 carries the seven-digit convention, a 17-digit nosso número, and the
        /// variation and wallet split by VariacaoBB and CarteiraBB.
        /// </summary>
        public string detalhe_banco_do_brasil_400(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, int sequencia)
        {
            return L400("7", TipoEmpresa(2), N(cnpj_empresa, 14), Ag(4), DvAgencia, Cc(8), DvConta, N(configuracoes_banco.Codigo_convenio, 7), A(titulo.Seu_numero, 25),
                N(titulo.Nosso_numero, 17), N(0, 4), Brancos(7), N(VariacaoBB, 3), N(0, 7), Brancos(5), N(CarteiraBB, 2),
                Titulo400(titulo, financeiro, sacado, N(titulo.Cod_instrucao2, 2), 37), Endereco400(sacado), Brancos(40), N(financeiro.Dias_protesto, 2));
        }

        /// <summary>Banco do Brasil record type 5: the fine of the title in the record before it.</summary>
        public string detalhe_banco_do_brasil_multa_400(int sequencia, cs_Financeiro_cliente financeiro, csTitulo titulo)
        {
            // Without fine code 1 or 2 it sends code 9 with zero date and value; with a fine the
            // date is the due date plus dias_multa, and the value goes in cents.
            bool multa = Multa(financeiro);
            return L400("5", "99", multa ? financeiro.Cod_multa : "9", multa ? D6(titulo.Vencimento.AddDays(financeiro.dias_multa)) : N(0, 6), multa ? V(financeiro.Valor_multa, 12) : N(0, 12));
        }

        public string detalhe_santander_400(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, int sequencia)
        {
            bool multa = Multa(financeiro);
            // A fine is sent as "4" plus the value in four cent digits, so 2,00 becomes 40200,
            // with its date after the blanks; carteira 101 gives wallet code 5.
            return L400("1", TipoEmpresa(2), N(cnpj_empresa, 14), N(configuracoes_banco.Cod_transmissao, 20), A(titulo.Seu_numero, 25), N(titulo.Nosso_numero, 8), N(0, 6), " ",
                multa ? "4" + V(financeiro.Valor_multa, 4) : N(0, 5), "00", N(0, 13), Brancos(4), multa ? D6(titulo.Vencimento.AddDays(financeiro.dias_multa)) : N(0, 6),
                configuracoes_banco.Carteira_selecionada == "101" ? "5" : "1",
                Titulo400(titulo, financeiro, sacado, N(titulo.Cod_instrucao2, 2), 40), Endereco400(sacado), Brancos(31), "I", Cc(1), DvConta, Brancos(6), N(financeiro.Dias_protesto, 2));
        }

        public string detalhe_caixa_400(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, int sequencia)
        {
            bool multa = Multa(financeiro);
            // Caixa puts the fine date and value (10 cent digits) after the address, or 16 zeros
            // when there is no fine.
            return L400("1", TipoEmpresa(2), N(cnpj_empresa, 14), Ag(4), N(configuracoes_banco.Codigo_convenio, 6), Emissao, "0", "00", A(titulo.Seu_numero, 25),
                NossoNumeroCaixa(titulo), Brancos(33), "01",
                Titulo400(titulo, financeiro, sacado, N(titulo.Cod_instrucao2, 2), 40), Endereco400(sacado),
                multa ? D6(titulo.Vencimento.AddDays(financeiro.dias_multa)) + V(financeiro.Valor_multa, 10) : N(0, 16), Brancos(22), "00", N(financeiro.Dias_protesto, 2), "9");
        }

        public string detalhe_hsbc_400(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, int sequencia)
        {
            return L400("1", TipoEmpresa(2), N(cnpj_empresa, 14), "0", Ag(4), "55", Ag(4), Cc(6), DvConta, Brancos(2), A(titulo.Seu_numero, 25),
                N(titulo.Nosso_numero, 11), N(0, 34), "1",
                Titulo400(titulo, financeiro, sacado, N(titulo.Cod_instrucao2, 2), 40), Endereco400(sacado), Brancos(40), N(financeiro.Dias_protesto, 2), "9");
        }

        public string detalhe_bradesco_400(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, int sequencia)
        {
            return DetalheBradesco(titulo, financeiro, sacado, Brancos(12) + N(sacado.Cep_cliente, 8));
        }

        // Uniprime follows the Bradesco layout, with the payer's district, city and state in the free fields.
        public string detalhe_uniprime_400(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, int sequencia)
        {
            return DetalheBradesco(titulo, financeiro, sacado, A(sacado.Bairro_cliente, 12) + N(sacado.Cep_cliente, 8) + Brancos(20) + A(sacado.Cidade_cliente, 38) + A(sacado.Estado_cliente, 2));
        }

        public string trailer_itau_400(int sequencia) => L400("9");
        public string trailer_banco_brasil_400(int sequencia) => L400("9");
        /// <summary>
        /// registros + 1 is taken before L400 adds this trailer, so it equals the total record
        /// count including the trailer; the total value follows in cents.
        /// </summary>
        public string trailer_santander_400(int sequencia) => L400("9", N(registros + 1, 6), V(valor_total_arquivo, 13), N(0, 374));
        public string trailer_bradesco_400(int sequencia) => L400("9");
        public string trailer_caixa_400(int sequencia) => L400("9");
        public string trailer_HSBC_400(int sequencia) => L400("9");
        public string trailer_Uniprime_400(int sequencia) => L400("9");

        #endregion

        #region shared builders

        /// <summary>
        /// Shared file header: CNPJ in 14 digits, then the convention and account blocks, the
        /// names, date, time as HHmmss, sequence and layout version.
        /// </summary>
        private string Header240(string convenio, string conta, string nome_banco, string versao)
        {
            return L240(Banco, "0000", "0", Brancos(9), TipoEmpresa(1), N(cnpj_empresa, 14), convenio, conta, A(nome_empresa, 30), A(nome_banco, 30), Brancos(10),
                "1", D8(geracao), geracao.ToString("HHmmss"), N(sequencia_remessa, 6), versao, N(0, 5));
        }

        /// <summary>
        /// In the batch header the CNPJ goes in 15 digits, against 14 in the file header.
        /// </summary>
        private string HeaderLote240(string versao, string convenio, string conta)
        {
            return L240(Banco, "0001", "1", "R", "01", "00", versao, " ", TipoEmpresa(1), N(cnpj_empresa, 15), convenio, conta, A(nome_empresa, 30), Brancos(80),
                N(sequencia_remessa, 8), D8(geracao), N(0, 8));
        }

        /// <summary>
        /// Numbers segments 1, 2, 3 and so on across the batch, so P, Q and R of one title get
        /// consecutive numbers.
        /// </summary>
        private string Segmento(string letra, csTitulo titulo, params string[] campos)
        {
            registros_lote++;
            return L240(Banco, "0001", "3", N(registros_lote, 5), letra, " ", N(titulo.Tipo_ocorrencia, 2), string.Concat(campos));
        }

        // conta_nosso_numero: positions 18-57 (account and nosso número); cobranca: 58-62 (wallet, registration, document, issue, delivery).
        private string SegmentoP(csTitulo titulo, cs_Financeiro_cliente financeiro, string conta_nosso_numero, string cobranca)
        {
            // Validation only records missing fields; the segment is built either way.
            ValidarTitulo(titulo);
            titulos++;
            // Only the exact texts "1" and "2" count as interest codes; they send the day after
            // the due date and the value, while anything else sends code 3 and 23 zeros.
            bool juros = financeiro.Cod_juros == "1" || financeiro.Cod_juros == "2";
            // Discount is on when the last digit of the code is nonzero, and the due date is sent
            // as its limit date.
            bool desconto = N(financeiro.Cod_desconto, 1) != "0";
            return Segmento("P", titulo, conta_nosso_numero, cobranca, A(titulo.Seu_numero, 15), D8(titulo.Vencimento), V(titulo.Valor, 15), N(0, 6), N(titulo.Especie, 2), Aceite, D8(titulo.Emissao),
                juros ? financeiro.Cod_juros + D8(titulo.Vencimento.AddDays(1)) + V(financeiro.Valor_juros, 15) : "3" + N(0, 23),
                desconto ? N(financeiro.Cod_desconto, 1) + D8(titulo.Vencimento) + V(financeiro.Valor_desconto, 15) : N(0, 24),
                N(0, 30), A(titulo.Seu_numero, 25), string.IsNullOrEmpty(financeiro.Cod_protesto) ? "3" : N(financeiro.Cod_protesto, 1), N(financeiro.Dias_protesto, 2),
                N(financeiro.cod_baixa, 1), N(financeiro.dias_baixa, 3), "09", N(0, 10));
        }

        private string SegmentoQ(csTitulo titulo, csDados_Clientes sacado, int tamanho_nome)
        {
            ValidarSacado(titulo, sacado);
            // The inner A cuts the name to tamanho_nome characters and the outer A pads it back to
            // 40.
            return Segmento("Q", titulo, N(sacado.Tipo_inscricao, 1), N(sacado.Cnpj_cliente, 15), A(A(sacado.Nome_cliente, tamanho_nome), 40), A(sacado.Endereco_cliente, 40),
                A(sacado.Bairro_cliente, 15), N(sacado.Cep_cliente, 8), A(sacado.Cidade_cliente, 15), A(sacado.Estado_cliente, 2), N(0, 16), Brancos(40), N(0, 3));
        }

        // The two instruction texts go in messages 3 and 4 (positions 100-139 and 140-179).
        private string SegmentoR(csTitulo titulo, cs_Financeiro_cliente financeiro, int tamanho_multa)
        {
            // Both branches have the same width: Itaú 1 + 8 + 13 = 22 and the others 24, so the
            // blanks after it (25 - tamanho_multa) always bring the block to 34.
            string multa = Multa(financeiro) ? financeiro.Cod_multa + D8(titulo.Vencimento.AddDays(financeiro.dias_multa)) + V(financeiro.Valor_multa, tamanho_multa) : N(0, 9 + tamanho_multa);
            return Segmento("R", titulo, N(0, 48), multa, Brancos(25 - tamanho_multa), A(titulo.Cod_instrucao1, 40), A(titulo.Cod_instrucao2, 40), Brancos(20),
                N(0, 16), " ", N(0, 12), Brancos(2), "0");
        }

        private string TrailerLote240()
        {
            // registros_lote + 2 adds the batch header and this trailer to the segments, so 3
            // titles with P, Q and R give 9 + 2 = 11.
            return L240(Banco, "0001", "5", Brancos(9), N(registros_lote + 2, 6), N(titulos, 6), V(valor_total_arquivo, 17), N(0, 69));
        }

        private string Trailer240()
        {
            // One batch. registros + 1 counts this trailer: a file header, a batch header, 9
            // segments and a batch trailer make 12 before it, so it writes 13.
            return L240(Banco, "9999", "9", Brancos(9), N(1, 6), N(registros + 1, 6), N(0, 6));
        }

        private string Header400(string empresa, string nome_banco, string complemento)
        {
            // Shared 400 header: "01REMESSA01", the service name, the company block, the name, the
            // bank code and name, the date as ddMMyy, then each bank's own tail.
            return L400("01REMESSA01", A("COBRANCA", 15), empresa, A(nome_empresa, 30), Banco, A(nome_banco, 15), D6(geracao), complemento);
        }

        // Positions 109-314 of a 400 detail, the same for every bank apart from the name's length.
        private string Titulo400(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, string instrucao2, int tamanho_nome)
        {
            ValidarTitulo(titulo);
            ValidarSacado(titulo, sacado);
            titulos++;
            bool desconto = N(financeiro.Cod_desconto, 1) != "0";
            // Banks 237 and 084 send 000 as the collecting bank; the others repeat their own code.
            string banco_cobrador = Banco == "237" || Banco == "084" ? "000" : Banco;
            // The interest value is always written, whatever the interest code.
            return N(titulo.Tipo_ocorrencia, 2) + A(titulo.Seu_numero, 10) + D6(titulo.Vencimento) + V(titulo.Valor, 13) + banco_cobrador + N(0, 5) + N(titulo.Especie, 2) + Aceite
                + D6(titulo.Emissao) + N(titulo.Cod_instrucao1, 2) + instrucao2 + V(financeiro.Valor_juros, 13)
                + (desconto ? D6(titulo.Vencimento) + V(financeiro.Valor_desconto, 13) : N(0, 19)) + N(0, 26)
                + N(sacado.Tipo_inscricao, 2) + N(sacado.Cnpj_cliente, 14) + A(A(sacado.Nome_cliente, tamanho_nome), 40) + A(sacado.Endereco_cliente, 40);
        }

        // Positions 315-351: district, CEP, city and state.
        private static string Endereco400(csDados_Clientes sacado)
        {
            return A(sacado.Bairro_cliente, 12) + N(sacado.Cep_cliente, 8) + A(sacado.Cidade_cliente, 15) + A(sacado.Estado_cliente, 2);
        }

        // Bradesco and Uniprime: instruction 06 (protest) takes the protest days in the second instruction.
        private string DetalheBradesco(csTitulo titulo, cs_Financeiro_cliente financeiro, csDados_Clientes sacado, string endereco)
        {
            // When Dac_nosso_numero is empty the digit is split off the number: "12345-6" gives
            // 12345 and 6, "1234567" gives 123456 and 7, and an empty value gives an empty number
            // with digit 0.
            bool multa = Multa(financeiro);
            string nosso_numero = titulo.Nosso_numero ?? "";
            string digito = titulo.Dac_nosso_numero;
            if (string.IsNullOrEmpty(digito))
            {
                int traco = nosso_numero.LastIndexOf('-');
                string numero = traco >= 0 ? nosso_numero.Substring(0, traco) : Digitos(nosso_numero);
                digito = traco >= 0 ? nosso_numero.Substring(traco + 1).Trim() : (numero.Length > 0 ? numero.Substring(numero.Length - 1) : "0");
                nosso_numero = traco >= 0 ? numero : (numero.Length > 0 ? numero.Substring(0, numero.Length - 1) : "");
            }
            // Instruction 06 puts the protest days in the second instruction slot, so 5 days are
            // sent as 05.
            string instrucao2 = N(titulo.Cod_instrucao1, 2) == "06" ? N(financeiro.Dias_protesto, 2) : N(titulo.Cod_instrucao2, 2);
            // A fine is sent as "2" plus the value in four cent digits, so 2,00 becomes 20200;
            // without a fine five zeros are sent.
            return L400("1", N(0, 5), " ", N(0, 12), " ", "0", N(configuracoes_banco.Carteira_selecionada, 3), Ag(5), Cc(7), DvConta, A(titulo.Seu_numero, 25), N(0, 3),
                multa ? "2" + V(financeiro.Valor_multa, 4) : N(0, 5), N(nosso_numero, 11), A(digito, 1), N(0, 10), Emissao, Brancos(12), "2", Brancos(2),
                Titulo400(titulo, financeiro, sacado, instrucao2, 40), endereco);
        }

        private string L240(params string[] campos)
        {
            // Pads to 240 characters but never cuts, so fields longer than that give a longer
            // line.
            registros++;
            return string.Concat(campos).PadRight(240);
        }

        private string L400(params string[] campos)
        {
            registros++;
            // The fields fill 394 positions and the record number takes the last six, so the first
            // record ends in 000001; longer fields are not cut.
            return string.Concat(campos).PadRight(394) + N(registros, 6);
        }

        #endregion

        #region fields

        /// <summary>
        /// Bank code as text, such as "341"; the 400 builders compare it with "237" and "084".
        /// </summary>
        private string Banco => configuracoes_banco.Banco_selecionado;
        private string Emissao => configuracoes_banco.Banco_emite_boleto ? "1" : "2";
        /// <summary>
        /// Acceptance defaults to N when not set, and only its first character is kept.
        /// </summary>
        private string Aceite => A(string.IsNullOrEmpty(configuracoes_banco.Aceite) ? "N" : configuracoes_banco.Aceite, 1);
        private string DvAgencia => A(configuracoes_banco.Dac_agencia_selecionada, 1);
        private string DvConta => A(configuracoes_banco.Dac_conta_selecionado, 1);
        /// <summary>
        /// 5 agency digits, agency check digit, 12 account digits, account check digit and a blank:
        /// 20 positions.
        /// </summary>
        private string ContaFebraban => Ag(5) + DvAgencia + Cc(12) + DvConta + " ";
        /// <summary>
        /// Itaú account block: 0, 4 agency digits, blank, 7 zeros, 5 account digits, blank and
        /// check digit, also 20 positions.
        /// </summary>
        private string ContaItau => "0" + Ag(4) + " " + N(0, 7) + Cc(5) + " " + DvConta;
        /// <summary>
        /// Caixa: agency and its check digit, the six-digit convention and 8 zeros, 20 positions.
        /// </summary>
        private string ContaCaixa => Ag(5) + DvAgencia + N(configuracoes_banco.Codigo_convenio, 6) + N(0, 8);

        // Banco do Brasil wallet "17019" (or "17-019") is wallet 17, variation 019; a two-digit wallet takes the variation from Modalidade_conta.
        private string CarteiraBB
        {
            get
            {
                string c = Digitos(configuracoes_banco.Carteira_selecionada);
                return c.Length > 2 ? c.Substring(0, 2) : c;
            }
        }
        private string VariacaoBB
        {
            get
            {
                string c = Digitos(configuracoes_banco.Carteira_selecionada);
                return c.Length > 2 ? c.Substring(2) : configuracoes_banco.Modalidade_conta;
            }
        }
        /// <summary>
        /// Banco do Brasil convention field: 9-digit convention, 0014, wallet and variation, two
        /// blanks, 20 positions.
        /// </summary>
        private string ConvenioBB => N(configuracoes_banco.Codigo_convenio, 9) + "0014" + N(CarteiraBB, 2) + N(VariacaoBB, 3) + Brancos(2);

        // Caixa: 17 digits, or modality (1 = registered, then 1 = bank issues / 4 = company issues) and 15 digits.
        private string NossoNumeroCaixa(csTitulo titulo)
        {
            string numero = Digitos(titulo.Nosso_numero);
            // A number over 15 digits is written as 17. Otherwise "1", the issuer modality and 15
            // digits: "123" with the bank issuing gives 11000000000000123.
            return numero.Length > 15 ? N(numero, 17) : "1" + (configuracoes_banco.Banco_emite_boleto ? "1" : "4") + N(numero, 15);
        }

        private string Ag(int tamanho) => N(configuracoes_banco.Agencia_selecionada, tamanho);
        private string Cc(int tamanho) => N(configuracoes_banco.Conta_selecionada, tamanho);
        /// <summary>
        /// 2 for a 14-digit CNPJ and 1 for anything else, giving "02" or "01" in the 400 records.
        /// </summary>
        private string TipoEmpresa(int tamanho) => N(cnpj_empresa.Length == 14 ? 2 : 1, tamanho);
        private static bool Multa(cs_Financeiro_cliente financeiro) => financeiro.Cod_multa == "1" || financeiro.Cod_multa == "2";

        private static string Digitos(string texto)
        {
            return new string((texto ?? "").Where(c => c >= '0' && c <= '9').ToArray());
        }

        private static string Brancos(int tamanho) => new string(' ', tamanho);

        /// <summary>
        /// Keeps only the digits and right-aligns them: N("12-3", 5) gives 00123, and N(1234567, 6)
        /// keeps the rightmost digits, 234567. A decimal loses its point (12.5 becomes 125), and
        /// null gives all zeros.
        /// </summary>
        private static string N(object valor, int tamanho)
        {
            string digitos = Digitos(Convert.ToString(valor, CultureInfo.InvariantCulture));
            return digitos.Length > tamanho ? digitos.Substring(digitos.Length - tamanho) : digitos.PadLeft(tamanho, '0');
        }

        private static string A(string texto, int tamanho)
        {
            // Decomposes accented letters and drops the marks, so ç becomes C and ã becomes A. Any
            // character outside printable ASCII becomes a space, the text is uppercased and then
            // padded or cut to exactly tamanho.
            string limpo = new string((texto ?? "").Normalize(NormalizationForm.FormKD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                .Select(c => c < ' ' || c > '~' ? ' ' : c).ToArray()).ToUpperInvariant();
            return limpo.PadRight(tamanho).Substring(0, tamanho);
        }

        private static string V(double valor, int tamanho)
        {
            // Converts to cents, dropping the sign and rounding halves away from zero: 10.5 in 13
            // places gives 0000000001050.
            return N((long)Math.Round(Math.Abs(valor) * 100, MidpointRounding.AwayFromZero), tamanho);
        }

        // The values of cs_Financeiro_cliente come as text in the current culture ("1.234,50" under pt-BR).
        private static string V(string valor, int tamanho)
        {
            double numero;
            // Text that does not parse, including null or empty, counts as 0 and writes zeros.
            return V(double.TryParse(valor, NumberStyles.Number, CultureInfo.CurrentCulture, out numero) ? numero : 0, tamanho);
        }

        /// <summary>
        /// Invariant culture keeps the digits and order fixed whatever the machine's culture.
        /// </summary>
        private static string D8(DateTime data) => data.ToString("ddMMyyyy", CultureInfo.InvariantCulture);
        private static string D6(DateTime data) => data.ToString("ddMMyy", CultureInfo.InvariantCulture);

        #endregion

        #region required fields

        private void ValidarTitulo(csTitulo titulo)
        {
            // DateTime.MinValue is the default of a Vencimento that was never set.
            Falta(titulo, titulo.Vencimento == DateTime.MinValue, "vencimento");
            Falta(titulo, titulo.Valor <= 0, "valor");
            // The nosso número is required only when the company issues the boleto, and all zeros
            // counts as missing.
            Falta(titulo, !configuracoes_banco.Banco_emite_boleto && Digitos(titulo.Nosso_numero).Trim('0').Length == 0, "nosso número");
        }

        private void ValidarSacado(csTitulo titulo, csDados_Clientes sacado)
        {
            Falta(titulo, string.IsNullOrWhiteSpace(sacado.Nome_cliente), "nome do pagador");
            // A CNPJ/CPF of only zeros counts as missing, while the CEP needs only one digit.
            Falta(titulo, Digitos(sacado.Cnpj_cliente).Trim('0').Length == 0, "CNPJ/CPF do pagador");
            Falta(titulo, string.IsNullOrWhiteSpace(sacado.Endereco_cliente), "endereço do pagador");
            Falta(titulo, Digitos(sacado.Cep_cliente).Length == 0, "CEP do pagador");
            Falta(titulo, string.IsNullOrWhiteSpace(sacado.Cidade_cliente), "cidade do pagador");
            Falta(titulo, string.IsNullOrWhiteSpace(sacado.Estado_cliente), "UF do pagador");
        }

        private void Falta(csTitulo titulo, bool falta, string campo)
        {
            // Each missing field adds its own line, in the form "Título <seu número>: falta
            // <campo>."
            if (falta) erros_remessa.AppendLine("Título " + titulo.Seu_numero + ": falta " + campo + ".");
        }

        #endregion
    }
}
