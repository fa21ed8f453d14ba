/*
 * Drives the fiscal printer recorded as current, choosing what to do by its brand code. Each
 * method reads the current printer record; if there is none it shows msgSemECF and returns false,
 * and the MarcaECF.Sale brand returns true without printing. Other brands get a new automation
 * object on every call, and the call's result code is turned into a bool where only 1 or 10 mean
 * success. In the branch that prints plain text, UsaDAV writes one 48-column line per item and
 * FechaDAV writes a 48-column total line before closing the document.
 */
using FentaNia.Dicionarios;
using System.Runtime.InteropServices.Automation;
using System.Windows.Controls;
using System.Windows;
using System;
using FentaNia;


namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Sends one item line (code or description, unit value, total) to the printer and reports
        /// whether the printer accepted it.
        /// </summary>
        public static bool UsaDAV(string codigoDescricaoProd, string valorUnit, string total)
        {
            // The description is cut to its first 20 characters, so a 25-character text keeps only
            // characters 1 to 20; this matches the 20-column field padded below.
            if (codigoDescricaoProd.Length>20)
                codigoDescricaoProd= codigoDescricaoProd.Substring(0, 20);


            // Starts at -1000, which is neither 1 nor 10, so a brand code that matches no branch
            // ends as false.
            int iRetorno = -1000;
            var ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
                {
                    MessageBox.Show(msgSemECF);
                    return false;
                }
            else
                {
                    // This brand reports success without any printer call, so callers carry on as
                    // if the line had printed.
                    if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                    {
                        return true;
                    }
                    if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                    {
                        dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                        iRetorno = aux.Bematech_FI_UsaDocumentoAuxiliarVenda(codigoDescricaoProd, valorUnit, total);
                    }
                    else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                    {
                        dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                        // Builds a fixed 48-column line from 20 + 12 + 16 columns; for example,
                        // "10,00" as the unit value is padded to seven spaces plus "10,00".
                        // PadLeft never truncates, so longer values make the line wider than 48.
                        string txt = codigoDescricaoProd.PadRight(20, ' ') + valorUnit.PadLeft(12, ' ') + total.PadLeft(16, ' ');
                        iRetorno = aux.iRGImprimirTexto_ECF_Daruma(txt);
                    }
                    else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                    {
                        MessageBox.Show("FUNÇÃO NÃO IMPLEMENTADA PARA IMPRESSORA ELGIN. ALERTAR SUPORTE");
                        return false;
                    }

                // Both 1 and 10 count as success; every other code, including the -1000 start
                // value, returns false.
                if (iRetorno == 1 || iRetorno == 10)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Sends the document total and closes the document, with the same brand handling and
        /// result rule as UsaDAV.
        /// </summary>
        public static bool FechaDAV(string total)
        {
            int iRetorno = -1000;
            var ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            else
            {
                if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    return true;
                }
                if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                {
                    dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                    iRetorno = aux.Bematech_FI_FechaDocumentoAuxiliarVenda(total);
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                {
                    dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                    // "TOTAL  R$" is 9 characters and the total is padded to 39, giving the same
                    // 48-column width as the item lines.
                    String s = "TOTAL  R$" + total.PadLeft(39,' ');
                    iRetorno = aux.iRGImprimirTexto_ECF_Daruma(s);
                    // The document is closed only if the total line printed; otherwise the code
                    // from the text call is the one tested below.
                    if (iRetorno == 1 || iRetorno == 10)
                        iRetorno = aux.iRGFechar_ECF_Daruma();

                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                {
                    MessageBox.Show("FUNÇÃO NÃO IMPLEMENTADA PARA IMPRESSORA ELGIN. ALERTAR SUPORTE");
                    return false;
                }

                if (iRetorno == 1 || iRetorno == 10)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Assigns a description to the management report at the given index and returns whether
        /// the printer call succeeded.
        /// </summary>
        public static bool NomeiaRelatorioGerencialMFD(string indice, string descricao)
        {
            int iRetorno = -1000;
            var ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            else
            {
                if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    return true;
                }
                if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                {
                    dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                    iRetorno = aux.Bematech_FI_NomeiaRelatorioGerencialMFD(indice, descricao);
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                {
                    dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                {
                    dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                    iRetorno = aux.Elgin_NomeiaRelatorioGerencialMFD(indice, descricao);

                }

                if (iRetorno == 1 || iRetorno == 10)
                    return true;
                else
                    return false;
            }
        }


        /// <summary>
        /// Opens a fiscal coupon with the buyer's document number, name and address, after cutting
        /// each to the printer's field length.
        /// </summary>
        public static bool AbreCumpomFiscalMFD(string cpf_cnpj, string emitente, string endereco)
        {
            int iRetorno = -1000;
            var ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            else
            {
                if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    return true;
                }

                // The limits are 20, 30 and 79 characters; for example, an 85-character address
                // keeps its first 79. The ?? checks let null values pass unchanged, and they
                // become strings only when the printer call is made.
                if ((cpf_cnpj ?? "").Length > 20)
                {
                    cpf_cnpj = cpf_cnpj.Substring(0, 20);
                }
                if ((emitente ?? "").Length > 30)
                {
                    emitente = emitente.Substring(0, 30);
                }
                if ((endereco ?? "").Length > 79)
                {
                    endereco = endereco.Substring(0, 79);
                }


                if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                {
                    dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                    iRetorno = aux.Bematech_FI_AbreCupomMFD(cpf_cnpj ?? "", emitente ?? "", endereco ?? "");
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                {
                    dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");

                    // Unlike the other two branches, a null name or address becomes a single space
                    // here, while a null document number still becomes an empty string.
                    iRetorno = aux.iCFAbrir_ECF_Daruma(cpf_cnpj ?? "", emitente ?? " ", endereco ?? " ");
                }
                else if (ecf.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Elgin)
                {

                    dynamic aux = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");
                    iRetorno = aux.Elgin_AbreCupomMFD(cpf_cnpj ?? "", emitente ?? "", endereco ?? "");
                }

                if (iRetorno == 1 || iRetorno == 10)
                    return true;
                else
                    return false;
            }
        }

    }
}
