namespace SiUtilVisual
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    public partial class ExibeErroWindow : ChildWindow
    {
        protected ExibeErroWindow(string mensagem, string detalhesErro, string stackTrace, TipoIconeAlerta iconeAlerta)
        {
            this.InitializeComponent();

            // The message is used both as the window title and as the top text.
            this.Title              = mensagem;
            this.textBoxMensagem.Text = mensagem;
            this.textBoxDetalhes.Text = detalhesErro;

            // The StackTrace tab is visible only when a non-empty trace arrives; callers that pass
            // "" or a trace filtered out by the policy get the Detalhes tab alone.
            if ((stackTrace != null) && (stackTrace != string.Empty))
            {
                this.textBoxStackTrace.Text = stackTrace;
                this.tabItemInner.Visibility = Visibility.Visible;
            }
            else
            {
                this.tabItemInner.Visibility = Visibility.Collapsed;
            }

            Uri uri;
            if ((iconeAlerta == TipoIconeAlerta.Alerta))
            {
                uri = new System.Uri("/SiUtilVisual;component/Imagens/Alert.png", System.UriKind.Relative);
            }
            else if ((iconeAlerta == TipoIconeAlerta.Aviso))
            {
                uri = new Uri("/SiUtilVisual;component/Imagens/Info2.png", System.UriKind.Relative);
            }
            else if ((iconeAlerta == TipoIconeAlerta.Erro))
            {
                uri = new Uri("/SiUtilVisual;component/Imagens/Critical.png", System.UriKind.Relative);
            }
            else 
            {
                // Types outside the three listed ones, such as Exclamacao, fall here and take this
                // URI.
                uri = new Uri("/SiUtilVisual;component/Imagens/Info2.png", System.UriKind.Relative); 
            }

            // The image is loaded from an embedded resource of this assembly, so the PNG files
            // under Imagens must be built as Resource.
            ImageSource imagemDeErro = new BitmapImage(uri);
            this.iconeImage.Source = imagemDeErro;
        }

        #region Essa região usa mais de um método publico estático e que trabalham em conjunto para uma determinada situação
        /* Regiao que usa mais de um método publico estático e ambos se encaixam em uma mesma situação */

        /// <summary>
        /// Trata erros de LoadedDataEventArgs e SubmittedChangesEventArgs, usar no call back das chamadas de operações do domain context.
        /// </summary>
        /// <param name="eLoadSubmit">LoadedDataEventArgs / SubmittedChangesEventArgs.</param>
        /// <returns></returns>
        public static bool ExibirMensagem(Object eLoadSubmit, Object domainSourceEnvolvido )
        {  
            // All handling is passed to GerenciaErroWindow.TrataErros, together with the domain
            // source involved.
            return GerenciaErroWindow.TrataErros(eLoadSubmit, domainSourceEnvolvido);
            
        }



        /// <summary>
        /// Método auxiliar principal que exibe mensagem a partir de tratamento da SubmittedChangesEventArgs e LoadedDataEventArgs
        /// </summary>
        /// <param name="message"></param>
        /// <param name="eLoadSubmit">LoadedDataEventArgs / SubmittedChangesEventArgs.</param>
        /// <returns></returns>
        public static bool ExibirMensagem(string message, Object eLoadSubmit)
        {
            // Returns true only when the load or submit has no error. In every other case,
            // including an object of another type, it shows a dialog and returns false.
            if (eLoadSubmit is LoadedDataEventArgs)
            {
                LoadedDataEventArgs e = eLoadSubmit as LoadedDataEventArgs;
                if (!e.HasError)
                {
                    return true;
                }
                ExibirMensagem(message, e.Error.Message, e.Error.StackTrace, TipoIconeAlerta.Exclamacao,
                    PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);
                // Marking the error as handled stops the domain context from throwing it again
                // after the callback. It runs after the dialog is shown because Show does not
                // block.
                e.MarkErrorAsHandled();

            }
            else if (eLoadSubmit is SubmittedChangesEventArgs)
            {
                SubmittedChangesEventArgs e = eLoadSubmit as SubmittedChangesEventArgs;
                if (!e.HasError)
                {
                    return true;
                }
                // Submit errors show the validation messages per entity instead of
                // e.Error.Message. If no entity has validation errors, the details text ends up
                // empty.
                string msgErros = CarregaErrosValidacao(e);

                // Here the stack trace is "", so the trace tab never appears for submit failures
                // through this overload, whatever the policy.
                ExibirMensagem(message,
                           msgErros,                   
                          "", TipoIconeAlerta.Aviso,
                          PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente); 
                e.MarkErrorAsHandled();


            }
            else
            {
                // Throws NullReferenceException when eLoadSubmit is null, because GetType is
                // called on it.
                ExibirMensagem("Instância de objeto inválida.",
                      string.Format("Instância de object é \n{0}\ne tenque ser LoadedDataEventArgs ou SubmittedChangesEventArgs.", eLoadSubmit.GetType().ToString()), "", TipoIconeAlerta.Erro,
                      PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);                
            }

            return false;
        }




        /// <summary>
        /// Método auxiliar principal que exibe mensagem a partir de tratamento da SubmittedChangesEventArgs LoadedDataEventArgs
        /// </summary>
        /// <param name="message">Mensagem a ser exibida.</param>
        /// <param name="tipoIcone">TipoIconeAlerta.</param>
        /// <param name="eLoadSubmit">LoadedDataEventArgs / SubmittedChangesEventArgs.</param>
        /// <returns></returns>
        public static bool ExibirMensagem(string message, TipoIconeAlerta tipoIcone, Object eLoadSubmit)
        {
            if (eLoadSubmit is LoadedDataEventArgs)
            {
                LoadedDataEventArgs e = eLoadSubmit as LoadedDataEventArgs;
                if (!e.HasError)
                {
                    return true;
                }

                ExibirMensagem(message,
                                e.Error.Message,
                                e.Error.StackTrace, tipoIcone,
                                PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);
                e.MarkErrorAsHandled();

            }
            else if (eLoadSubmit is SubmittedChangesEventArgs)
            {
                SubmittedChangesEventArgs e = eLoadSubmit as SubmittedChangesEventArgs;
                if (!e.HasError)
                {
                    return true;
                }
                string msg = CarregaErrosValidacao(e);

                ExibirMensagem(message,
                                msg,
                                e.Error.StackTrace, tipoIcone,
                                PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);
                e.MarkErrorAsHandled();


            }
            else
            {
                ExibirMensagem("Instância de objeto inválida.",
                     string.Format("Instância de object é \n{0}\ne tenque ser LoadedDataEventArgs ou SubmittedChangesEventArgs.",
                     eLoadSubmit.GetType().ToString()), "", TipoIconeAlerta.Erro,
                     PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);
               
            }
            return false;
        }


        /// <summary>
        /// Concatenates the validation messages of every entity in error, one per line. From the
        /// second entity on, a header with a two-digit index is added, e.g. "\nEntidade 02:\n",
        /// while the first entity gets no header.
        /// </summary>
        private static string CarregaErrosValidacao(SubmittedChangesEventArgs e)
        {
            string msg = string.Empty;
            int count = 1;
            foreach (var item in e.EntitiesInError)
            {
                if (count > 1)
                {
                    msg += "\nEntidade " + count.ToString("00") + ":\n";
                }

                foreach (var erro in item.ValidationErrors)
                {
                    msg += erro.ErrorMessage + "\n";
                }
                count++;

            }
            return msg;
        }

        /// <summary>
        /// Joins the operation's validation messages, one per line; it returns an empty string when
        /// there are none.
        /// </summary>
        private static string CarregaErrosValidacao(LoadOperation e)
        {
            string msg = string.Empty;
            foreach (var erro in e.ValidationErrors)
            {
                msg += erro.ErrorMessage + "\n";
            }

            return msg;
        }

        /// <summary>
        /// Método auxiliar principal que exibe mensagem a partir de tratamento da SubmittedChangesEventArgs LoadedDataEventArgs
        /// </summary>
        /// <param name="message">Mensagem a ser exibida.</param>
        /// <param name="politica">PoliticaStackTrace.</param>
        /// <param name="eLoadSubmit">LoadedDataEventArgs / SubmittedChangesEventArgs.</param>
        /// <returns></returns>
        public static bool ExibirMensagem(string message, PoliticaStackTrace politica, Object eLoadSubmit)
        {
            if (eLoadSubmit is LoadedDataEventArgs)
            {
                LoadedDataEventArgs e = eLoadSubmit as LoadedDataEventArgs;
                if (!e.HasError)
                {
                    return true;
                }

                // This overload always uses the Alerta icon and the caller's policy for both
                // branches; the invalid-type branch still uses Erro and the default policy.
                ExibirMensagem(message,
                                e.Error.Message,
                                e.Error.StackTrace, TipoIconeAlerta.Alerta,
                                politica);
                e.MarkErrorAsHandled();

            }
            else if (eLoadSubmit is SubmittedChangesEventArgs)
            {
                SubmittedChangesEventArgs e = eLoadSubmit as SubmittedChangesEventArgs;
                if (!e.HasError)
                {
                    return true;
                }
                string msg = CarregaErrosValidacao(e);

                ExibirMensagem(message,
                                msg,
                                e.Error.StackTrace, TipoIconeAlerta.Alerta,
                                politica);
                e.MarkErrorAsHandled();

            }
            else
            {
                ExibirMensagem("Instância de objeto inválida.",
                     string.Format("Instância de object é \n{0}\ne tenque ser LoadedDataEventArgs ou SubmittedChangesEventArgs.",
                     eLoadSubmit.GetType().ToString()), "", TipoIconeAlerta.Erro,
                     PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);

            }

            return false;
        }
        #endregion

        #region 
        /* Regiao usando o método sobrecarregado ExibirMensagem que se encaixam em uma mesma situação */

        /// <summary>
        /// Exibe somente mensagem no popup com ícone de aviso, ex: exceptions ou mensagens locais.
        /// </summary>
        /// <param name="mensagem"></param>
        public static void ExibirMensagem(string mensagem)
        {
            // An empty title makes the private overload fill in the default text for the icon,
            // here "Aviso".
            ExibirMensagem("", mensagem, "", TipoIconeAlerta.Aviso,
                                      PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);
        }

        /// <summary>
        /// Exibe mensagem com o ícone informado.
        /// </summary>
        /// <param name="mensagem">Mensagem principal da janela.</param>
        /// <param name="iconeAlerta">Define o tipo de ícone de alerta.</param>
        public static void ExibirMensagem(string mensagem, TipoIconeAlerta iconeAlerta)
        {
            ExibirMensagem("", mensagem, "", iconeAlerta,
                                        PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);
        }


        /// <summary>
        /// Exibe duas mensagem, ambos com tipo de ícone.
        /// </summary>
        /// <param name="mensagem">Mensagem principal a ser exibida /"Título".</param>
        /// <param name="descricao">Mensagem descritiva.</param>
        /// <param name="iconeAlerta">Tipo do ícone oposto a descrição.</param>
        public static void ExibirMensagem(string mensagem, string descricao, TipoIconeAlerta iconeAlerta)
        {
            ExibirMensagem(mensagem, descricao, "", iconeAlerta,
                                         PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);
        }

        /// <summary>
        /// Trata a exceção e exibe sua mensagem no popup.
        /// </summary>
        /// <param name="exception"></param>
        public static void ExibirMensagem(Exception exception)
        {
            ExibirMensagem(exception, PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente);
        }


        /// <summary>
        /// Exibe apenas mensagem com ícone de aviso, o stacktrace exibido poderá ser definido pela PoliticaStackTrace, ou seja
        /// a exibição do stacktrace pode estar ligada a modo desenvolvedor ou exerno.       
        /// </summary>
        /// <param name="message"></param>
        /// <param name="politica"></param>
        public static void ExibirMensagem(string message, PoliticaStackTrace politica)
        {
            // The trace is taken here at the call site, so it includes this method's own frame and
            // the caller's frames. Whether it is shown still depends on politica.
            ExibirMensagem(message, "", new StackTrace().ToString(), TipoIconeAlerta.Aviso, politica);
        }


        /// <summary>
        /// Exibe apenas mensagem, o stacktrace exibido poderá ser definido pela PoliticaStackTrace, ou seja
        /// a exibição do stacktrace pode estar ligada a modo desenvolvedor ou exerno.
        /// </summary>
        /// <param name="message">Mensagem a ser exibida.</param>
        /// <param name="iconeAlerta">Tipo de ícone.</param>
        /// <param name="politica">Regra de exibição do stacktrace.</param>
        public static void ExibirMensagem(string message, TipoIconeAlerta iconeAlerta, PoliticaStackTrace politica)
        {
            // Same as the overload above, but with the icon chosen by the caller.
            ExibirMensagem(message, "", new StackTrace().ToString(), iconeAlerta, politica);
        }

        #endregion

        #region Métodos utilitários

        /// <summary>
        /// Exibe messagem em janela child window do popup, o TipoIconeAlerta definirá o ícone exibido
        /// </summary>
        /// <param name="mensagem">Mensagem principal a ser exibida.</param>
        /// <param name="detalhesErro">Detalhes do erro.</param>
        /// <param name="stackTrace">StackTrace a ser exibido conforme a política.</param>
        /// <param name="iconeAlerta">Tipo de ícone.</param>
        /// <param name="politica">Regra de exibição do stacktrace.</param>
        private static void ExibirMensagem(string mensagem, string detalhesErro, string stackTrace,
                                          TipoIconeAlerta iconeAlerta, PoliticaStackTrace politica)
        {
            // The stack trace is shown only with policy Sempre, or with
            // ApenasQuandoDebugareRodarLocalmente while a debugger is attached or the page is
            // served from a local host. Any other policy passes an empty string, so the
            // constructor collapses the StackTrace tab.
            string strStackTraceAExibir = string.Empty;
            if (politica == PoliticaStackTrace.Sempre ||
               (politica == PoliticaStackTrace.ApenasQuandoDebugareRodarLocalmente && IsRunningUnderDebugOrLocalhost))
            {
                // A null stack trace becomes empty here, so the constructor and the copy button
                // can compare against string.Empty.
                strStackTraceAExibir = stackTrace ?? string.Empty;
            }


            //Define mensagem padrão caso o argumento mensagem não tenha sido passado.
            if (string.IsNullOrEmpty(mensagem))
            {
                // The title is only replaced when it is null or empty. Erro also gets "Alerta",
                // and a type with no case keeps the empty title.
                switch (iconeAlerta)
                {
                    case TipoIconeAlerta.Alerta:
                        mensagem = "Alerta";
                        break;
                    case TipoIconeAlerta.Aviso:
                        mensagem = "Aviso";
                        break;
                    case TipoIconeAlerta.Erro:
                        mensagem = "Alerta";
                        break;

                    case TipoIconeAlerta.Exclamacao:
                        mensagem = "Atenção";
                        break;
                    default:
                        break;
                }
            }

            // Show returns at once, so callers go on running while the dialog is open. Several
            // calls can open several windows at the same time.
            var janelaErro = new ExibeErroWindow(mensagem, detalhesErro, strStackTraceAExibir, iconeAlerta);
            janelaErro.Show();
        }







        private static bool IsRunningUnderDebugOrLocalhost
        {
            get
            {
                if (Debugger.IsAttached)
                {
                    return true;
                }
                else
                {
                    string host = Application.Current.Host.Source.Host;
                    return host.Contains("::1") || host.Contains("localhost") || host.Contains("127.0.0.1");
                }
            }
        }

        private static string ConvertExceptionToMessage(System.Exception e)
        {
            return e.Message;
        }

        #endregion

        #region Código Gerado pelo Vistual Studio 2010
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow.
            this.DialogResult = true;
        }

        /// <summary>
        /// Copies message, details and, only when the StackTrace box is non-empty, a "StackTrace:"
        /// section, so the clipboard text matches what the dialog shows. Clipboard.SetText needs a
        /// user-initiated event in Silverlight, which this button click provides.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            string strstacktrace = "";
            if (this.textBoxStackTrace.Text != string.Empty)
            {
                strstacktrace = "\n\nStackTrace:" + this.textBoxStackTrace.Text;
            }
            System.Windows.Clipboard.SetText(string.Format("Mensagem:\n{0}\n{1}",

                                                            this.textBoxMensagem.Text,
                                                            this.textBoxDetalhes.Text) + strstacktrace);
        }





        #endregion
    }
}
