/*
 * Dialog for picking a company logo. On load it asks the domain context for the list of company
 * images and binds that list to the list box. Choosing an entry starts a second query for that
 * entry's images; when it returns, the first image's small bytes are kept in ImagemSel and shown.
 * Both queries are asynchronous, with the busy indicator on between start and callback, and load
 * errors are marked handled, leaving the list or preview unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace FentaNia
{
    public partial class SelLogoEmpresaWindow : ChildWindow
    {
        /// <summary>
        /// Bytes of the last loaded small image. It remains null if none was loaded and keeps its
        /// previous value when a later selection has no image.
        /// </summary>
        public byte[] ImagemSel
        {
            get { return imagemSel; }
            set { imagemSel = value; }
        }

        private byte[] imagemSel = null;

        public SelLogoEmpresaWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            DadosContext ctx = new DadosContext();

            var q = ctx.GetListaImagensEmpresasQuery();

            // The callback runs when the query completes, after this method has already turned the
            // busy indicator on.
            ctx.Load<DraleRio.MyModels.ListaDado>(q, LoadOk, null);

            busy.IsBusy = true;
        }

        private void LoadOk(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            // Cleared before the error check so the indicator does not stay on after a failure.
            busy.IsBusy = false;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
                listBoxLogo.ItemsSource = lo.Entities.ToList();
        }

        private void listBoxLogo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // There is nothing to load when the selection has been cleared.
            if (listBoxLogo.SelectedItem == null)
                return;

            DraleRio.MyModels.ListaDado ld = listBoxLogo.SelectedItem as DraleRio.MyModels.ListaDado;

            DadosContext ctx = new DadosContext();

            // Each selection uses its own context, so quick changes start overlapping loads, and
            // whichever finishes last sets the image.
            var q = ctx.GetPessoaImagensByIdPadraoQuery(ld.Id);
                
            ctx.Load<DraleRio.Models.PessoaImagens>(q, LoadImagemOk, null);

            busy.IsBusy = true;

            txtAviso.Text = "...";
        }

        private void LoadImagemOk(LoadOperation<DraleRio.Models.PessoaImagens> lo)
        {
            busy.IsBusy = false;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                if (lo.Entities.Any())
                {
                    var img = lo.Entities.FirstOrDefault();

                    // An entry without a small image still reports "Imagem Carregada" but leaves
                    // ImagemSel and the preview as they were.
                    if (img.imagemPeq != null)
                    {
                        // Guarda imagem selecionada
                        imagemSel = img.imagemPeq;

                        imageLogo.Source = FentaNia.Helpers.Util.GetImagem(img.imagemPeq);
                    }
                    txtAviso.Text = "Imagem Carregada";
                }
                else
                {
                    txtAviso.Text = "Sem Imagem";
                }
            }
        }
    }
}
