using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace SiLibUtil.Helpers
{
    /// <summary>
    /// Auxiliares comuns do servidor: conversões de texto, serialização XML (NF-e), datas fiscais,
    /// códigos EAN-13 e endereços de consulta da NFC-e. Os mesmos auxiliares do cliente (FentaNia,
    /// GartaLix) seguem as mesmas regras.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Só os dígitos de valor viram o inteiro: "Item10" (enum do leiaute) dá 10. Sem dígitos, lança.
        /// </summary>
        public static int ConverteItemToInt(this string valor)
        {
            return Convert.ToInt32(ExtraiNumeros(valor));
        }

        public static string ConverteItemToStr(this string valor)
        {
            return ExtraiNumeros(valor);
        }

        public static string ExtraiNumeros(this string valor)
        {
            return SiLib.Helpers.Util.ExtraiNumeros(valor);
        }

        public static List<int> ExtraiValoresInt(string valores)
        {
            return SiLib.Helpers.Util.ExtraiValoresInt(valores);
        }

        public static List<string> ExtraiValoresString(string valores)
        {
            return SiLib.Helpers.Util.ExtraiValoresString(valores);
        }

        /// <summary>
        /// As letras e os espaços de um texto que começa por número ("10 UN" dá " UN"); outro texto
        /// volta como veio.
        /// </summary>
        public static string ExtraiLetras(this string valor)
        {
            if (valor == null)
            {
                return null;
            }
            if (valor.Length > 0 && char.IsNumber(valor[0]))
            {
                var tmp = "";
                foreach (var l in valor)
                {
                    if (char.IsLetter(l) || char.IsSeparator(l))
                    {
                        tmp += l.ToString();
                    }
                }
                return tmp;
            }
            return valor;
        }

        public static string Serializar(object algumObjeto)
        {
            StringWriter sw = new StringWriter();
            XmlSerializer s = new XmlSerializer(algumObjeto.GetType());
            s.Serialize(sw, algumObjeto);
            return sw.ToString();
        }

        /// <summary>
        /// Qualquer falha (XML malformado ou de outro tipo) dá null.
        /// </summary>
        public static object Deserializar(string xml, Type type)
        {
            try
            {
                StringReader sr = new StringReader(xml);
                XmlSerializer s = new XmlSerializer(type);
                return s.Deserialize(sr);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// O namespace da NF-e vira o namespace padrão, sem prefixos.
        /// </summary>
        public static string SerializarNFe(object algumObjeto)
        {
            StringWriter sw = new StringWriter();
            XmlSerializer s = new XmlSerializer(algumObjeto.GetType());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "http://www.portalfiscal.inf.br/nfe");
            s.Serialize(sw, algumObjeto, ns);
            return sw.ToString();
        }

        /// <summary>
        /// Ao contrário de Deserializar, o erro de um XML inválido chega ao chamador.
        /// </summary>
        public static object DeserializarNFe(string xml, Type type)
        {
            StringReader sr = new StringReader(xml);
            XmlSerializer s = new XmlSerializer(type);
            return s.Deserialize(sr);
        }

        /// <summary>
        /// Identificador de registro: ano, mês, dia, décimos de milésimo, segundo, minuto, hora.
        /// </summary>
        public static string GetIDU()
        {
            return DateTime.Now.ToString("yyMMddffffssmmHH");
        }

        /// <summary>
        /// Data e hora de um comprovante: strData em ddMMyyyy (TEF Dial), yyyyMMdd (SiTef) ou ddMMyy,
        /// strHora em HHmmss. Texto que não forma uma data lança.
        /// </summary>
        public static DateTime GetDataFiscal(string strData, string strHora)
        {
            int hora = int.Parse(strHora.Substring(0, 2));
            int minuto = int.Parse(strHora.Substring(2, 2));
            int segundo = int.Parse(strHora.Substring(4, 2));
            if (strData.Length == 8)
            {
                int dia = int.Parse(strData.Substring(0, 2));
                int mes = int.Parse(strData.Substring(2, 2));
                if (mes >= 1 && mes <= 12 && dia >= 1 && dia <= 31)
                {
                    return new DateTime(int.Parse(strData.Substring(4, 4)), mes, dia, hora, minuto, segundo);
                }
                return new DateTime(int.Parse(strData.Substring(0, 4)), int.Parse(strData.Substring(4, 2)), int.Parse(strData.Substring(6, 2)), hora, minuto, segundo);
            }
            return new DateTime(2000 + int.Parse(strData.Substring(4, 2)), int.Parse(strData.Substring(2, 2)), int.Parse(strData.Substring(0, 2)), hora, minuto, segundo);
        }

        /// <summary>
        /// Endereço de consulta da NFC-e pelo QR code; ambiente 1 é produção, outro é homologação.
        /// UF sem endereço próprio usa o de Sergipe.
        /// </summary>
        public static string GetUrlUF(int codigoUF, int ambiente)
        {
            if (ambiente == 1)//Produção
            {
                switch (codigoUF)
                {
                    case 12: return @"http://www.sefaznet.ac.gov.br/nfe?";
                    case 13: return @"http://sistemas.sefaz.am.gov.br/nfceweb/consultarNFCe.jsp?";
                    case 21: return @"http://www.nfce.sefaz.ma.gov.br/portal/consultarNFCe.jsp?";
                    case 51: return @"http://www.sefaz.mt.gov.br/nfce/consultanfce?";
                    case 24: return @"http://nfce.set.rn.gov.br/consultarNFCe.aspx?";
                    case 43: return @"https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx?";
                    case 28: return @"http://www.nfce.se.gov.br/portal/consultarNFCe.jsp?";
                    case 35: return @"https://www.nfce.fazenda.sp.gov.br/NFCeConsultaPublica/Paginas/ConsultaQRCode.aspx?";
                    default: return @"http://www.nfe.se.gov.br/portal/consultarNFCe.jsp?";//Sergipe
                }
            }
            else //Homologação
            {
                switch (codigoUF)
                {
                    case 12: return @"http://hml.sefaznet.ac.gov.br/nfce?";
                    case 13: return @"http://homnfce.sefaz.am.gov.br/nfceweb/consultarNFCe.jsp?";
                    case 21: return @"http://www.hom.nfce.sefaz.ma.gov.br/portal/consultarNFCe.jsp?";
                    case 51: return @"http://homologacao.sefaz.mt.gov.br/nfce/consultanfce?";
                    case 24: return @"http://nfce.set.rn.gov.br/consultarNFCe.aspx?";
                    case 43: return @"https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx?";
                    case 28: return @"http://www.hom.nfe.se.gov.br/portal/consultarNFCe.jsp?";
                    case 35: return @"https://www.homologacao.nfce.fazenda.sp.gov.br/NFCeConsultaPublica/Paginas/ConsultaQRCode.aspx?";
                    default: return @"http://www.hom.nfe.se.gov.br/portal/consultarNFCe.jsp?";//Sergipe
                }
            }
        }

        /// <summary>
        /// Código de produto EAN-13 sugerido: prefixo 123, nove dígitos ao acaso e o dígito verificador.
        /// </summary>
        public static string GerarEAN13()
        {
            return GerarEAN13("123");
        }

        /// <summary>
        /// Número de série EAN-13: prefixo 133, nove dígitos ao acaso e o dígito verificador.
        /// </summary>
        public static string GerarSerialEAN13()
        {
            return GerarEAN13("133");
        }

        private static readonly Random sorteio = new Random();

        private static string GerarEAN13(string prefixo)
        {
            int valor;
            lock (sorteio)
            {
                valor = sorteio.Next(100000000, 999999999);
            }
            string ss = prefixo + valor.ToString();
            return ss + DigitoEAN13(ss);
        }

        /// <summary>
        /// Dígito verificador dos 12 primeiros dígitos: pesos 1 e 3 alternados, o que falta para a
        /// dezena seguinte (0 quando a soma já é dezena).
        /// </summary>
        private static int DigitoEAN13(string doze)
        {
            int res = 0;
            for (int c = 0; c < 12; c++)
            {
                res += int.Parse(doze[c].ToString()) * (c % 2 == 0 ? 1 : 3);
            }
            return (10 - (res % 10)) % 10;
        }

        /// <summary>
        /// SHA-1 dos bytes UTF-8, 40 dígitos hexadecimais maiúsculos (hash do QR code da NFC-e).
        /// </summary>
        public static string GerarSHA1_2(string value)
        {
            byte[] encodedBytes = new SHA1Managed().ComputeHash(Encoding.UTF8.GetBytes(value));
            string result = String.Empty;
            foreach (byte b in encodedBytes)
                result += b.ToString("X2");
            return result;
        }

        /// <summary>
        /// Cada caractere vira o seu código em (pelo menos) dois dígitos hexadecimais minúsculos.
        /// </summary>
        public static string ConvertStringToHex(String asciiString)
        {
            string hex = "";
            foreach (char c in asciiString)
            {
                int tmp = c;
                hex += String.Format("{0:x2}", System.Convert.ToUInt32(tmp.ToString()));
            }
            return hex;
        }

        /// <summary>
        /// Placa no formato AAA-9999.
        /// </summary>
        public static bool ValidaPlaca(string placa)
        {
            Regex placaRegex = new Regex(@"^[a-zA-Z]{3}\-\d{4}$");
            return placaRegex.IsMatch(placa);
        }
    }
}
