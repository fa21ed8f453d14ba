using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using AcessoDados;
using DraleRio.Models;
using ZenviRix.Services;
using Xunit;

namespace Cliente.Tests
{
    public class AcessoDadosTests
    {
        public AcessoDadosTests()
        {
            // Sem servidor local nem servidor alternativo guardados: os contextos ficam no endereço com que foram criados.
            ObjMem.verificado = true;
            ObjMem.endServLocal = "";
            ObjMem.enderecoServidorCovid19 = "";
            ObjMem.enderecoSisLocal = "";
        }

        [Fact]
        public void ConsultaGerada_LevaNomeDaOperacaoEParametros()
        {
            var contexto = new DadosContext();

            // Take(50) goes into the query expression, not into Parameters.
            EntityQuery<Pessoa> consulta = contexto.GetPessoasByFiltroQuery(2, "MARIA", false, 1).Take(50);

            Assert.Equal("GetPessoasByFiltro", consulta.QueryName);
            Assert.Equal(2, consulta.Parameters["idParam"]);
            Assert.Equal("MARIA", consulta.Parameters["valor"]);
            Assert.Equal(false, consulta.Parameters["lixeira"]);
            Assert.Equal(1, consulta.Parameters["tipoBusca"]);
            Assert.Contains("Take", consulta.Query.Expression.ToString());
        }

        [Fact]
        public void EntidadeAcrescentada_DaMudancasEDesfazerLimpa()
        {
            var contexto = new DadosContext();
            var veiculo = new Veiculos { nome = "VEÍCULO ABC-1234", placa = "ABC-1234", codigoUF = "SP", ativo = true };

            contexto.Veiculos.Add(veiculo);
            Assert.True(contexto.HasChanges);
            Assert.Equal(EntityState.New, veiculo.EntityState);

            // An entity that was only added is detached and removed from its set, not just
            // reverted.
            contexto.RejectChanges();
            Assert.False(contexto.HasChanges);
            Assert.Empty(contexto.Veiculos);
            Assert.Equal(EntityState.Detached, veiculo.EntityState);
        }

        [Fact]
        public void Carga_InformaServicoInacessivel()
        {
            var contexto = new DadosContext();
            var pronto = new ManualResetEventSlim();
            LoadOperation<Pessoa> resultado = null;
            SynchronizationContext anterior = SynchronizationContext.Current;
            // With no synchronization context, the completion callback is not queued to this
            // thread, which is blocked in Wait below. The previous context is restored in finally.
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                contexto.Load(contexto.GetPessoaByIdQuery(7), lo =>
                {
                    if (lo.HasError)
                    {
                        // Marking the error as handled keeps the operation from throwing it once
                        // the callback returns.
                        lo.MarkErrorAsHandled();
                    }
                    resultado = lo;
                    pronto.Set();
                }, null);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }

            // The 30-second limit turns a hang into a failure. Nothing answers at the service
            // address, so the load must end in ServerError.
            Assert.True(pronto.Wait(TimeSpan.FromSeconds(30)));
            Assert.True(resultado.HasError);
            var erro = Assert.IsType<DomainOperationException>(resultado.Error);
            Assert.Equal(OperationErrorStatus.ServerError, erro.Status);
            Assert.Contains("GetPessoaById", erro.Message);
            Assert.Contains("ZenviRix-Services-DadosService.svc", erro.Message);
            Assert.Empty(resultado.Entities);
        }

        [Fact]
        public void Contextos_UsamOServidorLocalGuardadoEOTempoLimite()
        {
            // The stored local server replaces the host. The expected URI is that base, then
            // "/ClientBin/", the service path and "/binary".
            ObjMem.endServLocal = "http://127.0.0.1:8080";
            ObjMem.enderecoSisLocal = "127.0.0.1";

            var dados = new DadosContext();
            var cep = new CepContext();

            // The cast assumes the context was built over a WebDomainClient.
            var canalDados = ((WebDomainClient<DadosContext.IDadosServiceContract>)dados.DomainClient).ChannelFactory;
            Assert.Equal("http://127.0.0.1:8080/ClientBin/ZenviRix-Services-DadosService.svc/binary", canalDados.Endpoint.Address.Uri.AbsoluteUri);
            Assert.Equal(TimeSpan.FromSeconds(500), canalDados.Endpoint.Binding.SendTimeout);
            var canalCep = ((WebDomainClient<CepContext.ICepServiceContract>)cep.DomainClient).ChannelFactory;
            Assert.Equal("http://127.0.0.1:8080/ClientBin/ZenviRix-Services-CepService.svc/binary", canalCep.Endpoint.Address.Uri.AbsoluteUri);
        }
    }
}
