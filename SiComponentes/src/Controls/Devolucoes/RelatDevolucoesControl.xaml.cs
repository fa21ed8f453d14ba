/*
 * Lists returns (devoluções) for a date range through a domain data source, totals the active
 * ones, and opens other tabs or windows to detail, print, cancel, issue an NF-e or turn a return
 * into a manual exit. The constructor sets paging and default dates, and it locks
 * non-administrators to a fixed recent window with some actions hidden. Every search goes through
 * Buscar. LoadedData then fills the totals. Picking a grid row starts a second load on a reused
 * context to show the linked sale's total and description. The conversion callback clears the data
 * source and searches again, so the grid shows the new state.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ZenviRix.Services;

namespace SiComponentes.Controls.Devolucoes
{
    public partial class RelatDevolucoesControl : UserControl
    {
        /// <summary>
        /// Created on the first row selection and reused after that; its ListaDados is cleared
        /// before each load so results from an earlier row don't stay.
        /// </summary>
        DadosContext contextoVendaDev;

        public RelatDevolucoesControl()
        {
            InitializeComponent();

            // The chained assignment gives the data source page size, its load size and the pager
            // the same value, so each server load brings exactly one page.
            devolucoesDomainDataSource.PageSize = devolucoesDomainDataSource.LoadSize=dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();
                   
            int duas = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The start date is day 1 of the current month and the end date is today, both at
            // midnight because the parsed strings have no time part.
            datePickerInicio.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + @"/" + DateTime.Now.Month.ToString("00") + @"/01");
            datePickerFim.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + @"/" + DateTime.Now.Month.ToString("00") + @"/" + DateTime.Now.Day.ToString("00"));


            // verifica se é adm -- a tela de pesquisa de devoluções deve ser liberada só para adm
            DraleRio.MyModels.Usuario us = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            // Roles are lowercased before the comparison, so "Administrador" also counts; a null
            // role list is treated as non-admin.
            if(us.Roles ==null || us.Roles.Where(it=> it.ToLower() == "administrador").Count()==0)
            {
                hyperlinkButton1.Visibility = System.Windows.Visibility.Collapsed;
                hyperlinkButtonConvertDevSaida.Visibility = Visibility.Collapsed;

                // seta o dat de hoje, da semana anterior.
                datePickerInicio.IsEnabled = false;
                // For non-admins this replaces the month range set above with today minus five
                // days through today, and the disabled pickers keep the user from widening it.
                datePickerInicio.SelectedDate = DateTime.Now.AddDays(-5).Date;
                datePickerFim.IsEnabled = false;
                datePickerFim.SelectedDate = DateTime.Now.Date;
            }


        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {

        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {

        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }
        /// <summary>
        /// Called from the search button, from Enter in the search box and after a conversion. It
        /// refuses to load while there are unsaved edits, returns silently when the source can't
        /// load, and needs both dates; results arrive in devolucoesDomainDataSource_LoadedData.
        /// </summary>
        private void Buscar()
        {
            if (devolucoesDomainDataSource.HasChanges)
            {
                MessageBox.Show("Salve ou desfaça as modificações feitas antes de pesquisar");
                return;
            }

            if (!devolucoesDomainDataSource.CanLoad)
                return;

            if (datePickerInicio.SelectedDate == null || datePickerFim.SelectedDate == null)
            {
                MessageBox.Show("Informe um periodo");
                return;
            }

            devolucoesDomainDataSource.Load();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Enter)
            {

                Buscar();
            }
        }

        private void devolucoesDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Totals are recomputed only when TrataErros returns true; otherwise the previous
            // totals stay on screen.
            if(detalhesAvisoControl1.TrataErros(e, devolucoesDomainDataSource))
            {
                decimal tot = 0;
                decimal cust = 0;
                foreach (var item in e.Entities)
                {
                    DraleRio.Models.Devolucoes dev = (DraleRio.Models.Devolucoes)item;
                    // Only status 1 rows are summed, and the cancel and convert handlers also
                    // treat that value as active. Example: rows with totalLiquido 100 (status 1)
                    // and 50 (status 2) make txtTot show 100 in currency format. Since LoadSize
                    // equals PageSize, the sum covers only the page that was loaded.
                    if(dev.idSituacoesItens==1)
                    {
                        tot += dev.totalLiquido;
                        cust += dev.totalCusto;
                    }
                       
                }
                txtCusto.Text = cust.ToString("c2");
                txtTot.Text = tot.ToString("c2");
            }
        }

        private void devolucoesDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true.
            if(detalhesAvisoControl1.TrataErros(e, devolucoesDomainDataSource))
            {
                MessageBox.Show("Alterações feitas com sucesso");
            }
        }

        private void hyperlinkButtonClose_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void hyperlinkButtonDetalhar_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;
            DraleRio.Models.Devolucoes devCurrent = devolucoesDomainDataSource.DataView.CurrentItem as DraleRio.Models.Devolucoes;

            DevolucaoProdutoControl dev = new DevolucaoProdutoControl();
            dev.IdDevolucoes = devCurrent.idDevolucoes;
            // The id is set on the detail control before it is placed in a new tab.
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Devolução",dev,0);
        }

        private void hyperlinkButtonPrint_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;
            DraleRio.Models.Devolucoes devCurrent = devolucoesDomainDataSource.DataView.CurrentItem as DraleRio.Models.Devolucoes;
            try
            {
                PreViewPrinControl pp = new PreViewPrinControl();
                pp.DevolucoesCurrent = devCurrent;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir Devolução", pp, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cancelling is refused while the source is busy, when the return is no longer active, or
        /// when its type is 3 (linked to a sale, which has to be cancelled instead).
        /// </summary>
        private void hyperlinkButton1_Click_1(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;
            if (devolucoesDomainDataSource.IsBusy)
                return;
            DraleRio.Models.Devolucoes devCurrent = devolucoesDomainDataSource.DataView.CurrentItem as DraleRio.Models.Devolucoes;
            if(devCurrent.idSituacoesItens != 1)
            {
                MessageBox.Show("Devolução já foi removida");
                return;
            }

            if (devCurrent.idTipoDevolucoes == 3)
            {
                MessageBox.Show("Essa devolução está vinculada a uma venda realizada.\n\nCancele a venda para poder desfazer essa devolução da maneira correta\nVENDA: " + devCurrent.iduVendaVinculada);
                return;
            }

            MotivoCancDevChildWindow msg = new MotivoCancDevChildWindow();
            msg.DevolucoesCurrent = devCurrent;
            // The child window gets the same data source, so it works on the entity already loaded
            // in this grid.
            msg.Domain = devolucoesDomainDataSource;
            msg.Show();
            
        }

        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            DevolucaoProdutoControl dev = new DevolucaoProdutoControl();
            // NovaDevolucao is called before the control is shown, so the tab opens already
            // prepared for a new entry.
            dev.NovaDevolucao();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Devolução", "",dev, 0);
        }

        private void hyperlinkButtonDetalharVenda_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;
            DraleRio.Models.Devolucoes devCurrent = devolucoesDomainDataSource.DataView.CurrentItem as DraleRio.Models.Devolucoes;
            // Only returns with a non-empty linked sale identifier can open the sale detail.
            if(string.IsNullOrEmpty(devCurrent.iduVendaVinculada))
            {
                MessageBox.Show("Devolução selecionada não tem uma venda vinculada");
                return;
            }

            SiComponentes.Controls.Vendas.DetalhesVendaControl dd = new Vendas.DetalhesVendaControl();
            dd.IduCupomFiscalVenda = devCurrent.iduVendaVinculada;
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da Venda", dd, 0);
        }

        private void hyperlinkButtonGerarNFe_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;
            DraleRio.Models.Devolucoes devCurrent = devolucoesDomainDataSource.DataView.CurrentItem as DraleRio.Models.Devolucoes;

            try
            {
                // Because the window is typed dynamic, its properties are resolved at run time, so
                // a failure to construct it or set a member is thrown here and caught below.
                dynamic dev = new FenmeLix.Devolucao.GeraNFeByDevolucaoWindow();
                dev.IdDevolucao = devCurrent.idDevolucoes;
                // The customer id is passed only when it has a value greater than zero.
                if(devCurrent.idCliente != null && devCurrent.idCliente > 0)
                {
                    dev.IdCliente = devCurrent.idCliente.Value;
                }
                dev.Show();
            }
            catch (Exception ex)
            {

                detalhesAvisoControl1.ExibeAviso("DIFICULDADE AO GERAR NF-e\n\n" + ex.Message, SiUtilVisual.TipoMensagen.Error);
            }
        }

        private void hyperlinkButtonConvertDevSaida_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;
            DraleRio.Models.Devolucoes devCurrent = devolucoesDomainDataSource.DataView.CurrentItem as DraleRio.Models.Devolucoes;
            // The wording of the two confirmations depends on status. An inactive return is left
            // as it is and only a manual exit is made from its items; an active return is removed
            // and converted.
            if(devCurrent.idSituacoesItens!=1)
            {
                if(MessageBox.Show("A DEVOLUÇÃO ATUAL NÃO ESTÁ ATIVA\nO que o sistema pode fazer é criar uma Saída Manual dela\n\nCRIAR ?","Confirmação",MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;

                if (MessageBox.Show("ATENÇÃO: Isso NÃO VAI ALTERAR A DEVOLUÇÃO mas vai gerar a Saída Manual com os itens dela.\n\nConfirma a ação ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;
            }
            else
            {
                if (MessageBox.Show("Deseja converter a DEVOLUÇÃO selecionada em Saída Manual ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;

                if (MessageBox.Show("ATENÇÃO: Isso irá remover a devolução e criar uma Saída Manual com os itens dela.\n\nConfirma a ação ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;
            }


            // Each conversion uses a new context. The button is hidden until the callback shows it
            // again, which blocks a second click while the request runs.
            DadosContext dv = new DadosContext();
            var q = dv.GetConvertDevolucaoEmSaidaQuery(devCurrent.idDevolucoes);
            dv.Load(q,LoadConverteDevolucaoEmEntradaCompleto,null);
            hyperlinkButtonConvertDevSaida.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void LoadConverteDevolucaoEmEntradaCompleto(LoadOperation<DraleRio.Models.Devolucoes> lo)
        {
            // The button comes back whether or not the operation failed.
            hyperlinkButtonConvertDevSaida.Visibility = System.Windows.Visibility.Visible;
            if (lo.HasError)
            {
                // The error is marked as handled before the message so the failed load doesn't
                // raise an unhandled exception.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao executar conversão\n\n" + lo.Error.Message);
                return;
            }
            MessageBox.Show("CONVERSÃO REALIZADA COM SUCESSO !");


            // Clearing the source before Buscar makes the grid reload and show the converted or
            // removed return.
            devolucoesDomainDataSource.Clear();
            Buscar();
        }

        private void hyperlinkButtonPrintNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the other actions, this one tells the user to choose a return instead of
            // returning silently.
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
            {
                MessageBox.Show("Escolha uma devolução");
                return;
            }
            DraleRio.Models.Devolucoes dev = devolucoesDomainDataSource.DataView.CurrentItem as DraleRio.Models.Devolucoes;
            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirDevolucao(dev, 1, null, null);
        }

        private void dataGrid1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGrid1.SelectedItem == null)
                return;
            DraleRio.Models.Devolucoes dev = dataGrid1.SelectedItem as DraleRio.Models.Devolucoes;
            if(contextoVendaDev==null)
            {
                contextoVendaDev = new DadosContext();
            }
            var q = contextoVendaDev.GetVendaByDevolucaoQuery(dev.idDevolucoes);
            contextoVendaDev.ListaDados.Clear();
            contextoVendaDev.Load(q, LoadCpOk, null);
            // Placeholders show while LoadCpOk is pending and are replaced when it completes.
            txtTotVenda.Text = "Obtendo...";
            txtVendVend.Text = "...";
        }
        private void LoadCpOk(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            // The fields are blanked first, so an error or an empty result leaves them empty;
            // errors are swallowed without a message.
            txtTotVenda.Text = "";
            txtVendVend.Text = "";
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                return;
            }
            if (lo.Entities.Any())
            {
                // If several entities come back, the loop overwrites the fields each time and the
                // last entity's values remain.
                foreach (var item in lo.Entities)
                {
                    txtTotVenda.Text = item.Valor.ToString("c2");
                    txtVendVend.Text = item.Descricao ?? "";
                }

            }

        }

        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The second grid column's cell content is expected to be a ComboBox; its ItemsSource
            // is set only when it is still null, so a row whose combo already has a source keeps
            // it.
            ComboBox cb = dataGrid1.Columns[1].GetCellContent(e.Row) as ComboBox;
            if (cb.ItemsSource == null)
            {
                cb.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetTipoDevolucoes();
            }
        }

       
    }


}
