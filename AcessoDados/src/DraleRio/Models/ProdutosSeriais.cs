/*
 * Defines a client-side entity for one serial-numbered item of a product, with change tracking,
 * validation and navigation to its related records. Each scalar property setter runs the same
 * steps: compare, announce the change, validate, store, then announce completion. Three
 * single-valued links (Produtos, DevolucoesProdutos, ItensCupomFiscal) keep a foreign-key property
 * in step with the linked object and with that object's ProdutosSeriais collection. Nine
 * collection links list child records whose idProdutosSeriais equals this entity's key, and the
 * private Filter, Attach and Detach methods at the end supply the matching and back-reference
 * logic for all of them.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so the navigation
    /// properties, which carry XmlIgnore and no DataMember, travel without their related entities.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosSeriais : Entity {
        
        private System.DateTime _dataCadastro;
        
        private Nullable<System.DateTime> _dataUltUpdate;
        
        /// <summary>
        /// Stays null until the DevolucoesProdutos getter first runs and creates it; the same lazy
        /// pattern applies to the other two EntityRef fields.
        /// </summary>
        private EntityRef<DevolucoesProdutos> _devolucoesProdutos;
        
        /// <summary>
        /// Created on first read of DevolucoesProdutosSeriais together with its filter, attach and
        /// detach callbacks; every EntityCollection field below follows this pattern.
        /// </summary>
        private EntityCollection<DevolucoesProdutosSeriais> _devolucoesProdutosSeriais;
        
        private bool _disponivel;
        
        private string _eanSistema;
        
        private Nullable<int> _idDevolucoesProdutos;
        
        private Nullable<int> _idItensCupomFiscal;
        
        private int _idProdutos;
        
        private int _idProdutosSeriais;
        
        private string _iduDevolucoes;
        
        private string _iduItensCupomFiscal;
        
        private EntityRef<ItensCupomFiscal> _itensCupomFiscal;
        
        private EntityCollection<ItensCupomFiscalSeriais> _itensCupomFiscalSeriais;
        
        private EntityCollection<ItensDAVSeriais> _itensDAVSeriais;
        
        private EntityCollection<ItensEntradaSaidaSeriais> _itensEntradaSaidaSeriais;
        
        private EntityCollection<ItensMultiTransfSeriais> _itensMultiTransfSeriais;
        
        private EntityCollection<ItensNFESeriais> _itensNFESeriais;
        
        private EntityCollection<ItensPreVendaSeriais> _itensPreVendaSeriais;
        
        private EntityCollection<ItensTransferenciaSeriais> _itensTransferenciaSeriais;
        
        private Nullable<bool> _marca1;
        
        private Nullable<bool> _marca2;
        
        private string _obs;
        
        private EntityRef<Produtos> _produtos;
        
        private EntityCollection<ProdutosOrdemServicoGenericaSeriais> _produtosOrdemServicoGenericaSeriais;
        
        private EntityCollection<ProdutosOrdemServicoSeriais> _produtosOrdemServicoSeriais;
        
        private string _serial;
        
        private string _usuario;
        
        /// <summary>
        /// Nothing is initialised here, so a new instance starts with default values: dataCadastro
        /// is default(DateTime), disponivel is false, idProdutos and idProdutosSeriais are 0, and
        /// the strings, including the Required EANSistema and serial, are null.
        /// </summary>
        public ProdutosSeriais() {
        }
        
        [DataMember()]
        public System.DateTime dataCadastro {
            get {
                return this._dataCadastro;
            }
            set {
                // The equality guard means assigning the current value raises no events and skips
                // validation; RaiseDataMemberChanging runs before the store so change tracking can
                // capture the old value, and ValidateProperty checks the incoming value against
                // the property's attributes before it is kept.
                if ((this._dataCadastro != value)) {
                    this.RaiseDataMemberChanging("dataCadastro");
                    this.ValidateProperty("dataCadastro", value);
                    this._dataCadastro = value;
                    this.RaiseDataMemberChanged("dataCadastro");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                // Nullable comparison treats two nulls as equal and null against any date as
                // different, so clearing a null value does nothing while clearing a set value goes
                // through the full sequence.
                if ((this._dataUltUpdate != value)) {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        /// <summary>
        /// The link pairs this entity's idDevolucoesProdutos with the parent's
        /// idDevolucoesProdutos, and IsForeignKey marks this side as the one holding the key.
        /// </summary>
        [Association("DevolucoesProdutos_ProdutosSeriais", "idDevolucoesProdutos", "idDevolucoesProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public DevolucoesProdutos DevolucoesProdutos {
            get {
                // The EntityRef resolves its target through FilterDevolucoesProdutos, so the
                // returned object is whichever loaded parent matches the current
                // idDevolucoesProdutos value.
                if ((this._devolucoesProdutos == null)) {
                    this._devolucoesProdutos = new EntityRef<DevolucoesProdutos>(this, "DevolucoesProdutos", this.FilterDevolucoesProdutos);
                }
                return this._devolucoesProdutos.Entity;
            }
            set {
                // Reading the property also creates _devolucoesProdutos when it is still null,
                // which is why the later lines can use that field without a null check.
                DevolucoesProdutos previous = this.DevolucoesProdutos;
                if ((previous != value)) {
                    this.ValidateProperty("DevolucoesProdutos", value);
                    if ((previous != null)) {
                        // The reference is cleared before removal from the old parent's
                        // collection, so anything that reads this property during the removal
                        // already sees no parent.
                        this._devolucoesProdutos.Entity = null;
                        previous.ProdutosSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied before the reference is stored; for example,
                        // linking to a parent whose key is 12 sets idDevolucoesProdutos to 12 and
                        // raises its own change events first.
                        this.idDevolucoesProdutos = value.idDevolucoesProdutos;
                    }
                    else {
                        // Unlinking sets the foreign key to null, leaving no stale key pointing at
                        // the former parent.
                        this.idDevolucoesProdutos = default(Nullable<int>);
                    }
                    this._devolucoesProdutos.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's collection keeps both sides consistent, so
                        // the parent's ProdutosSeriais lists this entity without a separate call.
                        value.ProdutosSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("DevolucoesProdutos");
                }
            }
        }
        
        /// <summary>
        /// This entity's idProdutosSeriais key is matched against each child's idProdutosSeriais;
        /// this side holds no foreign key.
        /// </summary>
        [Association("ProdutosSeriais_DevolucoesProdutosSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<DevolucoesProdutosSeriais> DevolucoesProdutosSeriais {
            get {
                if ((this._devolucoesProdutosSeriais == null)) {
                    // The filter selects which loaded children belong here, while the attach and
                    // detach callbacks set or clear each child's ProdutosSeriais when the
                    // collection gains or loses an item.
                    this._devolucoesProdutosSeriais = new EntityCollection<DevolucoesProdutosSeriais>(this, "DevolucoesProdutosSeriais", this.FilterDevolucoesProdutosSeriais, this.AttachDevolucoesProdutosSeriais, this.DetachDevolucoesProdutosSeriais);
                }
                return this._devolucoesProdutosSeriais;
            }
        }
        
        [DataMember()]
        public bool disponivel {
            get {
                return this._disponivel;
            }
            set {
                if ((this._disponivel != value)) {
                    this.RaiseDataMemberChanging("disponivel");
                    this.ValidateProperty("disponivel", value);
                    this._disponivel = value;
                    this.RaiseDataMemberChanged("disponivel");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a missing value and StringLength caps it at 50 characters; both are
        /// checked by ValidateProperty in the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string EANSistema {
            get {
                return this._eanSistema;
            }
            set {
                // String inequality compares text rather than references, so assigning an equal
                // string from another source raises no events.
                if ((this._eanSistema != value)) {
                    this.RaiseDataMemberChanging("EANSistema");
                    this.ValidateProperty("EANSistema", value);
                    this._eanSistema = value;
                    this.RaiseDataMemberChanged("EANSistema");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps this property's original value with the entity, so an update
        /// carries both the old and the new foreign key.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDevolucoesProdutos {
            get {
                return this._idDevolucoesProdutos;
            }
            set {
                if ((this._idDevolucoesProdutos != value)) {
                    this.RaiseDataMemberChanging("idDevolucoesProdutos");
                    this.ValidateProperty("idDevolucoesProdutos", value);
                    this._idDevolucoesProdutos = value;
                    this.RaiseDataMemberChanged("idDevolucoesProdutos");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the ItensCupomFiscal link; it is nullable, so the serial can exist
        /// without a fiscal receipt item.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idItensCupomFiscal {
            get {
                return this._idItensCupomFiscal;
            }
            set {
                if ((this._idItensCupomFiscal != value)) {
                    this.RaiseDataMemberChanging("idItensCupomFiscal");
                    this.ValidateProperty("idItensCupomFiscal", value);
                    this._idItensCupomFiscal = value;
                    this.RaiseDataMemberChanged("idItensCupomFiscal");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other two foreign keys this one is a non-nullable int, so an entity with no
        /// product holds 0 rather than null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idProdutos {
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
        /// Key marks this as the identity, DatabaseGenerated Identity leaves the value to the
        /// database, and Editable(false, AllowInitialValue=true) lets it be set once but not edited
        /// afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int idProdutosSeriais {
            get {
                return this._idProdutosSeriais;
            }
            set {
                if ((this._idProdutosSeriais != value)) {
                    // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                    // raises only RaisePropertyChanged, so a key assignment notifies bindings
                    // without going through the data-member change steps the other setters use.
                    this.ValidateProperty("idProdutosSeriais", value);
                    this._idProdutosSeriais = value;
                    this.RaisePropertyChanged("idProdutosSeriais");
                }
            }
        }
        
        /// <summary>
        /// Optional text of at most 50 characters; unlike idDevolucoesProdutos it is not tied to
        /// any association.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduDevolucoes {
            get {
                return this._iduDevolucoes;
            }
            set {
                if ((this._iduDevolucoes != value)) {
                    this.RaiseDataMemberChanging("iduDevolucoes");
                    this.ValidateProperty("iduDevolucoes", value);
                    this._iduDevolucoes = value;
                    this.RaiseDataMemberChanged("iduDevolucoes");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string iduItensCupomFiscal {
            get {
                return this._iduItensCupomFiscal;
            }
            set {
                if ((this._iduItensCupomFiscal != value)) {
                    this.RaiseDataMemberChanging("iduItensCupomFiscal");
                    this.ValidateProperty("iduItensCupomFiscal", value);
                    this._iduItensCupomFiscal = value;
                    this.RaiseDataMemberChanged("iduItensCupomFiscal");
                }
            }
        }
        
        /// <summary>
        /// Pairs idItensCupomFiscal here with idItensCupomFiscal on the receipt item, with this
        /// side holding the key.
        /// </summary>
        [Association("ItensCupomFiscal_ProdutosSeriais", "idItensCupomFiscal", "idItensCupomFiscal", IsForeignKey=true)]
        [XmlIgnore()]
        public ItensCupomFiscal ItensCupomFiscal {
            get {
                if ((this._itensCupomFiscal == null)) {
                    this._itensCupomFiscal = new EntityRef<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal);
                }
                return this._itensCupomFiscal.Entity;
            }
            set {
                // Same steps as the DevolucoesProdutos setter: the getter read creates
                // _itensCupomFiscal, then the old link is cleared, the key is copied, the new link
                // stored and this entity added to the item's ProdutosSeriais.
                ItensCupomFiscal previous = this.ItensCupomFiscal;
                if ((previous != value)) {
                    this.ValidateProperty("ItensCupomFiscal", value);
                    if ((previous != null)) {
                        this._itensCupomFiscal.Entity = null;
                        previous.ProdutosSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, assigning a receipt item whose key is 42 sets
                        // idItensCupomFiscal to 42 before the reference changes; assigning null
                        // sets it back to null.
                        this.idItensCupomFiscal = value.idItensCupomFiscal;
                    }
                    else {
                        this.idItensCupomFiscal = default(Nullable<int>);
                    }
                    this._itensCupomFiscal.Entity = value;
                    if ((value != null)) {
                        value.ProdutosSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ItensCupomFiscal");
                }
            }
        }
        
        /// <summary>
        /// Lists the receipt-item serial records whose idProdutosSeriais equals this entity's key.
        /// </summary>
        [Association("ProdutosSeriais_ItensCupomFiscalSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ItensCupomFiscalSeriais> ItensCupomFiscalSeriais {
            get {
                if ((this._itensCupomFiscalSeriais == null)) {
                    this._itensCupomFiscalSeriais = new EntityCollection<ItensCupomFiscalSeriais>(this, "ItensCupomFiscalSeriais", this.FilterItensCupomFiscalSeriais, this.AttachItensCupomFiscalSeriais, this.DetachItensCupomFiscalSeriais);
                }
                return this._itensCupomFiscalSeriais;
            }
        }
        
        /// <summary>
        /// Same structure as the other child collections, matched on idProdutosSeriais and wired to
        /// AttachItensDAVSeriais and DetachItensDAVSeriais.
        /// </summary>
        [Association("ProdutosSeriais_ItensDAVSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ItensDAVSeriais> ItensDAVSeriais {
            get {
                if ((this._itensDAVSeriais == null)) {
                    this._itensDAVSeriais = new EntityCollection<ItensDAVSeriais>(this, "ItensDAVSeriais", this.FilterItensDAVSeriais, this.AttachItensDAVSeriais, this.DetachItensDAVSeriais);
                }
                return this._itensDAVSeriais;
            }
        }
        
        /// <summary>
        /// Entries in ItensEntradaSaidaSeriais get their ProdutosSeriais set to this entity when
        /// added and cleared when removed.
        /// </summary>
        [Association("ProdutosSeriais_ItensEntradaSaidaSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais {
            get {
                if ((this._itensEntradaSaidaSeriais == null)) {
                    this._itensEntradaSaidaSeriais = new EntityCollection<ItensEntradaSaidaSeriais>(this, "ItensEntradaSaidaSeriais", this.FilterItensEntradaSaidaSeriais, this.AttachItensEntradaSaidaSeriais, this.DetachItensEntradaSaidaSeriais);
                }
                return this._itensEntradaSaidaSeriais;
            }
        }
        
        /// <summary>
        /// Matching is on idProdutosSeriais alone, so the collection reflects whatever key value
        /// this entity currently holds.
        /// </summary>
        [Association("ProdutosSeriais_ItensMultiTransfSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ItensMultiTransfSeriais> ItensMultiTransfSeriais {
            get {
                if ((this._itensMultiTransfSeriais == null)) {
                    this._itensMultiTransfSeriais = new EntityCollection<ItensMultiTransfSeriais>(this, "ItensMultiTransfSeriais", this.FilterItensMultiTransfSeriais, this.AttachItensMultiTransfSeriais, this.DetachItensMultiTransfSeriais);
                }
                return this._itensMultiTransfSeriais;
            }
        }
        
        /// <summary>
        /// Added entries are linked back through AttachItensNFESeriais; removed ones are unlinked
        /// through DetachItensNFESeriais.
        /// </summary>
        [Association("ProdutosSeriais_ItensNFESeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ItensNFESeriais> ItensNFESeriais {
            get {
                if ((this._itensNFESeriais == null)) {
                    this._itensNFESeriais = new EntityCollection<ItensNFESeriais>(this, "ItensNFESeriais", this.FilterItensNFESeriais, this.AttachItensNFESeriais, this.DetachItensNFESeriais);
                }
                return this._itensNFESeriais;
            }
        }
        
        /// <summary>
        /// Children are matched by FilterItensPreVendaSeriais on the shared idProdutosSeriais
        /// value.
        /// </summary>
        [Association("ProdutosSeriais_ItensPreVendaSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ItensPreVendaSeriais> ItensPreVendaSeriais {
            get {
                if ((this._itensPreVendaSeriais == null)) {
                    this._itensPreVendaSeriais = new EntityCollection<ItensPreVendaSeriais>(this, "ItensPreVendaSeriais", this.FilterItensPreVendaSeriais, this.AttachItensPreVendaSeriais, this.DetachItensPreVendaSeriais);
                }
                return this._itensPreVendaSeriais;
            }
        }
        
        /// <summary>
        /// Same lazy creation and callbacks as the other child collections, for
        /// ItensTransferenciaSeriais records.
        /// </summary>
        [Association("ProdutosSeriais_ItensTransferenciaSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ItensTransferenciaSeriais> ItensTransferenciaSeriais {
            get {
                if ((this._itensTransferenciaSeriais == null)) {
                    this._itensTransferenciaSeriais = new EntityCollection<ItensTransferenciaSeriais>(this, "ItensTransferenciaSeriais", this.FilterItensTransferenciaSeriais, this.AttachItensTransferenciaSeriais, this.DetachItensTransferenciaSeriais);
                }
                return this._itensTransferenciaSeriais;
            }
        }
        
        /// <summary>
        /// Nullable bool, so it holds three states: null, true or false; moving between null and
        /// false counts as a change and raises events.
        /// </summary>
        [DataMember()]
        public Nullable<bool> marca1 {
            get {
                return this._marca1;
            }
            set {
                if ((this._marca1 != value)) {
                    this.RaiseDataMemberChanging("marca1");
                    this.ValidateProperty("marca1", value);
                    this._marca1 = value;
                    this.RaiseDataMemberChanged("marca1");
                }
            }
        }
        
        /// <summary>
        /// Same three-state behaviour as marca1, tracked separately.
        /// </summary>
        [DataMember()]
        public Nullable<bool> marca2 {
            get {
                return this._marca2;
            }
            set {
                if ((this._marca2 != value)) {
                    this.RaiseDataMemberChanging("marca2");
                    this.ValidateProperty("marca2", value);
                    this._marca2 = value;
                    this.RaiseDataMemberChanged("marca2");
                }
            }
        }
        
        /// <summary>
        /// Optional text limited to 200 characters by StringLength.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string obs {
            get {
                return this._obs;
            }
            set {
                if ((this._obs != value)) {
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                }
            }
        }
        
        /// <summary>
        /// Pairs idProdutos here with idProdutos on the product, with this side holding the key.
        /// </summary>
        [Association("Produtos_ProdutosSeriais", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos {
            get {
                if ((this._produtos == null)) {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set {
                // The getter read guarantees _produtos exists before the setter clears or assigns
                // its Entity.
                Produtos previous = this.Produtos;
                if ((previous != value)) {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null)) {
                        this._produtos.Entity = null;
                        previous.ProdutosSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idProdutos = value.idProdutos;
                    }
                    else {
                        // Because idProdutos is an int, unlinking stores default(int), which is 0;
                        // for example, clearing a product whose key was 7 changes idProdutos from
                        // 7 to 0.
                        this.idProdutos = default(int);
                    }
                    this._produtos.Entity = value;
                    if ((value != null)) {
                        // The serial is added to the new product's ProdutosSeriais only after the
                        // key and reference are both updated.
                        value.ProdutosSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// Children are matched on idProdutosSeriais and linked back through
        /// AttachProdutosOrdemServicoGenericaSeriais.
        /// </summary>
        [Association("ProdutosSeriais_ProdutosOrdemServicoGenericaSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais {
            get {
                if ((this._produtosOrdemServicoGenericaSeriais == null)) {
                    this._produtosOrdemServicoGenericaSeriais = new EntityCollection<ProdutosOrdemServicoGenericaSeriais>(this, "ProdutosOrdemServicoGenericaSeriais", this.FilterProdutosOrdemServicoGenericaSeriais, this.AttachProdutosOrdemServicoGenericaSeriais, this.DetachProdutosOrdemServicoGenericaSeriais);
                }
                return this._produtosOrdemServicoGenericaSeriais;
            }
        }
        
        /// <summary>
        /// Same pattern, for ProdutosOrdemServicoSeriais children.
        /// </summary>
        [Association("ProdutosSeriais_ProdutosOrdemServicoSeriais", "idProdutosSeriais", "idProdutosSeriais")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServicoSeriais> ProdutosOrdemServicoSeriais {
            get {
                if ((this._produtosOrdemServicoSeriais == null)) {
                    this._produtosOrdemServicoSeriais = new EntityCollection<ProdutosOrdemServicoSeriais>(this, "ProdutosOrdemServicoSeriais", this.FilterProdutosOrdemServicoSeriais, this.AttachProdutosOrdemServicoSeriais, this.DetachProdutosOrdemServicoSeriais);
                }
                return this._produtosOrdemServicoSeriais;
            }
        }
        
        /// <summary>
        /// Required and limited to 200 characters, four times the 50-character limit on EANSistema.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string serial {
            get {
                return this._serial;
            }
            set {
                if ((this._serial != value)) {
                    this.RaiseDataMemberChanging("serial");
                    this.ValidateProperty("serial", value);
                    this._serial = value;
                    this.RaiseDataMemberChanged("serial");
                }
            }
        }
        
        /// <summary>
        /// Optional text of at most 50 characters, set through the same tracked setter sequence.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string usuario {
            get {
                return this._usuario;
            }
            set {
                if ((this._usuario != value)) {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
        
        /// <summary>
        /// Used by the DevolucoesProdutos EntityRef: a loaded parent qualifies when its key equals
        /// this entity's idDevolucoesProdutos, e.g. 12 matches the parent with key 12.
        /// </summary>
        private bool FilterDevolucoesProdutos(DevolucoesProdutos entity) {
            return entity.idDevolucoesProdutos.Equals(this.idDevolucoesProdutos);
        }
        
        /// <summary>
        /// Runs when an item is added to DevolucoesProdutosSeriais and points the child's
        /// ProdutosSeriais at this entity, so the child side of the link follows the collection.
        /// </summary>
        private void AttachDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        /// <summary>
        /// Runs when an item leaves the collection and clears the child's ProdutosSeriais, the
        /// reverse of the attach step.
        /// </summary>
        private void DetachDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        /// <summary>
        /// A child belongs to this collection when its idProdutosSeriais equals this entity's key,
        /// e.g. a child holding 9 appears under the serial whose key is 9.
        /// </summary>
        private bool FilterDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        /// <summary>
        /// Used by the ItensCupomFiscal EntityRef to find the loaded receipt item whose key equals
        /// idItensCupomFiscal.
        /// </summary>
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity) {
            return entity.idItensCupomFiscal.Equals(this.idItensCupomFiscal);
        }
        
        /// <summary>
        /// Sets the added receipt-item serial's ProdutosSeriais to this entity.
        /// </summary>
        private void AttachItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        /// <summary>
        /// Selects receipt-item serial records by comparing their idProdutosSeriais with this key.
        /// </summary>
        private bool FilterItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        /// <summary>
        /// The attach and detach callbacks for the remaining collections repeat one pattern: set
        /// the child's ProdutosSeriais to this entity on add, null on removal.
        /// </summary>
        private void AttachItensDAVSeriais(ItensDAVSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachItensDAVSeriais(ItensDAVSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        /// <summary>
        /// Children of every collection here are matched the same way, on equality of
        /// idProdutosSeriais.
        /// </summary>
        private bool FilterItensDAVSeriais(ItensDAVSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        private void AttachItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        private bool FilterItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        private void AttachItensMultiTransfSeriais(ItensMultiTransfSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachItensMultiTransfSeriais(ItensMultiTransfSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        private bool FilterItensMultiTransfSeriais(ItensMultiTransfSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        private void AttachItensNFESeriais(ItensNFESeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachItensNFESeriais(ItensNFESeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        private bool FilterItensNFESeriais(ItensNFESeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        private void AttachItensPreVendaSeriais(ItensPreVendaSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachItensPreVendaSeriais(ItensPreVendaSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        private bool FilterItensPreVendaSeriais(ItensPreVendaSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        private void AttachItensTransferenciaSeriais(ItensTransferenciaSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachItensTransferenciaSeriais(ItensTransferenciaSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        private bool FilterItensTransferenciaSeriais(ItensTransferenciaSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        /// <summary>
        /// Used by the Produtos EntityRef; the product whose idProdutos equals this entity's
        /// idProdutos is the one returned.
        /// </summary>
        private bool FilterProdutos(Produtos entity) {
            return entity.idProdutos.Equals(this.idProdutos);
        }
        
        private void AttachProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        private bool FilterProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        private void AttachProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity) {
            entity.ProdutosSeriais = this;
        }
        
        private void DetachProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity) {
            entity.ProdutosSeriais = null;
        }
        
        private bool FilterProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity) {
            return entity.idProdutosSeriais.Equals(this.idProdutosSeriais);
        }
        
        /// <summary>
        /// Returns the key as a boxed int; the entity set uses this identity to tell instances
        /// apart.
        /// </summary>
        public override object GetIdentity() {
            return this._idProdutosSeriais;
        }
    }
}
