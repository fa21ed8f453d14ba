using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Motoristas
{
    /// <summary>
    /// Busca de motorista pelo código, pelo nome ou pelo CPF na lista de MotoristasCadastrados. Current é o
    /// motorista escolhido, avisado como "Current".
    /// </summary>
    public partial class BuscaMotoristasAutoCompleteBoxControl : UserControl, INotifyPropertyChanged
    {
        #region Atributos
        readonly MotoristasCadastrados listaMotoristas;
        DraleRio.Models.Motoristas current;
        #endregion

        #region Construtor
        public BuscaMotoristasAutoCompleteBoxControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;
            listaMotoristas = new MotoristasCadastrados(false);
            listaMotoristas.PropertyChanged += listaMotoristas_PropertyChanged;
            MotoristasAutoCompleteBox.ItemsSource = listaMotoristas.ListaMotoristas;
        }
        #endregion

        #region Propriedades
        void listaMotoristas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadIniciado")
            {
                borderErro.Visibility = Visibility.Collapsed;
                borderCarregando.Visibility = Visibility.Visible;
            }
            else if (e.PropertyName == "loadCompleto")
            {
                borderCarregando.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "loadErro")
            {
                borderCarregando.Visibility = Visibility.Collapsed;
                borderErro.Visibility = Visibility.Visible;
            }
        }

        [Category("AutoCompleteBox")]
        public DraleRio.Models.Motoristas Current
        {
            get { return current; }
            set
            {
                current = value;
                MotoristasAutoCompleteBox.Text = current != null ? current.nome : "";
                OnPropertyChanged("Current");
            }
        }
        #endregion

        #region metodos
        /// <summary>
        /// Limpa a busca: texto vazio e nenhum motorista escolhido.
        /// </summary>
        public void Clear()
        {
            Current = null;
        }

        private void MotoristasAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DraleRio.Models.Motoristas motorista = MotoristasAutoCompleteBox.SelectedItem as DraleRio.Models.Motoristas;
            if (motorista != null)
            {
                Current = motorista;
            }
        }

        private void MotoristasAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                listaMotoristas.BuscaMotoristas(MotoristasAutoCompleteBox.Text);
            }
            else if (e.Key == Key.Escape)
            {
                Clear();
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            listaMotoristas.BuscaMotoristas(MotoristasAutoCompleteBox.Text ?? "");
            MotoristasAutoCompleteBox.IsDropDownOpen = true;
            MotoristasAutoCompleteBox.Focus();
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
