/*
 * Asks the driver for the current fiscal printer's brand to produce MFD mirror and MFD files over
 * an interval, and reports whether it succeeded. Both methods follow the same path. They read the
 * current printer, and if there is none they show a message and return false. Sale returns true
 * without calling any driver. Bematech gets the arguments unchanged, while Daruma first converts
 * the download type and interval format. Elgin shows a message and returns false. Otherwise the
 * driver's integer return code decides the result.
 */
using System;
using System.Runtime.InteropServices.Automation;
using System.Windows;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        public static bool EspelhoMFD(string diretorioArquivo, string valInicio, string valFim, string tipoDownload, string idUsuario, string chabePublica, string chaveProvada)
        {
            // The -1000 sentinel survives when the brand matches no branch, so the final check
            // returns false for an unrecognized brand.
            int retorno = -1000;
            DraleRio.Models.ECF _impressoraAutorizada = DicionariosCurrent.GetImpressoraCurrent();
            // A missing printer is reported before any automation object is created.
            if (_impressoraAutorizada == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            else
            {
                if (_impressoraAutorizada.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    //arquivo de texto.. so retorne que ta ok
                    return true;
                }
                else if (_impressoraAutorizada.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                {
                    // The object is dynamic, so the method name and argument types below are bound
                    // only at run time.
                    dynamic ecf = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                    // Bematech gets every argument as passed, including both keys.
                    retorno = ecf.Bematech_FI_EspelhoMFD(diretorioArquivo, valInicio, valFim, tipoDownload, idUsuario, chabePublica, chaveProvada);
                }
                else if (_impressoraAutorizada.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                {
                    dynamic ecf = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                    // Only "C" selects Daruma mode "2"; any other tipoDownload, null included,
                    // stays "1".
                    string intTipoDownload = "1";
                    if (tipoDownload == "C")
                        intTipoDownload = "2";

                    if (intTipoDownload == "2")
                    {
                        // In mode "2" the bounds are left-padded with zeros to six characters,
                        // e.g. "123" becomes "000123".
                        retorno = ecf.rGerarEspelhoMFD_ECF_Daruma(intTipoDownload, valInicio.PadLeft(6, '0'), valFim.PadLeft(6, '0'));
                    }
                    else
                    {
                        // In mode "1" the slashes are stripped, so a value like "aa/bb/cc" becomes
                        // "aabbcc".
                        retorno = ecf.rGerarEspelhoMFD_ECF_Daruma(intTipoDownload, valInicio.Replace("/", ""), valFim.Replace("/", ""));
                    }
                }
	            else if (_impressoraAutorizada.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                {
                    MessageBox.Show("FUNÇÃO NÃO IMPLEMENTADA PARA IMPRESSORA ELGIN. ALERTAR SUPORTE");
                    return false;
                }

                // Return codes 1 and 10 both count as success, and every other code counts as
                // failure.
                if (retorno == 1 || retorno == 10) //na Bematech quando o arquivo ja existe, ele retorna 10
                    return true;
                else
                    return false;
            }
        }

        public static bool ArquivoMFD(string diretorioArquivo, string valInicio, string valFim, string tipoDownload, string idUsuario, int tipoGeracao, string chabePublica, string chavePrivada, int isUnicoArquivo)
        {
            // As in EspelhoMFD, this sentinel makes an unmatched brand fall through to false.
            int retorno = -1000;
            DraleRio.Models.ECF _impressoraAutorizada = DicionariosCurrent.GetImpressoraCurrent();
            if (_impressoraAutorizada == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            else
            {
                if (_impressoraAutorizada.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    //arquivo de texto.. so retorne que ta ok
                    return true;
                }
                else if (_impressoraAutorizada.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                {
                    dynamic ecf = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                    // The Bematech call also receives tipoGeracao and isUnicoArquivo unchanged.
                    retorno = ecf.Bematech_FI_ArquivoMFD(diretorioArquivo,
                                                                valInicio,
                                                                 valFim,
                                                                 tipoDownload,
                                                                 idUsuario,
                                                                 tipoGeracao,
                                                                 chabePublica,
                                                                 chavePrivada,
                                                                 isUnicoArquivo);
                }
                else if (_impressoraAutorizada.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                {
                    dynamic ecf = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                    // This uses the same "C" to "2" mapping as EspelhoMFD, and every other value
                    // gives "1".
                    string tDown = "1";
                    if (tipoDownload == "C")
                        tDown = "2";

                    string tTipo = "";
                    // Values 0, 1 and 2 map to "MF", "MFD" and "TDM". Any other value shows a
                    // message but leaves tTipo empty, and execution continues to the driver call
                    // below.
                    if (tipoGeracao == 0)
                        tTipo = "MF";
                    else if (tipoGeracao == 1)
                        tTipo = "MFD";
                    else if (tipoGeracao == 2)
                        tTipo = "TDM";
                    else
                        MessageBox.Show("Tipo de relatório não implementado na Daruma");

                    // tDown is only ever "1" or "2", so exactly one call runs: "COO" with
                    // zero-padded six-character bounds, or "DATAM" with slashes removed.
                    if (tDown == "2")
                        retorno = ecf.rGerarRelatorio_ECF_Daruma(tTipo, "COO", valInicio.PadLeft(6, '0'), valFim.PadLeft(6, '0'));
                    else if (tDown == "1")
                        retorno = ecf.rGerarRelatorio_ECF_Daruma(tTipo, "DATAM", valInicio.Replace("/", ""), valFim.Replace("/", ""));
                }
                else if (_impressoraAutorizada.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                {
                    // Elgin returns false here, before the return-code check.
                    MessageBox.Show("FUNÇÃO NÃO IMPLEMENTADA PARA IMPRESSORA ELGIN. ALERTAR SUPORTE");
                    return false;
                }

                // This applies the same rule as EspelhoMFD: only 1 or 10 yields true.
                if (retorno == 1 || retorno == 10) //na Bematech quando o arquivo ja existe, ele retorna 10
                    return true;
                else
                    return false;
            }
        }
    }
}
