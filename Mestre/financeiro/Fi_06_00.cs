// Stand-in: the Lançamentos de caixa screen belongs to another module of the ERP, not to these files; the PDV
// (Fn_19_00) only opens its window, so it is the plainest window with its title.
using System.Windows.Forms;

namespace financeiro
{
    public class Fi_06_00 : Form
    {
        public Fi_06_00()
        {
            Name = "Fi_06_00";
            Text = "Lançamentos de caixa";
        }
    }
}
