/*
 * Lets a user attach files to the invoice held in Current, delete attachments and save one back to
 * disk. Setting Current binds the grid to that invoice's ArquivosNFE collection, so adding or
 * removing a file edits that collection directly. button1 opens a multi-select picker and hands
 * the chosen files to SetArquivoImagem, which checks their size and reads their bytes. button2
 * removes the selected rows after the user confirms, and button3 writes one row's bytes to a path
 * the user picks. Changes are announced through PropertyChanged under the name "Salvar", and
 * Current must be set before files are added or removed, since both paths use current.ArquivosNFE.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FentaNia;

namespace SiComponentes.Controls.NFe
{
    public partial class ArquivoNFeControl : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        private DraleRio.Models.NFE current;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        
        public DraleRio.Models.NFE Current
        {
            get { return current; }
            set { 
                current = value;
				// The grid shows the invoice's own collection, so the adds and removes below reach
				// it without rebinding.
				arquivosNFEDataGrid.ItemsSource = current.ArquivosNFE;
            }
        }

        public ArquivoNFeControl()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Labels and pattern lists alternate, separated by '|', which gives the user five
            // filter choices.
            openFileDialog.Filter = @"Todos os Arquivos (*.xml,*.pdf,*.doc,*.docx,*.xls,*.xlsx,*.ppt,*.pptx,*.zip,*.rar,*.jpg,*.png,*.jpg,*.jpeg,*.gif,*.bmp)|*.xml;*.pdf;*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.zip;*.rar;*.jpg;*.png;*.jpg;*.jpeg;*.gif;*.bmp;|Imagens (*.png,*.jpg,*.jpeg,*.gif,*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;|Arquivos do Office (*.doc,*.docx,*.xls,*.xlsx,*.ppt,*.pptx)|*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx|Arquivos Compactados (*.rar,*.zip)|*.rar;*.zip|Outros Arquivos (*.xml,*.txt)|*.xml;*.txt";
            openFileDialog.Multiselect = true;
            // ShowDialog returns a nullable bool, so only an explicit true, meaning the user
            // confirmed, goes on to load files.
            if (openFileDialog.ShowDialog() == true)
            {
                SetArquivoImagem(openFileDialog.Files);
            }
        }

        /// <summary>
        /// Reads each chosen file fully into memory and appends it to the current invoice's file
        /// list. Files are handled in order, so an oversized file stops the loop: files before it
        /// are already added, files after it are not.
        /// </summary>
        void SetArquivoImagem(IEnumerable<FileInfo> files)
        {

            foreach (var f in files)
            {
                string mensagem = "";
                // 5242880 bytes is 5 × 1024 × 1024, the 5 MB limit named in the message.
                if (f.Length > 5242880)
                {
                    mensagem += "Arquivo muito grande para ser salvo.\nTamanho máximo de 5Mb\n";
                }

                if (mensagem != string.Empty)
                {
                    MessageBox.Show(mensagem, "Atenção", MessageBoxButton.OK);
                    return;
                }

                Stream fileStream = null;
                try
                {
                    fileStream = f.OpenRead();
                    
                    // The buffer is sized to the whole file, and the 5 MB cap above keeps f.Length
                    // within int range for Convert.ToInt32.
                    byte[] nBytes = new byte[f.Length];
                    fileStream.Read(nBytes, 0, Convert.ToInt32(f.Length));

                    var arqNfe = new DraleRio.Models.ArquivosNFE()
                    {
                        descricao = f.Name,
                        anexo = nBytes,
                        obs = ""
                    };

                    // The new entry keeps only the file name and its bytes; obs starts empty.
                    this.current.ArquivosNFE.Add(arqNfe);
                    // Raised once per added file so listeners know the invoice's files have
                    // changed.
                    OnPropertyChanged("Salvar");
                }
                catch (Exception exc)
                {
                    // A read failure only skips this file: the message is shown and the loop goes
                    // on with the next one.
                    MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + exc.Message);
                }
                finally {
                    // Closing in finally releases the file whether the read and add succeeded or
                    // not.
                    if( fileStream != null )
                    {
                        fileStream.Close();
                    }
                }
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // The selection is copied first because removing items from the bound collection
            // changes SelectedItems while it would be enumerated.
            var ListArquivos = arquivosNFEDataGrid.SelectedItems.Cast<DraleRio.Models.ArquivosNFE>().ToList();

            if (ListArquivos.Count == 0) return;

            // Nothing is removed unless the user confirms with OK.
            if (MessageBox.Show("Tem certeza que deseja Excluir o(s) arquivo(s) selecionado(s)?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;


            foreach (var arq in ListArquivos)
            {
                this.current.ArquivosNFE.Remove(arq);
            }    
            // Unlike adding, which raises "Salvar" per file, removal raises it once for the whole
            // batch.
            OnPropertyChanged("Salvar");
        }



        /// <summary>
        /// Writes the attachment of SelectedItem only; with several rows selected, just that one
        /// row is saved.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // With no row selected, the method returns before any dialog opens.
            if (arquivosNFEDataGrid.SelectedItem == null )return;

            // The bytes are taken before the dialog, from the row selected at the moment of the
            // click.
            var nBytes = ((DraleRio.Models.ArquivosNFE)arquivosNFEDataGrid.SelectedItem).anexo;
            SaveFileDialog openFileDialog = new SaveFileDialog();
            
            try
            {
                // The filter uses the text after the last dot, so "nota.v2.xml" gives "xml|*.xml".
                string[] partes = ((DraleRio.Models.ArquivosNFE)arquivosNFEDataGrid.SelectedItem).descricao.Split('.');
                // With no dot, the array has one element and index 1 is out of range; the catch
                // below absorbs this, and the dialog opens with no filter.
                string ext = partes[partes.Length > 1 ? partes.Length - 1 : 1];
                openFileDialog.Filter = ext + "|*." + ext;
            }
            catch (Exception)
            {
            }

            if (openFileDialog.ShowDialog() == true)
            {
                Stream fileStream = null;
                try
                {
                    // OpenFile gives a writable stream to the path the user chose, and the whole
                    // attachment is written in one call.
                    fileStream = openFileDialog.OpenFile();
                    fileStream.Write(nBytes, 0, nBytes.Length);
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Ocorreu o seguinte erro ao salvar o arquivo informado.\n\n" + exc.Message);
                }
                finally
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
            }
        }

    }
}
