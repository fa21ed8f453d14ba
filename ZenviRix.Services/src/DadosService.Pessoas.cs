/*
 * Serves the Pessoa side of a WCF RIA domain service built on an Entity Framework ObjectContext.
 * Plain queries mostly hand off to PessoaLib and return IQueryable results. Several Get-prefixed
 * methods change data and call SaveChanges themselves. Insert, Update and Delete only stage
 * changes on the shared context, and the domain service writes them when it persists the change
 * set. Insert and Update also stage a PessoaHistMudanca history row in that same context, so it is
 * saved with the person. Batch methods parse a string of ids with Util helpers, change the
 * matching rows, then commit with one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;

using SiLib;
using SiLib.Helpers;
using DraleRio.Models;
using DraleRio.MyModels;

using System.Data.Objects; 

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {



        #region PessoasImagem

        /// <summary>
        /// Attaches the client-sent entity using the original values from the change set, so Entity
        /// Framework can compare the two when the change set is persisted.
        /// </summary>
        public void UpdatePessoaImagens(PessoaImagens currentPessoaImagens)
        {
            ObjectContext.PessoaImagens.AttachAsModified(currentPessoaImagens, this.ChangeSet.GetOriginal(currentPessoaImagens));
        }

        public void DeletePessoaImagens(PessoaImagens pessoaImagens)
        {
            // A tracked entity only needs its state switched to Deleted. A detached one is
            // attached first, because DeleteObject works only on entities the context tracks.
            if ((pessoaImagens.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoaImagens, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoaImagens.Attach(pessoaImagens);
                this.ObjectContext.PessoaImagens.DeleteObject(pessoaImagens);
            }
        }

        #endregion

        /// <summary>
        /// HasSideEffects makes RIA Services send this query as a POST instead of a cacheable GET,
        /// which matters because the method writes to the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public List<ListaDado> GetAlterarSenhaPessoa(int idPessoa, string email, string usuario, string senha)
        {

            // Lookup by primary key. An unknown id raises a ValidationException, which the client
            // receives as the query error, and nothing is saved.
            var pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idPessoa);

            if (pessoa == null)
                throw new ValidationException("PESSOA NÃO LOCALIZADA. ID: " + idPessoa);


            // The e-mail, password and user fields are overwritten with the given values,
            // including null or empty ones. No comparison with the stored values is made.
            pessoa.email = email;
            pessoa.senhaAcesso = senha;
            pessoa.usuarioAcesso = usuario;
            pessoa.dataUltUpdate = DateTime.Now;

            // Saves at once, because query methods are not part of a change set that would be
            // persisted later.
            ObjectContext.SaveChanges();

            // The result carries no data, so callers use this method only for its effect.
            return null;
        }

        public IQueryable<Pessoa> GetPessoa()
        {

            return PessoaLib.GetPessoa(this.ObjectContext);

        }

        /// <summary>
        /// Finds clients with a valid coupon (idSituacoesItens 1) in the reference period but none
        /// in the second period, then filters them by person type and search text. For each result,
        /// logradouro becomes a full address line and dataUltUpdate is replaced by the date of that
        /// client's latest valid coupon.
        /// </summary>
        public List<Pessoa> GetRelatPessoaByInfo(DateTime dataRefI, DateTime dataRefF, DateTime dataI, DateTime dataF, int tipo, string pesquisa)
        {
            #region pessoas che compraram no periodo 
            var dataInicioRef = dataRefI.Date;
            // The end bound is the last second of the final day: day D at 00:00, plus one day,
            // minus one second, gives D 23:59:59. Coupons issued at any time that day are included
            // while the comparison stays inclusive.
            var dataFimRef = dataRefF.Date.AddDays(1).AddSeconds(-1);

            var dataInicio = dataI.Date;
            var dataFim = dataF.Date.AddDays(1).AddSeconds(-1);

            var listPVRef = ObjectContext.CupomFiscalVenda
                .Where(it => it.dataInicioEmissao >= dataInicioRef
                    && it.dataInicioEmissao <= dataFimRef
                    && it.idSituacoesItens == 1)
                    ;

            // Coupons with no client map to 0, so 0 can appear among the ids. Distinct folds
            // repeat purchases by one client into a single id, and ToList runs the query here.
            List<int> idsPVRef = listPVRef.Select(it => it.idClientes ?? 0).Distinct().ToList();

            var listPV = ObjectContext.CupomFiscalVenda
                            .Where(it => it.dataInicioEmissao >= dataInicio
                                && it.dataInicioEmissao <= dataFim
                                && it.idSituacoesItens == 1)
                                ;

            //anos
            List<int> idsPV = listPV.Select(it => it.idClientes ?? 0).Distinct().ToList();

            //anos anteriores
            List<int> resultado = new List<int>();
            // Set difference done in memory: keeps reference-period ids that are absent from the
            // current period. For example, reference {5, 7, 9} and current {7} give {5, 9}.
            foreach (var item in idsPVRef)
            {
                if (!idsPV.Any(it => it == item))
                {
                    resultado.Add(item);
                }
            }

            //anteriores que nao tem agora
            var querytotal = ObjectContext.Pessoa.Include("GruposPessoa").Include("PessoaFisica").Include("PessoaJuridica");




            // tipo selects the kind of person: 0 means all, 1 means only those with a
            // PessoaJuridica row, 2 means only those with a PessoaFisica row. resultado.Contains
            // becomes an SQL IN list of the collected ids.
            IQueryable<Pessoa> query = null;

            if (tipo == 0)
            {
                query = querytotal.Where(it => resultado.Contains(it.idPessoa));
            }
            if (tipo == 1)
            {
                query = querytotal.Where(it => resultado.Contains(it.idPessoa) && it.PessoaJuridica != null);
            }
            if (tipo == 2)
            {
                query = querytotal.Where(it => resultado.Contains(it.idPessoa) && it.PessoaFisica != null);
            }

            //por pesquisa
            if (!string.IsNullOrEmpty(pesquisa))
            {
                // The text is matched as a substring of name, phone, mobile or e-mail, and a match
                // on any one of them keeps the person.
                query = query.Where(it => it.nome.Contains(pesquisa)
                || it.telefone.Contains(pesquisa)
                || it.celular.Contains(pesquisa)
                || it.email.Contains(pesquisa));
            }



            // Loads the list sorted by name. The changes made below affect only the returned
            // objects, because no SaveChanges follows in this method.
            var lista = query.OrderBy(it => it.nome).ToList();

            foreach (var item in lista.ToList())
            {
                // Runs one query per person to get that client's latest valid coupon across all
                // dates, not limited to either period.
                var pv = ObjectContext.CupomFiscalVenda.Where(it => it.idClientes == item.idPessoa
                    && it.idSituacoesItens == 1)
                    .OrderByDescending(it => it.dataInicioEmissao).FirstOrDefault();

                item.logradouro = item.logradouro;

                // Adds number, complement and district with comma separators only when each is
                // present. For example, street "X", number "10" and district "Y" give "X, 10, Y".
                if (!string.IsNullOrEmpty(item.numero))
                    item.logradouro += ", " + item.numero;
                if (!string.IsNullOrEmpty(item.complemento))
                    item.logradouro += ", " + item.complemento;
                if (!string.IsNullOrEmpty(item.bairro))
                    item.logradouro += ", " + item.bairro;



                // dataUltUpdate is reused here to carry the last purchase date back to the caller.
                item.dataUltUpdate = pv.dataInicioEmissao;
            }



            return lista;



            #endregion pessoas que compraram no periodo
        }

        public IQueryable<Pessoa> GetPessoaByAniverssario(int tipoPessoa)
        {

            return PessoaLib.GetPessoaByAniverssario(tipoPessoa, this.ObjectContext);
        }

        public IQueryable<Pessoa> GetAtualizaAniverssarios()
        {

            return PessoaLib.GetAtualizaAniverssarios(this.ObjectContext);
        }

        /// <summary>
        /// Birthdays are compared as month*100+day, so day 15 of month 3 becomes 315 and day 2 of
        /// month 12 becomes 1202. The years of dataI and dataF are ignored.
        /// </summary>
        public IQueryable<Pessoa> GetAniverssariosPessoa(DateTime dataI, DateTime dataF, int tipo)
        {

            var diaI = dataI.Date.Day;
            var mesI = dataI.Date.Month;

            var diaF = dataF.Date.Day;
            var mesF = dataF.Date.Month;

            var inicio = mesI * 100 + diaI;
            var fim = mesF * 100 + diaF;
            // virada is true when the range wraps past year end. For example, from day 20 of month
            // 12 to day 10 of month 1 gives inicio 1220 > fim 110. A birthday then matches if it
            // is >= inicio or <= fim, so 1225 and 105 match but 600 does not. Without wrap it must
            // lie between both bounds inclusive.
            var virada = inicio > fim;

            // tipo 1 keeps people linked to a Funcionarios record and tipo 2 keeps those without
            // one. Any other value applies no Funcionarios filter and does not include that
            // navigation.
            if (tipo == 1)
            {
                var lista = ObjectContext.Pessoa.Include("Funcionarios").Include("Situacao").Include("PessoaFisica").Where(it => ((!virada
                    && it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento >= inicio
                    && it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento <= fim)
                    || (virada
                    && (it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento >= inicio
                    || it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento <= fim)))
                    && it.Funcionarios != null);

                return lista;

            }
            else if (tipo == 2)
            {
                var lista = ObjectContext.Pessoa.Include("Funcionarios").Include("Situacao").Include("PessoaFisica").Where(it => ((!virada
                    && it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento >= inicio
                    && it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento <= fim)
                    || (virada
                    && (it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento >= inicio
                    || it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento <= fim)))
                    && it.Funcionarios == null);

                return lista;

            }
            else
            {
                var lista = ObjectContext.Pessoa.Include("Situacao").Include("PessoaFisica").Where(it => (!virada
                    && it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento >= inicio
                    && it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento <= fim)
                    || (virada
                    && (it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento >= inicio
                    || it.PessoaFisica.mesNascimento * 100 + it.PessoaFisica.diaNascimento <= fim)));

                return lista;
            }




        }

        public IQueryable<Pessoa> GetPessoaById(int id)
        {

            return PessoaLib.GetPessoaById(id, this.ObjectContext);

        }

        public IQueryable<Pessoa> GetPessoaByCPF(string cpf)
        {

            return PessoaLib.GetPessoaByCPF(cpf, this.ObjectContext);

        }

        public IQueryable<Pessoa> GetPessoaByCNPJ(string cnpj)
        {

            return PessoaLib.GetPessoaByCNPJ(cnpj, this.ObjectContext);

        }

        /// <summary>
        /// Looks up a person by CPF. If one is found, copies the two product codes and values from
        /// the arguments and saves only when at least one of them differs, so repeating a call with
        /// the same data writes nothing and leaves dataUltUpdate untouched.
        /// </summary>
        public IQueryable<Pessoa> GetPessoaByCPFAgua(string cpf, string cod1, decimal? valor1,
            string cod2, decimal? valor2)
        {

            var query = PessoaLib.GetPessoaByCPF(cpf, this.ObjectContext);

            if (query != null && query.Any())
            {
                // Only the first match is synchronized when several people share the CPF.
                var processado = query.FirstOrDefault();

                bool isSave = false;

                if (processado.codProd1 != cod1)
                {
                    isSave = true;
                    processado.codProd1 = cod1;
                }
                if (processado.codProd2 != cod2)
                {
                    isSave = true;
                    processado.codProd2 = cod2;
                }


                // This is a nullable decimal comparison, so null against a stored value counts as
                // different. Passing null clears the stored value and triggers a save.
                if (processado.valorProd1 != valor1)
                {
                    isSave = true;
                    processado.valorProd1 = valor1;
                }
                if (processado.valorProd2 != valor2)
                {
                    isSave = true;
                    processado.valorProd2 = valor2;
                }

                if (isSave)
                {
                    processado.dataUltUpdate = DateTime.Now;
                    ObjectContext.SaveChanges();
                }




            }




            return query;

        }

        /// <summary>
        /// Same synchronization as the CPF variant, found by CNPJ through PessoaLib instead.
        /// </summary>
        public IQueryable<Pessoa> GetPessoaByCNPJAgua(string cnpj, string cod1, decimal? valor1,
            string cod2, decimal? valor2)
        {
            var query = PessoaLib.GetPessoaByCNPJ(cnpj, this.ObjectContext);

            if (query != null && query.Any())
            {
                var processado = query.FirstOrDefault();

                bool isSave = false;

                if (processado.codProd1 != cod1)
                {
                    isSave = true;
                    processado.codProd1 = cod1;
                }
                if (processado.codProd2 != cod2)
                {
                    isSave = true;
                    processado.codProd2 = cod2;
                }


                if (processado.valorProd1 != valor1)
                {
                    isSave = true;
                    processado.valorProd1 = valor1;
                }
                if (processado.valorProd2 != valor2)
                {
                    isSave = true;
                    processado.valorProd2 = valor2;
                }

                if (isSave)
                {
                    processado.dataUltUpdate = DateTime.Now;
                    ObjectContext.SaveChanges();
                }




            }

            return query;

        }

        public List<ListaDado> GetExcluirPreVendaAgua(string ids)
        {
            // Parses the ids as long keys of OrdemServico. The pre-sales linked to those orders
            // are marked with situation 0 and passed to PreVendasLib.ExcluirPreVenda, and one
            // SaveChanges commits them all.
            var listaIds = Util.ExtraiValoresLong(ids);


            // Keys are turned into idu values because PreVendas refers to orders through
            // iduOrdemServico, not through the numeric key.
            var listaIDUOS = this.ObjectContext.OrdemServico.Where(it => listaIds.Contains(it.idOrdemServico))
                .Select(it => it.idu).ToList();

            var lista = ObjectContext.PreVendas.Where(it => listaIDUOS.Contains(it.iduOrdemServico));

            foreach (var item in lista)
            {
                item.idSituacoesItens = 0;
                PreVendasLib.ExcluirPreVenda(item, this.ObjectContext);
            }

            ObjectContext.SaveChanges();

            return null;

        }

        public List<ListaDado> GetExcluirOSAgua(string ids)
        {
            // Here the parsed strings are matched against each order's obsInterna rather than its
            // key. The orders themselves are removed after their pre-sales.
            var listaIds = Util.ExtraiValoresString(ids);


            var listaIDUOS = this.ObjectContext.OrdemServico.Where(it => listaIds.Contains(it.obsInterna))
                .Select(it => it.idu).ToList();

            var lista = ObjectContext.PreVendas.Where(it => listaIDUOS.Contains(it.iduOrdemServico));

            foreach (var item in lista)
            {
                item.idSituacoesItens = 0;
                PreVendasLib.ExcluirPreVenda(item, this.ObjectContext);
            }

            foreach (var item in listaIDUOS)
            {
                // Each order is looked up again through OrdemServicoLib using its idu and passed
                // to RemoveOS on the same context, so its removal is committed by the single
                // SaveChanges together with the pre-sales.
                var existe = OrdemServicoLib.GetOrdemServicoById(item, this.ObjectContext).FirstOrDefault();

                OrdemServicoLib.RemoveOS(existe, this.ObjectContext, false);

            }

            ObjectContext.SaveChanges();

            return null;



        }

        public List<ListaDado> GetPreVendaSetPagoTransf(long idPreVenda)
        {

            // Finds the pre-sale by key. An unknown key returns null without touching anything.
            // Otherwise COO is set to 0 and saved, and null is still returned.
            var listaIDUOS = this.ObjectContext.PreVendas.FirstOrDefault(it => it.idPreVendas == idPreVenda);

            if (listaIDUOS == null)
                return null;

            listaIDUOS.COO = 0;

            ObjectContext.SaveChanges();

            return null;
        }


        public List<ListaDado> GetMudaOSPagoAgua(string ids, int acao)
        {
            // The parsed strings are idu values of service orders. acao 1 moves them to a paid
            // status and acao 2 to an open status. Any other value changes nothing but still calls
            // SaveChanges.
            var listaIds = Util.ExtraiValoresString(ids);


            // Both statuses are found once, by substring of their description, taking the first
            // match. If a status is missing, its loop skips every order.
            var statusPago = this.ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.descricao.Contains("paga") || it.descricao.Contains("pago"));

            var statusAberta = this.ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.descricao.Contains("aberta") || it.descricao.Contains("aberto"));

            if (acao == 1)
            {
                foreach (var item in listaIds)
                {
                    // Orders are fetched one by one by idu, and unknown idu values are skipped
                    // without error.
                    var exiteOS = ObjectContext.OrdemServico.FirstOrDefault(it => it.idu == item);

                    if (exiteOS == null)
                        continue;

                    if (statusPago == null)
                        continue;

                    exiteOS.idStatusOrdemServico = statusPago.idStatusOrdemServico;
                }
            }
            else if (acao == 2)
            {
                foreach (var item in listaIds)
                {
                    var exiteOS = ObjectContext.OrdemServico.FirstOrDefault(it => it.idu == item);

                    if (exiteOS == null)
                        continue;

                    if (statusAberta == null)
                        continue;

                    exiteOS.idStatusOrdemServico = statusAberta.idStatusOrdemServico;
                }

            }

            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Pessoa> GetPessoasByFiltroCad(int idParam, string valor, bool lixeira, int tipoBusca, int idSituacao)
        {

            // Passes 0 for idGrupo and tipoPessoa to the shared PessoaLib filter.
            // GetPessoasByFiltroCadNew is the variant that exposes both.
            return PessoaLib.GetByFiltroCad(idParam, valor, lixeira, tipoBusca, idSituacao, this.ObjectContext, 0, 0);

        }

        public IQueryable<Pessoa> GetPessoasByFiltroCadNew(int idParam, string valor, bool lixeira, int tipoBusca, int idSituacao, int idGrupo, int tipoPessoa)
        {

            return PessoaLib.GetByFiltroCad(idParam, valor, lixeira, tipoBusca, idSituacao, this.ObjectContext, idGrupo, tipoPessoa);

        }

        public List<ListaDado> GetRemoveSinalizaPessoa(string ids)
        {
            // Clears the sinaliza flag on each listed person. Ids with no matching person are
            // ignored, and duplicates are harmless.
            var listaIds = SiLib.Helpers.Util.ExtraiValoresInt(ids);

            var pessoas = ObjectContext.Pessoa.Where(it => listaIds.Contains(it.idPessoa));

            foreach (var item in pessoas)
            {
                item.sinaliza = false;
            }

            ObjectContext.SaveChanges();

            return null;

        }

        public IQueryable<Pessoa> GetPessoasByFiltro(int idParam, string valor, bool lixeira, int tipoBusca)
        {

            return PessoaLib.GetByFiltro(idParam, valor, lixeira, tipoBusca, this.ObjectContext);

        }

        public IQueryable<Pessoa> GetPessoasByFiltroComConta(int idParam, string valor, bool lixeira)
        {

            // Keeps only people with at least one PessoaConta row, with tipoBusca fixed to 0.
            return PessoaLib.GetByFiltro(idParam, valor, lixeira, 0, this.ObjectContext).Where(it => it.PessoaConta.Count() > 0);

        }



        /// <summary>
        /// CustomValidation runs PessoaLib.Valida_Pessoa on the entity during change-set
        /// validation, before this method is invoked.
        /// </summary>
        [CustomValidation(typeof(PessoaLib), "Valida_Pessoa")]
        public void InsertPessoa(Pessoa pessoa)
        {


            pessoa.dataUltUpdate = DateTime.Now;

            // Any exception while building the history row is swallowed, so a history failure
            // never blocks the insert itself.
            try
            {
                //historico
                PessoaHistMudanca histMudanca = new PessoaHistMudanca();

                histMudanca.idPessoa = pessoa.idPessoa;
                histMudanca.dataMudanca = DateTime.Now;
                histMudanca.descricao = "Nova pessoa";
                // Records name on the first line, then phone and e-mail joined with no separator.
                // For example, phone "123" and e-mail "a@b" give "123a@b".
                histMudanca.mudancas = pessoa.nome + "\n" + pessoa.telefone + pessoa.email;

                string usuario = FuncionariosLib.GetUsuarioCurrent();
                // The user is recorded only when FuncionariosLib returns a non-empty name.
                // Otherwise the field keeps its default.
                if (!string.IsNullOrEmpty(usuario))
                {
                    histMudanca.usuario = usuario;
                }

                // The history row goes into the same context as the person, so both are written
                // when the change set is persisted.
                this.ObjectContext.PessoaHistMudanca.AddObject(histMudanca);

                //historico
            }
            catch
            {
            }

            // PessoaLib adds the person to the context after the history row is staged.
            PessoaLib.InsertPessoa(pessoa, this.ObjectContext);
        }

        [CustomValidation(typeof(PessoaLib), "Valida_Pessoa")]
        public void UpdatePessoa(Pessoa currentPessoa)
        {
            // The timestamp is set before the history step and is not one of the compared fields.
            currentPessoa.dataUltUpdate = DateTime.Now;

            // Reads the stored row from the database through a separate DadosEntities instance,
            // independent of the original values in the change set.
            try
            {
                //atualiza historico
                var myContext = new DadosEntities();

                // If no stored row is found, pessoaOri is null and the first comparison throws.
                // The catch swallows it, so no history is written, but the update below still
                // runs.
                var pessoaOri = myContext.Pessoa.FirstOrDefault(it => it.idPessoa == currentPessoa.idPessoa);

                // mudanca collects one "FIELD: old => new" line per differing field. For example,
                // changing only the phone from 1 to 2 gives "FONE: 1 => 2\n".
                var mudanca = "";
                if (pessoaOri.nome != currentPessoa.nome)
                {
                    mudanca += "NOME: " + pessoaOri.nome + " => " + currentPessoa.nome + "\n";
                }
                if (pessoaOri.telefone != currentPessoa.telefone)
                {
                    mudanca += "FONE: " + pessoaOri.telefone + " => " + currentPessoa.telefone + "\n";
                }
                if (pessoaOri.telefone2 != currentPessoa.telefone2)
                {
                    mudanca += "FONE 2:" + pessoaOri.telefone2 + " => " + currentPessoa.telefone2 + "\n";
                }
                if (pessoaOri.celular != currentPessoa.celular)
                {
                    mudanca += "CELULAR:" + pessoaOri.celular + " => " + currentPessoa.celular + "\n";
                }
                if (pessoaOri.email != currentPessoa.email)
                {
                    mudanca += "EMAIL:" + pessoaOri.email + " => " + currentPessoa.email + "\n";
                }
                if (pessoaOri.limiteCredito != currentPessoa.limiteCredito)
                {
                    // The limit is formatted as currency using the server's current culture.
                    mudanca += "LIMITE:" + pessoaOri.limiteCredito.ToString("c2") + " => " + currentPessoa.limiteCredito.ToString("c2") + "\n";
                }
                if (pessoaOri.idSituacao != currentPessoa.idSituacao)
                {
                    mudanca += "SITUAÇÃO:" + pessoaOri.idSituacao + " => " + currentPessoa.idSituacao + "\n";
                }
                if (pessoaOri.logradouro != currentPessoa.logradouro)
                {
                    mudanca += "Endereço:" + pessoaOri.logradouro + " => " + currentPessoa.logradouro + "\n";
                }
                if (pessoaOri.complemento != currentPessoa.complemento)
                {
                    mudanca += "Endereço complemento:" + pessoaOri.complemento + " => " + currentPessoa.complemento + "\n";
                }
                if (pessoaOri.numero != currentPessoa.numero)
                {
                    mudanca += "Endereço número:" + pessoaOri.numero + " => " + currentPessoa.numero + "\n";
                }
                if (pessoaOri.bairro != currentPessoa.bairro)
                {
                    mudanca += "Endereço bairro:" + pessoaOri.bairro + " => " + currentPessoa.bairro + "\n";
                }
                if (pessoaOri.cep != currentPessoa.cep)
                {
                    mudanca += "Endereço cep:" + pessoaOri.cep + " => " + currentPessoa.cep + "\n";
                }

                if (pessoaOri.cartaoAcesso != currentPessoa.cartaoAcesso)
                {
                    mudanca += "Cartão acesso:" + pessoaOri.cartaoAcesso + " => " + currentPessoa.cartaoAcesso + "\n";
                }

                // An empty mudanca means nothing tracked changed, so no history row is added,
                // although the update still goes through.
                if (!string.IsNullOrEmpty(mudanca))
                {
                    //historico
                    PessoaHistMudanca histMudanca = new PessoaHistMudanca();

                    histMudanca.idPessoa = currentPessoa.idPessoa;
                    histMudanca.dataMudanca = DateTime.Now;
                    histMudanca.descricao = "Pessoa modificada";
                    histMudanca.mudancas = mudanca;

                    string usuario = FuncionariosLib.GetUsuarioCurrent();
                    if (!string.IsNullOrEmpty(usuario))
                    {
                        histMudanca.usuario = usuario;
                    }

                    this.ObjectContext.PessoaHistMudanca.AddObject(histMudanca);

                    //historico


                }
            }
            catch
            {
            }

            //atualiza historico fim



            PessoaLib.UpdatePessoa(currentPessoa, ChangeSet.GetOriginal(currentPessoa), this.ObjectContext);
        }

        /// <summary>
        /// Uses the same attach-or-change-state steps as DeletePessoaImagens. The row is removed
        /// from the database when the change set is persisted.
        /// </summary>
        public void DeletePessoa(Pessoa pessoa)
        {
            if ((pessoa.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoa, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Pessoa.Attach(pessoa);
                this.ObjectContext.Pessoa.DeleteObject(pessoa);
            }
        }

    }
}
