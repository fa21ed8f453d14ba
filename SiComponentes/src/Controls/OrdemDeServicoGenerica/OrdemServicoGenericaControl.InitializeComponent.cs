/*
 * Loads the control's XAML at most once, guarded by _contentLoaded, and binds each named element
 * to its field by FindName. The one-line predicates below compare items against the current order
 * or the person selected in buscaPessoaAddPessoa.
 */
#pragma warning disable 1591

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
	public partial class OrdemServicoGenericaControl : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// InitializeComponent
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			System.Windows.Application.LoadComponent(this, new System.Uri("/SiComponentes;component/Controls/OrdemServicoGenerica/OrdemServicoG" +
						"enericaControl.xaml", System.UriKind.Relative));
			this.servicosOrdemServicoViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindName("servicosOrdemServicoViewSource")));
			this.pagamentosOrdemServicoViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindName("pagamentosOrdemServicoViewSource")));
			this.ordemServicoProdutosOrdemServicoViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindName("ordemServicoProdutosOrdemServicoViewSource")));
			this.ordemServicoSolucoesOrdemServicoViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindName("ordemServicoSolucoesOrdemServicoViewSource")));
			this.ordemServicoPessoasOrdemServicoViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindName("ordemServicoPessoasOrdemServicoViewSource")));
			this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
			this.ordemServicoDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("ordemServicoDomainDataSource")));
			this.cepDomainDataSource = ((System.Windows.Controls.DomainDataSource)(this.FindName("cepDomainDataSource")));
			this.grid2 = ((System.Windows.Controls.Grid)(this.FindName("grid2")));
			this.scrollViewer1 = ((System.Windows.Controls.ScrollViewer)(this.FindName("scrollViewer1")));
			this.grid8 = ((System.Windows.Controls.Grid)(this.FindName("grid8")));
			this.border1 = ((System.Windows.Controls.Border)(this.FindName("border1")));
			this.grid5 = ((System.Windows.Controls.Grid)(this.FindName("grid5")));
			this.textBoxTempoDecorrido_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBoxTempoDecorrido_n_")));
			this.textBlock5 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock5")));
			this.textBox3_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBox3_n_")));
			this.textBlock6 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock6")));
			this.textBlock7 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock7")));
			this.comboBoxStatusOrdem = ((System.Windows.Controls.ComboBox)(this.FindName("comboBoxStatusOrdem")));
			this.textBlock3 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock3")));
			this.dataAberturaDatePicker_n_ = ((System.Windows.Controls.DatePicker)(this.FindName("dataAberturaDatePicker_n_")));
			this.dataEntregueDatePicker = ((System.Windows.Controls.DatePicker)(this.FindName("dataEntregueDatePicker")));
			this.textBox33_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBox33_n_")));
			this.textBox444_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBox444_n_")));
			this.datePickerConcluido = ((System.Windows.Controls.DatePicker)(this.FindName("datePickerConcluido")));
			this.numericUpDown1 = ((System.Windows.Controls.NumericUpDown)(this.FindName("numericUpDown1")));
			this.textBoxIdentManual = ((System.Windows.Controls.TextBox)(this.FindName("textBoxIdentManual")));
			this.textBlock13 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock13")));
			this.textBox233_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBox233_n_")));
			this.textBlock15 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock15")));
			this.txtAvisoOS = ((System.Windows.Controls.TextBlock)(this.FindName("txtAvisoOS")));
			this.txtDesconto = ((System.Windows.Controls.Label)(this.FindName("txtDesconto")));
			this.descontoTextBox = ((System.Windows.Controls.TextBox)(this.FindName("descontoTextBox")));
			this.valorTextBox = ((System.Windows.Controls.TextBox)(this.FindName("valorTextBox")));
			this.comboBoxTipoOS = ((System.Windows.Controls.ComboBox)(this.FindName("comboBoxTipoOS")));
			this.chkGarantia_n_ = ((System.Windows.Controls.CheckBox)(this.FindName("chkGarantia_n_")));
			this.borderSatisfacao = ((System.Windows.Controls.Border)(this.FindName("borderSatisfacao")));
			this.grid9_n_ = ((System.Windows.Controls.Grid)(this.FindName("grid9_n_")));
			this.label1 = ((System.Windows.Controls.Label)(this.FindName("label1")));
			this.radioButtonBOM = ((System.Windows.Controls.RadioButton)(this.FindName("radioButtonBOM")));
			this.radioButtonREGULAR = ((System.Windows.Controls.RadioButton)(this.FindName("radioButtonREGULAR")));
			this.radioButtonRUIM = ((System.Windows.Controls.RadioButton)(this.FindName("radioButtonRUIM")));
			this.label2 = ((System.Windows.Controls.Label)(this.FindName("label2")));
			this.textBoxObsSatiscacao = ((System.Windows.Controls.TextBox)(this.FindName("textBoxObsSatiscacao")));
			this.hyperlinkButtonSalvarSatisfacao = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButtonSalvarSatisfacao")));
			this.borderCancelar = ((System.Windows.Controls.Border)(this.FindName("borderCancelar")));
			this.txtCancela_n_ = ((System.Windows.Controls.TextBox)(this.FindName("txtCancela_n_")));
			this.detalhesAvisoControl1 = ((SiUtilVisual.DetalhesAvisoControl)(this.FindName("detalhesAvisoControl1")));
			this.buscaPessoaAutoCompleteControl1_n_ = ((SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)(this.FindName("buscaPessoaAutoCompleteControl1_n_")));
			this.pessoaContatoTextBox = ((System.Windows.Controls.TextBox)(this.FindName("pessoaContatoTextBox")));
			this.telefoneTextBox = ((System.Windows.Controls.TextBox)(this.FindName("telefoneTextBox")));
			this.infoPessoaControl1 = ((SiComponentes.Controls.Pessoa.InfoPessoaControl)(this.FindName("infoPessoaControl1")));
			this.borderOSMoveis = ((System.Windows.Controls.Border)(this.FindName("borderOSMoveis")));
			this.btnBuscaCepRef = ((System.Windows.Controls.Button)(this.FindName("btnBuscaCepRef")));
			this.codigoUFRefComboBox = ((System.Windows.Controls.ComboBox)(this.FindName("codigoUFRefComboBox")));
			this.buscaMunicipiosRef = ((SiComponentes.Controls.Municipios.BuscaMunicipiosAutoCompleteControl)(this.FindName("buscaMunicipiosRef")));
			this.hlEndIgual = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlEndIgual")));
			this.CepRefResultLabel = ((System.Windows.Controls.Label)(this.FindName("CepRefResultLabel")));
			this.btnCompletarContrato2_n_ = ((System.Windows.Controls.Button)(this.FindName("btnCompletarContrato2_n_")));
			this.borderDatasPrazos = ((System.Windows.Controls.Border)(this.FindName("borderDatasPrazos")));
			this.cbVisivel1 = ((System.Windows.Controls.ComboBox)(this.FindName("cbVisivel1")));
			this.txtTempoContrato_n_ = ((System.Windows.Controls.TextBox)(this.FindName("txtTempoContrato_n_")));
			this.nupPrazo1 = ((System.Windows.Controls.NumericUpDown)(this.FindName("nupPrazo1")));
			this.txtTempoConferenciaLocal_n_ = ((System.Windows.Controls.TextBox)(this.FindName("txtTempoConferenciaLocal_n_")));
			this.nupPrazo2 = ((System.Windows.Controls.NumericUpDown)(this.FindName("nupPrazo2")));
			this.txtTempoMontagem_n_ = ((System.Windows.Controls.TextBox)(this.FindName("txtTempoMontagem_n_")));
			this.nupPrazo3 = ((System.Windows.Controls.NumericUpDown)(this.FindName("nupPrazo3")));
			this.txtTempoVistoria_n_ = ((System.Windows.Controls.TextBox)(this.FindName("txtTempoVistoria_n_")));
			this.hlAtu1 = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlAtu1")));
			this.hlAtu2 = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlAtu2")));
			this.hlAtu3 = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlAtu3")));
			this.border2 = ((System.Windows.Controls.Border)(this.FindName("border2")));
			this.cbVisivel2 = ((System.Windows.Controls.ComboBox)(this.FindName("cbVisivel2")));
			this.grid6 = ((System.Windows.Controls.Grid)(this.FindName("grid6")));
			this.tituloControl1 = ((SiUtilVisual.TituloControl)(this.FindName("tituloControl1")));
			this.bairroTextBox = ((System.Windows.Controls.TextBox)(this.FindName("bairroTextBox")));
			this.cepTextBox = ((System.Windows.Controls.TextBox)(this.FindName("cepTextBox")));
			this.complementoTextBox = ((System.Windows.Controls.TextBox)(this.FindName("complementoTextBox")));
			this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
			this.CepResultLabel = ((System.Windows.Controls.Label)(this.FindName("CepResultLabel")));
			this.codigoUFComboBox = ((System.Windows.Controls.ComboBox)(this.FindName("codigoUFComboBox")));
			this.buscaMunicipiosAutoCompleteControl1 = ((SiComponentes.Controls.Municipios.BuscaMunicipiosAutoCompleteControl)(this.FindName("buscaMunicipiosAutoCompleteControl1")));
			this.dataAgendamentoDatePicker = ((System.Windows.Controls.DatePicker)(this.FindName("dataAgendamentoDatePicker")));
			this.numeroTextBox = ((System.Windows.Controls.TextBox)(this.FindName("numeroTextBox")));
			this.logradouroTextBox = ((System.Windows.Controls.TextBox)(this.FindName("logradouroTextBox")));
			this.textBoxPontoReferencia = ((System.Windows.Controls.TextBox)(this.FindName("textBoxPontoReferencia")));
			this.checkBox1 = ((System.Windows.Controls.CheckBox)(this.FindName("checkBox1")));
			this.hyperlinkButton1 = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButton1")));
			this.timeUpDownHora = ((System.Windows.Controls.TimeUpDown)(this.FindName("timeUpDownHora")));
			this.button4 = ((System.Windows.Controls.Button)(this.FindName("button4")));
			this.borderAviso = ((System.Windows.Controls.Border)(this.FindName("borderAviso")));
			this.stackPanel4 = ((System.Windows.Controls.StackPanel)(this.FindName("stackPanel4")));
			this.textBlockAviso = ((System.Windows.Controls.TextBlock)(this.FindName("textBlockAviso")));
			this.listBoxAgendamentos = ((System.Windows.Controls.ListBox)(this.FindName("listBoxAgendamentos")));
			this.listBoxAgendamentosTec = ((System.Windows.Controls.ListBox)(this.FindName("listBoxAgendamentosTec")));
			this.labelTotAgendamentos = ((System.Windows.Controls.Label)(this.FindName("labelTotAgendamentos")));
			this.busyIndicator1 = ((System.Windows.Controls.BusyIndicator)(this.FindName("busyIndicator1")));
			this.borderDadosGerais = ((System.Windows.Controls.Border)(this.FindName("borderDadosGerais")));
			this.buscaPessoaAutoCompleteControlAbertoPor = ((SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)(this.FindName("buscaPessoaAutoCompleteControlAbertoPor")));
			this.cbVisivel3 = ((System.Windows.Controls.ComboBox)(this.FindName("cbVisivel3")));
			this.observacaoTextBox = ((System.Windows.Controls.TextBox)(this.FindName("observacaoTextBox")));
			this.observacaoInternaTextBox = ((System.Windows.Controls.TextBox)(this.FindName("observacaoInternaTextBox")));
			this.txtOperador = ((System.Windows.Controls.Label)(this.FindName("txtOperador")));
			this.buscaPessoaAutoCompleteControl2 = ((SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)(this.FindName("buscaPessoaAutoCompleteControl2")));
			this.buscaPessoaAutoCompleteControlVendedor = ((SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)(this.FindName("buscaPessoaAutoCompleteControlVendedor")));
			this.textBox1 = ((System.Windows.Controls.TextBox)(this.FindName("textBox1")));
			this.comboBoxFormasPagamentoOS = ((System.Windows.Controls.ComboBox)(this.FindName("comboBoxFormasPagamentoOS")));
			this.telefoneTextBox_Copy = ((System.Windows.Controls.TextBox)(this.FindName("telefoneTextBox_Copy")));
			this.buscaVeiculo = ((SiComponentes.Controls.Veiculos.BuscaVeiculosAutoCompleteBoxControl)(this.FindName("buscaVeiculo")));
			this.buscaObjetoOS = ((SiComponentes.Controls.OrdemDeServico.BuscaObjetosProdAutoCompleteBoxControl)(this.FindName("buscaObjetoOS")));
			this.txtMarcaOS = ((System.Windows.Controls.TextBox)(this.FindName("txtMarcaOS")));
			this.txtModeloOS = ((System.Windows.Controls.TextBox)(this.FindName("txtModeloOS")));
			this.txtNSerieOS = ((System.Windows.Controls.TextBox)(this.FindName("txtNSerieOS")));
			this.listBoxMarcaObj = ((System.Windows.Controls.ListBox)(this.FindName("listBoxMarcaObj")));
			this.listBoxModeloObj = ((System.Windows.Controls.ListBox)(this.FindName("listBoxModeloObj")));
			this.hlMaisEspaco = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hlMaisEspaco")));
			this.borderServ = ((System.Windows.Controls.Border)(this.FindName("borderServ")));
			this.grid4 = ((System.Windows.Controls.Grid)(this.FindName("grid4")));
			this.dataGridServ = ((System.Windows.Controls.DataGrid)(this.FindName("dataGridServ")));
			this.dataGridTextColumn1 = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dataGridTextColumn1")));
			this.dispColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("dispColumn")));
			this.textBox5_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBox5_n_")));
			this.gridLancaServ = ((System.Windows.Controls.Grid)(this.FindName("gridLancaServ")));
			this.buscaServicoOSAutoCompleteBoxControl1 = ((SiComponentes.Controls.OrdemDeServico.BuscaServicoOSAutoCompleteBoxControl)(this.FindName("buscaServicoOSAutoCompleteBoxControl1")));
			this.buttonAddServ = ((System.Windows.Controls.Button)(this.FindName("buttonAddServ")));
			this.textBoxQuantServ = ((System.Windows.Controls.TextBox)(this.FindName("textBoxQuantServ")));
			this.textBlock9 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock9")));
			this.textBoxObs2 = ((System.Windows.Controls.TextBox)(this.FindName("textBoxObs2")));
			this.textBlock10 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock10")));
			this.buttonRemoveServ = ((System.Windows.Controls.Button)(this.FindName("buttonRemoveServ")));
			this.textBoxValorServ = ((System.Windows.Controls.TextBox)(this.FindName("textBoxValorServ")));
			this.textBlock11 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock11")));
			this.textBlock16 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock16")));
			this.textBox456_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBox456_n_")));
			this.cbVisivel4 = ((System.Windows.Controls.ComboBox)(this.FindName("cbVisivel4")));
			this.borderProd = ((System.Windows.Controls.Border)(this.FindName("borderProd")));
			this.grid3 = ((System.Windows.Controls.Grid)(this.FindName("grid3")));
			this.gridLanceProd = ((System.Windows.Controls.Grid)(this.FindName("gridLanceProd")));
			this.buscaProdutosAutoCompleteControl1 = ((SiComponentes.Controls.Produtos.BuscaProdutosAutoCompleteControl)(this.FindName("buscaProdutosAutoCompleteControl1")));
			this.button2 = ((System.Windows.Controls.Button)(this.FindName("button2")));
			this.textBoxQtd = ((System.Windows.Controls.TextBox)(this.FindName("textBoxQtd")));
			this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
			this.textBoxObs = ((System.Windows.Controls.TextBox)(this.FindName("textBoxObs")));
			this.textBlock2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2")));
			this.button5 = ((System.Windows.Controls.Button)(this.FindName("button5")));
			this.textBoxValUnit = ((System.Windows.Controls.TextBox)(this.FindName("textBoxValUnit")));
			this.textBlock8 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock8")));
			this.gridTipoLancaProd = ((System.Windows.Controls.Grid)(this.FindName("gridTipoLancaProd")));
			this.textBlock8_Copy = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock8_Copy")));
			this.comboTipoProd = ((System.Windows.Controls.ComboBox)(this.FindName("comboTipoProd")));
			this.textBlock2_Copy = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2_Copy")));
			this.textBoxMarca = ((System.Windows.Controls.TextBox)(this.FindName("textBoxMarca")));
			this.textBoxObs_Copy1 = ((System.Windows.Controls.TextBox)(this.FindName("textBoxObs_Copy1")));
			this.textBlock2_Copy1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2_Copy1")));
			this.textBoxModelo = ((System.Windows.Controls.TextBox)(this.FindName("textBoxModelo")));
			this.textBlock2_Copy2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2_Copy2")));
			this.chkAbateEstoque = ((System.Windows.Controls.CheckBox)(this.FindName("chkAbateEstoque")));
			this.comboGarantia = ((System.Windows.Controls.ComboBox)(this.FindName("comboGarantia")));
			this.produtosOrdemServicoDataGrid = ((System.Windows.Controls.DataGrid)(this.FindName("produtosOrdemServicoDataGrid")));
			this.quantidadeColumn = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("quantidadeColumn")));
			this.disp2Column = ((System.Windows.Controls.DataGridTextColumn)(this.FindName("disp2Column")));
			this.textBlockTotEnt = ((System.Windows.Controls.TextBlock)(this.FindName("textBlockTotEnt")));
			this.textBoxTotEnt_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBoxTotEnt_n_")));
			this.textBlock14 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock14")));
			this.textBox4542_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBox4542_n_")));
			this.textBox2 = ((System.Windows.Controls.TextBox)(this.FindName("textBox2")));
			this.chkEst_n_ = ((System.Windows.Controls.CheckBox)(this.FindName("chkEst_n_")));
			this.tabChangeVal = ((System.Windows.Controls.TabItem)(this.FindName("tabChangeVal")));
			this.gridTot_n_ = ((System.Windows.Controls.Grid)(this.FindName("gridTot_n_")));
			this.cbVisivel5 = ((System.Windows.Controls.ComboBox)(this.FindName("cbVisivel5")));
			this.btnObterItensNFE_n_ = ((System.Windows.Controls.Button)(this.FindName("btnObterItensNFE_n_")));
			this.btnOpcaoGerar_n_ = ((System.Windows.Controls.Button)(this.FindName("btnOpcaoGerar_n_")));
			this.btnCompletarContrato_n_ = ((System.Windows.Controls.Button)(this.FindName("btnCompletarContrato_n_")));
			this.borderSolu = ((System.Windows.Controls.Border)(this.FindName("borderSolu")));
			this.grid1 = ((System.Windows.Controls.Grid)(this.FindName("grid1")));
			this.gridLancaSolucao_n_ = ((System.Windows.Controls.Grid)(this.FindName("gridLancaSolucao_n_")));
			this.buscaPessoaAutoCompleteControlSolucao = ((SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)(this.FindName("buscaPessoaAutoCompleteControlSolucao")));
			this.textBoxAnaliseOS = ((System.Windows.Controls.TextBox)(this.FindName("textBoxAnaliseOS")));
			this.comboDataSolucao = ((System.Windows.Controls.DatePicker)(this.FindName("comboDataSolucao")));
			this.txtValorSolu = ((System.Windows.Controls.TextBox)(this.FindName("txtValorSolu")));
			this.button3 = ((System.Windows.Controls.Button)(this.FindName("button3")));
			this.button6 = ((System.Windows.Controls.Button)(this.FindName("button6")));
			this.solucoesOrdemServicoDataGrid = ((System.Windows.Controls.DataGrid)(this.FindName("solucoesOrdemServicoDataGrid")));
			this.dataColumn = ((System.Windows.Controls.DataGridTemplateColumn)(this.FindName("dataColumn")));
			this.textBox222_n_ = ((System.Windows.Controls.TextBox)(this.FindName("textBox222_n_")));
			this.buscaPessoaAutoCompleteControl3_n_ = ((SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)(this.FindName("buscaPessoaAutoCompleteControl3_n_")));
			this.cbVisivel6 = ((System.Windows.Controls.ComboBox)(this.FindName("cbVisivel6")));
			this.borderPessoa = ((System.Windows.Controls.Border)(this.FindName("borderPessoa")));
			this.gridLancaPessoa_n_ = ((System.Windows.Controls.Grid)(this.FindName("gridLancaPessoa_n_")));
			this.buscaPessoaAddPessoa = ((SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl)(this.FindName("buscaPessoaAddPessoa")));
			this.chkPessoaParticipou = ((System.Windows.Controls.CheckBox)(this.FindName("chkPessoaParticipou")));
			this.txtObsPessoa = ((System.Windows.Controls.TextBox)(this.FindName("txtObsPessoa")));
			this.btnAddPessoa = ((System.Windows.Controls.Button)(this.FindName("btnAddPessoa")));
			this.btnRemovePessoa = ((System.Windows.Controls.Button)(this.FindName("btnRemovePessoa")));
			this.dataGridPessoasOS = ((System.Windows.Controls.DataGrid)(this.FindName("dataGridPessoasOS")));
			this.cbVisivel7 = ((System.Windows.Controls.ComboBox)(this.FindName("cbVisivel7")));
			this.borderPag = ((System.Windows.Controls.Border)(this.FindName("borderPag")));
			this.gridPagamento = ((System.Windows.Controls.Grid)(this.FindName("gridPagamento")));
			this.gridLancaPag_n_ = ((System.Windows.Controls.Grid)(this.FindName("gridLancaPag_n_")));
			this.comboBoxFormasPagamento = ((System.Windows.Controls.ComboBox)(this.FindName("comboBoxFormasPagamento")));
			this.textBoxValorPago = ((System.Windows.Controls.TextBox)(this.FindName("textBoxValorPago")));
			this.textBlock4 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock4")));
			this.textBlock12 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock12")));
			this.buttonAddValorPago = ((System.Windows.Controls.Button)(this.FindName("buttonAddValorPago")));
			this.buttonDeleteValorPago = ((System.Windows.Controls.Button)(this.FindName("buttonDeleteValorPago")));
			this.gridBoleto = ((System.Windows.Controls.Grid)(this.FindName("gridBoleto")));
			this.textBlock12_Copy = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock12_Copy")));
			this.comboDataBoleto = ((System.Windows.Controls.DatePicker)(this.FindName("comboDataBoleto")));
			this.textBlock12_Copy1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock12_Copy1")));
			this.textBoxNumeracaoBoleto = ((System.Windows.Controls.TextBox)(this.FindName("textBoxNumeracaoBoleto")));
			this.textBlock12_Copy2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock12_Copy2")));
			this.textBoxReferenciaBoleto = ((System.Windows.Controls.TextBox)(this.FindName("textBoxReferenciaBoleto")));
			this.dataGridPagOS = ((System.Windows.Controls.DataGrid)(this.FindName("dataGridPagOS")));
			this.borderImagem = ((System.Windows.Controls.Border)(this.FindName("borderImagem")));
			this.gridLancaImgOS_n_ = ((System.Windows.Controls.Grid)(this.FindName("gridLancaImgOS_n_")));
			this.btnCarregarFotos = ((System.Windows.Controls.Button)(this.FindName("btnCarregarFotos")));
			this.btnIncluirFoto = ((System.Windows.Controls.Button)(this.FindName("btnIncluirFoto")));
			this.btnRemoverFoto = ((System.Windows.Controls.Button)(this.FindName("btnRemoverFoto")));
			this.btnSalvarComoFoto = ((System.Windows.Controls.Button)(this.FindName("btnSalvarComoFoto")));
			this.btnSalvarFotos = ((System.Windows.Controls.Button)(this.FindName("btnSalvarFotos")));
			this.listBoxImagemOS = ((System.Windows.Controls.ListBox)(this.FindName("listBoxImagemOS")));
			this.imagemOS = ((System.Windows.Controls.Image)(this.FindName("imagemOS")));
			this.gridImgOS = ((System.Windows.Controls.Grid)(this.FindName("gridImgOS")));
			this.txtDataFoto_n_ = ((System.Windows.Controls.TextBox)(this.FindName("txtDataFoto_n_")));
			this.txtDescFoto_n_ = ((System.Windows.Controls.TextBox)(this.FindName("txtDescFoto_n_")));
			this.txtObsFoto_n_ = ((System.Windows.Controls.TextBox)(this.FindName("txtObsFoto_n_")));
			this.cbVisivel8 = ((System.Windows.Controls.ComboBox)(this.FindName("cbVisivel8")));
			this.stackPanelMenu_n_ = ((System.Windows.Controls.StackPanel)(this.FindName("stackPanelMenu_n_")));
			this.hyperlinkButtonClose = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButtonClose")));
			this.hyperlinkButtonSalvar = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButtonSalvar")));
			this.hyperlinkButton55 = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButton55")));
			this.hyperlinkButtonPrintReq = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButtonPrintReq")));
			this.hyperlinkButtonPrintRecibo = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButtonPrintRecibo")));
			this.hyperlinkButton55S = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButton55S")));
			this.busyIndicator2 = ((System.Windows.Controls.BusyIndicator)(this.FindName("busyIndicator2")));
		}

        bool StatusIgualAoDaOrdem(DraleRio.Models.StatusOrdemServico it) => it.idStatusOrdemServico == ordemCurrent.idStatusOrdemServico;
        /// <summary>
        /// Case-insensitive through ToLower, so both it and ordemCurrent.marca must be non-null.
        /// </summary>
        bool MarcaIgualADaOrdem(string it) => it.ToLower() == ordemCurrent.marca.ToLower();
        bool PessoaIgualASelecionada(DraleRio.Models.PessoasOrdemServicoGenerica it) => it.idPessoa == buscaPessoaAddPessoa.Current.idPessoa;
        /// <summary>
        /// Reads the sector through the selected person's Funcionarios record, so that record must
        /// be present.
        /// </summary>
        bool SetorIgualAoDaPessoaSelecionada(DraleRio.Models.Setores it) => it.idSetores == buscaPessoaAddPessoa.Current.Funcionarios.idSetores;
    }
}

#pragma warning restore 1591
