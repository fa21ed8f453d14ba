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
            AtualizaQuantidade();
        }

        public ImprimirListagemPessoaWindow(List<Pessoa> pessoas)
            : this()
        {
            Lista = pessoas;
        }

        /// <summary>Pessoas a imprimir (null vira lista vazia).</summary>
        public List<Pessoa> Lista
        {
            get { return lista; }
            set
            {
                lista = value ?? new List<Pessoa>();
                AtualizaQuantidade();
            }
        }

        private void AtualizaQuantidade()
        {
            textBlockQuantidade.Text = lista.Count == 1 ? "1 pessoa selecionada" : lista.Count + " pessoas selecionadas";
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
