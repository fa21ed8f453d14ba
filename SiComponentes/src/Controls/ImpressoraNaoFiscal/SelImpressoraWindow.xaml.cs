/*
 * Dialog that lists the installed printers for selection. OK and Cancel set DialogResult, which
 * closes the ChildWindow, and the opener reads listBox.SelectedItem once it has closed.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
	public partial class SelImpressoraWindow : ChildWindow
	{        
		public SelImpressoraWindow()
		{
			this.InitializeComponent();

            List<string> impressoras = FentaNia.Helpers.Util.GetListaImpressoras();
            // A null list leaves the box empty, and OK can still be clicked with nothing selected.
            if (impressoras != null)
            {
                foreach (string item in impressoras)
                {
                    listBox.Items.Add(item);
                }
            }
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}
	}
}
