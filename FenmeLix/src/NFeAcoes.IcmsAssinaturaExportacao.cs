/*
 * Validates the ICMS tax fields of an NF-e item, signs note XMLs with a certificate, and exports
 * note and event XMLs for saving. AssinarListaXML and AssinarNotas both send each XML through
 * AssinarXML, which wraps NFeUtil.AssinarXML and turns any failure into text appended to a
 * caller-owned error string passed by ref. ExportarNFe collects each note's XML and its event
 * XMLs, builds a name for each, and passes the batch to NFeUtil.ExportarXML, using MessageBox for
 * warnings and success. ValidarICMS also reports problems by appending to a ref string and never
 * throws for missing fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Xml.Linq;
using DraleRio.Models;
using FentaNia.MyModels;
using FentaNia.Helpers;

namespace FenmeLix
{
    public partial class NFeAcoes
    {
        /// <summary>
        /// Appends one newline-terminated message to erros for each required ICMS field left empty
        /// on the item. The fields required depend on the item's tax situation code. Existing text
        /// in erros is kept, so a caller can run several validators into one string. An item can
        /// pass with no messages added.
        /// </summary>
        private static void ValidarICMS(ref string erros, ItensNFE _itemCurrent)
        {
            // Items whose idTipoProduto is 2 skip every check, including the regime and origin
            // checks below.
            if (_itemCurrent.idTipoProduto == 2) return;
            // Regime, origin and situation code are checked for every other item. An empty
            // situation code adds its message and skips the per-code checks entirely.
            if (_itemCurrent.codigoRegimeTributarioProd == null)
            {
                erros += "Selecione o regime tributário ICMS\n";
            }
            if (_itemCurrent.idOrigemICMS == null)
            {
                erros += "Selecione a origem do ICMS\n";
            }
            if (string.IsNullOrEmpty(_itemCurrent.codigoSituacaoTributariaICMS))
            {
                erros += "Selecione a situação tributária ICMS\n";
            }
            else
            {
                // The switch has no default branch. A code not listed here adds no messages, the
                // same as codes like "51" or "500" whose cases are empty.
                switch (_itemCurrent.codigoSituacaoTributariaICMS)
                {
                    case "00":

                        #region 00

                        // A modality of -1 counts as "nothing selected", the same as null.
                        if (_itemCurrent.codigoModalidadeBaseCalculoICMS == null || _itemCurrent.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS\n";
                        }
                        if (_itemCurrent.baseCalculoICMS == null)
                        {
                            erros += "Informe a base de calculo ICMS\n";
                        }
                        if (_itemCurrent.aliquotaICMS == null)
                        {
                            erros += "Informe a alíquota ICMS\n";
                        }
                        if (_itemCurrent.valorICMS == null)
                        {
                            erros += "Informe o valor ICMS\n";
                        }

                        #endregion

                        break;
                    case "10":

                        #region 10

                        if (_itemCurrent.codigoModalidadeBaseCalculoICMS == null || _itemCurrent.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS\n";
                        }
                        if (_itemCurrent.baseCalculoICMS == null)
                        {
                            erros += "Informe a base de calculo ICMS\n";
                        }
                        if (_itemCurrent.aliquotaICMS == null)
                        {
                            erros += "Informe a alíquota ICMS\n";
                        }
                        if (_itemCurrent.valorICMS == null)
                        {
                            erros += "Informe o valor ICMS\n";
                        }

                        // Code "10" requires both the item's own ICMS group and the full ICMS ST
                        // group.
                        if (_itemCurrent.codigoModalidadeBaseCalculoICMSST == null || _itemCurrent.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS ST\n";
                        }
                        if (_itemCurrent.baseCalculoICMSST == null)
                        {
                            erros += "Informe a base de calculo ICMS ST\n";
                        }
                        if (_itemCurrent.aliquotaICMSST == null)
                        {
                            erros += "Informe a alíquota ICMS ST\n";
                        }
                        if (_itemCurrent.valorICMSST == null)
                        {
                            erros += "Informe o valor ICMS ST\n";
                        }

                        #endregion

                        break;
                    // "10*" runs the "90" block. That block repeats the "10" checks and also
                    // requires the own-operation base percentage and the UF of the ST.
                    case "10*":
                        goto case "90";
                    case "90":

                        #region 10, 90

                        if (_itemCurrent.codigoModalidadeBaseCalculoICMS == null || _itemCurrent.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS\n";
                        }
                        if (_itemCurrent.baseCalculoICMS == null)
                        {
                            erros += "Informe a base de calculo ICMS\n";
                        }
                        if (_itemCurrent.aliquotaICMS == null)
                        {
                            erros += "Informe a alíquota ICMS\n";
                        }
                        if (_itemCurrent.valorICMS == null)
                        {
                            erros += "Informe o valor ICMS\n";
                        }

                        if (_itemCurrent.codigoModalidadeBaseCalculoICMSST == null || _itemCurrent.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS ST\n";
                        }
                        if (_itemCurrent.baseCalculoICMSST == null)
                        {
                            erros += "Informe a base de calculo ICMS ST\n";
                        }
                        if (_itemCurrent.aliquotaICMSST == null)
                        {
                            erros += "Informe a alíquota ICMS ST\n";
                        }
                        if (_itemCurrent.valorICMSST == null)
                        {
                            erros += "Informe o valor ICMS ST\n";
                        }
                        
                        // These two checks are what set the "90" and "10*" group apart from plain
                        // "10".
                        if (_itemCurrent.baseCalculoOperacaoPropriaICMS == null)
                        {
                            erros += "Informe a porcentagem de base de calculo da operação própria\n";
                        }
                        if (string.IsNullOrEmpty(_itemCurrent.codigoUFICMS))
                        {
                            erros += "Informe o UF do ICMS ST devido na operação\n";
                        }

                        #endregion

                        break;
                    case "20":

                        #region 20

                        if (_itemCurrent.codigoModalidadeBaseCalculoICMS == null || _itemCurrent.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS\n";
                        }
                        if (_itemCurrent.baseCalculoICMS == null)
                        {
                            erros += "Informe a base de calculo ICMS\n";
                        }
                        if (_itemCurrent.aliquotaICMS == null)
                        {
                            erros += "Informe a alíquota ICMS\n";
                        }
                        if (_itemCurrent.valorICMS == null)
                        {
                            erros += "Informe o valor ICMS\n";
                        }
                        if (_itemCurrent.reducaoBaseCalcICMS == null)
                        {
                            erros += "Informe a porcentagem de redução de base de calculo do ICMS\n";
                        }
                        
                        #endregion

                        break;
                    case "30":

                        #region 30

                        // Code "30" checks only the ST fields; the item's own ICMS base, rate and
                        // value are not required here.
                        if (_itemCurrent.codigoModalidadeBaseCalculoICMSST == null || _itemCurrent.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS\n";
                        }
                        if (_itemCurrent.baseCalculoICMSST == null)
                        {
                            erros += "Informe a base de calculo ICMS\n";
                        }
                        if (_itemCurrent.aliquotaICMSST == null)
                        {
                            erros += "Informe a alíquota ICMS\n";
                        }
                        if (_itemCurrent.valorICMSST == null)
                        {
                            erros += "Informe o valor ICMS\n";
                        }
                        
                        #endregion

                        break;
                    // "40" and "41" jump into the "50" block, so all three share one rule.
                    case "40":
                        goto case "50";
                    case "41":
                        goto case "50";
                    case "50":

                        #region 40, 41, 50

                        // The value is required only when a positive exemption reason is chosen.
                        // For example, a reason of 9 with a value of 0 adds the message, while a
                        // null or 0 reason skips the check whatever the value.
                        if (_itemCurrent.codigoMotivoDesoneracaoICMS != null && _itemCurrent.codigoMotivoDesoneracaoICMS > 0 &&
                            (_itemCurrent.valorDesoneracaoICMS == null || _itemCurrent.valorDesoneracaoICMS <= 0))
                        {
                            erros += "Informe o valor do ICMS desonerado ou não escolha nenhum motivo de desoneração\n";
                        }

                        #endregion

                        break;
                    // "41*" is a separate case from "41". It requires the retained ST base and the
                    // retained ICMS for both the destination and the sender UF.
                    case "41*":

                        #region 41*

                        if (_itemCurrent.baseCalculoICMSSTRetidoUFDestino == null)
                        {
                            erros += "Informe a base de calculo retida na UF destino ICMS\n";
                        }
                        if (_itemCurrent.baseCalculoICMSSTRetidoUFRemetente == null)
                        {
                            erros += "Informe a base de calculo retida na UF remetente ICMS\n";
                        }
                        if (_itemCurrent.ICMSSTRetidoUFDestino == null)
                        {
                            erros += "Informe o ICMS retido na UF do destino\n";
                        }
                        if (_itemCurrent.ICMSSTRetidoUFRemetente == null)
                        {
                            erros += "Informe o ICMS retido na UF do remetente\n";
                        }

                        #endregion

                        break;
                    // Code "51" has no required fields.
                    case "51":
                        break;
                    case "60":

                        #region 60

                        // Code "60" never adds a message. Instead it writes 0.00M into null
                        // retained-base and retained-ICMS fields, so the caller's item is changed
                        // by validation.
                        if (_itemCurrent.baseCalculoICMSRetidoAnteriormente == null)
                        {
                            _itemCurrent.baseCalculoICMSRetidoAnteriormente = 0.00M;
                        }
                        if (_itemCurrent.ICMSRetidoAnteriormente == null)
                        {
                            _itemCurrent.ICMSRetidoAnteriormente = 0.00M;
                        }
                        
                        #endregion

                        break;
                    case "70":

                        #region 70

                        // Code "70" combines the base reduction percentage with both the own ICMS
                        // group and the ST group.
                        if (_itemCurrent.codigoModalidadeBaseCalculoICMS == null || _itemCurrent.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS\n";
                        }
                        if (_itemCurrent.reducaoBaseCalcICMS == null)
                        {
                            erros += "Informe a porcntagem de redução da base de calculo ICMS\n";
                        }
                        if (_itemCurrent.baseCalculoICMS == null)
                        {
                            erros += "Informe a base de calculo ICMS\n";
                        }
                        if (_itemCurrent.aliquotaICMS == null)
                        {
                            erros += "Informe a alíquota ICMS\n";
                        }
                        if (_itemCurrent.valorICMS == null)
                        {
                            erros += "Informe o valor ICMS\n";
                        }
                        if (_itemCurrent.codigoModalidadeBaseCalculoICMSST == null || _itemCurrent.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS ST\n";
                        }
                        if (_itemCurrent.baseCalculoICMSST == null)
                        {
                            erros += "Informe a base de calculo ICMS ST\n";
                        }
                        if (_itemCurrent.aliquotaICMSST == null)
                        {
                            erros += "Informe a alíquota ICMS ST\n";
                        }
                        if (_itemCurrent.valorICMSST == null)
                        {
                            erros += "Informe o valor ICMS ST\n";
                        }
                        
                        #endregion

                        break;
                    // "90*" has no checks, unlike "90".
                    case "90*":
                        break;
                    case "101":

                        #region 101

                        // Code "101" requires both the credit rate and the usable credit amount.
                        if (_itemCurrent.aliquotaAplicadaCalculoCreditoICMS == null)
                        {
                            erros += "Informe a alíquota aplicável ao calculo de crédito ICMS\n";
                        }
                        if (_itemCurrent.creditoPodeAproveitadoICMS == null)
                        {
                            erros += "Informe o crédito que pode ser aproveitado ICMS\n";
                        }

                        #endregion

                        break;
                    // "102" leads to "103" and then to "400", and "300" also leads to "400". All
                    // four end in an empty block, so they add no messages.
                    case "102":
                        goto case "103";
                    case "103":
                        goto case "400";
                    case "300":
                        goto case "400";
                    case "400":

                        #region 102, 103, 300, 400

                        break; ////.................. NADA

                        #endregion

                    case "900":

                        #region 900

                        // For code "900" the two credit fields must be filled together or left
                        // empty together. For example, a credit of 12.50 with no rate adds only
                        // the rate message, and both fields empty adds nothing.
                        if (_itemCurrent.creditoPodeAproveitadoICMS != null)
                        { 
                            if(_itemCurrent.aliquotaAplicadaCalculoCreditoICMS == null)
                            {
                              erros += "Informe a alíquota aplicada NO calculo de crédito de ICMS\n";
                            }
                        }
                        if (_itemCurrent.aliquotaAplicadaCalculoCreditoICMS != null)
                        { 
                            if(_itemCurrent.creditoPodeAproveitadoICMS == null)
                            {
                              erros += "Informe o crédito que pode ser aproveitado do ICMS\n";
                            }
                        }

                        #endregion

                        break;
                    case "201":

                        #region 201

                        // Code "201" requires only the ICMS ST group.
                        if (_itemCurrent.codigoModalidadeBaseCalculoICMSST == null || _itemCurrent.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS ST\n";
                        }
                        if (_itemCurrent.baseCalculoICMSST == null)
                        {
                            erros += "Informe a base de calculo ICMS ST\n";
                        }
                        if (_itemCurrent.aliquotaICMSST == null)
                        {
                            erros += "Informe a alíquota ICMS ST\n";
                        }
                        if (_itemCurrent.valorICMSST == null)
                        {
                            erros += "Informe o valor ICMS ST\n";
                        }

                        #endregion

                        break;
                    // "202" jumps into "203", and both require the same ST fields as "201".
                    case "202":
                        goto case "203";
                    case "203":

                        #region 202, 203

                        if (_itemCurrent.codigoModalidadeBaseCalculoICMSST == null || _itemCurrent.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            erros += "Selecione a modalidade de base de calculo do ICMS ST\n";
                        }
                        if (_itemCurrent.baseCalculoICMSST == null)
                        {
                            erros += "Informe a base de calculo ICMS ST\n";
                        }
                        if (_itemCurrent.aliquotaICMSST == null)
                        {
                            erros += "Informe a alíquota ICMS ST\n";
                        }
                        if (_itemCurrent.valorICMSST == null)
                        {
                            erros += "Informe o valor ICMS ST\n";
                        }

                        #endregion

                        break;
                    // Code "500" has no required fields.
                    case "500":
                        break;
                }
                if (!string.IsNullOrEmpty(erros))
                {
                    erros.Remove(erros.Length - 1);
                }
            }
        }

        /// <summary>
        /// Signs each XML in listaXML, pairing it by position with listaChaveAcesso. The key list
        /// must have at least as many entries, or the indexer throws. Failed signatures are left
        /// out of the result, so positions can shift. For example, with three XMLs where the second
        /// fails, the result holds the first and third, and the error text is in erros.
        /// </summary>
        public static List<string> AssinarListaXML(byte[] certificado, string senhaCertificado, List<string> listaXML, List<string> listaChaveAcesso, ref string erros)
        {
            var retorno = new List<string>();
            var p = 0;
            foreach (var item in listaXML)
            {
                // p stands in for the loop index that foreach does not provide, so each XML gets
                // the access key at the same position.
                var xml = AssinarXML(certificado, senhaCertificado, item, listaChaveAcesso[p], ref erros);
                if (!string.IsNullOrEmpty(xml))
                {
                    retorno.Add(xml);
                }
                p++;
            }
            return retorno;
        }

        /// <summary>
        /// Returns the signed XML from NFeUtil.AssinarXML, or an empty or null string on failure.
        /// Any Exception raised while signing is caught and appended to erros as "NF-e" followed
        /// directly by the key, then the message and a blank line.
        /// </summary>
        public static string AssinarXML(byte[] certificado, string senhaCertificado, string itemXML, string chaveAcesso, ref string erros)
        {
            var retorno = "";
            try
            {
                retorno = NFeUtil.AssinarXML(certificado, senhaCertificado, itemXML, chaveAcesso);

                // An empty signing result is turned into an exception so that it reaches the same
                // catch and is reported in the same format as a thrown error.
                if (string.IsNullOrEmpty(retorno))
                {
                    throw new Exception("Não foi possível assinar o XML");
                }
            }
            catch (Exception ex)
            {
                erros += "NF-e" + chaveAcesso + "\n" + ex.Message + "\n\n";
            }
            return retorno;
        }

        /// <summary>
        /// Signs every note in place and returns error texts, not signed XMLs, with one entry for
        /// each note that failed. An empty list means every note was signed. The list itself is not
        /// replaced despite being passed by ref.
        /// </summary>
        public static List<string> AssinarNotas(byte[] certificado, string senhaCertificado, ref List<NFE> listaNotas)
        {
            var retorno = new List<string>();
            var erros = "";

            foreach (var nota in listaNotas)
            {
                // The XML to sign is read from the note through Util.GetXMLNota.
                var item = Util.GetXMLNota(nota);

                // erros is local and starts empty for each note, so any text after this call
                // belongs only to this note.
                var xml = AssinarXML(certificado, senhaCertificado, item, nota.chaveAcesso, ref erros);
                if (!string.IsNullOrEmpty(xml))
                {
                    // Only a successful signature writes the signed XML back and sets idStatusNFE
                    // to 3. A failed note keeps its earlier XML and status.
                    Util.SetXMLNota(nota, xml);
                    nota.idStatusNFE = 3;
                }
                if (!string.IsNullOrEmpty(erros))
                {
                    retorno.Add(erros);
                    // Clearing erros after each note keeps one note's error per list entry.
                    erros = "";
                }
            }
            // Errors are logged in one call after the loop, under the "ERRO ASSINAR NOTA" label.
            if (retorno != null && retorno.Count > 0)
            {
                FentaNia.Erros.TrataErros.GravaErroLocalNota("ERRO ASSINAR NOTA", retorno);
            }
            return retorno;
        }

        /// <summary>
        /// Gathers the XMLs of the notes and their events and returns whatever NFeUtil.ExportarXML
        /// returns. It returns null when nothing could be exported or the export result is empty.
        /// diretorio and ziparSempre are passed through unchanged.
        /// </summary>
        public static string ExportarNFe(List<NFE> listaNotas, string diretorio = "", bool naoAvisar = false, bool ziparSempre = false)
        {
            var xmlsForExport = new List<XMLNotaDado>();
            var alguemSemXML = false;

            foreach (var nota in listaNotas)
            {
                var xml = "";
                // The in-memory xmlNota is used first. Otherwise the stored file with the highest
                // idArquivosXML is decompressed and used.
                if (string.IsNullOrEmpty(nota.xmlNota))
                {
                    var arquivoXMLNota = nota.ArquivosXML.OrderByDescending(p => p.idArquivosXML).FirstOrDefault();
                    if (arquivoXMLNota == null || string.IsNullOrEmpty(arquivoXMLNota.arquivoXML))
                    {
                        // A note with no XML is skipped along with all its events. The flag leads
                        // to a single warning after the loop.
                        alguemSemXML = true;
                        continue;
                    }
                    xml = Util.DescompactarTexto(arquivoXMLNota.arquivoXML);
                }
                else
                {
                    xml = nota.xmlNota;
                }
                string nomePessoa = "";
                if (nota.Pessoa1 != null)
                {
                    // The backslash, slash, asterisk and hash characters are removed from the
                    // recipient name because the name becomes part of the export name.
                    nomePessoa = nota.Pessoa1.nome.Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
                }
                else
                {
                    // When the Pessoa1 link is not loaded, the recipient is looked up by
                    // idPessoaDestinatario. If none is found the name stays empty, which gives a
                    // name like "<chave>-procNfe - ".
                    var pessoas = new FentaNia.Dicionarios.PessoasCadastradas();
                    var pessoa = pessoas.BuscaPessoaByIdLocal(nota.idPessoaDestinatario);

                    if (pessoa != null) nomePessoa = pessoa.nome.Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
                }
                // Names are cut to 10 characters. For example, "Mercado/Central" becomes
                // "MercadoCentral" and then "MercadoCen".
                if (nomePessoa.Length > 10) nomePessoa = nomePessoa.Substring(0, 10);

                // The note's XML is added first, named from its access key and the short recipient
                // name. Model and import flag are copied for ExportarXML.
                xmlsForExport.Add(new XMLNotaDado {xml = xml, modelo = nota.modelo, nome = string.Format("{0}-procNfe - {1}", nota.chaveAcesso, nomePessoa), importada = nota.importada});

                // Each event is resolved the same way as the note: its in-memory XML first,
                // otherwise its newest stored file.
                foreach (var eve in nota.TransmiteNFE)
                {
                    var xmlEvento = "";
                    if (string.IsNullOrEmpty(eve.xmlEvento))
                    {
                        var arquivoXMLEvento = eve.ArquivosXML.OrderByDescending(p => p.idArquivosXML).FirstOrDefault();
                        if (arquivoXMLEvento == null || string.IsNullOrEmpty(arquivoXMLEvento.arquivoXML))
                        {
                            // An event with no XML is skipped quietly and does not set the
                            // missing-XML flag.
                            continue;
                        }
                        xmlEvento = Util.DescompactarTexto(arquivoXMLEvento.arquivoXML);
                    }
                    else
                    {
                        xmlEvento = eve.xmlEvento;
                    }

                    // Events with status 101 or 151 get the procCancNfe-style name keyed by the
                    // event protocol rather than by the access key.
                    if (eve.statusProcessamento == 101 || eve.statusProcessamento == 151)
                    {
                        xmlsForExport.Add(new XMLNotaDado { xml = xmlEvento, modelo = nota.modelo, nome = string.Format("{0}_v2.00-procCancNfe - {1}", eve.protocolo, nomePessoa), importada = nota.importada });
                    }
                    else
                    {
                        // Other events are exported only when they have a protocol. Their names
                        // combine event type, access key and sequence number, so several events of
                        // one note get distinct names.
                        if (!string.IsNullOrEmpty(eve.protocolo))
                        {
                            xmlsForExport.Add(new XMLNotaDado { xml = xmlEvento, modelo = nota.modelo, nome = string.Format("{0}-{1}-{2}-procEventoNfe - {3}", eve.tipoEvento, nota.chaveAcesso, eve.nSeqEvento, nomePessoa), importada = nota.importada });
                        }
                    }
                }
            }
            // This warning comes before the count check, so the user can see it and then the
            // "nothing to export" message as well.
            if (alguemSemXML)
            {
                MessageBox.Show("Alguma(s) nota(s) não contem XML para ser exportado");
            }
            // With an empty batch, NFeUtil.ExportarXML is not called at all.
            if (xmlsForExport.Count == 0)
            {
                MessageBox.Show("Nenhum XML de nota para ser exportado");
                return null;
            }
            string retorno = NFeUtil.ExportarXML(xmlsForExport, diretorio, ziparSempre);
            if (!string.IsNullOrEmpty(retorno))
            {
                // naoAvisar silences only the success message. The warnings above are always
                // shown.
                if (!naoAvisar) 
                    MessageBox.Show("Nota(s) exportada(s) com sucesso");
                return retorno;
            }
            // An empty export result gives null with no message, the same as having nothing to
            // export.
            return null;
        }
    }
}
