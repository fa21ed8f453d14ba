/*
 * Shows warning and error details for a Silverlight client, either in this control's own bordered
 * box or by handing the text to ExibeErroWindow, and saves error records locally. The control
 * starts hidden and becomes visible only through ExibeCaixa, which plays the ExibeStoryboard
 * resource. The list of ErroDado entries in listaErros is the shared state: AddMensagem,
 * AddListaMensagem and ExibeAvisoDmain fill it and bind the grids to it, the retry and copy
 * handlers read it, and FecharCaixa clears it. Static helpers turn a DomainOperationException
 * status into a message type, a numeric code or a Portuguese text, and GravaErroLocal appends a
 * LogErroDado to a list kept in isolated storage settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using FentaNia.MyModels;
using System.ComponentModel;
using SiUtilVisual;
using System.Windows.Browser;
using System.IO.IsolatedStorage;

namespace SiUtilVisual
{
    public partial class DetalhesAvisoControl : UserControl
    {
        /// <summary>
        /// Default box size, applied before a caller's or the default size is set in the
        /// four-argument ExibeAviso and in ExibeAvisoDmain.
        /// </summary>
        const double larguraConst = 550;
        const double alturaConst = 380;

        private double altura;
        /// <summary>
        /// Setting this also sizes border1, so the stored value and the visible height stay equal.
        /// </summary>
        public double Altura
        {
            get
            {
                return altura;
            }
            set
            {
                altura = value;
                border1.Height = altura;
            }
        }

        private double largura;
        /// <summary>
        /// Setting this also sizes border1, so the stored value and the visible width stay equal.
        /// </summary>
        public double Largura
        {
            get
            {
                return largura;
            }
            set
            {
                largura = value;
                border1.Width = largura;
            }
        }


        private Exception excecao;
        public Exception Excecao
        {
            get
            {
                return excecao;
            }
            set
            {
                excecao = value;
            }
        }

        /// <summary>
        /// Created empty in the constructor and then only cleared and refilled, never replaced, so
        /// the grids bound to it keep seeing the same instance.
        /// </summary>
        ObservableCollection<ErroDado> listaErros=null;

        private string titulo;
        /// <summary>
        /// Writes straight to textBlock1, the same text block the TipoMensagem setter overwrites,
        /// so whichever is set last wins.
        /// </summary>
        public string Titulo
        {
            get
            {
                return titulo;
            }
            set
            {
                titulo = value;
                textBlock1.Text = titulo;
            }
        }

        private TipoMensagen tipoMensagem;
        /// <summary>
        /// Each branch replaces the title text and colour in textBlock1 and picks an icon from the
        /// SiUtilVisual assembly resources; Carregando sets no icon URI and collapses image1
        /// instead.
        /// </summary>
        public TipoMensagen TipoMensagem
        {
            get
            {
                return tipoMensagem;
            }
            set
            {
                tipoMensagem = value;

                Uri imagem = null;
                if (TipoMensagem == TipoMensagen.Aviso)
                {
                    textBlock1.Text = "Aviso";
                    textBlock1.Foreground = new SolidColorBrush(Colors.Blue);
                    imagem = new Uri("/SiUtilVisual;component/Imagens/info2.png", UriKind.Relative);
                }
                else
                    if (TipoMensagem == TipoMensagen.Alerta)
                    {

                        textBlock1.Text = "Alerta";
                        textBlock1.Foreground = new SolidColorBrush(Colors.Green);
                        imagem = new Uri("/SiUtilVisual;component/Imagens/alert.png", UriKind.Relative);
                    }
                    else
                        if (TipoMensagem == TipoMensagen.Carregando)
                        {
                            textBlock1.Text = "Carregando";
                            textBlock1.Foreground = new SolidColorBrush(Colors.Gray);
                            image1.Visibility = System.Windows.Visibility.Collapsed;
                        }
                        else
                            if (TipoMensagem == TipoMensagen.Erro)
                            {
                                textBlock1.Text = "Erro";
                                textBlock1.Foreground = new SolidColorBrush(Colors.Red);
                                imagem = new Uri("/SiUtilVisual;component/Imagens/Critical.png", UriKind.Relative);
                            }

                ImageSource ims = new BitmapImage(imagem);
                image1.Source = ims;

            }
        }

        /// <summary>
        /// The box is collapsed only at run time, so it stays visible in the designer.
        /// </summary>
        public DetalhesAvisoControl()
        {

            InitializeComponent();
            listaErros = new ObservableCollection<ErroDado>();
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Appends one record per call to the list stored under the "LogErrosUser" key, creating
        /// the list on first use; any failure, including a null excecao or a stored value of
        /// another type, is swallowed and nothing is written.
        /// </summary>
        public static void GravaErroLocal(Exception excecao, string mensagemUsuario)
        {
            try
            {

                //Se existe itens no isolated storage, carrega o itens
                //caso contrário, inicia um novo.
                List<FentaNia.MyModels.LogErroDado> listaErroDado;
                if (IsolatedStorageSettings.ApplicationSettings.Contains("LogErrosUser"))
                {
                    listaErroDado = (List<FentaNia.MyModels.LogErroDado>)IsolatedStorageSettings.ApplicationSettings["LogErrosUser"];
                }
                else
                {
                    listaErroDado = new List<FentaNia.MyModels.LogErroDado>();
                }

                LogErroDado claLog = new LogErroDado();

                // The type id comes from DomainExcecaoCodigo, e.g. a DomainOperationException with
                // status NotFound stores 3 and any other exception type stores 1.
                claLog.tipo_erro_idTipo_Erro = DomainExcecaoCodigo(excecao);
                claLog.tratada = true;
                claLog.error = excecao.Message;
                // The inner exception's message is preferred as detail; the caller's user message
                // is kept only when there is no inner exception.
                if (excecao.InnerException != null)
                    claLog.detalhes = excecao.InnerException.Message;
                else
                    claLog.detalhes = mensagemUsuario;
                claLog.stack_trace = excecao.StackTrace;
                // Page address parts are taken from the hosting Silverlight application's source
                // URI.
                claLog.url = Application.Current.Host.Source.AbsoluteUri;
                claLog.host_name = Application.Current.Host.Source.Host;
                claLog.request_host = Application.Current.Host.Source.LocalPath;
                claLog.data = DateTime.Now;


                //Adiciona os novos itens na lista.
                listaErroDado.Add(claLog);
                // The whole list is written back under the same key so the next call sees this
                // entry.
                IsolatedStorageSettings.ApplicationSettings["LogErrosUser"] = listaErroDado;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Non-domain exceptions always map to Erro; Conflicts, NotFound, Unauthorized and
        /// ValidationFailed map to Alerta, and NotSupported, ServerError and any other status map
        /// to Erro.
        /// </summary>
        private static TipoMensagen DomainExcecaoIcone(Object erro)
        {
            if (!(erro is System.ServiceModel.DomainServices.Client.DomainOperationException))
            {
                return TipoMensagen.Erro;
            }

            TipoMensagen icone;
            DomainOperationException domainException = erro as DomainOperationException;
            if (domainException.Status == OperationErrorStatus.Conflicts)
            {
                icone = TipoMensagen.Alerta;
            }
            else if (domainException.Status == OperationErrorStatus.NotFound)
            {
                icone = TipoMensagen.Alerta;
            }
            else if (domainException.Status == OperationErrorStatus.NotSupported)
            {
                icone = TipoMensagen.Erro;
            }
            else if (domainException.Status == OperationErrorStatus.ServerError)
            {
                icone = TipoMensagen.Erro;
            }
            else if (domainException.Status == OperationErrorStatus.Unauthorized)
            {
                icone = TipoMensagen.Alerta;
            }
            else if (domainException.Status == OperationErrorStatus.ValidationFailed)
            {
                icone = TipoMensagen.Alerta;
            }
            else
            {
                icone = TipoMensagen.Erro;
            }
            return icone;
        }
        /// <summary>
        /// Codes 2 to 7 follow the six handled statuses in order; a non-domain exception or any
        /// other status gives 1.
        /// </summary>
        private static int DomainExcecaoCodigo(Object erro)
        {
            if (!(erro is System.ServiceModel.DomainServices.Client.DomainOperationException))
            {
                return 1;
            }
            int erroCod = 1;
            DomainOperationException domainException = erro as DomainOperationException;
            if (domainException.Status == OperationErrorStatus.Conflicts)
            {
                erroCod = 2;
            }
            else if (domainException.Status == OperationErrorStatus.NotFound)
            {
                erroCod = 3;
            }
            else if (domainException.Status == OperationErrorStatus.NotSupported)
            {
                erroCod = 4;
            }
            else if (domainException.Status == OperationErrorStatus.ServerError)
            {
                erroCod = 5;
            }
            else if (domainException.Status == OperationErrorStatus.Unauthorized)
            {
                erroCod = 6;
            }
            else if (domainException.Status == OperationErrorStatus.ValidationFailed)
            {
                erroCod = 7;
            }
            return erroCod;
        }

        /// <summary>
        /// Returns a Portuguese text for each of the six handled statuses and an empty string for
        /// any other status or a non-domain exception.
        /// </summary>
        private static string DomainExcecaoStatus(Object erro)
        {
            if (!(erro is System.ServiceModel.DomainServices.Client.DomainOperationException))
            {
                return string.Empty;
            }
            string msgErro = string.Empty;
            DomainOperationException domainException = erro as DomainOperationException;
            if (domainException.Status == OperationErrorStatus.Conflicts)
            {
                msgErro = "Conflito Detectado";
            }
            else if (domainException.Status == OperationErrorStatus.NotFound)
            {
                msgErro = "Recurso não Encontrado";
            }
            else if (domainException.Status == OperationErrorStatus.NotSupported)
            {
                msgErro = "Operação não Suportada";
            }
            else if (domainException.Status == OperationErrorStatus.ServerError)
            {
                msgErro = "Dificuldade ao Processar Pedido";
            }
            else if (domainException.Status == OperationErrorStatus.Unauthorized)
            {
                msgErro = "Operação não Autorizada";
            }
            else if (domainException.Status == OperationErrorStatus.ValidationFailed)
            {
                msgErro = "Dados Incompletos/Inválidos";
            }
            return msgErro;
            
        }
        /// <summary>
        /// Returns -1 for anything that is not a DomainOperationException, otherwise the
        /// exception's own ErrorCode.
        /// </summary>
        private static int DomainExcecaoCodigoErro(Object erro)
        {
            if (!(erro is System.ServiceModel.DomainServices.Client.DomainOperationException))
            {
                return -1;
            }
            DomainOperationException domainException = erro as DomainOperationException;
            return domainException.ErrorCode;

        }

        /// <summary>
        /// Joins every validation message of every entity in error, one per line, with an extra
        /// blank line between entities: errors A on the first entity and B, C on the second give
        /// "A\n\nB\nC\n".
        /// </summary>
        private static string CarregaErrosValidacao(System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            int count = 1;
            string detalhe = string.Empty;

            foreach (System.ServiceModel.DomainServices.Client.Entity conflict in e.EntitiesInError)
            {
                // count is 1 only on the first entity, so no separator is added before it.
                if (count > 1)
                    detalhe += "\n";
                foreach (System.ComponentModel.DataAnnotations.ValidationResult msg in conflict.ValidationErrors)
                {
                    detalhe = detalhe + msg.ErrorMessage + "\n";
                }
                count++;
            }

            return detalhe;
        }

        /// <summary>
        /// Puts each validation message of the load operation on its own line; no errors give an
        /// empty string.
        /// </summary>
        private static string CarregaErrosValidacao(System.ServiceModel.DomainServices.Client.LoadOperation e)
        {

            string msg2 = string.Empty;
            foreach (System.ComponentModel.DataAnnotations.ValidationResult v in e.ValidationErrors)
            {
                msg2 = msg2 + v.ErrorMessage + "\n";
            }
            return msg2;

        }
        private static string CarregaErrosValidacao(System.Windows.Controls.LoadedDataEventArgs e)
        {
            string msg2 = string.Empty;
            return null;

        }

        /// <summary>
        /// Layout of both grids is refreshed before the box is made visible, the margin is reset to
        /// zero, and the ExibeStoryboard resource is started; a missing resource makes the cast
        /// yield null and Begin throw.
        /// </summary>
        public void ExibeCaixa()
        {
            dataGrid1.UpdateLayout();
            dataGridDadosTec.UpdateLayout();

            this.Visibility = Visibility.Visible;
            this.Margin = new Thickness(0, 0, 0, 0);

            Storyboard board = this.Resources["ExibeStoryboard"] as Storyboard;
            board.Begin();

            dataGrid1.Focus();
        }


        /// <summary>
        /// Shown in ExibeErroWindow, not in this control's box.
        /// </summary>
        public void ExibeAviso(string mensagem)
        {
            SiUtilVisual.ExibeErroWindow.ExibirMensagem(mensagem);
        }

        /// <summary>
        /// Replaces whatever the grid listed with a single entry holding only the user message.
        /// </summary>
        private void AddMensagem(string mensagem)
        {


            listaErros.Clear();

            ErroDado objErroDado = new ErroDado();

            objErroDado.MensagemUsuario = mensagem;
            listaErros.Add(objErroDado);
            dataGrid1.ItemsSource = listaErros;

        }

        /// <summary>
        /// The lines are joined by CarregaMensagens and shown in ExibeErroWindow with its default
        /// icon.
        /// </summary>
        public void ExibeAviso(List<string> mensagem)
        {

            string msg = CarregaMensagens(mensagem);

            ExibeErroWindow.ExibirMensagem(msg);
        }

        /// <summary>
        /// Each message is followed by a newline: ["a", "b"] gives "a\nb\n", and an empty list
        /// gives "".
        /// </summary>
        private string CarregaMensagens(List<string> mensagem)
        {
            string msg = "";
            foreach (string m in mensagem)
            {
                msg = msg + m + "\n";
            }
            return msg;
        }

        /// <summary>
        /// ErroValidacao shares the Erro icon; Aviso, Carregando and any other value fall to the
        /// Aviso icon.
        /// </summary>
        public void ExibeAviso(List<string> mensagem, TipoMensagen tpMensagemPar)
        {

            string msg = CarregaMensagens(mensagem);


            TipoIconeAlerta tpIcone = TipoIconeAlerta.Aviso;
            switch (tpMensagemPar)
            {
                case TipoMensagen.Alerta:
                    tpIcone = TipoIconeAlerta.Alerta;
                    break;
                case TipoMensagen.Erro:
                    tpIcone = TipoIconeAlerta.Erro;
                    break;
                case TipoMensagen.ErroValidacao:
                    tpIcone = TipoIconeAlerta.Erro;
                    break;
                default:
                    tpIcone = TipoIconeAlerta.Aviso;
                    break;
            }
            ExibeErroWindow.ExibirMensagem(msg, tpIcone);
        }

        /// <summary>
        /// The only ExibeAviso overload that fills and shows this control's own box, with the
        /// technical tab hidden and only the close button offered.
        /// </summary>
        public void ExibeAviso(List<string> mensagem, TipoMensagen tpMensagemPar, double altura, double largura)
        {

            // The default size is set first and then replaced by the caller's altura and largura,
            // so the caller's values are the ones that stay.
            Altura = alturaConst;
            Largura = larguraConst;

            // Sets the title, colour and icon through the TipoMensagem setter.
            TipoMensagem = tpMensagemPar;

            buttonTentar_n_.Visibility = Visibility.Collapsed;
            buttonFechar_n_.Visibility = Visibility.Visible;
            TabItemDadosTec.Visibility = Visibility.Collapsed;
            tabItemDetalhes.Visibility = Visibility.Visible;
            Altura = altura;
            Largura = largura;

            AddListaMensagem(mensagem);
            this.ExibeCaixa();
        }

        /// <summary>
        /// Same icon mapping as the list overload, applied to a single message shown in
        /// ExibeErroWindow.
        /// </summary>
        public void ExibeAviso(string mensagem, TipoMensagen tpMensagemPar)
        {
            string msg = mensagem;

            TipoIconeAlerta tpIcone = TipoIconeAlerta.Aviso;
            switch (tpMensagemPar)
            {
                case TipoMensagen.Alerta:
                    tpIcone = TipoIconeAlerta.Alerta;
                    break;
                case TipoMensagen.Erro:
                    tpIcone = TipoIconeAlerta.Erro;
                    break;
                case TipoMensagen.ErroValidacao:
                    tpIcone = TipoIconeAlerta.Erro;
                    break;
                default:
                    tpIcone = TipoIconeAlerta.Aviso;
                    break;
            }
            ExibeErroWindow.ExibirMensagem(msg, tpIcone);
        }

        /// <summary>
        /// Rebuilds listaErros with one ErroDado per message, in order, then binds dataGrid1 to it.
        /// </summary>
        private void AddListaMensagem(List<string> mensagem)
        {
            listaErros.Clear();

            foreach (string m in mensagem)
            {
                ErroDado objErroDado = new ErroDado();
                objErroDado.MensagemUsuario = m;
                listaErros.Add(objErroDado);

            }
            dataGrid1.ItemsSource = listaErros;

        }
        /// <summary>
        /// Binds both grids to the current listaErros and chooses a title from the entries' Tipo
        /// values before showing the box with both tabs.
        /// </summary>
        private void ExibeAvisoDmain(bool tentaNovamente)
        {
            Altura = alturaConst;
            Largura = larguraConst;
            this.dataGrid1.ItemsSource = listaErros;
            this.dataGridDadosTec.ItemsSource = listaErros;

            string tituloMsg = String.Empty;
            // All entries of one type give that type as title, e.g. "Erro", "Erro" gives "Erro";
            // two different types give "Erros Encontrados"; an empty list leaves the title empty.
            foreach (ErroDado erro in listaErros)
            {
                if (tituloMsg == String.Empty)
                    tituloMsg = erro.Tipo;
                else if (tituloMsg != erro.Tipo)
                {
                    tituloMsg = "Erros Encontrados";
                    break;
                }
            }

            Titulo = tituloMsg;
            TabItemDadosTec.Visibility = Visibility.Visible;
            tabItemDetalhes.Visibility = Visibility.Visible;
            // The retry button is offered only when the caller says the failed operations can be
            // repeated.
            if (tentaNovamente)
            {
                buttonTentar_n_.Visibility = Visibility.Visible;
            }
            else
            {
                buttonTentar_n_.Visibility = Visibility.Collapsed;
            }

            ExibeCaixa();
        }
        /// <summary>
        /// Forwards to GerenciaErroWindow.TrataErros and returns its result unchanged.
        /// </summary>
        public bool TrataErros(object eLoadSubmit, object domainSource = null)
        {
            return GerenciaErroWindow.TrataErros(eLoadSubmit, domainSource);
        }

        /// <summary>
        /// Clearing the list also empties the grids bound to it before the box is hidden.
        /// </summary>
        private void FecharCaixa()
        {
            this.listaErros.Clear();
            this.Visibility = Visibility.Collapsed;
        }

        private void buttonFechar_n__Click(object sender, RoutedEventArgs e)
        {
            FecharCaixa();
        }

        /// <summary>
        /// Repeats each entry's action on its DomainDataSource in list order; entries must hold a
        /// DomainDataSource, since a null source throws here.
        /// </summary>
        private void buttonTentar_n__Click(object sender, RoutedEventArgs e)
        {
            if (listaErros == null)
                return;

            foreach (ErroDado objErroDado in listaErros)
            {
                DomainDataSource source = objErroDado.ObjetoDominio as DomainDataSource;
                switch (objErroDado.Acao)
                {
                    case Acao.Load:
                        // If a load cannot start, a message is shown and the method returns at
                        // once, leaving the box open; entries before it have already been
                        // reissued.
                        if (source.CanLoad)
                        {
                            source.Load();
                        }
                        else
                        {
                            MessageBox.Show("Não é possível tentar executar novamente a ação solicitada.");
                            return;
                        }
                        break;
                    case Acao.SubmitChanges:
                        // A submit already in progress stops the loop the same way, with the box
                        // left open.
                        if (!source.IsSubmittingChanges)
                        {
                            source.SubmitChanges();
                        }
                        else
                        {
                            MessageBox.Show("Os dados já estão sendo submetidos.");
                            return;
                        }
                        break;
                    default:
                        // An entry with any other action ends the handler without closing the box.
                        return;
                }
            }
            // Reached only when every entry's action was reissued.
            FecharCaixa();
        }

        /// <summary>
        /// Builds one text block per entry with its id, code, type, user message, technical
        /// message, inner message and stack, each block ending in a newline.
        /// </summary>
        private void hyperlinkButtonCopy_Click(object sender, RoutedEventArgs e)
        {

            string erroText = string.Empty;

            foreach (ErroDado objErroDado in listaErros)
            {
                erroText = erroText + string.Format("Erro {0} - Código {1}\n{2}\n{3}\nDetalhes técnicos:\n{4}\nInner:\n{5}\nPilha:\n{6}", objErroDado.Id, objErroDado.codigoErro, objErroDado.Tipo, objErroDado.MensagemUsuario, objErroDado.Mensagem, objErroDado.MensagemInner, objErroDado.PilhaExecucao) + "\n";
            }

            // Called from a click handler, which Silverlight requires for clipboard access.
            Clipboard.SetText(erroText);
        }
    }
}
