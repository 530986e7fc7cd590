using System.Globalization;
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
    }
}
