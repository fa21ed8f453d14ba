/*
 * Combo box that lists all general parameter sets once their loader reports it is ready, and
 * exposes the chosen entry as ParametrosGeraisCurrent. The constructor subscribes to the loader
 * before starting the fetch, so a "Pronto" notification raised during that call is not missed.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;


namespace SiComponentes.Controls.Parametrizacao
{
    public partial class ParametrosGeraisComboBox : UserControl
    {
        private ParametrosGerais parametrosGeraisCurrent;
        private ParametrosGeraisCadastrados parametrosGeraisCadastrados;

        public ParametrosGeraisComboBox()
        {
            InitializeComponent();
            // In design mode the loader is never created, so the list stays empty in the designer.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            parametrosGeraisCadastrados = new ParametrosGeraisCadastrados(false);
            parametrosGeraisCadastrados.PropertyChanged += new PropertyChangedEventHandler(parametrosGeraisCadastrados_PropertyChanged);
            parametrosGeraisCadastrados.GetTodosParametrosGerais();            
        }

        public ParametrosGerais ParametrosGeraisCurrent
        {
            get { return parametrosGeraisCurrent; }
            // Setting this only stores the value; it does not change the combo box selection.
            set { parametrosGeraisCurrent = value;  }
        }

        void parametrosGeraisCadastrados_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                comboBoxParametrosDisp.ItemsSource = parametrosGeraisCadastrados.ListaTodosParametrosGerais;
            }
        }      

        private void comboBoxParametrosDisp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxParametrosDisp.SelectedItem == null)
            {
                parametrosGeraisCurrent = null;
                return;
            }
            // The as cast yields null when the selected item is not a ParametrosGerais.
            parametrosGeraisCurrent = comboBoxParametrosDisp.SelectedItem as ParametrosGerais;
        }    
    
    }
}
