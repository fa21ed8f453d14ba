using System.Windows;
using System.Windows.Controls;

namespace SiComponentes
{
    /// <summary>
    /// Aviso de que o sistema está aberto dentro do navegador: ele só roda instalado (fora do navegador), e a página
    /// principal não libera os menus nesse caso.
    /// </summary>
    public partial class AlertaDentroBrowserWindow : ChildWindow
    {
        public AlertaDentroBrowserWindow()
        {
            InitializeComponent();
            textBlockMensagem.Text = "O SISTEMA ESTÁ ABERTO DENTRO DO NAVEGADOR.\n\nPARA USAR O SISTEMA ABRA A APLICAÇÃO INSTALADA NO COMPUTADOR (FORA DO NAVEGADOR).";
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
