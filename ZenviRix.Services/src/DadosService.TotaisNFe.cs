/*
 * Serves Suporte records (search, insert, update, delete) and NFE invoice queries through the
 * shared ObjectContext, and builds daily tax totals per state. GetTotNFeInfoDado runs
 * NFELib.GetNFEByBusca, narrows the result, and then groups the invoices into one row per codigoUF
 * and emission day. When a positive valorPautaProduto is given, it first recalculates every item
 * and the note totals in memory. The analysis methods at the end hand their arguments and the same
 * context to NFELib and return its lists unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using SiLib;
using SiLib.Helpers;
using DraleRio.MyModels;

// Implements application logic using the DadosEntities context.
namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// A row matches when valor occurs inside forma, descricao or pessoa. Matches are sorted by
        /// forma.
        /// </summary>
        public IQueryable<DraleRio.Models.Suporte> GetSuporteByBusca(string valor)
        {
            return this.ObjectContext.Suporte.Where(it => it.forma.Contains(valor) || it.descricao.Contains(valor) || it.pessoa.Contains(valor)).OrderBy(it => it.forma);
        }

        /// <summary>
        /// An entity the context already tracks only has its state switched to Added. AddObject is
        /// used only for an untracked (Detached) instance.
        /// </summary>
        public void InsertSuporte(DraleRio.Models.Suporte suporte)
        {
            if ((suporte.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(suporte, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Suporte.AddObject(suporte);
            }
        }

        /// <summary>
        /// The original copy from the ChangeSet is passed along, so the attached entity is compared
        /// against the values the client first loaded.
        /// </summary>
        public void UpdateSuporte(DraleRio.Models.Suporte currentSuporte)
        {
            this.ObjectContext.Suporte.AttachAsModified(currentSuporte, this.ChangeSet.GetOriginal(currentSuporte));
        }

        /// <summary>
        /// DeleteObject works on tracked entities, so a Detached instance is attached before it is
        /// marked for deletion.
        /// </summary>
        public void DeleteSuporte(DraleRio.Models.Suporte suporte)
        {
            if ((suporte.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(suporte, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Suporte.Attach(suporte);
                this.ObjectContext.Suporte.DeleteObject(suporte);
            }
        }

        public IQueryable<NFE> GetNFENaoFinalizada()
        {
            // Three alternatives: modelo "01" needs idStatusNFE 2, while "55" and "65" need 100.
            // All three need finalizada and naoFinalizar to be false.
            var retorno = ObjectContext.NFE.Where(it=> (it.modelo=="01" && it.idStatusNFE == 2 && it.finalizada==false && it.naoFinalizar==false) ||
                (it.modelo == "55" && it.idStatusNFE == 100 && it.finalizada == false && it.naoFinalizar == false) ||
                (it.modelo == "65" && it.idStatusNFE == 100 && it.finalizada == false && it.naoFinalizar == false)).OrderBy(it => it.idNFE);

            return retorno;
        }

        /// <summary>
        /// Returns the unfiltered set, so any filtering or paging comes from the caller's query.
        /// </summary>
        public IQueryable<NFE> GetNFE()
        {
            return ObjectContext.NFE;
        }

        public IQueryable<NFE> GetNFEByBusca(DateTime dataInicioEmissao, DateTime dataFinalEmissao, DateTime? dataHora, int? idFormaEmissao, int? idStatusNFe, int? idTipoDocumento, string codUF, string serie,
            string numeroInicio, string numeroFim, int paramPesquisa, string valorPesquisa, int modeloPesq, int finalizada, int tipoPessoa, int idPessoa, bool semXML, bool porFinalizacao)
        {
            // Util.CrescerTempoQuery is applied to the same context before the search is handed to
            // NFELib.
            Util.CrescerTempoQuery(this.ObjectContext);
            return NFELib.GetNFEByBusca(dataInicioEmissao, dataFinalEmissao, dataHora, idFormaEmissao, idStatusNFe, idTipoDocumento, codUF, serie, numeroInicio, numeroFim, paramPesquisa, valorPesquisa, modeloPesq, finalizada, tipoPessoa, idPessoa, semXML, porFinalizacao, this.ObjectContext);
        }

        /// <summary>
        /// Both branches return one TotNFeInfoDado per (codigoUF, calendar day) pair. They differ
        /// only in whether item values are recalculated with valorPautaProduto first.
        /// </summary>
        public List<TotNFeInfoDado> GetTotNFeInfoDado(DateTime dataInicioEmissao, DateTime dataFinalEmissao, DateTime? dataHora, int? idFormaEmissao, int? idStatusNFe, int? idTipoDocumento, string codUF, string serie,
            string numeroInicio, string numeroFim, int paramPesquisa, string valorPesquisa, int modeloPesq, int finalizada, int tipoPessoa, int idPessoa, bool semXML, bool porFinalizacao, decimal valorPautaProduto)
        {
            Util.CrescerTempoQuery(this.ObjectContext);
            if (valorPautaProduto>0)
            {
                // The search is narrowed to notes with a destinatario, idStatusNFE 100 or 2, and
                // naoContabilizar false, newest first. ToList loads the entities because the loop
                // below changes them in memory.
                var collection = NFELib.GetNFEByBusca(dataInicioEmissao, dataFinalEmissao, dataHora, idFormaEmissao, idStatusNFe, idTipoDocumento, codUF, serie, numeroInicio, numeroFim, paramPesquisa, valorPesquisa, modeloPesq, finalizada, tipoPessoa, idPessoa, semXML, porFinalizacao, ObjectContext).Where(it=> it.idPessoaDestinatario != null && (it.idStatusNFE==100 || it.idStatusNFE==2) && it.naoContabilizar==false).OrderByDescending(it => it.dataEmissao).Select(it => it).ToList();
                // FirstOrDefault gives null when no row has padrao set, and that null is passed to
                // GerarCalculosAgua as is.
                var pag = ObjectContext.ParametrosGerais.FirstOrDefault(it=>it.padrao);
                var listInfo = new List<TotNFeInfoDado>();
                foreach (var nova in collection)
                {
                    // Runs one lookup per note, by the note's idNaturezaOperacao.
                    NaturezaOperacaoNFE naturezaOperacao = ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == nova.idNaturezaOperacao);
                    foreach (ItensNFE item in nova.ItensNFE)
                    {
                        // Each item is recalculated with valorPautaProduto in place of its own
                        // value. The results are written into the tracked item and note, and
                        // nothing in this method saves them.
                        NFELib.GerarCalculosAgua(nova.Pessoa1, pag, valorPautaProduto, true, item.valorUnitarioComercial, false, item, naturezaOperacao, nova);
                        
                    }
                    // Called only after every item is recalculated, so the note totals add up the
                    // new item values.
                    NFELib.CalcularTotaisNota(nova);
                    // total leaves out ICMS ST. For example, totalNota 1100 with totalICMSST 100
                    // gives total 1000. quantidade adds up quantidadeComercial over the note's
                    // items.
                    listInfo.Add(new TotNFeInfoDado() { codigoUF = nova.Pessoa1.codigoUF, desconto = nova.totalDesconto, data = nova.dataEmissao, icms = nova.totalICMS, icmsST = nova.totalICMSST, total = nova.totalNota - nova.totalICMSST, quantidade = nova.ItensNFE.Sum(it => it.quantidadeComercial) });
                }
                var listInfo2 = new List<TotNFeInfoDado>();
                int i = 1;
                foreach (TotNFeInfoDado item in listInfo)
                {
                    // dataI is midnight of the invoice's day and dataF is 23:59:59 of that day. A
                    // bucket matches when its stored data falls in that range and its codigoUF is
                    // the same.
                    DateTime dataI = item.data.Date;
                    DateTime dataF = item.data.Date.AddDays(1).AddSeconds(-1);
                    // This is a linear search over the buckets built so far. Because the input is
                    // newest first, a bucket's data is the latest invoice time of its day.
                    TotNFeInfoDado info = listInfo2.FirstOrDefault(it => it.codigoUF == item.codigoUF && it.data >= dataI && it.data <= dataF);
                    if (info == null)
                    {
                        // quant starts at 0 and is then incremented below, so a bucket built from
                        // one invoice reports quant = 1 and n invoices report n.
                        info = new TotNFeInfoDado() { codigoUF = item.codigoUF, data = item.data, dia = item.data.ToString("dd/MM/yy"), quant = 0, id = i };
                        // id counts up from 1 in the order the buckets are first created, and dia
                        // holds the day as dd/MM/yy.
                        listInfo2.Add(info);
                        i++;
                    }
                    // Every field is added into the bucket, including ones copied at creation.
                    // This is why quant starts at zero and the other sums start from their
                    // defaults.
                    info.desconto += item.desconto;
                    info.icms += item.icms;
                    info.icmsST += item.icmsST;
                    info.total += item.total;
                    info.quant += 1;
                    info.quantidade += item.quantidade;

                }
                return listInfo2;
            }
            else
            {
                // The same filter as above, but projected straight into TotNFeInfoDado inside the
                // query. The stored totals are used and nothing is recalculated.
                var collection = NFELib.GetNFEByBusca(dataInicioEmissao, dataFinalEmissao, dataHora, idFormaEmissao, idStatusNFe, idTipoDocumento, codUF, serie, numeroInicio, numeroFim, paramPesquisa, valorPesquisa, modeloPesq, finalizada, tipoPessoa, idPessoa, semXML, porFinalizacao, ObjectContext).Where(it => it.idPessoaDestinatario != null && (it.idStatusNFE==100 || it.idStatusNFE==2) && it.naoContabilizar==false).OrderByDescending(it => it.dataEmissao).Select(it => new TotNFeInfoDado() { codigoUF = it.Pessoa1.codigoUF, desconto = it.totalDesconto, data = it.dataEmissao, icms = it.totalICMS, icmsST = it.totalICMSST, total = it.totalNota - it.totalICMSST, quantidade =  it.ItensNFE.Sum(ite=>ite.quantidadeComercial)});
                // Loads the projected rows so the grouping below runs in memory.
                var lista = collection.ToList();
                var listInfo = new List<TotNFeInfoDado>();
                int i = 1;
                foreach (TotNFeInfoDado item in lista)
                {
                    DateTime dataI = item.data.Date;
                    DateTime dataF = item.data.Date.AddDays(1).AddSeconds(-1);
                    // Groups the rows the same way as the other branch: codigoUF plus the day
                    // window from dataI to dataF.
                    TotNFeInfoDado info = listInfo.FirstOrDefault(it => it.codigoUF == item.codigoUF && it.data >= dataI && it.data <= dataF);
                    if (info == null)
                    {
                        info = new TotNFeInfoDado() { codigoUF = item.codigoUF, data = item.data, dia = item.data.ToString("dd/MM/yy"), quant = 0, id = i };
                        listInfo.Add(info);
                        i++;
                    }
                    info.desconto += item.desconto;
                    info.icms += item.icms;
                    info.icmsST += item.icmsST;
                    info.total += item.total;
                    info.quant += 1;
                    info.quantidade += item.quantidade;

                }
                return listInfo;
            }
        }
        public List<ValoresUnitarioClienteDado> GetAnaliseValoresUnitarios(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo)
        {
            // Hands the period, codUF and tipo to NFELib with this context and returns its list
            // unchanged.
            return SiLib.NFELib.GetAnaliseValoresUnitarios(dataInicioEmissao, dataFinalEmissao, codUF, tipo, ObjectContext);
        }

        public List<ValoresUnitarioClienteDado> GetAnaliseDatas(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo)
        {
            // Forwards the same four arguments and the context to NFELib.GetAnaliseDatas.
            return SiLib.NFELib.GetAnaliseDatas(dataInicioEmissao, dataFinalEmissao, codUF, tipo, ObjectContext);
        }

        public List<ValoresUnitarioClienteDado> GetValoresOutrasNaturezas(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo)
        {
            // Forwards the same four arguments and the context to
            // NFELib.GetValoresOutrasNaturezas.
            return SiLib.NFELib.GetValoresOutrasNaturezas(dataInicioEmissao, dataFinalEmissao, codUF, tipo, ObjectContext);
        }

        public List<TotNFeInfoDado> GetAnaliseNaturezas(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo, string natureza)
        {
            // Also passes natureza to NFELib. Unlike the three methods above, this one returns
            // TotNFeInfoDado rows.
            return SiLib.NFELib.GetAnaliseNaturezas(dataInicioEmissao, dataFinalEmissao, codUF, tipo, natureza, ObjectContext);
        }
    }
}
