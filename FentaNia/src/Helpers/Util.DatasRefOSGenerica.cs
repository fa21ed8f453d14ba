/*
 * Refreshes the elapsed-time text and font colour of four text boxes for a generic service order,
 * one box per deadline stage. Each stage pairs a start date with a day count: the opening date
 * with prazo, the opening date with prazoRef1, dataRef1 with prazoRef2, and dataRef2 with
 * prazoRef3. For each stage, GetVencLimDecorrido builds the text from the limit date and the
 * elapsed span. The colour comes from a ladder of day thresholds when the status id is 1, and
 * otherwise from the status font colour through ObtemCor or a fixed fallback. The stages are
 * independent, and a stage whose start date or day count is missing leaves its box untouched.
 */
using DraleRio.Models;
using System;
using System.Windows.Controls;

using System.Windows.Media;

using System.Windows;

namespace FentaNia.Helpers
{
    public static partial class Util
    {
        #region Cor + TempoDecorrido
        /// <summary>
        /// Nothing is returned; the method only sets Text and Foreground on the boxes passed in.
        /// Calls can be repeated to refresh the display, since each call recomputes everything from
        /// the order and the current clock.
        /// </summary>
        public static void AtualizarDatasRefOSGenerica(OrdemServicoGenerica ordemCurrent
            , ref TextBox txtTempoContrato_n_
            , ref TextBox txtTempoConferenciaLocal_n_
            , ref TextBox txtTempoMontagem_n_
            , ref TextBox txtTempoVistoria_n_
            )
        {
            string origem = "";
            // A null order returns before any box is touched, so all four keep their previous text
            // and colour.
            if (ordemCurrent == null)
                return;

            // The elapsed span ends now for an open order. When both dataAbertura and
            // dataConcluido are set, it ends at the completion time, so the text stops growing
            // once the order is concluded. All four stages share this end point, and dataFinal
            // stays at now whenever dataAbertura is null, even if dataConcluido is set.
            var dataFinal = DateTime.Now;
            if (ordemCurrent.dataAbertura != null && ordemCurrent.dataConcluido != null)
            {
                dataFinal = ordemCurrent.dataConcluido.Value;
            }

            if (ordemCurrent.dataAbertura != null && ordemCurrent.prazo != null)
            {
                var cor = Colors.Black;
                var decorrido = dataFinal - ordemCurrent.dataAbertura.Value;
                var dataAbertura = ordemCurrent.dataAbertura.Value;

                // The limit date is the start plus the term in days. For example, a prazo of 12
                // puts the limit 12 days after the opening date.
                var ddData = dataAbertura.AddDays(ordemCurrent.prazo ?? 0);

                // The text depends on the limit date, the elapsed span and whether dataConcluido
                // is set. The box colour is decided separately by the branches below.
                txtTempoContrato_n_.Text = GetVencLimDecorrido(ddData, decorrido, ordemCurrent.dataConcluido != null, ref cor);
                // Only status id 1 goes through the threshold ladder. Any other value, including a
                // missing id, takes the status font colour or black.
                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    // With prazo 12, metade is 6 and metadePlusMetade3 is 6 + 3 = 9, the
                    // three-quarter mark of the term.
                    var metade = ordemCurrent.prazo / 2;
                    var quart = ordemCurrent.prazo / 2 / 2;
                    var metadePlusMetade3 = metade + (metade / 2);
                    // The days are fractional and measured up to the current clock time, not to
                    // dataFinal.
                    var dias = (DateTime.Now - (ordemCurrent.dataAbertura ?? DateTime.Now)).TotalDays;

                    // The thresholds are tested from highest to lowest, so the first match wins.
                    // For prazo 12, more than 12 days gives red, more than 9 brown, more than 6
                    // orange, and 4 or more purple, the only inclusive bound. Under 4 days falls
                    // through to the status colour. The outer prazo check means the ?? 0 fallbacks
                    // never apply inside this block.
                    if (dias > (ordemCurrent.prazo ?? 0))
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (dias > (metadePlusMetade3 ?? 0))
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Brown);
                    }
                    else if (dias > (ordemCurrent.prazo / 2 ?? 0))
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Orange);
                    }
                    else if (dias >= (ordemCurrent.prazo / 3 ?? 0))
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Purple);
                    }
                    else
                    {
                        // Below the one-third mark the box shows the status's own font colour,
                        // converted from corFonte by ObtemCor. Blue is used when the order's
                        // status object is null.
                        if (ordemCurrent.StatusOrdemServico != null)
                        {
                            txtTempoContrato_n_.Foreground = new SolidColorBrush(ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                        }
                        else
                        {
                            txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Blue);
                        }
                    }
                }
                else
                {
                    // For any status other than 1 the thresholds are skipped entirely. The
                    // fallback for a null status object here is black, not the blue used in the
                    // status-1 branch.
                    if (ordemCurrent.StatusOrdemServico != null)
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                    }
                    else
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }

            }

            // This block repeats the first stage's steps with prazoRef1 as the term, still
            // starting from the opening date, and writes to txtTempoConferenciaLocal_n_.
            if (ordemCurrent.dataAbertura != null && ordemCurrent.prazoRef1 != null)
            {
                var cor = Colors.Black;
                var decorrido = dataFinal - ordemCurrent.dataAbertura.Value;
                var dataAbertura = ordemCurrent.dataAbertura.Value;

                var ddData = dataAbertura.AddDays(ordemCurrent.prazoRef1 ?? 0);

                // The same dataConcluido flag is passed as in the other stages, so this stage
                // shows as concluded only when the whole order is.
                txtTempoConferenciaLocal_n_.Text = GetVencLimDecorrido(ddData, decorrido, ordemCurrent.dataConcluido != null, ref cor);
                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    var metade = ordemCurrent.prazoRef1 / 2;
                    var quart = ordemCurrent.prazoRef1 / 2 / 2;
                    // metade + quart gives the same value as metade + metade / 2 in the other
                    // blocks. For example, prazoRef1 8 gives 4 + 2 = 6.
                    var metadePlusMetade3 = metade + quart;
                    // Here the days for colouring are counted from the opening date, like the
                    // elapsed text.
                    var dias = (DateTime.Now - (ordemCurrent.dataAbertura ?? DateTime.Now)).TotalDays;

                    // For prazoRef1 8, more than 8 days gives red, more than 6 brown and more than
                    // 4 orange, with purple from a third of the term onward.
                    if (dias > (ordemCurrent.prazoRef1 ?? 0))
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (dias > (metadePlusMetade3 ?? 0))
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Brown);
                    }
                    else if (dias > (ordemCurrent.prazoRef1 / 2 ?? 0))
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Orange);
                    }
                    else if (dias >= (ordemCurrent.prazoRef1 / 3 ?? 0))
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Purple);
                    }
                    else
                    {
                        if (ordemCurrent.StatusOrdemServico != null)
                        {
                            txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                        }
                        else
                        {
                            txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Blue);
                        }
                    }
                }
                else
                {
                    if (ordemCurrent.StatusOrdemServico != null)
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                    }
                    else
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            }

            // The third stage starts at dataRef1 rather than the opening date, so the limit date,
            // the elapsed span and the colour days are all measured from it. It only requires
            // dataRef1 and prazoRef2, whatever dataAbertura holds.
            if (ordemCurrent.dataRef1 != null && ordemCurrent.prazoRef2 != null)
            {
                var cor = Colors.Black;
                // The elapsed span runs from dataRef1 to the shared end point. For example, on an
                // open order whose dataRef1 is five days old, the span is five days.
                var decorrido = dataFinal - ordemCurrent.dataRef1.Value;
                var dataAbertura = ordemCurrent.dataRef1.Value;

                var ddData = dataAbertura.AddDays(ordemCurrent.prazoRef2 ?? 0);

                // The text goes to txtTempoMontagem_n_. As in the other stages, concluded means
                // the whole order has a dataConcluido.
                txtTempoMontagem_n_.Text = GetVencLimDecorrido(ddData, decorrido, ordemCurrent.dataConcluido != null, ref cor);
                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    var metade = ordemCurrent.prazoRef2 / 2;
                    var quart = ordemCurrent.prazoRef2 / 2 / 2;
                    var metadePlusMetade3 = metade + (metade / 2);
                    // The colour days are counted from dataRef1, the stage's start date.
                    var dias = (DateTime.Now - (ordemCurrent.dataRef1 ?? DateTime.Now)).TotalDays;

                    // For prazoRef2 20, counting from dataRef1, more than 20 days gives red, more
                    // than 15 brown and more than 10 orange, with purple from a third of the term
                    // onward.
                    if (dias > (ordemCurrent.prazoRef2 ?? 0))
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (dias > (metadePlusMetade3 ?? 0))
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Brown);
                    }
                    else if (dias > (ordemCurrent.prazoRef2 / 2 ?? 0))
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Orange);
                    }
                    else if (dias >= (ordemCurrent.prazoRef2 / 3 ?? 0))
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Purple);
                    }
                    else
                    {
                        if (ordemCurrent.StatusOrdemServico != null)
                        {
                            txtTempoMontagem_n_.Foreground = new SolidColorBrush(ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                        }
                        else
                        {
                            txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Blue);
                        }
                    }
                }
                else
                {
                    if (ordemCurrent.StatusOrdemServico != null)
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                    }
                    else
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            }

            // The last stage is measured from dataRef2 with prazoRef3 and fills
            // txtTempoVistoria_n_. Its steps mirror the stage above.
            if (ordemCurrent.dataRef2 != null && ordemCurrent.prazoRef3 != null)
            {
                var cor = Colors.Black;
                var decorrido = dataFinal - ordemCurrent.dataRef2.Value;
                var dataAbertura = ordemCurrent.dataRef2.Value;

                var ddData = dataAbertura.AddDays(ordemCurrent.prazoRef3 ?? 0);

                txtTempoVistoria_n_.Text = GetVencLimDecorrido(ddData, decorrido, ordemCurrent.dataConcluido != null, ref cor);
                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    var metade = ordemCurrent.prazoRef3 / 2;
                    var quart = ordemCurrent.prazoRef3 / 2 / 2;
                    // With prazoRef3 12 this is 6 + 3 = 9, matching the first stage's example.
                    var metadePlusMetade3 = metade + quart;
                    // The colour days are counted from dataRef2, the stage's start date.
                    var dias = (DateTime.Now - (ordemCurrent.dataRef2 ?? DateTime.Now)).TotalDays;

                    // The same ladder applies: red past the full term, brown past three quarters,
                    // orange past half, and purple from a third of the term onward.
                    if (dias > (ordemCurrent.prazoRef3 ?? 0))
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (dias > (metadePlusMetade3 ?? 0))
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Brown);
                    }
                    else if (dias > (ordemCurrent.prazoRef3 / 2 ?? 0))
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Orange);
                    }
                    else if (dias >= (ordemCurrent.prazoRef3 / 3 ?? 0))
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Purple);
                    }
                    else
                    {
                        if (ordemCurrent.StatusOrdemServico != null)
                        {
                            txtTempoVistoria_n_.Foreground = new SolidColorBrush(ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                        }
                        else
                        {
                            txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Blue);
                        }
                    }
                }
                else
                {
                    // For statuses other than 1, this box takes the status font colour, or black
                    // when the order has no status object.
                    if (ordemCurrent.StatusOrdemServico != null)
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                    }
                    else
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }
            }
        }

        #endregion

    }
}
