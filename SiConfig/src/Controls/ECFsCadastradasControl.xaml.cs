/*
 * Manages the ECF fiscal printers registered on the server through eCFDomainDataSource. Each
 * successful load refreshes a local copy of the entities. The add and update buttons read the
 * connected printer through ComandosImpressoraFiscal and match it to that copy by manufacturing
 * number. Adds, removals and edits stay pending in the data source until the save button submits
 * them or the undo button rejects them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using DraleRio.Models;
using SiUtilVisual;
using JalveDor.ECF;

namespace SiConfig.Controls
{
    public partial class ECFsCadastradasControl : UserControl
    {
        /// <summary>
        /// Local copy of the loaded ECFs, searched by numeroFabricacao. It is rebuilt only in
        /// eCFDomainDataSource_LoadedData, so entries added to the DataView since the last load are
        /// not in it.
        /// </summary>
        List<ECF> listaECFs = new List<ECF>(); 
        public ECFsCadastradasControl()
        {
            InitializeComponent();            
        }

        private void eCFDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The list is replaced only when TrataErros reports the load succeeded. Otherwise the
            // previous copy is kept.
            if (detalhesAvisoControl1.TrataErros(e, eCFDomainDataSource))
            {
                listaECFs = new List<ECF>();
                foreach (ECF it in e.Entities)
                    listaECFs.Add(it);
            }
        }

        /// <summary>
        /// Adds the connected printer as a new pending entity unless a loaded ECF already has the
        /// same numeroFabricacao. A failed printer read aborts silently.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            ECF adicionarImpressora = getInfoImpressora();
            if (adicionarImpressora == null)
                return;
            if (listaECFs.Where(it => it.numeroFabricacao == adicionarImpressora.numeroFabricacao).Count() > 0)
            {
                MessageBox.Show("Esta ECF ja se encontra Cadastrada, \n\npor favor utilize o botão Atualizar");
            }
            else
                eCFDomainDataSource.DataView.Add(adicionarImpressora);
        }
        
        /// <summary>
        /// Queries the printer step by step and returns null on the first query that reports
        /// failure. Later queries are then skipped. mfAdicional is stored as its initial empty
        /// string.
        /// </summary>
        private ECF getInfoImpressora()
        {
            string numeroSerie = "";
            string grandeTotal = "";
            string sequenciaDoCupom = "";
            string mf = "";
            string mfAdicional = "";
            string sequencialECF = "";
            string marcaECF = "";
            string modeloECF = "";
            string tipoECF = "";
            string versaoSB = "";
            ECF ecfRetornar = new ECF();

            if (!ComandosImpressoraFiscal.ObtemNumeroSerie(ref numeroSerie))
                return null;
            if (!ComandosImpressoraFiscal.ObtemGrandeTotal(ref grandeTotal))
                return null;
            if (!ComandosImpressoraFiscal.ObtemSequencialECF(ref sequencialECF))
                return null;
            if (!ComandosImpressoraFiscal.ObtemMarcaModeloTipoECF(ref marcaECF, ref modeloECF, ref tipoECF))
                return null;
            if (!ComandosImpressoraFiscal.ObtemVersaoFirmWare(ref versaoSB))
                return null;

            ecfRetornar.marcaECF = marcaECF;
            ecfRetornar.modeloECF = modeloECF;
            ecfRetornar.tipoECF = tipoECF;
            ecfRetornar.versaoSB = versaoSB;
            ecfRetornar.numeroSequencialECF = 0;
            // The grand total is stored only encrypted. The serial number is stored both plain,
            // for matching in the button handlers, and encrypted.
            ecfRetornar.grandeTotalCriptografado = FentaNia.Criptografia.Hashing.Encrypt(null, grandeTotal);
            ecfRetornar.numeroFabricacao = numeroSerie;
            ecfRetornar.numeroFabricacaoCriptografado = FentaNia.Criptografia.Hashing.Encrypt(null, numeroSerie);
            ecfRetornar.mfAdicional = mfAdicional;
            // This overwrites the 0 set above; for example "001" becomes 1. A non-numeric reply
            // makes Convert.ToInt32 throw a FormatException.
            ecfRetornar.numeroSequencialECF = Convert.ToInt32(sequencialECF);

            return ecfRetornar;
        
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            ECF ecfEscolhida = eCFDataGrid.SelectedItem as ECF;
            // Removal is pending until submitted.
            eCFDomainDataSource.DataView.Remove(ecfEscolhida);
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            // Skips the call while a previous submit is still in progress, so two submissions
            // never overlap.
            if (!eCFDomainDataSource.IsSubmittingChanges)
                eCFDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// Refreshes the loaded ECF whose numeroFabricacao matches the connected printer with the
        /// newly read values. The matching key itself is left unchanged. If no loaded ECF matches,
        /// nothing happens. The edits are saved only by the submit button.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            ECF ecfPlugada = getInfoImpressora();
            if (ecfPlugada == null)
                return;
            ECF ecfEscolhida = listaECFs.Where(it => it.numeroFabricacao == ecfPlugada.numeroFabricacao).FirstOrDefault();
            if (ecfEscolhida != null)
            {
                ecfEscolhida.marcaECF = ecfPlugada.marcaECF;
                ecfEscolhida.grandeTotalCriptografado = ecfPlugada.grandeTotalCriptografado;
                ecfEscolhida.mfAdicional = ecfPlugada.mfAdicional;
                ecfEscolhida.modeloECF = ecfPlugada.modeloECF;
                ecfEscolhida.numeroFabricacaoCriptografado = ecfPlugada.numeroFabricacaoCriptografado;
                ecfEscolhida.numeroSequencialECF = ecfPlugada.numeroSequencialECF;
                ecfEscolhida.tipoECF = ecfPlugada.tipoECF;
                ecfEscolhida.versaoSB = ecfPlugada.versaoSB;
            }
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void eCFDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The confirmation appears only when TrataErros finds no error in the submit result.
            if (detalhesAvisoControl1.TrataErros(e, eCFDomainDataSource))
            {
                MessageBox.Show("Dados Salvos");
            }
        }

        private void buttonUndo_Click(object sender, RoutedEventArgs e)
        {
            // Discards every pending add, removal and edit since the last successful submit or
            // load.
            eCFDomainDataSource.RejectChanges();
        }
    }
}
