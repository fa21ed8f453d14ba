/*
 * Runs data corrections against the domain service's shared ObjectContext and returns
 * initialization data. GetInicializacaoDado repairs payment forms, state rates and missing update
 * stamps before delegating to UtilLib for the result it returns. The other Get methods each apply
 * one bulk correction, commit it with SaveChanges and return null instead of data. Many
 * corrections check a condition first, so a repeated call finds nothing left to change.
 * GetAplicaPrecoVarejoNoAtacado and GetVoltaSituacaoBalanco rewrite their rows on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using DraleRio.Models;
using System.Data.Objects;
using DraleRio.MyModels;
using SiLib;
using System.Data;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// The corrections run on every call before the initialization data is built. Each block
        /// commits with its own SaveChanges, so if a later block throws, the blocks before it stay
        /// saved.
        /// </summary>
        public List<InicializacaoDado> GetInicializacaoDado(int modulo)
        {
#region CorrecoesDeFormasdePagamento
            {
                // The lookup goes by primary key, so the row is inserted only once. Later calls
                // find it and skip the insert.
                DraleRio.Models.FormaPagamentoNFCe existeBoleto = ObjectContext.FormaPagamentoNFCe.Where(it => it.idFormaPagamentoNFCe == 90).FirstOrDefault();

                if (existeBoleto == null)
                {
                    FormaPagamentoNFCe me = new FormaPagamentoNFCe();
                    me.descricao = "90 - Sem Pagamento";
                    me.idFormaPagamentoNFCe = 90;
                    ObjectContext.FormaPagamentoNFCe.AddObject(me);
                    ObjectContext.SaveChanges();
                }
            }
            {
                DraleRio.Models.FormaPagamentoNFCe existeBoleto = ObjectContext.FormaPagamentoNFCe.Where(it => it.idFormaPagamentoNFCe == 14).FirstOrDefault();

                if (existeBoleto == null)
                {
                    FormaPagamentoNFCe me = new FormaPagamentoNFCe();
                    me.descricao = "14 - Duplicata Mercantil";
                    me.idFormaPagamentoNFCe = 14;
                    ObjectContext.FormaPagamentoNFCe.AddObject(me);
                    ObjectContext.SaveChanges();
                }
            }
            {
                // Row 15 is handled apart from the other two because creating it also repoints
                // matching legacy payment forms to it.
                DraleRio.Models.FormaPagamentoNFCe existeBoleto = ObjectContext.FormaPagamentoNFCe.Where(it => it.idFormaPagamentoNFCe == 15).FirstOrDefault();

                if (existeBoleto == null)
                {
                    FormaPagamentoNFCe me = new FormaPagamentoNFCe();
                    me.descricao = "15 - Boleto Bancário";
                    me.idFormaPagamentoNFCe = 15;
                    ObjectContext.FormaPagamentoNFCe.AddObject(me);
                    //relaciona formas de pgto antigas ao boleto
                    {
                        // The remapping happens only in the call that first creates row 15. Legacy
                        // forms added after that are not repointed by this code.
                        if (ObjectContext.FormaPagamento.Any(it => it.descricao.Contains("BOLETO") || it.descricao.Contains("DUPLICATA") || it.descricao.Contains("PROMISSORIA") || it.descricao.Contains("PROMISSÓRIA")))
                        {
                            foreach (var fp in ObjectContext.FormaPagamento.Where(it => it.descricao.Contains("BOLETO") || it.descricao.Contains("DUPLICATA") || it.descricao.Contains("PROMISSORIA") || it.descricao.Contains("PROMISSÓRIA")))
                            {
                                // These changes and the new row 15 are committed together by the
                                // single SaveChanges below.
                                fp.idFormaPagamentoNFCe = 15;
                            }
                        }
                    }
                    ObjectContext.SaveChanges();
                }
            }
#endregion
#region ZeraEstados
            // Only rows whose value is exactly 7 are rewritten to 12, and rows with any other
            // value are left as they are. Once rewritten, a row no longer matches, so later calls
            // do nothing here.
            int intAliquota=12;

            // A partir de 01/01/2016 é este o percentual nos estados não produtores, ver monitor fiscal
            if (ObjectContext.UF.Any(it => it.aliquotaInterestadual == 7))
            {
                foreach (var uf in ObjectContext.UF.Where(it => it.aliquotaInterestadual == 7))
                {
                    uf.aliquotaInterestadual = intAliquota;
                }
                ObjectContext.SaveChanges();
            }

            // As with the rate above, only rows with exactly 2 are zeroed, so this block runs its
            // update once per affected row.
            if (ObjectContext.UF.Any(it => it.fcp == 2))
            {
                foreach (var uf in ObjectContext.UF.Where(it => it.fcp == 2))
                {
                    uf.fcp = 0;
                }
                ObjectContext.SaveChanges();
            }
#endregion
#region DataPrecoVenda
            {
                // Each of the six blocks below fills null dataUltUpdate values with the server's
                // local time. DateTime.Now is read for each row, so stamps within one batch can
                // differ slightly.
                if (ObjectContext.Produtos.Any(it => it.dataUltUpdate == null))
                {
                    foreach (var reg in ObjectContext.Produtos.Where(it => it.dataUltUpdate == null))
                    {
                        reg.dataUltUpdate = DateTime.Now;
                    }
                    ObjectContext.SaveChanges();
                }
            }
            {
                if (ObjectContext.ProdutosBase.Any(it => it.dataUltUpdate == null))
                {
                    foreach (var reg in ObjectContext.ProdutosBase.Where(it => it.dataUltUpdate == null))
                    {
                        reg.dataUltUpdate = DateTime.Now;
                    }
                    ObjectContext.SaveChanges();
                }
            }
            {
                if (ObjectContext.ProdutosICMS.Any(it => it.dataUltUpdate == null))
                {
                    foreach (var reg in ObjectContext.ProdutosICMS.Where(it => it.dataUltUpdate == null))
                    {
                        reg.dataUltUpdate = DateTime.Now;
                    }
                    ObjectContext.SaveChanges();
                }
            }
            {
                if (ObjectContext.Pessoa.Any(it => it.dataUltUpdate == null))
                {
                    foreach (var reg in ObjectContext.Pessoa.Where(it => it.dataUltUpdate == null))
                    {
                        reg.dataUltUpdate = DateTime.Now;
                    }
                    ObjectContext.SaveChanges();
                }
            }
            {
                if (ObjectContext.PessoaFisica.Any(it => it.dataUltUpdate == null))
                {
                    foreach (var reg in ObjectContext.PessoaFisica.Where(it => it.dataUltUpdate == null))
                    {
                        reg.dataUltUpdate = DateTime.Now;
                    }
                    ObjectContext.SaveChanges();
                }
            }
            {
                if (ObjectContext.PessoaJuridica.Any(it => it.dataUltUpdate == null))
                {
                    foreach (var reg in ObjectContext.PessoaJuridica.Where(it => it.dataUltUpdate == null))
                    {
                        reg.dataUltUpdate = DateTime.Now;
                    }
                    ObjectContext.SaveChanges();
                }
            }
#endregion
            // The returned list comes entirely from UtilLib. The corrections above only change the
            // stored data it reads.
            return UtilLib.GetInicializacaoDado(modulo, this.ObjectContext);
        }

        public List<Produtos> GetCorrigeSemNumero()
        {

            // The correction is delegated to PessoaLib. Nothing is returned to the caller, so a
            // client calling this gets null.
            PessoaLib.CorrigePessoaSemNumero(); 
            return null;
        }

        public List<Produtos> GetVoltaSituacaoBalanco()
        {
          
            // The cutoff is midnight at the start of the previous day. For a call at 10:30,
            // dataRef is 00:00 of the day before, so about 34.5 hours of documents are covered.
            DateTime dataRef = DateTime.Now.Date.AddDays(-1);
            // Include loads each item's parent document. The date filter is applied through that
            // navigation property.
            var cfCf = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dataRef);

            foreach (var it in cfCf)
            {
                // The reset applies to every qualifying item regardless of its current acaoBalanco
                // value.
                it.acaoBalanco = 0;
            }

            var nfDev = ObjectContext.DevolucoesProdutos.Include("Devolucoes").Where(it => it.Devolucoes.data.Value >= dataRef);

            foreach (var it in nfDev)
            {
                it.acaoBalanco = 0;
            }
            
            var nfub = ObjectContext.ItensNFE.Include("NFE").Where(it => it.NFE.dataEmissao >= dataRef);

            foreach (var it in nfub)
            {
                it.acaoBalanco = 0;
            }

            var regsEnt = ObjectContext.itensEntradaSaida.Include("EntradaSaida").Where(it => it.EntradaSaida.dataFinalizacao.Value >= dataRef);

            foreach (var it in regsEnt)
            {
                it.acaoBalanco = 0;
            }

            var regsTransf = ObjectContext.ItensTransferencia.Include("Transferencias").Where(it => it.Transferencias.dataAbertura >= dataRef);

            foreach (var it in regsTransf)
            {
                it.acaoBalanco = 0;
            }
            // A single SaveChanges commits the resets for all five item kinds together.
            ObjectContext.SaveChanges();
            return null;
        }

        public List<Produtos> GetIncluiQuantNoHist()
        {
            ProdutosLib.GetIncluiQuantNoHist();
            return null;
        }
        public List<Produtos> GetIncluiProdutosEstoque()
        {
            // Every product is loaded with its stock row, so this touches the whole Produtos
            // table.
            var regs = ObjectContext.Produtos.Include("ProdutosEstoque");

            foreach (var reg in regs)
            {
                // Products that already have a ProdutosEstoque row are left unchanged. A repeat
                // call therefore adds nothing new.
                if(reg.ProdutosEstoque == null)
                {
                    reg.ProdutosEstoque = new DraleRio.Models.ProdutosEstoque();
                    // The new stock row starts with the quantities held in the product's own
                    // N-suffixed fields.
                    reg.ProdutosEstoque.estoque = reg.estoqueN;
                    reg.ProdutosEstoque.estoqueFiscal = reg.estoqueFiscalN;
                    reg.ProdutosEstoque.estoqueImobilizado = reg.estoqueImobilizadoN;
                    reg.ProdutosEstoque.estoqueReservado = reg.estoqueReservadoN;
                    reg.ProdutosEstoque.estoqueUsoConsumo = reg.estoqueUsoConsumoN;
                }
            }

            ObjectContext.SaveChanges();
            return null;
        }

        public List<Produtos> GetAplicaPrecoVarejoNoAtacado()
        {
            // Every product is overwritten unconditionally, so wholesale prices equal retail
            // prices after each call.
            foreach (var item in ObjectContext.Produtos)
            {
                item.valorAtacado = item.valorVenda;
                // The update stamp is refreshed along with the price change.
                item.dataUltUpdate = DateTime.Now;
            }
            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetArrumaCustosBalanco()
        {
            // FirstOrDefault without ordering picks whichever Balancos row the query returns
            // first.
            var bal = ObjectContext.Balancos.Include("ItensBalancos").FirstOrDefault();
            // Example: item costs of 300 and 550 give totalCusto 850. With totalEstoqueCusto at
            // 1000, totalDiferenca becomes 150.
            bal.totalCusto = bal.ItensBalancos.Sum(it => it.custoTotal);
            bal.totalDiferenca = bal.totalEstoqueCusto - bal.totalCusto;
            // If this sum query throws, obs keeps its previous text and the method continues.
            try
            {
               // Each negative-stock product contributes cost times stock. For example, cost 10
               // and stock -3 add -30, so the total is negative or zero.
               var numneg = ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.ProdutosEstoque.estoque < 0).Sum(it=> (it.valorCusto * it.ProdutosEstoque.estoque));
                // The c2 format produces currency text in the server's current culture.
                bal.obs = "Produtos com negativo: " + numneg.ToString("c2");
            }
            catch { }

            try
            {
                var serv = ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.permiteAlterarPreco == true).Sum(it => (it.valorCusto * it.ProdutosEstoque.estoque));
                // The services total is appended with +=. If the block above failed, it is added
                // to whatever obs already held.
                bal.obs += "\nServiços: " + serv.ToString("c2");
            }
            catch { };

            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetIncluirProdutosFornecedores()
        {
            var regs = ObjectContext.Produtos.Include("ProdutosBase");

            foreach (var item in regs)
            {
                // Products without a base record, a supplier id or a supplier code are skipped.
                if (item.ProdutosBase != null && item.ProdutosBase.idFornecedores != null && !string.IsNullOrEmpty(item.ProdutosBase.codigoFornecedor))
                {
                    // A link is added only when no stored row already has the same supplier and
                    // supplier product code.
                    if (!ObjectContext.ProdutosFornecedores.Any(it => it.idFornecedores == item.ProdutosBase.idFornecedores && it.codigoProdutoFonecedor == item.ProdutosBase.codigoFornecedor))

                    {
                        ProdutosFornecedores me = new ProdutosFornecedores();
                        me.codigoProdutoFonecedor = item.ProdutosBase.codigoFornecedor;
                        me.descricaoProdutoFornecedor = item.ProdutosBase.descricaoFornecedor;
                        // The null check above ensures that Value is safe to read here.
                        me.idFornecedores = item.ProdutosBase.idFornecedores.Value;
                        me.idProdutos = item.idProdutos;
                        ObjectContext.ProdutosFornecedores.AddObject(me);
                    }
                }
            }

            // All new supplier links are committed together in this one save.
            ObjectContext.SaveChanges();
            return null;
        }
    }

  
}
