/*
 * Names the authorization policies as string constants, each equal to its own identifier through
 * nameof, so the text is fixed by the member name.
 */
namespace PontoApp.Model
{
    public static class AuthenticationPolicies
    {
        public const string Fabricante = nameof(Fabricante);
        public const string Administrador = nameof(Administrador);
        public const string TI = nameof(TI);
        public const string Manutencao = nameof(Manutencao);
        public const string FabricanteOuAdministradorOuManutencao = nameof(FabricanteOuAdministradorOuManutencao);

        public const string Comum = nameof(Comum);

        public const string Externo = nameof(Externo);
    }
}
