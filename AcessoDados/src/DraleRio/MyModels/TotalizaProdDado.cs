/*
 * An entity carrying one set of totals keyed by Id, with an Empresa string. AtacadoTotal,
 * CustoTotal, QuantTotal and ValorTotal each have a separate Negativo or Negativa counterpart
 * stored in its own field, alongside ComprasTotal, DevolucoesTotal and VendasTotal. Every amount
 * is a non-nullable decimal using the guarded compare, changing, validate, store, changed
 * sequence. Id raises only PropertyChanged and supplies the identity.
 */
using System.Runtime.Serialization;


namespace DraleRio.MyModels
{
    /// <summary>
    /// The namespace has to match the service's data contract, otherwise members will not
    /// deserialize into this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class TotalizaProdDado : System.ServiceModel.DomainServices.Client.Entity
    {
        private decimal _atacadoTotal;
        /// <summary>
        /// Each negative counterpart is its own field, and nothing here adds it to or subtracts it
        /// from its positive total.
        /// </summary>
        private decimal _atacadoTotalNegativo;
        private decimal _comprasTotal;
        private decimal _custoTotal;
        private decimal _custoTotalNegativo;
        private decimal _devolucoesTotal;
        private string _empresa;
        private int _id;
        private decimal _quantTotal;
        private decimal _quantTotalNegativa;
        private decimal _valorTotal;
        private decimal _valorTotalNegativo;
        private decimal _vendasTotal;
        /// <summary>
        /// All amounts start at 0 and cannot be null, so a missing total and a zero total look the
        /// same.
        /// </summary>
        public TotalizaProdDado()
        {
        }

        [DataMember()]
        public decimal AtacadoTotal
        {
            get
            {
                return this._atacadoTotal;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 2.00 over 2.0 raises nothing and
                // keeps the old scale.
                if ((this._atacadoTotal != value))
                {
                    this.RaiseDataMemberChanging("AtacadoTotal");
                    this.ValidateProperty("AtacadoTotal", value);
                    this._atacadoTotal = value;
                    this.RaiseDataMemberChanged("AtacadoTotal");
                }
            }
        }

        [DataMember()]
        public decimal AtacadoTotalNegativo
        {
            get
            {
                return this._atacadoTotalNegativo;
            }
            set
            {
                // No sign check is made, so a positive value is accepted here just as a negative
                // one is.
                if ((this._atacadoTotalNegativo != value))
                {
                    this.RaiseDataMemberChanging("AtacadoTotalNegativo");
                    this.ValidateProperty("AtacadoTotalNegativo", value);
                    this._atacadoTotalNegativo = value;
                    this.RaiseDataMemberChanged("AtacadoTotalNegativo");
                }
            }
        }

        [DataMember()]
        public decimal ComprasTotal
        {
            get
            {
                return this._comprasTotal;
            }
            set
            {
                if ((this._comprasTotal != value))
                {
                    this.RaiseDataMemberChanging("ComprasTotal");
                    this.ValidateProperty("ComprasTotal", value);
                    this._comprasTotal = value;
                    this.RaiseDataMemberChanged("ComprasTotal");
                }
            }
        }

        [DataMember()]
        public decimal CustoTotal
        {
            get
            {
                return this._custoTotal;
            }
            set
            {
                if ((this._custoTotal != value))
                {
                    this.RaiseDataMemberChanging("CustoTotal");
                    this.ValidateProperty("CustoTotal", value);
                    this._custoTotal = value;
                    this.RaiseDataMemberChanged("CustoTotal");
                }
            }
        }

        [DataMember()]
        public decimal CustoTotalNegativo
        {
            get
            {
                return this._custoTotalNegativo;
            }
            set
            {
                if ((this._custoTotalNegativo != value))
                {
                    this.RaiseDataMemberChanging("CustoTotalNegativo");
                    this.ValidateProperty("CustoTotalNegativo", value);
                    this._custoTotalNegativo = value;
                    this.RaiseDataMemberChanged("CustoTotalNegativo");
                }
            }
        }

        [DataMember()]
        public decimal DevolucoesTotal
        {
            get
            {
                return this._devolucoesTotal;
            }
            set
            {
                if ((this._devolucoesTotal != value))
                {
                    this.RaiseDataMemberChanging("DevolucoesTotal");
                    this.ValidateProperty("DevolucoesTotal", value);
                    this._devolucoesTotal = value;
                    this.RaiseDataMemberChanged("DevolucoesTotal");
                }
            }
        }

        [DataMember()]
        public string Empresa
        {
            get
            {
                return this._empresa;
            }
            set
            {
                // Empresa is plain data and not part of identity, so rows with equal Empresa but
                // different Id stay separate.
                if ((this._empresa != value))
                {
                    this.RaiseDataMemberChanging("Empresa");
                    this.ValidateProperty("Empresa", value);
                    this._empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }

        /// <summary>
        /// Id is the key, is settable only as an initial value, and round-trips its original value.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Editable(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Skips the data member notifications and raises only PropertyChanged for the key.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        [DataMember()]
        public decimal QuantTotal
        {
            get
            {
                return this._quantTotal;
            }
            set
            {
                if ((this._quantTotal != value))
                {
                    this.RaiseDataMemberChanging("QuantTotal");
                    this.ValidateProperty("QuantTotal", value);
                    this._quantTotal = value;
                    this.RaiseDataMemberChanged("QuantTotal");
                }
            }
        }

        [DataMember()]
        public decimal QuantTotalNegativa
        {
            get
            {
                return this._quantTotalNegativa;
            }
            set
            {
                // Assigning 0 when the field is already 0 fails the guard, so validation and
                // notifications are skipped.
                if ((this._quantTotalNegativa != value))
                {
                    this.RaiseDataMemberChanging("QuantTotalNegativa");
                    this.ValidateProperty("QuantTotalNegativa", value);
                    this._quantTotalNegativa = value;
                    this.RaiseDataMemberChanged("QuantTotalNegativa");
                }
            }
        }

        [DataMember()]
        public decimal ValorTotal
        {
            get
            {
                return this._valorTotal;
            }
            set
            {
                if ((this._valorTotal != value))
                {
                    this.RaiseDataMemberChanging("ValorTotal");
                    this.ValidateProperty("ValorTotal", value);
                    this._valorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        [DataMember()]
        public decimal ValorTotalNegativo
        {
            get
            {
                return this._valorTotalNegativo;
            }
            set
            {
                if ((this._valorTotalNegativo != value))
                {
                    this.RaiseDataMemberChanging("ValorTotalNegativo");
                    this.ValidateProperty("ValorTotalNegativo", value);
                    this._valorTotalNegativo = value;
                    this.RaiseDataMemberChanged("ValorTotalNegativo");
                }
            }
        }

        [DataMember()]
        public decimal VendasTotal
        {
            get
            {
                return this._vendasTotal;
            }
            set
            {
                // VendasTotal is not derived from the other totals, so it has to be set
                // explicitly.
                if ((this._vendasTotal != value))
                {
                    this.RaiseDataMemberChanging("VendasTotal");
                    this.ValidateProperty("VendasTotal", value);
                    this._vendasTotal = value;
                    this.RaiseDataMemberChanged("VendasTotal");
                }
            }
        }

        /// <summary>
        /// Returns the boxed Id, so entities with Id 0 all share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
