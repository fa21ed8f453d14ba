/*
 * Builds and sends plain-text or HTML e-mails over SMTP: password recovery, user feedback, error
 * alerts, and general messages with attachments. Each public method checks its input first,
 * collecting messages that each end in a newline, and throws ValidationException before sending if
 * any were found. The host, sender and login constants act as the SMTP account, except that
 * EnviaEmail first looks for an EmailContas row flagged padrao. After a send, RegistrarEnvio
 * stores the subject, body, sender, first recipient and outcome, but EnviaErro writes no such
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Net;
using SiLibUtil;
using DraleRio.Models;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web;
using DraleRio.MyModels;
using System.Data.SqlClient;
using System.IO;

namespace SiLib
{
    public partial class EMailLib
    {
        
        /// <summary>
        /// Fallback SMTP host, sender address and login shared by every send here; the port (587)
        /// and EnableSsl are set separately at each send site.
        /// </summary>
        const string SMTP = "smtp.empresa.example";
        const string EMAIL = "erp@empresa.example";
        const string SENHA_EMAIL = "SUA_SENHA_SMTP";
        const bool SSL_BOOL = false;

        /// <summary>
        /// Writes one EmaisEnviados row per call; ok stays true unless an exception is passed, in
        /// which case its full ToString text is stored and ok becomes false. Only the first To
        /// address is recorded, so a message with no recipients throws at msg.To[0]. That failure,
        /// like any database failure, is swallowed by the empty catch, so recording never breaks
        /// the caller's flow.
        /// </summary>
        private static void RegistrarEnvio(MailMessage msg, string descricao, Exception erro)
        {

            try
            {
                DadosEntities db = new DadosEntities();

                EmaisEnviados mail = new EmaisEnviados
                                {
                                    descricao = descricao,
                                    assunto = msg.Subject,
                                    comAnexo = msg.Attachments.Any(),
                                    de = msg.From.Address,
                                    para = msg.To[0].Address,
                                    mensagem = msg.Body,
                                    ok = true,
                                    dataEnvio = DateTime.Now
                                };
                if(erro != null) {
                    mail.erro = erro.ToString();
                    mail.ok = false;
                }
                db.EmaisEnviados.AddObject(mail);
                db.SaveChanges();
            } catch { }
            
        }

        /// <summary>
        /// Sends a generated password to the given address. A malformed address throws
        /// ValidationException before anything is built; SMTP failures propagate to the caller and
        /// are not recorded.
        /// </summary>
        public static void EnviaSenhaRecuperada(string login, string email, string senha)
        {

            MailMessage msg = new MailMessage();
            string erro = "";

            Regex regex = new Regex("^[A-Za-z0-9](([_\\.\\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\\.\\-]?[a-zA-Z0-9]+)*)\\.([A-Za-z]{2,})$");

            if(!regex.IsMatch(email))
                erro += "E-Mail remetente não esta em um formato correto.\n";
           
            if (erro != "")
            {
                // Every collected message ends in \n, so dropping the last character removes only
                // the trailing newline.
                erro = erro.Substring(0, erro.Length - 1);
                throw new ValidationException(erro);
            }

            // Placeholder {0} appears twice, so the login is shown both in the request line and in
            // the credentials block.
            string mensagem = string.Format("SISTEMA DE RECUPERAÇÃO DE SENHAS\n\n\nFoi solicitado uma recuperação de senha pelo usuario:\n{0}\n\nPor favor retorne ao sistema e informe os novos dados de autenticação abaixo: \n Login: {0} \n Senha: {1} \n\n\n\nMensagem automática.\nFavor não responder.", login, senha);
            msg.Body = mensagem;
            msg.To.Add(new MailAddress(email));
            msg.Subject = "Recuperação de Senha";
            msg.IsBodyHtml = false;

            SmtpClient smtp = new SmtpClient();

            msg.From = new MailAddress(EMAIL, "WELREREN");
            smtp.EnableSsl = false;
            smtp.Host = SMTP;
            smtp.Port = 587;
            smtp.Credentials = new NetworkCredential(EMAIL, SENHA_EMAIL);
            smtp.Send(msg);

            // The body is masked only after sending, so the stored record never holds the
            // password; Replace hits every occurrence, so login text that contains the password is
            // masked too.
            if (!string.IsNullOrEmpty(senha))
                msg.Body = mensagem.Replace(senha, "******");

            RegistrarEnvio(msg, "EMail recuperação senha", null);

            if (erro != "")
                throw new ValidationException(erro);

        }





        #region Envio Feedback

        /// <summary>
        /// Sends the caller's text and employee id to the fixed support address, tagged with
        /// request details. HttpContext.Current must be non-null, because the User check runs
        /// outside any try.
        /// </summary>
        public static void EnviaFeedBack(string mensagem, int idFuncionario)
        {

            MailMessage msg = new MailMessage();
            string erro = "";

            if (erro != "")
            {
                erro = erro.Substring(0, erro.Length - 1);
                throw new ValidationException(erro);
            }

            string usuario = "";
            string browser = "";
            string urlAtual = "";

            // The user name is taken only when an identity is present; otherwise the USUÁRIO field
            // stays empty.
            if (HttpContext.Current.User != null && HttpContext.Current.User.Identity != null)
            {
                usuario = HttpContext.Current.User.Identity.Name;
            }

            // Browser and URL are read inside a try, so a request lacking them still produces a
            // message with those fields empty.
            try
            {
                browser = HttpContext.Current.Request.Browser.Browser;
                urlAtual = HttpContext.Current.Request.Url.AbsoluteUri;
            }
            catch { }

            // Placeholders are out of order: {0} URL, {1} user, {2} text, {3} browser, {4}
            // timestamp as dd/MM/yyyy HH:mm, {5} employee id.
            string conteudo = string.Format("SISTEMA DE FEEDBACK\n\nFoi envido um FEEDBACK\n\nDATA: {4}\nBROWSER: {3}\nSITE: {0}\nUSUÁRIO: {1}\nID FUNCIONÁRIO :{5}\n\nMENSAGEM: {2}", urlAtual, usuario, mensagem, browser, DateTime.Now.ToString("dd/MM/yyyy HH:mm"), idFuncionario);
            msg.Body = conteudo;
            msg.To.Add(new MailAddress("suporte@empresa.example"));
            msg.Subject = "FEEDBACK " + DateTime.Now.ToString("dd/MM HH:mm");
            msg.IsBodyHtml = false;

            SmtpClient smtp = new SmtpClient();

            msg.From = new MailAddress(EMAIL, "WELREREN");
            smtp.EnableSsl = false;
            smtp.Host = SMTP;
            smtp.Port = 587;
            smtp.Credentials = new NetworkCredential(EMAIL, SENHA_EMAIL);
            smtp.Send(msg);

            RegistrarEnvio(msg, "EMail feedback", null);

            if (erro != "")
                throw new ValidationException(erro);
        }

        #endregion

        #region Envio de Erro por email

        /// <summary>
        /// Sends an error alert with the given text and request details to the fixed support
        /// address, using the same HttpContext requirement and field layout as feedback minus the
        /// employee id. No EmaisEnviados row is written, and send failures propagate.
        /// </summary>
        public static void EnviaErro(string mensagem)
        {

            MailMessage msg = new MailMessage();
            string erro = "";

            if (erro != "")
            {
                erro = erro.Substring(0, erro.Length - 1);
                throw new ValidationException(erro);
            }

            string usuario = "";
            string browser = "";
            string urlAtual = "";

            if (HttpContext.Current.User != null && HttpContext.Current.User.Identity != null)
            {
                usuario = HttpContext.Current.User.Identity.Name;
            }

            try
            {
                browser = HttpContext.Current.Request.Browser.Browser;
                urlAtual = HttpContext.Current.Request.Url.AbsoluteUri;
            }
            catch { }

            string conteudo = string.Format("ALERTA ERRO SISTEMA WELREREN\n\nDATA: {4}\nBROWSER: {3}\nSITE: {0}\nUSUÁRIO: {1}\n\nMENSAGEM: {2}", urlAtual, usuario, mensagem, browser, DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
            msg.Body = conteudo;
            msg.To.Add(new MailAddress("suporte@empresa.example"));
            msg.Subject = "ERRO SISTEMA WELREREN " + DateTime.Now.ToString("dd/MM HH:mm");
            msg.IsBodyHtml = false;

            SmtpClient smtp = new SmtpClient();

            msg.From = new MailAddress(EMAIL, "WELREREN");
            smtp.EnableSsl = false;
            smtp.Host = SMTP;
            smtp.Port = 587;
            smtp.Credentials = new NetworkCredential(EMAIL, SENHA_EMAIL);
            smtp.Send(msg);

            if (erro != "")
                throw new ValidationException(erro);
        }

        #endregion

        #region Envio de Email geral

        /// <summary>
        /// Sends ed to every address in MailDest plus MailDestCopia, with up to five named
        /// attachments and any boleto PDFs. Validation errors throw before any database access; an
        /// SMTP failure is recorded in EmaisEnviados and LogErrosAlertas, then rethrown.
        /// </summary>
        public static void EnviaEmail(EMailDado ed, List<byte[]> listaBoletos)
        {
            List<string> listaDestinatarios = new List<string>();
            string dest = "";

            if (ed.MailDest != null) dest = ed.MailDest.Substring(0, ed.MailDest.Length - 1);

            // Empty pieces from doubled separators are skipped. Nothing is trimmed, so an address
            // with a space next to ';' fails the pattern check below.
            foreach (string s in dest.Split(';'))
            {
                if (s == "")
                    continue;

                listaDestinatarios.Add(s);
            }

            // The copy address becomes another To recipient, not a Cc, and is validated with the
            // others.
            if (!string.IsNullOrEmpty(ed.MailDestCopia))
            {
                listaDestinatarios.Add(ed.MailDestCopia);
            }

            MailMessage msg = new MailMessage();
            string erro = "";

            Regex regex = new Regex("^[A-Za-z0-9](([_\\.\\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\\.\\-]?[a-zA-Z0-9]+)*)\\.([A-Za-z]{2,})$");

            if (listaDestinatarios.Count == 0)
                erro += "Informe pelo menos um Destinatário\n";

            // Only an exactly empty subject is rejected; a null subject passes this check.
            if (ed.MailSubject == "")
                erro += "Informe o Assunto da Mensagem\n";

            foreach (string s in listaDestinatarios)
            {
                if (!regex.IsMatch(s))
                    erro += "E-Mail Destinatário não esta em um formato correto: " + s + " \n";
            }

            if (erro != "")
            {
                erro = erro.Substring(0, erro.Length - 1);
                throw new ValidationException(erro);
            }

            msg.Body = ed.MailBody;

            foreach (string s in listaDestinatarios)
            {
                msg.To.Add(new MailAddress(s));
            }

            msg.Subject = ed.MailSubject;
            msg.IsBodyHtml = ed.MailIsHtml;

            SmtpClient smtp = new SmtpClient();

            DadosEntities db = new DadosEntities();

            // Sender display name: the first Empresas row's nomeFantasia, else its person's nome,
            // else this default. A non-empty EmailContas nome overrides it below.
            string rem = "WELREREN";

            Empresas empresa = db.Empresas.Include("Pessoa").Include("Pessoa.PessoaJuridica").FirstOrDefault();

            if (empresa != null && empresa.Pessoa != null)
            {
                if (empresa.Pessoa.PessoaJuridica != null && !string.IsNullOrEmpty(empresa.Pessoa.PessoaJuridica.nomeFantasia))
                {
                    rem = empresa.Pessoa.PessoaJuridica.nomeFantasia;
                }
                else
                {
                    rem = empresa.Pessoa.nome;
                }
            }

            // The first account flagged padrao supplies host, port, SSL, sender address and login;
            // without such a row, the constants are used.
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
                // Setting UseDefaultCredentials to true resets Credentials, so it must stay before
                // the explicit NetworkCredential assignment, which is what the client ends up
                // using.
                smtp.UseDefaultCredentials = true;
                smtp.Credentials = new NetworkCredential(ec.login, ec.senha);
            }

            // Each of the five slots is attached only when its bytes are non-null, using the
            // paired name as the file name.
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

            // Boletos are named by position starting at 1, so a list of three gives Boleto1.pdf,
            // Boleto2.pdf and Boleto3.pdf.
            if (listaBoletos != null && listaBoletos.Any())
            {
                int numeroBoleto = 1;

                foreach (byte[] boleto in listaBoletos)
                {
                    Stream streamBoleto = new MemoryStream(boleto);
                    Attachment anexoBoleto = new Attachment(streamBoleto, "Boleto" + numeroBoleto + ".pdf");
                    msg.Attachments.Add(anexoBoleto);
                    numeroBoleto++;
                }
            }

            try
            {
                smtp.Send(msg);

                if (erro != "")
                    throw new ValidationException(erro);

                RegistrarEnvio(msg, "EMail geral", null);
            }
            catch (Exception ex)
            {
                // The failed message is recorded with ok false before the alert log entry is
                // written.
                RegistrarEnvio(msg, "EMail geral", ex);

                // The alert entry keeps the message, inner message and stack trace; if writing it
                // fails, that failure is swallowed so the original exception is the one rethrown.
                try
                {
                    LogErrosAlertas log = new LogErrosAlertas();
                    log.data = DateTime.Now;
                    log.idTipoErroAlerta = 5;
                    log.erro = ex.Message;

                    if (ex.InnerException != null)
                    {
                        log.detalhes = ex.InnerException.Message;
                    }

                    log.stackTrace = ex.StackTrace;

                    DadosEntities dbLog = new DadosEntities();
                    dbLog.LogErrosAlertas.AddObject(log);
                    dbLog.SaveChanges();
                }
                catch { }

                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        #endregion
    }
}
