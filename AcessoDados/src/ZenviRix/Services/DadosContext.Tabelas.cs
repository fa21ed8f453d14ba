namespace ZenviRix.Services
{
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    
    
    public sealed partial class DadosContext : DomainContext
    {
        
        #region Entity Set Properties
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Bancos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Bancos> Bancos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Bancos>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="BandeiraNFCe"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.BandeiraNFCe> BandeiraNFCes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.BandeiraNFCe>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CNAE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CNAE> CNAEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CNAE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ClienteExcursao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ClienteExcursao> ClienteExcursaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ClienteExcursao>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ContasPagar"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ContasPagar> ContasPagars
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ContasPagar>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DestinoNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DestinoNFE> DestinoNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DestinoNFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EspecificacaoContas"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EspecificacaoContas> EspecificacaoContas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EspecificacaoContas>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EstadoCivil"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EstadoCivil> EstadoCivils
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EstadoCivil>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ExigibilidadeISSQN"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ExigibilidadeISSQN> ExigibilidadeISSQNs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ExigibilidadeISSQN>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FeedBack"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.FeedBack> FeedBacks
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.FeedBack>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FinalidadeNotaNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.FinalidadeNotaNFE> FinalidadeNotaNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.FinalidadeNotaNFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FormaEmissaoNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.FormaEmissaoNFE> FormaEmissaoNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.FormaEmissaoNFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="IdentificaPresencialNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.IdentificaPresencialNFE> IdentificaPresencialNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.IdentificaPresencialNFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="JuntarMesasDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.JuntarMesasDado> JuntarMesasDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.JuntarMesasDado>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="LogErrosAlertas"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.LogErrosAlertas> LogErrosAlertas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.LogErrosAlertas>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Marcas"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Marcas> Marcas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Marcas>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="MensagensPessoaConta"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.MensagensPessoaConta> MensagensPessoaContas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.MensagensPessoaConta>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Menu"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Menu> Menus
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Menu>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ModalidadeBaseCalculoICMS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ModalidadeBaseCalculoICMS> ModalidadeBaseCalculoICMS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ModalidadeBaseCalculoICMS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ModalidadeFrete"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ModalidadeFrete> ModalidadeFretes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ModalidadeFrete>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ModalidadePagamento"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ModalidadePagamento> ModalidadePagamentos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ModalidadePagamento>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Modelos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Modelos> Modelos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Modelos>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Modulo"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Modulo> Modulos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Modulo>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="MotivoDesoneracaoICMS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.MotivoDesoneracaoICMS> MotivoDesoneracaoICMS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.MotivoDesoneracaoICMS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Motoristas"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Motoristas> Motoristas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Motoristas>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="MovimentoContaPessoa"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.MovimentoContaPessoa> MovimentoContaPessoas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.MovimentoContaPessoa>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Municipios"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Municipios> Municipios
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Municipios>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="NCM"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.NCM> NCMs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.NCM>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="NaturezaOperacaoNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.NaturezaOperacaoNFE> NaturezaOperacaoNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.NaturezaOperacaoNFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="NaturezaOperacaoRPS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.NaturezaOperacaoRPS> NaturezaOperacaoRPS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.NaturezaOperacaoRPS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="NomeContas"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.NomeContas> NomeContas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.NomeContas>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="NumeroPrevendaDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.NumeroPrevendaDado> NumeroPrevendaDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.NumeroPrevendaDado>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ObjetosProd"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ObjetosProd> ObjetosProds
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ObjetosProd>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="OrigemICMS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.OrigemICMS> OrigemICMS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.OrigemICMS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PagamentoExcursao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PagamentoExcursao> PagamentoExcursaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PagamentoExcursao>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PagamentoOrdemServico"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PagamentoOrdemServico> PagamentoOrdemServicos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PagamentoOrdemServico>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PagamentosCupomFiscal"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PagamentosCupomFiscal> PagamentosCupomFiscals
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PagamentosCupomFiscal>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Paises"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Paises> Paises
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Paises>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ParametrizacaoPreco"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ParametrizacaoPreco> ParametrizacaoPrecos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ParametrizacaoPreco>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Perfil"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Perfil> Perfils
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Perfil>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PessoaPerfil"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PessoaPerfil> PessoaPerfils
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PessoaPerfil>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Permissoes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Permissoes> Permissoes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Permissoes>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PessoaFisica"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PessoaFisica> PessoaFisicas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PessoaFisica>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PessoaJuridica"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PessoaJuridica> PessoaJuridicas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PessoaJuridica>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PessoaProdutos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PessoaProdutos> PessoaProdutos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PessoaProdutos>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Planos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Planos> Planos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Planos>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PontoVenda"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PontoVenda> PontoVendas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PontoVenda>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdutosBase"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ProdutosBase> ProdutosBases
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosBase>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdutosFornecedorIPI"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ProdutosFornecedorIPI> ProdutosFornecedorIPIs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosFornecedorIPI>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdutosICMS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ProdutosICMS> ProdutosICMS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosICMS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdutosINFO"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ProdutosINFO> ProdutosINFOs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosINFO>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdutosIPI"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ProdutosIPI> ProdutosIPIs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosIPI>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdutosISSQN"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ProdutosISSQN> ProdutosISSQNs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosISSQN>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdutosSeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ProdutosSeriais> ProdutosSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosSeriais>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="RegimeEspecialTributacao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.RegimeEspecialTributacao> RegimeEspecialTributacaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.RegimeEspecialTributacao>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="RegimeTributarioProd"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.RegimeTributarioProd> RegimeTributarioProds
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.RegimeTributarioProd>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="RegimeTributario"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.RegimeTributario> RegimeTributarios
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.RegimeTributario>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ServicosISSQN"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ServicosISSQN> ServicosISSQNs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ServicosISSQN>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Sexo"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Sexo> Sexos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Sexo>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="SituacaoTributariaCOFINS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.SituacaoTributariaCOFINS> SituacaoTributariaCOFINS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.SituacaoTributariaCOFINS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="SituacaoTributariaECF"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.SituacaoTributariaECF> SituacaoTributariaECFs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.SituacaoTributariaECF>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="SituacaoTributariaICMS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.SituacaoTributariaICMS> SituacaoTributariaICMS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.SituacaoTributariaICMS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="SituacaoTributariaIPI"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.SituacaoTributariaIPI> SituacaoTributariaIPIs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.SituacaoTributariaIPI>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="SituacaoTributariaPIS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.SituacaoTributariaPIS> SituacaoTributariaPIS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.SituacaoTributariaPIS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Situacao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Situacao> Situacaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Situacao>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="StatusDuplicata"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.StatusDuplicata> StatusDuplicatas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.StatusDuplicata>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="StatusMaloteCuponsFiscais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.StatusMaloteCuponsFiscais> StatusMaloteCuponsFiscais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.StatusMaloteCuponsFiscais>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="StatusNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.StatusNFE> StatusNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.StatusNFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="StatusOrdemServico"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.StatusOrdemServico> StatusOrdemServicos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.StatusOrdemServico>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoContaCliente"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoContaCliente> TipoContaClientes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoContaCliente>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoDANFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoDANFE> TipoDANFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoDANFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoDAV"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoDAV> TipoDAVs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoDAV>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoDevolucoes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoDevolucoes> TipoDevolucoes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoDevolucoes>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoDocumentoNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoDocumentoNFE> TipoDocumentoNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoDocumentoNFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoDuplicata"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoDuplicata> TipoDuplicatas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoDuplicata>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoErroAlerta"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoErroAlerta> TipoErroAlertas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoErroAlerta>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoEventosAnimais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoEventosAnimais> TipoEventosAnimais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoEventosAnimais>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoExcursao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoExcursao> TipoExcursaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoExcursao>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoIE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoIE> TipoIEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoIE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoImportacao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoImportacao> TipoImportacaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoImportacao>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoInstrucoesCedentes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoInstrucoesCedentes> TipoInstrucoesCedentes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoInstrucoesCedentes>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoMovimento"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoMovimento> TipoMovimentos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoMovimento>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoOS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoOS> TipoOS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoOS>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoPagamentoNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoPagamentoNFE> TipoPagamentoNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoPagamentoNFE>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TipoProduto"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TipoProduto> TipoProdutos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TipoProduto>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Transportadoras"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Transportadoras> Transportadoras
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Transportadoras>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TransporteInternacional"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TransporteInternacional> TransporteInternacionals
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TransporteInternacional>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TributacaoISSQN"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.TributacaoISSQN> TributacaoISSQNs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.TributacaoISSQN>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="UF"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.UF> UFs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.UF>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="UnidadeMedida"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.UnidadeMedida> UnidadeMedidas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.UnidadeMedida>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Usuario"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.Usuario> Usuarios
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.Usuario>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="VeiculoExcursao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.VeiculoExcursao> VeiculoExcursaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.VeiculoExcursao>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Veiculos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Veiculos> Veiculos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Veiculos>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="WhatsAppUser"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.WhatsAppUser> WhatsAppUsers
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.WhatsAppUser>();
            }
        }
        #endregion
        
        #region Query Methods
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Bancos"/> entities using the 'GetBancos' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Bancos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Bancos> GetBancosQuery()
        {
            this.ValidateMethod("GetBancosQuery", null);
            return base.CreateQuery<DraleRio.Models.Bancos>("GetBancos", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="BandeiraNFCe"/> entities using the 'GetBandeiraNFCe' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="BandeiraNFCe"/> entities.</returns>
        public EntityQuery<DraleRio.Models.BandeiraNFCe> GetBandeiraNFCeQuery()
        {
            this.ValidateMethod("GetBandeiraNFCeQuery", null);
            return base.CreateQuery<DraleRio.Models.BandeiraNFCe>("GetBandeiraNFCe", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="CNAE"/> entities using the 'GetCNAE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="CNAE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.CNAE> GetCNAEQuery()
        {
            this.ValidateMethod("GetCNAEQuery", null);
            return base.CreateQuery<DraleRio.Models.CNAE>("GetCNAE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="DestinoNFE"/> entities using the 'GetDestinoNFE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="DestinoNFE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.DestinoNFE> GetDestinoNFEQuery()
        {
            this.ValidateMethod("GetDestinoNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.DestinoNFE>("GetDestinoNFE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="DicasHome"/> entities using the 'GetDicasHome' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="DicasHome"/> entities.</returns>
        public EntityQuery<DraleRio.Models.DicasHome> GetDicasHomeQuery()
        {
            this.ValidateMethod("GetDicasHomeQuery", null);
            return base.CreateQuery<DraleRio.Models.DicasHome>("GetDicasHome", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="EspecificacaoContas"/> entities using the 'GetEspecificacaoContasByBusca' query.
        /// </summary>
        /// <param name="valor">Parameter used in the 'GetEspecificacaoContasByBusca' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="EspecificacaoContas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.EspecificacaoContas> GetEspecificacaoContasByBuscaQuery(string valor)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("valor", valor);
            this.ValidateMethod("GetEspecificacaoContasByBuscaQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.EspecificacaoContas>("GetEspecificacaoContasByBusca", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="EspecificacaoContas"/> entities using the 'GetEspecificacaoContas' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="EspecificacaoContas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.EspecificacaoContas> GetEspecificacaoContasQuery()
        {
            this.ValidateMethod("GetEspecificacaoContasQuery", null);
            return base.CreateQuery<DraleRio.Models.EspecificacaoContas>("GetEspecificacaoContas", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="EstadoCivil"/> entities using the 'GetEstadoCivil' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="EstadoCivil"/> entities.</returns>
        public EntityQuery<DraleRio.Models.EstadoCivil> GetEstadoCivilQuery()
        {
            this.ValidateMethod("GetEstadoCivilQuery", null);
            return base.CreateQuery<DraleRio.Models.EstadoCivil>("GetEstadoCivil", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="ExigibilidadeISSQN"/> entities using the 'GetExigibilidadeISSQN' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="ExigibilidadeISSQN"/> entities.</returns>
        public EntityQuery<DraleRio.Models.ExigibilidadeISSQN> GetExigibilidadeISSQNQuery()
        {
            this.ValidateMethod("GetExigibilidadeISSQNQuery", null);
            return base.CreateQuery<DraleRio.Models.ExigibilidadeISSQN>("GetExigibilidadeISSQN", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="FinalidadeNotaNFE"/> entities using the 'GetFinalidadeNotaNFE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="FinalidadeNotaNFE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.FinalidadeNotaNFE> GetFinalidadeNotaNFEQuery()
        {
            this.ValidateMethod("GetFinalidadeNotaNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.FinalidadeNotaNFE>("GetFinalidadeNotaNFE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="FormaEmissaoNFE"/> entities using the 'GetFormaEmissaoNFE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="FormaEmissaoNFE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.FormaEmissaoNFE> GetFormaEmissaoNFEQuery()
        {
            this.ValidateMethod("GetFormaEmissaoNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.FormaEmissaoNFE>("GetFormaEmissaoNFE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="IdentificaPresencialNFE"/> entities using the 'GetIdentificaPresencialNFE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="IdentificaPresencialNFE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.IdentificaPresencialNFE> GetIdentificaPresencialNFEQuery()
        {
            this.ValidateMethod("GetIdentificaPresencialNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.IdentificaPresencialNFE>("GetIdentificaPresencialNFE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="ModalidadeBaseCalculoICMS"/> entities using the 'GetModalidadeBaseCalculoICMS' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="ModalidadeBaseCalculoICMS"/> entities.</returns>
        public EntityQuery<DraleRio.Models.ModalidadeBaseCalculoICMS> GetModalidadeBaseCalculoICMSQuery()
        {
            this.ValidateMethod("GetModalidadeBaseCalculoICMSQuery", null);
            return base.CreateQuery<DraleRio.Models.ModalidadeBaseCalculoICMS>("GetModalidadeBaseCalculoICMS", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="ModalidadeFrete"/> entities using the 'GetModalidadeFrete' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="ModalidadeFrete"/> entities.</returns>
        public EntityQuery<DraleRio.Models.ModalidadeFrete> GetModalidadeFreteQuery()
        {
            this.ValidateMethod("GetModalidadeFreteQuery", null);
            return base.CreateQuery<DraleRio.Models.ModalidadeFrete>("GetModalidadeFrete", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Modulo"/> entities using the 'GetModulo' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Modulo"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Modulo> GetModuloQuery()
        {
            this.ValidateMethod("GetModuloQuery", null);
            return base.CreateQuery<DraleRio.Models.Modulo>("GetModulo", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="MotivoDesoneracaoICMS"/> entities using the 'GetMotivoDesoneracaoICMS' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="MotivoDesoneracaoICMS"/> entities.</returns>
        public EntityQuery<DraleRio.Models.MotivoDesoneracaoICMS> GetMotivoDesoneracaoICMSQuery()
        {
            this.ValidateMethod("GetMotivoDesoneracaoICMSQuery", null);
            return base.CreateQuery<DraleRio.Models.MotivoDesoneracaoICMS>("GetMotivoDesoneracaoICMS", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="NomeContas"/> entities using the 'GetNomeContasByBusca' query.
        /// </summary>
        /// <param name="valor">Parameter used in the 'GetNomeContasByBusca' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="NomeContas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.NomeContas> GetNomeContasByBuscaQuery(string valor)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("valor", valor);
            this.ValidateMethod("GetNomeContasByBuscaQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.NomeContas>("GetNomeContasByBusca", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="NomeContas"/> entities using the 'GetNomeContas' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="NomeContas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.NomeContas> GetNomeContasQuery()
        {
            this.ValidateMethod("GetNomeContasQuery", null);
            return base.CreateQuery<DraleRio.Models.NomeContas>("GetNomeContas", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="OrdemServico"/> entities using the 'GetOrdemServicoById' query.
        /// </summary>
        /// <param name="id">Parameter used in the 'GetOrdemServicoById' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="OrdemServico"/> entities.</returns>
        public EntityQuery<DraleRio.Models.OrdemServico> GetOrdemServicoByIdQuery(string id)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("id", id);
            this.ValidateMethod("GetOrdemServicoByIdQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.OrdemServico>("GetOrdemServicoById", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="OrdemServicoGenerica"/> entities using the 'GetOrdemServicoGenericaPorData' query.
        /// </summary>
        /// <param name="dataReferencia">Parameter used in the 'GetOrdemServicoGenericaPorData' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="OrdemServicoGenerica"/> entities.</returns>
        public EntityQuery<DraleRio.Models.OrdemServicoGenerica> GetOrdemServicoGenericaPorDataQuery(System.DateTime dataReferencia)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("dataReferencia", dataReferencia);
            this.ValidateMethod("GetOrdemServicoGenericaPorDataQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.OrdemServicoGenerica>("GetOrdemServicoGenericaPorData", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="OrdemServicoGenerica"/> entities using the 'GetOrdemServicoGenericaSatisfacao' query.
        /// </summary>
        /// <param name="idOS">Parameter used in the 'GetOrdemServicoGenericaSatisfacao' query.</param>
        /// <param name="satisfacao">Parameter used in the 'GetOrdemServicoGenericaSatisfacao' query.</param>
        /// <param name="obsSatisfacao">Parameter used in the 'GetOrdemServicoGenericaSatisfacao' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="OrdemServicoGenerica"/> entities.</returns>
        public EntityQuery<DraleRio.Models.OrdemServicoGenerica> GetOrdemServicoGenericaSatisfacaoQuery(int idOS, int satisfacao, string obsSatisfacao)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idOS", idOS);
            __parameters.Add("satisfacao", satisfacao);
            __parameters.Add("obsSatisfacao", obsSatisfacao);
            this.ValidateMethod("GetOrdemServicoGenericaSatisfacaoQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.OrdemServicoGenerica>("GetOrdemServicoGenericaSatisfacao", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="OrigemICMS"/> entities using the 'GetOrigemICMS' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="OrigemICMS"/> entities.</returns>
        public EntityQuery<DraleRio.Models.OrigemICMS> GetOrigemICMSQuery()
        {
            this.ValidateMethod("GetOrigemICMSQuery", null);
            return base.CreateQuery<DraleRio.Models.OrigemICMS>("GetOrigemICMS", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PagamentoOrdemServico"/> entities using the 'GetPagamentoOrdemServico' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PagamentoOrdemServico"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PagamentoOrdemServico> GetPagamentoOrdemServicoQuery()
        {
            this.ValidateMethod("GetPagamentoOrdemServicoQuery", null);
            return base.CreateQuery<DraleRio.Models.PagamentoOrdemServico>("GetPagamentoOrdemServico", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Paises"/> entities using the 'GetPaises' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Paises"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Paises> GetPaisesQuery()
        {
            this.ValidateMethod("GetPaisesQuery", null);
            return base.CreateQuery<DraleRio.Models.Paises>("GetPaises", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="ParametrizacaoPreco"/> entities using the 'GetParametrizacaoPreco' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="ParametrizacaoPreco"/> entities.</returns>
        public EntityQuery<DraleRio.Models.ParametrizacaoPreco> GetParametrizacaoPrecoQuery()
        {
            this.ValidateMethod("GetParametrizacaoPrecoQuery", null);
            return base.CreateQuery<DraleRio.Models.ParametrizacaoPreco>("GetParametrizacaoPreco", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="ParametrosGerais"/> entities using the 'GetParametrosGerais' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="ParametrosGerais"/> entities.</returns>
        public EntityQuery<DraleRio.Models.ParametrosGerais> GetParametrosGeraisQuery()
        {
            this.ValidateMethod("GetParametrosGeraisQuery", null);
            return base.CreateQuery<DraleRio.Models.ParametrosGerais>("GetParametrosGerais", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PedidosApp"/> entities using the 'GetPedidosAppByIDU' query.
        /// </summary>
        /// <param name="idu">Parameter used in the 'GetPedidosAppByIDU' query.</param>
        /// <param name="origem">Parameter used in the 'GetPedidosAppByIDU' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PedidosApp"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PedidosApp> GetPedidosAppByIDUQuery(string idu, string origem)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idu", idu);
            __parameters.Add("origem", origem);
            this.ValidateMethod("GetPedidosAppByIDUQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PedidosApp>("GetPedidosAppByIDU", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PedidosAuditoriaExterna"/> entities using the 'GetPedidosAuditoriaExternaById' query.
        /// </summary>
        /// <param name="id">Parameter used in the 'GetPedidosAuditoriaExternaById' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PedidosAuditoriaExterna"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PedidosAuditoriaExterna> GetPedidosAuditoriaExternaByIdQuery(int id)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("id", id);
            this.ValidateMethod("GetPedidosAuditoriaExternaByIdQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PedidosAuditoriaExterna>("GetPedidosAuditoriaExternaById", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Perfil"/> entities using the 'GetPerfil' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Perfil"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Perfil> GetPerfilQuery()
        {
            this.ValidateMethod("GetPerfilQuery", null);
            return base.CreateQuery<DraleRio.Models.Perfil>("GetPerfil", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Permissoes"/> entities using the 'GetPermissoes' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Permissoes"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Permissoes> GetPermissoesQuery()
        {
            this.ValidateMethod("GetPermissoesQuery", null);
            return base.CreateQuery<DraleRio.Models.Permissoes>("GetPermissoes", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Pessoa"/> entities using the 'GetPessoaByAniverssario' query.
        /// </summary>
        /// <param name="tipoPessoa">Parameter used in the 'GetPessoaByAniverssario' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Pessoa"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Pessoa> GetPessoaByAniverssarioQuery(int tipoPessoa)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("tipoPessoa", tipoPessoa);
            this.ValidateMethod("GetPessoaByAniverssarioQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.Pessoa>("GetPessoaByAniverssario", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Pessoa"/> entities using the 'GetPessoaById' query.
        /// </summary>
        /// <param name="id">Parameter used in the 'GetPessoaById' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Pessoa"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Pessoa> GetPessoaByIdQuery(int id)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("id", id);
            this.ValidateMethod("GetPessoaByIdQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.Pessoa>("GetPessoaById", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PessoaConta"/> entities using the 'GetPessoaContaPendente' query.
        /// </summary>
        /// <param name="idPessoa">Parameter used in the 'GetPessoaContaPendente' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PessoaConta"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PessoaConta> GetPessoaContaPendenteQuery(int idPessoa)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetPessoaContaPendenteQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PessoaConta>("GetPessoaContaPendente", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PessoaImagens"/> entities using the 'GetPessoaImagensByIdPadrao' query.
        /// </summary>
        /// <param name="id">Parameter used in the 'GetPessoaImagensByIdPadrao' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PessoaImagens"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PessoaImagens> GetPessoaImagensByIdPadraoQuery(int id)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("id", id);
            this.ValidateMethod("GetPessoaImagensByIdPadraoQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PessoaImagens>("GetPessoaImagensByIdPadrao", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PessoaPerfil"/> entities using the 'GetPessoaPerfil' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PessoaPerfil"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PessoaPerfil> GetPessoaPerfilQuery()
        {
            this.ValidateMethod("GetPessoaPerfilQuery", null);
            return base.CreateQuery<DraleRio.Models.PessoaPerfil>("GetPessoaPerfil", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PessoaProdutos"/> entities using the 'GetPessoaProdutosByIdPessoa' query.
        /// </summary>
        /// <param name="idPessoa">Parameter used in the 'GetPessoaProdutosByIdPessoa' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PessoaProdutos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PessoaProdutos> GetPessoaProdutosByIdPessoaQuery(int idPessoa)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idPessoa", idPessoa);
            this.ValidateMethod("GetPessoaProdutosByIdPessoaQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PessoaProdutos>("GetPessoaProdutosByIdPessoa", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Pessoa"/> entities using the 'GetPessoasByFiltro' query.
        /// </summary>
        /// <param name="idParam">Parameter used in the 'GetPessoasByFiltro' query.</param>
        /// <param name="valor">Parameter used in the 'GetPessoasByFiltro' query.</param>
        /// <param name="lixeira">Parameter used in the 'GetPessoasByFiltro' query.</param>
        /// <param name="tipoBusca">Parameter used in the 'GetPessoasByFiltro' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Pessoa"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Pessoa> GetPessoasByFiltroQuery(int idParam, string valor, bool lixeira, int tipoBusca)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idParam", idParam);
            __parameters.Add("valor", valor);
            __parameters.Add("lixeira", lixeira);
            __parameters.Add("tipoBusca", tipoBusca);
            this.ValidateMethod("GetPessoasByFiltroQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.Pessoa>("GetPessoasByFiltro", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PlanosPessoa"/> entities using the 'GetPlanosPessoaById' query.
        /// </summary>
        /// <param name="id">Parameter used in the 'GetPlanosPessoaById' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PlanosPessoa"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PlanosPessoa> GetPlanosPessoaByIdQuery(int id)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("id", id);
            this.ValidateMethod("GetPlanosPessoaByIdQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PlanosPessoa>("GetPlanosPessoaById", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Planos"/> entities using the 'GetPlanos' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Planos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Planos> GetPlanosQuery()
        {
            this.ValidateMethod("GetPlanosQuery", null);
            return base.CreateQuery<DraleRio.Models.Planos>("GetPlanos", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PontoVenda"/> entities using the 'GetPontoVendaById' query.
        /// </summary>
        /// <param name="id">Parameter used in the 'GetPontoVendaById' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PontoVenda"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PontoVenda> GetPontoVendaByIdQuery(int id)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("id", id);
            this.ValidateMethod("GetPontoVendaByIdQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PontoVenda>("GetPontoVendaById", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PreVendas"/> entities using the 'GetPreVendasAbrirItens' query.
        /// </summary>
        /// <param name="idPreVenda">Parameter used in the 'GetPreVendasAbrirItens' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PreVendas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PreVendas> GetPreVendasAbrirItensQuery(long idPreVenda)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idPreVenda", idPreVenda);
            this.ValidateMethod("GetPreVendasAbrirItensQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetPreVendasAbrirItens", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PreVendas"/> entities using the 'GetPreVendasById' query.
        /// </summary>
        /// <param name="idPreVendas">Parameter used in the 'GetPreVendasById' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PreVendas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PreVendas> GetPreVendasByIdQuery(long idPreVendas)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idPreVendas", idPreVendas);
            this.ValidateMethod("GetPreVendasByIdQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetPreVendasById", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PreVendas"/> entities using the 'GetPreVendasByNomeReferenciaUlt' query.
        /// </summary>
        /// <param name="nomeReferencia">Parameter used in the 'GetPreVendasByNomeReferenciaUlt' query.</param>
        /// <param name="idPreVendas">Parameter used in the 'GetPreVendasByNomeReferenciaUlt' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PreVendas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PreVendas> GetPreVendasByNomeReferenciaUltQuery(string nomeReferencia, long idPreVendas)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("nomeReferencia", nomeReferencia);
            __parameters.Add("idPreVendas", idPreVendas);
            this.ValidateMethod("GetPreVendasByNomeReferenciaUltQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetPreVendasByNomeReferenciaUlt", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="ItensPreVenda"/> entities using the 'GetPreVendasByQuadro' query.
        /// </summary>
        /// <param name="idVendedor">Parameter used in the 'GetPreVendasByQuadro' query.</param>
        /// <param name="valor">Parameter used in the 'GetPreVendasByQuadro' query.</param>
        /// <param name="tipo">Parameter used in the 'GetPreVendasByQuadro' query.</param>
        /// <param name="status">Parameter used in the 'GetPreVendasByQuadro' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="ItensPreVenda"/> entities.</returns>
        public EntityQuery<DraleRio.Models.ItensPreVenda> GetPreVendasByQuadroQuery(int idVendedor, string valor, int tipo, int status)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idVendedor", idVendedor);
            __parameters.Add("valor", valor);
            __parameters.Add("tipo", tipo);
            __parameters.Add("status", status);
            this.ValidateMethod("GetPreVendasByQuadroQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.ItensPreVenda>("GetPreVendasByQuadro", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PreVendas"/> entities using the 'GetPreVendasByReferenciaECF' query.
        /// </summary>
        /// <param name="referencia">Parameter used in the 'GetPreVendasByReferenciaECF' query.</param>
        /// <param name="idECF">Parameter used in the 'GetPreVendasByReferenciaECF' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PreVendas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PreVendas> GetPreVendasByReferenciaECFQuery(string referencia, int idECF)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("referencia", referencia);
            __parameters.Add("idECF", idECF);
            this.ValidateMethod("GetPreVendasByReferenciaECFQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetPreVendasByReferenciaECF", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PreVendas"/> entities using the 'GetPreVendasExcluirPreVenda' query.
        /// </summary>
        /// <param name="idPreVenda">Parameter used in the 'GetPreVendasExcluirPreVenda' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PreVendas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PreVendas> GetPreVendasExcluirPreVendaQuery(long idPreVenda)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idPreVenda", idPreVenda);
            this.ValidateMethod("GetPreVendasExcluirPreVendaQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetPreVendasExcluirPreVenda", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PreVendas"/> entities using the 'GetPreVendasIncluirPrefixo' query.
        /// </summary>
        /// <param name="prefixo">Parameter used in the 'GetPreVendasIncluirPrefixo' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PreVendas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PreVendas> GetPreVendasIncluirPrefixoQuery(string prefixo)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("prefixo", prefixo);
            this.ValidateMethod("GetPreVendasIncluirPrefixoQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetPreVendasIncluirPrefixo", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PreVendas"/> entities using the 'GetPreVendasJuntar' query.
        /// </summary>
        /// <param name="ids">Parameter used in the 'GetPreVendasJuntar' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PreVendas"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PreVendas> GetPreVendasJuntarQuery(string ids)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("ids", ids);
            this.ValidateMethod("GetPreVendasJuntarQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.PreVendas>("GetPreVendasJuntar", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="ListaDado"/> entities using the 'GetProdEstoqueInsta2' query.
        /// </summary>
        /// <param name="dataI">Parameter used in the 'GetProdEstoqueInsta2' query.</param>
        /// <param name="dataF">Parameter used in the 'GetProdEstoqueInsta2' query.</param>
        /// <param name="idForn">Parameter used in the 'GetProdEstoqueInsta2' query.</param>
        /// <param name="idProd">Parameter used in the 'GetProdEstoqueInsta2' query.</param>
        /// <param name="comEstoque">Parameter used in the 'GetProdEstoqueInsta2' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="ListaDado"/> entities.</returns>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProdEstoqueInsta2Query(System.DateTime dataI, System.DateTime dataF, int idForn, int idProd, bool comEstoque)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("dataI", dataI);
            __parameters.Add("dataF", dataF);
            __parameters.Add("idForn", idForn);
            __parameters.Add("idProd", idProd);
            __parameters.Add("comEstoque", comEstoque);
            this.ValidateMethod("GetProdEstoqueInsta2Query", __parameters);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetProdEstoqueInsta2", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Produtos"/> entities using the 'GetProdForn' query.
        /// </summary>
        /// <param name="codigoForn">Parameter used in the 'GetProdForn' query.</param>
        /// <param name="idFornecedor">Parameter used in the 'GetProdForn' query.</param>
        /// <param name="idProduto">Parameter used in the 'GetProdForn' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Produtos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Produtos> GetProdFornQuery(string codigoForn, int idFornecedor, int idProduto)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("codigoForn", codigoForn);
            __parameters.Add("idFornecedor", idFornecedor);
            __parameters.Add("idProduto", idProduto);
            this.ValidateMethod("GetProdFornQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetProdForn", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Produtos"/> entities using the 'GetProdutosArrumaCustoICMSST' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Produtos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Produtos> GetProdutosArrumaCustoICMSSTQuery()
        {
            this.ValidateMethod("GetProdutosArrumaCustoICMSSTQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetProdutosArrumaCustoICMSST", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Produtos"/> entities using the 'GetProdutosArrumaCustoParam' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Produtos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Produtos> GetProdutosArrumaCustoParamQuery()
        {
            this.ValidateMethod("GetProdutosArrumaCustoParamQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetProdutosArrumaCustoParam", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Produtos"/> entities using the 'GetProdutosAtualizaAliquotaST' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Produtos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Produtos> GetProdutosAtualizaAliquotaSTQuery()
        {
            this.ValidateMethod("GetProdutosAtualizaAliquotaSTQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetProdutosAtualizaAliquotaST", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Produtos"/> entities using the 'GetProdutosAtualizaDescricaoFornProd' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Produtos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Produtos> GetProdutosAtualizaDescricaoFornProdQuery()
        {
            this.ValidateMethod("GetProdutosAtualizaDescricaoFornProdQuery", null);
            return base.CreateQuery<DraleRio.Models.Produtos>("GetProdutosAtualizaDescricaoFornProd", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="ListaDado"/> entities using the 'GetProdutosBalancaGeraArq' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="ListaDado"/> entities.</returns>
        public EntityQuery<DraleRio.MyModels.ListaDado> GetProdutosBalancaGeraArqQuery()
        {
            this.ValidateMethod("GetProdutosBalancaGeraArqQuery", null);
            return base.CreateQuery<DraleRio.MyModels.ListaDado>("GetProdutosBalancaGeraArq", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Publicidade"/> entities using the 'GetPublicidade' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Publicidade"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Publicidade> GetPublicidadeQuery()
        {
            this.ValidateMethod("GetPublicidadeQuery", null);
            return base.CreateQuery<DraleRio.Models.Publicidade>("GetPublicidade", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegimeEspecialTributacao"/> entities using the 'GetRegimeEspecialTributacao' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegimeEspecialTributacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegimeEspecialTributacao> GetRegimeEspecialTributacaoQuery()
        {
            this.ValidateMethod("GetRegimeEspecialTributacaoQuery", null);
            return base.CreateQuery<DraleRio.Models.RegimeEspecialTributacao>("GetRegimeEspecialTributacao", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegimeTributarioProd"/> entities using the 'GetRegimeTributarioProd' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegimeTributarioProd"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegimeTributarioProd> GetRegimeTributarioProdQuery()
        {
            this.ValidateMethod("GetRegimeTributarioProdQuery", null);
            return base.CreateQuery<DraleRio.Models.RegimeTributarioProd>("GetRegimeTributarioProd", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegimeTributario"/> entities using the 'GetRegimeTributario' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegimeTributario"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegimeTributario> GetRegimeTributarioQuery()
        {
            this.ValidateMethod("GetRegimeTributarioQuery", null);
            return base.CreateQuery<DraleRio.Models.RegimeTributario>("GetRegimeTributario", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegistroImportacao"/> entities using the 'GetRegistroImportacao' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegistroImportacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegistroImportacao> GetRegistroImportacaoQuery()
        {
            this.ValidateMethod("GetRegistroImportacaoQuery", null);
            return base.CreateQuery<DraleRio.Models.RegistroImportacao>("GetRegistroImportacao", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RelatoriosECF"/> entities using the 'GetRelatoriosECF' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RelatoriosECF"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RelatoriosECF> GetRelatoriosECFQuery()
        {
            this.ValidateMethod("GetRelatoriosECFQuery", null);
            return base.CreateQuery<DraleRio.Models.RelatoriosECF>("GetRelatoriosECF", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Sexo"/> entities using the 'GetSexo' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Sexo"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Sexo> GetSexoQuery()
        {
            this.ValidateMethod("GetSexoQuery", null);
            return base.CreateQuery<DraleRio.Models.Sexo>("GetSexo", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Sitef_Erro"/> entities using the 'GetSitef_Erro' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Sitef_Erro"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Sitef_Erro> GetSitef_ErroQuery()
        {
            this.ValidateMethod("GetSitef_ErroQuery", null);
            return base.CreateQuery<DraleRio.Models.Sitef_Erro>("GetSitef_Erro", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="SituacaoTributariaCOFINS"/> entities using the 'GetSituacaoTributariaCOFINS' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="SituacaoTributariaCOFINS"/> entities.</returns>
        public EntityQuery<DraleRio.Models.SituacaoTributariaCOFINS> GetSituacaoTributariaCOFINSQuery()
        {
            this.ValidateMethod("GetSituacaoTributariaCOFINSQuery", null);
            return base.CreateQuery<DraleRio.Models.SituacaoTributariaCOFINS>("GetSituacaoTributariaCOFINS", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="SituacaoTributariaECF"/> entities using the 'GetSituacaoTributariaECF' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="SituacaoTributariaECF"/> entities.</returns>
        public EntityQuery<DraleRio.Models.SituacaoTributariaECF> GetSituacaoTributariaECFQuery()
        {
            this.ValidateMethod("GetSituacaoTributariaECFQuery", null);
            return base.CreateQuery<DraleRio.Models.SituacaoTributariaECF>("GetSituacaoTributariaECF", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="SituacaoTributariaICMS"/> entities using the 'GetSituacaoTributariaICMS' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="SituacaoTributariaICMS"/> entities.</returns>
        public EntityQuery<DraleRio.Models.SituacaoTributariaICMS> GetSituacaoTributariaICMSQuery()
        {
            this.ValidateMethod("GetSituacaoTributariaICMSQuery", null);
            return base.CreateQuery<DraleRio.Models.SituacaoTributariaICMS>("GetSituacaoTributariaICMS", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="SituacaoTributariaIPI"/> entities using the 'GetSituacaoTributariaIPI' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="SituacaoTributariaIPI"/> entities.</returns>
        public EntityQuery<DraleRio.Models.SituacaoTributariaIPI> GetSituacaoTributariaIPIQuery()
        {
            this.ValidateMethod("GetSituacaoTributariaIPIQuery", null);
            return base.CreateQuery<DraleRio.Models.SituacaoTributariaIPI>("GetSituacaoTributariaIPI", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="SituacaoTributariaPIS"/> entities using the 'GetSituacaoTributariaPIS' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="SituacaoTributariaPIS"/> entities.</returns>
        public EntityQuery<DraleRio.Models.SituacaoTributariaPIS> GetSituacaoTributariaPISQuery()
        {
            this.ValidateMethod("GetSituacaoTributariaPISQuery", null);
            return base.CreateQuery<DraleRio.Models.SituacaoTributariaPIS>("GetSituacaoTributariaPIS", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="StatusContasPagar"/> entities using the 'GetStatusContasPagar' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="StatusContasPagar"/> entities.</returns>
        public EntityQuery<DraleRio.Models.StatusContasPagar> GetStatusContasPagarQuery()
        {
            this.ValidateMethod("GetStatusContasPagarQuery", null);
            return base.CreateQuery<DraleRio.Models.StatusContasPagar>("GetStatusContasPagar", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="StatusMaloteCuponsFiscais"/> entities using the 'GetStatusMaloteCuponsFiscais' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="StatusMaloteCuponsFiscais"/> entities.</returns>
        public EntityQuery<DraleRio.Models.StatusMaloteCuponsFiscais> GetStatusMaloteCuponsFiscaisQuery()
        {
            this.ValidateMethod("GetStatusMaloteCuponsFiscaisQuery", null);
            return base.CreateQuery<DraleRio.Models.StatusMaloteCuponsFiscais>("GetStatusMaloteCuponsFiscais", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="StatusNFE"/> entities using the 'GetStatusNFE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="StatusNFE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.StatusNFE> GetStatusNFEQuery()
        {
            this.ValidateMethod("GetStatusNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.StatusNFE>("GetStatusNFE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoContaCliente"/> entities using the 'GetTipoContaCliente' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoContaCliente"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoContaCliente> GetTipoContaClienteQuery()
        {
            this.ValidateMethod("GetTipoContaClienteQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoContaCliente>("GetTipoContaCliente", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoDANFE"/> entities using the 'GetTipoDANFE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoDANFE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoDANFE> GetTipoDANFEQuery()
        {
            this.ValidateMethod("GetTipoDANFEQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoDANFE>("GetTipoDANFE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoDAV"/> entities using the 'GetTipoDAVAtivos' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoDAV"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoDAV> GetTipoDAVAtivosQuery()
        {
            this.ValidateMethod("GetTipoDAVAtivosQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoDAV>("GetTipoDAVAtivos", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoDevolucoes"/> entities using the 'GetTipoDevolucoes' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoDevolucoes"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoDevolucoes> GetTipoDevolucoesQuery()
        {
            this.ValidateMethod("GetTipoDevolucoesQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoDevolucoes>("GetTipoDevolucoes", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoDocumentoNFE"/> entities using the 'GetTipoDocumentoNFE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoDocumentoNFE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoDocumentoNFE> GetTipoDocumentoNFEQuery()
        {
            this.ValidateMethod("GetTipoDocumentoNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoDocumentoNFE>("GetTipoDocumentoNFE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoErroAlerta"/> entities using the 'GetTipoErroAlerta' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoErroAlerta"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoErroAlerta> GetTipoErroAlertaQuery()
        {
            this.ValidateMethod("GetTipoErroAlertaQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoErroAlerta>("GetTipoErroAlerta", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoExcursao"/> entities using the 'GetTipoExcursao' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoExcursao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoExcursao> GetTipoExcursaoQuery()
        {
            this.ValidateMethod("GetTipoExcursaoQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoExcursao>("GetTipoExcursao", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoIE"/> entities using the 'GetTipoIE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoIE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoIE> GetTipoIEQuery()
        {
            this.ValidateMethod("GetTipoIEQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoIE>("GetTipoIE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoImportacao"/> entities using the 'GetTipoImportacao' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoImportacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoImportacao> GetTipoImportacaoQuery()
        {
            this.ValidateMethod("GetTipoImportacaoQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoImportacao>("GetTipoImportacao", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoPagamentoNFE"/> entities using the 'GetTipoPagamentoNFE' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoPagamentoNFE"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoPagamentoNFE> GetTipoPagamentoNFEQuery()
        {
            this.ValidateMethod("GetTipoPagamentoNFEQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoPagamentoNFE>("GetTipoPagamentoNFE", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TipoProduto"/> entities using the 'GetTipoProduto' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TipoProduto"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TipoProduto> GetTipoProdutoQuery()
        {
            this.ValidateMethod("GetTipoProdutoQuery", null);
            return base.CreateQuery<DraleRio.Models.TipoProduto>("GetTipoProduto", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TransporteInternacional"/> entities using the 'GetTransporteInternacional' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TransporteInternacional"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TransporteInternacional> GetTransporteInternacionalQuery()
        {
            this.ValidateMethod("GetTransporteInternacionalQuery", null);
            return base.CreateQuery<DraleRio.Models.TransporteInternacional>("GetTransporteInternacional", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="TributacaoISSQN"/> entities using the 'GetTributacaoISSQN' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="TributacaoISSQN"/> entities.</returns>
        public EntityQuery<DraleRio.Models.TributacaoISSQN> GetTributacaoISSQNQuery()
        {
            this.ValidateMethod("GetTributacaoISSQNQuery", null);
            return base.CreateQuery<DraleRio.Models.TributacaoISSQN>("GetTributacaoISSQN", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegistroImportacao"/> entities using the 'IniciarAtualizaEstoquesTools' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegistroImportacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegistroImportacao> IniciarAtualizaEstoquesToolsQuery()
        {
            this.ValidateMethod("IniciarAtualizaEstoquesToolsQuery", null);
            return base.CreateQuery<DraleRio.Models.RegistroImportacao>("IniciarAtualizaEstoquesTools", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegistroImportacao"/> entities using the 'IniciarImportacaoPessoa' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegistroImportacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegistroImportacao> IniciarImportacaoPessoaQuery()
        {
            this.ValidateMethod("IniciarImportacaoPessoaQuery", null);
            return base.CreateQuery<DraleRio.Models.RegistroImportacao>("IniciarImportacaoPessoa", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegistroImportacao"/> entities using the 'IniciarImportacaoProdutosNCM' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegistroImportacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegistroImportacao> IniciarImportacaoProdutosNCMQuery()
        {
            this.ValidateMethod("IniciarImportacaoProdutosNCMQuery", null);
            return base.CreateQuery<DraleRio.Models.RegistroImportacao>("IniciarImportacaoProdutosNCM", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegistroImportacao"/> entities using the 'IniciarImportacaoProdutosNEW' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegistroImportacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegistroImportacao> IniciarImportacaoProdutosNEWQuery()
        {
            this.ValidateMethod("IniciarImportacaoProdutosNEWQuery", null);
            return base.CreateQuery<DraleRio.Models.RegistroImportacao>("IniciarImportacaoProdutosNEW", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegistroImportacao"/> entities using the 'IniciarImportacaoProdutos' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegistroImportacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegistroImportacao> IniciarImportacaoProdutosQuery()
        {
            this.ValidateMethod("IniciarImportacaoProdutosQuery", null);
            return base.CreateQuery<DraleRio.Models.RegistroImportacao>("IniciarImportacaoProdutos", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="RegistroImportacao"/> entities using the 'IniciarImportacaoProdutosSimplesNascional' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="RegistroImportacao"/> entities.</returns>
        public EntityQuery<DraleRio.Models.RegistroImportacao> IniciarImportacaoProdutosSimplesNascionalQuery()
        {
            this.ValidateMethod("IniciarImportacaoProdutosSimplesNascionalQuery", null);
            return base.CreateQuery<DraleRio.Models.RegistroImportacao>("IniciarImportacaoProdutosSimplesNascional", null, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Pessoa"/> entities using the 'GetPessoaSinc' query.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the query.</param>
        /// <param name="dataAgoraRef">The value for the 'dataAgoraRef' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Pessoa"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Pessoa> GetPessoaSincQuery(System.DateTime data, System.DateTime dataAgoraRef)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            parameters.Add("dataAgoraRef", dataAgoraRef);
            this.ValidateMethod("GetPessoaSincQuery", parameters);
            return base.CreateQuery<DraleRio.Models.Pessoa>("GetPessoaSinc", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="PontoVenda"/> entities using the 'GetPontoVenda' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="PontoVenda"/> entities.</returns>
        public EntityQuery<DraleRio.Models.PontoVenda> GetPontoVendaQuery()
        {
            this.ValidateMethod("GetPontoVendaQuery", null);
            return base.CreateQuery<DraleRio.Models.PontoVenda>("GetPontoVenda", null, false, true);
        }
        #endregion
    }
}
