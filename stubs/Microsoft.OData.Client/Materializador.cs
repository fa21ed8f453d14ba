// Substitui a leitura e a escrita de entidades do Microsoft.OData.Client: converte o JSON do serviço (nomes originais,
// em camelCase, dados por OriginalNameAttribute) nas classes geradas e estas de volta em JSON, e monta a chave
// "(1)" de uma entidade a partir do seu KeyAttribute.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.OData.Client
{
    public static class Serializer
    {
        /// <summary>Segmento de chave: "(5)" para uma chave só, "(a=1,b='x')" para chave composta.</summary>
        public static string GetKeyString(DataServiceContext context, Dictionary<string, object> keys)
        {
            // The context argument is ignored here, so the key is always written in parentheses;
            // the real client reads the context's key delimiter setting, which can put the key in
            // a path segment instead.
            if (keys.Count == 1)
            {
                return "(" + Literal(keys.Values.First()) + ")";
            }
            return "(" + String.Join(",", keys.Select(k => k.Key + "=" + Literal(k.Value))) + ")";
        }

        internal static string Literal(object valor)
        {
            if (valor == null)
            {
                return "null";
            }
            if (valor is string)
            {
                return "'" + ((string)valor).Replace("'", "''") + "'";
            }
            if (valor is bool)
            {
                return (bool)valor ? "true" : "false";
            }
            if (valor is DateTimeOffset)
            {
                return ((DateTimeOffset)valor).ToString("yyyy-MM-dd'T'HH:mm:ss.FFFFFFFzzz", CultureInfo.InvariantCulture);
            }
            if (valor is DateTime)
            {
                return ((DateTime)valor).ToString("yyyy-MM-dd'T'HH:mm:ss.FFFFFFF'Z'", CultureInfo.InvariantCulture);
            }
            if (valor is Guid)
            {
                return valor.ToString();
            }
            if (valor is IFormattable)
            {
                return ((IFormattable)valor).ToString(null, CultureInfo.InvariantCulture);
            }
            throw new NotSupportedException("Valor sem forma OData: " + valor.GetType());
        }
    }

    internal static class Materializador
    {
        internal static string NomeOriginal(MemberInfo membro)
        {
            var atributo = membro.GetCustomAttribute<OriginalNameAttribute>();
            return atributo != null ? atributo.OriginalName : membro.Name;
        }

        internal static bool EhEntidade(Type tipo)
        {
            return typeof(BaseEntityType).IsAssignableFrom(tipo);
        }

        static Type ItemColecao(Type tipo)
        {
            Type colecao = tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(ICollection<>)
                ? tipo
                : tipo.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>));
            if (colecao == null || tipo == typeof(string))
            {
                return null;
            }
            Type item = colecao.GetGenericArguments()[0];
            return EhEntidade(item) ? item : null;
        }

        static IEnumerable<PropertyInfo> Propriedades(Type tipo)
        {
            return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0);
        }

        static bool EhEscalar(PropertyInfo p)
        {
            return !EhEntidade(p.PropertyType) && ItemColecao(p.PropertyType) == null;
        }

        internal static JObject LeJson(string texto)
        {
            using (var leitor = new JsonTextReader(new StringReader(texto)) { DateParseHandling = DateParseHandling.None })
            {
                return JObject.Load(leitor);
            }
        }

        internal static object Materializa(Type tipo, JObject objeto, DataServiceContext contexto, string conjunto)
        {
            object entidade = Activator.CreateInstance(tipo);
            Preenche(entidade, objeto, contexto);
            return EhEntidade(tipo) ? contexto.Anexa(entidade, conjunto) : entidade;
        }

        internal static void Preenche(object entidade, JObject objeto, DataServiceContext contexto)
        {
            foreach (PropertyInfo p in Propriedades(entidade.GetType()))
            {
                JToken valor = objeto[NomeOriginal(p)];
                if (valor == null)
                {
                    continue;
                }
                Type item = ItemColecao(p.PropertyType);
                if (EhEntidade(p.PropertyType))
                {
                    if (valor is JObject && p.CanWrite)
                    {
                        p.SetValue(entidade, Materializa(p.PropertyType, (JObject)valor, contexto, p.PropertyType.Name));
                    }
                }
                else if (item != null)
                {
                    var colecao = p.GetValue(entidade) as IList;
                    if (colecao == null && p.CanWrite)
                    {
                        colecao = (IList)Activator.CreateInstance(p.PropertyType);
                        p.SetValue(entidade, colecao);
                    }
                    if (colecao != null && valor is JArray)
                    {
                        foreach (JObject elemento in ((JArray)valor).OfType<JObject>())
                        {
                            colecao.Add(Materializa(item, elemento, contexto, item.Name));
                        }
                    }
                }
                else if (p.CanWrite)
                {
                    p.SetValue(entidade, Converte(valor, p.PropertyType));
                }
            }
        }

        static object Converte(JToken valor, Type tipo)
        {
            Type basico = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (valor.Type == JTokenType.Null)
            {
                return tipo.IsValueType && basico == tipo ? Activator.CreateInstance(tipo) : null;
            }
            if (basico == typeof(DateTimeOffset))
            {
                return DateTimeOffset.Parse((string)valor, CultureInfo.InvariantCulture);
            }
            if (basico == typeof(DateTime))
            {
                return DateTimeOffset.Parse((string)valor, CultureInfo.InvariantCulture).DateTime;
            }
            return valor.ToObject(basico);
        }

        internal static string Serializa(object entidade)
        {
            var objeto = new JObject();
            foreach (PropertyInfo p in Propriedades(entidade.GetType()).Where(EhEscalar))
            {
                object valor = p.GetValue(entidade);
                objeto[NomeOriginal(p)] = valor == null ? JValue.CreateNull() : JToken.FromObject(valor);
            }
            return objeto.ToString(Formatting.None);
        }

        /// <summary>Segmento de chave da entidade, ou null quando o tipo não declara chave.</summary>
        internal static string ChaveDe(object entidade)
        {
            var atributo = entidade.GetType().GetCustomAttribute<KeyAttribute>();
            if (atributo == null)
            {
                return null;
            }
            var chaves = new Dictionary<string, object>();
            foreach (string nome in atributo.KeyNames)
            {
                PropertyInfo p = Propriedades(entidade.GetType()).First(x => x.Name == nome || NomeOriginal(x) == nome);
                chaves.Add(NomeOriginal(p), p.GetValue(entidade));
            }
            return Serializer.GetKeyString(null, chaves);
        }
    }
}
