/*
 * Exposes query, insert, update and delete operations on several entity sets of the DadosEntities
 * context through a domain service class split across partial files. The query methods return
 * deferred IQueryable results, so filters and ordering are built here and run on the database only
 * when the caller enumerates them. Each insert and delete checks whether the entity is already
 * tracked by the context before choosing how to mark it, and each update attaches the incoming
 * entity against its original from the change set. GetFormaPagamentoNFCe is the exception to this
 * simple pattern: before returning its query it seeds missing payment-method rows, assigns a
 * payment method and card flag to each FormaPagamento row when any of them has none, and fills SAT
 * codes, saving each stage separately.
 */
#pragma warning disable 1591

namespace ZenviRix.Services
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio.Models;


    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        #region INSUMOS PESSOA

        /// <summary>
        /// Builds one composed query with the person, its employee, supplier and client records,
        /// and the movements eagerly loaded; each parameter only adds a Where clause, so 0 or any
        /// unlisted value for idCliente, tipo or tipoPessoa leaves that filter off.
        /// </summary>
        public IQueryable<InsumosPessoa> GetInsumosPessoaByIdCliente(int idCliente, int tipo, int tipoPessoa)
        {
            IQueryable<InsumosPessoa> lista = ObjectContext.InsumosPessoa.Include("Pessoa").Include("Pessoa.Funcionarios").Include("Pessoa.Fornecedores").Include("Pessoa.Clientes").Include("MovimentoInsumosPessoa");
            if (idCliente > 0)
            {
                // Only positive ids filter, so 0 or a negative id returns rows for every person.
                lista = lista.Where(it => it.idPessoa == idCliente);
            }
            if (tipo == 1)//zeradofora
            {
                // A row is kept when either balance is nonzero; for example saldo 0 and
                // saldoCredito 3 passes here, while both zero passes only tipo 2.
                lista = lista.Where(it => it.saldo != 0 || it.saldoCredito != 0);
            }
            else if (tipo == 2)//zeradonacasa
            {
                lista = lista.Where(it => it.saldo == 0 && it.saldoCredito == 0);
            }
            else if (tipo == 3)//negativofora
            {
                // The balance tests use OR, so a row with saldo -2 and saldoCredito 5 is returned
                // by both tipo 3 and tipo 4.
                lista = lista.Where(it => it.saldo < 0 || it.saldoCredito < 0);
            }
            else if (tipo == 4)//positivofora
            {
                lista = lista.Where(it => it.saldo > 0 || it.saldoCredito > 0);
            }

            if (tipoPessoa == 1)//apenas funcionario
            {
                // A non-null Funcionarios reference means the person has an employee record, so a
                // person who is also a supplier or client still passes.
                lista = lista.Where(it => it.Pessoa.Funcionarios != null);
            }
            else if (tipoPessoa == 2)//apenas fornecedor
            {
                lista = lista.Where(it => it.Pessoa.Fornecedores != null);
            }
            else if (tipoPessoa == 3)//apenas cliente
            {
                // Keeps people who are neither supplier nor employee, plus anyone with a client
                // record, so a supplier who is also a client is included.
                lista = lista.Where(it => (it.Pessoa.Fornecedores == null && it.Pessoa.Funcionarios == null) || it.Pessoa.Clientes != null);
            }
            else if (tipoPessoa == 4)//apenas vendedor
            {
                // Requires an employee record whose vendedor flag is set; people without an
                // employee record are dropped.
                lista = lista.Where(it => it.Pessoa.Funcionarios != null && it.Pessoa.Funcionarios.vendedor);
            }
            else if (tipoPessoa == 5)//apenas merchan
            {
                lista = lista.Where(it => it.Pessoa.recebeMerchan == true);
            }
            // Newest opening date first; the ordering is the last step so it applies after all
            // filters.
            return lista.OrderByDescending(it => it.dataAbertura);
        }
        /// <summary>
        /// The same insert pattern is repeated for every entity below: an entity the context
        /// already tracks is switched to Added, while a detached one is added to its set.
        /// </summary>
        public void InsertInsumosPessoa(InsumosPessoa entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.InsumosPessoa.AddObject(entidade);
            }
        }

        public void UpdateInsumosPessoa(InsumosPessoa entidade)
        {
            // The original values taken from the change set let the context attach the incoming
            // entity in the Modified state; the same pattern is used for every update below.
            this.ObjectContext.InsumosPessoa.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteInsumosPessoa(InsumosPessoa entidade)
        {
            // A tracked entity only needs its state changed to Deleted.
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                // A detached entity must be attached first because DeleteObject works only on
                // entities the context is tracking.
                this.ObjectContext.InsumosPessoa.Attach(entidade);
                this.ObjectContext.InsumosPessoa.DeleteObject(entidade);
            }
        }
        #endregion

        #region MOVIMENTO INSUMOS PESSOA

        public IQueryable<MovimentoInsumosPessoa> GetMovimentoInsumosPessoa()
        {
            // Returns the whole set unfiltered; callers narrow it by composing further operators
            // on the IQueryable.
            return this.ObjectContext.MovimentoInsumosPessoa;
        }

        public void InsertMovimentoInsumosPessoa(MovimentoInsumosPessoa entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.MovimentoInsumosPessoa.AddObject(entidade);
            }
        }

        public void UpdateMovimentoInsumosPessoa(MovimentoInsumosPessoa entidade)
        {
            this.ObjectContext.MovimentoInsumosPessoa.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteMovimentoInsumosPessoa(MovimentoInsumosPessoa entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.MovimentoInsumosPessoa.Attach(entidade);
                this.ObjectContext.MovimentoInsumosPessoa.DeleteObject(entidade);
            }
        }
        #endregion

        #region LIVRO VISITAS

        public IQueryable<LivroVisitas> GetLivroVisitas()
        {
            return this.ObjectContext.LivroVisitas;
        }
        /// <summary>
        /// Returns visits between two calendar days inclusive, optionally narrowed by a search
        /// text, newest first.
        /// </summary>
        public IQueryable<LivroVisitas> GetLivroVisitasByPeriodo(DateTime dataI, DateTime dataF, String busca)
        {
            // Drops the time of day; for example 10:30 on day 5 becomes 00:00 on day 5.
            dataI = dataI.Date;
            // Moves the end to the last second of its day; for example 15:00 on day 7 becomes
            // 23:59:59 on day 7.
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);
            var query = this.ObjectContext.LivroVisitas.Where(it => it.dataVisita >= dataI && it.dataVisita <= dataF);
            // A null or empty search text adds no filter; otherwise a row matches when the text
            // appears in its name, phone or address.
            if (!String.IsNullOrEmpty(busca)) query = query.Where(it => it.nome.Contains(busca) || it.telefone.Contains(busca) || it.endereco.Contains(busca));
            return query.OrderByDescending(it => it.dataVisita);
        }
        public void InsertLivroVisitas(LivroVisitas entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.LivroVisitas.AddObject(entidade);
            }
        }

        public void UpdateLivroVisitas(LivroVisitas entidade)
        {
            this.ObjectContext.LivroVisitas.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteLivroVisitas(LivroVisitas entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.LivroVisitas.Attach(entidade);
                this.ObjectContext.LivroVisitas.DeleteObject(entidade);
            }
        }
        #endregion

        #region FORMA PAGAMENTO NFCE

        /// <summary>
        /// Makes sure the NFC-e payment-method table and related data are filled before returning
        /// it, so calling this query can write to the database.
        /// </summary>
        public IQueryable<FormaPagamentoNFCe> GetFormaPagamentoNFCe()
        {
            var lista = this.ObjectContext.FormaPagamentoNFCe;
            // Any runs a query against the database, so this seeding runs only while the table has
            // no rows at all.
            if (!lista.Any())
            {
                // The ids are set explicitly so each row's key equals the number at the start of
                // its description, which the mapping code below relies on.
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "1 - Dinheiro", idFormaPagamentoNFCe = 1 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "2 - Cheque", idFormaPagamentoNFCe = 2 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "3 - Cartão Crédito", idFormaPagamentoNFCe = 3 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "4 - Cartão Débito", idFormaPagamentoNFCe = 4 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "5 - Crédito Loja", idFormaPagamentoNFCe = 5 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "10 - Vale Alimentação", idFormaPagamentoNFCe = 10 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "11 - Vale Refeição", idFormaPagamentoNFCe = 11 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "12 - Vale Presente", idFormaPagamentoNFCe = 12 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "13 - Vale Combustível", idFormaPagamentoNFCe = 13 });
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "99 - Outros", idFormaPagamentoNFCe = 99 });
                // Saves the ten seeded rows before the individual checks below, which query the
                // table again.
                this.ObjectContext.SaveChanges();
                lista = this.ObjectContext.FormaPagamentoNFCe;
            }
            // Each later code is checked on its own, so a table that already holds the first ten
            // rows still receives codes 90, 14 and 15 once each.
            if (!lista.Where(it => it.idFormaPagamentoNFCe == 90).Any())//FormaPagamentoNFCe - Sem Pagamento (para deixar o tributo IN0090 na regra de cfop-forma pagamento)
            {
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "90 - Sem Pagamento", idFormaPagamentoNFCe = 90 });
                this.ObjectContext.SaveChanges();
                lista = this.ObjectContext.FormaPagamentoNFCe;
            }
            if (!lista.Where(it => it.idFormaPagamentoNFCe == 14).Any())//FormaPagamentoNFCe - Duplicata Mercantil(14)
            {
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "14 - Duplicata Mercantil", idFormaPagamentoNFCe = 14 });
                this.ObjectContext.SaveChanges();
                lista = this.ObjectContext.FormaPagamentoNFCe;
            }
            if (!lista.Where(it => it.idFormaPagamentoNFCe == 15).Any())//FormaPagamentoNFCe - Boleto Bancário(15)
            {
                this.ObjectContext.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe { descricao = "15 - Boleto Bancário", idFormaPagamentoNFCe = 15 });
                this.ObjectContext.SaveChanges();
                lista = this.ObjectContext.FormaPagamentoNFCe;
            }
            // When even one FormaPagamento row has no NFC-e payment method, every row is
            // reclassified from its description, including rows that already had a value.
            if (this.ObjectContext.FormaPagamento.Where(it => it.idFormaPagamentoNFCe == null).Any())//verificacao para arrumar a transicao de um sistema de um cliente
            {
                foreach (var item in this.ObjectContext.FormaPagamento)
                {
                    // The branches are tested in order and the first match wins. "Dinheiro" and
                    // "cheque" are tested before any card word. A brand name alone means credit
                    // only when the description does not fit the debit rule, so "Cartão Débito
                    // Visa" or "Visa Electron" is debit. A card described as both credit and debit
                    // falls into the credit branch because credit is tested first.
                    if (item.descricao.ToLower().Contains("dinheiro"))
                    {
                        // Matching is done on the lower-cased description; crédito and débito are
                        // tested with and without accents, but the word cartão only with its
                        // accent.
                        item.idFormaPagamentoNFCe = 1;//FormaPagamentoNFCe - Dinheiro(1)
                    }
                    else if (item.descricao.ToLower().Contains("cheque"))
                    {
                        item.idFormaPagamentoNFCe = 2;//FormaPagamentoNFCe - Cheque(2)
                    }
                    else if ((item.descricao.ToLower().Contains("cartão") && (item.descricao.ToLower().Contains("crédito") || item.descricao.ToLower().Contains("credito"))) || (!((item.descricao.ToLower().Contains("cartão") && (item.descricao.ToLower().Contains("débito") || item.descricao.ToLower().Contains("debito"))) || item.descricao.ToLower().Contains("maestro") || item.descricao.ToLower().Contains("redeshop") || item.descricao.ToLower().Contains("electron")) && (item.descricao.ToLower().Contains("master") || item.descricao.ToLower().Contains("banese") || item.descricao.ToLower().Contains("visa") || item.descricao.ToLower().Contains("hipercard") || item.descricao.ToLower().Contains("cielo") || item.descricao.ToLower().Contains("sorocred"))) || item.descricao.ToLower().Contains("america"))//FormaPagamentoNFCe - Cartão Crédito(3)
                    {
                        // Example: "Cartao Credito Visa" lacks the accented cartão, fits no debit
                        // word, and contains visa, so it lands here. Any description containing
                        // america also lands here, whatever debit words it holds.
                        item.idFormaPagamentoNFCe = 3;//FormaPagamentoNFCe - Cartão Crédito(3)
                        // Flags are tested in this order, so "Visa Master" gets 1; banese,
                        // hipercard and cielo match no flag test and get 99.
                        if (item.descricao.ToLower().Contains("visa"))
                        {
                            item.idBandeiraNFCe = 1;//idBandeiraNFCe - Visa(1)
                        }
                        else if (item.descricao.ToLower().Contains("master"))
                        {
                            item.idBandeiraNFCe = 2;//idBandeiraNFCe - Mastercard(2)
                        }
                        else if (item.descricao.ToLower().Contains("america"))
                        {
                            item.idBandeiraNFCe = 3;//idBandeiraNFCe - American Express(3)
                        }
                        else if (item.descricao.ToLower().Contains("sorocred"))
                        {
                            item.idBandeiraNFCe = 4;//idBandeiraNFCe - Sorocred(4)
                        }
                        else
                        {
                            item.idBandeiraNFCe = 99;//idBandeiraNFCe - Outras(99)
                        }
                    }
                    else if ((item.descricao.ToLower().Contains("cartão") && (item.descricao.ToLower().Contains("débito") || item.descricao.ToLower().Contains("debito"))) || (item.descricao.ToLower().Contains("maestro") || item.descricao.ToLower().Contains("redeshop")) || item.descricao.ToLower().Contains("electron"))//FormaPagamentoNFCe - Cartão Débito(4)
                    {
                        // Reached for debit words or for maestro, redeshop or electron; for
                        // example "Master Maestro" fails the credit test because maestro fits the
                        // debit rule, then gets flag 2 here.
                        item.idFormaPagamentoNFCe = 4;//FormaPagamentoNFCe - Cartão Débito(4)
                        // Uses the same flag order and values as the credit branch.
                        if (item.descricao.ToLower().Contains("visa"))
                        {
                            item.idBandeiraNFCe = 1;//idBandeiraNFCe - Visa(1)
                        }
                        else if (item.descricao.ToLower().Contains("master"))
                        {
                            item.idBandeiraNFCe = 2;//idBandeiraNFCe - Mastercard(2)
                        }
                        else if (item.descricao.ToLower().Contains("america"))
                        {
                            item.idBandeiraNFCe = 3;//idBandeiraNFCe - American Express(3)
                        }
                        else if (item.descricao.ToLower().Contains("sorocred"))
                        {
                            item.idBandeiraNFCe = 4;//idBandeiraNFCe - Sorocred(4)
                        }
                        else
                        {
                            item.idBandeiraNFCe = 99;//idBandeiraNFCe - Outras(99)
                        }
                    }
                    else
                    {
                        // Descriptions matching no rule get the catch-all method, and their
                        // idBandeiraNFCe is left unchanged.
                        item.idFormaPagamentoNFCe = 99;//FormaPagamentoNFCe - Outras(99)
                    }
                }
                // One save persists the changes made to all FormaPagamento rows in the loop.
                this.ObjectContext.SaveChanges();
            }
            // If any row already has a non-empty SAT code, the whole mapping below is skipped, so
            // codes set by hand are never overwritten.
            if (this.ObjectContext.FormaPagamentoNFCe.Where(it => it.codigoFormaPagamentoSAT != null && it.codigoFormaPagamentoSAT != "").Any())
            {

            }
            else
            {
                // Several NFC-e methods share one SAT code: 10 and 11 become "5", while 5, 12, 13
                // and 99 become "7". Rows 14, 15 and 90 match no branch and keep an empty code.
                foreach (var fp in this.ObjectContext.FormaPagamentoNFCe)
                {
                    if (fp.idFormaPagamentoNFCe == 1)//Dinheiro
                    {
                        fp.codigoFormaPagamentoSAT = "1";
                    }
                    else if (fp.idFormaPagamentoNFCe == 2)//Cheque
                    {
                        fp.codigoFormaPagamentoSAT = "2";
                    }
                    else if (fp.idFormaPagamentoNFCe == 3)//Cartão Crédito
                    {
                        fp.codigoFormaPagamentoSAT = "3";
                    }
                    else if (fp.idFormaPagamentoNFCe == 4)//Cartão Débito
                    {
                        fp.codigoFormaPagamentoSAT = "4";
                    }
                    else if (fp.idFormaPagamentoNFCe == 5)//Crédito Loja
                    {
                        fp.codigoFormaPagamentoSAT = "7";
                    }
                    else if (fp.idFormaPagamentoNFCe == 10)//Vale Alimentação
                    {
                        fp.codigoFormaPagamentoSAT = "5";
                    }
                    else if (fp.idFormaPagamentoNFCe == 11)//Vale Refeição
                    {
                        fp.codigoFormaPagamentoSAT = "5";
                    }
                    else if (fp.idFormaPagamentoNFCe == 12)//Vale Presente
                    {
                        fp.codigoFormaPagamentoSAT = "7";
                    }
                    else if (fp.idFormaPagamentoNFCe == 13)//Vale Combustível
                    {
                        fp.codigoFormaPagamentoSAT = "7";
                    }
                    else if (fp.idFormaPagamentoNFCe == 99)//Outros
                    {
                        fp.codigoFormaPagamentoSAT = "7";
                    }
                }
                // One save persists the SAT codes for every row the loop changed.
                this.ObjectContext.SaveChanges();
            }
            // lista refers to the entity set itself, so the caller's query reads the table after
            // all the saves above.
            return lista;
        }

        /// <summary>
        /// Follows the tracked-versus-detached insert pattern described for InsumosPessoa.
        /// </summary>
        public void InsertFormaPagamentoNFCe(FormaPagamentoNFCe entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.FormaPagamentoNFCe.AddObject(entidade);
            }
        }

        /// <summary>
        /// Attaches the incoming payment method in the Modified state using the change set's
        /// original.
        /// </summary>
        public void UpdateFormaPagamentoNFCe(FormaPagamentoNFCe entidade)
        {
            this.ObjectContext.FormaPagamentoNFCe.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Follows the same delete pattern: a tracked entity only changes state, while a detached
        /// one is attached before deletion.
        /// </summary>
        public void DeleteFormaPagamentoNFCe(FormaPagamentoNFCe entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.FormaPagamentoNFCe.Attach(entidade);
                this.ObjectContext.FormaPagamentoNFCe.DeleteObject(entidade);
            }
        }
        #endregion

        #region ArquivosXML

        /// <summary>
        /// Returns the whole set unfiltered, with no related entities included.
        /// </summary>
        public IQueryable<ArquivosXML> GetArquivosXML()
        {
            return this.ObjectContext.ArquivosXML;
        }

        /// <summary>
        /// Same insert pattern as the other entities.
        /// </summary>
        public void InsertArquivosXML(ArquivosXML entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ArquivosXML.AddObject(entidade);
            }
        }

        public void UpdateArquivosXML(ArquivosXML entidade)
        {
            this.ObjectContext.ArquivosXML.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Same delete pattern; the Attach call is needed only for detached entities.
        /// </summary>
        public void DeleteArquivosXML(ArquivosXML entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ArquivosXML.Attach(entidade);
                this.ObjectContext.ArquivosXML.DeleteObject(entidade);
            }
        }
        #endregion

        #region CERTIFICADOS DIGITAIS

        /// <summary>
        /// Returns the whole set unfiltered for callers to narrow.
        /// </summary>
        public IQueryable<CertificadosDigitais> GetCertificadosDigitais()
        {
            return this.ObjectContext.CertificadosDigitais;
        }

        public void InsertCertificadosDigitais(CertificadosDigitais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.CertificadosDigitais.AddObject(entidade);
            }
        }

        public void UpdateCertificadosDigitais(CertificadosDigitais entidade)
        {
            this.ObjectContext.CertificadosDigitais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Same delete pattern as above: change the state of a tracked entity, otherwise attach and
        /// then delete it.
        /// </summary>
        public void DeleteCertificadosDigitais(CertificadosDigitais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.CertificadosDigitais.Attach(entidade);
                this.ObjectContext.CertificadosDigitais.DeleteObject(entidade);
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
