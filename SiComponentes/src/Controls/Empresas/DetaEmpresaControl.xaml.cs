/*
 * Code-behind for a Silverlight company details form that binds a company entity, its
 * general-parameter list and certificate fields. The constructor starts loading general parameters
 * and listens for their "Pronto" notification. VerificaEntidadesCarregadas binds the form only
 * once that notification has arrived. It runs on that notification and whenever EmpresaCurrent or
 * PessoaCurrent is set, so the entities and the parameter load may finish in any order. TipoTela
 * enables or disables the inputs. Button handlers read PFX/P12 files into the company's
 * certificate byte arrays, export or clear them, and fill title fields from the person's data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.Security;
using FentaNia.Enumerators;
using FentaNia.Helpers;
using FentaNia.MyModels;

namespace SiComponentes.Controls.Empresas
{
    public partial class DetaEmpresaControl
    {
        /// <summary>
        /// Backing field for TipoTela; set it through the property so the inputs are enabled or
        /// disabled to match.
        /// </summary>
        private TipoTela tipoTela;
        private DraleRio.Models.Empresas empresaCurrent;
        private DraleRio.Models.Pessoa pessoaCurrent;
        private ParametrosGeraisCadastrados parametrosGeraisCadastrados;

        #region Publicas

        public TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                // Detalhes and Exclusao make every input under LayoutRoot read-only, while
                // Alteracao and Inclusao make them editable; any other value leaves the inputs as
                // they were.
                switch (tipoTela)
                {
                    case TipoTela.Detalhes:
                    case TipoTela.Exclusao:
                        ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, false);
                        break;
                    case TipoTela.Alteracao:
                        ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, true);
                        break;
                    case TipoTela.Inclusao:
                        ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, true);
                        break;
                }
            }
        }

        public DraleRio.Models.Empresas EmpresaCurrent
        {
            get { return empresaCurrent; }
            set
            {
                empresaCurrent = value;
                // Re-running the binding check here means the form is bound whether the entity
                // arrives before or after the parameters finish loading.
                VerificaEntidadesCarregadas();
            }
        }

        public DraleRio.Models.Pessoa PessoaCurrent
        {
            get { return pessoaCurrent; }
            set
            {
                pessoaCurrent = value;
                VerificaEntidadesCarregadas();
            }
        }
        #endregion

        /// <summary>
        /// Counts "Pronto" notifications from parametrosGeraisCadastrados;
        /// VerificaEntidadesCarregadas does nothing while it is zero.
        /// </summary>
        private int dicionariosCarregados = 0;
        public DetaEmpresaControl()
        {
            // Requerido para inicializar variáveis
            InitializeComponent();
            // In the designer the constructor stops here, so no parameters are requested and no
            // combo is filled.
            if (DesignerProperties.GetIsInDesignMode(this)) return;
            
            parametrosGeraisCadastrados = new ParametrosGeraisCadastrados(false);
            // The handler is attached before GetTodosParametrosGerais is called, so a completion
            // raised during that call is still counted.
            parametrosGeraisCadastrados.PropertyChanged += parametrosGeraisCadastrados_PropertyChanged;
            parametrosGeraisCadastrados.GetTodosParametrosGerais();

            comboBoxTipoDevolucoes.ItemsSource = DicionariosMem.GetTipoDevolucoes();
            // Ids 1 and 2 are fixed here; comboBoxTipoAmbiente_SelectionChanged shows its warning
            // only for Id 2.
            List<TipoAmbienteDado> lstAmbientes = new List<TipoAmbienteDado>();
            lstAmbientes.Add(new TipoAmbienteDado { Id = 1, Descricao = "Produção" });
            lstAmbientes.Add(new TipoAmbienteDado { Id = 2, Descricao = "Homologação" });
            comboBoxTipoAmbiente.ItemsSource = lstAmbientes;
            
        }

        void parametrosGeraisCadastrados_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the "Pronto" change counts as loaded; other property notifications are ignored.
            if (e.PropertyName == "Pronto")
            {
                dicionariosCarregados++;
                VerificaEntidadesCarregadas();
            }
        }

        public void VerificaEntidadesCarregadas()
        {
            if (dicionariosCarregados < 1)
            {
                return;
            }

            // preenche os combos que estiverem faltando
            comboBox1.ItemsSource = parametrosGeraisCadastrados.ListaTodosParametrosGerais;
            // DataContext is assigned even when empresaCurrent is null, which clears the bindings.
            DataContext = empresaCurrent;
            // With no company the certificate label keeps whatever text and color it had before.
            if (empresaCurrent != null)
            {
                if (empresaCurrent.certificadoDigital != null)
                {
                    labelCertificado.Content = "Certificado Definido";
                    labelCertificado.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else
                {
                    labelCertificado.Content = "Certificado não definido";
                    labelCertificado.Foreground = new SolidColorBrush(Colors.Red); 
                }
            }
        }

        [SecuritySafeCritical]
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The variable name aside, this is an open dialog: the chosen file is read, not
            // written.
            var saveFileDialog = new OpenFileDialog();
            try
            {
                saveFileDialog.Filter = "Certificado PFX/P12|*.pfx;*.p12";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            // ShowDialog returns a nullable bool, and only true continues; cancelling changes
            // nothing.
            if (saveFileDialog.ShowDialog() == true)
            {
                Stream myStream = null;
                try
                {
                    myStream = saveFileDialog.File.OpenRead();
                    var certificadoTemp = new byte[saveFileDialog.File.Length];
                        
                    // Convert.ToInt32 throws OverflowException for files above Int32.MaxValue
                    // bytes, and the catch below reports it.
                    myStream.Read(certificadoTemp, 0, Convert.ToInt32(saveFileDialog.File.Length));
                    labelPronto.Visibility = Visibility.Visible;
                    labelPronto.Content = "Certificado definido";
                    labelPronto.Foreground = new SolidColorBrush(Colors.Blue);
                    // The read bytes replace the stored certificate, and the person's
                    // dataUltUpdate is stamped with the current time, as the password boxes also
                    // do on losing focus.
                    empresaCurrent.certificadoDigital = certificadoTemp;
                    if (pessoaCurrent != null) pessoaCurrent.dataUltUpdate = DateTime.Now;

                }
                catch (Exception exception)
                {
                    labelPronto.Visibility = Visibility.Collapsed;
                    MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + exception.Message);
                }
                finally
                {
                    // The finally block closes the stream whether or not the read succeeded.
                    if (myStream != null) myStream.Close();
                }
            }
        }

        private void buttonRemoveCertificado_Click(object sender, RoutedEventArgs e)
        {
            // Only labelPronto reports the removal; labelCertificado keeps its text until
            // VerificaEntidadesCarregadas runs again.
            empresaCurrent.certificadoDigital = null;
            labelPronto.Visibility = Visibility.Visible;
            labelPronto.Content = "Certificado removido";
            labelPronto.Foreground = new SolidColorBrush(Colors.Red);
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // An index of -1 clears the selection in the general-parameter combo.
            comboBox1.SelectedIndex = -1;
        }

        private void comboBoxTipoAmbiente_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The message is cleared first, so switching back to Produção removes the warning.
            labelMsg.Content = "";
            if (comboBoxTipoAmbiente.SelectedItem == null) return;

            var obj = (TipoAmbienteDado) comboBoxTipoAmbiente.SelectedItem;
            if (obj.Id == 2)
            {
                labelMsg.Content = "As notas emitidas não tem nenhum valor fiscal em ambiente de homologação";
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // A null result is treated as cancellation and leaves the current certificate
            // untouched.
            byte[] cert = Util.ObterCertificadoDigital();
            if (cert == null)
            {
                return;
            }
            empresaCurrent.certificadoDigital = cert;
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // tituloOS1 takes the trade name in upper case, with a null name giving an empty
            // string; without PessoaJuridica it keeps its old value.
            if (PessoaCurrent.PessoaJuridica != null)
            {
                empresaCurrent.tituloOS1 = (PessoaCurrent.PessoaJuridica.nomeFantasia ?? "").ToUpper();
            }

            // For logradouro "RUA A", numero "10" and telefone "5555" this gives "RUA A N° 10,
            // FONE: 5555"; null parts concatenate as empty text, and nothing is upper-cased.
            empresaCurrent.tituloOS2 = pessoaCurrent.logradouro + " N° " + pessoaCurrent.numero +
                                       ", FONE: " + pessoaCurrent.telefone;
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Lists the placeholders @cliente, @dias and @valor accepted in the collection-notice
            // text.
            MessageBox.Show("INFORME O TEXTO PADRÃO DO AVISO DE COBRANÇA\n\nPARAMETROS ACEITOS\n\n@cliente = Nome do cliente\n@dias = dias que deve\n@valor = total saldo");
        }

        [SecuritySafeCritical]
        private void button1_Copy_Click(object sender, RoutedEventArgs e)
        {
            // Same flow as button1_Click, but the bytes go to certificadoDigitalFake, the
            // contingency certificate.
            var saveFileDialog = new OpenFileDialog();
            try
            {
                saveFileDialog.Filter = "Certificado PFX/P12|*.pfx;*.p12";
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            if (saveFileDialog.ShowDialog() == true)
            {
                Stream myStream = null;
                try
                {
                    myStream = saveFileDialog.File.OpenRead();
                    var certificadoTemp = new byte[saveFileDialog.File.Length];

                    myStream.Read(certificadoTemp, 0, Convert.ToInt32(saveFileDialog.File.Length));
                    labelPronto.Visibility = Visibility.Visible;
                    labelPronto.Content = "Certificado contingência definido";
                    labelPronto.Foreground = new SolidColorBrush(Colors.Blue);
                    empresaCurrent.certificadoDigitalFake = certificadoTemp;
                    if (pessoaCurrent != null) pessoaCurrent.dataUltUpdate = DateTime.Now;

                }
                catch (Exception exception)
                {
                    labelPronto.Visibility = Visibility.Collapsed;
                    MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + exception.Message);
                }
                finally
                {
                    if (myStream != null) myStream.Close();
                }
            }
        }

        private void passwordBoxSenhaEmpresa_LostFocus(object sender, RoutedEventArgs e)
        {
            // Stamps the person's last-update time when the company password box loses focus.
            if (pessoaCurrent != null) pessoaCurrent.dataUltUpdate = DateTime.Now;
        }

        private void passwordBoxSenhaEmpresa_Copy_LostFocus(object sender, RoutedEventArgs e)
        {
            if (pessoaCurrent != null) pessoaCurrent.dataUltUpdate = DateTime.Now;
        }

        private void btnExportar_Click(object sender, RoutedEventArgs e)
        {
            // Exporting needs a stored main certificate; without one the user is told and no
            // dialog opens.
            if (empresaCurrent.certificadoDigital == null)
            {
                MessageBox.Show("EMPRESA SEM CERTIFICADO DIGITAL");
                return;
            }

            var certificadoTemp = empresaCurrent.certificadoDigital;
            
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            try
            {
                string ext = "p12";
                // The filter becomes "p12|*.p12", so the save dialog offers only that extension.
                saveFileDialog.Filter = ext + "|*." + ext;
            }
            catch (Exception)
            {
            }

            if (saveFileDialog.ShowDialog() == true)
            {
                Stream myStream = null;
                try
                {
                    myStream = saveFileDialog.OpenFile();
                    // The stored bytes are written unchanged; errors while writing produce no
                    // message, and the finally block still closes the stream.
                    myStream.Write(certificadoTemp, 0, certificadoTemp.Length);
                }
                catch (Exception)
                {

                }
                finally
                {
                    if (myStream != null) myStream.Close();
                }
            }
        }
    }
}
