using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Mestre
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            CultureInfo cultura = new CultureInfo("pt-BR");
            Thread.CurrentThread.CurrentCulture = cultura;
            Thread.CurrentThread.CurrentUICulture = cultura;
            CultureInfo.DefaultThreadCurrentCulture = cultura;
            CultureInfo.DefaultThreadCurrentUICulture = cultura;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An exception that leaves a screen's handler is shown as the screens' own catch blocks do, and the program goes on.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            Application.Run(new Ge_00_00());
        }
    }
}
