/*
 * Turns a Devolucoes record and its DevolucoesProdutos into an unsaved NFE that references the
 * original sale, for the partial class NFEGeracaoUtil. GetNFEByDevolucao first resolves the
 * natureza de operação, the company, the municipalities and the recipient from local caches, and
 * fills the note header from natureza values or fixed defaults. It then builds one ItensNFE per
 * returned product, with PIS, COFINS, ICMS, ISSQN and IBPT values. When a lookup fails it shows a
 * message, often starts a local refresh, and returns null, so the caller is expected to retry. It
 * also writes the class members devolucao and Nota and reads the member venda.
 */
#define  SILVERLIGHT

using System;
using System.Data;
using System.Net.NetworkInformation;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Linq;
using System.Xml.XPath;
using DraleRio.Models;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using Autenticacao;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;


namespace FenmeLix
{
    public partial class NFEGeracaoUtil : INotifyPropertyChanged
    {
        public NFE GetNFEByDevolucao(Devolucoes devolucao, int idNaturezaOperacao, int idDestinatario, DraleRio.Models.Pessoa objDestinatario)
        {
            // Percentage divisor used in every tax calculation below. A rate of 18 is divided by
            // it to give 0.18 of the base.
            int aliquota_centesimo = 100;
            // Tipo de cálculo code that means "by rate". The PIS and COFINS values are computed
            // only when the item's tipoCalculo equals it. The value -1, set below when the
            // natureza has none, never matches.
            int calculo_por_aliquota = 0;
            // Stores the return on the instance before any early exit, so other members of the
            // partial class can read it.
            this.devolucao = devolucao;            
            ObservableCollection<NaturezaOperacaoNFE> listaNaturezaOperacaoNFE;
            // Natureza list lookup order: the isolated-storage cache under
            // "listaNaturezaOperacaoNFE", else a new NaturezaOperacaoNFECadastradas; if the result
            // is null or empty, Util.GetNaturezasJson is used.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaNaturezaOperacaoNFE"))
            {
                listaNaturezaOperacaoNFE = (ObservableCollection<NaturezaOperacaoNFE>)IsolatedStorageSettings.ApplicationSettings["listaNaturezaOperacaoNFE"];
            }
            else
            {
                NaturezaOperacaoNFECadastradas objListaTodosNaturezaOperacaoNFE = new NaturezaOperacaoNFECadastradas();
                listaNaturezaOperacaoNFE = objListaTodosNaturezaOperacaoNFE.ListaTodasNaturezaOperacao;
            }

            if (listaNaturezaOperacaoNFE == null || !listaNaturezaOperacaoNFE.Any())
            {
                listaNaturezaOperacaoNFE = Util.GetNaturezasJson();
            }
            ObservableCollection<Municipios> listaMunicipios;
            // Municipalities come from the same isolated-storage cache when present. They are used
            // only to check the recipient's municipality further down.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaMunicipios"))
            {
                listaMunicipios = (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings["listaMunicipios"];
            }
            else
            {
                MunicipiosCadastrados objListaTodosMunicipios = new MunicipiosCadastrados();
                listaMunicipios = objListaTodosMunicipios.ListaTodosMunicipios;
            }
            // Starts as null and is created lazily, only when the recipient has to be looked up by
            // id.
            PessoasCadastradas listaTodasPessoasLocal = null;            
            ProdutosCadastrados listaTodosProdutos = new ProdutosCadastrados();
            // An id missing from the local list starts a BuscaNaturezaOperacao call, tells the
            // user to try again, and returns null, so the next attempt can find the refreshed
            // natureza.
            NaturezaOperacaoNFE natureza = listaNaturezaOperacaoNFE.FirstOrDefault(r => r.idNaturezaOperacaoNFE == idNaturezaOperacao);
            if (natureza == null)
            {
                NaturezaOperacaoNFECadastradas listaTodosNatOpNFE = new NaturezaOperacaoNFECadastradas();

                listaTodosNatOpNFE.BuscaNaturezaOperacao(idNaturezaOperacao.ToString());
                MessageBox.Show("Natureza de Operação não localizada na base local. ID:" + idNaturezaOperacao.ToString()+ "\n\nPOR FAVOR TENTE NOVAMENTE");
                return null;
            }

            // The emitting company supplies the UF, municipality, XML version and environment.
            // Without it no note can be built.
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }
            // The note is created as a non-fiscal operation type, tied to the current device id.
            var nfe = new NFE
            {                
                tipo = (int)TipoNFE.NFE_OperacaoNaoFiscal,
                idDevices = DicionariosCurrent.GetDispositivoId()
            };
            // Exposes the note under construction through the class member Nota as soon as it
            // exists.
            Nota = nfe;
            nfe.exibeMultiTransf = false;

            nfe.finalizada = true;
            nfe.naoFinalizar = true;
            if (!string.IsNullOrEmpty(devolucao.idu)){
                // Prefix "D" marks the operation id as coming from a return. For example, idu
                // "123" becomes "D123". It is left unset when idu is empty.
                nfe.iduOperacao = "D" + devolucao.idu;
            }
            // Model "65" is the fallback when the natureza gives none. The chosen model also
            // selects the series through Util.GetSerieNF and decides whether dataHora is set.
            if (string.IsNullOrEmpty(natureza.modelo))
            {
                nfe.modelo = "65";
            }
            else
            {
                nfe.modelo = natureza.modelo;
            }
            nfe.idStatusNFE = (int)StatusNFE.SEMSTATUS;


            if (devolucao != null)
            {
                nfe.observacao = "Gerado da devolucao de IDU:"+devolucao.idu;
            }
            nfe.serie = Util.GetSerieNF(nfe.modelo);
            // Layout versions "2.00" and "3.10" are raised to "4.00". Any other configured
            // version, including null, is copied as is.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                nfe.versaoXML = "4.00";
            }
            else
            {
                nfe.versaoXML = empresa.versaoXMLNFe;
            }
            // This and the following blocks use the same pattern: take the natureza's value when
            // it is not null, otherwise use a fixed default (portrait DANFE, internal destination,
            // in-person operation, final consumer true, outgoing document).
            if (natureza.idTipoDANFE != null)
            {
                nfe.idTipoDANFE = natureza.idTipoDANFE;
            }
            else
            {
                nfe.idTipoDANFE = (int)TipoDANFE.FORMATO_RETRATO;
            }
            
            // Payment type is zeroed here and overwritten with SEM_PAGAMENTO after the items are
            // built.
            nfe.idTipoPagamentoNFE = 0;
            if (natureza.idDestinoNFE != null)
            {
                nfe.idDestinoNFE = natureza.idDestinoNFE;
            }
            else
            {
                nfe.idDestinoNFE = (int)DestinoOperacaoNFE.INTERNA_1;
            }
            if (natureza.idIdentificaPresencialNFE != null)
            {
                nfe.idIdentificaPresencialNFE = natureza.idIdentificaPresencialNFE;
            }
            else
            {
                nfe.idIdentificaPresencialNFE = (int)IdentificaPresencialNFE.OPERACAO_PRESENCIAL_1;
            }
            if (natureza.indFinal != null)
            {
                nfe.indFinal = natureza.indFinal;
            }
            else
            {
                nfe.indFinal = true;
            }
            nfe.codigoUF = empresa.Pessoa.codigoUF;
            nfe.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            nfe.idPessoaEmitente = empresa.idEmpresa;
            nfe.tipoAmbiente = empresa.tipoAmbienteNFe;

            if (natureza.idTipoDocumentoNFE != null)
            {
                nfe.idTipoDocumentoNFE = natureza.idTipoDocumentoNFE;
            }
            else
            {
                nfe.idTipoDocumentoNFE = (int)TipoDocumentoNFE.TIPO_SAIDA;
            }
            // Purpose, issue form and freight are fixed for this kind of note and do not depend on
            // the natureza.
            nfe.idFinalidadeNotaNFE = (int)FinalidadeNotaNFE.TIPO_NOTA_SAIDA;
            nfe.idFormaEmissaoNFE = (int)FormaEmissaoNFE.NORMAL;

            nfe.codigoModalidadeFrete = (int)ModalidadeFrete.SEMFRETE;
            nfe.dataEmissao = DateTime.Now;
            // dataHora is filled only for models other than "65". dataEmissao is always the
            // current time.
            if (nfe.modelo != "65")
                {
                    nfe.dataHora = DateTime.Now;
                }
            // Recipient resolution order: the passed objDestinatario, then the local person with
            // id idDestinatario, then the client of the class member venda when that is set. When
            // all three give null, the note is built without idPessoaDestinatario.
            DraleRio.Models.Pessoa pessoaDestinatario = null;
            if (objDestinatario != null)
            {
                pessoaDestinatario = objDestinatario;
            } else
            {                
                if (listaTodasPessoasLocal == null)
                {
                    listaTodasPessoasLocal = new PessoasCadastradas();
                }
                pessoaDestinatario = listaTodasPessoasLocal.BuscaPessoaByIdLocal(idDestinatario);
                if (pessoaDestinatario == null)
                {
                    if (venda != null && venda.idClientes != null)
                    {
                        pessoaDestinatario = listaTodasPessoasLocal.BuscaPessoaByIdLocal(venda.idClientes);
                    }
                }
            }
            if (pessoaDestinatario != null)
            {
                nfe.idPessoaDestinatario = pessoaDestinatario.idPessoa;
                // A recipient without a municipality code stops generation, because no checks
                // further on can work without it.
                if (String.IsNullOrEmpty(pessoaDestinatario.codigoMunicipio))
                {
                    MessageBox.Show("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                    return null;
                }
                // The recipient's municipality must be in the local list. If it is not,
                // BuscaMunicipios is started for that code and the method returns null, asking the
                // user to finish again once it has loaded.
                if (!listaMunicipios.Any(r => r.codigoMunicipio == pessoaDestinatario.codigoMunicipio))
                {
                    MunicipiosCadastrados objListaTodosMunicipios = new MunicipiosCadastrados();
                    objListaTodosMunicipios.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);
                        MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\nO município será carregado agora\n\nTente concluir novamente.");
                    return null;
                }
            }
            nfe.idNaturezaOperacao = natureza.idNaturezaOperacaoNFE;
            nfe.descricaoNatureza = natureza.descricao;
            // aplicarValores controls whether the natureza's texts and, per item, its CFOP and
            // PIS/COFINS settings are copied. Carriage returns become "-" so the texts stay on one
            // line.
            if (natureza.aplicarValores)
            {
                nfe.informacoesContribuinte = (natureza.infoContribuinte ?? "").Replace("\r", "-");
                nfe.informacoesFisco = (natureza.infoFisco ?? "").Replace("\r", "-");
            }
            // The referenced document is chosen with the COO taking priority: a positive cooVenda
            // adds a fiscal-coupon reference, otherwise a non-empty chaveNFERef adds an access-key
            // reference. With neither, only a message is shown and the note is still built and
            // returned.
            if (devolucao.cooVenda > 0)
            {
                // The ECF number defaults to 1 when the current printer has no sequential number.
                int numECF = 1;
                ECF ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();


                if (ecfCurrent.numeroSequencialECF != null)
                {
                    numECF = ecfCurrent.numeroSequencialECF != null ? ecfCurrent.numeroSequencialECF.Value : 1;
                }
                nfe.ArquivosNFE.Add(new ArquivosNFE
                {
                    tipo = (int)TipoArquivoNFE.CupomFiscal,
                    modeloECF = "2D",                    
                    numeroECF = numECF.ToString(),
                    coo = devolucao.cooVenda.ToString()

                });
            }  else if (!string.IsNullOrEmpty(devolucao.chaveNFERef)){
                nfe.ArquivosNFE.Add(new ArquivosNFE
                {
                    tipo = (int)TipoArquivoNFE.ChaveAcessoNFe,
                    chaveAcessoNFe = devolucao.chaveNFERef

                });

            } else {
                MessageBox.Show("Para faazer nota de devolução precisa ser referênciado um COO (Cupom Fiscal) ou uma Chave de NF-e");
            }

            // One counter numbers the items from 1 and serves as both idItensNFE and item, so the
            // numbers follow the order of devolucao.DevolucoesProdutos.
            int sequencial = 1;
            EntityCollection<DevolucoesProdutos> listaProdutos = devolucao.DevolucoesProdutos;
            ParametrosGerais parametroSist = DicionariosCurrent.GetParametrosGeraisPadrao();            
            // With SQLite, all distinct product ids of the return are loaded in one call before
            // the loop. The loop then searches ListaTodosProdutos in memory.
            if (listaTodosProdutos.UsandoSQLite())
            {
                listaTodosProdutos.GetProdutosByIdsSQLite(listaProdutos.Select(r => r.idProdutos).Distinct().ToList());
            }
            // The recipient's UF is computed once and reused by CalcularICMSInterestadual for
            // every item.
            UF uf2Current = CalculosNFEUtil.GetUFDestinatario(pessoaDestinatario);
            foreach (DevolucoesProdutos item in listaProdutos)
            {                
                DraleRio.Models.Produtos produto = listaTodosProdutos.ListaTodosProdutos.FirstOrDefault(x => x.idProdutos == item.idProdutos);
                // A product missing locally aborts the whole note, not just that item.
                // Util.SincProdMesPassado is called and the user is told to try again.
                if (produto == null)
                {
                    Util.SincProdMesPassado();                    
                    MessageBox.Show("Produto " + item.idProdutos + " não localizado na base local.\n\nO SISTEMA ATUALIZOU A BASE LOCAL AGORA...TENTE NOVAMENTE");                    
                    return null;
                }
                ItensNFE iten = new ItensNFE();
                iten.idItensNFE = sequencial;
                iten.item = sequencial;
                iten.abateEstoque = true;
                iten.finalizado = false;
                iten.comercialIgualTributado = true;
                // A null NCM is stored as an empty string.
                iten.codigoNCM = (produto.ProdutosBase.codigoNCM ?? "");
                iten.idTipoProduto = produto.idTipoProduto;

                iten.origemCadastro = LocalDadosVenda.PDV;
                iten.codigoProduto = item.codigoProduto;
                iten.descricaoProduto = item.descricaoProduto;


                // When the company is set not to use EAN, both EAN fields are blank. Otherwise
                // each code is kept only if Util.ExtraiNumeros of it has exactly 13 characters;
                // any other length gives an empty string.
                if (empresa != null && empresa.naoUsaEANNFe == true)
                {
                    iten.codigoEANComercial = "";
                    iten.codigoEANTributada = "";
                }
                else
                {
                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN ?? "").Length == 13)
                    {
                        iten.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    }
                    else
                    {
                        iten.codigoEANComercial = "";
                    }
                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                    {
                        iten.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    }
                    else
                    {
                        iten.codigoEANTributada = "";
                    }
                }


                iten.unidadeComercial = produto.ProdutosBase.unidadeEstoque;
                // The taxable unit falls back to the stock unit when no taxable unit code is
                // registered.
                if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                {
                    iten.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    iten.unidadeTributada = produto.ProdutosBase.unidadeEstoque;
                }                
                // Commercial and taxable quantities and unit prices are identical, which matches
                // comercialIgualTributado = true.
                iten.quantidadeComercial = item.quantidade;                
                iten.quantidadeTributada = item.quantidade;
                iten.valorUnitarioComercial = item.valorUnit;
                iten.valorUnitarioTributado = item.valorUnit;
                // Totals are rounded to 2 places with Decimal.Round's default midpoint-to-even
                // rule. Example: 3 × 2.335 = 7.005, which rounds to 7.00, not 7.01.
                iten.totalComercial = Decimal.Round(item.quantidade * item.valorUnit, 2);
                iten.totalTributado = Decimal.Round(item.quantidade * item.valorUnit, 2);
                iten.totalOutrasDespesas = item.acrescimo;
                iten.totalDesconto = item.desconto;                    
                iten.contabilizarTotal = true;
                if (natureza.aplicarValores)
                {
                    // The ST CFOP is used only when the natureza defines one and the product's
                    // ICMS situation code is "500" or "41". Any other product gets the natureza's
                    // normal CFOP.
                    if (!string.IsNullOrEmpty(natureza.codigoCFOPST) && (produto.ProdutosICMS != null && (produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || produto.ProdutosICMS.codigoSituacaoTributariaICMS == "41")))
                    {
                        iten.codigoCFOP = natureza.codigoCFOPST;
                    }
                    else
                    {
                        iten.codigoCFOP = natureza.codigoCFOP;
                    }
                    // A nonzero estoqueReservadoN overrides the CFOP chosen above. It is formatted
                    // with "n0" and passed through Util.ExtraiNumeros.
                    if (produto.estoqueReservadoN != 0) { iten.codigoCFOP = Util.ExtraiNumeros(produto.estoqueReservadoN.ToString("n0")); }
                    // Each PIS/COFINS field is copied only when the natureza has a value. Rates
                    // and ST types with no natureza value are not assigned here.
                    if (natureza.codigoSituacaoTributariaCOFINS != null)
                    {
                        iten.codigoSituacaoTributariaCOFINS = natureza.codigoSituacaoTributariaCOFINS.Value;
                    }
                    if (natureza.aliquotaCOFINS != null)
                    {
                        iten.aliquotaCOFINS = natureza.aliquotaCOFINS.Value;
                    }
                    if (natureza.tipoCalculoCOFINS != null)
                    {
                        iten.tipoCalculoCOFINS = natureza.tipoCalculoCOFINS.Value;
                    }
                    else
                    {
                        // -1 makes the later "by rate" check fail, so no COFINS base or value is
                        // computed.
                        iten.tipoCalculoCOFINS = -1;
                    }
                    if (natureza.aliquotaCOFINSST != null)
                    {
                        iten.aliquotaCOFINSST = natureza.aliquotaCOFINSST.Value;
                    }
                    if (natureza.tipoCalculoCOFINSST != null)
                    {
                        iten.tipoCalculoCOFINSST = natureza.tipoCalculoCOFINSST.Value;
                    }
                    if (natureza.codigoSituacaoTributariaPIS != null)
                    {
                        iten.codigoSituacaoTributariaPIS = natureza.codigoSituacaoTributariaPIS.Value;
                    }
                    if (natureza.aliquotaPIS != null)
                    {
                        iten.aliquotaPIS = natureza.aliquotaPIS.Value;
                    }
                    if (natureza.tipoCalculoPIS != null)
                    {
                        iten.tipoCalculoPIS = natureza.tipoCalculoPIS.Value;
                    }
                    else
                    {
                        iten.tipoCalculoPIS = -1;
                    }
                    if (natureza.aliquotaPISST != null)
                    {
                        iten.aliquotaPISST = natureza.aliquotaPISST.Value;
                    }
                    if (natureza.tipoCalculoPISST != null)
                    {
                        iten.tipoCalculoPISST = natureza.tipoCalculoPISST.Value;
                    }
                }


                // COFINS ///////////;

                if (iten.tipoCalculoCOFINS == calculo_por_aliquota)
                {
                    // Example: totalComercial 150.00 at rate 7.6 gives 150 × 7.6 / 100 = 11.40. A
                    // null rate makes the product null, so the ?? turns the value into 0.
                    iten.baseCalculoCOFINS = iten.totalComercial;
                    iten.valorCOFINS = Decimal.Round(((iten.baseCalculoCOFINS * iten.aliquotaCOFINS) / aliquota_centesimo) ?? 0, 2);
                }

                // COFINS ///
                if (iten.tipoCalculoCOFINSST == (int)CSTCalculoCOFINS.PORALIQUOTA)
                {
                    // The ST base is the full item total. The ST value is kept exactly as
                    // computed, with no rounding step here.
                    iten.baseCalculoCOFINSST = iten.totalComercial;
                    iten.valorCOFINSST = (iten.baseCalculoCOFINSST * iten.aliquotaCOFINSST) / aliquota_centesimo;
                }


                // PIS ///
                if (iten.tipoCalculoPIS == calculo_por_aliquota)
                {
                    // Same by-rate formula as COFINS. Example: 150.00 at 1.65 gives 2.475, which
                    // rounds to 2.48.
                    iten.baseCalculoPIS = iten.totalComercial;
                    iten.valorPIS = Decimal.Round(((iten.baseCalculoPIS * iten.aliquotaPIS) / aliquota_centesimo) ?? 0, 2);
                }

                // PIS ///
                if (iten.tipoCalculoPISST == (int)CSTCalculoPIS.PORALIQUOTA)
                {
                    iten.baseCalculoPISST = iten.totalComercial;
                    iten.valorPISST = (iten.baseCalculoPISST * iten.aliquotaPISST) / aliquota_centesimo;
                }

                iten.EXTIPI = produto.EXTIPI;

                // With aplicarInfoFiscoProd enabled, product texts are added to the note's
                // informacoesFisco. Outgoing notes take the specification and the long
                // description, incoming notes take the short description. Contains prevents the
                // same text from being added twice when several items share it, and each added
                // text is followed by a space.
                if (parametroSist != null && parametroSist.aplicarInfoFiscoProd)
                {
                    if (nfe.idTipoDocumentoNFE == (int)TipoDocumentoNFE.TIPO_SAIDA)
                    {
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                        {
                            if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                            {
                                nfe.informacoesFisco = nfe.informacoesFisco + produto.ProdutosBase.ProdutosINFO.espeficicacao + " ";
                            }
                        }
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                        {
                            if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                            {
                                nfe.informacoesFisco = nfe.informacoesFisco + produto.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                            }
                        }
                    } else if (nfe.idTipoDocumentoNFE == (int)TipoDocumentoNFE.TIPO_ENTRADA)
                    {
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                        {
                            if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                            {
                                nfe.informacoesFisco = nfe.informacoesFisco + produto.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                            }
                        }
                    }
                }
                // ICMS fields are filled only for products that have ICMS data. The situation
                // code's length decides the branch: 2 characters run the value calculation, 3
                // characters only copy the rate as the credit rate.
                if (produto.ProdutosICMS != null)
                {
                    iten.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;                    
                    iten.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;

                    iten.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            // Listed situation codes receive no ICMS base, rate or value. Every
                            // other two-character code with a rate gets a base equal to the item
                            // total.
                            if (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "30" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "40" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41*" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "50" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                            {
                                iten.baseCalculoICMS = iten.totalComercial;
                                // Base reduction applies only when the system parameter is on and
                                // the product has a reduction percentage. Example: total 200.00
                                // with reduction 20 gives red = 0.2 and base 160.00; at rate 18
                                // the value is 28.80.
                                if (parametroSist != null && parametroSist.aplicarReducaoBaseCalculoProd)
                                {
                                    if (produto.ProdutosICMS.reducaoBaseCalculo != null)
                                    {                                        
                                        decimal red = (produto.ProdutosICMS.reducaoBaseCalculo / aliquota_centesimo)??0;
                                        iten.baseCalculoICMS = iten.baseCalculoICMS - (iten.baseCalculoICMS * (red));
                                    }
                                }
                                iten.aliquotaICMS = produto.ProdutosICMS.aliquota;
                                iten.valorICMS = Decimal.Round(((iten.baseCalculoICMS * iten.aliquotaICMS) / aliquota_centesimo) ?? 0, 2);
                            }
                        }
                    }
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            iten.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                        }
                    }
                    iten.codigoUFICMS = produto.ProdutosICMS.codigoUF;
                    iten.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;
                    iten.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;
                    iten.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;
                    iten.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    iten.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    iten.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                    // The product's aliquotaAplicadaCalcCred replaces the credit rate when
                    // present; otherwise the rate set in the 3-character branch, if any, stays.
                    iten.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred ?? iten.aliquotaAplicadaCalculoCreditoICMS;

                    // Called after every ICMS field is set, so it works on the completed item and
                    // product ICMS data.
                    GerarMVAST(produto, iten);
                }
                // ISSQN is computed on the full item total, without rounding. Example: 100.00 at
                // rate 5 gives 5.00.
                if (produto.ProdutosISSQN != null)
                {
                    iten.baseCalculoISSQN = iten.totalComercial;
                    iten.aliquotaISSQN = produto.ProdutosISSQN.aliquota;
                    iten.valorISSQN = (iten.baseCalculoISSQN * iten.aliquotaISSQN) / aliquota_centesimo;
                    iten.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                    iten.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;
                }
                iten.cest = produto.cest;
                iten.impostoIBPT = produto.impostoIBPT;
                // Approximate tax burden from the IBPT percentage. Example: total 80.00 with
                // impostoIBPT 13.45 gives 10.76.
                if (produto.impostoIBPT != null)
                {
                    decimal p = ((produto.impostoIBPT ?? 0) / 100);
                    decimal vimposto = iten.totalComercial * p;
                    iten.vTotTrib = Math.Round(vimposto, 2);
                }
                // Interstate ICMS runs last for each item, so it sees the item's final values and
                // the recipient's UF, which may be null when no recipient was found.
                CalculosNFEUtil.CalcularICMSInterestadual(nfe, pessoaDestinatario, iten, uf2Current);
                nfe.ItensNFE.Add(iten);

                sequencial++;


            }
            // Return notes carry no real payment. If no payment entry exists, a single "other"
            // entry with amount 0 is added.
            nfe.idTipoPagamentoNFE = (int)TipoPagamentoNFE.SEM_PAGAMENTO;

            if (!nfe.PagamentosNFCe.Any())
            {
                nfe.PagamentosNFCe.Add(new PagamentosNFCe
                {
                    idFormaPagamentoNFCe = (int)TipoPagamentoNFCe.OUTRO,
                    valorPago = 0
                });

            }
            return nfe;
        }
    }
}
