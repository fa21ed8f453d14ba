/*
 * Lists MDF-e records for a date range and lets the user print, export and register events on the
 * selected record: cancellation, closing and adding a driver. A cancellation can also be sent for
 * a key and protocol typed into a separate window. The constructor takes the current company, its
 * certificate, password and environment from DicionariosCurrent. Every event handler reuses those
 * fields and calls UtilMDFe.Evento, then splits the deserialized reply on '\n' and treats a
 * non-empty third part as the protocol. On success, the handlers for the selected record store the
 * sequence and submit the cached MDF-e list through the same DadosContext used for loading; SaveOk
 * clears that cache when the save works.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Helpers;
using System.IO;
using System.Windows.Browser;
using System.Runtime.InteropServices.Automation;
using ZenviRix.Services;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.ServiceModel.DomainServices.Client;
using SiUtilVisual;
using FentaNia.Helpers.MDFe;
using MeldaVik;

namespace FenmeLix.MDFe
{
    public partial class VisuMDFeControl : UserControl
    {
        /// <summary>
        /// Current company, read once in the constructor; the event handlers read its person data
        /// for the state code, municipality and CPF/CNPJ.
        /// </summary>
        private Empresas emp;
        /// <summary>
        /// Certificate bytes sent with every event; when null, SelecionaCertificadoDigital asks for
        /// one before sending.
        /// </summary>
        private byte[] _certificado;
        /// <summary>
        /// Password paired with _certificado; it is set to null whenever a certificate is picked
        /// from the machine.
        /// </summary>
        private string senhaCertificado;
        /// <summary>
        /// Environment passed to every event; the constructor overwrites the initial 1 with the
        /// company's tipoAmbienteNFe.
        /// </summary>
        Int32 tipoAmbiente = 1;
        /// <summary>
        /// One context serves both the grid query and the saves after events, so entities added to
        /// Ctes are submitted through the context that loaded the grid.
        /// </summary>
        ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();

        /// <summary>
        /// Inicializa a tela VisuMDFeControl
        /// </summary>
        public VisuMDFeControl()
        {
            // The date pickers span from day 01 of the current month to today. For a March date,
            // the first string ends in "/03/01".
            InitializeComponent();
            InicioCombo.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/" + "01");
            FimCombo.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
            emp = DicionariosCurrent.GetEmpresaCurrent();
            _certificado = emp.certificadoDigital;
            senhaCertificado = emp.senhaCertificado;
            tipoAmbiente = emp.tipoAmbienteNFe;

            // All three input panels and the sequence box start hidden; the Cancelar, Encerrar and
            // AddMotorista buttons each reveal one panel together with txtSeq.
            gridCPF.Visibility = Visibility.Collapsed;
            gridData.Visibility = Visibility.Collapsed;
            gridMotivo.Visibility = Visibility.Collapsed;
            txtSeq.Visibility = Visibility.Collapsed;

            DraleRio.Models.ParametrosGerais p = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // Creating a new MDF-e is only allowed when the general parameters enable it.
            if (!p.habilitarMdfe)
                btnNova.IsEnabled = false;
        }

        /// <summary>
        /// Solicita a informacao do certificado digital, caso não exista
        /// </summary>
        public void SelecionaCertificadoDigital()
        {
            // Asks for a certificate only when none is loaded, so a company certificate read in
            // the constructor is kept.
            if (_certificado == null)
                SelecionaCertificadoDigitalAcao();
        }

        /// <summary>
        /// obtém o certificado digital da maquina do cliente
        /// </summary>
        public void SelecionaCertificadoDigitalAcao()
        {
            // The password is cleared because it belonged to the company's stored certificate, not
            // to the one just picked.
            byte[] certificado = Util.ObterCertificadoDigital();
            _certificado = certificado;
            senhaCertificado = null;
        }

        private void btnExibir_Click(object sender, RoutedEventArgs e)
        {
            // Loads Cte entities dated between the two pickers. Load is asynchronous, so the busy
            // flag is set here and cleared in LoadOk when the reply arrives.
            EntityQuery<DraleRio.Models.Cte> p = contexto.GetCteByDataQuery(InicioCombo.SelectedDate.Value,
                FimCombo.SelectedDate.Value);
            contexto.Load(p, LoadOk, null);
            this.busy.IsBusy = true;
        }

        private void LoadOk(LoadOperation<DraleRio.Models.Cte> lo)
        {
            this.busy.IsBusy = false;
            // Marking the error as handled keeps the failed load from being raised as an unhandled
            // exception; the user gets a message instead.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter MDF-e" + "\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                // The grid binds directly to the loaded entities, so a selected row is the same
                // Cte object that the event handlers change and submit.
                mdfeDataGrid.ItemsSource = lo.Entities;
            }
        }

        private void btnImprimir_Click(object sender, RoutedEventArgs e)
        {
            if (mdfeDataGrid.SelectedItem == null)
                MessageBox.Show("SELECIONE UM ITEM");
            else
            {
                // The two lists run in parallel: the entry at index i in lstCacelada tells whether
                // the XML at index i is a cancelled document.
                List<String> lstXmlStrings = new List<String>();
                List<Boolean> lstCacelada = new List<Boolean>();

                string nomeSugerido = "MDFe_" + DateTime.Now.ToString("dd_MM_yy_HHmmss") + ".PDF";

                DraleRio.Models.Cte ct = mdfeDataGrid.SelectedItem as DraleRio.Models.Cte;
                string nome = "";
                // The name used in the file name comes from the linked person if loaded, else from
                // a local lookup by recipient id, else the id itself, and "CONSUMIDOR" when there
                // is no recipient.
                if (ct.Pessoa1 != null)
                    nome = ct.Pessoa1.nome.Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
                else
                {
                    if (ct.idPessoaDestinatario != null)
                    {
                        PessoasCadastradas pessoasCadastradas = new PessoasCadastradas();
                        DraleRio.Models.Pessoa p = pessoasCadastradas.BuscaPessoaByIdLocal(ct.idPessoaDestinatario);
                        if (p != null)
                            nome = p.nome.Replace("\\", "").Replace("/", "").Replace("*", "").Replace("#", "").Replace("*", "");
                        else
                            nome = ct.idPessoaDestinatario.Value.ToString();
                    }
                    else
                        nome = "CONSUMIDOR";
                }

                // The name is cut to 20 characters. Number 15 with name "CLIENTE TESTE" gives
                // "MDFe_15_CLIENTE TESTE_1234.PDF"; the 1234 is the ten-thousandths of the current
                // second, and spaces become underscores on the call below.
                if (nome.Length > 20)
                    nome = nome.Substring(0, 20);
                nomeSugerido = "MDFe_" + ct.numero.ToString() + "_" + nome + "_" + DateTime.Now.ToString("ffff") + ".PDF";

                Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
                bool ehoLogoDaEmpresaCorrente = true;
                string stringCte = ct.xmlNota;
                lstXmlStrings.Add(stringCte);
                if (ct.cancelada)
                    lstCacelada.Add(true);
                else
                    lstCacelada.Add(false);

                // The logo is omitted only when the record's issuer id differs from the current
                // company id; if no current company is found, the logo is still included.
                if (emp != null)
                    if (emp.idEmpresa != ct.idPessoaEmitente)
                        ehoLogoDaEmpresaCorrente = false;

                byte[] logoEmpresa = null;
                if (ehoLogoDaEmpresaCorrente)
                    logoEmpresa = DicionariosCurrent.GetLogoByteEmpresaCurrent();
                string certificado = null;

                // Prints a single document: both lists hold one entry, and no certificate string
                // is passed.
                UtilMDFe.GetDAMDFe(lstXmlStrings, lstCacelada, logoEmpresa, certificado,
                          nomeSugerido.Replace(" ", "_"), 1);
            }
        }

        /// <summary>
        /// Shows the reason panel and the sequence box for a cancellation, which btnCancAct_Click
        /// sends.
        /// </summary>
        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            gridCPF.Visibility = Visibility.Collapsed;
            gridData.Visibility = Visibility.Collapsed;
            gridMotivo.Visibility = Visibility.Visible;
            txtSeq.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Shows the closing-date panel, prefilled with today, and the sequence box for the event
        /// sent by btnOkAct_Click.
        /// </summary>
        private void btnEncerrar_Click(object sender, RoutedEventArgs e)
        {
            gridCPF.Visibility = Visibility.Collapsed;
            gridData.Visibility = Visibility.Visible;
            gridMotivo.Visibility = Visibility.Collapsed;
            dataCombo.SelectedDate = DateTime.Now;
            txtSeq.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Called after SubmitChanges in the three record event handlers; the cached MDF-e list is
        /// cleared only when the save succeeds, and a failed save leaves it in place.
        /// </summary>
        private void SaveOk(SubmitOperation lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao salvar alterações" + "\n\nERRO: " + lo.Error.Message);
            }
            else
                DicionariosCurrent.RemoveListaMDFe();
        }

        private void btnNova_Click(object sender, RoutedEventArgs e)
        {
            // Opens an empty MDF-e editor in a new tab titled "NOVO MDF-e".
            MDFeControl mdfeControl = new MDFeControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("NOVO MDF-e",
                 mdfeControl, 0);
        }

        /// <summary>
        /// Shows the CPF/name panel and the sequence box for adding a driver, which btnRegAct_Click
        /// sends.
        /// </summary>
        private void btnAddMotorista_Click(object sender, RoutedEventArgs e)
        {
            gridCPF.Visibility = Visibility.Visible;
            gridData.Visibility = Visibility.Collapsed;
            gridMotivo.Visibility = Visibility.Collapsed;
            txtSeq.Visibility = Visibility.Visible;
        }

        private void btnCancAct_Click(object sender, RoutedEventArgs e)
        {
            // Guards run in order: first a selected row, then a reason, then a reason of at least
            // 15 characters. Only the first failing check is reported.
            if (mdfeDataGrid.SelectedItem == null)
                MessageBox.Show("SELECIONE UM ITEM");
            else if (string.IsNullOrEmpty(txtMotivo.Text))
                MessageBox.Show("INFORME O MOTIVO DO CANCELAMENTO");
            else if (txtMotivo.Text.Length < 15)
                MessageBox.Show("INFORME UM MOTIVO COM NO MÍNIMO 15 CARACTERES");
            else
            {
                DraleRio.Models.Cte ct = mdfeDataGrid.SelectedItem as DraleRio.Models.Cte;

                SelecionaCertificadoDigital();
                try
                {
                    // The state code is the first two digits of the company's municipality code; a
                    // code starting with 43 gives 43.
                    int ufEmp = Convert.ToInt32(emp.Pessoa.codigoMunicipio.Substring(0, 2));
                    string cnpj = "";
                    // A CPF is left-padded to 11 digits, so 1234567890 becomes "01234567890". A
                    // CNPJ is used as its plain number, and the value stays empty when the person
                    // is neither physical nor legal.
                    if (emp.Pessoa.PessoaFisica != null)
                        cnpj = emp.Pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    else if (emp.Pessoa.PessoaJuridica != null)
                        cnpj = emp.Pessoa.PessoaJuridica.cnpj.ToString();
                    string dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    // The sequence is the record's stored seq, or 1 when none is stored. Any text
                    // typed in txtSeq replaces it.
                    Int32 seqEvento = 0;
                    if (!ct.seq.HasValue)
                        seqEvento = 1;
                    else
                        seqEvento = ct.seq.Value;
                    if (!string.IsNullOrEmpty(txtSeq.Text))
                        seqEvento = Int32.Parse(txtSeq.Text);

                    var errorMessage = "";
                    // Sends the event with code "110111" and the reason text; the date, CPF and
                    // name arguments are null for this event.
                    string resp = UtilMDFe.Evento(_certificado, senhaCertificado, tipoAmbiente, ufEmp, emp.Pessoa.codigoMunicipio,
                        cnpj, ct.chaveAcesso, ct.protocolo, dhEvento, seqEvento.ToString(), "110111", null, txtMotivo.Text, null, null, ref errorMessage);

                    // An empty reply is turned into an exception so that the catch below reports
                    // it like any other failure.
                    if (string.IsNullOrEmpty(resp))
                        throw new Exception("Não foi possível enviar evento");
                    string retorno = UtilMDFe.DeserializarEventoMDFeRet(resp);
                    // The deserialized reply has lines separated by '\n'. The first two are shown
                    // joined with " - ", and a non-empty third line is taken as the protocol and
                    // counts as success.
                    string[] nfeRet = retorno.Split('\n');
                    if (!string.IsNullOrEmpty(nfeRet[2]))
                    {
                        detalehsAvisoControl.ExibeAviso(nfeRet[0] + " - " + nfeRet[1] + "\nProcolo: " + nfeRet[2],
                            TipoMensagen.Acerto);
                        // On success the record keeps the cancellation protocol, is flagged
                        // cancelled and stores the sequence used.
                        ct.protocoloCancelamento = nfeRet[2];
                        ct.cancelada = true;
                        ct.seq = seqEvento;
                        // Each entry of the cached MDF-e list gets a distinct negative id (-1, -2,
                        // -3 …) and is added to the context. The list is stored back, and
                        // everything pending is submitted with SaveOk as callback.
                        List<DraleRio.Models.Cte> cts = DicionariosCurrent.GetListaMDFe();
                        Int32 tempId = -1;
                        foreach (Cte item in cts)
                        {
                            item.idCte = tempId;
                            contexto.Ctes.Add(item);
                            tempId--;
                        }
                        DicionariosCurrent.SetListaMDFe(cts);
                        contexto.SubmitChanges(SaveOk, null);
                    }
                    else
                        detalehsAvisoControl.ExibeAviso(nfeRet[0] + " - " + nfeRet[1], TipoMensagen.Erro);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Dificuldae ao enviar evento" + "\n\nERRO: " + ex.Message);
                }
            }
        }

        private void btnRegAct_Click(object sender, RoutedEventArgs e)
        {
            // Checks for a selected row, then a CPF, then a name; only the first failure is shown.
            if (mdfeDataGrid.SelectedItem == null)
                MessageBox.Show("SELECIONE UM ITEM");
            else if (string.IsNullOrEmpty(txtCPF.Text))
                MessageBox.Show("INFORME O CPF");
            else if (string.IsNullOrEmpty(txtNOME.Text))
                MessageBox.Show("INFORME O NOME");
            else
            {
                DraleRio.Models.Cte ct = mdfeDataGrid.SelectedItem as DraleRio.Models.Cte;
                SelecionaCertificadoDigital();
                try
                {
                    int ufEmp = Convert.ToInt32(emp.Pessoa.codigoMunicipio.Substring(0, 2));
                    string cnpj = "";
                    if (emp.Pessoa.PessoaFisica != null)
                        cnpj = emp.Pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    else if (emp.Pessoa.PessoaJuridica != null)
                        cnpj = emp.Pessoa.PessoaJuridica.cnpj.ToString();
                    // The event uses two timestamps: a date-only value sent with the driver data
                    // and a full date-time with offset for the event itself.
                    string dhCondUso = DateTime.Now.ToString("yyyy-MM-dd");
                    string dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    Int32 seqEvento = 0;
                    if (!ct.seq.HasValue)
                        seqEvento = 1;
                    else
                        seqEvento = ct.seq.Value;
                    if (!string.IsNullOrEmpty(txtSeq.Text))
                        seqEvento = Int32.Parse(txtSeq.Text);

                    var errorMessage = "";
                    // Sends code "110114" with the date and the typed CPF and name; the reason
                    // argument is null.
                    string resp = UtilMDFe.Evento(_certificado, senhaCertificado, tipoAmbiente, ufEmp, emp.Pessoa.codigoMunicipio,
                       cnpj, ct.chaveAcesso, ct.protocolo, dhEvento, seqEvento.ToString(), "110114", dhCondUso, null,
                       txtCPF.Text, txtNOME.Text, ref errorMessage);

                    if (string.IsNullOrEmpty(resp))
                        throw new Exception("Não foi possível enviar evento");
                    string retorno = UtilMDFe.DeserializarEventoMDFeRet(resp);
                    string[] nfeRet = retorno.Split('\n');
                    if (!string.IsNullOrEmpty(nfeRet[2]))
                    {
                        detalehsAvisoControl.ExibeAviso(nfeRet[0] + " - " + nfeRet[1] + "\nProcolo: " + nfeRet[2],
                            TipoMensagen.Acerto);
                        // Only the sequence changes on the record here; no protocol or flag is
                        // stored for this event.
                        ct.seq = seqEvento;
                        List<DraleRio.Models.Cte> cts = DicionariosCurrent.GetListaMDFe();
                        Int32 tempId = -1;
                        foreach (Cte item in cts)
                        {
                            item.idCte = tempId;
                            contexto.Ctes.Add(item);
                            tempId--;
                        }
                        DicionariosCurrent.SetListaMDFe(cts);
                        contexto.SubmitChanges(SaveOk, null);
                    }
                    else
                        detalehsAvisoControl.ExibeAviso(nfeRet[0] + " - " + nfeRet[1], TipoMensagen.Erro);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Dificuldae ao enviar evento" + "\n\nERRO: " + ex.Message);
                }
            }
        }

        private void btnOkAct_Click(object sender, RoutedEventArgs e)
        {
            // Checks for a selected row and then a closing date before sending anything.
            if (mdfeDataGrid.SelectedItem == null)
                MessageBox.Show("SELECIONE UM ITEM");
            else
                if (dataCombo.SelectedDate == null)
                    MessageBox.Show("SELECIONE UMA DATA DE ENCERRAMENTO");
                else
                {
                    DraleRio.Models.Cte ct = mdfeDataGrid.SelectedItem as DraleRio.Models.Cte;
                    SelecionaCertificadoDigital();
                    try
                    {
                        int ufEmp = Convert.ToInt32(emp.Pessoa.codigoMunicipio.Substring(0, 2));
                        string cnpj = "";
                        if (emp.Pessoa.PessoaFisica != null)
                            cnpj = emp.Pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                        else if (emp.Pessoa.PessoaJuridica != null)
                            cnpj = emp.Pessoa.PessoaJuridica.cnpj.ToString();
                        // The closing date goes out as yyyy-MM-dd from the picker, while the event
                        // timestamp is the current time.
                        string dhEnc = dataCombo.SelectedDate.Value.ToString("yyyy-MM-dd");
                        string dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                        Int32 seqEvento = 0;
                        if (!ct.seq.HasValue)
                            seqEvento = 1;
                        else
                            seqEvento = ct.seq.Value;
                        if (!string.IsNullOrEmpty(txtSeq.Text))
                            seqEvento = Int32.Parse(txtSeq.Text);

                        var errorMessage = "";
                        // Sends code "110112" with the closing date in the same argument slot that
                        // the driver event uses for its date.
                        string resp = UtilMDFe.Evento(_certificado, senhaCertificado, tipoAmbiente, ufEmp, emp.Pessoa.codigoMunicipio,
                           cnpj, ct.chaveAcesso, ct.protocolo, dhEvento, seqEvento.ToString(), "110112", dhEnc, null, null, null, ref errorMessage);

                        if (string.IsNullOrEmpty(resp))
                            throw new Exception("Não foi possível enviar evento");
                        string retorno = UtilMDFe.DeserializarEventoMDFeRet(resp);
                        string[] nfeRet = retorno.Split('\n');
                        if (!string.IsNullOrEmpty(nfeRet[2]))
                        {
                            detalehsAvisoControl.ExibeAviso(nfeRet[0] + " - " + nfeRet[1] + "\nProcolo: " + nfeRet[2],
                                TipoMensagen.Acerto);
                            // On success the record keeps the closing protocol, is flagged closed
                            // and stores the sequence used, then the same cached-list submit runs.
                            ct.protocoloEncerramento = nfeRet[2];
                            ct.encerrada = true;
                            ct.seq = seqEvento;
                            List<DraleRio.Models.Cte> cts = DicionariosCurrent.GetListaMDFe();
                            Int32 tempId = -1;
                            foreach (Cte item in cts)
                            {
                                item.idCte = tempId;
                                contexto.Ctes.Add(item);
                                tempId--;
                            }
                            DicionariosCurrent.SetListaMDFe(cts);
                            contexto.SubmitChanges(SaveOk, null);
                        }
                        else
                            detalehsAvisoControl.ExibeAviso(nfeRet[0] + " - " + nfeRet[1], TipoMensagen.Erro);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Dificuldae ao enviar evento" + "\n\nERRO: " + ex.Message);
                    }
                }
        }

        /// <summary>
        /// Creates the automation object once and keeps it in the application's resources under
        /// "instanciaNFE". Later calls from any screen reuse that instance.
        /// </summary>
        public static dynamic ObterInstanciaNFE()
        {
            dynamic instanciaNfe = null;
            if (!Application.Current.Resources.Contains("instanciaNFE"))
            {
                instanciaNfe = AutomationFactory.CreateObject("SellaLor.IxbeZa.NotaFiscalNFE");
                Application.Current.Resources.Add("instanciaNFE", instanciaNfe);
            }
            else
                instanciaNfe = Application.Current.Resources["instanciaNFE"];
            return instanciaNfe;
        }

        private void btnImprimir_Copy_Click_1(object sender, RoutedEventArgs e)
        {
            if (mdfeDataGrid.SelectedItem == null)
                MessageBox.Show("SELECIONE UM ITEM");
            else
            {
                DraleRio.Models.Cte ct = mdfeDataGrid.SelectedItem as DraleRio.Models.Cte;
                // Exporting needs the stored XML; a record without it only shows a message.
                if (string.IsNullOrEmpty(ct.xmlNota))
                    MessageBox.Show("XML DA MDF-E NÃO LOCALIZADO!");
                else
                {
                    // The destination starts empty, so the folder picker on the automation object
                    // always runs. A null choice ends the export without writing anything.
                    string diretorioDestino = "";
                    // Obtém caminho do diretorio para onde gravar
                    if (string.IsNullOrEmpty(diretorioDestino))
                    {
                        dynamic instanciaNfe = ObterInstanciaNFE();
                        diretorioDestino = instanciaNfe.SelecionaDiretorio();
                        if (diretorioDestino == null)
                            return;
                    }
                    // The file is named "MDFe" followed by the access key, with extension .xml,
                    // and WriteAllText overwrites any file already there.
                    string nomeArquivo = "MDFe" + ct.chaveAcesso;
                    string caminhoParaGravar = string.Format("{0}//{1}.xml", diretorioDestino, nomeArquivo);
                    File.WriteAllText(caminhoParaGravar, ct.xmlNota);
                    detalehsAvisoControl.ExibeAviso("XML EXPORTADO COM SUCESSO!");
                }
            }
        }

        private void btnCancelaAvulso_Click(object sender, RoutedEventArgs e)
        {
            // The window is shown without blocking; the work happens in TelaCancelaWindow_Closed
            // after it closes.
            CancelaAvulsoWindow tela = new CancelaAvulsoWindow();
            tela.Closed += new EventHandler(TelaCancelaWindow_Closed);
            tela.Show();
        }

        private void TelaCancelaWindow_Closed(object sender, EventArgs e)
        {
            CancelaAvulsoWindow tela = sender as CancelaAvulsoWindow;
            // Nothing is sent unless the window closed with DialogResult true.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value == true)
            {
                SelecionaCertificadoDigital();
                try
                {
                    int ufEmp = Convert.ToInt32(emp.Pessoa.codigoMunicipio.Substring(0, 2));
                    string cnpj = "";
                    if (emp.Pessoa.PessoaFisica != null)
                        cnpj = emp.Pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    else if (emp.Pessoa.PessoaJuridica != null)
                        cnpj = emp.Pessoa.PessoaJuridica.cnpj.ToString();
                    string dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    // The sequence is fixed at 1, since there is no stored record to read a
                    // previous value from.
                    Int32 seqEvento = 1;
                    var errorMessage = "";
                    // Sends the cancellation code with the key, protocol and reason typed in the
                    // window instead of a grid row.
                    string resp = UtilMDFe.Evento(_certificado, senhaCertificado, tipoAmbiente, ufEmp, emp.Pessoa.codigoMunicipio,
                        cnpj, tela.txtChave.Text, tela.txtProtocolo.Text, dhEvento, seqEvento.ToString(), "110111", null, tela.txtMotivo.Text, null, null, ref errorMessage);

                    if (string.IsNullOrEmpty(resp))
                        throw new Exception("Não foi possível enviar evento");
                    string retorno = UtilMDFe.DeserializarEventoMDFeRet(resp);
                    string[] nfeRet = retorno.Split('\n');
                    // Only the result is shown here; no local record is changed and nothing is
                    // submitted.
                    if (!string.IsNullOrEmpty(nfeRet[2]))
                    {
                        detalehsAvisoControl.ExibeAviso(nfeRet[0] + " - " + nfeRet[1] + "\nProcolo: " + nfeRet[2],
                            TipoMensagen.Acerto);
                    }
                    else
                        detalehsAvisoControl.ExibeAviso(nfeRet[0] + " - " + nfeRet[1], TipoMensagen.Erro);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Dificuldae ao enviar evento" + "\n\nERRO: " + ex.Message);
                }
            }
        }
    }
}
