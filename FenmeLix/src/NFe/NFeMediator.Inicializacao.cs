/*
 * Fills the note editor's lookup combo boxes, then creates or opens the note and binds it to the
 * screen. InicializarLocal either reuses lists cached in isolated storage or calls Inicializa to
 * fetch them through loaders. Both paths add markers to listaDicionariosCarregadosNFe and call
 * EntidadesCarregadasNFe, which runs once the count reaches 3 and CarregamentoConcluido is still
 * false, and then branches on modo. The Seleciona methods copy the emitter, recipient and carrier
 * chosen in the search boxes onto NfeCurrent, keeping the note and the panels on screen in step.
 */
using SiComponentes;
using DraleRio;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using SiUtilVisual;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// Chooses between a server reload and the lists cached in isolated storage. The cached UF
        /// list counts as stale when any entry's codigo has fewer than 7 characters, and a missing
        /// "listaUF" or "listaFormaPagamentoNFCe" key also forces Inicializa. For example, one
        /// cached UF whose codigo has 2 characters sets atualizar to true, so every combo is filled
        /// from fresh loaders.
        /// </summary>
        public void InicializarLocal()
        {
            bool atualizar = false;

            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaUF"))
            {
                // The cast expects the stored value to be an ObservableCollection<UF>; any other
                // stored type throws InvalidCastException here.
                ObservableCollection<UF> lstUF = (ObservableCollection<UF>)IsolatedStorageSettings.ApplicationSettings["listaUF"];

                if (lstUF.Any(p => p.codigo.Length < 7))
                {
                    atualizar = true;
                }
            }

            if (!IsolatedStorageSettings.ApplicationSettings.Contains("listaFormaPagamentoNFCe") || !IsolatedStorageSettings.ApplicationSettings.Contains("listaUF") || atualizar)
                Inicializa();
            else
            {
                // Same bindings as Inicializa, except that the UF and NFC-e payment combos read
                // the cached collections, so several combos share one cached UF instance.
                _userControlNFE.comboBoxTipoDoc.ItemsSource = DicionariosMem.GetTipoDocumentoNFE();
                _userControlNFE.comboBoxTipoImp.ItemsSource = DicionariosMem.GetTipoDANFE();
                _userControlNFE.comboBoxFormaPag.ItemsSource = (ObservableCollection<FormaPagamentoNFCe>)IsolatedStorageSettings.ApplicationSettings["listaFormaPagamentoNFCe"];
                _userControlNFE.comboBoxModalidadeFrete.ItemsSource = DicionariosMem.GetModalidadeFrete();
                _userControlNFE.comboBoxFormaEmi.ItemsSource = DicionariosMem.GetFormaEmissaoNFE();
                _userControlNFE.comboBoxFinalidadeEmi.ItemsSource = DicionariosMem.GetFinalidadeNotaNFE();
                _userControlNFE.comboBoxUF.ItemsSource = (ObservableCollection<UF>)IsolatedStorageSettings.ApplicationSettings["listaUF"];

                _userControlNFE.itemProdNFeControl1.comboBoxSituacaoCOFINS.ItemsSource = DicionariosMem.GetSituacaoTributariaCOFINS();
                _userControlNFE.itemProdNFeControl1.comboBoxSituacaoPIS.ItemsSource = DicionariosMem.GetSituacaoTributariaPIS();
                _userControlNFE.itemProdNFeControl1.comboBoxSituacaoIPI.ItemsSource = DicionariosMem.GetSituacaoTributariaIPI();

                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxSituacaoICMS.ItemsSource = DicionariosMem.GetSituacaoTributariaICMS();
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxOrigem.ItemsSource = DicionariosMem.GetOrigemICMS();
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxRegimeProd.ItemsSource = DicionariosMem.GetRegimeTributarioProd();

                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS2.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST2.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxMotivoDesoneracaoICMS.ItemsSource = DicionariosMem.GetMotivoDesoneracaoICMS();

                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxUFSTICMS.ItemsSource = (ObservableCollection<UF>)IsolatedStorageSettings.ApplicationSettings["listaUF"];

                _userControlNFE.itemProdNFeControl1.comboBoxUF.ItemsSource = (ObservableCollection<UF>)IsolatedStorageSettings.ApplicationSettings["listaUF"];
                _userControlNFE.itemProdNFeControl1.comboBoxTributacaoISSQN.ItemsSource = DicionariosMem.GetTributacaoISSQN();

                _userControlNFE.itemProdNFeControl1.comboBoxTipoProduto.ItemsSource = DicionariosMem.GetTipoProduto();
                _userControlNFE.itemProdNFeControl1.comboTipoImportacao.ItemsSource = DicionariosMem.GetTipoImportacao();
                _userControlNFE.itemProdNFeControl1.comboTransporteInternacional.ItemsSource = DicionariosMem.GetTransporteInternacional();
                _userControlNFE.itemProdNFeControl1.comboDesembaracoUF.ItemsSource = (ObservableCollection<UF>)IsolatedStorageSettings.ApplicationSettings["listaUF"];
                _userControlNFE.itemProdNFeControl1.comboEncomenUF.ItemsSource = (ObservableCollection<UF>)IsolatedStorageSettings.ApplicationSettings["listaUF"];

                _userControlNFE.comboBoxRegimeTributario.ItemsSource = DicionariosMem.GetRegimeTributario();
                _userControlNFE.comboBoxDestino.ItemsSource = DicionariosMem.GetDestinoNFE();
                _userControlNFE.comboBoxIdentificaPresencialNFE.ItemsSource = DicionariosMem.GetIdentificaPresencialNFE();
                _userControlNFE.comboBoxFormaPagNFCe.ItemsSource = (ObservableCollection<FormaPagamentoNFCe>)IsolatedStorageSettings.ApplicationSettings["listaFormaPagamentoNFCe"];
                _userControlNFE.comboBoxBandeiraNFCe.ItemsSource = DicionariosMem.GetBandeiraNFCe();


                // The UI is already filled at this point, but this query's completion callback is
                // what signals readiness on the cached path. The note is only created or opened
                // after the query returns.
                ZenviRix.Services.DadosContext dataContext = new DadosContext();
                var q = dataContext.GetAtuPessoaDadoQuery("");
                dataContext.Load(q, lo =>
                {
                    // Marking the error as handled stops the domain context from throwing it, so
                    // readiness is still signalled after a failed load.
                    if (lo.HasError)
                    {
                        lo.MarkErrorAsHandled();
                    }

                    // Adds 26 markers at once, well above the threshold of 3 checked by
                    // EntidadesCarregadasNFe, so the cached path completes in a single call.
                    for (int i = 0; i < 26; i++)
                        listaDicionariosCarregadosNFe.Add(1);

                    EntidadesCarregadasNFe();
                }, null);
            }
        }



        /// <summary>
        /// Server path: builds three loaders, and each reports "Pronto" once its list arrives.
        /// Every report adds one marker, and the third marker lets EntidadesCarregadasNFe proceed.
        /// The combos are bound to the loaders' list properties straight away.
        /// </summary>
        public void Inicializa()
        {
            tipoPagamentoCadastrados = new FormaPagamentoNFCeCadastradas(false);
            // The handlers are attached before the Get calls below, so a "Pronto" raised during or
            // after a call is still counted.
            tipoPagamentoCadastrados.PropertyChanged += new PropertyChangedEventHandler(dicionarios_PropertyChanged);

            ufCadastrados = new UFCadastrados(false);
            ufCadastrados.PropertyChanged += new PropertyChangedEventHandler(dicionarios_PropertyChanged);

            formaPagamentoNFCeCadastradas = new FormaPagamentoNFCeCadastradas(false);
            formaPagamentoNFCeCadastradas.PropertyChanged += new PropertyChangedEventHandler(dicionariosItens_PropertyChanged);


            tipoPagamentoCadastrados.GetTodasFormasPagamentoNFCe();
            ufCadastrados.GetTodosUF();
            formaPagamentoNFCeCadastradas.GetTodasFormasPagamentoNFCe();

            _userControlNFE.comboBoxTipoDoc.ItemsSource = DicionariosMem.GetTipoDocumentoNFE();
            _userControlNFE.comboBoxTipoImp.ItemsSource = DicionariosMem.GetTipoDANFE();
            // comboBoxFormaPag and comboBoxFormaPagNFCe are bound to the lists of two separate
            // loaders of the same type, each filled by its own call.
            _userControlNFE.comboBoxFormaPag.ItemsSource = tipoPagamentoCadastrados.ListaTodasFormasPagamentoNFCe;
            _userControlNFE.comboBoxModalidadeFrete.ItemsSource = DicionariosMem.GetModalidadeFrete();
            _userControlNFE.comboBoxFormaEmi.ItemsSource = DicionariosMem.GetFormaEmissaoNFE();
            _userControlNFE.comboBoxFinalidadeEmi.ItemsSource = DicionariosMem.GetFinalidadeNotaNFE();
            _userControlNFE.comboBoxUF.ItemsSource = ufCadastrados.ListaTodosUF;

            _userControlNFE.itemProdNFeControl1.comboBoxSituacaoCOFINS.ItemsSource = DicionariosMem.GetSituacaoTributariaCOFINS();
            _userControlNFE.itemProdNFeControl1.comboBoxSituacaoPIS.ItemsSource = DicionariosMem.GetSituacaoTributariaPIS();
            _userControlNFE.itemProdNFeControl1.comboBoxSituacaoIPI.ItemsSource = DicionariosMem.GetSituacaoTributariaIPI();

            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxSituacaoICMS.ItemsSource = DicionariosMem.GetSituacaoTributariaICMS();
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxOrigem.ItemsSource = DicionariosMem.GetOrigemICMS();
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxRegimeProd.ItemsSource = DicionariosMem.GetRegimeTributarioProd();

            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS2.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST2.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxMotivoDesoneracaoICMS.ItemsSource = DicionariosMem.GetMotivoDesoneracaoICMS();


            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxUFSTICMS.ItemsSource = ufCadastrados.ListaTodosUF;

            _userControlNFE.itemProdNFeControl1.comboBoxUF.ItemsSource = ufCadastrados.ListaTodosUF;
            _userControlNFE.itemProdNFeControl1.comboBoxTributacaoISSQN.ItemsSource = DicionariosMem.GetTributacaoISSQN();

            _userControlNFE.itemProdNFeControl1.comboBoxTipoProduto.ItemsSource = DicionariosMem.GetTipoProduto();
            _userControlNFE.itemProdNFeControl1.comboTipoImportacao.ItemsSource = DicionariosMem.GetTipoImportacao();
            _userControlNFE.itemProdNFeControl1.comboTransporteInternacional.ItemsSource = DicionariosMem.GetTransporteInternacional();
            _userControlNFE.itemProdNFeControl1.comboDesembaracoUF.ItemsSource = ufCadastrados.ListaTodosUF;
            _userControlNFE.itemProdNFeControl1.comboEncomenUF.ItemsSource = ufCadastrados.ListaTodosUF;
            _userControlNFE.comboBoxRegimeTributario.ItemsSource = DicionariosMem.GetRegimeTributario();
            _userControlNFE.comboBoxDestino.ItemsSource = DicionariosMem.GetDestinoNFE();
            _userControlNFE.comboBoxIdentificaPresencialNFE.ItemsSource = DicionariosMem.GetIdentificaPresencialNFE();
            _userControlNFE.comboBoxFormaPagNFCe.ItemsSource = formaPagamentoNFCeCadastradas.ListaTodasFormasPagamentoNFCe;
            _userControlNFE.comboBoxBandeiraNFCe.ItemsSource = DicionariosMem.GetBandeiraNFCe();
        }

        /// <summary>
        /// Each "Pronto" notification from the UF or payment-type loader adds one marker and
        /// retries the readiness check; other property names are ignored.
        /// </summary>
        private void dicionarios_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                listaDicionariosCarregadosNFe.Add(1);
                EntidadesCarregadasNFe();
            }
        }

        /// <summary>
        /// Does the same counting as dicionarios_PropertyChanged for the NFC-e payment loader; both
        /// handlers feed the same marker list.
        /// </summary>
        private void dicionariosItens_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                listaDicionariosCarregadosNFe.Add(1);
                EntidadesCarregadasNFe();
            }
        }

        /// <summary>
        /// Runs the one-time setup once at least 3 markers exist. On the server path, the first and
        /// second "Pronto" give counts 1 and 2 and return; the third gives 3, clears the list and
        /// sets CarregamentoConcluido. Later calls do nothing while the flag stays true.
        /// </summary>
        internal void EntidadesCarregadasNFe()
        {
            if (listaDicionariosCarregadosNFe.Count >= 3 && !CarregamentoConcluido)
            {
                listaDicionariosCarregadosNFe.Clear();
                _userControlNFE.mensagemControl1.Mensagem = "";

                // The flag is set before the mode actions run, so any call back into this method
                // made from them returns at once.
                CarregamentoConcluido = true;
                // Nova builds a fresh note. Other modes reuse _nfeCurrent, bind it and run the
                // action that matches the mode; a mode with no branch below only gets the binding
                // and subscription.
                if (modo == ModoNFe.Nova)
                {
                    NovaNFE();
                }
                else
                {

                    _userControlNFE.LayoutRoot.DataContext = _nfeCurrent;

                    // Removing before adding keeps a single subscription of
                    // _nfeCurrent_PropertyChanged, even when this note was already wired earlier.
                    _nfeCurrent.PropertyChanged -= new PropertyChangedEventHandler(_nfeCurrent_PropertyChanged);
                    _nfeCurrent.PropertyChanged += new PropertyChangedEventHandler(_nfeCurrent_PropertyChanged);

                    if (modo == ModoNFe.Cancelar)
                    {
                        CancelaNotaAcao();
                    }
                    else if (modo == ModoNFe.CartaCorrecao)
                    {
                        NovaCartaCorrecaoAcao();
                    }
                    else if (modo == ModoNFe.Autorizar)
                    {
                        AutorizarNota();
                    }
                }

                // The grid view sources read _nfeCurrent after the mode branch, so they point at
                // whichever note that branch left in place.
                _userControlNFE.itensNFEViewSource.Source = _nfeCurrent.ItensNFE;
                _userControlNFE.duplicatasNFEViewSource.Source = _nfeCurrent.DuplicatasNFE;
                _userControlNFE.volumesNFEViewSource.Source = _nfeCurrent.VolumesNFE;
                _userControlNFE.transmiteNFEViewSource.Source = _nfeCurrent.TransmiteNFE;
                _userControlNFE.pagNFCeViewSource.Source = _nfeCurrent.PagamentosNFCe;
                _userControlNFE.refViewSource.Source = _nfeCurrent.ArquivosNFE;

                CarregaNFe();
            }
        }

        /// <summary>
        /// Builds a new model-55 note in Digitada status with fixed defaults. It fills emitter data
        /// from the current company when there is one, makes the note the current note and the
        /// layout's data context, and requests the next number.
        /// </summary>
        public DraleRio.Models.NFE NovaNFE()
        {
            DraleRio.Models.NFE nfe = new DraleRio.Models.NFE();
            nfe.idDevices = DicionariosCurrent.GetDispositivoId();
            nfe.exibeMultiTransf = true;

            // padroes
            nfe.modelo = "55";
            nfe.idStatusNFE = (int)NFeStatus.Digitada;

            Empresas empresaSelecionada = DicionariosCurrent.GetEmpresaCurrent();

            if (empresaSelecionada != null)
            {
                // An exception while reading company data is shown to the user and swallowed. The
                // note keeps any fields set before the failure and is still defaulted, bound and
                // returned.
                try
                {
                    int serie = 0;
                    if (nfe.modelo == "55")
                    {
                        serie = Util.GetSerieNF("55");
                    }
                    else
                    {
                        serie = Util.GetSerieNF("65");
                    }

                    nfe.serie = serie;
                    nfe.codigoUF = empresaSelecionada.Pessoa.codigoUF;
                    nfe.codigoMunicipio = empresaSelecionada.Pessoa.codigoMunicipio;
                    nfe.idPessoaEmitente = empresaSelecionada.idEmpresa;

                    //versão do xml fixo 4
                    if (empresaSelecionada.versaoXMLNFe == "2.00" || empresaSelecionada.versaoXMLNFe == "3.10")
                    {
                        nfe.versaoXML = "4.00";
                    }
                    else
                    {
                        // Any other company value, null included, is copied unchanged. For
                        // example, "3.10" becomes "4.00" above, while "4.00" passes through here
                        // as is.
                        nfe.versaoXML = empresaSelecionada.versaoXMLNFe;
                    }
                    
                    nfe.tipoAmbiente = empresaSelecionada.tipoAmbienteNFe;

                    // Points the emitter search box and the info panel at the company, so the
                    // screen shows the same emitter that is stored on the note.
                    _userControlNFE.buscaPessoaAutoCompleteControl1.IdPessoa = empresaSelecionada.idEmpresa;
                    _userControlNFE.infoPessoaEmitenteControl.PessoaCurrent = empresaSelecionada.Pessoa;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Every new note starts with one NFC-e payment whose form id is 1.
            nfe.PagamentosNFCe.Add(new PagamentosNFCe() { idFormaPagamentoNFCe = Convert.ToInt32(1) });

            nfe.idTipoDocumentoNFE = 1;
            nfe.idFinalidadeNotaNFE = 1;
            nfe.idTipoDANFE = 1;
            nfe.idFormaEmissaoNFE = 1;
            nfe.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete;
            nfe.idTipoPagamentoNFE = 0;
            nfe.idIdentificaPresencialNFE = 0;
            nfe.idDestinoNFE = 1;
            nfe.indFinal = false;
            nfe.dataEmissao = DateTime.Now;

            NfeCurrent = nfe;
          

            _userControlNFE.LayoutRoot.DataContext = nfe;

            nfe.PropertyChanged -= new PropertyChangedEventHandler(_nfeCurrent_PropertyChanged);
            nfe.PropertyChanged += new PropertyChangedEventHandler(_nfeCurrent_PropertyChanged);

            GetProximoNumeroNFe();

            return nfe;
        }

        /// <summary>
        /// Finalization runs before the save, so any change it makes to NfeCurrent is part of what
        /// SalvarNFe writes. The status display is reloaded after the save, and then the success
        /// notice is shown.
        /// </summary>
        internal void FinalizarNota()
        {
            NFeAcoes.FinalizarNFe(NfeCurrent);
            SalvarNFe(false);

            CarregaStatusNota();

            _userControlNFE.detalhesAvisoControl1.ExibeAviso("Nota finalizada com sucesso");
        }

        /// <summary>
        /// Copies the chosen emitter onto the note. A person with Empresas supplies series, XML
        /// version, environment, certificate and location from that company. A person without it
        /// gets fixed defaults, but only while the status id is below 3. Clearing the search clears
        /// the emitter.
        /// </summary>
        internal void SelecionaEmitente()
        {
            if (NfeCurrent == null)
                return;

            DraleRio.Models.Pessoa pessoa = _userControlNFE.buscaPessoaAutoCompleteControl1.Current;
            if (pessoa != null)
            {
                NfeCurrent.idPessoaEmitente = pessoa.idPessoa;

                _userControlNFE.infoPessoaEmitenteControl.PessoaCurrent = pessoa;

                if (pessoa.Empresas != null)
                {
                    // The series is left alone on a finalized note, while the version,
                    // environment, certificate and location below are still refreshed.
                    if (NfeCurrent.idStatusNFE != (int)StatusSistema.Finalizado)
                    {
                        int serie = 0;
                        if (NfeCurrent.modelo == "55")
                        {
                            serie = Util.GetSerieNF("55");
                        }
                        else
                        {
                            serie = Util.GetSerieNF("65");
                        }

                        NfeCurrent.serie = serie;
                    }
       

                    //versão do xml fixo 4
                    if (pessoa.Empresas.versaoXMLNFe == "2.00" || pessoa.Empresas.versaoXMLNFe == "3.10")
                    {
                        NfeCurrent.versaoXML = "4.00";
                    }
                    else
                    {
                        NfeCurrent.versaoXML = pessoa.Empresas.versaoXMLNFe;
                    }

                    NfeCurrent.tipoAmbiente = pessoa.Empresas.tipoAmbienteNFe;
                    // The certificate and its password are kept in mediator fields, not on the
                    // note.
                    _certificado = pessoa.Empresas.certificadoDigital;
                    senhaCertificado = pessoa.Empresas.senhaCertificado;

                    // The UF combo and the municipality search are updated before the note's own
                    // fields, and the search control gets Uf before CodigoMunicipio.
                    _userControlNFE.comboBoxUF.SelectedValue =  pessoa.codigoUF;
                    _userControlNFE.buscaMunicipiosAutoCompleteControl1.Uf = pessoa.codigoUF;
                    _userControlNFE.buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = pessoa.codigoMunicipio;
                    NfeCurrent.codigoUF = pessoa.codigoUF;
                    NfeCurrent.codigoMunicipio = pessoa.codigoMunicipio;


                    // The homologation warning is shown or hidden according to the environment
                    // just copied from the company.
                    if (NfeCurrent.tipoAmbiente == (int)TipoAmbiente.Homologacao)
                    {
                        _userControlNFE.avisoControl.ExibeAviso("CUIDADO: Esta nota esta em ambiente de homologação não tendo nenhum valor fiscal", TipoMensagen.Aviso);
                    }
                    else
                    {
                        _userControlNFE.avisoControl.FecharAviso();
                    }

                    GetProximoNumeroNFe();
                }
                else
                {
                    // Notes with a status id of 3 or above keep their current values; only the
                    // emitter id and panel change.
                    if (NfeCurrent.idStatusNFE < 3)
                    {
                        NfeCurrent.serie = 1;
                        NfeCurrent.versaoXML = "4.00";
                        // Series 1, version "4.00" and tipoAmbiente 1 are fixed fallbacks, and the
                        // certificate fields are cleared because no company record supplies them.
                        NfeCurrent.tipoAmbiente = 1;
                        _certificado = null;
                        senhaCertificado = null;
                        _userControlNFE.comboBoxUF.SelectedValue = pessoa.codigoUF;
                        _userControlNFE.buscaMunicipiosAutoCompleteControl1.Uf = pessoa.codigoUF;
                        _userControlNFE.buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = pessoa.codigoMunicipio;
                        NfeCurrent.codigoUF = pessoa.codigoUF;
                        NfeCurrent.codigoMunicipio = pessoa.codigoMunicipio;
                        GetProximoNumeroNFe();
                    }
                }
            }
            else
            {
                // Only the emitter id and panel are cleared; series, version, environment,
                // certificate and location keep the values from the previous choice.
                NfeCurrent.idPessoaEmitente = null;
                _userControlNFE.infoPessoaEmitenteControl.PessoaCurrent = null;
            }
        }

        /// <summary>
        /// Sets or clears the recipient id and panel. When parametrosGerais.outraOS is true, the
        /// product search also receives the same person, or null, so it tracks the recipient.
        /// </summary>
        internal void SelecionaDestinatario()
        {
            DraleRio.Models.Pessoa pessoa = _userControlNFE.buscaPessoaAutoCompleteControl2.Current;
            if (pessoa != null)
            {
                NfeCurrent.idPessoaDestinatario = pessoa.idPessoa;
                _userControlNFE.infoPessoaDestinatarioControl.PessoaCurrent = pessoa;

                if (_userControlNFE.parametrosGerais != null)
                {
                    if (_userControlNFE.parametrosGerais.outraOS == true)
                    {
                        _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.PessoaAtual = pessoa;
                    }
                }
            }
            else
            {
                NfeCurrent.idPessoaDestinatario = null;
                _userControlNFE.infoPessoaDestinatarioControl.PessoaCurrent = null;
                if (_userControlNFE.parametrosGerais != null)
                {
                    if (_userControlNFE.parametrosGerais.outraOS == true)
                    {
                        _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.PessoaAtual = null;

                    }
                }
            }
        }

        /// <summary>
        /// The transport control gets the current note first, and then the carrier's data is copied
        /// onto the note as flat fields.
        /// </summary>
        internal void SelecionaTransportadora()
        {
            _userControlNFE.transportadoraNFeConrol.NfeCurrent = NfeCurrent;

            DraleRio.Models.Pessoa pessoa = _userControlNFE.buscaPessoaAutoCompleteControl3.Current;
            if (pessoa != null)
            {
                NfeCurrent.idPessoaTransportadora = pessoa.idPessoa;
                // The document is the CPF for an individual, otherwise the CNPJ for a company. A
                // person with neither keeps the previous transportadoraDoc.
                if (pessoa.PessoaFisica != null)
                {
                    NfeCurrent.transportadoraDoc = pessoa.PessoaFisica.cpf.ToString();
                }
                else if (pessoa.PessoaJuridica != null)
                {
                    NfeCurrent.transportadoraDoc = pessoa.PessoaJuridica.cnpj.ToString();
                }
                NfeCurrent.transportadoraRazaoSocial = pessoa.nome;
                // A missing state registration becomes "0"; for example, null gives "0" and 123
                // gives "123".
                NfeCurrent.transportadoraInscEst = (pessoa.inscricaoEstadual ?? 0).ToString();
                NfeCurrent.transportadoraLogradouro = pessoa.logradouro;
                NfeCurrent.transportadoraUF = pessoa.codigoUF;
                NfeCurrent.transportadoraMunicipio = pessoa.codigoMunicipio;

                // Only the municipality search inside the transport control is moved to the
                // carrier's municipality; the note fields above already hold UF and municipality.
                _userControlNFE.transportadoraNFeConrol.buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = pessoa.codigoMunicipio;
            }
            else
            {
                // Only the carrier id is cleared; the copied name, document, registration, address
                // and location stay on the note.
                NfeCurrent.idPessoaTransportadora = null;
            }
        }

        /// <summary>
        /// Moves the note back to Digitada status; nothing is saved here.
        /// </summary>
        internal void Modificar()
        {
            NfeCurrent.idStatusNFE = (int)NFeStatus.Digitada;
        }
    }
}
