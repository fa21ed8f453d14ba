// Substituto do componente COM "SellaLor.IxbeZa.NotaFiscalNFE": o motor local de NF-e (modelo 55), NFC-e (65) e
// MDF-e (58) que assina com o certificado A1 (bytes PKCS#12 e senha), valida o XML, fala com os serviços
// autorizadores da SEFAZ (lote, recibo, eventos, inutilização, download, cadastro) e gera o DANFE/DAMDFE em PDF.
// Não há SEFAZ aqui: esta classe responde como um serviço autorizador, com as regras que ele aplica a cada documento
// (assinatura, chave de acesso, ambiente, CNPJ-base do certificado, totais) e a sua base de notas autorizadas,
// eventos e inutilizações numa pasta (ver Sefaz.cs). Uma parte por serviço; a NFS-e (RPS) vai noutra parte.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    [ProgId("SellaLor.IxbeZa.NotaFiscalNFE")]
    public partial class NotaFiscalNFE
    {
        internal const string VerAplic = "SVRS-SUBSTITUTO-4.00";
        internal static readonly XNamespace Nfe = "http://www.portalfiscal.inf.br/nfe";
        internal static readonly XNamespace Mdfe = "http://www.portalfiscal.inf.br/mdfe";
        internal static readonly XNamespace Ds = "http://www.w3.org/2000/09/xmldsig#";

        /// <summary>
        /// Versão dos arquivos locais do leiaute 4.00; o cliente só pede que seja maior que 1.
        /// </summary>
        public int Versao4()
        {
            return 2;
        }

        /// <summary>
        /// Versão da base SQLite local; o cliente só pede que seja maior que 1.
        /// </summary>
        public int VersaoSQLite()
        {
            return 2;
        }

        /// <summary>
        /// O diálogo de escolha de pasta: sem janela, devolve a pasta de saída (variável de ambiente
        /// NOTAFISCALNFE_DIRETORIO; sem ela, "Saida" dentro da pasta do substituto), criada se faltar.
        /// </summary>
        public string SelecionaDiretorio()
        {
            string pasta = Environment.GetEnvironmentVariable("NOTAFISCALNFE_DIRETORIO");
            if (string.IsNullOrEmpty(pasta))
            {
                pasta = Path.Combine(Sefaz.PastaRaiz, "Saida");
            }
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        #region ajudantes

        /// <summary>
        /// Abre o certificado A1; a senha nula vale como vazia. Devolve null quando os bytes ou a senha não servem.
        /// </summary>
        internal static X509Certificate2 AbrirCertificado(byte[] certificado, string senha)
        {
            if (certificado == null || certificado.Length == 0)
            {
                return null;
            }
            try
            {
                var cert = new X509Certificate2(certificado, senha ?? "", X509KeyStorageFlags.Exportable);
                return cert.HasPrivateKey ? cert : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// CNPJ (ou CPF) do titular de um certificado ICP-Brasil: o nome comum é "RAZÃO SOCIAL:documento".
        /// </summary>
        internal static string DocumentoCertificado(X509Certificate2 cert)
        {
            Match m = Regex.Match(cert.Subject ?? "", @"CN=[^,]*:(\d{11,14})");
            return m.Success ? m.Groups[1].Value : null;
        }

        internal static string Agora()
        {
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        internal static string Texto(XElement pai, XName nome)
        {
            XElement e = pai == null ? null : pai.Element(nome);
            return e == null ? null : e.Value;
        }

        internal static decimal Valor(XElement pai, XName nome)
        {
            string t = Texto(pai, nome);
            decimal v;
            return t != null && decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : 0m;
        }

        internal static XDocument LerXml(string xml)
        {
            try
            {
                return string.IsNullOrWhiteSpace(xml) ? null : XDocument.Parse(xml, LoadOptions.PreserveWhitespace);
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal static string Escrever(XElement raiz)
        {
            return raiz.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Dígito verificador da chave de acesso: módulo 11 com pesos 2 a 9 da direita para a esquerda; resto 0 ou 1 dá 0.
        /// </summary>
        internal static int DigitoChave(string chave43)
        {
            int soma = 0;
            int peso = 2;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        #endregion
    }
}
