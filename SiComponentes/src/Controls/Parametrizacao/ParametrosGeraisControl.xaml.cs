/*
 * Edits the general-parameters records through a domain data source that is bound to a grid and to
 * a form of combo boxes. The constructor creates five dictionary loaders, subscribes one shared
 * handler to each, and starts their loads. Each "Pronto" notification adds one to a shared
 * counter, and once the counter reaches five the combo boxes get their item sources and the data
 * source loads. Toolbar handlers add, remove, reset and submit rows, each change behind a
 * confirmation prompt. Other handlers clear combo selections, unlock restricted fields, request a
 * server backup and stamp the current record's update date.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using System.ComponentModel;
using DraleRio.Models;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class ParametrosGeraisControl : UserControl
    {
        /// <summary>
        /// The five loaders are created with false in the constructor. They are read only in
        /// VerificaEntidadesCarregadas, after all of them have signalled readiness.
        /// </summary>
        private DepartamentosCadastrados departamentosCadastrados;
        private CategoriasCadastradas categoriasCadastradas;
        private ParametrizacaoPrecoCadastradas parametrizacaoPrecoCadastradas;
        private CategoriaPagamentoCadastradas categoriaPagamentoCadastradas;
        private UnidadeMedidaCadastradas unidadeMedidaCadastradas;

        /// <summary>
        /// Counts the "Pronto" notifications received, one per signal. Because the check is &gt;=
        /// 5, any notification after the fifth reruns the binding and reloads the data source.
        /// </summary>
        int dicionariosCarregados = 0;

        public ParametrosGeraisControl()
        {
            InitializeComponent();

            departamentosCadastrados = new DepartamentosCadastrados(false);
            categoriasCadastradas = new CategoriasCadastradas(false);
            parametrizacaoPrecoCadastradas = new ParametrizacaoPrecoCadastradas(false);
            categoriaPagamentoCadastradas = new CategoriaPagamentoCadastradas(false);
            unidadeMedidaCadastradas = new UnidadeMedidaCadastradas(false);

            // All five loaders share this handler, and it ignores sender, so only how many signals
            // arrived matters, not which loader sent them.
            departamentosCadastrados.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            categoriasCadastradas.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            parametrizacaoPrecoCadastradas.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            categoriaPagamentoCadastradas.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);
            unidadeMedidaCadastradas.PropertyChanged += new PropertyChangedEventHandler(origemICMSCadastradas_PropertyChanged);

            // The loads start only after every handler is attached, so a "Pronto" raised during
            // one of these calls is still counted.
            departamentosCadastrados.GetTodosDepartamentos();
            categoriasCadastradas.GetTodosCategorias();
            parametrizacaoPrecoCadastradas.GetTodasParametrizacaoPreco();
            categoriaPagamentoCadastradas.GetTodasCategoriasPagamnto();
            unidadeMedidaCadastradas.GetTodosUnidadeMedida(false);
        }

        void origemICMSCadastradas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property changes other than "Pronto" are ignored.
            if (e.PropertyName == "Pronto")
            {
                dicionariosCarregados++;
                VerificaEntidadesCarregadas();
            }
        }

        /// <summary>
        /// Does nothing until the counter reaches five. At that point it binds every combo box and
        /// loads the records, and it does this again on each later call.
        /// </summary>
        public void VerificaEntidadesCarregadas()
        {
            if (dicionariosCarregados >= 5)
            {
                comboBoxDepartamento.ItemsSource = departamentosCadastrados.ListaTodosDepartamentos;
                comboBoxCategoria.ItemsSource = categoriasCadastradas.ListaTodosCategorias;
                comboBoxTipoProd.ItemsSource = DicionariosMem.GetTipoProduto();
                comboBoxFinalidadeProd.ItemsSource = DicionariosMem.GetFinalidadeNotaNFE();
                comboBoxSituacaoIPI.ItemsSource = DicionariosMem.GetSituacaoTributariaIPI();
                comboBoxParametrizacaoPreco.ItemsSource = parametrizacaoPrecoCadastradas.ListaTodosParametrizacaoPreco;
                comboBoxCategoriaPag.ItemsSource = categoriaPagamentoCadastradas.ListaTodasCategoriaPagamento;
                comboBoxSituacaoTribECF.ItemsSource = DicionariosMem.GetSituacaoTributariaECF();
                comboBoxRegimeProd.ItemsSource = DicionariosMem.GetRegimeTributarioProd();
                comboBoxSituacaoTribICMS.ItemsSource = DicionariosMem.GetSituacaoTributariaICMS();
                comboBoxModalidadeBCICMS.ItemsSource = DicionariosMem.GetModalidadeBaseCalculoICMS();
                comboBoxOrigemICMS.ItemsSource = DicionariosMem.GetOrigemICMS();

                // The records are requested only after the lookup lists are bound. comboBoxUnidade
                // is bound right after this call.
                parametrosGeraisDomainDataSource.Load();

                comboBoxUnidade.ItemsSource = unidadeMedidaCadastradas.ListaTodosUnidadeMedida;
            }
        }

        private void parametrosGeraisDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load errors are passed to detalhesAvisoControl1. The return value leads to no
            // further action here.
            if (detalhesAvisoControl1.TrataErros(e, parametrosGeraisDomainDataSource))
            {
            }
        }

        private void parametrosGeraisDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // Shows "Dados salvos" only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, parametrosGeraisDomainDataSource))
            {
                MessageBox.Show("Dados salvos");
            }
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Salvar alterações feitas ?", "Confirmação",
                         MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // If a submit is already running, the click does nothing after the confirmation
            // prompt.
            if (parametrosGeraisDomainDataSource.IsSubmittingChanges)
            { return; }
            else
                parametrosGeraisDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            // New rows start with diaVencimentoPadrao set to 1 and all other fields at their
            // defaults. The row exists only in the view until Salvar submits it.
            ParametrosGerais novo = new ParametrosGerais();
            novo.diaVencimentoPadrao = 1;

            parametrosGeraisDomainDataSource.DataView.Add(novo);
        }

        private void hyperlinkButtonRemove_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItem == null)
                return;

            if (MessageBox.Show("Remover agora ?", "Confirmação",
                               MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Removes the row from the view only. The deletion is sent on the next submit and can
            // be undone by Reset before then.
            parametrosGeraisDomainDataSource.DataView.Remove(dataGrid1.SelectedItem);
        }

        private void hyperlinkButtonReset_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Desfazer alterações feitas ?", "Confirmação",
                             MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Discards every pending add, edit and removal made since the last submit.
            parametrosGeraisDomainDataSource.RejectChanges();
        }

        private void checkBox3_Checked(object sender, RoutedEventArgs e)
        {
            // The warranty-days box can be edited only while checkBox3 is checked.
            textBoxDiasGarantia.IsEnabled = true;
        }

        private void checkBox3_Unchecked(object sender, RoutedEventArgs e)
        {
            textBoxDiasGarantia.IsEnabled = false;
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // An index of -1 clears the selection. Buttons 1 to 7 each clear one combo box this
            // way.
            comboBoxUnidade.SelectedIndex = -1;
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            comboBoxDepartamento.SelectedIndex = -1;
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            comboBoxCategoria.SelectedIndex = -1;
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            comboBoxFinalidadeProd.SelectedIndex = -1;
        }

        private void hyperlinkButton5_Click(object sender, RoutedEventArgs e)
        {
            comboBoxTipoProd.SelectedIndex = -1;
        }

        private void hyperlinkButton6_Click(object sender, RoutedEventArgs e)
        {
            comboBoxParametrizacaoPreco.SelectedIndex = -1;
        }

        private void hyperlinkButton7_Click(object sender, RoutedEventArgs e)
        {
            comboBoxCategoriaPag.SelectedIndex = -1;
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void pwsWelreRen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Pressing Enter with one of the accepted passwords enables the fields below.
                // Nothing in this control disables them again.
                if (pwsWelreRen.Password == "<PASSWORD_1>" ||
                    pwsWelreRen.Password == "<PASSWORD_2>" ||
                    pwsWelreRen.Password == "<PASSWORD_3>" ||
                    pwsWelreRen.Password == "<PASSWORD_4>")
                {
                    txtWebServiceWelreRen_n_.IsEnabled = true;
                    chkLicenca_n_.IsEnabled = true;
                    txtDocLicencaWelreRen_n_.IsEnabled = true;
                    txtPathBackupWelreRen_n_.IsEnabled = true;
                    txtPathNuvem_n_.IsEnabled = true;
                    chkFazerBackNuvem.IsEnabled = true;
                    txtImgPssta.IsEnabled = true;
                    chkGravImg.IsEnabled = true;
                    chkLicenca2_n_.IsEnabled = true;
                    txtDiaVencLocal_n_.IsEnabled = true;
                    txtToleranciaLocal_n_.IsEnabled = true;
                    txtProximaLocal_n_.IsEnabled = true;
                    chkExibirAjuda.IsEnabled = true;
                    chkMDFe.IsEnabled = true;
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Each click creates a new DadosContext. The backup query's result is reported by
            // LoadCESTCompleto.
            ZenviRix.Services.DadosContext dc = new ZenviRix.Services.DadosContext();

            var iniCompleto = dc.GetFazerBackupAgoraQuery();
            dc.Load(iniCompleto, LoadCESTCompleto, null);

        }
        void LoadCESTCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.MyModels.InicializacaoDado> lo)
        {
            if (lo.HasError)
            {
                // The error is marked as handled before the message is shown, so the failed load
                // operation does not throw. Its validation errors are collected into the message
                // text.
                lo.MarkErrorAsHandled();
                string erroDet = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);
                MessageBox.Show("DIFICULDADE AO REALIZAR BACKUP\n\nERRO: " + erroDet);
            }
            else
                MessageBox.Show("AÇÃO REALIZADA COM SUCESSO");

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            var core = parametrosGeraisDomainDataSource.DataView.CurrentItem as ParametrosGerais;
            if (core == null)
                return;
            // Changes only the in-memory record. The new date is saved when Salvar submits the
            // changes.
            core.dataUltAtuUsuarios = DateTime.Now;
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // Pushes the text to DicionariosCurrent every time the box loses focus, even when the
            // text did not change. This assumes the sender is a TextBox.
            DicionariosCurrent.SetEnderecoServidorCovid19(tb.Text);
        }

        private void txtServCovid_n__KeyUp(object sender, KeyEventArgs e)
        {
            // Nothing in this control sets IsReadOnly back to true, so the field stays editable
            // after the first Insert.
            if (e.Key == Key.Insert) //apertar a tecla Insert para liberar a edição do campo
            {
                txtServCovid_n_.IsReadOnly = false;
            }
        }
    }
}
