using System;
using System.Collections.Generic;
using System.Linq;
using FentaNia.Dicionarios;
using FentaNia.MyModels;

namespace SiComponentes.Controls.ImpressaoPDF
{
    using DraleRio.Models;

    /// <summary>
    /// Relatórios em PDF dos documentos de venda (orçamento/DAV, pré-venda, venda, entrada/saída manual e recibo):
    /// monta os dados do cabeçalho e dos itens e os entrega ao componente de PDF (FentaNia.Helpers.Util). acao 1
    /// abre o PDF para imprimir; acao 0 só gera o arquivo e devolve o caminho (para anexar ao e-mail).
    /// </summary>
    public static class ImpressaoRelatPDF
    {
        /// <summary>
        /// CPF is checked before CNPJ, and a person with neither yields an empty string. For a
        /// numeric value, the zero placeholders pad missing leading digits to 11 (CPF) or 14
        /// (CNPJ).
        /// </summary>
        private static string Documento(Pessoa p)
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
        /// Cabeçalho comum: empresa, pessoa (cliente ou destinatário), vendedor e parceiro.
        /// </summary>
        private static ImpressaoRelatPDFDado Cabecalho(string titulo, Pessoa cliente, Pessoa vendedor, Pessoa parceiro, bool comObs, bool comCliente)
        {
            // Without a current empresa, the company fields stay empty.
            ImpressaoRelatPDFDado dado = new ImpressaoRelatPDFDado();
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa != null)
            {
                dado.cabecalho = empresa.tituloOS1;
                if (empresa.Pessoa != null)
                {
                    dado.empresa = empresa.Pessoa.nome;
                    dado.docEmpresa = Documento(empresa.Pessoa);
                    // Null parts become empty text, but the separators are kept.
                    dado.infoEmp = empresa.Pessoa.logradouro + ", " + empresa.Pessoa.numero + " - " + empresa.Pessoa.bairro + " - " + empresa.Pessoa.telefone;
                }
            }
            dado.titulo = titulo;
            dado.dataRelat = DateTime.Now;
            dado.msgFiscal = "NÃO É DOCUMENTO FISCAL";
            dado.comObs = comObs;
            // The customer block is asked for only when a cliente exists.
            dado.comCliente = comCliente && cliente != null;
            if (cliente != null)
            {
                dado.idPessoa = cliente.idPessoa;
                dado.nomePessoa = cliente.nome;
                dado.docPessoa = Documento(cliente);
                // The number and its comma are added only when a number exists.
                dado.enderecoPessoa = cliente.logradouro + (string.IsNullOrEmpty(cliente.numero) ? "" : ", " + cliente.numero);
                dado.bairroPessoa = cliente.bairro;
                // Gives "município/UF". Without a município, only the UF is shown.
                dado.cidadePessoa = (cliente.Municipios != null ? cliente.Municipios.nome + "/" : "") + cliente.codigoUF;
                dado.telefonePessoa = cliente.telefone;
                dado.emailPessoa = cliente.email;
            }
            if (vendedor != null)
                dado.vendedor = vendedor.idPessoa + " - " + vendedor.nome;
            if (parceiro != null)
                dado.parceiro = parceiro.idPessoa + " - " + parceiro.nome;
            return dado;
        }

        public static string ImprimirRelatDAV(DAV dav, Pessoa cliente, Pessoa vendedor, Pessoa parceiro, ProdutosCadastrados produtosCadastrados, bool comObs, bool comCliente, int acao)
        {
            ImpressaoRelatPDFDado dado = Cabecalho("ORÇAMENTO", cliente, vendedor, parceiro, comObs, comCliente);
            // Convert.ToInt32 throws if idDAV falls outside the int range.
            dado.id = Convert.ToInt32(dav.idDAV);
            dado.idu = dav.idu;
            // The report date is replaced by the emission date, overriding the one set in
            // Cabecalho.
            dado.dataRelat = dav.dataInicioEmissao;
            dado.validade = dav.validadeDias;
            dado.subTotal = dav.subtotal;
            dado.desconto = dav.desconto;
            dado.acrescimo = dav.acrescimo;
            dado.total = dav.valorTotalLiquido;
            dado.obs = dav.observacao;
            // The FormaPagamento description is preferred. Otherwise the meioPagamento text is
            // used.
            dado.pagamento = dav.FormaPagamento != null ? dav.FormaPagamento.descricao : dav.meioPagamento;
            // The amount is passed as text with two decimals, formatted in the current culture.
            dado.valorExtenso = FentaNia.Helpers.Util.ValorExtenso(dav.valorTotalLiquido.ToString("f2"));

            // Only items with idSituacoesItens 1 are listed, in item-number order.
            List<ImpressaoItensPDFDado> itens = dav.ItensDAV.Where(it => it.idSituacoesItens == 1).OrderBy(it => it.numeroItem)
                .Select(it => new ImpressaoItensPDFDado
                {
                    id = it.idItensDAV,
                    num = it.numeroItem,
                    codigo = it.codigoProduto,
                    descricao = it.descricao,
                    qtd = it.quantidade,
                    vUnit = it.valorUnitario,
                    total = it.valorTotalLiquido,
                    desconto = it.desconto,
                    acrescimo = it.acrescimo
                }).ToList();
            return FentaNia.Helpers.Util.ImprimirRelatPDF(dado, itens, acao);
        }

        public static string ImprimirRelatPreVenda(PreVendas pre, Pessoa cliente, Pessoa vendedor, Pessoa parceiro, ProdutosCadastrados produtosCadastrados, bool comObs, bool comCliente, int acao)
        {
            ImpressaoRelatPDFDado dado = Cabecalho("PRÉ-VENDA", cliente, vendedor, parceiro, comObs, comCliente);
            dado.id = Convert.ToInt32(pre.idPreVendas);
            dado.idu = pre.idu;
            dado.referencia = pre.nomeReferencia;
            dado.dataRelat = pre.dataInicioEmissao;
            dado.subTotal = pre.subtotal;
            dado.desconto = pre.desconto;
            dado.acrescimo = pre.acrescimo;
            dado.total = pre.valorTotalLiquido;
            dado.obs = pre.observacao;
            dado.pagamento = pre.FormaPagamento != null ? pre.FormaPagamento.descricao : pre.meioPagamento;
            dado.valorExtenso = FentaNia.Helpers.Util.ValorExtenso(pre.valorTotalLiquido.ToString("f2"));
            dado.codigoBarras = FentaNia.Helpers.Util.GerarEAN13Relat(pre.idPreVendas, 3);

            List<ImpressaoItensPDFDado> itens = pre.ItensPreVenda.Where(it => it.idSituacoesItens == 1).OrderBy(it => it.numeroItem)
                .Select(it => new ImpressaoItensPDFDado
                {
                    id = it.idItensPreVenda,
                    num = it.numeroItem,
                    codigo = it.codigoProduto,
                    descricao = it.descricao,
                    qtd = it.quantidade,
                    vUnit = it.valorUnitario,
                    total = it.valorTotalLiquido,
                    obs = it.composicao,
                    desconto = it.desconto,
                    acrescimo = it.acrescimo
                }).ToList();
            return FentaNia.Helpers.Util.ImprimirRelatPDF(dado, itens, acao);
        }

        /// <summary>
        /// Fills the caller's itens list and returns the header, so the printing call receives
        /// both.
        /// </summary>
        private static ImpressaoRelatPDFDado DadosVenda(CupomFiscalVenda venda, Pessoa cliente, Pessoa vendedor, Pessoa parceiro, bool comObs, bool comCliente, List<ImpressaoItensPDFDado> itens)
        {
            ImpressaoRelatPDFDado dado = Cabecalho("VENDA", cliente, vendedor, parceiro, comObs, comCliente);
            dado.id = venda.idCupomFiscalVenda;
            dado.idu = venda.idu;
            dado.dataRelat = venda.dataInicioEmissao;
            dado.subTotal = venda.subtotal;
            dado.desconto = venda.desconto;
            dado.acrescimo = venda.acrescimo;
            dado.total = venda.valorTotalLiquido;
            dado.obs = venda.obsVenda;
            // Each payment becomes "form value", joined by commas and formatted as currency in the
            // current culture. With no payments, the text is empty.
            dado.pagamento = string.Join(", ", venda.PagamentosCupomFiscal.Select(p =>
                (p.FormaPagamento != null ? p.FormaPagamento.descricao : Convert.ToString(p.meioPagamento)) + " " + p.valorPago.ToString("c2")));
            dado.valorExtenso = FentaNia.Helpers.Util.ValorExtenso(venda.valorTotalLiquido.ToString("f2"));
            // This looks at all items, whatever their situação, while the printed list below keeps
            // only situação 1.
            dado.exibirGarantia = venda.ItensCupomFiscal.Any(it => it.Produtos != null && it.Produtos.temGarantia);

            itens.AddRange(venda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).OrderBy(it => it.numeroItem)
                .Select(it => new ImpressaoItensPDFDado
                {
                    id = it.idItensCupomFiscal,
                    num = it.numeroItem,
                    codigo = it.codigoProduto,
                    descricao = it.descricao,
                    qtd = it.quantidade,
                    vUnit = it.valorUnitario,
                    total = it.valorTotalLiquido,
                    obs = it.composicao,
                    desconto = it.desconto,
                    acrescimo = it.acrescimo,
                    diasGarantia = it.Produtos != null && it.Produtos.temGarantia ? (int?)it.Produtos.garantia : null,
                    descricaoGarantia = it.Produtos != null && it.Produtos.GarantiasProd != null ? it.Produtos.GarantiasProd.descricao1 : null
                }));
            return dado;
        }

        public static string ImprimirRelatVenda(CupomFiscalVenda venda, Pessoa cliente, Pessoa vendedor, Pessoa parceiro, ProdutosCadastrados produtosCadastrados, bool comObs, bool comCliente, int acao, List<ImpressaoItensPDFDado> itensDevolucao = null)
        {
            List<ImpressaoItensPDFDado> itens = new List<ImpressaoItensPDFDado>();
            ImpressaoRelatPDFDado dado = DadosVenda(venda, cliente, vendedor, parceiro, comObs, comCliente, itens);
            // itensDevolucao is passed as given, which is null when the caller omits it.
            return FentaNia.Helpers.Util.ImprimirRelatPDF(dado, itens, acao, itensDevolucao);
        }

        /// <summary>
        /// Recibo da venda com o texto já montado pelo chamador (ReciboPDFWindow), em uma ou duas vias.
        /// </summary>
        public static string ImprimirReciboVenda(CupomFiscalVenda venda, Pessoa cliente, Pessoa vendedor, Pessoa parceiro, ProdutosCadastrados produtosCadastrados, bool comObs, bool comCliente, string textoRecibo, bool duasVias)
        {
            List<ImpressaoItensPDFDado> itens = new List<ImpressaoItensPDFDado>();
            ImpressaoRelatPDFDado dado = DadosVenda(venda, cliente, vendedor, parceiro, comObs, comCliente, itens);
            dado.titulo = "RECIBO";
            dado.comRecibo = true;
            return FentaNia.Helpers.Util.ImprimirReciboPDF(dado, itens, textoRecibo, 1, duasVias);
        }

        /// <summary>
        /// Entrada ou saída manual: custo mostra os valores de custo no lugar dos de venda; tipoCodigo escolhe o
        /// que vai na coluna do código (0 o código, 1 o EAN, 2 o código do fornecedor, 3 o código com a
        /// observação do item).
        /// </summary>
        public static string ImprimirRelatEntradaSaidaManual(EntradaSaida entradaSaida, Pessoa destinatario, Pessoa emitente, ProdutosCadastrados produtosCadastrados,
            bool comObs, bool comCliente, int acao, bool custo, int tipoCodigo)
        {
            // The destinatário fills the customer block. Vendedor and parceiro are always empty
            // here.
            ImpressaoRelatPDFDado dado = Cabecalho(entradaSaida.entrada ? "ENTRADA DE MERCADORIAS" : "SAÍDA DE MERCADORIAS", destinatario, null, null, comObs, comCliente);
            if (emitente != null)
            {
                dado.tituloInfoEmp = "EMITENTE";
                // The emitente replaces the company address line under its own title.
                dado.infoEmp = emitente.nome + " " + Documento(emitente);
            }
            dado.id = entradaSaida.idEntradaSaida;
            dado.idu = entradaSaida.idu;
            dado.dataRelat = entradaSaida.dataAbertura;
            dado.dataFinalizada = entradaSaida.dataFinalizacao;
            dado.custo = custo;
            // The custo flag picks cost or sale values for subtotal and total. totalCusto always
            // carries the cost.
            dado.subTotal = custo ? entradaSaida.subtotalCusto : entradaSaida.subtotalVenda;
            dado.total = custo ? entradaSaida.totalLiquidoCusto : entradaSaida.totalLiquidoVenda;
            dado.totalCusto = entradaSaida.totalLiquidoCusto;
            dado.obs = entradaSaida.observacao;
            // The amount in words follows the total chosen above.
            dado.valorExtenso = FentaNia.Helpers.Util.ValorExtenso(dado.total.ToString("f2"));

            // Items are sorted by description and renumbered from 1. The counter is captured by
            // the lambda, and ToList runs it once, so the numbers come out consecutive.
            int num = 0;
            List<ImpressaoItensPDFDado> itens = entradaSaida.itensEntradaSaida.OrderBy(it => it.descricaoProduto)
                .Select(it => new ImpressaoItensPDFDado
                {
                    id = it.idItensEntradaSaida,
                    num = ++num,
                    codigo = tipoCodigo == 1 ? it.codigoEAN : (tipoCodigo == 2 ? it.codigoFornecedor : it.codigoProduto),
                    descricao = it.descricaoProduto,
                    obs = tipoCodigo == 3 ? it.observacao : null,
                    qtd = it.quantidade,
                    vUnit = custo ? it.custoUnitario : it.valorUnitario,
                    total = custo ? it.custoTotal : it.valorTotal,
                    desconto = it.desconto,
                    acrescimo = it.acrescimo
                }).ToList();
            return FentaNia.Helpers.Util.ImprimirRelatPDF(dado, itens, acao);
        }

        /// <summary>
        /// Duplicatas (promissórias) de uma venda: uma folha por duplicata, em ordem de vencimento, com o cliente e o
        /// valor por extenso.
        /// </summary>
        public static string ImprimirRelatDuplicatas(List<DuplicatasRecebimento> duplicatas, int acao)
        {
            // One sheet per duplicata, ordered by due date. Duplicatas without a date sort first
            // and print with the current date.
            List<ImpressaoRelatPDFDado> folhas = duplicatas.OrderBy(d => d.dataVencimento).Select(d =>
            {
                // A duplicata without Pessoa prints without the customer block.
                ImpressaoRelatPDFDado dado = Cabecalho("DUPLICATA", d.Pessoa, null, null, false, true);
                dado.id = d.idDuplicatasRecebimento;
                dado.idu = d.idu;
                dado.referencia = d.numero;
                dado.dataRelat = d.dataVencimento ?? DateTime.Now;
                dado.total = d.valor;
                dado.subTotal = d.valor;
                dado.valorExtenso = FentaNia.Helpers.Util.ValorExtenso(d.valor.ToString("f2"));
                dado.obs = d.observacao;
                dado.comPromissoria = true;
                return dado;
            }).ToList();
            return FentaNia.Helpers.Util.ImprimirRelatDuplicataPDF(folhas, acao);
        }
    }
}
