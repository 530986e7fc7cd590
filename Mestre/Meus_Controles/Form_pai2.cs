using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Tela base com a faixa de título em degradê no topo (painelGradiente_Controles), que leva o
    /// título (label_Controles), a caixa checkBox_controles e o ícone de ajuda pictureBox_helpControles.
    /// O fundo da tela vai em degradê de BackColor a Color2.
    /// </summary>
    public class Form_pai2 : Form
    {
        private IContainer components = new Container();
        protected PainelGradiente painelGradiente_Controles;
        protected Label label_Controles;
        protected CheckBox checkBox_controles;
        protected PictureBox pictureBox_helpControles;
        private Color color2 = Color.White;

        public Form_pai2()
        {
            painelGradiente_Controles = new PainelGradiente(components);
            label_Controles = new Label();
            checkBox_controles = new CheckBox();
            pictureBox_helpControles = new PictureBox();

            label_Controles.AutoSize = true;
            label_Controles.BackColor = Color.Transparent;
            label_Controles.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            label_Controles.ForeColor = Color.White;
            label_Controles.Location = new Point(12, 10);
            label_Controles.Name = "label_Controles";

            checkBox_controles.AutoSize = true;
            checkBox_controles.BackColor = Color.Transparent;
            checkBox_controles.Name = "checkBox_controles";

            pictureBox_helpControles.BackColor = Color.Transparent;
            pictureBox_helpControles.Name = "pictureBox_helpControles";
            pictureBox_helpControles.Size = new Size(32, 32);
            pictureBox_helpControles.SizeMode = PictureBoxSizeMode.Zoom;

            painelGradiente_Controles.Controls.Add(label_Controles);
            painelGradiente_Controles.Controls.Add(checkBox_controles);
            painelGradiente_Controles.Controls.Add(pictureBox_helpControles);
            painelGradiente_Controles.Dock = DockStyle.Top;
            painelGradiente_Controles.Name = "painelGradiente_Controles";
            painelGradiente_Controles.Size = new Size(300, 38);

            SetStyle(ControlStyles.ResizeRedraw, true);
            Controls.Add(painelGradiente_Controles);
        }

        public Color Color2
        {
            get { return color2; }
            set { color2 = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
                return;
            using (LinearGradientBrush pincel = new LinearGradientBrush(ClientRectangle, BackColor, color2, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(pincel, ClientRectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
