using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Pessoa
{
    using DraleRio.Models;

    /// <summary>
    /// Parte central da janela: a lista de pessoas que as duas impressões (ficha em HTML e mala
    /// direta) recebem.
    /// </summary>
    public partial class ImprimirListagemPessoaWindow : ChildWindow
    {
        private List<Pessoa> lista = new List<Pessoa>();

        public ImprimirListagemPessoaWindow()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
