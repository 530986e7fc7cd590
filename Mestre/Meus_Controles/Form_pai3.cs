using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Tela base com a faixa de título no topo (panel1, com o título label_Controles) e o ícone de
    /// informação pic_info no canto de baixo.
    /// </summary>
    public class Form_pai3 : Form
    {
        protected Panel panel1;
        protected Label label_Controles;
        protected PictureBox pic_info;

        public Form_pai3()
        {
            panel1 = new Panel();
            label_Controles = new Label();
            pic_info = new PictureBox();

            label_Controles.AutoSize = true;
            label_Controles.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            label_Controles.ForeColor = Color.White;
            label_Controles.Location = new Point(14, 15);
            label_Controles.Name = "label_Controles";

            panel1.BackColor = Color.DodgerBlue;
            panel1.Controls.Add(label_Controles);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(300, 45);

            pic_info.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pic_info.Name = "pic_info";
            pic_info.Size = new Size(22, 18);
            pic_info.SizeMode = PictureBoxSizeMode.Zoom;

            Controls.Add(pic_info);
            Controls.Add(panel1);
        }
    }
}
