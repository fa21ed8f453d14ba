/*
 * Exercises several SiComponentes screens by building each control, setting its public properties
 * or named inner controls, and then reading back named text boxes, text blocks and model objects.
 * The contas and duplicatas tests skip the data sources' own loading. They call the private
 * LoadedData handlers through reflection with hand-made LoadedDataEventArgs, so the totals come
 * only from the entities passed in. Each test starts from a new control. Venda builds the sale
 * fixtures used by the print preview test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using SiComponentes.Controls.Animais;
using SiComponentes.Controls.Contas;
using SiComponentes.Controls.Excursao;
using SiComponentes.Controls.Pessoa;
using SiComponentes.Controls.Produtos;
using SiComponentes.Controls.Vendas;
using SiComponentes.Views.PreVenda;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// Telas do SiComponentes: a visualização de impressão da venda, as
    /// categorias de produtos, a ordem dos códigos da pré-venda ágil, os
    /// totais das contas e duplicatas do período, os clientes da excursão e a raça
    /// nova da ficha do animal.
    /// </summary>
    public class SiComponentesTelasTests : FentaNiaTestes
    {
        /// <summary>
        /// Builds a sale with itens lines numbered 1 to itens, each of one unit at 1, whose product
        /// code is its own number; the sale id is also itens, so Venda(300) and Venda(1) get
        /// different ids.
        /// </summary>
        private static CupomFiscalVenda Venda(int itens)
        {
            var venda = new CupomFiscalVenda { idCupomFiscalVenda = itens };
            // With 300 lines the sale needs more than one printed page, which the page move below
            // depends on.
            for (int i = 1; i <= itens; i++)
            {
                venda.ItensCupomFiscal.Add(new ItensCupomFiscal { numeroItem = i, idSituacoesItens = 1, codigoProduto = i.ToString(), descricao = "ITEM " + i, quantidade = 1, valorUnitario = 1m, valorTotalLiquido = 1m });
            }
            return venda;
        }

        [Fact]
        public void Visualizacao_da_venda_volta_a_primeira_pagina_quando_outra_venda_tem_menos_paginas()
        {
            Application.Current.Resources.Add("empresaCurrent", new Empresas { idEmpresa = 1, tituloOS1 = "MERCADO MODELO", Pessoa = new Pessoa { idPessoa = 1, nome = "MERCADO MODELO LTDA" } });
            var tela = new PreViewPrintVendaControl();
            tela.VendaCurrent = Venda(300);
            // The page box must leave "1" after this click, as the next assert checks, so that the
            // reset after the sale change can be seen.
            Campo<Button>(tela, "button4").DisparaClick();
            Assert.NotEqual("1", Campo<TextBox>(tela, "textBoxPagAtual").Text);

            // Swapping to a one-line sale must bring the page box back to "1" and rebuild
            // stackPanel1 with a single page.
            tela.VendaCurrent = Venda(1);

            StackPanel pagina = Campo<StackPanel>(tela, "stackPanel1");
            Assert.Equal("1", Campo<TextBox>(tela, "textBoxPagAtual").Text);
            Assert.Single(pagina.Children);
            // The only page must hold just the new sale's line (code "1"), with no lines left over
            // from the 300-line sale.
            Assert.Equal(new[] { "1" }, ((SiComponentes.Controls.Vendas.Impressao.PaginaControl)pagina.Children[0]).ListaItens.Select(it => it.codigoProduto));
        }

        [Fact]
        public void Categoria_com_imagem_guardada_sem_bucket_configurado_e_selecionada_sem_erro()
        {
            var tela = new CategoriasControl();
            // The category has a stored image path, but the test sets up no bucket, so selecting
            // it must leave the image empty instead of throwing.
            var categoria = new Categorias { descricao = "BEBIDAS", pathS3 = "categorias/1.png" };

            Campo<DataGrid>(tela, "categoriasDataGrid").SelectedItem = categoria;

            // A null Source means no image was loaded and the selection finished without an
            // exception.
            Assert.Null(Campo<Image>(tela, "image").Source);
        }

        [Fact]
        public void Codigos_da_pre_venda_com_numero_saem_em_ordem_numerica_entre_codigos_sem_numero()
        {
            // Mixes plain numbers, codes with letters and digits, and codes with letters only.
            var codigos = new List<string> { "30", "CX", "4", "B12", "AVULSO", "1" };

            List<string> ordem = codigos.OrderBy(c => c, new CodigoProdComparer()).ToList();

            // Only the codes that contain a digit are checked, so the place of "CX" and "AVULSO"
            // is left open; plain text order would give 1, 30, 4, B12, while the comparer must
            // give 1, 4, B12, 30, placing B12 by its 12.
            Assert.Equal(new[] { "1", "4", "B12", "30" }, ordem.Where(c => c.Any(char.IsDigit)));
        }

        [Fact]
        public void Contas_e_duplicatas_exibindo_so_duplicatas_totalizam_so_as_duplicatas()
        {
            var tela = new VisualizaContasNotas();
            var contas = Campo<DomainDataSource>(tela, "contasPagarDomainDataSource");
            var duplicatas = Campo<DomainDataSource>(tela, "duplicatasNFEDomainDataSource");
            // Index 1 is the mode that shows only duplicatas, as the test name says; changing it
            // starts loads that fail because there is no server.
            Campo<ComboBox>(tela, "comboBox1").SelectedIndex = 1;
            // As buscas do filtro terminam (em erro: não há servidor) antes de as respostas entrarem.
            EsperaAte(() => contas.CanLoad && duplicatas.CanLoad);

            // As respostas como o servidor as devolveria: uma conta a pagar de 100 e duas duplicatas de 30, a segunda
            // sem status (o status da duplicata é opcional).
            DateTime vencimento = DateTime.Today.AddDays(1);
            // The account payable of 100 must be left out of every total under this filter.
            var conta = new ContasPagar { valor = 100m, vencimento = vencimento, StatusContasPagar = new StatusContasPagar() };
            var dup1 = new DuplicatasNFE { valor = 30m, dataVencimento = vencimento, StatusDuplicata = new StatusDuplicata() };
            var dup2 = new DuplicatasNFE { valor = 30m, dataVencimento = vencimento };
            // The private handler stands in for a server response; if the name does not match,
            // GetMethod returns null and Invoke throws NullReferenceException.
            typeof(VisualizaContasNotas).GetMethod("contasPagarDomainDataSource_LoadedData", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tela, new object[] { contas, new LoadedDataEventArgs(new object[] { conta }, null, false) });
            typeof(VisualizaContasNotas).GetMethod("duplicatasNFEDomainDataSource_LoadedData", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tela, new object[] { duplicatas, new LoadedDataEventArgs(new object[] { dup1, dup2 }, null, false) });

            // 30 + 30 = 60: both duplicatas count, including the one without a status; "c2"
            // formats the expected value with the current culture, as the screen does.
            Assert.Equal(60m.ToString("c2"), Campo<TextBlock>(tela, "textBlockTotalDups").Text);
            // The count is the two duplicatas only, not the account payable.
            Assert.Equal("2", Campo<TextBlock>(tela, "textBlockTotalContasNotas").Text);
            // The shown value is 60 and not 160, so the account of 100 stays out.
            Assert.Equal(60m.ToString("c2"), Campo<TextBlock>(tela, "textBlockValorContasNotas").Text);
        }

        [Fact]
        public void Duplicatas_sem_vencimento_entram_numa_linha_so_do_total_por_dia()
        {
            var tela = new VisualizaContasNotas();
            var duplicatas = Campo<DomainDataSource>(tela, "duplicatasNFEDomainDataSource");

            // Neither duplicata has a dataVencimento, so both have to fall into the same per-day
            // row.
            var dup1 = new DuplicatasNFE { valor = 30m, StatusDuplicata = new StatusDuplicata() };
            var dup2 = new DuplicatasNFE { valor = 20m, StatusDuplicata = new StatusDuplicata() };
            typeof(VisualizaContasNotas).GetMethod("duplicatasNFEDomainDataSource_LoadedData", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tela, new object[] { duplicatas, new LoadedDataEventArgs(new object[] { dup1, dup2 }, null, false) });

            // 30 + 20 = 50 shows that both undated duplicatas were summed in that single row.
            Assert.Equal(50m.ToString("c2"), Campo<TextBlock>(tela, "textBlockTotalDups").Text);
        }

        [Fact]
        public void Rodape_das_contas_a_pagar_soma_boletos_e_referencias_carregados_uma_vez_so()
        {
            var tela = new VisualizaContasNotas();
            var contas = Campo<DomainDataSource>(tela, "contasPagarDomainDataSource");

            // Boleto de 100, referência de 40, referência sem valor (indefinida) e boleto de 70 com status que não conta.
            DateTime vencimento = DateTime.Today.AddDays(1);
            var boleto = new ContasPagar { valor = 100m, vencimento = vencimento, StatusContasPagar = new StatusContasPagar() };
            var referencia = new ContasPagar { valor = 40m, vencimento = vencimento, geracaoAutomatica = true, StatusContasPagar = new StatusContasPagar() };
            var indefinida = new ContasPagar { valor = 0m, vencimento = vencimento, geracaoAutomatica = true, StatusContasPagar = new StatusContasPagar() };
            var naoConta = new ContasPagar { valor = 70m, vencimento = vencimento, StatusContasPagar = new StatusContasPagar { naoContabilizar = true } };
            MethodInfo carregou = typeof(VisualizaContasNotas).GetMethod("contasPagarDomainDataSource_LoadedData", BindingFlags.Instance | BindingFlags.NonPublic);
            // A mesma resposta chega duas vezes (nova busca do mesmo período): o rodapé não acumula.
            carregou.Invoke(tela, new object[] { contas, new LoadedDataEventArgs(new object[] { boleto, referencia, indefinida, naoConta }, null, false) });
            // Same entities a second time; if the footer added to its previous totals, the boleto
            // total would read 200 instead of 100.
            carregou.Invoke(tela, new object[] { contas, new LoadedDataEventArgs(new object[] { boleto, referencia, indefinida, naoConta }, null, false) });

            // Only the plain boleto counts: the 70 with naoContabilizar is excluded and the
            // automatic ones go to the reference total.
            Assert.Equal(100m.ToString("c2"), Campo<TextBlock>(tela, "textBlockTotalBoletos").Text);
            // 40 comes from the automatic account; the zero-valued automatic account adds nothing.
            Assert.Equal(40m.ToString("c2"), Campo<TextBlock>(tela, "textBlockTotalReferencia").Text);
            // The zero-valued automatic account turns on the indefinite marker, whose text starts
            // with a space.
            Assert.Equal(" INDEFINIDO", Campo<TextBlock>(tela, "textBlockExisteIndefinido").Text);
        }

        [Fact]
        public void Cliente_de_excursao_aerea_com_valor_invalido_nao_entra_e_o_da_passagem_fica_no_cliente()
        {
            // A excursão aberta (o contexto daqui não tem o conjunto de excursões para a NovaExcursao).
            var tela = new ExcursaoControl { ExcursaoCurrent = new DraleRio.Models.Excursao() };
            // An air-travel type (comAereo true), so that the passage fields are part of the
            // client being added.
            Campo<ComboBox>(tela, "comboTipo").SelectedItem = new TipoExcursao { descricao = "AÉREA", comAereo = true };
            Campo<BuscaPessoaAutoCompleteControl>(tela, "buscaPessoa").Current = new Pessoa { idPessoa = 7, nome = "JOSÉ DA SILVA" };
            var valorCliente = Campo<TextBox>(tela, "textBoxValorCliente");
            var valorPassagem = Campo<TextBox>(tela, "textBoxValorPassagem");
            var adicionar = Campo<Button>(tela, "buttonAddPessoa");
            valorCliente.Text = "500";
            Campo<TextBox>(tela, "textBoxTaxaPassagem").Text = "30";
            Campo<TextBox>(tela, "textBoxTotalPassagem").Text = "480";

            // A passage value that is not a number must stop the add, leaving the client list
            // empty.
            valorPassagem.Text = "ABC";
            adicionar.DisparaClick();
            Assert.Empty(tela.ExcursaoCurrent.ClienteExcursao);

            valorPassagem.Text = "450";
            // A negative client value is rejected in the same way, even with a valid passage
            // value.
            valorCliente.Text = "-5";
            adicionar.DisparaClick();
            Assert.Empty(tela.ExcursaoCurrent.ClienteExcursao);

            valorCliente.Text = "500";
            // With every value valid, exactly one client is added, carrying the typed unit,
            // passage, tax and total values.
            adicionar.DisparaClick();
            ClienteExcursao cliente = Assert.Single(tela.ExcursaoCurrent.ClienteExcursao);
            Assert.Equal(500m, cliente.valorUnitario);
            Assert.Equal(450m, cliente.valorAereo);
            Assert.Equal(30m, cliente.taxaAereo);
            Assert.Equal(480m, cliente.totalAereo);
        }

        [Fact]
        public void Raca_nova_confirmada_sem_pet_shop_nos_parametros_vai_para_o_animal()
        {
            var tela = new AnimaisControl();
            var animal = new Animais { nome = "REX" };
            var pessoa = new Pessoa { idPessoa = 7 };
            pessoa.Animais.Add(animal);
            tela.PessoaCurrent = pessoa;
            // Selecting the animal in the list is what makes it the one the race link acts on.
            Campo<ListBox>(tela, "listBox").SelectedItem = animal;
            // The panel is reached through LayoutRoot's first child, a ScrollViewer; Single also
            // asserts there is exactly one HyperlinkButton in it.
            var painel = (StackPanel)((ScrollViewer)Campo<Grid>(tela, "LayoutRoot").Children[0]).Content;
            painel.Children.OfType<HyperlinkButton>().Single().DisparaClick();

            // A janela fecha com OK depois de o servidor salvar a raça, que volta com o seu id.
            var janela = ChildWindow.Abertas.OfType<RacaChildWindow>().Single();
            // racaCurrent is not public, so reflection sets the race as the server would return
            // it, with id 5.
            typeof(RacaChildWindow).GetProperty("racaCurrent").SetValue(janela, new Racas { idRacas = 5, nome = "POODLE" });
            janela.DialogResult = true;

            // Closing the dialog with OK must copy the race id 5 to the selected animal, even
            // though no pet shop parameters are registered.
            Assert.Equal(5, animal.idRacas);
        }
    }
}
