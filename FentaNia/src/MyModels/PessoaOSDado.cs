/*
 * One OS row for a person, with decimal total, percentual and comissao stored side by side;
 * comissao is not computed from the others here.
 */
using System;

namespace FentaNia.MyModels
{
    public class PessoaOSDado
    {
        public DateTime data { get; set; }
        public string nome { get; set; }
        public int idOS { get; set; }
        public decimal total { get; set; }
        public string setor { get; set; }
        public decimal percentual { get; set; }
        public decimal comissao { get; set; }
        public int idPessoa { get; set; }
    }
}
