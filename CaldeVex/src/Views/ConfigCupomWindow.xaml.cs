/*
 * Edits the fiscal-document settings of a CupomFiscalVenda before it is issued. The Venda setter
 * loads the sale into the form, and OK writes the combo and text values back. The
 * natureza-operação search control and three shortcut buttons change the sale while the user
 * works. Every handler dereferences venda, so Venda must be assigned before the window is used.
 * The check box toggles a "0" marker in chaveNFe, which is kept apart from a real key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;
        
namespace CaldeVex.Views
{
    public partial class ConfigCupomWindow : ChildWindow
    {

        /// <summary>
        /// Sale being edited; once assigned, it is also the window's DataContext.
        /// </summary>
        CupomFiscalVenda venda;
        public CupomFiscalVenda Venda
        {
            get { return venda; }
            set
            {
                venda = value;
                if (venda != null)
                {
                    this.DataContext = venda;

                    // A sale without a natureza-operação id seeds the search control with 0.
                    buscaNatOp.IdNaturezaOperacao = venda.idNaturezaOperacaoNFE ?? 0;

                    // A key other than "0" is a real key, so the box is locked. For example,
                    // chaveNFe "0" leaves the box checked and still editable, while null leaves it
                    // unchecked.
                    if (!String.IsNullOrEmpty(venda.chaveNFe) && venda.chaveNFe != "0")
                        chkNF.IsEnabled = false;
                    if (!String.IsNullOrEmpty(venda.chaveNFe))
                        chkNF.IsChecked = true;

                    // An empty emailMsg leaves the text box as it was.
                    if (!String.IsNullOrEmpty(venda.emailMsg))
                        textBoxInfoComplementar.Text = venda.emailMsg;
                }
            }
        }


        public ConfigCupomWindow()
        {
            InitializeComponent();

            List<string> lstModelos = new List<string>();
            lstModelos.Add("55"); lstModelos.Add("65"); lstModelos.Add("59");
            comboBoxModelo.ItemsSource = lstModelos;
            comboBoxDestino.ItemsSource = DicionariosMem.GetDestinoNFE();
            comboBoxIdentificaPresencialNFE.ItemsSource = DicionariosMem.GetIdentificaPresencialNFE();
            comboBoxTipoImp.ItemsSource = DicionariosMem.GetTipoDANFE();

            // Each shortcut starts disabled and is enabled only when the local default parameters
            // carry its natureza id: btn59 needs idNaturezaOpeSAT, btn55 needs
            // idNaturezaOpeVendaEmp and btn65 needs idNaturezaOpeVenda.
            btn55.IsEnabled = false;
            btn59.IsEnabled = false;
            btn65.IsEnabled = false;

            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (pg != null && pg.idNaturezaOpeSAT != null)
                btn59.IsEnabled = true;
            if (pg != null && pg.idNaturezaOpeVendaEmp != null)
                btn55.IsEnabled = true;
            if (pg != null && pg.idNaturezaOpeVenda != null)
                btn65.IsEnabled = true;
        }

        // Executes when the user clicks OK button.
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Each combo is copied only when something is selected, so an empty combo keeps the
            // sale's previous value. The text box always overwrites emailMsg, even with an empty
            // string.
            if(comboBoxDestino.SelectedValue != null)
                venda.idDestinoNFE = Convert.ToInt32(comboBoxDestino.SelectedValue);            
            if (comboBoxIdentificaPresencialNFE.SelectedValue != null)
                venda.idIdentificaPresencialNFE = Convert.ToInt32(comboBoxIdentificaPresencialNFE.SelectedValue);
            if (comboBoxTipoImp.SelectedValue != null)
                venda.idTipoDANFE = Convert.ToInt32(comboBoxTipoImp.SelectedValue);
            venda.emailMsg = textBoxInfoComplementar.Text;


            this.DialogResult = true;
        }

        // Executes when the user clicks Cancel button.
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void buscaNatOp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "NaturezaOperacao")
            {
                if (buscaNatOp.Current != null)
                {
                    var item = buscaNatOp.Current;

                    if (item != null)
                    {
                        venda.idNaturezaOperacaoNFE = item.idNaturezaOperacaoNFE;
                        // With aplicarValores set, the chosen nature also overwrites presence,
                        // destination, model, final-consumer flag and DANFE type; otherwise only
                        // its id is stored.
                        if (item.aplicarValores)
                        {
                            venda.idIdentificaPresencialNFE = item.idIdentificaPresencialNFE;
                            venda.idDestinoNFE = item.idDestinoNFE;
                            venda.modelo = item.modelo;
                            venda.indFinal = item.indFinal;
                            venda.idTipoDANFE = item.idTipoDANFE;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ticking the box on a sale with no key stores the marker "0"; an existing key is left as
        /// is.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(venda.chaveNFe))
                venda.chaveNFe = "0";
        }

        /// <summary>
        /// Unticking clears only the "0" marker, so a real key survives.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrEmpty(venda.chaveNFe) && venda.chaveNFe == "0")
                venda.chaveNFe = null;
        }


        /// <summary>
        /// Parameters are read again at click time, and the id is pushed into buscaNatOp only if
        /// still present. btn65_Click and btn59_Click differ only in which parameter id they use.
        /// </summary>
        private void btn55_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (pg != null && pg.idNaturezaOpeVendaEmp != null)
            {
                buscaNatOp.IdNaturezaOperacao = pg.idNaturezaOpeVendaEmp.Value;
            }
        }

        private void btn65_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (pg != null && pg.idNaturezaOpeVenda != null )
            {
                buscaNatOp.IdNaturezaOperacao = pg.idNaturezaOpeVenda.Value;
            }
        }

        private void btn59_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (pg != null && pg.idNaturezaOpeSAT != null)
            {
                buscaNatOp.IdNaturezaOperacao = pg.idNaturezaOpeSAT.Value;
            }
        }
    }
}
