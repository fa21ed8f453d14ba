/*
 * A user control that lists the dependents belonging to one member code and lets the user add,
 * edit and delete them. The list is loaded through the data source riaDominio, which is bound to
 * its own ClubContext and reloaded whenever codigoSocio is set. New and edited dependents are
 * filled in a DadosDependSocioBWindow dialog. When that dialog closes, Tela_Closed stamps the
 * operator and date and submits the changes through riaDominio. Selecting a row fetches that
 * dependent's photo through a second context, contextoImg, and border1 is shown only when image
 * bytes arrive.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using DraleRio.MyModels;
using TallaTro.ClubModels;
using ZenviRix.Services;
using System.Windows.Media.Imaging;
using System.IO;
using System.ComponentModel;
using TallaTro.MyClubModels; //28/08/15

using FentaNia.Dicionarios; //17/09/15
using FentaNia.Helpers; //19/09/15
using ZenviRix; //20/03/17

namespace SiComponentes.Controls.Club.SociB
{
    public partial class DependentesSocioBControl : UserControl
    {

        //****================PROPERTIES=================
        #region Propriedades
        //**recebe um codigo de dependente
        private String _codigoSocio;
        /// <summary>
        /// Setting the code writes it into the first query parameter and starts a reload. The
        /// reload is skipped when the source cannot load or is already loading, so the new value is
        /// only used by the next load that runs.
        /// </summary>
        public String codigoSocio
        {
            get { return _codigoSocio; }
            set
            {
                _codigoSocio = value;
                // This assumes the markup declares at least one query parameter on riaDominio.
                this.riaDominio.QueryParameters[0].Value = _codigoSocio;
                //*** atualiza grade
                if (this.riaDominio.CanLoad && !this.riaDominio.IsLoadingData)
                { this.riaDominio.Load(); }

            }
        }
        #endregion

        //****================GERAIS=============
        #region var's

        private ClubContext contexto = new ClubContext();
        /// <summary>
        /// Images use a separate context, so clearing and loading ImagensDados never touches the
        /// dependent entities tracked by contexto, which riaDominio submits.
        /// </summary>
        ClubContext contextoImg = new ClubContext(); //26/01/14
        #endregion

        //**Construtor
        #region Construtor
        public DependentesSocioBControl()
        {
            InitializeComponent();
            //********************  
            this.riaDominio.DomainContext = contexto;

            // The photo frame starts hidden and is only shown by LoadImg once an image with bytes
            // arrives.
            border1.Visibility = System.Windows.Visibility.Collapsed; //26/01/14
        }
        #endregion

        //****** atualizacao da area grid
        #region Atualiza Grid

        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The total is refreshed only when TrataErros returns true.
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
                //***mostra total 
                txtTot.Text = "Total Dependentes: " + this.riaDominio.DataView.Count;
            }

        }
        /// <summary>
        /// After a submit the count is read again from DataView, so added or removed dependents
        /// show in the total.
        /// </summary>
        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
                //***mostra total 
                txtTot.Text = "Total Dependentes: " + this.riaDominio.DataView.Count;
            }
        }

        #endregion

        //****************************
        //  BOTOES BARRA
        #region Botoes
        //novo
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {

            // An empty code means no owning record is available yet, so adding is refused with a
            // message.
            if (string.IsNullOrEmpty(codigoSocio))
            {
                MessageBox.Show("SALVE O AFIM PRIMEIRO PARA PODER INCLUIR DEPENDENTES"); return;
            }

            DadosDependSocioBWindow tela = new DadosDependSocioBWindow();        
            // Tela_Closed serves both the new and the edit dialogs and tells them apart by
            // current.id.
            tela.Closed += new EventHandler(Tela_Closed);
           
             tela.Novo(codigoSocio);

            tela.Show();

        }
        //*confirmando operacao
        private void Tela_Closed(object sender, EventArgs e)
        {
            //**recupera tela
            DadosDependSocioBWindow dialog = sender as DadosDependSocioBWindow;

            // DialogResult is a bool?, so both null and false count as cancel. Cancelling an
            // existing row (id > 0) undoes the dialog's edits through RejectChanges. A cancelled
            // new entity was never added, so nothing is undone.
            if (dialog.DialogResult == true)
            {
                // An id of zero or less marks an entity that is not yet in the grid, so it is
                // added to DataView before the submit. An edited row is already tracked and only
                // needs the submit.
                if (!(dialog.current.id>0))
                {
                    //***adiciona grade
                    this.riaDominio.DataView.Add(dialog.current);
                }

                //***coloca operador e data
                Usuario user = DicionariosCurrent.GetUsuarioCurrent();
                // With no current user, operador and dtCadastro are left unchanged.
                if (user != null)
                {
                    dialog.current.operador = user.Nome;
                    dialog.current.dtCadastro = DateTime.Now;
                }
                //***salva dados
                if (!this.riaDominio.IsSubmittingChanges)
                {
                    // If a submit is already running, this one is skipped and the changes stay
                    // pending until the next SubmitChanges.
                    this.riaDominio.SubmitChanges();
                }
            }
            else if (dialog.current != null && dialog.current.id > 0)
            {
                ((IRevertibleChangeTracking)dialog.current).RejectChanges();
            }
        }

        //altera
        private void btnChange_Click(object sender, RoutedEventArgs e)
        {
            //verifica se há item selecionado
            if (dataGrid.SelectedItem == null)
            { return; }

            //**abre cadastro item atual
            DadosDependSocioBWindow tela = new DadosDependSocioBWindow();
            //*** passa o item selecionado do grid para o dialogo
            tela.current = dataGrid.SelectedItem as DependentesSocioB;

            //** para quando fecha a tela poder fazer alteracao
            tela.Closed += new EventHandler(Tela_Closed);
            //*** chama tela
            tela.Show();
        }
        //***deleta
        private void btnDel_Click(object sender, RoutedEventArgs e)
        {
            //verifica se ha um item selecionado
            if (dataGrid.SelectedItem == null)
            { return; }

            //**pergunta se deseja deletar
            if (MessageBox.Show("DESEJA REMOVER AGORA ?",
            "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            { return; }

            // The row is removed and the delete submitted only after both confirmations return OK.
            if (MessageBox.Show("DESEJA REALMENTE REMOVER AGORA ?",
            "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            { return; }
            //***apaga dado da grade
            this.riaDominio.DataView.Remove(dataGrid.SelectedItem as DependentesSocioB);
            //***salva
            this.riaDominio.SubmitChanges();

        }
        #endregion

        //***Evento mudanca de selecao da grade para atualizar detalhes
        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The old photo is cleared first, so a previous dependent's image never stays on
            // screen while the new query runs or when none is found.
            imageLogo.Source = null; //30/05/14           
            DependentesSocioB rec = dataGrid.SelectedItem as DependentesSocioB;
            if (rec == null)
            {
                border1.Visibility = System.Windows.Visibility.Collapsed;
                return;
            }
            EntityQuery<ImagensDado> q;
            // The photo is requested by the dependent's img value; the other two arguments are
            // passed as they stand.
            q = this.contextoImg.GetImagemByCodigoQuery("", rec.img, 4);
            // Dropping the image entities from earlier selections keeps contextoImg from piling up
            // image bytes as the selection changes.
            this.contextoImg.ImagensDados.Clear(); //29/01/14
            this.contextoImg.Load(q, LoadImg, null);
            border1.Visibility = System.Windows.Visibility.Collapsed; //28/01/14
        }

        //----- carrega imagem
        private void LoadImg(LoadOperation<ImagensDado> e)
        {
            // In a real application, you might want to provide more detail regarding the error
            if (e.HasError)
            {
                // Marking the error as handled stops it from being raised as an exception; the
                // photo simply stays hidden.
                e.MarkErrorAsHandled();
            }
            else if (!e.IsCanceled)
            {
                //** preenche image
                foreach (ImagensDado item in e.Entities)
                {
                    // The first entity with non-null arquivo bytes is shown, and the return skips
                    // any others.
                    if (item.arquivo != null)
                    {
                        border1.Visibility = System.Windows.Visibility.Visible;
                        MemoryStream stream = new MemoryStream(item.arquivo);
                        BitmapImage bitmap2 = new BitmapImage();
                        // SetSource decodes the image from the bytes wrapped in the MemoryStream.
                        bitmap2.SetSource(stream);
                        imageLogo.Source = bitmap2;
                        return;
                    }
                }
            }
        }
    }
}
