/*
 * Starts background import jobs on the server and shows the import records in a grid. Each start
 * button builds a fresh DadosContext, picks one server query and loads it asynchronously. The
 * load's callback then reports through a MessageBox whether the server accepted the start.
 * LoadCompleto is shared by button1, button6 and button7, so those three show the same messages.
 * button2 reloads the grid of import records, and load errors on that source go to
 * detalhesAvisoControl1.TrataErros.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;

namespace SiComponentes.Controls.Importacao
{
    public partial class ImportacaoControl : UserControl
    {

        public ImportacaoControl()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // A new context per click keeps each start request's entities and load operation apart
            // from other clicks. Nothing is kept in a field after the callback runs.
            DadosContext ctx = new DadosContext();
            var q = ctx.IniciarImportacaoProdutosQuery();

            // Load returns at once. LoadCompleto runs on the UI thread when the server replies, so
            // the button does not wait for the import itself.
            ctx.Load(q, LoadCompleto, null);
        }

        private void LoadCompleto(LoadOperation<RegistroImportacao> lo)
        {
            if (lo.HasError)
            {
                // In RIA Services, a failed LoadOperation whose error is not marked handled raises
                // an exception once the callback returns. Marking it here leaves the MessageBox as
                // the only reaction to the error.
                lo.MarkErrorAsHandled();

                MessageBox.Show("Não foi possível iniciar a importação de produtos\n\nErro: " + lo.Error.Message);
                return;
            }
            // Success only means the query call came back without error. The message itself says
            // the import continues in the background.
            MessageBox.Show("Importação de produtos iniciada com sucesso\n\nA aplicação pode ser usada normalmente pois a importação irá ocorrer em segundo plano");

        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first empties the data source. After that, the grid holds only what this
            // new Load returns.
            regImportDomainDataSource.Clear();
            regImportDomainDataSource.Load();
        }

        private void regImportDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // The load result and the data source are passed to TrataErros. The bool it returns
            // changes nothing on this path.
            if (detalhesAvisoControl1.TrataErros(e, regImportDomainDataSource))
            { }
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            DadosContext ctx = new DadosContext();
            var q = ctx.IniciarImportacaoProdutosNCMQuery();
            // Same request pattern as button1, with its own callback and messages.
            ctx.Load(q, LoadNCMCompleto, null);
        }

        private void LoadNCMCompleto(LoadOperation<RegistroImportacao> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                MessageBox.Show("Não foi possível iniciar a importação de NCM Produtos\n\nErro: " + lo.Error.Message);
                return;
            }
            MessageBox.Show("Importação de NCM Produtos iniciada com sucesso\n\nA aplicação pode ser usada normalmente pois a importação irá ocorrer em segundo plano");
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            DadosContext ctx = new DadosContext();
            var q = ctx.IniciarImportacaoPessoaQuery();
            ctx.Load(q, LoadPessoaCompleto, null);
        }

        private void LoadPessoaCompleto(LoadOperation<RegistroImportacao> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                MessageBox.Show("Não foi possível iniciar a importação de Pessoas\n\nErro: " + lo.Error.Message);
                return;
            }
            MessageBox.Show("Importação de Pessoas iniciada com sucesso\n\nA aplicação pode ser usada normalmente pois a importação irá ocorrer em segundo plano");
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            DadosContext ctx = new DadosContext();
            var q = ctx.IniciarImportacaoProdutosSimplesNascionalQuery();
            ctx.Load(q, LoadSNCompleto, null);
        }

        private void LoadSNCompleto(LoadOperation<RegistroImportacao> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();

                MessageBox.Show("Não foi possível iniciar a importação de produtos\n\nErro: " + lo.Error.Message);
                return;
            }
            MessageBox.Show("Importação de produtos simples nascional iniciada com sucesso\n\nA aplicação pode ser usada normalmente pois a importação irá ocorrer em segundo plano");
        }

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            DadosContext ctx = new DadosContext();
            var q = ctx.IniciarImportacaoProdutosNEWQuery();
            // This one shares LoadCompleto, so its success and failure text is the same as
            // button1's.
            ctx.Load(q, LoadCompleto, null);
        }

        private void button7_Click(object sender, RoutedEventArgs e)
        {
            DadosContext ctx = new DadosContext();
            var q = ctx.IniciarAtualizaEstoquesToolsQuery();
            ctx.Load(q, LoadCompleto, null);
        }

    }
}
