using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Empresa
{
    /// <summary>
    /// Escolha da empresa em que o sistema trabalha (a empresa corrente), entre as empresas cadastradas. Fecha com
    /// DialogResult true depois de gravar a escolhida; com uma empresa só e nenhuma escolhida antes, ela é escolhida
    /// sozinha.
    /// </summary>
    public partial class SelecaoEmpresa : ChildWindow
    {
        readonly EmpresasCadastradas empresas;

        public SelecaoEmpresa()
        {
            InitializeComponent();

            empresas = new EmpresasCadastradas(false);
            empresas.PropertyChanged += empresas_PropertyChanged;
            listBoxEmpresas.ItemsSource = empresas.ListaTodasEmpresas;
            empresas.GetTodasEmpresas();
        }

        private void empresas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Pronto")
            {
                return;
            }

            // Reseleciona a empresa em uso quando a janela é aberta de novo.
            DraleRio.Models.Empresas atual = DicionariosCurrent.GetEmpresaCurrent();
            if (atual != null)
            {
                listBoxEmpresas.SelectedItem = empresas.ListaTodasEmpresas.FirstOrDefault(it => it.idEmpresa == atual.idEmpresa);
            }
            else if (empresas.ListaTodasEmpresas.Count == 1)
            {
                listBoxEmpresas.SelectedIndex = 0;
                AcaoOK();
            }
        }

        private void AcaoOK()
        {
            DraleRio.Models.Empresas empresa = listBoxEmpresas.SelectedItem as DraleRio.Models.Empresas;
            if (empresa == null)
            {
                MessageBox.Show("Selecione uma empresa da lista", "Aviso", MessageBoxButton.OK);
                return;
            }

            // Os números de NF-e/NFC-e guardados e as abas abertas são da empresa anterior.
            DicionariosCurrent.LimparUltimosNumerosNFENFCE();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharTodasAbasMesmo();

            DicionariosCurrent.SetEmpresaCurrent(empresa);

            DialogResult = true;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOK();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
