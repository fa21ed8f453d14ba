/*
 * Wraps the XML text that NotaService.Validar serializes as its JSON request body.
 */
namespace QuateRel.NotaModels
{
    public class ValidarDado
    {
        public string xmlNota { get; set; }
    }
}
