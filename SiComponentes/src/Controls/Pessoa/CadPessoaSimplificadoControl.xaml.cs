using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Helpers;
using ZenviRix.Services;

namespace SiComponentes.Controls.Pessoa
{
    using DraleRio.Models;

    /// <summary>
    /// Cadastro simplificado de pessoa (cliente, fornecedor ou transportadora): nome, CPF ou CNPJ, contato e
    /// endereço. NovaPessoa começa uma pessoa nova e Definir carrega uma existente; depois de salva, a pessoa
    /// e o documento ficam em UltPessoa e UltimoDocumentoSalvo e o controle avisa "salvo".
    /// </summary>
    public partial class CadPessoaSimplificadoControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first, so a subscriber leaving between the check
            // and the call cannot make it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private DadosContext contexto = new DadosContext();
        private Pessoa pessoaCurrent;
        /// <summary>
        /// Holds the document digits taken when Salvar is clicked; 0 means no document. It reaches
        /// UltimoDocumentoSalvo only after the server confirms the save.
        /// </summary>
        private long documentoEmGravacao;

        public long UltimoDocumentoSalvo { get; private set; }

        public Pessoa UltPessoa { get; private set; }

        public CadPessoaSimplificadoControl()
        {
            InitializeComponent();
        }

        public void NovaPessoa()
        {
            pessoaCurrent = new Pessoa();
            pessoaCurrent.dataCadastro = DateTime.Now;
            pessoaCurrent.idSituacao = 1;
            // Adding the person to the context makes the next SubmitChanges send it as an insert.
            contexto.Pessoas.Add(pessoaCurrent);
            Mostra();
        }

        public void Definir(int idPessoa)
        {
            // LoadPessoaCompleto clears the busy flag whether the load works or fails.
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetPessoaByIdQuery(idPessoa), LoadPessoaCompleto, null);
        }

        private void LoadPessoaCompleto(LoadOperation<Pessoa> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter a pessoa\n\nERRO: " + lo.Error.Message);
                return;
            }
            // If no person matches, pessoaCurrent stays null, and Mostra clears the DataContext
            // but leaves the text boxes as they were.
            pessoaCurrent = lo.Entities.FirstOrDefault();
            Mostra();
        }

        private void Mostra()
        {
            DataContext = pessoaCurrent;
            if (pessoaCurrent == null)
                return;
            textBoxNome.Text = pessoaCurrent.nome ?? "";
            textBoxDocumento.Text = RegrasPessoa.Documento(pessoaCurrent);
            textBoxTelefone.Text = pessoaCurrent.telefone ?? "";
            textBoxEmail.Text = pessoaCurrent.email ?? "";
            textBoxCep.Text = pessoaCurrent.cep ?? "";
            textBoxLogradouro.Text = pessoaCurrent.logradouro ?? "";
            textBoxNumero.Text = pessoaCurrent.numero ?? "";
            textBoxBairro.Text = pessoaCurrent.bairro ?? "";
            textBoxUF.Text = pessoaCurrent.codigoUF ?? "";
        }

        /// <summary>
        /// O documento decide o tipo (RegrasPessoa.AplicaDocumento): 11 dígitos é CPF e 14 é CNPJ, e os dois são
        /// conferidos pelos dígitos verificadores; sem documento a pessoa é gravada sem CPF nem CNPJ.
        /// </summary>
        private void buttonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (pessoaCurrent == null)
                NovaPessoa();

            if (string.IsNullOrWhiteSpace(textBoxNome.Text))
            {
                MessageBox.Show("Informe o nome");
                return;
            }

            // A rejected document returns before any field of the person is changed.
            string erro = RegrasPessoa.AplicaDocumento(pessoaCurrent, textBoxDocumento.Text);
            if (erro != null)
            {
                MessageBox.Show(erro);
                return;
            }
            string documento = Util.ExtraiNumeros(textBoxDocumento.Text ?? "");
            // AplicaDocumento has already required either no digits or exactly 11 or 14, so
            // long.Parse always fits. For example, a masked CNPJ becomes its 14 digits as a
            // number, and an empty box gives 0.
            documentoEmGravacao = documento.Length > 0 ? long.Parse(documento) : 0;

            // The name is stored trimmed and in upper case.
            pessoaCurrent.nome = textBoxNome.Text.Trim().ToUpper();
            pessoaCurrent.telefone = textBoxTelefone.Text;
            pessoaCurrent.email = textBoxEmail.Text;
            pessoaCurrent.cep = textBoxCep.Text;
            pessoaCurrent.logradouro = textBoxLogradouro.Text;
            pessoaCurrent.numero = textBoxNumero.Text;
            pessoaCurrent.bairro = textBoxBairro.Text;
            pessoaCurrent.codigoUF = textBoxUF.Text;

            busyIndicator1.IsBusy = true;
            contexto.SubmitChanges(SalvoCompleto, null);
        }

        private void SalvoCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao salvar a pessoa\n\nERRO: " + so.Error.Message);
                return;
            }
            // These are set only after a successful submit, so a failed save keeps the previous
            // person and document.
            UltimoDocumentoSalvo = documentoEmGravacao;
            UltPessoa = pessoaCurrent;
            // "salvo" is an event name, not a property; listeners compare PropertyName against it.
            OnPropertyChanged("salvo");
        }
    }
}
