namespace LantaRel.MyModels
{
    /// <summary>
    /// Uma aba aberta no HomeControl: título, página exibida e como ela se fecha.
    /// </summary>
    public class AbaDado
    {
        public string titulo { get; set; }
        public object pagina { get; set; }
        public bool confirmarFechar { get; set; }
        public bool exclusiva { get; set; }
        public string msgFechar { get; set; }
    }
}
