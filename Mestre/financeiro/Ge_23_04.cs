/*
 * Shows the addresses the caller adds through AdicionarEmail before showing the form, and sets
 * email_retorno from the user's choice just before the window closes. Closing the window from its
 * title bar sets nothing, so email_retorno keeps its initial null.
 */
using System;
using System.Windows.Forms;

namespace financeiro
{
    /// <summary>Picks one of a client's e-mail addresses; email_retorno is the one chosen, or "nao_enviar" when cancelled.</summary>
    public class Ge_23_04 : Form
    {
        public string email_retorno;
        private readonly ListBox lstEmails = new ListBox { Dock = DockStyle.Fill };
        private readonly Button btnEscolher = new Button { Text = "Escolher", Dock = DockStyle.Bottom };
        private readonly Button btnCancelar = new Button { Text = "Cancelar", Dock = DockStyle.Bottom };

        public Ge_23_04()
        {
            Text = "E-mails do cliente";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(360, 240);
            // The Fill list is added first so that it takes the space the two Bottom-docked
            // buttons leave.
            Controls.Add(lstEmails);
            Controls.Add(btnEscolher);
            Controls.Add(btnCancelar);
            // Esc clicks Cancelar, so it also returns "nao_enviar".
            CancelButton = btnCancelar;
            btnEscolher.Click += btnEscolher_Click;
            lstEmails.DoubleClick += btnEscolher_Click;
            btnCancelar.Click += (sender, e) => { email_retorno = "nao_enviar"; Close(); };
        }

        public void AdicionarEmail(string email)
        {
            lstEmails.Items.Add(email);
            // Only the first address added gets selected, so Escolher with an untouched list
            // returns it.
            if (lstEmails.SelectedIndex < 0)
                lstEmails.SelectedIndex = 0;
        }

        private void btnEscolher_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the list is empty, and then email_retorno becomes null.
            email_retorno = lstEmails.SelectedItem?.ToString();
            Close();
        }
    }
}
