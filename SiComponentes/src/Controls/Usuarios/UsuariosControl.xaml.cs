using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using ZenviRix.Services;

namespace SiComponentes.Controls.Usuarios
{
    /// <summary>
    /// Cadastro de um usuário: novo (construtor vazio), edição ou só consulta do usuário escolhido
    /// em ExibeUsuariosControl. O usuário é lido de novo pelo nome num contexto próprio, que é o
    /// que salva.
    /// </summary>
    public partial class UsuariosControl : UserControl
    {
        /// <summary>
        /// This context holds the user that is saved, because SubmitChanges on it is what writes. A
        /// user from another context would not be saved.
        /// </summary>
        private readonly DadosContext contexto = new DadosContext();
        private Usuario usuarioCurrent;
        private readonly bool editar;
        private readonly bool novo;

        public UsuariosControl()
        {
            InitializeComponent();
            // A new user always allows editing, and the name box stays writable.
            novo = true;
            editar = true;
            Usuario u = new Usuario();
            u.IsApproved = true;
            u.obrigaMudaSenha = true;
            u.tamanhoPaginas = DicionariosCurrent.GetTamanhoPaginas();
            u.ultimaMudancaSenha = DateTime.Now;
            // The user is added to the context before binding, so SubmitChanges inserts it. The
            // password is copied in only when saving.
            contexto.Usuarios.Add(u);
            UsuarioCurrent = u;
            AtivarEdicao();
        }

        public UsuariosControl(Usuario usuario, bool editar)
        {
            InitializeComponent();
            this.editar = editar;
            // A senha só é pedida para um usuário novo.
            passwordBoxSenha.Visibility = Visibility.Collapsed;
            textBlockSenha.Visibility = Visibility.Collapsed;
            // The user is shown at once. LoadOk swaps in the copy tracked by this context, which
            // is the one SubmitChanges writes.
            UsuarioCurrent = usuario;
            AtivarEdicao();
            // The name is copied to a local so the query captures the string and not the entity.
            string nome = usuario.Nome;
            contexto.Load(contexto.GetUsuariosQuery().Where(u => u.Nome == nome), LoadOk, null);
        }

        public Usuario UsuarioCurrent
        {
            get { return usuarioCurrent; }
            set
            {
                usuarioCurrent = value;
                this.DataContext = usuarioCurrent;
                // An idFuncionario of 0 or less means no employee is linked, and the search box is
                // left as it was.
                if (usuarioCurrent != null && usuarioCurrent.idFuncionario > 0)
                    buscaPessoaFuncionario.IdPessoa = usuarioCurrent.idFuncionario;
            }
        }

        private void AtivarEdicao()
        {
            ManipulaEntradaDados.AtivaDesativa(gridDados.Children, editar);
            // O nome identifica o usuário e só é digitado no cadastro.
            textBoxNome.IsReadOnly = !novo;
            hyperlinkButtonSalvar.Visibility = editar ? Visibility.Visible : Visibility.Collapsed;
        }

        private void LoadOk(LoadOperation<Usuario> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                detalhesAvisoControl1.ExibeAviso("Dificuldade ao carregar o usuário\n\nERRO: " + lo.Error.Message, SiUtilVisual.TipoMensagen.Erro);
                return;
            }
            Usuario u = lo.Entities.FirstOrDefault();
            // If no user matches the name, the user passed in stays shown.
            if (u != null)
                UsuarioCurrent = u;
        }

        private void buscaPessoaFuncionario_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a chosen person changes the link. Clearing the search keeps the old
            // idFuncionario.
            if (e.PropertyName == "Current" && usuarioCurrent != null && buscaPessoaFuncionario.Current != null)
                usuarioCurrent.idFuncionario = buscaPessoaFuncionario.Current.idPessoa;
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (usuarioCurrent == null)
                return;
            string erros = "";
            if (string.IsNullOrEmpty(usuarioCurrent.Nome))
                erros += "Informe o nome do usuário\n";
            // Only a new user gets a password. Editing never touches senhaNormal.
            if (novo)
            {
                if (string.IsNullOrEmpty(passwordBoxSenha.Password))
                    erros += "Informe a senha\n";
                else
                    usuarioCurrent.senhaNormal = passwordBoxSenha.Password;
            }
            // All missing fields are listed together in one notice.
            if (erros != "")
            {
                detalhesAvisoControl1.ExibeAviso(erros);
                return;
            }
            contexto.SubmitChanges(SalvoOk, null);
        }

        private void SalvoOk(SubmitOperation so)
        {
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                detalhesAvisoControl1.ExibeAviso("Dificuldade ao salvar o usuário\n\nERRO: " + so.Error.Message, SiUtilVisual.TipoMensagen.Erro);
                return;
            }
            detalhesAvisoControl1.ExibeAviso("Usuário salvo com sucesso");
        }

        private void hyperlinkButtonClose_Click(object sender, RoutedEventArgs e)
        {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }
    }
}
