using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>Caixa de texto; com Tipo Numerico aceita só dígitos.</summary>
    public class TextBox_global : TextBox
    {
        public enum TipoValida
        {
            Texto,
            Numerico
        }

        public Color Cor_padrao { get; set; } = SystemColors.Window;
        public TipoValida Tipo { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Tipo == TipoValida.Numerico && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
