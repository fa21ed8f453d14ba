/*
 * Drives a report screen. On load it asks four dictionary objects to fetch their lists, and it
 * fills the matching list boxes and combo box when each one raises a "loadCompleto" property
 * change. The button handler joins the selected IDs into semicolon-terminated strings and blanks
 * any whose "all" check box is ticked. It then writes them into positional query parameters, picks
 * a tab and reloads the domain data source. When data arrives, the first entity's valorTOTAL is
 * shown as currency, and the check box handlers disable each list while its "all" box is ticked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using DraleRio.MyModels;

namespace SiComponentes.Controls.Relatorios
{
    public partial class ResumoCartoesControl : UserControl
    {
        /// <summary>
        /// These dictionaries are created with the control, and their results reach the UI only
        /// through their PropertyChanged events.
        /// </summary>
        FentaNia.Dicionarios.ModalidadesPagamentoCadastradas mpcd = new FentaNia.Dicionarios.ModalidadesPagamentoCadastradas();
        FentaNia.Dicionarios.InstituicoesCadastradas icd = new FentaNia.Dicionarios.InstituicoesCadastradas();
        FentaNia.Dicionarios.EmpresasCadastradas ecd = new FentaNia.Dicionarios.EmpresasCadastradas();
        FentaNia.Dicionarios.ECFsCadastradas ecfd = new FentaNia.Dicionarios.ECFsCadastradas();
        public ResumoCartoesControl()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Each handler is subscribed before its Get call starts the load, so the completion
            // notification already has a listener.
            mpcd.PropertyChanged += new PropertyChangedEventHandler(mpcd_PropertyChanged);
            mpcd.GetTodasModalidadesPagamnto();
            icd.PropertyChanged += new PropertyChangedEventHandler(icd_PropertyChanged);
            icd.GetTodasInstituicoes();
            ecd.PropertyChanged += new PropertyChangedEventHandler(ecd_PropertyChanged);
            ecd.GetTodasEmpresas();
            ecfd.PropertyChanged += new PropertyChangedEventHandler(ecfd_PropertyChanged);
            ecfd.GetTodasECF();

            // The designer branch does nothing. At run time the data source's LoadSize is set
            // equal to the pager's page size, so one load fills one page.
            if (DesignerProperties.GetIsInDesignMode(this))
            { }
            else
            {
                dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
                pagamentosCupomFiscalDomainDataSource.LoadSize = dataPager1.PageSize;
            }
        }

        /// <summary>
        /// Only "loadCompleto" binds the list, and other property names are ignored; the three
        /// handlers below follow the same pattern.
        /// </summary>
        void ecfd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadCompleto")
            {
                comboBoxECF.ItemsSource = ecfd.ListaTodosECF;
            }
        }

        void ecd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadCompleto")
            {
                listBoxEmpresas.ItemsSource = ecd.ListaTodasEmpresas;
            }
        }

        void icd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadCompleto")
            {
                listBoxInstituicoes.ItemsSource = icd.ListaTodasInstituicao;
            }
        }

        void mpcd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadCompleto")
            {
                listBox1.ItemsSource = mpcd.ListaTodasModalidadePagamento;
            }
        }
        private void pagamentosCupomFiscalDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // TrataErros is called on the load result, but the code goes on to read the entities
            // whatever it returns.
            if (detalhesAvisoControl1.TrataErros(e, pagamentosCupomFiscalDomainDataSource))
            { }
            // The loop returns after the first entity, so only its valorTOTAL is shown, formatted
            // "c2" as two-decimal currency in the current culture. An empty result leaves the
            // previous total unchanged.
            foreach (Entity i in e.Entities)
            {
                RelatorioCartaoDado relatorioCartaoDado = (RelatorioCartaoDado)i;
                textBlockTotal.Text = relatorioCartaoDado.valorTOTAL.ToString("c2");
                return;
            }

        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Each selection string lists IDs each followed by ";". For example, selecting IDs 3
            // and 7 gives "3;7;", and selecting nothing gives "".
            string modalidades = "";
            string insts = "";
            string empresas = "";
            string parcelasstr = "";
            foreach (DraleRio.Models.ModalidadePagamento item in listBox1.SelectedItems)
            {
                modalidades += item.idModalidadePagamento + ";";
            }
            foreach (DraleRio.Models.Instituicao item in listBoxInstituicoes.SelectedItems)
            {
                insts += item.idInstituicao + ";";
            }
            foreach (DraleRio.Models.Empresas item in listBoxEmpresas.SelectedItems)
            {
                empresas += item.idEmpresa + ";";
            }
            // Parcel entries are plain ListBoxItem objects, so their Content text is used instead
            // of an ID.
            foreach (ListBoxItem item in listBoxParcelas.SelectedItems)
            {
                parcelasstr += item.Content.ToString() + ";";
            }
            // A ticked "all" box replaces any selection with "", the same value as selecting
            // nothing.
            if (checkBoxTodasEmpresas.IsChecked == true)
                empresas = "";
            if (checkBoxTodasInstituicoes.IsChecked == true)
                insts = "";
            if (checkBoxTodasModalidades.IsChecked == true)
                modalidades = "";
            if (checkBoxTodasParcelas.IsChecked == true)
                parcelasstr = "";

            // Parameters are addressed by position 3, 4 and 5, so they must match the order of the
            // data source's declared QueryParameters.
            pagamentosCupomFiscalDomainDataSource.QueryParameters[3].Value = modalidades;
            pagamentosCupomFiscalDomainDataSource.QueryParameters[4].Value = parcelasstr;
            pagamentosCupomFiscalDomainDataSource.QueryParameters[5].Value = insts;
            // Index 0 shows tab 1. Any other index, including -1 when nothing is selected, shows
            // tab 0.
            if (comboBox1.SelectedIndex == 0)
            {
                tabControlGrids.SelectedIndex = 1;
            }
            else
                tabControlGrids.SelectedIndex = 0;
            // Clearing first drops the previously loaded entities, so the view holds only the new
            // query's rows.
            pagamentosCupomFiscalDomainDataSource.Clear();
            pagamentosCupomFiscalDomainDataSource.Load();
        }

        /// <summary>
        /// Unlike the other Checked handlers, this one reads IsChecked instead of assuming the box
        /// is ticked.
        /// </summary>
        private void checkBoxTodasParcelas_Checked(object sender, RoutedEventArgs e)
        {
            if (checkBoxTodasParcelas.IsChecked == true)
                listBoxParcelas.IsEnabled = false;
            else
                listBoxParcelas.IsEnabled = true;

        }

        /// <summary>
        /// Each Checked/Unchecked pair below toggles IsEnabled on one list, so a list cannot be
        /// edited while its "all" box is ticked.
        /// </summary>
        private void checkBoxTodasModalidades_Checked(object sender, RoutedEventArgs e)
        {
            listBox1.IsEnabled = false;
        }

        private void checkBoxTodasInstituicoes_Checked(object sender, RoutedEventArgs e)
        {
            listBoxInstituicoes.IsEnabled = false;
        }

        private void checkBoxTodasEmpresas_Checked(object sender, RoutedEventArgs e)
        {
            listBoxEmpresas.IsEnabled = false;
        }

        private void checkBoxTodasModalidades_Unchecked(object sender, RoutedEventArgs e)
        {
            listBox1.IsEnabled = true;
        }

        private void checkBoxTodasInstituicoes_Unchecked(object sender, RoutedEventArgs e)
        {
            listBoxInstituicoes.IsEnabled = true;
        }

        private void checkBoxTodasEmpresas_Unchecked(object sender, RoutedEventArgs e)
        {
            listBoxEmpresas.IsEnabled = true;
        }

        private void checkBoxTodasParcelas_Unchecked(object sender, RoutedEventArgs e)
        {
            listBoxParcelas.IsEnabled = true;
        }

    }
}
