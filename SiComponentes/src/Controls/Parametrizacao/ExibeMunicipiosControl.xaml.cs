/*
 * Looks up municipalities filtered by a state chosen in a combo box. The list of states is fetched
 * asynchronously at construction, and the combo is filled when the dictionary signals completion.
 * The municipality data source loads only when the button is pressed.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using AcessoDados;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class ExibeMunicipiosControl : UserControl
    {
        /// <summary>
        /// Per-control instance, so each control makes its own state request.
        /// </summary>
        FentaNia.Dicionarios.UFCadastrados ufc = new FentaNia.Dicionarios.UFCadastrados();

        public ExibeMunicipiosControl()
        {
            InitializeComponent();
            // Subscribing before GetTodosUF ensures the completion notification is not missed.
            ufc.PropertyChanged += new PropertyChangedEventHandler(ufc_PropertyChanged);
            ufc.GetTodosUF();
        }

        void ufc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes are ignored, and the combo stays empty until this
            // notification arrives.
            if (e.PropertyName == "loadCompleto")
                comboBox1.ItemsSource = ufc.ListaTodosUF;
        }

        private void municipiosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {

            if (detalhesAvisoControl1.TrataErros(e, municipiosDomainDataSource))
            {

            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Load is started only when the data source reports it can load; otherwise the click
            // does nothing.
            if (municipiosDomainDataSource.CanLoad)
                municipiosDomainDataSource.Load();
        }
    }
}
