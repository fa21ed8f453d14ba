/*
 * Returns the UF table ordered by nome. Before that, on a call that finds no row with
 * aliquotaInterna set, it fills fcp, aliquotaInterna and aliquotaInterestadual for each state from
 * its codigoUF. The values come from a few local constant sets, which many states reuse, and from
 * inline literals 0 and 7. Changes are made on entities tracked by the passed DadosEntities and
 * saved once after the loop. Later calls therefore find stored values and skip the seeding, and
 * rows edited afterwards are not overwritten.
 */
using System.Linq;
using DraleRio.Models;

namespace SiLib
{
   public class UFLib
    {
        public static IQueryable<UF> GetUF(DadosEntities ObjectContext)
        {
            // The AC set (fcp 2, interna 17, interestadual 12) is the one most states reuse below.
            // For example, AL, CE, ES, GO, MT, PI and RO get exactly these values.
            decimal _AC_ICMSIntra = 17;
            decimal _AC_ICMSInter= 12;
            decimal _AC_FCP = 2;

            // These hold the same numbers as the AC set but are used only by MS, so editing them
            // changes MS alone.
            decimal _MS_ICMSIntra = 17;
            decimal _MS_ICMSInter = 12;
            decimal _MS_FCP = 2;
            
            // This is the only TO-specific value. TO takes _RS_ICMSIntra (18) and _AC_ICMSInter
            // (12) for its rates.
            decimal _TO_FCP = 2;

            // _RS_ICMSIntra (18) is also the internal rate for AM, AP, BA, DF, MA, MG, PB, PE, PR,
            // RN, SE, SP and TO. _RS_ICMSInter (7) is used by RS only.
            decimal _RS_ICMSIntra = 18;
            decimal _RS_ICMSInter = 7;

            // RJ is the only state using a set entirely its own, and its 19 is the highest
            // internal rate assigned here.
            decimal _RJ_ICMSIntra = 19;
            decimal _RJ_ICMSInter = 7;
            decimal _RJ_FCP = 2;

            // This is the entity set itself, not a snapshot. Any and the foreach each query the
            // database, and the rows the foreach loads are tracked, so assigning their properties
            // is enough for SaveChanges to write them.
            var query = ObjectContext.UF;
            // Seeding is all-or-nothing. If even one row already has aliquotaInterna, no row is
            // touched, so a row left null by an unmatched codigoUF stays null on every later call.
            // An empty table just makes the loop do nothing.
            if (!query.Any(it => it.aliquotaInterna != null))
            {
                foreach (var item in query)
                {
                    //São Paulo - SP 
                    //Rio de Janeiro - RJ 
                    //Minas Gerais - MG 
                    //Distrito Federal - DF 
                    //Espírito Santo - ES 
                    //Goiás - GO 
                    //Mato Grosso do Sul - MS 
                    //Mato Grosso - MT 
                    //Paraná - PR 
                    //Santa Catarina - SC 
                    //Rio Grande do Sul - RS 
                    //Bahia - BA 
                    //Ceará - CE 
                    //Pernambuco - PE 
                    //Alagoas - AL 
                    //Sergipe - SE 
                    //Paraíba - PB 
                    //Rio Grande do Norte - RN 
                    //Piauí - PI 
                    //Maranhão - MA 
                    //Rondônia - RO 
                    //Roraima - RR 
                    //Amapá - AP 
                    //Pará - PA 
                    //Tocantins - TO 
                    //Amazonas - AM 
                    //Acre - AC

                    switch (item.codigoUF)
                    {
                        // The match is an exact, case-sensitive string comparison with no default.
                        // A code in another case, with padding, or not listed keeps its existing
                        // values.
                        case "AC":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        // AL reuses the AC constants, so it gets the same 2/17/12.
                        case "AL":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        // AM mixes sets: fcp 2 from AC, interna 18 from RS, and a literal 0 for
                        // aliquotaInterestadual.
                        case "AM":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = 0; //Zona Franca de Manaus
                            break;
                        case "AP":
                            // AP is the only state given fcp 0 here.
                            item.fcp = 0; //alteração em 01/01/2018
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "BA":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "CE":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "DF":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "ES":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "GO":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "MA":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        // MG, PR and SP get an inline 7 rather than _RS_ICMSInter or
                        // _RJ_ICMSInter. Editing those constants leaves these three states
                        // unchanged.
                        case "MG":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = 7;
                            break;
                        case "MS":
                            item.fcp = _MS_FCP;
                            item.aliquotaInterna = _MS_ICMSIntra;
                            item.aliquotaInterestadual = _MS_ICMSInter;
                            break;
                        case "MT":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "PA":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            // PA, RR and SC also get aliquotaInterestadual 0, like AM. Unlike AM,
                            // they keep the AC internal rate of 17.
                            item.aliquotaInterestadual = 0; //definiçãod a Zona Franca de Manaus
                            break;
                        case "PB":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "PE":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "PI":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "PR":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = 7;
                            break;
                        case "RJ":
                            item.fcp = _RJ_FCP;
                            item.aliquotaInterna = _RJ_ICMSIntra;
                            item.aliquotaInterestadual = _RJ_ICMSInter;
                            break;
                        case "RN":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "RO":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "RR":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = 0; //definiçãod a Zona Franca de Manaus
                            break;
                        case "RS":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _RS_ICMSInter;
                            break;
                        case "SC":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _AC_ICMSIntra;
                            item.aliquotaInterestadual = 0; //definiçãod a Zona Franca de Manaus---SUL--
                            break;
                        case "SE":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;
                        case "SP":
                            item.fcp = _AC_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = 7;
                            break;
                        case "TO":
                            // TO takes its own fcp constant, which holds the same 2 as _AC_FCP.
                            item.fcp = _TO_FCP;
                            item.aliquotaInterna = _RS_ICMSIntra;
                            item.aliquotaInterestadual = _AC_ICMSInter;
                            break;

                    }
                }
                // One call writes every row changed in the loop. It is skipped entirely when the
                // table was already seeded.
                ObjectContext.SaveChanges();
            }
            // Ordering wraps the set after any seeding, so the returned query is unexecuted and
            // reads the saved values when enumerated.
            return query.OrderBy(IT => IT.nome);
            
        }
    }
}
