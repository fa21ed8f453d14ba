/*
 * Produces an HTML bill printout for the accounts set in ListaContaPessoa, using a chosen due date
 * and either the whole balance or a typed value. OKButton_Click validates the input and builds the
 * HTML with UtilImpressao. It then either writes the HTML to the desktop and opens that file, or
 * shows it directly in a browser.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Helpers;
using System.IO;

namespace FenmeLix.Pessoa
{
	public partial class GerarBoletoWindow : ChildWindow
	{
		public GerarBoletoWindow()
		{
			this.InitializeComponent();

			// Raises chkSaldoTotal_Checked, which locks txtValor and shows the total-balance
			// label.
			this.chkSaldoTotal.IsChecked = true;
		}

		List<PessoaConta> listaContaPessoa;

		public List<PessoaConta> ListaContaPessoa
		{
			get { return listaContaPessoa; }
			set 
			{ 
				listaContaPessoa = value;

				if (this.listaContaPessoa != null)
				{
					this.txtTotSel.Text = "Contas Selecionadas " + this.listaContaPessoa.Count.ToString();
				}
				else
					this.txtTotSel.Text = "";

				if (this.listaContaPessoa != null && this.listaContaPessoa.Count == 1)
				{
					// Unchecking first runs chkSaldoTotal_Unchecked, which clears txtValor; only
					// after that is the suggested value written.
					this.chkSaldoTotal.IsChecked = false;
					// The balance is negated, so a saldo of -150.5 is shown as 150.50.
					this.txtValor.Text = (this.listaContaPessoa[0].saldo * (-1)).ToString("n2");
				}
			}
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.comboData.SelectedDate.HasValue == false)
			{
				MessageBox.Show("Informe uma data de vencimento");
				return;
			}

			decimal valor = 0;

			// Without braces, the value check applies only when total balance is off; otherwise
			// valor stays 0 and is passed as 0.
			if (this.chkSaldoTotal.IsChecked.HasValue == false || this.chkSaldoTotal.IsChecked.Value == false)
			if (decimal.TryParse(this.txtValor.Text, out valor) == false || valor <= 0)
			{
				MessageBox.Show("Informe um valor válido maior que zero");
				return;
			}

			UtilImpressao util = new UtilImpressao();

			string txt = util.GetImpressaoBoletosContaPessoa(this.listaContaPessoa, this.comboData.SelectedDate.Value, valor);

			if (this.chkSave.IsChecked.HasValue && this.chkSave.IsChecked.Value)
			{
				string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

				// A fixed file name is used, so each save overwrites the previous report.
				string path = folder + "\\relatorio.html";

				File.WriteAllText(path, txt);

				Util.AbrirEndereco(path);
			}
			else
				Util.AbrirHtmlWebBrowser(txt); 
				
			this.DialogResult = true;
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		private void chkSaldoTotal_Checked(object sender, RoutedEventArgs e)
		{
			// The handler can be raised during InitializeComponent, before the field is assigned.
			if (this.chkSaldoTotal == null)
				return;

			this.txtValor.IsEnabled = false;
			this.txtValor.Text = "TOTAL DEVIDO";
		}

		private void chkSaldoTotal_Unchecked(object sender, RoutedEventArgs e)
		{
			if (this.chkSaldoTotal == null)
				return;

			this.txtValor.IsEnabled = true;
			this.txtValor.Text = "";
		}
	}
}
