/*
 * Gives application code one Entity Framework ObjectContext over the DadosEntities model. A caller
 * builds a DadosEntities with one of three constructors, each of which turns lazy loading on, then
 * reads the set properties to query or change data, and finally calls the inherited SaveChanges.
 * Each set property builds its ObjectSet on first read, keeps it in a private field and returns
 * that same object from then on. Those fields and the context's state manager are the state every
 * member shares. The AddTo methods and AddObject on a returned set both queue inserts in that
 * state manager, nothing is written before SaveChanges, and the context should be disposed when
 * its unit of work ends.
 */
namespace DraleRio.Models
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Entity Framework object context for the "DadosEntities" model. One instance tracks every
    /// entity it loads or is given, and it writes all pending changes together on SaveChanges. It
    /// is meant to live for one unit of work and is not meant to be used from several threads at
    /// once. Each entity set has a cached ObjectSet property and an AddTo method. The string in
    /// both must equal the entity set name in the model's container. Because it is only a string, a
    /// rename in the model breaks at run time, not at compile time.
    /// </summary>
    public class DadosEntities : ObjectContext
    {
        /// <summary>
        /// Backing fields for the entity-set properties. Each one stays null until its property is
        /// first read, so a context that touches only a few sets builds only those ObjectSet
        /// instances.
        /// </summary>
        private ObjectSet<ArquivoContasPagar> _ArquivoContasPagar;
        /// <summary>
        /// Every field from here on follows the rule of the one above. It is private, written only
        /// by the getter of the property with the matching name, and never reset, so once set it
        /// lasts as long as the context. Code outside the class reaches a set only through its
        /// property, never through the field.
        /// </summary>
        private ObjectSet<ArquivosApp> _ArquivosApp;
        private ObjectSet<ArquivosAppFiles> _ArquivosAppFiles;
        private ObjectSet<ArquivosNFE> _ArquivosNFE;
        private ObjectSet<ArquivosPontoVenda> _ArquivosPontoVenda;
        private ObjectSet<aspnet_Applications> _aspnet_Applications;
        private ObjectSet<aspnet_Membership> _aspnet_Membership;
        private ObjectSet<aspnet_Paths> _aspnet_Paths;
        private ObjectSet<aspnet_PersonalizationAllUsers> _aspnet_PersonalizationAllUsers;
        private ObjectSet<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUser;
        private ObjectSet<aspnet_Profile> _aspnet_Profile;
        private ObjectSet<aspnet_Roles> _aspnet_Roles;
        private ObjectSet<aspnet_SchemaVersions> _aspnet_SchemaVersions;
        private ObjectSet<aspnet_Users> _aspnet_Users;
        private ObjectSet<aspnet_UsersInRoles> _aspnet_UsersInRoles;
        private ObjectSet<aspnet_WebEvent_Events> _aspnet_WebEvent_Events;
        private ObjectSet<CategoriaPagamento> _CategoriaPagamento;
        private ObjectSet<CFOP> _CFOP;
        private ObjectSet<Clientes> _Clientes;
        private ObjectSet<ComposicaoProdutos> _ComposicaoProdutos;
        private ObjectSet<ConfigTef> _ConfigTef;
        private ObjectSet<Contador> _Contador;
        private ObjectSet<Contas> _Contas;
        private ObjectSet<ContasPagar> _ContasPagar;
        private ObjectSet<CupomFiscalVenda> _CupomFiscalVenda;
        private ObjectSet<DAV> _DAV;
        private ObjectSet<DetalhesReducaoZ> _DetalhesReducaoZ;
        private ObjectSet<Devolucoes> _Devolucoes;
        private ObjectSet<DicasHome> _DicasHome;
        private ObjectSet<DocumentosEmitidosECF> _DocumentosEmitidosECF;
        private ObjectSet<DuplicatasNFE> _DuplicatasNFE;
        private ObjectSet<ECF> _ECF;
        private ObjectSet<EmailContas> _EmailContas;
        private ObjectSet<EspecificacaoContas> _EspecificacaoContas;
        private ObjectSet<EstadoCivil> _EstadoCivil;
        private ObjectSet<FeedBack> _FeedBack;
        private ObjectSet<Feriados> _Feriados;
        private ObjectSet<FinalidadeNotaNFE> _FinalidadeNotaNFE;
        private ObjectSet<FinalidadeProdutos> _FinalidadeProdutos;
        private ObjectSet<FormaEmissaoNFE> _FormaEmissaoNFE;
        private ObjectSet<FormaPagamento> _FormaPagamento;
        private ObjectSet<FormasPagamentoOrdemServico> _FormasPagamentoOrdemServico;
        private ObjectSet<Fornecedores> _Fornecedores;
        private ObjectSet<Funcionarios> _Funcionarios;
        private ObjectSet<GrupoContas> _GrupoContas;
        private ObjectSet<GrupoFormaPagamento> _GrupoFormaPagamento;
        private ObjectSet<HistoricoSinc> _HistoricoSinc;
        private ObjectSet<InfoSoftware> _InfoSoftware;
        private ObjectSet<Instituicao> _Instituicao;
        private ObjectSet<ItensTransferencia> _ItensTransferencia;
        private ObjectSet<LogAtividades> _LogAtividades;
        private ObjectSet<LogErrosAlertas> _LogErrosAlertas;
        private ObjectSet<MaloteCuponsFiscais> _MaloteCuponsFiscais;
        private ObjectSet<MaloteMovimentos> _MaloteMovimentos;
        private ObjectSet<MaloteValoresInformados> _MaloteValoresInformados;
        private ObjectSet<MensagemHome> _MensagemHome;
        private ObjectSet<ModalidadeBaseCalculoICMS> _ModalidadeBaseCalculoICMS;
        private ObjectSet<ModalidadeFrete> _ModalidadeFrete;
        private ObjectSet<ModalidadePagamento> _ModalidadePagamento;
        private ObjectSet<Modulo> _Modulo;
        private ObjectSet<MotivoDesoneracaoICMS> _MotivoDesoneracaoICMS;
        private ObjectSet<MovimentoContaPessoa> _MovimentoContaPessoa;
        private ObjectSet<Municipios> _Municipios;
        private ObjectSet<NaturezaOperacaoNFE> _NaturezaOperacaoNFE;
        private ObjectSet<NaturezaOperacaoRPS> _NaturezaOperacaoRPS;
        private ObjectSet<NCM> _NCM;
        private ObjectSet<NFE> _NFE;
        private ObjectSet<NFEImportadas> _NFEImportadas;
        private ObjectSet<NFEInutilizadas> _NFEInutilizadas;
        private ObjectSet<NomeContas> _NomeContas;
        private ObjectSet<OrdemServico> _OrdemServico;
        private ObjectSet<OrdemServicoGenerica> _OrdemServicoGenerica;
        private ObjectSet<OrigemICMS> _OrigemICMS;
        private ObjectSet<Paises> _Paises;
        private ObjectSet<Permissoes> _Permissoes;
        private ObjectSet<PessoaConta> _PessoaConta;
        private ObjectSet<PessoaFisica> _PessoaFisica;
        private ObjectSet<PessoaImagens> _PessoaImagens;
        private ObjectSet<PessoaJuridica> _PessoaJuridica;
        private ObjectSet<PontoVenda> _PontoVenda;
        private ObjectSet<PreVendas> _PreVendas;
        private ObjectSet<ProdutosBase> _ProdutosBase;
        private ObjectSet<ProdutosFornecedorIPI> _ProdutosFornecedorIPI;
        private ObjectSet<ProdutosICMS> _ProdutosICMS;
        private ObjectSet<ProdutosImagens> _ProdutosImagens;
        private ObjectSet<ProdutosINFO> _ProdutosINFO;
        private ObjectSet<ProdutosIPI> _ProdutosIPI;
        private ObjectSet<ProdutosISSQN> _ProdutosISSQN;
        private ObjectSet<ProdutosOrdemServico> _ProdutosOrdemServico;
        private ObjectSet<ProdutosOrdemServicoGenerica> _ProdutosOrdemServicoGenerica;
        private ObjectSet<ProdutosReservados> _ProdutosReservados;
        private ObjectSet<ProdutosVideos> _ProdutosVideos;
        private ObjectSet<Publicidade> _Publicidade;
        private ObjectSet<Recorrencia> _Recorrencia;
        private ObjectSet<RegimeTributario> _RegimeTributario;
        private ObjectSet<RegimeTributarioProd> _RegimeTributarioProd;
        private ObjectSet<RegistroImportacao> _RegistroImportacao;
        private ObjectSet<RelacaoReducoesZ> _RelacaoReducoesZ;
        private ObjectSet<RelatoriosECF> _RelatoriosECF;
        private ObjectSet<RPS> _RPS;
        private ObjectSet<SatisfacaoOrdemServico> _SatisfacaoOrdemServico;
        private ObjectSet<ServicosISSQN> _ServicosISSQN;
        private ObjectSet<ServicosOrdemServico> _ServicosOrdemServico;
        private ObjectSet<ServicosOrdemServicoGenerica> _ServicosOrdemServicoGenerica;
        private ObjectSet<ServicosOS> _ServicosOS;
        private ObjectSet<Setores> _Setores;
        private ObjectSet<Sexo> _Sexo;
        private ObjectSet<SITEF> _SITEF;
        private ObjectSet<Sitef_Erro> _Sitef_Erro;
        private ObjectSet<Situacao> _Situacao;
        private ObjectSet<SituacaoTributariaCOFINS> _SituacaoTributariaCOFINS;
        private ObjectSet<SituacaoTributariaECF> _SituacaoTributariaECF;
        private ObjectSet<SituacaoTributariaICMS> _SituacaoTributariaICMS;
        private ObjectSet<SituacaoTributariaIPI> _SituacaoTributariaIPI;
        private ObjectSet<SituacaoTributariaPIS> _SituacaoTributariaPIS;
        private ObjectSet<SituacoesItens> _SituacoesItens;
        private ObjectSet<SituacoesProdutos> _SituacoesProdutos;
        private ObjectSet<SolucoesOrdemServico> _SolucoesOrdemServico;
        private ObjectSet<SolucoesOrdemServicoGenerica> _SolucoesOrdemServicoGenerica;
        private ObjectSet<StatusContasPagar> _StatusContasPagar;
        private ObjectSet<StatusDuplicata> _StatusDuplicata;
        private ObjectSet<StatusMaloteCuponsFiscais> _StatusMaloteCuponsFiscais;
        private ObjectSet<StatusNFE> _StatusNFE;
        private ObjectSet<StatusOrdemServico> _StatusOrdemServico;
        private ObjectSet<StatusRPS> _StatusRPS;
        private ObjectSet<StatusTransmiteRPS> _StatusTransmiteRPS;
        private ObjectSet<Suporte> _Suporte;
        private ObjectSet<TEFDial> _TEFDial;
        private ObjectSet<TipoAtividade> _TipoAtividade;
        private ObjectSet<TipoCartao> _TipoCartao;
        private ObjectSet<TipoContaCliente> _TipoContaCliente;
        private ObjectSet<TipoDANFE> _TipoDANFE;
        private ObjectSet<TipoDAV> _TipoDAV;
        private ObjectSet<TipoDocumentoNFE> _TipoDocumentoNFE;
        private ObjectSet<TipoEntrada> _TipoEntrada;
        private ObjectSet<TipoErroAlerta> _TipoErroAlerta;
        private ObjectSet<TipoMovimento> _TipoMovimento;
        private ObjectSet<TipoPagamentoNFE> _TipoPagamentoNFE;
        private ObjectSet<TipoProduto> _TipoProduto;
        private ObjectSet<TipoRegistroImportacao> _TipoRegistroImportacao;
        private ObjectSet<Transacao> _Transacao;
        private ObjectSet<Transferencias> _Transferencias;
        private ObjectSet<TransmiteNFE> _TransmiteNFE;
        private ObjectSet<TransmiteRPS> _TransmiteRPS;
        private ObjectSet<Transportadoras> _Transportadoras;
        private ObjectSet<TributacaoISSQN> _TributacaoISSQN;
        private ObjectSet<UF> _UF;
        private ObjectSet<UnidadeMedida> _UnidadeMedida;
        private ObjectSet<VolumesNFE> _VolumesNFE;
        private ObjectSet<EmpresaSinc> _EmpresaSinc;
        private ObjectSet<EntradaSaida> _EntradaSaida;
        /// <summary>
        /// The field keeps the lower-case spelling of its set, as do the property and the AddTo
        /// method that use it.
        /// </summary>
        private ObjectSet<itensEntradaSaida> _itensEntradaSaida;
        private ObjectSet<ProdutosEstoque> _ProdutosEstoque;
        private ObjectSet<Produtos> _Produtos;
        private ObjectSet<MultiTransf> _MultiTransf;
        private ObjectSet<ItensMultiTransf> _ItensMultiTransf;
        private ObjectSet<ParametrizacaoPreco> _ParametrizacaoPreco;
        private ObjectSet<ItensNotaMultiTransf> _ItensNotaMultiTransf;
        private ObjectSet<Bancos> _Bancos;
        private ObjectSet<Cedentes> _Cedentes;
        private ObjectSet<TipoDevolucoes> _TipoDevolucoes;
        private ObjectSet<ItensBalancos> _ItensBalancos;
        private ObjectSet<Balancos> _Balancos;
        private ObjectSet<ItensDAV> _ItensDAV;
        private ObjectSet<ProdutosFornecedores> _ProdutosFornecedores;
        private ObjectSet<ParametrosGerais> _ParametrosGerais;
        private ObjectSet<Empresas> _Empresas;
        private ObjectSet<ProdutosHistMudanca> _ProdutosHistMudanca;
        private ObjectSet<TipoNFE> _TipoNFE;
        private ObjectSet<PagamentoOrdemServico> _PagamentoOrdemServico;
        private ObjectSet<PagamentoOrdemServicoGenerica> _PagamentoOrdemServicoGenerica;
        private ObjectSet<MensagensPessoaConta> _MensagensPessoaConta;
        private ObjectSet<Veiculos> _Veiculos;
        private ObjectSet<DespesasVeiculos> _DespesasVeiculos;
        private ObjectSet<DuplicatasRecebimento> _DuplicatasRecebimento;
        private ObjectSet<ItensNFE> _ItensNFE;
        private ObjectSet<MovimentoBonusPessoa> _MovimentoBonusPessoa;
        private ObjectSet<BonusPessoa> _BonusPessoa;
        private ObjectSet<DespesasFuncionarios> _DespesasFuncionarios;
        private ObjectSet<ItensDespesasFuncionarios> _ItensDespesasFuncionarios;
        private ObjectSet<TipoDespesasFuncionarios> _TipoDespesasFuncionarios;
        private ObjectSet<TipoDespesaVeiculo> _TipoDespesaVeiculo;
        private ObjectSet<PagamentoComissoes> _PagamentoComissoes;
        private ObjectSet<Composicao> _Composicao;
        private ObjectSet<WhatsAppUser> _WhatsAppUser;
        private ObjectSet<Excursao> _Excursao;
        private ObjectSet<PagamentoExcursao> _PagamentoExcursao;
        private ObjectSet<TipoExcursao> _TipoExcursao;
        private ObjectSet<ClienteExcursao> _ClienteExcursao;
        private ObjectSet<VeiculoExcursao> _VeiculoExcursao;
        private ObjectSet<InsumosPessoa> _InsumosPessoa;
        private ObjectSet<MovimentoInsumosPessoa> _MovimentoInsumosPessoa;
        private ObjectSet<PagamentosCupomFiscal> _PagamentosCupomFiscal;
        private ObjectSet<LivroVisitas> _LivroVisitas;
        private ObjectSet<vwSitef> _vwSitef;
        private ObjectSet<vwTEFDial> _vwTEFDial;
        private ObjectSet<Acao> _Acao;
        private ObjectSet<ArquivosXML> _ArquivosXML;
        private ObjectSet<BandeiraNFCe> _BandeiraNFCe;
        private ObjectSet<CertificadosDigitais> _CertificadosDigitais;
        private ObjectSet<DestinoNFE> _DestinoNFE;
        private ObjectSet<DFe> _DFe;
        private ObjectSet<Enderecos> _Enderecos;
        private ObjectSet<ExigibilidadeISSQN> _ExigibilidadeISSQN;
        private ObjectSet<FormaPagamentoNFCe> _FormaPagamentoNFCe;
        private ObjectSet<IdentificaPresencialNFE> _IdentificaPresencialNFE;
        private ObjectSet<ManifestacaoNFE> _ManifestacaoNFE;
        private ObjectSet<PagamentosNFCe> _PagamentosNFCe;
        private ObjectSet<RegimeEspecialTributacao> _RegimeEspecialTributacao;
        private ObjectSet<Categorias> _Categorias;
        private ObjectSet<Departamentos> _Departamentos;
        private ObjectSet<GradeProdutos> _GradeProdutos;
        private ObjectSet<ItensGradeProdutos> _ItensGradeProdutos;
        private ObjectSet<PagamentosAdm> _PagamentosAdm;
        private ObjectSet<ImagensOS> _ImagensOS;
        private ObjectSet<TipoOS> _TipoOS;
        private ObjectSet<PessoasOrdemServicoGenerica> _PessoasOrdemServicoGenerica;
        private ObjectSet<ObjetosProd> _ObjetosProd;
        private ObjectSet<PessoaProdutos> _PessoaProdutos;
        private ObjectSet<ItensCupomFiscalSeriais> _ItensCupomFiscalSeriais;
        private ObjectSet<ItensPreVendaSeriais> _ItensPreVendaSeriais;
        private ObjectSet<ProdutosSeriais> _ProdutosSeriais;
        private ObjectSet<ItensDAVSeriais> _ItensDAVSeriais;
        private ObjectSet<ItensEntradaSaidaSeriais> _ItensEntradaSaidaSeriais;
        private ObjectSet<ItensMultiTransfSeriais> _ItensMultiTransfSeriais;
        private ObjectSet<ItensNFESeriais> _ItensNFESeriais;
        private ObjectSet<ItensTransferenciaSeriais> _ItensTransferenciaSeriais;
        private ObjectSet<DinheiroCupomControle> _DinheiroCupomControle;
        private ObjectSet<ItensDinheiroCupomControle> _ItensDinheiroCupomControle;
        private ObjectSet<DevolucoesProdutos> _DevolucoesProdutos;
        private ObjectSet<DevolucoesProdutosSeriais> _DevolucoesProdutosSeriais;
        private ObjectSet<ProdutosOrdemServicoGenericaSeriais> _ProdutosOrdemServicoGenericaSeriais;
        private ObjectSet<ProdutosOrdemServicoSeriais> _ProdutosOrdemServicoSeriais;
        private ObjectSet<CarteirasCedentes> _CarteirasCedentes;
        private ObjectSet<CedentesInstrucoes> _CedentesInstrucoes;
        private ObjectSet<TipoInstrucoesCedentes> _TipoInstrucoesCedentes;
        private ObjectSet<EspecieDocumentoCedentes> _EspecieDocumentoCedentes;
        private ObjectSet<AvaliacoesFisicas> _AvaliacoesFisicas;
        private ObjectSet<ExerciciosMusculares> _ExerciciosMusculares;
        private ObjectSet<FichasTreino> _FichasTreino;
        private ObjectSet<FrequenciaPessoa> _FrequenciaPessoa;
        private ObjectSet<GruposMusculares> _GruposMusculares;
        private ObjectSet<GruposPessoa> _GruposPessoa;
        private ObjectSet<ItensFichasTreino> _ItensFichasTreino;
        private ObjectSet<PessoasTurmas> _PessoasTurmas;
        private ObjectSet<Planos> _Planos;
        private ObjectSet<PlanosPessoa> _PlanosPessoa;
        private ObjectSet<Turmas> _Turmas;
        private ObjectSet<ControleAcesso> _ControleAcesso;
        private ObjectSet<FrequenciaFichaTreino> _FrequenciaFichaTreino;
        private ObjectSet<Pessoa> _Pessoa;
        private ObjectSet<ExerciciosMuscularesImagens> _ExerciciosMuscularesImagens;
        private ObjectSet<MenuSistema> _MenuSistema;
        private ObjectSet<MenuSistemaPerfil> _MenuSistemaPerfil;
        private ObjectSet<Perfil> _Perfil;
        private ObjectSet<PessoaPerfil> _PessoaPerfil;
        private ObjectSet<PessoaPermissoes> _PessoaPermissoes;
        private ObjectSet<TipoIE> _TipoIE;
        private ObjectSet<ObjetosRemovidos> _ObjetosRemovidos;
        private ObjectSet<CNAE> _CNAE;
        private ObjectSet<CEST> _CEST;
        private ObjectSet<Bairros> _Bairros;
        private ObjectSet<Animais> _Animais;
        private ObjectSet<ImagensAnimais> _ImagensAnimais;
        private ObjectSet<Racas> _Racas;
        private ObjectSet<TipoEventosAnimais> _TipoEventosAnimais;
        private ObjectSet<EventosAnimais> _EventosAnimais;
        private ObjectSet<ItensCupomFiscal> _ItensCupomFiscal;
        private ObjectSet<ItensPreVenda> _ItensPreVenda;
        private ObjectSet<Cores> _Cores;
        private ObjectSet<EspecificaGruposProd> _EspecificaGruposProd;
        private ObjectSet<Fabricantes> _Fabricantes;
        private ObjectSet<Tamanhos> _Tamanhos;
        private ObjectSet<EspecificaProdutos> _EspecificaProdutos;
        private ObjectSet<ConfigSiteApp> _ConfigSiteApp;
        private ObjectSet<CuponsDescontos> _CuponsDescontos;
        private ObjectSet<ProdutosViews> _ProdutosViews;
        private ObjectSet<Marcas> _Marcas;
        private ObjectSet<Modelos> _Modelos;
        private ObjectSet<TipoImportacao> _TipoImportacao;
        private ObjectSet<TransporteInternacional> _TransporteInternacional;
        private ObjectSet<Devices> _Devices;
        private ObjectSet<EmaisEnviados> _EmaisEnviados;
        private ObjectSet<ImpNaoFiscais> _ImpNaoFiscais;
        private ObjectSet<AuditoriaExterna> _AuditoriaExterna;
        private ObjectSet<PedidosAuditoriaExterna> _PedidosAuditoriaExterna;
        private ObjectSet<TransmiteAuditoriaExterna> _TransmiteAuditoriaExterna;
        private ObjectSet<TipoDuplicata> _TipoDuplicata;
        private ObjectSet<AcessoCuponsAju> _AcessoCuponsAju;
        private ObjectSet<CreditosPessoa> _CreditosPessoa;
        /// <summary>
        /// This field and those after it back sets that the class exposes as properties but for
        /// which it declares no AddTo method. Inserts into these sets go through AddObject on the
        /// ObjectSet the property returns.
        /// </summary>
        private ObjectSet<Cte> _Cte;
        private ObjectSet<GarantiasProd> _GarantiasProd;
        private ObjectSet<Menu> _Menu;
        private ObjectSet<Motoristas> _Motoristas;
        private ObjectSet<PagamentosCartaoToken> _PagamentosCartaoToken;
        private ObjectSet<PedidosApp> _PedidosApp;
        private ObjectSet<PessoaCartaoTokens> _PessoaCartaoTokens;
        private ObjectSet<PessoaDispositivos> _PessoaDispositivos;
        private ObjectSet<PessoaHistMudanca> _PessoaHistMudanca;
        private ObjectSet<PessoasOrdemServico> _PessoasOrdemServico;
        private ObjectSet<RelatResumo> _RelatResumo;
    
        /// <summary>
        /// Reads the connection named "DadosEntities" from the application's configuration file,
        /// and throws if that entry is missing. The second argument makes "DadosEntities" the
        /// default container, which lets the set names below be written without a container prefix.
        /// </summary>
        public DadosEntities()
            : base("name=DadosEntities", "DadosEntities")
        {
            // With lazy loading on, reading a navigation property that has not been loaded sends a
            // query at that moment. Each such read is a database round trip, so a loop over
            // related data can issue one query per row. The read also needs this context still
            // open, so code that hands entities on after the context ends should load related data
            // first with Include or Load.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Takes either "name=..." pointing at a configuration entry, or a full entity connection
        /// string. A full string must carry the metadata, provider and provider connection string
        /// parts, or construction fails. The default container is still fixed to "DadosEntities".
        /// </summary>
        public DadosEntities(string connectionString)
            : base(connectionString, "DadosEntities")
        {
            // Set again here so every constructor gives a context that loads related data the same
            // way. Without it, navigation properties would stay null or empty until loaded
            // explicitly, while contexts from the other constructors would query for them.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The context does not take ownership of a connection passed in: disposing the context
        /// does not dispose it, so the caller must. The connection's metadata must describe the
        /// "DadosEntities" container, or the set lookups below fail.
        /// </summary>
        public DadosEntities(EntityConnection connection)
            : base(connection, "DadosEntities")
        {
            // Same lazy-loading setting as the other constructors, for the same reason.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Entity set of ArquivoContasPagar entities. This getter pattern repeats for every set in
        /// the class, and the rules noted here hold for all of them.
        /// </summary>
        public ObjectSet<ArquivoContasPagar> ArquivoContasPagar
        {
            // No setter is declared, so callers cannot swap in a different set, and the backing
            // field is written only inside this accessor. Every other set property in the class
            // has the same getter-only shape.
            get
            {
                // Created on first read and reused afterwards. There is no lock, because an
                // ObjectContext is used from one thread at a time.
                if ((this._ArquivoContasPagar == null))
                {
                    // CreateObjectSet looks up "ArquivoContasPagar" in the default container and
                    // checks that the set holds ArquivoContasPagar entities. A wrong or misspelled
                    // name throws on the first read of this property, and names are matched with
                    // case, so they must be copied exactly.
                    this._ArquivoContasPagar = base.CreateObjectSet<ArquivoContasPagar>("ArquivoContasPagar");
                }
                // The same ObjectSet is returned on every read, but it caches no rows: each LINQ
                // query built on it runs against the database when enumerated. Results merge into
                // this context with the default AppendOnly option. An entity already tracked
                // therefore keeps its in-memory values even if its row changed in the database
                // since it was loaded.
                return this._ArquivoContasPagar;
            }
        }
    
        /// <summary>
        /// ArquivosApp and ArquivosAppFiles, just below, are two distinct entity sets with their
        /// own types, and a query on one returns only entities of that set. SaveChanges works on
        /// the whole context, not on one set, so one call writes whatever is pending in both.
        /// </summary>
        public ObjectSet<ArquivosApp> ArquivosApp
        {
            get
            {
                // The test only compares the reference with null, and nothing in the class sets
                // the field back to null, so this branch runs at most once per context. Reading
                // ArquivosApp five times calls CreateObjectSet once and skips this block on the
                // other four reads.
                if ((this._ArquivosApp == null))
                {
                    this._ArquivosApp = base.CreateObjectSet<ArquivosApp>("ArquivosApp");
                }
                return this._ArquivosApp;
            }
        }

        /// <summary>
        /// To load related rows in the same round trip, call Include on this set with a navigation
        /// path. Include returns a new query object and leaves the cached set as it was, so later
        /// reads of this property are not affected by it.
        /// </summary>
        public ObjectSet<ArquivosAppFiles> ArquivosAppFiles
        {
            get
            {
                if ((this._ArquivosAppFiles == null))
                {
                    this._ArquivosAppFiles = base.CreateObjectSet<ArquivosAppFiles>("ArquivosAppFiles");
                }
                // The returned reference belongs to this context. An entity added through it goes
                // into this context's state manager, so only this same instance's SaveChanges
                // writes it. A second DadosEntities knows nothing about it.
                return this._ArquivosAppFiles;
            }
        }

        /// <summary>
        /// Reading this property sends no SQL. A query is sent only when a LINQ expression built on
        /// it is enumerated, for example by ToList, First or a foreach. Enumerating the same
        /// expression twice sends it to the database twice.
        /// </summary>
        public ObjectSet<ArquivosNFE> ArquivosNFE
        {
            get
            {
                if ((this._ArquivosNFE == null))
                {
                    this._ArquivosNFE = base.CreateObjectSet<ArquivosNFE>("ArquivosNFE");
                }
                return this._ArquivosNFE;
            }
        }
    
        /// <summary>
        /// First and Single on a query from this set throw InvalidOperationException when no row
        /// matches, while FirstOrDefault and SingleOrDefault return null instead. Single and
        /// SingleOrDefault also throw when more than one row matches, so they catch duplicates that
        /// First would hide.
        /// </summary>
        public ObjectSet<ArquivosPontoVenda> ArquivosPontoVenda
        {
            get
            {
                if ((this._ArquivosPontoVenda == null))
                {
                    this._ArquivosPontoVenda = base.CreateObjectSet<ArquivosPontoVenda>("ArquivosPontoVenda");
                }
                return this._ArquivosPontoVenda;
            }
        }

        /// <summary>
        /// The aspnet_ sets map the tables of the ASP.NET membership, roles, profile and
        /// personalization schema. Reads and writes through them go straight to those tables, not
        /// through the ASP.NET provider API, so any consistency that API keeps between them has to
        /// be kept by the calling code.
        /// </summary>
        public ObjectSet<aspnet_Applications> aspnet_Applications
        {
            get
            {
                if ((this._aspnet_Applications == null))
                {
                    this._aspnet_Applications = base.CreateObjectSet<aspnet_Applications>("aspnet_Applications");
                }
                return this._aspnet_Applications;
            }
        }

        /// <summary>
        /// Changes queued through this set and other aspnet_ sets in the same context are written
        /// by one SaveChanges call. When no transaction is already open, that call runs in a
        /// transaction of its own: if any statement fails, none of the changes in that save are
        /// committed.
        /// </summary>
        public ObjectSet<aspnet_Membership> aspnet_Membership
        {
            get
            {
                if ((this._aspnet_Membership == null))
                {
                    this._aspnet_Membership = base.CreateObjectSet<aspnet_Membership>("aspnet_Membership");
                }
                return this._aspnet_Membership;
            }
        }

        public ObjectSet<aspnet_Paths> aspnet_Paths
        {
            get
            {
                if ((this._aspnet_Paths == null))
                {
                    this._aspnet_Paths = base.CreateObjectSet<aspnet_Paths>("aspnet_Paths");
                }
                return this._aspnet_Paths;
            }
        }
    
        /// <summary>
        /// A query against this set is translated to SQL, so only expressions that LINQ to Entities
        /// can translate may appear in it. A call to an ordinary C# method inside Where compiles
        /// but throws NotSupportedException when the query is enumerated.
        /// </summary>
        public ObjectSet<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers
        {
            get
            {
                if ((this._aspnet_PersonalizationAllUsers == null))
                {
                    this._aspnet_PersonalizationAllUsers = base.CreateObjectSet<aspnet_PersonalizationAllUsers>("aspnet_PersonalizationAllUsers");
                }
                return this._aspnet_PersonalizationAllUsers;
            }
        }
    
        public ObjectSet<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get
            {
                if ((this._aspnet_PersonalizationPerUser == null))
                {
                    this._aspnet_PersonalizationPerUser = base.CreateObjectSet<aspnet_PersonalizationPerUser>("aspnet_PersonalizationPerUser");
                }
                return this._aspnet_PersonalizationPerUser;
            }
        }

        /// <summary>
        /// Two separate queries that both return the same row, in this context, yield the same
        /// object both times. Each result is matched by key against entities already tracked before
        /// a new object is made, so changes made to the first copy are seen through the second.
        /// </summary>
        public ObjectSet<aspnet_Profile> aspnet_Profile
        {
            get
            {
                if ((this._aspnet_Profile == null))
                {
                    this._aspnet_Profile = base.CreateObjectSet<aspnet_Profile>("aspnet_Profile");
                }
                return this._aspnet_Profile;
            }
        }

        /// <summary>
        /// To remove a row, pass a tracked entity to DeleteObject on this set or on the context.
        /// Its state becomes Deleted and the DELETE is sent at the next SaveChanges. If other rows
        /// still reference it and the database does not cascade the delete, SaveChanges throws
        /// UpdateException and none of that save is committed.
        /// </summary>
        public ObjectSet<aspnet_Roles> aspnet_Roles
        {
            get
            {
                if ((this._aspnet_Roles == null))
                {
                    this._aspnet_Roles = base.CreateObjectSet<aspnet_Roles>("aspnet_Roles");
                }
                return this._aspnet_Roles;
            }
        }

        public ObjectSet<aspnet_SchemaVersions> aspnet_SchemaVersions
        {
            get
            {
                if ((this._aspnet_SchemaVersions == null))
                {
                    this._aspnet_SchemaVersions = base.CreateObjectSet<aspnet_SchemaVersions>("aspnet_SchemaVersions");
                }
                return this._aspnet_SchemaVersions;
            }
        }

        /// <summary>
        /// Rows read through this set are tracked, so later changes to their properties are sent as
        /// UPDATE statements by SaveChanges. A query run with MergeOption.NoTracking skips that
        /// tracking for read-only lists, but changes made to objects it returns are not saved.
        /// </summary>
        public ObjectSet<aspnet_Users> aspnet_Users
        {
            get
            {
                if ((this._aspnet_Users == null))
                {
                    this._aspnet_Users = base.CreateObjectSet<aspnet_Users>("aspnet_Users");
                }
                return this._aspnet_Users;
            }
        }
    
        public ObjectSet<aspnet_UsersInRoles> aspnet_UsersInRoles
        {
            get
            {
                if ((this._aspnet_UsersInRoles == null))
                {
                    this._aspnet_UsersInRoles = base.CreateObjectSet<aspnet_UsersInRoles>("aspnet_UsersInRoles");
                }
                return this._aspnet_UsersInRoles;
            }
        }
    
        /// <summary>
        /// Setting MergeOption on the object this property returns changes it for every later query
        /// built from this property in the same context, because the property hands back one cached
        /// instance. A NoTracking setting made for one listing therefore also applies to any later
        /// code that reads this set through the same context.
        /// </summary>
        public ObjectSet<aspnet_WebEvent_Events> aspnet_WebEvent_Events
        {
            get
            {
                if ((this._aspnet_WebEvent_Events == null))
                {
                    this._aspnet_WebEvent_Events = base.CreateObjectSet<aspnet_WebEvent_Events>("aspnet_WebEvent_Events");
                }
                return this._aspnet_WebEvent_Events;
            }
        }
    
        /// <summary>
        /// Count() and Any() on this set become COUNT and EXISTS queries and load no entities. On
        /// an empty table Count() returns 0 and Any() returns false, and neither throws.
        /// </summary>
        public ObjectSet<CategoriaPagamento> CategoriaPagamento
        {
            get
            {
                if ((this._CategoriaPagamento == null))
                {
                    this._CategoriaPagamento = base.CreateObjectSet<CategoriaPagamento>("CategoriaPagamento");
                }
                return this._CategoriaPagamento;
            }
        }

        /// <summary>
        /// String comparisons in a Where on this set run in the database. Whether "a" equals "A"
        /// therefore follows the database collation, not C# string equality, and a query can match
        /// rows that an in-memory comparison would not.
        /// </summary>
        public ObjectSet<CFOP> CFOP
        {
            get
            {
                if ((this._CFOP == null))
                {
                    this._CFOP = base.CreateObjectSet<CFOP>("CFOP");
                }
                return this._CFOP;
            }
        }

        /// <summary>
        /// For paging, LINQ to Entities needs an OrderBy before Skip, and without one the query
        /// throws NotSupportedException on enumeration. Page 3 at 20 rows per page is
        /// OrderBy(...).Skip(40).Take(20), since pages 1 and 2 cover 2 × 20 = 40 rows.
        /// </summary>
        public ObjectSet<Clientes> Clientes
        {
            get
            {
                if ((this._Clientes == null))
                {
                    this._Clientes = base.CreateObjectSet<Clientes>("Clientes");
                }
                return this._Clientes;
            }
        }

        /// <summary>
        /// A local list tested with Contains inside a query on this set is sent as an IN list of
        /// its values. A list of 3 values gives a condition with 3 entries, so the database does
        /// the filtering instead of the program reading every row.
        /// </summary>
        public ObjectSet<ComposicaoProdutos> ComposicaoProdutos
        {
            get
            {
                if ((this._ComposicaoProdutos == null))
                {
                    this._ComposicaoProdutos = base.CreateObjectSet<ComposicaoProdutos>("ComposicaoProdutos");
                }
                return this._ComposicaoProdutos;
            }
        }
    
        /// <summary>
        /// GetObjectByKey and TryGetObjectByKey on the context look among tracked entities first
        /// and query the database only when no tracked entity has that key. A second lookup of the
        /// same key in one context sends no SQL. GetObjectByKey throws ObjectNotFoundException when
        /// there is no such row, while TryGetObjectByKey returns false.
        /// </summary>
        public ObjectSet<ConfigTef> ConfigTef
        {
            get
            {
                if ((this._ConfigTef == null))
                {
                    this._ConfigTef = base.CreateObjectSet<ConfigTef>("ConfigTef");
                }
                return this._ConfigTef;
            }
        }
    
        /// <summary>
        /// Attach on this set takes an entity whose key is already set and starts tracking it as
        /// Unchanged, so no SQL is sent. Only properties changed after the call are written by
        /// SaveChanges. Attaching a second object with the key of one already tracked throws
        /// InvalidOperationException.
        /// </summary>
        public ObjectSet<Contador> Contador
        {
            get
            {
                if ((this._Contador == null))
                {
                    this._Contador = base.CreateObjectSet<Contador>("Contador");
                }
                return this._Contador;
            }
        }
    
        /// <summary>
        /// ApplyCurrentValues on this set copies the scalar values of a detached object onto the
        /// tracked entity with the same key, and properties whose values differ become Modified. It
        /// throws when no entity with that key is tracked, so load or attach the original first.
        /// </summary>
        public ObjectSet<Contas> Contas
        {
            get
            {
                if ((this._Contas == null))
                {
                    this._Contas = base.CreateObjectSet<Contas>("Contas");
                }
                return this._Contas;
            }
        }
    
        /// <summary>
        /// Detach on the context stops tracking an entity read from this set. SaveChanges ignores
        /// any edits made to that object afterwards, even though the object itself is still usable
        /// in memory.
        /// </summary>
        public ObjectSet<ContasPagar> ContasPagar
        {
            get
            {
                if ((this._ContasPagar == null))
                {
                    this._ContasPagar = base.CreateObjectSet<ContasPagar>("ContasPagar");
                }
                return this._ContasPagar;
            }
        }

        /// <summary>
        /// Refresh(RefreshMode.StoreWins, entity) on the context reloads an entity of this set with
        /// the values now in the database. It replaces the in-memory values, including any unsaved
        /// changes to that entity.
        /// </summary>
        public ObjectSet<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                if ((this._CupomFiscalVenda == null))
                {
                    this._CupomFiscalVenda = base.CreateObjectSet<CupomFiscalVenda>("CupomFiscalVenda");
                }
                return this._CupomFiscalVenda;
            }
        }

        /// <summary>
        /// DAV, ItensDAV, ItensDAVSeriais and TipoDAV are four separate sets read through four
        /// separate properties. Reading one builds only its own ObjectSet, and a query on one
        /// returns only entities of that set.
        /// </summary>
        public ObjectSet<DAV> DAV
        {
            get
            {
                if ((this._DAV == null))
                {
                    this._DAV = base.CreateObjectSet<DAV>("DAV");
                }
                return this._DAV;
            }
        }
    
        /// <summary>
        /// A query built from this set can serve as a base. Each further Where, OrderBy or Select
        /// returns a new query and leaves the earlier one, and the cached set, untouched. Two
        /// different filters can therefore branch from one shared starting query.
        /// </summary>
        public ObjectSet<DetalhesReducaoZ> DetalhesReducaoZ
        {
            get
            {
                if ((this._DetalhesReducaoZ == null))
                {
                    this._DetalhesReducaoZ = base.CreateObjectSet<DetalhesReducaoZ>("DetalhesReducaoZ");
                }
                return this._DetalhesReducaoZ;
            }
        }
    
        /// <summary>
        /// Devolucoes, DevolucoesProdutos, DevolucoesProdutosSeriais and TipoDevolucoes are
        /// distinct sets. Entities added to several of them and saved with one SaveChanges are
        /// written together. The update pipeline inserts an entity that others reference through
        /// relationships before the entities that reference it, whatever order the adds were made
        /// in.
        /// </summary>
        public ObjectSet<Devolucoes> Devolucoes
        {
            get
            {
                if ((this._Devolucoes == null))
                {
                    this._Devolucoes = base.CreateObjectSet<Devolucoes>("Devolucoes");
                }
                return this._Devolucoes;
            }
        }

        /// <summary>
        /// Each Include on a query from this set adds joins to the SQL. Including a collection with
        /// 10 related rows per entity returns that entity's columns 10 times in the raw result,
        /// even though only one object is built from them.
        /// </summary>
        public ObjectSet<DicasHome> DicasHome
        {
            get
            {
                if ((this._DicasHome == null))
                {
                    this._DicasHome = base.CreateObjectSet<DicasHome>("DicasHome");
                }
                return this._DicasHome;
            }
        }

        /// <summary>
        /// ToList on a query from this set loads every matching row into memory and tracks each
        /// one. For a large table, filter with Where before enumerating: 10 matching rows out of
        /// 100000 then become 10 objects instead of 100000.
        /// </summary>
        public ObjectSet<DocumentosEmitidosECF> DocumentosEmitidosECF
        {
            get
            {
                if ((this._DocumentosEmitidosECF == null))
                {
                    this._DocumentosEmitidosECF = base.CreateObjectSet<DocumentosEmitidosECF>("DocumentosEmitidosECF");
                }
                return this._DocumentosEmitidosECF;
            }
        }
    
        /// <summary>
        /// Select into an anonymous type or another non-entity shape reads only the chosen columns
        /// and tracks nothing, which suits read-only lists. Such results are not entities, so they
        /// cannot be saved back through this set.
        /// </summary>
        public ObjectSet<DuplicatasNFE> DuplicatasNFE
        {
            get
            {
                if ((this._DuplicatasNFE == null))
                {
                    this._DuplicatasNFE = base.CreateObjectSet<DuplicatasNFE>("DuplicatasNFE");
                }
                return this._DuplicatasNFE;
            }
        }
    
        public ObjectSet<ECF> ECF
        {
            get
            {
                if ((this._ECF == null))
                {
                    // If CreateObjectSet throws here, the field stays null. Each later read of ECF
                    // then repeats the lookup and fails the same way.
                    this._ECF = base.CreateObjectSet<ECF>("ECF");
                }
                return this._ECF;
            }
        }

        /// <summary>
        /// Queries on this set run when they are enumerated, not when they are built. A query built
        /// inside a using block for the context must be enumerated before the block ends, because
        /// enumerating it after Dispose throws ObjectDisposedException.
        /// </summary>
        public ObjectSet<EmailContas> EmailContas
        {
            get
            {
                if ((this._EmailContas == null))
                {
                    this._EmailContas = base.CreateObjectSet<EmailContas>("EmailContas");
                }
                return this._EmailContas;
            }
        }

        public ObjectSet<EspecificacaoContas> EspecificacaoContas
        {
            get
            {
                if ((this._EspecificacaoContas == null))
                {
                    this._EspecificacaoContas = base.CreateObjectSet<EspecificacaoContas>("EspecificacaoContas");
                }
                return this._EspecificacaoContas;
            }
        }
    
        /// <summary>
        /// Each enumeration of a query on this set goes to the database again, even for a short
        /// list. A loop that enumerates it on each of 10 iterations sends 10 queries, while one
        /// ToList kept in a local variable sends one.
        /// </summary>
        public ObjectSet<EstadoCivil> EstadoCivil
        {
            get
            {
                if ((this._EstadoCivil == null))
                {
                    this._EstadoCivil = base.CreateObjectSet<EstadoCivil>("EstadoCivil");
                }
                return this._EstadoCivil;
            }
        }

        /// <summary>
        /// Calling AddObject on this set does the same thing as AddToFeedBack below. Both put the
        /// entity in the Added state under the same entity set name, so either call can be used.
        /// </summary>
        public ObjectSet<FeedBack> FeedBack
        {
            get
            {
                if ((this._FeedBack == null))
                {
                    this._FeedBack = base.CreateObjectSet<FeedBack>("FeedBack");
                }
                return this._FeedBack;
            }
        }

        /// <summary>
        /// A local variable used in a Where on this set, such as a date, is sent as a parameter.
        /// Its value is read when the query is enumerated, not when the query is built, so changing
        /// the variable between those two moments changes the result.
        /// </summary>
        public ObjectSet<Feriados> Feriados
        {
            get
            {
                if ((this._Feriados == null))
                {
                    this._Feriados = base.CreateObjectSet<Feriados>("Feriados");
                }
                return this._Feriados;
            }
        }
    
        /// <summary>
        /// DateTime.Now written inside a query on this set is translated to the database's
        /// current-time function. The comparison then uses the database server's clock, not the
        /// application machine's, so the two clocks can disagree.
        /// </summary>
        public ObjectSet<FinalidadeNotaNFE> FinalidadeNotaNFE
        {
            get
            {
                if ((this._FinalidadeNotaNFE == null))
                {
                    this._FinalidadeNotaNFE = base.CreateObjectSet<FinalidadeNotaNFE>("FinalidadeNotaNFE");
                }
                return this._FinalidadeNotaNFE;
            }
        }
    
        public ObjectSet<FinalidadeProdutos> FinalidadeProdutos
        {
            get
            {
                if ((this._FinalidadeProdutos == null))
                {
                    this._FinalidadeProdutos = base.CreateObjectSet<FinalidadeProdutos>("FinalidadeProdutos");
                }
                return this._FinalidadeProdutos;
            }
        }
    
        /// <summary>
        /// StartsWith, EndsWith and Contains on string properties in a query on this set are
        /// translated to SQL pattern matching. They follow the database collation rather than C#
        /// rules, as other string comparisons on these sets do.
        /// </summary>
        public ObjectSet<FormaEmissaoNFE> FormaEmissaoNFE
        {
            get
            {
                if ((this._FormaEmissaoNFE == null))
                {
                    this._FormaEmissaoNFE = base.CreateObjectSet<FormaEmissaoNFE>("FormaEmissaoNFE");
                }
                return this._FormaEmissaoNFE;
            }
        }

        /// <summary>
        /// FormaPagamento, FormaPagamentoNFCe, FormasPagamentoOrdemServico and GrupoFormaPagamento
        /// are separate sets. FormasPagamentoOrdemServico takes the plural Formas, and its
        /// property, field, string and AddTo method all keep that plural.
        /// </summary>
        public ObjectSet<FormaPagamento> FormaPagamento
        {
            get
            {
                if ((this._FormaPagamento == null))
                {
                    this._FormaPagamento = base.CreateObjectSet<FormaPagamento>("FormaPagamento");
                }
                return this._FormaPagamento;
            }
        }
    
        public ObjectSet<FormasPagamentoOrdemServico> FormasPagamentoOrdemServico
        {
            get
            {
                if ((this._FormasPagamentoOrdemServico == null))
                {
                    this._FormasPagamentoOrdemServico = base.CreateObjectSet<FormasPagamentoOrdemServico>("FormasPagamentoOrdemServico");
                }
                return this._FormasPagamentoOrdemServico;
            }
        }
    
        /// <summary>
        /// After SaveChanges succeeds, an entity that was Added to this set becomes Unchanged, one
        /// that was Deleted is no longer tracked, and a Modified one becomes Unchanged with its new
        /// values kept as its originals. A second SaveChanges right after therefore sends nothing
        /// for them.
        /// </summary>
        public ObjectSet<Fornecedores> Fornecedores
        {
            get
            {
                if ((this._Fornecedores == null))
                {
                    this._Fornecedores = base.CreateObjectSet<Fornecedores>("Fornecedores");
                }
                return this._Fornecedores;
            }
        }

        /// <summary>
        /// Funcionarios, DespesasFuncionarios, ItensDespesasFuncionarios and
        /// TipoDespesasFuncionarios are separate sets, each with its own property and its own AddTo
        /// method.
        /// </summary>
        public ObjectSet<Funcionarios> Funcionarios
        {
            get
            {
                if ((this._Funcionarios == null))
                {
                    this._Funcionarios = base.CreateObjectSet<Funcionarios>("Funcionarios");
                }
                return this._Funcionarios;
            }
        }

        public ObjectSet<GrupoContas> GrupoContas
        {
            get
            {
                if ((this._GrupoContas == null))
                {
                    this._GrupoContas = base.CreateObjectSet<GrupoContas>("GrupoContas");
                }
                return this._GrupoContas;
            }
        }
    
        /// <summary>
        /// An entity from this set that is already tracked, and is assigned to a navigation
        /// property of a new entity, is not inserted again when the new entity is added. Only
        /// objects in the graph that the context does not yet track become Added.
        /// </summary>
        public ObjectSet<GrupoFormaPagamento> GrupoFormaPagamento
        {
            get
            {
                if ((this._GrupoFormaPagamento == null))
                {
                    this._GrupoFormaPagamento = base.CreateObjectSet<GrupoFormaPagamento>("GrupoFormaPagamento");
                }
                return this._GrupoFormaPagamento;
            }
        }
    
        /// <summary>
        /// The context opens its connection for each query or SaveChanges and closes it afterwards,
        /// unless the caller opens Connection first. Opening it explicitly keeps one connection for
        /// a run of queries on this set and others until it is closed or the context is disposed.
        /// </summary>
        public ObjectSet<HistoricoSinc> HistoricoSinc
        {
            get
            {
                if ((this._HistoricoSinc == null))
                {
                    this._HistoricoSinc = base.CreateObjectSet<HistoricoSinc>("HistoricoSinc");
                }
                return this._HistoricoSinc;
            }
        }
    
        /// <summary>
        /// CommandTimeout on the context, in seconds, applies to queries on this set as it does to
        /// all others. When it is null, the provider's default timeout is used.
        /// </summary>
        public ObjectSet<InfoSoftware> InfoSoftware
        {
            get
            {
                if ((this._InfoSoftware == null))
                {
                    this._InfoSoftware = base.CreateObjectSet<InfoSoftware>("InfoSoftware");
                }
                return this._InfoSoftware;
            }
        }

        public ObjectSet<Instituicao> Instituicao
        {
            get
            {
                if ((this._Instituicao == null))
                {
                    this._Instituicao = base.CreateObjectSet<Instituicao>("Instituicao");
                }
                return this._Instituicao;
            }
        }
    
        /// <summary>
        /// ItensTransferencia, ItensTransferenciaSeriais and Transferencias are distinct sets. A
        /// query against Transferencias fills neither of the others unless related data is loaded
        /// through Include or lazy loading, where the model defines navigation properties for it.
        /// </summary>
        public ObjectSet<ItensTransferencia> ItensTransferencia
        {
            get
            {
                if ((this._ItensTransferencia == null))
                {
                    this._ItensTransferencia = base.CreateObjectSet<ItensTransferencia>("ItensTransferencia");
                }
                return this._ItensTransferencia;
            }
        }
    
        /// <summary>
        /// Rows added here are inserted by the next SaveChanges together with every other pending
        /// change in the context. If some other change in the same save fails, these inserts are
        /// rolled back with it.
        /// </summary>
        public ObjectSet<LogAtividades> LogAtividades
        {
            get
            {
                if ((this._LogAtividades == null))
                {
                    this._LogAtividades = base.CreateObjectSet<LogAtividades>("LogAtividades");
                }
                return this._LogAtividades;
            }
        }
    
        public ObjectSet<LogErrosAlertas> LogErrosAlertas
        {
            get
            {
                if ((this._LogErrosAlertas == null))
                {
                    this._LogErrosAlertas = base.CreateObjectSet<LogErrosAlertas>("LogErrosAlertas");
                }
                return this._LogErrosAlertas;
            }
        }

        /// <summary>
        /// MaloteCuponsFiscais, MaloteMovimentos, MaloteValoresInformados and
        /// StatusMaloteCuponsFiscais are distinct sets, each with its own property and AddTo
        /// method.
        /// </summary>
        public ObjectSet<MaloteCuponsFiscais> MaloteCuponsFiscais
        {
            get
            {
                if ((this._MaloteCuponsFiscais == null))
                {
                    this._MaloteCuponsFiscais = base.CreateObjectSet<MaloteCuponsFiscais>("MaloteCuponsFiscais");
                }
                return this._MaloteCuponsFiscais;
            }
        }
    
        /// <summary>
        /// ObjectSet implements IQueryable, so it can be passed to a method that takes IQueryable
        /// and that method can add filters which still run in SQL. A method that takes IEnumerable
        /// instead pulls every row from the table and then filters in memory.
        /// </summary>
        public ObjectSet<MaloteMovimentos> MaloteMovimentos
        {
            get
            {
                if ((this._MaloteMovimentos == null))
                {
                    this._MaloteMovimentos = base.CreateObjectSet<MaloteMovimentos>("MaloteMovimentos");
                }
                return this._MaloteMovimentos;
            }
        }
    
        /// <summary>
        /// AsEnumerable on a query from this set marks the point where translation stops. Operators
        /// before it run in SQL, and operators after it run in memory on the rows already returned,
        /// which lets code call C# methods that SQL cannot express.
        /// </summary>
        public ObjectSet<MaloteValoresInformados> MaloteValoresInformados
        {
            get
            {
                if ((this._MaloteValoresInformados == null))
                {
                    this._MaloteValoresInformados = base.CreateObjectSet<MaloteValoresInformados>("MaloteValoresInformados");
                }
                return this._MaloteValoresInformados;
            }
        }

        /// <summary>
        /// OrderBy on this set is applied by the database. Without an OrderBy, SQL does not
        /// guarantee any row order, so First() may return a different row on different runs.
        /// </summary>
        public ObjectSet<MensagemHome> MensagemHome
        {
            get
            {
                if ((this._MensagemHome == null))
                {
                    this._MensagemHome = base.CreateObjectSet<MensagemHome>("MensagemHome");
                }
                return this._MensagemHome;
            }
        }
    
        /// <summary>
        /// Casting a LINQ query from this set to ObjectQuery and calling ToTraceString shows the
        /// SQL it will send, without running it. This helps check what a filter translates to.
        /// </summary>
        public ObjectSet<ModalidadeBaseCalculoICMS> ModalidadeBaseCalculoICMS
        {
            get
            {
                if ((this._ModalidadeBaseCalculoICMS == null))
                {
                    this._ModalidadeBaseCalculoICMS = base.CreateObjectSet<ModalidadeBaseCalculoICMS>("ModalidadeBaseCalculoICMS");
                }
                return this._ModalidadeBaseCalculoICMS;
            }
        }

        /// <summary>
        /// Execute(MergeOption) on the set runs it once with the merge option given, for that call
        /// only, without changing the MergeOption stored on the cached instance.
        /// </summary>
        public ObjectSet<ModalidadeFrete> ModalidadeFrete
        {
            get
            {
                if ((this._ModalidadeFrete == null))
                {
                    this._ModalidadeFrete = base.CreateObjectSet<ModalidadeFrete>("ModalidadeFrete");
                }
                return this._ModalidadeFrete;
            }
        }
    
        /// <summary>
        /// A query run often with different parameters can be wrapped with CompiledQuery.Compile,
        /// taking this context type as its first argument. The translation is then done once and
        /// reused, instead of on every run.
        /// </summary>
        public ObjectSet<ModalidadePagamento> ModalidadePagamento
        {
            get
            {
                if ((this._ModalidadePagamento == null))
                {
                    this._ModalidadePagamento = base.CreateObjectSet<ModalidadePagamento>("ModalidadePagamento");
                }
                return this._ModalidadePagamento;
            }
        }
    
        /// <summary>
        /// Sum, Max and Min over an empty result of a non-nullable numeric column throw
        /// InvalidOperationException, because SQL returns NULL. When no rows may match, cast the
        /// value to its nullable type inside the aggregate.
        /// </summary>
        public ObjectSet<Modulo> Modulo
        {
            get
            {
                if ((this._Modulo == null))
                {
                    this._Modulo = base.CreateObjectSet<Modulo>("Modulo");
                }
                return this._Modulo;
            }
        }
    
        /// <summary>
        /// ExecuteStoreCommand and ExecuteStoreQuery on the context send SQL directly and bypass
        /// this set and the state manager. An entity of this set already tracked keeps its old
        /// in-memory values after such a command changes its row.
        /// </summary>
        public ObjectSet<MotivoDesoneracaoICMS> MotivoDesoneracaoICMS
        {
            get
            {
                if ((this._MotivoDesoneracaoICMS == null))
                {
                    this._MotivoDesoneracaoICMS = base.CreateObjectSet<MotivoDesoneracaoICMS>("MotivoDesoneracaoICMS");
                }
                return this._MotivoDesoneracaoICMS;
            }
        }
    
        /// <summary>
        /// Each tracked row keeps its object and its original values in memory until the context is
        /// disposed. Reading 50000 rows of this set into one context keeps 50000 tracked entries,
        /// while MergeOption.NoTracking or a Select projection avoids that cost.
        /// </summary>
        public ObjectSet<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                if ((this._MovimentoContaPessoa == null))
                {
                    this._MovimentoContaPessoa = base.CreateObjectSet<MovimentoContaPessoa>("MovimentoContaPessoa");
                }
                return this._MovimentoContaPessoa;
            }
        }
    
        /// <summary>
        /// Municipios, UF, Paises and Bairros are separate sets. A query that filters one by values
        /// from another is sent as a single statement only when both sets appear in one LINQ
        /// expression. Reading one set with ToList first and then querying the other sends two
        /// statements.
        /// </summary>
        public ObjectSet<Municipios> Municipios
        {
            get
            {
                if ((this._Municipios == null))
                {
                    this._Municipios = base.CreateObjectSet<Municipios>("Municipios");
                }
                return this._Municipios;
            }
        }
    
        public ObjectSet<NaturezaOperacaoNFE> NaturezaOperacaoNFE
        {
            get
            {
                if ((this._NaturezaOperacaoNFE == null))
                {
                    this._NaturezaOperacaoNFE = base.CreateObjectSet<NaturezaOperacaoNFE>("NaturezaOperacaoNFE");
                }
                return this._NaturezaOperacaoNFE;
            }
        }
    
        /// <summary>
        /// ObjectStateManager.GetObjectStateEntries(EntityState.Added) lists what the next
        /// SaveChanges will insert across all sets, including this one. It can be used to check
        /// pending work before saving.
        /// </summary>
        public ObjectSet<NaturezaOperacaoRPS> NaturezaOperacaoRPS
        {
            get
            {
                if ((this._NaturezaOperacaoRPS == null))
                {
                    this._NaturezaOperacaoRPS = base.CreateObjectSet<NaturezaOperacaoRPS>("NaturezaOperacaoRPS");
                }
                return this._NaturezaOperacaoRPS;
            }
        }

        public ObjectSet<NCM> NCM
        {
            get
            {
                if ((this._NCM == null))
                {
                    this._NCM = base.CreateObjectSet<NCM>("NCM");
                }
                return this._NCM;
            }
        }
    
        /// <summary>
        /// NFE, ItensNFE, ItensNFESeriais, DuplicatasNFE, VolumesNFE, TransmiteNFE, ArquivosNFE,
        /// NFEImportadas and NFEInutilizadas are separate sets. Each is built on the first read of
        /// its own property, so code that only lists NFE builds one ObjectSet rather than nine.
        /// </summary>
        public ObjectSet<NFE> NFE
        {
            get
            {
                if ((this._NFE == null))
                {
                    this._NFE = base.CreateObjectSet<NFE>("NFE");
                }
                return this._NFE;
            }
        }
    
        /// <summary>
        /// CreateEntityKey on the context takes an entity set name as a string, and for entities of
        /// this set it must be "NFEImportadas", spelled exactly as in CreateObjectSet below. The
        /// key it returns can be passed to GetObjectByKey.
        /// </summary>
        public ObjectSet<NFEImportadas> NFEImportadas
        {
            get
            {
                if ((this._NFEImportadas == null))
                {
                    this._NFEImportadas = base.CreateObjectSet<NFEImportadas>("NFEImportadas");
                }
                return this._NFEImportadas;
            }
        }
    
        /// <summary>
        /// DeleteObject on an entity this context does not track throws InvalidOperationException.
        /// An object from another context or from a NoTracking query must be attached before it can
        /// be deleted.
        /// </summary>
        public ObjectSet<NFEInutilizadas> NFEInutilizadas
        {
            get
            {
                if ((this._NFEInutilizadas == null))
                {
                    this._NFEInutilizadas = base.CreateObjectSet<NFEInutilizadas>("NFEInutilizadas");
                }
                return this._NFEInutilizadas;
            }
        }
    
        /// <summary>
        /// Include takes a navigation path as a string, which is not checked at compile time. A
        /// misspelled path on a query from this set throws only when the query runs.
        /// </summary>
        public ObjectSet<NomeContas> NomeContas
        {
            get
            {
                if ((this._NomeContas == null))
                {
                    this._NomeContas = base.CreateObjectSet<NomeContas>("NomeContas");
                }
                return this._NomeContas;
            }
        }

        /// <summary>
        /// OrdemServico and OrdemServicoGenerica are distinct sets with distinct types. The same
        /// holds for each Produtos, Servicos, Solucoes, Pagamento and Pessoas set that comes paired
        /// with a Generica set, so code that handles both kinds has to query both sets.
        /// </summary>
        public ObjectSet<OrdemServico> OrdemServico
        {
            get
            {
                if ((this._OrdemServico == null))
                {
                    this._OrdemServico = base.CreateObjectSet<OrdemServico>("OrdemServico");
                }
                return this._OrdemServico;
            }
        }

        public ObjectSet<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                if ((this._OrdemServicoGenerica == null))
                {
                    this._OrdemServicoGenerica = base.CreateObjectSet<OrdemServicoGenerica>("OrdemServicoGenerica");
                }
                return this._OrdemServicoGenerica;
            }
        }
    
        /// <summary>
        /// With lazy loading on, reading a navigation property while a foreach over another query
        /// is still open needs a second open reader. Over a connection that allows only one open
        /// reader at a time, that read fails, so call ToList before the loop to avoid it.
        /// </summary>
        public ObjectSet<OrigemICMS> OrigemICMS
        {
            get
            {
                if ((this._OrigemICMS == null))
                {
                    this._OrigemICMS = base.CreateObjectSet<OrigemICMS>("OrigemICMS");
                }
                return this._OrigemICMS;
            }
        }
    
        /// <summary>
        /// LoadProperty on the context loads one named navigation property of an entity from this
        /// set on demand. It is the explicit form of what lazy loading does, for code that turns
        /// lazy loading off.
        /// </summary>
        public ObjectSet<Paises> Paises
        {
            get
            {
                if ((this._Paises == null))
                {
                    this._Paises = base.CreateObjectSet<Paises>("Paises");
                }
                return this._Paises;
            }
        }
    
        /// <summary>
        /// Permissoes and PessoaPermissoes are separate sets. Deleting an entity from one does not
        /// remove rows from the other unless the model or the database cascades the delete.
        /// </summary>
        public ObjectSet<Permissoes> Permissoes
        {
            get
            {
                if ((this._Permissoes == null))
                {
                    this._Permissoes = base.CreateObjectSet<Permissoes>("Permissoes");
                }
                return this._Permissoes;
            }
        }

        public ObjectSet<PessoaConta> PessoaConta
        {
            get
            {
                if ((this._PessoaConta == null))
                {
                    this._PessoaConta = base.CreateObjectSet<PessoaConta>("PessoaConta");
                }
                return this._PessoaConta;
            }
        }
    
        /// <summary>
        /// PessoaFisica and PessoaJuridica each have their own set, separate from Pessoa. A query
        /// on Pessoa returns only entities of the Pessoa set, never objects from these two.
        /// </summary>
        public ObjectSet<PessoaFisica> PessoaFisica
        {
            get
            {
                if ((this._PessoaFisica == null))
                {
                    this._PessoaFisica = base.CreateObjectSet<PessoaFisica>("PessoaFisica");
                }
                return this._PessoaFisica;
            }
        }

        /// <summary>
        /// Two DadosEntities instances that both read the same row of this set return two different
        /// objects. A change made through one context is not seen by the other until that other one
        /// refreshes the entity or reads it again with a new context.
        /// </summary>
        public ObjectSet<PessoaImagens> PessoaImagens
        {
            get
            {
                if ((this._PessoaImagens == null))
                {
                    this._PessoaImagens = base.CreateObjectSet<PessoaImagens>("PessoaImagens");
                }
                return this._PessoaImagens;
            }
        }

        /// <summary>
        /// A query on this set and one on PessoaFisica return different entity types, so they
        /// cannot be joined with Concat or Union directly. Each must first be projected with Select
        /// into one shared shape.
        /// </summary>
        public ObjectSet<PessoaJuridica> PessoaJuridica
        {
            get
            {
                if ((this._PessoaJuridica == null))
                {
                    this._PessoaJuridica = base.CreateObjectSet<PessoaJuridica>("PessoaJuridica");
                }
                return this._PessoaJuridica;
            }
        }
    
        /// <summary>
        /// Values already loaded into entities from this set can still be read after the context is
        /// disposed. Only related data that was never loaded needs the live context.
        /// </summary>
        public ObjectSet<PontoVenda> PontoVenda
        {
            get
            {
                if ((this._PontoVenda == null))
                {
                    this._PontoVenda = base.CreateObjectSet<PontoVenda>("PontoVenda");
                }
                return this._PontoVenda;
            }
        }
    
        /// <summary>
        /// PreVendas, ItensPreVenda and ItensPreVendaSeriais are separate sets. One SaveChanges
        /// that writes one new PreVendas entity, three ItensPreVenda and three
        /// ItensPreVendaSeriais, with nothing else pending, returns 1 + 3 + 3 = 7.
        /// </summary>
        public ObjectSet<PreVendas> PreVendas
        {
            get
            {
                if ((this._PreVendas == null))
                {
                    this._PreVendas = base.CreateObjectSet<PreVendas>("PreVendas");
                }
                return this._PreVendas;
            }
        }
    
        /// <summary>
        /// ProdutosBase and Produtos are different sets with different types. An entity read from
        /// one cannot be added through the other, because AddObject checks the entity's type
        /// against the set it names and throws on a mismatch.
        /// </summary>
        public ObjectSet<ProdutosBase> ProdutosBase
        {
            get
            {
                if ((this._ProdutosBase == null))
                {
                    this._ProdutosBase = base.CreateObjectSet<ProdutosBase>("ProdutosBase");
                }
                return this._ProdutosBase;
            }
        }
    
        /// <summary>
        /// This set is not ProdutosFornecedores, declared further down. The two names share the
        /// start "ProdutosFornecedor", and each string must stay exactly as written.
        /// </summary>
        public ObjectSet<ProdutosFornecedorIPI> ProdutosFornecedorIPI
        {
            get
            {
                if ((this._ProdutosFornecedorIPI == null))
                {
                    this._ProdutosFornecedorIPI = base.CreateObjectSet<ProdutosFornecedorIPI>("ProdutosFornecedorIPI");
                }
                return this._ProdutosFornecedorIPI;
            }
        }
    
        public ObjectSet<ProdutosICMS> ProdutosICMS
        {
            get
            {
                if ((this._ProdutosICMS == null))
                {
                    this._ProdutosICMS = base.CreateObjectSet<ProdutosICMS>("ProdutosICMS");
                }
                return this._ProdutosICMS;
            }
        }
    
        /// <summary>
        /// To update a row without reading it first, attach an object with its key and values, then
        /// call ObjectStateManager.ChangeObjectState(entity, EntityState.Modified). SaveChanges
        /// then writes every mapped property of that entity, not only the ones that differ from the
        /// row.
        /// </summary>
        public ObjectSet<ProdutosImagens> ProdutosImagens
        {
            get
            {
                if ((this._ProdutosImagens == null))
                {
                    this._ProdutosImagens = base.CreateObjectSet<ProdutosImagens>("ProdutosImagens");
                }
                return this._ProdutosImagens;
            }
        }
    
        public ObjectSet<ProdutosINFO> ProdutosINFO
        {
            get
            {
                if ((this._ProdutosINFO == null))
                {
                    this._ProdutosINFO = base.CreateObjectSet<ProdutosINFO>("ProdutosINFO");
                }
                return this._ProdutosINFO;
            }
        }

        /// <summary>
        /// Refresh(RefreshMode.ClientWins, entity) keeps the in-memory values of an entity from
        /// this set and takes the database values as its new originals. The next SaveChanges then
        /// writes the in-memory values over the row, which is how a concurrency conflict is
        /// resolved in favour of the caller.
        /// </summary>
        public ObjectSet<ProdutosIPI> ProdutosIPI
        {
            get
            {
                if ((this._ProdutosIPI == null))
                {
                    this._ProdutosIPI = base.CreateObjectSet<ProdutosIPI>("ProdutosIPI");
                }
                return this._ProdutosIPI;
            }
        }

        /// <summary>
        /// A Select on this set cannot build a new instance of an entity type inside the query, and
        /// doing so throws NotSupportedException on enumeration. Project into an anonymous type or
        /// a non-entity class instead.
        /// </summary>
        public ObjectSet<ProdutosISSQN> ProdutosISSQN
        {
            get
            {
                if ((this._ProdutosISSQN == null))
                {
                    this._ProdutosISSQN = base.CreateObjectSet<ProdutosISSQN>("ProdutosISSQN");
                }
                return this._ProdutosISSQN;
            }
        }
    
        public ObjectSet<ProdutosOrdemServico> ProdutosOrdemServico
        {
            get
            {
                if ((this._ProdutosOrdemServico == null))
                {
                    this._ProdutosOrdemServico = base.CreateObjectSet<ProdutosOrdemServico>("ProdutosOrdemServico");
                }
                return this._ProdutosOrdemServico;
            }
        }
    
        /// <summary>
        /// Deleting many rows through this set means loading each one and calling DeleteObject, and
        /// SaveChanges then sends one DELETE per entity: 500 rows become 500 statements.
        /// ExecuteStoreCommand does it in one statement but skips tracking.
        /// </summary>
        public ObjectSet<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenerica
        {
            get
            {
                if ((this._ProdutosOrdemServicoGenerica == null))
                {
                    this._ProdutosOrdemServicoGenerica = base.CreateObjectSet<ProdutosOrdemServicoGenerica>("ProdutosOrdemServicoGenerica");
                }
                return this._ProdutosOrdemServicoGenerica;
            }
        }
    
        /// <summary>
        /// Checking with Any() for an existing row before adding a new one here is not atomic.
        /// Between the check and SaveChanges another context can insert the same row, so only a
        /// unique constraint in the database can stop the duplicate, and it then shows up as
        /// UpdateException.
        /// </summary>
        public ObjectSet<ProdutosReservados> ProdutosReservados
        {
            get
            {
                if ((this._ProdutosReservados == null))
                {
                    this._ProdutosReservados = base.CreateObjectSet<ProdutosReservados>("ProdutosReservados");
                }
                return this._ProdutosReservados;
            }
        }
    
        /// <summary>
        /// The EntitySet property of the returned object exposes the model's metadata for this set,
        /// including the name passed to CreateObjectSet. Code can read it at run time to confirm
        /// which set a property maps to.
        /// </summary>
        public ObjectSet<ProdutosVideos> ProdutosVideos
        {
            get
            {
                if ((this._ProdutosVideos == null))
                {
                    this._ProdutosVideos = base.CreateObjectSet<ProdutosVideos>("ProdutosVideos");
                }
                return this._ProdutosVideos;
            }
        }
    
        /// <summary>
        /// The context's SavingChanges event is raised at the start of every SaveChanges. A handler
        /// can inspect or adjust pending entities of this set and the others before any SQL is
        /// sent.
        /// </summary>
        public ObjectSet<Publicidade> Publicidade
        {
            get
            {
                if ((this._Publicidade == null))
                {
                    this._Publicidade = base.CreateObjectSet<Publicidade>("Publicidade");
                }
                return this._Publicidade;
            }
        }
    
        /// <summary>
        /// The context's ObjectMaterialized event fires for each entity built from query results,
        /// including entities of this set. It fires only for newly created objects, not for rows
        /// matched to an entity already tracked.
        /// </summary>
        public ObjectSet<Recorrencia> Recorrencia
        {
            get
            {
                if ((this._Recorrencia == null))
                {
                    this._Recorrencia = base.CreateObjectSet<Recorrencia>("Recorrencia");
                }
                return this._Recorrencia;
            }
        }
    
        /// <summary>
        /// RegimeTributario, RegimeTributarioProd and RegimeEspecialTributacao are three separate
        /// sets, with separate properties and AddTo methods.
        /// </summary>
        public ObjectSet<RegimeTributario> RegimeTributario
        {
            get
            {
                if ((this._RegimeTributario == null))
                {
                    this._RegimeTributario = base.CreateObjectSet<RegimeTributario>("RegimeTributario");
                }
                return this._RegimeTributario;
            }
        }
    
        public ObjectSet<RegimeTributarioProd> RegimeTributarioProd
        {
            get
            {
                if ((this._RegimeTributarioProd == null))
                {
                    this._RegimeTributarioProd = base.CreateObjectSet<RegimeTributarioProd>("RegimeTributarioProd");
                }
                return this._RegimeTributarioProd;
            }
        }

        /// <summary>
        /// RegistroImportacao and TipoRegistroImportacao are separate sets. TipoImportacao,
        /// declared far below, is a third set whose name shares only part of theirs.
        /// </summary>
        public ObjectSet<RegistroImportacao> RegistroImportacao
        {
            get
            {
                if ((this._RegistroImportacao == null))
                {
                    this._RegistroImportacao = base.CreateObjectSet<RegistroImportacao>("RegistroImportacao");
                }
                return this._RegistroImportacao;
            }
        }

        public ObjectSet<RelacaoReducoesZ> RelacaoReducoesZ
        {
            get
            {
                if ((this._RelacaoReducoesZ == null))
                {
                    this._RelacaoReducoesZ = base.CreateObjectSet<RelacaoReducoesZ>("RelacaoReducoesZ");
                }
                return this._RelacaoReducoesZ;
            }
        }
    
        public ObjectSet<RelatoriosECF> RelatoriosECF
        {
            get
            {
                if ((this._RelatoriosECF == null))
                {
                    this._RelatoriosECF = base.CreateObjectSet<RelatoriosECF>("RelatoriosECF");
                }
                return this._RelatoriosECF;
            }
        }
    
        /// <summary>
        /// RPS, NaturezaOperacaoRPS, StatusRPS, TransmiteRPS and StatusTransmiteRPS are separate
        /// sets. Because each property caches its own ObjectSet, using all five in one context
        /// builds five ObjectSet objects, one per set.
        /// </summary>
        public ObjectSet<RPS> RPS
        {
            get
            {
                if ((this._RPS == null))
                {
                    this._RPS = base.CreateObjectSet<RPS>("RPS");
                }
                return this._RPS;
            }
        }
    
        public ObjectSet<SatisfacaoOrdemServico> SatisfacaoOrdemServico
        {
            get
            {
                if ((this._SatisfacaoOrdemServico == null))
                {
                    this._SatisfacaoOrdemServico = base.CreateObjectSet<SatisfacaoOrdemServico>("SatisfacaoOrdemServico");
                }
                return this._SatisfacaoOrdemServico;
            }
        }
    
        /// <summary>
        /// Take(n) on this set limits rows in SQL, so Take(5) on a table of 200 rows materializes 5
        /// entities. Without an OrderBy, which 5 come back is not fixed.
        /// </summary>
        public ObjectSet<ServicosISSQN> ServicosISSQN
        {
            get
            {
                if ((this._ServicosISSQN == null))
                {
                    this._ServicosISSQN = base.CreateObjectSet<ServicosISSQN>("ServicosISSQN");
                }
                return this._ServicosISSQN;
            }
        }
    
        public ObjectSet<ServicosOrdemServico> ServicosOrdemServico
        {
            get
            {
                if ((this._ServicosOrdemServico == null))
                {
                    this._ServicosOrdemServico = base.CreateObjectSet<ServicosOrdemServico>("ServicosOrdemServico");
                }
                return this._ServicosOrdemServico;
            }
        }
    
        public ObjectSet<ServicosOrdemServicoGenerica> ServicosOrdemServicoGenerica
        {
            get
            {
                if ((this._ServicosOrdemServicoGenerica == null))
                {
                    this._ServicosOrdemServicoGenerica = base.CreateObjectSet<ServicosOrdemServicoGenerica>("ServicosOrdemServicoGenerica");
                }
                return this._ServicosOrdemServicoGenerica;
            }
        }
    
        /// <summary>
        /// ServicosOS is a set of its own and not another name for ServicosOrdemServico. The two
        /// strings name different sets, and queries on them are independent.
        /// </summary>
        public ObjectSet<ServicosOS> ServicosOS
        {
            get
            {
                if ((this._ServicosOS == null))
                {
                    this._ServicosOS = base.CreateObjectSet<ServicosOS>("ServicosOS");
                }
                return this._ServicosOS;
            }
        }
    
        /// <summary>
        /// Last() is not supported by LINQ to Entities and throws on enumeration. To get the final
        /// row of an ordering, reverse the OrderBy and use First.
        /// </summary>
        public ObjectSet<Setores> Setores
        {
            get
            {
                if ((this._Setores == null))
                {
                    this._Setores = base.CreateObjectSet<Setores>("Setores");
                }
                return this._Setores;
            }
        }
    
        public ObjectSet<Sexo> Sexo
        {
            get
            {
                if ((this._Sexo == null))
                {
                    this._Sexo = base.CreateObjectSet<Sexo>("Sexo");
                }
                return this._Sexo;
            }
        }

        /// <summary>
        /// SITEF here and Sitef_Erro below differ in case as well as in name. Both strings are
        /// matched exactly, so neither may be rewritten to a common spelling unless the model
        /// changes with it.
        /// </summary>
        public ObjectSet<SITEF> SITEF
        {
            get
            {
                if ((this._SITEF == null))
                {
                    this._SITEF = base.CreateObjectSet<SITEF>("SITEF");
                }
                return this._SITEF;
            }
        }

        public ObjectSet<Sitef_Erro> Sitef_Erro
        {
            get
            {
                if ((this._Sitef_Erro == null))
                {
                    this._Sitef_Erro = base.CreateObjectSet<Sitef_Erro>("Sitef_Erro");
                }
                return this._Sitef_Erro;
            }
        }
    
        public ObjectSet<Situacao> Situacao
        {
            get
            {
                if ((this._Situacao == null))
                {
                    this._Situacao = base.CreateObjectSet<Situacao>("Situacao");
                }
                return this._Situacao;
            }
        }
    
        /// <summary>
        /// The five SituacaoTributaria sets that follow are independent of one another. Enumerating
        /// all five sends one query per set, and they can be loaded in any order.
        /// </summary>
        public ObjectSet<SituacaoTributariaCOFINS> SituacaoTributariaCOFINS
        {
            get
            {
                if ((this._SituacaoTributariaCOFINS == null))
                {
                    this._SituacaoTributariaCOFINS = base.CreateObjectSet<SituacaoTributariaCOFINS>("SituacaoTributariaCOFINS");
                }
                return this._SituacaoTributariaCOFINS;
            }
        }
    
        public ObjectSet<SituacaoTributariaECF> SituacaoTributariaECF
        {
            get
            {
                if ((this._SituacaoTributariaECF == null))
                {
                    this._SituacaoTributariaECF = base.CreateObjectSet<SituacaoTributariaECF>("SituacaoTributariaECF");
                }
                return this._SituacaoTributariaECF;
            }
        }
    
        public ObjectSet<SituacaoTributariaICMS> SituacaoTributariaICMS
        {
            get
            {
                if ((this._SituacaoTributariaICMS == null))
                {
                    this._SituacaoTributariaICMS = base.CreateObjectSet<SituacaoTributariaICMS>("SituacaoTributariaICMS");
                }
                return this._SituacaoTributariaICMS;
            }
        }
    
        public ObjectSet<SituacaoTributariaIPI> SituacaoTributariaIPI
        {
            get
            {
                if ((this._SituacaoTributariaIPI == null))
                {
                    this._SituacaoTributariaIPI = base.CreateObjectSet<SituacaoTributariaIPI>("SituacaoTributariaIPI");
                }
                return this._SituacaoTributariaIPI;
            }
        }
    
        public ObjectSet<SituacaoTributariaPIS> SituacaoTributariaPIS
        {
            get
            {
                if ((this._SituacaoTributariaPIS == null))
                {
                    this._SituacaoTributariaPIS = base.CreateObjectSet<SituacaoTributariaPIS>("SituacaoTributariaPIS");
                }
                return this._SituacaoTributariaPIS;
            }
        }

        public ObjectSet<SituacoesItens> SituacoesItens
        {
            get
            {
                if ((this._SituacoesItens == null))
                {
                    this._SituacoesItens = base.CreateObjectSet<SituacoesItens>("SituacoesItens");
                }
                return this._SituacoesItens;
            }
        }

        public ObjectSet<SituacoesProdutos> SituacoesProdutos
        {
            get
            {
                if ((this._SituacoesProdutos == null))
                {
                    this._SituacoesProdutos = base.CreateObjectSet<SituacoesProdutos>("SituacoesProdutos");
                }
                return this._SituacoesProdutos;
            }
        }

        public ObjectSet<SolucoesOrdemServico> SolucoesOrdemServico
        {
            get
            {
                if ((this._SolucoesOrdemServico == null))
                {
                    this._SolucoesOrdemServico = base.CreateObjectSet<SolucoesOrdemServico>("SolucoesOrdemServico");
                }
                return this._SolucoesOrdemServico;
            }
        }

        public ObjectSet<SolucoesOrdemServicoGenerica> SolucoesOrdemServicoGenerica
        {
            get
            {
                if ((this._SolucoesOrdemServicoGenerica == null))
                {
                    this._SolucoesOrdemServicoGenerica = base.CreateObjectSet<SolucoesOrdemServicoGenerica>("SolucoesOrdemServicoGenerica");
                }
                return this._SolucoesOrdemServicoGenerica;
            }
        }
    
        /// <summary>
        /// An entity of this set that is only read and never changed produces no SQL in
        /// SaveChanges. Only Added, Modified and Deleted entries produce statements, so a save
        /// after pure reads sends nothing and returns 0.
        /// </summary>
        public ObjectSet<StatusContasPagar> StatusContasPagar
        {
            get
            {
                if ((this._StatusContasPagar == null))
                {
                    this._StatusContasPagar = base.CreateObjectSet<StatusContasPagar>("StatusContasPagar");
                }
                return this._StatusContasPagar;
            }
        }

        public ObjectSet<StatusDuplicata> StatusDuplicata
        {
            get
            {
                if ((this._StatusDuplicata == null))
                {
                    this._StatusDuplicata = base.CreateObjectSet<StatusDuplicata>("StatusDuplicata");
                }
                return this._StatusDuplicata;
            }
        }
    
        public ObjectSet<StatusMaloteCuponsFiscais> StatusMaloteCuponsFiscais
        {
            get
            {
                if ((this._StatusMaloteCuponsFiscais == null))
                {
                    this._StatusMaloteCuponsFiscais = base.CreateObjectSet<StatusMaloteCuponsFiscais>("StatusMaloteCuponsFiscais");
                }
                return this._StatusMaloteCuponsFiscais;
            }
        }
    
        public ObjectSet<StatusNFE> StatusNFE
        {
            get
            {
                if ((this._StatusNFE == null))
                {
                    this._StatusNFE = base.CreateObjectSet<StatusNFE>("StatusNFE");
                }
                return this._StatusNFE;
            }
        }

        public ObjectSet<StatusOrdemServico> StatusOrdemServico
        {
            get
            {
                if ((this._StatusOrdemServico == null))
                {
                    this._StatusOrdemServico = base.CreateObjectSet<StatusOrdemServico>("StatusOrdemServico");
                }
                return this._StatusOrdemServico;
            }
        }
    
        public ObjectSet<StatusRPS> StatusRPS
        {
            get
            {
                if ((this._StatusRPS == null))
                {
                    this._StatusRPS = base.CreateObjectSet<StatusRPS>("StatusRPS");
                }
                return this._StatusRPS;
            }
        }
    
        public ObjectSet<StatusTransmiteRPS> StatusTransmiteRPS
        {
            get
            {
                if ((this._StatusTransmiteRPS == null))
                {
                    this._StatusTransmiteRPS = base.CreateObjectSet<StatusTransmiteRPS>("StatusTransmiteRPS");
                }
                return this._StatusTransmiteRPS;
            }
        }
    
        public ObjectSet<Suporte> Suporte
        {
            get
            {
                if ((this._Suporte == null))
                {
                    this._Suporte = base.CreateObjectSet<Suporte>("Suporte");
                }
                return this._Suporte;
            }
        }
    
        public ObjectSet<TEFDial> TEFDial
        {
            get
            {
                if ((this._TEFDial == null))
                {
                    this._TEFDial = base.CreateObjectSet<TEFDial>("TEFDial");
                }
                return this._TEFDial;
            }
        }

        public ObjectSet<TipoAtividade> TipoAtividade
        {
            get
            {
                if ((this._TipoAtividade == null))
                {
                    this._TipoAtividade = base.CreateObjectSet<TipoAtividade>("TipoAtividade");
                }
                return this._TipoAtividade;
            }
        }

        public ObjectSet<TipoCartao> TipoCartao
        {
            get
            {
                if ((this._TipoCartao == null))
                {
                    this._TipoCartao = base.CreateObjectSet<TipoCartao>("TipoCartao");
                }
                return this._TipoCartao;
            }
        }
    
        public ObjectSet<TipoContaCliente> TipoContaCliente
        {
            get
            {
                if ((this._TipoContaCliente == null))
                {
                    this._TipoContaCliente = base.CreateObjectSet<TipoContaCliente>("TipoContaCliente");
                }
                return this._TipoContaCliente;
            }
        }
    
        public ObjectSet<TipoDANFE> TipoDANFE
        {
            get
            {
                if ((this._TipoDANFE == null))
                {
                    this._TipoDANFE = base.CreateObjectSet<TipoDANFE>("TipoDANFE");
                }
                return this._TipoDANFE;
            }
        }
    
        public ObjectSet<TipoDAV> TipoDAV
        {
            get
            {
                if ((this._TipoDAV == null))
                {
                    this._TipoDAV = base.CreateObjectSet<TipoDAV>("TipoDAV");
                }
                return this._TipoDAV;
            }
        }
    
        public ObjectSet<TipoDocumentoNFE> TipoDocumentoNFE
        {
            get
            {
                if ((this._TipoDocumentoNFE == null))
                {
                    this._TipoDocumentoNFE = base.CreateObjectSet<TipoDocumentoNFE>("TipoDocumentoNFE");
                }
                return this._TipoDocumentoNFE;
            }
        }
    
        public ObjectSet<TipoEntrada> TipoEntrada
        {
            get
            {
                if ((this._TipoEntrada == null))
                {
                    this._TipoEntrada = base.CreateObjectSet<TipoEntrada>("TipoEntrada");
                }
                return this._TipoEntrada;
            }
        }

        public ObjectSet<TipoErroAlerta> TipoErroAlerta
        {
            get
            {
                if ((this._TipoErroAlerta == null))
                {
                    this._TipoErroAlerta = base.CreateObjectSet<TipoErroAlerta>("TipoErroAlerta");
                }
                return this._TipoErroAlerta;
            }
        }
    
        public ObjectSet<TipoMovimento> TipoMovimento
        {
            get
            {
                if ((this._TipoMovimento == null))
                {
                    this._TipoMovimento = base.CreateObjectSet<TipoMovimento>("TipoMovimento");
                }
                return this._TipoMovimento;
            }
        }
    
        public ObjectSet<TipoPagamentoNFE> TipoPagamentoNFE
        {
            get
            {
                if ((this._TipoPagamentoNFE == null))
                {
                    this._TipoPagamentoNFE = base.CreateObjectSet<TipoPagamentoNFE>("TipoPagamentoNFE");
                }
                return this._TipoPagamentoNFE;
            }
        }

        public ObjectSet<TipoProduto> TipoProduto
        {
            get
            {
                if ((this._TipoProduto == null))
                {
                    this._TipoProduto = base.CreateObjectSet<TipoProduto>("TipoProduto");
                }
                return this._TipoProduto;
            }
        }

        public ObjectSet<TipoRegistroImportacao> TipoRegistroImportacao
        {
            get
            {
                if ((this._TipoRegistroImportacao == null))
                {
                    this._TipoRegistroImportacao = base.CreateObjectSet<TipoRegistroImportacao>("TipoRegistroImportacao");
                }
                return this._TipoRegistroImportacao;
            }
        }
    
        /// <summary>
        /// When a TransactionScope is open, SaveChanges enlists in it instead of starting its own
        /// transaction. Saves through this set and other work in the scope then commit or roll back
        /// together.
        /// </summary>
        public ObjectSet<Transacao> Transacao
        {
            get
            {
                if ((this._Transacao == null))
                {
                    this._Transacao = base.CreateObjectSet<Transacao>("Transacao");
                }
                return this._Transacao;
            }
        }

        public ObjectSet<Transferencias> Transferencias
        {
            get
            {
                if ((this._Transferencias == null))
                {
                    this._Transferencias = base.CreateObjectSet<Transferencias>("Transferencias");
                }
                return this._Transferencias;
            }
        }
    
        public ObjectSet<TransmiteNFE> TransmiteNFE
        {
            get
            {
                if ((this._TransmiteNFE == null))
                {
                    this._TransmiteNFE = base.CreateObjectSet<TransmiteNFE>("TransmiteNFE");
                }
                return this._TransmiteNFE;
            }
        }
    
        public ObjectSet<TransmiteRPS> TransmiteRPS
        {
            get
            {
                if ((this._TransmiteRPS == null))
                {
                    this._TransmiteRPS = base.CreateObjectSet<TransmiteRPS>("TransmiteRPS");
                }
                return this._TransmiteRPS;
            }
        }

        public ObjectSet<Transportadoras> Transportadoras
        {
            get
            {
                if ((this._Transportadoras == null))
                {
                    this._Transportadoras = base.CreateObjectSet<Transportadoras>("Transportadoras");
                }
                return this._Transportadoras;
            }
        }
    
        public ObjectSet<TributacaoISSQN> TributacaoISSQN
        {
            get
            {
                if ((this._TributacaoISSQN == null))
                {
                    this._TributacaoISSQN = base.CreateObjectSet<TributacaoISSQN>("TributacaoISSQN");
                }
                return this._TributacaoISSQN;
            }
        }
    
        /// <summary>
        /// GroupBy on this set followed by a Select of the key and Count() runs in SQL and returns
        /// one result per group. For example, 12 rows in 3 groups of 4 give 3 results, each with a
        /// count of 4.
        /// </summary>
        public ObjectSet<UF> UF
        {
            get
            {
                if ((this._UF == null))
                {
                    this._UF = base.CreateObjectSet<UF>("UF");
                }
                return this._UF;
            }
        }
    
        public ObjectSet<UnidadeMedida> UnidadeMedida
        {
            get
            {
                if ((this._UnidadeMedida == null))
                {
                    this._UnidadeMedida = base.CreateObjectSet<UnidadeMedida>("UnidadeMedida");
                }
                return this._UnidadeMedida;
            }
        }
    
        public ObjectSet<VolumesNFE> VolumesNFE
        {
            get
            {
                if ((this._VolumesNFE == null))
                {
                    this._VolumesNFE = base.CreateObjectSet<VolumesNFE>("VolumesNFE");
                }
                return this._VolumesNFE;
            }
        }

        /// <summary>
        /// EmpresaSinc and Empresas are separate sets with separate types, so an EmpresaSinc entity
        /// cannot be added through AddToEmpresas. HistoricoSinc is a third set that, as far as this
        /// class goes, has no tie to either.
        /// </summary>
        public ObjectSet<EmpresaSinc> EmpresaSinc
        {
            get
            {
                if ((this._EmpresaSinc == null))
                {
                    this._EmpresaSinc = base.CreateObjectSet<EmpresaSinc>("EmpresaSinc");
                }
                return this._EmpresaSinc;
            }
        }
    
        /// <summary>
        /// EntradaSaida pairs by name with itensEntradaSaida and ItensEntradaSaidaSeriais. The
        /// first of those starts in lower case and the second in upper case, so the two strings
        /// differ in their first letter as well as in their ending.
        /// </summary>
        public ObjectSet<EntradaSaida> EntradaSaida
        {
            get
            {
                if ((this._EntradaSaida == null))
                {
                    this._EntradaSaida = base.CreateObjectSet<EntradaSaida>("EntradaSaida");
                }
                return this._EntradaSaida;
            }
        }
    
        /// <summary>
        /// This set name starts with a lower-case letter, unlike its neighbours. The string, this
        /// property and AddToitensEntradaSaida all follow it, and changing the case in one place
        /// without the model makes CreateObjectSet throw.
        /// </summary>
        public ObjectSet<itensEntradaSaida> itensEntradaSaida
        {
            get
            {
                if ((this._itensEntradaSaida == null))
                {
                    this._itensEntradaSaida = base.CreateObjectSet<itensEntradaSaida>("itensEntradaSaida");
                }
                return this._itensEntradaSaida;
            }
        }
    
        /// <summary>
        /// Changing a value on an entity of this set by reading it, changing it in memory and
        /// saving can lose a concurrent update. If two contexts both read 10 and each subtract 1,
        /// both write 9, unless the model marks that property for concurrency checks, in which case
        /// the second save throws OptimisticConcurrencyException.
        /// </summary>
        public ObjectSet<ProdutosEstoque> ProdutosEstoque
        {
            get
            {
                if ((this._ProdutosEstoque == null))
                {
                    this._ProdutosEstoque = base.CreateObjectSet<ProdutosEstoque>("ProdutosEstoque");
                }
                return this._ProdutosEstoque;
            }
        }
    
        /// <summary>
        /// Produtos has this property, while ProdutosBase, ProdutosEstoque, ProdutosFornecedores
        /// and the other Produtos sets each have their own. None of them loads rows of another
        /// unless a query joins them or a navigation property is followed.
        /// </summary>
        public ObjectSet<Produtos> Produtos
        {
            get
            {
                if ((this._Produtos == null))
                {
                    this._Produtos = base.CreateObjectSet<Produtos>("Produtos");
                }
                return this._Produtos;
            }
        }
    
        /// <summary>
        /// MultiTransf, ItensMultiTransf, ItensNotaMultiTransf and ItensMultiTransfSeriais are
        /// separate sets, and the class has an AddTo method for each of the four.
        /// </summary>
        public ObjectSet<MultiTransf> MultiTransf
        {
            get
            {
                if ((this._MultiTransf == null))
                {
                    this._MultiTransf = base.CreateObjectSet<MultiTransf>("MultiTransf");
                }
                return this._MultiTransf;
            }
        }

        public ObjectSet<ItensMultiTransf> ItensMultiTransf
        {
            get
            {
                if ((this._ItensMultiTransf == null))
                {
                    this._ItensMultiTransf = base.CreateObjectSet<ItensMultiTransf>("ItensMultiTransf");
                }
                return this._ItensMultiTransf;
            }
        }

        public ObjectSet<ParametrizacaoPreco> ParametrizacaoPreco
        {
            get
            {
                if ((this._ParametrizacaoPreco == null))
                {
                    this._ParametrizacaoPreco = base.CreateObjectSet<ParametrizacaoPreco>("ParametrizacaoPreco");
                }
                return this._ParametrizacaoPreco;
            }
        }
    
        public ObjectSet<ItensNotaMultiTransf> ItensNotaMultiTransf
        {
            get
            {
                if ((this._ItensNotaMultiTransf == null))
                {
                    this._ItensNotaMultiTransf = base.CreateObjectSet<ItensNotaMultiTransf>("ItensNotaMultiTransf");
                }
                return this._ItensNotaMultiTransf;
            }
        }
    
        public ObjectSet<Bancos> Bancos
        {
            get
            {
                if ((this._Bancos == null))
                {
                    this._Bancos = base.CreateObjectSet<Bancos>("Bancos");
                }
                return this._Bancos;
            }
        }
    
        /// <summary>
        /// Cedentes, CarteirasCedentes, CedentesInstrucoes, TipoInstrucoesCedentes and
        /// EspecieDocumentoCedentes are separate sets. The word order differs between
        /// CedentesInstrucoes and TipoInstrucoesCedentes, and each string must keep its own order.
        /// </summary>
        public ObjectSet<Cedentes> Cedentes
        {
            get
            {
                if ((this._Cedentes == null))
                {
                    this._Cedentes = base.CreateObjectSet<Cedentes>("Cedentes");
                }
                return this._Cedentes;
            }
        }
    
        public ObjectSet<TipoDevolucoes> TipoDevolucoes
        {
            get
            {
                if ((this._TipoDevolucoes == null))
                {
                    this._TipoDevolucoes = base.CreateObjectSet<TipoDevolucoes>("TipoDevolucoes");
                }
                return this._TipoDevolucoes;
            }
        }

        /// <summary>
        /// ItensBalancos is declared before Balancos. The order of properties in the class has no
        /// effect on lookup, query order or the order in which SaveChanges writes rows.
        /// </summary>
        public ObjectSet<ItensBalancos> ItensBalancos
        {
            get
            {
                if ((this._ItensBalancos == null))
                {
                    this._ItensBalancos = base.CreateObjectSet<ItensBalancos>("ItensBalancos");
                }
                return this._ItensBalancos;
            }
        }

        public ObjectSet<Balancos> Balancos
        {
            get
            {
                if ((this._Balancos == null))
                {
                    this._Balancos = base.CreateObjectSet<Balancos>("Balancos");
                }
                return this._Balancos;
            }
        }
    
        public ObjectSet<ItensDAV> ItensDAV
        {
            get
            {
                if ((this._ItensDAV == null))
                {
                    this._ItensDAV = base.CreateObjectSet<ItensDAV>("ItensDAV");
                }
                return this._ItensDAV;
            }
        }
    
        public ObjectSet<ProdutosFornecedores> ProdutosFornecedores
        {
            get
            {
                if ((this._ProdutosFornecedores == null))
                {
                    this._ProdutosFornecedores = base.CreateObjectSet<ProdutosFornecedores>("ProdutosFornecedores");
                }
                return this._ProdutosFornecedores;
            }
        }
    
        /// <summary>
        /// When exactly one row is expected from this set, SingleOrDefault returns null for none
        /// and throws for two or more. That exposes a duplicate which FirstOrDefault would silently
        /// hide.
        /// </summary>
        public ObjectSet<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._ParametrosGerais == null))
                {
                    this._ParametrosGerais = base.CreateObjectSet<ParametrosGerais>("ParametrosGerais");
                }
                return this._ParametrosGerais;
            }
        }
    
        public ObjectSet<Empresas> Empresas
        {
            get
            {
                if ((this._Empresas == null))
                {
                    this._Empresas = base.CreateObjectSet<Empresas>("Empresas");
                }
                return this._Empresas;
            }
        }
    
        public ObjectSet<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                if ((this._ProdutosHistMudanca == null))
                {
                    this._ProdutosHistMudanca = base.CreateObjectSet<ProdutosHistMudanca>("ProdutosHistMudanca");
                }
                return this._ProdutosHistMudanca;
            }
        }
    
        public ObjectSet<TipoNFE> TipoNFE
        {
            get
            {
                if ((this._TipoNFE == null))
                {
                    this._TipoNFE = base.CreateObjectSet<TipoNFE>("TipoNFE");
                }
                return this._TipoNFE;
            }
        }
    
        public ObjectSet<PagamentoOrdemServico> PagamentoOrdemServico
        {
            get
            {
                if ((this._PagamentoOrdemServico == null))
                {
                    this._PagamentoOrdemServico = base.CreateObjectSet<PagamentoOrdemServico>("PagamentoOrdemServico");
                }
                return this._PagamentoOrdemServico;
            }
        }
    
        public ObjectSet<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica
        {
            get
            {
                if ((this._PagamentoOrdemServicoGenerica == null))
                {
                    this._PagamentoOrdemServicoGenerica = base.CreateObjectSet<PagamentoOrdemServicoGenerica>("PagamentoOrdemServicoGenerica");
                }
                return this._PagamentoOrdemServicoGenerica;
            }
        }
    
        public ObjectSet<MensagensPessoaConta> MensagensPessoaConta
        {
            get
            {
                if ((this._MensagensPessoaConta == null))
                {
                    this._MensagensPessoaConta = base.CreateObjectSet<MensagensPessoaConta>("MensagensPessoaConta");
                }
                return this._MensagensPessoaConta;
            }
        }
    
        /// <summary>
        /// Veiculos, DespesasVeiculos, TipoDespesaVeiculo and VeiculoExcursao are distinct sets.
        /// The last two use the singular Veiculo and the first two the plural, and each string
        /// keeps its own form.
        /// </summary>
        public ObjectSet<Veiculos> Veiculos
        {
            get
            {
                if ((this._Veiculos == null))
                {
                    this._Veiculos = base.CreateObjectSet<Veiculos>("Veiculos");
                }
                return this._Veiculos;
            }
        }
    
        public ObjectSet<DespesasVeiculos> DespesasVeiculos
        {
            get
            {
                if ((this._DespesasVeiculos == null))
                {
                    this._DespesasVeiculos = base.CreateObjectSet<DespesasVeiculos>("DespesasVeiculos");
                }
                return this._DespesasVeiculos;
            }
        }

        public ObjectSet<DuplicatasRecebimento> DuplicatasRecebimento
        {
            get
            {
                if ((this._DuplicatasRecebimento == null))
                {
                    this._DuplicatasRecebimento = base.CreateObjectSet<DuplicatasRecebimento>("DuplicatasRecebimento");
                }
                return this._DuplicatasRecebimento;
            }
        }

        public ObjectSet<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._ItensNFE == null))
                {
                    this._ItensNFE = base.CreateObjectSet<ItensNFE>("ItensNFE");
                }
                return this._ItensNFE;
            }
        }

        public ObjectSet<MovimentoBonusPessoa> MovimentoBonusPessoa
        {
            get
            {
                if ((this._MovimentoBonusPessoa == null))
                {
                    this._MovimentoBonusPessoa = base.CreateObjectSet<MovimentoBonusPessoa>("MovimentoBonusPessoa");
                }
                return this._MovimentoBonusPessoa;
            }
        }

        /// <summary>
        /// BonusPessoa is declared after MovimentoBonusPessoa, and InsumosPessoa before
        /// MovimentoInsumosPessoa. Each of the four is a separate set with its own property and
        /// AddTo method.
        /// </summary>
        public ObjectSet<BonusPessoa> BonusPessoa
        {
            get
            {
                if ((this._BonusPessoa == null))
                {
                    this._BonusPessoa = base.CreateObjectSet<BonusPessoa>("BonusPessoa");
                }
                return this._BonusPessoa;
            }
        }
    
        public ObjectSet<DespesasFuncionarios> DespesasFuncionarios
        {
            get
            {
                if ((this._DespesasFuncionarios == null))
                {
                    this._DespesasFuncionarios = base.CreateObjectSet<DespesasFuncionarios>("DespesasFuncionarios");
                }
                return this._DespesasFuncionarios;
            }
        }
    
        public ObjectSet<ItensDespesasFuncionarios> ItensDespesasFuncionarios
        {
            get
            {
                if ((this._ItensDespesasFuncionarios == null))
                {
                    this._ItensDespesasFuncionarios = base.CreateObjectSet<ItensDespesasFuncionarios>("ItensDespesasFuncionarios");
                }
                return this._ItensDespesasFuncionarios;
            }
        }
    
        public ObjectSet<TipoDespesasFuncionarios> TipoDespesasFuncionarios
        {
            get
            {
                if ((this._TipoDespesasFuncionarios == null))
                {
                    this._TipoDespesasFuncionarios = base.CreateObjectSet<TipoDespesasFuncionarios>("TipoDespesasFuncionarios");
                }
                return this._TipoDespesasFuncionarios;
            }
        }
    
        public ObjectSet<TipoDespesaVeiculo> TipoDespesaVeiculo
        {
            get
            {
                if ((this._TipoDespesaVeiculo == null))
                {
                    this._TipoDespesaVeiculo = base.CreateObjectSet<TipoDespesaVeiculo>("TipoDespesaVeiculo");
                }
                return this._TipoDespesaVeiculo;
            }
        }
    
        public ObjectSet<PagamentoComissoes> PagamentoComissoes
        {
            get
            {
                if ((this._PagamentoComissoes == null))
                {
                    this._PagamentoComissoes = base.CreateObjectSet<PagamentoComissoes>("PagamentoComissoes");
                }
                return this._PagamentoComissoes;
            }
        }
    
        /// <summary>
        /// Composicao and ComposicaoProdutos are two different sets; the shorter name is not an
        /// alias for the longer one.
        /// </summary>
        public ObjectSet<Composicao> Composicao
        {
            get
            {
                if ((this._Composicao == null))
                {
                    this._Composicao = base.CreateObjectSet<Composicao>("Composicao");
                }
                return this._Composicao;
            }
        }

        public ObjectSet<WhatsAppUser> WhatsAppUser
        {
            get
            {
                if ((this._WhatsAppUser == null))
                {
                    this._WhatsAppUser = base.CreateObjectSet<WhatsAppUser>("WhatsAppUser");
                }
                return this._WhatsAppUser;
            }
        }

        /// <summary>
        /// Excursao, PagamentoExcursao, TipoExcursao, ClienteExcursao and VeiculoExcursao are
        /// separate sets, and each has its own AddTo method in this class.
        /// </summary>
        public ObjectSet<Excursao> Excursao
        {
            get
            {
                if ((this._Excursao == null))
                {
                    this._Excursao = base.CreateObjectSet<Excursao>("Excursao");
                }
                return this._Excursao;
            }
        }
    
        public ObjectSet<PagamentoExcursao> PagamentoExcursao
        {
            get
            {
                if ((this._PagamentoExcursao == null))
                {
                    this._PagamentoExcursao = base.CreateObjectSet<PagamentoExcursao>("PagamentoExcursao");
                }
                return this._PagamentoExcursao;
            }
        }
    
        public ObjectSet<TipoExcursao> TipoExcursao
        {
            get
            {
                if ((this._TipoExcursao == null))
                {
                    this._TipoExcursao = base.CreateObjectSet<TipoExcursao>("TipoExcursao");
                }
                return this._TipoExcursao;
            }
        }
    
        public ObjectSet<ClienteExcursao> ClienteExcursao
        {
            get
            {
                if ((this._ClienteExcursao == null))
                {
                    this._ClienteExcursao = base.CreateObjectSet<ClienteExcursao>("ClienteExcursao");
                }
                return this._ClienteExcursao;
            }
        }
    
        public ObjectSet<VeiculoExcursao> VeiculoExcursao
        {
            get
            {
                if ((this._VeiculoExcursao == null))
                {
                    this._VeiculoExcursao = base.CreateObjectSet<VeiculoExcursao>("VeiculoExcursao");
                }
                return this._VeiculoExcursao;
            }
        }
    
        public ObjectSet<InsumosPessoa> InsumosPessoa
        {
            get
            {
                if ((this._InsumosPessoa == null))
                {
                    this._InsumosPessoa = base.CreateObjectSet<InsumosPessoa>("InsumosPessoa");
                }
                return this._InsumosPessoa;
            }
        }
    
        public ObjectSet<MovimentoInsumosPessoa> MovimentoInsumosPessoa
        {
            get
            {
                if ((this._MovimentoInsumosPessoa == null))
                {
                    this._MovimentoInsumosPessoa = base.CreateObjectSet<MovimentoInsumosPessoa>("MovimentoInsumosPessoa");
                }
                return this._MovimentoInsumosPessoa;
            }
        }
    
        /// <summary>
        /// PagamentosCupomFiscal, CupomFiscalVenda, ItensCupomFiscal and ItensCupomFiscalSeriais
        /// are separate sets. The plural Pagamentos here differs from the singular Pagamento in
        /// PagamentoOrdemServico and PagamentoExcursao, and each string keeps its own form.
        /// </summary>
        public ObjectSet<PagamentosCupomFiscal> PagamentosCupomFiscal
        {
            get
            {
                if ((this._PagamentosCupomFiscal == null))
                {
                    this._PagamentosCupomFiscal = base.CreateObjectSet<PagamentosCupomFiscal>("PagamentosCupomFiscal");
                }
                return this._PagamentosCupomFiscal;
            }
        }
    
        public ObjectSet<LivroVisitas> LivroVisitas
        {
            get
            {
                if ((this._LivroVisitas == null))
                {
                    this._LivroVisitas = base.CreateObjectSet<LivroVisitas>("LivroVisitas");
                }
                return this._LivroVisitas;
            }
        }
    
        /// <summary>
        /// vwSitef and vwTEFDial are entity sets separate from SITEF and TEFDial, each with its own
        /// entity type. An entity loaded from one cannot be added to or saved through the other.
        /// </summary>
        public ObjectSet<vwSitef> vwSitef
        {
            get
            {
                if ((this._vwSitef == null))
                {
                    this._vwSitef = base.CreateObjectSet<vwSitef>("vwSitef");
                }
                return this._vwSitef;
            }
        }

        public ObjectSet<vwTEFDial> vwTEFDial
        {
            get
            {
                if ((this._vwTEFDial == null))
                {
                    this._vwTEFDial = base.CreateObjectSet<vwTEFDial>("vwTEFDial");
                }
                return this._vwTEFDial;
            }
        }
    
        public ObjectSet<Acao> Acao
        {
            get
            {
                if ((this._Acao == null))
                {
                    this._Acao = base.CreateObjectSet<Acao>("Acao");
                }
                return this._Acao;
            }
        }
    
        public ObjectSet<ArquivosXML> ArquivosXML
        {
            get
            {
                if ((this._ArquivosXML == null))
                {
                    this._ArquivosXML = base.CreateObjectSet<ArquivosXML>("ArquivosXML");
                }
                return this._ArquivosXML;
            }
        }
    
        public ObjectSet<BandeiraNFCe> BandeiraNFCe
        {
            get
            {
                if ((this._BandeiraNFCe == null))
                {
                    this._BandeiraNFCe = base.CreateObjectSet<BandeiraNFCe>("BandeiraNFCe");
                }
                return this._BandeiraNFCe;
            }
        }
    
        public ObjectSet<CertificadosDigitais> CertificadosDigitais
        {
            get
            {
                if ((this._CertificadosDigitais == null))
                {
                    this._CertificadosDigitais = base.CreateObjectSet<CertificadosDigitais>("CertificadosDigitais");
                }
                return this._CertificadosDigitais;
            }
        }

        public ObjectSet<DestinoNFE> DestinoNFE
        {
            get
            {
                if ((this._DestinoNFE == null))
                {
                    this._DestinoNFE = base.CreateObjectSet<DestinoNFE>("DestinoNFE");
                }
                return this._DestinoNFE;
            }
        }
    
        public ObjectSet<DFe> DFe
        {
            get
            {
                if ((this._DFe == null))
                {
                    this._DFe = base.CreateObjectSet<DFe>("DFe");
                }
                return this._DFe;
            }
        }
    
        public ObjectSet<Enderecos> Enderecos
        {
            get
            {
                if ((this._Enderecos == null))
                {
                    this._Enderecos = base.CreateObjectSet<Enderecos>("Enderecos");
                }
                return this._Enderecos;
            }
        }
    
        public ObjectSet<ExigibilidadeISSQN> ExigibilidadeISSQN
        {
            get
            {
                if ((this._ExigibilidadeISSQN == null))
                {
                    this._ExigibilidadeISSQN = base.CreateObjectSet<ExigibilidadeISSQN>("ExigibilidadeISSQN");
                }
                return this._ExigibilidadeISSQN;
            }
        }
    
        public ObjectSet<FormaPagamentoNFCe> FormaPagamentoNFCe
        {
            get
            {
                if ((this._FormaPagamentoNFCe == null))
                {
                    this._FormaPagamentoNFCe = base.CreateObjectSet<FormaPagamentoNFCe>("FormaPagamentoNFCe");
                }
                return this._FormaPagamentoNFCe;
            }
        }
    
        public ObjectSet<IdentificaPresencialNFE> IdentificaPresencialNFE
        {
            get
            {
                if ((this._IdentificaPresencialNFE == null))
                {
                    this._IdentificaPresencialNFE = base.CreateObjectSet<IdentificaPresencialNFE>("IdentificaPresencialNFE");
                }
                return this._IdentificaPresencialNFE;
            }
        }

        public ObjectSet<ManifestacaoNFE> ManifestacaoNFE
        {
            get
            {
                if ((this._ManifestacaoNFE == null))
                {
                    this._ManifestacaoNFE = base.CreateObjectSet<ManifestacaoNFE>("ManifestacaoNFE");
                }
                return this._ManifestacaoNFE;
            }
        }
    
        /// <summary>
        /// PagamentosNFCe, FormaPagamentoNFCe and BandeiraNFCe are separate sets, each with its own
        /// property and AddTo method.
        /// </summary>
        public ObjectSet<PagamentosNFCe> PagamentosNFCe
        {
            get
            {
                if ((this._PagamentosNFCe == null))
                {
                    this._PagamentosNFCe = base.CreateObjectSet<PagamentosNFCe>("PagamentosNFCe");
                }
                return this._PagamentosNFCe;
            }
        }

        public ObjectSet<RegimeEspecialTributacao> RegimeEspecialTributacao
        {
            get
            {
                if ((this._RegimeEspecialTributacao == null))
                {
                    this._RegimeEspecialTributacao = base.CreateObjectSet<RegimeEspecialTributacao>("RegimeEspecialTributacao");
                }
                return this._RegimeEspecialTributacao;
            }
        }

        public ObjectSet<Categorias> Categorias
        {
            get
            {
                if ((this._Categorias == null))
                {
                    this._Categorias = base.CreateObjectSet<Categorias>("Categorias");
                }
                return this._Categorias;
            }
        }
    
        public ObjectSet<Departamentos> Departamentos
        {
            get
            {
                if ((this._Departamentos == null))
                {
                    this._Departamentos = base.CreateObjectSet<Departamentos>("Departamentos");
                }
                return this._Departamentos;
            }
        }
    
        public ObjectSet<GradeProdutos> GradeProdutos
        {
            get
            {
                if ((this._GradeProdutos == null))
                {
                    this._GradeProdutos = base.CreateObjectSet<GradeProdutos>("GradeProdutos");
                }
                return this._GradeProdutos;
            }
        }
    
        public ObjectSet<ItensGradeProdutos> ItensGradeProdutos
        {
            get
            {
                if ((this._ItensGradeProdutos == null))
                {
                    this._ItensGradeProdutos = base.CreateObjectSet<ItensGradeProdutos>("ItensGradeProdutos");
                }
                return this._ItensGradeProdutos;
            }
        }
    
        public ObjectSet<PagamentosAdm> PagamentosAdm
        {
            get
            {
                if ((this._PagamentosAdm == null))
                {
                    this._PagamentosAdm = base.CreateObjectSet<PagamentosAdm>("PagamentosAdm");
                }
                return this._PagamentosAdm;
            }
        }
    
        /// <summary>
        /// ImagensOS, TipoOS and ServicosOS end in OS, while other sets spell out OrdemServico. The
        /// short and long names are different sets, not two spellings of one.
        /// </summary>
        public ObjectSet<ImagensOS> ImagensOS
        {
            get
            {
                if ((this._ImagensOS == null))
                {
                    this._ImagensOS = base.CreateObjectSet<ImagensOS>("ImagensOS");
                }
                return this._ImagensOS;
            }
        }
    
        public ObjectSet<TipoOS> TipoOS
        {
            get
            {
                if ((this._TipoOS == null))
                {
                    this._TipoOS = base.CreateObjectSet<TipoOS>("TipoOS");
                }
                return this._TipoOS;
            }
        }
    
        public ObjectSet<PessoasOrdemServicoGenerica> PessoasOrdemServicoGenerica
        {
            get
            {
                if ((this._PessoasOrdemServicoGenerica == null))
                {
                    this._PessoasOrdemServicoGenerica = base.CreateObjectSet<PessoasOrdemServicoGenerica>("PessoasOrdemServicoGenerica");
                }
                return this._PessoasOrdemServicoGenerica;
            }
        }
    
        public ObjectSet<ObjetosProd> ObjetosProd
        {
            get
            {
                if ((this._ObjetosProd == null))
                {
                    this._ObjetosProd = base.CreateObjectSet<ObjetosProd>("ObjetosProd");
                }
                return this._ObjetosProd;
            }
        }
    
        public ObjectSet<PessoaProdutos> PessoaProdutos
        {
            get
            {
                if ((this._PessoaProdutos == null))
                {
                    this._PessoaProdutos = base.CreateObjectSet<PessoaProdutos>("PessoaProdutos");
                }
                return this._PessoaProdutos;
            }
        }

        /// <summary>
        /// Each set whose name ends in Seriais has its own property and AddTo method. The class
        /// gives them no shared base or common query, so an object added to one is not visible
        /// through any of the others.
        /// </summary>
        public ObjectSet<ItensCupomFiscalSeriais> ItensCupomFiscalSeriais
        {
            get
            {
                if ((this._ItensCupomFiscalSeriais == null))
                {
                    this._ItensCupomFiscalSeriais = base.CreateObjectSet<ItensCupomFiscalSeriais>("ItensCupomFiscalSeriais");
                }
                return this._ItensCupomFiscalSeriais;
            }
        }

        public ObjectSet<ItensPreVendaSeriais> ItensPreVendaSeriais
        {
            get
            {
                if ((this._ItensPreVendaSeriais == null))
                {
                    this._ItensPreVendaSeriais = base.CreateObjectSet<ItensPreVendaSeriais>("ItensPreVendaSeriais");
                }
                return this._ItensPreVendaSeriais;
            }
        }
    
        public ObjectSet<ProdutosSeriais> ProdutosSeriais
        {
            get
            {
                if ((this._ProdutosSeriais == null))
                {
                    this._ProdutosSeriais = base.CreateObjectSet<ProdutosSeriais>("ProdutosSeriais");
                }
                return this._ProdutosSeriais;
            }
        }
    
        public ObjectSet<ItensDAVSeriais> ItensDAVSeriais
        {
            get
            {
                if ((this._ItensDAVSeriais == null))
                {
                    this._ItensDAVSeriais = base.CreateObjectSet<ItensDAVSeriais>("ItensDAVSeriais");
                }
                return this._ItensDAVSeriais;
            }
        }

        public ObjectSet<ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais
        {
            get
            {
                if ((this._ItensEntradaSaidaSeriais == null))
                {
                    this._ItensEntradaSaidaSeriais = base.CreateObjectSet<ItensEntradaSaidaSeriais>("ItensEntradaSaidaSeriais");
                }
                return this._ItensEntradaSaidaSeriais;
            }
        }
    
        public ObjectSet<ItensMultiTransfSeriais> ItensMultiTransfSeriais
        {
            get
            {
                if ((this._ItensMultiTransfSeriais == null))
                {
                    this._ItensMultiTransfSeriais = base.CreateObjectSet<ItensMultiTransfSeriais>("ItensMultiTransfSeriais");
                }
                return this._ItensMultiTransfSeriais;
            }
        }
    
        public ObjectSet<ItensNFESeriais> ItensNFESeriais
        {
            get
            {
                if ((this._ItensNFESeriais == null))
                {
                    this._ItensNFESeriais = base.CreateObjectSet<ItensNFESeriais>("ItensNFESeriais");
                }
                return this._ItensNFESeriais;
            }
        }
    
        public ObjectSet<ItensTransferenciaSeriais> ItensTransferenciaSeriais
        {
            get
            {
                if ((this._ItensTransferenciaSeriais == null))
                {
                    this._ItensTransferenciaSeriais = base.CreateObjectSet<ItensTransferenciaSeriais>("ItensTransferenciaSeriais");
                }
                return this._ItensTransferenciaSeriais;
            }
        }
    
        public ObjectSet<DinheiroCupomControle> DinheiroCupomControle
        {
            get
            {
                if ((this._DinheiroCupomControle == null))
                {
                    this._DinheiroCupomControle = base.CreateObjectSet<DinheiroCupomControle>("DinheiroCupomControle");
                }
                return this._DinheiroCupomControle;
            }
        }
    
        public ObjectSet<ItensDinheiroCupomControle> ItensDinheiroCupomControle
        {
            get
            {
                if ((this._ItensDinheiroCupomControle == null))
                {
                    this._ItensDinheiroCupomControle = base.CreateObjectSet<ItensDinheiroCupomControle>("ItensDinheiroCupomControle");
                }
                return this._ItensDinheiroCupomControle;
            }
        }
    
        public ObjectSet<DevolucoesProdutos> DevolucoesProdutos
        {
            get
            {
                if ((this._DevolucoesProdutos == null))
                {
                    this._DevolucoesProdutos = base.CreateObjectSet<DevolucoesProdutos>("DevolucoesProdutos");
                }
                return this._DevolucoesProdutos;
            }
        }
    
        public ObjectSet<DevolucoesProdutosSeriais> DevolucoesProdutosSeriais
        {
            get
            {
                if ((this._DevolucoesProdutosSeriais == null))
                {
                    this._DevolucoesProdutosSeriais = base.CreateObjectSet<DevolucoesProdutosSeriais>("DevolucoesProdutosSeriais");
                }
                return this._DevolucoesProdutosSeriais;
            }
        }
    
        public ObjectSet<ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais
        {
            get
            {
                if ((this._ProdutosOrdemServicoGenericaSeriais == null))
                {
                    this._ProdutosOrdemServicoGenericaSeriais = base.CreateObjectSet<ProdutosOrdemServicoGenericaSeriais>("ProdutosOrdemServicoGenericaSeriais");
                }
                return this._ProdutosOrdemServicoGenericaSeriais;
            }
        }
    
        public ObjectSet<ProdutosOrdemServicoSeriais> ProdutosOrdemServicoSeriais
        {
            get
            {
                if ((this._ProdutosOrdemServicoSeriais == null))
                {
                    this._ProdutosOrdemServicoSeriais = base.CreateObjectSet<ProdutosOrdemServicoSeriais>("ProdutosOrdemServicoSeriais");
                }
                return this._ProdutosOrdemServicoSeriais;
            }
        }
    
        public ObjectSet<CarteirasCedentes> CarteirasCedentes
        {
            get
            {
                if ((this._CarteirasCedentes == null))
                {
                    this._CarteirasCedentes = base.CreateObjectSet<CarteirasCedentes>("CarteirasCedentes");
                }
                return this._CarteirasCedentes;
            }
        }
    
        public ObjectSet<CedentesInstrucoes> CedentesInstrucoes
        {
            get
            {
                if ((this._CedentesInstrucoes == null))
                {
                    this._CedentesInstrucoes = base.CreateObjectSet<CedentesInstrucoes>("CedentesInstrucoes");
                }
                return this._CedentesInstrucoes;
            }
        }

        public ObjectSet<TipoInstrucoesCedentes> TipoInstrucoesCedentes
        {
            get
            {
                if ((this._TipoInstrucoesCedentes == null))
                {
                    this._TipoInstrucoesCedentes = base.CreateObjectSet<TipoInstrucoesCedentes>("TipoInstrucoesCedentes");
                }
                return this._TipoInstrucoesCedentes;
            }
        }
    
        public ObjectSet<EspecieDocumentoCedentes> EspecieDocumentoCedentes
        {
            get
            {
                if ((this._EspecieDocumentoCedentes == null))
                {
                    this._EspecieDocumentoCedentes = base.CreateObjectSet<EspecieDocumentoCedentes>("EspecieDocumentoCedentes");
                }
                return this._EspecieDocumentoCedentes;
            }
        }
    
        public ObjectSet<AvaliacoesFisicas> AvaliacoesFisicas
        {
            get
            {
                if ((this._AvaliacoesFisicas == null))
                {
                    this._AvaliacoesFisicas = base.CreateObjectSet<AvaliacoesFisicas>("AvaliacoesFisicas");
                }
                return this._AvaliacoesFisicas;
            }
        }
    
        public ObjectSet<ExerciciosMusculares> ExerciciosMusculares
        {
            get
            {
                if ((this._ExerciciosMusculares == null))
                {
                    this._ExerciciosMusculares = base.CreateObjectSet<ExerciciosMusculares>("ExerciciosMusculares");
                }
                return this._ExerciciosMusculares;
            }
        }
    
        public ObjectSet<FichasTreino> FichasTreino
        {
            get
            {
                if ((this._FichasTreino == null))
                {
                    this._FichasTreino = base.CreateObjectSet<FichasTreino>("FichasTreino");
                }
                return this._FichasTreino;
            }
        }
    
        public ObjectSet<FrequenciaPessoa> FrequenciaPessoa
        {
            get
            {
                if ((this._FrequenciaPessoa == null))
                {
                    this._FrequenciaPessoa = base.CreateObjectSet<FrequenciaPessoa>("FrequenciaPessoa");
                }
                return this._FrequenciaPessoa;
            }
        }

        public ObjectSet<GruposMusculares> GruposMusculares
        {
            get
            {
                if ((this._GruposMusculares == null))
                {
                    this._GruposMusculares = base.CreateObjectSet<GruposMusculares>("GruposMusculares");
                }
                return this._GruposMusculares;
            }
        }
    
        public ObjectSet<GruposPessoa> GruposPessoa
        {
            get
            {
                if ((this._GruposPessoa == null))
                {
                    this._GruposPessoa = base.CreateObjectSet<GruposPessoa>("GruposPessoa");
                }
                return this._GruposPessoa;
            }
        }
    
        public ObjectSet<ItensFichasTreino> ItensFichasTreino
        {
            get
            {
                if ((this._ItensFichasTreino == null))
                {
                    this._ItensFichasTreino = base.CreateObjectSet<ItensFichasTreino>("ItensFichasTreino");
                }
                return this._ItensFichasTreino;
            }
        }
    
        public ObjectSet<PessoasTurmas> PessoasTurmas
        {
            get
            {
                if ((this._PessoasTurmas == null))
                {
                    this._PessoasTurmas = base.CreateObjectSet<PessoasTurmas>("PessoasTurmas");
                }
                return this._PessoasTurmas;
            }
        }
    
        /// <summary>
        /// Planos and PlanosPessoa are separate sets. Filtering PlanosPessoa by values from Planos
        /// inside one LINQ expression sends a single statement, while reading Planos first and then
        /// querying PlanosPessoa sends two.
        /// </summary>
        public ObjectSet<Planos> Planos
        {
            get
            {
                if ((this._Planos == null))
                {
                    this._Planos = base.CreateObjectSet<Planos>("Planos");
                }
                return this._Planos;
            }
        }
    
        public ObjectSet<PlanosPessoa> PlanosPessoa
        {
            get
            {
                if ((this._PlanosPessoa == null))
                {
                    this._PlanosPessoa = base.CreateObjectSet<PlanosPessoa>("PlanosPessoa");
                }
                return this._PlanosPessoa;
            }
        }

        public ObjectSet<Turmas> Turmas
        {
            get
            {
                if ((this._Turmas == null))
                {
                    this._Turmas = base.CreateObjectSet<Turmas>("Turmas");
                }
                return this._Turmas;
            }
        }
    
        public ObjectSet<ControleAcesso> ControleAcesso
        {
            get
            {
                if ((this._ControleAcesso == null))
                {
                    this._ControleAcesso = base.CreateObjectSet<ControleAcesso>("ControleAcesso");
                }
                return this._ControleAcesso;
            }
        }
    
        public ObjectSet<FrequenciaFichaTreino> FrequenciaFichaTreino
        {
            get
            {
                if ((this._FrequenciaFichaTreino == null))
                {
                    this._FrequenciaFichaTreino = base.CreateObjectSet<FrequenciaFichaTreino>("FrequenciaFichaTreino");
                }
                return this._FrequenciaFichaTreino;
            }
        }

        /// <summary>
        /// Pessoa and the many sets whose names begin or end with Pessoa are each read through
        /// their own property. Each keeps its own cached ObjectSet, so settings such as MergeOption
        /// made on Pessoa do not carry over to them.
        /// </summary>
        public ObjectSet<Pessoa> Pessoa
        {
            get
            {
                if ((this._Pessoa == null))
                {
                    this._Pessoa = base.CreateObjectSet<Pessoa>("Pessoa");
                }
                return this._Pessoa;
            }
        }
    
        public ObjectSet<ExerciciosMuscularesImagens> ExerciciosMuscularesImagens
        {
            get
            {
                if ((this._ExerciciosMuscularesImagens == null))
                {
                    this._ExerciciosMuscularesImagens = base.CreateObjectSet<ExerciciosMuscularesImagens>("ExerciciosMuscularesImagens");
                }
                return this._ExerciciosMuscularesImagens;
            }
        }

        /// <summary>
        /// MenuSistema, MenuSistemaPerfil, Perfil and PessoaPerfil are separate sets. Menu,
        /// declared further down, is yet another set whose name shares only a prefix with
        /// MenuSistema.
        /// </summary>
        public ObjectSet<MenuSistema> MenuSistema
        {
            get
            {
                if ((this._MenuSistema == null))
                {
                    this._MenuSistema = base.CreateObjectSet<MenuSistema>("MenuSistema");
                }
                return this._MenuSistema;
            }
        }

        public ObjectSet<MenuSistemaPerfil> MenuSistemaPerfil
        {
            get
            {
                if ((this._MenuSistemaPerfil == null))
                {
                    this._MenuSistemaPerfil = base.CreateObjectSet<MenuSistemaPerfil>("MenuSistemaPerfil");
                }
                return this._MenuSistemaPerfil;
            }
        }

        public ObjectSet<Perfil> Perfil
        {
            get
            {
                if ((this._Perfil == null))
                {
                    this._Perfil = base.CreateObjectSet<Perfil>("Perfil");
                }
                return this._Perfil;
            }
        }

        public ObjectSet<PessoaPerfil> PessoaPerfil
        {
            get
            {
                if ((this._PessoaPerfil == null))
                {
                    this._PessoaPerfil = base.CreateObjectSet<PessoaPerfil>("PessoaPerfil");
                }
                return this._PessoaPerfil;
            }
        }

        public ObjectSet<PessoaPermissoes> PessoaPermissoes
        {
            get
            {
                if ((this._PessoaPermissoes == null))
                {
                    this._PessoaPermissoes = base.CreateObjectSet<PessoaPermissoes>("PessoaPermissoes");
                }
                return this._PessoaPermissoes;
            }
        }
    
        public ObjectSet<TipoIE> TipoIE
        {
            get
            {
                if ((this._TipoIE == null))
                {
                    this._TipoIE = base.CreateObjectSet<TipoIE>("TipoIE");
                }
                return this._TipoIE;
            }
        }
    
        public ObjectSet<ObjetosRemovidos> ObjetosRemovidos
        {
            get
            {
                if ((this._ObjetosRemovidos == null))
                {
                    this._ObjetosRemovidos = base.CreateObjectSet<ObjetosRemovidos>("ObjetosRemovidos");
                }
                return this._ObjetosRemovidos;
            }
        }
    
        public ObjectSet<CNAE> CNAE
        {
            get
            {
                if ((this._CNAE == null))
                {
                    this._CNAE = base.CreateObjectSet<CNAE>("CNAE");
                }
                return this._CNAE;
            }
        }
    
        public ObjectSet<CEST> CEST
        {
            get
            {
                if ((this._CEST == null))
                {
                    this._CEST = base.CreateObjectSet<CEST>("CEST");
                }
                return this._CEST;
            }
        }
    
        public ObjectSet<Bairros> Bairros
        {
            get
            {
                if ((this._Bairros == null))
                {
                    this._Bairros = base.CreateObjectSet<Bairros>("Bairros");
                }
                return this._Bairros;
            }
        }
    
        /// <summary>
        /// Animais, ImagensAnimais, Racas, TipoEventosAnimais and EventosAnimais are separate sets,
        /// each built on the first read of its own property.
        /// </summary>
        public ObjectSet<Animais> Animais
        {
            get
            {
                if ((this._Animais == null))
                {
                    this._Animais = base.CreateObjectSet<Animais>("Animais");
                }
                return this._Animais;
            }
        }

        public ObjectSet<ImagensAnimais> ImagensAnimais
        {
            get
            {
                if ((this._ImagensAnimais == null))
                {
                    this._ImagensAnimais = base.CreateObjectSet<ImagensAnimais>("ImagensAnimais");
                }
                return this._ImagensAnimais;
            }
        }

        public ObjectSet<Racas> Racas
        {
            get
            {
                if ((this._Racas == null))
                {
                    this._Racas = base.CreateObjectSet<Racas>("Racas");
                }
                return this._Racas;
            }
        }

        public ObjectSet<TipoEventosAnimais> TipoEventosAnimais
        {
            get
            {
                if ((this._TipoEventosAnimais == null))
                {
                    this._TipoEventosAnimais = base.CreateObjectSet<TipoEventosAnimais>("TipoEventosAnimais");
                }
                return this._TipoEventosAnimais;
            }
        }

        public ObjectSet<EventosAnimais> EventosAnimais
        {
            get
            {
                if ((this._EventosAnimais == null))
                {
                    this._EventosAnimais = base.CreateObjectSet<EventosAnimais>("EventosAnimais");
                }
                return this._EventosAnimais;
            }
        }

        public ObjectSet<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                if ((this._ItensCupomFiscal == null))
                {
                    this._ItensCupomFiscal = base.CreateObjectSet<ItensCupomFiscal>("ItensCupomFiscal");
                }
                return this._ItensCupomFiscal;
            }
        }

        public ObjectSet<ItensPreVenda> ItensPreVenda
        {
            get
            {
                if ((this._ItensPreVenda == null))
                {
                    this._ItensPreVenda = base.CreateObjectSet<ItensPreVenda>("ItensPreVenda");
                }
                return this._ItensPreVenda;
            }
        }

        public ObjectSet<Cores> Cores
        {
            get
            {
                if ((this._Cores == null))
                {
                    this._Cores = base.CreateObjectSet<Cores>("Cores");
                }
                return this._Cores;
            }
        }
    
        public ObjectSet<EspecificaGruposProd> EspecificaGruposProd
        {
            get
            {
                if ((this._EspecificaGruposProd == null))
                {
                    this._EspecificaGruposProd = base.CreateObjectSet<EspecificaGruposProd>("EspecificaGruposProd");
                }
                return this._EspecificaGruposProd;
            }
        }

        public ObjectSet<Fabricantes> Fabricantes
        {
            get
            {
                if ((this._Fabricantes == null))
                {
                    this._Fabricantes = base.CreateObjectSet<Fabricantes>("Fabricantes");
                }
                return this._Fabricantes;
            }
        }

        public ObjectSet<Tamanhos> Tamanhos
        {
            get
            {
                if ((this._Tamanhos == null))
                {
                    this._Tamanhos = base.CreateObjectSet<Tamanhos>("Tamanhos");
                }
                return this._Tamanhos;
            }
        }
    
        public ObjectSet<EspecificaProdutos> EspecificaProdutos
        {
            get
            {
                if ((this._EspecificaProdutos == null))
                {
                    this._EspecificaProdutos = base.CreateObjectSet<EspecificaProdutos>("EspecificaProdutos");
                }
                return this._EspecificaProdutos;
            }
        }
    
        public ObjectSet<ConfigSiteApp> ConfigSiteApp
        {
            get
            {
                if ((this._ConfigSiteApp == null))
                {
                    this._ConfigSiteApp = base.CreateObjectSet<ConfigSiteApp>("ConfigSiteApp");
                }
                return this._ConfigSiteApp;
            }
        }
    
        public ObjectSet<CuponsDescontos> CuponsDescontos
        {
            get
            {
                if ((this._CuponsDescontos == null))
                {
                    this._CuponsDescontos = base.CreateObjectSet<CuponsDescontos>("CuponsDescontos");
                }
                return this._CuponsDescontos;
            }
        }
    
        public ObjectSet<ProdutosViews> ProdutosViews
        {
            get
            {
                if ((this._ProdutosViews == null))
                {
                    this._ProdutosViews = base.CreateObjectSet<ProdutosViews>("ProdutosViews");
                }
                return this._ProdutosViews;
            }
        }

        public ObjectSet<Marcas> Marcas
        {
            get
            {
                if ((this._Marcas == null))
                {
                    this._Marcas = base.CreateObjectSet<Marcas>("Marcas");
                }
                return this._Marcas;
            }
        }

        public ObjectSet<Modelos> Modelos
        {
            get
            {
                if ((this._Modelos == null))
                {
                    this._Modelos = base.CreateObjectSet<Modelos>("Modelos");
                }
                return this._Modelos;
            }
        }

        public ObjectSet<TipoImportacao> TipoImportacao
        {
            get
            {
                if ((this._TipoImportacao == null))
                {
                    this._TipoImportacao = base.CreateObjectSet<TipoImportacao>("TipoImportacao");
                }
                return this._TipoImportacao;
            }
        }
    
        public ObjectSet<TransporteInternacional> TransporteInternacional
        {
            get
            {
                if ((this._TransporteInternacional == null))
                {
                    this._TransporteInternacional = base.CreateObjectSet<TransporteInternacional>("TransporteInternacional");
                }
                return this._TransporteInternacional;
            }
        }

        public ObjectSet<Devices> Devices
        {
            get
            {
                if ((this._Devices == null))
                {
                    this._Devices = base.CreateObjectSet<Devices>("Devices");
                }
                return this._Devices;
            }
        }

        public ObjectSet<EmaisEnviados> EmaisEnviados
        {
            get
            {
                if ((this._EmaisEnviados == null))
                {
                    this._EmaisEnviados = base.CreateObjectSet<EmaisEnviados>("EmaisEnviados");
                }
                return this._EmaisEnviados;
            }
        }
    
        public ObjectSet<ImpNaoFiscais> ImpNaoFiscais
        {
            get
            {
                if ((this._ImpNaoFiscais == null))
                {
                    this._ImpNaoFiscais = base.CreateObjectSet<ImpNaoFiscais>("ImpNaoFiscais");
                }
                return this._ImpNaoFiscais;
            }
        }
    
        /// <summary>
        /// AuditoriaExterna, PedidosAuditoriaExterna and TransmiteAuditoriaExterna are separate
        /// sets. TransmiteAuditoriaExterna uses the same Transmite prefix as TransmiteNFE and
        /// TransmiteRPS but is a set of its own.
        /// </summary>
        public ObjectSet<AuditoriaExterna> AuditoriaExterna
        {
            get
            {
                if ((this._AuditoriaExterna == null))
                {
                    this._AuditoriaExterna = base.CreateObjectSet<AuditoriaExterna>("AuditoriaExterna");
                }
                return this._AuditoriaExterna;
            }
        }
    
        public ObjectSet<PedidosAuditoriaExterna> PedidosAuditoriaExterna
        {
            get
            {
                if ((this._PedidosAuditoriaExterna == null))
                {
                    this._PedidosAuditoriaExterna = base.CreateObjectSet<PedidosAuditoriaExterna>("PedidosAuditoriaExterna");
                }
                return this._PedidosAuditoriaExterna;
            }
        }
    
        public ObjectSet<TransmiteAuditoriaExterna> TransmiteAuditoriaExterna
        {
            get
            {
                if ((this._TransmiteAuditoriaExterna == null))
                {
                    this._TransmiteAuditoriaExterna = base.CreateObjectSet<TransmiteAuditoriaExterna>("TransmiteAuditoriaExterna");
                }
                return this._TransmiteAuditoriaExterna;
            }
        }

        public ObjectSet<TipoDuplicata> TipoDuplicata
        {
            get
            {
                if ((this._TipoDuplicata == null))
                {
                    this._TipoDuplicata = base.CreateObjectSet<TipoDuplicata>("TipoDuplicata");
                }
                return this._TipoDuplicata;
            }
        }

        public ObjectSet<AcessoCuponsAju> AcessoCuponsAju
        {
            get
            {
                if ((this._AcessoCuponsAju == null))
                {
                    this._AcessoCuponsAju = base.CreateObjectSet<AcessoCuponsAju>("AcessoCuponsAju");
                }
                return this._AcessoCuponsAju;
            }
        }

        /// <summary>
        /// CreditosPessoa is the last set here that has an AddTo method. The sets declared after it
        /// are written only through their own properties.
        /// </summary>
        public ObjectSet<CreditosPessoa> CreditosPessoa
        {
            get
            {
                if ((this._CreditosPessoa == null))
                {
                    this._CreditosPessoa = base.CreateObjectSet<CreditosPessoa>("CreditosPessoa");
                }
                return this._CreditosPessoa;
            }
        }

        /// <summary>
        /// No AddTo method in this class takes a Cte. To insert one, call AddObject on the
        /// ObjectSet this property returns, which marks it Added just as an AddTo method would.
        /// </summary>
        public ObjectSet<Cte> Cte
        {
            get
            {
                if ((this._Cte == null))
                {
                    this._Cte = base.CreateObjectSet<Cte>("Cte");
                }
                return this._Cte;
            }
        }

        /// <summary>
        /// As with Cte, this set is written through the returned ObjectSet: AddObject to insert,
        /// DeleteObject to remove, and property changes on tracked entities to update. All three
        /// are sent at SaveChanges.
        /// </summary>
        public ObjectSet<GarantiasProd> GarantiasProd
        {
            get
            {
                if ((this._GarantiasProd == null))
                {
                    this._GarantiasProd = base.CreateObjectSet<GarantiasProd>("GarantiasProd");
                }
                return this._GarantiasProd;
            }
        }

        /// <summary>
        /// The class has no AddToMenu method, so inserts use Menu.AddObject.
        /// </summary>
        public ObjectSet<Menu> Menu
        {
            get
            {
                if ((this._Menu == null))
                {
                    this._Menu = base.CreateObjectSet<Menu>("Menu");
                }
                return this._Menu;
            }
        }

        public ObjectSet<Motoristas> Motoristas
        {
            get
            {
                if ((this._Motoristas == null))
                {
                    this._Motoristas = base.CreateObjectSet<Motoristas>("Motoristas");
                }
                return this._Motoristas;
            }
        }

        public ObjectSet<PagamentosCartaoToken> PagamentosCartaoToken
        {
            get
            {
                if ((this._PagamentosCartaoToken == null))
                {
                    this._PagamentosCartaoToken = base.CreateObjectSet<PagamentosCartaoToken>("PagamentosCartaoToken");
                }
                return this._PagamentosCartaoToken;
            }
        }

        public ObjectSet<PedidosApp> PedidosApp
        {
            get
            {
                if ((this._PedidosApp == null))
                {
                    this._PedidosApp = base.CreateObjectSet<PedidosApp>("PedidosApp");
                }
                return this._PedidosApp;
            }
        }

        public ObjectSet<PessoaCartaoTokens> PessoaCartaoTokens
        {
            get
            {
                if ((this._PessoaCartaoTokens == null))
                {
                    this._PessoaCartaoTokens = base.CreateObjectSet<PessoaCartaoTokens>("PessoaCartaoTokens");
                }
                return this._PessoaCartaoTokens;
            }
        }

        public ObjectSet<PessoaDispositivos> PessoaDispositivos
        {
            get
            {
                if ((this._PessoaDispositivos == null))
                {
                    this._PessoaDispositivos = base.CreateObjectSet<PessoaDispositivos>("PessoaDispositivos");
                }
                return this._PessoaDispositivos;
            }
        }

        public ObjectSet<PessoaHistMudanca> PessoaHistMudanca
        {
            get
            {
                if ((this._PessoaHistMudanca == null))
                {
                    this._PessoaHistMudanca = base.CreateObjectSet<PessoaHistMudanca>("PessoaHistMudanca");
                }
                return this._PessoaHistMudanca;
            }
        }

        public ObjectSet<PessoasOrdemServico> PessoasOrdemServico
        {
            get
            {
                if ((this._PessoasOrdemServico == null))
                {
                    this._PessoasOrdemServico = base.CreateObjectSet<PessoasOrdemServico>("PessoasOrdemServico");
                }
                return this._PessoasOrdemServico;
            }
        }

        /// <summary>
        /// RelatResumo is the last set property in the class. Like the others declared after
        /// CreditosPessoa, it has no matching AddTo method, so writes use AddObject on the returned
        /// set.
        /// </summary>
        public ObjectSet<RelatResumo> RelatResumo
        {
            get
            {
                if ((this._RelatResumo == null))
                {
                    this._RelatResumo = base.CreateObjectSet<RelatResumo>("RelatResumo");
                }
                return this._RelatResumo;
            }
        }

        /// <summary>
        /// Marks the entity as Added in this context. Nothing reaches the database until
        /// SaveChanges runs. If SaveChanges fails, the entity stays Added and the next SaveChanges
        /// tries the insert again. The same pattern repeats for every AddTo method in the class,
        /// and these rules hold for all of them.
        /// </summary>
        public void AddToArquivoContasPagar(ArquivoContasPagar arquivoContasPagar)
        {
            // AddObject throws on a null entity, and it throws if the entity is already tracked by
            // another context. Related entities reachable through navigation properties that this
            // context does not yet track are added too, so one call can queue a whole graph of
            // inserts. Keys generated by the database are filled in only after SaveChanges
            // succeeds.
            base.AddObject("ArquivoContasPagar", arquivoContasPagar);
        }

        /// <summary>
        /// Does the same as ArquivosApp.AddObject(arquivosApp): both hand the entity to this
        /// context's state manager under the set named by the string.
        /// </summary>
        public void AddToArquivosApp(ArquivosApp arquivosApp)
        {
            base.AddObject("ArquivosApp", arquivosApp);
        }

        public void AddToArquivosAppFiles(ArquivosAppFiles arquivosAppFiles)
        {
            base.AddObject("ArquivosAppFiles", arquivosAppFiles);
        }
    
        public void AddToArquivosNFE(ArquivosNFE arquivosNFE)
        {
            base.AddObject("ArquivosNFE", arquivosNFE);
        }
    
        public void AddToArquivosPontoVenda(ArquivosPontoVenda arquivosPontoVenda)
        {
            base.AddObject("ArquivosPontoVenda", arquivosPontoVenda);
        }

        /// <summary>
        /// Entities added through the aspnet_ methods are inserted directly into the membership
        /// schema tables, without the ASP.NET provider API.
        /// </summary>
        public void AddToaspnet_Applications(aspnet_Applications aspnet_Applications)
        {
            base.AddObject("aspnet_Applications", aspnet_Applications);
        }

        public void AddToaspnet_Membership(aspnet_Membership aspnet_Membership)
        {
            base.AddObject("aspnet_Membership", aspnet_Membership);
        }

        public void AddToaspnet_Paths(aspnet_Paths aspnet_Paths)
        {
            base.AddObject("aspnet_Paths", aspnet_Paths);
        }
    
        public void AddToaspnet_PersonalizationAllUsers(aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers)
        {
            base.AddObject("aspnet_PersonalizationAllUsers", aspnet_PersonalizationAllUsers);
        }
    
        public void AddToaspnet_PersonalizationPerUser(aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser)
        {
            base.AddObject("aspnet_PersonalizationPerUser", aspnet_PersonalizationPerUser);
        }

        public void AddToaspnet_Profile(aspnet_Profile aspnet_Profile)
        {
            base.AddObject("aspnet_Profile", aspnet_Profile);
        }

        public void AddToaspnet_Roles(aspnet_Roles aspnet_Roles)
        {
            base.AddObject("aspnet_Roles", aspnet_Roles);
        }

        public void AddToaspnet_SchemaVersions(aspnet_SchemaVersions aspnet_SchemaVersions)
        {
            base.AddObject("aspnet_SchemaVersions", aspnet_SchemaVersions);
        }

        public void AddToaspnet_Users(aspnet_Users aspnet_Users)
        {
            base.AddObject("aspnet_Users", aspnet_Users);
        }
    
        public void AddToaspnet_UsersInRoles(aspnet_UsersInRoles aspnet_UsersInRoles)
        {
            base.AddObject("aspnet_UsersInRoles", aspnet_UsersInRoles);
        }
    
        public void AddToaspnet_WebEvent_Events(aspnet_WebEvent_Events aspnet_WebEvent_Events)
        {
            base.AddObject("aspnet_WebEvent_Events", aspnet_WebEvent_Events);
        }
    
        public void AddToCategoriaPagamento(CategoriaPagamento categoriaPagamento)
        {
            // A new entity with a database-generated key gets a temporary key while it is Added.
            // Two entities added with a key property of 0 therefore do not collide at this call,
            // and their real keys are assigned by the insert.
            base.AddObject("CategoriaPagamento", categoriaPagamento);
        }

        public void AddToCFOP(CFOP cFOP)
        {
            base.AddObject("CFOP", cFOP);
        }

        public void AddToClientes(Clientes clientes)
        {
            // One call can queue several inserts. A new entity holding three new related objects
            // that this context does not track yet queues four inserts, and SaveChanges returns 4
            // if nothing else is pending.
            base.AddObject("Clientes", clientes);
        }

        public void AddToComposicaoProdutos(ComposicaoProdutos composicaoProdutos)
        {
            base.AddObject("ComposicaoProdutos", composicaoProdutos);
        }
    
        public void AddToConfigTef(ConfigTef configTef)
        {
            base.AddObject("ConfigTef", configTef);
        }
    
        public void AddToContador(Contador contador)
        {
            base.AddObject("Contador", contador);
        }
    
        public void AddToContas(Contas contas)
        {
            // If a related object reachable from the entity is tracked by a different
            // DadosEntities instance, this call throws InvalidOperationException. All objects in
            // one graph must belong to one context.
            base.AddObject("Contas", contas);
        }
    
        public void AddToContasPagar(ContasPagar contasPagar)
        {
            base.AddObject("ContasPagar", contasPagar);
        }

        public void AddToCupomFiscalVenda(CupomFiscalVenda cupomFiscalVenda)
        {
            base.AddObject("CupomFiscalVenda", cupomFiscalVenda);
        }

        public void AddToDAV(DAV dAV)
        {
            base.AddObject("DAV", dAV);
        }
    
        public void AddToDetalhesReducaoZ(DetalhesReducaoZ detalhesReducaoZ)
        {
            base.AddObject("DetalhesReducaoZ", detalhesReducaoZ);
        }
    
        public void AddToDevolucoes(Devolucoes devolucoes)
        {
            base.AddObject("Devolucoes", devolucoes);
        }

        public void AddToDicasHome(DicasHome dicasHome)
        {
            base.AddObject("DicasHome", dicasHome);
        }
    
        public void AddToDocumentosEmitidosECF(DocumentosEmitidosECF documentosEmitidosECF)
        {
            base.AddObject("DocumentosEmitidosECF", documentosEmitidosECF);
        }
    
        public void AddToDuplicatasNFE(DuplicatasNFE duplicatasNFE)
        {
            base.AddObject("DuplicatasNFE", duplicatasNFE);
        }
    
        public void AddToECF(ECF eCF)
        {
            // Calling this after the context has been disposed throws ObjectDisposedException. An
            // entity meant for a later save needs a new context and its own add.
            base.AddObject("ECF", eCF);
        }

        public void AddToEmailContas(EmailContas emailContas)
        {
            base.AddObject("EmailContas", emailContas);
        }

        public void AddToEspecificacaoContas(EspecificacaoContas especificacaoContas)
        {
            base.AddObject("EspecificacaoContas", especificacaoContas);
        }
    
        public void AddToEstadoCivil(EstadoCivil estadoCivil)
        {
            base.AddObject("EstadoCivil", estadoCivil);
        }

        public void AddToFeedBack(FeedBack feedBack)
        {
            base.AddObject("FeedBack", feedBack);
        }

        public void AddToFeriados(Feriados feriados)
        {
            base.AddObject("Feriados", feriados);
        }
    
        public void AddToFinalidadeNotaNFE(FinalidadeNotaNFE finalidadeNotaNFE)
        {
            base.AddObject("FinalidadeNotaNFE", finalidadeNotaNFE);
        }
    
        public void AddToFinalidadeProdutos(FinalidadeProdutos finalidadeProdutos)
        {
            base.AddObject("FinalidadeProdutos", finalidadeProdutos);
        }
    
        public void AddToFormaEmissaoNFE(FormaEmissaoNFE formaEmissaoNFE)
        {
            base.AddObject("FormaEmissaoNFE", formaEmissaoNFE);
        }

        public void AddToFormaPagamento(FormaPagamento formaPagamento)
        {
            // SaveChanges(SaveOptions.None) writes the queued insert but leaves the entity in the
            // Added state. The caller then calls AcceptAllChanges once its own follow-up work has
            // succeeded, or can retry the save if that work fails.
            base.AddObject("FormaPagamento", formaPagamento);
        }
    
        public void AddToFormasPagamentoOrdemServico(FormasPagamentoOrdemServico formasPagamentoOrdemServico)
        {
            base.AddObject("FormasPagamentoOrdemServico", formasPagamentoOrdemServico);
        }
    
        public void AddToFornecedores(Fornecedores fornecedores)
        {
            base.AddObject("Fornecedores", fornecedores);
        }

        public void AddToFuncionarios(Funcionarios funcionarios)
        {
            // The parameter type fixes which class may be passed, so the compiler rejects an
            // object of another entity type here. The string and the type still have to agree with
            // the model, which is checked only at run time.
            base.AddObject("Funcionarios", funcionarios);
        }

        public void AddToGrupoContas(GrupoContas grupoContas)
        {
            base.AddObject("GrupoContas", grupoContas);
        }
    
        public void AddToGrupoFormaPagamento(GrupoFormaPagamento grupoFormaPagamento)
        {
            base.AddObject("GrupoFormaPagamento", grupoFormaPagamento);
        }
    
        public void AddToHistoricoSinc(HistoricoSinc historicoSinc)
        {
            // An object that came from a NoTracking query, and whose key already exists in the
            // database, should not be passed here. SaveChanges would send an INSERT for it rather
            // than an UPDATE. Attach is the call for rows that already exist.
            base.AddObject("HistoricoSinc", historicoSinc);
        }
    
        public void AddToInfoSoftware(InfoSoftware infoSoftware)
        {
            base.AddObject("InfoSoftware", infoSoftware);
        }

        public void AddToInstituicao(Instituicao instituicao)
        {
            base.AddObject("Instituicao", instituicao);
        }
    
        public void AddToItensTransferencia(ItensTransferencia itensTransferencia)
        {
            base.AddObject("ItensTransferencia", itensTransferencia);
        }
    
        public void AddToLogAtividades(LogAtividades logAtividades)
        {
            base.AddObject("LogAtividades", logAtividades);
        }
    
        public void AddToLogErrosAlertas(LogErrosAlertas logErrosAlertas)
        {
            // Calling this inside a catch after a failed SaveChanges on the same context, and
            // saving again, resends the failed changes along with this new entity. A separate
            // context writes only the new row.
            base.AddObject("LogErrosAlertas", logErrosAlertas);
        }

        public void AddToMaloteCuponsFiscais(MaloteCuponsFiscais maloteCuponsFiscais)
        {
            base.AddObject("MaloteCuponsFiscais", maloteCuponsFiscais);
        }
    
        public void AddToMaloteMovimentos(MaloteMovimentos maloteMovimentos)
        {
            base.AddObject("MaloteMovimentos", maloteMovimentos);
        }
    
        public void AddToMaloteValoresInformados(MaloteValoresInformados maloteValoresInformados)
        {
            base.AddObject("MaloteValoresInformados", maloteValoresInformados);
        }

        public void AddToMensagemHome(MensagemHome mensagemHome)
        {
            base.AddObject("MensagemHome", mensagemHome);
        }
    
        public void AddToModalidadeBaseCalculoICMS(ModalidadeBaseCalculoICMS modalidadeBaseCalculoICMS)
        {
            base.AddObject("ModalidadeBaseCalculoICMS", modalidadeBaseCalculoICMS);
        }

        public void AddToModalidadeFrete(ModalidadeFrete modalidadeFrete)
        {
            base.AddObject("ModalidadeFrete", modalidadeFrete);
        }
    
        public void AddToModalidadePagamento(ModalidadePagamento modalidadePagamento)
        {
            base.AddObject("ModalidadePagamento", modalidadePagamento);
        }
    
        public void AddToModulo(Modulo modulo)
        {
            base.AddObject("Modulo", modulo);
        }
    
        public void AddToMotivoDesoneracaoICMS(MotivoDesoneracaoICMS motivoDesoneracaoICMS)
        {
            base.AddObject("MotivoDesoneracaoICMS", motivoDesoneracaoICMS);
        }
    
        public void AddToMovimentoContaPessoa(MovimentoContaPessoa movimentoContaPessoa)
        {
            base.AddObject("MovimentoContaPessoa", movimentoContaPessoa);
        }
    
        public void AddToMunicipios(Municipios municipios)
        {
            base.AddObject("Municipios", municipios);
        }
    
        public void AddToNaturezaOperacaoNFE(NaturezaOperacaoNFE naturezaOperacaoNFE)
        {
            base.AddObject("NaturezaOperacaoNFE", naturezaOperacaoNFE);
        }
    
        public void AddToNaturezaOperacaoRPS(NaturezaOperacaoRPS naturezaOperacaoRPS)
        {
            base.AddObject("NaturezaOperacaoRPS", naturezaOperacaoRPS);
        }

        public void AddToNCM(NCM nCM)
        {
            base.AddObject("NCM", nCM);
        }
    
        public void AddToNFE(NFE nFE)
        {
            // Between this call and SaveChanges the entity is in the state manager but not in
            // query results. A LINQ query on NFE in the same context does not return it, because
            // queries read the database.
            base.AddObject("NFE", nFE);
        }
    
        public void AddToNFEImportadas(NFEImportadas nFEImportadas)
        {
            base.AddObject("NFEImportadas", nFEImportadas);
        }
    
        public void AddToNFEInutilizadas(NFEInutilizadas nFEInutilizadas)
        {
            base.AddObject("NFEInutilizadas", nFEInutilizadas);
        }
    
        public void AddToNomeContas(NomeContas nomeContas)
        {
            base.AddObject("NomeContas", nomeContas);
        }

        public void AddToOrdemServico(OrdemServico ordemServico)
        {
            base.AddObject("OrdemServico", ordemServico);
        }

        public void AddToOrdemServicoGenerica(OrdemServicoGenerica ordemServicoGenerica)
        {
            base.AddObject("OrdemServicoGenerica", ordemServicoGenerica);
        }
    
        public void AddToOrigemICMS(OrigemICMS origemICMS)
        {
            base.AddObject("OrigemICMS", origemICMS);
        }
    
        public void AddToPaises(Paises paises)
        {
            base.AddObject("Paises", paises);
        }
    
        public void AddToPermissoes(Permissoes permissoes)
        {
            base.AddObject("Permissoes", permissoes);
        }

        public void AddToPessoaConta(PessoaConta pessoaConta)
        {
            // An entity added here but not yet saved can be dropped with DeleteObject. On an Added
            // entity that call detaches it, so SaveChanges sends nothing for it.
            base.AddObject("PessoaConta", pessoaConta);
        }
    
        public void AddToPessoaFisica(PessoaFisica pessoaFisica)
        {
            base.AddObject("PessoaFisica", pessoaFisica);
        }

        public void AddToPessoaImagens(PessoaImagens pessoaImagens)
        {
            base.AddObject("PessoaImagens", pessoaImagens);
        }

        public void AddToPessoaJuridica(PessoaJuridica pessoaJuridica)
        {
            base.AddObject("PessoaJuridica", pessoaJuridica);
        }
    
        public void AddToPontoVenda(PontoVenda pontoVenda)
        {
            base.AddObject("PontoVenda", pontoVenda);
        }
    
        public void AddToPreVendas(PreVendas preVendas)
        {
            // The order of AddTo calls does not decide the order of inserts, because SaveChanges
            // works it out from relationships. Adding an entity before the one it references
            // works, as long as both are in the context before the save.
            base.AddObject("PreVendas", preVendas);
        }
    
        public void AddToProdutosBase(ProdutosBase produtosBase)
        {
            base.AddObject("ProdutosBase", produtosBase);
        }
    
        public void AddToProdutosFornecedorIPI(ProdutosFornecedorIPI produtosFornecedorIPI)
        {
            base.AddObject("ProdutosFornecedorIPI", produtosFornecedorIPI);
        }
    
        public void AddToProdutosICMS(ProdutosICMS produtosICMS)
        {
            base.AddObject("ProdutosICMS", produtosICMS);
        }
    
        public void AddToProdutosImagens(ProdutosImagens produtosImagens)
        {
            base.AddObject("ProdutosImagens", produtosImagens);
        }
    
        public void AddToProdutosINFO(ProdutosINFO produtosINFO)
        {
            base.AddObject("ProdutosINFO", produtosINFO);
        }

        public void AddToProdutosIPI(ProdutosIPI produtosIPI)
        {
            base.AddObject("ProdutosIPI", produtosIPI);
        }

        public void AddToProdutosISSQN(ProdutosISSQN produtosISSQN)
        {
            base.AddObject("ProdutosISSQN", produtosISSQN);
        }
    
        public void AddToProdutosOrdemServico(ProdutosOrdemServico produtosOrdemServico)
        {
            base.AddObject("ProdutosOrdemServico", produtosOrdemServico);
        }
    
        public void AddToProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica produtosOrdemServicoGenerica)
        {
            base.AddObject("ProdutosOrdemServicoGenerica", produtosOrdemServicoGenerica);
        }
    
        public void AddToProdutosReservados(ProdutosReservados produtosReservados)
        {
            base.AddObject("ProdutosReservados", produtosReservados);
        }
    
        public void AddToProdutosVideos(ProdutosVideos produtosVideos)
        {
            base.AddObject("ProdutosVideos", produtosVideos);
        }
    
        public void AddToPublicidade(Publicidade publicidade)
        {
            base.AddObject("Publicidade", publicidade);
        }
    
        public void AddToRecorrencia(Recorrencia recorrencia)
        {
            base.AddObject("Recorrencia", recorrencia);
        }
    
        public void AddToRegimeTributario(RegimeTributario regimeTributario)
        {
            base.AddObject("RegimeTributario", regimeTributario);
        }
    
        public void AddToRegimeTributarioProd(RegimeTributarioProd regimeTributarioProd)
        {
            base.AddObject("RegimeTributarioProd", regimeTributarioProd);
        }

        public void AddToRegistroImportacao(RegistroImportacao registroImportacao)
        {
            base.AddObject("RegistroImportacao", registroImportacao);
        }

        public void AddToRelacaoReducoesZ(RelacaoReducoesZ relacaoReducoesZ)
        {
            base.AddObject("RelacaoReducoesZ", relacaoReducoesZ);
        }
    
        public void AddToRelatoriosECF(RelatoriosECF relatoriosECF)
        {
            base.AddObject("RelatoriosECF", relatoriosECF);
        }
    
        public void AddToRPS(RPS rPS)
        {
            // Adding many entities one call at a time is fine for the context, but SaveChanges
            // sends one INSERT per entity. 1000 calls lead to 1000 statements, all in the same
            // transaction.
            base.AddObject("RPS", rPS);
        }
    
        public void AddToSatisfacaoOrdemServico(SatisfacaoOrdemServico satisfacaoOrdemServico)
        {
            base.AddObject("SatisfacaoOrdemServico", satisfacaoOrdemServico);
        }
    
        public void AddToServicosISSQN(ServicosISSQN servicosISSQN)
        {
            base.AddObject("ServicosISSQN", servicosISSQN);
        }
    
        public void AddToServicosOrdemServico(ServicosOrdemServico servicosOrdemServico)
        {
            base.AddObject("ServicosOrdemServico", servicosOrdemServico);
        }
    
        public void AddToServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica servicosOrdemServicoGenerica)
        {
            base.AddObject("ServicosOrdemServicoGenerica", servicosOrdemServicoGenerica);
        }
    
        public void AddToServicosOS(ServicosOS servicosOS)
        {
            base.AddObject("ServicosOS", servicosOS);
        }
    
        public void AddToSetores(Setores setores)
        {
            // If an entity added here actually matches a row that already exists,
            // ObjectStateManager.ChangeObjectState(entity, EntityState.Unchanged) turns it back
            // into a tracked existing row, so no INSERT is sent for it.
            base.AddObject("Setores", setores);
        }
    
        public void AddToSexo(Sexo sexo)
        {
            base.AddObject("Sexo", sexo);
        }

        public void AddToSITEF(SITEF sITEF)
        {
            base.AddObject("SITEF", sITEF);
        }

        public void AddToSitef_Erro(Sitef_Erro sitef_Erro)
        {
            base.AddObject("Sitef_Erro", sitef_Erro);
        }
    
        public void AddToSituacao(Situacao situacao)
        {
            base.AddObject("Situacao", situacao);
        }
    
        public void AddToSituacaoTributariaCOFINS(SituacaoTributariaCOFINS situacaoTributariaCOFINS)
        {
            base.AddObject("SituacaoTributariaCOFINS", situacaoTributariaCOFINS);
        }
    
        public void AddToSituacaoTributariaECF(SituacaoTributariaECF situacaoTributariaECF)
        {
            base.AddObject("SituacaoTributariaECF", situacaoTributariaECF);
        }
    
        public void AddToSituacaoTributariaICMS(SituacaoTributariaICMS situacaoTributariaICMS)
        {
            base.AddObject("SituacaoTributariaICMS", situacaoTributariaICMS);
        }
    
        public void AddToSituacaoTributariaIPI(SituacaoTributariaIPI situacaoTributariaIPI)
        {
            base.AddObject("SituacaoTributariaIPI", situacaoTributariaIPI);
        }
    
        public void AddToSituacaoTributariaPIS(SituacaoTributariaPIS situacaoTributariaPIS)
        {
            base.AddObject("SituacaoTributariaPIS", situacaoTributariaPIS);
        }

        public void AddToSituacoesItens(SituacoesItens situacoesItens)
        {
            base.AddObject("SituacoesItens", situacoesItens);
        }

        public void AddToSituacoesProdutos(SituacoesProdutos situacoesProdutos)
        {
            base.AddObject("SituacoesProdutos", situacoesProdutos);
        }

        public void AddToSolucoesOrdemServico(SolucoesOrdemServico solucoesOrdemServico)
        {
            base.AddObject("SolucoesOrdemServico", solucoesOrdemServico);
        }

        public void AddToSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica solucoesOrdemServicoGenerica)
        {
            base.AddObject("SolucoesOrdemServicoGenerica", solucoesOrdemServicoGenerica);
        }
    
        public void AddToStatusContasPagar(StatusContasPagar statusContasPagar)
        {
            base.AddObject("StatusContasPagar", statusContasPagar);
        }

        public void AddToStatusDuplicata(StatusDuplicata statusDuplicata)
        {
            base.AddObject("StatusDuplicata", statusDuplicata);
        }
    
        public void AddToStatusMaloteCuponsFiscais(StatusMaloteCuponsFiscais statusMaloteCuponsFiscais)
        {
            base.AddObject("StatusMaloteCuponsFiscais", statusMaloteCuponsFiscais);
        }
    
        public void AddToStatusNFE(StatusNFE statusNFE)
        {
            // ObjectStateManager.GetObjectStateEntry(entity).State reports Added right after this
            // call. That lets code confirm what the next SaveChanges will do with the entity.
            base.AddObject("StatusNFE", statusNFE);
        }

        public void AddToStatusOrdemServico(StatusOrdemServico statusOrdemServico)
        {
            base.AddObject("StatusOrdemServico", statusOrdemServico);
        }
    
        public void AddToStatusRPS(StatusRPS statusRPS)
        {
            base.AddObject("StatusRPS", statusRPS);
        }
    
        public void AddToStatusTransmiteRPS(StatusTransmiteRPS statusTransmiteRPS)
        {
            base.AddObject("StatusTransmiteRPS", statusTransmiteRPS);
        }
    
        public void AddToSuporte(Suporte suporte)
        {
            base.AddObject("Suporte", suporte);
        }
    
        public void AddToTEFDial(TEFDial tEFDial)
        {
            base.AddObject("TEFDial", tEFDial);
        }

        public void AddToTipoAtividade(TipoAtividade tipoAtividade)
        {
            base.AddObject("TipoAtividade", tipoAtividade);
        }

        public void AddToTipoCartao(TipoCartao tipoCartao)
        {
            base.AddObject("TipoCartao", tipoCartao);
        }
    
        public void AddToTipoContaCliente(TipoContaCliente tipoContaCliente)
        {
            base.AddObject("TipoContaCliente", tipoContaCliente);
        }
    
        public void AddToTipoDANFE(TipoDANFE tipoDANFE)
        {
            base.AddObject("TipoDANFE", tipoDANFE);
        }
    
        public void AddToTipoDAV(TipoDAV tipoDAV)
        {
            base.AddObject("TipoDAV", tipoDAV);
        }
    
        public void AddToTipoDocumentoNFE(TipoDocumentoNFE tipoDocumentoNFE)
        {
            base.AddObject("TipoDocumentoNFE", tipoDocumentoNFE);
        }
    
        public void AddToTipoEntrada(TipoEntrada tipoEntrada)
        {
            base.AddObject("TipoEntrada", tipoEntrada);
        }

        public void AddToTipoErroAlerta(TipoErroAlerta tipoErroAlerta)
        {
            base.AddObject("TipoErroAlerta", tipoErroAlerta);
        }
    
        public void AddToTipoMovimento(TipoMovimento tipoMovimento)
        {
            base.AddObject("TipoMovimento", tipoMovimento);
        }
    
        public void AddToTipoPagamentoNFE(TipoPagamentoNFE tipoPagamentoNFE)
        {
            base.AddObject("TipoPagamentoNFE", tipoPagamentoNFE);
        }

        public void AddToTipoProduto(TipoProduto tipoProduto)
        {
            base.AddObject("TipoProduto", tipoProduto);
        }

        public void AddToTipoRegistroImportacao(TipoRegistroImportacao tipoRegistroImportacao)
        {
            base.AddObject("TipoRegistroImportacao", tipoRegistroImportacao);
        }
    
        public void AddToTransacao(Transacao transacao)
        {
            // Inside a TransactionScope, the insert queued here is committed only when the scope
            // completes. Disposing the scope without calling Complete rolls it back even though
            // SaveChanges has already returned.
            base.AddObject("Transacao", transacao);
        }

        public void AddToTransferencias(Transferencias transferencias)
        {
            base.AddObject("Transferencias", transferencias);
        }
    
        public void AddToTransmiteNFE(TransmiteNFE transmiteNFE)
        {
            base.AddObject("TransmiteNFE", transmiteNFE);
        }
    
        public void AddToTransmiteRPS(TransmiteRPS transmiteRPS)
        {
            base.AddObject("TransmiteRPS", transmiteRPS);
        }

        public void AddToTransportadoras(Transportadoras transportadoras)
        {
            base.AddObject("Transportadoras", transportadoras);
        }
    
        public void AddToTributacaoISSQN(TributacaoISSQN tributacaoISSQN)
        {
            base.AddObject("TributacaoISSQN", tributacaoISSQN);
        }
    
        public void AddToUF(UF uF)
        {
            // AddObject does not check required properties or value ranges. A value the model or
            // the database rejects shows up only when SaveChanges sends the insert.
            base.AddObject("UF", uF);
        }
    
        public void AddToUnidadeMedida(UnidadeMedida unidadeMedida)
        {
            base.AddObject("UnidadeMedida", unidadeMedida);
        }
    
        public void AddToVolumesNFE(VolumesNFE volumesNFE)
        {
            base.AddObject("VolumesNFE", volumesNFE);
        }

        public void AddToEmpresaSinc(EmpresaSinc empresaSinc)
        {
            base.AddObject("EmpresaSinc", empresaSinc);
        }
    
        public void AddToEntradaSaida(EntradaSaida entradaSaida)
        {
            base.AddObject("EntradaSaida", entradaSaida);
        }
    
        /// <summary>
        /// The method name keeps the lower-case set name so that it matches the string passed to
        /// AddObject.
        /// </summary>
        public void AddToitensEntradaSaida(itensEntradaSaida itensEntradaSaida)
        {
            base.AddObject("itensEntradaSaida", itensEntradaSaida);
        }
    
        public void AddToProdutosEstoque(ProdutosEstoque produtosEstoque)
        {
            base.AddObject("ProdutosEstoque", produtosEstoque);
        }
    
        public void AddToProdutos(Produtos produtos)
        {
            base.AddObject("Produtos", produtos);
        }
    
        public void AddToMultiTransf(MultiTransf multiTransf)
        {
            base.AddObject("MultiTransf", multiTransf);
        }

        public void AddToItensMultiTransf(ItensMultiTransf itensMultiTransf)
        {
            base.AddObject("ItensMultiTransf", itensMultiTransf);
        }

        public void AddToParametrizacaoPreco(ParametrizacaoPreco parametrizacaoPreco)
        {
            base.AddObject("ParametrizacaoPreco", parametrizacaoPreco);
        }
    
        public void AddToItensNotaMultiTransf(ItensNotaMultiTransf itensNotaMultiTransf)
        {
            base.AddObject("ItensNotaMultiTransf", itensNotaMultiTransf);
        }
    
        public void AddToBancos(Bancos bancos)
        {
            base.AddObject("Bancos", bancos);
        }
    
        public void AddToCedentes(Cedentes cedentes)
        {
            base.AddObject("Cedentes", cedentes);
        }
    
        public void AddToTipoDevolucoes(TipoDevolucoes tipoDevolucoes)
        {
            base.AddObject("TipoDevolucoes", tipoDevolucoes);
        }

        public void AddToItensBalancos(ItensBalancos itensBalancos)
        {
            base.AddObject("ItensBalancos", itensBalancos);
        }

        public void AddToBalancos(Balancos balancos)
        {
            base.AddObject("Balancos", balancos);
        }
    
        public void AddToItensDAV(ItensDAV itensDAV)
        {
            base.AddObject("ItensDAV", itensDAV);
        }
    
        public void AddToProdutosFornecedores(ProdutosFornecedores produtosFornecedores)
        {
            base.AddObject("ProdutosFornecedores", produtosFornecedores);
        }
    
        public void AddToParametrosGerais(ParametrosGerais parametrosGerais)
        {
            base.AddObject("ParametrosGerais", parametrosGerais);
        }
    
        public void AddToEmpresas(Empresas empresas)
        {
            base.AddObject("Empresas", empresas);
        }

        public void AddToProdutosHistMudanca(ProdutosHistMudanca produtosHistMudanca)
        {
            base.AddObject("ProdutosHistMudanca", produtosHistMudanca);
        }
    
        public void AddToTipoNFE(TipoNFE tipoNFE)
        {
            // A TransactionScope created with its default settings uses Serializable isolation.
            // Saves that add through this method inside such a scope hold their locks until the
            // scope ends.
            base.AddObject("TipoNFE", tipoNFE);
        }
    
        public void AddToPagamentoOrdemServico(PagamentoOrdemServico pagamentoOrdemServico)
        {
            base.AddObject("PagamentoOrdemServico", pagamentoOrdemServico);
        }
    
        public void AddToPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica pagamentoOrdemServicoGenerica)
        {
            base.AddObject("PagamentoOrdemServicoGenerica", pagamentoOrdemServicoGenerica);
        }

        public void AddToMensagensPessoaConta(MensagensPessoaConta mensagensPessoaConta)
        {
            base.AddObject("MensagensPessoaConta", mensagensPessoaConta);
        }
    
        public void AddToVeiculos(Veiculos veiculos)
        {
            base.AddObject("Veiculos", veiculos);
        }

        public void AddToDespesasVeiculos(DespesasVeiculos despesasVeiculos)
        {
            base.AddObject("DespesasVeiculos", despesasVeiculos);
        }

        public void AddToDuplicatasRecebimento(DuplicatasRecebimento duplicatasRecebimento)
        {
            base.AddObject("DuplicatasRecebimento", duplicatasRecebimento);
        }

        public void AddToItensNFE(ItensNFE itensNFE)
        {
            base.AddObject("ItensNFE", itensNFE);
        }

        public void AddToMovimentoBonusPessoa(MovimentoBonusPessoa movimentoBonusPessoa)
        {
            base.AddObject("MovimentoBonusPessoa", movimentoBonusPessoa);
        }

        public void AddToBonusPessoa(BonusPessoa bonusPessoa)
        {
            base.AddObject("BonusPessoa", bonusPessoa);
        }
    
        public void AddToDespesasFuncionarios(DespesasFuncionarios despesasFuncionarios)
        {
            base.AddObject("DespesasFuncionarios", despesasFuncionarios);
        }
    
        public void AddToItensDespesasFuncionarios(ItensDespesasFuncionarios itensDespesasFuncionarios)
        {
            base.AddObject("ItensDespesasFuncionarios", itensDespesasFuncionarios);
        }
    
        public void AddToTipoDespesasFuncionarios(TipoDespesasFuncionarios tipoDespesasFuncionarios)
        {
            base.AddObject("TipoDespesasFuncionarios", tipoDespesasFuncionarios);
        }
    
        public void AddToTipoDespesaVeiculo(TipoDespesaVeiculo tipoDespesaVeiculo)
        {
            base.AddObject("TipoDespesaVeiculo", tipoDespesaVeiculo);
        }
    
        public void AddToPagamentoComissoes(PagamentoComissoes pagamentoComissoes)
        {
            base.AddObject("PagamentoComissoes", pagamentoComissoes);
        }
    
        public void AddToComposicao(Composicao composicao)
        {
            base.AddObject("Composicao", composicao);
        }

        public void AddToWhatsAppUser(WhatsAppUser whatsAppUser)
        {
            base.AddObject("WhatsAppUser", whatsAppUser);
        }

        public void AddToExcursao(Excursao excursao)
        {
            base.AddObject("Excursao", excursao);
        }
    
        public void AddToPagamentoExcursao(PagamentoExcursao pagamentoExcursao)
        {
            base.AddObject("PagamentoExcursao", pagamentoExcursao);
        }
    
        public void AddToTipoExcursao(TipoExcursao tipoExcursao)
        {
            base.AddObject("TipoExcursao", tipoExcursao);
        }
    
        public void AddToClienteExcursao(ClienteExcursao clienteExcursao)
        {
            base.AddObject("ClienteExcursao", clienteExcursao);
        }
    
        public void AddToVeiculoExcursao(VeiculoExcursao veiculoExcursao)
        {
            base.AddObject("VeiculoExcursao", veiculoExcursao);
        }
    
        public void AddToInsumosPessoa(InsumosPessoa insumosPessoa)
        {
            base.AddObject("InsumosPessoa", insumosPessoa);
        }
    
        public void AddToMovimentoInsumosPessoa(MovimentoInsumosPessoa movimentoInsumosPessoa)
        {
            base.AddObject("MovimentoInsumosPessoa", movimentoInsumosPessoa);
        }
    
        public void AddToPagamentosCupomFiscal(PagamentosCupomFiscal pagamentosCupomFiscal)
        {
            base.AddObject("PagamentosCupomFiscal", pagamentosCupomFiscal);
        }
    
        public void AddToLivroVisitas(LivroVisitas livroVisitas)
        {
            base.AddObject("LivroVisitas", livroVisitas);
        }
    
        public void AddTovwSitef(vwSitef vwSitef)
        {
            // The insert queued here is sent like that of any other set, to whatever store object
            // the model maps vwSitef to. If that object does not accept inserts, the failure shows
            // up only at SaveChanges.
            base.AddObject("vwSitef", vwSitef);
        }

        public void AddTovwTEFDial(vwTEFDial vwTEFDial)
        {
            base.AddObject("vwTEFDial", vwTEFDial);
        }
    
        public void AddToAcao(Acao acao)
        {
            base.AddObject("Acao", acao);
        }
    
        public void AddToArquivosXML(ArquivosXML arquivosXML)
        {
            base.AddObject("ArquivosXML", arquivosXML);
        }
    
        public void AddToBandeiraNFCe(BandeiraNFCe bandeiraNFCe)
        {
            base.AddObject("BandeiraNFCe", bandeiraNFCe);
        }
    
        public void AddToCertificadosDigitais(CertificadosDigitais certificadosDigitais)
        {
            base.AddObject("CertificadosDigitais", certificadosDigitais);
        }

        public void AddToDestinoNFE(DestinoNFE destinoNFE)
        {
            base.AddObject("DestinoNFE", destinoNFE);
        }
    
        public void AddToDFe(DFe dFe)
        {
            base.AddObject("DFe", dFe);
        }
    
        public void AddToEnderecos(Enderecos enderecos)
        {
            base.AddObject("Enderecos", enderecos);
        }
    
        public void AddToExigibilidadeISSQN(ExigibilidadeISSQN exigibilidadeISSQN)
        {
            base.AddObject("ExigibilidadeISSQN", exigibilidadeISSQN);
        }
    
        public void AddToFormaPagamentoNFCe(FormaPagamentoNFCe formaPagamentoNFCe)
        {
            base.AddObject("FormaPagamentoNFCe", formaPagamentoNFCe);
        }

        public void AddToIdentificaPresencialNFE(IdentificaPresencialNFE identificaPresencialNFE)
        {
            base.AddObject("IdentificaPresencialNFE", identificaPresencialNFE);
        }

        public void AddToManifestacaoNFE(ManifestacaoNFE manifestacaoNFE)
        {
            base.AddObject("ManifestacaoNFE", manifestacaoNFE);
        }
    
        public void AddToPagamentosNFCe(PagamentosNFCe pagamentosNFCe)
        {
            base.AddObject("PagamentosNFCe", pagamentosNFCe);
        }

        public void AddToRegimeEspecialTributacao(RegimeEspecialTributacao regimeEspecialTributacao)
        {
            base.AddObject("RegimeEspecialTributacao", regimeEspecialTributacao);
        }

        public void AddToCategorias(Categorias categorias)
        {
            base.AddObject("Categorias", categorias);
        }
    
        public void AddToDepartamentos(Departamentos departamentos)
        {
            base.AddObject("Departamentos", departamentos);
        }
    
        public void AddToGradeProdutos(GradeProdutos gradeProdutos)
        {
            base.AddObject("GradeProdutos", gradeProdutos);
        }
    
        public void AddToItensGradeProdutos(ItensGradeProdutos itensGradeProdutos)
        {
            base.AddObject("ItensGradeProdutos", itensGradeProdutos);
        }
    
        public void AddToPagamentosAdm(PagamentosAdm pagamentosAdm)
        {
            base.AddObject("PagamentosAdm", pagamentosAdm);
        }
    
        public void AddToImagensOS(ImagensOS imagensOS)
        {
            base.AddObject("ImagensOS", imagensOS);
        }
    
        public void AddToTipoOS(TipoOS tipoOS)
        {
            base.AddObject("TipoOS", tipoOS);
        }
    
        public void AddToPessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica pessoasOrdemServicoGenerica)
        {
            base.AddObject("PessoasOrdemServicoGenerica", pessoasOrdemServicoGenerica);
        }
    
        public void AddToObjetosProd(ObjetosProd objetosProd)
        {
            base.AddObject("ObjetosProd", objetosProd);
        }
    
        public void AddToPessoaProdutos(PessoaProdutos pessoaProdutos)
        {
            base.AddObject("PessoaProdutos", pessoaProdutos);
        }
    
        public void AddToItensCupomFiscalSeriais(ItensCupomFiscalSeriais itensCupomFiscalSeriais)
        {
            base.AddObject("ItensCupomFiscalSeriais", itensCupomFiscalSeriais);
        }

        public void AddToItensPreVendaSeriais(ItensPreVendaSeriais itensPreVendaSeriais)
        {
            base.AddObject("ItensPreVendaSeriais", itensPreVendaSeriais);
        }
    
        public void AddToProdutosSeriais(ProdutosSeriais produtosSeriais)
        {
            base.AddObject("ProdutosSeriais", produtosSeriais);
        }
    
        public void AddToItensDAVSeriais(ItensDAVSeriais itensDAVSeriais)
        {
            base.AddObject("ItensDAVSeriais", itensDAVSeriais);
        }

        public void AddToItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais itensEntradaSaidaSeriais)
        {
            base.AddObject("ItensEntradaSaidaSeriais", itensEntradaSaidaSeriais);
        }
    
        public void AddToItensMultiTransfSeriais(ItensMultiTransfSeriais itensMultiTransfSeriais)
        {
            base.AddObject("ItensMultiTransfSeriais", itensMultiTransfSeriais);
        }
    
        public void AddToItensNFESeriais(ItensNFESeriais itensNFESeriais)
        {
            base.AddObject("ItensNFESeriais", itensNFESeriais);
        }
    
        public void AddToItensTransferenciaSeriais(ItensTransferenciaSeriais itensTransferenciaSeriais)
        {
            base.AddObject("ItensTransferenciaSeriais", itensTransferenciaSeriais);
        }
    
        public void AddToDinheiroCupomControle(DinheiroCupomControle dinheiroCupomControle)
        {
            base.AddObject("DinheiroCupomControle", dinheiroCupomControle);
        }
    
        public void AddToItensDinheiroCupomControle(ItensDinheiroCupomControle itensDinheiroCupomControle)
        {
            base.AddObject("ItensDinheiroCupomControle", itensDinheiroCupomControle);
        }
    
        public void AddToDevolucoesProdutos(DevolucoesProdutos devolucoesProdutos)
        {
            base.AddObject("DevolucoesProdutos", devolucoesProdutos);
        }
    
        public void AddToDevolucoesProdutosSeriais(DevolucoesProdutosSeriais devolucoesProdutosSeriais)
        {
            base.AddObject("DevolucoesProdutosSeriais", devolucoesProdutosSeriais);
        }
    
        public void AddToProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais produtosOrdemServicoGenericaSeriais)
        {
            base.AddObject("ProdutosOrdemServicoGenericaSeriais", produtosOrdemServicoGenericaSeriais);
        }
    
        public void AddToProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais produtosOrdemServicoSeriais)
        {
            base.AddObject("ProdutosOrdemServicoSeriais", produtosOrdemServicoSeriais);
        }
    
        public void AddToCarteirasCedentes(CarteirasCedentes carteirasCedentes)
        {
            base.AddObject("CarteirasCedentes", carteirasCedentes);
        }
    
        public void AddToCedentesInstrucoes(CedentesInstrucoes cedentesInstrucoes)
        {
            base.AddObject("CedentesInstrucoes", cedentesInstrucoes);
        }

        public void AddToTipoInstrucoesCedentes(TipoInstrucoesCedentes tipoInstrucoesCedentes)
        {
            base.AddObject("TipoInstrucoesCedentes", tipoInstrucoesCedentes);
        }
    
        public void AddToEspecieDocumentoCedentes(EspecieDocumentoCedentes especieDocumentoCedentes)
        {
            base.AddObject("EspecieDocumentoCedentes", especieDocumentoCedentes);
        }
    
        public void AddToAvaliacoesFisicas(AvaliacoesFisicas avaliacoesFisicas)
        {
            base.AddObject("AvaliacoesFisicas", avaliacoesFisicas);
        }
    
        public void AddToExerciciosMusculares(ExerciciosMusculares exerciciosMusculares)
        {
            base.AddObject("ExerciciosMusculares", exerciciosMusculares);
        }
    
        public void AddToFichasTreino(FichasTreino fichasTreino)
        {
            base.AddObject("FichasTreino", fichasTreino);
        }
    
        public void AddToFrequenciaPessoa(FrequenciaPessoa frequenciaPessoa)
        {
            base.AddObject("FrequenciaPessoa", frequenciaPessoa);
        }

        public void AddToGruposMusculares(GruposMusculares gruposMusculares)
        {
            base.AddObject("GruposMusculares", gruposMusculares);
        }
    
        public void AddToGruposPessoa(GruposPessoa gruposPessoa)
        {
            base.AddObject("GruposPessoa", gruposPessoa);
        }
    
        public void AddToItensFichasTreino(ItensFichasTreino itensFichasTreino)
        {
            base.AddObject("ItensFichasTreino", itensFichasTreino);
        }
    
        public void AddToPessoasTurmas(PessoasTurmas pessoasTurmas)
        {
            base.AddObject("PessoasTurmas", pessoasTurmas);
        }
    
        public void AddToPlanos(Planos planos)
        {
            base.AddObject("Planos", planos);
        }
    
        public void AddToPlanosPessoa(PlanosPessoa planosPessoa)
        {
            base.AddObject("PlanosPessoa", planosPessoa);
        }
    
        public void AddToTurmas(Turmas turmas)
        {
            base.AddObject("Turmas", turmas);
        }
    
        public void AddToControleAcesso(ControleAcesso controleAcesso)
        {
            base.AddObject("ControleAcesso", controleAcesso);
        }
    
        public void AddToFrequenciaFichaTreino(FrequenciaFichaTreino frequenciaFichaTreino)
        {
            base.AddObject("FrequenciaFichaTreino", frequenciaFichaTreino);
        }

        public void AddToPessoa(Pessoa pessoa)
        {
            base.AddObject("Pessoa", pessoa);
        }
    
        public void AddToExerciciosMuscularesImagens(ExerciciosMuscularesImagens exerciciosMuscularesImagens)
        {
            base.AddObject("ExerciciosMuscularesImagens", exerciciosMuscularesImagens);
        }

        public void AddToMenuSistema(MenuSistema menuSistema)
        {
            base.AddObject("MenuSistema", menuSistema);
        }

        public void AddToMenuSistemaPerfil(MenuSistemaPerfil menuSistemaPerfil)
        {
            base.AddObject("MenuSistemaPerfil", menuSistemaPerfil);
        }

        public void AddToPerfil(Perfil perfil)
        {
            base.AddObject("Perfil", perfil);
        }

        public void AddToPessoaPerfil(PessoaPerfil pessoaPerfil)
        {
            base.AddObject("PessoaPerfil", pessoaPerfil);
        }
    
        public void AddToPessoaPermissoes(PessoaPermissoes pessoaPermissoes)
        {
            base.AddObject("PessoaPermissoes", pessoaPermissoes);
        }
    
        public void AddToTipoIE(TipoIE tipoIE)
        {
            base.AddObject("TipoIE", tipoIE);
        }
    
        public void AddToObjetosRemovidos(ObjetosRemovidos objetosRemovidos)
        {
            base.AddObject("ObjetosRemovidos", objetosRemovidos);
        }
    
        public void AddToCNAE(CNAE cNAE)
        {
            base.AddObject("CNAE", cNAE);
        }

        public void AddToCEST(CEST cEST)
        {
            base.AddObject("CEST", cEST);
        }
    
        public void AddToBairros(Bairros bairros)
        {
            base.AddObject("Bairros", bairros);
        }
    
        public void AddToAnimais(Animais animais)
        {
            base.AddObject("Animais", animais);
        }
    
        public void AddToImagensAnimais(ImagensAnimais imagensAnimais)
        {
            base.AddObject("ImagensAnimais", imagensAnimais);
        }
    
        public void AddToRacas(Racas racas)
        {
            base.AddObject("Racas", racas);
        }

        public void AddToTipoEventosAnimais(TipoEventosAnimais tipoEventosAnimais)
        {
            base.AddObject("TipoEventosAnimais", tipoEventosAnimais);
        }

        public void AddToEventosAnimais(EventosAnimais eventosAnimais)
        {
            base.AddObject("EventosAnimais", eventosAnimais);
        }
    
        public void AddToItensCupomFiscal(ItensCupomFiscal itensCupomFiscal)
        {
            base.AddObject("ItensCupomFiscal", itensCupomFiscal);
        }
    
        public void AddToItensPreVenda(ItensPreVenda itensPreVenda)
        {
            base.AddObject("ItensPreVenda", itensPreVenda);
        }

        public void AddToCores(Cores cores)
        {
            base.AddObject("Cores", cores);
        }
    
        public void AddToEspecificaGruposProd(EspecificaGruposProd especificaGruposProd)
        {
            base.AddObject("EspecificaGruposProd", especificaGruposProd);
        }

        public void AddToFabricantes(Fabricantes fabricantes)
        {
            base.AddObject("Fabricantes", fabricantes);
        }

        public void AddToTamanhos(Tamanhos tamanhos)
        {
            base.AddObject("Tamanhos", tamanhos);
        }
    
        public void AddToEspecificaProdutos(EspecificaProdutos especificaProdutos)
        {
            base.AddObject("EspecificaProdutos", especificaProdutos);
        }
    
        public void AddToConfigSiteApp(ConfigSiteApp configSiteApp)
        {
            base.AddObject("ConfigSiteApp", configSiteApp);
        }
    
        public void AddToCuponsDescontos(CuponsDescontos cuponsDescontos)
        {
            base.AddObject("CuponsDescontos", cuponsDescontos);
        }
    
        public void AddToProdutosViews(ProdutosViews produtosViews)
        {
            base.AddObject("ProdutosViews", produtosViews);
        }

        public void AddToMarcas(Marcas marcas)
        {
            base.AddObject("Marcas", marcas);
        }

        public void AddToModelos(Modelos modelos)
        {
            base.AddObject("Modelos", modelos);
        }

        public void AddToTipoImportacao(TipoImportacao tipoImportacao)
        {
            base.AddObject("TipoImportacao", tipoImportacao);
        }
    
        public void AddToTransporteInternacional(TransporteInternacional transporteInternacional)
        {
            base.AddObject("TransporteInternacional", transporteInternacional);
        }

        public void AddToDevices(Devices devices)
        {
            base.AddObject("Devices", devices);
        }

        public void AddToEmaisEnviados(EmaisEnviados emaisEnviados)
        {
            base.AddObject("EmaisEnviados", emaisEnviados);
        }
    
        public void AddToImpNaoFiscais(ImpNaoFiscais impNaoFiscais)
        {
            base.AddObject("ImpNaoFiscais", impNaoFiscais);
        }
    
        public void AddToAuditoriaExterna(AuditoriaExterna auditoriaExterna)
        {
            base.AddObject("AuditoriaExterna", auditoriaExterna);
        }
    
        public void AddToPedidosAuditoriaExterna(PedidosAuditoriaExterna pedidosAuditoriaExterna)
        {
            base.AddObject("PedidosAuditoriaExterna", pedidosAuditoriaExterna);
        }
    
        public void AddToTransmiteAuditoriaExterna(TransmiteAuditoriaExterna transmiteAuditoriaExterna)
        {
            base.AddObject("TransmiteAuditoriaExterna", transmiteAuditoriaExterna);
        }

        public void AddToTipoDuplicata(TipoDuplicata tipoDuplicata)
        {
            base.AddObject("TipoDuplicata", tipoDuplicata);
        }
    
        public void AddToAcessoCuponsAju(AcessoCuponsAju acessoCuponsAju)
        {
            base.AddObject("AcessoCuponsAju", acessoCuponsAju);
        }

        public void AddToCreditosPessoa(CreditosPessoa creditosPessoa)
        {
            // The last AddTo method of the class. For sets declared after CreditosPessoa, the same
            // effect comes from AddObject on the set property, for example Cte.AddObject(cte).
            base.AddObject("CreditosPessoa", creditosPessoa);
        }
    }
}
