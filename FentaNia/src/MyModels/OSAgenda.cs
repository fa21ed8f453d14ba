/*
 * One schedule entry linking a date to an OS id and to an analyst by id and name; info is an int
 * whose meaning this class does not fix.
 */
using System;

namespace FentaNia.MyModels {
    public class OSAgenda {
        public DateTime dataAgendamento { get; set; }
        public int idOS { get; set; }
        public int idAnalista { get; set; }
        public string analista { get; set; }
        public int info {get; set;}
    }
}
