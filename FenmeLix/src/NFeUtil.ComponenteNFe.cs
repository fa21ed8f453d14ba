/*
 * Creates and shares one COM automation object that handles electronic invoice XML, keeping it in
 * the application's resources, and uses it to validate, sign and transmit XML and to pick folders.
 * It also exports invoice XML files to disk. Each public operation first calls VerificaVersao,
 * which probes the component for a Versao4 method and shows a message and stops if that call
 * throws. ExportarXML writes one file directly, or creates a new "notas" folder, sorts the files
 * into subfolders by modelo and zips them through ZipUtil. TransmitirLote picks the component call
 * by modelo and adds the current company's CSC data for model 65.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.InteropServices.Automation;
using System.Windows.Controls;
using DraleRio.Models;
using MeldaVik;
using FentaNia.MyModels;
using FentaNia.Dicionarios;

namespace FenmeLix {
    public partial class NFeUtil {
        /// <summary>
        /// Returns the same object for the life of the application, so every method shares one
        /// instance and its state. The first call creates it by ProgID and stores it under the
        /// "instanciaNFE" resource key, and later calls read it back.
        /// </summary>
        public static object ObterInstanciaNFE() {
            dynamic instanciaNFE = null;
            if (!Application.Current.Resources.Contains("instanciaNFE")) {
                instanciaNFE = AutomationFactory.CreateObject("SellaLor.IxbeZa.NotaFiscalNFE");
                Application.Current.Resources.Add("instanciaNFE", instanciaNFE);
            } else {
                instanciaNFE = Application.Current.Resources["instanciaNFE"];
            }
            return instanciaNFE;
        }

        public static bool VerificaVersao() {
            dynamic NFE = ObterInstanciaNFE();
            try {
                // Only the presence of Versao4 is tested: any exception from this call, whatever
                // its cause, is treated as an outdated component.
                NFE.Versao4();
            } catch {
                MessageBox.Show("ATENÇÃO!!!\n\nNota Fiscal Eletrônica mudou da versão 3.10 para a versão 4.00\n\nÉ NECESSÁRIO ATUALIZAR ALGUNS ARQUIVOS NESTE COMPUTADOR\n\nPor favor, entre em contato com o suporte");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null when the version check fails, no folder is chosen or "notas" already
        /// exists. It returns "ok" when one file is written without zipping, and otherwise the path
        /// of the zip file.
        /// </summary>
        public static String ExportarXML(List<XMLNotaDado> listaXML, string diretorio = "", bool ziparSempre = false) {
            string arquivoZip = "";
            if (!VerificaVersao()) {
                return null;
            }
            if (String.IsNullOrEmpty(diretorio)) {
                dynamic NFE = ObterInstanciaNFE();
                // An empty directory makes the component ask for a folder, and a null answer ends
                // the export.
                diretorio = NFE.SelecionaDiretorio();
                if (diretorio == null) {
                    return null;
                }
            }
            // For example, three notes, or one note with ziparSempre true, take the folder-and-zip
            // path. A single note with ziparSempre false is written straight into diretorio.
            if (listaXML.Count > 1 | ziparSempre) {
                if (!Directory.Exists(diretorio + @"\notas")) {
                    Directory.CreateDirectory(diretorio + @"\notas");
                } else {
                    // An existing notas folder is refused, so files from an earlier export are not
                    // mixed into the new zip.
                    MessageBox.Show("JÁ EXISTE UMA PASTA NOTAS, FAVOR ESCOLHER OUTRO DESTINO POR FAVOR");
                    return null;
                }
            } else {
                // Only the first note is written on this path.
                XMLNotaDado xml = listaXML.FirstOrDefault();
                string nfeXML = string.Format(@"{0}//{1}.xml", diretorio, xml.nome);
                File.WriteAllText(nfeXML, xml.xml);
                return "ok";
            }
            string diretorioRaiz = diretorio;
            diretorio = diretorio + @"\notas";
            if (String.IsNullOrEmpty(diretorio)) {
                return null;
            }
            // Each entry pairs the file on disk with its relative path inside the zip, so the
            // archive keeps the subfolder layout.
            List<ArqZipDado> listaArqZip = new List<ArqZipDado>();
            // Model 55 is split by importada: imported notes go to the supplier folder and the
            // company's own notes go to "55 NF-e".
            if (listaXML.Where(i => i.modelo == "55" && i.importada).Any()) {
                string diretorioNfe = diretorio + @"\55 NF-e fornecedor";
                if (!Directory.Exists(diretorioNfe)) {
                    Directory.CreateDirectory(diretorioNfe);
                }
                foreach (var xml in listaXML.Where(i => i.modelo == "55" && i.importada)) {
                    string nfeXML = string.Format(@"{0}//{1}.xml", diretorioNfe, xml.nome);
                    listaArqZip.Add(new ArqZipDado(nfeXML, @"55 NF-e fornecedor\" + xml.nome + ".xml"));
                    File.WriteAllText(nfeXML, xml.xml);
                }
            }
            if (listaXML.Where(i => i.modelo == "55" && !i.importada).Any()) {
                string diretorioNfe = diretorio + @"\55 NF-e";
                if (!Directory.Exists(diretorioNfe)) {
                    Directory.CreateDirectory(diretorioNfe);
                }
                foreach (var xml in listaXML.Where(i => i.modelo == "55" && !i.importada)) {
                    // Only this group strips colons from the name, both for the file on disk and
                    // for the zip entry path.
                    string nfeXML = string.Format(@"{0}//{1}.xml", diretorioNfe, xml.nome.Replace(":", ""));
                    listaArqZip.Add(new ArqZipDado(nfeXML, @"55 NF-e\" + xml.nome.Replace(":", "") + ".xml"));
                    File.WriteAllText(nfeXML, xml.xml);
                }
            }
            if (listaXML.Where(i => i.modelo == "65").Any()) {
                string diretorioNfce = diretorio + @"\65 NFC-e";
                if (!Directory.Exists(diretorioNfce)) {
                    Directory.CreateDirectory(diretorioNfce);
                }
                foreach (var xml in listaXML.Where(i => i.modelo == "65")) {
                    string nfeXML = string.Format(@"{0}//{1}.xml", diretorioNfce, xml.nome);
                    listaArqZip.Add(new ArqZipDado(nfeXML, @"65 NFC-e\" + xml.nome + ".xml"));
                    File.WriteAllText(nfeXML, xml.xml);
                }
            }
            if (listaXML.Where(i => i.modelo == "59").Any()) {
                string diretorioNfce = diretorio + @"\59 SAT";
                if (!Directory.Exists(diretorioNfce)) {
                    Directory.CreateDirectory(diretorioNfce);
                }
                foreach (var xml in listaXML.Where(i => i.modelo == "59")) {
                    string nfeXML = string.Format(@"{0}//{1}.xml", diretorioNfce, xml.nome);
                    listaArqZip.Add(new ArqZipDado(nfeXML, @"59 SAT\" + xml.nome + ".xml"));
                    File.WriteAllText(nfeXML, xml.xml);
                }
            }
            // This catches every modelo not handled above, null included, so each note lands in
            // exactly one subfolder.
            if (listaXML.Where(i => i.modelo != "65" && i.modelo != "59" && i.modelo != "55").Any()) {
                string diretorioOutras = diretorio + @"\Outras";
                if (!Directory.Exists(diretorioOutras)) {
                    Directory.CreateDirectory(diretorioOutras);
                }
                foreach (var xml in listaXML.Where(i => i.modelo != "65" && i.modelo != "59" && i.modelo != "55")) {
                    string nfeXML = string.Format(@"{0}//{1}.xml", diretorioOutras, xml.nome);
                    listaArqZip.Add(new ArqZipDado(nfeXML, @"Outras\" + xml.nome + ".xml"));
                    File.WriteAllText(nfeXML, xml.xml);
                }
            }
            if (listaXML.Count > 1 | ziparSempre) {
                string cnpj = "";
                Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
                if (emp != null) {
                    // With no current company, cnpj stays empty and the archive is named just
                    // notas.zip.
                    cnpj = emp.Pessoa.PessoaJuridica.cnpj.ToString();
                }
                // For example, diretorioRaiz C:\x and cnpj 123 give C:\x\notas123.zip, beside the
                // notas folder rather than inside it.
                arquivoZip = diretorioRaiz + @"\notas" + cnpj + ".zip";
                ZipUtil.ZipDiretorioNotas(listaArqZip, arquivoZip);
            } else {
                return "ok";
            }
            return arquivoZip;
        }

        /// <summary>
        /// Callers always get a string back: either the component's reply or the fixed
        /// outdated-version message.
        /// </summary>
        public static string ValidarXML(string xml) {
            if (!VerificaVersao()) {
                return "VERSÃO DESATUALIZADA. ENTRAR EM CONTATO COM SUPORTE";
            }
            dynamic NFE = ObterInstanciaNFE();
            string retorno = NFE.ValidarXML(xml);
            return retorno;
        }

        /// <summary>
        /// The certificate bytes and password go to the component as they are, and its reply string
        /// is returned unchanged.
        /// </summary>
        public static string AssinarXML(byte[] oX509Cert, string senhaCertificado, string xmlNota, string chaveAcesso) {
            if (!VerificaVersao()) {
                return "VERSÃO DESATUALIZADA. ENTRAR EM CONTATO COM SUPORTE";
            }
            dynamic NFE = ObterInstanciaNFE();
            string retorno = NFE.AssinarXML(oX509Cert, senhaCertificado, xmlNota, chaveAcesso);
            return retorno;
        }

        /// <summary>
        /// lote is passed by ref to the component, which may set it. Any modelo other than 55 or 65
        /// skips both calls and returns an empty string.
        /// </summary>
        public static String TransmitirLote(byte[] oX509Cert, string senhaCertificado, List<string> listaXMLNotas, int tipoAmbiente, int codigoMunicipio, string versaoXML, string modelo, ref String lote) {
            if (!VerificaVersao()) {
                return "VERSÃO DESATUALIZADA. ENTRAR EM CONTATO COM SUPORTE";
            }
            dynamic NFE = ObterInstanciaNFE();
            string retorno = "";
            if (modelo == "55") {
                retorno = NFE.TransmitirLote(oX509Cert, senhaCertificado, listaXMLNotas.ToArray(), tipoAmbiente, codigoMunicipio, versaoXML, ref lote);
            }
            if (modelo == "65") {
                Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
                // A missing idCSC becomes 0 before it is passed to the QR code transmission.
                int idCSC = emp.idCSC ?? 0;
                string CSC = emp.csc;
                retorno = NFE.TransmitirLoteNFCeQRCode(oX509Cert, senhaCertificado, listaXMLNotas.ToArray(), tipoAmbiente, codigoMunicipio, versaoXML, idCSC, CSC, ref lote);
            }
            return retorno;
        }

    }
}
