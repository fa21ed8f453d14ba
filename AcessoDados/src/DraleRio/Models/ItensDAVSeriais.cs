/*
 * Client-side RIA Services entity for a row that links an ItensDAV record to a ProdutosSeriais
 * record and, optionally, to a Produtos record. Each navigation property finds its parent lazily
 * through an EntityRef, whose filter compares a foreign-key field of this row with the parent's
 * key. Assigning a parent keeps both ends in step: the row leaves the old parent's ItensDAVSeriais
 * collection, copies the new parent's key into its foreign key, and joins the new parent's
 * collection. The scalar id setters do anything only when the value differs. When it does, they
 * run a fixed sequence: hook, change notification, validation, assignment, notification, hook.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensDAVSeriais : Entity {
        
        private int _idItensDAV;
        
        private int _idItensDAVSeriais;
        
        private int _idProdutosSeriais;
        
        /// <summary>
        /// The only nullable foreign key here, so the Produtos link is optional; clearing it stores
        /// null rather than zero.
        /// </summary>
        private Nullable<int> _idProdutos;
        
        /// <summary>
        /// Each EntityRef field stays null until its navigation getter first runs, which creates it
        /// with the matching filter method.
        /// </summary>
        private EntityRef<ItensDAV> _itensDAV;
        
        private EntityRef<Produtos> _produtos;
        
        private EntityRef<ProdutosSeriais> _produtosSeriais;
        
        public ItensDAVSeriais() {
        }

        [AssociationAttribute("ItensDAV_ItensDAVSeriais", "idItensDAV", "idItensDAV", IsForeignKey=true)]
        [XmlIgnore]
        public ItensDAV ItensDAV {
            get {
                // The EntityRef is created on first read; the setter depends on this, because it
                // calls the getter before it touches _itensDAV.Entity.
                if ((_itensDAV == null)) {
                    _itensDAV = new EntityRef<ItensDAV>(this, "ItensDAV", FilterItensDAV);
                }
                return _itensDAV.Entity;
            }
            set {
                // Reading through the getter both captures the old parent and guarantees _itensDAV
                // exists before the setter dereferences it.
                ItensDAV previous = ItensDAV;
                // Assigning the instance already held does nothing: no validation, no collection
                // changes and no notification.
                if ((object.ReferenceEquals(previous, value) == false)) {
                    ValidateProperty("ItensDAV", value);
                    if ((previous != null)) {
                        // The old reference is cleared first, then the row is removed from the old
                        // parent's collection, so neither side still points at the other.
                        _itensDAV.Entity = null;
                        previous.ItensDAVSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new parent so that FilterItensDAV
                        // matches it; for a parent with idItensDAV 7 the field becomes 7, and only
                        // an ItensDAV with key 7 passes the filter.
                        idItensDAV = value.idItensDAV;
                    }
                    else {
                        // Detaching writes 0, the int default, because this foreign key is not
                        // nullable.
                        idItensDAV = default(int);
                    }
                    _itensDAV.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's collection completes the two-way link that
                        // was removed from the previous parent above.
                        value.ItensDAVSeriais.Add(this);
                    }
                    RaisePropertyChanged("ItensDAV");
                }
            }
        }
        
        /// <summary>
        /// Predicate given to the EntityRef; it accepts only the ItensDAV whose key equals this
        /// row's current idItensDAV.
        /// </summary>
        private bool FilterItensDAV(ItensDAV entity) {
            return (entity.idItensDAV == idItensDAV);
        }
        
        [AssociationAttribute("Produtos_ItensDAVSeriais", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore]
        public Produtos Produtos {
            get {
                if ((_produtos == null)) {
                    _produtos = new EntityRef<Produtos>(this, "Produtos", FilterProdutos);
                }
                return _produtos.Entity;
            }
            set {
                Produtos previous = Produtos;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    ValidateProperty("Produtos", value);
                    if ((previous != null)) {
                        _produtos.Entity = null;
                        previous.ItensDAVSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // Wraps the int key of Produtos into the nullable field; a product with
                        // idProdutos 12 stores 12, and unsetting stores null.
                        idProdutos = new Nullable<int>(value.idProdutos);
                    }
                    else {
                        idProdutos = default(Nullable<int>);
                    }
                    _produtos.Entity = value;
                    if ((value != null)) {
                        value.ItensDAVSeriais.Add(this);
                    }
                    RaisePropertyChanged("Produtos");
                }
            }
        }
        
        private bool FilterProdutos(Produtos entity) {
            // Compares an int with a Nullable<int> by lifted equality, so while idProdutos is null
            // no Produtos entity matches and the getter finds no parent.
            return (entity.idProdutos == idProdutos);
        }
        
        [AssociationAttribute("ProdutosSeriais_ItensDAVSeriais", "idProdutosSeriais", "idProdutosSeriais", IsForeignKey=true)]
        [XmlIgnore]
        public ProdutosSeriais ProdutosSeriais {
            get {
                if ((_produtosSeriais == null)) {
                    _produtosSeriais = new EntityRef<ProdutosSeriais>(this, "ProdutosSeriais", FilterProdutosSeriais);
                }
                return _produtosSeriais.Entity;
            }
            set {
                ProdutosSeriais previous = ProdutosSeriais;
                if ((object.ReferenceEquals(previous, value) == false)) {
                    ValidateProperty("ProdutosSeriais", value);
                    if ((previous != null)) {
                        _produtosSeriais.Entity = null;
                        previous.ItensDAVSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // Same pattern as the ItensDAV link, keyed on idProdutosSeriais; assigning
                        // null resets the key to 0.
                        idProdutosSeriais = value.idProdutosSeriais;
                    }
                    else {
                        idProdutosSeriais = default(int);
                    }
                    _produtosSeriais.Entity = value;
                    if ((value != null)) {
                        value.ItensDAVSeriais.Add(this);
                    }
                    RaisePropertyChanged("ProdutosSeriais");
                }
            }
        }
        
        private bool FilterProdutosSeriais(ProdutosSeriais entity) {
            return (entity.idProdutosSeriais == idProdutosSeriais);
        }
        
        /// <summary>
        /// RoundtripOriginal makes the original value of this foreign key travel with the change
        /// set alongside the current one.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idItensDAV {
            get {
                return this._idItensDAV;
            }
            set {
                // Setting the value already held skips every step below, including the hooks and
                // validation.
                if ((this._idItensDAV != value)) {
                    this.OnidItensDAVChanging(value);
                    this.RaiseDataMemberChanging("idItensDAV");
                    // Validation runs after the changing notification but before the field is
                    // written, so a value rejected by a throw leaves the old key in place.
                    this.ValidateProperty("idItensDAV", value);
                    this._idItensDAV = value;
                    this.RaiseDataMemberChanged("idItensDAV");
                    this.OnidItensDAVChanged();
                }
            }
        }
        
        /// <summary>
        /// The primary key is generated by the database as an identity. Editable(false,
        /// AllowInitialValue=true) allows it to be set only as an initial value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensDAVSeriais {
            get {
                return this._idItensDAVSeriais;
            }
            set {
                if ((this._idItensDAVSeriais != value)) {
                    this.OnidItensDAVSeriaisChanging(value);
                    this.ValidateProperty("idItensDAVSeriais", value);
                    this._idItensDAVSeriais = value;
                    // Unlike the foreign keys, the key setter raises only RaisePropertyChanged and
                    // no data-member changing or changed events.
                    this.RaisePropertyChanged("idItensDAVSeriais");
                    this.OnidItensDAVSeriaisChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                if ((this._idProdutos != value)) {
                    this.OnidProdutosChanging(value);
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                    this.OnidProdutosChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int idProdutosSeriais {
            get {
                return this._idProdutosSeriais;
            }
            set {
                if ((this._idProdutosSeriais != value)) {
                    this.OnidProdutosSeriaisChanging(value);
                    this.RaiseDataMemberChanging("idProdutosSeriais");
                    this.ValidateProperty("idProdutosSeriais", value);
                    this._idProdutosSeriais = value;
                    this.RaiseDataMemberChanged("idProdutosSeriais");
                    this.OnidProdutosSeriaisChanged();
                }
            }
        }
        
        /// <summary>
        /// The entity set identifies this row by idItensDAVSeriais alone; a new row reports 0 here
        /// until a key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idItensDAVSeriais;
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked just before the value of the idItensDAV property changes.</summary>
        partial void OnidItensDAVChanging(int value);
        
        /// <summary>This method is invoked immediately after the value of the idItensDAV property has changed.</summary>
        partial void OnidItensDAVChanged();
        
        /// <summary>This method is invoked just before the value of the idItensDAVSeriais property changes.</summary>
        partial void OnidItensDAVSeriaisChanging(int value);

        /// <summary>This method is invoked immediately after the value of the idItensDAVSeriais property has changed.</summary>
        partial void OnidItensDAVSeriaisChanged();
        
        /// <summary>This method is invoked just before the value of the idProdutos property changes.</summary>
        partial void OnidProdutosChanging(Nullable<int> value);
        
        /// <summary>This method is invoked immediately after the value of the idProdutos property has changed.</summary>
        partial void OnidProdutosChanged();
        
        /// <summary>This method is invoked just before the value of the idProdutosSeriais property changes.</summary>
        partial void OnidProdutosSeriaisChanging(int value);
        
        /// <summary>This method is invoked immediately after the value of the idProdutosSeriais property has changed.</summary>
        partial void OnidProdutosSeriaisChanged();
        #endregion
    }
}
