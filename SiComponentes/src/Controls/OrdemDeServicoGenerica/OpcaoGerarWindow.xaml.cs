using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    /// <summary>
    /// Escolha do que gerar de uma O.S. genérica salva: pré-venda (radio1), pré-venda com a outra
    /// opção da consulta (radio2) ou nota de serviço (radio3). Quem abre lê a escolha ao fechar.
    /// </summary>
    public partial class OpcaoGerarWindow : ChildWindow
    {
        public OpcaoGerarWindow()
        {
            InitializeComponent();
        }

        public DraleRio.Models.OrdemServicoGenerica OrdemCurrent { get; set; }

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
