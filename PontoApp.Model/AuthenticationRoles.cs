/*
 * Names the authentication roles as nameof-derived string constants. Seven of its values are the
 * same strings as in AuthenticationPolicies. The three Responsavel entries exist only here.
 */
namespace PontoApp.Model
{
    public static class AuthenticationRoles
    {
        public const string Fabricante = nameof(Fabricante);
        public const string Administrador = nameof(Administrador);
        public const string TI = nameof(TI);
        public const string Manutencao = nameof(Manutencao);
        public const string FabricanteOuAdministradorOuManutencao = nameof(FabricanteOuAdministradorOuManutencao);
        public const string Comum = nameof(Comum);
        public const string Responsavel = nameof(Responsavel);
        public const string ResponsavelPorDepartamento = nameof(ResponsavelPorDepartamento);
        public const string ResponsavelPorSetor = nameof(ResponsavelPorSetor);
        public const string Externo = nameof(Externo);
    }
}
