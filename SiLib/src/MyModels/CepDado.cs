/*
 * Holds the address data for a postal code (CEP): state, city, municipality code, district, street
 * type and street, plus an integer Resposta. Each value is a plain get/set property over a private
 * field, with no checks.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SiLib.MyModels
{
    public class CepDado
    {
        private int resposta;
        private int numCep;
        private String estado;
        private String cidade;
        private String codigoMunicipio;
        private String bairro;
        private String tipo_logradouro;
        private String logradouro;

        public int Resposta
        {
            get { return resposta; }
            set { resposta = value; }
        }

        /// <summary>
        /// NumCep is the data-annotation key. Because it is stored as an int, a code beginning with
        /// 0 loses its leading zeros and becomes a shorter number.
        /// </summary>
        [Key]
        public int NumCep
        {
            get { return numCep; }
            set { numCep = value; }
        }

        public String Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        public String Cidade
        {
            get { return cidade; }
            set { cidade = value; }
        }

        public String CodigoMunicipio
        {
            get { return codigoMunicipio; }
            set { codigoMunicipio = value; }
        }

        public String Bairro
        {
            get { return bairro; }
            set { bairro = value; }
        }

        public String Tipo_logradouro
        {
            get { return tipo_logradouro; }
            set { tipo_logradouro = value; }
        }

        public String Logradouro
        {
            get { return logradouro; }
            set { logradouro = value; }
        }

    }
}
