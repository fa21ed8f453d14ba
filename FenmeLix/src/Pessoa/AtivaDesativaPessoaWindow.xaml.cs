/*
 * Confirmation dialog for deactivating a person. The caller sets PessoaContaCurrent to show the
 * warning and then reads DialogResult, which is true on OK and false on Cancel; the dialog does no
 * deactivation itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;

namespace FenmeLix.Pessoa
{
    public partial class AtivaDesativaPessoaWindow : ChildWindow
    {
       private PessoaConta pessoaContaCurrent;

        public PessoaConta PessoaContaCurrent
        {
            get { return pessoaContaCurrent; }
            set
            {
                pessoaContaCurrent = value;
                // The warning text changes only when both the account and its Pessoa are set.
                // Setting null leaves the earlier text in place.
                if (pessoaContaCurrent != null && pessoaContaCurrent.Pessoa != null)
                {
                    txtAviso.Text = "DESATIVAR PESSOA " + pessoaContaCurrent.Pessoa.nome.ToUpper();
                }
            }
        }
        public AtivaDesativaPessoaWindow()
        {
            InitializeComponent();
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
