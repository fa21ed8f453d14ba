/*
 * Renders bank payment slips from a query string carrying Base64-encoded ids of a cedente and
 * either one duplicata or a semicolon-separated list of duplicatas. Page_Load decodes the ids with
 * Decrypt, asks BoletosRia.GeraBoletoHTMLObj for each BoletoNet boleto and hands it to the shared
 * BoletoBancario1 control, which then produces HTML or PDF bytes. When an email parameter is
 * present and the request is authenticated, the PDF bytes are mailed through BoletosRia. Encrypt
 * produces the encoding that Decrypt reverses.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BoletoNet;
using System.Text;
using System.Net.Mail;
using ZenviRix.Boletos;



namespace SiAdm.Web
{
    public partial class Boleto : System.Web.UI.Page
    {
        /// <summary>
        /// Returns the Base64 form of the string's UTF-8 bytes, e.g. "12" becomes "MTI="; a null
        /// input throws inside the try and yields an empty string.
        /// </summary>
        public static string Encrypt(string stringToEncrypt)
        {
            try
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(stringToEncrypt);
                return (System.Convert.ToBase64String(bytes));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Meto0do que pode decifrar uma string que foi cifrada com base 64
        /// </summary>
        public static string Decrypt(string stringToDecrypt)
        {
            try
            {
                // Invalid Base64 or a null value throws here, so callers get an empty string,
                // which int.TryParse in Page_Load then rejects.
                byte[] bytes = System.Convert.FromBase64String(stringToDecrypt);
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            catch
            {
                return string.Empty;
            }
        }



        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Both branches below need the cedente id, so the page stops with a message before
                // any decoding.
                if (Request.QueryString["cedente"] == null)
                {
                    Response.Write("Defina o cedente");
                    return;
                }

                //Verifica se tem a duplicata e da duplicatas
                if ((Request.QueryString["duplicata"] == null) && (Request.QueryString["duplicatas"] == null))
                {
                    Response.Write("Defina a duplicata");
                    return;
                }
                // If both duplicata and duplicatas are given, only this single-duplicata branch
                // runs.
                if (Request.QueryString["duplicata"] != null)
                {
                    //PARTE PARA UMA DUPLICATA SO ///////////////////////////////////////////////////////////////////////////////////////////
                    int IdCedente = 0, IdDuplicata=0;
                    // Both ids must decode from Base64 and parse as integers, e.g. cedente "MTI="
                    // gives 12; an undecodable value becomes an empty string and fails the parse.
                    if (int.TryParse(Decrypt(Request.QueryString["cedente"].ToString()),out IdCedente) && int.TryParse(Decrypt(Request.QueryString["duplicata"].ToString()),out IdDuplicata))
                    {
                        BoletoNet.Boleto boleto = (BoletoNet.Boleto)ZenviRix.Boletos.BoletosRia.GeraBoletoHTMLObj(IdCedente, IdDuplicata);

                        BoletoBancario1.CodigoBanco = (short)boleto.Banco.Codigo;
                        if (BoletoBancario1.CodigoBanco == 237 && boleto.Carteira == "06")
                        {
                            BoletoBancario1.MostrarContraApresentacaoNaDataVencimento = true;
                        }
                        BoletoBancario1.Boleto = boleto;
                        BoletoBancario1.MostrarCodigoCarteira = true;
                        // The single-slip path shows the delivery receipt, while the list path
                        // below hides it.
                        BoletoBancario1.MostrarComprovanteEntrega = true;

                        //Verifica se tem email para enviar o boleto
                        if (Request.QueryString["email"] != null && Request.IsAuthenticated)
                        {
                            string email = Request.QueryString["email"].ToString();
                            string assunto = "BOLETO";
                            if (Request.QueryString["assunto"] != null)
                            {
                                assunto = Request.QueryString["assunto"].ToString();
                            }
                            // The PDF is built from the control's current state, so this must
                            // follow the Boleto and display-flag assignments above.
                            byte[] byteArray = BoletoBancario1.MontaBytesPDF(false);
                            ZenviRix.Boletos.BoletosRia.EnviarBoletoEMail(byteArray, email, assunto);
                        }
                    }
                    else
                        Response.Write("Dificuldade ao obter cedente/duplicata.");
                }
                else if (Request.QueryString["duplicatas"] != null)
                {
                    //PARTE PARA ENVIAR BODERO DE UM COMPRADOR //////////////////////////////////////////////////////////////////////////////
                    int IdCedente = 0, IdDuplicata = 0;
                    if (int.TryParse(Decrypt(Request.QueryString["cedente"].ToString()), out IdCedente))
                    {
                        // The list is decoded as a whole, then split on semicolons; entries that
                        // are not integers are skipped, e.g. "12;15;x" yields boletos 12 and 15.
                        string stDuplicatas = Decrypt(Request.QueryString["duplicatas"].ToString());
                        string[] sDuplicatas = stDuplicatas.Split(';');

                        //Prepara o html a ser gerado
                        string html = "<style>.folha { page-break-after: always; }</style>";
                        // Collects one PDF per valid duplicata, in list order, for the single
                        // email sent after the loop.
                        List<byte[]> ListaPDFByte = new List<byte[]>();

                        foreach (string s in sDuplicatas)
                        {
                            if (int.TryParse(s, out IdDuplicata))
                            {
                                BoletoNet.Boleto boleto = (BoletoNet.Boleto)ZenviRix.Boletos.BoletosRia.GeraBoletoHTMLObj(IdCedente, IdDuplicata);
                                // BoletoBancario1 is reused for every duplicata, so each HTML and
                                // PDF must be taken before the next iteration replaces its Boleto.
                                BoletoBancario1.CodigoBanco = (short)boleto.Banco.Codigo;
                                if (BoletoBancario1.CodigoBanco == 237 && boleto.Carteira == "06")
                                {
                                    BoletoBancario1.MostrarContraApresentacaoNaDataVencimento = true;
                                }
                                BoletoBancario1.Boleto = boleto;
                                BoletoBancario1.MostrarCodigoCarteira = true;
                                BoletoBancario1.MostrarComprovanteEntrega = false;

                                // Each slip is wrapped in a div whose class forces a page break
                                // after it, so printing gives one boleto per page.
                                html += "<div class=\"folha\">" + BoletoBancario1.MontaHtmlEmbedded(false, false) + "</div>";
                                byte[] pdfBoleto = BoletoBancario1.MontaBytesPDF(false);
                                ListaPDFByte.Add(pdfBoleto);
                                
                            }
                        }
                        if (Request.QueryString["email"] != null && Request.IsAuthenticated)
                        {
                            string email = Request.QueryString["email"].ToString();
                            string assunto = "BOLETO";
                            if (Request.QueryString["assunto"] != null)
                            {
                                assunto = Request.QueryString["assunto"].ToString();
                            }
                            // All collected PDFs go out in one message under the name Boleto.pdf;
                            // an empty list still reaches this call when no entry parsed.
                            ZenviRix.Boletos.BoletosRia.EnviarBoletoEMail(ListaPDFByte, "Boleto.pdf", email, assunto);
                        }
                        // Writes the combined HTML, which holds only the style tag if no duplicata
                        // parsed.
                        Response.Output.Write(html);
                    }
                    else
                        Response.Write("Dificuldade ao obter cedente");
                }
            }
            catch (Exception es)
            {
                // Any failure in either branch, including boleto generation or mailing, ends here
                // and writes the exception text to the response.
                Response.Write("ERRO AO GERAR DUPLIACATA\n\n" + es.ToString());
            }
        }
    }
}
