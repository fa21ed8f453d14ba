/*
 * Copies every source product, with its base record, info, department and stock loaded up front,
 * into the aj_product, aj_product_description and aj_product_to_store tables of a separate aj
 * context, then empties the PNG folder under caminhoTemp. Each product is matched by sku against
 * ProdutosBase.codigo and is updated or added. A save inside the loop gives a new product its
 * product_id before the description and store link are looked up by that id. A final save persists
 * the description and store-link changes, and any validation errors are joined into a single
 * ValidationException.
 */
using System;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
namespace Importador
{
    public partial class ImportadorOC
    {
        public static void Importar(DadosEntities ObjectContext, string caminhoTemp)
        {    
            // One context is used for the whole run, so rows added or changed in the loop stay
            // pending until a SaveChanges call.
            Importador.BelriTor.ajEntities aj = new Importador.BelriTor.ajEntities();

            // The Include paths load the navigation properties read below together with each
            // product; the query has no filter, so every product is copied.
            ObjectQuery<DraleRio.Models.Produtos> query =
                ObjectContext.Produtos.Include("ProdutosBase").
                    Include("ProdutosBase.ProdutosINFO").
                    Include("ProdutosBase.ProdutosINFO.Departamentos").
                    Include("ProdutosEstoque");

            foreach (DraleRio.Models.Produtos item in query)
            {
                {

                    // Matching is on sku; if several rows share the sku, only the first one found
                    // is updated.
                    Importador.BelriTor.aj_product aj_prod = (from it in aj.aj_product
                                                                     where it.sku == item.ProdutosBase.codigo
                                                                     select it).FirstOrDefault();

                    Importador.BelriTor.aj_product_description prod_desc = null;

                    if (aj_prod == null)
                    {
                        aj_prod = new Importador.BelriTor.aj_product();
                        
                        aj.aj_product.Add(aj_prod);
                    }

                    // These fields are cleared on every pass, so a value kept from an earlier
                    // import does not survive; ean stays empty unless the check below passes.
                    aj_prod.model = "";
                    aj_prod.upc = "";
                    aj_prod.jan = "";
                    aj_prod.isbn = "";
                    aj_prod.mpn = "";
                    aj_prod.ean = "";
                    //passa o codigo
                    aj_prod.sku = item.ProdutosBase.codigo;

                    // The EAN is copied only when it is non-empty and at most 14 characters long;
                    // a 13-digit code is kept, while a 15-character one leaves ean empty.
                    if (!string.IsNullOrEmpty(item.ProdutosBase.codigoEAN) && (item.ProdutosBase.codigoEAN.Length <= 14))
                        aj_prod.ean = item.ProdutosBase.codigoEAN;

                    aj_prod.location = "LOJA";
                    aj_prod.shipping = true;

                    aj_prod.price = item.valorVenda;
                    aj_prod.weight = item.ProdutosBase.ProdutosINFO.peso;
                    aj_prod.weight_class_id = 2;
                    aj_prod.width = item.ProdutosBase.ProdutosINFO.largura;
                    aj_prod.height = item.ProdutosBase.ProdutosINFO.altura;
                    // Null source dates become the default DateTime value (DateTime.MinValue).
                    aj_prod.date_added = item.dataCadastro ?? new DateTime();
                    aj_prod.date_modified = item.dataUltUpdate ?? new DateTime();
                    // "GERAL" is the model used when the product has no department.
                    aj_prod.model = "GERAL";
                    if (item.ProdutosBase.ProdutosINFO.Departamentos != null)
                    {
                        aj_prod.model = item.ProdutosBase.ProdutosINFO.Departamentos.descricao;
                    }
                    aj_prod.status = true;

                    // Convert.ToInt32 rounds a fractional stock value rather than truncating it.
                    aj_prod.quantity = Convert.ToInt32(item.ProdutosEstoque.estoque);

                    // Stock of zero or less selects status 5; any positive stock, such as 3,
                    // selects 7.
                    if (item.ProdutosEstoque.estoque <= 0)
                    {
                        aj_prod.stock_status_id = 5; //fora de estoque
                    }
                    else
                    {
                        aj_prod.stock_status_id = 7;
                    }

                    aj_prod.minimum = Convert.ToInt32(item.estoqueMinimo);

                    // The image name is the product code with "P" appended; code "123" gives
                    // "123P".
                    aj_prod.image = item.ProdutosBase.codigo + "P";

                    // Without this save, a newly added product would still hold its default
                    // product_id, and the description and store-link lookups below would use that
                    // value.
                    aj.SaveChanges();

                    prod_desc = aj.aj_product_description.FirstOrDefault(it => it.product_id == aj_prod.product_id);
                    if (prod_desc == null)
                    {
                        prod_desc = new Importador.BelriTor.aj_product_description();
                        prod_desc.product_id = aj_prod.product_id;
                        aj.aj_product_description.Add(prod_desc);
                    }
                    prod_desc.name = item.ProdutosBase.descricao;
                    prod_desc.tag = "";
                    prod_desc.meta_keyword = "";
                    prod_desc.meta_description = "";
                    prod_desc.description = "";
                    prod_desc.meta_title = "";
                    aj_prod.subtract = true;
                    prod_desc.language_id = 1;

                    // Any queries the database, so a store link is added only when none has been
                    // saved for this product_id.
                    if (!aj.aj_product_to_store.Any(it => it.product_id == aj_prod.product_id))
                    {
                        aj.aj_product_to_store.Add(new Importador.BelriTor.aj_product_to_store() { product_id = aj_prod.product_id, store_id = 1 });
                    }
                }
            }
            // This save writes the descriptions, store links and subtract flags that were changed
            // after the save inside the loop.
            try
            {
                aj.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                // Every validation message from every entity is added, each followed by a newline;
                // two errors "A" and "B" give "A\nB\n".
                string mensagem = "";

                foreach (var validationErrors in ex.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        mensagem = mensagem + validationError.ErrorMessage + "\n";
                    }
                } 

                throw new System.ComponentModel.DataAnnotations.ValidationException(mensagem);
            }

            // A null or empty caminhoTemp falls back to a fixed default directory.
            if (string.IsNullOrEmpty(caminhoTemp))
                caminhoTemp =  @"e:\dirwork";

            caminhoTemp = caminhoTemp + "\\";
            string dirImgPng = caminhoTemp + "imagensOpenCart\\";

            // A missing folder is created; otherwise only the top-level *.png files are deleted,
            // and other files and subfolders are left as they are.
            if (!System.IO.Directory.Exists(dirImgPng))
            {
                System.IO.Directory.CreateDirectory(dirImgPng);
            }
            else
            {
                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(dirImgPng);

                System.IO.FileInfo[] arquivos = dir.GetFiles("*.png");

                foreach (System.IO.FileInfo arquivo in arquivos)
                {
                    System.IO.File.Delete(arquivo.FullName);
                }
            }
        }


    }
}
