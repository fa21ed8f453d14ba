using DadosLib.Servicos;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace LantaRel.Helpers
{
    /// <summary>
    /// Lista das páginas que carrega aos poucos: cada pedido da ListView busca no serviço a página seguinte (de
    /// pageSize itens) do texto em Valor e acrescenta os itens. O serviço é criado aqui e as páginas o usam por Servico.
    /// </summary>
    public class IncrementalLoadingCollection<TService, T> : ObservableCollection<T>, ISupportIncrementalLoading
        where TService : BaseService<T>, IServico<T>, new()
    {
        private readonly int pageSize;
        private bool temMais = true;

        public IncrementalLoadingCollection(int pageSize)
        {
            this.pageSize = pageSize;
            Servico = new TService();
        }

        public TService Servico { get; private set; }

        public ProgressRing Busy { get; set; }

        public string Valor { get; set; }

        public bool HasMoreItems
        {
            get { return temMais; }
        }

        /// <summary>
        /// Depois de uma nova busca, volta a aceitar pedidos de mais itens.
        /// </summary>
        public void MaisItens()
        {
            temMais = true;
        }

        public IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return AsyncInfo.Run(cancelamento => CarregarAsync(cancelamento));
        }

        private async Task<LoadMoreItemsResult> CarregarAsync(CancellationToken cancelamento)
        {
            if (Busy != null)
            {
                Busy.IsActive = true;
            }
            try
            {
                // Desfazer troca a Paginacao do serviço; o tamanho da página é posto a cada pedido.
                Servico.Paginacao.PageSize = pageSize;
                List<T> itens = (await Servico.GetAsync(Valor)).ToList();
                foreach (T item in itens)
                {
                    Add(item);
                }
                Servico.Paginacao.CurrentPage++;
                temMais = itens.Count > 0 && Servico.Paginacao.CurrentPage < Servico.Paginacao.PagCount;
                return new LoadMoreItemsResult { Count = (uint)itens.Count };
            }
            catch (Exception ex)
            {
                temMais = false;
                UtilErros.TratarErroQuery(ex);
                return new LoadMoreItemsResult { Count = 0 };
            }
            finally
            {
                if (Busy != null)
                {
                    Busy.IsActive = false;
                }
            }
        }
    }
}
