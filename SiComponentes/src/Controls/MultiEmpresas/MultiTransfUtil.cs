/*
 * Builds per-product quantities from a MultiTransf and passes them to preview controls through
 * GerenciaAbas.NovaAba. Three of the methods share one rule for each product code: take the larger
 * of the summed ItensMultiTransf quantities and the largest quantUltimaCompra, then add codes
 * found only in ItensNotaMultiTransf at their own quantity. Two of those three pass the result to
 * a preview. The third returns it and also fills a dictionary the caller supplies.
 * ImprimirEtiquetas instead groups quantities by destination description and works out a leftover
 * balance per product, producing one preview per destination plus one for the positive balances.
 */
using System.Collections.Generic;
using System.Linq;

namespace SiComponentes.Controls.MultiEmpresas
{
    public class MultiTransfUtil
    {
        /// <summary>
        /// Aggregates quantities per product code and passes them to a label preview with Liberado
        /// set. It returns without creating anything when no code results. The dictionaries use the
        /// default case-sensitive string comparer, so codes that differ only in case stay separate,
        /// and a null codigoProduto makes ContainsKey or Add throw.
        /// </summary>
        public static void ImprimirTodasEtiquetas(DraleRio.Models.MultiTransf multiTransf)
        {
            // Running sum of quantidade per code.
            Dictionary<string, decimal> listaCodigoQuant = new Dictionary<string, decimal>();
            // Largest quantUltimaCompra seen per code, with null read as 0.
            Dictionary<string, decimal> listaCodigoQuantCompara = new Dictionary<string, decimal>();
            Dictionary<string, decimal> listaCodigoQuantImprime = new Dictionary<string, decimal>();

            // A single pass over the items fills both the running maximum and the running sum for
            // each code.
            foreach (DraleRio.Models.ItensMultiTransf itensMultiTransf in multiTransf.ItensMultiTransf)
            {
                if (listaCodigoQuantCompara.ContainsKey(itensMultiTransf.codigoProduto))
                {
                    decimal compara = itensMultiTransf.quantUltimaCompra ?? 0;
                    if (compara > listaCodigoQuantCompara[itensMultiTransf.codigoProduto])
                        listaCodigoQuantCompara[itensMultiTransf.codigoProduto] = compara;
                }
                else
                {
                    decimal compara = itensMultiTransf.quantUltimaCompra ?? 0;
                    listaCodigoQuantCompara.Add(itensMultiTransf.codigoProduto, compara);
                }

                if (listaCodigoQuant.ContainsKey(itensMultiTransf.codigoProduto))
                    listaCodigoQuant[itensMultiTransf.codigoProduto] += itensMultiTransf.quantidade;
                else
                    listaCodigoQuant.Add(itensMultiTransf.codigoProduto, itensMultiTransf.quantidade);
            }

            // Each code gets the larger of its summed quantity and its largest last-purchase
            // quantity. Example: items with quantidade 3 and 4 and quantUltimaCompra 5 and 10 give
            // a sum of 7 against 10, so 10 is kept; quantidade 8 and 6 against 10 give 14.
            foreach (var item in listaCodigoQuant)
            {
                if(listaCodigoQuantCompara.ContainsKey(item.Key))
                {
                    if(item.Value > listaCodigoQuantCompara[item.Key])
                        listaCodigoQuantImprime.Add(item.Key, item.Value);
                    else
                        listaCodigoQuantImprime.Add(item.Key, listaCodigoQuantCompara[item.Key]);
                }
                else
                    listaCodigoQuantImprime.Add(item.Key, item.Value);
            }

            
            // Codes present only in the note items are added at the note quantity. A code already
            // set above keeps its computed value, and a note code that repeats keeps the quantity
            // of its first occurrence.
            foreach (DraleRio.Models.ItensNotaMultiTransf itensNotaMultiTransf in multiTransf.ItensNotaMultiTransf)
            {
                if (!listaCodigoQuantImprime.ContainsKey(itensNotaMultiTransf.codigoProduto))
                    listaCodigoQuantImprime.Add(itensNotaMultiTransf.codigoProduto, itensNotaMultiTransf.quantidade);
            }

            // Nothing is shown when neither item collection yields a code.
            if (listaCodigoQuantImprime.Count == 0)
                return;

            Entrada.Etiquetas.PreVisualizaEtiquetasNFe preVis = new Entrada.Etiquetas.PreVisualizaEtiquetasNFe();
            preVis.Liberado = true;
            preVis.ListaCodQuant = listaCodigoQuantImprime;

            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas Produtos", preVis, 0);
        }

        /// <summary>
        /// Same aggregation as ImprimirTodasEtiquetas, but the result goes to the product print
        /// preview under the title "Produtos", and Liberado is not set.
        /// </summary>
        public static void ImprimirTodosProdutos(DraleRio.Models.MultiTransf multiTransf)
        {
            Dictionary<string, decimal> listaCodigoQuant = new Dictionary<string, decimal>();
            Dictionary<string, decimal> listaCodigoQuantCompara = new Dictionary<string, decimal>();
            Dictionary<string, decimal> listaCodigoQuantImprime = new Dictionary<string, decimal>();

            foreach (DraleRio.Models.ItensMultiTransf itensMultiTransf in multiTransf.ItensMultiTransf)
            {
                if (listaCodigoQuantCompara.ContainsKey(itensMultiTransf.codigoProduto))
                {
                    decimal compara = itensMultiTransf.quantUltimaCompra ?? 0;
                    if (compara > listaCodigoQuantCompara[itensMultiTransf.codigoProduto])
                        listaCodigoQuantCompara[itensMultiTransf.codigoProduto] = compara;
                }
                else
                {
                    decimal compara = itensMultiTransf.quantUltimaCompra ?? 0;
                    listaCodigoQuantCompara.Add(itensMultiTransf.codigoProduto, compara);
                }

                if (listaCodigoQuant.ContainsKey(itensMultiTransf.codigoProduto))
                    listaCodigoQuant[itensMultiTransf.codigoProduto] += itensMultiTransf.quantidade;
                else
                    listaCodigoQuant.Add(itensMultiTransf.codigoProduto, itensMultiTransf.quantidade);
            }


            foreach (var item in listaCodigoQuant)
            {
                if (listaCodigoQuantCompara.ContainsKey(item.Key))
                {
                    if (item.Value > listaCodigoQuantCompara[item.Key])
                        listaCodigoQuantImprime.Add(item.Key, item.Value);
                    else
                        listaCodigoQuantImprime.Add(item.Key, listaCodigoQuantCompara[item.Key]);
                }
                else
                    listaCodigoQuantImprime.Add(item.Key, item.Value);
            }


            foreach (DraleRio.Models.ItensNotaMultiTransf itensNotaMultiTransf in multiTransf.ItensNotaMultiTransf)
            {
                if (!listaCodigoQuantImprime.ContainsKey(itensNotaMultiTransf.codigoProduto))
                    listaCodigoQuantImprime.Add(itensNotaMultiTransf.codigoProduto, itensNotaMultiTransf.quantidade);
            }

            if (listaCodigoQuantImprime.Count == 0)
                return;

            Produtos.PreViewPrintProdControl prevPrint = new Produtos.PreViewPrintProdControl();
            prevPrint.ListaCodQuant = listaCodigoQuantImprime;
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Produtos", prevPrint, 0);
        }


        /// <summary>
        /// Computes the same per-code quantities as the two printing methods and returns them
        /// instead of showing a preview. A null listaSaldoOrigem is accepted. Otherwise each code
        /// that comes only from ItensNotaMultiTransf is also added to it with the note quantity,
        /// unless the caller's dictionary already holds that code, in which case its value is left
        /// unchanged.
        /// </summary>
        public static Dictionary<string, decimal> GerarListaTodosProdutos(DraleRio.Models.MultiTransf multiTransf, ref Dictionary<string, decimal> listaSaldoOrigem)
        {
            Dictionary<string, decimal> listaCodigoQuant = new Dictionary<string, decimal>();
            Dictionary<string, decimal> listaCodigoQuantCompara = new Dictionary<string, decimal>();
            Dictionary<string, decimal> listaCodigoQuantImprime = new Dictionary<string, decimal>();

            foreach (DraleRio.Models.ItensMultiTransf itensMultiTransf in multiTransf.ItensMultiTransf)
            {
                if (listaCodigoQuantCompara.ContainsKey(itensMultiTransf.codigoProduto))
                {
                    decimal compara = itensMultiTransf.quantUltimaCompra ?? 0;
                    if (compara > listaCodigoQuantCompara[itensMultiTransf.codigoProduto])
                        listaCodigoQuantCompara[itensMultiTransf.codigoProduto] = compara;
                }
                else
                {
                    decimal compara = itensMultiTransf.quantUltimaCompra ?? 0;
                    listaCodigoQuantCompara.Add(itensMultiTransf.codigoProduto, compara);
                }
                
                if (listaCodigoQuant.ContainsKey(itensMultiTransf.codigoProduto))
                    listaCodigoQuant[itensMultiTransf.codigoProduto] += itensMultiTransf.quantidade;
                else
                    listaCodigoQuant.Add(itensMultiTransf.codigoProduto, itensMultiTransf.quantidade);
            }


            foreach (var item in listaCodigoQuant)
            {
                if (listaCodigoQuantCompara.ContainsKey(item.Key))
                {
                    if (item.Value > listaCodigoQuantCompara[item.Key])
                        listaCodigoQuantImprime.Add(item.Key, item.Value);
                    else
                        listaCodigoQuantImprime.Add(item.Key, listaCodigoQuantCompara[item.Key]);
                }
                else
                    listaCodigoQuantImprime.Add(item.Key, item.Value);
            }

            // Only this loop writes to the caller's dictionary, so codes taken from
            // ItensMultiTransf never reach listaSaldoOrigem here.
            foreach (DraleRio.Models.ItensNotaMultiTransf itensNotaMultiTransf in multiTransf.ItensNotaMultiTransf)
            {
                if (!listaCodigoQuantImprime.ContainsKey(itensNotaMultiTransf.codigoProduto))
                {
                    listaCodigoQuantImprime.Add(itensNotaMultiTransf.codigoProduto, itensNotaMultiTransf.quantidade);
                    if (listaSaldoOrigem != null && !listaSaldoOrigem.ContainsKey(itensNotaMultiTransf.codigoProduto))
                        listaSaldoOrigem.Add(itensNotaMultiTransf.codigoProduto, itensNotaMultiTransf.quantidade);
                }
            }

            // With both collections empty this returns an empty dictionary, since the method has
            // no early exit.
            return listaCodigoQuantImprime;
        }

        /// <summary>
        /// Splits the transfer items by destination and works out what remains at the origin for
        /// each product. It creates one label preview for the positive remainders, if there are
        /// any, and then one per destination, titled with the destination description.
        /// ItensNotaMultiTransf is not read here, and Liberado is left unset.
        /// </summary>
        public static void ImprimirEtiquetas(DraleRio.Models.MultiTransf multiTransf)
        {
            // Destination description mapped to a dictionary of product code to summed quantidade.
            Dictionary<string, Dictionary<string, decimal>> listaCodigoQuant = new Dictionary<string, Dictionary<string, decimal>>();
            // Per code: the first item's quantUltimaCompra (null as 0) minus the quantidade of
            // every item for that code.
            Dictionary<string, decimal> listaCodigoQuantSaldoOrigem = new Dictionary<string, decimal>();

            foreach (DraleRio.Models.ItensMultiTransf itensMultiTransf in multiTransf.ItensMultiTransf)
            {
                // Only the first item for a code contributes its quantUltimaCompra; later items
                // only subtract. Example: an item of 3 with last purchase 10, then an item of 4
                // with last purchase 12, give 10 - 3 - 4 = 3.
                if (listaCodigoQuantSaldoOrigem.ContainsKey(itensMultiTransf.codigoProduto))
                    listaCodigoQuantSaldoOrigem[itensMultiTransf.codigoProduto] -= itensMultiTransf.quantidade;
                else
                    listaCodigoQuantSaldoOrigem.Add(itensMultiTransf.codigoProduto, (itensMultiTransf.quantUltimaCompra ?? 0) - itensMultiTransf.quantidade);
                
                if (!listaCodigoQuant.ContainsKey(itensMultiTransf.descricaoEmpresaSincDestino))
                {
                    Dictionary<string, decimal> auxDic = new Dictionary<string, decimal>();
                    auxDic.Add(itensMultiTransf.codigoProduto, itensMultiTransf.quantidade);
                    listaCodigoQuant.Add(itensMultiTransf.descricaoEmpresaSincDestino, auxDic);
                }
                else
                {
                    if(listaCodigoQuant[itensMultiTransf.descricaoEmpresaSincDestino].ContainsKey(itensMultiTransf.codigoProduto))
                        listaCodigoQuant[itensMultiTransf.descricaoEmpresaSincDestino][itensMultiTransf.codigoProduto] += itensMultiTransf.quantidade;
                    else
                        listaCodigoQuant[itensMultiTransf.descricaoEmpresaSincDestino].Add(itensMultiTransf.codigoProduto, itensMultiTransf.quantidade);
                }
            }

            // ToList takes a snapshot, so entries can be removed inside the loop without changing
            // the collection being enumerated.
            foreach (KeyValuePair<string, decimal> kp in listaCodigoQuantSaldoOrigem.ToList())
            {
                // Zero and negative remainders are dropped, so a product transferred in full or
                // beyond its last purchase gets no origin label.
                if (kp.Value <= 0)
                    listaCodigoQuantSaldoOrigem.Remove(kp.Key);
            }

            if (listaCodigoQuantSaldoOrigem.Count > 0)
            {
                Entrada.Etiquetas.PreVisualizaEtiquetasNFe preVis1 = new Entrada.Etiquetas.PreVisualizaEtiquetasNFe();
                preVis1.ListaCodQuant = listaCodigoQuantSaldoOrigem;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas Saldo Origem", preVis1, 0);
            }

            // One preview per destination, even when its sums are zero or negative, because these
            // per-destination totals are never filtered.
            foreach (KeyValuePair<string, Dictionary<string, decimal>> kp in listaCodigoQuant)
            {
                Entrada.Etiquetas.PreVisualizaEtiquetasNFe preVis = new Entrada.Etiquetas.PreVisualizaEtiquetasNFe();
                preVis.ListaCodQuant = kp.Value;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas " + kp.Key, preVis, 0);
            }
        }
    }
}
