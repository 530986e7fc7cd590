/*
 * Spells a decimal amount in Portuguese. Extenso_Valor drops the sign, rounds to cents and splits
 * whole reais from centavos. Inteiro spells each part by thousand groups, and Ate999 spells each
 * group from the three word tables.
 */
using System;
using System.Collections.Generic;

namespace Mestre.classes
{
    /// <summary>Writes an amount in Portuguese words, in reais and centavos (e.g. "Mil e Duzentos Reais e Cinco Centavos").</summary>
    public class gera_valor_extenso
    {
        static readonly string[] Unidades = { "", "Um", "Dois", "Três", "Quatro", "Cinco", "Seis", "Sete", "Oito", "Nove", "Dez",
            "Onze", "Doze", "Treze", "Quatorze", "Quinze", "Dezesseis", "Dezessete", "Dezoito", "Dezenove" };
        static readonly string[] Dezenas = { "", "", "Vinte", "Trinta", "Quarenta", "Cinquenta", "Sessenta", "Setenta", "Oitenta", "Noventa" };
        static readonly string[] Centenas = { "", "Cento", "Duzentos", "Trezentos", "Quatrocentos", "Quinhentos", "Seiscentos", "Setecentos", "Oitocentos", "Novecentos" };

        public string Extenso_Valor(decimal valor)
        {
            // Math.Round on a decimal rounds halves to even, so 0.125 becomes 0.12.
            valor = Math.Round(Math.Abs(valor), 2);
            long reais = (long)Math.Truncate(valor);
            // After rounding the fraction has at most two places, so 12.05 gives 5 centavos.
            int centavos = (int)((valor - reais) * 100);

            List<string> partes = new List<string>();
            if (reais > 0)
                partes.Add(Inteiro(reais) + (reais == 1 ? " Real" : reais % 1000000 == 0 ? " de Reais" : " Reais"));
            if (centavos > 0)
                partes.Add(Inteiro(centavos) + (centavos == 1 ? " Centavo" : " Centavos"));
            return partes.Count == 0 ? "Zero Reais" : string.Join(" e ", partes);
        }

        private static string Inteiro(long numero)
        {
            long[] escalas = { 1000000000, 1000000, 1000, 1 };
            string[] singular = { " Bilhão", " Milhão", "", "" };
            string[] plural = { " Bilhões", " Milhões", "", "" };
            string texto = "";
            for (int i = 0; i < escalas.Length; i++)
            {
                // Takes the three-digit slice for this scale: for 1250300 the groups are 1, 250
                // and 300.
                int grupo = (int)(numero / escalas[i] % 1000);
                if (grupo == 0)
                    continue;
                // A thousand group of 1 reads "Mil" alone, never "Um Mil"; the units scale adds no
                // word.
                string parte = escalas[i] == 1000 ? (grupo == 1 ? "Mil" : Ate999(grupo) + " Mil") : Ate999(grupo) + (grupo == 1 ? singular[i] : plural[i]);
                // The last group joins with "e" when it is below a hundred or a round hundred: "Mil e Cem", "Mil Duzentos e Dez".
                bool ultimo = numero % escalas[i] == 0;
                if (texto.Length > 0)
                    texto += ultimo && (grupo < 100 || grupo % 100 == 0) ? " e " : " ";
                texto += parte;
            }
            return texto;
        }

        private static string Ate999(int numero)
        {
            if (numero == 100)
                return "Cem";
            List<string> partes = new List<string>();
            if (numero >= 100)
                partes.Add(Centenas[numero / 100]);
            int resto = numero % 100;
            // From 20 up, tens and units join with "e", as in 45 giving "Quarenta e Cinco"; below
            // 20 the word comes straight from Unidades.
            if (resto >= 20)
                partes.Add(Dezenas[resto / 10] + (resto % 10 > 0 ? " e " + Unidades[resto % 10] : ""));
            else if (resto > 0)
                partes.Add(Unidades[resto]);
            return string.Join(" e ", partes);
        }
    }
}
