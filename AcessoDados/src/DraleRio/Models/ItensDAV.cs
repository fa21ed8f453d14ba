/*
 * Stores one ItensDAV record on the client as a RIA Services Entity. The scalar values travel as
 * DataMember properties, while the reference properties (DAV, Produtos, CategoriaPagamento, Cores,
 * Tamanhos, Devices, SituacoesItens, UnidadeMedida, TipoProduto) carry no DataMember and are
 * resolved from keys instead. Each reference lives in a lazily created EntityRef, whose paired
 * Filter method picks the loaded entity with the same key as this item. A reference setter leaves
 * the old entity's ItensDAV collection, copies or resets the key through its scalar setter, stores
 * the new reference and joins the new entity's collection, so the key, the reference and both
 * collections stay in step. The serial collection works the other way round: its attach and detach
 * callbacks set or clear each serial's back reference, and its filter matches on idItensDAV, the
 * same value GetIdentity returns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace DraleRio.Models
{
    /// <summary>
    /// Client entity for one DAV line item, tracked by the RIA Services domain context. Every data
    /// member setter follows the same order: skip when the value is unchanged, raise changing,
    /// validate, store, raise changed.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ItensDAV : Entity
    {
        
        /// <summary>
        /// These are the backing fields for the data members. In this class each one is written
        /// only by its own property setter, so assigning a field directly would skip the change
        /// events and validation that the setter runs.
        /// </summary>
        private decimal _acrescimo;
        
        private decimal _aliquota;
        
        private string _aliquotaSTR;
        
        /// <summary>
        /// Nullable fields such as this one start as null on a new item. The non-nullable decimal
        /// and int fields start at 0, and the bool field starts at false.
        /// </summary>
        private decimal? _cancelamentoAcrescimo;
        
        private int _casasDecimaisQuantidade;
        
        private int _casasDecimaisValorUnitario;
        
        private string _codigoEAN;
        
        private string _codigoFornecedor;
        
        /// <summary>
        /// String fields start as null. For codigoProduto, codigoUnidade, descricao and
        /// totalizadorParcial, that initial null does not satisfy their Required rules until a
        /// value is assigned.
        /// </summary>
        private string _codigoProduto;
        
        private string _codigoUnidade;
        
        private decimal _comissao;
        
        private decimal _desconto;
        
        private decimal _descontoMaximoProd;
        
        private string _descricao;
        
        private string _iat;
        
        private int _idCategoriasPagamento;
        
        private int? _idCores;
        
        /// <summary>
        /// This is a long, not an int, so it matches DAV.idDAV, which the DAV setter copies in
        /// without conversion.
        /// </summary>
        private long _idDAV;
        
        private int? _idDevices;
        
        /// <summary>
        /// Both GetIdentity and FilterItensDAVSeriais read this value, so whatever is stored here
        /// decides the entity's identity and which serials belong to the item.
        /// </summary>
        private int _idItensDAV;
        
        private int _idProdutos;
        
        private int _idSituacoesItens;
        
        private int? _idTamanhos;
        
        private int _idTipoProduto;
        
        private decimal? _impostoIBPT;
        
        private string _ippt;
        
        private bool? _naoContabilizarNoAcrescimo;
        
        private bool _naoImprimirCupom;
        
        private int _numeroItem;
        
        private bool? _permiteAlterarPreco;
        
        private decimal? _precoCad;
        
        private bool? _precoFixo;
        
        private bool? _prodComNota;
        
        private decimal _quantidade;
        
        private decimal? _quantidadeCancelada;
        
        private string _tabelaProdutos;
        
        private int _tagImp;
        
        private string _tamanho;
        
        private string _totalizadorParcial;
        
        private decimal? _valorCancelado;
        
        private decimal? _valorCusto;
        
        private decimal _valorTotalLiquido;
        
        private decimal _valorUnitario;
        
        private decimal? _vTotTrib;
        
        /// <summary>
        /// Each EntityRef field holds one reference-side association and is paired with a Filter
        /// method further down that decides which loaded entity it resolves to.
        /// </summary>
        private EntityRef<CategoriaPagamento> _categoriaPagamento;
        
        private EntityRef<Cores> _cores;
        
        private EntityRef<DAV> _dav;
        
        private EntityRef<Devices> _devices;
        
        /// <summary>
        /// This field holds the many side of an association: the ItensDAVSeriais entities whose
        /// idItensDAV equals this item's key. It is created on first read of the ItensDAVSeriais
        /// property.
        /// </summary>
        private EntityCollection<ItensDAVSeriais> _itensDAVSeriais;
        
        private EntityRef<Produtos> _produtos;
        
        private EntityRef<SituacoesItens> _situacoesItens;
        
        private EntityRef<Tamanhos> _tamanhos;
        
        private EntityRef<UnidadeMedida> _unidadeMedida;
        
        /// <summary>
        /// DataMember sits on the property, not on the field, so the serializer reads and writes
        /// the value through this getter and setter.
        /// </summary>
        [DataMember()]
        public decimal acrescimo
        {
            get
            {
                return this._acrescimo;
            }
            // Decimal equality ignores scale. If 5.0 is stored and 5.00 is assigned, the check
            // below is false, no event is raised, and the field keeps 5.0 with its original scale.
            set
            {
                // The equality check keeps an unchanged value from marking the entity modified or
                // raising events.
                if ((this._acrescimo != value))
                {
                    // Changing is raised before validation so change tracking can record the
                    // original value before the edit.
                    this.RaiseDataMemberChanging("acrescimo");
                    // ValidateProperty throws a ValidationException when the value breaks an
                    // attribute rule, so the field keeps its old value.
                    this.ValidateProperty("acrescimo", value);
                    // The field is written only after the changing event and validation, so
                    // handlers of the changed event find the new value already in place.
                    this._acrescimo = value;
                    // RaiseDataMemberChanged lets the base Entity update its tracked state and
                    // raises property change notification for anything bound to acrescimo.
                    this.RaiseDataMemberChanged("acrescimo");
                }
            }
        }
        
        /// <summary>
        /// No attribute rule is declared on aliquota, so any decimal passes its own validation
        /// step. The text form is kept separately in aliquotaSTR, and nothing here keeps the two in
        /// step.
        /// </summary>
        [DataMember()]
        public decimal aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                if ((this._aliquota != value))
                {
                    this.RaiseDataMemberChanging("aliquota");
                    this.ValidateProperty("aliquota", value);
                    this._aliquota = value;
                    this.RaiseDataMemberChanged("aliquota");
                }
            }
        }
        
        /// <summary>
        /// StringLength(10) is enforced on assignment; a longer text throws in ValidateProperty.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string aliquotaSTR
        {
            get
            {
                return this._aliquotaSTR;
            }
            set
            {
                // Strings compare by content with case-sensitive ordinal rules. Replacing "a" with
                // "A" counts as a change, an equal copy of the same text raises nothing, and null
                // and "" count as different values.
                if ((this._aliquotaSTR != value))
                {
                    this.RaiseDataMemberChanging("aliquotaSTR");
                    this.ValidateProperty("aliquotaSTR", value);
                    this._aliquotaSTR = value;
                    this.RaiseDataMemberChanged("aliquotaSTR");
                }
            }
        }
        
        /// <summary>
        /// The lifted != on decimal? treats null and 0 as different. Going from null to 0 raises
        /// both events, while assigning null when null is stored does nothing.
        /// </summary>
        [DataMember()]
        public decimal? cancelamentoAcrescimo
        {
            get
            {
                return this._cancelamentoAcrescimo;
            }
            set
            {
                if ((this._cancelamentoAcrescimo != value))
                {
                    this.RaiseDataMemberChanging("cancelamentoAcrescimo");
                    this.ValidateProperty("cancelamentoAcrescimo", value);
                    this._cancelamentoAcrescimo = value;
                    this.RaiseDataMemberChanged("cancelamentoAcrescimo");
                }
            }
        }
        
        /// <summary>
        /// No range rule is declared, so any int passes validation here, including negative
        /// numbers.
        /// </summary>
        [DataMember()]
        public int casasDecimaisQuantidade
        {
            get
            {
                return this._casasDecimaisQuantidade;
            }
            set
            {
                if ((this._casasDecimaisQuantidade != value))
                {
                    this.RaiseDataMemberChanging("casasDecimaisQuantidade");
                    this.ValidateProperty("casasDecimaisQuantidade", value);
                    this._casasDecimaisQuantidade = value;
                    this.RaiseDataMemberChanged("casasDecimaisQuantidade");
                }
            }
        }
        
        /// <summary>
        /// This follows the same sequence as casasDecimaisQuantidade. Nothing in this class uses it
        /// to round valorUnitario.
        /// </summary>
        [DataMember()]
        public int casasDecimaisValorUnitario
        {
            get
            {
                return this._casasDecimaisValorUnitario;
            }
            set
            {
                if ((this._casasDecimaisValorUnitario != value))
                {
                    this.RaiseDataMemberChanging("casasDecimaisValorUnitario");
                    this.ValidateProperty("casasDecimaisValorUnitario", value);
                    this._casasDecimaisValorUnitario = value;
                    this.RaiseDataMemberChanged("casasDecimaisValorUnitario");
                }
            }
        }

        /// <summary>
        /// IsForeignKey marks idCategoriasPagamento on this item as the key pointing to
        /// CategoriaPagamento. XmlIgnore keeps the navigation property out of XML serialization.
        /// </summary>
        [Association("CategoriaPagamento_ItensDAV", "idCategoriasPagamento", "idCategoriasPagamento", IsForeignKey=true)]
        [XmlIgnore()]
        public CategoriaPagamento CategoriaPagamento
        {
            // The getter returns whatever entity the EntityRef finds through
            // FilterCategoriaPagamento. It returns null when no loaded CategoriaPagamento has the
            // key held in idCategoriasPagamento.
            get
            {
                if ((this._categoriaPagamento == null))
                {
                    // The EntityRef is created lazily on first read, so every setter reads the
                    // getter first to be sure it exists.
                    this._categoriaPagamento = new EntityRef<CategoriaPagamento>(this, "CategoriaPagamento", this.FilterCategoriaPagamento);
                }
                return this._categoriaPagamento.Entity;
            }
            set
            {
                // The current related entity is read through the getter so the EntityRef is
                // created on first use; comparing by reference makes reassigning the same payment
                // category a no-op that raises no events.
                CategoriaPagamento previous = this.CategoriaPagamento;
                if ((previous != value))
                {
                    // Validation runs before anything is detached, so a rejected value throws and
                    // leaves both the reference and the foreign key unchanged.
                    this.ValidateProperty("CategoriaPagamento", value);
                    // The old category is cleared from the EntityRef before this item is removed
                    // from its collection, so the reverse side cannot find this item still
                    // pointing at it.
                    if ((previous != null))
                    {
                        this._categoriaPagamento.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the EntityRef is set, so
                        // FilterCategoriaPagamento already matches the new category when the
                        // reference is assigned.
                        this.idCategoriasPagamento = value.idCategoriasPagamento;
                    }
                    else
                    {
                        // Clearing the reference resets the non-nullable key to 0 rather than to
                        // null, so "no category" and key 0 cannot be told apart.
                        this.idCategoriasPagamento = default(int);
                    }
                    // From here on, the reference and the key agree: idCategoriasPagamento already
                    // holds value's key, or 0 when value is null.
                    this._categoriaPagamento.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new category's collection keeps both sides of the
                        // association in step; it runs after the key and reference are set.
                        value.ItensDAV.Add(this);
                    }
                    // Only a plain property change is raised here; the change tracking for the key
                    // is handled by the idCategoriasPagamento setter.
                    this.RaisePropertyChanged("CategoriaPagamento");
                }
            }
        }
        
        /// <summary>
        /// The limit is at most 20 characters. Null passes, because StringLength does not reject
        /// null and no Required rule is declared here.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string codigoEAN
        {
            get
            {
                return this._codigoEAN;
            }
            set
            {
                if ((this._codigoEAN != value))
                {
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }
        
        /// <summary>
        /// The limit is at most 60 characters. Null and "" both pass, since only StringLength
        /// applies to this member.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string codigoFornecedor
        {
            get
            {
                return this._codigoFornecedor;
            }
            set
            {
                if ((this._codigoFornecedor != value))
                {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty text when the property is validated; the message shown
        /// to the user is the one given here.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Código do Produto é Obrigatório")]
        [StringLength(60)]
        public string codigoProduto
        {
            get
            {
                return this._codigoProduto;
            }
            set
            {
                // Required also rejects whitespace-only text such as "   ", because with
                // AllowEmptyStrings left false it treats text made only of spaces as empty.
                if ((this._codigoProduto != value))
                {
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the original value back with updates, since this code is the
        /// foreign key to UnidadeMedida.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Código da Unidade é Obrigatório")]
        [RoundtripOriginal()]
        [StringLength(6)]
        public string codigoUnidade
        {
            // Besides being a data member, this string is the key that FilterUnidadeMedida
            // compares against. Writing it directly therefore changes which unit the UnidadeMedida
            // reference can match.
            get
            {
                return this._codigoUnidade;
            }
            set
            {
                if ((this._codigoUnidade != value))
                {
                    this.RaiseDataMemberChanging("codigoUnidade");
                    this.ValidateProperty("codigoUnidade", value);
                    this._codigoUnidade = value;
                    this.RaiseDataMemberChanged("codigoUnidade");
                }
            }
        }
        
        /// <summary>
        /// Plain decimal data member with no attribute rule; it follows the same changing,
        /// validate, store, changed sequence as the other scalars.
        /// </summary>
        [DataMember()]
        public decimal comissao
        {
            get
            {
                return this._comissao;
            }
            set
            {
                if ((this._comissao != value))
                {
                    this.RaiseDataMemberChanging("comissao");
                    this.ValidateProperty("comissao", value);
                    this._comissao = value;
                    this.RaiseDataMemberChanged("comissao");
                }
            }
        }

        /// <summary>
        /// Links to Cores through the nullable idCores key. On reassignment, the old Cores loses
        /// this item from its ItensDAV collection and the new one gains it.
        /// </summary>
        [Association("Cores_ItensDAV", "idCores", "idCores", IsForeignKey=true)]
        [XmlIgnore()]
        public Cores Cores
        {
            get
            {
                if ((this._cores == null))
                {
                    this._cores = new EntityRef<Cores>(this, "Cores", this.FilterCores);
                }
                return this._cores.Entity;
            }
            set
            {
                // The current Cores is read through the property so the EntityRef exists before
                // its Entity is cleared below.
                Cores previous = this.Cores;
                if ((previous != value))
                {
                    this.ValidateProperty("Cores", value);
                    if ((previous != null))
                    {
                        this._cores.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied once, at the moment of assignment. This setter does
                        // nothing to follow a later change of value.idCores.
                        this.idCores = value.idCores;
                    }
                    else
                    {
                        // idCores is nullable, so clearing the colour stores null instead of a
                        // default number.
                        this.idCores = ((int?)(null));
                    }
                    this._cores.Entity = value;
                    if ((value != null))
                    {
                        value.ItensDAV.Add(this);
                    }
                    this.RaisePropertyChanged("Cores");
                }
            }
        }

        /// <summary>
        /// Links this item to its DAV through idDAV. Reassigning moves the item from the old DAV's
        /// ItensDAV collection into the new DAV's collection.
        /// </summary>
        [Association("DAV_ItensDAV", "idDAV", "idDAV", IsForeignKey=true)]
        [XmlIgnore()]
        public DAV DAV
        {
            get
            {
                if ((this._dav == null))
                {
                    this._dav = new EntityRef<DAV>(this, "DAV", this.FilterDAV);
                }
                return this._dav.Entity;
            }
            set
            {
                DAV previous = this.DAV;
                if ((previous != value))
                {
                    this.ValidateProperty("DAV", value);
                    if ((previous != null))
                    {
                        this._dav.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Because the key is copied from the DAV object, the item takes whatever
                        // idDAV that DAV holds at this moment, even if the DAV has not yet been
                        // given its final key.
                        this.idDAV = value.idDAV;
                    }
                    else
                    {
                        // Clearing the document resets idDAV to 0, which leaves the item without a
                        // matching DAV for FilterDAV.
                        this.idDAV = default(long);
                    }
                    this._dav.Entity = value;
                    if ((value != null))
                    {
                        value.ItensDAV.Add(this);
                    }
                    this.RaisePropertyChanged("DAV");
                }
            }
        }
        
        /// <summary>
        /// Plain decimal data member; this class applies no rule linking it to descontoMaximoProd
        /// or to valorTotalLiquido.
        /// </summary>
        [DataMember()]
        public decimal desconto
        {
            get
            {
                return this._desconto;
            }
            set
            {
                if ((this._desconto != value))
                {
                    this.RaiseDataMemberChanging("desconto");
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                }
            }
        }
        
        [DataMember()]
        public decimal descontoMaximoProd
        {
            get
            {
                return this._descontoMaximoProd;
            }
            set
            {
                if ((this._descontoMaximoProd != value))
                {
                    this.RaiseDataMemberChanging("descontoMaximoProd");
                    this.ValidateProperty("descontoMaximoProd", value);
                    this._descontoMaximoProd = value;
                    this.RaiseDataMemberChanged("descontoMaximoProd");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(120) means null, "", whitespace-only text and any text longer
        /// than 120 characters all fail this member's rules.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Descrição é Obrigatório")]
        [StringLength(120)]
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
        /// Clearing the device sets idDevices to null, since the key is nullable.
        /// </summary>
        [Association("Devices_ItensDAV", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices
        {
            // The getter creates the EntityRef on first read and then returns the Devices entity
            // that FilterDevices matches, or null when none does.
            get
            {
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                Devices previous = this.Devices;
                if ((previous != value))
                {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null))
                    {
                        this._devices.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the device's key at assignment time. Later edits to
                        // value.idDevices are not carried over by this setter.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        this.idDevices = ((int?)(null));
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        value.ItensDAV.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        /// <summary>
        /// Limited to a single character by StringLength(1).
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string IAT
        {
            // IAT is stored exactly as given, with no trimming or case change. " A", with its
            // leading space, is two characters and therefore breaks StringLength(1).
            get
            {
                return this._iat;
            }
            set
            {
                if ((this._iat != value))
                {
                    this.RaiseDataMemberChanging("IAT");
                    this.ValidateProperty("IAT", value);
                    this._iat = value;
                    this.RaiseDataMemberChanged("IAT");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the original key value on updates so the server can see when the
        /// payment category changed.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idCategoriasPagamento
        {
            // Writing this key directly does not touch any ItensDAV collection on
            // CategoriaPagamento. Only the navigation setter moves the item between collections.
            get
            {
                return this._idCategoriasPagamento;
            }
            set
            {
                if ((this._idCategoriasPagamento != value))
                {
                    this.RaiseDataMemberChanging("idCategoriasPagamento");
                    this.ValidateProperty("idCategoriasPagamento", value);
                    this._idCategoriasPagamento = value;
                    this.RaiseDataMemberChanged("idCategoriasPagamento");
                }
            }
        }
        
        /// <summary>
        /// Nullable key: null means the item has no colour, and the Cores reference then resolves
        /// to nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idCores
        {
            get
            {
                return this._idCores;
            }
            // The Cores setter writes through here, so the changing and changed events for a
            // change of Cores are raised by this setter and not by the navigation property.
            set
            {
                if ((this._idCores != value))
                {
                    this.RaiseDataMemberChanging("idCores");
                    this.ValidateProperty("idCores", value);
                    this._idCores = value;
                    this.RaiseDataMemberChanged("idCores");
                }
            }
        }
        
        /// <summary>
        /// Long key, matching the type of DAV.idDAV that the DAV setter copies in.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public long idDAV
        {
            get
            {
                return this._idDAV;
            }
            // The DAV setter assigns this property, so moving the item to another DAV, or clearing
            // it to 0, raises the data member events here.
            set
            {
                if ((this._idDAV != value))
                {
                    this.RaiseDataMemberChanging("idDAV");
                    this.ValidateProperty("idDAV", value);
                    this._idDAV = value;
                    this.RaiseDataMemberChanged("idDAV");
                }
            }
        }
        
        /// <summary>
        /// Nullable key: null means no device is linked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                if ((this._idDevices != value))
                {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        /// <summary>
        /// The key is generated by the database on insert. Editable(false, AllowInitialValue=true)
        /// allows a value only before the entity is tracked, so this setter raises a plain property
        /// change instead of the data member changing and changed events.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensDAV
        {
            get
            {
                return this._idItensDAV;
            }
            set
            {
                // FilterItensDAVSeriais compares against this value, so a new key written here
                // also changes which serials the collection can match.
                if ((this._idItensDAV != value))
                {
                    this.ValidateProperty("idItensDAV", value);
                    this._idItensDAV = value;
                    this.RaisePropertyChanged("idItensDAV");
                }
            }
        }
        
        /// <summary>
        /// The Produtos setter writes this key, copying value.idProdutos or resetting it to 0.
        /// Writing it directly leaves the Produtos collections untouched.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                if ((this._idProdutos != value))
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        
        /// <summary>
        /// The SituacoesItens setter writes this key. A direct write changes what
        /// FilterSituacoesItens matches but moves the item between no collections.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                if ((this._idSituacoesItens != value))
                {
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// Nullable key: null means no size is linked; the separate tamanho text field is not kept
        /// in step with it here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idTamanhos
        {
            get
            {
                return this._idTamanhos;
            }
            set
            {
                // The Tamanhos setter assigns here, either value.idTamanhos or null, so change
                // tracking for a new Tamanhos comes from this setter.
                if ((this._idTamanhos != value))
                {
                    this.RaiseDataMemberChanging("idTamanhos");
                    this.ValidateProperty("idTamanhos", value);
                    this._idTamanhos = value;
                    this.RaiseDataMemberChanged("idTamanhos");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other key properties, this one carries no RoundtripOriginal attribute, so its
        /// original value is not among those sent back with an update. TipoProduto at the end of
        /// the class still writes it.
        /// </summary>
        [DataMember()]
        public int idTipoProduto
        {
            get
            {
                return this._idTipoProduto;
            }
            set
            {
                if ((this._idTipoProduto != value))
                {
                    this.RaiseDataMemberChanging("idTipoProduto");
                    this.ValidateProperty("idTipoProduto", value);
                    this._idTipoProduto = value;
                    this.RaiseDataMemberChanged("idTipoProduto");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal: null and 0 are stored and compared as different values, so moving
        /// between them raises the change events.
        /// </summary>
        [DataMember()]
        public decimal? impostoIBPT
        {
            get
            {
                return this._impostoIBPT;
            }
            set
            {
                if ((this._impostoIBPT != value))
                {
                    this.RaiseDataMemberChanging("impostoIBPT");
                    this.ValidateProperty("impostoIBPT", value);
                    this._impostoIBPT = value;
                    this.RaiseDataMemberChanged("impostoIBPT");
                }
            }
        }
        
        /// <summary>
        /// Limited to a single character by StringLength(1).
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string IPPT
        {
            // IPPT is stored exactly as given. Like IAT, it must be a single character or null to
            // meet StringLength(1).
            get
            {
                return this._ippt;
            }
            set
            {
                if ((this._ippt != value))
                {
                    this.RaiseDataMemberChanging("IPPT");
                    this.ValidateProperty("IPPT", value);
                    this._ippt = value;
                    this.RaiseDataMemberChanged("IPPT");
                }
            }
        }

        /// <summary>
        /// This is the parent side of the serial numbers association; it has no IsForeignKey flag,
        /// so items are matched by this item's own key.
        /// </summary>
        [Association("ItensDAV_ItensDAVSeriais", "idItensDAV", "idItensDAV")]
        [XmlIgnore()]
        public EntityCollection<ItensDAVSeriais> ItensDAVSeriais
        {
            // There is no setter. Serials join or leave this item only through Add and Remove on
            // the returned collection, which run the attach and detach callbacks.
            get
            {
                if ((this._itensDAVSeriais == null))
                {
                    // The attach and detach callbacks set or clear each serial's back reference
                    // when it is added to or removed from this collection.
                    this._itensDAVSeriais = new EntityCollection<ItensDAVSeriais>(this, "ItensDAVSeriais", this.FilterItensDAVSeriais, this.AttachItensDAVSeriais, this.DetachItensDAVSeriais);
                }
                return this._itensDAVSeriais;
            }
        }
        
        /// <summary>
        /// Three states are possible: null, true and false. Going from null to false counts as a
        /// change and raises both events.
        /// </summary>
        [DataMember()]
        public bool? naoContabilizarNoAcrescimo
        {
            get
            {
                return this._naoContabilizarNoAcrescimo;
            }
            set
            {
                if ((this._naoContabilizarNoAcrescimo != value))
                {
                    this.RaiseDataMemberChanging("naoContabilizarNoAcrescimo");
                    this.ValidateProperty("naoContabilizarNoAcrescimo", value);
                    this._naoContabilizarNoAcrescimo = value;
                    this.RaiseDataMemberChanged("naoContabilizarNoAcrescimo");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bool, so a new item starts with false, and assigning false to a new item
        /// raises nothing.
        /// </summary>
        [DataMember()]
        public bool naoImprimirCupom
        {
            get
            {
                return this._naoImprimirCupom;
            }
            set
            {
                if ((this._naoImprimirCupom != value))
                {
                    this.RaiseDataMemberChanging("naoImprimirCupom");
                    this.ValidateProperty("naoImprimirCupom", value);
                    this._naoImprimirCupom = value;
                    this.RaiseDataMemberChanged("naoImprimirCupom");
                }
            }
        }
        
        /// <summary>
        /// Plain int that starts at 0 on a new item; this class assigns it no value of its own.
        /// </summary>
        [DataMember()]
        public int numeroItem
        {
            get
            {
                return this._numeroItem;
            }
            set
            {
                if ((this._numeroItem != value))
                {
                    this.RaiseDataMemberChanging("numeroItem");
                    this.ValidateProperty("numeroItem", value);
                    this._numeroItem = value;
                    this.RaiseDataMemberChanged("numeroItem");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool: null, true and false are three distinct stored values under the lifted
        /// comparison.
        /// </summary>
        [DataMember()]
        public bool? permiteAlterarPreco
        {
            get
            {
                return this._permiteAlterarPreco;
            }
            set
            {
                if ((this._permiteAlterarPreco != value))
                {
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; with no attribute rule, any value or null passes validation here.
        /// </summary>
        [DataMember()]
        public decimal? precoCad
        {
            get
            {
                return this._precoCad;
            }
            set
            {
                if ((this._precoCad != value))
                {
                    this.RaiseDataMemberChanging("precoCad");
                    this.ValidateProperty("precoCad", value);
                    this._precoCad = value;
                    this.RaiseDataMemberChanged("precoCad");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool; only an actual change between null, true and false raises the events.
        /// </summary>
        [DataMember()]
        public bool? precoFixo
        {
            get
            {
                return this._precoFixo;
            }
            set
            {
                if ((this._precoFixo != value))
                {
                    this.RaiseDataMemberChanging("precoFixo");
                    this.ValidateProperty("precoFixo", value);
                    this._precoFixo = value;
                    this.RaiseDataMemberChanged("precoFixo");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool with the same three-state handling as precoFixo.
        /// </summary>
        [DataMember()]
        public bool? prodComNota
        {
            get
            {
                return this._prodComNota;
            }
            set
            {
                if ((this._prodComNota != value))
                {
                    this.RaiseDataMemberChanging("prodComNota");
                    this.ValidateProperty("prodComNota", value);
                    this._prodComNota = value;
                    this.RaiseDataMemberChanged("prodComNota");
                }
            }
        }

        /// <summary>
        /// The product association follows the same setter steps as CategoriaPagamento; clearing it
        /// resets idProdutos to 0.
        /// </summary>
        [Association("Produtos_ItensDAV", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            // The getter creates the EntityRef on first read and then returns the Produtos entity
            // that FilterProdutos matches, or null when none does.
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                Produtos previous = this.Produtos;
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null))
                    {
                        this._produtos.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied once. If the Produtos object's idProdutos changes
                        // later, this item keeps the old number until the reference is assigned
                        // again.
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutos = default(int);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensDAV.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        [DataMember()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                // A change of quantidade does not recompute valorTotalLiquido or any other member;
                // each value is set only through its own property.
                if ((this._quantidade != value))
                {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        /// <summary>
        /// Null and zero are separate values here; null means no cancelled quantity has been
        /// recorded.
        /// </summary>
        [DataMember()]
        public decimal? quantidadeCancelada
        {
            get
            {
                return this._quantidadeCancelada;
            }
            set
            {
                if ((this._quantidadeCancelada != value))
                {
                    this.RaiseDataMemberChanging("quantidadeCancelada");
                    this.ValidateProperty("quantidadeCancelada", value);
                    this._quantidadeCancelada = value;
                    this.RaiseDataMemberChanged("quantidadeCancelada");
                }
            }
        }

        /// <summary>
        /// Clearing the item status resets idSituacoesItens to 0, as the non-nullable key has no
        /// null.
        /// </summary>
        [Association("SituacoesItens_ItensDAV", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((this._situacoesItens == null))
                {
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set
            {
                // The current SituacoesItens is read through the property so that _situacoesItens
                // exists before the detach step writes to it.
                SituacoesItens previous = this.SituacoesItens;
                if ((previous != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previous != null))
                    {
                        this._situacoesItens.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the status key at assignment. Clearing the reference resets it to
                        // 0, as the summary notes.
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.ItensDAV.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// Limited to a single character by StringLength(1).
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string tabelaProdutos
        {
            // At most one character; null passes, since no Required rule is declared.
            get
            {
                return this._tabelaProdutos;
            }
            set
            {
                if ((this._tabelaProdutos != value))
                {
                    this.RaiseDataMemberChanging("tabelaProdutos");
                    this.ValidateProperty("tabelaProdutos", value);
                    this._tabelaProdutos = value;
                    this.RaiseDataMemberChanged("tabelaProdutos");
                }
            }
        }
        
        /// <summary>
        /// Plain int, 0 on a new item; no rule limits its range.
        /// </summary>
        [DataMember()]
        public int tagImp
        {
            get
            {
                return this._tagImp;
            }
            set
            {
                if ((this._tagImp != value))
                {
                    this.RaiseDataMemberChanging("tagImp");
                    this.ValidateProperty("tagImp", value);
                    this._tagImp = value;
                    this.RaiseDataMemberChanged("tagImp");
                }
            }
        }
        
        /// <summary>
        /// At most 5 characters; this text is stored apart from idTamanhos and the Tamanhos
        /// reference.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string tamanho
        {
            get
            {
                return this._tamanho;
            }
            set
            {
                // Comparison is case-sensitive and ordinal, so changing "m" to "M" counts as a
                // change and raises the events.
                if ((this._tamanho != value))
                {
                    this.RaiseDataMemberChanging("tamanho");
                    this.ValidateProperty("tamanho", value);
                    this._tamanho = value;
                    this.RaiseDataMemberChanged("tamanho");
                }
            }
        }

        /// <summary>
        /// Clearing the size sets idTamanhos to null, since the key is nullable.
        /// </summary>
        [Association("Tamanhos_ItensDAV", "idTamanhos", "idTamanhos", IsForeignKey=true)]
        [XmlIgnore()]
        public Tamanhos Tamanhos
        {
            // The getter creates the EntityRef on first read and returns the Tamanhos entity whose
            // key equals idTamanhos, or null.
            get
            {
                if ((this._tamanhos == null))
                {
                    this._tamanhos = new EntityRef<Tamanhos>(this, "Tamanhos", this.FilterTamanhos);
                }
                return this._tamanhos.Entity;
            }
            set
            {
                Tamanhos previous = this.Tamanhos;
                if ((previous != value))
                {
                    this.ValidateProperty("Tamanhos", value);
                    if ((previous != null))
                    {
                        this._tamanhos.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the size key at assignment; later changes to value.idTamanhos are
                        // not followed.
                        this.idTamanhos = value.idTamanhos;
                    }
                    else
                    {
                        this.idTamanhos = ((int?)(null));
                    }
                    this._tamanhos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensDAV.Add(this);
                    }
                    this.RaisePropertyChanged("Tamanhos");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(7): the value must be present and at most 7 characters long
        /// when validated.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(7)]
        public string totalizadorParcial
        {
            // No ErrorMessage is given, so a failure reports the default Required or StringLength
            // message for totalizadorParcial rather than custom text.
            get
            {
                return this._totalizadorParcial;
            }
            set
            {
                if ((this._totalizadorParcial != value))
                {
                    this.RaiseDataMemberChanging("totalizadorParcial");
                    this.ValidateProperty("totalizadorParcial", value);
                    this._totalizadorParcial = value;
                    this.RaiseDataMemberChanged("totalizadorParcial");
                }
            }
        }

        /// <summary>
        /// This association uses a string key: codigoUnidade on this item is matched against
        /// codigoUnidade on UnidadeMedida instead of a numeric id.
        /// </summary>
        [Association("UnidadeMedida_ItensDAV", "codigoUnidade", "codigoUnidade", IsForeignKey=true)]
        [XmlIgnore()]
        public UnidadeMedida UnidadeMedida
        {
            get
            {
                if ((this._unidadeMedida == null))
                {
                    this._unidadeMedida = new EntityRef<UnidadeMedida>(this, "UnidadeMedida", this.FilterUnidadeMedida);
                }
                return this._unidadeMedida.Entity;
            }
            set
            {
                // The current unit is read through the property, which creates _unidadeMedida if
                // needed before it is cleared below.
                UnidadeMedida previous = this.UnidadeMedida;
                if ((previous != value))
                {
                    this.ValidateProperty("UnidadeMedida", value);
                    if ((previous != null))
                    {
                        this._unidadeMedida.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null))
                    {
                        // This assignment goes through the codigoUnidade setter, so a unit code
                        // longer than 6 characters throws there before the reference changes.
                        this.codigoUnidade = value.codigoUnidade;
                    }
                    else
                    {
                        // Clearing the unit sets codigoUnidade to null, which fails its Required
                        // rule the next time the item is validated as a whole.
                        this.codigoUnidade = default(string);
                    }
                    this._unidadeMedida.Entity = value;
                    if ((value != null))
                    {
                        // The item joins the new unit's ItensDAV collection only after
                        // codigoUnidade and the EntityRef have been set.
                        value.ItensDAV.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida");
                }
            }
        }
        
        /// <summary>
        /// Nullable like quantidadeCancelada; null is kept apart from a cancelled value of zero.
        /// </summary>
        [DataMember()]
        public decimal? valorCancelado
        {
            get
            {
                return this._valorCancelado;
            }
            set
            {
                // The lifted comparison treats null and 0 as different, so recording a cancelled
                // value of 0 on an item that held null raises both events.
                if ((this._valorCancelado != value))
                {
                    this.RaiseDataMemberChanging("valorCancelado");
                    this.ValidateProperty("valorCancelado", value);
                    this._valorCancelado = value;
                    this.RaiseDataMemberChanged("valorCancelado");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no attribute rule; null and any decimal value pass validation.
        /// </summary>
        [DataMember()]
        public decimal? valorCusto
        {
            get
            {
                return this._valorCusto;
            }
            set
            {
                if ((this._valorCusto != value))
                {
                    this.RaiseDataMemberChanging("valorCusto");
                    this.ValidateProperty("valorCusto", value);
                    this._valorCusto = value;
                    this.RaiseDataMemberChanged("valorCusto");
                }
            }
        }
        
        [DataMember()]
        public decimal valorTotalLiquido
        {
            get
            {
                return this._valorTotalLiquido;
            }
            set
            {
                // Nothing in this class derives this total from quantidade, valorUnitario,
                // desconto or acrescimo; it holds only what is assigned here.
                if ((this._valorTotalLiquido != value))
                {
                    this.RaiseDataMemberChanging("valorTotalLiquido");
                    this.ValidateProperty("valorTotalLiquido", value);
                    this._valorTotalLiquido = value;
                    this.RaiseDataMemberChanged("valorTotalLiquido");
                }
            }
        }
        
        /// <summary>
        /// Plain decimal. The number of decimal places in casasDecimaisValorUnitario is not applied
        /// to it by this class.
        /// </summary>
        [DataMember()]
        public decimal valorUnitario
        {
            get
            {
                return this._valorUnitario;
            }
            set
            {
                if ((this._valorUnitario != value))
                {
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal data member; null and 0 are different stored values, and only a real
        /// change raises the events.
        /// </summary>
        [DataMember()]
        public decimal? vTotTrib
        {
            get
            {
                return this._vTotTrib;
            }
            set
            {
                if ((this._vTotTrib != value))
                {
                    this.RaiseDataMemberChanging("vTotTrib");
                    this.ValidateProperty("vTotTrib", value);
                    this._vTotTrib = value;
                    this.RaiseDataMemberChanged("vTotTrib");
                }
            }
        }

        /// <summary>
        /// Each Filter method decides which loaded entity an EntityRef resolves to; it compares the
        /// foreign key held here with the related entity's key.
        /// </summary>
        private bool FilterCategoriaPagamento(CategoriaPagamento entity)
        {
            // This runs against the key stored at the moment of resolution, so it reflects direct
            // writes to idCategoriasPagamento as well as those made by the navigation setter.
            return (entity.idCategoriasPagamento == this.idCategoriasPagamento);
        }

        private bool FilterCores(Cores entity)
        {
            // Uses lifted int? equality. When idCores is null, an entity matches only if its own
            // key is also null; otherwise both keys must be equal.
            return (entity.idCores == this.idCores);
        }

        private bool FilterDAV(DAV entity)
        {
            // Compares long keys. After the DAV is cleared, idDAV is 0, and only a DAV whose own
            // key is 0 would match.
            return (entity.idDAV == this.idDAV);
        }

        private bool FilterDevices(Devices entity)
        {
            // Uses lifted equality on the nullable idDevices, in the same way as FilterCores.
            return (entity.idDevices == this.idDevices);
        }

        /// <summary>
        /// Called when a serial is added to ItensDAVSeriais; it makes the serial point back to this
        /// item.
        /// </summary>
        private void AttachItensDAVSeriais(ItensDAVSeriais entity)
        {
            // Assigning through the serial's ItensDAV property runs that entity's own navigation
            // setter rather than writing a field directly.
            entity.ItensDAV = this;
        }

        /// <summary>
        /// Called when a serial is removed from the collection; it clears the serial's link to this
        /// item.
        /// </summary>
        private void DetachItensDAVSeriais(ItensDAVSeriais entity)
        {
            // Setting null goes through the serial's navigation setter, which decides what happens
            // to that serial's key.
            entity.ItensDAV = null;
        }

        private bool FilterItensDAVSeriais(ItensDAVSeriais entity)
        {
            // Serials are matched only by idItensDAV, so serials of unsaved items, whose key is
            // still 0, all match each other's item.
            return (entity.idItensDAV == this.idItensDAV);
        }

        private bool FilterProdutos(Produtos entity)
        {
            // Matches on the int key that the Produtos setter copied in, or 0 after the product
            // was cleared.
            return (entity.idProdutos == this.idProdutos);
        }

        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            // Matches on idSituacoesItens exactly as stored on this item.
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }

        private bool FilterTamanhos(Tamanhos entity)
        {
            // Uses lifted int? equality. A null idTamanhos matches only an entity whose key is
            // also null.
            return (entity.idTamanhos == this.idTamanhos);
        }

        private bool FilterUnidadeMedida(UnidadeMedida entity)
        {
            // The unit of measure is matched by its string code, not by a numeric id; two null
            // codes compare equal.
            return (entity.codigoUnidade == this.codigoUnidade);
        }

        /// <summary>
        /// Identity is the database key alone. Two new items that both still hold 0 report the same
        /// identity until the server assigns their keys.
        /// </summary>
        public override object GetIdentity()
        {
            // The int is returned boxed. Two boxes of the same number are equal under Equals but
            // are distinct objects under reference comparison.
            return this._idItensDAV;
        }
        
        /// <summary>
        /// Links to TipoProduto through idTipoProduto. The setter follows the same detach, copy
        /// key, set reference and attach order as Produtos.
        /// </summary>
        [Association("TipoProduto_ItensDAV", "idTipoProduto", "idTipoProduto", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoProduto TipoProduto {
            get {
                // The EntityRef is created on first read with FilterTipoProduto as its matcher.
                // Until then, _tipoProduto is null.
                if ((this._tipoProduto == null)) {
                    this._tipoProduto = new EntityRef<TipoProduto>(this, "TipoProduto", this.FilterTipoProduto);
                }
                return this._tipoProduto.Entity;
            }
            set {
                // Reading the property first makes sure _tipoProduto exists before the detach step
                // uses it.
                TipoProduto previous = this.TipoProduto;
                if ((previous != value)) {
                    this.ValidateProperty("TipoProduto", value);
                    if ((previous != null)) {
                        // The old TipoProduto is cleared from the EntityRef before this item
                        // leaves its ItensDAV collection, the same order the other reference
                        // setters use.
                        this._tipoProduto.Entity = null;
                        previous.ItensDAV.Remove(this);
                    }
                    if ((value != null)) {
                        // Goes through the idTipoProduto setter, so the data member events come
                        // from there. Because that key has no RoundtripOriginal, its original
                        // value is not sent back.
                        this.idTipoProduto = value.idTipoProduto;
                    }
                    else {
                        // Clearing the reference resets the non-nullable key to 0.
                        this.idTipoProduto = default(int);
                    }
                    // The reference is stored only after the key is set, so FilterTipoProduto
                    // already agrees with value.
                    this._tipoProduto.Entity = value;
                    if ((value != null)) {
                        // Adding this item to the new TipoProduto's collection keeps both sides of
                        // the association in step.
                        value.ItensDAV.Add(this);
                    }
                    // Only a plain property change is raised for the navigation property itself.
                    this.RaisePropertyChanged("TipoProduto");
                }
            }
        }
        
        /// <summary>
        /// This field is declared after the property that uses it. In C#, field order has no effect
        /// on its use, and the field stays null until TipoProduto is first read.
        /// </summary>
        private EntityRef<TipoProduto> _tipoProduto;
        
        private bool FilterTipoProduto(TipoProduto entity) {
            // Compares int keys, so after the reference is cleared, idTipoProduto is 0 and matches
            // only a TipoProduto whose own key is 0.
            return (entity.idTipoProduto == this.idTipoProduto);
        }
    }
}
