/*
 * Home screen showing runtime and library versions, pending locally stored notes and sales, the
 * company logo and network status, with buttons for updates, support and server checks. Atualizar
 * recomputes these indicators and runs each time the control loads. The logo border is shown only
 * while both pending-data warnings are collapsed, and every handler that hides a warning rechecks
 * that rule. Publishing local data creates a Dicionarios object, subscribes to its PropertyChanged
 * and reads the outcome from the property names "erro" and "sucesso". The server check keeps its
 * progress window in a field so the load callback can close it.
 */
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.ComponentModel;
using FentaNia.Update;
using System.Windows.Browser;
using System;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Navegador;
using SiComponentes;
using FentaNia.Dicionarios;
using FentaNia.FeedBack;

namespace SiComponentes.Controls.FeedBack
{
    public partial class HomeControl : UserControl
    {
        /// <summary>
        /// Progress window of the server check, opened in hyperlinkButtonCheckServer_Click and
        /// closed by LoadOk.
        /// </summary>
        CheckServerWindow tela;

        public HomeControl()
        {
            InitializeComponent();

            // Obtem a versão do runtime
            txtVersao.Text = "Kernel Silver: " + System.Environment.Version.Major + "." + System.Environment.Version.Minor + "." + System.Environment.Version.Revision + " (" + System.Environment.Version.Build.ToString() + ")";

            // Verificação da DLL
            txtVersaoTesteDll.Text = "TesteDll: " + FentaNia.Helpers.Util.GetVersaoTesteDll();

            // Skipped in the designer, so the rule library version check runs only in the running
            // application.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                // Verifica Versao das DLLS de Regras 
                FentaNia.Helpers.Util.VerificaVersao();
            }
        }

        /// <summary>
        /// Binds the current user as DataContext only when one exists, leaving any earlier context
        /// in place otherwise. It then refreshes the pending-data warnings, the logo panel, the
        /// logo image and the connection indicators, in that order.
        /// </summary>
        public void Atualizar()
        {

            // Verificaçao Pendencias de Notas e Vendas
            DraleRio.MyModels.Usuario user = DicionariosCurrent.GetUsuarioCurrent();
            if (user != null)
            {
                this.DataContext = user;
            }

            // Pending local notes and sales are checked only out of browser; in the browser both
            // warnings keep whatever visibility they already had.
            if (Application.Current.IsRunningOutOfBrowser)
            {
                try
                {
                    if (DicionariosCurrent.TemNFesLocais())
                    {
                        borderAvisoNFesLocais.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        borderAvisoNFesLocais.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
                catch (Exception)
                {
                    // If reading pending notes throws, the warning border is forced visible with
                    // an error text in textBlockAvisoVendas, and the logo is hidden.
                    borderLogoEmpresa.Visibility = System.Windows.Visibility.Collapsed;
                    borderAvisoNFesLocais.Visibility = System.Windows.Visibility.Visible;
                    textBlockAvisoVendas.Text = "Erro ao obter pendências";
                }
                try
                {
                    if (DicionariosCurrent.TemVendasLocais())
                    {
                        borderAvisoVendasLocais.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        borderAvisoVendasLocais.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
                catch (Exception)
                {
                    borderAvisoNFesLocais.Visibility = System.Windows.Visibility.Visible;
                    textBlockAvisoVendas.Text = "Erro ao obter pendências";
           
                }
            }

            // Logo panel rule: for example, notes collapsed and sales visible hides the logo; only
            // both collapsed shows it.
            if ((borderAvisoNFesLocais.Visibility == System.Windows.Visibility.Collapsed && borderAvisoVendasLocais.Visibility == System.Windows.Visibility.Collapsed))
            {
                borderLogoEmpresa.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                borderLogoEmpresa.Visibility = System.Windows.Visibility.Collapsed;
            }


            try
            {
                // Any failure while getting the logo is swallowed. A null logo leaves the image's
                // current source unchanged and only makes it visible.
                System.Windows.Media.Imaging.BitmapImage logo = DicionariosCurrent.GetLogoEmpresaCurrent();
                if (logo == null)
                {
                    imageLogo.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    imageLogo.Source = logo;
                    imageLogo.Visibility = System.Windows.Visibility.Visible;
                }
            }
            catch
            {

            }

            // After this, exactly one of the two connection borders is visible.
            if (FentaNia.Helpers.UtilCore.VerificaRede())
            {
                borderConexaoOK.Visibility = System.Windows.Visibility.Visible;
                borderSemConexao.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                borderConexaoOK.Visibility = System.Windows.Visibility.Collapsed;
                borderSemConexao.Visibility = System.Windows.Visibility.Visible;
            }

        }



        /// <summary>
        /// Starts the asynchronous update check and informs the user at once, without waiting for
        /// it to finish.
        /// </summary>
        private void hyperlinkButtonAtualizacao_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.CheckAndDownloadUpdateAsync();
            MessageBox.Show("O processo de atualização foi iniciado" + "\n\n" + "Você pode usar o sistema normalmente enquanto a atualização esta sendo feita");
        }

        /// <summary>
        /// Evento acionado quando o aplicativo completou o download da atualização ou terminou de verificar que nenhuma atualização está disponível.
        /// </summary>
        /// <remarks>
        /// Essa operação pode ser iniciada via Application.Current.CheckAndDownloadUpdateAsync.
        /// </remarks>
        /// <param name="sender">O objeto que desencadeou esse evento</param>
        /// <param name="e">Os argumentos do evento</param>
        void App_CheckAndDownloadUpdateCompleted(object sender, CheckAndDownloadUpdateCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Não foi possível verificar/atualizar a aplicação" + e.Error.Message, "Alerta", MessageBoxButton.OK);
            }

            // A downloaded update opens UpdateAppWindow; otherwise the user is told none is
            // available.
            if (e.UpdateAvailable)
            {
                UpdateAppWindow tela = new UpdateAppWindow();
                tela.Show();
            }
            else
            {
                MessageBox.Show("Nenhuma atualização disponível no momento");
            }
        }

        private void buttonPublicarNFe_Click(object sender, RoutedEventArgs e)
        {
            // A new Dicionarios per click, with the handler attached before PersisteNFesLocais, so
            // the outcome it raises reaches dic_PropertyChanged.
            Dicionarios dic = new Dicionarios();
            dic.PropertyChanged += new PropertyChangedEventHandler(dic_PropertyChanged);
            dic.PersisteNFesLocais();
        }

        private void dic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // "erro" shows the text kept in the application resource erroSubmitDadosLocais.
            // "sucesso" hides the notes warning and posts a notice on the home screen.
            if (e.PropertyName == "erro")
            {
                MessageBox.Show("Erro ao disponibilizar notas prontas" + "\n\n"  + "Erro:" + Application.Current.Resources["erroSubmitDadosLocais"].ToString());
            }
            else if (e.PropertyName == "sucesso")
            {
                borderAvisoNFesLocais.Visibility = System.Windows.Visibility.Collapsed;
                // The logo returns only if the sales warning was already hidden as well.
                if (borderAvisoNFesLocais.Visibility == System.Windows.Visibility.Collapsed && borderAvisoVendasLocais.Visibility == System.Windows.Visibility.Collapsed)
                {
                    borderLogoEmpresa.Visibility = System.Windows.Visibility.Visible;
                }
                FentaNia.AvisoHomeControl.ExibeAvisoHome("NOTA(S) OK", "NOTA(S) OK");
            }
        }

        private void buttonPublicarVendas_Click(object sender, RoutedEventArgs e)
        {
            Dicionarios dic = new Dicionarios();
            dic.PropertyChanged += new PropertyChangedEventHandler(dic2_PropertyChanged);
            dic.PersisteVendasLocais();
        }

        private void dic2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "erro")
            {
                // Unlike the notes handler, the message appears only when the resource exists;
                // otherwise no message is shown.
                if (Application.Current.Resources.Contains("erroSubmitDadosLocais"))
                {
                    MessageBox.Show("Erro ao disponibilizar vendas" + "\n\n" + "Erro:" + Application.Current.Resources["erroSubmitDadosLocais"].ToString());
                }
            }
            else if (e.PropertyName == "sucesso")
            {
                borderAvisoVendasLocais.Visibility = System.Windows.Visibility.Collapsed;
                if (borderAvisoNFesLocais.Visibility == System.Windows.Visibility.Collapsed && borderAvisoVendasLocais.Visibility == System.Windows.Visibility.Collapsed)
                {
                    borderLogoEmpresa.Visibility = System.Windows.Visibility.Visible;
                }
                MessageBox.Show("Vendas disponibilizadas com sucesso");
            }

        }

        /// <summary>
        /// Re-running Atualizar on every load keeps the indicators current when the user returns to
        /// this screen.
        /// </summary>
        private void UserControl_Loaded_1(object sender, RoutedEventArgs e)
        {
            Atualizar();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            SuporteWhatsAppWindow suporteWhatsAppWindow = new SuporteWhatsAppWindow();
            suporteWhatsAppWindow.Show();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Builds an 800 by 600 window that hosts the embedded browser with its address bar
            // hidden and points it at the support chat page.
            Window x = new Window();
            x.Width = 800;
            x.Height = 600;
            x.Title = "CHAT COM SUPORTE";
            NavegadorWebControl nav = new NavegadorWebControl();
            nav.EscondeEndereco();
            nav.Navegar("http://suporte-chat.example:8083/chat.php");
            x.Content = nav;
            x.Show();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            FentaNia.Helpers.Util.ExecutarSuporte();
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            FentaNia.Helpers.Util.AbrirEndereco("calc.exe");
        }

        private void hlAtualizacoes_Click(object sender, RoutedEventArgs e)
        {
            // Opens the update window with its notice hidden, unlike the window opened after a
            // completed update check.
            UpdateAppWindow tela = new UpdateAppWindow();
            tela.EsconderAviso();
            tela.Show();
        }

        private void hyperlinkButtonCheckServer_Click(object sender, RoutedEventArgs e)
        {
            // Loading ParametrosGerais serves only as a round trip to the server; the loaded data
            // is not used.
            DadosContext dc = new DadosContext();
            EntityQuery<DraleRio.Models.ParametrosGerais> query = dc.GetParametrosGeraisQuery();

            // Load is asynchronous, and the callback runs later. By then the window assigned just
            // below is already stored in tela for LoadOk to close.
            dc.Load(query, LoadOk, null);

            tela = new CheckServerWindow();
            tela.Show();
        }

        private void LoadOk(LoadOperation<DraleRio.Models.ParametrosGerais> lo)
        {
            if (lo.HasError)
            {
                // MarkErrorAsHandled keeps the failed load from surfacing as an unhandled error;
                // the window closes in both branches.
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO VERIFICAR SERVIDOR" + "\n"  + "\n" + "ERRO: " + lo.Error.Message);
                tela.Close();
            }
            else
            {
                MessageBox.Show("SERVIDOR DO SISTEMA OK!");
                tela.Close();
            }
        }

        private void hyperlinkButtonCheckServer_Copy_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.AchaServ.AchaServWindow achaServWindow = new FentaNia.AchaServ.AchaServWindow();
            achaServWindow.Show();
        }

    }
}
