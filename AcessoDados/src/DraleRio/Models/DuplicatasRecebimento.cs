/*
 * Models one DuplicatasRecebimento record on the client side of a WCF RIA Services domain context,
 * with warning 1591 about missing XML comments switched off until the end of the file. Each
 * serializable scalar property guards its setter with an equality test and then runs one fixed
 * sequence: partial Changing hook, base change notification, ValidateProperty, field write, base
 * changed notification, partial Changed hook. Eight parent associations are held in EntityRef
 * fields that are created on first read. Their private Filter methods pick a parent by matching
 * foreign keys, and their setters keep that foreign key and the parent's DuplicatasRecebimento
 * collection in step. GetIdentity hands the database-assigned key to the Entity base.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    /// <summary>
    /// No default documentation for DuplicatasRecebimento.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class DuplicatasRecebimento : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DuplicatasRecebimento"/> class.
        /// </summary>
        public DuplicatasRecebimento()
        {
            // OnCreated runs after the base Entity constructor and before any caller sets a
            // property, so an implementing part sees every field at its type default: null strings
            // and references, zero numbers, false flags. If no part of the class implements it,
            // the call does nothing.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'apenasNumerosBoleto' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string apenasNumerosBoleto
        {
            get
            {
                return this._apenasNumerosBoleto;
            }
            set
            {
                // String inequality compares content, so assigning an equal string held in another
                // instance changes nothing and raises no event. Null and the empty string count as
                // different values, so switching between them runs the full sequence.
                if ((this._apenasNumerosBoleto != value))
                {
                    // The Changing hook receives the proposed value while the field still holds
                    // the old one, and it runs before any notification or validation.
                    this.OnapenasNumerosBoletoChanging(value);
                    // RaiseDataMemberChanging lets the Entity base record the coming change while
                    // the old value is still in place. It is paired with RaiseDataMemberChanged
                    // after the write, so keep the two together when editing this sequence.
                    this.RaiseDataMemberChanging("apenasNumerosBoleto");
                    // ValidateProperty checks the proposed value against this property's
                    // attributes before it is stored. With StringLength(100), a 101-character
                    // string fails, while null passes because StringLength accepts null.
                    this.ValidateProperty("apenasNumerosBoleto", value);
                    this._apenasNumerosBoleto = value;
                    // The changed notification comes only after the field write, so listeners that
                    // read the property get the new value.
                    this.RaiseDataMemberChanged("apenasNumerosBoleto");
                    this.OnapenasNumerosBoletoChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this backing field directly. Writing the field directly skips the
        /// hooks, validation and change notifications, so other members of the class should go
        /// through the property.
        /// </summary>
        private string _apenasNumerosBoleto;

        /// <summary>
        /// Gets or sets the 'creditadoAoCriar' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool creditadoAoCriar
        {
            get
            {
                return this._creditadoAoCriar;
            }
            set
            {
                // A bool only enters the change sequence on a real flip. Assigning false to a new
                // instance does nothing, because the field already starts false.
                if ((this._creditadoAoCriar != value))
                {
                    this.OncreditadoAoCriarChanging(value);
                    this.RaiseDataMemberChanging("creditadoAoCriar");
                    this.ValidateProperty("creditadoAoCriar", value);
                    this._creditadoAoCriar = value;
                    this.RaiseDataMemberChanged("creditadoAoCriar");
                    this.OncreditadoAoCriarChanged();
                }
            }
        }
        private bool _creditadoAoCriar;

        /// <summary>
        /// Gets or sets the 'CupomFiscalVenda' parent association.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CupomFiscalVenda_DuplicatasRecebimento", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                // The EntityRef is created on first read, not in the constructor. The setter
                // relies on this getter to make the field non-null before it dereferences it.
                if ((this._cupomFiscalVenda == null))
                {
                    // The EntityRef receives this entity, the association name and
                    // FilterCupomFiscalVenda. The filter decides which loaded CupomFiscalVenda
                    // counts as the parent by comparing idCupomFiscalVenda values.
                    this._cupomFiscalVenda = new global::System.ServiceModel.DomainServices.Client.EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                // Returns null when no loaded CupomFiscalVenda passes the filter.
                return this._cupomFiscalVenda.Entity;
            }
            set
            {
                // Reading the property here does two things. It creates _cupomFiscalVenda if
                // needed, so the later writes to its Entity can use it, and it makes reassigning
                // the parent already held a no-op.
                if ((this.CupomFiscalVenda != value))
                {
                    // The old parent is captured before anything changes, so it can still be
                    // detached after the hook and validation have run.
                    CupomFiscalVenda previousValue = this.CupomFiscalVenda;
                    // The hook and validation run before any state changes, and validation here
                    // applies to the association property itself rather than to the foreign key.
                    this.OnCupomFiscalVendaChanging(value);
                    this.ValidateProperty("CupomFiscalVenda", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is touched.
                        // If Remove sets this property back to null, the re-entrant setter then
                        // finds no change and returns at once.
                        this._cupomFiscalVenda.Entity = null;
                        // Removing this record from the old parent's DuplicatasRecebimento
                        // collection keeps that parent's child list consistent with the foreign
                        // key about to change.
                        previousValue.DuplicatasRecebimento.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied through its own property, so that property's
                        // hooks, validation and data-member notifications also run. For example, a
                        // parent with idCupomFiscalVenda 12 gives this record idCupomFiscalVenda
                        // 12 before the reference moves.
                        this.idCupomFiscalVenda = value.idCupomFiscalVenda;
                    }
                    else
                    {
                        // Clearing the parent sets the nullable foreign key to null.
                        this.idCupomFiscalVenda = default(global::System.Nullable<int>);
                    }
                    // The key is written before the reference, so the filter, which compares keys,
                    // already agrees with the new parent when the reference is set.
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null))
                    {
                        // Adding only after the reference is set means that if Add assigns this
                        // property back to the same parent, the setter sees an equal value and
                        // stops.
                        value.DuplicatasRecebimento.Add(this);
                    }
                    // RaisePropertyChanged is used here rather than the data-member pair. The
                    // association is not a serialized member, and the stored change is the foreign
                    // key already reported above.
                    this.RaisePropertyChanged("CupomFiscalVenda");
                    this.OnCupomFiscalVendaChanged();
                }
            }
        }
        /// <summary>
        /// This field is null until the CupomFiscalVenda getter first runs, and the setter always
        /// reads that getter before it touches the field.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<CupomFiscalVenda> _cupomFiscalVenda;

        /// <summary>
        /// Gets or sets the 'dataPagamento' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> dataPagamento
        {
            get
            {
                return this._dataPagamento;
            }
            set
            {
                // Nullable DateTime comparison is lifted: null against a date counts as a change.
                // Two dates with equal ticks compare equal even when their DateTimeKind differs,
                // so changing only the Kind is ignored.
                if ((this._dataPagamento != value))
                {
                    this.OndataPagamentoChanging(value);
                    this.RaiseDataMemberChanging("dataPagamento");
                    this.ValidateProperty("dataPagamento", value);
                    this._dataPagamento = value;
                    this.RaiseDataMemberChanged("dataPagamento");
                    this.OndataPagamentoChanged();
                }
            }
        }
        private global::System.Nullable<System.DateTime> _dataPagamento;

        /// <summary>
        /// Gets or sets the 'dataVencimento' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> dataVencimento
        {
            get
            {
                return this._dataVencimento;
            }
            set
            {
                // Same lifted comparison as dataPagamento. Assigning null when dataVencimento is
                // already null does nothing, and a date with the same ticks but another Kind is
                // also ignored.
                if ((this._dataVencimento != value))
                {
                    this.OndataVencimentoChanging(value);
                    this.RaiseDataMemberChanging("dataVencimento");
                    this.ValidateProperty("dataVencimento", value);
                    this._dataVencimento = value;
                    this.RaiseDataMemberChanged("dataVencimento");
                    this.OndataVencimentoChanged();
                }
            }
        }
        private global::System.Nullable<System.DateTime> _dataVencimento;

        /// <summary>
        /// Gets or sets the 'Devices' parent association.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Devices_DuplicatasRecebimento", "idDevices", "idDevices", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Devices Devices
        {
            get
            {
                if ((this._devices == null))
                {
                    // The Devices reference is created lazily in the same way, with FilterDevices
                    // matching on idDevices.
                    this._devices = new global::System.ServiceModel.DomainServices.Client.EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // Same ordered steps as the CupomFiscalVenda setter: capture the old parent, run
                // the hook, validate, detach the old parent, set the key, set the reference,
                // attach the new parent, then notify.
                if ((this.Devices != value))
                {
                    Devices previousValue = this.Devices;
                    this.OnDevicesChanging(value);
                    this.ValidateProperty("Devices", value);
                    if ((previousValue != null))
                    {
                        this._devices.Entity = null;
                        previousValue.DuplicatasRecebimento.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Devices whose idDevices is 5 gives this record idDevices 5. The key is
                        // written through the property, so its own events fire first.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // A null Devices sets the nullable foreign key to null.
                        this.idDevices = default(global::System.Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        value.DuplicatasRecebimento.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                    this.OnDevicesChanged();
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Devices> _devices;

        /// <summary>
        /// Gets or sets the 'idCupomFiscalVenda' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idCupomFiscalVenda
        {
            get
            {
                return this._idCupomFiscalVenda;
            }
            set
            {
                // The comparison on int? is lifted, and null and 0 are distinct values, so
                // changing null to 0 runs the full sequence.
                if ((this._idCupomFiscalVenda != value))
                {
                    this.OnidCupomFiscalVendaChanging(value);
                    this.RaiseDataMemberChanging("idCupomFiscalVenda");
                    this.ValidateProperty("idCupomFiscalVenda", value);
                    // RoundtripOriginal marks this key's original value to be sent back with
                    // updates. Writing the key here does not call the CupomFiscalVenda setter, so
                    // this setter neither moves that reference nor updates any parent's
                    // collection.
                    this._idCupomFiscalVenda = value;
                    this.RaiseDataMemberChanged("idCupomFiscalVenda");
                    this.OnidCupomFiscalVendaChanged();
                }
            }
        }
        private global::System.Nullable<int> _idCupomFiscalVenda;

        /// <summary>
        /// Gets or sets the 'idDevices' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                // As with idCupomFiscalVenda, writing idDevices directly leaves the Devices
                // reference and the parents' DuplicatasRecebimento collections untouched by this
                // setter.
                if ((this._idDevices != value))
                {
                    this.OnidDevicesChanging(value);
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                    this.OnidDevicesChanged();
                }
            }
        }
        private global::System.Nullable<int> _idDevices;

        /// <summary>
        /// Gets or sets the 'idDuplicatasRecebimento' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idDuplicatasRecebimento
        {
            get
            {
                return this._idDuplicatasRecebimento;
            }
            set
            {
                // The attributes mark this key as the entity key, not editable except for its
                // initial value, and filled by a database identity.
                if ((this._idDuplicatasRecebimento != value))
                {
                    this.OnidDuplicatasRecebimentoChanging(value);
                    // Unlike the other scalar setters, no RaiseDataMemberChanging precedes
                    // validation for the key.
                    this.ValidateProperty("idDuplicatasRecebimento", value);
                    this._idDuplicatasRecebimento = value;
                    // Only RaisePropertyChanged is raised for the key, so the data-member changing
                    // and changed pair used by the other scalar properties is never raised for it.
                    this.RaisePropertyChanged("idDuplicatasRecebimento");
                    this.OnidDuplicatasRecebimentoChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 until a value is assigned; GetIdentity returns this field.
        /// </summary>
        private int _idDuplicatasRecebimento;

        /// <summary>
        /// Gets or sets the 'idMaloteMovimentos' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idMaloteMovimentos
        {
            get
            {
                return this._idMaloteMovimentos;
            }
            set
            {
                // Writing idMaloteMovimentos directly does not move the MaloteMovimentos reference
                // or update any parent collection. Assign the association property instead to keep
                // both in step.
                if ((this._idMaloteMovimentos != value))
                {
                    this.OnidMaloteMovimentosChanging(value);
                    this.RaiseDataMemberChanging("idMaloteMovimentos");
                    this.ValidateProperty("idMaloteMovimentos", value);
                    this._idMaloteMovimentos = value;
                    this.RaiseDataMemberChanged("idMaloteMovimentos");
                    this.OnidMaloteMovimentosChanged();
                }
            }
        }
        private global::System.Nullable<int> _idMaloteMovimentos;

        /// <summary>
        /// Gets or sets the 'idOrdemServico' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idOrdemServico
        {
            get
            {
                return this._idOrdemServico;
            }
            set
            {
                // Writing idOrdemServico directly does not touch the OrdemServico reference or any
                // parent's DuplicatasRecebimento collection; null and 0 count as different values.
                if ((this._idOrdemServico != value))
                {
                    this.OnidOrdemServicoChanging(value);
                    this.RaiseDataMemberChanging("idOrdemServico");
                    this.ValidateProperty("idOrdemServico", value);
                    this._idOrdemServico = value;
                    this.RaiseDataMemberChanged("idOrdemServico");
                    this.OnidOrdemServicoChanged();
                }
            }
        }
        private global::System.Nullable<int> _idOrdemServico;

        /// <summary>
        /// Gets or sets the 'idOrdemServicoGenerica' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idOrdemServicoGenerica
        {
            get
            {
                return this._idOrdemServicoGenerica;
            }
            set
            {
                // Writing idOrdemServicoGenerica directly leaves the OrdemServicoGenerica
                // reference and parent collections as they were; only the Pessoa-style association
                // setter updates all three together.
                if ((this._idOrdemServicoGenerica != value))
                {
                    this.OnidOrdemServicoGenericaChanging(value);
                    this.RaiseDataMemberChanging("idOrdemServicoGenerica");
                    this.ValidateProperty("idOrdemServicoGenerica", value);
                    this._idOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("idOrdemServicoGenerica");
                    this.OnidOrdemServicoGenericaChanged();
                }
            }
        }
        private global::System.Nullable<int> _idOrdemServicoGenerica;

        /// <summary>
        /// Gets or sets the 'idPessoa' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                // idPessoa is a plain int, so the comparison is never lifted. Its default and the
                // value written when Pessoa is cleared are both 0.
                if ((this._idPessoa != value))
                {
                    this.OnidPessoaChanging(value);
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                    this.OnidPessoaChanged();
                }
            }
        }
        private int _idPessoa;

        /// <summary>
        /// Gets or sets the 'idStatusDuplicata' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte idStatusDuplicata
        {
            get
            {
                return this._idStatusDuplicata;
            }
            set
            {
                // idStatusDuplicata is a byte, so it ranges from 0 to 255. Clearing
                // StatusDuplicata writes 0, the same as the default.
                if ((this._idStatusDuplicata != value))
                {
                    this.OnidStatusDuplicataChanging(value);
                    this.RaiseDataMemberChanging("idStatusDuplicata");
                    this.ValidateProperty("idStatusDuplicata", value);
                    this._idStatusDuplicata = value;
                    this.RaiseDataMemberChanged("idStatusDuplicata");
                    this.OnidStatusDuplicataChanged();
                }
            }
        }
        private byte _idStatusDuplicata;

        /// <summary>
        /// Gets or sets the 'idTipoDuplicata' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idTipoDuplicata
        {
            get
            {
                return this._idTipoDuplicata;
            }
            set
            {
                // Nullable int comparison as for the other optional foreign keys; writing this key
                // directly does not move the TipoDuplicata reference.
                if ((this._idTipoDuplicata != value))
                {
                    this.OnidTipoDuplicataChanging(value);
                    this.RaiseDataMemberChanging("idTipoDuplicata");
                    this.ValidateProperty("idTipoDuplicata", value);
                    this._idTipoDuplicata = value;
                    this.RaiseDataMemberChanged("idTipoDuplicata");
                    this.OnidTipoDuplicataChanged();
                }
            }
        }
        private global::System.Nullable<int> _idTipoDuplicata;

        /// <summary>
        /// Gets or sets the 'idu' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                // StringLength(50) applies to idu: a 51-character value fails ValidateProperty,
                // while null passes.
                if ((this._idu != value))
                {
                    this.OniduChanging(value);
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                    this.OniduChanged();
                }
            }
        }
        private string _idu;

        /// <summary>
        /// Gets or sets the 'integraContaPessoa' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int integraContaPessoa
        {
            get
            {
                return this._integraContaPessoa;
            }
            set
            {
                // integraContaPessoa carries no RoundtripOriginal and no validation attribute, so
                // no attribute limits its range; any int that differs from the stored one is
                // written.
                if ((this._integraContaPessoa != value))
                {
                    this.OnintegraContaPessoaChanging(value);
                    this.RaiseDataMemberChanging("integraContaPessoa");
                    this.ValidateProperty("integraContaPessoa", value);
                    this._integraContaPessoa = value;
                    this.RaiseDataMemberChanged("integraContaPessoa");
                    this.OnintegraContaPessoaChanged();
                }
            }
        }
        private int _integraContaPessoa;

        /// <summary>
        /// Gets or sets the 'juros' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal juros
        {
            get
            {
                return this._juros;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale. With 1.0 stored, assigning
                // 1.00 counts as equal and is ignored, so the stored scale stays 1.0.
                if ((this._juros != value))
                {
                    this.OnjurosChanging(value);
                    this.RaiseDataMemberChanging("juros");
                    this.ValidateProperty("juros", value);
                    this._juros = value;
                    this.RaiseDataMemberChanged("juros");
                    this.OnjurosChanged();
                }
            }
        }
        private decimal _juros;

        /// <summary>
        /// Gets or sets the 'MaloteMovimentos' parent association.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MaloteMovimentos_DuplicatasRecebimento", "idMaloteMovimentos", "idMaloteMovimentos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public MaloteMovimentos MaloteMovimentos
        {
            get
            {
                if ((this._maloteMovimentos == null))
                {
                    // The MaloteMovimentos reference is created on first read, with
                    // FilterMaloteMovimentos matching on idMaloteMovimentos.
                    this._maloteMovimentos = new global::System.ServiceModel.DomainServices.Client.EntityRef<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos);
                }
                return this._maloteMovimentos.Entity;
            }
            set
            {
                // Reading the getter here also makes sure _maloteMovimentos exists before the
                // setter writes to its Entity.
                if ((this.MaloteMovimentos != value))
                {
                    MaloteMovimentos previousValue = this.MaloteMovimentos;
                    this.OnMaloteMovimentosChanging(value);
                    this.ValidateProperty("MaloteMovimentos", value);
                    if ((previousValue != null))
                    {
                        this._maloteMovimentos.Entity = null;
                        previousValue.DuplicatasRecebimento.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A MaloteMovimentos with idMaloteMovimentos 8 gives this record
                        // idMaloteMovimentos 8 through that property's full sequence.
                        this.idMaloteMovimentos = value.idMaloteMovimentos;
                    }
                    else
                    {
                        // Clearing MaloteMovimentos sets the nullable key to null rather than 0.
                        this.idMaloteMovimentos = default(global::System.Nullable<int>);
                    }
                    this._maloteMovimentos.Entity = value;
                    if ((value != null))
                    {
                        value.DuplicatasRecebimento.Add(this);
                    }
                    this.RaisePropertyChanged("MaloteMovimentos");
                    this.OnMaloteMovimentosChanged();
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<MaloteMovimentos> _maloteMovimentos;

        /// <summary>
        /// Gets or sets the 'maloteMovimentosEnvolvidos' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string maloteMovimentosEnvolvidos
        {
            get
            {
                return this._maloteMovimentosEnvolvidos;
            }
            set
            {
                // maloteMovimentosEnvolvidos has no StringLength, so no length limit is checked by
                // its attributes; only the content comparison gates the change.
                if ((this._maloteMovimentosEnvolvidos != value))
                {
                    this.OnmaloteMovimentosEnvolvidosChanging(value);
                    this.RaiseDataMemberChanging("maloteMovimentosEnvolvidos");
                    this.ValidateProperty("maloteMovimentosEnvolvidos", value);
                    this._maloteMovimentosEnvolvidos = value;
                    this.RaiseDataMemberChanged("maloteMovimentosEnvolvidos");
                    this.OnmaloteMovimentosEnvolvidosChanged();
                }
            }
        }
        private string _maloteMovimentosEnvolvidos;

        /// <summary>
        /// Gets or sets the 'numeracaoBoleto' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string numeracaoBoleto
        {
            get
            {
                return this._numeracaoBoleto;
            }
            set
            {
                // StringLength(100): a 101-character numeracaoBoleto fails validation; assigning
                // the same text again raises nothing.
                if ((this._numeracaoBoleto != value))
                {
                    this.OnnumeracaoBoletoChanging(value);
                    this.RaiseDataMemberChanging("numeracaoBoleto");
                    this.ValidateProperty("numeracaoBoleto", value);
                    this._numeracaoBoleto = value;
                    this.RaiseDataMemberChanged("numeracaoBoleto");
                    this.OnnumeracaoBoletoChanged();
                }
            }
        }
        private string _numeracaoBoleto;

        /// <summary>
        /// Gets or sets the 'numero' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                // StringLength(60) on numero: 60 characters pass and 61 fail, and null is
                // accepted.
                if ((this._numero != value))
                {
                    this.OnnumeroChanging(value);
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                    this.OnnumeroChanged();
                }
            }
        }
        private string _numero;

        /// <summary>
        /// Gets or sets the 'numeroNota' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string numeroNota
        {
            get
            {
                return this._numeroNota;
            }
            set
            {
                // StringLength(50) on numeroNota: values longer than 50 characters fail
                // ValidateProperty before the field is written.
                if ((this._numeroNota != value))
                {
                    this.OnnumeroNotaChanging(value);
                    this.RaiseDataMemberChanging("numeroNota");
                    this.ValidateProperty("numeroNota", value);
                    this._numeroNota = value;
                    this.RaiseDataMemberChanged("numeroNota");
                    this.OnnumeroNotaChanged();
                }
            }
        }
        private string _numeroNota;

        /// <summary>
        /// Gets or sets the 'observacao' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                // observacao has no length attribute, so strings of any length reach the field if
                // they differ from the stored one.
                if ((this._observacao != value))
                {
                    this.OnobservacaoChanging(value);
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                    this.OnobservacaoChanged();
                }
            }
        }
        private string _observacao;

        /// <summary>
        /// Gets or sets the 'OrdemServico' parent association.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_DuplicatasRecebimento", "idOrdemServico", "idOrdemServico", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public OrdemServico OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    // The OrdemServico reference is created lazily, with FilterOrdemServico
                    // comparing idOrdemServico values.
                    this._ordemServico = new global::System.ServiceModel.DomainServices.Client.EntityRef<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico);
                }
                return this._ordemServico.Entity;
            }
            set
            {
                // The same getter read both creates _ordemServico and short-circuits assignment of
                // the parent already held.
                if ((this.OrdemServico != value))
                {
                    OrdemServico previousValue = this.OrdemServico;
                    this.OnOrdemServicoChanging(value);
                    this.ValidateProperty("OrdemServico", value);
                    if ((previousValue != null))
                    {
                        this._ordemServico.Entity = null;
                        previousValue.DuplicatasRecebimento.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The new parent's idOrdemServico is copied first, so the filter agrees
                        // with the reference set just after.
                        this.idOrdemServico = value.idOrdemServico;
                    }
                    else
                    {
                        // Clearing OrdemServico sets idOrdemServico to null through its property,
                        // raising that property's events.
                        this.idOrdemServico = default(global::System.Nullable<int>);
                    }
                    this._ordemServico.Entity = value;
                    if ((value != null))
                    {
                        value.DuplicatasRecebimento.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServico");
                    this.OnOrdemServicoChanged();
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<OrdemServico> _ordemServico;

        /// <summary>
        /// Gets or sets the 'OrdemServicoGenerica' parent association.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_DuplicatasRecebimento", "idOrdemServicoGenerica", "idOrdemServicoGenerica", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    // The OrdemServicoGenerica reference is created on first read, with
                    // FilterOrdemServicoGenerica as its matcher.
                    this._ordemServicoGenerica = new global::System.ServiceModel.DomainServices.Client.EntityRef<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica.Entity;
            }
            set
            {
                if ((this.OrdemServicoGenerica != value))
                {
                    OrdemServicoGenerica previousValue = this.OrdemServicoGenerica;
                    this.OnOrdemServicoGenericaChanging(value);
                    this.ValidateProperty("OrdemServicoGenerica", value);
                    if ((previousValue != null))
                    {
                        this._ordemServicoGenerica.Entity = null;
                        // The reference was cleared just before this Remove, so any re-entrant
                        // reset of this property to null finds nothing to change.
                        previousValue.DuplicatasRecebimento.Remove(this);
                    }
                    if ((value != null))
                    {
                        // idOrdemServicoGenerica follows the new parent, for example 4 when the
                        // parent's key is 4.
                        this.idOrdemServicoGenerica = value.idOrdemServicoGenerica;
                    }
                    else
                    {
                        // A null OrdemServicoGenerica leaves the nullable key at null.
                        this.idOrdemServicoGenerica = default(global::System.Nullable<int>);
                    }
                    this._ordemServicoGenerica.Entity = value;
                    if ((value != null))
                    {
                        value.DuplicatasRecebimento.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServicoGenerica");
                    this.OnOrdemServicoGenericaChanged();
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;

        /// <summary>
        /// Gets or sets the 'pagParcial' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool pagParcial
        {
            get
            {
                return this._pagParcial;
            }
            set
            {
                // pagParcial reaches the change sequence only when the flag actually flips.
                if ((this._pagParcial != value))
                {
                    this.OnpagParcialChanging(value);
                    this.RaiseDataMemberChanging("pagParcial");
                    this.ValidateProperty("pagParcial", value);
                    this._pagParcial = value;
                    this.RaiseDataMemberChanged("pagParcial");
                    this.OnpagParcialChanged();
                }
            }
        }
        private bool _pagParcial;

        /// <summary>
        /// Gets or sets the 'Pessoa' parent association.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_DuplicatasRecebimento", "idPessoa", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    // The Pessoa reference is created lazily, with FilterPessoa matching on
                    // idPessoa.
                    this._pessoa = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                if ((this.Pessoa != value))
                {
                    Pessoa previousValue = this.Pessoa;
                    this.OnPessoaChanging(value);
                    this.ValidateProperty("Pessoa", value);
                    if ((previousValue != null))
                    {
                        this._pessoa.Entity = null;
                        previousValue.DuplicatasRecebimento.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The parent's idPessoa is copied through the property; for example,
                        // moving from a Pessoa with key 3 to one with key 7 sets idPessoa to 7.
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        // idPessoa is not nullable, so clearing Pessoa writes 0 rather than null.
                        // Unless some loaded Pessoa has key 0, the filter then matches nothing.
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.DuplicatasRecebimento.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                    this.OnPessoaChanged();
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa> _pessoa;

        /// <summary>
        /// Gets or sets the 'referencia' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string referencia
        {
            get
            {
                return this._referencia;
            }
            set
            {
                // StringLength(200) on referencia: 201 characters fail validation, and null
                // passes.
                if ((this._referencia != value))
                {
                    this.OnreferenciaChanging(value);
                    this.RaiseDataMemberChanging("referencia");
                    this.ValidateProperty("referencia", value);
                    this._referencia = value;
                    this.RaiseDataMemberChanged("referencia");
                    this.OnreferenciaChanged();
                }
            }
        }
        private string _referencia;

        /// <summary>
        /// Gets or sets the 'StatusDuplicata' parent association.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("StatusDuplicata_DuplicatasRecebimento", "idStatusDuplicata", "idStatusDuplicata", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public StatusDuplicata StatusDuplicata
        {
            get
            {
                if ((this._statusDuplicata == null))
                {
                    // The StatusDuplicata reference is created on first read, with
                    // FilterStatusDuplicata comparing the byte keys.
                    this._statusDuplicata = new global::System.ServiceModel.DomainServices.Client.EntityRef<StatusDuplicata>(this, "StatusDuplicata", this.FilterStatusDuplicata);
                }
                return this._statusDuplicata.Entity;
            }
            set
            {
                if ((this.StatusDuplicata != value))
                {
                    StatusDuplicata previousValue = this.StatusDuplicata;
                    this.OnStatusDuplicataChanging(value);
                    this.ValidateProperty("StatusDuplicata", value);
                    if ((previousValue != null))
                    {
                        this._statusDuplicata.Entity = null;
                        previousValue.DuplicatasRecebimento.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The parent's idStatusDuplicata is copied, so the byte key and the
                        // reference change together.
                        this.idStatusDuplicata = value.idStatusDuplicata;
                    }
                    else
                    {
                        // idStatusDuplicata is a non-nullable byte, so clearing StatusDuplicata
                        // writes 0.
                        this.idStatusDuplicata = default(byte);
                    }
                    this._statusDuplicata.Entity = value;
                    if ((value != null))
                    {
                        value.DuplicatasRecebimento.Add(this);
                    }
                    this.RaisePropertyChanged("StatusDuplicata");
                    this.OnStatusDuplicataChanged();
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<StatusDuplicata> _statusDuplicata;

        /// <summary>
        /// Gets or sets the 'TipoDuplicata' parent association.
        /// No default documentation is available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoDuplicata_DuplicatasRecebimento", "idTipoDuplicata", "idTipoDuplicata", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoDuplicata TipoDuplicata
        {
            get
            {
                if ((this._tipoDuplicata == null))
                {
                    // The TipoDuplicata reference is created lazily, with FilterTipoDuplicata
                    // matching on idTipoDuplicata.
                    this._tipoDuplicata = new global::System.ServiceModel.DomainServices.Client.EntityRef<TipoDuplicata>(this, "TipoDuplicata", this.FilterTipoDuplicata);
                }
                return this._tipoDuplicata.Entity;
            }
            set
            {
                if ((this.TipoDuplicata != value))
                {
                    TipoDuplicata previousValue = this.TipoDuplicata;
                    this.OnTipoDuplicataChanging(value);
                    this.ValidateProperty("TipoDuplicata", value);
                    if ((previousValue != null))
                    {
                        this._tipoDuplicata.Entity = null;
                        previousValue.DuplicatasRecebimento.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The new parent's idTipoDuplicata is copied before the reference is set,
                        // keeping the filter and the reference consistent.
                        this.idTipoDuplicata = value.idTipoDuplicata;
                    }
                    else
                    {
                        // A null TipoDuplicata sets the nullable key to null.
                        this.idTipoDuplicata = default(global::System.Nullable<int>);
                    }
                    this._tipoDuplicata.Entity = value;
                    if ((value != null))
                    {
                        value.DuplicatasRecebimento.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDuplicata");
                    this.OnTipoDuplicataChanged();
                }
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TipoDuplicata> _tipoDuplicata;

        /// <summary>
        /// Gets or sets the 'total' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal total
        {
            get
            {
                return this._total;
            }
            set
            {
                // Decimal comparison ignores scale, so 10.5 and 10.50 count as equal and no event
                // is raised when one replaces the other.
                if ((this._total != value))
                {
                    this.OntotalChanging(value);
                    this.RaiseDataMemberChanging("total");
                    this.ValidateProperty("total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("total");
                    this.OntotalChanged();
                }
            }
        }
        private decimal _total;

        /// <summary>
        /// Gets or sets the 'totalNota' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> totalNota
        {
            get
            {
                return this._totalNota;
            }
            set
            {
                // Lifted decimal? comparison: null and 0 are different, so replacing a null
                // totalNota with 0 runs the full sequence.
                if ((this._totalNota != value))
                {
                    this.OntotalNotaChanging(value);
                    this.RaiseDataMemberChanging("totalNota");
                    this.ValidateProperty("totalNota", value);
                    this._totalNota = value;
                    this.RaiseDataMemberChanged("totalNota");
                    this.OntotalNotaChanged();
                }
            }
        }
        private global::System.Nullable<decimal> _totalNota;

        /// <summary>
        /// Gets or sets the 'totalPago' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalPago
        {
            get
            {
                return this._totalPago;
            }
            set
            {
                // totalPago uses the same value comparison; assigning the stored amount with extra
                // trailing zeros is ignored.
                if ((this._totalPago != value))
                {
                    this.OntotalPagoChanging(value);
                    this.RaiseDataMemberChanging("totalPago");
                    this.ValidateProperty("totalPago", value);
                    this._totalPago = value;
                    this.RaiseDataMemberChanged("totalPago");
                    this.OntotalPagoChanged();
                }
            }
        }
        private decimal _totalPago;

        /// <summary>
        /// Gets or sets the 'totalRef' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalRef
        {
            get
            {
                return this._totalRef;
            }
            set
            {
                // totalRef uses the same value-based decimal comparison as total and totalPago.
                if ((this._totalRef != value))
                {
                    this.OntotalRefChanging(value);
                    this.RaiseDataMemberChanging("totalRef");
                    this.ValidateProperty("totalRef", value);
                    this._totalRef = value;
                    this.RaiseDataMemberChanged("totalRef");
                    this.OntotalRefChanged();
                }
            }
        }
        private decimal _totalRef;

        /// <summary>
        /// Gets or sets the 'usuario' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                // StringLength(200) on usuario: a 201-character value fails ValidateProperty, and
                // null passes.
                if ((this._usuario != value))
                {
                    this.OnusuarioChanging(value);
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                    this.OnusuarioChanged();
                }
            }
        }
        private string _usuario;

        /// <summary>
        /// Gets or sets the 'valor' value.
        /// No default documentation is available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                // valor is compared by numeric value, so only a different amount enters the change
                // sequence.
                if ((this._valor != value))
                {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }
        private decimal _valor;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed key alone. Two records that both still hold 0 therefore
            // return equal identities.
            return this._idDuplicatasRecebimento;
        }

        /// <summary>
        /// Determines whether the specified <see cref="CupomFiscalVenda"/> is related to this <see cref="DuplicatasRecebimento"/>.
        /// </summary>
        /// <param name="entity">The <see cref="CupomFiscalVenda"/> to test.</param>
        /// <returns>
        ///     <c>true</c> if the <see cref="CupomFiscalVenda"/> is related to this instance; otherwise, <c>false</c>.
        /// </returns>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            // When this record's key is null, the lifted comparison is true only for a candidate
            // whose key is also null, so no candidate holding a number matches.
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }

        /// <summary>
        /// Determines whether the specified <see cref="Devices"/> is related to this <see cref="DuplicatasRecebimento"/>.
        /// </summary>
        /// <param name="entity">The <see cref="Devices"/> to test.</param>
        /// <returns>
        ///     <c>true</c> if the <see cref="Devices"/> is related to this instance; otherwise, <c>false</c>.
        /// </returns>
        private bool FilterDevices(Devices entity)
        {
            // Matches a Devices whose idDevices equals this record's nullable idDevices; a null
            // key matches no candidate that holds a number.
            return (entity.idDevices == this.idDevices);
        }

        /// <summary>
        /// Determines whether the specified <see cref="MaloteMovimentos"/> is related to this <see cref="DuplicatasRecebimento"/>.
        /// </summary>
        /// <param name="entity">The <see cref="MaloteMovimentos"/> to test.</param>
        /// <returns>
        ///     <c>true</c> if the <see cref="MaloteMovimentos"/> is related to this instance; otherwise, <c>false</c>.
        /// </returns>
        private bool FilterMaloteMovimentos(MaloteMovimentos entity)
        {
            // Compares the candidate's idMaloteMovimentos with this record's nullable key, using
            // the same lifted rule for null.
            return (entity.idMaloteMovimentos == this.idMaloteMovimentos);
        }

        /// <summary>
        /// Determines whether the specified <see cref="OrdemServico"/> is related to this <see cref="DuplicatasRecebimento"/>.
        /// </summary>
        /// <param name="entity">The <see cref="OrdemServico"/> to test.</param>
        /// <returns>
        ///     <c>true</c> if the <see cref="OrdemServico"/> is related to this instance; otherwise, <c>false</c>.
        /// </returns>
        private bool FilterOrdemServico(OrdemServico entity)
        {
            // A candidate OrdemServico is the parent exactly when its idOrdemServico equals this
            // record's key; a null key rules out candidates that hold a number.
            return (entity.idOrdemServico == this.idOrdemServico);
        }

        /// <summary>
        /// Determines whether the specified <see cref="OrdemServicoGenerica"/> is related to this <see cref="DuplicatasRecebimento"/>.
        /// </summary>
        /// <param name="entity">The <see cref="OrdemServicoGenerica"/> to test.</param>
        /// <returns>
        ///     <c>true</c> if the <see cref="OrdemServicoGenerica"/> is related to this instance; otherwise, <c>false</c>.
        /// </returns>
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            // Same lifted key match for OrdemServicoGenerica; the result changes as soon as
            // idOrdemServicoGenerica is written.
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }

        /// <summary>
        /// Determines whether the specified <see cref="Pessoa"/> is related to this <see cref="DuplicatasRecebimento"/>.
        /// </summary>
        /// <param name="entity">The <see cref="Pessoa"/> to test.</param>
        /// <returns>
        ///     <c>true</c> if the <see cref="Pessoa"/> is related to this instance; otherwise, <c>false</c>.
        /// </returns>
        private bool FilterPessoa(Pessoa entity)
        {
            // idPessoa is a plain int here, so a record with idPessoa 0 matches any loaded Pessoa
            // whose key is 0.
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// Determines whether the specified <see cref="StatusDuplicata"/> is related to this <see cref="DuplicatasRecebimento"/>.
        /// </summary>
        /// <param name="entity">The <see cref="StatusDuplicata"/> to test.</param>
        /// <returns>
        ///     <c>true</c> if the <see cref="StatusDuplicata"/> is related to this instance; otherwise, <c>false</c>.
        /// </returns>
        private bool FilterStatusDuplicata(StatusDuplicata entity)
        {
            // Compares the candidate's idStatusDuplicata with this record's byte key; 0 is the
            // default on this side.
            return (entity.idStatusDuplicata == this.idStatusDuplicata);
        }

        /// <summary>
        /// Determines whether the specified <see cref="TipoDuplicata"/> is related to this <see cref="DuplicatasRecebimento"/>.
        /// </summary>
        /// <param name="entity">The <see cref="TipoDuplicata"/> to test.</param>
        /// <returns>
        ///     <c>true</c> if the <see cref="TipoDuplicata"/> is related to this instance; otherwise, <c>false</c>.
        /// </returns>
        private bool FilterTipoDuplicata(TipoDuplicata entity)
        {
            // Matches TipoDuplicata on idTipoDuplicata, with the lifted rule for a null key.
            return (entity.idTipoDuplicata == this.idTipoDuplicata);
        }

        /// <summary>
        /// Each pair of hooks brackets one property's change. The Changing hook gets the proposed
        /// value by value, so it cannot replace it, and the Changed hook runs after the field and
        /// notifications are done. Without an implementing part, calls to them do nothing.
        /// </summary>
        partial void OnapenasNumerosBoletoChanging(string value);
        partial void OnapenasNumerosBoletoChanged();
        partial void OncreditadoAoCriarChanging(bool value);
        partial void OncreditadoAoCriarChanged();
        /// <summary>
        /// Association Changing hooks run before the old parent is detached and before the foreign
        /// key moves.
        /// </summary>
        partial void OnCupomFiscalVendaChanging(CupomFiscalVenda value);
        partial void OnCupomFiscalVendaChanged();
        partial void OndataPagamentoChanging(global::System.Nullable<System.DateTime> value);
        partial void OndataPagamentoChanged();
        partial void OndataVencimentoChanging(global::System.Nullable<System.DateTime> value);
        partial void OndataVencimentoChanged();
        partial void OnDevicesChanging(Devices value);
        partial void OnDevicesChanged();
        partial void OnidCupomFiscalVendaChanging(global::System.Nullable<int> value);
        partial void OnidCupomFiscalVendaChanged();
        partial void OnidDevicesChanging(global::System.Nullable<int> value);
        partial void OnidDevicesChanged();
        /// <summary>
        /// The key hooks fire around a change that raises only RaisePropertyChanged.
        /// </summary>
        partial void OnidDuplicatasRecebimentoChanging(int value);
        partial void OnidDuplicatasRecebimentoChanged();
        partial void OnidMaloteMovimentosChanging(global::System.Nullable<int> value);
        partial void OnidMaloteMovimentosChanged();
        partial void OnidOrdemServicoChanging(global::System.Nullable<int> value);
        partial void OnidOrdemServicoChanged();
        partial void OnidOrdemServicoGenericaChanging(global::System.Nullable<int> value);
        partial void OnidOrdemServicoGenericaChanged();
        /// <summary>
        /// The idPessoa hooks also fire when Pessoa is cleared, because that writes 0 through the
        /// property.
        /// </summary>
        partial void OnidPessoaChanging(int value);
        partial void OnidPessoaChanged();
        /// <summary>
        /// The idStatusDuplicata hooks receive a byte, and clearing StatusDuplicata passes 0.
        /// </summary>
        partial void OnidStatusDuplicataChanging(byte value);
        partial void OnidStatusDuplicataChanged();
        partial void OnidTipoDuplicataChanging(global::System.Nullable<int> value);
        partial void OnidTipoDuplicataChanged();
        partial void OniduChanging(string value);
        partial void OniduChanged();
        partial void OnintegraContaPessoaChanging(int value);
        partial void OnintegraContaPessoaChanged();
        partial void OnjurosChanging(decimal value);
        partial void OnjurosChanged();
        partial void OnMaloteMovimentosChanging(MaloteMovimentos value);
        partial void OnMaloteMovimentosChanged();
        partial void OnmaloteMovimentosEnvolvidosChanging(string value);
        partial void OnmaloteMovimentosEnvolvidosChanged();
        partial void OnnumeracaoBoletoChanging(string value);
        partial void OnnumeracaoBoletoChanged();
        partial void OnnumeroChanging(string value);
        partial void OnnumeroChanged();
        partial void OnnumeroNotaChanging(string value);
        partial void OnnumeroNotaChanged();
        partial void OnobservacaoChanging(string value);
        partial void OnobservacaoChanged();
        partial void OnOrdemServicoChanging(OrdemServico value);
        partial void OnOrdemServicoChanged();
        partial void OnOrdemServicoGenericaChanging(OrdemServicoGenerica value);
        partial void OnOrdemServicoGenericaChanged();
        partial void OnpagParcialChanging(bool value);
        partial void OnpagParcialChanged();
        partial void OnPessoaChanging(Pessoa value);
        partial void OnPessoaChanged();
        partial void OnreferenciaChanging(string value);
        partial void OnreferenciaChanged();
        partial void OnStatusDuplicataChanging(StatusDuplicata value);
        partial void OnStatusDuplicataChanged();
        partial void OnTipoDuplicataChanging(TipoDuplicata value);
        partial void OnTipoDuplicataChanged();
        partial void OntotalChanging(decimal value);
        partial void OntotalChanged();
        partial void OntotalNotaChanging(global::System.Nullable<decimal> value);
        partial void OntotalNotaChanged();
        partial void OntotalPagoChanging(decimal value);
        partial void OntotalPagoChanged();
        partial void OntotalRefChanging(decimal value);
        partial void OntotalRefChanged();
        partial void OnusuarioChanging(string value);
        partial void OnusuarioChanged();
        /// <summary>
        /// The valor hooks fire only when the new amount differs in numeric value from the stored
        /// one.
        /// </summary>
        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();
    }
}

#pragma warning restore 1591
