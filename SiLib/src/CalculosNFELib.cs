/*
 * Fills the interstate ICMS sharing fields of an NFE item sold to a final consumer in another
 * state, using the rates of the destination state. GetUFDestinatario loads that state's UF row
 * from the recipient's codigoUF, and CalcularICMSInterestadual takes such a row as ufDest. The
 * calculation changes only fields of the item and saves nothing.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.Entity;
using System.Transactions;
using System.Security.Principal;
using System.Web.Security;
using SiLibUtil;
using DraleRio.Models;

namespace SiLib
{
    #region NFE

    // Calculo icms

    public class CalculosNFELib
    {
        public static void AjustarCFOPCEST(Produtos p, ItensNFE novoItem, NFE nota)
        {
        }

        public static void CalcularICMSInterestadual(NFE nova, Pessoa pessoaDestinatario, ItensNFE novoItem, UF ufDest)
        {

            int ano = 4;
            int app = 100;

            // Runs only for model 55 notes marked as final consumer, with a recipient present
            // whose codigoUF is not "EX"; otherwise the item is left unchanged.
            if (nova.modelo == "55" && nova.indFinal.HasValue && nova.indFinal.Value && pessoaDestinatario != null && pessoaDestinatario.codigoUF != "EX")
            {
                // Also requires the issuer's state to differ from the recipient's, and a recipient
                // with idTipoIE 9, or with no idTipoIE but marked exempt. ufDest must be non-null
                // from here on, since its rates are read directly.
                if (nova.codigoUF != pessoaDestinatario.codigoUF && (pessoaDestinatario.idTipoIE == 9 || (pessoaDestinatario.idTipoIE == null && pessoaDestinatario.isentaContribuicao == true)))
                {

                    novoItem.vBCUFDest = novoItem.totalComercial;
                    novoItem.pFCPUFDest = ufDest.fcp;
                    novoItem.pICMSUFDest = ufDest.aliquotaInterna;
                    // Items with origin 1, 2, 6 or 7 take the fixed ano rate; every other origin,
                    // including none, takes the destination state's interstate rate.
                    if (novoItem.idOrigemICMS.HasValue && (novoItem.idOrigemICMS.Value == 1 || novoItem.idOrigemICMS.Value == 2 || novoItem.idOrigemICMS.Value == 6 || novoItem.idOrigemICMS.Value == 7))
                        novoItem.pICMSInter = ano;
                    else
                        novoItem.pICMSInter = ufDest.aliquotaInterestadual;

                    // Percentage of the rate difference that goes to the destination state: 40,
                    // 60, 80, then 100 from 2019 on. Notes dated before 2016 keep 0, so the
                    // destination share is 0 and the sender gets the whole difference.
                    decimal pICMSInterPart = 0;
                    if (nova.dataEmissao.Year == 2016)
                        pICMSInterPart = new decimal(40);
                    else if (nova.dataEmissao.Year == 2017)
                        pICMSInterPart = new decimal(60);
                    else if (nova.dataEmissao.Year == 2018)
                        pICMSInterPart = new decimal(80);
                    else if (nova.dataEmissao.Year >= 2019)
                        pICMSInterPart = new decimal(100);

                    decimal vBC = novoItem.vBCUFDest ?? 0;
                    novoItem.pICMSInterPart = pICMSInterPart;
                    // Example with base 1000, fcp 2, internal rate 18, interstate rate 12, year
                    // 2017: FCP is 20, the difference is 60, the destination gets 36 and the
                    // sender 24. A null internal rate makes the product null, which then becomes
                    // 0.
                    novoItem.vFCPUFDest = Math.Round(vBC * ((ufDest.fcp ?? 0) / 100), 2);
                    decimal vICMSUFDest = Math.Round((vBC * ((ufDest.aliquotaInterna - (novoItem.pICMSInter ?? 0)) / app)) ?? 0, 2);
                    novoItem.vICMSUFDest = Math.Round(vICMSUFDest * (pICMSInterPart / 100), 2);

                    if (nova.dataEmissao.Year >= 2019)
                        novoItem.vICMSUFRemet = 0;
                    else
                        novoItem.vICMSUFRemet = Math.Round(vICMSUFDest * ((100 - pICMSInterPart) / 100), 2);
                }
            }
        }

        public static DraleRio.Models.UF GetUFDestinatario(DraleRio.Models.Pessoa pessoaDestinatario, DadosEntities ObjectContext)
        {
            if (pessoaDestinatario != null)
            {
                return ObjectContext.UF.FirstOrDefault(it => it.codigoUF == pessoaDestinatario.codigoUF);
            }
            return null;
        }

    }

    #endregion
}
