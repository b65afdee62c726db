/*
 * Tests for conversions between import rows, database entities and DTOs. Import rows carry text
 * dates and text ids that the entity constructors parse. Entity and DTO pairs are copied field by
 * field, some of them in a round trip. ParametroDTO exposes some fields under second names that
 * share the same data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Xunit;

namespace PontoApp.Model.Tests
{
    public class EntidadeEDtoTests
    {
        [Fact]
        public void ColaboradorImportado()
        {
            var importado = new ColaboradorImportacaoDB { EmpresaId = 3, ColaboradorId = 42, Matricula = "A1", Nome = "Ana Souza", Nascimento = "01021990", Cpf = "52998224725", Pis = "12045678905", Email = "ana@empresa.com.br", DepartamentoId = "5", SetorId = "7" };
            // ColaboradorDB parses the import row's text fields into typed values.
            var colaborador = new ColaboradorDB(importado);

            Assert.Equal((3, 42, "A1", "Ana Souza"), (colaborador.EmpresaId, colaborador.ColaboradorId, colaborador.Matricula, colaborador.Nome));
            // Nascimento 01021990 is read as ddMMyyyy, which gives 1 February 1990, not 2 January.
            Assert.Equal(new DateTime(1990, 2, 1), colaborador.Nascimento);
            Assert.Equal(("52998224725", "12045678905", "ana@empresa.com.br"), (colaborador.Cpf, colaborador.Pis, colaborador.Email));
            // The text ids "5" and "7" become integers.
            Assert.Equal((5, 7), (colaborador.DepartamentoId, colaborador.SetorId));
            // The conversion leaves the Empresa navigation unfilled, and the new collaborator is
            // active.
            Assert.Null(colaborador.Empresa);
            Assert.True(colaborador.Ativo);
        }

        [Fact]
        public void ImportacaoSemSetorENascimentoComBarras()
        {
            // Birth dates with slashes parse the same way, and empty department and sector ids
            // become 0 without failing.
            var colaborador = new ColaboradorDB(new ColaboradorImportacaoDB { Nascimento = "01/02/1990", DepartamentoId = "", SetorId = "" });
            Assert.Equal(new DateTime(1990, 2, 1), colaborador.Nascimento);
            Assert.Equal((0, 0), (colaborador.DepartamentoId, colaborador.SetorId));
        }

        [Fact]
        public void RegistroDePontoImportado()
        {
            var importado = new RegistroDePontoImportacaoDB { EmpresaId = 3, ColaboradorId = 42, RegistroDePontoId = 9, Data = "10122026", Horario = "0805", Justificativa = "Esqueci o crachá", UsuarioInclusao = "importacao" };
            // Date 10122026 and time 0805 combine into 8:05 on 10 December 2026. The import marks
            // the origin as Importacao and the type as Automatico, and the importing user goes
            // into UsuarioInclusao.
            var registro = new RegistroDePontoDB(importado);

            Assert.Equal((3, 42, 9), (registro.EmpresaId, registro.ColaboradorId, registro.RegistroDePontoId));
            Assert.Equal(new DateTime(2026, 12, 10, 8, 5, 0), registro.Data);
            Assert.Equal(OrigemRegistroDePonto.Importacao, registro.Origem);
            Assert.Equal(TipoRegistroDePonto.Automatico, registro.Tipo);
            Assert.Equal("Esqueci o crachá", registro.Justificativa);
            Assert.Equal("importacao", registro.UsuarioInclusao);

            // Reads the DisplayFormat on DataCompleta and applies it with the invariant culture,
            // so the slashes stay literal and are not replaced by the machine's date separator.
            // The result shows a day-first date with hours and minutes.
            var formato = (DisplayFormatAttribute)Attribute.GetCustomAttribute(typeof(RegistroDePontoImportacaoDB).GetProperty(nameof(RegistroDePontoImportacaoDB.DataCompleta)), typeof(DisplayFormatAttribute));
            Assert.Equal("10/12/2026 14:30", string.Format(CultureInfo.InvariantCulture, formato.DataFormatString, new DateTime(2026, 12, 10, 14, 30, 0)));
        }

        [Fact]
        public void EmpresaParaDto()
        {
            var dto = new EmpresaDTO(new EmpresaDB { EmpresaId = 3, Nome = "Acme", ExigeFotografia = true, RegistrarJustificativaWeb = true });
            Assert.Equal((3, "Acme"), (dto.EmpresaId, dto.Nome));
            Assert.True(dto.ExigeFotografia);
            Assert.True(dto.RegistrarJustificativaWeb);
            // RegistrarPontoApp was not set, so the copy keeps false.
            Assert.False(dto.RegistrarPontoApp);
        }

        [Fact]
        public void DepartamentoParaDtoEDeVolta()
        {
            var departamento = new DepartamentoDB { EmpresaId = 3, DepartamentoId = 5, Codigo = "RH", Nome = "Recursos Humanos", ExigeDistancia = true, RegistrarPontoWeb = true };
            // DepartamentoDTO.Get and then the DepartamentoDB constructor make a round trip that
            // must keep every field set here and leave the unset ExigeFotografia false.
            var volta = new DepartamentoDB(DepartamentoDTO.Get(departamento));

            // GetIntKeyValuePair pairs DepartamentoId with Nome.
            Assert.Equal(new KeyValuePair<int, string>(5, "Recursos Humanos"), volta.GetIntKeyValuePair());
            Assert.Equal((3, "RH"), (volta.EmpresaId, volta.Codigo));
            Assert.True(volta.ExigeDistancia);
            Assert.True(volta.RegistrarPontoWeb);
            Assert.False(volta.ExigeFotografia);
        }

        [Fact]
        public void SetorDoDto()
        {
            // Only the fields set on the DTO are expected true on the entity, so
            // ExigeGeoLocalizacao stays false.
            var setor = new SetorDB(new SetorDTO { DepartamentoId = 5, SetorId = 8, Codigo = "S1", Nome = "Folha", SairAoRegistrarPonto = true, RegistrarJustificativaApp = true });
            Assert.Equal((5, 8, "S1", "Folha"), (setor.DepartamentoId, setor.SetorId, setor.Codigo, setor.Nome));
            Assert.True(setor.SairAoRegistrarPonto);
            Assert.True(setor.RegistrarJustificativaApp);
            Assert.False(setor.ExigeGeoLocalizacao);
        }

        [Fact]
        public void ParametroParaDtoComApelidos()
        {
            var parametro = new ParametroDB { ParametroId = 1, ClienteId = "C1", NomeCliente = "Acme", NomeVersao = "PontoApp", NumeroVersao = "2.1", Ambiente = "Produção", LatitudePontoColeta = -23.5, EnviarEmails = true, ApiRelatorioTempoEspera = 30, AnimacaoLoginUrl = "login.json", UsuarioAlteracao = "admin",
                FaceApiHttpClientTimeout = 20, ApiKeyGoogle = "chave-maps", FotografiaColaboradorEmDisco = true, FotografiaColaboradorRedimensionar = true, PastaFotografiaDeColaborador = "fotos", PastaFaceDeColaborador = "faces", FotografiaColaboradorLargura = 480, FotografiaColaboradorAltura = 640,
                PastaGeolocalizacaoDePonto = "mapas", GeolocalizacaoDoPontoLargura = 600, GeolocalizacaoDoPontoAltura = 300, PastaFotografiaDePonto = "pontos", FotografiaDoPontoRedimensionar = true, FotografiaDoPontoLargura = 320, FotografiaDoPontoAltura = 240 };
            var dto = ParametroDTO.Get(parametro);

            Assert.Equal((1, "C1", -23.5, 30), (dto.ParametroId, dto.ClienteId, dto.LatitudePontoColeta, dto.ApiRelatorioTempoEspera));
            Assert.True(dto.EnviarEmails);
            Assert.Equal(("login.json", "admin"), (dto.AnimacaoLoginUrl, dto.UsuarioAlteracao));
            // Cliente, Titulo, Versao and Descricao read NomeCliente, NomeVersao, NumeroVersao and
            // Ambiente.
            Assert.Equal(("Acme", "PontoApp", "2.1", "Produção"), (dto.Cliente, dto.Titulo, dto.Versao, dto.Descricao));
            Assert.Equal((20, "chave-maps"), (dto.FaceApiHttpClientTimeout, dto.ApiKeyGoogle));
            Assert.Equal((true, true, "fotos", "faces", 480, 640), (dto.FotografiaColaboradorEmDisco, dto.FotografiaColaboradorRedimensionar, dto.PastaFotografiaDeColaborador, dto.PastaFaceDeColaborador, dto.FotografiaColaboradorLargura, dto.FotografiaColaboradorAltura));
            Assert.Equal(("mapas", 600, 300), (dto.PastaGeolocalizacaoDePonto, dto.GeolocalizacaoDoPontoLargura, dto.GeolocalizacaoDoPontoAltura));
            Assert.Equal(("pontos", true, 320, 240), (dto.PastaFotografiaDePonto, dto.FotografiaDoPontoRedimensionar, dto.FotografiaDoPontoLargura, dto.FotografiaDoPontoAltura));
            // ParametrosCapturaDeFoto comes back non-null and LoginImage comes back empty,
            // although the entity has no such fields.
            Assert.NotNull(dto.ParametrosCapturaDeFoto);
            Assert.Empty(dto.LoginImage);

            // Setting Titulo changes NomeVersao, so the two names share one value and are not
            // separate copies.
            dto.Titulo = "PontoApp Web";
            Assert.Equal("PontoApp Web", dto.NomeVersao);
        }

        [Fact]
        public void ImagensDoParametroParaEntidadeEDeVolta()
        {
            var dto = new ParametroImagemDTO { ParametroId = 1, LoginImage = new byte[] { 1, 2 }, ReportImage = new byte[] { 3 }, UsuarioAlteracao = "admin" };
            // DTO to entity and back again. DashboardImage was never set and returns as an empty
            // array, while the inclusion date and the changing user carry through.
            var volta = new ParametroImagemDTO(new ParametroImagemDB(dto));

            Assert.Equal(1, volta.ParametroId);
            Assert.Equal(new byte[] { 1, 2 }, volta.LoginImage);
            Assert.Equal(new byte[] { 3 }, volta.ReportImage);
            Assert.Empty(volta.DashboardImage);
            Assert.Equal("admin", volta.UsuarioAlteracao);
            Assert.Equal(dto.DataInclusao, volta.DataInclusao);
        }

        [Fact]
        public void AutenticacaoDoDto()
        {
            var entrada = new DateTime(2026, 12, 10, 8, 0, 0);
            // UsuarioAutenticacaoEF copies the ids and the log-on time, and a log-off left null
            // stays null.
            var autenticacao = new UsuarioAutenticacaoEF(new UsuarioAutenticacaoDTO { UsuarioAutenticacaoId = 7, UsuarioId = 42, DataLogOn = entrada });
            Assert.Equal((7, 42), (autenticacao.UsuarioAutenticacaoId, autenticacao.UsuarioId));
            Assert.Equal(entrada, autenticacao.DataLogOn);
            Assert.Null(autenticacao.DataLogOff);
        }

        [Fact]
        public void NomeDoArquivoDeFotografia()
        {
            // EmpresaId 3 is padded to three digits and ColaboradorId 42 to five, joined by an
            // underscore, with a .jpg extension.
            Assert.Equal("003_00042.jpg", new ColaboradorDB { EmpresaId = 3, ColaboradorId = 42 }.NomeArquivoDeFotografia);
        }
    }
}
