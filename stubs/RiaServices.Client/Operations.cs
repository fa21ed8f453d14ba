// Substituto de OperationBase, LoadOperation(<T>), SubmitOperation, DomainOperationException e OperationErrorStatus do
// cliente WCF RIA Services: o resultado de uma carga ou de um envio, entregue ao retorno (callback) e ao evento
// Completed; um erro que ninguém marca como tratado segue como exceção não tratada, como no cliente original.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;

namespace System.ServiceModel.DomainServices.Client
{
    public enum OperationErrorStatus
    {
        NotSupported = 0,
        ServerError = 1,
        ValidationFailed = 2,
        Unauthorized = 3,
        Conflicts = 4,
        NotFound = 5
    }

    public class DomainOperationException : Exception
    {
        private readonly string pilhaServidor;

        public DomainOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
            this.Status = OperationErrorStatus.ServerError;
            this.ValidationErrors = Enumerable.Empty<ValidationResult>();
        }

        public DomainOperationException(string message, OperationErrorStatus status)
            : this(message, status, 0)
        {
        }

        public DomainOperationException(string message, OperationErrorStatus status, int errorCode)
            : this(message, status, errorCode, null)
        {
        }

        public DomainOperationException(string message, OperationErrorStatus status, int errorCode, string stackTrace)
            : base(message)
        {
            this.Status = status;
            this.ErrorCode = errorCode;
            this.pilhaServidor = stackTrace;
            this.ValidationErrors = Enumerable.Empty<ValidationResult>();
        }

        internal DomainOperationException(string message, IEnumerable<ValidationResult> validationErrors)
            : this(message, OperationErrorStatus.ValidationFailed)
        {
            this.ValidationErrors = validationErrors.ToList();
        }

        public OperationErrorStatus Status { get; set; }

        public int ErrorCode { get; set; }

        public IEnumerable<ValidationResult> ValidationErrors { get; private set; }

        public override string StackTrace
        {
            get { return this.pilhaServidor ?? base.StackTrace; }
        }
    }

    /// <summary>
    /// Unlike the RIA OperationBase, there is no Cancel or CanCancel and no PropertyChanged
    /// notification.
    /// </summary>
    public abstract class OperationBase
    {
        private readonly object userState;
        private Exception erro;
        private bool erroTratado;
        private bool completa;
        private EventHandler completed;

        protected OperationBase(object userState)
        {
            this.userState = userState;
        }

        public event EventHandler Completed
        {
            add
            {
                if (this.completa)
                {
                    value(this, EventArgs.Empty);
                }
                else
                {
                    this.completed += value;
                }
            }
            remove { this.completed -= value; }
        }

        public object UserState { get { return this.userState; } }

        public Exception Error { get { return this.erro; } }

        public bool HasError { get { return this.erro != null; } }

        public bool IsErrorHandled { get { return this.erroTratado; } }

        public bool IsComplete { get { return this.completa; } }

        /// <summary>Nada cancela uma operação aqui.</summary>
        public bool IsCanceled { get { return false; } }

        public void MarkErrorAsHandled()
        {
            if (this.erro == null)
            {
                throw new InvalidOperationException("A operação não tem erro para ser marcado como tratado.");
            }
            this.erroTratado = true;
        }

        protected abstract void InvokeCompleteAction();

        internal void ConcluiComErro(Exception error)
        {
            if (this.completa)
            {
                return;
            }
            this.erro = error;
            this.Conclui();
        }

        internal void Conclui()
        {
            if (this.completa)
            {
                return;
            }
            this.completa = true;
            this.InvokeCompleteAction();
            EventHandler handler = this.completed;
            this.completed = null;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
            if (this.erro != null && !this.erroTratado)
            {
                // Ninguém tratou o erro: segue como exceção não tratada da aplicação.
                throw this.erro;
            }
        }
    }

    /// <summary>
    /// RIA's LoadOperation also offers EntityQuery, LoadBehavior and AllEntities. Here only the
    /// root entities passed to ConcluiCom are exposed.
    /// </summary>
    public abstract class LoadOperation : OperationBase
    {
        private IEnumerable<Entity> entidades = Enumerable.Empty<Entity>();

        internal LoadOperation(object userState)
            : base(userState)
        {
            this.ValidationErrors = Enumerable.Empty<ValidationResult>();
        }

        public IEnumerable<Entity> Entities { get { return this.entidades; } }

        public int TotalEntityCount { get; private set; }

        public IEnumerable<ValidationResult> ValidationErrors { get; private set; }

        internal virtual void ConcluiCom(IEnumerable<Entity> raiz, int total)
        {
            this.entidades = raiz.ToList();
            this.TotalEntityCount = total;
            this.Conclui();
        }

        internal void ConcluiComErroCarga(Exception error)
        {
            var domainError = error as DomainOperationException;
            if (domainError != null)
            {
                this.ValidationErrors = domainError.ValidationErrors;
            }
            this.ConcluiComErro(error);
        }
    }

    public sealed class LoadOperation<TEntity> : LoadOperation where TEntity : Entity
    {
        private readonly Action<LoadOperation<TEntity>> completeAction;

        internal LoadOperation(Action<LoadOperation<TEntity>> completeAction, object userState)
            : base(userState)
        {
            this.completeAction = completeAction;
        }

        public new IEnumerable<TEntity> Entities
        {
            get { return base.Entities.Cast<TEntity>(); }
        }

        protected override void InvokeCompleteAction()
        {
            if (this.completeAction != null)
            {
                this.completeAction(this);
            }
        }
    }

    public sealed class SubmitOperation : OperationBase
    {
        private readonly Action<SubmitOperation> completeAction;
        private IEnumerable<Entity> emErro = Enumerable.Empty<Entity>();

        internal SubmitOperation(Action<SubmitOperation> completeAction, object userState, EntityChangeSet changeSet)
            : base(userState)
        {
            this.completeAction = completeAction;
            this.ChangeSet = changeSet;
        }

        public EntityChangeSet ChangeSet { get; private set; }

        public IEnumerable<Entity> EntitiesInError { get { return this.emErro; } }

        internal void ConcluiComErro(Exception error, IEnumerable<Entity> entidadesEmErro)
        {
            this.emErro = entidadesEmErro.ToList();
            this.ConcluiComErro(error);
        }

        protected override void InvokeCompleteAction()
        {
            if (this.completeAction != null)
            {
                this.completeAction(this);
            }
        }
    }
}
