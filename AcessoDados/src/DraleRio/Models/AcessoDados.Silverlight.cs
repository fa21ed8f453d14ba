/*
 * Defines client-side WCF RIA Services entities for pre-sale item serials, transfer items and
 * transfer item serials. Each entity tracks its scalar columns and its links to related entities.
 * Every scalar setter follows one sequence: skip an unchanged value, call the partial Changing
 * hook, announce the change, validate, store, announce completion, then call the Changed hook.
 * Association properties find related entities lazily through EntityRef or EntityCollection
 * filters that compare a foreign key with a key. Their setters keep the foreign key, the reference
 * and the other side's collection in step. ItensTransferencia and ItensTransferenciaSeriais are
 * the two ends of one association, so setting either end updates the other.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ItensPreVendaSeriais' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensPreVendaSeriais : Entity {
        
        /// <summary>
        /// Foreign key to the owning ItensPreVenda. The ItensPreVenda setter keeps it in step with
        /// the reference, and FilterItensPreVenda reads it.
        /// </summary>
        private Int32 _idItensPreVenda;
        /// <summary>
        /// Backing store for the key that GetIdentity returns. A new instance starts at 0, because
        /// the key is marked as generated by the database.
        /// </summary>
        private int _idItensPreVendaSeriais;
        /// <summary>
        /// Nullable foreign key to Produtos. Null means no product is linked, and FilterProdutos
        /// then matches nothing, because the Produtos key is a non-nullable number
        /// (ItensTransferencia assigns it to a plain int).
        /// </summary>
        private Int32? _idProdutos;
        
        /// <summary>
        /// Foreign key to ProdutosSeriais. It falls back to 0 when the ProdutosSeriais reference is
        /// cleared.
        /// </summary>
        private int _idProdutosSeriais;
        
        /// <summary>
        /// Created on the first read of ItensPreVenda rather than in the constructor, so an
        /// instance that never touches this association never builds it.
        /// </summary>
        private EntityRef<ItensPreVenda> _itensPreVenda;
        
        /// <summary>
        /// Lazily created holder for the Produtos link, matched through FilterProdutos.
        /// </summary>
        private EntityRef<Produtos> _produtos;
        
        /// <summary>
        /// Lazily created holder for the ProdutosSeriais link, matched through
        /// FilterProdutosSeriais.
        /// </summary>
        private EntityRef<ProdutosSeriais> _produtosSeriais;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the proposed value before ValidateProperty runs, so it can
        /// see values that are later rejected. Each Changed hook runs only after the field holds
        /// the new value.
        /// </summary>
        partial void OnidItensPreVendaChanged();
        partial void OnidItensPreVendaChanging(Int32 value);
        partial void OnidItensPreVendaSeriaisChanged();
        partial void OnidItensPreVendaSeriaisChanging(int value);
        partial void OnidProdutosChanged();
        partial void OnidProdutosChanging(Int32? value);
        partial void OnidProdutosSeriaisChanged();
        partial void OnidProdutosSeriaisChanging(int value);
        #endregion Extensibility Method Definitions
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ItensPreVendaSeriais"/> class.
        /// </summary>
        public ItensPreVendaSeriais() {
            // OnCreated runs after all field initializers, so another part of this partial class
            // can set defaults in it. When no part implements it, the call does nothing.
            this.OnCreated();
        }
        
        /// <summary>
        /// DataMember puts this value in the serialized contract. RoundtripOriginal asks RIA
        /// Services to send its original value back to the server along with an update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Int32 idItensPreVenda {
            get {
                return this._idItensPreVenda;
            }
            set {
                // Assigning the current value returns at once, so no hook or event fires and
                // nothing is recorded as changed.
                if ((this._idItensPreVenda != value)) {
                    this.OnidItensPreVendaChanging(value);
                    // RaiseDataMemberChanging comes before validation and the write, so the base
                    // Entity learns that a data member is about to change while the old value is
                    // still in the field.
                    this.RaiseDataMemberChanging("idItensPreVenda");
                    // If validation throws, the field keeps its old value and neither
                    // RaiseDataMemberChanged nor the Changed hook runs. The Changing hook and
                    // RaiseDataMemberChanging have already run by then.
                    this.ValidateProperty("idItensPreVenda", value);
                    this._idItensPreVenda = value;
                    this.RaiseDataMemberChanged("idItensPreVenda");
                    this.OnidItensPreVendaChanged();
                }
            }
        }
        
        /// <summary>
        /// Primary key generated by the database. Editable(false, AllowInitialValue=true) marks it
        /// read-only apart from its first value, and Key makes it the value GetIdentity reports.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensPreVendaSeriais {
            get {
                return this._idItensPreVendaSeriais;
            }
            set {
                if ((this._idItensPreVendaSeriais != value)) {
                    // The key goes through the Changing hook and validation like the other
                    // members, but it skips RaiseDataMemberChanging.
                    this.OnidItensPreVendaSeriaisChanging(value);
                    this.ValidateProperty("idItensPreVendaSeriais", value);
                    this._idItensPreVendaSeriais = value;
                    // Only PropertyChanged is raised for the key, unlike the data-member pair the
                    // other setters use, so bindings still see the new key.
                    this.RaisePropertyChanged("idItensPreVendaSeriais");
                    this.OnidItensPreVendaSeriaisChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                // The lifted != treats two nulls as equal and null against a number as different,
                // so clearing an idProdutos that is already null does nothing.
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
        
        [DataMember()]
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
        /// Gets the <see cref="ItensPreVenda"/> object.
        /// </summary>
        [Association("ItensPreVenda_ItensPreVendaSeriais", "idItensPreVenda", "idItensPreVenda", IsForeignKey=true)]
        [XmlIgnore()]
        public ItensPreVenda ItensPreVenda {
            get {
                // The EntityRef is built on first use with this instance as owner and
                // FilterItensPreVenda as the rule for which loaded ItensPreVenda belongs here.
                if ((this._itensPreVenda == null)) {
                    this._itensPreVenda = new EntityRef<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda);
                }
                // Returns whatever the EntityRef resolves, which can be null when no matching
                // ItensPreVenda is available.
                return this._itensPreVenda.Entity;
            }
            set {
                // Reading through the getter rather than the field guarantees that _itensPreVenda
                // exists before the later writes to its Entity.
                ItensPreVenda previous = this.ItensPreVenda;
                if ((previous != value)) {
                    // Validation runs before any state changes, so a rejected value leaves the old
                    // link, the foreign key and both collections untouched.
                    this.ValidateProperty("ItensPreVenda", value);
                    if ((previous != null)) {
                        // The reference is cleared before the removal from the old parent's
                        // collection. If that removal calls back into this setter with null,
                        // previous already reads null and the nested call returns without
                        // recursing.
                        this._itensPreVenda.Entity = null;
                        previous.ItensPreVendaSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new parent through its own setter,
                        // with that setter's events. Example: a parent whose idItensPreVenda is 12
                        // makes this idItensPreVenda 12.
                        this.idItensPreVenda = value.idItensPreVenda;
                    }
                    else {
                        // Clearing the link resets the foreign key to 0, which FilterItensPreVenda
                        // then compares against parent keys.
                        this.idItensPreVenda = default(Int32);
                    }
                    // The reference is set before the Add below. A callback from that collection
                    // into this setter then sees previous equal to value and stops.
                    this._itensPreVenda.Entity = value;
                    if ((value != null)) {
                        value.ItensPreVendaSeriais.Add(this);
                    }
                    // Only PropertyChanged is raised for the association itself. The data-member
                    // change is reported through the foreign key setter above.
                    this.RaisePropertyChanged("ItensPreVenda");
                }
            }
        }
        
        /// <summary>
        /// Gets the <see cref="Produtos"/> object.
        /// </summary>
        [Association("Produtos_ItensPreVendaSeriais", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos {
            get {
                if ((this._produtos == null)) {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set {
                // The getter call also creates _produtos if needed, so _produtos.Entity can be
                // written below without a null check.
                Produtos previous = this.Produtos;
                if ((previous != value)) {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null)) {
                        this._produtos.Entity = null;
                        // The old product's ItensPreVendaSeriais collection drops this instance
                        // after the reference is already cleared, so the two sides never disagree
                        // for long.
                        previous.ItensPreVendaSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: linking a Produtos whose key is 5 sets idProdutos to 5, and
                        // FilterProdutos then finds that product again by key.
                        this.idProdutos = value.idProdutos;
                    }
                    else {
                        // Without a product, idProdutos becomes null rather than 0, because this
                        // foreign key is nullable.
                        this.idProdutos = default(Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    if ((value != null)) {
                        // The new product also lists this instance, so the link can be navigated
                        // from either side.
                        value.ItensPreVendaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// Gets the <see cref="ProdutosSeriais"/> object.
        /// </summary>
        [Association("ProdutosSeriais_ItensPreVendaSeriais", "idProdutosSeriais", "idProdutosSeriais", IsForeignKey=true)]
        [XmlIgnore()]
        public ProdutosSeriais ProdutosSeriais {
            get {
                if ((this._produtosSeriais == null)) {
                    this._produtosSeriais = new EntityRef<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais);
                }
                return this._produtosSeriais.Entity;
            }
            set {
                // The same sequence as the other associations: validate, detach from the old
                // serial, copy the key, set the reference, attach to the new serial.
                ProdutosSeriais previous = this.ProdutosSeriais;
                if ((previous != value)) {
                    this.ValidateProperty("ProdutosSeriais", value);
                    if ((previous != null)) {
                        this._produtosSeriais.Entity = null;
                        previous.ItensPreVendaSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        this.idProdutosSeriais = value.idProdutosSeriais;
                    }
                    else {
                        // Clearing the serial sets idProdutosSeriais to 0, because this foreign
                        // key is a plain int.
                        this.idProdutosSeriais = default(int);
                    }
                    this._produtosSeriais.Entity = value;
                    if ((value != null)) {
                        value.ItensPreVendaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosSeriais");
                }
            }
        }
        
        /// <summary>
        /// Predicate for the ItensPreVenda EntityRef. An entity matches when its key equals this
        /// instance's current foreign key.
        /// </summary>
        private bool FilterItensPreVenda(ItensPreVenda entity) {
            return (entity.idItensPreVenda == this.idItensPreVenda);
        }
        
        private bool FilterProdutos(Produtos entity) {
            // Lifted comparison: while idProdutos is null no Produtos matches, since the product
            // key itself cannot be null.
            return (entity.idProdutos == this.idProdutos);
        }
        
        private bool FilterProdutosSeriais(ProdutosSeriais entity) {
            // Matches the ProdutosSeriais whose key equals this foreign key. While that key is 0,
            // it matches only a serial whose key is 0.
            return (entity.idProdutosSeriais == this.idProdutosSeriais);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed field directly. Every instance whose generated key has not yet
            // been filled in reports 0 here.
            return this._idItensPreVendaSeriais;
        }
    }
}
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ItensTransferencia' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensTransferencia : Entity {
        
        /// <summary>
        /// A plain integer kept as given. No range or set of allowed values is checked in this
        /// class.
        /// </summary>
        private int _acaoBalanco;
        
        /// <summary>
        /// Limited to 60 characters by the StringLength attribute on codigoProduto.
        /// </summary>
        private string _codigoProduto;
        
        /// <summary>
        /// custoTotal is stored on its own. Nothing in this class derives it from custoUnitario and
        /// quantidade, so callers must keep those values consistent themselves.
        /// </summary>
        private decimal _custoTotal;
        
        private decimal _custoUnitario;
        
        private string _descricaoProduto;
        
        /// <summary>
        /// Lazily created holder for the optional Devices link, matched through FilterDevices.
        /// </summary>
        private EntityRef<Devices> _devices;
        
        /// <summary>
        /// No StringLength attribute applies to historicoQuant, so ValidateProperty checks no
        /// length for it.
        /// </summary>
        private string _historicoQuant;
        
        /// <summary>
        /// Nullable foreign key to Devices. It is null when no device is linked.
        /// </summary>
        private Nullable<int> _idDevices;
        
        /// <summary>
        /// Backing store for the database-generated key. It is also the value children compare
        /// against in FilterItensTransferenciaSeriais.
        /// </summary>
        private int _idItensTransferencia;
        
        private int _idProdutos;
        
        /// <summary>
        /// Foreign key to the owning Transferencias. It becomes 0 when that reference is cleared.
        /// </summary>
        private int _idTransferencias;
        
        /// <summary>
        /// Collection of the child serial rows, built on first read with filter, attach and detach
        /// callbacks.
        /// </summary>
        private EntityCollection<ItensTransferenciaSeriais> _itensTransferenciaSeriais;
        
        private string _observacao;
        
        /// <summary>
        /// Three-state flag: null stays distinct from false, and the setter treats a change from
        /// null to false as a real change.
        /// </summary>
        private Nullable<bool> _permiteAlterarPreco;
        
        private Nullable<bool> _precoFixo;
        
        /// <summary>
        /// Lazily created holder for the Produtos link, matched through FilterProdutos.
        /// </summary>
        private EntityRef<Produtos> _produtos;
        
        /// <summary>
        /// Decimal quantity. No sign or range check is made here.
        /// </summary>
        private decimal _quantidade;
        
        /// <summary>
        /// Lazily created holder for the Transferencias link, matched through FilterTransferencias.
        /// </summary>
        private EntityRef<Transferencias> _transferencias;
        
        private string _unidadeProduto;
        
        private string _usuario;
        
        private decimal _valorTotal;
        
        private decimal _valorUnitario;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnacaoBalancoChanged();
        partial void OnacaoBalancoChanging(int value);
        partial void OncodigoProdutoChanged();
        partial void OncodigoProdutoChanging(string value);
        partial void OncustoTotalChanged();
        partial void OncustoTotalChanging(decimal value);
        partial void OncustoUnitarioChanged();
        partial void OncustoUnitarioChanging(decimal value);
        partial void OndescricaoProdutoChanged();
        partial void OndescricaoProdutoChanging(string value);
        partial void OnhistoricoQuantChanged();
        partial void OnhistoricoQuantChanging(string value);
        partial void OnidDevicesChanged();
        partial void OnidDevicesChanging(Nullable<int> value);
        partial void OnidItensTransferenciaChanged();
        partial void OnidItensTransferenciaChanging(int value);
        partial void OnidProdutosChanged();
        partial void OnidProdutosChanging(int value);
        partial void OnidTransferenciasChanged();
        partial void OnidTransferenciasChanging(int value);
        partial void OnobservacaoChanged();
        partial void OnobservacaoChanging(string value);
        partial void OnpermiteAlterarPrecoChanged();
        partial void OnpermiteAlterarPrecoChanging(Nullable<bool> value);
        partial void OnprecoFixoChanged();
        partial void OnprecoFixoChanging(Nullable<bool> value);
        partial void OnquantidadeChanged();
        partial void OnquantidadeChanging(decimal value);
        partial void OnunidadeProdutoChanged();
        partial void OnunidadeProdutoChanging(string value);
        partial void OnusuarioChanged();
        partial void OnusuarioChanging(string value);
        partial void OnvalorTotalChanged();
        partial void OnvalorTotalChanging(decimal value);
        partial void OnvalorUnitarioChanged();
        partial void OnvalorUnitarioChanging(decimal value);
        #endregion Extensibility Method Definitions
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ItensTransferencia"/> class.
        /// </summary>
        public ItensTransferencia() {
            this.OnCreated();
        }
        
        [DataMember()]
        public int acaoBalanco {
            get {
                return this._acaoBalanco;
            }
            set {
                if ((this._acaoBalanco != value)) {
                    this.OnacaoBalancoChanging(value);
                    this.RaiseDataMemberChanging("acaoBalanco");
                    this.ValidateProperty("acaoBalanco", value);
                    this._acaoBalanco = value;
                    this.RaiseDataMemberChanged("acaoBalanco");
                    this.OnacaoBalancoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            set {
                // String != compares contents, so assigning an equal string held in another
                // instance raises nothing.
                if ((this._codigoProduto != value)) {
                    this.OncodigoProdutoChanging(value);
                    this.RaiseDataMemberChanging("codigoProduto");
                    // A value longer than 60 characters fails this check. With a 61-character
                    // code, the field keeps its old value.
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                    this.OncodigoProdutoChanged();
                }
            }
        }
        
        [DataMember()]
        public decimal custoTotal {
            get {
                return this._custoTotal;
            }
            set {
                if ((this._custoTotal != value)) {
                    this.OncustoTotalChanging(value);
                    this.RaiseDataMemberChanging("custoTotal");
                    this.ValidateProperty("custoTotal", value);
                    this._custoTotal = value;
                    this.RaiseDataMemberChanged("custoTotal");
                    this.OncustoTotalChanged();
                }
            }
        }
        
        [DataMember()]
        public decimal custoUnitario {
            get {
                return this._custoUnitario;
            }
            set {
                if ((this._custoUnitario != value)) {
                    this.OncustoUnitarioChanging(value);
                    this.RaiseDataMemberChanging("custoUnitario");
                    this.ValidateProperty("custoUnitario", value);
                    this._custoUnitario = value;
                    this.RaiseDataMemberChanged("custoUnitario");
                    this.OncustoUnitarioChanged();
                }
            }
        }
        
        /// <summary>
        /// At most 120 characters, checked by ValidateProperty in the setter.
        /// </summary>
        [DataMember()]
        [StringLength(120)]
        public string descricaoProduto {
            get {
                return this._descricaoProduto;
            }
            set {
                if ((this._descricaoProduto != value)) {
                    this.OndescricaoProdutoChanging(value);
                    this.RaiseDataMemberChanging("descricaoProduto");
                    // Validation sees the StringLength(120) rule. An over-long description never
                    // reaches the field or the Changed events.
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                    this.OndescricaoProdutoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the <see cref="Devices"/> object.
        /// </summary>
        [Association("Devices_ItensTransferencia", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices {
            get {
                if ((this._devices == null)) {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set {
                // Reading the getter here also creates _devices on first use, so the writes to
                // _devices.Entity further down are safe.
                Devices previous = this.Devices;
                if ((previous != value)) {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null)) {
                        this._devices.Entity = null;
                        // The item leaves the old device's ItensTransferencia collection only
                        // after its own reference is already null.
                        previous.ItensTransferencia.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the device key. When Devices is set to null, idDevices goes back
                        // to null rather than 0.
                        this.idDevices = value.idDevices;
                    }
                    else {
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null)) {
                        // Adds this item to the device's ItensTransferencia collection, so both
                        // sides list the link.
                        value.ItensTransferencia.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        [DataMember()]
        public string historicoQuant {
            get {
                return this._historicoQuant;
            }
            set {
                if ((this._historicoQuant != value)) {
                    this.OnhistoricoQuantChanging(value);
                    this.RaiseDataMemberChanging("historicoQuant");
                    this.ValidateProperty("historicoQuant", value);
                    this._historicoQuant = value;
                    this.RaiseDataMemberChanged("historicoQuant");
                    this.OnhistoricoQuantChanged();
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal makes the previous device key travel with an update, alongside the new
        /// one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDevices {
            get {
                return this._idDevices;
            }
            set {
                if ((this._idDevices != value)) {
                    this.OnidDevicesChanging(value);
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                    this.OnidDevicesChanged();
                }
            }
        }
        
        /// <summary>
        /// Generated primary key. Editable allows only its initial value, and GetIdentity reports
        /// it.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensTransferencia {
            get {
                return this._idItensTransferencia;
            }
            set {
                if ((this._idItensTransferencia != value)) {
                    this.OnidItensTransferenciaChanging(value);
                    this.ValidateProperty("idItensTransferencia", value);
                    this._idItensTransferencia = value;
                    // Like the other keys in this file, this setter raises only PropertyChanged,
                    // not the data-member change pair.
                    this.RaisePropertyChanged("idItensTransferencia");
                    this.OnidItensTransferenciaChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idProdutos {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idTransferencias {
            get {
                return this._idTransferencias;
            }
            set {
                if ((this._idTransferencias != value)) {
                    this.OnidTransferenciasChanging(value);
                    this.RaiseDataMemberChanging("idTransferencias");
                    this.ValidateProperty("idTransferencias", value);
                    this._idTransferencias = value;
                    this.RaiseDataMemberChanged("idTransferencias");
                    this.OnidTransferenciasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of <see cref="ItensTransferenciaSeriais"/> entities related to this instance.
        /// </summary>
        [Association("ItensTransferencia_ItensTransferenciaSeriais", "idItensTransferencia", "idItensTransferencia")]
        [XmlIgnore()]
        public EntityCollection<ItensTransferenciaSeriais> ItensTransferenciaSeriais {
            get {
                // The filter finds loaded children by idItensTransferencia. The attach and detach
                // callbacks set or clear each child's ItensTransferencia reference when the
                // collection adds or removes it.
                if ((this._itensTransferenciaSeriais == null)) {
                    this._itensTransferenciaSeriais = new EntityCollection<ItensTransferenciaSeriais>(this, "ItensTransferenciaSeriais", this.FilterItensTransferenciaSeriais, this.AttachItensTransferenciaSeriais, this.DetachItensTransferenciaSeriais);
                }
                return this._itensTransferenciaSeriais;
            }
        }
        
        /// <summary>
        /// At most 400 characters. ValidateProperty rejects longer notes before they are stored.
        /// </summary>
        [DataMember()]
        [StringLength(400)]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                if ((this._observacao != value)) {
                    this.OnobservacaoChanging(value);
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                    this.OnobservacaoChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<bool> permiteAlterarPreco {
            get {
                return this._permiteAlterarPreco;
            }
            set {
                if ((this._permiteAlterarPreco != value)) {
                    this.OnpermiteAlterarPrecoChanging(value);
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                    this.OnpermiteAlterarPrecoChanged();
                }
            }
        }
        
        /// <summary>
        /// Another three-state flag. The != check compares lifted values, so null and false differ.
        /// </summary>
        [DataMember()]
        public Nullable<bool> precoFixo {
            get {
                return this._precoFixo;
            }
            set {
                if ((this._precoFixo != value)) {
                    this.OnprecoFixoChanging(value);
                    this.RaiseDataMemberChanging("precoFixo");
                    this.ValidateProperty("precoFixo", value);
                    this._precoFixo = value;
                    this.RaiseDataMemberChanged("precoFixo");
                    this.OnprecoFixoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the <see cref="Produtos"/> object.
        /// </summary>
        [Association("Produtos_ItensTransferencia", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos {
            get {
                if ((this._produtos == null)) {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set {
                // Clearing or replacing the product follows the same order as the other
                // associations, so back-references stay consistent.
                Produtos previous = this.Produtos;
                if ((previous != value)) {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null)) {
                        this._produtos.Entity = null;
                        // Removes this item from the old product's ItensTransferencia collection
                        // after clearing the reference.
                        previous.ItensTransferencia.Remove(this);
                    }
                    if ((value != null)) {
                        this.idProdutos = value.idProdutos;
                    }
                    else {
                        // idProdutos is a plain int here, so clearing Produtos sets it to 0. On
                        // the serial classes, the product key is nullable and becomes null
                        // instead.
                        this.idProdutos = default(int);
                    }
                    this._produtos.Entity = value;
                    if ((value != null)) {
                        value.ItensTransferencia.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        [DataMember()]
        public decimal quantidade {
            // The quantity is stored as entered. valorTotal and custoTotal are not recalculated
            // when it changes.
            get {
                return this._quantidade;
            }
            set {
                if ((this._quantidade != value)) {
                    this.OnquantidadeChanging(value);
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                    this.OnquantidadeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the <see cref="Transferencias"/> object.
        /// </summary>
        [Association("Transferencias_ItensTransferencia", "idTransferencias", "idTransferencias", IsForeignKey=true)]
        [XmlIgnore()]
        public Transferencias Transferencias {
            get {
                if ((this._transferencias == null)) {
                    this._transferencias = new EntityRef<Transferencias>(this, "Transferencias", this.FilterTransferencias);
                }
                return this._transferencias.Entity;
            }
            set {
                // The getter call creates _transferencias if needed before any write to it.
                Transferencias previous = this.Transferencias;
                if ((previous != value)) {
                    this.ValidateProperty("Transferencias", value);
                    if ((previous != null)) {
                        this._transferencias.Entity = null;
                        previous.ItensTransferencia.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: attaching a Transferencias whose key is 3 sets idTransferencias
                        // to 3, and FilterTransferencias uses that value from then on.
                        this.idTransferencias = value.idTransferencias;
                    }
                    else {
                        // Without a transfer, idTransferencias becomes 0.
                        this.idTransferencias = default(int);
                    }
                    this._transferencias.Entity = value;
                    if ((value != null)) {
                        // The transfer's ItensTransferencia collection gains this item only after
                        // the reference and the key are in place.
                        value.ItensTransferencia.Add(this);
                    }
                    this.RaisePropertyChanged("Transferencias");
                }
            }
        }
        
        /// <summary>
        /// Limited to 6 characters, so a 7-character unit fails validation and is not stored.
        /// </summary>
        [DataMember()]
        [StringLength(6)]
        public string unidadeProduto {
            get {
                return this._unidadeProduto;
            }
            set {
                if ((this._unidadeProduto != value)) {
                    this.OnunidadeProdutoChanging(value);
                    this.RaiseDataMemberChanging("unidadeProduto");
                    this.ValidateProperty("unidadeProduto", value);
                    this._unidadeProduto = value;
                    this.RaiseDataMemberChanged("unidadeProduto");
                    this.OnunidadeProdutoChanged();
                }
            }
        }
        
        /// <summary>
        /// At most 200 characters, enforced through ValidateProperty.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string usuario {
            get {
                return this._usuario;
            }
            set {
                if ((this._usuario != value)) {
                    this.OnusuarioChanging(value);
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                    this.OnusuarioChanged();
                }
            }
        }
        
        /// <summary>
        /// valorTotal is kept independently of valorUnitario and quantidade. No setter in this
        /// class computes it.
        /// </summary>
        [DataMember()]
        public decimal valorTotal {
            get {
                return this._valorTotal;
            }
            set {
                if ((this._valorTotal != value)) {
                    this.OnvalorTotalChanging(value);
                    this.RaiseDataMemberChanging("valorTotal");
                    this.ValidateProperty("valorTotal", value);
                    this._valorTotal = value;
                    this.RaiseDataMemberChanged("valorTotal");
                    this.OnvalorTotalChanged();
                }
            }
        }
        
        [DataMember()]
        public decimal valorUnitario {
            get {
                return this._valorUnitario;
            }
            set {
                if ((this._valorUnitario != value)) {
                    this.OnvalorUnitarioChanging(value);
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                    this.OnvalorUnitarioChanged();
                }
            }
        }
        
        /// <summary>
        /// Matches the Devices whose key equals this idDevices, using the lifted comparison for the
        /// nullable side.
        /// </summary>
        private bool FilterDevices(Devices entity) {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Called when the collection attaches a child. Setting the child's back-reference runs
        /// that child's ItensTransferencia setter, which copies this key into the child's foreign
        /// key. If that setter's Add comes back here, the child's reference already points here, so
        /// the nested setter call returns at once.
        /// </summary>
        private void AttachItensTransferenciaSeriais(ItensTransferenciaSeriais entity) {
            entity.ItensTransferencia = this;
        }
        
        /// <summary>
        /// Called when the collection detaches a child. Clearing the back-reference runs the
        /// child's setter with null, which resets the child's idItensTransferencia to 0.
        /// </summary>
        private void DetachItensTransferenciaSeriais(ItensTransferenciaSeriais entity) {
            entity.ItensTransferencia = null;
        }
        
        /// <summary>
        /// A child belongs to this item when its foreign key equals this key. Example: with key 7,
        /// only serial rows whose idItensTransferencia is 7 match.
        /// </summary>
        private bool FilterItensTransferenciaSeriais(ItensTransferenciaSeriais entity) {
            return (entity.idItensTransferencia == this.idItensTransferencia);
        }
        
        private bool FilterProdutos(Produtos entity) {
            // Matches the Produtos whose key equals this plain int foreign key. A 0 key matches
            // only a product whose key is 0.
            return (entity.idProdutos == this.idProdutos);
        }
        
        private bool FilterTransferencias(Transferencias entity) {
            // Matches the Transferencias whose key equals idTransferencias.
            return (entity.idTransferencias == this.idTransferencias);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed key field. Unsaved instances report 0 until the generated key is
            // filled in.
            return this._idItensTransferencia;
        }
    }
}
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ItensTransferenciaSeriais' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensTransferenciaSeriais : Entity {
        
        /// <summary>
        /// Foreign key to the parent ItensTransferencia. The ItensTransferencia setter and the
        /// parent's attach and detach callbacks keep it in step.
        /// </summary>
        private int _idItensTransferencia;
        /// <summary>
        /// Backing store for the generated key that GetIdentity returns.
        /// </summary>
        private int _idItensTransferenciaSeriais;
        /// <summary>
        /// Nullable product key. Null means no product is linked, and FilterProdutos then matches
        /// nothing.
        /// </summary>
        private Int32? _idProdutos;
        
        /// <summary>
        /// Foreign key to ProdutosSeriais. It becomes 0 when that link is cleared.
        /// </summary>
        private int _idProdutosSeriais;
        
        /// <summary>
        /// Lazily created holder for the parent link, resolved through FilterItensTransferencia.
        /// </summary>
        private EntityRef<ItensTransferencia> _itensTransferencia;
        
        private EntityRef<Produtos> _produtos;
        
        private EntityRef<ProdutosSeriais> _produtosSeriais;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnidItensTransferenciaChanged();
        partial void OnidItensTransferenciaChanging(int value);
        partial void OnidItensTransferenciaSeriaisChanged();
        partial void OnidItensTransferenciaSeriaisChanging(int value);
        partial void OnidProdutosChanged();
        partial void OnidProdutosChanging(Int32? value);
        partial void OnidProdutosSeriaisChanged();
        partial void OnidProdutosSeriaisChanging(int value);
        #endregion Extensibility Method Definitions
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ItensTransferenciaSeriais"/> class.
        /// </summary>
        public ItensTransferenciaSeriais() {
            // OnCreated has an effect only if another part of this partial class implements it.
            this.OnCreated();
        }
        
        /// <summary>
        /// RoundtripOriginal sends the previous parent key back to the server with an update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idItensTransferencia {
            get {
                return this._idItensTransferencia;
            }
            set {
                if ((this._idItensTransferencia != value)) {
                    this.OnidItensTransferenciaChanging(value);
                    this.RaiseDataMemberChanging("idItensTransferencia");
                    this.ValidateProperty("idItensTransferencia", value);
                    this._idItensTransferencia = value;
                    this.RaiseDataMemberChanged("idItensTransferencia");
                    this.OnidItensTransferenciaChanged();
                }
            }
        }
        
        /// <summary>
        /// Database-generated key, editable only for its initial value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensTransferenciaSeriais {
            get {
                return this._idItensTransferenciaSeriais;
            }
            set {
                if ((this._idItensTransferenciaSeriais != value)) {
                    this.OnidItensTransferenciaSeriaisChanging(value);
                    this.ValidateProperty("idItensTransferenciaSeriais", value);
                    this._idItensTransferenciaSeriais = value;
                    // Raises only PropertyChanged, like the other key setters in this file.
                    this.RaisePropertyChanged("idItensTransferenciaSeriais");
                    this.OnidItensTransferenciaSeriaisChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                // Lifted != means null to null is no change, while null to a number and back are
                // changes.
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
        
        [DataMember()]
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
        /// Gets the <see cref="ItensTransferencia"/> object.
        /// </summary>
        [Association("ItensTransferencia_ItensTransferenciaSeriais", "idItensTransferencia", "idItensTransferencia", IsForeignKey=true)]
        [XmlIgnore()]
        public ItensTransferencia ItensTransferencia {
            get {
                if ((this._itensTransferencia == null)) {
                    this._itensTransferencia = new EntityRef<ItensTransferencia>(this, "ItensTransferencia", this.FilterItensTransferencia);
                }
                return this._itensTransferencia.Entity;
            }
            set {
                // Reading the getter first creates _itensTransferencia if needed and captures the
                // current parent for comparison.
                ItensTransferencia previous = this.ItensTransferencia;
                if ((previous != value)) {
                    // Validation happens before any side effect, so a rejected parent leaves both
                    // collections and the foreign key as they were.
                    this.ValidateProperty("ItensTransferencia", value);
                    if ((previous != null)) {
                        this._itensTransferencia.Entity = null;
                        // Remove on the old parent's collection can call that parent's
                        // DetachItensTransferenciaSeriais, which sets this property to null.
                        // Because the reference was cleared on the line above, that nested call
                        // finds previous already null and returns.
                        previous.ItensTransferenciaSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: linking to an item whose idItensTransferencia is 7 sets this
                        // foreign key to 7, which FilterItensTransferencia then uses to find that
                        // item.
                        this.idItensTransferencia = value.idItensTransferencia;
                    }
                    else {
                        // Detaching from every parent resets the foreign key to 0.
                        this.idItensTransferencia = default(int);
                    }
                    this._itensTransferencia.Entity = value;
                    if ((value != null)) {
                        // Add can call the parent's AttachItensTransferenciaSeriais, which assigns
                        // this property again. The reference already equals value, so the nested
                        // call returns at once.
                        value.ItensTransferenciaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ItensTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Gets the <see cref="Produtos"/> object.
        /// </summary>
        [Association("Produtos_ItensTransferenciaSeriais", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos {
            get {
                if ((this._produtos == null)) {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set {
                // The getter both creates _produtos if needed and supplies the previous product
                // used for the comparison.
                Produtos previous = this.Produtos;
                if ((previous != value)) {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null)) {
                        this._produtos.Entity = null;
                        previous.ItensTransferenciaSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the product key into the nullable foreign key.
                        this.idProdutos = value.idProdutos;
                    }
                    else {
                        // With no product, idProdutos is set to null rather than 0.
                        this.idProdutos = default(Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    if ((value != null)) {
                        // The new product's ItensTransferenciaSeriais collection gains this
                        // instance after the reference is already set.
                        value.ItensTransferenciaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// Gets the <see cref="ProdutosSeriais"/> object.
        /// </summary>
        [Association("ProdutosSeriais_ItensTransferenciaSeriais", "idProdutosSeriais", "idProdutosSeriais", IsForeignKey=true)]
        [XmlIgnore()]
        public ProdutosSeriais ProdutosSeriais {
            get {
                if ((this._produtosSeriais == null)) {
                    this._produtosSeriais = new EntityRef<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais);
                }
                return this._produtosSeriais.Entity;
            }
            set {
                // The same ordering as the other links: the reference is cleared before the old
                // collection's Remove and set before the new collection's Add.
                ProdutosSeriais previous = this.ProdutosSeriais;
                if ((previous != value)) {
                    this.ValidateProperty("ProdutosSeriais", value);
                    if ((previous != null)) {
                        this._produtosSeriais.Entity = null;
                        previous.ItensTransferenciaSeriais.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: a ProdutosSeriais with key 40 sets idProdutosSeriais to 40.
                        this.idProdutosSeriais = value.idProdutosSeriais;
                    }
                    else {
                        // Clearing the serial sets the plain int foreign key to 0.
                        this.idProdutosSeriais = default(int);
                    }
                    this._produtosSeriais.Entity = value;
                    if ((value != null)) {
                        value.ItensTransferenciaSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosSeriais");
                }
            }
        }
        
        private bool FilterItensTransferencia(ItensTransferencia entity) {
            // The parent matches when its key equals this foreign key. An unlinked row holds 0 and
            // matches only a parent whose key is 0.
            return (entity.idItensTransferencia == this.idItensTransferencia);
        }
        
        private bool FilterProdutos(Produtos entity) {
            // Lifted comparison: a null idProdutos matches no product, because the product key is
            // never null.
            return (entity.idProdutos == this.idProdutos);
        }
        
        private bool FilterProdutosSeriais(ProdutosSeriais entity) {
            // Matches the serial whose key equals idProdutosSeriais.
            return (entity.idProdutosSeriais == this.idProdutosSeriais);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed key field. It stays 0 until the generated key is assigned.
            return this._idItensTransferenciaSeriais;
        }
    }
}
