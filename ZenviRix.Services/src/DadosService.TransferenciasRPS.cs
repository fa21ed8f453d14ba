/*
 * Serves domain-service queries and changes for transfers and their items, service catalog
 * entries, service-order services, RPS records, person accounts and returns, all through one
 * shared Entity Framework ObjectContext. Query methods build deferred IQueryable filters from date
 * ranges, text and integers parsed from strings. Most insert, update and delete methods only mark
 * entity state in the context and do not save. InsertTransferencias, UpdateTransferencias and
 * GetAtualizarObsTransf call SaveChanges themselves; for a finalized transfer the save runs before
 * the stock routine, which receives only the transfer id. Several operations pass the same context
 * to SiLib helpers and return their result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography;
using DraleRio.MyModels;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using DraleRio.Models;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Searches transfers whose dataAbertura falls in the whole days DataI to DataF, narrowed
        /// by valor when it is not empty. An exact serial or EAN match on a serial item takes
        /// priority; otherwise valor is matched as text or as a product id.
        /// </summary>
        public IQueryable<Transferencias> GetTransferenciasByBusca(DateTime DataI, DateTime DataF, string valor)
        {
            // Includes the two company references, the items and the situation so that the results
            // carry them.
            IQueryable<Transferencias> lista = ObjectContext.Transferencias.Include("EmpresaSinc").Include("EmpresaSinc1").Include("ItensTransferencia").Include("SituacoesItens");
            // Dropping the time makes the lower bound the start of the first day.
            DataI = DataI.Date;
            lista = lista.Where(it => it.dataAbertura >= DataI);
            // Pushes the upper bound to the last second of the final day, so a DataF at 14:30
            // becomes 23:59:59 on that day and the whole day is included.
            DataF = DataF.Date.AddDays(1).AddSeconds(-1);
            lista = lista.Where(it => it.dataAbertura <= DataF);
            // valorInt stays 0 when valor is not a whole number; it is only used in the product-id
            // comparison further down.
            int valorInt = 0;
            int.TryParse(valor, out valorInt);
            //Primeiramente verifica se a string recebida é um Serial ou EAN, se for retorna a transferencia em que ele consta no item transf
            if (!string.IsNullOrEmpty(valor))
            {
                // Exact equality on serial or EANSistema decides the branch; when any serial item
                // matches, the text search below is skipped entirely.
                if (ObjectContext.ItensTransferenciaSeriais.Include("ProdutosSeriais").Include("ItensTransferencia").Include("ItensTransferencia.Transferencia").Any(it => it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor))
                {
                    // Collects the distinct ids of the transfers that own the matching serial
                    // items. This stays an unexecuted query and becomes a subquery inside the
                    // final transfer query.
                    var listaIdsPre = (ObjectContext.ItensTransferenciaSeriais.Include("ProdutosSeriais").Include("ItensTransferencia").Include("ItensTransferencia.Transferencia").Where(it => it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor).Select(it => it.ItensTransferencia.Transferencias.idTransferencias)).Distinct();
                    if (listaIdsPre.Any())
                    {
                        // Keeps only transfers that contain the serial or EAN, on top of the date
                        // filter.
                        lista = lista.Where(it => listaIdsPre.Contains(it.idTransferencias));
                    }
                }
                else
                {
                    // If anything inside this block throws, the empty catch returns lista with
                    // only the date filter applied.
                    try
                    {
                        // se não for retorna os itens transferência em que ele consta

                        var listaIdsTransf = ObjectContext.ItensTransferencia.Where(it => it.codigoProduto.Contains(valor) || it.descricaoProduto.Contains(valor) || it.idProdutos == valorInt).Select(it => it.idTransferencias).Distinct().ToList();
                        // listaIdsTransf was materialized with ToList, so its ids enter the
                        // transfer query as a fixed list. An empty list uses the shorter filter
                        // below.
                        if (listaIdsTransf != null && listaIdsTransf.Count > 0)
                        {
                            // A transfer matches on its observation, either company description,
                            // or because one of its items matched code, description or product id.
                            lista = lista.Where(it => it.observacao.Contains(valor) || it.EmpresaSinc.descricao.Contains(valor) || it.EmpresaSinc1.descricao.Contains(valor) || listaIdsTransf.Contains(it.idTransferencias));
                        }
                        else
                        {
                            // No item matched, so only the transfer's own text fields are
                            // searched.
                            lista = lista.Where(it => it.observacao.Contains(valor) || it.EmpresaSinc.descricao.Contains(valor) || it.EmpresaSinc1.descricao.Contains(valor));
                        }
                    }
                    catch { }
                }
            }
            // Newest transfers come first.
            return lista.OrderByDescending(it => it.dataAbertura);
        }
        /// <summary>
        /// Matches either the numeric key or the idu string. A non-numeric id parses to 0, so the
        /// lookup then relies on idu.
        /// </summary>
        public IQueryable<Transferencias> GetTransferenciasById(string id)
        {
            int idInt = 0;
            int.TryParse(id, out idInt);

            var lista = ObjectContext.Transferencias.Include("SituacoesItens").Include("ItensTransferencia").Where(it => it.idTransferencias == idInt || it.idu == id);

            return lista;
        }

        /// <summary>
        /// Parsing listaIds and loading the transfers are left entirely to the helper, which
        /// receives this service's context.
        /// </summary>
        public List<Transferencias> GetTransferenciasMultiById(string listaIds)
        {
            return SiLib.MultiEmpresasLib.GetTransferenciasMultiById(listaIds, ObjectContext);
        }

        /// <summary>
        /// Registers a new transfer. A finalized one is saved and passed to the stock routine, and
        /// a WhatsApp message follows in every case.
        /// </summary>
        public void InsertTransferencias(Transferencias transferencias)
        {
            // An entity the context already tracks is switched to Added. A detached one is added
            // to the set, which starts tracking it as Added.
            if ((transferencias.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transferencias, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.Transferencias.AddObject(transferencias);
            }
            // A transfer with no situation gets situation 1. This runs before any save, so a
            // finalized transfer is stored with it.
            if (transferencias.idSituacoesItens == 0)
            {
                transferencias.idSituacoesItens = 1;
            }
            // Only finalized transfers are saved here, so ExecutaTransferencia reads a stored row
            // with its id. Non-finalized ones stay pending in the context.
            if (transferencias.finalizada)
            {
                ObjectContext.SaveChanges();
                SiLib.EstoqueLib lib = new SiLib.EstoqueLib();
                // Chamar o estoqueLib aqui, para executar a transferência antes de enviar o whatsapp
                lib.ExecutaTransferencia(transferencias.idTransferencias);
            }
            // Runs for every insert, after the stock routine when there is one.
            SiLib.WhatsAppLib.EnviaWhatsTransferencia(transferencias, ObjectContext);
        }

        /// <summary>
        /// Writes obs to the transfer with key id and saves at once, outside the change set. It
        /// throws a ValidationException when no transfer matches and otherwise always returns null.
        /// </summary>
        public List<ListaDado> GetAtualizarObsTransf(string obs, int id)
        {
            var i = ObjectContext.Transferencias.FirstOrDefault(it => it.idTransferencias == id);
            if (i == null)
            {
                throw new ValidationException("TRANSFERÊNCIA NÃO LOCALIZADA");
            }
            i.observacao = obs;
            ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Attaches the client copy as modified against the original sent in the change set. Each
        /// update that arrives with finalizada set saves and runs the stock routine again, not only
        /// when the flag first changes.
        /// </summary>
        public void UpdateTransferencias(Transferencias currentTransferencias)
        {
            this.ObjectContext.Transferencias.AttachAsModified(currentTransferencias, this.ChangeSet.GetOriginal(currentTransferencias));
            if (currentTransferencias.finalizada)
            {
                ObjectContext.SaveChanges();
                SiLib.EstoqueLib lib = new SiLib.EstoqueLib();
                lib.ExecutaTransferencia(currentTransferencias.idTransferencias);
            }
        }

        /// <summary>
        /// Deletion follows the same split as insertion: a tracked entity is marked Deleted, while
        /// a detached one must be attached first because DeleteObject works only on tracked
        /// entities.
        /// </summary>
        public void DeleteTransferencias(Transferencias transferencias)
        {
            if ((transferencias.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transferencias, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Transferencias.Attach(transferencias);
                this.ObjectContext.Transferencias.DeleteObject(transferencias);
            }
        }

        public IQueryable<ItensTransferencia> GetItensTransferencia()
        {
            return this.ObjectContext.ItensTransferencia;
        }

        /// <summary>
        /// Uses the same tracked/detached split as InsertTransferencias, without defaults or
        /// saving.
        /// </summary>
        public void InsertItensTransferencia(ItensTransferencia itensTransferencia)
        {
            if ((itensTransferencia.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensTransferencia, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensTransferencia.AddObject(itensTransferencia);
            }
        }

        /// <summary>
        /// Marks the item modified against the change set's original values; persistence is left to
        /// the change-set submission.
        /// </summary>
        public void UpdateItensTransferencia(ItensTransferencia currentItensTransferencia)
        {
            this.ObjectContext.ItensTransferencia.AttachAsModified(currentItensTransferencia, this.ChangeSet.GetOriginal(currentItensTransferencia));
        }

        public void DeleteItensTransferencia(ItensTransferencia itensTransferencia)
        {
            if ((itensTransferencia.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensTransferencia, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensTransferencia.Attach(itensTransferencia);
                this.ObjectContext.ItensTransferencia.DeleteObject(itensTransferencia);
            }
        }

        public IQueryable<ServicosOS> GetServicosOS()
        {
            return this.ObjectContext.ServicosOS;
        }

        /// <summary>
        /// Matches services whose description contains valor, or whose key equals valor parsed as a
        /// number. Non-numeric text parses to 0.
        /// </summary>
        public IQueryable<ServicosOS> GetServicosOSByValor(string valor)
        {
            int id = 0;
            int.TryParse(valor, out id);
            return ObjectContext.ServicosOS.Where(it => it.descricao.Contains(valor) || it.idServicosOS == id);
        }

        /// <summary>
        /// Same pattern as services, with the code field searched as well.
        /// </summary>
        public IQueryable<ObjetosProd> GetObjetosProdByValor(string valor)
        {
            int id = 0;
            int.TryParse(valor, out id);
            return ObjectContext.ObjetosProd.Where(it => it.codigo.Contains(valor) || it.descricao.Contains(valor) || it.idObjetosProd == id);
        }

        public void InsertServicosOS(ServicosOS servicosOS)
        {
            if ((servicosOS.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(servicosOS, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ServicosOS.AddObject(servicosOS);
            }
        }

        public void UpdateServicosOS(ServicosOS currentServicosOS)
        {
            this.ObjectContext.ServicosOS.AttachAsModified(currentServicosOS, this.ChangeSet.GetOriginal(currentServicosOS));
        }

        public void DeleteServicosOS(ServicosOS servicosOS)
        {
            if ((servicosOS.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(servicosOS, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ServicosOS.Attach(servicosOS);
                this.ObjectContext.ServicosOS.DeleteObject(servicosOS);
            }
        }

        public IQueryable<ServicosOrdemServico> GetServicosOrdemServico()
        {
            return this.ObjectContext.ServicosOrdemServico;
        }

        public void InsertServicosOrdemServico(ServicosOrdemServico servicosOrdemServico)
        {
            if ((servicosOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(servicosOrdemServico, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ServicosOrdemServico.AddObject(servicosOrdemServico);
            }
        }

        /// <summary>
        /// An update that arrives with idOrdemServico 0 is turned into a delete of the
        /// service-order row rather than an update.
        /// </summary>
        public void UpdateServicosOrdemServico(ServicosOrdemServico currentServicosOrdemServico)
        {
            if (currentServicosOrdemServico.idOrdemServico == 0)
            {
                // A detached copy cannot be passed to DeleteObject, so the row with the same key
                // is loaded into the context and that tracked instance is deleted instead.
                if (currentServicosOrdemServico.EntityState == System.Data.EntityState.Detached)
                {
                    var item = ObjectContext.ServicosOrdemServico.FirstOrDefault(it => it.idServicosOrdemServico == currentServicosOrdemServico.idServicosOrdemServico);
                    ObjectContext.ServicosOrdemServico.DeleteObject(item);
                }
                else
                {
                    ObjectContext.ServicosOrdemServico.DeleteObject(currentServicosOrdemServico);
                }
            }
            else
            {
                // Rows that still have an order are updated normally against their change-set
                // originals.
                this.ObjectContext.ServicosOrdemServico.AttachAsModified(currentServicosOrdemServico, this.ChangeSet.GetOriginal(currentServicosOrdemServico));
            }
        }

        public void DeleteServicosOrdemServico(ServicosOrdemServico servicosOrdemServico)
        {
            if ((servicosOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(servicosOrdemServico, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ServicosOrdemServico.Attach(servicosOrdemServico);
                this.ObjectContext.ServicosOrdemServico.DeleteObject(servicosOrdemServico);
            }
        }

        public IQueryable<RPS> GetRPS()
        {
            return this.ObjectContext.RPS;
        }

        /// <summary>
        /// Same key-or-idu lookup as GetTransferenciasById, with the transmission data included.
        /// </summary>
        public IQueryable<RPS> GetRPSById(string id)
        {
            int idInt = 0;
            int.TryParse(id, out idInt);

            var lista = ObjectContext.RPS.Include("TransmiteRPS").Where(it => it.idu == id || it.idRPS == idInt);

            return lista;
        }

        /// <summary>
        /// Searches RPS records by emission date over whole days, like the transfer search. Each
        /// further filter applies only when its argument is in range.
        /// </summary>
        public IQueryable<RPS> GetRPSByBusca(DateTime dtI, DateTime dtF, int tipoPessoa, int idPessoa, int serie, int numero, int tipo, string valorBusca)
        {
            DateTime dataI = dtI.Date;
            DateTime dataF = dtF.Date.AddDays(1).AddSeconds(-1);

            var lista = ObjectContext.RPS.Include("Pessoa").Include("Pessoa1").Include("TransmiteRPS").Where(it => it.dataEmissao >= dataI && it.dataEmissao <= dataF);

            // idPessoa 0 or less disables the person filter. tipoPessoa 0 selects the emitter and
            // any other value selects the recipient.
            if (idPessoa > 0)
            {
                if (tipoPessoa == 0)
                {
                    lista = lista.Where(it => it.idPessoaEmitente == idPessoa);
                }
                else
                {
                    lista = lista.Where(it => it.idPessoaDestinatario == idPessoa);
                }
            }
            // Serie 0 is a real filter value; only a negative serie disables it. Numero and tipo,
            // by contrast, are ignored when 0.
            if (serie >= 0)
            {
                lista = lista.Where(it => it.serie == serie);
            }
            if (numero > 0)
            {
                lista = lista.Where(it => it.numero == numero);
            }
            if (tipo > 0)
            {
                lista = lista.Where(it => it.tipo == tipo);
            }
            if (!string.IsNullOrEmpty(valorBusca))
            {
                // Text is matched as a substring of the description or of the id field.
                lista = lista.Where(it => it.descriminacao.Contains(valorBusca) || it.id.Contains(valorBusca));
            }

            return lista.OrderByDescending(it => it.dataEmissao);
        }

        /// <summary>
        /// The next number is computed by the helper from serie and emitter; this method only
        /// passes the context along.
        /// </summary>
        public List<ListaDado> GetProximoNumeroRPS(int serie, int idEmitente)
        {
            return SiLib.RPSLib.GetProximoNumeroRPSServico(serie, idEmitente, this.ObjectContext);
        }

        public IQueryable<RPS> GetRPSUnica(int serie, int numero, int idEmitente, int idNota)
        {
            return SiLib.RPSLib.GetRPSUnica(serie, numero, idEmitente, idNota, this.ObjectContext);
        }

        /// <summary>
        /// Same tracked/detached split as the other inserts.
        /// </summary>
        public void InsertRPS(RPS rPS)
        {
            if ((rPS.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(rPS, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.RPS.AddObject(rPS);
            }
        }

        public void UpdateRPS(RPS currentRPS)
        {
            this.ObjectContext.RPS.AttachAsModified(currentRPS, this.ChangeSet.GetOriginal(currentRPS));
        }

        public void DeleteRPS(RPS rPS)
        {
            if ((rPS.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(rPS, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.RPS.Attach(rPS);
                this.ObjectContext.RPS.DeleteObject(rPS);
            }
        }

        public IQueryable<PessoaConta> GetPessoaConta()
        {
            return this.ObjectContext.PessoaConta;
        }

        /// <summary>
        /// Returns the open accounts of a person, meaning those with no dataFechamento. When none
        /// exists, ObtemPessoaConta is called and the same query is run again.
        /// </summary>
        public List<PessoaConta> GetPessoaContaPendente(int idPessoa)
        {
            var lista = ObjectContext.PessoaConta.Include("Pessoa").Include("Pessoa.Funcionarios").Include("Pessoa.Fornecedores").Include("Pessoa.Clientes").Include("MovimentoContaPessoa").Include("MovimentoContaPessoa.Pessoa").Where(it => it.idPessoa == idPessoa && it.dataFechamento == null);
            if (!lista.Any())
            {
                // The returned account is not used here; the query below reads whatever the helper
                // left in the context and database.
                DraleRio.Models.PessoaConta pessoaConta = SiLib.EstoqueLib.ObtemPessoaConta(idPessoa, ObjectContext);
                lista = ObjectContext.PessoaConta.Include("Pessoa").Include("Pessoa.Funcionarios").Include("Pessoa.Fornecedores").Include("Pessoa.Clientes").Include("MovimentoContaPessoa").Include("MovimentoContaPessoa.Pessoa").Where(it => it.idPessoa == idPessoa && it.dataFechamento == null);
            }
            // The list is materialized first so that totalCreditos is set on the loaded objects
            // that are returned. Setting it on a query would be lost when the query ran again.
            var lista2 = lista.ToList();
            // Only the first credit row for the person is read; with no row, every account gets 0.
            var rc = ObjectContext.CreditosPessoa.FirstOrDefault(it=> it.idPessoa == idPessoa);
            foreach (var item in lista2)
            {
                if (rc != null)
                {
                    item.totalCreditos = rc.credito;
                }
                else
                {
                    item.totalCreditos = 0;
                }
            }
            return lista2;
        }

        public IQueryable<PessoaConta> GetPessoaContaByIdCliente(int idCliente, int tipo, int tipoPessoa)
        {
            return SiLib.PessoaContaLib.GetPessoaContaByIdCliente(idCliente, tipo, tipoPessoa, ObjectContext);
        }
        public IQueryable<PessoaConta> GetPessoaContaByToHist(int idCliente, int tipo, int tipoPessoa)
        {
            return SiLib.PessoaContaLib.GetPessoaContaByToHist(idCliente, tipo, tipoPessoa, ObjectContext);
        }

        public void InsertPessoaConta(PessoaConta pessoaConta)
        {
            if ((pessoaConta.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoaConta, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaConta.AddObject(pessoaConta);
            }
        }

        public void UpdatePessoaConta(PessoaConta currentPessoaConta)
        {
            this.ObjectContext.PessoaConta.AttachAsModified(currentPessoaConta, this.ChangeSet.GetOriginal(currentPessoaConta));
        }

        public void DeletePessoaConta(PessoaConta pessoaConta)
        {
            if ((pessoaConta.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoaConta, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoaConta.Attach(pessoaConta);
                this.ObjectContext.PessoaConta.DeleteObject(pessoaConta);
            }
        }

        public IQueryable<Devolucoes> GetDevolucoes()
        {
            return this.ObjectContext.Devolucoes;
        }
        /// <summary>
        /// The conversion of a return into an outgoing record is done entirely by the helper with
        /// this service's context.
        /// </summary>
        public IQueryable<Devolucoes> GetConvertDevolucaoEmSaida(int idDevolucao)
        {
            return SiLib.DevolucoesLib.GetConvertDevolucaoEmSaida(idDevolucao, this.ObjectContext);
        }
        /// <summary>
        /// Always returns a list with exactly one element. When no sale is linked to the return,
        /// that element keeps its default Valor and Descricao.
        /// </summary>
        public List<ListaDado> GetVendaByDevolucao(int idDevolucao)
        {
            var venda = ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa").FirstOrDefault(it=> it.idDevolucoes == idDevolucao);
            var cf = new List<ListaDado>();
            var el = new ListaDado();
            if (venda != null)
            {
                el.Valor = venda.valorTotalLiquido;
                if ((venda.Funcionarios != null) && (venda.Funcionarios.Pessoa != null))
                {
                    // Description is the seller's name followed by the seller id in parentheses,
                    // for example a seller id 12 gives "name (12)".
                    el.Descricao = venda.Funcionarios.Pessoa.nome + " (" + venda.idVendedor + ")";
                }
                else
                {
                    el.Descricao = "SEM VENDEDOR";
                }
            }
            cf.Add(el);
            return cf;
        }
    }
}
