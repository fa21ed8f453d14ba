namespace SiLib.Enumerators
{
    public static class Enums
    {
        /// <summary>
        /// Ordem dos relatórios do clube (orderBy): por matrícula ou alfabética (pelo nome); outro valor ordena pela
        /// data de nascimento.
        /// </summary>
        public enum ORDERBY
        {
            MATRICULA = 0,
            ALFABETICA = 1
        }
    }
}
