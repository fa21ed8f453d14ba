namespace DraleRio.Models {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class NaturezaOperacaoRPS : System.ServiceModel.DomainServices.Client.Entity {
        private string _descricao;
        
        private int _idNaturezaOperacaoRPS;
        
        private int _idTipoContaCliente;
        
        private System.ServiceModel.DomainServices.Client.EntityCollection<RPS> _rps;
        
        private decimal _valor;
        
        public NaturezaOperacaoRPS() {
            this.OnCreated();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    // Validation runs after the changing notification but before the store. A null
                    // value or one longer than 200 characters throws here, leaving the old value
                    // in place even though the changing event has already fired.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idNaturezaOperacaoRPS {
            get {
                return this._idNaturezaOperacaoRPS;
            }
            set {
                if ((this._idNaturezaOperacaoRPS != value)) {
                    this.OnidNaturezaOperacaoRPSChanging(value);
                    // The identity key raises only a plain property change, not the data-member
                    // changing/changed pair, so assigning it is not tracked as an edit of a data
                    // member. Editable(false, AllowInitialValue=true) permits setting it once on a
                    // new entity before it is saved.
                    this.ValidateProperty("idNaturezaOperacaoRPS", value);
                    this._idNaturezaOperacaoRPS = value;
                    this.RaisePropertyChanged("idNaturezaOperacaoRPS");
                    this.OnidNaturezaOperacaoRPSChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idTipoContaCliente {
            get {
                return this._idTipoContaCliente;
            }
            set {
                if ((this._idTipoContaCliente != value)) {
                    this.OnidTipoContaClienteChanging(value);
                    this.RaiseDataMemberChanging("idTipoContaCliente");
                    // This is a plain integer with no association declared here, so no check ties
                    // it to an existing account type.
                    this.ValidateProperty("idTipoContaCliente", value);
                    this._idTipoContaCliente = value;
                    this.RaiseDataMemberChanged("idTipoContaCliente");
                    this.OnidTipoContaClienteChanged();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("NaturezaOperacaoRPS_RPS", "idNaturezaOperacaoRPS", "idNaturezaOperacaoRPS")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<RPS> RPS {
            get {
                if ((this._rps == null)) {
                    // The collection is built on first read and reused afterwards. Its filter
                    // keeps only RPS whose idNaturezaOperacaoRPS equals this key, so an RPS with a
                    // different id never shows up here even if it points to this instance.
                    this._rps = new System.ServiceModel.DomainServices.Client.EntityCollection<RPS>(this, "RPS", this.FilterRPS, this.AttachRPS, this.DetachRPS);
                }
                return this._rps;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                if ((this._valor != value)) {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    // The decimal amount has no range attribute, so ValidateProperty accepts zero
                    // and negative values.
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }
        
        private void AttachRPS(RPS entity) {
            // Attach and Detach set the back-reference on the RPS side. Adding to RPS therefore
            // reassigns the RPS's NaturezaOperacaoRPS, and removing it sets that reference to
            // null.
            entity.NaturezaOperacaoRPS = this;
        }
        
        private void DetachRPS(RPS entity) {
            entity.NaturezaOperacaoRPS = null;
        }
        
        private bool FilterRPS(RPS entity) {
            // The match is on the integer key alone. A new entity still holding the default 0
            // matches every RPS whose idNaturezaOperacaoRPS is also 0.
            return (entity.idNaturezaOperacaoRPS == this.idNaturezaOperacaoRPS);
        }
        
        /// <summary>
        /// This method allows for custom initialization logic to be implemented at the
        /// time object is created. This method must be parameterless.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'descricao' property changes. This method is passed the new value as a
        /// parameter.
        /// </summary>
        partial void OndescricaoChanging(string value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'descricao' property changes.
        /// </summary>
        partial void OndescricaoChanged();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'idNaturezaOperacaoRPS' property changes. This method is passed the new value
        /// as a parameter.
        /// </summary>
        partial void OnidNaturezaOperacaoRPSChanging(int value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'idNaturezaOperacaoRPS' property changes.
        /// </summary>
        partial void OnidNaturezaOperacaoRPSChanged();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'idTipoContaCliente' property changes. This method is passed the new value as
        /// a parameter.
        /// </summary>
        partial void OnidTipoContaClienteChanging(int value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'idTipoContaCliente' property changes.
        /// </summary>
        partial void OnidTipoContaClienteChanged();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'valor' property changes. This method is passed the new value as a parameter.
        /// </summary>
        partial void OnvalorChanging(decimal value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'valor' property changes.
        /// </summary>
        partial void OnvalorChanged();
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity
        /// instance. This value is suitable for use as keys in hashed data structures.
        /// </summary>
        /// <returns>
        /// An object instance that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity() {
            // The identity is the key field itself, so two instances with the same
            // idNaturezaOperacaoRPS count as the same entity.
            return this._idNaturezaOperacaoRPS;
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoContaCliente_NaturezaOperacaoRPS", "idTipoContaCliente", "idTipoContaCliente", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoContaCliente TipoContaCliente {
            get {
                if ((this._tipoContaCliente == null)) {
                    this._tipoContaCliente = new global::System.ServiceModel.DomainServices.Client.EntityRef<TipoContaCliente>(this, "TipoContaCliente", this.FilterTipoContaCliente);
                }
                return this._tipoContaCliente.Entity;
            }
            set {
                TipoContaCliente previous = this.TipoContaCliente;
                if ((previous != value)) {
                    this.ValidateProperty("TipoContaCliente", value);
                    if ((previous != null)) {
                        this._tipoContaCliente.Entity = null;
                        previous.NaturezaOperacaoRPS.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoContaCliente = value.idTipoContaCliente;
                    }
                    else {
                        this.idTipoContaCliente = default(int);
                    }
                    this._tipoContaCliente.Entity = value;
                    if ((value != null)) {
                        value.NaturezaOperacaoRPS.Add(this);
                    }
                    this.RaisePropertyChanged("TipoContaCliente");
                }
            }
        }
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TipoContaCliente> _tipoContaCliente;
        
        private bool FilterTipoContaCliente(TipoContaCliente entity) {
            return (entity.idTipoContaCliente == this.idTipoContaCliente);
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class NCM : System.ServiceModel.DomainServices.Client.Entity {
        private string _cest;
        
        private string _codigoNCM;
        
        private System.Nullable<System.DateTime> _dataUltUpdate;
        
        private string _descricao;
        
        private System.Nullable<decimal> _impostoIBPT;
        
        private System.Nullable<decimal> _impostoIBPT2;
        
        private System.ServiceModel.DomainServices.Client.EntityCollection<ItensNFE> _itensNFE;
        
        private System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosBase> _produtosBase;
        
        public NCM() {
            this.OnCreated();
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string cest {
            get {
                return this._cest;
            }
            set {
                if ((this._cest != value)) {
                    this.OncestChanging(value);
                    this.RaiseDataMemberChanging("cest");
                    // cest may be null, since it is not Required. A non-null value over 10
                    // characters fails validation and throws before assignment.
                    this.ValidateProperty("cest", value);
                    this._cest = value;
                    this.RaiseDataMemberChanged("cest");
                    this.OncestChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o Código")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8)]
        public string codigoNCM {
            get {
                return this._codigoNCM;
            }
            set {
                if ((this._codigoNCM != value)) {
                    this.OncodigoNCMChanging(value);
                    // Unlike the other setters, the key raises no RaiseDataMemberChanging/Changed
                    // pair, only a plain property change, so editing it is not tracked as a
                    // data-member edit the way descricao or cest are.
                    this.ValidateProperty("codigoNCM", value);
                    // The key goes through ValidateProperty, so a code longer than 8 characters or
                    // a null one throws before the field changes. Changing it after load breaks
                    // the ItensNFE and ProdutosBase filters, which match on this value.
                    this._codigoNCM = value;
                    this.RaisePropertyChanged("codigoNCM");
                    this.OncodigoNCMChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                // Nullable comparison treats two nulls as equal, so assigning null to a null date
                // raises no events.
                if ((this._dataUltUpdate != value)) {
                    this.OndataUltUpdateChanging(value);
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                    this.OndataUltUpdateChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    // The error message here is the text the user sees when the description is
                    // left empty.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> impostoIBPT {
            get {
                return this._impostoIBPT;
            }
            set {
                // Both tax figures are nullable decimals with no range check, so null means no
                // value, distinct from 0.
                if ((this._impostoIBPT != value)) {
                    this.OnimpostoIBPTChanging(value);
                    this.RaiseDataMemberChanging("impostoIBPT");
                    this.ValidateProperty("impostoIBPT", value);
                    this._impostoIBPT = value;
                    this.RaiseDataMemberChanged("impostoIBPT");
                    this.OnimpostoIBPTChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> impostoIBPT2 {
            get {
                return this._impostoIBPT2;
            }
            set {
                if ((this._impostoIBPT2 != value)) {
                    this.OnimpostoIBPT2Changing(value);
                    this.RaiseDataMemberChanging("impostoIBPT2");
                    this.ValidateProperty("impostoIBPT2", value);
                    this._impostoIBPT2 = value;
                    this.RaiseDataMemberChanged("impostoIBPT2");
                    this.OnimpostoIBPT2Changed();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("NCM_ItensNFE", "codigoNCM", "codigoNCM")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<ItensNFE> ItensNFE {
            get {
                if ((this._itensNFE == null)) {
                    // Both collections are created lazily and filtered on codigoNCM with ordinary
                    // string equality, which is case-sensitive. A null code on this entity matches
                    // only items whose code is also null.
                    this._itensNFE = new System.ServiceModel.DomainServices.Client.EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("NCM_ProdutosBase", "codigoNCM", "codigoNCM")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosBase> ProdutosBase {
            get {
                if ((this._produtosBase == null)) {
                    this._produtosBase = new System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosBase>(this, "ProdutosBase", this.FilterProdutosBase, this.AttachProdutosBase, this.DetachProdutosBase);
                }
                return this._produtosBase;
            }
        }
        
        private void AttachItensNFE(ItensNFE entity) {
            // Adding to ItensNFE sets the item's NCM to this instance. Removing it sets that
            // reference to null.
            entity.NCM = this;
        }
        
        private void DetachItensNFE(ItensNFE entity) {
            entity.NCM = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity) {
            // A product or item with codigoNCM "84713012" belongs here only if this key is exactly
            // "84713012". Leading or trailing spaces cause no match.
            return (entity.codigoNCM == this.codigoNCM);
        }
        
        private void AttachProdutosBase(ProdutosBase entity) {
            // ProdutosBase follows the same rule as ItensNFE: attach assigns this NCM and detach
            // clears it.
            entity.NCM = this;
        }
        
        private void DetachProdutosBase(ProdutosBase entity) {
            entity.NCM = null;
        }
        
        private bool FilterProdutosBase(ProdutosBase entity) {
            return (entity.codigoNCM == this.codigoNCM);
        }
        
        /// <summary>
        /// This method allows for custom initialization logic to be implemented at the
        /// time object is created. This method must be parameterless.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'cest' property changes. This method is passed the new value as a parameter.
        /// </summary>
        partial void OncestChanging(string value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'cest' property changes.
        /// </summary>
        partial void OncestChanged();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'codigoNCM' property changes. This method is passed the new value as a
        /// parameter.
        /// </summary>
        partial void OncodigoNCMChanging(string value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'codigoNCM' property changes.
        /// </summary>
        partial void OncodigoNCMChanged();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'dataUltUpdate' property changes. This method is passed the new value as a
        /// parameter.
        /// </summary>
        partial void OndataUltUpdateChanging(System.Nullable<System.DateTime> value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'dataUltUpdate' property changes.
        /// </summary>
        partial void OndataUltUpdateChanged();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'descricao' property changes. This method is passed the new value as a
        /// parameter.
        /// </summary>
        partial void OndescricaoChanging(string value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'descricao' property changes.
        /// </summary>
        partial void OndescricaoChanged();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'impostoIBPT' property changes. This method is passed the new value as a
        /// parameter.
        /// </summary>
        partial void OnimpostoIBPTChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'impostoIBPT' property changes.
        /// </summary>
        partial void OnimpostoIBPTChanged();
        
        /// <summary>
        /// This method allows for custom logic to be executed before the value of the
        /// 'impostoIBPT2' property changes. This method is passed the new value as a
        /// parameter.
        /// </summary>
        partial void OnimpostoIBPT2Changing(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method allows for custom logic to be executed after the value of the
        /// 'impostoIBPT2' property changes.
        /// </summary>
        partial void OnimpostoIBPT2Changed();
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity
        /// instance. This value is suitable for use as keys in hashed data structures.
        /// </summary>
        /// <returns>
        /// An object instance that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity() {
            // The identity is the string key, so a null codigoNCM yields a null identity.
            return this._codigoNCM;
        }
    }
}
