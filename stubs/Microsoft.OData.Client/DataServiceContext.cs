// Substitui o DataServiceContext do Microsoft.OData.Client: guarda o endereço raiz do serviço, rastreia as
// entidades (adicionadas, anexadas, lidas, alteradas, removidas) e grava as alterações com POST, PATCH e DELETE em JSON.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Microsoft.OData.Client
{
    public abstract class Descriptor
    {
        public EntityStates State { get; internal set; }
    }

    public sealed class EntityDescriptor : Descriptor
    {
        public object Entity { get; internal set; }

        internal string ConjuntoEntidades { get; set; }
    }

    public class BuildingRequestEventArgs : EventArgs
    {
        internal BuildingRequestEventArgs(string method, Uri requestUri, IDictionary<string, string> headers)
        {
            Method = method;
            RequestUri = requestUri;
            Headers = headers;
        }

        public string Method { get; set; }
        public Uri RequestUri { get; set; }
        public IDictionary<string, string> Headers { get; private set; }
    }

    public class DataServiceContext
    {
        static readonly HttpClient cliente = new HttpClient();

        readonly List<EntityDescriptor> entidades = new List<EntityDescriptor>();

        public DataServiceContext(Uri serviceRoot)
        {
            BaseUri = serviceRoot;
        }

        public Uri BaseUri { get; set; }

        public event EventHandler<BuildingRequestEventArgs> BuildingRequest;

        public ReadOnlyCollection<EntityDescriptor> Entities
        {
            get { return entidades.AsReadOnly(); }
        }

        public DataServiceQuery<T> CreateQuery<T>(string entitySetName)
        {
            return new DataServiceQuery<T>(this, entitySetName);
        }

        public void AddObject(string entitySetName, object entity)
        {
            if (Descritor(entity) != null)
            {
                throw new InvalidOperationException("The context is already tracking the entity.");
            }
            entidades.Add(new EntityDescriptor { Entity = entity, ConjuntoEntidades = entitySetName, State = EntityStates.Added });
        }

        public void AttachTo(string entitySetName, object entity)
        {
            // Attaching an entity that is already tracked adds a second descriptor here, while the
            // OData client throws InvalidOperationException.
            entidades.Add(new EntityDescriptor { Entity = entity, ConjuntoEntidades = entitySetName, State = EntityStates.Unchanged });
        }

        /// <summary>Marca como alterada (PATCH na gravação) a entidade rastreada inalterada; a adicionada continua adicionada.</summary>
        public void UpdateObject(object entity)
        {
            EntityDescriptor descritor = Rastreado(entity);
            if (descritor.State == EntityStates.Unchanged)
            {
                descritor.State = EntityStates.Modified;
            }
        }

        public void DeleteObject(object entity)
        {
            EntityDescriptor descritor = Rastreado(entity);
            if (descritor.State == EntityStates.Added)
            {
                Detach(entity);
            }
            else
            {
                descritor.State = EntityStates.Deleted;
            }
        }

        public bool Detach(object entity)
        {
            EntityDescriptor descritor = Descritor(entity);
            if (descritor == null)
            {
                return false;
            }
            descritor.State = EntityStates.Detached;
            entidades.Remove(descritor);
            return true;
        }

        public void ChangeState(object entity, EntityStates state)
        {
            EntityDescriptor descritor = Rastreado(entity);
            if (state == EntityStates.Detached)
            {
                Detach(entity);
            }
            else
            {
                descritor.State = state;
            }
        }

        /// <summary>
        /// Grava, na ordem em que foram rastreadas, as entidades adicionadas (POST no conjunto), alteradas (PATCH na
        /// chave) e removidas (DELETE na chave). A primeira resposta de erro interrompe a gravação.
        /// </summary>
        public async Task SaveChangesAsync()
        {
            foreach (EntityDescriptor descritor in entidades.ToList())
            {
                string metodo;
                string endereco = descritor.ConjuntoEntidades;
                string corpo = null;
                if (descritor.State == EntityStates.Added)
                {
                    metodo = "POST";
                    corpo = Materializador.Serializa(descritor.Entity);
                }
                else if (descritor.State == EntityStates.Modified)
                {
                    metodo = "PATCH";
                    endereco += Materializador.ChaveDe(descritor.Entity);
                    corpo = Materializador.Serializa(descritor.Entity);
                }
                else if (descritor.State == EntityStates.Deleted)
                {
                    metodo = "DELETE";
                    endereco += Materializador.ChaveDe(descritor.Entity);
                }
                else
                {
                    continue;
                }

                Tuple<int, string> resposta = await EnviaAsync(metodo, Endereco(endereco), corpo);
                if (resposta.Item1 < 200 || resposta.Item1 > 299)
                {
                    throw new DataServiceRequestException("An error occurred while processing this request.",
                        new DataServiceClientException(resposta.Item2, resposta.Item1));
                }

                if (descritor.State == EntityStates.Deleted)
                {
                    descritor.State = EntityStates.Detached;
                    entidades.Remove(descritor);
                }
                else
                {
                    if (metodo == "POST" && !String.IsNullOrEmpty(resposta.Item2))
                    {
                        Materializador.Preenche(descritor.Entity, Materializador.LeJson(resposta.Item2), this);
                    }
                    descritor.State = EntityStates.Unchanged;
                }
            }
        }

        internal Uri Endereco(string caminho)
        {
            string raiz = BaseUri.ToString();
            if (!raiz.EndsWith("/"))
            {
                raiz += "/";
            }
            return new Uri(raiz + caminho.TrimStart('/'));
        }

        internal async Task<Tuple<int, string>> EnviaAsync(string metodo, Uri endereco, string corpo)
        {
            var cabecalhos = new Dictionary<string, string>
            {
                { "Accept", "application/json" },
                { "OData-Version", "4.0" },
                { "OData-MaxVersion", "4.0" }
            };
            var argumentos = new BuildingRequestEventArgs(metodo, endereco, cabecalhos);
            BuildingRequest?.Invoke(this, argumentos);

            using (var pedido = new HttpRequestMessage(new HttpMethod(argumentos.Method), argumentos.RequestUri))
            {
                foreach (KeyValuePair<string, string> cabecalho in argumentos.Headers)
                {
                    pedido.Headers.TryAddWithoutValidation(cabecalho.Key, cabecalho.Value);
                }
                if (corpo != null)
                {
                    pedido.Content = new StringContent(corpo, Encoding.UTF8, "application/json");
                }
                using (HttpResponseMessage resposta = await cliente.SendAsync(pedido).ConfigureAwait(false))
                {
                    string texto = resposta.Content == null ? "" : await resposta.Content.ReadAsStringAsync().ConfigureAwait(false);
                    return Tuple.Create((int)resposta.StatusCode, texto);
                }
            }
        }

        /// <summary>
        /// Entidade lida do serviço: se já há uma rastreada com a mesma chave, fica a rastreada (as alterações locais
        /// não são sobrescritas); senão a nova passa a ser rastreada como inalterada.
        /// </summary>
        internal object Anexa(object entidade, string conjunto)
        {
            string chave = Materializador.ChaveDe(entidade);
            if (chave != null)
            {
                EntityDescriptor existente = entidades.FirstOrDefault(d => d.Entity.GetType() == entidade.GetType()
                    && d.ConjuntoEntidades == conjunto && Materializador.ChaveDe(d.Entity) == chave);
                if (existente != null)
                {
                    return existente.Entity;
                }
            }
            entidades.Add(new EntityDescriptor { Entity = entidade, ConjuntoEntidades = conjunto, State = EntityStates.Unchanged });
            return entidade;
        }

        EntityDescriptor Descritor(object entidade)
        {
            return entidades.FirstOrDefault(d => ReferenceEquals(d.Entity, entidade));
        }

        EntityDescriptor Rastreado(object entidade)
        {
            EntityDescriptor descritor = Descritor(entidade);
            if (descritor == null)
            {
                throw new InvalidOperationException("The context is not currently tracking the entity.");
            }
            return descritor;
        }
    }
}
