using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Enumerators;
using FentaNia.Helpers;
using ZenviRix.Services;

namespace SiComponentes.Controls.Veiculos
{
    /// <summary>
    /// Lançamento de uma despesa ou receita de veículo: nova (NovaDespesasVeiculos) ou carregada
    /// pelo id (IdDespesasVeiculos), salva no servidor pelo mesmo contexto.
    /// </summary>
    public partial class DespesaVeiculoControl : UserControl
    {
        /// <summary>
        /// One context loads, adds and saves the entry, so only entries tracked here are submitted.
        /// </summary>
        private readonly DadosContext contexto = new DadosContext();
        private readonly TipoDespesaVeiculoCadastrados tipoDespesaVeiculoCadastrados;
        private DespesasVeiculos despesaCurrent;
        private int idDespesasVeiculos;
        private TipoTela tipoTela = TipoTela.Exibicao;

        public DespesaVeiculoControl()
        {
            InitializeComponent();
            tipoDespesaVeiculoCadastrados = new TipoDespesaVeiculoCadastrados();
            comboTipo.ItemsSource = tipoDespesaVeiculoCadastrados.ListaTodosTipoDespesaVeiculo;
            // The control starts read-only until NovaDespesasVeiculos or the caller sets Novo or
            // Modificar.
            TipoTela = TipoTela.Exibicao;
        }

        /// <summary>
        /// Novo e Modificar liberam a edição; aberto só pelo id (detalhes), o lançamento fica só
        /// para leitura.
        /// </summary>
        public TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                // Any other TipoTela, Exibicao included, disables the inputs and hides Salvar.
                bool editavel = tipoTela == TipoTela.Novo || tipoTela == TipoTela.Modificar;
                ManipulaEntradaDados.AtivaDesativa(gridDados.Children, editavel);
                hyperlinkButtonSalvar.Visibility = editavel ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public DespesasVeiculos DespesaCurrent
        {
            get { return despesaCurrent; }
            set
            {
                despesaCurrent = value;
                // Null clears the binding but leaves the combo and driver search as they were.
                this.DataContext = despesaCurrent;
                if (despesaCurrent == null)
                    return;
                // If no type matches, the combo is left empty. Setting it raises
                // comboTipo_SelectionChanged, which copies receita from the type onto the entry.
                comboTipo.SelectedItem = tipoDespesaVeiculoCadastrados.ListaTodosTipoDespesaVeiculo.FirstOrDefault(t => t.idTipoDespesaVeiculo == despesaCurrent.idTipoDespesaVeiculo);
                // Without a driver, buscaMotorista keeps whatever it was showing.
                if (despesaCurrent.idMotorista != null)
                    buscaMotorista.IdPessoa = despesaCurrent.idMotorista.Value;
            }
        }

        public int IdDespesasVeiculos
        {
            get { return idDespesasVeiculos; }
            set
            {
                idDespesasVeiculos = value;
                // Each assignment starts a new load. LoadOk replaces DespesaCurrent with the
                // result, or with null if the id is not found.
                contexto.Load(contexto.GetDespesasVeiculosByIdQuery(idDespesasVeiculos), LoadOk, null);
            }
        }

        /// <summary>
        /// Começa um lançamento de hoje, no ponto de venda atual e na situação 1 (ativo).
        /// </summary>
        public void NovaDespesasVeiculos()
        {
            DespesasVeiculos nova = new DespesasVeiculos();
            // The date includes the current time, not just the day.
            nova.data = DateTime.Now;
            nova.idSituacoesItens = 1;
            ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            // Without a current printer, idECF keeps its default.
            if (ecf != null)
                nova.idECF = ecf.idECF;
            DraleRio.MyModels.Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
            if (usuario != null)
                nova.operador = usuario.Nome;
            // The entry is added before binding so the save inserts it.
            contexto.DespesasVeiculos.Add(nova);
            DespesaCurrent = nova;
            TipoTela = TipoTela.Novo;
        }

        private void LoadOk(LoadOperation<DespesasVeiculos> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                detalhesAvisoControl1.ExibeAviso("Dificuldade ao carregar o lançamento\n\nERRO: " + lo.Error.Message, SiUtilVisual.TipoMensagen.Erro);
                return;
            }
            DespesaCurrent = lo.Entities.FirstOrDefault();
        }

        private void buscaVeiculo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (despesaCurrent != null && buscaVeiculo.Current != null)
                despesaCurrent.idVeiculos = buscaVeiculo.Current.idVeiculos;
        }

        private void buscaMotorista_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current" && despesaCurrent != null)
                despesaCurrent.idMotorista = buscaMotorista.Current == null ? (int?)null : buscaMotorista.Current.idPessoa;
        }

        private void comboTipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TipoDespesaVeiculo tipo = comboTipo.SelectedItem as TipoDespesaVeiculo;
            if (despesaCurrent != null && tipo != null)
            {
                despesaCurrent.idTipoDespesaVeiculo = tipo.idTipoDespesaVeiculo;
                // receita follows the type, so changing the type can turn an expense into income.
                despesaCurrent.receita = tipo.receita;
            }
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (despesaCurrent == null)
                return;
            string erros = "";
            // 0 means no vehicle is chosen. Only the vehicle and the type are required.
            if (despesaCurrent.idVeiculos <= 0)
                erros += "Escolha o veículo\n";
            if (despesaCurrent.idTipoDespesaVeiculo == null)
                erros += "Escolha o tipo\n";
            if (erros != "")
            {
                detalhesAvisoControl1.ExibeAviso(erros);
                return;
            }
            contexto.SubmitChanges(SalvoOk, null);
        }

        private void SalvoOk(SubmitOperation so)
        {
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                detalhesAvisoControl1.ExibeAviso("Dificuldade ao salvar\n\nERRO: " + so.Error.Message, SiUtilVisual.TipoMensagen.Erro);
                return;
            }
            detalhesAvisoControl1.ExibeAviso("Salvo com sucesso");
        }

        private void hyperlinkButtonClose_Click(object sender, RoutedEventArgs e)
        {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }
    }
}
