// Substituto de DomainContext do cliente WCF RIA Services: cria as consultas das operações do serviço, carrega-as
// (Load) e envia as mudanças (SubmitChanges) pelo DomainClient, entregando o resultado no contexto de sincronização de
// quem chamou (o despachante da interface); desfaz as mudanças (RejectChanges) e responde HasChanges.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class DomainContext
    {
        private readonly DomainClient domainClient;
        private EntityContainer entityContainer;
        private int cargasAtivas;
        private bool enviando;

        protected DomainContext(DomainClient domainClient)
        {
            if (domainClient == null) throw new ArgumentNullException("domainClient");
            this.domainClient = domainClient;
        }

        public DomainClient DomainClient
        {
            get { return this.domainClient; }
        }

        public EntityContainer EntityContainer
        {
            get
            {
                if (this.entityContainer == null)
                {
                    this.entityContainer = this.CreateEntityContainer();
                }
                return this.entityContainer;
            }
        }

        protected abstract EntityContainer CreateEntityContainer();

        public bool HasChanges
        {
            get { return this.EntityContainer.HasChanges; }
        }

        public bool IsLoading
        {
            get { return this.cargasAtivas > 0; }
        }

        public bool IsSubmitting
        {
            get { return this.enviando; }
        }

        /// <summary>Valida os parâmetros de um método de consulta pelas anotações dos parâmetros dele.</summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            if (string.IsNullOrEmpty(methodName)) throw new ArgumentNullException("methodName");
            int quantos = parameters == null ? 0 : parameters.Count;
            MethodInfo metodo = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == quantos);
            if (metodo == null)
            {
                throw new MissingMethodException(this.GetType().Name, methodName);
            }
            foreach (ParameterInfo p in metodo.GetParameters())
            {
                object valor;
                parameters.TryGetValue(p.Name, out valor);
                var contexto = new ValidationContext(this, null, null) { MemberName = p.Name };
                foreach (ValidationAttribute attr in p.GetCustomAttributes(typeof(ValidationAttribute), true))
                {
                    attr.Validate(valor, contexto);
                }
            }
        }

        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(this.domainClient, queryName, parameters, hasSideEffects, isComposable);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity
        {
            return this.Load(query, LoadBehavior.KeepCurrent, null, null);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, bool throwOnError) where TEntity : Entity
        {
            return this.Load(query, LoadBehavior.KeepCurrent, throwOnError);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, LoadBehavior loadBehavior, bool throwOnError) where TEntity : Entity
        {
            Action<LoadOperation<TEntity>> retorno = null;
            if (!throwOnError)
            {
                retorno = op => { if (op.HasError) op.MarkErrorAsHandled(); };
            }
            return this.Load(query, loadBehavior, retorno, null);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
        {
            return this.Load(query, LoadBehavior.KeepCurrent, callback, userState);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, LoadBehavior loadBehavior, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
        {
            if (query == null) throw new ArgumentNullException("query");
            var operacao = new LoadOperation<TEntity>(callback, userState);
            this.MudaCargas(1);
            SynchronizationContext contexto = SynchronizationContext.Current;
            Task<QueryResult> tarefa;
            try
            {
                tarefa = this.domainClient.ConsultaAsync(query);
            }
            catch (Exception ex)
            {
                tarefa = Task.FromException<QueryResult>(ex);
            }
            tarefa.ContinueWith(t => Despacha(contexto, () =>
            {
                this.MudaCargas(-1);
                if (t.IsFaulted)
                {
                    Exception ex = t.Exception.InnerException;
                    operacao.ConcluiComErroCarga(ex as DomainOperationException
                        ?? new DomainOperationException("Falha na operação de carga da consulta '" + query.QueryName + "'. " + ex.Message, ex));
                    return;
                }
                QueryResult resultado = t.Result;
                IEnumerable<Entity> raiz = this.EntityContainer.LoadEntities(resultado.GetRootResults(), loadBehavior);
                if (resultado.IncludedResults != null) this.EntityContainer.LoadEntities(resultado.IncludedResults, loadBehavior);
                operacao.ConcluiCom(raiz, resultado.TotalCount);
            }), TaskScheduler.Default);
            return operacao;
        }

        /// <summary>Carga sem o tipo da entidade em tempo de compilação (usada pelos serviços de autenticação).</summary>
        internal LoadOperation Carrega(EntityQuery query, LoadBehavior loadBehavior, Action<LoadOperation> retorno)
        {
            MethodInfo tipado = typeof(DomainContext).GetMethod("CarregaTipado", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(query.EntityType);
            return (LoadOperation)tipado.Invoke(this, new object[] { query, loadBehavior, retorno });
        }

        private LoadOperation CarregaTipado<TEntity>(EntityQuery query, LoadBehavior loadBehavior, Action<LoadOperation> retorno) where TEntity : Entity
        {
            return this.Load((EntityQuery<TEntity>)query, loadBehavior, op => retorno(op), null);
        }

        public SubmitOperation SubmitChanges()
        {
            return this.SubmitChanges(null, null);
        }

        public virtual SubmitOperation SubmitChanges(Action<SubmitOperation> callback, object userState)
        {
            if (this.enviando)
            {
                throw new InvalidOperationException("Já há um envio em andamento neste contexto.");
            }
            EntityChangeSet mudancas = this.EntityContainer.GetChanges();
            var operacao = new SubmitOperation(callback, userState, mudancas);
            if (mudancas.IsEmpty)
            {
                operacao.Conclui();
                return operacao;
            }
            // As entidades são validadas antes de sair; com erros, o envio termina aqui.
            List<Entity> invalidas = mudancas.AddedEntities.Concat(mudancas.ModifiedEntities).Where(e => !e.ValidaEntidade()).ToList();
            if (invalidas.Count > 0)
            {
                operacao.ConcluiComErro(new DomainOperationException("Falha na operação de envio. A validação falhou para uma ou mais entidades.",
                    invalidas.SelectMany(e => e.ValidationErrors)), invalidas);
                return operacao;
            }
            this.MudaEnvio(true);
            SynchronizationContext contexto = SynchronizationContext.Current;
            Task<IEnumerable<ChangeSetEntry>> tarefa;
            try
            {
                tarefa = this.domainClient.EnviaAsync(mudancas);
            }
            catch (Exception ex)
            {
                tarefa = Task.FromException<IEnumerable<ChangeSetEntry>>(ex);
            }
            tarefa.ContinueWith(t => Despacha(contexto, () =>
            {
                this.MudaEnvio(false);
                if (t.IsFaulted)
                {
                    Exception ex = t.Exception.InnerException;
                    operacao.ConcluiComErro(ex as DomainOperationException
                        ?? new DomainOperationException("Falha na operação de envio. " + ex.Message, ex), Enumerable.Empty<Entity>());
                    return;
                }
                // The ChangeSetEntry results returned by the server are ignored here, and the
                // changes are simply accepted. WCF RIA Services instead merges those results back
                // into the entities, such as server-generated keys and values, before it accepts
                // the changes.
                this.EntityContainer.AcceptChanges();
                operacao.Conclui();
            }), TaskScheduler.Default);
            return operacao;
        }

        public void RejectChanges()
        {
            this.EntityContainer.RejectChanges();
        }

        /// <summary>
        /// Roda a conclusão no contexto de sincronização de quem iniciou a operação (a linha da interface), ou aqui mesmo;
        /// em ambos os casos pelo Dispatcher, como na linha única da interface do Silverlight: uma conclusão de cada vez,
        /// nunca junto de outra. Uma exceção que escapa da conclusão vai para Application.UnhandledException.
        /// </summary>
        private static void Despacha(SynchronizationContext contexto, Action acao)
        {
            Action naInterface = () => System.Windows.Deployment.Current.Dispatcher.BeginInvoke(acao);
            if (contexto != null)
            {
                contexto.Post(_ => naInterface(), null);
                return;
            }
            try
            {
                naInterface();
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                // (A interrupção das threads quando o processo termina não é uma exceção da aplicação.)
                if (!System.Windows.Application.Current.DisparaUnhandledException(ex))
                {
                    Console.Error.WriteLine("Exceção não tratada: " + ex.Message);
                }
            }
        }

        private void MudaCargas(int delta)
        {
            Interlocked.Add(ref this.cargasAtivas, delta);
        }

        private void MudaEnvio(bool valor)
        {
            this.enviando = valor;
        }
    }
}
