/*
 * Builds report rows from invoice items of one product code, grouped by the invoice's nature
 * description and by whether the recipient is a legal entity or a natural person. Both methods
 * start from GetNotasValidasVendaBonifica and narrow the items by issue date and product code.
 * They then add each item's value and quantity into an entry of the caller's list, reusing an
 * entry whose key matches and otherwise appending one with the next id. A second pass writes
 * totals and each entry's share of the summed value as text, and the returned id lets the caller
 * keep ids unique across calls.
 */
namespace SiLib {
    using Newtonsoft.Json;
    using DraleRio;
    using DraleRio.Models;
    using DraleRio.MyModels;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public partial class RelatoriosLib {
        private static int GetNFPessoaFisicaJuridica20L(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa) {
            var listaItensNFE = GetNotasValidasVendaBonifica(ObjectContext);
            if (dInicio != null) {
                listaItensNFE = listaItensNFE.Where(it => it.NFE.dataEmissao >= dInicio);
            }
            if (dFim != null) {
                listaItensNFE = listaItensNFE.Where(it => it.NFE.dataEmissao <= dFim);
            }
            // Only items whose product code equals "1" are kept; the method below is identical
            // apart from keeping "11".
            listaItensNFE = listaItensNFE.Where(it => it.codigoProduto == "1");

            var listaI = listaItensNFE;
            decimal total = 0;
            foreach (var item in listaI) {
                ListaDado dadosItem = null;
                // The key is a one-letter prefix plus the nature description, so one nature can
                // give two rows. For nature "Venda", a legal-entity recipient gives key "jVenda"
                // and row text "Venda (Pessoa Jurídica)", otherwise key "fVenda". The lookup
                // searches the whole list, so a matching entry added by an earlier call is reused
                // and keeps accumulating.
                if (item.NFE.Pessoa1.PessoaJuridica != null) {
                    dadosItem = listaListaDado.FirstOrDefault(it => it.Descricao3 == ("j" + item.NFE.descricaoNatureza));
                    if (dadosItem == null) {
                        dadosItem = new ListaDado { Id = idDado };
                        dadosItem.Descricao3 = "j" + item.NFE.descricaoNatureza;
                        // idDado advances only when an entry is appended, so the returned value
                        // equals the input plus the number of new rows.
                        idDado++;
                        listaListaDado.Add(dadosItem);

                        dadosItem.Descricao = item.NFE.descricaoNatureza + " (Pessoa Jurídica)";
                    }
                } else {
                    dadosItem = listaListaDado.FirstOrDefault(it => it.Descricao3 == ("f" + item.NFE.descricaoNatureza));
                    if (dadosItem == null) {
                        dadosItem = new ListaDado { Id = idDado };
                        dadosItem.Descricao3 = "f" + item.NFE.descricaoNatureza;
                        idDado++;
                        listaListaDado.Add(dadosItem);

                        dadosItem.Descricao = item.NFE.descricaoNatureza + " (Pessoa Física)";
                    }
                }

                dadosItem.Info5 += item.totalComercial;
                dadosItem.Info6 += item.quantidadeComercial;
                // The running total covers only the items matched in this call, and it is the
                // divisor for the percentages below.
                total += item.totalComercial;
            }

            // Formats every entry in the list, including entries that were already there before
            // this call.
            foreach (var item in listaListaDado) {
                item.Descricao2 = item.Info5.ToString("n2");
                item.IdInfo = item.Info6.ToString("n0");

                // Gives each entry's share of the total in percent. For example, Info5 250 with a
                // total of 1000 gives 25, shown as "25.00%" in the current culture's format. A
                // zero total gives 0 instead of dividing by zero.
                decimal valor = total == 0 ? 0 : (item.Info5 * 100) / total;
                // decimal.Round with no mode uses banker's rounding, so 12.345 becomes 12.34.
                valor = decimal.Round(valor, 2);
                item.Info7 = valor;
                item.IdInfo2 = item.Info7.ToString("n2") + "%";
            }

            return idDado;
        }

        private static int GetNFPessoaFisicaJuridica10L(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa) {
            var listaItensNFE = GetNotasValidasVendaBonifica(ObjectContext);
            if (dInicio != null) {
                listaItensNFE = listaItensNFE.Where(it => it.NFE.dataEmissao >= dInicio);
            }
            if (dFim != null) {
                listaItensNFE = listaItensNFE.Where(it => it.NFE.dataEmissao <= dFim);
            }
            // Only product code "11" is kept here; grouping, id numbering and formatting then
            // follow the same steps as the method above.
            listaItensNFE = listaItensNFE.Where(it => it.codigoProduto == "11");

            var listaI = listaItensNFE;
            decimal total = 0;
            foreach (var item in listaI) {
                ListaDado dadosItem = null;
                if (item.NFE.Pessoa1.PessoaJuridica != null) {
                    dadosItem = listaListaDado.FirstOrDefault(it => it.Descricao3 == ("j" + item.NFE.descricaoNatureza));
                    if (dadosItem == null) {
                        dadosItem = new ListaDado { Id = idDado };
                        dadosItem.Descricao3 = "j" + item.NFE.descricaoNatureza;
                        idDado++;
                        listaListaDado.Add(dadosItem);

                        dadosItem.Descricao = item.NFE.descricaoNatureza + " (Pessoa Jurídica)";
                    }
                } else {
                    dadosItem = listaListaDado.FirstOrDefault(it => it.Descricao3 == ("f" + item.NFE.descricaoNatureza));
                    if (dadosItem == null) {
                        dadosItem = new ListaDado { Id = idDado };
                        dadosItem.Descricao3 = "f" + item.NFE.descricaoNatureza;
                        idDado++;
                        listaListaDado.Add(dadosItem);

                        dadosItem.Descricao = item.NFE.descricaoNatureza + " (Pessoa Física)";
                    }
                }

                dadosItem.Info5 += item.totalComercial;
                dadosItem.Info6 += item.quantidadeComercial;
                total += item.totalComercial;
            }

            foreach (var item in listaListaDado) {
                item.Descricao2 = item.Info5.ToString("n2");
                item.IdInfo = item.Info6.ToString("n0");

                decimal valor = total == 0 ? 0 : (item.Info5 * 100) / total;
                valor = decimal.Round(valor, 2);
                item.Info7 = valor;
                item.IdInfo2 = item.Info7.ToString("n2") + "%";
            }

            return idDado;
        }
    }
}
