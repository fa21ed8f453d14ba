/*
 * Static error handlers share one flow: each builds an ErroServicoDialog with a title and message
 * taken from the exception, awaits the user's choice, and on the secondary button opens a
 * "Detalhes Erro" tab through UtilHome and fills the returned DetalhesErroPage with the
 * exception's full ToString text, including its stack trace. Being async void, the methods return
 * to the caller at their first await, so callers cannot await them or catch what they throw.
 */
using DadosLib.Erros;
using LantaRel.Controls.Home;
using LantaRel.Erros;
using System;
using Windows.UI.Xaml;

namespace LantaRel.Helpers
{
    public class UtilErros
    {
        public static async void TratarErroQuery(Exception ex)
        {
            // The OData helper turns the exception into a dialog-ready object that carries its own
            // title, message and the original exception used later in the details tab.
            var erroServico = UtilErrosServico.TratarErroODataQuery(ex, "Dificuldade", "Dificuldade ao obter dados");

            ErroServicoDialog erroServicoDialog = new ErroServicoDialog
            {
                ErroServicoDado = erroServico
            };

            var resultado = await erroServicoDialog.ShowAsync();

            if (resultado == Windows.UI.Xaml.Controls.ContentDialogResult.Secondary)
            {
                // The cast relies on CriarAbaAsync returning the page instance it created for the
                // given type; any other page type would raise an InvalidCastException here.
                DetalhesErroPage detalhesErro = (DetalhesErroPage)await UtilHome.GetHomeControl().CriarAbaAsync(typeof(DetalhesErroPage),
                                                                                                                  "Detalhes Erro");
                detalhesErro.Mensagem = erroServico.ex.ToString();
            }
        }

        public static async void TratarErroSubmit(Exception ex)
        {
            // Submit errors are reduced to a plain string, so the title is fixed here and the raw
            // exception is kept for the details tab.
            string erro = UtilErrosServico.TratarErroODataSubmit(ex);

            ErroServicoDialog erroServicoDialog = new ErroServicoDialog();
            erroServicoDialog.TituloMensagem = "Difuldade ao Enviar Dados";
            erroServicoDialog.MensagemErro = erro;
            var resultado = await erroServicoDialog.ShowAsync();

            if (resultado == Windows.UI.Xaml.Controls.ContentDialogResult.Secondary)
            {
                DetalhesErroPage detalhesErro = (DetalhesErroPage)await UtilHome.GetHomeControl().CriarAbaAsync(typeof(DetalhesErroPage),
                                                                                                                  "Detalhes Erro");
                detalhesErro.Mensagem = ex.ToString();
            }
        }

        public static async void TratarErroGenerico(Exception ex, string erro = "")
        {
            ErroServicoDialog erroServicoDialog = new ErroServicoDialog();
            erroServicoDialog.TituloMensagem = "Difuldade ao Executar Ação";

            // An explicit message wins; with the default empty string, or null, the exception's
            // own Message is shown instead.
            if (!String.IsNullOrEmpty(erro))
            {
                erroServicoDialog.MensagemErro = erro;
            }
            else
            {
                erroServicoDialog.MensagemErro = ex.Message;
            }

            var resultado = await erroServicoDialog.ShowAsync();

            if (resultado == Windows.UI.Xaml.Controls.ContentDialogResult.Secondary)
            {
                DetalhesErroPage detalhesErro = (DetalhesErroPage)await UtilHome.GetHomeControl().CriarAbaAsync(typeof(DetalhesErroPage),
                                                                                                                  "Detalhes Erro");
                detalhesErro.Mensagem = ex.ToString();
            }
        }

        public static async void ErroApp(Windows.UI.Xaml.UnhandledExceptionEventArgs e)
        {
            // Handled must be set before the first await, because the event handler returns to the
            // framework at that point; setting it later would come too late to keep the app from
            // terminating.
            e.Handled = true;

            ErroServicoDialog erroServicoDialog = new ErroServicoDialog();
            erroServicoDialog.TituloMensagem = ":( ERRO NÃO PREVISTO";
            erroServicoDialog.MensagemErro = "Desculpe! Ocorreu um erro não previsto.\n" +
                                             "Este erro será corrigido pela equipe de suporte\n\nObrigado pela compreenção.";

            var resultado = await erroServicoDialog.ShowAsync();

            if (resultado == Windows.UI.Xaml.Controls.ContentDialogResult.Secondary)
            {
                DetalhesErroPage detalhesErro = (DetalhesErroPage)await UtilHome.GetHomeControl().CriarAbaAsync(typeof(DetalhesErroPage),
                                                                                                                  "Detalhes Erro");
                detalhesErro.Mensagem = e.Exception.ToString();
            }

        }
    }
}
