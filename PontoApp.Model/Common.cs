/*
 * Static helpers for the model layer. DateTimeHelper formats dates as Portuguese text or fixed
 * patterns, parses user-entered date and time strings, checks date ranges and builds lists of
 * recurring dates. EnumHelper reads Description attributes, and ErrorHelper turns exceptions into
 * ServerError objects. ValidatorHelper checks the check digits of CPF, PIS and CNPJ numbers and
 * the shape of e-mail addresses. The classes keep no state, so their methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace PontoApp.Model
{
  public static class DateTimeHelper
  {
    /// <summary>
    /// Builds text such as "Terça-Feira, 05 de Março de 2024" by cutting names out of fixed-width
    /// tables: day names are 13 characters wide and month names 9.
    /// </summary>
    public static string ObtemDataPorExtenso(DateTime dt)
    {
      // Month n starts at offset n*9-9, so March (3) gives offset 18, the slice "Março    " and,
      // after Trim, "Março".
      var meses = "Janeiro  FevereiroMarço    Abril    Maio     Junho    Julho    Agosto    Setembro Outubro  Novembro Dezembro ";
      var dias = "Domingo      Segunda-FeiraTerça-Feira  Quarta-Feira Quinta-Feira Sexta-Feira  Sábado       ";
      // DayOfWeek runs from Sunday = 0, so adding 1 makes the offset formula n*13-13 start at 0
      // for Sunday; Tuesday (2) becomes 3, giving offset 26 and "Terça-Feira".
      var diaSemana = (int)dt.DayOfWeek + 1;
      return dias.Substring(diaSemana * 13 - 13, 13).Trim() + ", " + dt.ToString("dd") + " de " + meses.Substring(dt.Month * 9 - 9, 9).Trim() + " de " + dt.ToString("yyyy");
    }

    /// <summary>
    /// Same table lookup as ObtemDataPorExtenso, but the year is left out.
    /// </summary>
    public static string ObtemDataSemAnoPorExtenso(DateTime dt)
    {
      var meses = "Janeiro  FevereiroMarço    Abril    Maio     Junho    Julho    Agosto    Setembro Outubro  Novembro Dezembro ";
      var dias = "Domingo      Segunda-FeiraTerça-Feira  Quarta-Feira Quinta-Feira Sexta-Feira  Sábado       ";
      var diaSemana = (int)dt.DayOfWeek + 1;
      return dias.Substring(diaSemana * 13 - 13, 13).Trim() + ", " + dt.ToString("dd") + " de " + meses.Substring(dt.Month * 9 - 9, 9).Trim();
    }

    /// <summary>
    /// Adds the 24-hour time, for example "... de 2024 as 14:05".
    /// </summary>
    public static string ObtemDataHorarioPorExtenso(DateTime dt)
    {
      return ObtemDataPorExtenso(dt) + " as " + dt.ToString("HH:mm");
    }

    public static string ObtemDiaDaSemanaPorExtenso(DateTime dt)
    {
      var dias = "Domingo      Segunda-FeiraTerça-Feira  Quarta-Feira Quinta-Feira Sexta-Feira  Sábado       ";
      var diaSemana = (int)dt.DayOfWeek + 1;
      return dias.Substring(diaSemana * 13 - 13, 13).Trim();
    }

    /// <summary>
    /// Uses 3-character slices, so Saturday (6 → 7) starts at offset 18 and gives "Sáb".
    /// </summary>
    public static string ObtemDiaDaSemanaAbreviado(DateTime dt)
    {
      var dias = "DomSegTerQuaQuiSexSáb";
      var diaSemana = (int)dt.DayOfWeek + 1;
      return dias.Substring(diaSemana * 3 - 3, 3).Trim();
    }

    /// <summary>
    /// Gives month name and year, for example "Março de 2024".
    /// </summary>
    public static string ObtemAnoMesPorExtenso(DateTime dt)
    {
      var meses = "Janeiro  FevereiroMarço    Abril    Maio     Junho    Julho    Agosto    Setembro Outubro  Novembro Dezembro "; 
      return meses.Substring(dt.Month * 9 - 9, 9).Trim() + " de " + dt.ToString("yyyy");
    }

    public static string ObtemMesPorExtenso(DateTime dt)
    {
      var meses = "Janeiro  FevereiroMarço    Abril    Maio     Junho    Julho    Agosto    Setembro Outubro  Novembro Dezembro ";
      return meses.Substring(dt.Month * 9 - 9, 9).Trim() + " de " + dt.ToString("yyyy");
    }

    /// <summary>
    /// The 8-character ddMMyyyy result is the input that ObtemDataInicial and ObtemDataFinal expect
    /// from their DateTime overloads.
    /// </summary>
    public static string ObtemDataSemBarras(DateTime dt)
    {
      return dt.ToString("ddMMyyyy");
    }

    public static string ObtemDataParaSQL(DateTime dt)
    {
      return dt.ToString("yyyy-MM-dd HH:mm:ss");
    }

    /// <summary>
    /// ToString without a culture uses the current culture, so "/" and ":" in these patterns are
    /// replaced by that culture's date and time separators.
    /// </summary>
    public static string ObtemDataEua(DateTime dt)
    {
      return dt.ToString("MM/dd/yyyy");
    }

    public static string ObtemDataBrasilSemBarras(DateTime dt)
    {
      return dt.ToString("ddMMyyyy");
    }

    public static string ObtemDataParaRelatorio(DateTime dt)
    {
      return dt.ToString("ddMMyyyy");
    }

    public static string ObtemDataBrasil(DateTime dt)
    {
      return dt.ToString("dd/MM/yyyy");
    }

    public static string ObtemDataHorarioParaRelatorio(DateTime dt)
    {
      return dt.ToString("ddMMyyyyHHmm");
    }

    /// <summary>
    /// Nullable overload: a missing value gives an empty string instead of a formatted date.
    /// </summary>
    public static string ObtemDataHorarioParaRelatorio(DateTime? dt)
    {
      if (dt.HasValue)
      {
        return dt.Value.ToString("ddMMyyyyHHmm");
      }

      return string.Empty;
    }

    public static string ObtemDataHorarioBrasil(DateTime dt)
    {
      return dt.ToString("dd/MM/yyyy HH:mm:ss");
    }

    /// <summary>
    /// On a parse failure TryParseExact leaves data as DateTime.MinValue, and that value is
    /// returned unchecked.
    /// </summary>
    public static DateTime ObtemDataHorarioBrasil(string dthr)
    {
      var data = new DateTime();
      var format = new CultureInfo("pt-BR");
      DateTime.TryParseExact(dthr, Constants.DATA_COMPLETA_BRASIL, format, DateTimeStyles.None, out data);
      return data;
    }

    /// <summary>
    /// Joins date and time with one space before parsing them against
    /// Constants.DATA_HORARIO_BRASIL.
    /// </summary>
    public static DateTime ObtemDataHorarioBrasil(string dt, string hr)
    {
      var data = new DateTime();
      var format = new CultureInfo("pt-BR");
      DateTime.TryParseExact(dt + " " + hr, Constants.DATA_HORARIO_BRASIL, format, DateTimeStyles.None, out data);
      return data;
    }

    /// <summary>
    /// Accepts "dd/MM/yyyy" or the 8-digit "ddMMyyyy" form. dt must not be null, because Replace is
    /// called on it.
    /// </summary>
    public static DateTime ObtemData(string dt)
    {
      // A string made only of slashes counts as empty and gives Constants.DATA_VAZIA.
      if (string.IsNullOrEmpty(dt.Replace("/", string.Empty)))
      {
        return Constants.DATA_VAZIA;
      }
      else if (dt.Length.Equals(8))
      {
        // For example "05032024" becomes "05/03/2024"; other lengths are passed on unchanged.
        dt = dt.Substring(0,2) + "/" + dt.Substring(2,2) + "/" + dt.Substring(4);
      }

      var data = new DateTime();
      var format = new CultureInfo("pt-BR");
      // Text that does not parse yields DateTime.MinValue rather than Constants.DATA_VAZIA.
      DateTime.TryParseExact(dt, "dd/MM/yyyy", format, DateTimeStyles.None, out data);
      return data;
    }

    /// <summary>
    /// Combines a date ("dd/MM/yyyy" or "ddMMyyyy") and a time ("HH:mm" or "HHmm") into one value.
    /// Either part being blank gives Constants.DATA_VAZIA.
    /// </summary>
    public static DateTime ObtemDataHorario(string dt, string hr)
    { 
      if (string.IsNullOrEmpty(dt.Replace("/", string.Empty)))
      {
        return Constants.DATA_VAZIA;
      }

      if (string.IsNullOrEmpty(hr.Replace(":", string.Empty)))
      {
        return Constants.DATA_VAZIA;
      }
      else if (dt.Length.Equals(8))
      {
        dt = dt.Substring(0, 2) + "/" + dt.Substring(2, 2) + "/" + dt.Substring(4);
      }
      
      // For example "0830" becomes "08:30".
      if (hr.Length.Equals(4))
      {
        hr = hr.Substring(0, 2) + ":" + hr.Substring(2, 2);
      }

      dt = string.Format("{0} {1}", dt, hr);

      var data = new DateTime();
        var format = new CultureInfo("pt-BR");
        DateTime.TryParseExact(dt, "dd/MM/yyyy HH:mm", format, DateTimeStyles.None, out data);
      return data;
    }
    /// <summary>
    /// Seconds are required; "05/03/2024 08:30" without seconds fails and gives DateTime.MinValue.
    /// </summary>
    public static DateTime ObtemDataHora(string dtHr)
    {
        var data = new DateTime();
        var format = new CultureInfo("pt-BR");
        DateTime.TryParseExact(dtHr, "dd/MM/yyyy HH:mm:ss", format, DateTimeStyles.None, out data);
        return data;
    }

    /// <summary>
    /// Goes through the ddMMyyyy string, so the time of day of the input is dropped and replaced by
    /// 00:00.
    /// </summary>
    public static DateTime ObtemDataInicial(DateTime data)
    {
      return ObtemDataInicial(ObtemDataSemBarras(data));
    }

    /// <summary>
    /// Turns a date string into the start of that day (00:00), for use as the lower bound of a
    /// period.
    /// </summary>
    public static DateTime ObtemDataInicial(string dt)
    {
      if (string.IsNullOrEmpty(dt.Replace("/", string.Empty)))
      {
        return Constants.DATA_VAZIA;
      }
      else
      {
        if (dt.Length.Equals(8))
        {
          // After this step dt is 16 characters long, so the length-10 check below does not add a
          // second time.
          dt = dt.Substring(0, 2) + "/" + dt.Substring(2, 2) + "/" + dt.Substring(4) + " 00:00";
        }

        // Handles input that already has slashes, such as "05/03/2024".
        if (dt.Length.Equals(10))
        {
          dt += " 00:00";
        }
      }

      var data = new DateTime();
      var format = new CultureInfo("pt-BR");
      DateTime.TryParseExact(dt, Constants.DATA_HORARIO_BRASIL, format, DateTimeStyles.None, out data);
      return data;
    }

    public static DateTime ObtemDataFinal(DateTime data)
    {
      return ObtemDataFinal(ObtemDataSemBarras(data));
    }

    /// <summary>
    /// Mirror of ObtemDataInicial that fixes the time at 23:59, with seconds at zero.
    /// </summary>
    public static DateTime ObtemDataFinal(string dt)
    {
      if (string.IsNullOrEmpty(dt.Replace("/", string.Empty)))
      {
        return Constants.DATA_VAZIA;
      }
      else
      {
        if (dt.Length.Equals(8))
        {
          dt = dt.Substring(0, 2) + "/" + dt.Substring(2, 2) + "/" + dt.Substring(4) + " 23:59";
        }

        if (dt.Length.Equals(10))
        {
          dt += " 23:59";
        }
      }

      var data = new DateTime();
      var format = new CultureInfo("pt-BR");
      DateTime.TryParseExact(dt, Constants.DATA_HORARIO_BRASIL, format, DateTimeStyles.None, out data);
      return data;
    }
    public static DateTime ObtemPrimeiraDataDoMes(DateTime date)
    {
      return new DateTime(date.Year, date.Month, 1);
    }
    public static string ObtemHorarioBrasil(DateTime dt)
    {
      return dt.ToString("HH:mm");
    }
    public static string ObtemHorarioSemPontos(DateTime dt)
    {
      return dt.ToString("HHmm");
    }
    public static DateTime ObtemPrimeiraDataDoMes(int month, int year)
    {
      return new DateTime(year, month, 1);
    }

    /// <summary>
    /// DaysInMonth accounts for leap years: February 2024 gives the 29th and February 2023 the
    /// 28th.
    /// </summary>
    public static DateTime ObtemUltimaDataDoMes(DateTime date)
    {
      return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
    }

    public static DateTime ObtemUltimaDataDoMes(int month, int year)
    {
      return new DateTime(year, month, DateTime.DaysInMonth(year, month));
    }

    public static DateTime ObtemSemanaDoMes(int month, int year)
    {
      return new DateTime(year, month, DateTime.DaysInMonth(year, month));
    }

    /// <summary>
    /// With CalendarWeekRule.FirstDay, week 1 is the week that contains 1 January, and weeks start
    /// on Monday.
    /// </summary>
    public static int ObtemSemanaDoAno(this DateTime date)
    {
      var ci = new GregorianCalendar();
      return ci.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
    }

    /// <summary>
    /// Week of the month is the difference between the date's week of the year and the week of the
    /// 1st, plus 1, so a date two weeks after the 1st's week gives "03". The "0" prefix gives two
    /// digits only for weeks below 10.
    /// </summary>
    public static string ObtemSemanaDoMes(this DateTime date)
    {
      var firstDayOfTheMonth = new DateTime(date.Year, date.Month, 1);
      var firstWeek = firstDayOfTheMonth.ObtemSemanaDoAno();
      var weekNumber = date.ObtemSemanaDoAno() - firstWeek + 1;
      return "0" + weekNumber.ToString();
    }

    /// <summary>
    /// Renumbers the days as Monday = 0 to Sunday = 6; Sunday (0) becomes (0+6)%7 = 6 and Monday
    /// (1) becomes 0.
    /// </summary>
    public static int GetDayNumberOfWeek(this DateTime date)
    {
      return ((int)date.DayOfWeek + 6) % 7;
    }

    /// <summary>
    /// Counts the Monday-based calendar rows the month spans. A 31-day month starting on Sunday (6)
    /// gives ceil(37/7) = 6 rows; a 28-day February starting on Monday gives ceil(28/7) = 4.
    /// </summary>
    public static int ObtemNumeroDeSemanasDoMes(int year, int month)
    {
      var firstDayOfTheMonth = new DateTime(year, month, 1);
      var firstDayOfTheWeek = firstDayOfTheMonth.GetDayNumberOfWeek();
      var numberOfDaysInMonth = DateTime.DaysInMonth(firstDayOfTheMonth.Year, firstDayOfTheMonth.Month);
      return (int)Math.Ceiling((double)(firstDayOfTheWeek + numberOfDaysInMonth) / 7);
    }

    public static int ObtemUltimaSemanaDoMes(int month, int year)
    {
      return ObtemNumeroDeSemanasDoMes(year, month);
    }

    /// <summary>
    /// True only when the text matches the mask exactly in pt-BR and the date lies between
    /// Constants.DATA_INICIAL and Constants.DATA_FINAL, both ends included.
    /// </summary>
    public static bool DataValida(string valor, string mascara = "dd/MM/yyyy")
    {
      DateTime data;
      var format = CultureInfo.GetCultureInfo("pt-BR");

      return DateTime.TryParseExact(valor, mascara, format, DateTimeStyles.None, out data) &&
             data >= Constants.DATA_INICIAL && data <= Constants.DATA_FINAL;
    }

    /// <summary>
    /// Null is invalid; unlike the string overload, only the lower bound is checked.
    /// </summary>
    public static bool DataValida(DateTime? data)
    {
      return data.HasValue ? data >= Constants.DATA_INICIAL : false;
    }

    /// <summary>
    /// Compares years only, so any day of the boundary years passes.
    /// </summary>
    public static bool AnoValido(DateTime data)
    {
      if (data.Year < Constants.DATA_INICIAL.Year || data.Year > Constants.DATA_FINAL.Year)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Returns an empty list on success or a list with the one message, so callers can merge the
    /// results of several checks with AddRange.
    /// </summary>
    public static List<string> ValidarDataOuHorario(string valor, string mascara, string mensagemDeErro)
    {
      var listaMensagensDeErro = new List<string>();

      if (!DataValida(valor, mascara))
      {
        listaMensagensDeErro.Add(mensagemDeErro);
      }

      return listaMensagensDeErro;
    }

    public static List<string> ValidarData(DateTime? data, string mensagemDeErro)
    {
      var listaMensagensDeErro = new List<string>();

      if (!DataValida(data))
      {
        listaMensagensDeErro.Add(mensagemDeErro);
      }

      return listaMensagensDeErro;
    }

    /// <summary>
    /// A missing bound or a start later than the end adds the message; equal start and end dates
    /// are accepted.
    /// </summary>
    public static List<string> ValidarPeriodo(DateTime? dataInicial, DateTime? dataFinal, string mensagemDeErro)
    {
      var listaMensagensDeErro = new List<string>();

      if (!dataInicial.HasValue || !dataFinal.HasValue)
      {
        listaMensagensDeErro.Add(mensagemDeErro);
      }
      else
      {
        if (dataInicial.Value > dataFinal.Value)
        {
          listaMensagensDeErro.Add(mensagemDeErro);
        }
      }

      return listaMensagensDeErro;
    }

    /// <summary>
    /// Builds a list of dates from four independent blocks, one for each kind of flag; any set
    /// flags add their dates to the same list, and duplicates are kept. The second, third and
    /// fourth blocks advance dataInicial in place, so a later block starts from the date where an
    /// earlier one stopped.
    /// </summary>
    public static List<DateTime> ObtemDatasRecorrentes(DateTime dataInicial, bool agendarParaTodaData, bool agendarParaTodoDia, bool agendarParaTodoDiaDaSemana,
      bool agendarParaTodaSegunda, bool agendarParaTodaTerca, bool agendarParaTodaQuarta, bool agendarParaTodaQuinta, bool agendarParaTodaSexta, bool agendarParaTodoSabado, bool agendarParaTodoDomingo, int quantidade, TipoDePeriodicidadeEnum tipoDePeriodicidade)
    {
      var listaDataRecorrente = new List<DateTime>();
      DateTime maxDate;

      // Yearly repeat: quantidade 3 starting 10/03/2024 adds 10/03/2024, 10/03/2025 and
      // 10/03/2026. Zero or a negative number adds nothing.
      if (agendarParaTodaData)
      {
        maxDate = dataInicial;
        for (int i = 1; i <= quantidade; i++)
        {
          listaDataRecorrente.Add(maxDate);
          // Each year is counted from the original date, so 29/02/2024 gives 28/02/2025 and
          // 29/02/2028 rather than a day that drifts.
          maxDate = dataInicial.AddYears(i);
        }
      }

      if (agendarParaTodoDia)
      {
        // Monthly steps are taken from primeiraData, not from the previous result, so 31/01 gives
        // 29/02 (in a leap year) and then 31/03 instead of staying on the 29th.
        var primeiraData = dataInicial;
        var meses = 0;
        switch(tipoDePeriodicidade)
        {
          case TipoDePeriodicidadeEnum.Dias:
            maxDate = dataInicial.AddDays(quantidade);
            while (dataInicial <= maxDate)
            {
              listaDataRecorrente.Add(dataInicial);
              dataInicial = primeiraData.AddMonths(++meses);
            }
            break;
          case TipoDePeriodicidadeEnum.Semanas:
            maxDate = dataInicial.AddDays(7 * quantidade);
            while (dataInicial <= maxDate)
            {
              listaDataRecorrente.Add(dataInicial);
              dataInicial = primeiraData.AddMonths(++meses);
            }
            break;
          case TipoDePeriodicidadeEnum.Meses:
            // The bound is quantidade-1 months, so quantidade 3 from 15/01 gives exactly 15/01,
            // 15/02 and 15/03.
            maxDate = dataInicial.AddMonths(quantidade - 1);
            while (dataInicial <= maxDate)
            {
              listaDataRecorrente.Add(dataInicial);
              dataInicial = primeiraData.AddMonths(++meses);
            }
            break;
          case TipoDePeriodicidadeEnum.Anos:
            maxDate = dataInicial.AddYears(quantidade);
            while (dataInicial <= maxDate)
            {
              listaDataRecorrente.Add(dataInicial);
              dataInicial = primeiraData.AddMonths(++meses);
            }
            break;
        }
      }

      // Weekly repeat on the same weekday as dataInicial, stepping 7 days until the bound for the
      // chosen period is passed.
      if (agendarParaTodoDiaDaSemana)
      {

        switch (tipoDePeriodicidade)
        {
          case TipoDePeriodicidadeEnum.Dias:
            {
              maxDate = dataInicial.AddDays(quantidade);
              while (dataInicial <= maxDate)
              {
                listaDataRecorrente.Add(dataInicial);
                dataInicial = dataInicial.AddDays(7);
              }
              break;
            }
          case TipoDePeriodicidadeEnum.Semanas:
            {
              // Ending one day short of quantidade weeks makes quantidade 4 give exactly 4 dates.
              maxDate = dataInicial.AddDays((7 * quantidade) - 1);
              while (dataInicial <= maxDate)
              {
                listaDataRecorrente.Add(dataInicial);
                dataInicial = dataInicial.AddDays(7);
              }
              break;
            }
          case TipoDePeriodicidadeEnum.Meses:
            {
              maxDate = dataInicial.AddMonths(quantidade);
              while (dataInicial <= maxDate)
              {
                listaDataRecorrente.Add(dataInicial);
                dataInicial = dataInicial.AddDays(7);
              }
              break;
            }
          case TipoDePeriodicidadeEnum.Anos:
            {
              maxDate = dataInicial.AddYears(quantidade);
              while (dataInicial <= maxDate)
              {
                listaDataRecorrente.Add(dataInicial);
                dataInicial = dataInicial.AddDays(7);
              }
              break;
            }
        }
      }

      // Walks day by day up to the bound and keeps only the weekdays whose flag is set.
      if (agendarParaTodaSegunda || agendarParaTodaTerca || agendarParaTodaQuarta || agendarParaTodaQuinta || agendarParaTodaSexta || agendarParaTodoSabado || agendarParaTodoDomingo)
      {
        // Default bound, used when tipoDePeriodicidade matches none of the cases below.
        maxDate = dataInicial.AddDays((7 * quantidade) - 1);

        switch (tipoDePeriodicidade)
        {
          case TipoDePeriodicidadeEnum.Dias:
            maxDate = dataInicial.AddDays(quantidade);
            break;
          case TipoDePeriodicidadeEnum.Semanas:
            maxDate = dataInicial.AddDays((7 * quantidade) - 1);
            break;
          case TipoDePeriodicidadeEnum.Meses:
            maxDate = dataInicial.AddMonths(quantidade);
            break;
          case TipoDePeriodicidadeEnum.Anos:
            maxDate = dataInicial.AddYears(quantidade);
            break;
        }

        while (dataInicial <= maxDate)
        {
          switch (dataInicial.DayOfWeek)
          {
            case DayOfWeek.Monday:
              if (agendarParaTodaSegunda)
              {
                listaDataRecorrente.Add(dataInicial);
              }
              break;
            case DayOfWeek.Tuesday:
              if (agendarParaTodaTerca)
              {
                listaDataRecorrente.Add(dataInicial);
              }
              break;
            case DayOfWeek.Wednesday:
              if (agendarParaTodaQuarta)
              {
                listaDataRecorrente.Add(dataInicial);
              }
              break;
            case DayOfWeek.Thursday:
              if (agendarParaTodaQuinta)
              {
                listaDataRecorrente.Add(dataInicial);
              }
              break;
            case DayOfWeek.Friday:
              if (agendarParaTodaSexta)
              {
                listaDataRecorrente.Add(dataInicial);
              }
              break;
            case DayOfWeek.Saturday:
              if (agendarParaTodoSabado)
              {
                listaDataRecorrente.Add(dataInicial);
              }
              break;
            case DayOfWeek.Sunday:
              if (agendarParaTodoDomingo)
              {
                listaDataRecorrente.Add(dataInicial);
              }
              break;
          }

          // Moves forward one day whether or not the current day was added, so the loop always
          // ends at maxDate.
          dataInicial = dataInicial.AddDays(1);
        }
      }

      return listaDataRecorrente;
    }

    /// <summary>
    /// Returns a new pt-BR culture with custom day and month names, a dd/MM/yyyy short date, Monday
    /// as first day of the week, no AM/PM text and a Gregorian calendar. A new instance is built on
    /// every call, so the changes never reach the shared cached culture.
    /// </summary>
    public static CultureInfo BrazilianCulture()
    {
        CultureInfo ci = new CultureInfo("pt-BR");
        System.Globalization.DateTimeFormatInfo dtfi = ci.DateTimeFormat;
        dtfi.AbbreviatedDayNames = new string[] { "DOM", "SEG", "TER", "QUA", "QUI", "SEX", "SÁB" };
        dtfi.DayNames = new string[] { "Domingo", "Segunda-Feira", "Terça-Feira", "Quarta-Feira", "Quinta-Feira", "Sexta-Feira", "Sábado" };
        // .NET requires 13 month entries (for 13-month calendars), hence the trailing empty
        // string. The same uppercase array serves as full, abbreviated and genitive names, so
        // "MMM" and "MMMM" print the same.
        dtfi.AbbreviatedMonthNames = dtfi.AbbreviatedMonthGenitiveNames = dtfi.MonthNames = dtfi.MonthGenitiveNames =
        new string[] { "JANEIRO", "FEVEREIRO", "MARÇO", "ABRIL", "MAIO", "JUNHO", "JULHO", "AGOSTO", "SETEMBRO", "OUTUBRO", "NOVEMBRO", "DEZEMBRO", "" };
        // Empty designators make the "tt" pattern print nothing.
        dtfi.AMDesignator = "";
        dtfi.PMDesignator = "";
        dtfi.ShortDatePattern = "dd/MM/yyyy";
        dtfi.LongDatePattern = "dddd, dd MMMM yyyy";
        dtfi.FirstDayOfWeek = DayOfWeek.Monday;

        System.Globalization.Calendar cal = new GregorianCalendar();

        // Sets the private "calendar" field by reflection. When the runtime has no field with that
        // name, GetField returns null and the step is skipped.
        System.Reflection.FieldInfo fi = ci.GetType().GetField("calendar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        if (fi != null)
        {
            fi.SetValue(ci, cal);
        }

        fi = dtfi.GetType().GetField("calendar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        if (fi != null)
        {
            fi.SetValue(dtfi, cal);
        }

        ci.NumberFormat.NumberDecimalSeparator = ",";
        ci.NumberFormat.DigitSubstitution = DigitShapes.NativeNational;
        ci.NumberFormat.NumberNegativePattern = 0;

        return ci;
    }
  }

  public static class EnumHelper
  {
    /// <summary>
    /// Returns the member's Description attribute text, or the member name when there is none. A
    /// combined flags value (ToString "A, B") matches no field and falls back to ToString.
    /// </summary>
    public static string GetDescription(this Enum value)
    {
      var campo = value.GetType().GetField(value.ToString());
      var descricao = campo != null ? (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute)) : null;
      return descricao != null ? descricao.Description : value.ToString();
    }
  }

  public static class ErrorHelper
  {
    public static ServerError GetServerError(Exception exception)
    {
      // Only one level of InnerException is read; deeper inner exceptions are ignored.
      var systemErrorMessage = exception.InnerException != null ? exception.InnerException.Message : exception.Message;
      var systemErrorStackTrace = exception.InnerException != null ? exception.InnerException.StackTrace : exception.StackTrace;

      return new ServerError() { SystemErrorMessage = systemErrorMessage, SytemErrorStackTrace = systemErrorStackTrace };
    }

    public static ServerError GetServerError(string serviceName, Exception exception)
    {
      var systemErrorMessage = exception.InnerException != null ? exception.InnerException.Message : exception.Message;
      var systemErrorStackTrace = exception.InnerException != null ? exception.InnerException.StackTrace : exception.StackTrace;

      // The service name is put in front with no separator, and only when the message does not
      // already contain it, so repeated wrapping does not repeat the name.
      if (!systemErrorMessage.Contains(serviceName))
      {
        systemErrorMessage = serviceName + systemErrorMessage;
      }

      return new ServerError() { SystemErrorMessage = systemErrorMessage, SytemErrorStackTrace = systemErrorStackTrace };
    }

    public static ServerError GetServerError(string serviceName, string errorMessage, string errorStackTrace)
    {
      if (!errorMessage.Contains(serviceName))
      {
        errorMessage = serviceName + errorMessage;
      }

      return new ServerError() { SystemErrorMessage = errorMessage, SytemErrorStackTrace = errorStackTrace };
    }

    public static string GetErrorMessage(ServerError serverError)
    {
      // A non-blank friendly message takes priority over the system message.
      if (!string.IsNullOrWhiteSpace(serverError.FriendlyErrorMessage))
      {
        return serverError.FriendlyErrorMessage;
      }

      return serverError.SystemErrorMessage;
    }

    public static string GetErrorMessage(Exception exception)
    {
      if (exception.InnerException != null)
      {
        return exception.InnerException.Message;
      }

      return exception.Message;
    }
  }

  public static class ValidatorHelper
  {
    /// <summary>
    /// True when the first tamanho characters are all the same digit, for example "11111111111".
    /// valor must have at least tamanho digit characters, or indexing or int.Parse throws.
    /// </summary>
    private static bool ContemNumerosIguais(string valor, int tamanho)
    {
      if (!String.IsNullOrEmpty(valor))
      {
        int contador = 1;
        int primeiroDigito = int.Parse(valor[0].ToString());
        int digitoAtual;
        do
        {
          digitoAtual = int.Parse(valor[contador].ToString());
          contador++;
        } while (primeiroDigito == digitoAtual && contador < tamanho);
        // The loop stops at the first different digit or when contador reaches tamanho; only a run
        // that reached the end with a matching last digit counts as all-equal.
        if (primeiroDigito == digitoAtual && contador > tamanho - 1)
        {
          return true;
        }
        return false;
      }

      return false;
    }

    /// <summary>
    /// Empty input (after trimming and removing "." and "-") counts as valid. Any other value must
    /// have exactly 11 ASCII digits, must not be all one digit, and must end with two computed
    /// check digits. A null argument throws on Trim.
    /// </summary>
    public static bool CpfIsValid(string cpf)
    {
      cpf = cpf.Trim();
      cpf = cpf.Replace(".", String.Empty).Replace("-", String.Empty);

      if (!String.IsNullOrEmpty(cpf))
      {
        if (cpf.Length == 11 && cpf.All(char.IsAsciiDigit))
        {
          // The first check digit weights digits 1-9 by 10 down to 2; the second weights digits
          // 1-10 by 11 down to 2.
          int[] multiplicador1 = new int[9] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
          int[] multiplicador2 = new int[10] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };

          cpf = cpf.Replace(".", "").Replace("-", "");
          if (cpf.Length == 11)
          {
            if (!ContemNumerosIguais(cpf, 11))
            {
              string tempCpf = cpf.Substring(0, 9);
              int soma = 0, resto;
              string digito;

              for (int i = 0; i < 9; i++)
              {
                soma += int.Parse(tempCpf[i].ToString()) * multiplicador1[i];
              }

              // Remainders 0 and 1 give digit 0; otherwise the digit is 11 minus the remainder, so
              // it always stays a single digit.
              resto = soma % 11;
              if (resto < 2)
              {
                resto = 0;
              }
              else
              {
                resto = 11 - resto;
              }

              // Worked example: for 123456789 the first sum is 210, 210 % 11 = 1, so the digit is
              // 0. The second sum over 1234567890 is 255, 255 % 11 = 2, so the digit is 9, and
              // 12345678909 is valid.
              digito = resto.ToString();
              tempCpf = tempCpf + digito;
              soma = 0;

              for (int i = 0; i < 10; i++)
              {
                soma += int.Parse(tempCpf[i].ToString()) * multiplicador2[i];
              }

              resto = soma % 11;
              if (resto < 2)
              {
                resto = 0;
              }
              else
              {
                resto = 11 - resto;
              }

              digito += resto.ToString();
              // Compares the two computed digits with the last two characters of the input.
              if (cpf.EndsWith(digito))
              {
                return true;
              }
              return false;
            }
            return false;
          }
        }
        return false;

      }

      return true;
    }

    /// <summary>
    /// Empty input counts as valid. Otherwise "-" and "." are removed and shorter numbers are
    /// padded with leading zeros to 11 characters before the check-digit test.
    /// </summary>
    public static bool PisIsValid(string pis)
    {
      pis = pis.Trim();

      if (!string.IsNullOrEmpty(pis))
      {
        var multiplicador = new int[] { 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
        if (pis.Length == 0)
        {
          return false;
        }

        pis = pis
            .Replace("-", "")
            .Replace(".", "")
            .PadLeft(11, '0');

        if (!pis.All(char.IsAsciiDigit))
        {
          return false;
        }

        int locSoma = 0;
        // The first ten digits are weighted 3,2,9,8,7,6,5,4,3,2. The check digit follows the same
        // remainder rule as CPF and is compared with the last character.
        for (int i = 0; i < 10; i++)
        {
          locSoma += int.Parse(pis[i].ToString()) * multiplicador[i];
        }

        var digito = locSoma % 11;

        if (digito < 2)
        {
          digito = 0;
        }
        else
        {
          digito = 11 - digito;
        }

        if (pis.EndsWith(digito.ToString()))
        {
          return true;
        }

        return false;
      }

      return true;
    }

    /// <summary>
    /// Empty input counts as valid. A non-empty address must pass four checks in turn: no space,
    /// exactly one '@', no listed special character after the last '.', and a length of 6 to 500
    /// that matches the pattern.
    /// </summary>
    public static bool EmailIsValid(string email)
    {
      email = email.Trim();

      if (!string.IsNullOrEmpty(email))
      {

        System.Text.RegularExpressions.Regex str = new System.Text.RegularExpressions.Regex(@"([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})");
        int pos = email.LastIndexOf(".");
        // The list includes '@', so the '@' must come before the last dot; "a@b" has no dot (pos =
        // -1) and is rejected.
        int intQtdeCaracterEspecial = email.LastIndexOfAny(new char[] { ',', '!', '@', '#', '$', '%', '^', '&', '*', '(', ')', '[', ']', '{', '}', ':', ';', '<', '>', '?', '/', '\\', '|', '`', '~' });
        int iQtde0 = email.Split('@').Length - 1;
        System.Text.RegularExpressions.Regex objAlfaPatt = new System.Text.RegularExpressions.Regex(" ");
        if (objAlfaPatt.IsMatch(email))
        {
          return false;
        }
        else if (iQtde0 != 1)
        {
          return false;
        }
        else if (intQtdeCaracterEspecial > pos)
        {
          return false;
        }
        else if (email.Length < 6 || email.Length > 500 || !str.IsMatch(email))
        {
          // The pattern is not anchored, so IsMatch succeeds when any part of the address matches
          // it.
          return false;
        }

        return true;
      }

      return true;
    }

    /// <summary>
    /// Removes ".", "-" and "/" after trimming. Empty input counts as valid; otherwise exactly 14
    /// ASCII digits are required.
    /// </summary>
    public static bool CnpjIsValid(string cnpj)
    {
      cnpj = cnpj.Trim().Replace(".", "").Replace("-", "").Replace("/", "");
      if (string.IsNullOrEmpty(cnpj.Trim()))
      {
        return true;
      }

      // The first check digit weights the first 12 digits; the second, longer array also weights
      // that first check digit, as the 13th digit.
      int[] multiplicador1 = new int[]
      {
          5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2
      };

      int[] multiplicador2 = new int[]
      {
          6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2
      };

      if (cnpj.Length != 14 || !cnpj.All(char.IsAsciiDigit))
      {
        return false;
      }

      var tempCnpj = cnpj.Substring(0, 12);

      var soma = 0;
      for (int i = 0; i < 12; i++)
      {
        soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];
      }

      var resto = soma % 11;
      if (resto < 2)
      {
        resto = 0;
      }
      else
      {
        resto = 11 - resto;
      }

      var digito = resto.ToString();
      tempCnpj = tempCnpj + digito;
      soma = 0;

      for (int i = 0; i < 13; i++)
      {
        soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];
      }

      // Same rule as CPF: remainder below 2 gives 0, otherwise 11 minus the remainder.
      resto = soma % 11;
      if (resto < 2)
      {
        resto = 0;
      }
      else
      {
        resto = 11 - resto;
      }

      digito += resto.ToString();

      // Valid only when the last two characters equal the two computed check digits.
      return cnpj.EndsWith(digito);
    }
  }
}
