using System;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using System.Windows;
using AcessoDados;
using DraleRio.Models;
using FentaNia.MyModels;
using SiUtilVisual;
using ZenviRix.Services;
using Xunit;

namespace Cliente.Tests
{
    public class SiComponentesDetalhesAvisoTests : FentaNiaTestes
    {
        [Fact]
        public void TrataErros_CargaQueFalhou_EntraNaListaDeErrosETratada()
        {
            // These static settings are set before the context is created.
            ObjMem.verificado = true;
            ObjMem.endServLocal = "";
            ObjMem.enderecoServidorCovid19 = "";
            ObjMem.enderecoSisLocal = "";

            var detalhes = new DetalhesAvisoControl();
            var contexto = new DadosContext();
            var pronto = new ManualResetEventSlim();
            LoadOperation<Pessoa> carga = null;
            bool semErro = true;
            SynchronizationContext anterior = SynchronizationContext.Current;
            // With no synchronization context, the load callback is not posted to a context nobody
            // pumps; the event signals when it has run. The previous context is restored right
            // after the call.
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                // Como as telas fazem: o retorno da carga passa pelo TrataErros.
                contexto.Load(contexto.GetPessoaByIdQuery(7), lo =>
                {
                    carga = lo;
                    semErro = detalhes.TrataErros(lo, contexto);
                    pronto.Set();
                }, null);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }

            // Waits at most 30 s for the callback.
            Assert.True(pronto.Wait(TimeSpan.FromSeconds(30)));
            // TrataErros returns false for a failed load.
            Assert.False(semErro);
            Assert.True(carga.IsErrorHandled);

            // O erro fica na lista compartilhada que a janela de erros mostra; carga que falhou não se repete.
            var lista = Assert.IsType<ObservableCollection<ErroDado>>(Application.Current.Resources["listaErros"]);
            // Exactly one entry with Id 1: this failure was recorded once.
            ErroDado erro = Assert.Single(lista);
            Assert.Equal(1, erro.Id);
            Assert.Equal("Dificuldade ao Processar Pedido", erro.Tipo);
            Assert.Equal(erro.Tipo, erro.MensagemUsuario);
            Assert.Equal(Acao.OperationComplete, erro.Acao);
            Assert.Same(contexto, erro.ObjetoDominio);
            Assert.Contains("GetPessoaById", erro.Mensagem);
        }
    }
}
