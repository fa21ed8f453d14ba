using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ZenviRix.Services;

namespace SiComponentes.Controls.CFOP
{
    /// <summary>
    /// Busca de CFOP pelo código ou pela descrição na tabela de CFOPs (GetCFOPQuery, carregada uma vez). Current é o
    /// CFOP escolhido, avisado como "Current"; CodigoCFOP escolhe o CFOP de um código (vazio limpa a busca).
    /// </summary>
    public partial class BuscaCFOPAutoCompleteBoxControl : UserControl, INotifyPropertyChanged
    {
        #region Atributos
        readonly ObservableCollection<DraleRio.Models.CFOP> listaCFOP = new ObservableCollection<DraleRio.Models.CFOP>();
        DraleRio.Models.CFOP current;
        string codigoPendente;
        #endregion

        #region Construtor
        public BuscaCFOPAutoCompleteBoxControl()
        {
            InitializeComponent();

            // In the designer nothing is loaded from the server, and the borders keep their XAML
            // state.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Visible;
            CFOPAutoCompleteBox.ItemFilter = FiltraCFOP;
            CFOPAutoCompleteBox.ItemsSource = listaCFOP;

            DadosContext contexto = new DadosContext();
            // The context is local: the CFOP table is loaded once here and never refreshed.
            contexto.Load(contexto.GetCFOPQuery(), CFOPCarregados, null);
        }
        #endregion

        #region Propriedades
        [Category("AutoCompleteBox")]
        public DraleRio.Models.CFOP Current
        {
            get { return current; }
            set
            {
                // Raises "Current" even when the same CFOP is set again. Null clears the
                // description.
                current = value;
                textBoxNome.Text = current != null ? current.descricao : "";
                OnPropertyChanged("Current");
            }
        }

        [Category("Personalizacao")]
        public string CodigoCFOP
        {
            // Null whenever no CFOP is chosen, including while a code waits for the table.
            get { return current != null ? current.codigoCFOP : null; }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    codigoPendente = null;
                    Clear();
                    return;
                }
                DraleRio.Models.CFOP cfop = listaCFOP.FirstOrDefault(c => c.codigoCFOP == value);
                // A code not found, because the table has not arrived or the code is unknown, is
                // kept for CFOPCarregados. The previous Current stays meanwhile.
                codigoPendente = cfop == null ? value : null;
                CFOPAutoCompleteBox.Text = value;
                if (cfop != null)
                {
                    Current = cfop;
                }
            }
        }
        #endregion

        #region metodos
        void CFOPCarregados(LoadOperation<DraleRio.Models.CFOP> lo)
        {
            borderCarregando.Visibility = Visibility.Collapsed;
            // On error the list stays empty, so the box offers nothing and only borderErro tells
            // the user.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                borderErro.Visibility = Visibility.Visible;
                return;
            }
            // Sorted by code before adding, so suggestions come in code order.
            foreach (DraleRio.Models.CFOP cfop in lo.Entities.OrderBy(c => c.codigoCFOP))
            {
                listaCFOP.Add(cfop);
            }
            // Um código pedido antes da tabela chegar é escolhido agora.
            if (codigoPendente != null)
            {
                CodigoCFOP = codigoPendente;
            }
        }

        bool FiltraCFOP(string texto, object item)
        {
            DraleRio.Models.CFOP cfop = item as DraleRio.Models.CFOP;
            // Empty text shows every CFOP.
            if (cfop == null || String.IsNullOrEmpty(texto))
            {
                return true;
            }
            // The code must start with the text, while the description may contain it anywhere.
            // Both ignore case.
            return (cfop.codigoCFOP ?? "").StartsWith(texto, StringComparison.OrdinalIgnoreCase) ||
                   (cfop.descricao ?? "").IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Limpa a busca: texto vazio e nenhum CFOP escolhido.
        /// </summary>
        public void Clear()
        {
            CFOPAutoCompleteBox.Text = "";
            Current = null;
        }

        /// <summary>
        /// Hides UIElement.Focus, so it focuses the inner box only when called through this type.
        /// </summary>
        public new void Focus()
        {
            CFOPAutoCompleteBox.Focus();
        }

        private void CFOPAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DraleRio.Models.CFOP cfop = CFOPAutoCompleteBox.SelectedItem as DraleRio.Models.CFOP;
            // A null selection, as when the text is edited or cleared, keeps Current. Only Clear
            // or Escape removes it.
            if (cfop != null)
            {
                Current = cfop;
            }
        }

        private void CFOPAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter com um código completo escolhe o CFOP desse código.
                DraleRio.Models.CFOP cfop = listaCFOP.FirstOrDefault(c => c.codigoCFOP == CFOPAutoCompleteBox.Text);
                // The match is exact and case-sensitive; a partial or unknown code leaves Current
                // unchanged.
                if (cfop != null)
                {
                    Current = cfop;
                }
            }
            else if (e.Key == Key.Escape)
            {
                Clear();
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name)
        {
            // Copied to a local so a handler removed between the check and the call cannot make
            // the call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
