/*
 * xUnit tests that drive Meus_Controles controls through small subclasses, which call their
 * protected OnKeyPress and OnLeave handlers and then read back the result. They check whether a
 * numeric TextBox_global refuses a key, how TextBox_Monetario rewrites its text on leaving, and
 * how Grid3.Tamanho spreads the grid's width over its columns.
 */
using System.Windows.Forms;
using Meus_Controles;
using Xunit;

namespace tests
{
    /// <summary>The rules of the Meus_Controles controls that the screens rest on.</summary>
    public class ControlesTests
    {
        private class CaixaNumerica : TextBox_global
        {
            /// <summary>
            /// Handled set to true keeps the character out of the box, so true means the control
            /// refused the key.
            /// </summary>
            public bool Recusa(char tecla)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(tecla);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        private class CaixaValor : TextBox_Monetario
        {
            public string Sai(string texto)
            {
                Text = texto;
                // Leave is raised directly, with no focus change, so the formatting runs on the
                // text just set.
                OnLeave(System.EventArgs.Empty);
                return Text;
            }
        }

        [Fact]
        public void TextBoxGlobalNumericoAceitaSoDigitos()
        {
            CaixaNumerica caixa = new CaixaNumerica { Tipo = TextBox_global.TipoValida.Numerico };
            Assert.False(caixa.Recusa('7'));
            Assert.False(caixa.Recusa('\b'));
            Assert.True(caixa.Recusa('a'));
            // Backspace passes but the comma does not, so Numerico allows no decimal part.
            Assert.True(caixa.Recusa(','));

            caixa.Tipo = TextBox_global.TipoValida.Texto;
            Assert.False(caixa.Recusa('a'));
        }

        [Fact]
        public void TextBoxMonetarioFormataAoSairComAsCasasDadas()
        {
            CaixaValor caixa = new CaixaValor();
            Assert.Equal("1.234,50", caixa.Sai("1234,5"));

            caixa.Casas_Decimais = TextBox_Monetario.NDecimais.Quatro;
            Assert.Equal("2,0000", caixa.Sai("2"));

            // The manual count overrides Casas_Decimais, which is still Quatro, so 1,5 gets three
            // places.
            caixa.casas_decimais_manual = true;
            caixa.numero_casas_decimais_manual = 3;
            Assert.Equal("1,500", caixa.Sai("1,5"));

            // Text that is not a number is left as typed.
            Assert.Equal("abc", caixa.Sai("abc"));
        }

        [Fact]
        public void Grid3TamanhoEncheALarguraNaProporcao()
        {
            Grid3 grade = new Grid3 { Width = 800, RowHeadersVisible = false, BorderStyle = BorderStyle.None };
            grade.Columns.Add("a", "A");
            grade.Columns.Add("b", "B");
            grade.Columns["a"].Width = 100;
            grade.Columns["b"].Width = 300;

            // With no row headers or border all 800 goes to the columns in the ratio of their
            // widths, 100:300, so a quarter gives 200 and three quarters give 600.
            grade.Tamanho();

            Assert.Equal(200, grade.Columns["a"].Width);
            Assert.Equal(600, grade.Columns["b"].Width);
        }
    }
}
