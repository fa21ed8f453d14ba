/*
 * Plain data holder with no behaviour: a keyed row that refers to a person through idPessoa and
 * carries phone and address strings plus a decimal delivery fee.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class AtuPessoaDado
    {
        /// <summary>
        /// The key is id, not idPessoa; idPessoa carries no key attribute.
        /// </summary>
        [Key]
        public int id { get; set; }
        public int idPessoa { get; set; }
        public string telefone { get; set; }
        public string celular { get; set; }
        public string nome { get; set; }
        public string logradouro { get; set; }
        public string complemento { get; set; }
        public string pontoRef { get; set; }
        public string bairro { get; set; }
        public decimal taxaEntrega { get; set; }
        public string numero { get; set; }
        public string cep { get; set; }
        public string telefoneAtual { get; set; }
    }
}
