/*
 * Lets the user pick two or more pre-sale numbers for the current point of sale and asks the
 * server to merge them. The constructor starts an asynchronous load of the numbers already
 * recorded for that point of sale. Its callback fills the observable list bound to the list box,
 * marking each loaded number inactive and red. The OK handler joins the selected names into one
 * semicolon-separated string and sends it through a second query. The OK button stays disabled
 * until that query's callback either closes the window with a true result or shows the errors.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Linq;
using DraleRio.Models;
using ZenviRix.Services;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using static SiComponentes.Views.PreVenda.PreVendaAgilControl;
using FentaNia.Helpers;
using DraleRio.MyModels;

namespace SiComponentes.Controls.PreVenda
{
    using DraleRio.Models;
    public partial class JuntarPreVendasChildWindow : ChildWindow
    {
        /// <summary>
        /// Bound to the list box in the constructor, so items the load callback adds appear in the
        /// list without rebinding.
        /// </summary>
        private ObservableCollection<NumerosPreVenda> listaNumeros = new ObservableCollection<NumerosPreVenda>();
        private DadosContext contextoNumerosUsados = new DadosContext ();
        public JuntarPreVendasChildWindow()
        {
            InitializeComponent();

            // The load is asynchronous, so the list is still empty when it is bound on the next
            // step; entries arrive later through LoadNumerosUsadosDadoCompleto.
            ObtemNumerosUsados();

            listBox.ItemsSource = listaNumeros;
            
        }

        public void ObtemNumerosUsados()
        {

            PontoVenda ecf = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();


            EntityQuery<NumeroPrevendaDado> tmp = contextoNumerosUsados.GetNumeroPrevendaDadoECFQuery(ecf.idECF);
            contextoNumerosUsados.Load(tmp, LoadNumerosUsadosDadoCompleto, null);
        }

        private void LoadNumerosUsadosDadoCompleto(LoadOperation<NumeroPrevendaDado> lo)
        {
            // Marking the error as handled stops the load operation from throwing; the message is
            // read but not shown to the user.
            if (lo.HasError)
            {
                String vErro = lo.Error.Message;

                lo.MarkErrorAsHandled();

            }
            else
            {
                // Resets every existing entry to active, blue and quantity 1 before the loaded
                // numbers are marked; on the load started by the constructor the list is still
                // empty, so nothing changes here.
                foreach (NumerosPreVenda np in listaNumeros)
                {
                    np.Ativo = true;
                    np.cor = "Blue";
                    np.Quantidade = 1;
                }
                foreach (NumeroPrevendaDado item in lo.Entities)
                {
                    Int32 idInt = 0;
                    // A numeric id is matched against both its two-digit form and its raw text, so
                    // an id of "7" finds an entry named "07" or "7".
                    if (Int32.TryParse(item.id, out idInt))
                    {
                        String idSTR = idInt.ToString("00");
                        NumerosPreVenda vObjetoAux = listaNumeros.FirstOrDefault(it => it.Nome == idSTR || it.Nome == item.id);
                        if (vObjetoAux != null)
                        {
                            vObjetoAux.Ativo = false;
                            vObjetoAux.Quantidade = 2;
                            vObjetoAux.cor = "Red";

                        }
                        else
                        {
                            listaNumeros.Add(new NumerosPreVenda { Ativo = false , cor = "Red" , Nome = item.id, Quantidade = 2 } );
                        }
                    }
                    else
                    {
                        // A non-numeric id is matched case-insensitively, with null names treated
                        // as empty; a new entry added here gets quantity 4 instead of 2.
                        NumerosPreVenda vObjetoAux = listaNumeros.FirstOrDefault(it => (it.Nome ?? "").ToLower() == (item.id ?? "").ToLower());
                        if (vObjetoAux != null)
                        {
                            vObjetoAux.Ativo = false;
                            vObjetoAux.cor = "Red";
                            vObjetoAux.Quantidade = 2;
                        }
                        else
                        {
                            listaNumeros.Add(new NumerosPreVenda { Ativo = false, cor = "Red", Nome = item.id, Quantidade = 4 });
                        }
                    }
                }
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Merging needs at least two selected entries in the list box's multi-selection.
            if (listBox.SelectedItems.Count <= 1)
            {
                MessageBox.Show("SELECIONE AO MENOS DUAS PRÉ-VENDAS PARA REALIZAR A JUNÇÃO");
                return;
            }

            MessageBoxResult vRes;
            if ((vRes = MessageBox.Show("DESEJA JUNTAR AS PRÉ-VENDAS SELECIONADAS AGORA ?", "ATENÇÃO", MessageBoxButton.OKCancel)) == MessageBoxResult.Cancel)
            {
                return;
            }
            String vString = "";
            // Builds text such as "03;07;", with a semicolon after every name including the last,
            // and passes it whole to the merge query.
            foreach (NumerosPreVenda np in listBox.SelectedItems)
            {
                vString += np.Nome + ";";
            }
            DadosContext contexto = new DadosContext();
            EntityQuery<DraleRio.Models.PreVendas> predv = contexto.GetPreVendasJuntarQuery(vString);
            contexto.Load(predv, LaodOk, null);
            // Disabled once the merge query starts so it cannot be sent twice; LaodOk enables it
            // again.
            OKButton.IsEnabled = false;
        }

        /// <summary>
        /// On success, setting DialogResult to true closes the window; on failure, the error is
        /// marked handled and the operation's validation messages are shown while the window stays
        /// open.
        /// </summary>
        private void LaodOk(LoadOperation<DraleRio.Models.PreVendas> lo)
        {
            OKButton.IsEnabled = true;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                String vErro = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);
                MessageBox.Show("DIFICULDADE AO JUNTAR PRÉ-VENDAS\n\n" + vErro);
            }
            else
                DialogResult = true;
        }


        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to false closes the child window without merging.
            DialogResult = false;
        }
    }
}
