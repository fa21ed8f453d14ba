/*
 * Wraps a COM automation object that handles keys, EAD signatures, file validation, MD5 and file
 * reading. Every method creates the object afresh through AutomationFactory and forwards its
 * arguments to the method of the same name through dynamic dispatch. No state is kept between
 * calls. Output strings are pre-padded with spaces so the object has a buffer to write into.
 */
using System;
using System.Runtime.InteropServices.Automation;

namespace JalveDor.ECF
{
    public class ComandosSignBema
    {
        /// <summary>
        /// Both buffers are 256 spaces, and the caller's two refs are overwritten only when the
        /// object returns 1; on any other code they keep their prior values.
        /// </summary>
        public static int genkkey(ref string cChavePublica, ref string cChavePrivada)
        {
            dynamic SignBema = AutomationFactory.CreateObject("SellaLor.IxbeZa.SignBemaECF");

            string cPublica = "";
            cPublica = cPublica.PadLeft(256);

            string cPrivada = "";
            cPrivada = cPrivada.PadLeft(256);

            int retorno = SignBema.genkkey(ref cPublica, ref cPrivada);

            if (retorno == 1)
            {
                cChavePublica = cPublica;
                cChavePrivada = cPrivada;
            }

            return retorno;
        }

        public static int setLibType(int iTipo)
        {
            dynamic SignBema = AutomationFactory.CreateObject("SellaLor.IxbeZa.SignBemaECF");
            return SignBema.setLibType(iTipo);
        }

        public static int generateEAD(string cNomeArquivo, string cChavePublica, string cChavePrivada, ref string cEAD, int iSign)
        {
            try
            {
                dynamic SignBema = AutomationFactory.CreateObject("SellaLor.IxbeZa.SignBemaECF");
                // Existing cEAD text is right-aligned in 256 characters, and a longer value is
                // left as is; a null cEAD throws here and so yields -1.
                cEAD = cEAD.PadLeft(256);
                return SignBema.generateEAD(cNomeArquivo, cChavePublica, cChavePrivada, ref cEAD, iSign);
            }
            catch
            {
                // Any exception, including failure to create the COM object, is reported as -1.
                return -1;
            }

        }

        /// <summary>
        /// There is no catch here, so a failure to create the object or to validate reaches the
        /// caller, as in genkkey, setLibType and LeArquivo.
        /// </summary>
        public static int validateFile(string cNomeArquivo, string cChavePublica, string cChavePrivada)
        {
            dynamic SignBema = AutomationFactory.CreateObject("SellaLor.IxbeZa.SignBemaECF");

            return SignBema.validateFile(cNomeArquivo, cChavePublica, cChavePrivada);
        }

        public static int md5FromFile(string cNomeArquivo, ref string MD5)
        {
            // This stays -1 when creating the object or calling it throws, because the exception
            // is swallowed below.
            int iRetorno = -1;
            try
            {
                dynamic SignBema = AutomationFactory.CreateObject("SellaLor.IxbeZa.SignBemaECF");
                MD5 = "";
                // The 33-space buffer minus the final character removed after the call leaves 32
                // characters.
                MD5 = MD5.PadLeft(33, ' ');


                iRetorno = SignBema.md5FromFile(cNomeArquivo, ref MD5);
                MD5 = MD5.Remove(MD5.Length - 1);
                // *** REMOVE O ÚLTIMO CARACTER
            }
            catch (Exception)
            {

            }
            return iRetorno;
        }

        public static string LeArquivo(string path)
        {
            dynamic SignBema = AutomationFactory.CreateObject("SellaLor.IxbeZa.SignBemaECF");

            return SignBema.LeArquivo(path);
        }
    }
}
