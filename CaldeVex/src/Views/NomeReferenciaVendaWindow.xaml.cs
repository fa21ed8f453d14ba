/*
 * Picks a reference name for a pre-sale, together with a customer and a seller. A tree map shows
 * tiles "01" to "50" plus VIAGEM and DRIVE. An asynchronous query for the current ECF marks the
 * names already in use as inactive. AcaoOK refuses any typed name that matches an inactive tile,
 * and on success exposes the chosen customer and seller ids through IdCliente and IdVendedor. F7
 * and F8 leave the window for other MainPage screens.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using FentaNia.Dicionarios;
using ZenviRix.Services;
using FentaNia.Helpers;
using DraleRio.MyModels;

namespace CaldeVex.Views
{
    public partial class NomeReferenciaVendaWindow : ChildWindow
    {

        TextBox txtNomePreVenda = null;
        public TextBox TxtNomePreVenda
        {
            get { return textBoxNomePreVenda; }
            set { txtNomePreVenda = value; }
        }
        /// <summary>
        /// One tile: Nome is the text copied into the box, Quantidade is 1 for numbered tiles and 4
        /// for VIAGEM and DRIVE, and Ativo turns false once the query reports the name as used.
        /// </summary>
        public class NumerosPreVenda
        {
            public int Quantidade { get; set; }
            public string Nome { get; set; }
            public bool Ativo { get; set; }
        }

        int? idCliente = null;
        public int? IdCliente
        {
            get { return idCliente; }
            set { idCliente = value; }
        }

        int? idVendedor = null;
        public int? IdVendedor
        {
            get { return idVendedor; }
            set { idVendedor = value; }
        }

        ObservableCollection<NumerosPreVenda> listaNumeros = new ObservableCollection<NumerosPreVenda>();

        CupomFiscalVenda cupomCurrent = null;
        public CupomFiscalVenda CupomCurrent
        {
            get { return cupomCurrent; }
            set
            {
                cupomCurrent = value;
                // Customer and seller are copied into the searches only when set; a null
                // nomeReferenciaPreVenda shows as empty text.
                if (cupomCurrent.idClientes != null)
                    buscaCliente.IdPessoa = cupomCurrent.idClientes.Value;
                if (cupomCurrent.idVendedor != null)
                    buscaVendedor.IdPessoa = cupomCurrent.idVendedor.Value;
                textBoxNomePreVenda.Text = cupomCurrent.nomeReferenciaPreVenda ?? "";
            }
        }
        
        public NomeReferenciaVendaWindow()
        {
            InitializeComponent();
            // The load is asynchronous, so its callback runs after Incluir has filled listaNumeros
            // even though it is started first.
            ObtemNumerosUsados();
            Incluir();
        }

        public void Incluir()
        {
            // The "00" format produces "01" through "50"; every tile starts active.
            for (int i = 1; i < 51; i++)
            {
                NumerosPreVenda np = new NumerosPreVenda();
                np.Nome = i.ToString("00");
                np.Quantidade = 1;
                np.Ativo = true;
                listaNumeros.Add(np);
            }

            NumerosPreVenda np_viagem = new NumerosPreVenda();
            np_viagem.Nome = "VIAGEM";
            np_viagem.Quantidade = 4;
            np_viagem.Ativo = true;
            listaNumeros.Add(np_viagem);

            NumerosPreVenda np_drive = new NumerosPreVenda();
            np_drive.Nome = "DRIVE";
            np_drive.Quantidade = 4;
            np_drive.Ativo = true;
            listaNumeros.Add(np_drive);

            treeMapListaNumeros.ItemsSource = listaNumeros;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            // The clicked tile's content becomes the name even if the tile is inactive; AcaoOK
            // performs the check.
            this.textBoxNomePreVenda.Text = btn.Content.ToString();
            this.textBoxNomePreVenda.Focus();
        }

        private void Button_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                AcaoCancelar();
            }

            if (e.Key == Key.Enter)
                AcaoOK();
        }

        // Executes when the user clicks OK button.
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOK();
        }

        private void AcaoOK()
        {
            // A search control with no current person resets its id to null rather than keeping an
            // older value.
            if (buscaCliente.Current != null)
                idCliente = buscaCliente.Current.idPessoa;
            else
                idCliente = null;
            if (buscaVendedor.Current != null)
                idVendedor = buscaVendedor.Current.idPessoa;
            else
                idVendedor = null;

            // A numeric entry is normalised to two digits, so "7" matches tile "07". Non-numeric
            // text leaves i at 0, giving "00", which no tile has, so only the case-insensitive
            // name test applies; for example, "viagem" is rejected if VIAGEM is inactive.
            int i = 0;
            int.TryParse(textBoxNomePreVenda.Text, out i);
            if (listaNumeros.Any(it => !it.Ativo && ((it.Nome ?? "").ToLower() == (this.textBoxNomePreVenda.Text ?? "").ToLower() || it.Nome == i.ToString().PadLeft(2, '0'))))
            {
                MessageBox.Show("NOME JÁ DEFINIDO PARA OUTRA PRÉ-VENDA\n\nESCOLHA OUTRO");
                return;
            }

            this.DialogResult = true;
        }

        // Executes when the user clicks Cancel button.
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoCancelar();
        }

        private void AcaoCancelar()
        {
            this.DialogResult = false;
        }

        private void textBoxNomePreVenda_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape here moves focus back to the customer search instead of closing.
                this.buscaCliente.Focus();
            }
            else if (e.Key == Key.Enter)
            {
                AcaoOK();
            }
        }


        private void textBoxNomePreVenda_GotFocus(object sender, RoutedEventArgs e)
        {
            this.textBoxNomePreVenda.SelectAll();
        }

        /// <summary>
        /// Queries the names already used on the ECF of the current point of sale.
        /// </summary>
        public void ObtemNumerosUsados()
        {
            DadosContext dataServiceContext = new DadosContext();

            PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();

            EntityQuery<NumeroPrevendaDado> query = dataServiceContext.GetNumeroPrevendaDadoECFQuery(pv.idECF);
            dataServiceContext.Load(query, LoadNumerosUsadosDadoCompleto, null);
        }

        private void LoadNumerosUsadosDadoCompleto(LoadOperation<NumeroPrevendaDado> lo)
        {
            // On error the message is read and the error is marked handled, so every tile stays
            // active.
            if (lo.HasError)
            {
                string erro = lo.Error.Message;
                lo.MarkErrorAsHandled();
                return;
            }

            foreach (NumeroPrevendaDado item in lo.Entities)
            {
                int i = 0;
                // Numeric ids are matched in two-digit form, so "3" marks tile "03". Other ids,
                // such as "drive", are matched ignoring case, and ids with no tile are ignored.
                if (int.TryParse(item.id, out i))
                {
                    string idSTR = i.ToString("00");
                    var np = listaNumeros.FirstOrDefault(it => it.Nome == idSTR);
                    if (np != null)
                        np.Ativo = false;
                }
                else
                {
                    var np = listaNumeros.FirstOrDefault(it => (it.Nome ?? "").ToLower() == (item.id ?? "").ToLower());
                    if (np != null)
                        np.Ativo = false;
                }
            }
            //forçando a lista a recarregar
            treeMapListaNumeros.ItemsSource = null;
            // NumerosPreVenda raises no change notifications, so the tiles only show the new Ativo
            // values after the source is reset.
            treeMapListaNumeros.ItemsSource = listaNumeros;
        }

        private void buscaVendedor_KeyUp(object sender, KeyEventArgs e)
        {
            // Seller search, customer search and name box are chained through
            // ManipulaTabNav.Navegar. Escape on the seller search also cancels.
            ManipulaTabNav.Navegar(null, buscaCliente, e);
            if (e.Key == Key.Escape)
            {
                AcaoCancelar();
            }
        }

        private void buscaCliente_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(buscaVendedor, this.textBoxNomePreVenda, e);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            ExibirPreVendas();
        }

        private void ExibirPreVendas()
        {
            // Opens MainPage's pre-sales screen and closes without setting DialogResult.
            var mainPage = Application.Current.RootVisual as MainPage;
            mainPage.AbrePreVendas();
            this.Close();
        }

        private void ChildWindow_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F7)
            {
                ExibirPreVendas();
            }
            else if (e.Key == Key.F8)
            {
                AbrePreRestaurante();
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            this.textBoxNomePreVenda.Text = "VIAGEM";
            this.textBoxNomePreVenda.Focus();
            this.textBoxNomePreVenda.SelectAll();
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            AbrePreRestaurante();
        }

        /// <summary>
        /// Same pattern as ExibirPreVendas, but calls AbrePreVendaAgil; F8 also triggers it.
        /// </summary>
        private void AbrePreRestaurante()
        {
            var mainPage = Application.Current.RootVisual as MainPage;
            mainPage.AbrePreVendaAgil();
            this.Close();
        }
    }
}
