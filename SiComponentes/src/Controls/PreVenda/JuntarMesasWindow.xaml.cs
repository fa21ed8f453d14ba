/*
 * Dialog that submits a request to join one table's pre-sale items to another table. Assigning pre
 * shows the origin name and its items in the grid. OK checks the destination, then builds a list
 * of tagged entries: origin, destination, one per marked item, and the point of sale when one is
 * current. It serializes that list into a JuntarMesasDado and submits it through a new
 * DadosContext. SaveOk runs when the submit finishes, restores the buttons and closes the dialog
 * on success.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Helpers;
using DraleRio.MyModels;
using ZenviRix.Services;

namespace SiComponentes.Controls.PreVenda
{
    public partial class JuntarMesasWindow : ChildWindow
    {
        PreVendas _pre;

        public PreVendas pre
        {
            get { return _pre; }
            set
            {
                _pre = value;

                // A null pre is stored but leaves the origin box and grid as they were.
                if (_pre != null)
                {
                    txtOrigem.Text = _pre.nomeReferencia;
                    dataGridItens.ItemsSource = _pre.ItensPreVenda;
                }
            }
        }

        public JuntarMesasWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtDestino.Text))
            {
                MessageBox.Show("INFORME O DESTINO");
                return;
            }

            // The check compares the exact text, so "Mesa 1" against "mesa 1" passes as different.
            if (txtOrigem.Text == txtDestino.Text)
            {
                MessageBox.Show("INFORME A ORIGEM E DESTINO DIFERENTES");
                return;
            }

            // Each entry pairs a tag in IdInfo with its value in IdInfo2, for example mesa1/origin
            // name and prod/product code.
            List<ListaDado> listaItens = new List<ListaDado>();
            listaItens.Add(new ListaDado() { IdInfo = "mesa1", IdInfo2 = txtOrigem.Text });
            listaItens.Add(new ListaDado() { IdInfo = "mesa2", IdInfo2 = txtDestino.Text });

            // Only items with marcar set are sent; with none marked, the list holds just the two
            // tables plus the optional point of sale.
            foreach (ItensPreVenda item in _pre.ItensPreVenda)
            {
                if (item.marcar)
                {
                    listaItens.Add(new ListaDado() { IdInfo = "prod", IdInfo2 = item.codigoProduto });
                }
            }

            DraleRio.Models.PontoVenda pdv = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            if (pdv != null)
            {
                listaItens.Add(new ListaDado() { IdInfo = "pdv", IdInfo2 = pdv.idPontoVenda.ToString() });
            }

            string conteudoSerializado = FentaNia.Helpers.Util.SerializarListaDado(listaItens);

            JuntarMesasDado jmDado = new JuntarMesasDado() { id = 1, conteudo = conteudoSerializado };

            DadosContext dc = new DadosContext();
            dc.JuntarMesasDados.Add(jmDado);
            // SubmitChanges returns at once, and SaveOk is called when the server answers.
            dc.SubmitChanges(new Action<SubmitOperation>(SaveOk), null);

            // Disabling OK while the submit is pending keeps a second click from sending another
            // request.
            OKButton.IsEnabled = false;
            busy.IsBusy = true;
        }

        void SaveOk(SubmitOperation lo)
        {
            OKButton.IsEnabled = true;
            busy.IsBusy = false;

            if (lo.HasError)
            {
                // Marking the error handled stops the failed submit from being raised as an
                // unhandled exception.
                lo.MarkErrorAsHandled();

                string erro = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);

                MessageBox.Show("DIFICULDADE AO JUNTAR MESAS\n\nERRO: " + erro);
            }
            else
            {
                MessageBox.Show("Mesas foram unidas com sucesso");
                // Setting DialogResult to true closes the child window and reports success to its
                // opener.
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
