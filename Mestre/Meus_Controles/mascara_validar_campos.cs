using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Caixa com máscara. Com Prench_obrigatorio, ao sair dela incompleta ou vazia o campo fica
    /// marcado em vermelho claro até ser preenchido.
    /// </summary>
    public class mascara_validar_campos : MaskedTextBox
    {
        private Color corNormal;
        private bool marcado;

        public bool Prench_obrigatorio { get; set; }
        public string Valor { get; set; }

        protected override void OnLeave(System.EventArgs e)
        {
            if (Prench_obrigatorio)
            {
                bool vazio = !MaskCompleted || Text.Trim().Length == 0;
                if (vazio && !marcado)
                {
                    corNormal = BackColor;
                    BackColor = Color.MistyRose;
                }
                else if (!vazio && marcado)
                {
                    BackColor = corNormal;
                }
                marcado = vazio;
            }
            base.OnLeave(e);
        }
    }
}
