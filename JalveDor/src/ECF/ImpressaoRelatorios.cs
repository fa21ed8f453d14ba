/*
 * Prints TEF card-payment vouchers on a fiscal printer through ComandosImpressoraFiscal, for both
 * SiTef and TEF Dial, either as one management report holding every voucher or as a linked
 * non-fiscal voucher opened for each card payment of a fiscal cupom. Text goes to the printer one
 * line at a time, and the integer code of each printer call decides the next step. Codes 2 and 3
 * mostly end the method with false. A 0 usually leads to closing what is open and starting over,
 * and the linked flows then switch to the management-report flow. The TEF Dial variants print each
 * voucher twice, and the class shares no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.Automation;
using System.Threading;
using JalveDor.SiTef;

using DraleRio.Models;

namespace JalveDor.ECF
{
    public static class ImpressaoRelatorios
    {
        /// <summary>
        /// Prints every voucher in listaCupons into one management report and closes it; a 0 from a
        /// line print or from the final close restarts from the first voucher by recursion, and
        /// that recursive result is returned.
        /// </summary>
        public static bool ImprimirGerencialSiTef(List<String> listaCupons)
        {
            // Closes any report left open, using the unchecked variant; only 2 or 3 abort, and
            // every other code goes on to printing.
            int conect = ComandosImpressoraFiscal.FechaRelatorioGerencialNotCheck();
            if(conect == 2 || conect == 3)
                return false;

            foreach (string cupom in listaCupons)
            {
                // Splitting on each character of the line break means that, where
                // Environment.NewLine is "\r\n", "A\r\nB" yields "A", "" and "B", so the empty
                // entry is printed as an extra blank line.
                var linhasCupom = cupom.Split(Environment.NewLine.ToCharArray());
                foreach (string lines in linhasCupom)
                {
                    int retorno = -1;
                    // Empty entries are sent as a bare line break so that blank lines still feed
                    // paper.
                    if (String.IsNullOrEmpty(lines))
                        retorno = ComandosImpressoraFiscal.RelatorioGerencial(Environment.NewLine);
                    else
                        retorno = ComandosImpressoraFiscal.RelatorioGerencial(lines + Environment.NewLine);

                    if (retorno == 0)
                    {
                        int retornoFechamento = ComandosImpressoraFiscal.FechaRelatorioGerencial();
                        if(retornoFechamento == 2 || retornoFechamento == 3)
                            return false;

                        if(ImprimirGerencialSiTef(listaCupons))
                            return true;
                        else
                            return false;
                    }
                    else if(retorno == 3)
                    {
                        return false;//erro de impressora
                    }
                    else if(retorno == 2)
                    {
                        // On 2 a close is attempted and its result ignored before returning false,
                        // whereas on 3 nothing is closed.
                        int erro = ComandosImpressoraFiscal.FechaRelatorioGerencial();
                        return false;//erro de comunicacao
                    }
                }
            }
            int retornoFechamentoFinal = ComandosImpressoraFiscal.FechaRelatorioGerencial();
            if(retornoFechamentoFinal == 3)
                return false;
            else if(retornoFechamentoFinal == 2)
                return false;

            // A 0 on the final close starts the whole print again, and the result of that reprint
            // is returned.
            if (retornoFechamentoFinal == 0)
                return ImprimirGerencialSiTef(listaCupons);
            return true;
        }

        /// <summary>
        /// For each payment carrying SITEF data, opens a linked voucher, prints the matching via
        /// into it and closes it. viasOriginais[i] pairs the i-th SITEF payment with the i-th via,
        /// so ObterVias must return at least that many vias, or indexing throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static bool ImprimirRelatorioVinculadoSiTef(CupomFiscalVenda cupom)
        {
            List<string> viasSiTef = ManipulaCupom.ObterVias(cupom.COO);
            var viasOriginais = new List<String>();
            // Both the linked printing and every management-report fallback use this copy of the
            // vias.
            viasOriginais.AddRange(viasSiTef);

            int i = 0;
            foreach (var pagamento in cupom.PagamentosCupomFiscal)
            {
                if(pagamento.SITEF != null)
                {
                    // Amount and COO are formatted here: valorPago 50 plus saqueCartao 20 gives
                    // "70.00", with the decimal separator taken from the current culture, and COO
                    // 123 becomes "000123".
                    int retornoAbreCupom = ComandosImpressoraFiscal.AbreComprovanteNaoFiscalVinculado(pagamento.meioPagamento, (pagamento.valorPago + pagamento.saqueCartao).ToString("f2"), cupom.COO.ToString().PadLeft(6, '0'));
                    // A 0 on opening abandons the linked path and prints all vias as a management
                    // report instead, returning that outcome.
                    if (retornoAbreCupom == 0)
                    {
                        if (!ImprimirGerencialSiTef(viasOriginais))
                        {
                            return false;
                        }
                        return true;
                    }

                    else if(retornoAbreCupom == 2 || retornoAbreCupom == 3)
                        return false;

                    string[] linhasCupom = viasOriginais[i].Split(Environment.NewLine.ToCharArray());
                    foreach (string lines in linhasCupom)
                    {
                        int retorno = -1;
                        if (String.IsNullOrEmpty(lines))
                            retorno = ComandosImpressoraFiscal.UsaComprovanteNaoFiscalVinculado(Environment.NewLine);
                        else
                            retorno = ComandosImpressoraFiscal.UsaComprovanteNaoFiscalVinculado(lines + Environment.NewLine);

                        // Only 2 aborts here. On 0 the voucher is closed, and if that close
                        // returns 1 the method switches to the management-report fallback; with
                        // any other close code, and with any other print code including 3,
                        // printing goes on with the next line.
                        if(retorno == 2)
                            return false;

                        else if (retorno == 0)
                        {
                            int retornoFechamento = ComandosImpressoraFiscal.FechaComprovanteNaoFiscalVinculado();
                            if (retornoFechamento == 1)
                            {
                                if (!ImprimirGerencialSiTef(viasOriginais))
                                {
                                    return false;
                                }
                                return true;
                            }
                        }
                    }

                    // A 0 on this close falls back to the management report, a 2 fails, and any
                    // other code advances i to the next SITEF payment's via.
                    var retornoFechaVinculado = ComandosImpressoraFiscal.FechaComprovanteNaoFiscalVinculado();
                    if (retornoFechaVinculado == 0)
                    {
                        if (!ImprimirGerencialSiTef(viasOriginais))
                        {
                            return false;
                        }
                        return true;
                    }

                    if(retornoFechaVinculado == 2)
                        return false;

                    i++;
                }
            }

            // Both paths return true, so a cupom without SITEF payments succeeds with nothing
            // printed.
            if (i == 0)//nao imprimiu com o procedimento acima
                return true;

            return true;
        }

        /// <summary>
        /// Follows the same management-report flow as ImprimirGerencialSiTef, except that the
        /// opening close uses the checked FechaRelatorioGerencial and each voucher is printed
        /// twice.
        /// </summary>
        public static bool ImprimirGerencialTefDial(List<String> listaCupons)
        {
            int conect = ComandosImpressoraFiscal.FechaRelatorioGerencial();
            if(conect == 2 || conect == 3)
                return false;

            foreach (string cupom in listaCupons)
            {
                // d counts the two copies, and the voucher text is split again for each copy.
                for (int d = 0; d < 2; d++)
                {
                    var linhasCupom = cupom.Split(Environment.NewLine.ToCharArray());
                    foreach (string lines in linhasCupom)
                    {
                        int retorno = -1;
                        if (String.IsNullOrEmpty(lines))
                            retorno = ComandosImpressoraFiscal.RelatorioGerencial(Environment.NewLine);
                        else
                            retorno = ComandosImpressoraFiscal.RelatorioGerencial(lines + Environment.NewLine);

                        if (retorno == 0)
                        {
                            int retornoFechamento = ComandosImpressoraFiscal.FechaRelatorioGerencial();
                            if (retornoFechamento == 2 || retornoFechamento == 3)
                                return false;

                            if (ImprimirGerencialTefDial(listaCupons))
                                return true;
                            else
                                return false;
                        }

                        else if (retorno == 3)
                        {
                            return false;//erro de impressora
                        }
                        else if (retorno == 2)
                        {
                            int erro = ComandosImpressoraFiscal.FechaRelatorioGerencial();
                            return false;//erro de comunicacao
                        }
                    }
                    // Only after the first copy: five line breaks separate the copies, with their
                    // codes handled like any printed line, and then the thread blocks for five
                    // seconds before the second copy.
                    if (d == 0)
                    {
                        int retornoCupom = ComandosImpressoraFiscal.RelatorioGerencial(Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine);
                        if (retornoCupom == 0)
                        {
                            int retornoFechamento = ComandosImpressoraFiscal.FechaRelatorioGerencial();
                            if (retornoFechamento == 2 || retornoFechamento == 3)
                                return false;

                            if (ImprimirGerencialTefDial(listaCupons))
                                return true;
                            else
                                return false;
                        }

                        else if (retornoCupom == 3)
                        {
                            return false;//erro de impressora
                        }
                        else if (retornoCupom == 2)
                        {
                            int erro = ComandosImpressoraFiscal.FechaRelatorioGerencial();
                            return false;//erro de comunicacao
                        }

                        Thread.Sleep(5000);
                    }
                }
            }

            // On this final close, 3 and 2 fail and 0 restarts the whole print by recursion; any
            // other code means success.
            var retornoFechamentoFinal = ComandosImpressoraFiscal.FechaRelatorioGerencial();

            if (retornoFechamentoFinal == 3)
                return false;//erro de impressora
            else if (retornoFechamentoFinal == 2)
                return false; //erro de comunicacao
            
            if (retornoFechamentoFinal == 0)
                return ImprimirGerencialTefDial(listaCupons);

            return true;
        }

        /// <summary>
        /// Linked-voucher flow for payments carrying TEFDial data. The vias come from the TEF Dial
        /// ManipulaCupom without using the COO, and the amount is valorPago alone, without
        /// saqueCartao. Each TEF Dial payment needs its own via at index i.
        /// </summary>
        public static bool ImprimirRelatorioVinculadoTefDial(CupomFiscalVenda cupom)
        {
            List<string> viasSiTef = JalveDor.TEFDial.ManipulaCupom.ObterCupons();
            var viasOriginais = new List<String>();
            viasOriginais.AddRange(viasSiTef);

            int i = 0;

            foreach (var pagamento in cupom.PagamentosCupomFiscal)
            {
                if(pagamento.TEFDial != null)
                {
                    int retornoAbreCupom = ComandosImpressoraFiscal.AbreComprovanteNaoFiscalVinculado(pagamento.meioPagamento, pagamento.valorPago.ToString("f2"), cupom.COO.ToString().PadLeft(6, '0'));
                    // A 0 on opening falls back to printing every via twice through
                    // ImprimirGerencialTefDial.
                    if (retornoAbreCupom == 0)
                    {
                        if (!ImprimirGerencialTefDial(viasOriginais))
                        {
                            return false;
                        }
                        return true;
                    }

                    else if(retornoAbreCupom == 2 || retornoAbreCupom == 3)
                        return false;

                    // Both copies go into the same linked voucher, which is opened once per
                    // payment.
                    for (int d = 0; d < 2; d++)
                    {
                        string[] linhasCupom = viasOriginais[i].Split(Environment.NewLine.ToCharArray());
                        foreach (string lines in linhasCupom)
                        {
                            int retorno = -1;
                            if (String.IsNullOrEmpty(lines))
                                retorno = ComandosImpressoraFiscal.UsaComprovanteNaoFiscalVinculado(Environment.NewLine);
                            else
                                retorno = ComandosImpressoraFiscal.UsaComprovanteNaoFiscalVinculado(lines + Environment.NewLine);

                            // Only 2 aborts; a 0 closes the voucher and falls back only when that
                            // close returns 1, and otherwise printing continues.
                            if(retorno == 2)
                                return false;

                            else if (retorno == 0)
                            {
                                int retornoFechamento = ComandosImpressoraFiscal.FechaComprovanteNaoFiscalVinculado();
                                if (retornoFechamento == 1)
                                {
                                    if (!ImprimirGerencialTefDial(viasOriginais))
                                    {
                                        return false;
                                    }
                                    return true;
                                }
                            }
                        }

                        if (d == 0)
                        {
                            // The five-line separator is checked like a printed line: 2 fails, and
                            // 0 closes the voucher and falls back when that close returns 1.
                            int retornoCupom = ComandosImpressoraFiscal.UsaComprovanteNaoFiscalVinculado(Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine);
                            if(retornoCupom == 2)
                                return false;

                            else if (retornoCupom == 0)
                            {
                                int retornoFechamento = ComandosImpressoraFiscal.FechaComprovanteNaoFiscalVinculado();
                                if (retornoFechamento == 1)
                                {
                                    if (!ImprimirGerencialTefDial(viasOriginais))
                                    {
                                        return false;
                                    }
                                    return true;
                                }
                            }

                            Thread.Sleep(5000);
                        }
                    }

                    // Each payment's linked voucher is closed before the next one is opened, since
                    // the printer keeps only one open at a time.
                    var retornoFechaVinculado = ComandosImpressoraFiscal.FechaComprovanteNaoFiscalVinculado();
                    // A 0 here switches to printing all vias as a management report, a 2 fails,
                    // and any other code moves i to the next via.
                    if (retornoFechaVinculado == 0)
                    {
                        if (!ImprimirGerencialTefDial(viasOriginais))
                        {
                            return false;
                        }
                        return true;
                    }

                    else if(retornoFechaVinculado == 2)
                        return false;

                    i++;
                }
            }

           // Each voucher was closed above, so true is returned with or without TEF Dial payments.
           if (i == 0)//nao imprimiu com o procedimento acima
                return true;

           return true;
        }
    }
}
