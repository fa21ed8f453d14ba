/*
 * Holds an address lookup result in private fields behind plain get/set properties, with no
 * validation or derived values; each property reads and writes only its own field. Num_cep is an
 * int, so any leading zeros in the number are lost once stored here.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class Cep
    {
        /// <summary>
        /// Resposta and Resultado are ints with no meaning assigned in this class; they stay 0
        /// until set.
        /// </summary>
        private int resposta;
        private int resultado;
        private int num_cep;
        private string estado;
        private string uf;
        private string cidade;
        private string codigoMunicipio;
        private string bairro;
        private string tipo_logradouro;
        private string logradouro;


        public int Resposta
        {
            get { return resposta; }
            set { resposta = value; }
        }
        public int Resultado
        {
            get { return resultado; }
            set { resultado = value; }
        }
        /// <summary>
        /// The key is this numeric value, so two records with the same number count as the same
        /// identity.
        /// </summary>
        [Key]
        public int Num_cep
        {
            get { return num_cep; }
            set { num_cep = value; }
        }
        public string Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        public string Uf
        {
            get { return uf; }
            set { uf = value; }
        }
        public string Cidade
        {
            get { return cidade; }
            set { cidade = value; }
        }
        public string CodigoMunicipio
        {
            get { return codigoMunicipio; }
            set { codigoMunicipio = value; }
        }
        public string Bairro
        {
            get { return bairro; }
            set { bairro = value; }
        }
        public string Tipo_logradouro
        {
            get { return tipo_logradouro; }
            set { tipo_logradouro = value; }
        }
        public string Logradouro
        {
            get { return logradouro; }
            set { logradouro = value; }
        }

    }
}
