/*
 * Static helpers that check network availability and use a COM automation object, created from a
 * fixed ProgID, to restart the application or start a process.
 */
using System;
using System.Windows;

namespace FentaNia.Helpers
{
    public class UtilCore
    {
        public static bool VerificaRede()
        {
            return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }

        public static bool ReiniciarAplicacao()
        {
            // A new automation object is created on each call. Failures in creating or calling it
            // propagate to the caller, unlike in IniciarProcesso, which shows them in a message
            // box.
            dynamic objUtilNet = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            return objUtilNet.ReiniciarAplicacao();
        }

        public static void IniciarProcesso(string processo)
        {
            try
            {
                dynamic objUtilNet = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                objUtilNet.IniciarProcesso(processo);
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro ao executar processo\n\nERRO: " + e.Message);
            }
        }
    }
}
