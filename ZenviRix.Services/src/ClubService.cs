/*
 * Exposes a RIA domain service over an Entity Framework object context that holds a club's people:
 * Associados holders with their Dependentes, Afins and SocioB holders with their own dependents,
 * payment rows in Duplicatas, Academia entries, Cargo entries and photo files on disk. Clients
 * call the query methods to read filtered and ordered data. They submit change sets, which the
 * framework routes to the Insert, Update and Delete methods; these only validate and mark entity
 * state, and the framework's persist step saves afterwards. A few query methods write as a side
 * effect and call SaveChanges themselves: the matricula rename, the img filler, the bulk payment
 * delete and the grau import adjustment. Holder codes are compared both raw and zero-padded, and
 * several list methods flatten entities into ListaDado rows tagged by source.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data;
using System.Data.Objects;
using System.Collections.Generic;
using TallaTro.ClubModels;
using System.ServiceModel.DomainServices.Hosting;
using DraleRio.MyModels;
using System.IO;
using System.ComponentModel.DataAnnotations;
using SiLib.Enumerators;
using SiLib.Helpers;
using TallaTro.MyClubModels;

namespace ZenviRix.Services
{
    /// <summary>
    /// Marked for client access, so each public query and insert, update or delete method becomes
    /// an operation a generated client proxy can call. All methods share the inherited
    /// ObjectContext of one service instance, so entities loaded by one step stay tracked for the
    /// later steps of the same call.
    /// </summary>
    [EnableClientAccess()]
    public class ClubService : LinqToEntitiesDomainService<SysClubeEntities>
    {
        /// <summary>
        /// Reports whether a matricula is taken. It returns a single ListaDado whose Id2 is 1 when
        /// an Associados row has exactly that matricula and 0 otherwise, wrapped in a list so the
        /// client loads it like any other query result. Only tipo 0 is handled; any other tipo
        /// returns null.
        /// </summary>
        public List<ListaDado> GetVerificaCodigo(int tipo, string codigo) {

            if (tipo == 0) { // matricula

                Associados a = ObjectContext.Associados.FirstOrDefault(it => it.matricula == codigo);

                if(a != null) {
                    ListaDado l = new ListaDado();

                    l.Id2 = 1; // existe

                    List<ListaDado> lista = new List<ListaDado>();
                    lista.Add(l);

                    return lista;
                }
                else {
                    ListaDado l = new ListaDado();

                    l.Id2 = 0; // não existe

                    List<ListaDado> lista = new List<ListaDado>();
                    lista.Add(l);

                    return lista;
                }

            }

            return null;

        }

        /// <summary>
        /// Renames a holder's matricula from matriculaAtual to codigo, carries the new value into
        /// every table that refers to the holder, saves, and returns null. The new code is refused
        /// with a ValidationException when an Associados row already has it, and the message names
        /// that holder. It is also refused when the code is shorter than eight characters. The
        /// duplicate check runs first, so a short code already in use reports the duplicate.
        /// </summary>
        public IQueryable<ListaDado> GetAlterarMatriculaAssociado(string matriculaAtual, string codigo) {

            Associados a = ObjectContext.Associados.FirstOrDefault(it => it.matricula == codigo);

            if(a != null) {
                throw new ValidationException("MATRÍCULA JÁ ESTA SENDO USADA PARA " + a.nome);
            }

            if(codigo.Length < 8) {
                throw new ValidationException("MATRÍCULA COM TAMANHO MENOR QUE 8 DIGITOS");
            }

            Associados associado = ObjectContext.Associados.FirstOrDefault(it => it.matricula == matriculaAtual);

            // Keeps the old code in the holder's free-text notes after three line breaks, so it
            // can still be found after the rename. This edit is saved by SaveChanges while the row
            // still carries the old matricula.
            associado.outrasInf = associado.outrasInf + "\n\n\nMATRÍCULA ANTIGA:" + matriculaAtual;

            // Each block below loads the matching rows and rewrites the reference in memory, and
            // nothing reaches the database until SaveChanges. Dependentes and NaoAssociados point
            // at the holder through matricula, while Afins and SocioB point at it through
            // responsavel.
            IQueryable<Dependentes> dependentes = ObjectContext.Dependentes.Where(it => it.matricula == matriculaAtual);

            foreach (var item in dependentes)
            {
                item.matricula = codigo;
            }

            var afins = ObjectContext.Afins.Where(it => it.responsavel == matriculaAtual);

            foreach (var item in afins)
            {
                item.responsavel = codigo;
            }

            var socioB = ObjectContext.SocioB.Where(it => it.responsavel == matriculaAtual);

            foreach (var item in socioB)
            {
                item.responsavel = codigo;
            }

            var NaoAssociados = ObjectContext.NaoAssociados.Where(it => it.matricula == matriculaAtual);

            foreach (var item in NaoAssociados)
            {
                item.matricula = codigo;
            }

            // Academia and Duplicatas hold codes for several kinds of person. Only rows whose
            // tipoPessoa is ASSOCIADOS or ASSOCIADO are moved, and rows tagged any other way keep
            // the old code even when it equals matriculaAtual.
            var academia = ObjectContext.Academia.Where(it => it.matricula == matriculaAtual && (it.tipoPessoa == "ASSOCIADOS" || it.tipoPessoa == "ASSOCIADO"));

            foreach (var item in academia)
            {
                item.matricula = codigo;
            }

            var duplicatas = ObjectContext.Duplicatas.Where(it => it.matricula == matriculaAtual && (it.tipoPessoa == "ASSOCIADOS" || it.tipoPessoa == "ASSOCIADO"));

            foreach (var item in duplicatas)
            {
                item.matricula = codigo;
            }

            // Saves every tracked change above in one call, before the holder row itself is
            // renamed.
            this.ObjectContext.SaveChanges();

            // Changes the holder's own matricula with a direct store command rather than through
            // the tracked entity. It runs after the save, so the outrasInf note is written first.
            // These are two separate database calls, so when this command throws, the related rows
            // already carry codigo while the holder keeps matriculaAtual.
            this.ObjectContext.ExecuteStoreCommand("update associados set matricula={0} where matricula={1}", codigo, matriculaAtual);

            return null;
        }

        // Associados
        public IQueryable<Associados> GetAssociados()
        {
            // Returns the whole table, unfiltered and unordered; any query the client sends is
            // composed on top of this IQueryable before it runs.
            return this.ObjectContext.Associados;
        }

        public IQueryable<Associados> GetAssociadosById(int id)
        {
            return null;
        }

        /// <summary>
        /// Loads holders by exact matricula and gives a photo key to a holder that lacks one. When
        /// any match has a null or empty img, the first row with that matricula gets a fresh GUID
        /// string in img and the change is saved at once. The query is then rebuilt so the returned
        /// rows carry the new value, which means this read can write to the database.
        /// </summary>
        public IQueryable<Associados> GetAssociadosByMatricula(string matricula)
        {
            IQueryable<Associados> l = this.ObjectContext.Associados.Where(it => it.matricula == matricula);

            if(l.Any(it => it.img == null || it.img == "")) {
                Associados a = this.ObjectContext.Associados.FirstOrDefault(it => it.matricula == matricula);

                // The GUID string is made only of hex digits and hyphens, so it also passes
                // NomeArquivoValido when it is used as a file name.
                a.img = Guid.NewGuid().ToString();
                this.ObjectContext.SaveChanges();

                l = this.ObjectContext.Associados.Where(it => it.matricula == matricula);
            }

            return l;
        }

        /// <summary>
        /// Builds the holder search by stacking filters on one query, which runs only when the
        /// caller enumerates it. tipo picks the field that must contain valor: 0 nome, 1 matricula,
        /// 2 any phone, cellphone or email, and 3 endereco. Any other number matches broadly over
        /// matricula, nome, phones and email, but not endereco. An empty valor skips the text
        /// filter whatever tipo is.
        /// </summary>
        public IQueryable<Associados> GetAssociadosByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
                IQueryable<Associados> l = this.ObjectContext.Associados.AsQueryable();

                if (!string.IsNullOrEmpty(valor))
                {
                    if (tipo == 0) { // nome
                        l = l.Where(it => it.nome.Contains(valor));
                    } else if (tipo == 1) { //  matricula
                        l = l.Where(it => it.matricula.Contains(valor));
                    } else if (tipo == 2) { //  contato
                        l = l.Where(it => it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.email.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
                    } else if (tipo == 3) { //  endereco
                        l = l.Where(it => it.endereco.Contains(valor));
                    } else { // tudo
                        l = l.Where(it => it.matricula.Contains(valor) || it.nome.Contains(valor) || it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.email.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
                    }
                }

                // cidade and bairro each match either the home field or the work field, so a
                // holder who only works in the place is found too. Both are substring matches, so
                // a short cidade can match several municipality codes.
                if (!string.IsNullOrEmpty(cidade)) {
                    l = l.Where(it => it.codigoMunicipio.Contains(cidade) || it.codigoMunicipioTrab.Contains(cidade));
                }

                if (!string.IsNullOrEmpty(bairro)) {
                    l = l.Where(it => it.bairro.Contains(bairro) || it.bairroTrab.Contains(bairro));
                }

                // A situacao of -1 or lower means every situacao, and 0 or above filters for that
                // exact value. The report methods further down use 0 as their value for all
                // instead.
                if (situacao > -1) {
                    l = l.Where(it => it.situacao == situacao);
                }

                return l.OrderBy(it => it.nome);
           
        }

        /// <summary>
        /// Validates a holder before queuing it for insert. The matricula must not exist yet and
        /// the name must not be empty, checked in that order. The entity is only marked Added here;
        /// the INSERT itself happens when the framework saves the change set.
        /// </summary>
        public void InsertAssociados(Associados entidade)
        {
            if (this.ObjectContext.Associados.Any(it => it.matricula == entidade.matricula))
            {
                throw new ValidationException("MATRICULA DE ASSOCIADO JÁ FOI CADASTRADA");
            }

            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("INFORME O NOME");
            }


            // An entity that already has a state in this context is switched to Added through the
            // state manager, and a detached one arriving from the client is added to the set.
            // Either way it ends up Added, and every insert method below repeats this two-way
            // pattern.
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Associados.AddObject(entidade);
            }
        }

        /// <summary>
        /// Only the name is checked on update, and the matricula is not checked for duplicates
        /// here; GetAlterarMatriculaAssociado is the path that checks a new code and moves the
        /// references. AttachAsModified uses the original copy from the change set so the framework
        /// can tell which values changed.
        /// </summary>
        public void UpdateAssociados(Associados entidade)
        {
            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("INFORME O NOME");
            }

            this.ObjectContext.Associados.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Marks the holder Deleted, attaching it first when it arrives detached, because
        /// DeleteObject needs an entity the context tracks. This method only touches the holder row
        /// itself.
        /// </summary>
        public void DeleteAssociados(Associados entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Associados.Attach(entidade);
                this.ObjectContext.Associados.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Finds the lowest free matricula by trying 1, 2, 3 and so on, each padded to four digits,
        /// with one existence query per candidate. Example: with 0001 and 0002 taken, the loop
        /// checks 0001, 0002 and 0003 and returns a one-item list whose IdInfo is 0003. From 10000
        /// on no padding is added. Codes are compared as text, so a stored matricula of 1 does not
        /// block 0001.
        /// </summary>
        public List<ListaDado> GetProximaMatriculaAssociado()
        {
            int codigoInt = 1;

            bool achou = false;

            do
            {
                string codigoIntStr = codigoInt.ToString();
                if (codigoIntStr.Length < 4)
                    codigoIntStr = codigoIntStr.PadLeft(4, '0');

                if (!this.ObjectContext.Associados.Any(it => it.matricula == codigoIntStr))
                {
                    achou = true;
                    List<ListaDado> l = new List<ListaDado>();

                    l.Add(new ListaDado { IdInfo = codigoIntStr });

                    return l;
                }

                codigoInt++;
            } while (!achou);

            return new List<ListaDado>();
        }

        // Dependentes
        public IQueryable<Dependentes> GetDependentes(string matricula)
        {
            // Dependents may be stored under the code exactly as given or under its zero-padded
            // four-digit form, so both are matched: 12 finds rows under 12 or 0012. For the padded
            // form a null matricula becomes 0000, and codes of four or more characters are left
            // unchanged.
            string codigoIntStr = (matricula ?? "").PadLeft(4, '0');
            return this.ObjectContext.Dependentes.Where(it => it.matricula == matricula || it.matricula == codigoIntStr);
        }

        public IQueryable<Dependentes> GetDependentesById(int id)
        {
            return this.ObjectContext.Dependentes.Where(it => it.id == id);
        }

        public void InsertDependentes(Dependentes entidade)
        {
            // seq is the next position among the holder's dependents: with three rows already
            // stored under this matricula, the new one gets 4. It is computed from stored rows
            // before the name check, so a rejected entity has its seq set but is never queued.
            IQueryable<Dependentes> l = this.ObjectContext.Dependentes.Where(it => it.matricula == entidade.matricula);
            entidade.seq = l.Count() + 1;

            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("INFORME O NOME");
            }

            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Dependentes.AddObject(entidade);
            }
        }

        /// <summary>
        /// Only the name is checked; seq and matricula are saved as sent.
        /// </summary>
        public void UpdateDependentes(Dependentes entidade)
        {
            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("INFORME O NOME");
            }

            this.ObjectContext.Dependentes.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Uses the same attach-then-delete pattern as DeleteAssociados. The remaining dependents
        /// keep their seq numbers.
        /// </summary>
        public void DeleteDependentes(Dependentes entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Dependentes.Attach(entidade);
                this.ObjectContext.Dependentes.DeleteObject(entidade);
            }
        }

        // Afins
        public IQueryable<Afins> GetAfins()
        {
            return this.ObjectContext.Afins;
        }

        /// <summary>
        /// Uses the same photo-key fill-in as GetAssociadosByMatricula, keyed by id: a row with a
        /// null or empty img gets a new GUID and is saved before the rebuilt query is returned.
        /// </summary>
        public IQueryable<Afins> GetAfinsById(int id)
        {
            IQueryable<Afins> l = this.ObjectContext.Afins.Where(it => it.id == id);

            if (l.Any(it => it.img == null || it.img == "")) {
                Afins af = this.ObjectContext.Afins.FirstOrDefault(it => it.id == id);

                af.img = Guid.NewGuid().ToString();
                this.ObjectContext.SaveChanges();

                l = this.ObjectContext.Afins.Where(it => it.id == id);
            }

            return l;
        }

        /// <summary>
        /// Starts from rows with id above zero. tipo picks the field for valor: 0 nome, 1 codSocio,
        /// 2 responsavel (the holder's code), 3 phones, cellphones or email, and 4 endereco. Unlike
        /// the holder search there is no catch-all, so any other tipo applies no text filter.
        /// cidade, bairro and situacao work as in GetAssociadosByBusca, with -1 meaning every
        /// situacao.
        /// </summary>
        public IQueryable<Afins> GetAfinsByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
            IQueryable<Afins> l = this.ObjectContext.Afins.Where(iterator => iterator.id > 0);

                if (!string.IsNullOrEmpty(valor))
                {
                    if (tipo == 0) { // nome
                        l = l.Where(it => it.nome.Contains(valor));
                    } else if (tipo == 1) { //  codSocio
                        l = l.Where(it => it.codSocio.Contains(valor));
                    } else if (tipo == 2) { //  responsavel
                        l = l.Where(it => it.responsavel.Contains(valor));
                    } else if (tipo == 3) { //  contato
                        l = l.Where(it => it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.email.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
                    } else if (tipo == 4) { //  endereco
                        l = l.Where(it => it.endereco.Contains(valor));
                    }
                }

                if (!string.IsNullOrEmpty(cidade)) {
                    l = l.Where(it => it.codigoMunicipio.Contains(cidade) || it.codigoMunicipioTrab.Contains(cidade));
                }

                if (!string.IsNullOrEmpty(bairro)) {
                    l = l.Where(it => it.bairro.Contains(bairro) || it.bairroTrab.Contains(bairro));
                }

                if (situacao > -1) {
                    l = l.Where(it => it.situacao == situacao);
                }

                return l.OrderBy(it => it.nome);
        }

        /// <summary>
        /// codSocio is zero-padded to four characters before the duplicate check and stays padded
        /// on the saved entity, so entering 7 stores 0007 and is rejected when 0007 already exists.
        /// After that a responsavel and then a name are required.
        /// </summary>
        public void InsertAfins(Afins entidade)
        {
            string codigoIntStr = entidade.codSocio;
            if (codigoIntStr.Length < 4)
            {
                codigoIntStr = codigoIntStr.PadLeft(4, '0');
                entidade.codSocio = codigoIntStr;
            }

            if (this.ObjectContext.Afins.Any(it => it.codSocio == entidade.codSocio))
            {
                throw new ValidationException("Código de sócio já cadastrado");
            }

            if (string.IsNullOrEmpty(entidade.responsavel))
            {
                throw new ValidationException("Informe um responsável");
            }

            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("Informe um nome");
            }


            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Afins.AddObject(entidade);
            }
        }

        /// <summary>
        /// Requires responsavel and name again, but neither pads nor checks codSocio, so an edited
        /// code is saved exactly as sent.
        /// </summary>
        public void UpdateAfins(Afins entidade)
        {
            if (string.IsNullOrEmpty(entidade.responsavel))
            {
                throw new ValidationException("Informe um responsável");
            }

            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("Informe um nome");
            }

            this.ObjectContext.Afins.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteAfins(Afins entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Afins.Attach(entidade);
                this.ObjectContext.Afins.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Runs the same lowest-free search as GetProximaMatriculaAssociado against Afins.codSocio:
        /// with 0001 to 0004 taken it returns 0005 after five queries.
        /// </summary>
        public List<ListaDado> GetProximoCodSocioAfins()
        {
            int codigoInt = 1;

            bool achou = false;

            do
            {
                    string codigoIntStr = codigoInt.ToString();
                    if (codigoIntStr.Length < 4)
                        codigoIntStr = codigoIntStr.PadLeft(4, '0');

                    if (!this.ObjectContext.Afins.Any(it => it.codSocio == codigoIntStr))
                    {
                        achou = true;
                        List<ListaDado> l = new List<ListaDado>();

                        l.Add(new ListaDado { IdInfo = codigoIntStr });

                        return l;
                    }

                    codigoInt++;
            } while (!achou);

            return new List<ListaDado>();
        }

        // DependentesAfins
        public IQueryable<DependentesAfins> GetDependentesAfins(string codigoSocio)
        {
            // Matches dependents by codSocio as given or padded to four digits, as GetDependentes
            // does; 5 finds rows under 5 or 0005.
            string codigoIntStr = (codigoSocio ?? "").PadLeft(4, '0');
            return this.ObjectContext.DependentesAfins.Where(it => it.codSocio == codigoSocio || it.codSocio == codigoIntStr);
        }

        public IQueryable<DependentesAfins> GetDependentesAfinsById(int id)
        {
            return this.ObjectContext.DependentesAfins.Where(it => it.id == id);
        }

        public void InsertDependentesAfins(DependentesAfins entidade)
        {
            // Numbering is per codSocio: the new dependent gets one more than the count stored
            // under that exact code, so two stored gives seq 3. Rows stored under 5 and under 0005
            // are counted separately.
            IQueryable<DependentesAfins> l = this.ObjectContext.DependentesAfins.Where(it => it.codSocio == entidade.codSocio);
            entidade.seq = l.Count() + 1;

            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("INFORME O NOME");
            }

            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DependentesAfins.AddObject(entidade);
            }
        }

        public void UpdateDependentesAfins(DependentesAfins entidade)
        {
            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("INFORME O NOME");
            }

            this.ObjectContext.DependentesAfins.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteDependentesAfins(DependentesAfins entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DependentesAfins.Attach(entidade);
                this.ObjectContext.DependentesAfins.DeleteObject(entidade);
            }
        }

        // SocioB
        public IQueryable<SocioB> GetSocioB()
        {
            return this.ObjectContext.SocioB;
        }

        /// <summary>
        /// Uses the same GUID fill-in for a missing img as the Afins and Associados lookups, so
        /// this read may save before it returns.
        /// </summary>
        public IQueryable<SocioB> GetSocioBById(int id)
        {
            IQueryable<SocioB> l = this.ObjectContext.SocioB.Where(it => it.id == id);

            if (l.Any(it => it.img == null || it.img == "")) {
                SocioB a = this.ObjectContext.SocioB.FirstOrDefault(it => it.id == id);

                a.img = Guid.NewGuid().ToString();
                this.ObjectContext.SaveChanges();

                l = this.ObjectContext.SocioB.Where(it => it.id == id);
            }

            return l;
        }

        /// <summary>
        /// Applies the same rules as GetAfinsByBusca to SocioB. tipo 0 to 4 pick nome, codSocio,
        /// responsavel, contacts or endereco, any other tipo skips the text filter, and a situacao
        /// of -1 keeps every row.
        /// </summary>
        public IQueryable<SocioB> GetSocioBByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
            IQueryable<SocioB> l = this.ObjectContext.SocioB.Where(iterator => iterator.id > 0);

                if (!string.IsNullOrEmpty(valor))
                {
                    if (tipo == 0) { // nome
                        l = l.Where(it => it.nome.Contains(valor));
                    } else if (tipo == 1) { //  codSocio
                        l = l.Where(it => it.codSocio.Contains(valor));
                    } else if (tipo == 2) { //  responsavel
                        l = l.Where(it => it.responsavel.Contains(valor));
                    } else if (tipo == 3) { //  contato
                        l = l.Where(it => it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.email.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
                    } else if (tipo == 4) { //  endereco
                        l = l.Where(it => it.endereco.Contains(valor));
                    }
                }

                if (!string.IsNullOrEmpty(cidade)) {
                    l = l.Where(it => it.codigoMunicipio.Contains(cidade) || it.codigoMunicipioTrab.Contains(cidade));
                }

                if (!string.IsNullOrEmpty(bairro)) {
                    l = l.Where(it => it.bairro.Contains(bairro) || it.bairroTrab.Contains(bairro));
                }

                if (situacao > -1) {
                    l = l.Where(it => it.situacao == situacao);
                }

                return l.OrderBy(it => it.nome);
        }

        /// <summary>
        /// Pads codSocio to four characters, then rejects a code already in SocioB, a missing
        /// responsavel and a missing name, in that order. The uniqueness check looks only at
        /// SocioB, so the same code may also exist in Afins.
        /// </summary>
        public void InsertSocioB(SocioB entidade)
        {
            string codigoIntStr = entidade.codSocio;
            if (codigoIntStr.Length < 4)
            {
                codigoIntStr = codigoIntStr.PadLeft(4, '0');
                entidade.codSocio = codigoIntStr;
            }

            if (this.ObjectContext.SocioB.Any(it => it.codSocio == entidade.codSocio))
            {
                throw new ValidationException("Código de sócio já cadastrado");
            }

            if (string.IsNullOrEmpty(entidade.responsavel))
            {
                throw new ValidationException("Informe um responsável");
            }

            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("Informe um nome");
            }


            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.SocioB.AddObject(entidade);
            }
        }

        /// <summary>
        /// Runs the same checks as UpdateAfins: responsavel and name must be present, and codSocio
        /// is saved as sent.
        /// </summary>
        public void UpdateSocioB(SocioB entidade)
        {
            if (string.IsNullOrEmpty(entidade.responsavel))
            {
                throw new ValidationException("Informe um responsável");
            }

            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("Informe um nome");
            }

            this.ObjectContext.SocioB.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteSocioB(SocioB entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.SocioB.Attach(entidade);
                this.ObjectContext.SocioB.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Finds the lowest free four-digit codSocio in SocioB, with one query per candidate from
        /// 0001 upward.
        /// </summary>
        public List<ListaDado> GetProximoCodSocioSocioB()
        {
            int codigoInt = 1;

            bool achou = false;

            do
            {
                string codigoIntStr = codigoInt.ToString();
                if (codigoIntStr.Length < 4)
                    codigoIntStr = codigoIntStr.PadLeft(4, '0');

                if (!this.ObjectContext.SocioB.Any(it => it.codSocio == codigoIntStr))
                {
                    achou = true;
                    List<ListaDado> l = new List<ListaDado>();

                    l.Add(new ListaDado { IdInfo = codigoIntStr });

                    return l;
                }

                codigoInt++;
            } while (!achou);

            return new List<ListaDado>();
        }

        // DependentesSocioB
        public IQueryable<DependentesSocioB> GetDependentesSocioB(string codigoSocio)
        {
            // Unlike the other dependent lookups, this one pads to eight characters. So 123
            // matches rows stored under 123 or 00000123, but not 0123.
            string codigoIntStr = (codigoSocio ?? "").PadLeft(8, '0');
            return this.ObjectContext.DependentesSocioB.Where(it => it.codSocio == codigoSocio || it.codSocio == codigoIntStr);
        }

        public IQueryable<DependentesSocioB> GetDependentesSocioBById(int id)
        {
            return this.ObjectContext.DependentesSocioB.Where(it => it.id == id);
        }

        public void InsertDependentesSocioB(DependentesSocioB entidade)
        {
            // seq counts the dependents already stored under exactly this codSocio; when none are
            // stored, the first one gets 1.
            IQueryable<DependentesSocioB> l = this.ObjectContext.DependentesSocioB.Where(it => it.codSocio == entidade.codSocio);
            entidade.seq = l.Count() + 1;

            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("INFORME O NOME");
            }

            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DependentesSocioB.AddObject(entidade);
            }
        }

        public void UpdateDependentesSocioB(DependentesSocioB entidade)
        {
            if (string.IsNullOrEmpty(entidade.nome))
            {
                throw new ValidationException("INFORME O NOME");
            }

            this.ObjectContext.DependentesSocioB.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteDependentesSocioB(DependentesSocioB entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DependentesSocioB.Attach(entidade);
                this.ObjectContext.DependentesSocioB.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Builds one mixed list from four sources in a fixed order: Afins, Associados, SocioB,
        /// Academia. Each source is filtered with the same tipo and valor and turned into ListaDado
        /// rows tagged in listaDescricao with the source name. IdInfo carries the record's code
        /// (codSocio, matricula, or the Academia id as text) and Descricao carries the name. tipo
        /// follows the Afins numbering: 0 nome, 1 code, 2 responsavel, 3 contacts, 4 endereco;
        /// other values apply no text filter.
        /// </summary>
        public List<ListaDado> GetTodosByBusca(int tipo, string valor, string cidade, string bairro, int situacao)
        {
            List<ListaDado> retorno = new List<ListaDado>();

            // i numbers rows across all four sources in the order they are added. The final sort
            // by name reorders them, so Id is a unique row number but not a position in the
            // result.
            int i = 1;

            IQueryable<Afins> l = this.ObjectContext.Afins.Where(iterator => iterator.id > 0);

            if (!string.IsNullOrEmpty(valor))
            {
                if (tipo == 0) { // nome
                    l = l.Where(it => it.nome.Contains(valor));
                } else if (tipo == 1) { //  codSocio
                    l = l.Where(it => it.codSocio.Contains(valor));
                } else if (tipo == 2) { //  responsavel
                    l = l.Where(it => it.responsavel.Contains(valor));
                } else if (tipo == 3) { //  contato
                    l = l.Where(it => it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.email.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
                } else if (tipo == 4) { //  endereco
                    l = l.Where(it => it.endereco.Contains(valor));
                }
            }

            if (!string.IsNullOrEmpty(cidade)) {
                l = l.Where(it => it.codigoMunicipio.Contains(cidade) || it.codigoMunicipioTrab.Contains(cidade));
            }

            if (!string.IsNullOrEmpty(bairro)) {
                l = l.Where(it => it.bairro.Contains(bairro) || it.bairroTrab.Contains(bairro));
            }

            if (situacao > -1) {
                l = l.Where(it => it.situacao == situacao);
            }

            // Each matching Afins row becomes one entry holding address, bairro and
            // cartaoRecorrente, with the membership date as dd/MM/yyyy in IdInfo2 when it is
            // present.
            if (l.Any())
            {
                foreach (var item in l)
                {
                    ListaDado dado = new ListaDado();
                    dado.Id = i;
                    dado.IdInfo = item.codSocio;
                    dado.Descricao = item.nome;
                    dado.Descricao2 = item.endereco;
                    dado.Descricao3 = item.bairro;
                    dado.listaDescricaoValor = item.cartaoRecorrente;
                    i++;

                    if (item.dtFiliacao != null && item.dtFiliacao.HasValue)
                        dado.IdInfo2 = item.dtFiliacao.Value.ToString("dd/MM/yyyy");

                    dado.listaDescricao = "AFINS";

                    retorno.Add(dado);
                }
            }

            IQueryable<Associados> l2 = this.ObjectContext.Associados.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                if (tipo == 0) { // nome
                    l2 = l2.Where(it => it.nome.Contains(valor));
                } else if (tipo == 1) { //  matricula
                    l2 = l2.Where(it => it.matricula.Contains(valor));
                } else if (tipo == 2) { //  responsavel
                    // For tipo 2 there is no Associados field to match, so a false condition
                    // excludes every holder instead of dropping the filter. This only applies when
                    // valor is given.
                    l2 = l2.Where(it => false);
                } else if (tipo == 3) { //  contato
                    l2 = l2.Where(it => it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.email.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
                } else if (tipo == 4) { //  endereco
                    l2 = l2.Where(it => it.endereco.Contains(valor));
                }
            }

            if (!string.IsNullOrEmpty(cidade)) {
                l2 = l2.Where(it => it.codigoMunicipio.Contains(cidade) || it.codigoMunicipioTrab.Contains(cidade));
            }

            if (!string.IsNullOrEmpty(bairro)) {
                l2 = l2.Where(it => it.bairro.Contains(bairro) || it.bairroTrab.Contains(bairro));
            }

            if (situacao > -1) {
                l2 = l2.Where(it => it.situacao == situacao);
            }

            if (l2.Any())
            {
                foreach (var item in l2)
                {
                    ListaDado dado = new ListaDado();
                    dado.Id = i;
                    dado.IdInfo = item.matricula;
                    dado.Descricao = item.nome;
                    dado.Descricao2 = item.endereco;
                    dado.Descricao3 = item.bairro;
                    dado.listaDescricaoValor = item.cartaoRecorrente;
                    i++;

                    if (item.dtFiliacao != null && item.dtFiliacao.HasValue)
                        dado.IdInfo2 = item.dtFiliacao.Value.ToString("dd/MM/yyyy");

                    dado.listaDescricao = "ASSOCIADOS";

                    retorno.Add(dado);
                }
            }

            // SocioB rows are filtered exactly like Afins rows and tagged SÓCIO B.
            IQueryable<SocioB> l3 = this.ObjectContext.SocioB.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                if (tipo == 0) { // nome
                    l3 = l3.Where(it => it.nome.Contains(valor));
                } else if (tipo == 1) { //  codSocio
                    l3 = l3.Where(it => it.codSocio.Contains(valor));
                } else if (tipo == 2) { //  responsavel
                    l3 = l3.Where(it => it.responsavel.Contains(valor));
                } else if (tipo == 3) { //  contato
                    l3 = l3.Where(it => it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.email.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
                } else if (tipo == 4) { //  endereco
                    l3 = l3.Where(it => it.endereco.Contains(valor));
                }
            }

            if (!string.IsNullOrEmpty(cidade)) {
                l3 = l3.Where(it => it.codigoMunicipio.Contains(cidade) || it.codigoMunicipioTrab.Contains(cidade));
            }

            if (!string.IsNullOrEmpty(bairro)) {
                l3 = l3.Where(it => it.bairro.Contains(bairro) || it.bairroTrab.Contains(bairro));
            }

            if (situacao > -1) {
                l3 = l3.Where(it => it.situacao == situacao);
            }

            if (l3.Any())
            {
                foreach (var item in l3)
                {
                    ListaDado dado = new ListaDado();
                    dado.Id = i;
                    dado.IdInfo = item.codSocio;
                    dado.Descricao = item.nome;
                    dado.Descricao2 = item.endereco;
                    dado.Descricao3 = item.bairro;
                    dado.listaDescricaoValor = item.cartaoRecorrente;
                    i++;

                    if (item.dtFiliacao != null && item.dtFiliacao.HasValue)
                        dado.IdInfo2 = item.dtFiliacao.Value.ToString("dd/MM/yyyy");

                    dado.listaDescricao = "SÓCIO B";

                    retorno.Add(dado);
                }
            }

            // Academia rows take only the text filter. cidade, bairro and situacao are not
            // applied, tipo 2 and 4 exclude them all, and the contact search covers phones and
            // cellphones but not email. Each entry carries only the id and the name.
            IQueryable<Academia> l4 = this.ObjectContext.Academia.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                if (tipo == 0) { // nome
                    l4 = l4.Where(it => it.nome.Contains(valor));
                } else if (tipo == 1) { //  matricula
                    l4 = l4.Where(it => it.matricula.Contains(valor));
                } else if (tipo == 2 || tipo == 4) { //  responsavel, endereco
                    l4 = l4.Where(it => false);
                } else if (tipo == 3) { //  contato
                    l4 = l4.Where(it => it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
                }
            }

            if (l4.Any())
            {
                foreach (var item in l4)
                {
                    ListaDado dado = new ListaDado();
                    dado.Id = i;
                    dado.IdInfo = item.id.ToString();
                    dado.Descricao = item.nome;
                    i++;

                    dado.listaDescricao = "ACADEMIA";

                    retorno.Add(dado);
                }
            }

            // Sorting happens in memory after all four queries have run, by name with the default
            // string comparer.
            return retorno.OrderBy(it => it.Descricao).ToList();
        }

        /// <summary>
        /// Lists the people who name the given holder code as their responsavel: tipo 0 reads
        /// Afins, tipo 1 reads SocioB, and any other tipo returns an empty list. Descricao2 joins
        /// fone1, fone2, celular1 and celular2 with two spaces each, so empty numbers leave runs of
        /// spaces. For example, 111 in fone1 and 333 in celular1 give '111    333  '.
        /// </summary>
        public List<ListaDado> GetListaById(string matricula, int tipo)
        {
            List<ListaDado> retorno = new List<ListaDado>();

            int i = 1;

            if (tipo == 0)
            {
                IQueryable<Afins> l = this.ObjectContext.Afins.Where(it => it.responsavel == matricula);

                if (l.Any())
                {
                    foreach (var item in l)
                    {
                        ListaDado dado = new ListaDado();
                        dado.Id = i;
                        dado.IdInfo = item.codSocio;
                        dado.Descricao = item.nome;
                        dado.Descricao2 = item.fone1 + "  " + item.fone2 + "  " + item.celular1 + "  " + item.celular2;
                        i++;

                        if (item.dtFiliacao != null && item.dtFiliacao.HasValue)
                            dado.IdInfo2 = item.dtFiliacao.Value.ToString("dd/MM/yyyy");

                        dado.listaDescricao = "AFINS";

                        retorno.Add(dado);
                    }
                }
            }
            else if (tipo == 1)
            {
                IQueryable<SocioB> l = this.ObjectContext.SocioB.Where(it => it.responsavel == matricula);

                if (l.Any())
                {
                    foreach (var item in l)
                    {
                        ListaDado dado = new ListaDado();
                        dado.Id = i;
                        dado.IdInfo = item.codSocio;
                        dado.Descricao = item.nome;
                        dado.Descricao2 = item.fone1 + "  " + item.fone2 + "  " + item.celular1 + "  " + item.celular2;
                        i++;

                        if (item.dtFiliacao != null && item.dtFiliacao.HasValue)
                            dado.IdInfo2 = item.dtFiliacao.Value.ToString("dd/MM/yyyy");

                        dado.listaDescricao = "SÓCIO B";

                        retorno.Add(dado);
                    }
                }
            }

            return retorno.OrderBy(it => it.Descricao).ToList();
        }

        /// <summary>
        /// Returns one person's payment rows, matched on both code and tipoPessoa, so payments of
        /// different kinds of person that share a code are not mixed. Each entry carries the due
        /// date as text in IdInfo and as a DateTime in data, the Duplicatas id in Id2, and the
        /// value with null read as 0.
        /// </summary>
        public List<ListaDado> GetListaPagamentosById(string matricula, string tipoPessoa)
        {
            List<ListaDado> retorno = new List<ListaDado>();

            int i = 1;
            
            IQueryable<Duplicatas> l = this.ObjectContext.Duplicatas.Where(it => it.matricula == matricula && it.tipoPessoa == tipoPessoa);

            if (l.Any())
            {
                foreach (var item in l)
                {
                    ListaDado dado = new ListaDado();
                    dado.Id = i;
                    dado.Id2 = item.id;
                    dado.IdInfo = item.dataVencimento.ToString("dd/MM/yyyy");
                    dado.Descricao = item.nome;
                    dado.Valor = item.valor ?? 0;
                    dado.data = item.dataVencimento;
                    dado.listaDescricaoValor = item.cartaoPagamento;
                    i++;

                    // The status text defaults to EM ABERTO, and only a pago of true gives PAGO. A
                    // null pago therefore counts as open, the same as status 1 in
                    // GetDuplicatasByBusca.
                    dado.Descricao2 = "EM ABERTO";
                    if (item.pago != null && item.pago.Value)
                        dado.Descricao2 = "PAGO";
                    
                    if(item.dataPagamento != null && item.dataPagamento.HasValue)
                        dado.IdInfo2 = item.dataPagamento.Value.ToString("dd/MM/yyyy");

                    dado.listaDescricao = item.categoria;

                    retorno.Add(dado);
                }
            }
            

            // Sorts newest due date first, using data rather than the IdInfo text, because
            // dd/MM/yyyy text does not sort in date order.
            return retorno.OrderByDescending(it => it.data).ToList();
        }

        /// <summary>
        /// Deletes several payment rows in one call outside the change-set path. The id list is
        /// parsed by Util.ExtraiValoresInt, the matching rows are loaded, marked Deleted and saved
        /// at once, and null is returned. Ids with no row are simply not matched.
        /// </summary>
        public List<ListaDado> GetDeleteListaPagamentosById(string listaIds)
        {
            List<int> lista = SiLib.Helpers.Util.ExtraiValoresInt(listaIds);

            // Contains over the parsed list becomes an IN-style condition on id in the store
            // query.
            IQueryable<Duplicatas> l = this.ObjectContext.Duplicatas.Where(it => lista.Contains(it.id));

            foreach (Duplicatas item in l)
            {
                this.ObjectContext.Duplicatas.DeleteObject(item);
            }

            this.ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Returns Cargo entries ordered by descricao; GetCargoByValor narrows them to descriptions
        /// that contain valor.
        /// </summary>
        public IQueryable<Cargo> GetCargo()
        {
            IQueryable<Cargo> l = this.ObjectContext.Cargo;
            return l.OrderBy(it => it.descricao);
        }

        public IQueryable<Cargo> GetCargoByValor(string valor)
        {

            IQueryable<Cargo> l = this.ObjectContext.Cargo.Where(it => it.descricao.Contains(valor));

            return l.OrderBy(it => it.descricao);
        }

        /// <summary>
        /// Cargo has no validation: the entity is only marked Added, using the same
        /// attached-or-detached check as the other inserts.
        /// </summary>
        public void InsertCargo(Cargo entidade)
        {

            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Cargo.AddObject(entidade);
            }
        }

        public void UpdateCargo(Cargo entidade)
        {
            this.ObjectContext.Cargo.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteCargo(Cargo entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Cargo.Attach(entidade);
                this.ObjectContext.Cargo.DeleteObject(entidade);
            }
        }

        // Ajustar importação
        public List<ListaDado> AjustesImportacao()
        {
            // Sets the numeric grau of SocioB dependents from their free-text grau2 after an
            // import. This table lists the standard kinship names and the grau id each one maps
            // to. Matching uses only Descricao and Id, so the IdInfo letters play no part here.
            List<ListaDado> lista = new List<ListaDado>();

            lista.Add(new ListaDado { Id = 1, Descricao = "AVÓ (Ô)", IdInfo = "A" });
            lista.Add(new ListaDado { Id = 2, Descricao = "ESPOSA (O)", IdInfo = "E" });
            lista.Add(new ListaDado { Id = 3, Descricao = "FILHO (A)", IdInfo = "F" });
            lista.Add(new ListaDado { Id = 4, Descricao = "MÃE", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 5, Descricao = "PAI", IdInfo = "P" });
            lista.Add(new ListaDado { Id = 6, Descricao = "COMPANHEIRA (O)", IdInfo = "C" });
            lista.Add(new ListaDado { Id = 7, Descricao = "MENOR S/GUARDA", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 8, Descricao = "CONJUGE", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 9, Descricao = "ENTEADO (A)", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 10, Descricao = "NETO C/GUARDA", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 11, Descricao = "IRMÃO (Ã)", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 12, Descricao = "ADOTADO (A)", IdInfo = "M" });
            lista.Add(new ListaDado { Id = 13, Descricao = "SOBRINHO (A)", IdInfo = "M" });

            // Every DependentesSocioB row is loaded and tracked. Rows with a null grau2 are
            // skipped and keep their grau.
            foreach (var item in ObjectContext.DependentesSocioB)
            {
                string descGrau = item.grau2;

                if (descGrau == null)
                    continue;

                // The chain below rewrites listed misspellings, space-padded variants and synonyms
                // of grau2 into a name from the table: ' FILHA' and 'FLHA' become 'FILHO (A)', and
                // 'MARIDO' becomes 'ESPOSA (O)'. The tests are exact and case-sensitive, so an
                // unlisted variant such as lowercase 'filha' passes through unchanged and finds no
                // entry.
                if (descGrau == "MAE")
                    descGrau = "MÃE";

                if (descGrau == "MENOS S/GUARDA")
                    descGrau = "MENOR S/GUARDA";

                if (descGrau == "ESPOSO")
                    descGrau = "ESPOSA (O)";

                if (descGrau == "    FILHO")
                    descGrau = "FILHO (A)";

                if (descGrau == "MENOR SEM GUARDA")
                    descGrau = "MENOR S/GUARDA";

                if (descGrau == "ESPOSA")
                    descGrau = "ESPOSA (O)";

                if (descGrau == "ENTEADA")
                    descGrau = "ENTEADO (A)";

                if (descGrau == "IRMÃ")
                    descGrau = "IRMÃO (Ã)";

                if (descGrau == "MENOR S/ GUARDA")
                    descGrau = "MENOR S/GUARDA";

                if (descGrau == "      FILHA")
                    descGrau = "FILHO (A)";

                if (descGrau == " FILLHA")
                    descGrau = "FILHO (A)";

                if (descGrau == "IRMÃO")
                    descGrau = "IRMÃO (Ã)";

                if (descGrau == "DA SILVA/  ESPOSA")
                    descGrau = "ESPOSA (O)";

                if (descGrau == "COMPANHEIRO")
                    descGrau = "COMPANHEIRA (O)";

                if (descGrau == "CONPAMHEIRA")
                    descGrau = "COMPANHEIRA (O)";

                if (descGrau == "FLHA")
                    descGrau = "FILHO (A)";

                if (descGrau == "FILHA")
                    descGrau = "FILHO (A)";

                if (descGrau == " FILHA")
                    descGrau = "FILHO (A)";

                if (descGrau == "FILHOI")
                    descGrau = "FILHO (A)";

                if (descGrau == "            FILHA")
                    descGrau = "FILHO (A)";

                if (descGrau == "    ESPOSO")
                    descGrau = "ESPOSA (O)";

                if (descGrau == "SOBRINHA")
                    descGrau = "SOBRINHO (A)";

                if (descGrau == "NETO")
                    descGrau = "NETO C/GUARDA";

                if (descGrau == "NETA")
                    descGrau = "NETO C/GUARDA";

                if (descGrau == "CONJUGUE")
                    descGrau = "CONJUGE";

                if (descGrau == "FILHO")
                    descGrau = "FILHO (A)";

                if (descGrau == "   FILHO")
                    descGrau = "FILHO (A)";

                if (descGrau == " FILHO")
                    descGrau = "FILHO (A)";

                if (descGrau == " ESPOSA")
                    descGrau = "ESPOSA (O)";

                if (descGrau == "COMPANHEIRA")
                    descGrau = "COMPANHEIRA (O)";

                if (descGrau == "COMPANHEIRA")
                    descGrau = "COMPANHEIRA (O)";

                if (descGrau == "SOBRINHO")
                    descGrau = "SOBRINHO (A)";

                if (descGrau == "MARIDO")
                    descGrau = "ESPOSA (O)";

                if (descGrau == "MENORE S/GUARDA")
                    descGrau = "MENOR S/GUARDA";


                // Takes the first table entry whose Descricao contains descGrau. A full table name
                // matches its own entry, and text that is part of a name matches too: PAI gives 5,
                // and FILHO gives 3 even without the chain. When no entry contains the text, grau
                // keeps its current value.
                ListaDado linha = lista.FirstOrDefault(it => it.Descricao.Contains(descGrau));

                if(linha != null)
                    item.grau = linha.Id;
            }

            // Writes all grau changes in one save after the loop. The result is the database
            // update alone, so the method returns null.
            this.ObjectContext.SaveChanges();

            return null;
        }

        // imagens
        public List<ImagensDado> GetImagemByCodigo(string codigo, string codigoGuid, int tipo)
        {
            
            // Reads a photo file from a folder chosen by tipo: 1 holders, 2 Afins, 3 SocioB, 4
            // dependents, with the paths taken from the first Config row. Any other tipo leaves
            // the folder empty, so the path is just a backslash followed by the file name.
            Config pathRootPhotos = ObjectContext.Config.FirstOrDefault();

            string endereco = "";

            if(tipo == 1) {
                endereco = pathRootPhotos.pathFotosAssociados; 
            }
            else if(tipo == 2) {
                endereco = pathRootPhotos.pathFotosAfins;
            }
            else if(tipo == 3) {
                endereco = pathRootPhotos.pathFotosSocioB;
            }
            else if(tipo == 4) {
                endereco = pathRootPhotos.pathFotosDepend;
            }

            endereco += "\\";

            byte[] docBinary = null;

            // A missing codigo falls back to the file name generico.
            if (string.IsNullOrEmpty(codigo))
                codigo = "generico";

            // Tries the file named after codigo first, then the one named after codigoGuid, and
            // each name must pass NomeArquivoValido before it is joined to the folder. Example:
            // with codigo 0042 and no 0042.jpg, the GUID-named file is read if it exists. When
            // neither file exists, arquivo stays null.
            if (NomeArquivoValido(codigo) && File.Exists(endereco + codigo + ".jpg"))
            {
                docBinary = File.ReadAllBytes(endereco + codigo + ".jpg");
            }
            else if(!string.IsNullOrEmpty(codigoGuid) && NomeArquivoValido(codigoGuid))
            {
                if (File.Exists(endereco + codigoGuid + ".jpg"))
                {
                    docBinary = File.ReadAllBytes(endereco + codigoGuid + ".jpg");
                }
            }

            // Always returns a one-item list that echoes the inputs. codigo is already replaced by
            // generico when it was empty.
            List<ImagensDado> retorno = new List<ImagensDado>();
            retorno.Add(new ImagensDado { arquivo = docBinary, codigo = codigo, codigoGuid = codigoGuid, tipo = tipo });

            return retorno;
        }

        /// <summary>
        /// Saves an uploaded photo as &lt;codigoGuid&gt;.jpg, overwriting any file with that name,
        /// in the folder GetImagemByCodigo would pick for the same tipo. A null arquivo makes the
        /// call do nothing. An invalid codigoGuid is refused with a ValidationException before
        /// anything is written.
        /// </summary>
        public void InsertImagensDado(ImagensDado entidade)
        {

            Config pathRootPhotos = ObjectContext.Config.FirstOrDefault();

            int tipo = entidade.tipo;

            string endereco = "";

            if (tipo == 1) {
                endereco = pathRootPhotos.pathFotosAssociados; 
            }
            else if(tipo == 2) {
                endereco = pathRootPhotos.pathFotosAfins;
            }
            else if(tipo == 3) {
                endereco = pathRootPhotos.pathFotosSocioB;
            }
            else if(tipo == 4) {
                endereco = pathRootPhotos.pathFotosDepend;
            }

            endereco += "\\";

            if (entidade.arquivo != null)
            {
                if (!NomeArquivoValido(entidade.codigoGuid))
                {
                    throw new ValidationException("NOME DE ARQUIVO INVÁLIDO");
                }

                File.WriteAllBytes(endereco + entidade.codigoGuid + ".jpg", entidade.arquivo);

                // The file named after codigo is removed only after the new file is written, so
                // GetImagemByCodigo then falls through to the GUID-named file. If the write
                // throws, the old photo stays in place.
                if (NomeArquivoValido(entidade.codigo) && File.Exists(endereco + entidade.codigo + ".jpg"))
                {
                    File.Delete(endereco + entidade.codigo + ".jpg");
                }
            }
        }

        /// <summary>
        /// Returns true when the name contains none of Path.GetInvalidFileNameChars, which on
        /// Windows include both slash characters and the colon, so a name with a folder part is
        /// rejected. Null is treated as an empty name and passes.
        /// </summary>
        private static bool NomeArquivoValido(string nome)
        {
            return (nome ?? "").IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

      

        /// <summary>
        /// Builds the holder report. When both dates are set, the range compares month and day
        /// only, against dtNasc for tipo 0 and dtFiliacao otherwise, so it finds birthdays or
        /// membership anniversaries from any year. The other filters are exact: matricula and full
        /// name, plus situacao, categoria and orgPag whenever each is above 0, so 0 means all here.
        /// The age range applies only when both bounds are above 0.
        /// </summary>
        public List<Associados> GetRelatAssociados(DateTime dataI, DateTime dataF, string mat, string nome, int sit, int categ, int orgPag, int orderBy,
            int tipo, int idadeI, int idadeF)
        {

            IQueryable<Associados> l = this.ObjectContext.Associados.AsQueryable();

            if (dataI != DateTime.MinValue && dataF != DateTime.MinValue)
            {
                int diaI = dataI.Day;
                int mesI = dataI.Month;

                int diaF = dataF.Day;
                int mesF = dataF.Month;

                if (tipo == 0)
                {
                    // Month and day are packed as month*100+day, so 15 March is 315 and 2 December
                    // is 1202, and numeric order follows calendar order within a year. Example: 10
                    // March to 20 April gives 310 to 420 and keeps 5 April (405).
                    int mdI = mesI * 100 + diaI;
                    int mdF = mesF * 100 + diaF;

                    // When the start comes after the end, the range crosses the new year and the
                    // condition becomes an OR. 1 December to 31 January gives 1201 and 131, which
                    // keeps 25 December (1225) and 10 January (110) but not 1 June (601).
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI && it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI || it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                }
                else
                {
                    int mdI = mesI * 100 + diaI;
                    int mdF = mesF * 100 + diaF;

                    if (mdI <= mdF)
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI && it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI || it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                }
            }

            if (!string.IsNullOrEmpty(mat))
            {
                l = l.Where(it => it.matricula == mat);
            }

            if (!string.IsNullOrEmpty(nome))
            {
                // The name must match exactly, unlike the Contains searches above.
                l = l.Where(it => it.nome == nome);
            }

            if (sit > 0)
            {
                l = l.Where(it => it.situacao == sit);
            }

            if (categ > 0)
            {
                l = l.Where(it => it.categoria == categ);
            }

            if (orgPag > 0)
            {
                l = l.Where(it => it.orgPag == orgPag);
            }

            // Age is worked out in memory by UtilDatas.CalculaIdade, so the filtered rows are
            // loaded first. Bounds are inclusive: idadeI 18 and idadeF 30 keep both 18 and 30.
            // Rows without dtNasc are dropped.
            if (idadeI > 0 && idadeF > 0)
            {
                if (l.Any())
                {
                    List<Associados> aux = l.ToList();
                    // The loop walks a second list so items can be removed from aux during
                    // iteration. Both lists come from the same tracked context, so they hold the
                    // same instances and Remove finds each one.
                    foreach (Associados item in l.ToList())
                    {
                        if (item.dtNasc == null)
                        {
                            aux.Remove(item);
                        }
                        else
                        { 
                            int idade = UtilDatas.CalculaIdade(item.dtNasc.Value);

                            if (idade < idadeI || idade > idadeF)
                            {
                                aux.Remove(item);
                            }
                        }
                    }

                    // orderBy chooses MATRICULA or ALFABETICA from Enums.ORDERBY, and any other
                    // value orders by full birth date. The year counts in this sort even though
                    // the date filter ignored it.
                    if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                        return aux.OrderBy(it => it.matricula).ToList();
                    else if(orderBy == (int)Enums.ORDERBY.ALFABETICA)
                        return aux.OrderBy(it => it.nome).ToList();

                    return aux.OrderBy(it => it.dtNasc).ToList();
                }
            }

            // Without an age range, or when no rows match, the same three orderings run in the
            // database.
            if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                return l.OrderBy(it => it.matricula).ToList();
            else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                return l.OrderBy(it => it.nome).ToList();


            return l.OrderBy(it => it.dtNasc).ToList();
        }

        /// <summary>
        /// Applies the report rules of GetRelatAssociados to Afins, with codSocio in place of
        /// matricula for both the mat filter and the code ordering, and without the categoria and
        /// orgPag filters.
        /// </summary>
        public List<Afins> GetRelatAfins(DateTime dataI, DateTime dataF, string mat, string nome, int sit, int orderBy,
            int tipo, int idadeI, int idadeF)
        {

            IQueryable<Afins> l = this.ObjectContext.Afins.AsQueryable();

            if (dataI != DateTime.MinValue && dataF != DateTime.MinValue)
            {
                int diaI = dataI.Day;
                int mesI = dataI.Month;

                int diaF = dataF.Day;
                int mesF = dataF.Month;

                int mdI = mesI * 100 + diaI;
                int mdF = mesF * 100 + diaF;

                if (tipo == 0)
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI && it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI || it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                }
                else
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI && it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI || it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                }
            }

            if (!string.IsNullOrEmpty(mat))
            {
                l = l.Where(it => it.codSocio == mat);
            }

            if (!string.IsNullOrEmpty(nome))
            {
                l = l.Where(it => it.nome == nome);
            }

            if (sit > 0)
            {
                l = l.Where(it => it.situacao == sit);
            }

            // The age filter and ordering follow GetRelatAssociados: bounds are inclusive, rows
            // without dtNasc are dropped, and sorting is done in memory.
            if (idadeI > 0 && idadeF > 0)
            {
                if (l.Any())
                {
                    List<Afins> aux = l.ToList();
                    foreach (Afins item in l.ToList())
                    {
                        if (item.dtNasc == null)
                        {
                            aux.Remove(item);
                        }
                        else
                        {
                            int idade = UtilDatas.CalculaIdade(item.dtNasc.Value);

                            if (idade < idadeI || idade > idadeF)
                            {
                                aux.Remove(item);
                            }
                        }
                    }

                    if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                        return aux.OrderBy(it => it.codSocio).ToList();
                    else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                        return aux.OrderBy(it => it.nome).ToList();

                    return aux.OrderBy(it => it.dtNasc).ToList();
                }
            }

            if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                return l.OrderBy(it => it.codSocio).ToList();
            else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                return l.OrderBy(it => it.nome).ToList();


            return l.OrderBy(it => it.dtNasc).ToList();
        }

        /// <summary>
        /// Builds the SocioB report with the same filters and orderings as GetRelatAfins.
        /// </summary>
        public List<SocioB> GetRelatSocioB(DateTime dataI, DateTime dataF, string mat, string nome, int sit, int orderBy,
            int tipo, int idadeI, int idadeF)
        {

            IQueryable<SocioB> l = this.ObjectContext.SocioB.AsQueryable();

            if (dataI != DateTime.MinValue && dataF != DateTime.MinValue)
            {
                int diaI = dataI.Day;
                int mesI = dataI.Month;

                int diaF = dataF.Day;
                int mesF = dataF.Month;

                int mdI = mesI * 100 + diaI;
                int mdF = mesF * 100 + diaF;

                if (tipo == 0)
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI && it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI || it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                }
                else
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI && it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI || it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                }
            }

            if (!string.IsNullOrEmpty(mat))
            {
                l = l.Where(it => it.codSocio == mat);
            }

            if (!string.IsNullOrEmpty(nome))
            {
                l = l.Where(it => it.nome == nome);
            }

            if (sit > 0)
            {
                l = l.Where(it => it.situacao == sit);
            }

            if (idadeI > 0 && idadeF > 0)
            {
                if (l.Any())
                {
                    List<SocioB> aux = l.ToList();
                    foreach (SocioB item in l.ToList())
                    {
                        if (item.dtNasc == null)
                        {
                            aux.Remove(item);
                        }
                        else
                        {
                            int idade = UtilDatas.CalculaIdade(item.dtNasc.Value);

                            if (idade < idadeI || idade > idadeF)
                            {
                                aux.Remove(item);
                            }
                        }
                    }

                    if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                        return aux.OrderBy(it => it.codSocio).ToList();
                    else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                        return aux.OrderBy(it => it.nome).ToList();

                    return aux.OrderBy(it => it.dtNasc).ToList();
                }
            }

            if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                return l.OrderBy(it => it.codSocio).ToList();
            else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                return l.OrderBy(it => it.nome).ToList();


            return l.OrderBy(it => it.dtNasc).ToList();
        }

        /// <summary>
        /// Builds the dependent report for holders. The dates, mat, exact name and age range behave
        /// as in GetRelatAssociados. situacao is taken from the holder rather than the dependent,
        /// and parent filters by grau. Each returned dependent is filled with its holder's address
        /// and contact details.
        /// </summary>
        public List<Dependentes> GetRelatAssociadosDepend(DateTime dataI, DateTime dataF, string mat, string nome, int sit, int parent, int orderBy,
            int tipo, int idadeI, int idadeF)
        {

            IQueryable<Dependentes> l = this.ObjectContext.Dependentes.AsQueryable();

            if (dataI != DateTime.MinValue && dataF != DateTime.MinValue)
            {
                int diaI = dataI.Day;
                int mesI = dataI.Month;

                int diaF = dataF.Day;
                int mesF = dataF.Month;

                int mdI = mesI * 100 + diaI;
                int mdF = mesF * 100 + diaF;

                if (tipo == 0)
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI && it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI || it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                }
                else
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI && it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI || it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                }
            }

            if (!string.IsNullOrEmpty(mat))
            {
                l = l.Where(it => it.matricula == mat);
            }

            if (!string.IsNullOrEmpty(nome))
            {
                l = l.Where(it => it.nome == nome);
            }

            if (sit > 0)
            {
                // sit selects the matriculas of holders with that situacao and keeps the
                // dependents under those codes. The condition is added only when at least one
                // holder has that situacao.
                List<string> listaMat = this.ObjectContext.Associados.Where(it => it.situacao == sit).Select(it => it.matricula).Distinct().ToList();

                if (listaMat != null && listaMat.Any())
                {
                    // Contains over the loaded list becomes an IN condition on matricula in the
                    // store query.
                    l = l.Where(it => listaMat.Contains(it.matricula));
                }
            }

            if (parent > 0)
            {
                l = l.Where(it => it.grau == parent);
            }

            // Fills each dependent's Origem properties from its holder, found by exact matricula;
            // when no holder is found, those properties are left as they were. Each phone is
            // followed by a space, so fone1 111 and celular2 444 give '111 444 '.
            if(l.Any()) {
                foreach (Dependentes item in l)
                {
                    Associados assocOrigem = ObjectContext.Associados.FirstOrDefault(it => it.matricula == item.matricula);

                    if(assocOrigem != null) {
                        item.enderecoOrigem = assocOrigem.endereco;

                        // fone1 is assigned and the others are appended. When fone1 is empty, the
                        // first append starts from the property's current value, and C# treats a
                        // null there as an empty string.
                        if(!string.IsNullOrEmpty(assocOrigem.fone1))
                            item.foneOrigem = assocOrigem.fone1 + " ";
                            
                        if(!string.IsNullOrEmpty(assocOrigem.fone2))
                            item.foneOrigem += assocOrigem.fone2 + " ";
                        
                        if(!string.IsNullOrEmpty(assocOrigem.celular1))
                            item.foneOrigem += assocOrigem.celular1 + " ";

                        if(!string.IsNullOrEmpty(assocOrigem.celular2))
                            item.foneOrigem += assocOrigem.celular2 + " ";

                        item.cidadeOrigem = (assocOrigem.codigoMunicipio ?? "");
                        item.bairroOrigem = (assocOrigem.bairro ?? "");
                        item.cepOrigem = (assocOrigem.cep ?? "");
                    }
                }
            }

            // These ToList calls query the same context again, which returns the tracked instances
            // filled in above. That keeps the Origem values through the age filter and the sorts.
            if (idadeI > 0 && idadeF > 0)
            {
                if (l.Any())
                {
                    List<Dependentes> aux = l.ToList();
                    foreach (Dependentes item in l.ToList())
                    {
                        if (item.dtNasc == null)
                        {
                            aux.Remove(item);
                        }
                        else
                        {
                            int idade = UtilDatas.CalculaIdade(item.dtNasc.Value);

                            if (idade < idadeI || idade > idadeF)
                            {
                                aux.Remove(item);
                            }
                        }
                    }

                // Offers the same three orderings as the holder report, on the dependent's own
                // matricula, name or birth date.
                if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                    return aux.OrderBy(it => it.matricula).ToList();
                    else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                        return aux.OrderBy(it => it.nome).ToList();


                    return aux.OrderBy(it => it.dtNasc).ToList();
                }
            }

            if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                return l.OrderBy(it => it.matricula).ToList();
            else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                return l.OrderBy(it => it.nome).ToList();


            return l.OrderBy(it => it.dtNasc).ToList();
        }

        /// <summary>
        /// Builds the Afins dependent report the same way as GetRelatAssociadosDepend, keyed by
        /// codSocio. situacao comes from the Afins holder, and the Origem details come from the
        /// first Afins row with the same codSocio.
        /// </summary>
        public List<DependentesAfins> GetRelatAfinsDepend(DateTime dataI, DateTime dataF, string mat, string nome, int sit, int parent, int orderBy,
            int tipo, int idadeI, int idadeF)
        {

            IQueryable<DependentesAfins> l = this.ObjectContext.DependentesAfins.AsQueryable();

            if (dataI != DateTime.MinValue && dataF != DateTime.MinValue)
            {
                int diaI = dataI.Day;
                int mesI = dataI.Month;

                int diaF = dataF.Day;
                int mesF = dataF.Month;

                int mdI = mesI * 100 + diaI;
                int mdF = mesF * 100 + diaF;

                if (tipo == 0)
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI && it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI || it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                }
                else
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI && it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI || it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                }
            }

            if (!string.IsNullOrEmpty(mat))
            {
                l = l.Where(it => it.codSocio == mat);
            }

            if (!string.IsNullOrEmpty(nome))
            {
                l = l.Where(it => it.nome == nome);
            }

            if (sit > 0)
            {
                // Collects the Afins codes with the given situacao; as in the holder report, the
                // condition is added only when at least one such code exists.
                List<string> listaMat = this.ObjectContext.Afins.Where(it => it.situacao == sit).Select(it => it.codSocio).Distinct().ToList();

                if (listaMat != null && listaMat.Any())
                {
                    l = l.Where(it => listaMat.Contains(it.codSocio));
                }
            }

            if (parent > 0)
            {
                l = l.Where(it => it.grau == parent);
            }

            if(l.Any()) {
                foreach (DependentesAfins item in l)
                {
                    Afins assocOrigem = ObjectContext.Afins.FirstOrDefault(it => it.codSocio == item.codSocio);

                    if(assocOrigem != null) {
                        item.enderecoOrigem = assocOrigem.endereco;

                        if(!string.IsNullOrEmpty(assocOrigem.fone1))
                            item.foneOrigem = assocOrigem.fone1 + " ";
                            
                        if(!string.IsNullOrEmpty(assocOrigem.fone2))
                            item.foneOrigem += assocOrigem.fone2 + " ";
                        
                        if(!string.IsNullOrEmpty(assocOrigem.celular1))
                            item.foneOrigem += assocOrigem.celular1 + " ";

                        if(!string.IsNullOrEmpty(assocOrigem.celular2))
                            item.foneOrigem += assocOrigem.celular2 + " ";

                        item.cidadeOrigem = (assocOrigem.codigoMunicipio ?? "");
                        item.bairroOrigem = (assocOrigem.bairro ?? "");
                        item.cepOrigem = (assocOrigem.cep ?? "");
                    }
                }
            }

            if (idadeI > 0 && idadeF > 0)
            {
                if (l.Any())
                {
                    List<DependentesAfins> aux = l.ToList();
                    foreach (DependentesAfins item in l.ToList())
                    {
                        if (item.dtNasc == null)
                        {
                            aux.Remove(item);
                        }
                        else
                        {
                            int idade = UtilDatas.CalculaIdade(item.dtNasc.Value);

                            if (idade < idadeI || idade > idadeF)
                            {
                                aux.Remove(item);
                            }
                        }
                    }

                    if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                        return aux.OrderBy(it => it.codSocio).ToList();
                    else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                        return aux.OrderBy(it => it.nome).ToList();

                    return aux.OrderBy(it => it.dtNasc).ToList();
                }
            }

            if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                return l.OrderBy(it => it.codSocio).ToList();
            else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                return l.OrderBy(it => it.nome).ToList();


            return l.OrderBy(it => it.dtNasc).ToList();
        }

        /// <summary>
        /// Builds the same dependent report for SocioB holders and DependentesSocioB rows, matched
        /// by exact codSocio. Stored codes are compared as they are, without the eight-digit
        /// padding that GetDependentesSocioB adds.
        /// </summary>
        public List<DependentesSocioB> GetRelatSocioBDepend(DateTime dataI, DateTime dataF, string mat, string nome, int sit, int parent, int orderBy,
            int tipo, int idadeI, int idadeF)
        {

            IQueryable<DependentesSocioB> l = this.ObjectContext.DependentesSocioB.AsQueryable();

            if (dataI != DateTime.MinValue && dataF != DateTime.MinValue)
            {
                int diaI = dataI.Day;
                int mesI = dataI.Month;

                int diaF = dataF.Day;
                int mesF = dataF.Month;

                int mdI = mesI * 100 + diaI;
                int mdF = mesF * 100 + diaF;

                if (tipo == 0)
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI && it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtNasc != null && (it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day >= mdI || it.dtNasc.Value.Month * 100 + it.dtNasc.Value.Day <= mdF));
                }
                else
                {
                    if (mdI <= mdF)
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI && it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                    else
                        l = l.Where(it => it.dtFiliacao != null && (it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day >= mdI || it.dtFiliacao.Value.Month * 100 + it.dtFiliacao.Value.Day <= mdF));
                }
            }

            if (!string.IsNullOrEmpty(mat))
            {
                l = l.Where(it => it.codSocio == mat);
            }

            if (!string.IsNullOrEmpty(nome))
            {
                l = l.Where(it => it.nome == nome);
            }

            if (sit > 0)
            {
                List<string> listaMat = this.ObjectContext.SocioB.Where(it => it.situacao == sit).Select(it => it.codSocio).Distinct().ToList();

                if (listaMat != null && listaMat.Any())
                {
                    l = l.Where(it => listaMat.Contains(it.codSocio));
                }
            }

            if (parent > 0)
            {
                l = l.Where(it => it.grau == parent);
            }

            if(l.Any()) {
                foreach (DependentesSocioB item in l)
                {
                    SocioB assocOrigem = ObjectContext.SocioB.FirstOrDefault(it => it.codSocio == item.codSocio);

                    if(assocOrigem != null) {
                        item.enderecoOrigem = assocOrigem.endereco;

                        if(!string.IsNullOrEmpty(assocOrigem.fone1))
                            item.foneOrigem = assocOrigem.fone1 + " ";
                            
                        if(!string.IsNullOrEmpty(assocOrigem.fone2))
                            item.foneOrigem += assocOrigem.fone2 + " ";
                        
                        if(!string.IsNullOrEmpty(assocOrigem.celular1))
                            item.foneOrigem += assocOrigem.celular1 + " ";

                        if(!string.IsNullOrEmpty(assocOrigem.celular2))
                            item.foneOrigem += assocOrigem.celular2 + " ";

                        item.cidadeOrigem = (assocOrigem.codigoMunicipio ?? "");
                        item.bairroOrigem = (assocOrigem.bairro ?? "");
                        item.cepOrigem = (assocOrigem.cep ?? "");
                    }
                }
            }

            if (idadeI > 0 && idadeF > 0)
            {
                if (l.Any())
                {
                    List<DependentesSocioB> aux = l.ToList();
                    foreach (DependentesSocioB item in l.ToList())
                    {
                        if (item.dtNasc == null)
                        {
                            aux.Remove(item);
                        }
                        else
                        {
                            int idade = UtilDatas.CalculaIdade(item.dtNasc.Value);

                            if (idade < idadeI || idade > idadeF)
                            {
                                aux.Remove(item);
                            }
                        }
                    }

                    if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                        return aux.OrderBy(it => it.codSocio).ToList();
                    else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                        return aux.OrderBy(it => it.nome).ToList();

                    return aux.OrderBy(it => it.dtNasc).ToList();
                }
            }

            if (orderBy == (int)Enums.ORDERBY.MATRICULA)
                return l.OrderBy(it => it.codSocio).ToList();
            else if (orderBy == (int)Enums.ORDERBY.ALFABETICA)
                return l.OrderBy(it => it.nome).ToList();


            return l.OrderBy(it => it.dtNasc).ToList();
        }

        // Pagamentos

        public IQueryable<Duplicatas> GetDuplicatasByBusca(int periodo, DateTime dataI, DateTime dataF, int tipoBusca, string busca, string localPag, string tipo, string categoria, int status)
        {
            // Searches payments. The two dates pass through UtilDatas.GetDataInicio and GetDataFim
            // before use. periodo 0 filters by due date and any other value by payment date, which
            // also leaves out rows with no dataPagamento because their comparison is never true.
            IQueryable<Duplicatas> l = this.ObjectContext.Duplicatas.AsQueryable();

            DateTime dtI = UtilDatas.GetDataInicio(dataI);
            DateTime dtF = UtilDatas.GetDataFim(dataF);

            if (periodo == 0)
            {
                l = l.Where(it => it.dataVencimento >= dtI && it.dataVencimento <= dtF);
            }
            else
            {
                l = l.Where(it => it.dataPagamento >= dtI && it.dataPagamento <= dtF);
            }

            if (!string.IsNullOrEmpty(busca))
            {
                // tipoBusca 0 searches nome, 1 searches matricula and 2 searches the
                // cartaoPagamento field; other values ignore busca.
                if (tipoBusca == 0) // nome
                {
                    l = l.Where(it => it.nome.Contains(busca));
                }
                else if (tipoBusca == 1) // matrícula
                {
                    l = l.Where(it => it.matricula.Contains(busca));
                }
                else if (tipoBusca == 2) // categoria
                {
                    l = l.Where(it => it.cartaoPagamento.Contains(busca));
                }
            }


            if (!string.IsNullOrEmpty(localPag))
            {
                l = l.Where(it => it.localPagamento.Contains(localPag));
            }

            if (!string.IsNullOrEmpty(tipo) && tipo != "TODOS" && tipo != "TODAS")
            {
                l = l.Where(it => it.tipoPessoa == tipo);
            }

            if (!string.IsNullOrEmpty(categoria) && categoria != "TODOS" && categoria != "TODAS")
            {
                l = l.Where(it => it.categoria == categoria);
            }

            // status 1 keeps unpaid rows, including those with a null pago, status 2 keeps paid
            // rows, and any other value keeps both.
            if (status == 1)
            {
                l = l.Where(it => it.pago == null || it.pago == false);
            }
            else if (status == 2)
            {
                l = l.Where(it => it.pago == true);
            }

            return l.OrderByDescending(it => it.dataVencimento);
        }

        public IQueryable<Duplicatas> GetDuplicatasById(int id)
        {
            return this.ObjectContext.Duplicatas.Where(it => it.id == id);
        }

        /// <summary>
        /// Inserts a payment and, when numero holds a count, that many more monthly installments
        /// copied from it. Example: numero 3 with a due date of 10 January adds rows due 10
        /// February, 10 March and 10 April besides the original. All of them share the value, the
        /// person, the pago status and the same dataCad.
        /// </summary>
        public void InsertDuplicatas(Duplicatas entidade)
        {
            entidade.dataCad = DateTime.Now;

            if(!string.IsNullOrEmpty(entidade.numero)) {
                int i = 0;

                // A numero that is not an integer parses to 0 and adds no copies. Either way
                // numero is cleared on the entity and on every copy.
                int.TryParse(entidade.numero, out i);

                entidade.numero = "";

                for(int j = 0; j < i; j++) {
                    // Each copy is new, so it is added to the set directly without the state check
                    // used for entidade. AddMonths keeps the day where the month has it and
                    // otherwise uses the month's last day. Each copy adds months to the original
                    // date, so a 31 January due date gives 28 or 29 February for the first copy
                    // and 31 March for the second.
                    this.ObjectContext.Duplicatas.AddObject(new Duplicatas {
                        cartaoPagamento = entidade.cartaoPagamento,
                        categoria = entidade.categoria,
                        dataCad = entidade.dataCad,
                        dataPagamento = entidade.dataPagamento,
                        dataVencimento = entidade.dataVencimento.AddMonths(j + 1),
                        localPagamento = entidade.localPagamento,
                        matricula = entidade.matricula,
                        nome = entidade.nome,
                        numero = "",
                        pago = entidade.pago,
                        tipoPessoa = entidade.tipoPessoa,
                        usuario = entidade.usuario,
                        valor = entidade.valor
                    });
                }
            }


            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Duplicatas.AddObject(entidade);
            }
        }

        /// <summary>
        /// Sets dataAlteracao from the server clock before attaching, so the stamp is among the
        /// modified values that get saved.
        /// </summary>
        public void UpdateDuplicatas(Duplicatas entidade)
        {
            entidade.dataAlteracao = DateTime.Now;

            this.ObjectContext.Duplicatas.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteDuplicatas(Duplicatas entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Duplicatas.Attach(entidade);
                this.ObjectContext.Duplicatas.DeleteObject(entidade);
            }
        }

        // Academia

        public IQueryable<Academia> GetAcademiaByBusca(string valor)
        {

            // Searches a single valor across matricula, name, phones and cellphones. An empty
            // valor returns every row, ordered by name.
            IQueryable<Academia> l = this.ObjectContext.Academia.AsQueryable();

            if (!string.IsNullOrEmpty(valor))
            {
                l = l.Where(it => it.matricula.Contains(valor) || it.nome.Contains(valor) || it.fone1.Contains(valor) || it.fone2.Contains(valor) || it.celular1.Contains(valor) || it.celular2.Contains(valor));
            }

            return l.OrderBy(it => it.nome);
        }

        public IQueryable<Academia> GetAcademiaById(int id)
        {
           
            return this.ObjectContext.Academia.Where(it => it.id == id);
           
        }

        /// <summary>
        /// Sets dataCad from the server clock at insert; no other field is checked.
        /// </summary>
        public void InsertAcademia(Academia entidade) {
            entidade.dataCad = DateTime.Now;

            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Academia.AddObject(entidade);
            }
        }

        /// <summary>
        /// Refreshes dataAtualizado on every update before the entity is attached as modified.
        /// </summary>
        public void UpdateAcademia(Academia entidade)
        {
            entidade.dataAtualizado = DateTime.Now;

            this.ObjectContext.Academia.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteAcademia(Academia entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Academia.Attach(entidade);
                this.ObjectContext.Academia.DeleteObject(entidade);
            }
        }
    

    }


}
