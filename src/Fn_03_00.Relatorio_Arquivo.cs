/*
 * Reads a bank remittance text file and turns it into a displayed report of the titles it
 * contains. Lines are told apart by length: 400-character lines and 240-character lines each
 * follow their own fixed-position layout, and within each layout the cod_banco argument picks
 * which character ranges are read. Parsed values go into title, bank, customer and financial
 * objects that persist across loop iterations, because several layouts spread one record over
 * consecutive lines. When a record is complete, those objects go to LeRemessaDataSet. Afterwards,
 * the rows in the form's dtRemessas get order and invoice numbers from the titulos table, are
 * bound to the Fn_03_10 report with label parameters, and are shown in crv; any exception ends the
 * run with a message box.
 */
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Meus_Controles;
using padrao;
using System.IO;
using System.Security.Principal;

namespace financeiro2
{
    public partial class Fn_03_00 : Form_pai2
    {

        /// <summary>
        /// Parses filename for the bank cod_banco and shows the result in crv. nome_banco is only a
        /// fallback bank name: the name read from any file header line replaces it for the detail
        /// records after that line. Nothing is returned. The results are the rows in dtRemessas and
        /// the report source set on crv, and failures are shown to the user instead of thrown.
        /// </summary>
        public void AbrirRelatorioArquivo(string filename, string cod_banco, string nome_banco)
        {
           
            try
            {
                // Working values shared by every line of the file. They live outside the loop so
                // that a header line can set them for the detail lines that follow it.
                string linha = "";
                // Starts as the current time and is replaced by the date parsed from a header
                // record; each record passed to LeRemessaDataSet gets the most recent header date.
                DateTime dt = DateTime.Now; ;
                // Record type read from the line: the first character in 400-character lines, or
                // the character at index 7 in 240-character lines.
                Int32 seguimento = 0;

                // Labels for the report's "documento" and "operacao" parameters. The bank branches
                // assign them while parsing, so the report shows whatever the last parsed line
                // set.
                string ag = "";
                string conv = "";
                // A single discount label for the whole report. Records overwrite it as they are
                // parsed, so when discount codes are mixed, the last record that sets it decides
                // the label.
                string tipoDesconto = "Desconto(R$)";
                // Collects the non-empty Seu_numero value once for every line read. A title
                // spanning several lines therefore appears several times, which makes no
                // difference in the SQL IN list it feeds.
                List<string> titulos = new List<string>();

                // Cleared first so that the table, and therefore the report, holds only what this
                // file adds.
                dtRemessas.Rows.Clear();

                // The test uses Contains on the lowercased extension, so ".TXT", ".rem" and also
                // ".remx" pass. Any other file skips parsing, leaves dtRemessas empty, and so
                // builds no report.
                if (Path.GetExtension(filename.ToLower()).Contains("txt") || Path.GetExtension(filename.ToLower()).Contains("rem"))
                {
                    // dr reads the file for the main parse, while dr2 makes a separate first pass.
                    // A missing file throws FileNotFoundException here, which the catch at the end
                    // of the method handles.
                    StreamReader dr = new StreamReader(filename);
                    StreamReader dr2 = new StreamReader(filename);

                    // Created up front so that the per-line code touching cltitulo and
                    // clFinanceiro has objects to work on before any detail record has been seen.
                    csTitulo cltitulo = new csTitulo();
                    CsConfigBanco clBanco = new CsConfigBanco();
                    cs_Financeiro_cliente clFinanceiro = new cs_Financeiro_cliente();
                    csDados_Clientes cldados = new csDados_Clientes();

                    // Segment letter of a 240-character detail line (index 13), used together with
                    // seguimento to tell P, Q and R lines apart.
                    string seg = "";

                    // regProSica holds the outcome of the first pass. It is "R" if some
                    // 240-character line has type 3 and segment letter R. It is "Q" if
                    // 240-character lines exist but none of them is an R segment. It stays empty
                    // when the file has no 240-character lines. Only the "033" and "001"
                    // 240-character branches read it, to choose which segment emits a record.
                    string regSica = "";
                    string regProSica = "";
                    // Contract text read from a header line and copied into each bank object built
                    // after it.
                    string contrato = "";

                    // Replaces the form's ocorrencias with a new ocorrencia_sispag for this bank
                    // code before parsing; this method does not read it again.
                    ocorrencias = new ocorrencia_sispag(cod_banco);
                    #region verifica seguimento R
                    // First pass. It stops at the first R segment, since one is enough to decide
                    // that records end on R lines.
                    while (!dr2.EndOfStream)
                    {
                        regSica = dr2.ReadLine();
                        // Lines of other lengths, including every 400-character line, leave
                        // regProSica unchanged.
                        if (regSica.Length == 240)
                        {
                            // Convert.ToInt16 throws on a non-digit type character, which sends
                            // the whole method into the general catch before any parsing. Any
                            // 240-character line that is not a type-3 R segment, headers included,
                            // sets "Q".
                            if (Convert.ToInt16(regSica.Substring(7, 1)) == 3 && regSica.Substring(13, 1) == "R")
                            {
                                regProSica = "R";
                                break;
                            }
                            else
                            {
                                regProSica = "Q";
                            }
                        }

                    }
                    // Closed here so that only dr stays open for the main pass.
                    dr2.Close();
                    #endregion

                    // Main pass: each line is dispatched first on its length and then on
                    // cod_banco. Lines of any other length, and banks with no case, are read and
                    // ignored.
                    while (!dr.EndOfStream)
                    {
                        linha = dr.ReadLine();

                        // Reset on every line before parsing. A record whose layout never reads a
                        // penalty value shows "0", as does one whose penalty line never arrives.
                        clFinanceiro.Valor_multa = "0";
                        // For banks other than "001", every line that is not 400 characters long
                        // blanks the instruction codes. In the 240-character layouts, they
                        // therefore hold values only once the record's R segment has set them.
                        if (linha.Length != 400 && cod_banco != "001")
                        {
                            cltitulo.Cod_instrucao1 = "";
                            cltitulo.Cod_instrucao2 = "";
                        }

                        // 400-character layout: a header line (type 0) followed by detail lines.
                        // Most banks carry a whole title on a single type-1 line.
                        if (linha.Length == 400)
                        {
                            // For example, a line starting with "1" gives seguimento 1. A
                            // non-digit first character makes Convert.ToInt16 throw, which ends
                            // the run in the general catch.
                            seguimento = Convert.ToInt16(linha.Substring(0, 1));
                            // Each case reads the same kinds of values at bank-specific positions.
                            // A field that is not numeric where a number is expected throws and
                            // stops the whole file. Rows already added stay in dtRemessas, but no
                            // report is built.
                            switch (cod_banco)
                            {
                                case "341":
                                    if (seguimento == 0)
                                    {
                                        // Header line: the bank name replaces the nome_banco
                                        // argument for every detail after it. The date fields
                                        // become dt through Convert.ToDateTime, which parses with
                                        // the current culture.
                                        nome_banco = linha.Substring(79, 15).Trim();
                                        dt = Convert.ToDateTime(linha.Substring(94, 2) + "/" + linha.Substring(96, 2) + "," + linha.Substring(98, 2));
                                    }
                                    else if (seguimento == 1)
                                    {
                                        // Fresh objects for each detail line, so values from the
                                        // previous title cannot leak into this one.
                                        cltitulo = new csTitulo();
                                        clBanco = new CsConfigBanco();
                                        clFinanceiro = new cs_Financeiro_cliente();
                                        cldados = new csDados_Clientes();

                                        // The bank object records the bank code, the current
                                        // header name and this line's agency, account and
                                        // carteira, so every row names where it came from.
                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        clBanco.Agencia_selecionada = linha.Substring(17, 4);
                                        clBanco.Conta_selecionada = linha.Substring(23, 5);
                                        clBanco.Carteira_selecionada = linha.Substring(83, 5).Trim().Trim();

                                        // Positions are zero-based Substring offsets into the
                                        // line; for example, Substring(62, 8) takes characters 62
                                        // through 69.
                                        cltitulo.Nosso_numero = linha.Substring(62, 8);
                                        cltitulo.Seu_numero = linha.Substring(110, 10).Trim();
                                        // Dates are rebuilt from six digits in day/month/year
                                        // order, so "150324" becomes "15/03/24", which
                                        // Convert.ToDateTime then parses under the current
                                        // culture.
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(150, 2) + "/" + linha.Substring(152, 2) + "/" + linha.Substring(154, 2));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(120, 2) + "/" + linha.Substring(122, 2) + "/" + linha.Substring(124, 2));
                                        // Amounts are stored without a decimal point and divided
                                        // by 100; for example, "0000000015075" becomes 150.75.
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(126, 13)) / 100;
                                        cltitulo.Cod_instr_cancelada = linha.Substring(33, 4);
                                        cltitulo.Tipo_ocorrencia = linha.Substring(108, 2);
                                        cltitulo.Cod_instrucao1 = linha.Substring(156, 2);
                                        cltitulo.Cod_instrucao2 = linha.Substring(158, 2);

                                        // The customer name is 30 characters here, where the other
                                        // 400-character layouts read 40.
                                        cldados.Nome_cliente = linha.Substring(234, 30).Trim();
                                        // Joins the trimmed 40 characters at 274 and the trimmed
                                        // 12 at 314 with a hyphen.
                                        cldados.Endereco_cliente = linha.Substring(274, 40).Trim() + "-" + linha.Substring(314, 12).Trim();
                                        // The raw eight characters go to
                                        // utilitarios.RetornaMascaraCep, and the 14 characters at
                                        // 220 go to RetornaMascaraCPFCNPJ, for display formatting.
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(326, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(334, 15);
                                        cldados.Estado_cliente = linha.Substring(349, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(220, 14));

                                        // The discount value at 179 wins when it is above zero;
                                        // for example, "0000000000500" gives 5 formatted by
                                        // ToString("n2") in the current culture. Otherwise the
                                        // value at 205 is used.
                                        if (Convert.ToDouble(linha.Substring(179, 13)) > 0)
                                            clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(179, 13)) / 100).ToString("n2");
                                        else
                                        {
                                            if (clFinanceiro.Cod_desconto == "1")
                                            {
                                                tipoDesconto = "Desconto(Val Fixo)";
                                            }
                                            else if (clFinanceiro.Cod_desconto == "2" || clFinanceiro.Cod_desconto == "5")
                                            {
                                                tipoDesconto = "Desconto(%)";
                                            }
                                            else
                                            {
                                                tipoDesconto = "Desconto(R$)";
                                            }
                                            clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(205, 13)) / 100).ToString("n2");
                                        }

                                        // Interest and discount are stored as formatted strings,
                                        // not numbers, so their decimal and group separators
                                        // follow the current culture.
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(160, 13)) / 100).ToString("n2");
                                        clFinanceiro.Valor_multa = "0,00";
                                        // Protest days come from two characters, so "05" gives 5;
                                        // blanks in that field make Convert.ToInt32 throw.
                                        clFinanceiro.Dias_protesto = Convert.ToInt32(linha.Substring(391, 2));

                                        // The title is complete after this single line.
                                        // LeRemessaDataSet receives the file name without its
                                        // directory and the line length as a string.
                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    break;
                                case "237":
                                    // For this bank, ag and conv are assigned on every line, so
                                    // their values are fixed whenever any line for it is read.
                                    ag = "Código Empresa:";
                                    conv = "";
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(79, 15).Trim();
                                        dt = Convert.ToDateTime(linha.Substring(94, 2) + "/" + linha.Substring(96, 2) + "," + linha.Substring(98, 2));
                                        // Kept untrimmed and copied into the bank object of each
                                        // following detail.
                                        contrato = linha.Substring(26, 20);
                                    }
                                    else if (seguimento == 1)
                                    {
                                        cltitulo = new csTitulo();
                                        clBanco = new CsConfigBanco();
                                        clFinanceiro = new cs_Financeiro_cliente();
                                        cldados = new csDados_Clientes();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        // Agency, account and carteira sit at 25, 29 and 21 here,
                                        // not at the positions used for "341".
                                        clBanco.Agencia_selecionada = linha.Substring(25, 4);
                                        clBanco.Conta_selecionada = linha.Substring(29, 7);
                                        clBanco.Carteira_selecionada = linha.Substring(21, 3).Trim().Trim() ;
                                        clBanco.Contrato = contrato;

                                        // ToString() on a substring returns the same text. The
                                        // value keeps its padding, unlike Seu_numero, which is
                                        // trimmed.
                                        cltitulo.Nosso_numero = linha.Substring(70, 11).ToString();
                                        cltitulo.Seu_numero = linha.Substring(37, 25).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(150, 2) + "/" + linha.Substring(152, 2) + "/" + linha.Substring(154, 2));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(120, 2) + "/" + linha.Substring(122, 2) + "/" + linha.Substring(124, 2));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(126, 13)) / 100;
                                        // A fixed "0000" is stored as the cancelled-instruction
                                        // code; every 400-character layout except "341" does the
                                        // same.
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(108, 2);
                                        cltitulo.Cod_instrucao1 = linha.Substring(156, 2);
                                        cltitulo.Cod_instrucao2 = linha.Substring(158, 2);

                                        cldados.Nome_cliente = linha.Substring(234, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(274, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(326, 8).ToString());
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(220, 14));

                                        if (Convert.ToDouble(linha.Substring(179, 13)) > 0)
                                            clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(179, 13)) / 100).ToString("n2");
                                        else
                                        {
                                            // Fallback when the value at 179 is zero: the 10
                                            // characters at 82 divided by 100, with the label
                                            // switched to a per-day amount.
                                            clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(82, 10)) / 100).ToString("n2");
                                            tipoDesconto = "Desconto(R$)/dia";
                                        }
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(160, 13)) / 100).ToString("n2");
                                        // Four characters divided by 100, so "0200" gives 2.00.
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(66, 4)) / 100).ToString("n2");
                                        // Protest days are set only when the first instruction
                                        // code is "06" or "18"; otherwise Dias_protesto keeps
                                        // whatever the new object starts with.
                                        if(cltitulo.Cod_instrucao1 == "06" || cltitulo.Cod_instrucao1 == "18")
                                        clFinanceiro.Dias_protesto = Convert.ToInt32(linha.Substring(158, 2));

                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    break;
                                case "104":
                                    // Only conv is set here, so ag keeps whatever value an earlier
                                    // line left in it.
                                    conv = "Convênio:";
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(79, 15).Trim();
                                        dt = Convert.ToDateTime(linha.Substring(94, 2) + "/" + linha.Substring(96, 2) + "," + linha.Substring(98, 2));
                                    }
                                    else if (seguimento == 1)
                                    {
                                        cltitulo = new csTitulo();
                                        clBanco = new CsConfigBanco();
                                        clFinanceiro = new cs_Financeiro_cliente();
                                        cldados = new csDados_Clientes();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        clBanco.Agencia_selecionada = linha.Substring(17, 4);
                                        clBanco.Conta_selecionada = linha.Substring(25, 8);
                                        clBanco.Carteira_selecionada = linha.Substring(106, 2).Trim().Trim();

                                        cltitulo.Nosso_numero = linha.Substring(62, 11).ToString();
                                        cltitulo.Seu_numero = linha.Substring(110, 10).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(150, 2) + "/" + linha.Substring(152, 2) + "/" + linha.Substring(154, 2));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(120, 2) + "/" + linha.Substring(122, 2) + "/" + linha.Substring(124, 2));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(126, 13)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(108, 2);
                                        cltitulo.Cod_instrucao1 = linha.Substring(156, 2);
                                        cltitulo.Cod_instrucao2 = linha.Substring(158, 2);

                                        cldados.Nome_cliente = linha.Substring(234, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(274, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(326, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(334, 15);
                                        cldados.Estado_cliente = linha.Substring(349, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(220, 14));

                                        // The one-character discount code stays on the financial
                                        // object and also picks the report label below: "1" means
                                        // fixed value, "2" or "5" means percent, and anything else
                                        // means R$.
                                        clFinanceiro.Cod_desconto = linha.Substring(142, 1);
                                        clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(179, 13)) / 100).ToString("n2");
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(160, 13)) / 100).ToString("n2");
                                        // Ten characters at 357 divided by 100, so "0000001500"
                                        // gives 15.00.
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(357, 10)) / 100).ToString("n2");
                                        clFinanceiro.Dias_protesto = Convert.ToInt32(linha.Substring(391, 2));
                                        if(clFinanceiro.Cod_desconto == "1")
                                        {
                                            tipoDesconto = "Desconto(Val Fixo)";
                                        }
                                        else if (clFinanceiro.Cod_desconto == "2" || clFinanceiro.Cod_desconto == "5")
                                        {
                                            tipoDesconto = "Desconto(%)";
                                        }
                                        else
                                        {
                                            tipoDesconto = "Desconto(R$)";
                                        }
                                        // Each type-1 line emits one record.
                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    break;
                                case "033":
                                    // Assigned on every line of this bank; conv is left as it was.
                                    ag = "Transmissão:";
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(79, 15).Trim();
                                        dt = Convert.ToDateTime(linha.Substring(94, 2) + "/" + linha.Substring(96, 2) + "," + linha.Substring(98, 2));
                                    }
                                    else if (seguimento == 1)
                                    {

                                        cltitulo = new csTitulo();
                                        clBanco = new CsConfigBanco();
                                        clFinanceiro = new cs_Financeiro_cliente();
                                        cldados = new csDados_Clientes();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        // This layout's detail line supplies no agency or account,
                                        // so "-" fills both report columns.
                                        clBanco.Agencia_selecionada = "-";
                                        clBanco.Conta_selecionada = "-";
                                        clBanco.Carteira_selecionada = linha.Substring(107, 1).Trim().Trim();

                                        cltitulo.Nosso_numero = linha.Substring(62, 8).ToString();
                                        cltitulo.Seu_numero = linha.Substring(110, 10).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(150, 2) + "/" + linha.Substring(152, 2) + "/" + linha.Substring(154, 2));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(120, 2) + "/" + linha.Substring(122, 2) + "/" + linha.Substring(124, 2));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(126, 13)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(108, 2);
                                        cltitulo.Cod_instrucao1 = linha.Substring(156, 2);
                                        cltitulo.Cod_instrucao2 = linha.Substring(158, 2);

                                        cldados.Nome_cliente = linha.Substring(234, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(274, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(326, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(334, 15).Trim();
                                        cldados.Estado_cliente = linha.Substring(349, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(220, 14));

                                        // The same fallback rule as the "341" branch: the value at
                                        // 179 when it is above zero, otherwise the value at 205
                                        // with a per-day label.
                                        if (Convert.ToDouble(linha.Substring(179, 13)) > 0)
                                            clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(179, 13)) / 100).ToString("n2");
                                        else
                                        {
                                            clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(205, 13)) / 100).ToString("n2");
                                            tipoDesconto = "Desconto(R$)/dia";
                                        }
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(160, 13)) / 100).ToString("n2");
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(78, 4)) / 100).ToString("n2");
                                        // Protest days are read only when the first instruction
                                        // code is "06".
                                        if(cltitulo.Cod_instrucao1 == "06")
                                        clFinanceiro.Dias_protesto = Convert.ToInt32(linha.Substring(391, 2));

                                        // The contract comes from this detail line, not from the
                                        // header.
                                        clBanco.Contrato = linha.Substring(17, 20).Trim();

                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    break;
                                // This bank's 400-character records span two lines. A type-7
                                // detail opens the record and a type-5 line completes it, so the
                                // objects from the type-7 line must survive one loop iteration.
                                case "001":
                                    conv = "Convênio:";
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(79, 15).Trim();
                                        dt = Convert.ToDateTime(linha.Substring(94, 2) + "/" + linha.Substring(96, 2) + "," + linha.Substring(98, 2));
                                    }
                                    else if (seguimento == 7)
                                    {
                                        // New objects are created only on the type-7 line; the
                                        // following type-5 line adds to them instead of starting
                                        // over.
                                        cltitulo = new csTitulo();
                                        clBanco = new CsConfigBanco();
                                        clFinanceiro = new cs_Financeiro_cliente();
                                        cldados = new csDados_Clientes();

                                        // Blanked here because the per-line instruction reset at
                                        // the top of the loop excludes this bank. Both codes are
                                        // then overwritten from this line further down.
                                        cltitulo.Cod_instrucao1 = "";
                                        cltitulo.Cod_instrucao2 = "";

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        clBanco.Agencia_selecionada = linha.Substring(17, 4);
                                        clBanco.Conta_selecionada = linha.Substring(25, 5);
                                        // Carteira is built from two fields, so "17" and "019"
                                        // give "17-019".
                                        clBanco.Carteira_selecionada = linha.Substring(106, 2).Trim().Trim() + "-" + linha.Substring(91, 3).Trim().Trim();

                                        // A 17-character nosso número, the longest among the
                                        // 400-character layouts.
                                        cltitulo.Nosso_numero = linha.Substring(63, 17).ToString();
                                        cltitulo.Seu_numero = linha.Substring(110, 10).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(150, 2) + "/" + linha.Substring(152, 2) + "/" + linha.Substring(154, 2));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(120, 2) + "/" + linha.Substring(122, 2) + "/" + linha.Substring(124, 2));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(126, 13)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(108, 2);
                                        cltitulo.Cod_instrucao1 = linha.Substring(156, 2);
                                        cltitulo.Cod_instrucao2 = linha.Substring(158, 2);

                                        cldados.Nome_cliente = linha.Substring(234, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(274, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(326, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(334, 15);
                                        cldados.Estado_cliente = linha.Substring(349, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(220, 14));

                                        // The discount is taken as it is, with no fallback and no
                                        // label change.
                                        clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(179, 13)) / 100).ToString("n2");
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(160, 13)) / 100).ToString("n2");
                                        // Protest days are read only when the first instruction
                                        // code is "06".
                                        if (cltitulo.Cod_instrucao1 == "06")
                                            clFinanceiro.Dias_protesto = Convert.ToInt32(linha.Substring(391, 2));
                                    }
                                    else if (seguimento == 5)
                                    {
                                        // The type-5 line supplies the penalty (12 characters
                                        // divided by 100) and then emits the record; the reset at
                                        // the top of the loop had set Valor_multa to "0" just
                                        // before. A type-5 line with no preceding type-7 line
                                        // emits whatever objects are current.
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(10, 12)) / 100).ToString("n2");

                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    break;
                                // As with "237", this bank sets both the ag and conv labels and
                                // takes a trimmed contract from the header.
                                case "084":
                                    ag = "Código Convênio:";
                                    conv = "";
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(79, 15).Trim();
                                        dt = Convert.ToDateTime(linha.Substring(94, 2) + "/" + linha.Substring(96, 2) + "," + linha.Substring(98, 2));
                                        contrato = linha.Substring(26, 20).Trim();
                                    }
                                    else if (seguimento == 1)
                                    {
                                        cltitulo = new csTitulo();
                                        clBanco = new CsConfigBanco();
                                        clFinanceiro = new cs_Financeiro_cliente();
                                        cldados = new csDados_Clientes();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        clBanco.Agencia_selecionada = linha.Substring(25, 4);
                                        clBanco.Conta_selecionada = linha.Substring(31, 5);
                                        clBanco.Carteira_selecionada = linha.Substring(21, 3).Trim().Trim();
                                        clBanco.Contrato = contrato;

                                        cltitulo.Nosso_numero = linha.Substring(70, 11).ToString();
                                        cltitulo.Seu_numero = linha.Substring(37, 25).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(150, 2) + "/" + linha.Substring(152, 2) + "/" + linha.Substring(154, 2));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(120, 2) + "/" + linha.Substring(122, 2) + "/" + linha.Substring(124, 2));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(126, 13)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(108, 2);
                                        // No instruction codes are read in this layout; both are
                                        // stored empty.
                                        cltitulo.Cod_instrucao1 = "";
                                        cltitulo.Cod_instrucao2 = "";

                                        cldados.Nome_cliente = linha.Substring(234, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(274, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(326, 8).ToString());
                                        // City and state come from positions 354 and 392, not the
                                        // 334 and 349 that most other 400-character layouts use.
                                        cldados.Cidade_cliente = linha.Substring(354, 38);
                                        cldados.Estado_cliente = linha.Substring(392, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(220, 14));

                                        // The discount is the value at 179 when it is above zero,
                                        // otherwise a literal "0,00". The label is not changed
                                        // here, so it keeps the value left by earlier records.
                                        if (Convert.ToDouble(linha.Substring(179, 13)) > 0)
                                            clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(179, 13)) / 100).ToString("n2");
                                        else
                                        {
                                            clFinanceiro.Valor_desconto = "0,00";
                                        }
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(160, 13)) / 100).ToString("n2");
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(66, 4)) / 100).ToString("n2");
                                        if (cltitulo.Cod_instrucao1 == "06" || cltitulo.Cod_instrucao1 == "18")
                                            clFinanceiro.Dias_protesto = Convert.ToInt32(linha.Substring(158, 2));

                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (linha.Length == 240)
                        {
                            // 240-character layout: type 0 is the file header, type 1 is a batch
                            // header, and type-3 detail segments are told apart by the letter at
                            // index 13. For example, "3" at index 7 and "P" at index 13 mark a P
                            // segment.
                            seguimento = Convert.ToInt16(linha.Substring(7, 1));
                            seg = linha.Substring(13, 1);
                            switch (cod_banco)
                            {
                                case "341":
                                    #region itau 341
                                    // A title is built across consecutive lines. P creates the
                                    // title and financial objects, Q creates the customer, and R
                                    // adds instructions and the penalty and then emits the record.
                                    // The bank object from the batch header is shared by every
                                    // title in that batch.
                                    if (seguimento == 0)
                                    {
                                        // Header line: the 30-character bank name is stored in
                                        // upper case.
                                        nome_banco = linha.Substring(102, 30).Trim().ToUpper();
                                        // The header date here has a four-digit year, and the
                                        // result replaces dt for every record after it.
                                        dt = Convert.ToDateTime(linha.Substring(143, 2) + "/" + linha.Substring(145, 2) + "," + linha.Substring(147, 4));
                                    }
                                    else if (seguimento == 1)
                                    {
                                        // A new bank object for each batch header; the titles
                                        // after it use this object until the next batch header.
                                        clBanco = new CsConfigBanco();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        clBanco.Agencia_selecionada = linha.Substring(54, 4);
                                        // The account and its check character are joined with a
                                        // hyphen, so "12345" and "6" give "12345-6".
                                        clBanco.Conta_selecionada = linha.Substring(66, 5) + "-" + linha.Substring(72, 1);

                                    }
                                    else if (seguimento == 3 && seg == "P")
                                    {
                                        // The P segment starts a new title, so the title and
                                        // financial objects are replaced here and not on Q or R.
                                        cltitulo = new csTitulo();
                                        clFinanceiro = new cs_Financeiro_cliente();

                                        // The carteira is written onto the batch's shared bank
                                        // object, so it always reflects the most recent P segment.
                                        clBanco.Carteira_selecionada = linha.Substring(37, 3).ToString();

                                        cltitulo.Nosso_numero = linha.Substring(40, 8).ToString();
                                        cltitulo.Seu_numero = linha.Substring(62, 10).Trim();
                                        // Dates in these layouts have a four-digit year, so
                                        // "15032024" becomes "15/03/2024" before parsing.
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(109, 2) + "/" + linha.Substring(111, 2) + "/" + linha.Substring(113, 4));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(77, 2) + "/" + linha.Substring(79, 2) + "/" + linha.Substring(81, 4));
                                        // Fifteen characters divided by 100, so "000000000012345"
                                        // gives 123.45.
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(85, 15)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(15, 2);

                                        clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(150, 15)) / 100).ToString("n2");
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(126, 15)) / 100).ToString("n2");
                                    }
                                    else if (seguimento == 3 && seg == "Q")
                                    {
                                        // The Q segment replaces only the customer; the title from
                                        // the preceding P segment is kept.
                                        cldados = new csDados_Clientes();
                                        cldados.Nome_cliente = linha.Substring(33, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(73, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(128, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(136, 15).Trim();
                                        cldados.Estado_cliente = linha.Substring(151, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(19, 14));
                                    }
                                    else if (seguimento == 3 && seg == "R")
                                    {
                                        // Each instruction field is 40 characters long and is
                                        // stored untrimmed.
                                        cltitulo.Cod_instrucao1 = linha.Substring(99, 40);
                                        cltitulo.Cod_instrucao2 = linha.Substring(139, 40);
                                        // For this bank the penalty is 13 characters at 74, where
                                        // the other 240-character branches read 15.
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(74, 13)) / 100).ToString("n2");

                                        // Records are emitted only here, so a title whose R
                                        // segment is missing produces no row.
                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    #endregion
                                    break;
                                // Lines for this bank are read and skipped, so a 240-character
                                // file for it yields no rows and no report.
                                case "237":
                                    break;
                                // The same P/Q/R structure as "341", with this bank's positions
                                // and a discount label read from the P segment.
                                case "104":
                                    #region 104
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(102, 30).Trim().ToUpper();
                                        dt = Convert.ToDateTime(linha.Substring(143, 2) + "/" + linha.Substring(145, 2) + "," + linha.Substring(147, 4));
                                    }
                                    else if (seguimento == 1)
                                    {
                                        clBanco = new CsConfigBanco();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        // The agency is five characters at 53; the account is a
                                        // literal "0".
                                        clBanco.Agencia_selecionada = linha.Substring(53, 5);
                                        clBanco.Conta_selecionada = "0";

                                    }
                                    else if (seguimento == 3 && seg == "P")
                                    {
                                        cltitulo = new csTitulo();
                                        clFinanceiro = new cs_Financeiro_cliente();

                                        clBanco.Carteira_selecionada = linha.Substring(40, 2).ToString();

                                        cltitulo.Nosso_numero = linha.Substring(42, 15).ToString();
                                        cltitulo.Seu_numero = linha.Substring(62, 11).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(109, 2) + "/" + linha.Substring(111, 2) + "/" + linha.Substring(113, 4));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(77, 2) + "/" + linha.Substring(79, 2) + "/" + linha.Substring(81, 4));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(85, 15)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(15, 2);

                                        // The one-character code at 141 picks the discount label,
                                        // as in the 400-character "104" branch.
                                        clFinanceiro.Cod_desconto = linha.Substring(141, 1);
                                        if(clFinanceiro.Cod_desconto == "1")
                                        {
                                            tipoDesconto = "Desconto(Val Fixo)";
                                        }
                                        else if (clFinanceiro.Cod_desconto == "2" || clFinanceiro.Cod_desconto == "5")
                                        {
                                            tipoDesconto = "Desconto(%)";
                                        }
                                        else
                                        {
                                            tipoDesconto = "Desconto(R$)";
                                        }
                                        clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(150, 15)) / 100).ToString("n2");
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(126, 15)) / 100).ToString("n2");
                                        // Reads a one-character protest code and two-digit protest
                                        // days; Convert.ToInt16 throws if the days are not digits.
                                        clFinanceiro.Cod_protesto = linha.Substring(220, 1);
                                        clFinanceiro.Dias_protesto = Convert.ToInt16(linha.Substring(221, 2));
                                    }
                                    else if (seguimento == 3 && seg == "Q")
                                    {
                                        cldados = new csDados_Clientes();
                                        cldados.Nome_cliente = linha.Substring(33, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(73, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(128, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(136, 15).Trim();
                                        cldados.Estado_cliente = linha.Substring(151, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(19, 14));
                                    }
                                    else if (seguimento == 3 && seg == "R")
                                    {
                                        // The R segment completes the title with both 40-character
                                        // instruction fields.
                                        cltitulo.Cod_instrucao1 = linha.Substring(99, 40);
                                        cltitulo.Cod_instrucao2 = linha.Substring(139, 40);

                                        // The penalty code is kept alongside the 15-character
                                        // value at 74.
                                        clFinanceiro.Cod_multa = linha.Substring(65, 1);
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(74, 15)) / 100).ToString("n2");

                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    #endregion
                                    break;
                                // Unlike the branches above, this one reads regProSica from the
                                // first pass. Files that contain R segments emit each record on R,
                                // and other files emit on Q, so both kinds yield one row per
                                // title.
                                case "033": /// SANTANDER "033"
                                    #region "033"
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(102, 30).Trim().ToUpper();
                                        dt = Convert.ToDateTime(linha.Substring(143, 2) + "/" + linha.Substring(145, 2) + "," + linha.Substring(147, 4));
                                        // The labels change only on the header line, so a file
                                        // without a type-0 line leaves them as they were.
                                        ag = "Código Transmissão:";
                                        conv = "";
                                        // Fifteen characters at 32, untrimmed, carried into each
                                        // batch's bank object.
                                        contrato = linha.Substring(32, 15);
                                    }
                                    else if (seguimento == 1)
                                    {
                                        clBanco = new CsConfigBanco();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        clBanco.Agencia_selecionada = linha.Substring(17, 4);
                                        clBanco.Conta_selecionada = linha.Substring(22, 10);
                                        clBanco.Contrato = contrato;

                                    }
                                    else if (seguimento == 3 && seg == "P")
                                    {
                                        cltitulo = new csTitulo();
                                        clFinanceiro = new cs_Financeiro_cliente();

                                        // A fixed carteira of "00"; the Trim() on it changes
                                        // nothing.
                                        clBanco.Carteira_selecionada = "00".Trim();

                                        cltitulo.Nosso_numero = linha.Substring(44, 13).ToString();
                                        cltitulo.Seu_numero = linha.Substring(62, 15).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(109, 2) + "/" + linha.Substring(111, 2) + "/" + linha.Substring(113, 4));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(77, 2) + "/" + linha.Substring(79, 2) + "/" + linha.Substring(81, 4));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(85, 15)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(15, 2);

                                        clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(150, 15)) / 100).ToString("n2");
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(126, 15)) / 100).ToString("n2");
                                        clFinanceiro.Cod_protesto = linha.Substring(220, 1);
                                        clFinanceiro.Dias_protesto = Convert.ToInt16(linha.Substring(221, 2));
                                    }
                                    else if (seguimento == 3 && seg == "Q")
                                    {
                                        cldados = new csDados_Clientes();
                                        cldados.Nome_cliente = linha.Substring(33, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(73, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(128, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(136, 15).Trim();
                                        cldados.Estado_cliente = linha.Substring(151, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(19, 14));

                                        // Emission when regProSica is "Q". The R segment has not
                                        // been read at this point, and the top-of-loop reset has
                                        // just blanked the instruction codes and set the penalty
                                        // to "0", so rows from files without R segments show those
                                        // values.
                                        if (regProSica == "Q")
                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    else if (seguimento == 3 && seg == "R")
                                    {
                                        cltitulo.Cod_instrucao1 = linha.Substring(99, 40);
                                        cltitulo.Cod_instrucao2 = linha.Substring(139, 40);

                                        clFinanceiro.Cod_multa = linha.Substring(65, 1);
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(74, 15)) / 100).ToString("n2");

                                        // Emission when regProSica is "R", with the instructions
                                        // and penalty taken from this line.
                                        if (regProSica == "R")
                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    #endregion
                                    break;
                                // Also emits on Q or R according to the first pass, like "033".
                                case "001":
                                    #region "BB 001"
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(102, 30).Trim();
                                        dt = Convert.ToDateTime(linha.Substring(143, 2) + "/" + linha.Substring(145, 2) + "," + linha.Substring(147, 4));
                                    }
                                    else if (seguimento == 1)
                                    {
                                        clBanco = new CsConfigBanco();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        // The agency and its check digit are joined with a hyphen,
                                        // so "01234" and "5" give "01234-5".
                                        clBanco.Agencia_selecionada = linha.Substring(53,5) + "-" + linha.Substring(58, 1);
                                        // The account and its check character are joined with no
                                        // separator, so "000000012345" and "6" give
                                        // "0000000123456".
                                        clBanco.Conta_selecionada = linha.Substring(59, 12) + linha.Substring(71, 1);
                                        clBanco.Carteira_selecionada = linha.Substring(46, 5).Trim().Trim();
                                        // conv changes only when a batch header is read.
                                        conv = "Documento: ";
                                        clBanco.Codigo_convenio = linha.Substring(33, 20).Trim().Trim();
                                    }
                                    else if (seguimento == 3 && seg == "P")
                                    {
                                        cltitulo = new csTitulo();
                                        clFinanceiro = new cs_Financeiro_cliente();

                                        // The 20-character number is kept untrimmed, while the
                                        // "756" and "748" branches trim it.
                                        cltitulo.Nosso_numero = linha.Substring(37, 20).ToString();
                                        cltitulo.Seu_numero = linha.Substring(62, 15).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(109, 2) + "/" + linha.Substring(111, 2) + "/" + linha.Substring(113, 4));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(77, 2) + "/" + linha.Substring(79, 2) + "/" + linha.Substring(81, 4));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(85, 15)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(15, 2);

                                        clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(150, 15)) / 100).ToString("n2");
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(126, 15)) / 100).ToString("n2");
                                        clFinanceiro.Cod_protesto = linha.Substring(220, 1);
                                        clFinanceiro.Dias_protesto = Convert.ToInt32(linha.Substring(221, 2));
                                    }
                                    else if (seguimento == 3 && seg == "Q")
                                    {
                                        cldados = new csDados_Clientes();
                                        cldados.Nome_cliente = linha.Substring(33, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(73, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(128, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(136, 15);
                                        cldados.Estado_cliente = linha.Substring(151, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(19, 14));

                                        // Emission when regProSica is "Q". This bank is excluded
                                        // from the top-of-loop instruction reset, so the
                                        // instruction codes are whatever the title object created
                                        // on P holds.
                                        if (regProSica == "Q")
                                            LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    else if (seguimento == 3 && seg == "R")
                                    {
                                        cltitulo.Cod_instrucao1 = linha.Substring(99, 40);
                                        cltitulo.Cod_instrucao2 = linha.Substring(139, 40);

                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(74, 15)) / 100).ToString("n2");

                                        // Emission when regProSica is "R".
                                        if (regProSica == "R")
                                            LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }

                                    #endregion
                                    break;
                                // The same P/Q/R structure, emitting only on R.
                                case "756":
                                    #region "SICOOB 2.0 756"
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(102, 30).Trim().ToUpper();
                                        dt = Convert.ToDateTime(linha.Substring(143, 2) + "/" + linha.Substring(145, 2) + "," + linha.Substring(147, 4));
                                    }
                                    else if (seguimento == 1)
                                    {
                                        clBanco = new CsConfigBanco();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        // Convert.ToInt64 drops leading zeros before the check
                                        // character is appended, so "00123" and "4" give "123-4";
                                        // non-digits throw.
                                        clBanco.Agencia_selecionada = Convert.ToInt64(linha.Substring(53, 5)).ToString()+"-"+linha.Substring(58, 1);
                                        // The 12-character account is handled the same way, so
                                        // "000000045678" and "9" give "45678-9".
                                        clBanco.Conta_selecionada = Convert.ToInt64(linha.Substring(59, 12)).ToString()+"-"+linha.Substring(71, 1);

                                    }
                                    else if (seguimento == 3 && seg == "P")
                                    {
                                        cltitulo = new csTitulo();
                                        clFinanceiro = new cs_Financeiro_cliente();

                                        clBanco.Carteira_selecionada = linha.Substring(41, 02).ToString();

                                        // The nosso número is trimmed here.
                                        cltitulo.Nosso_numero = linha.Substring(37, 20).ToString().Trim();
                                        cltitulo.Seu_numero = linha.Substring(62, 11).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(109, 2) + "/" + linha.Substring(111, 2) + "/" + linha.Substring(113, 4));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(77, 2) + "/" + linha.Substring(79, 2) + "/" + linha.Substring(81, 4));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(85, 15)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(15, 2);

                                        clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(150, 15)) / 100).ToString("n2");
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(126, 15)) / 100).ToString("n2");
                                        clFinanceiro.Cod_protesto = linha.Substring(220, 1);
                                        clFinanceiro.Dias_protesto = Convert.ToInt16(linha.Substring(221, 2));
                                    }
                                    else if (seguimento == 3 && seg == "Q")
                                    {
                                        cldados = new csDados_Clientes();
                                        cldados.Nome_cliente = linha.Substring(33, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(73, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(128, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(136, 15).Trim();
                                        cldados.Estado_cliente = linha.Substring(151, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(19, 14));
                                    }
                                    else if (seguimento == 3 && seg == "R")
                                    {
                                        cltitulo.Cod_instrucao1 = linha.Substring(99, 40);
                                        cltitulo.Cod_instrucao2 = linha.Substring(139, 40);

                                        clFinanceiro.Cod_multa = linha.Substring(65, 1);
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(74, 15)) / 100).ToString("n2");

                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    #endregion
                                    break;
                                // The same layout and positions as "756", including leading-zero
                                // removal on agency and account; records are emitted only on R.
                                case "748":
                                    #region "SICREDI 748"
                                    if (seguimento == 0)
                                    {
                                        nome_banco = linha.Substring(102, 30).Trim().ToUpper();
                                        dt = Convert.ToDateTime(linha.Substring(143, 2) + "/" + linha.Substring(145, 2) + "," + linha.Substring(147, 4));
                                    }
                                    else if (seguimento == 1)
                                    {
                                        clBanco = new CsConfigBanco();

                                        clBanco.Banco_selecionado = cod_banco;
                                        clBanco.Nome_banco_selecionado = nome_banco.Trim();
                                        clBanco.Agencia_selecionada = Convert.ToInt64(linha.Substring(53, 5)).ToString() + "-" + linha.Substring(58, 1);
                                        clBanco.Conta_selecionada = Convert.ToInt64(linha.Substring(59, 12)).ToString() + "-" + linha.Substring(71, 1);

                                    }
                                    else if (seguimento == 3 && seg == "P")
                                    {
                                        cltitulo = new csTitulo();
                                        clFinanceiro = new cs_Financeiro_cliente();

                                        clBanco.Carteira_selecionada = linha.Substring(41, 02).ToString();

                                        cltitulo.Nosso_numero = linha.Substring(37, 20).ToString().Trim();
                                        cltitulo.Seu_numero = linha.Substring(62, 11).Trim();
                                        cltitulo.Emissao = Convert.ToDateTime(linha.Substring(109, 2) + "/" + linha.Substring(111, 2) + "/" + linha.Substring(113, 4));
                                        cltitulo.Vencimento = Convert.ToDateTime(linha.Substring(77, 2) + "/" + linha.Substring(79, 2) + "/" + linha.Substring(81, 4));
                                        cltitulo.Valor = Convert.ToDouble(linha.Substring(85, 15)) / 100;
                                        cltitulo.Cod_instr_cancelada = "0000";
                                        cltitulo.Tipo_ocorrencia = linha.Substring(15, 2);

                                        clFinanceiro.Valor_desconto = (Convert.ToDouble(linha.Substring(150, 15)) / 100).ToString("n2");
                                        clFinanceiro.Valor_juros = (Convert.ToDouble(linha.Substring(126, 15)) / 100).ToString("n2");
                                        clFinanceiro.Cod_protesto = linha.Substring(220, 1);
                                        clFinanceiro.Dias_protesto = Convert.ToInt16(linha.Substring(221, 2));
                                    }
                                    else if (seguimento == 3 && seg == "Q")
                                    {
                                        cldados = new csDados_Clientes();
                                        cldados.Nome_cliente = linha.Substring(33, 40).Trim();
                                        cldados.Endereco_cliente = linha.Substring(73, 40).Trim();
                                        cldados.Cep_cliente = utilitarios.RetornaMascaraCep(linha.Substring(128, 8).ToString());
                                        cldados.Cidade_cliente = linha.Substring(136, 15).Trim();
                                        cldados.Estado_cliente = linha.Substring(151, 2);
                                        cldados.Cnpj_cliente = utilitarios.RetornaMascaraCPFCNPJ(linha.Substring(19, 14));
                                    }
                                    else if (seguimento == 3 && seg == "R")
                                    {
                                        cltitulo.Cod_instrucao1 = linha.Substring(99, 40);
                                        cltitulo.Cod_instrucao2 = linha.Substring(139, 40);

                                        clFinanceiro.Cod_multa = linha.Substring(65, 1);
                                        clFinanceiro.Valor_multa = (Convert.ToDouble(linha.Substring(74, 15)) / 100).ToString("n2");

                                        // As in the other branches that emit only on R, a title
                                        // missing its R segment is not emitted.
                                        LeRemessaDataSet(Path.GetFileName(filename).ToString(), dt, linha.Length.ToString(), cltitulo, clBanco, cldados, clFinanceiro);
                                    }
                                    #endregion
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Runs after every line, whatever its layout, so the current title's
                        // Seu_numero is collected again on each later line, headers included,
                        // until a new title replaces it.
                        if (cltitulo.Seu_numero != null)
                        {
                            if (!String.IsNullOrEmpty(cltitulo.Seu_numero.ToString()))
                            {
                                titulos.Add(cltitulo.Seu_numero);
                            }
                        }
                        
                    }

                    // Releases the parsing reader once the whole file has been read.
                    dr.Close();
                    dr.Dispose();
                }

                // Enrichment and the report are skipped when no record was emitted, so crv keeps
                // whatever it showed before.
                if (dtRemessas.Rows.Count > 0)
                {
                    // Only all-digit numbers go into the SQL list, so the IN clause receives
                    // numeric values; for example, titles "123", "A45" and "0789" give "123,0789".
                    List<string> titulosNumericos = titulos.Where(t => t.All(char.IsDigit)).ToList();

                    if(titulosNumericos.Count > 0)
                    {
                        // One query fetches titulo, nota and pedido for all the collected numbers,
                        // scoped to the form's Empresa.
                        comandos_sql sql = new comandos_sql();
                        DataTable dt1 = sql.RetornaDataSet("SELECT t.titulo, t.nota, t.pedido  FROM titulos t  WHERE t.empresa_id = " + Empresa.ToString() + " AND t.titulo in ("+
                            string.Join(",", titulosNumericos) + ")").Tables[0];

                        if(dt1.Rows.Count > 0)
                        {
                            // Each report row is then matched against the query result in memory.
                            for (int j = 0; j < dtRemessas.Rows.Count; j++)
                            {
                                if (dtRemessas.Rows[j]["seu_numero"] != null)
                                {
                                    // The same digit-only rule as the query list, so the filter
                                    // expression below always receives a numeric literal.
                                    if (!String.IsNullOrEmpty(dtRemessas.Rows[j]["seu_numero"].ToString()) && dtRemessas.Rows[j]["seu_numero"].ToString().All(char.IsDigit))
                                    {
                                        // DataTable.Select with an expression such as "titulo =
                                        // 0789"; only the first match is used.
                                        DataRow[] linha1 = dt1.Select("titulo = " + dtRemessas.Rows[j]["seu_numero"]?.ToString());
                                        
                                        if (linha1.Length > 0)
                                        {
                                            // The nota column becomes the order and the invoice
                                            // joined by a slash, so pedido 55 and nota 1200 give
                                            // "55/1200".
                                            dtRemessas.Rows[j]["nota"] = linha1[0]["pedido"]?.ToString() + "/" + linha1[0]["nota"]?.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #region R
                    // The report's "sispag" table takes dtRemessas directly, so the rows built
                    // above become the report's data.
                    Fn_03_10 rl_3_10 = new Fn_03_10();
                    rl_3_10.Database.Tables["sispag"].SetDataSource(dtRemessas);

                    /// Documento do banco
                    ParameterValues paraDoc = new ParameterValues();
                    // Each report parameter gets a single discrete value applied through
                    // ApplyCurrentValues.
                    ParameterDiscreteValue ValDoc = new ParameterDiscreteValue();
                    // ag holds whichever label the last parsed line set, and stays empty if no
                    // branch set it.
                    ValDoc.Value = ag;
                    paraDoc.Add(ValDoc);
                    rl_3_10.DataDefinition.ParameterFields["documento"].ApplyCurrentValues(paraDoc);

                    /// Codigo de convenio
                    ParameterValues paraConv = new ParameterValues();
                    ParameterDiscreteValue valConv = new ParameterDiscreteValue();
                    valConv.Value = conv;
                    paraConv.Add(valConv);
                    rl_3_10.DataDefinition.ParameterFields["operacao"].ApplyCurrentValues(paraConv);

                    /// Tipo de Juros
                    ParameterValues paratipo_juro = new ParameterValues();
                    ParameterDiscreteValue valtipo_juro = new ParameterDiscreteValue();
                    // The interest label is the same text for every bank.
                    valtipo_juro.Value = "Juros(R$)ao dia";
                    paratipo_juro.Add(valtipo_juro);
                    rl_3_10.DataDefinition.ParameterFields["tipo_juro"].ApplyCurrentValues(paratipo_juro);

                    /// Tipo de Multa
                    ParameterValues paratipo_multa = new ParameterValues();
                    ParameterDiscreteValue valtipo_multa = new ParameterDiscreteValue();
                    // The penalty label depends on configuracoes_banco.Banco_selecionado, not on
                    // cod_banco: "104" gives the amount label, and anything else gives the percent
                    // label.
                    valtipo_multa.Value = configuracoes_banco.Banco_selecionado == "104" ? "Multa(R$)" : "Multa(%)";
                    paratipo_multa.Add(valtipo_multa);
                    rl_3_10.DataDefinition.ParameterFields["tipo_multa"].ApplyCurrentValues(paratipo_multa);

                    /// Tipo de Desconto
                    ParameterValues paratipo_desconto = new ParameterValues();
                    ParameterDiscreteValue valtipo_desconto = new ParameterDiscreteValue();
                    // One label covers all rows, as left by the last record parsed.
                    valtipo_desconto.Value = tipoDesconto;
                    paratipo_desconto.Add(valtipo_desconto);
                    rl_3_10.DataDefinition.ParameterFields["tipo_desconto"].ApplyCurrentValues(paratipo_desconto);

                    /// Tipo de Tela
                    ParameterValues paramTipoTela = new ParameterValues();
                    ParameterDiscreteValue valTipoTela = new ParameterDiscreteValue();
                    // A fixed value of 1 for the report's tipo_tela parameter.
                    valTipoTela.Value = 1;
                    paramTipoTela.Add(valTipoTela);
                    rl_3_10.DataDefinition.ParameterFields["tipo_tela"].ApplyCurrentValues(paramTipoTela);


                    // Assigning the source makes the viewer show the report with the data and
                    // parameters set above.
                    crv.ReportSource = rl_3_10;
                   
                    #endregion
                }

            }
            catch (FileLoadException)
            {
                // The catch order matters: both file exceptions derive from Exception and must
                // come before the general catch to get their own messages.
                MessageBox.Show("Problemas ao carregar o arquivo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (FileNotFoundException)
            {
                // Raised when filename does not exist, from the reader constructors.
                MessageBox.Show("Arquivo de remessa não encontrado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception x)
            {
                // Every other error, including format errors from fixed-position fields, shows the
                // exception text. Parsing stops at the failing line and no report is built.
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }

    }
}
