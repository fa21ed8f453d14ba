/*
 * Holds one client-side record of a product's stock as a WCF RIA Services entity, with ten string
 * members and one integer key that the data contract serializer fills. Each string setter follows
 * the same sequence: compare with the stored value, signal the coming change, validate, store, and
 * signal the finished change, so the entity's change tracking sees every real edit. The id key
 * follows its own sequence, and GetIdentity hands that key to the framework so instances can be
 * matched by it.
 */
namespace DraleRio.MyModels {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ProdEstoqueDado' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed class ProdEstoqueDado : Entity {
        
        /// <summary>
        /// Backing fields are only written through the property setters after construction. Every
        /// value except the key is kept as a string, including dates and quantities, and nothing in
        /// this class parses or range-checks them.
        /// </summary>
        private string _codigoFornecedor;
        
        private string _codigoProduto;
        
        private string _dataUltCompra;
        
        private string _dataUltUpdate;
        
        private string _descricaoProduto;
        
        private string _estoque;
        
        private string _estoqueReservado;
        
        /// <summary>
        /// Key backing field, defaulting to 0 until it is assigned or deserialized.
        /// </summary>
        private int _id;
        
        private string _idUltCompra;
        
        private string _quantUltCompra;
        
        private string _unidadeProduto;
        /// <summary>Initializes a new instance of the <see cref="ProdEstoqueDado"/> class.</summary>
        public ProdEstoqueDado() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoFornecedor {
            get {
                return this._codigoFornecedor;
            }
            set {
                // String inequality compares contents, so writing an equal string does nothing and
                // raises no events. Null and an empty string still differ, so changing null to ""
                // counts as an edit.
                if ((this._codigoFornecedor != value)) {
                    // The changing notice is raised before validation and assignment, so the
                    // entity can record the pending edit while the old value is still in the
                    // field.
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    // Validation runs before the field is assigned, so the check sees the incoming
                    // value rather than the stored one.
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    // Raised only after the field holds the new value, so listeners reading the
                    // property get the updated text.
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string dataUltCompra {
            get {
                return this._dataUltCompra;
            }
            set {
                if ((this._dataUltCompra != value)) {
                    this.RaiseDataMemberChanging("dataUltCompra");
                    this.ValidateProperty("dataUltCompra", value);
                    this._dataUltCompra = value;
                    this.RaiseDataMemberChanged("dataUltCompra");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                if ((this._dataUltUpdate != value)) {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string estoque {
            get {
                return this._estoque;
            }
            set {
                // Stock is a string here, so "10" and "10.0" count as different values and trigger
                // a change, even if they denote the same number.
                if ((this._estoque != value)) {
                    this.RaiseDataMemberChanging("estoque");
                    this.ValidateProperty("estoque", value);
                    this._estoque = value;
                    this.RaiseDataMemberChanged("estoque");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string estoqueReservado {
            get {
                return this._estoqueReservado;
            }
            set {
                if ((this._estoqueReservado != value)) {
                    this.RaiseDataMemberChanging("estoqueReservado");
                    this.ValidateProperty("estoqueReservado", value);
                    this._estoqueReservado = value;
                    this.RaiseDataMemberChanged("estoqueReservado");
                }
            }
        }
        
        /// <summary>
        /// The key may receive its first value but cannot be edited afterwards. Its original value
        /// is kept and sent back with changes so the record can be located.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this._id;
            }
            set {
                // Integer comparison, so resetting the same id raises nothing.
                if ((this._id != value)) {
                    // Unlike the other setters, this one raises no data-member changing or changed
                    // calls and only sends a plain property-changed notice. Setting the key is
                    // therefore not recorded as an edit to the record's data.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string idUltCompra {
            get {
                return this._idUltCompra;
            }
            set {
                if ((this._idUltCompra != value)) {
                    this.RaiseDataMemberChanging("idUltCompra");
                    this.ValidateProperty("idUltCompra", value);
                    this._idUltCompra = value;
                    this.RaiseDataMemberChanged("idUltCompra");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string quantUltCompra {
            get {
                return this._quantUltCompra;
            }
            set {
                if ((this._quantUltCompra != value)) {
                    this.RaiseDataMemberChanging("quantUltCompra");
                    this.ValidateProperty("quantUltCompra", value);
                    this._quantUltCompra = value;
                    this.RaiseDataMemberChanged("quantUltCompra");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// <summary>Computes a value from the key properties.</summary>
        /// <returns>An object whose value is always the same for any given instance of the entity type.</returns>
        public override object GetIdentity() {
            // Returns the boxed key, so two instances that both have id 42 share the identity 42.
            // An instance whose key was never assigned reports 0.
            return this._id;
        }
    }
}
