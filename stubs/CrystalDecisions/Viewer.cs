// Stand-in for SAP Crystal Reports' CrystalDecisions.Windows.Forms viewer, which can't be had here.
// No renderer: it lists the report's parameter values above a grid of each table's rows.
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox txtParametros = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true, Height = 80, ScrollBars = ScrollBars.Vertical };
        private readonly TabControl tabTabelas = new TabControl { Dock = DockStyle.Fill };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(tabTabelas);
            Controls.Add(txtParametros);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                // A report file path, which the Crystal Reports viewer would load, leaves this
                // viewer empty: only a ReportDocument is shown.
                reportSource = value;
                tabTabelas.TabPages.Clear();
                txtParametros.Text = "";
                if (!(value is ReportDocument relatorio))
                    return;
                txtParametros.Lines = relatorio.DataDefinition.ParameterFields
                    .Select(p => p.Name + ": " + string.Join(", ", p.CurrentValues.Cast<ParameterDiscreteValue>().Select(v => v.Value)))
                    .ToArray();
                foreach (Table tabela in relatorio.Database.Tables)
                {
                    TabPage pagina = new TabPage(tabela.Name);
                    pagina.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = tabela.Dados, ReadOnly = true, AllowUserToAddRows = false });
                    tabTabelas.TabPages.Add(pagina);
                }
            }
        }
    }
}
