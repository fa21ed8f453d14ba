/*
 * Collects receivable bills for one person in a child window and saves them in a single submit.
 * The caller sets IdPessoa and TotalPermitido. buttonAdd_Click and buttonRemover_Click keep
 * listaDuplicatas and totalIncluido in step. OKButton_Click confirms, adds every item to a new
 * DadosContext and submits, and Concluido reports the result and closes the window on success.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using DraleRio.Models;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;

namespace FenmeLix.Pessoa
{
	public partial class GeraBoletosByContaControl : ChildWindow
	{
		/// <summary>
		/// dataGrid1 is bound to this instance in the constructor; assigning a new collection
		/// through ListaDuplicatas does not rebind the grid.
		/// </summary>
		ObservableCollection<DuplicatasRecebimento> listaDuplicatas = new ObservableCollection<DuplicatasRecebimento>();
		/// <summary>
		/// Running sum of the values in listaDuplicatas, raised on add and lowered on remove.
		/// </summary>
		decimal totalIncluido = 0;
		decimal totalPermitido = 0;
		int idPessoa = 0;

		public GeraBoletosByContaControl()
		{
			this.InitializeComponent();

			this.dataGrid1.ItemsSource = listaDuplicatas;
		}

		public ObservableCollection<DuplicatasRecebimento> ListaDuplicatas
		{
			get { return listaDuplicatas; }
			set { listaDuplicatas = value; }
		}

		public decimal TotalPermitido
		{
			get { return totalPermitido; }
			set 
			{
				totalPermitido = value;

				this.textBoxTotDisponivel.Text = this.totalPermitido.ToString("c2");
			}
		}

		public int IdPessoa
		{
			get { return idPessoa; }
			set { idPessoa = value; }
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.listaDuplicatas.Count == 0)
			{
				MessageBox.Show("Inclua ao menos uma duplicata");
				return;
			}

			// With 100 allowed and 120 included, the prompt warns that the 20 difference becomes
			// credit for the person.
			if (this.totalIncluido > this.totalPermitido)
			{
				if (MessageBox.Show("ATENÇÃO: VALOR TOTAL SUPERA O VALOR DEVIDO DESTA PESSOA\n" +
									"A DIFERÊNÇA DE VALOR SERÁ INCLUIDA COMO CRÉDITO PARA ESTA PESSOA\n\n" +
									"Salvar agora ?", "Confirmação",
										MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
											return;
			}
			else
			{
				if (MessageBox.Show("Salvar agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
					return;
			}

			DadosContext dc = new DadosContext();

			foreach (DuplicatasRecebimento dr in this.listaDuplicatas)
			{
				dc.DuplicatasRecebimentos.Add(dr);
			}

			if (!dc.IsSubmitting)
			{
				// The busy indicator and the disabled OK button stay on until Concluido resets
				// them.
				this.busyIndicator1.IsBusy = true;
				this.OKButton.IsEnabled = false;

				// The context is passed as user state so Concluido can detach the added entities
				// from it if the submit fails.
				dc.SubmitChanges(this.Concluido, dc);
			}
		}

		private void Concluido(SubmitOperation so)
		{
			this.busyIndicator1.IsBusy = false;
			this.OKButton.IsEnabled = true;

			if(so.HasError)
			{
				so.MarkErrorAsHandled();

				DadosContext dcErro = (DadosContext)so.UserState;
				// Detaching lets the same entities be added to a new context on the next OK click.
				foreach (DuplicatasRecebimento dr in so.ChangeSet.AddedEntities)
					dcErro.DuplicatasRecebimentos.Detach(dr);

				MessageBox.Show("Erro ao gravar alteração:\n\n" + so.Error.Message);
				return;
			}

			MessageBox.Show("Salvo com sucesso");
			this.DialogResult = true;
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		private void buttonAdd_Click(object sender, RoutedEventArgs e)
		{
			string erro = "";

			if(this.IdPessoa == 0)
				erro += "Pessoa envolvida não definida\n";

			if(this.datePickerVencimento.SelectedDate.HasValue == false)
				erro += "Informe um vencimento para o boleto\n";

			decimal dec = 0;

			// The value must parse and be positive, so "0", "-5" and "abc" are all rejected.
			if (!decimal.TryParse(this.textBoxValor.Text, out dec) || dec <= 0)
				erro += "Informe um valor maior que zero\n";

			if (!string.IsNullOrEmpty(erro))
			{
				MessageBox.Show(erro);
				return;
			}

			DuplicatasRecebimento dr = new DuplicatasRecebimento()
			{
				dataVencimento = this.datePickerVencimento.SelectedDate.Value,
				numero = this.textBoxNumero.Text,
				valor = dec,
				idPessoa = this.IdPessoa,
				referencia = this.textBoxRefBanco.Text,
				creditadoAoCriar = true
			};

			dr.integraContaPessoa = 0;
			
			this.listaDuplicatas.Add(dr);

			this.totalIncluido += dec;
		}

		private void buttonRemover_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid1.SelectedItem == null)
				return;

			DuplicatasRecebimento dr = this.dataGrid1.SelectedItem as DuplicatasRecebimento;

			// The value is subtracted before removal so the total matches the remaining items.
			this.totalIncluido -= dr.valor;
			this.listaDuplicatas.Remove(dr);
		}

		private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
		{
			// Uses "n2" rather than currency format so buttonAdd_Click can parse the text back
			// with decimal.TryParse.
			this.textBoxValor.Text = this.totalPermitido.ToString("n2");
		}
	}
}
