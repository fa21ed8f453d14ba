// Substituto do controle BoletoBancario do BoletoNet (System.Web): monta a ficha do boleto a partir de um Boleto já
// validado (banco, linha digitável, vencimento, cedente, sacado, valores, instruções e o código de barras
// intercalado 2 de 5) em HTML com tudo embutido ou em PDF, e a escreve na página quando renderizado.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.UI;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace BoletoNet
{
    public class BoletoBancario : Control
    {
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");

        // Barras (b) e espaços de cada dígito no intercalado 2 de 5: n = estreito, w = largo.
        private static readonly string[] padroes = { "nnwwn", "wnnnw", "nwnnw", "wwnnn", "nnwnw", "wnwnn", "nwwnn", "nnnww", "wnnwn", "nwnwn" };

        public short CodigoBanco { get; set; }

        public Boleto Boleto { get; set; }

        public bool MostrarContraApresentacaoNaDataVencimento { get; set; }

        public bool MostrarCodigoCarteira { get; set; }

        public bool MostrarComprovanteEntrega { get; set; }

        /// <summary>
        /// A ficha do boleto em HTML, com o código de barras em barras de HTML (sem imagens externas).
        /// </summary>
        public string MontaHtmlEmbedded(bool convertLinhaDigitavelToImage, bool usaCsspdf)
        {
            // Both flags are ignored here. In BoletoNet, convertLinhaDigitavelToImage draws the
            // digitable line as an image and usaCsspdf switches to the PDF style sheet.
            ConferirBoleto();
            StringBuilder html = new StringBuilder();
            html.Append("<div class=\"boleto\" style=\"font-family:Arial;font-size:11px;width:666px\">");
            if (MostrarComprovanteEntrega)
            {
                html.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\"><tr><td colspan=\"3\"><b>Comprovante de Entrega</b></td></tr>");
                html.Append(Linha("Cedente", Boleto.Cedente.Nome, "Nosso Número", NossoNumero(), "Vencimento", Vencimento()));
                html.Append(Linha("Sacado", NomeSacado(), "Nº Documento", Boleto.NumeroDocumento, "Valor", Valor()));
                html.Append("<tr><td colspan=\"3\">Recebi(emos) o bloqueto/título com as características acima. Data ____/____/______ Assinatura ______________________</td></tr></table><br/>");
            }

            foreach (string parte in new[] { "Recibo do Sacado", "Ficha de Compensação" })
            {
                html.Append("<table border=\"1\" cellspacing=\"0\" width=\"100%\">");
                html.AppendFormat("<tr><td><b>{0:000}-{1}</b></td><td colspan=\"2\" style=\"font-size:14px\"><b>{2}</b></td></tr>",
                    CodigoBanco, DigitoBanco(CodigoBanco), Html(Boleto.CodigoBarra.LinhaDigitavel));
                html.Append(Linha("Local de Pagamento", Boleto.LocalPagamento, "", "", "Vencimento", Vencimento()));
                html.Append(Linha("Cedente", Boleto.Cedente.Nome + " - " + Boleto.Cedente.CPFCNPJ, "", "", "Agência/Código Cedente", AgenciaCodigo()));
                html.Append(Linha("Data do Documento", DateTime.Now.ToString("dd/MM/yyyy"), "Nº Documento", Boleto.NumeroDocumento, "Nosso Número", NossoNumero()));
                html.Append(Linha("Espécie Doc.", Boleto.EspecieDocumento != null ? Boleto.EspecieDocumento.Codigo : "", "Aceite", Boleto.Aceite,
                    MostrarCodigoCarteira ? "Carteira" : "", MostrarCodigoCarteira ? Boleto.Carteira : ""));
                html.Append(Linha("Espécie", "R$", "", "", "(=) Valor do Documento", Valor()));
                html.Append("<tr><td colspan=\"3\">Instruções (texto de responsabilidade do cedente)<br/>");
                foreach (IInstrucao instrucao in Boleto.Instrucoes)
                    html.Append(Html(instrucao.Descricao)).Append("<br/>");
                html.Append("</td></tr>");
                html.Append(Linha("Sacado", NomeSacado() + " - " + (Boleto.Sacado != null ? Boleto.Sacado.CPFCNPJ : ""), "", "", "", ""));
                html.AppendFormat("<tr><td colspan=\"3\">{0}</td></tr>", Html(EnderecoSacado()));
                html.Append("<tr><td colspan=\"3\">" + parte + "</td></tr></table><br/>");
            }

            html.Append("<div style=\"height:50px;white-space:nowrap\">");
            foreach (Tuple<bool, bool> barra in Barras(Boleto.CodigoBarra.Codigo))
                html.AppendFormat("<span style=\"display:inline-block;height:50px;width:{0}px;background:{1}\"></span>", barra.Item2 ? 3 : 1, barra.Item1 ? "#000" : "#fff");
            html.Append("</div></div>");
            return html.ToString();
        }

        /// <summary>
        /// A ficha do boleto em PDF (uma página A4), com o código de barras intercalado 2 de 5.
        /// </summary>
        public byte[] MontaBytesPDF(bool convertLinhaDigitavelToImage)
        {
            // convertLinhaDigitavelToImage is ignored in this stub as well.
            ConferirBoleto();
            using (MemoryStream saida = new MemoryStream())
            {
                Document documento = new Document(PageSize.A4, 36, 36, 36, 36);
                PdfWriter escritor = PdfWriter.GetInstance(documento, saida);
                documento.Open();

                Font normal = FontFactory.GetFont(FontFactory.HELVETICA, 9);
                Font negrito = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 11);
                documento.Add(new Paragraph(CodigoBanco.ToString("000") + "-" + DigitoBanco(CodigoBanco) + "   " + Boleto.CodigoBarra.LinhaDigitavel, negrito));
                foreach (string linha in new[]
                {
                    "Local de Pagamento: " + Boleto.LocalPagamento,
                    "Vencimento: " + Vencimento(),
                    "Cedente: " + Boleto.Cedente.Nome + " - " + Boleto.Cedente.CPFCNPJ,
                    "Agência/Código Cedente: " + AgenciaCodigo(),
                    "Nº Documento: " + Boleto.NumeroDocumento + "   Nosso Número: " + NossoNumero()
                        + (MostrarCodigoCarteira ? "   Carteira: " + Boleto.Carteira : ""),
                    "Espécie Doc.: " + (Boleto.EspecieDocumento != null ? Boleto.EspecieDocumento.Codigo : "") + "   Aceite: " + Boleto.Aceite,
                    "Valor do Documento: " + Valor(),
                    "Sacado: " + NomeSacado() + " - " + (Boleto.Sacado != null ? Boleto.Sacado.CPFCNPJ : ""),
                    EnderecoSacado()
                })
                    documento.Add(new Paragraph(linha, normal));
                documento.Add(new Paragraph("Instruções:", normal));
                foreach (IInstrucao instrucao in Boleto.Instrucoes)
                    documento.Add(new Paragraph(instrucao.Descricao ?? "", normal));

                BarcodeInter25 barras = new BarcodeInter25();
                barras.Code = Boleto.CodigoBarra.Codigo;
                barras.Font = null;
                barras.BarHeight = 36;
                documento.Add(barras.CreateImageWithBarcode(escritor.DirectContent, null, null));

                documento.Close();
                return saida.ToArray();
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (Boleto != null)
                writer.Write(MontaHtmlEmbedded(false, false));
        }

        private void ConferirBoleto()
        {
            if (Boleto == null)
                throw new InvalidOperationException("Boleto não informado");
            if (Boleto.CodigoBarra.Codigo == null)
                Boleto.Valida();
        }

        private string Vencimento()
        {
            return MostrarContraApresentacaoNaDataVencimento ? "Contra Apresentação" : Boleto.DataVencimento.ToString("dd/MM/yyyy");
        }

        private string Valor()
        {
            return Boleto.ValorBoleto.ToString("N2", ptBR);
        }

        private string NossoNumero()
        {
            return (MostrarCodigoCarteira ? Boleto.Carteira + "/" : "") + Boleto.NossoNumero;
        }

        private string AgenciaCodigo()
        {
            ContaBancaria conta = Boleto.Cedente.ContaBancaria;
            return conta.Agencia + "-" + conta.DigitoAgencia + " / " + conta.Conta + "-" + conta.DigitoConta;
        }

        private string NomeSacado()
        {
            return Boleto.Sacado != null ? Boleto.Sacado.Nome : "";
        }

        private string EnderecoSacado()
        {
            Endereco e = Boleto.Sacado != null ? Boleto.Sacado.Endereco : null;
            if (e == null)
                return "";
            return e.Logradouro + ", " + e.Numero + " " + e.Complemento + " - " + e.Bairro + " - " + e.Cidade + "/" + e.UF + " - CEP " + e.CEP;
        }

        private static string Linha(string t1, string v1, string t2, string v2, string t3, string v3)
        {
            return "<tr><td>" + Html(t1) + "<br/><b>" + Html(v1) + "</b></td><td>" + Html(t2) + "<br/><b>" + Html(v2)
                + "</b></td><td>" + Html(t3) + "<br/><b>" + Html(v3) + "</b></td></tr>";
        }

        private static string Html(string texto)
        {
            return WebUtility.HtmlEncode(texto ?? "");
        }

        /// <summary>
        /// Dígito do código do banco: módulo 11 com pesos 2 a 9; 10 vira 0 ("001-9" do Banco do Brasil).
        /// </summary>
        private static string DigitoBanco(int codigo)
        {
            string numero = codigo.ToString("000");
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int dv = 11 - (soma % 11);
            return (dv >= 10 ? 0 : dv).ToString();
        }

        // Início (barra, espaço, barra, espaço estreitos), cada par de dígitos (o primeiro nas barras, o segundo nos
        // espaços) e o fim (barra larga, espaço e barra estreitos). Item1 = barra, Item2 = largo.
        private static Tuple<bool, bool>[] Barras(string codigo)
        {
            var barras = new System.Collections.Generic.List<Tuple<bool, bool>>();
            for (int i = 0; i < 4; i++)
                barras.Add(Tuple.Create(i % 2 == 0, false));
            for (int i = 0; i + 1 < codigo.Length; i += 2)
            {
                string b = padroes[codigo[i] - '0'], s = padroes[codigo[i + 1] - '0'];
                for (int k = 0; k < 5; k++)
                {
                    barras.Add(Tuple.Create(true, b[k] == 'w'));
                    barras.Add(Tuple.Create(false, s[k] == 'w'));
                }
            }
            barras.Add(Tuple.Create(true, true));
            barras.Add(Tuple.Create(false, false));
            barras.Add(Tuple.Create(true, false));
            return barras.ToArray();
        }
    }
}
