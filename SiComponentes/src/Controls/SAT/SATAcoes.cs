using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace SiComponentes.Controls.SAT
{
    /// <summary>
    /// Envio e cancelamento do cupom fiscal eletrônico (CF-e SAT, modelo 59) pelo equipamento SAT do ponto de venda
    /// (Util.EnviarDadosVendaSAT / CancelarVendaSAT). A nota vira o XML de venda do CF-e; a resposta do SAT vem
    /// separada por "|" (sessão|código|...|XML do CF-e em base64|...|chave) e o código 06000 (venda) ou 07000
    /// (cancelamento) é o sucesso. Os dados do SAT (CNPJ da software house, assinatura, caixa, código de
    /// ativação) vêm do ECF do ponto de venda. Uma lista vazia quer dizer sucesso; senão, as mensagens do SAT.
    /// </summary>
    public static class SATAcoes
    {
        /// <summary>
        /// These are the SAT return codes that count as success. Any other code in the second field
        /// is reported as an error.
        /// </summary>
        const string SucessoVenda = "06000";
        const string SucessoCancelamento = "07000";

        public static List<string> EnviarNotaSAT(ref List<NFE> listaNotas, DraleRio.Models.Pessoa pEmitente, DraleRio.Models.Pessoa pDestinatario, DraleRio.Models.Pessoa pTransportadora)
        {
            List<string> erros = new List<string>();
            ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            // Without the ECF or the company nothing is sent. The single message is returned and
            // no note is touched.
            if (ecf == null || empresa == null)
            {
                erros.Add("Equipamento SAT não configurado neste ponto de venda");
                return erros;
            }

            // A failing note does not stop the loop. Every note is tried, and each failure adds
            // one message.
            foreach (NFE nota in listaNotas)
            {
                string xmlVenda = MontaXMLVenda(nota, ecf, empresa, pDestinatario);
                string resposta = Util.EnviarDadosVendaSAT(NumeroSessao(), ecf.numeroSerieSAT, xmlVenda);
                // A null response becomes an empty string, so Split yields one empty field and the
                // note falls into the error branch.
                string[] campos = (resposta ?? "").Split('|');
                // At least 9 fields are required because fields 6 (CF-e XML) and 8 (key) are read
                // below.
                if (campos.Length < 9 || campos[1] != SucessoVenda)
                {
                    // The message uses code and text (fields 1 and 3) when there are more than 3
                    // fields. Otherwise it uses the raw response.
                    erros.Add("SAT: " + (campos.Length > 3 ? campos[1] + " - " + campos[3] : resposta));
                    continue;
                }

                string xmlCFe = Encoding.UTF8.GetString(Convert.FromBase64String(campos[6]));
                // The key is stored without its "CFe" prefix. CancelarSAT adds the prefix back.
                nota.chaveAcesso = campos[8].Replace("CFe", "");
                // The status and the XML are set only after the SAT answers 06000.
                nota.idStatusNFE = 100;
                Util.SetXMLNota(nota, xmlCFe);
            }
            return erros;
        }

        public static List<string> CancelarSAT(NFE nota)
        {
            List<string> erros = new List<string>();
            ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (ecf == null || empresa == null)
            {
                erros.Add("Equipamento SAT não configurado neste ponto de venda");
                return erros;
            }

            // The SAT expects the key with its "CFe" prefix, which is stripped when the sale is
            // stored.
            string chave = "CFe" + nota.chaveAcesso;
            // A null box number becomes "1" and is padded to 3 digits: "1" gives "001", "12" gives
            // "012".
            XElement cancelamento = new XElement("CFeCanc",
                new XElement("infCFe", new XAttribute("chCanc", chave),
                    new XElement("ide",
                        new XElement("CNPJ", ecf.cnpjShSAT),
                        new XElement("signAC", ecf.assinaturaEmpShSAT),
                        new XElement("numeroCaixa", (ecf.numeroCaixaSAT ?? "1").PadLeft(3, '0'))),
                    new XElement("emit"),
                    new XElement("dest"),
                    new XElement("total")));

            string resposta = Util.CancelarVendaSAT(NumeroSessao(), ecf.numeroSerieSAT, chave, cancelamento.ToString(SaveOptions.DisableFormatting));
            string[] campos = (resposta ?? "").Split('|');
            // The note is changed only when the SAT answers 07000. Any other answer leaves status
            // and date untouched.
            if (campos.Length < 2 || campos[1] != SucessoCancelamento)
            {
                erros.Add("SAT: " + (campos.Length > 3 ? campos[1] + " - " + campos[3] : resposta));
                return erros;
            }
            nota.idStatusNFE = 150;
            nota.dataCancelamento = DateTime.Now;
            return erros;
        }

        static int NumeroSessao()
        {
            // The upper bound of Next is exclusive, so the session number is always 6 digits
            // (100000 to 999998).
            return new Random().Next(100000, 999999);
        }

        static string MontaXMLVenda(NFE nota, ECF ecf, DraleRio.Models.Empresas empresa, DraleRio.Models.Pessoa pDestinatario)
        {
            // Invariant culture keeps "." as the decimal separator whatever the machine culture
            // is: 1.5m gives "1.50", not "1,50".
            CultureInfo ci = CultureInfo.InvariantCulture;
            DraleRio.Models.Pessoa emitente = empresa.Pessoa;
            XElement dest = new XElement("dest");
            string doc = Util.ExtraiNumeros(nota.docConsumidor ?? "");
            // The destinatário overrides the document typed for the consumer.
            if (pDestinatario != null)
            {
                if (pDestinatario.PessoaJuridica != null)
                    doc = pDestinatario.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                else if (pDestinatario.PessoaFisica != null)
                    doc = pDestinatario.PessoaFisica.cpf.ToString().PadLeft(11, '0');
            }
            // Exactly 14 digits is sent as CNPJ. Any other non-empty value except "0" is sent as
            // CPF padded to 11, so "123" gives "00000000123". With no document, dest stays empty.
            if (doc.Length == 14)
                dest.Add(new XElement("CNPJ", doc));
            else if (doc.Length > 0 && doc != "0")
                dest.Add(new XElement("CPF", doc.PadLeft(11, '0')));

            XElement infCFe = new XElement("infCFe", new XAttribute("versaoDadosEnt", "0.07"),
                new XElement("ide",
                    new XElement("CNPJ", ecf.cnpjShSAT),
                    new XElement("signAC", ecf.assinaturaEmpShSAT),
                    new XElement("numeroCaixa", (ecf.numeroCaixaSAT ?? "1").PadLeft(3, '0'))),
                new XElement("emit",
                    new XElement("CNPJ", emitente != null && emitente.PessoaJuridica != null ? emitente.PessoaJuridica.cnpj.ToString().PadLeft(14, '0') : ""),
                    new XElement("IE", emitente != null && emitente.inscricaoEstadual != null ? emitente.inscricaoEstadual.ToString() : ""),
                    new XElement("indRatISSQN", "N")),
                dest);

            // Items are sorted by item number so nItem is ascending whatever order the collection
            // holds.
            foreach (ItensNFE item in nota.ItensNFE.OrderBy(i => i.item))
            {
                // A 3-character code is treated as a CSOSN (ICMSSN102 group). Any other code goes
                // out as CST with rate in ICMS00.
                XElement icms = (item.codigoSituacaoTributariaICMS ?? "").Length == 3
                    ? new XElement("ICMSSN102",
                        new XElement("Orig", item.idOrigemICMS ?? 0),
                        new XElement("CSOSN", item.codigoSituacaoTributariaICMS))
                    : new XElement("ICMS00",
                        new XElement("Orig", item.idOrigemICMS ?? 0),
                        new XElement("CST", item.codigoSituacaoTributariaICMS),
                        new XElement("pICMS", (item.aliquotaICMS ?? 0).ToString("f2", ci)));
                infCFe.Add(new XElement("det", new XAttribute("nItem", item.item),
                    new XElement("prod",
                        new XElement("cProd", item.codigoProduto),
                        new XElement("xProd", item.descricaoProduto),
                        new XElement("NCM", item.codigoNCM),
                        new XElement("CFOP", item.codigoCFOP),
                        new XElement("uCom", item.unidadeComercial),
                        new XElement("qCom", item.quantidadeComercial.ToString("f4", ci)),
                        new XElement("vUnCom", item.valorUnitarioComercial.ToString("f2", ci)),
                        new XElement("indRegra", "A")),
                    new XElement("imposto",
                        new XElement("ICMS", icms),
                        new XElement("PIS", new XElement("PISSN", new XElement("CST", "49"))),
                        new XElement("COFINS", new XElement("COFINSSN", new XElement("CST", "49"))))));
            }

            infCFe.Add(new XElement("total"));
            XElement pgto = new XElement("pgto");
            // Each payment becomes one MP. The form code is padded to 2 digits: 1 gives "01".
            foreach (PagamentosNFCe pagamento in nota.PagamentosNFCe)
            {
                pgto.Add(new XElement("MP",
                    new XElement("cMP", pagamento.idFormaPagamentoNFCe.ToString().PadLeft(2, '0')),
                    new XElement("vMP", pagamento.valorPago.ToString("f2", ci))));
            }
            infCFe.Add(pgto);
            // DisableFormatting keeps indentation and line breaks out of the XML handed to the
            // SAT.
            return new XElement("CFe", infCFe).ToString(SaveOptions.DisableFormatting);
        }
    }
}
