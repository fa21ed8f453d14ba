/*
 * Blocking dialog shown while a module's licence is blocked; its Closing handler cancels every
 * close until fechar is set, so it only goes away through Liberado. Release comes either from the
 * licence service raising PropertyChanged for "liberado" after Verificar, or from the user typing
 * a release code derived from a random challenge code and today's date. With LicencaLocal set,
 * release first runs the local licence update query and closes only when that succeeds; otherwise
 * it records the licence date and closes at once.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.ServiceModel.DomainServices.Client;
using FentaNia.ApoioWelreRenModels;
using System.ComponentModel;

namespace FentaNia.Update
{
    public partial class BloqueioModuloWindow : ChildWindow
    {
        private FentaNia.ApoioWelreRenModels.Licencas licencas;
        private FentaNia.ApoioWelreRen.ApoioWelreRen apoioWelreRen;
        private bool licencaLocal = false;

        /// <summary>
        /// The setter reads the block message from the value, so it must not be assigned null.
        /// </summary>
        public Licencas Licencas
        {
            get { return licencas; }
            set 
            { 
                licencas = value; 
                LayoutRoot.DataContext = licencas;

                textBoxMotivo.Text = licencas.mensagemBloqueio;
            }
        }

        public FentaNia.ApoioWelreRen.ApoioWelreRen ApoioWelreRen
        {
            get { return apoioWelreRen; }
            set 
            { 
                apoioWelreRen = value; 

                if (apoioWelreRen == null)
                    return;

                apoioWelreRen.PropertyChanged += new PropertyChangedEventHandler(apoioWelreRen_PropertyChanged);
            }
        }

        void apoioWelreRen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any other property change only re-enables Verificar, which Button_Click_1 disables
            // while the check runs.
            if (e.PropertyName == "liberado")
            {
                Liberado();
            }
            else
            {
                btnVerificar.IsEnabled = true;
            }
        }

        private bool fechar = false;

        public BloqueioModuloWindow()
        {
            InitializeComponent();

            GerarCodigo();
        }

        private void GerarCodigo()
        {
            Random rand = new Random();

            // Next excludes its upper bound, so the challenge ranges from 1000 to 9998.
            int codigo = rand.Next(1000, 9999);

            txtCodigo.Text = codigo.ToString();
        }

        private void ChildWindow_Closing_1(object sender, CancelEventArgs e)
        {
            if (fechar == false)
                e.Cancel = true;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            btnVerificar.IsEnabled = false;

            // The service must have been assigned through ApoioWelreRen before this button is
            // used.
            apoioWelreRen.VerificaLicenca();
        }

        int tentativas = 0;
        private void btnLiberar_Click(object sender, RoutedEventArgs e)
        {
            int codigo = int.Parse( txtCodigo.Text ) + 3251;

            // The expected code is the challenge plus a constant, multiplied by the number formed
            // by writing the month followed by three times the day, keeping the first four digits.
            // The product always has at least five digits (smallest factors 4251 and 13) and at
            // most about 17 million (13249 × 1293), so both Substring and int stay in range.
            string liberacao = (int.Parse(DateTime.Now.Month.ToString() + (DateTime.Now.Day * 3).ToString()) * codigo).ToString().Substring(0, 4);

            if ( txtLiberacao.Text != liberacao )
            {
                MessageBox.Show("LIBERAÇÃO INVÁLIDA");
                // After three wrong entries the challenge is replaced, so the user needs a new
                // release code for the new number.
                tentativas++;

                if (tentativas == 3)
                {
                    tentativas = 0;
                    GerarCodigo();
                }
            }
            else
            {
                Liberado();
            }
        }

        public bool LicencaLocal
        {
            get { return licencaLocal; }
            set 
            { 
                // Hides Verificar only when turned on; setting it false later does not show the
                // button again.
                licencaLocal = value;
                if (licencaLocal)
                {
                    btnVerificar.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void Liberado()
        {
            if (licencaLocal)
            {
                // With a local licence the window stays open until the update query succeeds; on
                // failure an error is shown and the user may try again.
                ZenviRix.Services.DadosContext ctx = new ZenviRix.Services.DadosContext();

                var q = ctx.GetAtualizarLicencaLocalQuery();

                ctx.Load<DraleRio.Models.ParametrosGerais>(q, LoadCESTCompleto, null);
            }
            else
            {
                // fechar must be set before Close, otherwise ChildWindow_Closing_1 cancels the
                // close.
                Dicionarios.DicionariosCurrent.SetLicenca(DateTime.Now);
                fechar = true;
                this.Close();
            }
        }

        private void LoadCESTCompleto(LoadOperation<DraleRio.Models.ParametrosGerais> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                string m = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);
                MessageBox.Show("DIFICULDADE AO ATUALIZAR LICENÇA\n\nERRO: " + m);
            }
            else
            {
                Dicionarios.DicionariosCurrent.SetLicenca(DateTime.Now);
                fechar = true;
                this.Close();
            }
        }
    }
}
