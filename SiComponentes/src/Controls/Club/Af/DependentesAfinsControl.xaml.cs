/*
 * Lists the DependentesAfins of one member through the DomainDataSource riaDominio and shows the
 * selected record's photo. Assigning codigoSocio sets the first query parameter and reloads. New
 * and edited records go through DadosDependAfinsWindow, deletes go through the grid, and every
 * change is submitted via riaDominio, with the total line refreshed after each successful load or
 * submit. Photos are loaded by the record's img GUID with type 4 in a second ClubContext, and
 * border1 becomes visible only when a photo has bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TallaTro.ClubModels;
using TallaTro.MyClubModels;
using DraleRio.MyModels;
using ZenviRix.Services;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Club.Af
{
    public partial class DependentesAfinsControl : UserControl
    {
        /// <summary>
        /// contexto backs riaDominio (wired in the constructor); contextoImg stays separate so
        /// clearing its image set never touches records pending in contexto.
        /// </summary>
        ClubContext contexto = new ClubContext();
        ClubContext contextoImg = new ClubContext();
        string _codigoSocio;

        public string codigoSocio
        {
            get { return _codigoSocio; }
            set
            {
                _codigoSocio = value;
                // Needs riaDominio to declare at least one query parameter; the member code is
                // always written to the first one.
                riaDominio.QueryParameters[0].Value = _codigoSocio;
                // Loads only when the source allows it and no load is running; while one is in
                // progress this assignment starts no new load.
                if (riaDominio.CanLoad && !riaDominio.IsLoadingData)
                    riaDominio.Load();
            }
        }
        public DependentesAfinsControl()
        {
            InitializeComponent();
            riaDominio.DomainContext = contexto;
            // The photo panel stays hidden until LoadImg finds image bytes.
            border1.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The total is refreshed only when TrataErros returns true for this result.
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                txtTot.Text = "Total Dependentes: " + riaDominio.DataView.Count;
            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                txtTot.Text = "Total Dependentes: " + riaDominio.DataView.Count;
            }
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // An empty member code means the parent record has not been saved yet, and a new
            // dependent needs that code.
            if (string.IsNullOrEmpty(codigoSocio))
            {
                MessageBox.Show("SALVE O AFIM PRIMEIRO PARA PODER INCLUIR DEPENDENTES");
                return;
            }
            DadosDependAfinsWindow Tela = new DadosDependAfinsWindow();
            Tela.Closed += Tela_Closed;
            Tela.Novo(codigoSocio);
            Tela.Show();

        }

        /// <summary>
        /// Shared by new and edit. On OK, a record without a positive id is added to the view, it
        /// is stamped with the current user's name and time when a user is known, and it is
        /// submitted. On any other result, a saved record's edits are rolled back, including an img
        /// GUID the window's setter may have assigned.
        /// </summary>
        private void Tela_Closed(object sender, EventArgs e)
        {
            DadosDependAfinsWindow Tela = sender as DadosDependAfinsWindow;
            if (Tela.DialogResult == true)
            {
                // Edited records are already in the view; adding them again would duplicate the
                // row.
                if (Tela.current.id <= 0)
                    riaDominio.DataView.Add(Tela.current);
                Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
                if (usuario != null)
                {
                    Tela.current.operador = usuario.Nome;
                    Tela.current.dtCadastro = DateTime.Now;
                }
                // If a submit is already running this one is skipped, and the changes stay pending
                // in contexto until a later submit.
                if (!riaDominio.IsSubmittingChanges)
                    riaDominio.SubmitChanges();
            }
            else if (Tela.current != null && Tela.current.id > 0)
            {
                ((IRevertibleChangeTracking)Tela.current).RejectChanges();
            }
        }

        private void btnChange_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null)
                return;
            DadosDependAfinsWindow Tela = new DadosDependAfinsWindow();
            // The grid's own entity is handed over, so form edits change the row directly; this is
            // why a cancel has to call RejectChanges.
            Tela.current = dataGrid.SelectedItem as DependentesAfins;
            Tela.Closed += Tela_Closed;
            Tela.Show();
        }

        private void btnDel_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null)
                return;

            // Two confirmations are required, and then the removal is submitted at once.
            if (MessageBox.Show("DESEJA REMOVER AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            if (MessageBox.Show("DESEJA REALMENTE REMOVER AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            riaDominio.DataView.Remove(dataGrid.SelectedItem as DependentesAfins);
            riaDominio.SubmitChanges();

        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            imageLogo.Source = null;
            DependentesAfins current = dataGrid.SelectedItem as DependentesAfins;
            if (current == null)
            {
                border1.Visibility = System.Windows.Visibility.Collapsed;
                return;
            }
            // The same lookup the edit window uses: empty codigo, the record's GUID and type 4.
            EntityQuery<ImagensDado> result = contextoImg.GetImagemByCodigoQuery("", current.img, 4);
            contextoImg.ImagensDados.Clear();
            contextoImg.Load(result, LoadImg, null);
            // Hidden again while the load runs; LoadImg shows it only if a photo with bytes comes
            // back.
            border1.Visibility = System.Windows.Visibility.Collapsed;
        }
        private void LoadImg(LoadOperation<ImagensDado> e)
        {
            if (e.HasError)
            {
                // Load errors are swallowed, so the panel just stays hidden.
                e.MarkErrorAsHandled();
            }
            else if (!e.IsCanceled)
            {
                foreach (ImagensDado c in e.Entities)
                {
                    if (c.arquivo != null)
                    {
                        border1.Visibility = System.Windows.Visibility.Visible;
                        MemoryStream ms = new MemoryStream(c.arquivo);
                        System.Windows.Media.Imaging.BitmapImage img = new System.Windows.Media.Imaging.BitmapImage();
                        img.SetSource(ms);
                        imageLogo.Source = img;
                        break;
                    }
                }
            }
        }
    }
}
