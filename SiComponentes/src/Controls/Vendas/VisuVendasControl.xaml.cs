/*
 * Lists sales over a date range through a paged domain data source and runs actions on the sale
 * selected in the grid. Search filters are written into the data source's query parameters by
 * position. Selecting a row tracks the current sale and reloads it when its items are absent.
 * Buttons open a details tab, write and open the MFD mirror for the sale's COO, send an unprinted
 * active sale to the fiscal printer after choosing a customer, generate an NF-e, and show or print
 * the linked NF-e's DANFE. During the mirror, a current printer brand of Sale is swapped for the
 * default brand and put back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using ZenviRix.Services;
using FenmeLix.Venda;
using System.Windows.Printing;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using JalveDor.ECF;
using FentaNia.Abas;
using FentaNia;
using JalveDor.Cupom;
using SiComponentes.Controls.Pessoa;

namespace SiComponentes.Controls.Vendas
{
    public partial class VisuVendasControl : UserControl
    {
        /// <summary>
        /// Shared by the grid's data source and the reload in GetVendaCurrent, so a sale loaded by
        /// id merges into the entity the grid already holds.
        /// </summary>
        DadosContext contexto;
        /// <summary>
        /// Printer settings read once at construction; Button_Click_1 changes idMarcaECF on this
        /// object and stores it back through SetImpressoraCurrent.
        /// </summary>
        ECF ecfCurrent;
        /// <summary>
        /// Id of the sale taken as current, or 0 when no row is selected.
        /// </summary>
        int idCupomFiscalVenda;
        public int IdCupomFiscalVenda
        {
            get { return idCupomFiscalVenda; }
            set { idCupomFiscalVenda = value; }
        }

        /// <summary>
        /// Set through this backing field by GetVendaCurrent and LoadVendaOKCompleto, not through
        /// the property.
        /// </summary>
        CupomFiscalVenda cupomFiscalVenda;
        public CupomFiscalVenda CupomFiscalVenda
        {
            get { return cupomFiscalVenda; }
            set { cupomFiscalVenda = value; }
        }

        /// <summary>
        /// Emission date of the sale being printed, captured before the customer dialog and written
        /// back to both emission dates after printing.
        /// </summary>
        DateTime dataVenda = DateTime.Now;
        /// <summary>
        /// The sale chosen by Button_Click_2, kept so tela_Closed can edit and submit it once the
        /// customer window closes.
        /// </summary>
        CupomFiscalVenda vendaSelecionada;
        /// <summary>
        /// When true, LoadNFeCompleto opens the DANFE with action 1 (view) whatever the model;
        /// reset by the reprint button, or set from the NF-e window.
        /// </summary>
        bool apenasVisualizar = false;

        public VisuVendasControl()
        {
            InitializeComponent();

            contexto = new DadosContext();
            cupomFiscalVendaDomainDataSource.DomainContext = contexto;

            // Builds the first day of the current month as a year/month/01 string, with the month
            // padded to two digits, and parses it.
            datePickerInicio.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00")+"/01");
            // Same pattern with today's day, so the default range runs from the first of the month
            // to today.
            datePickerFim.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));

            // Page size, pager size and load size are all 300, so each server load fills exactly
            // one pager page.
            cupomFiscalVendaDomainDataSource.PageSize = dataPager1.PageSize = cupomFiscalVendaDomainDataSource.LoadSize = 300;

            ecfCurrent = DicionariosCurrent.GetImpressoraCurrent();

            // With Sale as the printer's default brand, the print and get-cupom buttons are
            // hidden.
            if (ecfCurrent.idMarcaECFPadrao == (int)DicionariosCurrent.MarcaECF.Sale)
            {
                btnPrintCupom.Visibility = System.Windows.Visibility.Collapsed;
                btnGetCupom.Visibility = System.Windows.Visibility.Collapsed;
            }
        }


        private void cupomFiscalVendaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load errors go to the notice control, which reports them on this data source.
            if (this.detalhesAvisoControl1.TrataErros(e, this.cupomFiscalVendaDomainDataSource))
            {
                return;
            }
        }

        private void buttonPesquisar_Click_1(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Needs both dates; any change not yet saved is dropped and the list is cleared before
        /// reloading.
        /// </summary>
        public void Buscar()
        {
            if (!datePickerInicio.SelectedDate.HasValue || !datePickerFim.SelectedDate.HasValue)
            {
                MessageBox.Show("Informe um periodo");
                return;
            }

            cupomFiscalVendaDomainDataSource.RejectChanges();

            // Parameter 0 filters by seller; no seller chosen sends null.
            if (buscaVend.Current == null)
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = null;
            }
            else
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[0].Value = buscaVend.Current.idPessoa;
            }

            // Parameter 2 filters by customer, null when none is chosen.
            if (buscaCli.Current == null)
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[2].Value = null;
            }
            else
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[2].Value = buscaCli.Current.idPessoa;
            }

            // Parameter 7 is 0 when radioIDU is checked and 1 otherwise; an indeterminate (null)
            // check counts as unchecked.
            if (radioIDU.IsChecked.HasValue && radioIDU.IsChecked.Value)
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[7].Value = 0;
            }
            else
            {
                cupomFiscalVendaDomainDataSource.QueryParameters[7].Value = 1;
            }

            // Parameter 5 takes the box text as typed, empty text included.
            cupomFiscalVendaDomainDataSource.QueryParameters[5].Value = textBoxIDUCOO.Text;

            // When CanLoad is false the search does nothing and shows no message.
            if (cupomFiscalVendaDomainDataSource.CanLoad)
            {
                cupomFiscalVendaDomainDataSource.Clear();
                cupomFiscalVendaDomainDataSource.Load();
            }
        }

        private void cupomFiscalVendaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelecionaVenda();
        }

        void SelecionaVenda()
        {
            GetVendaCurrent();
        }

        /// <summary>
        /// Obtem a venda do grid caso seja seka obtem os itens e mostra na tela
        /// </summary>
        public void GetVendaCurrent()
        {
            // Sets IdCupomFiscalVenda and cupomFiscalVenda from the grid row, directly or after
            // the by-id reload.
            CupomFiscalVenda proCur = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;
            // A sale whose items are not yet loaded is fetched again by id. The callback then
            // takes the grid's selected sale as current without fetching again. A sale that
            // really has no items is fetched again on every selection.
            if (proCur != null && proCur.ItensCupomFiscal.Count() == 0)
            {
                EntityQuery<CupomFiscalVenda> obj = contexto.GetCupomFiscalVendaByIdQuery(proCur.idCupomFiscalVenda);
                contexto.Load(obj, LoadVendaOKCompleto, null);
                // The busy indicator is cleared at the start of LoadVendaOKCompleto, on success
                // and on error.
                busyObtemDados.IsBusy = true;
            }
            else
            {
                // Clearing the selection resets the id to 0 and the sale to null.
                if (cupomFiscalVendaDataGrid.SelectedItem == null)
                {
                    IdCupomFiscalVenda = 0;
                    cupomFiscalVenda = null;
                }
                else
                {
                    CupomFiscalVenda venda = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;
                    IdCupomFiscalVenda = venda.idCupomFiscalVenda;
                    cupomFiscalVenda = venda;
                }
            }
        }

        /// <summary>
        /// On error the failure is marked handled, so the load operation does not raise it, and the
        /// current sale is left as it was.
        /// </summary>
        void LoadVendaOKCompleto(LoadOperation<CupomFiscalVenda> lo)
        {
            busyObtemDados.IsBusy = false;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS DA VENDA ATUAL\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                // Only the first returned entity matters; it is loaded into the same context, so
                // the grid's selected item now carries its items.
                foreach (CupomFiscalVenda item in lo.Entities)
                {
                    // The grid's selection is read at callback time, not the sale that was
                    // requested; when no entity comes back the current sale is unchanged.
                    CupomFiscalVenda venda = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;
                    IdCupomFiscalVenda = venda == null ? 0 : venda.idCupomFiscalVenda;
                    cupomFiscalVenda = venda;

                    return;
                }
            }
        }

        private void textBoxProduto_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the text box runs the same search as the button.
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        /// <summary>
        /// Opens the sale in a new details tab; only the sale id is handed over.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDataGrid.SelectedItem == null)
            {
                MessageBox.Show("ESCOLHA UMA VENDA");
                return;
            }

            CupomFiscalVenda venda = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;

            DetalhesVendaControl novaTela = new DetalhesVendaControl();
            novaTela.IdCupomFiscalVenda = venda.idCupomFiscalVenda;

            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Venda", "", novaTela, 0);

        }

        /// <summary>
        /// Writes the MFD mirror for the selected sale's COO and opens it. Needs a COO above 0, the
        /// "pdv" application resource and a current point of sale.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDataGrid.SelectedItem == null)
            {
                MessageBox.Show("ESCOLHA UMA VENDA");
                return;
            }

            CupomFiscalVenda venda = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;

            if (venda.COO <= 0)
            {
                MessageBox.Show("VENDA SEM CUPOM VINCULADO");
                return;
            }

            if (!Application.Current.Resources.Contains("pdv"))
            {
                MessageBox.Show("SÓ É POSSÍVEL OBTER O CUPOM PELO COO NO PDV QUE ESTA CONECTADO NA IMPRESSORA FISCAL");
                return;
            }

            DraleRio.Models.PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            if (pdv == null)
            {
                MessageBox.Show("Não foi possível obter o ponto de venda atual ou dados do software");

                // Without a point of sale the whole layout is hidden.
                this.LayoutRoot.Visibility = System.Windows.Visibility.Collapsed;

                return;
            }

            string path = pdv.pathApp;

            string coo = venda.COO.ToString();

            bool operaECFCompleto = false;

            DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            // When the company uses an ECF and the printer's current brand is Sale, the default
            // brand is set for this operation and operaECFCompleto records that it must be put
            // back.
            if (empresa != null && empresa.usaECF)
            {
                if (ecfCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    operaECFCompleto = true;
                    ecfCurrent.idMarcaECF = ecfCurrent.idMarcaECFPadrao;
                    DicionariosCurrent.SetImpressoraCurrent(ecfCurrent);
                }
            }
            try
            {
                // The COO, padded to six digits, is both start and end of the range, e.g. COO 42
                // gives "000042" twice. A false result skips the file and shows no message.
                if (ComandosImpressoraFiscal.EspelhoMFD(path + "\\EspelhoMFD.txt", coo.PadLeft(6, '0'), coo.PadLeft(6, '0'), "C", "1", DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft()))
                {
                    // This branch checks the point of sale's ECF brand, not ecfCurrent.
                    if (pdv.ECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                    {
                        #region SignBema
                        string saida = "";

                        // Daruma writes its mirror, unsigned, to "Espelho_MFD.txt" in the
                        // application folder, so this branch signs that file, as the fiscal menu
                        // does; a return value other than 1 only shows a message and the file is
                        // still opened.
                        if (JalveDor.ECF.ComandosSignBema.generateEAD(pdv.pathApp + "/Espelho_MFD.txt", DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(), ref saida, 1) != 1)
                        {
                            MessageBox.Show("Impossível assianr arquivo\n\n" + pdv.pathApp + "/Espelho_MFD.txt");
                        }
                        #endregion
                    }

                    // A failure to open the file is ignored.
                    try
                    {
                        Util.AbrirEndereco(path + "\\EspelhoMFD.txt");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from writing or signing the mirror lands here; the brand restore
                // below still runs because it follows the try block.
                MessageBox.Show("DIFICULDSDE AO OBTER CUPOM PELO COO, USE O MENU FISCAL");
            }


            // Puts Sale back as the current brand only when it was swapped above.
            if (empresa != null && empresa.usaECF && operaECFCompleto)
            {
                operaECFCompleto = false;
                ecfCurrent.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                DicionariosCurrent.SetImpressoraCurrent(ecfCurrent);
            }

        }

        /// <summary>
        /// Checks run in order: a sale is selected, it has no COO, it is active, the data source
        /// has no pending changes, and the PDV has no sale with items. Then the customer window
        /// opens, prefilled with the sale's customer.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDataGrid.SelectedItem == null) return;

            vendaSelecionada = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;

            // Captured before any check, so the date is kept even when a check stops the method.
            dataVenda = vendaSelecionada.dataInicioEmissao;

            if (vendaSelecionada.COO > 0)
            {
                MessageBox.Show("Venda já impressa na Impressora Fiscal");
                return;
            }

            // idSituacoesItens 1 = venda ativa.
            if (vendaSelecionada.idSituacoesItens != 1)
            {
                MessageBox.Show("Venda não pode ser impressa.\n\nSó é possível imprimir vendas ativas");
                return;
            }

            if (cupomFiscalVendaDomainDataSource.HasChanges)
            {
                MessageBox.Show("Salve as alterações antes de imprimir vendas");
                return;
            }

            CupomFiscalVenda venAtu = DicionariosCurrent.GetCupomFiscalVendaCurrent();
            if (venAtu != null && venAtu.ItensCupomFiscal.Count > 0)
            {
                MessageBox.Show("Venda não pode ser impressa.\n\nExiste uma venda em andamnto no PDV");
                return;
            }

            SelecionaPessoaWindow telaPesqPessoas = new SelecionaPessoaWindow();
            if (vendaSelecionada.idClientes.HasValue)
            {
                telaPesqPessoas.IdCliente = vendaSelecionada.idClientes.Value;
            }
            telaPesqPessoas.Closed += new EventHandler(tela_Closed);
            telaPesqPessoas.Show();
        }

        /// <summary>
        /// Acts only when the dialog result is true.
        /// </summary>
        void tela_Closed(object sender, EventArgs e)
        {
            SelecionaPessoaWindow tela = sender as SelecionaPessoaWindow;
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                // Customer and document are overwritten only when the window returns them; a
                // document of 0 keeps the sale's own.
                if (tela.PessoaCurrent != null)
                {
                    vendaSelecionada.idClientes = tela.PessoaCurrent.idPessoa;
                }
                if (tela.DocPessoa > 0)
                {
                    vendaSelecionada.documento = tela.DocPessoa;
                }


                // When printing fails, every pending change in the data source is discarded,
                // including the customer and document set just above.
                if (!CupomUtil.LancaVandaCXNaECF(vendaSelecionada, true))
                {
                    cupomFiscalVendaDomainDataSource.RejectChanges();
                    MessageBox.Show("Venda não foi impressa corretamente\n\nO cupom fiscal foi cancelado");
                    return;
                }

                // Both emission dates are set to the sale's original start date, and the note gets
                // the current date and time.
                vendaSelecionada.dataInicioEmissao = dataVenda;
                vendaSelecionada.dataTerminoEmissao = dataVenda;
                vendaSelecionada.obsVenda += " TIRADO CUPOM PARA CLIENTE NO DIA " + DateTime.Now.ToString();

                // While a submit is already running, these edits stay pending instead of being
                // sent.
                if (!cupomFiscalVendaDomainDataSource.IsSubmittingChanges)
                {
                    cupomFiscalVendaDomainDataSource.SubmitChanges();
                }

            }
        }

        /// <summary>
        /// Uses the data view's current item rather than the grid selection; the "salvandoNotas"
        /// resource blocks it while notes are being saved.
        /// </summary>
        private void btnNFE_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null) return;

            if (Application.Current.Resources.Contains("salvandoNotas"))
            {
                MessageBox.Show("SISTEMA ESTA SALVANDO A(S) NOTA(S)\n\nAGUARDE O TERMINO POR FAVOR");
                return;
            }

            CupomFiscalVenda venAtu = cupomFiscalVendaDomainDataSource.DataView.CurrentItem as CupomFiscalVenda;

            // A sale dated more than 40 days before now, e.g. 41 days old, asks for confirmation;
            // Cancel stops here.
            if (venAtu.dataInicioEmissao < DateTime.Now.AddDays(-40))
            {
                if (MessageBox.Show("CUIDADO!\n\nEssa venda é bem antiga para gerar nota eletrônica dela\n\nDeseja continuar mesmo assm ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            GeraNFeByVendaWindow ggv = new GeraNFeByVendaWindow();
            ggv.avisarReimprimir = true;
            ggv.Closed += new EventHandler(telaGerar_Closed);
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem != null)
            {
                ggv.IdCupom = venAtu.idCupomFiscalVenda;
                ggv.CupomCurrent = venAtu;
                // The customer is passed only when its id is set and above 0.
                if (venAtu.idClientes != null && venAtu.idClientes > 0)
                {
                    ggv.IdCliente = venAtu.idClientes.Value;
                }
            }
            ggv.Show();
        }

        /// <summary>
        /// A generated note drops the data source's pending changes; a reprint request copies the
        /// window's view-only choice and fetches the NF-e of the grid's selected sale.
        /// </summary>
        void telaGerar_Closed(object sender, EventArgs e)
        {
            GeraNFeByVendaWindow tela = sender as GeraNFeByVendaWindow;

            if (tela.gerouNota)
            {
                cupomFiscalVendaDomainDataSource.RejectChanges();
            }

            if (tela.reimprimirNF)
            {
                apenasVisualizar = tela.apenasVisualizar;
                GetNfe();
            }
        }

        /// <summary>
        /// Clears view-only mode so model 65 or 59 is printed. The button is disabled until
        /// LoadNFeCompleto enables it again.
        /// </summary>
        private void btnReimprimir_Click(object sender, RoutedEventArgs e)
        {
            apenasVisualizar = false;
            if (cupomFiscalVendaDataGrid.SelectedItem == null) return;

            CupomFiscalVenda venAtu = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;

            // A null or empty key or "0" means no linked invoice.
            if (String.IsNullOrEmpty(venAtu.chaveNFe) || venAtu.chaveNFe == "0")
            {
                MessageBox.Show("VENDA NÃO TEM NOTA VINCULADA");
                return;
            }

            btnReimprimir.IsEnabled = false;
            GetNfe();
        }

        /// <summary>
        /// obtem a nfe do cupom para ser reimpressa
        /// </summary>
        public void GetNfe()
        {
            if (cupomFiscalVendaDataGrid.SelectedItem == null) return;

            CupomFiscalVenda venAtu = cupomFiscalVendaDataGrid.SelectedItem as CupomFiscalVenda;

            if (!String.IsNullOrEmpty(venAtu.chaveNFe) && venAtu.chaveNFe != "0")
            {
                DadosContext contexto = new DadosContext();
                EntityQuery<NFE> obj = contexto.GetNFEByChaveQuery(venAtu.chaveNFe);
                contexto.Load(obj, LoadNFeCompleto, null);
            }
        }

        /// <summary>
        /// On error, OK retries GetNfe and Cancel stops. Otherwise only the first note is used:
        /// view-only gives action 1; models 65 and 59 give action 2 (print), model 55 gives 1
        /// (view); any other model does nothing.
        /// </summary>
        void LoadNFeCompleto(LoadOperation<NFE> obj)
        {
            btnReimprimir.IsEnabled = true;
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();

                if (MessageBox.Show("Dificuldade ao obter NF-e ERRO:" + obj.Error.Message, "Dificuldade", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    GetNfe();
                }
            }
            else
            {
                NFE nfeVinculada = obj.Entities.FirstOrDefault();

                if (nfeVinculada == null)
                {
                    MessageBox.Show("NOTA NÃO LOCALIZADA");
                }
                else
                {
                    if (apenasVisualizar)
                    {
                        ExportarPDF(nfeVinculada, 1);
                    }
                    else
                    {
                        if (nfeVinculada.modelo == "65" || nfeVinculada.modelo == "59")
                        {
                            ExportarPDF(nfeVinculada, 2);
                        }
                        else if (nfeVinculada.modelo == "55")
                        {
                            ExportarPDF(nfeVinculada, 1);
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Gera o DANFE da nota vinculada
        /// </summary>
        /// <param name="nfeVinculada"></param>
        /// <param name="acao">1-Visualiza, 2-Imprime, 3-Imprime Contigencia</param>
        void ExportarPDF(NFE nfeVinculada, int acao)
        {
            List<string> notas = new List<string>();
            List<bool> canceladas = new List<bool>();
            string arquivoPDF = "Notas_" + DateTime.Now.ToString("dd_MM_yy_HHmmss") + ".PDF";

            string xml = Util.GetXMLNota(nfeVinculada);
            notas.Add(xml);
            if (nfeVinculada.dataCancelamento != null)
            {
                canceladas.Add(true);
            }
            else
            {
                canceladas.Add(false);
            }

            DraleRio.Models.Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            byte[] logotipo = DicionariosCurrent.GetLogoByteEmpresaCurrent();

            // A null idCSC on the company is sent as 0.
            Util.GetDANFE(notas, canceladas, logotipo, emp.idCSC == null ? 0 : emp.idCSC.Value, emp.csc, null, arquivoPDF.Replace(" ", "_"), acao);

        }
    }
}
