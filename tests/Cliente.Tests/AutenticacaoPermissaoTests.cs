using Autenticacao.Permissao;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using Xunit;

namespace Cliente.Tests
{
    public class AutenticacaoPermissaoTests : FentaNiaTestes
    {
        private static void Entra(string moduloSiPDV, int limiteDesconto, params string[] papeis)
        {
            // Cada posição de ModuloSiPDV é uma permissão do PDV (módulo 5); tempoExpiraSenha guarda o desconto máximo
            // do usuário, em porcento.
            DicionariosCurrent.SetUsuarioCurrent(new Usuario
            {
                Nome = "OPERADOR",
                ModuloSiPDV = moduloSiPDV,
                tempoExpiraSenha = limiteDesconto,
                Roles = papeis
            });
        }

        [Fact]
        public void VerificarPermissao_UsuarioPermitidoERecusado()
        {
            // Posição 6 do PDV: FAZER PRÉ-VENDA.
            Entra("0000001000", 0);
            Assert.True(Permissao.VerificarPermissao(5, 6));

            Entra("1111110111", 0);
            Assert.False(Permissao.VerificarPermissao(5, 6));
            Assert.False(Permissao.VerificarPermissao(5, 6, false));
        }

        [Fact]
        public void VerificarPermissao_PosicaoAlemDasPermissoesGravadasDoUsuarioERecusada()
        {
            // Um usuário gravado antes de o PDV ter a posição 12: as suas permissões vão só até a posição 9.
            Entra("1111111111", 0);
            Assert.False(Permissao.VerificarPermissao(5, 12));
        }

        [Fact]
        public void DescontoEPapel_SeguemOLimiteEOsPapeisDoUsuario()
        {
            // Posição 3 do PDV: APLICAR DESCONTO NO ITEM/PRODUTO, até o limite do usuário.
            Entra("0001000000", 10, "caixa");
            Assert.True(Permissao.VerificarPermissaoDesconto(5, 3, 10m, null));
            Assert.False(Permissao.VerificarPermissaoDesconto(5, 3, 12.5m, null));
        }
    }
}
