/*
 * Reads and changes MaloteMovimentos, TipoMovimento and MaloteCuponsFiscais records through the
 * shared ObjectContext of this domain service. Query methods build deferred IQueryable chains,
 * using Include to eager-load related rows before the client enumerates them. The Insert, Update
 * and Delete methods only set entity state, so nothing is written until the context is saved.
 * GetAtualizaDuplicatasPagas, GetAlterarCupomMaloteCuponsFiscais and the duplicate branch of
 * InsertMaloteMovimentos call SaveChanges themselves. Person-account bookkeeping for movements is
 * handed to EstoqueLib before the entity state is changed.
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
    using DraleRio.Models;
    using SiLib;
    using System.Data.Objects;
    using System.Linq.Expressions;
    using SiLib.Helpers;
using DraleRio.MyModels;


    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Filters movements by an inclusive day range plus optional criteria; each numeric filter
        /// is skipped when zero or negative, and each text filter is skipped when null or empty.
        /// </summary>
        public IQueryable<MaloteMovimentos> GetMaloteMovimentosByFiltro(DateTime dataInicio, DateTime dataFim, int tipo, int tipoMovimento, int idPessoa, string valor, string usuario)
        {
            IQueryable<MaloteMovimentos> retorno;

            dataInicio = dataInicio.Date;
            // Stretches the end to the last second of its day, so a dataFim of 15:30 becomes
            // 23:59:59 of that day and the whole day is included.
            dataFim = dataFim.Date.AddDays(1).AddSeconds(-1);

            // Cancelled movements are always excluded, whatever the other filters are.
            retorno = this.ObjectContext.MaloteMovimentos.Include("SituacoesItens").Include("TipoMovimento").Include("FormaPagamento").Include("Veiculos").Include("Pessoa").
                Where(it => it.dataMovimento >= dataInicio && it.dataMovimento <= dataFim && it.idSituacoesItens != (int)EPrisalin_Enums.SituacaoItens.Cancelado);

            // Only 1 (not supply) and 2 (supply) narrow the query; any other positive value, such
            // as 3, leaves it unfiltered.
            if (tipo > 0)
            {
                if (tipo == 1)//Normal
                {
                    retorno = retorno.Where(it => it.Suprimento == false);
                }
                else if (tipo == 2)//Suprimento
                {
                    retorno = retorno.Where(it => it.Suprimento == true);
                }
            }
            if (tipoMovimento > 0)
            {
                retorno = retorno.Where(it => it.idTipoMovimento == tipoMovimento);
            }

            if (idPessoa > 0)
            {
                retorno = retorno.Where(it => it.idPessoa == idPessoa);
            }

            if (!string.IsNullOrEmpty(valor))
            {
                // Substring match on motivo, and operador below, not an exact match.
                retorno = retorno.Where(it => it.motivo.Contains(valor));
            }

            if (!string.IsNullOrEmpty(usuario))
            {
                retorno = retorno.Where(it => it.operador.Contains(usuario));
            }

            // Newest first; the query does not run until the caller enumerates it.
            return retorno.OrderByDescending(it => it.dataMovimento);
        }

        /// <summary>
        /// Throws when no movement has the id, otherwise passes the tracked entity and context to
        /// EstoqueLib; the null return gives the client no rows, and nothing here calls
        /// SaveChanges.
        /// </summary>
        public IQueryable<MaloteMovimentos> RemoveMaloteMovimentos(int idMaloteMovimentos)
        {
            MaloteMovimentos maloteMovimentos;


            maloteMovimentos = this.ObjectContext.MaloteMovimentos.FirstOrDefault(it => it.idMaloteMovimentos == idMaloteMovimentos);

            if (maloteMovimentos == null)
            {
                throw new ApplicationException("Movimento não localizado");
            }

            EstoqueLib.AtualizaContaPessoaMaloteMovimentoRemove(maloteMovimentos, this.ObjectContext);


            return null;
        }

        /// <summary>
        /// Inserts a movement unless it repeats one already stored with the same idu, which makes a
        /// resend of the same movement harmless.
        /// </summary>
        public void InsertMaloteMovimentos(MaloteMovimentos maloteMovimentos)
        {
            if (!string.IsNullOrEmpty(maloteMovimentos.idu))
            {
                DadosEntities dados;


                // A separate context queries the database directly, so rows pending in this
                // service's context do not count as existing.
                dados = new DadosEntities();

                if (dados.MaloteMovimentos.Any(it => it.idu == maloteMovimentos.idu))
                {
                    MaloteMovimentos findMaloteMovimentos;


                    findMaloteMovimentos = dados.MaloteMovimentos.FirstOrDefault(it => it.idu == maloteMovimentos.idu);

                    // Only a full match on valor, idTipoMovimento and idECF counts as a repeat;
                    // the same idu with different data falls through and is inserted.
                    if (findMaloteMovimentos.valor == maloteMovimentos.valor && findMaloteMovimentos.idTipoMovimento == maloteMovimentos.idTipoMovimento &&
                        findMaloteMovimentos.idECF == maloteMovimentos.idECF)
                    {
                        // The repeat is logged as already handled and the method returns without
                        // inserting; any failure while logging is swallowed, so the return still
                        // happens.
                        try
                        {
                            LogErrosAlertas log;


                            log = new LogErrosAlertas();
                            log.data = DateTime.Now;
                            log.idTipoErroAlerta = (int)EPrisalin_Enums.TipoErroAlerta.MaloteMovimentos;
                            log.erro = "TENTATIVA DE GRAVAR MALOTE MOVIMENTO DUAS VEZES IDU: " + findMaloteMovimentos.idu;
                            log.tratado = true;

                            this.ObjectContext.LogErrosAlertas.AddObject(log);

                            // This SaveChanges also writes any other change already pending in
                            // this context.
                            this.ObjectContext.SaveChanges();
                        }
                        catch { }

                        return;
                    }
                }
            }


            // The person account is updated before the movement is marked Added, so both are saved
            // together later.
            EstoqueLib.AtualizaContaPessoaMaloteMovimento(maloteMovimentos, this.ObjectContext);

            // An entity already tracked is switched to Added; a detached one is added to the set.
            if ((maloteMovimentos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(maloteMovimentos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.MaloteMovimentos.AddObject(maloteMovimentos);
            }
        }

        /// <summary>
        /// One-off settlement of receivable duplicates from existing credit movements; it runs only
        /// while no duplicate has any payment, so calling it again changes nothing.
        /// </summary>
        public IQueryable<Produtos> GetAtualizaDuplicatasPagas()
        {
            ObjectSet<DuplicatasRecebimento> debitos;
            ObjectSet<MaloteMovimentos> creditos;
            DraleRio.Models.StatusDuplicata statusDuplicata;
            decimal totalADesviar;

            debitos = this.ObjectContext.DuplicatasRecebimento;

            if (debitos.Any(it => it.totalPago > 0))
            {
                return null;
            }

            creditos = this.ObjectContext.MaloteMovimentos;

            // Movements are applied oldest first so earlier credits settle duplicates first.
            foreach (MaloteMovimentos maloteMovimento in creditos.OrderBy(it => it.dataMovimento))
            {
                // Movements without a person are skipped.
                if (maloteMovimento.idPessoa != null && maloteMovimento.idPessoa != 0)//Automatico estava sendo baixado como se fosse um lançamento em conta
                {
                    PessoaConta contaPessoa;

                    contaPessoa = EstoqueLib.ObtemPessoaConta((int)maloteMovimento.idPessoa, this.ObjectContext);
                    // Amount to apply is valor plus desconto minus acrescimo, with null treated as
                    // 0: valor 100, desconto 5, acrescimo 2 gives 103.
                    totalADesviar = (maloteMovimento.valor + (maloteMovimento.desconto != null ? (decimal)maloteMovimento.desconto : 0M)) - (maloteMovimento.acrescimo != null ? (decimal)maloteMovimento.acrescimo : 0M);
                    TipoMovimento finded;
                    finded = this.ObjectContext.TipoMovimento.FirstOrDefault(it => it.idTipoMovimento == maloteMovimento.idTipoMovimento);

                    // Only movements whose type has the Credito account type settle duplicates.
                    if (finded != null && finded.idTipoContaCliente == (int)EPrisalin_Enums.TipoContaCliente.Credito)
                    {
                        // The paid status is the one with both naoContabilizar and acaoPagar set;
                        // without it the whole run throws before anything is saved.
                        statusDuplicata = this.ObjectContext.StatusDuplicata.FirstOrDefault(it => it.naoContabilizar == true && it.acaoPagar == true);//Pago

                        if (statusDuplicata == null)
                        {
                            throw new ValidationException("NÃO EXISTE STATUS PAGO");
                        }

                        int idPessoa = (int)maloteMovimento.idPessoa;
                        // Open duplicates of the person, earliest due date first, so the credit
                        // pays the oldest debt first.
                        IOrderedQueryable<DuplicatasRecebimento> duplicatasRecebimento = this.ObjectContext.DuplicatasRecebimento.Include("Pessoa").Include("StatusDuplicata").
                           Where(it => it.idPessoa == idPessoa && it.StatusDuplicata.acaoPagar == false && it.StatusDuplicata.naoContabilizar == false).OrderBy(it => it.dataVencimento);

                        decimal totalADesviar2 = totalADesviar;


                        foreach (DuplicatasRecebimento duplicataRecebimento in duplicatasRecebimento)
                        {
                            // The movement's idu, wrapped in pipes, is appended to every duplicate
                            // the loop reaches, including the one paid only in part.
                            duplicataRecebimento.maloteMovimentosEnvolvidos = duplicataRecebimento.maloteMovimentosEnvolvidos + "|" + maloteMovimento.idu + "|";

                            // A zero total falls back to valor, so the remaining balance is
                            // computed from the face value.
                            if (duplicataRecebimento.total == 0)
                            {
                                duplicataRecebimento.total = duplicataRecebimento.valor;
                            }

                            // Nothing is saved until the end, so duplicates settled by an earlier
                            // movement still come back from the database, but as the tracked
                            // instance with its raised totalPago; their remaining is 0, so they
                            // get 0 added and are marked paid again.
                            decimal total = (duplicataRecebimento.total - duplicataRecebimento.totalPago);

                            // Example: with 103 to apply, a duplicate with 80 remaining is paid in
                            // full and marked paid, leaving 23; the next one with 50 remaining
                            // gets 23 added, stays open, and the loop stops.
                            if (total > totalADesviar2)
                            {
                                duplicataRecebimento.totalPago = duplicataRecebimento.totalPago + totalADesviar2;
                                break;
                            }
                            else if (total <= totalADesviar2)
                            {
                                duplicataRecebimento.totalPago = duplicataRecebimento.totalPago + total;
                                totalADesviar2 = totalADesviar2 - total;
                                duplicataRecebimento.idStatusDuplicata = statusDuplicata.idStatusDuplicata;
                                duplicataRecebimento.dataPagamento = maloteMovimento.dataMovimento;
                            }
                        }          
                    }

                }
            }

            // A single save writes every duplicate change from all movements at once.
            this.ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Same open-duplicate filter as the settlement loop, but latest due date first.
        /// </summary>
        public IQueryable<DuplicatasRecebimento> GetDuplicatasRecebimentoPendentesByIdPessoa(int idPessoa)
        {
            return this.ObjectContext.DuplicatasRecebimento.Include("Pessoa").Include("StatusDuplicata").
                Where(it => it.idPessoa == idPessoa && it.StatusDuplicata.acaoPagar == false && it.StatusDuplicata.naoContabilizar == false).OrderByDescending(it => it.dataVencimento);
        }

        public void UpdateMaloteMovimentos(MaloteMovimentos currentMaloteMovimentos)
        {
            // Attaches using the client's original values, so only the properties that changed are
            // marked modified.
            this.ObjectContext.MaloteMovimentos.AttachAsModified(currentMaloteMovimentos, this.ChangeSet.GetOriginal(currentMaloteMovimentos));
        }

        /// <summary>
        /// A tracked entity is marked Deleted; a detached one must be attached before DeleteObject
        /// will accept it.
        /// </summary>
        public void DeleteMaloteMovimentos(MaloteMovimentos maloteMovimentos)
        {
            if ((maloteMovimentos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(maloteMovimentos, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.MaloteMovimentos.Attach(maloteMovimentos);
                this.ObjectContext.MaloteMovimentos.DeleteObject(maloteMovimentos);
            }
        }

        public IQueryable<TipoMovimento> GetTipoMovimento()
        {
            return this.ObjectContext.TipoMovimento.OrderBy(it => it.descricao);
        }

        public IQueryable<TipoMovimento> GetTipoMovimentoByBusca(string valor)
        {
            return this.ObjectContext.TipoMovimento.Where(it => it.descricao.Contains(valor)).OrderBy(it => it.descricao);
        }

        public IQueryable<TipoMovimento> GetTipoMovimentoBySuprimento(bool isSuprimento)
        {
            // No ordering is applied here.
            return this.ObjectContext.TipoMovimento.Where(e => e.Suprimento == isSuprimento);
        }

        public void InsertTipoMovimento(TipoMovimento tipoMovimento)
        {
            // Vehicle expense generation and crediting or debiting a person are mutually
            // exclusive; Update applies the same rule.
            if (tipoMovimento.gerarDespesasVeiculos && tipoMovimento.idTipoContaCliente > 0)
            {
                throw new ValidationException("Não é possível CREDITAR/DEBITAR pessoas quado GERAR DESPESAS VEÍCULOS está ativa");
            }

            if ((tipoMovimento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tipoMovimento, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TipoMovimento.AddObject(tipoMovimento);
            }
        }

        public void UpdateTipoMovimento(TipoMovimento currentTipoMovimento)
        {
            if (currentTipoMovimento.gerarDespesasVeiculos && currentTipoMovimento.idTipoContaCliente > 0)
            {
                throw new ValidationException("Não é possível CREDITAR/DEBITAR pessoas quado GERAR DESPESAS VEÍCULOS está ativa");
            }

            this.ObjectContext.TipoMovimento.AttachAsModified(currentTipoMovimento, this.ChangeSet.GetOriginal(currentTipoMovimento));
        }

        public void DeleteTipoMovimento(TipoMovimento tipoMovimento)
        {
            if ((tipoMovimento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tipoMovimento, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TipoMovimento.Attach(tipoMovimento);
                this.ObjectContext.TipoMovimento.DeleteObject(tipoMovimento);
            }
        }

        public IQueryable<MaloteCuponsFiscais> GetMaloteCuponsFiscais()
        {
            return this.ObjectContext.MaloteCuponsFiscais;
        }

        /// <summary>
        /// Moves a sale to another bag, or unlinks it when idMalote is 0, and saves at once; the
        /// null return gives the client no rows.
        /// </summary>
        public IQueryable<MaloteCuponsFiscais> GetAlterarCupomMaloteCuponsFiscais(int idCupom, int idMalote)
        {
            CupomFiscalVenda cupom;


            cupom = this.ObjectContext.CupomFiscalVenda.FirstOrDefault(it => it.idCupomFiscalVenda == idCupom);

            if (cupom == null)
            {
                throw new ValidationException("VENDA NÃO LOCALIZADA");
            }

            if (idMalote == 0)
            {
                cupom.idMaloteCuponsFiscais = null;
            }
            else
            {
                MaloteCuponsFiscais findMalote;


                findMalote = this.ObjectContext.MaloteCuponsFiscais.FirstOrDefault(it => it.idMaloteCuponsFiscais == idMalote);

                // An unknown bag id leaves the sale's current link unchanged, yet the save still
                // runs.
                if (findMalote != null)
                {
                    cupom.idMaloteCuponsFiscais = findMalote.idMaloteCuponsFiscais;

                }
            }

            this.ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Returns one summary row for the latest bag, or null when the user still has sales
        /// outside a bag or no bag exists.
        /// </summary>
        public List<ListaDado> GetUltMaloteInfo(string usuario)
        {
            MaloteCuponsFiscais ultMalote;
            List<ListaDado> retorno;

            if (this.ObjectContext.CupomFiscalVenda.Any(it => it.idMaloteCuponsFiscais == null && it.operador == usuario))
            {
                return null;
            }

            retorno = new List<ListaDado>();

            ultMalote = null;

            // Takes the bag with the highest id as the latest; the loop stops after the first row.
            foreach (MaloteCuponsFiscais malote in this.ObjectContext.MaloteCuponsFiscais.OrderByDescending(it => it.idMaloteCuponsFiscais))
            {
                ultMalote = malote;
                break;
            }

            if (ultMalote == null)
            {
                return null;
            }

            ListaDado listaDado;

            listaDado = new ListaDado();
            retorno.Add(listaDado);

            // Fallbacks: a missing close date becomes now, and a missing number becomes 1, printed
            // as "01"; a number of 7 prints as "07" and 123 as "123".
            listaDado.data = ultMalote.dataFiscalFechamento ?? DateTime.Now;
            listaDado.IdInfo = (ultMalote.numero ?? 1).ToString("00");
            listaDado.Valor = ultMalote.fundoCaixa;
            listaDado.ValorTotal = ultMalote.trocoFica;
            listaDado.Info5 = ultMalote.totalDinheiroSis;

            // Payments are eager-loaded, so the per-sale filter and sum below run in memory over
            // the loaded collection.
            var cuponsDoMalote = this.ObjectContext.CupomFiscalVenda.Include("PagamentosCupomFiscal").Where(it => it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == ultMalote.idMaloteCuponsFiscais);

            decimal totalVenda;
            decimal totalDevolvidoPorCredito;

            totalVenda = 0;
            totalDevolvidoPorCredito = 0;

            foreach (var cupom in cuponsDoMalote)
            {
                totalVenda += cupom.valorTotalLiquido;
                // Adds up only the payments flagged as credit returns for each sale.
                totalDevolvidoPorCredito += cupom.PagamentosCupomFiscal.Where(it => it.creditoDevolucao == true).Sum(it => it.valorPago);
            }

            listaDado.Info6 = totalVenda;
            listaDado.Info7 = totalDevolvidoPorCredito;

            return retorno;
        }

        public IQueryable<MaloteCuponsFiscais> GetMaloteCuponsFiscaisUltimos()
        {
            return this.ObjectContext.MaloteCuponsFiscais.Include("ECF").OrderByDescending(it => it.dataFiscalFechamento);
        }

        public List<MaloteCuponsFiscais> GetUltimoMaloteCuponsFiscais(int idEcf)
        {
            return SiLib.MaloteLib.GetUltimoMaloteCuponsFiscais(idEcf, this.ObjectContext);
        }

        public List<ResumoMalotesDados> GetMaloteCuponsFiscaisResulmo(DateTime dtInicio,DateTime dtFim, int numero, int idEmpresa)
        {

            return null;
        }

        public List<ResumoMalotesDados> GetMaloteCuponsFiscais_Numeros(string dtInicio, string dtFim)
        {
            return null;
        }

        public IQueryable<MaloteCuponsFiscais> GetMaloteCaixa(DateTime data, int idECF)
        {
            DateTime dataI = data.Date;
            // Same whole-day window as the movement filter, applied to the fiscal close date.
            DateTime dataF = data.Date.AddDays(1).AddSeconds(-1);

            return this.ObjectContext.MaloteCuponsFiscais.Where(it => it.dataFiscalFechamento >= dataI && it.dataFiscalFechamento <= dataF && it.idECF == idECF).OrderBy(it => it.numero);

        }

        public IQueryable<MaloteCuponsFiscais> GetMaloteCuponsFiscaisById(int id)
        {
            Util.CrescerTempoQuery(this.ObjectContext);

            // The default general-parameters row decides how much related data is loaded; without
            // such a row the full set is used.
            var parametros = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            if (parametros != null && parametros.naoIncluirItensRelat)
            {
                // The lighter set leaves out each sale's people, employees and payments.
                return this.ObjectContext.MaloteCuponsFiscais.Include("CupomFiscalVenda").
                    Include("CupomFiscalVenda.SituacoesItens").Include("MaloteMovimentos").Include("MaloteMovimentos.Pessoa").Include("MaloteMovimentos.TipoMovimento").Include("MaloteMovimentos.FormaPagamento").Include("MaloteMovimentos.Veiculos").
                    Include("MaloteValoresInformados").Include("MaloteValoresInformados.SituacoesItens").Include("MaloteValoresInformados.FormaPagamento").
                    Where(it => it.idMaloteCuponsFiscais == id); 
            }
            else
            {
                return this.ObjectContext.MaloteCuponsFiscais.Include("CupomFiscalVenda").Include("CupomFiscalVenda.Pessoa").Include("CupomFiscalVenda.Pessoa2").
                    Include("CupomFiscalVenda.Funcionarios").Include("CupomFiscalVenda.Funcionarios.Pessoa").Include("CupomFiscalVenda.PagamentosCupomFiscal").
                    Include("CupomFiscalVenda.SituacoesItens").Include("MaloteMovimentos").Include("MaloteMovimentos.Pessoa").Include("MaloteMovimentos.TipoMovimento").
                    Include("MaloteMovimentos.FormaPagamento").Include("MaloteMovimentos.Veiculos").
                    Include("MaloteValoresInformados").Include("MaloteValoresInformados.SituacoesItens").Include("MaloteValoresInformados.FormaPagamento").
                    Where(it => it.idMaloteCuponsFiscais == id); 
            }
        }
    }
}
