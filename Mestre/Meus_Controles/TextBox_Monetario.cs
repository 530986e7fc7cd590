using System.Globalization;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Caixa de valor: ao sair dela o número é mostrado em pt-BR com as casas de Casas_Decimais,
    /// ou com numero_casas_decimais_manual quando casas_decimais_manual estiver ligado.
    /// </summary>
    public class TextBox_Monetario : TextBox
    {
        public enum NDecimais
        {
            Dois = 2,
            Quatro = 4
        }

        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");

        public NDecimais Casas_Decimais { get; set; } = NDecimais.Dois;
        public bool casas_decimais_manual { get; set; }
        public int numero_casas_decimais_manual { get; set; }

        protected override void OnLeave(System.EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(Text, NumberStyles.Number, ptBR, out valor))
            {
                int casas = casas_decimais_manual ? numero_casas_decimais_manual : (int)Casas_Decimais;
                Text = valor.ToString("N" + casas, ptBR);
            }
            base.OnLeave(e);
        }
    }
}
