// Substitui DataServiceQuery, DataServiceQuerySingle e QueryOperationResponse do Microsoft.OData.Client: uma consulta
// LINQ sobre um conjunto de entidades vira a URL OData ($filter, $orderby, $skip, $top, $select, $expand, $count),
// executada com GET; a resposta JSON vira as entidades, rastreadas pelo contexto.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Microsoft.OData.Client
{
    public abstract class DataServiceQuery : IQueryable
    {
        internal DataServiceQuery(DataServiceContext context, string path)
        {
            Context = context;
            Caminho = path;
        }

        public DataServiceContext Context { get; private set; }

        internal string Caminho { get; private set; }

        public abstract Expression Expression { get; }
        public abstract Type ElementType { get; }
        public abstract IQueryProvider Provider { get; }

        /// <summary>A URL que a execução pede.</summary>
        public Uri RequestUri
        {
            get { return new TradutorConsulta(this).Traduz(); }
        }

        public override string ToString()
        {
            return RequestUri.ToString();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)ExecutaNaoGenerico()).GetEnumerator();
        }

        internal abstract object ExecutaNaoGenerico();
    }

    public class DataServiceQuery<TElement> : DataServiceQuery, IOrderedQueryable<TElement>
    {
        readonly Expression expressao;
        readonly ProvedorConsulta provedor;

        internal DataServiceQuery(DataServiceContext context, string path) : base(context, path)
        {
            expressao = Expression.Constant(this);
            provedor = new ProvedorConsulta(context, path);
        }

        internal DataServiceQuery(DataServiceContext context, string path, Expression expression) : base(context, path)
        {
            expressao = expression;
            provedor = new ProvedorConsulta(context, path);
        }

        public override Expression Expression { get { return expressao; } }
        public override Type ElementType { get { return typeof(TElement); } }
        public override IQueryProvider Provider { get { return provedor; } }

        public DataServiceQuery<TElement> Expand<TTarget>(Expression<Func<TElement, TTarget>> navigationPropertyAccessor)
        {
            return Marca(Marcadores.Expande, Expression.Quote(navigationPropertyAccessor));
        }

        public DataServiceQuery<TElement> IncludeTotalCount()
        {
            return Marca(Marcadores.Conta, null);
        }

        public string GetKeyPath(string keyString)
        {
            return Caminho + keyString;
        }

        public async Task<IEnumerable<TElement>> ExecuteAsync()
        {
            Uri endereco = RequestUri;
            Tuple<int, string> resposta = await Context.EnviaAsync("GET", endereco, null).ConfigureAwait(false);
            if (resposta.Item1 < 200 || resposta.Item1 > 299)
            {
                throw new DataServiceQueryException("An error occurred while processing this request.",
                    new DataServiceClientException(resposta.Item2, resposta.Item1));
            }
            JObject objeto = Materializador.LeJson(resposta.Item2);
            string conjunto = Caminho.Contains("/") || Caminho.Contains("(") ? typeof(TElement).Name : Caminho;
            var itens = new List<TElement>();
            JArray valores = objeto["value"] as JArray;
            if (valores != null)
            {
                foreach (JObject item in valores.OfType<JObject>())
                {
                    itens.Add((TElement)Materializador.Materializa(typeof(TElement), item, Context, conjunto));
                }
            }
            JToken contagem = objeto["@odata.count"];
            return new QueryOperationResponse<TElement>(itens, contagem == null ? (long?)null : (long)contagem);
        }

        public IEnumerator<TElement> GetEnumerator()
        {
            return ExecuteAsync().GetAwaiter().GetResult().GetEnumerator();
        }

        internal override object ExecutaNaoGenerico()
        {
            return ExecuteAsync().GetAwaiter().GetResult();
        }

        DataServiceQuery<TElement> Marca(MethodInfo marcador, Expression argumento)
        {
            MethodInfo metodo = marcador.MakeGenericMethod(typeof(TElement));
            Expression chamada = argumento == null
                ? Expression.Call(metodo, expressao)
                : Expression.Call(metodo, expressao, argumento);
            return new DataServiceQuery<TElement>(Context, Caminho, chamada);
        }
    }

    public class QueryOperationResponse<T> : IEnumerable<T>
    {
        readonly List<T> itens;
        readonly long? contagem;

        internal QueryOperationResponse(List<T> itens, long? contagem)
        {
            this.itens = itens;
            this.contagem = contagem;
        }

        /// <summary>Total que o serviço informou com $count=true (IncludeTotalCount).</summary>
        public long TotalCount
        {
            get
            {
                if (contagem == null)
                {
                    throw new InvalidOperationException("Count value is not part of the response stream.");
                }
                return contagem.Value;
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return itens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// This stub only keeps the path and cannot be executed: the real class also runs the request
    /// for a single entity with GetValue and GetValueAsync, which are absent here.
    /// </summary>
    public class DataServiceQuerySingle<TElement>
    {
        readonly string caminho;

        public DataServiceQuerySingle(DataServiceContext context, string path) : this(context, path, true)
        {
        }

        public DataServiceQuerySingle(DataServiceContext context, string path, bool isComposable)
        {
            Context = context;
            caminho = path;
            IsComposable = isComposable;
        }

        public DataServiceQuerySingle(DataServiceQuerySingle<TElement> query) : this(query.Context, query.caminho, query.IsComposable)
        {
        }

        public DataServiceContext Context { get; private set; }

        public bool IsComposable { get; private set; }

        public string GetPath(string nextSegment)
        {
            return nextSegment == null ? caminho : caminho + "/" + nextSegment;
        }
    }

    /// <summary>Métodos que só marcam, na árvore da consulta, o $expand e o $count pedidos.</summary>
    internal static class Marcadores
    {
        internal static readonly MethodInfo Expande = typeof(Marcadores).GetMethod(nameof(Expandir), BindingFlags.Static | BindingFlags.NonPublic);
        internal static readonly MethodInfo Conta = typeof(Marcadores).GetMethod(nameof(Contar), BindingFlags.Static | BindingFlags.NonPublic);

        static IQueryable<T> Expandir<T>(IQueryable<T> origem, LambdaExpression navegacao)
        {
            throw new NotSupportedException();
        }

        static IQueryable<T> Contar<T>(IQueryable<T> origem)
        {
            throw new NotSupportedException();
        }
    }

    internal class ProvedorConsulta : IQueryProvider
    {
        readonly DataServiceContext contexto;
        readonly string caminho;

        internal ProvedorConsulta(DataServiceContext contexto, string caminho)
        {
            this.contexto = contexto;
            this.caminho = caminho;
        }

        public IQueryable<T> CreateQuery<T>(Expression expression)
        {
            return new DataServiceQuery<T>(contexto, caminho, expression);
        }

        public IQueryable CreateQuery(Expression expression)
        {
            Type elemento = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IQueryable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(DataServiceQuery<>).MakeGenericType(elemento),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { contexto, caminho, expression }, null);
        }

        public TResult Execute<TResult>(Expression expression)
        {
            // First, Single, Count and the other operators that yield one value arrive here and
            // always throw in this stub, whereas the real provider turns them into requests.
            throw new NotSupportedException("Só consultas de conjuntos são executadas (ExecuteAsync).");
        }

        public object Execute(Expression expression)
        {
            throw new NotSupportedException("Só consultas de conjuntos são executadas (ExecuteAsync).");
        }
    }
}
