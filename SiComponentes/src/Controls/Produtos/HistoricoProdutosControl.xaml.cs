/*
 * Shows one product's change history in a paged grid and lets the user open the record behind a
 * selected entry in a new tab. Setting IdProduto fills the data source's three positional query
 * parameters (product id, then the selected indexes of the type and mode combos) and starts a
 * load. The filter button re-reads the combos and reloads. When a load finishes, the header text
 * comes from the first returned entry. The detail button checks the entry's reference fields in a
 * fixed order and opens the screen for the first one that matches.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using SiComponentes.Controls.Vendas;
using FentaNia.Abas;
using FenmeLix.NFe;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Produtos {
	public partial class HistoricoProdutosControl : UserControl {
		private int idProduto;

		public HistoricoProdutosControl() {
			InitializeComponent();
			// Load size, page size and pager size all get the same value, so each server load
			// fills exactly one grid page.
			produtosHistDomainDataSource.PageSize = produtosHistDomainDataSource.LoadSize = dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
		}

		public int IdProduto {
			get { return idProduto; }
			set {
				idProduto = value;
				// Setting this property is what triggers the first load. Parameter 0 is the
				// product id, and 1 and 2 are combo indexes, which are -1 when nothing is
				// selected.
				produtosHistDomainDataSource.QueryParameters[0].Value = idProduto;
				produtosHistDomainDataSource.QueryParameters[1].Value = comboTipo.SelectedIndex;
				produtosHistDomainDataSource.QueryParameters[2].Value = comboModo.SelectedIndex;
				produtosHistDomainDataSource.Load();
			}
		}

		private void OKButton_Click(object sender, RoutedEventArgs e) {
			GerenciaAbas.ObtemGerenciaAbas().FecharAba();
		}

		private void button1_Click(object sender, RoutedEventArgs e) {
			if (dataGrid1.SelectedItem == null) {
				MessageBox.Show("Escolha um item");
				return;
			}
			var item = (dataGrid1.SelectedItem as ProdutosHistMudanca);
			// Branch order decides the screen. An entry carrying both a positive coupon id and an
			// NF-e id opens the sale. The entry/exit and stock-count branches further down only
			// require a non-null id, so an id of zero still opens them.
			if (item.idCupomFiscal != null && item.idCupomFiscal > 0) {
				DetalhesVendaControl ctrlVenda = new DetalhesVendaControl();
				ctrlVenda.IdCupomFiscalVenda = item.idCupomFiscal.Value;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da Venda", ctrlVenda);
			} else if (item.idNFe != null && item.idNFe > 0) {
				try {
					NFeControl ctrlNfe = new NFeControl(item.idNFe.Value, NFeMediator.ModoNFe.localizarSempre);
					GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da NF-e", ctrlNfe);
				} catch {
					MessageBox.Show("Localize a nota no gerenciador de notas");
				}
			} else if (!String.IsNullOrEmpty(item.iduOrdemServico)) {
				Controls.OrdemDeServico.OrdemServicoControl ctrlOS = new Controls.OrdemDeServico.OrdemServicoControl();
				ctrlOS.IduOs = item.iduOrdemServico;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Ordem Serviço", ctrlOS);
			} else if (!String.IsNullOrEmpty(item.iduOrdemServicoGenerica)) {
				Controls.OrdemDeServicoGenerica.OrdemServicoGenericaControl ctrlOS = new Controls.OrdemDeServicoGenerica.OrdemServicoGenericaControl();
				ctrlOS.IduOs = item.iduOrdemServicoGenerica;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Ordem Serviço Genérica", ctrlOS);
			
			} else if (item.idDevolucoes != null && item.idDevolucoes > 0) {
				Controls.Devolucoes.DevolucaoProdutoControl ctrlDev = new Controls.Devolucoes.DevolucaoProdutoControl();
				ctrlDev.IdDevolucoes = item.idDevolucoes.Value;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Devolução", ctrlDev);
			} else if (!string.IsNullOrEmpty(item.iduTransferencia)) {
				Controls.Transferencias.DetaTransfControl ctrlTransf = new Controls.Transferencias.DetaTransfControl();
				ctrlTransf.IduTransferencia = item.iduTransferencia;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Transferência", ctrlTransf);
			} else if (item.idEntradaSaida != null) {
				Controls.EntradaSaida.EntradaSaidaControl ctrlES = new Controls.EntradaSaida.EntradaSaidaControl();
				ctrlES.IdEntradaSaida = item.idEntradaSaida.Value;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Entrada/Saída Manual", ctrlES);
			} else if (item.idBalancos != null) {
				Controls.Balancos.BalancosControl ctrlBalancos = new Controls.Balancos.BalancosControl();
				ctrlBalancos.IdBalancos = item.idBalancos.Value;
				GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Balanço", ctrlBalancos);
			} else if ((item.descricao ?? "").ToLower().Contains("nfe")) {
				try {
					var numero = Util.ExtraiNumeros(item.descricao ?? "");
					
					NFeControl ctrlNfe = new NFeControl(item.idNFe.Value, NFeMediator.ModoNFe.localizarSempre);
					GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da NF-e", ctrlNfe);
				} catch {
					MessageBox.Show("Localize a nota no gerenciador de notas");
				}

			} else {
				MessageBox.Show("Impossível detalhar item");
				return;
			}
		}

		private void produtosHistDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
			// Entities are read only when TrataErros returns true.
			if (detalhesAvisoControl1.TrataErros(e, produtosHistDomainDataSource)) {
				// Only the first entity is used and the loop stops after it. If the result is
				// empty, or the entity has no product data, the header text keeps its previous
				// value.
				foreach (var item in e.Entities) {
					var hist = (ProdutosHistMudanca)item;
					if (hist.Produtos != null && hist.Produtos.ProdutosBase != null) txtProd.Text = hist.Produtos.ProdutosBase.codigo + " - " + hist.Produtos.ProdutosBase.descricao;
					break;
				}
			}
		}

		private void Button_Click_1(object sender, RoutedEventArgs e) {
			produtosHistDomainDataSource.QueryParameters[1].Value = comboTipo.SelectedIndex;
			produtosHistDomainDataSource.QueryParameters[2].Value = comboModo.SelectedIndex;
			// Clearing before loading drops the rows from the old filter, so the grid shows only
			// the results for the new combo selections.
			produtosHistDomainDataSource.Clear();
			produtosHistDomainDataSource.Load();
		}
	}
}
