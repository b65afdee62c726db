using System;
using System.Collections.Generic;
using System.Globalization;

namespace PontoApp.Model.Helpers
{
    /// <summary>
    /// Classe helper para tratamento de datas
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        ///  Obtem data por extenso
        /// </summary>
        /// <param name="dt">uma data qualquer</param>
        /// <returns>a data por extenso</returns>
        public static string ObtemDataPorExtenso(DateTime dt)
        {
            string MESES = "Janeiro  FevereiroMarço    Abril    Maio     Junho    Julho    Agosto    Setembro Outubro  Novembro Dezembro ";
            string DIASSEMANA = "Domingo      Segunda-FeiraTerça-Feira  Quarta-Feira Quinta-Feira Sexta-Feira  Sábado       ";

            // DayOfWeek counts Sunday as 0, so this gives 1..7. The slot arithmetic below undoes
            // the +1.
            var diaSemana = (int)dt.DayOfWeek + 1;

            // Each weekday is read as a 13-character slot at offset (diaSemana - 1) * 13, then
            // trimmed. For example, Wednesday (DayOfWeek 3, diaSemana 4) starts at 39 and gives
            // "Quarta-Feira".
            return DIASSEMANA.Substring((diaSemana * 13) - 13, 13).Trim() + ", " + dt.ToString("dd") + " de " + MESES.Substring((dt.Month * 9) - 9, 9).Trim() + " de " + dt.ToString("yyyy");
        }

        /// <summary>
        ///  Obtem data por extenso completo com hora
        /// </summary>
        /// <param name="dt">uma data qualquer</param>
        /// <returns>a data por extenso com o horario</returns>
        public static string ObtemDataHorarioPorExtenso(DateTime dt)
        {
            return DateTimeHelper.ObtemDataPorExtenso(dt) + " as " + dt.ToString("HH:mm"); 
        }

        /// <summary>
        /// Obtem o dia da semana por extenso
        /// </summary>
        /// <param name="dt">Data</param>
        /// <returns>dia da semana</returns>
        public static string ObtemDiaDaSemanaPorExtenso(DateTime dt)
        {
            string DIASSEMANA = "Domingo      Segunda-FeiraTerça-Feira  Quarta-Feira Quinta-Feira Sexta-Feira  Sábado       ";

            var diaSemana = (int)dt.DayOfWeek + 1;

            return DIASSEMANA.Substring((diaSemana * 13) - 13, 13).Trim();
        }

        /// <summary>
        /// Obtem ano e mês por extenso
        /// </summary>
        /// <param name="dt">data</param>
        /// <returns>Ano e mês por extenso</returns>
        public static string ObtemAnoMesPorExtenso(DateTime dt)
        {
            string MESES = "Janeiro  FevereiroMarço    Abril    Maio     Junho    Julho    Agosto    Setembro Outubro  Novembro Dezembro ";

            // Each month is read as a 9-character slot at offset (Month - 1) * 9, then trimmed.
            // For example, March (3) starts at 18.
            return MESES.Substring((dt.Month * 9) - 9, 9).Trim() + " de " + dt.ToString("yyyy");
        }

        /// <summary>
        ///  Obtem data no formato DD/MM/AAAA
        /// </summary>
        /// <param name="dt">uma data qualquer</param>
        /// <returns>Data formatada</returns>
        public static string ObtemData(DateTime dt)
        {
            return dt.ToString("dd/MM/yyyy");
        }
        
        /// <summary>
        /// Obtem data no formato DDMMAAAA
        /// </summary>
        /// <param name="dt">uma data</param>
        /// <returns>Data formatada</returns>
        public static string ObtemDataSemBarras(DateTime dt)
        {
            return dt.ToString("ddMMyyyy");
        }
        
        /// <summary>
        /// Obtem data no formato yyyy-MM-dd HH:mm:ss, que é utilizado no banco de dados
        /// </summary>
        /// <param name="dt">uma data</param>
        /// <returns>Data formatada</returns>
        public static string ObtemDataParaSQL(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
        
        /// <summary>
        /// Obtem um horario no formato HH:MM
        /// </summary>
        /// <param name="dt">uma data</param>
        /// <returns>Horario formatado</returns>
        public static string ObtemHorario(DateTime dt)
        {
            return dt.ToString("HH:mm");
        }
        
        /// <summary>
        /// Obtem um horario no formato HHMM
        /// </summary>
        /// <param name="dt">uma data</param>
        /// <returns>Horario formatado</returns>
        public static string ObtemHorarioSemPontos(DateTime dt)
        {
            return dt.ToString("HHmm");
        }       
        
        /// <summary>
        /// Obtem uma data, que pode vir formatada em DD/MM/AAAA ou sem a barra DDMMAAAA
        /// </summary>
        /// <param name="dt">data ou string de data</param>
        /// <returns>Data sem formatacao</returns>
        public static DateTime ObtemData(string dt)
        {
            // Empty input, or input made only of slashes, returns Constants.DATA_VAZIA. A null dt
            // throws at Replace.
            if (string.IsNullOrEmpty(dt.Replace("/", string.Empty)))
                return Constants.DATA_VAZIA;

            // An 8-character value is taken as ddMMyyyy and gets slashes added. Other lengths are
            // parsed as given.
            if (dt.Length.Equals(8))
                dt = dt.Substring(0, 2) + "/" + dt.Substring(2, 2) + "/" + dt.Substring(4);

            DateTime data;

            var cultura = new CultureInfo("pt-BR"); //culture expected format

            // The parse result is ignored. On failure the out value is default(DateTime), not
            // Constants.DATA_VAZIA.
            DateTime.TryParseExact(dt, "dd/MM/yyyy", cultura, DateTimeStyles.None, out data);

            return data;
        }

        /// <summary>
        /// Obtem um objeto dateTime a partir da data e hora em string 
        /// </summary>
        /// <param name="dt">data em string DD/MM/AAAA</param>
        /// <param name="hr">hora em string HH:MM</param>
        /// <returns>Retorna um objeto dateTime</returns>
        public static DateTime ObtemDataHorario(string dt,string hr)
        {
            if (string.IsNullOrEmpty(dt.Replace("/", string.Empty)))
                return Constants.DATA_VAZIA;

            // Empty input, or input made only of colons, returns Constants.DATA_VAZIA. A null hr
            // throws.
            if (string.IsNullOrEmpty(hr.Replace(":", string.Empty)))
                return Constants.DATA_VAZIA;

            if (dt.Length.Equals(8))
                dt = dt.Substring(0, 2) + "/" + dt.Substring(2, 2) + "/" + dt.Substring(4);

            // A 4-character value is taken as HHmm and gets a colon added.
            if (hr.Length.Equals(4))
                hr = hr.Substring(0, 2) + ":" + hr.Substring(2, 2);

            // Builds the "dd/MM/yyyy HH:mm" text that the exact parse below expects.
            dt = string.Format("{0} {1}", dt, hr);

            DateTime data;

            var cultura = new CultureInfo("pt-BR"); //culture expected format

            DateTime.TryParseExact(dt, "dd/MM/yyyy HH:mm", cultura, DateTimeStyles.None, out data);

            return data;
        }

        /// <summary>
        /// Obtem uma data determinada, com o horario em 0 (meia noite)
        /// </summary>
        /// <param name="data">data a converter</param>
        public static DateTime ObtemDataInicial(DateTime data)
        {
            // Passing through ddMMyyyy text drops the time part, so the string overload can set it
            // to 00:00.
            return ObtemDataInicial(ObtemDataSemBarras(data));
        }

        /// <summary>
        /// Obtem uma data inicial (meia noite) a partir de uma string de data. DDMMAAAA
        /// </summary>
        /// <param name="dt">data em texto</param>
        public static DateTime ObtemDataInicial(string dt)
        {
            if (string.IsNullOrEmpty(dt.Replace("/", string.Empty)))
                return Constants.DATA_VAZIA;

            // Only the 8-character ddMMyyyy form gets " 00:00" appended. Any other input parses
            // only if it already matches dd/MM/yyyy HH:mm.
            if (dt.Length.Equals(8))
                dt = dt.Substring(0, 2) + "/" + dt.Substring(2, 2) + "/" + dt.Substring(4) + " 00:00";

            DateTime data;

            var cultura = new CultureInfo("pt-BR"); //culture expected format

            DateTime.TryParseExact(dt, "dd/MM/yyyy HH:mm", cultura, DateTimeStyles.None, out data);

            return data;
        }

        /// <summary>
        /// Obtem uma data determinada com o horario 23:59 - Final do Dia
        /// </summary>
        /// <param name="data">data a converter</param>
        public static DateTime ObtemDataFinal(DateTime data)
        {
            // Passing through ddMMyyyy text drops the time part, so the string overload can set it
            // to 23:59.
            return ObtemDataFinal(ObtemDataSemBarras(data));
        }

        /// <summary>
        /// Obtem uma data final (23:59) a partir de uma string de data. DDMMAAAA
        /// </summary>
        /// <param name="dt">data em texto</param>
        public static DateTime ObtemDataFinal(string dt)
        {
            if (string.IsNullOrEmpty(dt.Replace("/", string.Empty)))
                return Constants.DATA_VAZIA;

            // Seconds stay at zero, so a time later within 23:59 falls after this bound.
            if (dt.Length.Equals(8))
                dt = dt.Substring(0, 2) + "/" + dt.Substring(2, 2) + "/" + dt.Substring(4) + " 23:59";

            DateTime data;

            var cultura = new CultureInfo("pt-BR"); //culture expected format

            DateTime.TryParseExact(dt, "dd/MM/yyyy HH:mm", cultura, DateTimeStyles.None, out data);

            return data;
        }

        /// <summary>
        /// Obtem a primeira data da data informada
        /// </summary>
        /// <param name="date">data informada</param>
        public static DateTime ObtemPrimeiraDataDoMes(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// Obtem a ultima data do mes da data informada
        /// </summary>
        /// <param name="date">data informada</param>
        public static DateTime ObtemUltimaDataDoMes(DateTime date)
        {
            // DaysInMonth accounts for leap years, so February gives 28 or 29.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year,date.Month));
        }

        /// <summary>
        /// Obtem a semana do ano de uma data
        /// </summary>
        /// <param name="date">A data para saber a semana</param>
        private static int ObtemSemanaDoAno(this DateTime date)
        {
            // Weeks start on Monday, and week 1 is the week that contains 1 January.
            return new GregorianCalendar().GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
        }
        
        /// <summary>
        /// Obtem a semana do mes de uma data
        /// </summary>
        /// <param name="date">data</param>
        public static string ObtemSemanaDoMes(this DateTime date)
        {
            var primeiroDiaDoMes = new DateTime(date.Year, date.Month, 1);

            // Week 1 is the Monday-started week that holds the 1st. For example, if the 1st is a
            // Wednesday, Monday the 6th gives 2.
            var diferenca = date.ObtemSemanaDoAno() - primeiroDiaDoMes.ObtemSemanaDoAno() + 1;

            // A month spans at most six Monday-started weeks, so the result is always a single
            // digit. Prefixing "0" gives "01".."06".
            return "0" + Convert.ToString(diferenca);
        }

        /// <summary>
        /// Valida se uma data esta num formato correto
        /// </summary>
        /// <param name="valor">valor da data</param>
        /// <param name="mascara">mascara da data</param> 
        /// <returns>valida a data</returns>
        public static bool DataValida(string valor, string mascara)
        {
            DateTime data;
            // The match must be exact against mascara. A null valor returns false.
            return DateTime.TryParseExact(valor, mascara, CultureInfo.GetCultureInfo("pt-BR"), DateTimeStyles.None, out data);
        }

        /// <summary>
        /// Valida se uma data esta num formato correto
        /// </summary>
        public static List<string> ValidarDataOuHorario(string valor, string mascara, string mensagemDeErro)
        {
            List<string> lista = new List<string>();
            // Gives an empty list when valid and exactly one message when invalid.
            if (!DateTimeHelper.DataValida(valor, mascara))
            {
                lista.Add(mensagemDeErro);
            }
            return lista;
        }
    }
}
