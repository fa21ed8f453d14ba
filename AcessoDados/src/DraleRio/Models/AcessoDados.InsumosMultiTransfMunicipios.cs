/*
 * Client-side WCF RIA Services entities for movement records linked to an InsumosPessoa parent,
 * for a MultiTransf header with two item collections, and for Municipios with the records that
 * point at it. Scalar setters share one sequence: return early when the value is unchanged,
 * announce the coming change to change tracking, validate against the property's attributes,
 * store, then announce completion. Key setters skip the tracking announcement and raise only a
 * property-changed event. A parent is reached through a lazily built EntityRef, and children
 * through lazily built EntityCollections; the filter, attach and detach callbacks for each live in
 * the same class. Reference setters keep both sides in step by unlinking from the old parent's
 * collection, copying the new parent's key into the foreign key, and then adding the entity to the
 * new parent's collection.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Classe de movimento de insumos das pessoas.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class MovimentoInsumosPessoa : Entity {
        
        /// <summary>
        /// Each backing field is written through its property's setter, so outside writes get
        /// validation and change notification; the GetIdentity overrides and the getters read the
        /// fields directly.
        /// </summary>
        private bool _credito;
        
        private DateTime _dataMovimento;
        
        private int _idInsumosPessoa;
        
        private int _idMovimentoInsumosPessoa;
        
        private string _iduCupomFiscal;
        
        private string _iduOS;
        
        /// <summary>
        /// Stays null until the InsumosPessoa getter first runs and creates it; the setter depends
        /// on this by reading the getter before it writes this field.
        /// </summary>
        private EntityRef<InsumosPessoa> _insumosPessoa;
        
        private bool _manual;
        
        private string _observacao;
        
        private string _operador;
        
        private decimal _valor;
        
        private decimal _valorCredito;
        
        /// <summary>
        /// Indica se o movimento é de credito.
        /// </summary>
        [DataMember()]
        public bool credito {
            get {
                return this._credito;
            }
            set {
                // An equal value returns early, so assigning the current value raises no events
                // and causes no change-tracking work.
                if ((this._credito != value)) {
                    // The changing notice comes before validation and before the write, so the
                    // framework can record the entity's state while the old value is still in
                    // place; the changed notice follows the write.
                    this.RaiseDataMemberChanging("credito");
                    this.ValidateProperty("credito", value);
                    this._credito = value;
                    this.RaiseDataMemberChanged("credito");
                }
            }
        }
        
        /// <summary>
        /// Data do movimento.
        /// </summary>
        [DataMember()]
        public DateTime dataMovimento {
            get {
                return this._dataMovimento;
            }
            set {
                // DateTime inequality compares ticks only, so assigning the same instant with a
                // different Kind counts as unchanged and the stored Kind is kept.
                if ((this._dataMovimento != value)) {
                    this.RaiseDataMemberChanging("dataMovimento");
                    this.ValidateProperty("dataMovimento", value);
                    this._dataMovimento = value;
                    this.RaiseDataMemberChanged("dataMovimento");
                }
            }
        }
        
        /// <summary>
        /// Identificador do saldo de insumos da pessoa.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idInsumosPessoa {
            get {
                return this._idInsumosPessoa;
            }
            set {
                // The InsumosPessoa setter also assigns this property, so a change of parent
                // passes through this same validate-and-notify sequence. RoundtripOriginal sends
                // the loaded value back to the server together with the new one on update.
                if ((this._idInsumosPessoa != value)) {
                    this.RaiseDataMemberChanging("idInsumosPessoa");
                    this.ValidateProperty("idInsumosPessoa", value);
                    this._idInsumosPessoa = value;
                    this.RaiseDataMemberChanged("idInsumosPessoa");
                }
            }
        }
        
        /// <summary>
        /// Primary key generated by the database on insert. Editable(false, AllowInitialValue=true)
        /// allows a first assignment but not later edits, and RoundtripOriginal sends the loaded
        /// value back on update.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idMovimentoInsumosPessoa {
            get {
                return this._idMovimentoInsumosPessoa;
            }
            set {
                // Unlike the data members, the key setter raises only PropertyChanged, without the
                // DataMemberChanging/Changed pair, so bindings are notified without the member
                // change tracking the other setters use.
                if ((this._idMovimentoInsumosPessoa != value)) {
                    this.ValidateProperty("idMovimentoInsumosPessoa", value);
                    this._idMovimentoInsumosPessoa = value;
                    this.RaisePropertyChanged("idMovimentoInsumosPessoa");
                }
            }
        }
        
        /// <summary>
        /// Identificador do cupom fiscal que gerou o movimento.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduCupomFiscal {
            get {
                return this._iduCupomFiscal;
            }
            set {
                // String inequality is an ordinal value comparison; null and an empty string
                // differ, so switching between them raises the events. StringLength(50) is checked
                // by ValidateProperty before the write.
                if ((this._iduCupomFiscal != value)) {
                    this.RaiseDataMemberChanging("iduCupomFiscal");
                    this.ValidateProperty("iduCupomFiscal", value);
                    this._iduCupomFiscal = value;
                    this.RaiseDataMemberChanged("iduCupomFiscal");
                }
            }
        }
        
        /// <summary>
        /// Identificador da OS.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduOS {
            get {
                return this._iduOS;
            }
            set {
                // Carries the same 50-character limit as iduCupomFiscal. Nothing in this class
                // requires iduOS or iduCupomFiscal to be set, or relates one to the other.
                if ((this._iduOS != value)) {
                    this.RaiseDataMemberChanging("iduOS");
                    this.ValidateProperty("iduOS", value);
                    this._iduOS = value;
                    this.RaiseDataMemberChanged("iduOS");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of the association: this entity's idInsumosPessoa is matched against
        /// the parent's idInsumosPessoa. With XmlIgnore and no DataMember, the navigation itself is
        /// kept out of XML serialization and out of the data contract; only the key travels.
        /// </summary>
        [Association("InsumosPessoa_MovimentoInsumosPessoa", "idInsumosPessoa", "idInsumosPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public InsumosPessoa InsumosPessoa {
            get {
                // The EntityRef is built on first read with FilterInsumosPessoa, so the parent is
                // looked up by key among loaded entities instead of being stored on this entity.
                if ((this._insumosPessoa == null)) {
                    this._insumosPessoa = new EntityRef<InsumosPessoa>(this, "InsumosPessoa", this.FilterInsumosPessoa);
                }
                return this._insumosPessoa.Entity;
            }
            set {
                // Reading the getter returns the current parent and ensures _insumosPessoa exists
                // before the writes below, even when there was no previous parent.
                InsumosPessoa previous = this.InsumosPessoa;
                if ((previous != value)) {
                    this.ValidateProperty("InsumosPessoa", value);
                    // The reference is cleared first, and then this movement is removed from the
                    // old parent's collection, so the old link is broken on both sides before the
                    // new one is made.
                    if ((previous != null)) {
                        this._insumosPessoa.Entity = null;
                        previous.MovimentoInsumosPessoa.Remove(this);
                    }
                    // The foreign key is copied from the new parent. For example, a parent whose
                    // idInsumosPessoa is 15 sets idInsumosPessoa to 15 through its own setter,
                    // which raises that property's events.
                    if ((value != null)) {
                        this.idInsumosPessoa = value.idInsumosPessoa;
                    }
                    else {
                        // Clearing the parent resets the foreign key to 0, the default for int.
                        this.idInsumosPessoa = default(int);
                    }
                    // The reference is set before Add, so this movement already points at the new
                    // parent when it joins that parent's collection.
                    this._insumosPessoa.Entity = value;
                    if ((value != null)) {
                        value.MovimentoInsumosPessoa.Add(this);
                    }
                    // A single PropertyChanged for the navigation is raised after both sides
                    // agree.
                    this.RaisePropertyChanged("InsumosPessoa");
                }
            }
        }
        
        /// <summary>
        /// Indica se é operação manual.
        /// </summary>
        [DataMember()]
        public bool manual {
            get {
                return this._manual;
            }
            set {
                // A plain flag with no validation attributes; ValidateProperty still runs so the
                // sequence matches the other setters.
                if ((this._manual != value)) {
                    this.RaiseDataMemberChanging("manual");
                    this.ValidateProperty("manual", value);
                    this._manual = value;
                    this.RaiseDataMemberChanged("manual");
                }
            }
        }
        
        /// <summary>
        /// Observacao do movimento do saldo de insumos.
        /// </summary>
        [DataMember()]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                // No length attribute is present, so there is no length limit for ValidateProperty
                // to check on this field.
                if ((this._observacao != value)) {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        /// <summary>
        /// Operador responsável pelo movimento do saldo de insumos.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string operador {
            get {
                return this._operador;
            }
            set {
                // Limited to 200 characters by StringLength, which is checked before the write.
                if ((this._operador != value)) {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        
        /// <summary>
        /// Valor do movimento.
        /// </summary>
        [DataMember()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                // Decimal equality ignores scale. If 1.0 is stored, assigning 1.00 compares equal,
                // so no events fire and the stored value keeps its scale of 1.
                if ((this._valor != value)) {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        /// <summary>
        /// Valor do movimento do crédito.
        /// </summary>
        [DataMember()]
        public decimal valorCredito {
            get {
                return this._valorCredito;
            }
            set {
                // Stored on its own; nothing in this class ties valorCredito to valor or to the
                // credito flag, so keeping them consistent is left to callers.
                if ((this._valorCredito != value)) {
                    this.RaiseDataMemberChanging("valorCredito");
                    this.ValidateProperty("valorCredito", value);
                    this._valorCredito = value;
                    this.RaiseDataMemberChanged("valorCredito");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to choose the parent: an InsumosPessoa matches when its key
        /// equals this movement's foreign key. After the parent is cleared the key is 0, so only a
        /// parent whose key is 0 would match.
        /// </summary>
        private bool FilterInsumosPessoa(InsumosPessoa entity) {
            return (entity.idInsumosPessoa == this.idInsumosPessoa);
        }
        
        /// <summary>
        /// Returns the boxed key straight from the field. The framework uses this value as the
        /// entity's identity, so it is 0 until a key is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idMovimentoInsumosPessoa;
        }
    }

    /// <summary>
    /// Classe de MultiTransf.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class MultiTransf : Entity {
        
        private Nullable<DateTime> _dataGeracao;
        
        private Nullable<DateTime> _dataImpresso;
        
        private int _idMultiTransf;
        
        private EntityCollection<ItensMultiTransf> _itensMultiTransf;
        
        private EntityCollection<ItensNotaMultiTransf> _itensNotaMultiTransf;
        
        private bool _naoAlterarPrecoDestino;
        
        private string _usuarioImprimiu;
        
        /// <summary>
        /// Nullable: null means no date is recorded.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataGeracao {
            get {
                return this._dataGeracao;
            }
            set {
                // Lifted inequality on Nullable<DateTime> treats two nulls as equal, so assigning
                // null over null raises nothing. Between a null and a value, the values always
                // differ.
                if ((this._dataGeracao != value)) {
                    this.RaiseDataMemberChanging("dataGeracao");
                    this.ValidateProperty("dataGeracao", value);
                    this._dataGeracao = value;
                    this.RaiseDataMemberChanged("dataGeracao");
                }
            }
        }
        
        /// <summary>
        /// Set independently of usuarioImprimiu; neither setter assigns the other field.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataImpresso {
            get {
                return this._dataImpresso;
            }
            set {
                if ((this._dataImpresso != value)) {
                    this.RaiseDataMemberChanging("dataImpresso");
                    this.ValidateProperty("dataImpresso", value);
                    this._dataImpresso = value;
                    this.RaiseDataMemberChanged("dataImpresso");
                }
            }
        }
        
        /// <summary>
        /// Key with the same generation and edit rules as idMovimentoInsumosPessoa. Both child
        /// filters compare against it, so it decides which items the collections below show.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idMultiTransf {
            get {
                return this._idMultiTransf;
            }
            set {
                if ((this._idMultiTransf != value)) {
                    this.ValidateProperty("idMultiTransf", value);
                    this._idMultiTransf = value;
                    this.RaisePropertyChanged("idMultiTransf");
                }
            }
        }
        
        /// <summary>
        /// Itens MultiTransf
        /// </summary>
        [Association("MultiTransf_ItensMultiTransf", "idMultiTransf", "idMultiTransf")]
        [XmlIgnore()]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf {
            get {
                // Created lazily. Membership comes from FilterItensMultiTransf, and adding or
                // removing through the collection calls AttachItensMultiTransf or
                // DetachItensMultiTransf to set or clear the item's MultiTransf reference.
                if ((this._itensMultiTransf == null)) {
                    this._itensMultiTransf = new EntityCollection<ItensMultiTransf>(this, "ItensMultiTransf", this.FilterItensMultiTransf, this.AttachItensMultiTransf, this.DetachItensMultiTransf);
                }
                return this._itensMultiTransf;
            }
        }
        
        /// <summary>
        /// Itens Nota MultiTransf
        /// </summary>
        [Association("MultiTransf_ItensNotaMultiTransf", "idMultiTransf", "idMultiTransf")]
        [XmlIgnore()]
        public EntityCollection<ItensNotaMultiTransf> ItensNotaMultiTransf {
            get {
                // A second child collection over the same idMultiTransf key but a different item
                // type, with its own set of callbacks.
                if ((this._itensNotaMultiTransf == null)) {
                    this._itensNotaMultiTransf = new EntityCollection<ItensNotaMultiTransf>(this, "ItensNotaMultiTransf", this.FilterItensNotaMultiTransf, this.AttachItensNotaMultiTransf, this.DetachItensNotaMultiTransf);
                }
                return this._itensNotaMultiTransf;
            }
        }
        
        /// <summary>
        /// Indica se não deve alterar o preco dos itens no destino.
        /// </summary>
        [DataMember()]
        public bool naoAlterarPrecoDestino {
            get {
                return this._naoAlterarPrecoDestino;
            }
            set {
                // A flag with no validation attributes; this class stores it but nothing here
                // reads it.
                if ((this._naoAlterarPrecoDestino != value)) {
                    this.RaiseDataMemberChanging("naoAlterarPrecoDestino");
                    this.ValidateProperty("naoAlterarPrecoDestino", value);
                    this._naoAlterarPrecoDestino = value;
                    this.RaiseDataMemberChanged("naoAlterarPrecoDestino");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string usuarioImprimiu {
            get {
                return this._usuarioImprimiu;
            }
            set {
                // Limited to 200 characters by StringLength.
                if ((this._usuarioImprimiu != value)) {
                    this.RaiseDataMemberChanging("usuarioImprimiu");
                    this.ValidateProperty("usuarioImprimiu", value);
                    this._usuarioImprimiu = value;
                    this.RaiseDataMemberChanged("usuarioImprimiu");
                }
            }
        }
        
        /// <summary>
        /// Attach links the item through its MultiTransf navigation property, so the item's own
        /// setter performs the link.
        /// </summary>
        private void AttachItensMultiTransf(ItensMultiTransf entity) {
            entity.MultiTransf = this;
        }
        
        /// <summary>
        /// Detach clears the item's MultiTransf navigation property instead of deleting the item.
        /// </summary>
        private void DetachItensMultiTransf(ItensMultiTransf entity) {
            entity.MultiTransf = null;
        }
        
        /// <summary>
        /// Before the database assigns the identity, a new MultiTransf has idMultiTransf 0, so
        /// unsaved items whose idMultiTransf is also 0 pass this test.
        /// </summary>
        private bool FilterItensMultiTransf(ItensMultiTransf entity) {
            return (entity.idMultiTransf == this.idMultiTransf);
        }
        
        private void AttachItensNotaMultiTransf(ItensNotaMultiTransf entity) {
            entity.MultiTransf = this;
        }
        
        private void DetachItensNotaMultiTransf(ItensNotaMultiTransf entity) {
            entity.MultiTransf = null;
        }
        
        /// <summary>
        /// Same key comparison as FilterItensMultiTransf, applied to the note items.
        /// </summary>
        private bool FilterItensNotaMultiTransf(ItensNotaMultiTransf entity) {
            return (entity.idMultiTransf == this.idMultiTransf);
        }
        
        /// <summary>
        /// Returns the boxed int key from the field, which is 0 until it is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idMultiTransf;
        }
    }

    /// <summary>
    /// Entity keyed by the string codigoMunicipio and parent in many associations. For Cte,
    /// ItensNFE, OrdemServico and OrdemServicoGenerica it holds two collections each, one for each
    /// foreign-key column on the child, and the 1-suffixed member of each pair uses the child's
    /// Municipios1 property.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Municipios : Entity {
        
        private string _codigoMunicipio;
        
        private string _codigoUF;
        
        /// <summary>
        /// _cte and _cte1 hold the same child type over different foreign keys:
        /// codigoMunicipioDestino and codigoMunicipioOrigem respectively.
        /// </summary>
        private EntityCollection<Cte> _cte;
        
        private EntityCollection<Cte> _cte1;
        
        private EntityCollection<Enderecos> _enderecos;
        
        private EntityCollection<ItensNFE> _itensNFE;
        
        private EntityCollection<ItensNFE> _itensNFE1;
        
        private EntityCollection<NFE> _nfe;
        
        private string _nome;
        
        private EntityCollection<OrdemServico> _ordemServico;
        
        private EntityCollection<OrdemServico> _ordemServico1;
        
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;
        
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica1;
        
        private EntityCollection<Pessoa> _pessoa;
        
        private EntityCollection<RPS> _rps;
        
        /// <summary>
        /// Created lazily by the UF getter; the UF setter reads the getter first so this field is
        /// never null when written.
        /// </summary>
        private EntityRef<UF> _uf;
        
        /// <summary>
        /// Codigo do Municipio
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(7)]
        public string codigoMunicipio {
            get {
                return this._codigoMunicipio;
            }
            set {
                // Required key of at most 7 characters that can only be set initially. Every child
                // filter compares against it, so while it is null, children whose foreign key is
                // also null pass those filters.
                if ((this._codigoMunicipio != value)) {
                    this.ValidateProperty("codigoMunicipio", value);
                    this._codigoMunicipio = value;
                    this.RaisePropertyChanged("codigoMunicipio");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to UF, at most 2 characters. The UF setter writes it with the new UF's
        /// codigoUF, or null when the UF is cleared, and RoundtripOriginal returns the loaded value
        /// on update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string codigoUF {
            get {
                return this._codigoUF;
            }
            set {
                if ((this._codigoUF != value)) {
                    this.RaiseDataMemberChanging("codigoUF");
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        /// <summary>
        /// CTE's do municipio destino.
        /// </summary>
        [Association("Municipios_Cte", "codigoMunicipio", "codigoMunicipioDestino")]
        [XmlIgnore()]
        public EntityCollection<Cte> Cte {
            get {
                if ((this._cte == null)) {
                    // Matches Cte rows by codigoMunicipioDestino and links them through their
                    // Municipios property.
                    this._cte = new EntityCollection<Cte>(this, "Cte", this.FilterCte, this.AttachCte, this.DetachCte);
                }
                return this._cte;
            }
        }
        
        /// <summary>
        /// CTE's do municipio origem.
        /// </summary>
        [Association("Municipios_Cte1", "codigoMunicipio", "codigoMunicipioOrigem")]
        [XmlIgnore()]
        public EntityCollection<Cte> Cte1 {
            get {
                if ((this._cte1 == null)) {
                    // Matches by codigoMunicipioOrigem and links through Municipios1. A Cte whose
                    // origin and destination codes are equal therefore appears in both Cte and
                    // Cte1 of the same instance.
                    this._cte1 = new EntityCollection<Cte>(this, "Cte1", this.FilterCte1, this.AttachCte1, this.DetachCte1);
                }
                return this._cte1;
            }
        }
        
        /// <summary>
        /// Enderecos
        /// </summary>
        [Association("Municipios_Enderecos", "codigoMunicipio", "codigoMunicipio")]
        [XmlIgnore()]
        public EntityCollection<Enderecos> Enderecos {
            get {
                if ((this._enderecos == null)) {
                    // Matches Enderecos by their codigoMunicipio column.
                    this._enderecos = new EntityCollection<Enderecos>(this, "Enderecos", this.FilterEnderecos, this.AttachEnderecos, this.DetachEnderecos);
                }
                return this._enderecos;
            }
        }
        
        /// <summary>
        /// Itens NFE
        /// </summary>
        [Association("Municipios_ItensNFE", "codigoMunicipio", "codigoMunicipio")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                if ((this._itensNFE == null)) {
                    // Matches items by codigoMunicipio through the Municipios property.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        /// <summary>
        /// Itens NFE do ISSQN
        /// </summary>
        [Association("Municipios_ItensNFE1", "codigoMunicipio", "codigoMunicipioISSQN")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE1 {
            get {
                if ((this._itensNFE1 == null)) {
                    // Matches the same item type by codigoMunicipioISSQN through Municipios1, so
                    // one item can belong to two different Municipios instances at once.
                    this._itensNFE1 = new EntityCollection<ItensNFE>(this, "ItensNFE1", this.FilterItensNFE1, this.AttachItensNFE1, this.DetachItensNFE1);
                }
                return this._itensNFE1;
            }
        }
        
        /// <summary>
        /// NFE's
        /// </summary>
        [Association("Municipios_NFE", "codigoMunicipio", "codigoMunicipio")]
        [XmlIgnore()]
        public EntityCollection<NFE> NFE {
            get {
                if ((this._nfe == null)) {
                    // Matches NFE by codigoMunicipio.
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                // Name of at most 60 characters, validated before the write; it plays no part in
                // the key or the filters.
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        /// <summary>
        /// OS
        /// </summary>
        [Association("Municipios_OrdemServico", "codigoMunicipio", "codigoMunicipio")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                if ((this._ordemServico == null)) {
                    // Matches by codigoMunicipio through the Municipios property.
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        /// <summary>
        /// OS referencia
        /// </summary>
        [Association("Municipios_OrdemServico1", "codigoMunicipio", "codigoMunicipioRef")]
        [XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico1 {
            get {
                if ((this._ordemServico1 == null)) {
                    // Matches by codigoMunicipioRef through Municipios1, separate from the
                    // OrdemServico collection above.
                    this._ordemServico1 = new EntityCollection<OrdemServico>(this, "OrdemServico1", this.FilterOrdemServico1, this.AttachOrdemServico1, this.DetachOrdemServico1);
                }
                return this._ordemServico1;
            }
        }
        
        /// <summary>
        /// OS Genéricas
        /// </summary>
        [Association("Municipios_OrdemServicoGenerica", "codigoMunicipio", "codigoMunicipio")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                if ((this._ordemServicoGenerica == null)) {
                    // Matches by codigoMunicipio through the Municipios property.
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        /// <summary>
        /// OS Genéricas Referencia
        /// </summary>
        [Association("Municipios_OrdemServicoGenerica1", "codigoMunicipio", "codigoMunicipioRef")]
        [XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica1 {
            get {
                if ((this._ordemServicoGenerica1 == null)) {
                    // Matches by codigoMunicipioRef through Municipios1.
                    this._ordemServicoGenerica1 = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica1", this.FilterOrdemServicoGenerica1, this.AttachOrdemServicoGenerica1, this.DetachOrdemServicoGenerica1);
                }
                return this._ordemServicoGenerica1;
            }
        }
        
        /// <summary>
        /// Pessoas
        /// </summary>
        [Association("Municipios_Pessoa", "codigoMunicipio", "codigoMunicipio")]
        [XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa {
            get {
                if ((this._pessoa == null)) {
                    // Matches Pessoa by codigoMunicipio.
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        
        /// <summary>
        /// R.P.S
        /// </summary>
        [Association("Municipios_RPS", "codigoMunicipio", "codigoMunicipio")]
        [XmlIgnore()]
        public EntityCollection<RPS> RPS {
            get {
                if ((this._rps == null)) {
                    // Matches RPS by codigoMunicipio.
                    this._rps = new EntityCollection<RPS>(this, "RPS", this.FilterRPS, this.AttachRPS, this.DetachRPS);
                }
                return this._rps;
            }
        }
        
        /// <summary>
        /// Foreign-key side of UF_Municipios: this entity's codigoUF is matched against the UF's
        /// codigoUF. The setter follows the same unlink, copy-key, relink sequence as the
        /// InsumosPessoa setter.
        /// </summary>
        [Association("UF_Municipios", "codigoUF", "codigoUF", IsForeignKey=true)]
        [XmlIgnore()]
        public UF UF {
            get {
                if ((this._uf == null)) {
                    this._uf = new EntityRef<UF>(this, "UF", this.FilterUF);
                }
                return this._uf.Entity;
            }
            set {
                // Reading the getter first ensures _uf exists before the writes below.
                UF previous = this.UF;
                if ((previous != value)) {
                    this.ValidateProperty("UF", value);
                    if ((previous != null)) {
                        this._uf.Entity = null;
                        previous.Municipios.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoUF = value.codigoUF;
                    }
                    else {
                        // Clearing the UF sets codigoUF to null, the default for string, through
                        // codigoUF's setter and its change events.
                        this.codigoUF = default(string);
                    }
                    this._uf.Entity = value;
                    if ((value != null)) {
                        value.Municipios.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        /// <summary>
        /// Each attach and detach pair writes the child navigation property that matches the column
        /// its filter reads: Municipios for the unsuffixed collections, and Municipios1 for the
        /// 1-suffixed ones.
        /// </summary>
        private void AttachCte(Cte entity) {
            entity.Municipios = this;
        }
        
        private void DetachCte(Cte entity) {
            entity.Municipios = null;
        }
        
        /// <summary>
        /// String equality is ordinal and case-sensitive, so codes must match exactly, character
        /// for character.
        /// </summary>
        private bool FilterCte(Cte entity) {
            return (entity.codigoMunicipioDestino == this.codigoMunicipio);
        }
        
        private void AttachCte1(Cte entity) {
            entity.Municipios1 = this;
        }
        
        private void DetachCte1(Cte entity) {
            entity.Municipios1 = null;
        }
        
        /// <summary>
        /// Origin-side test, paired with AttachCte1 and DetachCte1.
        /// </summary>
        private bool FilterCte1(Cte entity) {
            return (entity.codigoMunicipioOrigem == this.codigoMunicipio);
        }
        
        private void AttachEnderecos(Enderecos entity) {
            entity.Municipios = this;
        }
        
        private void DetachEnderecos(Enderecos entity) {
            entity.Municipios = null;
        }
        
        private bool FilterEnderecos(Enderecos entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        private void AttachItensNFE(ItensNFE entity) {
            entity.Municipios = this;
        }
        
        private void DetachItensNFE(ItensNFE entity) {
            entity.Municipios = null;
        }
        
        /// <summary>
        /// Uses the item's codigoMunicipio column, unlike FilterItensNFE1, which uses the ISSQN
        /// column.
        /// </summary>
        private bool FilterItensNFE(ItensNFE entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        private void AttachItensNFE1(ItensNFE entity) {
            entity.Municipios1 = this;
        }
        
        private void DetachItensNFE1(ItensNFE entity) {
            entity.Municipios1 = null;
        }
        
        /// <summary>
        /// Uses codigoMunicipioISSQN, so this collection is independent of ItensNFE.
        /// </summary>
        private bool FilterItensNFE1(ItensNFE entity) {
            return (entity.codigoMunicipioISSQN == this.codigoMunicipio);
        }
        
        private void AttachNFE(NFE entity) {
            entity.Municipios = this;
        }
        
        private void DetachNFE(NFE entity) {
            entity.Municipios = null;
        }
        
        private bool FilterNFE(NFE entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        private void AttachOrdemServico(OrdemServico entity) {
            entity.Municipios = this;
        }
        
        private void DetachOrdemServico(OrdemServico entity) {
            entity.Municipios = null;
        }
        
        private bool FilterOrdemServico(OrdemServico entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        private void AttachOrdemServico1(OrdemServico entity) {
            entity.Municipios1 = this;
        }
        
        private void DetachOrdemServico1(OrdemServico entity) {
            entity.Municipios1 = null;
        }
        
        /// <summary>
        /// Uses codigoMunicipioRef, paired with Municipios1.
        /// </summary>
        private bool FilterOrdemServico1(OrdemServico entity) {
            return (entity.codigoMunicipioRef == this.codigoMunicipio);
        }
        
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.Municipios = this;
        }
        
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.Municipios = null;
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        private void AttachOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            entity.Municipios1 = this;
        }
        
        private void DetachOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            entity.Municipios1 = null;
        }
        
        /// <summary>
        /// Uses codigoMunicipioRef, paired with Municipios1.
        /// </summary>
        private bool FilterOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            return (entity.codigoMunicipioRef == this.codigoMunicipio);
        }
        
        private void AttachPessoa(Pessoa entity) {
            entity.Municipios = this;
        }
        
        private void DetachPessoa(Pessoa entity) {
            entity.Municipios = null;
        }
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        private void AttachRPS(RPS entity) {
            entity.Municipios = this;
        }
        
        private void DetachRPS(RPS entity) {
            entity.Municipios = null;
        }
        
        private bool FilterRPS(RPS entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        /// <summary>
        /// Matches the UF whose code equals this entity's foreign key. After the UF is cleared
        /// codigoUF is null, so only a UF with a null code would match.
        /// </summary>
        private bool FilterUF(UF entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Returns the string key from the field, so the identity is null until codigoMunicipio is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._codigoMunicipio;
        }
    }
}
#pragma warning restore 1591
