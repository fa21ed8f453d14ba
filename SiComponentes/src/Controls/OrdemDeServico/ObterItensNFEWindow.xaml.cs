using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FenmeLix.NFe;
using FentaNia.Abas;
using ZenviRix.Services;

namespace SiComponentes.Controls.OrdemDeServico
{
    /// <summary>
    /// Busca uma NF-e pela chave de acesso e lista os seus itens. Com OK, os itens escolhidos vão
    /// para a O.S. genérica em OsGenericaCurrent como produtos, ou, depois de EmissaoNota, para
    /// uma NF-e nova aberta na tela de NF-e.
    /// </summary>
    public partial class ObterItensNFEWindow : ChildWindow
    {
        private readonly DadosContext contexto = new DadosContext();
        private bool emissaoNota;
        private NFE nfeOrigem;

        public ObterItensNFEWindow()
        {
            InitializeComponent();
        }

        public OrdemServicoGenerica OsGenericaCurrent { get; set; }

        /// <summary>
        /// Os itens escolhidos formam uma NF-e nova em vez de ir para uma O.S.
        /// </summary>
        public void EmissaoNota()
        {
            emissaoNota = true;
            this.Title = "Emitir NF-e de Itens";
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(txtChave.Text))
            {
                MessageBox.Show("Informe a chave de acesso da NF-e");
                return;
            }
            // IsBusy is switched off in LoadOk on every outcome.
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetNFEByChaveQuery(txtChave.Text.Trim()), LoadOk, null);
        }

        private void LoadOk(LoadOperation<NFE> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                // Marking the error as handled keeps the load operation from throwing it; the
                // message is shown instead.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter a NF-e\n\nERRO: " + lo.Error.Message);
                return;
            }
            // Only the first match is used if the query returns several.
            nfeOrigem = lo.Entities.FirstOrDefault();
            if (nfeOrigem == null)
            {
                textBlockAviso.Text = "NF-e não encontrada";
                // On not found the grid is emptied, so items of an earlier nota can no longer be
                // chosen.
                dataGridItens.ItemsSource = null;
                return;
            }
            textBlockAviso.Text = "";
            dataGridItens.ItemsSource = nfeOrigem.ItensNFE.ToList();
        }

        /// <summary>
        /// SelectedItems is untyped; anything that is not an ItensNFE is skipped.
        /// </summary>
        private List<ItensNFE> Selecionados()
        {
            List<ItensNFE> itens = new List<ItensNFE>();
            foreach (object it in dataGridItens.SelectedItems)
            {
                if (it is ItensNFE)
                    itens.Add((ItensNFE)it);
            }
            return itens;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            List<ItensNFE> itens = Selecionados();
            if (itens.Count == 0)
            {
                MessageBox.Show("Escolha ao menos um item");
                return;
            }

            // With emissaoNota unset and no OsGenericaCurrent, nothing is added, but the window
            // still closes with true.
            if (!emissaoNota && OsGenericaCurrent != null)
            {
                foreach (ItensNFE item in itens)
                {
                    // A null idProdutos becomes 0. valorTotal is recomputed and rounded to even at
                    // two places, so 3 × 1.335 = 4.005 gives 4.00.
                    OsGenericaCurrent.ProdutosOrdemServicoGenerica.Add(new ProdutosOrdemServicoGenerica
                    {
                        idProdutos = item.idProdutos ?? 0,
                        codigoProduto = item.codigoProduto,
                        descricaoProduto = item.descricaoProduto,
                        descricaoOcorrencia = "",
                        unidade = item.unidadeComercial,
                        quantidade = item.quantidadeComercial,
                        valorUnitario = item.valorUnitarioComercial,
                        valorTotal = decimal.Round(item.quantidadeComercial * item.valorUnitarioComercial, 2),
                        entrada = false
                    });
                }
            }
            else if (emissaoNota)
            {
                // A nota nova leva emitente, destinatário e natureza da nota de origem, e uma cópia
                // de cada item escolhido.
                NFE nova = new NFE();
                // Grid items come only from a successful load, which also set nfeOrigem, so
                // nfeOrigem is the nota they belong to.
                nova.idPessoaEmitente = nfeOrigem.idPessoaEmitente;
                nova.idPessoaDestinatario = nfeOrigem.idPessoaDestinatario;
                nova.idNaturezaOperacao = nfeOrigem.idNaturezaOperacao;
                nova.modelo = nfeOrigem.modelo;
                foreach (ItensNFE item in itens)
                {
                    // New entities are built because the selected ones stay attached to nfeOrigem.
                    // totalComercial is copied, not recalculated.
                    nova.ItensNFE.Add(new ItensNFE
                    {
                        idProdutos = item.idProdutos,
                        codigoProduto = item.codigoProduto,
                        descricaoProduto = item.descricaoProduto,
                        codigoNCM = item.codigoNCM,
                        codigoCFOP = item.codigoCFOP,
                        unidadeComercial = item.unidadeComercial,
                        unidadeTributada = item.unidadeTributada,
                        quantidadeComercial = item.quantidadeComercial,
                        quantidadeTributada = item.quantidadeTributada,
                        valorUnitarioComercial = item.valorUnitarioComercial,
                        valorUnitarioTributado = item.valorUnitarioTributado,
                        totalComercial = item.totalComercial
                    });
                }
                // The new nota is not submitted here; it only opens in a tab in Nova mode.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova NF-e", new NFeControl(nova, NFeMediator.ModoNFe.Nova));
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
