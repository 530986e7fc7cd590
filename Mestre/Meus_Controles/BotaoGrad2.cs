using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Botão pintado pelas próprias cores: CorPadrao parado, CorHover com o mouse em cima, CorClique
    /// pressionado e CorFocus com o foco. Com Degrade a cor vai até CorFim (parado, de CorInicio).
    /// </summary>
    public class BotaoGrad2 : Button
    {
        private bool mouseSobre;
        private bool pressionado;

        public BotaoGrad2(IContainer container)
        {
            container.Add(this);
        }

        public Color CorInicio { get; set; } = Color.DodgerBlue;
        public Color CorFim { get; set; } = Color.DodgerBlue;
        public Color CorPadrao { get; set; } = Color.DodgerBlue;
        public Color CorHover { get; set; } = Color.LightCoral;
        public Color CorClique { get; set; } = Color.LightYellow;
        public Color CorFocus { get; set; } = Color.Bisque;
        public bool Degrade { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            mouseSobre = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            mouseSobre = false;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressionado = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressionado = false;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle area = ClientRectangle;
            if (area.Width == 0 || area.Height == 0)
                return;

            Color inicio = pressionado ? CorClique : mouseSobre ? CorHover : Focused ? CorFocus : Degrade ? CorInicio : CorPadrao;
            using (LinearGradientBrush pincel = new LinearGradientBrush(area, inicio, Degrade ? CorFim : inicio, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(pincel, area);
            }

            if (Image != null)
                e.Graphics.DrawImage(Image, Posicao(area, Image.Size, ImageAlign));

            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(area, -3, -2), Enabled ? ForeColor : SystemColors.GrayText, Formato(TextAlign));

            if (FlatStyle == FlatStyle.Flat && FlatAppearance.BorderSize > 0 && !FlatAppearance.BorderColor.IsEmpty)
                ControlPaint.DrawBorder(e.Graphics, area, FlatAppearance.BorderColor, ButtonBorderStyle.Solid);
        }

        // ContentAlignment: colunas nos bits 0x111 (esquerda), 0x222 (centro), 0x444 (direita);
        // linhas nos bits 0x007 (topo), 0x070 (meio), 0x700 (base).
        private static Point Posicao(Rectangle area, Size tamanho, ContentAlignment alinhamento)
        {
            int a = (int)alinhamento;
            int x = (a & 0x444) != 0 ? area.Right - tamanho.Width - 3 : (a & 0x222) != 0 ? area.X + (area.Width - tamanho.Width) / 2 : area.X + 3;
            int y = (a & 0x700) != 0 ? area.Bottom - tamanho.Height - 2 : (a & 0x070) != 0 ? area.Y + (area.Height - tamanho.Height) / 2 : area.Y + 2;
            return new Point(x, y);
        }

        private static TextFormatFlags Formato(ContentAlignment alinhamento)
        {
            int a = (int)alinhamento;
            TextFormatFlags f = TextFormatFlags.WordBreak;
            f |= (a & 0x444) != 0 ? TextFormatFlags.Right : (a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            f |= (a & 0x700) != 0 ? TextFormatFlags.Bottom : (a & 0x070) != 0 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top;
            return f;
        }
    }
}
