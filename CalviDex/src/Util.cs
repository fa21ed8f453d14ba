/*
 * Routes a text print job by printer model: model 0 builds a PrintForm, model 1000 goes to the
 * Diebold call with a fixed 100 as its milliseconds argument, and any other model goes to the
 * generic non-fiscal text call.
 */
namespace CalviDex
{
    using TesteDll;
    using TesteDll.Print;
    public class Util
    {        
        /// <summary>
        /// Plain pass-through in which the caller picks the milliseconds value, unlike the branches
        /// below that fix it at 100.
        /// </summary>
        public static int ImprimirTextoDiebold(string texto, int modelo, string porta, int miliSeconds)
        {
            return ImpNaoFiscal.ImprimirTextoDiebold(texto, modelo, porta, miliSeconds);
        }

        public static int ImprimirTextoCozinha(string texto, int modelo, string porta, float fonte = 14, string caminhoImpressora = "")
        {
            if (modelo == 0)
            {
                var x = new PrintForm(fonte, texto, true, true, caminhoImpressora);
                // Model 0 returns 10 as soon as the form is built, so this result comes from no
                // printer call.
                return 10;
            }
            else if (modelo == 1000)
            {
                return ImpNaoFiscal.ImprimirTextoDiebold(texto, modelo, porta, 100);
            }
            else
            {
                return ImpNaoFiscal.ImprimirTexto(texto, modelo, porta);
            }
        }

        /// <summary>
        /// Dispatches like ImprimirTextoCozinha, but only model 0 uses qrCode and barrasCode.
        /// </summary>
        public static int ImprimirTexto(string texto, int modelo, string porta, float fonte, string caminhoImpressora, string qrCode, string barrasCode)
        {
            if (modelo == 0)
            {
                var x = new PrintForm(fonte, texto, true, caminhoImpressora, qrCode, barrasCode);
                return 10;
            }
            else if (modelo == 1000)
            {
                return ImpNaoFiscal.ImprimirTextoDiebold(texto, modelo, porta, 100);
            }
            else
            {
                return ImpNaoFiscal.ImprimirTexto(texto, modelo, porta);
            }
        }
    }
}
