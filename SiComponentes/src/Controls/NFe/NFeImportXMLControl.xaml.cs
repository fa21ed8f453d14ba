/*
 * Lets the user pick XML files and queues the text of each file on the server as an AcaoDado of
 * type a5_ImportarXMLManualmente. All files are added to one DadosContext and sent in a single
 * SubmitChanges. SubOk therefore reports failure or success once for the whole batch.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;
using DraleRio.MyModels;
using System.IO;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.NFe {
    public partial class NFeImportXMLControl : UserControl {
        public NFeImportXMLControl() {
            InitializeComponent();
        }

        private void button_Click(object sender, RoutedEventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();

            // The try block sets Multiselect to true, so this false only remains if setting the
            // filter throws.
            ofd.Multiselect = false;
            try //usado para atribuir o filtro 
            {
                ofd.Filter = "Arquivo XML|*.xml";
                ofd.Multiselect = true;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
            if (ofd.ShowDialog() == true) {
                DadosContext dco = new DadosContext();


                int cont = 1;
                foreach (var arq in ofd.Files) {
                    StreamReader rea = null;
                    try {
                        // A file that can't be read shows its error and is skipped while the other
                        // files are still added; the reader is closed in finally either way.
                        rea = arq.OpenText();
                        string xml = rea.ReadToEnd();

                        var aDado = new AcaoDado();
                        aDado.tipo = (int)TpAcao.a5_ImportarXMLManualmente;
                        aDado.conteudo = xml;
                        dco.AcaoDados.Add(aDado);
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                    } finally {
                        if (rea != null)
                            rea.Close();
                    }
                    cont++;
                }

                // If no file was read, the context has no changes and nothing is submitted.
                if (dco.HasChanges)
                    dco.SubmitChanges(SubOk, null);
            }
        }

        private void SubOk(SubmitOperation lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO SALVAR XML NO GERENCIADOR\n\nERRO: " + lo.Error.Message);
                return;
            }
            MessageBox.Show("AÇÃO REALIZADA!");
        }

    }
}
