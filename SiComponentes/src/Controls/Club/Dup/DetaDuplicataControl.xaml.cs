/*
 * Shows and edits one Duplicatas record through the DomainDataSource riaDominio, which is bound to
 * its own ClubContext. Setting id loads the record, LoadedData makes it current, and current
 * drives the DataContext. Novo adds a new entity with defaults instead. Saving confirms, validates
 * the person and value, stamps the month count and the user, and then submits. Cancel rolls back
 * the changes. The person fields come from the search window or from SetPessoa.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using ZenviRix.Services;
using TallaTro.ClubModels;
using SiComponentes.Controls.Club.ChildWindows;
using FentaNia.Helpers;
using SiComponentes.Controls.Club.Dicionarios;

namespace SiComponentes.Controls.Club.Dup
{
    public partial class DetaDuplicataControl : UserControl
    {
        private ClubContext contexto = new ClubContext();
        private int _id;
        private Duplicatas _current;
        private bool novo = false;
        
        public DetaDuplicataControl()
        {
            InitializeComponent();
            gridNovo.Visibility = Visibility.Collapsed;
            // riaDominio loads and submits through this one contexto, so pending entities live in
            // it until a submit or a rollback.
            riaDominio.DomainContext = contexto;
            comboCategoria.ItemsSource = DicionariosUtil.GetCategoriasDup();
        }

        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                // The id goes into the first query parameter. A load starts only if none is
                // running, so a set made during a load does not reload.
                riaDominio.QueryParameters[0].Value = id;
                if (riaDominio.CanLoad && !riaDominio.IsLoadingData)
                {
                    riaDominio.Load();
                }
            }
        }

        public Duplicatas current
        {
            get
            {
                return _current;
            }
            set
            {
                _current = value;                
                // Replacing current rebinds every control to the new entity.
                this.DataContext = _current;
            }
        }

        
        public void Novo()
        {
            novo = true;
            Duplicatas nova = new Duplicatas();
            nova.dataVencimento = DateTime.Now;
            // A new duplicata starts due today, with category "CARTÃO" and not paid.
            nova.categoria = "CARTÃO";
            nova.pago = false;
            // It is added to the DataView so the next SubmitChanges sends it as an insert.
            this.riaDominio.DataView.Add(nova);
            current = nova;
            // gridNovo stays collapsed from the constructor until this call.
            gridNovo.Visibility = Visibility.Visible;
        }
        
        public void AtivarDesativar(bool acao)
        {
            // True enables the inputs in gridDados and shows save and cancel. False disables them
            // and hides both.
            ManipulaEntradaDados.AtivaDesativa(gridDados.Children,acao);
            if (acao )
            {
                this.hbSalvar.Visibility = Visibility.Visible;
                this.hbCancel.Visibility = Visibility.Visible;
            }
            else
            {
                this.hbSalvar.Visibility = Visibility.Collapsed;
                this.hbCancel.Visibility = Visibility.Collapsed;
            }
        }

        private void DomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {            
            // Both handlers act only when TrataErros returns true.
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
                // Only the first loaded entity is used. An empty result leaves current unchanged.
                var dup = e.Entities.FirstOrDefault();
                if (dup != null)
                {
                    current = dup as Duplicatas;
                }
            }

        }

        private void DomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
                
                MessageBox.Show("DADOS SALVOS");
            }
        }

        private void hbSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("SALVAR DADOS AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            
            // The checks run in this order, and any failure returns before the submit.
            if ( string.IsNullOrEmpty(  current.nome))
            {
                MessageBox.Show("SELECIONE UMA PESSOA");
                return;
            }
            
            // A null value, 0 or -5 is rejected.
            if (current.valor == null || current.valor <= 0)
            {
                MessageBox.Show("INFORME O VALOR MAIOR QUE ZERO");
                return;
            }

            if (!string.IsNullOrEmpty(txtMeses.Text))
            {
                int v = 0;
                // Text such as "abc" fails to parse and leaves v at 0, so numero becomes "0".
                // Empty text leaves numero unchanged.
                int.TryParse(txtMeses.Text,out v);
                current.numero = v.ToString();
            }

            var usu = DicionariosCurrent.GetUsuarioCurrent();
            if (usu != null)
            {
                current.usuario = usu.Nome;
            }



            // A click while a submit is still running sends nothing.
            if (!this.riaDominio.IsSubmittingChanges)
            {
                this.riaDominio.SubmitChanges();
            }
        }

        private void hbCancel_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("DESFAZER ALTERAÇÕES FEITAS ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            this.hbSalvar.Visibility = Visibility.Collapsed;   
            AtivarDesativar(false);
            // This reverts the pending changes held by riaDominio's context.
            riaDominio.RejectChanges();
        }

        private void btnBusca_Click(object sender, RoutedEventArgs e)
        {
            PesqTodosWindow tela = new PesqTodosWindow();
            tela.Closed += new EventHandler(Tela_Closed);
            tela.Show();
        }

        private void Tela_Closed(object sender, EventArgs e)
        {
            PesqTodosWindow win = sender as PesqTodosWindow;
            // The fields are copied only when the window closed with a true DialogResult and an
            // item was picked.
            if (win.DialogResult.HasValue && win.DialogResult.Value)
            {
                if (win.current != null)
                {
                    current.matricula = win.current.IdInfo;
                    current.nome = win.current.Descricao;
                    current.tipoPessoa = win.current.listaDescricao;
                    current.cartaoPagamento = win.current.listaDescricaoValor;
                }
            }
        }

        /// <summary>
        /// This fills the same four person fields as the search window. It needs current to be set.
        /// </summary>
        public void SetPessoa(string matricula, string nome, string tipo, string cartaoPagamento)
        {
            current.matricula = matricula;
            current.nome = nome;
            current.tipoPessoa = tipo;
            current.cartaoPagamento = cartaoPagamento;
        }
    }
}
