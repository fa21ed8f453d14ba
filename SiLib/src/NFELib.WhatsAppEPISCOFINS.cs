/*
 * Reports an imported NF-e to configured WhatsApp users and copies the PIS and COFINS tax groups
 * of one deserialized NF-e item into an ItensNFE record. EnviarWhatsApp reads the default
 * ParametrosGerais row and, if WhatsApp is enabled, builds one text per WhatsAppUser marked
 * importaNFE and sends it. DefinePISItemNota and DefineCOFINSItemNota follow the same pattern.
 * Each picks a branch by the runtime type of the tax group's Item, then fills the CST code,
 * calculation type, rate, base, quantity and value, and finally reads the optional ST group. All
 * numeric strings are parsed with the supplied CultureInfo.
 */
using System;
using System.Linq;
using System.Xml.Serialization; 
using System.Data;
using DraleRio.Models;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using notaNFE4;
using SiLibUtil.Helpers;
using System.ComponentModel.DataAnnotations;

namespace SiLib
{
    public partial class NFELib
    {
        /// <summary>
        /// Sends a notification about nf to every WhatsApp user flagged for NF-e imports; nothing
        /// is returned and no error reaches the caller.
        /// </summary>
        public void EnviarWhatsApp(NFE nf, DadosEntities ObjectContext)
        {
            // Any exception, whether from the queries, message building or Send, is swallowed by
            // the empty catch. A failure for one user leaves the foreach, so the users after it
            // get no message.
            try
            {
                //enviar para os usuários configurados
                ParametrosGerais parametros = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametros != null && parametros.usarWhatsApp)
                {
                    //enviar o número e a mensagem para os usuários
                    IQueryable<WhatsAppUser> users = ObjectContext.WhatsAppUser.Where(it => it.importaNFE);
                    foreach (WhatsAppUser user in users)
                    {
                        string outmsg = "";
                        // The company name line is added only when nomeEmpresaWhatsApp is
                        // non-empty, so the message otherwise starts with the import line.
                        if(!String.IsNullOrEmpty(parametros.nomeEmpresaWhatsApp))
                        {
                            outmsg += parametros.nomeEmpresaWhatsApp + "\n";
                        }
                        string emitente = "";
                        // If no Pessoa matches idPessoaEmitente, the EMITENTE line ends with an
                        // empty name instead of failing.
                        Pessoa pEmit = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == nf.idPessoaEmitente);
                        if(pEmit != null)
                        {
                            emitente = pEmit.nome;
                        }
                        // The import time comes from DateTime.Now on this machine, without year.
                        // The emission date includes the year, and totalNota uses the current
                        // culture's currency format with two decimals.
                        outmsg += "NF-e Importada " + DateTime.Now.ToString("dd/MM HH:mm") + "\n";
                        outmsg += "DATA EMISSÃO: " + nf.dataEmissao.ToString("dd/MM/yyyy") + "\n"
                            + "SÉRIE: " + nf.serie.ToString() + " NÚMERO: " + nf.numero.ToString() + "\n"
                            + "TOTAL: " + nf.totalNota.ToString("c2") + "\n"
                            + "EMITENTE: " + emitente;
                        
                        // The recipient is user.usuario, and parametros.usuarioWhatsApp is passed
                        // as the third argument of every message.
                        WhatsApp wa = new WhatsApp(user.usuario, outmsg, parametros.usuarioWhatsApp);
                        wa.Send();
                    }
                }
            }
            catch
            {
                // não gerar alertas de erro nesse momento.
            }
        }
        /// <summary>
        /// Fills the PIS fields of itemNota from item.imposto.PIS. tipoCalculoPIS is 0 for a
        /// percentage rate and 1 for a per-unit amount. An Item of any other type, including null,
        /// ends in a ValidationException.
        /// </summary>
        private static void DefinePISItemNota(CultureInfo ci, TNFeInfNFeDet item, ItensNFE itemNota)
        {
            // The percentage group always carries pPIS, vBC and vPIS, so all three are parsed. A
            // string that does not match ci's number format throws FormatException.
            if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISAliq)
            {
                TNFeInfNFeDetImpostoPISPISAliq PISAliq = (TNFeInfNFeDetImpostoPISPISAliq)item.imposto.PIS.Item;
                int cst = Util.ConverteItemToInt(PISAliq.CST.ToString());
                decimal valor = Decimal.Parse(PISAliq.pPIS, ci);
                itemNota.codigoSituacaoTributariaPIS = cst;
                itemNota.tipoCalculoPIS = 0;
                itemNota.aliquotaPIS = Decimal.Parse(PISAliq.pPIS, ci);
                itemNota.baseCalculoPIS = Decimal.Parse(PISAliq.vBC, ci);
                itemNota.valorPIS = Decimal.Parse(PISAliq.vPIS, ci);
            }
            else if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISQtde)
            {
                // The per-unit group stores the amount per unit in aliquotaReiasPIS and the
                // quantity in quantidadeVendidaPIS, and leaves aliquotaPIS and baseCalculoPIS
                // untouched.
                TNFeInfNFeDetImpostoPISPISQtde PISAliq = (TNFeInfNFeDetImpostoPISPISQtde)item.imposto.PIS.Item; ;
                int cst = Util.ConverteItemToInt(PISAliq.CST.ToString());
                itemNota.codigoSituacaoTributariaPIS = cst;
                itemNota.tipoCalculoPIS = 1;
                itemNota.aliquotaReiasPIS = Decimal.Parse(PISAliq.vAliqProd, ci);
                itemNota.quantidadeVendidaPIS = Decimal.Parse(PISAliq.qBCProd, ci);
                itemNota.valorPIS = Decimal.Parse(PISAliq.vPIS, ci);
            }
            else if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISNT)
            {
                // The non-taxed group sets only the CST, and every other PIS field keeps its
                // previous value.
                TNFeInfNFeDetImpostoPISPISNT PISAliq = (TNFeInfNFeDetImpostoPISPISNT)item.imposto.PIS.Item; ;
                int cst = Util.ConverteItemToInt(PISAliq.CST.ToString());
                itemNota.codigoSituacaoTributariaPIS = cst;
            }
            else if (item.imposto.PIS.Item is TNFeInfNFeDetImpostoPISPISOutr)
            {
                // The "other" group can hold either percentage or per-unit fields, so the branch
                // reads them from parallel arrays instead of fixed properties.
                TNFeInfNFeDetImpostoPISPISOutr PISAliq = (TNFeInfNFeDetImpostoPISPISOutr)item.imposto.PIS.Item; ;
                int cst = Util.ConverteItemToInt(PISAliq.CST.ToString());
                itemNota.codigoSituacaoTributariaPIS = cst;
                int cont = 0;
                // ItemsElementName[i] names the value at Items[i], and cont keeps both arrays in
                // step. For example, names [vBC, pPIS] with values ["100.00", "1.65"] set
                // baseCalculoPIS to 100.00, aliquotaPIS to 1.65 and tipoCalculoPIS to 0.
                foreach (ItemsChoiceType1 item2 in PISAliq.ItemsElementName)
                {
                    if (item2.ToString() == "pPIS")
                    {
                        itemNota.aliquotaPIS = Decimal.Parse(PISAliq.Items[cont], ci);
                        itemNota.tipoCalculoPIS = 0;
                    }
                    else if (item2.ToString() == "vBC")
                    {
                        itemNota.baseCalculoPIS = Decimal.Parse(PISAliq.Items[cont], ci);
                    }
                    else if (item2.ToString() == "qBCProd")
                    {
                        itemNota.quantidadeVendidaPIS = Decimal.Parse(PISAliq.Items[cont], ci);
                        // If both pPIS and qBCProd appear, whichever comes later in the array
                        // decides tipoCalculoPIS.
                        itemNota.tipoCalculoPIS = 1;
                    }
                    else if (item2.ToString() == "vAliqProd")
                    {
                        itemNota.aliquotaReiasPIS = Decimal.Parse(PISAliq.Items[cont], ci);
                    }
                    cont++;
                }
                // vPIS is a fixed property of this group, so it is read after the loop whatever
                // the array held.
                itemNota.valorPIS = Decimal.Parse(PISAliq.vPIS, ci);
            }
            else
            {
                // The item's Item value is appended to the message so that support can see which
                // group was not handled.
                throw new ValidationException("Tipo de PIS não implementado. Avisar equipe de suporte.\n" + item.imposto.PIS.Item);
            }
            // The ST group is optional. Unlike the main group it has no CST, and its calculation
            // type uses 1 for a percentage and 2 for a quantity, not 0 and 1.
            if (item.imposto.PISST != null)
            {
                int cont = 0;
                // This uses the same parallel-array walk as the "other" group, with
                // ItemsChoiceType2 naming each entry of PISST.Items.
                foreach (ItemsChoiceType2 item2 in item.imposto.PISST.ItemsElementName)
                {
                    if (item2.ToString() == "pPIS")
                    {
                        itemNota.aliquotaPISST = Decimal.Parse(item.imposto.PISST.Items[cont], ci);
                        itemNota.tipoCalculoPISST = 1;
                    }
                    else if (item2.ToString() == "vBC")
                    {
                        itemNota.baseCalculoPISST = Decimal.Parse(item.imposto.PISST.Items[cont], ci);
                    }
                    else if (item2.ToString() == "qBCProd")
                    {
                        itemNota.quantidadeVendidaPISST = Decimal.Parse(item.imposto.PISST.Items[cont], ci);
                        itemNota.tipoCalculoPISST = 2;
                    }
                    else if (item2.ToString() == "vAliqProd")
                    {
                        itemNota.aliquotaReiasPISST = Decimal.Parse(item.imposto.PISST.Items[cont], ci);
                    }
                    cont++;
                }
                // valorPISST is taken from the group's vPIS whether the loop found a rate or a
                // quantity.
                itemNota.valorPISST = Decimal.Parse(item.imposto.PISST.vPIS, ci);
            }
        }
        /// <summary>
        /// Mirrors DefinePISItemNota for COFINS, writing the COFINS fields of itemNota with the
        /// same type codes: 0 or 1 in the main group and 1 or 2 in the ST group.
        /// </summary>
        private static void DefineCOFINSItemNota(CultureInfo ci, TNFeInfNFeDet item, ItensNFE itemNota)
        {
            // As in the PIS path, all three strings must parse with ci; the parsed value also goes
            // into aliquotaCOFINS.
            if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSAliq)
            {
                TNFeInfNFeDetImpostoCOFINSCOFINSAliq COFINSAliq = (TNFeInfNFeDetImpostoCOFINSCOFINSAliq)item.imposto.COFINS.Item;
                int cst = Util.ConverteItemToInt(COFINSAliq.CST.ToString());
                decimal valor = Decimal.Parse(COFINSAliq.pCOFINS, ci);
                itemNota.codigoSituacaoTributariaCOFINS = cst;
                itemNota.tipoCalculoCOFINS = 0;
                itemNota.aliquotaCOFINS = Decimal.Parse(COFINSAliq.pCOFINS, ci);
                itemNota.baseCalculoCOFINS = Decimal.Parse(COFINSAliq.vBC, ci);
                itemNota.valorCOFINS = Decimal.Parse(COFINSAliq.vCOFINS, ci);
            }
            else if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSQtde)
            {
                TNFeInfNFeDetImpostoCOFINSCOFINSQtde COFINSAliq = (TNFeInfNFeDetImpostoCOFINSCOFINSQtde)item.imposto.COFINS.Item; ;
                int cst = Util.ConverteItemToInt(COFINSAliq.CST.ToString());
                itemNota.codigoSituacaoTributariaCOFINS = cst;
                itemNota.tipoCalculoCOFINS = 1;
                itemNota.aliquotaReiasCOFINS = Decimal.Parse(COFINSAliq.vAliqProd, ci);
                itemNota.quantidadeVendidaCOFINS = Decimal.Parse(COFINSAliq.qBCProd, ci);
                itemNota.valorCOFINS = Decimal.Parse(COFINSAliq.vCOFINS, ci);
            }
            else if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSNT)
            {
                // Only the CST is recorded for the non-taxed COFINS group.
                TNFeInfNFeDetImpostoCOFINSCOFINSNT COFINSAliq = (TNFeInfNFeDetImpostoCOFINSCOFINSNT)item.imposto.COFINS.Item; ;
                int cst = Util.ConverteItemToInt(COFINSAliq.CST.ToString());
                itemNota.codigoSituacaoTributariaCOFINS = cst;
            }
            else if (item.imposto.COFINS.Item is TNFeInfNFeDetImpostoCOFINSCOFINSOutr)
            {
                TNFeInfNFeDetImpostoCOFINSCOFINSOutr COFINSAliq = (TNFeInfNFeDetImpostoCOFINSCOFINSOutr)item.imposto.COFINS.Item; ;
                int cst = Util.ConverteItemToInt(COFINSAliq.CST.ToString());
                itemNota.codigoSituacaoTributariaCOFINS = cst;
                int cont = 0;
                // ItemsChoiceType3 names pair with COFINSAliq.Items by index. For example, names
                // [qBCProd, vAliqProd] with values ["10", "0.5"] set quantidadeVendidaCOFINS to
                // 10, aliquotaReiasCOFINS to 0.5 and tipoCalculoCOFINS to 1.
                foreach (ItemsChoiceType3 item2 in COFINSAliq.ItemsElementName)
                {
                    if (item2.ToString() == "pCOFINS")
                    {
                        itemNota.aliquotaCOFINS = Decimal.Parse(COFINSAliq.Items[cont], ci);
                        itemNota.tipoCalculoCOFINS = 0;
                    }
                    else if (item2.ToString() == "vBC")
                    {
                        itemNota.baseCalculoCOFINS = Decimal.Parse(COFINSAliq.Items[cont], ci);
                    }
                    else if (item2.ToString() == "qBCProd")
                    {
                        itemNota.quantidadeVendidaCOFINS = Decimal.Parse(COFINSAliq.Items[cont], ci);
                        itemNota.tipoCalculoCOFINS = 1;
                    }
                    else if (item2.ToString() == "vAliqProd")
                    {
                        itemNota.aliquotaReiasCOFINS = Decimal.Parse(COFINSAliq.Items[cont], ci);
                    }
                    cont++;
                }
                // vCOFINS is read after the loop, so an unparseable value throws only after the
                // other fields have already been written to itemNota.
                itemNota.valorCOFINS = Decimal.Parse(COFINSAliq.vCOFINS, ci);
            }
            else
            {
                // An unknown or null COFINS Item stops the import of this item with a
                // ValidationException.
                throw new ValidationException("Tipo de COFINS não implementado. Avisar equipe de suporte.\n" + item.imposto.COFINS.Item);
            }
            // Without a COFINSST group, all the COFINS ST fields of itemNota keep whatever values
            // they had before this call.
            if (item.imposto.COFINSST != null)
            {
                int cont = 0;
                foreach (ItemsChoiceType4 item2 in item.imposto.COFINSST.ItemsElementName)
                {
                    if (item2.ToString() == "pCOFINS")
                    {
                        itemNota.aliquotaCOFINSST = Decimal.Parse(item.imposto.COFINSST.Items[cont], ci);
                        itemNota.tipoCalculoCOFINSST = 1;
                    }
                    else if (item2.ToString() == "vBC")
                    {
                        itemNota.baseCalculoCOFINSST = Decimal.Parse(item.imposto.COFINSST.Items[cont], ci);
                    }
                    else if (item2.ToString() == "qBCProd")
                    {
                        itemNota.quantidadeVendidaCOFINSST = Decimal.Parse(item.imposto.COFINSST.Items[cont], ci);
                        // Quantity-based COFINS ST is marked 2, and a later pCOFINS entry in the
                        // same array would set it back to 1.
                        itemNota.tipoCalculoCOFINSST = 2;
                    }
                    else if (item2.ToString() == "vAliqProd")
                    {
                        itemNota.aliquotaReiasCOFINSST = Decimal.Parse(item.imposto.COFINSST.Items[cont], ci);
                    }
                    cont++;
                }
                // The ST total comes from COFINSST.vCOFINS, separate from the indexed entries.
                itemNota.valorCOFINSST = Decimal.Parse(item.imposto.COFINSST.vCOFINS, ci);
            }
        }
    }
}
