/*
 * Drives the lifecycle of the note held in NfeCurrent: local saving, validation, signing,
 * transmission, status queries, cancellation and correction-letter events, plus recalculating PIS
 * amounts when an item property changes. Each service step wraps NfeCurrent in a one-element list
 * passed by ref to NFeAcoes or builds an event call to NFeUtil, and shows messages through
 * detalhesAvisoControl1. Most paths end in SalvarNFe(false), so the stored note reflects whatever
 * status or history the step changed. AssinarNFe runs ValidarNFe first, which saves on success.
 * Every step that talks to the service calls SelecionaCertificadoDigital before _certificado and
 * senhaCertificado are used. Event replies are recorded as new TransmiteNFE entries appended to
 * NfeCurrent.TransmiteNFE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.MyModels;
using DraleRio.Models;
using System.ComponentModel;
using System.Xml.Linq;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// Copies the date and time pickers into dataHora and stamps the operator id and name from
        /// the current user when they are available. It then picks the save routine from the status
        /// and model. It returns true on every path, so callers cannot detect a failed save from
        /// the result; aviso only controls the popup.
        /// </summary>
        internal bool SalvarNFe(bool aviso)
        {
            if ((_userControlNFE.datePickerData.SelectedDate != null) && (_userControlNFE.timePickerHora.Value != null))
            {
                // Builds the text as day/month/year plus the picker's TimeSpan and parses it back
                // with the current culture, so the round trip relies on that culture reading
                // dd/MM/yyyy.
                NfeCurrent.dataHora = DateTime.Parse(_userControlNFE.datePickerData.SelectedDate.Value.Date.ToString("dd/MM/yyyy") + " " + _userControlNFE.timePickerHora.Value.Value.TimeOfDay);
            }
            else if ((_userControlNFE.timePickerHora.Value != null))
            {
                // When only the time is set, today's date is used; a parse failure is swallowed
                // and leaves dataHora unchanged.
                try
                {
                    NfeCurrent.dataHora = DateTime.Parse(DateTime.Now.ToString("dd/MM/yyyy") + " " + _userControlNFE.timePickerHora.Value.Value.TimeOfDay.ToString(@"hh\:mm\:ss"));
                }
                catch { }
            }


            // An id of 0 means no employee is resolved, and the note keeps its existing
            // idOperador.
            int idFuncionario = FentaNia.Dicionarios.DicionariosCurrent.GetIdFuncionario();
            if (idFuncionario != 0)
            {
                NfeCurrent.idOperador = idFuncionario;
            }

            var usuario = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            if (usuario != null && !string.IsNullOrEmpty(usuario.Nome))
            {
                NfeCurrent.operador = usuario.Nome;
            }

            // Status 100 or above, which includes the 150 set on cancellation, and model "01" with
            // status 2 are saved through SalvaNFeAutorizada; everything else goes through
            // SalvaNFe.
            if (NfeCurrent.idStatusNFE >= 100)
            {
                FentaNia.Dicionarios.Dicionarios.SalvaNFeAutorizada(NfeCurrent);                
            }
            else if (NfeCurrent.modelo == "01" && NfeCurrent.idStatusNFE == 2)
            {
                FentaNia.Dicionarios.Dicionarios.SalvaNFeAutorizada(NfeCurrent);                
            }
            else
                FentaNia.Dicionarios.Dicionarios.SalvaNFe(NfeCurrent);

            // The "saved locally" line is refreshed on every save, including the silent ones that
            // other operations trigger.
            _userControlNFE.txtAviso.Text = "(nota salva localmente às " + DateTime.Now.ToString("HH:mm") + ")";
            if (aviso)
                _userControlNFE.detalhesAvisoControl1.ExibeAviso("Nota salva com sucesso", SiUtilVisual.TipoMensagen.Informa); 
            return true;
        }
        /// <summary>
        /// Checks run in a fixed order: a visible pending warning, the emission-date prompt, the
        /// model "01" confirmation, then NFeAcoes.ValidarNFe. Any failure returns false without
        /// saving; only a clean pass persists the note.
        /// </summary>
        internal bool ValidarNFe()
        {
            List<NFE> listaNFe = new List<NFE>();
            listaNFe.Add(NfeCurrent);

            // A visible, non-empty textBlockAviso blocks validation before any date prompts or
            // service checks run.
            if (!string.IsNullOrEmpty(_userControlNFE.textBlockAviso.Text) && _userControlNFE.textBlockAviso.Visibility == System.Windows.Visibility.Visible)
            {
                System.Windows.MessageBox.Show(_userControlNFE.textBlockAviso.Text);
                return false;
            }

            // Applies to models other than "01" and "65". If the emission day differs from today,
            // OK moves dataEmissao, and dataHora when set, to now. Cancel keeps the old date and
            // validation continues.
            if ((NfeCurrent.dataEmissao.Date != DateTime.Now.Date) && NfeCurrent.modelo != "01" && NfeCurrent.modelo != "65")
            {
                if (System.Windows.MessageBox.Show("ATENÇÃO\n\nDATA DE EMISSÃO DA NOTA É " + NfeCurrent.dataEmissao.ToString("dd/MM/yyyy") + "\n" +
                    "DATA DO COMPUTADOR É " + DateTime.Now.ToString("dd/MM/yyyy") + "\n\nALTERAR A DATA DE EMISSÃO DA NOTA PARA A DATA DO COMPUTADOR ?", "ATENÇÃO", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.OK)
                {
                    NfeCurrent.dataEmissao = DateTime.Now;
                    if (NfeCurrent.dataHora != null)
                    {
                        NfeCurrent.dataHora = DateTime.Now;
                    }
                }
            }
            // For model "01", a future emission date is silently clamped to now and a past date is
            // kept. Cancelling the confirmation returns false without saving.
            if (NfeCurrent.modelo == "01")
            {
                if (NfeCurrent.dataEmissao.Date > DateTime.Now.Date)
                {
                    NfeCurrent.dataEmissao = DateTime.Now;
                }
                if (System.Windows.MessageBox.Show("Validar e Disponibilizar NF-e agora ?", "Confirmação", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                {
                    return false;
                }
            }

            // The three person controls go to the validator; the event methods below read the
            // first one as the emitter. Only the returned messages are used, and listaNFe is not
            // read back into NfeCurrent.
            List<string> avisos = NFeAcoes.ValidarNFe(ref listaNFe, _userControlNFE.buscaPessoaAutoCompleteControl1.Current,
                _userControlNFE.buscaPessoaAutoCompleteControl2.Current, _userControlNFE.buscaPessoaAutoCompleteControl3.Current);
            if (avisos.Count > 0)
            {
                _userControlNFE.detalhesAvisoControl1.ExibeAviso(avisos, SiUtilVisual.TipoMensagen.Erro);
                return false;
            }
            // Saving here means a successful validation is persisted even if signing later fails.
            SalvarNFe(false);
            return true;
        }
        /// <summary>
        /// Validation acts as the gate and already saves. Signing then runs with the selected
        /// certificate, and a second save persists the signed state.
        /// </summary>
        internal bool AssinarNFe()
        {
            if (!ValidarNFe())
                return false;

            SelecionaCertificadoDigital();

            List<NFE> listaNFe = new List<NFE>();
            listaNFe.Add(NfeCurrent);
                        
            // Any message returned by AssinarNotas counts as failure, and the note is not saved
            // again.
            List<string> avisos = NFeAcoes.AssinarNotas(_certificado, senhaCertificado, ref listaNFe);
            if (avisos.Count > 0)
            {
                _userControlNFE.detalhesAvisoControl1.ExibeAviso(avisos, SiUtilVisual.TipoMensagen.Erro);
                return false;
            }
            SalvarNFe(false);
            return true;
        }
        /// <summary>
        /// Does not call ValidarNFe itself. It returns true only when the transmission call
        /// succeeds and erroRetornoTransmissao comes back non-empty. The NFeAcoes call fills both
        /// message lists by ref.
        /// </summary>
        internal bool TransmitirNota()
        {
            bool retornoValidacao = false;

            SelecionaCertificadoDigital();

            List<NFE> listaNFe = new List<NFE>();
            listaNFe.Add(NfeCurrent);

            List<string> errosTransmissao = new List<string>();
            List<string> erroRetornoTransmissao = new List<string>();
            
            // On failure only errosTransmissao is logged and shown, and erroRetornoTransmissao is
            // ignored. The note is still saved so any status change made during the attempt is
            // kept.
            if (!NFeAcoes.TransmitirLoteNotas(_certificado, senhaCertificado, ref listaNFe, ref errosTransmissao, ref erroRetornoTransmissao))
            {                
                if (errosTransmissao.Count > 0)
                {
                    FentaNia.Erros.TrataErros.GravaErroLocalNota("ERROS TRANSMISSÃO NOTA", errosTransmissao);
                    _userControlNFE.detalhesAvisoControl1.ExibeAviso(errosTransmissao, SiUtilVisual.TipoMensagen.Erro);
                }                
                SalvarNFe(false);
                return false;
            }
            List<string> avisos = new List<string>();
            SiUtilVisual.TipoMensagen tipoMensagem = SiUtilVisual.TipoMensagen.Informa;
            // On success both lists are merged. The type ends as Erro only when errosTransmissao
            // alone has entries; any return message makes it Informa. For example, one transport
            // error plus one return message shows both as Informa and returns true.
            if (errosTransmissao.Count > 0)
            {
                avisos.AddRange(errosTransmissao);
                tipoMensagem = SiUtilVisual.TipoMensagen.Erro;
            }
            if (erroRetornoTransmissao.Count > 0)
            {
                avisos.AddRange(erroRetornoTransmissao);
                if (tipoMensagem == SiUtilVisual.TipoMensagen.Erro)
                    tipoMensagem = SiUtilVisual.TipoMensagen.Informa;
                else
                    tipoMensagem = SiUtilVisual.TipoMensagen.Informa;
                retornoValidacao = true;
            }
            // When dentroChild is set, the popup is suppressed, but the note is still saved.
            if (avisos.Count > 0 && !dentroChild)
                _userControlNFE.detalhesAvisoControl1.ExibeAviso(avisos, tipoMensagem);

            SalvarNFe(false);
            
            return retornoValidacao;
        }
        /// <summary>
        /// Queries the note's status up to three times. Before each call it waits 1 s, then 2 s,
        /// then 3 s. A retry happens only while NFeAcoes sets tentarEnviarDnv. Messages from every
        /// attempt accumulate in the same two lists.
        /// </summary>
        internal bool ConsultarNota()
        {
            bool valido = false;
            SelecionaCertificadoDigital();

            List<NFE> listaNFe = new List<NFE>();
            listaNFe.Add(NfeCurrent);

            List<string> avisosService = new List<string>();
            List<string> erroRetorno = new List<string>();
            
            bool tentarEnviarDnv = false;

            // Thread.Sleep blocks the calling thread, for up to 6 s in total across the three
            // attempts.
            System.Threading.Thread.Sleep(1000);
            if (!NFeAcoes.ConsultarNota(_certificado, senhaCertificado, ref listaNFe, ref avisosService, ref erroRetorno, ref tentarEnviarDnv))
            {
                // A false return from any attempt exits at once, without showing collected
                // messages or saving.
                return false;
            }
            if (tentarEnviarDnv)
            {
                System.Threading.Thread.Sleep(2000);
                tentarEnviarDnv = false;
                if (!NFeAcoes.ConsultarNota(_certificado, senhaCertificado, ref listaNFe, ref avisosService, ref erroRetorno, ref tentarEnviarDnv))
                {
                    return false;
                }
            }
            if (tentarEnviarDnv)
            {
                System.Threading.Thread.Sleep(3000);
                tentarEnviarDnv = false;
                if (!NFeAcoes.ConsultarNota(_certificado, senhaCertificado, ref listaNFe, ref avisosService, ref erroRetorno, ref tentarEnviarDnv))
                {
                    return false;
                }
            }
            // If the service still asks for a retry after the third call, the user is told to
            // query the status manually. The messages gathered so far are still shown and the note
            // is saved.
            if (tentarEnviarDnv)
            {
                System.Windows.MessageBox.Show("POR FAVOR ESCOLHA CONSULTAR STATUS NOTA");
            }

            List<string> avisos = new List<string>();
            SiUtilVisual.TipoMensagen tipoMensagem = SiUtilVisual.TipoMensagen.Informa;
            if (avisosService.Count > 0)
            {
                avisos.AddRange(avisosService);
                tipoMensagem = SiUtilVisual.TipoMensagen.Erro;
            }
            // The message type is Erro when only service messages exist, NaoAutorizado when both
            // kinds exist, and Informa when only return messages exist. valido is true whenever
            // erroRetorno has entries.
            if (erroRetorno.Count > 0)
            {
                avisos.AddRange(erroRetorno);
                if (tipoMensagem == SiUtilVisual.TipoMensagen.Erro)
                    tipoMensagem = SiUtilVisual.TipoMensagen.NaoAutorizado;
                else
                    tipoMensagem = SiUtilVisual.TipoMensagen.Informa;
                valido = true;
            }
            if (avisos.Count > 0)
                _userControlNFE.detalhesAvisoControl1.ExibeAviso(avisos, tipoMensagem);

            SalvarNFe(false);
                        
            return valido;

        }
        internal bool CancelarNota()
        {
            return EventoCancelamentoNota(); 

        }
        /// <summary>
        /// Needs a motive of at least 15 characters and a confirmation. Model "01" notes and
        /// imported "55" or "65" notes are cancelled locally. All others send a cancellation event
        /// carrying the protocol of the last authorized transmission.
        /// </summary>
        internal bool EventoCancelamentoNota()
        {
            // A null motive is treated as empty, so it fails the length check.
            if ((NfeCurrent.motivoCancelamento??"").Length<15)
            {
                System.Windows.MessageBox.Show("Informe um motivo de cancelamento com tamanho maior ou igual a 15 posições");
                return false;
            }
            if (System.Windows.MessageBox.Show("Deseja realmente cancelar a NF-e agora ?", "Atenção", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
            {
                return false;
            }

            // These notes are marked 150 and saved without contacting the service.
            if (NfeCurrent.modelo == "01" || (NfeCurrent.modelo == "55" && NfeCurrent.importada) || (NfeCurrent.modelo == "65" && NfeCurrent.importada))
            {
                NfeCurrent.idStatusNFE = 150;
                SalvarNFe(false);
                return true;
            }


            SelecionaCertificadoDigital();
            // The most recent TransmiteNFE entry with status 100 supplies the protocol. If there
            // is none, the method aborts without saving.
            var nota = NfeCurrent.TransmiteNFE.LastOrDefault(it => it.statusProcessamento == 100);            

            if (nota == null)
            {
                System.Windows.MessageBox.Show("Dados de transmissão da NF-e não encontrados.");
                return false;
            }

            string motivoCancelamento = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(NfeCurrent.motivoCancelamento);
            // The first two characters of codigoMunicipio become the state code. A code shorter
            // than two characters, or non-numeric, throws here.
            int codUF = Convert.ToInt32(NfeCurrent.codigoMunicipio.Substring(0, 2));
            string numLote = "";
            // Cancellation always uses sequence 1, so the lot number is fixed at "1".
            int nSeqEvento = 1;
            numLote = nSeqEvento.ToString();
            // The format includes the UTC offset, giving a time part such as "14:30:00-03:00".
            string DataCanc = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

            var emitente = _userControlNFE.buscaPessoaAutoCompleteControl1.Current;
            if (emitente == null)
            {
                System.Windows.MessageBox.Show("Não foi possível obter emitente da nota.");
                return false;
            }
            string cnpjEmitente = "";
            // A CPF is left-padded to 11 digits and a CNPJ to 14; for example, a cpf of 1234567890
            // becomes "01234567890". PessoaFisica is checked first.
            if (emitente.PessoaFisica != null)
            {
                cnpjEmitente = emitente.PessoaFisica.cpf.ToString().PadLeft(11, '0');
            }
            else if (emitente.PessoaJuridica != null)
            {
                cnpjEmitente = emitente.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
            }
            else
            {
                System.Windows.MessageBox.Show("Não foi possível obter dados do emitente da nota.");
                return false;
            }            
                        
            // NFeUtil fills this by ref with the XML it sent. That XML is later deserialized as
            // the event half of procEvento.
            string strXmlEnvio = "";

            string strRetorno = NFeUtil.EventoCancelamentoNFe(_certificado, senhaCertificado, NfeCurrent.tipoAmbiente, codUF, cnpjEmitente,
                NfeCurrent.chaveAcesso, DataCanc, numLote, motivoCancelamento, nota.protocolo, NfeCurrent.modelo, ref strXmlEnvio);

            // A null reply returns false with no message and no save.
            if (strRetorno == null)
            {
                return false;
            }

            // retorno is null when the reply does not deserialize as TRetEnvEvento, which leads to
            // the error branch at the end.
            var retorno = GartaLix.Helpers.Util4.DeserializarNFe(strRetorno, typeof(eventoCancelamentoNFe3.TRetEnvEvento)) as eventoCancelamentoNFe3.TRetEnvEvento;

            if (retorno != null)
            {
                // The entry is appended before its fields are set, so it is kept in the history
                // even on the failure paths that save afterwards.
                DraleRio.Models.TransmiteNFE transmite = new DraleRio.Models.TransmiteNFE();
                NfeCurrent.TransmiteNFE.Add(transmite);
                transmite.corFonte = "Red";
                transmite.descricaoEvento = "Cancelamento NF-e";
                transmite.versaoAppServidor = retorno.verAplic;
                // The lot-level cStat is stored first. It is overwritten below by the event-level
                // cStat when retEvento exists and parses; an unparsable value leaves the field at
                // its previous value.
                int cStat = -1;
                if (Int32.TryParse(retorno.cStat, out cStat))
                {
                    transmite.statusProcessamento = cStat;
                }
                transmite.orgaoEvento = FentaNia.Helpers.Util.ConverteItemToStr(retorno.cOrgao.ToString());
                transmite.idLote = retorno.idLote;
                transmite.versaoEvento = retorno.versao;
                transmite.descricaoStatusProcessamento = retorno.xMotivo;
                if (retorno.retEvento != null)
                {
                    // Only the first returned event is read.
                    eventoCancelamentoNFe3.TRetEvento retEvento = retorno.retEvento[0];

                    // The sent event and the server reply are joined into a procEvento. It is
                    // serialized and reparsed so the stored XML omits duplicate namespace
                    // declarations.
                    eventoCancelamentoNFe3.TProcEvento procEvento = new eventoCancelamentoNFe3.TProcEvento();
                    var evento = GartaLix.Helpers.Util4.DeserializarNFe(strXmlEnvio, typeof(eventoCancelamentoNFe3.TEvento))
                        as eventoCancelamentoNFe3.TEvento;

                    procEvento.evento = evento;
                    procEvento.retEvento = retEvento;
                    procEvento.versao = retorno.versao;
                    string xml = GartaLix.Helpers.Util4.SerializarNFe(procEvento);
                    XDocument xmlDoc = XDocument.Parse(xml);

                    transmite.xmlEvento = xmlDoc.ToString(SaveOptions.OmitDuplicateNamespaces);
                    transmite.protocolo = retEvento.infEvento.nProt;

                    try
                    {
                        // If dhRegEvento cannot be converted, the current local time is recorded
                        // instead.
                        transmite.dataProcessamento = Convert.ToDateTime(retorno.retEvento[0].infEvento.dhRegEvento);
                    }
                    catch
                    {
                        transmite.dataProcessamento = DateTime.Now;
                    }
                    transmite.emailDestinatarioEvento = retEvento.infEvento.emailDest;
                    transmite.idEvento = retEvento.infEvento.Id;
                    transmite.docAutorEvento = retEvento.infEvento.Item;                    
                    {
                        cStat = -1;
                        if (Int32.TryParse(retEvento.infEvento.nSeqEvento, out cStat))
                        {
                            transmite.nSeqEvento = cStat;
                        }
                    }
                    transmite.descricaoEvento = "Cancelamento NF-e";
                    transmite.tipoEvento = retEvento.infEvento.tpEvento;
                    transmite.descricaoPedido = retEvento.infEvento.xEvento;

                    {
                        cStat = -1;
                        if (Int32.TryParse(retEvento.infEvento.cStat, out cStat))
                        {
                            transmite.statusProcessamento = cStat;
                        }
                    }
                    transmite.descricaoStatusProcessamento = retEvento.infEvento.xMotivo;

                    // Success is decided by whether a protocol number came back, not by the cStat
                    // value. Status 150 is set only on success.
                    if (string.IsNullOrEmpty(transmite.protocolo))
                    {
                        _userControlNFE.detalhesAvisoControl1.ExibeAviso("Não foi possível enviar o Cancelamento NF-e\n" + NfeCurrent.chaveAcesso + "\n\n" + transmite.statusProcessamento + " - " + transmite.descricaoStatusProcessamento, SiUtilVisual.TipoMensagen.Erro);
                        SalvarNFe(false);
                        return false;
                    }
                    else
                    {
                        _userControlNFE.detalhesAvisoControl1.ExibeAviso("Cancelamento NF-e realizado com sucesso !\n" + NfeCurrent.chaveAcesso + "\n\n" + transmite.statusProcessamento + " - " + transmite.descricaoStatusProcessamento, SiUtilVisual.TipoMensagen.Informa);
                        NfeCurrent.idStatusNFE = 150;
                    }
                }
                else
                {
                    _userControlNFE.detalhesAvisoControl1.ExibeAviso("Não foi possível enviar o Cancelamento NF-e\n" + NfeCurrent.chaveAcesso + "\n\n" + transmite.statusProcessamento + " - " + transmite.descricaoStatusProcessamento, SiUtilVisual.TipoMensagen.Erro);
                    SalvarNFe(false);
                    return false;
                }

                // On success the note is saved once, with status 150 and the new history entry.
                SalvarNFe(false);
                return true;
            }
            else
            {                
                _userControlNFE.detalhesAvisoControl1.ExibeAviso("Não foi possível enviar o Cancelamento NF-e\n" + NfeCurrent.chaveAcesso, SiUtilVisual.TipoMensagen.Erro);
                SalvarNFe(false);
                return false;
            }         
        }
        /// <summary>
        /// Same flow as cancellation but for a correction letter. The text comes from
        /// textBoxEventoCartaCorrecao_n_ and must have at least 15 characters. The sequence comes
        /// from textBoxSeqEvento_n_ or is derived from the history, and the note's status is not
        /// changed.
        /// </summary>
        internal bool EventoCartaCorrecaoNota()
        {
            if (_userControlNFE.textBoxEventoCartaCorrecao_n_.Text.Length  < 15)
            {
                System.Windows.MessageBox.Show("Informe uma carta de correção com tamanho maior ou igual a 15 posições");
                return false;
            }
            if (System.Windows.MessageBox.Show("Deseja realmente enviar a carta de correção da NF-e agora ?", "Atenção", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
            {
                return false;
            }
            SelecionaCertificadoDigital();

            
            string cartaCorrecao = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(_userControlNFE.textBoxEventoCartaCorrecao_n_.Text);
            int codUF = Convert.ToInt32(NfeCurrent.codigoMunicipio.Substring(0, 2));
            string numLote = "";
            int seqEvento = -1;
            // A failed parse yields 0, so blank, non-numeric, zero or negative input all take the
            // automatic branch.
            Int32.TryParse(_userControlNFE.textBoxSeqEvento_n_.Text, out seqEvento);
            if (seqEvento == -1 || seqEvento < 1)
            {
                // Counts every TransmiteNFE entry with status 135, of any event type, and adds
                // one. For example, two such entries give "3".
                numLote = (NfeCurrent.TransmiteNFE.Count(it => it.statusProcessamento == 135) + 1).ToString();
            }
            else
            {
                numLote = seqEvento.ToString();
            }
            string DataEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            var emitente = _userControlNFE.buscaPessoaAutoCompleteControl1.Current;
            if (emitente == null)
            {
                System.Windows.MessageBox.Show("Não foi possível obter emitente da nota.");
                return false;
            }
            string cnpjEmitente = "";
            if (emitente.PessoaFisica != null)
            {
                cnpjEmitente = emitente.PessoaFisica.cpf.ToString().PadLeft(11, '0');
            }
            else if (emitente.PessoaJuridica != null)
            {
                cnpjEmitente = emitente.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
            }
            else
            {
                System.Windows.MessageBox.Show("Não foi possível obter dados do emitente da nota.");
                return false;
            }
            string strXmlEnvio = "";

            // numLote, holding the chosen sequence, is passed to NFeUtil together with the cleaned
            // correction text.
            string strRetorno = NFeUtil.EventoCartaCorrecaoNFe(_certificado, senhaCertificado, NfeCurrent.tipoAmbiente, codUF, cnpjEmitente,
                NfeCurrent.chaveAcesso, DataEvento, numLote, cartaCorrecao, ref strXmlEnvio);

            if (strRetorno == null)
            {
                return false;
            }

            // The correction reply uses the eventoNFe3 types, while cancellation uses
            // eventoCancelamentoNFe3.
            var retorno = GartaLix.Helpers.Util4.DeserializarNFe(strRetorno, typeof(eventoNFe3.TRetEnvEvento)) as eventoNFe3.TRetEnvEvento;

            if (retorno != null)
            {
                DraleRio.Models.TransmiteNFE transmite = new DraleRio.Models.TransmiteNFE();
                NfeCurrent.TransmiteNFE.Add(transmite);
                transmite.corFonte = "Black";
                transmite.descricaoEvento = "Carta de correção";
                transmite.versaoAppServidor = retorno.verAplic;
                int cStat = -1;
                if (Int32.TryParse(retorno.cStat, out cStat))
                {
                    transmite.statusProcessamento =  cStat;
                }
                transmite.orgaoEvento = FentaNia.Helpers.Util.ConverteItemToStr(retorno.cOrgao.ToString());
                transmite.idLote = retorno.idLote;
                transmite.versaoEvento = retorno.versao;
                transmite.descricaoStatusProcessamento = retorno.xMotivo;
                if (retorno.retEvento != null)
                {
                    eventoNFe3.TretEvento retEvento = retorno.retEvento[0];

                    eventoNFe3.TProcEvento procEvento = new eventoNFe3.TProcEvento();
                    var evento = GartaLix.Helpers.Util4.DeserializarNFe(strXmlEnvio, typeof(eventoNFe3.TEvento))
                        as eventoNFe3.TEvento;

                    procEvento.evento = evento;
                    procEvento.retEvento = retEvento;
                    procEvento.versao = retorno.versao;
                    string xml = GartaLix.Helpers.Util4.SerializarNFe(procEvento);
                    XDocument xmlDoc = XDocument.Parse(xml);

                    transmite.xmlEvento = xmlDoc.ToString(SaveOptions.OmitDuplicateNamespaces);
                    transmite.protocolo = retEvento.infEvento.nProt;
                    
                    try
                    {
                        transmite.dataProcessamento = Convert.ToDateTime(retorno.retEvento[0].infEvento.dhRegEvento);
                    }
                    catch
                    {
                        transmite.dataProcessamento = DateTime.Now;
                    }
                    transmite.emailDestinatarioEvento = retEvento.infEvento.emailDest;
                    transmite.idEvento = retEvento.infEvento.Id;
                    transmite.docAutorEvento = retEvento.infEvento.Item;                    
                    {
                        cStat = -1;
                        if (Int32.TryParse(retEvento.infEvento.nSeqEvento, out cStat))
                        {
                            transmite.nSeqEvento = cStat;
                        }
                    }
                    transmite.descricaoEvento = "Carta de Correção";
                    transmite.tipoEvento = retEvento.infEvento.tpEvento;
                    transmite.descricaoPedido = retEvento.infEvento.xEvento;
                    
                    {
                        cStat = -1;
                        if (Int32.TryParse(retEvento.infEvento.cStat, out cStat))
                        {
                            transmite.statusProcessamento = cStat;
                        }
                    }
                    transmite.descricaoStatusProcessamento = retEvento.infEvento.xMotivo;

                    // As with cancellation, a missing protocol means failure; the entry is still
                    // saved so the refusal stays in the history.
                    if (string.IsNullOrEmpty(transmite.protocolo))
                    {
                        _userControlNFE.detalhesAvisoControl1.ExibeAviso("Não foi possível enviar a carta de correção\n" + NfeCurrent.chaveAcesso + "\n\n" + transmite.statusProcessamento + " - " + transmite.descricaoStatusProcessamento, SiUtilVisual.TipoMensagen.Erro);
                        SalvarNFe(false);
                        return false;
                    }
                    else
                    {
                        _userControlNFE.detalhesAvisoControl1.ExibeAviso("Carta de Correção enviada com sucesso !\n" + NfeCurrent.chaveAcesso + "\n\n" + transmite.statusProcessamento + " - " + transmite.descricaoStatusProcessamento, SiUtilVisual.TipoMensagen.Informa);
                    }
                }
                else
                {
                    _userControlNFE.detalhesAvisoControl1.ExibeAviso("Não foi possível enviar a carta de correção\n" + NfeCurrent.chaveAcesso + "\n\n" + transmite.statusProcessamento + " - " + transmite.descricaoStatusProcessamento, SiUtilVisual.TipoMensagen.Erro);
                    SalvarNFe(false);
                    return false;
                }
            }
            else
            {
                _userControlNFE.detalhesAvisoControl1.ExibeAviso("Não foi possível enviar a carta de correção\n" + NfeCurrent.chaveAcesso, SiUtilVisual.TipoMensagen.Erro);
                SalvarNFe(false);
                return false;
            }            

            // Only the success path reaches here; it saves the new history entry.
            SalvarNFe(false);
            return true;
        }

        /// <summary>
        /// Recomputes valorPIS or valorPISST on _itemCurrent when a related property changes. The
        /// percent pairs divide by 100; the quantity pairs multiply directly. Both pairs write the
        /// same field, so the pair changed last decides the value. A null input clears the value.
        /// </summary>
        internal void VerificaPIS(PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "aliquotaPIS":                
                case "baseCalculoPIS":
                    // Percent mode rounds to two places; for example, a rate of 1.65 on a base of
                    // 1000 gives 16.50.
                    if (_itemCurrent.baseCalculoPIS == null || _itemCurrent.aliquotaPIS == null)
                        _itemCurrent.valorPIS = null;
                    else
                        _itemCurrent.valorPIS = Math.Round((decimal)_itemCurrent.aliquotaPIS * (decimal)_itemCurrent.baseCalculoPIS / 100, 2);
                    break;
                case "quantidadeVendidaPIS":
                case "aliquotaReiasPIS":
                    // Quantity mode multiplies the per-unit rate by the quantity and rounds to two
                    // places; for example, 0.0230 × 150 gives 3.45.
                    if (_itemCurrent.quantidadeVendidaPIS == null || _itemCurrent.aliquotaReiasPIS == null)
                        _itemCurrent.valorPIS = null;
                    else
                        _itemCurrent.valorPIS = Math.Round((decimal)_itemCurrent.aliquotaReiasPIS * (decimal)_itemCurrent.quantidadeVendidaPIS, 2);                    
                    break;
                case "aliquotaPISST":
                case "baseCalculoPISST":
                    // The ST percent value is not rounded; for example, 1.65 on 333.33 gives
                    // 5.499945.
                    if (_itemCurrent.baseCalculoPISST == null || _itemCurrent.aliquotaPISST == null)
                        _itemCurrent.valorPISST = null;
                    else
                        _itemCurrent.valorPISST = ((decimal)_itemCurrent.aliquotaPISST * (decimal)_itemCurrent.baseCalculoPISST / 100);
                    break;
                case "quantidadeVendidaPISST":
                case "aliquotaReiasPISST":
                    // The ST quantity value is also kept unrounded.
                    if (_itemCurrent.quantidadeVendidaPISST == null || _itemCurrent.aliquotaReiasPISST == null)
                        _itemCurrent.valorPISST = null;
                    else
                        _itemCurrent.valorPISST = ((decimal)_itemCurrent.aliquotaReiasPISST * (decimal)_itemCurrent.quantidadeVendidaPISST);
                    
                    break;
                // Changes to the tax situation or calculation type compute nothing here; they hand
                // off to the Carrega methods with false.
                case "codigoSituacaoTributariaPIS":
                    CarregaSituacaoTributariaPIS(false);
                    break;
                case "tipoCalculoPIS":
                    CarregaTipoCalculoPIS(false);
                    break;
                case "tipoCalculoPISST":
                    CarregaTipoCalculoPISST(false);
                    break;
            }
        }        
    }
}
