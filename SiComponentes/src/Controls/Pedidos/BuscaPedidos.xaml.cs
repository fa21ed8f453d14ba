/*
 * Code-behind for a user control with two link handlers. One calls FecharAba on the object
 * returned by ObtemGerenciaAbas. The other asks the server to run the minimum-stock update query
 * and reports the outcome in a message box.
 */
using System.Windows;

namespace SiComponentes.Controls.Pedidos {
    public partial class BuscaPedidos : System.Windows.Controls.UserControl {
        public BuscaPedidos() {
            InitializeComponent();
        }

        private void hyperlinkButtonSalvar_Click(object sender, System.Windows.RoutedEventArgs e) {
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void hyperlinkButtonAtuEstoqueMinimos_Click(object sender, RoutedEventArgs e) {
            ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();
            System.ServiceModel.DomainServices.Client.EntityQuery<DraleRio.Models.Produtos> MetaQuery = contexto.GetAtualizarEstoqueMinimoQuery();
            // Load is asynchronous: LoadAtualizaEstoqueCompleto runs when it completes, and the
            // null argument means no user state is passed to it.
            contexto.Load(MetaQuery, LoadAtualizaEstoqueCompleto, null);
        }
        void LoadAtualizaEstoqueCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.Models.Produtos> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao atualizar estoque mínimo" + "\n\nERRO: " + lo.Error.Message);
                return;
            }

            MessageBox.Show("ESTOQUE MÍNIMOS ATUALIZADOS");
        }
    }
}
