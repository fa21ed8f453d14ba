/*
 * Reads server addresses from the application's isolated-storage settings into public static
 * fields shared by the whole program; verificado lets callers such as CepContext load endServLocal
 * only once.
 */
using System;
using System.Linq;
using System.IO.IsolatedStorage;

namespace AcessoDados
{
    public class ObjMem
    {
        /// <summary>
        /// Stays false until a caller has loaded endServLocal.
        /// </summary>
        public static bool verificado = false;
        public static string endServLocal = "";
        public static string enderecoServidorCovid19 = "";
        public static string enderecoSisLocal = "";

        public static string GetEnderecoServidorCovid19Path()
        {
            if (IsolatedStorageSettings.ApplicationSettings.Contains("enderecoServidorCovid"))
            {
                string endServCovid = IsolatedStorageSettings.ApplicationSettings["enderecoServidorCovid"].ToString();
                enderecoServidorCovid19 = endServCovid ?? "";
                return endServCovid;
            }
            else return "";
        }

        public static string GetEndServLocal()
        {
            // Stays null when the key is missing, whereas the other getter returns an empty
            // string.
            string endereco = null;
            if (IsolatedStorageSettings.ApplicationSettings.Contains("endServLocal"))
            {
                endereco = IsolatedStorageSettings.ApplicationSettings["endServLocal"].ToString();
            }
            return endereco;
        }
    }
}
