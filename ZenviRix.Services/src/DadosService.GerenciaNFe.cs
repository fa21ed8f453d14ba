/*
 * Builds the NF-e management listings for one company and a date range, both as flattened
 * GerenciaNFeDado rows for a grid and as full NFE entity graphs. Every query method follows the
 * same path: pick a base filter by the tipo code, clamp the range to whole days, sort by emission
 * date descending, then materialize. The two GerenciaNFeDado builders copy header totals, sum some
 * per-item taxes in memory and collect linked document keys into text. GetNFECompletaGerencialTake
 * adds paging, and GetPessoaProdutos exposes an unfiltered entity set that callers compose
 * further.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using System.Data.Entity;
using DraleRio.MyModels;
using System.Data.SqlClient;
using SiLib.Helpers;
using ZenviRix;
using System.Data.Objects;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Returns one grid row per matching note, numbered in display order. ItensNFE and
        /// ArquivosNFE are eager-loaded so that the per-note sums and the linked-document scan
        /// below work on collections already in memory after ToList.
        /// </summary>
        public List<GerenciaNFeDado> GetGerenciaNFeDado(DateTime DataI, DateTime DataF, int idEmpresas, int tipo)
        {
            IQueryable<NFE> _query = null;
            // tipo must be 0 to 5; any other value leaves _query null, and the date filter below
            // then throws NullReferenceException. Note the asymmetry: tipo 3 matches on the
            // destinatário, while every other branch matches on the emitente.
            if (tipo == 0)
                //Saídas
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && it.idTipoDocumentoNFE == 1 && it.idFinalidadeNotaNFE != 4 && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 1)
                //Entradas
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65") && it.idTipoDocumentoNFE == 0 && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 2)
                //Todas Emitidas
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas  && (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && it.idFinalidadeNotaNFE != 4 && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 3)
                //Todas Importadas
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaDestinatario == idEmpresas && it.importada == true );
            else if (tipo == 4)
                //NFCe
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && (it.idStatusNFE == 100 || it.idStatusNFE == 150) && it.idFormaEmissaoNFE == 1);
            else if (tipo == 5)
                //SAT
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && it.modelo == "59" && (it.idStatusNFE == 100 || it.idStatusNFE == 150));

            // Dropping the time part makes the range start at midnight, so a start of 10/03 14:20
            // still includes notes issued earlier that day.
            DataI = DataI.Date;
            _query = _query.Where(it => it.dataEmissao >= DataI);

            // The three steps move the end to the last second of the chosen day: 15/03 09:00
            // becomes 15/03 00:00, then 16/03 00:00, then 15/03 23:59:59.
            DataF = DataF.Date;
            DataF = DataF.AddDays(1);
            DataF = DataF.AddSeconds(-1);
            _query = _query.Where(it => it.dataEmissao <= DataF);

            List<GerenciaNFeDado> _list = new List<GerenciaNFeDado>();
            int l = 0;
            // The query runs here; the newest notes come first, and the row ids assigned below
            // follow that order.
            List<NFE> _vlist = _query.OrderByDescending(it => it.dataEmissao).ToList();

            foreach( NFE itn in _vlist)
            {
                GerenciaNFeDado newnad = new GerenciaNFeDado();

                // A null document type falls into the else branch, so only an explicit 0 is shown
                // as ENTRADA.
                if (itn.idTipoDocumentoNFE != null && itn.idTipoDocumentoNFE.Value == 0)
                {
                    newnad.entradaSaida = "ENTRADA";
                }
                else
                {
                    newnad.entradaSaida = "SAÍDA";
                }

                // id is the row's position in this list (0, 1, 2, ...), not the database key, so
                // it changes whenever the filter or the date range changes.
                newnad.id = l;
                newnad.natureza = itn.descricaoNatureza;
                newnad.dataEmissao = itn.dataEmissao.ToString("dd/MM/yyyy");
                newnad.modelo = itn.modelo;
                // Zero-padding gives fixed-width text for sorting and display: numero 123 becomes
                // "000000123" and serie 1 becomes "001".
                newnad.numero = itn.numero.ToString("000000000");
                newnad.serie = itn.serie.ToString("000");
                newnad.tipo = "NORMAL";
                // The status id must exist in the GetStatusNFE list; if it is missing,
                // FirstOrDefault yields null and reading Descricao throws.
                ListaDado vld = SiLib.Helpers.UtilDicMem.GetStatusNFE().FirstOrDefault(it => it.Id == itn.idStatusNFE);
                newnad.status = vld.Descricao;
                newnad.idStatus = itn.idStatusNFE;

                newnad.totCOFINS = itn.totalCOFINS;
                // The ST values of PIS and COFINS are not taken from a header field but summed
                // from the items, with a null item value counted as zero; a note with no items
                // gives 0.
                newnad.totCOFINSST = itn.ItensNFE.Sum(it => it.valorCOFINSST != null ? it.valorCOFINSST.Value : 0);
                newnad.totPIS = itn.totalPIS;
                newnad.totPISST = itn.ItensNFE.Sum(it => it.valorPISST != null ? it.valorPISST.Value : 0);

                newnad.totDesconto = itn.totalDesconto;
                newnad.totFrete = itn.totalFrete;
                newnad.totICMS = itn.totalICMS;
                newnad.totICMSDesonerado = itn.totalICMSDesonerado;
                newnad.totICMSST = itn.totalICMSST;
                newnad.totIPI = itn.totalIPI;
                newnad.totISSQN = itn.totalISSQN;
                newnad.totOutrasDespesas = itn.totalOutrasDespesas;
                newnad.totProdutos = itn.totalProdutosServicos;
                newnad.totNota = itn.totalNota;
                newnad.totSeguro = itn.totalSeguro;

                // The note counts as linked when any of its files has a CT-e or NF-e key, or when
                // the note's own COO is positive. Because Any returns false on an empty set, a
                // positive COO alone still needs at least one ArquivosNFE row.
                if (itn.ArquivosNFE.Any(it => (it.chaveAcessoCTe != null && it.chaveAcessoCTe != "") || (it.chaveAcessoNFe != null && it.chaveAcessoNFe != "") || (itn.COO != null && itn.COO > 0)))
                {
                    newnad.vinculada = true;
                    newnad.vinculoInfo = "";
                    // Each file adds at most one line, chosen in order CT-e key, then NF-e key,
                    // then coo, so a file with both keys lists only the CT-e.
                    foreach (ArquivosNFE itv in itn.ArquivosNFE)
                    {
                        if (!string.IsNullOrEmpty(itv.chaveAcessoCTe))
                        {
                            newnad.vinculoInfo += "CT-e: " + itv.chaveAcessoCTe + "\n";
                        }
                        else if (!string.IsNullOrEmpty(itv.chaveAcessoNFe))
                        {
                            newnad.vinculoInfo += "NF-e: " + itv.chaveAcessoNFe + "\n";
                        }
                        else if(!string.IsNullOrEmpty(itv.coo))
                        {
                            newnad.vinculoInfo += "COO: " + itv.coo + "\n";
                        }
                    }
                }

                l++;
                _list.Add(newnad);
            }

            return _list;
        }

        /// <summary>
        /// Extended grid builder. For tipos 0, 1 and 2 it keeps only statuses 100 and 150, and for
        /// tipos 0 and 2 it no longer excludes idFinalidadeNotaNFE 4. It also marks imported notes,
        /// exposes the finalidade, breaks values down by CFOP, and may append one summary row for
        /// fiscal coupons.
        /// </summary>
        public List<GerenciaNFeDado> GetGerenciaNFeDadoNovo(DateTime DataI, DateTime DataF, int idEmpresas, int tipo)
        {
            Util.CrescerTempoQuery(ObjectContext);
            IQueryable<NFE> _query = null;

            // The same 0 to 5 contract applies here: any other tipo leaves _query null and the
            // date filter throws.
            if (tipo == 0)
                //Saídas
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && it.idTipoDocumentoNFE == 1 && (it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 1)
                //Entradas
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65") && it.idTipoDocumentoNFE == 0 && (it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 2)
                //Todas Emitidas
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && (it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 3)
                //Todas Importadas
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaDestinatario == idEmpresas && it.importada == true);
            else if (tipo == 4)
                //NFCe
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && (it.idStatusNFE == 100 || it.idStatusNFE == 150) && it.idFormaEmissaoNFE == 1);
            else if (tipo == 5)
                //SAT
                _query = ObjectContext.NFE.Include("ItensNFE").Include("ArquivosNFE")
                    .Where(it => it.idPessoaEmitente == idEmpresas && it.modelo == "59" && (it.idStatusNFE == 100 || it.idStatusNFE == 150));

            DataI = DataI.Date;
            _query = _query.Where(it => it.dataEmissao >= DataI);

            DataF = DataF.Date;
            DataF = DataF.AddDays(1);
            DataF = DataF.AddSeconds(-1);
            _query = _query.Where(it => it.dataEmissao <= DataF);

            List<GerenciaNFeDado> _list = new List<GerenciaNFeDado>();
            int l = 0;
            List<NFE> _vlist = _query.OrderByDescending(it => it.dataEmissao).ToList();

            foreach (NFE itn in _vlist)
            {
                GerenciaNFeDado newnad = new GerenciaNFeDado();

                if (itn.idTipoDocumentoNFE != null && itn.idTipoDocumentoNFE.Value == 0)
                {
                    newnad.entradaSaida = "ENTRADA";
                }
                else
                {
                    newnad.entradaSaida = "SAÍDA";
                }

                newnad.id = l;
                // The suffix shows, inside the natureza text, whether the note is imported or
                // whether it is ENTRADA or SAÍDA. The direction is set just above, so this must
                // stay after that assignment.
                if (itn.importada)
                {
                    newnad.importada = true;
                    newnad.natureza = itn.descricaoNatureza + " (IMPORTADA)";
                }
                else
                {
                    newnad.importada = false;
                    newnad.natureza = itn.descricaoNatureza + " (" + newnad.entradaSaida + ")";
                }

                // A null finalidade is reported as 0 rather than left empty.
                newnad.idFinalidade = itn.idFinalidadeNotaNFE != null ? itn.idFinalidadeNotaNFE.Value : 0;

                // Distinct is deferred over the loaded items, so every Any and Count call below
                // walks the item list again.
                var cfops = itn.ItensNFE.Select(it => it.codigoCFOP).Distinct();
                
                if (cfops.Any())
                {
                    foreach (var itCFOP in cfops)
                    {
                        // codigoCFOPs, valorCFOPs and cfops start null; in C#, concatenating onto
                        // null gives the right operand, so the first += needs no initial value.
                        // codigoCFOPs and valorCFOPs stay parallel line by line.
                        newnad.codigoCFOPs += itCFOP + "\n";
                        // The CFOP value is the sum over its items of comercial minus discount
                        // plus other expenses plus freight. Example: two items with 100-10+0+5=95
                        // and 50-0+0+0=50 give 145, shown as "145.00" or "145,00" depending on the
                        // server culture.
                        decimal valorCfop = itn.ItensNFE.Where(it => it.codigoCFOP == itCFOP).Sum(it => (it.totalComercial - it.totalDesconto + it.totalOutrasDespesas + it.totalFrete));
                        newnad.valorCFOPs += valorCfop.ToString("n2") + "\n";

                        // With a single distinct CFOP, cfops holds just the code; with several,
                        // each line reads "code: value".
                        if (cfops.Count() <= 1)
                        {
                            newnad.cfops += itCFOP;
                        }
                        else
                        {
                            newnad.cfops += itCFOP + ": " + valorCfop.ToString("n2") + "\n";
                        }
                    }
                }
               
                newnad.dataEmissao = itn.dataEmissao.ToString("dd/MM/yyyy");
                newnad.modelo = itn.modelo;
                newnad.numero = itn.numero.ToString("000000000");
                newnad.serie = itn.serie.ToString("000");
                newnad.tipo = "NORMAL";
                ListaDado vld = SiLib.Helpers.UtilDicMem.GetStatusNFE().FirstOrDefault(it => it.Id == itn.idStatusNFE);
                newnad.status = vld.Descricao;
                newnad.idStatus = itn.idStatusNFE;
                newnad.totCOFINS = itn.totalCOFINS;
                newnad.totCOFINSST = itn.ItensNFE.Sum(it => it.valorCOFINSST != null ? it.valorCOFINSST.Value : 0);
                newnad.totPIS = itn.totalPIS;
                newnad.totPISST = itn.ItensNFE.Sum(it => it.valorPISST != null ? it.valorPISST.Value : 0);
                newnad.totDesconto = itn.totalDesconto;
                newnad.totFrete = itn.totalFrete;
                newnad.totICMS = itn.totalICMS;
                newnad.totICMSDesonerado = itn.totalICMSDesonerado;
                newnad.totICMSST = itn.totalICMSST;
                newnad.totIPI = itn.totalIPI;
                newnad.totISSQN = itn.totalISSQN;
                newnad.totOutrasDespesas = itn.totalOutrasDespesas;
                newnad.totProdutos = itn.totalProdutosServicos;
                newnad.totNota = itn.totalNota;
                newnad.totSeguro = itn.totalSeguro;

                if (itn.ArquivosNFE.Any(it => (it.chaveAcessoCTe != null && it.chaveAcessoCTe != "") || (it.chaveAcessoNFe != null && it.chaveAcessoNFe != "") || (itn.COO != null && itn.COO > 0)))
                {
                    newnad.vinculada = true;
                    newnad.vinculoInfo = "";
                    foreach (ArquivosNFE itv in itn.ArquivosNFE)
                    {
                        if (!string.IsNullOrEmpty(itv.chaveAcessoCTe))
                        {
                            newnad.vinculoInfo += "CT-e: " + itv.chaveAcessoCTe + "\n";
                        }
                        else if (!string.IsNullOrEmpty(itv.chaveAcessoNFe))
                        {
                            newnad.vinculoInfo += "NF-e: " + itv.chaveAcessoNFe + "\n";
                        }
                        else if (!string.IsNullOrEmpty(itv.coo))
                        {
                            newnad.vinculoInfo += "COO: " + itv.coo + "\n";
                        }
                    }
                }

                l++;
                _list.Add(newnad);
            }

            // Only the Saídas and Todas Emitidas views get this extra row. It uses the already
            // normalized DataI and DataF, so the coupons cover the same whole-day range as the
            // notes.
            if (tipo == 0 || tipo == 2 )
            {
                IQueryable<CupomFiscalVenda> _cfv = ObjectContext.CupomFiscalVenda.Where(it => it.idSituacoesItens == 1 && it.COO > 0 && it.dataInicioEmissao >= DataI && it.dataInicioEmissao <= DataF);
                if (_cfv.Any())
                {
                    // The Any check means Sum only runs when at least one coupon matches, so no
                    // summary row is added for an empty period. The total is the sum of
                    // valorTotalLiquido over the matching coupons.
                    decimal totalcf = _cfv.Sum(it => it.valorTotalLiquido);
                    GerenciaNFeDado newnad = new GerenciaNFeDado();
                    newnad.entradaSaida = "SAÍDA";
                    newnad.cupomFiscal = true;

                    // The coupon row continues the running index, so its id equals the number of
                    // note rows before it and it sits at the end of the list.
                    newnad.id = l;
                    newnad.natureza = "CUPONS FISCAIS (ECF)";
                    newnad.idFinalidade = 1;
                    newnad.tipo = "NORMAL";
                    newnad.totNota = totalcf;

                    l++;
                    _list.Add(newnad);
                }
            }

            return _list;
        }

        /// <summary>
        /// Returns full NFE graphs, including both people with their PF and PJ details, items,
        /// duplicates, volumes, transmissions with their XML, NFC-e payments and files, all
        /// eager-loaded so the caller can walk them without further queries.
        /// </summary>
        public List<NFE> GetNFECompletaGerencial(DateTime DataI, DateTime DataF, int idEmpresas, int tipo)
        {
            IQueryable<NFE> _query = ObjectContext.NFE.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica")
                .Include("ItensNFE").Include("DuplicatasNFE").Include("VolumesNFE").Include("TransmiteNFE")
                .Include("TransmiteNFE.ArquivosXML").Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML");

            // Only tipos 0 to 3 are mapped here. Any other tipo applies no company or status
            // filter, so only the date range narrows the result.
            if (tipo == 0)
                //Saídas
                _query = _query.Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && it.idTipoDocumentoNFE == 1 && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 1)
                //Entradas
                _query = _query.Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65") && it.idTipoDocumentoNFE == 0 && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 2)
                //Todas Emitidas
                _query = _query.Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65"  || it.modelo == "59") && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 3)
                //Todas Importadas
                _query = _query.Where(it => it.idPessoaDestinatario == idEmpresas && it.importada == true);

            DataI = DataI.Date;
            _query = _query.Where(it => it.dataEmissao >= DataI);

            DataF = DataF.Date;
            DataF = DataF.AddDays(1);
            DataF = DataF.AddSeconds(-1);
            _query = _query.Where(it => it.dataEmissao <= DataF);

            // The whole filtered set is loaded at once along with every include, so a wide range
            // returns large graphs; the paged variant below limits this.
            return _query.OrderByDescending(it => it.dataEmissao).ToList();
        }

        /// <summary>
        /// Same filter as GetNFECompletaGerencial, but returns one page; skip is a page index, not
        /// a row count.
        /// </summary>
        public List<NFE> GetNFECompletaGerencialTake(DateTime DataI, DateTime DataF, int idEmpresas, int tipo, int skip, int take)
        {
            IQueryable<NFE> _query = ObjectContext.NFE.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica")
                .Include("ItensNFE").Include("DuplicatasNFE").Include("VolumesNFE").Include("TransmiteNFE")
                .Include("TransmiteNFE.ArquivosXML").Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML");

            if (tipo == 0)
                //Saídas
                _query = _query.Where(it => it.idPessoaEmitente == idEmpresas &&  (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && it.idTipoDocumentoNFE == 1 && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 1)
                //Entradas
                _query = _query.Where(it => it.idPessoaEmitente == idEmpresas && (it.modelo == "55" || it.modelo == "65"  ) && it.idTipoDocumentoNFE == 0 && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 2)
                //Todas Emitidas
                _query = _query.Where(it => it.idPessoaEmitente == idEmpresas  && (it.modelo == "55" || it.modelo == "65" || it.modelo == "59") && (it.idStatusNFE == 1 || it.idStatusNFE == 3 || it.idStatusNFE == 100 || it.idStatusNFE == 150));
            else if (tipo == 3)
                //Todas Importadas
                _query = _query.Where(it => it.idPessoaDestinatario == idEmpresas && it.importada == true);

            DataI = DataI.Date;
            _query = _query.Where(it => it.dataEmissao >= DataI);

            DataF = DataF.Date;
            DataF = DataF.AddDays(1);
            DataF = DataF.AddSeconds(-1);
            _query = _query.Where(it => it.dataEmissao <= DataF);

            // Rows skipped are take times skip: skip=2 with take=50 returns rows 100 to 149 of the
            // descending order. LINQ to Entities needs the OrderByDescending before Skip, and it
            // also keeps pages stable between calls.
            return _query.OrderByDescending(it => it.dataEmissao).Skip(take * skip).Take(take).ToList();
        }

        /// <summary>
        /// Returns the whole PessoaProdutos set as a deferred query, so filters, sorting and paging
        /// added by the caller run in the database.
        /// </summary>
        public IQueryable<PessoaProdutos> GetPessoaProdutos()
        {
            return ObjectContext.PessoaProdutos;
        }
    }
}
