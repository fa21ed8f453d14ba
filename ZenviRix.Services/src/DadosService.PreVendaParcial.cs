/*
 * Two kinds of operation sit on the shared ObjectContext and ChangeSet. GetParcialPreVenda moves
 * the chosen items of an active PreVendas into a new PreVendas. It recomputes subtotal, tax and
 * net totals on both records, applies the company's automatic surcharge or discount to each, and
 * commits everything in one SaveChanges. GetConcluirPreVenda closes a PreVendas by setting COO,
 * which then blocks later partial splits. The rest are insert, update, delete and query operations
 * for ItensPreVenda, Municipios, NaturezaOperacaoNFE and NCM, plus a support listing handed to
 * ClienteApoioLib; the NaturezaOperacaoNFE reads also fill in blank modelo values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;
using SiLib;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// idsItens is a semicolon-separated list of ItensPreVenda ids belonging to idPreVenda,
        /// such as "12;15;". Those items are copied into a new PreVendas and then deleted from the
        /// original. The method always returns null; its effect is only the saved changes.
        /// </summary>
        public List<ItensPreVenda> GetParcialPreVenda(long idPreVenda, string idsItens)
        {

            // The items are loaded eagerly because the totals of p are summed from p.ItensPreVenda
            // after the moved items are deleted.
            var p = this.ObjectContext.PreVendas.Include("ItensPreVenda").FirstOrDefault(it => it.idPreVendas == idPreVenda);

            if (p == null)
                throw new ValidationException("Pré-Venda não localizada");

            // A PreVendas with situation other than 1, or with any COO value, is refused;
            // GetConcluirPreVenda sets COO to 0, so a concluded record fails here.
            if (p.idSituacoesItens != 1 || p.COO.HasValue)
                throw new ValidationException("Pré-Venda não esta ativa");

            // A trailing separator yields an empty entry, which both loops skip; a null idsItens
            // throws before anything is changed.
            List<string> ListaIds = idsItens.Split(';').ToList();

            // The new header starts in situation 1. It is added to the context before the items,
            // so each item added through pv.ItensPreVenda is tracked and linked to it.
            PreVendas pv = new PreVendas()
            {
                tipoAcrescimo = "V",
                tipoDesconto = "V",
                ordemAplicacao = "D",
                idSituacoesItens = 1,
                dataInicioEmissao = DateTime.Now
            };

            this.ObjectContext.PreVendas.AddObject(pv);
            // The name keeps the original's name as a prefix, so the "viagem" test below gives the
            // same answer for pv as for p.
            pv.nomeReferencia = p.nomeReferencia + " PARCIAL " + DateTime.Now.ToString("HH:mm:ss");

            foreach (string id in ListaIds)
            {
                // Empty entries are skipped; a non-numeric entry makes int.Parse throw, and since
                // SaveChanges runs only at the end, nothing is stored.
                if (string.IsNullOrEmpty(id))
                    continue;

                int idItem = int.Parse(id);

                // The filter on idPreVenda makes an id belonging to another PreVendas fail with
                // ValidationException instead of being moved. Each id costs one database query.
                ItensPreVenda itensOriginais = this.ObjectContext.ItensPreVenda.FirstOrDefault(it => it.idItensPreVenda == idItem && it.idPreVendas == idPreVenda);

                if (itensOriginais == null)
                    throw new ValidationException("Item não localizado " + id);

                // The key and idPreVendas are not copied: the new row gets its own key, and its
                // parent is set when it is added to pv.ItensPreVenda.
                ItensPreVenda itemNovo = new ItensPreVenda()
                {
                    idSituacoesItens = itensOriginais.idSituacoesItens,
                    totalizadorParcial = itensOriginais.totalizadorParcial,                    
                 
                    tabelaProdutos = itensOriginais.tabelaProdutos,
                    quantidade = itensOriginais.quantidade,
                    valorUnitario = itensOriginais.valorUnitario,
                    desconto = itensOriginais.desconto,
                    acrescimo = itensOriginais.acrescimo,
                    descricao = itensOriginais.descricao,
                    idProdutos = itensOriginais.idProdutos,
                    codigoUnidade = itensOriginais.codigoUnidade,
                    codigoProduto = itensOriginais.codigoProduto,
                    IAT = itensOriginais.IAT,
                    IPPT = itensOriginais.IPPT,
                    casasDecimaisQuantidade = itensOriginais.casasDecimaisQuantidade,
                    casasDecimaisValorUnitario = itensOriginais.casasDecimaisValorUnitario,
                    idCategoriasPagamento = itensOriginais.idCategoriasPagamento,
                    valorCusto = itensOriginais.valorCusto,
                    comissao = itensOriginais.comissao,
                    descontoMaximoProd = itensOriginais.descontoMaximoProd,
                    idTipoProduto = itensOriginais.idTipoProduto,
                    aliquotaSTR = itensOriginais.aliquotaSTR,
                    composicao = itensOriginais.composicao,
                    naoImprimirCupom = itensOriginais.naoImprimirCupom,
                    impostoIBPT = itensOriginais.impostoIBPT,
                    vTotTrib = itensOriginais.vTotTrib,
                    aliquota = itensOriginais.aliquota,
                    naoContabilizarNoAcrescimo = itensOriginais.naoContabilizarNoAcrescimo,

                };


                // Net line value is unit price times quantity plus item surcharge minus item
                // discount, rounded to 2 places with decimal.Round's default to-even rule.
                // Example: 3.333 × 3 + 0.50 − 1.00 = 9.499 becomes 9.50, while a midpoint such as
                // 2.345 becomes 2.34.
                decimal valorTotalLiquido = decimal.Round(itemNovo.valorUnitario * itemNovo.quantidade + itemNovo.acrescimo - itemNovo.desconto, 2);

                itemNovo.valorTotalLiquido = valorTotalLiquido;
                itemNovo.tagImp = itensOriginais.tagImp;
              
                                       
                pv.ItensPreVenda.Add(itemNovo);
                // The copy keeps the original item number rather than being renumbered inside the
                // new record.
                itemNovo.numeroItem = itensOriginais.numeroItem;
            }

            // Subtotal is gross (quantity × unit price) over items in situation 1 only; items in
            // other situations are still copied but count in no total.
            pv.subtotal = decimal.Round(pv.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.quantidade * d.valorUnitario), 2);

            pv.vTotTrib = decimal.Round(pv.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.vTotTrib ?? 0), 2);
           
            decimal auxValorTotalLiquido = pv.ItensPreVenda.Where(it => it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);

            // Header surcharge and discount are still as the new entity was constructed, because
            // none were set above; the block below may replace them.
            pv.valorTotalLiquido = auxValorTotalLiquido + pv.acrescimo - pv.desconto;
           
            // Only the first Empresas row is read, with no ordering, as the source of the
            // automatic percentage.
            Empresas emp = this.ObjectContext.Empresas.FirstOrDefault();

            if (emp != null)
            {
                // ToLower makes the "viagem" test case-insensitive; a null name counts as not
                // containing it.
                if (pv.nomeReferencia == null || !pv.nomeReferencia.ToLower().Contains("viagem"))
                {
                    // acreDescAutomatico is a percentage. tipoAcreDesc false gives a discount and
                    // true a surcharge. Delivery records are left untouched, and the flag is read
                    // from p because pv never gets one.
                    if (emp.acreDescAutomatico > 0)
                    {
                        if (!p.delivery)
                        {
                            pv.subtotal = decimal.Round(pv.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.quantidade * d.valorUnitario), 2);

                            if (!emp.tipoAcreDesc)
                            {
                                // Example: subtotal 200.00 at 10 gives desconto 20.00.
                                decimal valorDesconto = decimal.Round(((pv.subtotal * emp.acreDescAutomatico) / 100), 2);
                                pv.desconto = valorDesconto;
                            }
                            else
                            {
                                // Items flagged naoContabilizarNoAcrescimo are taken out of the
                                // surcharge base. Example: subtotal 200.00, flagged items netting
                                // 50.00, rate 10, gives acrescimo 15.00. The base subtracts net
                                // flagged values from a gross subtotal.
                                if (pv.ItensPreVenda.Any(it => it.naoContabilizarNoAcrescimo == true && it.idSituacoesItens == 1))
                                {
                                    decimal valorAux = pv.ItensPreVenda.Where(it => it.naoContabilizarNoAcrescimo == true && it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);
                                    decimal valorAcre = pv.subtotal - valorAux;
                                    decimal valorAcrescimo = decimal.Round(((valorAcre * emp.acreDescAutomatico) / 100), 2);
                                    pv.acrescimo = valorAcrescimo;
                                }
                                else
                                {
                                    decimal valorAcrescimo = decimal.Round(((pv.subtotal * emp.acreDescAutomatico) / 100), 2);
                                    pv.acrescimo = valorAcrescimo;
                                }
                            }

                            auxValorTotalLiquido = pv.ItensPreVenda.Where(it => it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);

                            // The net total is recomputed so it includes the surcharge or discount
                            // just set.
                            pv.valorTotalLiquido = auxValorTotalLiquido + pv.acrescimo - pv.desconto;

                        }
                    }

                }
                else if (emp != null && emp.acreDescAutomatico > 0 && pv.nomeReferencia != null && pv.nomeReferencia.ToLower().Contains("viagem"))
                {
                    pv.desconto = 0;
                    pv.acrescimo = 0;
                }
            }

         
            // Deletion runs in a second pass because the copies above read their values from these
            // same originals. Each id is queried and validated again before DeleteObject.
            foreach (string id in ListaIds)
            {
                if (string.IsNullOrEmpty(id))
                    continue;

                int idItem = int.Parse(id);

                ItensPreVenda itensOriginais = this.ObjectContext.ItensPreVenda.FirstOrDefault(it => it.idItensPreVenda == idItem && it.idPreVendas == idPreVenda);

                if (itensOriginais == null)
                    throw new ValidationException("Item não localizado " + id);

                this.ObjectContext.ItensPreVenda.DeleteObject(itensOriginais);

            }


            // The original is re-totaled from its collection as the context leaves it after the
            // deletions, using the same formulas as for pv.
            p.subtotal = decimal.Round(p.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.quantidade * d.valorUnitario), 2);
            p.vTotTrib = decimal.Round(p.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.vTotTrib ?? 0), 2);


            auxValorTotalLiquido = p.ItensPreVenda.Where(it => it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);

            p.valorTotalLiquido = auxValorTotalLiquido + p.acrescimo - p.desconto;

            // The same automatic adjustment rule is applied to p, using p's own name and delivery
            // flag.
            emp = this.ObjectContext.Empresas.FirstOrDefault();

            if (emp != null)
            {
                if (p.nomeReferencia == null || !p.nomeReferencia.ToLower().Contains("viagem"))
                {
                    if (emp.acreDescAutomatico > 0)
                    {
                        if (!p.delivery)
                        {
                            p.subtotal = decimal.Round(p.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.quantidade * d.valorUnitario), 2);

                            if (!emp.tipoAcreDesc)
                            {
                                decimal valorDesconto = decimal.Round(((p.subtotal * emp.acreDescAutomatico) / 100), 2);
                                p.desconto = valorDesconto;
                            }
                            else
                            {
                                if (p.ItensPreVenda.Any(it => it.naoContabilizarNoAcrescimo == true && it.idSituacoesItens == 1))
                                {
                                    decimal valorAux = p.ItensPreVenda.Where(it => it.naoContabilizarNoAcrescimo == true && it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);
                                    decimal valorAcre = p.subtotal - valorAux;
                                    decimal valorAcrescimo = decimal.Round(((valorAcre * emp.acreDescAutomatico) / 100), 2);
                                    p.acrescimo = valorAcrescimo;
                                }
                                else
                                {
                                    decimal valorAcrescimo = decimal.Round(((p.subtotal * emp.acreDescAutomatico) / 100), 2);
                                    p.acrescimo = valorAcrescimo;
                                }
                            }

                            auxValorTotalLiquido = p.ItensPreVenda.Where(it => it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);

                            p.valorTotalLiquido = auxValorTotalLiquido + p.acrescimo - p.desconto;
                        }
                    }

                }
                else if(emp != null && emp.acreDescAutomatico > 0 && p.nomeReferencia !=null && p.nomeReferencia.ToLower().Contains("viagem"))
                {
                    p.desconto = 0;
                    p.acrescimo = 0;   
                }
            }

            // A single SaveChanges stores the new PreVendas, its items, the deletions and both
            // sets of totals. Any exception thrown earlier leaves none of them saved.
            this.ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// The returned PreVendas carries its items, people, employees and situations through the
        /// Include paths. This lets the caller use it without further loads.
        /// </summary>
        public List<PreVendas> GetConcluirPreVenda(long idPreVenda)
        {
            var p = this.ObjectContext.PreVendas.Include("ItensPreVenda")
                                                .Include("ItensPreVenda.SituacoesItens")
                                                .Include("Pessoa1")
                                                .Include("Pessoa")
                                                .Include("Pessoa.PessoaJuridica")                                              
                                                .Include("Pessoa.PessoaFisica")
                                                .Include("Funcionarios")
                                                .Include("Funcionarios.Pessoa")
                                                .Include("SituacoesItens").FirstOrDefault(it => it.idPreVendas == idPreVenda);

            if (p == null)
                throw new ValidationException("Pré-Venda não localizada ID: " + idPreVenda);

            // Only situation 1 may be concluded; a missing record throws first with its id in the
            // message.
            if (p.idSituacoesItens != 1)
                throw new ValidationException("Pré-Venda não pode ser mais alterada");


            // COO set to 0 makes COO.HasValue true, which GetParcialPreVenda treats as no longer
            // active. It is saved immediately, before the record is returned.
            p.COO = 0;
            this.ObjectContext.SaveChanges();

            List<PreVendas> retorno = new List<PreVendas>();
            retorno.Add(p);

            return retorno;
        }

        /// <summary>
        /// PreVendasLib.ValidarItensPreVenda checks the item before this runs. An entity the
        /// context already tracks is switched to Added; a detached one is added to the set.
        /// </summary>
        [CustomValidation(typeof(PreVendasLib), "ValidarItensPreVenda")]
        public void InsertItensPreVenda(ItensPreVenda itensPreVenda)
        {
            if ((itensPreVenda.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensPreVenda, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensPreVenda.AddObject(itensPreVenda);
            }
        }

        [CustomValidation(typeof(PreVendasLib), "ValidarItensPreVenda")]
        public void UpdateItensPreVenda(ItensPreVenda currentItensPreVenda)
        {
            // An idPreVendas of 0 is treated as a removal request. The stored row is looked up by
            // key, its removal is recorded through PreVendasLib.RegistrarRemocaoItem, and then it
            // is deleted; if the row no longer exists, nothing happens.
            if (currentItensPreVenda.idPreVendas == 0)
            {
                var itensPreVenda = this.ObjectContext.ItensPreVenda.FirstOrDefault(it => it.idItensPreVenda == currentItensPreVenda.idItensPreVenda);

                if (itensPreVenda != null)
                {
                    PreVendasLib.RegistrarRemocaoItem(itensPreVenda, this.ObjectContext);
                    this.ObjectContext.ItensPreVenda.DeleteObject(itensPreVenda);
                }
            }
            else
            {
                // Otherwise the client copy is attached as modified against its original from the
                // ChangeSet, so only changed properties are written.
                this.ObjectContext.ItensPreVenda.AttachAsModified(currentItensPreVenda, this.ChangeSet.GetOriginal(currentItensPreVenda));
            }
        }

        /// <summary>
        /// A tracked item is marked Deleted directly; a detached one must be attached first,
        /// because DeleteObject works only on tracked entities.
        /// </summary>
        public void DeleteItensPreVenda(ItensPreVenda itensPreVenda)
        {
            if ((itensPreVenda.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensPreVenda, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensPreVenda.Attach(itensPreVenda);
                this.ObjectContext.ItensPreVenda.DeleteObject(itensPreVenda);
            }
        }

      
        public IQueryable<Municipios> GetMunicipios()
        {
            return this.ObjectContext.Municipios.OrderBy(it => it.nome);
        }

        public IQueryable<Municipios> GetMunicipiosByUF(string codigoUF)
        {
            return this.ObjectContext.Municipios.Where(it => it.codigoUF == codigoUF).OrderBy(IT => IT.nome);
        }

        /// <summary>
        /// Empty entries from the split are dropped. The remaining codes become a Contains filter,
        /// so an input with no codes returns no rows, and this query, unlike the others here, is
        /// unordered.
        /// </summary>
        public IQueryable<Municipios> GetMunicipiosByVariasUF(string variasUFs)
        {
            string[] ufsArr = variasUFs.Split(';');

            List<string> listaUFs = new List<string>();

            foreach (string id in ufsArr)
            {
                if (!string.IsNullOrEmpty(id))
                    listaUFs.Add(id);
            }

            IQueryable<Municipios> retorno = this.ObjectContext.Municipios.Where(it => listaUFs.Contains(it.codigoUF));

            return retorno;
        }

        public IQueryable<Municipios> GetMunicipiosByCodigoMunicipio(string codigoMunicipio)
        {
            // The single argument is compared exactly against both the municipality code and the
            // name, so either can be passed.
            return this.ObjectContext.Municipios.Where(it => it.codigoMunicipio == codigoMunicipio || it.nome == codigoMunicipio);
        }

        public void InsertMunicipios(Municipios municipios)
        {
            if ((municipios.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(municipios, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Municipios.AddObject(municipios);
            }
        }

        public void UpdateMunicipios(Municipios currentMunicipios)
        {
            this.ObjectContext.Municipios.AttachAsModified(currentMunicipios, this.ChangeSet.GetOriginal(currentMunicipios));
        }

        public void DeleteMunicipios(Municipios municipios)
        {
            if ((municipios.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(municipios, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Municipios.Attach(municipios);
                this.ObjectContext.Municipios.DeleteObject(municipios);
            }
        }

        /// <summary>
        /// Reading has a side effect. If any row in the table lacks modelo, the ordered query is
        /// enumerated, blank values are set to "55", and the changes are saved. The same IQueryable
        /// is then returned and runs again when the caller enumerates it.
        /// </summary>
        public IQueryable<NaturezaOperacaoNFE> GetNaturezaOperacaoNFE()
        {
            var nat = this.ObjectContext.NaturezaOperacaoNFE.Include("CFOP").OrderBy(it => it.descricao);

            if (this.ObjectContext.NaturezaOperacaoNFE.Any(it => it.modelo == null || it.modelo == ""))
            {
                foreach (NaturezaOperacaoNFE n in nat)
                {
                    if (string.IsNullOrEmpty(n.modelo))
                    {
                        n.modelo = "55";
                    }
                }

                this.ObjectContext.SaveChanges();
            }

            return nat;
        }

        public IQueryable<NaturezaOperacaoNFE> GetNaturezaOperacaoNFEByValor(string busca)
        {
            // A non-numeric busca leaves valorInt at 0, so the id comparison then matches only a
            // row with id 0.
            int valorInt = 0;
            int.TryParse(busca, out valorInt);

            // A row matches when the description contains busca, its id equals the parsed number,
            // or its CFOP code equals busca exactly.
            var nat  = this.ObjectContext.NaturezaOperacaoNFE.Include("CFOP").Where(it => it.descricao.Contains(busca) || it.idNaturezaOperacaoNFE == valorInt || it.codigoCFOP == busca).OrderBy(it => it.descricao);

            // The Any test covers the whole table, but only rows matching busca are fixed. Blank
            // rows outside the search stay blank and trigger this block again on later calls.
            if (this.ObjectContext.NaturezaOperacaoNFE.Any(it => it.modelo == null || it.modelo == ""))
            {
                foreach (NaturezaOperacaoNFE n in nat)
                {
                    if (string.IsNullOrEmpty(n.modelo))
                    {
                        n.modelo = "55";
                    }
                }

                this.ObjectContext.SaveChanges();
            }

            return nat;            
        }

        public void InsertNaturezaOperacaoNFE(NaturezaOperacaoNFE naturezaOperacaoNFE)
        {
            if ((naturezaOperacaoNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(naturezaOperacaoNFE, EntityState.Added);
            }
            else
            {
                this.ObjectContext.NaturezaOperacaoNFE.AddObject(naturezaOperacaoNFE);
            }
        }

        public void UpdateNaturezaOperacaoNFE(NaturezaOperacaoNFE currentNaturezaOperacaoNFE)
        {
            this.ObjectContext.NaturezaOperacaoNFE.AttachAsModified(currentNaturezaOperacaoNFE, this.ChangeSet.GetOriginal(currentNaturezaOperacaoNFE));
        }

        public void DeleteNaturezaOperacaoNFE(NaturezaOperacaoNFE naturezaOperacaoNFE)
        {
            if ((naturezaOperacaoNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(naturezaOperacaoNFE, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.NaturezaOperacaoNFE.Attach(naturezaOperacaoNFE);
                this.ObjectContext.NaturezaOperacaoNFE.DeleteObject(naturezaOperacaoNFE);
            }
        }

        /// <summary>
        /// The whole NCM set is returned unfiltered and unordered; GetNCMByValor leaves the search
        /// to NCMLib.
        /// </summary>
        public IQueryable<NCM> GetNCM()
        {
            return this.ObjectContext.NCM;
        }

        public IQueryable<NCM> GetNCMByValor(string valor)
        {
            return NCMLib.GetNCMByValor(valor, this.ObjectContext);            
        }

        public void InsertNCM(NCM nCM)
        {
            if ((nCM.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(nCM, EntityState.Added);
            }
            else
            {
                this.ObjectContext.NCM.AddObject(nCM);
            }
        }

        public void UpdateNCM(NCM currentNCM)
        {
            this.ObjectContext.NCM.AttachAsModified(currentNCM, this.ChangeSet.GetOriginal(currentNCM));
        }

        public void DeleteNCM(NCM nCM)
        {
            if ((nCM.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(nCM, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.NCM.Attach(nCM);
                this.ObjectContext.NCM.DeleteObject(nCM);
            }
        }

        /// <summary>
        /// The support list is built entirely by ClienteApoioLib from the same context.
        /// </summary>
        public List<Suporte> GetSuporte()
        {
            return ClienteApoioLib.GetSuporte(this.ObjectContext);
        }
    }
}
