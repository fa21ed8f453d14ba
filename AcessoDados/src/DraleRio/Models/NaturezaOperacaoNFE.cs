/*
 * Client-side RIA Services entity that carries PIS and COFINS rates, calculation types and
 * tax-situation codes, three CFOP codes, text fields and flags. It also links to lookup entities
 * and to collections of child records. Scalar setters go through the framework's change tracking
 * and validation. Reference setters keep a foreign-key field and the other entity's reverse
 * collection in step. Collection properties are built lazily from filter, attach and detach
 * callbacks, and every filter reads the current key values, so changing a key changes what the
 * related property resolves to.
 */
namespace DraleRio.Models {
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using DraleRio.Models;

    /// <summary>
    /// The 'NaturezaOperacaoNFE' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class NaturezaOperacaoNFE : Entity
    {
        /// <summary>
        /// Rates are nullable decimals, so null means no rate was set; this is kept apart from an
        /// explicit rate of 0.
        /// </summary>
        private decimal? _aliquotaCOFINS;
        private decimal? _aliquotaCOFINSST;
        private decimal? _aliquotaPIS;
        private decimal? _aliquotaPISST;
        /// <summary>
        /// Plain bools such as this one start as false on a new entity, while indFinal is nullable
        /// and can also hold null.
        /// </summary>
        private bool _aplicarValores;
        /// <summary>
        /// Three independent references to the same lookup type, one per foreign-key string
        /// (codigoCFOP, codigoCFOPST, codigoCFOPNaoContribuinte). Each stays null until its
        /// property is first read.
        /// </summary>
        private EntityRef<CFOP> _cfop;
        private EntityRef<CFOP> _cfop1;
        private EntityRef<CFOP> _cfop2;
        /// <summary>
        /// These strings are the foreign keys behind CFOP, CFOP1 and CFOP2, and the reference
        /// setters write them whenever a CFOP is assigned or cleared.
        /// </summary>
        private string _codigoCFOP;
        private string _codigoCFOPNaoContribuinte;
        private string _codigoCFOPST;
        private int? _codigoSituacaoTributariaCOFINS;
        private int? _codigoSituacaoTributariaPIS;
        /// <summary>
        /// Child collections start null and are created on first access to their properties, with
        /// the callbacks defined near the end of the class.
        /// </summary>
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;
        private string _descricao;
        private int? _idDestinoNFE;
        private int? _idIdentificaPresencialNFE;
        /// <summary>
        /// Entity key. GetIdentity returns it, and every child-collection filter compares a child's
        /// foreign key against it.
        /// </summary>
        private int _idNaturezaOperacaoNFE;
        /// <summary>
        /// Non-nullable, unlike the other lookup ids, so clearing TipoContaCliente stores 0 here
        /// rather than null.
        /// </summary>
        private int _idTipoContaCliente;
        private int? _idTipoDANFE;
        private int? _idTipoDocumentoNFE;
        private bool _importada;
        private bool? _indFinal;
        private string _infoContribuinte;
        private string _infoFisco;
        private bool _interagirEstoqueReservado;
        private string _modelo;
        private EntityCollection<NFE> _nfe;
        private string _nome;
        /// <summary>
        /// Three collections of the same child type, told apart by which foreign-key column on
        /// ParametrosGerais is matched against this entity's key.
        /// </summary>
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        private EntityCollection<ParametrosGerais> _parametrosGerais1;
        private EntityCollection<ParametrosGerais> _parametrosGerais2;
        private EntityCollection<PontoVenda> _pontoVenda;
        private int? _tipoCalculoCOFINS;
        private int? _tipoCalculoCOFINSST;
        private int? _tipoCalculoPIS;
        private int? _tipoCalculoPISST;
        private string _usarCom;

        /// <summary>
        /// DataMember puts the property in the data contract that is exchanged with the domain
        /// service. The navigation properties further down lack it and are not sent.
        /// </summary>
        [DataMember]
        public decimal? aliquotaCOFINS
        {
            get
            {
                return this._aliquotaCOFINS;
            }
            set
            {
                // The lifted decimal? comparison treats null and null as equal, and also treats
                // 2.50m and 2.5m as equal, so either assignment raises no notifications and leaves
                // the stored value unchanged.
                if ((this._aliquotaCOFINS != value))
                {
                    // RaiseDataMemberChanging runs before the field moves so the framework can do
                    // its pre-change entity state work. RaiseDataMemberChanged after the write
                    // raises the notification for the new value.
                    this.RaiseDataMemberChanging("aliquotaCOFINS");
                    // If validation throws, the field keeps its old value and
                    // RaiseDataMemberChanged is never reached.
                    this.ValidateProperty("aliquotaCOFINS", value);
                    this._aliquotaCOFINS = value;
                    this.RaiseDataMemberChanged("aliquotaCOFINS");
                }
            }
        }

        [DataMember]
        public decimal? aliquotaCOFINSST
        {
            get
            {
                return this._aliquotaCOFINSST;
            }
            set
            {
                // Same change-check, notify, validate and write sequence as aliquotaCOFINS.
                // Skipping the check would raise change notifications and mark the entity modified
                // even for identical values.
                if ((this._aliquotaCOFINSST != value))
                {
                    this.RaiseDataMemberChanging("aliquotaCOFINSST");
                    this.ValidateProperty("aliquotaCOFINSST", value);
                    this._aliquotaCOFINSST = value;
                    this.RaiseDataMemberChanged("aliquotaCOFINSST");
                }
            }
        }

        [DataMember]
        public decimal? aliquotaPIS
        {
            get
            {
                return this._aliquotaPIS;
            }
            set
            {
                // Comparison is on the nullable value, so going from 0 to null counts as a change
                // and runs the whole sequence.
                if ((this._aliquotaPIS != value))
                {
                    this.RaiseDataMemberChanging("aliquotaPIS");
                    this.ValidateProperty("aliquotaPIS", value);
                    this._aliquotaPIS = value;
                    this.RaiseDataMemberChanged("aliquotaPIS");
                }
            }
        }

        [DataMember]
        public decimal? aliquotaPISST
        {
            get
            {
                return this._aliquotaPISST;
            }
            set
            {
                // The value is validated before it is stored, so a value rejected by validation is
                // never written to the field.
                if ((this._aliquotaPISST != value))
                {
                    this.RaiseDataMemberChanging("aliquotaPISST");
                    this.ValidateProperty("aliquotaPISST", value);
                    this._aliquotaPISST = value;
                    this.RaiseDataMemberChanged("aliquotaPISST");
                }
            }
        }

        [DataMember]
        public bool aplicarValores
        {
            get
            {
                return this._aplicarValores;
            }
            set
            {
                // A bool has only two values, so any assignment that reaches the body flips the
                // flag.
                if ((this._aplicarValores != value))
                {
                    this.RaiseDataMemberChanging("aplicarValores");
                    this.ValidateProperty("aplicarValores", value);
                    this._aplicarValores = value;
                    this.RaiseDataMemberChanged("aplicarValores");
                }
            }
        }

        /// <summary>
        /// IsForeignKey marks this side as the holder of the key: codigoCFOP here is matched
        /// against codigoCFOP on CFOP. XmlIgnore keeps the navigation property out of XML
        /// serialization.
        /// </summary>
        [Association("CFOP_NaturezaOperacaoNFE", "codigoCFOP", "codigoCFOP", IsForeignKey=true)]
        [XmlIgnore()]
        public CFOP CFOP
        {
            get
            {
                // The EntityRef is created on first read. Its filter picks the CFOP whose
                // codigoCFOP equals this entity's codigoCFOP at the time of lookup.
                if ((this._cfop == null))
                {
                    this._cfop = new EntityRef<CFOP>(this, "CFOP", this.FilterCFOP);
                }
                // Entity is resolved through FilterCFOP, so a null or unmatched codigoCFOP yields
                // null.
                return this._cfop.Entity;
            }
            set
            {
                // Reading through the getter also guarantees that _cfop exists before the later
                // writes to _cfop.Entity.
                CFOP previous = this.CFOP;
                // The comparison is by reference, so assigning the instance already held does
                // nothing and raises no notifications.
                if ((previous != value))
                {
                    this.ValidateProperty("CFOP", value);
                    // The old link is undone first: the reference is cleared and this entity is
                    // removed from the previous CFOP's NaturezaOperacaoNFE collection, so the old
                    // CFOP no longer lists it.
                    if ((previous != null))
                    {
                        this._cfop.Entity = null;
                        previous.NaturezaOperacaoNFE.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is written before Entity is set, so the filter matches the new
                        // CFOP. Example: moving from a CFOP coded "1234" to one coded "5678" sets
                        // codigoCFOP to "5678", which passes StringLength(4), then moves this
                        // entity between the two reverse collections.
                        this.codigoCFOP = value.codigoCFOP;
                    }
                    else
                    {
                        // Clearing the reference sets the foreign key to null through the
                        // codigoCFOP setter, which raises its own data-member notifications.
                        this.codigoCFOP = default(string);
                    }
                    this._cfop.Entity = value;
                    if ((value != null))
                    {
                        // Adding this entity to the new CFOP's reverse collection keeps both sides
                        // of the association in step.
                        value.NaturezaOperacaoNFE.Add(this);
                    }
                    // Only a plain PropertyChanged is raised for the navigation property, because
                    // the tracked change was already raised by the codigoCFOP setter.
                    this.RaisePropertyChanged("CFOP");
                }
            }
        }

        /// <summary>
        /// The second CFOP link goes through codigoCFOPST and uses CFOP's NaturezaOperacaoNFE1
        /// collection as its reverse side.
        /// </summary>
        [Association("CFOP_NaturezaOperacaoNFE1", "codigoCFOPST", "codigoCFOP", IsForeignKey=true)]
        [XmlIgnore()]
        public CFOP CFOP1
        {
            get
            {
                if ((this._cfop1 == null))
                {
                    this._cfop1 = new EntityRef<CFOP>(this, "CFOP1", this.FilterCFOP1);
                }
                return this._cfop1.Entity;
            }
            set
            {
                // Reading CFOP1 first creates _cfop1 if needed, which the lines below depend on.
                CFOP previous = this.CFOP1;
                if ((previous != value))
                {
                    this.ValidateProperty("CFOP1", value);
                    if ((previous != null))
                    {
                        this._cfop1.Entity = null;
                        previous.NaturezaOperacaoNFE1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The ST code is set before the reference so that FilterCFOP1 resolves to
                        // the new CFOP.
                        this.codigoCFOPST = value.codigoCFOP;
                    }
                    else
                    {
                        this.codigoCFOPST = default(string);
                    }
                    this._cfop1.Entity = value;
                    if ((value != null))
                    {
                        value.NaturezaOperacaoNFE1.Add(this);
                    }
                    this.RaisePropertyChanged("CFOP1");
                }
            }
        }

        /// <summary>
        /// The third CFOP link goes through codigoCFOPNaoContribuinte and uses CFOP's
        /// NaturezaOperacaoNFE2 collection as its reverse side.
        /// </summary>
        [Association("CFOP_NaturezaOperacaoNFE2", "codigoCFOPNaoContribuinte", "codigoCFOP", IsForeignKey=true)]
        [XmlIgnore()]
        public CFOP CFOP2
        {
            get
            {
                if ((this._cfop2 == null))
                {
                    this._cfop2 = new EntityRef<CFOP>(this, "CFOP2", this.FilterCFOP2);
                }
                return this._cfop2.Entity;
            }
            set
            {
                // Reading through the getter guarantees _cfop2 exists before it is written below.
                CFOP previous = this.CFOP2;
                if ((previous != value))
                {
                    this.ValidateProperty("CFOP2", value);
                    if ((previous != null))
                    {
                        this._cfop2.Entity = null;
                        previous.NaturezaOperacaoNFE2.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writing the non-contributor code here is what moves FilterCFOP2 onto the
                        // newly assigned CFOP.
                        this.codigoCFOPNaoContribuinte = value.codigoCFOP;
                    }
                    else
                    {
                        this.codigoCFOPNaoContribuinte = default(string);
                    }
                    this._cfop2.Entity = value;
                    if ((value != null))
                    {
                        value.NaturezaOperacaoNFE2.Add(this);
                    }
                    this.RaisePropertyChanged("CFOP2");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal sends the original value back with updates. StringLength(4) makes
        /// ValidateProperty reject any code longer than four characters.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(4)]
        public string codigoCFOP
        {
            get
            {
                return this._codigoCFOP;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises
                // nothing. Null and the empty string count as different values.
                if ((this._codigoCFOP != value))
                {
                    this.RaiseDataMemberChanging("codigoCFOP");
                    this.ValidateProperty("codigoCFOP", value);
                    this._codigoCFOP = value;
                    this.RaiseDataMemberChanged("codigoCFOP");
                }
            }
        }

        /// <summary>
        /// Foreign key for CFOP2. Setting it directly, without the CFOP2 setter, changes what
        /// FilterCFOP2 matches but does not update CFOP's reverse collections.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(4)]
        public string codigoCFOPNaoContribuinte
        {
            get
            {
                return this._codigoCFOPNaoContribuinte;
            }
            set
            {
                if ((this._codigoCFOPNaoContribuinte != value))
                {
                    this.RaiseDataMemberChanging("codigoCFOPNaoContribuinte");
                    this.ValidateProperty("codigoCFOPNaoContribuinte", value);
                    this._codigoCFOPNaoContribuinte = value;
                    this.RaiseDataMemberChanged("codigoCFOPNaoContribuinte");
                }
            }
        }

        /// <summary>
        /// Foreign key for CFOP1, limited to four characters like the other CFOP codes.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(4)]
        public string codigoCFOPST
        {
            get
            {
                return this._codigoCFOPST;
            }
            set
            {
                if ((this._codigoCFOPST != value))
                {
                    this.RaiseDataMemberChanging("codigoCFOPST");
                    this.ValidateProperty("codigoCFOPST", value);
                    this._codigoCFOPST = value;
                    this.RaiseDataMemberChanged("codigoCFOPST");
                }
            }
        }

        /// <summary>
        /// Nullable code, so null means no code has been set.
        /// </summary>
        [DataMember]
        public int? codigoSituacaoTributariaCOFINS
        {
            get
            {
                return this._codigoSituacaoTributariaCOFINS;
            }
            set
            {
                if ((this._codigoSituacaoTributariaCOFINS != value))
                {
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaCOFINS");
                    this.ValidateProperty("codigoSituacaoTributariaCOFINS", value);
                    this._codigoSituacaoTributariaCOFINS = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaCOFINS");
                }
            }
        }

        /// <summary>
        /// Same nullable-int tracking pattern as the COFINS code.
        /// </summary>
        [DataMember]
        public int? codigoSituacaoTributariaPIS
        {
            get
            {
                return this._codigoSituacaoTributariaPIS;
            }
            set
            {
                if ((this._codigoSituacaoTributariaPIS != value))
                {
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaPIS");
                    this.ValidateProperty("codigoSituacaoTributariaPIS", value);
                    this._codigoSituacaoTributariaPIS = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaPIS");
                }
            }
        }

        /// <summary>
        /// This side holds no foreign key. Children whose idNaturezaOperacaoNFE equals this
        /// entity's key belong to the collection.
        /// </summary>
        [Association("NaturezaOperacaoNFE_CupomFiscalVenda", "idNaturezaOperacaoNFE", "idNaturezaOperacaoNFE")]
        [XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                if ((this._cupomFiscalVenda == null))
                {
                    // The filter decides which loaded children appear. The attach and detach
                    // callbacks set or clear each child's back reference when an item is added or
                    // removed through the collection.
                    this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
                }
                return this._cupomFiscalVenda;
            }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only values, and StringLength(200) caps the
        /// length. Both checks run in ValidateProperty before the field is written.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }

        /// <summary>
        /// Foreign key behind DestinoNFE. That setter writes it, and FilterDestinoNFE reads it.
        /// </summary>
        [DataMember]
        public int? idDestinoNFE
        {
            get
            {
                return this._idDestinoNFE;
            }
            set
            {
                if ((this._idDestinoNFE != value))
                {
                    this.RaiseDataMemberChanging("idDestinoNFE");
                    this.ValidateProperty("idDestinoNFE", value);
                    this._idDestinoNFE = value;
                    this.RaiseDataMemberChanged("idDestinoNFE");
                }
            }
        }

        /// <summary>
        /// Foreign key behind IdentificaPresencialNFE, nullable so the link can be absent.
        /// </summary>
        [DataMember]
        public int? idIdentificaPresencialNFE
        {
            get
            {
                return this._idIdentificaPresencialNFE;
            }
            set
            {
                if ((this._idIdentificaPresencialNFE != value))
                {
                    this.RaiseDataMemberChanging("idIdentificaPresencialNFE");
                    this.ValidateProperty("idIdentificaPresencialNFE", value);
                    this._idIdentificaPresencialNFE = value;
                    this.RaiseDataMemberChanged("idIdentificaPresencialNFE");
                }
            }
        }

        /// <summary>
        /// Key generated by the database as an identity. Editable(false, AllowInitialValue=true)
        /// allows an initial value but marks the key read-only afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idNaturezaOperacaoNFE
        {
            get
            {
                return this._idNaturezaOperacaoNFE;
            }
            set
            {
                if ((this._idNaturezaOperacaoNFE != value))
                {
                    // Unlike the other scalar setters, the key setter raises only
                    // RaisePropertyChanged, without the data-member changing and changed pair.
                    this.ValidateProperty("idNaturezaOperacaoNFE", value);
                    this._idNaturezaOperacaoNFE = value;
                    this.RaisePropertyChanged("idNaturezaOperacaoNFE");
                }
            }
        }

        /// <summary>
        /// Foreign key behind TipoContaCliente. It is an int, so it reads 0 when unset.
        /// </summary>
        [DataMember]
        public int idTipoContaCliente
        {
            get
            {
                return this._idTipoContaCliente;
            }
            set
            {
                if ((this._idTipoContaCliente != value))
                {
                    this.RaiseDataMemberChanging("idTipoContaCliente");
                    this.ValidateProperty("idTipoContaCliente", value);
                    this._idTipoContaCliente = value;
                    this.RaiseDataMemberChanged("idTipoContaCliente");
                }
            }
        }

        /// <summary>
        /// Foreign key behind TipoDANFE.
        /// </summary>
        [DataMember]
        public int? idTipoDANFE
        {
            get
            {
                return this._idTipoDANFE;
            }
            set
            {
                if ((this._idTipoDANFE != value))
                {
                    this.RaiseDataMemberChanging("idTipoDANFE");
                    this.ValidateProperty("idTipoDANFE", value);
                    this._idTipoDANFE = value;
                    this.RaiseDataMemberChanged("idTipoDANFE");
                }
            }
        }

        /// <summary>
        /// Foreign key behind TipoDocumentoNFE.
        /// </summary>
        [DataMember]
        public int? idTipoDocumentoNFE
        {
            get
            {
                return this._idTipoDocumentoNFE;
            }
            set
            {
                if ((this._idTipoDocumentoNFE != value))
                {
                    this.RaiseDataMemberChanging("idTipoDocumentoNFE");
                    this.ValidateProperty("idTipoDocumentoNFE", value);
                    this._idTipoDocumentoNFE = value;
                    this.RaiseDataMemberChanged("idTipoDocumentoNFE");
                }
            }
        }

        [DataMember]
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

        /// <summary>
        /// Nullable bool with three states: true, false and null for unset.
        /// </summary>
        [DataMember]
        public bool? indFinal
        {
            get
            {
                return this._indFinal;
            }
            set
            {
                if ((this._indFinal != value))
                {
                    this.RaiseDataMemberChanging("indFinal");
                    this.ValidateProperty("indFinal", value);
                    this._indFinal = value;
                    this.RaiseDataMemberChanged("indFinal");
                }
            }
        }

        /// <summary>
        /// Has no StringLength attribute, so validation here puts no limit on its length.
        /// </summary>
        [DataMember]
        public string infoContribuinte
        {
            get
            {
                return this._infoContribuinte;
            }
            set
            {
                if ((this._infoContribuinte != value))
                {
                    this.RaiseDataMemberChanging("infoContribuinte");
                    this.ValidateProperty("infoContribuinte", value);
                    this._infoContribuinte = value;
                    this.RaiseDataMemberChanged("infoContribuinte");
                }
            }
        }

        [DataMember]
        public string infoFisco
        {
            get
            {
                return this._infoFisco;
            }
            set
            {
                if ((this._infoFisco != value))
                {
                    this.RaiseDataMemberChanging("infoFisco");
                    this.ValidateProperty("infoFisco", value);
                    this._infoFisco = value;
                    this.RaiseDataMemberChanged("infoFisco");
                }
            }
        }

        [DataMember]
        public bool interagirEstoqueReservado
        {
            get
            {
                return this._interagirEstoqueReservado;
            }
            set
            {
                if ((this._interagirEstoqueReservado != value))
                {
                    this.RaiseDataMemberChanging("interagirEstoqueReservado");
                    this.ValidateProperty("interagirEstoqueReservado", value);
                    this._interagirEstoqueReservado = value;
                    this.RaiseDataMemberChanged("interagirEstoqueReservado");
                }
            }
        }

        /// <summary>
        /// StringLength(10) caps the value at ten characters. Null passes, because StringLength
        /// does not check null.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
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

        /// <summary>
        /// On the NFE side the matching column is named idNaturezaOperacao, not
        /// idNaturezaOperacaoNFE, as FilterNFE shows.
        /// </summary>
        [Association("NaturezaOperacaoNFE_NFE", "idNaturezaOperacaoNFE", "idNaturezaOperacao")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }

        /// <summary>
        /// Capped at 200 characters like descricao but not Required, so null and empty values pass
        /// validation.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((this._nome != value))
                {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }

        /// <summary>
        /// Children whose idNaturezaOpeVenda equals this entity's key.
        /// </summary>
        [Association("NaturezaOperacaoNFE_ParametrosGerais", "idNaturezaOperacaoNFE", "idNaturezaOpeVenda")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }

        /// <summary>
        /// Children whose idNaturezaOpeDevolucao equals this entity's key. Attach and detach use
        /// the child's NaturezaOperacaoNFE1 reference.
        /// </summary>
        [Association("NaturezaOperacaoNFE_ParametrosGerais1", "idNaturezaOperacaoNFE", "idNaturezaOpeDevolucao")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais1
        {
            get
            {
                if ((this._parametrosGerais1 == null))
                {
                    this._parametrosGerais1 = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais1", this.FilterParametrosGerais1, this.AttachParametrosGerais1, this.DetachParametrosGerais1);
                }
                return this._parametrosGerais1;
            }
        }

        /// <summary>
        /// Children whose idNaturezaOpeVendaEmp equals this entity's key. Attach and detach use the
        /// child's NaturezaOperacaoNFE2 reference.
        /// </summary>
        [Association("NaturezaOperacaoNFE_ParametrosGerais2", "idNaturezaOperacaoNFE", "idNaturezaOpeVendaEmp")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais2
        {
            get
            {
                if ((this._parametrosGerais2 == null))
                {
                    this._parametrosGerais2 = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais2", this.FilterParametrosGerais2, this.AttachParametrosGerais2, this.DetachParametrosGerais2);
                }
                return this._parametrosGerais2;
            }
        }

        /// <summary>
        /// Children whose idNaturezaOperacaoNFE equals this entity's key.
        /// </summary>
        [Association("NaturezaOperacaoNFE_PontoVenda", "idNaturezaOperacaoNFE", "idNaturezaOperacaoNFE")]
        [XmlIgnore()]
        public EntityCollection<PontoVenda> PontoVenda
        {
            get
            {
                if ((this._pontoVenda == null))
                {
                    this._pontoVenda = new EntityCollection<PontoVenda>(this, "PontoVenda", this.FilterPontoVenda, this.AttachPontoVenda, this.DetachPontoVenda);
                }
                return this._pontoVenda;
            }
        }

        /// <summary>
        /// Nullable ints like the other tipoCalculo fields, tracked and validated the same way.
        /// </summary>
        [DataMember]
        public int? tipoCalculoCOFINS
        {
            get
            {
                return this._tipoCalculoCOFINS;
            }
            set
            {
                if ((this._tipoCalculoCOFINS != value))
                {
                    this.RaiseDataMemberChanging("tipoCalculoCOFINS");
                    this.ValidateProperty("tipoCalculoCOFINS", value);
                    this._tipoCalculoCOFINS = value;
                    this.RaiseDataMemberChanged("tipoCalculoCOFINS");
                }
            }
        }

        [DataMember]
        public int? tipoCalculoCOFINSST
        {
            get
            {
                return this._tipoCalculoCOFINSST;
            }
            set
            {
                if ((this._tipoCalculoCOFINSST != value))
                {
                    this.RaiseDataMemberChanging("tipoCalculoCOFINSST");
                    this.ValidateProperty("tipoCalculoCOFINSST", value);
                    this._tipoCalculoCOFINSST = value;
                    this.RaiseDataMemberChanged("tipoCalculoCOFINSST");
                }
            }
        }

        [DataMember]
        public int? tipoCalculoPIS
        {
            get
            {
                return this._tipoCalculoPIS;
            }
            set
            {
                if ((this._tipoCalculoPIS != value))
                {
                    this.RaiseDataMemberChanging("tipoCalculoPIS");
                    this.ValidateProperty("tipoCalculoPIS", value);
                    this._tipoCalculoPIS = value;
                    this.RaiseDataMemberChanged("tipoCalculoPIS");
                }
            }
        }

        [DataMember]
        public int? tipoCalculoPISST
        {
            get
            {
                return this._tipoCalculoPISST;
            }
            set
            {
                if ((this._tipoCalculoPISST != value))
                {
                    this.RaiseDataMemberChanging("tipoCalculoPISST");
                    this.ValidateProperty("tipoCalculoPISST", value);
                    this._tipoCalculoPISST = value;
                    this.RaiseDataMemberChanged("tipoCalculoPISST");
                }
            }
        }

        /// <summary>
        /// Free text with no length attribute, changed through the same tracking sequence.
        /// </summary>
        [DataMember]
        public string usarCom
        {
            get
            {
                return this._usarCom;
            }
            set
            {
                if ((this._usarCom != value))
                {
                    this.RaiseDataMemberChanging("usarCom");
                    this.ValidateProperty("usarCom", value);
                    this._usarCom = value;
                    this.RaiseDataMemberChanged("usarCom");
                }
            }
        }

        /// <summary>
        /// EntityRef filters run at lookup time against the current key, so changing codigoCFOP
        /// directly changes which CFOP the property returns.
        /// </summary>
        private bool FilterCFOP(CFOP entity)
        {
            return (entity.codigoCFOP == this.codigoCFOP);
        }

        private bool FilterCFOP1(CFOP entity)
        {
            return (entity.codigoCFOP == this.codigoCFOPST);
        }

        private bool FilterCFOP2(CFOP entity)
        {
            return (entity.codigoCFOP == this.codigoCFOPNaoContribuinte);
        }

        /// <summary>
        /// Called when a child is added through the collection. It points the child's reference
        /// back at this entity.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.NaturezaOperacaoNFE = this;
        }

        /// <summary>
        /// Called when a child is removed through the collection. It clears the child's reference.
        /// </summary>
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.NaturezaOperacaoNFE = null;
        }

        /// <summary>
        /// Membership test for the coupon collection, comparing the child's foreign key with this
        /// key.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return (entity.idNaturezaOperacaoNFE == this.idNaturezaOperacaoNFE);
        }

        private void AttachNFE(NFE entity)
        {
            entity.NaturezaOperacaoNFE = this;
        }

        private void DetachNFE(NFE entity)
        {
            entity.NaturezaOperacaoNFE = null;
        }

        /// <summary>
        /// Compares the NFE's idNaturezaOperacao with this entity's key.
        /// </summary>
        private bool FilterNFE(NFE entity)
        {
            return (entity.idNaturezaOperacao == this.idNaturezaOperacaoNFE);
        }

        /// <summary>
        /// The first ParametrosGerais collection sets the child's NaturezaOperacaoNFE reference,
        /// while the other two set NaturezaOperacaoNFE1 and NaturezaOperacaoNFE2.
        /// </summary>
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.NaturezaOperacaoNFE = this;
        }

        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.NaturezaOperacaoNFE = null;
        }

        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            return (entity.idNaturezaOpeVenda == this.idNaturezaOperacaoNFE);
        }

        /// <summary>
        /// Attaching through the second collection sets NaturezaOperacaoNFE1, leaving the child's
        /// other two references untouched.
        /// </summary>
        private void AttachParametrosGerais1(ParametrosGerais entity)
        {
            entity.NaturezaOperacaoNFE1 = this;
        }

        private void DetachParametrosGerais1(ParametrosGerais entity)
        {
            entity.NaturezaOperacaoNFE1 = null;
        }

        private bool FilterParametrosGerais1(ParametrosGerais entity)
        {
            return (entity.idNaturezaOpeDevolucao == this.idNaturezaOperacaoNFE);
        }

        /// <summary>
        /// Attaching through the third collection sets NaturezaOperacaoNFE2.
        /// </summary>
        private void AttachParametrosGerais2(ParametrosGerais entity)
        {
            entity.NaturezaOperacaoNFE2 = this;
        }

        private void DetachParametrosGerais2(ParametrosGerais entity)
        {
            entity.NaturezaOperacaoNFE2 = null;
        }

        private bool FilterParametrosGerais2(ParametrosGerais entity)
        {
            return (entity.idNaturezaOpeVendaEmp == this.idNaturezaOperacaoNFE);
        }

        /// <summary>
        /// Point-of-sale children are attached by setting their NaturezaOperacaoNFE reference.
        /// </summary>
        private void AttachPontoVenda(PontoVenda entity)
        {
            entity.NaturezaOperacaoNFE = this;
        }

        private void DetachPontoVenda(PontoVenda entity)
        {
            entity.NaturezaOperacaoNFE = null;
        }

        private bool FilterPontoVenda(PontoVenda entity)
        {
            return (entity.idNaturezaOperacaoNFE == this.idNaturezaOperacaoNFE);
        }

        /// <summary>
        /// Returns the boxed integer key that the framework uses as this entity's identity. Two
        /// instances with the same idNaturezaOperacaoNFE report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idNaturezaOperacaoNFE;
        }
        
        /// <summary>
        /// Links idDestinoNFE on this entity to idDestinoNFE on DestinoNFE, using the same
        /// lazy-reference and sync pattern as the CFOP properties.
        /// </summary>
        [Association("DestinoNFE_NaturezaOperacaoNFE", "idDestinoNFE", "idDestinoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public DestinoNFE DestinoNFE {
            get {
                if ((this._destinoNFE == null)) {
                    this._destinoNFE = new EntityRef<DestinoNFE>(this, "DestinoNFE", this.FilterDestinoNFE);
                }
                return this._destinoNFE.Entity;
            }
            set {
                // Reading the getter guarantees _destinoNFE is created before it is written below.
                DestinoNFE previous = this.DestinoNFE;
                if ((previous != value)) {
                    this.ValidateProperty("DestinoNFE", value);
                    if ((previous != null)) {
                        this._destinoNFE.Entity = null;
                        previous.NaturezaOperacaoNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copying the key before setting Entity keeps FilterDestinoNFE matching
                        // the new value.
                        this.idDestinoNFE = value.idDestinoNFE;
                    }
                    else {
                        // Clearing the reference sets the nullable key to null.
                        this.idDestinoNFE = default(int?);
                    }
                    this._destinoNFE.Entity = value;
                    if ((value != null)) {
                        value.NaturezaOperacaoNFE.Add(this);
                    }
                    this.RaisePropertyChanged("DestinoNFE");
                }
            }
        }
        
        /// <summary>
        /// Backing reference for DestinoNFE, null until the getter first runs.
        /// </summary>
        private EntityRef<DestinoNFE> _destinoNFE;
        
        private bool FilterDestinoNFE(DestinoNFE entity) {
            return (entity.idDestinoNFE == this.idDestinoNFE);
        }
        
        /// <summary>
        /// Links idIdentificaPresencialNFE to the entity of the same key name.
        /// </summary>
        [Association("IdentificaPresencialNFE_NaturezaOperacaoNFE", "idIdentificaPresencialNFE", "idIdentificaPresencialNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public IdentificaPresencialNFE IdentificaPresencialNFE {
            get {
                if ((this._identificaPresencialNFE == null)) {
                    this._identificaPresencialNFE = new EntityRef<IdentificaPresencialNFE>(this, "IdentificaPresencialNFE", this.FilterIdentificaPresencialNFE);
                }
                return this._identificaPresencialNFE.Entity;
            }
            set {
                // Reading the getter first guarantees _identificaPresencialNFE exists before it is
                // written below.
                IdentificaPresencialNFE previous = this.IdentificaPresencialNFE;
                if ((previous != value)) {
                    this.ValidateProperty("IdentificaPresencialNFE", value);
                    if ((previous != null)) {
                        this._identificaPresencialNFE.Entity = null;
                        previous.NaturezaOperacaoNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idIdentificaPresencialNFE = value.idIdentificaPresencialNFE;
                    }
                    else {
                        this.idIdentificaPresencialNFE = default(int?);
                    }
                    this._identificaPresencialNFE.Entity = value;
                    if ((value != null)) {
                        // The entity is added to the new lookup's reverse collection only after
                        // the key and reference are set.
                        value.NaturezaOperacaoNFE.Add(this);
                    }
                    this.RaisePropertyChanged("IdentificaPresencialNFE");
                }
            }
        }
        
        private EntityRef<IdentificaPresencialNFE> _identificaPresencialNFE;
        
        private bool FilterIdentificaPresencialNFE(IdentificaPresencialNFE entity) {
            return (entity.idIdentificaPresencialNFE == this.idIdentificaPresencialNFE);
        }
        
        [Association("SituacaoTributariaCOFINS_NaturezaOperacaoNFE", "codigoSituacaoTributariaPIS", "codigoSituacaoTributariaCOFINS", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaCOFINS SituacaoTributariaCOFINS {
            get {
                if ((this._situacaoTributariaCOFINS == null)) {
                    this._situacaoTributariaCOFINS = new EntityRef<SituacaoTributariaCOFINS>(this, "SituacaoTributariaCOFINS", this.FilterSituacaoTributariaCOFINS);
                }
                return this._situacaoTributariaCOFINS.Entity;
            }
            set {
                // As with the other reference setters, reading the property first guarantees the
                // backing EntityRef exists.
                SituacaoTributariaCOFINS previous = this.SituacaoTributariaCOFINS;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaCOFINS", value);
                    if ((previous != null)) {
                        this._situacaoTributariaCOFINS.Entity = null;
                        previous.NaturezaOperacaoNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoSituacaoTributariaPIS = value.codigoSituacaoTributariaCOFINS;
                    }
                    else {
                        this.codigoSituacaoTributariaPIS = default(int?);
                    }
                    this._situacaoTributariaCOFINS.Entity = value;
                    if ((value != null)) {
                        value.NaturezaOperacaoNFE.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaCOFINS");
                }
            }
        }
        
        /// <summary>
        /// Backing reference, created lazily by the SituacaoTributariaCOFINS getter.
        /// </summary>
        private EntityRef<SituacaoTributariaCOFINS> _situacaoTributariaCOFINS;
        
        private bool FilterSituacaoTributariaCOFINS(SituacaoTributariaCOFINS entity) {
            return (entity.codigoSituacaoTributariaCOFINS == this.codigoSituacaoTributariaPIS);
        }
        
        /// <summary>
        /// Links idTipoDocumentoNFE to TipoDocumentoNFE, keeping both sides in step.
        /// </summary>
        [Association("TipoDocumentoNFE_NaturezaOperacaoNFE", "idTipoDocumentoNFE", "idTipoDocumentoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDocumentoNFE TipoDocumentoNFE {
            get {
                if ((this._tipoDocumentoNFE == null)) {
                    this._tipoDocumentoNFE = new EntityRef<TipoDocumentoNFE>(this, "TipoDocumentoNFE", this.FilterTipoDocumentoNFE);
                }
                return this._tipoDocumentoNFE.Entity;
            }
            set {
                TipoDocumentoNFE previous = this.TipoDocumentoNFE;
                if ((previous != value)) {
                    this.ValidateProperty("TipoDocumentoNFE", value);
                    if ((previous != null)) {
                        this._tipoDocumentoNFE.Entity = null;
                        previous.NaturezaOperacaoNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is updated before the reference so the filter resolves to the
                        // new document type.
                        this.idTipoDocumentoNFE = value.idTipoDocumentoNFE;
                    }
                    else {
                        this.idTipoDocumentoNFE = default(int?);
                    }
                    this._tipoDocumentoNFE.Entity = value;
                    if ((value != null)) {
                        value.NaturezaOperacaoNFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDocumentoNFE");
                }
            }
        }
        
        private EntityRef<TipoDocumentoNFE> _tipoDocumentoNFE;
        
        private bool FilterTipoDocumentoNFE(TipoDocumentoNFE entity) {
            return (entity.idTipoDocumentoNFE == this.idTipoDocumentoNFE);
        }
        
        [Association("SituacaoTributariaPIS_NaturezaOperacaoNFE", "codigoSituacaoTributariaCOFINS", "codigoSituacaoTributariaPIS", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaPIS SituacaoTributariaPIS {
            get {
                if ((this._situacaoTributariaPIS == null)) {
                    this._situacaoTributariaPIS = new EntityRef<SituacaoTributariaPIS>(this, "SituacaoTributariaPIS", this.FilterSituacaoTributariaPIS);
                }
                return this._situacaoTributariaPIS.Entity;
            }
            set {
                SituacaoTributariaPIS previous = this.SituacaoTributariaPIS;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaPIS", value);
                    if ((previous != null)) {
                        this._situacaoTributariaPIS.Entity = null;
                        previous.NaturezaOperacaoNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoSituacaoTributariaCOFINS = value.codigoSituacaoTributariaPIS;
                    }
                    else {
                        this.codigoSituacaoTributariaCOFINS = default(int?);
                    }
                    this._situacaoTributariaPIS.Entity = value;
                    if ((value != null)) {
                        value.NaturezaOperacaoNFE.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaPIS");
                }
            }
        }
        
        /// <summary>
        /// Backing reference, created lazily by the SituacaoTributariaPIS getter.
        /// </summary>
        private EntityRef<SituacaoTributariaPIS> _situacaoTributariaPIS;
        
        private bool FilterSituacaoTributariaPIS(SituacaoTributariaPIS entity) {
            return (entity.codigoSituacaoTributariaPIS == this.codigoSituacaoTributariaCOFINS);
        }
        
        /// <summary>
        /// Links idTipoDANFE to TipoDANFE through the same detach, key write, attach and notify
        /// sequence.
        /// </summary>
        [Association("TipoDANFE_NaturezaOperacaoNFE", "idTipoDANFE", "idTipoDANFE", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDANFE TipoDANFE {
            get {
                if ((this._tipoDANFE == null)) {
                    this._tipoDANFE = new EntityRef<TipoDANFE>(this, "TipoDANFE", this.FilterTipoDANFE);
                }
                return this._tipoDANFE.Entity;
            }
            set {
                TipoDANFE previous = this.TipoDANFE;
                if ((previous != value)) {
                    this.ValidateProperty("TipoDANFE", value);
                    if ((previous != null)) {
                        this._tipoDANFE.Entity = null;
                        previous.NaturezaOperacaoNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoDANFE = value.idTipoDANFE;
                    }
                    else {
                        // Clearing the reference sets idTipoDANFE to null.
                        this.idTipoDANFE = default(int?);
                    }
                    this._tipoDANFE.Entity = value;
                    if ((value != null)) {
                        value.NaturezaOperacaoNFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDANFE");
                }
            }
        }
        
        private EntityRef<TipoDANFE> _tipoDANFE;
        
        private bool FilterTipoDANFE(TipoDANFE entity) {
            return (entity.idTipoDANFE == this.idTipoDANFE);
        }
        
        /// <summary>
        /// Links idTipoContaCliente to TipoContaCliente. The key is non-nullable, so clearing
        /// behaves differently from the other lookups.
        /// </summary>
        [Association("TipoContaCliente_NaturezaOperacaoNFE", "idTipoContaCliente", "idTipoContaCliente", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoContaCliente TipoContaCliente {
            get {
                if ((this._tipoContaCliente == null)) {
                    this._tipoContaCliente = new EntityRef<TipoContaCliente>(this, "TipoContaCliente", this.FilterTipoContaCliente);
                }
                return this._tipoContaCliente.Entity;
            }
            set {
                TipoContaCliente previous = this.TipoContaCliente;
                if ((previous != value)) {
                    this.ValidateProperty("TipoContaCliente", value);
                    if ((previous != null)) {
                        this._tipoContaCliente.Entity = null;
                        previous.NaturezaOperacaoNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoContaCliente = value.idTipoContaCliente;
                    }
                    else {
                        // default(int) is 0, so after clearing, idTipoContaCliente reads 0 and
                        // FilterTipoContaCliente then looks for a TipoContaCliente whose id is 0.
                        this.idTipoContaCliente = default(int);
                    }
                    this._tipoContaCliente.Entity = value;
                    if ((value != null)) {
                        value.NaturezaOperacaoNFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoContaCliente");
                }
            }
        }
        
        private EntityRef<TipoContaCliente> _tipoContaCliente;
        
        /// <summary>
        /// Matches on the non-nullable idTipoContaCliente, so an unset key of 0 is compared as an
        /// ordinary value.
        /// </summary>
        private bool FilterTipoContaCliente(TipoContaCliente entity) {
            return (entity.idTipoContaCliente == this.idTipoContaCliente);
        }
    }
}
