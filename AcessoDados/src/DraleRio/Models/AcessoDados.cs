/*
 * Defines client-side RIA Services entities for TEF settings, accountants, colors and per-person
 * credits, each deriving from Entity and carrying DataContract attributes. Every scalar setter
 * does nothing when the new value equals the current one. Otherwise it notifies the framework,
 * runs the data-annotation checks, stores the value and notifies again. Child collections are
 * lazily built EntityCollection objects whose filter, attach and detach callbacks tie membership
 * to matching key columns. Foreign-key references are EntityRef objects whose setters keep the key
 * field, this side and the other side's reference or collection in step.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Holds one TEF configuration keyed by idConfigTef, with three child collections linked
    /// through that same column. The DataContract namespace is part of the serialized contract, so
    /// changing it stops this type matching the service's type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ConfigTef : Entity {
        private string _descricao;
        /// <summary>
        /// The three EntityCollection fields start null and are only created by the first read of
        /// their property.
        /// </summary>
        private EntityCollection<FormaPagamento> _formaPagamento;
        private int _idConfigTef;
        private EntityCollection<PagamentosCupomFiscal> _pagamentosCupomFiscal;
        private string _paramIniciaSiTef;
        private string _sitefIP1;
        private string _sitefIPAtual;
        private string _sitefLoja;
        private string _sitefTerminal;
        private EntityCollection<TEFDial> _tefDial;
        private string _tefdialDirBackup;
        private string _tefdialDirReq;
        private string _tefdialDirResp;
        /// <summary>
        /// The only nullable scalar in this class and it carries no Required attribute, so an unset
        /// value is allowed.
        /// </summary>
        private Nullable<int> _tefdialIdGP;
        private int _tipo;
        private bool _usaPagSitef;
        
        public ConfigTef() {
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe a Descrição")]
        [StringLengthAttribute(50)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // The inequality test comes first, so assigning an equal string (compared by
                // value) raises no events and skips validation. Changing is raised before the
                // field is overwritten, so the framework is told while the old value is still in
                // place.
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    // Validation runs before the assignment, so a null or empty string (which
                    // Required rejects by default) or one over 50 characters is checked before it
                    // can reach the field.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// The arguments are the association name, this side's key and the other side's key.
        /// IsForeignKey is absent, so the child entities hold the idConfigTef value.
        /// </summary>
        [AssociationAttribute("ConfigTef_FormaPagamento", "idConfigTef", "idConfigTef")]
        [XmlIgnoreAttribute()]
        public EntityCollection<FormaPagamento> FormaPagamento {
            get {
                if ((this._formaPagamento == null)) {
                    // The filter decides which loaded FormaPagamento entities belong to this
                    // collection. The attach and detach callbacks run when items are added or
                    // removed and set or clear the child's back-reference.
                    this._formaPagamento = new EntityCollection<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento, this.AttachFormaPagamento, this.DetachFormaPagamento);
                }
                return this._formaPagamento;
            }
        }
        
        /// <summary>
        /// This is the key. Editable(false, AllowInitialValue=true) lets it receive a first value
        /// but marks it as not editable afterwards. RoundtripOriginal sends its original value back
        /// with updates.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o ID")]
        [RoundtripOriginalAttribute()]
        public int idConfigTef {
            get {
                return this._idConfigTef;
            }
            set {
                // Unlike the non-key setters, this one raises only RaisePropertyChanged, without
                // the RaiseDataMemberChanging/Changed pair.
                if ((this._idConfigTef != value)) {
                    this.ValidateProperty("idConfigTef", value);
                    this._idConfigTef = value;
                    this.RaisePropertyChanged("idConfigTef");
                }
            }
        }
        
        [AssociationAttribute("ConfigTef_PagamentosCupomFiscal", "idConfigTef", "idConfigTef")]
        [XmlIgnoreAttribute()]
        public EntityCollection<PagamentosCupomFiscal> PagamentosCupomFiscal {
            get {
                if ((this._pagamentosCupomFiscal == null)) {
                    this._pagamentosCupomFiscal = new EntityCollection<PagamentosCupomFiscal>(this, "PagamentosCupomFiscal", this.FilterPagamentosCupomFiscal, this.AttachPagamentosCupomFiscal, this.DetachPagamentosCupomFiscal);
                }
                return this._pagamentosCupomFiscal;
            }
        }
        
        /// <summary>
        /// Optional, with a limit of 200 characters instead of 50, so null or empty passes
        /// validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(200)]
        public string paramIniciaSiTef {
            get {
                return this._paramIniciaSiTef;
            }
            set {
                if ((this._paramIniciaSiTef != value)) {
                    this.RaiseDataMemberChanging("paramIniciaSiTef");
                    this.ValidateProperty("paramIniciaSiTef", value);
                    this._paramIniciaSiTef = value;
                    this.RaiseDataMemberChanged("paramIniciaSiTef");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o SiTef IP1")]
        [StringLengthAttribute(50)]
        public string sitefIP1 {
            get {
                return this._sitefIP1;
            }
            set {
                if ((this._sitefIP1 != value)) {
                    this.RaiseDataMemberChanging("sitefIP1");
                    this.ValidateProperty("sitefIP1", value);
                    this._sitefIP1 = value;
                    this.RaiseDataMemberChanged("sitefIP1");
                }
            }
        }
        
        /// <summary>
        /// Unlike sitefIP1, this one has no Required attribute, so it may stay null.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string sitefIPAtual {
            get {
                return this._sitefIPAtual;
            }
            set {
                if ((this._sitefIPAtual != value)) {
                    this.RaiseDataMemberChanging("sitefIPAtual");
                    this.ValidateProperty("sitefIPAtual", value);
                    this._sitefIPAtual = value;
                    this.RaiseDataMemberChanged("sitefIPAtual");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o Sitef da Loja")]
        [StringLengthAttribute(50)]
        public string sitefLoja {
            get {
                return this._sitefLoja;
            }
            set {
                if ((this._sitefLoja != value)) {
                    this.RaiseDataMemberChanging("sitefLoja");
                    this.ValidateProperty("sitefLoja", value);
                    this._sitefLoja = value;
                    this.RaiseDataMemberChanged("sitefLoja");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o Sitef Terminal")]
        [StringLengthAttribute(50)]
        public string sitefTerminal {
            get {
                return this._sitefTerminal;
            }
            set {
                if ((this._sitefTerminal != value)) {
                    this.RaiseDataMemberChanging("sitefTerminal");
                    this.ValidateProperty("sitefTerminal", value);
                    this._sitefTerminal = value;
                    this.RaiseDataMemberChanged("sitefTerminal");
                }
            }
        }
        
        [AssociationAttribute("ConfigTef_TEFDial", "idConfigTef", "idConfigTef")]
        [XmlIgnoreAttribute()]
        public EntityCollection<TEFDial> TEFDial {
            get {
                if ((this._tefDial == null)) {
                    this._tefDial = new EntityCollection<TEFDial>(this, "TEFDial", this.FilterTEFDial, this.AttachTEFDial, this.DetachTEFDial);
                }
                return this._tefDial;
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o Diretorio de Backup")]
        [StringLengthAttribute(50)]
        public string tefdialDirBackup {
            get {
                return this._tefdialDirBackup;
            }
            set {
                if ((this._tefdialDirBackup != value)) {
                    this.RaiseDataMemberChanging("tefdialDirBackup");
                    this.ValidateProperty("tefdialDirBackup", value);
                    this._tefdialDirBackup = value;
                    this.RaiseDataMemberChanged("tefdialDirBackup");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o Diretorio de Requisição")]
        [StringLengthAttribute(50)]
        public string tefdialDirReq {
            get {
                return this._tefdialDirReq;
            }
            set {
                if ((this._tefdialDirReq != value)) {
                    this.RaiseDataMemberChanging("tefdialDirReq");
                    this.ValidateProperty("tefdialDirReq", value);
                    this._tefdialDirReq = value;
                    this.RaiseDataMemberChanged("tefdialDirReq");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o Diretorio de Resposta")]
        [StringLengthAttribute(50)]
        public string tefdialDirResp {
            get {
                return this._tefdialDirResp;
            }
            set {
                if ((this._tefdialDirResp != value)) {
                    this.RaiseDataMemberChanging("tefdialDirResp");
                    this.ValidateProperty("tefdialDirResp", value);
                    this._tefdialDirResp = value;
                    this.RaiseDataMemberChanged("tefdialDirResp");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> tefdialIdGP {
            get {
                return this._tefdialIdGP;
            }
            set {
                // This is a lifted nullable comparison: null to null counts as equal and raises
                // nothing, while null to 0 counts as a change and raises both events.
                if ((this._tefdialIdGP != value)) {
                    this.RaiseDataMemberChanging("tefdialIdGP");
                    this.ValidateProperty("tefdialIdGP", value);
                    this._tefdialIdGP = value;
                    this.RaiseDataMemberChanged("tefdialIdGP");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe o Tipo")]
        public int tipo {
            get {
                return this._tipo;
            }
            set {
                if ((this._tipo != value)) {
                    this.RaiseDataMemberChanging("tipo");
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessage="Informe se Usa Pagamento sugerido pelo SiTef")]
        public bool usaPagSitef {
            get {
                return this._usaPagSitef;
            }
            set {
                if ((this._usaPagSitef != value)) {
                    this.RaiseDataMemberChanging("usaPagSitef");
                    this.ValidateProperty("usaPagSitef", value);
                    this._usaPagSitef = value;
                    this.RaiseDataMemberChanged("usaPagSitef");
                }
            }
        }
        
        /// <summary>
        /// The FormaPagamento collection calls this when an entity is added, pointing that entity's
        /// ConfigTef reference at this instance.
        /// </summary>
        private void AttachFormaPagamento(FormaPagamento entity) {
            entity.ConfigTef = this;
        }
        
        /// <summary>
        /// The collection calls this on removal, clearing the removed entity's ConfigTef reference.
        /// </summary>
        private void DetachFormaPagamento(FormaPagamento entity) {
            entity.ConfigTef = null;
        }
        
        /// <summary>
        /// Decides membership: a FormaPagamento whose idConfigTef is 3 appears only in the
        /// collection of the ConfigTef whose idConfigTef is also 3.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity) {
            return (entity.idConfigTef == this.idConfigTef);
        }
        
        private void AttachPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            entity.ConfigTef = this;
        }
        
        private void DetachPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            entity.ConfigTef = null;
        }
        
        /// <summary>
        /// The same key-equality rule as FilterFormaPagamento, applied to PagamentosCupomFiscal.
        /// </summary>
        private bool FilterPagamentosCupomFiscal(PagamentosCupomFiscal entity) {
            return (entity.idConfigTef == this.idConfigTef);
        }
        
        private void AttachTEFDial(TEFDial entity) {
            entity.ConfigTef = this;
        }
        
        private void DetachTEFDial(TEFDial entity) {
            entity.ConfigTef = null;
        }
        
        /// <summary>
        /// The same key-equality rule, applied to TEFDial entries.
        /// </summary>
        private bool FilterTEFDial(TEFDial entity) {
            return (entity.idConfigTef == this.idConfigTef);
        }
        
        /// <summary>
        /// Returns the key field boxed as an object. RIA Services uses it to tell instances apart,
        /// so two ConfigTef objects with idConfigTef 5 count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._idConfigTef;
        }
    }
    
    /// <summary>
    /// Models a one-to-one link with Pessoa: idContador is both this entity's key and the foreign
    /// key matched against Pessoa.idPessoa.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Contador : Entity {
        /// <summary>
        /// Stored as a nullable long with no length or format attribute, so leading zeros are not
        /// kept and no digit count is checked here.
        /// </summary>
        private Nullable<long> _cnpjEmpresa;
        private string _crc;
        private Nullable<System.DateTime> _dataUltUpdate;
        private int _idContador;
        private EntityRef<Pessoa> _pessoa;
        
        public Contador() {
        }
        
        [DataMemberAttribute()]
        public Nullable<long> cnpjEmpresa {
            get {
                return this._cnpjEmpresa;
            }
            set {
                if ((this._cnpjEmpresa != value)) {
                    this.RaiseDataMemberChanging("cnpjEmpresa");
                    this.ValidateProperty("cnpjEmpresa", value);
                    this._cnpjEmpresa = value;
                    this.RaiseDataMemberChanged("cnpjEmpresa");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string crc {
            get {
                return this._crc;
            }
            set {
                if ((this._crc != value)) {
                    this.RaiseDataMemberChanging("crc");
                    this.ValidateProperty("crc", value);
                    this._crc = value;
                    this.RaiseDataMemberChanged("crc");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltUpdate {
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
        /// Unlike the other keys in this file, it has no Editable or DatabaseGenerated attribute
        /// and raises the Changing/Changed pair, because the Pessoa setter writes it.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idContador {
            get {
                return this._idContador;
            }
            set {
                if ((this._idContador != value)) {
                    this.RaiseDataMemberChanging("idContador");
                    this.ValidateProperty("idContador", value);
                    this._idContador = value;
                    this.RaiseDataMemberChanged("idContador");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side as holding the key: idContador is matched against
        /// Pessoa's idPessoa.
        /// </summary>
        [AssociationAttribute("Pessoa_Contador", "idContador", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    // Built on first read. FilterPessoa picks the loaded Pessoa whose idPessoa
                    // equals idContador, so the reference follows the key value.
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // Reading through the property rather than the field makes sure _pessoa has been
                // created before the assignments to _pessoa.Entity below.
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        // The reference is cleared before the old Pessoa drops its Contador, so
                        // this side already reads null while the other side is reset.
                        this._pessoa.Entity = null;
                        previous.Contador = null;
                    }
                    if ((value != null)) {
                        // For example, assigning a Pessoa with idPessoa 7 sets idContador to 7
                        // before the reference is stored, so FilterPessoa matches that Pessoa.
                        this.idContador = value.idPessoa;
                    }
                    else {
                        // Assigning null resets the key to 0.
                        this.idContador = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        // The other side holds a single Contador reference rather than a
                        // collection, which makes the link one-to-one.
                        value.Contador = this;
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Matches by comparing Pessoa.idPessoa with this entity's own key, not with a separate
        /// foreign-key column.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idContador);
        }
        
        /// <summary>
        /// The identity is idContador, so a Contador shares its identity value with the idPessoa of
        /// its Pessoa.
        /// </summary>
        public override object GetIdentity() {
            return this._idContador;
        }
    }
    
    /// <summary>
    /// A color record referenced by four kinds of entities through idCores. Each kind has its own
    /// collection using the same filter, attach and detach pattern.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Cores : Entity {
        private string _corFonte;
        private string _corFundo;
        private string _descricao;
        private int _idCores;
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;
        private EntityCollection<ItensDAV> _itensDAV;
        private EntityCollection<ItensPreVenda> _itensPreVenda;
        private EntityCollection<Produtos> _produtos;
        
        public Cores() {
        }
        
        /// <summary>
        /// Required is given without an ErrorMessage here, so failures report the attribute's
        /// default message rather than a custom text.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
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
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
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
        
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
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
        /// DatabaseGenerated(Identity) means the database assigns this value on insert. Until then
        /// a new instance keeps whatever value it was given, 0 by default.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idCores {
            get {
                return this._idCores;
            }
            set {
                if ((this._idCores != value)) {
                    this.ValidateProperty("idCores", value);
                    this._idCores = value;
                    this.RaisePropertyChanged("idCores");
                }
            }
        }
        
        [AssociationAttribute("Cores_ItensCupomFiscal", "idCores", "idCores")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal {
            get {
                if ((this._itensCupomFiscal == null)) {
                    // The filter matches on idCores. Adding to or removing from this collection
                    // runs AttachItensCupomFiscal or DetachItensCupomFiscal, which set or clear
                    // the item's Cores reference.
                    this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
        
        [AssociationAttribute("Cores_ItensDAV", "idCores", "idCores")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensDAV> ItensDAV {
            get {
                if ((this._itensDAV == null)) {
                    this._itensDAV = new EntityCollection<ItensDAV>(this, "ItensDAV", this.FilterItensDAV, this.AttachItensDAV, this.DetachItensDAV);
                }
                return this._itensDAV;
            }
        }
        
        [AssociationAttribute("Cores_ItensPreVenda", "idCores", "idCores")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensPreVenda> ItensPreVenda {
            get {
                if ((this._itensPreVenda == null)) {
                    this._itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
                }
                return this._itensPreVenda;
            }
        }
        
        [AssociationAttribute("Cores_Produtos", "idCores", "idCores")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Produtos> Produtos {
            get {
                if ((this._produtos == null)) {
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        /// <summary>
        /// Invoked by the collection on Add, so the added item's Cores reference points at this
        /// instance.
        /// </summary>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity) {
            entity.Cores = this;
        }
        
        /// <summary>
        /// Invoked by the collection on Remove, clearing the item's Cores reference.
        /// </summary>
        private void DetachItensCupomFiscal(ItensCupomFiscal entity) {
            entity.Cores = null;
        }
        
        /// <summary>
        /// For example, an item with idCores 2 belongs to the collection of the Cores whose idCores
        /// is 2.
        /// </summary>
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity) {
            return (entity.idCores == this.idCores);
        }
        
        private void AttachItensDAV(ItensDAV entity) {
            entity.Cores = this;
        }
        
        private void DetachItensDAV(ItensDAV entity) {
            entity.Cores = null;
        }
        
        private bool FilterItensDAV(ItensDAV entity) {
            return (entity.idCores == this.idCores);
        }
        
        private void AttachItensPreVenda(ItensPreVenda entity) {
            entity.Cores = this;
        }
        
        private void DetachItensPreVenda(ItensPreVenda entity) {
            entity.Cores = null;
        }
        
        private bool FilterItensPreVenda(ItensPreVenda entity) {
            return (entity.idCores == this.idCores);
        }
        
        /// <summary>
        /// The same attach rule as for the item collections, applied to Produtos.
        /// </summary>
        private void AttachProdutos(Produtos entity) {
            entity.Cores = this;
        }
        
        private void DetachProdutos(Produtos entity) {
            entity.Cores = null;
        }
        
        /// <summary>
        /// Produtos membership uses the same key equality as the item collections.
        /// </summary>
        private bool FilterProdutos(Produtos entity) {
            return (entity.idCores == this.idCores);
        }
        
        /// <summary>
        /// Returns the identity-generated key, so distinct new instances can share the default
        /// identity 0 until the database assigns their values.
        /// </summary>
        public override object GetIdentity() {
            return this._idCores;
        }
    }
    
    /// <summary>
    /// Holds a credit balance for one Pessoa. Many CreditosPessoa rows may reference the same
    /// Pessoa, since the key and the foreign key are separate columns.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class CreditosPessoa : Entity {
        /// <summary>
        /// A decimal with no range attribute, so zero and negative balances pass validation.
        /// </summary>
        private decimal _credito;
        private Nullable<System.DateTime> _dataUltCredito;
        private int _idCreditosPessoa;
        private int _idPessoa;
        private EntityRef<Pessoa> _pessoa;
        
        public CreditosPessoa() {
        }
        
        [DataMemberAttribute()]
        public decimal credito {
            get {
                return this._credito;
            }
            set {
                if ((this._credito != value)) {
                    this.RaiseDataMemberChanging("credito");
                    this.ValidateProperty("credito", value);
                    this._credito = value;
                    this.RaiseDataMemberChanged("credito");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltCredito {
            get {
                return this._dataUltCredito;
            }
            set {
                if ((this._dataUltCredito != value)) {
                    this.RaiseDataMemberChanging("dataUltCredito");
                    this.ValidateProperty("dataUltCredito", value);
                    this._dataUltCredito = value;
                    this.RaiseDataMemberChanged("dataUltCredito");
                }
            }
        }
        
        /// <summary>
        /// The record's own identity-generated key, independent of the Pessoa it belongs to.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idCreditosPessoa {
            get {
                return this._idCreditosPessoa;
            }
            set {
                if ((this._idCreditosPessoa != value)) {
                    this.ValidateProperty("idCreditosPessoa", value);
                    this._idCreditosPessoa = value;
                    this.RaisePropertyChanged("idCreditosPessoa");
                }
            }
        }
        
        /// <summary>
        /// Holds the foreign key to Pessoa and is written by the Pessoa setter. RoundtripOriginal
        /// sends its original value back with updates even though it is not the key.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                if ((this._idPessoa != value)) {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        [AssociationAttribute("Pessoa_CreditosPessoa", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // As in Contador, reading the property first creates _pessoa if needed, so the
                // field accesses below never hit a null reference object.
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        // The old Pessoa's collection is updated after this side's reference has
                        // been cleared, so the reference already reads null during the removal.
                        previous.CreditosPessoa.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, assigning a Pessoa with idPessoa 12 sets idPessoa to 12,
                        // and FilterPessoa then matches that Pessoa. Assigning null sets it to 0.
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        // Adding to the new Pessoa's collection happens after _pessoa.Entity holds
                        // value, so the reference already reads the new owner during the add.
                        value.CreditosPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Compares the Pessoa's key with this record's foreign-key field, not with its own key.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// The identity is idCreditosPessoa rather than idPessoa, which is what allows several
        /// credit records for one Pessoa to coexist.
        /// </summary>
        public override object GetIdentity() {
            return this._idCreditosPessoa;
        }
    }
}
