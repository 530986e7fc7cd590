using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace Mestre.classes
{
    public static class relatorios_crystal
    {
        /// <summary>Shows a report in a viewer window, as a child of the main window when mdi is set.</summary>
        public static Form AbreTela(ReportDocument relatorio, bool mdi, bool maximizado)
        {
            Form tela = new Form { Text = relatorio.GetType().Name, Width = 900, Height = 600 };
            tela.Controls.Add(new CrystalReportViewer { Dock = DockStyle.Fill, ReportSource = relatorio });
            if (mdi)
                tela.MdiParent = Ge_00_00.mestre;
            if (maximizado)
                tela.WindowState = FormWindowState.Maximized;
            tela.Show();
            return tela;
        }
    }
}
