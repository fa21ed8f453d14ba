/*
 * Lists DAV records in a paged grid and lets the user merge, cancel, modify, print, email and
 * convert them, or start a fiscal coupon, service order or pre-sale from them. Records load
 * through davDomainDataSource over its own DadosContext, which Inicializar sets up before Buscar
 * reloads it. Most actions go back to the hosting screen as PropertyChanged notifications with
 * names such as "DAV", "NovoDAV", "ModificarDAV", "DetalhesDAV" and "DeDAVPraCupom", not as real
 * property changes. Coupon and ECF printing run in two stages driven by mensagemControl1's
 * "mensagemExibida" notification, which is routed by message type to GeraCupomPilha or
 * GerarDavNaECFPilha.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SiComponentes.Controls.ImpressaoPDF;
using SiComponentes.Controls.OrdemDeServico;
using SiComponentes.Views.PreVenda;
using DraleRio.Models;
using JalveDor;
using JalveDor.DAV;
using ZenviRix.Services;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using SiComponentes.Controls.Email;
using SiUtilVisual;

namespace SiComponentes.Controls.DAV
{
    using DraleRio.Models;
	public partial class MesclarDAVControl : UserControl, INotifyPropertyChanged
	{

        /// <summary>
        /// Merge target: MesclarDAV copies the items of every selected DAV into it, and creates and
        /// adds a new DAV first when it is still null.
        /// </summary>
        private DraleRio.Models.DAV daV;

        public DraleRio.Models.DAV Dav
        {
            get { return daV; }
            set { daV = value; }
        }

        private bool isFromMenu;
        /// <summary>
        /// Setting this also shows hyperlinkButton3 when true and collapses it when false, so the
        /// host decides whether the cancel action is offered.
        /// </summary>
        public bool IsFromMenu
        {
            get { return isFromMenu; }
            set
            {
                isFromMenu = value;
                if (isFromMenu)
                    hyperlinkButton3.Visibility = Visibility.Visible;
                else
                    hyperlinkButton3.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Merge mode: only the merge and back buttons stay visible, which is the opposite set from
        /// BotoesAcaoVisualizar.
        /// </summary>
        public void BotoesAcaoMesclar()
        {
            hyperlinkButtonMesclar.Visibility = Visibility.Visible;
            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
            hyperlinkButtonMod.Visibility = Visibility.Collapsed;
            hyperlinkButtonNovo.Visibility = Visibility.Collapsed;
            hyperlinkButtonVoltar.Visibility = Visibility.Visible;
            hyperlinkButtonDetalhes.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Browse mode, the default set by Inicializar: cancel, modify, new and details are shown
        /// and the merge and back buttons are hidden.
        /// </summary>
        public void BotoesAcaoVisualizar()
        {
            hyperlinkButtonMesclar.Visibility = Visibility.Collapsed;
            hyperlinkButtonCancelar.Visibility = Visibility.Visible;
            hyperlinkButtonMod.Visibility = Visibility.Visible;
            hyperlinkButtonNovo.Visibility = Visibility.Visible;
            hyperlinkButtonVoltar.Visibility = Visibility.Collapsed;
            hyperlinkButtonDetalhes.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Optional data source from the host; when set, MesclarDAV adds a newly created merge DAV
        /// to its view instead of this control's own one.
        /// </summary>
        private DomainDataSource domainDataSourceCurrent;

        public DomainDataSource DomainDataSourceCurrent
        {
            get { return domainDataSourceCurrent; }
            set { domainDataSourceCurrent = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with any name. The control also uses it as a command channel to
        /// the host, so names like "NovoDAV" need not match a property.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// One-shot flag: GeraCupomPilha sets it so that the next successful submit skips the
        /// "Salvo com Sucesso" box, and the submit handler resets it.
        /// </summary>
        bool naoExibirMensagemSubmit = false;

		private DadosContext contexto = new DadosContext();
		private MunicipiosCadastrados munCad = new MunicipiosCadastrados();
		private PessoasCadastradas pessoasCadastradas;
		/// <summary>
		/// Grid position saved by Buscar and restored by SelecionaBusca after loading; -1 means
		/// none saved, so the first row is picked.
		/// </summary>
		int davSelecionado = -1;
		public MesclarDAVControl()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
		{
            MesclarDAV();
		}

		/// <summary>
		/// Returns the idDAV of each row selected in dataGrid1, or an empty list when nothing is
		/// selected.
		/// </summary>
		List<long> DAVsSelecionados()
		{
			List<long> availableResults = new List<long>();

			foreach (DraleRio.Models.DAV dav in dataGrid1.SelectedItems)
			{
				availableResults.Add(dav.idDAV);
			}

			return availableResults;
		}

		/// <summary>
		/// Appends the items of each selected DAV to daV. Each source must have idSituacoesItens 1
		/// and is set to 2 once its items are copied. The check runs per DAV inside the loop, so if
		/// the third of three DAVs is not at 1, the first two are already marked 2 and copied when
		/// the message box shows, and "DAV" is not raised.
		/// </summary>
		private void MesclarDAV()
		{
			List<long> ListaIds = DAVsSelecionados();
			if (ListaIds.Count == 0)
				return;

			if (daV == null)
			{
				daV = new DraleRio.Models.DAV();

				if (DomainDataSourceCurrent != null)
				{
					DomainDataSourceCurrent.DataView.Add(daV);
				}
				else
				{
					davDomainDataSource.DataView.Add(daV);
				}
			}

			// Matches the selected ids against the loaded view of davDomainDataSource, so only
			// DAVs present in that view are merged.
			IEnumerable selectedDAVs = davDomainDataSource.DataView.Cast<DraleRio.Models.DAV>().Where(item => ListaIds.Contains(item.idDAV));

			foreach (DraleRio.Models.DAV dav in selectedDAVs)
			{
				if (dav.idSituacoesItens != 1)
				{
					MessageBox.Show("Existem DAVs que não podem ser impressos, Verifique seus status");
					return;
				}
				dav.idSituacoesItens = 2;

				foreach (DraleRio.Models.ItensDAV item in dav.ItensDAV)
				{
					// numeroItem is read before the Add, so items keep numbering in sequence:
					// merging DAVs with 2 and 3 items into an empty daV yields numbers 1 to 5.
					// Copies always start with idSituacoesItens 1, whatever the source item's
					// value.
					daV.ItensDAV.Add(new ItensDAV
					{
						numeroItem = daV.ItensDAV.Count + 1,
						idProdutos = item.idProdutos,
						codigoUnidade = item.codigoUnidade,
						codigoProduto = item.codigoProduto,
						descricao = item.descricao,
						quantidade = item.quantidade,
						UnidadeMedida = item.UnidadeMedida,
						desconto = item.desconto,
						acrescimo = item.acrescimo,
						valorUnitario = item.valorUnitario,
						valorTotalLiquido = item.valorTotalLiquido,
						totalizadorParcial = item.totalizadorParcial,
						idSituacoesItens = 1,
						valorCancelado = item.valorCancelado,
						cancelamentoAcrescimo = item.cancelamentoAcrescimo,
						IAT = item.IAT,
						IPPT = item.IPPT,
						casasDecimaisQuantidade = item.casasDecimaisQuantidade,
						casasDecimaisValorUnitario = item.casasDecimaisValorUnitario,
						idCategoriasPagamento = item.idCategoriasPagamento,
						aliquota = item.aliquota,
						idTipoProduto = item.idTipoProduto,
						aliquotaSTR = item.aliquotaSTR,
						valorCusto = item.valorCusto,
						comissao = item.comissao
					});
				}
			}
			OnPropertyChanged("DAV");
		}

		/// <summary>
		/// Once loading has no errors, as judged by TrataErros, the selection is restored later
		/// through the dispatcher, after the view has taken in the new rows.
		/// </summary>
		private void preVendasDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
		{
			if (detalhesAvisoControl1.TrataErros(e, davDomainDataSource))
			{
				Dispatcher.BeginInvoke(new Action(SelecionaBusca));
			}
		}

		/// <summary>
		/// Moves the view to the saved position, or to the first row. Any exception from the move,
		/// such as a saved position past the end of a smaller reload, is swallowed so the search
		/// box still gets focus.
		/// </summary>
		public void SelecionaBusca()
		{
			try
			{
				if (davSelecionado > -1)
				{
					davDomainDataSource.DataView.MoveCurrentToPosition(davSelecionado);
				}
				else
				{
					davDomainDataSource.DataView.MoveCurrentToFirst();
				}
			}
			catch
			{
			}
			textBoxBusca.Focus();
		}

		/// <summary>
		/// Cancels the selected DAVs after confirmation. Only those with idSituacoesItens 1 are set
		/// to 0; others are left as they are without a message. SubmitChanges runs even when no DAV
		/// changed, and its result is reported by davDomainDataSource_SubmittedChanges.
		/// </summary>
		private void cancelarDAV()
		{
            // Raised before the selection check, so the host is notified even when nothing is
            // selected or the user cancels.
            OnPropertyChanged("IsFromMenu");

			List<long> ListaIds = DAVsSelecionados();
			if (ListaIds.Count == 0)
				return;

			if (MessageBox.Show("Tem Certeza que deseja excluir os DAV(s) selecionado(s)?",
				"Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
				return;
			IEnumerable result = davDomainDataSource.DataView.Cast<DraleRio.Models.DAV>().Where(item => ListaIds.Contains(item.idDAV));

			foreach (DraleRio.Models.DAV dav in result)
			{
				if (dav.idSituacoesItens == 1)
					dav.idSituacoesItens = 0;
			}
			davDomainDataSource.SubmitChanges();
		}

		/// <summary>
		/// Shows the success box only when TrataErros reports no error and no coupon flow asked for
		/// it to be skipped; the skip applies to one submit only.
		/// </summary>
		private void davDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
		{
			if (detalhesAvisoControl1.TrataErros(e, davDomainDataSource))
			{
				if (naoExibirMensagemSubmit)
					naoExibirMensagemSubmit = false;
				else
					MessageBox.Show("Salvo com Sucesso");
			}
		}

		private void hyperlinkButtonVoltar_Click(object sender, RoutedEventArgs e)
		{
			OnPropertyChanged("DAV");
		}

		private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
		{
			NovoDAV();
		}

		/// <summary>
		/// The if branch returns, so both notifications are raised only after permission (5, 7) is
		/// granted, despite the indentation of the second.
		/// </summary>
		public void NovoDAV()
		{
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 7))
                return;
            else
                OnPropertyChanged("NovoDAV");
				OnPropertyChanged("AtualizarProdutos");
		}

		/// <summary>
		/// Asks the host to open details for the current item; a blocked DAV also needs permission
		/// (5, 29).
		/// </summary>
		private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e)
		{
			if (davDomainDataSource.DataView.CurrentItem != null)
			{
				DraleRio.Models.DAV carr = (davDomainDataSource.DataView.CurrentItem as DraleRio.Models.DAV);
				if (carr.bloqueado)
				{
                    if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 29))
                        return;
				}
				OnPropertyChanged("DetalhesDAV");
			}
		}

		private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
		{
			cancelarDAV();
		}

		/// <summary>
		/// Same blocked check as details, plus modification is allowed only when idSituacoesItens
		/// is 1; other states get a message.
		/// </summary>
		private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
		{
			if (davDomainDataSource.DataView.CurrentItem != null)
			{
				DraleRio.Models.DAV carr = (davDomainDataSource.DataView.CurrentItem as DraleRio.Models.DAV);
				if (carr.bloqueado)
				{
                    if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 29))
                        return;

				}
                if (carr.idSituacoesItens == 1)
                {
                    OnPropertyChanged("ModificarDAV");
				}
				else
				{
					MessageBox.Show("DAV não pode ser modificado");
				}

			}
		}

        /// <summary>
        /// When true, stage 1 of GerarDavNaECFPilha does nothing, so no DAV is printed or saved.
        /// </summary>
        public bool isFromApoio
        {
            get;
            set;
        }

        private void hyperlinkButton1_Click_1(object sender, RoutedEventArgs e)
        {
            mensagemControl1.Iniciar(JalveDor.TipoMensagem.ImprimirDAVNaECF);
        }

        /// <summary>
        /// Stage 0 shows the progress text. Stage 1 prints the grid's selected DAV through
        /// DAVUtil.ImprimeDAVnaECF and, only if that returns true, sets idSituacoesItens to 3 and
        /// saves it. Each path in stage 1 ends by clearing the message.
        /// </summary>
        private void GerarDavNaECFPilha()
        {
            switch (mensagemControl1.Atual)
            {
                case 0:
                    mensagemControl1.Mensagem = "Imprimindo DAV...";
                    break;
                case 1:
                    if (!isFromApoio)
                    {
                        DraleRio.Models.DAV selectedDAV = dataGrid1.SelectedItem as DraleRio.Models.DAV;
                        if (selectedDAV == null)
                        {
                            mensagemControl1.Mensagem = "";
                            return;
                        }
                        if (!DAVUtil.ImprimeDAVnaECF(selectedDAV, selectedDAV.Pessoa))
                        {
                            mensagemControl1.Mensagem = "";
                            return;
                        }

                        selectedDAV.idSituacoesItens = 3;
                        FentaNia.Dicionarios.Dicionarios.SalvaDav(selectedDAV);

                        mensagemControl1.Mensagem = "";
                    }
                    break;
            }
        }

        private void hyperlinkButton2_Click_1(object sender, RoutedEventArgs e)
        {
            ImprimirCupom();
        }

        /// <summary>
        /// GetConcluindoMesa acts as a reentry guard: while it is 1 a second request (button or F9)
        /// is ignored. It is set before the permission check and removed when permission (5, 10) is
        /// denied. Otherwise GeraCupomPilha removes it on each path of stage 1.
        /// </summary>
        private void ImprimirCupom()
        {
            if (FentaNia.Dicionarios.DicionariosCurrent.GetConcluindoMesa() == 1)
                return;
            FentaNia.Dicionarios.DicionariosCurrent.SetConcluindoMesa(1);
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 10))
            {
                FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
                return;
            }
            mensagemControl1.Iniciar(JalveDor.TipoMensagem.EmitirCuponSelecionado);
        }

        /// <summary>
        /// Stage 1 turns the grid's selected DAV into the current fiscal coupon. It makes sure the
        /// client's municipality is in munCad, picks the ECF brand, prints through
        /// DAVUtil.ImprimiCupom, then swaps the current coupon and saves the DAV.
        /// </summary>
        private void GeraCupomPilha()
        {
            switch (mensagemControl1.Atual)
            {
                case 0:
                    mensagemControl1.Mensagem = "Gerando Cupom Fiscal...";
                    break;
                case 1:
                    DraleRio.Models.DAV selectedDAV = dataGrid1.SelectedItem as DraleRio.Models.DAV;
                    if (selectedDAV == null)
                    {
                        FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
                        mensagemControl1.Mensagem = "";
                        return;
                    }
                    // Fetches the client's municipality only when its code is missing from the
                    // cached list; clients without a code skip this step.
                    if (selectedDAV.Pessoa != null && !String.IsNullOrEmpty(selectedDAV.Pessoa.codigoMunicipio))
                    {
                        if (!munCad.ListaTodosMunicipios.Any(it => it.codigoMunicipio == selectedDAV.Pessoa.codigoMunicipio))
                        {
                            munCad.BuscaMunicipios(selectedDAV.Pessoa.codigoMunicipio);
                        }
                    }

                    FentaNia.Dicionarios.DicionariosCurrent.GetUltNumeroNFe55();
                    FentaNia.Dicionarios.DicionariosCurrent.GetUltNumeroNFe65();

                    PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
                    // With usarECFDefault the current printer gets its default brand back;
                    // otherwise its brand is set to 100. Without a point of sale the printer is
                    // left as it is.
                    if (pontoVenda != null)
                    {
                        if (pontoVenda.usarECFDefault)
                        {
                            ECF impressoraECF = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
                            impressoraECF.idMarcaECF = impressoraECF.idMarcaECFPadrao;
                            FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(impressoraECF);
                        }
                        else
                        {
                            ECF impressoraECF = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
                            impressoraECF.idMarcaECF = 100;
                            FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(impressoraECF);
                        }
                    }

                    CupomFiscalVenda cupomFiscal = new CupomFiscalVenda();
                    // On failure the guard and message are cleared and nothing is swapped or
                    // saved.
                    if (!DAVUtil.ImprimiCupom(selectedDAV, selectedDAV.Pessoa, ref cupomFiscal))
                    {
                        FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
                        mensagemControl1.Mensagem = "";
                        return;
                    }

                    naoExibirMensagemSubmit = true;

                    // Each coupon takes a new value from IncrementaSeqSeguranca, so a coupon that
                    // reaches this line uses a number even if later steps fail.
                    cupomFiscal.seqSeg = FentaNia.Dicionarios.DicionariosCurrent.IncrementaSeqSeguranca();

                    // The previous current coupon is cancelled before the new one is set, so the
                    // host reacting to "DeDAVPraCupom" on the next line already sees the new
                    // coupon.
                    CupomFiscalVenda cupomFiscalOLD = FentaNia.Dicionarios.DicionariosCurrent.GetCupomFiscalVendaCurrent();
                    FentaNia.Dicionarios.DicionariosCurrent.CancelaCupomFiscalVendaCurrent(cupomFiscalOLD);
                    FentaNia.Dicionarios.DicionariosCurrent.SetCupomFiscalVendaCurrent(cupomFiscal);

                    OnPropertyChanged("DeDAVPraCupom");

                    FentaNia.Dicionarios.Dicionarios.SalvaDav(selectedDAV);
                   
                    FentaNia.Dicionarios.DicionariosCurrent.RemoveConcluindoMesa();
                    mensagemControl1.Mensagem = "";
                    break;
            }
        }

        /// <summary>
        /// Responds only to "mensagemExibida" and routes by the message type that was passed to
        /// Iniciar; other types are ignored.
        /// </summary>
        private void mensagemControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "mensagemExibida")
                return;
            switch (mensagemControl1.Tipo)
            {
                case JalveDor.TipoMensagem.EmitirCuponSelecionado:
                    GeraCupomPilha();
                    break;
                case JalveDor.TipoMensagem.ImprimirDAVNaECF:
                    GerarDavNaECFPilha();
                    break;
            }
        }

        /// <summary>
        /// Prints the selected DAV as a PDF report. The seller is passed only when the DAV has
        /// Funcionarios, otherwise null.
        /// </summary>
        private void hyperlinkButton3_Click_1(object sender, RoutedEventArgs e)
        {

            DraleRio.Models.DAV dav = (dataGrid1.SelectedItem as DraleRio.Models.DAV);
            if (dav == null)
                return;

            ProdutosCadastrados produtosCadastrados = new ProdutosCadastrados();

            DraleRio.Models.Pessoa funcionario = null;
            if (dav.Funcionarios!= null)
                funcionario = dav.Funcionarios.Pessoa;
            ImpressaoRelatPDF.ImprimirRelatDAV(dav, dav.Pessoa, funcionario, dav.Pessoa1,produtosCadastrados, false, true,1);
        }


        /// <summary>
        /// Opens a preview tab for the selected DAV; the control is given null when nothing is
        /// selected.
        /// </summary>
        private void hyperlinkButton3_Click_11(object sender, RoutedEventArgs e)
        {
            PreViewPrintDAVControl vendaDetalheCupomFiscalControl1 = new PreViewPrintDAVControl();
            vendaDetalheCupomFiscalControl1.DavCurrent = (dataGrid1.SelectedItem as DraleRio.Models.DAV);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir DAV", vendaDetalheCupomFiscalControl1, GerenciaAbas.TipoAba.DefinidoPelaClasse);

        }

        /// <summary>
        /// Opens an email tab addressed to the client, or to an empty address when the DAV has no
        /// Pessoa, and attaches the PDF built from ImprimirRelatDAV. This call passes 0 as its last
        /// argument where the print button passes 1, and its returned string becomes the
        /// attachment.
        /// </summary>
        private void hyperlinkButton1_Click_Email(object sender, RoutedEventArgs e)
        {
            if(dataGrid1.SelectedItem == null)
            {
                MessageBox.Show("Escolha um Orçamento");
                return;
            }
            DraleRio.Models.DAV dav = (dataGrid1.SelectedItem as DraleRio.Models.DAV);
            ProdutosCadastrados produtosCadastrados = new ProdutosCadastrados();

            DraleRio.Models.Pessoa funcionario = null;
            if(dav.Funcionarios != null)
                funcionario = dav.Funcionarios.Pessoa;

            EmailClientesControl ctrlEmail = new EmailClientesControl();
            ctrlEmail.EMailUnico(dav.Pessoa != null ? dav.Pessoa.email : "", "Orçamento " + dav.idDAV, "");

            try
            {
                string messagePDF = ImpressaoRelatPDF.ImprimirRelatDAV(dav, dav.Pessoa, funcionario, dav.Pessoa1, produtosCadastrados,
                                     false, true,0);
                ctrlEmail.AddAnexo(messagePDF, "Orçamento" + dav.idDAV + ".pdf");
            }
            catch (Exception)
            {
                throw;
            }

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Enviar E-Mail", ctrlEmail,
                                                     GerenciaAbas.TipoAba.DefinidoPelaClasse);

        }

		private void buttonExibir_Click(object sender, RoutedEventArgs e)
		{
			Buscar();
		}

		/// <summary>
		/// Pending edits, such as an unsaved merge DAV, are rejected first, then the entity sets
		/// are cleared so a reload shows only fresh rows. The current position is saved for
		/// SelecionaBusca to restore after LoadedData.
		/// </summary>
		private void Buscar()
		{
			if (davDomainDataSource.HasChanges)
			{
				davDomainDataSource.RejectChanges();
			}

			if (davDomainDataSource.CanLoad)
			{
				davSelecionado = davDomainDataSource.DataView.CurrentPosition;
				contexto.DAVs.Clear();
				contexto.ItensDAVs.Clear();
				davDomainDataSource.Clear();
				davDomainDataSource.Load();
				OnPropertyChanged("AtualizarProdutos");
			}
		}

		/// <summary>
		/// Inicializar must run first: it sets the DomainContext that Buscar loads and creates
		/// pessoasCadastradas, which is used on the next line.
		/// </summary>
		private void UserControl_Loaded_1(object sender, RoutedEventArgs e)
		{
			Inicializar();
			pessoasCadastradas.GetTodasPessoas();
			Buscar();
		}

		bool Inicializado = false;
		/// <summary>
		/// Roda uma só vez: no Loaded, quando quem hospeda o controle não a chamou antes, porque o
		/// Loaded usa pessoasCadastradas e o Buscar precisa do DomainContext, e ambos são postos aqui.
		/// </summary>
		public void Inicializar()
		{
			if (Inicializado)
				return;
			Inicializado = true;

			if (!DesignerProperties.GetIsInDesignMode(this))
			{
				BotoesAcaoVisualizar();
				// A single page size from the settings is used for the data source page, its load
				// size and the pager, so that they match.
				davDomainDataSource.PageSize = davDomainDataSource.LoadSize = dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
			}

			davDomainDataSource.DomainContext = contexto;
			pessoasCadastradas = new PessoasCadastradas();
		}

		/// <summary>
		/// Non-fiscal print of the current view item; the seller is passed only when both
		/// Funcionarios and its Pessoa exist.
		/// </summary>
		private void hyperlinkButtonImprimirNaoFiscal_Click(object sender, RoutedEventArgs e)
		{
			DraleRio.Models.DAV car = (davDomainDataSource.DataView.CurrentItem as DraleRio.Models.DAV);
			if (car != null)
			{
				DraleRio.Models.Pessoa funcionario = null;
				if (car.Funcionarios != null && car.Funcionarios.Pessoa != null)
				{
					funcionario = car.Funcionarios.Pessoa;
				}
				ImprimirNaoFiscal(car.Pessoa, funcionario, car.Pessoa1);
			}
		}

        /// <summary>
        /// A DAV passed in pre wins over the current item; the message shows only when both are
        /// missing. The people are passed through unchanged, so callers with pre supply their own.
        /// </summary>
        public void ImprimirNaoFiscal(Pessoa pDestinatario, Pessoa pVendedor, Pessoa pParc, DraleRio.Models.DAV pre = null)
        {
            if (davDomainDataSource.DataView.CurrentItem == null && pre == null)
            {
                MessageBox.Show("ESCOLHA UM ORÇAMENTO");
                return;
            }
            DraleRio.Models.DAV selected = null;
            if (pre != null)
            {
                selected = pre;
            }
            else
            {
                selected = (davDomainDataSource.DataView.CurrentItem as DraleRio.Models.DAV);
            }

            ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirDAV(selected, 1, pDestinatario, pVendedor, pParc);
        }

        /// <summary>
        /// Prints the selected DAV on the matrix printer.
        /// </summary>
        private void hyperlinkButtonPrintMatricial_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItem == null)
            {
                MessageBox.Show("Escolha um Orçamento");
                return;
            }
            DraleRio.Models.DAV selected = (dataGrid1.SelectedItem as DraleRio.Models.DAV);
            UtilImpressaoMatricial.GetOrcamentoDAV(selected, 80);
        }
                
        /// <summary>
        /// Enter reloads using the search box; Escape only clears the text and does not reload.
        /// </summary>
        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
            else if (e.Key == Key.Escape)
                textBoxBusca.Text = "";
        }

        private void textBoxBusca_GotFocus(object sender, RoutedEventArgs e)
        {
            textBoxBusca.SelectAll();
        }

        /// <summary>
        /// The selection is checked before permission (1, 6). The new tab is opened before the DAV
        /// is handed to OrdemServicoControl.GerarOSDAV.
        /// </summary>
        private void hyperlinkButtonGerarOS_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItem == null)
            {
                MessageBox.Show("Escolha um Orçamento");
                return;
            }
            DraleRio.Models.DAV selecionado = (dataGrid1.SelectedItem as DraleRio.Models.DAV);
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(1, 6))
                return;
           OrdemServicoControl oseControl = new OrdemServicoControl();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Ordem Serviço do DAV","",
               oseControl, GerenciaAbas.TipoAba.DefinidoPelaClasse);
            oseControl.GerarOSDAV(selecionado);
        }


        /// <summary>
        /// Builds a new pre-sale from the selected DAV, copying totals, client, seller and every
        /// item with its serials. It is saved through a new DadosContext so the grid's own context
        /// keeps no pending changes; the result arrives in SalvarPreVenda.
        /// </summary>
        private void hyperlinkButtonGerarPreVenda_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItem == null)
                return;
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 6))
                return;

            DraleRio.Models.DAV dav = (dataGrid1.SelectedItem as DraleRio.Models.DAV);

            PreVendas preVendaTemp = new PreVendas();
            preVendaTemp.acrescimo = dav.acrescimo;
            preVendaTemp.dataInicioEmissao = dav.dataInicioEmissao;
            preVendaTemp.desconto = dav.desconto;
            // Discount and surcharge type "V" and application order "D" are fixed for every
            // pre-sale built here, whatever the DAV held.
            preVendaTemp.tipoAcrescimo = "V";
            preVendaTemp.tipoDesconto = "V";
            preVendaTemp.ordemAplicacao = "D";
            preVendaTemp.idSituacoesItens = 1;
            preVendaTemp.nomeReferencia = "";
            preVendaTemp.validada = dav.validada;
            if (dav.idVendedor.HasValue)
            {
                preVendaTemp.idVendedor = dav.idVendedor;
            }
            preVendaTemp.idClientes = dav.idClientes;

            preVendaTemp.observacao = dav.observacao;
            preVendaTemp.info = dav.info;
            // Overwrites the empty name set above, so a DAV with idDAV 42 gives "ORÇAMENTO 42".
            preVendaTemp.nomeReferencia = "ORÇAMENTO " + dav.idDAV;
            preVendaTemp.vTotTrib = dav.vTotTrib;
            preVendaTemp.subtotal = dav.subtotal;
            preVendaTemp.valorTotalLiquido = dav.valorTotalLiquido;
            foreach (ItensDAV item in dav.ItensDAV)
            {

                ItensPreVenda itemTemp = new ItensPreVenda();
                itemTemp.acrescimo = item.acrescimo;
                itemTemp.aliquota = item.aliquota;
                itemTemp.aliquotaSTR = item.aliquotaSTR;
                itemTemp.cancelamentoAcrescimo = item.cancelamentoAcrescimo;
                itemTemp.casasDecimaisQuantidade = item.casasDecimaisQuantidade;
                itemTemp.casasDecimaisValorUnitario = item.casasDecimaisValorUnitario;
                itemTemp.codigoProduto = item.codigoProduto;
                itemTemp.codigoUnidade = item.codigoUnidade;
                itemTemp.comissao = item.comissao;
                itemTemp.desconto = item.desconto;
                itemTemp.descricao = item.descricao;
                itemTemp.IAT = item.IAT;
                itemTemp.idCategoriasPagamento = item.idCategoriasPagamento;
                itemTemp.idProdutos = item.idProdutos;
                itemTemp.idSituacoesItens = item.idSituacoesItens;
                itemTemp.idTipoProduto = item.idTipoProduto;
                itemTemp.IPPT = item.IPPT;
                itemTemp.numeroItem = item.numeroItem;
                itemTemp.quantidade = item.quantidade;
                itemTemp.quantidadeCancelada = item.quantidadeCancelada;
                itemTemp.totalizadorParcial = item.totalizadorParcial;
                itemTemp.valorCancelado = item.valorCancelado;
                itemTemp.valorCusto = item.valorCusto;
                itemTemp.valorTotalLiquido = item.valorTotalLiquido;
                itemTemp.valorUnitario = item.valorUnitario;
                itemTemp.tabelaProdutos = item.tabelaProdutos;
                itemTemp.descontoMaximoProd = item.descontoMaximoProd;
                itemTemp.tagImp = item.tagImp;
                itemTemp.naoImprimirCupom = item.naoImprimirCupom;
                itemTemp.impostoIBPT = item.impostoIBPT;
                itemTemp.vTotTrib = item.vTotTrib;

                // Each copied item gets a fresh idu from Util.GetIDU instead of any value from the
                // DAV item.
                itemTemp.idu = FentaNia.Helpers.Util.GetIDU();


                if (item.ItensDAVSeriais.Any())
                {

                    foreach (ItensDAVSeriais serial in item.ItensDAVSeriais)
                    {
                        ItensPreVendaSeriais serialTemp = new ItensPreVendaSeriais();
                        serialTemp.idProdutos = serial.idProdutos;
                        serialTemp.idProdutosSeriais = serial.idProdutosSeriais;
                        itemTemp.ItensPreVendaSeriais.Add(serialTemp);
                    }
                }
                preVendaTemp.ItensPreVenda.Add(itemTemp);
            }


            DadosContext contextoPV = new DadosContext();
            contextoPV.PreVendas.Add(preVendaTemp);
            contextoPV.SubmitChanges(SalvarPreVenda, null);
        }

        /// <summary>
        /// MarkErrorAsHandled stops the failed submit from being rethrown as an exception; the
        /// validation errors are shown instead. On success the pre-sale tab is brought forward.
        /// </summary>
        private void SalvarPreVenda(SubmitOperation lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                string error = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);
                MessageBox.Show("Dificuldade ao gravar PRÉ-VENDA\n\nERRO: " + error);
            }

            else
            {
                MessageBox.Show("PRÉ-VENDA GERADA COM SUCESSO");
                GerenciaAbas.ObtemGerenciaAbas().SelecionaAbaExclusiva(typeof(PreVendaPage));
            }

        }
        /// <summary>
        /// F9 follows the same path as the coupon button, including its guard; F10 prints the
        /// current item on the non-fiscal printer.
        /// </summary>
        private void LayoutRoot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F9)
            {
                ImprimirCupom();
            }
            else if (e.Key == Key.F10)
            {
                DraleRio.Models.DAV dav = (davDomainDataSource.DataView.CurrentItem as DraleRio.Models.DAV);
                if (dav != null)
                {
                    DraleRio.Models.Pessoa funcionario = null;
                    if (dav.Funcionarios != null && dav.Funcionarios.Pessoa != null)
                        funcionario = dav.Funcionarios.Pessoa;
                    ImprimirNaoFiscal(dav.Pessoa, funcionario, dav.Pessoa1);
                }
            }

        }
        /// <summary>
        /// The row index is used as an index into the data source view, so rows must follow view
        /// order. The image in column 1 is cleared for DAVs that are not blocked, so only blocked
        /// DAVs show an icon.
        /// </summary>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();
            DraleRio.Models.DAV dav = davDomainDataSource.DataView[index] as DraleRio.Models.DAV;
            Image image =  dataGrid1.Columns[1].GetCellContent(e.Row) as Image;


            if (!dav.bloqueado)
            {
                image.Source = null;
            }
        }
	}
}
