namespace FentaNia.Dicionarios
{
    public partial class DicionariosCurrent
    {
        /// <summary>
        /// Marca da impressora fiscal, como gravada em ECF.idMarcaECF (100 é o emissor não fiscal).
        /// </summary>
        public enum MarcaECF
        {
            Bematech = 1,
            Daruma = 2,
            Elgin = 3,
            Sale = 100
        }
    }
}
