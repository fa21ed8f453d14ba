namespace Autenticacao
{
    /// <summary>
    /// Módulo e posição das permissões que as telas desta biblioteca verificam com Permissao.VerificarPermissao
    /// (no catálogo DicionariosMem.GetPermissoes, Id3 é o módulo e Id2 a posição).
    /// </summary>
    public static class EnumAutenticacao
    {
        public enum TipoPaginas
        {
            PreLiberacao = 1
        }

        public enum TipoAcesso
        {
            ChmapoLiberar = 17
        }
    }
}
