/*
 * Drives a scale through a COM automation object created with AutomationFactory, reporting
 * problems to the user with MessageBox. Every public method creates its own automation object.
 * Most calls retry while the user answers OK to a "Tentar Novamente ?" prompt and return false
 * once the user cancels. Where the code checks DicionariosCurrent.GetModeloBalanca(), model 0
 * calls the object with the scale number, while model 1 works through a serial port named in the
 * dictionaries. The static pesoUrano links ObtemInformacao's campo 0, which reads and stores a raw
 * reply, to campo 3, which parses that stored reply, so campo 0 must run first.
 */
using System;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using FentaNia;
using System.Windows;

namespace FentaNia.Helpers
{
    public class BalancaUtil
    {

        /// <summary>
        /// Raw reply from the latest LePeso call in ObtemInformacao campo 0, read later by campo 3.
        /// It is static, so every caller shares it, and it is null until the first read.
        /// </summary>
        public static string pesoUrano;

         /// <summary>
         /// Calls ConfiguraBalancaFilizola until it succeeds or the user cancels. The loop can only
         /// end with ok true, so the method returns true on success and false on cancel or on an
         /// exception, which is shown in a MessageBox. The model setting is not consulted here.
         /// </summary>
         public static bool ConfiguraBalanca(int balanca)
         {
             try
             {
                 dynamic objUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                 bool ok = false;
                 do
                 {
                     ok = objUtil.ConfiguraBalancaFilizola(balanca);

                     if (!ok)
                     {
                         if (MessageBox.Show("Dificuldade ao configurar balança\nTentar Novamente ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                         {
                             return false;
                         }
                     }
                 } while (ok == false);

                 return ok;

             }
             catch (Exception ex)
             {
                 MessageBox.Show("Dificuldade ao configurar balança\n\nERRO: " + ex.Message);
             }

             return false;
         }

         /// <summary>
         /// Reads from the fixed port "COM1" and discards the reply. Unlike the other methods, it
         /// does not catch exceptions, so any failure reaches the caller.
         /// </summary>
         public static void TestarUrano()
         {
             dynamic objUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

             string res = objUtil.LePeso("COM1");
         }

         /// <summary>
         /// Starts reading for the configured model. The model is read again on each pass, so a
         /// retry picks up changed settings.
         /// </summary>
         public static bool InicializaLeituraFilizola(int balanca)
         {
             try
             {
                 dynamic objUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                 bool ok = false;
                 do
                 {
                     int modBalanca = DicionariosCurrent.GetModeloBalanca();

                     if (modBalanca == 0)
                     {
                         ok = objUtil.InicializaLeituraFilizola(balanca);

                         if (!ok)
                         {
                             if (MessageBox.Show("Dificuldade ao iniciar leitura balança\nTentar Novamente ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                             {
                                 return false;
                             }
                         }
                     }
                     else if (modBalanca == 1)
                     {
                         // For model 1, the operation mode is set to 0 and the scale model from
                         // the dictionaries is applied before the port opens. On a retry these
                         // steps run again.
                         int ModBalancaUrano = DicionariosCurrent.GetModeloBalancaUrano();
                         string porta = DicionariosCurrent.GetPortaUrano();

                         objUtil.AlteraModoOperacao(0);
                         objUtil.AlteraModeloBalanca(ModBalancaUrano);

                         // A result of 0 means the port did not open. Any other value returns true
                         // at once, and ok is left false.
                         int res = objUtil.AbrePortaSerial(porta);

                         if (res == 0)
                         {
                             if (MessageBox.Show("Dificuldade ao iniciar leitura balança\nTentar Novamente ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                             {
                                 return false;
                             }
                         } 
                         else
                         {
                             return true;
                         }
                     }

                 } while (ok == false);

                 return ok;

             }
             catch (Exception ex)
             {
                 MessageBox.Show("Dificuldade ao inicializar\n\nERRO: " + ex.Message);
             }

             return false;
         }

         /// <summary>
         /// Mirror of InicializaLeituraFilizola. For model 1 it only closes the serial port and
         /// does not use the balanca argument.
         /// </summary>
         public static bool FinalizaLeituraFilizola(int balanca)
         {
             try
             {
                 dynamic objUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                 bool ok = false;
                 do
                 {
                     int modBalanca = DicionariosCurrent.GetModeloBalanca();

                     if (modBalanca == 0)
                     {
                         ok = objUtil.FinalizaLeituraFilizola(balanca);

                         if (!ok)
                         {
                             if (MessageBox.Show("Dificuldade ao finalizar leitura balança\nTentar Novamente ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                             {
                                 return false;
                             }
                         }
                     }
                     else if (modBalanca == 1)
                     {
                        // As with opening, a result of 0 is a failure that offers a retry. Any
                        // other value returns true.
                        int res = objUtil.FechaPortaSerial();

                        if (res == 0)
                        {
                            if (MessageBox.Show("Dificuldade ao finalizar leitura balança\nTentar Novamente ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                            {
                                return false;
                            }
                        } 
                        else
                        {
                            return true;
                        }

                     }

                 } while (ok == false);

                 return ok;

             }
             catch (Exception ex)
             {
                 MessageBox.Show("Dificuldade ao finalizar\n\nERRO: " + ex.Message);
             }

             return false;
         }

         /// <summary>
         /// Sends the price to the given scale number for every model, retrying until the call
         /// succeeds or the user cancels.
         /// </summary>
         public static bool EnviaPrecoCS(int balanca, double preco)
         {
             try
             {
                 dynamic objUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                 bool ok = false;
                 do
                 {
                     ok = objUtil.EnviaPrecoCS(balanca, preco);

                     if (!ok)
                     {
                         if (MessageBox.Show("Dificuldade ao evviar dados leitura balança\nTentar Novamente ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                         {
                             return false;
                         }
                     }
                 } while (ok == false);

                 return ok;

             }
             catch (Exception ex)
             {
                 MessageBox.Show("Dificuldade ao enviar preço\n\nERRO: " + ex.Message);
             }

             return false;
         }

         /// <summary>
         /// For model 0, the automation object's answer is converted to double and returned as is.
         /// For model 1, only campo 0 and campo 3 are handled, and any other campo or model ends at
         /// return 0.
         /// </summary>
         public static double ObtemInformacao(int balanca, int campo)
         {
             try
             {
                 dynamic objUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                 int modBalanca = DicionariosCurrent.GetModeloBalanca();

                 if (modBalanca == 0)
                 {
                     return objUtil.ObtemInformacao(balanca, campo);
                 }
                 else if (modBalanca == 1)
                 {
                     // Returns a status code rather than a weight. Any reply other than the
                     // asterisk line returns 2 and is kept in pesoUrano for campo 3.
                     if (campo == 0) //Obter Peso
                     {
                         string porta = DicionariosCurrent.GetPortaUrano();

                         string res = objUtil.LePeso(porta);

                         // A reply made only of asterisks counts as "no reading". This returns 1,
                         // and campo 3 then gives 0, because the stored reply is replaced by it.
                         if (res == "*****************************************************\r\n")
                         {
                             pesoUrano = res;
                             return 1;
                         }
                         else
                         {
                             pesoUrano = res;
                             return 2;
                         }
                     }
                     else if (campo == 3)
                     {
                         // If campo 0 has never run, this is null. The IndexOf call below then
                         // throws, which the outer catch shows in a MessageBox before returning 0.
                         string peso = BalancaUtil.pesoUrano;

                         if (peso == "*****************************************************\r\n")
                         {
                             peso = "0";
                         }
                         else
                         {
                             // Finds the first " L:" in the reply, and the weight is taken from
                             // that point on.
                             int iIndex = peso.IndexOf(" L:");

                             //NET imprime os resultados fora de faixa com diferentes trechos invalidando a posição do L:
                             if (iIndex == -1)
                             {
                                 peso = "0";
                             } 
                             else
                             {
                                 try
                                 {
                                     // Example: for a reply holding " L: 1,250kg", project is 9,
                                     // the offset of "kg" from the space before L, so the
                                     // substring is " L: 1,250". If "kg" is missing, project is
                                     // -1, Substring throws, and the weight becomes "0".
                                     int project = peso.Substring(iIndex).IndexOf("kg");
                                     peso = peso.Substring(iIndex, project);
                                     // The cut text is passed to Util.ExtraiNumeros before it is
                                     // parsed as a number.
                                     peso = Util.ExtraiNumeros(peso);
                                 }
                                 catch (Exception ex)
                                 {
                                     peso = "0";
                                 }
                             }
                         }

                         double d = 0;
                         try
                         {
                             // Parses with the current culture. If parsing fails, d stays 0, so a
                             // bad reply reads as zero weight instead of an error.
                             d = Double.Parse(peso);
                         }
                         catch (Exception ex) { }

                         return d;
                     }
                 }

             }
             catch (Exception ex)
             {
                 // Any exception from the automation object or from the dictionaries ends here,
                 // and the method returns 0.
                 MessageBox.Show("Dificuldade ao obter informação\n\nERRO: " + ex.Message);
             }

             return 0;
         }
    }
}
