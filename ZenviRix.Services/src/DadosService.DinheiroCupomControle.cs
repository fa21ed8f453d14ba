/*
 * Keeps a monthly cash and receipt control and maintains several lookup and detail entity sets
 * through one shared ObjectContext. The current month's DinheiroCupomControle row is always found
 * by the mes and ano of DateTime.Now. The report getter recomputes that row's balances from
 * today's closed sales and attaches the recent movement items. The two GetAtualiza methods
 * validate their input, overwrite fields on that row and save at once. The Insert, Update and
 * Delete methods only change tracking state and never call SaveChanges. The
 * EspecieDocumentoCedentes and CarteirasCedentes getters fill their tables with fixed per-bank
 * rows when the table is empty.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio.Models;


    /// <summary>
    /// Handles the data operations for DataBase entitites.
    /// </summary>
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Returns the DinheiroCupomControle list, updating the current month's balances
        /// and appending the items moved since yesterday
        /// </summary>
        /// <returns>DinheiroCupomControle list</returns>
        public List<DinheiroCupomControle> GetRelatorioDinheiroCupomControle()
        {
            // Loads every DinheiroCupomControle row into memory. The FirstOrDefault lookup below
            // runs on the same ObjectContext, so the row it finds is the same tracked instance
            // held in this list. That is why the balance changes made on p show up in the returned
            // list.
            var lista = (from it in ObjectContext.DinheiroCupomControle
                        orderby it.idDinheiroCupomControle descending
                        orderby it.mes descending
                        select it).ToList();

            var dtI = DateTime.Now.Date;
            // Example: at 14:30 on any day, dtI is 00:00:00 of that day and dtF is 23:59:59 of the
            // same day. The inclusive range therefore covers the whole current day.
            var dtF = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            var mes = DateTime.Now.Month;
            var ano = DateTime.Now.Year;
            // When no row exists for the current month and year, p is null. The balance
            // recomputation and the item attachment are then both skipped, and the list is
            // returned exactly as loaded.
            var p = ObjectContext.DinheiroCupomControle.FirstOrDefault(it => it.mes == mes && it.ano == ano);

            if(p != null)
            {   
                // Both totals start at zero and replace the stored values rather than adding to
                // them. Repeated calls on the same day give the same result for the same sales.
                decimal saldo = 0, saldoCartao = 0;
                // Include loads the payments together with each sale, so the Any test below reads
                // an in-memory collection instead of querying once per sale. The filter keeps only
                // sales that started today and have idSituacoesItens equal to 1.
                var itens = ObjectContext.CupomFiscalVenda.Include("PagamentosCupomFiscal").Where(it => it.dataInicioEmissao >= dtI && it.dataInicioEmissao <= dtF
                                                                                                      && it.idSituacoesItens == 1)/*Fechado*/;
                // Enumerating the IQueryable is what sends the query to the database.
                foreach(var item in itens)
                {
                    // A sale with a positive COO, or with a chaveNFe that is neither empty nor
                    // "0", counts toward saldoCartao and skips the payment test. Example: a sale
                    // of 100 with COO 5 adds 100 to saldoCartao and nothing to saldo.
                    if(item.COO > 0 || (!string.IsNullOrEmpty(item.chaveNFe) && item.chaveNFe != "0"))
                    {
                        saldoCartao += item.valorTotalLiquido;
                        continue;
                    }
                    // A sale that fails the test above reaches saldo only if at least one of its
                    // payments has gerarCupomFiscal set. Example: a sale of 40 with chaveNFe "0"
                    // and one such payment adds 40 to saldo. A sale of 25 with neither is left out
                    // of both totals.
                    if(item.PagamentosCupomFiscal.Any(it => it.gerarCupomFiscal))
                    {
                        saldo += item.valorTotalLiquido;
                    }
                }
                // The totals are set only on the tracked object; this method never calls
                // SaveChanges.
                p.saldo = saldo;
                p.saldoCartaoAno = saldoCartao;
            }
            
            //Hoy e ontem
            var dataOntem = dtI.AddDays(-1);
            // The window runs from yesterday at midnight through dtF, which is two calendar days.
            // ToList executes the query even when p is null and the result goes unused.
            var iclia = ObjectContext.ItensDinheiroCupomControle.Where(it => it.dataMovimento >= dataOntem && it.dataMovimento <= dtF).ToList();

            if(p != null)
            {
                // Each loaded item is added to p's collection, so it is reachable through the
                // matching element of lista.
                foreach(var it in iclia)
                {
                    p.ItensDinheiroCupomControle.Add(it);
                }
            }

            // The list is returned whether or not a current-month row was found.
            return lista;
        }

        /// <summary>
        /// Atualiza o limite diario e os turnos
        /// </summary>
        /// <param name="limite"></param>
        /// <param name="turno1"></param>
        /// <param name="turno2"></param>
        public List<DinheiroCupomControle> GetAtualizaLimiteTurnoDinheiroControle(decimal limite, int turno1, int turno2)
        {
            var mes = DateTime.Now.Month;
            var ano = DateTime.Now.Year;

            // Targets only the row whose mes and ano match the server clock. A call made just
            // after a month change will not find the previous month's row.
            var it = this.ObjectContext.DinheiroCupomControle.FirstOrDefault(i => i.mes == mes && i.ano == ano);
            // The checks run in this order: a missing row first, then a negative turno, then a
            // negative limit. Zero passes every check.
            if(it == null)
            {
                throw new ValidationException("NÃO HÁ CUPOM CONTROLE ESTE MÊS AINDA");
            }
            if(turno1 < 0 || turno2 < 0)
            {
                throw new ValidationException("DADOS INCORRETOS. VERIFIQUE TURNO 1 E TURNO 2");
            }
            if(limite < 0)
            {
                throw new ValidationException("DADOS INCORRETOS. LIMITE INFORMADO");
            }
            
            // The fields are assigned only after every check has passed, so a rejected call leaves
            // the row untouched.
            it.limiteDiario = limite;
            it.turno1 = turno1;
            it.turno2 = turno2;

            // Saves at once, and then returns null; callers receive no list even though the return
            // type is a list.
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Atualiza os valores conferidos no dinheiro controle
        /// </summary>
        /// <param name="dinheiroCupom"></param>
        /// <param name="cartaoCupom"></param>
        /// <param name="semCupomDinheiro"></param>
        /// <param name="semCupomCartao"></param>
        public List<DinheiroCupomControle> GetAtualizaValoresDinheiroControle(decimal dinheiroCupom, decimal cartaoCupom, decimal semCupomDinheiro, decimal semCupomCartao)
        {
            var mes = DateTime.Now.Month;
            var ano = DateTime.Now.Year;

            // Uses the same lookup by current month and year as
            // GetAtualizaLimiteTurnoDinheiroControle.
            var it = this.ObjectContext.DinheiroCupomControle.FirstOrDefault(i => i.mes == mes && i.ano == ano);
            if(it == null)
            {
                throw new ValidationException("NÃO HÁ CUPOM CONTROLE ESTE MÊS AINDA");
            }

            // None of the four values is range-checked, so negative amounts are stored as given.
            // Each field is overwritten, not accumulated.
            it.saldoDinheiroCupom = dinheiroCupom;
            it.saldoCartaoCupom = cartaoCupom;
            it.saldoSemCupomDinheiro = semCupomDinheiro;
            it.saldoSemCupomCartao = semCupomCartao;

            // Saves immediately and returns null, as GetAtualizaLimiteTurnoDinheiroControle does.
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// An entity the context already tracks has its state switched to Added. A detached one is
        /// added through AddObject. Nothing is saved here.
        /// </summary>
        public void InsertDinheiroCupomControle(DinheiroCupomControle entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DinheiroCupomControle.AddObject(entidade);
            }
        }
        /// <summary>
        /// AttachAsModified compares the entity with the original copy held in the ChangeSet, so
        /// only the differences from those original values are marked as modified.
        /// </summary>
        public void UpdateDinheiroCupomControle(DinheiroCupomControle entidade)
        {
            this.ObjectContext.DinheiroCupomControle.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
        /// <summary>
        /// A tracked entity is simply marked Deleted. A detached one has to be attached first,
        /// because DeleteObject works only on entities the context tracks.
        /// </summary>
        public void DeleteDinheiroCupomControle(DinheiroCupomControle entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DinheiroCupomControle.Attach(entidade);
                this.ObjectContext.DinheiroCupomControle.DeleteObject(entidade);
            }
        }
        /// <summary>
        /// Returns the query without executing it, so filtering and sorting added by the caller
        /// become part of the database query.
        /// </summary>
        public IQueryable<ItensDinheiroCupomControle> GetItensDinheiroCupomControle()
        {
            return this.ObjectContext.ItensDinheiroCupomControle;
        }

        /// <summary>
        /// Uses the same tracked-or-detached branching as InsertDinheiroCupomControle.
        /// </summary>
        public void InsertItensDinheiroCupomControle(ItensDinheiroCupomControle entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensDinheiroCupomControle.AddObject(entidade);
            }
        }
        /// <summary>
        /// Marks the entity as modified against its ChangeSet original, as
        /// UpdateDinheiroCupomControle does.
        /// </summary>
        public void UpdateItensDinheiroCupomControle(ItensDinheiroCupomControle entidade)
        {
            this.ObjectContext.ItensDinheiroCupomControle.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
        /// <summary>
        /// Attaches a detached entity before DeleteObject, for the same reason as in
        /// DeleteDinheiroCupomControle.
        /// </summary>
        public void DeleteItensDinheiroCupomControle(ItensDinheiroCupomControle entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensDinheiroCupomControle.Attach(entidade);
                this.ObjectContext.ItensDinheiroCupomControle.DeleteObject(entidade);
            }
        }
        /// <summary>
        /// Returns the unexecuted set, so the caller's query operators run in the database.
        /// </summary>
        public IQueryable<ProdutosOrdemServicoSeriais> GetProdutosOrdemServicoSeriais()
        {
            return this.ObjectContext.ProdutosOrdemServicoSeriais;
        }

        /// <summary>
        /// Follows the same insert pattern: a tracked entity has its state switched to Added, and a
        /// detached one goes through AddObject.
        /// </summary>
        public void InsertProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServicoSeriais.AddObject(entidade);
            }
        }
        /// <summary>
        /// Marks the entity as modified against its ChangeSet original.
        /// </summary>
        public void UpdateProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entidade)
        {
            this.ObjectContext.ProdutosOrdemServicoSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
        /// <summary>
        /// Follows the same delete pattern: a tracked entity is marked Deleted, and a detached one
        /// is attached first.
        /// </summary>
        public void DeleteProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServicoSeriais.Attach(entidade);
                this.ObjectContext.ProdutosOrdemServicoSeriais.DeleteObject(entidade);
            }
        }
        /// <summary>
        /// Returns the unexecuted set, so the caller's query operators run in the database.
        /// </summary>
        public IQueryable<ProdutosOrdemServicoGenericaSeriais> GetProdutosOrdemServicoGenericaSeriais()
        {
            return this.ObjectContext.ProdutosOrdemServicoGenericaSeriais;
        }

        /// <summary>
        /// Follows the same insert pattern as the other entity sets.
        /// </summary>
        public void InsertProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServicoGenericaSeriais.AddObject(entidade);
            }
        }
        /// <summary>
        /// Marks the entity as modified against its ChangeSet original.
        /// </summary>
        public void UpdateProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entidade)
        {
            this.ObjectContext.ProdutosOrdemServicoGenericaSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
        /// <summary>
        /// Follows the same delete pattern as the other entity sets.
        /// </summary>
        public void DeleteProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServicoGenericaSeriais.Attach(entidade);
                this.ObjectContext.ProdutosOrdemServicoGenericaSeriais.DeleteObject(entidade);
            }
        }
        
        /// <summary>
        /// Seeds the EspecieDocumentoCedentes table with a fixed list of document kinds per
        /// idBancos value the first time it is read while empty.
        /// </summary>
        public IQueryable<EspecieDocumentoCedentes> GetEspecieDocumentoCedentes()
        {
            var esps = this.ObjectContext.EspecieDocumentoCedentes;

            // Any sends an existence query to the database. Seeding happens only when the table
            // has no rows at all, so even one remaining row stops the whole list from being added
            // again.
            if (!(esps.Any()))
            {
                // These values go into idBancos on each seeded row. codigo is set per bank, so the
                // same descricao can carry different codes. Example: "Duplicata Servico" gets 3
                // under 1 and 104, 8 under 341, and 4 under 33.
                var banco1 = 1;//Brasil
                var banco2 = 33;//Santander
                var banco4 = 104;//Caixa Economica
                var banco7 = 341;//Itau
                var banco8 = 347;//Sudameris

                // Adds six rows for idBancos 1.
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco1, codigo = "1", descricao = "Duplicata Mercantil" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco1, codigo = "2", descricao = "Nota Promissoria" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco1, codigo = "3", descricao = "Duplicata Servico" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco1, codigo = "5", descricao = "Nota Seguro" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco1, codigo = "6", descricao = "Letra Cambio" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco1, codigo = "9", descricao = "Outros" });

                // Adds six rows for idBancos 104, with the same codes and descriptions as the
                // group for 1.
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco4, codigo = "1", descricao = "Duplicata Mercantil" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco4, codigo = "2", descricao = "Nota Promissoria" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco4, codigo = "3", descricao = "Duplicata Servico" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco4, codigo = "5", descricao = "Nota Seguro" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco4, codigo = "6", descricao = "Letra Cambio" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco4, codigo = "9", descricao = "Outros" });

                // Adds thirteen rows for idBancos 341, with codes running from 1 to 99.
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "1", descricao = "Duplicata Mercantil" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "2", descricao = "Nota Promissoria" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "3", descricao = "Nota Seguro" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "4", descricao = "Mensalidade Escolar" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "5", descricao = "Recibo" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "6", descricao = "Contrato" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "7", descricao = "Cosseguros" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "8", descricao = "Duplicata Servico" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "9", descricao = "Letra Cambio" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "13", descricao = "Nota Debito" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "15", descricao = "Documento Divida" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "16", descricao = "Encargos Condominais" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco7, codigo = "99", descricao = "Diversos" });

                // Adds ten rows for idBancos 33. This group uses its own numbering and is not in
                // ascending code order.
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "2", descricao = "Duplicata Mercantil" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "4", descricao = "Duplicata Servico" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "7", descricao = "Letra Cambio 353" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "30", descricao = "Letra Cambio 008" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "12", descricao = "Nota Promissoria" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "13", descricao = "Nota Promissoria Rural" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "17", descricao = "Recibo" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "20", descricao = "Apolice Seguro" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "97", descricao = "Cheque" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco2, codigo = "98", descricao = "Nota Promissoaria Direta" });

                // Adds twelve rows for idBancos 347.
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "1", descricao = "Duplicata Mercantil" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "2", descricao = "Nota Promissoria" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "4", descricao = "Mensalidade Escolar" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "5", descricao = "Recibo" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "6", descricao = "Contrato" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "7", descricao = "Cosseguros" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "8", descricao = "Duplicata Servico" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "9", descricao = "Letra Cambio" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "13", descricao = "Nota Debito" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "15", descricao = "Documento Divida" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "16", descricao = "Encargos Condominais" });
                ObjectContext.EspecieDocumentoCedentes.AddObject(new EspecieDocumentoCedentes() { idBancos = banco8, codigo = "99", descricao = "Diversos" });

                // One SaveChanges call writes all 47 added rows.
                ObjectContext.SaveChanges();
                // Assigns the set again after saving. The returned IQueryable is evaluated by the
                // caller, so its results include the newly saved rows.
                esps = ObjectContext.EspecieDocumentoCedentes;
            }
            return esps;
        }

        /// <summary>
        /// Follows the same insert pattern: a tracked entity has its state switched to Added, and a
        /// detached one goes through AddObject.
        /// </summary>
        public void InsertEspecieDocumentoCedentes(EspecieDocumentoCedentes entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.EspecieDocumentoCedentes.AddObject(entidade);
            }
        }
        /// <summary>
        /// Marks the entity as modified against its ChangeSet original.
        /// </summary>
        public void UpdateEspecieDocumentoCedentes(EspecieDocumentoCedentes entidade)
        {
            this.ObjectContext.EspecieDocumentoCedentes.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
        /// <summary>
        /// Follows the same delete pattern: a tracked entity is marked Deleted, and a detached one
        /// is attached first.
        /// </summary>
        public void DeleteEspecieDocumentoCedentes(EspecieDocumentoCedentes entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.EspecieDocumentoCedentes.Attach(entidade);
                this.ObjectContext.EspecieDocumentoCedentes.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Seeds the CarteirasCedentes table with 14 fixed rows across eight idBancos values, using
        /// the same empty-table rule as GetEspecieDocumentoCedentes.
        /// </summary>
        public IQueryable<CarteirasCedentes> GetCarteirasCedentes()
        {
            var carts = this.ObjectContext.CarteirasCedentes;

            // Seeding runs only when the table is completely empty. Once any row exists, the set
            // is returned as it is.
            if (!(carts.Any()))
            {
                var banco1 = 1;//Brasil
                var banco2 = 33;
                var banco4 = 104;//Caixa Economica
                var banco5 = 237;//Bradesco
                var banco6 = 399;//HSBC
                var banco7 = 341;//Itau
                var banco8 = 347;//Sudameris
                var banco9 = 409;//Unibanco

                // Adds four rows for idBancos 1. Only the second and fourth also set modalidade 21
                // and convenio 6; every other seeded row leaves those fields unset.
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "16", nossoNumero = 11, descricao = "Carteira 16 / Nosso número máximo 11 posições", idBancos = banco1 });
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "16", nossoNumero = 10, modalidade = 21, convenio = 6, descricao = "Carteira 16 / Nosso número máximo 11 posições / Convênio 6 posições", idBancos = banco1 });
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "18", nossoNumero = 11, descricao = "Carteira 18 / Nosso número máximo 11 posições", idBancos = banco1 });
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "18", nossoNumero = 10, modalidade = 21, convenio = 6, descricao = "Carteira 18 / Nosso número máximo 10 posições / Convênio 6 posições", idBancos = banco1 });

                // Adds two rows for idBancos 237.
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "09", nossoNumero = 11, descricao = "Carteira 09 / Nosso número máximo 11 posições", idBancos = banco5 });
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "06", nossoNumero = 11, descricao = "Carteira 06 / Nosso número máximo 11 posições", idBancos = banco5 });

                // Adds one row for idBancos 104.
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "02", nossoNumero = 10, descricao = "Carteira 02 / Nosso número máximo 10 posições", idBancos = banco4});
                
                // Adds one row for idBancos 399. This is the only seeded carteira value that is
                // not numeric.
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "CNR", nossoNumero = 13, descricao = "Carteira CNR / Nosso número máximo 13 posições", idBancos = banco6 });
                
                // Adds two rows for idBancos 341.
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "176", nossoNumero = 8, descricao = "Carteira 176 / Nosso número máximo 8 posições", idBancos = banco7 });
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "198", nossoNumero = 8, descricao = "Carteira 198 / Código Cedente é o número da conta bancária", idBancos = banco7 });

                // Adds one row for idBancos 33.
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "101", nossoNumero = 12, descricao = "Carteira 101 / Nosso número máximo 12 posições", idBancos = banco2});

                // Adds one row for idBancos 347.
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "198", nossoNumero = 13, descricao = "Carteira 101 / Nosso número máximo 13 posições", idBancos = banco8});

                // Adds the rows for idBancos 409.
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "20", nossoNumero = 10, descricao = "Carteira 20 / Nosso número máximo 10 posições", idBancos = banco9 });
                ObjectContext.CarteirasCedentes.AddObject(new CarteirasCedentes() { carteira = "20", nossoNumero = 10, descricao = "Carteira 20 / Nosso número máximo 10 posições", idBancos = banco9 });

                // Writes all 14 added rows in one call, then returns the set as a query that is
                // evaluated later.
                ObjectContext.SaveChanges();
                carts = ObjectContext.CarteirasCedentes;
            }

            return carts;
        }

        /// <summary>
        /// Follows the same insert pattern as the other entity sets.
        /// </summary>
        public void InsertCarteirasCedentes(CarteirasCedentes entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.CarteirasCedentes.AddObject(entidade);
            }
        }
        /// <summary>
        /// Marks the entity as modified against its ChangeSet original.
        /// </summary>
        public void UpdateCarteirasCedentes(CarteirasCedentes entidade)
        {
            this.ObjectContext.CarteirasCedentes.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }
    }
}
