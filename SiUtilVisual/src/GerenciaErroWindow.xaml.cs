/*
 * Records failed load or submit results from WCF RIA Services and shows them to the user in a
 * child window. TrataErros is the entry point. On success it returns true. On failure it builds an
 * ErroDado, logs it to isolated storage through GravaErroLocal, appends it to a collection kept in
 * Application.Current.Resources under "listaErros", opens a new window and marks the error as
 * handled. The window binds its grids to that same shared collection. Retry re-runs each recorded
 * action, and both a successful retry and Cancel remove the resource key so the next failure
 * starts a fresh list. Static helpers map a DomainOperationException status to the icon, the
 * numeric log code and the title text.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.IO.IsolatedStorage;
using System.ServiceModel.DomainServices.Client;
using FentaNia;
using FentaNia.MyModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SiUtilVisual {
    public partial class GerenciaErroWindow : ChildWindow {
        /// <summary>
        /// The shared error collection read from application resources. It stays null when the
        /// "listaErros" key is absent.
        /// </summary>
        ObservableCollection<ErroDado> listaErros = null;

        public GerenciaErroWindow(Uri imagemIcone, bool tentaNovamente) {
            InitializeComponent();

            // Both grids get the same collection instance, so errors that TrataErros adds while
            // this window is open also appear in both grids.
            if (Application.Current.Resources.Contains("listaErros")) {
                listaErros = Application.Current.Resources["listaErros"] as ObservableCollection<ErroDado>;
                dataGridDetalhes.ItemsSource = listaErros;
                dataGridDadosTec.ItemsSource = listaErros;
            }

            // The title is the first error's Tipo, switching to the generic "Erros Encontrados" as
            // soon as any later Tipo differs. For example, two "Conflito Detectado" entries keep
            // that title, and a third entry with "Operação não Autorizada" replaces it. An empty
            // Tipo counts as not yet set, so ["", "X"] yields "X".
            string tituloerro = string.Empty;

            foreach (ErroDado erro in listaErros) {
                if (tituloerro == string.Empty) {
                    tituloerro = erro.Tipo;
                } else if (tituloerro != erro.Tipo) {
                    tituloerro = "Erros Encontrados";
                    break;
                }
            }

            // The same text goes to both the embedded title control and the window caption.
            this.tituloControl1.Titulo = tituloerro;
            this.Title = tituloerro;

            // A null imagemIcone leaves the title without an icon.
            if (imagemIcone != null) {
                ImageSource imagem = new BitmapImage(imagemIcone);
                this.tituloControl1.Imagem = imagem;
            }

            // The caller decides whether retry is offered; TrataErros passes false for
            // LoadOperation errors and for submit validation failures.
            if (tentaNovamente) {
                this.RepetirButton.Visibility = System.Windows.Visibility.Visible;
            } else {
                this.RepetirButton.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        //Tenta execução da ação novamente.
        private void OKButton_Click(object sender, RoutedEventArgs e) {
            // With no shared list there is nothing to retry, and the window stays open.
            if (listaErros == null) {
                return;
            }

            // Each entry's ObjetoDominio is expected to be the DomainDataSource that TrataErros
            // stored for it. Actions are restarted in list order.
            foreach (ErroDado erro in listaErros) {
                DomainDataSource source = erro.ObjetoDominio as DomainDataSource;

                // If a source cannot load or is already submitting, a message is shown and the
                // method returns. The window stays open and the list is kept, even though earlier
                // entries in this loop may already have been restarted. Any other Acao, such as
                // OperationComplete, also returns without closing.
                switch (erro.Acao) {
                    case Acao.LoadDomainDataSource:
                        if (source.CanLoad) {
                            source.Load();
                        } else {
                            MessageBox.Show("Não é possível tentar executar novamente a ação solicitada.");
                            return;
                        }
                        break;
                    case Acao.SubmitChangesDomainDataSource:
                        if (source.IsSubmittingChanges == false) {
                            source.SubmitChanges();
                        } else {
                            MessageBox.Show("Os dados já estão sendo submetidos.");
                            return;
                        }
                        break;
                    default:
                        return;
                }
            }

            // The key is removed only after every action has been started, so the next error
            // builds a new list. Setting DialogResult closes the ChildWindow.
            Application.Current.Resources.Remove("listaErros");
            this.DialogResult = true;
        }

        /// <summary>
        /// Cancel also discards the shared list, so the errors it held are not shown again.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            Application.Current.Resources.Remove("listaErros");
            this.DialogResult = false;
        }

        /// <summary>
        /// Accepts LoadedDataEventArgs, SubmittedChangesEventArgs or a LoadOperation, and returns
        /// true only when that object reports no error. An error is handled here and returns false,
        /// as does an object of any other type. domainSource is stored on the entry so the retry
        /// can call Load or SubmitChanges on it. Every error opens its own window.
        /// </summary>
        public static bool TrataErros(object eLoadSubmit, object domainSource) {
            if (eLoadSubmit is LoadedDataEventArgs) {
                LoadedDataEventArgs le = eLoadSubmit as LoadedDataEventArgs;

                if (le.HasError == false) {
                    return true;
                }

                //lista de erro
                ObservableCollection<ErroDado> listaErros = null;

                // An existing list is reused, so errors accumulate until a window removes the key.
                // Id is Count + 1: with two entries already stored, the new error gets Id 3.
                if (!Application.Current.Resources.Contains("listaErros")) {
                    listaErros = new ObservableCollection<ErroDado>();
                } else {
                    listaErros = Application.Current.Resources["listaErros"] as ObservableCollection<ErroDado>;
                }

                ErroDado erro = new ErroDado();
                erro.Id = listaErros.Count + 1;
                // The code is the exception's ErrorCode for a DomainOperationException, otherwise
                // -1.
                erro.codigoErro = DomainExcecaoCodigoErro(le.Error);
                erro.Mensagem = le.Error.Message;
                erro.PilhaExecucao = le.Error.StackTrace;

                if (le.Error.InnerException != null) {
                    erro.MensagemInner = le.Error.InnerException.Message;
                }

                // Tipo is empty for exceptions that are not DomainOperationException. The user
                // message copies it for load errors.
                erro.Tipo = DomainExcecaoStatus(le.Error);

                erro.MensagemUsuario = erro.Tipo;
                erro.ObjetoDominio = domainSource;
                erro.Acao = Acao.LoadDomainDataSource;

                GravaErroLocal(le.Error, erro.MensagemUsuario);

                listaErros.Add(erro);

                // The key is removed and re-added so that Add never meets an existing key. The
                // collection instance stays the same one an open window may already be showing.
                if (Application.Current.Resources.Contains("listaErros")) {
                    Application.Current.Resources.Remove("listaErros");
                }

                Application.Current.Resources.Add("listaErros", listaErros);
                
                Uri image = DomainExcecaoIcone(le.Error);
                // Load errors are always offered for retry.
                GerenciaErroWindow gerenciaErro = new GerenciaErroWindow(image, true);
                gerenciaErro.Show();

                // Marking the error as handled stops the framework from rethrowing it after this
                // handler returns.
                le.MarkErrorAsHandled();
            } else if (eLoadSubmit is SubmittedChangesEventArgs) {
                SubmittedChangesEventArgs ce = eLoadSubmit as SubmittedChangesEventArgs;

                if (ce.HasError == false) {
                    return true;
                }

                //lista de erro
                ObservableCollection<ErroDado> listaErros = null;

                if (!Application.Current.Resources.Contains("listaErros")) {
                    listaErros = new ObservableCollection<ErroDado>();
                } else {
                    listaErros = Application.Current.Resources["listaErros"] as ObservableCollection<ErroDado>;
                }

                ErroDado erro = new ErroDado();
                erro.Id = listaErros.Count + 1;
                erro.codigoErro = DomainExcecaoCodigoErro(ce.Error);
                erro.Mensagem = ce.Error.Message;
                erro.PilhaExecucao = ce.Error.StackTrace;

                if (ce.Error.InnerException != null) {
                    erro.MensagemInner = ce.Error.InnerException.Message;
                }

                // For submit errors, a validation failure lists the entity validation messages and
                // hides Retry. When the exception is not a DomainOperationException,
                // MensagemUsuario is not set in this branch.
                bool tentaNovamente = true;
                erro.Tipo = DomainExcecaoStatus(ce.Error);

                if (ce.Error is DomainOperationException) {
                    DomainOperationException domain = ce.Error as DomainOperationException;

                    if (domain.Status == OperationErrorStatus.ValidationFailed) {
                        erro.MensagemUsuario = CarregaErrosValidacao(ce);
                        tentaNovamente = false;
                    } else {
                        erro.MensagemUsuario = erro.Tipo;
                    }
                }

                erro.ObjetoDominio = domainSource;
                erro.Acao = Acao.SubmitChangesDomainDataSource;
                
                GravaErroLocal(ce.Error, erro.MensagemUsuario);

                listaErros.Add(erro);

                if (Application.Current.Resources.Contains("listaErros")) {
                    Application.Current.Resources.Remove("listaErros");
                }

                Application.Current.Resources.Add("listaErros", listaErros);
                
                Uri image = DomainExcecaoIcone(ce.Error);
                GerenciaErroWindow gerenciaErro = new GerenciaErroWindow(image, tentaNovamente);
                gerenciaErro.Show();

                ce.MarkErrorAsHandled();
            } else if (eLoadSubmit is LoadOperation) {
                LoadOperation le = eLoadSubmit as LoadOperation;

                if (le.HasError == false) {
                    return true;
                }

                //lista de erro
                ObservableCollection<ErroDado> listaErros = null;

                if (!Application.Current.Resources.Contains("listaErros")) {
                    listaErros = new ObservableCollection<ErroDado>();
                } else {
                    listaErros = Application.Current.Resources["listaErros"] as ObservableCollection<ErroDado>;
                }

                ErroDado erro = new ErroDado();
                erro.Id = listaErros.Count + 1;
                erro.codigoErro = DomainExcecaoCodigoErro(le.Error);
                erro.Mensagem = le.Error.Message;
                erro.PilhaExecucao = le.Error.StackTrace;

                if (le.Error.InnerException != null) {
                    erro.MensagemInner = le.Error.InnerException.Message;
                }

                erro.Tipo = DomainExcecaoStatus(le.Error);

                if (le.Error is DomainOperationException) {
                    DomainOperationException domain = le.Error as DomainOperationException;

                    if (domain.Status == OperationErrorStatus.ValidationFailed) {
                        erro.MensagemUsuario = CarregaErrosValidacao(le);
                    } else {
                        erro.MensagemUsuario = erro.Tipo;
                    }
                }

                erro.ObjetoDominio = domainSource;
                erro.Acao = Acao.OperationComplete;

                GravaErroLocal(le.Error, erro.MensagemUsuario);

                listaErros.Add(erro);

                if (Application.Current.Resources.Contains("listaErros")) {
                    Application.Current.Resources.Remove("listaErros");
                }

                Application.Current.Resources.Add("listaErros", listaErros);
                
                Uri image = DomainExcecaoIcone(le.Error);
                GerenciaErroWindow gerenciaErro = new GerenciaErroWindow(image, false);
                gerenciaErro.Show();

                le.MarkErrorAsHandled();
            } else {
            }
            // Reached both after an error has been handled and for an object of an unrecognised
            // type.
            return false;
        }

        /// <summary>
        /// Appends one LogErroDado to the list stored under "LogErrosUser" in isolated-storage
        /// application settings. The entry is only assigned back to the settings dictionary; no
        /// Save call is made here. Any exception is swallowed, so logging never interrupts error
        /// display.
        /// </summary>
        public static void GravaErroLocal(Exception excecao, string mensagemUsuario) {
            try {

                List<LogErroDado> listaErros = null;

                if (IsolatedStorageSettings.ApplicationSettings.Contains("LogErrosUser")) {
                    listaErros = (List<LogErroDado>)IsolatedStorageSettings.ApplicationSettings["LogErrosUser"];
                } else {
                    listaErros = new List<LogErroDado>();
                }

                LogErroDado erroLocal = new LogErroDado();
                // The type code is 1 for a generic error and 2 to 7 for specific domain statuses;
                // see DomainExcecaoCodigo.
                erroLocal.tipo_erro_idTipo_Erro = DomainExcecaoCodigo(excecao);
                erroLocal.tratada = true;
                erroLocal.error = excecao.Message;

                // The details field prefers the inner exception's message and falls back to the
                // text shown to the user.
                if (excecao.InnerException != null) {
                    erroLocal.detalhes = excecao.InnerException.Message;
                } else {
                    erroLocal.detalhes = mensagemUsuario;
                }

                erroLocal.stack_trace = excecao.StackTrace;
                // The full URI, host and local path all come from the Silverlight host's source
                // URI.
                erroLocal.url = Application.Current.Host.Source.AbsoluteUri;
                erroLocal.host_name = Application.Current.Host.Source.Host;
                erroLocal.request_host = Application.Current.Host.Source.LocalPath;
                erroLocal.data = DateTime.Now;

                listaErros.Add(erroLocal);

                IsolatedStorageSettings.ApplicationSettings["LogErrosUser"] = listaErros;
            } catch {
            }
        }

        /// <summary>
        /// Conflicts, NotFound, Unauthorized and ValidationFailed get Alert.png; NotSupported and
        /// ServerError get Critical.png. Any other status, or a non-domain exception, returns null,
        /// and the window then shows no icon.
        /// </summary>
        private static Uri DomainExcecaoIcone(object erro) {
            if (erro is DomainOperationException == false) {
                return null;
            }

            Uri imagem = null;

            DomainOperationException de = erro as DomainOperationException;

            if (de.Status == OperationErrorStatus.Conflicts) {
                imagem = new Uri("/SiUtilVisual;component/Imagens/Alert.png", UriKind.Relative);
            } else if (de.Status == OperationErrorStatus.NotFound) {
                imagem = new Uri("/SiUtilVisual;component/Imagens/Alert.png", UriKind.Relative);
            } else if (de.Status == OperationErrorStatus.NotSupported) {
                imagem = new Uri("/SiUtilVisual;component/Imagens/Critical.png", UriKind.Relative);
            } else if (de.Status == OperationErrorStatus.ServerError) {
                imagem = new Uri("/SiUtilVisual;component/Imagens/Critical.png", UriKind.Relative);
            } else if (de.Status == OperationErrorStatus.Unauthorized) {
                imagem = new Uri("/SiUtilVisual;component/Imagens/Alert.png", UriKind.Relative);
            } else if (de.Status == OperationErrorStatus.ValidationFailed) {
                imagem = new Uri("/SiUtilVisual;component/Imagens/Alert.png", UriKind.Relative);
            }

            return imagem;
        }

        /// <summary>
        /// Codes follow the status checks in order: Conflicts 2, NotFound 3, NotSupported 4,
        /// ServerError 5, Unauthorized 6, ValidationFailed 7. Anything else is 1; for example,
        /// ServerError gives 5.
        /// </summary>
        private static int DomainExcecaoCodigo(object erro) {
            if (erro is DomainOperationException == false) {
                return 1;
            }

            int icTipoErro = 1;
            DomainOperationException de = erro as DomainOperationException;

            if (de.Status == OperationErrorStatus.Conflicts) {
                icTipoErro = 2;
            } else if (de.Status == OperationErrorStatus.NotFound) {
                icTipoErro = 3;
            } else if (de.Status == OperationErrorStatus.NotSupported) {
                icTipoErro = 4;
            } else if (de.Status == OperationErrorStatus.ServerError) {
                icTipoErro = 5;
            } else if (de.Status == OperationErrorStatus.Unauthorized) {
                icTipoErro = 6;
            } else if (de.Status == OperationErrorStatus.ValidationFailed) {
                icTipoErro = 7;
            }

            return icTipoErro;
        }

        /// <summary>
        /// This returns the Portuguese title text for each status. It is empty for non-domain
        /// exceptions and for statuses not listed.
        /// </summary>
        private static string DomainExcecaoStatus(object erro) {
            if (erro is DomainOperationException == false) {
                return string.Empty;
            }

            string status = string.Empty;
            DomainOperationException de = erro as DomainOperationException;

            if (de.Status == OperationErrorStatus.Conflicts) {
                status = "Conflito Detectado";
            } else if (de.Status == OperationErrorStatus.NotFound) {
                status = "Recurso não Encontrado";
            } else if (de.Status == OperationErrorStatus.NotSupported) {
                status = "Operação não Suportada";
            } else if (de.Status == OperationErrorStatus.ServerError) {
                status = "Dificuldade ao Processar Pedido";
            } else if (de.Status == OperationErrorStatus.Unauthorized) {
                status = "Operação não Autorizada";
            } else if (de.Status == OperationErrorStatus.ValidationFailed) {
                status = "Dados Incompletos/Inválidos";
            }

            return status;
        }

        /// <summary>
        /// -1 marks an exception that carries no domain error code.
        /// </summary>
        private static int DomainExcecaoCodigoErro(object erro) {
            if (erro is DomainOperationException == false) {
                return -1;
            }

            DomainOperationException de = erro as DomainOperationException;

            return de.ErrorCode;
        }

        /// <summary>
        /// Every message ends in a newline, and an extra newline is inserted before each entity
        /// after the first. Entity A with "x" and entity B with "y" give "x\n\ny\n".
        /// </summary>
        private static string CarregaErrosValidacao(SubmittedChangesEventArgs e) {
            string mensagem = string.Empty;
            int contador = 1;

            foreach (Entity entityInError in e.EntitiesInError) {
                if (contador > 1) {
                    mensagem += "\n";
                }

                foreach (ValidationResult validationError in entityInError.ValidationErrors) {
                    mensagem = mensagem + validationError.ErrorMessage + "\n";
                }

                contador++;
            }

            return mensagem;
        }

        /// <summary>
        /// A LoadOperation exposes a flat list of validation results, so there is no per-entity
        /// grouping.
        /// </summary>
        private static string CarregaErrosValidacao(LoadOperation e) {
            string mensagem = string.Empty;

            foreach (ValidationResult validationError in e.ValidationErrors) {
                mensagem = mensagem + validationError.ErrorMessage + "\n";
            }

            return mensagem;
        }

        /// <summary>
        /// This builds one text block per error and copies the whole report to the clipboard. A
        /// null field such as MensagemInner is formatted as empty text.
        /// </summary>
        private void buttonCopy_Click(object sender, RoutedEventArgs e) {
            string mensagem = string.Empty;

            foreach (ErroDado erro in listaErros) {
                mensagem = mensagem + string.Format("Erro {0} - Código {1}\n{2}\n{3}\nDetalhes técnicos:\n{4}\nInner:\n{5}\nPilha:\n{6}",
                    erro.Id, erro.codigoErro, erro.Tipo, erro.MensagemUsuario, erro.Mensagem, erro.MensagemInner, erro.PilhaExecucao) + "\n";
            }

            Clipboard.SetText(mensagem);
        }
    }
}
