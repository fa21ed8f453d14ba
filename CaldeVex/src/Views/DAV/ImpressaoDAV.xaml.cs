/*
 * Page that only runs its generated InitializeComponent setup; navigating to it runs no code of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;


namespace CaldeVex.Views.DAV
{
    public partial class ImpressaoDAV : Page
    {
        public ImpressaoDAV()
        {
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

    }
}
