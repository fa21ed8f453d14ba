namespace ZenviRix.Services
{
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Os conjuntos das partes da O.S. genérica (produtos, seriais, serviços, soluções, pessoas e
    /// pagamentos), que a tela da O.S. genérica lê para desligar do contexto uma parte nova
    /// removida antes de salvar.
    /// </summary>
    public sealed partial class DadosContext : DomainContext
    {
        /// <summary>
        /// Each property fetches its set from EntityContainer on every read and keeps no field of
        /// its own. Attaching or detaching through any of them changes what this context tracks and
        /// submits.
        /// </summary>
        public EntitySet<DraleRio.Models.PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenericas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PagamentoOrdemServicoGenerica>();
            }
        }

        public EntitySet<DraleRio.Models.PessoasOrdemServicoGenerica> PessoasOrdemServicoGenericas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PessoasOrdemServicoGenerica>();
            }
        }

        public EntitySet<DraleRio.Models.ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenericas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosOrdemServicoGenerica>();
            }
        }

        public EntitySet<DraleRio.Models.ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosOrdemServicoGenericaSeriais>();
            }
        }

        public EntitySet<DraleRio.Models.ServicosOrdemServicoGenerica> ServicosOrdemServicoGenericas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ServicosOrdemServicoGenerica>();
            }
        }

        public EntitySet<DraleRio.Models.SolucoesOrdemServicoGenerica> SolucoesOrdemServicoGenericas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.SolucoesOrdemServicoGenerica>();
            }
        }
    }
}
