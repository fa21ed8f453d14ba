/*
 * Exposes domain-service operations over the DadosEntities ObjectContext for NFE notes, payment
 * modalities, fiscal cupom payments and person images. NFE lookups are passed to NFELib. The usual
 * insert, update and delete pattern only stages entities in ObjectContext, and the domain service
 * saves them when it processes the change set. InsertNFE does much more before it stages the note.
 * In order, it normalizes defaults, links a sale, removes duplicates, adjusts stock and duplicata
 * status, sends e-mails, updates the monthly cash and cupom balances, and copies the note into the
 * databases of synced companies. Some of these steps save at once through separate DadosEntities
 * instances, so their writes do not wait for the change set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLib;
using SiLib.Helpers;
using TallaTro;
using System.Data;
using System.Data.Objects;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {

        /// <summary>
        /// Returns a materialized List rather than a query. NFELib builds it from the transfer ids
        /// string, the operation nature, the companies and the margin, using the shared
        /// ObjectContext.
        /// </summary>
        public List<NFE> GetNFEByListaTransf(string idsTransf, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem)
        {
            return NFELib.GetNFEByListaTransf(idsTransf, idNaturezaOperacao, idEmpresa, idDestinatario, margem, ObjectContext);
        }

        public IQueryable<NFE> GetNFEByContingencia()
        {
            return NFELib.GetNFEByContingencia(ObjectContext);
        }

        /// <summary>
        /// Reports presence only. When NFELib finds contingency notes, the result is a one-element
        /// list holding an empty ListaDado; otherwise it is null. Callers should test for null or
        /// count and ignore the content.
        /// </summary>
        public List<ListaDado> GetTemNFEByContingencia()
        {
            if (NFELib.GetTemNFEByContingencia(ObjectContext))
            {
                var lista = new List<ListaDado>();
                lista.Add(new ListaDado());
                return lista;
            }
            return null;
        }

        public IQueryable<NFE> GetNFEById(int id)
        {
            return NFELib.GetNFEById(id, ObjectContext);
        }

        public IQueryable<NFE> GetNFEByChave(string idu)
        {
            return NFELib.GetNFEByChave(idu, ObjectContext);
        }

        /// <summary>
        /// Every side effect below runs before the note itself is staged as Added at the end.
        /// Queries in this method therefore see the database as it was before this note, and the
        /// note is saved only when the change set is submitted.
        /// </summary>
        public void InsertNFE(NFE nFE)
        {
            // Zero counts as "not chosen", so form of emission and DANFE type both default to 1.
            if (nFE.idFormaEmissaoNFE == 0)
                nFE.idFormaEmissaoNFE = 1;
            if (nFE.idTipoDANFE == 0)
                nFE.idTipoDANFE = 1;
            // An iduOperacao that starts with 'V' carries a CupomFiscalVenda idu after that
            // letter. For example, "V123" looks up the sale with idu "123" and stores this note's
            // chaveAcesso on it.
            if (!String.IsNullOrEmpty(nFE.iduOperacao))
            {
                if (nFE.iduOperacao[0] == 'V')
                {
                    // A bare "V" gives an empty remainder and skips the lookup.
                    if (!String.IsNullOrEmpty(nFE.iduOperacao.Substring(1)))
                    {
                        // This uses its own context, and SaveChanges commits the sale's key at
                        // once, independent of whether the note's own submit later succeeds.
                        var ctx = new DadosEntities();
                        var venda = ctx.CupomFiscalVenda.FirstOrDefault(IT => IT.idu == nFE.iduOperacao.Substring(1));
                        if (venda != null)
                        {
                            venda.chaveNFe = nFE.chaveAcesso;
                            ctx.SaveChanges();
                        }
                    }
                }
            }
            // A destinatario id of 0 becomes null, so the note holds no reference to a person with
            // id 0.
            if (nFE.idPessoaDestinatario.HasValue && nFE.idPessoaDestinatario == 0)
                nFE.idPessoaDestinatario = null;

            NFECalculoCustoLib.AtualizaDadosNotaNoProd(nFE);

            // After these two rules, finalizada is true only when naoFinalizar is set, or when the
            // note already has a dataFinalizada. A finalizada note with no date and no
            // naoFinalizar is reset to false.
            if (nFE.naoFinalizar && !nFE.finalizada)
                nFE.finalizada = true;
            else if (!nFE.naoFinalizar && nFE.finalizada && !nFE.dataFinalizada.HasValue)
                nFE.finalizada = false;

            // RemoveNFeDuplicada fills these two flags through ref. They decide below whether
            // stock is moved for this note.
            var dupSemPagamento = false;
            var temDup = false;
            NFELib.RemoveNFeDuplicada(nFE, ObjectContext, ref dupSemPagamento, ref temDup);
            // A chaveRefSis other than empty or "0" means an offline contingency copy of this note
            // may exist, so NFELib is asked to remove it.
            if (!String.IsNullOrEmpty(nFE.chaveRefSis) && nFE.chaveRefSis != "0")
            {
                
                NFELib.RemoveNFeContingenciaOffLine(nFE, ObjectContext);
            }

            // Stock changes here only on the second branch. That needs status 150 and no duplicate
            // found, and the note must not be finalized with dupSemPagamento false. The final
            // false argument is passed as given to EstoqueLib.
            if (nFE.finalizada && !dupSemPagamento) 
            {
            }
            else if (nFE.idStatusNFE == 150 && !temDup) 
            {
                EstoqueLib.AtualizaEstoqueNFe(nFE, ObjectContext, false);
            }

            // For a status-150 note with duplicatas, each duplicata gets the first StatusDuplicata
            // that is naoContabilizar, not acaoPagar, and whose description contains "cancelada"
            // or "cancelado". If no such status exists, the duplicatas keep their status.
            if (nFE.idStatusNFE == 150)
            {
                if (nFE.DuplicatasNFE.Any())
                {
                    var dupStatus = ObjectContext.StatusDuplicata.FirstOrDefault(it => it.naoContabilizar && !it.acaoPagar && (it.descricao.Contains("cancelada") || it.descricao.Contains("cancelado")));
                    if (dupStatus != null)
                    {
                        foreach (var dup in nFE.DuplicatasNFE)
                        {
                            dup.idStatusDuplicata = dupStatus.idStatusDuplicata;
                        }
                    }

                }
            }

            // The first ParametrosGerais row marked padrao drives three later steps: the e-mail to
            // the recipient, the e-mail to the accountant and the cupom cash control. When no such
            // row exists, all three are skipped.
            var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (parametrosGerais != null && parametrosGerais.sendEMAILNFe)
            {
                // Mail is sent only for notes issued by one of the registered Empresas to a
                // destinatario who is not a Fornecedor. The note must also be model 55 or 65, have
                // status 100 and not be imported.
                if (ObjectContext.Empresas.Any(it => it.idEmpresa == nFE.idPessoaEmitente))
                {
                    if (!ObjectContext.Fornecedores.Any(it => it.idFornecedores == nFE.idPessoaDestinatario))
                    {
                        if ((nFE.modelo == "55" || nFE.modelo == "65") && nFE.idStatusNFE == 100 && !nFE.importada) // 100 AUTORIZADO
                        {
                            var eMail = new EMailLib();
                            eMail.EnviaEmailNFe(nFE);
                        }
                    }
                }
            }

            // The outraOS flag gates a second mail to the accountant. It has the same emitter,
            // recipient, model, status and imported checks, and also needs at least one Contador
            // row.
            if (parametrosGerais != null && parametrosGerais.outraOS)
            {
                if (ObjectContext.Empresas.Any(it => it.idEmpresa == nFE.idPessoaEmitente))
                {
                    if (!ObjectContext.Fornecedores.Any(it => it.idFornecedores == nFE.idPessoaDestinatario) && ObjectContext.Contador.Any())
                    {
                        if ((nFE.modelo == "55" || nFE.modelo == "65") && nFE.idStatusNFE == 100 && !nFE.importada) // 100 AUTORIZADO
                        {
                            var eMail = new EMailLib();
                            eMail.EnviaEmailNFeContador(nFE);
                        }
                    }
                }
            }


            // The markers in observacao are tested in order "venda", "devolucao", "entrada/saída",
            // and only the first match is handled. The digits taken from observacao by
            // Util.ExtraiNumeros are then used as the idu of the linked record.
            if (!String.IsNullOrEmpty(nFE.observacao) && nFE.observacao.Contains("venda"))
            {
                DinheiroCupomControle dinheiroCupomControle = null;
                // The control row is keyed by the server clock's month and year. When none exists,
                // a row with every balance at zero is saved at once through a separate context. It
                // is then re-read through ObjectContext, so the balance changes below are tracked
                // and saved with the note.
                if (parametrosGerais != null && parametrosGerais.printInteligenteCupom)
                {
                    int mes = DateTime.Now.Month;
                    int ano = DateTime.Now.Year;
                    dinheiroCupomControle = ObjectContext.DinheiroCupomControle.FirstOrDefault(it => it.mes == mes && it.ano == ano);
                    if (dinheiroCupomControle == null)
                    {
                        dinheiroCupomControle = new DinheiroCupomControle()
                        {
                            mes = mes,
                            ano = ano,
                            saldoDinheiroCupom = 0,
                            saldoCartaoCupom = 0,
                            saldoSemCupomCartao = 0,
                            saldoSemCupomDinheiro = 0,
                            saldo = 0,
                            limiteDiario = 0,
                            limiteMensal = 0,
                            limiteAnual = 0,
                            saldoCartaoAno = 0,
                            saldoDinheiroAno = 0,
                            saldoSemCupomAno = 0,
                        };
                        var ctx = new DadosEntities();
                        ctx.DinheiroCupomControle.AddObject(dinheiroCupomControle);
                        ctx.SaveChanges();
                        dinheiroCupomControle = ObjectContext.DinheiroCupomControle.FirstOrDefault(it => it.mes == mes && it.ano == ano);
                    }
                }
                var idu = Util.ExtraiNumeros(nFE.observacao);
                if (!String.IsNullOrEmpty(idu))
                {
                    var venda = CupomFiscalVendaLib.GetCupomFiscalVendaByIDU(idu, ObjectContext).FirstOrDefault();   
                    if (venda != null)
                    {
                        // A status-150 note undoes a sale link, and only when the sale still holds
                        // a real key. The key is cleared, the fiscal stock is reversed, and the
                        // sale's valorTotalLiquido is taken from the cash or the card cupom
                        // balance. Which balance depends on whether any payment has
                        // gerarCupomFiscal. For example, a 50.00 cash-only sale lowers
                        // saldoDinheiroCupom from 200.00 to 150.00. The sale's
                        // ItensDinheiroCupomControle row is deleted.
                        if (nFE.idStatusNFE == 150)//150-CANCELADO
                        {
                            if (!String.IsNullOrEmpty(venda.chaveNFe) && venda.chaveNFe != "0")
                            {
                                venda.chaveNFe = null;
                                EstoqueLib.AtualizaEstoqueFiscalExtornoVenda(venda, ObjectContext);
                                if (dinheiroCupomControle != null)
                                {
                                    if (!venda.PagamentosCupomFiscal.Any(it => it.gerarCupomFiscal))
                                    {
                                        dinheiroCupomControle.saldoDinheiroCupom -= venda.valorTotalLiquido;
                                        var itemDinheiroCuponControle = ObjectContext.ItensDinheiroCupomControle.FirstOrDefault(it => it.iduCupom == venda.idu);
                                        if (itemDinheiroCuponControle != null)
                                        {
                                            ObjectContext.DeleteObject(itemDinheiroCuponControle);
                                        }
                                    } else
                                    {
                                        dinheiroCupomControle.saldoCartaoCupom -= venda.valorTotalLiquido;
                                        var itemDinheiroCuponControle = ObjectContext.ItensDinheiroCupomControle.FirstOrDefault(it => it.iduCupom == venda.idu);
                                        if (itemDinheiroCuponControle != null)
                                        {
                                            ObjectContext.DeleteObject(itemDinheiroCuponControle);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {

                            // A sale with no key yet gets this note's key and its fiscal stock
                            // applied. A cash-only sale adds its total to saldoDinheiroCupom and
                            // logs a cupomDinheiro item. For a sale with a gerarCupomFiscal
                            // payment, the total moves from saldoSemCupomCartao to
                            // saldoCartaoCupom, and any existing item for the sale is replaced by
                            // a cupomCartao item. For example, 80.00 takes saldoSemCupomCartao
                            // from 300.00 to 220.00 and saldoCartaoCupom from 100.00 to 180.00.
                            if (String.IsNullOrEmpty(venda.chaveNFe) || venda.chaveNFe == "0")
                            {
                                venda.chaveNFe = nFE.chaveAcesso;
                                EstoqueLib.AtualizaEstoqueFiscalVenda(venda, ObjectContext);
                                if (dinheiroCupomControle != null)
                                {
                                    if (!venda.PagamentosCupomFiscal.Any(it => it.gerarCupomFiscal))
                                    {
                                        dinheiroCupomControle.saldoDinheiroCupom += venda.valorTotalLiquido;
                                        dinheiroCupomControle.ItensDinheiroCupomControle.Add(new ItensDinheiroCupomControle
                                        {
                                            dataMovimento = DateTime.Now,
                                            cupomDinheiro = true,
                                            cupomCartao = false,
                                            semCupomDinheiro = false,
                                            semCupomCartao = false,
                                            valor = venda.valorTotalLiquido,
                                            iduCupom = venda.idu
                                        });
                                    }
                                    else
                                    {
                                        dinheiroCupomControle.saldoSemCupomCartao -= venda.valorTotalLiquido;
                                        var itemDinheiroCuponControle = ObjectContext.ItensDinheiroCupomControle.FirstOrDefault(it => it.iduCupom == venda.idu);
                                        if (itemDinheiroCuponControle != null)
                                        {
                                            ObjectContext.DeleteObject(itemDinheiroCuponControle);
                                        }

                                        dinheiroCupomControle.saldoCartaoCupom += venda.valorTotalLiquido;
                                        dinheiroCupomControle.ItensDinheiroCupomControle.Add(new ItensDinheiroCupomControle
                                        {
                                            dataMovimento = DateTime.Now,
                                            cupomDinheiro = false,
                                            cupomCartao = true,
                                            semCupomDinheiro = false,
                                            semCupomCartao = false,
                                            valor = venda.valorTotalLiquido,
                                            iduCupom = venda.idu
                                        });
                                    }
                                }
                            }
                            // This runs whether or not the block above ran. A sale already linked
                            // to another key is switched to this note's key without repeating the
                            // stock or balance changes.
                            venda.chaveNFe = nFE.chaveAcesso;
                        }
                    }
                }
            } else if (!String.IsNullOrEmpty(nFE.observacao) && nFE.observacao.Contains("devolucao"))
            {
                var idu = Util.ExtraiNumeros(nFE.observacao);
                if (!String.IsNullOrEmpty(idu))
                {
                    var devolucao = DevolucoesLib.GetDevolucoesByIDU(idu, ObjectContext).FirstOrDefault();
                    if (devolucao != null)
                    {
                        if (nFE.idStatusNFE == 150)//150-CANCELADO
                        {
                        }
                        else
                        {
                        }
                    }
                }
            }
            else if (!String.IsNullOrEmpty(nFE.observacao) && nFE.observacao.Contains("entrada/saída"))
            {
                var idu = Util.ExtraiNumeros(nFE.observacao);
                if (!String.IsNullOrEmpty(idu))
                {
                    var entradaSaida = EntradaSaidaLib.GetEntradaSaidaByIDU(idu, ObjectContext).FirstOrDefault();
                    if (entradaSaida != null)
                    {
                        // For an entrada/saída record, a status-150 note clears a real key. Any
                        // other status leaves the record holding this note's chaveAcesso.
                        if (nFE.idStatusNFE == 150)//150-CANCELADO
                        {
                            if (!String.IsNullOrEmpty(entradaSaida.chaveNotaEntradaSaida) && entradaSaida.chaveNotaEntradaSaida != "0")
                            {
                                entradaSaida.chaveNotaEntradaSaida = null;
                            }
                        }
                        else
                        {
                            if (String.IsNullOrEmpty(entradaSaida.chaveNotaEntradaSaida) || entradaSaida.chaveNotaEntradaSaida == "0")
                            {
                                entradaSaida.chaveNotaEntradaSaida = nFE.chaveAcesso;
                            }
                            entradaSaida.chaveNotaEntradaSaida = nFE.chaveAcesso;
                        }
                    }
                }
            }

            // Copying runs only if some EmpresaSinc row has copiarNotaDestino. The emitter is
            // checked first, then the recipient, each on its own. A note between two synced
            // companies is therefore copied into both databases.
            if (ObjectContext.EmpresaSinc.Any(it => it.copiarNotaDestino))
            {
                //IF NOTAS
                var status150 = false;
                // status150 is passed to ImportarXMLNFe, so the copy in the synced database
                // carries the status-150 case.
                if (nFE.idStatusNFE == 150)
                {
                    status150 = true;
                }
                var devPessoaJ = ObjectContext.PessoaJuridica.FirstOrDefault(it => it.idPessoaJuridica == nFE.idPessoaEmitente);
                if (devPessoaJ != null)
                {
                    // The CNPJ text is left-padded with zeros to 13 characters to match
                    // docEmpresa. For example, "123" becomes "0000000000123", and values of 13 or
                    // more characters are unchanged. Only rows with sincDicas false are matched.
                    var documento = devPessoaJ.cnpj.ToString().PadLeft(13, '0');
                    var empresaSinc = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.docEmpresa == documento && it.copiarNotaDestino && it.sincDicas == false);
                    if (empresaSinc != null)
                    {
                        // The XML comes from UtilLib.GetXMLNota first. The note's own xmlNota is
                        // the fallback, and with no XML at all nothing is copied.
                        var xml = UtilLib.GetXMLNota(nFE, ObjectContext);
                        if (String.IsNullOrEmpty(xml))
                        {
                            xml = nFE.xmlNota;
                        }
                        if (!String.IsNullOrEmpty(xml))
                        {
                            if (empresaSinc.importarNotaDestino)
                            {
                                var NFEImportadas = new NFEImportadas();
                                NFEImportadas.data = DateTime.Now;
                                bool naoImportarAutorizado = false;
                                NFEImportadas.idNFEImportadas = 0;
                                NFEImportadas.xmlNota = xml;
                                // Booleans format as "True" or "False", so this string is
                                // "True;True;True;False;True;True;True;True;False;True;False". The
                                // ninth position comes from naoImportarAutorizado.
                                NFEImportadas.parametros = String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10}",
                                    true, true, true, false, true, true, true, true, naoImportarAutorizado, true, false);
                                // The context is opened on the synced company's own connection
                                // string, so the copy is written to that database and not to
                                // ObjectContext.
                                var newCxt = new DadosEntities(empresaSinc.stringConexao);
                                var nFELib = new NFELib(NFEImportadas, newCxt);
                            }
                            else
                            {
                                // Without importarNotaDestino, the XML goes straight to
                                // NFEImportLib.ImportarXMLNFe on the other company's context, with
                                // three true flags and status150.
                                var newCxt = new DadosEntities(empresaSinc.stringConexao);
                                var nFEImportLib = new NFEImportLib();
                                nFEImportLib.ImportarXMLNFe(newCxt, xml, true, true, true, status150);
                            }
                        }
                    }
                }
                // This is the same copy procedure as for the emitter, applied to the recipient's
                // PessoaJuridica.
                var destPessoaJ = ObjectContext.PessoaJuridica.FirstOrDefault(it => it.idPessoaJuridica == nFE.idPessoaDestinatario);
                if (destPessoaJ != null)
                {
                    var documento = destPessoaJ.cnpj.ToString().PadLeft(13, '0');
                    var empresaSinc = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.docEmpresa == documento && it.copiarNotaDestino && it.sincDicas == false);
                    if (empresaSinc != null)
                    {
                        var xml = UtilLib.GetXMLNota(nFE, ObjectContext);
                        if (String.IsNullOrEmpty(xml))
                        {
                            xml = nFE.xmlNota;
                        }
                        if (!String.IsNullOrEmpty(xml))
                        {
                            if (empresaSinc.importarNotaDestino)
                            {
                                var NFEImportadas = new NFEImportadas();
                                NFEImportadas.data = DateTime.Now;
                                bool naoImportarAutorizado = false;
                                NFEImportadas.idNFEImportadas = 0;
                                NFEImportadas.xmlNota = xml;
                                NFEImportadas.parametros = String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10}",
                                    true, true, true, false, true, true, true, true, naoImportarAutorizado, true, false);
                                var newCxt = new DadosEntities(empresaSinc.stringConexao);
                                var nFELib = new NFELib(NFEImportadas, newCxt);
                            }
                            else
                            {
                                var newCxt = new DadosEntities(empresaSinc.stringConexao);
                                var nFEImportLib = new NFEImportLib();
                                nFEImportLib.ImportarXMLNFe(newCxt, xml, true, true, true, status150);
                            }
                        }
                    }
                }
            }

            // A note the context already tracks has its state switched to Added. A detached note
            // is added to the NFE set. Either way, the insert is saved with the rest of the change
            // set.
            if (nFE.EntityState != EntityState.Detached)
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(nFE, EntityState.Added);
            }
            else
            {
                this.ObjectContext.NFE.AddObject(nFE);
            }
        }

        /// <summary>
        /// A detached note is attached as modified against the original that the ChangeSet holds,
        /// so that only the changed values are sent. After the product data refresh,
        /// NFELib.ObterNFeChave fills d and i through ref. Stock is then moved once, either for a
        /// finalizada note when d is false, or for a status-150 note when i is false.
        /// </summary>
        public void UpdateNFE(NFE currentNFE)
        {
            if ((currentNFE.EntityState == EntityState.Detached))
            {
                this.ObjectContext.NFE.AttachAsModified(currentNFE, this.ChangeSet.GetOriginal(currentNFE));
            }
            NFECalculoCustoLib.AtualizaDadosNotaNoProd(currentNFE);


            bool d = false;
            bool i = false;
            NFELib.ObterNFeChave(currentNFE, ref d, ref i);
            if (currentNFE.finalizada && !d)
            {
                EstoqueLib.AtualizaEstoqueNFe(currentNFE, ObjectContext, false);
            }
            else if (currentNFE.idStatusNFE == 150 && !i)
            {
                EstoqueLib.AtualizaEstoqueNFe(currentNFE, ObjectContext, false);
            }
        }

        /// <summary>
        /// DeleteObject needs a tracked entity, so a detached note is attached first. A tracked one
        /// just has its state set to Deleted.
        /// </summary>
        public void DeleteNFE(NFE nFE)
        {
            if ((nFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(nFE, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.NFE.Attach(nFE);
                this.ObjectContext.NFE.DeleteObject(nFE);
            }
        }

        /// <summary>
        /// The modalities are returned in ascending id order.
        /// </summary>
        public IQueryable<ModalidadePagamento> GetModalidadePagamento()
        {
            return this.ObjectContext.ModalidadePagamento.OrderBy(it => it.idModalidadePagamento);
        }

        /// <summary>
        /// This uses the same staging pattern as the NFE insert: a tracked entity is switched to
        /// Added, and a detached one is added to the set.
        /// </summary>
        public void InsertModalidadePagamento(ModalidadePagamento modalidadePagamento)
        {
            if ((modalidadePagamento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(modalidadePagamento, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ModalidadePagamento.AddObject(modalidadePagamento);
            }
        }

        /// <summary>
        /// The entity is attached as modified against its ChangeSet original without checking its
        /// state first.
        /// </summary>
        public void UpdateModalidadePagamento(ModalidadePagamento currentModalidadePagamento)
        {
            this.ObjectContext.ModalidadePagamento.AttachAsModified(currentModalidadePagamento, this.ChangeSet.GetOriginal(currentModalidadePagamento));
        }

        public void DeleteModalidadePagamento(ModalidadePagamento modalidadePagamento)
        {
            if ((modalidadePagamento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(modalidadePagamento, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ModalidadePagamento.Attach(modalidadePagamento);
                this.ObjectContext.ModalidadePagamento.DeleteObject(modalidadePagamento);
            }
        }

        public IQueryable<PagamentosCupomFiscal> GetPagamentosCupomFiscal()
        {
            return this.ObjectContext.PagamentosCupomFiscal;
        }

        /// <summary>
        /// The CustomValidation attribute names CupomFiscalVendaLib.ValidarPagamentosCupom as a
        /// custom validator for this operation.
        /// </summary>
        [CustomValidation(typeof(CupomFiscalVendaLib), "ValidarPagamentosCupom")]
        public void InsertPagamentosCupomFiscal(PagamentosCupomFiscal pagamentosCupomFiscal)
        {
            // The payment-type flags are copied from the chosen FormaPagamento onto the payment
            // row, so the row keeps its own copy. An unknown idFormaPagamento leaves the flags as
            // the client sent them.
            var fPag = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == pagamentosCupomFiscal.idFormaPagamento);
            if (fPag != null)
            {
                pagamentosCupomFiscal.boleto = fPag.boleto;
                pagamentosCupomFiscal.cartao = fPag.cartao;
                pagamentosCupomFiscal.debito = fPag.debito;
                pagamentosCupomFiscal.creditoAVista = fPag.creditoAVista;
                pagamentosCupomFiscal.dinheiro = fPag.dinheiro;
                pagamentosCupomFiscal.cheque = fPag.cheque;
                pagamentosCupomFiscal.bol = fPag.bol;
            }
            if ((pagamentosCupomFiscal.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pagamentosCupomFiscal, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PagamentosCupomFiscal.AddObject(pagamentosCupomFiscal);
            }
        }

        /// <summary>
        /// The same validator as on insert is named here. The row's payment-type flags are not
        /// copied again from FormaPagamento on update.
        /// </summary>
        [CustomValidation(typeof(CupomFiscalVendaLib), "ValidarPagamentosCupom")]
        public void UpdatePagamentosCupomFiscal(PagamentosCupomFiscal currentPagamentosCupomFiscal)
        {
            
            this.ObjectContext.PagamentosCupomFiscal.AttachAsModified(currentPagamentosCupomFiscal, this.ChangeSet.GetOriginal(currentPagamentosCupomFiscal));
        }

        /// <summary>
        /// Detached payments are attached before deletion, and tracked ones are marked Deleted.
        /// </summary>
        public void DeletePagamentosCupomFiscal(PagamentosCupomFiscal pagamentosCupomFiscal)
        {
            if ((pagamentosCupomFiscal.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pagamentosCupomFiscal, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PagamentosCupomFiscal.Attach(pagamentosCupomFiscal);
                this.ObjectContext.PagamentosCupomFiscal.DeleteObject(pagamentosCupomFiscal);
            }
        }

        public IQueryable<PessoaImagens> GetPessoaImagens()
        {
            return this.ObjectContext.PessoaImagens;
        }

        /// <summary>
        /// The result is projected to ListaDado, with the person's name as Descricao and idPessoa
        /// as Id. It keeps only images whose Pessoa and Pessoa.Empresas are not null. There is one
        /// row per image, so a person with several images appears several times.
        /// </summary>
        public IQueryable<ListaDado> GetListaImagensEmpresas()
        {
            var lst = ObjectContext.PessoaImagens.Include("Pessoa").Include("Pessoa.Empresas").Where(it => it.Pessoa != null && it.Pessoa.Empresas != null).
                Select(it => new ListaDado{ Descricao = it.Pessoa.nome, Id = it.idPessoa});
            return lst;
        }

        /// <summary>
        /// All images of one person, in order of descricao.
        /// </summary>
        public IQueryable<PessoaImagens> GetPessoaImagensById(int id)
        {
            return ObjectContext.PessoaImagens.Where(it => it.idPessoa == id).OrderBy(it => it.descricao);
        }

        /// <summary>
        /// Only the images of the person that are flagged padrao. The query does not limit the
        /// result to one row.
        /// </summary>
        public IQueryable<PessoaImagens> GetPessoaImagensByIdPadrao(int id)
        {
            return ObjectContext.PessoaImagens.Where(it => it.idPessoa == id && it.padrao == true);
        }

        /// <summary>
        /// A tracked image is switched to Added, and a detached one is added to the PessoaImagens
        /// set. Either way, it is saved when the change set is submitted.
        /// </summary>
        public void InsertPessoaImagens(PessoaImagens pessoaImagens)
        {
            if ((pessoaImagens.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pessoaImagens, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaImagens.AddObject(pessoaImagens);
            }
        }
    }
}
