// Substituto de DomainClient, WebDomainClient<T>, QueryResult(<T>), ChangeSetEntry e DomainServiceFault do cliente WCF
// RIA Services. WebDomainClient é o transporte até o serviço, que não roda aqui (sem SQL Server nem os metadados do
// EF4): tem a ChannelFactory que o código reconfigura (tempos e endereço) e completa cada chamada dizendo que o serviço
// naquele endereço não pôde ser alcançado, como o cliente original faz com o servidor fora do ar.
// Um endereço relativo é resolvido contra a origem da aplicação: a variável de ambiente SISTEMA_ORIGEM
// (sem ela, http://localhost/ClientBin/).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;

namespace System.ServiceModel.DomainServices.Client
{
    [DataContract(Namespace = "DomainServices")]
    public abstract class QueryResult
    {
        [DataMember]
        public int TotalCount { get; set; }

        [DataMember]
        public IEnumerable<Entity> IncludedResults { get; set; }

        public abstract IEnumerable<Entity> GetRootResults();
    }

    [DataContract(Name = "QueryResultOf{0}", Namespace = "DomainServices")]
    public sealed class QueryResult<T> : QueryResult
    {
        [DataMember]
        public IEnumerable<T> RootResults { get; set; }

        public override IEnumerable<Entity> GetRootResults()
        {
            var lista = new List<Entity>();
            if (this.RootResults != null)
            {
                foreach (object o in this.RootResults)
                {
                    lista.Add((Entity)o);
                }
            }
            return lista;
        }
    }

    [DataContract(Namespace = "DomainServices")]
    public sealed class ChangeSetEntry
    {
    }

    [DataContract(Namespace = "DomainServices")]
    public sealed class DomainServiceFault
    {
    }

    /// <summary>O transporte de um DomainContext até o seu serviço.</summary>
    public abstract class DomainClient
    {
        /// <summary>Envia a consulta; o resultado (ou a falha) vem pela tarefa devolvida.</summary>
        protected internal abstract Task<QueryResult> ConsultaAsync(EntityQuery query);

        /// <summary>Envia as mudanças; devolve as entradas respondidas pelo serviço.</summary>
        protected internal abstract Task<IEnumerable<ChangeSetEntry>> EnviaAsync(EntityChangeSet changeSet);
    }

    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private static ContractDescription contrato;
        private readonly Uri serviceUri;
        private ChannelFactory<TContract> channelFactory;

        public WebDomainClient(Uri serviceUri)
            : this(serviceUri, false)
        {
        }

        public WebDomainClient(Uri serviceUri, bool usesHttps)
        {
            if (serviceUri == null) throw new ArgumentNullException("serviceUri");
            if (!serviceUri.IsAbsoluteUri)
            {
                string origem = Environment.GetEnvironmentVariable("SISTEMA_ORIGEM");
                serviceUri = new Uri(new Uri(string.IsNullOrEmpty(origem) ? "http://localhost/ClientBin/" : origem), serviceUri);
            }
            if (usesHttps && serviceUri.Scheme != Uri.UriSchemeHttps)
            {
                serviceUri = new UriBuilder(serviceUri) { Scheme = Uri.UriSchemeHttps, Port = -1 }.Uri;
            }
            this.serviceUri = serviceUri;
        }

        /// <summary>A fábrica de canais do serviço (ligação binária sobre HTTP, endereço "&lt;serviço&gt;/binary").</summary>
        public ChannelFactory<TContract> ChannelFactory
        {
            get
            {
                if (this.channelFactory == null)
                {
                    var binding = new CustomBinding(
                        new BinaryMessageEncodingBindingElement(),
                        this.serviceUri.Scheme == Uri.UriSchemeHttps ? new HttpsTransportBindingElement { MaxReceivedMessageSize = int.MaxValue } : new HttpTransportBindingElement { MaxReceivedMessageSize = int.MaxValue });
                    if (contrato == null)
                    {
                        // A descrição do contrato (centenas de operações) é lida uma vez por tipo de contrato.
                        contrato = ContractDescription.GetContract(typeof(TContract));
                    }
                    this.channelFactory = new ChannelFactory<TContract>(new ServiceEndpoint(contrato, binding, new EndpointAddress(new Uri(this.serviceUri.OriginalString.TrimEnd('/') + "/binary"))));
                }
                return this.channelFactory;
            }
        }

        private Exception Inalcancavel()
        {
            return new EndpointNotFoundException("Não foi possível alcançar o serviço em " + this.ChannelFactory.Endpoint.Address.Uri.AbsoluteUri + ".");
        }

        protected internal override Task<QueryResult> ConsultaAsync(EntityQuery query)
        {
            var falha = this.Inalcancavel();
            return Task.Run(new Func<QueryResult>(() => { throw falha; }));
        }

        protected internal override Task<IEnumerable<ChangeSetEntry>> EnviaAsync(EntityChangeSet changeSet)
        {
            var falha = this.Inalcancavel();
            return Task.Run(new Func<IEnumerable<ChangeSetEntry>>(() => { throw falha; }));
        }
    }
}
