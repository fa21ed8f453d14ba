/*
 * Hands printing, PDF, CNPJ lookup and browser requests to a COM automation object that is created
 * afresh, by the same ProgID, in every method. The methods share no state. Each method serializes
 * its data with Newtonsoft.Json and passes the JSON string plus scalar options straight through,
 * so the JSON shape of the model classes is the contract with that object. Only the four methods
 * in the first region catch exceptions; they show a message box and report false or nothing. The
 * rest let COM and binder errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.InteropServices.Automation;
using System.Security.Cryptography;
using System.Windows;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DraleRio;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.MyModels;

namespace FentaNia.Helpers
{
    public static partial class Util
    {
        #region impressoes ARGOX

        /// <summary>
        /// Returns whatever the automation call reports, or false after showing the error when
        /// creation, serialization or the call itself throws.
        /// </summary>
        public static bool ImprmirArgox(List<ImprimirArgoxFormatadoDado> lista, int intensidade, string margemStr, string margemEt2Str, string margemEt3Str)
        {
            try
            {
                string strCampos = JsonConvert.SerializeObject(lista);

                dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                int margem = 0;
                // TryParse leaves 0 when the text is null, empty or not a number, so "abc" and ""
                // both count as no margin.
                Int32.TryParse(margemStr, out margem);
                int margemEt2 = 0;
                Int32.TryParse(margemEt2Str, out margemEt2);
                int margemEt3 = 0;
                Int32.TryParse(margemEt3Str, out margemEt3);
                bool ok = false;

                // Only the first margin picks the overload: "5" calls the five-argument form even
                // if the other two parsed to 0, while "0" or "-3" calls the two-argument form and
                // drops both extra margins.
                if (margem > 0)
                {
                    ok = util.ImprimirArgox(strCampos, intensidade, margem, margemEt2, margemEt3);
                }
                else
                {
                    ok = util.ImprimirArgox(strCampos, intensidade);
                }

                return ok;
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO IMPRIMIR NA ARGOX\n\nERRO: " + ex.Message);
                return false;
            }
        }

        public static void ImprmirLinhaArgox(ImprimirArgoxFormatadoDado item, int intensidade)
        {
            try
            {
                // A single item is serialized as a JSON object, not a one-element array as in the
                // list-based methods.
                string strItem = JsonConvert.SerializeObject(item);

                dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                util.ImprimirLinhaArgox(strItem, intensidade);
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO IMPRIMIR NA ARGOX\n\nERRO: " + ex.Message);
            }
        }

        public static void ImprmirElgin3(List<ImprimirArgoxFormatadoDado> lista, string logo = null)
        {
            try
            {
                string strCampos = JsonConvert.SerializeObject(lista);

                dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                
                // A null or empty logo selects the call without a logo, so callers can pass either
                // to mean no logo.
                if (!string.IsNullOrEmpty(logo))
                {
                    util.ImprimirElgin3Logo(strCampos, logo);
                }
                else
                {
                    util.ImprimirElgin3(strCampos);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO IMPRIMIR NA ELGIN\n\nERRO: " + ex.Message);
            }
        }

        public static void ImprmirElgin1(List<ImprimirArgoxFormatadoDado> lista)
        {
            try
            {
                string strCampos = JsonConvert.SerializeObject(lista);

                dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                util.ImprimirElgin1(strCampos);

            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO IMPRIMIR NA ELGIN\n\nERRO: " + ex.Message);
            }
        }

        #endregion

        #region etiqueta / código de barras

        /// <summary>
        /// The font sizes, offsets and flags go through in this exact positional order, so their
        /// defaults apply only when the caller omits them. Nothing is caught here.
        /// </summary>
        public static string ImprimirEtiquetasIdent(List<ImpressaoEtiquetaDado> lista, float fonteNome = 9,
            float fonteLocal = 9, float fonteTipo = 9, float fonteEmpresa = 8, float fonteTelefone = 8,
            float esquerda = 20, float topo = 35, bool colorido = false, bool alunoColegioSerie = false)
        {
            string lstItens = JsonConvert.SerializeObject(lista);
            dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            dynamic retorno = util.ImprimirEtiquetasIdent(lstItens, fonteNome, fonteLocal, fonteTipo, fonteEmpresa, fonteTelefone, esquerda, topo, colorido, alunoColegioSerie);

            // The dynamic result is converted to string at runtime; a non-string result throws a
            // RuntimeBinderException here instead of at the call.
            return retorno;
        }

        #endregion

        #region PDF

        /// <summary>
        /// The action code and two-copy flag are passed through untouched; their meaning is decided
        /// by the automation object.
        /// </summary>
        public static string ImprimirReciboPDF(ImpressaoRelatPDFDado obj, List<ImpressaoItensPDFDado> objItens, string textoRecibo, int acao, bool duasVias)
        {
            string objPDF = JsonConvert.SerializeObject(obj);
            string objItensPDF = JsonConvert.SerializeObject(objItens);

            dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            dynamic retorno = util.ImprimirReciboPDF(objPDF, objItensPDF, textoRecibo, acao, duasVias);

            return retorno;
        }

        public static string ImprimirPromissoriaPDF(ImpressaoRelatPDFDado obj, List<ImpressaoItensPDFDado> objItens, int acao)
        {
            string objPDF = JsonConvert.SerializeObject(obj);
            string objItensPDF = JsonConvert.SerializeObject(objItens);

            dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            dynamic retorno = util.ImprimirPromissoriaPDF(objPDF, objItensPDF, acao);

            return retorno;
        }

        public static string ImprimirRelatPDF(ImpressaoRelatPDFDado obj, List<ImpressaoItensPDFDado> objItens, int acao, List<ImpressaoItensPDFDado> objItensDev = null)
        {
            string objPDF = JsonConvert.SerializeObject(obj);
            string objItensPDF = JsonConvert.SerializeObject(objItens);
            // When no returned-items list is given, Newtonsoft serializes null as the literal text
            // null, which is what the automation call then receives.
            string objItensDevPDF = JsonConvert.SerializeObject(objItensDev);

            dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            dynamic retorno = util.ImprimirRelatPDF(objPDF, objItensPDF, acao, objItensDevPDF);

            return retorno;
        }

        public static string ImprimirRelatDuplicataPDF(List<ImpressaoRelatPDFDado> obj, int acao)
        {
            string objPDF = JsonConvert.SerializeObject(obj);

            dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            dynamic retorno = util.ImprimirDuplicataPDF(objPDF, acao);

            return retorno;
        }

        #endregion

        #region consulta CNPJ
        public static void ConsultarCNPJ(string cnpj)
        {
            // The settings object may be null, in which case the built-in address is used.
            ParametrosGerais obj = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            string webService = "http://203.0.113.10:8080/";
            // A set endConsultaCNPJ replaces the default address; an empty one keeps the default.
            if (obj != null && !string.IsNullOrEmpty(obj.endConsultaCNPJ))
            {
                webService = obj.endConsultaCNPJ;
            }

            dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            // The configured address must end with a slash, because the path is appended directly.
            // The CNPJ is appended unescaped, and the lookup result is discarded.
            dynamic retorno = util.ConsultarCNPJ(webService + "ConsultarCNPJ/Index?cnpj=" + cnpj);
        }
        #endregion

        #region abrirSite NFE
        public static void AbrirSiteNFE()
        {
            dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            // Only opens a fixed address through the automation object; the returned value is
            // ignored and errors are not caught.
            dynamic retorno = util.AbrirEndereco("http://www.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=");
        }
        #endregion
    }
}
