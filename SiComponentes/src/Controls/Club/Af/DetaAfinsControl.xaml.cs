/*
 * Shows one Afins record, lets the user edit and save it, and manages its list of payments.
 * Setting id loads the record through riaDominio, and LoadedData hands the record to current. The
 * current setter binds the record, sets up the child controls and fetches the payments. Novo
 * builds a blank record instead. Saving and cancelling act on the changes riaDominio tracks in
 * contexto. Payments are loaded, deleted and refreshed through separate ClubContext instances, and
 * the payment buttons open payment tabs.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using TallaTro.ClubModels;
using FentaNia.Helpers;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Abas;
using SiComponentes.Controls.Club.Dup;

namespace SiComponentes.Controls.Club.Af
{
    public partial class DetaAfinsControl : UserControl
    {
        private int _id;
        /// <summary>
        /// Writes the value into the first query parameter and starts a load only when riaDominio
        /// can load and is not already loading. The result arrives later in
        /// DomainDataSource_LoadedData.
        /// </summary>
        public int id
        {
            get { return _id; }
            set
            {
                _id = value;
                riaDominio.QueryParameters[0].Value = this.id;
                if (riaDominio.CanLoad && !riaDominio.IsLoadingData)
                {
                    riaDominio.Load();
                }
            }
        }

        private Afins _current;
        /// <summary>
        /// A null value only clears the DataContext. For a record that is not new, fichaCadControl
        /// is put into edit mode and given the responsible person before it receives the record.
        /// The child controls then get the record and the payments are fetched.
        /// </summary>
        public Afins current
        {
            get { return _current; }
            set
            {
                _current  = value;
                this.DataContext = _current;
                if (_current == null)
                {
                    return;
                }
                if (!novo)
                {
                    fichaCadControl.Editando();
                    fichaCadControl.GetResponsavel(_current.responsavel);
                }
                fichaCadControl.current = _current;
                dependControl.codigoSocio = _current.codSocio;
                GetPagamentos();
            }
        }

        /// <summary>
        /// Uses a fresh ClubContext rather than contexto, so the payment entities stay out of the
        /// change set that riaDominio submits. The query is keyed by the member code and the
        /// "AFINS" literal, and the reply is handled asynchronously by LoadPags.
        /// </summary>
        private void GetPagamentos()
        {
            ZenviRix.Services.ClubContext context = new ZenviRix.Services.ClubContext();
            var qry = context.GetListaPagamentosByIdQuery(_current.codSocio, "AFINS");
            context.Load<ListaDado>(qry, LoadPags, null);
        }

        private void LoadPags(LoadOperation<ListaDado> lo)
        {
            // Marking the error handled stops the load from throwing, and the grid keeps whatever
            // rows it showed before.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                return;
            }
            pagDataGrid.ItemsSource = lo.Entities;
        }
        
        /// <summary>
        /// Set by Novo so that the current setter skips the edit-mode setup meant for existing
        /// records.
        /// </summary>
        private bool novo = false;
        /// <summary>
        /// Adding the record to DataView makes riaDominio track it as an insert, so the next
        /// SubmitChanges sends it. img gets a fresh GUID string, and the three flags start as true.
        /// </summary>
        public void Novo()
        {
            novo = true;
            var ins = new Afins();
            ins.cartPiscina = true;
            ins.cartSocial = true;
            ins.convCelular = true;
            ins.img = Guid.NewGuid().ToString();
            riaDominio.DataView.Add(ins);
            this.current = ins;
        }

        private ZenviRix.Services.ClubContext contexto = new ZenviRix.Services.ClubContext();
        public DetaAfinsControl()
        {
            InitializeComponent();
            // Attached after InitializeComponent so that riaDominio, which is declared in the
            // markup, already exists. All record loads and submits go through contexto.
            riaDominio.DomainContext = contexto;
        }

        /// <summary>
        /// Enables or disables every input inside gridDados and shows or hides the save and cancel
        /// buttons to match.
        /// </summary>
        public void AtivarDesativar(bool acao)
        {
            ManipulaEntradaDados.AtivaDesativa(gridDados.Children, acao);
            if (acao)
            {
                hbSalvar.Visibility = Visibility.Visible;
                hbCancel.Visibility = Visibility.Visible;
            }
            else
            {
                hbSalvar.Visibility = Visibility.Collapsed;
                hbCancel.Visibility = Visibility.Collapsed;
            }
        }

        private void DomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Only when TrataErros returns true does the first entity become current. An empty
            // result leaves current unchanged.
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                var reg = e.Entities.FirstOrDefault();
                if (reg != null)
                {
                    current = reg as Afins;
                }
            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                MessageBox.Show("DADOS SALVOS");
            }
        }

        /// <summary>
        /// After confirmation, the text fields are uppercased, and nulls become empty strings: a
        /// null bairro is saved as "".
        /// </summary>
        private void hbSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("SALVAR DADOS AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            current.nome = (current.nome ?? "").ToUpper();
            current.endereco = (current.endereco ?? "").ToUpper();
            current.bairro = (current.bairro ?? "").ToUpper();
            current.codigoMunicipio = (current.codigoMunicipio ?? "").ToUpper();
            current.naturalidade = (current.naturalidade ?? "").ToUpper();

            current.endTrab = (current.endTrab ?? "").ToUpper();
            current.bairroTrab = (current.bairroTrab ?? "").ToUpper();
            current.codigoMunicipioTrab = (current.codigoMunicipioTrab ?? "").ToUpper();
            current.funcTrab = (current.funcTrab ?? "").ToUpper();
            current.outrasInf = (current.outrasInf ?? "").ToUpper();


            // operador and dtCadastro are stamped only when a current user is found.
            Usuario usucurrent = DicionariosCurrent.GetUsuarioCurrent();
            if (usucurrent != null)
            {
                current.operador = usucurrent.Nome;
                current.dtCadastro = DateTime.Now;
            }
            // A second click while a submit is still running does not start another one. The
            // outcome is reported in DomainDataSource_SubmittedChanges.
            if (!riaDominio.IsSubmittingChanges)
            {
                riaDominio.SubmitChanges();
            }
        }

        private void hbCancel_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("DESFAZER ALTERAÇÕES FEITAS ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            hbSalvar.Visibility = Visibility.Collapsed;
            AtivarDesativar(false);
            // Reverts every pending change in riaDominio's context, after the inputs have been
            // locked.
            riaDominio.RejectChanges();
        }

        private void btnChangePag_Click(object sender, RoutedEventArgs e)
        {
            if (pagDataGrid.SelectedItem == null)
            {
                MessageBox.Show("SELECIONE UM ITEM");
                return;
            }
            // Id2 of the selected row identifies the payment that opens in a new tab.
            var item = pagDataGrid.SelectedItem as ListaDado;
            var ctrl = new DetaDuplicataControl();
            ctrl.id = item.Id2;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Modificar Pagamento", ctrl, 0);
        }

        private void btnAddPag_Click(object sender, RoutedEventArgs e)
        {
            var ctrl = new DetaDuplicataControl();
            ctrl.Novo();
            // Prefills the new payment with the member code, name, "AFINS" and the recurring-card
            // value. The list here is not refreshed afterwards; the refresh button does that.
            ctrl.SetPessoa(current.codSocio, current.nome, "AFINS", current.cartaoRecorrente);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Novo Pagamento", ctrl, 0);
        }

        private void btnDelPag_Click(object sender, RoutedEventArgs e)
        {
            if (pagDataGrid.SelectedItems.Count == 0)
            {
                MessageBox.Show("Selecione ao menos um item");
                return;
            }
            if (MessageBox.Show("DESEJA REMOVER AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            if (MessageBox.Show("DESEJA REALMENTE REMOVER AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            // Builds a semicolon-terminated id list, so rows with Id2 12 and 15 give "12;15;". The
            // deletion runs as a load query whose reply goes to LoadDel.
            string strIds = "";
            foreach (ListaDado item in pagDataGrid.SelectedItems)
            {
                strIds += item.Id2 + ";";
            }
            ZenviRix.Services.ClubContext context = new ZenviRix.Services.ClubContext();
            var qry = context.GetDeleteListaPagamentosByIdQuery(strIds);
            context.Load<ListaDado>(qry, LoadDel, null);
        }

        /// <summary>
        /// On failure, shows the server error message. On success, reloads the payment list so that
        /// the removed rows disappear.
        /// </summary>
        private void LoadDel(LoadOperation<ListaDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO REMOVER DADOS\n\nERRO: " + lo.Error.Message);
                return;
            }
            GetPagamentos();
        }

        /// <summary>
        /// Manual refresh, used for example after payments are added or changed in other tabs.
        /// </summary>
        private void btnAtuTelaPag__Click(object sender, RoutedEventArgs e)
        {
            GetPagamentos();
        }
    }
}
