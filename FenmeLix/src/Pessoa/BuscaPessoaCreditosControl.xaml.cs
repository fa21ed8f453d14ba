/*
 * Looks up people's credits from the search text, shows them in a grid with a currency total, and
 * loads the selected person's movements into a second grid. btnPesquisar_Click starts an
 * asynchronous load that LoadOK completes. Selecting a row calls CarregarMov, and LoadMovOk fills
 * movDataGrid. Button_Click reads the selected movement and opens a detail tab chosen by its type
 * code. btnChangeCred_Click opens the credit-change window only for administrators.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using DraleRio.MyModels;
using SiComponentes.Controls.OrdemDeServicoGenerica;
using SiComponentes.Controls.OrdemDeServico;
using SiComponentes.Controls.EntradaSaida;
using SiComponentes.Controls.Devolucoes;
using SiComponentes.Controls.Vendas;
using FentaNia.Abas;

namespace FenmeLix.Pessoa
{
	public partial class BuscaPessoaCreditosControl : UserControl
	{
		public BuscaPessoaCreditosControl()
		{
			this.InitializeComponent();
		}

		private void btnPesquisar_Click(object sender, RoutedEventArgs e)
		{
			DadosContext dc = new DadosContext();
			var query = dc.GetCreditosPessoaByBuscaQuery(this.txtBusca.Text);

			// Load is asynchronous, and LoadOK runs when the server answers; each search uses a
			// fresh context.
			dc.Load(query, this.LoadOK, null);
		}

		private void LoadOK(LoadOperation<CreditosPessoa> lo)
		{
			if (lo.HasError)
			{
				// Marking the error as handled stops the failed load from being raised as an
				// unhandled exception.
				lo.MarkErrorAsHandled();
				MessageBox.Show("DIFICULDADE AO OBTER DADOS\n\nERRO: " + lo.Error.Message);
			}
			else
			{
				try
				{
					// If the sum or its formatting throws, the grid assignment below is skipped,
					// so the grid keeps its previous rows while the total is blanked.
					this.txtTot.Text = lo.Entities.Sum(it=> it.credito).ToString("c2");
					this.dataGrid.ItemsSource = lo.Entities;
				}
				catch
				{
					this.txtTot.Text = "";
				}
			}
		}

		private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (this.dataGrid.SelectedItem == null)
				return;

			CreditosPessoa obj = this.dataGrid.SelectedItem as CreditosPessoa;

			this.CarregarMov(obj.idPessoa);
		}

		private void CarregarMov(int idPesosa)
		{
			DadosContext dc = new DadosContext();
			EntityQuery<ListaDado> eq = dc.GetMovimentacoesPessoaQuery(idPesosa);

			dc.Load(eq, LoadMovOk, null);
		}

		private void LoadMovOk(LoadOperation<DraleRio.MyModels.ListaDado> obj)
		{
			if (obj.HasError)
			{
				obj.MarkErrorAsHandled();
				MessageBox.Show("DIFICULLDADE AO OBTER DADOS");
			}
			else
				this.movDataGrid.ItemsSource = obj.Entities;
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			if (this.movDataGrid.SelectedItem == null)
				return;

			ListaDado ld = this.movDataGrid.SelectedItem as ListaDado;

			int id2 = 0;
			// When IdInfo2 is not numeric, id2 stays 0 and the detail control receives id 0.
			int.TryParse(ld.IdInfo2, out id2);

			// Id2 selects the movement kind: 1, 2 and 8 cannot be detailed, 3 to 7 open a tab, and
			// other values do nothing. For example, Id2 = 4 with IdInfo2 "57" opens a return tab
			// with IdDevolucoes 57.
			if (ld.Id2 == 1 || ld.Id2 == 2)
				MessageBox.Show("Impossível detalhar item");
			else if (ld.Id2 == 3)
			{
				DetalhesVendaControl ctl = new DetalhesVendaControl();
				ctl.IdCupomFiscalVenda = id2;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar Venda", ctl);
			}
			else if (ld.Id2 == 4)
			{
				DevolucaoProdutoControl det = new DevolucaoProdutoControl();
				det.IdDevolucoes = id2;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar Devolução", det);
			}
			else if (ld.Id2 == 5)
			{
				EntradaSaidaControl det = new EntradaSaidaControl();
				det.IdEntradaSaida = id2;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar Entrada/Saída", det);
			}
			else if (ld.Id2 == 6)
			{
				OrdemServicoControl os = new OrdemServicoControl();
				os.IdOs = id2;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar O.S.", os);
			}
			else if (ld.Id2 == 7)
			{
				OrdemServicoGenericaControl os = new OrdemServicoGenericaControl();
				os.IdOs = id2;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhar O.S.", os);
			}
			else if (ld.Id2 == 8)
				MessageBox.Show("Impossível detalhar item");
		}

		private void btnChangeCred_Click(object sender, RoutedEventArgs e)
		{
			Usuario user = DicionariosCurrent.GetUsuarioCurrent();

			// Roles are compared case-insensitively, and null roles count as no administrator
			// role; the current tab is also closed.
			if (user.Roles == null || user.Roles.Count(it => it.ToLower() == "administrador") == 0)
			{
				MessageBox.Show("Apenas administradores podem acessar esta tela");
				GerenciaAbas.ObtemGerenciaAbas().FecharAba();
				return;
			}

			AlterarCreditoPessoaWindow alterar = new AlterarCreditoPessoaWindow();
			alterar.Show();
		}
	}
}
