/*
 * Tests for the audit DTOs of six entities. Each builds an audit row with an operation and a few
 * after-change values, passes it through two DTO constructors, and compares the result. The
 * operation enum reaches the DTO as an uppercase Portuguese name: Alteracao becomes ALTERAÇÃO,
 * Inclusao becomes INCLUSÃO and Exclusao becomes EXCLUSÃO.
 */
using Xunit;

namespace PontoApp.Model.Tests
{
    // Cada DTO é montado da linha de auditoria e depois copiado, como as telas de auditoria fazem.
    public class AuditoriaTests
    {
        [Fact]
        public void AuditoriaDeColaborador()
        {
            // Only the fields under test are set; the rest keep their defaults.
            var linha = new ColaboradorAuditoriaDB { AuditoriaId = 1, AuditoriaOperacaoId = TipoDeOperacaoAuditoriaEnum.Alteracao, ColaboradorId = 42, NomePara = "Ana Souza", RegistrarPontoWebPara = true };
            var dto = new ColaboradorAuditoriaDTO(new ColaboradorAuditoriaDTO(linha));
            // The row sets no operation name, so the DTO must derive ALTERAÇÃO from
            // AuditoriaOperacaoId. Comparing one tuple reports all four values in a single
            // failure.
            Assert.Equal((1, 42, "ALTERAÇÃO", "Ana Souza"), (dto.AuditoriaId, dto.ColaboradorId, dto.AuditoriaOperacaoNome, dto.NomePara));
            // A boolean after-change field must survive both copies, not only the ids and names.
            Assert.True(dto.RegistrarPontoWebPara);
        }

        [Fact]
        public void AuditoriaDeDepartamento()
        {
            var linha = new DepartamentoAuditoriaDB { AuditoriaId = 2, AuditoriaOperacaoId = TipoDeOperacaoAuditoriaEnum.Inclusao, DepartamentoId = 5, NomePara = "Recursos Humanos", RegistrarPontoWebPara = true };
            var dto = new DepartamentoAuditoriaDTO(new DepartamentoAuditoriaDTO(linha));
            Assert.Equal((2, 5, "INCLUSÃO", "Recursos Humanos"), (dto.AuditoriaId, dto.DepartamentoId, dto.AuditoriaOperacaoNome, dto.NomePara));
            Assert.True(dto.RegistrarPontoWebPara);
        }

        [Fact]
        public void AuditoriaDeSetor()
        {
            // This is the only test with Exclusao, so it alone pins the EXCLUSÃO name.
            var linha = new SetorAuditoriaDB { AuditoriaId = 3, AuditoriaOperacaoId = TipoDeOperacaoAuditoriaEnum.Exclusao, SetorId = 8, NomePara = "Folha" };
            var dto = new SetorAuditoriaDTO(new SetorAuditoriaDTO(linha));
            Assert.Equal((3, 8, "EXCLUSÃO", "Folha"), (dto.AuditoriaId, dto.SetorId, dto.AuditoriaOperacaoNome, dto.NomePara));
        }

        [Fact]
        public void AuditoriaDePerfilDeAcesso()
        {
            var linha = new PerfilDeAcessoAuditoriaDB { AuditoriaId = 4, AuditoriaOperacaoId = TipoDeOperacaoAuditoriaEnum.Alteracao, PerfilId = 6, NomePara = "Gestores" };
            var dto = new PerfilDeAcessoAuditoriaDTO(new PerfilDeAcessoAuditoriaDTO(linha));
            Assert.Equal((4, 6, "ALTERAÇÃO", "Gestores"), (dto.AuditoriaId, dto.PerfilId, dto.AuditoriaOperacaoNome, dto.NomePara));
        }

        [Fact]
        public void AuditoriaDePontoDeColeta()
        {
            var linha = new PontoDeColetaAuditoriaDB { AuditoriaId = 5, AuditoriaOperacaoId = TipoDeOperacaoAuditoriaEnum.Alteracao, PontoDeColetaId = 11, RaioPara = 150 };
            var dto = new PontoDeColetaAuditoriaDTO(new PontoDeColetaAuditoriaDTO(linha));
            // Writing 150.0 makes the expected element a double, to match the radius that was set
            // from the integer 150.
            Assert.Equal((5, 11, "ALTERAÇÃO", 150.0), (dto.AuditoriaId, dto.PontoDeColetaId, dto.AuditoriaOperacaoNome, dto.RaioPara));
        }

        [Fact]
        public void AuditoriaDeRegistroDePonto()
        {
            var linha = new RegistroDePontoAuditoriaDB { AuditoriaId = 6, AuditoriaOperacaoId = TipoDeOperacaoAuditoriaEnum.Alteracao, RegistroDePontoId = 9, JustificativaPara = "Consulta médica" };
            var dto = new RegistroDePontoAuditoriaDTO(new RegistroDePontoAuditoriaDTO(linha));
            // Accented text passes through both copies unchanged.
            Assert.Equal((6, 9, "ALTERAÇÃO", "Consulta médica"), (dto.AuditoriaId, dto.RegistroDePontoId, dto.AuditoriaOperacaoNome, dto.JustificativaPara));
        }
    }
}
