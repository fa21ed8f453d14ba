/*
 * Loads birthday people through a domain data source and turns the result into a home notice. The
 * checked radio button sets the query's first parameter, and the loaded entities are listed by
 * name, with employees marked, in a call to AvisoHomeControl.ExibeAvisoHome. Loading starts when
 * the control is loaded outside the designer and again from the refresh link.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;


namespace FentaNia.FeedBack
{
    /// <summary>
    /// Classe de interface de gerencia aniversarios
    /// </summary>
    public partial class AniverssariosControl : UserControl {

        /// <summary>
        /// Inicializa o controle de aniversariantes
        /// </summary>
        public AniverssariosControl() {
            InitializeComponent();

        }

        public void CarregaAniverssarios() {
            // r1, r2 and r3 map to 0, 1 and 2; with none checked the default 0 is sent, the same
            // as r1.
            int tipo = 0;
            if (this.r1.IsChecked == true) {
                tipo = 0;
            } else if (this.r2.IsChecked == true) {
                tipo = 1;
            } else if (this.r3.IsChecked == true) {
                tipo = 2;
            }

            this.aniverssariosDomainDataSource.QueryParameters[0].Value = tipo;

            this.aniverssariosDomainDataSource.Load();

        }


        private void mensagensDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            if (e.HasError) {
                // Marking the error handled keeps the data source from throwing it; the loop still
                // runs over whatever Entities holds.
                e.MarkErrorAsHandled();
            }
            try {
                string nomes1 = "";
                foreach (var item in e.Entities) {
                    Pessoa fun = (Pessoa)item;
                    string nome = "";
                    if (fun.Funcionarios != null) {
                        // Each name ends in a newline, and people with a Funcionarios record get
                        // the (Funcionário) prefix.
                        nome = "(Funcionário) " + fun.nome + "\n";

                    } else {
                        nome = fun.nome + "\n";
                    }
                    nomes1 += nome;
                }
                // No notice is shown when nothing was loaded, since nomes1 stays empty.
                if (!string.IsNullOrEmpty(nomes1)) AvisoHomeControl.ExibeAvisoHome(":) HOJE TEM ANIVERSARIANTE(S)", "HOJE TEM ANIVERSARIANTES:\n" + nomes1);
            } catch { }

        }


        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first drops the previously loaded entities so the reload starts from an
            // empty source.
            this.aniverssariosDomainDataSource.Clear();
            this.CarregaAniverssarios();
        }


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            DraleRio.MyModels.Usuario usu = DicionariosCurrent.GetUsuarioCurrent();
            if (usu != null)
            {
                if (usu.tamanhoPaginas > 0)
                {
                    // Only a positive per-user page size overrides LoadSize; otherwise the
                    // existing value stays.
                    this.aniverssariosDomainDataSource.LoadSize = usu.tamanhoPaginas;
                }
            }
            this.CarregaAniverssarios();
        }

    }
}
