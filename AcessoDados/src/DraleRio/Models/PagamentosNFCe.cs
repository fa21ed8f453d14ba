#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// Only members marked DataMember are serialized, so the three navigation properties, which
    /// lack it and carry XmlIgnore, travel only as their id fields.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PagamentosNFCe : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private bool _aPrazo;
        private string _autorizacao;
        private string _cnpjCredenciadora;
        private string _codigoBandeiraSAT;
        /// <summary>
        /// Nullable, so null and 0 are distinct states: moving from null to 0 passes the inequality
        /// guard and counts as a change.
        /// </summary>
        private int? _codigoFormaPagamentoSAT;
        /// <summary>
        /// Stays null until FormaPagamentoNFCe is first read; the setter reads the getter first, so
        /// the field is always built before the setter uses it.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamentoNFCe> _formaPagamentoNFCe;
        private int? _idBandeiraNFCe;
        private int _idFormaPagamentoNFCe;
        private int _idNFE;
        private int _idPagamentosNFCe;
        /// <summary>
        /// Built lazily by the NFE getter in the same way, and bound to FilterNFE for resolving the
        /// parent.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<NFE> _nfe;
        private int? _tpIntegracao;
        private decimal _valorPago;
        
        /// <summary>
        /// Initializes a new instance of the PagamentosNFCe class.
        /// </summary>
        public PagamentosNFCe()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'aPrazo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool aPrazo
        {
            get
            {
                return this._aPrazo;
            }
            set
            {
                if ((this._aPrazo != value))
                {
                    // Changing is raised before validation and before the write, so the base class
                    // sees the old value still in place when the edit begins.
                    this.RaiseDataMemberChanging("aPrazo");
                    this.ValidateProperty("aPrazo", value);
                    this._aPrazo = value;
                    this.RaiseDataMemberChanged("aPrazo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'autorizacao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string autorizacao
        {
            get
            {
                return this._autorizacao;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._autorizacao != value))
                {
                    this.RaiseDataMemberChanging("autorizacao");
                    // Validation checks the incoming value against the StringLength(50) attribute
                    // before it is stored; a 51-character text fails here.
                    this.ValidateProperty("autorizacao", value);
                    this._autorizacao = value;
                    this.RaiseDataMemberChanged("autorizacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'cnpjCredenciadora' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string cnpjCredenciadora
        {
            get
            {
                return this._cnpjCredenciadora;
            }
            set
            {
                if ((this._cnpjCredenciadora != value))
                {
                    this.RaiseDataMemberChanging("cnpjCredenciadora");
                    // The attribute limits this to 20 characters; a longer value fails validation
                    // before it is written.
                    this.ValidateProperty("cnpjCredenciadora", value);
                    this._cnpjCredenciadora = value;
                    this.RaiseDataMemberChanged("cnpjCredenciadora");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'codigoBandeiraSAT' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        public string codigoBandeiraSAT
        {
            get
            {
                return this._codigoBandeiraSAT;
            }
            set
            {
                if ((this._codigoBandeiraSAT != value))
                {
                    this.RaiseDataMemberChanging("codigoBandeiraSAT");
                    // Limited to 5 characters by its attribute, so a 6-character code fails
                    // validation and the field keeps its old value.
                    this.ValidateProperty("codigoBandeiraSAT", value);
                    this._codigoBandeiraSAT = value;
                    this.RaiseDataMemberChanged("codigoBandeiraSAT");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'codigoFormaPagamentoSAT' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? codigoFormaPagamentoSAT
        {
            get
            {
                return this._codigoFormaPagamentoSAT;
            }
            set
            {
                // Lifted comparison on int?: null against 3 is unequal, and null against null is
                // equal, so clearing an already-null value raises nothing.
                if ((this._codigoFormaPagamentoSAT != value))
                {
                    this.RaiseDataMemberChanging("codigoFormaPagamentoSAT");
                    this.ValidateProperty("codigoFormaPagamentoSAT", value);
                    this._codigoFormaPagamentoSAT = value;
                    this.RaiseDataMemberChanged("codigoFormaPagamentoSAT");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FormaPagamentoNFCe' parent entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamentoNFCe_PagamentosNFCe", "idFormaPagamentoNFCe", "idFormaPagamentoNFCe", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public FormaPagamentoNFCe FormaPagamentoNFCe
        {
            get
            {
                // Lazy creation lets the property be read at any time without a constructor step.
                if ((this._formaPagamentoNFCe == null))
                {
                    // The filter passed here compares ids, so the reference follows
                    // idFormaPagamentoNFCe rather than holding a fixed object.
                    this._formaPagamentoNFCe = new global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamentoNFCe>(this, "FormaPagamentoNFCe", this.FilterFormaPagamentoNFCe);
                }
                return this._formaPagamentoNFCe.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees _formaPagamentoNFCe
                // exists before the lines below dereference it.
                FormaPagamentoNFCe previous = this.FormaPagamentoNFCe;
                // Assigning the parent that is already set does nothing: no validation, no
                // collection changes and no events.
                if ((previous != value))
                {
                    this.ValidateProperty("FormaPagamentoNFCe", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before this entity leaves the old parent's
                        // collection, so it no longer points at that parent while the removal
                        // runs.
                        this._formaPagamentoNFCe.Entity = null;
                        previous.PagamentosNFCe.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Goes through the id property's own setter, so the foreign-key change
                        // raises its own changing and changed events and is tracked.
                        this.idFormaPagamentoNFCe = value.idFormaPagamentoNFCe;
                    }
                    else
                    {
                        // With no parent the non-nullable key falls back to 0; for example,
                        // clearing a parent whose id is 7 leaves idFormaPagamentoNFCe at 0.
                        this.idFormaPagamentoNFCe = default(int);
                    }
                    // The new reference is stored only after the foreign key matches it, keeping
                    // id and object consistent.
                    this._formaPagamentoNFCe.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection keeps both sides of the link in
                        // step.
                        value.PagamentosNFCe.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation itself, since the tracked
                    // data change was already made through idFormaPagamentoNFCe.
                    this.RaisePropertyChanged("FormaPagamentoNFCe");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idBandeiraNFCe' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? idBandeiraNFCe
        {
            get
            {
                return this._idBandeiraNFCe;
            }
            set
            {
                // BandeiraNFCe's setter writes this id, storing null when that link is cleared.
                if ((this._idBandeiraNFCe != value))
                {
                    this.RaiseDataMemberChanging("idBandeiraNFCe");
                    this.ValidateProperty("idBandeiraNFCe", value);
                    this._idBandeiraNFCe = value;
                    this.RaiseDataMemberChanged("idBandeiraNFCe");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idFormaPagamentoNFCe' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idFormaPagamentoNFCe
        {
            get
            {
                return this._idFormaPagamentoNFCe;
            }
            set
            {
                // Setting the id directly runs only this guard and the tracking events; unlike the
                // navigation setter it does not update any parent collection.
                if ((this._idFormaPagamentoNFCe != value))
                {
                    this.RaiseDataMemberChanging("idFormaPagamentoNFCe");
                    this.ValidateProperty("idFormaPagamentoNFCe", value);
                    this._idFormaPagamentoNFCe = value;
                    this.RaiseDataMemberChanged("idFormaPagamentoNFCe");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idNFE' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idNFE
        {
            get
            {
                return this._idNFE;
            }
            set
            {
                // Written by the NFE setter, which puts 0 here when the parent is cleared.
                if ((this._idNFE != value))
                {
                    this.RaiseDataMemberChanging("idNFE");
                    this.ValidateProperty("idNFE", value);
                    this._idNFE = value;
                    this.RaiseDataMemberChanged("idNFE");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPagamentosNFCe' value.
        /// EntityKeyProperty
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idPagamentosNFCe
        {
            get
            {
                return this._idPagamentosNFCe;
            }
            set
            {
                // The key setter validates and raises PropertyChanged but skips the data-member
                // changing and changed pair that other setters use.
                if ((this._idPagamentosNFCe != value))
                {
                    this.ValidateProperty("idPagamentosNFCe", value);
                    this._idPagamentosNFCe = value;
                    this.RaisePropertyChanged("idPagamentosNFCe");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NFE' parent entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("NFE_PagamentosNFCe", "idNFE", "idNFE", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public NFE NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    this._nfe = new global::System.ServiceModel.DomainServices.Client.EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set
            {
                // Same sequence as FormaPagamentoNFCe: reading the getter first ensures _nfe
                // exists.
                NFE previous = this.NFE;
                if ((previous != value))
                {
                    this.ValidateProperty("NFE", value);
                    if ((previous != null))
                    {
                        // Cleared before removal from the old NFE's PagamentosNFCe collection.
                        this._nfe.Entity = null;
                        previous.PagamentosNFCe.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The new parent's id becomes the foreign key before the reference is
                        // stored.
                        this.idNFE = value.idNFE;
                    }
                    else
                    {
                        this.idNFE = default(int);
                    }
                    this._nfe.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentosNFCe.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tpIntegracao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? tpIntegracao
        {
            get
            {
                return this._tpIntegracao;
            }
            set
            {
                if ((this._tpIntegracao != value))
                {
                    this.RaiseDataMemberChanging("tpIntegracao");
                    this.ValidateProperty("tpIntegracao", value);
                    this._tpIntegracao = value;
                    this.RaiseDataMemberChanged("tpIntegracao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valorPago' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorPago
        {
            get
            {
                return this._valorPago;
            }
            set
            {
                // Decimal inequality ignores scale, so assigning 10.00 over a stored 10.0 is
                // treated as equal and the stored 10.0 is kept.
                if ((this._valorPago != value))
                {
                    this.RaiseDataMemberChanging("valorPago");
                    this.ValidateProperty("valorPago", value);
                    this._valorPago = value;
                    this.RaiseDataMemberChanged("valorPago");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object; until one is assigned it is the int default 0.
            return this._idPagamentosNFCe;
        }
        
        private bool FilterFormaPagamentoNFCe(FormaPagamentoNFCe entity)
        {
            // Matches a candidate parent by comparing its id with the current foreign key, read at
            // call time.
            return (entity.idFormaPagamentoNFCe == this.idFormaPagamentoNFCe);
        }
        
        private bool FilterNFE(NFE entity)
        {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// This link's foreign key idBandeiraNFCe is nullable, so clearing it stores null instead
        /// of 0.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("BandeiraNFCe_PagamentosNFCe", "idBandeiraNFCe", "idBandeiraNFCe", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public BandeiraNFCe BandeiraNFCe {
            get {
                // Lazily created, like the other two references.
                if ((this._bandeiraNFCe == null)) {
                    this._bandeiraNFCe = new global::System.ServiceModel.DomainServices.Client.EntityRef<BandeiraNFCe>(this, "BandeiraNFCe", this.FilterBandeiraNFCe);
                }
                return this._bandeiraNFCe.Entity;
            }
            set {
                // Reading the getter first ensures _bandeiraNFCe exists before the lines below use
                // it.
                BandeiraNFCe previous = this.BandeiraNFCe;
                if ((previous != value)) {
                    this.ValidateProperty("BandeiraNFCe", value);
                    if ((previous != null)) {
                        this._bandeiraNFCe.Entity = null;
                        previous.PagamentosNFCe.Remove(this);
                    }
                    if ((value != null)) {
                        this.idBandeiraNFCe = value.idBandeiraNFCe;
                    }
                    else {
                        // default(int?) is null, so a payment without a card network keeps no id
                        // at all.
                        this.idBandeiraNFCe = default(int?);
                    }
                    this._bandeiraNFCe.Entity = value;
                    if ((value != null)) {
                        // The new parent gains this entity in its PagamentosNFCe collection.
                        value.PagamentosNFCe.Add(this);
                    }
                    this.RaisePropertyChanged("BandeiraNFCe");
                }
            }
        }
        
        /// <summary>
        /// Backing reference for BandeiraNFCe, declared here after the methods; it stays null until
        /// that property is first used.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<BandeiraNFCe> _bandeiraNFCe;
        
        private bool FilterBandeiraNFCe(BandeiraNFCe entity) {
            // Lifted int? comparison: while idBandeiraNFCe is null it does not equal any parent's
            // non-null id, so no parent is matched.
            return (entity.idBandeiraNFCe == this.idBandeiraNFCe);
        }
    }
    #endregion
}

#pragma warning restore 1591
