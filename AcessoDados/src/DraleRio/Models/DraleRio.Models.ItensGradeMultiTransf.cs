namespace DraleRio.Models {

    /// <summary>
    /// An item of a product grade. Its only link is to its GradeProdutos, through idGradeProdutos.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ItensGradeProdutos : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _descricao;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<GradeProdutos> _gradeProdutos;
        
        private int _idGradeProdutos;
        
        private int _idItensGradeProdutos;

        /// <summary>
        /// Initializes a new instance of the <see cref="ItensGradeProdutos"/> class.
        /// </summary>
        public ItensGradeProdutos() {
        }

        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string descricao {
            // descricao is Required and at most 200 characters. A null or empty value, or a longer
            // one, fails in ValidateProperty before the field is assigned.
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }

        /// <summary>
        /// Gets the 'GradeProdutos' entity associated with this 'ItensGradeProdutos' entity.
        /// When the value is not null, also assigns the corresponding 'ItensGradeProdutos'.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("GradeProdutos_ItensGradeProdutos", "idGradeProdutos", "idGradeProdutos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public GradeProdutos GradeProdutos {
            get {
                // If _gradeProdutos hasn't been initialized yet, create it
                if ((this._gradeProdutos == null)) {
                    this._gradeProdutos = new global::System.ServiceModel.DomainServices.Client.EntityRef<GradeProdutos>(this, "GradeProdutos", this.FilterGradeProdutos);
                }
                return this._gradeProdutos.Entity;
            }
            set {
                // Reading through the property, not the field, creates the EntityRef on first use.
                // That way _gradeProdutos is never null when lines 64 and 79 run.
                GradeProdutos oldValue = this.GradeProdutos;
                if ((oldValue != value)) {
                    // Validation runs before any state changes. If it throws, the old link, the
                    // foreign key and the other side's collection all stay as they were.
                    this.ValidateProperty("GradeProdutos", value);
                    // If there's an existing value in the EntityRef, detach it
                    if ((oldValue != null)) {
                        // The reference is cleared before the Remove call. This is so the other
                        // side's detach handling sees this item as already unlinked and does not
                        // re-enter this setter with a stale value.
                        this._gradeProdutos.Entity = null;
                        oldValue.ItensGradeProdutos.Remove(this);
                    }
                    // To ensure the foreign key is updated before notifying that the
                    // navigation property has changed, we must explicitly synchronize
                    // the current entity with the foreign key values of the other entity,
                    // since we can't rely on the property changed handlers on the key
                    // properties - in checksum scenarios the foreign key values can change
                    // due to changes to navigation properties
                    if ((value != null)) {
                        this.idGradeProdutos = value.idGradeProdutos;
                    }
                    else {
                        // With no grade, the key falls back to 0. FilterGradeProdutos would then
                        // match a GradeProdutos whose idGradeProdutos is 0, if one is loaded.
                        this.idGradeProdutos = default(int);
                    }
                    // The reference is assigned only after the foreign key is set. This way,
                    // anything reacting to the Add on line 82 or to the change notice on line 84
                    // sees a key that already agrees with the linked entity.
                    this._gradeProdutos.Entity = value;
                    // Add the current entity to the other entity's collection
                    if ((value != null)) {
                        value.ItensGradeProdutos.Add(this);
                    }
                    // This is a plain property change, not a data member change. The navigation
                    // property is marked XmlIgnore and is not serialized, and the change that is
                    // tracked and sent is the key set above.
                    this.RaisePropertyChanged("GradeProdutos");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idGradeProdutos' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idGradeProdutos {
            get {
                return this._idGradeProdutos;
            }
            set {
                // Setting the same value does nothing and raises no change. Only a real change is
                // tracked for the update, and RoundtripOriginal sends the original value along
                // with it.
                if ((this._idGradeProdutos != value)) {
                    this.RaiseDataMemberChanging("idGradeProdutos");
                    this.ValidateProperty("idGradeProdutos", value);
                    this._idGradeProdutos = value;
                    this.RaiseDataMemberChanged("idGradeProdutos");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idItensGradeProdutos' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idItensGradeProdutos {
            get {
                return this._idItensGradeProdutos;
            }
            set {
                if ((this._idItensGradeProdutos != value)) {
                    // There is no RaiseDataMemberChanging here, unlike the other data members.
                    // Editable(false, AllowInitialValue=true) lets the key be set while the entity
                    // is new, and validation rejects a later change.
                    this.ValidateProperty("idItensGradeProdutos", value);
                    this._idItensGradeProdutos = value;
                    this.RaisePropertyChanged("idItensGradeProdutos");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the single int key alone. Until a database-generated id is assigned, new
            // instances all carry 0 here.
            return this._idItensGradeProdutos;
        }

        /// <summary>
        /// Resolves the grade by matching keys, so the link follows idGradeProdutos even when it is
        /// changed directly rather than through the GradeProdutos property.
        /// </summary>
        private bool FilterGradeProdutos(GradeProdutos entity) {
            return (entity.idGradeProdutos == this.idGradeProdutos);
        }
    }

    /// <summary>
    /// A single line of a stock transfer. It links to the transfer, its origin and destination
    /// branches, an optional product, an optional NFE through idNotaCompra, and a unit of measure,
    /// and it owns its serials. The text fields, such as the branch descriptions and the product
    /// code and description, are stored copies that are not derived from those links.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ItensMultiTransf : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _codigoFornecedor;
        
        private string _codigoProduto;
        
        private string _descricaoEmpresaSincDestino;
        
        private string _descricaoEmpresaSincOrigem;
        
        private string _descricaoProduto;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EmpresaSinc> _empresaSinc;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EmpresaSinc> _empresaSinc1;
        
        private int _idEmpresaSincDestino;
        
        private int _idEmpresaSincOrigem;
        
        private int _idItensMultiTransf;
        
        private int _idMultiTransf;
        
        private System.Nullable<int> _idNotaCompra;
        
        private System.Nullable<int> _idProdutos;
        
        private string _iduTransferencia;
        
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensMultiTransfSeriais> _itensMultiTransfSeriais;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<MultiTransf> _multiTransf;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<NFE> _nfe;
        
        private System.Nullable<bool> _permiteAlterarPreco;
        
        private System.Nullable<bool> _precoFixo;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Produtos> _produtos;
        
        private decimal _quantidade;
        
        private System.Nullable<decimal> _quantUltimaCompra;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<UnidadeMedida> _unidadeMedida;
        
        private string _unidadeProduto;

        /// <summary>
        /// Initializes a new instance of the <see cref="ItensMultiTransf"/> class.
        /// </summary>
        public ItensMultiTransf() {
        }

        /// <summary>
        /// Gets or sets the 'codigoFornecedor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string codigoFornecedor {
            get {
                return this._codigoFornecedor;
            }
            set {
                if ((this._codigoFornecedor != value)) {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'codigoProduto' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            set {
                if ((this._codigoProduto != value)) {
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'descricaoEmpresaSincDestino' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string descricaoEmpresaSincDestino {
            get {
                return this._descricaoEmpresaSincDestino;
            }
            set {
                if ((this._descricaoEmpresaSincDestino != value)) {
                    this.RaiseDataMemberChanging("descricaoEmpresaSincDestino");
                    this.ValidateProperty("descricaoEmpresaSincDestino", value);
                    this._descricaoEmpresaSincDestino = value;
                    this.RaiseDataMemberChanged("descricaoEmpresaSincDestino");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'descricaoEmpresaSincOrigem' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string descricaoEmpresaSincOrigem {
            get {
                return this._descricaoEmpresaSincOrigem;
            }
            set {
                if ((this._descricaoEmpresaSincOrigem != value)) {
                    this.RaiseDataMemberChanging("descricaoEmpresaSincOrigem");
                    this.ValidateProperty("descricaoEmpresaSincOrigem", value);
                    this._descricaoEmpresaSincOrigem = value;
                    this.RaiseDataMemberChanged("descricaoEmpresaSincOrigem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'descricaoProduto' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(120)]
        public string descricaoProduto {
            get {
                return this._descricaoProduto;
            }
            set {
                if ((this._descricaoProduto != value)) {
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                }
            }
        }

        /// <summary>
        /// Gets the 'EmpresaSinc' entity associated with this 'ItensMultiTransf' entity.
        /// When the value is not null, also assigns the corresponding 'ItensMultiTransf'.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EmpresaSinc_ItensMultiTransf", "idEmpresaSincOrigem", "idEmpresaSinc", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EmpresaSinc EmpresaSinc {
            get {
                // If _empresaSinc hasn't been initialized yet, create it
                if ((this._empresaSinc == null)) {
                    this._empresaSinc = new global::System.ServiceModel.DomainServices.Client.EntityRef<EmpresaSinc>(this, "EmpresaSinc", this.FilterEmpresaSinc);
                }
                return this._empresaSinc.Entity;
            }
            set {
                EmpresaSinc oldValue = this.EmpresaSinc;
                if ((oldValue != value)) {
                    this.ValidateProperty("EmpresaSinc", value);
                    // If there's an existing value in the EntityRef, detach it
                    if ((oldValue != null)) {
                        this._empresaSinc.Entity = null;
                        oldValue.ItensMultiTransf.Remove(this);
                    }
                    // To ensure the foreign key is updated before notifying that the
                    // navigation property has changed, we must explicitly synchronize
                    // the current entity with the foreign key values of the other entity,
                    // since we can't rely on the property changed handlers on the key
                    // properties - in checksum scenarios the foreign key values can change
                    // due to changes to navigation properties
                    if ((value != null)) {
                        // EmpresaSinc is the origin branch and fills idEmpresaSincOrigem.
                        // EmpresaSinc1 is the destination branch and fills idEmpresaSincDestino.
                        // Both point at the same EmpresaSinc type, so mixing up the two properties
                        // swaps the direction of the transfer.
                        this.idEmpresaSincOrigem = value.idEmpresaSinc;
                    }
                    else {
                        this.idEmpresaSincOrigem = default(int);
                    }
                    this._empresaSinc.Entity = value;
                    // Add the current entity to the other entity's collection
                    if ((value != null)) {
                        value.ItensMultiTransf.Add(this);
                    }
                    this.RaisePropertyChanged("EmpresaSinc");
                }
            }
        }

        /// <summary>
        /// Gets the 'EmpresaSinc1' entity associated with this 'ItensMultiTransf' entity.
        /// When the value is not null, also assigns the corresponding 'ItensMultiTransf'.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EmpresaSinc_ItensMultiTransf1", "idEmpresaSincDestino", "idEmpresaSinc", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EmpresaSinc EmpresaSinc1 {
            get {
                // If _empresaSinc1 hasn't been initialized yet, create it
                if ((this._empresaSinc1 == null)) {
                    this._empresaSinc1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<EmpresaSinc>(this, "EmpresaSinc1", this.FilterEmpresaSinc1);
                }
                return this._empresaSinc1.Entity;
            }
            set {
                EmpresaSinc oldValue = this.EmpresaSinc1;
                if ((oldValue != value)) {
                    this.ValidateProperty("EmpresaSinc1", value);
                    // If there's an existing value in the EntityRef, detach it
                    if ((oldValue != null)) {
                        this._empresaSinc1.Entity = null;
                        // Removes the item from ItensMultiTransf1, the destination-side
                        // collection, to match what line 377 adds to.
                        oldValue.ItensMultiTransf1.Remove(this);
                    }
                    // To ensure the foreign key is updated before notifying that the
                    // navigation property has changed, we must explicitly synchronize
                    // the current entity with the foreign key values of the other entity,
                    // since we can't rely on the property changed handlers on the key
                    // properties - in checksum scenarios the foreign key values can change
                    // due to changes to navigation properties
                    if ((value != null)) {
                        // The destination branch is tracked in the other side's ItensMultiTransf1
                        // collection, not in ItensMultiTransf. This keeps an item that has the
                        // same branch as origin and destination apart in the two collections.
                        this.idEmpresaSincDestino = value.idEmpresaSinc;
                    }
                    else {
                        this.idEmpresaSincDestino = default(int);
                    }
                    this._empresaSinc1.Entity = value;
                    // Add the current entity to the other entity's collection
                    if ((value != null)) {
                        value.ItensMultiTransf1.Add(this);
                    }
                    this.RaisePropertyChanged("EmpresaSinc1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idEmpresaSincDestino' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idEmpresaSincDestino {
            get {
                return this._idEmpresaSincDestino;
            }
            set {
                if ((this._idEmpresaSincDestino != value)) {
                    this.RaiseDataMemberChanging("idEmpresaSincDestino");
                    this.ValidateProperty("idEmpresaSincDestino", value);
                    this._idEmpresaSincDestino = value;
                    this.RaiseDataMemberChanged("idEmpresaSincDestino");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idEmpresaSincOrigem' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idEmpresaSincOrigem {
            get {
                return this._idEmpresaSincOrigem;
            }
            set {
                if ((this._idEmpresaSincOrigem != value)) {
                    this.RaiseDataMemberChanging("idEmpresaSincOrigem");
                    this.ValidateProperty("idEmpresaSincOrigem", value);
                    this._idEmpresaSincOrigem = value;
                    this.RaiseDataMemberChanged("idEmpresaSincOrigem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idItensMultiTransf' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idItensMultiTransf {
            get {
                return this._idItensMultiTransf;
            }
            set {
                if ((this._idItensMultiTransf != value)) {
                    this.ValidateProperty("idItensMultiTransf", value);
                    this._idItensMultiTransf = value;
                    this.RaisePropertyChanged("idItensMultiTransf");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idMultiTransf' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idMultiTransf {
            get {
                return this._idMultiTransf;
            }
            set {
                if ((this._idMultiTransf != value)) {
                    this.RaiseDataMemberChanging("idMultiTransf");
                    this.ValidateProperty("idMultiTransf", value);
                    this._idMultiTransf = value;
                    this.RaiseDataMemberChanged("idMultiTransf");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idNotaCompra' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> idNotaCompra {
            get {
                return this._idNotaCompra;
            }
            set {
                // Comparing two nullable ints: null versus null counts as equal, so it makes no
                // change, while null versus 0 counts as a change.
                if ((this._idNotaCompra != value)) {
                    this.RaiseDataMemberChanging("idNotaCompra");
                    this.ValidateProperty("idNotaCompra", value);
                    this._idNotaCompra = value;
                    this.RaiseDataMemberChanged("idNotaCompra");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idProdutos' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                if ((this._idProdutos != value)) {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'iduTransferencia' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string iduTransferencia {
            get {
                return this._iduTransferencia;
            }
            set {
                if ((this._iduTransferencia != value)) {
                    this.RaiseDataMemberChanging("iduTransferencia");
                    this.ValidateProperty("iduTransferencia", value);
                    this._iduTransferencia = value;
                    this.RaiseDataMemberChanged("iduTransferencia");
                }
            }
        }

        /// <summary>
        /// Gets the 'ItensMultiTransfSeriais' entity associated with this 'ItensMultiTransf' entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ItensMultiTransf_ItensMultiTransfSeriais", "idItensMultiTransf", "idItensMultiTransf")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensMultiTransfSeriais> ItensMultiTransfSeriais {
            get {
                // If _itensMultiTransfSeriais hasn't been initialized yet, create it
                if ((this._itensMultiTransfSeriais == null)) {
                    // The collection keeps both sides linked. Adding a serial runs
                    // AttachItensMultiTransfSeriais, which points it back at this item, and
                    // removing one runs DetachItensMultiTransfSeriais, which clears that pointer.
                    this._itensMultiTransfSeriais = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ItensMultiTransfSeriais>(this, "ItensMultiTransfSeriais", this.FilterItensMultiTransfSeriais, this.AttachItensMultiTransfSeriais, this.DetachItensMultiTransfSeriais);
                }
                return this._itensMultiTransfSeriais;
            }
        }

        /// <summary>
        /// Gets the 'MultiTransf' entity associated with this 'ItensMultiTransf' entity.
        /// When the value is not null, also assigns the corresponding 'ItensMultiTransf'.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MultiTransf_ItensMultiTransf", "idMultiTransf", "idMultiTransf", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public MultiTransf MultiTransf {
            get {
                // If _multiTransf hasn't been initialized yet, create it
                if ((this._multiTransf == null)) {
                    this._multiTransf = new global::System.ServiceModel.DomainServices.Client.EntityRef<MultiTransf>(this, "MultiTransf", this.FilterMultiTransf);
                }
                return this._multiTransf.Entity;
            }
            set {
                // This follows the same order as the other reference setters: validate, detach the
                // old value, copy the key, set the reference, attach to the new value, then
                // notify.
                MultiTransf oldValue = this.MultiTransf;
                if ((oldValue != value)) {
                    this.ValidateProperty("MultiTransf", value);
                    // If there's an existing value in the EntityRef, detach it
                    if ((oldValue != null)) {
                        this._multiTransf.Entity = null;
                        oldValue.ItensMultiTransf.Remove(this);
                    }
                    // To ensure the foreign key is updated before notifying that the
                    // navigation property has changed, we must explicitly synchronize
                    // the current entity with the foreign key values of the other entity,
                    // since we can't rely on the property changed handlers on the key
                    // properties - in checksum scenarios the foreign key values can change
                    // due to changes to navigation properties
                    if ((value != null)) {
                        this.idMultiTransf = value.idMultiTransf;
                    }
                    else {
                        // Clearing the transfer resets idMultiTransf to 0, since the int key
                        // cannot be null.
                        this.idMultiTransf = default(int);
                    }
                    this._multiTransf.Entity = value;
                    // Add the current entity to the other entity's collection
                    if ((value != null)) {
                        value.ItensMultiTransf.Add(this);
                    }
                    this.RaisePropertyChanged("MultiTransf");
                }
            }
        }

        /// <summary>
        /// Gets the 'NFE' entity associated with this 'ItensMultiTransf' entity.
        /// When the value is not null, also assigns the corresponding 'ItensMultiTransf'.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("NFE_ItensMultiTransf", "idNotaCompra", "idNFE", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public NFE NFE {
            get {
                // If _nfe hasn't been initialized yet, create it
                if ((this._nfe == null)) {
                    this._nfe = new global::System.ServiceModel.DomainServices.Client.EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set {
                NFE oldValue = this.NFE;
                if ((oldValue != value)) {
                    this.ValidateProperty("NFE", value);
                    // If there's an existing value in the EntityRef, detach it
                    if ((oldValue != null)) {
                        this._nfe.Entity = null;
                        oldValue.ItensMultiTransf.Remove(this);
                    }
                    // To ensure the foreign key is updated before notifying that the
                    // navigation property has changed, we must explicitly synchronize
                    // the current entity with the foreign key values of the other entity,
                    // since we can't rely on the property changed handlers on the key
                    // properties - in checksum scenarios the foreign key values can change
                    // due to changes to navigation properties
                    if ((value != null)) {
                        // The NFE key is idNFE, but the foreign key stored here is idNotaCompra,
                        // as the association declares. Clearing the NFE sets idNotaCompra to null,
                        // not 0, so FilterNFE stops matching anything.
                        this.idNotaCompra = value.idNFE;
                    }
                    else {
                        this.idNotaCompra = default(System.Nullable<int>);
                    }
                    this._nfe.Entity = value;
                    // Add the current entity to the other entity's collection
                    if ((value != null)) {
                        value.ItensMultiTransf.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'permiteAlterarPreco' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> permiteAlterarPreco {
            get {
                return this._permiteAlterarPreco;
            }
            // A nullable flag has three states: null, true and false. Moving between null and
            // false counts as a change and raises both change events.
            set {
                if ((this._permiteAlterarPreco != value)) {
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'precoFixo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> precoFixo {
            get {
                return this._precoFixo;
            }
            set {
                if ((this._precoFixo != value)) {
                    this.RaiseDataMemberChanging("precoFixo");
                    this.ValidateProperty("precoFixo", value);
                    this._precoFixo = value;
                    this.RaiseDataMemberChanged("precoFixo");
                }
            }
        }

        /// <summary>
        /// Gets the 'Produtos' entity associated with this 'ItensMultiTransf' entity.
        /// When the value is not null, also assigns the corresponding 'ItensMultiTransf'.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Produtos_ItensMultiTransf", "idProdutos", "idProdutos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Produtos Produtos {
            get {
                // If _produtos hasn't been initialized yet, create it
                if ((this._produtos == null)) {
                    this._produtos = new global::System.ServiceModel.DomainServices.Client.EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set {
                Produtos oldValue = this.Produtos;
                if ((oldValue != value)) {
                    this.ValidateProperty("Produtos", value);
                    // If there's an existing value in the EntityRef, detach it
                    if ((oldValue != null)) {
                        this._produtos.Entity = null;
                        oldValue.ItensMultiTransf.Remove(this);
                    }
                    // To ensure the foreign key is updated before notifying that the
                    // navigation property has changed, we must explicitly synchronize
                    // the current entity with the foreign key values of the other entity,
                    // since we can't rely on the property changed handlers on the key
                    // properties - in checksum scenarios the foreign key values can change
                    // due to changes to navigation properties
                    if ((value != null)) {
                        // idProdutos is nullable here, so an item can exist with no product. Its
                        // codigoProduto and descricaoProduto strings are stored separately and are
                        // not changed by this setter.
                        this.idProdutos = value.idProdutos;
                    }
                    else {
                        this.idProdutos = default(System.Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    // Add the current entity to the other entity's collection
                    if ((value != null)) {
                        value.ItensMultiTransf.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'quantidade' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal quantidade {
            get {
                return this._quantidade;
            }
            set {
                // quantidade has no range attribute, so zero and negative values pass validation
                // here.
                if ((this._quantidade != value)) {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'quantUltimaCompra' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> quantUltimaCompra {
            get {
                return this._quantUltimaCompra;
            }
            set {
                if ((this._quantUltimaCompra != value)) {
                    this.RaiseDataMemberChanging("quantUltimaCompra");
                    this.ValidateProperty("quantUltimaCompra", value);
                    this._quantUltimaCompra = value;
                    this.RaiseDataMemberChanged("quantUltimaCompra");
                }
            }
        }

        /// <summary>
        /// Gets the 'UnidadeMedida' entity associated with this 'ItensMultiTransf' entity.
        /// When the value is not null, also assigns the corresponding 'ItensMultiTransf'.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("UnidadeMedida_ItensMultiTransf", "unidadeProduto", "codigoUnidade", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public UnidadeMedida UnidadeMedida {
            get {
                // If _unidadeMedida hasn't been initialized yet, create it
                if ((this._unidadeMedida == null)) {
                    this._unidadeMedida = new global::System.ServiceModel.DomainServices.Client.EntityRef<UnidadeMedida>(this, "UnidadeMedida", this.FilterUnidadeMedida);
                }
                return this._unidadeMedida.Entity;
            }
            set {
                UnidadeMedida oldValue = this.UnidadeMedida;
                if ((oldValue != value)) {
                    this.ValidateProperty("UnidadeMedida", value);
                    // If there's an existing value in the EntityRef, detach it
                    if ((oldValue != null)) {
                        this._unidadeMedida.Entity = null;
                        oldValue.ItensMultiTransf.Remove(this);
                    }
                    // To ensure the foreign key is updated before notifying that the
                    // navigation property has changed, we must explicitly synchronize
                    // the current entity with the foreign key values of the other entity,
                    // since we can't rely on the property changed handlers on the key
                    // properties - in checksum scenarios the foreign key values can change
                    // due to changes to navigation properties
                    if ((value != null)) {
                        // The link to UnidadeMedida is keyed by a string code, not an int id.
                        // unidadeProduto is limited to 6 characters, so a codigoUnidade longer
                        // than that fails validation when it is copied in.
                        this.unidadeProduto = value.codigoUnidade;
                    }
                    else {
                        // Clearing the unit sets unidadeProduto to null. That leaves the item with
                        // no unit, since unidadeProduto has no Required attribute.
                        this.unidadeProduto = default(string);
                    }
                    this._unidadeMedida.Entity = value;
                    // Add the current entity to the other entity's collection
                    if ((value != null)) {
                        value.ItensMultiTransf.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'unidadeProduto' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(6)]
        public string unidadeProduto {
            get {
                return this._unidadeProduto;
            }
            set {
                if ((this._unidadeProduto != value)) {
                    this.RaiseDataMemberChanging("unidadeProduto");
                    this.ValidateProperty("unidadeProduto", value);
                    this._unidadeProduto = value;
                    this.RaiseDataMemberChanged("unidadeProduto");
                }
            }
        }

        /// <summary>
        /// This filter is for the origin branch. The one below filters on the destination key.
        /// </summary>
        private bool FilterEmpresaSinc(EmpresaSinc entity) {
            return (entity.idEmpresaSinc == this.idEmpresaSincOrigem);
        }

        private bool FilterEmpresaSinc1(EmpresaSinc entity) {
            return (entity.idEmpresaSinc == this.idEmpresaSincDestino);
        }

        private void AttachItensMultiTransfSeriais(ItensMultiTransfSeriais entity) {
            // Setting the serial's own navigation property also updates its foreign key through
            // that entity's setter, so both sides stay consistent.
            entity.ItensMultiTransf = this;
        }

        private void DetachItensMultiTransfSeriais(ItensMultiTransfSeriais entity) {
            entity.ItensMultiTransf = null;
        }

        /// <summary>
        /// Serials are matched by this item's key. While the item is new, its key is 0, so any
        /// serial still carrying idItensMultiTransf 0 also matches.
        /// </summary>
        private bool FilterItensMultiTransfSeriais(ItensMultiTransfSeriais entity) {
            return (entity.idItensMultiTransf == this.idItensMultiTransf);
        }

        /// <summary>
        /// Resolves the transfer by its int key. An idMultiTransf of 0 can match only a MultiTransf
        /// whose key is also 0.
        /// </summary>
        private bool FilterMultiTransf(MultiTransf entity) {
            return (entity.idMultiTransf == this.idMultiTransf);
        }

        /// <summary>
        /// Matches an NFE only when idNotaCompra has a value. GetValueOrDefault alone would turn a
        /// null key into 0 and wrongly match an NFE whose idNFE is 0. Example: idNotaCompra null,
        /// entity.idNFE 0, so the ids compare equal but HasValue is false and the result is false.
        /// </summary>
        private bool FilterNFE(NFE entity) {
            int? notaCompra = this.idNotaCompra;
            if ((entity.idNFE == notaCompra.GetValueOrDefault())) {
                return notaCompra.HasValue;
            }
            return false;
        }

        /// <summary>
        /// Same null guard as FilterNFE. A null idProdutos never matches a product, even one whose
        /// idProdutos is 0, because the comparison against GetValueOrDefault is gated by HasValue.
        /// </summary>
        private bool FilterProdutos(Produtos entity) {
            int? produto = this.idProdutos;
            if ((entity.idProdutos == produto.GetValueOrDefault())) {
                return produto.HasValue;
            }
            return false;
        }

        /// <summary>
        /// String equality on the unit code. When unidadeProduto is null, only a UnidadeMedida
        /// whose codigoUnidade is also null would match.
        /// </summary>
        private bool FilterUnidadeMedida(UnidadeMedida entity) {
            return (entity.codigoUnidade == this.unidadeProduto);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Same rule as the grade item: identity is the database-generated key, which is 0
            // until it is assigned.
            return this._idItensMultiTransf;
        }
    }
}
