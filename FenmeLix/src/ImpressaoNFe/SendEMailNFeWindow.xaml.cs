/*
 * Runs a child dialog that gathers recipient addresses and file attachments for an NFe, then
 * submits them as one EMailDado record through a domain context. Addresses are checked by Incluir
 * and kept in an observable list bound to listBoxEMails. Attachments are read into five fixed
 * slots on the shared record ed, and the attachment list box is rebuilt from those slots after
 * every change. On OK, any typed address is added, the list is joined into MailDest, the note's
 * key and message are copied in, and the record is submitted. The callback re-enables OK and
 * closes the dialog only on success.
 */
using DraleRio.Models;
using DraleRio.MyModels;
using ZenviRix.Services;
using FentaNia.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;

namespace FenmeLix.ImpressaoNFe
{
    public partial class SendEMailNFeWindow : ChildWindow
    {
        /// <summary>
        /// Both the attachment code and OKButton_Click fill this single record, and it outlives a
        /// failed submit, so a retry keeps the loaded attachments and only rebuilds MailDest.
        /// </summary>
        EMailDado ed = new EMailDado();                
        private ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();

        /// <summary>
        /// Bound to listBoxEMails in the constructor. Incluir keeps exact duplicates out of it.
        /// </summary>
        private ObservableCollection<string> listaEmails = new ObservableCollection<string>();

        public NFE Notas
        {
            get
            {
                return notas;
            }
            set
            {
                notas = value;
                // The setter only prefills the text box and does not add to the recipient list.
                // Pessoa1's address wins; otherwise the recipient is looked up by
                // idPessoaDestinatario. If neither gives an address, the box keeps its current
                // text.
                if ((notas != null) && (notas.Pessoa1 != null) && (!String.IsNullOrEmpty(notas.Pessoa1.email)))
                {                    
                    this.txtEMail.Text = notas.Pessoa1.email;
                }
                else if ((notas != null) && notas.idPessoaDestinatario != null)
                {
                    PessoasCadastradas p = new PessoasCadastradas();
                    var pessoaDestinatario = p.BuscaPessoaByIdLocal(notas.idPessoaDestinatario);
                    if ((pessoaDestinatario != null)&&!String.IsNullOrEmpty(pessoaDestinatario.email))
                    {
                        txtEMail.Text = pessoaDestinatario.email;
                    }
                }
            }
        }

        public SendEMailNFeWindow()
        {
            InitializeComponent();

            this.listBoxEMails.ItemsSource = this.listaEmails;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {            
            // A typed address is folded in so the user need not press include first. If it is
            // invalid, or is already in the list, Incluir shows a message and the send stops here.
            if (!String.IsNullOrEmpty(this.txtEMail.Text))
            {
                if (!Incluir())
	            {
                    return;
	            }

            }
                        
            if (listaEmails.Count == 0)
            {
                MessageBox.Show("Inclua ao menos um destinatário");
                return;
            }
            ed.MailDest = "";
            foreach (var item in listaEmails)
            {
                ed.MailDest += item + ";";
            }
            // Notas must be set before OK is pressed, because notas is dereferenced here.
            ed.chaveNFE = notas.chaveAcesso;
            ed.MailBody = txtMensagem.Text;
            // Blocks a second submit while this one is pending. resposta turns it back on in both
            // outcomes.
            this.OKButton.IsEnabled = false;
            // Emptying the set first lets the same ed instance be added again on a retry, so only
            // ed is submitted.
            contexto.EMailDados.Clear();
            contexto.EMailDados.Add(ed);
            contexto.SubmitChanges(resposta, null);
        }

        private void resposta(SubmitOperation e)
        {
            this.OKButton.IsEnabled = true;

            if (e.HasError)
            {
                // Marking the error handled stops the submit operation from raising it as an
                // unhandled exception. The validation messages are collected for the user instead.
                e.MarkErrorAsHandled();
                string ErroReferencias = FentaNia.Helpers.Util.CarregaErrosValidacao(e);
                MessageBox.Show("Dificuldade ao enviar e-mail\n\nERRO: " + ErroReferencias);
            }
            else
            {
                MessageBox.Show("E-MAIL ENVIADO COM SUCESSO !");
                // Setting DialogResult closes the ChildWindow with a positive result.
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void buttonIncluirEmail_Click(object sender, RoutedEventArgs e)
        {
            Incluir();
        }
        /// <summary>
        /// Returns true only when the address was added. On success it clears the box and refocuses
        /// it for the next entry.
        /// </summary>
        private bool Incluir()
        {
            System.Text.RegularExpressions.Regex regex =
            new System.Text.RegularExpressions.Regex(@"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$");
            if (String.IsNullOrEmpty(txtEMail.Text) || !regex.IsMatch(txtEMail.Text))
            {
                MessageBox.Show("Informe um e-mail válido");
                return false;
            }

            if (this.listaEmails.Any(it => it == this.txtEMail.Text))
            {
                MessageBox.Show("Este e-mail já foi incluido na lista de destinatários");
                return false;
            }            
            this.listaEmails.Add(this.txtEMail.Text);
            this.txtEMail.Text = "";
            this.txtEMail.Focus();
            return true;
        }

        private void buttonRemoveEmail_Click(object sender, RoutedEventArgs e)
        {
            if (this.listBoxEMails.SelectedItem == null)
            {
                return;
            }
            // Only the single SelectedItem is removed.
            this.listaEmails.Remove(this.listBoxEMails.SelectedItem as String);
        }

        private void buttonIncluirAnexo_Click(object sender, RoutedEventArgs e)
        {
            AddAnexo();
        }

        private void buttonRemoveAnexo_Click(object sender, RoutedEventArgs e)
        {
            RemAnexo();
        }

        private void AddAnexo()
        {
            OpenFileDialog f = new OpenFileDialog();
            // Several files can be picked in one dialog, and each is placed in the next free slot.
            f.Multiselect = true;
            try
            {
                // An error while setting the filter is only shown, and the dialog still opens
                // afterwards.
                f.Filter = "Todos os Arquivos (*.xml,*.pdf,*.doc,*.docx,*.xls,*.xlsx,*.ppt,*.pptx,*.zip,*.rar,*.jpg,*.png,*.jpg,*.jpeg,*.gif,*.bmp)|*.xml;*.pdf;*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.zip;*.rar;*.jpg;*.png;*.jpg;*.jpeg;*.gif;*.bmp;|Imagens (*.png,*.jpg,*.jpeg,*.gif,*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;|Arquivos do Office (*.doc,*.docx,*.xls,*.xlsx,*.ppt,*.pptx)|*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx|Arquivos Compactados (*.rar,*.zip)|*.rar;*.zip|Outros Arquivos (*.xml,*.txt)|*.xml;*.txt";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            if (f.ShowDialog() == true)
            {
                foreach (var file in f.Files)
                {
                    System.IO.Stream stream = null;
                    try
                    {
                        stream = file.OpenRead();
                        // Each file is read whole into memory. Convert.ToInt32 fails for lengths
                        // beyond int range, and that failure is reported by the catch below.
                        byte[] arqByte = new byte[file.Length];
                        stream.Read(arqByte, 0, Convert.ToInt32(file.Length));

                        // Takes the lowest empty slot, so slots freed by RemAnexo are reused. For
                        // example, with slots 1 and 3 filled, the next file goes to slot 2. Once
                        // all five are full, each further file is still read, then dropped with a
                        // message.
                        if (this.ed.anexo_1 == null)
                        {
                            ed.anexo_1 = arqByte;
                            ed.anexo_1_nome = file.Name;
                        }
                        else if (this.ed.anexo_2 == null)
                        {
                            ed.anexo_2 = arqByte;
                            ed.anexo_2_nome = file.Name;
                        }
                        else if (this.ed.anexo_3 == null)
                        {
                            ed.anexo_3 = arqByte;
                            ed.anexo_3_nome = file.Name;
                        }
                        else if (this.ed.anexo_4 == null)
                        {
                            ed.anexo_4 = arqByte;
                            ed.anexo_4_nome = file.Name;
                        }
                        else if (this.ed.anexo_5 == null)
                        {
                            ed.anexo_5 = arqByte;
                            ed.anexo_5_nome = file.Name;
                        }
                        else
                        {
                            MessageBox.Show("O Limite de Anexos foi Atingido");
                        }

                        // Refreshed per file, so files loaded before a later failure still appear
                        // in the list.
                        AtualizaListaAnexos();
                    }
                    catch (Exception http)
                    {
                        MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + http.Message);
                    }
                    finally
                    {
                        // Runs whether or not the read succeeded, so the stream is always closed.
                        if (stream != null)
                        {
                            stream.Close();
                        }
                    }
                }                
            }
        }
        private void RemAnexo()
        {
            // The items are ListBoxItem because AtualizaListaAnexos binds ListBoxItem objects.
            // They are copied to a list before the slots are cleared.
            var lista = this.listBoxAnexos.SelectedItems.Cast<ListBoxItem>().ToList();
            if (lista.Count == 0)
            {
                MessageBox.Show("Nenhum arquivo Slecionado");
                return;
            }
            foreach (var item in lista)
            {
                // Tag holds the slot number written by AtualizaListaAnexos, which maps the item
                // back to its anexo field.
                switch (item.Tag.ToString())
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

        public void AtualizaListaAnexos()
        {
            // Lists only the slots with data, in slot order 1 to 5, tagging each item with its
            // slot number.
            List<ListBoxItem> lista = new List<ListBoxItem>();

            if (ed.anexo_1 != null)
            {
                ListBoxItem it = new ListBoxItem();
                it.Content = ed.anexo_1_nome;
                it.Tag = "1";
                lista.Add(it);
            }

            if (ed.anexo_2 != null)
            {
                ListBoxItem it = new ListBoxItem();
                it.Content = ed.anexo_2_nome;
                it.Tag = "2";
                lista.Add(it);
            }

            if (ed.anexo_3 != null)
            {
                ListBoxItem it = new ListBoxItem();
                it.Content = ed.anexo_3_nome;
                it.Tag = "3";
                lista.Add(it);
            }

            if (ed.anexo_4 != null)
            {
                ListBoxItem it = new ListBoxItem();
                it.Content = ed.anexo_4_nome;
                it.Tag = "4";
                lista.Add(it);
            }

            if (ed.anexo_5 != null)
            {
                ListBoxItem it = new ListBoxItem();
                it.Content = ed.anexo_5_nome;
                it.Tag = "5";
                lista.Add(it);
            }

            // Clearing ItemsSource first drops the old items before the new list is bound.
            this.listBoxAnexos.ItemsSource = null;
            this.listBoxAnexos.ItemsSource = lista;
        }
        private NFE notas;
    }    
}
