/*
 * An Id and Descricao pair for one list choice, the same shape as the ListaDado entries built in
 * MDFeModel.
 */
namespace FentaNia.MyModels
{
    public class TipoAmbienteDado
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }
}
