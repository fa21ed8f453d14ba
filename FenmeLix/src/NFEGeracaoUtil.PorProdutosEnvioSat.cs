/*
 * Builds an in-memory NFE (NF-e/NFC-e) from a list of product lines and a natureza de operação,
 * then sends it through SAT, saves it and prints it, or cancels a note through SAT.
 * GetNFEByProdutos reads cached reference data (naturezas, municípios) from isolated storage and
 * the current company. It fills the note header and turns each product line into an ItensNFE with
 * CFOP, PIS/COFINS, ICMS, ISSQN and IBPT values. It stores the note in the shared Nota property,
 * which EnviarSAT later reads, so GetNFEByProdutos must run before EnviarSAT. When any lookup
 * fails, the method shows a MessageBox and returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.Windows;
using FentaNia.Helpers;
using DraleRio.MyModels;
using SiComponentes.Controls.SAT;
using SiUtilVisual;

namespace FenmeLix
{
    public partial class NFEGeracaoUtil : INotifyPropertyChanged
    {
        /// <summary>
        /// Gera a NFE a partir da lista de produtos previamentes informados
        /// </summary>
        public NFE GetNFEByProdutos(List<ProdutoNotaDado> listaProdutos, int idNaturezaOperacao, DraleRio.Models.Pessoa objDestinatario, FormaPagamento fPag)
        {
            // Divisor that turns percentage rates into fractions in every tax formula below, so a
            // stored rate of 7.6 means 7.6%.
            int escala = 100;

            // Prefers the natureza list cached in isolated storage and otherwise uses
            // NaturezaOperacaoNFECadastradas. When the result is null or empty, it falls back once
            // more to the JSON source on the next line.
            var listaNat = IsolatedStorageSettings.ApplicationSettings.Contains("listaNaturezaOperacaoNFE") ? (ObservableCollection<NaturezaOperacaoNFE>)IsolatedStorageSettings.ApplicationSettings["listaNaturezaOperacaoNFE"] : new NaturezaOperacaoNFECadastradas().ListaTodasNaturezaOperacao;
            if (listaNat == null || !listaNat.Any())
            {
                listaNat = Util.GetNaturezasJson();//Busca no Json
            }

            var listaMunicipios = IsolatedStorageSettings.ApplicationSettings.Contains("listaMunicipios") ? (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings["listaMunicipios"] : new MunicipiosCadastrados().ListaTodosMunicipios;


            ProdutosCadastrados prodCads = new ProdutosCadastrados();

            // Matches on idNaturezaOperacaoNFE. A null result stops the whole generation below,
            // because every header and tax default comes from this record.
            var naturezaOperacao = listaNat.FirstOrDefault(x => x.idNaturezaOperacaoNFE == idNaturezaOperacao);

            if (naturezaOperacao == null)
            {
                // Asks the natureza repository to look up this id before warning the user. The
                // method still returns null, so the caller has to try again.
                new NaturezaOperacaoNFECadastradas().BuscaNaturezaOperacao(idNaturezaOperacao.ToString());
                MessageBox.Show("Natureza de Operação não localizada ID:" + idNaturezaOperacao);
                return null;
            }

            var empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
            if (empresaCurrent == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }


            // Nota is assigned here, before the destinatário and product checks further down. A
            // later null return therefore still leaves Nota pointing at this partly filled NFE.
            var nfe = new NFE {idDevices = DicionariosCurrent.GetDispositivoId() };
            Nota = nfe;
            nfe.exibeMultiTransf = false;
            nfe.finalizada = true;
            nfe.naoFinalizar = true;
            // An empty modelo on the natureza defaults to "65". The rest of the method compares
            // against "65", for example to decide whether dataHora is filled.
            if (string.IsNullOrEmpty(naturezaOperacao.modelo))
            {
                nfe.modelo = "65";
            }
            else
            {
                nfe.modelo = naturezaOperacao.modelo;
            }

            nfe.idStatusNFE = (int)NFeStatus.Digitada;  //1 =  Pendente de envio
            DraleRio.Models.Pessoa pessoaDestinatario = null;
            if (objDestinatario != null)
            {
                pessoaDestinatario = objDestinatario;
            }
            // Must run after modelo is set, because the series is resolved per model.
            nfe.serie = Util.GetSerieNF(nfe.modelo);

            // Layouts 2.00 and 3.10 are written as "4.00". Any other company version, including
            // null, is copied unchanged.
            if (empresaCurrent.versaoXMLNFe == "2.00" || empresaCurrent.versaoXMLNFe == "3.10")//Se a empresa ainda estiver utilizando layout da versao 3.1 ou 2.0
            {
                nfe.versaoXML = "4.00";//Versao que deve ser apresentada na Nota independente do layout utilizado pela empresa
            }
            else
            {
                nfe.versaoXML = empresaCurrent.versaoXMLNFe;
            }
            // This block and the next four take the natureza value when it is not null. Otherwise
            // they fall back to fixed defaults: idTipoDANFE 4, idDestinoNFE 1,
            // idIdentificaPresencialNFE 1, indFinal true and idTipoDocumentoNFE 1.
            if (naturezaOperacao.idTipoDANFE != null)
            {
                nfe.idTipoDANFE = naturezaOperacao.idTipoDANFE;
            }
            else
            {
                nfe.idTipoDANFE = 4;//4 É DANFE NFCe
            }
            nfe.idTipoPagamentoNFE = 0; // 0- Pagamento à vista      // 1- Pagamento à prazo       // 2- Outros
            if (naturezaOperacao.idDestinoNFE != null)
            {
                nfe.idDestinoNFE = naturezaOperacao.idDestinoNFE;
            }
            else
            {
                nfe.idDestinoNFE = 1;  // 1- Operação interna        // 2- Operação interestadual       //3- Operação com exterior
            }

            if (naturezaOperacao.idIdentificaPresencialNFE != null)
            {
                nfe.idIdentificaPresencialNFE = naturezaOperacao.idIdentificaPresencialNFE;
            }
            else
            {
                nfe.idIdentificaPresencialNFE = 1;
            }

            if (naturezaOperacao.indFinal != null)
            {
                nfe.indFinal = naturezaOperacao.indFinal;
            }
            else
            {
                nfe.indFinal = true;
            }

            // The emitter UF stored here is compared later with the destinatário UF to choose the
            // non-contributor CFOP.
            nfe.codigoUF = empresaCurrent.Pessoa.codigoUF;
            nfe.codigoMunicipio = empresaCurrent.Pessoa.codigoMunicipio;
            nfe.idPessoaEmitente = empresaCurrent.idEmpresa;
            nfe.tipoAmbiente = empresaCurrent.tipoAmbienteNFe; //req1

            if (naturezaOperacao.idTipoDocumentoNFE != null)
            {
                nfe.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
            }
            else
            {
                nfe.idTipoDocumentoNFE = 1;
            }
            //------------------------------------FIM CAMPOS NFE--------------------------------------------


            //FINALIDADE DE EMISSAO DA NOTA :  1-Normal      2-Complementar         3-Ajuste        4-Devolução de mercadoria
            nfe.idFinalidadeNotaNFE = 1;

            nfe.idFormaEmissaoNFE = 1;
            nfe.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete;

            nfe.dataEmissao = DateTime.Now;
            if (nfe.modelo != "65")//Para NF não preenche a data/hora pois é preenchido pelo servidoor da SEFAZ do estado
                nfe.dataHora = DateTime.Now;

            //Destinatario
            if (pessoaDestinatario != null)//NFC-e podemos não informar o destinatario
            {
                nfe.idPessoaDestinatario = pessoaDestinatario.idPessoa;

                // A destinatário without a municipality code aborts the note, because the code is
                // needed for the lookup below.
                if (string.IsNullOrEmpty(pessoaDestinatario.codigoMunicipio))
                {
                    MessageBox.Show("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                    return null;
                }
                //Se o munipio do destinatario nao existexe na lista de municipios cadastrados e nao vier nulo... Ex:São Paulo-SP, tenta buscar no município
                var resMunic = listaMunicipios.Any(x => x.codigoMunicipio == pessoaDestinatario.codigoMunicipio);

                // When the code is missing from the local list, the municipality is requested and
                // the user is asked to retry. This attempt returns null.
                if (!resMunic)
                {
                    new MunicipiosCadastrados().BuscaMunicipios(pessoaDestinatario.codigoMunicipio);

                    MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\n" +
                        "O município será carregado agora\n\nTente concluir novamente.");

                    return null;
                }
            }

            nfe.idNaturezaOperacao = naturezaOperacao.idNaturezaOperacaoNFE;
            nfe.descricaoNatureza = naturezaOperacao.descricao;

            // Free-text info is copied only when aplicarValores is set. A null becomes "" and each
            // "\r" becomes "-", so "a\r\nb" turns into "a-\nb".
            if (naturezaOperacao.aplicarValores)
            {
                nfe.informacoesContribuinte = (naturezaOperacao.infoContribuinte ?? "").Replace("\r", "-");
                nfe.informacoesFisco = (naturezaOperacao.infoFisco ?? "").Replace("\r", "-");
            }

            // item numbers the lines from 1 and is copied into both idItensNFE and item. It is
            // incremented only after a line is added.
            int contItem = 0;
            int item = 1;
            // paramGer can be null, so every use below checks it first and falls back to the
            // product's own codigo and descricao.
            var paramGer = DicionariosCurrent.GetParametrosGeraisPadrao();

            // With SQLite, the distinct product ids are loaded in one call before the loop looks
            // each product up in prodCads.ListaTodosProdutos.
            if (prodCads.UsandoSQLite())
            {
                prodCads.GetProdutosByIdsSQLite(
                    listaProdutos.Select(prodCode => prodCode.idProdutos)
                        .Distinct().ToList());
            }

            // Computed once from the destinatário (which may be null) and passed to the interstate
            // ICMS calculation for every item.
            var uf = CalculosNFEUtil.GetUFDestinatario(pessoaDestinatario);

            foreach (var itemProd in listaProdutos)
            {
                // Matches by idProdutos. Repeated ids in listaProdutos produce separate items that
                // share the same product record.
                var produto = prodCads.ListaTodosProdutos.FirstOrDefault(x => x.idProdutos == itemProd.idProdutos);

                // A single unknown product aborts the whole note. The local product sync runs
                // first, so a retry can find the product.
                if (produto == null)
                {
                    Util.SincProdMesPassado();

                    MessageBox.Show("Produto " + itemProd.idProdutos + " não localizado na base local.\n\nO SISTEMA ATUALIZOU A BASE LOCAL AGORA...TENTE NOVAMENTE");

                    return null;
                }

                var itensNFE = new ItensNFE();



                itensNFE.idItensNFE = item;//Preenchido com o mesmo código da tabela ItensNF
                itensNFE.item = item;//Preenchido com o mesmo código da tabela ItensNF

                itensNFE.abateEstoque = true;
                itensNFE.finalizado = false;
                itensNFE.comercialIgualTributado = true;
                itensNFE.codigoNCM = produto.ProdutosBase.codigoNCM ?? "";
                itensNFE.idTipoProduto = produto.idTipoProduto;
                itensNFE.origemCadastro = 0;

                // gerarNotaKitProd switches the item code to the supplier code, and
                // descricaoFornNota does the same for the description.
                if (paramGer != null && paramGer.gerarNotaKitProd)
                    itensNFE.codigoProduto = produto.ProdutosBase.codigoFornecedor;
                else
                    itensNFE.codigoProduto = produto.ProdutosBase.codigo;

                if (paramGer != null && paramGer.descricaoFornNota)
                    itensNFE.descricaoProduto = produto.ProdutosBase.descricaoFornecedor;
                else
                    itensNFE.descricaoProduto = produto.ProdutosBase.descricao;

                //Se essa empresa nFe nao utiliza EAN na NFe NAO envia EAN
                if (empresaCurrent != null && empresaCurrent.naoUsaEANNFe)
                {
                    itensNFE.codigoEANComercial = "";//EAN na Nota eh usado para subir a aliquota de tributos, por isso nao pode ser informado como SEM EAN = "SEM GTIN"
                    itensNFE.codigoEANTributada = "";
                }
                else
                {
                    // The stored EAN is kept unchanged only when Util.ExtraiNumeros of it has
                    // exactly 13 characters. Any other length, such as an 8- or 14-digit code,
                    // leaves the field "".
                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN ?? "").Length == 13)
                    {
                        itensNFE.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    }
                    else
                        itensNFE.codigoEANComercial = "";//required2

                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                    {
                        itensNFE.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    }
                    else
                        itensNFE.codigoEANTributada = "";//required2
                }


                // When codigoUnidadeTributada is empty, the tax unit falls back to the stock unit,
                // matching comercialIgualTributado = true.
                itensNFE.unidadeComercial = produto.ProdutosBase.unidadeEstoque;

                if (!String.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                {
                    itensNFE.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    itensNFE.unidadeTributada = produto.ProdutosBase.unidadeEstoque;//required2
                }

                // Commercial and tax quantities and values are copied from the same input fields.
                // totalComercial comes from valorAtacado and is not recomputed from quantity ×
                // unit price.
                itensNFE.quantidadeComercial = itemProd.quantidade;
                itensNFE.quantidadeTributada = itemProd.quantidade;
                itensNFE.valorUnitarioComercial = itemProd.valorAtacadoUnt;
                itensNFE.valorUnitarioTributado = itemProd.valorAtacadoUnt;
                itensNFE.totalComercial = itemProd.valorAtacado;
                itensNFE.totalTributado = itemProd.valorAtacado;
                itensNFE.contabilizarTotal = true;


                //*****************************************************************************************************
                // DADOS DOS TRIBUTos
                // IPI + ICMS + PIS + COFINS + ICMSST + PISST + COFINSST
                //*****************************************************************************************************
                if (naturezaOperacao.aplicarValores)
                {
                    // The tax block runs only when aplicarValores is set; otherwise the
                    // tipoCalculo fields keep the defaults of a new ItensNFE. The CFOP is assigned
                    // in three steps and the last matching one wins. First comes the ST CFOP for
                    // ICMS "500"/"41", then a nonzero estoqueReservadoN, then the non-contributor
                    // CFOP for an out-of-state PessoaFisica.
                    if (!string.IsNullOrEmpty(naturezaOperacao.codigoCFOPST) && produto.ProdutosICMS != null && (produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || produto.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                    {
                        itensNFE.codigoCFOP = naturezaOperacao.codigoCFOPST;
                    }
                    else
                    {
                        itensNFE.codigoCFOP = naturezaOperacao.codigoCFOP;
                    }

                    if (produto.estoqueReservadoN != 0)
                    {
                        // The value is formatted with "n0" (whole number with culture group
                        // separators) and passed through Util.ExtraiNumeros before it becomes the
                        // CFOP.
                        itensNFE.codigoCFOP = Util.ExtraiNumeros(produto.estoqueReservadoN.ToString("n0"));
                    }


                    // Applies only when a destinatário exists, has PessoaFisica data and its
                    // codigoUF differs from the emitter's.
                    if (pessoaDestinatario != null && pessoaDestinatario.PessoaFisica != null && nfe.codigoUF != pessoaDestinatario.codigoUF)
                    {
                        if (naturezaOperacao.codigoCFOPNaoContribuinte != null)
                        {
                            itensNFE.codigoCFOP = naturezaOperacao.codigoCFOPNaoContribuinte;
                        }
                    }

                    // Each nullable natureza value is cast only after its null check. Unset
                    // aliquotas keep the item's existing value.
                    if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null)
                    {
                        itensNFE.codigoSituacaoTributariaCOFINS = (int)naturezaOperacao.codigoSituacaoTributariaCOFINS;
                    }

                    if (naturezaOperacao.aliquotaCOFINS != null)
                    {
                        itensNFE.aliquotaCOFINS = (decimal)naturezaOperacao.aliquotaCOFINS;
                    }

                    if (naturezaOperacao.tipoCalculoCOFINS != null)
                    {
                        itensNFE.tipoCalculoCOFINS = (int)naturezaOperacao.tipoCalculoCOFINS;
                    }
                    else
                    {
                        // -1 matches none of the branches that compute a value, so no COFINS value
                        // is calculated for this item.
                        itensNFE.tipoCalculoCOFINS = -1;//-1=NAO OPERACIONAL
                    }

                    if (naturezaOperacao.aliquotaCOFINSST != null)
                    {
                        itensNFE.aliquotaCOFINSST = naturezaOperacao.aliquotaCOFINSST;
                    }

                    if (naturezaOperacao.tipoCalculoCOFINSST != null)
                    {
                        itensNFE.tipoCalculoCOFINSST = (int)naturezaOperacao.tipoCalculoCOFINSST;
                    }


                    if (naturezaOperacao.codigoSituacaoTributariaPIS != null)
                    {
                        itensNFE.codigoSituacaoTributariaPIS = (int)naturezaOperacao.codigoSituacaoTributariaPIS;
                    }

                    if (naturezaOperacao.aliquotaPIS != null)
                    {
                        itensNFE.aliquotaPIS = (decimal)naturezaOperacao.aliquotaPIS;
                    }

                    if (naturezaOperacao.tipoCalculoPIS != null)
                    {
                        itensNFE.tipoCalculoPIS = (int)naturezaOperacao.tipoCalculoPIS;
                    }
                    else
                    {
                        // As with COFINS, -1 keeps the PIS value uncomputed in the branches below.
                        itensNFE.tipoCalculoPIS = -1;//-1=NAO OPERACIONAL
                    }

                    if (naturezaOperacao.aliquotaPISST != null)
                    {
                        itensNFE.aliquotaPISST = (decimal)naturezaOperacao.aliquotaPISST;
                    }

                    if (naturezaOperacao.tipoCalculoPISST != null)
                    {
                        itensNFE.tipoCalculoPISST = (int)naturezaOperacao.tipoCalculoPISST;
                    }
                }


                //*********************1=VALOR     0=% 
                //***************************COFINS***************************
                if (itensNFE.tipoCalculoCOFINS == 0)//Por BC
                {
                    // tipoCalculo 0 applies a percentage to the line total. Example: base 200.00 ×
                    // rate 7.6 = 1520, divided by escala 100 gives 15.20, which is rounded to 2
                    // decimals. A null product falls back to 0.
                    itensNFE.baseCalculoCOFINS = itensNFE.totalComercial;
                    var aliqCOFINS = (itensNFE.baseCalculoCOFINS * itensNFE.aliquotaCOFINS);
                    int escalaCOFINS = escala;
                    decimal? temporario = (aliqCOFINS / escalaCOFINS);
                    itensNFE.valorCOFINS = Decimal.Round(temporario ?? 0, 2);
                }
                else if (itensNFE.tipoCalculoCOFINS == 1)//Por VALOR
                {

                }
                else if (itensNFE.tipoCalculoCOFINS == -1)
                {

                }

                //***************************COFINSST***************************
                if (itensNFE.tipoCalculoCOFINSST == 1)//Por VALOR
                {
                    // Runs only for tipoCalculoCOFINSST 1. Example: base 200.00 × rate 3 / 100 =
                    // 6.00.
                    itensNFE.baseCalculoCOFINSST = itensNFE.totalComercial;
                    // Here the rate multiplies the base and is divided by escala with no
                    // rounding, unlike COFINS above.
                    itensNFE.valorCOFINSST = (itensNFE.baseCalculoCOFINSST * itensNFE.aliquotaCOFINSST) / escala;
                }
                else if (itensNFE.tipoCalculoCOFINSST == 2)
                {

                }
                else if (itensNFE.tipoCalculoCOFINSST == -1)
                {

                }
                else if (itensNFE.tipoCalculoCOFINSST == 0)
                {

                }


                //***************************PIS***************************
                if (itensNFE.tipoCalculoPIS == 0)//Por BC
                {
                    // Same percentage rule as COFINS. Example: 200.00 × 1.65 / 100 = 3.30 after
                    // rounding to 2 decimals.
                    itensNFE.baseCalculoPIS = itensNFE.totalComercial;
                    var aliqPIS = (itensNFE.baseCalculoPIS * itensNFE.aliquotaPIS);
                    int escalaPIS = escala;
                    decimal? temporario = (aliqPIS / escalaPIS);


                    itensNFE.valorPIS = Decimal.Round(temporario ?? 0, 2);
                }
                else if (itensNFE.tipoCalculoPIS == 1)//Por VALOR
                {

                }
                else if (itensNFE.tipoCalculoPIS == -1)
                {

                }

                //***************************PISST***************************
                if (itensNFE.tipoCalculoPISST == 1)//Por VALOR
                {
                    // Runs for tipoCalculoPISST 1 with no rounding. For example, 199.99 × 0.65 /
                    // 100 gives 1.299935.
                    itensNFE.baseCalculoPISST = itensNFE.totalComercial;
                    var aliqPISST = (itensNFE.baseCalculoPISST * itensNFE.aliquotaPISST);
                    int escalaPISST = escala;
                    var temporario = (aliqPISST / escalaPISST);
                    itensNFE.valorPISST = temporario;
                }
                else if (itensNFE.tipoCalculoPISST == 2)
                {

                }
                else if (itensNFE.tipoCalculoPISST == -1)
                {

                }
                else if (itensNFE.tipoCalculoPISST == 0)
                {

                }



                itensNFE.EXTIPI = produto.EXTIPI;

                // All ICMS fields, GerarMVAST and GerarCalculosAgua depend on ProdutosICMS. A
                // product without it gets no ICMS data at all.
                if (produto.ProdutosICMS != null)
                {

                    itensNFE.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;

                    itensNFE.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;
                    itensNFE.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;


                    //CALCULO DO ICMS SN
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            // Codes in this list get no base, rate or value. Every other
                            // two-character CST with a rate gets the computed ICMS.
                            if (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "30" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "40" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41*" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "50" &&
                                produto.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                            {

                                // Example: a total of 100.00 with a rate of 18 gives 18 × 100 /
                                // 100 = 18.00, rounded to 2 decimals.
                                itensNFE.baseCalculoICMS = itensNFE.totalComercial;
                                itensNFE.aliquotaICMS = produto.ProdutosICMS.aliquota;
                                var aliqICMS = (itensNFE.aliquotaICMS * itensNFE.baseCalculoICMS);
                                int escalaICMS = escala;
                                var temporario = (aliqICMS / escalaICMS);

                                itensNFE.valorICMS = Decimal.Round(temporario ?? 0, 2);
                            }
                        }
                    }

                    //As CSOSN tbm devem conter aliquota de credito
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            itensNFE.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                        }
                    }

                    // These copies run for every ICMS product whatever its CST length. They happen
                    // after the calculations above and before the two helper calls below, which
                    // receive the filled item.
                    itensNFE.codigoUFICMS = produto.ProdutosICMS.codigoUF;


                    itensNFE.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;
                    itensNFE.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;
                    itensNFE.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;
                    itensNFE.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                    itensNFE.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred;
                    itensNFE.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itensNFE.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    // Called only after the ICMS fields above are copied onto itensNFE. The next
                    // call also receives the unit price, the destinatário, paramGer, the natureza
                    // and the note.
                    GerarMVAST(produto, itensNFE);

                    GerarCalculosAgua(pessoaDestinatario, paramGer, produto, itensNFE.valorUnitarioComercial, false, itensNFE, naturezaOperacao, nfe);
                }

                //ISSQN
                if (produto.ProdutosISSQN != null)
                {
                    // ISSQN uses the same percentage formula without rounding. Example: 100.00 × 5
                    // / 100 = 5.
                    itensNFE.baseCalculoISSQN = itensNFE.totalComercial;
                    itensNFE.aliquotaISSQN = produto.ProdutosISSQN.aliquota;
                    itensNFE.valorISSQN = (itensNFE.baseCalculoISSQN * itensNFE.aliquotaISSQN) / escala;
                    itensNFE.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                    itensNFE.codigoServicosISSQN = (produto.ProdutosISSQN.codigoServicosISSQN);
                }

                itensNFE.cest = produto.cest ?? "";

                //Verifica se usa CFOP de entrada e altera o CFOP e o CST
                NFeUtil.AjustarCFOPCEST(produto, itensNFE, nota);

                itensNFE.impostoIBPT = produto.impostoIBPT;
                if (produto.impostoIBPT != null)
                {
                    // The IBPT percentage is turned into a fraction. Example: 7.12 / 100 = 0.0712,
                    // and a total of 50.00 gives 3.56 after rounding to 2 decimals.
                    decimal vtot = ((produto.impostoIBPT ?? 0)) / 100;//0.0712
                    decimal vTot_Trib = itensNFE.totalComercial * vtot;
                    itensNFE.vTotTrib = Decimal.Round(vTot_Trib, 2);
                }

                // Runs last per item, once all the item's tax fields are filled and before the
                // item is added to the note.
                CalculosNFEUtil.CalcularICMSInterestadual(nfe, pessoaDestinatario, itensNFE, uf);


                nfe.ItensNFE.Add(itensNFE);
                item++;
                contItem++;
            }

            // Resets the payment type to à vista after the loop, whatever the item processing did.
            nfe.idTipoPagamentoNFE = 0;// 0- Pagamento à vista      // 1- Pagamento à prazo       // 2- Outros

            //Caso nao informado pegar 'Dinheiro'
            if (!nfe.PagamentosNFCe.Any())
            {
                // Adds one payment only when the note has none. It pays nfe.totalNota as it stands
                // after the items were added and uses fPag.idFormaPagamentoNFCe, or 1 when that is
                // null. fPag itself is dereferenced here.
                var pag = new PagamentosNFCe
                {
                    valorPago = nfe.totalNota,
                    idFormaPagamentoNFCe = fPag.idFormaPagamentoNFCe ?? 1
                };
                nfe.PagamentosNFCe.Add(pag);
            }

            return nfe;
        }

        /// <summary>
        /// Sends the note kept in Nota through SAT. A non-empty returned list means the send
        /// failed; it is handed back and nothing is saved or printed. On success the note is saved,
        /// its chaveAcesso is copied to venda when present, and it is printed. Both success and a
        /// missing Nota return null.
        /// </summary>
        public List<String> EnviarSAT(DraleRio.Models.Pessoa clienteDestinatario)
        {
            if (Nota == null)
            {
                MessageBox.Show("ERRO: Chame algum GetSAT, antes de enviar");
                return null;
            }

            var listaNotas = new List<NFE>();
            listaNotas.Add(Nota);

            // The note is sent inside a one-element list passed by ref. The returned list is
            // dereferenced, so it must not be null.
            var listaRetorno = SATAcoes.EnviarNotaSAT(ref listaNotas, null, clienteDestinatario, null);
            if (listaRetorno.Count > 0)
            {
                //Se ocorreu erro no código da Sefaz não imprimir
                return listaRetorno;
            }
            else
            {
                // Saving happens before the key is copied and before printing, so a printed note
                // is always one that has been saved.
                SalvarNFe(Nota);

                if (venda != null)
                {
                    venda.chaveNFe = Nota.chaveAcesso;
                }

                Imprimir();
            }

            return null;
        }

        /// <summary>
        /// Cancels the given note through SAT. A null or empty message list counts as success: the
        /// note is saved and true is returned. Otherwise the messages are shown as an alert,
        /// nothing is saved and false is returned.
        /// </summary>
        public bool CancelarSAT(NFE NfeCurrent)
        {
            var lista = SATAcoes.CancelarSAT(NfeCurrent);

            if (lista != null && lista.Count > 0)
            {
                var aux = new DetalhesAvisoControl();
                aux.ExibeAviso(lista, TipoMensagen.Alerta);
                return false;
            }
            else
            {
                SalvarNFe(NfeCurrent);
                return true;
            }
        }
    }
}
