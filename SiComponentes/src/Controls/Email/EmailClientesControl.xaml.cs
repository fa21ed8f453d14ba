/*
 * Composes an email and sends it by submitting a single EMailDado record through
 * eMailDadoDomainDataSource. Recipients are either picked from listBoxClientes into listaEnvio or
 * typed into one address field that EMailUnico reveals. Files go into five attachment slots on
 * that record. Enviar copies the form into the record and submits it. The SubmittedChanges handler
 * reports the outcome and either hides or re-enables the send link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using DraleRio.MyModels;

namespace SiComponentes.Controls.Email
{
    public partial class EmailClientesControl : UserControl
    {


        /// <summary>
        /// Hides the client picker and shows the single-address field instead. A null email becomes
        /// an empty string, which Enviar then treats as "no extra address".
        /// </summary>
        public void EMailUnico(string email, string assunto, string mensagem = "")
        {
            grid1.Visibility = Visibility.Collapsed;
            txtTituloEMail.Visibility = Visibility.Visible;
            txtEMail.Visibility = Visibility.Visible;
            txtEMail.Text = email??"";
            textBoxAssunto.Text = assunto;
            textBoxMensagem.Text = mensagem;
        }

        /// <summary>
        /// The one record this control sends. Every attachment method and Enviar write into it, and
        /// it is added to the data source in the constructor, so SubmitChanges sends whatever it
        /// holds at that moment.
        /// </summary>
        private EMailDado ed = null;

        /// <summary>
        /// Chosen recipients. button3 replaces this reference rather than clearing it, so every
        /// change goes through atualizaList to rebind.
        /// </summary>
        private List<DraleRio.Models.Pessoa> listaEnvio = new List<DraleRio.Models.Pessoa>();
        /// <summary>
        /// Enviar writes this value into ed.Id before submitting.
        /// </summary>
        private int i = 1;
        public EmailClientesControl()
        {
            InitializeComponent();
            txtTituloEMail.Visibility = Visibility.Collapsed;
            txtEMail.Visibility = Visibility.Collapsed;
            ed = new EMailDado();
            // Adding the record to the view at construction makes it a new entity of the source,
            // so the later SubmitChanges inserts it.
            eMailDadoDomainDataSource.DataView.Add(ed);
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxClientes.SelectedItems.Count == 0) return;
            foreach(DraleRio.Models.Pessoa p in listBoxClientes.SelectedItems)
            {
                // A Pessoa already in the list is skipped, so adding the same client twice lists
                // it once.
                if(!listaEnvio.Contains(p))
                listaEnvio.Add(p);
            }
            atualizaList();
        }


        private void atualizaList()
        {
            // Clearing ItemsSource first makes the ListBox re-read the list. A List<T> raises no
            // change notification, and reassigning the same reference would not refresh the
            // display.
            listBoxSelecionados.ItemsSource = null;
            listBoxSelecionados.ItemsSource = listaEnvio;
        }
        private void button4_Click(object sender, RoutedEventArgs e)
        {

            // Adds every client currently in listBoxClientes, not just the selected ones.
            foreach (DraleRio.Models.Pessoa p in listBoxClientes.Items)
            {
                if (!listaEnvio.Contains(p))
                listaEnvio.Add(p);
            }
            atualizaList();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxSelecionados.SelectedItems.Count == 0) return;
            // Cancel leaves the recipient list untouched.
            if (MessageBox.Show("Tem Certeza que deseja remover os Emails Selecionados?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            foreach (DraleRio.Models.Pessoa p in listBoxSelecionados.SelectedItems)
            {

                listaEnvio.Remove(p);
            }
            atualizaList();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            if (listaEnvio.Count == 0) return;
            if (MessageBox.Show("Tem Certeza que deseja remover todos os Emails?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // A new empty list replaces the old one, and atualizaList binds the new reference.
            listaEnvio = new List<DraleRio.Models.Pessoa>();
            atualizaList();
        }

        private void pessoaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {

        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            AddAnexo();
        }
        public  void AddAnexo(string caminhoArquivo, string nomeArquivo)
        {
            // Overwrites slot 1 whatever it held. The displayed name is nomeArquivo, not the
            // file's own name. Read errors are not caught here and reach the caller.
            ed.anexo_1 = File.ReadAllBytes(caminhoArquivo);
            ed.anexo_1_nome = nomeArquivo;
            AtualizaListaAnexos();
        }
        public void AddAnexo2(string caminhoArquivo, string nomeArquivo)
        {
            // Same as AddAnexo but for slot 2.
            ed.anexo_2 = File.ReadAllBytes(caminhoArquivo);
            ed.anexo_2_nome = nomeArquivo;
            AtualizaListaAnexos();
        }
        /// <summary>
        /// Each file chosen in the dialog goes into the first empty slot, checked from 1 to 5. For
        /// example, with slots 1 and 3 taken, two files land in slots 2 and 4. When all five are
        /// full, the file is dropped with a message and the loop moves on to the next file.
        /// </summary>
        private void AddAnexo()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            try
            {
                // An invalid filter string throws on assignment; the catch shows the error and the
                // dialog still opens.
                openFileDialog.Filter = "Todos os Arquivos (*.xml,*.pdf,*.doc,*.docx,*.xls,*.xlsx,*.ppt,*.pptx,*.zip,*.rar,*.jpg,*.png,*.jpg,*.jpeg,*.gif,*.bmp)|*.xml;*.pdf;*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.zip;*.rar;*.jpg;*.png;*.jpg;*.jpeg;*.gif;*.bmp;|Imagens (*.png,*.jpg,*.jpeg,*.gif,*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;|Arquivos do Office (*.doc,*.docx,*.xls,*.xlsx,*.ppt,*.pptx)|*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx|Arquivos Compactados (*.rar,*.zip)|*.rar;*.zip|Outros Arquivos (*.xml,*.txt)|*.xml;*.txt";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (openFileDialog.ShowDialog() == true)
            {
                foreach (FileInfo file in openFileDialog.Files)
                {
                    System.IO.Stream stream = null;

                    try
                    {
                        stream = file.OpenRead();
                        // The buffer is sized to the whole file and filled in one read. Any
                        // failure for this file is reported by the catch below, and the loop
                        // continues with the next file.
                        byte[] data = new byte[file.Length];
                        stream.Read(data, 0, Convert.ToInt32(file.Length));

                        if(ed.anexo_1==null)
                        {
                            ed.anexo_1 = data;
                            ed.anexo_1_nome = file.Name;
                        }
                        else if (ed.anexo_2 == null)
                        {
                            ed.anexo_2 = data;
                            ed.anexo_2_nome = file.Name;
                        }
                        else if (ed.anexo_3 == null)
                        {
                            ed.anexo_3 = data;
                            ed.anexo_3_nome = file.Name;
                        }
                        else if (ed.anexo_4 == null)
                        {
                            ed.anexo_4 = data;
                            ed.anexo_4_nome = file.Name;
                        }
                        else if (ed.anexo_5 == null)
                        {
                            ed.anexo_5 = data;
                            ed.anexo_5_nome = file.Name;
                        }

                        else MessageBox.Show("O Limite de Anexos foi Atingido");
                        // The attachment list is rebuilt after every file, including one rejected
                        // because the slots are full.
                        AtualizaListaAnexos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + ex.Message);
                    }
                    finally
                    {
                        // The stream is closed whether the read succeeded or failed.
                        if (stream != null)
                        {
                            stream.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one item per slot whose data is not null, with the stored name as text and the
        /// slot number as a string Tag. For example, with slots 2 and 5 filled the list shows two
        /// items tagged "2" and "5". RemAnexo relies on those tags to know which slot to clear.
        /// </summary>
        public void AtualizaListaAnexos()
        {
            List<ListBoxItem> lista = new List<ListBoxItem>();
            if(ed.anexo_1!=null)
            {
                ListBoxItem li = new ListBoxItem()
                {
                    Content = ed.anexo_1_nome,
                    Tag = "1"
                };
                lista.Add(li);
            }
            if (ed.anexo_2 != null)
            {
                ListBoxItem li = new ListBoxItem()
                {
                    Content = ed.anexo_2_nome,
                    Tag = "2"
                };
                lista.Add(li);
            }
            if (ed.anexo_3 != null)
            {
                ListBoxItem li = new ListBoxItem()
                {
                    Content = ed.anexo_3_nome,
                    Tag = "3"
                };
                lista.Add(li);
            }
            if (ed.anexo_4 != null)
            {
                ListBoxItem li = new ListBoxItem()
                {
                    Content = ed.anexo_4_nome,
                    Tag = "4"
                };
                lista.Add(li);
            }
            if (ed.anexo_5 != null)
            {
                ListBoxItem li = new ListBoxItem()
                {
                    Content = ed.anexo_5_nome,
                    Tag = "5"
                };
                lista.Add(li);
            }
            listBoxAnexos.ItemsSource = null;
            listBoxAnexos.ItemsSource = lista;
        }

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            RemAnexo();
        }


        private void RemAnexo()
        {
            // Snapshots the selection before clearing slots. The cast holds because
            // AtualizaListaAnexos fills the list only with ListBoxItem objects.
            List<ListBoxItem> lista = listBoxAnexos.SelectedItems.Cast<ListBoxItem>().ToList();
            if(lista.Count==0)
            {
                MessageBox.Show("Nenhum arquivo Slecionado");
                return;
            }
            foreach(ListBoxItem li in lista)
            {
                // The Tag names the slot. Both the bytes and the name are cleared, so
                // AtualizaListaAnexos no longer lists that slot.
                switch(li.Tag.ToString())
                {
                    case "1":
                        ed.anexo_1 = null;
                        ed.anexo_1_nome = null;
                    break;
                    case "2":
                        ed.anexo_2 = null;
                        ed.anexo_2_nome = null;
                    break;
                    case "3":
                        ed.anexo_3 = null;
                        ed.anexo_3_nome = null;
                    break;
                    case "4":
                        ed.anexo_4 = null;
                        ed.anexo_4_nome = null;
                    break;
                    case "5":
                        ed.anexo_5 = null;
                        ed.anexo_5_nome = null;
                    break;
                }
            }
          AtualizaListaAnexos();

        }

 

        private void button7_Click(object sender, RoutedEventArgs e)
        {
            Enviar();
        }

        /// <summary>
        /// Copies the form into ed and appends each recipient as an address followed by ";" to the
        /// existing ed.MailDest. Starting from null, recipients a@x and b@x plus typed c@x give
        /// "a@x;b@x;c@x;".
        /// </summary>
        private void Enviar()
        {
            ed.Id = i;
            ed.MailSubject = textBoxAssunto.Text;
            ed.MailBody = textBoxMensagem.Text;
            // An indeterminate checkbox (null) counts as plain text.
            ed.MailIsHtml = checkBox1.IsChecked??false;
            ed.MailDestCopia = txtCopia.Text;
            foreach (DraleRio.Models.Pessoa p in listaEnvio)
            {
                ed.MailDest = ed.MailDest + p.email + ";";
            }
            // The typed address is added only when present, which is the case set up by
            // EMailUnico.
            if (!string.IsNullOrEmpty(txtEMail.Text))
                ed.MailDest = ed.MailDest + txtEMail.Text + ";";

            // While a submit is already running, this returns before disabling the send link.
            if (eMailDadoDomainDataSource.IsSubmittingChanges) return;
            if (!eMailDadoDomainDataSource.IsSubmittingChanges)
            {
                eMailDadoDomainDataSource.SubmitChanges();
            }
            // The send link stays disabled until the SubmittedChanges handler hides it on success
            // or re-enables it on failure.
            hyperlinkButton2.IsEnabled = false;
        }

        private void eMailDadoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, eMailDadoDomainDataSource))
            {

            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            AddAnexo();
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            RemAnexo();
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            // Cancel aborts before anything is written into ed.
            if (MessageBox.Show("ENVIAR E-MAIL AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            Enviar();
        }

        private void eMailDadoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // On success the send link is hidden for good; on an error reported by TrataErros it
            // is re-enabled so the user can retry.
            if (detalhesAvisoControl1.TrataErros(e, eMailDadoDomainDataSource))
            {
                hyperlinkButton2.Visibility = Visibility.Collapsed;
                MessageBox.Show("Enviado com Sucesso");
            }
            else
            {
                hyperlinkButton2.IsEnabled = true;
            }
        }



    }
}
