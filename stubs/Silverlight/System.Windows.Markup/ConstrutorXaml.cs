// Substituto de System.Windows.Markup do Silverlight 5: ContentPropertyAttribute (a propriedade que recebe os filhos de
// um elemento no XAML) e ConstrutorXaml, o que o leitor de XAML faz em tempo de execução para o código que o passo
// XAML (Directory.Build.targets) gera: põe um valor de atributo numa propriedade pelo nome, com as conversões do XAML
// (texto, bool, números, enums), põe um filho na propriedade de conteúdo do pai e liga uma propriedade ao seu dado.
// Uma propriedade que o substituto não tem, ou de outro tipo, é deixada de lado.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;

namespace System.Windows.Markup
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public static class ConstrutorXaml
    {
        /// <summary>Põe o texto de um atributo na propriedade (null = a de conteúdo), convertido ao tipo dela.</summary>
        public static void Define(object alvo, string propriedade, string valor)
        {
            PropertyInfo p = Propriedade(alvo, propriedade);
            if (p == null || !p.CanWrite) return;
            Type tipo = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            object convertido;
            if (tipo == typeof(string) || tipo == typeof(object))
            {
                convertido = valor;
            }
            else if (tipo.IsEnum)
            {
                if (!Enum.GetNames(tipo).Contains(valor.Trim(), StringComparer.OrdinalIgnoreCase)) return;
                convertido = Enum.Parse(tipo, valor.Trim(), true);
            }
            else if (tipo.IsPrimitive || tipo == typeof(decimal))
            {
                try
                {
                    convertido = Convert.ChangeType(valor, tipo, CultureInfo.InvariantCulture);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    return;
                }
            }
            else
            {
                return;
            }
            p.SetValue(alvo, convertido, null);
        }

        /// <summary>Põe o filho na propriedade dada do pai (null = a de conteúdo): numa coleção, acrescenta; senão, atribui.</summary>
        public static void Adiciona(object pai, string propriedade, object filho)
        {
            PropertyInfo p = Propriedade(pai, propriedade);
            if (p == null) return;
            IList lista = p.GetValue(pai, null) as IList;
            Type itens = lista == null ? null : lista.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
            if (lista != null && itens.IsInstanceOfType(filho))
            {
                lista.Add(filho);
            }
            else if (lista == null && p.CanWrite && p.PropertyType.IsInstanceOfType(filho))
            {
                p.SetValue(pai, filho, null);
            }
            else
            {
                return;
            }
            FrameworkElement elemento = filho as FrameworkElement;
            if (elemento != null && pai is DependencyObject) elemento.Parent = (DependencyObject)pai;
        }

        /// <summary>
        /// {Binding caminho, Mode=..., StringFormat=..., ElementName=fonte} na propriedade do alvo: lê do DataContext do
        /// alvo (fonte null) ou do elemento nomeado e segue as mudanças (System.Windows.Data.Ligacao); o Value de um
        /// Parameter lê a fonte a cada carga do DomainDataSource.
        /// </summary>
        public static void Liga(object alvo, string propriedade, object fonte, string caminho, string modo, string formato)
        {
            Parameter parametro = alvo as Parameter;
            if (parametro != null && propriedade == "Value")
            {
                if (fonte != null) parametro.Liga(() => Le(fonte, caminho));
                return;
            }
            System.Windows.Data.Ligacao.Cria(alvo, propriedade, fonte, caminho, modo, formato);
        }

        private static object Le(object fonte, string caminho)
        {
            foreach (string parte in caminho.Split('.'))
            {
                if (fonte == null) return null;
                PropertyInfo p = Propriedade(fonte, parte);
                fonte = p != null ? p.GetValue(fonte, null) : null;
            }
            return fonte;
        }

        // A propriedade pública de instância de nome dado, a do tipo mais derivado (null = a de conteúdo).
        internal static PropertyInfo Propriedade(object alvo, string nome)
        {
            if (nome == null)
            {
                var conteudo = (ContentPropertyAttribute)Attribute.GetCustomAttribute(alvo.GetType(), typeof(ContentPropertyAttribute), true);
                if (conteudo == null) return null;
                nome = conteudo.Name;
            }
            for (Type t = alvo.GetType(); t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(nome, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null && p.GetIndexParameters().Length == 0) return p;
            }
            return null;
        }
    }
}
