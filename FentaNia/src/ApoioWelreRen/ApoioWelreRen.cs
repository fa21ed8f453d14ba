/*
 * Queries a remote OData support service over HTTP and exposes the results as observable
 * collections, reporting outcomes through PropertyChanged. Each Get method builds a query URL from
 * the base address in endereco, starts an asynchronous WebClient download and attaches a
 * completion handler. On success, the handler recreates its collection, reads the "value" array of
 * the JSON response into model objects, fills the collection and raises "pronto". On failure it
 * logs the error and raises "erro". GetLicenca and VerificaLicenca check the license: either from
 * local parameters with a tolerance window, or by asking the service whether the license document
 * is blocked. Callers should subscribe to PropertyChanged before calling a Get method and read the
 * matching list when the signal arrives.
 */
using DraleRio;
using DraleRio.Models;
using DraleRio.MyModels;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using FentaNia.Erros;
using FentaNia.Update;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
namespace FentaNia.ApoioWelreRen
{
    /// <summary>
    /// Each list field is replaced, not cleared, by its completion handler, so a binding that still
    /// holds an older collection instance must re-read the property after the signal.
    /// </summary>
    public class ApoioWelreRen : INotifyPropertyChanged
    {
        private ParametrosGerais param;
        /// <summary>
        /// The public fields raise no change notification under their own names, so listeners read
        /// them after the "lista" or "pronto" signals.
        /// </summary>
        public ObservableCollection<ApoioWelreRenModels.AtualizacaoModulos> listaAtualizacaoModulos;
        public ObservableCollection<ApoioWelreRenModels.Ajudas> listaAjudas;
        private ObservableCollection<Suporte> listaSuporte;
        private ObservableCollection<MensagemHome> listaMensagemHome;
        private ObservableCollection<ApoioWelreRenModels.NCMEAN> listaNCMEAN;
        private ObservableCollection<ApoioWelreRenModels.ConsultaPessoaJuridica> listaConsultaPessoaJuridica;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The names passed here are signals such as "erro", "pronto", "liberado" and
        /// "naoLiberado", not property names. Copying the delegate to a local first keeps an
        /// unsubscribe between the null check and the call from causing a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Every query appends a relative path such as "odata/Suporte", so any replacement address
        /// must end with a slash.
        /// </summary>
        string endereco = "http://apoio.example/";
        public ApoioWelreRen()
        {
            // The parameters read here serve only to choose the address; GetLicenca reads its own
            // fresh copy.
            param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (param != null && !string.IsNullOrEmpty(param.webServiceWelreRen))
            {
                endereco = param.webServiceWelreRen;
            }
        }
        /// <summary>
        /// This constructor reads no parameters, so param stays null and the given address is used
        /// exactly as passed.
        /// </summary>
        public ApoioWelreRen(string end)
        {
            endereco = end;
        }
        /// <summary>
        /// Doubles single quotes, as OData string literals require, and then percent-encodes the
        /// result; null becomes an empty string. For example, a'b becomes a''b before encoding, and
        /// "a b" ends up as a%20b.
        /// </summary>
        static string EscapaValorOData(string valor)
        {
            return Uri.EscapeDataString((valor ?? "").Replace("'", "''"));
        }
        public void GetAtualizacaoModulos()
        {
            WebClient cliente = new WebClient();
            // Orders the records by idAtualizacaoModulos descending, so the newest ids come first.
            cliente.DownloadStringAsync(new Uri(endereco + "odata/AtualizacaoModulos?$orderby=idAtualizacaoModulos%20desc&take=10"));
            cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(CompAtualizacaoModulos_DownloadStringCompleted);
        }
        void CompAtualizacaoModulos_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            // The collection is recreated even on error, so after "erro" the list is empty rather
            // than holding the previous result.
            listaAtualizacaoModulos = new ObservableCollection<ApoioWelreRenModels.AtualizacaoModulos>();
            if (e.Error != null)
            {
                TrataErros.GravaErroLocal(e.Error);
                OnPropertyChanged("erro");
            }
            else
            {
                // The response is expected to be a JSON object whose "value" member holds the
                // array of records; this is the standard OData envelope.
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(e.Result);
                var jsonResul = jsonObj["value"];
                List<ApoioWelreRenModels.AtualizacaoModulos> listaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ApoioWelreRenModels.AtualizacaoModulos>>(jsonResul.ToString());
                foreach (ApoioWelreRenModels.AtualizacaoModulos item in listaResult)
                {
                    listaAtualizacaoModulos.Add(item);
                }
                // "lista" is raised only when at least two items arrive, while "pronto" is raised
                // on every success. For example, a single update yields only "pronto".
                if (listaAtualizacaoModulos.Count > 1)
                {
                    OnPropertyChanged("lista");
                }
                OnPropertyChanged("pronto");
            }
        }

        public void GetAjuda(int idTela)
        {
            // The module id is fixed at 1, the same value the message query in GetMensagemHome
            // filters on.
            int idModulo = 1;
            WebClient cliente = new WebClient();
            // idTela is an int, so it goes into the filter unquoted and needs no escaping.
            cliente.DownloadStringAsync(new Uri(endereco + "odata/Ajudas?$filter=idModulos eq " + idModulo + " and idTelas eq " + idTela));
            cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(CompAjuda_DownloadStringCompleted);
        }
        public void GetAjudasTopicos()
        {
            WebClient cliente = new WebClient();
            // Fetches every help topic sorted by title. It shares the completion handler with
            // GetAjuda, so both fill listaAjudas, and the signals do not say which request
            // produced the data.
            cliente.DownloadStringAsync(new Uri(endereco + "odata/Ajudas?$orderby=titulo"));
            cliente.DownloadStringCompleted -= new DownloadStringCompletedEventHandler(CompAjuda_DownloadStringCompleted);
            cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(CompAjuda_DownloadStringCompleted);
        }
        void CompAjuda_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            listaAjudas = new ObservableCollection<ApoioWelreRenModels.Ajudas>();
            if (e.Error != null)
            {
                TrataErros.GravaErroLocal(e.Error);
                OnPropertyChanged("erro");
            }
            else
            {
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(e.Result);
                var jsonResul = jsonObj["value"];
                List<ApoioWelreRenModels.Ajudas> listaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ApoioWelreRenModels.Ajudas>>(jsonResul.ToString());
                foreach (ApoioWelreRenModels.Ajudas item in listaResult)
                {
                    listaAjudas.Add(item);
                }
                if (listaAjudas.Count > 1)
                {
                    OnPropertyChanged("lista");
                }
                OnPropertyChanged("pronto");
            }
        }
        public void GetSuporte()
        {
            WebClient cliente = new WebClient();
            cliente.DownloadStringAsync(new Uri(endereco + "odata/Suporte?$filter=ativo eq true"));
            cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(GetSuporteCompleted);
        }
        /// <summary>
        /// Plain accessors with no notification; the list is filled by GetSuporteCompleted.
        /// </summary>
        public ObservableCollection<Suporte> ListaSuporte
        {
            get { return listaSuporte; }
            set { listaSuporte = value; }
        }
        void GetSuporteCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            listaSuporte = new ObservableCollection<Suporte>();
            if (e.Error != null)
            {
                TrataErros.GravaErroLocal(e.Error);
                OnPropertyChanged("erro");
            }
            else
            {
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(e.Result);
                var jsonResul = jsonObj["value"];
                List<ApoioWelreRenModels.Suporte> listaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ApoioWelreRenModels.Suporte>>(jsonResul.ToString());
                // idSuporte is renumbered from 1 in response order instead of being taken from the
                // service. For example, three rows get ids 1, 2 and 3.
                int i = 1;
                foreach (ApoioWelreRenModels.Suporte item in listaResult) 
                {
                    // Fields cross over in the mapping: the service's info goes into descricao,
                    // and its descricao goes into forma.
                    listaSuporte.Add(new Suporte { ativo = item.ativo, descricao = item.info, forma = item.descricao, idSuporte = i,  pessoa = item.pessoa });
                    i++;
                }
                OnPropertyChanged("pronto");
            }
        }
        static bool verificado = false;
        static DadosContext contexto = new DadosContext();
        /// <summary>
        /// Loads ParametrosGerais through the shared static context.
        /// </summary>
        private static void timer_Tick(object sender, EventArgs e)
        {
            EntityQuery<ParametrosGerais> parametroQuery = contexto.GetParametrosGeraisQuery();
            contexto.Load(parametroQuery, LoadParametrosGeraisCompleto, null);
        }
        /// <summary>
        /// Marks load errors as handled so they are not raised as unhandled. On success it clears
        /// the loaded set, so the static context does not keep piling up entities across ticks.
        /// </summary>
        private static void LoadParametrosGeraisCompleto(LoadOperation<ParametrosGerais> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                return;
            }
            contexto.ParametrosGerais.Clear();
        }
        public ObservableCollection<MensagemHome> ListaMensagemHome
        {
            get { return listaMensagemHome; }
            set { listaMensagemHome = value; }
        }
        public void GetMensagemHome()
        {
            WebClient cliente = new WebClient();
            bool verifica = false;
            Usuario usuarioLogado = DicionariosCurrent.GetUsuarioCurrent();
            // A user counts as an administrator when any role contains "adm" in any letter case,
            // for example "Administrador". A missing user or role list counts as non-admin.
            if (usuarioLogado != null && usuarioLogado.Roles != null && usuarioLogado.Roles.Any(it => it.ToLower().Contains("adm")))
            {
                verifica = true;
            }
            if (verifica)
            {
                cliente.DownloadStringAsync(new Uri(endereco + "odata/Mensagens?$filter=ativo eq true and idModulos eq 1"));
            }
            else
            {
                // Non-admin users also have messages whose origem is 'adm' filtered out on the
                // server.
                cliente.DownloadStringAsync(new Uri(endereco + "odata/Mensagens?$filter=ativo eq true and idModulos eq 1 and origem ne 'adm'"));
            }
            cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(GetMensagemHomeCompleted);
        }
        void GetMensagemHomeCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            listaMensagemHome = new ObservableCollection<MensagemHome>();
            if (e.Error != null)
            {
                TrataErros.GravaErroLocal(e.Error);
                OnPropertyChanged("erro");
            }
            else
            {
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(e.Result);
                var jsonResul = jsonObj["value"];
                List<ApoioWelreRenModels.Mensagens> listaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ApoioWelreRenModels.Mensagens>>(jsonResul.ToString());
                int i = 1;
                foreach (ApoioWelreRenModels.Mensagens item in listaResult) 
                {
                    // The background is fixed to "White" and ids are renumbered from 1. A null
                    // dataFim is replaced by the current time, so an open-ended message gets an
                    // end of now. The service's obs goes into pessoa.
                    listaMensagemHome.Add(new MensagemHome { corFonte = item.corMensagem, corFundo = "White", dataFim = (item.dataFim ?? DateTimeOffset.Now).DateTime,dataInicio = item.dataInicio.DateTime,idMensagemHome = i,mensagem = item.mensagem, pessoa = item.obs });
                    i++;
                }
                OnPropertyChanged("pronto");
            }
        }

        public ObservableCollection<ApoioWelreRenModels.NCMEAN> ListaNCMEAN
        {
            get { return listaNCMEAN; }
            set { listaNCMEAN = value; }
        }

        public void GetNCMEAN(string EAN, int tamPag)
        {
            // A page size of zero or less falls back to 10; for example, -3 produces $top=10.
            if (tamPag <= 0)
            {
                tamPag = 10;
            }
            WebClient cliente = new WebClient();
            // The EAN is escaped so that a quote inside it cannot end the OData string literal
            // early.
            string s = endereco + "odata/NCMEAN?$top=" + tamPag + "&$filter=ativo eq true and codigoEAN eq '" + EscapaValorOData(EAN) + "'";
            cliente.DownloadStringAsync(new Uri(s));
            cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(GetNCMEANCompleted);
        }
        void GetNCMEANCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            listaNCMEAN = new ObservableCollection<ApoioWelreRenModels.NCMEAN>();
            if (e.Error != null)
            {
                TrataErros.GravaErroLocal(e.Error);
                OnPropertyChanged("erro");
            }
            else
            {
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(e.Result);
                var jsonResul = jsonObj["value"];
                List<ApoioWelreRenModels.NCMEAN> listaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ApoioWelreRenModels.NCMEAN>>(jsonResul.ToString());
                foreach (ApoioWelreRenModels.NCMEAN item in listaResult)
                {
                    listaNCMEAN.Add(item);
                }
                OnPropertyChanged("pronto");
            }
        }
        public ObservableCollection<ApoioWelreRenModels.ConsultaPessoaJuridica> ListaConsultaPessoaJuridica
        {
            get { return listaConsultaPessoaJuridica; }
            set { listaConsultaPessoaJuridica = value; }
        }
        public void GetConsultaPessoaJuridica(string cnpj)
        {
            // Strips common separators and then keeps only digits, so "12.345.678/0001-90" becomes
            // "12345678000190". Because only digits remain, the value goes into the filter without
            // further escaping.
            char[] semPontos = cnpj.Replace(".", "").Replace("-", "").Replace(",", "").Replace("/", "").Replace(" ", "").ToCharArray();
            String cnpjS = "";
            foreach (char item in semPontos)
            {
                if (char.IsNumber(item))
                {
                    cnpjS = cnpjS + item;
                }
            }
            WebClient cliente = new WebClient();
            string s = endereco + "odata/ConsultaPessoaJuridica?$top=10&$filter=cnpj eq '" + cnpjS + "'";
            cliente.DownloadStringAsync(new Uri(s));
            cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(GetConsultaPessoaJuridicaCompleted);
        }
        void GetConsultaPessoaJuridicaCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            listaConsultaPessoaJuridica = new ObservableCollection<ApoioWelreRenModels.ConsultaPessoaJuridica>();
            if (e.Error != null)
            {
                TrataErros.GravaErroLocal(e.Error);
                OnPropertyChanged("erro");
            }
            else
            {
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(e.Result);
                var jsonResul = jsonObj["value"];
                List<ApoioWelreRenModels.ConsultaPessoaJuridica> listaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ApoioWelreRenModels.ConsultaPessoaJuridica>>(jsonResul.ToString());
                foreach (ApoioWelreRenModels.ConsultaPessoaJuridica item in listaResult)
                {
                    listaConsultaPessoaJuridica.Add(item);
                }
                OnPropertyChanged("pronto");
            }
        }

        public void GetLicenca()
        {
            // Returns at once if a license check was already recorded today, so repeated calls on
            // the same day cost nothing.
            if (DicionariosCurrent.GetLicenca().Date == DateTime.Now.Date)
            { return; }
            ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // The local path runs only when local checking is on and a next due date is stored;
            // otherwise the service is queried.
            if (param != null && param.verificarLicencaLocal && param.proximaDataLicencaLocal.HasValue)
            {
                // dataHelp is the due date, and dataVale is the due date plus the tolerance, which
                // is added only when it is positive. Example: due date the 10th with tolerance 3
                // gives dataVale on the 13th. The window opens from the 14th, "perto de vencer"
                // shows on the 6th through the 9th, and "vencida" shows on the 11th and 12th. On
                // the 13th the last branch applies when the stored date has no time of day.
                DateTime dataVale = param.proximaDataLicencaLocal.Value;
                DateTime dataHelp = param.proximaDataLicencaLocal.Value;
                if (param.toleranciaLicencaLocal.HasValue && param.toleranciaLicencaLocal.Value > 0)
                {
                    dataVale = dataVale.AddDays(param.toleranciaLicencaLocal.Value);
                }
                DateTime hoje = DateTime.Now.Date;
                // The blocking branch does not record today's date, so each later call repeats the
                // check and shows the window again.
                if (hoje > dataVale.Date)
                {
                    BloqueioModuloWindow bloqueioModuloWindow = new BloqueioModuloWindow();
                    bloqueioModuloWindow.ApoioWelreRen = this;
                    ApoioWelreRenModels.Licencas l = new ApoioWelreRenModels.Licencas();
                    l.mensagemBloqueio = "LICENÇA VENCIDA EM " + dataVale.ToString("dd/MM/yy") + ". ENTRE EM CONTATO COM SETOR FINANCEIRO. OBRIGADO!";
                    bloqueioModuloWindow.Licencas = l;
                    bloqueioModuloWindow.LicencaLocal = true;
                    bloqueioModuloWindow.Show();
                }
                else
                {
                    if (hoje > dataHelp.Date.AddDays(-5) && hoje < dataHelp.Date)
                    {
                        AvisoHomeControl.ExibeAvisoHome("LICENÇA DO SISTEMA PERTO DE VENCER", "");
                    }
                    else if (hoje > dataHelp.Date && hoje < dataVale.Date)
                    {
                        AvisoHomeControl.ExibeAvisoHome("LICENÇA VENCIDA!", "");
                    }
                    else if (hoje == dataVale)
                    {
                        AvisoHomeControl.ExibeAvisoHome("LICENÇA VENCE HOJE!", "");
                    }
                    // Every non-blocking outcome of the local path, even with no notice shown,
                    // records today so later calls return early.
                    DicionariosCurrent.SetLicenca(DateTime.Now);
                }
            }
            else
            {
                string documento = "";
                // The cloud backup is requested on the remote path before any license rule, even
                // when verification is switched off.
                if (param != null && param.fazerBackupNuvem)
                {
                    FazerBackup();
                }
                // With no parameters, verification turned off, or document "0", the license counts
                // as valid for today.
                if (param == null || !param.verificarLicenca || param.documentoLicenca == "0")
                {
                    DicionariosCurrent.SetLicenca(DateTime.Now);
                    return;
                }
                // obtendoLicenca stops overlapping remote lookups; GetLicencaCompleted clears it
                // as its first step.
                if (obtendoLicenca)
                {
                    return;
                }
                obtendoLicenca = true;
                documento = param.documentoLicenca;
                WebClient cliente = new WebClient();
                cliente.DownloadStringAsync(new Uri(endereco + "odata/Licencas?$filter=documento eq '" + EscapaValorOData(documento) + "'"));
                cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(GetLicencaCompleted);
            }
        }
        /// <summary>
        /// Uses its own new context on each call; LoadCompleto only handles and logs a load error
        /// and does nothing else on success.
        /// </summary>
        public void FazerBackup()
        {
            DadosContext contexto = new DadosContext();
            EntityQuery<InicializacaoDado> query = contexto.GetFazerBackupDiarioQuery();
            contexto.Load(query, LoadCompleto, null);
        }
        static void LoadCompleto(LoadOperation<InicializacaoDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                TrataErros.GravaErroLocal(lo.Error);
                return;
            }
        }
        bool obtendoLicenca = false;
        /// <summary>
        /// Only the first returned license counts, because of the break. If it is blocked, the
        /// window opens; otherwise today is recorded. An empty result records nothing, so the next
        /// call queries again. Download errors are logged without raising "erro", and parsing
        /// exceptions are swallowed by the catch.
        /// </summary>
        void GetLicencaCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            try
            {
                obtendoLicenca = false;
                if (e.Error != null)
                {
                    TrataErros.GravaErroLocal(e.Error);
                    return;
                }
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(e.Result);
                var jsonResul = jsonObj["value"];
                List<ApoioWelreRenModels.Licencas> listaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ApoioWelreRenModels.Licencas>>(jsonResul.ToString());
                foreach (ApoioWelreRenModels.Licencas item in listaResult)
                {
                    if (item.bloqueado)
                    {
                        BloqueioModuloWindow bloqueioModuloWindow = new BloqueioModuloWindow();
                        bloqueioModuloWindow.ApoioWelreRen = this;
                        bloqueioModuloWindow.Licencas = item;
                        bloqueioModuloWindow.Show();
                    }
                    else
                    {
                        DicionariosCurrent.SetLicenca(DateTime.Now);
                    }
                    break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Unlike GetLicenca, this reads GetParametrosGeraisPadrao, skips the daily date cache and
        /// the overlap flag, and reports through events instead of opening a window.
        /// </summary>
        public void VerificaLicenca()
        {
            string documento = "";
            ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadrao();
            if (param == null || !param.verificarLicenca || param.documentoLicenca == "0")
            {
                return;
            }
            documento = param.documentoLicenca;
            WebClient cliente = new WebClient();
            cliente.DownloadStringAsync(new Uri(endereco + "odata/Licencas?$filter=documento eq '" + EscapaValorOData(documento) + "'"));
            cliente.DownloadStringCompleted += new DownloadStringCompletedEventHandler(GetVerificaLicencaCompleted);
        }
        void GetVerificaLicencaCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                TrataErros.GravaErroLocal(e.Error);
                OnPropertyChanged("erro");
            }
            else
            {
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(e.Result);
                var jsonResul = jsonObj["value"];
                List<ApoioWelreRenModels.Licencas> listaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ApoioWelreRenModels.Licencas>>(jsonResul.ToString());
                // Only the first record decides the result. An empty result raises neither
                // "liberado" nor "naoLiberado", so listeners get no answer in that case.
                foreach (ApoioWelreRenModels.Licencas item in listaResult)
                {
                    if (!item.bloqueado)
                    {
                        OnPropertyChanged("liberado");
                    }
                    else
                    {
                        OnPropertyChanged("naoLiberado");
                    }
                    break;
                }
            }
        }
    }
}
