/*
 * Builds the check-digit access keys for electronic transport documents and passes every other
 * operation (validation, signing, transmission, status queries, events, PDF generation) to one COM
 * automation object. That object is created once by ObterInstanciaNFE and cached in the
 * application's resource dictionary, so every wrapper method shares the same instance. The
 * wrappers only forward their arguments and return the object's string result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices.Automation;

namespace FentaNia.Helpers.MDFe
{
    public class UtilMDFe
    {
        /// <summary>
        /// The key is the first two characters of codigoMunicipio, the two-digit year and month of
        /// dataEmissao, then doc, modelo padded to 2, serie to 3, numero to 9, tpEmissao and
        /// codigoNumerico, followed by a modulo 11 digit computed over all of that.
        /// </summary>
        public static String MontaChaveCTe(String codigoNumerico, String doc, String codigoMunicipio, DateTime dataEmissao, String modelo, String serie, String numero, String tpEmissao)
        {
            // PadLeft never truncates, so longer values lengthen the key; a codigoMunicipio
            // shorter than two characters makes Substring throw.
            String chave = codigoMunicipio.Substring(0, 2) + dataEmissao.ToString("yy") + dataEmissao.ToString("MM") + doc + modelo.PadLeft(2, '0') + serie.ToString().PadLeft(3, '0') + numero.ToString().PadLeft(9, '0') + tpEmissao + codigoNumerico;
            String digito = DigitoModulo11(chave);
            chave += digito;
            return chave;
        }

        public static String GetDigito(String chave)
        {
            return DigitoModulo11(chave);
        }

        /// <summary>
        /// Expects the last character to be a check-digit placeholder and drops it before weighting
        /// the rest, so an empty string makes Substring throw. Example: "450" leaves "45"; 5*2=10
        /// adds 1+0=1, 4*1 adds 4, sum 5, and 10-5 gives "5".
        /// </summary>
        public static String DigitoModulo10(String str)
        {
            Int32 res = 0;

            Int32 base_ = 2;

            str = str.Substring(0, str.Length - 1);
            for (Int32 i = (str.Length - 1); i >= 0; i--)
            {
                Int32 ind = Convert.ToInt32(str[i].ToString()) * base_;

                Int32 soma = 0;
                // A product above 9 (at most 9*2=18) contributes the sum of its digits.
                if (ind.ToString().Length > 1)
                {
                    String s1 = ind.ToString();
                    for (Int32 j = 0; j < s1.Length; j++)
                    {
                        soma += Convert.ToInt32(s1[j].ToString());
                    }
                }
                else
                {
                    soma = ind;
                }
                res += soma;

                base_ = base_ == 2 ? 1 : 2;
            }

            res %= 10;
            res = 10 - res;

            // A sum divisible by 10 gives 10 - 0 = 10, which maps to digit 0.
            if (res == 10)
            {
                res = 0;
            }
            return res.ToString();
        }

        /// <summary>
        /// Weights run 2 through 9 from the rightmost digit and restart at 2. Any non-digit
        /// character makes Convert.ToInt32 throw.
        /// </summary>
        public static String DigitoModulo11(String strText)
        {

            int[] mult = { 2, 3, 4, 5, 6, 7, 8, 9, 2, 3, 4, 5, 6, 7, 8, 9 };
            int soma = 0;
            int m = 0;

            for (int i = (strText.Length - 1); i >= 0; i--)
            {
                soma += (Convert.ToInt32(strText[i].ToString()) * mult[m]);

                // Jumping back to index 2 after index 9 keeps the cycle going, because mult[8] and
                // mult[9] already hold 2 and 3, so the next weight is 4.
                if (m == 9)
                    m = 2;
                else
                    m++;
            }

            // (soma*10)%11 equals 11 minus soma%11, reduced mod 11. Example: "1234" gives
            // 4*2+3*3+2*4+1*5=30, and 300%11=3. A result of 10 becomes 0.
            int digito = (soma * 10) % 11;


            if (digito == 10)
                digito = 0;

            return digito.ToString();
        }


        public static String DeserializarMDFeRet(String xml)
        {
            dynamic nfe = ObterInstanciaNFE();
            return nfe.DeserializarMDFeRet(xml);
        }
        public static String DeserializarEventoMDFeRet(String xml)
        {
            dynamic nfe = ObterInstanciaNFE();
            return nfe.DeserializarEventoMDFeRet(xml);
        }

        public static String ConverterXMLElement(String info)
        {
            dynamic nfe = ObterInstanciaNFE();
            return nfe.ConverterXMLElementMDFe(info);
        }

        /// <summary>
        /// The first call creates the object and stores it under "instanciaNFE". Later calls return
        /// the stored object, so state kept inside it persists between operations.
        /// </summary>
        public static object ObterInstanciaNFE()
        {
            object obj = null;
            if (!Application.Current.Resources.Contains("instanciaNFE"))
            {
                obj = AutomationFactory.CreateObject("SellaLor.IxbeZa.NotaFiscalNFE");
                Application.Current.Resources.Add("instanciaNFE", obj);
            }
            else
            {
                obj = Application.Current.Resources["instanciaNFE"];
            }

            return obj;
        }

        public static String ValidarXMLMDFe(String xml)
        {
            dynamic nfe = ObterInstanciaNFE();
            return nfe.ValidarXMLMDFe(xml);
        }

        public static String AssinarXMLMDFe(byte[] oX509Cert, String senhaCertificado, String xmlNota, String chaveAcesso)
        {
            dynamic nfe = ObterInstanciaNFE();
            return nfe.AssinarXMLMDFe(oX509Cert, senhaCertificado, xmlNota, chaveAcesso);
        }


        /// <summary>
        /// lote is passed by reference so any value the COM object writes back reaches the caller.
        /// </summary>
        public static String Transmitir(byte[] oX509Cert, String senhaCertificado, String XMLNota, Int32 tipoAmbiente, Int32 codigoMunicipio, String versaoXML, ref String lote)
        {
            dynamic nfe = ObterInstanciaNFE();
            String retorno = "";
            retorno = nfe.TransmitirMDFe(oX509Cert, senhaCertificado, XMLNota, tipoAmbiente, codigoMunicipio, versaoXML, ref lote);
            return retorno;
        }

        public static String Consultar(byte[] certificado, String senhaCertificado, Int32 tipoAmbiente, String versaoXML, String recibo, Int32 codigoMunicipio)
        {
            dynamic nfe = ObterInstanciaNFE();
            String retorno = "";
            retorno = nfe.ConsultarMDFe(certificado, senhaCertificado, tipoAmbiente, versaoXML, recibo, codigoMunicipio);
            return retorno;
        }

        public static String Evento(byte[] certificado, String senhaCertificado, Int32 tipoAmbiente, Int32 orgaoUF, String codigoMun, String docAutorEvento, String chaveAcesso, String protocolo, String dhEvento, String seq, String tipo, String dtEnc, String xJust, String xCPF, String xNome, ref String xmlEv)
        {
            dynamic nfe = ObterInstanciaNFE();
            String retorno = "";
            retorno = nfe.EventoMDFe(certificado, senhaCertificado, tipoAmbiente, orgaoUF, codigoMun, docAutorEvento, chaveAcesso, protocolo, dhEvento, seq, tipo, dtEnc, xJust, xCPF, xNome, ref xmlEv);
            return retorno;
        }

        /// <summary>
        /// acao is passed through unchanged to the COM object.
        /// </summary>
        public static void GetDAMDFe(List<String> listaXML, List<Boolean> listaCancelada, byte[] logo, String caminho, String nomePDF, Int32 acao)
        {
            try
            {
                dynamic oNFe = ObterInstanciaNFE();
                // A null logo selects the variant without a logo parameter. Both variants receive
                // the two lists as arrays.
                if (logo != null)
                    oNFe.GetDAMDFELogo(listaXML.ToArray(), listaCancelada.ToArray(), logo, caminho, nomePDF, acao);
                else
                    oNFe.GetDAMDFE(listaXML.ToArray(), listaCancelada.ToArray(), caminho, nomePDF, acao);
            }
            catch (Exception e1)
            {
                MessageBox.Show("Dificuldade ao obter DANFE\n\nERRO: " + e1.Message);
            }
        }
    }
}
