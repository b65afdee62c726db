/*
 * Checks that each filter criteria class reports an additional criterion only after one is set,
 * and that the register filter reports a type only after a type flag such as
 * JustificativaReprovada is set.
 */
using Xunit;

namespace PontoApp.Model.Tests
{
    public class FiltroTests
    {
        [Fact]
        public void FiltroDeColaboradorComESemCriterio()
        {
            var filtro = new CriteriosDeFiltroDeColaborador();
            Assert.False(filtro.ExisteAlgumCriterioDeFiltroAdidionalEspecificado);

            filtro.Cpf = "529";
            Assert.True(filtro.ExisteAlgumCriterioDeFiltroAdidionalEspecificado);
        }

        [Fact]
        public void FiltroDeRegistroDePontoComESemCriterio()
        {
            var filtro = new CriteriosDeFiltroDeRegistroDePonto();
            Assert.False(filtro.ExisteAlgumCriterioDeFiltroAdidionalEspecificado);
            Assert.False(filtro.ExisteTipoEspecificado);

            // Adding a single sector id is enough to count as a criterion.
            filtro.IdsSetor.Add(8);
            Assert.True(filtro.ExisteAlgumCriterioDeFiltroAdidionalEspecificado);

            // Each responsible-id list gets a fresh filter, so neither the sector id above nor the
            // other list can make its assertion pass.
            var porResponsavel = new CriteriosDeFiltroDeRegistroDePonto();
            porResponsavel.IdsColaboradorResponsavelPorDepartamento.Add(4);
            Assert.True(porResponsavel.ExisteAlgumCriterioDeFiltroAdidionalEspecificado);
            porResponsavel = new CriteriosDeFiltroDeRegistroDePonto();
            porResponsavel.IdsColaboradorResponsavelPorSetor.Add(6);
            Assert.True(porResponsavel.ExisteAlgumCriterioDeFiltroAdidionalEspecificado);

            filtro.JustificativaReprovada = true;
            Assert.True(filtro.ExisteTipoEspecificado);
        }

        [Fact]
        public void OrigemEspecificadaContaComoCriterio()
        {
            // Origem is a string, so the enum value is cast to int and formatted as text.
            var filtro = new CriteriosDeFiltroDeRegistroDePonto { Origem = ((int)OrigemRegistroDePonto.Web).ToString() };
            Assert.True(filtro.ExisteAlgumCriterioDeFiltroAdidionalEspecificado);
        }
    }
}
