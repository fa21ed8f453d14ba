/*
 * Groups an id, position and action numbers, teclado and digitado text, and a mesa with ocupado
 * and aberta flags, around a list of ChaveValorDado entries.
 */
using System.Collections.Generic;

namespace QuateRel.Models
{
    public class InfoDado
    {
        public InfoDado()
        {
            // Starting with an empty list lets callers add entries right away.
            listaEntradas = new List<ChaveValorDado>();
        }

        public int id { get; set; }

        public int posicoAtual { get; set; }

        public int acao { get; set; }

        public string teclado { get; set; }

        public string digitado { get; set; }

        public int entradaAtual { get; set; }

        public string mesa { get; set; }

        public bool ocupado { get; set; }

        public bool aberta { get; set; }

        public List<ChaveValorDado> listaEntradas { get; set; }
    }
}
