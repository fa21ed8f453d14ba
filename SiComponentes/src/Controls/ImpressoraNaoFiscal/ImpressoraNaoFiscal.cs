/*
 * Sends non-fiscal receipt text to a locally configured printer through a COM automation object,
 * or shows it as an HTML page in a child window when no printer is registered or HTML printing is
 * switched on. Imprimir and ImprimirNaCozinha both get the printer from GetImpressoraNaoFiscal,
 * which caches the first registered printer in the application resources. Both then pass the text
 * through AjusteTamanhoLinhas with the printer's column count and pick a print call by printer
 * model. The kitchen variant can hand the job to remote printing instead. The private helpers
 * build header text from the company record and format one order item for a receipt.
 */
using System;
using System.Linq;
using System.Windows;
using System.Net.NetworkInformation;
using System.Windows.Controls;
using DraleRio;
using DraleRio.Models;
using FentaNia;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using FentaNia.Navegador;
using System.Windows.Browser;
using System.Windows.Threading;
using System.Runtime.InteropServices.Automation;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
    using DraleRio.Models;
    public partial class ImpressoraNaoFiscal
    {
        /// <summary>
        /// Prints receipt text, adding a QR code or barcode when the class-level qrCode or
        /// barrasCode values are set.
        /// </summary>
        public static void Imprimir(string saidaImpressora)
        {
            ImpNaoFiscais impNaoFiscal = ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
            int usaNaoFiscalHTML = DicionariosCurrent.GetUsaNaoFiscalHTML();
            int naoImprimirRemota = DicionariosCurrent.GetNaoImprimirRemota();

            // With no registered printer (null), or with the HTML setting at any non-zero value,
            // the text is shown in the browser window below instead.
            if (impNaoFiscal != null && usaNaoFiscalHTML == 0)
            {
                // The object is created on every call and used through dynamic dispatch, so a
                // missing method or a wrong argument count shows up only at run time as an
                // exception.
                dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                saidaImpressora = AjusteTamanhoLinhas(saidaImpressora, impNaoFiscal.totColunas);

                // The Diebold model has its own call that takes a wait time in milliseconds and
                // gets neither the font size nor the codes.
                if (impNaoFiscal.idModelo == (int)Dispositivos.NaoFiscal_Entrada_Saida_Diebold)
                {
                    var auxRet = util.ImprimirTextoDiebold(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, impNaoFiscal.milisegundosAguarda);
                }
                else
                {
                    // Font size 8 is used whenever tamFonte is zero or negative.
                    int tamanhoFonte = 8;
                    if (impNaoFiscal.tamFonte > 0)
                    {
                        tamanhoFonte = impNaoFiscal.tamFonte;
                    }

                    // The QR code takes priority: when both codes are set, only qrCode is sent and
                    // barrasCode is ignored.
                    if (!String.IsNullOrEmpty(qrCode))
                    {
                        try
                        {
                            var auxRet = util.ImprimirTexto(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, tamanhoFonte, "", qrCode);
                        }
                        catch
                        {
                            // If the call with the QR code throws, the plain text call runs so the
                            // receipt still prints without the code.
                            var auxRet = util.ImprimirTexto(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, tamanhoFonte, "");
                        }
                    }
                    else if (!String.IsNullOrEmpty(barrasCode))
                    {
                        try
                        {
                            // qrCode is always empty on this branch, so the barcode goes in the
                            // last argument with an empty QR slot before it.
                            var auxRet = util.ImprimirTexto(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, tamanhoFonte, "", qrCode, barrasCode);
                        }
                        catch
                        {
                            var auxRet = util.ImprimirTexto(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, tamanhoFonte, "");
                        }
                    }
                    else
                    {
                        var auxRet = util.ImprimirTexto(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, tamanhoFonte, "");
                    }

                    // Both codes are cleared after every non-Diebold print so the next receipt
                    // does not reuse them. On the Diebold branch they keep their values.
                    barrasCode = String.Empty;
                    qrCode = String.Empty;
                }
            }
            else
            {
                // The window is shown before the page is built, and the HTML receives the text as
                // given, without column adjustment.
                ChildWindow childWindow = new ChildWindow();
                childWindow.Title = "Impressão Não Fiscal";
                childWindow.Width = 800;
                childWindow.Height = 480;
                NavegadorWebControl navegador = new NavegadorWebControl();
                navegador.EscondeEndereco();
                childWindow.Content = navegador;
                childWindow.Show();

                UtilImpressao utilImpressao = new UtilImpressao();
                string paginaImpressao = utilImpressao.GetImpressaoNaoFiscal(saidaImpressora);
                navegador.NavegarHTML(paginaImpressao);
            }
        }

        /// <summary>
        /// Same flow as Imprimir for kitchen orders, without QR code or barcode, but with optional
        /// remote printing and an optional printer path.
        /// </summary>
        public static void ImprimirNaCozinha(string saidaImpressora)
        {
            ImpNaoFiscais impNaoFiscal = ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
            int usaNaoFiscalHTML = DicionariosCurrent.GetUsaNaoFiscalHTML();
            int naoImprimirRemota = DicionariosCurrent.GetNaoImprimirRemota();

            if (impNaoFiscal != null && usaNaoFiscalHTML == 0)
            {
                // Remote printing is used only when the printer is flagged for it and the
                // naoImprimirRemota setting is 0. The method returns before any COM object is
                // created.
                if(impNaoFiscal.impressaoRemota == true && naoImprimirRemota == 0)
                {
                    ImprimirRemota(saidaImpressora, (int)TipoEventoImpressao.InformacaoImpressora, impNaoFiscal);
                    return;
                }

                dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");        

                saidaImpressora = AjusteTamanhoLinhas(saidaImpressora, impNaoFiscal.totColunas);

                if (impNaoFiscal.idModelo == (int)Dispositivos.NaoFiscal_Entrada_Saida_Diebold)
                {
                    var auxRet = util.ImprimirTextoDiebold(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, impNaoFiscal.milisegundosAguarda);
                }
                else
                {
                    int tamanhoFonte = 8;
                    if (impNaoFiscal.tamFonte > 0)
                    {
                        tamanhoFonte = impNaoFiscal.tamFonte;
                    }

                    // A printer path is passed only when one is configured. Otherwise the overload
                    // without it is called.
                    if (!String.IsNullOrEmpty(impNaoFiscal.caminhoImpressora))
                    {
                        var auxRet = util.ImprimirTextoNaCozinha(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, tamanhoFonte, impNaoFiscal.caminhoImpressora);
                    }
                    else
                    {
                        var auxRet = util.ImprimirTextoNaCozinha(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, tamanhoFonte);
                    }  
                }
            }
            else
            {
                ChildWindow childWindow = new ChildWindow();
                childWindow.Title = "Impressão Não Fiscal";
                childWindow.Width = 800;
                childWindow.Height = 480;
                NavegadorWebControl navegador = new NavegadorWebControl();
                navegador.EscondeEndereco();
                childWindow.Content = navegador;
                childWindow.Show();

                UtilImpressao utilImpressao = new UtilImpressao();
                string paginaImpressao = utilImpressao.GetImpressaoNaoFiscal(saidaImpressora);
                navegador.NavegarHTML(paginaImpressao);
            }
        }

        /// <summary>
        /// Returns the default non-fiscal printer, or null when none is registered, which callers
        /// treat as the signal to use HTML output.
        /// </summary>
        public static ImpNaoFiscais GetImpressoraNaoFiscal()
        {
            string keyImpNaoFiscalPadrao = "impNaoFiscalPadrao";
            ImpNaoFiscais impNaoFiscal = null;
            if (!Application.Current.Resources.Contains(keyImpNaoFiscalPadrao))
            {
                ImpNaoFiscaisCadastradas impNaoFiscalCadastradas = new ImpNaoFiscaisCadastradas();
                // The first printer in the registered list becomes the default. No other selection
                // rule is applied.
                impNaoFiscal = impNaoFiscalCadastradas.ListaTodosImpNaoFiscais.FirstOrDefault();
                if (impNaoFiscal != null)
                {
                    // Only a found printer is cached, so while none is registered every call
                    // queries the list again.
                    Application.Current.Resources.Add(keyImpNaoFiscalPadrao, impNaoFiscal);
                }
            }
            else
            {
                impNaoFiscal = (ImpNaoFiscais)Application.Current.Resources[keyImpNaoFiscalPadrao];
            }
            return impNaoFiscal;
        }

        /// <summary>
        /// Builds the header as name, address and document, one per line, and appends it to
        /// saidaImpressora. Conteudo is also passed back to the caller.
        /// </summary>
        private static void IncluiCabecalho(ref string saidaImpressora, string emitente, string doc_emitente, string endereco_emitente, ref string Conteudo)
        {
            if (!String.IsNullOrEmpty(emitente))
            {
                // The name replaces any earlier Conteudo. When the name is empty, the address and
                // document are added to whatever Conteudo already held.
                Conteudo = emitente.ToUpper() + "\n";
            }
            if (!String.IsNullOrEmpty(endereco_emitente))
            {
                Conteudo = Conteudo + endereco_emitente + "\n";
            }
            if (!String.IsNullOrEmpty(doc_emitente))
            {
                Conteudo = Conteudo + doc_emitente + "\n";
            }

            saidaImpressora = saidaImpressora + Conteudo;
        }

        /// <summary>
        /// Fills the header parts from the company record. The naoImprmirInfoEmpNaoFiscal flag
        /// swaps the company's own data for the tituloOS1/tituloOS2 texts. A null company leaves
        /// all three ref values unchanged.
        /// </summary>
        private static void GetCabecalho(ref string emitente, ref string doc_emitente, ref string endereco_emitente, Empresas empCurrent, int tamanho)
        {
            //Busca Cabeçalho Emitente Seleciona
            if (empCurrent != null)
            {
                if (empCurrent.naoImprmirInfoEmpNaoFiscal)
                {
                    // Only this title line is passed through centralizaTexto with the given width.
                    // The other header lines are not.
                    emitente = centralizaTexto(empCurrent.tituloOS1, tamanho);
                    doc_emitente = "";
                }
                else
                {
                    if (empCurrent.Pessoa != null)
                    {
                        emitente = empCurrent.Pessoa.nome;
                    }

                    // A non-empty trade name (nomeFantasia) overrides the person's name set just
                    // above.
                    if ((empCurrent.Pessoa != null) && (empCurrent.Pessoa.PessoaJuridica != null) && (!String.IsNullOrEmpty(empCurrent.Pessoa.PessoaJuridica.nomeFantasia)))
                    {
                        emitente = empCurrent.Pessoa.PessoaJuridica.nomeFantasia;
                    }

                    doc_emitente = "CNPJ: ";
                    if (empCurrent.Pessoa != null && empCurrent.Pessoa.PessoaFisica != null)
                    {
                        // Formats the numeric CPF with punctuation, for example 12345678901
                        // becomes 123.456.789-01.
                        doc_emitente = doc_emitente + String.Format(@"{0:000\.000\.000\-00}", empCurrent.Pessoa.PessoaFisica.cpf);
                    }
                    else if (empCurrent.Pessoa != null && empCurrent.Pessoa.PessoaJuridica != null)
                    {
                        // Formats the numeric CNPJ, for example 12345678000195 becomes
                        // 12.345.678/0001-95.
                        doc_emitente = doc_emitente + String.Format(@"{0:00\.000\.000\/0000\-00}", empCurrent.Pessoa.PessoaJuridica.cnpj);
                    }

                    if (empCurrent.Pessoa != null && empCurrent.Pessoa.inscricaoEstadual.HasValue)
                    {
                        doc_emitente = doc_emitente + " I.E.: " + empCurrent.Pessoa.inscricaoEstadual;
                    }
                }

                if (empCurrent.naoImprmirInfoEmpNaoFiscal)
                {
                    // In title mode the address is tituloOS2, a phone line and the city with the
                    // state code. In normal mode it is the street line, then the city, state and
                    // phone.
                    endereco_emitente = empCurrent.tituloOS2 + "\n";
                    endereco_emitente = endereco_emitente + "FONE: " + empCurrent.Pessoa.telefone + "\n";
                    if (empCurrent.Pessoa.Municipios != null)
                    {
                        endereco_emitente = endereco_emitente + empCurrent.Pessoa.Municipios.nome + " - " + empCurrent.Pessoa.codigoUF;
                    }
                    else
                    {
                        MunicipiosCadastrados municipiosCadastrados = new MunicipiosCadastrados();
                        // When the municipality is not loaded on the Pessoa, it is looked up by
                        // IBGE code (codigoMunicipio). If nothing matches, the city line is left out.
                        Municipios municipioEmp = municipiosCadastrados.ListaTodosMunicipios.FirstOrDefault(item => item.codigoMunicipio == empCurrent.Pessoa.codigoMunicipio);
                        if (municipioEmp != null)
                        {
                            endereco_emitente = endereco_emitente + municipioEmp.nome + " - " + empCurrent.Pessoa.codigoUF;
                        }
                    }
                }
                else
                {
                    endereco_emitente = empCurrent.Pessoa.logradouro + "  Nº:" + empCurrent.Pessoa.numero + " - " + empCurrent.Pessoa.bairro + "\n";
                    if (empCurrent.Pessoa.Municipios != null)
                    {
                        endereco_emitente = endereco_emitente + empCurrent.Pessoa.Municipios.nome + " - " + empCurrent.Pessoa.codigoUF + " FONE: " + empCurrent.Pessoa.telefone;
                    }
                    else
                    {
                        MunicipiosCadastrados municipiosCadastrados = new MunicipiosCadastrados();
                        Municipios municipioEmp = municipiosCadastrados.ListaTodosMunicipios.FirstOrDefault(item => item.codigoMunicipio == empCurrent.Pessoa.codigoMunicipio);
                        if (municipioEmp != null)
                        {
                            endereco_emitente = endereco_emitente + municipioEmp.nome + " - " + empCurrent.Pessoa.codigoUF + " FONE: " + empCurrent.Pessoa.telefone;
                        }
                        else
                        {
                            // When the city is neither loaded nor found by code, the line still
                            // gets the state code and phone.
                            endereco_emitente = endereco_emitente + empCurrent.Pessoa.codigoUF + " FONE: " + empCurrent.Pessoa.telefone;
                        }
                    }
                }


                // E-mail and WhatsApp lines are added in both modes, each on its own line.
                if(!string.IsNullOrEmpty(empCurrent.Pessoa.email))
                {
                    endereco_emitente = endereco_emitente + "\nE-Mail: " + empCurrent.Pessoa.email;
                }

                if (!string.IsNullOrEmpty(empCurrent.Pessoa.whatsMessenger))
                {
                    endereco_emitente = endereco_emitente + "\nWhatsApp: " + empCurrent.Pessoa.whatsMessenger;
                }
            }
        }
        
        /// <summary>
        /// Formats one order item as a description line and a quantity/price line, then the net
        /// total right-aligned to maxPosicoes columns.
        /// </summary>
        private static string getLinhaItemDAV(ItensDAV it, int maxPosicoes, ParametrosGerais param)
        {
            int quebraDasLinhasDeItem = maxPosicoes / 2;
            //linha 1
            string codigoParaDisplay = it.codigoProduto + " ";
            // The supplier code wins over the EAN when both flags are set. With no parameters, the
            // product code is used.
            if (param != null && param.imprimirCodFornRomaneio)
            {
                codigoParaDisplay = it.codigoFornecedor + " ";
            }
            else if (param != null && param.imprimirEANRomaneio)
            {
                codigoParaDisplay = it.codigoEAN + " ";
            }

            // The prefix is the five-digit item number, two spaces, the code and a space. For item
            // 7 with code "123", that is "00007  123  ", 12 characters.
            int numChPrefixDisplay = (it.numeroItem.ToString().PadLeft(5, '0') + "  " + codigoParaDisplay + " ").Length;
            int tamIdentProd = maxPosicoes - numChPrefixDisplay;
            if (tamIdentProd > it.descricao.Length)
            {
                tamIdentProd = it.descricao.Length;
            }
            string identProd = "";
            identProd += it.numeroItem.ToString().PadLeft(5, '0') + "  " + codigoParaDisplay + " " + it.descricao + "\n";
            string aliquota = "";
            // A tax text other than "00" is shown padded to 10 characters. Otherwise the numeric
            // rate is formatted with two decimals and padded to 7.
            if (!String.IsNullOrEmpty(it.aliquotaSTR) && it.aliquotaSTR != "00")
            {
                aliquota = it.aliquotaSTR.PadRight(10, ' ');
            }
            else
            {
                aliquota = it.aliquota.ToString("n2").PadRight(7, ' ');
            }
            // With a discount or surcharge, the unit price moves off the quantity line onto a
            // separate Desc./Acré. line.
            if (it.desconto > 0 || it.acrescimo > 0)
            {
                identProd += aliquota + "  " + it.quantidade.ToString("n3") + " " + it.codigoUnidade + "\n";
                // The gross amount is unit price times quantity, for example 2 × 10.00 gives
                // 20.00, then "+ surcharge" and "- discount" are appended as present.
                string descAcre = (it.valorUnitario * it.quantidade).ToString("n2");
                if (it.acrescimo > 0)
                {
                    descAcre = descAcre + " + " + it.acrescimo.ToString("n2");
                }
                if (it.desconto > 0)
                {
                    descAcre = descAcre + " - " + it.desconto.ToString("n2");
                }
                // The label takes 12 characters, so padding the amounts to maxPosicoes - 12
                // right-aligns the line. At 48 columns the amounts fill 36.
                identProd += "Desc./Acré.:" + descAcre.PadLeft(maxPosicoes - 12, ' ') + "\n";
                identProd += it.valorTotalLiquido.ToString("c2").PadLeft(maxPosicoes, ' ');
            }
            else
            {
                // Without adjustments, the quantity, unit and unit price share one line, and the
                // net total goes on the next line, right-aligned.
                identProd += aliquota + "  " + it.quantidade.ToString("n3") + " " + it.codigoUnidade + " x " + it.valorUnitario.ToString("c2") + "\n" +
                    it.valorTotalLiquido.ToString("c2").PadLeft(maxPosicoes, ' ');
            }
            return identProd;
        }
    }
}
