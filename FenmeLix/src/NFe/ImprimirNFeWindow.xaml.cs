/*
 * Lets the user tick which note fields to print, then shows a printable HTML listing of the notes
 * in a new viewer window. The caller must set Lista, DataI, DataF and Tot before OK is pressed,
 * since the click handler reads only these fields and the checkboxes. The listing is built by
 * UtilImpressao.GetListaNotas and loaded into a NavegadorWebControl with its address bar hidden.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio;
using FentaNia.Helpers;
using DraleRio.Models;
using FentaNia.Navegador;
using FentaNia;

namespace FenmeLix.NFe
{
    public partial class ImprimirNFeWindow : ChildWindow
    {
        /// <summary>
        /// Backing fields read by OKButton_Click; a DataI or DataF left unset prints as 01/01/0001.
        /// </summary>
        private List<NFE> lista;
        private DateTime dataI;
        private DateTime dataF;
        private string tot;
        public List<NFE> Lista { get { return lista; } set { lista = value; } }
        public DateTime DataI { get { return dataI; } set { dataI = value; } }
        public DateTime DataF { get { return dataF; } set { dataF = value; } }
        public string Tot { get { return tot; } set { tot = value; } }
        
        public ImprimirNFeWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {

            // The viewer is opened before the HTML is built, so it is already showing when
            // NavegarHTML loads the listing.
            ChildWindow childWindow = new ChildWindow()
            {
                Title = "Imprimir Notas",
                Width = 800,
                Height = 480,
            };
            NavegadorWebControl wbc = new NavegadorWebControl();
            wbc.EscondeEndereco();
            childWindow.Content = wbc;
            childWindow.Show();
            
            // GetListaNotas receives these flags by position, so their order (data, status, tipo …
            // duplicatas) must not change; each checkbox must be checked or unchecked, because
            // reading Value on a null IsChecked throws.
            List<Boolean> campos = new List<Boolean>();
                campos.Add(chkData.IsChecked.Value);
                campos.Add(chkStatus.IsChecked.Value);
                campos.Add(chkTipo.IsChecked.Value);
                campos.Add(chkModelo.IsChecked.Value);
                campos.Add(chkSerie.IsChecked.Value);
                campos.Add(chkNumero.IsChecked.Value);
                campos.Add(chkEmitente.IsChecked.Value);
                campos.Add(chkDestinatario.IsChecked.Value);
                campos.Add(chkNatureza.IsChecked.Value);
                campos.Add(chkTotal.IsChecked.Value);
                campos.Add(chkDesconto.IsChecked.Value);
                campos.Add(chkChave.IsChecked.Value);
                campos.Add(chkProd.IsChecked.Value);
                campos.Add(chkDup.IsChecked.Value);
                // Both dates print as two-digit day and month and four-digit year, joined by " ATÉ
                // ".
                string periodo = dataI.ToString("dd/MM/yyyy") + " ATÉ " + dataF.ToString("dd/MM/yyyy");
                string totLoja = "TOTAL: " + tot;
                UtilImpressao ui = new UtilImpressao();
                string nota = ui.GetListaNotas(lista, periodo, totLoja, campos);
            wbc.NavegarHTML(nota);
            // Closes this dialog with a positive result; the viewer window opened above is a
            // separate window.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without building or showing any listing.
            this.DialogResult = false;
        }
    }
}
