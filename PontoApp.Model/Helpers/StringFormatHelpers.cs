/*
 * Formats CNPJ and CPF digit strings with their punctuation masks by parsing them as unsigned
 * 64-bit numbers; null or empty input gives an empty string.
 */
using System;

namespace PontoApp.Model.Helpers
{
    public static class StringFormatHelpers
    {
        public static string FormatarCNPJ(string CNPJ)
        {
            if (!string.IsNullOrEmpty(CNPJ))
            {
                // Zero placeholders restore dropped leading zeros: "1234567000189" becomes
                // "01.234.567/0001-89". Non-numeric text makes Convert throw.
                var valor = Convert.ToUInt64(CNPJ).ToString(@"00\.000\.000\/0000\-00");

                return valor;
            }

            return string.Empty;
        }

        public static string FormatarCPF(string CPF)
        {
            if (!string.IsNullOrEmpty(CPF))
            {
                var valor = Convert.ToUInt64(CPF);

                return valor.ToString(@"000\.000\.000\-00");
            }

            return string.Empty;
        }
    }
}
