/*
 * Shared date formats and sentinel dates: DATA_VAZIA (DateTime.MinValue) marks an unset or
 * unreadable date, and DATA_INICIAL and DATA_FINAL span 1900 through 2099.
 */
using System;

namespace PontoApp.Model
{
    public static class Constants
    {
        public const string DATA_HORARIO_BRASIL = "dd/MM/yyyy HH:mm";

        public const string DATA_COMPLETA_BRASIL = "dd/MM/yyyy HH:mm:ss";

        public static readonly DateTime DATA_VAZIA = DateTime.MinValue;

        public static readonly DateTime DATA_INICIAL = new DateTime(1900, 1, 1);

        public static readonly DateTime DATA_FINAL = new DateTime(2099, 12, 31);
    }
}
