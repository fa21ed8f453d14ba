/*
 * Sends NF-e batches to the SEFAZ web services and records each reply on the notes themselves.
 * TransmitirLoteNotas first collects each note's XML and checks that the batch is uniform and
 * holds at most 50 XMLs. It then sends the batch through NFeUtil.TransmitirLote and adds one
 * TransmiteNFE record per sent note. Notes left at idStatusNFE 4 (receipt pending) go to
 * ConsultarNota up to three times. ConsultarNota groups pending notes by receipt, queries each
 * receipt once and, on authorization, stores the note's XML wrapped with its protocol. Errors and
 * authorization messages collect in the caller's lists, passed by ref through every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using DraleRio.Models;
using FentaNia.Helpers;
using GartaLix.Helpers;
using downloadNFE3;
using notaNFE3;
using consultaCadNFE3;

namespace FenmeLix
{
    public partial class NFeAcoes
    {
        /// <summary>
        /// Envia um Lote de NFEs ao Servidor
        /// </summary>
        public static bool TransmitirLoteNotas(byte[] certificado, string senhaCertificado,
                                               ref List<NFE> listaNotas, ref List<string> listaErros, ref List<string> listaNotasAutorizadas)
        {
            // Only non-empty XMLs go in here, in note order; its count, not listaNotas.Count,
            // drives the empty and 50-item checks below.
            List<string> listaXml = new List<string>();
            bool todosXMLSeemValidos = false;
            // The loop overwrites this for every note, so the model of the last note in the list
            // is sent for the whole batch.
            string modelo = "";
            foreach (var nota in listaNotas)
            {
                modelo = nota.modelo;                
                string xmlNota = Util.GetXMLNota(nota);
                if (String.IsNullOrEmpty(xmlNota))
                {
                    // Despite its name, this flag is set when some note has no XML. That note is
                    // left out of the batch but stays in listaNotas; it is skipped when
                    // transmission records are written later.
                    todosXMLSeemValidos = true;                    
                }
                else
                    listaXml.Add(xmlNota);                
            }
            // This is only a warning; transmission goes on with the notes that do have XML.
            if(todosXMLSeemValidos)
            {
                MessageBox.Show("Alguma(s) nota(s) não contem XML para ser transmitido");
            }
            if (listaXml.Count == 0)
            {
                MessageBox.Show("Nenhum XML de nota para ser transmitido");
                return false;
            }
            // The limit counts XMLs, but the message shows listaNotas.Count, which may include
            // notes without XML: 60 selected with 55 XMLs is refused and the message reports 60.
            if (listaXml.Count > 50)
            {
                MessageBox.Show("É permitido transmitir no máximo 50 notas por lote" + "\n\nFoi selecionado " + listaNotas.Count);
                return false;
            }

            // Not null here, because a non-empty listaXml implies a non-empty listaNotas.
            var notaInicial = listaNotas.FirstOrDefault();

            // Each field must have exactly one distinct value across all notes, including those
            // without XML, so the first note can stand for the batch in the values read below.
            if (listaNotas.Select(it => it.codigoMunicipio).Distinct().Count() > 1 ||
                listaNotas.Select(it => it.tipoAmbiente).Distinct().Count() > 1 ||
                listaNotas.Select(it => it.versaoXML).Distinct().Count() > 1 ||
                listaNotas.Select(it => it.idPessoaEmitente).Distinct().Count() > 1
                )
            {
                MessageBox.Show("O Lote de Notas deve conter notas com mesmo emitente, município, ambiente e versão de XML");
                return false;
            }

            // Only the first two characters of the municipality code are used, e.g. "3550308"
            // gives 35; a shorter or non-numeric code throws here.
            int codigoMunicipio = Convert.ToInt32(notaInicial.codigoMunicipio.Substring(0, 2));
            int tpAmb = notaInicial.tipoAmbiente;
            string versaoXML = notaInicial.versaoXML;
            // Filled by TransmitirLote through ref and later turned into the batch number with
            // Convert.ToInt64 for every recorded note; a non-numeric value throws inside the try
            // below.
            string retorno = "";
            DateTime dataInicio = DateTime.Now;
            string respostaTransmissao = NFeUtil.TransmitirLote(certificado, senhaCertificado,
                                                     listaXml, tpAmb, codigoMunicipio, versaoXML, modelo,
                                                     ref retorno);
            DateTime dataFim = DateTime.Now;
            // Convert.ToInt32 rounds the seconds to the nearest integer, halves to even, so 2.5 s
            // gives 2; the same value goes on every record of this batch.
            int tempoTransmissao = Convert.ToInt32((dataFim - dataInicio).TotalSeconds);

            // A null reply ends the method with false without adding anything to listaErros.
            if (respostaTransmissao == null)
            {
                return false;
            }

            TRetEnviNFe tenvInfo = null;
            TRetConsReciNFe tcons = null;
            try
            {
                // If deserializing throws, or the `as` cast yields null and the first property
                // read throws, the catch sees tenvInfo as null and re-reads the reply as a
                // receipt-query return.
                tenvInfo = GartaLix.Helpers.Util4.DeserializarNFe(respostaTransmissao, typeof(notaNFE3.TRetEnviNFe)) as TRetEnviNFe;
                // Every sent note gets its own record, all built from the same batch-level reply.
                foreach (var nota in listaNotas)
                {
                    // Same empty-XML test as before, so only notes that were actually sent get
                    // records.
                    if (String.IsNullOrEmpty(Util.GetXMLNota(nota)))
                    {
                        continue;
                    }
                    var transmissao = new TransmiteNFE();
                    transmissao.tempoTransmissao = tempoTransmissao;
                    transmissao.versaoAppServidor = tenvInfo.verAplic;
                    transmissao.ufAtendeu = tenvInfo.cUF.ToString().ExtraiNumeros();
                    // TryParse leaves MinValue on failure, so a missing or malformed dhRecbto
                    // simply leaves dataRecebimento unset.
                    DateTimeOffset dataRecebimento = DateTimeOffset.MinValue;
                    DateTimeOffset.TryParse(tenvInfo.dhRecbto, out dataRecebimento);
                    if (dataRecebimento != DateTimeOffset.MinValue)
                    {
                        transmissao.dataRecebimento = dataRecebimento.DateTime;
                    }
                    transmissao.descricaoEvento = "Autorizar NF-e";
                    transmissao.corFonte = "Green";
                    // On a failed parse the field keeps its default; the variable is reused below
                    // for tMed.
                    int statusRecebimento = -1;
                    if (int.TryParse(tenvInfo.cStat, out statusRecebimento))
                    {
                        transmissao.statusRecebimento = statusRecebimento;
                    }
                    transmissao.descricaoStatusRecebimento = tenvInfo.xMotivo;
                    // Item holds either a receipt, meaning the result must be polled later, or a
                    // protocol, meaning the answer came back at once.
                    if (tenvInfo.Item is TRetEnviNFeInfRec)
                    {
                        var retEnvi = (tenvInfo.Item as TRetEnviNFeInfRec);
                        statusRecebimento = -1;
                        if (int.TryParse(retEnvi.tMed, out statusRecebimento))
                        {
                            transmissao.tempoMedio = statusRecebimento;
                        }
                        transmissao.recibo = retEnvi.nRec;

                        nota.TransmiteNFE.Add(transmissao);
                        nota.lote = Convert.ToInt64(retorno);
                        transmissao.idLote = retorno;
                        // Status 4 is what the polling at the end of this method and the grouping
                        // in ConsultarNota look for.
                        nota.idStatusNFE = 4;
                    }
                    else if (tenvInfo.Item is TProtNFe)
                    {
                        var protNFe = (tenvInfo.Item as TProtNFe);
                        transmissao.protocolo = protNFe.infProt.nProt;
                        transmissao.dataProcessamento = protNFe.infProt.dhRecbto;
                        int statusProcessamento = -1;
                        if (int.TryParse(protNFe.infProt.cStat, out statusProcessamento))
                        {
                            transmissao.statusProcessamento = statusProcessamento;
                        }
                        transmissao.descricaoStatusProcessamento = protNFe.infProt.xMotivo;

                        // Both 100 and 150 count as authorized.
                        if (transmissao.statusProcessamento == 100 || transmissao.statusProcessamento == 150)
                        {
                            nota.TransmiteNFE.Add(transmissao);
                            nota.lote = Convert.ToInt64(retorno);
                            transmissao.idLote = retorno;
                            nota.idStatusNFE = 100;

                            //Registra no XML da Nota o Protocolo de AUTORIZAÇÃO DA NOTA
                            var nfeProc = new TNfeProc();
                            nfeProc.protNFe = protNFe;
                            nfeProc.versao = tenvInfo.versao;

                            // The stored XML is read back and deserialized as TNFe so it can be
                            // nested with its protocol in TNfeProc; the processed form then
                            // replaces the plain note XML.
                            var notaXML = Util.GetXMLNota(nota);
                            var tnfe = (TNFe)Util4.DeserializarNFe(notaXML, typeof(TNFe));
                            nfeProc.NFe = tnfe;

                            var xml = GartaLix.Helpers.Util4.SerializarNFe(nfeProc);
                            // Round-tripping through XDocument and writing with DisableFormatting
                            // stores the XML without indentation and without an XML declaration.
                            System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Parse(xml);

                            Util.SetXMLNota(nota, doc.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));

                            listaNotasAutorizadas.Add("Nota autorizada !\n" + nota.chaveAcesso + "\n\n" + transmissao.statusProcessamento + " - " + transmissao.descricaoStatusProcessamento + "\nProtocolo:" + transmissao.protocolo + "\n\n");
                        }
                        else
                        {
                            // int.TryParse sets 0 on failure, so an unparsable code ends up as 0
                            // here rather than -1.
                            int statusLote = -1;
                            int.TryParse(protNFe.infProt.cStat.Trim(), out statusLote);
                            nota.TransmiteNFE.Add(transmissao);
                            nota.lote = Convert.ToInt64(retorno);
                            transmissao.idLote = retorno;
                            // Only codes of 200 and above set status 5; lower non-authorized codes
                            // leave idStatusNFE as it was.
                            if(statusLote >= 200)
                            {
                                nota.idStatusNFE = 5; //NEGADA
                            }                            
                            // This overwrites the value parsed above with the trimmed parse, which
                            // is 0 when parsing fails.
                            transmissao.statusProcessamento = statusLote;
                            transmissao.descricaoStatusProcessamento = protNFe.infProt.xMotivo;
                            transmissao.corFonte = "Red";
                            transmissao.descricaoEvento = "Dificuldade ao Autorizar";

                            listaErros.Add(string.Format("Transmissão da nota {0} retornou: {1} - {2}\n", nota.chaveAcesso, protNFe.infProt.cStat.Trim(), protNFe.infProt.xMotivo));
                        }
                    }
                    else
                    {
                        // Neither receipt nor protocol: the batch-level status and text are copied
                        // into the processing fields, and idStatusNFE is left unchanged, so the
                        // note is not polled.
                        transmissao.corFonte = "Red";
                        transmissao.descricaoEvento = "Dificuldade ao Autorizar";
                        transmissao.statusProcessamento = transmissao.statusRecebimento;
                        transmissao.descricaoStatusProcessamento = transmissao.descricaoStatusRecebimento;
                        listaErros.Add(string.Format("A transmissão da nota\n{0} retornou: {1} - {2}\n", nota.chaveAcesso, transmissao.statusRecebimento, transmissao.descricaoStatusRecebimento));
                        nota.TransmiteNFE.Add(transmissao);
                        nota.lote = Convert.ToInt64(retorno);
                        transmissao.idLote = retorno;
                    }
                }
            }
            catch(Exception ex)
            {
                // When the reply was read as a batch-submission return and a later step in the
                // try throws, the error is reported and what was recorded so far is kept.
                if (tenvInfo != null)
                {
                    // Only the exception message goes to listaErros; the method still goes on to
                    // the polling step for any notes already at status 4.
                    listaErros.Add("Erro ao processar o retorno da transmissão: " + ex.Message + "\n");
                }
                else
                {
                // Otherwise the reply does not read as a batch-submission return; the same text
                // is then read as a receipt-query return,
                // and every note in the batch is marked 4 so the polling below picks it up.
                tcons = GartaLix.Helpers.Util4.DeserializarNFe(respostaTransmissao, typeof(notaNFE3.TRetConsReciNFe)) as TRetConsReciNFe;

                // This path has no catch of its own: if the reply doesn't read as TRetConsReciNFe
                // either, the exception reaches the caller.
                foreach (var nota in listaNotas)
                {
                    if (String.IsNullOrEmpty(Util.GetXMLNota(nota)))
                    {
                        continue;
                    }
                    var transmissao = new TransmiteNFE();
                    transmissao.versaoAppServidor = tcons.verAplic;
                    transmissao.ufAtendeu = tcons.cUF.ToString().ExtraiNumeros();
                    DateTimeOffset dataRecebimento = DateTimeOffset.MinValue;
                    DateTimeOffset.TryParse(tcons.dhRecbto, out dataRecebimento);
                    if (dataRecebimento != DateTimeOffset.MinValue)
                    {
                        transmissao.dataRecebimento = dataRecebimento.DateTime;
                    }
                    transmissao.descricaoEvento = "Autorizar NF-e";
                    transmissao.corFonte = "Green";
                    int statusRecebimento = -1;
                    if (int.TryParse(tcons.cStat, out statusRecebimento))
                    {
                        transmissao.statusRecebimento = statusRecebimento;
                    }
                    transmissao.descricaoStatusRecebimento = tcons.xMotivo;

                    // In this path tempoMedio is a fixed 1 and tempoTransmissao is not set.
                    transmissao.tempoMedio = 1;
                    transmissao.recibo = tcons.nRec;

                    nota.TransmiteNFE.Add(transmissao);
                    nota.lote = Convert.ToInt64(retorno);
                    transmissao.idLote = retorno;
                    nota.idStatusNFE = 4; 
                }
                }

            }
            // Polling runs for any note left at 4 by either path: first after 1 s, then once more
            // after 2 s and again after 3 s, each retry only if the round before set
            // consultarNovamente.
            if (listaNotas.Any(it => it.idStatusNFE == 4))
            {
                bool consultarNovamente = false;
                // Sleep blocks the calling thread; the waits add up to 6 s at most, plus the time
                // of the service calls.
                System.Threading.Thread.Sleep(1000);
                // The same ref lists are passed each round, so records, errors and authorization
                // messages build up across rounds.
                if (!ConsultarNota(certificado, senhaCertificado, ref listaNotas, ref listaErros, ref listaNotasAutorizadas, ref consultarNovamente))
                {
                    return false;
                }
                if (consultarNovamente)
                {
                    System.Threading.Thread.Sleep(2000);
                    // The flag is cleared before each round so only the latest round decides
                    // whether to query again.
                    consultarNovamente = false;
                    if (!ConsultarNota(certificado, senhaCertificado, ref listaNotas, ref listaErros, ref listaNotasAutorizadas, ref consultarNovamente))
                    {
                        return false;
                    }
                }
                if (consultarNovamente)
                {
                    System.Threading.Thread.Sleep(3000);
                    consultarNovamente = false;
                    if (!ConsultarNota(certificado, senhaCertificado, ref listaNotas, ref listaErros, ref listaNotasAutorizadas, ref consultarNovamente))
                    {
                        return false;
                    }
                }
                if (consultarNovamente)
                {
                    // After three rounds still in processing, the user is asked to check the
                    // status later; the method still returns true.
                    MessageBox.Show("POR FAVOR ESCOLHA CONSULTAR STATUS NOTA");
                }
            }
            // True means the reply was handled, not that any note was authorized; the outcome of
            // each note is on the note and in the two lists.
            return true;
        }

        /// <summary>
        /// Queries the pending receipts of the notes and updates their matching TransmiteNFE
        /// records in place; it only ever sets consultarNovamente to true, so callers must clear it
        /// before each call.
        /// </summary>
        public static bool ConsultarNota(byte[] certificado, string senhaCertificado,
                                         ref List<NFE> listaNotas, ref List<string> listaErros, 
                                         ref List<string> listaNotasAutorizadas, ref bool consultarNovamente)
        {
            // Maps each receipt number to notes at status 4 that carry it; a note is added once
            // per matching record, so two records with the same receipt list it twice.
            Dictionary<string, List<NFE>> porRecibo = new Dictionary<string, List<NFE>>();
            // As in transmission, the last note's model is used for every query.
            string modelo = "";
            foreach (var nota in listaNotas)
            {
                modelo = nota.modelo;
                foreach (var trans in nota.TransmiteNFE)
                {
                    if (!String.IsNullOrEmpty(trans.recibo) && nota.idStatusNFE == 4)
                    {
                        if (!porRecibo.ContainsKey(trans.recibo))
                        {
                            List<NFE> lista = new List<NFE>();
                            lista.Add(nota);
                            porRecibo.Add(trans.recibo, lista);
                        }
                        else
                        {
                            porRecibo[trans.recibo].Add(nota);
                        }
                    }
                }
            }
            // The first note supplies state, environment and XML version for every query; the
            // check below requires all notes to agree on them.
            var notaInicial = listaNotas.FirstOrDefault();
            int codigoMunicipio = Convert.ToInt32(notaInicial.codigoMunicipio.Substring(0, 2));
            int tpAmb = notaInicial.tipoAmbiente;
            string versaoXML = notaInicial.versaoXML;

            if (listaNotas.Select(it => it.codigoMunicipio).Distinct().Count() > 1 ||
                    listaNotas.Select(it => it.tipoAmbiente).Distinct().Count() > 1 ||
                    listaNotas.Select(it => it.versaoXML).Distinct().Count() > 1 ||
                    listaNotas.Select(it => it.idPessoaEmitente).Distinct().Count() > 1
                    )
            {
                // Unlike transmission, a mixed list throws ValidationException; this happens after
                // grouping but before any query is sent.
                throw new ValidationException("A Consulta de Notas deve conter notas com mesmo emitente, município, ambiente e versão de XML");
            }

            // One service call per distinct receipt, however many notes share it.
            foreach (var item in porRecibo)
            {
                DateTime dataInicioConsulta = DateTime.Now;
                string respostaConsulta = NFeUtil.ConsultarLote(certificado,
                    senhaCertificado,
                    tpAmb,
                    versaoXML,
                    item.Key,
                    codigoMunicipio,
                    modelo);                    
                DateTime dataFimConsulta = DateTime.Now;
                // Rounded the same way as the transmission time, halves to even.
                int tempoConsulta = Convert.ToInt32((dataFimConsulta-dataInicioConsulta).TotalSeconds);
                if (respostaConsulta == null)
                {
                    // A failed query only adds an error; notes on that receipt keep status 4 and
                    // consultarNovamente is not set for them.
                    listaErros.Add("Não foi possível consultar o recibo " + item.Key);
                }
                else
                {
                    // There is no catch here: a reply that doesn't deserialize, or yields null
                    // from the cast, throws to the caller.
                    var tcons = GartaLix.Helpers.Util4.DeserializarNFe(respostaConsulta, typeof(notaNFE3.TRetConsReciNFe)) as TRetConsReciNFe;
                    foreach (var listaprRecibo in item.Value)
                    {
                        // Only records carrying this receipt are updated; records from other
                        // receipts stay as they are.
                        foreach (var transmitida in listaprRecibo.TransmiteNFE)
                        {
                            if (transmitida.recibo == item.Key)
                            {
                                int statusNota = -1;
                                if (int.TryParse(tcons.cStat, out statusNota))
                                {
                                    transmitida.statusRecebimento = statusNota;
                                }
                                transmitida.descricaoStatusRecebimento = tcons.xMotivo;
                                transmitida.tempoConsulta = tempoConsulta;
                                statusNota = -1;
                                // cMsg and xMsg are stored as the service's message code and text;
                                // the code is only set when it parses as an integer.
                                if (int.TryParse(tcons.cMsg, out statusNota))
                                {
                                    transmitida.codigoSEFAZ = statusNota;
                                }
                                transmitida.mensagemSEFAZ = tcons.xMsg;
                                if (tcons.protNFe != null)
                                {
                                    var chave = listaprRecibo.chaveAcesso;
                                    // One reply holds protocols for the whole batch, so the
                                    // protocol for this note is found by its access key.
                                    var procaut = tcons.protNFe.FirstOrDefault(it => it.infProt.chNFe == chave);
                                    if (procaut == null)
                                    {
                                        listaErros.Add("Nota não localizada no lote." + "\n" + "Lote: " + listaprRecibo.lote + "\nChave acesso: " + chave + "\n\n");
                                        // break leaves the loop over this note's records, so its
                                        // other records with the same receipt are not updated and
                                        // the note keeps its status.
                                        break;
                                    }
                                    transmitida.protocolo = procaut.infProt.nProt;
                                    transmitida.dataProcessamento = procaut.infProt.dhRecbto;
                                    int status = -1;
                                    if (int.TryParse(procaut.infProt.cStat, out status))
                                    {
                                        transmitida.statusProcessamento = status;
                                    }
                                    transmitida.descricaoStatusProcessamento = procaut.infProt.xMotivo;

                                    // 100 and 150 both count as authorized here, as in the direct
                                    // submission path.
                                    if (transmitida.statusProcessamento == 100 || transmitida.statusProcessamento == 150)
                                    {
                                        // Status 100 takes the note out of later rounds, since
                                        // grouping only picks notes at status 4.
                                        listaprRecibo.idStatusNFE = 100;

                                        //Registra no XML da Nota o Protocolo de AUTORIZAÇÃO DA NOTA
                                        var nfeProc = new TNfeProc();
                                        nfeProc.protNFe = procaut;
                                        nfeProc.versao = tcons.versao;

                                        // Same wrapping as in transmission: the stored note XML
                                        // and this protocol become a TNfeProc that replaces the
                                        // stored XML.
                                        var notaXML = Util.GetXMLNota(listaprRecibo);
                                        var tnfe = (TNFe)Util4.DeserializarNFe(notaXML, typeof(TNFe));
                                        nfeProc.NFe = tnfe;

                                        var xml = GartaLix.Helpers.Util4.SerializarNFe(nfeProc);
                                        System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Parse(xml);
                                        Util.SetXMLNota(listaprRecibo, doc.ToString(System.Xml.Linq.SaveOptions.DisableFormatting));
                                        listaNotasAutorizadas.Add("Nota autorizada !\n" + listaprRecibo.chaveAcesso + "\n\n" + transmitida.statusProcessamento + " - " + transmitida.descricaoStatusProcessamento + "\nProtocolo:" + transmitida.protocolo + "\n\n");
                                    }
                                    else
                                    {
                                        // Any of these three codes asks for another round; the
                                        // record is still reported in listaErros below.
                                        if (transmitida.statusProcessamento == 103 ||
                                            transmitida.statusProcessamento == 104 ||
                                            transmitida.statusProcessamento == 105) //105 Lote em processamento
                                        {
                                            consultarNovamente = true;
                                        }
                                        // An unparsable code becomes 0 and so never reaches the
                                        // 200 threshold.
                                        int statusLote = -1;
                                        int.TryParse(procaut.infProt.cStat.Trim(), out statusLote);
                                        // Codes of 200 and above set status 5 and drop the note
                                        // from later rounds; lower codes keep it at 4 so the next
                                        // round queries it again.
                                        if (statusLote >= 200)
                                        {
                                            listaprRecibo.idStatusNFE = 5; //NEGADA
                                        }
                                        transmitida.corFonte = "Red";
                                        listaErros.Add(string.Format("A consulta da nota\n{0}\nretornou:\n{1} - {2} \n\n", listaprRecibo.chaveAcesso, procaut.infProt.cStat.Trim(), procaut.infProt.xMotivo));
                                    }
                                }
                                else
                                {
                                   
                                    // With no protocols in the reply, the receipt-level cStat is
                                    // used as the processing status for every note on the receipt;
                                    // e.g. cStat 105 sets statusProcessamento 105 and asks for
                                    // another round.
                                    int statusLote = -1;
                                    if (int.TryParse(tcons.cStat, out statusLote))
                                    {
                                        transmitida.statusProcessamento = statusLote;
                                    }
                                    transmitida.descricaoStatusProcessamento = tcons.xMotivo;
                                    if (transmitida.statusProcessamento == 103 ||
                                           transmitida.statusProcessamento == 104 ||
                                           transmitida.statusProcessamento == 105) //105 Lote em processamento
                                    {
                                        consultarNovamente = true;
                                    }
                                    
                                    
                                    // Parses the same untrimmed cStat again; if it isn't an
                                    // integer, statusLote is 0 and the note stays at status 4.
                                    int.TryParse(tcons.cStat, out statusLote);
                                    if (statusLote >= 200)
                                    {
                                        listaprRecibo.idStatusNFE = 5; //NEGADA
                                    }
                                    transmitida.corFonte = "Red";

                                    // Every outcome other than authorization, including "still
                                    // processing", is reported here.
                                    listaErros.Add(string.Format("A consulta da nota\n{0}\nretornou:\n{1} - {2}", listaprRecibo.chaveAcesso, tcons.cStat.Trim(), tcons.xMotivo));
                                }
                            }
                        }
                    }
                }
            }
            // Reached whenever nothing was thrown, whatever the individual results were.
            return true;
        }


        /// <summary>
        /// Requests notes by access key from the service: a null reply gives "", an overall status
        /// other than "139" throws ValidationException, and otherwise the return holds one line per
        /// note whose own status isn't "140".
        /// </summary>
        public static string DownloadNFE(byte[] certificado, string senhaCertificado,
            int tipo, int orgaoUF, string docAutorEvento, string chaveAcesso, ref string avisos)
        {
            string respostaDownload = NFeUtil.DownloadNFE(certificado, senhaCertificado,
            tipo, orgaoUF, docAutorEvento, chaveAcesso);

            if (respostaDownload == null)
            {
                return "";
            }
            // The reply must deserialize to TRetDownloadNFe; the status checks below read it
            // directly.
            var tdown = GartaLix.Helpers.Util4.DeserializarNFe(respostaDownload, typeof(downloadNFE3.TRetDownloadNFe)) as TRetDownloadNFe;

            string err = "";
            // cStat is compared as an exact string, so surrounding spaces make it fail to match.
            if(tdown.cStat != "139")
            {
                err = tdown.cStat + " - " + tdown.xMotivo + "\n";
                throw new ValidationException(err);
            }
            // Always true here, since any other status has already thrown.
            if (tdown.cStat == "139")
            {
                foreach (var nota in tdown.retNFe)
                {
                    // A note with "140" adds nothing to the result, so "" also results when every
                    // note returned "140" or the list is empty.
                    if (nota.cStat != "140")
                    {
                        err += "(" + nota.chNFe + ") => " + nota.cStat + " - " + nota.xMotivo + "\n";
                    }
                    else if (nota.Item is TRetDownloadNFeRetNFeProcNFe)
                    {
                        var procn = nota.Item as TRetDownloadNFeRetNFeProcNFe;
                    }
                    else if (nota.Item is TRetDownloadNFeRetNFeProcNFeGrupoZip)
                    {
                        var procn = nota.Item as TRetDownloadNFeRetNFeProcNFeGrupoZip;
                    }
                }
            }




            // Example: two notes, one with "140" and one with another code, return the single line
            // "(key) => code - reason".
            return err;
        }


        /// <summary>
        /// Consulta Pessoa na Receita Federal
        /// </summary>
        public static TRetConsCadInfConsInfCad[] ConsultaCad(byte[] certificado, string senhaCertificado, int orgaoUF,
            string uf, int tipo, string doc)
        {
            // The schema version is fixed at "2.00", and the raw reply is shown in a message box
            // before it is checked.
            string respostaConsultaCad = NFeUtil.ConsultaCad(certificado, senhaCertificado, orgaoUF,
            uf, tipo, doc, "2.00");
            MessageBox.Show(respostaConsultaCad);

            if (respostaConsultaCad == null)
            {
                return null;
            }
            // Deserialized as TRetConsCad; infCons.cStat is read at once on the next line.
            var objCons = GartaLix.Helpers.Util4.DeserializarNFe(respostaConsultaCad, typeof(TRetConsCad)) as TRetConsCad;
            // Only status "111" returns the infCad array, and only when it is present; any other
            // status gives null, just as a null reply does.
            if (objCons.infCons.cStat == "111")
            {
                if (objCons != null)
                {
                    if (objCons.infCons != null)
                    {
                        if (objCons.infCons.infCad != null)
                        {
                            return objCons.infCons.infCad;
                        }
                    }
                }
            }
            return null;
        }
    }
}
