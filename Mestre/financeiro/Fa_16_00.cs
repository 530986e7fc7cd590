// Stand-in: the Fechamento de caixa screen belongs to another module of the ERP, not to these files; the PDV
// (Fn_19_00) only opens its window, so it is the plainest window with its title.
using System.Windows.Forms;

namespace financeiro
{
    public class Fa_16_00 : Form
    {
        public Fa_16_00()
        {
            Name = "Fa_16_00";
            Text = "Fechamento de caixa";
        }
    }
}
