/*
 * Shows the latest message for a person account and keeps the full message history for a details
 * view. Setting IdPessoaConta disables both buttons and starts an asynchronous load. LoadCompleto
 * shows the first returned message in its colour and rebuilds listaMensagens.
 * buttonDetalhesMsg_Click shows that list, and buttonAddMsg_Copy_Click opens
 * NovaMensagemPessoaContaWindow, whose confirmed result is shown in tela_Closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Helpers;

namespace FenmeLix.Pessoa
{
	public partial class MensagensPessoaContaControl : UserControl
	{
		int idPessoaConta = 0;

		public int IdPessoaConta
		{
			get { return idPessoaConta; }
			set
			{
				idPessoaConta = value;

				// An id of zero or less clears the display and disables the buttons without
				// querying.
				if (idPessoaConta <= 0)
				{
					this.txtData.Text = "";
					this.txtMensagem.Text = "";
					this.buttonAddMsg.IsEnabled = false;
					this.buttonDetalhesMsg.IsEnabled = false;
					return;
				}

				// Both buttons stay disabled until LoadCompleto runs, so listaMensagens cannot be
				// opened while it still belongs to the previous account.
				this.buttonAddMsg.IsEnabled = false;
				this.buttonDetalhesMsg.IsEnabled = false;

				this.txtData.Text = "";
				this.txtMensagem.Text = "Carregando...";
				this.txtMensagem.Foreground = new SolidColorBrush(Colors.Gray);

				DadosContext dc = new DadosContext();

				var query = dc.GetMensagensPessoaContaByIdQuery(idPessoaConta);

				dc.Load(query, this.LoadCompleto, null);
			}
		}

		private void LoadCompleto(LoadOperation<MensagensPessoaConta> lo)
		{
			if (lo.HasError)
			{
				this.txtMensagem.Text = "Dificuldade ao obter mensagem";
				this.txtMensagem.Foreground = new SolidColorBrush(Colors.Red);
				lo.MarkErrorAsHandled();
				this.buttonAddMsg.IsEnabled = false;
				this.buttonDetalhesMsg.IsEnabled = false;
				return;
			}
			
			this.buttonAddMsg.IsEnabled = true;
			this.buttonDetalhesMsg.IsEnabled = true;

			// Only the first entity, in the order the query returns them, fills the summary
			// fields; every entity is added to the list.
			if (lo.Entities.Any())
			{
				bool bRodaMostra = false;

				this.listaMensagens = new List<string>();

				foreach (MensagensPessoaConta mens in lo.Entities)
				{
					if (bRodaMostra == false)
					{
						this.txtData.Foreground = new SolidColorBrush(Util.ObtemCor(mens.corFonte));
						this.txtMensagem.Foreground = new SolidColorBrush(Util.ObtemCor(mens.corFonte));
						this.txtData.Text = mens.data.ToString("dd/MM/yy");
						this.txtMensagem.Text = mens.mensagem;
						bRodaMostra = true;
					}

					// Each entry is the operator on one line, then the date as dd/MM/yy HH:mm, a
					// dash and the message text.
					this.listaMensagens.Add(mens.operador + "\n" + mens.data.ToString("dd/MM/yy HH:mm") + " - " + mens.mensagem);
				}


			}
			else
			{
				this.listaMensagens = new List<string>();
				this.txtData.Text = "";
				this.txtMensagem.Text = "";
			}
		}

		public MensagensPessoaContaControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Replaced on each successful load; after a failed load it keeps the previous account's
		/// messages.
		/// </summary>
		List<string> listaMensagens = new List<string>();

		private void buttonDetalhesMsg_Click(object sender, RoutedEventArgs e)
		{
			if (this.idPessoaConta <= 0)
				return;

			if (this.listaMensagens.Count == 0)
			{
				MessageBox.Show("Nenhuma Mensagem para exibir");
				return;
			}

			this.detalhesAvisoControl1.ExibeAviso(this.listaMensagens, SiUtilVisual.TipoMensagen.Mensagem);
		}

		private void buttonAddMsg_Copy_Click(object sender, RoutedEventArgs e)
		{
			if (this.idPessoaConta <= 0)
				return;

			NovaMensagemPessoaContaWindow tela = new NovaMensagemPessoaContaWindow();
			tela.IdPessoaConta = this.IdPessoaConta;
			tela.Closed += new EventHandler(tela_Closed);
			tela.Show();
		}

		void tela_Closed(object sender, EventArgs e)
		{
			NovaMensagemPessoaContaWindow tela = sender as NovaMensagemPessoaContaWindow;

			// Only a confirmed dialog updates the display, and listaMensagens is not reloaded, so
			// the details view lacks the new message until IdPessoaConta is set again.
			if (tela.DialogResult.HasValue && tela.DialogResult.Value == true)
			{
				this.txtData.Foreground = new SolidColorBrush(tela.comboCor.Color);
				this.txtMensagem.Foreground = new SolidColorBrush(tela.comboCor.Color);
				this.txtData.Text = DateTime.Now.ToString("dd/MM/yy");
				this.txtMensagem.Text = tela.txtMensagem.Text;
			}
		}
	}
}
