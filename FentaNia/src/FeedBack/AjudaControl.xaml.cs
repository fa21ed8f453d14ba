/*
 * Shows help for a screen. Setting IdTelas above zero asks the ApoioWelreRen instance for that
 * screen's help, and its "pronto" notification renders the first returned entry's HTML description
 * and, when present, its video link. Opening tab 0 with an empty list requests the topic list
 * instead, which arrives through the "lista" notification and fills listBox. Picking a topic feeds
 * its idTelas back through IdTelas and switches to tab 1, and the search box filters the stored
 * topic list by title.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using FentaNia.ApoioWelreRenModels;
using System.ComponentModel;

namespace FentaNia.FeedBack {
    /// <summary>
    /// Classe de interface de ajuda
    /// </summary>
    public partial class AjudaControl : UserControl {
        private FentaNia.ApoioWelreRen.ApoioWelreRen ap;
        private int idTelas = 0;
        /// <summary>
        /// Holds the last topic list received; Buscar filters this collection rather than what
        /// listBox currently shows, so successive searches don't narrow each other.
        /// </summary>
        private ObservableCollection<Ajudas> listaAjudas = new ObservableCollection<Ajudas>();
        /// <summary>
        /// Inicializa o controle de ajuda
        /// </summary>
        public AjudaControl() {
            InitializeComponent();
            this.navWebScriptControl.EscondeEndereco();
            this.navWebVideoControl.EscondeEndereco();
            this.ap = new FentaNia.ApoioWelreRen.ApoioWelreRen();
        }
        /// <summary>
        /// Obtem ou define o id da tela cuja ajuda é exibida
        /// </summary>
        public int IdTelas {
            get {
                return idTelas;
            }
            set {
                idTelas = value;
                if (this.IdTelas > 0) {
                    // Removing before adding keeps a single subscription however often IdTelas is
                    // set, so each notification is handled once.
                    this.ap.PropertyChanged -= this.Ap_PropertyChanged;
                    this.ap.PropertyChanged += this.Ap_PropertyChanged;
                    this.ap.GetAjuda(this.idTelas);
                } else {
                    // Zero or negative ids switch to tab 0, whose selection handler loads the
                    // topic list when listBox is empty.
                    this.tabControl.SelectedIndex = 0;
                }
            }
        }

        private void Ap_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "pronto") {
                FentaNia.ApoioWelreRenModels.Ajudas aj =  this.ap.listaAjudas.FirstOrDefault();
                if (aj != null) {
                    this.navWebScriptControl.NavegarHTML(aj.descricao);
                    if (!string.IsNullOrEmpty(aj.linkVideo)) {
                        this.navWebVideoControl.Navegar(aj.linkVideo);
                    }

                }
            } else if (e.PropertyName == "lista") {
                this.listaAjudas = this.ap.listaAjudas;
                this.listBox.ItemsSource = this.listaAjudas;
            }

        }

        private void tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // The event can fire while InitializeComponent is still building the control, before
            // the tabControl field is assigned.
            if(this.tabControl == null){
                return;
            }
            if (this.tabControl.SelectedIndex == 0) {
                if (this.listBox.Items.Count == 0) {
                    this.ap.PropertyChanged -= this.Ap_PropertyChanged;
                    this.ap.PropertyChanged += this.Ap_PropertyChanged;
                    this.ap.GetAjudasTopicos();
                }

            }
        }


        private void listBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if(this.listBox.SelectedItem  == null){
                return;
            }
            FentaNia.ApoioWelreRenModels.Ajudas aj = (this.listBox.SelectedItem as FentaNia.ApoioWelreRenModels.Ajudas);
            if (aj != null) {
                this.IdTelas = aj.idTelas;
                this.tabControl.SelectedIndex = 1;
                // Clearing the selection lets the same topic be picked again later; it re-enters
                // this handler, which returns at the null check.
                this.listBox.SelectedIndex = -1;   
            }
            
        }
        /*   BUSCA  */
        private void btnBusca_Click(object sender, RoutedEventArgs e) {
            this.Buscar();
        }
        private void Buscar() {
            // Both sides are lowercased for a case-insensitive substring match on titulo, e.g.
            // typing "NOTA" matches a title "Emissão de nota".
            this.listBox.ItemsSource = this.listaAjudas.Where(it => it.titulo.ToLower().Contains(this.txtBusca.Text.ToLower()));

        }

        

        private void txtBusca_KeyUp(object sender, KeyEventArgs e) {
            if (e.Key == Key.Enter) {
                this.Buscar();
            }
        }

        private void txtBusca_TextChanged(object sender, TextChangedEventArgs e) {
            this.Buscar();
        }


    }
}
