/*
 * Authorizes, saves, prints and cancels electronic fiscal notes (NF-e model 55 and NFC-e model 65)
 * for the note held by this NFEGeracaoUtil, and authorizes in batch mode for a contingency flow.
 * AutorizarNota numbers the note, picks a certificate, then validates, signs and transmits through
 * NFeAcoes. When transmission fails it can fall back to SAT or to offline contingency. On success
 * it saves through SalvarNFe, links the access key to the venda, devolucao or entradaSaida,
 * advances the number counter and calls Imprimir. On failure it opens the note in a window through
 * ExibeNota, and tela_Closed finishes the same steps if the user authorizes it there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DraleRio;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Erros;
using FentaNia;
using FentaNia.Helpers;
using FenmeLix.NFe;
using System.Windows;
using System.Xml.Linq;
using FenmeLix.Venda;
using GartaLix.Helpers;
using Autenticacao;
using System.Security.Cryptography;
using SiUtilVisual;
using SiComponentes.Controls.ImpressoraNaoFiscal;


namespace FenmeLix
{
    public partial class NFEGeracaoUtil : INotifyPropertyChanged
   {

        /// <summary>
        /// Returns true only when the note ends up saved, or was sent through SAT without error.
        /// Each error path returns false, either after a message box or through ExibeNota, which
        /// leaves the note open for correction.
        /// </summary>
        public bool AutorizarNota(DraleRio.Models.Pessoa clienteDestinatario)
        {
            // Nota must have been built before this call; nothing here creates it.
            if (Nota == null)
            {
                MessageBox.Show("ERRO: Chame algum GetNFE, antes de autorizar");
                return false;
            }

            if (Nota.modelo == "55")
            {
                // An NF-e takes the next number from the stored counter, and each duplicata is
                // numbered from it in list order: note 120 with two duplicatas gives "120/1" and
                // "120/2".
                Nota.numero = DicionariosCurrent.GetUltNumeroNFe55();

                int idPlu = 1;

                foreach (DuplicatasNFE item in Nota.DuplicatasNFE)
                {
                    item.numero = Nota.numero + "/" + idPlu.ToString();
                    idPlu++;
                }
            }
            else if (Nota.modelo == "65")
            {
                Nota.numero = DicionariosCurrent.GetUltNumeroNFe65();
            }

            // A zero number means the counter lookup gave nothing usable, and authorizing without
            // a number is refused.
            if (Nota.numero == 0)
            {
                MessageBox.Show("Não foi possível pegar o próximo número da NF. Tente novamente");
                return false;
            }

            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if (emp == null)
            {
                MessageBox.Show("Não há nenhuma empresa selecionada no sistema");
                return false;
            }

            if (emp != null)
            {
                // The real certificate password is loaded first; the contingency branch below may
                // replace it.
                senhaCertificado = emp.senhaCertificado;
            }

            DraleRio.Models.Pessoa _pessoaEmitente = null;
            if (emp != null && emp.Pessoa != null)
            {
                _pessoaEmitente = emp.Pessoa;
            }

            List<NFE> clNFe = new List<NFE>();
            clNFe.Add(Nota);

            if (Nota.modelo == "65")
            {
                // For an NFC-e the destinatário is kept only when it has a positive CPF or CNPJ.
                // In every other case it is dropped and the note is validated without one.
                if (clienteDestinatario != null && clienteDestinatario.PessoaFisica != null && clienteDestinatario.PessoaFisica.cpf > 0)
                {
                   
                }
                else if (clienteDestinatario != null && clienteDestinatario.PessoaJuridica != null && clienteDestinatario.PessoaJuridica.cnpj > 0)
                {
                    
                }
                else
                {
                    clienteDestinatario = null;
                }

            }


            // Offline NFC-e contingency signs with the company's contingency certificate and
            // password, falling back to Util.ObterCertificadoDigitalFake. Every other case uses
            // the regular certificate, falling back to Util.ObterCertificadoDigital.
            if (emp != null && emp.usarContingenciaNFE65 && Nota.modelo == "65" && emp.certificadoDigitalFake != null)
            {
                if (emp != null && emp.certificadoDigitalFake != null)
                {
                    certificado = emp.certificadoDigitalFake;
                }
                if (emp != null && string.IsNullOrEmpty(emp.senhaCertificadoFake) == false)
                {
                    senhaCertificado = emp.senhaCertificadoFake;
                }

                // The fallback runs only when certificado is still null, including any value left
                // in the field from an earlier call.
                if(certificado == null)
                {
                    certificado = Util.ObterCertificadoDigitalFake();
                }
            }
            else
            {
                if (emp != null && emp.certificadoDigital != null)
                {
                    certificado = emp.certificadoDigital;
                }
                if (emp != null && string.IsNullOrEmpty(emp.senhaCertificado) == false)
                {
                    senhaCertificado = emp.senhaCertificado;
                }
                if (certificado == null)
                {
                    certificado = Util.ObterCertificadoDigital();
                }
            }

            

            List<string> strSaida = new List<string>(); 
            List<string> temperro = new List<string>();

            // In planned NFC-e contingency the note is only validated and signed, never
            // transmitted. It is then marked with status 600 and continues to saving and printing.
            if (emp.usarContingenciaNFE65 && Nota.modelo == "65")
            {
                SetContingencia65(emp);

                strSaida = NFeAcoes.ValidarNFe(ref clNFe, _pessoaEmitente, clienteDestinatario);
                if (strSaida.Count > 0)
                {
                    return ExibeNota(Nota, strSaida, "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR");
                }

                strSaida = NFeAcoes.AssinarNotas(certificado, senhaCertificado, ref clNFe);

                if (strSaida.Count > 0)
                {
                    return ExibeNota(Nota, strSaida, "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR");
                }

                // SalvarNFe treats any status of 100 or more as authorized, so a note with status
                // 600 goes to the authorized store.
                Nota.idStatusNFE = 600;
            }
            else
            {
                strSaida = NFeAcoes.ValidarNFe(ref clNFe, _pessoaEmitente, clienteDestinatario);
                if (strSaida.Count > 0)
                {
                    return ExibeNota(Nota, strSaida, "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR");
                }

                strSaida = NFeAcoes.AssinarNotas(certificado, senhaCertificado, ref clNFe);
                if (strSaida.Count > 0)
                {
                    return ExibeNota(Nota, strSaida, "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR");
                }

                // Records the time spent since tempoI on the sale or the entry/exit document in
                // whole seconds: 12.6 seconds is stored as 13.
                this.tempoF = DateTime.Now;

                if (venda != null)
                {
                    venda.tempoNF = Convert.ToInt32((this.tempoF - this.tempoI).TotalSeconds) ;
                }
                else if (entradaSaida != null)
                {
                    entradaSaida.tempoNF = Convert.ToInt32((this.tempoF - this.tempoI).TotalSeconds);
                }

                bool usarContingencia = false;

                // The branches below decide whether to fall back to contingency. Fallback happens
                // when transmission fails with no messages in temperro for an NFC-e whose company
                // allows it, or for any NF-e devolução. It also happens when transmission returns
                // true but leaves messages in strSaida for those same two cases.
                if (!NFeAcoes.TransmitirLoteNotas(certificado, senhaCertificado, ref clNFe, ref strSaida, ref temperro))
                {
                    if (temperro.Count == 0 && Nota.modelo == "65" && emp.contingenciaNFCeFalhaCom)
                    {
                        usarContingencia = true;
                    }
                    else if(nota.modelo == "55" && devolucao != null)
                    {
                        // The transmission messages are cleared so the final check does not reject
                        // a note that has gone on to contingency.
                        strSaida.Clear();
                        usarContingencia = true;
                    }
                    else
                    {
                        return ExibeNota(Nota, strSaida, "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR");
                    }


                }
                else if(nota.modelo == "65" && strSaida.Count > 0 && emp.contingenciaNFCeFalhaCom)
                {
                    strSaida.Clear();
                    usarContingencia = true;
                }
                else if (nota.modelo == "55" && strSaida.Count > 0 && devolucao != null)
                {
                    strSaida.Clear();
                    usarContingencia = true;
                }

                if (usarContingencia)
                {
                    // An NFC-e is sent as a SAT coupon instead when the current printer has a SAT
                    // serial number. The note becomes model "59", and the method returns here
                    // without SalvarNFe, numbering or Imprimir.
                    ECF imp = DicionariosCurrent.GetImpressoraCurrent();

                    if (imp != null && string.IsNullOrEmpty(imp.numeroSerieSAT) == false && nota.modelo == "65")
                    {
                        Nota.modelo = "59";
                        List<string> strSATSaidas = EnviarSAT(clienteDestinatario);
                        if (strSATSaidas != null && strSATSaidas.Any())
                        {
                            DetalhesAvisoControl detalhesAviso = new DetalhesAvisoControl();
                            detalhesAviso.ExibeAviso(strSATSaidas, TipoMensagen.Falha);
                            return false;

                        }
                        return true;
                    }

                    // For a devolução, SetContingencia65 changes nothing. In that case the note is
                    // validated and signed again as it is, then given status 600.
                    SetContingencia65(emp);


                    strSaida = NFeAcoes.ValidarNFe(ref clNFe, _pessoaEmitente, clienteDestinatario);
                    if (strSaida.Count > 0)
                    {
                        return ExibeNota(Nota, strSaida, "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR");
                    }

                    strSaida = NFeAcoes.AssinarNotas(certificado, senhaCertificado, ref clNFe);

                    if (strSaida.Count > 0)
                    {
                        return ExibeNota(Nota, strSaida, "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR");
                    }

                    Nota.idStatusNFE = 600;
                }

            }


            // Catches transmission messages that did not lead to contingency, for example an NFC-e
            // rejected when the company has contingenciaNFCeFalhaCom off.
            if (strSaida.Count > 0)
            {
                return ExibeNota(Nota, strSaida, "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR");
            }

            SalvarNFe(Nota);

            if (venda != null)
            {
                venda.chaveNFe = Nota.chaveAcesso;
            }
            if (devolucao != null)
            {
                devolucao.chaveNotaDevolucao = Nota.chaveAcesso;
            }
            if (entradaSaida != null)
            {
                entradaSaida.chaveNotaEntradaSaida = Nota.chaveAcesso;
            }

            // The counter is advanced only after a successful save, so a failed attempt reuses the
            // same number on the next try.
            if (Nota.modelo == "55")
            {
                DicionariosCurrent.SetUltNumeroNFe55((Nota.numero + 1));
                DicionariosCurrent.GetUltNumeroNFe55();
            }
            else if (Nota.modelo == "65")
            {
                DicionariosCurrent.SetUltNumeroNFe65((Nota.numero + 1));
                DicionariosCurrent.GetUltNumeroNFe65();
            }

            Imprimir();
            return true;
        }

        /// <summary>
        /// Turns the current NFC-e into an offline contingency emission with form of emission 9 and
        /// a contingency message and time. A devolução note is left as it is.
        /// </summary>
        private void SetContingencia65(Empresas emp)
        {
            if(devolucao != null)
            {
                return;
            }
            Nota.idFormaEmissaoNFE = 9;
            Nota.indFinal = true;
            Nota.idDestinoNFE = 1;
            Nota.msgContingencia = "DIFICULDADE AO SE CONECTAR COM SERVIÇO DA SEFAZ";

            // The model-65 message wins over the company default, which in turn wins over the
            // fixed text.
            if (string.IsNullOrEmpty(emp.msgContingenciaNFEPadrao) == false)
            {
                Nota.msgContingencia = emp.msgContingenciaNFEPadrao;
            }

            if (string.IsNullOrEmpty(emp.msgContingenciaNFE65) == false)
            {
                Nota.msgContingencia = emp.msgContingenciaNFE65;
            }
            Nota.dataHoraContingencia = DateTime.Now.AddSeconds(-5);

            //indPres(1- presencial,2- internet)
            Nota.idIdentificaPresencialNFE = 1;

            //finNFe 1- normal 2- complementar
            Nota.idFinalidadeNotaNFE = 1;
        }
        /// <summary>
        /// Stamps the current operator and user name, then stores the note. The authorized store is
        /// used when the status is 100 or more, or for a model "01" note with status 2; every other
        /// note goes through SalvaNFe. The method always returns true.
        /// </summary>
        public bool SalvarNFe(NFE NfeCurrent)
        {
            int id = DicionariosCurrent.GetIdFuncionario();
            if (id != 0)
            {
                NfeCurrent.idOperador = id;
            }

            Usuario usu = DicionariosCurrent.GetUsuarioCurrent();
            if (usu != null && string.IsNullOrEmpty(usu.Nome) == false)
            {
                NfeCurrent.operador = usu.Nome;
            }

            if (NfeCurrent.idStatusNFE >= 100 || (NfeCurrent.modelo == "01" && NfeCurrent.idStatusNFE == 2))
            {
                Dicionarios.SalvaNFeAutorizada(NfeCurrent);
            }
            else
            {
                Dicionarios.SalvaNFe(NfeCurrent);
            }

            return true;
        }

        /// <summary>
        /// Prints or shows the DANFE of the current note, except for devolução notes. Action 1 is
        /// used where the note is only viewed, action 2 otherwise. A model 55 note always uses
        /// action 1.
        /// </summary>
        private void Imprimir()
        {
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if (devolucao == null)
            {
                if (Nota.modelo == "65")
                {
                    ParametrosGerais par = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                    // The confirmation prompt appears only when the local parameters require it
                    // and the note is not just being viewed. Cancel skips printing entirely.
                    if (par != null && par.confirmarImprimeNota65 && apenasVisualizar == false)
                    {
                        if (MessageBox.Show("IMPRIMIR NOTA AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }

                    if (apenasVisualizar)
                    {
                        ExportarPDF(1);
                    }
                    else
                    {
                        ExportarPDF(2);

                        ImpNaoFiscais impnf = ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
                            
                            
                        // Because && binds tighter than ||, a second copy is printed when an
                        // offline-contingency note has more than one contingency copy configured,
                        // or when the non-fiscal printer asks for copies, whichever holds.
                        if (this.Nota.idFormaEmissaoNFE == 9 && emp.viasContingenciaNFE65 > 1 ||
                            (impnf != null && impnf.viasNota))
                        {

                            ExportarPDF(2);
                        }

                    }

                }
                else if (Nota.modelo == "59")
                {
                    if (apenasVisualizar)
                    {
                        ExportarPDF(1);
                    }
                    else
                    {
                        ExportarPDF(2);
                    }
                }
                else if (Nota.modelo == "55")
                {
                    ExportarPDF(1);
                }
            }
        }

        /// <summary>
        /// Builds single-item parallel lists: the note XML and whether the note has a cancellation
        /// date. These lists go to Util.GetDANFE with the company logo, CSC id (0 when missing) and
        /// CSC, under a timestamped "Notas_" file name.
        /// </summary>
        private void ExportarPDF(int acao)
        {
            List<string> lstXml = new List<string>();
            List<bool> lstCanc = new List<bool>();

            String nomeArquivo = "Notas_" + DateTime.Now.ToString("dd_MM_yy_HHmmss") + ".PDF";
            String arquivoNota = "";

            arquivoNota = Util.GetXMLNota(this.Nota);
            lstXml.Add(arquivoNota);

            if (Nota.dataCancelamento != null)
            {
                lstCanc.Add(true);
            }
            else
            {
                lstCanc.Add(false);
            }

            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            byte[] logo = DicionariosCurrent.GetLogoByteEmpresaCurrent();

            Util.GetDANFE(lstXml, lstCanc, logo, emp.idCSC ?? 0, emp.csc, null, nomeArquivo.Replace(" ", "_"), acao);
        }

        /// <summary>
        /// Opens the note in an editable NotaVendaWindow, titled by the kind of document. The
        /// window shows each error on its own line, or the given message when there are none. It
        /// always returns false, so callers can return its value as their failure result.
        /// </summary>
        private bool ExibeNota(NFE nota, List<string> listaErros, string mensagem = "ESCOLHA AUTORIZAR NOVAMENTE POR FAVOR", bool semEventoClose = false)
        {
            NFeControl cont = new NFeControl(nota, NFeMediator.ModoNFe.Modificar);
            FenmeLix.Venda.NotaVendaWindow tela = new NotaVendaWindow();
            tela.TelaNF = cont;
            if (devolucao != null)
            {
                tela.Title = "NOTA DE DEVOLUÇÃO";
            }
            else if (venda != null)
            {
                tela.Title = "NOTA DE VENDA";
            }
            else if (entradaSaida != null)
            {
                tela.Title = "NOTA DE ENTRADA/SAÍDA";
            }

            tela.gridConteudo.Children.Add(cont);
            cont.NaoAbrirTelaDANFE = true;
            if (listaErros != null)
            {
                foreach (string item in listaErros)
                {
                    tela.txtMsg.Text += item + "\n";
                }
            }

            if (string.IsNullOrEmpty(tela.txtMsg.Text))
            {
                tela.txtMsg.Text = mensagem;
            }
            // Hooking Closed lets tela_Closed finish authorization if the note gets authorized in
            // the window; the cancellation paths pass true to skip this.
            if (semEventoClose == false)
            {
                tela.Closed += tela_Closed;

            }
            tela.Show();
            return false;
        }

        /// <summary>
        /// Runs the post-authorization steps of AutorizarNota only when the note's status is 100
        /// after the window closes. Those steps are linking the key, advancing the number, printing
        /// and raising the "concluir" property change.
        /// </summary>
        void tela_Closed(object sender, EventArgs e)
        {
            NotaVendaWindow tela = sender as NotaVendaWindow;

            if (Nota.idStatusNFE == 100)
            {
                if (venda != null)
                {
                    venda.chaveNFe = Nota.chaveAcesso;
                }
                if (devolucao != null)
                {
                    devolucao.chaveNotaDevolucao = Nota.chaveAcesso;
                }
                if (entradaSaida != null)
                {
                    entradaSaida.chaveNotaEntradaSaida = Nota.chaveAcesso;
                }

                if (Nota.modelo == "55")
                {
                    DicionariosCurrent.SetUltNumeroNFe55((Nota.numero + 1));
                    DicionariosCurrent.GetUltNumeroNFe55();
                }
                else if (Nota.modelo == "65")
                {
                    DicionariosCurrent.SetUltNumeroNFe65((Nota.numero + 1));
                    DicionariosCurrent.GetUltNumeroNFe65();
                }

                Imprimir();
                this.OnPropertyChanged("concluir");
            }
        }


        /// <summary>
        /// Cancels a note and returns true when the cancellation is recorded. Model "01" and
        /// imported notes are only marked locally. All others need a SEFAZ cancellation event built
        /// from the transmission record with status 100 and its protocol.
        /// </summary>
        public bool EventoCancelamentoNota(NFE NfeCurrent, string motivo)
        {
            string msgErro = "DIFICULDADE AO CANCELAR NOTA";
            this.nota = NfeCurrent;
            NfeCurrent.motivoCancelamento = motivo;
            // The motive and date are set before the length check, so a rejected call still leaves
            // them on the object.
            NfeCurrent.dataCancelamento = DateTime.Now;
            if (NfeCurrent.motivoCancelamento.Length < 15)
            {
                MessageBox.Show("Informe um motivo de cancelamento com tamanho maior ou igual a 15 posições");
                return false;
            }

            if (NfeCurrent.modelo == "01" ||
                (NfeCurrent.modelo == "55" && NfeCurrent.importada) ||
                (NfeCurrent.modelo == "65" && NfeCurrent.importada))
            {
                // These notes get status 150 and are saved without sending any event.
                NfeCurrent.idStatusNFE = 150;
                SalvarNFe(NfeCurrent);
                return true;
            }


            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if (emp != null)
            {
                senhaCertificado = emp.senhaCertificado;
            }

            if (emp != null && emp.certificadoDigital != null)
            {
                certificado = emp.certificadoDigital;
            }
            if (emp != null && string.IsNullOrEmpty(emp.senhaCertificado) == false)
            {
                senhaCertificado = emp.senhaCertificado;
            }
            if (certificado == null)
            {
                certificado = Util.ObterCertificadoDigital();
            }


            // The last transmission record with status 100 supplies the protocol the event refers
            // to; without it the note is shown with an error.
            TransmiteNFE tnfe = NfeCurrent.TransmiteNFE.LastOrDefault(it => it.statusProcessamento == 100);
            if (tnfe == null)
            {
                MessageBox.Show("Dados de transmissão da NF-e não encontrados.");
                return ExibeNota(NfeCurrent, null, msgErro, true);
            }

            string xJust = Validators.UitlValidacaoNFe.TrataStringNFe(NfeCurrent.motivoCancelamento);
            // cUF is the first two digits of the municipality code: a code starting "35" gives 35.
            int cUF = Convert.ToInt32(NfeCurrent.codigoMunicipio.Substring(0, 2));
            string nSeqEvento = "";
            // The event sequence is always sent as "1".
            int nEvento = 1;
            nSeqEvento = nEvento.ToString();
            string dhEventio = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

            DraleRio.Models.Pessoa pessoaEmitente = emp.Pessoa;
            // The event must be signed for the emitter of the note, so the current company has to
            // match it.
            if(emp.idEmpresa != NfeCurrent.idPessoaEmitente)
            {
                MessageBox.Show("Empresa Atual do Sistema não é a mesma empresa emitente da nota, altere a empresa atual em: config. => selecionar empresa");
                return false;
            }
            if (pessoaEmitente == null)
            {
                MessageBox.Show("Não foi possível obter emitente da nota.");
                return false;
            }

            string cnpjEmitente = "";
            if (pessoaEmitente.PessoaFisica != null)
            {
                // CPF and CNPJ are stored as numbers and padded back to their fixed widths: CPF
                // 1234567890 becomes "01234567890".
                cnpjEmitente = pessoaEmitente.PessoaFisica.cpf.ToString().PadLeft(11, '0');
            }
            else if (pessoaEmitente.PessoaJuridica != null)
            {
                cnpjEmitente = pessoaEmitente.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
            }
            else
            {
                MessageBox.Show("Não foi possível obter dados do emitente da nota.");
                return false;
            }

            string nomeArquivo = "";
            // The call returns the response XML or null, and fills nomeArquivo, which is later
            // deserialized as the sent event.
            string cancelarXML = NFeUtil.EventoCancelamentoNFe(certificado, senhaCertificado, NfeCurrent.tipoAmbiente, cUF, cnpjEmitente, NfeCurrent.chaveAcesso, dhEventio, nSeqEvento, xJust, tnfe.protocolo, NfeCurrent.modelo, ref nomeArquivo);

            if (cancelarXML == null)
            {
                return false;
            }

            eventoCancelamentoNFe3.TRetEnvEvento cancelarDeserializeNFe = GartaLix.Helpers.Util4.DeserializarNFe(cancelarXML, typeof(eventoCancelamentoNFe3.TRetEnvEvento)) as eventoCancelamentoNFe3.TRetEnvEvento;
            if (cancelarDeserializeNFe != null)
            {
                // A red "Cancelamento NF-e" record is added to the note's transmissions before the
                // result is known. Its batch-level status is overwritten below by the status of
                // the first event response.
                TransmiteNFE tCancel = new TransmiteNFE();
                NfeCurrent.TransmiteNFE.Add(tCancel);
                tCancel.corFonte = "Red";
                tCancel.descricaoEvento = "Cancelamento NF-e";
                tCancel.versaoAppServidor = cancelarDeserializeNFe.verAplic;
                int stCancel = -1; ;
                if (int.TryParse(cancelarDeserializeNFe.cStat, out stCancel))
                {
                    tCancel.statusProcessamento = stCancel;
                }

                tCancel.orgaoEvento = Util.ConverteItemToStr(cancelarDeserializeNFe.cOrgao.ToString());
                tCancel.idLote = cancelarDeserializeNFe.idLote;
                tCancel.versaoEvento = cancelarDeserializeNFe.versao;
                tCancel.descricaoStatusProcessamento = cancelarDeserializeNFe.xMotivo;
                if (cancelarDeserializeNFe.retEvento != null)
                {
                    // Only the first event response is used. It is paired with the sent event in a
                    // TProcEvento, whose serialized XML is stored without formatting.
                    eventoCancelamentoNFe3.TRetEvento retEvento = cancelarDeserializeNFe.retEvento[0];
                    eventoCancelamentoNFe3.TProcEvento procEvent = new eventoCancelamentoNFe3.TProcEvento();
                    eventoCancelamentoNFe3.TEvento evento = GartaLix.Helpers.Util4.DeserializarNFe(nomeArquivo, typeof(eventoCancelamentoNFe3.TEvento)) as eventoCancelamentoNFe3.TEvento;
                    procEvent.evento = evento;
                    procEvent.retEvento = retEvento;
                    procEvent.versao = cancelarDeserializeNFe.versao;
                    string json = GartaLix.Helpers.Util4.SerializarNFe(procEvent);
                    XDocument xdocJson = XDocument.Parse(json);

                    tCancel.xmlEvento = xdocJson.ToString(SaveOptions.DisableFormatting);

                    tCancel.protocolo = retEvento.infEvento.nProt;
                    try
                    {
                        // An unparseable registration time falls back to the local current time.
                        tCancel.dataProcessamento = Convert.ToDateTime(cancelarDeserializeNFe.retEvento[0].infEvento.dhRegEvento);
                    }
                    catch
                    {
                        tCancel.dataProcessamento = DateTime.Now;
                    }
                    tCancel.emailDestinatarioEvento = retEvento.infEvento.emailDest;
                    tCancel.idEvento = retEvento.infEvento.Id;
                    tCancel.docAutorEvento = retEvento.infEvento.Item;

                    int seqEvento = -1;
                    if (int.TryParse(retEvento.infEvento.nSeqEvento, out seqEvento))
                    {
                        tCancel.nSeqEvento = seqEvento;
                    }
                    tCancel.descricaoEvento = "Cancelamento NF-e";
                    tCancel.tipoEvento = retEvento.infEvento.tpEvento;
                    tCancel.descricaoPedido = retEvento.infEvento.xEvento;

                    stCancel = -1;
                    if (int.TryParse(retEvento.infEvento.cStat, out stCancel))
                    {
                        tCancel.statusProcessamento = stCancel;
                    }
                    tCancel.descricaoStatusProcessamento = retEvento.infEvento.xMotivo;
                    // No protocol means the event was not accepted; the error is shown and the
                    // note is neither marked nor saved.
                    if (string.IsNullOrEmpty(tCancel.protocolo))
                    {
                        msgErro = msgErro + "\n" + tCancel.descricaoStatusProcessamento;
                        return ExibeNota(NfeCurrent, null, msgErro, true);
                    }

                    NfeCurrent.idStatusNFE = 150;
                }
                else
                {
                    return ExibeNota(NfeCurrent, null, msgErro, true);
                }
            }
            else
            {
                return ExibeNota(NfeCurrent, null, msgErro, true);
            }

        
            SalvarNFe(NfeCurrent);

            // Only an NF-e is printed again after cancelling.
            if(NfeCurrent.modelo == "55")
            {
                Imprimir();
            }

            return true;
        }

        /// <summary>
        /// Same as SalvarNFe, except that authorized notes go to the contingency store.
        /// </summary>
        public bool SalvarNFeContingencia(NFE NfeCurrent)
        {
            int id = DicionariosCurrent.GetIdFuncionario();
            if (id != 0)
            {
                NfeCurrent.idOperador = id;
            }

            Usuario usu = DicionariosCurrent.GetUsuarioCurrent();
            if (usu != null && string.IsNullOrEmpty(usu.Nome) == false)
            {
                NfeCurrent.operador = usu.Nome;
            }

            if (NfeCurrent.idStatusNFE >= 100 || (NfeCurrent.modelo == "01" && NfeCurrent.idStatusNFE == 2))
            {
                Dicionarios.SalvaNFeAutorizadaContingencia(NfeCurrent);
            }
            else
            {
                Dicionarios.SalvaNFe(NfeCurrent);
            }

            return true;
        }

        /// <summary>
        /// Batch variant of AutorizarNota: it validates, signs, transmits and saves, and collects
        /// errors into lErros instead of showing windows. It does no numbering, no contingency
        /// fallback and no printing.
        /// </summary>
        public bool AutorizarNotaContingencia(DraleRio.Models.Pessoa clienteDestinatario, ref List<ErroNotaDado> lErros)
        {
            if (Nota == null)
            {
                MessageBox.Show("ERRO: Chame algum GetNFE, antes de autorizar");
                return false;
            }

            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if (emp == null)
            {
                MessageBox.Show("Não há nenhuma empresa selecionada no sistema");
                return false;
            }

            if (emp != null)
            {
                senhaCertificado = emp.senhaCertificado;
            }

            DraleRio.Models.Pessoa _pessoaEmitente = null;
            if (emp != null && emp.Pessoa != null)
            {
                _pessoaEmitente = emp.Pessoa;
            }

            List<NFE> clNFe = new List<NFE>();
            clNFe.Add(Nota);



            // Validation runs before the certificate is chosen, so a note that fails validation
            // never loads a certificate.
            List<string> strSaida = NFeAcoes.ValidarNFe(ref clNFe, _pessoaEmitente, clienteDestinatario);
            if (strSaida.Count > 0)
            {
                return GeraListaErroNotaDado(clienteDestinatario, lErros, strSaida);
            }

            if (emp != null && emp.certificadoDigital != null)
            {
                certificado = emp.certificadoDigital;
            }
            if (emp != null && string.IsNullOrEmpty(emp.senhaCertificado) == false)
            {
                senhaCertificado = emp.senhaCertificado;
            }
            if (certificado == null)
            {
                certificado = Util.ObterCertificadoDigital();
            }

            strSaida = NFeAcoes.AssinarNotas(certificado, senhaCertificado, ref clNFe);
            if (strSaida.Count > 0)
            {
                return GeraListaErroNotaDado(clienteDestinatario, lErros, strSaida);
            }


            List<string> temperro = new List<string>();
            if (!NFeAcoes.TransmitirLoteNotas(certificado, senhaCertificado, ref clNFe, ref strSaida, ref temperro))
            {
                return GeraListaErroNotaDado(clienteDestinatario, lErros, strSaida);
            }

            if (strSaida.Count > 0)
            {
                return GeraListaErroNotaDado(clienteDestinatario, lErros, strSaida);
            }

            SalvarNFeContingencia(Nota);
            
            return true;
        }

        /// <summary>
        /// Records one entry for the current note with its model, series, number, total, key and
        /// errors, logs them locally, and adds the destinatário name when known. It returns false
        /// so callers can return its result directly. The entry is added to the caller's list
        /// object itself.
        /// </summary>
        private bool GeraListaErroNotaDado(DraleRio.Models.Pessoa clienteDestinatario, List<ErroNotaDado> lErros, List<string> listaErros)
        {
            ErroNotaDado erroNotaDado = new ErroNotaDado()
            {
                modelo = nota.modelo,
                serie = nota.serie,
                numero = nota.numero,
                valor = nota.totalNota,
                chave = nota.chaveAcesso,
                erros = listaErros
            };

            TrataErros.GravaErroLocalNota("ERRO TRANSMITIR NOTA (GERADOR)", listaErros);
            if (clienteDestinatario != null)
            {
                erroNotaDado.destinatario = clienteDestinatario.nome;
            }

            lErros.Add(erroNotaDado);
            return false;
        }

    }
}
