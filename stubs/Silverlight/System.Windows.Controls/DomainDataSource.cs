// Substituto do controle DomainDataSource (System.Windows.Controls.DomainServices do Silverlight 5): Load chama no
// DomainContext a consulta QueryName com os QueryParameters (pelo nome de cada parâmetro), carrega pelo Load do
// contexto, guarda as entidades em Data e dispara LoadedData. O contexto é usado por reflexão, porque este assembly
// vem antes do cliente RIA.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace System.Windows.Controls
{
    public class Parameter
    {
        private object valor;
        private Func<object> ligacao;

        public string ParameterName { get; set; }

        /// <summary>O valor dado, ou, com {Binding ElementName=...} no XAML, o do elemento no momento da leitura; dar um
        /// valor desfaz a ligação.</summary>
        public object Value
        {
            get { return ligacao != null ? ligacao() : valor; }
            set
            {
                valor = value;
                ligacao = null;
            }
        }

        internal void Liga(Func<object> leitura)
        {
            ligacao = leitura;
        }
    }

    /// <summary>
    /// Os parâmetros da consulta, declarados no XAML; as telas os leem pela posição, e uma posição ainda não
    /// declarada passa a existir, sem nome, ao ser lida.
    /// </summary>
    public class ParameterCollection : Collection<Parameter>
    {
        public new Parameter this[int index]
        {
            get
            {
                while (Count <= index) Add(new Parameter());
                return base[index];
            }
            set
            {
                while (Count <= index) Add(new Parameter());
                base[index] = value;
            }
        }
    }

    public class LoadedDataEventArgs : EventArgs
    {
        public LoadedDataEventArgs(IEnumerable<object> entities, Exception error, bool cancelled)
        {
            Entities = entities;
            Error = error;
            Cancelled = cancelled;
        }

        public IEnumerable<object> Entities { get; private set; }

        public Exception Error { get; private set; }

        public bool HasError { get { return Error != null; } }

        public bool Cancelled { get; private set; }

        public bool IsErrorHandled { get; private set; }

        public void MarkErrorAsHandled()
        {
            IsErrorHandled = true;
        }
    }

    public class SubmittedChangesEventArgs : EventArgs
    {
        public SubmittedChangesEventArgs(IEnumerable<object> entitiesInError, Exception error)
        {
            EntitiesInError = entitiesInError ?? new object[0];
            Error = error;
        }

        /// <summary>As entidades que o servidor recusou. São Entity do cliente RIA, que vem depois deste assembly: por isso
        /// dynamic, para o código ler ValidationErrors como lê de uma Entity.</summary>
        public IEnumerable<dynamic> EntitiesInError { get; private set; }

        public Exception Error { get; private set; }

        public bool HasError { get { return Error != null; } }

        public bool IsErrorHandled { get; private set; }

        public void MarkErrorAsHandled()
        {
            IsErrorHandled = true;
        }
    }

    /// <summary>A vista das entidades carregadas (DomainDataSource.DataView): item corrente (avisado por PropertyChanged,
    /// que os bindings da tela seguem), contagem, e Add/Remove que passam para a EntitySet do contexto, como no
    /// Silverlight.</summary>
    public class DomainDataSourceView : IEnumerable, System.ComponentModel.INotifyPropertyChanged
    {
        private readonly DomainDataSource fonte;
        private readonly ObservableCollection<object> itens;
        private object atual;

        internal DomainDataSourceView(DomainDataSource fonte, ObservableCollection<object> itens)
        {
            this.fonte = fonte;
            this.itens = itens;
        }

        public object CurrentItem
        {
            get { return atual; }
            private set
            {
                if (Equals(atual, value)) return;
                atual = value;
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("CurrentItem"));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public int CurrentPosition { get { return CurrentItem == null ? -1 : itens.IndexOf(CurrentItem); } }

        public int Count { get { return itens.Count; } }

        /// <summary>O item na posição dada da vista.</summary>
        public object this[int index] { get { return itens[index]; } }

        public int TotalItemCount { get { return itens.Count; } }

        public bool CanAdd { get { return fonte.DomainContext != null; } }

        public bool Contains(object item)
        {
            return itens.Contains(item);
        }

        public bool MoveCurrentTo(object item)
        {
            if (item != null && !itens.Contains(item)) return false;
            CurrentItem = item;
            return item != null;
        }

        public bool MoveCurrentToPosition(int position)
        {
            CurrentItem = position >= 0 && position < itens.Count ? itens[position] : null;
            return CurrentItem != null;
        }

        public bool MoveCurrentToFirst()
        {
            return MoveCurrentToPosition(0);
        }

        public void Add(object item)
        {
            fonte.NaEntitySet("Add", item);
            itens.Add(item);
        }

        public void Remove(object item)
        {
            if (!itens.Remove(item)) return;
            if (Equals(CurrentItem, item)) CurrentItem = null;
            fonte.NaEntitySet("Remove", item);
        }

        internal void Retira(Func<object, bool> condicao)
        {
            foreach (object item in itens.Where(condicao).ToList())
            {
                Remove(item);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return itens.GetEnumerator();
        }
    }

    public class DomainDataSource : Control
    {
        private readonly ObservableCollection<object> dados = new ObservableCollection<object>();

        private object cargaAtual;
        private bool autoCarregado;

        public DomainDataSource()
        {
            QueryParameters = new ParameterCollection();
            DataView = new DomainDataSourceView(this, dados);
            // AutoLoad: carrega quando entra na árvore pela primeira vez.
            Loaded += (s, e) =>
            {
                if (AutoLoad && !autoCarregado)
                {
                    autoCarregado = true;
                    Load();
                }
            };
        }

        public DomainDataSourceView DataView { get; private set; }

        public bool IsSubmittingChanges { get; private set; }

        public bool HasChanges
        {
            get { return DomainContext != null && (bool)DomainContext.GetType().GetProperty("HasChanges").GetValue(DomainContext, null); }
        }

        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        public object DomainContext { get; set; }

        public string QueryName { get; set; }

        public ParameterCollection QueryParameters { get; private set; }

        public bool AutoLoad { get; set; }

        public int LoadSize { get; set; }

        /// <summary>Intervalo de recarga automática (zero = sem recarga); sem relógio aqui, só é guardado.</summary>
        public TimeSpan RefreshInterval { get; set; }

        /// <summary>Cancela a carga pendente: a sua conclusão é ignorada.</summary>
        public void CancelLoad()
        {
            cargaAtual = null;
            IsBusy = false;
        }

        public int PageSize { get; set; }

        public bool IsBusy { get; private set; }

        public bool IsLoadingData { get { return IsBusy; } }

        public bool CanLoad { get { return !IsBusy; } }

        public IEnumerable Data { get { return DataView; } }

        public event EventHandler<LoadedDataEventArgs> LoadedData;

        public void Clear()
        {
            dados.Clear();
        }

        public void Load()
        {
            if (DomainContext == null || string.IsNullOrEmpty(QueryName))
            {
                throw new InvalidOperationException("DomainDataSource sem DomainContext ou QueryName.");
            }
            MethodInfo consulta = DomainContext.GetType().GetMethods()
                .FirstOrDefault(m => m.Name == QueryName && m.GetParameters().Length == QueryParameters.Count);
            if (consulta == null)
            {
                throw new InvalidOperationException("Consulta " + QueryName + " não existe em " + DomainContext.GetType().Name + ".");
            }
            object[] argumentos = consulta.GetParameters()
                .Select(p => Converte(QueryParameters.First(q => q.ParameterName == p.Name).Value, p.ParameterType))
                .ToArray();
            object query = consulta.Invoke(DomainContext, argumentos);
            if (LoadSize > 0)
            {
                MethodInfo take = query.GetType().Assembly.GetTypes().First(t => t.Name == "EntityQueryable")
                    .GetMethod("Take").MakeGenericMethod(query.GetType().GetGenericArguments());
                query = take.Invoke(null, new[] { query, (object)LoadSize });
            }
            MethodInfo load = DomainContext.GetType().GetMethods()
                .First(m => m.Name == "Load" && m.IsGenericMethodDefinition && m.GetParameters().Length == 2 && m.GetParameters()[1].ParameterType == typeof(bool))
                .MakeGenericMethod(query.GetType().GetGenericArguments());
            // Uma nova carga cancela a pendente, como no Silverlight.
            object operacao = load.Invoke(DomainContext, new[] { query, (object)false });
            cargaAtual = operacao;
            IsBusy = true;
            EventInfo concluida = operacao.GetType().GetEvent("Completed");
            concluida.AddEventHandler(operacao, new EventHandler((s, e) => Concluida(operacao)));
        }

        private void Concluida(object operacao)
        {
            if (operacao != cargaAtual)
            {
                return;
            }
            cargaAtual = null;
            IsBusy = false;
            Type tipo = operacao.GetType();
            Exception erro = (Exception)tipo.GetProperty("Error").GetValue(operacao, null);
            bool cancelada = (bool)tipo.GetProperty("IsCanceled").GetValue(operacao, null);
            List<object> entidades = ((IEnumerable)tipo.GetProperty("Entities", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).GetValue(operacao, null)).Cast<object>().ToList();
            foreach (object entidade in entidades)
            {
                dados.Add(entidade);
            }
            LoadedDataEventArgs args = new LoadedDataEventArgs(entidades, erro, cancelada);
            if (LoadedData != null) LoadedData(this, args);
            if (erro != null && !args.IsErrorHandled)
            {
                throw erro;
            }
        }

        /// <summary>Envia ao servidor as mudanças do contexto (SubmitChanges do DomainContext) e dispara SubmittedChanges.</summary>
        public void SubmitChanges()
        {
            if (DomainContext == null)
            {
                throw new InvalidOperationException("DomainDataSource sem DomainContext.");
            }
            IsSubmittingChanges = true;
            // O retorno (Action<SubmitOperation>) roda antes de a operação relançar um erro não tratado, mesmo quando o
            // envio termina na hora (validação recusada).
            MethodInfo enviar = DomainContext.GetType().GetMethods().First(m => m.Name == "SubmitChanges" && m.GetParameters().Length == 2);
            Type tipoOperacao = enviar.GetParameters()[0].ParameterType.GetGenericArguments()[0];
            Delegate retorno = Delegate.CreateDelegate(enviar.GetParameters()[0].ParameterType, this,
                typeof(DomainDataSource).GetMethod("Enviada", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(tipoOperacao));
            try
            {
                enviar.Invoke(DomainContext, new object[] { retorno, null });
            }
            catch (TargetInvocationException ex)
            {
                IsSubmittingChanges = false;
                throw ex.InnerException;
            }
        }

        /// <summary>Desfaz as mudanças do contexto; as entidades novas, que assim saem dele, saem também da vista.</summary>
        public void RejectChanges()
        {
            if (DomainContext == null) return;
            DomainContext.GetType().GetMethod("RejectChanges", Type.EmptyTypes).Invoke(DomainContext, null);
            DataView.Retira(item => item.GetType().GetProperty("EntitySet") != null && item.GetType().GetProperty("EntitySet").GetValue(item, null) == null);
        }

        /// <summary>Passa o Add/Remove da vista para a EntitySet do tipo do item no contexto (uma entidade fora do contexto
        /// não é removida dele).</summary>
        internal void NaEntitySet(string metodo, object item)
        {
            if (DomainContext == null || item == null) return;
            PropertyInfo conjuntoDoItem = item.GetType().GetProperty("EntitySet");
            if (metodo == "Remove" && (conjuntoDoItem == null || conjuntoDoItem.GetValue(item, null) == null)) return;
            object container = DomainContext.GetType().GetProperty("EntityContainer").GetValue(DomainContext, null);
            object conjunto = container.GetType().GetMethod("GetEntitySet", new[] { typeof(Type) }).Invoke(container, new object[] { item.GetType() });
            MethodInfo acao = conjunto.GetType().GetMethods().First(m => m.Name == metodo && m.GetParameters().Length == 1 && !m.GetParameters()[0].ParameterType.IsGenericParameter
                && m.GetParameters()[0].ParameterType.IsAssignableFrom(item.GetType()));
            try
            {
                acao.Invoke(conjunto, new[] { item });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        private void Enviada<TOperacao>(TOperacao operacao)
        {
            IsSubmittingChanges = false;
            Type tipo = operacao.GetType();
            Exception erro = (Exception)tipo.GetProperty("Error").GetValue(operacao, null);
            IEnumerable<object> emErro = ((IEnumerable)tipo.GetProperty("EntitiesInError").GetValue(operacao, null)).Cast<object>().ToList();
            if (erro != null)
            {
                // O erro passa para quem trata o evento; a operação do contexto não o relança.
                tipo.GetMethod("MarkErrorAsHandled").Invoke(operacao, null);
            }
            SubmittedChangesEventArgs args = new SubmittedChangesEventArgs(emErro, erro);
            if (SubmittedChanges != null) SubmittedChanges(this, args);
            if (erro != null && !args.IsErrorHandled)
            {
                throw erro;
            }
        }

        private static object Converte(object valor, Type tipo)
        {
            if (valor == null || tipo.IsInstanceOfType(valor)) return valor;
            return Convert.ChangeType(valor, Nullable.GetUnderlyingType(tipo) ?? tipo);
        }
    }
}
