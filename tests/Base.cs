using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mestre;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Starts the tests the way Program.Main starts the program: pt-BR culture and the main
    /// window, over the test database made from db/ (scripts/test.sh).
    /// </summary>
    public abstract class Base
    {
        protected Base()
        {
            CultureInfo cultura = new CultureInfo("pt-BR");
            Thread.CurrentThread.CurrentCulture = cultura;
            Thread.CurrentThread.CurrentUICulture = cultura;
            if (Ge_00_00.mestre == null || Ge_00_00.mestre.IsDisposed)
                new Ge_00_00().Show();
            foreach (Form filho in Ge_00_00.mestre.MdiChildren)
                filho.Dispose();
        }

        protected static Form Abrir(string programa)
        {
            ((ToolStripMenuItem)Ge_00_00.mestre.menuProgramas.DropDownItems[programa]).PerformClick();
            Application.DoEvents();
            return Ge_00_00.mestre.ActiveMdiChild;
        }

        /// <summary>
        /// Runs acao while a timer closes each modal dialog it opens (a MessageBox blocks under Xvfb),
        /// after handing it to noDialogo; returns the dialogs' texts (a MessageBox's message).
        /// </summary>
        protected static List<string> FechandoDialogos(Action acao, Action<Form> noDialogo = null)
        {
            List<string> textos = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        textos.Add(dialogo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialogo) as string ?? dialogo.Text);
                        noDialogo?.Invoke(dialogo);
                        dialogo.Close();
                    }
                };
                timer.Start();
                acao();
            }
            return textos;
        }
    }
}
