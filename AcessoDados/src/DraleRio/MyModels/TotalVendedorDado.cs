/*
 * Client-side entity for one row returned by a domain service. It holds an integer key, the
 * strings img and nome, a quantity, a total, four porcentagem values, three totalMes values and
 * four totalMes…AnoPas values. Each value lives in a private field behind a property whose setter
 * ignores equal assignments and otherwise runs, in order, the Changing hook, the base-class
 * changing notice, validation, the write, the changed notice and the Changed hook. The key setter
 * alone validates before its hook and raises a plain property notification. Values are stored
 * exactly as assigned; no setter derives one field from another.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using DraleRio.MyModels;


    /// <summary>
    /// The 'TotalVendedorDado' entity class.
    /// </summary>
    // The entity represents a row of data and its shape is defined by the service.
    // The DataContractAttribute attached to the class representing the row, 
    // and the DataMemberAttribute attached to its properties ensure the shape 
    // of the data payload on the wire.
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class TotalVendedorDado : Entity
    {
        /// <summary>
        /// Every numeric field except the key is decimal, so values keep exact base-10 digits: 0.1
        /// plus 0.2 is exactly 0.3, where double would be slightly off. Strings start null and
        /// decimals start at 0.
        /// </summary>
        private int _id;
        private string _img;
        private string _nome;
        private decimal _porcentagem1;
        private decimal _porcentagem2;
        private decimal _porcentagem3;
        private decimal _porcentagem4;
        private decimal _quantidade;
        /// <summary>
        /// The series are uneven: totalMes1 to totalMes3 are three fields, while totalMes1AnoPas to
        /// totalMes4AnoPas are four. No member links a field in one series to a field in the other.
        /// </summary>
        private decimal _totalMes1;
        private decimal _totalMes1AnoPas;
        private decimal _totalMes2;
        private decimal _totalMes2AnoPas;
        private decimal _totalMes3;
        private decimal _totalMes3AnoPas;
        private decimal _totalMes4AnoPas;
        private decimal _totalVendido;

        #region Extensiblity Method Definitions
        /// <summary>
        /// Each property has a Changing hook that receives the proposed value and a Changed hook
        /// with no arguments. A body for either must be written in another part of this partial
        /// class; without one, the calls vanish at compile time.
        /// </summary>
        partial void OnCreated();
        partial void OnidChanged();
        partial void OnidChanging(int value);
        partial void OnimgChanged();
        partial void OnimgChanging(string value);
        partial void OnnomeChanged();
        partial void OnnomeChanging(string value);
        partial void Onporcentagem1Changed();
        partial void Onporcentagem1Changing(decimal value);
        partial void Onporcentagem2Changed();
        partial void Onporcentagem2Changing(decimal value);
        partial void Onporcentagem3Changed();
        partial void Onporcentagem3Changing(decimal value);
        partial void Onporcentagem4Changed();
        partial void Onporcentagem4Changing(decimal value);
        partial void OnquantidadeChanged();
        partial void OnquantidadeChanging(decimal value);
        partial void OntotalMes1Changed();
        partial void OntotalMes1Changing(decimal value);
        partial void OntotalMes1AnoPasChanged();
        partial void OntotalMes1AnoPasChanging(decimal value);
        partial void OntotalMes2Changed();
        partial void OntotalMes2Changing(decimal value);
        partial void OntotalMes2AnoPasChanged();
        partial void OntotalMes2AnoPasChanging(decimal value);
        partial void OntotalMes3Changed();
        partial void OntotalMes3Changing(decimal value);
        partial void OntotalMes3AnoPasChanged();
        partial void OntotalMes3AnoPasChanging(decimal value);
        partial void OntotalMes4AnoPasChanged();
        partial void OntotalMes4AnoPasChanging(decimal value);
        partial void OntotalVendidoChanged();
        partial void OntotalVendidoChanging(decimal value);
        #endregion
        
        #region Extensibility Method Definitions
        partial void OnLoaded(bool isInitialLoad);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TotalVendedorDado"/> class.
        /// </summary>
        public TotalVendedorDado()
        {
            // Only the creation hook runs here, and every field still holds its default when it
            // does.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets and sets the 'id' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // An equal key is ignored outright. A different one is validated, passed to the
                // Changing hook, stored and announced with RaisePropertyChanged only, so the key
                // never goes through the data-member changing and changed notices that the other
                // setters raise.
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this.OnidChanging(value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                    this.OnidChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'img' value.
        /// </summary>
        [DataMember()]
        public string img
        {
            get
            {
                return this._img;
            }
            set
            {
                // The check is an ordinal comparison. Only a value differing in at least one
                // character, or a switch between null and a string, starts the change sequence.
                if ((this._img != value))
                {
                    this.OnimgChanging(value);
                    // The changing notice comes before validation. If validation throws, that
                    // notice has already gone out and the field keeps its old value.
                    this.RaiseDataMemberChanging("img");
                    this.ValidateProperty("img", value);
                    this._img = value;
                    this.RaiseDataMemberChanged("img");
                    this.OnimgChanged();
                }
            }
        }

        /// <summary>
        /// Gets and sets the 'nome' value.
        /// </summary>
        [DataMember()]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                // Like img, nome compares ordinally, so a trailing space makes "x" and "x "
                // different values and triggers validation and both notices.
                if ((this._nome != value))
                {
                    this.OnnomeChanging(value);
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                    this.OnnomeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'porcentagem1' value.
        /// </summary>
        [DataMember()]
        public decimal porcentagem1
        {
            get
            {
                return this._porcentagem1;
            }
            set
            {
                // Setting porcentagem1 changes only this field and raises events named
                // porcentagem1. No other property is notified, so bindings on the totals do not
                // refresh when it changes.
                if ((this._porcentagem1 != value))
                {
                    this.Onporcentagem1Changing(value);
                    this.RaiseDataMemberChanging("porcentagem1");
                    this.ValidateProperty("porcentagem1", value);
                    this._porcentagem1 = value;
                    this.RaiseDataMemberChanged("porcentagem1");
                    this.Onporcentagem1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'porcentagem2' value.
        /// </summary>
        [DataMember()]
        public decimal porcentagem2
        {
            get
            {
                return this._porcentagem2;
            }
            set
            {
                if ((this._porcentagem2 != value))
                {
                    this.Onporcentagem2Changing(value);
                    this.RaiseDataMemberChanging("porcentagem2");
                    this.ValidateProperty("porcentagem2", value);
                    this._porcentagem2 = value;
                    this.RaiseDataMemberChanged("porcentagem2");
                    this.Onporcentagem2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'porcentagem3' value.
        /// </summary>
        [DataMember()]
        public decimal porcentagem3
        {
            get
            {
                return this._porcentagem3;
            }
            set
            {
                if ((this._porcentagem3 != value))
                {
                    this.Onporcentagem3Changing(value);
                    this.RaiseDataMemberChanging("porcentagem3");
                    this.ValidateProperty("porcentagem3", value);
                    this._porcentagem3 = value;
                    this.RaiseDataMemberChanged("porcentagem3");
                    this.Onporcentagem3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'porcentagem4' value.
        /// </summary>
        [DataMember()]
        public decimal porcentagem4
        {
            get
            {
                return this._porcentagem4;
            }
            set
            {
                if ((this._porcentagem4 != value))
                {
                    // Onporcentagem4Changing runs first of all, before the base class is told
                    // anything, so a body there sees the entity exactly as it was.
                    this.Onporcentagem4Changing(value);
                    this.RaiseDataMemberChanging("porcentagem4");
                    this.ValidateProperty("porcentagem4", value);
                    this._porcentagem4 = value;
                    this.RaiseDataMemberChanged("porcentagem4");
                    this.Onporcentagem4Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'quantidade' value.
        /// </summary>
        [DataMember()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                // quantidade is a decimal, so fractional amounts such as 2.5 are kept. As with the
                // other decimals, assigning 2.50 over a stored 2.5 counts as unchanged.
                if ((this._quantidade != value))
                {
                    this.OnquantidadeChanging(value);
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                    this.OnquantidadeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalMes1' value.
        /// </summary>
        [DataMember()]
        public decimal totalMes1
        {
            get
            {
                return this._totalMes1;
            }
            set
            {
                // Each event carries the literal member name "totalMes1". Renaming the property
                // without changing these strings would make the notifications and validation refer
                // to a member that no longer exists.
                if ((this._totalMes1 != value))
                {
                    this.OntotalMes1Changing(value);
                    this.RaiseDataMemberChanging("totalMes1");
                    this.ValidateProperty("totalMes1", value);
                    this._totalMes1 = value;
                    this.RaiseDataMemberChanged("totalMes1");
                    this.OntotalMes1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalMes1AnoPas' value.
        /// </summary>
        [DataMember()]
        public decimal totalMes1AnoPas
        {
            get
            {
                return this._totalMes1AnoPas;
            }
            set
            {
                // totalMes1AnoPas has its own hooks and notices and is not tied to totalMes1;
                // setting one never raises events for the other.
                if ((this._totalMes1AnoPas != value))
                {
                    this.OntotalMes1AnoPasChanging(value);
                    this.RaiseDataMemberChanging("totalMes1AnoPas");
                    this.ValidateProperty("totalMes1AnoPas", value);
                    this._totalMes1AnoPas = value;
                    this.RaiseDataMemberChanged("totalMes1AnoPas");
                    this.OntotalMes1AnoPasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalMes2' value.
        /// </summary>
        [DataMember()]
        public decimal totalMes2
        {
            get
            {
                return this._totalMes2;
            }
            // Each property is wired by name through both hooks and the string arguments, so
            // adding a new total means copying the whole block and renaming every piece
            // consistently.
            set
            {
                if ((this._totalMes2 != value))
                {
                    this.OntotalMes2Changing(value);
                    this.RaiseDataMemberChanging("totalMes2");
                    this.ValidateProperty("totalMes2", value);
                    this._totalMes2 = value;
                    this.RaiseDataMemberChanged("totalMes2");
                    this.OntotalMes2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalMes2AnoPas' value.
        /// </summary>
        [DataMember()]
        public decimal totalMes2AnoPas
        {
            get
            {
                return this._totalMes2AnoPas;
            }
            set
            {
                if ((this._totalMes2AnoPas != value))
                {
                    this.OntotalMes2AnoPasChanging(value);
                    this.RaiseDataMemberChanging("totalMes2AnoPas");
                    this.ValidateProperty("totalMes2AnoPas", value);
                    this._totalMes2AnoPas = value;
                    this.RaiseDataMemberChanged("totalMes2AnoPas");
                    this.OntotalMes2AnoPasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalMes3' value.
        /// </summary>
        [DataMember()]
        public decimal totalMes3
        {
            get
            {
                return this._totalMes3;
            }
            set
            {
                if ((this._totalMes3 != value))
                {
                    this.OntotalMes3Changing(value);
                    this.RaiseDataMemberChanging("totalMes3");
                    this.ValidateProperty("totalMes3", value);
                    this._totalMes3 = value;
                    this.RaiseDataMemberChanged("totalMes3");
                    this.OntotalMes3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalMes3AnoPas' value.
        /// </summary>
        [DataMember()]
        public decimal totalMes3AnoPas
        {
            get
            {
                return this._totalMes3AnoPas;
            }
            set
            {
                if ((this._totalMes3AnoPas != value))
                {
                    this.OntotalMes3AnoPasChanging(value);
                    this.RaiseDataMemberChanging("totalMes3AnoPas");
                    this.ValidateProperty("totalMes3AnoPas", value);
                    this._totalMes3AnoPas = value;
                    this.RaiseDataMemberChanged("totalMes3AnoPas");
                    this.OntotalMes3AnoPasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalMes4AnoPas' value.
        /// </summary>
        [DataMember()]
        public decimal totalMes4AnoPas
        {
            get
            {
                return this._totalMes4AnoPas;
            }
            set
            {
                if ((this._totalMes4AnoPas != value))
                {
                    this.OntotalMes4AnoPasChanging(value);
                    this.RaiseDataMemberChanging("totalMes4AnoPas");
                    // ValidateProperty receives the value before the field is written, so
                    // validation cannot read the new value through the getter; it must use the
                    // value passed in.
                    this.ValidateProperty("totalMes4AnoPas", value);
                    this._totalMes4AnoPas = value;
                    this.RaiseDataMemberChanged("totalMes4AnoPas");
                    this.OntotalMes4AnoPasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'totalVendido' value.
        /// </summary>
        [DataMember()]
        public decimal totalVendido
        {
            get
            {
                return this._totalVendido;
            }
            set
            {
                // totalVendido is independent of the totalMes values and the porcentagem fields.
                // Assigning it recomputes nothing and notifies only totalVendido listeners.
                if ((this._totalVendido != value))
                {
                    this.OntotalVendidoChanging(value);
                    this.RaiseDataMemberChanging("totalVendido");
                    this.ValidateProperty("totalVendido", value);
                    this._totalVendido = value;
                    // The Changed hook is the last step, so a body there sees the stored value and
                    // runs after all listeners have been notified.
                    this.RaiseDataMemberChanged("totalVendido");
                    this.OntotalVendidoChanged();
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The entity primary key.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed id alone, so two instances with the same id but a
            // different nome or totals share one identity. A new instance reports 0 until id is
            // set.
            return this._id;
        }
    }
}
