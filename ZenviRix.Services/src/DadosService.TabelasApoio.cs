using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using DraleRio.Models;

namespace ZenviRix.Services
{
    /// <summary>
    /// Consultas das tabelas de apoio que os caches do cliente (FentaNia.Dicionarios) e as telas de cadastro carregam.
    /// As que as telas paginam (DataPager) vêm ordenadas pela chave, porque o LINQ to Entities só pula linhas de uma
    /// consulta ordenada.
    /// </summary>
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// This returns an IQueryable with no ordering. Filters, sorting and paging that the client
        /// adds are composed into the same SQL before it runs. Without an OrderBy here, rows come
        /// in whatever order the database chooses. Paging this query needs the client to add its
        /// own sort.
        /// </summary>
        public IQueryable<Bancos> GetBancos()
        {
            return this.ObjectContext.Bancos;
        }

        public IQueryable<BandeiraNFCe> GetBandeiraNFCe()
        {
            return this.ObjectContext.BandeiraNFCe;
        }

        public IQueryable<CNAE> GetCNAE()
        {
            // Removing this OrderBy breaks any DataPager bound to the query, because Skip then
            // runs on an unordered query.
            return this.ObjectContext.CNAE.OrderBy(it => it.idCNAE);
        }

        public IQueryable<DestinoNFE> GetDestinoNFE()
        {
            return this.ObjectContext.DestinoNFE;
        }

        public IQueryable<DicasHome> GetDicasHome()
        {
            return this.ObjectContext.DicasHome.OrderBy(it => it.idDicasHome);
        }

        public IQueryable<EspecificacaoContas> GetEspecificacaoContas()
        {
            return this.ObjectContext.EspecificacaoContas;
        }

        public IQueryable<EspecificacaoContas> GetEspecificacaoContasByBusca(string valor)
        {
            // Contains becomes a substring match run in the database, so the search can hit any
            // part of the description. The result is ordered by descricao, not the key, so matches
            // come back alphabetically and the list can still be paged.
            return this.ObjectContext.EspecificacaoContas.Where(it => it.descricao.Contains(valor)).OrderBy(it => it.descricao);
        }

        public IQueryable<EstadoCivil> GetEstadoCivil()
        {
            // This is ordered by codigoEstadoCivil rather than an id column, so lists follow the
            // code order. It is still one fixed order, which is what paging needs.
            return this.ObjectContext.EstadoCivil.OrderBy(it => it.codigoEstadoCivil);
        }

        public IQueryable<ExigibilidadeISSQN> GetExigibilidadeISSQN()
        {
            return this.ObjectContext.ExigibilidadeISSQN;
        }

        public IQueryable<FinalidadeNotaNFE> GetFinalidadeNotaNFE()
        {
            return this.ObjectContext.FinalidadeNotaNFE;
        }

        public IQueryable<FormaEmissaoNFE> GetFormaEmissaoNFE()
        {
            return this.ObjectContext.FormaEmissaoNFE;
        }

        public IQueryable<IdentificaPresencialNFE> GetIdentificaPresencialNFE()
        {
            return this.ObjectContext.IdentificaPresencialNFE;
        }

        public IQueryable<ModalidadeBaseCalculoICMS> GetModalidadeBaseCalculoICMS()
        {
            return this.ObjectContext.ModalidadeBaseCalculoICMS;
        }

        public IQueryable<ModalidadeFrete> GetModalidadeFrete()
        {
            return this.ObjectContext.ModalidadeFrete;
        }

        public IQueryable<Modulo> GetModulo()
        {
            return this.ObjectContext.Modulo;
        }

        public IQueryable<MotivoDesoneracaoICMS> GetMotivoDesoneracaoICMS()
        {
            return this.ObjectContext.MotivoDesoneracaoICMS;
        }

        public IQueryable<NomeContas> GetNomeContas()
        {
            return this.ObjectContext.NomeContas;
        }

        public IQueryable<NomeContas> GetNomeContasByBusca(string valor)
        {
            // Same substring search and alphabetical order as GetEspecificacaoContasByBusca. Keep
            // the OrderBy, or Skip on the paged result fails.
            return this.ObjectContext.NomeContas.Where(it => it.descricao.Contains(valor)).OrderBy(it => it.descricao);
        }

        public IQueryable<OrigemICMS> GetOrigemICMS()
        {
            return this.ObjectContext.OrigemICMS;
        }

        public IQueryable<Paises> GetPaises()
        {
            return this.ObjectContext.Paises;
        }

        public IQueryable<Permissoes> GetPermissoes()
        {
            // Ordered by key so that pages of permissions stay stable between requests and no row
            // is skipped or repeated.
            return this.ObjectContext.Permissoes.OrderBy(it => it.idPermissoes);
        }

        public IQueryable<Publicidade> GetPublicidade()
        {
            return this.ObjectContext.Publicidade.OrderBy(it => it.idPublicidade);
        }

        public IQueryable<RegimeEspecialTributacao> GetRegimeEspecialTributacao()
        {
            return this.ObjectContext.RegimeEspecialTributacao;
        }

        public IQueryable<RegimeTributario> GetRegimeTributario()
        {
            return this.ObjectContext.RegimeTributario;
        }

        public IQueryable<RegimeTributarioProd> GetRegimeTributarioProd()
        {
            return this.ObjectContext.RegimeTributarioProd;
        }

        public IQueryable<RegistroImportacao> GetRegistroImportacao()
        {
            return this.ObjectContext.RegistroImportacao.OrderBy(it => it.idRegistroImportacao);
        }

        public IQueryable<RelatoriosECF> GetRelatoriosECF()
        {
            return this.ObjectContext.RelatoriosECF;
        }

        public IQueryable<Sexo> GetSexo()
        {
            return this.ObjectContext.Sexo;
        }

        public IQueryable<Sitef_Erro> GetSitef_Erro()
        {
            // Ordered by key so that the error list can be paged in a fixed order.
            return this.ObjectContext.Sitef_Erro.OrderBy(it => it.idSitef_Erro);
        }

        public IQueryable<SituacaoTributariaCOFINS> GetSituacaoTributariaCOFINS()
        {
            return this.ObjectContext.SituacaoTributariaCOFINS;
        }

        public IQueryable<SituacaoTributariaECF> GetSituacaoTributariaECF()
        {
            return this.ObjectContext.SituacaoTributariaECF;
        }

        public IQueryable<SituacaoTributariaICMS> GetSituacaoTributariaICMS()
        {
            return this.ObjectContext.SituacaoTributariaICMS;
        }

        public IQueryable<SituacaoTributariaIPI> GetSituacaoTributariaIPI()
        {
            return this.ObjectContext.SituacaoTributariaIPI;
        }

        public IQueryable<SituacaoTributariaPIS> GetSituacaoTributariaPIS()
        {
            return this.ObjectContext.SituacaoTributariaPIS;
        }

        public IQueryable<StatusContasPagar> GetStatusContasPagar()
        {
            return this.ObjectContext.StatusContasPagar;
        }

        public IQueryable<StatusMaloteCuponsFiscais> GetStatusMaloteCuponsFiscais()
        {
            return this.ObjectContext.StatusMaloteCuponsFiscais;
        }

        public IQueryable<StatusNFE> GetStatusNFE()
        {
            return this.ObjectContext.StatusNFE;
        }

        public IQueryable<TipoContaCliente> GetTipoContaCliente()
        {
            return this.ObjectContext.TipoContaCliente;
        }

        public IQueryable<TipoDANFE> GetTipoDANFE()
        {
            return this.ObjectContext.TipoDANFE;
        }

        public IQueryable<TipoDevolucoes> GetTipoDevolucoes()
        {
            return this.ObjectContext.TipoDevolucoes;
        }

        public IQueryable<TipoDocumentoNFE> GetTipoDocumentoNFE()
        {
            return this.ObjectContext.TipoDocumentoNFE;
        }

        public IQueryable<TipoErroAlerta> GetTipoErroAlerta()
        {
            return this.ObjectContext.TipoErroAlerta;
        }

        public IQueryable<TipoExcursao> GetTipoExcursao()
        {
            return this.ObjectContext.TipoExcursao;
        }

        public IQueryable<TipoIE> GetTipoIE()
        {
            return this.ObjectContext.TipoIE;
        }

        public IQueryable<TipoImportacao> GetTipoImportacao()
        {
            return this.ObjectContext.TipoImportacao;
        }

        public IQueryable<TipoPagamentoNFE> GetTipoPagamentoNFE()
        {
            return this.ObjectContext.TipoPagamentoNFE;
        }

        public IQueryable<TipoProduto> GetTipoProduto()
        {
            return this.ObjectContext.TipoProduto;
        }

        public IQueryable<TransporteInternacional> GetTransporteInternacional()
        {
            return this.ObjectContext.TransporteInternacional;
        }

        public IQueryable<TributacaoISSQN> GetTributacaoISSQN()
        {
            return this.ObjectContext.TributacaoISSQN;
        }

        public IQueryable<TipoDAV> GetTipoDAVAtivos()
        {
            // Only rows with ativo set are returned, so inactive DAV types never reach the client
            // through this query. ativo must stay a non-nullable bool for this predicate to
            // compile.
            return this.ObjectContext.TipoDAV.Where(it => it.ativo);
        }
    }
}
