using System;
using System.Linq;

namespace padrao
{
    /// <summary>Shared helpers of the ERP's screens.</summary>
    public class utilitarios
    {
        /// <summary>Messages the screens show.</summary>
        public static class MensagensErro
        {
            public const string DadosAtalizados = "Dados atualizados com sucesso!";
            public const string ErroConexao = "Não foi possível conectar ao banco de dados! Tente novamente.";
        }

        /// <summary>Whole days from inicio to fim (intervalo 'd', the one the screens use).</summary>
        public static int dateDiff(char intervalo, DateTime inicio, DateTime fim)
        {
            return (int)(fim.Date - inicio.Date).TotalDays;
        }

        /// <summary>Month name (1-12) in the given culture, pt-BR when cultura is null.</summary>
        public static string PegaNomeMes(int mes, bool abreviado, object cultura)
        {
            System.Globalization.DateTimeFormatInfo formato = ((cultura as System.Globalization.CultureInfo) ?? new System.Globalization.CultureInfo("pt-BR")).DateTimeFormat;
            return abreviado ? formato.GetAbbreviatedMonthName(mes) : formato.GetMonthName(mes);
        }

        /// <summary>CPF (11 digits) as 000.000.000-00, CNPJ (14) as 00.000.000/0000-00; anything else unchanged.</summary>
        public static string RetornaMascaraCPFCNPJ(string documento)
        {
            string numeros = RetornaNumeros(documento);
            if (numeros.Length == 11)
                return Convert.ToUInt64(numeros).ToString(@"000\.000\.000\-00");
            if (numeros.Length == 14)
                return Convert.ToUInt64(numeros).ToString(@"00\.000\.000\/0000\-00");
            return documento;
        }

        /// <summary>CEP (8 digits) as 00000-000; anything else unchanged.</summary>
        public static string RetornaMascaraCep(string cep)
        {
            string numeros = RetornaNumeros(cep);
            return numeros.Length == 8 ? numeros.Substring(0, 5) + "-" + numeros.Substring(5) : cep;
        }

        /// <summary>Only the digits of the text.</summary>
        public static string RetornaNumeros(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }

        /// <summary>Only letters, digits and spaces of the text.</summary>
        public static string RemoverCaracteresEspeciais2(string texto)
        {
            return new string((texto ?? "").Where(c => char.IsLetterOrDigit(c) || c == ' ').ToArray());
        }

        /// <summary>The text without accents ("São João" → "Sao Joao").</summary>
        public static string RemoverAcentos(string texto)
        {
            return new string((texto ?? "").Normalize(System.Text.NormalizationForm.FormD)
                .Where(c => System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark).ToArray());
        }

        /// <summary>CPF with valid check digits (11 digits, not all equal).</summary>
        public static bool ValidaCPF(string cpf)
        {
            string numeros = RetornaNumeros(cpf);
            if (numeros.Length != 11 || numeros.Distinct().Count() == 1)
                return false;
            for (int digito = 9; digito < 11; digito++)
            {
                int soma = 0;
                for (int i = 0; i < digito; i++)
                    soma += (numeros[i] - '0') * (digito + 1 - i);
                if ((soma * 10 % 11) % 10 != numeros[digito] - '0')
                    return false;
            }
            return true;
        }

        /// <summary>The image as PNG bytes (for image cells of grids).</summary>
        public static byte[] imageToByteArrayPNG(System.Drawing.Image imagem)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                imagem.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>Turns the grid's double buffering on or off (the property is protected).</summary>
        public static void DoubleBufferedGrid(System.Windows.Forms.DataGridView grid, bool ativo)
        {
            typeof(System.Windows.Forms.DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(grid, ativo, null);
        }
    }
}
