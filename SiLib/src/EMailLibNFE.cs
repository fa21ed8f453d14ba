/*
 * Mails an electronic invoice as its XML plus a generated PDF, either to the invoice's recipient,
 * to a person linked to a Contador, or to an explicit address list. The request is passed to the
 * worker methods through the instance fields nota, ed and destinatarios, so every entry point sets
 * those fields while holding a lock on travaEnvio; the two NFE overloads run their work on a new
 * thread. The worker resolves the sender name and the recipient, writes the PDF to a temp folder,
 * composes the message, picks an SMTP account, attaches files and sends. It records the outcome
 * through RegistrarEnvio and AcaoLib.GravarlogErro without rethrowing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;
using DraleRio.Models;
using SiLibUtil;
using System.Net.Mail;
using System.Net;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Configuration;
using DraleRio.MyModels;
using DraleRio.ModelDANFE;


namespace SiLib
{
    public partial  class EMailLib
    {
        /// <summary>
        /// Invoice being mailed; it is set under travaEnvio just before a worker runs and is read
        /// throughout that worker.
        /// </summary>
        private NFE nota;
        /// <summary>
        /// Extra body text and attachments. It is non-null only during EnviaEmailNFe(EMailDado), so
        /// thread-started sends carry no extra content.
        /// </summary>
        private EMailDado ed;
        /// <summary>
        /// Serializes all use of nota, ed and destinatarios. A send holds it from assigning the
        /// fields until the worker finishes, so concurrent requests on one instance run one after
        /// another.
        /// </summary>
        private readonly object travaEnvio = new object();

        /// <summary>
        /// Returns at once; the send runs on a new thread, and any failure is only recorded and
        /// logged, never reported to the caller.
        /// </summary>
        public void EnviaEmailNFe(NFE nota)
        {
            // The lambda captures the parameter rather than the field, so each thread assigns its
            // own invoice only after it holds the lock.
            Thread th = new Thread(() => { lock (travaEnvio) { this.nota = nota; EnviaEMailThread(); } });
            th.Start();
        }

        /// <summary>
        /// Same as EnviaEmailNFe(NFE), but runs the Contador worker.
        /// </summary>
        public void EnviaEmailNFeContador(NFE nota)
        {
            Thread th = new Thread(() => { lock (travaEnvio) { this.nota = nota; EnviaEMailThreadContador(); } });
            th.Start();
        }

        /// <summary>
        /// Synchronous variant: finds the invoice by access key, fills destinatarios from ed, runs
        /// the worker on the calling thread, then clears destinatarios and ed. Nothing happens when
        /// chaveNFE is null or empty, and worker errors are logged rather than thrown.
        /// </summary>
        public void EnviaEmailNFe(EMailDado ed)
        {
            DadosEntities db = new DadosEntities();

            // The lock statement takes the following if as its body, so the whole lookup-and-send
            // runs under the lock.
            lock (travaEnvio)
            if (!string.IsNullOrEmpty(ed.chaveNFE))
            {

                // ArquivosXML is loaded together with the invoice. A key with no match leaves nota
                // null; the worker's first read of nota then throws inside its try, and the error
                // is logged.
                NFE dest = db.NFE.Include("ArquivosXML").FirstOrDefault(it => it.chaveAcesso == ed.chaveNFE);

                this.nota = dest;

                string erro = "";

                if (ed.MailDest != null) erro = ed.MailDest.Substring(0, ed.MailDest.Length - 1);

                destinatarios = new List<string>();

                // Empty pieces are skipped. These addresses are not checked against the pattern,
                // so a malformed one fails at MailAddress inside the worker and is logged there.
                foreach (string s in erro.Split(';'))
                {

                    if (s == "")
                        continue;

                    destinatarios.Add(s);
                }

                if (!string.IsNullOrEmpty(ed.MailDestCopia))
                {
                    destinatarios.Add(ed.MailDestCopia);
                }

                this.ed = ed;

                EnviaEMailThread();

                // The worker catches its own exceptions, so this reset always runs and a later
                // thread send cannot reuse this request's recipients or attachments.
                destinatarios = new List<string>();
                this.ed = null;

            }


        }

        /// <summary>
        /// Explicit recipients; when non-empty, they replace the address resolved by the worker.
        /// The list is empty outside EnviaEmailNFe(EMailDado).
        /// </summary>
        private List<string> destinatarios = new List<string>();

        /// <summary>
        /// Worker for the invoice recipient. It reads nota, ed and destinatarios, so it must run
        /// while travaEnvio is held. Every exception is caught, recorded with RegistrarEnvio and
        /// logged through AcaoLib.GravarlogErro.
        /// </summary>
        private void EnviaEMailThread()
        {
            DadosEntities db = new DadosEntities();

            MailMessage msg = new MailMessage();

            try
            {
                #region Remetente e Empresa

                Regex regex = new Regex("^[A-Za-z0-9](([_\\.\\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\\.\\-]?[a-zA-Z0-9]+)*)\\.([A-Za-z]{2,})$");

                string rem = "";
                string erro = "";
                int? idDestinatario = nota.idPessoaDestinatario;
                int? idEmitente = nota.idPessoaEmitente;

                // The sender display name is the issuer's nomeFantasia when present, else its
                // nome; it stays empty when no issuer row is found.
                var pessoaEmitente = db.Pessoa.Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == idEmitente);

                if (pessoaEmitente != null)
                {
                    if(pessoaEmitente.PessoaJuridica != null && !string.IsNullOrEmpty(pessoaEmitente.PessoaJuridica.nomeFantasia)) 
                    {
                        rem = pessoaEmitente.PessoaJuridica.nomeFantasia;
                    }
                    else
                    {
                        rem = pessoaEmitente.nome;
                    }
                }

                // Here erro is reused to hold the recipient's e-mail, kept only when that e-mail
                // is present and matches the pattern.
                var pessoaDestinatario = db.Pessoa.FirstOrDefault(it => it.idPessoa == idDestinatario);

                if (pessoaDestinatario != null && !string.IsNullOrEmpty(pessoaDestinatario.email) && regex.IsMatch(pessoaDestinatario.email))
                {
                    erro = pessoaDestinatario.email;
                }
                else
                {
                    // With no valid recipient e-mail and no explicit list, the method returns
                    // silently: nothing is sent, recorded or logged.
                    if (destinatarios.Count == 0)     //  nao temos pessoa destinatario
                        return;
                }

                #endregion

                // The XML is fetched before the PDF step, but an empty result is only acted on
                // after the PDF has been attempted.
                string xmlNota = UtilLib.GetXMLNota(nota, db);

                #region Gerar PDF e Gravar PDF (opcional)

                MemoryStream ms = null;
                string caminhoPdf = null;
                // The whole PDF step is best-effort; any exception inside it is swallowed so the
                // XML can still be sent.
                try
                {
                    List<string> notas = new List<string>();
                    notas.Add(xmlNota);

                    List<bool> ehConsumidor = new List<bool>();
                    // A single false entry pairs with the single XML in notas.
                    ehConsumidor.Add(false);

                    int idCSCA = 0;
                    string csca = "";

                    // Empresas is matched on idEmpresa equal to the issuer's idPessoa. Its CSC id
                    // and csc go into the header extraction when idCSC is set; otherwise 0 and ""
                    // are passed.
                    var empresa = db.Empresas.FirstOrDefault(it => it.idEmpresa == pessoaEmitente.idPessoa);

                    if (empresa != null && empresa.idCSC.HasValue)
                    {
                        idCSCA = empresa.idCSC.Value;
                        csca = empresa.csc;
                    }

                    byte[] logoPeq = null;

                    // The issuer's image flagged padrao supplies the small logo; without one, the
                    // PDF is built with no logo.
                    var figuraEmitente = db.PessoaImagens.FirstOrDefault(it => it.idPessoa == pessoaEmitente.idPessoa && it.padrao == true);

                    if (figuraEmitente != null)
                    {
                        logoPeq = figuraEmitente.imagemPeq;
                    }

                    SiLib.PDF.UtilPDF up = new SiLib.PDF.UtilPDF();

                    List<ImpresaoNFeCab> lista = null;
                    List<DuplicatasNFeCAB> listaDuplicatas = null;
                    List<ProdutosNFeCAB> listaProdutos = null;

                    // XML containing a <CFe> element is read with the SAT parsers and gets an
                    // empty duplicate list; any other XML uses the NF-e parsers for header,
                    // duplicates and products.
                    if (notas.Any() && notas[0].Contains("<CFe>"))      //  Se for CFe ele sempre será CFe pois é SAT ou algo do genero
                    {
                        lista = ImpressaoNFeUtil.GetImpressaoCabXMLSAT(notas, ehConsumidor, idCSCA, csca);

                        listaDuplicatas = new List<DuplicatasNFeCAB>();

                        listaProdutos = ImpressaoNFeUtil.GetListaProdutosXMLSAT(notas);
                    }
                    else
                    {
                        lista = ImpressaoNFeUtil.GetImpressaoCabXML(notas, ehConsumidor, idCSCA, csca);

                        listaDuplicatas = ImpressaoNFeUtil.GetListaDuplicatasXML(notas);

                        listaProdutos = ImpressaoNFeUtil.GetListaProdutosXML(notas);

                    }

                    List<int> listaContigencias = new List<int>();
                    float minTime = 0;

                    // This call's return value is discarded. Its effect on listaContigencias and
                    // minTime, both passed by ref, carries into the second call, which also gets
                    // the logo and returns the PDF stream.
                    up.GerarDANFE(lista, listaDuplicatas, listaProdutos, null, null, ref listaContigencias, ref minTime, true, 0, null);

                    ms = up.GerarDANFE(lista, listaDuplicatas, listaProdutos, logoPeq, null, ref listaContigencias, ref minTime, false, 0, null);

                    // The folder comes from the temp app setting and is created if missing.
                    // Without that setting, the first existing root in a fixed chain is used,
                    // creating its temp subfolder as needed, with c:\temp as the last choice.
                    string folder =  ConfigurationManager.AppSettings["temp"];
                    if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }

                    if (string.IsNullOrEmpty(folder))
                    {
                        if (Directory.Exists(@"e:\dirwork"))
                        {
                            folder = @"e:\dirwork";
                        }
                        else if (Directory.Exists(@"c:\WELREREN"))
                        {
                            if (!Directory.Exists(@"c:\WELREREN\temp"))
                            {
                                Directory.CreateDirectory(@"c:\WELREREN\temp");
                            }

                            folder = @"c:\WELREREN\temp";
                        }
                        else if (Directory.Exists(@"c:\sellalor"))
                        {
                            if (!Directory.Exists(@"c:\sellalor\temp"))
                            {
                                Directory.CreateDirectory(@"c:\sellalor\temp");
                            }

                            folder = @"c:\sellalor\temp";
                        }
                        else
                        {
                            if (!Directory.Exists(@"c:\temp"))
                            {
                                Directory.CreateDirectory(@"c:\temp");
                            }

                            folder = @"c:\temp";
                        }


                    }

                    // A backslash is appended so the file name can be concatenated directly.
                    folder += @"\";

                    DirectoryInfo di = new DirectoryInfo(folder);
                    FileInfo[] fi = di.GetFiles("*.pdf");

                    // Every PDF already in the folder is deleted first. The try wraps the whole
                    // loop, so the first file that cannot be deleted stops the loop, and that
                    // error is ignored.
                    try
                    {
                        foreach (FileInfo fd in fi)
                        {
                            File.Delete(fd.FullName);
                        }
                    }
                    catch { }


                    string date = DateTime.Now.ToString("dd_MM_yy_HH_mm_ss");

                    // Serie and numero are joined without padding: serie 1 and numero 1234 give
                    // "NF-e11234_", followed by the dd_MM_yy_HH_mm_ss timestamp and ".pdf".
                    caminhoPdf = folder + "NF-e" + nota.serie.ToString() + nota.numero.ToString() + "_" + date + ".pdf";

                    // escrevendo
                    FileStream fs2 = new FileStream(caminhoPdf, FileMode.Create, FileAccess.Write);
                    // The whole memory stream is written to disk, then both streams are closed;
                    // the PDF is attached later by path, not from memory.
                    ms.WriteTo(fs2);
                    fs2.Close();
                    ms.Close();

                }
                catch (Exception ex)
                {
                    // aqui ele envia o email sim
                }

                #endregion

                // An empty XML has already gone through the PDF step, but it stops here: nothing
                // is sent or recorded.
                if (string.IsNullOrEmpty(xmlNota))
                    return;

                #region Setar corpo do email com dados da NOTA

                // obtendo os dados da NOTA
                string email = "";

                // colocando os dados no email

                if (!string.IsNullOrEmpty(pessoaEmitente.email))
                {
                    // The issuer e-mail line is added only when the issuer has one, and it carries
                    // its own leading newline.
                    email = "\nE-MAIL: " + pessoaEmitente.email;
                }

                // Request text, when given, comes first and is followed by a blank line before the
                // standard invoice summary.
                if (ed != null && !string.IsNullOrEmpty(ed.MailBody))
                {
                    msg.Body = ed.MailBody + "\n\n";
                }

                // Serie is padded to three digits and numero to nine, so serie 1 and numero 1234
                // show as 001 and 000001234; the total uses the current culture's currency format
                // with two decimals.
                msg.Body += "Segue em anexo XML da nota fiscal eletrônica.\n\n\nDADOS DA NOTA:\n\nEMITENTE: " + pessoaEmitente.nome + "\nTELEFONE: " + pessoaEmitente.telefone + email + "\nCHAVE DE ACESSO: " + nota.chaveAcesso + "\nSÉRIE: " + nota.serie.ToString("000") + "\nNÚMERO: " + nota.numero.ToString("000000000") + "\nVALOR: " + nota.totalNota.ToString("c2");
                msg.Body += "\n\n\nEste email foi enviado automaticamente. Favor não responder.";

                #endregion

                // An explicit list, when present, fully replaces the address held in erro;
                // otherwise that address is the only To recipient.
                if (destinatarios.Count == 0)   //   Nao tem envio determinado de email
                {
                    msg.To.Add(new MailAddress(erro));
                }
                else
                {
                    foreach (string s in destinatarios)
                    {
                        msg.To.Add(new MailAddress(s));
                    }
                }

                msg.Subject = "Nota fiscal eletrônica SÉRIE: " + nota.serie.ToString("000") + " Nº: " + nota.numero.ToString("000000000");
                msg.IsBodyHtml = false;

                SmtpClient smtp = new SmtpClient();

                // The account is chosen as in EnviaEmail: the first EmailContas row flagged
                // padrao, else the constants, with the issuer name as the display name.
                EmailContas ec = db.EmailContas.FirstOrDefault(it => it.padrao);

                if (ec == null)
                {
                    msg.From = new MailAddress(EMAIL, rem);
                    smtp.EnableSsl = false;
                    smtp.Host = SMTP;
                    smtp.Port = 587;
                    smtp.Credentials = new NetworkCredential(EMAIL, SENHA_EMAIL);
                }
                else
                {
                    string remetenteNome = rem;

                    if (!string.IsNullOrEmpty(ec.nome))
                    {
                        remetenteNome = ec.nome;
                    }

                    msg.From = new MailAddress(ec.remetente, remetenteNome);
                    smtp.EnableSsl = ec.usaSSL;
                    smtp.Host = ec.hostSMTP;
                    smtp.Port = ec.porta;
                    // UseDefaultCredentials is set before Credentials, so the explicit login and
                    // password are the ones used.
                    smtp.UseDefaultCredentials = true;
                    smtp.Credentials = new NetworkCredential(ec.login, ec.senha);
                }

                // The XML is attached from memory as UTF-8 bytes, named after the access key with
                // a text/xml content type.
                byte[] xml = Encoding.UTF8.GetBytes(xmlNota);
                Stream stream = new MemoryStream(xml);

                Attachment anexoxml = new Attachment(stream, "NF-e " + nota.chaveAcesso + ".xml", "text/xml");

                msg.Attachments.Add(anexoxml);

                // The PDF is attached from the file written above, and only when a stream was
                // produced.
                if (ms != null)
                {
                    Attachment anexoPDF = new Attachment(caminhoPdf);
                    msg.Attachments.Add(anexoPDF);
                }

                // Extra attachments exist only on the EMailDado path; each non-null slot is added
                // under its paired name.
                if (ed != null)
                {
                    if (ed.anexo_1 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_1);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_1_nome);
                        msg.Attachments.Add(anexo);
                    }

                    if (ed.anexo_2 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_2);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_2_nome);
                        msg.Attachments.Add(anexo);
                    }

                    if (ed.anexo_3 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_3);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_3_nome);
                        msg.Attachments.Add(anexo);
                    }

                    if (ed.anexo_4 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_4);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_4_nome);
                        msg.Attachments.Add(anexo);
                    }

                    if (ed.anexo_5 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_5);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_5_nome);
                        msg.Attachments.Add(anexo);
                    }
                }

                smtp.Send(msg);


                // A success is recorded as "EMail nota", the same description the Contador worker
                // uses.
                RegistrarEnvio(msg, "EMail nota", null);

            }
            catch (Exception ex)
            {

                // A failure is recorded against whatever the message held at that point, then
                // logged with the context created at the top; nothing is rethrown, so a thread
                // send simply ends.
                RegistrarEnvio(msg, "EMail nota", ex);

                AcaoLib.GravarlogErro(ex, db);

            }

        }

        #region EnviaEMailThreadContador  (Envio por email ao contador)

        /// <summary>
        /// Same steps as EnviaEMailThread, except that the recipient is the Contador-linked person
        /// instead of the invoice recipient. The XML, PDF, body, account and attachment code
        /// repeats that method line for line, so a change to one is not reflected in the other.
        /// </summary>
        private void EnviaEMailThreadContador()
        {
            DadosEntities db = new DadosEntities();

            MailMessage msg = new MailMessage();

            try
            {
                #region Remetente e Empresa

                Regex regex = new Regex("^[A-Za-z0-9](([_\\.\\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\\.\\-]?[a-zA-Z0-9]+)*)\\.([A-Za-z]{2,})$");

                string rem = "";
                string erro = "";
                int? idDestinatario = nota.idPessoaDestinatario;
                int? idEmitente = nota.idPessoaEmitente;

                var pessoaEmitente = db.Pessoa.Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == idEmitente);

                if (pessoaEmitente != null)
                {
                    if (pessoaEmitente.PessoaJuridica != null && !string.IsNullOrEmpty(pessoaEmitente.PessoaJuridica.nomeFantasia))
                    {
                        rem = pessoaEmitente.PessoaJuridica.nomeFantasia;
                    }
                    else
                    {
                        rem = pessoaEmitente.nome;
                    }
                }

                // The recipient is the first Pessoa with a linked Contador, regardless of the
                // invoice's parties; its e-mail is kept in erro only when it matches the pattern.
                var pessoaDestinatario = db.Pessoa.Include("Contador").FirstOrDefault(it => it.Contador != null);

                if (pessoaDestinatario != null && !string.IsNullOrEmpty(pessoaDestinatario.email) && regex.IsMatch(pessoaDestinatario.email))
                {
                    erro = pessoaDestinatario.email;
                }
                else
                {
                    // Without a valid e-mail here and with no explicit list, nothing is sent; the
                    // thread path normally has an empty list.
                    if (destinatarios.Count == 0)     //  nao temos pessoa destinatario
                        return;
                }

                #endregion

                // XML retrieval and PDF generation follow the recipient worker exactly.
                string xmlNota = UtilLib.GetXMLNota(nota, db);

                #region Gerar PDF e Gravar PDF (opcional)

                MemoryStream ms = null;
                string caminhoPdf = null;
                try
                {
                    List<string> notas = new List<string>();
                    notas.Add(xmlNota);

                    List<bool> ehConsumidor = new List<bool>();
                    ehConsumidor.Add(false);

                    int idCSCA = 0;
                    string csca = "";

                    // CSC values come from the Empresas row whose idEmpresa equals the issuer's
                    // idPessoa.
                    var empresa = db.Empresas.FirstOrDefault(it => it.idEmpresa == pessoaEmitente.idPessoa);

                    if (empresa != null && empresa.idCSC.HasValue)
                    {
                        idCSCA = empresa.idCSC.Value;
                        csca = empresa.csc;
                    }

                    byte[] logoPeq = null;

                    var figuraEmitente = db.PessoaImagens.FirstOrDefault(it => it.idPessoa == pessoaEmitente.idPessoa && it.padrao == true);

                    if (figuraEmitente != null)
                    {
                        logoPeq = figuraEmitente.imagemPeq;
                    }

                    SiLib.PDF.UtilPDF up = new SiLib.PDF.UtilPDF();

                    List<ImpresaoNFeCab> lista = null;
                    List<DuplicatasNFeCAB> listaDuplicatas = null;
                    List<ProdutosNFeCAB> listaProdutos = null;

                    // A <CFe> marker selects the SAT parsers and an empty duplicate list, as in
                    // the recipient worker.
                    if (notas.Any() && notas[0].Contains("<CFe>"))      //  Se for CFe ele sempre será CFe pois é SAT ou algo do genero
                    {
                        lista = ImpressaoNFeUtil.GetImpressaoCabXMLSAT(notas, ehConsumidor, idCSCA, csca);

                        listaDuplicatas = new List<DuplicatasNFeCAB>();

                        listaProdutos = ImpressaoNFeUtil.GetListaProdutosXMLSAT(notas);
                    }
                    else
                    {
                        lista = ImpressaoNFeUtil.GetImpressaoCabXML(notas, ehConsumidor, idCSCA, csca);

                        listaDuplicatas = ImpressaoNFeUtil.GetListaDuplicatasXML(notas);

                        listaProdutos = ImpressaoNFeUtil.GetListaProdutosXML(notas);

                    }

                    List<int> listaContigencias = new List<int>();
                    float minTime = 0;

                    // DANFE generation takes two calls, as in the recipient worker; only the
                    // second call's stream is kept.
                    up.GerarDANFE(lista, listaDuplicatas, listaProdutos, null, null, ref listaContigencias, ref minTime, true, 0, null);

                    ms = up.GerarDANFE(lista, listaDuplicatas, listaProdutos, logoPeq, null, ref listaContigencias, ref minTime, false, 0, null);

                    // Both workers use the same folder and clear every *.pdf in it, so each send
                    // removes the PDF left by the previous one.
                    string folder =  ConfigurationManager.AppSettings["temp"];
                    if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }

                    if (string.IsNullOrEmpty(folder))
                    {
                        if (Directory.Exists(@"e:\dirwork"))
                        {
                            folder = @"e:\dirwork";
                        }
                        else if (Directory.Exists(@"c:\WELREREN"))
                        {
                            if (!Directory.Exists(@"c:\WELREREN\temp"))
                            {
                                Directory.CreateDirectory(@"c:\WELREREN\temp");
                            }

                            folder = @"c:\WELREREN\temp";
                        }
                        else if (Directory.Exists(@"c:\sellalor"))
                        {
                            if (!Directory.Exists(@"c:\sellalor\temp"))
                            {
                                Directory.CreateDirectory(@"c:\sellalor\temp");
                            }

                            folder = @"c:\sellalor\temp";
                        }
                        else
                        {
                            if (!Directory.Exists(@"c:\temp"))
                            {
                                Directory.CreateDirectory(@"c:\temp");
                            }

                            folder = @"c:\temp";
                        }


                    }

                    folder += @"\";

                    DirectoryInfo di = new DirectoryInfo(folder);
                    FileInfo[] fi = di.GetFiles("*.pdf");

                    try
                    {
                        foreach (FileInfo fd in fi)
                        {
                            File.Delete(fd.FullName);
                        }
                    }
                    catch { }


                    string date = DateTime.Now.ToString("dd_MM_yy_HH_mm_ss");

                    // The file name is built the same unpadded way, so copies of one invoice from
                    // the two workers differ only in their timestamp.
                    caminhoPdf = folder + "NF-e" + nota.serie.ToString() + nota.numero.ToString() + "_" + date + ".pdf";

                    // escrevendo
                    FileStream fs2 = new FileStream(caminhoPdf, FileMode.Create, FileAccess.Write);
                    ms.WriteTo(fs2);
                    fs2.Close();
                    ms.Close();

                }
                catch (Exception ex)
                {
                    // aqui ele envia o email sim
                }

                #endregion

                // An empty XML ends the send after the PDF attempt, with nothing recorded.
                if (string.IsNullOrEmpty(xmlNota))
                    return;

                #region Setar corpo do email com dados da NOTA

                // obtendo os dados da NOTA
                string email = "";

                // colocando os dados no email

                if (!string.IsNullOrEmpty(pessoaEmitente.email))
                {
                    email = "\nE-MAIL: " + pessoaEmitente.email;
                }

                // ed is null on the thread path, so this mail normally carries only the standard
                // summary.
                if (ed != null && !string.IsNullOrEmpty(ed.MailBody))
                {
                    msg.Body = ed.MailBody + "\n\n";
                }

                msg.Body += "Segue em anexo XML da nota fiscal eletrônica.\n\n\nDADOS DA NOTA:\n\nEMITENTE: " + pessoaEmitente.nome + "\nTELEFONE: " + pessoaEmitente.telefone + email + "\nCHAVE DE ACESSO: " + nota.chaveAcesso + "\nSÉRIE: " + nota.serie.ToString("000") + "\nNÚMERO: " + nota.numero.ToString("000000000") + "\nVALOR: " + nota.totalNota.ToString("c2");
                msg.Body += "\n\n\nEste email foi enviado automaticamente. Favor não responder.";

                #endregion

                // The Contador address is used only when no explicit list is set.
                if (destinatarios.Count == 0)   //   Nao tem envio determinado de email
                {
                    msg.To.Add(new MailAddress(erro));
                }
                else
                {
                    foreach (string s in destinatarios)
                    {
                        msg.To.Add(new MailAddress(s));
                    }
                }

                // The subject matches the recipient mail exactly; nothing in the message marks it
                // as the Contador copy.
                msg.Subject = "Nota fiscal eletrônica SÉRIE: " + nota.serie.ToString("000") + " Nº: " + nota.numero.ToString("000000000"); 
                msg.IsBodyHtml = false;

                SmtpClient smtp = new SmtpClient();

                // The account is chosen as in the recipient worker: the row flagged padrao, else
                // the constants.
                EmailContas ec = db.EmailContas.FirstOrDefault(it => it.padrao);

                if (ec == null)
                {
                    msg.From = new MailAddress(EMAIL, rem);
                    smtp.EnableSsl = false;
                    smtp.Host = SMTP;
                    smtp.Port = 587;
                    smtp.Credentials = new NetworkCredential(EMAIL, SENHA_EMAIL);
                }
                else
                {
                    string remetenteNome = rem;

                    if (!string.IsNullOrEmpty(ec.nome))
                    {
                        remetenteNome = ec.nome;
                    }

                    msg.From = new MailAddress(ec.remetente, remetenteNome);
                    smtp.EnableSsl = ec.usaSSL;
                    smtp.Host = ec.hostSMTP;
                    smtp.Port = ec.porta;
                    smtp.UseDefaultCredentials = true;
                    smtp.Credentials = new NetworkCredential(ec.login, ec.senha);
                }

                // The XML attachment is built from UTF-8 bytes in memory, named after the access
                // key.
                byte[] xml = Encoding.UTF8.GetBytes(xmlNota);
                Stream stream = new MemoryStream(xml);

                Attachment anexoxml = new Attachment(stream, "NF-e " + nota.chaveAcesso + ".xml", "text/xml");

                msg.Attachments.Add(anexoxml);

                // The PDF is attached by path only when a stream was produced.
                if (ms != null)
                {
                    Attachment anexoPDF = new Attachment(caminhoPdf);
                    msg.Attachments.Add(anexoPDF);
                }

                if (ed != null)
                {
                    if (ed.anexo_1 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_1);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_1_nome);
                        msg.Attachments.Add(anexo);
                    }

                    if (ed.anexo_2 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_2);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_2_nome);
                        msg.Attachments.Add(anexo);
                    }

                    if (ed.anexo_3 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_3);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_3_nome);
                        msg.Attachments.Add(anexo);
                    }

                    if (ed.anexo_4 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_4);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_4_nome);
                        msg.Attachments.Add(anexo);
                    }

                    if (ed.anexo_5 != null)
                    {

                        Stream streamFile = new MemoryStream(ed.anexo_5);
                        Attachment anexo = new Attachment(streamFile, ed.anexo_5_nome);
                        msg.Attachments.Add(anexo);
                    }
                }

                // Success is recorded under the same "EMail nota" description as the recipient
                // worker.
                smtp.Send(msg);


                RegistrarEnvio(msg, "EMail nota", null);

            }
            catch (Exception ex)
            {


                // Errors are recorded and then logged with this method's context; the exception is
                // not rethrown.
                RegistrarEnvio(msg, "EMail nota", ex);


                AcaoLib.GravarlogErro(ex, db);

            }

        }

        #endregion
    }
}
