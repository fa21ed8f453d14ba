/*
 * Dialog that sends a feedback message. OK checks that the text box is not empty, then builds a
 * FeedBack entity with the message and, when there is one, the logged-in employee's id. It adds
 * the entity to a new DadosContext and submits it asynchronously. OK stays disabled until Resposta
 * runs, which reports the result and closes the dialog with true only on success. Cancel closes it
 * with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.FeedBack
{
    public partial class FeedBackWindow : ChildWindow
    {
        public FeedBackWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Only null or empty text is rejected, so a message of just spaces still gets sent.
            if (string.IsNullOrEmpty(textBox1.Text) == true)
            {
                MessageBox.Show("Digite algo no cambo de FeedBack");
            }
            else
            {
                // A new context on each click means each submit carries only this one entity.
                DadosContext Contexto = new ZenviRix.Services.DadosContext();

                DraleRio.Models.FeedBack FeedBack = new DraleRio.Models.FeedBack();
                FeedBack.mensagem = textBox1.Text;

                Int32 idFuncionarioLogado = FentaNia.Dicionarios.DicionariosCurrent.GetIdFuncionario();
                // An id of 0 means no logged-in employee, and idFuncionario keeps its default
                // value.
                if (idFuncionarioLogado != 0)
                {
                    FeedBack.idFuncionario = idFuncionarioLogado;
                }

                Contexto.FeedBacks.Add(FeedBack);
                Contexto.SubmitChanges(Resposta, null);

                // OK is disabled while the submit is pending, so a second click can't send the
                // same feedback twice before Resposta runs.
                this.OKButton.IsEnabled = false;
            }
        }

        private void Resposta(SubmitOperation e)
        {
            // OK is re-enabled on both outcomes, so the user can retry after an error.
            this.OKButton.IsEnabled = true;

            if (e.HasError == true)
            {
                e.MarkErrorAsHandled();

                MessageBox.Show("Não foi possível enviar seu FeedBack\n\nERRO: " + e.Error.Message);
            }
            else
            {
                MessageBox.Show("FeedBack enviado com sucesso !\n\nObrigado pela sua contribuição !");

                // DialogResult is set only on success, which closes the ChildWindow; after an
                // error the dialog stays open.
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
