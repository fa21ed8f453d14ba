/*
 * Follows the same steps as Importar, but reads only products with publicaSite set and writes to
 * the oc_product, oc_product_description and oc_product_to_store tables of an oca context. Each
 * product is matched by sku against ProdutosBase.codigo and is updated or added. The product is
 * saved inside the loop so that its product_id exists before its description and store link are
 * looked up. A final save persists the remaining changes, turning validation errors into one
 * ValidationException, and the PNG folder under caminhoTemp is then created or emptied.
 */
using System;
using System.Linq;
using DraleRio.Models;

namespace Importador
{
    public partial class ImportadorOC
    {
        public static void ImportarOC(DadosEntities ObjectContext, string caminhoTemp)
        {
            Importador.MyOC.ocaEntities oca = new Importador.MyOC.ocaEntities();

            // Products without publicaSite are skipped entirely, so their existing oc_product rows
            // are neither updated nor removed.
            IQueryable<DraleRio.Models.Produtos> query =
                ObjectContext.Produtos.Include("ProdutosBase").
                    Include("ProdutosBase.ProdutosINFO").
                    Include("ProdutosBase.ProdutosINFO.Departamentos").
                    Include("ProdutosEstoque").
                    Where(it => it.publicaSite);

            foreach (DraleRio.Models.Produtos item in query)
            {
                // If several rows share the sku, only the first one found is updated.
                Importador.MyOC.oc_product prod = oca.oc_product.FirstOrDefault(it => it.sku == item.ProdutosBase.codigo);

                Importador.MyOC.oc_product_description prod_desc = null;

                if (prod == null)
                {
                    prod = new Importador.MyOC.oc_product();

                    oca.oc_product.Add(prod);
                }
                // These fields are reset on every pass; ean stays empty unless the source EAN is
                // non-empty and at most 14 characters.
                prod.model = "";
                prod.upc = "";
                prod.jan = "";
                prod.isbn = "";
                prod.mpn = "";
                prod.ean = "";

                //passa o codigo
                prod.sku = item.ProdutosBase.codigo;

                if (!string.IsNullOrEmpty(item.ProdutosBase.codigoEAN) && (item.ProdutosBase.codigoEAN.Length <= 14))
                    prod.ean = item.ProdutosBase.codigoEAN;

                prod.location = "LOJA";
                prod.shipping = true;

                prod.price = item.valorVenda;
                prod.weight = item.ProdutosBase.ProdutosINFO.peso;
                prod.weight_class_id = 2;
                prod.width = item.ProdutosBase.ProdutosINFO.largura;
                prod.height = item.ProdutosBase.ProdutosINFO.altura;
                // A null date becomes DateTime.MinValue.
                prod.date_added = item.dataCadastro ?? new DateTime();
                prod.date_modified = item.dataUltUpdate ?? new DateTime();
                // When the product has no department, the model is "GERAL".
                prod.model = "GERAL";
                if (item.ProdutosBase.ProdutosINFO.Departamentos != null)
                {
                    prod.model = item.ProdutosBase.ProdutosINFO.Departamentos.descricao;
                }
                prod.status = true;

                // A fractional stock value is rounded by Convert.ToInt32, not truncated.
                prod.quantity = Convert.ToInt32(item.ProdutosEstoque.estoque);

                // Stock of zero or below gives status 5; a positive stock such as 4 gives 7.
                if (item.ProdutosEstoque.estoque <= 0)
                {
                    prod.stock_status_id = 5; //fora de estoque
                }
                else
                {
                    prod.stock_status_id = 7;
                }

                prod.minimum = Convert.ToInt32(item.estoqueMinimo);

                // Product code "123" gives the image name "123P".
                prod.image = item.ProdutosBase.codigo + "P";

                // This save gives a newly added product its product_id, which the description and
                // store-link code below uses as its key.
                oca.SaveChanges();

                prod_desc = oca.oc_product_description.FirstOrDefault(it=> it.product_id == prod.product_id);
                if (prod_desc == null)
                {
                    prod_desc = new Importador.MyOC.oc_product_description();
                    prod_desc.product_id = prod.product_id;
                    oca.oc_product_description.Add(prod_desc);
                }
                prod_desc.name = item.ProdutosBase.descricao;
                prod_desc.tag = "";
                prod_desc.meta_keyword = "";
                prod_desc.meta_description = "";
                prod_desc.description = "";
                prod.subtract = true;
                prod_desc.language_id = 1;
                
                // The check runs against the database, so a link with store_id 1 is added only if
                // none has been saved for this product.
                if (!oca.oc_product_to_store.Any(it => it.product_id == prod.product_id))
                {
                    oca.oc_product_to_store.Add(new Importador.MyOC.oc_product_to_store() { product_id = prod.product_id, store_id = 1 });
                }
            }
            try
            {
                oca.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                string mensagem = "";

                // The messages are joined with a newline after each one, so the exception lists
                // every failing property.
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

            // If the folder exists, only its top-level PNG files are deleted; other files and
            // subfolders are kept.
            if (!System.IO.Directory.Exists(dirImgPng))
            {
                System.IO.Directory.CreateDirectory(dirImgPng);
            }
            else
            {
                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(dirImgPng);

                System.IO.FileInfo[] arquivos =  dir.GetFiles("*.png");

                foreach (System.IO.FileInfo arquivo in arquivos)
                {
                    System.IO.File.Delete(arquivo.FullName);
                }
            }
        }
    }
}
