/*
 * Builds an in-memory electronic invoice (NFE) from a stored entry/exit record and returns it as a
 * draft; nothing here saves it. The company, the record with its items, the operation nature and
 * the recipient are loaded first, and validation happens before any NFE field is set. Header
 * fields come from the operation nature when set, otherwise from fixed defaults, and from the
 * company and the record. Each recorded item then becomes an ItensNFE whose price follows tipo and
 * whose taxes come from the operation nature (PIS, COFINS) and the product's tax records (ICMS,
 * ISSQN, IPI). SiLib helpers then adjust MVA, CFOP/CEST and interstate ICMS on each item.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio;
    using DraleRio.Models;
    using SiLib.Helpers;
using System.ComponentModel.DataAnnotations;
using ZenviRix.Services;
using SiLib;

    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Builds one unsaved draft NFE from a recorded entry/exit and returns it alone in a list.
        /// tipo picks the unit price: 0 sale price, 1 recorded unit cost, 2 product sale price plus
        /// margem percent, 3 product cost plus margem percent, 4 margem percent of recorded unit
        /// cost. Any other tipo leaves item prices and totals unset.
        /// </summary>
        public List<NFE> GetNFEByEntradaSaida(int idCupom, int idNaturezaOperacao, int idEmpresa, int idDestinatario, decimal margem, int tipo, long docConsumidor)
        {
            // Every tax below divides by this as a percent: base × rate / 100. For example, base
            // 200.00 at rate 7.6 gives 15.20.
            int NumerosDecimaisNFE = 100;
            
            // The Include paths load the company's Pessoa eagerly, because codigoUF and
            // codigoMunicipio are read from it later.
            var empresa = ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").FirstOrDefault(it => it.idEmpresa == idEmpresa);
            var entraSaida = ObjectContext.EntradaSaida.Include("itensEntradaSaida").FirstOrDefault(it => it.idEntradaSaida == idCupom);
            var naturezaOperacao = ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);
            // The recipient is any Pessoa with its PessoaFisica loaded. It is null when
            // idDestinatario matches nothing, which is allowed except for model 55.
            var cliFornPessoaJuridica = ObjectContext.Pessoa.Include("PessoaFisica").FirstOrDefault(it => it.idPessoa == idDestinatario);

            // Company, record and operation nature must all exist, or a ValidationException is
            // thrown. The missing-recipient test uses the operation nature's raw modelo, before an
            // empty modelo is defaulted to 65.
            if(empresa != null && entraSaida != null && naturezaOperacao != null)
            {
                if(cliFornPessoaJuridica == null && naturezaOperacao.modelo == "55")
                    throw new ValidationException("Destinatário não localizado");
            }
            else
                throw new ValidationException("Empresa/Natureza Operação/Entrada/Saída não localizada");                

            // These four values are the same on every NFE built here.
            var novaNFE = new NFE()
            {
                tipo = 3,
                exibeMultiTransf = true, 
                finalizada = true,
                naoFinalizar = true
            };

            // iduOperacao is set only when the record has an idu. It is that idu with "V" in
            // front.
            if(!string.IsNullOrEmpty(entraSaida.idu))
                novaNFE.iduOperacao = "V" + entraSaida.idu;

            // An empty or null modelo on the operation nature means model 65.
            if (string.IsNullOrEmpty(naturezaOperacao.modelo))
                novaNFE.modelo = "65";
            else
                novaNFE.modelo = naturezaOperacao.modelo;

            // This runs after the defaulting, so a model 59 can only come from the operation
            // nature itself.
            if(novaNFE.modelo == "59")
                throw new ValidationException("NÃO É POSSÍVEL GERAR NOTA MODELO 59 (SAT) NESSA OPÇÃO\n\nUSAR OPÇÃO AUTORIZAR DIRETO");

            novaNFE.idStatusNFE = (int)DraleRio.Models.Base.eStatusNFE.naoTransmitida;
            
            // entraSaida was checked above, so the observation is always written. When idu is
            // null, the text ends at the colon.
            if(entraSaida != null)
                novaNFE.observacao = ("Gerado da entrada/saída de IDU:" + entraSaida.idu); 
            
            // The series comes from the company and depends on the model. A model other than 55 or
            // 65 leaves serie unset.
            if(novaNFE.modelo == "55")
                novaNFE.serie = empresa.serieNFE;
            else if(novaNFE.modelo == "65")
                novaNFE.serie = empresa.serieNFCE;                

            // XML versions 2.00 and 3.10 are raised to 4.00. Any other value, including null, is
            // copied as it is.
            if(empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
                novaNFE.versaoXML = "4.00";
            else
                novaNFE.versaoXML = empresa.versaoXMLNFe;

            // In this block and the ones that follow, a non-null value on the operation nature
            // wins. Otherwise a fixed default is used: DANFE type 4, destination 1, presence 1,
            // final consumer true, document type 1.
            if (naturezaOperacao.idTipoDANFE != null)
                novaNFE.idTipoDANFE = naturezaOperacao.idTipoDANFE;
            else
                novaNFE.idTipoDANFE = 4;

            if (naturezaOperacao.idDestinoNFE != null)
                novaNFE.idDestinoNFE = naturezaOperacao.idDestinoNFE;
            else
                novaNFE.idDestinoNFE = 1;

            if (naturezaOperacao.idIdentificaPresencialNFE != null)
                novaNFE.idIdentificaPresencialNFE = naturezaOperacao.idIdentificaPresencialNFE;
            else
                novaNFE.idIdentificaPresencialNFE = 1;

            if (naturezaOperacao.indFinal != null)
                novaNFE.indFinal = naturezaOperacao.indFinal;
            else
                novaNFE.indFinal = true;

            // The emitter's location and environment come from the company's loaded Pessoa.
            novaNFE.codigoUF = empresa.Pessoa.codigoUF;
            novaNFE.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            novaNFE.idPessoaEmitente = empresa.idEmpresa;
            novaNFE.tipoAmbiente = empresa.tipoAmbienteNFe;

            if (naturezaOperacao.idTipoDocumentoNFE != null)
                novaNFE.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
            else
                novaNFE.idTipoDocumentoNFE = 1;

            // Purpose and emission form are always 1 for these drafts.
            novaNFE.idFinalidadeNotaNFE = 1;
            novaNFE.idFormaEmissaoNFE = 1;

            // When the record has no freight modality, 9 is used.
            if (entraSaida.codigoModalidadeFrete != null)
                novaNFE.codigoModalidadeFrete = entraSaida.codigoModalidadeFrete;
            else
                novaNFE.codigoModalidadeFrete = 9;

            if (entraSaida.idTipoPagamentoNFE != null)
                novaNFE.idTipoPagamentoNFE = entraSaida.idTipoPagamentoNFE;
            else
                novaNFE.idTipoPagamentoNFE = 0;

            if (entraSaida.idTransportadora != null)
                novaNFE.idPessoaTransportadora = entraSaida.idTransportadora;

            novaNFE.placaVeiculo = entraSaida.placaVeiculo;
            novaNFE.ufVeiculo = entraSaida.ufVeiculo;
            novaNFE.codigoRNTC = entraSaida.codigoRNTC;

            // A volume is added only when especie is non-empty and qtdEspecie is above zero. A
            // null qtdEspecie fails the comparison, so no volume is added. Null weights become 0.
            if (!string.IsNullOrEmpty(entraSaida.especie) && entraSaida.qtdEspecie > 0)
            {
                novaNFE.VolumesNFE.Add(new VolumesNFE()
                {
                    especie = entraSaida.especie,
                    quantidade = entraSaida.qtdEspecie ?? 0,
                    pesoBruto = entraSaida.pesoBruto ?? 0,
                    pesoLiquido = entraSaida.pesoLiquido ?? 0
                });
            }

            // dataHora is left unset for model 65. Every other model gets the same current time as
            // dataEmissao.
            novaNFE.dataEmissao = DateTime.Now;

            if (novaNFE.modelo != "65")
                novaNFE.dataHora = DateTime.Now;

            // For model 65, a recipient with no PessoaFisica or with cpf ≤ 0 is dropped by setting
            // the variable to null. From then on GetUFDestinatario, the CFOP rule and
            // CalcularICMSInterestadual all see no recipient.
            if (cliFornPessoaJuridica != null)
            {
                if ((cliFornPessoaJuridica.PessoaFisica == null || cliFornPessoaJuridica.PessoaFisica.cpf <= 0) && novaNFE.modelo == "65")
                    cliFornPessoaJuridica = null;
                else
                {
                    novaNFE.idPessoaDestinatario = cliFornPessoaJuridica.idPessoa;

                    // Model 55 needs the recipient's municipality code.
                    if (string.IsNullOrEmpty(cliFornPessoaJuridica.codigoMunicipio) && novaNFE.modelo == "55")
                        throw new ValidationException("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                }
            }
            else
                if (docConsumidor > 0)
                    novaNFE.docConsumidor = docConsumidor.ToString();

            novaNFE.idNaturezaOperacao = idNaturezaOperacao;

            // The texts are copied only when the operation nature applies its values.
            if (naturezaOperacao.aplicarValores)
            {
                // Carriage returns become "-" in the contributor and tax authority texts, and a
                // null text becomes empty. When aplicarValores is false, informacoesFisco keeps
                // whatever default NFE gives it, and the Contains calls below take null as empty.
                novaNFE.informacoesContribuinte = (naturezaOperacao.infoContribuinte ?? "").Replace("\r", "-");
                novaNFE.informacoesFisco = (naturezaOperacao.infoFisco ?? "").Replace("\r", "-");
            }

            decimal totalFrete = 0;
            decimal totalSeguro = 0;
            decimal totalProduto = 0;
            decimal totalOutras = 0;
            int cont = 0;
            // The counter starts at 1 and numbers items in the order they are enumerated. The same
            // value goes into idItensNFE and into item.
            int ItensNFEId = 1;
            var ItensEntraSaida = entraSaida.itensEntradaSaida;

            // The recipient's UF is worked out once, from the recipient as it stands after the
            // model 65 rule, which may be null. It is then reused for every item.
            var ufd = SiLib.CalculosNFELib.GetUFDestinatario(cliFornPessoaJuridica, ObjectContext);
            // This is the default ParametrosGerais row (padrao true). It is null when no such row
            // exists, and every use checks for null first.
            var parametrosDiver = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

            foreach (var item in ItensEntraSaida)
            {
                // prod is dereferenced below without a null test, so each item's idProdutos must
                // resolve to a product with its ProdutosBase.
                var prod = ProdutosLib.GetProdutosById(item.idProdutos, ObjectContext).FirstOrDefault();
                // The cost is rounded to cents here and used only by tipo 3.
                var custo = decimal.Round(prod.valorCusto, 2);

                // A null NCM becomes an empty string. The product code starts as the one recorded
                // on the item.
                var nitens = new ItensNFE()
                {
                    idItensNFE = ItensNFEId,
                    item = ItensNFEId,
                    abateEstoque = true,
                    finalizado = false,
                    comercialIgualTributado = true,
                    codigoNCM = prod.ProdutosBase.codigoNCM ?? "",
                    idTipoProduto = prod.idTipoProduto,
                    origemCadastro = 0,
                    codigoProduto = item.codigoProduto
                };

                // When the default parameters enable abaterEstoqueSaidaMesclado and the product
                // has a codigoProdutoEstoque, that stock code replaces the recorded product code.
                if (parametrosDiver != null && parametrosDiver.abaterEstoqueSaidaMesclado && !string.IsNullOrEmpty(prod.codigoProdutoEstoque))
                {
                    nitens.codigoProduto = prod.codigoProdutoEstoque;
                }

                nitens.descricaoProduto = item.descricaoProduto;

                // The item observation is copied only when it is non-empty.
                if (!string.IsNullOrEmpty(item.observacao))
                    nitens.informacoesAdicionais = item.observacao;
                

                // The company flag blanks both EAN codes. Otherwise each code is kept only when
                // its extracted digits number exactly 13, so a 12-digit code becomes empty. The
                // stored value is the product's original string, not the extracted digits.
                if(empresa != null && empresa.naoUsaEANNFe)
                {
                    nitens.codigoEANComercial = "";
                    nitens.codigoEANTributada = "";
                }
                else
                {    
                    if (SiLib.Helpers.Util.ExtraiNumeros(prod.ProdutosBase.codigoEAN ?? "").Length == 13)
                        nitens.codigoEANComercial = prod.ProdutosBase.codigoEAN;
                    else
                        nitens.codigoEANComercial = "";


                    if (SiLib.Helpers.Util.ExtraiNumeros(prod.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                        nitens.codigoEANTributada = prod.ProdutosBase.codigoEANTributado;
                    else
                        nitens.codigoEANTributada = "";
                }

                // The taxed unit falls back to the stock unit when the product has no
                // codigoUnidadeTributada.
                nitens.unidadeComercial = prod.ProdutosBase.unidadeEstoque;

                if(!string.IsNullOrEmpty(prod.ProdutosBase.codigoUnidadeTributada))
                    nitens.unidadeTributada = prod.ProdutosBase.codigoUnidadeTributada;
                else
                    nitens.unidadeTributada = prod.ProdutosBase.unidadeEstoque;
                
                // Commercial and taxed quantities are the same here, so both totals below match.
                nitens.quantidadeComercial = item.quantidade;
                nitens.quantidadeTributada = item.quantidade;

                // decimal.Round uses banker's rounding. For example, quantity 3 at unit price
                // 1.335 gives 4.005, which rounds to 4.00.
                if(tipo == 0)
                {                    
                    var preco = item.valorUnitario;
                    nitens.valorUnitarioComercial = preco;                    
                    nitens.valorUnitarioTributado = preco;

                    nitens.totalComercial = decimal.Round((item.quantidade * nitens.valorUnitarioComercial), 2);
                    nitens.totalTributado = decimal.Round((item.quantidade * nitens.valorUnitarioTributado), 2);
                    // Discount and surcharge are copied only for tipo 0. The other tipos leave
                    // them at their defaults.
                    nitens.totalDesconto = item.desconto;
                    nitens.totalOutrasDespesas = item.acrescimo;
                }
                else
                {
                    if (tipo == 1)
                    {
                        var preco = item.custoUnitario;
                        nitens.valorUnitarioComercial = preco;
                        nitens.valorUnitarioTributado = preco;

                        nitens.totalComercial = decimal.Round(item.quantidade * nitens.valorUnitarioComercial, 2);
                        nitens.totalTributado = decimal.Round(item.quantidade * nitens.valorUnitarioTributado, 2);
                    }
                    else
                        if(tipo == 2)
                        {
                            // The margin amount is rounded before it is added. For example, a sale
                            // price of 10.00 with margem 15 gives 1.50, so the unit price is
                            // 11.50.
                            var val = decimal.Round(prod.valorVenda * margem / 100, 2);
                            nitens.valorUnitarioComercial = prod.valorVenda + val;
                            nitens.valorUnitarioTributado = prod.valorVenda + val;

                            nitens.totalComercial = decimal.Round(item.quantidade * nitens.valorUnitarioComercial, 2);
                            nitens.totalTributado = decimal.Round(item.quantidade * nitens.valorUnitarioTributado, 2);
                        }
                        else
                            if(tipo == 3)
                            {
                                // Here margem percent of cost is added to the cost. Example:
                                // cost 8.00, margem 50 gives 12.00.
                                var val = decimal.Round(custo * margem / 100, 2);
                                nitens.valorUnitarioComercial = custo + val;
                                nitens.valorUnitarioTributado = custo + val;

                                nitens.totalComercial = decimal.Round(item.quantidade * nitens.valorUnitarioComercial, 2);
                                nitens.totalTributado = decimal.Round(item.quantidade * nitens.valorUnitarioTributado, 2);
                            }
                            else
                                if (tipo == 4)
                                {
                                    // Margem percent of the recorded unit cost is the whole unit
                                    // price, which is not rounded; only the line total is rounded
                                    // to cents.
                                    var preco = item.custoUnitario * margem / 100;
                                    nitens.valorUnitarioComercial = preco;
                                    nitens.valorUnitarioTributado = preco;

                                    nitens.totalComercial = decimal.Round(item.quantidade * nitens.valorUnitarioComercial, 2);
                                    nitens.totalTributado = decimal.Round(item.quantidade * nitens.valorUnitarioTributado, 2);
                                }
                }

                // Every item is marked to count toward the invoice total.
                nitens.contabilizarTotal = true;

                // CFOP and the PIS/COFINS settings are filled only when the operation nature
                // applies its values.
                if(naturezaOperacao.aplicarValores)
                {
                    // The rules below are applied in order, and a later rule overrides an earlier
                    // one. The ST CFOP is used when it is set and the product's ICMS CST is "500"
                    // or "41", otherwise the plain CFOP.
                    if(!string.IsNullOrEmpty(naturezaOperacao.codigoCFOPST) && prod.ProdutosICMS != null && (prod.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || prod.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                        nitens.codigoCFOP = naturezaOperacao.codigoCFOPST;
                    else
                        nitens.codigoCFOP = naturezaOperacao.codigoCFOP;

                    // A non-zero estoqueReservadoN replaces the CFOP. Formatting with "n0" and
                    // then extracting digits strips group separators, so 5102 shown as "5,102"
                    // becomes "5102".
                    if (prod.estoqueReservadoN != 0)
                        nitens.codigoCFOP = (SiLib.Helpers.Util.ExtraiNumeros(prod.estoqueReservadoN.ToString("n0")));

                    // This rule is applied last. It needs a kept recipient with a PessoaFisica, in
                    // a different UF from the emitter, and a non-contributor CFOP on the operation
                    // nature.
                    if (cliFornPessoaJuridica != null)
                        if (cliFornPessoaJuridica.PessoaFisica != null)
                            if (novaNFE.codigoUF != cliFornPessoaJuridica.codigoUF)
                                if (naturezaOperacao.codigoCFOPNaoContribuinte != null)
                                    nitens.codigoCFOP = naturezaOperacao.codigoCFOPNaoContribuinte;

                    if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null)
                        nitens.codigoSituacaoTributariaCOFINS = naturezaOperacao.codigoSituacaoTributariaCOFINS.Value;

                    if(naturezaOperacao.aliquotaCOFINS != null)
                        nitens.aliquotaCOFINS = naturezaOperacao.aliquotaCOFINS.Value;

                    // When unset, COFINS and PIS calculation types become -1, so their value
                    // blocks below are skipped. The ST types keep their defaults when unset.
                    if (naturezaOperacao.tipoCalculoCOFINS != null)
                        nitens.tipoCalculoCOFINS = naturezaOperacao.tipoCalculoCOFINS.Value;
                    else
                        nitens.tipoCalculoCOFINS = -1;

                    if (naturezaOperacao.aliquotaCOFINSST != null)
                        nitens.aliquotaCOFINSST = naturezaOperacao.aliquotaCOFINSST.Value;

                    if (naturezaOperacao.tipoCalculoCOFINSST != null)
                        nitens.tipoCalculoCOFINSST = naturezaOperacao.tipoCalculoCOFINSST.Value;

                    if (naturezaOperacao.codigoSituacaoTributariaPIS != null)
                        nitens.codigoSituacaoTributariaPIS = naturezaOperacao.codigoSituacaoTributariaPIS.Value;

                    if (naturezaOperacao.aliquotaPIS != null)
                        nitens.aliquotaPIS = naturezaOperacao.aliquotaPIS.Value;

                    if (naturezaOperacao.tipoCalculoPIS != null)
                        nitens.tipoCalculoPIS = naturezaOperacao.tipoCalculoPIS.Value;
                    else
                        nitens.tipoCalculoPIS = -1;

                    if (naturezaOperacao.aliquotaPISST != null)
                        nitens.aliquotaPISST = naturezaOperacao.aliquotaPISST.Value;

                    if (naturezaOperacao.tipoCalculoPISST != null)
                        nitens.tipoCalculoPISST = naturezaOperacao.tipoCalculoPISST.Value;
                }

                // Type 0 uses a percent of totalComercial, rounded to cents. The ?? 0 covers a
                // null rate. For example, a total of 100.00 at rate 7.6 gives 7.60.
                if (nitens.tipoCalculoCOFINS == 0)
                {
                    nitens.baseCalculoCOFINS = nitens.totalComercial;
                    nitens.valorCOFINS = decimal.Round(((nitens.baseCalculoCOFINS * nitens.aliquotaCOFINS) / NumerosDecimaisNFE) ?? 0, 2);
                }

                // The ST values with type 1 use the same base but are not rounded.
                if (nitens.tipoCalculoCOFINSST == 1)
                {
                    nitens.baseCalculoCOFINSST = nitens.totalComercial;
                    nitens.valorCOFINSST = ((nitens.baseCalculoCOFINSST * nitens.aliquotaCOFINSST) / NumerosDecimaisNFE);
                }

                if (nitens.tipoCalculoPIS == 0)
                {
                    nitens.baseCalculoPIS = nitens.totalComercial;
                    nitens.valorPIS = decimal.Round(((nitens.baseCalculoPIS * nitens.aliquotaPIS) / NumerosDecimaisNFE) ?? 0, 2);
                }

                if (nitens.tipoCalculoPISST == 1)
                {
                    nitens.baseCalculoPISST = nitens.totalComercial;
                    nitens.valorPISST = ((nitens.baseCalculoPISST * nitens.aliquotaPISST) / NumerosDecimaisNFE);
                }

                nitens.EXTIPI = prod.EXTIPI; 

                // The default parameters are read again for each item. They control the product
                // texts and the ICMS base reduction below.
                var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

                // Product texts are added to informacoesFisco, each followed by a space. A text
                // already contained there is skipped, so the same text from several items appears
                // once. ProdutosINFO is dereferenced without a null test.
                if(parametrosGerais != null && parametrosGerais.aplicarInfoFiscoProd)
                {
                    if(novaNFE.idTipoDocumentoNFE == 1)
                    {
                        if(!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.espeficicacao))
                            if(!(novaNFE.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.espeficicacao))
                                novaNFE.informacoesFisco += prod.ProdutosBase.ProdutosINFO.espeficicacao + " ";

                                // This test is not nested under the espeficicacao test: the
                                // one-line if above covers only the append. descricaoLonga is
                                // checked whenever the document type is 1.
                                if (!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.descricaoLonga))
                                    if (!(novaNFE.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.descricaoLonga))
                                        novaNFE.informacoesFisco += prod.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                    }
                    else
                        if (novaNFE.idTipoDocumentoNFE == 0)
                        {
                            if (!string.IsNullOrEmpty(prod.ProdutosBase.ProdutosINFO.descricaoCurta))
                                if (!(novaNFE.informacoesFisco ?? "").Contains(prod.ProdutosBase.ProdutosINFO.descricaoCurta))
                                    novaNFE.informacoesFisco += prod.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                        }
                }

                // Null freight, insurance and other values become 0.
                nitens.totalFrete = item.valorFrete ?? 0;
                nitens.totalSeguro = item.valorSeguro ?? 0;
                nitens.totalOutrasDespesas = item.valorOutras ?? 0;

                // ICMS fields are copied only when the product has ProdutosICMS. Its CST is then
                // dereferenced for Length, so it must be non-null.
                if (prod.ProdutosICMS != null)
                {
                    nitens.codigoRegimeTributarioProd = prod.ProdutosICMS.codigoRegimeTributarioProd;
                    nitens.idOrigemICMS = prod.ProdutosICMS.idOrigemICMS;
                    nitens.codigoSituacaoTributariaICMS = prod.ProdutosICMS.codigoSituacaoTributariaICMS;

                    // A two-character CST with a rate gets a base and value unless it is in the
                    // listed set.
                    if (prod.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                        if (prod.ProdutosICMS.aliquota != null)
                        {
                            if (prod.ProdutosICMS.codigoSituacaoTributariaICMS != "30" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "40" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "41" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "41*" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "50" && prod.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                            {
                                nitens.baseCalculoICMS = nitens.totalComercial;

                                if (parametrosGerais != null && parametrosGerais.aplicarReducaoBaseCalculoProd == true)
                                    if (prod.ProdutosICMS.reducaoBaseCalculo != null)
                                    {
                                        // This is a percent reduction of the base. For example,
                                        // base 100.00 with reduction 20 gives 80.00, and at rate
                                        // 12 the value is 9.60. The item's own ICMS rate wins over
                                        // the product's.
                                        var r = prod.ProdutosICMS.reducaoBaseCalculo / NumerosDecimaisNFE;
                                        nitens.baseCalculoICMS = nitens.baseCalculoICMS - (nitens.baseCalculoICMS * r);
                                    }

                                if (item.aliquotaICMS != null)
                                    nitens.aliquotaICMS = item.aliquotaICMS;
                                else
                                    nitens.aliquotaICMS = prod.ProdutosICMS.aliquota;

                                nitens.valorICMS = decimal.Round(((nitens.aliquotaICMS * nitens.baseCalculoICMS / NumerosDecimaisNFE) ?? 0), 2);
                            }
                        }

                    // A three-character CST instead takes the product rate as the credit rate.
                    if (prod.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (prod.ProdutosICMS.aliquota != null)
                            nitens.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquota;
                    }

                    nitens.codigoUFICMS = prod.ProdutosICMS.codigoUF;
                    nitens.calculoCreditoICMS = prod.ProdutosICMS.calculoCredito;

                    nitens.reducaoBaseCalcICMS = prod.ProdutosICMS.reducaoBaseCalculo;
                    nitens.reducaoBaseCalcICMSST = prod.ProdutosICMS.reducaoBaseCalculoST;
                    nitens.codigoModalidadeBaseCalculoICMS = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    nitens.codigoModalidadeBaseCalculoICMSST = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    nitens.margemValorAdicionadoICMSST = prod.ProdutosICMS.margemValorAdicICMSST;
            
                    // Overwrites the credit rate set above for three-character CSTs, unless the
                    // product's rate is null.
                    nitens.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquotaAplicadaCalcCred ?? nitens.aliquotaAplicadaCalculoCreditoICMS;

                    // This runs only for products with ProdutosICMS, after all of the ICMS fields
                    // above are set on the item.
                    SiLib.NFELib.GerarMVAST(prod, nitens);
                }                

                // ISSQN uses totalComercial as its base. Its value is not rounded.
                if (prod.ProdutosISSQN != null)
                {
                    nitens.baseCalculoISSQN = nitens.totalComercial;
                    nitens.aliquotaISSQN = prod.ProdutosISSQN.aliquota;
                    nitens.valorISSQN = (nitens.baseCalculoISSQN * nitens.aliquotaISSQN) / NumerosDecimaisNFE;
                    nitens.codigoTributacaoISSQN = prod.ProdutosISSQN.codigoTributacaoISSQN;
                    nitens.codigoServicosISSQN = prod.ProdutosISSQN.codigoServicosISSQN;
                }
                
                // Base and value are set only when the IPI rate is present. The calculation type
                // and classification fields are set whenever ProdutosIPI exists.
                if (prod.ProdutosIPI != null)
                {
                    if (prod.ProdutosIPI.aliquota != null)
                    {
                        nitens.baseCalculoIPI = nitens.totalComercial;
                        nitens.aliquotaIPI = prod.ProdutosIPI.aliquota;
                        nitens.valorIPI = (nitens.baseCalculoIPI * nitens.aliquotaIPI) / NumerosDecimaisNFE;
                    }

                    nitens.tipoCalculoIPI = 1;
                    nitens.codigoEnquadramentoLegalIPI = prod.ProdutosIPI.codigoEnquadramentoLegal;
                    nitens.codigoSeloControle = prod.ProdutosIPI.codigoSeloControle;
                    nitens.classeEnquadramentoIPI = prod.ProdutosIPI.classeEnquadramento;
                }

                // A null CEST becomes empty before AjustarCFOPCEST runs, and that call comes after
                // the CFOP rules above.
                nitens.cest = prod.cest ?? "";
                SiLib.CalculosNFELib.AjustarCFOPCEST(prod, nitens, novaNFE);
                
                nitens.impostoIBPT = prod.impostoIBPT;

                if (prod.impostoIBPT != null)
                {
                    // The approximate tax total is impostoIBPT percent of totalComercial, rounded
                    // to cents. For example, 100.00 at 31.45 gives 31.45.
                    decimal porcentagemTotTrib = (prod.impostoIBPT ?? 0) / 100;
                    decimal vTotTrib = nitens.totalComercial * porcentagemTotTrib;
                    nitens.vTotTrib = decimal.Round(vTotTrib, 2);
                }

                // This call comes after every other tax on the item is set. It receives the
                // recipient as it stands after the model 65 rule, along with the UF worked out
                // before the loop.
                SiLib.CalculosNFELib.CalcularICMSInterestadual(novaNFE, cliFornPessoaJuridica, nitens, ufd);

                novaNFE.ItensNFE.Add(nitens);

                ItensNFEId++;
                cont++;
            }

            novaNFE.idTipoPagamentoNFE = 0;
            // When the draft has no payment, one payment is added with form 1 and value zero.
            if (!novaNFE.PagamentosNFCe.Any())
            {
                var pagamento = new PagamentosNFCe() { valorPago = 00.00M};
                pagamento.idFormaPagamentoNFCe = 1;
                novaNFE.PagamentosNFCe.Add(pagamento);
            }

            // The single draft is returned inside a one-element list.
            var listaNFEs = new List<NFE>();
            listaNFEs.Add(novaNFE);

            return listaNFEs;
        }
    }
}
