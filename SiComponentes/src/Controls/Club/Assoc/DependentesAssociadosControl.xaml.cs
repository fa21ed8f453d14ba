/*
 * Lists the dependents of one member, selected by matricula, through the riaDominio data source on
 * its own ClubContext, and shows the photo of the selected row. Setting matricula writes the first
 * query parameter and starts a load; results of loads and submits pass through
 * detalhesAvisoControl1.TrataErros before the total label is refreshed. New and edit both open
 * DadosDependAssociadosWindow and share Tela_Closed, which commits on OK or rolls back an edited
 * row on cancel. Photos load through a second context, so clearing its images never touches the
 * dependents list.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using ZenviRix.Services;
using TallaTro.ClubModels;
using TallaTro.MyClubModels;
using FentaNia;
using System.Windows.Media.Imaging;
using FentaNia.Dicionarios;
using DraleRio.MyModels;
using System.Collections.Generic;
using System.Windows.Media.Animation;
using System.IO;
using System.ComponentModel;
namespace SiComponentes.Controls.Club.Assoc {
    public partial class DependentesAssociadosControl : UserControl {

        private string _matricula;
        /// <summary>
        /// Every assignment reloads the list; if CanLoad is false or a load is running, the new
        /// value stays in the query parameter but no load starts here.
        /// </summary>
        public string matricula {
            get { return _matricula; }
            set { _matricula = value;

            riaDominio.QueryParameters[0].Value = this._matricula;

                if ((riaDominio.CanLoad) && (!riaDominio.IsLoadingData))
                {
                    riaDominio.Load();
                }
            }
        }
        ZenviRix.Services.ClubContext contexto = new ZenviRix.Services.ClubContext();
        public DependentesAssociadosControl()
        {
            InitializeComponent();
            // Named XAML elements exist only after InitializeComponent, so the context is attached
            // after it.
            riaDominio.DomainContext = contexto;

            border1.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void DomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // The label is updated only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                txtTot.Text = "Total Dependentes: " + riaDominio.DataView.Count.ToString();
            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                txtTot.Text = "Total Dependentes: " + riaDominio.DataView.Count.ToString();
            }
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // Without a matricula there is no member to attach the dependent to, so the window is
            // not opened.
            if(string.IsNullOrEmpty(matricula)){
                MessageBox.Show("SALVE O ASSOCIADO PRIMEIRO PARA PODER INCLUIR DEPENDENTES");
                return;
            }

            DadosDependAssociadosWindow tela = new DadosDependAssociadosWindow();
            tela.Closed += new EventHandler(Tela_Closed);
            tela.Novo(matricula);
            tela.Show();
        }

        void Tela_Closed(object sender, EventArgs e)
        {
            DadosDependAssociadosWindow tela = sender as DadosDependAssociadosWindow;
            if (tela.DialogResult == true)
            {
                // An id of zero or less marks an entity not yet in the view, so it is added; an
                // edited row, say id 15, is already tracked and only needs the submit.
                if (tela.current.id <= 0)
                {
                    riaDominio.DataView.Add(tela.current);
                }

                Usuario usu = DicionariosCurrent.GetUsuarioCurrent();
                if (usu != null)
                {
                    tela.current.operador = usu.Nome;
                    tela.current.dtCadastro = DateTime.Now;
                }

                // If a submit is already running, none starts here and the change stays pending in
                // the context for the next submit.
                if (!riaDominio.IsSubmittingChanges)
                {
                    riaDominio.SubmitChanges();
                }

            }
            else if (tela.current.id > 0)
            {
                ((IRevertibleChangeTracking)tela.current).RejectChanges();
            }
        }

        #region IMAGEM

        ZenviRix.Services.ClubContext contextoImg = new ZenviRix.Services.ClubContext();

        private void btnChange_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null) 
                return;

            DadosDependAssociadosWindow tela = new DadosDependAssociadosWindow();
            // The window edits the grid's own instance, so a cancel in Tela_Closed must reject
            // changes on it (id above zero) to restore the row.
            tela.current = dataGrid.SelectedItem as TallaTro.ClubModels.Dependentes;
            tela.Closed += new EventHandler(Tela_Closed);
            tela.Show();
        }

        private void btnDel_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null) 
                return;

            // Two confirmations are asked in turn; Cancel on either stops the removal.
            if (MessageBox.Show("DESEJA REMOVER AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            if (MessageBox.Show("DESEJA REALMENTE REMOVER AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // Removal is sent at once, without checking for a running submit.
            riaDominio.DataView.Remove(dataGrid.SelectedItem as Dependentes);

            riaDominio.SubmitChanges();
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The previous photo is cleared first so a row without an image never shows the last
            // one.
            imageLogo.Source = null;

            Dependentes dep = dataGrid.SelectedItem as Dependentes;
            if (dep == null)
            {
                border1.Visibility = System.Windows.Visibility.Collapsed;
                return;
            }
            EntityQuery<ImagensDado> qr = contextoImg.GetImagemByCodigoQuery("", dep.img, (int)FentaNia.AuxCall.ImagensDados.ImagensDadosTipos.ASSOC_FOTO_DADOS);
            // Clearing drops earlier results, so the context holds only the images for this row.
            contextoImg.ImagensDados.Clear();
            contextoImg.Load(qr, LoadImg, null);     

            // The border stays hidden until LoadImg, which runs later when the load completes,
            // finds image bytes.
            border1.Visibility = System.Windows.Visibility.Collapsed;
        }

        void LoadImg(LoadOperation<ImagensDado> e)
        {
            if (e.HasError)
            {
                // Marking the error handled stops it from being raised; the photo simply stays
                // hidden.
                e.MarkErrorAsHandled();
                return;
            }
            else if (e.IsCanceled)
            {
                return;
            }

            // Only the first entity with a non-null file is shown; the return ends the loop there.
            foreach (ImagensDado ent in e.Entities)
            {
                if (ent.arquivo != null)
                {
                    border1.Visibility = System.Windows.Visibility.Visible;
                    //carrega imagem
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(ent.arquivo);
                    BitmapImage imageToConvert = new System.Windows.Media.Imaging.BitmapImage();
                    imageToConvert.SetSource(ms);
                    imageLogo.Source = imageToConvert;
                    return;
                }
            }
        }

        #endregion

    }
}
