/*
 * Lets the user pick one or more XML files and reads each file's full text into an NFE record. It
 * then opens the resulting list in a new tab that holds a DANFE preview control. A read error is
 * shown for that file and the file is skipped, so the list holds only files that were read. A
 * second button calls Util.AbrirSiteNFE.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Abas;
using FentaNia.Helpers;

namespace FenmeLix.NFe
{
    public partial class VizualizaXMLDANFEControl : UserControl
    {
        public VizualizaXMLDANFEControl()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            try
            {
                openFileDialog1.Filter = "Arquivo XML|*.xml";
                openFileDialog1.Multiselect = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // ShowDialog returns a nullable bool, so comparing it with true treats both false and
            // null as no selection.
            if (openFileDialog1.ShowDialog() == true)
            {
                int i = 1;
                var listaNotas = new List<NFE>();
                foreach (var fileInfo in openFileDialog1.Files)
                {
                    StreamReader sr = null;
                    try
                    {
                        // The finally block closes the reader whether or not reading succeeded,
                        // and the record is added only after ReadToEnd returns.
                        sr = fileInfo.OpenText();
                        string xml = sr.ReadToEnd();
                        listaNotas.Add(new NFE { xmlNota = xml });

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        if (sr != null)
                            sr.Close();
                    }
                    i++;
                }
                try
                {
                    // The view is still created if every file failed; in that case it receives an
                    // empty list.
                    var view = new ImpressaoNFe.VisualizarDANFEControl();
                    view.CarregaListaNotas(listaNotas);
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pré-Visualizar/Imprimir DANFE", view, 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }


        private void button2_Copy_Click(object sender, RoutedEventArgs e)
        {
            Util.AbrirSiteNFE();
        }
    }
}
