/*
 * Static helpers over the DadosEntities context for two kinds of duplicata: receivables
 * (DuplicatasRecebimento) and invoice-linked ones (DuplicatasNFE). The Validar methods fill
 * apenasNumerosBoleto from the boleto text and reject a value another row already holds. The
 * search methods build an IQueryable by stacking Where filters for a date range, free text, status
 * and further flags, and return it still composable. The receivable search also enumerates its
 * query once to fill juros and total from the default ParametrosGerais monthly rate. Each method
 * takes the context from the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using SiLibUtil.Helpers;
using System.Transactions;
using DraleRio.Models;


namespace SiLib
{
    /// <summary>
    /// Holds no state; every method is static and works only on the entities and context passed in.
    /// </summary>
    public class DuplicatasLib
    {

        #region Validar

        /// <summary>
        /// Writes the value Util.ExtraiNumeros returns for numeracaoBoleto back onto the entity
        /// before checking, so the caller sees the updated field even when validation throws. If
        /// that value is null or empty, no lookup is made and the entity passes.
        /// </summary>
        public static void ValidarDupliacataRecebimento(DuplicatasRecebimento duplicatasNFE, DadosEntities db) {
            duplicatasNFE.apenasNumerosBoleto = Util.ExtraiNumeros(duplicatasNFE.numeracaoBoleto);

            if (!string.IsNullOrEmpty(duplicatasNFE.apenasNumerosBoleto))
            {
                // The id comparison keeps an existing row from clashing with itself when it is
                // edited. Any other receivable with the same apenasNumerosBoleto raises the
                // exception.
                if (db.DuplicatasRecebimento.Any(it => it.apenasNumerosBoleto == duplicatasNFE.apenasNumerosBoleto && it.idDuplicatasRecebimento != duplicatasNFE.idDuplicatasRecebimento))
                {
                    throw new ValidationException("DUPLICATA JÁ CADASTRADA\nCÓDIGO BARRAS: " + duplicatasNFE.numeracaoBoleto);
                }
            }
        }

        /// <summary>
        /// Same rule as the receivable check, applied to DuplicatasNFE and compared on
        /// idDuplicatasNFE. The two tables are checked separately, so one value may appear once in
        /// each.
        /// </summary>
        public static void ValidarDupliacataNFE(DuplicatasNFE duplicatasNFE, DadosEntities db)
        {
            duplicatasNFE.apenasNumerosBoleto = Util.ExtraiNumeros(duplicatasNFE.numeracaoBoleto);

            if(!string.IsNullOrEmpty(duplicatasNFE.apenasNumerosBoleto)){
                if (db.DuplicatasNFE.Any(it => it.apenasNumerosBoleto == duplicatasNFE.apenasNumerosBoleto && it.idDuplicatasNFE != duplicatasNFE.idDuplicatasNFE))
                {
                    throw new ValidationException("DUPLICATA JÁ CADASTRADA\nCÓDIGO BARRAS: " + duplicatasNFE.numeracaoBoleto);
                }
            }

        }

        #endregion

        #region BUSCA

        public static DateTime retornaProximoDiaUtil(DateTime data, bool isInicio, DadosEntities ObjectContext)
        {

            // Returns the date unchanged, so the callers' start and end bounds are exactly what
            // was passed in.
            return data;
        }

        /// <summary>
        /// tipoData chooses the date field: 0 due date, 1 payment date, 2 emission start of the
        /// linked CupomFiscalVenda, 3 due or payment date. Any other value adds no date filter.
        /// Filters are only composed here, apart from the juros loop at the end, which enumerates
        /// the query.
        /// </summary>
        public static IQueryable<DuplicatasRecebimento> GetDuplicatasRecebeByBusca(DateTime dataInicio, DateTime dataFim, string valor, int idStatus, int tipoData, DadosEntities ObjectContext)
        {
            IQueryable<DuplicatasRecebimento> lRetorno = ObjectContext.DuplicatasRecebimento.Include("StatusDuplicata").Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").Include("CupomFiscalVenda");

            bool bDataInicio = true;
            dataInicio = retornaProximoDiaUtil(dataInicio, true, ObjectContext);
            // The start bound keeps its time of day, so a start at 10:00 drops rows dated earlier
            // that same day.
            if (tipoData == 0)
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.dataVencimento >= dataInicio);
            }
            else if (tipoData == 1)
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.dataPagamento >= dataInicio);
            }
            else if (tipoData == 2)
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.CupomFiscalVenda != null && it.CupomFiscalVenda.dataInicioEmissao >= dataInicio);
            }
            else if (tipoData == 3)
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.dataVencimento >= dataInicio || it.dataPagamento >= dataInicio);
            }

            bool bDataFim = true;
            dataFim = retornaProximoDiaUtil(dataFim, false, ObjectContext);
            // Moves the end bound to the last second of its day: any time on a given day becomes
            // 23:59:59 on that day, so rows dated that day are kept.
            dataFim = dataFim.Date.AddDays(1).AddSeconds(-1);
            if (tipoData == 0)
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.dataVencimento <= dataFim);
            }
            else if (tipoData == 1)
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.dataPagamento <= dataFim);
            }
            else if (tipoData == 2)
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.CupomFiscalVenda != null && it.CupomFiscalVenda.dataInicioEmissao <= dataFim);
            }
            else if (tipoData == 3)
            {
                // For option 3 this clause requires one of the two dates to fall wholly inside the
                // range. Together with the earlier OR, a row is kept when its due date or its
                // payment date is in range.
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => (it.dataVencimento >= dataInicio && it.dataVencimento <= dataFim) || (it.dataPagamento >= dataInicio && it.dataPagamento <= dataFim));
            }

            string numeroNota = "";
            int valorInt = 0;
            // A numeric search text is also tried as an invoice number. For example, "123" becomes
            // "000000123" and is matched inside chaveNFe. Non-numeric text leaves numeroNota empty
            // and searches only the text columns.
            if (int.TryParse(valor, out valorInt))
            {
                numeroNota = valorInt.ToString().PadLeft(9, '0');
            }

            if (!string.IsNullOrEmpty(valor) && string.IsNullOrEmpty(numeroNota))
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor) || it.observacao.Contains(valor) || it.numero.Contains(valor) || it.referencia.Contains(valor));
            }
            else if (!string.IsNullOrEmpty(valor) && !string.IsNullOrEmpty(numeroNota))
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor) || it.observacao.Contains(valor) || it.numero.Contains(valor) || it.referencia.Contains(valor) || (it.CupomFiscalVenda != null && it.CupomFiscalVenda.chaveNFe.Contains(numeroNota)));
            }

            // Any idStatus of 0 or more filters to that exact status. A negative one instead hides
            // statuses marked naoContabilizar without acaoPagar.
            if (idStatus > -1)
            {
                lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => it.idStatusDuplicata == idStatus);
            }
            else
            {
                if (ObjectContext.StatusDuplicata.Any(it => it.naoContabilizar && !it.acaoPagar))
                {
                    // The ids are loaded into a list first so that Contains can run inside the
                    // main query.
                    var lCanceladas = ObjectContext.StatusDuplicata.Where(it => it.naoContabilizar && !it.acaoPagar).Select(it => it.idStatusDuplicata).ToList();
                    lRetorno = lRetorno.Where<DuplicatasRecebimento>(it => !lCanceladas.Contains(it.idStatusDuplicata));
                }
            }

            var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            decimal jurosMes = decimal.Zero;
            if (parametrosGerais != null)
            {
                jurosMes = parametrosGerais.jurosMes;
            }
            // The monthly rate is split into 30 days, rounded to two places, then turned from a
            // percent into a fraction. For example, 3 becomes 0.10 and then 0.001. A monthly rate
            // under 0.15 rounds to a daily rate of zero, so the loop is skipped.
            decimal jurosDia = decimal.Round(jurosMes / 30, 2) / 100;

            if (jurosDia > decimal.Zero)
            {
                // Enumerating runs the query and sets juros and total on the loaded entities. When
                // the daily rate is zero, those fields keep whatever values they already had.
                foreach (DuplicatasRecebimento item in lRetorno)
                {
                    if (item.dataPagamento != null)
                    {
                        // A payment made before the due date carries no interest. A payment on the
                        // due date goes through the late branch with zero days, which also gives
                        // zero.
                        if (item.dataPagamento < item.dataVencimento)
                        {
                            item.juros = decimal.Zero;
                            item.total = item.valor;
                        }
                        else
                        {
                            // Whole days late, counted by calendar date only. Worked example: 10
                            // days on a value of 1000 at 0.001 a day gives 1000 × 0.001 × 10 =
                            // 10.00 in juros and 1010.00 in total.
                            double qtDias = Convert.ToInt32((((DateTime)item.dataPagamento).Date - ((DateTime)item.dataVencimento).Date).TotalDays);
                            decimal jurosAtrasare = item.valor * jurosDia;
                            decimal calculoRound = decimal.Round((decimal)qtDias * jurosAtrasare, 2);
                            item.juros = calculoRound;
                            item.total = item.valor + calculoRound;
                        }
                    }
                    else
                    {
                        // Unpaid rows that are already due accrue interest up to today's date.
                        // Rows not yet due show no interest and a total equal to the value.
                        if (item.dataVencimento.Value <= DateTime.Now)
                        {
                            double qtDias = Convert.ToInt32((DateTime.Now.Date - ((DateTime)item.dataVencimento).Date).TotalDays);
                            decimal jurosAtrasare = item.valor * jurosDia;
                            decimal calculoRound = decimal.Round((decimal)qtDias * jurosAtrasare, 2);
                            item.juros = calculoRound;
                            item.total = item.valor + calculoRound;
                        }
                        else
                        {
                            item.juros = decimal.Zero;
                            item.total = item.valor;
                        }
                    }
                }
            }

            return lRetorno;
        }

        /// <summary>
        /// Shares the date-range logic with the receivable search, but option 2 here means due or
        /// payment date. It adds payment-place, type and particular filters, and computes no
        /// interest.
        /// </summary>
        public static IQueryable<DuplicatasNFE> GetDuplicatasNFEByBusca(DateTime dataInicio, DateTime dataFim, string valor, string valorLocal, int idStatus, int tipoData, bool naoLocal, int tipo, bool tipoTodos, int particular, DadosEntities ObjectContext)
        {
            // The base query keeps only duplicatas whose NFE.Pessoa has Empresas equal to null,
            // before any other filter is applied.
            IQueryable<DuplicatasNFE> lRetorno = ObjectContext.DuplicatasNFE.Include("StatusDuplicata").Include("NFE").Include("NFE.Pessoa").Include("NFE.Pessoa.Empresas").Include("NFE.Pessoa1").Where<DuplicatasNFE>(it => it.NFE.Pessoa.Empresas == null);

            bool bDataInicio = true;
            dataInicio = retornaProximoDiaUtil(dataInicio, true, ObjectContext);
            if (tipoData == 0)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.dataVencimento >= dataInicio);
            }
            else if (tipoData == 1)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.dataPagamento >= dataInicio);
            }
            else if (tipoData == 2)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.dataVencimento >= dataInicio || it.dataPagamento >= dataInicio);
            }

            bool bDataFim = true;
            dataFim = retornaProximoDiaUtil(dataFim, false, ObjectContext);
            dataFim = dataFim.Date.AddDays(1).AddSeconds(-1);
            if (tipoData == 0)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.dataVencimento <= dataFim);
            }
            else if (tipoData == 1)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.dataPagamento <= dataFim);
            }
            else if (tipoData == 2)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => (it.dataVencimento >= dataInicio && it.dataVencimento <= dataFim) || (it.dataPagamento >= dataInicio && it.dataPagamento <= dataFim));
            }

            if (!string.IsNullOrEmpty(valor))
            {
                int valorInt = 0;
                // If the text is not a number, valorInt stays 0, so the last clause compares
                // NFE.numero with 0.
                int.TryParse(valor, out valorInt);
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => (it.NFE != null && it.NFE.Pessoa != null && it.NFE.Pessoa.nome.Contains(valor)) || (it.NFE != null && it.NFE.Pessoa1 != null && it.NFE.Pessoa1.nome.Contains(valor)) || (it.NFE != null && it.NFE.Pessoa1 != null && it.NFE.Pessoa1.PessoaJuridica != null && it.NFE.Pessoa1.PessoaJuridica.nomeFantasia.Contains(valor)) || it.referencia.Contains(valor) || it.observacao.Contains(valor) || it.apenasNumerosBoleto.Contains(valor) || it.numero.Contains(valor) || (it.NFE != null && it.NFE.numero == valorInt));
            }

            // valorLocal is a list when it contains a comma, or else a semicolon, and each trimmed
            // item must equal localPag exactly. For example, "A, B" matches "A" or "B". Without
            // either separator, it matches any localPag containing the text. A comma is checked
            // first, so a mixed text is split only on commas.
            if (!string.IsNullOrEmpty(valorLocal) && !naoLocal)
            {
                if (valorLocal.Contains(","))
                {
                    List<string> lValores = valorLocal.Split(new char[] { ',' }).ToList();
                    for (int ci = 0; ci < lValores.Count; ci++) {
                        lValores[ci] = lValores[ci].Trim();
                    }

                    lRetorno = lRetorno.Where<DuplicatasNFE>(it => lValores.Contains(it.localPag));
                }
                else if (valorLocal.Contains(";"))
                {
                    List<string> lValores = valorLocal.Split(new char[] { ';' }).ToList();
                    for (int ci = 0; ci < lValores.Count; ci++)
                    {
                        lValores[ci] = lValores[ci].Trim();
                    }

                    lRetorno = lRetorno.Where<DuplicatasNFE>(it => lValores.Contains(it.localPag));
                }
                else
                {
                    lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.localPag.Contains(valorLocal));
                }
            }
            else if (!string.IsNullOrEmpty(valorLocal) & naoLocal) 
            {
                if (valorLocal.Contains(","))
                {
                    List<string> lValores = valorLocal.Split(new char[] { ',' }).ToList();
                    for (int ci = 0; ci < lValores.Count; ci++)
                    {
                        lValores[ci] = lValores[ci].Trim();
                    }

                    lRetorno = lRetorno.Where<DuplicatasNFE>(it => !lValores.Contains(it.localPag));
                }
                else if (valorLocal.Contains(";"))
                {
                    List<string> lValores = valorLocal.Split(new char[] { ';' }).ToList();
                    for (int ci = 0; ci < lValores.Count; ci++)
                    {
                        lValores[ci] = lValores[ci].Trim();
                    }

                    lRetorno = lRetorno.Where<DuplicatasNFE>(it => !lValores.Contains(it.localPag));
                }
                else
                {
                    lRetorno = lRetorno.Where<DuplicatasNFE>(it => !it.localPag.Contains(valorLocal));
                }
            }

            if (idStatus > -1)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.idStatusDuplicata == idStatus);
            }
            else
            {
                if (ObjectContext.StatusDuplicata.Any(it => it.naoContabilizar && !it.acaoPagar))
                {
                    var lCanceladas = ObjectContext.StatusDuplicata.Where(it => it.naoContabilizar && !it.acaoPagar).Select(it => it.idStatusDuplicata).ToList();
                    // A null status is compared as 0, so it is hidden only if 0 is among the
                    // excluded ids.
                    lRetorno = lRetorno.Where<DuplicatasNFE>(it => !lCanceladas.Contains(it.idStatusDuplicata ?? 0));
                }
            }

            // A positive tipo filters to that type. Otherwise, unless tipoTodos is set, only rows
            // with no type are kept. If tipo is not positive and tipoTodos is set, no type filter
            // is applied.
            if (tipo > 0)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.idTipoDuplicata == tipo);
            }
            else if (!tipoTodos)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.idTipoDuplicata == null);
            }

            // particular selects 1 false, 2 true or 3 unset. Any other value keeps all rows.
            if (particular == 1)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.particular == false);
            }
            else if (particular == 2)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.particular == true);
            }
            else if (particular == 3)
            {
                lRetorno = lRetorno.Where<DuplicatasNFE>(it => it.particular == null);
            }

            return lRetorno;
        }

        #endregion

    }
}
