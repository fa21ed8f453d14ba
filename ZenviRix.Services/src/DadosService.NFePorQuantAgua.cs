using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using DraleRio.Enum;
using SiLib;
using SiLib.Helpers;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Builds one NFe with a single item for quantAgua units of product idProd at valorUnitProd
        /// each, with one payment. Nothing here calls SaveChanges, and the list returned always
        /// holds exactly that one note.
        /// </summary>
        public List<NFE> GetNFEByQuantAgua(int quantAgua, int idProd, decimal valorUnitProd, int idNaturezaOperacao, int idEmpresa, int idDestinatario, string modelo,int idFormaPag,bool consumidorFinal)
        {
            // Every rate here is a percentage, so each tax value divides base * rate by agc_
            // (100).
            int agc_ = 100;

            // Zero or negative quantities are rejected before any lookup.
            if(!(quantAgua > 0))
            {
                throw new ValidationException("Informe uma quantidade maior que zero");
            }

            var emp = this.ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").FirstOrDefault(it => it.idEmpresa == idEmpresa);
            var nat = this.ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);
            // The recipient is optional: a missing idDestinatario leaves the recipient unset, and
            // idPes stays null for the tax library calls below.
            var idPes = this.ObjectContext.Pessoa.Include("PessoaFisica").FirstOrDefault(it => it.idPessoa == idDestinatario);

            // Only the company and the operation are required, and a missing recipient is not an
            // error.
            if (emp == null || nat == null )
            {
                throw new ValidationException("Empresa/Natureza Operação/Venda não localizada");
            }

            if (!(this.ObjectContext.FormaPagamento.Any(it => it.idFormaPagamento == idFormaPag)))
            {
                throw new ValidationException("Forma de Pagamento não encontrada no cadastro");
            }

            NFE nfe_ = new NFE();

            nfe_.tipo = 1;
            nfe_.exibeMultiTransf = false;
            nfe_.finalizada = true;
            nfe_.naoFinalizar = true;
            // An operation without a model defaults to "65". Model "59" is rejected right after,
            // so it never reaches the fields below.
            if (string.IsNullOrEmpty(nat.modelo))
            {
                nfe_.modelo = "65";
            }
            else
            {
                nfe_.modelo = nat.modelo;
            }

            if (nfe_.modelo == "59")
            {
                throw new ValidationException("NÃO É POSSÍVEL GERAR NOTA MODELO 59 (SAT) NESSA OPÇÃO\n\nUSAR OPÇÃO AUTORIZAR DIRETO");
            }
            
            nfe_.idStatusNFE = (int)DraleRio.Enum.StatusNFE.DigitacaoEntradaSaida;
            
            // Only models 55 and 65 take a series from the company. Any other model leaves serie
            // unset.
            if (nfe_.modelo == "55")
            {
                nfe_.serie = emp.serieNFE;
            }
            else if(nfe_.modelo == "65")
            {
                nfe_.serie = emp.serieNFCE;
            }

            // The 2.00 and 3.10 XML layouts are raised to 4.00, and any other company value is
            // used as is.
            if (emp.versaoXMLNFe == "2.00" || emp.versaoXMLNFe == "3.10")
            {
                nfe_.versaoXML = "4.00";
            }
            else
            {
                nfe_.versaoXML = emp.versaoXMLNFe;
            }

            if (nat.idTipoDANFE != null)
            {
                nfe_.idTipoDANFE = nat.idTipoDANFE;
            }
            else
            {
                nfe_.idTipoDANFE = (int)DraleRio.Enum.TipoDANFE.DANFE_SIMPLIFICADO;
            }
            if (idPes != null)
            {
                nfe_.idPessoaDestinatario = idPes.idPessoa;
            }
            
            #region IND PRESENCA

            // Each of these fields falls back to a fixed default when the operation leaves it
            // null.
            if (nat.idDestinoNFE != null)
            {
                nfe_.idDestinoNFE = nat.idDestinoNFE;
            }
            else
            {
                nfe_.idDestinoNFE = (int)DraleRio.Enum.DestinoNFE.OperacaoInterna;
            }
            if (nat.idIdentificaPresencialNFE != null)
            {
                nfe_.idIdentificaPresencialNFE = nat.idIdentificaPresencialNFE;

            }
            else
            {
                nfe_.idIdentificaPresencialNFE = (int)DraleRio.Enum.IdentificaPresencialNFE.OperacaoPresencial;
            }
            if (nat.indFinal != null)
            {
                nfe_.indFinal = nat.indFinal;

            }
            else
            {
                nfe_.indFinal = true;
            }
            nfe_.idFinalidadeNotaNFE = (int)DraleRio.Enum.FinalidadeNotaNFE.normal;

            // The listed CFOP codes mark the note as a return, and any other code keeps the normal
            // purpose set just above.
            if ((nat != null && nat.codigoCFOP == "1411") || nat.codigoCFOP == "2411" || nat.codigoCFOP == "6921" || nat.codigoCFOP == "5921" || nat.codigoCFOP == "1202" || nat.codigoCFOP == "2202" || nat.codigoCFOP == "5202" || nat.codigoCFOP == "6202" || nat.codigoCFOP == "5411" || nat.codigoCFOP == "6411" || nat.codigoCFOP == "1411" || nat.codigoCFOP =="1411")
            {
                nfe_.idFinalidadeNotaNFE = (int)DraleRio.Enum.FinalidadeNotaNFE.devolucao;

            }
            #endregion

            nfe_.codigoUF = emp.Pessoa.codigoUF;
            nfe_.codigoMunicipio = emp.Pessoa.codigoMunicipio;
            nfe_.idPessoaEmitente = emp.idEmpresa;
            nfe_.tipoAmbiente = emp.tipoAmbienteNFe;
           
            if (nat.idTipoDocumentoNFE != null)
            {
                nfe_.idTipoDocumentoNFE = nat.idTipoDocumentoNFE;
            }
            else
            {
                nfe_.idTipoDocumentoNFE = (int)DraleRio.Enum.TipoDocumentoNFE.SAIDA;
            }

            nfe_.idFormaEmissaoNFE = (int)DraleRio.Enum.FormaEmissaoNFE.EmissaoNormal;
            nfe_.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemCobrancaFrete;
            nfe_.dataEmissao = DateTime.Now;

            

            // dataHora is filled only for models other than 65.
            if (nfe_.modelo != "65")
            {
                nfe_.dataHora = DateTime.Now;
            }

            if (idPes != null)
            {
                nfe_.idPessoaDestinatario = idPes.idPessoa;
            }

            nfe_.idNaturezaOperacao = idNaturezaOperacao;

            if (nat.aplicarValores)
            {
                // Carriage returns are replaced with "-" in both texts. Without aplicarValores
                // both fields stay null until product info may be appended.
                nfe_.informacoesContribuinte = (nat.infoContribuinte ?? "").Replace("\r", "-");
                nfe_.informacoesFisco = (nat.infoFisco ?? "").Replace("\r", "-");
            }

            if (nat.idTipoDocumentoNFE != null)
            {
                nfe_.idTipoDocumentoNFE = nat.idTipoDocumentoNFE;
            }
                       
            #region DADOS DOS PRODUTOS

            int conti_ = 1;

            // Only the default general parameters are read. When none exist, every params_-driven
            // option below is treated as off.
            ParametrosGerais params_ = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

                var prod = ProdutosLib.GetProdutosById(idProd, this.ObjectContext).FirstOrDefault();
                if(prod == null)
                {
                    throw new ValidationException("Produto não localizado ID: " + idProd);
                }

                decimal aliq;

                decimal parcial;

                decimal valorInformado = valorUnitProd;

                              

                    ItensNFE item_ = new ItensNFE();
                    // Only one item is built, so conti_ is 1 both as the line number and as the
                    // item id.
                    item_.idItensNFE = conti_;
                    item_.item = conti_;
                    item_.abateEstoque = true;
                    item_.finalizado = false;
                    item_.comercialIgualTributado = true;
                    item_.codigoNCM = prod.ProdutosBase.codigoNCM ?? "";
                    item_.idTipoProduto = prod.idTipoProduto;
                    item_.origemCadastro = (int)OrigemCadastro.Produto;

                    if (params_ != null && params_.gerarNotaKitProd)
                    {
                        item_.codigoProduto = prod.ProdutosBase.codigoFornecedor;
                    }
                    else
                    {
                        item_.codigoProduto = prod.ProdutosBase.codigo;
                    }
                    //codigo de estoque e de noata diferente
                    if (params_ != null && params_.abaterEstoqueSaidaMesclado && !string.IsNullOrEmpty(prod.codigoProdutoEstoque))
                    {
                        item_.codigoProduto = prod.codigoProdutoEstoque;
                    }

                    if (params_ != null && params_.descricaoFornNota)
                    {
                        item_.descricaoProduto = prod.ProdutosBase.descricaoFornecedor;
                    }
                    else
                    {
                        item_.descricaoProduto = prod.ProdutosBase.descricao;
                    }


                    if (emp != null && emp.naoUsaEANNFe)
                    {
                        item_.codigoEANComercial = "";
                        item_.codigoEANTributada = "";
                    }
                    else
                    {
                        // The EAN is kept only when exactly 13 digits can be extracted from it,
                        // and the stored value is the original string, not the extracted digits.
                        // Any other length leaves it empty.
                        if (Util.ExtraiNumeros(prod.ProdutosBase.codigoEAN ?? "").Length == 13)
                        {
                            item_.codigoEANComercial = prod.ProdutosBase.codigoEAN;
                        }
                        else
                        {
                            item_.codigoEANComercial = "";
                        }

                        if (Util.ExtraiNumeros(prod.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                        {
                            item_.codigoEANTributada = prod.ProdutosBase.codigoEANTributado;
                        }
                        else
                        {
                            item_.codigoEANTributada = "";
                        }
                    }
                    item_.unidadeComercial = prod.ProdutosBase.unidadeEstoque;

                    if (!string.IsNullOrEmpty(prod.ProdutosBase.codigoUnidadeTributada))
                    {
                        item_.unidadeTributada = prod.ProdutosBase.codigoUnidadeTributada;
                    }
                    else
                    {
                        item_.unidadeTributada = prod.ProdutosBase.unidadeEstoque;
                    }

                    item_.quantidadeComercial = (decimal)quantAgua;
                    item_.quantidadeTributada = (decimal)quantAgua;
                    item_.valorUnitarioComercial = valorInformado;
                    item_.valorUnitarioTributado = valorInformado;
                    // decimal.Round uses banker's rounding (MidpointRounding.ToEven), so a
                    // midpoint goes to the even cent. For example, 3 units at 4.335 give 13.005,
                    // which rounds to 13.00, not 13.01. Every tax base below starts from this
                    // rounded total.
                    item_.totalComercial = decimal.Round(((decimal)quantAgua * valorInformado), 2);
                    item_.totalTributado = decimal.Round(((decimal)quantAgua * valorInformado), 2);
                    item_.contabilizarTotal = true;

                    // Without aplicarValores the CFOP and the PIS/COFINS fields keep whatever
                    // ItensNFE starts with. The ad valorem steps below then depend on those
                    // initial values.
                    if (nat.aplicarValores)
                    {
                       
                        item_.codigoCFOP = nat.codigoCFOP;

                        if (nat.codigoSituacaoTributariaCOFINS != null)
                        {
                            item_.codigoSituacaoTributariaCOFINS = (int)nat.codigoSituacaoTributariaCOFINS;
                        }
                        if (nat.aliquotaCOFINS != null)
                        {
                            item_.aliquotaCOFINS = (decimal)nat.aliquotaCOFINS;
                        }

                        if (nat.tipoCalculoCOFINS != null)
                        {
                            item_.tipoCalculoCOFINS = (int)nat.tipoCalculoCOFINS;
                        }
                        else
                        {
                            // When the operation has no COFINS calculation type, -1 is stored
                            // instead of leaving it unset.
                            item_.tipoCalculoCOFINS = -1;
                        }

                        if (nat.aliquotaCOFINSST != null)
                        {
                            item_.aliquotaCOFINSST = (decimal)nat.aliquotaCOFINSST;
                        }
                        if (nat.tipoCalculoCOFINSST != null)
                        {
                            item_.tipoCalculoCOFINSST = nat.tipoCalculoCOFINSST;
                        }
                        

                        if (nat.codigoSituacaoTributariaPIS != null)
                        {
                            item_.codigoSituacaoTributariaPIS = (int)nat.codigoSituacaoTributariaPIS;
                        }

                        if (nat.aliquotaPIS != null)
                        {
                            item_.aliquotaPIS = (decimal)nat.aliquotaPIS;
                        }

                        if (nat.tipoCalculoPIS != null)
                        {
                            item_.tipoCalculoPIS = (int)nat.tipoCalculoPIS;
                        }
                        else
                        {
                            item_.tipoCalculoPIS = -1;
                        }

                        if (nat.aliquotaPISST != null)
                        {
                            item_.aliquotaPISST = (decimal)nat.aliquotaPISST;
                        }

                        if (nat.tipoCalculoPISST != null)
                        {
                            item_.tipoCalculoPISST = (int)nat.tipoCalculoPISST;
                        }
                    }                        

                    if(item_.tipoCalculoCOFINS == (int)TipoCalculoCOFINS.ADvalorem)
                    {
                        item_.baseCalculoCOFINS = item_.totalComercial;
                        // aliquotaCOFINS is nullable, so a missing rate makes the product null,
                        // and ?? turns that into 0. For example, base 50.00 at 7.6 gives 3.80.
                        parcial = ((item_.baseCalculoCOFINS * item_.aliquotaCOFINS) / agc_) ?? 0;
                        item_.valorCOFINS = decimal.Round(parcial, 2);
                    }

                    if(item_.tipoCalculoCOFINSST == (int)TipoCalculoCOFINSST.ADvalorem)
                    {
                        item_.baseCalculoCOFINSST = item_.totalComercial;
                        item_.valorCOFINSST = item_.baseCalculoCOFINSST * item_.aliquotaCOFINSST / agc_;
                    }


                    if (item_.tipoCalculoPIS == (int)TipoCalculoPIS.ADvalorem)
                    {
                        item_.baseCalculoPIS = item_.totalComercial;
                        // Same rule as COFINS: a null PIS rate yields 0. For example, base 50.00
                        // at 1.65 gives 0.825, which rounds half-to-even to 0.82.
                        parcial = ((item_.baseCalculoPIS * item_.aliquotaPIS) / agc_) ?? 0;
                        item_.valorPIS = decimal.Round(parcial, 2);
                    }

                    if (item_.tipoCalculoPISST == (int)TipoCalculoPISST.ADvalorem)
                    {
                        item_.baseCalculoPISST = item_.totalComercial;
                        item_.valorPISST = ((item_.baseCalculoPISST * item_.aliquotaPISST) / agc_);
                    }

                    item_.EXTIPI = prod.EXTIPI;

                    #region INFO FISCO PRODUTOS

                    if(params_ != null && params_.aplicarInfoFiscoProd)
                    {
                        // Exit documents take the specification and long description, while entry
                        // documents take only the short description. Any other document type adds
                        // nothing.
                        if(nfe_.idTipoDocumentoNFE == (int)DraleRio.Enum.TipoDocumentoNFE.SAIDA)
                        {
                            if(!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.espeficicacao))
                            {
                                // Product text is appended only if the fiscal info does not
                                // already contain it, so repeated text is not duplicated. Each
                                // piece is followed by a space. A null informacoesFisco
                                // concatenates as empty.
                                if(!(nfe_.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.espeficicacao))
                                {
                                    nfe_.informacoesFisco = nfe_.informacoesFisco + prod.ProdutosBase.ProdutosINFO.espeficicacao + " ";
                                }
                            }

                            if (!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.descricaoLonga))
                            {
                                if (!(nfe_.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.descricaoLonga))
                                {
                                    nfe_.informacoesFisco = nfe_.informacoesFisco + prod.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                                }
                            }
                        }else if(nfe_.idTipoDocumentoNFE == (int)DraleRio.Enum.TipoDocumentoNFE.ENTRADA)
                        {
                            if (!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.descricaoCurta))
                            {
                                if (!(nfe_.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.descricaoCurta))
                                {
                                    nfe_.informacoesFisco = nfe_.informacoesFisco + prod.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                                }
                            }
                        }

                    }
                    #endregion INFO FISCO PRODUTOS


                    if (prod.ProdutosICMS != null)
                    {
                        item_.codigoRegimeTributarioProd = prod.ProdutosICMS.codigoRegimeTributarioProd;
                        item_.idOrigemICMS = prod.ProdutosICMS.idOrigemICMS;
                        item_.codigoSituacaoTributariaICMS = prod.ProdutosICMS.codigoSituacaoTributariaICMS;
                                                                       
                        // A two-character situation code computes ICMS from the product rate
                        // unless the code is in the excluded list, which then leaves base and
                        // value unset. A three-character code only records the rate as the credit
                        // rate.
                        if (prod.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                        {
                            if (prod.ProdutosICMS.aliquota != null)
                            {
                                if (prod.ProdutosICMS.codigoSituacaoTributariaICMS != "30" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "40" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "41" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "41*" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "50" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "60" )
                                {
                                    item_.baseCalculoICMS = item_.totalComercial;

                                    if (params_ != null && params_.aplicarReducaoBaseCalculoProd)
                                    {

                                        if (prod.ProdutosICMS.reducaoBaseCalculo != null)
                                        {
                                            // reducaoBaseCalculo is a percentage that shrinks the
                                            // ICMS base before the rate is applied. For example, a
                                            // total of 100.00 with a 20 reduction gives 0.20, so
                                            // the base becomes 80.00. At rate 18 that is 18 *
                                            // 80.00 / 100 = 14.40.
                                            decimal redbcICMS = ((decimal)prod.ProdutosICMS.reducaoBaseCalculo / agc_);
                                            
                                            item_.baseCalculoICMS = (item_.baseCalculoICMS - (item_.baseCalculoICMS * redbcICMS));
                                        }
                                    }
                                    
                                    item_.aliquotaICMS = prod.ProdutosICMS.aliquota;
                                    
                                    aliq = (decimal)item_.aliquotaICMS * (decimal)item_.baseCalculoICMS;
                                    
                                    parcial = aliq / agc_;

                                    item_.valorICMS = decimal.Round(parcial, 2);

                                }
                                
                            }
                        }
                        if(prod.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3){
                            if(prod.ProdutosICMS.aliquota != null)
                            {
                                
                                item_.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquota;                                
                            }
                        }
                        item_.codigoUFICMS = prod.ProdutosICMS.codigoUF;
                        item_.calculoCreditoICMS = prod.ProdutosICMS.calculoCredito;
                        item_.reducaoBaseCalcICMS = prod.ProdutosICMS.reducaoBaseCalculo;
                        item_.reducaoBaseCalcICMSST = prod.ProdutosICMS.reducaoBaseCalculoST;
                        item_.margemValorAdicionadoICMSST = prod.ProdutosICMS.margemValorAdicICMSST;
                        // A non-null aliquotaAplicadaCalcCred on the product overrides the credit
                        // rate taken from aliquota for three-character codes. Otherwise the
                        // earlier value is kept.
                        item_.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquotaAplicadaCalcCred ?? item_.aliquotaAplicadaCalculoCreditoICMS;
                        item_.codigoModalidadeBaseCalculoICMS = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                        item_.codigoModalidadeBaseCalculoICMSST = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;

                        // Both library calls get the item only after its ICMS fields are filled.
                        // They run only when the product has ProdutosICMS, so moving them up would
                        // hand them unset fields.
                        SiLib.NFELib.GerarMVAST(prod,item_);
                        
                        SiLib.NFELib.GerarCalculosAgua(idPes, params_, prod.valorAtacado, prod.gerarICMSST, valorInformado, consumidorFinal, item_, nat, nfe_);
                    }

                    if(prod.ProdutosISSQN != null)
                    {
                        item_.baseCalculoISSQN = item_.totalComercial;
                        item_.aliquotaISSQN = prod.ProdutosISSQN.aliquota;
                        item_.valorISSQN = ((item_.baseCalculoISSQN * item_.aliquotaISSQN) / agc_);
                        item_.codigoTributacaoISSQN = prod.ProdutosISSQN.codigoTributacaoISSQN;
                        item_.codigoServicosISSQN = prod.ProdutosISSQN.codigoServicosISSQN;
                    }

                    item_.cest = prod.cest ?? "";
                    
                    item_.impostoIBPT = prod.impostoIBPT;

                    if (prod.impostoIBPT != null)
                    {
                        // impostoIBPT is a percentage of the item total. For example, 13.45 on a
                        // total of 100.00 gives vTotTrib 13.45.
                        decimal aliqIBPT = ((decimal)prod.impostoIBPT / 100);
                        decimal valorParcialIBPT = item_.totalComercial * aliqIBPT;
                        item_.vTotTrib = decimal.Round(valorParcialIBPT, 2);
                    }

                    // With no recipient, idPes is null when the destination state is resolved and
                    // when interstate ICMS is calculated.
                    var ufDest_ = CalculosNFELib.GetUFDestinatario(idPes,ObjectContext);

                    CalculosNFELib.CalcularICMSInterestadual(nfe_, idPes, item_, ufDest_);

                    nfe_.ItensNFE.Add(item_);

                    conti_++;

                    // The comment is generated after the item has been added to the note.
                    SiLib.NFELib.GerarComentarioAgua(nfe_, params_);
                        nfe_.idTipoPagamentoNFE = 0;
                        // The single payment takes nfe_.totalNota as it stands after the item and
                        // the library calls above. Any later change to the note's totals will not
                        // reach valorPago.
                        if (!nfe_.PagamentosNFCe.Any())
                        {
                            var fp_ = this.ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == idFormaPag);
                            PagamentosNFCe pag_ = new PagamentosNFCe()
                            {
                                valorPago = nfe_.totalNota,
                                
                            };

                            // The existence check at the start of the method already required this
                            // idFormaPagamento, so fp_ is found here. An empty
                            // idFormaPagamentoNFCe falls back to code 1.
                            if(fp_.idFormaPagamentoNFCe == null)
                            {
                                pag_.idFormaPagamentoNFCe = 1;
                            }
                            else
                            {
                                pag_.idFormaPagamentoNFCe = (int)fp_.idFormaPagamentoNFCe;
                            }
                            
                            if(fp_.idBandeiraNFCe != null)
                            {
                                pag_.idBandeiraNFCe = fp_.idBandeiraNFCe;
                            }
                            
                            nfe_.PagamentosNFCe.Add(pag_);
                        }

            #endregion DADOS DOS PRODUTOS
            
            var retorno_ = new List<NFE>();
            

            retorno_.Add(nfe_);

           return retorno_;
        }
    }
}
