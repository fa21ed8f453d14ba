// Substituto do motor de bindings do Silverlight 5 ({Binding} nos atributos do XAML), só no que as views usam: o
// binding lê o caminho a partir do DataContext do elemento (ou do elemento nomeado por ElementName; numa vista, do
// item atual dela), converte o valor ao tipo da propriedade (texto com o StringFormat e a cultura do programa) e o
// relê quando a fonte avisa (PropertyChanged, a mudança do elemento nomeado, o DataContext dado ao elemento ou a um
// pai). Um caminho que não se resolve dá à propriedade o valor que ela tinha sem o binding. Com Mode=TwoWay, a
// mudança do elemento (o texto de um TextBox a cada mudança, já que não há foco, a marca, a data, a seleção) é escrita
// de volta na fonte, convertida ao tipo dela; um valor que não converte, ou que o setter recusa, deixa a fonte como
// estava, como um erro de validação do binding. Um valor dado pelo código a uma propriedade ligada só de ida
// substitui o binding.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Markup;

namespace System.Windows.Data
{
    internal sealed class Ligacao
    {
        // Os eventos que avisam a mudança de cada propriedade dos elementos (as propriedades de dependência do Silverlight).
        private static readonly Dictionary<string, string[]> EventosDeMudanca = new Dictionary<string, string[]>
        {
            { "Text", new[] { "TextChanged" } },
            { "IsChecked", new[] { "Checked", "Unchecked" } },
            { "SelectedItem", new[] { "SelectionChanged" } },
            { "SelectedValue", new[] { "SelectionChanged" } },
            { "SelectedIndex", new[] { "SelectionChanged" } },
            { "SelectedDate", new[] { "SelectedDateChanged" } },
            { "Password", new[] { "PasswordChanged" } }
        };

        private readonly object alvo;
        private readonly PropertyInfo propriedade;
        private readonly object elemento;
        private readonly string[] caminho;
        private readonly bool duasVias;
        private readonly string formato;
        private readonly object semLigacao;
        private readonly List<Action> observados = new List<Action>();
        private object escrito;
        private bool aplicado;
        private bool ativa = true;
        private bool aplicando;
        private object dono;
        private PropertyInfo final;

        private Ligacao(object alvo, PropertyInfo propriedade, object elemento, string caminho, bool duasVias, string formato)
        {
            this.alvo = alvo;
            this.propriedade = propriedade;
            this.elemento = elemento;
            this.caminho = string.IsNullOrEmpty(caminho) || caminho == "." ? new string[0] : caminho.Split('.');
            this.duasVias = duasVias;
            this.formato = formato;
            semLigacao = propriedade.Name == "DataContext" ? null : propriedade.GetValue(alvo, null);
        }

        /// <summary>Liga a propriedade do alvo ao caminho, a partir do elemento dado ou, sem ele, do DataContext do alvo.</summary>
        internal static void Cria(object alvo, string nome, object elemento, string caminho, string modo, string formato)
        {
            PropertyInfo p = ConstrutorXaml.Propriedade(alvo, nome);
            FrameworkElement noContexto = alvo as FrameworkElement;
            if (p == null || !p.CanWrite || p.GetSetMethod() == null || (elemento == null && noContexto == null)) return;
            var ligacao = new Ligacao(alvo, p, elemento, caminho, modo == "TwoWay", formato);
            if (elemento == null && nome == "DataContext")
            {
                // O DataContext ligado lê o do pai (o dele é o próprio resultado).
                noContexto.MudouContextoDoPai += (s, e) => ligacao.Atualiza();
            }
            else if (elemento == null)
            {
                noContexto.MudouContexto += (s, e) => ligacao.Atualiza();
            }
            if (ligacao.duasVias)
            {
                ligacao.Observa(alvo, nome, ligacao.Escreve, true);
            }
            ligacao.Atualiza();
        }

        private object Raiz()
        {
            if (elemento != null) return elemento;
            FrameworkElement el = (FrameworkElement)alvo;
            return propriedade.Name == "DataContext" ? (el.Parent as FrameworkElement)?.DataContext : el.DataContext;
        }

        /// <summary>Relê a fonte e põe o valor convertido no alvo.</summary>
        private void Atualiza()
        {
            if (!ativa || aplicando) return;
            if (!duasVias && aplicado && !Equals(propriedade.GetValue(alvo, null), escrito))
            {
                // O código deu outro valor à propriedade: o binding de ida deixa de valer, como no Silverlight.
                Desliga();
                return;
            }
            foreach (Action desfaz in observados) desfaz();
            observados.Clear();
            dono = null;
            final = null;
            object valor = Raiz();
            bool achou = true;
            foreach (string parte in caminho)
            {
                valor = Segue(valor, parte, out achou);
                if (!achou) break;
            }
            object convertido;
            if (!achou || !ParaAlvo(valor, out convertido)) convertido = semLigacao;
            aplicando = true;
            try
            {
                if (!Equals(propriedade.GetValue(alvo, null), convertido)) propriedade.SetValue(alvo, convertido, null);
                escrito = propriedade.GetValue(alvo, null);
                aplicado = true;
            }
            finally
            {
                aplicando = false;
            }
        }

        /// <summary>Um passo do caminho: a propriedade do objeto (de uma vista sem ela, a do item atual), observada.</summary>
        private object Segue(object objeto, string nome, out bool achou)
        {
            achou = false;
            if (objeto == null) return null;
            PropertyInfo p = ConstrutorXaml.Propriedade(objeto, nome);
            if (p == null && (objeto is ICollectionView || objeto is System.Windows.Controls.DomainDataSourceView))
            {
                Observa(objeto, "CurrentItem", Atualiza);
                objeto = ConstrutorXaml.Propriedade(objeto, "CurrentItem").GetValue(objeto, null);
                if (objeto == null) return null;
                p = ConstrutorXaml.Propriedade(objeto, nome);
            }
            if (p == null || p.GetGetMethod() == null) return null;
            Observa(objeto, nome, Atualiza);
            dono = objeto;
            final = p;
            achou = true;
            return p.GetValue(objeto, null);
        }

        /// <summary>
        /// Segue as mudanças da propriedade do objeto: PropertyChanged e, num elemento, o evento de mudança. O que
        /// segue a fonte é desfeito a cada releitura; o que segue o próprio alvo (para escrever de volta) fica.
        /// </summary>
        private void Observa(object objeto, string nome, Action acao, bool fica = false)
        {
            INotifyPropertyChanged avisa = objeto as INotifyPropertyChanged;
            if (avisa != null)
            {
                PropertyChangedEventHandler h = (s, e) =>
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == nome) acao();
                };
                avisa.PropertyChanged += h;
                if (!fica) observados.Add(() => avisa.PropertyChanged -= h);
            }
            string[] eventos;
            if (objeto is DependencyObject && EventosDeMudanca.TryGetValue(nome, out eventos))
            {
                foreach (string nomeEvento in eventos)
                {
                    EventInfo evento = objeto.GetType().GetEvent(nomeEvento);
                    if (evento == null) continue;
                    Delegate h = Delegate.CreateDelegate(evento.EventHandlerType, new Aviso(acao), typeof(Aviso).GetMethod("Dispara"));
                    evento.AddEventHandler(objeto, h);
                    if (!fica) observados.Add(() => evento.RemoveEventHandler(objeto, h));
                }
            }
        }

        /// <summary>Escreve o valor do alvo de volta na fonte (Mode=TwoWay), convertido ao tipo dela.</summary>
        private void Escreve()
        {
            if (!ativa || aplicando || dono == null || final == null || !final.CanWrite || final.GetSetMethod() == null) return;
            object convertido;
            if (!ParaFonte(propriedade.GetValue(alvo, null), final.PropertyType, out convertido)) return;
            aplicando = true;
            try
            {
                if (!Equals(final.GetValue(dono, null), convertido)) final.SetValue(dono, convertido, null);
            }
            catch (TargetInvocationException)
            {
                // O setter recusou o valor: a fonte fica como estava.
            }
            finally
            {
                aplicando = false;
            }
        }

        private void Desliga()
        {
            ativa = false;
            foreach (Action desfaz in observados) desfaz();
            observados.Clear();
        }

        /// <summary>O valor da fonte no tipo da propriedade do alvo; num texto, com o StringFormat, na cultura do programa.</summary>
        private bool ParaAlvo(object valor, out object convertido)
        {
            Type tipo = propriedade.PropertyType;
            convertido = valor;
            if (tipo == typeof(string) && valor != null && !(valor is string && formato == null))
            {
                convertido = formato == null ? Convert.ToString(valor, CultureInfo.CurrentCulture)
                    : string.Format(CultureInfo.CurrentCulture, formato.Contains("{") ? formato : "{0:" + formato + "}", valor);
                return true;
            }
            return Converte(valor, tipo, CultureInfo.CurrentCulture, out convertido);
        }

        /// <summary>O valor do alvo no tipo da fonte; um texto vazio é nulo onde a fonte aceita nulo.</summary>
        private static bool ParaFonte(object valor, Type tipo, out object convertido)
        {
            if (valor is string && ((string)valor).Trim().Length == 0 && tipo != typeof(string) && (!tipo.IsValueType || Nullable.GetUnderlyingType(tipo) != null))
            {
                convertido = null;
                return true;
            }
            return Converte(valor, tipo, CultureInfo.CurrentCulture, out convertido);
        }

        private static bool Converte(object valor, Type tipo, CultureInfo cultura, out object convertido)
        {
            convertido = valor;
            if (valor == null) return !tipo.IsValueType || Nullable.GetUnderlyingType(tipo) != null;
            if (tipo.IsInstanceOfType(valor)) return true;
            Type basico = Nullable.GetUnderlyingType(tipo) ?? tipo;
            try
            {
                if (basico.IsEnum)
                {
                    convertido = valor is string ? Enum.Parse(basico, (string)valor, true) : Enum.ToObject(basico, valor);
                }
                else if (basico == typeof(string))
                {
                    convertido = Convert.ToString(valor, cultura);
                }
                else if (valor is IConvertible && typeof(IConvertible).IsAssignableFrom(basico))
                {
                    convertido = Convert.ChangeType(valor, basico, cultura);
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                return false;
            }
        }

        /// <summary>O alvo de um evento de mudança de qualquer tipo (os argumentos são todos EventArgs).</summary>
        private sealed class Aviso
        {
            private readonly Action acao;

            public Aviso(Action acao)
            {
                this.acao = acao;
            }

            public void Dispara(object sender, EventArgs e)
            {
                acao();
            }
        }
    }
}
