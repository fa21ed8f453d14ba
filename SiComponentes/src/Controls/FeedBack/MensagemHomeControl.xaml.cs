/*
 * Code-behind for editing home-page messages in a paged grid backed by a domain data source. New,
 * removed and edited rows stay local until the save button submits them or the undo button rejects
 * them. An image file can be read into the selected message or cleared from it. Load and submit
 * results, and the details control's own Loaded event, all go to that control's TrataErros.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using System.Windows.Media;
using FentaNia;
using System.IO;

namespace SiComponentes.Controls.FeedBack {
    public partial class MensagemHomeControl : UserControl {
        public MensagemHomeControl() {
            InitializeComponent();
            if (DesignerProperties.GetIsInDesignMode(this)) {
                // Em design
            } else {
                // The load size matches the page size, so each server request fetches one page.
                dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
                mensagemHomeDomainDataSource.LoadSize = dataPager1.PageSize;
            }
        }
        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e) {
            // New rows start now, with black text on white, and exist only locally until
            // submitted.
            var nova = new MensagemHome();
            nova.dataInicio = DateTime.Now;
            nova.corFonte = "Black";
            nova.corFundo = "White";
            mensagemHomeDomainDataSource.DataView.Add(nova);
        }
        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
            // Only Cancel aborts; closing the box any other way proceeds with the removal.
            if (System.Windows.MessageBox.Show("Tem certeza que deseja remover a(s) Mensagens(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Remove os itens selecionados
            var lista = new List<MensagemHome>();
            // Selected rows are copied first, so the loop never enumerates SelectedItems while
            // removals change it.
            foreach (var item in mensagemHomeDataGrid.SelectedItems) {
                // Items that are not MensagemHome become null entries.
                lista.Add(item as MensagemHome);
            }
            foreach (var entity in lista) {
                mensagemHomeDomainDataSource.DataView.Remove(entity);
            }
        }
        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
            if (System.Windows.MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Sends pending adds, edits and removals. The outcome arrives in
            // mensagemHomeDomainDataSource_SubmittedChanges.
            mensagemHomeDomainDataSource.SubmitChanges();
        }
        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e) {
            if (System.Windows.MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Discards every unsaved change, including rows added or removed since the last
            // submit.
            mensagemHomeDomainDataSource.RejectChanges();
        }
        private void mensagemHomeDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, mensagemHomeDomainDataSource)) return;
        }

        private void colorPicker1_ColorChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Only the two text boxes change colour; no entity property is set here.
            pessoaTextBox.Foreground = new SolidColorBrush(colorPicker1.Color);
            mensagemTextBox.Foreground = new SolidColorBrush(colorPicker1.Color);
        }

        private void detalhesAvisoControl1_Loaded(object sender, RoutedEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, mensagemHomeDomainDataSource)) return;
        }

        private void mensagemHomeDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, mensagemHomeDomainDataSource)) return;
        }

        [System.Security.SecuritySafeCritical]
        private void buttonDefinirImagem_Click(object sender, RoutedEventArgs e) {

            // The image goes to the grid's current item. Without one, nothing happens.
            var mensagemHome = mensagemHomeDomainDataSource.DataView.CurrentItem as MensagemHome;
            if (mensagemHome == null) return;

            var openDlg = new OpenFileDialog();
            try {
                // An invalid filter string would throw; the message is shown and the dialog still
                // opens.
                openDlg.Filter = "Todas as imagens (*.png,*.jpg,*.jpeg)|*.png;*.jpg;*.jpeg|(*.png)|*.png";
            } catch (Exception erro) {
                System.Windows.MessageBox.Show(erro.Message);
            }

            // ShowDialog returns a nullable bool, true only when a file was chosen.
            var rsp = openDlg.ShowDialog();

            if (rsp == true) {
                Stream stream = null;
                try {
                    stream = openDlg.File.OpenRead();
                    // The buffer is sized to the whole file. A length above int.MaxValue makes
                    // Convert.ToInt32 throw, which the catch below reports.
                    var bf = new byte[openDlg.File.Length];
                    stream.Read(bf, 0, Convert.ToInt32(openDlg.File.Length));

                    labelPronto.Visibility = Visibility.Visible;
                    labelPronto.Content = "Imagem definida";
                    labelPronto.Foreground = new SolidColorBrush(Colors.Blue);

                    // The bytes are held on the entity and persist only after a later save.
                    mensagemHome.imagem = bf;
                } catch (Exception erro) {
                    // On failure, the status label is hidden and the entity keeps its previous
                    // image.
                    labelPronto.Visibility = Visibility.Collapsed;
                    System.Windows.MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + erro.Message);
                } finally {
                    // Runs on success or failure, so the file handle is released either way.
                    if (stream != null) {
                        stream.Close();
                    }
                }
            }
        }

        private void buttonLimparImagem_Click(object sender, RoutedEventArgs e) {
            var mensagemHome = mensagemHomeDomainDataSource.DataView.CurrentItem as MensagemHome;
            if (mensagemHome == null) return;

            // Clearing is local like any edit; it reaches the server only on save.
            mensagemHome.imagem = null;

            labelPronto.Visibility = Visibility.Visible;
            labelPronto.Content = "Imagem removida";
            labelPronto.Foreground = new SolidColorBrush(Colors.Red);
        }
    }
}
