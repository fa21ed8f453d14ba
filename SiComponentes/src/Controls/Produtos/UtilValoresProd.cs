using System;
using System.Linq;
using System.Windows.Controls;
using DraleRio.Models;
using SiComponentes.Controls.Produtos;

namespace SiComponentes.Helpers
{
    public static partial class Util
    {
        /// <summary>
        /// Aplica a escolha da AplicarValorWindow (sender, fechada com Aplicar) aos produtos marcados na grade. Preços e
        /// custo: troca pelo valor ou muda em %, com duas casas. Margens (guardadas como fator, 1,5 = 50%): "trocar"
        /// recebe a porcentagem (50 vira 1,5) e os modos em % mudam o fator; o preço da margem é refeito pelo custo. O
        /// custo novo refaz os três preços pelas margens. Devolve quantos produtos mudaram.
        /// </summary>
        public static int AtualizaValoresProd(object sender, DataGrid grade)
        {
            AplicarValorWindow tela = sender as AplicarValorWindow;
            if (tela == null || tela.DialogResult != true || grade == null)
                return 0;

            int alterados = 0;
            foreach (Produtos p in grade.SelectedItems.OfType<Produtos>().ToList())
            {
                AplicaValor(p, tela.Campo, tela.Modo, tela.Valor);
                alterados++;
            }
            return alterados;
        }

        /// <summary>A alteração em lote num produto (as regras de AtualizaValoresProd).</summary>
        public static void AplicaValor(Produtos p, CampoValorProduto campo, ModoValorProduto modo, decimal valor)
        {
            switch (campo)
            {
                case CampoValorProduto.ValorVenda:
                    p.valorVenda = Math.Round(AplicarValorWindow.NovoValor(p.valorVenda, modo, valor), 2);
                    break;
                case CampoValorProduto.ValorAtacado:
                    p.valorAtacado = Math.Round(AplicarValorWindow.NovoValor(p.valorAtacado, modo, valor), 2);
                    break;
                case CampoValorProduto.ValorPromocional:
                    p.valorPromocional = Math.Round(AplicarValorWindow.NovoValor(p.valorPromocional, modo, valor), 2);
                    break;
                case CampoValorProduto.MargemVenda:
                    p.margemVenda = NovaMargem(p.margemVenda, modo, valor);
                    AtualizaMargemVenda(p, null);
                    break;
                case CampoValorProduto.MargemAtacado:
                    p.margemAtacado = NovaMargem(p.margemAtacado, modo, valor);
                    AtualizaMargemAtacado(p, null);
                    break;
                case CampoValorProduto.MargemPromocional:
                    p.margemPromocao = NovaMargem(p.margemPromocao, modo, valor);
                    AtualizaMargemPromocional(p, null);
                    break;
                case CampoValorProduto.Custo:
                    p.valorCusto = Math.Round(AplicarValorWindow.NovoValor(p.valorCusto, modo, valor), 2);
                    AtualizaMargemVenda(p, null);
                    AtualizaMargemAtacado(p, null);
                    AtualizaMargemPromocional(p, null);
                    break;
            }
        }

        private static decimal NovaMargem(decimal fator, ModoValorProduto modo, decimal valor)
        {
            if (modo == ModoValorProduto.Trocar)
                return Math.Round(1 + valor / 100, 4);
            return AplicarValorWindow.NovoValor(fator, modo, valor);
        }
    }
}
