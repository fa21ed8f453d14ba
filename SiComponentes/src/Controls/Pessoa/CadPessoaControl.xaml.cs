using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Enumerators;
using ZenviRix.Services;

namespace SiComponentes.Controls.Pessoa
{
    /// <summary>
    /// Pessoas cadastradas do tipo pedido (clientes, fornecedores, transportadoras, funcionários, empresas... ou
    /// todas): busca pelo nome ou documento, inclusive as removidas, e abre o cadastro de uma pessoa nova ou os
    /// detalhes da escolhida.
    /// </summary>
    public partial class CadPessoaControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();
        readonly TipoEntidade tipoEntidade;

        public CadPessoaControl()
            : this(TipoEntidade.TODOS)
        {
        }

        public CadPessoaControl(TipoEntidade tipoEntidade)
        {
            InitializeComponent();
            this.tipoEntidade = tipoEntidade;
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        private void Buscar()
        {
            // LoadBusca clears the busy flag on both success and error. A null search text is sent
            // as empty. The removed-items box counts only when checked, so its null third state
            // means unchecked.
            busyIndicator1.IsBusy = true;
            // O parâmetro do servidor é o próprio tipo (1 clientes, 2 funcionários, 3 fornecedores...).
            contexto.Load(contexto.GetPessoasByFiltroQuery((int)tipoEntidade, textBoxBusca.Text ?? "", checkBoxLixeira.IsChecked == true, 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.Pessoa> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The grid gets a copy of this search's results. A later search replaces the whole
                // list instead of adding to it.
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }

        private void hyperlinkButtonNova_Click(object sender, RoutedEventArgs e)
        {
            DetalhesPessoaControl control = new DetalhesPessoaControl();
            // Cadastro is an editable mode, so the new tab opens with the fields and Salvar
            // enabled.
            control.TipoTela = TipoTela.Cadastro;
            control.NovaPessoa();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Pessoa", "", control, 0);
        }

        private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.Pessoa pessoa = dataGrid1.SelectedItem as DraleRio.Models.Pessoa;
            if (pessoa == null)
            {
                MessageBox.Show("Selecione uma pessoa");
                return;
            }
            DetalhesPessoaControl control = new DetalhesPessoaControl();
            control.IdPessoa = pessoa.idPessoa;
            // PesquisaDetalhe is one of the read-only modes, so the details tab only shows the
            // person.
            control.TipoTela = TipoTela.PesquisaDetalhe;
            // A person with no name gets the tab title "Detalhes Pessoa".
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba(pessoa.nome ?? "Detalhes Pessoa", "", control, 0);
        }
    }
}
