/*
 * Builds plain-text receipts for the non-fiscal printer and hands the finished text to Imprimir.
 * ImprimirOSGenerica lays out a service order: it takes the line width from the configured printer
 * and resolves the people named on the order. It then adds the company header through GetCabecalho
 * and IncluiCabecalho, followed by the order data, one entry per product or service, the totals
 * and a footer. It keeps the id of the last printed order in Application.Current.Resources under
 * "ultOSGenerica", so calls for the same order alternate between the internal copy and the
 * customer copy. It also sets the class-level barrasCode before printing. ImprimirRelatForn uses
 * the same header helpers to print a titled list of products with the quantity sold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using FentaNia;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
    using DraleRio.Models;
    public partial class ImpressoraNaoFiscal
    {        
        /// <summary>
        /// pDestinatario, pAna and pRecebidoPor are fallbacks. Each one is used only when neither
        /// the local lookup nor the order's own navigation property yields a person, and its
        /// idPessoa equals the matching id on the order.
        /// </summary>
        public static void ImprimirOSGenerica(OrdemServicoGenerica os, int idImpNaoFiscal, 
            Pessoa pDestinatario, 
            Pessoa pAna, Pessoa pRecebidoPor)
        {
            ParametrosGerais psGerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            string buffer = "";        
            bool viaInterna = false;
            string strViaInterna = "";
            //verifica se já emitimos um comprovante para esta ordem de serviço. Neste caso jogamos
            //na string via interna para saber o usuário
            if (Application.Current.Resources["ultOSGenerica"] == null || 
                Convert.ToInt32(Application.Current.Resources["ultOSGenerica"]) != os.idOrdemServicoGenerica)
            {
                // This is the first print of this order since the marker was last cleared, so the
                // id is stored and the receipt is marked as the internal copy. The key is removed
                // before Add so Add never meets an existing key. Example: printing order 12 three
                // times in a row gives internal, customer, internal.
                Application.Current.Resources.Remove("ultOSGenerica");
                Application.Current.Resources.Add("ultOSGenerica", os.idOrdemServicoGenerica);
                viaInterna = true;
                strViaInterna = " - VIA INTERNA";
            }
            else
            {
                // The previous print was for this same order, so the marker is cleared and this
                // receipt becomes the customer copy, with no suffix and without the "received the
                // device" statement.
                Application.Current.Resources.Remove("ultOSGenerica");
                viaInterna = false;
                strViaInterna = "";
            }

            ImpNaoFiscais impNaoFiscal = GetImpressoraNaoFiscal();
            // The default width is 50 columns, and the printer's value replaces it only when it is
            // above 30. For example, a configured 20 still gives 50, and a configured 48 gives 48.
            int totColunas = 50;
            if (impNaoFiscal != null && impNaoFiscal.totColunas > 30)
            {
                totColunas = impNaoFiscal.totColunas;
            }

            // Half the width is used for two-column lines. With an odd width one column is lost,
            // e.g. 49 gives two halves of 24.
            int col2 = totColunas / 2;

            string linhaDivisao = "";
            linhaDivisao = linhaDivisao.PadRight(totColunas, '-');
            string strCabecalho = "";
            string strEmpresa = "";
            string strRepresentante = "";
            string strCnpj = "";
            string strNomeDest = "";
            string strDocDest = "";
            string strFoneDest = "";
            string strObsDest = "";
            string strVend = "";
            string strAnalista = "";
            string strRecebidoPor = "";
            // The barcode is cleared on every call and is filled only when the printer enables it,
            // so a receipt never carries the previous order's code.
            barrasCode = "";
            if (impNaoFiscal != null && impNaoFiscal.imprimirCBPreVenda)
            {
                barrasCode = Util.GerarEAN13Relat((long)os.idOrdemServicoGenerica, 7);//7 é o tipo de codigo de barras para ordem de servico
            }
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            // GetCabecalho fills the company name, representative and CNPJ strings through ref,
            // sized to the chosen width.
            GetCabecalho(ref strEmpresa, ref strRepresentante, ref strCnpj, empresa, totColunas);            

            // The lookup object is created lazily. After the check before the seller lookup it is
            // never null, so the later null checks do nothing.
            PessoasCadastradas ps = null;
            // os.Pessoa is used directly only when it carries an individual or company record.
            // Otherwise the client is searched locally by idDestinatario, and pDestinatario is the
            // fallback when the ids match.
            if (os.Pessoa == null || (os.Pessoa.PessoaFisica == null && os.Pessoa.PessoaJuridica == null))
            {//pego a pessoa do dicionário ou do parâmetro
                if (ps == null) ps = new PessoasCadastradas();                    
                    Pessoa pessoa = ps.BuscaPessoaByIdLocal(os.idDestinatario);
                    if (pessoa == null && pDestinatario != null && os.idDestinatario != null && os.idDestinatario == pDestinatario.idPessoa)
                    {
                        pessoa = pDestinatario;
                    }
                    if (pessoa != null)
                    {
                        strNomeDest = pessoa.nome;
                        if (pessoa.PessoaFisica != null)
                        {
                            // For a numeric value the mask inserts literal separators and pads
                            // leading zeros, e.g. 12345678901 gives 123.456.789-01.
                            strDocDest = String.Format("{0:000\\.000\\.000\\-00}", pessoa.PessoaFisica.cpf);
                        }
                        else
                            if (pessoa.PessoaJuridica != null)
                            {
                                // Same masking for a company document, e.g. 12345678000195 gives
                                // 12.345.678/0001-95.
                                strDocDest = String.Format("{0:00\\.000\\.000\\/0000\\-00}", pessoa.PessoaJuridica.cnpj);
                            }
                        if (!String.IsNullOrEmpty(pessoa.telefone))
                        {
                            strFoneDest = pessoa.telefone;
                        }
                        if (!String.IsNullOrEmpty(pessoa.celular))
                        {
                            // Phone and mobile are joined with " / " only when both are present;
                            // either one alone is printed bare.
                            if (!String.IsNullOrEmpty(strFoneDest))
                            {
                                strFoneDest += " / ";
                            }
                            strFoneDest += pessoa.celular;
                        }
                        // The resolved person replaces the argument so the address block further
                        // down reads from the same record that supplied the name.
                        pDestinatario = pessoa;
                        strObsDest = pessoa.observacao;
                    }
                    else
                    {
                        // If nothing was found, the raw id is shown. If the id is also null, the
                        // name stays empty and the whole client block is left out.
                        if (os.idDestinatario != null)
                            strNomeDest = "Cliente de Identificador " + os.idDestinatario;
                    }
            }
            else
            {
                strNomeDest = os.Pessoa.nome;
                if (os.Pessoa.PessoaFisica != null)
                {
                    strDocDest = String.Format("{0:000\\.000\\.000\\-00}", os.Pessoa.PessoaFisica.cpf);
                }
                else
                    if (os.Pessoa.PessoaJuridica != null)
                    {
                        strDocDest = String.Format("{0:00\\.000\\.000\\/0000\\-00}", os.Pessoa.PessoaJuridica.cnpj);
                    }
                if (!String.IsNullOrEmpty(os.Pessoa.telefone))
                {
                    strFoneDest = os.Pessoa.telefone;
                }
                if (!String.IsNullOrEmpty(os.Pessoa.celular))
                {
                    if (!String.IsNullOrEmpty(strFoneDest))
                    {
                        strFoneDest += " / ";
                    }
                    strFoneDest += os.Pessoa.celular;
                }
                pDestinatario = os.Pessoa;
                strObsDest = os.Pessoa.observacao;
            }
            if (ps == null) ps = new PessoasCadastradas();
            // The seller comes only from the local lookup; there is no navigation property or
            // argument fallback as there is for the analyst and receiver.
            Pessoa pVend = ps.BuscaPessoaByIdLocal(os.idVendedor);
            if (pVend != null)
            {                
                strVend = pVend.idPessoa + " - " + pVend.nome;
            }
            else
            {
                if (os.idVendedor != null)
                    strVend = "Vendedor de identificador " + os.idVendedor;
            }
            
            if (ps == null) ps = new PessoasCadastradas();
            // Priority for the analyst: os.Pessoa2 overrides the local lookup, and pAna is used
            // only when both are missing and its id matches idAnalistaInicial.
            Pessoa pAnalista = ps.BuscaPessoaByIdLocal(os.idAnalistaInicial);
            if (os.Pessoa2 != null)
            {
                pAnalista = os.Pessoa2;
            }
            if (pAnalista == null && pAna != null && os.idAnalistaInicial != null && os.idAnalistaInicial == pAna.idPessoa)
            {
                pAnalista = pAna;
            }
            if (pAnalista != null)
            {
                strAnalista = pAnalista.idPessoa + " - " + pAnalista.nome;
            }
            else
            {
                if (os.idAnalistaInicial != null)
                    strAnalista = "Analista de identificador " + os.idAnalistaInicial;
            }

            
            if (ps == null) ps = new PessoasCadastradas();
            // Same priority for the receiver, with os.Pessoa1 taking precedence over the local
            // lookup.
            Pessoa pReceb = ps.BuscaPessoaByIdLocal(os.idPessoaRecebeu);
            if (os.Pessoa1 != null)
            {
                pReceb = os.Pessoa1;
            }
            if (pReceb == null && pRecebidoPor != null && os.idPessoaRecebeu != null && os.idPessoaRecebeu == pRecebidoPor.idPessoa)
            {
                pReceb = pRecebidoPor;
            }
            if (pReceb != null)
            {
                strRecebidoPor = pReceb.idPessoa + " - " + pReceb.nome;
            }
            else
            {
                if (os.idPessoaRecebeu != null)
                {
                    // Unlike seller and analyst, an unresolved receiver is printed as the bare id
                    // without explanatory text.
                    strRecebidoPor = os.idPessoaRecebeu.ToString();
                }
            }

            strCabecalho = "";
            // IncluiCabecalho appends the company header to buffer. strCabecalho is then reused as
            // a scratch string for each later block.
            IncluiCabecalho(ref buffer, strEmpresa, strRepresentante, strCnpj, ref strCabecalho);
           
            string dadosCliente = "";
            string dadosVendedor = "";
            string dadosDescMan = "";
            string dadosAnalista = "";
            string dadosRecebidoPor = "";            
            // The client block appears only when a name was resolved. Address, complement,
            // reference and district are added only when the general parameter asks for the client
            // on the receipt, and each one only when filled.
            if (!String.IsNullOrEmpty(strNomeDest))
            {
                dadosCliente = "\nCliente: " + strNomeDest + "\n";
                dadosCliente += "\nFone: " + strFoneDest + "\n";
                if (psGerais != null && psGerais.impClienteNoComprovante && pDestinatario != null)
                {
                    if (!String.IsNullOrEmpty(pDestinatario.logradouro))
                    {
                        dadosCliente += "\nEndereço: " + pDestinatario.logradouro + " N°" + pDestinatario.numero + "\n";
                    }
                    
                    if (!String.IsNullOrEmpty(pDestinatario.complemento))
                    {
                        dadosCliente += "Complemento: " + pDestinatario.complemento + "\n";
                    }
                    if (!String.IsNullOrEmpty(pDestinatario.pontoReferencia))
                    {
                        dadosCliente += "Pontos ref.: " + pDestinatario.pontoReferencia + "\n";
                    }
                    if (!String.IsNullOrEmpty(pDestinatario.bairro))
                    {
                        dadosCliente += "Bairro: " + pDestinatario.bairro + "\n";
                    }
                    dadosCliente += "\n";
                }                
            }

            if (!String.IsNullOrEmpty(strVend))
            {
                dadosVendedor = "Vend./Parceiro: " + strVend + "\n";
            }
            if (!String.IsNullOrEmpty(strAnalista))
            {
                dadosAnalista = "Analista: " + strAnalista + "\n";
            }
            if (!String.IsNullOrEmpty(strRecebidoPor))
            {
                dadosRecebidoPor = "Recebido por: " + strRecebidoPor + "\n";
            }
            
            // A divider closes the people block only when client or seller text exists; analyst or
            // receiver lines alone do not add it.
            if (!String.IsNullOrEmpty(dadosCliente) || !String.IsNullOrEmpty(dadosVendedor))
            {
                dadosDescMan = linhaDivisao + "\n";
            }           

            string strDataConcl = "";
            if (os.dataConcluido != null)
            {
                // PadLeft right-aligns the text inside the left half. The text is 30 characters,
                // so with a half width of 25 or less no padding is added and the line simply runs
                // unpadded.
                strDataConcl = ("Concluida em: " + ((DateTime)os.dataConcluido).ToString("dd/MM/yyyy HH:mm")).PadLeft(col2, ' ') + "\n";
            }

            string strDataAgend = "";
            if (os.dataAgendamento != null)
            {
                strDataAgend = ("Agendada para: " + ((DateTime)os.dataAgendamento).ToString("dd/MM/yyyy HH:mm")).PadLeft(col2, ' ') + "\n";
            }

            // ID is printed on the left half and IDU on the right. A null idu prints just "IDU: ",
            // and a missing opening date prints the current time.
            strCabecalho =
                linhaDivisao + "\n" +
                ("ID: " + os.idOrdemServicoGenerica).PadRight(col2, ' ') +
                ("IDU: " + ((object)os.idu ?? "").ToString()).PadLeft(col2, ' ') +
                "\nAberta em:    " + (os.dataAbertura ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm") + "\n" +
                strDataConcl +
                "IDENT. MANUAL: " + os.identManual +
                "\nOcorrência: " + os.descricaoOcorrencia +
                "\n" + linhaDivisao + "\n" +
                dadosRecebidoPor + dadosAnalista + dadosVendedor + dadosCliente + dadosDescMan;

            // The two caption rows describe the two-line layout of each entry produced by
            // getLinhaItemOSGenerica: code and description, then quantity and total.
            strCabecalho +=
                centralizaTexto("COMPROVANTE NÃO-FISCAL", totColunas) +
                "\n" +
                centralizaTexto("ORDEM DE SERVIÇO" + strViaInterna, totColunas) +
                "\n" +
                "Código          ".PadRight(col2, ' ') +
                "Prod./Serv.".PadLeft(col2, ' ') +
                "\n" +
                "Quantidade        ".PadRight(col2, ' ') +
                "Total".PadLeft(col2, ' ') +
                "\n" + linhaDivisao + "\n";

            buffer += strCabecalho;
                        
            List<ProdutosOrdemServicoGenerica> lista = new List<ProdutosOrdemServicoGenerica>();
            // Items already linked to an outbound invoice (prodComNota set) are listed first
            // and the others after them, each group ordered by product code.
            if (os.ProdutosOrdemServicoGenerica.Any(x => x.prodComNota == true))
            {
                foreach (var item in os.ProdutosOrdemServicoGenerica.Where(x => x.prodComNota == true).OrderBy(x => x.codigoProduto))
                {
                    lista.Add(item);
                }
            }
            if (os.ProdutosOrdemServicoGenerica.Any(x => x.prodComNota != true))
            {
                foreach (var item in os.ProdutosOrdemServicoGenerica.Where(x => x.prodComNota != true).OrderBy(x => x.codigoProduto))
                {
                    lista.Add(item);
                }
            }            
            // Services come after all products and are copied into product objects so they share
            // the same line formatter. Their code is the id padded to three digits, e.g. 7 gives
            // "007", and a null description becomes empty.
            foreach (var item in os.ServicosOrdemServicoGenerica.OrderBy(x => x.idServicosOS))
            {
                ProdutosOrdemServicoGenerica prod = new ProdutosOrdemServicoGenerica();
                prod.codigoProduto = item.idServicosOS.ToString("000");
                prod.descricaoProduto = (item.descricao??"").Trim();
                prod.descricaoOcorrencia = item.descricaoOcorrencia;
                prod.quantidade = item.quantidade;
                prod.valorUnitario = item.valorUnitario;
                prod.valorTotal = item.valorTotal;
                lista.Add(prod);
            }
            foreach (ProdutosOrdemServicoGenerica prod in lista)
            {
                // Each product or service is formatted by getLinhaItemOSGenerica at the full width
                // and placed on its own line.
                strCabecalho = getLinhaItemOSGenerica(prod, totColunas) + "\n";
                buffer += strCabecalho;
            }
            strCabecalho = "";
            if (os.valorEntrada > 0)
            {
                // The entry amount is printed only when it is positive; the other totals are
                // always printed, even when zero.
                strCabecalho += "\nTotal Entrada:" + os.valorEntrada.ToString("c2").PadLeft(totColunas - 13, ' ') + "\n";
            }
            strCabecalho += 
                "\nTotal Serviços:" + os.valorServ.ToString("c2").PadLeft(totColunas - 15, ' ') + "\n" +
                    "Total produtos:" + os.valorProd.ToString("c2").PadLeft(totColunas - 15, ' ') + "\n";
            decimal difDesconto = 0;
            // When no explicit discount is stored but products plus services exceed the order
            // value, the gap is shown as the discount. Example: 80 + 50 = 130 against a value of
            // 120 gives 10. Otherwise the stored discount is shown as is.
            if (os.valorProd + os.valorServ > os.valor && os.desconto == 0)
            {
                difDesconto = (os.valorProd + os.valorServ) - os.valor; 
            }
            else
            {
                difDesconto = os.desconto;
            }
            strCabecalho += "Desconto:" + difDesconto.ToString("c2").PadLeft(totColunas - 9, ' ') + "\n";
            strCabecalho += "\nT O T A L   R $" + os.valor.ToString("c2").PadLeft(totColunas - 15, ' ') + "\n";
            buffer += strCabecalho;
            if (!String.IsNullOrEmpty(os.observacao))
            {
                // Each carriage return becomes a newline, so CRLF line breaks in the observation
                // print as blank-line-separated lines.
                buffer += "\n\n" + os.observacao.Replace("\r", "\n");
            }            
            // Three blank signature lines are drawn. Their width is 40 without a printer, or the
            // printer's column count used as is, without the minimum check applied above.
            if (psGerais != null && psGerais.imprimeViaInternaOSGenerica)
            {
                int totCol = 40;
                if (impNaoFiscal != null)
                {
                    totCol = impNaoFiscal.totColunas;
                }
                buffer += "\n\n" + "".PadLeft(totCol, '_');
                buffer += "\n\n" + "".PadLeft(totCol, '_');
                buffer += "\n\n" + "".PadLeft(totCol, '_');
            }
            
            if (!String.IsNullOrEmpty(empresa.comentarioOSGenerica))
            {
                buffer += "\n" + empresa.comentarioOSGenerica + "\n\n";
            }
            // When the company's person has a messenger contact, the standard receipt comment is
            // printed. Otherwise the device-received statement appears only on the internal copy.
            // The signature line follows in every case.
            if (!string.IsNullOrEmpty(empresa.Pessoa.whatsMessenger))
            {
                buffer += "\n\n" + empresa.comentarioPadraoCupom.Replace("\r", "\n") + "\n";
            }
            else {
                if (viaInterna)
                {
                    buffer += "\n\nRECEBI O APARELHO TESTADO NA MINHA PRESENÇA E EM PERFEITAS CONDIÇÕES";
                }
            }
            buffer += "\n\nASS.: __________________________________";

            // The whole receipt is sent as a single string, so nothing reaches the printer before
            // every block is built.
            Imprimir(buffer);
        }

        /// <summary>
        /// Prints the company header, the centered title and a Product/Sold heading, then two lines
        /// per entry: code and description, followed by the quantity right-aligned to the full
        /// width.
        /// </summary>
        public static void ImprimirRelatForn(string titulo, List<ProdFornDado> lista, int idImpNaoFiscal)
        {
            string buffer = "";
            
            ImpNaoFiscais impNaoFiscal = GetImpressoraNaoFiscal();
            int totColunas = 50;
            if (impNaoFiscal != null && impNaoFiscal.totColunas > 30)
            {
                totColunas = impNaoFiscal.totColunas;
            }

            string linhaDivisao = "";
            linhaDivisao = linhaDivisao.PadRight(totColunas, '-');
            string strCabecalho = "";
            string strEmpresa = "";
            string strRepresentante = "";
            string strCnpj = "";

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            GetCabecalho(ref strEmpresa, ref strRepresentante, ref strCnpj, empresa, totColunas);

            strCabecalho = "";
            IncluiCabecalho(ref buffer, strEmpresa, strRepresentante, strCnpj, ref strCabecalho);

            strCabecalho = centralizaTexto("COMPROVANTE NÃO-FISCAL\n", totColunas) +
                centralizaTexto(titulo, totColunas) + "\n" + linhaDivisao + "\nProduto" +  
                "Vendido\n".PadLeft(totColunas - 7, ' ') + linhaDivisao + "\n";

            buffer += strCabecalho;
            foreach (ProdFornDado prod in lista)
            {
                strCabecalho = prod.codigoProd + " - " + prod.descricaoProduto + "\n" +
                    prod.quantidadeVendida.ToString("n3").PadLeft(totColunas, ' ');
                buffer += strCabecalho + "\n";
            }
                                   
            Imprimir(buffer);
        }
    }
}
