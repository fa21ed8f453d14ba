using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using ZenviRix.Services;

namespace SiComponentes.Controls.Produtos
{
    /// <summary>
    /// Cadastro simplificado de produtos: código (o próximo livre é proposto), código de barras, descrição, unidade,
    /// NCM e preço de venda; grava o produto novo no servidor.
    /// </summary>
    public partial class CadProdSimplificadoControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public CadProdSimplificadoControl()
        {
            InitializeComponent();
            Novo();
        }

        private void Novo()
        {
            textBoxCodigo.Text = "";
            textBoxEAN.Text = "";
            textBoxDescricao.Text = "";
            textBoxNCM.Text = "";
            textBoxPreco.Text = "";
            textBlockAviso.Text = "";
            // The next free code is fetched every time the form is reset.
            contexto.Load(contexto.GetProximoCodigoProdutoQuery(), LoadProximoCodigo, null);
        }

        private void LoadProximoCodigo(LoadOperation<DraleRio.MyModels.CodigoProdutoDado> lo)
        {
            // If the lookup fails, the code box stays empty for manual entry.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                return;
            }
            var proximo = lo.Entities.FirstOrDefault();
            // The proposal fills the box only if it is still empty when the answer arrives, so a
            // code typed in the meantime is kept.
            if (proximo != null && String.IsNullOrEmpty(textBoxCodigo.Text))
            {
                textBoxCodigo.Text = proximo.codigo.ToString();
            }
        }

        private void buttonNovo_Click(object sender, RoutedEventArgs e)
        {
            Novo();
        }

        private void buttonSalvar_Click(object sender, RoutedEventArgs e)
        {
            decimal preco;
            if (String.IsNullOrWhiteSpace(textBoxCodigo.Text) || String.IsNullOrWhiteSpace(textBoxDescricao.Text))
            {
                MessageBox.Show("Informe o código e a descrição do produto");
                return;
            }
            // The price is read in the current culture; zero or a negative price is rejected.
            if (!Decimal.TryParse(textBoxPreco.Text, out preco) || preco <= 0)
            {
                MessageBox.Show("Informe o preço de venda");
                return;
            }

            // The unit text goes to both unidadeEstoque and codigoUnidade. Every product from this
            // form gets 3 decimal places for quantity and 2 for value.
            var produto = new DraleRio.Models.Produtos
            {
                ProdutosBase = new ProdutosBase
                {
                    codigo = textBoxCodigo.Text.Trim(),
                    codigoEAN = textBoxEAN.Text.Trim(),
                    descricao = textBoxDescricao.Text.Trim().ToUpper(),
                    unidadeEstoque = textBoxUnidade.Text.Trim().ToUpper(),
                    codigoUnidade = textBoxUnidade.Text.Trim().ToUpper(),
                    codigoNCM = textBoxNCM.Text.Trim(),
                    casasDecimaisQuantidade = 3,
                    casasDecimaisValor = 2
                },
                valorVenda = preco,
                dataCadastro = DateTime.Now
            };

            contexto.EntityContainer.GetEntitySet<DraleRio.Models.Produtos>().Add(produto);
            busyIndicator1.IsBusy = true;
            contexto.SubmitChanges(SubmitCompleto, produto);
        }

        private void SubmitCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                // Drops the product that failed, so the next Salvar does not send it again
                // alongside a new one.
                contexto.RejectChanges();
                MessageBox.Show("DIFICULDADE AO GRAVAR O PRODUTO\n\nERRO: " + so.Error.Message);
                return;
            }
            textBlockAviso.Text = "Produto " + textBoxCodigo.Text + " gravado";
            MessageBox.Show("Salvo com Sucesso");
            // After a successful save, the form is cleared and the next code is fetched.
            Novo();
        }
    }
}
