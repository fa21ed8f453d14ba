/*
 * Builds an in-memory SAT fiscal note (model 59) from a coupon sale, or returns null after a
 * message box when a lookup fails. GetSATByCupom first loads operation natures, payment forms and
 * municipalities from the isolated-storage cache or the dictionary classes, then resolves the
 * operation nature. It fills the header fields by preferring the sale's value, then the nature's,
 * then a constant. Each active coupon item becomes a note item with its share of the header
 * discount and surcharge, plus PIS, COFINS, ICMS, ISSQN and IBPT values, and each coupon payment
 * becomes an NFC-e payment line. The note is built in the shared Nota field, which is also
 * returned; the sale and the start time are kept in the venda and tempoI fields, and docCli is
 * read from the instance when there is no recipient.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using AcessoDados;
using System.IO.IsolatedStorage;
using DraleRio.Models;
using System.ComponentModel;

namespace FenmeLix
{
    public partial class NFEGeracaoUtil : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns null after a message box when the operation nature, the company, the recipient
        /// municipality, any product or any payment form cannot be resolved. Several of these paths
        /// first call a loading or sync method before returning.
        /// </summary>
        public NFE GetSATByCupom(CupomFiscalVenda venda, int idNaturezaOperacao, int idDestinatario, DraleRio.Models.Pessoa objDestinatario, DraleRio.Models.Pessoa objVendedor)
        {
            // Fixed at 100 and used only as the divisor that turns percentage rates into amounts
            // in the tax steps below. For example, a base of 200 at rate 7.6 gives 200 * 7.6 / 100
            // = 15.20.
            decimal aliqICMSDestSN = 100;
            this.venda = venda;
            tempoI = DateTime.Now;
            ObservableCollection<NaturezaOperacaoNFE> listaNOP;
            // Operation natures come from the isolated-storage cache when the key exists,
            // otherwise from the registered-natures dictionary. An absent or empty result then
            // falls back to the JSON list.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaNaturezaOperacaoNFE"))
            {
                listaNOP = (ObservableCollection<NaturezaOperacaoNFE>)IsolatedStorageSettings.ApplicationSettings["listaNaturezaOperacaoNFE"];
            }
            else
            {
                var natOPC = new FentaNia.Dicionarios.NaturezaOperacaoNFECadastradas();
                listaNOP = natOPC.ListaTodasNaturezaOperacao;
            }
            if ((listaNOP == null) || (!listaNOP.Any()))
            {
                listaNOP = FentaNia.Helpers.Util.GetNaturezasJson();
            }

            // Payment forms and municipalities use the same cache-or-dictionary choice but have no
            // JSON fallback. An empty list here later makes the payment lookup abort and makes the
            // recipient municipality check trigger a load and abort.
            ObservableCollection<FormaPagamento> listaFormaPagamentoCadastradas;
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaFormasPagamento"))
            {
                listaFormaPagamentoCadastradas = (ObservableCollection<FormaPagamento>)IsolatedStorageSettings.ApplicationSettings["listaFormasPagamento"];
            }
            else
            {
                var fpC = new FentaNia.Dicionarios.FormasPagamentoCadastradas();
                listaFormaPagamentoCadastradas = fpC.ListaTodasFormasPagamento;
            }

            ObservableCollection<Municipios> listaMunicipiosCadastrados;
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaMunicipios"))
            {
                listaMunicipiosCadastrados = (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings["listaMunicipios"];
            }
            else
            {
                FentaNia.Dicionarios.MunicipiosCadastrados municipiosC = new FentaNia.Dicionarios.MunicipiosCadastrados();
                listaMunicipiosCadastrados = municipiosC.ListaTodosMunicipios;
            }

            // Created lazily, only when the recipient or seller lookup needs a local person
            // search, and then shared by both.
            FentaNia.Dicionarios.PessoasCadastradas pessoaC = null;
            FentaNia.Dicionarios.ProdutosCadastrados produtosC = new FentaNia.Dicionarios.ProdutosCadastrados();
            NaturezaOperacaoNFE np = listaNOP.FirstOrDefault(n => n.idNaturezaOperacaoNFE == idNaturezaOperacao);


            // The nature is searched by the parameter first and then by the sale's own nature id.
            // If both fail, the parameter id is passed to BuscaNaturezaOperacao and the method
            // stops before any note is created.
            if (np == null)
            {
                if (venda.idNaturezaOperacaoNFE != null)
                {
                    np = listaNOP.FirstOrDefault(n => n.idNaturezaOperacaoNFE == venda.idNaturezaOperacaoNFE);
                }
                if (np == null)
                {
                    var natOPC = new FentaNia.Dicionarios.NaturezaOperacaoNFECadastradas();
                    natOPC.BuscaNaturezaOperacao(idNaturezaOperacao.ToString());
                    System.Windows.MessageBox.Show("Natureza de Operação não localizada ID:" + idNaturezaOperacao.ToString());
                    return null;
                }
            }

            // Without a current company there is no issuer data, so the method stops before the
            // new note is created and Nota keeps whatever it held before.
            var empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null)
            {
                System.Windows.MessageBox.Show("Empresa não localizada");
                return null;
            }
            // A fresh note replaces whatever Nota held from a previous call, and every later step
            // writes into this instance.
            Nota = new DraleRio.Models.NFE();
            Nota.tipo = 1;
            Nota.idDevices = FentaNia.Dicionarios.DicionariosCurrent.GetDispositivoId(); 
            Nota.exibeMultiTransf = false;
            Nota.finalizada = true;
            Nota.naoFinalizar = true;
            if (!string.IsNullOrEmpty(venda.modelo))
            {
                Nota.modelo = venda.modelo;
            }
            else
            {
                if (string.IsNullOrEmpty(np.modelo))
                {
                    Nota.modelo = "65";
                }
                else
                {
                    Nota.modelo = np.modelo;
                }

            }
            // Every note built here ends with model 59, whatever the choice above produced; the
            // series lookup and all later model comparisons read this value.
            Nota.modelo = "59";
            Nota.idStatusNFE = (int)NFeStatus.Digitada;

            // The recipient is the passed object, else a local search by idDestinatario, else a
            // search by the sale's client id; it may remain null.
            DraleRio.Models.Pessoa pessoaDestinatario = null;
            if (objDestinatario != null)
            {
                pessoaDestinatario = objDestinatario;

            }
            else
            {
                if (pessoaC == null)
                {
                    pessoaC = new FentaNia.Dicionarios.PessoasCadastradas();
                }
                pessoaDestinatario = pessoaC.BuscaPessoaByIdLocal(idDestinatario);
                if (pessoaDestinatario == null)
                {
                    if (venda.idClientes != null)
                    {
                        pessoaDestinatario = pessoaC.BuscaPessoaByIdLocal(venda.idClientes);
                    }
                }
            }

            if (venda != null)
            {
                Nota.observacao = "Gerado da venda de IDU:" + venda.idu;
            }

            // The series is looked up after the model is fixed, so it is the one GetSerieNF
            // returns for 59.
            Nota.serie = FentaNia.Helpers.Util.GetSerieNF(Nota.modelo);
            // Company versions 2.00 and 3.10 are emitted as 4.00; any other value, including null,
            // is copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {
                Nota.versaoXML = "4.00";
            }
            else
            {
                Nota.versaoXML = empresa.versaoXMLNFe;
            }
            // This and the following header fields share one precedence: the sale's value, else
            // the operation nature's, else a constant. For example, a sale with no destination and
            // a nature with none gives destination 1.
            if (venda.idTipoDANFE != null)
            {
                Nota.idTipoDANFE = venda.idTipoDANFE;
            }
            else
            {
                if (np.idTipoDANFE != null)
                {
                    Nota.idTipoDANFE = np.idTipoDANFE;
                }
                else
                {
                    Nota.idTipoDANFE = 4; //Danfe Nfce.
                }
            }


            // Any deferred payment (payment form 2) marks the whole note as payment type 1.
            // Otherwise the note gets type 0.
            if (venda.PagamentosCupomFiscal.Any(p => (p.idFormaPagamento == 2)))
            {

                Nota.idTipoPagamentoNFE = 1;
            }
            else
            {
                Nota.idTipoPagamentoNFE = 0;
            }

            if (venda.idDestinoNFE != null)
            {
                Nota.idDestinoNFE = venda.idDestinoNFE;
            }
            else
            {
                if (np.idDestinoNFE != null)
                {
                    Nota.idDestinoNFE = np.idDestinoNFE;
                }
                else
                {
                    Nota.idDestinoNFE = 1; //INTERNO
                }

            }

            if (venda.idIdentificaPresencialNFE != null)
            {
                Nota.idIdentificaPresencialNFE = venda.idIdentificaPresencialNFE;
            }
            else
            {
                if (np.idIdentificaPresencialNFE != null)
                {
                    Nota.idIdentificaPresencialNFE = np.idIdentificaPresencialNFE;
                }
                else
                {
                    Nota.idIdentificaPresencialNFE = 1;
                }
            }

            if (venda.indFinal != null)
            {
                Nota.indFinal = venda.indFinal;
            }
            else
            {
                if (np.indFinal != null)
                {
                    Nota.indFinal = np.indFinal;
                }
                else
                {
                    Nota.indFinal = true;
                }
            }

            // Issuer location and environment come from the current company's person record;
            // empresa cannot be null here because of the earlier check.
            Nota.codigoUF = empresa.Pessoa.codigoUF;
            Nota.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            Nota.idPessoaEmitente = empresa.idEmpresa;
            Nota.tipoAmbiente = empresa.tipoAmbienteNFe; 
            // The document type has no sale-level override; it comes from the nature or defaults
            // to 1.
            if (np.idTipoDocumentoNFE != null)
            {
                Nota.idTipoDocumentoNFE = np.idTipoDocumentoNFE;
            }
            else
            {
                Nota.idTipoDocumentoNFE = 1; //SAIDA
            }

            // Purpose, emission form and freight are fixed to 1, 1 and no freight for each note
            // built here.
            Nota.idFinalidadeNotaNFE = 1;
            Nota.idFormaEmissaoNFE = 1;
            Nota.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete;
            Nota.dataEmissao = DateTime.Now;
            // dataHora is set for every model other than 65, so with the model fixed to 59 it is
            // set on each note.
            if (Nota.modelo != "65")
            {
                Nota.dataHora = DateTime.Now;
            }
            if (pessoaDestinatario != null)
            {
                // With model 65 and no positive CPF, only a person with a positive CNPJ is
                // attached; anyone else is cleared, so the later tax steps receive no recipient
                // and no consumer document is set.
                if (((pessoaDestinatario.PessoaFisica == null) || (pessoaDestinatario.PessoaFisica.cpf <= 0)) && (Nota.modelo == "65"))
                {
                    if ((pessoaDestinatario.PessoaJuridica != null) && (pessoaDestinatario.PessoaJuridica.cnpj > 0))
                    {
                        Nota.idPessoaDestinatario = pessoaDestinatario.idPessoa;
                        // A missing municipality blocks only model 55; for any other model the
                        // recipient is attached without one.
                        if (string.IsNullOrEmpty(pessoaDestinatario.codigoMunicipio))
                        {
                            if (Nota.modelo == "55")
                            {
                                System.Windows.MessageBox.Show("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                                return null;
                            }
                        }
                        else
                        {
                            // A municipality code missing from the local list triggers
                            // BuscaMunicipios for that code and aborts, asking the operator to
                            // finish again.
                            if (!listaMunicipiosCadastrados.Any(p => p.codigoMunicipio == pessoaDestinatario.codigoMunicipio))
                            {
                                var munics = new FentaNia.Dicionarios.MunicipiosCadastrados();
                                munics.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);
                                System.Windows.MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\nO município será carregado agora\n\nTente concluir novamente.");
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
                    // Any recipient not caught by the rule above is attached directly, with the
                    // same municipality checks.
                    Nota.idPessoaDestinatario = pessoaDestinatario.idPessoa;
                    if (string.IsNullOrEmpty(pessoaDestinatario.codigoMunicipio))
                    {
                        if (Nota.modelo == "55")
                        {
                            System.Windows.MessageBox.Show("Destinatário sem Município/Cidade cadastrada. Verifique Cadastro.");
                            return null;
                        }
                    }
                    else
                    {
                        if (!listaMunicipiosCadastrados.Any(p => p.codigoMunicipio == pessoaDestinatario.codigoMunicipio))
                        {
                            var munics = new FentaNia.Dicionarios.MunicipiosCadastrados();
                            munics.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);
                            System.Windows.MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\nO município será carregado agora\n\nTente concluir novamente.");
                            return null;
                        }
                    }
                }
            }
            else
            {
                // With no recipient, the consumer document comes from the sale's numeric document
                // when it is positive. Otherwise it comes from the docCli field, unless that is
                // empty or the text 0.
                if ((venda.documento != null) && (venda.documento > 0))
                {
                    Nota.docConsumidor = venda.documento.ToString();
                }
                else
                {
                    if (!string.IsNullOrEmpty(docCli))
                    {
                        if (docCli != "0")
                        {
                            Nota.docConsumidor = docCli;
                        }

                    }
                }
            }

            // The nature's id and description are copied whether or not aplicarValores is set.
            Nota.idNaturezaOperacao = np.idNaturezaOperacaoNFE;
            Nota.descricaoNatureza = np.descricao;
            // The nature's texts are used only when aplicarValores is set, and each carriage
            // return in them becomes a dash.
            if (np.aplicarValores)
            {
                Nota.informacoesContribuinte = (np.infoContribuinte ?? "").Replace("\r", "-");
                Nota.informacoesFisco = (np.infoFisco ?? "").Replace("\r", "-");
            }

            // Free texts are appended in this order: email message, sale observation, seller.
            // Before each one the existing text is trimmed and one space is added, so nature text
            // "A " plus a treated message "B" gives "A B".
            if (!string.IsNullOrEmpty(venda.emailMsg))
            {
                if (!string.IsNullOrEmpty(Nota.informacoesContribuinte))
                {
                    Nota.informacoesContribuinte = Nota.informacoesContribuinte.Trim() + " ";
                }
                Nota.informacoesContribuinte = Nota.informacoesContribuinte + FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(venda.emailMsg);

            }

            if ((Nota.modelo == "65") || (Nota.modelo == "59"))
            {
                if (!string.IsNullOrEmpty(venda.obsVenda))
                {
                    if (!string.IsNullOrEmpty(Nota.informacoesContribuinte))
                    {
                        Nota.informacoesContribuinte = Nota.informacoesContribuinte.Trim() + " ";
                    }
                    Nota.informacoesContribuinte = Nota.informacoesContribuinte + FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(venda.obsVenda);

                }
            }
            // The seller part prefers the passed object, then a local person search by the sale's
            // seller id, then the bare id number.
            if (venda.idVendedor != null)
            {
                if (!string.IsNullOrEmpty(Nota.informacoesContribuinte))
                {
                    Nota.informacoesContribuinte = Nota.informacoesContribuinte.Trim() + " ";
                }
                if (objVendedor != null)
                {
                    Nota.informacoesContribuinte = Nota.informacoesContribuinte + "Vendedor: " + objVendedor.nome;
                }
                else
                {
                    if (pessoaC == null)
                    {
                        pessoaC = new FentaNia.Dicionarios.PessoasCadastradas();
                    }
                    DraleRio.Models.Pessoa p = pessoaC.BuscaPessoaByIdLocal((int)venda.idVendedor);
                    if (p != null)
                    {
                        Nota.informacoesContribuinte = Nota.informacoesContribuinte + "Vendedor: " + p.nome;
                    }
                    else
                    {
                        Nota.informacoesContribuinte = Nota.informacoesContribuinte + "Vendedor: " + venda.idVendedor;
                    }

                }

            }
            // Accents are removed only after all parts are joined, so the nature, message,
            // observation and seller texts all pass through it.
            Nota.informacoesContribuinte = FentaNia.Helpers.Util.RemoverAcentos(Nota.informacoesContribuinte);

            // A positive COO adds a type 3 reference to the printer coupon, using the printer's
            // sequence number or 1 when it has none. Otherwise, a sale key other than empty or 0
            // adds a type 2 reference to that key.
            if (venda.COO > 0)
            {
                string s3 = "1";
                var ecf3 = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
                if (ecf3.numeroSequencialECF != null)
                {
                    s3 = ((int)ecf3.numeroSequencialECF).ToString();
                }
                Nota.ArquivosNFE.Add(new ArquivosNFE() { tipo = 3, modeloECF = "2D", numeroECF = s3, coo = venda.COO.ToString() });
            }
            else
            {
                if (!string.IsNullOrEmpty(venda.chaveNFe))
                {
                    if (venda.chaveNFe != "0")
                    {
                        Nota.ArquivosNFE.Add(new ArquivosNFE() { tipo = 2, chaveAcessoNFe = venda.chaveNFe });
                    }
                }
            }
            decimal totDesc = venda.desconto;
            decimal totAcres = venda.acrescimo;
            // Header discount and surcharge become percentages of the subtotal, rounded to two
            // places; for example, discount 10 on subtotal 30 gives 33.33. A zero subtotal makes
            // these divisions throw before any item is built.
            decimal percDesc = Math.Round((totDesc * 100) / venda.subtotal, 2);
            decimal percAcres = Math.Round((totAcres * 100) / venda.subtotal, 2);
            // These are running sums of the prorated discount and surcharge already given to
            // earlier items; the last item receives the remainder.
            decimal totalDescD = 0;
            decimal totalOutrasD = 0;
            // contador counts processed items so the last one can be detected, and seq numbers the
            // items from 1.
            int contador = 0;
            int seq = 1;

            // Only items with situation 1 are emitted and prorated. The query is deferred, so each
            // Count() below runs the filter again over the sale items.
            var itensApuracao = from item in venda.ItensCupomFiscal
                                where (item.idSituacoesItens == 1)
                                select item;

            var parametrosOutros = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadrao();
            if (parametrosOutros != null)
            {
                // With outraOS set, the header discount and surcharge are dropped entirely,
                // leaving only each item's own discount and surcharge.
                if (parametrosOutros.outraOS)
                {
                    percDesc = 0;
                    totDesc = 0;
                    percAcres = 0;
                    totAcres = 0;
                }
            }
            // In SQLite mode, the distinct product ids of the counted items are loaded first,
            // before the loop searches ListaTodosProdutos.
            if (produtosC.UsandoSQLite())
            {
                //Carrega Produtos
                produtosC.GetProdutosByIdsSQLite((from item in itensApuracao
                                                  select item.idProdutos).Distinct().ToList());
            }
            //Incluir Itens
            int cont1 = 1;

            foreach (var item in itensApuracao)
            {
                // A product missing from the local list triggers SincProdMesPassado and aborts the
                // whole note, so no partial note is returned.
                var p = produtosC.ListaTodosProdutos.FirstOrDefault(n => n.idProdutos == item.idProdutos);
                if (p == null)
                {
                    FentaNia.Helpers.Util.SincProdMesPassado();
                    System.Windows.MessageBox.Show("Produto " + item.idProdutos.ToString() + " não localizado na base local.\n\nO SISTEMA ATUALIZOU A BASE LOCAL AGORA...TENTE NOVAMENTE");
                    return null;
                }

                ItensNFE iNota = new ItensNFE();

                iNota.idItensNFE = cont1;
                cont1++;
                iNota.idItensNFE = seq;
                iNota.item = seq;
                iNota.abateEstoque = true;
                iNota.finalizado = false;
                iNota.comercialIgualTributado = true;
                iNota.codigoNCM = (p.ProdutosBase.codigoNCM ?? "");
                iNota.idTipoProduto = item.idTipoProduto;
                iNota.origemCadastro = 0;

                // Each parameter switches its field to the supplier's data from the product base;
                // the description loses its accents either way.
                if ((parametrosOutros != null) && (parametrosOutros.gerarNotaKitProd))
                {
                    iNota.codigoProduto = p.ProdutosBase.codigoFornecedor;
                }
                else
                {
                    iNota.codigoProduto = item.codigoProduto;
                }


                if ((parametrosOutros != null) && (parametrosOutros.descricaoFornNota))
                {
                    iNota.descricaoProduto = p.ProdutosBase.descricaoFornecedor;
                }
                else
                {
                    iNota.descricaoProduto = item.descricao;
                }

                iNota.descricaoProduto = FentaNia.Helpers.Util.RemoverAcentos(iNota.descricaoProduto);

                // An EAN is kept only when its digits number exactly 13, and the stored value is
                // the original text rather than the extracted digits, so a formatted 13-digit code
                // keeps its separators.
                if ((empresa != null) && (empresa.naoUsaEANNFe))
                {
                    iNota.codigoEANComercial = "";
                    iNota.codigoEANTributada = "";
                }
                else
                {
                    if (FentaNia.Helpers.Util.ExtraiNumeros(p.ProdutosBase.codigoEAN ?? "").Length == 13)
                        iNota.codigoEANComercial = p.ProdutosBase.codigoEAN;
                    else
                        iNota.codigoEANComercial = "";
                    if (FentaNia.Helpers.Util.ExtraiNumeros(p.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                        iNota.codigoEANTributada = p.ProdutosBase.codigoEANTributado;
                    else
                        iNota.codigoEANTributada = "";
                }

                // The taxable unit falls back to the stock unit when no taxable unit is set.
                iNota.unidadeComercial = p.ProdutosBase.unidadeEstoque;
                if (!string.IsNullOrEmpty(p.ProdutosBase.codigoUnidadeTributada))
                {
                    iNota.unidadeTributada = p.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    iNota.unidadeTributada = p.ProdutosBase.unidadeEstoque;
                }

                // The cedilla replacement is decided by the commercial unit alone, so a cedilla
                // that appears only in the taxable unit stays.
                if ((iNota.unidadeComercial.Contains("Ç")) || (iNota.unidadeComercial.Contains("ç")))
                {
                    iNota.unidadeComercial = iNota.unidadeComercial.Replace("Ç", "C").Replace("ç", "c");
                    iNota.unidadeTributada = iNota.unidadeTributada.Replace("Ç", "C").Replace("ç", "c");
                }

                iNota.quantidadeComercial = item.quantidade;
                iNota.quantidadeTributada = item.quantidade;
                // An item surcharge is folded into price and total: quantity 3 at 10.00 with
                // surcharge 1.00 gives total 31.00 and unit 10.33, so unit times quantity (30.99)
                // can differ from the total. Without a surcharge, the total is rounded to two
                // places.
                if (item.acrescimo > 0)
                {
                    decimal valAux = (item.quantidade * item.valorUnitario) + item.acrescimo;
                    iNota.valorUnitarioComercial = Math.Round(valAux / item.quantidade, 2);
                    iNota.valorUnitarioTributado = Math.Round(valAux / item.quantidade, 2);
                    iNota.totalComercial = valAux;
                    iNota.totalTributado = valAux;
                }
                else
                {
                    iNota.valorUnitarioComercial = item.valorUnitario;
                    iNota.valorUnitarioTributado = item.valorUnitario;
                    iNota.totalComercial = Math.Round(item.quantidade * item.valorUnitario, 2);
                    iNota.totalTributado = Math.Round(item.quantidade * item.valorUnitario, 2);
                }
                // Every item but the last takes its total times the rounded percentage; the last
                // item takes what remains, so the shares add up exactly to the header surcharge.
                if (totAcres > 0)
                {
                    if (contador == itensApuracao.Count() - 1)
                    {
                        decimal acr = totAcres - totalOutrasD;
                        iNota.totalOutrasDespesas = acr;

                    }
                    else
                    {
                        decimal desc = Math.Round(iNota.totalComercial * percAcres / 100, 2);
                        iNota.totalOutrasDespesas = desc;
                        totalOutrasD = totalOutrasD + desc;
                    }

                }

                // Header discount shares are added to the item's own discount. Discount 10 over
                // three items of 10.00 gives 3.33, 3.33 and then 10 - 6.66 = 3.34.
                iNota.totalDesconto = item.desconto;
                if (totDesc > 0)
                {
                    if (contador == itensApuracao.Count() - 1)
                    {
                        decimal desc = totDesc - totalDescD;
                        iNota.totalDesconto = item.desconto + desc;

                    }
                    else
                    {
                        decimal desc = Math.Round(iNota.totalComercial * percDesc / 100, 2);
                        iNota.totalDesconto = item.desconto + desc;
                        totalDescD = totalDescD + desc;
                    }
                }

                iNota.contabilizarTotal = true;

                // Tax codes and rates are copied from the nature only when aplicarValores is set.
                // A nature without a PIS or COFINS calculation type sets -1, so the percentage
                // steps below skip that tax.
                if (np.aplicarValores)
                {
                    iNota.codigoCFOP = np.codigoCFOP;
                    if (np.codigoSituacaoTributariaCOFINS != null)
                    {
                        iNota.codigoSituacaoTributariaCOFINS = (int)np.codigoSituacaoTributariaCOFINS;
                    }
                    if (np.aliquotaCOFINS != null)
                    {
                        iNota.aliquotaCOFINS = (decimal)np.aliquotaCOFINS;
                    }
                    if (np.tipoCalculoCOFINS != null)
                    {
                        iNota.tipoCalculoCOFINS = (int)np.tipoCalculoCOFINS;
                    }
                    else
                    {
                        iNota.tipoCalculoCOFINS = -1;
                    }
                    if (np.aliquotaCOFINSST != null)
                    {
                        iNota.aliquotaCOFINSST = (decimal)np.aliquotaCOFINSST;
                    }
                    if (np.tipoCalculoCOFINSST != null)
                    {
                        iNota.tipoCalculoCOFINSST = (int)np.tipoCalculoCOFINSST;
                    }

                    if (np.codigoSituacaoTributariaPIS != null)
                    {
                        iNota.codigoSituacaoTributariaPIS = (int)np.codigoSituacaoTributariaPIS;
                    }
                    if (np.aliquotaPIS != null)
                    {
                        iNota.aliquotaPIS = (decimal)np.aliquotaPIS;
                    }
                    if (np.tipoCalculoPIS != null)
                    {
                        iNota.tipoCalculoPIS = (int)np.tipoCalculoPIS;
                    }
                    else
                    {
                        iNota.tipoCalculoPIS = -1;
                    }
                    if (np.aliquotaPISST != null)
                    {
                        iNota.aliquotaPISST = (decimal)np.aliquotaPISST;
                    }
                    if (np.tipoCalculoPISST != null)
                    {
                        iNota.tipoCalculoPISST = (int)np.tipoCalculoPISST;
                    }
                }


                // Type 0 is a percentage of the commercial total: total 200 at COFINS 7.6 gives
                // 15.20. A null rate yields 0 through the ?? fallback.
                if (iNota.tipoCalculoCOFINS == 0)
                {
                    iNota.baseCalculoCOFINS = iNota.totalComercial;
                    decimal? aux3 = (iNota.baseCalculoCOFINS * iNota.aliquotaCOFINS);
                    decimal? aux4 = (aliqICMSDestSN);
                    decimal? aux5 = (aux3 / aux4);
                    decimal aux6 = (aux5 ?? 0);
                    iNota.valorCOFINS = Math.Round(aux6, 2);
                }



                if (iNota.tipoCalculoCOFINSST == 1)
                {
                    // Unlike the rounded COFINS value above, the ST value keeps the full unrounded
                    // quotient.
                    iNota.baseCalculoCOFINSST = iNota.totalComercial;
                    // COFINS-ST is the base multiplied by the rate and divided by 100, like the
                    // PIS-ST step below.
                    iNota.valorCOFINSST = iNota.baseCalculoCOFINSST * iNota.aliquotaCOFINSST / aliqICMSDestSN;
                }



                if (iNota.tipoCalculoPIS == 0)
                {
                    iNota.baseCalculoPIS = iNota.totalComercial;
                    decimal? aux3 = (iNota.baseCalculoPIS * iNota.aliquotaPIS);
                    decimal? aux4 = (aliqICMSDestSN);
                    decimal? aux5 = (aux3 / aux4);
                    decimal aux6 = (aux5 ?? 0);
                    iNota.valorPIS = Math.Round(aux6, 2);
                }


                // PIS-ST keeps the unrounded quotient and stays null when its rate is null; ISSQN
                // below behaves the same way.
                if (iNota.tipoCalculoPISST == 1)
                {
                    iNota.baseCalculoPISST = iNota.totalComercial;
                    decimal? aux3 = (iNota.baseCalculoPISST * iNota.aliquotaPISST);
                    decimal? aux4 = (aliqICMSDestSN);
                    decimal? aux5 = (aux3 / aux4);
                    iNota.valorPISST = aux5;
                }


                iNota.EXTIPI = p.EXTIPI;

                // ICMS data is copied only for products with an ICMS record. A two-character
                // situation code outside the listed ones, with a rate, gets the total as base and
                // a rounded value; for example, total 50 at 18 gives 9.00.
                if (p.ProdutosICMS != null)
                {
                    iNota.codigoRegimeTributarioProd = p.ProdutosICMS.codigoRegimeTributarioProd;
                    iNota.idOrigemICMS = p.ProdutosICMS.idOrigemICMS;
                    iNota.codigoSituacaoTributariaICMS = p.ProdutosICMS.codigoSituacaoTributariaICMS;
                    if (p.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (p.ProdutosICMS.aliquota != null)
                        {

                            if ((p.ProdutosICMS.codigoSituacaoTributariaICMS != "30") &&
                                        (p.ProdutosICMS.codigoSituacaoTributariaICMS != "40") &&
                                        (p.ProdutosICMS.codigoSituacaoTributariaICMS != "41") &&
                                        (p.ProdutosICMS.codigoSituacaoTributariaICMS != "41*") &&
                                        (p.ProdutosICMS.codigoSituacaoTributariaICMS != "50") &&
                                        (p.ProdutosICMS.codigoSituacaoTributariaICMS != "60"))
                            {
                                iNota.baseCalculoICMS = iNota.totalComercial;
                                iNota.aliquotaICMS = p.ProdutosICMS.aliquota;
                                decimal? aux3 = (iNota.aliquotaICMS * iNota.baseCalculoICMS);
                                decimal? aux4 = (aliqICMSDestSN);
                                decimal? aux5 = (aux3 / aux4);
                                decimal aux6 = (aux5 ?? 0);
                                iNota.valorICMS = Math.Round(aux6, 2);

                            }
                        }
                    }
                    if (p.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (p.ProdutosICMS.aliquota != null)
                        {
                            iNota.aliquotaAplicadaCalculoCreditoICMS = p.ProdutosICMS.aliquota;
                        }
                    }
                    iNota.codigoUFICMS = p.ProdutosICMS.codigoUF;
                    iNota.calculoCreditoICMS = p.ProdutosICMS.calculoCredito;
                    iNota.reducaoBaseCalcICMS = p.ProdutosICMS.reducaoBaseCalculo;
                    iNota.reducaoBaseCalcICMSST = p.ProdutosICMS.reducaoBaseCalculoST;
                    iNota.margemValorAdicionadoICMSST = p.ProdutosICMS.margemValorAdicICMSST;
                    iNota.aliquotaAplicadaCalculoCreditoICMS = p.ProdutosICMS.aliquotaAplicadaCalcCred;
                    iNota.codigoModalidadeBaseCalculoICMS = p.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    iNota.codigoModalidadeBaseCalculoICMSST = p.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;

                    // Both helpers run only for products with an ICMS record, after its fields are
                    // copied. They receive the item, the note and the resolved recipient, which
                    // may be null.
                    GerarMVAST(p, iNota);
                    GerarCalculosAgua(pessoaDestinatario, parametrosOutros, p, iNota.valorUnitarioComercial, false, iNota, np, Nota);
                }

                // ISSQN uses the full commercial total as base and divides base times rate by 100.
                if (p.ProdutosISSQN != null)
                {
                    iNota.baseCalculoISSQN = iNota.totalComercial;
                    iNota.aliquotaISSQN = p.ProdutosISSQN.aliquota;
                    decimal? aux3 = (iNota.baseCalculoISSQN * iNota.aliquotaISSQN);
                    decimal? aux4 = (aliqICMSDestSN);
                    decimal? aux5 = (aux3 / aux4);
                    iNota.valorISSQN = aux5;
                    iNota.codigoTributacaoISSQN = p.ProdutosISSQN.codigoTributacaoISSQN;
                    iNota.codigoServicosISSQN = p.ProdutosISSQN.codigoServicosISSQN;
                }
                // CEST defaults to empty before AjustarCFOPCEST receives the product and the item.
                iNota.cest = p.cest ?? "";
                NFeUtil.AjustarCFOPCEST(p, iNota, nota);


                iNota.impostoIBPT = p.impostoIBPT;
                // The approximate tax total is the IBPT percentage of the commercial total; for
                // example, 12.5 on 80.00 gives 10.00.
                if (p.impostoIBPT != null)
                {
                    decimal aux3 = (p.impostoIBPT != null ? (decimal)p.impostoIBPT : 0) / 100;
                    decimal aux4 = iNota.totalComercial * aux3;

                    iNota.vTotTrib = Math.Round(aux4, 2);
                }


                // The counters advance only after the item is added, so contador always equals the
                // index of the current item among the counted ones.
                Nota.ItensNFE.Add(iNota);
                seq++;
                contador++;

            }
            //Incluir Pagamentos

            FentaNia.Dicionarios.FormaPagamentoNFCeCadastradas fpNFCeC = new FentaNia.Dicionarios.FormaPagamentoNFCeCadastradas();
            // Every coupon payment becomes one payment line, with no filter on the payments.
            foreach (var item in venda.PagamentosCupomFiscal)
            {
                // The form is matched by the id from the payment's own FormaPagamento object, and
                // any unknown form aborts the note.
                FormaPagamento fp = listaFormaPagamentoCadastradas.FirstOrDefault(n => n.idFormaPagamento == item.FormaPagamento.idFormaPagamento);
                if (fp == null)
                {
                    System.Windows.MessageBox.Show("Forma Pagamento não localizada na base local. Tente novamente.");
                    return null;
                }
                PagamentosNFCe pnfes = new PagamentosNFCe();
                pnfes.valorPago = item.valorPago;
                // Without an NFC-e mapping, the line gets NFC-e form 1 and no SAT code is set.
                // With a mapping, the SAT code is parsed from the mapped entry or defaults to 1,
                // and int.Parse throws on a non-numeric code.
                if (fp.idFormaPagamentoNFCe == null)
                {
                    pnfes.idFormaPagamentoNFCe = 1;
                }
                else
                {
                    pnfes.idFormaPagamentoNFCe = (int)fp.idFormaPagamentoNFCe;
                    var fpNFCe = fpNFCeC.ListaTodasFormasPagamentoNFCe.FirstOrDefault(n => n.idFormaPagamentoNFCe == fp.idFormaPagamentoNFCe);
                    if ((fpNFCe != null) && (!string.IsNullOrEmpty(fpNFCe.codigoFormaPagamentoSAT)))
                    {
                        pnfes.codigoFormaPagamentoSAT = int.Parse(fpNFCe.codigoFormaPagamentoSAT); ;
                    }
                    else
                    {
                        pnfes.codigoFormaPagamentoSAT = 1;
                    }
                }
                if (fp.idBandeiraNFCe != null)
                {
                    pnfes.idBandeiraNFCe = fp.idBandeiraNFCe;
                }
                // A payment counts as deferred when it has more than one instalment or any
                // reference date.
                if ((item.parcelas > 1) || (item.dataReferencia != null))
                {
                    pnfes.aPrazo = true;
                }
                Nota.PagamentosNFCe.Add(pnfes);
            }

            // The returned note is the same object still held in the Nota field.
            return Nota;

        }


    }
}
