/*
 * Shows pre-sale records from a domain data source that reloads on a timer, and keeps the grid
 * scrolled to the last loaded row. The load and submit callbacks mark any error as handled and
 * write a timestamped status line, red on failure and blue after a good load. Buttons toggle
 * full-screen mode and force an immediate reload. A text box sets the reload period in seconds
 * through the shared tempo field.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DraleRio.Models;

namespace SiComponentes.Views.PreVenda {
    public partial class PreVendaQuadro : UserControl {
        /// <summary>
        /// Refresh period in seconds. The constructor applies the default of 30, and
        /// txtAtu_TextChanged replaces it.
        /// </summary>
        private int tempo = 30;
        public PreVendaQuadro() {
            InitializeComponent();
            this.preVendasDomainDataSource.RefreshInterval = new TimeSpan(0, 0, tempo);
            this.preVendasDomainDataSource.AutoLoad = true;
        }

        private void preVendasDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e) {
            if (e.HasError) {
                e.MarkErrorAsHandled();
                this.txtStatus.Text = "Dificudlade ao obter PRÉ-VENDA: (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ")" +
                    e.Error.Message;
                this.txtStatus.Foreground = new SolidColorBrush(Colors.Red);
            } else {
                this.txtStatus.Text = "PRÉ-VENDAS ATUALIZADAS " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                this.txtStatus.Foreground = new SolidColorBrush(Colors.Blue);
                try {
                    // Walks the whole sequence to reach its last entity, then scrolls that row
                    // into view on the first column. With no entities the scroll is skipped.
                    if (e.Entities.Any()) {
                        ItensPreVenda ultimo = null;
                        foreach (ItensPreVenda item in e.Entities) {
                            ultimo = item;
                        }
                        dataGridItens.ScrollIntoView(ultimo, dataGridItens.Columns[0]);
                    }
                } catch { }
            }
        }

        private void preVendasDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e) {
            if (e.HasError) {
                e.MarkErrorAsHandled();
                this.txtStatus.Text = "Dificudlade gravar PRÉ-VENDA: (" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + ")" +
                    e.Error.Message;
                this.txtStatus.Foreground = new SolidColorBrush(Colors.Red);

            }
        }

        private void Button_Click(object sender, RoutedEventArgs e) {
            if (Application.Current.Host.Content.IsFullScreen)
                Application.Current.Host.Content.IsFullScreen = false;
            else {
                // Keeps full-screen mode when focus moves to another window.
                Application.Current.Host.Content.FullScreenOptions = System.Windows.Interop.FullScreenOptions.StaysFullScreenWhenUnfocused;
                Application.Current.Host.Content.IsFullScreen = true;
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e) {
            // Clearing before Load drops the rows on screen, so the grid is refilled only from the
            // new result.
            this.preVendasDomainDataSource.Clear();
            this.preVendasDomainDataSource.Load();
        }

        private void txtAtu_TextChanged(object sender, TextChangedEventArgs e) {
            // TryParse sets tempo to 0 when the text does not parse, so letters or an empty box
            // turn auto-refresh off, as 0 or a negative number does. Typing "45" gives a 45-second
            // interval.
            Int32.TryParse(txtAtu.Text, out tempo);
            if (tempo <= 0) {
                preVendasDomainDataSource.AutoLoad = false;
            } else {
                this.preVendasDomainDataSource.RefreshInterval = new TimeSpan(0, 0, tempo);
                this.preVendasDomainDataSource.AutoLoad = true;
            }
        }
    }
}
