using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Update
{
    /// <summary>
    /// Pede ao usuário quanto espaço (em MB) o armazenamento isolado pode usar e pede o aumento da
    /// quota; só um clique do usuário pode aumentá-la.
    /// </summary>
    public partial class AlterarQuotaWindow : ChildWindow
    {
        public AlterarQuotaWindow()
        {
            InitializeComponent();
        }

        public string Aviso
        {
            get { return txtAviso.Text; }
            set { txtAviso.Text = value; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            long megas;
            if (!long.TryParse(txtQuota.Text, out megas) || megas <= 0)
            {
                MessageBox.Show("Informe o espaço em MB");
                return;
            }
            using (IsolatedStorageFile store = FentaNia.Helpers.LojaIsolada.DaAplicacao())
            {
                long bytes = megas * 1024 * 1024;
                // A quota só pode crescer.
                if (bytes > store.Quota && !store.IncreaseQuotaTo(bytes))
                {
                    MessageBox.Show("O espaço não foi liberado");
                    return;
                }
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
