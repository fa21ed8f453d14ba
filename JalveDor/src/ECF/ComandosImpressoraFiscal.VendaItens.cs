/*
 * Sends sale-receipt commands to a fiscal printer and chooses the driver by the brand of the
 * current printer. Each method gets the current printer from DicionariosCurrent. If there is none,
 * it shows msgSemECF and returns false. For the Sale brand it returns true without printing. For
 * Bematech, Daruma and Elgin it creates that brand's COM automation object through
 * AutomationFactory and calls its routine, and a driver result of 1 or 10 counts as success.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using System.Windows.Browser;

namespace JalveDor.ECF
{
    public partial class ComandosImpressoraFiscal
    {
        /// <summary>
        /// Returns false when no printer is set, when Daruma gets both a discount and a surcharge,
        /// when no brand branch matches, or when the driver returns anything other than 1 or 10.
        /// </summary>
        public static bool VendeItemDepartamento(string Codigo, string Descricao, string Aliquota, string ValorUnitario, string Quantidade, string Acrescimo, string Desconto, string IndiceDepartamento, string UnidadeMedida, string AliquotaSTR, int idTipoProd)
        {
            // Any AliquotaSTR other than "00" replaces Aliquota for every brand, including an
            // empty string.
            if (AliquotaSTR != "00") Aliquota = AliquotaSTR;

            // -1000 is not a success code, so a brand with no branch below ends as false.
            int ret = -1000;
            DraleRio.Models.ECF frenteCaixa = DicionariosCurrent.GetImpressoraCurrent();
            if (frenteCaixa == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }

            if (frenteCaixa.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                return true;

            #region BEMATECH
            if (frenteCaixa.idMarcaECF == (Int32)DicionariosCurrent.MarcaECF.Bematech)
            {
                // Bematech and Elgin fall back to UN when no unit is given, and the Daruma branch
                // does the same through UM.
                if (String.IsNullOrEmpty(UnidadeMedida))
                    UnidadeMedida = "UN";

                dynamic Bematech = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = Bematech.Bematech_FI_VendeItemDepartamento(Codigo, Descricao, Aliquota, ValorUnitario, Quantidade, Acrescimo, Desconto, IndiceDepartamento, UnidadeMedida);
            }
            #endregion

            #region DARUMA
            else if (frenteCaixa.idMarcaECF == (Int32)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic Daruma = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");

                string AliquotaDaruma = "";
                // Without a substitution code the rate gets a prefix by product type: idTipoProd 2
                // and Aliquota 1800 give S1800, and any other type gives I1800. Otherwise
                // AliquotaSTR is sent unchanged.
                bool substituicaoTributaria = (AliquotaSTR == "" || AliquotaSTR == "00") ? false : true;
                if (!substituicaoTributaria)
                {
                    if (idTipoProd == 2)
                        AliquotaDaruma = "S" + Aliquota;
                    else
                        AliquotaDaruma = "I" + Aliquota;
                }
                else
                {
                    AliquotaDaruma = AliquotaSTR;
                }

                // Both strings are converted with the current culture, and a non-numeric value
                // throws here before anything is printed.
                decimal decDesconto = Convert.ToDecimal(Desconto);
                decimal decAcrescimo = Convert.ToDecimal(Acrescimo);

                // The Daruma call takes one adjustment type per item, so if both values are
                // positive the item is refused with a message.
                if (decDesconto > 0 & decAcrescimo > 0)
                {
                    MessageBox.Show("DESCULPE: Impressora DARUMA não permite dar DESCONTO e ACRÉSCIMO ao mesmo tempo no ITEM.");
                    return false;
                }

                string TipoDescAcre;
                string valorDescAcre;
                // When neither value is positive, A$ is sent with the Acrescimo string, for
                // example "0".
                if (decDesconto > 0)
                {
                    TipoDescAcre = "D$";
                    valorDescAcre = Desconto;
                }
                else
                {
                    TipoDescAcre = "A$";
                    valorDescAcre = Acrescimo;
                }
                var UM = "UN";
                if (!string.IsNullOrEmpty(UnidadeMedida))
                    UM = UnidadeMedida;
                // The unit price is parsed with the current culture and sent with two decimals, so
                // 3.456 goes out as 3.46.
                var valUnit = decimal.Parse(ValorUnitario);

                // na impressora Daruma a unidadede medida é a penultima passada
                ret = Daruma.iCFVender_ECF_Daruma(AliquotaDaruma, Quantidade, valUnit.ToString("f2"), TipoDescAcre, valorDescAcre, Codigo, UM, Descricao);
            }
            #endregion

            #region ELGIN
            else if (frenteCaixa.idMarcaECF == (Int32)DicionariosCurrent.MarcaECF.Elgin)
            {
                if (String.IsNullOrEmpty(UnidadeMedida))
                    UnidadeMedida = "UN";

                dynamic Elgin = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");

                ret = Elgin.Elgin_VendeItemDepartamento(Codigo, Descricao, Aliquota, ValorUnitario, Quantidade, Acrescimo, Desconto, IndiceDepartamento, UnidadeMedida);
            }
            #endregion
            
            // The drivers report success as 1 or 10, and every other value, including the initial
            // -1000, gives false.
            if (ret == 1 || ret == 10)
                return true;
            return false;
        }

        public static bool AbreCumpomFiscal(string cpf_cnpj)
        {
            int ret = -1000;
            DraleRio.Models.ECF frenteCaixa = DicionariosCurrent.GetImpressoraCurrent();
            if (frenteCaixa == null)
            {
                MessageBox.Show(msgSemECF);
                return false;
            }
            if (frenteCaixa.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                return true;

            // A document longer than 20 characters is cut to its first 20, and a null value stays
            // null because ?? applies only to the length check.
            if ((cpf_cnpj ?? "").Length > 20)
                cpf_cnpj = cpf_cnpj.Substring(0, 20);

            #region BEMATECH
            
            if (frenteCaixa.idMarcaECF == (Int32)DicionariosCurrent.MarcaECF.Bematech)
            {
                dynamic Bematech = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
                ret = Bematech.Bematech_FI_AbreCupom(cpf_cnpj);
            }

            #endregion

            #region DARUMA
            else if (frenteCaixa.idMarcaECF == (Int32)DicionariosCurrent.MarcaECF.Daruma)
            {
                dynamic Daruma = AutomationFactory.CreateObject("SellaLor.IxbeZa.DarumaECF");

                // An empty or null document uses Daruma's default open instead of the call that
                // takes customer data.
                if (!string.IsNullOrEmpty(cpf_cnpj))
                {
                    // <CUPOM_FISCAL> ::= iCFAbrir_ECF_Daruma( <TEXTO DO CPF / CNPJ>, <TEXTO DO NOME>, <TEXTO DO ENDEREÇO> ) 
                    ret = Daruma.iCFAbrir_ECF_Daruma(cpf_cnpj, " ", " "); //" " é para limpar as ultimas da memoria do recebimento / no caso é nome e endereço do cliente
                }
                else
                    ret = Daruma.iCFAbrirPadrao_ECF_Daruma();
    
            }
            #endregion

            #region ELGIN
            else if (frenteCaixa.idMarcaECF == (Int32)DicionariosCurrent.MarcaECF.Elgin)
            {
                dynamic Elgin = AutomationFactory.CreateObject("SellaLor.IxbeZa.ElginECF");

                ret = Elgin.Elgin_AbreCupom(cpf_cnpj);
            }
            #endregion

            if (ret == 1 || ret == 10)
                return true;
            return false;
        }

        public static bool AtualizaGTECFCurrent()
        {
            // Makes no printer call and reports success to every caller.
            return true;
        }    
    }
}
