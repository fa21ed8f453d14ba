/*
 * An entity that holds one row of numeric totals, keyed by id and carried between the service and
 * the client by data contract serialization. Each non-key property uses the same setter sequence:
 * compare with the stored field, raise the changing notification, validate, write the field, then
 * raise the changed notification. Change tracking and bindings therefore see a real edit once, and
 * an assignment that changes nothing is silent. id is the key and feeds GetIdentity, and its
 * setter skips the data member notifications. custo is the one nullable amount, while the other
 * thirteen amounts and id default to zero.
 */
using System.Runtime.Serialization;


namespace DraleRio.MyModels
{
    /// <summary>
    /// The data contract namespace has to match the one the service serializes with, or the data
    /// contract serializer will not map incoming members onto this type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class RelatVendasQV : System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// _custo is nullable, so a row can tell a missing cost from a zero cost, while every other
        /// amount in this class falls back to 0.
        /// </summary>
        private decimal? _custo;
        private decimal _custoDevolucao;
        private decimal _devolucao;
        private int _id;
        private decimal _lucro;
        private decimal _qtd;
        private decimal _qtdDevolucao;
        private decimal _totCompras;
        private decimal _totCompTransf;
        private decimal _totEntrada;
        private decimal _totEntraTransf;
        private decimal _totPerdasGanhos;
        private decimal _totSaida;
        private decimal _totSaiTransf;
        private decimal _vendido;

        /// <summary>
        /// Leaves custo null and every other field at 0, and values are filled in through the
        /// property setters afterwards.
        /// </summary>
        public RelatVendasQV()
        {
        }

        [DataMember()]
        public decimal? custo
        {
            get
            {
                return this._custo;
            }
            set
            {
                // The lifted != treats null and 0 as different, so moving custo from null to 0
                // raises both notifications, while assigning null when it is already null does
                // nothing.
                if ((this._custo != value))
                {
                    // Raised before validation and the write, so change tracking sees the entity
                    // while the old value is still in the field.
                    this.RaiseDataMemberChanging("custo");
                    this.ValidateProperty("custo", value);
                    this._custo = value;
                    // Raised only once the field holds the new value, so a listener that reads
                    // custo in response gets the updated amount.
                    this.RaiseDataMemberChanged("custo");
                }
            }
        }

        [DataMember()]
        public decimal custoDevolucao
        {
            get
            {
                return this._custoDevolucao;
            }
            set
            {
                // Decimal equality ignores scale: if custoDevolucao holds 1.0 and 1.00 is
                // assigned, the two compare equal, nothing is raised and the stored value keeps
                // its old scale.
                if ((this._custoDevolucao != value))
                {
                    this.RaiseDataMemberChanging("custoDevolucao");
                    this.ValidateProperty("custoDevolucao", value);
                    this._custoDevolucao = value;
                    this.RaiseDataMemberChanged("custoDevolucao");
                }
            }
        }

        [DataMember()]
        public decimal devolucao
        {
            get
            {
                return this._devolucao;
            }
            set
            {
                if ((this._devolucao != value))
                {
                    this.RaiseDataMemberChanging("devolucao");
                    this.ValidateProperty("devolucao", value);
                    this._devolucao = value;
                    this.RaiseDataMemberChanged("devolucao");
                }
            }
        }

        /// <summary>
        /// Key makes id the identity member, Editable(false, AllowInitialValue=true) lets it be set
        /// on a new entity but not edited later, and RoundtripOriginal sends its original value
        /// back with updates.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Editable(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, id skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only PropertyChanged, so assigning the key
                // updates bindings without being recorded as a data member edit.
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [DataMember()]
        public decimal lucro
        {
            get
            {
                return this._lucro;
            }
            set
            {
                if ((this._lucro != value))
                {
                    this.RaiseDataMemberChanging("lucro");
                    this.ValidateProperty("lucro", value);
                    this._lucro = value;
                    this.RaiseDataMemberChanged("lucro");
                }
            }
        }

        [DataMember()]
        public decimal qtd
        {
            get
            {
                return this._qtd;
            }
            set
            {
                // Assigning qtd = 5 twice in a row runs validation and raises the notifications
                // only on the first assignment, because the second one fails this guard.
                if ((this._qtd != value))
                {
                    this.RaiseDataMemberChanging("qtd");
                    this.ValidateProperty("qtd", value);
                    this._qtd = value;
                    this.RaiseDataMemberChanged("qtd");
                }
            }
        }

        [DataMember()]
        public decimal qtdDevolucao
        {
            get
            {
                return this._qtdDevolucao;
            }
            set
            {
                if ((this._qtdDevolucao != value))
                {
                    this.RaiseDataMemberChanging("qtdDevolucao");
                    this.ValidateProperty("qtdDevolucao", value);
                    this._qtdDevolucao = value;
                    this.RaiseDataMemberChanged("qtdDevolucao");
                }
            }
        }

        [DataMember()]
        public decimal totCompras
        {
            get
            {
                return this._totCompras;
            }
            set
            {
                if ((this._totCompras != value))
                {
                    this.RaiseDataMemberChanging("totCompras");
                    this.ValidateProperty("totCompras", value);
                    this._totCompras = value;
                    this.RaiseDataMemberChanged("totCompras");
                }
            }
        }

        [DataMember()]
        public decimal totCompTransf
        {
            get
            {
                return this._totCompTransf;
            }
            set
            {
                if ((this._totCompTransf != value))
                {
                    this.RaiseDataMemberChanging("totCompTransf");
                    this.ValidateProperty("totCompTransf", value);
                    this._totCompTransf = value;
                    this.RaiseDataMemberChanged("totCompTransf");
                }
            }
        }

        [DataMember()]
        public decimal totEntrada
        {
            get
            {
                return this._totEntrada;
            }
            set
            {
                if ((this._totEntrada != value))
                {
                    this.RaiseDataMemberChanging("totEntrada");
                    this.ValidateProperty("totEntrada", value);
                    this._totEntrada = value;
                    this.RaiseDataMemberChanged("totEntrada");
                }
            }
        }

        [DataMember()]
        public decimal totEntraTransf
        {
            get
            {
                return this._totEntraTransf;
            }
            set
            {
                if ((this._totEntraTransf != value))
                {
                    this.RaiseDataMemberChanging("totEntraTransf");
                    this.ValidateProperty("totEntraTransf", value);
                    this._totEntraTransf = value;
                    this.RaiseDataMemberChanged("totEntraTransf");
                }
            }
        }

        [DataMember()]
        public decimal totPerdasGanhos
        {
            get
            {
                return this._totPerdasGanhos;
            }
            set
            {
                // Nothing in this setter limits the range, so negative totals pass the guard like
                // any other value.
                if ((this._totPerdasGanhos != value))
                {
                    this.RaiseDataMemberChanging("totPerdasGanhos");
                    this.ValidateProperty("totPerdasGanhos", value);
                    this._totPerdasGanhos = value;
                    this.RaiseDataMemberChanged("totPerdasGanhos");
                }
            }
        }

        [DataMember()]
        public decimal totSaida
        {
            get
            {
                return this._totSaida;
            }
            set
            {
                if ((this._totSaida != value))
                {
                    this.RaiseDataMemberChanging("totSaida");
                    this.ValidateProperty("totSaida", value);
                    this._totSaida = value;
                    this.RaiseDataMemberChanged("totSaida");
                }
            }
        }

        [DataMember()]
        public decimal totSaiTransf
        {
            get
            {
                return this._totSaiTransf;
            }
            set
            {
                if ((this._totSaiTransf != value))
                {
                    this.RaiseDataMemberChanging("totSaiTransf");
                    this.ValidateProperty("totSaiTransf", value);
                    this._totSaiTransf = value;
                    this.RaiseDataMemberChanged("totSaiTransf");
                }
            }
        }

        [DataMember()]
        public decimal vendido
        {
            get
            {
                return this._vendido;
            }
            set
            {
                if ((this._vendido != value))
                {
                    // The name string given to each call has to match the property name exactly,
                    // otherwise the change and its validation are reported under a different
                    // member.
                    this.RaiseDataMemberChanging("vendido");
                    this.ValidateProperty("vendido", value);
                    this._vendido = value;
                    this.RaiseDataMemberChanged("vendido");
                }
            }
        }

        /// <summary>
        /// Returns the boxed id so entity collections treat two instances with the same id as one
        /// row; since id defaults to 0, rows left without an id all share identity 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
