namespace FentaNia
{
    /// <summary>
    /// Limites usados nas telas de custos e preços.
    /// </summary>
    public static class Constantes
    {
        /// <summary>
        /// Razão preço/custo acima da qual o preço do produto fica fora da margem padrão (acima de 3 vezes o custo).
        /// </summary>
        public const double tamanhoMargemFora = 3.0;
    }
}
