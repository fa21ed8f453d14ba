/*
 * Defines three client-side WCF RIA Services entities that hold payment-method and supplier
 * records and keep them linked to related entities in the same entity container. Each scalar
 * setter returns at once when the value is unchanged. Otherwise it raises a changing notice,
 * checks the value against its data annotation attributes, stores it and raises a changed notice,
 * so every real edit reaches change tracking. Navigation members are built lazily on first read.
 * EntityCollection members get a filter that picks children by matching key, plus attach and
 * detach callbacks that rewrite the child's reference; EntityRef members resolve one parent
 * through a filter on a foreign key. Reference setters keep both sides in step: they unlink the
 * old parent, copy the new parent's key into the foreign key, then join the new parent's
 * collection.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'FormaPagamentoNFCe' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class FormaPagamentoNFCe : Entity {

        /// <summary>
        /// Private backing field, written only through the aPrazo setter so that the notices and
        /// validation run.
        /// </summary>
        private bool _aPrazo;

        private string _codigoFormaPagamentoSAT;

        private string _descricao;

        /// <summary>
        /// Stays null until the FormaPagamento getter first runs; that getter creates the
        /// collection once and returns the same instance afterwards.
        /// </summary>
        private EntityCollection<FormaPagamento> _formaPagamento;

        private int _idFormaPagamentoNFCe;

        /// <summary>
        /// Created lazily by the PagamentosNFCe getter, like _formaPagamento.
        /// </summary>
        private EntityCollection<PagamentosNFCe> _pagamentosNFCe;

        public FormaPagamentoNFCe() {
        }

        /// <summary>
        /// Gets or sets the 'aPrazo' value.
        /// </summary>
        [DataMember()]
        public bool aPrazo {
            get {
                return this._aPrazo;
            }
            set {
                // Equal values return early, so assigning the same flag again raises no notices
                // and records no edit.
                if ((this._aPrazo != value)) {
                    // The changing notice is raised before validation and assignment so the base
                    // class sees the edit before the field moves; the changed notice follows the
                    // store.
                    this.RaiseDataMemberChanging("aPrazo");
                    this.ValidateProperty("aPrazo", value);
                    this._aPrazo = value;
                    this.RaiseDataMemberChanged("aPrazo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'codigoFormaPagamentoSAT' value.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string codigoFormaPagamentoSAT {
            get {
                return this._codigoFormaPagamentoSAT;
            }
            set {
                // String inequality compares by value, so assigning an equal string from another
                // instance changes nothing.
                if ((this._codigoFormaPagamentoSAT != value)) {
                    this.RaiseDataMemberChanging("codigoFormaPagamentoSAT");
                    // The StringLength(5) limit is applied here before the field is written; null
                    // passes, because the property is not marked Required.
                    this.ValidateProperty("codigoFormaPagamentoSAT", value);
                    this._codigoFormaPagamentoSAT = value;
                    this.RaiseDataMemberChanged("codigoFormaPagamentoSAT");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    // Both Required and StringLength(50) apply here: a null or empty description
                    // fails Required, and 51 characters fails the length limit.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }

        /// <summary>
        /// Gets the 'FormaPagamento' collection.
        /// </summary>
        [Association("FormaPagamentoNFCe_FormaPagamento", "idFormaPagamentoNFCe", "idFormaPagamentoNFCe")]
        [XmlIgnore()]
        public EntityCollection<FormaPagamento> FormaPagamento {
            get {
                // The collection is built on first access and cached. Its three delegates tell it
                // which loaded FormaPagamento entities belong here and how to link or unlink a
                // child when Add or Remove is called.
                if ((this._formaPagamento == null)) {
                    this._formaPagamento = new EntityCollection<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento, this.AttachFormaPagamento, this.DetachFormaPagamento);
                }
                return this._formaPagamento;
            }
        }

        /// <summary>
        /// Gets or sets the 'idFormaPagamentoNFCe' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idFormaPagamentoNFCe {
            get {
                return this._idFormaPagamentoNFCe;
            }
            set {
                if ((this._idFormaPagamentoNFCe != value)) {
                    // ValidateProperty applies Editable(false, AllowInitialValue=true) here, so
                    // the key can take an initial value but is otherwise not editable.
                    this.ValidateProperty("idFormaPagamentoNFCe", value);
                    this._idFormaPagamentoNFCe = value;
                    // Only a plain property-changed notice is raised, not the changing/changed
                    // data-member pair that the other setters use.
                    this.RaisePropertyChanged("idFormaPagamentoNFCe");
                }
            }
        }

        /// <summary>
        /// Gets the 'PagamentosNFCe' collection.
        /// </summary>
        [Association("FormaPagamentoNFCe_PagamentosNFCe", "idFormaPagamentoNFCe", "idFormaPagamentoNFCe")]
        [XmlIgnore()]
        public EntityCollection<PagamentosNFCe> PagamentosNFCe {
            get {
                if ((this._pagamentosNFCe == null)) {
                    // Same lazy pattern as FormaPagamento, with delegates for PagamentosNFCe
                    // children.
                    this._pagamentosNFCe = new EntityCollection<PagamentosNFCe>(this, "PagamentosNFCe", this.FilterPagamentosNFCe, this.AttachPagamentosNFCe, this.DetachPagamentosNFCe);
                }
                return this._pagamentosNFCe;
            }
        }

        /// <summary>
        /// Called by the FormaPagamento collection on Add; it points the child's FormaPagamentoNFCe
        /// reference at this entity so both sides agree.
        /// </summary>
        private void AttachFormaPagamento(FormaPagamento entity) {
            entity.FormaPagamentoNFCe = this;
        }

        /// <summary>
        /// Called on Remove; clearing the child's reference detaches it from this entity.
        /// </summary>
        private void DetachFormaPagamento(FormaPagamento entity) {
            entity.FormaPagamentoNFCe = null;
        }

        /// <summary>
        /// Decides membership of the collection: a loaded FormaPagamento belongs here when its
        /// idFormaPagamentoNFCe equals this key. The comparison is lifted to int?, so a null child
        /// key never matches; for example, null against 3 gives false.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity) {
            return (((int?)(entity.idFormaPagamentoNFCe)) == this.idFormaPagamentoNFCe);
        }

        /// <summary>
        /// Add on PagamentosNFCe calls this to point the new child back at this entity.
        /// </summary>
        private void AttachPagamentosNFCe(PagamentosNFCe entity) {
            entity.FormaPagamentoNFCe = this;
        }

        /// <summary>
        /// Remove on PagamentosNFCe calls this to clear the child's link.
        /// </summary>
        private void DetachPagamentosNFCe(PagamentosNFCe entity) {
            entity.FormaPagamentoNFCe = null;
        }

        /// <summary>
        /// A PagamentosNFCe child belongs here when its idFormaPagamentoNFCe equals this entity's
        /// key.
        /// </summary>
        private bool FilterPagamentosNFCe(PagamentosNFCe entity) {
            return (entity.idFormaPagamentoNFCe == this.idFormaPagamentoNFCe);
        }

        /// <summary>
        /// Returns the raw key field; the entity set uses this value to identify the instance.
        /// </summary>
        public override object GetIdentity() {
            return this._idFormaPagamentoNFCe;
        }
    }
    
    /// <summary>
    /// The 'FormasPagamentoOrdemServico' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class FormasPagamentoOrdemServico : Entity {

        private bool _addBoletoReceber;

        private bool _addMaloteMovimento;

        private string _corFonte;

        private string _corFundo;

        private string _descricao;

        /// <summary>
        /// Lazily created EntityRef that finds the parent through FilterFormaPagamento; it stays
        /// null until FormaPagamento is first read or set.
        /// </summary>
        private EntityRef<FormaPagamento> _formaPagamento;

        /// <summary>
        /// Nullable foreign key, where null means no FormaPagamento is linked; the FormaPagamento
        /// setter rewrites it on every change.
        /// </summary>
        private int? _idFormaPagamento;

        private int _idFormasPagamentoOrdemServico;

        /// <summary>
        /// Foreign key for TipoContaCliente, kept in step by that reference's setter, which writes
        /// null when the reference is cleared.
        /// </summary>
        private int? _idTipoContaCliente;

        /// <summary>
        /// Created lazily by the PagamentoOrdemServico getter.
        /// </summary>
        private EntityCollection<PagamentoOrdemServico> _pagamentoOrdemServico;

        private EntityCollection<PagamentoOrdemServicoGenerica> _pagamentoOrdemServicoGenerica;

        public FormasPagamentoOrdemServico() {
        }

        /// <summary>
        /// Gets or sets the 'addBoletoReceber' value.
        /// </summary>
        [DataMember()]
        public bool addBoletoReceber {
            get {
                return this._addBoletoReceber;
            }
            set {
                if ((this._addBoletoReceber != value)) {
                    this.RaiseDataMemberChanging("addBoletoReceber");
                    this.ValidateProperty("addBoletoReceber", value);
                    this._addBoletoReceber = value;
                    this.RaiseDataMemberChanged("addBoletoReceber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'addMaloteMovimento' value.
        /// </summary>
        [DataMember()]
        public bool addMaloteMovimento {
            get {
                return this._addMaloteMovimento;
            }
            set {
                if ((this._addMaloteMovimento != value)) {
                    this.RaiseDataMemberChanging("addMaloteMovimento");
                    this.ValidateProperty("addMaloteMovimento", value);
                    this._addMaloteMovimento = value;
                    this.RaiseDataMemberChanged("addMaloteMovimento");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'corFonte' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                if ((this._corFonte != value)) {
                    this.RaiseDataMemberChanging("corFonte");
                    this.ValidateProperty("corFonte", value);
                    this._corFonte = value;
                    this.RaiseDataMemberChanged("corFonte");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'corFundo' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                if ((this._corFundo != value)) {
                    this.RaiseDataMemberChanging("corFundo");
                    this.ValidateProperty("corFundo", value);
                    this._corFundo = value;
                    this.RaiseDataMemberChanged("corFundo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string descricao {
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
        /// Gets or sets the 'FormaPagamento' value.
        /// </summary>
        [Association("FormaPagamento_FormasPagamentoOrdemServico", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [XmlIgnore()]
        public FormaPagamento FormaPagamento {
            get {
                if ((this._formaPagamento == null)) {
                    this._formaPagamento = new EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                // Returns what the EntityRef resolves: the loaded FormaPagamento whose
                // idFormaPagamento matches this entity's foreign key, or null when there is none.
                return this._formaPagamento.Entity;
            }
            set {
                // Reading through the getter first creates _formaPagamento when needed, so it is
                // non-null for the lines below.
                FormaPagamento previous = this.FormaPagamento;
                if ((previous != value)) {
                    this.ValidateProperty("FormaPagamento", value);
                    // The ref is cleared before the old parent's collection removes this entity.
                    // If Remove calls back into this setter, the getter already returns null, so
                    // the call stops at the inequality check.
                    if ((previous != null)) {
                        this._formaPagamento.Entity = null;
                        previous.FormasPagamentoOrdemServico.Remove(this);
                    }
                    // The foreign key is copied from the new parent; for example, a parent with
                    // idFormaPagamento 7 sets this key to 7. A null value sets it to null, and
                    // that key setter raises its own change notices.
                    if ((value != null)) {
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else {
                        this.idFormaPagamento = default(Nullable<int>);
                    }
                    // The ref is set before Add, so if the parent's collection calls back into
                    // this setter, previous already equals value and nothing repeats.
                    this._formaPagamento.Entity = value;
                    if ((value != null)) {
                        value.FormasPagamentoOrdemServico.Add(this);
                    }
                    // Only a property-changed notice is raised for the reference itself; the
                    // tracked edit is the foreign key written above.
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idFormaPagamento' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idFormaPagamento {
            get {
                return this._idFormaPagamento;
            }
            set {
                // RoundtripOriginal on this member keeps its original value with the entity, so
                // the prior foreign key is still available after it changes.
                if ((this._idFormaPagamento != value)) {
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idFormasPagamentoOrdemServico' value.
        /// </summary>
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idFormasPagamentoOrdemServico {
            get {
                return this._idFormasPagamentoOrdemServico;
            }
            set {
                // The key is DatabaseGenerated Identity, so the database produces its value; until
                // one is assigned, the field holds the int default 0. Like the other key setter,
                // this one raises only a property-changed notice.
                if ((this._idFormasPagamentoOrdemServico != value)) {
                    this.ValidateProperty("idFormasPagamentoOrdemServico", value);
                    this._idFormasPagamentoOrdemServico = value;
                    this.RaisePropertyChanged("idFormasPagamentoOrdemServico");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'idTipoContaCliente' value.
        /// </summary>
        [DataMember()]
        public int? idTipoContaCliente {
            get {
                return this._idTipoContaCliente;
            }
            set {
                if ((this._idTipoContaCliente != value)) {
                    this.RaiseDataMemberChanging("idTipoContaCliente");
                    this.ValidateProperty("idTipoContaCliente", value);
                    this._idTipoContaCliente = value;
                    this.RaiseDataMemberChanged("idTipoContaCliente");
                }
            }
        }

        /// <summary>
        /// Gets the 'PagamentoOrdemServico' collection.
        /// </summary>
        [Association("FormasPagamentoOrdemServico_PagamentoOrdemServico", "idFormasPagamentoOrdemServico", "idFormasPagamentoOrdemServico")]
        [XmlIgnore()]
        public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico {
            get {
                if ((this._pagamentoOrdemServico == null)) {
                    // Built once on first read; the delegates link PagamentoOrdemServico children
                    // through their FormasPagamentoOrdemServico reference.
                    this._pagamentoOrdemServico = new EntityCollection<PagamentoOrdemServico>(this, "PagamentoOrdemServico", this.FilterPagamentoOrdemServico, this.AttachPagamentoOrdemServico, this.DetachPagamentoOrdemServico);
                }
                return this._pagamentoOrdemServico;
            }
        }

        /// <summary>
        /// Gets the 'PagamentoOrdemServicoGenerica' collection.
        /// </summary>
        [Association("FormasPagamentoOrdemServico_PagamentoOrdemServicoGenerica", "idFormasPagamentoOrdemServico", "idFormasPagamentoOrdemServico")]
        [XmlIgnore()]
        public EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica {
            get {
                if ((this._pagamentoOrdemServicoGenerica == null)) {
                    // Same lazy pattern for PagamentoOrdemServicoGenerica children.
                    this._pagamentoOrdemServicoGenerica = new EntityCollection<PagamentoOrdemServicoGenerica>(this, "PagamentoOrdemServicoGenerica", this.FilterPagamentoOrdemServicoGenerica, this.AttachPagamentoOrdemServicoGenerica, this.DetachPagamentoOrdemServicoGenerica);
                }
                return this._pagamentoOrdemServicoGenerica;
            }
        }

        /// <summary>
        /// Resolves the FormaPagamento reference: it picks the loaded parent whose idFormaPagamento
        /// equals this entity's foreign key.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        /// <summary>
        /// Add on PagamentoOrdemServico calls this to point the child at this entity.
        /// </summary>
        private void AttachPagamentoOrdemServico(PagamentoOrdemServico entity) {
            entity.FormasPagamentoOrdemServico = this;
        }

        private void DetachPagamentoOrdemServico(PagamentoOrdemServico entity) {
            entity.FormasPagamentoOrdemServico = null;
        }

        /// <summary>
        /// Children are chosen by equality of idFormasPagamentoOrdemServico with this entity's key.
        /// </summary>
        private bool FilterPagamentoOrdemServico(PagamentoOrdemServico entity) {
            return (entity.idFormasPagamentoOrdemServico == this.idFormasPagamentoOrdemServico);
        }

        /// <summary>
        /// Add on PagamentoOrdemServicoGenerica calls this to link the child back to this entity.
        /// </summary>
        private void AttachPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity) {
            entity.FormasPagamentoOrdemServico = this;
        }

        private void DetachPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity) {
            entity.FormasPagamentoOrdemServico = null;
        }

        /// <summary>
        /// Membership uses the same key comparison as FilterPagamentoOrdemServico.
        /// </summary>
        private bool FilterPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity) {
            return (entity.idFormasPagamentoOrdemServico == this.idFormasPagamentoOrdemServico);
        }

        /// <summary>
        /// Identity comes from the database-generated key, so it reads 0 until that key is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idFormasPagamentoOrdemServico;
        }
        
        /// <summary>
        /// TipoContaCliente follows the same unlink, copy-key, link order as FormaPagamento, using
        /// idTipoContaCliente and the parent's FormasPagamentoOrdemServico collection.
        /// </summary>
        [Association("TipoContaCliente_FormasPagamentoOrdemServico", "idTipoContaCliente", "idTipoContaCliente", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoContaCliente TipoContaCliente {
            get {
                if ((this._tipoContaCliente == null)) {
                    this._tipoContaCliente = new EntityRef<TipoContaCliente>(this, "TipoContaCliente", this.FilterTipoContaCliente);
                }
                return this._tipoContaCliente.Entity;
            }
            set {
                // Reading through the getter creates _tipoContaCliente when needed, so it is
                // non-null for the lines below.
                TipoContaCliente previous = this.TipoContaCliente;
                if ((previous != value)) {
                    this.ValidateProperty("TipoContaCliente", value);
                    if ((previous != null)) {
                        this._tipoContaCliente.Entity = null;
                        previous.FormasPagamentoOrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, a parent with idTipoContaCliente 4 sets the foreign key to
                        // 4; assigning null sets it back to null.
                        this.idTipoContaCliente = value.idTipoContaCliente;
                    }
                    else {
                        this.idTipoContaCliente = default(int?);
                    }
                    // Set before Add so that a call back into this setter finds previous equal to
                    // value and returns.
                    this._tipoContaCliente.Entity = value;
                    if ((value != null)) {
                        value.FormasPagamentoOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("TipoContaCliente");
                }
            }
        }
        
        /// <summary>
        /// Backing EntityRef for TipoContaCliente. It is an ordinary field even though it is
        /// declared after the property, and it starts null.
        /// </summary>
        private EntityRef<TipoContaCliente> _tipoContaCliente;
        
        /// <summary>
        /// Matches the parent whose idTipoContaCliente equals this entity's foreign key.
        /// </summary>
        private bool FilterTipoContaCliente(TipoContaCliente entity) {
            return (entity.idTipoContaCliente == this.idTipoContaCliente);
        }
    }
    
    /// <summary>
    /// The 'Fornecedores' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Fornecedores : Entity {

        /// <summary>
        /// Nullable timestamp; the lifted comparison in its setter treats two nulls as equal, so
        /// assigning null to a null value does nothing.
        /// </summary>
        private Nullable<DateTime> _dataUltUpdate;

        private int _idFornecedores;

        private bool _meiaNota;

        private bool _naoAtualizarCustoAoImportar;

        private bool _padrao;

        /// <summary>
        /// Lazily created EntityRef for Pessoa, resolved by FilterPessoa against this entity's own
        /// key.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;

        private EntityCollection<ProdutosBase> _produtosBase;

        private EntityCollection<ProdutosFornecedores> _produtosFornecedores;

        private string _ultimoCodigoUsado;

        private bool _validarDescricao;

        public Fornecedores() {
        }

        /// <summary>
        /// Gets or sets the 'dataUltUpdate' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataUltUpdate {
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

        /// <summary>
        /// Gets or sets the 'idFornecedores' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idFornecedores {
            get {
                return this._idFornecedores;
            }
            set {
                // This key has no Editable restriction and raises the full changing/changed pair;
                // the Pessoa setter writes it through this path.
                if ((this._idFornecedores != value)) {
                    this.RaiseDataMemberChanging("idFornecedores");
                    this.ValidateProperty("idFornecedores", value);
                    this._idFornecedores = value;
                    this.RaiseDataMemberChanged("idFornecedores");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'meiaNota' value.
        /// </summary>
        [DataMember()]
        public bool meiaNota {
            get {
                return this._meiaNota;
            }
            set {
                if ((this._meiaNota != value)) {
                    this.RaiseDataMemberChanging("meiaNota");
                    this.ValidateProperty("meiaNota", value);
                    this._meiaNota = value;
                    this.RaiseDataMemberChanged("meiaNota");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'naoAtualizarCustoAoImportar' value.
        /// </summary>
        [DataMember()]
        public bool naoAtualizarCustoAoImportar {
            get {
                return this._naoAtualizarCustoAoImportar;
            }
            set {
                if ((this._naoAtualizarCustoAoImportar != value)) {
                    this.RaiseDataMemberChanging("naoAtualizarCustoAoImportar");
                    this.ValidateProperty("naoAtualizarCustoAoImportar", value);
                    this._naoAtualizarCustoAoImportar = value;
                    this.RaiseDataMemberChanged("naoAtualizarCustoAoImportar");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'padrao' value.
        /// </summary>
        [DataMember()]
        public bool padrao {
            get {
                return this._padrao;
            }
            set {
                if ((this._padrao != value)) {
                    this.RaiseDataMemberChanging("padrao");
                    this.ValidateProperty("padrao", value);
                    this._padrao = value;
                    this.RaiseDataMemberChanged("padrao");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Pessoa' value.
        /// </summary>
        [Association("Pessoa_Fornecedores", "idFornecedores", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // Reading first creates _pessoa when needed, so it is non-null below.
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    // The link is one-to-one, so the old Pessoa is unlinked by clearing its
                    // Fornecedores reference, not by removing this entity from a collection.
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        previous.Fornecedores = null;
                    }
                    // The key is copied from Pessoa; for example, a Pessoa with idPessoa 42 makes
                    // idFornecedores 42, so FilterPessoa then matches that Pessoa. A null value
                    // resets the key to 0.
                    if ((value != null)) {
                        this.idFornecedores = value.idPessoa;
                    }
                    else {
                        this.idFornecedores = default(int);
                    }
                    // The ref is set before value.Fornecedores is assigned, so a call back into
                    // this setter finds previous equal to value and returns.
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.Fornecedores = this;
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }

        /// <summary>
        /// Gets the 'ProdutosBase' collection.
        /// </summary>
        [Association("Fornecedores_ProdutosBase", "idFornecedores", "idFornecedores")]
        [XmlIgnore()]
        public EntityCollection<ProdutosBase> ProdutosBase {
            get {
                if ((this._produtosBase == null)) {
                    // Built once on first read; the delegates link ProdutosBase children through
                    // their Fornecedores reference.
                    this._produtosBase = new EntityCollection<ProdutosBase>(this, "ProdutosBase", this.FilterProdutosBase, this.AttachProdutosBase, this.DetachProdutosBase);
                }
                return this._produtosBase;
            }
        }

        /// <summary>
        /// Gets the 'ProdutosFornecedores' collection.
        /// </summary>
        [Association("Fornecedores_ProdutosFornecedores", "idFornecedores", "idFornecedores")]
        [XmlIgnore()]
        public EntityCollection<ProdutosFornecedores> ProdutosFornecedores {
            get {
                if ((this._produtosFornecedores == null)) {
                    // Same lazy pattern for ProdutosFornecedores children.
                    this._produtosFornecedores = new EntityCollection<ProdutosFornecedores>(this, "ProdutosFornecedores", this.FilterProdutosFornecedores, this.AttachProdutosFornecedores, this.DetachProdutosFornecedores);
                }
                return this._produtosFornecedores;
            }
        }

        /// <summary>
        /// Gets or sets the 'ultimoCodigoUsado' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string ultimoCodigoUsado {
            get {
                return this._ultimoCodigoUsado;
            }
            set {
                if ((this._ultimoCodigoUsado != value)) {
                    this.RaiseDataMemberChanging("ultimoCodigoUsado");
                    this.ValidateProperty("ultimoCodigoUsado", value);
                    this._ultimoCodigoUsado = value;
                    this.RaiseDataMemberChanged("ultimoCodigoUsado");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'validarDescricao' value.
        /// </summary>
        [DataMember()]
        public bool validarDescricao {
            get {
                return this._validarDescricao;
            }
            set {
                if ((this._validarDescricao != value)) {
                    this.RaiseDataMemberChanging("validarDescricao");
                    this.ValidateProperty("validarDescricao", value);
                    this._validarDescricao = value;
                    this.RaiseDataMemberChanged("validarDescricao");
                }
            }
        }

        /// <summary>
        /// Pessoa is resolved by matching idPessoa against this entity's own key.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idFornecedores);
        }

        /// <summary>
        /// Add on ProdutosBase calls this to point the product at this supplier.
        /// </summary>
        private void AttachProdutosBase(ProdutosBase entity) {
            entity.Fornecedores = this;
        }

        private void DetachProdutosBase(ProdutosBase entity) {
            entity.Fornecedores = null;
        }

        /// <summary>
        /// Lifted to int? as in FormaPagamentoNFCe, so a product whose supplier key is null never
        /// matches.
        /// </summary>
        private bool FilterProdutosBase(ProdutosBase entity) {
            return (((int?)(entity.idFornecedores)) == this.idFornecedores);
        }

        private void AttachProdutosFornecedores(ProdutosFornecedores entity) {
            entity.Fornecedores = this;
        }

        private void DetachProdutosFornecedores(ProdutosFornecedores entity) {
            entity.Fornecedores = null;
        }

        /// <summary>
        /// A ProdutosFornecedores row belongs here when its idFornecedores equals this key.
        /// </summary>
        private bool FilterProdutosFornecedores(ProdutosFornecedores entity) {
            return (entity.idFornecedores == this.idFornecedores);
        }

        /// <summary>
        /// Identity is the shared key, so assigning a different Pessoa also changes the value
        /// returned here.
        /// </summary>
        public override object GetIdentity() {
            return this._idFornecedores;
        }
    }
}
