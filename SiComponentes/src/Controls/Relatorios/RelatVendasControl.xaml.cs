/*
 * Builds a sales report screen. The user picks a filter type with the radio buttons, which swaps
 * the visible input among a shared combo box, an ECF combo box, a person autocomplete and a
 * product autocomplete. The chosen entities are added to an observable list of filter parameters
 * shown in a list box. Showing the report packs that list into two semicolon-separated strings on
 * the domain data source's query parameters and loads it. The loaded-data handler then sets which
 * grid columns are visible for the chosen grouping and fills the totals panel from the first
 * returned row, and the Excel export and both print paths later reuse those totals texts and the
 * filter list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using SiComponentes.Controls.Pessoa;
using System.ServiceModel.DomainServices.Client;
using DraleRio.MyModels;


namespace SiComponentes.Controls.Relatorios
{
    /// <summary>
    /// Representa um controle com a funçao de tela para gerar um relatorio de venda
    /// </summary>
    public partial class RelatVendasControl : UserControl
    {
        /// <summary>
        /// Filters the user has added, bound to listBoxFiltro2 in the constructor; button1_Click
        /// adds to it and button2_Click removes from it, and buttonExibir_Click and both print
        /// handlers read it.
        /// </summary>
        private ObservableCollection<ParametroRelat> listaParametros;
        /// <summary>
        /// Grid-relative position of the first click of a possible double click, compared against
        /// the second click in dataGridRelatVenda_MouseLeftButtonUp.
        /// </summary>
        private Point _clickPosition;
        /// <summary>
        /// Time of the first click of a possible double click; a second click counts only if it
        /// comes within 300 ms of this.
        /// </summary>
        private DateTime _lastClick = DateTime.Now;
        /// <summary>
        /// True while a first click is waiting for its partner; reset to false when the second
        /// click lands too far away.
        /// </summary>
        private bool _firstClickDone = false;

        #region Metodo Construtor

        /// <summary>
        ///  Iniciliza uma nova instancia da classe RelatVendasControl
        /// </summary>
        public RelatVendasControl()
        {
            InitializeComponent();

            // Stops here in the designer so the date pickers, dictionaries and data source setup
            // below run only at run time.
            if (DesignerProperties.GetIsInDesignMode(this)) return;



            DateTime Inicio = DateTime.Now;

            // Rebuilds today's date from its year, zero-padded month and zero-padded day and
            // parses it back, so both pickers start on today with no time-of-day part.
            datePickerInicio.SelectedDate = DateTime.Parse( Inicio.Year + "/" + Inicio.Month.ToString("00") + "/" + Inicio.Day.ToString("00"));
            datePickerFim.SelectedDate = DateTime.Parse(Inicio.Year + "/" + Inicio.Month.ToString("00") + "/" + Inicio.Day.ToString("00"));

            // The list is created once and bound as the list box's source, so later Add and Remove
            // calls update the visible filter list directly.
            listaParametros = new ObservableCollection<ParametroRelat>();
            listBoxFiltro2.ItemsSource = listaParametros;


            // No filter type is chosen yet, so every filter input and the add button start hidden
            // until a radio button's Checked handler shows the right one.
            comboBoxFiltro.Visibility = System.Windows.Visibility.Collapsed;
            buscaPessoaAutoCompleteControlFiltro.Visibility = System.Windows.Visibility.Collapsed;
            button1.Visibility = System.Windows.Visibility.Collapsed;
            // The chained assignment gives the data source page size, the pager page size and the
            // load size one shared value, so each load fetches exactly one pager page.
            relatVendaDomainDataSource.PageSize = dataPager1.PageSize = relatVendaDomainDataSource.LoadSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();

            // The product text filter is shown only while grouping option 6 is selected;
            // comboBoxAgrupar_SelectionChanged toggles it.
            tFiltro.Visibility = System.Windows.Visibility.Collapsed;
            txtProd.Visibility = System.Windows.Visibility.Collapsed;
        }

        #endregion

        #region Eventos RaddButton
        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo departamento.
        /// </summary>
        private void radioButtonDept_Checked(object sender, RoutedEventArgs e)
        {
            // Each combo-based filter type loads its own dictionary list into the shared
            // comboBoxFiltro, replacing whatever the previous filter type put there.
            labelNomeFiltro.Content = "Departamentos:";
            FentaNia.Dicionarios.DepartamentosCadastrados dr = new FentaNia.Dicionarios.DepartamentosCadastrados();
            comboBoxFiltro.ItemsSource = dr.ListaTodosDepartamentos;
            ExibeCombo("descricao");
        }

        /// <summary>
        /// Makes the shared combo box the only visible filter input and shows the add button. The
        /// display path must match the property name of the items just bound: "descricao" for most
        /// lists, "nome" for person groups.
        /// </summary>
        private void ExibeCombo(string display="descricao")
        {
            comboBoxFiltro.Visibility = System.Windows.Visibility.Visible;
            comboBoxFiltro.DisplayMemberPath = display;
            buscaPessoaAutoCompleteControlFiltro.Visibility = System.Windows.Visibility.Collapsed;
            button1.Visibility = System.Windows.Visibility.Visible;
            comboBoxECF.Visibility = System.Windows.Visibility.Collapsed;
            buscaProdutosAutoCompleteControl1.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Makes the person autocomplete the only visible filter input and sets which kind of
        /// person it searches. Client, supplier, company, seller and operator filters all share
        /// this one control and differ only in the entity type passed here.
        /// </summary>
        private void ExibeAutoComplete(TipoEntidade tipo)
        {
            comboBoxFiltro.Visibility = System.Windows.Visibility.Collapsed;
            buscaPessoaAutoCompleteControlFiltro.Visibility = System.Windows.Visibility.Visible;
            buscaPessoaAutoCompleteControlFiltro.TipoBuscaEntidade = tipo;
            button1.Visibility = System.Windows.Visibility.Visible;
            comboBoxECF.Visibility = System.Windows.Visibility.Collapsed;
            buscaProdutosAutoCompleteControl1.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo categoria.
        /// </summary>
        private void radioButtonCateg_Checked(object sender, RoutedEventArgs e)
        {
            labelNomeFiltro.Content = "Sub-Departamento/Categoria:";
            FentaNia.Dicionarios.CategoriasCadastradas dr = new FentaNia.Dicionarios.CategoriasCadastradas();
            comboBoxFiltro.ItemsSource = dr.ListaTodosCategorias;
            ExibeCombo("descricao");
        }

        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo fornecedor.
        /// </summary>
        private void radioButtonForn_Checked(object sender, RoutedEventArgs e)
        {
            labelNomeFiltro.Content = "Fornecedor:";
            ExibeAutoComplete(TipoEntidade.FORNECEDORES);
        }

        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo cliente.
        /// </summary>
        private void radioButtonCli_Checked(object sender, RoutedEventArgs e)
        {
            labelNomeFiltro.Content = "Clientes:";
            ExibeAutoComplete(TipoEntidade.CLIENTES);
        }

        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo empresa.
        /// </summary>
        private void radioButtonEmp_Checked(object sender, RoutedEventArgs e)
        {
            labelNomeFiltro.Content = "Empresa:";
            ExibeAutoComplete(TipoEntidade.EMPRESAS);
        }

        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo vendedor.
        /// </summary>
        private void radioButtonVend_Checked(object sender, RoutedEventArgs e)
        {
            labelNomeFiltro.Content = "Vendedor:";
            ExibeAutoComplete(TipoEntidade.VENDEDORES);
        }

        /// <summary>
        /// Adiciona o item selecionado à lista de filtros do relatorio.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Checks the radio buttons in a fixed order and handles only the first checked one.
            // Each branch reads the input that its Checked handler made visible and adds a
            // ParametroRelat with a fixed code: 1 department, 2 category, 3 client, 4 supplier, 5
            // company, 6 seller, 7 operator, 8 point of sale, 9 ECF, 10 product, 11 group. Nothing
            // is added when the input has no selection.
            if ((bool)radioButtonDept.IsChecked)
            {
                if (comboBoxFiltro.SelectedItem != null)
                {
                    DraleRio.Models.Departamentos dept = comboBoxFiltro.SelectedItem as DraleRio.Models.Departamentos;
                    // Rejects a second department filter with the same code and id and shows a
                    // message. The other branches run no such check, so the same entity can be
                    // added to them more than once.
                    if (listaParametros.Count(it => it.IdParametro == 1 && it.ValorParametro == dept.idDepartamentos) > 0 )
                    {
                        MessageBox.Show("Filtro já adicionado");
                        return;
                    }
                    listaParametros.Add( new ParametroRelat { IdParametro = 1, ValorParametro = dept.idDepartamentos, Campo="Departamento", Descricao=dept.descricao} );
                }
            }
            else if ((bool)radioButtonCateg.IsChecked)
            {
                if (comboBoxFiltro.SelectedItem != null)
                {
                    DraleRio.Models.Categorias cat = comboBoxFiltro.SelectedItem as DraleRio.Models.Categorias;
                    listaParametros.Add(new ParametroRelat { IdParametro = 2, ValorParametro = cat.idCategorias, Campo = "Categoria", Descricao = cat.descricao });
                }
            }
            else if ((bool)radioButtonCli.IsChecked)
            {
                if (buscaPessoaAutoCompleteControlFiltro.Current != null)
                {
                    listaParametros.Add(new ParametroRelat { IdParametro = 3, ValorParametro = buscaPessoaAutoCompleteControlFiltro.Current.idPessoa, Campo = "Cliente", Descricao = buscaPessoaAutoCompleteControlFiltro.Current.nome });
                }
            }
            else if ((bool)radioButtonForn.IsChecked)
            {
                if (buscaPessoaAutoCompleteControlFiltro.Current != null)
                {
                    listaParametros.Add(new ParametroRelat { IdParametro = 4, ValorParametro = buscaPessoaAutoCompleteControlFiltro.Current.idPessoa, Campo = "Fornecedor", Descricao = buscaPessoaAutoCompleteControlFiltro.Current.nome });
                }
            }
            else if ((bool)radioButtonEmp.IsChecked)
            {
                if (buscaPessoaAutoCompleteControlFiltro.Current != null)
                {
                    listaParametros.Add(new ParametroRelat { IdParametro = 5, ValorParametro = buscaPessoaAutoCompleteControlFiltro.Current.idPessoa, Campo = "Empresa", Descricao = buscaPessoaAutoCompleteControlFiltro.Current.nome });
                }
            }
            else if ((bool)radioButtonVend.IsChecked)
            {
                if (buscaPessoaAutoCompleteControlFiltro.Current != null)
                {
                    listaParametros.Add(new ParametroRelat { IdParametro = 6, ValorParametro = buscaPessoaAutoCompleteControlFiltro.Current.idPessoa, Campo = "Vendedor", Descricao = buscaPessoaAutoCompleteControlFiltro.Current.nome });
                }
            }
             else if ((bool)radioButtonOpe.IsChecked)
            {
                // Operator filters read the same person autocomplete, which radioButtonOpe_Checked
                // sets to search employees.
                if (buscaPessoaAutoCompleteControlFiltro.Current != null)
                {
                    listaParametros.Add(new ParametroRelat { IdParametro = 7, ValorParametro = buscaPessoaAutoCompleteControlFiltro.Current.idPessoa, Campo = "Operador", Descricao = buscaPessoaAutoCompleteControlFiltro.Current.nome });
                }
            }
            else if ((bool)radioButtonPontoVenda.IsChecked)
            {
                if (comboBoxFiltro.SelectedItem != null)
                {
                    DraleRio.Models.PontoVenda pv = comboBoxFiltro.SelectedItem as DraleRio.Models.PontoVenda;
                    listaParametros.Add(new ParametroRelat { IdParametro = 8, ValorParametro = pv.idPontoVenda, Campo = "Ponto de Venda", Descricao = pv.descricao });
                }
            }
            else if ((bool)radioButtonECFs.IsChecked)
            {
                // ECF filters read their own combo box rather than comboBoxFiltro, because
                // radioButton7_Checked binds the ECF list to comboBoxECF.
                if (comboBoxECF.SelectedItem != null)
                {
                    DraleRio.Models.ECF ef = comboBoxECF.SelectedItem as DraleRio.Models.ECF;
                    listaParametros.Add(new ParametroRelat { IdParametro = 9, ValorParametro = ef.idECF, Campo = "ECF", Descricao = ef.modeloECF });
                }
            }
            else if ((bool)radioButtonProduto.IsChecked)
            {
                if (buscaProdutosAutoCompleteControl1.Current != null)
                {
                    DraleRio.Models.Produtos pp = buscaProdutosAutoCompleteControl1.Current;
                    // A product without a base product is rejected with a message instead of being
                    // added.
                    if (pp.ProdutosBase == null)
                    {
                        MessageBox.Show("Produto Incompleto (Sem Produto Base)");
                    }
                    else
                        listaParametros.Add(new ParametroRelat { IdParametro = 10, ValorParametro = pp.idProdutos, Campo = "Produto", Descricao = pp.descricaoAlternativa });
                }
            }
            else if ((bool)radioButtonGrupo.IsChecked)
            {
                if (comboBoxFiltro.SelectedItem != null)
                {
                    DraleRio.Models.GruposPessoa adm = comboBoxFiltro.SelectedItem as DraleRio.Models.GruposPessoa;
                    listaParametros.Add(new ParametroRelat { IdParametro =11, ValorParametro = adm.idGruposPessoa, Campo = "Grupo", Descricao = adm.nome });
                }
            } 
        }

        /// <summary>
        /// Remove da lista de filtros os itens selecionados.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxFiltro2.SelectedItems.Count > 0)
            {
                // Copies the selection into a separate list first, because removing items from the
                // bound collection also changes SelectedItems, and iterating that live selection
                // while removing would alter it mid-loop.
                List<ParametroRelat> selecionados = listBoxFiltro2.SelectedItems.Cast<ParametroRelat>().ToList();
                foreach (ParametroRelat parametro in selecionados)
                {
                    listaParametros.Remove(parametro);
                }
            }
        }
        #endregion


        #region Eventos Detalhes da Venda

        /// <summary>
        /// Trata o click no button de exibir as vendas.
        /// </summary>
        private void buttonExibir_Click(object sender, RoutedEventArgs e)
        {
            // Clears the previously loaded rows before the new query parameters are set and the
            // reload starts.
            relatVendaDomainDataSource.Clear();

            string filtroStr = ""; 
            string valorStr = "";
            //Adicionando Filtro
            foreach (ParametroRelat parametroLoop in listBoxFiltro2.Items)
            {
                filtroStr += parametroLoop.IdParametro+";";
                valorStr += parametroLoop.ValorParametro+";";
            }

            // Query parameters are addressed by position; parameters 0 and 1 are the ones the
            // print handlers later read back as the period's start and end dates.
            this.relatVendaDomainDataSource.QueryParameters[2].Value = filtroStr;
            this.relatVendaDomainDataSource.QueryParameters[3].Value = valorStr;
            // The ascending or descending choice is passed as the combo's selected index, not as
            // its text.
            this.relatVendaDomainDataSource.QueryParameters[6].Value = comboFiltroAcreDesc.SelectedIndex; 

            if (relatVendaDomainDataSource.CanLoad)
                relatVendaDomainDataSource.Load();
        }

        /// <summary>
        /// Trata o retorno da consulta, ajustando as colunas conforme o agrupamento e exibindo os totais.
        /// </summary>
        private void relatVendaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Does nothing when the source cannot load or the load was cancelled, so the grid
            // columns and totals keep their previous state.
            if (!relatVendaDomainDataSource.CanLoad || e.Cancelled) return;

            detalhesAvisoControl1.TrataErros(e, relatVendaDomainDataSource);

            // Resets columns 0 to 15 to a baseline, with only 11, 12 and 15 hidden, so hiding done
            // for an earlier grouping does not carry over. The steps below assume at least 16
            // columns exist.
            for (int coluna = 0; coluna <= 15; coluna++)
            {
                bool oculta = coluna == 11 || coluna == 12 || coluna == 15;
                dataGridRelatVenda.Columns[coluna].Visibility = oculta ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            }

            int agrupar = comboBoxAgrupar.SelectedIndex;
            // Option 6 hides column 3 here. The detail step below never touches column 3, so it
            // stays hidden.
            if (agrupar == 6)
                OcultaColunas(3);

            // Index 0 is the ungrouped detail view: it hides column 0 and shows columns 1, 2, 4, 5
            // and 9. Every other index does the reverse before the grouping-specific hiding below.
            bool detalhado = agrupar == 0;
            dataGridRelatVenda.Columns[0].Visibility = detalhado ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            foreach (int coluna in new[] { 1, 2, 4, 5, 9 })
            {
                dataGridRelatVenda.Columns[coluna].Visibility = detalhado ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }

            // The grouping rules only ever hide columns. For example, option 3 shows column 0,
            // hides 1, 2, 4, 5 and 9, then hides 6 and 1, ending with 0, 3, 7, 8, 10, 13 and 14
            // visible. Option 2 hides both 6 and 3.
            if (agrupar == 1 || agrupar == 2)
                OcultaColunas(6);
            if (agrupar == 2)
                OcultaColunas(3);
            if (agrupar == 3)
                OcultaColunas(6, 1);
            if (agrupar == 4 || agrupar == 8 || agrupar == 9)
                OcultaColunas(0, 6);
            if (agrupar == 6 || agrupar == 10)
                OcultaColunas(6);

            // Resets every total to its placeholder before reading the result, so an empty result
            // or a failure in the try block below leaves placeholders instead of the previous
            // load's figures.
            textBlockLucro.Text = "00,00";
            textBlockTotalCusto.Text = "00,00";
            textBlockTotalLucroPoderia.Text = "00,00";
            textBlockTotalMedia.Text = "00,00";
            textBlockTotalPerda.Text = "00,00";
            textBlockTotalPoderia.Text = "00,00";
            textBlockTotalQuantidade.Text = "00,00";
            ExibeTotalVendido.Text = "00,00";
            textBlockPerdaGanho.Text = "00,00";
            textBlockDevolucoes.Text = "00,00";
            textBlockCustoDevolucoes.Text = "00,00";
            textBlockCompras.Text = "00,00";
            textBlockCompTransf.Text = "00,00";
            textBlockEntraTransf.Text = "00,00";
            textBlockSaiTransf.Text = "00,00";
            txtQtdTicket.Text = "Ticket Médio ";
            textBlockTicketMedio.Text = "00,00";

            try
            {
                // Totals are read only from the first returned entity. When no rows come back, the
                // placeholders set above stay.
                Entity primeiro = e.Entities.FirstOrDefault() as Entity;
                if (primeiro != null)
                {
                    RelatVendaDado totais = (RelatVendaDado)primeiro;

                    // Profit percentage is (sales - cost) / sales * 100. For example, sales 200
                    // and cost 150 give 25. With zero sales it shows 0 instead of dividing by
                    // zero.
                    decimal percLucro = totais.TotalVendas != 0 ? (totais.TotalVendas - totais.TotalCusto) / totais.TotalVendas * 100 : 0;
                    textBlockLucro.Text = totais.TotalLucro.ToString("c2") + " (" + percLucro.ToString("00.00") + "%)";
                    textBlockTotalCusto.Text = totais.TotalCusto.ToString("c2");
                    textBlockTotalLucroPoderia.Text = totais.TotalLucroPoderia.ToString("c2");
                    textBlockTotalMedia.Text = totais.TotalMedia.ToString("c2");
                    textBlockTotalPerda.Text = totais.TotalPerda.ToString("c2");
                    textBlockTotalPoderia.Text = totais.TotalPoderia.ToString("c2");
                    textBlockTotalQuantidade.Text = totais.TotalQuantidade.ToString("f3");
                    ExibeTotalVendido.Text = totais.TotalVendas.ToString("c2");
                    textBlockDevolucoes.Text = totais.TotalDevolucoes.ToString("c2");
                    textBlockCustoDevolucoes.Text = totais.TotalCustoDevolucoes.ToString("c2");
                    textBlockPerdaGanho.Text = totais.TotalPerdasGanhos.ToString("c2");
                    textBlockCompras.Text = totais.TotalCompras.ToString("c2");
                    textBlockCompTransf.Text = totais.TotalCompTransf.ToString("c2");
                    textBlockEntraTransf.Text = totais.TotalEntraTransf.ToString("c2");
                    textBlockSaiTransf.Text = totais.TotalSaiTransf.ToString("c2");

                    // Ticket count is sales count minus returns count. For example, 10 sales and 2
                    // returns give 8 tickets, and total sales of 400 then give an average ticket
                    // of 50. When the count is 0, the label and value keep their placeholders.
                    decimal qtdTickets = totais.qtdVendas - totais.qtdDevolucoes;
                    if (qtdTickets != 0)
                    {
                        txtQtdTicket.Text = "Ticket Médio (" + qtdTickets.ToString() + ")";
                        textBlockTicketMedio.Text = (totais.TotalVendas / qtdTickets).ToString("c2");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Collapses each listed column index. Callers pass fixed indices that assume the grid's
        /// column order.
        /// </summary>
        private void OcultaColunas(params int[] colunas)
        {
            foreach (int coluna in colunas)
            {
                dataGridRelatVenda.Columns[coluna].Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        #endregion

        #region Eventos PontoVenda

        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo ponto de venda.
        /// </summary>
        private void radioButtonPontoVenda_Checked(object sender, RoutedEventArgs e)
        {
            labelNomeFiltro.Content = "Pontos de Venda:";
            FentaNia.Dicionarios.PontosDeVendaCadastrados dr = new FentaNia.Dicionarios.PontosDeVendaCadastrados();
            comboBoxFiltro.ItemsSource = dr.ListaTodosPontoVenda;
            ExibeCombo("descricao");
        }

        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo ECF.
        /// </summary>
        private void radioButton7_Checked(object sender, RoutedEventArgs e)
        {
            // ECF uses its own combo box, so this handler hides every other input by hand instead
            // of calling ExibeCombo, which would collapse comboBoxECF.
            labelNomeFiltro.Content = "ECFs:";
            FentaNia.Dicionarios.ECFsCadastradas dr = new FentaNia.Dicionarios.ECFsCadastradas();
            comboBoxECF.ItemsSource = dr.ListaTodosECF;
            buscaProdutosAutoCompleteControl1.Visibility = System.Windows.Visibility.Collapsed;
            buscaPessoaAutoCompleteControlFiltro.Visibility = System.Windows.Visibility.Collapsed;
            comboBoxFiltro.Visibility = System.Windows.Visibility.Collapsed;
            comboBoxECF.Visibility = System.Windows.Visibility.Visible;
            button1.Visibility = System.Windows.Visibility.Visible;
        }
        #endregion

        #region Eventos Produto

        /// <summary>
        /// Metodo Evento dos para aplicar filtro tipo cupom produto.
        /// </summary>
        private void radioButtonProduto_Checked(object sender, RoutedEventArgs e)
        {
            // Product filtering uses its own autocomplete control, which ExibeCombo and
            // ExibeAutoComplete both collapse when another filter type is chosen.
            labelNomeFiltro.Content = "Produtos:";
            comboBoxFiltro.Visibility = System.Windows.Visibility.Collapsed;
            comboBoxECF.Visibility = System.Windows.Visibility.Collapsed;
            buscaProdutosAutoCompleteControl1.Visibility = System.Windows.Visibility.Visible;
            buscaPessoaAutoCompleteControlFiltro.Visibility = System.Windows.Visibility.Collapsed;
            button1.Visibility = System.Windows.Visibility.Visible;
        }

        private void radioButtonOpe_Checked(object sender, RoutedEventArgs e)
        {
            labelNomeFiltro.Content = "Operador:";
            ExibeAutoComplete(TipoEntidade.FUNCIONARIOS);
        }
        #endregion

        #region Exibição/Alterar Tamanho das Paginas do Relatorio
        /// <summary>
        /// Metodo Evento quando clica em propiedade de aumentar o tamalho da pagina.
        /// </summary>
        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            int tamPag;
            // Applies the typed size only when the text parses as an integer and the source can
            // load. Otherwise the text box and the actual page size can differ until the next
            // valid entry.
            if (int.TryParse(textBoxTamPagina.Text, out tamPag))
            {
                if (relatVendaDomainDataSource.CanLoad)
                {
                    relatVendaDomainDataSource.PageSize = dataPager1.PageSize = relatVendaDomainDataSource.LoadSize = tamPag;
                }
            }
        }

        #endregion

        #region Eventos para atender o DataGrid

        private void dataGridRelatVenda_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            FrameworkElement element = sender as FrameworkElement;
            DateTime currentTime = DateTime.Now;
            // A click starts a new double-click attempt when more than 300 ms have passed since
            // the last recorded click, or when no first click is pending. For example, clicks 200
            // ms apart at (10,10) and (12,13) move under 4 units on each axis and open the detail,
            // while a second click at (20,10) only clears the pending state.
            if ((currentTime - _lastClick).TotalMilliseconds > 300 || !_firstClickDone)
            {
                _clickPosition = e.GetPosition(element);
                _firstClickDone = true;
                _lastClick = DateTime.Now;
            }
            else // double click within the time, requires check of position proximity
            {
                var doublePosition = e.GetPosition(element);
                if (Math.Abs(_clickPosition.X - doublePosition.X) < 4 && Math.Abs(_clickPosition.Y - doublePosition.Y) < 4)
                {
                    // Finally, a Double-Click
                    DetalharVenda();
                }
                else // fails the position test, just basic click
                    _firstClickDone = false;
            }
        }
        /// <summary>
        /// Sets the page size to 1 only when the current text parses as an integer. Writing "1"
        /// into the text box also raises textBoxTamPagina_TextChanged, which applies the same size
        /// again.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            int tamPag;
            if (int.TryParse(textBoxTamPagina.Text, out tamPag))
            {
                if (relatVendaDomainDataSource.CanLoad)
                {
                    textBoxTamPagina.Text = "1";
                    relatVendaDomainDataSource.PageSize = dataPager1.PageSize = relatVendaDomainDataSource.LoadSize = 1;
                }
            }
        }
        
        
        /// <summary>
        /// Opens a detail tab for the selected row. A return id greater than zero takes priority
        /// over the sale coupon id, and a row with neither opens nothing.
        /// </summary>
        private void DetalharVenda()
        {
            if (dataGridRelatVenda.SelectedItem == null) return;

            var obj = dataGridRelatVenda.SelectedItem as RelatVendaDado;
            if (obj.IdDevolucoes > 0)
            {
                var detDev = new Controls.Devolucoes.DevolucaoProdutoControl();
                detDev.IdDevolucoes = obj.IdDevolucoes;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Devolução", "", detDev);

            }
            else if (obj.IdCupomFiscalVenda > 0)
            {
                var detVenda = new Controls.Vendas.DetalhesVendaControl();
                detVenda.IdCupomFiscalVenda = obj.IdCupomFiscalVenda;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Venda", "",detVenda);

            }
        }

        #endregion


        /// <summary>
        /// Exibe o filtro de produto quando o agrupamento por departamento/produto é escolhido.
        /// </summary>
        private void comboBoxAgrupar_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxAgrupar == null) return; //Esta Chamndo na Construção, ir de novo na Combo ou no Parametro Combo e ver se esta nulo.
            // Index 6 is the same grouping option that also hides column 3 in the loaded-data
            // handler.
            if (comboBoxAgrupar.SelectedIndex == 6 )
            {
                tFiltro.Visibility = System.Windows.Visibility.Visible;
                txtProd.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                tFiltro.Visibility = System.Windows.Visibility.Collapsed;
                txtProd.Visibility = System.Windows.Visibility.Collapsed;

            }
        }

        private void hbDetalhar_Click(object sender, RoutedEventArgs e)
        {
            DetalharVenda();
        }

        private void hbConfVendas_Click(object sender, RoutedEventArgs e)
        {
            var telaConfVendas = new Controls.Vendas.VisuVendasConfControl();
            // This overload of NovaAba is called with the control as the second argument and 0 as
            // the third, unlike the other tab openings in this control.
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Conferência Vendas", telaConfVendas, 0);
        }

        /// <summary>
        /// Exporta o relatorio exibido para o Excel com os totais.
        /// </summary>
        private void hbExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // Exports nothing when no rows are loaded. The summary values are copied from the
            // totals text blocks, so they show what the last load displayed, including
            // placeholders.
            if (relatVendaDomainDataSource.DataView.Count == 0) return;

            var telaExportar = new Controls.Integracao.ExportarExcelWindow();
            telaExportar.DataGridTabela = dataGridRelatVenda;
            // ListaTexto and ListaValores are filled in pairs, keeping each label at the same
            // position as its value.
            telaExportar.ListaTexto.Add("Vendido");
            telaExportar.ListaValores.Add(ExibeTotalVendido.Text);
            telaExportar.ListaTexto.Add("Qtd.");
            telaExportar.ListaValores.Add(textBlockTotalQuantidade.Text);
            telaExportar.ListaTexto.Add("Média");
            telaExportar.ListaValores.Add(textBlockTotalMedia.Text);
            telaExportar.ListaTexto.Add("Tot. Bruto");
            telaExportar.ListaValores.Add(textBlockTotalPoderia.Text);
            telaExportar.ListaTexto.Add("Lucro");
            telaExportar.ListaValores.Add(textBlockLucro.Text);
            telaExportar.ListaTexto.Add("Custo");
            telaExportar.ListaValores.Add(textBlockTotalCusto.Text);
            telaExportar.Show();
        }

        private void hbImprimirNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            List<RelatVendaDado> lista = new List<RelatVendaDado>();
          
            // Copies the loaded rows out of the data view, with every item cast to RelatVendaDado.
            foreach (RelatVendaDado item in relatVendaDomainDataSource.DataView)
                lista.Add(item);

            string sNomeFiltro = "";
            // Each filter becomes a "field -> description" line, so the printed header names all
            // active filters in the order they were added.
            if (listaParametros.Any())
            {
                foreach (ParametroRelat sub in listaParametros)
                {
                    sNomeFiltro += "\n" + sub.Campo + " -> " + sub.Descricao;
                }
            }

            try
            {
                // Reads query parameters 0 and 1 as the period. When either one fails to convert
                // to a date, the period line is left out instead of stopping the print.
                sNomeFiltro += "\nPerido: " + Convert.ToDateTime(this.relatVendaDomainDataSource.QueryParameters[0].Value).ToString("dd/MM/yyyy") + " até " + Convert.ToDateTime(this.relatVendaDomainDataSource.QueryParameters[1].Value).ToString("dd/MM/yyyy");
            }
            catch { }
            
            decimal TotalVendido = 0;
            // The total printed is taken from the first row's TotalVendas, the same row the totals
            // panel reads. With no rows it stays 0.
            var relatTotal = lista.FirstOrDefault();
            if (relatTotal != null)
            {
                TotalVendido = relatTotal.TotalVendas;
            }

            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirRelatVendaDado("RELATÓRIO VENDAS" + sNomeFiltro, lista, 1, TotalVendido);



        }
        /// <summary>
        /// Gera o relatorio de venda em HTML e abre para impressão.
        /// </summary>
        private void hbImprimir_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the same row collection and filter description as the non-fiscal print, but
                // separates lines with HTML breaks because the output is an HTML page.
                List<RelatVendaDado> lista = new List<RelatVendaDado>();
                foreach (RelatVendaDado item in relatVendaDomainDataSource.DataView)
                    lista.Add(item);

                string sNomeFiltro = "";
                if (listaParametros.Any())
                {
                    foreach (ParametroRelat sub in listaParametros)
                    {
                        sNomeFiltro += "<br/>" + sub.Campo + " -> " + sub.Descricao;
                    }
                }

                string sTipoRelat = "";
                // Index 0 gets the plain report title. Any other index uses the selected item's
                // content as the grouping name, falling back to "PRODUTO" when the item is not a
                // ComboBoxItem or has no content.
                if (comboBoxAgrupar.SelectedIndex == 0)
                    sTipoRelat = "RELATÓRIO DE VENDAS" + sNomeFiltro;
                else
                {
                    string tipoRelat = "PRODUTO";
                    if (comboBoxAgrupar.SelectedItem is ComboBoxItem)
                        if( (comboBoxAgrupar.SelectedItem as ComboBoxItem).Content != null)
                            tipoRelat = (comboBoxAgrupar.SelectedItem as ComboBoxItem).Content.ToString();
                    sTipoRelat = "RELATÓRIO AGRUPADO POR " + tipoRelat + sNomeFiltro;
                }

                string sPeriodo = "";
                try
                {
                    sPeriodo = "\nPerido: " + Convert.ToDateTime(this.relatVendaDomainDataSource.QueryParameters[0].Value).ToString("dd/MM/yyyy") + " até " + Convert.ToDateTime(this.relatVendaDomainDataSource.QueryParameters[1].Value).ToString("dd/MM/yyyy"); 
                }catch{}

                // The footer reuses the text shown in the totals panel, so its currency formatting
                // and percentage match the screen.
                string rodape = "TOTAL: " + this.ExibeTotalVendido.Text + 
                                " QUANTIDADE: " + this.textBlockTotalQuantidade.Text + 
                                " LUCRO: " + this.textBlockLucro.Text + 
                                " CUSTO: " + this.textBlockTotalCusto.Text;

                FentaNia.Helpers.UtilImpressao helper = new FentaNia.Helpers.UtilImpressao();

                // The grouping index is also passed to the HTML builder along with the rows and
                // header texts.
                string Html = helper.GetImpressaoRelatVendas(lista, sTipoRelat, sPeriodo, rodape, comboBoxAgrupar.SelectedIndex);

                string caminho = @"c:\sellalor\relatorio.html";
                // Overwrites the same local file on every print and then opens it. Any exception
                // in this handler, including a write failure, is shown to the user as a message.
                System.IO.File.WriteAllText(caminho, Html);
                FentaNia.Helpers.Util.AbrirEndereco(caminho);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void radioButtonGrupo_Checked(object sender, RoutedEventArgs e)
        {
            labelNomeFiltro.Content = "Grupo:";
            FentaNia.Dicionarios.GruposPessoaCadastrados dr = new FentaNia.Dicionarios.GruposPessoaCadastrados();
            comboBoxFiltro.ItemsSource = dr.ListaTodosGruposPessoa;
            // Person groups show their "nome" property in the combo, unlike the other combo-based
            // lists, which show "descricao".
            ExibeCombo("nome");
        }

        private void hbComiVendas_Click(object sender, RoutedEventArgs e)
        {
            var telaComiVendas = new Controls.Comissao.ComissaoVendaControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Comissão Vendas", "", telaComiVendas);
        }

        /// <summary>
        /// Representa um filtro adicionado ao relatorio.
        /// </summary>
        public class ParametroRelat
        {
            /// <summary>
            /// Numeric filter code set in button1_Click, from 1 to 11 by filter type, and sent to
            /// the query position by position alongside ValorParametro.
            /// </summary>
            public int IdParametro { get; set; }
            /// <summary>
            /// Label used only in the printed filter description.
            /// </summary>
            public string Campo { get; set; }
            /// <summary>
            /// Id of the chosen entity, such as a department, person, ECF or product, matched to
            /// IdParametro by its position in the query strings.
            /// </summary>
            public int ValorParametro { get; set; }
            public string Descricao { get; set; }
        }

    }

}
