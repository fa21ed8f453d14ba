using System;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Helpers
{
    /// <summary>Resultado da regra de desconto/acréscimo de um item ou de uma venda.</summary>
    public enum PermissaoDescontoExigida
    {
        /// <summary>Dentro do limite do usuário ou do produto: nada a pedir.</summary>
        Nenhuma = 0,
        /// <summary>Desconto além dos limites: pede a permissão de desconto (5/3) com o percentual.</summary>
        DescontoComPercentual = 1,
        /// <summary>Desconto sem base de cálculo (total bruto zero) ou usuário sem limite: permissão 5/3 simples.</summary>
        Desconto = 2,
    }

    /// <summary>
    /// Regras de desconto e acréscimo da tela (as mesmas de AddItemPreVendaWindow): o limite do usuário
    /// (Usuario.tempoExpiraSenha guarda o percentual máximo de desconto) e o do produto (descontoMaximoProd)
    /// valem sobre o bruto mais o acréscimo; passar dos dois pede a permissão 5/3; qualquer acréscimo pede a 5/5.
    /// </summary>
    public static partial class Util
    {
        /// <summary>
        /// Que permissão um desconto exige. bruto = quantidade × unitário + acréscimo; o total líquido abaixo de
        /// bruto − limiteUsuario% e de bruto − limiteProduto% precisa de permissão. Ex.: bruto 100, usuário 5%,
        /// produto 10%: líquido 85 pede; 92 não. Usuário sem limite (0) pede para qualquer desconto positivo.
        /// </summary>
        public static PermissaoDescontoExigida RegraDesconto(decimal bruto, decimal desconto, decimal totalLiquido,
            decimal limiteUsuario, decimal limiteProduto, out decimal percentualDesconto)
        {
            percentualDesconto = bruto > 0 ? Decimal.Round(desconto * 100 / bruto, 2) : 0;
            if (desconto <= 0)
                return PermissaoDescontoExigida.Nenhuma;
            if (limiteUsuario <= 0)
                return PermissaoDescontoExigida.Desconto;

            decimal minimoUsuario = Decimal.Round(bruto - limiteUsuario * bruto / 100, 2);
            decimal minimoProduto = Decimal.Round(bruto - limiteProduto * bruto / 100, 2);
            if (totalLiquido >= minimoUsuario || totalLiquido >= minimoProduto)
                return PermissaoDescontoExigida.Nenhuma;
            return bruto <= 0 ? PermissaoDescontoExigida.Desconto : PermissaoDescontoExigida.DescontoComPercentual;
        }

        /// <summary>
        /// Confere o desconto e o acréscimo de um item de D.A.V., pedindo as permissões que a regra exige.
        /// Devolve false quando alguma permissão é negada.
        /// </summary>
        public static bool ValidarDescontoAcrescimoItem(ItensDAV item)
        {
            if (item == null)
                return false;
            decimal bruto = item.quantidade * item.valorUnitario + item.acrescimo;
            return ValidarDescontoAcrescimo(bruto, item.desconto, item.acrescimo, item.valorTotalLiquido, item.descontoMaximoProd, item);
        }

        /// <summary>
        /// Confere o desconto e o acréscimo da venda toda (sem limite de produto: só o do usuário vale).
        /// </summary>
        public static bool ValidarDescontoAcrescimo(CupomFiscalVenda venda)
        {
            if (venda == null)
                return false;
            decimal bruto = venda.subtotal + venda.acrescimo;
            return ValidarDescontoAcrescimo(bruto, venda.desconto, venda.acrescimo, venda.valorTotalLiquido, 0, venda);
        }

        private static bool ValidarDescontoAcrescimo(decimal bruto, decimal desconto, decimal acrescimo, decimal totalLiquido,
            decimal limiteProduto, object objeto)
        {
            var usuario = DicionariosCurrent.GetUsuarioCurrent();
            decimal limiteUsuario = usuario == null ? 0 : usuario.tempoExpiraSenha;
            decimal percentual;
            switch (RegraDesconto(bruto, desconto, totalLiquido, limiteUsuario, limiteProduto, out percentual))
            {
                case PermissaoDescontoExigida.DescontoComPercentual:
                    if (!Autenticacao.Permissao.Permissao.VerificarPermissaoDesconto(5, 3, percentual, objeto))
                        return false;
                    break;
                case PermissaoDescontoExigida.Desconto:
                    if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 3))
                        return false;
                    break;
            }
            if (acrescimo > 0 && !Autenticacao.Permissao.Permissao.VerificarPermissao(5, 5))
                return false;
            return true;
        }
    }
}
