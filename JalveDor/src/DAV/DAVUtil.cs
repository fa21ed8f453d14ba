/*
 * Drives a fiscal printer from a DAV record, with status checks before any printer command and
 * shared state read from DicionariosCurrent and DicionariosMem. ImprimeDAVnaECF prints a DAV as a
 * printer report: it opens the report, adds one line per item with status 1, then closes it with
 * the DAV total. ImprimiCupom turns a DAV into a fiscal sale receipt: it opens the receipt and
 * sells each item, then cancels the items with status 0. It builds a CupomFiscalVenda that it
 * returns through the ref parameter, and stamps the DAV with the COO and status 4. Every path that
 * returns false first calls DicionariosCurrent.RemoveConcluindoMesa.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;
using System.Windows;
using FentaNia.Dicionarios;
using JalveDor.ECF;
namespace JalveDor.DAV
{
    /// <summary>
    /// Stateless helper class: both methods are static and work only on their arguments, the
    /// DicionariosCurrent/DicionariosMem lookups and ComandosImpressoraFiscal calls.
    /// </summary>
    public class DAVUtil
    {
        /// <summary>
        /// Returns true after the report is closed; returns false, often after a message box, when
        /// the status, company, printer, flags, report type or any printer command stops it.
        /// </summary>
        public static bool ImprimeDAVnaECF(DraleRio.Models.DAV _dav, DraleRio.Models.Pessoa pes)
        {
            // Only status 1 may be printed here, and this check runs before any printer call.
            if (_dav.idSituacoesItens != 1)
            {
                MessageBox.Show("O status atual do DAV não permite a impressão do mesmo");
                DicionariosCurrent.RemoveConcluindoMesa();
                return false;
            };
            DraleRio.Models.DAV dav = _dav;
            if (dav != null)
            {
                // A COO value means the DAV was already turned into a receipt (ImprimiCupom sets
                // it), so such a DAV goes to the "already issued" branch.
                if (!dav.COO.HasValue)
                {
                    var empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
                    if (empresaCurrent == null)
                    {
                        DicionariosCurrent.RemoveConcluindoMesa();
                        MessageBox.Show("DAV não pode ser Emitido, pois nao hã Empresa selecionada");
                        return false;
                    };
                    // Each check returns before anything is opened on the printer: printer on,
                    // flags readable, no open receipt, and a registered "DAV" report.
                    if (!ComandosImpressoraFiscal.ImpressoraLigada())
                    {
                        DicionariosCurrent.RemoveConcluindoMesa();
                        return false;
                    };
                    List<int> flags = ComandosImpressoraFiscal.ObtemFlagsFiscais();
                    if (flags == null)
                    {
                        DicionariosCurrent.RemoveConcluindoMesa();
                        return false;
                    };
                    // Flag 1 is treated as an open receipt, as the message states.
                    if (flags.Contains(1))
                    {
                        DicionariosCurrent.RemoveConcluindoMesa();
                        MessageBox.Show("Existe um Cupom Aberto da ECF, encerre ele para poder imprimir o DAV");
                        return false;
                    };
                    // The report type is matched by the exact description "DAV"; any other
                    // spelling yields null and stops here.
                    ListaDado tipoRelatorio = DicionariosMem.GetRelatoriosECF().FirstOrDefault(it => it.Descricao == "DAV");
                    if (tipoRelatorio == null)
                    {
                        DicionariosCurrent.RemoveConcluindoMesa();
                        MessageBox.Show("Relatório DAV não cadastrado no sistema/ECF. Verifique.");
                        return false;
                    };
                    // str1 and str2 hold the issuing company's document and name; CNPJ is chosen
                    // before CPF, and both stay empty when missing.
                    String str1 = "";
                    String str2 = empresaCurrent.Pessoa.nome != null ? empresaCurrent.Pessoa.nome : "";
                    if (empresaCurrent.Pessoa.PessoaJuridica != null)
                        str1 = empresaCurrent.Pessoa.PessoaJuridica.cnpj.ToString();
                    else
                        if (empresaCurrent.Pessoa.PessoaFisica != null)
                            str1 = empresaCurrent.Pessoa.PessoaFisica.cpf.ToString();
                    // str3 and str4 hold the customer's name and document, both left empty when
                    // pes is null.
                    String str3 = "";
                    String str4 = "";
                    if (pes != null)
                    {
                        str3 = pes.nome;
                        if (pes.PessoaJuridica != null)
                            str4 = pes.PessoaJuridica.cnpj.ToString();
                        else
                            if (pes.PessoaFisica != null)
                                str4 = pes.PessoaFisica.cpf.ToString();
                    };
                    // The id test is part of the predicate, so a DAV with no type matches nothing
                    // and tipoDAV is null. In that case an empty description is sent.
                    ListaDado tipoDAV = DicionariosMem.GetTipoDAV().FirstOrDefault(it => (it.Id == _dav.idTipoDAV.GetValueOrDefault()) && _dav.idTipoDAV.HasValue);
                    // The report id is sent as two digits, e.g. Id 7 becomes "07"; a false result
                    // from AbreDAV goes to the else branch.
                    if (ComandosImpressoraFiscal.AbreDAV(tipoRelatorio.Id.ToString("00"), tipoDAV != null ? tipoDAV.Descricao : "", dav.idDAV.ToString(), str2, str1, str3, str4))
                    {
                        // Items whose status is not 1 are skipped without a line; the first line
                        // the printer rejects ends the method with false.
                        foreach (ItensDAV itensDav2 in dav.ItensDAV)
                        {
                            // Money values use "f2", e.g. 12.5 becomes "12.50", with the decimal
                            // separator of the current culture.
                            if (itensDav2.idSituacoesItens == 1 && !ComandosImpressoraFiscal.UsaDAV(itensDav2.descricao, itensDav2.valorUnitario.ToString("f2"), itensDav2.valorTotalLiquido.ToString("f2")))
                            {
                                DicionariosCurrent.RemoveConcluindoMesa();
                                return false;
                            }
                        }
                        // The report is closed with the DAV's own total, not a sum of the printed
                        // lines.
                        if (!ComandosImpressoraFiscal.FechaDAV(dav.valorTotalLiquido.ToString("f2")))
                        {
                            DicionariosCurrent.RemoveConcluindoMesa();
                            return false;
                        }
                    }
                    else
                    {
                        DicionariosCurrent.RemoveConcluindoMesa();
                        return false;
                    }
                }
                else
                {
                    DicionariosCurrent.RemoveConcluindoMesa();
                    MessageBox.Show("DAV ja emitido");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// On success the DAV is changed in place (COO, status 4) and _cupom receives the new sale;
        /// on any false return _cupom is left as passed in.
        /// </summary>
        public static bool ImprimiCupom(DraleRio.Models.DAV _dav, DraleRio.Models.Pessoa _pes, ref DraleRio.Models.CupomFiscalVenda _cupom)
        {
            if (!ComandosImpressoraFiscal.ImpressoraLigada())
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                return false;
            };
            List<int> flags = ComandosImpressoraFiscal.ObtemFlagsFiscais();
            if (flags == null)
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                return false;
            };
            if (flags.Contains(1))
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                MessageBox.Show("Ja existe um cupom aberto");
                return false;
            };
            // The current sale must exist and have no items; its customer credit and return id are
            // carried into the new sale further down.
            DraleRio.Models.CupomFiscalVenda cup = DicionariosCurrent.GetCupomFiscalVendaCurrent();
            if (cup == null)
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                MessageBox.Show("DIFICULDADE PARA OBTER VENDA ATUAL\n\nTENTE NOVAMENTE POR FAVOR");
                return false;
            };
            if (cup != null && cup.ItensCupomFiscal.Count > 0)
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                MessageBox.Show("Existe uma venda em andamento.\n\nConclua ou cancele a mesma");
                return false;
            };
            // A DAV that already has a COO may still be converted again if the user answers OK;
            // Cancel stops before the printer is touched.
            if (_dav.COO.HasValue)
            {
                if (System.Windows.MessageBox.Show("DAV/Orçamento já foi convertido em venda anteriormente\n\nConverter novamente ?", "ATENÇÃO", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                {
                    DicionariosCurrent.RemoveConcluindoMesa();
                    return false;
                };
            };
            // Statuses 1 and 3 are accepted here, while ImprimeDAVnaECF accepts only 1.
            if (_dav.idSituacoesItens != 1 && _dav.idSituacoesItens != 3)
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                MessageBox.Show("O status atual do DAV não permite a impressão do mesmo");
                return false;
            };
            DraleRio.Models.DAV dav = _dav;
            // CPF is preferred over CNPJ here; with no person, or a person with neither, the
            // document stays 0 and "0" is sent to the printer.
            Int64 cpfOuCnpj = 0;
            if (_pes != null && _pes.PessoaFisica != null)
            {
                cpfOuCnpj = _pes.PessoaFisica.cpf;
            }
            else if (_pes != null && _pes.PessoaJuridica != null)
            {
                cpfOuCnpj = _pes.PessoaJuridica.cnpj;
            };
            string nomePessoa = _pes != null ? _pes.nome : "";
            // From here on a receipt is open on the printer, so later failures in the item loops
            // also call CancelaCupom.
            if (!ComandosImpressoraFiscal.AbreCumpomFiscalMFD(cpfOuCnpj.ToString(), nomePessoa, ""))
            {
                DicionariosCurrent.RemoveConcluindoMesa();
                return false;
            };
            // The printer brand is set per point of sale: usarECFDefault true copies
            // idMarcaECFPadrao, otherwise the Sale brand, and the result is stored back before any
            // item is sold.
            DraleRio.Models.ECF imppadrao = DicionariosCurrent.GetImpressoraCurrent();
            DraleRio.Models.PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            if (pdv != null)
            {
                if (pdv.usarECFDefault == true)
                {
                    imppadrao.idMarcaECF = imppadrao.idMarcaECFPadrao;
                    DicionariosCurrent.SetImpressoraCurrent(imppadrao);
                }
                else
                {
                    imppadrao.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                    DicionariosCurrent.SetImpressoraCurrent(imppadrao);
                };
            };
            // The sale header copies the DAV totals and ids; surcharge and discount types are
            // fixed to "V".
            DraleRio.Models.CupomFiscalVenda venda = new DraleRio.Models.CupomFiscalVenda()
            {
                acrescimo = dav.acrescimo,
                desconto = dav.desconto,
                cancelamentoAcrescimo = dav.cancelamentoAcrescimo,
                idClientes = dav.idClientes,
                idSituacoesItens = dav.idSituacoesItens,
                idVendedor = dav.idVendedor,
                nome = nomePessoa,
                documento = cpfOuCnpj,
                ordemAplicacao = dav.ordemAplicacao,
                subtotal = dav.subtotal,
                tipoAcrescimo = "V",
                tipoDesconto = "V",
                valorTotalLiquido = dav.valorTotalLiquido,
                idECF = imppadrao.idECF,
                idParceiro = dav.idParceiro,
                obsVenda = dav.observacao,
                info = dav.info,
                validada = dav.validada,
                vTotTrib = dav.vTotTrib,
                idDevices = dav.idDevices
            };
            if (cup != null)
            {
                if (cup.creditoPessoa > 0)
                {
                    venda.creditoPessoa = cup.creditoPessoa;
                };
                if (cup.idDevolucoes.HasValue)
                {
                    venda.idDevolucoes = cup.idDevolucoes;
                };
            };
            // COO and CCF start at -1, and -1 is what the sale keeps if the call leaves the ref
            // value unchanged.
            int COO = -1;
            ComandosImpressoraFiscal.ObtemNumeroCupomFiscal(ref COO);
            venda.COO = COO;
            int CCF = -1;
            ComandosImpressoraFiscal.ObtemCCF(ref CCF);
            venda.CCF_CVC_CBP = CCF;
            venda.dataInicioEmissao = ComandosImpressoraFiscal.DataHoraImpressora();
            var parametrosGerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parametrosGerais != null && parametrosGerais.idNaturezaOpeVenda.HasValue)
            {
                venda.idNaturezaOperacaoNFE = parametrosGerais.idNaturezaOpeVenda;
            };
            var empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
            // chaveNFe is set to "0" only when the company has both NFCE and NFCETodas set to
            // true.
            if (empresaCurrent != null && empresaCurrent.NFCE == true && empresaCurrent.NFCETodas == true)
            {
                venda.chaveNFe = "0";
            };
            // Every item is sold in list order whatever its status, so the printer's item numbers
            // follow this order.
            foreach (DraleRio.Models.ItensDAV itemDav in dav.ItensDAV)
            {
                string codProd = itemDav.codigoProduto;
                string unitMedida = itemDav.descricao;
                // The rate text is left-padded with zeros to five characters, e.g. 18 becomes
                // "00018"; longer values are not cut.
                string aliquotaECF = itemDav.aliquota.ToString().PadLeft(5, '0');
                string vlrUnit = itemDav.valorUnitario.ToString("f2");
                // Quantity uses three decimals, e.g. 2 becomes "2.000" with a period as the
                // decimal separator.
                string qtde = itemDav.quantidade.ToString("f3");
                string acrescimo = itemDav.acrescimo.ToString("f2");
                string desconto = itemDav.desconto.ToString("f2");
                // The unit code is fixed to "01" and impFiscal is empty for every item.
                string codUnit = "01";
                string impFiscal = "";
                string aliquotaSTR = itemDav.aliquotaSTR;

                var strID = itemDav.idTipoProduto;

                // A rejected item cancels the whole receipt on the printer, so no partial sale
                // remains open.
                if (!ComandosImpressoraFiscal.VendeItemDepartamento(codProd, unitMedida, aliquotaECF, vlrUnit, qtde, acrescimo, desconto, codUnit, impFiscal, aliquotaSTR, strID))
                {
                    DicionariosCurrent.RemoveConcluindoMesa();
                    ComandosImpressoraFiscal.CancelaCupom();
                    return false;
                }
                // The sale item copies the DAV item field by field; a null codigoEAN becomes an
                // empty string.
                DraleRio.Models.ItensCupomFiscal ici = new DraleRio.Models.ItensCupomFiscal()
                {
                    idCategoriaPagamento = itemDav.idCategoriasPagamento,
                    acrescimo = itemDav.acrescimo,
                    cancelamentoAcrescimo = itemDav.cancelamentoAcrescimo,
                    IAT = itemDav.IAT,
                    IPPT = itemDav.IPPT,
                    casasDecimaisQuantidade = itemDav.casasDecimaisQuantidade,
                    casasDecimaisValorUnitario = itemDav.casasDecimaisValorUnitario,
                    codigoProduto = itemDav.codigoProduto,
                    codigoUnidade = itemDav.codigoUnidade,
                    desconto = itemDav.desconto,
                    idProdutos = itemDav.idProdutos,
                    descricao = itemDav.descricao,
                    numeroItem = itemDav.numeroItem,
                    idSituacoesItens = itemDav.idSituacoesItens,
                    quantidade = itemDav.quantidade,
                    quantidadeCancelada = itemDav.quantidadeCancelada,
                    totalizadorParcial = itemDav.totalizadorParcial,
                    valorCancelado = itemDav.valorCancelado,
                    valorTotalLiquido = itemDav.valorTotalLiquido,
                    valorUnitario = itemDav.valorUnitario,
                    idTipoProduto = itemDav.idTipoProduto,
                    aliquotaSTR = itemDav.aliquotaSTR,
                    valorCusto = itemDav.valorCusto,
                    comissao = itemDav.comissao,
                    tabelaProdutos = itemDav.tabelaProdutos,
                    descontoMaximoProd = itemDav.descontoMaximoProd,
                    tagImp = itemDav.tagImp,
                    naoImprimirCupom = itemDav.naoImprimirCupom,
                    vTotTrib = itemDav.vTotTrib,
                    impostoIBPT = itemDav.impostoIBPT,
                    prodComNota = itemDav.prodComNota,
                    tamanho = itemDav.tamanho,
                    idDevices = dav.idDevices,
                    codigoFornecedor = itemDav.codigoFornecedor,
                    codigoEAN = itemDav.codigoEAN ?? ""
                };
                // Each serial of the DAV item is added to the sale item as one
                // ItensCupomFiscalSeriais with the same product and serial ids.
                if (itemDav.ItensDAVSeriais.Any())
                {
                    foreach (DraleRio.Models.ItensDAVSeriais icfs in itemDav.ItensDAVSeriais)
                    {
                        ici.ItensCupomFiscalSeriais.Add(new DraleRio.Models.ItensCupomFiscalSeriais()
                        {
                            idProdutos = icfs.idProdutos,
                            idProdutosSeriais = icfs.idProdutosSeriais
                        });
                    }
                };
                venda.ItensCupomFiscal.Add(ici);
            };
            // Items with status 0 were already cancelled on the server, but they were still sold
            // in the loop above, so each one is cancelled again here by its item number. Their
            // numbers must match the order in which the printer registered the items. A failure
            // here cancels the receipt on the printer and returns false.
            var itensCancelados = dav.ItensDAV.Where(i => i.idSituacoesItens == 0); //zero é status dos itens q forçados do servidor q ja foram cancelados
            foreach (var ic in itensCancelados)
            {
                if (!ComandosImpressoraFiscal.CancelaItemGenerico(ic.numeroItem.ToString()))
                {
                    DicionariosCurrent.RemoveConcluindoMesa();
                    ComandosImpressoraFiscal.CancelaCupom();
                    return false;
                }
            };
            // After this step ImprimeDAVnaECF refuses the DAV, since it now has a COO value and
            // status 4 instead of 1.
            dav.COO = COO; //ATUALIZA COO NO DAV
            dav.idSituacoesItens = 4;
            // The ref parameter is assigned only here, after all printer commands have succeeded.
            _cupom = venda;
            return true;
        }
    }
}
