/*
 * Builds three id/descricao tables of CNAB remittance codes for one bank: remittance occurrences,
 * collection instructions and cancelled instructions. Every bank gets occurrences 01 to 09 and the
 * "Nenhuma" cancelled entry. The switch then appends the codes for 341, for 237/084, for 001/033
 * or for 104/399/756/748. Any other code keeps only those common rows and an empty instructions
 * table.
 */
using System.Data;

namespace Mestre.classes
{
    /// <summary>
    /// Códigos de um banco para a remessa de cobrança: ocorrências de remessa, instruções de
    /// cobrança e instruções canceladas (colunas id e descricao).
    /// </summary>
    public class ocorrencia_sispag
    {
        /// <summary>
        /// Field initializers run before the constructor, so each object fills its own three
        /// tables.
        /// </summary>
        public DataTable dtOcorrenciaRemessa = Tabela();
        public DataTable dtInstrucoes = Tabela();
        public DataTable dtInstCanc = Tabela();

        public ocorrencia_sispag(string codigo_banco)
        {
            Adiciona(dtOcorrenciaRemessa, "01", "Entrada de título", "02", "Pedido de baixa", "04", "Concessão de abatimento",
                "05", "Cancelamento de abatimento", "06", "Alteração de vencimento", "09", "Protestar");
            // Cancelled instructions use four-digit ids, while the other two tables use two
            // digits.
            Adiciona(dtInstCanc, "0000", "Nenhuma");

            switch (codigo_banco)
            {
                case "341":
                    Adiciona(dtOcorrenciaRemessa, "10", "Não protestar", "18", "Sustar protesto e baixar título", "35", "Cancelamento de instrução");
                    Adiciona(dtInstrucoes, "00", "Sem instrução", "02", "Devolver após 05 dias do vencimento", "05", "Receber conforme instruções no título",
                        "09", "Protestar", "10", "Não protestar", "81", "Protestar após N dias corridos", "82", "Protestar após N dias úteis");
                    // Only bank 341 adds cancellable instructions; every other bank keeps only
                    // "0000".
                    Adiciona(dtInstCanc, "0009", "Protestar", "0081", "Protestar após N dias corridos", "0082", "Protestar após N dias úteis");
                    break;
                case "237":
                case "084":
                    Adiciona(dtOcorrenciaRemessa, "18", "Sustar protesto e baixar título", "31", "Alteração de outros dados");
                    Adiciona(dtInstrucoes, "00", "Sem instrução", "06", "Protestar", "18", "Decurso de prazo");
                    break;
                case "001":
                case "033":
                    Adiciona(dtOcorrenciaRemessa, "10", "Sustar protesto", "31", "Alteração de outros dados");
                    Adiciona(dtInstrucoes, "00", "Sem instrução", "06", "Protestar", "07", "Não protestar");
                    break;
                case "104":
                case "399":
                case "756":
                case "748":
                    Adiciona(dtOcorrenciaRemessa, "07", "Concessão de desconto", "10", "Sustar protesto e baixar título", "31", "Alteração de outros dados");
                    Adiciona(dtInstrucoes, "00", "Sem instrução", "01", "Protestar dias corridos", "02", "Protestar dias úteis", "03", "Não protestar");
                    break;
            }
        }

        private static DataTable Tabela()
        {
            DataTable tabela = new DataTable();
            tabela.Columns.Add("id", typeof(string));
            tabela.Columns.Add("descricao", typeof(string));
            return tabela;
        }

        /// <summary>
        /// Reads alternating id and description; an odd count makes the last pares[i + 1] throw
        /// IndexOutOfRangeException.
        /// </summary>
        private static void Adiciona(DataTable tabela, params string[] pares)
        {
            for (int i = 0; i < pares.Length; i += 2)
                tabela.Rows.Add(pares[i], pares[i + 1]);
        }
    }
}
