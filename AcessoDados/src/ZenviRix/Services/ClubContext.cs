using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using System.Reflection;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;

namespace ZenviRix.Services
{
    using TallaTro.ClubModels;
    using TallaTro.MyClubModels;
    using AcessoDados;
    using DraleRio.MyModels;

    /// <summary>
    /// The 'ClubContext' class.
    /// </summary>
    /// <remarks>
	/// Generated based on the <see cref="ClubService"/> DomainService type.
	/// </remarks>
    public sealed class ClubContext : DomainContext
    {
        /// <summary>
        /// This value is in seconds and is read each time a context is created, in OnCreated.
        /// Changing it affects only contexts constructed afterwards; existing channels keep the
        /// timeout they were given. At the default of 360, every WCF timeout on the binding is six
        /// minutes.
        /// </summary>
        public static Double tempoLimite = 360; // segundos
        #region WCF Send Timeout

        /// <summary>
        /// Adjust the specified <see cref="DomainContext" /> (and its associated <see cref="DomainClient" />'s) WCF Send Timeout.
        /// </summary>
        public static void ChangeWcfSendTimeout(DomainContext context, TimeSpan sendTimeout)
        {

            // The channel factory is read through reflection by property name because DomainClient
            // does not expose it in its public type. Any DomainClient whose runtime type has no
            // public "ChannelFactory" property reaches the exception below, and that includes test
            // or mock clients passed to the DomainClient constructor.
            PropertyInfo channelFactoryInfo = context.DomainClient.GetType().GetProperty("ChannelFactory");

            if (channelFactoryInfo == null)
            {
                throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.CurrentCulture, "There is no 'ChannelFactory' property on the DomainClient."));
            }

            // The cast assumes the property value is a ChannelFactory. A property of another type
            // throws InvalidCastException here, and a null value throws NullReferenceException on
            // the next line.
            ChannelFactory channelFactory = ((ChannelFactory)(channelFactoryInfo.GetValue(context.DomainClient, null)));

            // All four binding timeouts get the same value, so opening, sending, receiving and
            // closing each allow the full span. These settings live on the binding and only take
            // effect if the channel has not been opened yet, which is why they are applied during
            // construction.
            channelFactory.Endpoint.Binding.SendTimeout = sendTimeout;
            channelFactory.Endpoint.Binding.ReceiveTimeout = sendTimeout;
            channelFactory.Endpoint.Binding.CloseTimeout = sendTimeout;
            channelFactory.Endpoint.Binding.OpenTimeout = sendTimeout;


            // The local server address is looked up once per process and kept in static fields on
            // ObjMem. Later contexts reuse the stored value even if it was empty, so a lookup that
            // finds nothing is not retried.
            if (!ObjMem.verificado)
            {
                // The flag is set before the lookup runs, so an exception thrown by
                // GetEndServLocal still marks the address as checked, and no later context will
                // try the lookup again.
                ObjMem.verificado = true;
                ObjMem.endServLocal = ObjMem.GetEndServLocal();
            }
            // Without a configured local address, calls keep the relative address the constructor
            // gave, so only a non-empty value changes the endpoint. The local address is put
            // before a fixed path ending in "/binary", so it should hold scheme and host with no
            // trailing slash; a trailing slash gives a double slash in the path.
            if (!String.IsNullOrEmpty(ObjMem.endServLocal))
            {
                // new Uri throws UriFormatException if the stored address plus the path is not an
                // absolute URI. Because this runs from the constructor, a badly formed configured
                // address makes every ClubContext construction fail. An empty AddressHeader array
                // attaches no extra headers to the endpoint.
                channelFactory.Endpoint.Address = new EndpointAddress(new Uri(ObjMem.endServLocal + "/ClientBin/ZenviRix-Services-ClubService.svc/binary"), new AddressHeader[0]);
            }
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// applies the <see cref="tempoLimite"/> timeout (in seconds) to the WCF channel.
        /// </summary>
        private void OnCreated()
        {
            // TimeSpan.FromSeconds throws OverflowException if tempoLimite is out of TimeSpan's
            // range and ArgumentException if it is NaN. A value of 0 gives zero timeouts, so every
            // call would fail at once.
            TimeSpan tempo = TimeSpan.FromSeconds(tempoLimite);
            // Every ClubContext constructor ends up here, so every instance gets the longer
            // timeouts and, if configured, the local endpoint address before it issues any query.
            ChangeWcfSendTimeout(this, tempo);
        }

        #endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ClubContext"/> class.
		/// </summary>
        public ClubContext() : 
                this(new WebDomainClient<IClubServiceContract>(new Uri("ZenviRix-Services-ClubService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClubContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The URI of the domain service.</param>
        public ClubContext(Uri serviceUri) : 
                this(new WebDomainClient<IClubServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
		/// Initializes a new instance of the <see cref="ClubContext"/> class.
		/// </summary>
        public ClubContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated has to run after base(domainClient) has stored the client, because
            // ChangeWcfSendTimeout reads context.DomainClient.
            this.OnCreated();
        }

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ListaDado"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<ListaDado> ListaDados
		{
			get
			{
				// GetEntitySet throws if the type was not registered in
				// ClubContextEntityContainer. Every property here must match a CreateEntitySet
				// call there.
				return base.EntityContainer.GetEntitySet<ListaDado>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Academia"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<Academia> Academias
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Academia>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Afins"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<Afins> Afins
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Afins>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Associados"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<Associados> Associados
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Associados>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Cargo"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<Cargo> Cargos
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Cargo>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Dependentes"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<Dependentes> Dependentes
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Dependentes>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DependentesAfins"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<DependentesAfins> DependentesAfins
		{
			get
			{
				return base.EntityContainer.GetEntitySet<DependentesAfins>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DependentesSocioB"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<DependentesSocioB> DependentesSocioBs
		{
			get
			{
				return base.EntityContainer.GetEntitySet<DependentesSocioB>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Duplicatas"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<Duplicatas> Duplicatas
		{
			get
			{
				return base.EntityContainer.GetEntitySet<Duplicatas>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImagensDado"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<ImagensDado> ImagensDados
		{
			get
			{
				return base.EntityContainer.GetEntitySet<ImagensDado>();
			}
		}

		/// <summary>
		/// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="SocioB"/> entities that can be queried using
		/// this <see cref="ClubContext"/> instance.
		/// </summary>
		public new EntitySet<SocioB> SocioBs
		{
			get
			{
				return base.EntityContainer.GetEntitySet<SocioB>();
			}
		}

		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>AjustesImportacao</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> AjustesImportacaoQuery()
		{
			this.ValidateMethod("AjustesImportacaoQuery", null);
			// The last two arguments mark the query as not having side effects and as composable.
			// The client therefore sends it as a GET, matching the WebGet attribute on the
			// contract, and may add LINQ operators to it before loading.
			return base.CreateQuery<ListaDado>("AjustesImportacao", null, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Academia"/> entities.
		/// To invoke <c>GetAcademiaByBusca</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Academia> GetAcademiaByBuscaQuery(string valor)
		{
			// Query parameters are matched by name to the server operation, so these keys must
			// keep the exact spelling of the server method's parameter names. A null string is
			// passed through as it is.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("valor", valor);
			// ValidateMethod checks the parameters against the validation attributes declared for
			// this method and throws before any request is sent if they fail.
			this.ValidateMethod("GetAcademiaByBuscaQuery", parameters);
			return base.CreateQuery<Academia>("GetAcademiaByBusca", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Academia"/> entities.
		/// To invoke <c>GetAcademiaById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Academia> GetAcademiaByIdQuery(int id)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("id", id);
			this.ValidateMethod("GetAcademiaByIdQuery", parameters);
			return base.CreateQuery<Academia>("GetAcademiaById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Afins"/> entities.
		/// To invoke <c>GetAfins</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Afins> GetAfinsQuery()
		{
			this.ValidateMethod("GetAfinsQuery", null);
			return base.CreateQuery<Afins>("GetAfins", null, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Afins"/> entities.
		/// To invoke <c>GetAfinsByBusca</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Afins> GetAfinsByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("tipo", tipo);
			parameters.Add("valor", valor);
			parameters.Add("cidade", cidade);
			parameters.Add("bairro", bairro);
			parameters.Add("situacao", situacao);
			this.ValidateMethod("GetAfinsByBuscaQuery", parameters);
			return base.CreateQuery<Afins>("GetAfinsByBusca", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Afins"/> entities.
		/// To invoke <c>GetAfinsById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Afins> GetAfinsByIdQuery(int id)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("id", id);
			this.ValidateMethod("GetAfinsByIdQuery", parameters);
			return base.CreateQuery<Afins>("GetAfinsById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetAlterarMatriculaAssociado</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetAlterarMatriculaAssociadoQuery(string matriculaAtual, string codigo)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("matriculaAtual", matriculaAtual);
			parameters.Add("codigo", codigo);
			this.ValidateMethod("GetAlterarMatriculaAssociadoQuery", parameters);
			// This is also sent as a cacheable GET even though its name suggests it changes data
			// on the server; the result comes back as read-only ListaDado rows.
			return base.CreateQuery<ListaDado>("GetAlterarMatriculaAssociado", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Associados"/> entities.
		/// To invoke <c>GetAssociados</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Associados> GetAssociadosQuery()
		{
			this.ValidateMethod("GetAssociadosQuery", null);
			return base.CreateQuery<Associados>("GetAssociados", null, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Associados"/> entities.
		/// To invoke <c>GetAssociadosByBusca</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Associados> GetAssociadosByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("tipo", tipo);
			parameters.Add("valor", valor);
			parameters.Add("cidade", cidade);
			parameters.Add("bairro", bairro);
			parameters.Add("situacao", situacao);
			this.ValidateMethod("GetAssociadosByBuscaQuery", parameters);
			return base.CreateQuery<Associados>("GetAssociadosByBusca", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Associados"/> entities.
		/// To invoke <c>GetAssociadosById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Associados> GetAssociadosByIdQuery(int id)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("id", id);
			this.ValidateMethod("GetAssociadosByIdQuery", parameters);
			return base.CreateQuery<Associados>("GetAssociadosById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Associados"/> entities.
		/// To invoke <c>GetAssociadosByMatricula</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Associados> GetAssociadosByMatriculaQuery(string matricula)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("matricula", matricula);
			this.ValidateMethod("GetAssociadosByMatriculaQuery", parameters);
			return base.CreateQuery<Associados>("GetAssociadosByMatricula", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Cargo"/> entities.
		/// To invoke <c>GetCargo</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Cargo> GetCargoQuery()
		{
			this.ValidateMethod("GetCargoQuery", null);
			return base.CreateQuery<Cargo>("GetCargo", null, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Cargo"/> entities.
		/// To invoke <c>GetCargoByValor</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Cargo> GetCargoByValorQuery(string valor)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("valor", valor);
			this.ValidateMethod("GetCargoByValorQuery", parameters);
			return base.CreateQuery<Cargo>("GetCargoByValor", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetDeleteListaPagamentosById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetDeleteListaPagamentosByIdQuery(string listaIds)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("listaIds", listaIds);
			this.ValidateMethod("GetDeleteListaPagamentosByIdQuery", parameters);
			// Although its name suggests a deletion, this is declared as a side-effect-free query
			// and is sent as a GET. Any cached or repeated GET would repeat whatever the server
			// does with listaIds.
			return base.CreateQuery<ListaDado>("GetDeleteListaPagamentosById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Dependentes"/> entities.
		/// To invoke <c>GetDependentes</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Dependentes> GetDependentesQuery(string matricula)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("matricula", matricula);
			this.ValidateMethod("GetDependentesQuery", parameters);
			return base.CreateQuery<Dependentes>("GetDependentes", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="DependentesAfins"/> entities.
		/// To invoke <c>GetDependentesAfins</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<DependentesAfins> GetDependentesAfinsQuery(string codigoSocio)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("codigoSocio", codigoSocio);
			this.ValidateMethod("GetDependentesAfinsQuery", parameters);
			return base.CreateQuery<DependentesAfins>("GetDependentesAfins", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="DependentesAfins"/> entities.
		/// To invoke <c>GetDependentesAfinsById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<DependentesAfins> GetDependentesAfinsByIdQuery(int id)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("id", id);
			this.ValidateMethod("GetDependentesAfinsByIdQuery", parameters);
			return base.CreateQuery<DependentesAfins>("GetDependentesAfinsById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Dependentes"/> entities.
		/// To invoke <c>GetDependentesById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Dependentes> GetDependentesByIdQuery(int id)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("id", id);
			this.ValidateMethod("GetDependentesByIdQuery", parameters);
			return base.CreateQuery<Dependentes>("GetDependentesById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="DependentesSocioB"/> entities.
		/// To invoke <c>GetDependentesSocioB</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<DependentesSocioB> GetDependentesSocioBQuery(string codigoSocio)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("codigoSocio", codigoSocio);
			this.ValidateMethod("GetDependentesSocioBQuery", parameters);
			return base.CreateQuery<DependentesSocioB>("GetDependentesSocioB", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="DependentesSocioB"/> entities.
		/// To invoke <c>GetDependentesSocioBById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<DependentesSocioB> GetDependentesSocioBByIdQuery(int id)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("id", id);
			this.ValidateMethod("GetDependentesSocioBByIdQuery", parameters);
			return base.CreateQuery<DependentesSocioB>("GetDependentesSocioBById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Duplicatas"/> entities.
		/// To invoke <c>GetDuplicatasByBusca</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Duplicatas> GetDuplicatasByBuscaQuery(int periodo, System.DateTime dataI, System.DateTime dataF, int tipoBusca, string busca, string localPag, string tipo, string categoria, int status)
		{
			// Each key and its value type must line up with BeginGetDuplicatasByBusca's signature.
			// The DateTime values are serialized into the GET query string.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("periodo", periodo);
			parameters.Add("dataI", dataI);
			parameters.Add("dataF", dataF);
			parameters.Add("tipoBusca", tipoBusca);
			parameters.Add("busca", busca);
			parameters.Add("localPag", localPag);
			parameters.Add("tipo", tipo);
			parameters.Add("categoria", categoria);
			parameters.Add("status", status);
			this.ValidateMethod("GetDuplicatasByBuscaQuery", parameters);
			return base.CreateQuery<Duplicatas>("GetDuplicatasByBusca", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Duplicatas"/> entities.
		/// To invoke <c>GetDuplicatasById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Duplicatas> GetDuplicatasByIdQuery(int id)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("id", id);
			this.ValidateMethod("GetDuplicatasByIdQuery", parameters);
			return base.CreateQuery<Duplicatas>("GetDuplicatasById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ImagensDado"/> entities.
		/// To invoke <c>GetImagemByCodigo</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ImagensDado> GetImagemByCodigoQuery(string codigo, string codigoGuid, int tipo)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("codigo", codigo);
			parameters.Add("codigoGuid", codigoGuid);
			parameters.Add("tipo", tipo);
			this.ValidateMethod("GetImagemByCodigoQuery", parameters);
			return base.CreateQuery<ImagensDado>("GetImagemByCodigo", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetListaById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetListaByIdQuery(string matricula, int tipo)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("matricula", matricula);
			parameters.Add("tipo", tipo);
			this.ValidateMethod("GetListaByIdQuery", parameters);
			return base.CreateQuery<ListaDado>("GetListaById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetListaPagamentosById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetListaPagamentosByIdQuery(string matricula, string tipoPessoa)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("matricula", matricula);
			parameters.Add("tipoPessoa", tipoPessoa);
			this.ValidateMethod("GetListaPagamentosByIdQuery", parameters);
			return base.CreateQuery<ListaDado>("GetListaPagamentosById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetProximaMatriculaAssociado</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetProximaMatriculaAssociadoQuery()
		{
			this.ValidateMethod("GetProximaMatriculaAssociadoQuery", null);
			// This reads the next membership number without reserving it, so two clients that load
			// it before either one submits can receive the same value.
			return base.CreateQuery<ListaDado>("GetProximaMatriculaAssociado", null, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetProximoCodSocioAfins</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetProximoCodSocioAfinsQuery()
		{
			this.ValidateMethod("GetProximoCodSocioAfinsQuery", null);
			// This has the same read-only, unreserved behaviour as GetProximaMatriculaAssociado,
			// applied to Afins codes.
			return base.CreateQuery<ListaDado>("GetProximoCodSocioAfins", null, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetProximoCodSocioSocioB</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetProximoCodSocioSocioBQuery()
		{
			this.ValidateMethod("GetProximoCodSocioSocioBQuery", null);
			// This has the same read-only, unreserved behaviour as GetProximaMatriculaAssociado,
			// applied to SocioB codes.
			return base.CreateQuery<ListaDado>("GetProximoCodSocioSocioB", null, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Afins"/> entities.
		/// To invoke <c>GetRelatAfins</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Afins> GetRelatAfinsQuery(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int orderBy, int tipo, int idadeI, int idadeF)
		{
			// Report queries send all filter values, including the date and age ranges, on every
			// call. The client does no checking of ranges such as dataI not being after dataF.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("dataI", dataI);
			parameters.Add("dataF", dataF);
			parameters.Add("mat", mat);
			parameters.Add("nome", nome);
			parameters.Add("sit", sit);
			parameters.Add("orderBy", orderBy);
			parameters.Add("tipo", tipo);
			parameters.Add("idadeI", idadeI);
			parameters.Add("idadeF", idadeF);
			this.ValidateMethod("GetRelatAfinsQuery", parameters);
			return base.CreateQuery<Afins>("GetRelatAfins", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="DependentesAfins"/> entities.
		/// To invoke <c>GetRelatAfinsDepend</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<DependentesAfins> GetRelatAfinsDependQuery(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int parent, int orderBy, int tipo, int idadeI, int idadeF)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("dataI", dataI);
			parameters.Add("dataF", dataF);
			parameters.Add("mat", mat);
			parameters.Add("nome", nome);
			parameters.Add("sit", sit);
			parameters.Add("parent", parent);
			parameters.Add("orderBy", orderBy);
			parameters.Add("tipo", tipo);
			parameters.Add("idadeI", idadeI);
			parameters.Add("idadeF", idadeF);
			this.ValidateMethod("GetRelatAfinsDependQuery", parameters);
			return base.CreateQuery<DependentesAfins>("GetRelatAfinsDepend", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Associados"/> entities.
		/// To invoke <c>GetRelatAssociados</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Associados> GetRelatAssociadosQuery(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int categ, int orgPag, int orderBy, int tipo, int idadeI, int idadeF)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("dataI", dataI);
			parameters.Add("dataF", dataF);
			parameters.Add("mat", mat);
			parameters.Add("nome", nome);
			parameters.Add("sit", sit);
			parameters.Add("categ", categ);
			parameters.Add("orgPag", orgPag);
			parameters.Add("orderBy", orderBy);
			parameters.Add("tipo", tipo);
			parameters.Add("idadeI", idadeI);
			parameters.Add("idadeF", idadeF);
			this.ValidateMethod("GetRelatAssociadosQuery", parameters);
			return base.CreateQuery<Associados>("GetRelatAssociados", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Dependentes"/> entities.
		/// To invoke <c>GetRelatAssociadosDepend</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<Dependentes> GetRelatAssociadosDependQuery(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int parent, int orderBy, int tipo, int idadeI, int idadeF)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("dataI", dataI);
			parameters.Add("dataF", dataF);
			parameters.Add("mat", mat);
			parameters.Add("nome", nome);
			parameters.Add("sit", sit);
			parameters.Add("parent", parent);
			parameters.Add("orderBy", orderBy);
			parameters.Add("tipo", tipo);
			parameters.Add("idadeI", idadeI);
			parameters.Add("idadeF", idadeF);
			this.ValidateMethod("GetRelatAssociadosDependQuery", parameters);
			return base.CreateQuery<Dependentes>("GetRelatAssociadosDepend", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="SocioB"/> entities.
		/// To invoke <c>GetRelatSocioB</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<SocioB> GetRelatSocioBQuery(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int orderBy, int tipo, int idadeI, int idadeF)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("dataI", dataI);
			parameters.Add("dataF", dataF);
			parameters.Add("mat", mat);
			parameters.Add("nome", nome);
			parameters.Add("sit", sit);
			parameters.Add("orderBy", orderBy);
			parameters.Add("tipo", tipo);
			parameters.Add("idadeI", idadeI);
			parameters.Add("idadeF", idadeF);
			this.ValidateMethod("GetRelatSocioBQuery", parameters);
			return base.CreateQuery<SocioB>("GetRelatSocioB", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="DependentesSocioB"/> entities.
		/// To invoke <c>GetRelatSocioBDepend</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<DependentesSocioB> GetRelatSocioBDependQuery(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int parent, int orderBy, int tipo, int idadeI, int idadeF)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("dataI", dataI);
			parameters.Add("dataF", dataF);
			parameters.Add("mat", mat);
			parameters.Add("nome", nome);
			parameters.Add("sit", sit);
			parameters.Add("parent", parent);
			parameters.Add("orderBy", orderBy);
			parameters.Add("tipo", tipo);
			parameters.Add("idadeI", idadeI);
			parameters.Add("idadeF", idadeF);
			this.ValidateMethod("GetRelatSocioBDependQuery", parameters);
			return base.CreateQuery<DependentesSocioB>("GetRelatSocioBDepend", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="SocioB"/> entities.
		/// To invoke <c>GetSocioB</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<SocioB> GetSocioBQuery()
		{
			this.ValidateMethod("GetSocioBQuery", null);
			return base.CreateQuery<SocioB>("GetSocioB", null, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="SocioB"/> entities.
		/// To invoke <c>GetSocioBByBusca</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<SocioB> GetSocioBByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("tipo", tipo);
			parameters.Add("valor", valor);
			parameters.Add("cidade", cidade);
			parameters.Add("bairro", bairro);
			parameters.Add("situacao", situacao);
			this.ValidateMethod("GetSocioBByBuscaQuery", parameters);
			return base.CreateQuery<SocioB>("GetSocioBByBusca", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="SocioB"/> entities.
		/// To invoke <c>GetSocioBById</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<SocioB> GetSocioBByIdQuery(int id)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("id", id);
			this.ValidateMethod("GetSocioBByIdQuery", parameters);
			return base.CreateQuery<SocioB>("GetSocioBById", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetTodosByBusca</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetTodosByBuscaQuery(int tipo, string valor, string cidade, string bairro, int situacao)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("tipo", tipo);
			parameters.Add("valor", valor);
			parameters.Add("cidade", cidade);
			parameters.Add("bairro", bairro);
			parameters.Add("situacao", situacao);
			this.ValidateMethod("GetTodosByBuscaQuery", parameters);
			return base.CreateQuery<ListaDado>("GetTodosByBusca", parameters, false, true);
		}
        
		/// <summary>
		/// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ListaDado"/> entities.
		/// To invoke <c>GetVerificaCodigo</c> directly, use <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})" /> instead.
		/// </summary>
		public EntityQuery<ListaDado> GetVerificaCodigoQuery(int tipo, string codigo)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("tipo", tipo);
			parameters.Add("codigo", codigo);
			this.ValidateMethod("GetVerificaCodigoQuery", parameters);
			return base.CreateQuery<ListaDado>("GetVerificaCodigo", parameters, false, true);
		}

        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> instance for this context's entity sets.
        /// </summary>
        /// <returns>The newly created <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this override to build its container. The entity sets
            // it registers are the only ones the typed properties above can return.
            return new ClubContextEntityContainer();
        }

        /// <summary>
        /// Contains the <see cref="EntityContainer"/> implementation for the <see cref="ClubContext"/>.
        /// </summary>
        internal sealed class ClubContextEntityContainer : EntityContainer
        {
            public ClubContextEntityContainer()
            {
                // These nine types are registered with All, so the client may add, edit and delete
                // them and send those changes in SubmitChanges.
                this.CreateEntitySet<Academia>(EntitySetOperations.All);
                this.CreateEntitySet<Afins>(EntitySetOperations.All);
                this.CreateEntitySet<Associados>(EntitySetOperations.All);
                this.CreateEntitySet<Cargo>(EntitySetOperations.All);
                this.CreateEntitySet<Dependentes>(EntitySetOperations.All);
                this.CreateEntitySet<DependentesAfins>(EntitySetOperations.All);
                this.CreateEntitySet<DependentesSocioB>(EntitySetOperations.All);
                this.CreateEntitySet<Duplicatas>(EntitySetOperations.All);
                this.CreateEntitySet<SocioB>(EntitySetOperations.All);
                // ImagensDado allows Add only, so images can be inserted and submitted but not
                // edited or removed through this context; an attempt to do so throws on the
                // client.
                this.CreateEntitySet<ImagensDado>(EntitySetOperations.Add);
                // ListaDado is registered with None, so its entities are read-only on the client.
                // Its loaded results only carry values back from the server, and it cannot be
                // changed or submitted.
                this.CreateEntitySet<ListaDado>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// The service interface for the 'ClubService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IClubServiceContract
        {
            /// <summary>
            /// Every query operation follows the asynchronous Begin/End pair pattern. The Action
            /// strings must match the server contract exactly or the call fails with a fault.
            /// WebGet lets the domain client issue the query as an HTTP GET.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/AjustesImportacao", ReplyAction = "http://tempuri.org/ClubService/AjustesImportacaoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/AjustesImportacaoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginAjustesImportacao(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This End method must return the same QueryResult element type that the matching
            /// query method on ClubContext creates, or the results cannot be materialized.
            /// </summary>
            QueryResult<ListaDado> EndAjustesImportacao(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAcademiaByBusca", ReplyAction = "http://tempuri.org/ClubService/GetAcademiaByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAcademiaByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAcademiaByBusca(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<Academia> EndGetAcademiaByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAcademiaById", ReplyAction = "http://tempuri.org/ClubService/GetAcademiaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAcademiaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAcademiaById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<Academia> EndGetAcademiaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAfins", ReplyAction = "http://tempuri.org/ClubService/GetAfinsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAfinsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAfins(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query results come back as QueryResult&lt;T&gt;, which the domain client loads into
            /// the matching entity set, merging by entity key.
            /// </summary>
            QueryResult<Afins> EndGetAfins(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAfinsByBusca", ReplyAction = "http://tempuri.org/ClubService/GetAfinsByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAfinsByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAfinsByBusca(int tipo, string valor, string cidade, string bairro, int situacao, AsyncCallback callback, object asyncState);
            
            QueryResult<Afins> EndGetAfinsByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAfinsById", ReplyAction = "http://tempuri.org/ClubService/GetAfinsByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAfinsByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAfinsById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<Afins> EndGetAfinsById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAlterarMatriculaAssociado", ReplyAction = "http://tempuri.org/ClubService/GetAlterarMatriculaAssociadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAlterarMatriculaAssociadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAlterarMatriculaAssociado(string matriculaAtual, string codigo, AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetAlterarMatriculaAssociado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAssociados", ReplyAction = "http://tempuri.org/ClubService/GetAssociadosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAssociadosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAssociados(AsyncCallback callback, object asyncState);
            
            QueryResult<Associados> EndGetAssociados(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAssociadosByBusca", ReplyAction = "http://tempuri.org/ClubService/GetAssociadosByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAssociadosByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAssociadosByBusca(int tipo, string valor, string cidade, string bairro, int situacao, AsyncCallback callback, object asyncState);
            
            QueryResult<Associados> EndGetAssociadosByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAssociadosById", ReplyAction = "http://tempuri.org/ClubService/GetAssociadosByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAssociadosByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAssociadosById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<Associados> EndGetAssociadosById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetAssociadosByMatricula", ReplyAction = "http://tempuri.org/ClubService/GetAssociadosByMatriculaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetAssociadosByMatriculaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAssociadosByMatricula(string matricula, AsyncCallback callback, object asyncState);
            
            QueryResult<Associados> EndGetAssociadosByMatricula(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetCargo", ReplyAction = "http://tempuri.org/ClubService/GetCargoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetCargoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCargo(AsyncCallback callback, object asyncState);
            
            QueryResult<Cargo> EndGetCargo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetCargoByValor", ReplyAction = "http://tempuri.org/ClubService/GetCargoByValorResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetCargoByValorDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCargoByValor(string valor, AsyncCallback callback, object asyncState);
            
            QueryResult<Cargo> EndGetCargoByValor(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDeleteListaPagamentosById", ReplyAction = "http://tempuri.org/ClubService/GetDeleteListaPagamentosByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDeleteListaPagamentosByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDeleteListaPagamentosById(string listaIds, AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetDeleteListaPagamentosById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDependentes", ReplyAction = "http://tempuri.org/ClubService/GetDependentesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDependentesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDependentes(string matricula, AsyncCallback callback, object asyncState);
            
            QueryResult<Dependentes> EndGetDependentes(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDependentesAfins", ReplyAction = "http://tempuri.org/ClubService/GetDependentesAfinsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDependentesAfinsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDependentesAfins(string codigoSocio, AsyncCallback callback, object asyncState);
            
            QueryResult<DependentesAfins> EndGetDependentesAfins(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDependentesAfinsById", ReplyAction = "http://tempuri.org/ClubService/GetDependentesAfinsByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDependentesAfinsByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDependentesAfinsById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DependentesAfins> EndGetDependentesAfinsById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDependentesById", ReplyAction = "http://tempuri.org/ClubService/GetDependentesByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDependentesByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDependentesById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<Dependentes> EndGetDependentesById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDependentesSocioB", ReplyAction = "http://tempuri.org/ClubService/GetDependentesSocioBResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDependentesSocioBDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDependentesSocioB(string codigoSocio, AsyncCallback callback, object asyncState);
            
            QueryResult<DependentesSocioB> EndGetDependentesSocioB(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDependentesSocioBById", ReplyAction = "http://tempuri.org/ClubService/GetDependentesSocioBByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDependentesSocioBByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDependentesSocioBById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<DependentesSocioB> EndGetDependentesSocioBById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDuplicatasByBusca", ReplyAction = "http://tempuri.org/ClubService/GetDuplicatasByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDuplicatasByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasByBusca(int periodo, System.DateTime dataI, System.DateTime dataF, int tipoBusca, string busca, string localPag, string tipo, string categoria, int status, AsyncCallback callback, object asyncState);
            
            QueryResult<Duplicatas> EndGetDuplicatasByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetDuplicatasById", ReplyAction = "http://tempuri.org/ClubService/GetDuplicatasByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetDuplicatasByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDuplicatasById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<Duplicatas> EndGetDuplicatasById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetImagemByCodigo", ReplyAction = "http://tempuri.org/ClubService/GetImagemByCodigoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetImagemByCodigoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetImagemByCodigo(string codigo, string codigoGuid, int tipo, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Image results are loaded into an entity set that allows only additions, so images
            /// loaded here cannot be edited or deleted on the client.
            /// </summary>
            QueryResult<ImagensDado> EndGetImagemByCodigo(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetListaById", ReplyAction = "http://tempuri.org/ClubService/GetListaByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetListaByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListaById(string matricula, int tipo, AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetListaById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetListaPagamentosById", ReplyAction = "http://tempuri.org/ClubService/GetListaPagamentosByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetListaPagamentosByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListaPagamentosById(string matricula, string tipoPessoa, AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetListaPagamentosById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetProximaMatriculaAssociado", ReplyAction = "http://tempuri.org/ClubService/GetProximaMatriculaAssociadoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetProximaMatriculaAssociadoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximaMatriculaAssociado(AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetProximaMatriculaAssociado(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetProximoCodSocioAfins", ReplyAction = "http://tempuri.org/ClubService/GetProximoCodSocioAfinsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetProximoCodSocioAfinsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximoCodSocioAfins(AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetProximoCodSocioAfins(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetProximoCodSocioSocioB", ReplyAction = "http://tempuri.org/ClubService/GetProximoCodSocioSocioBResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetProximoCodSocioSocioBDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetProximoCodSocioSocioB(AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetProximoCodSocioSocioB(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetRelatAfins", ReplyAction = "http://tempuri.org/ClubService/GetRelatAfinsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetRelatAfinsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatAfins(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int orderBy, int tipo, int idadeI, int idadeF, AsyncCallback callback, object asyncState);
            
            QueryResult<Afins> EndGetRelatAfins(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetRelatAfinsDepend", ReplyAction = "http://tempuri.org/ClubService/GetRelatAfinsDependResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetRelatAfinsDependDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatAfinsDepend(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int parent, int orderBy, int tipo, int idadeI, int idadeF, AsyncCallback callback, object asyncState);
            
            QueryResult<DependentesAfins> EndGetRelatAfinsDepend(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetRelatAssociados", ReplyAction = "http://tempuri.org/ClubService/GetRelatAssociadosResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetRelatAssociadosDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatAssociados(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int categ, int orgPag, int orderBy, int tipo, int idadeI, int idadeF, AsyncCallback callback, object asyncState);
            
            QueryResult<Associados> EndGetRelatAssociados(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetRelatAssociadosDepend", ReplyAction = "http://tempuri.org/ClubService/GetRelatAssociadosDependResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetRelatAssociadosDependDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatAssociadosDepend(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int parent, int orderBy, int tipo, int idadeI, int idadeF, AsyncCallback callback, object asyncState);
            
            QueryResult<Dependentes> EndGetRelatAssociadosDepend(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetRelatSocioB", ReplyAction = "http://tempuri.org/ClubService/GetRelatSocioBResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetRelatSocioBDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatSocioB(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int orderBy, int tipo, int idadeI, int idadeF, AsyncCallback callback, object asyncState);
            
            QueryResult<SocioB> EndGetRelatSocioB(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetRelatSocioBDepend", ReplyAction = "http://tempuri.org/ClubService/GetRelatSocioBDependResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetRelatSocioBDependDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetRelatSocioBDepend(System.DateTime dataI, System.DateTime dataF, string mat, string nome, int sit, int parent, int orderBy, int tipo, int idadeI, int idadeF, AsyncCallback callback, object asyncState);
            
            QueryResult<DependentesSocioB> EndGetRelatSocioBDepend(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetSocioB", ReplyAction = "http://tempuri.org/ClubService/GetSocioBResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetSocioBDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSocioB(AsyncCallback callback, object asyncState);
            
            QueryResult<SocioB> EndGetSocioB(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetSocioBByBusca", ReplyAction = "http://tempuri.org/ClubService/GetSocioBByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetSocioBByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSocioBByBusca(int tipo, string valor, string cidade, string bairro, int situacao, AsyncCallback callback, object asyncState);
            
            QueryResult<SocioB> EndGetSocioBByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetSocioBById", ReplyAction = "http://tempuri.org/ClubService/GetSocioBByIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetSocioBByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetSocioBById(int id, AsyncCallback callback, object asyncState);
            
            QueryResult<SocioB> EndGetSocioBById(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetTodosByBusca", ReplyAction = "http://tempuri.org/ClubService/GetTodosByBuscaResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetTodosByBuscaDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetTodosByBusca(int tipo, string valor, string cidade, string bairro, int situacao, AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetTodosByBusca(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/GetVerificaCodigo", ReplyAction = "http://tempuri.org/ClubService/GetVerificaCodigoResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ClubService/GetVerificaCodigoDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetVerificaCodigo(int tipo, string codigo, AsyncCallback callback, object asyncState);
            
            QueryResult<ListaDado> EndGetVerificaCodigo(IAsyncResult result);

            /// <summary>
            /// SubmitChanges has no WebGet attribute, so it goes as a POST. It carries every
            /// pending add, edit and delete in one change set, limited by the EntitySetOperations
            /// registered in the container.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ClubService/SubmitChanges", ReplyAction = "http://tempuri.org/ClubService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ClubService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's results for each change, such as generated
            /// keys, validation errors and conflicts, and the client merges them back into the
            /// entity sets.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);

        }
    }
}
