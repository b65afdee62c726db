/*
 * Base for the model classes: the constructor gives a new object identical inclusion and change
 * timestamps and empty user names.
 */
using System;

namespace PontoApp.DTO
{
    public class BaseModel
    {
        public DateTime DataInclusao { get; set; }
        public string UsuarioInclusao { get; set; }
        public DateTime DataAlteracao { get; set; }
        public string UsuarioAlteracao { get; set; }

        public BaseModel()
        {
            // Read once so that both dates match exactly.
            DateTime dataAtual = DateTime.Now;
            DataInclusao = dataAtual;
            UsuarioInclusao = string.Empty;
            DataAlteracao = dataAtual;
            UsuarioAlteracao = string.Empty;
        }
    }
}
