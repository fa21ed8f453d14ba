/*
 * Builds an unsaved NFE from point-of-sale receipts (CupomFiscalVenda) and returns it for display.
 * It checks the operation nature, the current company and the recipient, then fills the header,
 * taking values from the operation nature and using fixed defaults where those are null. Each
 * receipt's active items become ItensNFE lines that carry a prorated share of the receipt's
 * discount and surcharge, plus PIS, COFINS, ICMS, ISSQN and approximate-tax values. After each
 * receipt's items, payments are added for model "65" and instalments for model "55". On any failed
 * lookup it shows a MessageBox and returns null, so callers must handle null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Windows;
using FentaNia.Helpers;
using FentaNia.Dicionarios;

namespace FenmeLix
{
    public partial class NFeAcoes
    {
        /// <summary>
        /// Returns null rather than throwing when lookups fail. objDestinatario takes precedence
        /// over idDestinatario. listaProdutos must hold every product used by an active receipt
        /// item. fPag is read only when no payment entry was produced.
        /// </summary>
        public static NFE GerarNFeUsandoVendas(int idDestinatario, DraleRio.Models.Pessoa objDestinatario, 
            NaturezaOperacaoNFE naturezaOperacao, List<CupomFiscalVenda> listaVendas, List<DraleRio.Models.Produtos> listaProdutos, FormaPagamento fPag)
        {
            // Converts percentage rates to fractions. For example, a base of 200.00 at a rate of
            // 9.65 gives 200.00 * 9.65 / 100 = 19.30.
            int divisorPercentual = 100;

            // Created only when the recipient has to be looked up by id.
            PessoasCadastradas listaPessoas = null;

            // Used only for model "65" to map each receipt payment to its NFC-e payment code.
            FormasPagamentoCadastradas listaFP = new FormasPagamentoCadastradas();
            // Used to check that the recipient's municipality is present on this terminal.
            MunicipiosCadastrados listaMunicipios = new MunicipiosCadastrados();
            DraleRio.Models.Pessoa pessoaDestinatario;

            // Must run before any property of naturezaOperacao is read, because almost every
            // header field depends on it.
            if (naturezaOperacao == null)
            {
                MessageBox.Show("Natureza de Operação não localizada");
                return null;
            }

            // The company supplies the issuer's UF, municipality, environment and XML layout
            // version, so a missing company aborts generation.
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            if (empresa == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }

            // Inicio da criação do objeto para persistir
            NFE nfe = new NFE();
            // These three flags are set the same way for every generated note, whatever the
            // operation nature says.
            nfe.exibeMultiTransf = true;
            nfe.finalizada = true;
            nfe.naoFinalizar = true;
            // Modelo
            if (string.IsNullOrEmpty(naturezaOperacao.modelo))
            {
                // Atribui o modelo default = 65
                nfe.modelo = "65";
            }
            else
            {
                // Atribui o modelo atribuído na natureza da operação
                nfe.modelo = naturezaOperacao.modelo;
            }

            // pendente
            nfe.idStatusNFE = (int)NFeStatus.Digitada;

            // pega a pessoa destinatario             
            pessoaDestinatario = null;
            // A recipient object supplied by the caller skips the local lookup entirely.
            if (objDestinatario != null)
            {
                pessoaDestinatario = objDestinatario;
            }
            else
            {
                if (listaPessoas == null)
                {
                    listaPessoas = new PessoasCadastradas();
                }
                // The lookup may return null. In that case no recipient id is set and the
                // municipality checks further down are skipped.
                pessoaDestinatario = listaPessoas.BuscaPessoaByIdLocal(idDestinatario);
            }

            nfe.observacao = "Gerado pelo gerador de notas";
            // The series depends on the model, so the model must be decided before this line.
            nfe.serie = Util.GetSerieNF(nfe.modelo);

            // The old layouts "2.00" and "3.10" are promoted to "4.00". Any other value, including
            // null, is copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                nfe.versaoXML = "4.00";
            }
            else
            {
                nfe.versaoXML = empresa.versaoXMLNFe;
            }

            // Tratativas realizadas entre versão Natureza de Operacoes x Formatação x Desformatação
            // Tratativa: Caso o item não esteja preenchido, vai atribuir o default da NFCE
            if (naturezaOperacao.idTipoDANFE != null)
            {
                nfe.idTipoDANFE = naturezaOperacao.idTipoDANFE;
            }
            else
            {
                // Used only when the operation nature leaves the DANFE type empty.
                nfe.idTipoDANFE = 4;
            }

            if (naturezaOperacao.idDestinoNFE != null)
            {
                nfe.idDestinoNFE = naturezaOperacao.idDestinoNFE;
            }
            else
            {
                nfe.idDestinoNFE = 1;                       // Default 1, Operação dentro do estado
            }

            if (naturezaOperacao.idIdentificaPresencialNFE != null)
            {
                nfe.idIdentificaPresencialNFE = naturezaOperacao.idIdentificaPresencialNFE;
            }
            else
            {
                nfe.idIdentificaPresencialNFE = 1;          // Default 1, Operação Presencial
            }

            // indFinal Consumidor Final
            if (naturezaOperacao.indFinal != null)
            {
                nfe.indFinal = naturezaOperacao.indFinal;
            }
            else
            {
                nfe.indFinal = true;                        // Default true, Consumidor Final
            }

            // Assumes empresa.Pessoa is loaded, because the issuer location is taken from it.
            nfe.codigoUF = empresa.Pessoa.codigoUF;
            nfe.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            nfe.idPessoaEmitente = empresa.idEmpresa;
            nfe.tipoAmbiente = empresa.tipoAmbienteNFe;

            // Tratativa: Caso o item não esteja preenchido na NatOperacao, vai atribuir 1, Saída
            if (naturezaOperacao.idTipoDocumentoNFE != null)
            {
                nfe.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
            }
            else
            {
                // 1 is used whenever the operation nature has no document type, as the comment
                // above states.
                nfe.idTipoDocumentoNFE = 1;
            }
            // Purpose and emission type are fixed here and are never taken from the operation
            // nature.
            nfe.idFinalidadeNotaNFE = 1;                    // Normal
            nfe.idFormaEmissaoNFE = 1;                      // Tipo de Emissao: 1 – Normal 
            nfe.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete;                  // Transportadora 9 – Sem frete

            // Data de emissao
            nfe.dataEmissao = DateTime.Now;

            // dataHora is filled only for models other than "65", so NFC-e notes keep only
            // dataEmissao.
            if (nfe.modelo != "65")
            {
                 nfe.dataHora = DateTime.Now;
            }
            

            // When there is no recipient, both municipality checks are skipped and the note is
            // built without a destination person.
            if (pessoaDestinatario != null)
            {
                nfe.idPessoaDestinatario = pessoaDestinatario.idPessoa;
                // Verifica se o codigoMunicipio esta carregado corretamente
                if (string.IsNullOrEmpty(pessoaDestinatario.codigoMunicipio))
                {
                    // Aborts the whole note, because the recipient needs a municipality code.
                    MessageBox.Show("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                    return null;
                }
                else
                {
                    // Verifica se o codigoMunicipio esta carregado localmente senão carrega município
                    if (!listaMunicipios.ListaTodosMunicipios.Any(x => x.codigoMunicipio == pessoaDestinatario.codigoMunicipio))
                    {
                        // Loads the missing municipality and still returns null, so the user has
                        // to retry. On the next call the Any check can find the municipality that
                        // was loaded here.
                        listaMunicipios.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);
                        MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\n" +
                            "O município será carregado agora\n\n" +
                            "Tente concluir novamente.");

                        return null;
                    }
                } 
            }

            nfe.idNaturezaOperacao = naturezaOperacao.idNaturezaOperacaoNFE;
            nfe.descricaoNatureza = naturezaOperacao.descricao;

            // Infomações para Nota, informações com perfil Natureza Operação
            if (naturezaOperacao.aplicarValores == true)
            {
                // Taxpayer and tax-authority notes are copied only when the operation nature is
                // set to apply its values.
                nfe.informacoesContribuinte = naturezaOperacao.infoContribuinte;
                nfe.informacoesFisco = naturezaOperacao.infoFisco;
            }

            // Le parametrosGerais
            ParametrosGerais parametrosGerais = DicionariosCurrent.GetParametrosGeraisPadrao();
            
            // contagemItens is not reset per receipt, so item numbers run continuously across all
            // receipts in listaVendas.
            int contagemFaturamento;
            int contagemItens;

            contagemItens = 1;
            contagemFaturamento = 1;

            // Faz o for para localizar despesas financeiras
            foreach (CupomFiscalVenda cupomVendas in listaVendas)
            {
                // This field is overwritten for every receipt, so the last receipt decides the
                // note's payment type. For example, a credit receipt followed by a cash receipt
                // leaves 0.
                if (cupomVendas.PagamentosCupomFiscal.Any(x => x.idFormaPagamento == (int)contantesGeralGarbeVex.FormaPagamento.Fiado))
                {
                    nfe.idTipoPagamentoNFE = 1; //Despesa financeira           
                }
                else
                {
                    nfe.idTipoPagamentoNFE = 0; //Pagamento a Vista                  
                }

                // Despite their names, desconto and acrescimo are used as amounts: they are the
                // totals spread across the items below.
                decimal percDesconto = cupomVendas.desconto;
                decimal percAcrescimo = cupomVendas.acrescimo;
                // Turns the receipt discount into a percentage of the subtotal, rounded to 2
                // places. For example, 10.00 on a subtotal of 300.00 gives 3.33. A subtotal of
                // zero cannot be divided.
                decimal percAplicadoDescVenda = Decimal.Round(percDesconto * 100 / cupomVendas.subtotal, 2);
                decimal percAplicadoAcresVenda = Decimal.Round(percAcrescimo * 100 / cupomVendas.subtotal, 2);
                decimal totalAplicadoDesc = 0;
                decimal totalAplicadoAcres = 0;

                // percorre itens para gerar a nota
                int itemNumber = 0;
                // Only items with situation 1 are included. The query is lazy, so each Count()
                // call below runs the filter again over the receipt's items.
                IEnumerable<ItensCupomFiscal> itensEnumerator = cupomVendas.ItensCupomFiscal.Where(x => x.idSituacoesItens == 1);    

                // Caso parametro outraOS habilitado zera desconto/acrescimo da venda
                if (parametrosGerais != null && parametrosGerais.outraOS == true)
                {
                    // With outraOS enabled, the receipt-level discount and surcharge are dropped
                    // and only item-level values reach the note.
                    percDesconto = 0;
                    percAcrescimo = 0;
                    percAplicadoDescVenda = 0;
                    percAplicadoAcresVenda = 0;
                }

                foreach (ItensCupomFiscal item in itensEnumerator)
                {
                    DraleRio.Models.Produtos p = listaProdutos.FirstOrDefault(x => x.idProdutos == item.idProdutos);
                    if (p == null)
                    {
                        // Triggers a local product sync and then aborts the whole note. Items
                        // already built for earlier receipts are discarded with it.
                        Util.SincProdMesPassado();
                        MessageBox.Show("Produto " + item.idProdutos + " não localizado na base local.\n\nO SISTEMA ATUALIZOU A BASE LOCAL AGORA...TENTE NOVAMENTE");
                        return null;
                    }
                    else
                    {
                        ItensNFE itensNfe = new ItensNFE();

                        itensNfe.idItensNFE = contagemFaturamento;
                        contagemFaturamento++;

                        // Both the id and the item number come from the running counter, so the
                        // first item of the second receipt continues from where the first receipt
                        // ended.
                        itensNfe.idItensNFE = contagemItens;
                        itensNfe.item = contagemItens;
                        itensNfe.abateEstoque = true;
                        itensNfe.finalizado = false;
                        itensNfe.comercialIgualTributado = true;

                        //NCM
                        itensNfe.codigoNCM = p.ProdutosBase.codigoNCM ?? "";
                        itensNfe.idTipoProduto = item.idTipoProduto;
                        itensNfe.origemCadastro = 0;

                        if (parametrosGerais != null && parametrosGerais.gerarNotaKitProd == true)
                        {
                            // With gerarNotaKitProd, the supplier code replaces the receipt's
                            // product code.
                            itensNfe.codigoProduto = p.ProdutosBase.codigoFornecedor;
                        }
                        else
                        {
                            itensNfe.codigoProduto = item.codigoProduto;
                        }

                        if (parametrosGerais != null && parametrosGerais.descricaoFornNota == true)
                        {
                            // With descricaoFornNota, the supplier description replaces the
                            // receipt item text.
                            itensNfe.descricaoProduto = p.ProdutosBase.descricaoFornecedor;
                        }
                        else
                        {
                            itensNfe.descricaoProduto = item.descricao;
                        }

                        // The empresa null check always passes at this point, because a null
                        // company already returned earlier.
                        if (empresa != null && empresa.naoUsaEANNFe)
                        {
                            itensNfe.codigoEANComercial = "";
                            itensNfe.codigoEANTributada = "";
                        }
                        else
                        {
                            // The EAN is kept only if it contains exactly 13 digits once
                            // non-digits are stripped. The stored value is the original string,
                            // not the stripped one. For example, "12345" results in "".
                            if (Util.ExtraiNumeros(p.ProdutosBase.codigoEAN ?? "").Length == 13)
                            {
                                itensNfe.codigoEANComercial = p.ProdutosBase.codigoEAN;
                            }
                            else
                            {
                                itensNfe.codigoEANComercial = "";
                            }

                            if (Util.ExtraiNumeros(p.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                            {
                                itensNfe.codigoEANTributada = p.ProdutosBase.codigoEANTributado;
                            }
                            else
                            {
                                itensNfe.codigoEANTributada = "";
                            }
                        }

                        itensNfe.unidadeComercial = p.ProdutosBase.unidadeEstoque;
                        // The taxable unit falls back to the stock unit when the product has no
                        // taxable-unit code.
                        if (!string.IsNullOrEmpty(p.ProdutosBase.codigoUnidadeTributada))
                        {
                            itensNfe.unidadeTributada = p.ProdutosBase.codigoUnidadeTributada;
                        }
                        else
                        {
                            itensNfe.unidadeTributada = p.ProdutosBase.unidadeEstoque;
                        }
                        
                        // Commercial and taxable quantities are always equal, which is consistent
                        // with comercialIgualTributado being set to true.
                        itensNfe.quantidadeComercial = item.quantidade;
                        itensNfe.quantidadeTributada = item.quantidade;

                        // An item surcharge is folded into the price. For example, 3 units at
                        // 10.00 with a 1.00 surcharge give a total of 31.00 and a unit price of
                        // 31/3 = 10.33. The total is not rounded, so unit price times quantity
                        // (30.99) can differ from the total.
                        if (item.acrescimo > 0)
                        {
                            decimal totalItemComAcres = ((item.quantidade * item.valorUnitario) + item.acrescimo);

                            itensNfe.valorUnitarioComercial = Decimal.Round((totalItemComAcres / item.quantidade), 2);
                            itensNfe.valorUnitarioTributado = Decimal.Round((totalItemComAcres / item.quantidade), 2);
                            itensNfe.totalComercial = totalItemComAcres;
                            itensNfe.totalTributado = totalItemComAcres;
                        }
                        else
                        {
                            // Without a surcharge the unit price is copied as is and the total is
                            // rounded to 2 places.
                            itensNfe.valorUnitarioComercial = item.valorUnitario;
                            itensNfe.valorUnitarioTributado = item.valorUnitario;
                            itensNfe.totalComercial = Decimal.Round(item.quantidade * item.valorUnitario, 2);
                            itensNfe.totalTributado = Decimal.Round(item.quantidade * item.valorUnitario, 2);
                        }
                       
                        // The receipt surcharge is spread in proportion to each item total. The
                        // last active item takes the remainder so the shares add up exactly.
                        // Example: 10.00 on a subtotal of 300 is 3.33%, so items of 100, 100 and
                        // 100 get 3.33, 3.33 and 10.00 - 6.66 = 3.34. itemNumber restarts for each
                        // receipt.
                        if (percAcrescimo > 0)
                        {
                            // Calcula aplicação proporcional para ultimo item 
                            if (itemNumber == itensEnumerator.Count() - 1)
                            {
                                decimal remanescenteDespesasAcessorias = percAcrescimo - totalAplicadoAcres;
                                itensNfe.totalOutrasDespesas = remanescenteDespesasAcessorias;
                            }
                            else
                            {
                                decimal aplicaDespesasAcessorias = Decimal.Round((itensNfe.totalComercial * percAplicadoAcresVenda) / 100, 2);
                                itensNfe.totalOutrasDespesas = aplicaDespesasAcessorias;

                                totalAplicadoAcres = totalAplicadoAcres + aplicaDespesasAcessorias;
                            }
                        }

                        // The item's own discount is the base, and any share of the receipt
                        // discount is added on top of it.
                        itensNfe.totalDesconto = item.desconto;

                        // Uses the same proration with a remainder on the last item as the
                        // surcharge. Example: 5.00 on a subtotal of 200 is 2.50%, so items of 120
                        // and 80 get 3.00 and 5.00 - 3.00 = 2.00 on top of their own discounts.
                        if (percDesconto > 0)
                        {
                            // Calcula aplicação proporcional para ultimo item 
                            if (itemNumber == itensEnumerator.Count() - 1)
                            {
                                decimal remanescenteDescontoVenda = percDesconto - totalAplicadoDesc;
                                itensNfe.totalDesconto = item.desconto + remanescenteDescontoVenda;
                            }
                            else
                            {
                                decimal aplicaDescItensVenda = Decimal.Round((itensNfe.totalComercial * percAplicadoDescVenda) / 100, 2);
                                itensNfe.totalDesconto = item.desconto + aplicaDescItensVenda;

                                totalAplicadoDesc = totalAplicadoDesc + aplicaDescItensVenda;
                            }
                        }                        

                        itensNfe.contabilizarTotal = true;

                        // Aplica valores caso esteja configurado no NatOperacao  
                        if (naturezaOperacao.aplicarValores == true)
                        {
                            // Verifica se possui CSTOSN definido "500"
                            if (!string.IsNullOrEmpty(naturezaOperacao.codigoCFOPST) && p.ProdutosICMS != null && p.ProdutosICMS.codigoSituacaoTributariaICMS == "500")
                            {
                                // The ST CFOP is used only when the operation nature defines one
                                // and the product's ICMS situation is "500". Every other item gets
                                // the regular CFOP.
                                itensNfe.codigoCFOP = naturezaOperacao.codigoCFOPST;
                            }
                            else
                            {
                                itensNfe.codigoCFOP = naturezaOperacao.codigoCFOP;
                            }

                            if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null)
                            {
                                itensNfe.codigoSituacaoTributariaCOFINS = (int)naturezaOperacao.codigoSituacaoTributariaCOFINS;
                            }
                            if (naturezaOperacao.aliquotaCOFINS != null)
                            {
                                itensNfe.aliquotaCOFINS = naturezaOperacao.aliquotaCOFINS;
                            }
                            if (naturezaOperacao.tipoCalculoCOFINS != null)
                            {
                                itensNfe.tipoCalculoCOFINS = (int)naturezaOperacao.tipoCalculoCOFINS;
                            }
                            else
                            {
                                // -1 matches none of the values tested below, so no percentage
                                // COFINS is calculated for this item.
                                itensNfe.tipoCalculoCOFINS = -1;
                            }
                            if (naturezaOperacao.aliquotaCOFINSST != null)
                            {
                                itensNfe.aliquotaCOFINSST = naturezaOperacao.aliquotaCOFINSST;
                            }
                            if (naturezaOperacao.tipoCalculoCOFINSST != null)
                            {
                                itensNfe.tipoCalculoCOFINSST = naturezaOperacao.tipoCalculoCOFINSST;
                            }

                            if (naturezaOperacao.codigoSituacaoTributariaPIS != null)
                            {
                                itensNfe.codigoSituacaoTributariaPIS = (int)naturezaOperacao.codigoSituacaoTributariaPIS;
                            }
                            if (naturezaOperacao.aliquotaPIS != null)
                            {
                                itensNfe.aliquotaPIS = naturezaOperacao.aliquotaPIS;
                            }
                            if (naturezaOperacao.tipoCalculoPIS != null)
                            {
                                itensNfe.tipoCalculoPIS = (int)naturezaOperacao.tipoCalculoPIS;
                            }
                            else
                            {
                                // As with COFINS, -1 makes the PIS percentage branch below skip
                                // this item.
                                itensNfe.tipoCalculoPIS = -1;
                            }
                            if (naturezaOperacao.aliquotaPISST != null)
                            {
                                itensNfe.aliquotaPISST = naturezaOperacao.aliquotaPISST;
                            }
                            if (naturezaOperacao.tipoCalculoPISST != null)
                            {
                                itensNfe.tipoCalculoPISST = naturezaOperacao.tipoCalculoPISST;
                            }
                        }

                        decimal sbc;
                        decimal? vc12;
                        decimal? v12;

                        // COFINS
                        if (itensNfe.tipoCalculoCOFINS == 0)    // Percentual
                        {
                            // The COFINS base is the net item value. Example: a total of 100.00
                            // less a 3.33 discount gives a base of 96.67. At 7.6 that is 7.34692,
                            // rounded to 7.35. Decimal.Round uses banker's rounding, so exact
                            // midpoints go to the even digit.
                            itensNfe.baseCalculoCOFINS = itensNfe.totalComercial - itensNfe.totalDesconto;

                            vc12 = (itensNfe.baseCalculoCOFINS * itensNfe.aliquotaCOFINS) / divisorPercentual;

                            // A null rate makes the product null, so the stored value becomes 0.
                            sbc = vc12 ?? 0;
                            itensNfe.valorCOFINS = Decimal.Round(sbc, 2);
                        }

                        // COFINSST
                        if (itensNfe.tipoCalculoCOFINSST == 1)      // Percentual
                        {
                            // The ST base ignores the discount, and this value is left unrounded,
                            // unlike the regular COFINS value.
                            itensNfe.baseCalculoCOFINSST = itensNfe.totalComercial;
                            itensNfe.valorCOFINSST = (itensNfe.baseCalculoCOFINSST * itensNfe.aliquotaCOFINSST) / divisorPercentual;
                        }

                        // PIS
                        if (itensNfe.tipoCalculoPIS == 0)   // Percentual
                        {
                            // The PIS base is also net of discount. For example, 96.67 at 1.65
                            // gives 1.595055, which rounds to 1.60.
                            itensNfe.baseCalculoPIS = itensNfe.totalComercial - itensNfe.totalDesconto;

                            vc12 = (itensNfe.baseCalculoPIS * itensNfe.aliquotaPIS) / divisorPercentual;
                            sbc = vc12 ?? 0;
                            itensNfe.valorPIS = Decimal.Round(sbc, 2);
                        }

                        // PISST
                        if (itensNfe.tipoCalculoPISST == 1) // Percentual
                        {
                            // As with COFINSST, the base is the gross total and the value is not
                            // rounded.
                            itensNfe.baseCalculoPISST = itensNfe.totalComercial;
                            itensNfe.valorPISST = (itensNfe.baseCalculoPISST * itensNfe.aliquotaPISST) / divisorPercentual;
                        }

                        itensNfe.EXTIPI = p.EXTIPI;
                        

                        // ICMS DO PRODUTO - Último parametrizado
                        if (p.ProdutosICMS != null)
                        {
                            // ICMS data is copied from the product's ICMS record. Without that
                            // record, every ICMS field on the item stays unset.
                            itensNfe.codigoRegimeTributarioProd = p.ProdutosICMS.codigoRegimeTributarioProd;
                            itensNfe.idOrigemICMS = p.ProdutosICMS.idOrigemICMS;
                            itensNfe.codigoSituacaoTributariaICMS = p.ProdutosICMS.codigoSituacaoTributariaICMS;

                            // Carre ICMS dá seu respectivo CST (base de cálculo, aliquota, valor)
                            // Caso de trib (CST 00.20.90)
                            if (p.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                            {
                                // Two-character situation codes get a base, a rate and a value,
                                // and only when a rate exists. Example: a base of 96.67 at 18
                                // gives 17.4006, rounded to 17.40.
                                if (p.ProdutosICMS.aliquota != null)
                                {
                                    itensNfe.baseCalculoICMS = itensNfe.totalComercial - itensNfe.totalDesconto;
                                    itensNfe.aliquotaICMS = p.ProdutosICMS.aliquota;

                                    v12 = ((itensNfe.aliquotaICMS * itensNfe.baseCalculoICMS) / divisorPercentual);

                                    sbc = v12 ?? 0;
                                    itensNfe.valorICMS = Decimal.Round(sbc, 2);
                                }
                            }

                            // Three-character codes get no ICMS value. Their rate is stored only
                            // as the credit-calculation rate.
                            if (p.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                            {
                                if (p.ProdutosICMS.aliquota != null)
                                {
                                    itensNfe.aliquotaAplicadaCalculoCreditoICMS = p.ProdutosICMS.aliquota;
                                }
                            }

                            itensNfe.codigoUFICMS = p.ProdutosICMS.codigoUF;
                            itensNfe.calculoCreditoICMS = p.ProdutosICMS.calculoCredito;
                            itensNfe.reducaoBaseCalcICMS = p.ProdutosICMS.reducaoBaseCalculo;
                            itensNfe.reducaoBaseCalcICMSST = p.ProdutosICMS.reducaoBaseCalculoST;
                            itensNfe.margemValorAdicionadoICMSST = p.ProdutosICMS.margemValorAdicICMSST;
                            // The product's own credit rate wins when it is set. Otherwise the
                            // rate assigned in the three-character branch, if any, is kept.
                            itensNfe.aliquotaAplicadaCalculoCreditoICMS = p.ProdutosICMS.aliquotaAplicadaCalcCred ?? itensNfe.aliquotaAplicadaCalculoCreditoICMS;
                            itensNfe.codigoModalidadeBaseCalculoICMS = p.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                            itensNfe.codigoModalidadeBaseCalculoICMSST = p.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                        }

                        // ISSQN
                        if (p.ProdutosISSQN != null)
                        {
                            // The ISSQN base is the gross total without discount, and the value is
                            // not rounded.
                            itensNfe.baseCalculoISSQN = itensNfe.totalComercial;
                            itensNfe.aliquotaISSQN = p.ProdutosISSQN.aliquota;
                            itensNfe.valorISSQN = (itensNfe.baseCalculoISSQN * itensNfe.aliquotaISSQN) / divisorPercentual;
                            itensNfe.codigoTributacaoISSQN = p.ProdutosISSQN.codigoTributacaoISSQN;
                            itensNfe.codigoServicosISSQN = p.ProdutosISSQN.codigoServicosISSQN;
                        }

                        itensNfe.cest = p.cest ?? "";


                        // IBPT
                        itensNfe.impostoIBPT = p.impostoIBPT;
                        if (p.impostoIBPT != null)
                        {
                            // The approximate tax amount is the IBPT percentage of the gross
                            // total. For example, 31.45 on 100.00 gives 31.45.
                            decimal porcentagem = ((decimal)p.impostoIBPT / 100);
                            decimal vTotTrib = itensNfe.totalComercial * porcentagem;
                            itensNfe.vTotTrib = Decimal.Round(vTotTrib, 2);
                        }

                        nfe.ItensNFE.Add(itensNfe);

                        // contagemItens runs across all receipts, while itemNumber counts only
                        // within the current receipt for the last-item checks above.
                        contagemItens = contagemItens + 1;
                        itemNumber = itemNumber + 1;
                    }
                }

                // For model "65", every payment of the receipt becomes one NFC-e payment entry,
                // including payments with a reversed value.
                if (nfe.modelo == "65")
                {

                    // Percorre Pagamentos
                    foreach (PagamentosCupomFiscal item in cupomVendas.PagamentosCupomFiscal)
                    {
                        FormaPagamento formaPagamentoLocal = listaFP.ListaTodasFormasPagamento.FirstOrDefault(x => x.idFormaPagamento == item.idFormaPagamento);

                        // A payment form missing from the local list aborts the whole note.
                        if (formaPagamentoLocal == null)
                        {
                            MessageBox.Show("Forma Pagamento não localizada na base local. Tente novamente.");
                            return null;
                        }

                        PagamentosNFCe pagamentosNFCe = new PagamentosNFCe() { valorPago = item.valorPago };
                        if (formaPagamentoLocal.idFormaPagamentoNFCe == null)
                        {
                            // Uses NFC-e payment code 1 when the local payment form has no
                            // mapping.
                            pagamentosNFCe.idFormaPagamentoNFCe = 1;
                        }
                        else
                        {
                            pagamentosNFCe.idFormaPagamentoNFCe = (int)formaPagamentoLocal.idFormaPagamentoNFCe;
                        }
                        // The card brand is set only when the payment form defines one.
                        if (formaPagamentoLocal.idBandeiraNFCe != null)
                        {
                            pagamentosNFCe.idBandeiraNFCe = formaPagamentoLocal.idBandeiraNFCe;
                        }

                        nfe.PagamentosNFCe.Add(pagamentosNFCe);
                    }
                }
                
                // Modelo 55
                if (nfe.modelo == "55")
                {
                    // Despesas Financeiras
                    int number = 1;
                    // Model 55 gets one instalment per payment not reversed. Numbering
                    // restarts at 1 for each receipt.
                    foreach (PagamentosCupomFiscal item in cupomVendas.PagamentosCupomFiscal.Where(x => x.valorEstornado == 0))
                    {
                        DuplicatasNFE duplicatasNfe = new DuplicatasNFE();
                        // Each instalment starts with status 0, and its due date and value come
                        // from the receipt payment.
                        duplicatasNfe.idStatusDuplicata = 0;

                        nfe.DuplicatasNFE.Add(duplicatasNfe);
                        duplicatasNfe.idNFE = nfe.idNFE;
                        duplicatasNfe.idDuplicatasNFE = number;
                        duplicatasNfe.dataVencimento = item.dataReferencia;
                        duplicatasNfe.valor = item.valorPago;
                        // The instalment number is nfe.numero followed by "/" and the counter.
                        // nfe.numero is not assigned in this method.
                        duplicatasNfe.numero = nfe.numero + "/" + number;
                        number = number + 1;
                    }
                }
            }

            // Pagamentos
            if (!listaVendas.Any())
            {
                // With no receipts the loop never set the payment type, so it is set to 0 here.
                nfe.idTipoPagamentoNFE = 0;
            }

            // Runs when no payment entry exists, which covers models other than "65" and "65"
            // receipts without payments. fPag is dereferenced here and must be non-null.
            if (!nfe.PagamentosNFCe.Any())
            {
                PagamentosNFCe pagamentosNFCe = new PagamentosNFCe() { valorPago = nfe.totalNota };
                // Falls back to NFC-e code 1 when the supplied payment form has no NFC-e mapping.
                pagamentosNFCe.idFormaPagamentoNFCe = fPag.idFormaPagamentoNFCe ?? 1;
                nfe.PagamentosNFCe.Add(pagamentosNFCe);
            }


            // Calcula os totalizadores
            NFeUtil.CalcularTotaisNota(nfe, false);

            // volta nota para tela
            return nfe;
        }

    }
}
