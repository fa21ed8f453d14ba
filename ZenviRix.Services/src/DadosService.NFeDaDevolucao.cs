/*
 * Builds an outgoing return invoice (NFE) with its items and payments from a recorded product
 * return, for a given company, operation nature and recipient. GetNFEByDevolucao loads these
 * records through the shared ObjectContext and rejects missing ones. It then fills the header,
 * using the operation nature's settings or fixed defaults, and references the original COO coupon
 * or NF-e key. Each returned product becomes an ItensNFE with CFOP, PIS/COFINS, ICMS, ISSQN and
 * approximate tax values, with some steps handed to CalculosNFELib and NFELib helpers. Percentage
 * rates are applied as base times rate divided by escala, and the method never calls SaveChanges;
 * the note is only returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using SiLib;
using DraleRio;
using SiLib.Helpers;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using Newtonsoft.Json;


namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        #region NFE

        /// <summary>
        /// Returns a one-element list holding the new note, or throws ValidationException when a
        /// required record or a fiscal reference is missing. The return is looked up through
        /// DevolucoesLib.GetDevolucoesByIdNFE with idDevolucao, and the first match is used.
        /// </summary>
        public List<NFE> GetNFEByDevolucao(int idDevolucao, int idNaturezaOperacao, int idEmpresa, int idDestinatario) {
            // Rates are stored as percentages, so every tax value is base * rate / escala; for
            // example, a base of 200.00 at 7.6 gives 1520 / 100 = 15.20.
            int escala = 100;

            // Pessoa is included because the emitter's codigoUF and codigoMunicipio are read from
            // empresa.Pessoa further down.
            Empresas empresa = base.ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").FirstOrDefault(it => it.idEmpresa == idEmpresa);

            Devolucoes devolucao = SiLib.DevolucoesLib.GetDevolucoesByIdNFE(idDevolucao, base.ObjectContext).FirstOrDefault();
            
            NaturezaOperacaoNFE natoper = base.ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);

            // The recipient may be absent; that is accepted only when the return itself carries an
            // idCliente, and then idPessoaDestinatario stays unset.
            Pessoa dest = base.ObjectContext.Pessoa.Include("PessoaFisica").FirstOrDefault(it => it.idPessoa == idDestinatario);

            if (empresa == null || devolucao == null || natoper == null)
                throw new ValidationException("Empresa/Natureza Operação/Devolucao não localizada");

            // A null dest also skips the interstate CFOP override later, because that check
            // requires dest to be non-null.
            if (devolucao.idCliente == null && dest == null)
                throw new ValidationException("Destinatário não localizado");

            var novaNota = new NFE();

            novaNota.tipo = (int)TipoNota.Saída;

            novaNota.exibeMultiTransf = false;

            novaNota.finalizada = true; // Para previna ser emitida antes de corrigir algo
            novaNota.naoFinalizar = true; // Para previna ser emitida antes de corrigir algo
            // The operation id is the return's idu with a "D" prefix, so idu "123" becomes "D123";
            // an empty idu leaves iduOperacao unset.
            if (!string.IsNullOrEmpty(devolucao.idu))
                novaNota.iduOperacao = "D" + devolucao.idu;

            // An empty model on the operation nature falls back to "65", so the SAT check below
            // sees the final model value.
            if (string.IsNullOrEmpty(natoper.modelo))
                novaNota.modelo = "65";
            else
                novaNota.modelo = natoper.modelo;

            if(novaNota.modelo == "59") //SAT
                throw new ValidationException("NÃO É POSSÍVEL GERAR NOTA MODELO 59 (SAT) NESSA OPÇÃO\n\nUSAR OPÇÃO AUTORIZAR DIRETO");

            novaNota.idStatusNFE = (int)StatusNota.NaoEnviada;

            if (devolucao != null)
                novaNota.observacao = "Gerado da devolucao de IDU:" + devolucao.idu;

            // The company's series for the model is the default; models other than 55 and 65 get
            // no series here.
            if (novaNota.modelo == "55")
            {
                novaNota.serie = empresa.serieNFE;
            }
            else if (novaNota.modelo == "65")
            {
                novaNota.serie = empresa.serieNFCE;
            }
            // The point of sale matching the return's idECF overrides the company series, but only
            // when it defines a series for this specific model.
            var ecf = base.ObjectContext.PontoVenda.FirstOrDefault(it => it.idECF == devolucao.idECF);

            if (ecf != null)
            {
                if (novaNota.modelo == "55" && ecf.serieNFE != null)
                {
                    novaNota.serie = ecf.serieNFE.Value;
                }
                else if (novaNota.modelo == "65" && ecf.serieNFCe != null)
                {
                    novaNota.serie = ecf.serieNFCe.Value;
                }
            }

            // XML versions 2.00 and 3.10 are raised to 4.00; any other value, including null, is
            // copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
                novaNota.versaoXML = "4.00";
            else
                novaNota.versaoXML = empresa.versaoXMLNFe;

            // Each header code falls back to a fixed default when the operation nature leaves it
            // null: DANFE type 4, destination 1, presence 1, final consumer true, and further down
            // document type 1.
            if (natoper.idTipoDANFE != null)
            {
                novaNota.idTipoDANFE = natoper.idTipoDANFE;
            }
            else
            {
                novaNota.idTipoDANFE = 4;
            }
            if (natoper.idDestinoNFE != null)
            {
                novaNota.idDestinoNFE = natoper.idDestinoNFE;
            }
            else
            {
                novaNota.idDestinoNFE = 1;
            }
            if (natoper.idIdentificaPresencialNFE != null)
            {
                novaNota.idIdentificaPresencialNFE = natoper.idIdentificaPresencialNFE;
            }
            else
            {
                novaNota.idIdentificaPresencialNFE = 1;
            }
            if(natoper.indFinal != null)
            {
                novaNota.indFinal = natoper.indFinal;
            }
            else
            {
                novaNota.indFinal = true;
            }


            // The emitter UF set here is later compared with the recipient's UF to detect an
            // interstate sale to an individual.
            novaNota.codigoUF = empresa.Pessoa.codigoUF;
            novaNota.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            novaNota.idPessoaEmitente = empresa.idEmpresa;
            novaNota.tipoAmbiente = empresa.tipoAmbienteNFe;

            if (natoper.idTipoDocumentoNFE != null)
            {
                novaNota.idTipoDocumentoNFE = natoper.idTipoDocumentoNFE;
            }
            else
            {
                novaNota.idTipoDocumentoNFE = 1;
            }

            novaNota.idFinalidadeNotaNFE = 4;//NotaDevolucao
            novaNota.idFormaEmissaoNFE = 1;//Normal
            novaNota.codigoModalidadeFrete = 9; //Sem frete

            // dataHora is filled only for models other than 65, while dataEmissao is always the
            // current time.
            novaNota.dataEmissao = DateTime.Now;
            if (novaNota.modelo != "65")
                novaNota.dataHora = DateTime.Now;

            if (dest != null)
                novaNota.idPessoaDestinatario = dest.idPessoa;

            novaNota.idNaturezaOperacao = idNaturezaOperacao; //Nota de devolução

            // aplicarValores gates both these text fields and the per-item CFOP/PIS/COFINS copy;
            // carriage returns become dashes, so "a\r\nb" turns into "a-\nb".
            if (natoper.aplicarValores)
            {
                novaNota.informacoesContribuinte = (natoper.infoContribuinte ?? "").Replace("\r", "-");
                novaNota.informacoesFisco = (natoper.infoFisco ?? "").Replace("\r", "-");
            }
            
            // A positive COO takes precedence over the NF-e key; when neither is present the
            // method throws, so every generated note carries exactly one reference.
            if (devolucao.cooVenda != null && (int)devolucao.cooVenda > 0)
            {
                int numeroECF = 1;
                // The return's ECF supplies the sequence number; with no such row or a null
                // number it keeps 1.
                ECF ecfnumSeq = base.ObjectContext.ECF.FirstOrDefault(it => it.idECF == devolucao.idECF);
                if (ecfnumSeq != null && ecfnumSeq.numeroSequencialECF != null)
                    numeroECF = (int)ecfnumSeq.numeroSequencialECF;

                // The coupon reference uses modeloECF "2D" and the coupon number as text.
                novaNota.ArquivosNFE.Add(new ArquivosNFE()
                {
                    tipo = (int)TipoReferenciaCupomFiscal.CupomECF,
                    modeloECF = "2D",
                    numeroECF = numeroECF.ToString(),
                    coo = devolucao.cooVenda.ToString(),
                });
            }
            else if (!string.IsNullOrEmpty(devolucao.chaveNFERef))
            {
                novaNota.ArquivosNFE.Add(new ArquivosNFE()
                {
                    tipo = (int)TipoReferenciaCupomFiscal.NFE,
                    chaveAcessoNFe = devolucao.chaveNFERef,
                });
            }
            else
                throw new ValidationException("Para faazer nota de devolução precisa ser referênciado um COO (Cupom Fiscal) ou uma Chave de NF-e");

            int countItensNFE = 0;
            // contItensNFE is the 1-based item number and also the temporary item id, so the first
            // item gets 1 and the next gets 2.
            int contItensNFE = 1;
            var dvProdutos = devolucao.DevolucoesProdutos;

            // The recipient UF is resolved once before the loop and passed to
            // CalculosNFELib.CalcularICMSInterestadual for every item.
            UF UFDest = CalculosNFELib.GetUFDestinatario(dest, base.ObjectContext);
            //Itens da NFE
            foreach (var p in dvProdutos)
            {
                Produtos produto = ProdutosLib.GetProdutosById(p.idProdutos, base.ObjectContext).FirstOrDefault();


                ItensNFE itemNFE = new ItensNFE();
                itemNFE.idItensNFE = contItensNFE; //Inicializando o IdItensNFE de forma temporária
                itemNFE.item = contItensNFE;


                #region Tratamento
                itemNFE.abateEstoque = true;
                itemNFE.finalizado = false; // Para previna ser emitida antes de corrigir algo
                #endregion
                itemNFE.comercialIgualTributado = true;

                // A null NCM is stored as an empty string.
                itemNFE.codigoNCM = produto.ProdutosBase.codigoNCM ?? "";

                itemNFE.idTipoProduto = produto.idTipoProduto;

                itemNFE.origemCadastro = (int)OrigemCadastroProduto.Cadastro;
                itemNFE.codigoProduto = p.codigoProduto;
                itemNFE.descricaoProduto = p.descricaoProduto;

                // When the company disables EAN, both codes are blank. Otherwise each code is kept
                // only when Util.ExtraiNumeros of it has length 13; any other length stores "".
                if (empresa != null && empresa.naoUsaEANNFe)
                {
                    itemNFE.codigoEANComercial = "";
                    itemNFE.codigoEANTributada = "";
                }
                else
                {
                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN ?? "").Length == 13)
                        itemNFE.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    else
                        itemNFE.codigoEANComercial = "";

                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                        itemNFE.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    else
                        itemNFE.codigoEANTributada = "";
                }

                itemNFE.unidadeComercial = produto.ProdutosBase.unidadeEstoque;

                // The taxable unit falls back to the stock unit when no separate code is set.
                if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                    itemNFE.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                else
                    itemNFE.unidadeTributada = produto.ProdutosBase.unidadeEstoque;


                itemNFE.quantidadeComercial = p.quantidade;
                itemNFE.quantidadeTributada = p.quantidade;

                itemNFE.valorUnitarioComercial = p.valorUnit;
                itemNFE.valorUnitarioTributado = p.valorUnit;

                // Totals are rounded to two places with decimal.Round's default to-even rule, so 3
                // × 1.335 = 4.005 becomes 4.00, not 4.01.
                itemNFE.totalComercial = decimal.Round((p.quantidade * p.valorUnit), 2);
                itemNFE.totalTributado = decimal.Round((p.quantidade * p.valorUnit), 2);

                // Surcharge and discount are stored on their own fields and are not netted into
                // totalComercial, which is the base for every tax below.
                itemNFE.totalOutrasDespesas = p.acrescimo;
                itemNFE.totalDesconto = p.desconto;

                itemNFE.contabilizarTotal = true;


                // CFOP is chosen in stages where later steps win: the ST CFOP for CST "500" or
                // "41", then a nonzero estoqueReservadoN, then the interstate override for
                // individuals.
                if (natoper.aplicarValores)
                {
                    // CFOP             

                    if (!string.IsNullOrEmpty(natoper.codigoCFOPST) && produto.ProdutosICMS != null
                        && (produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || produto.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                        itemNFE.codigoCFOP = natoper.codigoCFOPST;
                    else
                    {
                        itemNFE.codigoCFOP = natoper.codigoCFOP;
                    }


                    if (produto.estoqueReservadoN != 0)
                    {
                        // The number is formatted with group separators by "n0" (5102 becomes
                        // "5,102" or "5.102" depending on culture) before going through
                        // Util.ExtraiNumeros.
                        itemNFE.codigoCFOP = Util.ExtraiNumeros(produto.estoqueReservadoN.ToString("n0"));
                    }


                    // This applies only to a recipient with a PessoaFisica record whose UF differs
                    // from the emitter's, and only when the non-contributor CFOP is set.
                    if (dest != null && dest.PessoaFisica != null && novaNota.codigoUF != dest.codigoUF)
                    {
                        if (natoper.codigoCFOPNaoContribuinte != null) //Inter Estadual
                        {
                            itemNFE.codigoCFOP = natoper.codigoCFOPNaoContribuinte;

                        }
                    }

                    //Configurações
                    if (natoper.codigoSituacaoTributariaCOFINS != null)
                        itemNFE.codigoSituacaoTributariaCOFINS = (int)natoper.codigoSituacaoTributariaCOFINS;


                    if (natoper.aliquotaCOFINS != null)
                        itemNFE.aliquotaCOFINS = natoper.aliquotaCOFINS;

                    // A null calculation type becomes -1, which the calculation blocks below treat
                    // as no calculation; the ST types and all rates are left as they are when
                    // null.
                    if (natoper.tipoCalculoCOFINS != null)
                        itemNFE.tipoCalculoCOFINS = (int)natoper.tipoCalculoCOFINS;
                    else
                        itemNFE.tipoCalculoCOFINS = -1;


                    if (natoper.aliquotaCOFINSST != null)
                        itemNFE.aliquotaCOFINSST = natoper.aliquotaCOFINSST;

                    if (natoper.tipoCalculoCOFINSST != null)
                        itemNFE.tipoCalculoCOFINSST = natoper.tipoCalculoCOFINSST;

                    if (natoper.codigoSituacaoTributariaPIS != null)
                        itemNFE.codigoSituacaoTributariaPIS = (int)natoper.codigoSituacaoTributariaPIS;



                    if (natoper.aliquotaPIS != null)
                        itemNFE.aliquotaPIS = natoper.aliquotaPIS;

                    if (natoper.tipoCalculoPIS != null)
                        itemNFE.tipoCalculoPIS = (int)natoper.tipoCalculoPIS;
                    else
                        itemNFE.tipoCalculoPIS = -1;


                    if (natoper.aliquotaPISST != null)
                        itemNFE.aliquotaPISST = natoper.aliquotaPISST;

                    if (natoper.tipoCalculoPISST != null)
                        itemNFE.tipoCalculoPISST = natoper.tipoCalculoPISST;

                }
                // Type 0 sets the base to the item total and the value to base * rate / 100,
                // rounded to two places; a null rate yields 0. Example: 200.00 at 7.6 gives 15.20.
                // Types 1 and -1 leave valorCOFINS untouched.
                if (itemNFE.tipoCalculoCOFINS == 0)
                {
                    itemNFE.baseCalculoCOFINS = itemNFE.totalComercial;
                    decimal? q1;
                    if (itemNFE.baseCalculoCOFINS == null || itemNFE.aliquotaCOFINS == null)
                        q1 = null;
                    else
                        q1 = itemNFE.baseCalculoCOFINS * itemNFE.aliquotaCOFINS;

                    decimal? q2 = (q1 / escala); //q2..Usando escala 100

                    var q3 = (q2 == null ? 0 : (decimal)q2);

                    itemNFE.valorCOFINS = decimal.Round(q3, 2);
                }
                else if (itemNFE.tipoCalculoCOFINS == 1)
                {
                }
                else if (itemNFE.tipoCalculoCOFINS == -1)
                {

                }
                // Unlike regular COFINS, the ST value is not rounded and stays null when the ST
                // rate is null, because the nullable arithmetic propagates it.
                if (itemNFE.tipoCalculoCOFINSST == (int)TipoCalculoCOFINS.Base)
                {
                    itemNFE.baseCalculoCOFINSST = itemNFE.totalComercial;
                    itemNFE.valorCOFINSST = itemNFE.baseCalculoCOFINSST * itemNFE.aliquotaCOFINSST / escala;


                }
                else if (itemNFE.tipoCalculoCOFINSST == (int)TipoCalculoCOFINS.Quantidade)
                {
                }
                else if (itemNFE.tipoCalculoCOFINSST == (int)TipoCalculoCOFINS.NaoCalcular || itemNFE.tipoCalculoCOFINSST == (int)TipoCalculoCOFINS.Invalido)
                {

                }
                // The same rule as COFINS applies: 200.00 at 1.65 gives 330 / 100 = 3.30, and a
                // null rate gives 0.
                if (itemNFE.tipoCalculoPIS == 0)
                {
                    itemNFE.baseCalculoPIS = itemNFE.totalComercial;
                    decimal? q1;
                    if (itemNFE.baseCalculoPIS == null || itemNFE.aliquotaPIS == null)
                        q1 = null;
                    else
                        q1 = itemNFE.baseCalculoPIS * itemNFE.aliquotaPIS;

                    decimal? q2 = q1 / escala; //Usando escala 100

                    var q3 = (q2 == null ? 0 : (decimal)q2);

                    itemNFE.valorPIS = decimal.Round(q3, 2);
                }
                else if (itemNFE.tipoCalculoPIS == 1)
                {
                }
                else if (itemNFE.tipoCalculoPIS == -1)
                {

                }
                // The PIS ST value is kept unrounded and is null when the ST rate is null.
                if (itemNFE.tipoCalculoPISST == (int)TipoCalculoPIS.Base)
                {
                    itemNFE.baseCalculoPISST = itemNFE.totalComercial;
                    decimal? q1;
                    if (itemNFE.baseCalculoPISST == null || itemNFE.aliquotaPISST == null)
                        q1 = null;
                    else
                        q1 = itemNFE.baseCalculoPISST * itemNFE.aliquotaPISST;

                    decimal? q2 = q1 / escala; //Usando escala 100
                    itemNFE.valorPISST = q2;
                }
                else if (itemNFE.tipoCalculoPISST == (int)TipoCalculoPIS.Quantidade)
                {
                }
                else if (itemNFE.tipoCalculoPISST == (int)TipoCalculoPIS.NaoCalcular || itemNFE.tipoCalculoPISST == (int)TipoCalculoPIS.Invalido)
                {

                }

                itemNFE.EXTIPI = produto.EXTIPI;


                #region Tratamento
                // The default parameters row is read on every iteration. When aplicarInfoFiscoProd
                // is set, product text is appended to informacoesFisco with a trailing space. The
                // Contains test stops the same text from being added again when several items
                // share it.
                ParametrosGerais parametros = base.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao); //Único registro
                if (parametros != null && parametros.aplicarInfoFiscoProd)
                {
                    //Não repetir a informação na nota de devolução e prestação de serviço (Tirar da string os dados que já estão lá antes de incluir)
                    if (novaNota.idTipoDocumentoNFE == (int)DraleRio.Enum.TipoDocumentoNFE.CupomFiscal)
                    {
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                        {
                            if (!(novaNota.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                            {
                                novaNota.informacoesFisco = novaNota.informacoesFisco + produto.ProdutosBase.ProdutosINFO.espeficicacao + " ";
                            }
                        }
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                        {
                            if (!(novaNota.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                            {
                                novaNota.informacoesFisco = novaNota.informacoesFisco + produto.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                            }
                        }
                    }
                    else if (novaNota.idTipoDocumentoNFE == (int)DraleRio.Enum.TipoDocumentoNFE.NFCe)
                    {
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                        {
                            if (!(novaNota.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                            {
                                novaNota.informacoesFisco = novaNota.informacoesFisco + produto.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                            }
                        }
                    }
                }
                #endregion


                #region ICMS
                // ICMS fields are copied only when the product has an ICMS record; otherwise all
                // ICMS values on the item stay unset.
                if (produto.ProdutosICMS != null)
                {
                    itemNFE.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;

                    itemNFE.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;

                    itemNFE.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;

                    // Two-character CSTs outside the listed exemptions get a computed base and
                    // value. Example: total 100.00 with a 20 reduction gives 100 - 100 * 0.20 =
                    // 80.00, and a rate of 18 gives 1440 / 100 = 14.40.
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            if (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "30"
                                && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "40"
                                && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41"
                                && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41*"
                                && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "50"
                                && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                            {
                                //Base
                                itemNFE.baseCalculoICMS = itemNFE.totalComercial;

                                // The base is reduced only when both the global parameter and the
                                // product's reduction percentage are set.
                                if (parametros != null && parametros.aplicarReducaoBaseCalculoProd)
                                {
                                    if (produto.ProdutosICMS.reducaoBaseCalculo != null)
                                    {
                                        //Reduzir a base de cálculo em um determinado percentual

                                        if (produto.ProdutosICMS.reducaoBaseCalculo != null)
                                        {
                                            var q1 = produto.ProdutosICMS.reducaoBaseCalculo;
                                            var q2 = (q1 / escala); //Usando escala 100 e decimal = sem casa decimal
                                            itemNFE.baseCalculoICMS = itemNFE.baseCalculoICMS - (itemNFE.baseCalculoICMS * q2);
                                        }

                                    }
                                }
                                itemNFE.aliquotaICMS = produto.ProdutosICMS.aliquota;


                                //Valor
                                decimal? p1 = itemNFE.aliquotaICMS * itemNFE.baseCalculoICMS; //Calcula primeiro o valor, depois ajusta de acordo com a escala do campo no BD
                                decimal? p2 = p1 / escala; //Usando escala 100 e decimal = sem casa decimal
                                var p3 = (p2 == null ? 0 : (decimal)p2);
                                itemNFE.valorICMS = decimal.Round(p3, 2);
                            }
                        }
                    } else if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            itemNFE.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                        }
                    }

                    itemNFE.codigoUFICMS = produto.ProdutosICMS.codigoUF;
                    itemNFE.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;
                    itemNFE.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;

                    itemNFE.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;
                    itemNFE.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itemNFE.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    itemNFE.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                    // A non-null aliquotaAplicadaCalcCred overrides the credit rate set above;
                    // otherwise the earlier value is kept.
                    itemNFE.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred ?? itemNFE.aliquotaAplicadaCalculoCreditoICMS;

                    // GerarMVAST is called after all of the item's ICMS fields above have been
                    // filled in.
                    SiLib.NFELib.GerarMVAST(produto, itemNFE);
                }
                #endregion

                #region ISSQN
                // The ISSQN value is base * rate / 100 without rounding, and stays null when the
                // rate is null.
                if (produto.ProdutosISSQN != null)
                {
                    itemNFE.baseCalculoISSQN = itemNFE.totalComercial;
                    itemNFE.aliquotaISSQN = produto.ProdutosISSQN.aliquota;


                    var q1 = itemNFE.baseCalculoISSQN * itemNFE.aliquotaISSQN;
                    var q2 = q1 / escala; //Usando escala 100

                    itemNFE.valorISSQN = q2;


                    itemNFE.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                    itemNFE.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;
                }
                #endregion

                // A null CEST is stored as an empty string before the CFOP/CEST adjustment helper
                // receives the item.
                itemNFE.cest = produto.cest ?? "";

                // AjustarCFOPCEST receives the product, the item and the note after the item's
                // CFOP and CEST have been assigned.
                CalculosNFELib.AjustarCFOPCEST(produto, itemNFE, novaNota);

                itemNFE.impostoIBPT = produto.impostoIBPT;

                // The approximate tax total is the item total times the IBPT percentage: 200.00 at
                // 31.45 gives 62.90.
                if (produto.impostoIBPT != null)
                {
                    decimal p1 = produto.impostoIBPT.Value / 100;
                    decimal p2 = itemNFE.totalComercial * p1;
                    itemNFE.vTotTrib = decimal.Round(p2, 2);
                }

                // The interstate ICMS helper runs last, after all other item values are filled,
                // and then the item is added to the note.
                CalculosNFELib.CalcularICMSInterestadual(novaNota, dest, itemNFE, UFDest);
                novaNota.ItensNFE.Add(itemNFE);  

                contItensNFE = contItensNFE + 1;
                countItensNFE = countItensNFE + 1;


            }
            // The note is marked as a cash payment. If no payment line exists yet, one is added
            // with form 90 and an amount of zero.
            novaNota.idTipoPagamentoNFE = 0; //A vista

            if (!novaNota.PagamentosNFCe.Any())
            {
                var pag = new PagamentosNFCe()
                {
                    valorPago = 0,
                };
                pag.idFormaPagamentoNFCe = 90; //Sem Pagamento
                novaNota.PagamentosNFCe.Add(pag);
            }


            // The single note is wrapped in a list as the method's return value.
            List<NFE> r = new List<NFE>();
            r.Add(novaNota);
            return r;

        }


        #endregion

    }
}
