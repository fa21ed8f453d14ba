/*
 * Computes product stock and value totals for one synced company over a date range, reading from
 * that company's own database. Each method finds the company's connection string through the
 * context it is given, opens a new DadosEntities on it, and selects products. For each product it
 * reads the newest stock history row and the newest price history row up to the end date. It then
 * sums, within the range, supplier invoice items, returns and entry/exit items.
 * GetTotaisProdutosBy folds every matched product into one total row, while GetTotaisProdutos
 * returns one row per product with a given code.
 */
using System;
using System.Collections.Generic;
using System.Data.Metadata.Edm;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using DraleRio.Models;
using SiLibUtil;
using System.Data.Objects;
using DraleRio.MyModels;

namespace SiLib
{
	public partial class MultiEmpresasLib
	{
		/// <summary>
		/// Searches products by valor using the mode in tipoBusca and adds all their figures into a
		/// single TotaisProdutosDado with id 1. Every matched product costs several database round
		/// trips, one per history or movement query.
		/// </summary>
		public static List<DraleRio.MyModels.TotaisProdutosDado> GetTotaisProdutosBy(DateTime dataInicio, DateTime dataFim, long documento, string valor, int tipoBusca, int idEmpresaSinc, DraleRio.Models.DadosEntities ObjectContext)
		{
			dataInicio = dataInicio.Date;
			// Widens the end to the last second of its day, so a dataFim at any time of day still
			// includes every record dated that day.
			dataFim = dataFim.Date.AddDays(1).AddSeconds(-1);
			// The company is looked up in the caller's context, but all later queries use
			// objContext; if no company matches, objContext keeps its default connection string.
			EmpresaSinc objEmp = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == idEmpresaSinc);
			DadosEntities objContext = new DadosEntities();
			if (objEmp != null) {
				objContext.Connection.ConnectionString = objEmp.stringConexao;
			}



			int idPessoa = 0;
			// A positive documento is matched against either a CPF or a CNPJ column, whichever
			// related record exists.
			if (documento > 0) {
				var objPessoa = objContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => (it.PessoaFisica != null && it.PessoaFisica.cpf == documento) || (it.PessoaJuridica != null && it.PessoaJuridica.cnpj == documento));
				if (objPessoa != null) {
					idPessoa = objPessoa.idPessoa;
				}
			}


			//Tirando o '0' do inicio
		    if (valor.Length == 14 && valor.Substring(0, 1) == "0") {
		        valor = valor.Substring(1);
		    }

		    var valorCompatibilidade = "";

		    // For an 8-character valor, the four characters before the last one are read as a
		    // code. For example, "12300456" gives "0045", which parses to 45 and becomes "45", so
		    // leading zeros are dropped before comparing with ProdutosBase.codigo.
		    if (!string.IsNullOrEmpty(valor) && valor.Length == 8) {
		        valorCompatibilidade = valor.Substring(valor.Length - 5, 4);
		        int i = 0;
		        if (int.TryParse(valorCompatibilidade, out i)) {
		            valorCompatibilidade = i.ToString();
		        } else {
		            valorCompatibilidade = "";
		        }
		    } else if (!string.IsNullOrEmpty(valor) && valor.Length == 13 && valor.Substring(0, 3) == "133") {
		        valorCompatibilidade = valor.Substring(valor.Length - 10, 9);
		        int i = 0;
		        if (int.TryParse(valorCompatibilidade, out i)) {
		            valorCompatibilidade = i.ToString();
		        } else {
		            valorCompatibilidade = "";
		        }
		    }

			int valorInt = -1;
			// When valor is not a whole number, TryParse sets valorInt to 0, so the -1 start value
			// does not survive, and the id comparisons below then test against 0.
			int.TryParse(valor, out valorInt);



			var linProd = objContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.idSituacoesProduto == 1);  //Pegar somente ATIVOS

			// Each case narrows the active-product query further; tipoBusca values other than 1 to
			// 4 fall to the default.
			switch (tipoBusca)
			{
				case 1:
		            // Matches the product id, the shortened compatibility code, or an exact code
		            // or EAN. The column side is lowered, while valor is compared as given.
		            linProd = linProd.Where(it => it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.codigo??"").ToLower() == valor || (it.ProdutosBase.codigoEAN??"").ToLower() == valor);
					break;

				case 2:
					// Matches the supplier code exactly or the supplier description by prefix.
					linProd = linProd.Where(it => (it.ProdutosBase.codigoFornecedor??"").ToLower() == valor || (it.ProdutosBase.descricaoFornecedor??"").ToLower().StartsWith(valor));
					break;

				case 4:
					// Each of the four info fields must equal valor in full, so a partial text
					// gives no match here.
					linProd = linProd.Where(it => (it.ProdutosBase.ProdutosINFO.tags??"").ToLower() == valor || (it.ProdutosBase.ProdutosINFO.descricaoCurta??"").ToLower() == valor || (it.ProdutosBase.ProdutosINFO.descricaoLonga??"").ToLower() == valor || (it.ProdutosBase.ProdutosINFO.espeficicacao??"").ToLower() == valor);
					break;

				case 3:
					// A substring search on both descriptions, with no lowering on either side.
					linProd = linProd.Where(it => (it.ProdutosBase.descricao??"").Contains(valor) || (it.ProdutosBase.descricaoFornecedor ?? "").Contains(valor));
					break;

				default:
					// Combines case 1's id and code tests with a prefix match on the description.
					linProd = linProd.Where(it => it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.codigo ?? "").ToLower() == valor || (it.ProdutosBase.codigoEAN ?? "").ToLower() == valor);
					break;
			}

			List<TotaisProdutosDado> lueProdutos = new List<TotaisProdutosDado>();
			// This one object collects the sums for all products and is the only element returned.
			TotaisProdutosDado totalProdutosDado = new TotaisProdutosDado();
			totalProdutosDado.id = 1;
			lueProdutos.Add(totalProdutosDado);


			foreach (Produtos item in linProd) {
				// Only history rows that carry a stock quantity count, and the newest one on or
				// before dataFim gives the product's stock as of that day.
				var objHistMudancaEstoque = objContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.idProdutos == item.idProdutos && it.estoqueQuant != null).Where(it => it.dataMudanca <= dataFim).OrderByDescending(it => it.dataMudanca).FirstOrDefault();
				if (objHistMudancaEstoque != null) {
					totalProdutosDado.estoque += objHistMudancaEstoque.estoque;
					totalProdutosDado.estoqueReservado += objHistMudancaEstoque.estoqueReservado;
				}
				// The price row is chosen separately from the stock row, so both can come from
				// different dates.
				var objHistMudanca = objContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.idProdutos == item.idProdutos && it.valorVenda != null).Where(it => it.dataMudanca <= dataFim).OrderByDescending(it => it.dataMudanca).FirstOrDefault();
				if (objHistMudanca != null) {
					totalProdutosDado.valorVenda += objHistMudanca.valorVenda;
					totalProdutosDado.valorAtacado += objHistMudanca.valorAtacado;
					totalProdutosDado.valorPromocao += objHistMudanca.valorPromocional;
					totalProdutosDado.custoUnitario += objHistMudanca.custo;
				}
				// Cost and sale value are added per product, as that product's unit value times its
				// own stock.
				if (objHistMudancaEstoque != null && objHistMudanca != null && objHistMudanca.custo != null && objHistMudancaEstoque.estoque != null) {
					// For example, a cost of 2.50 with stock 4 adds 10.00 to custo.
					var custoProduto = objHistMudanca.custo * objHistMudancaEstoque.estoque;
					var valorProduto = objHistMudanca.valorVenda * objHistMudancaEstoque.estoque;
					totalProdutosDado.custo = totalProdutosDado.custo == null ? custoProduto : totalProdutosDado.custo + custoProduto;
					totalProdutosDado.valorVendaTotal = totalProdutosDado.valorVendaTotal == null ? valorProduto : totalProdutosDado.valorVendaTotal + valorProduto;
				}

				// Purchases match on the supplier code, not the product id. Only the listed model
				// and status pairs count, only invoices from persons with a Fornecedores record
				// count, and only those issued within the range.
				var linNFe = objContext.ItensNFE.Include("NFE").Include("NFE.Pessoa").Where(it => it.codigoProduto == item.ProdutosBase.codigoFornecedor && ((it.NFE.modelo == "01" && it.NFE.idStatusNFE == 2) || (it.NFE.modelo == "55" && it.NFE.idStatusNFE == 100) || (it.NFE.modelo == "65" && it.NFE.idStatusNFE == 100)) && it.NFE.Pessoa.Fornecedores != null).Where(it => it.NFE.dataEmissao >= dataInicio && it.NFE.dataEmissao <= dataFim);

				// The Any check skips Sum when no rows match, leaving compras unchanged for this
				// product.
				if(linNFe.Any()) {
					totalProdutosDado.compras += linNFe.Sum(it => it.totalComercial);
				}

				// Adds the cost of this product's returns whose Devolucoes has idSituacoesItens 1
				// and whose date falls in the range.
				var linDev = objContext.DevolucoesProdutos.Include("Devolucoes").Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.Devolucoes.idSituacoesItens == 1).Where(it => it.Devolucoes.data >= dataInicio && it.Devolucoes.data <= dataFim).Where(it => it.idProdutos == item.idProdutos);
				if (linDev.Any()) {
					totalProdutosDado.devolucoes += linDev.Sum(it => it.valorCusto);
				}

				var linSaidaEntrada = objContext.itensEntradaSaida.Include("EntradaSaida").Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.EntradaSaida.idSituacoesItens == 1).Where(it => it.EntradaSaida.dataAbertura >= dataInicio && it.EntradaSaida.dataAbertura <= dataFim).Where(it => it.idProdutos == item.idProdutos);
				decimal totalSaidas = 0;
				decimal totalEntradas = 0;
				// Rows whose EntradaSaida.entrada is true go into totalSaidas and the rest into
				// totalEntradas; each sum is skipped when no row of that kind exists.
				if (linSaidaEntrada.Any(it => it.EntradaSaida.entrada)) {
					totalSaidas = linSaidaEntrada.Where(it => it.EntradaSaida.entrada).Sum(it => it.custoTotal);
				}
				if (linSaidaEntrada.Any(it => !it.EntradaSaida.entrada)) {
					totalEntradas = linSaidaEntrada.Where(it => !it.EntradaSaida.entrada).Sum(it => it.custoTotal);
				}

				// The difference between the two sums is added to the running total for each
				// product.
				totalProdutosDado.entradaSaida += (totalSaidas - totalEntradas);



			}

			return lueProdutos;
		}

		/// <summary>
		/// Returns one row per product whose ProdutosBase.codigo equals codigoProduto, with no
		/// status filter. The per-product values come from the same queries as GetTotaisProdutosBy,
		/// but each is assigned rather than added.
		/// </summary>
		public static List<DraleRio.MyModels.TotaisProdutosDado> GetTotaisProdutos(DateTime dataInicio, DateTime dataFim, string codigoProduto, int idEmpresaSinc, DraleRio.Models.DadosEntities ObjectContext)
		{

			dataInicio = dataInicio.Date;
			dataFim = dataFim.Date.AddDays(1).AddSeconds(-1);
			EmpresaSinc objEmp = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == idEmpresaSinc);
			DadosEntities objContext = new DadosEntities();
			if (objEmp != null) {
				objContext.Connection.ConnectionString = objEmp.stringConexao;
			}


			List<TotaisProdutosDado> lueProdutos = new List<TotaisProdutosDado>();


			var linProd = objContext.Produtos.Where(it => it.ProdutosBase != null && it.ProdutosBase.codigo == codigoProduto);


			// Row ids run 1, 2, 3 and so on, in the order the query yields products.
			int indText = 1;
			foreach (Produtos item in linProd) {
				var liner = new TotaisProdutosDado();
				liner.id = indText;
				liner.codigo = item.ProdutosBase.codigo;
				liner.descricao = item.ProdutosBase.descricao;
				
				var objHistMudancaEstoque = objContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.idProdutos == item.idProdutos && it.estoqueQuant != null).Where(it => it.dataMudanca <= dataFim).OrderByDescending(it => it.dataMudanca).FirstOrDefault();
				if (objHistMudancaEstoque != null) {
					liner.estoque = objHistMudancaEstoque.estoque;
					liner.estoqueReservado = objHistMudancaEstoque.estoqueReservado;
				}
				var objHistMudanca = objContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.idProdutos == item.idProdutos && it.valorVenda != null).Where(it => it.dataMudanca <= dataFim).OrderByDescending(it => it.dataMudanca).FirstOrDefault();
				if (objHistMudanca != null) {
					liner.valorVenda = objHistMudanca.valorVenda;
					liner.valorAtacado = objHistMudanca.valorAtacado;
					liner.valorPromocao = objHistMudanca.valorPromocional;
					liner.custoUnitario = objHistMudanca.custo;
				}
				// The totals are set only when both cost and stock are known. If valorVenda is
				// null, valorVendaTotal comes out null.
				if (liner.custoUnitario != null && liner.estoque != null) {
					liner.custo = liner.custoUnitario * liner.estoque;
					liner.valorVendaTotal = liner.valorVenda * liner.estoque;
				}
				var linNFe = objContext.ItensNFE.Include("NFE").Include("NFE.Pessoa").Where(it => it.codigoProduto == item.ProdutosBase.codigoFornecedor && ((it.NFE.modelo == "01" && it.NFE.idStatusNFE == 2) || (it.NFE.modelo == "55" && it.NFE.idStatusNFE == 100) || (it.NFE.modelo == "65" && it.NFE.idStatusNFE == 100)) && it.NFE.Pessoa.Fornecedores != null).Where(it => it.NFE.dataEmissao >= dataInicio && it.NFE.dataEmissao <= dataFim);
				if (linNFe.Any()) {
					liner.compras = linNFe.Sum(it => it.totalComercial);
				}


				var linDev = objContext.DevolucoesProdutos.Include("Devolucoes").Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.Devolucoes.idSituacoesItens == 1).Where(it => it.Devolucoes.data >= dataInicio && it.Devolucoes.data <= dataFim).Where(it => it.idProdutos == item.idProdutos);
				if (linDev.Any()) {
					liner.devolucoes = linDev.Sum(it => it.valorCusto);
				}

				var linSaidaEntrada = objContext.itensEntradaSaida.Include("EntradaSaida").Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.EntradaSaida.idSituacoesItens == 1).Where(it => it.EntradaSaida.dataAbertura >= dataInicio && it.EntradaSaida.dataAbertura <= dataFim).Where(it => it.idProdutos == item.idProdutos);
				decimal totalSaidas = 0;
				decimal totalEntradas = 0;
				if (linSaidaEntrada.Any(it => it.EntradaSaida.entrada)) {
					totalSaidas = linSaidaEntrada.Where(it => it.EntradaSaida.entrada).Sum(it => it.custoTotal);
				}
				if (linSaidaEntrada.Any(it => !it.EntradaSaida.entrada)) {
					totalEntradas = linSaidaEntrada.Where(it => !it.EntradaSaida.entrada).Sum(it => it.custoTotal);
				}
				// The difference for this product alone, computed the same way as in
				// GetTotaisProdutosBy.
				liner.entradaSaida = (totalSaidas - totalEntradas);

				lueProdutos.Add(liner);

				indText++;
			}

			return lueProdutos;

		}
	}
}
