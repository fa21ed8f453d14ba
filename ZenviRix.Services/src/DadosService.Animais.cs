/*
 * Maps the DadosEntities entity sets to domain service operations. Each query method hands back an
 * IQueryable built on ObjectContext, so any filter, sort or paging a client adds runs as part of
 * one database query. Each insert, update and delete method only changes the entity's tracked
 * state in ObjectContext and saves nothing itself; the domain service base class saves the whole
 * change set after its operations run. The two device initialization methods work differently:
 * they find or create a device row, refresh its access data, copy the highest client account
 * number from its sales and save at once.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using DraleRio.Models;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;


namespace ZenviRix.Services
{
    // Implementa lógica do aplicativo usando o contexto de entidade DadosEntities.
    // Para obter mais informações sobre como gravar lógica de domínio, visite http://go.microsoft.com/fwlink/?LinkID=232189

    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        #region Animais

        /// <summary>
        /// Validates and normalizes an edited animal before queuing it as modified. An empty or
        /// null nome raises ValidationException, which stops the update before anything is
        /// attached. The three text fields are stored upper case using the server's current
        /// culture. A null cuidados or obs becomes an empty string, so nome "rex" with obs null is
        /// saved as "REX" and "".
        /// </summary>
        public void UpdateAnimais(Animais entidade)
        {
            if (string.IsNullOrEmpty(entidade.nome))
                throw new ValidationException("Informe um nome para o animal");
            entidade.nome = (entidade.nome ?? "").ToUpper();
            entidade.cuidados = (entidade.cuidados ?? "").ToUpper();
            entidade.obs = (entidade.obs ?? "").ToUpper();
            // Attaching with the original copy from ChangeSet marks as modified only the
            // properties whose values differ from what the client first loaded. The row is written
            // only when the change set is saved.
            this.ObjectContext.Animais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// DeleteObject works only on entities the context tracks. A detached entity, as sent by a
        /// client, is therefore attached first and then marked for deletion, while an already
        /// tracked one is switched straight to Deleted. In both cases the row is removed only when
        /// the change set is saved.
        /// </summary>
        public void DeleteAnimais(Animais entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Animais.Attach(entidade);
                this.ObjectContext.Animais.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion
        #region EventosAnimais
        /// <summary>
        /// Returns the full set with no filter or order. The query is not run here, so whatever the
        /// caller composes on it becomes part of the database query.
        /// </summary>
        public IQueryable<EventosAnimais> GetEventosAnimais()
        {
            return this.ObjectContext.EventosAnimais;
        }

        /// <summary>
        /// Searches events by date range and optional filters, newest first. A filter is applied
        /// only when its argument holds a usable value: an id above zero, a non-empty descricao, or
        /// avisar or concluida equal to true. A null or false avisar or concluida adds no
        /// condition, so results are never limited to events that are not flagged or not done.
        /// </summary>
        public IQueryable<EventosAnimais> GetEventosAnimaisByBusca(DateTime dataI, DateTime dataF, int idTipoEvento, int idAnimal, string descricao, bool? avisar, bool? concluida)
        {
            
            // The range covers whole days. dataI moves to midnight and dataF to 23:59:59 of its
            // own day, so with both set to the same day at 14:30 every event from 00:00:00 to
            // 23:59:59 of that day is returned.
            dataI = dataI.Date;
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            // Include loads each event's animal and that animal's Pessoa in the same query, so the
            // returned events carry those related records.
            var listaRegistros = this.ObjectContext.EventosAnimais.Include("Animais").Include("Animais.Pessoa").Where(it => it.dataEvento >= dataI && it.dataEvento <= dataF);

            // Zero or a negative id means any event type. idAnimal below follows the same rule.
            if (idTipoEvento > 0)
                listaRegistros = listaRegistros.Where(it => it.idTipoEventosAnimais == idTipoEvento);

            if(idAnimal > 0)
                listaRegistros = listaRegistros.Where(it => it.idAnimais == idAnimal);

            if(!string.IsNullOrEmpty(descricao))
                listaRegistros = listaRegistros.Where(it => it.descricao.Contains(descricao) || it.obs.Contains(descricao));

            // Comparing with true means only a true value narrows the results.
            if (avisar != null && avisar == true)
                listaRegistros = listaRegistros.Where(it => it.avisar == avisar);

            if (concluida != null && concluida == true)
                listaRegistros = listaRegistros.Where(it => it.concluido == concluida);

            // Sorting is added after every filter, so it orders the already narrowed query.
            return listaRegistros.OrderByDescending(it => it.dataEvento); ;
        }

        /// <summary>
        /// Despite the parameter name, this filters on idAnimais, so it returns every event of one
        /// animal, newest first. Unlike the search, it loads no related records.
        /// </summary>
        public IQueryable<EventosAnimais> GetEventosAnimaisById(int id)
        {
            return this.ObjectContext.EventosAnimais.Where(it => it.idAnimais == id).OrderByDescending(it => it.dataEvento);
        }

        /// <summary>
        /// Queues a new event. A detached entity is added to the set, while one the context already
        /// tracks has its state changed to Added rather than being added a second time. Nothing is
        /// inserted until the change set is saved.
        /// </summary>
        public void InsertEventosAnimais(EventosAnimais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.EventosAnimais.AddObject(entidade);
            }
        }

        /// <summary>
        /// Uses the same original-value attach as UpdateAnimais, but with no validation or text
        /// changes, so the event is stored exactly as the client sent it.
        /// </summary>
        public void UpdateEventosAnimais(EventosAnimais entidade)
        {
            this.ObjectContext.EventosAnimais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// Uses the same two-way delete as DeleteAnimais: attach and then delete when detached,
        /// otherwise set the tracked state to Deleted.
        /// </summary>
        public void DeleteEventosAnimais(EventosAnimais entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.EventosAnimais.Attach(entidade);
                this.ObjectContext.EventosAnimais.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
#endregion

        #region ImagensAnimais
        /// <summary>
        /// Returns the unfiltered image set. Callers that want the images of one animal use the
        /// method below.
        /// </summary>
        public IQueryable<ImagensAnimais> GetImagensAnimais()
        {
            return this.ObjectContext.ImagensAnimais;
        }

        public IQueryable<ImagensAnimais> GetImagensAnimaisById(int id)
        {
           // Returns all images linked to one animal through idAnimais, sorted by descricao in
           // ascending order.
           return this.ObjectContext.ImagensAnimais.Where(it => it.idAnimais == id).OrderBy(it => it.descricao);
        }

        /// <summary>
        /// Uses the same insert handling as InsertEventosAnimais. The image row is created when the
        /// change set is saved.
        /// </summary>
        public void InsertImagensAnimais(ImagensAnimais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ImagensAnimais.AddObject(entidade);
            }
        }

        public void UpdateImagensAnimais(ImagensAnimais entidade)
        {
            // The image is stored as sent and compared with the original copy from ChangeSet, with
            // no checks on its fields.
            this.ObjectContext.ImagensAnimais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteImagensAnimais(ImagensAnimais entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.ImagensAnimais.Attach(entidade);
                this.ObjectContext.ImagensAnimais.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region Perfil
        /// <summary>
        /// Profiles have plain query, insert, update and delete operations with no validation.
        /// PessoaPerfil, Racas, TipoEventosAnimais, Cores, EspecificaGruposProd,
        /// EspecificaProdutos, Fabricantes, Menu, Tamanhos and Marcas below follow the same
        /// pattern.
        /// </summary>
        public IQueryable<Perfil> GetPerfil()
        {
            return this.ObjectContext.Perfil;
        }

        public void InsertPerfil(Perfil entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Perfil.AddObject(entidade);
            }
        }

        public void UpdatePerfil(Perfil entidade)
        {
            this.ObjectContext.Perfil.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePerfil(Perfil entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Perfil.Attach(entidade);
                this.ObjectContext.Perfil.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region PessoaPerfil

        /// <summary>
        /// Returns every PessoaPerfil row without filter, leaving any narrowing to the caller's
        /// composed query.
        /// </summary>
        public IQueryable<PessoaPerfil> GetPessoaPerfil()
        {
            return this.ObjectContext.PessoaPerfil;
        }

        public void InsertPessoaPerfil(PessoaPerfil entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaPerfil.AddObject(entidade);
            }
        }

        public void UpdatePessoaPerfil(PessoaPerfil entidade)
        {
            this.ObjectContext.PessoaPerfil.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePessoaPerfil(PessoaPerfil entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.PessoaPerfil.Attach(entidade);
                this.ObjectContext.PessoaPerfil.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region Racas
        /// <summary>
        /// Returns all races unordered. Any sort the caller adds runs in the database.
        /// </summary>
        public IQueryable<Racas> GetRacas()
        {
            return this.ObjectContext.Racas;
        }

        public void InsertRacas(Racas entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Racas.AddObject(entidade);
            }
        }

        public void UpdateRacas(Racas entidade)
        {
            // A race edit is written together with the other changes of the same change set when
            // that set is saved.
            this.ObjectContext.Racas.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteRacas(Racas entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Racas.Attach(entidade);
                this.ObjectContext.Racas.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region TipoEventosAnimais
        /// <summary>
        /// Returns all event types. The search method above filters events by this type's id.
        /// </summary>
        public IQueryable<TipoEventosAnimais> GetTipoEventosAnimais()
        {
            return this.ObjectContext.TipoEventosAnimais;
        }

        public void InsertTipoEventosAnimais(TipoEventosAnimais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.TipoEventosAnimais.AddObject(entidade);
            }
        }

        public void UpdateTipoEventosAnimais(TipoEventosAnimais entidade)
        {
            this.ObjectContext.TipoEventosAnimais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTipoEventosAnimais(TipoEventosAnimais entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.TipoEventosAnimais.Attach(entidade);
                this.ObjectContext.TipoEventosAnimais.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region Cores

        /// <summary>
        /// Returns all colors as a composable query.
        /// </summary>
        public IQueryable<Cores> GetCores()
        {
            return this.ObjectContext.Cores;
        }

        public void InsertCores(Cores entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Cores.AddObject(entidade);
            }
        }

        public void UpdateCores(Cores entidade)
        {
            this.ObjectContext.Cores.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteCores(Cores entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Cores.Attach(entidade);
                this.ObjectContext.Cores.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region EspecificaGruposProd
        /// <summary>
        /// Returns the EspecificaGruposProd set unfiltered.
        /// </summary>
        public IQueryable<EspecificaGruposProd> GetEspecificaGruposProd()
        {
            return this.ObjectContext.EspecificaGruposProd;
        }

        public void InsertEspecificaGruposProd(EspecificaGruposProd entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.EspecificaGruposProd.AddObject(entidade);
            }
        }

        public void UpdateEspecificaGruposProd(EspecificaGruposProd entidade)
        {
            this.ObjectContext.EspecificaGruposProd.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteEspecificaGruposProd(EspecificaGruposProd entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.EspecificaGruposProd.Attach(entidade);
                this.ObjectContext.EspecificaGruposProd.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region EspecificaProdutos

        /// <summary>
        /// Returns the EspecificaProdutos set unfiltered.
        /// </summary>
        public IQueryable<EspecificaProdutos> GetEspecificaProdutos()
        {
            return this.ObjectContext.EspecificaProdutos;
        }

        public void InsertEspecificaProdutos(EspecificaProdutos entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.EspecificaProdutos.AddObject(entidade);
            }
        }

        public void UpdateEspecificaProdutos(EspecificaProdutos entidade)
        {
            this.ObjectContext.EspecificaProdutos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteEspecificaProdutos(EspecificaProdutos entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.EspecificaProdutos.Attach(entidade);
                this.ObjectContext.EspecificaProdutos.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region Fabricantes
        /// <summary>
        /// Returns all manufacturers as a composable query.
        /// </summary>
        public IQueryable<Fabricantes> GetFabricantes()
        {
            return this.ObjectContext.Fabricantes;
        }

        public void InsertFabricantes(Fabricantes entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Fabricantes.AddObject(entidade);
            }
        }

        public void UpdateFabricantes(Fabricantes entidade)
        {
            this.ObjectContext.Fabricantes.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteFabricantes(Fabricantes entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Fabricantes.Attach(entidade);
                this.ObjectContext.Fabricantes.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region Menu
        /// <summary>
        /// Returns all menu rows with no filter or order.
        /// </summary>
        public IQueryable<Menu> GetMenu()
        {
            return this.ObjectContext.Menu;
        }

        public void InsertMenu(Menu entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Menu.AddObject(entidade);
            }
        }

        public void UpdateMenu(Menu entidade)
        {
            this.ObjectContext.Menu.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteMenu(Menu entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Menu.Attach(entidade);
                this.ObjectContext.Menu.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion

        #region Tamanhos
        /// <summary>
        /// Returns all sizes as a composable query.
        /// </summary>
        public IQueryable<Tamanhos> GetTamanhos()
        {
            return this.ObjectContext.Tamanhos;
        }

        public void InsertTamanhos(Tamanhos entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Tamanhos.AddObject(entidade);
            }
        }

        public void UpdateTamanhos(Tamanhos entidade)
        {
            this.ObjectContext.Tamanhos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTamanhos(Tamanhos entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Tamanhos.Attach(entidade);
                this.ObjectContext.Tamanhos.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion


        #region Marcas

        /// <summary>
        /// Returns all brands as a composable query.
        /// </summary>
        public IQueryable<Marcas> GetMarcas()
        {
            return this.ObjectContext.Marcas;
        }

        public void InsertMarcas(Marcas entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Marcas.AddObject(entidade);
            }
        }

        public void UpdateMarcas(Marcas entidade)
        {
            this.ObjectContext.Marcas.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteMarcas(Marcas entidade)
        {
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Marcas.Attach(entidade);
                this.ObjectContext.Marcas.DeleteObject(entidade);
            }
            else
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
        }
        #endregion


        #region Devices

        /// <summary>
        /// Despite being a query method, this writes data. It finds the device by its cpu and disk
        /// strings or creates it, records the latest access details and client account number, and
        /// saves immediately. It then returns a query for that one device.
        /// </summary>
        public IQueryable<Devices> GetDevicesInicializar(string nomeMaquina, string cpu, string hd, string os, string usuario)
        {
            // Devices are identified by the pair cpuInfo and hdInfo, compared as exact strings. If
            // several rows share the pair, the first one returned is reused.
            Devices disp = this.ObjectContext.Devices.FirstOrDefault(it => it.cpuInfo == cpu && it.hdInfo == hd);

            if (disp == null)
            {
                // A new device takes its creation time from the server clock. AddObject puts it in
                // the Added state, so the later SaveChanges inserts it.
                disp = new Devices() { cpuInfo = cpu, hdInfo = hd, dataCriacao = DateTime.Now };
                this.ObjectContext.Devices.AddObject(disp);
            }

            // These fields are overwritten on every call, for new and existing devices alike, so
            // they always show the latest initialization.
            disp.os = os;
            disp.dataUltimoAcesso = DateTime.Now;
            disp.nomeMaquina = nomeMaquina;
            disp.usuarioLogadoSO = usuario;
            
            // Reads the highest numContaCliente among this device's CupomFiscalVenda rows. With no
            // rows or only null values, Max yields null and numeroContaCliente keeps its current
            // value.
            int? maxContaCliente  = this.ObjectContext.CupomFiscalVenda.Where(it => it.idDevices == disp.idDevices).Max(it => it.numContaCliente);
            if (maxContaCliente.HasValue)
            {
                disp.numeroContaCliente = maxContaCliente;
            }

            // SaveChanges commits the new or updated device right away, outside the change set
            // flow, so the record is stored before anything is returned.
            this.ObjectContext.SaveChanges();
            // The returned query filters on the saved device's id, so the client receives the
            // stored row rather than the in-memory object.
            IQueryable<Devices> retorno = this.ObjectContext.Devices.Where(it => it.idDevices == disp.idDevices);

            return retorno;
        }

        /// <summary>
        /// Repeats every step of GetDevicesInicializar and also records versaoTesteDll. Any change
        /// to the lookup, update or save steps must be made in both methods to keep their results
        /// alike.
        /// </summary>
        public IQueryable<Devices> GetDevicesInicializarTesteDll(string nomeMaquina, string cpu, string hd, string os, string usuario, string versaoTesteDll)
        {
            Devices disp = this.ObjectContext.Devices.FirstOrDefault(it => it.cpuInfo == cpu && it.hdInfo == hd);

            if (disp == null)
            {
                disp = new Devices() { cpuInfo = cpu, hdInfo = hd, dataCriacao = DateTime.Now };
                this.ObjectContext.Devices.AddObject(disp);
            }

            disp.os = os;
            disp.dataUltimoAcesso = DateTime.Now;
            disp.nomeMaquina = nomeMaquina;
            disp.usuarioLogadoSO = usuario;
            disp.versaoTesteDll = versaoTesteDll;

            int? maxContaCliente  = this.ObjectContext.CupomFiscalVenda.Where(it => it.idDevices == disp.idDevices).Max(it => it.numContaCliente);
            if (maxContaCliente.HasValue)
            {
                disp.numeroContaCliente = maxContaCliente;
            }

            this.ObjectContext.SaveChanges();
            IQueryable<Devices> retorno = this.ObjectContext.Devices.Where(it => it.idDevices == disp.idDevices);

            return retorno;
        }

        /// <summary>
        /// Returns all registered devices with no filter.
        /// </summary>
        public IQueryable<Devices> GetDevices()
        {
            return this.ObjectContext.Devices;
        }

        /// <summary>
        /// Uses the same insert handling as the other entity types. Unlike the initialization
        /// methods, nothing here saves immediately.
        /// </summary>
        public void InsertDevices(Devices entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Devices.AddObject(entidade);
            }
        }

        /// <summary>
        /// Applies client edits to a device through the change set with no check of cpuInfo or
        /// hdInfo. An edit can therefore change the pair the initialization methods use to look
        /// devices up.
        /// </summary>
        public void UpdateDevices(Devices entidade)
        {
            this.ObjectContext.Devices.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        #endregion
    }
}
