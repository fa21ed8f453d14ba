/*
 * Exposes the Cte records of the domain service: an unfiltered query, a date-range query with
 * related people and municipalities loaded, and the insert, update and delete operations the
 * domain service calls while processing a submitted change set. Insert works as an upsert keyed on
 * chaveAcesso. Before it touches the Cte, it creates or refreshes the referenced vehicle and
 * driver through a second, separate DadosEntities context. It saves each of those immediately, so
 * their generated ids can be copied onto the incoming entity before the Cte itself is stored.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using SiLib.Helpers;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Returns every Cte with no filter; any filtering, ordering or paging is composed on the
        /// returned IQueryable.
        /// </summary>
        public IQueryable<Cte> GetCte()
        {
            return this.ObjectContext.Cte;
        }

        public IQueryable<Cte> GetCteByData(DateTime inicio, DateTime fim)
        {
            // Both bounds pass through UtilDatas helpers before the comparison. The filter below
            // is inclusive at both ends, returns the newest emission first, and eagerly loads six
            // navigation properties so they travel with each Cte.
            DateTime dI = UtilDatas.GetDataInicio(inicio);
            DateTime dF = UtilDatas.GetDataFim(fim);
            return this.ObjectContext.Cte.Include("Pessoa").Include("Pessoa1").Include("Pessoa2").Include("Pessoa3").Include("Municipios").Include("Municipios1").Where(it => it.dataEmissao >= dI && it.dataEmissao <= dF).OrderByDescending(it => it.dataEmissao);
        }

        public void InsertCte(Cte entidade)
        {
            // This separate context handles the vehicle, driver and existing-Cte writes, and its
            // SaveChanges calls commit at once. They do not wait for the domain service's own
            // ObjectContext, which only receives the Cte when it is new.
            DadosEntities db = new DadosEntities();
            // A blank plate skips vehicle handling entirely, leaving entidade.idVeiculos as it was
            // sent.
            if (!string.IsNullOrEmpty(entidade.veiculoPlaca))
            {
                Veiculos v = db.Veiculos.Where(it => it.placa == entidade.veiculoPlaca).FirstOrDefault();
                if (v == null)
                {
                    // Vehicles are matched by plate only. A new one gets a generated name and is
                    // marked active, then receives the same field updates as an existing one.
                    v = new Veiculos();
                    v.nome = "VEÍCULO " + entidade.veiculoPlaca;
                    v.ativo = true;
                    db.Veiculos.AddObject(v);
                }
                v.placa = entidade.veiculoPlaca;
                // Each optional field below overwrites the stored vehicle only when the Cte
                // supplies a value, so blank or null inputs leave existing data untouched.
                if (!string.IsNullOrEmpty(entidade.veiculoUF))
                {
                    v.codigoUF = entidade.veiculoUF;
                }
                if (!string.IsNullOrEmpty(entidade.veiculoRenavam))
                {
                    v.renavan = entidade.veiculoRenavam ?? "";
                }
                if (entidade.veiculoTpCar.HasValue)
                {
                    v.tpCar = entidade.veiculoTpCar;
                }
                if (entidade.veiculoTpRod.HasValue)
                {
                    v.tpRod = entidade.veiculoTpRod;
                }
                if (!string.IsNullOrEmpty(entidade.cargaKg))
                {
                    int vKg = 0;
                    // TryParse leaves 0 on failure, so "12500" stores 12500 but "12.5" stores a
                    // capacity of 0.
                    int.TryParse(entidade.cargaKg, out vKg);
                    v.capKg = vKg;
                }
                if (!string.IsNullOrEmpty(entidade.cargaM3))
                {
                    int vm3 = 0;
                    int.TryParse(entidade.cargaM3, out vm3);
                    v.capM3 = vm3;
                }
                if (entidade.tara.HasValue)
                {
                    v.tara = entidade.tara;
                }
                // Saving here populates the generated key that the next line reads for a newly
                // added vehicle.
                db.SaveChanges();
                entidade.idVeiculos = v.idVeiculos;
            }
            if (!string.IsNullOrEmpty(entidade.motoristaCpf))
            {
                // Drivers are matched by CPF. Unlike the vehicle fields, name and RNTRC are always
                // overwritten, even with an empty name or a null RNTRC.
                Motoristas m = db.Motoristas.Where(it => it.cpf == entidade.motoristaCpf).FirstOrDefault();
                if (m == null)
                {
                    m = new Motoristas();
                    db.Motoristas.AddObject(m);
                }
                m.nome = entidade.motoristaNome ?? "";
                m.cpf = entidade.motoristaCpf ?? "";
                m.rntrc = entidade.rntrc;
                // Saved immediately so a new driver's key exists before it is copied onto the Cte.
                db.SaveChanges();
                entidade.idMotoristas = m.idMotoristas;
            }
            //salvando cte
            Cte cte = db.Cte.Where(it => it.chaveAcesso == entidade.chaveAcesso).FirstOrDefault();
            // An existing Cte with the same access key is updated field by field and saved through
            // the separate context. A resent document therefore replaces the stored one instead of
            // being duplicated, and the incoming entity itself is never added in this case.
            if (cte != null)
            {
                cte.cancelada = entidade.cancelada;
                cte.cargaKg = entidade.cargaKg;
                cte.cargaM3 = entidade.cargaM3;
                cte.chaveAcesso = entidade.chaveAcesso;
                cte.codigoCfop = entidade.codigoCfop;
                cte.codigoMunicipioDestino = entidade.codigoMunicipioDestino;
                cte.codigoMunicipioOrigem = entidade.codigoMunicipioOrigem;
                cte.codigoUnidade = entidade.codigoUnidade;
                cte.dataEmissao = entidade.dataEmissao;
                cte.encerrada = entidade.encerrada;
                cte.idMotoristas = entidade.idMotoristas;
                cte.idPessoaDestinatario = entidade.idPessoaDestinatario;
                cte.idPessoaEmitente = entidade.idPessoaEmitente;
                cte.idPessoaRemetente = entidade.idPessoaRemetente;
                cte.idPessoaTomador = entidade.idPessoaTomador;
                cte.idVeiculos = entidade.idVeiculos;
                cte.modelo = entidade.modelo;
                cte.motoristaCpf = entidade.motoristaCpf;
                cte.motoristaNome = entidade.motoristaNome;
                cte.numero = entidade.numero;
                cte.operador = entidade.operador;
                cte.produto = entidade.produto;
                cte.protocolo = entidade.protocolo;
                cte.protocoloCancelamento = entidade.protocoloCancelamento;
                cte.protocoloEncerramento = entidade.protocoloEncerramento;
                cte.quantidade = entidade.quantidade;
                cte.rntrc = entidade.rntrc;
                cte.serie = entidade.serie;
                cte.tara = entidade.tara;
                cte.tipo = entidade.tipo;
                cte.tomador = entidade.tomador;
                cte.valorTotal = entidade.valorTotal;
                cte.veiculoPlaca = entidade.veiculoPlaca;
                cte.veiculoRenavam = entidade.veiculoRenavam;
                cte.veiculoTpCar = entidade.veiculoTpCar;
                cte.veiculoTpRod = entidade.veiculoTpRod;
                cte.veiculoUF = entidade.veiculoUF;
                cte.xmlNota = entidade.xmlNota;
                cte.recibo = entidade.recibo;
                cte.informacoesFisco = entidade.informacoesFisco;
                cte.informacoesContribuinte = entidade.informacoesContribuinte;
                cte.quantTotal = entidade.quantTotal;
                cte.seq = entidade.seq;
                
                db.SaveChanges();
            }
            else
            {
                // A new Cte goes into the domain service context, which persists it when the
                // change set is submitted. An entity that is already tracked is just marked Added.
                if (entidade.EntityState == System.Data.EntityState.Detached)                
                    this.ObjectContext.Cte.AddObject(entidade);
                else
                    this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
        }

        public void UpdateCte(Cte entidade)
        {
            // Attaches the client's version as modified, using the original values from the change
            // set so the update can compare against them.
            this.ObjectContext.Cte.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteCte(Cte entidade)
        {
            // A detached entity must be attached before DeleteObject can mark it; a tracked one is
            // switched to Deleted directly.
            if ((entidade.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Cte.Attach(entidade);
                this.ObjectContext.Cte.DeleteObject(entidade);
            }
            else
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
        }

    }
}
