/*
 * Custom DataAnnotations validators for product entities, plus helpers for hashing products and
 * computing a weighted average cost. Each validator casts `context.ObjectInstance` to its entity
 * type and ignores `property`. It collects every problem as a line ending in "\n" in one string,
 * trims the last newline and returns a single ValidationResult. Most validators also change the
 * instance as they run: they fill defaults, clear dependent fields or normalize descriptions, so
 * calling one has side effects even when it succeeds. ValidarProdutoBase and GetCustoMedio read
 * the database through DadosEntities; the others work only on the instance passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using DraleRio;
using DraleRio.Models;
using SiLibUtil.Helpers;
using DraleRio.MyModels;


namespace SiLib
{
    public static partial class ProdutosLib
    {
        /// <summary>
        /// Uniqueness checks against stored data run only for unsaved products. The remaining
        /// checks run on every call and are switched by the default ParametrosGerais row.
        /// </summary>
        public static ValidationResult ValidarProdutoBase(object property, ValidationContext context)
        {
            // A new context is created on each call, so the queries here see only what is already
            // saved, not pending changes in the caller's context.
            DadosEntities ObjectContext = new DadosEntities();
            ProdutosBase prod = context.ObjectInstance as ProdutosBase;
            string err = "";
            // Takes the first row flagged `padrao`. When no such row exists, pg is null and every
            // parameter-driven rule below is skipped, because each one tests `pg != null` first.
            ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            // An id of zero or less marks a product not yet saved. Existing products skip the code
            // and supplier-code checks in this block.
            if (prod.idProdutosBase <= 0)
            {
                // verifica se codigo não é duplicado
                string c = GeraCodigoUnico(prod.codigo, prod.idProdutosBase, prod.idPontoVenda, ObjectContext);
                // GeraCodigoUnico returns a code for this product. Any difference from the code
                // the user entered is reported as a duplicate.
                if (c != prod.codigo)
                {
                    err += "Codigo do produto já existente\n(Verificado em todas as empresas do grupo)\n";
                }
                // A null supplier id is passed as 0. A non-null result is put straight into the
                // message as the company where the supplier code already exists.
                string emp = ExisteCodigoFornecedor(prod.idFornecedores ?? 0, prod.codigoFornecedor, ObjectContext);
                if (emp != null)
                {
                    err += "Codigo de produto do fornecedor já cadastrado para este fornecedor na empresa " + emp + "\n(Verificado em todas as empresas do grupo)\n";
                }
            }
            // Runs for new and existing products when `unicoEAN` is set and an EAN is filled in.
            // An empty or null EAN is never checked.
            if (pg != null && pg.unicoEAN && !string.IsNullOrEmpty(prod.codigoEAN))
            {
                // The query excludes the product's own id, so re-saving a product with an
                // unchanged EAN does not match itself. Supplier and Pessoa are included so the
                // supplier name is available for the message.
                ProdutosBase p = ObjectContext.ProdutosBase.Include("Fornecedores").Include("Fornecedores.Pessoa").FirstOrDefault(it => it.codigoEAN == prod.codigoEAN && it.idProdutosBase != prod.idProdutosBase);
                if (p != null)
                {
                    string strerr = "Codigo de Barras EAN já cadastrado para\n" + p.codigo + " - " + p.descricao + "\n";
                    // The supplier line is added only when the conflicting product has a supplier.
                    if (p.Fornecedores != null)
                    {
                        strerr += "Fornecedor:" + p.idFornecedores + " - " + p.Fornecedores.Pessoa.nome + "\n";
                    }
                    err += strerr;
                    
                }
            }
            // A supplier is required unless `ippt` is "P"; null and 0 both count as no supplier.
            if (prod.ippt != "P" && (prod.idFornecedores == 0 || prod.idFornecedores == null))
            {
                err += "Informe o Fornecedor\n";
            }
            // The point of sale is required only when `usaProdPDV` is on and
            // `usaProdPDVIgnoraProd` is off.
            if (pg != null && pg.usaProdPDV && !pg.usaProdPDVIgnoraProd)
                if (prod.idPontoVenda == null)
                {
                    err += "Informe o Ponto de Venda deste produto\n";
                }
            if (pg != null && pg.pedirNCMProd)
            {
                if (string.IsNullOrEmpty(prod.codigoNCM))
                {
                    err += "Informe o código NCM do produto, para poder emitir as notas eletrônicas corretamente\n";
                }
            }
            // Whenever a supplier is set, its product code and description are also required.
            // Together with the rule above, any product whose ippt is not "P" ends up needing all
            // three.
            if ((prod.idFornecedores != 0 && prod.idFornecedores != null))
            {
                if (string.IsNullOrEmpty(prod.codigoFornecedor)) err += "Informe o Codigo de Produto do Fornecedor\n";
                if (string.IsNullOrEmpty(prod.descricaoFornecedor)) err += "Informe a Descrição de Produto do Fornecedor\n";
            }
            // Both descriptions are rewritten on the instance before the result is known, so a
            // failed validation still leaves them converted.
            prod.descricao = SiLibUtil.Helpers.Validacoes.ConverteStringCultural(prod.descricao);
            prod.descricaoFornecedor = SiLibUtil.Helpers.Validacoes.ConverteStringCultural(prod.descricaoFornecedor);
            if (err != "")
            {
                // Only the trailing newline is removed; for example "A\nB\n" becomes "A\nB", which
                // keeps one message per line.
                err = err.Substring(0, err.Length - 1);
                return new ValidationResult(err);
            }
            return ValidationResult.Success;
        }
        /// <summary>
        /// Fills defaults for new products, then rejects negative prices, margins, costs, tax rates
        /// and warranty. Zero is accepted, and every failing field is reported in the same result.
        /// </summary>
        public static ValidationResult ValidarProduto(object property, ValidationContext context)
        {
            DadosEntities ObjectContext = new DadosEntities();
            Produtos prod = context.ObjectInstance as Produtos;
            string err = "";
            // A new product (id 0) gets `dataCadastro` reset to the current time on each
            // validation pass, not only the first.
            if(prod.idProdutos==0) prod.dataCadastro=DateTime.Now;
            if (prod.idSituacoesProduto == null)
            {
                // Without a situation, the product is given situation id 1 instead of failing
                // validation.
                prod.idSituacoesProduto = 1;
            }
            if (prod.valorVenda < 0)
            {
                err += "Valor Venda não pode ser negativo\n";
            }
            if (prod.valorAtacado < 0)
            {
                err += "Valor Atacado não pode ser negativo\n";
            }
            if (prod.valorPromocional < 0)
            {
                err += "Valor Promocional não pode ser negativo\n";
            }
            if (prod.margemVenda < 0)
            {
                err += "Margem Venda não pode ser negativo\n";
            }
            if (prod.margemAtacado < 0)
            {
                err += "Margem Atacado não pode ser negativo\n";
            }
            if (prod.margemPromocao < 0)
            {
                err += "Margem Promocional não pode ser negativo\n";
            }
            if (prod.valorCustoSemIPI < 0)
            {
                err += "Custo bruto não pode ser negativo\n";
            }
            if (prod.valorCusto < 0)
            {
                err += "Valor Custo não pode ser negativo\n";
            }
            if (prod.valorOutrasDespesas < 0)
            {
                err += "Valor Outras Despesas não pode ser negativo\n";
            }
            if (prod.aliquotaPIS < 0)
            {
                err += "Alíquota PIS não pode ser negativo\n";
            }
            if (prod.aliquotaCOFINS < 0)
            {
                err += "Alíquota COFINS não pode ser negativo\n";
            }
            if (prod.garantia < 0)
            {
                err += "Garantia não pode ser negativo\n";
            }
            if (err != "")
            {
                err = err.Substring(0, err.Length - 1);
                return new ValidationResult(err);
            }
            return ValidationResult.Success;
        }
        public static ValidationResult ValidarProdutosIPI(object property, ValidationContext context)
        {
            // When the IPI situation id is -1, the legal framework code, producer CNPJ, framework
            // class, seal code and rate are all cleared before saving. Other values leave the
            // fields as entered.
            ProdutosIPI p = context.ObjectInstance as ProdutosIPI;
            string err = "";
            if (p.idSituacaoTributariaIPI == -1)
            {
                // The chained assignment sets every field on the left to null in one statement;
                // the rate is cleared on its own line.
                p.codigoEnquadramentoLegal = p.cnpjProdutor = p.classeEnquadramento = p.codigoEnquadramentoLegal = p.codigoSeloControle = null;
                p.aliquota = null;
            }
            if (err != "")
            {
                err = err.Substring(0, err.Length - 1);
                return new ValidationResult(err);
            }
            return ValidationResult.Success;
        }
        /// <summary>
        /// Applies the same clearing rule as ValidarProdutosIPI to the supplier-level IPI entity.
        /// </summary>
        public static ValidationResult ValidarProdutosFornecedorIPI(object property, ValidationContext context)
        {
            ProdutosFornecedorIPI p = context.ObjectInstance as ProdutosFornecedorIPI;
            string err = "";
            if (p.idSituacaoTributariaIPI == -1)
            {
                p.codigoEnquadramentoLegal = p.cnpjProdutor = p.classeEnquadramento = p.codigoEnquadramentoLegal = p.codigoSeloControle = null;
                p.aliquota = null;
            }
            if (err != "")
            {
                err = err.Substring(0, err.Length - 1);
                return new ValidationResult(err);
            }
            return ValidationResult.Success;
        }
        /// <summary>
        /// Serializes the product with Util.SerializarNFe and returns the MD5 of that text, so
        /// equal serialized text gives an equal hash. Any exception in either step is swallowed and
        /// the result is "".
        /// </summary>
        public static String GeraHashProduto(Produtos p)
        {
            string hash = "";
            try
            {
                hash = Util.SerializarNFe(p);
                hash = Criptografia.GerarMD5(hash);
            }
            catch
            {
            }
            return hash;
        }
        /// <summary>
        /// Works the same way as GeraHashProduto for ProdutosBase, including returning "" when
        /// serialization or hashing throws.
        /// </summary>
        public static String GeraHashProdutoBase(ProdutosBase p)
        {
            string hash = "";
            try
            {
                hash = Util.SerializarNFe(p);
                hash = Criptografia.GerarMD5(hash);
            }
            catch
            {
            }
            return hash;
        }
        /// <summary>
        /// Origin and tax regime are always required. The situation code then selects which rates
        /// and fields are needed. A missing base-calculation mode (null or -1) is never an error:
        /// it is set to 3 on the instance.
        /// </summary>
        public static ValidationResult ValidarProdutosICMS(object property, ValidationContext context)
        {
            ProdutosICMS p = context.ObjectInstance as ProdutosICMS;
            string err = "";
            if (p.idOrigemICMS == -1)
            {
                err += "Informe a origem do ICMS\n";
            }
            if (p.codigoRegimeTributarioProd <= 0)
            {
                err += "Informe o regime tributário ICMS\n";
            }
            // A null or empty situation code adds one error and skips the switch, so no per-code
            // checks or defaults are applied.
            if (!string.IsNullOrEmpty(p.codigoSituacaoTributariaICMS))
            {
                // Codes with "*" are separate cases from their plain forms. For example, "10*" is
                // handled together with "90", not with "10". A code that matches no case adds no
                // errors and sets no defaults.
                switch (p.codigoSituacaoTributariaICMS)
                {
                    case "00":
                        if (p.codigoModalidadeBaseCalculoICMS == null || p.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMS = 3;
                        }
                        if (p.aliquota == null)
                        {
                            err += "Informe a alíquota ICMS\n";
                        }
                        break;
                    case "10":
                        if (p.codigoModalidadeBaseCalculoICMS == null || p.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMS = 3;
                        }
                        if (p.aliquota == null)
                        {
                            err += "Informe a alíquota ICMS\n";
                        }
                        if (p.codigoModalidadeBaseCalculoICMSST == null || p.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMSST = 3;
                        }
                        if (p.aliquotaST == null)
                        {
                            err += "Informe a alíquota ICMS ST\n";
                        }
                        break;
                    // These codes need everything "10" needs, plus the own-operation base
                    // percentage and the UF where ST is due.
                    case "10*":
                    case "90":
                        if (p.codigoModalidadeBaseCalculoICMS == null || p.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMS = 3;
                        }
                        if (p.aliquota == null)
                        {
                            err += "Informe a alíquota ICMS\n";
                        }
                        if (p.codigoModalidadeBaseCalculoICMSST == null || p.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMSST = 3;
                        }
                        if (p.aliquotaST == null)
                        {
                            err += "Informe a alíquota ICMS ST\n";
                        }
                        if (p.baseCalculoOperacaoPropria==null)
                        {
                            err += "Informe a porcentagem de base de calculo da operação própria\n";
                        }
                        if (string.IsNullOrEmpty(p.codigoUF))
                        {
                            err += "Informe o UF do ICMS ST devido na operação\n";
                        }
                        break;
                    case "20":
                        if (p.codigoModalidadeBaseCalculoICMS == null || p.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMS = 3;
                        }
                        if (p.aliquota == null)
                        {
                            err += "Informe a alíquota ICMS\n";
                        }
                        if (p.reducaoBaseCalculo == null)
                        {
                            err += "Informe a porcentagem de redução de base de calculo do ICMS\n";
                        }
                        break;
                    case "30":
                        if (p.codigoModalidadeBaseCalculoICMS == null || p.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMS = 3;
                        }
                        if (p.aliquota == null)
                        {
                            err += "Informe a alíquota ICMS\n";
                        }
                        break;
                    // These codes, and the other empty cases below, require no rate and set no
                    // defaults.
                    case "40":
                    case "41":
                    case "50":
                        break;
                    case "41*":
                        break;
                    case "51":
                        break;
                    case "60":
                        break;
                    case "70":
                        if (p.codigoModalidadeBaseCalculoICMS == null || p.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMS = 3;
                        }
                        if (p.reducaoBaseCalculo == null)
                        {
                            err += "Informe a porcntagem de redução da base de calculo ICMS\n";
                        }
                        if (p.aliquota == null)
                        {
                            err += "Informe a alíquota ICMS\n";
                        }
                        if (p.codigoModalidadeBaseCalculoICMSST == null || p.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMSST = 3;
                        }
                        if (p.aliquotaST == null)
                        {
                            err += "Informe a alíquota ICMS ST\n";
                        }
                        break;
                    case "90*":
                        break;
                    // For "101" only the credit rate is checked; neither base-calculation mode is
                    // defaulted.
                    case "101":
                        if (p.aliquotaAplicadaCalcCred == null)
                        {
                            err += "Informe a alíquota aplicável ao calculo de crédito ICMS\n";
                        }
                        break;
                    case "102":
                    case "103":
                        if (p.codigoModalidadeBaseCalculoICMS == null || p.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMS = 3;
                        }
                        break;
                    case "201":
                        if (p.codigoModalidadeBaseCalculoICMSST == null || p.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMSST = 3;
                        }
                        if (p.aliquotaST == null)
                        {
                            err += "Informe a alíquota ICMS ST\n";
                        }
                        break;
                    case "202":
                    case "203":
                        if (p.codigoModalidadeBaseCalculoICMSST == null || p.codigoModalidadeBaseCalculoICMSST == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMSST = 3;
                        }
                        if (p.aliquotaST == null)
                        {
                            err += "Informe a alíquota ICMS ST\n";
                        }
                        break;
                    case "300":
                    case "400":
                    case "900":
                        if (p.codigoModalidadeBaseCalculoICMS == null || p.codigoModalidadeBaseCalculoICMS == -1)
                        {
                            p.codigoModalidadeBaseCalculoICMS = 3;
                        }
                        break;
                    case "500":
                        break;
                }

            }
            else
            {
                err += "Informe a situação tributária\n";
            }
            // This runs after the switch, so a code that requires a rate has already logged its
            // error. For example, "00" with a null rate reports "Informe a alíquota ICMS" and also
            // leaves 0 stored on the instance.
            if (p.aliquota == null)
            {
                p.aliquota = 0;
            }
            if (err != "")
            {
                err = err.Substring(0, err.Length - 1);
                return new ValidationResult(err);
            }
            return ValidationResult.Success;
        }
        /// <summary>
        /// Looks up the product by id in the caller's context and returns null when it is not
        /// found. Otherwise it returns a one-element list holding the new average cost. The
        /// product's ProdutosEstoque record is read for the current stock.
        /// </summary>
        public static List<ListaDado> GetCustoMedio(int idProduto, decimal quantidadeEntrando, decimal valorEntrando, DadosEntities ObjectContext)
        {
            Produtos p = ObjectContext.Produtos.Where(it => it.idProdutos == idProduto).FirstOrDefault();
            if (p == null) return null;
            List<ListaDado> lis = new List<ListaDado>();
            // The stock after the entry arrives; a negative current stock can cancel the entering
            // quantity and hit the zero branch below.
            decimal estoqueNovo = p.ProdutosEstoque.estoque + quantidadeEntrando;
            // The value of the current stock, priced at the stored unit cost.
            decimal ValorAtual = p.valorCusto * p.ProdutosEstoque.estoque;
            decimal valorNovo = quantidadeEntrando * valorEntrando;
            // Example: stock 10 at cost 5.00 (50.00) plus 5 entering at 8.00 (40.00) gives 90.00 /
            // 15 = 6.00. When current stock plus the entering quantity is zero, the entering
            // value is used as the cost.
            decimal custoMedio = estoqueNovo == 0 ? valorEntrando : (ValorAtual + valorNovo) / estoqueNovo;
            // The average cost is returned as the `Valor` of the only ListaDado in the list.
            ListaDado l = new ListaDado() { Valor = custoMedio };
            lis.Add(l);
            return lis;
        }
    }
}
