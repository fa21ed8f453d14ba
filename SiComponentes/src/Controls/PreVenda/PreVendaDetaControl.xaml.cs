/*
 * Shows the details of one pre-sale and offers actions on it: printing, e-mailing, opening linked
 * returns and service orders, generating an electronic invoice, creating a stock entry/exit and
 * showing a QR code. Setting IdPreVenda reloads the domain data source with a query by id. Its
 * LoadedData handler then caches the loaded entity in preVendaCurrent and decides whether the
 * cancellation grid shows. Most buttons read the data view's current item at click time, while the
 * QR code, entry/exit and scheduling actions use the cached preVendaCurrent. The logged user's
 * role names, compared in lower case, gate one grid column and the entry/exit action.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Abas;
using FentaNia.Helpers;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.PreVenda
{
    using Pessoa = DraleRio.Models.Pessoa;
    public partial class PreVendaDetaControl : UserControl
    {
        /// <summary>
        /// Backing value for IdPreVenda; only the setter triggers a reload, so writing this field
        /// directly loads nothing.
        /// </summary>
        long idPreVenda;
        public long IdPreVenda
        {
            get { return idPreVenda; }
            set
            {
                idPreVenda = value;
                // Parameters are cleared before adding so that setting the id a second time does
                // not leave two idPreVendas parameters on the query; the loaded result arrives
                // later in cupomFiscalVendaDomainDataSource_LoadedData.
                cupomFiscalVendaDomainDataSource.QueryName = "GetPreVendasByIdQuery";
                cupomFiscalVendaDomainDataSource.QueryParameters.Clear();                                
                cupomFiscalVendaDomainDataSource.QueryParameters.Add(new Parameter { ParameterName = "idPreVendas", Value = idPreVenda });                                
                cupomFiscalVendaDomainDataSource.Load();
            }
        }

        /// <summary>
        /// Pre-sale delivered by the last load; it stays null until a load completes, and the QR
        /// code, entry/exit and scheduling handlers read it instead of the grid selection.
        /// </summary>
        DraleRio.Models.PreVendas preVendaCurrent;
        //********************************************************************
        public PreVendaDetaControl()
        {
            InitializeComponent();
            // Hidden by default, so the cancellation grid appears only once a loaded pre-sale has
            // status 500 or 0.
            gridCancelamento.Visibility = Visibility.Collapsed;
            //verificar se usuario carregado é ou nao administrador
            DraleRio.MyModels.Usuario usuarioLogado = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            // Each role is lowercased before comparing, so "Administrador" or "ADMINISTRADOR" also
            // matches; a null role list counts as not an administrador.
            if (usuarioLogado.Roles == null || usuarioLogado.Roles.Count(it => it.ToLower() == "administrador") == 0)
            {
                // Hides the items grid column at index 8 for every non-administrador user;
                // reordering the XAML columns changes which column this hides.
                itensCupomFiscalDataGrid.Columns[8].Visibility = Visibility.Collapsed;
            }

        }

        //********************************************************************
        private void cupomFiscalVendaDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Entities are handled only when TrataErros returns true. Each entity overwrites both
            // the grid visibility and preVendaCurrent, so if several arrive the last one decides
            // both.
            if (detalhesAvisoControl1.TrataErros(e, cupomFiscalVendaDomainDataSource))
            {
                foreach (DraleRio.Models.PreVendas item in e.Entities)
                {
                    if (item.idSituacoesItens == 500 || item.idSituacoesItens == 0)
                    {
                        gridCancelamento.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        gridCancelamento.Visibility = Visibility.Collapsed;
                    }
                    preVendaCurrent = item;
                }
            }
        }

        //**************************************************************************
        private void cupomFiscalVendaDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
        }

        //**************************************************************************
        private void hyperlinkButtonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // Returns quietly when nothing is selected, unlike the e-mail handler, which shows a
            // prompt.
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            DraleRio.Models.PreVendas cupomFiscalVendaCurrent = cupomFiscalVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PreVendas;

            FentaNia.Dicionarios.ProdutosCadastrados produtosCadastrados = new FentaNia.Dicionarios.ProdutosCadastrados();
            Pessoa vendedor = null;
            if (cupomFiscalVendaCurrent.Funcionarios != null)
            {
                vendedor = cupomFiscalVendaCurrent.Funcionarios.Pessoa;
            }
            // This is the same call as in the observation print below except for the sixth
            // argument, which is false here and true there. The e-mail path differs only in the
            // last argument, which is 0 instead of 1. The seller stays null when the pre-sale has
            // no Funcionarios.
            SiComponentes.Controls.ImpressaoPDF.ImpressaoRelatPDF.ImprimirRelatPreVenda(cupomFiscalVendaCurrent, cupomFiscalVendaCurrent.Pessoa, vendedor, cupomFiscalVendaCurrent.Pessoa1, produtosCadastrados, false, true, 1);
        }


        //*******************************************************************          
        private void hyperlinkButton1_Click_Email(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                MessageBox.Show("Escolha uma Venda");
                return;
            }

            DraleRio.Models.PreVendas cupomFiscalVendaCurrent = cupomFiscalVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PreVendas;

            FentaNia.Dicionarios.ProdutosCadastrados produtosCadastrados = new FentaNia.Dicionarios.ProdutosCadastrados();
            Pessoa vendedor = null;
            if (cupomFiscalVendaCurrent.Funcionarios != null)
            {
                vendedor = cupomFiscalVendaCurrent.Funcionarios.Pessoa;
            }

            // Stays empty when the pre-sale has no Pessoa, so the e-mail form opens without a
            // recipient.
            string mailCliente = "";
            if (cupomFiscalVendaCurrent.Pessoa != null)
            {
                mailCliente = cupomFiscalVendaCurrent.Pessoa.email;
            }

            SiComponentes.Controls.Email.EmailClientesControl EmailClientesControl = new Email.EmailClientesControl();
            // The subject is built from the id: pre-sale 123 gives "Pré-Venda 123", and the
            // attachment below is named "PreVenda123.pdf".
            EmailClientesControl.EMailUnico(mailCliente,"Pré-Venda " + cupomFiscalVendaCurrent.idPreVendas,"");

            try
            {
                // Here the string returned by ImprimirRelatPreVenda is used as the attachment
                // file. Any exception propagates unchanged, and in that case the e-mail tab below
                // is never opened.
                string arquivo = SiComponentes.Controls.ImpressaoPDF.ImpressaoRelatPDF.ImprimirRelatPreVenda(cupomFiscalVendaCurrent, cupomFiscalVendaCurrent.Pessoa, vendedor, cupomFiscalVendaCurrent.Pessoa1, produtosCadastrados, false, true, 0);
                EmailClientesControl.AddAnexo(arquivo, "PreVenda" + cupomFiscalVendaCurrent.idPreVendas + ".pdf");
            }
            catch (Exception)
            {
                throw;
            }

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Enviar E-Mail", EmailClientesControl);
        }

        //**************************************************************************
        private void hyperlinkButtonImprimirObs_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            DraleRio.Models.PreVendas cupomFiscalVendaCurrent = cupomFiscalVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PreVendas;

            FentaNia.Dicionarios.ProdutosCadastrados produtosCadastrados = new FentaNia.Dicionarios.ProdutosCadastrados();
            Pessoa vendedor = null;
            if (cupomFiscalVendaCurrent.Funcionarios != null)
            {
                vendedor = cupomFiscalVendaCurrent.Funcionarios.Pessoa;
            }
            SiComponentes.Controls.ImpressaoPDF.ImpressaoRelatPDF.ImprimirRelatPreVenda(cupomFiscalVendaCurrent, cupomFiscalVendaCurrent.Pessoa, vendedor, cupomFiscalVendaCurrent.Pessoa1, produtosCadastrados, true, true, 1);
        }


        private void hyperlinkButtonInfoDev_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            DraleRio.Models.PreVendas preVenda = cupomFiscalVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PreVendas;
            // idDevolucoes is nullable and null means no return is linked. The ?? 0 below only
            // satisfies the type and cannot yield 0 after this check.
            if (preVenda.idDevolucoes == null)
            {
                MessageBox.Show("Não há devolução vinculada a esta pré-venda");
                return;
            }
            SiComponentes.Controls.Devolucoes.DevolucaoProdutoControl DevolucaoProdutoControl = new Devolucoes.DevolucaoProdutoControl();
            DevolucaoProdutoControl.IdDevolucoes = preVenda.idDevolucoes ?? 0;

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Devolução", DevolucaoProdutoControl);
        }
        
        private void hyperlinkButtonInfoOS_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            DraleRio.Models.PreVendas preVenda = cupomFiscalVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PreVendas;
            // A regular service order takes precedence; the generic one is opened only when
            // iduOrdemServico is null or empty.
            if (!String.IsNullOrEmpty(preVenda.iduOrdemServico))
            {
                SiComponentes.Controls.OrdemDeServico.OrdemServicoControl OrdemServicoControl = new OrdemDeServico.OrdemServicoControl();
                OrdemServicoControl.IduOs = preVenda.iduOrdemServico;

                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Ordem Serviço", OrdemServicoControl);
            }
            else if (!String.IsNullOrEmpty(preVenda.iduOrdemServicoGenerica))
            {
                SiComponentes.Controls.OrdemDeServicoGenerica.OrdemServicoGenericaControl OrdemServicoGenericaControl = new OrdemDeServicoGenerica.OrdemServicoGenericaControl();
                OrdemServicoGenericaControl.IduOs = preVenda.iduOrdemServicoGenerica;

                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Ordem Serviço Genérica", OrdemServicoGenericaControl);
            }
            else
            {
                MessageBox.Show("VENDA não vinculada a nenhuma O.S.");
            }

        }
        

        //***************************************************
        private void hyperlinkButtonNFe_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            //verificar se esta salvando alguma nota
            if (Application.Current.Resources.Contains("salvandoNotas"))
            {
                // Shown whenever the "salvandoNotas" application resource exists. Only the
                // presence of the key is checked, not its value.
                MessageBox.Show("SISTEMA ESTA SALVANDO A(S) NOTA(S)\n\nAGUARDE O TERMINO POR FAVOR");
                return;
            }

            DraleRio.Models.PreVendas preVendaCurrent = cupomFiscalVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PreVendas;

            //verificar se a prevenda e antiga demais para gerar NFe
            if (preVendaCurrent.dataInicioEmissao < DateTime.Now.AddDays(-40))
            {
                // Asks for confirmation when dataInicioEmissao is more than 40 days before now. A
                // pre-sale started 41 days ago prompts, while one started 39 days ago goes
                // straight on. Cancel aborts; OK continues.
                if (MessageBox.Show("CUIDADO!\n\nEssa pré-venda é bem antiga para gerar nota eletrônica dela\n\nDeseja continuar mesmo assm ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            FenmeLix.PreVenda.GeraNFeByPreVendaWindow GeraNFeByPreVendaWindow = new FenmeLix.PreVenda.GeraNFeByPreVendaWindow();

            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem != null)
            {
                // The window receives the id cast to int. The client id is passed only when
                // present and greater than zero; otherwise IdCliente is left unset.
                GeraNFeByPreVendaWindow.IdPreVenda = (int)preVendaCurrent.idPreVendas;
                if (preVendaCurrent.idClientes != null && preVendaCurrent.idClientes > 0)
                {
                    GeraNFeByPreVendaWindow.IdCliente = (int)preVendaCurrent.idClientes;
                }
            }

            GeraNFeByPreVendaWindow.Show();
        }

        //***************************************************
        private void hyperlinkButtonImprimirNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            if (cupomFiscalVendaDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            DraleRio.Models.PreVendas preVendaCurrent = cupomFiscalVendaDomainDataSource.DataView.CurrentItem as DraleRio.Models.PreVendas;

            
            // Prints through the non-fiscal printer helper, passing the data view's current item
            // rather than the cached preVendaCurrent.
            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirPreVenda(preVendaCurrent,1);
        }

        //***********************************************
        private void hlGerarrEntSai_Click(object sender, RoutedEventArgs e)
        {
            //verificar se usuario carregado é ou nao administrador
            DraleRio.MyModels.Usuario usuarioLogado = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            // Passes when the user has either the administrador or the gerente role, compared
            // case-insensitively; a null role list is refused.
            if (usuarioLogado.Roles == null || (usuarioLogado.Roles.Count(it => it.ToLower() == "administrador") == 0 && usuarioLogado.Roles.Count(it => it.ToLower() == "gerente") == 0))
            {
                MessageBox.Show("É PRECISO SER ADMINISTRADOR PARA EXECUTAR ESTA AÇÃO NO SISTEMA");
                return;
            }

            if (MessageBox.Show("GERAR ENTRADA/SAÍDA DA PRÉ-VENDA ATUAL AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            SiComponentes.Controls.EntradaSaida.EntradaSaidaControl EntradaSaidaControl = new EntradaSaida.EntradaSaidaControl();
            // NovaEntradaSaida runs before the tab opens and before the loop, which then adds
            // items to that control's EntradaSaidaCurrent.
            EntradaSaidaControl.NovaEntradaSaida();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Entrada/Saída", "", EntradaSaidaControl);
            // Only items whose idSituacoesItens equals 1 are copied, and they are taken from the
            // cached preVendaCurrent rather than from the grid's current item.
            foreach (var item in preVendaCurrent.ItensPreVenda.Where(it => it.idSituacoesItens == 1))
            {
                EntityCollection<itensEntradaSaida> itensEntrada = EntradaSaidaControl.EntradaSaidaCurrent.itensEntradaSaida;
                // Cost totals use lifted nullable multiplication: valorCusto 2.50 and quantidade 4
                // give 10.00, while a null operand makes the product null, which is stored as 0.
                // Both valorTotal and valorTotalBruto take the item's net total, so gross and net
                // start equal.
                itensEntrada.Add(new itensEntradaSaida
                {
                    acrescimo = item.acrescimo,
                    codigoEAN = item.codigoEAN,
                    codigoFornecedor = item.codigoFornecedor,
                    codigoProduto = item.codigoProduto,
                    custoTotal = (item.valorCusto * item.quantidade) ?? 0,
                    custoTotalBruto = (item.valorCusto * item.quantidade) ?? 0,
                    custoUnitario = item.valorCusto ?? 0,
                    desconto = item.desconto,
                    descricaoProduto = item.descricao,
                    idProdutos = item.idProdutos,
                    permiteAlterarPreco = item.permiteAlterarPreco,
                    precoFixo = item.precoFixo,
                    quantidade = item.quantidade,
                    unidadeProduto = item.codigoUnidade,
                    valorTotal = item.valorTotalLiquido,
                    valorTotalBruto = item.valorTotalLiquido,
                    valorUnitario = item.valorUnitario
                });
            }

            // Runs after every item has been added, so the subtotal includes them all.
            EntradaSaidaControl.AtualizaSubTotal();
        }

        //*****************************************
        private void imgQRCode_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //obtem o QR Code da Venda
            if (preVendaCurrent != null)
            {
                // Built from the cached preVendaCurrent; clicking does nothing until a load has
                // completed.
                byte[] QR = Util.GetQRCodePreVenda(preVendaCurrent);

                SiComponentes.Controls.QRCode.QRCodeWindow QRCodeWindow = new QRCode.QRCodeWindow();
                QRCodeWindow.dadosQR = QR;
                QRCodeWindow.Show();
            }
        }
        //*********************************************************
        private void btnAgendar_Click(object sender, RoutedEventArgs e)
        {
            // Returns without a message when VerificarPermissao(1, 6) is false.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(1, 6))
            {

                return;
            }

            //gerar nova OS Genérica          

            SiComponentes.Controls.OrdemDeServicoGenerica.OrdemServicoGenericaControl osGenericaControl =
                new OrdemDeServicoGenerica.OrdemServicoGenericaControl();
            // Hands the cached preVendaCurrent to the new generic order control, then opens that
            // control in a new tab.
            osGenericaControl.GerarOSPreVenda(preVendaCurrent);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Ordem Serviço Generica", "", osGenericaControl);

        }
    }

}
