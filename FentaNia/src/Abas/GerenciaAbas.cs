using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FentaNia.MyModels;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using System;
using FentaNia.ApoioWelreRen;
using System.Net;
using System.IO.IsolatedStorage;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;


namespace FentaNia.Abas
{
    /// <summary>
    /// Classe que gêrencia as abas gerais do sistema
    /// </summary>
    public class GerenciaAbas : INotifyPropertyChanged
    {

        /// <summary>
        /// Recurso de template de abas
        /// </summary>
        private object resourceAba;
        /// <summary>
        /// Botão de fechar aba
        /// </summary>
        private Button buttonFechar;

        /// <summary>
        /// Botão de fechar aba voando!
        /// </summary>
        private HyperlinkButton hyperLinkButton;

        /// <summary>
        /// ControleAbas
        /// </summary>
        private TabControl tabControlPrincipal;

        /// <summary>
        /// Kept in the same order as tabControlPrincipal.Items, because FecharAba, ObtemTitulo and
        /// ObtemIdTela index both lists with SelectedIndex.
        /// </summary>
        private List<CabTabDado> listaCab;

        /// <summary>
        /// Id de aba para identifica-la na lista
        /// </summary>
        private int idAba;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Obtem o gerênciador de abas criado durante construtor da Main page.
        /// </summary>
        public static GerenciaAbas ObtemGerenciaAbas()
        {
            // Returns null after showing a message when no manager has been registered yet, so
            // callers must check the result.
            if (Application.Current.Resources.Contains("GerenciaAbas"))
                return Application.Current.Resources["GerenciaAbas"] as GerenciaAbas;
            else
            {
                MessageBox.Show("Gerênciador de abas não localizado nos dicionários");
                return null;
            }
        }
        /// <summary>
        /// Web Client
        /// </summary>
        WebClient webCli = new WebClient();
        /// <summary>
        /// Apoio WelreRen
        /// </summary>
        FentaNia.ApoioWelreRen.ApoioWelreRen lib = new FentaNia.ApoioWelreRen.ApoioWelreRen();
        /// <summary>
        /// Construtor padrão
        /// </summary>

        public GerenciaAbas(TabControl tabControlPrincipal, object resourceAba, Button buttonFechar)
        {
            this.resourceAba = resourceAba;
            this.tabControlPrincipal = tabControlPrincipal;
            this.buttonFechar = buttonFechar;
            buttonFechar.Click += new RoutedEventHandler(buttonFechar_Click);
            listaCab = new List<CabTabDado>();
            idAba = 0;
            // Registers this instance for ObtemGerenciaAbas. Adding an existing key to the
            // resource dictionary throws, so only one manager can be built per application.
            Application.Current.Resources.Add("GerenciaAbas", this);
            VerificaTemNotaContingencia();
        }
        /// <summary>
        /// Consulta se existem notas emitidas em contingência pendentes
        /// </summary>
        public void VerificaTemNotaContingencia()
        {
            DadosContext dc = new DadosContext();
            var query = dc.GetTemNFEByContingenciaQuery();
            dc.Load(query, LoadTemNFContingenciaCompleto, null);
        }
        /// <summary>
        /// Load o método que faz a atribuição de notas contingencia pendentes
        /// </summary>
        private void LoadTemNFContingenciaCompleto(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            // When the server query fails, the decision falls back to the NF-e stored locally,
            // where status 600 or emission form 9 counts as pending. If none match, nothing is
            // raised and notasPendentes keeps its previous value.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                FentaNia.Dicionarios.Dicionarios diLocal = new FentaNia.Dicionarios.Dicionarios();
                List<DraleRio.Models.NFE> nfesAutoLocal = diLocal.GetTodasNFeAutorizada();

                if(nfesAutoLocal.Any(it=>it.idStatusNFE==600 || it.idFormaEmissaoNFE == 9))
                {
                    // These names are notifications for listeners, not property names. Setting
                    // notasPendentes itself raises nothing.
                    OnPropertyChanged("abrirNotasPendencias");
                    notasPendentes = true;
                }
                
            }
            else
            {
                
                    // A successful query flags pending notes whenever it returns at least one row.
                    if (lo.Entities.Any())
                    {
                        OnPropertyChanged("abrirNotasPendencias");
                        notasPendentes = true;
                    }
                    else
                    {
                        OnPropertyChanged("fecharNotasPendentes");
                        notasPendentes = false;
                    }
                
                
            }
        }
        /// <summary>
        /// Gets ou Sets a propriedade de notasPendentes
        /// </summary>
        public bool notasPendentes { get; set; } 
        /// <summary>
        /// Click de botão de fechar aba
        /// </summary>

        private void buttonFechar_Click(object sender, RoutedEventArgs e)
        {
            FecharAba();
        }
        /// <summary>
        /// Click de HyperlikButton de destachar aba
        /// </summary>
        public void hyperLinkButtonDesatachar_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton hl = (HyperlinkButton)sender;
            if (hl.Tag != null)
            {
                TabItem tiDesatachar = hl.Tag as TabItem;
                CabTabDado cab = tiDesatachar.Header as CabTabDado;
                // Exclusive tabs and runs inside the browser are refused before anything changes,
                // so the tab stays as it was.
                if (cab.Exclusivo)
                {
                    MessageBox.Show("Esta aba não pode ser transformada em janela porque é exclusiva");
                    return;
                }
                
                // A separate Window can only be created when the application runs out of browser.
                if (!Application.Current.IsRunningOutOfBrowser)
                {
                    MessageBox.Show("Esta ação só pode ser executada fora do browser");
                    return;
                }
                Window window = new Window();

                var emp = DicionariosCurrent.GetEmpresaCurrent();
                if (emp != null && emp.Pessoa != null)
                    window.Title = emp.Pessoa.nome;

                // Without a current company the window title starts with " - ".
                window.Title += " - " + cab.Titulo;
                
                UserControl uc = tiDesatachar.Content as UserControl;
                // The content leaves the tab before becoming the window content, since an element
                // can have only one parent.
                tiDesatachar.Content = null;

                window.Content = uc;
                window.Show();
                // The header and the tab are removed together so listaCab stays aligned with
                // Items.
                listaCab.Remove(cab);
                tabControlPrincipal.Items.Remove(hl.Tag);
                VerificaAbas();
                
            }
        }
        /// <summary>
        /// Seleciona aba exclusiva baseada no tipo de controle passado, retornando a aba encontrada.
        /// </summary>
        public TabItem SelecionaAba(object controle)
        {
            foreach (var cab in listaCab.Where(it => it.Exclusivo))
            {
                TabItem it = cab.TabItemObj as TabItem;
                // Compares exact runtime types, so a control derived from the tab's control type
                // does not match.
                if (controle.GetType() == it.Content.GetType())
                {
                    tabControlPrincipal.SelectedItem = it;
                    return it;
                }
            }
            return null;
        }
        /// <summary>
        /// Cria uma nova aba parcial, sem imagem.
        /// </summary>
        public void NovaAba(string titulo, object controle, int idTela = 0)
        {
            CabTabDado cabecalho = new CabTabDado() { Titulo = titulo, idTela = idTela };
            CreateAba(controle, cabecalho, "");
        }
        /// <summary>
        /// Como a aba se comporta: DefinidoPelaClasse deixa ao próprio controle (fechar, exclusividade).
        /// </summary>
        public enum TipoAba
        {
            DefinidoPelaClasse
        }
        /// <summary>
        /// Cria uma nova aba parcial, sem imagem, do tipo pedido.
        /// </summary>
        public void NovaAba(string titulo, object controle, TipoAba tipoAba)
        {
            NovaAba(titulo, controle);
        }
        /// <summary>
        /// Cria uma nova aba parcial, com imagem, do tipo pedido.
        /// </summary>
        public void NovaAba(string titulo, string caminhoImagem, object controle, TipoAba tipoAba)
        {
            NovaAba(titulo, caminhoImagem, controle);
        }
        /// <summary>
        /// Cria uma nova aba parcial, com imagem.
        /// </summary>
        public void NovaAba(string titulo, string caminhoImagem, object controle, int idTela = 0)
        {
            CabTabDado cabecalho = new CabTabDado() { Titulo = titulo, idTela = idTela };
            CreateAba(controle, cabecalho, caminhoImagem);
        }
        /// <summary>
        /// Cria Nova aba Exclusiva
        /// </summary>
        public void NovaAbaExclusiva(string titulo, string caminhoImagem, object controle, int idTela = 0)
        {
            CabTabDado cabecalho = new CabTabDado() { Titulo = titulo, Exclusivo = true, idTela = idTela };
            CreateAba(controle, cabecalho, caminhoImagem);
        }
        /// <summary>
        /// Cria nova aba exclusiva que não pode ser fechada
        /// </summary>
        public void NovaAbaExclusivaNaoFechar(string titulo, string caminhoImagem, object controle, int idTela = 0)
        {
            CabTabDado cabecalho = new CabTabDado() { Titulo = titulo, Exclusivo = true, NaoFechar = true, idTela = idTela };
            CreateAba(controle, cabecalho, caminhoImagem);
        }
        /// <summary>
        /// Seleciona aba exclusiva... baseado no tipo do controle passado
        /// </summary>
        public bool SelecionaAbaExclusiva(Type tipo)
        {
            foreach (var cab in listaCab.Where(it => it.Exclusivo))
            {
                TabItem it = cab.TabItemObj as TabItem;
                if (tipo == it.Content.GetType())
                {
                    tabControlPrincipal.SelectedItem = it;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Seleciona aba exclusiva... baseado no tipo do controle passado, retorna o control obj
        /// </summary>
        public object SelecionaAbaExclusivaObj(Type tipo)
        {
            foreach (var cab in listaCab.Where(it => it.Exclusivo))
            {
                TabItem it = cab.TabItemObj as TabItem;
                if (tipo == it.Content.GetType())
                {
                    tabControlPrincipal.SelectedItem = it;
                    return it.Content;
                }
            }
            return null;
        }
        /// <summary>
        /// Verificar se aba exclusiva existe
        /// </summary>
        public bool VerificaAbaExclusivaExiste(Type tipo)
        {
            foreach (var cab in listaCab.Where(it => it.Exclusivo))
            {
                TabItem it = cab.TabItemObj as TabItem;
                if (tipo == it.Content.GetType())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Método genérico de criação de nova aba
        /// </summary>
        private void CreateAba(object controle, CabTabDado cabecalho, string path)
        {
            System.Windows.Controls.TabItem newTab;
            try
            {
                // Sends a screen-usage record with the control's full type name, the module and a
                // new GUID. Failures are ignored so the tab still opens. The record is sent even
                // when an exclusive tab is only reselected below. The address comes from the
                // "endTelemetria" setting when there is one.
                var module = "Silver";
                var refe = Guid.NewGuid().ToString();
                var endTelemetria = "https://telemetria.example/";
                if (IsolatedStorageSettings.ApplicationSettings.Contains("endTelemetria"))
                    endTelemetria = (string)IsolatedStorageSettings.ApplicationSettings["endTelemetria"];
                var parameters = "nomeTela=" + controle.GetType().FullName + "&modulo=" + module + "&ref=" + refe; var urlFuncional = endTelemetria + "Prod/api/HistTela/SetTela?" + parameters;
                webCli.DownloadStringAsync(new Uri(urlFuncional));
            }
            catch (Exception)
            {

            }
            #region Verificação basica
            // An exclusive control type has at most one tab. A second request selects the existing
            // tab and drops the control that was passed in.
            if (cabecalho.Exclusivo)
            {
                foreach (var cabOut in listaCab.Where(it => it.Exclusivo))
                {
                    TabItem it = cabOut.TabItemObj as TabItem;
                    if (controle.GetType() == it.Content.GetType())
                    {
                        tabControlPrincipal.SelectedItem = it;
                        controle = null;
                        return;
                    }
                }
            }
            #endregion
            #region Se for criar nova aba
            newTab = new TabItem() { HeaderTemplate = (DataTemplate)resourceAba };
            if (!string.IsNullOrEmpty(path))
            {
                var uri = new Uri(path, UriKind.Relative);
                ImageSource imgSourc = new BitmapImage(uri);
                cabecalho.Icone = imgSourc;
            }
            // IDs grow by one per created tab and are not reused within this manager.
            cabecalho.ID = idAba++;
            cabecalho.TabItemObj = newTab;
            newTab.Header = cabecalho;
            newTab.Content = controle;
            listaCab.Add(cabecalho);
            tabControlPrincipal.Items.Add(newTab);
            tabControlPrincipal.SelectedItem = newTab;
            VerificaAbas();
            #endregion

            lib.GetLicenca();

        }
        /// <summary>
        /// Verifica se existe abas no sistema
        /// </summary>
        private void VerificaAbas()
        {
            // The close button is enabled only while some tab is selected.
            if (tabControlPrincipal.SelectedItem != null)
                buttonFechar.IsEnabled = true;
            else
                buttonFechar.IsEnabled = false;
        }
        /// <summary>
        /// Fechar aba acionada pelo click do HyperLikButton da aba
        /// </summary>

        public void hyperLinkButton_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton hl = (HyperlinkButton)sender;
            if (hl.Tag != null)
            {
                try
                {
                    // The header check sits in a try, so a tab whose header is not a CabTabDado
                    // can still be closed.
                    if ((hl.Tag as TabItem).Header as CabTabDado != null && ((hl.Tag as TabItem).Header as CabTabDado).NaoFechar)
                    {
                        MessageBox.Show("ESTA ABA NÃO DEVE SER FECHADA\n\nEla é a ABA principal do sistema.");
                        return;
                    }
                }
                catch { }

                if (hl.Tag != null)
                {
                    TabItem tiFechar = hl.Tag as TabItem;
                    UserControl controlInt = tiFechar.Content as UserControl;
                    // A screen whose Tag is "aberto" holds an unfinished cash session. Cancel
                    // leaves the tab open.
                    if (controlInt.Tag != null && (controlInt.Tag as string) == "aberto")
                    {
                        if (MessageBox.Show("O caixa não foi concluido ainda.\n\nTm certeza que quer fechar sem concluir ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                }
                listaCab.Remove((hl.Tag as TabItem).Header as CabTabDado);

                if (hl.Tag != null)
                {
                    TabItem ti = hl.Tag as TabItem;
                    // Content is cleared before removal so the tab item no longer holds the closed
                    // screen.
                    if (ti != null) ti.Content = null;
                }
                
                tabControlPrincipal.Items.Remove(hl.Tag);


                VerificaAbas();
            }
        }
        /// <summary>
        /// Fechar aba passando o controle tabItem a ser fechado.
        /// </summary>
        public void FecharAba(TabItem tiRem)
        {
            UserControl controlInt = tiRem.Content as UserControl;
            if (controlInt.Tag != null && (controlInt.Tag as string) == "aberto")
            {
                if (MessageBox.Show("O caixa não foi concluido ainda.\n\nTm certeza que quer fechar sem concluir ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            
            listaCab.Remove(tiRem.Header as CabTabDado);
            if (tiRem != null) tiRem.Content = null;
            tabControlPrincipal.Items.Remove(tiRem);
            VerificaAbas();

        }
        /// <summary>
        /// Fechar a aba seleciona
        /// </summary>
        public void FecharAba()
        {
            if (tabControlPrincipal.SelectedItem != null)
            {

                try
                {
                    // The index lookup relies on listaCab matching the tab order. An index error
                    // is swallowed and the close goes ahead.
                    if (listaCab[tabControlPrincipal.SelectedIndex].NaoFechar)
                    {
                        MessageBox.Show("Esta ABA não pode ser fechada\npor ser uma ABA principal do sistema.");
                        return;
                    }
                }
                catch { }

                TabItem ti = tabControlPrincipal.SelectedItem as TabItem;

                UserControl controlInt = ti.Content as UserControl;
                if (controlInt.Tag != null && (controlInt.Tag as string) == "aberto")
                {
                    if (MessageBox.Show("O caixa não foi concluido ainda.\n\nTm certeza que quer fechar sem concluir ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                }
                // The header is removed before the tab because removing the tab changes
                // SelectedIndex.
                listaCab.RemoveAt(tabControlPrincipal.SelectedIndex);
                if (ti != null) ti.Content = null;
                tabControlPrincipal.Items.Remove(tabControlPrincipal.SelectedItem);


                VerificaAbas();
            }
        }
        /// <summary>
        /// Fechar todas as abas
        /// </summary>
        public void FecharTodasAbas()
        {
            // Tabs flagged NaoFechar keep their content and stay open; every other tab is closed
            // without the cash-session prompt.
            var naoFechar = listaCab.Where(it => it.NaoFechar);
            foreach (var item in tabControlPrincipal.Items)
            {
                TabItem tiInt = item as TabItem;
                if (tiInt != null)
                {
                    if (naoFechar.Any(it => it.TabItemObj == tiInt))
                    {
                        continue;
                    }
                    tiInt.Content = null;
                }
            }
            // Iterates a copy because removing from Items while enumerating it would throw.
            foreach (var item in tabControlPrincipal.Items.ToList())
            {
                if (naoFechar.Any(it => it.TabItemObj == item))
                {

                }
                else
                    tabControlPrincipal.Items.Remove(item);
            }
            foreach (var cab in listaCab.Where(it => !it.NaoFechar).ToList())
            {
                listaCab.Remove(cab);
            }
            VerificaAbas();
            // Forces a collection after releasing every closed screen.
            GC.Collect();
        }
        /// <summary>
        /// Fechar todas as abas mesmo, sem parar para verificar condições outras de processo
        /// </summary>
        public void FecharTodasAbasMesmo()
        {
            // Unlike FecharTodasAbas, this also closes NaoFechar tabs and asks nothing about open
            // cash sessions.
            foreach (var item in tabControlPrincipal.Items)
            {
                TabItem tiInt = item as TabItem;
                if (tiInt != null)
                {
                    tiInt.Content = null;
                }
            }
            foreach (var item in tabControlPrincipal.Items.ToList())
            {
                tabControlPrincipal.Items.Remove(item);
            }
            foreach (var cab in listaCab.ToList())
            {
                listaCab.Remove(cab);
            }
            VerificaAbas();
        }
        /// <summary>
        /// Fechar aba com mensagem de confirmação
        /// </summary>
        public void FecharAba(TabItem tiRem, string pergunta)
        {
            // Only the given question is asked. NaoFechar and open cash sessions are not checked
            // here.
            if (MessageBox.Show(pergunta, "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                if (tiRem != null) listaCab.Remove(tiRem.Header as CabTabDado);
                if (tiRem != null) tiRem.Content = null;
                tabControlPrincipal.Items.Remove(tiRem);
                VerificaAbas();
            }
        }
        /// <summary>
        /// Obtem o titulo da janela aberta na AbaSelecionada
        /// </summary>
        public string ObtemTitulo()
        {
            // SelectedIndex is -1 with no selection, giving an empty title, just as ObtemIdTela
            // gives 0.
            return tabControlPrincipal.SelectedIndex >= 0 ? listaCab[tabControlPrincipal.SelectedIndex].Titulo : string.Empty;
        }
        /// <summary>
        /// Obtem o idTela da Janela Aberta na AbaSelecionada
        /// </summary>
        public int ObtemIdTela()
        {
            return tabControlPrincipal.SelectedIndex >= 0 ? listaCab[tabControlPrincipal.SelectedIndex].idTela : 0;
        }
    }
}
