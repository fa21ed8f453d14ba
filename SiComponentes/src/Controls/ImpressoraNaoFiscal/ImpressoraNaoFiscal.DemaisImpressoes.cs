using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Navegador;
using FentaNia.Helpers;
using ZenviRix.Services;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
    using DraleRio.Models;

    /// <summary>
    /// Modelos de dispositivo gravados em ImpNaoFiscais.idModelo que pedem tratamento próprio.
    /// </summary>
    public enum Dispositivos
    {
        /// <summary>
        /// This value is compared with ImpNaoFiscais.idModelo, so it must match the stored model
        /// id.
        /// </summary>
        NaoFiscal_Entrada_Saida_Diebold = 1000
    }

    /// <summary>
    /// Tipo do trabalho enviado ao servidor na impressão remota (ImpressaoDado.tipo): 0 vai para a impressora de
    /// comprovantes, 1 para a da cozinha e 2 gera o PDF.
    /// </summary>
    public enum TipoEventoImpressao
    {
        /// <summary>
        /// These numbers are stored in ImpressaoDado.tipo and read by the server, so renumbering
        /// changes what gets printed.
        /// </summary>
        InformacaoImpressora = 0,
        ImpressaoCozinha = 1,
        ImpressaoPDF = 2
    }

    /// <summary>
    /// Situação de um item da venda ou da pré-venda (idSituacoesItens): 1 = item valendo.
    /// </summary>
    public enum StatusItemPreVenda
    {
        /// <summary>
        /// This is compared with the stored idSituacoesItens value.
        /// </summary>
        Aprovada = 1
    }

    /// <summary>
    /// Tipo de conta do cliente de uma forma de pagamento (FormaPagamento.idTipoContaCliente): 0 não mexe na
    /// conta, 1 lança crédito e 2 lança débito.
    /// </summary>
    public static class TipoContaCliente
    {
        /// <summary>
        /// These values are stored in FormaPagamento.idTipoContaCliente, so changing one changes
        /// how saved payment forms are read.
        /// </summary>
        public const int CONTA_A_VISTA = 0;
        public const int CONTA_A_PRAZO = 1;
        public const int CONTA_CARTAO = 2;
    }

    public partial class ImpressoraNaoFiscal
    {
        /// <summary>
        /// QR code e código de barras que saem junto do próximo texto; Imprimir os limpa depois de imprimir.
        /// </summary>
        public static string qrCode = "";
        /// <summary>
        /// Both fields are static and shared by every print. A value set and not printed carries
        /// into the next one, and qrCode also goes with remote jobs.
        /// </summary>
        public static string barrasCode = "";

        /// <summary>
        /// Quebra cada linha em pedaços de tamanhoLinha caracteres, sem respeitar palavras. Toda linha devolvida
        /// termina em "\n".
        /// </summary>
        public static string AjusteTamanhoLinhas(string conteudo, int tamanhoLinha)
        {
            // Text that ends in "\n" splits into a trailing empty piece, which comes back as one
            // extra "\n". A null conteudo throws.
            string[] conteudoQuebraPularLinha = conteudo.Split('\n');
            string conteudo2 = "";

            foreach (string s in conteudoQuebraPularLinha)
            {
                if (s.Length > tamanhoLinha)
                {
                    // tamanhoLinha must be positive. With zero, any non-empty line divides by zero
                    // and throws.
                    int qtdeLinhasSeparadas = Convert.ToInt32(s.Length / tamanhoLinha);
                    // For example, a 25-character line with tamanhoLinha 10 gives two full pieces
                    // of 10 and a remainder of 5, so three lines in all.
                    int sobra = (s.Length % tamanhoLinha);
                    for (int i = 0; i < qtdeLinhasSeparadas; i++)
                    {
                        conteudo2 += s.Substring(i * tamanhoLinha, tamanhoLinha) + "\n";
                    }
                    if (sobra > 0)
                    {
                        conteudo2 += s.Substring(qtdeLinhasSeparadas * tamanhoLinha, sobra) + "\n";
                    }
                }
                else
                {
                    conteudo2 += s + "\n";
                }
            }
            return conteudo2;
        }

        /// <summary>
        /// Envia o texto ao servidor, que o imprime na impressora da loja (InsertImpressaoDado). A resposta chega
        /// depois, em ImpressaoRemotaPronta.
        /// </summary>
        private static void ImprimirRemota(string saidaImpressora, int tipo, ImpNaoFiscais imp)
        {
            // With no current company, the job is sent with idEmpresa 0.
            int idEmpresa = 0;
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa != null)
            {
                idEmpresa = empresa.idEmpresa;
            }

            DadosContext contexto = new DadosContext();
            // aleatorio is always four digits, 1000 to 9998, because the upper bound of Next is
            // exclusive. qrCode is sent as it stands and is not cleared here.
            contexto.ImpressaoDados.Add(new ImpressaoDado()
            {
                saidaImpressora = saidaImpressora,
                tipo = tipo,
                idImpNaoFiscal = imp.idImpNaoFiscais,
                idModelo = imp.idModelo,
                enderecoPortaCom = imp.portaCom,
                caminhoImpressora = imp.caminhoImpressora,
                fonte = imp.tamFonte,
                fonteCozinha = imp.tamFonteCozinha,
                milisegundosAguarda = imp.milisegundosAguarda,
                viasCozinha = imp.viasCozinha,
                qrCode = qrCode,
                aleatorio = new Random().Next(1000, 9999).ToString(),
                idEmpresa = idEmpresa
            });
            // SubmitChanges is asynchronous, so this method returns before the server has the job.
            // Failures surface only in ImpressaoRemotaPronta.
            contexto.SubmitChanges(new Action<SubmitOperation>(ImpressaoRemotaPronta), null);
        }

        private static void ImpressaoRemotaPronta(SubmitOperation so)
        {
            if (so.HasError)
            {
                // Without MarkErrorAsHandled, the RIA Services client rethrows the failed submit
                // as an unhandled exception after this callback.
                so.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO IMPRIMIR NA IMPRESSORA REMOTA.\n\nERRO: " + so.Error.Message);
            }
        }

        /// <summary>
        /// Sem impressora (ou com o HTML ligado) o texto aparece como página HTML numa janela, de onde o usuário
        /// imprime pelo navegador.
        /// </summary>
        private static void MostraImpressaoHTML(string saidaImpressora)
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

        /// <summary>
        /// Imprime o pedido da cozinha na impressora dada, uma vez por via da cozinha (zero vias conta como uma).
        /// </summary>
        public static void ImprimirCozinha(string saidaImpressora, ImpNaoFiscais impNaoFiscal)
        {
            int usaNaoFiscalHTML = DicionariosCurrent.GetUsaNaoFiscalHTML();
            int naoImprimirRemota = DicionariosCurrent.GetNaoImprimirRemota();

            // A null printer or the HTML setting both lead to the browser window below.
            if (impNaoFiscal != null && usaNaoFiscalHTML == 0)
            {
                // The remote path needs both the printer flag and the store setting. It returns
                // before the local copies, and viasCozinha travels with the job instead.
                if (impNaoFiscal.imprimirCozinhaRemota && naoImprimirRemota == 0)
                {
                    ImprimirRemota(saidaImpressora, (int)TipoEventoImpressao.ImpressaoCozinha, impNaoFiscal);
                    return;
                }

                // AutomationFactory is available only to an elevated-trust out-of-browser
                // Silverlight application; elsewhere CreateObject throws.
                dynamic util = System.Runtime.InteropServices.Automation.AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

                // This wraps at the raw totColunas, not the GetColunas fallback, so it is bound by
                // the rule on tamanhoLinha above.
                saidaImpressora = AjusteTamanhoLinhas(saidaImpressora, impNaoFiscal.totColunas);

                // Only zero is raised to one. A negative count makes the loop below print nothing.
                int vias = impNaoFiscal.viasCozinha;
                if (vias == 0)
                {
                    vias = 1;
                }

                // Font 8 applies whenever tamFonteCozinha is zero or negative.
                int tamanhoFonte = 8;
                if (impNaoFiscal.tamFonteCozinha > 0)
                {
                    tamanhoFonte = impNaoFiscal.tamFonteCozinha;
                }

                for (int i = 0; i < vias; i++)
                {
                    // The Diebold model takes the wait time instead of a font, so tamanhoFonte
                    // does not reach it.
                    if (impNaoFiscal.idModelo == (int)Dispositivos.NaoFiscal_Entrada_Saida_Diebold)
                    {
                        var auxRet = util.ImprimirTextoDiebold(saidaImpressora, impNaoFiscal.idModelo, impNaoFiscal.portaCom, impNaoFiscal.milisegundosAguarda);
                    }
                    else if (!String.IsNullOrEmpty(impNaoFiscal.caminhoImpressora))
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
                MostraImpressaoHTML(saidaImpressora);
            }
        }

        /// <summary>
        /// Largura da impressora padrão: a cadastrada quando passa de 30 colunas, senão 50.
        /// </summary>
        private static int GetColunas(ImpNaoFiscais impNF)
        {
            int toCol = 50;
            // For example, 40 columns stays 40, while 30, 0 or a null printer all give 50.
            if ((impNF != null) && (impNF.totColunas > 30))
                toCol = impNF.totColunas;
            return toCol;
        }

        /// <summary>
        /// Cabeçalho da empresa, já com o título centralizado e o separador, como nos outros comprovantes.
        /// </summary>
        private static string GetCabecalhoComprovante(string titulo, int toCol)
        {
            string txt = "";
            string strE1 = "", strE2 = "", strE3 = "", strHeader = "";
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            // GetCabecalho fills the three company lines, and IncluiCabecalho appends them to txt.
            // Both must run before the separator so the company block stays on top.
            GetCabecalho(ref strE1, ref strE2, ref strE3, empresa, toCol);
            IncluiCabecalho(ref txt, strE1, strE2, strE3, ref strHeader);

            string stC = "".PadRight(toCol, '-');
            txt += stC + "\n";
            txt += centralizaTexto("COMPROVANTE NÃO-FISCAL", toCol) + "\n";
            txt += centralizaTexto(titulo, toCol) + "\n";
            txt += stC + "\n";
            return txt;
        }

        private static string FormataDocumento(Pessoa p)
        {
            if (p == null)
                return "";
            if (p.PessoaFisica != null)
                return string.Format(@"{0:000\.000\.000\-00}", p.PessoaFisica.cpf);
            if (p.PessoaJuridica != null)
                return string.Format(@"{0:00\.000\.000\/0000\-00}", p.PessoaJuridica.cnpj);
            return "";
        }

        /// <summary>
        /// Procura a pessoa no cadastro local; a pessoa dada pelo chamador vale só quando o id é o mesmo.
        /// </summary>
        private static Pessoa BuscaPessoa(ref PessoasCadastradas cache, int? id, Pessoa pChamador)
        {
            // A null id returns null even when the caller passed a person.
            if (id == null)
                return null;
            // The cache is created on first use and handed back by ref, so a second lookup on the
            // same variable reuses it.
            if (cache == null)
                cache = new PessoasCadastradas();
            Pessoa p = cache.BuscaPessoaByIdLocal(id);
            // The local record wins. The caller's person is used only when the lookup fails and
            // its idPessoa is the same.
            if (p == null && pChamador != null && id == pChamador.idPessoa)
                p = pChamador;
            return p;
        }

        #region por pre venda

        /// <summary>
        /// Linha de um item da pré-venda, como a do cupom: no restaurante só código, descrição e valores; nos
        /// outros, o número do item e a alíquota.
        /// </summary>
        private static string getLinhaItemPreVenda(ItensPreVenda it, int maxPosicoes, bool barRestaurante, ParametrosGerais param)
        {
            string cUnid = it.codigoUnidade;
            string retorno = "";
            string codProp = it.codigoProduto + " ";

            if (param != null)
            {
                // The supplier code beats the EAN when both flags are on. A null code leaves just
                // the trailing space.
                if (param.imprimirCodFornRomaneio)
                    codProp = (it.codigoFornecedor ?? "") + " ";
                else if (param.imprimirEANRomaneio)
                    codProp = (it.codigoEAN ?? "") + " ";
            }

            if (barRestaurante)
            {
                // codProp already ends in a space, so two spaces separate it from the description.
                retorno += codProp + " " + it.descricao + "\n";

                if (!string.IsNullOrEmpty(it.composicao))
                    retorno += " => " + it.composicao + "\n";

                string quant = it.quantidade.ToString("n3") + " " + cUnid;
                // The unit price is shown only when there is neither a discount nor a surcharge,
                // because otherwise quantity times price would not match the total.
                if (!(it.desconto > 0 || it.acrescimo > 0))
                    quant += " x " + it.valorUnitario.ToString("c2");
                retorno += quant;
                // quant must be shorter than maxPosicoes, or PadLeft gets a negative width and
                // throws. For example, with 48 positions and an 18-character quant, the total is
                // right-aligned in the last 30.
                retorno += it.valorTotalLiquido.ToString("c2").PadLeft(maxPosicoes - quant.Length, ' ');
            }
            else
            {
                retorno += it.numeroItem.ToString().PadLeft(5, '0') + "  " + codProp + " " + it.descricao + "\n";

                string aliqicms = "";
                // An aliquotaSTR of "00" counts as absent and falls back to the numeric rate. The
                // two branches pad to 10 and to 7.
                if (!string.IsNullOrEmpty(it.aliquotaSTR) && it.aliquotaSTR != "00")
                    aliqicms = it.aliquotaSTR.PadRight(10, ' ');
                else
                    aliqicms = it.aliquota.ToString("n2").PadRight(7, ' ');

                if (it.desconto > 0 || it.acrescimo > 0)
                {
                    retorno += aliqicms + "  " + it.quantidade.ToString("n3") + " " + cUnid + "\n";
                    // This shows the gross amount, unit price times quantity, then + surcharge and
                    // - discount, which should reach valorTotalLiquido.
                    string decomp = (it.valorUnitario * it.quantidade).ToString("n2");
                    if (it.acrescimo > 0)
                        decomp += " + " + it.acrescimo.ToString("n2");
                    if (it.desconto > 0)
                        decomp += " - " + it.desconto.ToString("n2");
                    // "Desc./Acré.:" is 12 characters, hence maxPosicoes - 12.
                    retorno += "Desc./Acré.:" + decomp.PadLeft(maxPosicoes - 12, ' ') + "\n";
                }
                else
                {
                    retorno += aliqicms + "  " + it.quantidade.ToString("n3") + " " + cUnid + " x " + it.valorUnitario.ToString("c2") + "\n";
                }
                retorno += it.valorTotalLiquido.ToString("c2").PadLeft(maxPosicoes, ' ');
            }
            return retorno;
        }

        #endregion

        #region ordem de servico

        /// <summary>
        /// Linha de um produto ou serviço da OS, como no cabeçalho "Código / Prod./Serv.", "Quantidade / Total":
        /// código e descrição, a ocorrência quando houver, e a quantidade com o total alinhado à direita.
        /// </summary>
        private static string getLinhaItemOSGenerica(ProdutosOrdemServicoGenerica it, int maxPosicoes)
        {
            string retorno = it.codigoProduto + "  " + it.descricaoProduto + "\n";
            if (!string.IsNullOrEmpty(it.descricaoOcorrencia))
                retorno += "OBS.: " + it.descricaoOcorrencia + "\n";
            string quant = it.quantidade.ToString("n3") + " x " + it.valorUnitario.ToString("c2");
            // This follows the same rule as the pre-sale line: quant must be shorter than
            // maxPosicoes.
            retorno += quant + it.valorTotal.ToString("c2").PadLeft(maxPosicoes - quant.Length, ' ');
            return retorno;
        }

        #endregion

        #region DAV

        /// <summary>
        /// Imprime o DAV (orçamento) com cliente, vendedor e parceiro, os itens e os totais. As pessoas do próprio
        /// DAV valem primeiro; as do chamador só quando o DAV não as tem carregadas.
        /// </summary>
        public static void ImprimirDAV(DAV dav, int idImpNaoFiscal, Pessoa pDestinatario, Pessoa pVendedor, Pessoa pParc)
        {
            ParametrosGerais parametrosGerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            // With an odd width one column stays unused: 51 gives two halves of 25.
            int ncol2 = toCol / 2;
            string stC = "".PadRight(toCol, '-');

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            // barrasCode is static and cleared on every call, so a code from an earlier document
            // never reappears.
            barrasCode = "";
            if (impNF != null && impNF.imprimirCBPreVenda)
            {
                barrasCode = FentaNia.Helpers.Util.GerarEAN13Relat(Convert.ToInt32(dav.idDAV), 2);
            }

            // The DAV's own loaded people come first, and the caller's arguments only fill the
            // gaps.
            Pessoa cliente = dav.Pessoa ?? pDestinatario;
            Pessoa vendedor = (dav.Funcionarios != null && dav.Funcionarios.Pessoa != null) ? dav.Funcionarios.Pessoa : pVendedor;
            Pessoa parceiro = dav.Pessoa1 ?? pParc;

            string txt = GetCabecalhoComprovante("DOCUMENTO AUXILIAR DE VENDA - ORÇAMENTO", toCol);

            txt += dav.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(ncol2, ' ')
                + ("DAV Nº: " + dav.idDAV.ToString().PadLeft(10, '0')).PadLeft(ncol2, ' ') + "\n";
            if (dav.validadeDias > 0)
            {
                // Validity counts from the issue date: 15 days after issue, not after printing.
                txt += "Válido até: " + dav.dataInicioEmissao.AddDays(dav.validadeDias).ToString("dd/MM/yyyy") + "\n";
            }
            txt += stC + "\n";

            if (cliente != null)
            {
                txt += "Cliente: " + cliente.nome + "\n";
                // The document prints when there is no company or when the company has not turned
                // it off.
                if (empresa == null || !empresa.naoImprmirDocCliEmpNaoFiscal)
                    txt += "Documento: " + FormataDocumento(cliente) + "\n";
            }
            if (vendedor != null)
            {
                txt += "Vendedor: " + vendedor.idPessoa + " - " + vendedor.nome + "\n";
            }
            if (parceiro != null)
            {
                txt += "Parceiro: " + parceiro.idPessoa + " - " + parceiro.nome + "\n";
            }

            txt += "NÃO É DOCUMENTO FISCAL – NÃO É VÁLIDO COMO RECIBO E COMO GARANTIA DE MERCADORIA\n- NÃO COMPROVA PAGAMENTO\n";
            txt += stC + "\n";
            txt += "Item      Código".PadRight(ncol2, ' ') + "Produto".PadLeft(ncol2, ' ') + "\n"
                 + "Alíquota  Unidades".PadRight(ncol2, ' ') + "Total".PadLeft(ncol2, ' ') + "\n"
                 + stC + "\n";

            // Items print in numeroItem order regardless of how the collection is loaded.
            foreach (ItensDAV item in dav.ItensDAV.OrderBy(it => it.numeroItem))
            {
                txt += getLinhaItemDAV(item, toCol, parametrosGerais) + "\n";
            }

            // This is the sum of quantities, not a count of lines: two items of 3 give 6.000.
            txt += stC + "\nQUANTIDADE ITENS: " + dav.ItensDAV.Sum(it => it.quantidade).ToString("f3") + "\n";
            // "Sub-Total: " is 11 characters, so the amount ends at column toCol. The -10 for
            // "Desconto: " and -11 for "Acréscimo: " follow the same rule.
            txt += "Sub-Total: " + dav.subtotal.ToString("c2").PadLeft(toCol - 11, ' ') + "\n";
            if (dav.desconto > 0)
            {
                txt += "Desconto: " + ("-" + dav.desconto.ToString("c2")).PadLeft(toCol - 10, ' ') + "\n";
            }
            if (dav.acrescimo > 0)
            {
                txt += "Acréscimo: " + ("+" + dav.acrescimo.ToString("c2")).PadLeft(toCol - 11, ' ') + "\n";
            }
            // "T O T A L   R $" is 15 characters; the leading "\n" is not on that line. The same
            // holds for the other spaced-out totals.
            txt += "\nT O T A L   R $" + dav.valorTotalLiquido.ToString("c2").PadLeft(toCol - 15, ' ') + "\n";

            if (dav.FormaPagamento != null)
            {
                txt += dav.FormaPagamento.descricao + "\n";
            }

            if (!string.IsNullOrEmpty(dav.observacao))
            {
                txt += "\n" + dav.observacao + "\n";
            }

            txt += "\n\nAss.: _____________________________\n";
            // This is the moment of printing, not the DAV issue date.
            txt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";

            Imprimir(txt);
        }

        #endregion

        #region entrada e saida

        /// <summary>
        /// Imprime a entrada ou saída manual de mercadoria com a pessoa, o funcionário, os itens e os totais.
        /// </summary>
        public static void ImprimirEntradaSaida(EntradaSaida entradaSaida, int idImpNaoFiscal, Pessoa pDestinatario, Pessoa pVendedor)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            int ncol2 = toCol / 2;
            string stC = "".PadRight(toCol, '-');

            string titulo = entradaSaida.entrada ? "ENTRADA DE MERCADORIAS" : "SAÍDA DE MERCADORIAS";
            string txt = GetCabecalhoComprovante(titulo, toCol);

            txt += entradaSaida.dataAbertura.ToString("dd/MM/yyyy HH:mm").PadRight(ncol2, ' ')
                + ("Id: " + entradaSaida.idEntradaSaida.ToString().PadLeft(6, '0')).PadLeft(ncol2, ' ') + "\n";
            if (!string.IsNullOrEmpty(entradaSaida.operador))
            {
                txt += "Operador: " + entradaSaida.operador + "\n";
            }

            // One cache serves both lookups below.
            PessoasCadastradas cache = null;
            Pessoa entidade = BuscaPessoa(ref cache, entradaSaida.idEntidade, pDestinatario);
            if (entidade != null)
            {
                txt += (entradaSaida.entrada ? "Fornecedor: " : "Destinatário: ") + entidade.nome + "\n";
                txt += "Documento: " + FormataDocumento(entidade) + "\n";
            }
            else if (entradaSaida.idEntidade != null)
            {
                // An id that is not found still prints, so the document shows who it pointed to.
                txt += "Pessoa de identificador " + entradaSaida.idEntidade + "\n";
            }

            Pessoa funcionario = BuscaPessoa(ref cache, entradaSaida.idFuncionario, pVendedor);
            if (funcionario != null)
            {
                txt += "Funcionário: " + funcionario.idPessoa + " - " + funcionario.nome + "\n";
            }
            txt += stC + "\n";
            txt += "Código".PadRight(ncol2, ' ') + "Produto".PadLeft(ncol2, ' ') + "\n"
                 + "Quantidade".PadRight(ncol2, ' ') + "Total".PadLeft(ncol2, ' ') + "\n"
                 + stC + "\n";

            foreach (itensEntradaSaida item in entradaSaida.itensEntradaSaida)
            {
                txt += item.codigoProduto + "  " + item.descricaoProduto + "\n";
                string quant = item.quantidade.ToString("n3") + " " + item.unidadeProduto + " x " + item.valorUnitario.ToString("c2");
                txt += quant + item.valorTotal.ToString("c2").PadLeft(toCol - quant.Length, ' ') + "\n";
                if (!string.IsNullOrEmpty(item.observacao))
                    txt += "OBS.: " + item.observacao + "\n";
            }

            txt += stC + "\nQUANTIDADE ITENS: " + entradaSaida.itensEntradaSaida.Sum(it => it.quantidade).ToString("f3") + "\n";
            // "Total Custo: " is 13 characters.
            txt += "Total Custo: " + entradaSaida.totalLiquidoCusto.ToString("c2").PadLeft(toCol - 13, ' ') + "\n";
            txt += "\nT O T A L   R $" + entradaSaida.totalLiquidoVenda.ToString("c2").PadLeft(toCol - 15, ' ') + "\n";

            if (!string.IsNullOrEmpty(entradaSaida.observacao))
            {
                txt += "\n" + entradaSaida.observacao + "\n";
            }

            txt += "\n\nAss.: _____________________________\n";
            Imprimir(txt);
        }

        #endregion

        #region malote

        /// <summary>
        /// Comprovante de uma sangria ou suprimento de caixa, com o saldo que o chamador informar.
        /// </summary>
        public static void ImprimirMaloteMovimento(MaloteMovimentos movimento, int idImpNaoFiscal, string textoSaldo, Pessoa pessoa)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            string stC = "".PadRight(toCol, '-');

            string txt = GetCabecalhoComprovante(movimento.Suprimento ? "SUPRIMENTO DE CAIXA" : "SANGRIA DE CAIXA", toCol);

            txt += "Id: " + movimento.idMaloteMovimentos.ToString().PadLeft(6, '0') + "\n";
            if (movimento.TipoMovimento != null)
            {
                txt += "Tipo: " + movimento.TipoMovimento.descricao + "\n";
            }
            if (movimento.FormaPagamento != null)
            {
                txt += "Forma: " + movimento.FormaPagamento.descricao + "\n";
            }

            Pessoa p = movimento.Pessoa;
            // Unlike BuscaPessoa, the caller's person is also taken when the movement has no
            // idPessoa at all.
            if (p == null && pessoa != null && (movimento.idPessoa == null || movimento.idPessoa == pessoa.idPessoa))
            {
                p = pessoa;
            }
            if (p != null)
            {
                txt += "Pessoa: " + p.idPessoa + " - " + p.nome + "\n";
            }
            if (!string.IsNullOrEmpty(movimento.operador))
            {
                txt += "Operador: " + movimento.operador + "\n";
            }
            if (!string.IsNullOrEmpty(movimento.motivo))
            {
                txt += "Motivo: " + movimento.motivo + "\n";
            }
            txt += stC + "\n";
            txt += "\nV A L O R   R $" + movimento.valor.ToString("c2").PadLeft(toCol - 15, ' ') + "\n";

            if (!string.IsNullOrEmpty(textoSaldo))
            {
                txt += "\n" + textoSaldo + "\n";
            }

            txt += "\n\nAss.: _____________________________\n";
            txt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            Imprimir(txt);
        }

        /// <summary>
        /// Relação das sangrias e suprimentos dados, um por linha, com o total de cada tipo.
        /// </summary>
        public static void ImprimirTodosMaloteMovimento(List<MaloteMovimentos> lista, int idImpNaoFiscal)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            string stC = "".PadRight(toCol, '-');

            string txt = GetCabecalhoComprovante("SANGRIAS E SUPRIMENTOS", toCol);
            // "Movimento" is 9 characters and "Valor\n" is padded to toCol - 8, so "Valor" ends at
            // column toCol.
            txt += "Movimento" + "Valor\n".PadLeft(toCol - 8, ' ');
            txt += stC + "\n";

            foreach (MaloteMovimentos movimento in lista)
            {
                string desc = (movimento.Suprimento ? "SUPR. " : "SANG. ") + movimento.idMaloteMovimentos;
                if (movimento.TipoMovimento != null)
                    desc += " " + movimento.TipoMovimento.descricao;
                txt += desc + "\n";
                if (!string.IsNullOrEmpty(movimento.motivo))
                    txt += movimento.motivo + "\n";
                txt += movimento.valor.ToString("c2").PadLeft(toCol, ' ') + "\n";
            }

            txt += stC + "\n";
            // The labels are 16 and 19 characters. An empty list prints two zero totals.
            txt += "Total Sangrias: " + lista.Where(it => !it.Suprimento).Sum(it => it.valor).ToString("c2").PadLeft(toCol - 16, ' ') + "\n";
            txt += "Total Suprimentos: " + lista.Where(it => it.Suprimento).Sum(it => it.valor).ToString("c2").PadLeft(toCol - 19, ' ') + "\n";
            txt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            Imprimir(txt);
        }

        /// <summary>
        /// Fechamento do caixa: cada forma de pagamento com o valor do sistema e, quando houver, a diferença para
        /// o informado.
        /// </summary>
        public static void ImprimirFechamento(MaloteCuponsFiscais malote, List<ListaDado> lista, int idImpNaoFiscal)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            string stC = "".PadRight(toCol, '-');

            string txt = GetCabecalhoComprovante("FECHAMENTO DE CAIXA", toCol);
            if (malote != null)
            {
                txt += "Malote: " + malote.idMaloteCuponsFiscais.ToString().PadLeft(6, '0') + "\n";
                if (malote.dataFiscalFechamento != null)
                    txt += "Data: " + malote.dataFiscalFechamento.Value.ToString("dd/MM/yyyy HH:mm") + "\n";
                if (!string.IsNullOrEmpty(malote.operador))
                    txt += "Operador: " + malote.operador + "\n";
                txt += "Fundo de Caixa: " + malote.fundoCaixa.ToString("c2").PadLeft(toCol - 16, ' ') + "\n";
                txt += "Troco que Fica: " + malote.trocoFica.ToString("c2").PadLeft(toCol - 16, ' ') + "\n";
            }
            txt += stC + "\n";
            // "Forma" plus "Sistema\n" padded to toCol - 4 puts "Sistema" flush right.
            txt += "Forma" + "Sistema\n".PadLeft(toCol - 4, ' ');
            txt += stC + "\n";

            foreach (ListaDado item in lista)
            {
                txt += item.Descricao + "\n";
                txt += item.Valor.ToString("c2").PadLeft(toCol, ' ') + "\n";
                // The difference line appears only when it is nonzero.
                if (item.Diferenca != 0)
                    txt += "Diferença: " + item.Diferenca.ToString("c2").PadLeft(toCol - 11, ' ') + "\n";
            }

            txt += stC + "\n";
            // The total sums the system values only; differences are not added.
            txt += "\nT O T A L   R $" + lista.Sum(it => it.Valor).ToString("c2").PadLeft(toCol - 15, ' ') + "\n";
            if (malote != null && !string.IsNullOrEmpty(malote.observacoes))
                txt += "\n" + malote.observacoes + "\n";
            txt += "\n\nAss.: _____________________________\n";
            txt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            Imprimir(txt);
        }

        #endregion

        #region recibo e relatorios

        /// <summary>
        /// Imprime o recibo já montado pelo chamador, abaixo do cabeçalho da empresa.
        /// </summary>
        public static void ImprimirRecibo(string recibo, int idImpNaoFiscal)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);

            string txt = GetCabecalhoComprovante("RECIBO", toCol);
            txt += recibo + "\n";
            txt += "\nimpresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            Imprimir(txt);
        }

        /// <summary>
        /// Relatório de vendas: cada linha do relatório com a quantidade e o valor, e o total vendido.
        /// </summary>
        public static void ImprimirRelatVendaDado(string titulo, List<RelatVendaDado> lista, int idImpNaoFiscal, decimal totalVendido)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            string stC = "".PadRight(toCol, '-');

            string txt = GetCabecalhoComprovante(titulo, toCol);
            // "Info" plus "Valor\n" padded to toCol - 3 puts "Valor" flush right.
            txt += "Info" + "Valor\n".PadLeft(toCol - 3, ' ');
            txt += stC + "\n";

            foreach (RelatVendaDado item in lista)
            {
                txt += item.Campo + "\n";
                string quant = item.Quantidade.ToString("n3");
                txt += quant + item.Valor.ToString("c2").PadLeft(toCol - quant.Length, ' ') + "\n";
            }

            txt += stC + "\n";
            // The total comes from the caller, not from the rows.
            txt += "TOTAL VENDIDO: " + totalVendido.ToString("c2").PadLeft(toCol - 15, ' ') + "\n";
            txt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            Imprimir(txt);
        }

        /// <summary>
        /// Resumo rápido: cada linha com a descrição e o valor; o total é o do resumo (ValorTotal da primeira
        /// linha), como na tela.
        /// </summary>
        public static void ImprimirListaDado(string titulo, List<ListaDado> lista, int idImpNaoFiscal)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            string stC = "".PadRight(toCol, '-');

            string txt = GetCabecalhoComprovante(titulo, toCol);
            txt += "Info" + "Valor\n".PadLeft(toCol - 3, ' ');
            txt += stC + "\n";

            foreach (ListaDado item in lista)
            {
                txt += item.Descricao + "\n";
                txt += item.Valor.ToString("c2").PadLeft(toCol, ' ') + "\n";
            }

            // The total is the ValorTotal of the first row, not a sum of the rows. An empty list
            // prints zero.
            ListaDado primeiro = lista.FirstOrDefault();
            txt += stC + "\n";
            txt += "T O T A L   R $" + (primeiro != null ? primeiro.ValorTotal : 0).ToString("c2").PadLeft(toCol - 15, ' ') + "\n";
            txt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            Imprimir(txt);
        }

        /// <summary>
        /// Vendas do caixa por departamento ou produto: cada grupo com a quantidade (Valor) e o total (ValorTotal).
        /// </summary>
        public static void ImprimirListaDadoDept(string titulo, List<ListaDado> lista, int layout)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            string stC = "".PadRight(toCol, '-');

            string txt = GetCabecalhoComprovante(titulo, toCol);
            // "Quantidade" is 10 characters, hence toCol - 9 for "Total\n".
            txt += "Quantidade" + "Total\n".PadLeft(toCol - 9, ' ');
            txt += stC + "\n";

            foreach (ListaDado item in lista)
            {
                txt += item.Descricao + "\n";
                // In this layout Valor holds the quantity and ValorTotal the money.
                string quant = item.Valor.ToString("n3");
                txt += quant + item.ValorTotal.ToString("c2").PadLeft(toCol - quant.Length, ' ') + "\n";
            }

            txt += stC + "\n";
            txt += "QUANTIDADE: " + lista.Sum(it => it.Valor).ToString("n3") + "\n";
            txt += "T O T A L   R $" + lista.Sum(it => it.ValorTotal).ToString("c2").PadLeft(toCol - 15, ' ') + "\n";
            txt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            Imprimir(txt);
        }

        #endregion

        #region venda

        /// <summary>
        /// Termo de garantia dos itens da venda cujo produto tem garantia: prazo em dias, data final e o texto
        /// da garantia do produto.
        /// </summary>
        public static void ImprimirGarantiaVenda(CupomFiscalVenda venda, Pessoa cliente, Pessoa vendedor)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            int ncol2 = toCol / 2;
            string stC = "".PadRight(toCol, '-');

            string txt = GetCabecalhoComprovante("TERMO DE GARANTIA", toCol);
            txt += venda.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(ncol2, ' ')
                + ("Venda: " + venda.idu).PadLeft(ncol2, ' ') + "\n";

            Pessoa pCliente = venda.Pessoa ?? cliente;
            if (pCliente != null)
            {
                txt += "Cliente: " + pCliente.nome + "\n";
                txt += "Documento: " + FormataDocumento(pCliente) + "\n";
            }
            if (vendedor != null)
            {
                txt += "Vendedor: " + vendedor.idPessoa + " - " + vendedor.nome + "\n";
            }
            txt += stC + "\n";

            // Items without a product or without warranty are skipped. If none qualify, only the
            // header and the signature print.
            foreach (ItensCupomFiscal item in venda.ItensCupomFiscal.Where(it => it.Produtos != null && it.Produtos.temGarantia))
            {
                txt += item.codigoProduto + "  " + item.descricao + "\n";
                // The end date counts from the sale's issue date.
                txt += "Garantia: " + item.Produtos.garantia + " dias, até "
                    + venda.dataInicioEmissao.AddDays(item.Produtos.garantia).ToString("dd/MM/yyyy") + "\n";
                if (item.Produtos.GarantiasProd != null)
                {
                    if (!string.IsNullOrEmpty(item.Produtos.GarantiasProd.descricao1))
                        txt += item.Produtos.GarantiasProd.descricao1 + "\n";
                    if (!string.IsNullOrEmpty(item.Produtos.GarantiasProd.descricao2))
                        txt += item.Produtos.GarantiasProd.descricao2 + "\n";
                }
                txt += "\n";
            }

            txt += "\n\nAss.: _____________________________\n";
            Imprimir(txt);
        }

        /// <summary>
        /// Pedido da cozinha de uma venda feita direto no caixa: um comprovante por impressora dos itens (os sem
        /// impressora vão para a padrão).
        /// </summary>
        public static void ImprimirCupomFiscalVendaCozinha(CupomFiscalVenda venda)
        {
            ImpNaoFiscais padrao = GetImpressoraNaoFiscal();
            ImpNaoFiscaisCadastradas impCad = null;

            // One slip goes out per distinct printer id. Items with no printer have a null id,
            // which sorts first and prints on the default printer. If an unknown id also falls
            // back to the default, that printer gets a second slip.
            foreach (int? idImp in venda.ItensCupomFiscal.Select(it => it.impNaoFiscal).Distinct().OrderBy(it => it))
            {
                ImpNaoFiscais impFisc = padrao;
                if (idImp != null)
                {
                    if (impCad == null)
                        impCad = new ImpNaoFiscaisCadastradas();
                    impFisc = impCad.ListaTodosImpNaoFiscais.FirstOrDefault(it => it.idImpNaoFiscais == idImp) ?? padrao;
                }
                if (impFisc == null)
                {
                    MessageBox.Show("Nenhuma impressora Não Fiscal configurada no sistema");
                    // Returning here drops the remaining printers, but slips already sent for
                    // earlier groups stay printed.
                    return;
                }

                int maxColpChar = GetColunas(impFisc);
                // Model 0 gets half the columns, using integer division: 48 becomes 24 and 51
                // becomes 25.
                if (impFisc.idModelo == 0)
                    maxColpChar = Convert.ToInt32(maxColpChar / 2);

                string comprovanteCoz = impFisc.descricao + "\n";
                comprovanteCoz += "VENDA " + venda.idu + "  H: " + venda.dataInicioEmissao.ToString("HH:mm");
                if (venda.viagem)
                    comprovanteCoz += "\nP/ VIAGEM";
                if (venda.Pessoa != null)
                    comprovanteCoz += "\nCLIENTE: " + venda.Pessoa.nome;
                comprovanteCoz += "\n\nQTD   DESCRIÇÃO (COD)\n\n";

                // == on int? matches null to null, so the null group collects exactly the items
                // without a printer.
                foreach (ItensCupomFiscal item in venda.ItensCupomFiscal.Where(it => it.impNaoFiscal == idImp))
                {
                    // The "0" format rounds the quantity to a whole number, so 2.4 prints as 2.
                    comprovanteCoz += Util.QuebraTexto("* " + item.quantidade.ToString("0") + "  " + item.descricao + "(" + item.codigoProduto + ")\n", maxColpChar);
                    if (!string.IsNullOrEmpty(item.composicao))
                        comprovanteCoz += Util.QuebraTexto("=> " + item.composicao + "\n", maxColpChar);
                    comprovanteCoz += "\n";
                }
                ImprimirCozinha(comprovanteCoz, impFisc);
            }
        }

        #endregion

        #region conta cliente

        /// <summary>
        /// Extrato da conta do cliente a partir de dataInicio: os movimentos (só os débitos, se pedido), com os
        /// produtos das vendas salvo naoImprimirProdutos; apenasSaldo imprime só o saldo.
        /// </summary>
        public static void ImprimirPessoaConta(PessoaConta conta, int idImpNaoFiscal, DateTime dataInicio, bool naoImprimirProdutos, bool apenasSaldo, bool apenasDebitos)
        {
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            int toCol = GetColunas(impNF);
            string stC = "".PadRight(toCol, '-');

            string txt = GetCabecalhoComprovante("EXTRATO CONTA CLIENTE", toCol);
            if (conta.Pessoa != null)
            {
                txt += "Cliente: " + conta.Pessoa.idPessoa + " - " + conta.Pessoa.nome + "\n";
            }
            txt += "Conta: " + conta.idPessoaConta + "   Desde: " + dataInicio.ToString("dd/MM/yyyy") + "\n";
            txt += stC + "\n";

            if (!apenasSaldo)
            {
                // Debits-only drops credits. Movements before dataInicio are never listed, and the
                // rest go oldest first.
                foreach (MovimentoContaPessoa mov in conta.MovimentoContaPessoa
                    .Where(it => it.dataMovimento >= dataInicio && (!apenasDebitos || !it.credito))
                    .OrderBy(it => it.dataMovimento))
                {
                    string linha = mov.dataMovimento.ToString("dd/MM/yy HH:mm") + (mov.credito ? " CRED." : " DEB.");
                    // Debits print as negative amounts.
                    txt += linha + (mov.credito ? mov.valor : -mov.valor).ToString("c2").PadLeft(toCol - linha.Length, ' ') + "\n";
                    if (!string.IsNullOrEmpty(mov.observacao))
                        txt += mov.observacao + "\n";
                    if (!naoImprimirProdutos && mov.CupomFiscalVenda != null)
                    {
                        foreach (ItensCupomFiscal item in mov.CupomFiscalVenda.ItensCupomFiscal)
                        {
                            txt += "  " + item.quantidade.ToString("n3") + " " + item.descricao + "\n";
                        }
                    }
                }
                txt += stC + "\n";
                // These are the account's stored totals, not sums of the listed movements. With
                // dataInicio or apenasDebitos filtering, they will not match the lines above.
                txt += "Créditos: " + conta.totalCreditos.ToString("c2").PadLeft(toCol - 10, ' ') + "\n";
                txt += "Débitos: " + conta.totalDebitos.ToString("c2").PadLeft(toCol - 9, ' ') + "\n";
            }

            // The balance prints whatever apenasSaldo says, and always comes from conta.saldo.
            txt += "\nS A L D O   R $" + conta.saldo.ToString("c2").PadLeft(toCol - 15, ' ') + "\n";
            txt += "\n\nAss.: _____________________________\n";
            txt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";
            Imprimir(txt);
        }

        #endregion
    }
}
