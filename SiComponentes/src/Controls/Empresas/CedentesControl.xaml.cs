/*
 * A screen for editing cedente records through a WCF RIA Services DomainDataSource (riaDominio)
 * that shares the DadosContext in contexto. Picking a row in dataGrid sets Current, and its setter
 * points the instructions grid, the person search, the combos and the detail panel at that record.
 * Picking a bank narrows the carteira, instrução and espécie lists to that bank. Saving copies the
 * combo choices into current, checks the required ids and submits. Instructions are added to or
 * removed from current.CedentesInstrucoes before that submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;
using SiComponentes.Controls.Pessoa;
using System.ComponentModel;

namespace SiComponentes.Controls.Empresas
{
    public partial class CedentesControl : UserControl
    {

        private Cedentes current;
        public Cedentes Current
        {
            // Assigning null only stores it and returns, so the controls keep showing the previous
            // record.
            set
            {
                current = value;
                if (current == null)
                    return;

                
                // Clearing ItemsSource first makes the grid drop its old binding before the new
                // record's collection is attached.
                dataGridInstrucoes.ItemsSource = null;
                dataGridInstrucoes.ItemsSource = current.CedentesInstrucoes;

                buscaPessoa.IdPessoa = current.idPessoa;
                // Changing SelectedValue here raises comboBanco_SelectionChanged, which refills
                // the carteira and espécie lists for that bank before the next two lines select in
                // them; if the bank stays the same, the lists from the last bank are kept.
                comboBanco.SelectedValue = current.idBancos;
                comboEspecieDoc.SelectedValue = current.idEspecieDocumentoCedentes;
                comboCarteira.SelectedValue = current.idCarteirasCedentes;

                gridDeta.DataContext = Current;
            }
            get
            {
                return current;
            }
        }
        /// <summary>
        /// One context serves the data source, the busy check before saving and the Detach in
        /// btnRemover_Click.
        /// </summary>
        ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();
        /// <summary>
        /// These three lists are built in the constructor and only filtered by bank afterwards,
        /// never rebuilt.
        /// </summary>
        FentaNia.Dicionarios.CarteirasCedentesCadastrados carteirasCedentes = null;
        FentaNia.Dicionarios.TipoInstrucoesCedentesCadastrados tipoInstrucoesCedentesCadastrados = null;
        FentaNia.Dicionarios.EspecieDocumentoCedentesCadastrados especieDocumentoCedentesCadastrados = null;
        public CedentesControl()
        {
            InitializeComponent();
         
            comboBanco.ItemsSource = DicionariosMem.GetBancos();
            carteirasCedentes = new FentaNia.Dicionarios.CarteirasCedentesCadastrados();
            tipoInstrucoesCedentesCadastrados = new FentaNia.Dicionarios.TipoInstrucoesCedentesCadastrados();
            especieDocumentoCedentesCadastrados = new FentaNia.Dicionarios.EspecieDocumentoCedentesCadastrados();
            riaDominio.DomainContext = contexto;
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize matches the pager so each load fetches one page.
            riaDominio.LoadSize = dataPager1.PageSize;
        }

        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
            }
        }
      

        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The saved message appears only when TrataErros returns true for the submit result.
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
                MessageBox.Show("DADOS SALVOS");

        }

        /// <summary>
        /// Combo choices are copied into current before the checks, so the ids checked are the ones
        /// on screen. Each missing field adds one line; with no bank and no carteira chosen, both
        /// messages appear together and nothing is submitted.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (comboBanco.SelectedItem != null)
            {
                DraleRio.MyModels.ListaDado banco = comboBanco.SelectedItem as DraleRio.MyModels.ListaDado;
                current.idBancos = banco.Id;


            }
            if (comboCarteira.SelectedItem != null)
            {
                DraleRio.Models.CarteirasCedentes carteira = comboCarteira.SelectedItem as DraleRio.Models.CarteirasCedentes;
                current.carteira = carteira.carteira;
                current.idCarteirasCedentes = carteira.idCarteirasCedentes;


            }

            if (comboEspecieDoc.SelectedItem != null)
            {
                DraleRio.Models.EspecieDocumentoCedentes especieDocumentoCedentes = comboEspecieDoc.SelectedItem as DraleRio.Models.EspecieDocumentoCedentes;
                current.idEspecieDocumentoCedentes = especieDocumentoCedentes.idEspecieDocumentoCedentes;
            }

            string msg = "";
            if (current.idPessoa <= 0)
            {
                msg += "SELECIONE UMA EMPRESA\n";
            }
            if (current.idBancos <= 0)
            {
                msg += "SELECIONE UM BANCO\n";
            }
            if (!current.idCarteirasCedentes.HasValue)
            {
                msg += "SELECIONE A CARTEIRA\n";
            }
            if (!current.idEspecieDocumentoCedentes.HasValue)
            {
                msg += "SELECIONE A ESPECIE DOCUMENTO\n";
            }

            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
                return;
            }

            // While a load or submit is running the click does nothing and shows no message.
            if (!contexto.IsLoading && !contexto.IsSubmitting)
            {
                this.riaDominio.SubmitChanges();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Undoes all pending changes held by the data source, including records added by
            // Button_Click_2 and instructions added since the last save.
            riaDominio.RejectChanges();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // The new record goes through the setter so every control binds to it. Adding it to
            // DataView makes the next SubmitChanges insert it.
            Current = new Cedentes();
            
            riaDominio.DataView.Add(Current);
        }

        private void buscaPessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to Current matter. Clearing the search sets idPessoa to 0, which the
            // save check rejects.
            if (e.PropertyName == "Current")
            {
                if (buscaPessoa.Current == null)
                    current.idPessoa = 0;
                else
                    current.idPessoa = buscaPessoa.Current.idPessoa;
            }
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // A null selection, for example while the grid reloads, keeps the previous Current.
            if (dataGrid.SelectedItem == null)
            {
                return;

            }

            Current = dataGrid.SelectedItem as Cedentes;
            
        }

        private void comboBanco_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBanco.SelectedItem == null)
            {
                return;
            }

            var banco = comboBanco.SelectedItem as DraleRio.MyModels.ListaDado;

            comboCarteira.ItemsSource = null;
            // Where is lazy and runs again each time the combo enumerates the list; with bank Id 5
            // only entries whose idBancos is 5 show.
            comboCarteira.ItemsSource = carteirasCedentes.ListaTodosCarteirasCedentes.Where(it => it.idBancos == banco.Id);

            comboInstrucoes.ItemsSource = null;
            comboInstrucoes.ItemsSource = tipoInstrucoesCedentesCadastrados.ListaTodosTipoInstrucoesCedentes.Where(it => it.idBancos == banco.Id);

            comboEspecieDoc.ItemsSource = null;
            comboEspecieDoc.ItemsSource = especieDocumentoCedentesCadastrados.ListaTodosEspecieDocumentoCedentes.Where(it => it.idBancos == banco.Id);
        }

        private void btnIncluir_Click(object sender, RoutedEventArgs e)
        {
            if (comboInstrucoes.SelectedItem == null)
            {
                MessageBox.Show("Selecione a instrução desejada");
                return;
            }

            // Both boxes must not be empty, but "0" in one still passes here and is caught by the
            // next check.
            if (String.IsNullOrEmpty(txtDia.Text) && String.IsNullOrEmpty(txtValor.Text))
            {
                MessageBox.Show("Informe os dias ou o valor");
                return;
            }

            int dias = 0;
            decimal valor = 0;

            // A failed parse leaves 0, so text such as "abc" counts as no value; decimal.TryParse
            // reads the number by the current culture.
            int.TryParse(txtDia.Text, out dias);
            decimal.TryParse(txtValor.Text, out valor);

            if (dias <= 0 && valor <= 0)
            {
                MessageBox.Show("Informe os dias ou o valor válido");
                return;
            }

            var instrucao = comboInstrucoes.SelectedItem as TipoInstrucoesCedentes;

            string descricao = instrucao.descricao;

            // Typed text replaces the instruction type's own description.
            if (!String.IsNullOrEmpty(txtInstrucao.Text))
            {
                descricao = txtInstrucao.Text;
            }

            var ci = new CedentesInstrucoes
            { 
                codigo = instrucao.codigo,
                descricao = descricao,
                numeroDias = dias,
                valor = valor
            };

            // Zero or negative days or value are stored as null, not 0; days 10 with value 0 gives
            // numeroDias 10 and valor null.
            if (dias <= 0)
                ci.numeroDias = null;

            if (valor <= 0)
                ci.valor = null;

            current.CedentesInstrucoes.Add(ci);
            txtInstrucao.Text = txtDia.Text = txtValor.Text = "";
            comboInstrucoes.Focus();
        }

        private void btnRemover_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridInstrucoes.SelectedItem == null)
            {
                return;
            }

            CedentesInstrucoes instrucao = dataGridInstrucoes.SelectedItem as CedentesInstrucoes;
            current.CedentesInstrucoes.Remove(instrucao);

            // An instruction with id 0 is not yet saved; detaching it keeps the context from
            // inserting it on the next submit after it has left the collection.
            if (instrucao.idCedentesInstrucoes == 0 && contexto.CedentesInstrucoes.Contains(instrucao))
            {
                contexto.CedentesInstrucoes.Detach(instrucao);
            }
        }

        private void comboCarteira_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void comboInstrucoes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboInstrucoes.SelectedItem == null)
            {
                return;
            }

            var tipo = comboInstrucoes.SelectedItem as TipoInstrucoesCedentes;

            // The fields are cleared so numbers typed for the previous type do not carry over.
            txtValor.Text = "";
            txtDia.Text = "";
            txtInstrucao.Text = "";
            

            // valDias 0 enables both fields, 1 enables only days, 2 enables only value; any other
            // number leaves the fields enabled or disabled as before.
            if (tipo.valDias == 0)
            {
                txtDia.IsEnabled = true;
                txtValor.IsEnabled = true;
            }

            if (tipo.valDias == 1)
            {
                txtDia.IsEnabled = true;
                txtValor.IsEnabled = false;
            }
            else if (tipo.valDias == 2)
            {
                txtDia.IsEnabled = false;
                txtValor.IsEnabled = true;
            }


        }
    }
}
