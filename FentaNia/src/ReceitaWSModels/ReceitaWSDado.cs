/*
 * Property bag for one company record. Every field except ultima_atualizacao is a string, so
 * callers must parse any numeric or date content themselves. The three arrays and extra hold the
 * small types defined alongside it. The constructor does nothing, so the arrays and extra stay
 * null until something assigns them.
 */
using System;

namespace FentaNia.ReceitaWSModels
{
    public class ReceitaWSDado
    {
        public Atividade_Principal[] atividade_principal { get; set; }
        public string data_situacao { get; set; }
        public string nome { get; set; }
        public string uf { get; set; }
        public string telefone { get; set; }
        public Atividades_Secundarias[] atividades_secundarias { get; set; }
        public Qsa[] qsa { get; set; }
        public string situacao { get; set; }
        public string bairro { get; set; }
        public string logradouro { get; set; }
        public string numero { get; set; }
        public string cep { get; set; }
        public string municipio { get; set; }
        public string abertura { get; set; }
        public string natureza_juridica { get; set; }
        public string fantasia { get; set; }
        public string cnpj { get; set; }
        /// <summary>
        /// This is the only non-string field. If it is never set it keeps DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime ultima_atualizacao { get; set; }
        public string status { get; set; }
        public string tipo { get; set; }
        public string complemento { get; set; }
        public string email { get; set; }
        public string efr { get; set; }
        public string motivo_situacao { get; set; }
        public string situacao_especial { get; set; }
        public string data_situacao_especial { get; set; }
        public string capital_social { get; set; }
        public Extra extra { get; set; }

        public ReceitaWSDado()
        {
        }
    }
}
