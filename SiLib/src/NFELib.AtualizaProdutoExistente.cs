/*
 * Updates a product that already exists from one item of an imported NF-e, using the shared object
 * context. First it recalculates the ICMS rate difference against the general parameters. Then it
 * updates cost and description, links the NCM (creating it if missing) and, when enabled, applies
 * tax situation codes. Finally it records product history and saves the context. The NCM insert is
 * saved immediately and separately from the final save.
 */
using System;
using System.Linq;
using System.Data.Objects.DataClasses;
using DraleRio.Models;
using System.Data.Common;
using System.Data.Objects;
using SiLibUtil.Helpers;
using System.Linq.Expressions;

namespace SiLib
{
    public partial class NFELib
    {
        private static void AtualizarProdJaTem(DadosEntities ObjectContext, notaNFE4.TNFeInfNFeDet item, NFE nf, System.Globalization.CultureInfo ci, ParametrosGerais paramGerais, Produtos p, Fornecedores f)
        {
            //atualizar o diferencial ICMS
            if (p.ProdutosICMS != null && paramGerais != null)
            {
                // Rate read from the NF-e item; only a positive value replaces the stored entry
                // rate.
                decimal aliquotaItemNFE = GetAliquotaICMS(ci, item);

                if (aliquotaItemNFE > 0) //tem NFe
                {
                    p.ProdutosICMS.aliuqotaNFEntrada = aliquotaItemNFE;
                }

                // Example: general rate 18 and entry rate 12 give a difference of 6.
                if (p.ProdutosICMS.aliuqotaNFEntrada != null && p.ProdutosICMS.aliuqotaNFEntrada > 0
                    && paramGerais.aliquotaICMS != null)
                {
                    //obter o diferencial
                    p.ProdutosICMS.diferencialAliquota = paramGerais.aliquotaICMS - p.ProdutosICMS.aliuqotaNFEntrada;
                    // An entry rate above the general rate (say 20 against 18) would give -2, so
                    // the result is clamped to 0.
                    if (p.ProdutosICMS.diferencialAliquota < 0)
                        p.ProdutosICMS.diferencialAliquota = 0;
                }

                // The flag is only ever turned on here, never cleared, so an earlier true value on
                // the product is kept.
                if (paramGerais.incluirDiferencialICMS)
                    p.ProdutosICMS.incluirDiferencialICMS = true;
            }


            // Any exception from the cost, description, NCM or save steps is passed on to the
            // caller; changes already made to tracked entities may still be pending in the context.
            try
            {
                // Tracks whether anything changed so that the final SaveChanges can be skipped.
                bool gravou = false;
                //atualizar o custo de acordo com os dados da NFe!
                if (item.prod.vUnCom != null && item.prod.vUnCom != string.Empty)
                {
                    // Suppliers marked this way keep the product's current cost even when the NF-e
                    // carries a unit price.
                    if (f != null && f.naoAtualizarCustoAoImportar)
                    {
                        //nao atualiza o custo fazer nada
                    }
                    else
                    {
                        NFECalculoCustoLib.DefineCustoProdutoImportacao(item, ci, paramGerais, p);
                        gravou = true;
                    }
                }
                
            

                // A missing parameter record counts as permission to overwrite the description.
                if (paramGerais == null || paramGerais.atuDescProdImportNFE)
                { //atualizar a descrição, por precaucao
                    if (item != null && item.prod != null && p != null && p.ProdutosBase != null)
                    {
                        // A null NF-e description is compared as "", so it replaces only a
                        // non-empty stored description; both description fields then receive the
                        // raw value, which may be null.
                        if ((item.prod.xProd ?? "") != p.ProdutosBase.descricao)
                        {
                            p.ProdutosBase.descricao = item.prod.xProd;
                            p.ProdutosBase.descricaoFornecedor = item.prod.xProd;
                            gravou = true;
                        }
                    }
                }
                //Atualiza o NCM
                
                NCM ncm = ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == item.prod.NCM);
                // The NCM code is looked up as it appears in the NF-e; an unknown code becomes a
                // new row whose description is the code itself.
                if (ncm == null)
                {
                    ncm = new NCM();
                    ncm.codigoNCM = item.prod.NCM;
                    ncm.descricao = item.prod.NCM;
                    if (!string.IsNullOrEmpty(item.prod.CEST))
                    {
                        ncm.cest = item.prod.CEST;
                    }
                    ObjectContext.NCM.AddObject(ncm);
                    // Saved at once, so the new NCM row stays in the database even if a later step
                    // throws.
                    ObjectContext.SaveChanges();
                }
                p.ProdutosBase.codigoNCM = ncm.codigoNCM;
                if (!string.IsNullOrEmpty(item.prod.CEST))
                {
                    p.cest = item.prod.CEST;
                }
                // From this point gravou is true, so the final save runs on every path that gets
                // past the NCM step.
                gravou = true;

                if (paramGerais != null && paramGerais.importarUsarICMS500emST)
                {
                    string CFOP_str = Util.ConverteItemToStr(item.prod.CFOP.ToString());
                    if ((CFOP_str ?? "").Length >= 2)
                    {
                        // The CFOP is checked by its first two digits as a string, so shorter or
                        // null values are skipped by the length test above.
                        if (CFOP_str.Substring(0, 2) == "54" || CFOP_str.Substring(0, 2) == "64")
                        {
                            // Only regime values 2 and 1 are mapped; any other value leaves the
                            // tax codes unchanged.
                            if (p.ProdutosICMS.codigoRegimeTributarioProd == 2)
                            {
                                p.codigoSituacaoTributariaECF = "FF";
                                p.ProdutosICMS.codigoSituacaoTributariaICMS = "41";
                            }
                            else if (p.ProdutosICMS.codigoRegimeTributarioProd == 1)
                            {
                                p.codigoSituacaoTributariaECF = "FF";
                                p.ProdutosICMS.codigoSituacaoTributariaICMS = "500";
                            }
                        }
                    }
                }
                
                // The history entry names the NF-e access key.
                ProdutosLib.GerarHistoricoProd(p, "Modificação por importação NFE " + nf.chaveAcesso, false);
                if (!p.comNota)
                {
                    p.comNota = true;
                    gravou = true;
                }
                if (gravou)
                    ObjectContext.SaveChanges();

            }
            catch (Exception)
            {

                //repassa o erro ao chamador
                throw;
            }
        }
    }
}
