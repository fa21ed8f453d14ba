/*
 * Works out which installment counts a payment form can offer for a receipt, and the largest
 * amount each count can still take. GetLista groups the active items by payment category and caps
 * each category's installment count using the form's and the category's limits. It then spreads
 * the surcharge minus the discount over the categories and adds up, for each count, the categories
 * that allow it. Payments already on the receipt are taken off, and counts with nothing left are
 * dropped. GetCategoriaParcela reads the list and MaxTemp left by the last GetLista call, so it
 * returns null until GetLista has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace CaldeVex.Controls
{
    public class ParcelaDado
    {
        public byte Parcela { get; set; }
        /// <summary>
        /// Decimal division, so a Parcela of 0 throws DivideByZeroException; for example,
        /// ValorMaximo 300 with Parcela 3 gives 100.
        /// </summary>
        public decimal Valor { get { return ValorMaximo / Parcela; } }
        public decimal ValorMaximo { get; set; }
    }

    /// <summary>
    /// Working row for one category inside GetLista, holding its adjusted total and its installment
    /// cap.
    /// </summary>
    public class CategoriaTemp
    {
        public CategoriaPagamento CategoriaPagamento { get; set; }
        public int MaxParcela { get; set; }
        public decimal Total { get; set; }
    }

    public class ListaParcelas
    {
        /// <summary>
        /// Filled in the constructor by BuscaCategoriaPagamento and read by every GetLista call.
        /// </summary>
        readonly CategoriaPagamentoCadastradas _categoriasCadastradas;

        public ListaParcelas(CupomFiscalVenda cupom)
        {
            CupomCurrent = cupom;
            if (_categoriasCadastradas == null)
            {
                _categoriasCadastradas = new CategoriaPagamentoCadastradas();
                _categoriasCadastradas.BuscaCategoriaPagamento();
            }
        }

        public CupomFiscalVenda CupomCurrent { get; set; }

        /// <summary>
        /// Inside the GetLista loop this holds the current category's cap; after a non-null result
        /// it holds the highest cap of all the categories.
        /// </summary>
        public int MaxTemp { get; private set; }

        List<ParcelaDado> ListaParcelasDisponiveis;

        public ParcelaDado GetCategoriaParcela(int parcela)
        {
            if (parcela > MaxTemp) return null;
            return ListaParcelasDisponiveis != null ? ListaParcelasDisponiveis.Where(e => e.Parcela == parcela).FirstOrDefault() : null;
        }

        public List<ParcelaDado> GetLista(FormaPagamento forma)
        {
            var listaIdsCateg = CupomCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo).Select(it => it.idCategoriaPagamento);
            var listaCategPagamento = _categoriasCadastradas.ListaTodasCategoriaPagamento.Where(it => listaIdsCateg.Contains(it.idCategoriasPagamento));
            var listaSomaCategoria = new List<CategoriaTemp>();
            foreach(var categoriaPagamento in listaCategPagamento)
            {
                var item = new CategoriaTemp();
                item.Total = CupomCurrent.ItensCupomFiscal.Where(it => it.idCategoriaPagamento == categoriaPagamento.idCategoriasPagamento && it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo).Sum(it => it.valorTotalLiquido);
                item.CategoriaPagamento = categoriaPagamento;
                // The cap starts as the smaller of the form's maximum and the category's maximum.
                MaxTemp = forma.maxParcelamento < categoriaPagamento.maxParcelamento ? forma.maxParcelamento : categoriaPagamento.maxParcelamento;
                if (categoriaPagamento.usaParcelaMinima)
                {
                    if (categoriaPagamento.valorParcelaMinima > 0)
                    {
                        // The quotient is rounded down: total 250 with minimum 100 gives
                        // 2.5, which becomes 2.
                        var pMaxC = Convert.ToInt32(Math.Floor(item.Total / categoriaPagamento.valorParcelaMinima));
                        if (pMaxC < MaxTemp)
                        {
                            MaxTemp = pMaxC;
                        }
                    }
                }
                // The form's minimum installment is applied to the same category total. For
                // example, total 250 with maximums 12 and 6 and a form minimum of 100 gives
                // floor(2.5) = 2, so the cap becomes 2.
                if (forma.usaParcelaMinima)
                {
                    if (forma.valorParcelaMinima > 0)
                    {
                        var pMaxC = Convert.ToInt32(Math.Floor(item.Total / forma.valorParcelaMinima));
                        if (pMaxC < MaxTemp)
                        {
                            MaxTemp = pMaxC;
                        }
                    }
                }
                item.MaxParcela = MaxTemp;
                listaSomaCategoria.Add(item);
            }

            // If no active item falls in a registered category, the method returns null and leaves
            // the list and MaxTemp as they were.
            if (listaSomaCategoria.Count == 0) return null;
            MaxTemp = listaSomaCategoria.Max(it => it.MaxParcela);
            // Ascending caps make the payment loop below use up the most limited categories first,
            // and they leave the category with the largest cap last in the adjustment loop.
            listaSomaCategoria = listaSomaCategoria.OrderBy(it => it.MaxParcela).ToList();
            // Receipt surcharge and discount are shared among the categories in proportion to their
            // totals, rounded to cents, so the summed totals shift by their full amount only once.
            // The last category takes what is left. For example, A 100 and B 200 with a discount of
            // 30 become 90 and 180.
            decimal ajuste = CupomCurrent.acrescimo - CupomCurrent.desconto;
            decimal totalRestante = listaSomaCategoria.Sum(it => it.Total);
            foreach (var item in listaSomaCategoria)
            {
                // At the last category, totalRestante equals its total, so it takes the exact
                // remaining adjustment. When totalRestante is zero, the whole remaining adjustment
                // goes to the current item.
                decimal parte = totalRestante != 0 ? Math.Round(ajuste * item.Total / totalRestante, 2) : ajuste;
                totalRestante -= item.Total;
                ajuste -= parte;
                item.Total += parte;
            }
            // Index i holds installment count i + 1.
            ListaParcelasDisponiveis = new List<ParcelaDado>();
            for (byte i = 1; i <= MaxTemp; i++)
            {
                ListaParcelasDisponiveis.Add(new ParcelaDado() { Parcela = i, ValorMaximo = 0 });
            }

            // A category adds its total to every count up to its cap. With A at 90 (cap 2) and B
            // at 180 (cap 5), counts 1-2 get 270 and counts 3-5 get 180.
            foreach (var item in listaSomaCategoria)
            {
                for (int i = 0; i < item.MaxParcela; i++)
                {
                    ListaParcelasDisponiveis[i].ValorMaximo += item.Total;
                }
            }
            decimal mostraAux = 0;
            // Payments are taken in order of installment count and skip categories whose cap is
            // below that count. A payment of 200 in one installment empties A, so counts 1-2 lose
            // 90, and the remaining 110 comes off B, so counts 1-5 lose 110, which leaves 70 in
            // every count. Any part of a payment that no category can take is not subtracted.
            var listaPg = CupomCurrent.PagamentosCupomFiscal.OrderBy(it => it.parcelas).ToList();
            for (int i = 0; i < listaPg.Count(); i++)
            {
                mostraAux = 0;
                mostraAux = listaPg[i].valorPago;
                foreach (var item in listaSomaCategoria)
                {
                    if (mostraAux <= item.Total && listaPg[i].parcelas <= item.MaxParcela)
                    {
                        item.Total -= mostraAux;
                        for (int j = 0; j < item.MaxParcela; j++)
                        {
                            ListaParcelasDisponiveis[j].ValorMaximo -= mostraAux;
                        }
                        break;
                    }
                    else if (mostraAux > item.Total && listaPg[i].parcelas <= item.MaxParcela)
                    {
                        mostraAux -= item.Total;
                        for (int j = 0; j < item.MaxParcela; j++)
                        {
                            ListaParcelasDisponiveis[j].ValorMaximo -= item.Total;
                        }
                        item.Total = 0;
                    }
                }

            }

            // Counts left with zero or less are removed, and the result is kept for
            // GetCategoriaParcela.
            ListaParcelasDisponiveis = ListaParcelasDisponiveis.Where(it => it.ValorMaximo > 0).ToList();
            return ListaParcelasDisponiveis;
        }
    }
}
