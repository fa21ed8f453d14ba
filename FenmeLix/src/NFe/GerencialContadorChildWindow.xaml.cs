/*
 * Lets the user pick a period and a report type, fetches a management report of the current
 * company's notes, writes it into a chosen folder and, if asked, pages through the full notes to
 * export their XML and opens an e-mail tab with the files attached. OKButton_Click checks the
 * input and starts the asynchronous report load, and LoadRelat prints the report and then either
 * finishes or starts the paged note load. ObterXMLNotas and LoadNFE call each other, adding
 * batches to lista until a load returns nothing, and then GerarXML exports the notes and closes
 * the window. The fields dataI, dataF, diretorio, periodo and caminhoRelat are set early in that
 * chain and read by the later steps, so the steps must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using DraleRio.MyModels;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using SiComponentes.Controls.Email;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using FentaNia.Abas;
using System.IO;

namespace FenmeLix.NFe
{
    public partial class GerencialContadorChildWindow : ChildWindow
    {
        /// <summary>
        /// Period bounds copied from the date pickers in OKButton_Click; the later queries and the
        /// e-mail subjects read these fields, not the pickers.
        /// </summary>
        private DateTime dataI;
        private DateTime dataF;

        public DateTime DataI { get { return dataI; } set { dataI = value; } }
        public DateTime DataF { get { return dataF; } set { dataF = value; } }

        /// <summary>
        /// Set in LoadRelat as start and end in dd/MM/yyyy joined by " - ", and reused in the
        /// printed report and in both e-mail bodies.
        /// </summary>
        private string periodo = "";

        /// <summary>
        /// Output folder returned by the NFe instance; the report file and the XML export are both
        /// written under it.
        /// </summary>
        private string diretorio;
        private string caminhoRelat;
        private string caminhoZipXMLs;

        /// <summary>
        /// Paging state for the XML load: skip grows by one after each non-empty batch and is
        /// passed with take to the query, while lista gathers the notes of all batches and is
        /// cleared in LoadRelat before a new run.
        /// </summary>
        private int skip = 0;
        private int take = 100;
        private List<NFE> lista = new List<NFE>();


        public GerencialContadorChildWindow()
        {
            InitializeComponent();

            txtBusy.Text = "";
            
            // Up to the 15th the default period is the previous month, otherwise the current one.
            // On 10 March, the first of March minus one day is the last day of February, so the
            // range is 1 February to the end of February. On 20 March it is 1 March to 31 March.
            if (DateTime.Now.Day <= 15)
            {
                DateTime d15 = UtilDatas.FirstDayOfMonth(DateTime.Now);
                d15 = d15.AddDays(-1);

                cbInicio.SelectedDate = UtilDatas.FirstDayOfMonth(d15);
                cbFim.SelectedDate = UtilDatas.LastDayOfMonth(d15);
            }
            else
            {
                DateTime d = UtilDatas.FirstDayOfMonth(DateTime.Now); ;

                cbInicio.SelectedDate = UtilDatas.FirstDayOfMonth(d);
                cbFim.SelectedDate = UtilDatas.LastDayOfMonth(d);
            }

            // The warning and the password box are shown only when the tab manager reports pending
            // notes; OKButton_Click checks the same flag.
            if (GerenciaAbas.ObtemGerenciaAbas().notasPendentes)
            {
                txtAlertaPend.Visibility = Visibility.Visible;
                passwordBox.Visibility = Visibility.Visible;
            }
            else
            {
                txtAlertaPend.Visibility = Visibility.Collapsed;
                passwordBox.Visibility = Visibility.Collapsed;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Pending notes block the report unless the password box holds one of the accepted
            // values. The branches run in order, so the period and the report choice are checked
            // only after this one passes.
            if (GerenciaAbas.ObtemGerenciaAbas().notasPendentes
                && (passwordBox.Password != "SENHA_SUPORTE_1" && passwordBox.Password != "SENHA_SUPORTE_2"))
            {
                MessageBox.Show("ATENÇÃO!\n\nEXISTEM NOTAS PENDENTES QUE PRECISAM SER AUTORIZADAS. SE PREFERIR ENTRE EM CONTATO COM SUPORTE");
            }
            else if (!cbInicio.SelectedDate.HasValue || !cbFim.SelectedDate.HasValue)
            {
                MessageBox.Show("DEFINA O PERÍODO POR FAVOR");
            }
            else if (listBox.SelectedIndex == -1)
            {
                MessageBox.Show("SELECIONE O RELATÓRIO DESEJADO");
            }
            else
            {
                string s = "SERÁ GERADO O RELATÓRIO DO PERÍODO\n\n";
                if (MessageBox.Show(s + cbInicio.SelectedDate.Value.Date.ToString("dd/MM/yyyy") + " ATÉ " + cbFim.SelectedDate.Value.Date.ToString("dd/MM/yyyy"), "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }

                // ObterInstanciaNFE returns a dynamic object, so SelecionaDiretorio is bound at
                // run time and the compiler does not check it.
                dynamic iNFE = NFeUtil.ObterInstanciaNFE();
                diretorio = iNFE.SelecionaDiretorio();

                // A missing folder is created; if creating it throws, the user sees the path and
                // nothing is loaded.
                if (!Directory.Exists(this.diretorio))
                {
                    try
                    {
                        Directory.CreateDirectory(this.diretorio);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("DIRETÓRIO NÃO LOCALIZADO\n\n" + this.diretorio);
                        return;
                    }
                }
                // A destination that already holds a notas subfolder is refused, so this export is
                // not mixed into an existing one.
                if (Directory.Exists(this.diretorio + "\\notas"))
                {
                    MessageBox.Show("JÁ EXISTE UMA PASTA NOTAS, FAVOR ESCOLHER OUTRO DESTINO POR FAVOR");
                    return;
                }

                dataI = cbInicio.SelectedDate.Value;
                dataF = cbFim.SelectedDate.Value;

                var empresa = DicionariosCurrent.GetEmpresaCurrent();

                DadosContext dad = new DadosContext();

                // The selected list index is passed as the report type, so the order of the list
                // items must match what the query expects.
                var relatEntity = dad.GetGerenciaNFeDadoNovoQuery(dataI, dataF, empresa.idEmpresa, this.listBox.SelectedIndex);
                dad.Load(relatEntity, LoadRelat, null);

                this.txtBusy.Text = "Obtendo Relatório Gerencial...";
                // The button stays disabled while the loads run; each error or empty-result path
                // below turns it back on.
                OKButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Completion callback of the report load; it runs after OKButton_Click has returned.
        /// </summary>
        private void LoadRelat(LoadOperation<GerenciaNFeDado> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the load from raising it again; the user gets
                // a message box instead.
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER RELATÓRIO\n\nERRO: " + lo.Error.Message);
                OKButton.IsEnabled = true;
            }
            else
            {


                List<GerenciaNFeDado> relat = new List<GerenciaNFeDado>();
                foreach (GerenciaNFeDado gnfed in lo.Entities)
                {
                    relat.Add(gnfed);
                }
                // With no rows nothing is printed and the window stays open for another try.
                if (relat.Count == 0)
                {
                    MessageBox.Show("Nenhuma nota para exportar");
                    OKButton.IsEnabled = true;
                    return;
                }

                periodo = this.dataI.ToString("dd/MM/yyyy") + " - " + this.dataF.ToString("dd/MM/yyyy");
                string nomerelat = "RelatGerencial";
                var empresa = DicionariosCurrent.GetEmpresaCurrent();
                // The CNPJ is added to the file name only when the company has a legal-entity
                // record; otherwise the name stays RelatGerencial.
                if (empresa.Pessoa != null && empresa.Pessoa.PessoaJuridica != null)
                {
                    nomerelat += empresa.Pessoa.PessoaJuridica.cnpj;
                }
                caminhoRelat = Util.ImprimirRelatorioGerencial(relat, periodo, this.diretorio, nomerelat, true);


                // With the XML option ticked the window stays open and the paged load takes over;
                // GerarXML later closes it and builds its own e-mail with both files.
                if (chkXMLNotas.IsChecked.HasValue && chkXMLNotas.IsChecked.Value)
                {
                    relat.Clear();
                    skip = 0;
                    lista.Clear();
                    this.ObterXMLNotas();
                }
                else
                {
                    if (chkSendMail.IsChecked.HasValue && chkSendMail.IsChecked.Value)
                    {
                        string email = "";
                        if (buscaPessoa.Current != null)
                        {
                            email = buscaPessoa.Current.email ?? "";
                        }
                        string cnpj = "";
                        if (empresa != null && empresa.Pessoa != null && empresa.Pessoa.PessoaJuridica != null)
                        {
                            // Pads the CNPJ to 14 digits, so 1234567000189 becomes 01234567000189;
                            // the e-mail built in GerarXML does not pad it.
                            cnpj = empresa.Pessoa.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                        }

                        EmailClientesControl emailsCtrl = new EmailClientesControl();

                        string assunto = "Relatório Gerencial Notas " + cnpj + " mês " + dataF.ToString("MM/yyyy");
                        string msg = "Segue anexo relatório gerencial do período " + periodo + "\n\nEMPRESA: " + empresa.Pessoa.nome + "\nCNPJ: " + cnpj + "\nTELEFONE: " + empresa.Pessoa.telefone;
                        emailsCtrl.EMailUnico(email, assunto, msg);
                        try
                        {
                            emailsCtrl.AddAnexo(this.caminhoRelat, Path.GetFileName(caminhoRelat));
                        }
                        catch (Exception)
                        {
                            OKButton.IsEnabled = true;
                            // The button is turned back on before the exception is rethrown, so
                            // the user can try again.
                            throw;
                        }

                        // The e-mail is not sent here; it opens in a new tab for the user to
                        // review.
                        GerenciaAbas.ObtemGerenciaAbas().NovaAba("Enviar E-Mail", emailsCtrl, 0);
                    }

                    this.DialogResult = true;
                }
            }
        }

        /// <summary>
        /// Requests one batch for the current skip and take. LoadNFE calls this again after each
        /// non-empty batch, so the loop ends only when a batch comes back empty or the load fails.
        /// </summary>
        private void ObterXMLNotas()
        {
            var empresa = DicionariosCurrent.GetEmpresaCurrent();
            DadosContext dadc = new DadosContext();
            var modelo = this.listBox.SelectedIndex;
            EntityQuery<NFE> nfeEntity = dadc.GetNFECompletaGerencialTakeQuery(dataI, dataF, empresa.idEmpresa, modelo, skip, take);
            dadc.Load(nfeEntity, LoadNFE, null);

            // The busy text shows skip + 1, so the first request reads 1 and the second reads 2.
            this.txtBusy.Text = "Obtendo XML das Notas " + (skip + 1) + "...";
            OKButton.IsEnabled = false;
        }
        void LoadNFE(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER NOTAS\n\nERRO: " + lo.Error.Message);
                OKButton.IsEnabled = true;
            }
            else
            {
                // An empty batch ends the paging and hands every collected note to GerarXML.
                if (lo.Entities.Any())
                {
                    foreach (NFE nfe in lo.Entities)
                    {
                        this.lista.Add(nfe);
                    }

                    skip = skip + 1;

                    this.ObterXMLNotas();
                }
                else
                {
                    this.GerarXML();
                }
            }
        }

        /// <summary>
        /// Runs once the paged load ends. With no notes collected it only closes the window. With
        /// e-mail ticked it takes a file path from ExportarNFe and builds the e-mail; otherwise it
        /// only exports into the folder.
        /// </summary>
        public void GerarXML()
        {
            if (lista.Any())
            {
                if (chkSendMail.IsChecked.HasValue && chkSendMail.IsChecked.Value)
                {
                    caminhoZipXMLs = NFeAcoes.ExportarNFe(this.lista, this.diretorio, true, true);
                    // An empty result or the text "ok" means ExportarNFe returned no file path, so
                    // no e-mail tab is opened and the button is turned back on.
                    if (String.IsNullOrEmpty(caminhoZipXMLs) || caminhoZipXMLs == "ok")
                    {
                        OKButton.IsEnabled = true;
                    }
                    else
                    {
                        string email = "";
                        if(buscaPessoa.Current != null)
                        {
                            email = buscaPessoa.Current.email ?? "";
                        }
                        string cnpj =  "";
                        var empresa = DicionariosCurrent.GetEmpresaCurrent();
                        if(empresa != null && empresa.Pessoa != null && empresa.Pessoa.PessoaJuridica != null)
                        {
                            cnpj = empresa.Pessoa.PessoaJuridica.cnpj.ToString();
                        }
                       
                        EmailClientesControl emailsCtrl = new EmailClientesControl();

                        string assunto = "Relatório Notas " + cnpj + " mês " + dataF.ToString("MM/yyyy");
                        string msg = "Segue anexo xml das notas e relatório gerencial do período " + periodo + "\n\nEMPRESA: " + empresa.Pessoa.nome + "\nCNPJ: " + cnpj + "\nTELEFONE: " + empresa.Pessoa.telefone;
                        emailsCtrl.EMailUnico(email, assunto, msg);
                        try
                        {
                        emailsCtrl.AddAnexo(this.caminhoRelat, Path.GetFileName(caminhoRelat));

                        if (caminhoZipXMLs != "ok")
                        {
                            emailsCtrl.AddAnexo2(this.caminhoZipXMLs, Path.GetFileName(caminhoZipXMLs));
                        }
                        }
                        catch (Exception)
                        {
                            OKButton.IsEnabled = true;
                            throw;
                        }

                        GerenciaAbas.ObtemGerenciaAbas().NovaAba("Enviar E-Mail", emailsCtrl, 0);
                    }
                }
                else
                {
                    NFeAcoes.ExportarNFe(this.lista, this.diretorio, false, false);
                }
            }

            // Every path through GerarXML reaches this line, including an empty list and a missing
            // file path, so the window closes in each case.
            this.DialogResult = true;
        }


        /// <summary>
        /// Closes the window without loading anything; loads that are already running are not
        /// stopped here.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }



    }
}
