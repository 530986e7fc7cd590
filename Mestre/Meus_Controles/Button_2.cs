using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>Botão que se mostra afundado enquanto PressedButton estiver ligado.</summary>
    public class Button_2 : Button
    {
        private bool pressedButton;

        public Point AdjustImageLocation { get; set; }

        public bool PressedButton
        {
            get { return pressedButton; }
            set { pressedButton = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (pressedButton)
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
        }
    }
}
