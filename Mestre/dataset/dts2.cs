/*
 * Declares a DataSet of three typed tables: empresa_bancos, empresa_clientes and
 * empresa_contratos. Each is built on tabela_tipada, with columns grouped by CLR type and rows
 * created by the lambda handed to the base constructor. No relations or keys are declared between
 * the tables, so each is filled and read on its own. Of the row classes here, only
 * empresa_bancosRow exposes typed getters; the others are read by column name.
 */
using System;
using System.Data;

namespace dataset
{
    /// <summary>Typed DataSet of the company's banks, clients' financial settings and contracts.</summary>
    public class dts2 : DataSet
    {
        public dts2()
        {
            DataSetName = "dts2";
            // Each table is created and registered in one statement, so the property and the
            // Tables collection hold the same instance.
            Tables.Add(empresa_bancos = new empresa_bancosDataTable());
            Tables.Add(empresa_clientes = new empresa_clientesDataTable());
            Tables.Add(empresa_contratos = new empresa_contratosDataTable());
        }

        public empresa_bancosDataTable empresa_bancos { get; }

        public empresa_clientesDataTable empresa_clientes { get; }

        public empresa_contratosDataTable empresa_contratos { get; }

        public class empresa_bancosDataTable : tabela_tipada<empresa_bancosRow>
        {
            public empresa_bancosDataTable() : base("empresa_bancos", b => new empresa_bancosRow(b))
            {
                // record_id gets the descending auto-increment set in Colunas, so rows added
                // locally carry -1, -2 and so on until their real ids are loaded.
                Colunas<int>("record_id", "empresa_id");
                Colunas<short>("seq_byte");
                Colunas<bool>("emite_boleto");
                Colunas<string>("banco", "agencia", "dac_agencia", "conta", "dac_conta", "carteira", "cheque", "aceite", "documento",
                    "operacao", "especie", "instrucoes", "seu_numero", "modalidade_conta", "posto");
            }
        }

        public class empresa_bancosRow : DataRow
        {
            internal empresa_bancosRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The direct cast throws InvalidCastException when the cell holds DBNull, so this
            /// getter needs a filled banco; agencia and conta below behave the same way.
            /// </summary>
            public string banco
            {
                get { return (string)this["banco"]; }
            }

            public string agencia
            {
                get { return (string)this["agencia"]; }
            }

            public string conta
            {
                get { return (string)this["conta"]; }
            }
        }

        public class empresa_clientesDataTable : tabela_tipada<empresa_clientesRow>
        {
            public empresa_clientesDataTable() : base("empresa_clientes", b => new empresa_clientesRow(b))
            {
                // Apart from record_id, these int columns have no default or constraint, so a new
                // row holds DBNull in each until it is set, and duplicate cliente_id values are
                // accepted.
                Colunas<int>("record_id", "empresa_id", "cliente_id", "transportadora", "numero", "tipo_cadastro", "codigo_juro",
                    "codigo_desconto", "codigo_protesto", "redespacho", "nro_dias_protesto", "cod_dias_baixa", "dias_baixa", "banco_padrao");
                Colunas<decimal>("txa_mensal_juro", "txa_mensal_desconto", "iss", "comissao_vendedor", "limite_credito");
                Colunas<bool>("debito_automatico", "vendedor_ativo", "bloqueio");
                Colunas<string>("cfo", "observacao2", "motivo_bloqueio");
            }
        }

        public class empresa_clientesRow : DataRow
        {
            internal empresa_clientesRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class empresa_contratosDataTable : tabela_tipada<empresa_contratosRow>
        {
            public empresa_contratosDataTable() : base("empresa_contratos", b => new empresa_contratosRow(b))
            {
                Colunas<int>("record_id", "empresa_id", "cliente_id", "numero", "clausula_id");
                // implantacao has no default, so a new contract row holds DBNull there until it is
                // set.
                Colunas<DateTime>("implantacao");
                Colunas<string>("observacao", "responsavel");
            }
        }

        public class empresa_contratosRow : DataRow
        {
            internal empresa_contratosRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
