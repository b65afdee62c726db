/*
 * Plain data holder for filter input: company and user ids, optional dates, time bounds kept as
 * text, and three lists of id/name pairs.
 */
using System;
using System.Collections.Generic;

namespace PontoApp.Model
{
    public class AuditoriaRegistrosDePontoFiltroDTO
    {
        public int EmpresaId { get; set; }
        public int UsuarioId { get; set; }
        public DateTime? DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public string HorarioInicial { get; set; } = "00:00";
        public string HorarioFinal { get; set; } = "23:59";
        /// <summary>
        /// Starts as an empty list, unlike Operacoes and Usuarios, which stay null until a caller
        /// sets them.
        /// </summary>
        public IEnumerable<KeyValuePair<int, string>> RegistroDePontos { get; set; } = new List<KeyValuePair<int, string>>();
        public IEnumerable<KeyValuePair<int, string>> Operacoes { get; set; }
        public IEnumerable<KeyValuePair<int, string>> Usuarios { get; set; }
    }
}
