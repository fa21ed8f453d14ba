/*
 * Lets the user choose and test the printers used for non-fiscal output. Two choices are kept as
 * plain text files in the application directory: impnaofiscal.txt holds the default printer name
 * and cozinha.txt holds the kitchen printer name. The save and remove handlers write or delete
 * these files and then call CarregarImpPadrao, so the text boxes match what is on disk.
 * Separately, GetImpressoraNaoFiscal puts the first registered printer record into the application
 * resources under impNaoFiscalPadrao and lists its settings. Other handlers toggle stored flags,
 * print test pages, show machine data and open the printer registry in a new tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.IO.IsolatedStorage;
using System.IO;
using DraleRio.Models;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
	public partial class ConfigImpNaoFiscalControl : UserControl
	{
		/// <summary>
		/// Fills the list with installed printers and shows the application directory. It then
		/// loads the registered printer details and the file-based choices. A null printer list
		/// leaves the list box empty.
		/// </summary>
		public ConfigImpNaoFiscalControl()
		{
			// Required to initialize variables
			InitializeComponent();

            // Clearing first means the list holds only the names added below.
            listBox.Items.Clear();
            
            List<string> impressoras = FentaNia.Helpers.Util.GetListaImpressoras();
            if (impressoras != null)
            {
                foreach (string item in impressoras)
                {
                    listBox.Items.Add(item);
                }
            }

            string diretorioAplicacao = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();                
            textBox.Text = diretorioAplicacao;

            // The return value is not used here; the call is made to set the resource entry and
            // fill the details panel.
            GetImpressoraNaoFiscal();

            CarregarImpPadrao();
		}

        /// <summary>
        /// Re-reads both files on every call. A missing file sets an empty box rather than keeping
        /// the old text. For example, after button5_Click deletes impnaofiscal.txt, this call sets
        /// txtPadrao to empty.
        /// </summary>
        private void CarregarImpPadrao()
        {
            string diretorioAplicacao = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();

            //define a impressora não fiscal padrão a partir do arquivo impnaofiscal.txt colocado no diretório principal
            if (System.IO.File.Exists(diretorioAplicacao + @"\impnaofiscal.txt"))
            {
                // The file content goes into the box exactly as stored, including any trailing
                // newline.
                txtPadrao.Text = System.IO.File.ReadAllText(diretorioAplicacao + @"\impnaofiscal.txt");
            }
            else
            {
                txtPadrao.Text = "";
            }

            //define a impressora da cozinha a partir do arquivo cozinha.txt colocado no diretório principal
            if (System.IO.File.Exists(diretorioAplicacao + @"\cozinha.txt"))
            {
                txtCozinha.Text = System.IO.File.ReadAllText(diretorioAplicacao + @"\cozinha.txt");
            }
            else
            {
                txtCozinha.Text = "";
            }
        }

        private void button_Copy1_Click(object sender, RoutedEventArgs e)
        {
            ImpressoraNaoFiscal.Imprimir("TESTE DE IMPRESSORA\n\nIMPRESSORA OK!\n\n\n\n");
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The branch depends only on whether the key exists in isolated storage, not on its
            // stored value. If the key is present, the feature is switched off by passing 0; if it
            // is absent, it is switched on by passing 1.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("impNaoFiscalHTML"))
            {
                FentaNia.Dicionarios.DicionariosCurrent.SetUsaNaoFiscalHTML(0);
                MessageBox.Show("IMPRIMIR DADOS NÃO FISCAIS EM QUALQUER IMPRESSORA\n\nDESATIVADO");
            }
            else
            {
                FentaNia.Dicionarios.DicionariosCurrent.SetUsaNaoFiscalHTML(1);
                MessageBox.Show("IMPRIMIR DADOS NÃO FISCAIS EM QUALQUER IMPRESSORA\n\nATIVADO");
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // This uses the same presence-based toggle, but the wording is inverted: a stored
            // naoImprimirRemota key leads to passing 0 and the "enabled" message.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("naoImprimirRemota"))
            {
                FentaNia.Dicionarios.DicionariosCurrent.SetNaoImprimirRemota(0);
                MessageBox.Show("Impressão Remota Habilitada");
            }
            else
            {
                FentaNia.Dicionarios.DicionariosCurrent.SetNaoImprimirRemota(1);
                MessageBox.Show("Impressão Remota Desabilitada");
            }    
        }

        /// <summary>
        /// Removes the cached default printer from both the application resources and the isolated
        /// storage settings. Each removal is guarded by Contains, so with nothing stored the click
        /// only shows the message.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            string chave = "impNaoFiscalPadrao";
            if (Application.Current.Resources.Contains(chave))
            {
                Application.Current.Resources.Remove("impNaoFiscalPadrao");
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("impNaoFiscalPadrao");
            }

            MessageBox.Show("IMPRESSORA REMOVIDA DA CONFIGURAÇÃO LOCAL");
        }

        /// <summary>
        /// Reloads the registered printer and refreshes the details panel; the returned record is
        /// discarded.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            ImpNaoFiscais imp = GetImpressoraNaoFiscal(); 
        }

        /// <summary>
        /// Rebuilds the impNaoFiscalPadrao resource from the first record of
        /// ImpNaoFiscaisCadastradas. The old entry is removed first because adding a key that
        /// already exists to a resource dictionary throws. With no record, the entry stays removed,
        /// txtInfoPrinter keeps its previous text and null is returned.
        /// </summary>
        public ImpNaoFiscais GetImpressoraNaoFiscal()
        {
            string chave = "impNaoFiscalPadrao";
            ImpNaoFiscais imp = null;
            
            if (Application.Current.Resources.Contains(chave))
            {
                Application.Current.Resources.Remove(chave);
            }

            FentaNia.Dicionarios.ImpNaoFiscaisCadastradas impCadastradas = new FentaNia.Dicionarios.ImpNaoFiscaisCadastradas();

            // Only the first record is used; any other registered printers are ignored here.
            imp = impCadastradas.ListaTodosImpNaoFiscais.FirstOrDefault();

            if (imp != null)
            {
                Application.Current.Resources.Add(chave, imp);
                txtInfoPrinter.Text = "Nome: " + imp.descricao + "\nModelo: " + imp.idModelo + "\nPORTA: " + imp.portaCom + "\nCOLUNAS: " + imp.totColunas + "\nVIAS PDV: " + imp.viasPDV + "\nVIAS SANG/SUPRE: " + imp.viasSangriaSuprimento + "\nPRÉ-VENDA: " + imp.viasPreVenda + "\nVIAS ORÇAMENTO: " + imp.viasDAV + "\nVIAS ENTRADA/SAÍDA: " + imp.viasEntradaSaida + "\nVIAS O.S.: " + imp.viasOS + "\nVIAS DELIVERY: " + imp.viasDelivery + "\nVIAS VIAGEM: " + imp.viasViagem + "\nVIAS O.S. GENÉRIA: " + imp.viasOSGenerica + "\nGAVETA: " + imp.gaveta.ToString() + "\nImprimir Fechamento: " + imp.imprimirFechamento.ToString() + "\nTam. fonte: " + imp.tamFonte + "\nTam. cozinha: " + imp.tamFonteCozinha + "\nImprimir recibo nota: " + imp.imprimirReciboNota.ToString() + "\nImprimir composição por linha na cozinha:" + imp.cozinhaCompozicaoLinha.ToString() + "\nAgrupar itens iguais: " + imp.agruparItensIguais.ToString() + "\nImprimir conta pessoa nota: " + imp.imprimirContaClienteNota.ToString();
                // Turns the boolean ToString values into SIM or NÃO. The replace runs over the
                // whole built text, not just the flag fields.
                txtInfoPrinter.Text = txtInfoPrinter.Text.Replace("True", "SIM").Replace("False", "NÃO");
            }
            
            return imp;
        }

        /// <summary>
        /// Saves the selected installed printer as the default by writing its name to
        /// impnaofiscal.txt; nothing happens without a selection.
        /// </summary>
        private void button_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected printer the click returns before touching the file.
            if (listBox.SelectedItem == null)
            {
                return;
            }

            string printerName = listBox.SelectedItem.ToString();

            string diretorioAplicacao = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();

            //grava que a impressora padrão é a selecionada
            try
            {
                // WriteAllText creates or overwrites the file, so saving again replaces the
                // previous name. Reloading afterwards shows what was written.
                System.IO.File.WriteAllText(diretorioAplicacao + @"\impnaofiscal.txt", printerName);
                CarregarImpPadrao();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO GRAVAR ARQUIVO\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Same flow as button_Click, but it writes cozinha.txt for the kitchen printer.
        /// </summary>
        private void button_Copy_Click(object sender, RoutedEventArgs e)
        {
            if (listBox.SelectedItem == null)
            {
                return;
            }

            string printerName = listBox.SelectedItem.ToString();

            string diretorioAplicacao = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();

            //grava que a impressora da cozinha é a selecionada
            try
            {
                System.IO.File.WriteAllText(diretorioAplicacao + @"\cozinha.txt", printerName);
                CarregarImpPadrao();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO GRAVAR ARQUIVO\n\nERRO: " + ex.Message);
            }
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            string diretorioAplicacao = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();

            //remove a impressora padrão
            try
            {
                // File.Delete does not throw when the file is absent, so removing an unset printer
                // just reloads and leaves the box empty.
                System.IO.File.Delete(diretorioAplicacao + @"\impnaofiscal.txt");
                CarregarImpPadrao();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO REMOVER ARQUIVO\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Kitchen counterpart of button5_Click, deleting cozinha.txt.
        /// </summary>
        private void button5_Copy_Click(object sender, RoutedEventArgs e)
        {
            string diretorioAplicacao = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();

            //remove a impressora da cozinha
            try
            {
                System.IO.File.Delete(diretorioAplicacao + @"\cozinha.txt");
                CarregarImpPadrao();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO REMOVER ARQUIVO\n\nERRO: " + ex.Message);
            }
        }

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            string hd = FentaNia.Helpers.Util.GetHDInfo();
            string cpu = FentaNia.Helpers.Util.GetCPUInfo();
            MessageBox.Show(hd + "\n\n" + cpu + "\n\n" + FentaNia.Helpers.Util.GetNomeMaquina());
        }

        private void button_Copy2_Click(object sender, RoutedEventArgs e)
        {
            
            ImpressoraNaoFiscal.ImprimirNaCozinha("TESTE DE IMPRESSORA COZINHA\n\nIMPRESSORA DA COZINHA OK!\n\n\n");
        }

        /// <summary>
        /// Each click creates a new ImpressoraNaoFiscalControl in its own tab.
        /// </summary>
        private void button7_Click(object sender, RoutedEventArgs e)
        {
            ImpressoraNaoFiscalControl tela = new ImpressoraNaoFiscalControl();
            FentaNia.Abas.GerenciaAbas gerenciaAbas = FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas();
            gerenciaAbas.NovaAba("Impressoras Não Fiscais", tela, 0);
        }
	}
}
