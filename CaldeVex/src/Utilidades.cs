namespace CaldeVex
{
    /// <summary>
    /// Códigos usados pelas telas do caixa: módulo e posição das permissões (os mesmos de
    /// DicionariosMem.GetPermissoes e de Permissao.VerificarPermissao), situação dos itens, ações nas ordens de
    /// serviço, modelo e layout da impressão não fiscal e agrupamento das listas de departamentos/produtos.
    /// </summary>
    public static class Utilidades
    {
        public enum Modulos
        {
            Pagamentos = 1,
            Vendas = 5
        }

        /// <summary>Permissões das vendas do caixa (módulo 5, SiPDV).</summary>
        public enum Vendas
        {
            VendaPendente = 11,
            AlterarVendedor = 14,
            DetalhesVenda = 15,
            CancelarVenda = 26,
            TelaVendasMudaFormaPag = 32
        }

        /// <summary>Permissões das contas e duplicatas das pessoas (módulo 1).</summary>
        public enum Pagamentos
        {
            VizualizarParcelaRecebimento = 16
        }

        public enum SituacoesItens
        {
            Ativo = 1
        }

        /// <summary>Ação de GetMudaOSPagoAgua: 1 marca a O.S. como paga, 2 a devolve a aberta.</summary>
        public enum TipoAcao
        {
            CancelarVendaOS = 2
        }

        public enum TipoModeloImpNaoFiscal
        {
            VendaNormal = 1
        }

        public enum LayoutsImpressaoNaoFiscal
        {
            Cupom = 0
        }

        /// <summary>Agrupamento de GetListaDeptProdCupomFiscalVendaByCaixa: 0 por departamento, outro por produto.</summary>
        public enum DeptProdUso
        {
            Departamento = 0,
            produto = 1
        }
    }

    /// <summary>Módulos das permissões (Permissao.VerificarPermissao).</summary>
    public static class PermissoesModulos
    {
        public const int ordemServico = 1;
    }

    /// <summary>Posições das permissões no módulo das ordens de serviço.</summary>
    public static class PermissoesFuncoes
    {
        public const int incluir = 6;
    }
}
