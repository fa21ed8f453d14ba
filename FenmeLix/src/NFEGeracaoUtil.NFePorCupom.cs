/*
 * Builds an outgoing NFE document in memory from a fiscal-coupon sale (CupomFiscalVenda). This
 * happens in GetNFEByCupom, part of the partial NFEGeracaoUtil class. The method first loads
 * lookup lists for operation natures, payment forms and municipalities, using copies kept in
 * IsolatedStorageSettings when they exist. It then resolves the operation nature and the company,
 * and hands model 59 sales to GetSATByCupom. Header fields mostly follow a cascade of sale value,
 * then nature value, then a fixed default. Each coupon item then becomes an ItensNFE line with
 * prices, a share of the sale discount and surcharge, CFOP, and PIS, COFINS, ICMS, ISSQN and IBPT
 * values; payments follow, plus duplicates for model 55. Every failed lookup shows a MessageBox
 * and returns null, so callers must treat null as an abandoned note.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.IsolatedStorage;
using System.Windows;
using DraleRio.Models;
using System.Collections.ObjectModel;
using FenmeLix.Validators;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using FentaNia.Helpers;

using FentaNia.Dicionarios;

namespace FenmeLix
{
    public partial class NFEGeracaoUtil : INotifyPropertyChanged
    {
        /// <summary>
        /// The idNaturezaOperacao and idDestinatario arguments are tried before the sale's own ids.
        /// Passing objDestinatario or objVendedor skips the local person lookups for the recipient
        /// or the seller. The note is only returned, not stored here. The result is null after a
        /// message box when a required lookup fails, or whatever GetSATByCupom returns for model
        /// 59.
        /// </summary>
        public NFE GetNFEByCupom(CupomFiscalVenda venda, int idNaturezaOperacao, int idDestinatario, DraleRio.Models.Pessoa objDestinatario = null, DraleRio.Models.Pessoa objVendedor = null)
        {
            // The sale and start time are kept on the instance before any check, so they are set
            // even when the method returns null.
            this.venda = venda;
            tempoI = DateTime.Now;

            // totalDescontoGeral and totalAcrescimoGeral hold the sale-level discount and
            // surcharge to spread across items. The two Consumido counters track how much earlier
            // items already received, so the last item can take the exact remainder.
            decimal totalDescontoGeral;
            decimal totalDescontoConsumido = 0;

            decimal totalOutrasDespesasConsumido = 0;

            decimal totalAcrescimoGeral;

            ObservableCollection<NaturezaOperacaoNFE> listaNaturezaOperacaoNFE;
            ObservableCollection<FormaPagamento> listaFormasPagamento;
            ObservableCollection<Municipios> listaMunicipios;

            // Each lookup list comes from IsolatedStorageSettings when a value is stored under its
            // key, otherwise from the matching dictionary class. The cast assumes the stored value
            // has exactly that collection type.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaNaturezaOperacaoNFE"))
            {
                listaNaturezaOperacaoNFE = (ObservableCollection<NaturezaOperacaoNFE>)IsolatedStorageSettings.ApplicationSettings["listaNaturezaOperacaoNFE"];
            }
            else
            {
                NaturezaOperacaoNFECadastradas dicionarioNotas = new NaturezaOperacaoNFECadastradas();
                listaNaturezaOperacaoNFE = dicionarioNotas.ListaTodasNaturezaOperacao;

            }

            // An empty or null natures list, from either source, is replaced by
            // Util.GetNaturezasJson before the id search below.
            if (listaNaturezaOperacaoNFE == null || !listaNaturezaOperacaoNFE.Any())
            {
              listaNaturezaOperacaoNFE = FentaNia.Helpers.Util.GetNaturezasJson();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaFormasPagamento"))
            {
                listaFormasPagamento = (ObservableCollection<FormaPagamento>)IsolatedStorageSettings.ApplicationSettings["listaFormasPagamento"];
            }
            else
            {
                FormasPagamentoCadastradas dicFormas = new FormasPagamentoCadastradas();
                listaFormasPagamento = dicFormas.ListaTodasFormasPagamento;
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaMunicipios"))
            {
                listaMunicipios = (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings["listaMunicipios"];
            }
            else
            {
                MunicipiosCadastrados diaMun = new MunicipiosCadastrados();
                listaMunicipios = diaMun.ListaTodosMunicipios;
            }

            PessoasCadastradas dicionarioPessoas = null;
            ProdutosCadastrados dicionarioProdutos = new ProdutosCadastrados();


            // Nature resolution order: the idNaturezaOperacao argument first, then
            // venda.idNaturezaOperacaoNFE; if both miss, the note is abandoned.
            NaturezaOperacaoNFE notaNaturezaOperacao = listaNaturezaOperacaoNFE.FirstOrDefault(d => d.idNaturezaOperacaoNFE == idNaturezaOperacao);

            if (notaNaturezaOperacao == null)
            {
                if (venda.idNaturezaOperacaoNFE != null)
                {
                    notaNaturezaOperacao = listaNaturezaOperacaoNFE.FirstOrDefault(d => d.idNaturezaOperacaoNFE == venda.idNaturezaOperacaoNFE);
                }

                if (notaNaturezaOperacao == null)
                {
                    // The dictionary is asked to look up the sale's nature id, or the argument
                    // when the sale has none, and the user is shown that same id. The method
                    // returns null, so the caller has to try again.
                    NaturezaOperacaoNFECadastradas dicionarioNotas = new NaturezaOperacaoNFECadastradas();
                    dicionarioNotas.BuscaNaturezaOperacao((venda.idNaturezaOperacaoNFE ?? idNaturezaOperacao).ToString());
                    MessageBox.Show("Natureza de Operação não localizada ID:" + (venda.idNaturezaOperacaoNFE ?? idNaturezaOperacao));
                    return null;
                }

            }

            // A current company is required. The emitter, UF, municipality, XML version and
            // environment below all come from empresa and empresa.Pessoa.
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }

            // nota is assigned to Nota before any further validation, so Nota already refers to it
            // even when a later step returns null.
            NFE nota = new NFE();
            nota.tipo = (int)NFeTipo.SAIDA;
            nota.idDevices = DicionariosCurrent.GetDispositivoId();
            Nota = nota;

            nota.exibeMultiTransf = false;
            nota.finalizada = true;
            nota.naoFinalizar = true;

            // Se a venda tiver o modelo da nota, usa o modelo da venda, do contrário usa do cadastro de natureza de operação
            if (!String.IsNullOrEmpty(venda.modelo))
                nota.modelo = venda.modelo;
            else if (String.IsNullOrEmpty(notaNaturezaOperacao.modelo))
            {
                nota.modelo = "65";
            }
            else
            {
                nota.modelo = notaNaturezaOperacao.modelo;

            }


            ECF currentECF = DicionariosCurrent.GetImpressoraCurrent();


            //Atualmente o SAGI GERARÁ somente as notas de NFC-e para impressoras SAT. 
            //SAT não tem estrutura para NF-e. Iremos repassar para impressoras SAT a partir da chamada do ECF/PDVControl e ao invés do PDVControl gerar o XML 
            //ele apenas trará o conteúdo do processamento da impressora SAT. 
            if (empresa != null && empresa.usarContingenciaNFE65 && currentECF != null && !String.IsNullOrEmpty(currentECF.numeroSerieSAT))
            {
                // With NFC-e contingency on and a SAT serial on the current ECF, every model
                // except 55 becomes 59. For example, a 65 sale is switched to 59 and routed to
                // GetSATByCupom below, while a 55 sale stays on this path.
                if (nota.modelo != "55")
                    nota.modelo = "59";
            }

            if (nota.modelo == "59")
            {
             // Model 59 leaves the method here. None of the header, item or payment steps below
             // run, and GetSATByCupom receives the original arguments.
             return   GetSATByCupom(venda, idNaturezaOperacao, idDestinatario, objDestinatario, objVendedor);
            }

            nota.idStatusNFE = (byte)eStatusNFE.NaoAutorizada;

            // Recipient order: objDestinatario if given, else the local person with
            // idDestinatario, else the sale's idClientes. PessoasCadastradas is created only when
            // needed and reused later for the seller lookup.
            DraleRio.Models.Pessoa pessoaDestinatario = null;
            if (objDestinatario != null)
            {
                pessoaDestinatario = objDestinatario;
            }
            else
            {
                if (dicionarioPessoas == null)
                    dicionarioPessoas = new PessoasCadastradas();

                pessoaDestinatario = dicionarioPessoas.BuscaPessoaByIdLocal(idDestinatario);

                if (pessoaDestinatario == null)
                {
                    if (venda.idClientes != null)
                    {
                        pessoaDestinatario = dicionarioPessoas.BuscaPessoaByIdLocal(venda.idClientes);
                    }
                }
            }

            if (venda != null)
            {
                nota.observacao = "Gerado da venda de IDU:" + venda.idu;
            }

            // The series depends on nota.modelo, so this must run after the model has been settled
            // above.
            nota.serie = FentaNia.Helpers.Util.GetSerieNF(nota.modelo);

            // Company XML versions 2.00 and 3.10 are raised to 4.00. Any other value, including
            // null, is copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
            {

                nota.versaoXML = "4.00";
            }
            else
                nota.versaoXML = empresa.versaoXMLNFe;

            // idTipoDANFE, idDestinoNFE, idIdentificaPresencialNFE and indFinal all use the same
            // precedence: the sale's value, then the nature's, then a fixed default.
            if (venda.idTipoDANFE != null)
            {
                nota.idTipoDANFE = venda.idTipoDANFE;
            }
            else if (notaNaturezaOperacao.idTipoDANFE != null)
            {
                nota.idTipoDANFE = notaNaturezaOperacao.idTipoDANFE;
            }
            else
            {
                nota.idTipoDANFE = (int)eTipoDANFE.NFIRetratoConsumidor;
            }


            // Any payment with idFormaPagamento 2 marks the whole note APrazo. The same id selects
            // the payments that become duplicates for model 55 at the end.
            if (venda.PagamentosCupomFiscal.Any(p => p.idFormaPagamento == 2))
                nota.idTipoPagamentoNFE = (int)eTipoPagamentoNFE.APrazo;
            else
                nota.idTipoPagamentoNFE = (int)eTipoPagamentoNFE.AVista;

            if (venda.idDestinoNFE != null)
            {
                nota.idDestinoNFE = venda.idDestinoNFE;
            }
            else if (notaNaturezaOperacao.idDestinoNFE != null)
            {
                nota.idDestinoNFE = notaNaturezaOperacao.idDestinoNFE;
            }
            else
            {
                nota.idDestinoNFE = (int)eDestinoNFE.Interna;
            }

            if (venda.idIdentificaPresencialNFE != null)
            {
                nota.idIdentificaPresencialNFE = venda.idIdentificaPresencialNFE;
            }
            else if (notaNaturezaOperacao.idIdentificaPresencialNFE != null)
            {
                nota.idIdentificaPresencialNFE = notaNaturezaOperacao.idIdentificaPresencialNFE;
            }
            else
            {
                nota.idIdentificaPresencialNFE = (int)eIdentificaPresencialNFE.PresencialNaTransacaoComCartao;
            }

            if (venda.indFinal != null)
            {
                nota.indFinal = venda.indFinal;
            }
            else if (notaNaturezaOperacao.indFinal != null)
            {
                nota.indFinal = notaNaturezaOperacao.indFinal;
            }
            else
            {
                nota.indFinal = true;
            }

            nota.codigoUF = empresa.Pessoa.codigoUF;
            nota.codigoMunicipio = empresa.Pessoa.codigoMunicipio;

            nota.idPessoaEmitente = empresa.idEmpresa;

            nota.tipoAmbiente = empresa.tipoAmbienteNFe;

            // The document type chosen here also decides which ProdutosINFO text is appended to
            // informacoesFisco inside the item loop.
            if (notaNaturezaOperacao.idTipoDocumentoNFE != null)
            {
                nota.idTipoDocumentoNFE = notaNaturezaOperacao.idTipoDocumentoNFE;
            }
            else
            {
                nota.idTipoDocumentoNFE = (int)TipoDocumentoNFE.NFe;
            }


            nota.idFinalidadeNotaNFE = (int)FinalidadeNotaNFE.NFRegular;
            nota.idFormaEmissaoNFE = (int)FormaEmissaoNFE.Normal;

            nota.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete;

            nota.dataEmissao = DateTime.Now;

            // dataHora is filled only for models other than 65; dataEmissao is set for every
            // model.
            if (nota.modelo != "65")
            {
                nota.dataHora = DateTime.Now;
            }

            if (pessoaDestinatario != null)
            {
                // For model 65, a recipient without a positive CPF is kept only if it has a
                // positive CNPJ. Otherwise pessoaDestinatario becomes null, which also removes it
                // from the UF lookup, the out-of-state CFOP rule and the interstate ICMS call
                // later.
                if ((pessoaDestinatario.PessoaFisica == null || pessoaDestinatario.PessoaFisica.cpf <= 0) && nota.modelo == "65")
                {
                    if (pessoaDestinatario.PessoaJuridica != null && pessoaDestinatario.PessoaJuridica.cnpj >0)
                    {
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

                            // When the recipient's municipality code is not in the loaded list,
                            // the municipalities dictionary is asked for it and the note is
                            // abandoned. The message asks the user to retry once it is loaded.
                            if (!listaMunicipios.Any(m => m.codigoMunicipio == pessoaDestinatario.codigoMunicipio))
                            {
                                MunicipiosCadastrados dicionarioMunicipios = new MunicipiosCadastrados();
                                dicionarioMunicipios.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);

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
                    // Recipients with a CPF, or any recipient on a model other than 65, are linked
                    // directly. A blank municipality blocks only model 55.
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

                        if (!listaMunicipios.Any(m => m.codigoMunicipio == pessoaDestinatario.codigoMunicipio))
                        {
                            MunicipiosCadastrados dicionarioMunicipios = new MunicipiosCadastrados();
                            dicionarioMunicipios.BuscaMunicipios(pessoaDestinatario.codigoMunicipio);

                            MessageBox.Show("Município do Destinatário não carregado neste terminal.\n\nO município será carregado agora\n\nTente concluir novamente.");
                            return null;
                        }

                    }
                }
            }
            else
            {
                // With no recipient, the consumer document comes from venda.documento when
                // positive, otherwise from the docCli member unless it is empty or "0".
                if (venda.documento.HasValue && venda.documento.Value > 0)
                {
                    nota.docConsumidor = venda.documento.ToString();
                }
                else if (!string.IsNullOrEmpty(docCli) && docCli != "0")
                {
                    nota.docConsumidor = docCli;
                }

            }

            nota.idNaturezaOperacao = notaNaturezaOperacao.idNaturezaOperacaoNFE;
            nota.descricaoNatureza = notaNaturezaOperacao.descricao;
            // Nature texts are copied only when aplicarValores is set, with carriage returns
            // replaced by dashes, so "a\r\nb" becomes "a-\nb".
            if (notaNaturezaOperacao.aplicarValores)
            {
                nota.informacoesContribuinte = (notaNaturezaOperacao.infoContribuinte ?? "").Replace("\r", "-");
                nota.informacoesFisco = (notaNaturezaOperacao.infoFisco ?? "").Replace("\r", "-");
            }

            // The next blocks append to informacoesContribuinte in a fixed order: email message,
            // sale notes (models 65 and 59 only), change, then seller. Each one trims the existing
            // text and adds one space first, so the parts are separated by single spaces.
            if (!String.IsNullOrEmpty(venda.emailMsg))
            {
                if (!String.IsNullOrEmpty(nota.informacoesContribuinte))
                {
                    nota.informacoesContribuinte = nota.informacoesContribuinte.Trim() + " ";
                }
                nota.informacoesContribuinte += UitlValidacaoNFe.TrataStringNFe(venda.emailMsg);
            }

            if ((nota.modelo == "65" || nota.modelo =="59") && !string.IsNullOrEmpty(venda.obsVenda))
            {
                if (!string.IsNullOrEmpty(nota.informacoesContribuinte))
                {
                    nota.informacoesContribuinte = nota.informacoesContribuinte.Trim() + " ";
                }
                // Line feeds are removed and carriage returns become spaces before TrataStringNFe,
                // so "a\r\nb" becomes "a b".
                string obsVenda = (venda.obsVenda ?? "").Replace("\n","").Replace("\r"," ");
                nota.informacoesContribuinte += UitlValidacaoNFe.TrataStringNFe(obsVenda);
            }

            if (venda.troco > 0)
            {
                if (!string.IsNullOrEmpty(nota.informacoesContribuinte))
                {
                    nota.informacoesContribuinte = nota.informacoesContribuinte.Trim() + " ";
                }
                // "c2" formats the change in the current culture's currency with two decimals,
                // after the "TROCO: " prefix.
                nota.informacoesContribuinte += "TROCO: " + (venda.troco ?? 0).ToString("c2");
            }

            if (venda.idVendedor != null)
            {
                if (!string.IsNullOrEmpty(nota.informacoesContribuinte))
                {
                    nota.informacoesContribuinte = nota.informacoesContribuinte.Trim() + " ";
                }

                // The seller name comes from objVendedor, else from a local lookup by idVendedor,
                // else the raw id is written instead of a name.
                if (objVendedor != null)
                {
                    nota.informacoesContribuinte = nota.informacoesContribuinte + "Vendedor: " + objVendedor.nome;
                }
                else
                {
                    if (dicionarioPessoas == null)
                        dicionarioPessoas = new PessoasCadastradas();

                    DraleRio.Models.Pessoa vendedor = dicionarioPessoas.BuscaPessoaByIdLocal(venda.idVendedor.Value);

                    if (vendedor != null)
                    {
                        nota.informacoesContribuinte = nota.informacoesContribuinte + "Vendedor: " + vendedor.nome;
                    }
                    else
                    {
                        nota.informacoesContribuinte = nota.informacoesContribuinte + "Vendedor: " + venda.idVendedor.Value;
                    }
                }
            }

            // Set when the sale is linked to an ECF coupon or an existing NF-e. It later forces
            // CFOP 5929 on every item.
            bool usarPDFPesonalizado = false;



            // A positive COO wins over a chave. It adds an ECF reference with model "2D" and the
            // current ECF's sequence number, which defaults to 1. Otherwise a chaveNFe that is
            // non-empty and not "0" is referenced as an authorised NF-e.
            if (venda.COO > 0)
            {
                int numECF = 1;

                ECF currentECFTemp = DicionariosCurrent.GetImpressoraCurrent();

                if (currentECFTemp.numeroSequencialECF != null)
                {
                    numECF = currentECFTemp.numeroSequencialECF ?? 1;
                }

                nota.ArquivosNFE.Add(new ArquivosNFE() { tipo = (int)TipoArquivosNFE.EcfXML, modeloECF = "2D", numeroECF = numECF.ToString(), coo = venda.COO.ToString() });
                usarPDFPesonalizado = true;
            }
            else if (!string.IsNullOrEmpty(venda.chaveNFe) && venda.chaveNFe != "0")
            {
                nota.ArquivosNFE.Add(new ArquivosNFE() { tipo = (int)TipoArquivosNFE.NfeXMLProtocolo, chaveAcessoNFe = venda.chaveNFe });
                usarPDFPesonalizado = true;
            }


            decimal porcentDescontoGeral;

            decimal porcentAcrescGeral;

            totalDescontoGeral = venda.desconto;
            totalAcrescimoGeral = venda.acrescimo;

            // The sale discount and surcharge become percentages of the subtotal, rounded to two
            // places. For example, desconto 10 on subtotal 100 gives 10.00, and each non-last item
            // later receives that share of its own totalComercial.
            porcentDescontoGeral = Decimal.Round(totalDescontoGeral * 100 / venda.subtotal, 2);
            porcentAcrescGeral = Decimal.Round(totalAcrescimoGeral * 100 / venda.subtotal, 2);


            int ItemNota = 1;
            int i = 0;

            ParametrosGerais parametroGeralPadrao = DicionariosCurrent.GetParametrosGeraisPadrao();

            IEnumerable<ItensCupomFiscal> listaItens = null;

            // With naoIncluirItensSemNotaVenda, items whose prodComNota is false are left out;
            // null counts as included. If the kept items' liquid total minus the sale discount is
            // zero or less (say 8 - 10), no discount or surcharge is spread at all.
            if (parametroGeralPadrao != null && parametroGeralPadrao.naoIncluirItensSemNotaVenda)
            {
                listaItens = venda.ItensCupomFiscal.Where(p => p.prodComNota != false);

                if (listaItens.Any())
                {

                    var totalComDescontoEAcresce = listaItens.Sum(p => p.valorTotalLiquido);

                    if (totalComDescontoEAcresce - venda.desconto <= 0)
                    {
                        totalDescontoGeral = 0;
                        totalAcrescimoGeral = 0;
                        porcentDescontoGeral = 0;
                        porcentAcrescGeral = 0;
                    }
                }
                else
                {
                    // No eligible item means no note at all.
                    MessageBox.Show("NENHUM ITEM COM NOTA VÁLIDO PARA TIRAR NOTA");
                    return null;
                }

            }
            else
            {
                // Without that parameter, only items whose Produtos reference is present are used.
                listaItens = venda.ItensCupomFiscal.Where(p => p.Produtos != null);
            }

            // outraOS turns off spreading the sale discount and surcharge, whatever was decided
            // above.
            if (parametroGeralPadrao != null && parametroGeralPadrao.outraOS)
            {
                totalDescontoGeral = 0;
                totalAcrescimoGeral = 0;
                porcentDescontoGeral = 0;
                porcentAcrescGeral = 0;
            }


            // When the products dictionary reports SQLite use, the distinct product ids of the
            // selected items are passed to GetProdutosByIdsSQLite. This happens before the loop
            // looks each product up in ListaTodosProdutos.
            if (dicionarioProdutos.UsandoSQLite())
            {
                dicionarioProdutos.GetProdutosByIdsSQLite(listaItens.Select(p => p.idProdutos).Distinct().ToList());
            }

            // Computed once from the recipient as it stands after the model 65 rule, and passed to
            // every item's interstate ICMS calculation.
            UF ufDestinatario = CalculosNFEUtil.GetUFDestinatario(pessoaDestinatario);

            int localItemNota = 1;

            // listaItens is a deferred LINQ query, so each Count() below runs the filter again. i
            // counts processed items, and i == Count() - 1 marks the last one, which absorbs the
            // rounding remainder of the spread discount and surcharge.
            foreach (ItensCupomFiscal item in listaItens)
            {

                DraleRio.Models.Produtos produto = dicionarioProdutos.ListaTodosProdutos.FirstOrDefault(p => p.idProdutos == item.idProdutos);

                if (produto == null)
                {

                    // A single missing product abandons the whole note after
                    // Util.SincProdMesPassado runs. The message tells the user to try again.
                    FentaNia.Helpers.Util.SincProdMesPassado();

                    MessageBox.Show("Produto " + item.idProdutos + " não localizado na base local.\n\nO SISTEMA ATUALIZOU A BASE LOCAL AGORA...TENTE NOVAMENTE");
                    return null;
                }

                ItensNFE itemNFe = new ItensNFE();
                itemNFe.idItensNFE = localItemNota;
                localItemNota++;

                // item and idItensNFE number the lines consecutively from 1, in loop order.
                itemNFe.idItensNFE = ItemNota;
                itemNFe.item = ItemNota;
                itemNFe.abateEstoque = true;
                itemNFe.finalizado = false;
                itemNFe.comercialIgualTributado = true;

                itemNFe.codigoNCM = produto.ProdutosBase.codigoNCM ?? "";


                itemNFe.idTipoProduto = item.idTipoProduto;
                itemNFe.origemCadastro = (int)eOrigemCadastro.produto;

                // gerarNotaKitProd replaces the coupon's product code with the supplier code.
                // descricaoFornNota does the same for the description.
                if (parametroGeralPadrao != null && parametroGeralPadrao.gerarNotaKitProd)
                {
                    itemNFe.codigoProduto = produto.ProdutosBase.codigoFornecedor;
                }
                else
                {
                    itemNFe.codigoProduto = item.codigoProduto;
                }

                if (parametroGeralPadrao != null && parametroGeralPadrao.descricaoFornNota)
                {
                    itemNFe.descricaoProduto = produto.ProdutosBase.descricaoFornecedor;
                }
                else
                {
                    itemNFe.descricaoProduto = item.descricao;
                }

                // An EAN is kept only when Util.ExtraiNumeros returns exactly 13 characters for
                // it. Any other length, or a company with naoUsaEANNFe, leaves the field empty.
                if (empresa != null && empresa.naoUsaEANNFe)
                {
                    itemNFe.codigoEANComercial = "";
                    itemNFe.codigoEANTributada = "";
                }
                else
                {
                    if (FentaNia.Helpers.Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN ?? "").Length == 13)
                    {
                        itemNFe.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    }
                    else
                    {
                        itemNFe.codigoEANComercial = "";
                    }

                    if (FentaNia.Helpers.Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                    {
                        itemNFe.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    }
                    else
                    {
                        itemNFe.codigoEANTributada = "";
                    }
                }

                itemNFe.unidadeComercial = produto.ProdutosBase.unidadeEstoque;

                // The taxable unit falls back to the stock unit when the product has no
                // codigoUnidadeTributada.
                if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                {
                    itemNFe.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                }
                else
                {
                    itemNFe.unidadeTributada = produto.ProdutosBase.unidadeEstoque;
                }


                itemNFe.quantidadeComercial = item.quantidade;
                itemNFe.quantidadeTributada = item.quantidade;




                // With percentualNota65 set, this.nota at model 65 and a positive cost, the price
                // is rebuilt from cost and item.valorUnitario is ignored. For example, cost 10 at
                // 30 percent gives 13.00 per unit, and quantity 3 gives totals of 39.00. This
                // branch and its model 55 twin set no discount and no share of the sale discount
                // or surcharge.
                if (parametroGeralPadrao != null && parametroGeralPadrao.percentualNota65 > 0 && this.nota.modelo == "65" && item.valorCusto != null && item.valorCusto > 0)
                {
                    decimal valorUnitAux = item.valorUnitario;
                    decimal porcentAltPreco = (parametroGeralPadrao.percentualNota65) / 100;
                    decimal valorCustoDecimal = item.valorCusto ?? 0;
                    valorUnitAux = valorCustoDecimal + (valorCustoDecimal * porcentAltPreco);
                    itemNFe.valorUnitarioComercial = valorUnitAux;
                    itemNFe.valorUnitarioTributado = valorUnitAux;
                    itemNFe.totalComercial = Decimal.Round(item.quantidade * valorUnitAux, 2);
                    itemNFe.totalTributado = Decimal.Round(item.quantidade * valorUnitAux, 2);
                }
                else
                {
                    // Same rebuild from cost, using percentualNota55 when this.nota has model 55.
                    if (parametroGeralPadrao != null && parametroGeralPadrao.percentualNota55 > 0 && this.nota.modelo == "55" && item.valorCusto != null && item.valorCusto > 0)
                    {
                        decimal valorUnitAux = item.valorUnitario;
                        decimal porcentAltPreco = (parametroGeralPadrao.percentualNota55) / 100;
                        decimal valorCustoDecimal = item.valorCusto ?? 0;
                        valorUnitAux = valorCustoDecimal + (valorCustoDecimal * porcentAltPreco);
                        itemNFe.valorUnitarioComercial = valorUnitAux;
                        itemNFe.valorUnitarioTributado = valorUnitAux;
                        itemNFe.totalComercial = Decimal.Round(item.quantidade * valorUnitAux, 2);
                        itemNFe.totalTributado = Decimal.Round(item.quantidade * valorUnitAux, 2);

                    }
                    else
                    {

                        // An item surcharge is folded into the price. Quantity 3, unit 10 and
                        // acrescimo 1 give a total of 31 and a unit value of 10.33. The total
                        // itself is not rounded, so unit times quantity can differ from it.
                        if (item.acrescimo > 0)
                        {
                            decimal valorTotalComAcrescimo = item.quantidade * item.valorUnitario + item.acrescimo;

                            itemNFe.valorUnitarioComercial = Decimal.Round(valorTotalComAcrescimo / item.quantidade, 2);
                            itemNFe.valorUnitarioTributado = Decimal.Round(valorTotalComAcrescimo / item.quantidade, 2);
                            itemNFe.totalComercial = valorTotalComAcrescimo;
                            itemNFe.totalTributado = valorTotalComAcrescimo;

                        }
                        else
                        {
                            itemNFe.valorUnitarioComercial = item.valorUnitario;
                            itemNFe.valorUnitarioTributado = item.valorUnitario;
                            itemNFe.totalComercial = Decimal.Round(item.quantidade * item.valorUnitario, 2);
                            itemNFe.totalTributado = Decimal.Round(item.quantidade * item.valorUnitario, 2);
                        }

                        // Each non-last item gets its totalComercial times porcentAcrescGeral,
                        // rounded, as totalOutrasDespesas and adds it to the consumed counter. The
                        // last item gets what is left, so the items sum exactly to the sale
                        // surcharge.
                        if (totalAcrescimoGeral > 0)
                        {

                            if (i == listaItens.Count() - 1)
                            {
                                decimal ultimoTotalAcrescimoGeral = totalAcrescimoGeral - totalOutrasDespesasConsumido;

                                itemNFe.totalOutrasDespesas = ultimoTotalAcrescimoGeral;
                            }
                            else
                            {
                                decimal totalAcrescimoGeralItem = Decimal.Round(itemNFe.totalComercial * porcentAcrescGeral / 100, 2);

                                itemNFe.totalOutrasDespesas = totalAcrescimoGeralItem;
                                totalOutrasDespesasConsumido += totalAcrescimoGeralItem;
                            }
                        }

                        // totalDesconto starts as the item's own discount, and the sale discount
                        // is added the same way. With 10 percent on items of 33.33, 33.33 and
                        // 33.34, the first two get 3.33 each and the last gets 10 - 6.66 = 3.34.
                        itemNFe.totalDesconto = item.desconto;

                        if (totalDescontoGeral > 0)
                        {
                            if (i == listaItens.Count() - 1)
                            {
                                decimal ultimoTotalDescontoGeral = totalDescontoGeral - totalDescontoConsumido;

                                itemNFe.totalDesconto = item.desconto + ultimoTotalDescontoGeral;
                            }
                            else
                            {
                                decimal totalDescontoGeralItem = Decimal.Round(itemNFe.totalComercial * porcentDescontoGeral / 100, 2);

                                itemNFe.totalDesconto = item.desconto + totalDescontoGeralItem;
                                totalDescontoConsumido += totalDescontoGeralItem;
                            }
                        }
                    }

                }

                itemNFe.contabilizarTotal = true;

                // Only with aplicarValores do CFOP and PIS/COFINS settings come from the nature.
                // Otherwise those item fields keep whatever ItensNFE starts with.
                if (notaNaturezaOperacao.aplicarValores)
                {



                    // CFOP assignments run in precedence order, each later one overwriting the
                    // previous. First the nature's ST CFOP for the two listed ICMS situations, or
                    // its normal CFOP. Then a nonzero estoqueReservadoN. Then the non-contribuinte
                    // CFOP for an out-of-state individual. Last, 5929 for linked sales.
                    if (!string.IsNullOrEmpty(notaNaturezaOperacao.codigoCFOPST) && produto.ProdutosICMS != null && (produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || produto.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                    {
                        itemNFe.codigoCFOP = notaNaturezaOperacao.codigoCFOPST;

                    }
                    else
                    {
                        itemNFe.codigoCFOP = notaNaturezaOperacao.codigoCFOP;
                    }

                    if (produto.estoqueReservadoN != 0)
                    {
                        // "n0" rounds to an integer and inserts the culture's group separators, so
                        // 5102 may format as "5,102". The text goes through Util.ExtraiNumeros
                        // before becoming the CFOP.
                        itemNFe.codigoCFOP = FentaNia.Helpers.Util.ExtraiNumeros(produto.estoqueReservadoN.ToString("n0"));
                    }


                    // Applies only to a recipient with PessoaFisica whose UF differs from the
                    // note's UF, which was taken from the company.
                    if (pessoaDestinatario != null && pessoaDestinatario.PessoaFisica != null && nota.codigoUF != pessoaDestinatario.codigoUF)
                    {
                        if (notaNaturezaOperacao.codigoCFOPNaoContribuinte != null)
                        {
                            itemNFe.codigoCFOP = notaNaturezaOperacao.codigoCFOPNaoContribuinte;
                        }
                    }

                    if (usarPDFPesonalizado)
                    {

                        itemNFe.codigoCFOP = "5929"; //Lançamento efetuado em decorrência de emissão de documento fiscal relativo à operação ou prestação também registrada em equipamento Emissor de Cupom e Fiscal – ECF
                    }


                    if (notaNaturezaOperacao.codigoSituacaoTributariaCOFINS != null)
                    {
                        itemNFe.codigoSituacaoTributariaCOFINS = (int)notaNaturezaOperacao.codigoSituacaoTributariaCOFINS;

                    }

                    if (notaNaturezaOperacao.aliquotaCOFINS != null)
                    {
                        itemNFe.aliquotaCOFINS = (decimal)notaNaturezaOperacao.aliquotaCOFINS;
                    }

                    if (notaNaturezaOperacao.tipoCalculoCOFINS != null)
                    {
                        itemNFe.tipoCalculoCOFINS = (int)notaNaturezaOperacao.tipoCalculoCOFINS;
                    }
                    else
                    {
                        // -1 is stored when the nature gives no COFINS calculation type; the PIS
                        // block below does the same.
                        itemNFe.tipoCalculoCOFINS = -1;
                    }


                    if (notaNaturezaOperacao.aliquotaCOFINSST != null)
                    {
                        itemNFe.aliquotaCOFINSST = (decimal)notaNaturezaOperacao.aliquotaCOFINSST;
                    }

                    if (notaNaturezaOperacao.tipoCalculoCOFINSST != null)
                    {
                        itemNFe.tipoCalculoCOFINSST = notaNaturezaOperacao.tipoCalculoCOFINSST;
                    }

                    if (notaNaturezaOperacao.codigoSituacaoTributariaPIS != null)
                    {
                        itemNFe.codigoSituacaoTributariaPIS = (int)notaNaturezaOperacao.codigoSituacaoTributariaPIS;

                    }

                    if (notaNaturezaOperacao.aliquotaPIS != null)
                    {
                        itemNFe.aliquotaPIS = (decimal)notaNaturezaOperacao.aliquotaPIS;
                    }

                    if (notaNaturezaOperacao.tipoCalculoPIS != null)
                    {
                        itemNFe.tipoCalculoPIS = (int)notaNaturezaOperacao.tipoCalculoPIS;
                    }
                    else
                    {
                        itemNFe.tipoCalculoPIS = -1;
                    }

                    if (notaNaturezaOperacao.aliquotaPISST != null)
                    {
                        itemNFe.aliquotaPISST = (decimal)notaNaturezaOperacao.aliquotaPISST;
                    }

                    if (notaNaturezaOperacao.tipoCalculoPISST != null)
                    {
                        itemNFe.tipoCalculoPISST = notaNaturezaOperacao.tipoCalculoPISST;
                    }


                }

                // The PIS/COFINS base is the gross line total, before discount and surcharge. The
                // quantity-type COFINS ST is base times rate / 100 with no rounding, like PIS ST
                // just below.
                if (itemNFe.tipoCalculoCOFINS == (int)eTipoCalculoCOFINS.Normal)
                {
                    itemNFe.baseCalculoCOFINS = (itemNFe.totalComercial);
                    // For example, base 100 at rate 7.6 gives 7.60. A null rate makes the product
                    // null, and the ?? turns it into 0.
                    itemNFe.valorCOFINS = Decimal.Round(((itemNFe.baseCalculoCOFINS * itemNFe.aliquotaCOFINS) / 100) ?? 0, 2);
                }

                if (itemNFe.tipoCalculoCOFINSST == (int)eTipoCalculoCOFINS.Quantidade)
                {
                    itemNFe.baseCalculoCOFINSST = itemNFe.totalComercial;
                    itemNFe.valorCOFINSST = itemNFe.baseCalculoCOFINSST * itemNFe.aliquotaCOFINSST / 100;
                }

                if (itemNFe.tipoCalculoPIS == (int)eTipoCalculoPIS.Normal)
                {
                    itemNFe.baseCalculoPIS = itemNFe.totalComercial;
                    // Same rule as COFINS: base 100 at 1.65 gives 1.65, rounded to two places.
                    itemNFe.valorPIS = Decimal.Round(((itemNFe.baseCalculoPIS * itemNFe.aliquotaPIS) / 100) ?? 0, 2);
                }

                if (itemNFe.tipoCalculoPISST == (int)eTipoCalculoPIS.Quantidade)
                {
                    itemNFe.baseCalculoPISST = itemNFe.totalComercial;
                    itemNFe.valorPISST = itemNFe.baseCalculoPISST * itemNFe.aliquotaPISST / 100;
                }


                itemNFe.EXTIPI = produto.EXTIPI;

                if (parametroGeralPadrao != null && parametroGeralPadrao.aplicarInfoFiscoProd)
                {
                    // Product text is appended to informacoesFisco only when not already present,
                    // which avoids duplicates when several lines share a text. A null
                    // informacoesFisco, possible when aplicarValores is off, is treated as empty.
                    if (nota.idTipoDocumentoNFE == (int)TipoDocumentoNFE.NFe)
                    {
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                        {
                            if (!(nota.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                            {
                                nota.informacoesFisco = nota.informacoesFisco + produto.ProdutosBase.ProdutosINFO.espeficicacao + " ";
                            }
                        }

                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                        {
                            if (!(nota.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                            {
                                nota.informacoesFisco = nota.informacoesFisco + produto.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                            }
                        }

                    }
                    else if (nota.idTipoDocumentoNFE == (int)TipoDocumentoNFE.NFCe)
                    {
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                        {
                            if (!(nota.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                            {
                                nota.informacoesFisco = nota.informacoesFisco + produto.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                            }
                        }


                    }

                }

                // ICMS data is copied only when the product has ProdutosICMS. Without it, the item
                // gets no ICMS fields and GerarMVAST and GerarCalculosAgua are not called.
                if (produto.ProdutosICMS != null)
                {
                    itemNFe.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;
                    itemNFe.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;
                    itemNFe.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;

                    // Own ICMS is computed only for two-character situation codes that have a rate
                    // and are not among the listed codes. The base is the gross line total,
                    // optionally reduced: total 200 with a 20 percent reduction gives base 160,
                    // and at 18 percent the ICMS is 28.80.
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2 && produto.ProdutosICMS.aliquota != null)
                    {



                        if (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "30"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "40"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41*"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "50"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                        {
                            itemNFe.baseCalculoICMS = (itemNFe.totalComercial);

                            if (parametroGeralPadrao != null && parametroGeralPadrao.aplicarReducaoBaseCalculoProd)
                            {

                                if (produto.ProdutosICMS.reducaoBaseCalculo != null)
                                {
                                    decimal? reducao = (produto.ProdutosICMS.reducaoBaseCalculo / 100);
                                    itemNFe.baseCalculoICMS = (itemNFe.baseCalculoICMS - (itemNFe.baseCalculoICMS * reducao));
                                }
                            }

                            itemNFe.aliquotaICMS = produto.ProdutosICMS.aliquota;


                            decimal resultICMS = (decimal)itemNFe.aliquotaICMS * (decimal)itemNFe.baseCalculoICMS;
                            itemNFe.valorICMS = Decimal.Round(resultICMS / 100, 2);
                        }
                    }


                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3 && produto.ProdutosICMS.aliquota != null)
                    {
                        itemNFe.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                    }

                    itemNFe.codigoUFICMS = produto.ProdutosICMS.codigoUF;
                    itemNFe.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;
                    // The reduction percentages are copied onto the item even when they were not
                    // applied to the base above.
                    itemNFe.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;
                    itemNFe.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;

                    itemNFe.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                    itemNFe.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred;

                    itemNFe.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itemNFe.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;

                    // Both run only after the ICMS fields above are copied onto itemNFe.
                    // GerarCalculosAgua also receives the recipient, which may be null, and the
                    // final unit price.
                    GerarMVAST(produto, itemNFe);

                    GerarCalculosAgua(pessoaDestinatario, parametroGeralPadrao, produto, itemNFe.valorUnitarioComercial, false, itemNFe, notaNaturezaOperacao, nota);

                }


                if (produto.ProdutosISSQN != null)
                {
                    // ISSQN uses the gross line total and is not rounded: total 100 at rate 5
                    // gives 5. A null rate gives a null value.
                    itemNFe.baseCalculoISSQN = (itemNFe.totalComercial);

                    itemNFe.aliquotaISSQN = produto.ProdutosISSQN.aliquota;

                    decimal? resultISSQN = itemNFe.baseCalculoISSQN * itemNFe.aliquotaISSQN;
                    itemNFe.valorISSQN = resultISSQN / 100;

                    itemNFe.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                    itemNFe.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;
                }


                // Receives the recipient and the UF computed once before the loop, together with
                // the note and the item.
                CalculosNFEUtil.CalcularICMSInterestadual(nota, pessoaDestinatario, itemNFe, ufDestinatario);



                // cest defaults to empty. AjustarCFOPCEST then receives the product, the item with
                // the CFOP chosen above, and this.nota.
                itemNFe.cest = produto.cest ?? "";
                NFeUtil.
                    AjustarCFOPCEST(produto, itemNFe, this.nota);



                itemNFe.impostoIBPT = produto.impostoIBPT;
                // The approximate tax uses the gross line total, ignoring discounts: 12.5 on a
                // total of 50 gives 6.25.
                if (produto.impostoIBPT != null)
                {
                    decimal impostoIBPT = (produto.impostoIBPT ?? 0) / 100;
                    decimal vTotTrib = (itemNFe.totalComercial * impostoIBPT);
                    itemNFe.vTotTrib = Decimal.Round(vTotTrib, 2);
                }

                // The item is added only after all calculations, and the line counters advance
                // only for added items.
                nota.ItensNFE.Add(itemNFe);

                ItemNota++;
                i++;
            }



            // Every sale payment becomes one PagamentosNFCe, whatever the model. An unknown
            // payment form abandons the whole note even after all items were built.
            foreach (PagamentosCupomFiscal item in venda.PagamentosCupomFiscal)
            {

                FormaPagamento formaPagamentoPdvControl = listaFormasPagamento.FirstOrDefault(p => p.idFormaPagamento == item.idFormaPagamento);

                if (formaPagamentoPdvControl == null)
                {
                    MessageBox.Show("Forma Pagamento não localizada na base local. Tente novamente.");
                    return null;
                }

                PagamentosNFCe fpg = new PagamentosNFCe();
                fpg.valorPago = item.valorPago;

                if (formaPagamentoPdvControl.idFormaPagamentoNFCe == null)
                {
                    // A payment form without an NFC-e mapping is sent as form 1.
                    fpg.idFormaPagamentoNFCe = 1;  //Geral
                }
                else
                {
                    fpg.idFormaPagamentoNFCe = (int)formaPagamentoPdvControl.idFormaPagamentoNFCe;
                }

                if (formaPagamentoPdvControl.idBandeiraNFCe != null)
                {
                    fpg.idBandeiraNFCe = formaPagamentoPdvControl.idBandeiraNFCe;
                }

                // More than one installment, or a reference date, marks the payment as aPrazo.
                if (item.parcelas > 1 || item.dataReferencia != null)
                {
                    fpg.aPrazo = true;
                }

                nota.PagamentosNFCe.Add(fpg);
            }

            //Nota de 65 não gera duplicata!!!

            if (nota.modelo == "55")
            {
                // Each payment with form id 2 becomes one duplicate, numbered from 1. The second
                // gets idDuplicatasNFE 2 and a number made of nota.numero followed by "/2". Its
                // due date is the payment's dataReferencia and its value the amount paid.
                int parcelaNFe = 1;

                foreach (PagamentosCupomFiscal itemPagamento in venda.PagamentosCupomFiscal.Where(p => p.idFormaPagamento == 2))
                {
                    DuplicatasNFE duplicata = new DuplicatasNFE();

                    duplicata.idStatusDuplicata = 0;

                    nota.DuplicatasNFE.Add(duplicata);
                    duplicata.idNFE = nota.idNFE;
                    duplicata.idDuplicatasNFE = parcelaNFe;

                    duplicata.dataVencimento = itemPagamento.dataReferencia;
                    duplicata.valor = itemPagamento.valorPago;
                    duplicata.numero = nota.numero + "/" + parcelaNFe;


                    parcelaNFe++;
                }
            }

            // The note comes back with header, items, payments and any duplicates filled in.
            // Nothing is saved or transmitted here.
            return nota;
        }
    }
}
