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
        public string ParameterName { get; set; }

        public object Value { get; set; }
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

    public class DomainDataSource : Control
    {
        private readonly ObservableCollection<object> dados = new ObservableCollection<object>();

        public DomainDataSource()
        {
            QueryParameters = new Collection<Parameter>();
        }

        public object DomainContext { get; set; }

        public string QueryName { get; set; }

        public Collection<Parameter> QueryParameters { get; private set; }

        public bool AutoLoad { get; set; }

        public int LoadSize { get; set; }

        public int PageSize { get; set; }

        public bool IsBusy { get; private set; }

        public bool IsLoadingData { get { return IsBusy; } }

        public bool CanLoad { get { return !IsBusy; } }

        public IEnumerable Data { get { return dados; } }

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
            object operacao = load.Invoke(DomainContext, new[] { query, (object)false });
            IsBusy = true;
            EventInfo concluida = operacao.GetType().GetEvent("Completed");
            concluida.AddEventHandler(operacao, new EventHandler((s, e) => Concluida(operacao)));
        }

        private void Concluida(object operacao)
        {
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

        private static object Converte(object valor, Type tipo)
        {
            if (valor == null || tipo.IsInstanceOfType(valor)) return valor;
            return Convert.ChangeType(valor, Nullable.GetUnderlyingType(tipo) ?? tipo);
        }
    }
}
