/*
 * Fills in the destination-state ICMS sharing fields of one invoice item when a model 55 invoice
 * goes to a final consumer in another state who is not an ICMS contributor. Rates come from the
 * destination state's record, and the share between destination and issuing state depends on the
 * emission year. GetUFDestinatario supplies that kind of state record by matching the recipient's
 * state code against a list kept in isolated storage application settings.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using DraleRio.Models;

namespace FenmeLix
{
    public class CalculosNFEUtil
    {
        public static void CalcularICMSInterestadual(NFE nova, DraleRio.Models.Pessoa pessoaDestinatario, ItensNFE novoItem, UF ufDest)
        {
            //regra atual:
            Decimal AliqInter = 4;
            // This fixed 100 is the divisor that turns a rate difference in percent into a
            // fraction.
            Decimal? aliquotaInterna = 100;

            // All must hold: model 55, final consumer, non-null recipient outside "EX", recipient
            // state different from the issuer's, and IE type 9 or no IE type with the exemption
            // flag set; otherwise the item is left unchanged.
            if ((nova.modelo == "55" && (nova.indFinal == true && pessoaDestinatario != null) && pessoaDestinatario.codigoUF != "EX") &&
                        (nova.codigoUF != pessoaDestinatario.codigoUF && (pessoaDestinatario.idTipoIE == 9 || (pessoaDestinatario.idTipoIE == null && pessoaDestinatario.isentaContribuicao == true))))
            {
                novoItem.vBCUFDest = novoItem.totalComercial;
                novoItem.pFCPUFDest = ufDest.fcp;
                novoItem.pICMSUFDest = ufDest.aliquotaInterna;
                // Origin codes 1, 2, 3 and 8 take the fixed 4 percent interstate rate instead of
                // the state's interstate rate.
                if (novoItem.idOrigemICMS == 1 || novoItem.idOrigemICMS == 2 || novoItem.idOrigemICMS == 3 || novoItem.idOrigemICMS == 8)
                {
                    novoItem.pICMSInter = AliqInter;
                }
                else
                {
                    novoItem.pICMSInter = ufDest.aliquotaInterestadual;
                }


                Decimal nPDif;
                nPDif = 0;
                // Destination share by year: 2016 gives 40, 2017 gives 60, 2018 gives 80, 2019 on
                // gives 100, and earlier years stay 0.
                if (nova.dataEmissao.Year == 2016)
                {
                    nPDif = 40;
                }
                else if (nova.dataEmissao.Year == 2017)
                {
                    nPDif = 60;
                }
                else if(nova.dataEmissao.Year == 2018)
                {
                    nPDif = 80;
                }
                else if (nova.dataEmissao.Year >= 2019)
                {
                    nPDif = 100;
                }

                  
                
                Decimal nVBCFCP;
                Decimal valorBaseCalculoUF = novoItem.vBCUFDest ?? Decimal.Zero;
                novoItem.pICMSInterPart = nPDif;
                // Example: base 1000 and FCP 2 give 1000 × 0.02 = 20.00.
                novoItem.vFCPUFDest = Math.Round(valorBaseCalculoUF * (((ufDest.fcp ?? Decimal.Zero)) / 100), 2);
                Decimal nVBC = valorBaseCalculoUF;
                // Example: internal 18, interstate 12 gives (18 − 12) / 100 = 0.06; base 1000 then
                // gives 60, and in 2017 the destination gets 36.00 and the issuer 24.00. A null
                // internal rate makes this null, so both amounts come out 0.
                Decimal? nUFDif = (ufDest.aliquotaInterna - (novoItem.pICMSInter ?? 0)) / aliquotaInterna ;
                Decimal? nVBCUFDest = nVBC * nUFDif;
                nVBCFCP = Math.Round((nVBCUFDest ?? Decimal.Zero),2);
                novoItem.vICMSUFDest = Math.Round((nVBCFCP * (nPDif / 100)), 2);
                // From 2019 the destination takes the full difference, so the issuer's share is
                // set to zero.
                if (nova.dataEmissao.Year >= 2019)
                {
                    novoItem.vICMSUFRemet = Decimal.Zero;
                }
                else
                {
                    novoItem.vICMSUFRemet = Math.Round((nVBCFCP * ((100 - nPDif) / 100)), 2);
                }
            }
        }
        public static UF GetUFDestinatario(DraleRio.Models.Pessoa pessoaDestinatario)
        {
            if (pessoaDestinatario != null)
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaUF"))
                {
                    // The cast assumes the stored value is an ObservableCollection<UF>.
                    ObservableCollection<UF> listaUF = (ObservableCollection<UF>)IsolatedStorageSettings.ApplicationSettings["listaUF"];
                    // Returns null when no state in the list has the recipient's code.
                    return listaUF.FirstOrDefault(it => it.codigoUF == pessoaDestinatario.codigoUF);
                }
                else
                    return null;
            }
            return null;
        }
    }
}
