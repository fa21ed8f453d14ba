/*
 * Holds one record on the client as a RIA Services Entity: a key id, several strings and integer
 * ids, three flags and a run of decimal totals. Every public property wraps one private field.
 * Each setter returns at once when the new value equals the stored one. Otherwise it notifies the
 * Entity base that the member is changing, validates the value, stores it and reports the change,
 * always in that order. The id key takes a shorter path and is the value GetIdentity returns. Each
 * property is marked DataMember, so it is serialized under the contract namespace using its own
 * name.
 */
namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// GerenciaNFeDado entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class GerenciaNFeDado : Entity
    {
        
        /// <summary>
        /// Backing field for cfops. The constructor assigns nothing, so it stays null until first
        /// set. String fields in this class compare by value in their setters, so assigning an
        /// equal string raises no events.
        /// </summary>
        private string _cfops;

        private string _codigoCFOPs;

        /// <summary>
        /// Backing field for cupomFiscal. It starts false, so setting false on a fresh instance is
        /// treated as no change and raises nothing.
        /// </summary>
        private bool _cupomFiscal;

        /// <summary>
        /// Held as text rather than a date, so nothing here parses or checks its format. Two
        /// strings for the same moment written differently count as different values.
        /// </summary>
        private string _dataEmissao;

        private string _entradaSaida;

        /// <summary>
        /// Key field read by GetIdentity. It is 0 until a value arrives, and no other field is
        /// derived from it.
        /// </summary>
        private int _id;

        private int _idFinalidade;

        private int _idStatus;

        private bool _importada;

        private string _modelo;

        private string _natureza;

        /// <summary>
        /// numero and serie are strings, so leading zeros are kept. "01" and "1" differ for the
        /// change check and both reach validation.
        /// </summary>
        private string _numero;

        private string _serie;

        /// <summary>
        /// status and idStatus are separate fields with separate setters. Setting one never updates
        /// the other.
        /// </summary>
        private string _status;

        private string _tipo;

        /// <summary>
        /// Decimal totals start at 0. Decimal != compares numeric value, so a stored 10.0 and an
        /// incoming 10.00 count as equal, and the stored scale stays as it was.
        /// </summary>
        private decimal _totCOFINS;

        private decimal _totCOFINSST;

        private decimal _totDesconto;

        private decimal _totFrete;

        private decimal _totICMS;

        private decimal _totICMSDesonerado;

        private decimal _totICMSST;

        private decimal _totIPI;

        private decimal _totISSQN;

        private decimal _totNota;

        private decimal _totOutrasDespesas;

        private decimal _totPIS;

        private decimal _totPISST;

        private decimal _totProdutos;

        private decimal _totSeguro;

        private string _valorCFOPs;

        private bool _vinculada;

        private string _vinculoInfo;

        /// <summary>
        /// Leaves every field at its type default: null for strings, false for flags, 0 for ints
        /// and decimals.
        /// </summary>
        public GerenciaNFeDado()
        {
        }

        /// <summary>
        /// DataMember without a Name serializes this value under the property name. Renaming the
        /// property therefore changes the name seen by the other side of the contract.
        /// </summary>
        [DataMember()]
        public string cfops
        {
            get
            {
                return this._cfops;
            }
            set
            {
                // Equality guard: assigning the current value returns without notifying,
                // validating or touching the field. Example: going from null to "" is a change,
                // because null != "".
                if ((this._cfops != value))
                {
                    // Tells the Entity base the member is about to change while the old value is
                    // still in the field. This call must stay ahead of the assignment.
                    this.RaiseDataMemberChanging("cfops");
                    // Validation comes before the store. If it throws, the field keeps its old
                    // value, though the changing notification above has already been raised.
                    this.ValidateProperty("cfops", value);
                    this._cfops = value;
                    // Raised only after the field is written, so a listener reading cfops in
                    // response sees the new value.
                    this.RaiseDataMemberChanged("cfops");
                }
            }
        }

        [DataMember()]
        public string codigoCFOPs
        {
            get
            {
                return this._codigoCFOPs;
            }
            set
            {
                if ((this._codigoCFOPs != value))
                {
                    this.RaiseDataMemberChanging("codigoCFOPs");
                    this.ValidateProperty("codigoCFOPs", value);
                    this._codigoCFOPs = value;
                    this.RaiseDataMemberChanged("codigoCFOPs");
                }
            }
        }

        /// <summary>
        /// A bool flag with the same setter order as the strings. Toggling true to false and back
        /// raises two full rounds of notifications.
        /// </summary>
        [DataMember()]
        public bool cupomFiscal
        {
            get
            {
                return this._cupomFiscal;
            }
            set
            {
                if ((this._cupomFiscal != value))
                {
                    this.RaiseDataMemberChanging("cupomFiscal");
                    this.ValidateProperty("cupomFiscal", value);
                    this._cupomFiscal = value;
                    this.RaiseDataMemberChanged("cupomFiscal");
                }
            }
        }

        [DataMember()]
        public string dataEmissao
        {
            get
            {
                return this._dataEmissao;
            }
            set
            {
                if ((this._dataEmissao != value))
                {
                    this.RaiseDataMemberChanging("dataEmissao");
                    this.ValidateProperty("dataEmissao", value);
                    this._dataEmissao = value;
                    this.RaiseDataMemberChanged("dataEmissao");
                }
            }
        }

        [DataMember()]
        public string entradaSaida
        {
            get
            {
                return this._entradaSaida;
            }
            set
            {
                if ((this._entradaSaida != value))
                {
                    this.RaiseDataMemberChanging("entradaSaida");
                    this.ValidateProperty("entradaSaida", value);
                    this._entradaSaida = value;
                    this.RaiseDataMemberChanged("entradaSaida");
                }
            }
        }

        /// <summary>
        /// Key marks this as the entity key. Editable(false, AllowInitialValue=true) allows a first
        /// value but marks it as not editable afterwards. RoundtripOriginal asks for its original
        /// value to travel with updates.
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
                if ((this._id != value))
                {
                    // Unlike the other setters, there is no RaiseDataMemberChanging call here. A
                    // key change goes through validation and a plain property-changed notification
                    // only.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    // Uses RaisePropertyChanged rather than RaiseDataMemberChanged, matching the
                    // shorter path taken for the key.
                    this.RaisePropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// Integer ids start at 0 and compare by value. Setting 0 on a new instance does nothing,
        /// and setting 5 twice notifies only once.
        /// </summary>
        [DataMember()]
        public int idFinalidade
        {
            get
            {
                return this._idFinalidade;
            }
            set
            {
                if ((this._idFinalidade != value))
                {
                    this.RaiseDataMemberChanging("idFinalidade");
                    this.ValidateProperty("idFinalidade", value);
                    this._idFinalidade = value;
                    this.RaiseDataMemberChanged("idFinalidade");
                }
            }
        }

        [DataMember()]
        public int idStatus
        {
            get
            {
                return this._idStatus;
            }
            set
            {
                if ((this._idStatus != value))
                {
                    this.RaiseDataMemberChanging("idStatus");
                    this.ValidateProperty("idStatus", value);
                    this._idStatus = value;
                    this.RaiseDataMemberChanged("idStatus");
                }
            }
        }

        /// <summary>
        /// importada is an independent flag. No other property reads or changes it in this class.
        /// </summary>
        [DataMember()]
        public bool importada
        {
            get
            {
                return this._importada;
            }
            set
            {
                if ((this._importada != value))
                {
                    this.RaiseDataMemberChanging("importada");
                    this.ValidateProperty("importada", value);
                    this._importada = value;
                    this.RaiseDataMemberChanged("importada");
                }
            }
        }

        [DataMember()]
        public string modelo
        {
            get
            {
                return this._modelo;
            }
            set
            {
                if ((this._modelo != value))
                {
                    this.RaiseDataMemberChanging("modelo");
                    this.ValidateProperty("modelo", value);
                    this._modelo = value;
                    this.RaiseDataMemberChanged("modelo");
                }
            }
        }

        [DataMember()]
        public string natureza
        {
            get
            {
                return this._natureza;
            }
            set
            {
                if ((this._natureza != value))
                {
                    this.RaiseDataMemberChanging("natureza");
                    this.ValidateProperty("natureza", value);
                    this._natureza = value;
                    this.RaiseDataMemberChanged("natureza");
                }
            }
        }

        [DataMember()]
        public string numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                if ((this._numero != value))
                {
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                }
            }
        }

        [DataMember()]
        public string serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                if ((this._serie != value))
                {
                    this.RaiseDataMemberChanging("serie");
                    this.ValidateProperty("serie", value);
                    this._serie = value;
                    this.RaiseDataMemberChanged("serie");
                }
            }
        }

        /// <summary>
        /// Stored as given. Nothing maps this text to or from idStatus.
        /// </summary>
        [DataMember()]
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                if ((this._status != value))
                {
                    this.RaiseDataMemberChanging("status");
                    this.ValidateProperty("status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("status");
                }
            }
        }

        [DataMember()]
        public string tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                if ((this._tipo != value))
                {
                    this.RaiseDataMemberChanging("tipo");
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }

        [DataMember()]
        public decimal totCOFINS
        {
            get
            {
                return this._totCOFINS;
            }
            set
            {
                if ((this._totCOFINS != value))
                {
                    this.RaiseDataMemberChanging("totCOFINS");
                    this.ValidateProperty("totCOFINS", value);
                    this._totCOFINS = value;
                    this.RaiseDataMemberChanged("totCOFINS");
                }
            }
        }

        [DataMember()]
        public decimal totCOFINSST
        {
            get
            {
                return this._totCOFINSST;
            }
            set
            {
                if ((this._totCOFINSST != value))
                {
                    this.RaiseDataMemberChanging("totCOFINSST");
                    this.ValidateProperty("totCOFINSST", value);
                    this._totCOFINSST = value;
                    this.RaiseDataMemberChanged("totCOFINSST");
                }
            }
        }

        [DataMember()]
        public decimal totDesconto
        {
            get
            {
                return this._totDesconto;
            }
            set
            {
                if ((this._totDesconto != value))
                {
                    this.RaiseDataMemberChanging("totDesconto");
                    this.ValidateProperty("totDesconto", value);
                    this._totDesconto = value;
                    this.RaiseDataMemberChanged("totDesconto");
                }
            }
        }

        [DataMember()]
        public decimal totFrete
        {
            get
            {
                return this._totFrete;
            }
            set
            {
                if ((this._totFrete != value))
                {
                    this.RaiseDataMemberChanging("totFrete");
                    this.ValidateProperty("totFrete", value);
                    this._totFrete = value;
                    this.RaiseDataMemberChanged("totFrete");
                }
            }
        }

        /// <summary>
        /// Each total has its own setter. Nothing in this class recomputes one total from the
        /// others, so totNota is not kept in step with totProdutos or the tax totals.
        /// </summary>
        [DataMember()]
        public decimal totICMS
        {
            get
            {
                return this._totICMS;
            }
            set
            {
                if ((this._totICMS != value))
                {
                    this.RaiseDataMemberChanging("totICMS");
                    this.ValidateProperty("totICMS", value);
                    this._totICMS = value;
                    this.RaiseDataMemberChanged("totICMS");
                }
            }
        }

        [DataMember()]
        public decimal totICMSDesonerado
        {
            get
            {
                return this._totICMSDesonerado;
            }
            set
            {
                if ((this._totICMSDesonerado != value))
                {
                    this.RaiseDataMemberChanging("totICMSDesonerado");
                    this.ValidateProperty("totICMSDesonerado", value);
                    this._totICMSDesonerado = value;
                    this.RaiseDataMemberChanged("totICMSDesonerado");
                }
            }
        }

        [DataMember()]
        public decimal totICMSST
        {
            get
            {
                return this._totICMSST;
            }
            set
            {
                if ((this._totICMSST != value))
                {
                    this.RaiseDataMemberChanging("totICMSST");
                    this.ValidateProperty("totICMSST", value);
                    this._totICMSST = value;
                    this.RaiseDataMemberChanged("totICMSST");
                }
            }
        }

        [DataMember()]
        public decimal totIPI
        {
            get
            {
                return this._totIPI;
            }
            set
            {
                if ((this._totIPI != value))
                {
                    this.RaiseDataMemberChanging("totIPI");
                    this.ValidateProperty("totIPI", value);
                    this._totIPI = value;
                    this.RaiseDataMemberChanged("totIPI");
                }
            }
        }

        [DataMember()]
        public decimal totISSQN
        {
            get
            {
                return this._totISSQN;
            }
            set
            {
                if ((this._totISSQN != value))
                {
                    this.RaiseDataMemberChanging("totISSQN");
                    this.ValidateProperty("totISSQN", value);
                    this._totISSQN = value;
                    this.RaiseDataMemberChanged("totISSQN");
                }
            }
        }

        [DataMember()]
        public decimal totNota
        {
            get
            {
                return this._totNota;
            }
            set
            {
                // Example: with 150m stored, assigning 150.00m is not a change. With 150m stored,
                // assigning 150.01m notifies, validates and stores the new value.
                if ((this._totNota != value))
                {
                    this.RaiseDataMemberChanging("totNota");
                    this.ValidateProperty("totNota", value);
                    this._totNota = value;
                    this.RaiseDataMemberChanged("totNota");
                }
            }
        }

        [DataMember()]
        public decimal totOutrasDespesas
        {
            get
            {
                return this._totOutrasDespesas;
            }
            set
            {
                if ((this._totOutrasDespesas != value))
                {
                    this.RaiseDataMemberChanging("totOutrasDespesas");
                    this.ValidateProperty("totOutrasDespesas", value);
                    this._totOutrasDespesas = value;
                    this.RaiseDataMemberChanged("totOutrasDespesas");
                }
            }
        }

        [DataMember()]
        public decimal totPIS
        {
            get
            {
                return this._totPIS;
            }
            set
            {
                if ((this._totPIS != value))
                {
                    this.RaiseDataMemberChanging("totPIS");
                    this.ValidateProperty("totPIS", value);
                    this._totPIS = value;
                    this.RaiseDataMemberChanged("totPIS");
                }
            }
        }

        [DataMember()]
        public decimal totPISST
        {
            get
            {
                return this._totPISST;
            }
            set
            {
                if ((this._totPISST != value))
                {
                    this.RaiseDataMemberChanging("totPISST");
                    this.ValidateProperty("totPISST", value);
                    this._totPISST = value;
                    this.RaiseDataMemberChanged("totPISST");
                }
            }
        }

        [DataMember()]
        public decimal totProdutos
        {
            get
            {
                return this._totProdutos;
            }
            set
            {
                if ((this._totProdutos != value))
                {
                    this.RaiseDataMemberChanging("totProdutos");
                    this.ValidateProperty("totProdutos", value);
                    this._totProdutos = value;
                    this.RaiseDataMemberChanged("totProdutos");
                }
            }
        }

        [DataMember()]
        public decimal totSeguro
        {
            get
            {
                return this._totSeguro;
            }
            set
            {
                if ((this._totSeguro != value))
                {
                    this.RaiseDataMemberChanging("totSeguro");
                    this.ValidateProperty("totSeguro", value);
                    this._totSeguro = value;
                    this.RaiseDataMemberChanged("totSeguro");
                }
            }
        }

        /// <summary>
        /// valorCFOPs, codigoCFOPs and cfops are three unrelated strings here. No setter splits,
        /// joins or cross-checks them.
        /// </summary>
        [DataMember()]
        public string valorCFOPs
        {
            get
            {
                return this._valorCFOPs;
            }
            set
            {
                if ((this._valorCFOPs != value))
                {
                    this.RaiseDataMemberChanging("valorCFOPs");
                    this.ValidateProperty("valorCFOPs", value);
                    this._valorCFOPs = value;
                    this.RaiseDataMemberChanged("valorCFOPs");
                }
            }
        }

        /// <summary>
        /// vinculada and vinculoInfo are set independently. Turning the flag off does not clear the
        /// text, and setting the text does not raise the flag.
        /// </summary>
        [DataMember()]
        public bool vinculada
        {
            get
            {
                return this._vinculada;
            }
            set
            {
                if ((this._vinculada != value))
                {
                    this.RaiseDataMemberChanging("vinculada");
                    this.ValidateProperty("vinculada", value);
                    this._vinculada = value;
                    this.RaiseDataMemberChanged("vinculada");
                }
            }
        }

        [DataMember()]
        public string vinculoInfo
        {
            get
            {
                return this._vinculoInfo;
            }
            set
            {
                if ((this._vinculoInfo != value))
                {
                    this.RaiseDataMemberChanging("vinculoInfo");
                    this.ValidateProperty("vinculoInfo", value);
                    this._vinculoInfo = value;
                    this.RaiseDataMemberChanged("vinculoInfo");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as an object for the Entity base to use as identity. Every
        /// instance whose id is still 0 reports the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
