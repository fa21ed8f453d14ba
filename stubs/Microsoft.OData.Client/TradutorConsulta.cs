// Substitui a tradução de LINQ para URL do Microsoft.OData.Client: Where, OrderBy(Descending), Skip, Take,
// Select (projeção em new T { ... }), Expand e IncludeTotalCount viram $filter, $orderby, $skip, $top, $select,
// $expand e $count=true, com os nomes originais (OriginalNameAttribute) das propriedades.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace Microsoft.OData.Client
{
    internal class TradutorConsulta
    {
        readonly DataServiceQuery consulta;
        readonly List<Expression> filtros = new List<Expression>();
        readonly List<string> ordem = new List<string>();
        readonly List<string> expansoes = new List<string>();
        string selecao;
        int? pular;
        int? tomar;
        bool contar;

        internal TradutorConsulta(DataServiceQuery consulta)
        {
            this.consulta = consulta;
        }

        internal Uri Traduz()
        {
            var chamadas = new List<MethodCallExpression>();
            Expression atual = consulta.Expression;
            while (atual is MethodCallExpression)
            {
                var chamada = (MethodCallExpression)atual;
                chamadas.Insert(0, chamada);
                atual = chamada.Arguments[0];
            }
            foreach (MethodCallExpression chamada in chamadas)
            {
                Aplica(chamada);
            }

            var opcoes = new List<string>();
            if (expansoes.Count > 0) opcoes.Add("$expand=" + Escapa(String.Join(",", expansoes)));
            if (filtros.Count == 1) opcoes.Add("$filter=" + Escapa(Filtro(filtros[0], false)));
            if (filtros.Count > 1) opcoes.Add("$filter=" + Escapa(String.Join(" and ", filtros.Select(f => Operando(f, ExpressionType.AndAlso)))));
            if (ordem.Count > 0) opcoes.Add("$orderby=" + Escapa(String.Join(",", ordem)));
            if (pular != null) opcoes.Add("$skip=" + pular);
            if (tomar != null) opcoes.Add("$top=" + tomar);
            if (selecao != null) opcoes.Add("$select=" + Escapa(selecao));
            if (contar) opcoes.Add("$count=true");

            Uri endereco = consulta.Context.Endereco(consulta.Caminho);
            return opcoes.Count == 0 ? endereco : new Uri(endereco + "?" + String.Join("&", opcoes));
        }

        void Aplica(MethodCallExpression chamada)
        {
            MethodInfo metodo = chamada.Method;
            if (metodo.IsGenericMethod && metodo.GetGenericMethodDefinition() == Marcadores.Expande)
            {
                expansoes.Add(Caminho(((LambdaExpression)Desaspa(chamada.Arguments[1])).Body));
                return;
            }
            if (metodo.IsGenericMethod && metodo.GetGenericMethodDefinition() == Marcadores.Conta)
            {
                contar = true;
                return;
            }
            if (metodo.DeclaringType != typeof(Queryable))
            {
                throw new NotSupportedException("Método sem tradução OData: " + metodo.Name);
            }
            switch (metodo.Name)
            {
                case "Where":
                    filtros.Add(((LambdaExpression)Desaspa(chamada.Arguments[1])).Body);
                    break;
                case "OrderBy":
                case "OrderByDescending":
                    ordem.Clear();
                    ordem.Add(Caminho(((LambdaExpression)Desaspa(chamada.Arguments[1])).Body) + (metodo.Name.EndsWith("Descending") ? " desc" : ""));
                    break;
                case "Skip":
                    pular = (pular ?? 0) + (int)Valor(chamada.Arguments[1]);
                    break;
                case "Take":
                    int quantos = (int)Valor(chamada.Arguments[1]);
                    tomar = tomar == null ? quantos : Math.Min(tomar.Value, quantos);
                    break;
                case "Select":
                    selecao = Selecao(((LambdaExpression)Desaspa(chamada.Arguments[1])).Body);
                    break;
                // ThenBy and ThenByDescending land here and throw in this stub, while the real
                // client appends them to $orderby.
                default:
                    throw new NotSupportedException("Método sem tradução OData: " + metodo.Name);
            }
        }

        static Expression Desaspa(Expression e)
        {
            while (e.NodeType == ExpressionType.Quote) e = ((UnaryExpression)e).Operand;
            return e;
        }

        static string Selecao(Expression corpo)
        {
            var inicio = corpo as MemberInitExpression;
            if (inicio == null)
            {
                throw new NotSupportedException("Select só se traduz como new T { Propriedade = it.Propriedade, ... }.");
            }
            return String.Join(",", inicio.Bindings.OfType<MemberAssignment>().Select(b => Caminho(b.Expression)));
        }

        /// <summary>Caminho de propriedade a partir do parâmetro: it.Modulos.Descricao vira modulos/descricao.</summary>
        static string Caminho(Expression e)
        {
            e = SemConversao(e);
            var membro = e as MemberExpression;
            if (membro == null)
            {
                throw new NotSupportedException("Esperado acesso a propriedade: " + e);
            }
            if (membro.Expression is ParameterExpression)
            {
                return Materializador.NomeOriginal(membro.Member);
            }
            return Caminho(membro.Expression) + "/" + Materializador.NomeOriginal(membro.Member);
        }

        static Expression SemConversao(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked)
            {
                e = ((UnaryExpression)e).Operand;
            }
            return e;
        }

        static bool UsaParametro(Expression e)
        {
            var busca = new BuscaParametro();
            busca.Visit(e);
            return busca.Achou;
        }

        static object Valor(Expression e)
        {
            return Expression.Lambda(e).Compile().DynamicInvoke();
        }

        string Filtro(Expression e, bool dentro)
        {
            if (!UsaParametro(e))
            {
                return Serializer.Literal(Valor(e));
            }
            e = SemConversao(e);
            switch (e.NodeType)
            {
                case ExpressionType.AndAlso:
                case ExpressionType.OrElse:
                    var logica = (BinaryExpression)e;
                    string operador = e.NodeType == ExpressionType.AndAlso ? " and " : " or ";
                    string texto = Operando(logica.Left, e.NodeType) + operador + Operando(logica.Right, e.NodeType);
                    return dentro ? "(" + texto + ")" : texto;
                // Only eq is translated, so ne, gt, ge, lt, le, not and arithmetic throw below;
                // the real client translates all of them into $filter.
                case ExpressionType.Equal: return Comparacao((BinaryExpression)e, "eq");
                case ExpressionType.MemberAccess:
                    return Caminho(e);
                case ExpressionType.Call:
                    var chamada = (MethodCallExpression)e;
                    if (chamada.Method.DeclaringType == typeof(string) && chamada.Arguments.Count == 1 && chamada.Method.Name == "Contains")
                    {
                        return "contains(" + Filtro(chamada.Object, true) + "," + Filtro(chamada.Arguments[0], true) + ")";
                    }
                    break;
            }
            throw new NotSupportedException("Expressão sem tradução OData: " + e);
        }

        string Operando(Expression e, ExpressionType pai)
        {
            Expression semConversao = SemConversao(e);
            bool outraLogica = (semConversao.NodeType == ExpressionType.AndAlso || semConversao.NodeType == ExpressionType.OrElse)
                && semConversao.NodeType != pai;
            return Filtro(e, outraLogica);
        }

        string Comparacao(BinaryExpression e, string operador)
        {
            return Filtro(e.Left, true) + " " + operador + " " + Filtro(e.Right, true);
        }

        /// <summary>Escapa o valor de uma opção, deixando legíveis os sinais que o OData usa.</summary>
        static string Escapa(string valor)
        {
            var sb = new StringBuilder(Uri.EscapeDataString(valor));
            foreach (var par in new[] { "%28(", "%29)", "%27'", "%2C,", "%2F/", "%24$", "%3A:" })
            {
                sb.Replace(par.Substring(0, 3), par.Substring(3));
            }
            return sb.ToString();
        }

        class BuscaParametro : ExpressionVisitor
        {
            internal bool Achou;

            protected override Expression VisitParameter(ParameterExpression node)
            {
                Achou = true;
                return node;
            }
        }
    }
}
