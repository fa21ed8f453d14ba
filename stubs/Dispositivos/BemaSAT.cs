// Parte do substituto de "SellaLor.IxbeZa.BemaECF": o equipamento SAT (CF-e, modelo 59) que o componente da Bematech
// também atende, e a decodificação do XML em base64 que ele devolve. Não há SAT: este é um SAT ativado e em operação,
// que emite o CF-e da venda recebida (chave de acesso, número, data, totais) e cancela os cupons que ele mesmo emitiu.
// As respostas seguem o leiaute do SAT, campos separados por "|" (sessão|código|...|CF-e em base64|...|chave).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    public partial class BemaECF
    {
        const string NumeroSerieSAT = "900004019";

        static readonly object travaSAT = new object();
        static int numeroCFe;
        static readonly Dictionary<string, decimal> cuponsEmitidos = new Dictionary<string, decimal>();

        static string Base64(string xml)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(xml));
        }

        /// <summary>Dígito verificador da chave de acesso (módulo 11, pesos de 2 a 9 da direita para a esquerda).</summary>
        static int DigitoChave(string chave43)
        {
            int soma = 0, peso = 2;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        public string ConsultarSAT(int numeroSessao, string codigoAtivacao)
        {
            return numeroSessao + "|08000|SAT em operação||";
        }

        /// <summary>Emite o CF-e da venda (o XML de entrada do CF-e); sem o código de ativação, recusa (06001).</summary>
        public string EnviarDadosVendaSAT(int numeroSessao, string codigoAtivacao, string dadosVenda)
        {
            if (string.IsNullOrEmpty(codigoAtivacao))
                return numeroSessao + "|06001|0000|Código de ativação inválido||||||||";
            XElement cfe;
            try
            {
                cfe = XElement.Parse(dadosVenda);
            }
            catch (Exception)
            {
                return numeroSessao + "|06010|0000|Erro de validação do conteúdo||||||||";
            }
            lock (travaSAT)
            {
                CultureInfo ci = CultureInfo.InvariantCulture;
                XElement inf = cfe.Element("infCFe");
                DateTime agora = DateTime.Now;
                numeroCFe++;
                string cnpj = ((string)inf.Element("emit").Element("CNPJ") ?? "").PadLeft(14, '0');
                string chave = "35" + agora.ToString("yyMM") + cnpj + "59" + NumeroSerieSAT + numeroCFe.ToString("000000") + new Random().Next(0, 999999).ToString("000000");
                chave += DigitoChave(chave);
                decimal total = 0;
                foreach (XElement prod in inf.Elements("det").Select(d => d.Element("prod")))
                {
                    decimal item = Math.Round(decimal.Parse((string)prod.Element("qCom"), ci) * decimal.Parse((string)prod.Element("vUnCom"), ci), 2);
                    prod.Add(new XElement("vProd", item.ToString("f2", ci)), new XElement("vItem", item.ToString("f2", ci)));
                    total += item;
                }
                inf.SetAttributeValue("Id", "CFe" + chave);
                inf.Element("ide").AddFirst(new XElement("cUF", "35"), new XElement("cNF", chave.Substring(37, 6)), new XElement("mod", "59"),
                    new XElement("nserieSAT", NumeroSerieSAT), new XElement("nCFe", numeroCFe.ToString("000000")),
                    new XElement("dEmi", agora.ToString("yyyyMMdd")), new XElement("hEmi", agora.ToString("HHmmss")), new XElement("cDV", chave.Substring(43)));
                inf.Element("total").Add(new XElement("vCFe", total.ToString("f2", ci)));
                cuponsEmitidos[chave] = total;
                return numeroSessao + "|06000|0000|Emitido com sucesso + conteúdo notas.|||" + Base64(cfe.ToString(SaveOptions.DisableFormatting)) + "|"
                    + agora.ToString("yyyyMMddHHmmss") + "|CFe" + chave + "|" + total.ToString("f2", ci) + "||";
            }
        }

        /// <summary>Cancela um CF-e emitido por este SAT (chave "CFe" + 44 dígitos).</summary>
        public string CancelarVendaSAT(int numeroSessao, string codigoAtivacao, string chave, string dadosCancelamento)
        {
            if (string.IsNullOrEmpty(codigoAtivacao))
                return numeroSessao + "|07001|0000|Código de ativação inválido||||||||";
            lock (travaSAT)
            {
                string numeros = (chave ?? "").Replace("CFe", "");
                decimal total;
                if (!cuponsEmitidos.TryGetValue(numeros, out total))
                    return numeroSessao + "|07002|0000|Cupom não encontrado neste SAT||||||||";
                cuponsEmitidos.Remove(numeros);
                DateTime agora = DateTime.Now;
                XElement canc = XElement.Parse(dadosCancelamento);
                canc.Element("infCFe").SetAttributeValue("Id", "CFe" + numeros);
                return numeroSessao + "|07000|0000|Cupom cancelado com sucesso + conteúdo CF-e-SAT cancelado.|||" + Base64(canc.ToString(SaveOptions.DisableFormatting)) + "|"
                    + agora.ToString("yyyyMMddHHmmss") + "|CFe" + numeros + "|" + total.ToString("f2", CultureInfo.InvariantCulture) + "||";
            }
        }

        /// <summary>O texto (UTF-8) do XML em base64.</summary>
        public string DecodificarXMLBase64(string xml)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(xml));
        }
    }
}
