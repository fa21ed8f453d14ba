/*
 * Builds the text blocks of a management report from a list of note records and passes them, with
 * the whole list as JSON, to a COM automation object that produces the report and returns a
 * string. The first block, totaisItens, holds per-group money totals for non-imported outgoing
 * notes, non-imported incoming notes, imported notes and fiscal coupons, in that order. The second
 * block, totaisNaturezas, holds totals per nature and per CFOP for the non-imported, non-coupon
 * outgoing and incoming notes. Any exception from the automation step is shown in a message box
 * and the method returns null. DecodificarXMLBase64 forwards a string to a second automation
 * object.
 */
using System;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.Automation;
using System.Windows;
using ImageTools;
using System.Collections.Generic;
using Newtonsoft.Json;
using DraleRio.MyModels;
using System.Linq;
using System.Xml.Serialization;

namespace FentaNia.Helpers
{
    public static partial class Util
    {
        // metodo que imprime o relatorio gerencial
        public static string ImprimirRelatorioGerencial(List<GerenciaNFeDado> lista, string periodo, string diretorio = "", string nomePDF = "RelatGerencial", bool naoAbrir = false)
        {
            // recupera as informacoes de totais de itens
            string totaisItens = "";
            // Scratch holder reused for every sum below; each block overwrites it before
            // formatting, so nothing carries over between lines.
            decimal itemValor = 0;
            // The outgoing group matches the exact upper-case, accented text "SAÍDA"; a record
            // with any other spelling falls into no direction group. The query is lazy, so each
            // Sum below runs the filter again over the list.
            var listaItem = lista.Where(x => x.entradaSaida == "SAÍDA" && !x.importada && !x.cupomFiscal);
            if (listaItem.Any())
            {
                // Each group block starts with a heading line, and every total line ends with a
                // newline so the report can split the block into rows.
                totaisItens = "TOTAIS SAÍDA:\n";
                
                // Decimal sums formatted with "c2" print as currency in the current culture with
                // two decimals.
                itemValor = listaItem.Sum(x => x.totProdutos);
                // Optional totals that sum to exactly zero are left out, which keeps the block
                // short.
                if (itemValor != 0) { totaisItens += "TOTAL PRODUTOS: " + itemValor.ToString("c2") + "\n"; }
                
                itemValor = listaItem.Sum(x => x.totICMS);
                if (itemValor != 0) { totaisItens += "TOTAL ICMS: " + itemValor.ToString("c2") + "\n"; }
                
                itemValor = listaItem.Sum(x => x.totICMSST);
                if (itemValor != 0) { totaisItens += "TOTAL ICMS ST: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totDesconto);
                if (itemValor != 0) { totaisItens += "TOTAL DESCONTO: " + itemValor.ToString("c2") + "\n"; }

                // Kept in its own variable because the referenced-notes net line at the end of the
                // block needs it.
                var itemValorN = listaItem.Sum(x => x.totNota);
                // Unlike the optional lines, the note total is always printed, even as zero.
                totaisItens += "TOTAL NOTAS: " + itemValorN.ToString("c2") + "\n";

                itemValor = listaItem.Sum(x => x.totOutrasDespesas);
                if (itemValor != 0) { totaisItens += "TOTAL OUTRAS DESP.: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totFrete);
                if (itemValor != 0) { totaisItens += "TOTAL FRETE: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totSeguro);
                if (itemValor != 0) { totaisItens += "TOTAL SEGURO: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totIPI);
                if (itemValor != 0) { totaisItens += "TOTAL IPI: " + itemValor.ToString("c2") + "\n"; }

                // Notes with purpose 2 or 4 count as referenced. The net line subtracts them,
                // so 1000 in notes with 200 referenced prints 800.
                var itemValorR = listaItem.Where(x => x.idFinalidade == 2 || x.idFinalidade == 4).Sum(x => x.totNota);
                totaisItens += "TOTAL NOTAS REFERENCIADAS: " + itemValorR.ToString("c2") + "\n";
                totaisItens += "TOTAL NOTAS - REFÊRENCIAS: " + (itemValorN - itemValorR).ToString("c2") + "\n";
            }

            // Same totals as the outgoing block, matched on the exact text "ENTRADA".
            listaItem = lista.Where(x => x.entradaSaida == "ENTRADA" && !x.importada && !x.cupomFiscal);
            if (listaItem.Any())
            {
                // The leading newline leaves a blank line between blocks; if there were no
                // outgoing notes, the text starts with this blank line.
                totaisItens += "\nTOTAIS ENTRADA:\n";
                itemValor = listaItem.Sum(x => x.totProdutos);
                if (itemValor != 0) { totaisItens += "TOTAL PRODUTOS: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totICMS);
                if (itemValor != 0) { totaisItens += "TOTAL ICMS: " + itemValor.ToString("c2") + "\n"; }
                
                itemValor = listaItem.Sum(x => x.totICMSST);
                if (itemValor != 0) { totaisItens += "TOTAL ICMS ST: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totDesconto);
                if (itemValor != 0) { totaisItens += "TOTAL DESCONTO: " + itemValor.ToString("c2") + "\n"; }

                var itemValorN = listaItem.Sum(x => x.totNota);
                totaisItens += "TOTAL NOTAS: " + itemValorN.ToString("c2") + "\n";

                itemValor = listaItem.Sum(x => x.totOutrasDespesas);
                if (itemValor != 0) { totaisItens += "TOTAL OUTRAS DESP.: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totFrete);
                if (itemValor != 0) { totaisItens += "TOTAL FRETE: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totSeguro);
                if (itemValor != 0) { totaisItens += "TOTAL SEGURO: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totIPI);
                if (itemValor != 0) { totaisItens += "TOTAL IPI: " + itemValor.ToString("c2") + "\n"; }

                // Purposes 2 and 4 count as referenced here too, so the net line is the note total
                // minus these.
                var itemValorR = listaItem.Where(x => x.idFinalidade == 2 || x.idFinalidade == 4).Sum(x => x.totNota);
                totaisItens += "TOTAL NOTAS REFERENCIADAS: " + itemValorR.ToString("c2") + "\n";
                totaisItens += "TOTAL NOTAS - REFÊRENCIAS: " + (itemValorN - itemValorR).ToString("c2") + "\n";
            }


            // Imported notes are totaled regardless of nature, so both entry and output notes fall
            // here.
            listaItem = lista.Where(x => x.importada);
            if (listaItem.Any())
            {
                // A record that is both imported and a coupon is counted here and again in the
                // coupon block.
                totaisItens += "\nTOTAIS NOTAS IMPORTADAS:\n";

                itemValor = listaItem.Sum(x => x.totProdutos);
                if (itemValor != 0) { totaisItens += "TOTAL PRODUTOS: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totICMS);
                if (itemValor != 0) { totaisItens += "TOTAL ICMS: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totICMSST);
                if (itemValor != 0) { totaisItens += "TOTAL ICMS ST: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totDesconto);
                if (itemValor != 0) { totaisItens += "TOTAL DESCONTO: " + itemValor.ToString("c2") + "\n"; }

                var itemValorN = listaItem.Sum(x => x.totNota);
                totaisItens += "TOTAL NOTAS: " + itemValorN.ToString("c2") + "\n";

                itemValor = listaItem.Sum(x => x.totOutrasDespesas);
                if (itemValor != 0) { totaisItens += "TOTAL OUTRAS DESP.: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totFrete);
                if (itemValor != 0) { totaisItens += "TOTAL FRETE: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totSeguro);
                if (itemValor != 0) { totaisItens += "TOTAL SEGURO: " + itemValor.ToString("c2") + "\n"; }

                itemValor = listaItem.Sum(x => x.totIPI);
                if (itemValor != 0) { totaisItens += "TOTAL IPI: " + itemValor.ToString("c2") + "\n"; }

                var itemValorR = listaItem.Where(x => x.idFinalidade == 2 || x.idFinalidade == 4).Sum(x => x.totNota);
                totaisItens += "TOTAL NOTAS REFERENCIADAS: " + itemValorR.ToString("c2") + "\n";
                totaisItens += "TOTAL NOTAS - REFÊRENCIAS: " + (itemValorN - itemValorR).ToString("c2") + "\n";
            }

            // Fiscal coupons report only the total of their summary row, and it is printed even when zero.
            listaItem = lista.Where(x => x.cupomFiscal);
            if (listaItem.Any())
            {
                // This block only needs the summed note total, so no optional lines are built.
                totaisItens += "\nCUPONS FISCAIS (ECF):\n";
                itemValor = listaItem.Sum(x => x.totNota);
                totaisItens += "TOTAL CUPONS: " + itemValor.ToString("c2") + "\n";
            }

            // recupera as informacoes de totais por natureza de saida
            string totaisNaturezas = "";
            // Uses the same filter as the outgoing totals block, so nature totals exist exactly
            // when that block was built.
            if (lista.Any(x => x.entradaSaida == "SAÍDA" && !x.importada && !x.cupomFiscal))
            {
                totaisNaturezas += "TOTAIS NATUREZAS SAÍDAS:\n";
                var listaNaturezaSaida = lista.Where(x => x.entradaSaida == "SAÍDA" && !x.importada && !x.cupomFiscal);
                // Natures are sorted before duplicates are removed, so the lines come out in
                // nature order with one line per distinct value.
                var listaNaturezaSaidaCodigo = listaNaturezaSaida.OrderBy(x => x.natureza).Select(x => x.natureza).Distinct();
                foreach (var item in listaNaturezaSaidaCodigo)
                {
                    // Grouping uses the nature value as stored, before upper-casing or cutting.
                    itemValor = listaNaturezaSaida.Where(x => x.natureza == item).Sum(x => x.totNota);
                    var textoItem = item.ToUpper();
                    // Labels longer than 40 characters keep only their first 40, e.g. a
                    // 45-character nature prints its first 40 characters followed by the colon and
                    // total.
                    if (textoItem.Length > 40) { textoItem = textoItem.Substring(0, 40); }
                    totaisNaturezas += textoItem.ToUpper() + ": " + itemValor.ToString("c2") + "\n";
                }
            }

            // recupera as informacoes de totais por natureza de entrada
            if (lista.Any(x => x.entradaSaida == "ENTRADA" && !x.importada && !x.cupomFiscal))
            {
                totaisNaturezas += "\nTOTAIS NATUREZAS ENTRADAS:\n";
                var listaNaturezaEntrada = lista.Where(x => x.entradaSaida == "ENTRADA" && !x.importada && !x.cupomFiscal);
                var listaNaturezaEntradaCodigo = listaNaturezaEntrada.OrderBy(x => x.natureza).Select(x => x.natureza).Distinct();
                foreach (var item in listaNaturezaEntradaCodigo)
                {
                    itemValor = listaNaturezaEntrada.Where(x => x.natureza == item).Sum(x => x.totNota);
                    var textoItem = item.ToUpper();
                    if (textoItem.Length > 40) { textoItem = textoItem.Substring(0, 40); }
                    totaisNaturezas += textoItem.ToUpper() + ": " + itemValor.ToString("c2") + "\n";
                }
            }

            // recupera as informacoes de totais por CFOP de saida
            var listaCFOP = new List<ListaDado>();
            if (lista.Any(x => x.entradaSaida == "SAÍDA" && !x.importada && !x.cupomFiscal))
            {
                var listaNaturezaSaida = lista.Where(x => x.entradaSaida == "SAÍDA" && !x.importada && !x.cupomFiscal);
                foreach (var item in listaNaturezaSaida)
                {
                    // codigoCFOPs and valorCFOPs are parallel newline-separated lists: the i-th
                    // code pairs with the i-th value.
                    var arrayCodigoCFOP = item.codigoCFOPs.Split(new[] { '\n' });
                    var arrayValorCFOP = item.valorCFOPs.Split(new[] { '\n' });
                    // Position into the value list, kept apart from the foreach over codes so both
                    // advance together.
                    var valorCFOPIndex = 0;
                    foreach (var itemCFOP in arrayCodigoCFOP)
                    {
                        // Empty entries, such as the one after a trailing newline, add nothing.
                        if (!string.IsNullOrEmpty(itemCFOP))
                        {
                            // Totals accumulate per CFOP code across all notes, e.g. a note with
                            // 5102 worth 100 and another with 5102 worth 30 leave one entry of
                            // 130.
                            var dadoCFOP = listaCFOP.FirstOrDefault(x => x.Descricao == itemCFOP);
                            if (dadoCFOP == null)
                            {
                                dadoCFOP = new ListaDado();
                                dadoCFOP.Descricao = itemCFOP;
                                // The value text is parsed with the current culture's decimal
                                // format.
                                dadoCFOP.Valor = decimal.Parse(arrayValorCFOP[valorCFOPIndex]);
                                listaCFOP.Add(dadoCFOP);
                            }
                            else
                            {
                                dadoCFOP.Valor += decimal.Parse(arrayValorCFOP[valorCFOPIndex]);
                            }
                        }
                        // Advances even for skipped empty codes, so later codes still line up with
                        // their values.
                        valorCFOPIndex++;
                    }
                }
            }
            // monta os totais por CFOP de saida
            if (listaCFOP.Any())
            {
                // CFOP lines come out in the order each code was first seen, not sorted.
                totaisNaturezas += "\nTOTAIS CFOPs SAÍDA:\n";
                foreach (var item in listaCFOP)
                {
                    totaisNaturezas += item.Descricao + ": " + item.Valor.ToString("c2") + "\n";
                }
            }

            // recupera as informacoes de totais por CFOP de entrada
            listaCFOP.Clear();
            // listaCFOP was cleared just before, so incoming CFOP totals start from zero and no
            // outgoing sums mix in.
            if (lista.Any(x => x.entradaSaida == "ENTRADA" && !x.importada && !x.cupomFiscal))
            {
                var listaNaturezaEntrada = lista.Where(x => x.entradaSaida == "ENTRADA" && !x.importada && !x.cupomFiscal);
                foreach (var item in listaNaturezaEntrada)
                {
                    // Same parallel-list pairing as for outgoing notes.
                    var arrayCodigoCFOP = item.codigoCFOPs.Split(new[] { '\n' });
                    var arrayValorCFOP = item.valorCFOPs.Split(new[] { '\n' });
                    var valorCFOPIndex = 0;
                    foreach (var itemCFOP in arrayCodigoCFOP)
                    {
                        if (!string.IsNullOrEmpty(itemCFOP))
                        {
                            var dadoCFOP = listaCFOP.FirstOrDefault(x => x.Descricao == itemCFOP);
                            if (dadoCFOP == null)
                            {
                                dadoCFOP = new ListaDado();
                                dadoCFOP.Descricao = itemCFOP;
                                dadoCFOP.Valor = decimal.Parse(arrayValorCFOP[valorCFOPIndex]);
                                listaCFOP.Add(dadoCFOP);
                            }
                            else
                            {
                                dadoCFOP.Valor += decimal.Parse(arrayValorCFOP[valorCFOPIndex]);
                            }
                        }
                        valorCFOPIndex++;
                    }
                }
            }
            // monta os totais por CFOP de entrada
            if (listaCFOP.Any())
            {
                // Printed only when at least one non-empty incoming CFOP code was found.
                totaisNaturezas += "\nTOTAIS CFOPs ENTRADA:\n";
                foreach (var item in listaCFOP)
                {
                    totaisNaturezas += item.Descricao + ": " + item.Valor.ToString("c2") + "\n";
                }
            }

            // Everything from here on talks to the COM object, so every failure in this part is
            // caught below.
            try
            {
                // trata o conteudo json
                var conteudoJson = JsonConvert.SerializeObject(lista);

                // AutomationFactory creates the COM object by its ProgID; it throws if COM
                // automation is not available or the class is not registered.
                dynamic automationObject = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                // If there are no group totals but there are nature totals, the nature text moves
                // into the first slot and the second becomes empty.
                if (string.IsNullOrEmpty(totaisItens) && !string.IsNullOrEmpty(totaisNaturezas))
                {
                    totaisItens = totaisNaturezas;
                    totaisNaturezas = "";
                }

                // Late-bound call through dynamic: the method name and argument order must match
                // the COM object, and a mismatch only fails at run time.
                dynamic pdfString = automationObject.ImprimirRelatorioGerencialNovo(conteudoJson, totaisItens, totaisNaturezas, periodo, diretorio, nomePDF, naoAbrir);
                // Converting the dynamic result to string happens at run time; a result that
                // cannot convert throws and is caught below.
                string pdfBase64 = pdfString;
                return pdfBase64;
            }
            catch (Exception ex)
            {
                // Shows the exception text to the user instead of passing the exception to the
                // caller.
                MessageBox.Show("DIFICULDADE AO OBTER PDF\n\nERRO: " + ex.Message);
            }

            // Reached only after the catch, so callers must handle a null result.
            return null;
        }

        /// <summary>
        /// Hands the given string to a different automation object and returns whatever it gives
        /// back.
        /// </summary>
        public static string DecodificarXMLBase64(string xml)
        {
            // There is no try/catch here, so a failure to create the object or to make the call
            // reaches the caller as an exception.
            dynamic automationObject = AutomationFactory.CreateObject("SellaLor.IxbeZa.BemaECF");
            return automationObject.DecodificarXMLBase64(xml);
        }
    }
}
