/*
 * Edits a list of RelatoriosECF records through eCFDomainDataSource and names a managerial report
 * on the printer from two text boxes. New and Remove change the data view locally, Save sends the
 * pending changes to the server and Undo drops them. The results of both loading and submitting go
 * through detalhesAvisoControl1.TrataErros, and the save message depends on what it returns.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using DraleRio.Models;
using FentaNia;
using System.ServiceModel.DomainServices.Client;


namespace SiConfig.Controls
{
    public partial class NomeiaDAVECFControl : UserControl
    {
        public NomeiaDAVECFControl()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The index and description text are passed as typed; the message appears only when
            // the command returns true, and nothing is shown on false.
            if (JalveDor.ECF.ComandosImpressoraFiscal.NomeiaRelatorioGerencial(textBoxInd.Text, textBoxDesc.Text))
            {
                MessageBox.Show("Relatório nomeado com sucesso");
            }
        }

        private void eCFDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // The result is not used; the call is made only so that TrataErros handles the load
            // result.
            if (detalhesAvisoControl1.TrataErros(e, eCFDomainDataSource))
            {
            };
        }

        private void eCFDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            // The save message appears only when TrataErros returns true for this submit result.
            if (detalhesAvisoControl1.TrataErros(e, eCFDomainDataSource))
                MessageBox.Show("Dados Salvos");
        }

        private void buttonNew_Click(object sender, RoutedEventArgs e)
        {
            // The new record stays local until Save submits it.
            eCFDomainDataSource.DataView.Add(new RelatoriosECF());   
        }

        private void buttonRemove_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens when no row is current; the removal stays pending until Save.
            if(eCFDomainDataSource.DataView.CurrentItem!= null)
                eCFDomainDataSource.DataView.Remove(eCFDomainDataSource.DataView.CurrentItem);
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            // Skips the call while a submit is already running, so a second click cannot start
            // another.
            if (!eCFDomainDataSource.IsSubmittingChanges)
            {
                eCFDomainDataSource.SubmitChanges();
            }
        }

        private void buttonUndo_Click(object sender, RoutedEventArgs e)
        {
            // Drops every pending addition, removal and edit made since the last submit.
            eCFDomainDataSource.RejectChanges();
        }
    }
}
