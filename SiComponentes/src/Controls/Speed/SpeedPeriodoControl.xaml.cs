/*
 * Generates a SPED fiscal text file for a chosen period and an inventory CSV. Each one loads a
 * server query and writes the returned data to a local directory. The constructor presets the
 * period to the current month and shows the pending-notes warning and password box when the flag
 * from GerenciaAbas.ObtemGerenciaAbas() is set. Each button handler confirms with the user, picks
 * the directory out of browser and starts an asynchronous load, and its callback clears the busy
 * indicator and writes the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using FenmeLix;
using FentaNia.Abas;


namespace SiComponentes.Controls.Speed
{
    public partial class SpeedPeriodoControl : UserControl
    {
        /// <summary>
        /// Set in a click handler and read by the load callback to build the file path; it is only
        /// assigned when running out of browser.
        /// </summary>
        private string diretorio;
        private DateTime dataI;
        private DateTime dataF;

        public SpeedPeriodoControl()
        {
            InitializeComponent();

            // Last day of the current month, e.g. 30 for a 30-day month, so the default period
            // covers the whole month.
            int dia = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);

            // The date is built as a year/month/day string and then parsed, with the start fixed
            // at day 01 and the end at the day computed above.
            cbIni.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            cbFim.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + dia.ToString("00"));

            if (GerenciaAbas.ObtemGerenciaAbas().notasPendentes)
            {
                txtAlertaPend.Visibility = System.Windows.Visibility.Visible;
                passwordBox.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                txtAlertaPend.Visibility = System.Windows.Visibility.Collapsed;
                passwordBox.Visibility = System.Windows.Visibility.Collapsed;
            }

        }

        private void btnGerar_Click(object sender, RoutedEventArgs e)
        {
            // Generation is blocked while notes are pending unless the password box holds one of
            // two fixed values.
            if (GerenciaAbas.ObtemGerenciaAbas().notasPendentes && passwordBox.Password != "<SENHA_SUPORTE_1>" && passwordBox.Password != "<SENHA_SUPORTE_2>")
            {
                System.Windows.MessageBox.Show("ATENÇÃO!\n\nEXISTEM NOTAS PENDENTES QUE PRECISAM SER AUTORIZADAS. SE PREFERIR ENTRE EM CONTATO COM SUPORTE");
                return;
            }

            if (!cbIni.SelectedDate.HasValue || !cbFim.SelectedDate.HasValue)
            {
                MessageBox.Show("DEFINA O PERÍODO POR FAVOR");
                return;
            }

            if (MessageBox.Show("SERÁ GERADO O RELATÓRIO DO PERÍODO\n\n" + cbIni.SelectedDate.Value.Date.ToString("dd/MM/yyyy") + " ATÉ " + cbFim.SelectedDate.Value.Date.ToString("dd/MM/yyyy"), "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }


            // A directory is chosen only out of browser; the object from NFeUtil.ObterInstanciaNFE
            // is dynamic, so SelecionaDiretorio is bound at run time.
            if (Application.Current.IsRunningOutOfBrowser)
            {
                dynamic dialog = NFeUtil.ObterInstanciaNFE();
                diretorio = dialog.SelecionaDiretorio();

                // A missing directory is created; if creation throws, a message names the path and
                // generation stops before any query is sent.
                if (!Directory.Exists(diretorio))
                {
                    try
                    {
                        Directory.CreateDirectory(diretorio);
                    }
                    catch
                    {
                        MessageBox.Show("DIRETÓRIO NÃO LOCALIZADO\n\n" + diretorio);
                        return;
                    }
                }
            }

            dataI = cbIni.SelectedDate.Value;
            dataF = cbFim.SelectedDate.Value;

            DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            string agua_luz = "";

            // Water and energy data are sent only when both dates are set, with the text boxes
            // passed as typed; otherwise agua_luz stays empty and the user must confirm.
            if (cbAgua.SelectedDate.HasValue && cbEnergia.SelectedDate.HasValue)
            {
                DraleRio.MyModels.ListaDado lAgua = new DraleRio.MyModels.ListaDado();
                lAgua.Descricao = txtAguaSerie.Text;
                lAgua.Descricao2 = txtAguaNumero.Text;
                lAgua.Descricao3 = txtAguaValor.Text;
                lAgua.data = cbAgua.SelectedDate.Value;

                DraleRio.MyModels.ListaDado lEnergia = new DraleRio.MyModels.ListaDado();
                lEnergia.Descricao = txtEnergiaSerie.Text;
                lEnergia.Descricao2 = txtEnergiaNumero.Text;
                lEnergia.Descricao3 = txtEnergiaValor.Text;
                lEnergia.data = cbEnergia.SelectedDate.Value;

                agua_luz = FentaNia.Helpers.Util.GetAguaLuz(lEnergia, lAgua);

            }
            else
            {
                if (MessageBox.Show("NÃO FORAM INFORMADOS DADOS DA CONTA DE ENERGIA E ÁGUA\n\nCONTINUAR MESMO ASSIM ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }



            DadosContext ct = new DadosContext();
            // The server builds the content from the period, the current company's id and the
            // water/energy string; Load returns at once and later calls LoadOk, which turns the
            // busy indicator off.
            EntityQuery<DraleRio.MyModels.ListaDado> query = ct.GetGerarSpeedByPeriodoAguaLuzQuery(cbIni.SelectedDate.Value, cbFim.SelectedDate.Value, empresa.idEmpresa, agua_luz);
            ct.Load(query, LoadOk, null);
            busy.IsBusy = true;
        }

        void LoadOk(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            busy.IsBusy = false;

            if (lo.HasError)
            {
                // Marking the error handled keeps the load operation from raising it as an
                // exception, so only the message below is shown.
                lo.MarkErrorAsHandled();

                string msg = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);

                MessageBox.Show("DIFICULDADE AO GERAR SPED FISCAL\n\nERRO: " + msg);
            }
            else
            {
                // When no entities are returned, nothing is written and no message appears.
                if (lo.Entities.Any())
                {
                    dataI = cbIni.SelectedDate.Value;
                    dataF = cbFim.SelectedDate.Value;

                    // The name holds both period ends as ddMMyyyy, as sped_<start>_<end>.txt; only
                    // the first entity's Descricao becomes the file content and the text box text.
                    string arq = diretorio + "\\sped_" + dataI.ToString("ddMMyyyy") + "_" + dataF.ToString("ddMMyyyy") + ".txt";
                    File.WriteAllText(arq, lo.Entities.FirstOrDefault().Descricao);
                    textBox.Text = lo.Entities.FirstOrDefault().Descricao;

                    MessageBox.Show("SPED GERADO EM\n'" + arq + "'");
                }
            }
        }


        private void btnInventario_Click(object sender, RoutedEventArgs e)
        {
            // Inventory has no period and no pending-notes check; it repeats the directory steps
            // of btnGerar_Click and reports through LoadInventarioOk.
            if (MessageBox.Show("SERÁ GERADO O INVENTARIO", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            if (Application.Current.IsRunningOutOfBrowser)
            {
                dynamic dialog = NFeUtil.ObterInstanciaNFE();
                diretorio = dialog.SelecionaDiretorio();

                if (!Directory.Exists(diretorio))
                {
                    try
                    {
                        Directory.CreateDirectory(diretorio);
                    }
                    catch
                    {
                        MessageBox.Show("DIRETÓRIO NÃO LOCALIZADO\n\n" + diretorio);
                        return;
                    }
                }
            }


            DadosContext ct = new DadosContext();
            EntityQuery<DraleRio.MyModels.ListaDado> query = ct.GetInventarioQuery();
            ct.Load(query, LoadInventarioOk, null);
            busy.IsBusy = true;
        }

        void LoadInventarioOk(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            busy.IsBusy = false;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                string msg = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);

                MessageBox.Show("DIFICULDADE AO GERAR INVENTARIO\n\nERRO: " + msg);
            }
            else
            {
                if (lo.Entities.Any())
                {
                    // The CSV always goes to inventario.csv in the chosen directory, replacing any
                    // earlier file there.
                    string arq = diretorio + "\\inventario.csv";
                    string COT = "CODIGO;DESCRICAO;COD FORN;CUSTO;VENDA;QUANTIDADE;TOT.CUSTO;TOT.VENDA;\n";

                    foreach (var item in lo.Entities)
                    {
                        // One row per entity in header order: the code in single quotes, the
                        // descriptions, cost (Info5), sale price (Info6), quantity (Info7, three
                        // decimals), then both prices times quantity; e.g. cost 2.50 and quantity
                        // 4 give a cost total of 10.00, in the current culture's number format.
                        COT += string.Format("'{0}';{1};{2};{3};{4};{5};{6};{7};\n", item.Descricao, item.Descricao2, item.Descricao3, item.Info5.ToString("n2"), item.Info6.ToString("n2"), item.Info7.ToString("n3"),(item.Info5*item.Info7).ToString("n2"), (item.Info6 * item.Info7).ToString("n2"));
                    }


                    File.WriteAllText(arq, COT);
                    textBox.Text = COT;

                    MessageBox.Show("INVENTARIO GERADO EM\n'" + arq + "'");
                }
            }
        }


    }
}
