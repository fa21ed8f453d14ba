using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Views.PreVenda
{
    using DraleRio.Models;

    /// <summary>
    /// Pré-venda de entrega (delivery): a pré-venda ágil com a referência "DELIVERY hh:mm:ss" e, em
    /// cima, o cliente da entrega com endereço e telefone para o entregador.
    /// </summary>
    public partial class PreVendaEntregaControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public PreVendaEntregaControl()
        {
            InitializeComponent();
            buscaPessoaAutoCompleteControl1.PropertyChanged += buscaPessoa_PropertyChanged;
            // "DePrevendaPraCupom" (ir para o PDV) passa adiante para quem abriu a aba.
            preVendaAgilControl1.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
        }

        protected void OnPropertyChanged(string nome)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(nome));
        }

        /// <summary>Abre uma pré-venda de entrega nova, com referência única pelo horário.</summary>
        public void NovaPreVenda()
        {
            preVendaAgilControl1.AbrirReferencia(ReferenciaEntrega(DateTime.Now));
        }

        /// <summary>Referência de uma entrega aberta no instante dado, ex. "DELIVERY 14:05:33".</summary>
        public static string ReferenciaEntrega(DateTime instante)
        {
            return "DELIVERY " + instante.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Endereço de entrega numa linha: logradouro, número, complemento, bairro e ponto de
        /// referência, na ordem, sem vírgulas sobrando.
        /// </summary>
        public static string EnderecoEntrega(Pessoa pessoa)
        {
            if (pessoa == null)
                return "";
            string endereco = pessoa.logradouro ?? "";
            if (!string.IsNullOrEmpty(pessoa.numero))
                endereco += ", " + pessoa.numero;
            if (!string.IsNullOrEmpty(pessoa.complemento))
                endereco += ", " + pessoa.complemento;
            if (!string.IsNullOrEmpty(pessoa.bairro))
                endereco += " - " + pessoa.bairro;
            if (!string.IsNullOrEmpty(pessoa.pontoReferencia))
                endereco += " (" + pessoa.pontoReferencia + ")";
            return endereco.Trim(' ', ',', '-');
        }

        private void buscaPessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Current")
                return;
            Pessoa pessoa = buscaPessoaAutoCompleteControl1.Current;
            textBlockEndereco.Text = EnderecoEntrega(pessoa);
            string telefone = pessoa == null ? "" : (pessoa.telefone ?? "");
            if (pessoa != null && !string.IsNullOrEmpty(pessoa.telefone2))
                telefone += (telefone.Length > 0 ? " / " : "") + pessoa.telefone2;
            textBlockTelefone.Text = telefone;
        }

        private void buttonNova_Click(object sender, RoutedEventArgs e)
        {
            buscaPessoaAutoCompleteControl1.Clear();
            NovaPreVenda();
        }
    }
}
