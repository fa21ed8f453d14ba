using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Motoristas
{
    /// <summary>
    /// Cadastro dos motoristas (nome, CPF, inativo) usados no MDF-e.
    /// </summary>
    public partial class MotoristasControl : UserControl
    {
        public MotoristasControl()
        {
            InitializeComponent();
        }

        private void motoristasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            detalhesAvisoControl1.TrataErros(e, motoristasDomainDataSource);
        }

        private void motoristasDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, motoristasDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.Motoristas motorista = new DraleRio.Models.Motoristas();
            motorista.nome = "Novo motorista";
            motoristasDomainDataSource.DataView.Add(motorista);
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (!motoristasDomainDataSource.IsSubmittingChanges)
            {
                motoristasDomainDataSource.SubmitChanges();
            }
        }

        private void hyperlinkButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            motoristasDomainDataSource.RejectChanges();
        }
    }
}
