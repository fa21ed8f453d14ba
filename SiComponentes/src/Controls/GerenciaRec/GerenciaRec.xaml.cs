using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.GerenciaRec
{
    /// <summary>
    /// Gerenciador dos recursos locais do sistema: os dados guardados neste computador (dicionários, caches, venda e
    /// configurações em IsolatedStorageSettings). Permite remover os escolhidos ou todos (o sistema os busca de novo
    /// no servidor quando precisar) e pedir mais espaço local.
    /// </summary>
    public partial class GerenciaRec : UserControl
    {
        public GerenciaRec()
        {
            InitializeComponent();
            Atualizar();
        }

        private void Atualizar()
        {
            // Keys are shown as text and sorted by name. The list reflects the moment it was read
            // and is refreshed after every removal.
            List<string> chaves = IsolatedStorageSettings.ApplicationSettings.Keys.Cast<object>().Select(it => it.ToString()).OrderBy(it => it).ToList();
            listBoxRecursos.ItemsSource = chaves;
            textBlockTotal.Text = chaves.Count + " recurso(s) guardado(s) neste computador";
        }

        private void hyperlinkButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            Atualizar();
        }

        private void hyperlinkButtonRemover_Click(object sender, RoutedEventArgs e)
        {
            // The selected strings are the storage keys themselves, so they are passed straight to
            // Remove.
            List<string> escolhidos = listBoxRecursos.SelectedItems.Cast<string>().ToList();
            if (escolhidos.Count == 0)
            {
                MessageBox.Show("Selecione os recursos que serão removidos");
                return;
            }
            if (MessageBox.Show("Remover os " + escolhidos.Count + " recurso(s) selecionado(s) deste computador ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            foreach (string chave in escolhidos)
            {
                // A key already gone is skipped by Remove without error.
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            // Save writes the removals to storage now rather than leaving them only in memory.
            IsolatedStorageSettings.ApplicationSettings.Save();
            Atualizar();
        }

        private void hyperlinkButtonLimpar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Remover TODOS os recursos guardados neste computador ?\n\nO sistema precisará buscá-los de novo no servidor.", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            // Clear removes every key, including the settings this computer keeps.
            IsolatedStorageSettings.ApplicationSettings.Clear();
            IsolatedStorageSettings.ApplicationSettings.Save();
            Atualizar();
        }

        private void hyperlinkButtonCota_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.Helpers.Util.VerificaAlteraCota();
        }
    }
}
