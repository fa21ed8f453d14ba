/*
 * Dialog for choosing a person. It listens to the autocomplete box's PropertyChanged and keeps the
 * picked Pessoa and a document number, which the caller reads after OK or Cancel sets
 * DialogResult.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Pessoa {
    public partial class SelecionaPessoaWindow : ChildWindow {
        private DraleRio.Models.Pessoa pessoaCurrent;
        private long docPessoa;
        private int idCliente;
        public SelecionaPessoaWindow() {
            InitializeComponent();
            buscaClienteAutoCompleteBox1.PropertyChanged += buscaClienteAutoCompleteBox1_PropertyChanged;
        }

        void buscaClienteAutoCompleteBox1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Only "Current" and "ClienteAvulso" are handled. A null Current clears pessoaCurrent
            // but keeps the last docPessoa, and a walk-in client updates only the document.
            switch (e.PropertyName) {

                case "Current":
                    if (buscaClienteAutoCompleteBox1.Current == null) {
                        pessoaCurrent = null;
                        return;
                    }
                    break;
                case "ClienteAvulso":
                    docPessoa = buscaClienteAutoCompleteBox1.DocClienteAvulso;
                    return;
                default:
                    return;
            }

            pessoaCurrent = buscaClienteAutoCompleteBox1.Current;
            var pe = buscaClienteAutoCompleteBox1.Current;

            if (pe.PessoaFisica != null)
            {
                docPessoa = pe.PessoaFisica.cpf;
            }
            // If a person has both records, this CNPJ check runs second and wins; with neither,
            // docPessoa keeps its previous value.
            if (pe.PessoaJuridica != null)
            {
                docPessoa = pe.PessoaJuridica.cnpj;
            }
        }

        public DraleRio.Models.Pessoa PessoaCurrent {
            get { return pessoaCurrent; }
            set { pessoaCurrent = value; }
        }
        public long DocPessoa {
            get { return docPessoa; }
            set { docPessoa = value; }
        }

        public int IdCliente {
            get { return idCliente; }
            // Also passes the id on to the autocomplete box as its IdPessoa.
            set { idCliente = value;
                buscaClienteAutoCompleteBox1.IdPessoa = idCliente;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e) {
            
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }
    }
}
