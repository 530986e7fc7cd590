/*
 * Gives the Fn_19_00 form one shared instance, created when the type first initializes.
 */
using System.Windows.Forms;
using Meus_Controles;

namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {
        public static Fn_19_00 fn_19_00 = new Fn_19_00();
    }
}
