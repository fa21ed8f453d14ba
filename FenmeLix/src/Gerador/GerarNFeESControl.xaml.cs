/*
 * Looks up a fiscal document or cupom by number for the current empresa and loads it as an NFE.
 * Lets the user choose a destinatário and set PIS/COFINS per item or for all items, then opens the
 * note in a new NFe tab in Modificar or Autorizar mode. The shared state is nfeCurrent:
 * LoadCompleto sets it, and the other handlers read or edit it. The search must therefore complete
 * before the editing and generating actions do anything. Choosing a destinatário rewrites every
 * item's CFOP, depending on whether that person's UF matches the empresa's.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Enumerators;
using SiUtilVisual;

namespace FenmeLix.Gerador
{
    public partial class GerarNFeESControl : UserControl
    {
        /// <summary>
        /// The NFE from the last search that found something, or null otherwise; the handlers edit
        /// this instance in place, and it is also the DataContext of gridDetaNFE.
        /// </summary>
        private NFE nfeCurrent;

        public GerarNFeESControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Collects every problem into one message instead of stopping at the first, shows it
        /// through detalhesAvisoControl1, and only then asks for confirmation before opening
        /// NFeControl in Modificar mode.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (nfeCurrent == null)
            {
                MessageBox.Show("Nenhuma nota para gerar");
                return;
            }

            var erros = "";
            var nfe = nfeCurrent;
            if (!nfe.idPessoaDestinatario.HasValue)
            {
                // Each problem adds one line, so a note with no destinatário and two items without
                // CFOP yields a three-line warning.
                erros += "Informe um destintário para a nota\n";
            }

            foreach (var item in nfe.ItensNFE)
            {
                if (string.IsNullOrEmpty(item.codigoCFOP))
                {
                    erros += "ITEM " + item.item + " - Informe o CFOP\n";
                }
            }

            if (!string.IsNullOrEmpty(erros))
            {
                detalhesAvisoControl1.ExibeAviso(erros, TipoMensagen.Aviso);
                return;
            }

            if (MessageBox.Show("Gerar NF-e agora ?", "Confirmação",
                                MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }


            // The tab receives the same NFE instance, so edits made in this control carry over to
            // it.
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e", "",
                                                     new NFe.NFeControl(nfe, NFe.NFeMediator.ModoNFe.Modificar), 0);
        }

        private void buttonBusca_Click(object sender, RoutedEventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// The search needs a current empresa and an integer in textBoxBusca; the last argument of
        /// GerarNFEFromESQuery is 1 when searching by cupom and 0 otherwise.
        /// </summary>
        private void Pesquisar()
        {
            var empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null)
            {
                MessageBox.Show("Nenhuma empresa definida no sistema.\n\nSelecione uma empresa de trabalho");
                return;
            }

            var i = -1;
            // Text that does not parse as an int stops the search before any query is built.
            if (!int.TryParse(textBoxBusca.Text, out i))
            {
                MessageBox.Show("Informe um documento/cupom fiscal inteiro maior que zero e menor que 999999");
                return;
            }

            var dados = new DadosContext();

            EntityQuery<NFE> res;
            // IsChecked is a bool?, so a null state counts as unchecked and selects mode 0.
            if (radioButtonByCF.IsChecked.HasValue && radioButtonByCF.IsChecked.Value)
            {
                res = dados.GerarNFEFromESQuery(empresa.idEmpresa, i, 1);
            }
            else
            {
                res = dados.GerarNFEFromESQuery(empresa.idEmpresa, i, 0);
            }

            // Load runs asynchronously; the result arrives in LoadCompleto, which also turns the
            // busy indicator back off.
            dados.Load(res, LoadCompleto, null);
            busyIndicator1.IsBusy = true;
        }

        private void LoadCompleto(LoadOperation<NFE> lo)
        {
            // Cleared before the error check so the indicator also stops when the load failed.
            busyIndicator1.IsBusy = false;

            if (!detalhesAvisoControl1.TrataErros(lo, null))
            {
                return;
            }


            // Only the first returned entity is used; the return inside the loop skips any others
            // and the not-found branch.
            foreach (var nfe in lo.Entities)
            {
                nfeCurrent = nfe;

                itensNFEViewSource.Source = nfe.ItensNFE;

                gridDetaNFE.DataContext = nfeCurrent;

                return;
            }

            // Reached only when the load returned no entities, so the previous note is dropped
            // from the item list.
            nfeCurrent = null;
            itensNFEViewSource.Source = null;
            MessageBox.Show("Documento/Cupom fiscal não localizado");
        }

        /// <summary>
        /// Each item row has its own combo whose Tag carries that item's idItensNFE. Index 0
        /// applies CST 1 with COFINS 3% and PIS 0.65% on totalComercial. Any other index sets CST
        /// 9, tipoCalculo -1, and clears rate, base and value.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            const int percent = 100;

            var cb = sender as ComboBox;
            // Tag must hold something Convert.ToInt32 can read, such as the id as a number or
            // numeric string.
            var id = Convert.ToInt32(cb.Tag);

            var item = nfeCurrent.ItensNFE.FirstOrDefault(it => it.idItensNFE == id);
            if (item == null)
            {
                return;
            }

            if (cb.SelectedIndex == 0)
            {
                item.codigoSituacaoTributariaCOFINS = 1;
                item.tipoCalculoCOFINS = 0;
                item.aliquotaCOFINS = 3m;
                item.baseCalculoCOFINS = item.totalComercial;

                // Worked example: totalComercial 200 gives valorCOFINS 3 * 200 / 100 = 6.00
                // and, below, valorPIS 0.65 * 200 / 100 = 1.30. The rates are percentages, so the
                // result is divided by percent.
                item.valorCOFINS = (item.aliquotaCOFINS * item.baseCalculoCOFINS) / percent;

                item.codigoSituacaoTributariaPIS = 1;
                item.tipoCalculoPIS = 0;
                item.aliquotaPIS = 0.65m;
                item.baseCalculoPIS = item.totalComercial;

                item.valorPIS = (item.aliquotaPIS * item.baseCalculoPIS) / percent;
            }
            else
            {
                // 09 is an ordinary int literal, equal to 9.
                item.codigoSituacaoTributariaCOFINS = 09;
                item.tipoCalculoCOFINS = -1;
                item.aliquotaCOFINS = null;
                item.baseCalculoCOFINS = null;
                item.valorCOFINS = null;

                item.codigoSituacaoTributariaPIS = 09;
                item.tipoCalculoPIS = -1;
                item.aliquotaPIS = null;
                item.baseCalculoPIS = null;
                item.valorPIS = null;
            }
        }

        /// <summary>
        /// Only reacts to changes of Current with a non-null person. Sets the destinatário and
        /// overwrites every item's CFOP: 6102 when the person's codigoUF differs from the empresa
        /// pessoa's, 5102 when they match, replacing any CFOP typed before.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaPessoaAutoCompleteControl1.Current != null)
                {
                    var nfe = nfeCurrent;
                    var empresa = DicionariosCurrent.GetEmpresaCurrent();

                    if (nfe == null)
                    {
                        return;
                    }

                    // This satisfies the destinatário check made by both generate buttons.
                    nfe.idPessoaDestinatario = buscaPessoaAutoCompleteControl1.Current.idPessoa;

                    if (empresa.Pessoa.codigoUF != buscaPessoaAutoCompleteControl1.Current.codigoUF)
                    {
                        //Outro estado
                        foreach (var item in nfe.ItensNFE)
                        {
                            item.codigoCFOP = "6102";
                        }
                    }
                    else
                    {
                        //Mesmo estado
                        foreach (var item in nfe.ItensNFE)
                        {
                            item.codigoCFOP = "5102";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same validation and confirmation as button1_Click; only the empty-note message and the
        /// Autorizar mode passed to NFeControl differ.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (nfeCurrent == null)
            {
                MessageBox.Show("Nenhuma nota para autorizar");
                return;
            }

            var erros = "";
            var nfe = nfeCurrent;
            if (!nfe.idPessoaDestinatario.HasValue)
            {
                erros += "Informe um destintário para a nota\n";
            }

            foreach (var item in nfe.ItensNFE)
            {
                if (string.IsNullOrEmpty(item.codigoCFOP))
                {
                    erros += "ITEM " + item.item + " - Informe o CFOP\n";
                }
            }

            if (!string.IsNullOrEmpty(erros))
            {
                detalhesAvisoControl1.ExibeAviso(erros, TipoMensagen.Aviso);
                return;
            }

            if (MessageBox.Show("Gerar NF-e agora ?", "Confirmação",
                                MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }


            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e", "",
                                                     new NFe.NFeControl(nfe, NFe.NFeMediator.ModoNFe.Autorizar), 0);
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            // Opens a blank person form in its own tab so a missing destinatário can be
            // registered; nothing here links the new person to the note.
            var dpc = new SiComponentes.Controls.Pessoa.DetalhesPessoaControl();
            dpc.TipoTela = TipoTela.Nova;
            dpc.NovaPessoa();

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Pessoa", "", dpc, 0);
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.Key == Key.Enter)
            {
                Pesquisar();
            }
        }

        /// <summary>
        /// Applies to every item the same clearing that a non-zero combo index applies to one item.
        /// </summary>
        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (nfeCurrent == null)
                return;

            foreach (var item in nfeCurrent.ItensNFE)
            {
                item.codigoSituacaoTributariaCOFINS = 09;
                item.tipoCalculoCOFINS = -1;
                item.aliquotaCOFINS = null;
                item.baseCalculoCOFINS = null;
                item.valorCOFINS = null;

                item.codigoSituacaoTributariaPIS = 09;
                item.tipoCalculoPIS = -1;
                item.aliquotaPIS = null;
                item.baseCalculoPIS = null;
                item.valorPIS = null;

            }
        }

        /// <summary>
        /// Applies to every item the same PIS/COFINS rates that combo index 0 applies to one item.
        /// </summary>
        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            const int percent = 100;

            if (nfeCurrent == null)
                return;

            foreach (var item in nfeCurrent.ItensNFE)
            {
                item.codigoSituacaoTributariaCOFINS = 1;
                item.tipoCalculoCOFINS = 0;
                item.aliquotaCOFINS = 3m;
                item.baseCalculoCOFINS = item.totalComercial;

                // For totalComercial 50 this gives valorCOFINS 3 * 50 / 100 = 1.50, and below
                // valorPIS 0.65 * 50 / 100 = 0.325.
                item.valorCOFINS = (item.aliquotaCOFINS * item.baseCalculoCOFINS) / percent;

                item.codigoSituacaoTributariaPIS = 1;
                item.tipoCalculoPIS = 0;
                item.aliquotaPIS = 0.65m;
                item.baseCalculoPIS = item.totalComercial;

                item.valorPIS = (item.aliquotaPIS * item.baseCalculoPIS) / percent;
            }
        }
    }
}
