/*
 * Verifies how ErrorHelper turns exceptions or strings into server errors, and how response types
 * expose them through IHttpResponse.Error; each fact builds its own inputs.
 */
using System;
using Xunit;

namespace PontoApp.Model.Tests
{
    public class ErroDoServidorTests
    {
        [Fact]
        public void RespostaDaApiInformaErroDoServidor()
        {
            // The prefix is joined to the exception message, giving "EmpresaService: falhou".
            var erro = ErrorHelper.GetServerError("EmpresaService: ", new InvalidOperationException("falhou"));
            IHttpResponse resposta = new EmpresaResponse(erro);
            Assert.True(resposta.Error.Exists);
            Assert.Equal("EmpresaService: falhou", ErrorHelper.GetErrorMessage(resposta.Error));

            // Passing true yields an existing error, while false or no argument below leaves
            // Error.Exists false.
            IHttpResponse manutencao = new ListarRegistroDePontoResponse(true);
            Assert.True(manutencao.Error.Exists);

            IHttpResponse normal = new RegistrarPontoResponse(false);
            Assert.False(normal.Error.Exists);

            IHttpResponse semArgumentos = new TrocarSenhaColaboradorResponse();
            Assert.False(semArgumentos.Error.Exists);
        }

        [Fact]
        public void MensagemVemDaExcecaoInternaQuandoHa()
        {
            var interna = new ArgumentException("interna");
            // An inner exception's message wins over the outer one, and GetErrorMessage follows
            // the same rule.
            Assert.Equal("interna", ErrorHelper.GetServerError(new Exception("externa", interna)).SystemErrorMessage);
            Assert.Equal("externa", ErrorHelper.GetServerError(new Exception("externa")).SystemErrorMessage);
            Assert.Equal("interna", ErrorHelper.GetErrorMessage(new Exception("externa", interna)));
            Assert.Equal("externa", ErrorHelper.GetErrorMessage(new Exception("externa")));
        }

        [Fact]
        public void NomeDoServicoNaoSeRepeteEMensagemAmigavelPrevalece()
        {
            // The message already begins with "Ponto: ", so a single prefix is expected rather
            // than "Ponto: Ponto: sem conexão".
            var erro = ErrorHelper.GetServerError("Ponto: ", "Ponto: sem conexão", "pilha");
            Assert.Equal("Ponto: sem conexão", erro.SystemErrorMessage);
            Assert.Equal("pilha", erro.SytemErrorStackTrace);

            // Once a friendly message is set, GetErrorMessage returns it.
            erro.FriendlyErrorMessage = "Tente mais tarde";
            Assert.Equal("Tente mais tarde", ErrorHelper.GetErrorMessage(erro));
        }
    }
}
