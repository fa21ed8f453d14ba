/*
 * Displays a tip image from the records loaded by dicasDomainDataSource. The constructor and the
 * next-tip link both call ProximaDica, which clears and reloads the source. The LoadedData handler
 * then decodes each record's image bytes into imagem1. Load errors are marked handled, and images
 * that fail to decode are ignored.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.IO;
using System.Windows.Media.Imaging;

namespace FentaNia.FeedBack
{
    public partial class DicasControl : UserControl
    {
        public DicasControl()
        {
            InitializeComponent();

            ProximaDica();
        }

        private void hyperlinkButtonProximaDica_Click(object sender, RoutedEventArgs e)
        {
            ProximaDica();
        }

        private void dicasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError == true)
            {
                e.MarkErrorAsHandled();
            }
            else
            {
                // Each record with image bytes replaces imagem1.Source, so when several records
                // arrive the last one that decodes stays on screen.
                foreach (Entity en in e.Entities)
                {
                    DraleRio.Models.DicasHome di = (DraleRio.Models.DicasHome)en;

                    // A failed decode is swallowed, and the image already shown stays in place.
                    try
                    {
                        if (di.imagem != null)
                        {
                            MemoryStream ms = new MemoryStream(di.imagem);
                            BitmapImage img = new BitmapImage();
                            img.SetSource(ms);
                            imagem1.Source = img;
                        }
                    }
                    catch
                    { }
                }
            }
        }

        public void ProximaDica()
        {
            // The source is cleared before Load so that the entities from the previous tip are
            // dropped before the new request.
            dicasDomainDataSource.Clear();
            dicasDomainDataSource.Load();
        }
    }
}
