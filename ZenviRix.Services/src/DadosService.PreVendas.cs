/*
 * Exposes domain operations for individual and company people, pre-sales, error and alert logs,
 * and product images over the shared DadosEntities ObjectContext. Query methods return IQueryable
 * or lists, and most pre-sale queries hand their filtering to PreVendasLib. Insert, update and
 * delete methods mostly only queue state changes in ObjectContext, which are written when the
 * domain service persists the change set. Some methods instead call SaveChanges directly or open a
 * separate DadosEntities, so those writes commit on their own, apart from the change set's save.
 * Updates rely on ChangeSet.GetOriginal for the client's original values, which both
 * AttachAsModified and the pre-sale audit logging compare against.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects.DataClasses;
using DraleRio.Models;
using DraleRio.MyModels;
using System.Data.Objects;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        #region "Pessoa Física"

        /// <summary>
        /// Returns the unfiltered entity set; filtering, paging or ordering sent by the client is
        /// composed onto this query before it runs.
        /// </summary>
        public IQueryable<PessoaFisica> GetPessoaFisica()
        {
            return this.ObjectContext.PessoaFisica;
        }

        /// <summary>
        /// The named PessoaLib validation runs on the entity during submit; the body only stamps
        /// dataUltUpdate and queues the insert.
        /// </summary>
        [CustomValidation(typeof(SiLib.PessoaLib), "Valida_PessoaFisica")]
        public void InsertPessoaFisica(PessoaFisica pessoaFisica)
        {
            // Set before queuing, so the stored row carries the server's local time whatever value
            // the client sent.
            pessoaFisica.dataUltUpdate = DateTime.Now;
            // An entity the context already tracks is switched to Added rather than added a second
            // time; a detached one is added to the set.
            if ((pessoaFisica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoaFisica, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaFisica.AddObject(pessoaFisica);
            }
        }

        [CustomValidation(typeof(SiLib.PessoaLib), "Valida_PessoaFisica")]
        public void UpdatePessoaFisica(PessoaFisica currentPessoaFisica)
        {
            // dataUltUpdate is set before AttachAsModified compares the entity with the client's
            // original copy, so the new timestamp is among the changed values.
            currentPessoaFisica.dataUltUpdate = DateTime.Now;
            this.ObjectContext.PessoaFisica.AttachAsModified(currentPessoaFisica, this.ChangeSet.GetOriginal(currentPessoaFisica));
        }

        public void DeletePessoaFisica(PessoaFisica pessoaFisica)
        {
            // DeleteObject needs a tracked entity, so a detached one is attached first; a tracked
            // one only has its state changed to Deleted.
            if ((pessoaFisica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoaFisica, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoaFisica.Attach(pessoaFisica);
                this.ObjectContext.PessoaFisica.DeleteObject(pessoaFisica);
            }
        }

        #endregion

        #region "Pessoa Jurídica"

        public IQueryable<PessoaJuridica> GetPessoaJuridica()
        {
            return this.ObjectContext.PessoaJuridica;
        }

        /// <summary>
        /// Same insert pattern as InsertPessoaFisica, checked by Valida_PessoaJuridica instead.
        /// </summary>
        [CustomValidation(typeof(SiLib.PessoaLib), "Valida_PessoaJuridica")]
        public void InsertPessoaJuridica(PessoaJuridica pessoaJuridica)
        {
            pessoaJuridica.dataUltUpdate = DateTime.Now;
            if ((pessoaJuridica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoaJuridica, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaJuridica.AddObject(pessoaJuridica);
            }
        }

        [CustomValidation(typeof(SiLib.PessoaLib), "Valida_PessoaJuridica")]
        public void UpdatePessoaJuridica(PessoaJuridica currentPessoaJuridica)
        {
            currentPessoaJuridica.dataUltUpdate = DateTime.Now;
            this.ObjectContext.PessoaJuridica.AttachAsModified(currentPessoaJuridica, this.ChangeSet.GetOriginal(currentPessoaJuridica));
        }

        /// <summary>
        /// Same delete pattern as DeletePessoaFisica.
        /// </summary>
        public void DeletePessoaJuridica(PessoaJuridica pessoaJuridica)
        {
            if ((pessoaJuridica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoaJuridica, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoaJuridica.Attach(pessoaJuridica);
                this.ObjectContext.PessoaJuridica.DeleteObject(pessoaJuridica);
            }
        }

        #endregion

        #region "Prevendas"

        public IQueryable<PreVendas> GetPreVendas()
        {
            return this.ObjectContext.PreVendas;
        }

        public IQueryable<PreVendas> GetPreVendasByFuncionario(int idVendedor)
        {
            return SiLib.PreVendasLib.GetPreVendasByFuncionario(idVendedor, this.ObjectContext);
        }

        /// <summary>
        /// Prefixes the nomeReferencia of each pre-sale returned by
        /// GetPreVendasByFuncionarioByFiltro called with zero, empty and false arguments, then
        /// saves at once. Example: prefixo "X" and name "MESA 1" gives "X MESA 1", unless a row
        /// already named "X MESA 1" exists.
        /// </summary>
        public List<PreVendas> GetPreVendasIncluirPrefixo(string prefixo)
        {
            IOrderedQueryable<DraleRio.Models.PreVendas> preVendas = SiLib.PreVendasLib.GetPreVendasByFuncionarioByFiltro(0, "", 0, this.ObjectContext, 0, false).OrderByDescending(IT => IT.dataInicioEmissao);

            foreach (PreVendas v in preVendas)
            {
                string novoNome = prefixo + " " + v.nomeReferencia;



                // Any runs as a separate database query, so it sees stored names, not names
                // already changed in memory earlier in this loop.
                if (!preVendas.Any(it => it.nomeReferencia == novoNome))
                {
                    v.nomeReferencia = prefixo + " " + v.nomeReferencia;
                }
            }

            // The renames are committed here, independently of any change-set submit.
            this.ObjectContext.SaveChanges();

            // The method returns null; its effect is the saved renames.
            List<PreVendas> result = null;

            return result;
        }

        /// <summary>
        /// idVendedor, valor and tipo pass through with ECF 0 and app false; results come newest
        /// emission first.
        /// </summary>
        public IQueryable<PreVendas> GetPreVendasByFuncionarioBusca(int idVendedor, string valor, int tipo)
        {
            return SiLib.PreVendasLib.GetPreVendasByFuncionarioByFiltro(idVendedor, valor, tipo, this.ObjectContext, 0, false).OrderByDescending(IT => IT.dataInicioEmissao);
        }

        public IQueryable<DraleRio.Models.PreVendas> GetPreVendasByFuncionarioBuscaByECF(int idVendedor, string valor, int tipo, int idECF)
        {
            return SiLib.PreVendasLib.GetPreVendasByFuncionarioByFiltro(idVendedor, valor, tipo, this.ObjectContext, idECF, false).OrderByDescending(it => it.dataInicioEmissao);
        }

        /// <summary>
        /// Same as the ECF variant but lets the caller pass the app flag.
        /// </summary>
        public IQueryable<PreVendas> GetPreVendasByFuncionarioBuscaByECFApp(int idVendedor, string valor, int tipo, int idECF, bool app)
        {
            return SiLib.PreVendasLib.GetPreVendasByFuncionarioByFiltro(idVendedor, valor, tipo, this.ObjectContext, idECF, app).OrderByDescending(it => it.dataInicioEmissao);
        }

        /// <summary>
        /// Passes ECF 0; GetNumeroPrevendaDadoECF passes a caller-chosen id.
        /// </summary>
        public List<global::DraleRio.MyModels.NumeroPrevendaDado> GetNumeroPrevendaDado()
        {
            return SiLib.PreVendasLib.GetNumeroPrevendaDado(this.ObjectContext, 0);
        }

        public List<global::DraleRio.MyModels.NumeroPrevendaDado> GetNumeroPrevendaDadoECF(int idECF)
        {
            return SiLib.PreVendasLib.GetNumeroPrevendaDado(this.ObjectContext,  idECF);
        }

        public IQueryable<DraleRio.Models.PreVendas> GetPreVendasByReferencia(string referencia)
        {
            // GetPreVendasByReferecia receives ECF 0 and false; results are ordered newest
            // emission first.
            return SiLib.PreVendasLib.GetPreVendasByReferecia(referencia, this.ObjectContext, 0, false).OrderByDescending(IT => IT.dataInicioEmissao);
        }

        public IQueryable<DraleRio.Models.PreVendas> GetPreVendasByReferenciaECF(string referencia, int idECF)
        {
            return SiLib.PreVendasLib.GetPreVendasByReferecia(referencia, this.ObjectContext, idECF, false).OrderByDescending(IT => IT.dataInicioEmissao);
        }

        public IQueryable<DraleRio.Models.ItensPreVenda> GetPreVendasByQuadro(int idVendedor, string valor, int tipo, int status)
        {
            return SiLib.PreVendasLib.GetPreVendasByQuadro(idVendedor, valor, tipo, status, this.ObjectContext);
        }

        /// <summary>
        /// Toggles the ready and delivered timestamps of one pre-sale and saves at once. A status
        /// of 1 sets the date only when it is empty; every other case, including 1 with a date
        /// already set, clears it. Example: statusPronta 1 with dataPronta already set leaves
        /// dataPronta null.
        /// </summary>
        public IQueryable<DraleRio.Models.PreVendas> GetPreVendasAlterarStatus(long idPreVenda, int statusPronta, int statusEntregue)
        {
            DraleRio.Models.PreVendas pv = this.ObjectContext.PreVendas.FirstOrDefault(it => it.idPreVendas == idPreVenda);

            if (pv == null)
            {
                // An unknown id reaches the client as a validation error and nothing is saved.
                throw new ValidationException("PRÉ-VENDA não encontrada");
            }

            if (statusPronta == 1 && !pv.dataPronta.HasValue)
            {
                pv.dataPronta = DateTime.Now;
            }
            else
            {
                pv.dataPronta = null;
            }

            if (statusEntregue == 1 && !pv.dataEntregue.HasValue)
            {
                pv.dataEntregue = DateTime.Now;
            }
            else
            {
                pv.dataEntregue = null;
            }

            this.ObjectContext.SaveChanges();

            // The row is saved directly; null is returned instead of the changed pre-sale.
            return null;
        }

        public List<global::DraleRio.MyModels.ListaDado> GetProximaSenhaRestaurante()
        {

            // Uses ECF 0; the ECF variant passes idECF through.
            return SiLib.PreVendasLib.GetProximaSenhaRestaurante(this.ObjectContext, 0);
        }

        public List<global::DraleRio.MyModels.ListaDado> GetProximaSenhaRestauranteECF(int idECF)
        {

            return SiLib.PreVendasLib.GetProximaSenhaRestaurante(this.ObjectContext, idECF);
        }

        public IQueryable<PreVendas> GetPreVendasById(long idPreVendas)
        {
            return SiLib.PreVendasLib.GetPreVendasById(idPreVendas, this.ObjectContext);
        }

        public IQueryable<PreVendas> GetPreVendasRestauranteById(long idPreVendas)
        {
            // Same lookup as GetPreVendasById.
            return SiLib.PreVendasLib.GetPreVendasById(idPreVendas, this.ObjectContext);
        }

        public IQueryable<PreVendas> GetPreVendasByNomeReferenciaUlt(string nomeReferencia, long idPreVendas)
        {
            return SiLib.PreVendasLib.GetPreVendasByNomeReferenciaUlt(nomeReferencia, idPreVendas, this.ObjectContext);
        }

        /// <summary>
        /// Before queuing, when the first company has barRestaurante set, a neighbourhood fee may
        /// be updated and a SENHA value appended to observacao; the default parameters may shift
        /// the emission time; ConcluirDiretoPreVenda runs last.
        /// </summary>
        [CustomValidation(typeof(SiLib.PreVendasLib), "ValidarPreVenda")]
        public void InsertPreVendas(PreVendas preVendas)
        {
            // Only the first Empresas row is read; with none, both the fee step and the SENHA step
            // are skipped.
            Empresas emp = this.ObjectContext.Empresas.FirstOrDefault();

            // The fee step needs a positive acrescimo and a client id above zero.
            if (preVendas.acrescimo > 0 && preVendas.idClientes != null && preVendas.idClientes > 0)
            {
                if (emp != null)
                {
                    if (emp.barRestaurante)
                    {
                        DraleRio.Models.Pessoa p = this.ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == preVendas.idClientes.Value);

                        if (p != null && !string.IsNullOrEmpty(p.bairro))
                        {



                            // A separate context saves the neighbourhood row immediately with its
                            // own SaveChanges, not with the pre-sale.
                            DadosEntities de = new DadosEntities();

                            // Lookup uses the client's bairro text as stored, while a new row gets
                            // the upper-cased form, e.g. "centro" is saved as "CENTRO".
                            DraleRio.Models.Bairros b = de.Bairros.FirstOrDefault(it => it.nome == p.bairro);

                            if (b == null)
                            {
                                b = new Bairros()
                                {
                                    nome = p.bairro.ToUpper()
                                };
                                de.Bairros.AddObject(b);
                            }

                            DraleRio.Models.ParametrosGerais pgV = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

                            // taxa1 takes the acrescimo unless the default parameters set
                            // naoAtuTaxaBairros; with no default parameters row the fee is
                            // updated.
                            if (pgV == null || !pgV.naoAtuTaxaBairros)
                            {
                                b.taxa1 = preVendas.acrescimo;
                            }

                            // Runs even when taxa1 was left unchanged, so a newly created
                            // neighbourhood is still stored.
                            de.SaveChanges();
                        }

                    }
                }
            }

            if (emp != null && emp.barRestaurante)
            {
                // The next SENHA is read through a fresh context, so it reflects only data already
                // saved in the database.
                DadosEntities deSenha = new DadosEntities();

                ListaDado ld = SiLib.PreVendasLib.GetProximaSenhaRestaurante(deSenha, preVendas.idECF ?? 0).FirstOrDefault();

                if (ld != null)
                {
                    // On a null observacao this yields just " SENHA: " plus the id, since string
                    // concatenation treats null as empty.
                    preVendas.observacao += " SENHA: " + ld.Id;
                }
            }

            DraleRio.Models.ParametrosGerais pg = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            // horarioVerao is an hour offset: 1 moves dataInicioEmissao one hour later, -1 one
            // hour earlier, and 0 skips the step.
            if (pg != null && pg.horarioVerao != 0)
            {
                preVendas.dataInicioEmissao = preVendas.dataInicioEmissao.AddHours(pg.horarioVerao);
            }

            if ((preVendas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(preVendas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PreVendas.AddObject(preVendas);
            }

            // Runs after the pre-sale is added, so the library finds it already in ObjectContext.
            SiLib.PreVendasLib.ConcluirDiretoPreVenda(preVendas, this.ObjectContext);
        }

        [CustomValidation(typeof(SiLib.PreVendasLib), "ValidarPreVenda")]
        public void UpdatePreVendas(PreVendas currentPreVendas)
        {
            // The client's original copy feeds both the audit logs and AttachAsModified.
            DraleRio.Models.PreVendas prOriginal = this.ChangeSet.GetOriginal(currentPreVendas);

            if (prOriginal != null)
            {
                if (prOriginal.idVendedor != currentPreVendas.idVendedor)
                {
                    // The log row is queued in the same context, so it is saved together with the
                    // pre-sale.
                    LogAtividades l = new LogAtividades();

                    this.ObjectContext.LogAtividades.AddObject(l);

                    l.nome = "MUDANÇA VEND PRÉ-VENDA";
                    l.data = DateTime.Now;
                    // Falls back to the numeric id as text when idu is null.
                    l.iduPreVenda = currentPreVendas.idu ?? currentPreVendas.idPreVendas.ToString();
                    // Null vendor ids show as 0, e.g. "0 => 12"; id1 and id2 below are filled only
                    // for ids above zero.
                    l.descricao = ((prOriginal.idVendedor ?? 0)).ToString() + " => " + ((currentPreVendas.idVendedor ?? 0)).ToString();
                    if (prOriginal.idVendedor != null && prOriginal.idVendedor > 0)
                    {
                        l.id1 = prOriginal.idVendedor;
                    }
                    if (currentPreVendas.idVendedor != null && currentPreVendas.idVendedor > 0)
                    {
                        l.id2 = currentPreVendas.idVendedor;
                    }

                    string uS = SiLib.FuncionariosLib.GetUsuarioCurrent();

                    if (!string.IsNullOrEmpty(uS))
                    {
                        l.usuario = uS;
                    }
                }

                if (prOriginal.nomeReferencia != currentPreVendas.nomeReferencia)
                {
                    // A name change is logged the same way, with null names shown as empty text,
                    // e.g. " => MESA 2".
                    LogAtividades l = new LogAtividades();

                    this.ObjectContext.LogAtividades.AddObject(l);

                    l.nome = "MUDANÇA NOME PRÉ-VENDA/MESA";
                    l.data = DateTime.Now;
                    l.iduPreVenda = currentPreVendas.idu ?? currentPreVendas.idPreVendas.ToString();
                    l.descricao = (prOriginal.nomeReferencia ?? "").ToString() + " => " + (currentPreVendas.nomeReferencia ?? "").ToString();

                    string uS = SiLib.FuncionariosLib.GetUsuarioCurrent();

                    if (!string.IsNullOrEmpty(uS))
                    {
                        l.usuario = uS;
                    }
                }
            }

            // Attached after the logs are queued; the branches below act on the now tracked
            // entity.
            this.ObjectContext.PreVendas.AttachAsModified(currentPreVendas, prOriginal);

            // A change from situation 1 to 500 or 0 hands the pre-sale to ExcluirPreVenda; any
            // other update may touch the linked service order.
            if ((currentPreVendas.idSituacoesItens == 500 || currentPreVendas.idSituacoesItens == 0) && prOriginal.idSituacoesItens == 1)
            {
                SiLib.PreVendasLib.ExcluirPreVenda(currentPreVendas, this.ObjectContext);
            }
            else
            {
                //Atualiza a ordem de serviço
                DraleRio.Models.ParametrosGerais pg = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

                // The order is looked up only with outraOS in the default parameters, a partner
                // set and a non-empty iduOrdemServico; its status 4 is saved with the change set.
                if (pg != null && pg.outraOS && currentPreVendas.idParceiro != null)
                {
                    if (!string.IsNullOrEmpty(currentPreVendas.iduOrdemServico))
                    {
                        DraleRio.Models.OrdemServico os = this.ObjectContext.OrdemServico.FirstOrDefault(it => it.idu == currentPreVendas.iduOrdemServico);

                        if (os != null)
                        {
                            os.idStatusOrdemServico = 4;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// tipo 0 matches iduVenda against idu as given; any other tipo matches iduPreVenda against
        /// idu normalised through long parsing. Pessoa1 and Pessoa2 are eager-loaded and the newest
        /// entries come first.
        /// </summary>
        public IQueryable<DraleRio.Models.LogAtividades> GetLogAtividades(string idu, int tipo)
        {
            IQueryable<DraleRio.Models.LogAtividades> list = this.ObjectContext.LogAtividades.Include("Pessoa1").Include("Pessoa2");

            if (tipo == 0)
            {
                list = list.Where(it => it.iduVenda == idu);
            }
            else
            {
                long idL = 0;
                // A failed parse leaves 0, so non-numeric text matches "0"; "00123" becomes "123"
                // and matches only logs storing the plain number.
                long.TryParse(idu, out idL);
                string idStr = idL.ToString();
                list = list.Where(it => it.iduPreVenda == idStr);
            }

            return list.OrderByDescending(it => it.data);
        }


        /// <summary>
        /// Same delete pattern as the other entity sets.
        /// </summary>
        public void DeletePreVendas(PreVendas preVendas)
        {
            if ((preVendas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(preVendas, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PreVendas.Attach(preVendas);
                this.ObjectContext.PreVendas.DeleteObject(preVendas);
            }
        }

        #endregion

        #region "Log Erros e Alertas"

        public IQueryable<LogErrosAlertas> GetLogErrosAlertas()
        {
            return this.ObjectContext.LogErrosAlertas;
        }

        /// <summary>
        /// With both dates given, the range runs from the start of inicio's day to the last second
        /// of fim's day, e.g. fim at 10:00 becomes 23:59:59 that day; valor must appear in at least
        /// one of erro, detalhes, hostName, requestHost or stackTrace.
        /// </summary>
        public IQueryable<LogErrosAlertas> GetLogErrosAlertasByFiltro(DateTime inicio, DateTime fim, string valor, int idTipo)
        {


            IQueryable<LogErrosAlertas> list = this.ObjectContext.LogErrosAlertas.Include("TipoErroAlerta").Include("Pessoa");

            // DateTime.MinValue on either end drops the date range, leaving only the text search.
            if (inicio != DateTime.MinValue && fim != DateTime.MinValue)
            {
                DateTime dataI = inicio.Date;

                DateTime dataF = fim.Date.AddDays(1).AddSeconds(-1);

                list = list
                    .Where(it => it.data >= dataI)
                    .Where(it => it.data <= dataF)
                    .Where(it => it.erro.Contains(valor) || it.detalhes.Contains(valor) || it.hostName.Contains(valor) || it.requestHost.Contains(valor) || it.stackTrace.Contains(valor))
                    .OrderByDescending(it => it.data);
            }
            else
            {
                list = list
                   .Where(it => it.erro.Contains(valor) || it.detalhes.Contains(valor) || it.hostName.Contains(valor) || it.requestHost.Contains(valor) || it.stackTrace.Contains(valor))
                   .OrderByDescending(it => it.data);
            }


            // idTipo of 0 or below keeps every type; the reorder keeps newest first after the
            // extra filter.
            if (idTipo > 0)
                list = list.Where(it => it.idTipoErroAlerta == idTipo).OrderByDescending(it => it.data);

            return list;
        }

        /// <summary>
        /// Type 8 first makes sure a TipoErroAlerta row with id 8 is present; type 9 is turned into
        /// a LogAtividades row saved at once, and the LogErrosAlertas itself is not queued; other
        /// types use the usual insert pattern.
        /// </summary>
        public void InsertLogErrosAlertas(LogErrosAlertas logErrosAlertas)
        {
            if (logErrosAlertas.idTipoErroAlerta == 8)
            {
                if (!this.ObjectContext.TipoErroAlerta.Any(it => it.idTipoErroAlerta == 8))
                {
                    // The missing type row is created through a separate context and saved
                    // immediately; its id is assigned by the database, not by this code.
                    DadosEntities de = new DadosEntities();
                    de.TipoErroAlerta.AddObject(new TipoErroAlerta() { descricao = "ERRO NOTA" });
                    de.SaveChanges();
                }
            }

            if (logErrosAlertas.idTipoErroAlerta == 9)
            {
                LogAtividades l = new LogAtividades();
                l.data = DateTime.Now;
                if (logErrosAlertas.idPessoa.HasValue)
                {
                    l.idPessoa = logErrosAlertas.idPessoa;
                }
                // Fields are remapped: erro becomes descricao, uri becomes usuario and stackTrace
                // becomes nome.
                l.descricao = logErrosAlertas.erro;
                l.usuario = logErrosAlertas.uri;
                l.nome = logErrosAlertas.stackTrace;
                this.ObjectContext.LogAtividades.AddObject(l);
                this.ObjectContext.SaveChanges();
            }
            else if ((logErrosAlertas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(logErrosAlertas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.LogErrosAlertas.AddObject(logErrosAlertas);
            }
        }

        public void UpdateLogErrosAlertas(LogErrosAlertas current)
        {
            // Changed values are found by comparing with the client's original copy and are saved
            // with the change set.
            this.ObjectContext.LogErrosAlertas.AttachAsModified(current, this.ChangeSet.GetOriginal(current));
        }

        public void DeleteLogErrosAlertas(LogErrosAlertas logErrosAlertas)
        {
            if ((logErrosAlertas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(logErrosAlertas, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.LogErrosAlertas.Attach(logErrosAlertas);
                this.ObjectContext.LogErrosAlertas.DeleteObject(logErrosAlertas);
            }
        }


        #endregion

        #region "Imagens poduto"

        public IQueryable<ProdutosImagens> GetProdutosImagens()
        {

            return this.ObjectContext.ProdutosImagens;
        }

        public IQueryable<ProdutosImagens> GetProdutosImagensById(int id)
        {
            // Images of one base product, ordered by descricao.
            return this.ObjectContext.ProdutosImagens.Where(it => it.idProdutosBase == id).OrderBy(it => it.descricao);
        }

        public IQueryable<DraleRio.Models.ProdutosImagens> GetProdutosImagensByIdPadrao(int id)
        {
            // Only images flagged padrao; several rows come back if several are flagged for the
            // product.
            return this.ObjectContext.ProdutosImagens.Where(it => it.idProdutosBase == id && it.padrao == true);
        }

        public IQueryable<DraleRio.Models.ProdutosImagens> GetProdutosImagensByCodigoPadrao(string codigo)
        {
            // Matches on codigo through the ProdutosBase navigation instead of the product id.
            return this.ObjectContext.ProdutosImagens.Where(it => it.ProdutosBase.codigo == codigo && it.padrao == true);
        }

        #endregion
    }
}
