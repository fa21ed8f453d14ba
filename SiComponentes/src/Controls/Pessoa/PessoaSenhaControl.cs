/*
 * Lets a person be chosen in buscaPessoa and binds that person as the DataContext so the form
 * edits its fields. The button then sends the id, email, access user and access password through
 * GetAlterarSenhaPessoaQuery and reports the result when the load completes.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.MyModels;
using System.ComponentModel;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Pessoa
{
    public partial class PessoaSenhaControl : UserControl
    {
        public PessoaSenhaControl()
        {
            InitializeComponent();
        }

        private void buscaPessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Rebinding on Current keeps the form fields pointing at the chosen person, and clears
            // them when no person is chosen.
            if (e.PropertyName == "Current")
            {
                if (buscaPessoa.Current == null)
                {
                    this.DataContext = null;
                }
                else
                {
                    this.DataContext = buscaPessoa.Current;
                }
            }
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            if (buscaPessoa.Current == null)
                return;
            // A new context is created for each click, so no earlier state is shared between
            // requests.
            DadosContext contexto = new DadosContext();
            var lo = contexto.GetAlterarSenhaPessoaQuery(buscaPessoa.Current.idPessoa, buscaPessoa.Current.email, buscaPessoa.Current.usuarioAcesso, buscaPessoa.Current.senhaAcesso);
            contexto.Load(lo,LoadOk,null);
            // The button stays disabled until LoadOk runs, which prevents repeated requests.
            button.IsEnabled = false;
        }

        void LoadOk(LoadOperation<ListaDado> lo)
        {
            button.IsEnabled = true;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                // Util.CarregaErrosValidacao builds the message text from the failed operation.
                string erros = Util.CarregaErrosValidacao(lo);
                MessageBox.Show("DIFICULDADE AO SALVAR DADOS\n\nERRO: " + erros);
                return;
            }
            MessageBox.Show("DADOS SALVOS");
        }
    }
}
