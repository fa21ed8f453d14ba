/*
 * Keyed record whose properties mostly wrap private backing fields through pass-through accessors.
 * No property derives from another, so total, desconto, totalSemDesconto and descontoPorcento
 * agree only if the caller sets them together.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class CupomIntegra
    {
        /// <summary>
        /// DateTimeOffset keeps the UTC offset together with the time instead of a bare local time.
        /// </summary>
        private DateTimeOffset _dataCupom;
        private string _tituloCupom;
        private decimal _total;
        private decimal _desconto;
        private decimal _totalSemDesconto;
        private bool _sel;
        private string _referencia;
        /// <summary>
        /// The field is spelled _desontoPorcento, but because it is private, only the
        /// descontoPorcento property name is visible outside the class.
        /// </summary>
        private decimal _desontoPorcento;
        private string _codProd;

        [Key]
        public int idCupom { get; set; }
        public DateTimeOffset dataCupom { get { return _dataCupom; } set { _dataCupom = value; } }
        public string tituloCupom
        {
            get { return _tituloCupom; }
            set { _tituloCupom = value; }
        }
        public decimal total { get { return _total; } set { _total = value; } }
        public decimal desconto { get { return _desconto; } set { _desconto = value; } }
        public decimal totalSemDesconto { get { return _totalSemDesconto; } set { _totalSemDesconto = value; } }
        public bool sel { get { return _sel; } set { _sel = value; } }
        public string referencia { get { return _referencia; } set { _referencia = value; } }
        public decimal descontoPorcento
        {
            get { return _desontoPorcento; }
            set { _desontoPorcento = value; }
        }
        public string codProd { get { return _codProd; } set { _codProd = value; } }
    }
}
