/*
 * Builds Entity Framework queries that list DAV documents with their items, sellers, people and
 * serials eagerly loaded. It also holds custom validation rules for DAV and ItensDAV entities.
 * Both query methods filter by seller when idVendedor is non-zero and hide DAVs older than the
 * expiry in the default ParametrosGerais row unless they are bloqueado. They sort by descending
 * idDAV and return unexecuted IQueryable objects tied to the caller's context. The validators take
 * the (object, ValidationContext) shape used by CustomValidationAttribute, gather all failures
 * into one newline-separated message, and write some values onto the entity as a side effect.
 */
using System;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;
using SiLibUtil.Helpers;
using DraleRio.MyModels;
using System.Transactions;
using System.Linq.Expressions;

namespace SiLib
{
    public class DAVLib
    {
        /// <summary>
        /// Situação dos itens de pré-venda e DAV (idSituacoesItens): 1 = normal, 500 = cancelado.
        /// </summary>
        public enum DasclTipocanc
        {
            normais = 1,
            cancelVenda = 500
        }

        #region OBTENÇÃO DE DADOS
        /// <summary>
        /// idVendedor 0 returns every seller's DAVs. The result runs only when enumerated, so the
        /// context must still be alive then, while the ParametrosGerais lookup below already
        /// queries the database during this call.
        /// </summary>
        public static IQueryable<DAV> GetDAVByFuncionario(int idVendedor, DadosEntities ObjectContext)
        {
            IQueryable<DAV> retorno;

            if (idVendedor == 0)
                retorno = ObjectContext.DAV.Include("ItensDAV")
                            .Include("ItensDAV.SituacoesItens")
                            .Include("Funcionarios")
                            .Include("Funcionarios.Pessoa")
                            .Include("Pessoa1")
                            .Include("Pessoa")
                            .Include("Pessoa.PessoaJuridica")
                            .Include("Pessoa.PessoaFisica")                                 
                            .Include("SituacoesItens")
                            .Include("ItensDAV.ItensDAVSeriais");
            else
                retorno = ObjectContext.DAV.Include("ItensDAV")
                            .Include("ItensDAV.SituacoesItens")
                            .Include("Funcionarios")
                            .Include("Funcionarios.Pessoa")
                            .Include("Pessoa1")
                            .Include("Pessoa")
                            .Include("Pessoa.PessoaJuridica")
                            .Include("Pessoa.PessoaFisica")                                                       
                            .Include("SituacoesItens")
                            .Include("ItensDAV.ItensDAVSeriais").Where(it => it.idVendedor == idVendedor);
           
            //Teste para NÃO carregar os DAVs antigos
            var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            // With diasOrcamentoExpira 30, the cutoff is midnight 30 days before today: a DAV
            // started at any time on that day stays, and an earlier one is dropped unless
            // bloqueado. Zero, a negative value or no default row shows every DAV.
            if (parametro != null && parametro.diasOrcamentoExpira > 0)
            {
                var dataReferencia = DateTime.Now.Date;
                var dataRef = dataReferencia.AddDays(-(parametro.diasOrcamentoExpira));

                retorno = retorno.Where(it => (it.dataInicioEmissao >= dataRef) || (it.bloqueado == true));
            }

            // Highest idDAV first.
            retorno = retorno.OrderByDescending(it => it.idDAV);

            return retorno;
        }
        /// <summary>
        /// Narrows the same seller query by a search text. A value matching the serial or
        /// EANSistema of any item serial selects the DAVs holding it; otherwise it is matched
        /// against the DAV id, client name, phone, email, CPF and CNPJ.
        /// </summary>
        public static IQueryable<DAV> GetDAVByFiltro(int idVendedor, string valor, DadosEntities ObjectContext)
        {
            long valorInt = 0;
            // Non-numeric text leaves valorInt at 0, and the numeric comparisons below then
            // compare against 0.
            long.TryParse(valor, out valorInt);
            IQueryable<DAV> retorno;

            if (idVendedor == 0)
                retorno = ObjectContext.DAV.Include("ItensDAV")
                            .Include("ItensDAV.SituacoesItens")
                            .Include("Funcionarios")
                            .Include("Funcionarios.Pessoa")
                            .Include("Pessoa1")
                            .Include("Pessoa")
                            .Include("Pessoa.PessoaJuridica")
                            .Include("Pessoa.PessoaFisica")                                                                                
                            .Include("SituacoesItens")
                            .Include("ItensDAV.ItensDAVSeriais");
            else
                retorno = ObjectContext.DAV.Include("ItensDAV")
                            .Include("ItensDAV.SituacoesItens")
                            .Include("Funcionarios")
                            .Include("Funcionarios.Pessoa")
                            .Include("Pessoa1")
                            .Include("Pessoa")
                            .Include("Pessoa.PessoaJuridica")
                            .Include("Pessoa.PessoaFisica")                            
                            .Include("SituacoesItens")
                            .Include("ItensDAV.ItensDAVSeriais").Where(it => it.idVendedor == idVendedor);
            // Null or empty valor skips the search and keeps every DAV of the seller.
            if (!string.IsNullOrEmpty(valor))
            {
                // Serial and EAN matches take precedence: once any serial matches, the name,
                // phone, email and document tests are not applied.
                var exisSeriais = ObjectContext.ItensDAVSeriais.Include("ProdutosSeriais")
                                    .Include("ItensDAV")
                                    .Include("ItensDAV.DAV")
                                    .Any(it => (it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor));
                
                if (exisSeriais)
                {
                    // Kept as a query, so Contains below becomes part of the same database query
                    // instead of loading the ids into memory.
                    IQueryable<long> listaIdsPre = ObjectContext.ItensDAVSeriais.Include("ProdutosSeriais")
                                    .Include("ItensDAV")
                                    .Include("ItensDAV.DAV")
                                    .Where(it => (it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor))                                                               
                                    .Select(it => it.ItensDAV.DAV.idDAV)
                                    .Distinct();

                    if (listaIdsPre.Any())
                    {
                        retorno = retorno.Where(it => listaIdsPre.Contains(it.idDAV));
                    }                        
                }
                else
                {
                    // Name, phone and email match by substring, while id, CPF and CNPJ must equal
                    // the parsed number; e.g. valor 123 matches idDAV 123 and any client name
                    // containing 123.
                    retorno = retorno.Where(it => it.idDAV == valorInt
                            || (it.Pessoa != null && (it.Pessoa.nome.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.email.Contains(valor)))
                            || (it.Pessoa != null && it.Pessoa.PessoaFisica != null && it.Pessoa.PessoaFisica.cpf == valorInt)
                            || (it.Pessoa != null && it.Pessoa.PessoaJuridica != null && it.Pessoa.PessoaJuridica.cnpj == valorInt)                            
                           );
                }
            }

            // Applied after the search, so an expired, unblocked DAV stays hidden even when its
            // exact id is typed.
            var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (parametro != null && parametro.diasOrcamentoExpira > 0)
            {
                var dataReferencia = DateTime.Now.Date;
                var dataRef = dataReferencia.AddDays(-(parametro.diasOrcamentoExpira));

                retorno = retorno.Where(it => (it.dataInicioEmissao >= dataRef) || (it.bloqueado == true));
            }            

            retorno = retorno.OrderByDescending(it => it.idDAV);

            return retorno;
        }
        #endregion

        #region CRUD
        /// <summary>
        /// For a new DAV (idDAV 0), this also stamps dataInicioEmissao with the current time each
        /// time it is validated, so validation changes the entity.
        /// </summary>
        public static ValidationResult ValidarDAV(object property, ValidationContext context)
        {
            var DAV = context.ObjectInstance as DAV;
            var msgRetorno = "";

            if (DAV.idDAV == 0)
            {
                DAV.dataInicioEmissao = DateTime.Now;
            }

            // A desconto equal to subtotal passes; only a larger one fails.
            if (DAV.desconto > DAV.subtotal)
                msgRetorno += "Desconto tem que ser menor que o Valor Bruto\n";

            if (DAV.valorTotalLiquido <= 0)
                msgRetorno += "Valor total tem que ser maior que zero\n";           

            // Null and 0 both count as no client.
            if (DAV.idClientes == 0 || !DAV.idClientes.HasValue)
            {
                msgRetorno += "Selecione um cliente para o DAV\n";
            }

            // Each message ends in a newline and the last one is cut off, e.g. a DAV with total 0
            // and no client yields exactly two lines.
            if (msgRetorno != "")
            {
                msgRetorno = msgRetorno.Substring(0, msgRetorno.Length - 1);
                return new ValidationResult(msgRetorno);
            }

            return ValidationResult.Success;
        }

        /// <summary>
        /// Only items with idSituacoesItens 1, the normais value of DasclTipocanc, are checked;
        /// cancelled items and any other situation pass untouched.
        /// </summary>
        public static ValidationResult ValidarItensDAV(object property, ValidationContext context)
        {
            var itensDAV = context.ObjectInstance as ItensDAV;
            var msgRetorno = "";

            if (itensDAV.idSituacoesItens == 1)
            {
                if (string.IsNullOrEmpty(itensDAV.codigoUnidade))
                {
                    msgRetorno += "Item sem unidade de medida\n";
                }

                if (string.IsNullOrEmpty(itensDAV.IAT))
                {
                    msgRetorno += "Item sem indicador IAT\n";
                }

                if (string.IsNullOrEmpty(itensDAV.IPPT))
                {
                    msgRetorno += "Item sem indicador IPPT\n";
                }

                if (string.IsNullOrEmpty(itensDAV.codigoProduto))
                {
                    msgRetorno += "Item sem codigo de produto\n";
                }

                if (string.IsNullOrEmpty(itensDAV.codigoProduto))
                {
                    msgRetorno += "Item sem descrição e produto\n";
                }

                if (itensDAV.valorUnitario == 0)
                {
                    msgRetorno += "Valor unitário não pode ser menor ou igual a zero\n";
                }

                if (itensDAV.quantidade == 0)
                {
                    msgRetorno += "Quantidade não pode ser menor ou igual a zero\n";
                }

                // Zero and negative totals both fail here.
                if (itensDAV.valorTotalLiquido <= 0)
                    msgRetorno += "Total liquido não pode ser zero\n";

                if (itensDAV.idProdutos == 0)
                {
                    msgRetorno += "Não foi definido um produto para o item\n";
                }

                // These defaults are written to the item even when the checks above fail, because
                // they run before the result is returned.
                if (!itensDAV.quantidadeCancelada.HasValue)
                {
                    itensDAV.quantidadeCancelada = 0;
                }

                if (!itensDAV.cancelamentoAcrescimo.HasValue)
                {
                    itensDAV.cancelamentoAcrescimo = 0;
                }

                // An empty totalizadorParcial becomes "A".
                if (string.IsNullOrEmpty(itensDAV.totalizadorParcial))
                {
                    itensDAV.totalizadorParcial = "A";
                }                

                // Prefixes the item number: item 3 with no unit gives ITEM 3: followed by Item sem
                // unidade de medida on the next line.
                if (msgRetorno != "")
                {
                    msgRetorno = "ITEM " + itensDAV.numeroItem + ":\n" + msgRetorno.Substring(0, msgRetorno.Length - 1);
                    return new ValidationResult(msgRetorno);
                }
            }

            return ValidationResult.Success;
        }        
        #endregion
    }
}
