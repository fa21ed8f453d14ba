/*
 * Runs fiscal printer (ECF) operations from a WPF control: X reading, fiscal memory readings, MFD
 * mirror and MFD files, Z reduction, coupon cancelling, status checks, a SAT query and opening the
 * cash drawer. Most handlers follow the same path. They read the output radio (printed on the ECF
 * or written to a file), read the range mode (date, CRZ or COO) and validate it with validaDatas
 * or validaCOO. They then call ComandosImpressoraFiscal, and for file output they sign the result
 * with ComandosSignBema.generateEAD using the software key pair from DicionariosMem. The outcome
 * is shown in textBlockMsg or a MessageBox. The pv field, loaded once in the constructor, supplies
 * the application path and the ECF brand. The gerarWindow field carries the options window from
 * button4_Click to its Closed handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using CaldeVex.Views.MenuFiscal;
using System.ComponentModel;
using DraleRio.Models;
using FentaNia.Helpers;
using JalveDor.ECF;
using SiUtilVisual;

namespace CaldeVex.Controls.MenuFiscal
{
    public partial class MenuFiscalControl : UserControl
    {
        /// <summary>
        /// Current point of sale, read once at construction. It stays null in the designer.
        /// Handlers use it for pathApp (where the ECF writes and the signer reads files) and for
        /// the ECF brand, which decides file names.
        /// </summary>
        private PontoVenda pv;
        /// <summary>
        /// Holds the options window opened by button4_Click so that gerarWindow_Closed can read its
        /// selectedForma and isUnico after the user closes it.
        /// </summary>
        private GeraArquivoMFDWindow gerarWindow;
        public MenuFiscalControl()
        {
            InitializeComponent();
            
            // The designer has no running point of sale, so the lookup is skipped there to keep
            // the control loadable at design time.
            if(!DesignerProperties.GetIsInDesignMode(this))
            {
                pv = DicionariosCurrent.GetPontoVendaCurrent();
            }
        }

        /// <summary>
        /// Checks that both date pickers have a date and that the start is not after the end. It
        /// shows a message and returns false otherwise, and callers return on false without
        /// touching the ECF.
        /// </summary>
        private Boolean validaDatas()
        {
            // SelectedDate is a nullable DateTime, and its ToString gives an empty string when no
            // date is picked, so this test catches a missing start or end date.
            if (String.IsNullOrEmpty(datePickerInicio.SelectedDate.ToString()) || String.IsNullOrEmpty(datePickerFinal.SelectedDate.ToString()))
            {
                MessageBox.Show("Informe o Período");
                return false;
            }

            // Both dates are known to be present here, so the comparison is between real values;
            // an equal start and end is accepted as a one-day period.
            if (datePickerInicio.SelectedDate > datePickerFinal.SelectedDate)
            {
                MessageBox.Show("Período Invalido");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the start and end numbers typed for CRZ or COO ranges: both boxes must be filled
        /// and the start must not exceed the end. On failure it shows a message and returns false.
        /// </summary>
        private Boolean validaCOO()
        {
            int i = 0, f = 0;

            // TryParse leaves 0 when the text is not a number, so non-numeric text is compared as
            // 0. For example, start "abc" and end "10" give 0 and 10, and the range passes.
            int.TryParse(textBoxInicio.Text, out i);
            int.TryParse(textBoxFim.Text, out f);
            
            if( String.IsNullOrEmpty(textBoxInicio.Text)  || String.IsNullOrEmpty(textBoxFim.Text) )
            {
                MessageBox.Show("Informe o Intervalo");
                return false;
            }

            // Only the numeric order is checked; equal values, such as 5 to 5, form a valid
            // one-item range.
            if(i>f)
            {
                MessageBox.Show("Intervalo Inválido");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Issues the X reading. Printed mode only reports success; file mode also signs the
        /// returned file.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            textBlockMsg.Text = "";
            if (radioButtonImpresso.IsChecked ?? false)
            {
                if (ComandosImpressoraFiscal.LeituraX())
                    textBlockMsg.Text = "Leitura X gerada com sucesso no ECF";
            }
            else
            {
                // In file mode the ECF writes the reading to a file under pathApp, and the file
                // name depends on the brand, so the path is chosen before signing.
                if (ComandosImpressoraFiscal.LeituraXSerial())
                {
                    string path = "";
                    string respEAD = "";
                    // Bematech returns the reading in Retorno.txt and Daruma in LeituraX.ser; for
                    // any other brand path stays empty when it reaches the signer.
                    if (pv.ECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Bematech)
                    {
                        path = pv.pathApp + "/Retorno.txt";
                    }
                    else if (pv.ECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                    {
                        path = pv.pathApp + "/LeituraX.ser";
                    }

                    // A return of 1 from generateEAD is treated as success; any other value shows
                    // the path that could not be signed.
                    if (ComandosSignBema.generateEAD(path, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(), ref respEAD, 1) == 1)
                    {
                        textBlockMsg.Text = "Leitura X gerada e assinada com sucesso no arquivo de retorno";
                    }
                    else
                    {
                        MessageBox.Show("Impossível assianr arquivo\n\n" + path);
                    }
                }
            }
        }//end button_click

        /// <summary>
        /// Full fiscal memory reading (the "c" argument, reported as "completa"). Each range mode
        /// is tested in turn, and file output is signed afterwards.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            textBlockMsg.Text = "";
            if (radioButtonImpresso.IsChecked ?? false) //impresso
            {
                if (radioButtonDATA.IsChecked ?? false)
                {
                    if (!validaDatas())
                        return;

                    // The format gives day, month and four-digit year; "/" in a .NET custom format
                    // is the current culture's date separator, not always a literal slash.
                    string ini = String.Format("{0:dd/MM/yyyy}", datePickerInicio.SelectedDate);
                    string fim = String.Format("{0:dd/MM/yyyy}", datePickerFinal.SelectedDate);

                    if (ComandosImpressoraFiscal.LeituraMemoriaFiscalDataMFD(ini, fim, "c"))
                    {
                        textBlockMsg.Text = "Leitura MF completa por data gerada com sucesso";
                    }
                }
                if (radioButtonCRZ.IsChecked ?? false)
                {
                    if (!validaCOO())
                        return;

                    // The CRZ numbers go to the printer as typed, after validaCOO has checked that
                    // both are filled and ordered.
                    if (ComandosImpressoraFiscal.LeituraMemoriaFiscalReducaoMFD(textBoxInicio.Text, textBoxFim.Text, "c"))
                    {
                        textBlockMsg.Text = textBlockMsg.Text = "Leitura MF completa por redução gerada com sucesso";
                    }
                }
                if (radioButtonCOO.IsChecked ?? false)
                {
                    MessageBox.Show("Metodo não implementado para COO");
                }
            }
            else
            {

                if (radioButtonDATA.IsChecked ?? false)
                {
                    if (!validaDatas())
                        return;

                    string ini = String.Format("{0:dd/MM/yyyy}", datePickerInicio.SelectedDate);
                    string fim = String.Format("{0:dd/MM/yyyy}", datePickerFinal.SelectedDate);

                    // In file mode both the date and CRZ readings are read back from Retorno.txt
                    // for signing, whatever the brand.
                    if (ComandosImpressoraFiscal.LeituraMemoriaFiscalSerialDataMFD(ini, fim, "c"))
                    {
                        string response = "";
                        string path = "";

                        path = pv.pathApp + "/Retorno.txt";

                        if (ComandosSignBema.generateEAD(path, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(), ref response, 1) == 1)
                        {
                            textBlockMsg.Text = "Leitura MF completa por data gerada e assinada com sucesso";
                        }
                        else
                        {
                            MessageBox.Show("Impossível assianr arquivo\n\n" + path);
                        }
                    }
                }
                if (radioButtonCRZ.IsChecked ?? false)
                {
                    if (!validaCOO())
                        return;

                    if (ComandosImpressoraFiscal.LeituraMemoriaFiscalSerialReducaoMFD(textBoxInicio.Text, textBoxFim.Text, "c"))
                    {
                        string respEAD = "";
                        string path = "";
                        path = pv.pathApp + "/Retorno.txt";

                        if (ComandosSignBema.generateEAD(path, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(), ref respEAD, 1) == 1)
                        {
                            textBlockMsg.Text = textBlockMsg.Text = "Leitura MF completa por redução gerada e assinada com sucesso";
                        }
                        else
                        {
                            MessageBox.Show("Impossível assianr arquivo\n\n" + path);
                        }
                    }
                }
                if (radioButtonCOO.IsChecked ?? false)
                {
                    MessageBox.Show("Metodo não implementado para COO");
                }
            }
        }

        /// <summary>
        /// Simplified fiscal memory reading: the same flow as button2_Click but with "s" in place
        /// of "c".
        /// </summary>
        private void button2_Click_1(object sender, RoutedEventArgs e)
        {
            if (radioButtonImpresso.IsChecked ?? false)
            {
                if (radioButtonDATA.IsChecked ?? false)
                {
                    if (!validaDatas())
                        return;

                    string ini = String.Format("{0:dd/MM/yyyy}", datePickerInicio.SelectedDate);
                    string fim = String.Format("{0:dd/MM/yyyy}", datePickerFinal.SelectedDate);

                    if (ComandosImpressoraFiscal.LeituraMemoriaFiscalDataMFD(ini, fim, "s"))
                    {
                        textBlockMsg.Text = "Leitura MF simplificada por data gerada com sucesso";
                    }
                }
                // In printed mode the CRZ values go to the printer without a validaCOO call,
                // unlike the file branch below.
                if (radioButtonCRZ.IsChecked ?? false)
                    if (ComandosImpressoraFiscal.LeituraMemoriaFiscalReducaoMFD(textBoxInicio.Text, textBoxFim.Text, "s"))
                        textBlockMsg.Text = textBlockMsg.Text = "Leitura MF simplificada por redução gerada com sucesso";
                if (radioButtonCOO.IsChecked ?? false)
                    MessageBox.Show("Metodo Nao Implementado para COO");
            }
            else
            {
                if (radioButtonDATA.IsChecked ?? false)
                {
                    if (!validaDatas())
                        return;

                    string ini = String.Format("{0:dd/MM/yyyy}", datePickerInicio.SelectedDate);
                    string fim = String.Format("{0:dd/MM/yyyy}", datePickerFinal.SelectedDate);

                    if (ComandosImpressoraFiscal.LeituraMemoriaFiscalSerialDataMFD(ini, fim, "s"))
                    {
                        string response = "";
                        string path = "";
                        path = pv.pathApp + "/Retorno.txt";

                        if (ComandosSignBema.generateEAD(path, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(), ref response, 1) == 1)
                        {
                            textBlockMsg.Text = "Leitura MF simplificada por data gerada e assinada com sucesso";
                        }
                        else
                        {
                            MessageBox.Show("Impossível assianr arquivo\n\n" + path);
                        }
                    }
                }
                if (radioButtonCRZ.IsChecked ?? false)
                {
                    if (!validaCOO())
                        return;

                    if (ComandosImpressoraFiscal.LeituraMemoriaFiscalSerialReducaoMFD(textBoxInicio.Text, textBoxFim.Text, "s"))
                    {
                        string respEAD = "";
                        string path = "";
                        path = pv.pathApp + "/Retorno.txt";
                        if (ComandosSignBema.generateEAD(path, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(), ref respEAD, 1) == 1)
                        {
                            textBlockMsg.Text = textBlockMsg.Text = "Leitura MF simplificada por redução gerada e assinada com sucesso";
                        }
                        else
                        {
                            MessageBox.Show("Impossível assianr arquivo\n\n" + path);
                        }
                    }
                }
                if (radioButtonCOO.IsChecked ?? false)
                    MessageBox.Show("Metodo Nao Implementado para COO");
            }
        }

        /// <summary>
        /// Builds the MFD mirror into EspelhoMFD.txt under pathApp, by date ("D") or by COO range
        /// ("C"), then opens that file for the user.
        /// </summary>
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            if (radioButtonDATA.IsChecked ?? false)
            {
                if (!validaDatas())
                    return;

                // Here the dates use a two-digit year, unlike the four-digit year in the fiscal
                // memory readings.
                string ini = String.Format("{0:dd/MM/yy}", datePickerInicio.SelectedDate);
                string fim = String.Format("{0:dd/MM/yy}", datePickerFinal.SelectedDate);

                // The key pair is passed to EspelhoMFD itself; only Daruma gets a separate signing
                // step afterwards.
                if (ComandosImpressoraFiscal.EspelhoMFD(pv.pathApp + "\\EspelhoMFD.txt", ini, fim, "D", "1", DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft()))
                {
                    if (pv.ECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                    {
                        String pathFile;
                        String response = "";


                        // For Daruma the file that gets signed is Espelho_MFD.txt, not the
                        // EspelhoMFD.txt named in the call above.
                        pathFile = pv.pathApp + "/Espelho_MFD.txt";

                        if (ComandosSignBema.generateEAD(pathFile, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(), ref response, 1) == 1)
                        {
                            textBlockMsg.Text = textBlockMsg.Text = "Espelho MFD por data gerado e assinada com sucesso";
                        }
                        else
                        {
                            MessageBox.Show("Impossível assianr arquivo\n\n" + pathFile);
                        }
                    }
                    else
                    {
                        textBlockMsg.Text = "Espelho MFD por data gerado e assinada com sucesso";
                    }

                    // Opening the file is done last and any exception is swallowed, so a failure
                    // to open it leaves the success message in place.
                    try
                    {
                        Util.AbrirEndereco(pv.pathApp + "\\EspelhoMFD.txt");
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            if (radioButtonCRZ.IsChecked ?? false)
            {
                MessageBox.Show("Metodo não implementado para CRZ");
            }

            if (radioButtonCOO.IsChecked ?? false)
            {
                if (!validaCOO())
                    return;

                // COO numbers are padded to six digits, so "123" becomes "000123".
                if (ComandosImpressoraFiscal.EspelhoMFD(pv.pathApp + "\\EspelhoMFD.txt", textBoxInicio.Text.PadLeft(6, '0'), textBoxFim.Text.PadLeft(6, '0'), "C", "1", DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft()))
                {
                    if (pv.ECF.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Daruma)
                    {
                        String pathFile;
                        String response = "";


                        pathFile = pv.pathApp + "/Espelho_MFD.txt";

                        if (ComandosSignBema.generateEAD(pathFile, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(), ref response, 1) == 1)
                        {
                            textBlockMsg.Text = textBlockMsg.Text = "Espelho MFD por COO gerado e assinada com sucesso";
                        }
                        else
                        {
                            MessageBox.Show("Impossível assianr arquivo\n\n" + pathFile);
                        }
                    }
                    else
                    {
                        textBlockMsg.Text = textBlockMsg.Text = "Espelho MFD por COO gerado e assinada com sucesso";
                    }


                    try
                    {
                        Util.AbrirEndereco(pv.pathApp + "\\EspelhoMFD.txt");
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Shows the point of sale's output directory. A fresh lookup is used here, so the field pv
        /// is not read; in the designer, or with no point of sale, the box is left as it is.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }


            PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();
            if (pv == null)
                return;
            textBoxDiretorio.Text = pv.pathArquivosGerados ?? "";
        }

        /// <summary>
        /// Shown with Show, not ShowDialog, so this handler returns at once and the file is built
        /// later in gerarWindow_Closed.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            gerarWindow = new CaldeVex.Views.MenuFiscal.GeraArquivoMFDWindow();
            gerarWindow.Closed += gerarWindow_Closed;
            gerarWindow.Show();
        }

        /// <summary>
        /// Builds the MFD file with the options chosen in the window. Only an explicit false
        /// DialogResult stops it; a null result continues.
        /// </summary>
        void gerarWindow_Closed(object sender, System.EventArgs e)
        {
            if (gerarWindow.DialogResult == false)
                return;

            int selectedForma = gerarWindow.selectedForma;

            if (radioButtonDATA.IsChecked ?? false)
            {
                if (!validaDatas())
                    return;

                string ini = String.Format("{0:dd/MM/yyyy}", datePickerInicio.SelectedDate);
                string fim = String.Format("{0:dd/MM/yyyy}", datePickerFinal.SelectedDate);

                // isUnico only changes the last argument of ArquivoMFD, 1 when set and 0
                // otherwise; every other argument is the same in both calls.
                if(gerarWindow.isUnico)
                {
                    if (ComandosImpressoraFiscal.ArquivoMFD("", ini, fim, "D", "01", selectedForma, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(),1))
                        MessageBox.Show("Gerado com Sucesso");
                }
                else
                {
                    if (ComandosImpressoraFiscal.ArquivoMFD("", ini, fim, "D", "01", selectedForma, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(),0))
                        MessageBox.Show("Gerado com Sucesso");
                }
            }
            else
                if (radioButtonCOO.IsChecked ?? false)
                {
                    if (!validaCOO())
                        return;
                    if (gerarWindow.isUnico)
                    {
                        // COO bounds are zero-padded to six digits, as in the mirror above.
                        if (ComandosImpressoraFiscal.ArquivoMFD("", textBoxInicio.Text.PadLeft(6, '0'), textBoxFim.Text.PadLeft(6, '0'), "C", "01", selectedForma, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(),1))
                            MessageBox.Show("Gerado com Sucesso");
                    }
                    else
                    {
                        if (ComandosImpressoraFiscal.ArquivoMFD("", textBoxInicio.Text.PadLeft(6,'0'), textBoxFim.Text.PadLeft(6, '0'), "C", "01", selectedForma, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(),0))
                            MessageBox.Show("Gerado com Sucesso");
                    }
                }
            else
                        MessageBox.Show("Método não Implementado para CRZ");
        }


        /// <summary>
        /// Queries the SAT linked to the current ECF and shows either an error or the detail fields
        /// of the reply.
        /// </summary>
        private void button10_Click(object sender, RoutedEventArgs e)
        {
            ECF impressora = DicionariosCurrent.GetImpressoraCurrent();

            // An ECF without a SAT serial number cannot be queried, so the user is told and
            // nothing is sent.
            if (String.IsNullOrEmpty(impressora.numeroSerieSAT))
            {
                MessageBox.Show("SAT NÃO HAILITADO PARA A ECF ATUAL");
                return;
            }

            Random rnd = new Random();
            // Random.Next excludes its upper bound, so the session number is a six-digit value
            // from 100000 to 999998.
            int numero = rnd.Next(100000, 999999);

            String ret = FentaNia.Helpers.Util.ConsularSAT(numero, impressora.numeroSerieSAT);

            // An empty reply ends the handler without any message.
            if (String.IsNullOrEmpty(ret))
            {
                return;
            }

            // A reply with no "|" separator is not field data, so it is shown to the user
            // unchanged.
            if (!ret.Contains("|"))
            {
                MessageBox.Show(ret);
                return;
            }


            List<string> parametrosRetorno = ret.Split(new char[] { '|' }).ToList();

            // The first field is compared in lower case, so "ERRO" and "Erro" also count as an
            // error; the second field holds the message shown.
            if (parametrosRetorno[0].ToLower() == "erro")
            {
                MessageBox.Show("DIFICULDADE AO CONSULTAR SAT\n\n" + parametrosRetorno[1]);
                return;
            }

            // All the split fields, including the first, are handed to the notice control for
            // display.
            DetalhesAvisoControl aviso = new DetalhesAvisoControl();
            aviso.ExibeAviso(parametrosRetorno);
        }//end button10_Click

        /// <summary>
        /// Runs the Z reduction, which closes the fiscal day, after a permission check and two
        /// confirmations.
        /// </summary>
        private void button1_Copy_Click(object sender, RoutedEventArgs e)
        {
            bool isLogged = Autenticacao.Permissao.Permissao.VerificarPermissao(5, 13);
            if (!isLogged)
            {
                return;
            }

            // The first dialog must be OK to go on. In the second, OK aborts and Cancel runs the
            // reduction, so the user must pick Cancel to close the day.
            if (MessageBox.Show("Deseja executar a Redução Z agora ?\n\nATENÇÃO: ESSA AÇÃO ENCERRA O DIA NA IMPRESSORA, IMPEDINDO A REALIZAÇÃO DE NOVAS VENDAS NELA", "CONFIRMAÇÃO REDUÇÃO Z", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                if (MessageBox.Show("DESEJA ABORTAR A REDUÇÃO Z AGORA ?\n\nOK - ABORTA\nCancela - EXECUTA REDUÇÃO Z", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    return;
                }
            }
            else
            {
                return;
            }

            textBlockMsg.Text = "";
            // Empty arguments are passed for both parameters of ReducaoZ.
            if (ComandosImpressoraFiscal.ReducaoZ("", ""))
                textBlockMsg.Text = "Redução Z gerada com sucesso no ECF";
        }

        /// <summary>
        /// Communication test: the message is set only when ImpressoraLigada reports the printer is
        /// on.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            textBlockMsg.Text = "";
            if (ComandosImpressoraFiscal.ImpressoraLigada())
                textBlockMsg.Text = "TESTE DE COMUNICAÇÃO OK";
        }

        /// <summary>
        /// Forces the cancel of the last fiscal coupon. Closing the confirmation without OK returns
        /// Cancel and stops here.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Cancelar ultimo cupom fiscal ?\n\nESSA AÇÃO NÃO REMOVE VENDAS DO CAIXA", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            textBlockMsg.Text = "";
            if (ComandosImpressoraFiscal.CancelaCupom())
            {
                textBlockMsg.Text = "CANCELAMENTO CUPOM FORÇADO REALIZADO";
            }
        }

        /// <summary>
        /// Maps the pending-reduction code to a message: 0 ready to sell, 1 waiting for a Z
        /// reduction, 2 already reduced today, and any other value is an error.
        /// </summary>
        private void button12_Click_1(object sender, RoutedEventArgs e)
        {
            int result = ComandosImpressoraFiscal.ReducaoZPendente(true);

            if (result == 0)
            {
                MessageBox.Show("ECF normal, pronta para fazer vendas");
            }
            else if (result == 1)
            {
                MessageBox.Show("ECF aguardando REDUÇÃO Z");
            }
            else if (result == 2)
            {
                MessageBox.Show("REDUÇÃO Z JÁ EMITIDA HOJE\n\nECF BLOQUEADA ATÉ AMANHÃ");
            }
            else
            {
                MessageBox.Show("ERRO: DIFICULDADE AO VERIFICAR SE TEM REDUÇÃO Z PENDENTE");
            }
        }

        /// <summary>
        /// Builds an MFD file with fixed options (form 1, single file). If either date is missing
        /// it switches to date mode and fills in the whole previous month.
        /// </summary>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            if (!datePickerInicio.SelectedDate.HasValue || !datePickerFinal.SelectedDate.HasValue)
            {
                radioButtonDATA.IsChecked = true;

                // Only the year and month of the shifted date are used. For example, run in March
                // of a non-leap year, the range becomes February 1 to February 28.
                DateTime mesPassado = DateTime.Now.AddMonths(-1);
                int ultimoDiaMesPassado = DateTime.DaysInMonth(mesPassado.Year, mesPassado.Month);
                datePickerInicio.SelectedDate = DateTime.Parse(mesPassado.Year.ToString() + "/" + mesPassado.Month.ToString("00") + "/01");
                datePickerFinal.SelectedDate = DateTime.Parse(mesPassado.Year.ToString() + "/" + mesPassado.Month.ToString("00") + "/" + ultimoDiaMesPassado);


            }

            // This test runs after the defaults above, so a forced date range goes straight to
            // validation and generation.
            if (radioButtonDATA.IsChecked ?? false)
            {
                if (!validaDatas())
                    return;

                string ini = String.Format("{0:dd/MM/yyyy}", datePickerInicio.SelectedDate);
                string fim = String.Format("{0:dd/MM/yyyy}", datePickerFinal.SelectedDate);

                if (ComandosImpressoraFiscal.ArquivoMFD("", ini, fim, "D", "01", 1, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(),1))
                    MessageBox.Show("Gerado com Sucesso");
            }
            else
                if (radioButtonCOO.IsChecked ?? false)
                {
                    if (!validaCOO())
                        return;
                    if (ComandosImpressoraFiscal.ArquivoMFD("", textBoxInicio.Text.PadLeft(6, '0'), textBoxFim.Text.PadLeft(6, '0'), "C", "01", 1, DicionariosMem.GetChavePublicaSoft(), DicionariosMem.GetChavePrivadaSoft(),1))
                        MessageBox.Show("Gerado com Sucesso");
                }
                else
                    MessageBox.Show("Método não Implementado para CRZ");
        }

        /// <summary>
        /// Fires the cash drawer; the message appears only when AcionaGaveta reports success.
        /// </summary>
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            textBlockMsg.Text = "";
            if (ComandosImpressoraFiscal.AcionaGaveta(1, true))
            {
                textBlockMsg.Text = "GAVETA ACIONADA";
            }
        }
    }
}
