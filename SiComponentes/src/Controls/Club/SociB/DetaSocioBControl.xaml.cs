/*
 * A detail form for one SocioB record. Setting id loads the record through riaDominio, and
 * DomainDataSource_LoadedData assigns the loaded entity to current. Assigning current binds the
 * form, hands the record to fichaCadControl, passes codSocio to dependControl and loads the
 * payment list. Novo instead creates a new record with defaults. Saving uppercases the text
 * fields, stamps the operator and date, and submits; Cancel rejects the pending changes. The
 * payment buttons open DetaDuplicataControl in new tabs through GerenciaAbas, delete the selected
 * payments by a query on a fresh context, and reload the list.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using FentaNia.Dicionarios; //18-07-2011
using FentaNia.Helpers; //18-07-2011
using DraleRio.MyModels; //18-07-2011
using TallaTro.ClubModels;
using ZenviRix.Services;

using System.ServiceModel;
using SiUtilVisual; //27/08/15
using SiComponentes.Controls.Club.Dup;
using FentaNia.Abas;

namespace SiComponentes.Controls.Club.SociB
{
    public partial class DetaSocioBControl : UserControl
    {

        //****================PROPERTIES=================
        #region Propriedades
        //**recebe um codigo
        private int _id;
        /// <summary>
        /// This uses the same pattern as the dependents control. The loaded entity arrives in
        /// DomainDataSource_LoadedData, which sets current.
        /// </summary>
        public int id
        {
            get { return _id; }
            set
            {
                _id = value;
                this.riaDominio.QueryParameters[0].Value = id;
                //*** atualiza grade
                if (this.riaDominio.CanLoad && !this.riaDominio.IsLoadingData)
                { this.riaDominio.Load(); }

            }
        }


        //******13/12/12
        SocioB _current; //***cliente

        /// <summary>
        /// DataContext is set before the null check, so a null value also clears the bindings. Only
        /// a non-null record reaches the child controls and the payment load.
        /// </summary>
        public SocioB current
        {
            get { return _current; }

            set
            {
                _current = value;

                base.DataContext = _current;

                if (_current == null) { return; }
                
                // For an existing record, fichaCadControl is put into edit mode and given
                // _current.responsavel. A record created by Novo skips both steps.
                if (novo==false)
                {
                    //**recupera endereco do responsavel
                   
                    fichaCadControl.Editando(); //24/08/14
                    //16/08/15
                    fichaCadControl.GetResponsavel(_current.responsavel);
                }

                //10/12/12---
                fichaCadControl.current = _current;
                //**GERAIS**                
                dependControl.codigoSocio = _current.codSocio;
               
                //-------------
                GetPagamentos();//27/08/15

            }
        }
        #endregion

        /// <summary>
        /// Every SocioB loaded or added through riaDominio is tracked here; payment loads use their
        /// own short-lived contexts.
        /// </summary>
        private ClubContext contexto = new ClubContext();
        //****variaveis para novo 
        bool novo = false;
        //****************************
        //REGISTROS GERAIS
        #region Registros Gerais
        public DetaSocioBControl()
        {
            InitializeComponent();
            //------------------      
            this.riaDominio.DomainContext = contexto;
        }

        //27/08/15
        private void GetPagamentos()
        {
            // A new context per request means each callback sees only the entities of its own
            // load.
            ClubContext cont = new ClubContext();
            EntityQuery<ListaDado> query;
            // Payments are filtered by member code and the type text "SÓCIO B", the same text that
            // btnAddPag_Click passes to SetPessoa.
            query = cont.GetListaPagamentosByIdQuery(_current.codSocio, "SÓCIO B");
            cont.Load(query, LoadPags, null);
        }
        private void LoadPags(LoadOperation<ListaDado> lo)
        {
            // In a real application, you might want to provide more detail regarding the error
            if (lo.HasError)
            {
                // On error the grid keeps its previous ItemsSource.
                lo.MarkErrorAsHandled();

                return;
            }

            pagDataGrid.ItemsSource = lo.Entities;
        }

        #endregion

        #region Métodos
        public void Novo()
        {
            // novo is set before current is assigned, so the setter skips the edit-mode lookups
            // for this new record.
            novo = true;
            //INICIO 
            SocioB c = new SocioB();

            //**--convenio   
            c.cartPiscina = true;
            c.cartSocial = true;           
            c.convCelular = true; //solicitado tecnologia
            // Each new record gets its own img key from a fresh GUID string.
            c.img = Guid.NewGuid().ToString(); //30/05/14
            //**============            
            riaDominio.DataView.Add(c); //*** coloca na grade
            // Adding the entity to DataView puts it under contexto, so the later SubmitChanges in
            // hbSalvar_Click sends it as an insert.
            current = c;
        }

        //***ativa ou desativa campos para digitar
        public void AtivarDesativar(Boolean acao)
        {
            //** ativa ou desativa campos
            ManipulaEntradaDados.AtivaDesativa(gridDados.Children, acao);

            // True shows the save and cancel commands; false hides both.
            if (acao == true)
            {
                //**faz aparecer os comandos
                hbSalvar.Visibility = Visibility.Visible;
                hbCancel.Visibility = Visibility.Visible;
            }
            else
            {
                //**esconde os comandos
                hbSalvar.Visibility = Visibility.Collapsed;
                hbCancel.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region Carregar ou Alerar Atualizar


        //**eventos de carregamento e submit
        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Only the first entity of the load is used, and any others are ignored.
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
                //-------------
                //**ao carregar os dados
                Entity entity = e.Entities.FirstOrDefault() as Entity;

                // If the load returned nothing, current keeps its previous value.
                if (entity != null)
                {
                    this.current = (entity as SocioB);
                }

            }
            
        }

        //*****************
        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {

            // "DADOS SALVOS" appears only when TrataErros returns true.
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
                MessageBox.Show("DADOS SALVOS");
            }
        }
        #endregion
        //****************************  
        //**salvar/cancelar
        
        #region Botoes salvar/cancel

        //*********** Salva formulario
        private void hbSalvar_Click(object sender, RoutedEventArgs e)
        {
            //***confirmacao
            if (MessageBox.Show("SALVAR DADOS AGORA ?",
                "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            { return; }

            //**  MAIUSCULAS*************
            current.nome = (current.nome ?? "").ToUpper();           
            // The ?? "" turns nulls into empty strings, so every field in this block is non-null
            // and uppercase after a save.
            current.endereco = (current.endereco ?? "").ToUpper();
            current.bairro = (current.bairro ?? "").ToUpper();           
            current.codigoMunicipio = (current.codigoMunicipio ?? "").ToUpper();
            current.naturalidade = (current.naturalidade ?? "").ToUpper();
            
            current.endTrab = (current.endTrab ?? "").ToUpper();
            current.bairroTrab = (current.bairroTrab ?? "").ToUpper();
            current.codigoMunicipioTrab = (current.codigoMunicipioTrab ?? "").ToUpper();
            current.funcTrab = (current.funcTrab ?? "").ToUpper();
            
            current.outrasInf = (current.outrasInf ?? "").ToUpper();

            //***coloca operador e data
            Usuario user = DicionariosCurrent.GetUsuarioCurrent();
            // Without a current user, operador and dtCadastro keep their old values.
            if (user != null)
            {
                current.operador = user.Nome;
                current.dtCadastro = DateTime.Now;
            }

            // While a submit is running, this save is skipped and the edits stay pending.
            if (!this.riaDominio.IsSubmittingChanges)
            {
                this.riaDominio.SubmitChanges();
            }

        }


        //************************Cancel comando
        private void hbCancel_Click(object sender, RoutedEventArgs e)
        {
            //***confirmacao
            if (MessageBox.Show("DESFAZER ALTERAÇÕES FEITAS ?",
                "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            { return; }


            // AtivarDesativar(false) on the next line also hides hbCancel and disables the input
            // fields.
            hbSalvar.Visibility = Visibility.Collapsed;

            AtivarDesativar(false); //***desativa campos


            // This rejects every pending change in riaDominio's context, not only those on
            // current.
            this.riaDominio.RejectChanges();
        }
#endregion

        #region Click
        #region Pagameno SMS
        //modificar
        private void btnChangePag_Click(object sender, RoutedEventArgs e)
        {
            //***verifica se algo foi selecionado
            if (pagDataGrid.SelectedItem == null) {
                // Editing works on one selected payment at a time.
                MessageBox.Show("SELECIONE UM ITEM");
                return;
            }
            
            ListaDado current = pagDataGrid.SelectedItem as ListaDado;
            DetaDuplicataControl deta = new DetaDuplicataControl();
            // The payment's Id2 is handed to the detail control, which is then opened in a new
            // tab.
            deta.id = current.Id2;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Modificar Pagamento", deta,0);
        }

        private void btnAddPag_Click(object sender, RoutedEventArgs e)
        {
            DetaDuplicataControl deta = new DetaDuplicataControl();
            deta.Novo();
            // current must already be set, because it is dereferenced here without a check. The
            // new payment is prefilled with this member's code, name, type text and
            // cartaoRecorrente.
            deta.SetPessoa(current.codSocio, current.nome, "SÓCIO B", current.cartaoRecorrente);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Novo Pagamento", deta, 0);
        }

        /// <summary>
        /// Deleting accepts several selected payments at once.
        /// </summary>
        private void btnDelPag_Click(object sender, RoutedEventArgs e)
        {
            //***verifica se algo foi selecionado
            if (pagDataGrid.SelectedItems.Count == 0)
            {
                MessageBox.Show("Selecione ao menos um item");
                return;
            }

            //**pergunta se deseja deletar
            if (MessageBox.Show("DESEJA REMOVER AGORA ?",
            "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            { return; }

            if (MessageBox.Show("DESEJA REALMENTE REMOVER AGORA ?",
            "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            { return; }

            String ids = "";
            foreach (ListaDado item in pagDataGrid.SelectedItems)
            {
                // Each Id2 is followed by a separator; for example, Id2 values 5 and 9 give
                // "5;9;".
                ids += item.Id2 + ";";
            }

            ClubContext cont = new ClubContext();
            EntityQuery<ListaDado> query;
            // The removal goes through a query load on its own context rather than through
            // riaDominio's submit.
            query = cont.GetDeleteListaPagamentosByIdQuery(ids);
            cont.Load(query, LoadDel, null);
        }

        private void LoadDel(LoadOperation<ListaDado> lo)
        {
            // In a real application, you might want to provide more detail regarding the error
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                // The server's error text is shown, and the list is not reloaded.
                MessageBox.Show("DIFICULDADE AO REMOVER DADOS\n\n"+
                    "ERRO: "+lo.Error.Message);

                return;
            }

            // After a successful removal the list is loaded again, so the deleted rows disappear.
            GetPagamentos();

        }

        private void btnAtuTelaPag_n__Click(object sender, RoutedEventArgs e)
        {
            // Reloads the payment list on demand by running GetPagamentos again with
            // current.codSocio.
            GetPagamentos();
        }

        #endregion
        #endregion
    }
}
