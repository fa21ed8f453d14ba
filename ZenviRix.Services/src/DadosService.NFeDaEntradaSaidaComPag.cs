/*
 * Builds one unsaved NFE invoice in memory from a stored EntradaSaida record and its items, and
 * returns it in a single-element list. It first loads the company, the record, the
 * NaturezaOperacaoNFE and the recipient, and rejects the call when required data is missing. It
 * then fills the header from the natureza, the company and the record, using fixed defaults where
 * they are null. Next it turns each record item into an ItensNFE: prices come from the tipo mode,
 * and the PIS, COFINS, ICMS, ISSQN, IPI and IBPT values come from the natureza and the product's
 * tax data. Last, it adds one payment entry built from the chosen FormaPagamento.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using DraleRio.Models;
using System.Data.Objects;
using SiLib;
using System.ServiceModel;
using System.Dynamic;
using SiLib.Helpers;
using System.ComponentModel.DataAnnotations;

namespace ZenviRix.Services 
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// idCupom selects the EntradaSaida record and idDestinatario the Pessoa used as recipient.
        /// tipo picks the pricing mode (0 to 3), and margem is the percentage used by modes 2 and
        /// 3. docConsumidor is used only when no recipient is found, and idFormaPag must exist in
        /// FormaPagamento.
        /// </summary>
        public List<DraleRio.Models.NFE> GetNFEByEntradaSaidaComPag(Int32 idCupom, Int32 idNaturezaOperacao, Int32 idEmpresa, Int32 idDestinatario, decimal margem, int tipo, long docConsumidor, int idFormaPag)
        {
            // The divisor that turns every percentage rate in this method into a fraction, for
            // example 18 becoming 0.18.
            int aliq100 = 100;
            var empresa = this.ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").FirstOrDefault(it => it.idEmpresa == idEmpresa);
            var reg = this.ObjectContext.EntradaSaida.Include("itensEntradaSaida").FirstOrDefault(it => it.idEntradaSaida == idCupom);
            var naturezaOperacaoNFE = this.ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);
            var dest = this.ObjectContext.Pessoa.Include("PessoaFisica").FirstOrDefault(it => it.idPessoa == idDestinatario);

            // These three lookups are required because every later step reads them. A missing
            // recipient is tolerated here and only rejected for model 55 on the next line.
            if (empresa == null || reg == null || naturezaOperacaoNFE == null) { throw new ValidationException("Empresa/Natureza Operação/Entrada/Saída não localizada"); }
            if (dest == null && naturezaOperacaoNFE.modelo == "55") { throw new ValidationException("Destinatário não localizado"); }
            // Checking the payment form this early means the lookup near the end of the method
            // always finds a row.
            if (this.ObjectContext.FormaPagamento.Any(it => it.idFormaPagamento == idFormaPag) == false) { throw new ValidationException("Forma de Pagamento não encontrada no cadastro"); }

            NFE nota = new NFE();
            nota.tipo = 3;
            nota.exibeMultiTransf = true;
            nota.finalizada = true;
            nota.naoFinalizar = true;
            // A record idu of "123" gives the operation key "V123". An empty idu leaves the key
            // unset.
            if (string.IsNullOrEmpty(reg.idu) == false)
            {
                nota.iduOperacao = "V" + reg.idu;
            }

            // When the natureza has no model, the note defaults to model 65.
            if (string.IsNullOrEmpty(naturezaOperacaoNFE.modelo))
            {
                nota.modelo = "65";
            }
            else
            {
                nota.modelo = naturezaOperacaoNFE.modelo;
            }

            // Model 59 is refused here, so only models 55, 65 or some other natureza value get
            // past this point.
            if (nota.modelo == "59")
            {
                throw new ValidationException("NÃO É POSSÍVEL GERAR NOTA MODELO 59 (SAT) NESSA OPÇÃO\n\nUSAR OPÇÃO AUTORIZAR DIRETO");
            }

            nota.idStatusNFE = (int)DraleRio.Models.Base.eStatusNFE.naoTransmitida;              
            if (reg != null)
            {
                nota.observacao = "Gerado da entrada/saída de IDU:" + reg.idu;
            }
            // The series comes from the company: serieNFE for model 55, serieNFCE for model 65.
            // Any other model leaves the series unset.
            if (nota.modelo == "55")
            {
                nota.serie = empresa.serieNFE;
            }
            else if (nota.modelo == "65")
            {
                nota.serie = empresa.serieNFCE;
            }
            // Layouts 2.00 and 3.10 are raised to 4.00. Any other company value, null included, is
            // copied as it is.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                nota.versaoXML = "4.00";
            }
            else
            {
                nota.versaoXML = empresa.versaoXMLNFe;
            }
            // Each of these natureza fields falls back to a fixed default when null: DANFE type 4,
            // destination 1, presence indicator 1, final consumer true and document type 1.
            if (naturezaOperacaoNFE.idTipoDANFE != null)
            {
                nota.idTipoDANFE = naturezaOperacaoNFE.idTipoDANFE;
            }
            else
            {
                nota.idTipoDANFE = 4;
            }
            if (naturezaOperacaoNFE.idDestinoNFE != null)
            {
                nota.idDestinoNFE = naturezaOperacaoNFE.idDestinoNFE;
            }
            else
            {
                nota.idDestinoNFE = 1;
            }
            if (naturezaOperacaoNFE.idIdentificaPresencialNFE != null)
            {
                nota.idIdentificaPresencialNFE = naturezaOperacaoNFE.idIdentificaPresencialNFE;
            }
            else
            {
                nota.idIdentificaPresencialNFE = 1;
            }

            if (naturezaOperacaoNFE.indFinal != null)
            {
                nota.indFinal = naturezaOperacaoNFE.indFinal;
            }
            else
            {
                nota.indFinal = true;
            }
                        
            // The issuer's state and municipality are taken from the company's Pessoa, not from
            // the recipient.
            nota.codigoUF = empresa.Pessoa.codigoUF;
            nota.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            nota.idPessoaEmitente = empresa.idEmpresa;
            nota.tipoAmbiente = empresa.tipoAmbienteNFe;
            if (naturezaOperacaoNFE.idTipoDocumentoNFE != null)
            {
                nota.idTipoDocumentoNFE = naturezaOperacaoNFE.idTipoDocumentoNFE;
            }
            else
            {
                nota.idTipoDocumentoNFE = 1;
            }
            nota.idFinalidadeNotaNFE = 1;
            nota.idFormaEmissaoNFE = 1;
            // Freight mode and payment type come from the record, with defaults of 9 and 0. The
            // payment type is set to 0 again after the item loop.
            if (reg.codigoModalidadeFrete != null)
            {
                nota.codigoModalidadeFrete = reg.codigoModalidadeFrete;
            }
            else
            {
                nota.codigoModalidadeFrete = 9;
            }
            if (reg.idTipoPagamentoNFE != null)
            {
                nota.idTipoPagamentoNFE = reg.idTipoPagamentoNFE;
            }
            else
            {
                nota.idTipoPagamentoNFE = 0;
            }
            if (reg.idTransportadora != null)
            {
                nota.idPessoaTransportadora = reg.idTransportadora;
            }
            nota.placaVeiculo = reg.placaVeiculo;
            nota.ufVeiculo = reg.ufVeiculo;
            nota.codigoRNTC = reg.codigoRNTC;
            // A volume is added only when the record has a species and a positive quantity. Null
            // weights become 0.
            if (string.IsNullOrEmpty(reg.especie) == false && (reg.qtdEspecie > 0))
            {
                nota.VolumesNFE.Add(new VolumesNFE { especie = reg.especie });
                nota.VolumesNFE.Last().quantidade = (reg.qtdEspecie != null) ? (int)reg.qtdEspecie : 0;
                nota.VolumesNFE.Last().pesoBruto = (reg.pesoBruto != null) ? (decimal)reg.pesoBruto : 0;
                nota.VolumesNFE.Last().pesoLiquido = (reg.pesoLiquido != null) ? (decimal)reg.pesoLiquido : 0;
            }
            
            nota.dataEmissao = System.DateTime.Now;

            // Model 65 notes get only dataEmissao. dataHora is set for every other model.
            if (nota.modelo != "65")
            {
                nota.dataHora = System.DateTime.Now;
            }
            if (dest != null)
            {
                // For model 65, a recipient with no PessoaFisica or a CPF of zero or less is
                // dropped. The note then has no recipient, and the later CFOP, UF and interstate
                // steps receive null. docConsumidor is not applied in that case, because it is
                // read only when the recipient lookup found nothing.
                if ((dest.PessoaFisica == null || dest.PessoaFisica.cpf <= 0) && nota.modelo == "65")
                {                    
                    dest = null;
                }
                else
                {
                    nota.idPessoaDestinatario = dest.idPessoa;
                    // A recipient without a municipality is rejected only for model 55. Other
                    // models accept it.
                    if (string.IsNullOrEmpty(dest.codigoMunicipio))
                    {
                        if (nota.modelo == "55")
                        {
                            throw new ValidationException("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                        }
                    }
                }
            }
            else
            {
                if (docConsumidor > 0)
                {
                    nota.docConsumidor = docConsumidor.ToString();
                }
            }
            nota.idNaturezaOperacao = idNaturezaOperacao;

            // When aplicarValores is set, carriage returns in the natureza texts become dashes, so
            // "a\r\nb" becomes "a-\nb". Otherwise both fields start empty and may later receive
            // product texts.
            if (naturezaOperacaoNFE.aplicarValores)
            {
                nota.informacoesContribuinte = (naturezaOperacaoNFE.infoContribuinte ?? "").Replace("\r", "-");
                nota.informacoesFisco = (naturezaOperacaoNFE.infoFisco ?? "").Replace("\r", "-");
            }

            // nroItemNFE numbers the items from 1 and sets both idItensNFE and item, so three
            // record items give 1, 2 and 3.
            int nroItem = 0;
            int nroItemNFE = 1;

            EntityCollection<itensEntradaSaida> itensEntradaSaida = reg.itensEntradaSaida;
            // Resolved once from the recipient, which may already be null here, and passed to
            // CalcularICMSInterestadual for every item.
            DraleRio.Models.UF ufEmitente = SiLib.CalculosNFELib.GetUFDestinatario(dest, this.ObjectContext);
            DraleRio.Models.ParametrosGerais parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            foreach (DraleRio.Models.itensEntradaSaida itensReg in itensEntradaSaida)
            {
                // Each item's product is loaded with its ProdutosBase, tax and info data, which
                // the steps below read.
                var prodTemp = SiLib.ProdutosLib.GetProdutosById(itensReg.idProdutos, this.ObjectContext).FirstOrDefault();

                // The cost rounded to cents is used only by pricing mode 3.
                decimal custo = Decimal.Round(prodTemp.valorCusto, 2);

                ItensNFE itensNote = new ItensNFE();
                itensNote.idItensNFE = nroItemNFE;
                itensNote.item = nroItemNFE;
                itensNote.abateEstoque = true;
                itensNote.finalizado = false;
                itensNote.comercialIgualTributado = true;
                itensNote.codigoNCM = prodTemp.ProdutosBase.codigoNCM ?? "";
                itensNote.idTipoProduto = prodTemp.idTipoProduto;
                itensNote.origemCadastro = 0;
                itensNote.codigoProduto = itensReg.codigoProduto;
                // When the default parameters enable mixed stock deduction and the product has a
                // stock code, that code replaces the item's product code.
                if (parametrosGerais != null && parametrosGerais.abaterEstoqueSaidaMesclado && (string.IsNullOrEmpty(prodTemp.codigoProdutoEstoque) == false))
                {
                    itensNote.codigoProduto = prodTemp.codigoProdutoEstoque;
                }
                itensNote.descricaoProduto = itensReg.descricaoProduto;
                
                // If the company disables EAN, both codes are blank. Otherwise each code is kept
                // only when the ExtraiNumeros result has exactly 13 characters, and blanked in any
                // other case.
                if (empresa != null && empresa.naoUsaEANNFe == true)
                {
                    itensNote.codigoEANComercial = "";
                    itensNote.codigoEANTributada = "";
                }
                else
                {
                    if (SiLib.Helpers.Util.ExtraiNumeros(prodTemp.ProdutosBase.codigoEAN ?? "").Length == 13)
                    {
                        itensNote.codigoEANComercial = prodTemp.ProdutosBase.codigoEAN;
                    }
                    else
                    {
                        itensNote.codigoEANComercial = "";
                    }
                    if (SiLib.Helpers.Util.ExtraiNumeros(prodTemp.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                    {
                        itensNote.codigoEANTributada = prodTemp.ProdutosBase.codigoEANTributado;
                    }
                    else
                    {
                        itensNote.codigoEANTributada = "";
                    }
                }

                // The taxable unit falls back to the stock unit when the product has no taxable
                // unit code of its own.
                itensNote.unidadeComercial = prodTemp.ProdutosBase.unidadeEstoque;
                if (!string.IsNullOrEmpty(prodTemp.ProdutosBase.codigoUnidadeTributada))
                {
                    itensNote.unidadeTributada = prodTemp.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    itensNote.unidadeTributada = prodTemp.ProdutosBase.unidadeEstoque;
                }
                // Commercial and taxable quantities are always equal, which matches
                // comercialIgualTributado being set to true above.
                itensNote.quantidadeComercial = itensReg.quantidade;
                itensNote.quantidadeTributada = itensReg.quantidade;
                // Mode 0 keeps the record's unit price, discount and surcharge. For example, 3
                // units at 12.345 give a total of 37.04 (37.035 rounded to even).
                if (tipo == 0)
                {
                    var valorDef = itensReg.valorUnitario;
                    itensNote.valorUnitarioComercial = valorDef;
                    itensNote.valorUnitarioTributado = valorDef;

                    itensNote.totalComercial = Decimal.Round(itensReg.quantidade * itensNote.valorUnitarioComercial, 2);
                    itensNote.totalTributado = Decimal.Round(itensReg.quantidade * itensNote.valorUnitarioTributado, 2);
                    itensNote.totalDesconto = itensReg.desconto;
                    itensNote.totalOutrasDespesas = itensReg.acrescimo;
                }
                else if (tipo == 1)
                {
                    var custoUnitario = Decimal.Round(itensReg.custoUnitario, 2);

                    itensNote.valorUnitarioComercial = prodTemp.valorVenda + custoUnitario;
                    itensNote.valorUnitarioTributado = prodTemp.valorVenda + custoUnitario;

                    itensNote.totalComercial = Decimal.Round(itensReg.quantidade * itensNote.valorUnitarioComercial, 2);
                    itensNote.totalTributado = Decimal.Round(itensReg.quantidade * itensNote.valorUnitarioTributado, 2);
                }
                else if (tipo == 2)
                {
                    var valorDoLucro = Decimal.Round(prodTemp.valorVenda * margem / 100, 2);

                    itensNote.valorUnitarioComercial = prodTemp.valorVenda + valorDoLucro;
                    itensNote.valorUnitarioTributado = prodTemp.valorVenda + valorDoLucro;

                    itensNote.totalComercial = Decimal.Round(itensReg.quantidade * itensNote.valorUnitarioComercial, 2);
                    itensNote.totalTributado = Decimal.Round(itensReg.quantidade * itensNote.valorUnitarioTributado, 2);
                }
                else if (tipo == 3)
                {
                    // In this mode margem percent of the rounded cost is added to the cost. A
                    // cost of 8.00 with margem 50 gives 12.00, and margem 0 reproduces the cost.
                    // A tipo value outside 0 to 3 leaves the prices and totals unset.
                    var novoValor = Decimal.Round(custo * margem / 100, 2);

                    itensNote.valorUnitarioComercial = custo + novoValor;
                    itensNote.valorUnitarioTributado = custo + novoValor;

                    itensNote.totalComercial = Decimal.Round(itensReg.quantidade * itensNote.valorUnitarioComercial, 2);
                    itensNote.totalTributado = Decimal.Round(itensReg.quantidade * itensNote.valorUnitarioTributado, 2);
                }

                itensNote.contabilizarTotal = true;

                // Without aplicarValores the item gets no CFOP and no PIS or COFINS settings from
                // the natureza.
                if (naturezaOperacaoNFE.aplicarValores)
                {
                    // Items whose product ICMS situation is "500" or "41" use the natureza's ST
                    // CFOP when one is set. All other items use its regular CFOP.
                    if (string.IsNullOrEmpty(naturezaOperacaoNFE.codigoCFOPST) == false && prodTemp.ProdutosICMS != null && (prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                    {
                        itensNote.codigoCFOP = naturezaOperacaoNFE.codigoCFOPST;
                    }
                    else
                    { 
                        itensNote.codigoCFOP = naturezaOperacaoNFE.codigoCFOP;
                    }                                        
                                        
                    // A nonzero estoqueReservadoN overrides the CFOP just chosen. Its value is
                    // formatted with "n0", with group separators, and passed through
                    // ExtraiNumeros.
                    if (prodTemp.estoqueReservadoN != 0)
                    {
                        itensNote.codigoCFOP = SiLib.Helpers.Util.ExtraiNumeros(prodTemp.estoqueReservadoN.ToString("n0"));
                    }

                    // A natural-person recipient in a different state than the issuer switches the
                    // item to the non-contributor CFOP when the natureza has one. Because this
                    // runs last, it wins over both earlier choices.
                    if (dest != null && dest.PessoaFisica != null && nota.codigoUF != dest.codigoUF)
                    {
                        if (naturezaOperacaoNFE.codigoCFOPNaoContribuinte != null)
                        {
                            itensNote.codigoCFOP = naturezaOperacaoNFE.codigoCFOPNaoContribuinte;
                        }
                    }
                    if (naturezaOperacaoNFE.codigoSituacaoTributariaCOFINS != null)
                    {
                        itensNote.codigoSituacaoTributariaCOFINS = (Int32)naturezaOperacaoNFE.codigoSituacaoTributariaCOFINS;
                    }
                    if (naturezaOperacaoNFE.aliquotaCOFINS != null)
                    {
                        itensNote.aliquotaCOFINS = (decimal)naturezaOperacaoNFE.aliquotaCOFINS;
                    }
                    // A null calculation type becomes -1, so the percentage calculation for COFINS
                    // (and, below, PIS) is skipped.
                    if (naturezaOperacaoNFE.tipoCalculoCOFINS != null)
                    {
                        itensNote.tipoCalculoCOFINS = (int)naturezaOperacaoNFE.tipoCalculoCOFINS;
                    }
                    else
                    {
                        itensNote.tipoCalculoCOFINS = -1;
                    }
                    if (naturezaOperacaoNFE.aliquotaCOFINSST != null)
                    {
                        itensNote.aliquotaCOFINSST = (decimal)naturezaOperacaoNFE.aliquotaCOFINSST;
                    }
                    if (naturezaOperacaoNFE.tipoCalculoCOFINSST != null)
                    {
                        itensNote.tipoCalculoCOFINSST = (int)naturezaOperacaoNFE.tipoCalculoCOFINSST;
                    }
                    if (naturezaOperacaoNFE.codigoSituacaoTributariaPIS != null)
                    {
                        itensNote.codigoSituacaoTributariaPIS = (Int32)naturezaOperacaoNFE.codigoSituacaoTributariaPIS;
                    }
                    if (naturezaOperacaoNFE.aliquotaPIS != null)
                    {
                        itensNote.aliquotaPIS = (decimal)naturezaOperacaoNFE.aliquotaPIS;
                    }
                    if (naturezaOperacaoNFE.tipoCalculoPIS != null)
                    {
                        itensNote.tipoCalculoPIS = (int)naturezaOperacaoNFE.tipoCalculoPIS;
                    }
                    else
                    {
                        itensNote.tipoCalculoPIS = -1;
                    }
                    if (naturezaOperacaoNFE.aliquotaPISST != null)
                    {
                        itensNote.aliquotaPISST = (decimal)naturezaOperacaoNFE.aliquotaPISST;
                    }
                    if (naturezaOperacaoNFE.tipoCalculoPISST != null)
                    {
                        itensNote.tipoCalculoPISST = (int)naturezaOperacaoNFE.tipoCalculoPISST;
                    }
                }

                // Type 0 applies the rate to the commercial total and rounds to cents. A total of
                // 250.00 at 7.6 gives 19.00, and at PIS 1.65 gives 4.125, which rounds to 4.12.
                if (itensNote.tipoCalculoCOFINS == 0)
                {
                    itensNote.baseCalculoCOFINS = itensNote.totalComercial;
                    itensNote.valorCOFINS = Decimal.Round((itensNote.baseCalculoCOFINS * itensNote.aliquotaCOFINS / aliq100) ?? decimal.Zero, 2);
                }

                // The ST values for COFINS and PIS use type 1 and are left unrounded.
                if (itensNote.tipoCalculoCOFINSST == 1)
                {
                    itensNote.baseCalculoCOFINSST = itensNote.totalComercial;
                    itensNote.valorCOFINSST = itensNote.baseCalculoCOFINSST * itensNote.aliquotaCOFINSST / aliq100;
                }

                if (itensNote.tipoCalculoPIS == 0)
                {
                    itensNote.baseCalculoPIS = itensNote.totalComercial;
                    itensNote.valorPIS = Decimal.Round((itensNote.baseCalculoPIS * itensNote.aliquotaPIS / aliq100) ?? decimal.Zero, 2);
                }

                if (itensNote.tipoCalculoPISST == 1)
                {
                    itensNote.baseCalculoPISST = itensNote.totalComercial;
                    itensNote.valorPISST = itensNote.baseCalculoPISST * itensNote.aliquotaPISST / aliq100;
                }

                itensNote.EXTIPI = prodTemp.EXTIPI;

                //no caso da aplicação das informações fiscais no produto
                var currentParametro = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
                if (currentParametro != null && currentParametro.aplicarInfoFiscoProd)
                {
                    // Document type 1 appends the product's especificacao and descricaoLonga, and
                    // type 0 appends its descricaoCurta. Each text is followed by a space and
                    // skipped when the note's fiscal text already contains it, so repeated
                    // products add it once.
                    if (nota.idTipoDocumentoNFE == 1)
                    {
                        if (!String.IsNullOrEmpty(prodTemp.ProdutosBase.ProdutosINFO.espeficicacao))
                        {
                            if (!(nota.informacoesFisco ?? "").Contains(prodTemp.ProdutosBase.ProdutosINFO.espeficicacao))
                            {
                                nota.informacoesFisco += prodTemp.ProdutosBase.ProdutosINFO.espeficicacao + " ";
                            }
                        }

                        if (!String.IsNullOrEmpty(prodTemp.ProdutosBase.ProdutosINFO.descricaoLonga))
                        {
                            if (!(nota.informacoesFisco ?? "").Contains(prodTemp.ProdutosBase.ProdutosINFO.descricaoLonga))
                            {
                                nota.informacoesFisco += prodTemp.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                            }
                        }
                    }
                    else
                    {
                        if (nota.idTipoDocumentoNFE == 0)
                        {
                            if (!String.IsNullOrEmpty(prodTemp.ProdutosBase.ProdutosINFO.descricaoCurta))
                            {
                                if (!(nota.informacoesFisco ?? "").Contains(prodTemp.ProdutosBase.ProdutosINFO.descricaoCurta))
                                {
                                    nota.informacoesFisco += prodTemp.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                                }
                            }
                        }
                    }

                }

                // Freight, insurance and other charges come from the record item, with null
                // becoming zero. This sets totalOutrasDespesas after the pricing block.
                itensNote.totalFrete = itensReg.valorFrete ?? decimal.Zero;
                itensNote.totalSeguro = itensReg.valorSeguro ?? decimal.Zero;
                itensNote.totalOutrasDespesas = itensReg.valorOutras ?? decimal.Zero;

                if (prodTemp.ProdutosICMS != null)
                {
                    itensNote.codigoRegimeTributarioProd = prodTemp.ProdutosICMS.codigoRegimeTributarioProd;
                    itensNote.idOrigemICMS = prodTemp.ProdutosICMS.idOrigemICMS;
                    //Tributacão        
                    itensNote.codigoSituacaoTributariaICMS = prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS;
                    // Only two-character situation codes outside the listed exempt or ST ones get
                    // their own ICMS base and value.
                    if (prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (prodTemp.ProdutosICMS.aliquota != null)
                        {
                            if (prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS != "30" && prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS != "40" && prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS != "41" && prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS != "41*" && prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS != "50" && prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                            {
                                itensNote.baseCalculoICMS = itensNote.totalComercial;
                                // With reduction enabled, the base is reduced by the product's
                                // percentage. A total of 100.00 with a reduction of 20 gives a
                                // base of 80.00, and an 18 percent rate then gives 14.40.
                                if (currentParametro != null && currentParametro.aplicarReducaoBaseCalculoProd)
                                {
                                    if (prodTemp.ProdutosICMS.reducaoBaseCalculo != null)
                                    {
                                        decimal v = ((decimal)prodTemp.ProdutosICMS.reducaoBaseCalculo / (decimal)aliq100);
                                        var t = (decimal)itensNote.baseCalculoICMS * v;
                                        itensNote.baseCalculoICMS -= t;
                                    }
                                }
                                // A rate stored on the record item wins over the product's rate.
                                if (itensReg.aliquotaICMS != null)
                                {
                                    itensNote.aliquotaICMS = itensReg.aliquotaICMS;
                                }
                                else
                                {
                                    itensNote.aliquotaICMS = prodTemp.ProdutosICMS.aliquota;
                                }
                                decimal valor = (decimal)itensNote.aliquotaICMS * (decimal)itensNote.baseCalculoICMS / (decimal)aliq100;
                                itensNote.valorICMS = Decimal.Round(valor, 2);
                            }
                        }
                    }
                    // Three-character codes carry no ICMS value here and only record the product
                    // rate as the credit rate.
                    if (prodTemp.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (prodTemp.ProdutosICMS.aliquota != null)
                        {
                            itensNote.aliquotaAplicadaCalculoCreditoICMS = prodTemp.ProdutosICMS.aliquota;
                        }
                    }
                    itensNote.codigoUFICMS = prodTemp.ProdutosICMS.codigoUF;
                    itensNote.calculoCreditoICMS = prodTemp.ProdutosICMS.calculoCredito;
                    itensNote.reducaoBaseCalcICMS = prodTemp.ProdutosICMS.reducaoBaseCalculo;
                    itensNote.reducaoBaseCalcICMSST = prodTemp.ProdutosICMS.reducaoBaseCalculoST;
                    itensNote.codigoModalidadeBaseCalculoICMS = prodTemp.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itensNote.codigoModalidadeBaseCalculoICMSST = prodTemp.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    itensNote.margemValorAdicionadoICMSST = prodTemp.ProdutosICMS.margemValorAdicICMSST;
                    // This assignment runs after the three-character branch above, so
                    // aliquotaAplicadaCalcCred, when set, is the value that remains on the item.
                    itensNote.aliquotaAplicadaCalculoCreditoICMS = prodTemp.ProdutosICMS.aliquotaAplicadaCalcCred ?? itensNote.aliquotaAplicadaCalculoCreditoICMS;
                    // Runs after every ICMS field above is filled, and receives the product and
                    // the item.
                    NFELib.GerarMVAST(prodTemp, itensNote);
                }

                // ISSQN and IPI both use the commercial total as their base, and their values are
                // left unrounded. IPI is calculated only when the product has a rate, but the
                // calculation type 1 and the classification codes are always copied.
                if (prodTemp.ProdutosISSQN != null)
                {
                    itensNote.baseCalculoISSQN = itensNote.totalComercial;
                    itensNote.aliquotaISSQN = prodTemp.ProdutosISSQN.aliquota;
                    itensNote.valorISSQN = itensNote.baseCalculoISSQN * itensNote.aliquotaISSQN / aliq100;
                    itensNote.codigoTributacaoISSQN = prodTemp.ProdutosISSQN.codigoTributacaoISSQN;
                    itensNote.codigoServicosISSQN = prodTemp.ProdutosISSQN.codigoServicosISSQN;
                }

                if (prodTemp.ProdutosIPI != null)
                {
                    if (prodTemp.ProdutosIPI.aliquota != null)
                    {
                        itensNote.baseCalculoIPI = itensNote.totalComercial;
                        itensNote.aliquotaIPI = prodTemp.ProdutosIPI.aliquota;
                        itensNote.valorIPI = (decimal)itensNote.baseCalculoIPI * (decimal)itensNote.aliquotaIPI / (decimal)aliq100;
                    }
                    itensNote.tipoCalculoIPI = 1;
                    itensNote.codigoEnquadramentoLegalIPI = prodTemp.ProdutosIPI.codigoEnquadramentoLegal;
                    itensNote.codigoSeloControle = prodTemp.ProdutosIPI.codigoSeloControle;
                    itensNote.classeEnquadramentoIPI = prodTemp.ProdutosIPI.classeEnquadramento;
                }
                // The CEST is set before AjustarCFOPCEST, which receives the product, the item and
                // the note.
                itensNote.cest = prodTemp.cest ?? "";

                SiLib.CalculosNFELib.AjustarCFOPCEST(prodTemp, itensNote, nota);

                itensNote.impostoIBPT = prodTemp.impostoIBPT;
                // A product with a tax burden gets vTotTrib as the total times its percentage,
                // rounded to cents. For example, 59.90 at 13.45 gives 8.06.
                if (itensNote.impostoIBPT != null)
                {
                    decimal aliqIBPT = ((itensNote.impostoIBPT.HasValue ? itensNote.impostoIBPT.Value : decimal.Zero) / 100);
                    decimal vIBPT = (itensNote.totalComercial) * aliqIBPT;
                    itensNote.vTotTrib = Decimal.Round(vIBPT, 2);

                }

                // Called after the item's taxes and CFOP are set, and before the item is added to
                // the note.
                CalculosNFELib.CalcularICMSInterestadual(nota, dest, itensNote, ufEmitente);

                nota.ItensNFE.Add(itensNote);
                nroItemNFE++;
                nroItem++;
            }

            nota.idTipoPagamentoNFE = 0; //pagamentos varios

            // When the note has no payment yet, one is added for the note's total. It uses the
            // validated form's NFC-e code, or 1 when that code is null, and copies its card brand
            // only when present.
            if (nota.PagamentosNFCe.Any() == false)
            {
                var formPag = this.ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == idFormaPag);
                PagamentosNFCe p = new DraleRio.Models.PagamentosNFCe();
                p.valorPago = nota.totalNota;
                if (formPag.idFormaPagamentoNFCe == null)
                {
                    p.idFormaPagamentoNFCe = 1;
                }
                else
                {
                    p.idFormaPagamentoNFCe = (Int32)formPag.idFormaPagamentoNFCe;
                }
                if (formPag.idBandeiraNFCe != null)
                {
                    p.idBandeiraNFCe = formPag.idBandeiraNFCe;
                }
                nota.PagamentosNFCe.Add(p);
            }

            // A list is returned even though it always holds exactly the one note built above.
            List<DraleRio.Models.NFE> rNFE = new List<DraleRio.Models.NFE>();
            rNFE.Add(nota);
            return rNFE;
        }
    }
}
