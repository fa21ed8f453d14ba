/*
 * Loads one or more chosen XML files into a grid as lists of TesteImp records and lets the user
 * jump to the first record whose text fields contain a search term. The open handler deserializes
 * each file and assigns the result as the grid's item source. The search handler reads that same
 * source back, so searching does nothing until a file has loaded successfully.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using SiComponentes.Controls.Entrada.Etiquetas;
using System.IO;
using FenmeLix.Helpers;
using System.Linq;

namespace SiComponentes.Controls.Entrada
{
    public partial class TesteEtiquetasControl : UserControl
    {
        public TesteEtiquetasControl()
        {
            InitializeComponent();
            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
               
            OpenFileDialog ofd = new OpenFileDialog();
            
            try
            {
                ofd.Filter = "Arquivo XML|*.xml" ;
                ofd.Multiselect = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ofd.ShowDialog() == true)
            {
                int count = 1;
                // Each file that loads replaces the grid's source, so after several files the grid
                // shows the last one that deserialized. A file that throws only shows its message,
                // and the loop goes on to the next file.
                foreach (FileInfo file in ofd.Files)
                {
                    StreamReader sr = null;
                    try
                    {
                        // Open the text file using a stream reader.
                        sr = file.OpenText();

                        // Read the stream to a string.
                        String xml = sr.ReadToEnd();
                        
                        // Any exception from reading, deserializing or this cast lands in the
                        // catch below, so one bad file does not stop the rest.
                        List<PreVisualizaEtiquetasNFe.TesteImp> lstTesteImp = (List<PreVisualizaEtiquetasNFe.TesteImp>)Util.Deserializar(xml, typeof(List<PreVisualizaEtiquetasNFe.TesteImp>));

                        dataGrid.ItemsSource = lstTesteImp;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                    finally
                    {
                        // Closing in finally releases the file even when reading or deserializing
                        // throws.
                        if (sr != null) sr.Close();
                    }
                    count++;
                }
            }


        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The term is lower-cased in the box itself and each field is lower-cased before
            // Contains, so the match ignores case; null fields count as empty strings.
            txtBusca.Text = txtBusca.Text.ToLower();
            List<PreVisualizaEtiquetasNFe.TesteImp> lstTesteImp = (dataGrid.ItemsSource as List<PreVisualizaEtiquetasNFe.TesteImp>);
            // Nothing has been loaded, or the source is not a TesteImp list.
            if (lstTesteImp == null) return;
            PreVisualizaEtiquetasNFe.TesteImp tte = lstTesteImp.FirstOrDefault(it => (it.texto1 ?? "").ToLower().Contains(txtBusca.Text) || (it.texto2 ?? "").ToLower().Contains(txtBusca.Text) || (it.texto3 ?? "").ToLower().Contains(txtBusca.Text));
            // When no record matches, tte is null and the selection is cleared.
            dataGrid.SelectedItem = tte;
            dataGrid.ScrollIntoView(tte, dataGrid.Columns[0]);
        }
    }
}
