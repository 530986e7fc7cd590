using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>Painel pintado em degradê de CorInicio (em cima) a CorFim (embaixo).</summary>
    public class PainelGradiente : Panel
    {
        private Color corInicio = Color.RoyalBlue;
        private Color corFim = Color.DodgerBlue;

        public PainelGradiente(IContainer container)
        {
            container.Add(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color CorInicio
        {
            get { return corInicio; }
            set { corInicio = value; Invalidate(); }
        }

        public Color CorFim
        {
            get { return corFim; }
            set { corFim = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using (LinearGradientBrush pincel = new LinearGradientBrush(ClientRectangle, corInicio, corFim, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(pincel, ClientRectangle);
                }
            }
            base.OnPaint(e);
        }
    }
}
