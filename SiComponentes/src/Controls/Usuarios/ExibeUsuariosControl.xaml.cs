/*
 * Lists users from a domain data source in a paged grid and lets the user act on the selection.
 * Create, edit and details each open a UsuariosControl in a new tab through the tab manager
 * fetched at construction; edit passes the selected user with true and details with false. Removal
 * deletes the selected rows from the data view and submits them, and the submitted-changes handler
 * reports the result. Unlocking runs a separate query on its own context and reports the outcome
 * through LoadCompleto.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using DraleRio.MyModels;
using DraleRio.Models;
using ZenviRix.Services;
using Autenticacao.Permissao;
using FentaNia.Abas;

namespace SiComponentes.Controls.Usuarios {
	public partial class ExibeUsuariosControl : UserControl {

		private GerenciaAbas gerenciaAbas;

		public ExibeUsuariosControl() {
			InitializeComponent();
			// The tab manager is fetched once here and reused by every button that opens a tab.
			this.gerenciaAbas = GerenciaAbas.ObtemGerenciaAbas();
		}

		private void usuarioDomainDataSource_LoadedData_1(object sender, System.Windows.Controls.LoadedDataEventArgs e) {
			if (this.detalhesAvisoControl1.TrataErros(e, usuarioDomainDataSource)) {

			}

		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e) {
			// Returns early in design mode so the paging setup only runs at runtime.
			if (DesignerProperties.GetIsInDesignMode(this))
				return;

				//colocando tamanho da pagina
			dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
				// The load size follows the pager's page size, so each request fetches one page;
				// with a page size of 20, users load 20 at a time.
				this.usuarioDomainDataSource.LoadSize = this.dataPager1.PageSize;
		}

		private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e) {
				//verifica se o usuario tem alguma permissao para esta acao
				if (!Permissao.VerificarPermissao(1, 3))
					return;

				UsuariosControl usuariosControl = new UsuariosControl();
				gerenciaAbas.NovaAba("Novo Usuario", "", usuariosControl);
		}

		private void hyperlinkButton1_Click(object sender, RoutedEventArgs e) {
			if (this.usuarioDataGrid.SelectedItems.Count == 0)
				return;

			//verifica se o usuario tem alguma permissao para esta acao
			if (!Permissao.VerificarPermissao(1, 5))
				return;

			if (MessageBox.Show("Tem certeza que deseja remover o(s) Usuario(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
				return;

			// Selected items are copied into a list first, because removing rows from the view can
			// change SelectedItems while it is being enumerated.
			List<Usuario> usuarios = new List<Usuario>();
			foreach(var itens in usuarioDataGrid.SelectedItems) {
				usuarios.Add(itens as Usuario);
			}

			foreach (var p in usuarios)
			{
				usuarioDomainDataSource.DataView.Remove(p);
			}
			// A single submit sends all the removals together; its success or error is handled in
			// usuarioDomainDataSource_SubmittedChanges.
			this.usuarioDomainDataSource.SubmitChanges();

		}

		private void hyperlinkButton2_Click(object sender, RoutedEventArgs e) {
			//verifica se o usuario tem alguma permissao para esta acao
			if (!Permissao.VerificarPermissao(1, 4))
				return;

			// With no selection the edit button does nothing, even though the permission check has
			// already passed.
			if (usuarioDataGrid.SelectedItem != null) {
				var usuario = usuarioDataGrid.SelectedItem as Usuario;
				gerenciaAbas.NovaAba("Editar Usuario", "", new UsuariosControl(usuario, true));
			}



		}

		private void usuarioDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e) {
			// The success message appears only when TrataErros returns true.
			if (this.detalhesAvisoControl1.TrataErros(e, usuarioDomainDataSource)) 
				MessageBox.Show("Salvo com Sucesso");
		}

		private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e) {
			Usuario usuario = usuarioDataGrid.SelectedItem as Usuario;
			if (usuario != null) {
				gerenciaAbas.NovaAba("Detalhes Usuario", "", new UsuariosControl(usuario, false));
			}
		}

		private void hyperlinkButtonUnlock_Click(object sender, RoutedEventArgs e)
		{
			if( usuarioDataGrid.SelectedItem == null)
			{
				MessageBox.Show("Escolha um usuário da lista");
				return;
			}
			else
			{
				//CONFIRMA
				if (MessageBox.Show("Desbloquer usuário agora ?",
				                    "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
				{
					return;
				}

				var usuario = usuarioDataGrid.SelectedItem as Usuario;
				// A new DadosContext is created for each unlock, so the query does not go through
				// the grid's data source; the user is identified by Nome.
				DadosContext context = new DadosContext();
				EntityQuery<DraleRio.Models.Funcionarios> loInvokeOp =
					context.GetDesbloquearUsuarioQuery(usuario.Nome);
				context.Load(loInvokeOp, LoadCompleto, null);
			}
		}

		private void LoadCompleto(LoadOperation<DraleRio.Models.Funcionarios> lo)
		{
			if (lo.HasError)
			{
				// Marking the error as handled stops the failed load from being raised as an
				// unhandled exception, and the message box is shown instead.
				lo.MarkErrorAsHandled();
				MessageBox.Show("DIFICULDADE AO EXECUTAR AÇÃO\n\nERRO: " + lo.Error.Message);
			}
			else
				MessageBox.Show("USUÁRIO DESBLOQUEADO COM SUCESSO");
		}
	}
}
