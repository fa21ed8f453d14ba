/*
 * Builds the on-screen text view of a sale receipt and drives the fiscal printer (ECF) through
 * opening, selling, cancelling and closing that receipt. AtualizaCupom turns a CupomFiscalVenda
 * into a list of ItemCupom entries: identification, return credit, bonus, header, product lines,
 * totals and payments. It either rebuilds that list or patches it after one item is added. The
 * static methods call ComandosImpressoraFiscal: AbreCupomVenda opens the receipt,
 * VendeItemDepartamento registers each item, and FecharCupom or FecharCupomVendaCXNaECF totalize,
 * record payments and print the closing message. The printer is switched by changing idMarcaECF on
 * the object held by DicionariosCurrent, and AtivarECF and DesativarECF share the static
 * precisaDesativar flag to pair their switches.
 */
using DraleRio.Models;
using JalveDor.ECF;
using JalveDor.SiTef;
using FentaNia.Criptografia;
using FentaNia.Dicionarios;
using JalveDor.MyModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;

namespace JalveDor.Cupom
{
    /// <summary>
    /// Instances hold the display collection and the running line counter i; every other member is
    /// static and works on state kept in DicionariosCurrent.
    /// </summary>
    public class CupomUtil
    {

        /// <summary>
        /// Display entries in on-screen order. AtualizaCupom clears, replaces or appends on this
        /// same instance, so anything observing the ObservableCollection is notified of each
        /// change.
        /// </summary>
        ObservableCollection<ItemCupom> cupom;
        /// <summary>
        /// Replacing the collection through the setter makes later AtualizaCupom calls work on the
        /// new instance.
        /// </summary>
        public ObservableCollection<ItemCupom> Cupom
        {
            get { return cupom; }
            set { cupom = value; }
        }

        /// <summary>
        /// Id counter for product lines. A full rebuild increments it from whatever value it
        /// already holds, and an incremental update recomputes it from the highest Id in the
        /// collection.
        /// </summary>
        int i = 0;
        public CupomUtil()
        {
            cupom = new System.Collections.ObjectModel.ObservableCollection<ItemCupom>();
        }


        /// <summary>
        /// Formats one sale item as two or three text lines. The first line is split into two
        /// halves: the left half holds the zero-padded item number and a code, and the right half
        /// holds the description, right-aligned. An optional composition line follows. The last
        /// line holds tax, quantity, unit and unit price, with the net total right-aligned in the
        /// second half. For example, with maxPosicoes 40, item 7 and code 123, the first half is
        /// "00007  123 " padded to 20 columns.
        /// </summary>
        private static string getLinhaItem(DraleRio.Models.ItensCupomFiscal it, int maxPosicoes, DraleRio.Models.ParametrosGerais param)
        {
            int maxItens = maxPosicoes / 2;
            // The code shown is chosen by parameters: the supplier code wins over EAN. The product
            // code is used when param is null or neither flag is set.
            string codProd = it.codigoProduto + " ";
            if (param != null && param.imprimirCodFornRomaneio)
            {
                codProd = it.codigoFornecedor + " ";
            }
            else if (param != null && param.imprimirEANRomaneio)
            {
                codProd = it.codigoEAN + " ";
            }
            string linhaItem = "";

            // PadRight only adds spaces, so a number plus code longer than maxItens is kept whole
            // and pushes the description further right.
            linhaItem += (it.numeroItem.ToString().PadLeft(5, '0') + "  " + codProd).PadRight(maxItens, ' ');
            linhaItem += it.descricao.PadLeft(maxItens, ' ') + "\n";
            if (!String.IsNullOrEmpty(it.composicao))
            {
                linhaItem += " => " + it.composicao + "\n";
            }

            string sinalProdComNota = "";
            // An N prefix marks an item whose prodComNota is true; a null value counts as false.
            if (it.prodComNota.HasValue && it.prodComNota.Value)
            {
                sinalProdComNota = "N";
            }
            // A text tax code other than "00" is printed as given. Otherwise the numeric aliquota
            // is printed with two decimals, or as 0 when it is null.
            if (!String.IsNullOrEmpty(it.aliquotaSTR) && it.aliquotaSTR != "00")
            {
                linhaItem += ((
                                sinalProdComNota + it.aliquotaSTR).PadRight(10, ' ') + "  " +
                            it.quantidade.ToString("n3") +
                            " " + it.codigoUnidade + " X " + it.valorUnitario.ToString("n2")).PadRight(maxItens, ' ') +
                            it.valorTotalLiquido.ToString("c2").PadLeft(maxItens, ' ');
            }
            else
            {
                // Here the 10-column padding applies to the formatted number only, so an N prefix
                // adds one column in front of it. In the branch above, prefix and code are padded
                // together.
                linhaItem += (
                                sinalProdComNota + (it.aliquota ?? 0).ToString("n2").PadRight(10, ' ') + "  " +
                            it.quantidade.ToString("n3") +
                            " " + it.codigoUnidade + " X " + it.valorUnitario.ToString("n2")).PadRight(maxItens, ' ') +
                            it.valorTotalLiquido.ToString("c2").PadLeft(maxItens, ' ');
            }

            return linhaItem;
        }

        /// <summary>
        /// Rebuilds or patches the display list from the current sale. With incluindoItem false,
        /// the list is cleared and every section is rebuilt, including all items, totals and
        /// payments. With incluindoItem true, the identification, return, bonus and header entries
        /// replace the existing entry of the same Tipo, or are appended if missing. Only the sale's
        /// last item is appended in that mode, and totals and payments are left as they were. A
        /// null sale leaves only the clearing done.
        /// </summary>
        public void AtualizaCupom(CupomFiscalVenda cupomCurrent, double larguraListBox, bool incluindoItem)
        {
            if (!incluindoItem)
            {
                cupom.Clear();
            }

            // Characters per line are estimated at 11.5 units of width each, and Convert.ToInt32
            // rounds to the nearest integer. A width of 460 gives 40 columns, 13 for each third
            // under the separator and 20 for each half of an item line.
            int maxPosicoes = Convert.ToInt32(larguraListBox / 11.5);
            int maxAbaixoSeparador = maxPosicoes / 3;
            int maxItens = maxPosicoes / 2;

            string strSeparador = "";
            // The separator is a row of dashes as wide as the whole line.
            strSeparador = strSeparador.PadRight(maxPosicoes, '-');


            if (cupomCurrent != null)
            {
                // The identification entry holds the sale id and operator. It adds the seller,
                // partner and customer ids only when they are positive, and the pre-sale reference
                // name when there is one.
                ItemCupom itemCupom = new ItemCupom();

                itemCupom.Tipo = ItemCupom.TipoItemCupom.ItemId;
                itemCupom.Conteudo += "identificador venda: " + cupomCurrent.idu;
                if (cupomCurrent.idVendedor != null && cupomCurrent.idVendedor > 0)
                {
                    itemCupom.Conteudo += " Vendedor: " + cupomCurrent.idVendedor;
                }
                if (cupomCurrent.idParceiro != null && cupomCurrent.idParceiro > 0)
                {
                    itemCupom.Conteudo += " Parceiro: " + cupomCurrent.idParceiro;
                }
                itemCupom.Conteudo += " Op.: " + cupomCurrent.operador;
                if (cupomCurrent.idClientes != null && cupomCurrent.idClientes > 0)
				{
					itemCupom.Conteudo += " Cliente: " + cupomCurrent.idClientes;
				}
                if (!string.IsNullOrEmpty(cupomCurrent.nomeReferenciaPreVenda))
                {
                    itemCupom.Conteudo += " => " + cupomCurrent.nomeReferenciaPreVenda;
                }

                itemCupom.CorFonte = "Gray";


                if (incluindoItem)
                {
                    // In incremental mode the entry of the same Tipo is overwritten at its own
                    // index, so this block keeps its place above the product lines already listed
                    // instead of being appended after them.
                    ItemCupom it = cupom.FirstOrDefault(t => t.Tipo == ItemCupom.TipoItemCupom.ItemId);
                    if (it == null)
                    {
                        cupom.Add(itemCupom);
                    }
                    else
                    {
                        int index = cupom.IndexOf(it);
                        cupom[index] = itemCupom;
                    }
                }
                else
                {
                    cupom.Add(itemCupom);
                }
            }


            // With no current sale there is nothing more to show, so the view stops here.
            if (cupomCurrent == null)
            {
                return;
            }

            // The return credit entry is shown only when the sale is linked to a return. The
            // remaining credit is credit minus net total: a credit of 100,00 on a sale of 80,00
            // shows 20,00, and a null credit counts as 0. The id is padded to four digits, so 42
            // prints as 0042.
            if (cupomCurrent.idDevolucoes != null)
            {
                ItemCupom itemCupom = new ItemCupom();

                itemCupom.Tipo = ItemCupom.TipoItemCupom.ItemDevolucao;
                itemCupom.Conteudo += "VENDA VINCULADA A DEVOLUÇÃO DE ID: " + cupomCurrent.idDevolucoes.Value.ToString("0000") + "\n";
                itemCupom.Conteudo += "CRÉDITO DE DEVOLUÇÃO: " + (cupomCurrent.creditoPessoa ?? 0).ToString("c2") + " - " + cupomCurrent.valorTotalLiquido.ToString("c2") + " = " +
                               ((cupomCurrent.creditoPessoa ?? 0) - cupomCurrent.valorTotalLiquido).ToString("c2");

                itemCupom.CorFonte = "Blue";


                if (incluindoItem)
                {
                    ItemCupom it = cupom.FirstOrDefault(t => t.Tipo == ItemCupom.TipoItemCupom.ItemDevolucao);
                    if (it == null)
                    {
                        cupom.Add(itemCupom);
                    }
                    else
                    {
                        int index = cupom.IndexOf(it);
                        cupom[index] = itemCupom;
                    }
                }
                else
                {
                    cupom.Add(itemCupom);
                }
            }

            // The bonus entry is shown when a bonus document is present and positive. Only the
            // first five characters of the document are printed, followed by asterisks. The
            // wording changes when a positive bonusDesconto exists.
            if (cupomCurrent.bonusDocumento != null && cupomCurrent.bonusDocumento > 0)
            {
                ItemCupom it = new ItemCupom();

                it.Tipo = ItemCupom.TipoItemCupom.ItemBonus;
                if (cupomCurrent.bonusDesconto != null && cupomCurrent.bonusDesconto > 0)
                {
                    it.Conteudo += "PESSOA COM O DOC. " + cupomCurrent.bonusDocumento.ToString().Substring(0, 5) + "****** TEM UM BONUS DE " + cupomCurrent.bonusDesconto.Value.ToString("c2");
                }
                else
                {
                    it.Conteudo += "PESSOA COM O DOC. " + cupomCurrent.bonusDocumento.ToString().Substring(0, 5) + "****** RECEBERÁ O BONUS DESTA VENDA";
                }

                it.CorFonte = "Green";

                if (incluindoItem)
                {
                    ItemCupom it2 = cupom.FirstOrDefault(t => t.Tipo == ItemCupom.TipoItemCupom.ItemBonus);
                    if (it2 == null)
                    {
                        cupom.Add(it);
                    }
                    else
                    {
                        int index = cupom.IndexOf(it2);
                        cupom[index] = it;
                    }
                }
                else
                {
                    cupom.Add(it);
                }
            }


            // With no items, the view stops after the identification, return and bonus entries, so
            // the header is not shown yet.
            if (cupomCurrent.ItensCupomFiscal.Count == 0)
            {
                return;
            }


            // Documento Fiscal
            string documento = "";
            // Documents of up to 11 digits get the CPF mask and documents of up to 14 digits get
            // the CNPJ mask. The custom format fills leading zeros, so 12345678901 becomes
            // 123.456.789-01 and a 10-digit 1234567890 becomes 012.345.678-90. Longer values leave
            // documento empty.
            if (cupomCurrent.documento.ToString().Length <= 11)
            {
                documento = String.Format("{0:000\\.000\\.000\\-00}", cupomCurrent.documento);
            }
            else if (cupomCurrent.documento.ToString().Length <= 14)
            {
                documento = String.Format("{0:00\\.000\\.000\\/0000\\-00}", cupomCurrent.documento);
            }

            // Without a customer document the header has no customer lines. Both header variants
            // show the emission date, CCF and COO (each padded to six digits) between separators,
            // followed by the column titles.
            if (cupomCurrent.documento == 0 || cupomCurrent.documento == null)
            {
                ItemCupom it = new ItemCupom();

                it.Tipo = ItemCupom.TipoItemCupom.ItemCabecalho;
                it.Conteudo += strSeparador + "\n"
                            + cupomCurrent.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(maxAbaixoSeparador, ' ')
                            + ("CCF:" + cupomCurrent.CCF_CVC_CBP.ToString().PadLeft(6, '0')).PadRight(maxAbaixoSeparador, ' ')
                            + ("COO: " + cupomCurrent.COO.ToString().PadLeft(6, '0')).PadLeft(maxAbaixoSeparador, ' ') + "\n"
                            + strSeparador + "\n"
                            + "C U P O M   F I S C A L".PadLeft(maxItens, ' ') + "\n"
                            + "Item        Código".PadRight(maxItens, ' ') + "Produto".PadLeft(maxItens, ' ') + "\n"
                            + "Alíquota    Unidades".PadRight(maxItens, ' ') + "Total".PadLeft(maxItens, ' ') + "\n"
                            + strSeparador;

                it.CorFonte = "Black";

                if (incluindoItem)
                {
                    ItemCupom it2 = cupom.FirstOrDefault(t => t.Tipo == ItemCupom.TipoItemCupom.ItemCabecalho);
                    if (it2 == null)
                    {
                        cupom.Add(it);
                    }
                    else
                    {
                        int index = cupom.IndexOf(it2);
                        cupom[index] = it;
                    }
                }
                else
                {
                    cupom.Add(it);
                }
            }
            else
            {
                // The customer variant adds the name and the formatted document between
                // separators. Its column titles use different spacing from the variant above.
                ItemCupom it = new ItemCupom();

                it.Tipo = ItemCupom.TipoItemCupom.ItemCabecalho;
                it.Conteudo += strSeparador + "\n"
                            + cupomCurrent.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(maxAbaixoSeparador, ' ')
                            + ("CCF:" + cupomCurrent.CCF_CVC_CBP.ToString().PadLeft(6, '0')).PadRight(maxAbaixoSeparador, ' ')
                            + ("COO: " + cupomCurrent.COO.ToString().PadLeft(6, '0')).PadLeft(maxAbaixoSeparador, ' ') + "\n"
                            + strSeparador + "\n"
                            + "Cliente: " + cupomCurrent.nome + "\n"
                            + "Documento: " + documento + "\n"
                            + strSeparador + "\n"
                            + "C U P O M   F I S C A L".PadLeft(maxItens, ' ') + "\n"
                            + "Item      Código".PadRight(maxItens, ' ') + "Produto".PadLeft(maxItens, ' ')
                            + "\nAlíquota  " + "Unidades".PadRight(maxItens, ' ') + "Total".PadLeft(maxItens, ' ')
                            + "\n" + strSeparador;

                it.CorFonte = "Black";

                if (incluindoItem)
                {
                    ItemCupom it2 = cupom.FirstOrDefault(t => t.Tipo == ItemCupom.TipoItemCupom.ItemCabecalho);
                    if (it2 == null)
                    {
                        cupom.Add(it);
                    }
                    else
                    {
                        int index = cupom.IndexOf(it2);
                        cupom[index] = it;
                    }
                }
                else
                {
                    cupom.Add(it);
                }
            }



            // Parameters are read once here and reused for every item line built below.
            ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (incluindoItem)
            {
                // Only the sale's last item is appended, so each incremental call adds one product
                // line. Any other item shows up only on the next full rebuild.
                DraleRio.Models.ItensCupomFiscal last = cupomCurrent.ItensCupomFiscal.LastOrDefault();
                if (last != null)
                {
                    // The new Id is one above the highest Id already present. The collection
                    // cannot be empty here because the identification entry was placed above.
                    i = cupom.Max(t => t.Id) + 1;
                    ItemCupom it = new ItemCupom();
                    // An idSituacoesItens of 0 is shown in red with "Item Cancelado" appended; any
                    // other value gives a black line.
                    if (last.idSituacoesItens != 0) //Não canceladas
                    {
                        // An extra line is appended when the item has a surcharge or a discount,
                        // or when the price-table parameter is on. Its parts are joined with "  |
                        // " and the first part starts on a new line, so a surcharge and a discount
                        // give "Acréscimo: …  |  Desconto: …". A table code other than A, V or P
                        // adds only the separator.
                        if (last.acrescimo != 0 || last.desconto != 0 || (param != null && param.prodAvistaCredDeb))
                        {
                            string aux = "";
                            if (last.acrescimo != 0)
                                aux = "\nAcréscimo: " + last.acrescimo.ToString("C2");
                            if (last.desconto != 0)
                            {
                                if (aux != "")
                                    aux += "  |  ";
                                else
                                    aux += "\n";

                                aux += "Desconto: " + last.desconto.ToString("C2");
                            }
                            if (param != null && param.prodAvistaCredDeb)
                            {
                                if (aux != "")
                                {
                                    aux += "  |  ";
                                }
                                else
                                {
                                    aux += "\n";
                                }

                                if (last.tabelaProdutos == "A")
                                {
                                    aux += "Tabela: A VISTA";
                                }
                                else if (last.tabelaProdutos == "V")
                                {
                                    aux += "Tabela: CRÉDITO";
                                }
                                else if (last.tabelaProdutos == "P")
                                {
                                    aux += "Tabela: DÉBITO";
                                }
                            }

                            it = new ItemCupom
                            {
                                Conteudo = getLinhaItem(last, maxPosicoes, param) + aux,
                                CorFonte = "Black",
                                Id = i,
                                Tipo = ItemCupom.TipoItemCupom.ItemProduto,
                                Objeto = last
                            };
                        }
                        else
                            it = new ItemCupom
                            {
                                Conteudo = getLinhaItem(last, maxPosicoes, param),
                                CorFonte = "Black",
                                Id = i,
                                Tipo = ItemCupom.TipoItemCupom.ItemProduto,
                                Objeto = last
                            };
                    }
                    else
                        it = new ItemCupom { Conteudo = getLinhaItem(last, maxPosicoes, param) + "\nItem Cancelado", CorFonte = "Red", Id = i, Tipo = ItemCupom.TipoItemCupom.ItemProduto, Objeto = last };
                    cupom.Add(it);
                }
            }
            else
            {
                // A full rebuild lists every item in numeroItem order with the same formatting
                // rules as the incremental branch.
                foreach (DraleRio.Models.ItensCupomFiscal itens in cupomCurrent.ItensCupomFiscal.OrderBy(t => t.numeroItem))
                {
                    // i continues from its previous value rather than starting at zero, so Ids
                    // keep rising across rebuilds made by this instance.
                    i = i + 1;
                    ItemCupom it = new ItemCupom();
                    if (itens.idSituacoesItens != 0) //Não canceladas
                    {
                        if (itens.acrescimo != 0 || itens.desconto != 0 || (param != null && param.prodAvistaCredDeb))
                        {
                            string aux = "";
                            if (itens.acrescimo != 0)
                                aux = "\nAcréscimo: " + itens.acrescimo.ToString("C2");
                            if (itens.desconto != 0)
                            {
                                if (aux != "")
                                    aux += "  |  ";
                                else
                                    aux += "\n";

                                aux += "Desconto: " + itens.desconto.ToString("C2");
                            }
                            if (param != null && param.prodAvistaCredDeb)
                            {
                                if (aux != "")
                                {
                                    aux += "  |  ";
                                }
                                else
                                {
                                    aux += "\n";
                                }

                                if (itens.tabelaProdutos == "A")
                                {
                                    aux += "Tabela: A VISTA";
                                }
                                else if (itens.tabelaProdutos == "V")
                                {
                                    aux += "Tabela: CRÉDITO";
                                }
                                else if (itens.tabelaProdutos == "P")
                                {
                                    aux += "Tabela: DÉBITO";
                                }
                            }

                            it = new ItemCupom
                            {
                                Conteudo = getLinhaItem(itens, maxPosicoes, param) + aux,
                                CorFonte = "Black",
                                Id = i,
                                Tipo = ItemCupom.TipoItemCupom.ItemProduto,
                                Objeto = itens
                            };
                        }
                        else
                            it = new ItemCupom
                            {
                                Conteudo = getLinhaItem(itens, maxPosicoes, param),
                                CorFonte = "Black",
                                Id = i,
                                Tipo = ItemCupom.TipoItemCupom.ItemProduto,
                                Objeto = itens
                            };
                    }
                    else
                        it = new ItemCupom
                        {
                            Conteudo = getLinhaItem(itens, maxPosicoes, param) + "\nItem Cancelado",
                            CorFonte = "Red",
                            Id = i,
                            Tipo = ItemCupom.TipoItemCupom.ItemProduto,
                            Objeto = itens
                        };
                    cupom.Add(it);
                }

                // The totals block appears only when at least one payment exists. It holds the
                // quantity of items, the subtotal, the discount and surcharge when positive, and
                // the net total, all right-aligned to the line width.
                if (cupomCurrent.PagamentosCupomFiscal.Count > 0)
                {
                    // Rodapé Valores
                    string strDescontoAcrescimo = "";
                    // The quantity sums only items whose idSituacoesItens is exactly 1, printed
                    // with three decimals.
                    strDescontoAcrescimo += strSeparador + "\nTOTAL ITENS COMPRADOS: " + cupomCurrent.ItensCupomFiscal.Where(t => t.idSituacoesItens == 1).Sum(t => t.quantidade).ToString("f3") + "\n";

                    // "Sub-Total: " is 11 visible characters, so padding the value to maxPosicoes
                    // - 11 ends it at the last column. The discount and surcharge labels use 10
                    // and 11 in the same way.
                    strDescontoAcrescimo += "\nSub-Total: " + cupomCurrent.subtotal.ToString("c2").PadLeft(maxPosicoes - 11, ' ') + "\n";
                    if (cupomCurrent.desconto > 0)
                    {
                        strDescontoAcrescimo += "Desconto: " + ("-" + cupomCurrent.desconto.ToString("c2")).PadLeft(maxPosicoes - 10, ' ') + "\n";
                    }
                    if (cupomCurrent.acrescimo > 0)
                    {
                        strDescontoAcrescimo += "Acréscimo: " + ("+" + cupomCurrent.acrescimo.ToString("c2")).PadLeft(maxPosicoes - 11, ' ') + "\n";
                    }


                    // The 15-character total label, with its value padded to maxPosicoes - 15,
                    // fills one full line. This entry shares the Id of the last product line.
                    ItemCupom linhaSubTotal = new ItemCupom
                    {
                        Conteudo = "\nT O T A L   R $" + cupomCurrent.valorTotalLiquido.ToString("c2").PadLeft(maxPosicoes - 15, ' ') + "\n",
                        Id = i,
                        Tipo = ItemCupom.TipoItemCupom.ItemSubTotal,
                        CorFonte = "Black"
                    };

                    if (!String.IsNullOrEmpty(strDescontoAcrescimo))
                    {
                        linhaSubTotal.Conteudo = strDescontoAcrescimo + linhaSubTotal.Conteudo;
                    }

                    cupom.Add(linhaSubTotal);
                }


                // Payments with both SITEF and TEFDial null are listed first and TEF payments
                // after them, so TEF lines always come last. Each amount is right-aligned after
                // the payment name: with 40 columns and an 8-character name, the value is padded
                // to 32.
                foreach (DraleRio.Models.PagamentosCupomFiscal pgto in cupomCurrent.PagamentosCupomFiscal.Where(e => e.SITEF == null && e.TEFDial == null))
                {
                    // A payment with a reference date is shown in green with that date. One with
                    // more than one installment is shown in green with the installment count. Any
                    // other payment is a single black line.
                    if (pgto.dataReferencia != null)
                    {
                        ItemCupom cupompagamentocheque = new ItemCupom();
                        cupompagamentocheque.Conteudo = pgto.meioPagamento + pgto.valorPago.ToString("c2").PadLeft(maxPosicoes - (pgto.meioPagamento ?? "").Length, ' ') + "\nData parcela " + pgto.dataReferencia.Value.ToString("dd/MM/yyyy");
                        cupompagamentocheque.Id = i;
                        cupompagamentocheque.Objeto = pgto;
                        cupompagamentocheque.Tipo = ItemCupom.TipoItemCupom.ItemPagamento;
                        cupompagamentocheque.CorFonte = "Green";
                        ItemCupom itf = cupompagamentocheque;
                        cupom.Add(itf);
                    }
                    else if (pgto.parcelas > 1)
                    {
                        ItemCupom cupompagamentocheque = new ItemCupom();
                        cupompagamentocheque.Conteudo = pgto.meioPagamento + pgto.valorPago.ToString("c2").PadLeft(maxPosicoes - (pgto.meioPagamento ?? "").Length, ' ') + "\nParcelas " + pgto.parcelas;
                        cupompagamentocheque.Id = i;
                        cupompagamentocheque.Objeto = pgto;
                        cupompagamentocheque.Tipo = ItemCupom.TipoItemCupom.ItemPagamento;
                        cupompagamentocheque.CorFonte = "Green";
                        ItemCupom itf = cupompagamentocheque;
                        cupom.Add(itf);
                    }
                    else
                    {
                        ItemCupom itf = new ItemCupom { Conteudo = pgto.meioPagamento + pgto.valorPago.ToString("c2").PadLeft(maxPosicoes - (pgto.meioPagamento ?? "").Length, ' '), Id = i, Objeto = pgto, Tipo = ItemCupom.TipoItemCupom.ItemPagamento, CorFonte = "Black" };
                        cupom.Add(itf);
                    }
                }

                foreach (DraleRio.Models.PagamentosCupomFiscal pgto in cupomCurrent.PagamentosCupomFiscal.Where(e => e.SITEF != null || e.TEFDial != null))
                {
                    // TEF payments show the installment count only when it is above one, and they
                    // are always black. A null payment name prints as empty.
                    string str = pgto.parcelas > 1 ? string.Format("\nParcelas {0}", pgto.parcelas) : "";
                    cupom.Add(new ItemCupom
                    {
                        Conteudo = String.Format("{0}{1}{2}", pgto.meioPagamento ?? "", pgto.valorPago.ToString("c2").PadLeft(maxPosicoes - (pgto.meioPagamento ?? "").Length, ' '), str),
                        Id = i,
                        Objeto = pgto,
                        Tipo = ItemCupom.TipoItemCupom.ItemPagamento,
                        CorFonte = "Black"
                    });
                }
            }

        }

        /// <summary>
        /// Set by AtivarECF when it moved the printer off the Sale brand, and cleared by
        /// DesativarECF when it moves it back. This way DesativarECF only undoes a switch that
        /// AtivarECF made. Being static, it is shared by all callers.
        /// </summary>
        private static bool precisaDesativar = false;

        /// <summary>
        /// Returns true only when a current printer is configured, its serial number and grand
        /// total can both be read, and both equal the stored values for it. The serial is compared
        /// first, and any failed read or mismatch returns false.
        /// </summary>
        public static bool VerificaECF()
        {
            DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();
            if (ecfCurrent == null)
            {
                return false;
            }

            String strNumeroSerie = "";
            String strGrandeTotal = "";

            if (!ComandosImpressoraFiscal.ObtemNumeroSerie(ref strNumeroSerie))
            {
                return false;
            }

            if (!ComandosImpressoraFiscal.ObtemGrandeTotal(ref strGrandeTotal))
            {
                return false;
            }

            // Both stored values are decrypted before being compared with what the printer
            // reports.
            String numeroCriptografado = Hashing.Decrypt(null, ecfCurrent.grandeTotalCriptografado);
            String serieCriptografada = Hashing.Decrypt(null, ecfCurrent.numeroFabricacaoCriptografado);

            if (strNumeroSerie.Equals(serieCriptografada))
            {
                if (!numeroCriptografado.Equals(strGrandeTotal))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Switches the current printer to the Sale brand after a printer error. When the point of
        /// sale is set to use the default ECF, nothing changes.
        /// </summary>
        public static void DesabilitaECFPorErro(DraleRio.Models.ECF ecfCurrent)
        {
            PontoVenda pvCurrent = DicionariosCurrent.GetPontoVendaCurrent();

            if (!pvCurrent.usarECFDefault)
            {
                ecfCurrent.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                DicionariosCurrent.SetImpressoraCurrent(ecfCurrent);
            }
        }


        /// <summary>
        /// Sends the pending items of the current sale to the fiscal printer, opening the receipt
        /// if needed, without closing it. Returns false when the terminal runs without an ECF, and
        /// true without printing when no item needs printing. If an item sale or cancellation
        /// fails, it stores the sale in DicionariosCurrent and returns false without cancelling the
        /// receipt.
        /// </summary>
        public static bool LancaPendenciaECF(CupomFiscalVenda cupomCurrent, bool avisa, bool gerarCupom)
        {
            if (DicionariosCurrent.GetSemECF())
            {
                return false;
            }

            if (!cupomCurrent.ItensCupomFiscal.Any(t => t.naoImprimirCupom == false))
            {
                return true;
            }

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            // When a receipt must be generated and the company does not use an ECF, an NFC-e
            // company gets chaveNFe set to "0" if it is empty, and the method succeeds. Otherwise
            // avisa chooses between a message with false and a silent true. A null company skips
            // this check and goes on to the printer.
            if (gerarCupom)
            {
                if (empresa != null && !empresa.usaECF)
                {
                    if (empresa.NFCE)
                    {
                        if (String.IsNullOrEmpty(cupomCurrent.chaveNFe))
                        {
                            cupomCurrent.chaveNFe = "0";
                        }

                        return true;
                    }

                    if (avisa)
                    {
                        MessageBox.Show("Impressora fiscal não habilitada");
                        return false;
                    }

                    return true;
                }
            }

            // The printer's default brand is restored before any command is sent. Power and
            // opening failures below call DesabilitaECFPorErro, while item failures only store the
            // sale.
            DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();

            // Habilitar a ECF
            ecfCurrent.idMarcaECF = ecfCurrent.idMarcaECFPadrao;
            DicionariosCurrent.SetImpressoraCurrent(ecfCurrent);


            if (!ComandosImpressoraFiscal.ImpressoraLigada())
            {
                DesabilitaECFPorErro(ecfCurrent);
                return false;
            }

            // A cancelaErroTEF resource entry is consumed once: it is removed and
            // FechaCupomERelatorios(true) is called before continuing.
            if (Application.Current.Resources.Contains("cancelaErroTEF"))
            {
                Application.Current.Resources.Remove("cancelaErroTEF");
                ComandosImpressoraFiscal.FechaCupomERelatorios(true);
            }

            // Verifica flags
            List<int> flags = ComandosImpressoraFiscal.ObtemFlagsFiscais();


            // A receipt is opened only when the fiscal flags do not include 1; otherwise opening
            // is skipped and the items are sent directly.
            if (!flags.Contains(1))
            {
                if (!AbreCupomVenda(cupomCurrent))
                {
                    DesabilitaECFPorErro(ecfCurrent);
                    return false;
                }
            }


            // Items are processed in numeroItem order. An item that needs no printing gets info 4.
            // Info 0 or 3 sends the item, and info 1 or 3 cancels it when idSituacoesItens is 0.
            // The second test reads info after VendeItemDepartamento has changed it, so an item
            // just sent that ends with info 1 and is marked cancelled is cancelled in the same
            // pass. After cancelling, info becomes 2.
            foreach (ItensCupomFiscal item in cupomCurrent.ItensCupomFiscal.OrderBy(t => t.numeroItem))
            {
                // Não precisa imprimir
                if (item.naoImprimirCupom)
                {
                    item.info = 4;
                    continue;
                }

                // Precisa lançar na ECF
                if (item.info == 0 || item.info == 3)
                {
                    if (!VendeItemDepartamento(item))
                    {
                        // Gravar para voltar do erro
                        DicionariosCurrent.SetCupomFiscalVendaCurrent(cupomCurrent);
                        return false;
                    }
                }

                // Precisa cancelar na ECF
                if (item.info == 1 || item.info == 3)
                {
                    if (item.idSituacoesItens == 0)
                    {
                        if (!ComandosImpressoraFiscal.CancelaItemGenerico(item.numeroItem.ToString()))
                        {
                            // Gravar para voltar do erro
                            DicionariosCurrent.SetCupomFiscalVendaCurrent(cupomCurrent);
                            return false;
                        }

                        item.info = 2;

                        // If removing the item would take the net total below zero, the sale's
                        // discount is reset: a total of 30,00 with a 50,00 item gives -20,00 and
                        // clears it.
                        if (cupomCurrent.valorTotalLiquido - item.valorTotalLiquido < 0)
                        {
                            cupomCurrent.desconto = 0;
                        }

                        item.idSituacoesItens = 0;
                    }
                }

            }

            // Gravar para voltar do erro
            DicionariosCurrent.SetCupomFiscalVendaCurrent(cupomCurrent);

            return true;
        }




        /// <summary>
        /// Moves the printer back to the Sale brand only when the company uses an ECF and AtivarECF
        /// set precisaDesativar. The flag is cleared first, so a second call does nothing.
        /// </summary>
        public static void DesativarECF()
        {
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();
            if (empresa != null && empresa.usaECF && precisaDesativar)
            {
                precisaDesativar = false;
                ecfCurrent.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                DicionariosCurrent.SetImpressoraCurrent(ecfCurrent);
            }
        }

        /// <summary>
        /// Switches the printer from the Sale brand to its default brand for a company that uses an
        /// ECF, and records in precisaDesativar that it did so. If the brand was already something
        /// else, nothing changes and the flag keeps its value.
        /// </summary>
        public static void AtivarECF()
        {
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();
            if (empresa != null && empresa.usaECF && ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                precisaDesativar = true;
                ecfCurrent.idMarcaECF = ecfCurrent.idMarcaECFPadrao;
                DicionariosCurrent.SetImpressoraCurrent(ecfCurrent);
            }
        }

        /// <summary>
        /// Prints a complete receipt for a sale in one pass: activate the printer, open the receipt
        /// if needed, send and cancel items, then close it with the company's default comment.
        /// Unlike LancaPendenciaECF, every failure after opening cancels the whole receipt on the
        /// printer. Every exit after AtivarECF calls DesativarECF, so the brand switch is undone.
        /// The no-ECF company case has no NFC-e branch and does not depend on a generate flag.
        /// </summary>
        public static bool LancaVandaCXNaECF(CupomFiscalVenda cupomCurrent, bool avisa)
        {

            if (!cupomCurrent.ItensCupomFiscal.Any(t => t.naoImprimirCupom == false))
            {
                return true;
            }

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            if (empresa != null && !empresa.usaECF)
            {
                if (avisa)
                {
                    MessageBox.Show("Impressora fiscal não habilitada");
                    return false;
                }

                return true;
            }

            AtivarECF();


            if (!ComandosImpressoraFiscal.ImpressoraLigada())
            {
                DesativarECF();
                return false;
            }

            if (Application.Current.Resources.Contains("cancelaErroTEF"))
            {
                Application.Current.Resources.Remove("cancelaErroTEF");
                ComandosImpressoraFiscal.FechaCupomERelatorios(true);
            }


            // Verifica flags
            List<int> flags = ComandosImpressoraFiscal.ObtemFlagsFiscais();


            if (!flags.Contains(1))
            {
                if (!AbreCupomVenda(cupomCurrent))
                {
                    ComandosImpressoraFiscal.CancelaCupom();

                    DesativarECF();
                    return false;
                }
            }


            foreach (ItensCupomFiscal item in cupomCurrent.ItensCupomFiscal.OrderBy(t => t.numeroItem))
            {
                // Não precisa imprimir
                if (item.naoImprimirCupom)
                {
                    item.info = 4;
                    continue;
                }

                // Precisa lançar na ECF
                if (item.info == 0 || item.info == 3)
                {
                    if (!VendeItemDepartamento(item))
                    {
                        ComandosImpressoraFiscal.CancelaCupom();
                        DesativarECF();
                        return false;
                    }
                }

                // Precisa cancelar na ECF
                if (item.info == 1 || item.info == 3)
                {
                    if (item.idSituacoesItens == 0)
                    {
                        if (!ComandosImpressoraFiscal.CancelaItemGenerico(item.numeroItem.ToString()))
                        {
                            ComandosImpressoraFiscal.CancelaCupom();
                            DesativarECF();
                            return false;
                        }

                        item.info = 2;

                        if (cupomCurrent.valorTotalLiquido - item.valorTotalLiquido < 0)
                        {
                            cupomCurrent.desconto = 0;
                        }

                        item.idSituacoesItens = 0;
                    }
                }

            }

            string strComentario = "";

            if (empresa != null)
            {
                strComentario = empresa.comentarioPadraoCupom;
            }

            // Closing uses the company's default comment, or an empty one when there is no
            // company.
            if (!FecharCupomVendaCXNaECF(strComentario, cupomCurrent))
            {
                ComandosImpressoraFiscal.CancelaCupom();
                DesativarECF();
                return false;
            }

            DesativarECF();
            return true;
        }

        /// <summary>
        /// Totalizes, registers every payment and prints the closing message, returning false at
        /// the first printer call that fails. Unlike FecharCupom, it has no totalizada guard and
        /// does not mark the sale closed or save it.
        /// </summary>
        public static bool FecharCupomVendaCXNaECF(string comentarioCupom, CupomFiscalVenda cupom)
        {
            // The adjustment kind sent to the printer is X when both surcharge and discount are
            // non-zero, A for a surcharge only, and D otherwise, including when both are zero.
            // Both amounts are always sent with two decimals.
            string desocntoOuAcrescimo = "D";

            if (cupom.acrescimo != 0 && cupom.desconto != 0)
            {
                desocntoOuAcrescimo = "X";
            }
            else if (cupom.acrescimo != 0)
            {
                desocntoOuAcrescimo = "A";
            }

            if (!ComandosImpressoraFiscal.IniciaFechamentoCupomMFD(desocntoOuAcrescimo, "$", cupom.acrescimo.ToString("f2"), cupom.desconto.ToString("f2")))
            {
                return false;
            }

            // Each payment is sent with its cash withdrawal added, and the change is added to the
            // last payment only. Payments of 50 and 60 with 10 change are sent as 50 and 70.
            int pagtosCount = cupom.PagamentosCupomFiscal.Count;
            int pagtosi = 1;
            foreach (PagamentosCupomFiscal pgto in cupom.PagamentosCupomFiscal)
            {
                decimal v = pgto.valorPago + pgto.saqueCartao;
                if (pagtosi == pagtosCount)
                {
                    v += cupom.troco ?? 0;
                }

                // More than one installment uses the MFD payment call with the installment count;
                // otherwise the plain call is used.
                if (pgto.parcelas > 1)
                {
                    if (!ComandosImpressoraFiscal.EfetuaFormaPagamentoMFD(pgto.meioPagamento, v.ToString("f2"), pgto.parcelas.ToString(), ""))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!ComandosImpressoraFiscal.EfetuaFormaPagamento(pgto.meioPagamento, v.ToString("f2")))
                    {
                        return false;
                    }
                }

                ++pagtosi;
            }

            string strMensagem = string.Empty;
            // The message is built in this order: the reduced text from ManipulaCupom for this
            // COO, the approximate tax line appended directly after it, then the operator and
            // seller line, the comment and the bonus. The operator line and comment are each
            // preceded by a newline when text already exists. The bonus follows after a space and
            // ends with a newline.
            string strMensagemBanco = ManipulaCupom.ObterReduzidoCupom(cupom.COO);

            if (!String.IsNullOrEmpty(strMensagemBanco))
            {
                strMensagem = strMensagemBanco;
            }
            // The tax share is vTotTrib over the net total, as a percentage rounded to two places:
            // 15,00 of tax on 200,00 gives 7.5. Without a positive tax and a positive total, a
            // fixed zero line is used.
            if (cupom.vTotTrib != null && cupom.vTotTrib > 0 && cupom.valorTotalLiquido > 0)
            {
                decimal uf = decimal.Round((cupom.vTotTrib.Value * 100) / cupom.valorTotalLiquido, 2);
                strMensagem = strMensagem + "Val.Apróx. dos Tributos " + cupom.vTotTrib.Value.ToString("c2") + " (" + uf + "%) Fonte: IBPT";
            }
            else
            {
                strMensagem += "Val.Apróx. dos Tributos R$ 0,00 (0%) Fonte: IBPT";
            }

            // operador
            try
            {
                // Any exception while building the operator and seller line is caught and ignored,
                // so the receipt closes without that line.
                DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();
                if (ecfCurrent != null)
                {
                    string linha = "";

                    if (ecfCurrent.imprimeOperador)
                    {
                        DraleRio.MyModels.Usuario user = DicionariosCurrent.GetUsuarioCurrent();
                        if (user != null)
                        {
                            linha += "Ope: " + user.Nome + "  ";
                        }
                    }
                    if (ecfCurrent.imprimeVendedor && cupom != null && cupom.idVendedor != null && cupom.idVendedor > 0)
                    {
                        PessoasCadastradas pessoasCadastradas = new PessoasCadastradas();
                        Pessoa pessoa = pessoasCadastradas.BuscaPessoaByIdLocal(cupom.idVendedor);
                        if (pessoa != null)
                        {
                            // Seller names longer than 10 characters are cut to 10. A seller id
                            // not found locally prints the id alone.
                            if ((pessoa.nome ?? "").Length > 10)
                            {
                                linha += "Vend: " + pessoa.idPessoa + " - " + pessoa.nome.Substring(0, 10) + "  ";
                            }
                            else
                            {
                                linha += "Vend: " + pessoa.idPessoa + " - " + pessoa.nome + "  ";
                            }
                        }
                        else
                        {
                            linha += "Vend: " + cupom.idVendedor + "  ";
                        }
                    }

                    if (!string.IsNullOrEmpty(linha))
                    {
                        if (!string.IsNullOrEmpty(strMensagem))
                        {
                            strMensagem += "\n";
                        }

                        strMensagem += linha;
                    }
                }
            }
            catch
            {

            }

            if (!string.IsNullOrEmpty(comentarioCupom))
            {
                if (!string.IsNullOrEmpty(strMensagem))
                {
                    strMensagem += "\n";
                }
                strMensagem += comentarioCupom;
            }

            if (cupom.bonusAdquirido != null && cupom.bonusAdquirido > 0)
            {
                strMensagem = strMensagem + " BONUS: " + cupom.bonusAdquirido.Value.ToString("c2") + "\n";
            }

            // The point of sale's md5 value is passed with the message; without a point of sale,
            // an empty string is passed.
            PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();

            if (pv != null)
            {
                if (!ComandosImpressoraFiscal.TerminaFechamentoCupom(strMensagem, pv.md5))
                {
                    return false;
                }
            }
            else
            {
                if (!ComandosImpressoraFiscal.TerminaFechamentoCupom(strMensagem, ""))
                {
                    return false;
                }
            }

            return true;
        }




        /// <summary>
        /// Opens a fiscal receipt on the printer and copies the printer's COO, CCF and date back
        /// into the sale. Without a document, the plain open call gets an empty document. With a
        /// document, a customer name selects the MFD call with name and address; otherwise the
        /// document alone is sent.
        /// </summary>
        public static bool AbreCupomVenda(CupomFiscalVenda cupomCurrent)
        {
            if (cupomCurrent.documento == 0 || cupomCurrent.documento == null)
            {
                // Confirmation is asked only for a sale with no document and no items, and only if
                // the point of sale requires it. Choosing Cancel returns false before the printer
                // is touched.
                if (cupomCurrent.ItensCupomFiscal.Count == 0)
                {
                    PontoVenda pontoVenda = DicionariosCurrent.GetPontoVendaCurrent();
                    if (pontoVenda != null && pontoVenda.confirmaDocNoCupom)
                    {
                        if (MessageBox.Show("Deseja emitir Cupom sem o Documento do Cliente ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                            return false;
                    }
                }
                if (!ComandosImpressoraFiscal.AbreCumpomFiscal(""))
                {
                    return false;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(cupomCurrent.nome)) // Tem nome do cliente
                {
                    if (!ComandosImpressoraFiscal.AbreCumpomFiscalMFD(cupomCurrent.documento.ToString(), cupomCurrent.nome, cupomCurrent.endereco))
                    {
                        return false;
                    }
                }
                else // Apenas documento
                {
                    if (!ComandosImpressoraFiscal.AbreCumpomFiscal(cupomCurrent.documento.ToString()))
                    {
                        return false;
                    }
                }
            }


            int numero = 0;
            // COO and CCF are updated only when their reads succeed, so they keep their previous
            // values otherwise. The start date is always taken from the printer clock.
            if (ComandosImpressoraFiscal.ObtemNumeroCupomFiscal(ref numero)) cupomCurrent.COO = numero;
            int ccf = 0;
            if (ComandosImpressoraFiscal.ObtemCCF(ref ccf)) cupomCurrent.CCF_CVC_CBP = ccf;
            cupomCurrent.dataInicioEmissao = ComandosImpressoraFiscal.DataHoraImpressora();

            return true;

        }

        /// <summary>
        /// Sends one item to the printer and records the result in item.info: 0 when the current
        /// brand is Sale, 1 otherwise. A failed send leaves info unchanged and returns false. Items
        /// marked naoImprimirCupom get info 4 and return true without any printer call.
        /// </summary>
        public static bool VendeItemDepartamento(ItensCupomFiscal item)
        {

            string codigoProduto = item.codigoProduto;
            // The code is cut to 45 characters and the description to 190 before sending.
            if (item.codigoProduto.Length > 45)
            {
                codigoProduto = item.codigoProduto.Substring(0, 45);
            }

            string descricaoProduto = item.descricao;
            if (descricaoProduto.Length > 190)
            {
                descricaoProduto = descricaoProduto.Substring(0, 190);
            }


            // A null, 0 or 4 aliquota is replaced by the default parameters' ICMS rate when one
            // exists. This writes to the item itself, so the new rate stays on it afterwards.
            if (item.aliquota == null || item.aliquota == 0 || item.aliquota == 4)
            {
                ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadrao();
                if (param != null)
                {
                    if (param.aliquotaICMS != null)
                    {
                        item.aliquota = param.aliquotaICMS;
                    }
                }
            }


            // The rate is padded to five characters with leading zeros. The unit price and
            // quantity are sent with three decimals, surcharge and discount with two.
            string aliquota = item.aliquota.ToString().PadLeft(5, '0');
            string valorUnitario = item.valorUnitario.ToString("f3");
            string aCrescimo = item.acrescimo.ToString("f2");
            string desConto = item.desconto.ToString("f2");
            string quantidade = (item.quantidade).ToString("f3");


            // This check comes after the formatting, so the ICMS substitution above also happens
            // for items that are never printed.
            if (item.naoImprimirCupom)
            {
                item.info = 4;
                return true;
            }

            bool ok = ComandosImpressoraFiscal.VendeItemDepartamento(codigoProduto, descricaoProduto, aliquota, valorUnitario, quantidade, aCrescimo, desConto, "01", "", item.aliquotaSTR, item.idTipoProduto);
            // The current printer is read after the sale, and its brand decides the info value.
            DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();

            if (ok)
            {
                if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    item.info = 0;
                }
                else
                {
                    item.info = 1;
                }
            }

            return ok;
        }

        /// <summary>
        /// Closes the receipt for a normal sale: it totalizes and records payments unless that was
        /// already done, then prints the closing message. It then marks the sale closed with the
        /// current time and saves it in DicionariosCurrent. The message is built the same way as in
        /// FecharCupomVendaCXNaECF.
        /// </summary>
        public static bool FecharCupom(string comentarioCupom, CupomFiscalVenda cupom)
        {
            string desocntoOuAcrescimo = "D";

            if (cupom.acrescimo != 0 && cupom.desconto != 0)
            {
                desocntoOuAcrescimo = "X";
            }
            else if (cupom.acrescimo != 0)
            {
                desocntoOuAcrescimo = "A";
            }

            // totalizada is set only after the closing start and all payments succeed. A retry
            // after a failure while printing the message therefore skips straight to the message
            // instead of totalizing again. A failure during payments leaves it unset.
            if (cupom.totalizada == null || cupom.totalizada == false)
            {
                if (!ComandosImpressoraFiscal.IniciaFechamentoCupomMFD(desocntoOuAcrescimo, "$", cupom.acrescimo.ToString("f2"), cupom.desconto.ToString("f2")))
                {
                    return false;
                }

                int pagtosCount = cupom.PagamentosCupomFiscal.Count;
                int pagtosi = 1;
                foreach (PagamentosCupomFiscal pgto in cupom.PagamentosCupomFiscal)
                {
                    // Payment values follow the same rule as in FecharCupomVendaCXNaECF: the
                    // withdrawal is added to each payment and the change only to the last.
                    decimal v = pgto.valorPago + pgto.saqueCartao;
                    if (pagtosi == pagtosCount)
                    {
                        v += cupom.troco ?? 0;
                    }

                    if (pgto.parcelas > 1)
                    {
                        if (!ComandosImpressoraFiscal.EfetuaFormaPagamentoMFD(pgto.meioPagamento, v.ToString("f2"), pgto.parcelas.ToString(), ""))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!ComandosImpressoraFiscal.EfetuaFormaPagamento(pgto.meioPagamento, v.ToString("f2")))
                        {
                            return false;
                        }
                    }
                    ++pagtosi;
                }

                cupom.totalizada = true;
            }


            string strMensagem = string.Empty;
            string strMensagemBanco = ManipulaCupom.ObterReduzidoCupom(cupom.COO);


            if (!String.IsNullOrEmpty(strMensagemBanco))
            {
                strMensagem = strMensagemBanco;
            }
            if (cupom.vTotTrib != null && cupom.vTotTrib > 0 && cupom.valorTotalLiquido > 0)
            {
                decimal uf = decimal.Round((cupom.vTotTrib.Value * 100) / cupom.valorTotalLiquido, 2);
                strMensagem = strMensagem + "Val.Apróx. dos Tributos " + cupom.vTotTrib.Value.ToString("c2") + " (" + uf + "%) Fonte: IBPT";
            }
            else
            {
                strMensagem += "Val.Apróx. dos Tributos R$ 0,00 (0%) Fonte: IBPT";
            }
            // operador
            try
            {
                DraleRio.Models.ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();
                if (ecfCurrent != null)
                {
                    string linha = "";

                    if (ecfCurrent.imprimeOperador)
                    {
                        DraleRio.MyModels.Usuario user = DicionariosCurrent.GetUsuarioCurrent();
                        if (user != null)
                        {
                            linha += "Ope: " + user.Nome + "  ";
                        }
                    }
                    if (ecfCurrent.imprimeVendedor && cupom != null && cupom.idVendedor != null && cupom.idVendedor > 0)
                    {
                        PessoasCadastradas pessoasCadastradas = new PessoasCadastradas();
                        Pessoa pessoa = pessoasCadastradas.BuscaPessoaByIdLocal(cupom.idVendedor);
                        if (pessoa != null)
                        {
                            if ((pessoa.nome ?? "").Length > 10)
                            {
                                linha += "Vend: " + pessoa.idPessoa + " - " + pessoa.nome.Substring(0, 10) + "  ";
                            }
                            else
                            {
                                linha += "Vend: " + pessoa.idPessoa + " - " + pessoa.nome + "  ";
                            }
                        }
                        else
                        {
                            linha += "Vend: " + cupom.idVendedor + "  ";
                        }
                    }

                    if (!string.IsNullOrEmpty(linha))
                    {
                        if (!string.IsNullOrEmpty(strMensagem))
                        {
                            strMensagem += "\n";
                        }

                        strMensagem += linha;
                    }
                }
            }
            catch
            {

            }

            if (!string.IsNullOrEmpty(comentarioCupom))
            {
                if (!string.IsNullOrEmpty(strMensagem))
                {
                    strMensagem += "\n";
                }
                strMensagem += comentarioCupom;
            }



            if (cupom.bonusAdquirido != null && cupom.bonusAdquirido > 0)
            {
                strMensagem = strMensagem + " BONUS: " + cupom.bonusAdquirido.Value.ToString("c2") + "\n";
            }



            PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();

            if (pv != null)
            {
                if (!ComandosImpressoraFiscal.TerminaFechamentoCupom(strMensagem, pv.md5))
                {
                    return false;
                }
            }
            else
            {
                if (!ComandosImpressoraFiscal.TerminaFechamentoCupom(strMensagem, ""))
                {
                    return false;
                }
            }


            // The cupomFechado application setting is removed when present, before the sale itself
            // is flagged closed.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("cupomFechado"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("cupomFechado");
            }

            cupom.cupomFechado = true;
            cupom.dataTerminoEmissao = DateTime.Now;

            // Saving the sale last means the stored copy carries cupomFechado and the end time.
            DicionariosCurrent.SetCupomFiscalVendaCurrent(cupom);

            return true;
        }
    }
}
