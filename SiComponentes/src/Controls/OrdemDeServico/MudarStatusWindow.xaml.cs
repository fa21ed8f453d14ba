/*
 * Lets the user move one service order, or a list of them, to a new status, and asks the server to
 * apply it. The caller sets either listaOS or OrdemServicoCurrent, and the OK handler uses the
 * list when it is not null. The OK handler checks the default general parameters and the status
 * catalog to block some moves. It then builds a confirmation message, sends one query and waits
 * for LoadOrdemServicoPreCompleto. That callback may turn a returned pre-sale into a receipt
 * before closing the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using FentaNia;
using FentaNia.Helpers;
using JalveDor.Prevenda;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class MudarStatusWindow : ChildWindow
    {
        private List<OrdemServico> _listaOS;

        public List<OrdemServico> listaOS
        {
            get { return _listaOS; }
            set
            {
                // Setting the list fills txtVal with one line per order, its id, " > " and its
                // value as currency.
                _listaOS = value;

                string XX = "";
                foreach (OrdemServico i in listaOS)
                {
                    XX = XX + i.idOrdemServico + " > " + i.valor.ToString("c2") + "\n";
                }
                txtVal.Text = XX;
            }

        }

        private OrdemServico ordemServicoCurrent;

        public OrdemServico OrdemServicoCurrent
        {
            get
            {
                return this.ordemServicoCurrent;
            }
            set
            {
				this.ordemServicoCurrent = value;
				// The value is read at once, so a null order throws here; the status combo is then
				// preselected by id.
				txtVal.Text = ordemServicoCurrent.valor.ToString("c2");
				this.comboStatus.SelectedValue = this.ordemServicoCurrent.idStatusOrdemServico;
            }
        }

		/// <summary>
		/// The status catalog is shared: the constructor filters it for the combo, and the OK
		/// handler looks up each order's current status in it.
		/// </summary>
		StatusOrdemServicoCadastradas statusOrdemServicoCadastradas = new StatusOrdemServicoCadastradas();
		private ParametrosGerais parametrosCurrent;

        public MudarStatusWindow()
        {
            InitializeComponent();

			// Statuses flagged cancelaOS are left out, so they can never be chosen here.
			this.comboStatus.ItemsSource = statusOrdemServicoCadastradas.ListaTodosStatusOrdemServico.Where(it => !it.cancelaOS);

			ParametrosGeraisCadastrados parametrosGeraisCadastrados = new ParametrosGeraisCadastrados();
			// The first parameter set flagged padrao, or null when there is none; every rule that
			// reads it is then skipped.
			parametrosCurrent = parametrosGeraisCadastrados.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao == true);
        }

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			// Without a selected status nothing is checked or sent.
			if (comboStatus.SelectedItem == null)
			{
				MessageBox.Show("Selecione um Status");
				return;
			}

			string pergltext = "Salvar dados agora ?";

			if ( listaOS != null)
			{
				string IDS = "";
				StatusOrdemServico statusOrdemServico = comboStatus.SelectedItem as StatusOrdemServico;

				foreach (OrdemServico item in listaOS)
				{
					// Ids are joined with a trailing semicolon, e.g. orders 5 and 9 give "5;9;".
					IDS = IDS + item.idOrdemServico + ";";

					// When pre-sales are generated, an order with a value above zero may only move
					// to a closing status; the first order that breaks this stops the whole batch.
					if (parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOS == false)
					{
						if (item.valor > 0 && statusOrdemServico.fechaOS == false)
						{
							MessageBox.Show("NÃO É POSSÍVEL MUDAR A O.S. PARA " + statusOrdemServico.descricao.ToUpper() + " PORQUE O VALOR DELA É MAIOR QUE ZERO");
							return;
						}
					}

					//verifica se está fechando
					var it = statusOrdemServicoCadastradas.ListaTodosStatusOrdemServico.FirstOrDefault(itx => itx.idStatusOrdemServico == item.idStatusOrdemServico);
					// Closing text is built only when the order's current status is known and does
					// not close, and the chosen one does.
					if (it != null && it.fechaOS == false)
					{
						var bb = comboStatus.SelectedItem as StatusOrdemServico;
						if (bb.fechaOS == true)
						{
							// The text is reset for each qualifying order, so with several orders
							// the dialog shows the lines of the last one.
							pergltext = "FECHAR A O.S. AGORA ?" + "\n\n";
							if (parametrosCurrent != null && parametrosCurrent.converteOSPreVenda == true)
							{
								if (item.valor == 0)
								{
									pergltext = pergltext + "* NÃO SERÁ GERADO PRÉ-VENDA POIS VALOR DA O.S. É ZERO" + "\n";
								}
								if (item.valorEntrada > 0 && parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOS == false)
								{
									pergltext = pergltext + "* SERÁ GERADO DEVOLUÇÃO NO VALOR DE " + item.valorEntrada.ToString("c2") + "\n";
								}
								if (item.valor > 0 && parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOS == false)
								{
									pergltext = pergltext + "* SERÁ GERADA PRÉ-VENDA NO VALOR DE " + item.valor.ToString("c2") + "\n";
								}
							}
							else if (parametrosCurrent != null && parametrosCurrent.converteOSPreVenda == false)
							{
								if (parametrosCurrent.naoGerarPreVendaOS == false)
								{
									decimal aa = item.PagamentoOrdemServico.Sum(pit => pit.valor);
									if (aa < item.valor)
									{
										// Example: value 100 and payments of 30 give a debit line
										// of 70.
										pergltext = pergltext + "* CLIENTE SERÁ DEBITADO EM SUA CONTA NO VALOR DE " + (item.valor - aa).ToString("c2") + "\n";
									}
								}
							}

						}
					}

				}

				// Cancel returns before any request is made.
				if (MessageBox.Show(pergltext, "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
				{
					return;
				}

				////vou mandar para o metodo que vai atualizar todos
				var dc = new DadosContext();
				var lp = dc.GetMudaStatusListaOSPreVendaQuery(IDS, statusOrdemServico.idStatusOrdemServico);
				dc.Load(lp, LoadOrdemServicoPreCompleto, null);
				// Busy is switched on after Load starts, and the callback switches it off.
				busyWait.IsBusy = true;
			}
			else
			{
				// Single-order mode applies the same rules to ordemServicoCurrent, which must have
				// been set.
				StatusOrdemServico statusOrdemServico = comboStatus.SelectedItem as StatusOrdemServico;

				if (parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOS == false)
				{
					if (ordemServicoCurrent.valor > 0 && statusOrdemServico.fechaOS == false)
					{
						MessageBox.Show("NÃO É POSSÍVEL MUDAR A O.S. PARA " + statusOrdemServico.descricao.ToUpper() + " PORQUE O VALOR DELA É MAIOR QUE ZERO");
						return;

					}
				}
//varifica se pode fechar a os
				var it = statusOrdemServicoCadastradas.ListaTodosStatusOrdemServico.FirstOrDefault(it1 => it1.idStatusOrdemServico == ordemServicoCurrent.idStatusOrdemServico);
				if (it != null &&  it.fechaOS == false)
				{
					var bb = comboStatus.SelectedItem as StatusOrdemServico;
					if (bb.fechaOS == true)
					{
						pergltext = "FECHAR A O.S. AGORA ?" + "\n\n";
						if (parametrosCurrent != null && parametrosCurrent.converteOSPreVenda == true)
						{
							if (ordemServicoCurrent.valor == 0)
							{
								pergltext = pergltext + "* NÃO SERÁ GERADO PRÉ-VENDA POIS VALOR DA O.S. É ZERO" + "\n";
							}
							if (ordemServicoCurrent.valorEntrada > 0 && parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOS == false)
							{
								pergltext = pergltext + "* SERÁ GERADO DEVOLUÇÃO NO VALOR DE " + ordemServicoCurrent.valorEntrada.ToString("c2") +  "\n";
							}
							if (ordemServicoCurrent.valor > 0 && parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOS == false)
							{
								pergltext = pergltext + "* SERÁ GERADA PRÉ-VENDA NO VALOR DE " + ordemServicoCurrent.valor.ToString("c2") + "\n";
							}
						}
						else if (parametrosCurrent != null && parametrosCurrent.converteOSPreVenda == false)
						{
							// In this mode the debit line is added whatever naoGerarPreVendaOS
							// holds.
							decimal aa = ordemServicoCurrent.PagamentoOrdemServico.Sum(pit => pit.valor);
							if (aa < ordemServicoCurrent.valor)
							{
								pergltext = pergltext + "* CLINTE SERÁ DEBITADO EM SUA CONTA NO VALOR DE " + (ordemServicoCurrent.valor - aa).ToString("c2") + "\n";
							}
						}
					
					}
				}

				if (MessageBox.Show(pergltext, "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
				{
					return;
				}

				//vou mandar para o metodo que irá atualizar
				var dc = new DadosContext();
				var lp = dc.GetMudaStatusOSPreVendaQuery(ordemServicoCurrent.idOrdemServico, statusOrdemServico.idStatusOrdemServico);
				dc.Load(lp, LoadOrdemServicoPreCompleto, null);
				busyWait.IsBusy = true;
			}

		}

		/// <summary>
		/// Completion callback for both queries; the server answers with pre-sale entities.
		/// </summary>
		private void LoadOrdemServicoPreCompleto(LoadOperation<PreVendas> lo)
		{
			busyWait.IsBusy = false;

			if (lo.HasError)
			{
				// Marking the error handled keeps the failed load from being raised as an
				// unhandled exception; the validation text is shown instead.
				lo.MarkErrorAsHandled();

				string t = Util.CarregaErrosValidacao(lo);
				MessageBox.Show("Dificuldade ao alterar STATUS da O.S." + "\n\n" + t);

			}
			else
			{
				var preVenda = lo.Entities.FirstOrDefault();
				// A receipt is made only when a pre-sale came back and the application holds a
				// "pdv" resource.
				if (preVenda != null & Application.Current.Resources.Contains("pdv"))
				{
					if (parametrosCurrent != null && parametrosCurrent.osToCupom == true)
					{
						//converte pre em cupom
						try
						{
							// The customer is taken from OrdemServicoCurrent in single-order mode,
							// or in list mode from the last order of the list, whose pre-sale the
							// server returns.
							PrevendaUtil.ConvertToCupom(preVenda,(this.ordemServicoCurrent ?? this.listaOS.Last()).Pessoa);

							object rr = Application.Current.RootVisual;
							((dynamic)rr).InicializaPontoVenda();

							Dicionarios.SalvaPreVenda(preVenda);

							// The pre-sale is stored first, then the stored pre-sales are
							// persisted locally.
							Dicionarios vDic = new Dicionarios();
							vDic.PersistePreVendasLocais();

						}
						catch(Exception eptve)
						{
							MessageBox.Show("DIFICULDADE AO GERAR DADOS" + "\n\n" + eptve.Message);
						}
					}
				}
				else
					MessageBox.Show("STATUS ALTERADO COM SUCESSO");

				// The window closes with true on every load without error, even when the receipt
				// step failed.
				DialogResult = true;
			}
		}

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        
    }
}
