/*
 * Command-line example that builds an import record from five positional arguments, converts it
 * into the collaborator model and prints each field with a validity tag. It exits with 1 when
 * fewer than five arguments are given, otherwise 0.
 */
using System;
using PontoApp.Model;

namespace PontoApp.Exemplo
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any arguments beyond the fifth are ignored.
            if (args.Length < 5)
            {
                Console.Error.WriteLine("uso: dotnet run --project example -- <nome> <nascimento ddMMyyyy ou dd/MM/yyyy> <cpf> <pis> <email>");
                return 1;
            }

            var importado = new ColaboradorImportacaoDB { Nome = args[0], Nascimento = args[1], Cpf = args[2], Pis = args[3], Email = args[4] };
            // The lines below print the values read back from this converted object, not the raw
            // arguments.
            var colaborador = new ColaboradorDB(importado);

            Console.WriteLine("Colaborador: " + colaborador.Nome);
            // The ternary reads Nascimento.Value only after DataValida reports a valid date.
            Console.WriteLine("Nascimento: " + (DateTimeHelper.DataValida(colaborador.Nascimento) ? DateTimeHelper.ObtemDataPorExtenso(colaborador.Nascimento.Value) : "data inválida"));
            Console.WriteLine("CPF: " + PontoApp.Model.Helpers.StringFormatHelpers.FormatarCPF(colaborador.Cpf) + Situacao(ValidatorHelper.CpfIsValid(colaborador.Cpf)));
            Console.WriteLine("PIS: " + colaborador.Pis + Situacao(ValidatorHelper.PisIsValid(colaborador.Pis)));
            Console.WriteLine("E-mail: " + colaborador.Email + Situacao(ValidatorHelper.EmailIsValid(colaborador.Email)));
            return 0;
        }

        private static string Situacao(bool valido)
        {
            return valido ? " (válido)" : " (inválido)";
        }
    }
}
