/*
 * Builds Entity Framework product queries for search and autocomplete, plus two helpers that work
 * with product codes. The two search methods first normalise the typed text: an integer id, a
 * 14-character value with its leading zero dropped, a compatibility code cut from 8-digit or
 * "133"-prefixed 13-digit values, and zero-padded EAN variants. They then apply one filter chosen
 * by idParam. Both start from products with comercializavel set and idSituacoesProduto 1, hide
 * materiaPrima products unless idParam is 10, and sort by description. Every method returning
 * IQueryable defers execution until the caller enumerates it, so the DadosEntities passed in must
 * still be open then.
 */
using System;
using System.Linq;
using System.Collections.Generic;  
using System.Data.Objects;
using DraleRio.Models;
using System.Net.Http;
using System.Web;
using System.Security.Cryptography;
using SiLibUtil.Helpers;

namespace SiLib
{
    public static partial class ProdutosLib
    {
         /// <summary>
         /// Runs the search over every supplier. The Include paths make the listed related entities
         /// load together with each product when the query runs.
         /// </summary>
         public static IQueryable<Produtos> GetByFiltroAutoComplete(int idParam, string valor,  bool lixeira, DadosEntities ObjectContext)
        {
            // This base filter holds for every idParam; the switch below only narrows it further.
            IQueryable<Produtos> lista = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque")
                .Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias")
                .Include("ProdutosBase.UnidadeMedida").Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa")
                .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosIPI").Include("ProdutosFornecedorIPI").Include("CategoriaPagamento")
                .Where(it => it.comercializavel == true && it.idSituacoesProduto == 1);

            // TryParse leaves the out value at 0 on failure, so it is reset to -1; free text is
            // then compared with idProdutos -1 instead of 0.
            int valorInt = -1; if (!Int32.TryParse(valor, out valorInt)) { valorInt = -1; }                //para mandar uma string no lugar de int
            // valor must be non-null, since its Length is read before any null test. A
            // 14-character value starting with "0" loses that zero, so "01330001234567" becomes
            // "1330001234567" and reaches the 13-character branch below.
            if (valor.Length == 14 && valor.Substring(0, 1) == "0" ) { valor = valor.Substring(1); }       //para identificar tag start e tag end PC/DropDow
            
            
            //para pegar codigo de compatibilidade
            string valorCompatibilidade = "";       
            if (!String.IsNullOrEmpty(valor) && valor.Length == 8)        //EAN 8 [1200002585] Padrao Produto
            {

                // Takes the four characters before the last one. For "12000025" that is "0002".
                valorCompatibilidade = valor.Substring(valor.Length - 5, 4); 
                int _int;
                // Parsing and printing back removes leading zeros ("0002" becomes "2") so the
                // value can equal an unpadded codigo. Any non-digit clears the value to "".
                if ( Int32.TryParse(valorCompatibilidade, out  _int))
                {
                    valorCompatibilidade = _int.ToString();
                }
                else
                {
                    valorCompatibilidade = "";
                }
                
            }
            //[100200258507] : Codigo de barra Central/Naciona
            else if (!String.IsNullOrEmpty(valor) && valor.Length == 13)
            {
                // Only 13-character values starting with "133" yield a compatibility code. Any
                // other 13-character value leaves it as "".
                if (valor.Substring(0, 3) == "133") //PARA TRATAR BALANÇA
                {
                    // Takes nine characters from index 3, which drops the prefix and the last
                    // character. For "1330001234567" that is "000123456", which becomes "123456"
                    // after parsing.
                    valorCompatibilidade = valor.Substring(valor.Length - 10, 9);

                    int _int;
                    if (Int32.TryParse(valorCompatibilidade, out _int))
                    {
                        valorCompatibilidade = _int.ToString();
                    }
                    else
                    {
                        valorCompatibilidade = "";
                    }
                }
               
                
                
            }


            //tratamento para padronizar EAN 12345678911234(Padrao Produto)
            var listaEAN = new List<string>();
            // Builds zero-padded variants of the digits from Util.ExtraiNumeros so that EAN
            // columns stored with extra leading zeros still match. Only case 6 reads this list.
            if (!string.IsNullOrEmpty(valor))
            {
                var valorLimpo = Util.ExtraiNumeros(valor);
                // Runs for i from 0 up to 14 minus the length. For 12 digits it adds the value
                // with 0, 1 and 2 leading zeros, giving lengths 12 to 14. For 15 or more digits
                // the list stays empty.
                for (int i = 0; i < 15 - valorLimpo.Length; i++)
                {
                    var Novo = valorLimpo.PadLeft(valorLimpo.Length + i, '0');
                    listaEAN.Add(Novo);
                }
            }

            
            



            // In every case below, valorCompatibilidade is "" whenever no code was derived above.
            // Any idParam not listed, including 0 or negative values, falls to default.
            switch (idParam)
            {
                //Busca para pesquisa avancada
                case 1: //Padrao
                    // Prefix search. Description and codigo are lowered before the comparison,
                    // while codigoEAN is compared exactly as stored.
                    lista = lista.Where(it => it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.codigo ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.codigoEAN ?? "").StartsWith(valor));
                    break;
                case 2: //Codigo do fornecedor //
                    lista = lista.Where(it => (it.ProdutosBase.codigoFornecedor ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.descricaoFornecedor ?? "").ToLower().StartsWith(valor));
                    break;
                
                case 4: //Tags
                    // Matches only when a whole INFO field, lowered, equals valor. The
                    // supplier-filtered method uses Contains here instead.
                    lista = lista.Where(it => (it.ProdutosBase.ProdutosINFO.tags ?? "").ToLower() == valor 
                    || (it.ProdutosBase.ProdutosINFO.descricaoCurta ?? "").ToLower() == valor 
                    || (it.ProdutosBase.ProdutosINFO.descricaoLonga ?? "").ToLower() == valor
                    || (it.ProdutosBase.ProdutosINFO.espeficicacao ?? "").ToLower() == valor);
                    break;
                case 3: // Todos os Produtos
                    // Substring search on description and supplier description, with neither
                    // column lowered.
                    lista = lista.Where(it => (it.ProdutosBase.descricao ?? "").Contains(valor) 
                        || (it.ProdutosBase.descricaoFornecedor ?? "").Contains(valor));
                    break;
                case 5://Buscando Exatamente//
                    // Either code column must equal a value exactly; only the description allows a
                    // prefix match.
                    lista = lista.Where(it => (it.ProdutosBase.codigo ?? "") == valorCompatibilidade
                        || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.codigo ?? "") == valor);
                    break;
                case 6: // Caixa
                    // Uses the letters Util.ExtraiLetras returns from valor. With no letters, only
                    // an exact codigo or one of the padded EAN variants matches. With letters,
                    // descriptions containing them match as well.
                    var valorSTR = Util.ExtraiLetras(valor);
                    lista = string.IsNullOrEmpty(valorSTR) ? lista.Where(it => it.ProdutosBase.codigo == valor || listaEAN.Contains(it.ProdutosBase.codigoEAN)) : 
                        lista.Where(it => it.ProdutosBase.codigo == valor || listaEAN.Contains(it.ProdutosBase.codigoEAN) || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valorSTR));
                        
                    break;
                case 7: //DropDow de Produto
                    // The numeric id or a description substring. valorInt is -1 for text, so the
                    // id test only matters for numeric input.
                    lista = lista.Where(it => it.idProdutos == valorInt || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor));
                    break;
                case 8: //Exatamente encaixando, Metodo usado apenas para pesquisar em cadeia(Ex: Celular Samsung)
                    // Exact codigo matches only, against either the derived compatibility code or
                    // the raw value.
                    lista = lista.Where(it => (it.ProdutosBase.codigo ?? "") == valorCompatibilidade
                        || (it.ProdutosBase.codigo ?? "") == valor);
                    break;
		case 9: //pesquisa descricao alternativa
		    // Unlike the other cases, descricaoAlternativa is used without a ?? "" fallback.
		    lista = lista.Where(it => it.descricaoAlternativa.Contains(valor));
		    break;
                case 10:        //Busca para pesquisa avancada e inclui matéria-prima
                    // The same tests as default, but only materiaPrima products qualify. The check
                    // below also lets them through for this case.
                    lista = lista.Where(it => (it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor)
                        || (it.ProdutosBase.codigo ?? "").ToLower() == valor
                        || (it.ProdutosBase.codigoEAN ?? "").Contains(valor)) && it.materiaPrima == true);
                    break;
                default: //Default para codigo de barras
                    // Description and EAN use substring matching, while codigo must equal valor
                    // after lowering.
                    lista = lista.Where(it => it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor)
                        || (it.ProdutosBase.codigo ?? "").ToLower() == valor
                        || (it.ProdutosBase.codigoEAN ?? "").Contains(valor));
                    break;
            }

            //Tratameto para nao exibir produtos materia-prima, apenas com a flag do XML no IDENT 10
            if (idParam != 10)
            {
                // Applied after the switch, so raw-material items are excluded from every other
                // case's results.
                lista = lista.Where(it => it.materiaPrima == false);
            }

            // Ordering is the last step, so every idParam returns results sorted by
            // ProdutosBase.descricao.
            lista = lista.OrderBy(it => it.ProdutosBase.descricao);
            
            return lista;
        }

         /// <summary>
         /// Mirrors the search above but keeps only products whose ProdutosBase.idFornecedores
         /// equals idForneecdor. It omits the Departamentos and Categorias includes.
         /// </summary>
         public static IQueryable<Produtos> GetProdFornByFiltroAutoComplete(int idParam, string valor, int idForneecdor, bool lixeira, DadosEntities ObjectContext)
        {
            IQueryable<Produtos> lista = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque")
                .Include("ProdutosBase.ProdutosINFO")
                .Include("ProdutosBase.UnidadeMedida").Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa")
                .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosIPI").Include("ProdutosFornecedorIPI").Include("CategoriaPagamento")
                .Where(it => it.comercializavel == true && it.idSituacoesProduto == 1).Where(it => it.ProdutosBase.idFornecedores == idForneecdor);

            // Unlike the method above, valorInt is not reset. Non-numeric text leaves it at 0, so
            // the id tests below compare with idProdutos 0.
            int valorInt = -1; Int32.TryParse(valor, out valorInt);  //para mandar uma string no lugar de int
            if (valor.Length == 14 && valor.Substring(0, 1) == "0") { valor = valor.Substring(1); }       //para identificar tag start e tag end PC/DropDow
            
            //para pegar codigo de compatibilidade
            string valorCompatibilidade = "";
            if (!String.IsNullOrEmpty(valor) && valor.Length == 8)   //EAN 8 [1200002585] Padrao Produto
            {

                valorCompatibilidade = valor.Substring(valor.Length - 5, 4);
                int _int;
                if (Int32.TryParse(valorCompatibilidade, out  _int))
                {
                    valorCompatibilidade = _int.ToString();
                }
                else
                {
                    valorCompatibilidade = "";
                }

            }

            //[100200258507] : Codigo de barra Central 
            else if (!String.IsNullOrEmpty(valor) && valor.Length == 13)
            {
                if (valor.Substring(0, 3) == "133") //PARA TRATAR BALANÇA
                {
                    valorCompatibilidade = valor.Substring(valor.Length - 10, 9);

                    int _int;
                    if (Int32.TryParse(valorCompatibilidade, out _int))
                    {
                        valorCompatibilidade = _int.ToString();
                    }
                    else
                    {
                        valorCompatibilidade = "";
                    }
                }
            }

            // The supplier filter is already in the base query, so repeating it inside a case does
            // not narrow the results further.
            switch (idParam)
            {
                //Busca para pesquisa avancada
                case 1: //Padrao
                    lista = lista.Where(it => (it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.codigo ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.codigoEAN ?? "").StartsWith(valor)) && it.ProdutosBase.idFornecedores == idForneecdor);
                    break;
                case 2: //Codigo do fornecedor //
                    lista = lista.Where(it => ((it.ProdutosBase.codigoFornecedor ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.descricaoFornecedor ?? "").ToLower().StartsWith(valor)) && it.ProdutosBase.idFornecedores == idForneecdor);
                    break;
                
                case 4: //Tags
                    // Substring search in lowered INFO fields, where the method above requires
                    // whole-field equality.
                    lista = lista.Where(it => ((it.ProdutosBase.ProdutosINFO.tags ?? "").ToLower().Contains(valor)
                        || (it.ProdutosBase.ProdutosINFO.descricaoCurta ?? "").ToLower().Contains(valor)
                        || (it.ProdutosBase.ProdutosINFO.descricaoLonga ?? "").ToLower().Contains(valor)
                        || (it.ProdutosBase.ProdutosINFO.espeficicacao ?? "").ToLower().Contains(valor)) && it.ProdutosBase.idFornecedores == idForneecdor);
                    break;
                case 3: // Todos os Produtos
                    lista = lista.Where(it => ((it.ProdutosBase.descricao ?? "").Contains(valor)
                        || (it.ProdutosBase.descricaoFornecedor ?? "").Contains(valor)) && it.ProdutosBase.idFornecedores == idForneecdor);
                    break;
                case 5://Buscando Exatamente//
                    lista = lista.Where(it => (it.ProdutosBase.codigo == valorCompatibilidade
                        || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.codigo ?? "") == valor) && it.ProdutosBase.idFornecedores == idForneecdor);
                    break;
                case 6: // Caixa
                    
                    // Built only in this case here. The padding works as in the method above: the
                    // value plus versions with leading zeros up to 14 digits.
                    var listaEAN = new List<string>();
                    if (!string.IsNullOrEmpty(valor))
                    {
                        var valorLimpo = Util.ExtraiNumeros(valor);
                        for (int i = 0; i < 15 - valorLimpo.Length; i++)
                        {
                            var Novo = valorLimpo.PadLeft(valorLimpo.Length + i, '0');
                            listaEAN.Add(Novo);
                        }
                    }

                    var valorSTR = Util.ExtraiLetras(valor);
                    lista = string.IsNullOrEmpty(valorSTR) ? lista.Where(it => (it.ProdutosBase.codigo == valor || listaEAN.Contains(it.ProdutosBase.codigoEAN)) && it.ProdutosBase.idFornecedores == idForneecdor) :
                        lista.Where(it => (it.ProdutosBase.codigo == valor || listaEAN.Contains(it.ProdutosBase.codigoEAN) || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valorSTR)) && it.ProdutosBase.idFornecedores == idForneecdor);

                    break;
                case 7: //DropDow de Produto
                    lista = lista.Where(it => (it.idProdutos == valorInt || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor)) && it.ProdutosBase.idFornecedores == idForneecdor);
                    break;
                case 8: //Exatamente encaixando, Metodo usado apenas para pesquisar em cadeia(Ex: Celular Samsung)
                    // No supplier test appears inside this case or case 9; the base query's filter
                    // alone restricts them.
                    lista = lista.Where(it => (it.ProdutosBase.codigo ?? "") == valorCompatibilidade
                        || (it.ProdutosBase.codigo ?? "") == valor);
                    break;
                case 9: //pesquisa descricao alternativa
                    lista = lista.Where(it => it.descricaoAlternativa.Contains(valor));
                    break;
                case 10://Busca para pesquisa avancada e inclui matéria-prima
                    // codigo is matched by substring here, not by equality as in the method above.
                    // Only materiaPrima products qualify.
                    lista = lista.Where(it => (it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor)
                        || (it.ProdutosBase.codigo ?? "").ToLower().Contains(valor)
                    || (it.ProdutosBase.codigoEAN ?? "").Contains(valor)) && it.ProdutosBase.idFornecedores == idForneecdor && it.materiaPrima == true);
                    break;                    
                default: //Default para codigo de barras
                    // codigo is matched by substring, so any product whose lowered code contains
                    // valor qualifies.
                    lista = lista.Where(it => (it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().Contains(valor)
                        || (it.ProdutosBase.codigo ?? "").ToLower().Contains(valor)
                        || (it.ProdutosBase.codigoEAN ?? "").Contains(valor)) && it.ProdutosBase.idFornecedores == idForneecdor);
                    break;
            }

            //Tratameto para nao exibir produtos materia-prima, apenas com a flag do XML no IDENT 10
            if (idParam != 10)
            {
                lista = lista.Where(it => it.materiaPrima == false);
            }

            lista = lista.OrderBy(it => it.ProdutosBase.descricao);
            
            return lista;
        }


         /// <summary>
         /// Returns products whose ProdutosBase.codigo appears in the list Util.ExtraiValoresString
         /// takes from listaProdutos. It does not apply the comercializavel, situation or
         /// materiaPrima filters, and it also includes SituacoesProdutos.
         /// </summary>
         public static IQueryable<Produtos> GetListaProdutos(string listaProdutos, DadosEntities ObjectContext)
         {
             List<string> listaProd = Util.ExtraiValoresString(listaProdutos);
             IQueryable<Produtos> lista = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque")
                 .Include("ProdutosBase.ProdutosINFO")
                 .Include("ProdutosBase.UnidadeMedida").Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa")
                 .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosIPI").Include("ProdutosFornecedorIPI").Include("CategoriaPagamento").Include("SituacoesProdutos")
                 .Where(it => listaProd.Contains(it.ProdutosBase.codigo));
             return lista;
         }

         /// <summary>
         /// Collects each distinct codigoProduto from the items of all given NFE entries, in order
         /// of first appearance. An empty list gives an empty result.
         /// </summary>
         public static List<string> ObtemListaProdutos(List <DraleRio.Models.NFE> lista)
         {
             List<string> listaProduto = new List<string>();
             foreach (DraleRio.Models.NFE nfe in lista)
             {
                 foreach(DraleRio.Models.ItensNFE item in nfe.ItensNFE)
                 {
                     // The linear Contains check keeps duplicates out, so a code shared by several
                     // items or entries is added only once.
                     if (!listaProduto.Contains(item.codigoProduto))
                     {
                         listaProduto.Add(item.codigoProduto);
                     }
                 }
             }
             return listaProduto;
         }

    }
    
}
