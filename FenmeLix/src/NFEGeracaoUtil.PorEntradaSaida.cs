/*
 * Turns a stock entry/exit record into an NF-e or NFC-e note object in memory. It loads the
 * operation natures, payment forms and municipalities from isolated-storage caches or their
 * registry classes, takes the current company, and fills the header from the nature, with fixed
 * defaults wherever the nature leaves a value null. It then resolves the recipient and walks the
 * record's items to price them and work out their taxes. Failed lookups stop with a MessageBox and
 * a null result. The record and the note are stored on the instance before the items are built.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System.Windows;
using FentaNia;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;

namespace FenmeLix
{
    public partial class NFEGeracaoUtil : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds an unsaved NF-e/NFC-e draft from a stock entry/exit record. Returns null after
        /// showing a message when the operation nature, company, recipient municipality or any
        /// product is missing locally; some of those branches start a background load so a retry
        /// can succeed. tipo picks the price rule (0 record price, 1 sale price plus item cost, 2
        /// sale price plus margem percent, 3 cost plus margem percent); any other value leaves item
        /// prices and totals at their defaults.
        /// </summary>
        public NFE GetNFEByEntradaSaida(DraleRio.Models.EntradaSaida entradaSaida, int idNaturezaOperacao, int idDestinatario, DraleRio.Models.Pessoa objDestinatario,  decimal margem, int tipo,long docConsumidor, int idFormaPag)
        {
            #region Declaração de Variáveis
            // Divisor that turns a percentage rate into a fraction in every tax formula below; for
            // example, a base of 200.00 at rate 7.6 gives 200.00 * 7.6 / 100 = 15.20.
            int CASAS_DECIMAIS_ARRED = 100;
            #endregion
            // Keeps the record and the start time on the instance before any lookup can return
            // null, so they are set even when the build is abandoned.
            this.entradaSaida = entradaSaida;
            tempoI = DateTime.Now;
            ObservableCollection<NaturezaOperacaoNFE> listaNaturezas;
            ObservableCollection<FormaPagamento> formasPagamento;
            ObservableCollection<Municipios> listaMunicipios;
            PessoasCadastradas pessoasCadastradas;
            NaturezaOperacaoNFE naturezaOperacao;
            Empresas empresa;
            NFE nota;
            DraleRio.Models.Pessoa pessoaDestinatario;  
            #region Busca Natureza de Operação
            // The isolated-storage entry is used as is when present; only when it is absent is the
            // list read through NaturezaOperacaoNFECadastradas.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaNaturezaOperacaoNFE"))
            {
                listaNaturezas = (ObservableCollection<NaturezaOperacaoNFE>)IsolatedStorageSettings.ApplicationSettings["listaNaturezaOperacaoNFE"];
            }
            else
            {
                NaturezaOperacaoNFECadastradas naturezas = new NaturezaOperacaoNFECadastradas();
                listaNaturezas = naturezas.ListaTodasNaturezaOperacao;
            }
            // Only the nature list has this second fallback to the JSON copy; the payment-form and
            // municipality lists are used as found, even if empty.
            if (listaNaturezas == null || !listaNaturezas.Any())
            {
                listaNaturezas = Util.GetNaturezasJson();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaFormasPagamento"))
            {
                formasPagamento = (ObservableCollection<FormaPagamento>)IsolatedStorageSettings.ApplicationSettings["listaFormasPagamento"];
            }
            else
            {
                FormasPagamentoCadastradas formas = new FormasPagamentoCadastradas();
                formasPagamento = formas.ListaTodasFormasPagamento;
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaMunicipios"))
            {
                listaMunicipios = (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings["listaMunicipios"];
            }
            else
            {
                MunicipiosCadastrados municipios = new MunicipiosCadastrados();
                listaMunicipios = municipios.ListaTodosMunicipios;
            }
            pessoasCadastradas = null;
            // The nature must match idNaturezaOperacao exactly; without it no header default can
            // be chosen, so the method stops here.
            naturezaOperacao = listaNaturezas.FirstOrDefault(nat => nat.idNaturezaOperacaoNFE == idNaturezaOperacao);
            if (naturezaOperacao == null)
            {
                NaturezaOperacaoNFECadastradas nat = new NaturezaOperacaoNFECadastradas();
                // Starts a fetch of the missing nature before the message asks the user to retry,
                // so a later call may find it in the local list.
                nat.BuscaNaturezaOperacao(idNaturezaOperacao.ToString());
                MessageBox.Show("Natureza de Operação não localizada na base local. ID:"+idNaturezaOperacao.ToString()+"\n\nPOR FAVOR TENTE NOVAMENTE");
                return null;
            }
            #endregion
            #region Busca Empresa
            // The issuer comes from the current-company dictionary, not from the record; its
            // person data later supplies the note's UF and municipality.
            empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }
            #endregion

            #region Montar Nota
            nota = new NFE();
            // Fixed type marker for notes built from an entry/exit record, set before the note is
            // published through Nota.
            nota.tipo = 3;
            nota.idDevices = DicionariosCurrent.GetDispositivoId(); ;
            // Nota is assigned before any item is added; the CFOP/CEST adjustment inside the item
            // loop reads this.nota, not the local variable.
            Nota = nota;
            #region GERAL
            nota.exibeMultiTransf = true;
            nota.finalizada = true;
            nota.naoFinalizar = true;//Flag para caso for finalizar ele nao tentar baixar estoque
            if (!string.IsNullOrEmpty(entradaSaida.idu))
            {
                // The operation link is the record's idu with an "E" prefix, e.g. idu "4471" gives
                // "E4471"; it is left unset when idu is empty.
                nota.iduOperacao = "E"+entradaSaida.idu;
            }
            // A nature without a model falls back to "65"; every later model test (series,
            // dataHora, recipient rules) depends on this value.
            if (string.IsNullOrEmpty(naturezaOperacao.modelo))
            {
                nota.modelo = "65";//NFE
            }
            else
            {
                nota.modelo = naturezaOperacao.modelo;
            }
            nota.idStatusNFE = (int)NFeStatus.Digitada;//Nova
            if (entradaSaida != null)
            {
                nota.observacao = "Gerado da entrada/saída de IDU:" + entradaSaida.idu;
            }

            if (nota.modelo == "55")
            {
                nota.serie = empresa.serieNFE;
            }
            else if (nota.modelo == "65")
            {
                nota.serie = empresa.serieNFCE;
            }


            // The series stored on the note is the one this call returns for the chosen model.
            nota.serie = Util.GetSerieNF(nota.modelo);

            #region VersaoXML
            // XML versions 2.00 and 3.10 are raised to 4.00; any other company version, including
            // an empty one, is copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                nota.versaoXML = "4.00";
            }
            else
            {
                nota.versaoXML = empresa.versaoXMLNFe;
            }
            #endregion
            // Each of the next header fields takes the nature's value when it is not null and
            // otherwise a fixed code noted beside the assignment.
            if (naturezaOperacao.idTipoDANFE != null)
            {
                nota.idTipoDANFE = naturezaOperacao.idTipoDANFE;
            }
            else
            {
                nota.idTipoDANFE = 4;//Paisagem
            }
            if (naturezaOperacao.idDestinoNFE != null)
            {
                nota.idDestinoNFE = naturezaOperacao.idDestinoNFE;
            }
            else
            {
                nota.idDestinoNFE = 1;//Interna
            }
            if (naturezaOperacao.idIdentificaPresencialNFE != null)
            {
                nota.idIdentificaPresencialNFE = naturezaOperacao.idIdentificaPresencialNFE;
            }
            else
            {
                // Presence indicator 1 is the default when the nature does not set one.
                nota.idIdentificaPresencialNFE = 1;
            }
            if (naturezaOperacao.indFinal != null)
            {
                nota.indFinal = naturezaOperacao.indFinal;
            }
            else
            {
                nota.indFinal = true;
            }
            // The issuer's UF set here is the value the CFOP rule inside the loop compares with
            // the recipient's UF.
            nota.codigoUF = empresa.Pessoa.codigoUF;
            nota.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            nota.idPessoaEmitente = empresa.idEmpresa;
            nota.tipoAmbiente = empresa.tipoAmbienteNFe;
            if (naturezaOperacao.idTipoDocumentoNFE != null)
            {
                nota.idTipoDocumentoNFE = naturezaOperacao.idTipoDocumentoNFE;
            }
            else
            {
                nota.idTipoDocumentoNFE = 1;//Saida
            }
            // Purpose and emission form are always set to 1, whatever the nature says.
            nota.idFinalidadeNotaNFE = 1;
            nota.idFormaEmissaoNFE = 1;//Emissao Normal


            // Freight mode, payment type and carrier come from the record when set; the payment
            // type set here is replaced by 0 near the end of the method.
            if (entradaSaida.codigoModalidadeFrete != null)
            {
                nota.codigoModalidadeFrete = entradaSaida.codigoModalidadeFrete;
            }
            else
            {
                nota.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete;//Sem Frete
            }


            if (entradaSaida.idTipoPagamentoNFE != null)
            {
                nota.idTipoPagamentoNFE = entradaSaida.idTipoPagamentoNFE;
            }
            else
            {
                nota.idTipoPagamentoNFE = 0;//A Vista
            }


            if (entradaSaida.idTransportadora != null)
            {
                nota.idPessoaTransportadora = entradaSaida.idTransportadora;
            }
            // Vehicle plate, UF and RNTC are copied as they are, null included.
            nota.placaVeiculo = entradaSaida.placaVeiculo;
            nota.ufVeiculo = entradaSaida.ufVeiculo;
            nota.codigoRNTC = entradaSaida.codigoRNTC;


            // A volume is added only when a species is named and its quantity is above zero; a
            // null qtdEspecie fails the comparison, so no volume is added.
            if (!string.IsNullOrEmpty(entradaSaida.especie) && entradaSaida.qtdEspecie > 0)
            {
                nota.VolumesNFE.Add(new VolumesNFE()
                {
                    especie = entradaSaida.especie,
                    quantidade = entradaSaida.qtdEspecie ?? 0,
                    pesoBruto = entradaSaida.pesoBruto  ?? 0,
                    pesoLiquido = entradaSaida.pesoLiquido ?? 0
                });
            }

            nota.dataEmissao = DateTime.Now;
            // Model 65 notes get no dataHora here; every other model gets the same timestamp as
            // dataEmissao.
            if (nota.modelo != "65")
            {
                nota.dataHora = DateTime.Now;
            }

            #endregion
            #region DESTINATARIO
            pessoaDestinatario = null;
            //Busca Cliente
            if (objDestinatario != null)
            {
                pessoaDestinatario = objDestinatario;
            }
            else
            {
                if (pessoasCadastradas == null)
                {
                    pessoasCadastradas = new PessoasCadastradas();
                }
                pessoaDestinatario = pessoasCadastradas.BuscaPessoaByIdLocal(idDestinatario);
                if(pessoaDestinatario == null)
                {
                    if (entradaSaida.idEntidade != null)
                    {
                         pessoaDestinatario = pessoasCadastradas.BuscaPessoaByIdLocal(entradaSaida.idEntidade);
                    }  
                }
            }
            if (pessoaDestinatario != null)
            {
                // For model 65 a recipient with no CPF above zero is kept only if it has a CNPJ
                // above zero; otherwise it is dropped and the note goes out without one.
                if((pessoaDestinatario.PessoaFisica == null || pessoaDestinatario.PessoaFisica.cpf <= 0) && nota.modelo == "65")
                {
                    if(pessoaDestinatario.PessoaJuridica != null && pessoaDestinatario.PessoaJuridica.cnpj > 0)
                    {
                        // Recipient kept through its CNPJ: its municipality must be present in the
                        // local list, or a load is started and the build stops.
                        nota.idPessoaDestinatario = pessoaDestinatario.idPessoa;
                        if (string.IsNullOrEmpty(pessoaDestinatario.codigoMunicipio))
                        {
                            if (nota.modelo == "55")
                            {
                                MessageBox.Show("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                                return null;
                            }
                        }
                        else
                        {
                            // The recipient's municipality code must exist in the loaded list;
                            // when it does not, a fetch starts and the method returns null so the
                            // user can retry.
                            if (!listaMunicipios.Any(mun => mun.codigoMunicipio == pessoaDestinatario.codigoMunicipio))
                            {
                                MunicipiosCadastrados mun = new MunicipiosCadastrados();
                                mun.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);
                                MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\nO município será carregado agora\n\nTente concluir novamente.");
                                return null;
                            }
                        }
                    }
                    else
                    {
                        pessoaDestinatario = null;
                    }
                }
                else
                {
                    // Recipients with a CPF, or on a non-65 model, are linked directly; model 55
                    // also requires a municipality code.
                    nota.idPessoaDestinatario = pessoaDestinatario.idPessoa;
                    if (string.IsNullOrEmpty(pessoaDestinatario.codigoMunicipio))
                    {
                        if (nota.modelo == "55")
                        {
                            MessageBox.Show("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                            return null;
                        }
                    }
                    else
                    {
                        if (!listaMunicipios.Any(mun => mun.codigoMunicipio == pessoaDestinatario.codigoMunicipio))
                        {
                            MunicipiosCadastrados mun = new MunicipiosCadastrados();
                            mun.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);
                            MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\nO município será carregado agora\n\nTente concluir novamente.");
                            return null;
                        }
                    }
                }
            }
            else
            {
                // The consumer document is used only when no recipient was resolved at all; zero
                // or negative values are ignored.
                if(docConsumidor > 0)
                {
                    nota.docConsumidor = docConsumidor.ToString();
                }
            }
            #endregion
            #region ItensNFE

            nota.idNaturezaOperacao = naturezaOperacao.idNaturezaOperacaoNFE;
            nota.descricaoNatureza = naturezaOperacao.descricao;
            // Contributor and tax-authority texts are copied only when the nature applies its
            // values; carriage returns become "-", while line feeds are left as they are.
            if (naturezaOperacao.aplicarValores)
            {
                nota.informacoesContribuinte = (naturezaOperacao.infoContribuinte ?? "").Replace("\r", "-").ToString();
                nota.informacoesFisco = (naturezaOperacao.infoFisco ?? "").Replace("\r", "-").ToString();
            }
            decimal valorCOFINS = 0;
            decimal valorIPI = 0;
            decimal valorII = 0;
            decimal valorPIS = 0;
            int indItem = 0;
            // Running item number, starting at 1, used both as the item id and as its sequence on
            // the note.
            int item = 1;
            EntityCollection<itensEntradaSaida> itensNota = entradaSaida.itensEntradaSaida;
            var parametrosGerais = DicionariosCurrent.GetParametrosGeraisPadrao();
            var produtosCadastrados = new ProdutosCadastrados();
            // When products live in SQLite, the distinct product ids of all items are loaded in
            // one call before the loop reads ListaTodosProdutos.
            if (produtosCadastrados.UsandoSQLite())
            {
                produtosCadastrados.GetProdutosByIdsSQLite(itensNota.Select(ent => ent.idProdutos).Distinct().ToList<int>());
            }
            // Worked out once from the recipient, which may be null, and passed to the interstate
            // ICMS calculation of every item.
            var ufDestinatario = CalculosNFEUtil.GetUFDestinatario(pessoaDestinatario);
            foreach (var itemPedido in itensNota)
            {
                DraleRio.Models.Produtos produto = produtosCadastrados.ListaTodosProdutos.FirstOrDefault(prod => prod.idProdutos == itemPedido.idProdutos);
                // A product missing locally starts a product sync and stops the whole build; items
                // already added stay on the unreturned note.
                if(produto == null)
                {
                    Util.SincProdMesPassado();
                    MessageBox.Show("Produto " + itemPedido.idProdutos + " não localizado na base local.\n\nO SISTEMA ATUALIZOU A BASE LOCAL AGORA...TENTE NOVAMENTE");
                    return null;
                }
                // The product cost is rounded to two places and is used only by the tipo 3 price
                // rule.
                var custo = decimal.Round(produto.valorCusto,2);
                ItensNFE itemNota = new ItensNFE();
                
                itemNota.idItensNFE = item;
                itemNota.item = item;
                itemNota.abateEstoque = true;
                itemNota.finalizado = false;
                itemNota.comercialIgualTributado = true;
                itemNota.codigoNCM = produto.ProdutosBase.codigoNCM ?? "";
                itemNota.idTipoProduto = produto.idTipoProduto;
                itemNota.origemCadastro = 0;//Sincronizado
                itemNota.codigoProduto = itemPedido.codigoProduto;
                itemNota.descricaoProduto = itemPedido.descricaoProduto;
                if(!string.IsNullOrEmpty(itemPedido.observacao))
                {
                    itemNota.informacoesAdicionais = itemPedido.observacao;
                }
                if (empresa != null && empresa.naoUsaEANNFe == true)
                {
                    itemNota.codigoEANComercial = "";
                    itemNota.codigoEANTributada = "";
                }
                else
                {
                    // An EAN is kept only if it has exactly 13 digits once non-digits are removed;
                    // the original string is stored, not the digits alone, and anything else
                    // becomes empty.
                    if (produto.ProdutosBase.codigoEAN != null && Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN).Length == 13)
                    {
                        itemNota.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    }
                    else
                    {
                        itemNota.codigoEANComercial = "";
                    }
                    if (produto.ProdutosBase.codigoEANTributado != null && Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado).Length == 13)
                    {
                        itemNota.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    }
                    else
                    {
                        itemNota.codigoEANTributada = "";
                    }
                }
                itemNota.unidadeComercial = produto.ProdutosBase.unidadeEstoque;

                // The taxed unit falls back to the stock unit when the product has none;
                // commercial and taxed quantities are always the record quantity.
                if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                {
                    itemNota.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    itemNota.unidadeTributada = produto.ProdutosBase.unidadeEstoque;
                }
                itemNota.quantidadeComercial = itemPedido.quantidade;
                itemNota.quantidadeTributada = itemPedido.quantidade;

                // tipo 0 keeps the record's unit price and is the only rule that carries the
                // item's discount and surcharge; totals are quantity times price rounded to two
                // places.
                if (tipo == 0)
                {
                    var valor = itemPedido.valorUnitario;
                    itemNota.valorUnitarioComercial = valor;
                    itemNota.valorUnitarioTributado = valor;
                    itemNota.totalComercial = decimal.Round(itemPedido.quantidade * itemNota.valorUnitarioComercial, 2);
                    itemNota.totalTributado = decimal.Round(itemPedido.quantidade * itemNota.valorUnitarioTributado, 2);
                    itemNota.totalDesconto = itemPedido.desconto;
                    itemNota.totalOutrasDespesas = itemPedido.acrescimo;
                }
                else if (tipo == 1)
                {
                    // tipo 1 adds the item's unit cost, rounded to two places, to the sale price;
                    // for example 20.00 + 3.456 gives 20.00 + 3.46 = 23.46 per unit.
                    var custoPercent = decimal.Round(itemPedido.custoUnitario, 2);
                    itemNota.valorUnitarioComercial = produto.valorVenda + custoPercent;
                    itemNota.valorUnitarioTributado = produto.valorVenda + custoPercent;
                    itemNota.totalComercial = decimal.Round(itemPedido.quantidade * itemNota.valorUnitarioComercial, 2);
                    itemNota.totalTributado = decimal.Round(itemPedido.quantidade * itemNota.valorUnitarioTributado, 2);
                }
                else if (tipo == 2)
                {
                    // tipo 2 adds margem percent of the sale price; for example a price of 10.00
                    // with margem 15 gives 1.50, a unit of 11.50, and 3 units total 34.50.
                    var valorCalc = decimal.Round((produto.valorVenda * margem) / 100, 2);
                    itemNota.valorUnitarioComercial = produto.valorVenda + valorCalc;
                    itemNota.valorUnitarioTributado = produto.valorVenda + valorCalc;
                    itemNota.totalComercial = decimal.Round(itemPedido.quantidade * itemNota.valorUnitarioComercial, 2);
                    itemNota.totalTributado = decimal.Round(itemPedido.quantidade * itemNota.valorUnitarioTributado, 2);
                }
                else if (tipo == 3)
                {
                    //Custo + percentual margem
                    var valorCalc = decimal.Round((custo * margem) / 100, 2);
                    // For example a cost of 8.456 rounds to 8.46, margem 10 gives 0.846 rounded to
                    // 0.85, and the unit price is 9.31.
                    itemNota.valorUnitarioComercial = custo + valorCalc;
                    itemNota.valorUnitarioTributado = custo + valorCalc;
                    itemNota.totalComercial = decimal.Round(itemPedido.quantidade * itemNota.valorUnitarioComercial, 2);
                    itemNota.totalTributado = decimal.Round(itemPedido.quantidade * itemNota.valorUnitarioTributado, 2);
                }
                itemNota.contabilizarTotal = true;

                #region CFOP/CST
                // CFOP and the PIS/COFINS settings come from the nature only when it applies its
                // values; otherwise the item keeps its initial values for these fields.
                if (naturezaOperacao.aplicarValores)
                {
                    
                    // The ST CFOP is used only when the nature has one and the product's ICMS CST
                    // is "500" or "41"; the later rules can still override it.
                    if (!string.IsNullOrEmpty(naturezaOperacao.codigoCFOPST) && produto.ProdutosICMS != null &&
                        (produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || produto.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                    {
                        itemNota.codigoCFOP = naturezaOperacao.codigoCFOPST;
                    }
                    else
                    {
                        itemNota.codigoCFOP = naturezaOperacao.codigoCFOP;
                    }
                    //Caso seja brinde usar o CFOP do estoque na Nota
                    if (produto.estoqueReservadoN != 0)
                    {
                        // The reserved-stock number is formatted as a whole number with group
                        // separators and then reduced to its digits; for example 5910 gives "5910"
                        // as the CFOP.
                        itemNota.codigoCFOP = Util.ExtraiNumeros(produto.estoqueReservadoN.ToString("n0"));
                    }
                    //Se for pessoa fisica e estado destino diferente r
                    if (pessoaDestinatario != null && pessoaDestinatario.PessoaFisica != null)
                    {
                        // Only for a natural-person recipient in a UF other than the issuer's, and
                        // only if the nature defines it, the non-contributor CFOP replaces the
                        // earlier choices.
                        if (nota.codigoUF != pessoaDestinatario.codigoUF)
                        {
                            if (naturezaOperacao.codigoCFOPNaoContribuinte != null)
                            {
                                itemNota.codigoCFOP = naturezaOperacao.codigoCFOPNaoContribuinte;
                            }
                        }
                        
                    }
                    if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null)
                    {
                        itemNota.codigoSituacaoTributariaCOFINS = naturezaOperacao.codigoSituacaoTributariaCOFINS.Value;
                    }
                    if (naturezaOperacao.aliquotaCOFINS != null)
                    {
                        itemNota.aliquotaCOFINS = naturezaOperacao.aliquotaCOFINS.Value;
                    }
                    if (naturezaOperacao.tipoCalculoCOFINS != null)
                    {
                        itemNota.tipoCalculoCOFINS = naturezaOperacao.tipoCalculoCOFINS.Value;
                    }
                    else
                    {
                        // -1 marks a calculation type the nature leaves unset; under the
                        // calculation rules below it produces no COFINS value.
                        itemNota.tipoCalculoCOFINS = -1;//NAO INFO
                    }
                    if (naturezaOperacao.aliquotaCOFINSST != null)
                    {
                        itemNota.aliquotaCOFINSST = naturezaOperacao.aliquotaCOFINSST.Value;
                    }
                    if (naturezaOperacao.tipoCalculoCOFINSST != null)
                    {
                        itemNota.tipoCalculoCOFINSST = naturezaOperacao.tipoCalculoCOFINSST.Value;
                    }
                 
                    if (naturezaOperacao.codigoSituacaoTributariaPIS != null)
                    {
                        itemNota.codigoSituacaoTributariaPIS = naturezaOperacao.codigoSituacaoTributariaPIS.Value;
                    }
                    if (naturezaOperacao.aliquotaPIS != null)
                    {
                        itemNota.aliquotaPIS = naturezaOperacao.aliquotaPIS.Value;
                    }
                    if (naturezaOperacao.tipoCalculoPIS != null)
                    {
                        itemNota.tipoCalculoPIS = naturezaOperacao.tipoCalculoPIS.Value;
                    }
                    else
                    {
                        itemNota.tipoCalculoPIS = -1;//NAO INFO
                    }
                    if (naturezaOperacao.aliquotaPISST != null)
                    {
                        itemNota.aliquotaPISST = naturezaOperacao.aliquotaPISST.Value;
                    }
                    if (naturezaOperacao.tipoCalculoPISST != null)
                    {
                        itemNota.tipoCalculoPISST = naturezaOperacao.tipoCalculoPISST.Value;
                    }
                }
                #endregion

                #region CALCULOS

                // For COFINS and PIS code 0 means percentage, while for their ST variants code 1
                // does; the value branches compute nothing.
                if (itemNota.tipoCalculoCOFINS == 0)
                {//Percentual
                    itemNota.baseCalculoCOFINS = itemNota.totalComercial;
                    // For example a commercial total of 100.00 at rate 7.6 gives 7.60; a null
                    // product is read as 0 before rounding to two places.
                    var valorOper = (itemNota.baseCalculoCOFINS * itemNota.aliquotaCOFINS) / CASAS_DECIMAIS_ARRED;
                    decimal valorFinal = valorOper ?? 0;
                    itemNota.valorCOFINS = decimal.Round(valorFinal, 2); ;
                }
                else if (itemNota.tipoCalculoCOFINS == 1)
                {//Valor
                    
                }
                else if (itemNota.tipoCalculoCOFINS == -1)
                {//Valor
                }



                if (itemNota.tipoCalculoCOFINSST == 1)
                {//Percentual
                    itemNota.baseCalculoCOFINSST = itemNota.totalComercial;
                    // The COFINS ST value is stored as computed, without rounding to two places.
                    itemNota.valorCOFINSST = (itemNota.baseCalculoCOFINSST * itemNota.aliquotaCOFINSST) / CASAS_DECIMAIS_ARRED;
                }
                else if (itemNota.tipoCalculoCOFINSST == 2)
                {//Valor
                    
                }
                else if (itemNota.tipoCalculoCOFINSST == -1 || itemNota.tipoCalculoCOFINSST == 0)
                {//Valor
                }

                if (itemNota.tipoCalculoPIS == 0)
                {//Percentual
                    itemNota.baseCalculoPIS = itemNota.totalComercial;
                    var valorOper = (itemNota.baseCalculoPIS * itemNota.aliquotaPIS) / CASAS_DECIMAIS_ARRED;
                    decimal valorFinal = valorOper ?? 0;
                    itemNota.valorPIS = decimal.Round(valorFinal, 2);
                }
                else if (itemNota.tipoCalculoPIS == 1)
                {//Valor
                    
                }
                else if (itemNota.tipoCalculoPIS == -1)
                {//Valor

                }



                if (itemNota.tipoCalculoPISST == 1)
                {//Percentual
                    itemNota.baseCalculoPISST = itemNota.totalComercial;
                    var valorOper = (itemNota.baseCalculoPISST * itemNota.aliquotaPISST) / CASAS_DECIMAIS_ARRED;
                    // The PIS ST value is stored as computed, without rounding.
                    itemNota.valorPISST = valorOper;
                }
                else if (itemNota.tipoCalculoPISST == 2)
                {//Valor
                }
                else if (itemNota.tipoCalculoPISST == -1 || itemNota.tipoCalculoPISST == 0)
                {//Valor
                }


                #endregion

                itemNota.EXTIPI = produto.EXTIPI;


                // Freight, insurance and other expenses come from the record item with null read
                // as 0; this other-expenses value replaces the one set for tipo 0.
                itemNota.totalFrete = itemPedido.valorFrete ?? 0;
                itemNota.totalSeguro = itemPedido.valorSeguro ?? 0;
                itemNota.totalOutrasDespesas = itemPedido.valorOutras ?? 0;



                // All ICMS fields are copied only when the product has an ICMS record; without one
                // the item carries no ICMS data.
                if (produto.ProdutosICMS != null)
                {
                    itemNota.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;
                    itemNota.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;
                    itemNota.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;
                    itemNota.informacoesAdicionais = itemPedido.observacao;

                    // Only two-character CSTs with a product rate outside the listed exempt or
                    // substituted codes get a base and a value; the base is the full commercial
                    // total.
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            if (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "30" && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "40" && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41" && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41*" && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "50" && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                            {
                                itemNota.baseCalculoICMS = itemNota.totalComercial;
                                if(itemPedido.aliquotaICMS != null)
                                {
                                    // The item's own ICMS rate takes precedence over the
                                    // product's; for example 18 on a total of 50.00 gives 9.00.
                                    itemNota.aliquotaICMS = itemPedido.aliquotaICMS;
                                }
                                else
                                {
                                    itemNota.aliquotaICMS = produto.ProdutosICMS.aliquota;
                                }
                                
                                var valorOper = (itemNota.aliquotaICMS * itemNota.baseCalculoICMS) / CASAS_DECIMAIS_ARRED;
                                decimal valorFinal = valorOper ?? 0;
                                itemNota.valorICMS = decimal.Round(valorFinal, 2);
                            }
                        }
                    }


                    //NAO USADO
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            itemNota.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                        }
                    }
                    itemNota.codigoUFICMS = produto.ProdutosICMS.codigoUF;
                    itemNota.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;

                    itemNota.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;
                    itemNota.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;
                    itemNota.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itemNota.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    itemNota.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                    itemNota.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred;
                    // Called after the ST reduction, modality and margin fields are copied onto
                    // the item.
                    GerarMVAST(produto, itemNota);

                }
                if (produto.ProdutosISSQN != null)
                {
                    // ISSQN uses the commercial total as its base, and its value is stored without
                    // rounding.
                    itemNota.baseCalculoISSQN = itemNota.totalComercial;
                    itemNota.aliquotaISSQN = produto.ProdutosISSQN.aliquota;
                    var valorOper = (itemNota.aliquotaISSQN * itemNota.baseCalculoISSQN) / CASAS_DECIMAIS_ARRED;
                    itemNota.valorISSQN = valorOper;


                    itemNota.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                    itemNota.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;

                }
                if (produto.ProdutosIPI != null)
                {
                    // The IPI base and value are set only when the product has a rate, but the
                    // calculation type is set to percentage either way.
                    if (produto.ProdutosIPI.aliquota != null)
                    {
                        itemNota.baseCalculoIPI = itemNota.totalComercial;
                        itemNota.aliquotaIPI = produto.ProdutosIPI.aliquota;
                        var valorOper = (itemNota.baseCalculoIPI * itemNota.aliquotaIPI) / CASAS_DECIMAIS_ARRED;
                        itemNota.valorIPI = valorOper;
                    }
                    itemNota.tipoCalculoIPI = 1;//Percentual
                    itemNota.codigoEnquadramentoLegalIPI = produto.ProdutosIPI.codigoEnquadramentoLegal;
                    itemNota.codigoSeloControle = produto.ProdutosIPI.codigoSeloControle;
                    itemNota.classeEnquadramentoIPI = produto.ProdutosIPI.classeEnquadramento;
                }
                // A null CEST becomes an empty string before AjustarCFOPCEST runs with the
                // product, the item and the note.
                itemNota.cest = produto.cest ?? "";
                NFeUtil.AjustarCFOPCEST(produto, itemNota, this.nota);
                itemNota.impostoIBPT = produto.impostoIBPT;
                if (produto.impostoIBPT != null)
                {
                    // The approximate tax total is the IBPT percentage of the commercial total;
                    // for example 13.45 on 200.00 gives 26.90.
                    var vTotTrib = (((produto.impostoIBPT ?? 0) / 100) * itemNota.totalComercial);
                    itemNota.vTotTrib = decimal.Round(vTotTrib, 2); ;
                }
                // The interstate ICMS step runs last for each item, after every tax field above is
                // set, and before the item is added to the note.
                CalculosNFEUtil.CalcularICMSInterestadual(nota, pessoaDestinatario, itemNota, ufDestinatario);
                nota.ItensNFE.Add(itemNota);
                item++;
                indItem++;
            }
            #endregion
            #region Totais/Pagamento/Informacões adicionais
            // The payment type is set to 0 here whatever was taken from the record earlier.
            nota.idTipoPagamentoNFE = 0;//Vista
            if (!nota.PagamentosNFCe.Any())
            {
                // A single payment covering the record's net sale total is added only when the
                // note has none yet.
                var formaNFCE = formasPagamento.FirstOrDefault(pfce => pfce.idFormaPagamento == idFormaPag);
                PagamentosNFCe pagamentoNFCE = new PagamentosNFCe();
                pagamentoNFCE.valorPago = entradaSaida.totalLiquidoVenda;
                // Form code 1 is the default when idFormaPag is not in the list or has no NFC-e
                // code; the card brand is copied only when the form has one.
                if (formaNFCE == null || formaNFCE.idFormaPagamentoNFCe == null)
                {
                    pagamentoNFCE.idFormaPagamentoNFCe = 1;
                }
                else
                {
                    pagamentoNFCE.idFormaPagamentoNFCe = formaNFCE.idFormaPagamentoNFCe.Value;
                }
                if(formaNFCE != null && formaNFCE.idBandeiraNFCe != null)
                {
                    pagamentoNFCE.idBandeiraNFCe = formaNFCE.idBandeiraNFCe;
                }
                nota.PagamentosNFCe.Add(pagamentoNFCE);
            }
            #endregion

            #endregion


            return nota;
        }
    }
}
