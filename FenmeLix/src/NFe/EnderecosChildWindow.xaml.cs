using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace FenmeLix.NFe
{
    /// <summary>
    /// Escolha de outro endereço da pessoa (local de retirada do emitente ou de entrega do destinatário) entre os
    /// endereços cadastrados dela, com o CPF/CNPJ do local (DocRef) quando ExibirDocRef foi chamado. OK devolve o
    /// endereço escolhido em EnderecoCurrent (nenhum, se só o DocRef mudou).
    /// </summary>
    public partial class EnderecosChildWindow : ChildWindow
    {
        private readonly EnderecosCadastrados enderecosCadastrados;
        private int idPessoa;

        public EnderecosChildWindow()
        {
            InitializeComponent();

            stackPanelDocRef.Visibility = Visibility.Collapsed;
            enderecosCadastrados = new EnderecosCadastrados(false);
            enderecosDataGrid.ItemsSource = enderecosCadastrados.ListaEnderecos;
        }

        /// <summary>
        /// Pessoa dona dos endereços; os endereços dela são buscados.
        /// </summary>
        public int IdPessoa
        {
            get { return idPessoa; }
            set
            {
                idPessoa = value;
                enderecosCadastrados.BuscaEnderecos(idPessoa.ToString());
            }
        }

        public string DocRef
        {
            get { return textBoxDocRef.Text; }
            set { textBoxDocRef.Text = value; }
        }

        public Enderecos EnderecoCurrent
        {
            get { return enderecosDataGrid.SelectedItem as Enderecos; }
        }

        public void ExibirDocRef()
        {
            stackPanelDocRef.Visibility = Visibility.Visible;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
