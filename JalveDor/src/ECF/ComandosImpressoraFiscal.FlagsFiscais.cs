/*
 * Opens auxiliary sale documents on a fiscal printer, reads its flags and checks its clock through
 * it, choosing the brand from the current printer record. Each call goes to a COM automation
 * object that AutomationFactory creates anew for every call. Each public method first fetches the
 * current printer. If there is none, it shows msgSemECF and returns a failure value; for the Sale
 * brand it returns at once without touching any device. Driver return codes 1 and 10 count as
 * success throughout. ObtemFlagsFiscais turns a numeric flag value into a list of set bit values
 * through ObtemListaFlags.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using System.Windows;
using System;
using DraleRio.Models;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        public static bool DataHoraImpressoraAvisa()
        {
            // These six-space strings are passed by ref as buffers for the driver to fill, but
            // only the return code decides the result here.
            string strTriggerData = "      ";
            string strTriggerHora = "      ";
            DateTime dtHoje = DateTime.Now;

            // The -1000 sentinel stays if the brand matches none of the three handled ones, so
            // such a printer yields false.
            int retornoFuncao = -1000;
            var imp = DicionariosCurrent.GetImpressoraCurrent();
            if (imp == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            //se não gerencia ecf
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale) return true;

            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic BemaObjeto = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                retornoFuncao = BemaObjeto.Bematech_FI_DataHoraImpressora(ref strTriggerData, ref strTriggerHora);

            }
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic DarumaObjeto = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                retornoFuncao = DarumaObjeto.rDataHoraImpressora_ECF_Daruma(ref strTriggerData, ref strTriggerHora);
            }
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic ElginObjeto = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                retornoFuncao = ElginObjeto.Elgin_DataHoraImpressora(ref strTriggerData, ref strTriggerHora);
            }

            // Both 1 and 10 are accepted as success codes from all three drivers.
            if (retornoFuncao == 1 || retornoFuncao == 10)
            {
                return true;
            }
            else
                return false;



        }

        #region 0018 027

        /// <summary>
        /// Returns an empty list when there is no printer, when the brand is Sale, or when the
        /// driver call fails, so callers cannot tell those cases from a printer with no flags set.
        /// </summary>
        public static List<int> ObtemFlagsFiscais()
        {
            int respostaGrupo1 = 0;
            List<int> respostaFlagsFiscais = new List<int>();
            int retornoFuncao = -1000;
            var imp = DicionariosCurrent.GetImpressoraCurrent();
            if (imp == null)
            {
                MessageBox.Show(msgSemECF);
                return respostaFlagsFiscais;
            }
            //se não gerencia ecf
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale) return respostaFlagsFiscais;


            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic BemaObjeto = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                retornoFuncao = BemaObjeto.Bematech_FI_FlagsFiscais(ref respostaGrupo1);
                if (retornoFuncao == 1 || retornoFuncao == 10)
                {
                    // The Bematech flag value is split into its bit values, e.g. 33 becomes [32,
                    // 1].
                    respostaFlagsFiscais = ObtemListaFlags(respostaGrupo1);
                }
                else
                {
                    return respostaFlagsFiscais;
                }
            }
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic DarumaObjeto = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                string strRetorno = "0";
                // Both Daruma queries write into separate ref strings. The second call overwrites
                // retornoFuncao, so only its return code is tested below.
                retornoFuncao = DarumaObjeto.rRetornarInformacao_ECF_Daruma("46", ref strRetorno);

                // numero 57
                string strRetornoIQR = "0";
                retornoFuncao = DarumaObjeto.rRetornarInformacao_ECF_Daruma("57", ref strRetornoIQR);
                if (retornoFuncao == 1 || retornoFuncao == 10)
                {
                    // A nonzero answer to query 46 is reported as bit value 32, and a nonzero
                    // answer to query 57 as bit value 1, so Daruma results look like the bit lists
                    // built for the other brands.
                    if (Convert.ToInt32(strRetorno) != 0)
                        respostaFlagsFiscais.Add(32); //ECF trava na venda quando termina a MFD
                    if (Convert.ToInt32(strRetornoIQR) != 0)
                        respostaFlagsFiscais.Add(1);
                }
                else
                {
                    return respostaFlagsFiscais;
                }
            }
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic ElginObjeto = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                retornoFuncao = ElginObjeto.Elgin_FlagsFiscais(ref respostaGrupo1);

                if (retornoFuncao == 1 || retornoFuncao == 10)
                {
                    // Elgin returns a flag value in the same form as Bematech and is decoded the
                    // same way.
                    respostaFlagsFiscais = ObtemListaFlags(respostaGrupo1);
                }
                else
                {
                    return respostaFlagsFiscais;
                }
            }

            return respostaFlagsFiscais;
        }

        /// <summary>
        /// Splits a value into powers of two from 128 down, adding each one that fits and
        /// subtracting it. For example, 37 gives 32 (5 left), then 4 (1 left), then 1, so the
        /// result is [32, 4, 1], always in descending order. Zero or a negative value gives an
        /// empty list. Values of 256 or more take 128 only once and leave a remainder, so only
        /// 0–255 decode exactly.
        /// </summary>
        static List<int> ObtemListaFlags(int resposta)
        {
            List<int> lstFlags = new List<int>();

            if (!(resposta < 128)) { lstFlags.Add(128); resposta = resposta - 128; } // == 1000 0000
            if (!(resposta < 64)) { lstFlags.Add(64); resposta = resposta - 64; } // == 0100 0000
            if (!(resposta < 32)) { lstFlags.Add(32); resposta = resposta - 32; } // == 0010 0000
            if (!(resposta < 16)) { lstFlags.Add(16); resposta = resposta - 16; } // == 0001 0000
            if (!(resposta < 8)) { lstFlags.Add(8); resposta = resposta - 8; } // == 0000 1000
            if (!(resposta < 4)) { lstFlags.Add(4); resposta = resposta - 4; } // == 0000 0100
            if (!(resposta < 2)) { lstFlags.Add(2); resposta = resposta - 2; } // == 0000 0010
            if (!(resposta < 1)) { lstFlags.Add(1); resposta--; } // == 0000 0001

            return lstFlags;
        }

        #endregion

        #region DAV 053 119 128

        /// <summary>
        /// Returns true only when the driver reports 1 or 10. For Sale it returns true without
        /// printing, and for Elgin it returns false after showing a message.
        /// </summary>
        public static bool AbreDAV(string indice, string titulo, string numeroDAV, string emitente, string doc_emitente,
                                   string destinatario, string doc_destinatario) // no daruna o indice é o número do DAv original
        {
            int retornoFuncao = -1000;
            var imp = DicionariosCurrent.GetImpressoraCurrent();
            if (imp == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            //se não gerencia ecf
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale) return true;

            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic BemaObjeto = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
               // Bematech takes every header field directly and builds the document itself.
               retornoFuncao = BemaObjeto.Bematech_FI_AbreDocumentoAuxiliarVenda(indice, titulo, numeroDAV, emitente, doc_emitente, destinatario, doc_destinatario);
            }
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
            {
                string TEXTO_DAV = "";

                // Daruma gets the DAV header as a single preformatted text block with
                // newline-separated fields and a column heading for the item lines.
                TEXTO_DAV = "DOCUMENTO AUXILIAR DE VENDA\n\nDenominação: " + titulo + "\nNúmero DAV: " + numeroDAV + "\nEmitente: " + emitente + "\nCNPJ/CPF Emitente: " + doc_emitente + "\nDestinatário: " + destinatario + "\nCNPJ/CPF Destinatário: " + doc_destinatario + "\n\nDESCRIÇÃO           VL UNIT( R$)   VL TOTAL( R$)\n------------------------------------------------\n";
                dynamic DarumaObjeto = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                // indice must be numeric text here, since it is converted with Convert.ToInt32.
                // The text is printed only if opening the index succeeded.
                retornoFuncao = DarumaObjeto.iRGAbrirIndice_ECF_Daruma(Convert.ToInt32(indice));
                if (retornoFuncao == 1 || retornoFuncao == 10)
                {
                    retornoFuncao = DarumaObjeto.iRGImprimirTexto_ECF_Daruma(TEXTO_DAV);
                }
            }
            if (imp.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
            {
                MessageBox.Show("FUNÇÃO NÃO IMPLEMENTADA PARA IMPRESSORA ELGIN. ALERTAR SUPORTE");
                return false;
            }

            // For Daruma, this tests the print call's code when the index opened, and otherwise
            // the failed open code.
            if (retornoFuncao == 1 || retornoFuncao == 10)
                return true;
            else
                return false;

        }

        #endregion 
    }
}
