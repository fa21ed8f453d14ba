/*
 * Builds the deadline and elapsed-time text and colours shown in four text boxes for a service
 * order, and reloads the product list through a configured source. AtualizarDatasRefOS runs the
 * same block for four stages (contract, local check, assembly, inspection), each with its own
 * start date and day limit. Each block writes its text through GetVencLimDecorrido, which calls
 * GetVencidoFalta for the remaining-or-overdue line, and then picks a foreground colour.
 * SincProdMesPassado moves the last product update one month back, then picks a product loader
 * from the current company's settings for PDV or admin use.
 */
using DraleRio.Models;
using FentaNia.Dicionarios;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FentaNia.Helpers
{
    public static partial class Util
    {
        /// <summary>
        /// Fills each stage box only when that stage has both its start date and its limit; a stage
        /// missing either keeps its current Text and Foreground. The boxes are passed by ref but
        /// only their properties are set.
        /// </summary>
        public static void AtualizarDatasRefOS(OrdemServico ordemCurrent, ref TextBox txtTempoContrato_n_, ref TextBox txtTempoConferenciaLocal_n_, ref TextBox txtTempoMontagem_n_, ref TextBox txtTempoVistoria_n_)
        {
            string dataline = "";        

            if (ordemCurrent == null)
            {
                return;
            }

            // Elapsed time runs to now unless the order has both dataAbertura and dataConcluido,
            // in which case it stops at the recorded completion. The same end point is used by all
            // four stages, so with dataAbertura null the later stages also measure to now.
            DateTime dataConcluido = DateTime.Now;

            if (ordemCurrent.dataAbertura != null && ordemCurrent.dataConcluido != null)
            {
                dataConcluido = ordemCurrent.dataConcluido.Value;
            }

            if (ordemCurrent.dataAbertura != null && ordemCurrent.prazo != null)
            {
                Color cor = Colors.Black;

                // Elapsed time from opening to the end point chosen above; it can be negative if
                // dataConcluido is earlier than dataAbertura.
                var tempo = dataConcluido - ordemCurrent.dataAbertura.Value;
                // The limit is the opening date plus prazo days, keeping the time of day; for
                // example, opened on the 10th with prazo 12 gives a limit on the 22nd.
                var dataLimite = ordemCurrent.dataAbertura.Value.AddDays(ordemCurrent.prazo ?? 0);

                // The remaining-or-overdue line is added only while dataConcluido is null, so
                // finished orders show just the limit and elapsed time.
                txtTempoContrato_n_.Text = GetVencLimDecorrido(dataLimite, tempo, ordemCurrent.dataConcluido != null, ref cor);

                // Urgency colours apply only when the status id is 1; any other status takes the
                // status's own font colour, or black when no status object is loaded.
                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    // Warning levels as fractions of prazo: half, a quarter, and their sum as
                    // three quarters. With prazo 12 this gives 6, 3 and 9.
                    var decorridoHalf = ordemCurrent.prazo / 2;
                    var decorridoQuarter = ordemCurrent.prazo / 2 / 2;
                    var alertPrazoNaoIniciado = decorridoHalf + decorridoQuarter;
                    // Days here always run to now, not to dataConcluido, so the colour keeps
                    // advancing even after the text stops counting.
                    var diasDecorridos = (DateTime.Now - (ordemCurrent.dataAbertura ?? DateTime.Now)).TotalDays;

                    // Checked from most to least urgent, so the first match wins. With prazo 12:
                    // 13 days is red, 10 is brown (over 9), 7 is orange (over 6), 4 is purple (at
                    // least 4), and 3 falls through to the status colour.
                    if (diasDecorridos > (double?)ordemCurrent.prazo)
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (diasDecorridos > alertPrazoNaoIniciado)
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Brown);
                    }
                    else if (diasDecorridos > (double?)(ordemCurrent.prazo / 2))
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Orange);
                    }
                    else if (diasDecorridos >= (double?)(ordemCurrent.prazo / 3))
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Purple);
                    }
                    else
                    {
                        // Below the lowest level the box shows the status's corFonte through
                        // ObtemCor, or blue when the order has no StatusOrdemServico loaded.
                        if (ordemCurrent.StatusOrdemServico != null)
                        {
                            txtTempoContrato_n_.Foreground = new SolidColorBrush(Util.ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                        }
                        else
                        {
                            txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Blue);
                        }
                    }
                }
                else
                {
                    if (ordemCurrent.StatusOrdemServico != null)
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Util.ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                    }
                    else
                    {
                        txtTempoContrato_n_.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }

            }

            // Local check stage: same text and colour rules as the contract stage, with prazoRef1
            // days counted from dataAbertura.
            if (ordemCurrent.dataAbertura != null && ordemCurrent.prazoRef1 != null)
            {

                var corCond = Colors.Black;

                var tempo = dataConcluido - ordemCurrent.dataAbertura.Value;
                // For example, dataAbertura on the 1st with prazoRef1 5 gives a limit on the 6th.
                var dataLimite = ordemCurrent.dataAbertura.Value.AddDays(ordemCurrent.prazoRef1 ?? 0);

                txtTempoConferenciaLocal_n_.Text = GetVencLimDecorrido(dataLimite, tempo, ordemCurrent.dataConcluido != null, ref corCond);

                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    var decorridoHalf = ordemCurrent.prazoRef1 / 2;
                    var decorridoQuarter = ordemCurrent.prazoRef1 / 2 / 2;
                    var alertPrazoNaoIniciado = decorridoHalf + decorridoQuarter;
                    // Urgency days are counted from dataAbertura, where the deadline starts.
                    var diasDecorridos = (DateTime.Now - (ordemCurrent.dataAbertura ?? DateTime.Now)).TotalDays;

                    if (diasDecorridos > (double?)ordemCurrent.prazoRef1)
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (diasDecorridos > alertPrazoNaoIniciado)
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Brown);
                    }
                    else if (diasDecorridos > (double?)(ordemCurrent.prazoRef1 / 2))
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Orange);
                    }
                    else if (diasDecorridos >= (double?)(ordemCurrent.prazoRef1 / 3))
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Purple);
                    }
                    else
                    {
                        if (ordemCurrent.StatusOrdemServico != null)
                        {
                            txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Util.ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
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
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Util.ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                    }
                    else
                    {
                        txtTempoConferenciaLocal_n_.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }


            }

            // Assembly stage: limit and elapsed time start at dataRef1 with prazoRef2 days; if
            // dataRef1 is null this stage is skipped even when prazoRef2 is set.
            if (ordemCurrent.dataRef1 != null && ordemCurrent.prazoRef2 != null)
            {
                var cor = Colors.Black;

                // The end point is the shared dataConcluido chosen at the top, so this measures
                // from dataRef1 to completion or to now.
                var tempo = dataConcluido - ordemCurrent.dataRef1.Value;
                var dataLimite = ordemCurrent.dataRef1.Value.AddDays(ordemCurrent.prazoRef2 ?? 0);
                 
                txtTempoMontagem_n_.Text = GetVencLimDecorrido(dataLimite, tempo, ordemCurrent.dataConcluido != null, ref cor);

                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    var decorridoHalf = ordemCurrent.prazoRef2 / 2;
                    var decorridoQuarter = ordemCurrent.prazoRef2 / 2 / 2;
                    var alertPrazoNaoIniciado = decorridoHalf + decorridoQuarter;
                    // Urgency days are counted from dataRef1, where the deadline starts.
                    var diasDecorridos = (DateTime.Now - (ordemCurrent.dataRef1 ?? DateTime.Now)).TotalDays;

                    if (diasDecorridos > (double?)ordemCurrent.prazoRef2)
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (diasDecorridos > alertPrazoNaoIniciado)
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Brown);
                    }
                    else if (diasDecorridos > (double?)(ordemCurrent.prazoRef2 / 2))
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Orange);
                    }
                    else if (diasDecorridos >= (double?)(ordemCurrent.prazoRef2 / 3))
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Purple);
                    }
                    else
                    {
                        if (ordemCurrent.StatusOrdemServico != null)
                        {
                            txtTempoMontagem_n_.Foreground = new SolidColorBrush(Util.ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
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
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Util.ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                    }
                    else
                    {
                        txtTempoMontagem_n_.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }

            }

            // Vistoria starts from the second reference date, and so do its urgency days.
            if (ordemCurrent.dataRef2 != null && ordemCurrent.prazoRef3 != null)
            {

                var cor = Colors.Black;

                // Elapsed time runs from dataRef2 to the shared end point, and the limit is
                // dataRef2 plus prazoRef3 days.
                var tempo = dataConcluido - ordemCurrent.dataRef2.Value;
                var dataLimite = ordemCurrent.dataRef2.Value.AddDays(ordemCurrent.prazoRef3 ?? 0);

                txtTempoVistoria_n_.Text = GetVencLimDecorrido(dataLimite, tempo, ordemCurrent.dataConcluido != null, ref cor);

                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    var decorridoHalf = ordemCurrent.prazoRef3 / 2;
                    var decorridoQuarter = ordemCurrent.prazoRef3 / 2 / 2;
                    var alertPrazoNaoIniciado = decorridoHalf + decorridoQuarter;
                    // The null fallback to now cannot be reached here, because the enclosing check
                    // requires dataRef2.
                    var diasDecorridos = (DateTime.Now - (ordemCurrent.dataRef2 ?? DateTime.Now)).TotalDays;

                    if (diasDecorridos > (double?)ordemCurrent.prazoRef3)
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (diasDecorridos > alertPrazoNaoIniciado)
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Brown);
                    }
                    else if (diasDecorridos > (double?)(ordemCurrent.prazoRef3 / 2))
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Orange);
                    }
                    else if (diasDecorridos >= (double?)(ordemCurrent.prazoRef3 / 3))
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Purple);
                    }
                    else
                    {
                        if (ordemCurrent.StatusOrdemServico != null)
                        {
                            txtTempoVistoria_n_.Foreground = new SolidColorBrush(Util.ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                        }
                        else
                        {
                            txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Blue);
                        }
                    }
                }
                else
                {
                    if (ordemCurrent.StatusOrdemServico != null)
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Util.ObtemCor(ordemCurrent.StatusOrdemServico.corFonte));
                    }
                    else
                    {
                        txtTempoVistoria_n_.Foreground = new SolidColorBrush(Colors.Black);
                    }
                }

            }



        }

        /// <summary>
        /// Returns a text of up to three lines: the limit date as dd/MM/yy, the remaining or
        /// overdue line when not finished, and the elapsed time in one unit. Only the Text of the
        /// caller's box is set from this; the caller chooses colours separately.
        /// </summary>
        public static string GetVencLimDecorrido(DateTime dataLimite, TimeSpan tempo, bool concluido, ref Color cor)
        {
            string dataline = "";

            dataline = "Data limite: " + dataLimite.ToString("dd/MM/yy") + "\n";

            if (!concluido)
            {
                dataline += GetVencidoFalta(dataLimite) + "\n";

               
            }

            // Picks the largest unit whose rounded value is positive; Convert.ToInt32 rounds to
            // nearest, with halves going to the even value. A span of 0.4 days rounds to 0 days,
            // so it shows as 10 hora(s) from 9.6 hours. Zero, negative or sub-half-second spans
            // add no elapsed line.
            if (Convert.ToInt32(tempo.TotalDays) > 0)
            {
                dataline += "Decorrido: " + Convert.ToInt32(tempo.TotalDays).ToString() + " dia(s)";
            }
            else if (Convert.ToInt32(tempo.TotalHours) > 0)
            {
                dataline += "Decorrido: " + Convert.ToInt32(tempo.TotalHours).ToString() + " hora(s)";
            }
            else if (Convert.ToInt32(tempo.TotalMinutes) > 0)
            {
                dataline += "Decorrido: " + Convert.ToInt32(tempo.TotalMinutes).ToString() + " minuto(s)";
            }
            else if (Convert.ToInt32(tempo.TotalSeconds) > 0)
            {
                dataline += "Decorrido: " + Convert.ToInt32(tempo.TotalSeconds).ToString() + " segundo(s)";
            }

            return dataline;
        }
        /// <summary>
        /// Returns either "Vencido faz N dia(s)" or a remaining-time text split into 30-day months
        /// and days, always counting whole calendar dates and ignoring time of day.
        /// </summary>
        public static string GetVencidoFalta(DateTime dataLimite)
        {
            string falta = "";

            // A limit earlier today counts as overdue by 0 days, since both sides are reduced to
            // their dates.
            if (dataLimite <= DateTime.Now)
            {
                falta = "Vencido faz " + decimal.Truncate((decimal)(DateTime.Now.Date - dataLimite.Date).TotalDays) + " dia(s)";
            }
            else
            {
                // Whole days between today's date and the limit date; it is 0 when the limit is
                // later today.
                var tem = (dataLimite.Date - DateTime.Now.Date).TotalDays;
                int meses = 0;

                // Months are fixed 30-day blocks, not calendar months, and only spans over 30 days
                // have any. Exactly 30 days stays as 30 dia(s).
                if (tem > 30)
                {
                    meses = Convert.ToInt32(decimal.Truncate((decimal)(tem / 30)));
                }

                // With tem 31 this gives 1 mês and 1 dia(s); with tem 75 the next branch gives 2
                // meses and 15 dia(s), from 75 / 30 truncated and 75 % 30.
                if (meses == 1)
                {
                    int dias = Convert.ToInt32(tem % 30);

                    falta = "Falta(m)  " + meses + " mês";

                    if (tem > 0)
                    {
                        falta += " e " + dias + " dia(s)";
                    }
                }
                else if (meses > 1)
                {
                    int dias = Convert.ToInt32(tem % 30);

                    falta = "Falta(m)  " + meses + " meses";

                    if (tem > 0)
                    {
                        falta += " e " + dias + " dia(s)";
                    }
                }
                else
                {
                    // Spans of 30 days or less, including 0 when the limit is later today, are
                    // shown in days only.
                    falta = "Falta(m)  " + decimal.Truncate((decimal) tem) + " dia(s)";
                }
            }

            return falta;
        }


        /// <summary>
        /// Resets the product update mark, then loads products with the loader chosen by the
        /// current company's search setting.
        /// </summary>
        public static void SincProdMesPassado()
        {
            // The mark is set first, before any loader runs, to one month before now.
            FentaNia.Dicionarios.DicionariosCurrent.SetUltimaAtualizacaoProdutos(DateTime.Now.AddMonths(-1));

            DraleRio.Models.Empresas empresaCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            //Verifica se o usuario esta usando o sistema como pdv.
            bool aplicativo = false;
            if (Application.Current.Resources.Contains("pdv"))
            {
                aplicativo = true;
            }


            int buscarprod = 0;

            // PDV use reads buscaProdPdv and admin use reads buscaProdAdm; with no current company
            // buscarprod stays 0 and the in-memory loader is used.
            if (empresaCurrent != null && aplicativo)
            {
                buscarprod = empresaCurrent.buscaProdPdv;
            }
            else if(empresaCurrent != null && !aplicativo)
            {
                buscarprod = empresaCurrent.buscaProdAdm;
            }

            // 0 selects ProdGerenciaMem, 1 ProdGerenciaSterling and 4 ProdGerenciaSQLite; each is
            // a new instance on which ObtemProdutos is called once.
            if (buscarprod == 0)
            {
                FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem produGerenciaMem = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem();
                produGerenciaMem.ObtemProdutos();
            }
            else if (buscarprod == 1)
            {
                FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSterling produGerenciaSterling = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSterling();
                produGerenciaSterling.ObtemProdutos();
            }
            else if (buscarprod == 2)
            {
                // Settings 2 and 3 end here with no load, and any value outside 0 to 4 also loads
                // nothing, leaving only the moved update mark.
                return;
            }
            else if (buscarprod == 3)
            {
                return;
            }
            else if (buscarprod == 4)
            {
                FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSQLite produGerenciaSQLite = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSQLite();
                produGerenciaSQLite.ObtemProdutos();
            }
        }
    }
}
