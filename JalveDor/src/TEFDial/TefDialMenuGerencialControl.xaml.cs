/*
 * Lets the user switch between two tabs and run a management transaction on a chosen
 * configuration. On load, the list box is filled with the stored configurations whose tipo is 1.
 * The button then passes the selected one to tefDialControl1.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using JalveDor.SiTef;
using FentaNia;
using FentaNia.Dicionarios;
using DraleRio;
using DraleRio.Models;
namespace JalveDor.TEFDial
{
    public partial class TefDialMenuGerencialControl : UserControl
    {
        public TefDialMenuGerencialControl()
        {
            InitializeComponent();
        }
        //metodo publicos
        public void ExibeTransacoes() {
            // Tab index 0 shows transactions and index 1 shows the management menu.
            tabControl1.SelectedIndex = 0;
        }
        public void ExibeMenuGerencial() {
             tabControl1.SelectedIndex = 1;
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The designer skips the data load, so configurations are only read at run time.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                ConfigTEFCadastrados dados = new ConfigTEFCadastrados();
                // Where is deferred, so the filter runs when the list box enumerates the source.
                listBoxGerenciadoresTefDial.ItemsSource = dados.ListaTodasConfigTef.Where(it => it.tipo == 1);
            }
        }
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Without a selection there is no configuration to send, so the click only shows a
            // prompt.
            if (listBoxGerenciadoresTefDial.SelectedItem == null)
            {
                MessageBox.Show("Selecione uma opção primeiro");
                return;

            }
            ConfigTef config = listBoxGerenciadoresTefDial.SelectedItem as ConfigTef;
            tefDialControl1.ExecutaTransacaoGerencial(config);
        }
    }
}
