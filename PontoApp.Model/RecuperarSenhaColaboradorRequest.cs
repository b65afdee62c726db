/*
 * Carries the company id, birth date and Cpf used to recover a collaborator's password.
 */
using System;

namespace PontoApp.Model
{
    public class RecuperarSenhaColaboradorRequest
    {
        public int EmpresaId { get; set; }

        public DateTime? DataDeNascimento { get; set; }

        public string Cpf { get; set; }

        public RecuperarSenhaColaboradorRequest()
        {
            EmpresaId = 0;
            // Defaults to today's date at midnight rather than null, although the type allows
            // null.
            DataDeNascimento = DateTime.Now.Date;
            Cpf = String.Empty;
        }
    }
}
