/*
 * Tests for the CPF, PIS and CNPJ check-digit validators, the e-mail check, CPF and CNPJ
 * formatting, and hex color parsing. The document validators accept the punctuated forms. They
 * reject a missing digit and a letter, and for CPF they also reject repeated digits, while blank
 * input counts as valid. Hex colors take 3, 4, 6 or 8 digits, with alpha last.
 */
using System;
using System.Drawing;
using PontoApp.Model.Helpers;
using Xunit;

namespace PontoApp.Model.Tests
{
    public class DocumentoECorTests
    {
        [Fact]
        public void ValidaCpfPisCnpjEEmail()
        {
            Assert.True(ValidatorHelper.CpfIsValid("529.982.247-25"));
            // For 529982247, the first check digit comes from the weighted sum 295: 295 mod 11 is
            // 9, and 11 - 9 = 2. The second digit works out to 5, so a final 6 must fail.
            Assert.False(ValidatorHelper.CpfIsValid("529.982.247-26"));
            Assert.True(ValidatorHelper.PisIsValid("120.45678.90-5"));
            Assert.False(ValidatorHelper.PisIsValid("12045678906"));
            Assert.True(ValidatorHelper.CnpjIsValid("11.222.333/0001-81"));
            Assert.False(ValidatorHelper.CnpjIsValid("11.222.333/0001-82"));
            Assert.True(ValidatorHelper.EmailIsValid("ana.souza@empresa.com.br"));
            Assert.False(ValidatorHelper.EmailIsValid("ana souza@empresa.com.br"));
        }

        [Fact]
        public void RegrasDosDocumentos()
        {
            // dígitos repetidos fecham a conta do dígito verificador, mas não são CPF
            Assert.False(ValidatorHelper.CpfIsValid("111.111.111-11"));
            // Ten and thirteen digits are each one short, for CPF and for CNPJ.
            Assert.False(ValidatorHelper.CpfIsValid("5299822472"));
            Assert.False(ValidatorHelper.CnpjIsValid("1122233300018"));
            // letra no lugar de um dígito recusa o documento
            Assert.False(ValidatorHelper.CpfIsValid("52998A24725"));
            Assert.False(ValidatorHelper.PisIsValid("12045A78905"));
            Assert.False(ValidatorHelper.CnpjIsValid("11.222.33A/0001-81"));
            Assert.False(ValidatorHelper.EmailIsValid("ana@@empresa.com"));
            Assert.False(ValidatorHelper.EmailIsValid("ana@empresa"));
            Assert.False(ValidatorHelper.EmailIsValid("a@b.c"));
            // campo não informado não é recusado
            Assert.True(ValidatorHelper.CpfIsValid(" "));
            Assert.True(ValidatorHelper.PisIsValid(""));
            Assert.True(ValidatorHelper.CnpjIsValid(""));
            Assert.True(ValidatorHelper.EmailIsValid(""));
        }

        [Fact]
        public void FormataCpfECnpj()
        {
            Assert.Equal("529.982.247-25", StringFormatHelpers.FormatarCPF("52998224725"));
            // Ten digits are padded on the left with a zero, to make eleven, before the mask is
            // applied.
            Assert.Equal("012.345.678-90", StringFormatHelpers.FormatarCPF("1234567890"));
            Assert.Equal("11.222.333/0001-81", StringFormatHelpers.FormatarCNPJ("11222333000181"));
            Assert.Equal(string.Empty, StringFormatHelpers.FormatarCPF(""));
            // Null gives empty text, just as empty input does.
            Assert.Equal(string.Empty, StringFormatHelpers.FormatarCNPJ(null));
        }

        [Fact]
        public void LeCorHtml()
        {
            // The colors are compared through ToArgb because Color equality also looks at the
            // color's name and kind, not only its channel values.
            Assert.Equal(Color.FromArgb(0xFF, 0x33, 0x66, 0x99).ToArgb(), ColorHelper.FromHex("#336699").ToArgb());

            // Written without # and with eight digits, the last pair is alpha: 80 becomes a, and
            // 33, 66 and 99 become red, green and blue.
            ColorHelper.FromHex("33669980", out byte a, out byte r, out byte g, out byte b);
            Assert.Equal(new byte[] { 0x80, 0x33, 0x66, 0x99 }, new[] { a, r, g, b });
        }

        [Fact]
        public void CorAbreviadaEInvalida()
        {
            // Shorthand doubles each digit: 0, 3 and F give 00, 33 and FF, and a fourth digit 8
            // gives alpha 88.
            Assert.Equal(Color.FromArgb(0xFF, 0x00, 0x33, 0xFF).ToArgb(), ColorHelper.FromHex("#03F").ToArgb());
            Assert.Equal(Color.FromArgb(0x88, 0x00, 0x33, 0xFF).ToArgb(), ColorHelper.FromHex("#03F8").ToArgb());
            // Two or five digits, or non-hex characters, throw ArgumentException.
            Assert.Throws<ArgumentException>(() => ColorHelper.FromHex("#12"));
            Assert.Throws<ArgumentException>(() => ColorHelper.FromHex("#12345"));
            Assert.Throws<ArgumentException>(() => ColorHelper.FromHex("#GG6699"));
        }
    }
}
