/*
 * Checks that the main window shows the company name and that its menu items, loaded from the
 * database, include Fn_24_10, which Abrir opens as an MDI child of that window.
 */
using System.Data;
using System.Linq;
using financeiro2;
using Mestre;
using Xunit;

namespace tests
{
    public class Ge_00_00Tests : Base
    {
        [Fact]
        public void AbreProgramaDoMenuCarregadoDoBanco()
        {
            Assert.StartsWith("EMPRESA DEMONSTRACAO LTDA", Ge_00_00.mestre.Text);
            Assert.Contains("Fn_24_10", Ge_00_00.mestre.dt_menus_itens.AsEnumerable().Select(r => r["programa"].ToString()));

            Assert.IsType<Fn_24_10>(Abrir("Fn_24_10"));
            Assert.Same(Ge_00_00.mestre, Ge_00_00.mestre.ActiveMdiChild.MdiParent);
        }
    }
}
