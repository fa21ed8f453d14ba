#pragma warning disable 1591

namespace ZenviRix.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    // The DomainContext corresponds to a specific DomainService (DadosService) on the server.
    // Use it on the client to query and submit changes.
    public sealed partial class DadosContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {
        


        /// <summary>
        /// Points the given context's WCF channel at the configured server and gives every phase of
        /// a call (send, receive, open, close) the same time limit. It works on any DomainContext,
        /// not only this one, and changes the endpoint of the context's own channel factory, so it
        /// must run before the first load or submit on that context.
        /// </summary>
        public static void ChangeWcfSendTimeout(System.ServiceModel.DomainServices.Client.DomainContext context, TimeSpan sendTimeout)
        {
            System.Reflection.PropertyInfo channelFactoryProperty;
            // The base DomainClient type has no ChannelFactory member, so the property is found by
            // name at run time on the concrete client type. A DomainClient passed to the third
            // constructor that lacks such a property makes this null and ends in the exception
            // below, which is thrown out of the constructor.
            channelFactoryProperty = context.DomainClient.GetType().GetProperty("ChannelFactory");

            if (null == channelFactoryProperty)
            {
                throw new InvalidOperationException("There is no 'ChannelFactory' property on the DomainClient.");
            }
            
            // The cast fails with an InvalidCastException if the property exists but holds
            // something other than a ChannelFactory.
            var CFactory = (System.ServiceModel.ChannelFactory)channelFactoryProperty.GetValue(context.DomainClient, null);

            // All four binding timeouts get the same value, so a call is bounded by one limit
            // whichever phase stalls. With tempoLimite at 90, each of them becomes 00:01:30.
            CFactory.Endpoint.Binding.SendTimeout =sendTimeout;
            CFactory.Endpoint.Binding.ReceiveTimeout = sendTimeout;
            CFactory.Endpoint.Binding.CloseTimeout = sendTimeout;
            CFactory.Endpoint.Binding.OpenTimeout = sendTimeout;

            // The flag is static, so GetEndServLocal runs at most once per process. Its result is
            // kept even when it is empty, and later contexts never look it up again.
            if (!AcessoDados.ObjMem.verificado)
            {
                AcessoDados.ObjMem.verificado = true;
                AcessoDados.ObjMem.endServLocal = AcessoDados.ObjMem.GetEndServLocal();
            }

            // When no local server address is stored, the address given to the constructor stays
            // in place for this step.
            if (!string.IsNullOrEmpty(AcessoDados.ObjMem.endServLocal))
            {
                CFactory.Endpoint.Address = new System.ServiceModel.EndpointAddress(new Uri(AcessoDados.ObjMem.endServLocal + @"/ClientBin/ZenviRix-Services-DadosService.svc/binary"));
            }
            // Any exception from this lookup is swallowed, so it cannot stop a context from being
            // built. The lookup runs only while the stored value is empty, so it is tried again by
            // every new context until it yields something.
            try
            {
                if (string.IsNullOrEmpty(AcessoDados.ObjMem.enderecoServidorCovid19))
                {
                    AcessoDados.ObjMem.enderecoServidorCovid19 = AcessoDados.ObjMem.GetEnderecoServidorCovid19Path();
                }

            }
            catch
            {

            }
            // This check runs after the local-server step and sees the address that step may have
            // set. If enderecoSisLocal is empty, or is not a substring of the current absolute
            // URI, the address below replaces whatever was there before. Contains is an ordinal,
            // case-sensitive match, so the same host written in a different case does not count as
            // a match.
            if (string.IsNullOrEmpty(AcessoDados.ObjMem.enderecoSisLocal) || !CFactory.Endpoint.Address.Uri.AbsoluteUri.Contains(AcessoDados.ObjMem.enderecoSisLocal))
            {
                // If the lookup above failed or returned nothing, the endpoint is left as it
                // stands.
                if (!string.IsNullOrEmpty(AcessoDados.ObjMem.enderecoServidorCovid19))
                {
                    // Same path suffix as the local-server address, so both point at the binary
                    // endpoint of the same service.
                    CFactory.Endpoint.Address = new System.ServiceModel.EndpointAddress(new Uri(AcessoDados.ObjMem.enderecoServidorCovid19 + @"/ClientBin/ZenviRix-Services-DadosService.svc/binary"));
                }
            }
        }

        /// <summary>
        /// Every constructor calls this after the base DomainContext is built. That is the first
        /// point at which the DomainClient and its channel factory exist and can be reconfigured.
        /// </summary>
        private void OnCreated()
        {
            // FromSeconds accepts fractions, so 2.5 gives 00:00:02.5. A value beyond the TimeSpan
            // range throws OverflowException here.
            var timeoutTime = TimeSpan.FromSeconds(tempoLimite);
            ChangeWcfSendTimeout(this, timeoutTime);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DadosContext"/> class.
        /// </summary>
        public DadosContext() :
                base(new WebDomainClient<IDadosServiceContract>(new System.Uri("ZenviRix-Services-DadosService.svc", System.UriKind.Relative)))
        {
            // The relative service URI is resolved against the application's origin. OnCreated may
            // still replace the endpoint address with a locally stored server address.
            this.OnCreated();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DadosContext"/> class.
        /// </summary>
        public DadosContext(System.Uri serviceUri) :
                base(new WebDomainClient<IDadosServiceContract>(serviceUri))
        {
            // Even an explicit serviceUri can be overridden by the stored server addresses in
            // OnCreated, because they are applied after the base constructor.
            this.OnCreated();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DadosContext"/> class.
        /// </summary>
        public DadosContext(DomainClient domainClient) :
                base(domainClient)
        {
            // The supplied client must expose a ChannelFactory property holding a ChannelFactory,
            // or OnCreated throws and no context is created.
            this.OnCreated();
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="OrdemServico"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.OrdemServico> OrdemServicos
        {
            get
            {
                // The container keeps one set per entity type, so every read of this property
                // returns the same set, holding whatever has been loaded or added so far. The
                // other set properties below follow the same pattern.
                return this.EntityContainer.GetEntitySet<DraleRio.Models.OrdemServico>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="OrdemServicoGenerica"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.OrdemServicoGenerica> OrdemServicoGenericas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.OrdemServicoGenerica>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="NFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.NFE> NFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.NFE>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="AcaoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.AcaoDado> AcaoDados
        {
            get
            {
                // Types from DraleRio.MyModels are stored in the same container as the DraleRio.Models
                // entities and are read the same way.
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.AcaoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="AcessoCuponsAju"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.AcessoCuponsAju> AcessoCuponsAjus
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.AcessoCuponsAju>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ListaDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.ListaDado> ListaDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.ListaDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CreditosPessoa"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CreditosPessoa> CreditosPessoas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CreditosPessoa>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="MaloteCuponsFiscais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.MaloteCuponsFiscais> MaloteCuponsFiscais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.MaloteCuponsFiscais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="TotNFeInfoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.TotNFeInfoDado> TotNFeInfoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.TotNFeInfoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ValoresUnitarioClienteDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.ValoresUnitarioClienteDado> ValoresUnitarioClienteDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.ValoresUnitarioClienteDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdEstoqueDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.ProdEstoqueDado> ProdEstoqueDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.ProdEstoqueDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Animais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Animais> Animais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Animais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Pessoa"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Pessoa> Pessoas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Pessoa>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="GradeProdutos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.GradeProdutos> GradeProdutos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.GradeProdutos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="GruposPessoa"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.GruposPessoa> GruposPessoas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.GruposPessoa>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ArquivosNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ArquivosNFE> ArquivosNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ArquivosNFE>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ArquivosXML"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ArquivosXML> ArquivosXMLs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ArquivosXML>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PessoaConta"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PessoaConta> PessoaContas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PessoaConta>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ProdutosEstoque"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ProdutosEstoque> ProdutosEstoques
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ProdutosEstoque>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DinheiroCupomControle"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DinheiroCupomControle> DinheiroCupomControles
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DinheiroCupomControle>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ParametrosGerais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ParametrosGerais> ParametrosGerais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ParametrosGerais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="AtuEstoqueConversaoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.AtuEstoqueConversaoDado> AtuEstoqueConversaoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.AtuEstoqueConversaoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="AtuPessoaDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.AtuPessoaDado> AtuPessoaDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.AtuPessoaDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EMailDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.EMailDado> EMailDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.EMailDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="PreVendas"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.PreVendas> PreVendas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PreVendas>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="AuditoriaExterna"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.AuditoriaExterna> AuditoriaExternas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.AuditoriaExterna>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Bairros"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Bairros> Bairros
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Bairros>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="BalancoComparaDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.BalancoComparaDado> BalancoComparaDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.BalancoComparaDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Balancos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Balancos> Balancos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Balancos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="BonusDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.BonusDado> BonusDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.BonusDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="BonusPessoa"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.BonusPessoa> BonusPessoas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.BonusPessoa>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CarteirasCedentes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CarteirasCedentes> CarteirasCedentes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CarteirasCedentes>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CategoriaPagamento"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CategoriaPagamento> CategoriaPagamentos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CategoriaPagamento>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Categorias"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Categorias> Categorias
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Categorias>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Cedentes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Cedentes> Cedentes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Cedentes>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CedentesInstrucoes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CedentesInstrucoes> CedentesInstrucoes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CedentesInstrucoes>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CertificadosDigitais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CertificadosDigitais> CertificadosDigitais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CertificadosDigitais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CEST"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CEST> CESTs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CEST>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CFOP"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CFOP> CFOPs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CFOP>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Clientes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Clientes> Clientes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Clientes>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ComissaoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.ComissaoDado> ComissaoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.ComissaoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ComissaoVendaDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.ComissaoVendaDado> ComissaoVendaDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.ComissaoVendaDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ComissaoVendaItemDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.ComissaoVendaItemDado> ComissaoVendaItemDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.ComissaoVendaItemDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Composicao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Composicao> Composicaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Composicao>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ComposicaoProdutos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ComposicaoProdutos> ComposicaoProdutos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ComposicaoProdutos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ConfigTef"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ConfigTef> ConfigTefs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ConfigTef>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Contador"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Contador> Contadors
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Contador>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Devolucoes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Devolucoes> Devolucoes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Devolucoes>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Cores"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Cores> Cores
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Cores>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Cte"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Cte> Ctes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Cte>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CupomFiscalVenda"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.CupomFiscalVenda> CupomFiscalVendas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.CupomFiscalVenda>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="RelatorioCartaoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.RelatorioCartaoDado> RelatorioCartaoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.RelatorioCartaoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CupomIntegra"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.CupomIntegra> CupomIntegras
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.CupomIntegra>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DAV"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DAV> DAVs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DAV>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensPreVenda"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensPreVenda> ItensPreVendas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensPreVenda>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Departamentos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Departamentos> Departamentos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Departamentos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Funcionarios"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Funcionarios> Funcionarios
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Funcionarios>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DespesasFuncionarios"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DespesasFuncionarios> DespesasFuncionarios
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DespesasFuncionarios>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DespesasVeiculos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DespesasVeiculos> DespesasVeiculos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DespesasVeiculos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DetalhesReducaoZ"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DetalhesReducaoZ> DetalhesReducaoZs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DetalhesReducaoZ>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Devices"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Devices> Devices
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Devices>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DevolucoesProdutos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DevolucoesProdutos> DevolucoesProdutos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DevolucoesProdutos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DevolucoesProdutosSeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DevolucoesProdutosSeriais> DevolucoesProdutosSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DevolucoesProdutosSeriais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DFe"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DFe> DFes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DFe>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DuplicatasNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DuplicatasNFE> DuplicatasNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasNFE>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="DuplicatasRecebimento"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.DuplicatasRecebimento> DuplicatasRecebimentos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasRecebimento>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ECF"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ECF> ECFs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ECF>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EmailContas"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EmailContas> EmailContas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EmailContas>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EmaisEnviados"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EmaisEnviados> EmaisEnviados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EmaisEnviados>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Empresas"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Empresas> Empresas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Empresas>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EmpresaSinc"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EmpresaSinc> EmpresaSincs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EmpresaSinc>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Enderecos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Enderecos> Enderecos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Enderecos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EntradaSaida"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EntradaSaida> EntradaSaidas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EntradaSaida>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EspecieDocumentoCedentes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EspecieDocumentoCedentes> EspecieDocumentoCedentes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EspecieDocumentoCedentes>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EspecificaGruposProd"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EspecificaGruposProd> EspecificaGruposProds
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EspecificaGruposProd>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EspecificaProdutos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EspecificaProdutos> EspecificaProdutos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EspecificaProdutos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EstoqueInfoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.EstoqueInfoDado> EstoqueInfoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.EstoqueInfoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="GradeProdutoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.GradeProdutoDado> GradeProdutoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.GradeProdutoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EstoqueReservadoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.EstoqueReservadoDado> EstoqueReservadoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.EstoqueReservadoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="EventosAnimais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.EventosAnimais> EventosAnimais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.EventosAnimais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Fabricantes"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Fabricantes> Fabricantes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Fabricantes>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="InicializacaoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.InicializacaoDado> InicializacaoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.InicializacaoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FormaPagamento"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.FormaPagamento> FormaPagamentos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.FormaPagamento>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FormaPagamentoNFCe"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.FormaPagamentoNFCe> FormaPagamentoNFCes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.FormaPagamentoNFCe>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="FormasPagamentoOrdemServico"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.FormasPagamentoOrdemServico> FormasPagamentoOrdemServicos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.FormasPagamentoOrdemServico>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Fornecedores"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Fornecedores> Fornecedores
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Fornecedores>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="GarantiasProd"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.GarantiasProd> GarantiasProds
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.GarantiasProd>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="GerenciaNFeDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.GerenciaNFeDado> GerenciaNFeDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.GerenciaNFeDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="GrupoFormaPagamento"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.GrupoFormaPagamento> GrupoFormaPagamentos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.GrupoFormaPagamento>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="HistoricoSinc"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.HistoricoSinc> HistoricoSincs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.HistoricoSinc>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ImagensAnimais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ImagensAnimais> ImagensAnimais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ImagensAnimais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ImagensOS"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ImagensOS> ImagensOS
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ImagensOS>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ImpNaoFiscais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ImpNaoFiscais> ImpNaoFiscais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ImpNaoFiscais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ImpressaoDado"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.MyModels.ImpressaoDado> ImpressaoDados
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.MyModels.ImpressaoDado>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Instituicao"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.Instituicao> Instituicaos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.Instituicao>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="InsumosPessoa"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.InsumosPessoa> InsumosPessoas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.InsumosPessoa>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensBalancos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensBalancos> ItensBalancos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensBalancos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensCupomFiscal"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensCupomFiscal> ItensCupomFiscals
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensCupomFiscal>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensCupomFiscalSeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensCupomFiscalSeriais> ItensCupomFiscalSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensCupomFiscalSeriais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensDAV"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensDAV> ItensDAVs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensDAV>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensDAVSeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensDAVSeriais> ItensDAVSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensDAVSeriais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensDespesasFuncionarios"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensDespesasFuncionarios> ItensDespesasFuncionarios
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensDespesasFuncionarios>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensDinheiroCupomControle"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensDinheiroCupomControle> ItensDinheiroCupomControles
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensDinheiroCupomControle>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="itensEntradaSaida"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.itensEntradaSaida> itensEntradaSaidas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.itensEntradaSaida>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensEntradaSaidaSeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensEntradaSaidaSeriais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensGradeProdutos"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensGradeProdutos> ItensGradeProdutos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensGradeProdutos>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensMultiTransf"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensMultiTransf> ItensMultiTransfs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensMultiTransf>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensMultiTransfSeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensMultiTransfSeriais> ItensMultiTransfSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensMultiTransfSeriais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensNFE"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensNFE> ItensNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensNFE>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensNFESeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensNFESeriais> ItensNFESeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensNFESeriais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensNotaMultiTransf"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensNotaMultiTransf> ItensNotaMultiTransfs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensNotaMultiTransf>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensPreVendaSeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensPreVendaSeriais> ItensPreVendaSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensPreVendaSeriais>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensTransferencia"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensTransferencia> ItensTransferencias
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensTransferencia>();
            }
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ItensTransferenciaSeriais"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DraleRio.Models.ItensTransferenciaSeriais> ItensTransferenciaSeriais
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.ItensTransferenciaSeriais>();
            }
        }
    }
}
