/*
 * Plain data class for one entry: a chave/valor pair with counters, two dates, a decimal total,
 * selection flags and display settings; lists of it sit in InfoDado and are sent as JSON by
 * MemoCashService.
 */
using System;

namespace QuateRel.Models
{
    public class ChaveValorDado
    {
        public ChaveValorDado()
        {
        }

        public int acessos { get; set; }

        public string chave { get; set; }

        public string corFonte { get; set; }

        public DateTime data1 { get; set; }

        public DateTime data2 { get; set; }

        public int id { get; set; }

        public int idInfo { get; set; }

        public string img { get; set; }

        public int quant { get; set; }

        public bool quantVisivel { get; set; }

        public bool sel { get; set; }

        public bool selUnica { get; set; }

        public decimal total { get; set; }

        public bool totVisivel { get; set; }

        public string valor { get; set; }
    }
}
