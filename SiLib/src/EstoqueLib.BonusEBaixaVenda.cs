/*
 * Looks up purchase bonus balances and adjusts product stock for sales and their reversals,
 * working with two entity contexts: the caller's and a store context. The store context points at
 * the connection string of the company flagged to store bonuses, or the first company if none is
 * flagged. The stock methods only add and change entities in the caller's context and never save,
 * so the caller must call SaveChanges. The ObtemQuantidadeVendaProd overloads turn a line quantity
 * into stock units with the same rules for sale, stock-count, return and entry/exit lines.
 * ObtemPessoaConta finds or creates the person's open account.
 */
using System;
using System.Linq;
using DraleRio.Models;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DraleRio.MyModels;

namespace SiLib
{
public partial class EstoqueLib
{
    /// <summary>
    /// Always returns a list with exactly one BonusDado, whose message reports one of three cases:
    /// no registration, registered with zero bonus, or a positive balance. The document is matched
    /// against both cpf and cnpj, first in the store bonus table and only then in the local Pessoa
    /// table.
    /// </summary>
    public static List<BonusDado> GetBonusDado(long documento, DadosEntities ObjectContext)
    {
        List<BonusDado> lista = new List<BonusDado>();
        BonusDado item = new BonusDado();
        lista.Add(item);
        item.documento = documento;

        // Falls back to the first company so a bonus store is still chosen when no company has
        // armazenaBonus set; with no company at all, the store context keeps its default
        // connection.
        EmpresaSinc empresaPri = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.armazenaBonus);
		if (empresaPri == null) {
			empresaPri = ObjectContext.EmpresaSinc.FirstOrDefault();
		}		

        var ObjectContextLoja = new DadosEntities();
        if (empresaPri != null)
        {
            ObjectContextLoja.Connection.ConnectionString = empresaPri.stringConexao;
        }
        // A bonus record takes precedence over a Pessoa record, so a person found here never
        // reaches the local lookup.
        BonusPessoa bonusPessoa = ObjectContextLoja.BonusPessoa.FirstOrDefault(it => ((it.cpf == documento) || (it.cnpj == documento)));
        if (bonusPessoa == null)
        {
            Pessoa pessoa = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => ((it.PessoaFisica != null && it.PessoaFisica.cpf == documento) || (it.PessoaJuridica != null && it.PessoaJuridica.cnpj == documento)));
            if (pessoa == null)
            {
                // Only the first five digits of the document go into the message; the rest is
                // masked with asterisks.
                item.mensagem = "PESSOA COM O DOCUMENTO " + documento.ToString().Substring(0,5) + "****** AINDA NÃO TEM CADASTRO";
            }
            else
            {
                item.mensagem = "O(a) " + (pessoa.nome ?? "").ToUpper() + " já tem cadastro mas não tem nenhum BONUS de compras ainda";
                item.nomePessoa = pessoa.nome;
                item.valorBonus = 0;
            }
        }
        else
        {
            // A saldo of zero or below gets the same "no bonus yet" message and a valorBonus of 0,
            // as for a person without a bonus record.
            if (bonusPessoa.saldo > 0)
            {
                item.mensagem = "O(A) " + (bonusPessoa.nome ?? "").ToUpper() + " TEM UM BONUS DE COMPRA DE " + bonusPessoa.saldo.ToString("c2");
                item.nomePessoa = bonusPessoa.nome;
                item.valorBonus = bonusPessoa.saldo;
            }
            else
            {
                item.mensagem = "O(a) " + (bonusPessoa.nome ?? "").ToUpper() + " já tem cadastro mas não tem nenhum BONUS de compras ainda";
                item.nomePessoa = bonusPessoa.nome;
                item.valorBonus = 0;
            }
        }

        return lista;
    }

    /// <summary>
    /// Returns the store's bonus records with their movements and each movement's company loaded,
    /// sorted by saldo from highest to lowest. tipo 1 keeps only records with positive saldo. Any
    /// other tipo keeps all records.
    /// </summary>
    public static List<BonusPessoa> GetBonusPessoaByPessoa(int idPessoa, int tipo, DadosEntities ObjectContext)
    {
        // Stays 0 when the person is missing or has neither a PessoaFisica nor a PessoaJuridica;
        // the document filter below is then skipped and bonus records for every document are
        // returned.
        long documento = 0; 
        Pessoa pessoa = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == idPessoa);
        if (pessoa != null)
        {
            if (pessoa.PessoaFisica != null)
            {
                // A PessoaFisica is checked before a PessoaJuridica, so its cpf wins when both are
                // present.
                documento = pessoa.PessoaFisica.cpf;
            }
            else if (pessoa.PessoaJuridica != null)
            {
                documento = pessoa.PessoaJuridica.cnpj;
            }
        }


        EmpresaSinc empresaPri = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.armazenaBonus);
        if (empresaPri == null)
        {
            empresaPri = ObjectContext.EmpresaSinc.FirstOrDefault();
        }

        var ObjectContextLoja = new DadosEntities();
        if (empresaPri != null)
        {
            ObjectContextLoja.Connection.ConnectionString = empresaPri.stringConexao;
        }

        IQueryable<BonusPessoa> itens = ObjectContextLoja.BonusPessoa.Include("MovimentoBonusPessoa").Include("MovimentoBonusPessoa.EmpresaSinc");
        if (documento > 0)
        {
            itens = itens.Where(it => (it.cpf == documento) || (it.cnpj == documento));
        }

        if (tipo == 1)
        {
            itens = itens.Where(it => it.saldo > 0);
        }

        return itens.OrderByDescending(it => it.saldo).ToList();
    }

    /// <summary>
    /// Keys are held weakly, so a coupon's mark goes away with the coupon object itself and does
    /// not keep it alive. The mark is per object instance, not per coupon id.
    /// </summary>
    private static readonly ConditionalWeakTable<CupomFiscalVenda, object> alertaDescontoEnviado = new ConditionalWeakTable<CupomFiscalVenda, object>();

    /// <summary>
    /// Returns true only the first time it is called for a given coupon instance and marks the
    /// coupon at that moment. A later call returns false, so the discount alert goes out at most
    /// once per instance however many products the coupon has.
    /// </summary>
    private static bool AlertaDescontoPendente(CupomFiscalVenda cupom)
    {
        object marcador;
        if (alertaDescontoEnviado.TryGetValue(cupom, out marcador))
        {
            return false;
        }
        alertaDescontoEnviado.Add(cupom, new object());
        return true;
    }

    /// <summary>
    /// abaterEstoque 1 removes quantidade from stock for a sale, 0 puts it back for a reversal, and
    /// any other value or a null product changes nothing. Each change appends to the coupon's
    /// logAcoes and adds a ProdutosHistMudanca with before and after values for total, fiscal and
    /// reserved stock. p.ProdutosEstoque must be loaded.
    /// </summary>
    private static void AlterarEstoqueVenda(CupomFiscalVenda cupomFiscalVenda, DadosEntities ObjectContext, int abaterEstoque, decimal quantidade, Produtos p, string obs)
    {
        if (p != null)
        {
            if (abaterEstoque == 1)
            {
                // The log entry shows the stock before the change, then the quantity, product id
                // and mode, for example "[05/03 14:20 (10)(2) 37 - 1]".
                cupomFiscalVenda.logAcoes = cupomFiscalVenda.logAcoes + "[" + DateTime.Now.ToString("dd/MM HH:mm") + " (" + p.ProdutosEstoque.estoque + ")(" + quantidade + ") " + p.idProdutos + " - " + abaterEstoque + "]";
                ProdutosHistMudanca hist = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(hist);
                hist.dataMudanca = DateTime.Now;
                hist.idProdutos = p.idProdutos;
                hist.idCupomFiscal = cupomFiscalVenda.idCupomFiscalVenda;
                hist.descricao = "ABATE ESTOQUE VENDA " + cupomFiscalVenda.idu + obs;
                hist.usuario = cupomFiscalVenda.operador;
                hist.estoqueAntes = p.ProdutosEstoque.estoque;
                hist.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                hist.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                hist.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                hist.estoqueReservadoQuant = 0;
                // hist.estoqueAntes was captured above, so this order keeps the before value and
                // the after value distinct.
                p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque - quantidade;
                hist.estoque = p.ProdutosEstoque.estoque;
                hist.estoqueQuant = quantidade;
                // Fiscal stock moves only for a fiscally issued coupon: a positive COO or a
                // chaveNFe that is neither empty nor "0". Otherwise the history records the fiscal
                // stock unchanged with a quantity of 0.
                if ((cupomFiscalVenda.COO > 0) || (!string.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) && (cupomFiscalVenda.chaveNFe != "0")))
                {
                    p.ProdutosEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal - quantidade;
                    hist.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    hist.estoqueFiscalQuant = quantidade;
                    hist.fiscal = true;
                }
                else
                {
                    hist.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    hist.estoqueFiscalQuant = 0;
                }

                //Estoque Reservado
                if (p.usaEstoqueReservado && cupomFiscalVenda.idClientes.HasValue && (cupomFiscalVenda.idClientes.Value > 0))
                {
                    cupomFiscalVenda.logAcoes = cupomFiscalVenda.logAcoes + "[" + DateTime.Now.ToString("dd/MM HH:mm") + " (" + p.ProdutosEstoque.estoqueReservado + ")(" + quantidade + ") " + p.idProdutos + " - " + abaterEstoque + " (R)]";
                    hist.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    p.ProdutosEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado + quantidade;
                    hist.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    hist.estoqueReservadoQuant = quantidade;
                    ProdutosReservados produtoR = new ProdutosReservados();
                    produtoR.idCupomFiscalVenda = cupomFiscalVenda.idCupomFiscalVenda;
                    produtoR.data = DateTime.Now;
                    produtoR.idPessoa = cupomFiscalVenda.idClientes.Value;
                    produtoR.idProdutos = p.idProdutos;
                    produtoR.incremento = true;
                    produtoR.quantidade = quantidade;
                    ObjectContext.ProdutosReservados.AddObject(produtoR);
                }

                try
                {
                    // The coupon-level discount or any line discount triggers the check.
                    // AlertaDescontoPendente runs last, so a coupon without discounts is never
                    // marked. A coupon with discounts is marked even when WhatsApp turns out to be
                    // disabled.
                    if (((cupomFiscalVenda.desconto > 0) || (cupomFiscalVenda.ItensCupomFiscal.Any(it => it.desconto > 0))) && AlertaDescontoPendente(cupomFiscalVenda))
                    {
                        var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                        if ((parametrosGerais != null) && (parametrosGerais.usarWhatsApp))
                        {
                            var listaUsuarios = ObjectContext.WhatsAppUser.Where(it => it.descontoVenda);

                            // Only lines with idSituacoesItens 1 count toward the reported
                            // discount, and the coupon-level discount is added on top. For
                            // example, line discounts of 5 plus a coupon discount of 10 on a
                            // subtotal of 300 give 15, which is 5%.
                            decimal valorDesconto = cupomFiscalVenda.ItensCupomFiscal.Where(it => (it.idSituacoesItens == 1)).Sum(it => it.desconto);
                            valorDesconto = valorDesconto + cupomFiscalVenda.desconto;
                            decimal percDesconto = (valorDesconto * 100) / cupomFiscalVenda.subtotal;
                            // Each WhatsApp user flagged for sale discounts gets its own message,
                            // sent from the configured usuarioWhatsApp.
                            foreach (var wUser in listaUsuarios)
                            {
                                string msg = "";
                                if (!string.IsNullOrEmpty(parametrosGerais.nomeEmpresaWhatsApp))
                                {
                                    msg = msg + parametrosGerais.nomeEmpresaWhatsApp + "\n";
                                }
                                msg = msg + "VENDA C/ DESCONTO " + cupomFiscalVenda.dataInicioEmissao.ToString("dd/MM HH:mm") + "\nTot: " + cupomFiscalVenda.valorTotalLiquido + " Desc: " + valorDesconto.ToString("c2") + " (" + percDesconto.ToString("n2") + "%)\nOp: " + cupomFiscalVenda.operador;
                                WhatsApp wapp = new WhatsApp(wUser.usuario, msg, parametrosGerais.usuarioWhatsApp);
                                wapp.Send();
                            }
                        }
                    }
                }
                catch
                {
                }
                

            }
            else if (abaterEstoque == 0)
            {
                cupomFiscalVenda.logAcoes = cupomFiscalVenda.logAcoes + "[" + DateTime.Now.ToString("dd/MM HH:mm") + " (" + p.ProdutosEstoque.estoque + ")(" + quantidade + ") " + p.idProdutos + " - " + abaterEstoque + "]";
                ProdutosHistMudanca hist = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(hist);
                hist.dataMudanca = DateTime.Now;
                hist.idProdutos = p.idProdutos;
                hist.idCupomFiscal = cupomFiscalVenda.idCupomFiscalVenda;
                hist.descricao = "INCREMENTA ESTOQUE ESTORNO VENDA " + cupomFiscalVenda.idu + obs;
                hist.usuario = cupomFiscalVenda.operador;
                hist.estoqueAntes = p.ProdutosEstoque.estoque;
                hist.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                hist.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                hist.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                hist.estoqueReservadoQuant = 0;
                p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque + quantidade;
                hist.estoque = p.ProdutosEstoque.estoque;
                hist.estoqueQuant = quantidade;
                if ((cupomFiscalVenda.COO > 0) || (!string.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) && (cupomFiscalVenda.chaveNFe != "0")))
                {
                    p.ProdutosEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal + quantidade;
                    hist.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    hist.estoqueFiscalQuant = quantidade;
                    hist.fiscal = true;
                }
                else
                {
                    hist.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    hist.estoqueFiscalQuant = 0;
                }

                //Estoque Reservado
                if (p.usaEstoqueReservado && cupomFiscalVenda.idClientes.HasValue && (cupomFiscalVenda.idClientes.Value > 0))
                {
                    cupomFiscalVenda.logAcoes = cupomFiscalVenda.logAcoes + "[" + DateTime.Now.ToString("dd/MM HH:mm") + " (" + p.ProdutosEstoque.estoqueReservado + ")(" + quantidade + ") " + p.idProdutos + " - " + abaterEstoque + " (R)]";
                    hist.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    p.ProdutosEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado - quantidade;
                    hist.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    hist.estoqueReservadoQuant = quantidade;
                    ProdutosReservados produtoR = new ProdutosReservados();
                    produtoR.idCupomFiscalVenda = cupomFiscalVenda.idCupomFiscalVenda;
                    produtoR.data = DateTime.Now;
                    produtoR.idPessoa = cupomFiscalVenda.idClientes.Value;
                    produtoR.idProdutos = p.idProdutos;
                    produtoR.incremento = false;
                    produtoR.quantidade = quantidade;
                    ObjectContext.ProdutosReservados.AddObject(produtoR);
                }
            }
        }
    }

    /// <summary>
    /// Converts a coupon line quantity into stock units when the product uses entry/exit conversion
    /// and has a ProdutosBase. A stock-unit factor other than 1 and above 0 multiplies: 2 with a
    /// factor of 12 gives 24. Failing that, an entry-unit factor other than 1 and above 0 divides,
    /// rounded to 3 decimals: 3 with a factor of 6 gives 0.5. When neither factor applies, the
    /// quantity is returned unchanged.
    /// </summary>
    public static decimal ObtemQuantidadeVendaProd(DraleRio.Models.ItensCupomFiscal item, Produtos p)
    {
        decimal qtd = item.quantidade;
        if (p.usarConversaoEntradaSaida && (p.ProdutosBase != null))
        {
            if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
            {
                qtd = qtd * p.ProdutosBase.quantidadeUnidadeEstoque;
            }
            else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
            {
                if (p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                {
                    qtd = Math.Round(qtd / p.ProdutosBase.quantidadeUnidadeEntrada, 3);
                }
            }
        }
        return qtd;
    }

    /// <summary>
    /// Same conversion as the coupon-line overload, applied to a stock-count line.
    /// </summary>
    public static decimal ObtemQuantidadeVendaProd(DraleRio.Models.ItensBalancos item, Produtos p)
    {
        decimal qtd = item.quantidade;
        if (p.usarConversaoEntradaSaida && (p.ProdutosBase != null))
        {
			if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
			{
				qtd = qtd * p.ProdutosBase.quantidadeUnidadeEstoque;
			}
			else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
			{
				if (p.ProdutosBase.quantidadeUnidadeEntrada > 0)
				{
					qtd = Math.Round(qtd / p.ProdutosBase.quantidadeUnidadeEntrada, 3);
				}
			}
        }
        return qtd;
    }

    /// <summary>
    /// Same conversion, applied to a returned product line.
    /// </summary>
    public static decimal ObtemQuantidadeVendaProd(DraleRio.Models.DevolucoesProdutos item, Produtos p)
    {
        decimal qtd = item.quantidade;
        if (p.usarConversaoEntradaSaida && (p.ProdutosBase != null))
        {
            if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
            {
                qtd = qtd * p.ProdutosBase.quantidadeUnidadeEstoque;
            }
            else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
            {
                if (p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                {
                    qtd = Math.Round(qtd / p.ProdutosBase.quantidadeUnidadeEntrada, 3);
                }
            }
        }
        return qtd;
    }

    /// <summary>
    /// Same conversion, applied to an entry/exit line.
    /// </summary>
    public static decimal ObtemQuantidadeVendaProd(DraleRio.Models.itensEntradaSaida item, Produtos p)
    {
        decimal qtd = item.quantidade;
        if (p.usarConversaoEntradaSaida && (p.ProdutosBase != null))
        {
            if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
            {
                qtd = qtd * p.ProdutosBase.quantidadeUnidadeEstoque;
            }
            else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
            {
                if (p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                {
                    qtd = Math.Round(qtd / p.ProdutosBase.quantidadeUnidadeEntrada, 3);
                }
            }
        }
        return qtd;
    }

    /// <summary>
    /// Returns the person's open account, the one with no dataFechamento, and creates one with zero
    /// saldo, credits and debits when there is none.
    /// </summary>
    public static PessoaConta ObtemPessoaConta(int idPessoa, DadosEntities ObjectContext)
    {
        PessoaConta pessoaConta = ObjectContext.PessoaConta.FirstOrDefault(it => (it.idPessoa == idPessoa) && (it.dataFechamento == null));
        if (pessoaConta == null)
        {
            pessoaConta = new PessoaConta();
            // The new account is saved through a separate context, so it is committed at once and
            // independently of the caller's pending changes.
            DadosEntities ObjectContext2 = new DadosEntities();
            ObjectContext2.PessoaConta.AddObject(pessoaConta);
            pessoaConta.dataAbertura = DateTime.Now;
            pessoaConta.idPessoa = idPessoa;
            pessoaConta.saldo = 0;
            pessoaConta.totalCreditos = 0;
            pessoaConta.totalDebitos = 0;
            ObjectContext2.SaveChanges();
            // Reloads through the caller's context so the returned account belongs to that context
            // and can be changed and saved with the caller's other entities.
            pessoaConta = ObjectContext.PessoaConta.FirstOrDefault(it => (it.idPessoa == idPessoa) && (it.dataFechamento == null));
        }
        return pessoaConta;
    }
}
}
