using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FentaNia.Enumerators;

namespace SiComponentes.Views.PreVenda
{
    using DraleRio.Models;

    /// <summary>
    /// Aba das pré-vendas. Em TipoTela.Cadastro (ou CadastroOrc) mostra a pré-venda ágil para
    /// lançar; nos outros modos (Busca, BuscaOrc, NOVA = relatório) lista as pré-vendas do período
    /// com o detalhe da escolhida. Repassa os avisos da pré-venda ágil ("DePrevendaPraCupom") e
    /// avisa "AbrePreVenda" quando o usuário pede as pré-vendas feitas.
    /// </summary>
    public partial class PreVendaPage : UserControl, INotifyPropertyChanged
    {
        private TipoTela tipoTela;
        private PreVendaAgilControl preVendaAgil;

        public event PropertyChangedEventHandler PropertyChanged;

        public PreVendaPage()
            : this(TipoTela.Cadastro, false)
        {
        }

        /// <param name="tipoTela">Cadastro/CadastroOrc lançam; os outros modos buscam.</param>
        /// <param name="deApoio">Aberta de outra tela (apoio): sem o menu de cima.</param>
        public PreVendaPage(TipoTela tipoTela, bool deApoio)
        {
            InitializeComponent();
            DeApoio = deApoio;
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                DateTime hoje = DateTime.Today;
                datePickerInicio.SelectedDate = new DateTime(hoje.Year, hoje.Month, 1);
                datePickerFim.SelectedDate = hoje;
            }
            if (deApoio)
                EsconderMenu();
            TipoTela = tipoTela;
        }

        protected void OnPropertyChanged(string nome)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(nome));
        }

        /// <summary>Aberta de outra tela (sem menu).</summary>
        public bool DeApoio { get; private set; }

        /// <summary>Modo da aba; trocar o modo troca o conteúdo.</summary>
        public TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                if (EhCadastro(value))
                    MostraCadastro();
                else
                    MostraBusca();
                OnPropertyChanged("TipoTela");
            }
        }

        /// <summary>Os modos em que a aba lança pré-venda (os outros buscam).</summary>
        public static bool EhCadastro(TipoTela tipo)
        {
            return tipo == TipoTela.Cadastro || tipo == TipoTela.CadastroOrc;
        }

        /// <summary>Passa a aba (de busca) para o lançamento de uma pré-venda nova.</summary>
        public void AbrirNovaPreVenda()
        {
            TipoTela = TipoTela.Cadastro;
        }

        /// <summary>Esconde o menu de cima (Nova / Feitas), como no relatório do SiAdm.</summary>
        public void EsconderMenu()
        {
            stackPanelMenu.Visibility = Visibility.Collapsed;
        }

        private void MostraCadastro()
        {
            gridBusca.Visibility = Visibility.Collapsed;
            if (preVendaAgil == null)
            {
                preVendaAgil = new PreVendaAgilControl();
                preVendaAgil.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
                contentCadastro.Content = preVendaAgil;
            }
            contentCadastro.Visibility = Visibility.Visible;
        }

        private void MostraBusca()
        {
            contentCadastro.Visibility = Visibility.Collapsed;
            gridBusca.Visibility = Visibility.Visible;
        }

        #region Busca

        /// <summary>
        /// Carrega as pré-vendas abertas do período (dias inteiros); a busca numérica é o COO ou o
        /// número da pré-venda, a de texto procura no idu.
        /// </summary>
        public void Buscar()
        {
            if (preVendasDomainDataSource.IsBusy)
                return;
            DateTime inicio = (datePickerInicio.SelectedDate ?? DateTime.Today).Date;
            DateTime fim = (datePickerFim.SelectedDate ?? DateTime.Today).Date;
            textBlockErro.Text = "";
            preVendasDomainDataSource.QueryParameters.Clear();
            preVendasDomainDataSource.QueryParameters.Add(new Parameter { ParameterName = "idVendedor", Value = null });
            preVendasDomainDataSource.QueryParameters.Add(new Parameter { ParameterName = "idCliente", Value = null });
            preVendasDomainDataSource.QueryParameters.Add(new Parameter { ParameterName = "dataInicio", Value = inicio });
            preVendasDomainDataSource.QueryParameters.Add(new Parameter { ParameterName = "dataFim", Value = fim });
            preVendasDomainDataSource.QueryParameters.Add(new Parameter { ParameterName = "valorBusca", Value = textBoxBusca.Text ?? "" });
            preVendasDomainDataSource.QueryParameters.Add(new Parameter { ParameterName = "valorBuscaProduto", Value = "" });
            try
            {
                preVendasDomainDataSource.Load();
            }
            catch (Exception ex)
            {
                textBlockErro.Text = "Dificuldade ao buscar pré-vendas: " + ex.Message;
            }
        }

        private void preVendasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
                textBlockErro.Text = "Dificuldade ao buscar pré-vendas: " + e.Error.Message;
                return;
            }
            dataGridPreVendas.ItemsSource = e.Entities.OfType<PreVendas>().OrderByDescending(it => it.idPreVendas).ToList();
        }

        private void buttonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                Buscar();
        }

        private void dataGridPreVendas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            preVendaDetaControl1.Visibility = Visibility.Collapsed;
        }

        private void buttonDetalhar_Click(object sender, RoutedEventArgs e)
        {
            PreVendas atual = dataGridPreVendas.SelectedItem as PreVendas;
            if (atual == null)
                return;
            preVendaDetaControl1.Visibility = Visibility.Visible;
            preVendaDetaControl1.IdPreVenda = atual.idPreVendas;
        }

        #endregion Busca

        private void buttonNova_Click(object sender, RoutedEventArgs e)
        {
            AbrirNovaPreVenda();
        }

        private void buttonFeitas_Click(object sender, RoutedEventArgs e)
        {
            if (EhCadastro(tipoTela))
                OnPropertyChanged("AbrePreVenda");
            else
                Buscar();
        }
    }
}
