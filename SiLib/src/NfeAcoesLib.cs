/*
 * Builds two parallel lists for a set of invoices: XML text, and a matching file name at the same
 * index. They come from each invoice's XML and from the XML of its transmission events. Invoices
 * whose XML comes back empty add nothing, and names combine the access key or protocol with the
 * first word of the recipient's name.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO.Compression;
using DraleRio.Models;
using System;

namespace SiLib
{
    public class NFeAcoesLib
    {
        private static void GerarListaXML(List<DraleRio.Models.NFE> listaNotas, DadosEntities db, out List<string> listaXMLNotas, out List<string> listaNomesXML)
        {
            listaXMLNotas = new List<string>();
            listaNomesXML = new List<string>();

            foreach (var NfeCurrent in listaNotas)
            {
                var xmlNota = UtilLib.GetXMLNota(NfeCurrent, db);

                // An empty XML skips the invoice together with all of its events.
                if (String.IsNullOrEmpty(xmlNota)) {
                    continue;
                }
                
                var nome = "";
                var pessoa = db.Pessoa.FirstOrDefault(it => it.idPessoa == NfeCurrent.idPessoaDestinatario);

                if (pessoa != null)
                {
                    // The name suffix is the first space-separated word of pessoa.nome with \, /,
                    // * and # removed, so "A/B Store" gives "AB". With no matching pessoa the
                    // suffix stays empty.
                    var titulo = pessoa.nome.Split(' ');

                    if (titulo.Length > 0)
                    {
                        nome = titulo[0].Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
                    }
                }

                var xmlN = UtilLib.GetXMLNota(NfeCurrent, db);
                listaXMLNotas.Add(xmlN);
                // Each XML is added together with its name, so both lists always have the same
                // length and matching indexes.
                listaNomesXML.Add(String.Format("{0}-procNfe - {1}", NfeCurrent.chaveAcesso, nome));

                foreach (var nfeEvento in NfeCurrent.TransmiteNFE)
                {
                    var xmlEvento = UtilLib.GetXMLEvento(nfeEvento, db);

                    if (String.IsNullOrEmpty(xmlEvento) || nfeEvento.statusProcessamento == 100) { // Se o XML estiver vazio ou se o status for de nota autorizada, deve pular
                        continue;
                    }

                    if (nfeEvento.statusProcessamento == 101)
                    { // Nota cancelada - Protocolo de cancelamento
                        listaXMLNotas.Add(xmlEvento);
                        listaNomesXML.Add(String.Format("{0}_v2.00-procCancNfe - {1}", nfeEvento.protocolo, nome));
                    }
                    else
                    {
                        // All other events are added only when they carry a protocolo, and they
                        // are named by event type, access key and sequence number.
                        if (!string.IsNullOrEmpty(nfeEvento.protocolo))
                        {
                            listaXMLNotas.Add(xmlEvento);
                            listaNomesXML.Add(String.Format("{0}-{1}-{2}-procEventoNfe - {3}", nfeEvento.tipoEvento, NfeCurrent.chaveAcesso, nfeEvento.nSeqEvento, nome));
                        }
                    }
                }
            }
        }
    }
}
