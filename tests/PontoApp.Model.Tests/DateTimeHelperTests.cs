/*
 * Tests for the date helpers, built around a fixed Thursday, 10 Dec 2026 14:05:30. They cover
 * fixed formats, day-first parsing with or without slashes, the fallback to DATA_VAZIA, month and
 * week arithmetic, validators that return lists of messages, recurring date lists and the
 * Brazilian culture. Week numbers turn on Monday, matching the culture's FirstDayOfWeek. The last
 * test covers the second DateTimeHelper in the Helpers namespace.
 */
using System;
using Xunit;

namespace PontoApp.Model.Tests
{
    public class DateTimeHelperTests
    {
        // quinta-feira
        private static readonly DateTime Data = new DateTime(2026, 12, 10, 14, 5, 30);

        [Fact]
        public void EscreveDataPorExtensoENosFormatosFixos()
        {
            // The long forms capitalise each part of the weekday and month names, and the
            // date-and-time form joins its parts with "as", without an accent.
            Assert.Equal("Quinta-Feira, 10 de Dezembro de 2026", DateTimeHelper.ObtemDataPorExtenso(Data));
            Assert.Equal("Quinta-Feira, 10 de Dezembro", DateTimeHelper.ObtemDataSemAnoPorExtenso(Data));
            Assert.Equal("Quinta-Feira, 10 de Dezembro de 2026 as 14:05", DateTimeHelper.ObtemDataHorarioPorExtenso(Data));
            Assert.Equal("Quinta-Feira", DateTimeHelper.ObtemDiaDaSemanaPorExtenso(Data));
            Assert.Equal("Qui", DateTimeHelper.ObtemDiaDaSemanaAbreviado(Data));
            // ObtemMesPorExtenso gives the same text as ObtemAnoMesPorExtenso, year included.
            Assert.Equal("Dezembro de 2026", DateTimeHelper.ObtemAnoMesPorExtenso(Data));
            Assert.Equal("Dezembro de 2026", DateTimeHelper.ObtemMesPorExtenso(Data));
            Assert.Equal("10/12/2026", DateTimeHelper.ObtemDataBrasil(Data));
            // The SQL form puts the year first and keeps seconds. The report form is ddMMyyyyHHmm,
            // with no separators and no seconds, and its nullable overload returns an empty string
            // for null.
            Assert.Equal("2026-12-10 14:05:30", DateTimeHelper.ObtemDataParaSQL(Data));
            Assert.Equal("101220261405", DateTimeHelper.ObtemDataHorarioParaRelatorio(Data));
            Assert.Equal("101220261405", DateTimeHelper.ObtemDataHorarioParaRelatorio((DateTime?)Data));
            Assert.Equal(string.Empty, DateTimeHelper.ObtemDataHorarioParaRelatorio((DateTime?)null));
            Assert.Equal("14:05", DateTimeHelper.ObtemHorarioBrasil(Data));
        }

        [Fact]
        public void NomesDeTodosOsMesesEDiasDaSemana()
        {
            var meses = new[] { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
            var dias = new[] { "Domingo", "Segunda-Feira", "Terça-Feira", "Quarta-Feira", "Quinta-Feira", "Sexta-Feira", "Sábado" };
            var abreviados = new[] { "Dom", "Seg", "Ter", "Qua", "Qui", "Sex", "Sáb" };

            for (int mes = 1; mes <= 12; mes++)
            {
                Assert.Equal(meses[mes - 1] + " de 2026", DateTimeHelper.ObtemAnoMesPorExtenso(new DateTime(2026, mes, 1)));
            }

            for (int dia = 0; dia < 7; dia++)
            {
                // 13 Dec 2026 is a Sunday, so indexes 0 to 6 follow DayOfWeek order with Sunday
                // first, as the arrays do.
                var data = new DateTime(2026, 12, 13).AddDays(dia);
                Assert.Equal(dias[dia], DateTimeHelper.ObtemDiaDaSemanaPorExtenso(data));
                Assert.Equal(abreviados[dia], DateTimeHelper.ObtemDiaDaSemanaAbreviado(data));
            }
        }

        [Fact]
        public void LeDataEDataHorarioDeTexto()
        {
            var dia = new DateTime(2026, 12, 10);
            // Day-first text parses with or without slashes, so 10122026 is read as ddMMyyyy, 10
            // December.
            Assert.Equal(dia, DateTimeHelper.ObtemData("10/12/2026"));
            Assert.Equal(dia, DateTimeHelper.ObtemData("10122026"));
            Assert.Equal(dia.AddHours(14).AddMinutes(5), DateTimeHelper.ObtemDataHorario("10122026", "1405"));
            Assert.Equal(Data, DateTimeHelper.ObtemDataHora("10/12/2026 14:05:30"));
            // Formatting and parsing back must return Data with its 30 seconds, so the text form
            // keeps the seconds.
            Assert.Equal(Data, DateTimeHelper.ObtemDataHorarioBrasil(DateTimeHelper.ObtemDataHorarioBrasil(Data)));
            Assert.Equal(dia.AddHours(14).AddMinutes(5), DateTimeHelper.ObtemDataHorarioBrasil("10/12/2026", "14:05"));
            Assert.Equal(dia, DateTimeHelper.ObtemDataInicial("10/12/2026"));
            // The end of the day is 23:59 with zero seconds, not 23:59:59.
            Assert.Equal(dia.AddHours(23).AddMinutes(59), DateTimeHelper.ObtemDataFinal("10122026"));
            // The DateTime overloads drop the time of day.
            Assert.Equal(dia, DateTimeHelper.ObtemDataInicial(Data));
            Assert.Equal(dia.AddHours(23).AddMinutes(59), DateTimeHelper.ObtemDataFinal(Data));
        }

        [Fact]
        public void TextoVazioOuImpossivelDaDataVazia()
        {
            // Separators with no digits, a lone separator, empty text and 31 February all yield
            // DATA_VAZIA, and no exception is thrown.
            Assert.Equal(Constants.DATA_VAZIA, DateTimeHelper.ObtemData("//"));
            Assert.Equal(Constants.DATA_VAZIA, DateTimeHelper.ObtemDataHorario("10/12/2026", ":"));
            Assert.Equal(Constants.DATA_VAZIA, DateTimeHelper.ObtemDataInicial(""));
            Assert.Equal(Constants.DATA_VAZIA, DateTimeHelper.ObtemDataFinal("/"));
            Assert.Equal(Constants.DATA_VAZIA, DateTimeHelper.ObtemData("31/02/2026"));
            Assert.False(DateTimeHelper.DataValida(DateTimeHelper.ObtemData("")));
        }

        [Fact]
        public void CalculaMesesESemanas()
        {
            Assert.Equal(new DateTime(2026, 2, 1), DateTimeHelper.ObtemPrimeiraDataDoMes(new DateTime(2026, 2, 17)));
            // Note the argument order: month then year here, but year then month for
            // ObtemNumeroDeSemanasDoMes below.
            Assert.Equal(new DateTime(2026, 2, 1), DateTimeHelper.ObtemPrimeiraDataDoMes(2, 2026));
            Assert.Equal(new DateTime(2026, 2, 28), DateTimeHelper.ObtemUltimaDataDoMes(new DateTime(2026, 2, 17)));
            // 2024 is a leap year, so February ends on the 29th.
            Assert.Equal(new DateTime(2024, 2, 29), DateTimeHelper.ObtemUltimaDataDoMes(2, 2024));
            // 1 Jan 2026 is a Thursday. Sunday 4 Jan closes week 1 and Monday 5 Jan opens week 2.
            Assert.Equal(1, new DateTime(2026, 1, 4).ObtemSemanaDoAno());
            Assert.Equal(2, new DateTime(2026, 1, 5).ObtemSemanaDoAno());
            // February 2026 starts on a Sunday, so 1 Feb is week 1 on its own. The 2nd to 8th, 9th
            // to 15th, 16th to 22nd and 23rd to 28th make weeks 2 to 5. The week of the month
            // comes back as two-digit text.
            Assert.Equal("05", new DateTime(2026, 2, 28).ObtemSemanaDoMes());
            Assert.Equal(5, DateTimeHelper.ObtemNumeroDeSemanasDoMes(2026, 2));
        }

        [Fact]
        public void MesQueComecaNaSegundaTemSemanasInteiras()
        {
            // fevereiro de 2021 começa numa segunda-feira e tem 28 dias
            Assert.Equal(4, DateTimeHelper.ObtemUltimaSemanaDoMes(2, 2021));
            // With no partial first week, the 28th falls in week 4, not week 5.
            Assert.Equal("04", new DateTime(2021, 2, 28).ObtemSemanaDoMes());
        }

        [Fact]
        public void ValidaDatasEPeriodosComMensagens()
        {
            Assert.True(DateTimeHelper.DataValida("10/12/2026"));
            Assert.True(DateTimeHelper.DataValida((DateTime?)Data));
            Assert.True(DateTimeHelper.AnoValido(Data));
            // Validators return a collection of messages: empty when the value passes, and holding
            // the given message once when it fails. 25:00 is out of range for HH:mm.
            Assert.Empty(DateTimeHelper.ValidarDataOuHorario("14:05", "HH:mm", "Horário inválido"));
            Assert.Equal(new[] { "Horário inválido" }, DateTimeHelper.ValidarDataOuHorario("25:00", "HH:mm", "Horário inválido"));
            Assert.Empty(DateTimeHelper.ValidarData(Data, "Data inválida"));
            // A null date counts as a failure, not as a skipped check.
            Assert.Equal(new[] { "Data inválida" }, DateTimeHelper.ValidarData(null, "Data inválida"));
            Assert.Empty(DateTimeHelper.ValidarPeriodo(Data, Data.AddDays(1), "Período inválido"));
            Assert.Equal(new[] { "Período inválido" }, DateTimeHelper.ValidarPeriodo(Data.AddDays(1), Data, "Período inválido"));
        }

        [Fact]
        public void DatasForaDaFaixaOuIncompletasSaoRecusadas()
        {
            // Both ends of the range are accepted: 1 Jan 1900 and 31 Dec 2099 pass, the days just
            // outside fail, and these bounds match DATA_INICIAL and DATA_FINAL.
            Assert.True(DateTimeHelper.DataValida("01/01/1900"));
            Assert.True(DateTimeHelper.DataValida("31/12/2099"));
            Assert.False(DateTimeHelper.DataValida("31/12/1899"));
            Assert.False(DateTimeHelper.DataValida("01/01/2100"));
            Assert.False(DateTimeHelper.DataValida("10-12-2026"));
            Assert.False(DateTimeHelper.DataValida((DateTime?)null));
            Assert.False(DateTimeHelper.DataValida(Constants.DATA_VAZIA));
            Assert.False(DateTimeHelper.AnoValido(new DateTime(1899, 12, 31)));
            Assert.False(DateTimeHelper.AnoValido(new DateTime(2100, 1, 1)));
            // A missing end date yields exactly one message.
            Assert.Single(DateTimeHelper.ValidarPeriodo(Data, null, "Período inválido"));
        }

        [Fact]
        public void ListaDatasRecorrentes()
        {
            var segunda = new DateTime(2026, 12, 7);

            // The arguments are the start, ten flags, a period count and the period unit. Here the
            // fourth and sixth flags pick Monday and Wednesday, and a count of 2 spans two weeks,
            // which gives four dates.
            var segundasEQuartas = DateTimeHelper.ObtemDatasRecorrentes(segunda, false, false, false, true, false, true, false, false, false, false, 2, TipoDePeriodicidadeEnum.Semanas);
            Assert.Equal(new[] { segunda, segunda.AddDays(2), segunda.AddDays(7), segunda.AddDays(9) }, segundasEQuartas);

            var todaData = DateTimeHelper.ObtemDatasRecorrentes(segunda, true, false, false, false, false, false, false, false, false, false, 3, TipoDePeriodicidadeEnum.Anos);
            // With the first flag, each period repeats the start date, so a count of 3 years gives
            // three dates, the start included.
            Assert.Equal(new[] { segunda, segunda.AddYears(1), segunda.AddYears(2) }, todaData);

            var todoDia = DateTimeHelper.ObtemDatasRecorrentes(segunda, false, true, false, false, false, false, false, false, false, false, 3, TipoDePeriodicidadeEnum.Meses);
            // The second flag repeats the start's day of the month.
            Assert.Equal(new[] { segunda, segunda.AddMonths(1), segunda.AddMonths(2) }, todoDia);

            var todoDiaDaSemana = DateTimeHelper.ObtemDatasRecorrentes(segunda, false, false, true, false, false, false, false, false, false, false, 3, TipoDePeriodicidadeEnum.Semanas);
            // The third flag repeats the start's weekday every week.
            Assert.Equal(new[] { segunda, segunda.AddDays(7), segunda.AddDays(14) }, todoDiaDaSemana);

            // o dia 31 volta nos meses que o têm, e o 29/02 nos anos bissextos
            var fimDeMes = new DateTime(2024, 1, 31);
            var todoDia31 = DateTimeHelper.ObtemDatasRecorrentes(fimDeMes, false, true, false, false, false, false, false, false, false, false, 3, TipoDePeriodicidadeEnum.Meses);
            // Each date is computed from the start, not from the date before it. 31 Jan plus two
            // months is 31 Mar, while chaining from 29 Feb would give 29 Mar.
            Assert.Equal(new[] { fimDeMes, new DateTime(2024, 2, 29), new DateTime(2024, 3, 31) }, todoDia31);

            var todo29DeFevereiro = DateTimeHelper.ObtemDatasRecorrentes(new DateTime(2024, 2, 29), true, false, false, false, false, false, false, false, false, false, 5, TipoDePeriodicidadeEnum.Anos);
            // Index 1 lands in 2025, which is not a leap year, so it falls back to 28 Feb. Index 4
            // is 2028 and returns to the 29th, which chaining would never reach again.
            Assert.Equal(new[] { new DateTime(2025, 2, 28), new DateTime(2028, 2, 29) }, new[] { todo29DeFevereiro[1], todo29DeFevereiro[4] });
        }

        [Fact]
        public void CulturaBrasileiraNomeiaOsDiasEMeses()
        {
            var cultura = DateTimeHelper.BrazilianCulture();
            // The culture's full day names are capitalised like the helpers' names, but its
            // abbreviations and month names are uppercase. So the helper's "Qui" differs from this
            // culture's ddd.
            Assert.Equal("Domingo DOM", new DateTime(2026, 12, 13).ToString("dddd ddd", cultura));
            Assert.Equal("Segunda-Feira SEG", new DateTime(2026, 12, 14).ToString("dddd ddd", cultura));
            Assert.Equal("Sábado SÁB", new DateTime(2026, 12, 19).ToString("dddd ddd", cultura));
            Assert.Equal("10 DEZEMBRO 2026", Data.ToString("dd MMMM yyyy", cultura));
            Assert.Equal(DayOfWeek.Monday, cultura.DateTimeFormat.FirstDayOfWeek);
        }

        [Fact]
        public void HelperAntigoFormataELeDatas()
        {
            // Helpers.DateTimeHelper is a separate class. Its ObtemData overload takes a DateTime
            // and returns text, while its text overload returns a DateTime, and DATA_VAZIA for
            // empty input.
            Assert.Equal("Quinta-Feira, 10 de Dezembro de 2026 as 14:05", Helpers.DateTimeHelper.ObtemDataHorarioPorExtenso(Data));
            Assert.Equal("10/12/2026", Helpers.DateTimeHelper.ObtemData(Data));
            Assert.Equal(new DateTime(2026, 12, 10, 23, 59, 0), Helpers.DateTimeHelper.ObtemDataFinal("10122026"));
            Assert.Equal(Constants.DATA_VAZIA, Helpers.DateTimeHelper.ObtemData(""));
            // Its validator rejects 31 February under dd/MM/yyyy with one message.
            Assert.Single(Helpers.DateTimeHelper.ValidarDataOuHorario("31/02/2026", "dd/MM/yyyy", "Data inválida"));
        }
    }
}
