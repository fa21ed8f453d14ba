using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Enumerators;
using ZenviRix.Services;

namespace SiComponentes.Controls.Pessoa
{
    using DraleRio.Models;

    /// <summary>
    /// Cadastro completo de uma pessoa (cliente, fornecedor, funcionário, transportadora): dados e documento,
    /// contatos, endereço, papéis e limite de crédito; os dados complementares (grupo, responsável, vendedor) e o
    /// histórico de compras em abas. NovaPessoa começa uma pessoa nova, IdPessoa carrega uma existente e TipoTela
    /// diz se a tela edita (cadastro, inclusão, alteração) ou só mostra (consultas e detalhes). Salvar avisa "salvo".
    /// </summary>
    public partial class DetalhesPessoaControl : UserControl, INotifyPropertyChanged
    {
        private DadosContext contexto = new DadosContext();
        private Pessoa pessoaCurrent;
        private int idPessoa;
        private TipoTela tipoTela = TipoTela.Cadastro;

        public event PropertyChangedEventHandler PropertyChanged;

        public DetalhesPessoaControl()
        {
            InitializeComponent();
            // Applies the default mode (Cadastro) before anyone sets TipoTela.
            AplicaModo();
        }

        protected void OnPropertyChanged(string nome)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(nome));
        }

        /// <summary>Modo da tela; nos modos de consulta os campos ficam só para leitura e sem Salvar.</summary>
        public TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                // The mode is applied again on every set, even when the value is unchanged.
                AplicaModo();
                OnPropertyChanged("TipoTela");
            }
        }

        /// <summary>Os modos em que a tela só mostra a pessoa.</summary>
        public static bool SomenteLeitura(TipoTela tipo)
        {
            // Only these six modes are read-only; every other TipoTela value leaves the screen
            // editable.
            return tipo == TipoTela.PesquisaDetalhe || tipo == TipoTela.Visualizar || tipo == TipoTela.Consultar
                || tipo == TipoTela.Detalhes || tipo == TipoTela.Exibicao || tipo == TipoTela.Busca;
        }

        /// <summary>Carrega a pessoa do id dado.</summary>
        public int IdPessoa
        {
            get { return idPessoa; }
            set
            {
                idPessoa = value;
                busyIndicator1.IsBusy = true;
                // Drops the person loaded before from the context, so it does not stay alongside
                // the one being loaded.
                contexto.Pessoas.Clear();
                contexto.Load(contexto.GetPessoaByIdQuery(idPessoa), LoadPessoaCompleto, null);
            }
        }

        /// <summary>Começa uma pessoa nova, ativa, cadastrada agora.</summary>
        public void NovaPessoa()
        {
            // Drops pending edits and any unsaved new person first, so the next submit carries
            // only the person started here.
            contexto.RejectChanges();
            pessoaCurrent = new Pessoa();
            pessoaCurrent.dataCadastro = DateTime.Now;
            pessoaCurrent.idSituacao = 1;
            contexto.Pessoas.Add(pessoaCurrent);
            // 0 marks a person not yet saved. The field is set directly so that no load starts.
            idPessoa = 0;
            Mostra();
        }

        private void LoadPessoaCompleto(LoadOperation<Pessoa> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                textBlockErro.Text = "Dificuldade ao obter a pessoa: " + lo.Error.Message;
                return;
            }
            pessoaCurrent = lo.Entities.FirstOrDefault();
            // The history is only loaded for a person that was found.
            if (pessoaCurrent == null)
            {
                textBlockErro.Text = "Pessoa " + idPessoa + " não encontrada.";
                return;
            }
            Mostra();
            historicoPessoasControl1.IdPessoa = pessoaCurrent.idPessoa;
        }

        private void AplicaModo()
        {
            bool leitura = SomenteLeitura(tipoTela);
            // Read-only modes block clicks on the data panel and the complementary data. Desfazer
            // follows Salvar's visibility.
            stackPanelDados.IsHitTestVisible = !leitura;
            pessoaDadosComplementaresControl1.IsHitTestVisible = !leitura;
            buttonSalvar.Visibility = leitura ? Visibility.Collapsed : Visibility.Visible;
            buttonDesfazer.Visibility = buttonSalvar.Visibility;
        }

        private void Mostra()
        {
            textBlockErro.Text = "";
            DataContext = pessoaCurrent;
            Pessoa p = pessoaCurrent;
            if (p == null)
                return;
            // A saved person is titled "id - name"; id 0 means not yet saved.
            textBlockTitulo.Text = p.idPessoa > 0 ? p.idPessoa + " - " + p.nome : "Nova pessoa";
            textBoxNome.Text = p.nome ?? "";
            textBoxApelido.Text = p.apelido ?? "";
            textBoxDocumento.Text = RegrasPessoa.Documento(p);
            // The same box holds the RG for a natural person and the state registration otherwise.
            if (p.PessoaFisica != null)
                textBoxRgIe.Text = p.PessoaFisica.rg.HasValue ? p.PessoaFisica.rg.Value.ToString() : "";
            else
                textBoxRgIe.Text = p.inscricaoEstadual.HasValue ? p.inscricaoEstadual.Value.ToString() : "";
            textBoxNomeFantasia.Text = p.PessoaJuridica != null ? p.PessoaJuridica.nomeFantasia ?? "" : "";
            textBoxTelefone.Text = p.telefone ?? "";
            textBoxTelefone2.Text = p.telefone2 ?? "";
            textBoxCelular.Text = p.celular ?? "";
            textBoxEmail.Text = p.email ?? "";
            textBoxCep.Text = p.cep ?? "";
            textBoxLogradouro.Text = p.logradouro ?? "";
            textBoxNumero.Text = p.numero ?? "";
            textBoxComplemento.Text = p.complemento ?? "";
            textBoxBairro.Text = p.bairro ?? "";
            textBoxPontoReferencia.Text = p.pontoReferencia ?? "";
            textBoxUF.Text = p.codigoUF ?? "";
            textBoxMunicipio.Text = p.codigoMunicipio ?? "";
            checkBoxFornecedor.IsChecked = p.forn;
            checkBoxFuncionario.IsChecked = p.func;
            checkBoxTransportadora.IsChecked = p.transp;
            // "n2" uses the current culture, e.g. 1234.5 becomes "1.234,50" under pt-BR. LeValor
            // reads that form back.
            textBoxLimiteCredito.Text = p.limiteCredito.ToString("n2");
            textBoxObservacao.Text = p.observacao ?? "";
            pessoaDadosComplementaresControl1.Pessoa = p;
        }

        /// <summary>Passa a tela para a pessoa; devolve a mensagem do que está errado (null quando está tudo certo).</summary>
        private string LeTela()
        {
            Pessoa p = pessoaCurrent;
            if (string.IsNullOrWhiteSpace(textBoxNome.Text))
                return "Informe o nome";

            // The document goes first: an 11-digit one creates PessoaFisica, and that decides
            // below whether the RG/IE digits go to rg or to inscricaoEstadual.
            string erro = RegrasPessoa.AplicaDocumento(p, textBoxDocumento.Text);
            if (erro != null)
                return erro;

            long numero;
            string rgIe = FentaNia.Helpers.Util.ExtraiNumeros(textBoxRgIe.Text ?? "");
            // Only the digits count. Empty input, or too many digits for a long, is stored as
            // null.
            if (p.PessoaFisica != null)
                p.PessoaFisica.rg = long.TryParse(rgIe, out numero) ? numero : (long?)null;
            else
                p.inscricaoEstadual = long.TryParse(rgIe, out numero) ? numero : (long?)null;
            if (p.PessoaJuridica != null)
                p.PessoaJuridica.nomeFantasia = textBoxNomeFantasia.Text;

            decimal limite;
            // The limit must be zero or more; an empty box counts as zero.
            if (!RegrasPessoa.LeValor(textBoxLimiteCredito.Text, out limite) || limite < 0)
                return "Limite de crédito inválido";

            // Nothing below can fail, so these fields are written only once the name, document and
            // limit are valid.
            p.nome = textBoxNome.Text.Trim().ToUpper();
            p.apelido = textBoxApelido.Text;
            p.telefone = textBoxTelefone.Text;
            p.telefone2 = textBoxTelefone2.Text;
            p.celular = textBoxCelular.Text;
            p.email = textBoxEmail.Text;
            // The CEP is stored as digits only, e.g. "12345-678" becomes "12345678".
            p.cep = FentaNia.Helpers.Util.ExtraiNumeros(textBoxCep.Text ?? "");
            p.logradouro = textBoxLogradouro.Text;
            p.numero = textBoxNumero.Text;
            p.complemento = textBoxComplemento.Text;
            p.bairro = textBoxBairro.Text;
            p.pontoReferencia = textBoxPontoReferencia.Text;
            p.codigoUF = (textBoxUF.Text ?? "").Trim().ToUpper();
            p.codigoMunicipio = textBoxMunicipio.Text;
            p.forn = checkBoxFornecedor.IsChecked == true;
            p.func = checkBoxFuncionario.IsChecked == true;
            p.transp = checkBoxTransportadora.IsChecked == true;
            p.limiteCredito = limite;
            p.observacao = textBoxObservacao.Text;
            p.dataUltUpdate = DateTime.Now;
            return null;
        }

        private void buttonSalvar_Click(object sender, RoutedEventArgs e)
        {
            // There is nothing to save while no person is loaded, for example after a failed or
            // empty load.
            if (pessoaCurrent == null)
                return;
            string erro = LeTela();
            if (erro != null)
            {
                textBlockErro.Text = erro;
                return;
            }
            textBlockErro.Text = "";
            busyIndicator1.IsBusy = true;
            contexto.SubmitChanges(SalvoCompleto, null);
        }

        private void SalvoCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                textBlockErro.Text = "Dificuldade ao salvar a pessoa: " + so.Error.Message;
                return;
            }
            // idPessoa follows the saved entity's id, and Mostra rebuilds the title from it.
            idPessoa = pessoaCurrent.idPessoa;
            Mostra();
            OnPropertyChanged("salvo");
        }

        private void buttonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            // RejectChanges undoes every pending edit in this context. It also removes a new
            // unsaved person, so a fresh one is started; a loaded person is redrawn with its
            // original values.
            contexto.RejectChanges();
            if (pessoaCurrent != null && pessoaCurrent.idPessoa == 0)
                NovaPessoa();
            else
                Mostra();
        }
    }

    /// <summary>Regras do documento e dos valores digitados no cadastro de pessoas.</summary>
    public static class RegrasPessoa
    {
        /// <summary>O CPF (11 dígitos) ou o CNPJ (14) da pessoa, com os zeros à esquerda; vazio sem documento.</summary>
        public static string Documento(Pessoa p)
        {
            if (p == null)
                return "";
            // PessoaFisica wins when both are present. The formats pad with leading zeros, e.g.
            // cpf 1234567890 becomes "01234567890".
            if (p.PessoaFisica != null)
                return p.PessoaFisica.cpf.ToString("00000000000");
            if (p.PessoaJuridica != null)
                return p.PessoaJuridica.cnpj.ToString("00000000000000");
            return "";
        }

        /// <summary>
        /// Põe na pessoa o documento digitado: 11 números é CPF e 14 é CNPJ, conferidos pelos dígitos verificadores;
        /// vazio deixa a pessoa como está. Devolve a mensagem do erro, ou null.
        /// </summary>
        public static string AplicaDocumento(Pessoa p, string texto)
        {
            string documento = FentaNia.Helpers.Util.ExtraiNumeros(texto ?? "");
            // Clearing the box keeps whatever document the person already had.
            if (documento.Length == 0)
                return null;
            if (documento.Length == 11)
            {
                if (!FentaNia.Helpers.Util.ValidaCPF(documento))
                    return "CPF inválido";
                if (p.PessoaFisica == null)
                    p.PessoaFisica = new PessoaFisica();
                p.PessoaFisica.cpf = long.Parse(documento);
                return null;
            }
            if (documento.Length == 14)
            {
                if (!FentaNia.Helpers.Util.ValidaCNPJ(documento))
                    return "CNPJ inválido";
                if (p.PessoaJuridica == null)
                    p.PessoaJuridica = new PessoaJuridica();
                p.PessoaJuridica.cnpj = long.Parse(documento);
                return null;
            }
            return "Documento deve ter 11 (CPF) ou 14 (CNPJ) números";
        }

        /// <summary>Lê um valor com vírgula ou ponto decimal ("1.234,50", "12.5"); vazio é zero.</summary>
        public static bool LeValor(string texto, out decimal valor)
        {
            texto = (texto ?? "").Trim().Replace(" ", "").Replace("R$", "");
            if (texto.Length == 0)
            {
                valor = 0;
                return true;
            }
            // When both separators appear, the dot is taken as thousands: "1.234,50" becomes
            // "1234,50" and then "1234.50". With only one separator, it is the decimal mark:
            // "12,5" and "12.5" both give 12.5, and "1.234" gives 1.234.
            if (texto.Contains(",") && texto.Contains("."))
                texto = texto.Replace(".", "");
            texto = texto.Replace(",", ".");
            // The invariant culture makes the result independent of the machine's culture.
            // NumberStyles.Number accepts a leading sign, so the caller has to reject negatives
            // itself.
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out valor);
        }
    }
}
