// Substituto do formulário de impressão do TesteDll (impressora do Windows): não há impressora; o texto, com o QR code
// e o código de barras quando há, é acrescentado ao arquivo da impressora na pasta TesteDll da pasta temporária.
using System;

namespace TesteDll.Print
{
    public class PrintForm
    {
        public PrintForm(float fonte, string texto, bool imprimir, bool cozinha, string caminhoImpressora)
            : this(fonte, texto, imprimir, caminhoImpressora, "", "")
        {
        }

        public PrintForm(float fonte, string texto, bool imprimir, string caminhoImpressora, string qrCode, string barrasCode)
        {
            if (imprimir)
            {
                string saida = texto;
                if (!string.IsNullOrEmpty(qrCode)) saida += Environment.NewLine + "[QR] " + qrCode;
                if (!string.IsNullOrEmpty(barrasCode)) saida += Environment.NewLine + "[BARRAS] " + barrasCode;
                ImpNaoFiscal.ImprimirTexto(saida, 0, string.IsNullOrEmpty(caminhoImpressora) ? "impressora" : caminhoImpressora);
            }
        }
    }
}
