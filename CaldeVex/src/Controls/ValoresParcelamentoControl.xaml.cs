/*
 * Lists installment options in a list box and reports the user's choices through PropertyChanged.
 * ShowParcelas binds a list and resets the three machine-type radio buttons. Picking an item
 * stores it in ParcelaAtual and raises "AlteraParcela", and each radio button sets tipoMaq to 4, 3
 * or 5 and raises "TipoMaquininha". Two further buttons set naoGerarCFAuto on the current receipt
 * or toggle the application resource "naoImprimirNaoFiscal". A data-source load error is shown in
 * a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace CaldeVex.Controls
{
    public partial class ValoresParcelamentoControl : UserControl, INotifyPropertyChanged
    {
        #region public CupomFiscalVenda CupomCurrent : Get/Set
        public DraleRio.Models.CupomFiscalVenda CupomCurrent
        {
            get;
            set;
        }
        #endregion

        #region public ParcelaDado ParcelaAtual => get
        public ParcelaDado ParcelaAtual
        {
            get;
            private set;
        }
        #endregion
        #region public List<ParcelaDado> ListaParcelas => Get/Set
        public List<ParcelaDado> ListaParcelas
        {
            get;
            set;
        }
        #endregion
        #region public int tipoMaq
        /// <summary>
        /// Holds 0 while no radio button is checked, and otherwise the value set by the checked
        /// button's handler.
        /// </summary>
        public int tipoMaq
        {
            get;
            set;
        }
        #endregion

        #region public ValoresParcelamentoControl()
        public ValoresParcelamentoControl()
        {
            InitializeComponent();
        }
        #endregion
        #region public void ShowParcelas(ListaParcelas)
        public void ShowParcelas(List<ParcelaDado> lista)
        {
            // Each new list starts with no machine type picked. Unchecking raises no Checked
            // event, so tipoMaq is cleared here as well.
            radioButton.IsChecked = false;
            radioButton_Copy.IsChecked = false;
            radioButton_Copy1.IsChecked = false;
            tipoMaq = 0;

            ParcelarListBox.ItemsSource = lista;
        }
        #endregion

        #region private void categoria_FormaPagamentoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        private void categoria_FormaPagamentoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                System.Windows.MessageBox.Show(e.Error.ToString(),
                        "Load Error",
                        System.Windows.MessageBoxButton.OK);
                // MessageBox.Show is modal, so the error is marked handled only after the user
                // closes the box. Marking it handled keeps the load error from propagating
                // further.
                e.MarkErrorAsHandled();
            }
        }
        #endregion
        public void HideParcelas()
        {
            // With no source the list box shows nothing. An existing selection is cleared, which
            // goes through SelectionChanged and sets ParcelaAtual to null.
            ParcelarListBox.ItemsSource = null;
        }

        private void ParcelarListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Subscribers read ParcelaAtual after the "AlteraParcela" notification, so it is set
            // first. It becomes null when the selection is cleared.
            ParcelaAtual = ParcelarListBox.SelectedItem == null ? null : (ParcelaDado)ParcelarListBox.SelectedItem;
            OnPropertyChanged("AlteraParcela");
        }

        #region public event PropertyChangedEventHandler PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var cf = FentaNia.Dicionarios.DicionariosCurrent.GetCupomFiscalVendaCurrent();
            // Sets the flag on the receipt returned by the dictionary, not on CupomCurrent.
            // Nothing here sets it back to false.
            cf.naoGerarCFAuto = true;
            MessageBox.Show("NÃO SERÁ IMPRESSO DE FORMA AUTOMÁTICA O CUPOM NESTA VENDA");
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Each click flips the setting: a present key is removed, and an absent key is added
            // with true. The presence of the key is therefore what records the choice.
            if (System.Windows.Application.Current.Resources.Contains("naoImprimirNaoFiscal"))
            {
                System.Windows.Application.Current.Resources.Remove("naoImprimirNaoFiscal");
            }
            else
            {
                Application.Current.Resources.Add("naoImprimirNaoFiscal", true);
            }
        }

        private void radioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Checked fires only when a button becomes checked, so clicking the button that is
            // already checked raises nothing again.
            tipoMaq = 4;
            OnPropertyChanged("TipoMaquininha");
        }

        private void radioButton_Copy_Checked(object sender, RoutedEventArgs e)
        {
            tipoMaq = 3;
            OnPropertyChanged("TipoMaquininha");
        }

        private void radioButton_Copy1_Checked(object sender, RoutedEventArgs e)
        {
            tipoMaq = 5;
            OnPropertyChanged("TipoMaquininha");
        }
    }
}
