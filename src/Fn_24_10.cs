/*
 * Plays a three-stage progress animation for sending, PDF generation and e-mail, each stage driven
 * by its own timer. Each tick moves an image and advances that stage's bar by one. When the bar
 * reaches qtd_boletos, the timer switches to the next tab, stops itself and starts the next timer;
 * the last stage closes the form.
 */
using Meus_Controles;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro2
{
    public partial class Fn_24_10 : Form
    {
        public int qtd_boletos = 100;
        public Fn_24_10()
        {
            InitializeComponent();
            tabControl1.Appearance = TabAppearance.FlatButtons;
            // A one-pixel item height in fixed size mode leaves the tab headers nearly invisible,
            // so pages change only from code.
            tabControl1.ItemSize = new Size(0, 1);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            // Maximum starts from the initial count here; each tick sets it again from
            // qtd_boletos, so a count changed after construction also reaches the bars.
            pbEnviar.Maximum = qtd_boletos;
            pbPDF.Maximum = qtd_boletos;
            pbEmail.Maximum = qtd_boletos;
            timerEnviar.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (pbEnviar.Value < qtd_boletos)
            {
                picEnviar.Left = picEnviar.Left + 30;
                // The image moves 30 px per tick and wraps back to 39 once past 600, which from 39
                // takes 19 ticks (39 + 30 × 19 = 609).
                if (picEnviar.Left > 600)
                {
                    picEnviar.Left = 39;
                }

                // Maximum is set before Value++ because a ProgressBar throws if Value exceeds
                // Maximum.
                pbEnviar.Maximum = qtd_boletos;
                pbEnviar.Value++;
                lblEnviando.Text = "Enviando boleto " + pbEnviar.Value + " de " + qtd_boletos;
            }
            else
            {
                // The handoff runs on the tick after the bar reaches qtd_boletos, so each stage
                // takes qtd_boletos + 1 ticks.
                tabControl1.SelectedTab = tabPDF;
                timerEnviar.Stop();
                timerPDF.Start();
            }
        }

        private void timerPDF_Tick(object sender, EventArgs e)
        {
            if (pbPDF.Value < qtd_boletos)
            {
                picPDF.Left = picPDF.Left + 30;
                if (picPDF.Left > 600)
                {
                    picPDF.Left = 39;
                }

                pbPDF.Maximum = qtd_boletos;
                pbPDF.Value++;
                lblPDF.Text = "Gerando PDF " + pbPDF.Value + " de " + qtd_boletos;
            }
            else
            {
                tabControl1.SelectedTab = tabEmail;
                timerPDF.Stop();
                timerEmail.Start();
            }
        }

        private void timerEmail_Tick(object sender, EventArgs e)
        {
            if (pbEmail.Value < qtd_boletos)
            {
                picEmail.Left = picEmail.Left + 30;
                if (picEmail.Left > 600)
                {
                    picEmail.Left = 39;
                }

                pbEmail.Maximum = qtd_boletos;
                pbEmail.Value++;
                lblEmail.Text = "Enviando E-mail " + pbEmail.Value + " de " + qtd_boletos;
            }
            else
            {
                timerEmail.Stop();
                // Closing the form ends the whole sequence.
                this.Close();
            }
        }
    }
}
