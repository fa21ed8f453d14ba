/*
 * Holds one point-of-sale configuration record as a WCF RIA Services client entity. Its settings
 * are plain data members. Its links to AcessoCuponsAju, ECF, FormaPagamento and
 * NaturezaOperacaoNFE are foreign-key references built lazily from EntityRef objects, which find
 * the target by matching id values. ProdutosBase and ArquivosPontoVenda are child collections
 * whose attach and detach callbacks set each child's PontoVenda back to this record. Each
 * reference setter writes the foreign-key id before storing the entity and then adds this record
 * to the target's PontoVenda collection, so both sides of the link stay in step. Warning 1591, a
 * missing XML comment on a public member, is silenced for the file and restored at its end.
 */
#pragma warning disable 1591

namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'PontoVenda' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PontoVenda : Entity {
        
        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PontoVenda"/> class.
        /// </summary>
        public PontoVenda() {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the 'abrirPDVInicio' value.
        /// </summary>
        [DataMember()]
        public bool abrirPDVInicio {
            // Returns the stored flag as is. A new instance starts with false, the default for
            // bool.
            get {
                return this._abrirPDVInicio;
            }
            // Every scalar setter in this class follows the same pattern: compare the values,
            // raise the changing event, validate, assign, then raise the changed event.
            set {
                // When the value is unchanged, nothing runs: no validation, no change events, and
                // no dirty marking of the entity.
                if ((this._abrirPDVInicio != value)) {
                    // Raised before the field changes so the base Entity can note the member as
                    // modified while the old value is still in place.
                    this.RaiseDataMemberChanging("abrirPDVInicio");
                    // Runs the property's validation attributes against the incoming value before
                    // the field is overwritten.
                    this.ValidateProperty("abrirPDVInicio", value);
                    this._abrirPDVInicio = value;
                    // Signals the new value to change tracking and to bindings after the field
                    // holds it.
                    this.RaiseDataMemberChanged("abrirPDVInicio");
                }
            }
        }
        private bool _abrirPDVInicio;
        
        /// <summary>
        /// Gets or sets the 'AcessoCuponsAju' value.
        /// </summary>
        [Association(@"AcessoCuponsAju_PontoVenda", "idAcessoCuponsAju", "idAcessoCuponsAju", IsForeignKey=true)]
        [XmlIgnore()]
        public AcessoCuponsAju AcessoCuponsAju {
            // The EntityRef is created on first read rather than in the constructor, so a record
            // that never touches this link never allocates one.
            get {
                if ((this._acessoCuponsAju == null)) {
                    // The EntityRef uses FilterAcessoCuponsAju to choose, among loaded
                    // AcessoCuponsAju entities, the one whose id equals this record's
                    // idAcessoCuponsAju.
                    this._acessoCuponsAju = new EntityRef<AcessoCuponsAju>(this, "AcessoCuponsAju", this.FilterAcessoCuponsAju);
                }
                return this._acessoCuponsAju.Entity;
            }
            set {
                // The comparison reads through the getter, which also ensures _acessoCuponsAju
                // exists before the later lines write to its Entity.
                if ((this.AcessoCuponsAju != value)) {
                    AcessoCuponsAju previousValue = this.AcessoCuponsAju;
                    this.ValidateProperty("AcessoCuponsAju", value);
                    // The old target is unlinked on both sides first, so it does not keep this
                    // record in its PontoVenda collection after the switch.
                    if ((previousValue != null)) {
                        this._acessoCuponsAju.Entity = null;
                        previousValue.PontoVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied before the EntityRef is given the new entity. That way
                        // FilterAcessoCuponsAju already matches it; for example, a value whose id
                        // is 7 makes idAcessoCuponsAju 7 first.
                        this.idAcessoCuponsAju = value.idAcessoCuponsAju;
                    }
                    else {
                        // Assigning null clears the foreign key to null, because this link is
                        // optional.
                        this.idAcessoCuponsAju = default(Nullable<int>);
                    }
                    // The entity is stored only after the key matches it, and only then is this
                    // record added to the new target's PontoVenda collection.
                    this._acessoCuponsAju.Entity = value;
                    if ((value != null)) {
                        value.PontoVenda.Add(this);
                    }
                    // Only a property change is raised here. The association itself is not a data
                    // member, and the id setter already raised the data-member events when the key
                    // changed.
                    this.RaisePropertyChanged("AcessoCuponsAju");
                }
            }
        }
        /// <summary>
        /// Stays null until AcessoCuponsAju is first read or written.
        /// </summary>
        private EntityRef<AcessoCuponsAju> _acessoCuponsAju;
        
        /// <summary>
        /// Gets or sets the 'confirmaDocNoCupom' value.
        /// </summary>
        [DataMember()]
        public bool confirmaDocNoCupom {
            // Returns the stored flag; false until it is set.
            get {
                return this._confirmaDocNoCupom;
            }
            set {
                // Nothing happens when the value is unchanged, so rebinding the same value leaves
                // the entity unmodified.
                if ((this._confirmaDocNoCupom != value)) {
                    this.RaiseDataMemberChanging("confirmaDocNoCupom");
                    this.ValidateProperty("confirmaDocNoCupom", value);
                    this._confirmaDocNoCupom = value;
                    this.RaiseDataMemberChanged("confirmaDocNoCupom");
                }
            }
        }
        private bool _confirmaDocNoCupom;
        
        /// <summary>
        /// Gets or sets the 'confirmaFecharVenda' value.
        /// </summary>
        [DataMember()]
        public bool confirmaFecharVenda {
            // Returns the stored flag; false until it is set.
            get {
                return this._confirmaFecharVenda;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._confirmaFecharVenda != value)) {
                    this.RaiseDataMemberChanging("confirmaFecharVenda");
                    this.ValidateProperty("confirmaFecharVenda", value);
                    this._confirmaFecharVenda = value;
                    this.RaiseDataMemberChanged("confirmaFecharVenda");
                }
            }
        }
        private bool _confirmaFecharVenda;
        
        /// <summary>
        /// Gets or sets the 'confirmaSemVendedor' value.
        /// </summary>
        [DataMember()]
        public bool confirmaSemVendedor {
            // Returns the stored flag; false until it is set.
            get {
                return this._confirmaSemVendedor;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._confirmaSemVendedor != value)) {
                    this.RaiseDataMemberChanging("confirmaSemVendedor");
                    this.ValidateProperty("confirmaSemVendedor", value);
                    this._confirmaSemVendedor = value;
                    this.RaiseDataMemberChanged("confirmaSemVendedor");
                }
            }
        }
        private bool _confirmaSemVendedor;
        
        /// <summary>
        /// Gets or sets the 'dataUltSenha' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> dataUltSenha {
            // Nullable, so null stands for "no value recorded".
            get {
                return this._dataUltSenha;
            }
            set {
                // Nullable comparison treats two nulls as equal, so setting null over null does
                // nothing.
                if ((this._dataUltSenha != value)) {
                    this.RaiseDataMemberChanging("dataUltSenha");
                    this.ValidateProperty("dataUltSenha", value);
                    this._dataUltSenha = value;
                    this.RaiseDataMemberChanged("dataUltSenha");
                }
            }
        }
        private System.Nullable<System.DateTime> _dataUltSenha;
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe a Descrição")]
        [StringLength(50)]
        public string descricao {
            // Returns the stored description, which may be null on a new instance even though it
            // is marked Required.
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    // The Required and StringLength(50) attributes are checked here, so an empty
                    // value or a value longer than 50 characters is flagged against descricao.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        private string _descricao;
        
        /// <summary>
        /// Gets or sets the 'ECF' value.
        /// </summary>
        [Association(@"ECF_PontoVenda", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF {
            // Lazily builds the ECF reference. FilterECF matches on the non-nullable idECF.
            get {
                if ((this._ecf == null)) {
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set {
                // Reading through the getter ensures _ecf exists before its Entity is assigned.
                if ((this.ECF != value)) {
                    ECF previousValue = this.ECF;
                    this.ValidateProperty("ECF", value);
                    // The previous ECF loses this record from its PontoVenda collection before the
                    // new link is made.
                    if ((previousValue != null)) {
                        this._ecf.Entity = null;
                        previousValue.PontoVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied first, so FilterECF matches the entity that is stored
                        // next.
                        this.idECF = value.idECF;
                    }
                    else {
                        // idECF is a plain int, so clearing the link sets the key to 0, not null.
                        // FilterECF would then match only an ECF whose idECF is 0.
                        this.idECF = default(int);
                    }
                    this._ecf.Entity = value;
                    if ((value != null)) {
                        // Adds this record to the new ECF's PontoVenda collection after both the
                        // key and the reference are set.
                        value.PontoVenda.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        /// <summary>
        /// Null until ECF is first read or written.
        /// </summary>
        private EntityRef<ECF> _ecf;
        
        /// <summary>
        /// Gets or sets the 'forcarEscolhaVendedorPrimeiro' value.
        /// </summary>
        [DataMember()]
        public bool forcarEscolhaVendedorPrimeiro {
            // Returns the stored flag; false until it is set.
            get {
                return this._forcarEscolhaVendedorPrimeiro;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._forcarEscolhaVendedorPrimeiro != value)) {
                    this.RaiseDataMemberChanging("forcarEscolhaVendedorPrimeiro");
                    this.ValidateProperty("forcarEscolhaVendedorPrimeiro", value);
                    this._forcarEscolhaVendedorPrimeiro = value;
                    this.RaiseDataMemberChanged("forcarEscolhaVendedorPrimeiro");
                }
            }
        }
        private bool _forcarEscolhaVendedorPrimeiro;
        
        /// <summary>
        /// Gets or sets the 'FormaPagamento' value.
        /// </summary>
        [Association(@"FormaPagamento_PontoVenda", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [XmlIgnore()]
        public FormaPagamento FormaPagamento {
            // Lazily builds the FormaPagamento reference, filtered by the nullable
            // idFormaPagamento.
            get {
                if ((this._formaPagamento == null)) {
                    this._formaPagamento = new EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            set {
                // The getter call here also makes sure _formaPagamento is created before it is
                // used below.
                if ((this.FormaPagamento != value)) {
                    FormaPagamento previousValue = this.FormaPagamento;
                    this.ValidateProperty("FormaPagamento", value);
                    // Detaches the old payment form on both sides before linking the new one.
                    if ((previousValue != null)) {
                        this._formaPagamento.Entity = null;
                        previousValue.PontoVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is stored, so
                        // FilterFormaPagamento matches it.
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else {
                        // Clearing the link leaves idFormaPagamento null.
                        this.idFormaPagamento = default(Nullable<int>);
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null)) {
                        // Registers this record in the new target's PontoVenda collection.
                        value.PontoVenda.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        private EntityRef<FormaPagamento> _formaPagamento;
        
        /// <summary>
        /// Gets or sets the 'idAcessoCuponsAju' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idAcessoCuponsAju {
            // RoundtripOriginal keeps the original value of this foreign key, so it is sent back
            // alongside the current value when changes are submitted.
            get {
                return this._idAcessoCuponsAju;
            }
            set {
                // Writing the key directly does not touch the AcessoCuponsAju reference. The
                // EntityRef resolves the matching entity through its filter.
                if ((this._idAcessoCuponsAju != value)) {
                    this.RaiseDataMemberChanging("idAcessoCuponsAju");
                    this.ValidateProperty("idAcessoCuponsAju", value);
                    this._idAcessoCuponsAju = value;
                    this.RaiseDataMemberChanged("idAcessoCuponsAju");
                }
            }
        }
        private System.Nullable<int> _idAcessoCuponsAju;
        
        /// <summary>
        /// Gets or sets the 'idECF' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idECF {
            // Non-nullable key, so 0 is what an unlinked record holds.
            get {
                return this._idECF;
            }
            set {
                // Changing idECF directly raises data-member events but does not update either
                // side's PontoVenda collection; the ECF setter does that.
                if ((this._idECF != value)) {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }
        private int _idECF;
        
        /// <summary>
        /// Gets or sets the 'idFormaPagamento' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idFormaPagamento {
            // Nullable key; null means no payment form is linked.
            get {
                return this._idFormaPagamento;
            }
            set {
                // Written both by the FormaPagamento setter and by direct assignment.
                if ((this._idFormaPagamento != value)) {
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                }
            }
        }
        private System.Nullable<int> _idFormaPagamento;
        
        /// <summary>
        /// Gets or sets the 'idImpNaoFiscaisPadrao' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> idImpNaoFiscaisPadrao {
            // Unlike the other ids, this one has no association property or RoundtripOriginal
            // attribute here, so it is a plain nullable value.
            get {
                return this._idImpNaoFiscaisPadrao;
            }
            set {
                // Equal values, null included, are skipped.
                if ((this._idImpNaoFiscaisPadrao != value)) {
                    this.RaiseDataMemberChanging("idImpNaoFiscaisPadrao");
                    this.ValidateProperty("idImpNaoFiscaisPadrao", value);
                    this._idImpNaoFiscaisPadrao = value;
                    this.RaiseDataMemberChanged("idImpNaoFiscaisPadrao");
                }
            }
        }
        private System.Nullable<int> _idImpNaoFiscaisPadrao;
        
        /// <summary>
        /// Gets or sets the 'idNaturezaOperacaoNFE' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> idNaturezaOperacaoNFE {
            // Foreign key for NaturezaOperacaoNFE; RoundtripOriginal sends its original value back
            // with updates.
            get {
                return this._idNaturezaOperacaoNFE;
            }
            set {
                // Set by the NaturezaOperacaoNFE setter or directly; a direct write leaves the
                // collections unchanged.
                if ((this._idNaturezaOperacaoNFE != value)) {
                    this.RaiseDataMemberChanging("idNaturezaOperacaoNFE");
                    this.ValidateProperty("idNaturezaOperacaoNFE", value);
                    this._idNaturezaOperacaoNFE = value;
                    this.RaiseDataMemberChanged("idNaturezaOperacaoNFE");
                }
            }
        }
        private System.Nullable<int> _idNaturezaOperacaoNFE;
        
        /// <summary>
        /// Gets or sets the 'idPontoVenda' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idPontoVenda {
            // The entity key, which GetIdentity returns and the child filters compare against.
            get {
                return this._idPontoVenda;
            }
            // Editable(false, AllowInitialValue=true) allows only the initial assignment of the
            // key. This setter raises only a property change, not the changing and changed
            // data-member events that the other fields use.
            set {
                if ((this._idPontoVenda != value)) {
                    // Validation runs before assignment, so the Editable rule is checked against
                    // the incoming key.
                    this.ValidateProperty("idPontoVenda", value);
                    this._idPontoVenda = value;
                    this.RaisePropertyChanged("idPontoVenda");
                }
            }
        }
        /// <summary>
        /// Starts at 0 until a key is assigned.
        /// </summary>
        private int _idPontoVenda;
        
        /// <summary>
        /// Gets or sets the 'LancarDireto' value.
        /// </summary>
        [DataMember()]
        public bool LancarDireto {
            // Returns the stored flag; false until it is set.
            get {
                return this._lancarDireto;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._lancarDireto != value)) {
                    this.RaiseDataMemberChanging("LancarDireto");
                    this.ValidateProperty("LancarDireto", value);
                    this._lancarDireto = value;
                    this.RaiseDataMemberChanged("LancarDireto");
                }
            }
        }
        private bool _lancarDireto;
        
        /// <summary>
        /// Gets or sets the 'maximizar' value.
        /// </summary>
        [DataMember()]
        public bool maximizar {
            // Returns the stored flag; false until it is set.
            get {
                return this._maximizar;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._maximizar != value)) {
                    this.RaiseDataMemberChanging("maximizar");
                    this.ValidateProperty("maximizar", value);
                    this._maximizar = value;
                    this.RaiseDataMemberChanged("maximizar");
                }
            }
        }
        private bool _maximizar;
        
        /// <summary>
        /// Gets or sets the 'md5' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string md5 {
            // Optional, with no Required attribute, so null is allowed.
            get {
                return this._md5;
            }
            set {
                if ((this._md5 != value)) {
                    this.RaiseDataMemberChanging("md5");
                    // StringLength(50) is enforced here; a value longer than 50 characters is
                    // flagged.
                    this.ValidateProperty("md5", value);
                    this._md5 = value;
                    this.RaiseDataMemberChanged("md5");
                }
            }
        }
        private string _md5;
        
        /// <summary>
        /// Gets or sets the 'naoImprimirCozinha' value.
        /// </summary>
        [DataMember()]
        public bool naoImprimirCozinha {
            // Returns the stored flag; false until it is set.
            get {
                return this._naoImprimirCozinha;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._naoImprimirCozinha != value)) {
                    this.RaiseDataMemberChanging("naoImprimirCozinha");
                    this.ValidateProperty("naoImprimirCozinha", value);
                    this._naoImprimirCozinha = value;
                    this.RaiseDataMemberChanged("naoImprimirCozinha");
                }
            }
        }
        private bool _naoImprimirCozinha;
        
        /// <summary>
        /// Gets or sets the 'NaturezaOperacaoNFE' value.
        /// </summary>
        [Association(@"NaturezaOperacaoNFE_PontoVenda", "idNaturezaOperacaoNFE", "idNaturezaOperacaoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE {
            // Lazily builds the NaturezaOperacaoNFE reference, matched through
            // FilterNaturezaOperacaoNFE.
            get {
                if ((this._naturezaOperacaoNFE == null)) {
                    this._naturezaOperacaoNFE = new EntityRef<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE.Entity;
            }
            set {
                // The getter call ensures the EntityRef exists before its Entity is written.
                if ((this.NaturezaOperacaoNFE != value)) {
                    NaturezaOperacaoNFE previousValue = this.NaturezaOperacaoNFE;
                    this.ValidateProperty("NaturezaOperacaoNFE", value);
                    // The old target drops this record from its PontoVenda collection before the
                    // switch.
                    if ((previousValue != null)) {
                        this._naturezaOperacaoNFE.Entity = null;
                        previousValue.PontoVenda.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is set before the reference, so the filter agrees with the
                        // stored entity.
                        this.idNaturezaOperacaoNFE = value.idNaturezaOperacaoNFE;
                    }
                    else {
                        // Clearing the reference leaves the nullable key null.
                        this.idNaturezaOperacaoNFE = default(Nullable<int>);
                    }
                    this._naturezaOperacaoNFE.Entity = value;
                    if ((value != null)) {
                        // Adds this record to the new target's PontoVenda collection.
                        value.PontoVenda.Add(this);
                    }
                    this.RaisePropertyChanged("NaturezaOperacaoNFE");
                }
            }
        }
        private EntityRef<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        
        /// <summary>
        /// Gets or sets the 'pathApp' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe o Diretório da Aplicação")]
        [StringLength(200)]
        public string pathApp {
            // Required, so a null value is reported by validation rather than being replaced.
            get {
                return this._pathApp;
            }
            set {
                if ((this._pathApp != value)) {
                    this.RaiseDataMemberChanging("pathApp");
                    // Checks Required and the 200-character StringLength limit before the path is
                    // stored.
                    this.ValidateProperty("pathApp", value);
                    this._pathApp = value;
                    this.RaiseDataMemberChanged("pathApp");
                }
            }
        }
        private string _pathApp;
        
        /// <summary>
        /// Gets or sets the 'pathArquivosGerados' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe o Diretório dos Arquivos Gerados")]
        [StringLength(200)]
        public string pathArquivosGerados {
            // Required, with a 200-character limit, enforced in the setter.
            get {
                return this._pathArquivosGerados;
            }
            set {
                if ((this._pathArquivosGerados != value)) {
                    this.RaiseDataMemberChanging("pathArquivosGerados");
                    // An empty value or one longer than 200 characters is flagged by the
                    // validation here.
                    this.ValidateProperty("pathArquivosGerados", value);
                    this._pathArquivosGerados = value;
                    this.RaiseDataMemberChanged("pathArquivosGerados");
                }
            }
        }
        private string _pathArquivosGerados;
        
        /// <summary>
        /// Gets or sets the 'pedirMotivoCancelamento' value.
        /// </summary>
        [DataMember()]
        public bool pedirMotivoCancelamento {
            // Returns the stored flag; false until it is set.
            get {
                return this._pedirMotivoCancelamento;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._pedirMotivoCancelamento != value)) {
                    this.RaiseDataMemberChanging("pedirMotivoCancelamento");
                    this.ValidateProperty("pedirMotivoCancelamento", value);
                    this._pedirMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("pedirMotivoCancelamento");
                }
            }
        }
        private bool _pedirMotivoCancelamento;
        
        /// <summary>
        /// Gets or sets the 'persisteVendaCurrent' value.
        /// </summary>
        [DataMember()]
        public bool persisteVendaCurrent {
            // Returns the stored flag; false until it is set.
            get {
                return this._persisteVendaCurrent;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._persisteVendaCurrent != value)) {
                    this.RaiseDataMemberChanging("persisteVendaCurrent");
                    this.ValidateProperty("persisteVendaCurrent", value);
                    this._persisteVendaCurrent = value;
                    this.RaiseDataMemberChanged("persisteVendaCurrent");
                }
            }
        }
        private bool _persisteVendaCurrent;
        
        /// <summary>
        /// Gets the 'ProdutosBase' value.
        /// </summary>
        [Association(@"PontoVenda_ProdutosBase", "idPontoVenda", "idPontoVenda")]
        [XmlIgnore()]
        public EntityCollection<ProdutosBase> ProdutosBase {
            // Get-only. The collection is created on first access with a filter that picks
            // ProdutosBase rows whose idPontoVenda matches this record. Its attach and detach
            // callbacks keep each child's PontoVenda link in step when items are added or removed.
            get {
                if ((this._produtosBase == null)) {
                    this._produtosBase = new EntityCollection<ProdutosBase>(this, "ProdutosBase", this.FilterProdutosBase, this.AttachProdutosBase, this.DetachProdutosBase);
                }
                return this._produtosBase;
            }
        }
        /// <summary>
        /// Null until ProdutosBase is first read.
        /// </summary>
        private EntityCollection<ProdutosBase> _produtosBase;
        
        /// <summary>
        /// Gets or sets the 'serieNFCe' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> serieNFCe {
            // Nullable; null means no series is set.
            get {
                return this._serieNFCe;
            }
            set {
                // Nullable comparison treats two nulls as equal, so setting null over null does
                // nothing.
                if ((this._serieNFCe != value)) {
                    this.RaiseDataMemberChanging("serieNFCe");
                    this.ValidateProperty("serieNFCe", value);
                    this._serieNFCe = value;
                    this.RaiseDataMemberChanged("serieNFCe");
                }
            }
        }
        private System.Nullable<int> _serieNFCe;
        
        /// <summary>
        /// Gets or sets the 'serieNFE' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> serieNFE {
            // Nullable; null means no series is set.
            get {
                return this._serieNFE;
            }
            set {
                // Equal values, null included, are skipped.
                if ((this._serieNFE != value)) {
                    this.RaiseDataMemberChanging("serieNFE");
                    this.ValidateProperty("serieNFE", value);
                    this._serieNFE = value;
                    this.RaiseDataMemberChanged("serieNFE");
                }
            }
        }
        private System.Nullable<int> _serieNFE;
        
        /// <summary>
        /// Gets or sets the 'telaCheia' value.
        /// </summary>
        [DataMember()]
        public bool telaCheia {
            // Returns the stored flag; false until it is set.
            get {
                return this._telaCheia;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._telaCheia != value)) {
                    this.RaiseDataMemberChanging("telaCheia");
                    this.ValidateProperty("telaCheia", value);
                    this._telaCheia = value;
                    this.RaiseDataMemberChanged("telaCheia");
                }
            }
        }
        private bool _telaCheia;
        
        /// <summary>
        /// Gets or sets the 'tipoPrecoProduto' value.
        /// </summary>
        [DataMember()]
        public int tipoPrecoProduto {
            // A plain int that starts at 0; no range is enforced here.
            get {
                return this._tipoPrecoProduto;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._tipoPrecoProduto != value)) {
                    this.RaiseDataMemberChanging("tipoPrecoProduto");
                    this.ValidateProperty("tipoPrecoProduto", value);
                    this._tipoPrecoProduto = value;
                    this.RaiseDataMemberChanged("tipoPrecoProduto");
                }
            }
        }
        private int _tipoPrecoProduto;
        
        /// <summary>
        /// Gets or sets the 'toleranciaFechamento' value.
        /// </summary>
        [DataMember()]
        public decimal toleranciaFechamento {
            // Decimal that starts at 0; no range attribute limits it.
            get {
                return this._toleranciaFechamento;
            }
            set {
                // Decimal equality compares values, so 1.0 and 1.00 count as equal and cause no
                // change.
                if ((this._toleranciaFechamento != value)) {
                    this.RaiseDataMemberChanging("toleranciaFechamento");
                    this.ValidateProperty("toleranciaFechamento", value);
                    this._toleranciaFechamento = value;
                    this.RaiseDataMemberChanged("toleranciaFechamento");
                }
            }
        }
        private decimal _toleranciaFechamento;
        
        /// <summary>
        /// Gets or sets the 'trocoFica' value.
        /// </summary>
        [DataMember()]
        public decimal trocoFica {
            // Decimal that starts at 0; no range attribute limits it.
            get {
                return this._trocoFica;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._trocoFica != value)) {
                    this.RaiseDataMemberChanging("trocoFica");
                    this.ValidateProperty("trocoFica", value);
                    this._trocoFica = value;
                    this.RaiseDataMemberChanged("trocoFica");
                }
            }
        }
        private decimal _trocoFica;
        
        /// <summary>
        /// Gets or sets the 'ultimaSenha' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ultimaSenha {
            // Nullable; null means no value has been recorded.
            get {
                return this._ultimaSenha;
            }
            set {
                // Equal values, null included, are skipped.
                if ((this._ultimaSenha != value)) {
                    this.RaiseDataMemberChanging("ultimaSenha");
                    this.ValidateProperty("ultimaSenha", value);
                    this._ultimaSenha = value;
                    this.RaiseDataMemberChanged("ultimaSenha");
                }
            }
        }
        private System.Nullable<int> _ultimaSenha;
        
        /// <summary>
        /// Gets or sets the 'usarECFDefault' value.
        /// </summary>
        [DataMember()]
        public bool usarECFDefault {
            // Returns the stored flag; false until it is set.
            get {
                return this._usarECFDefault;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._usarECFDefault != value)) {
                    this.RaiseDataMemberChanging("usarECFDefault");
                    this.ValidateProperty("usarECFDefault", value);
                    this._usarECFDefault = value;
                    this.RaiseDataMemberChanged("usarECFDefault");
                }
            }
        }
        private bool _usarECFDefault;
        
        /// <summary>
        /// Gets or sets the 'usarSQLite' value.
        /// </summary>
        [DataMember()]
        public bool usarSQLite {
            // Returns the stored flag; false until it is set.
            get {
                return this._usarSQLite;
            }
            set {
                // Equal values are skipped, so no validation or change notification takes place.
                if ((this._usarSQLite != value)) {
                    this.RaiseDataMemberChanging("usarSQLite");
                    this.ValidateProperty("usarSQLite", value);
                    this._usarSQLite = value;
                    this.RaiseDataMemberChanged("usarSQLite");
                }
            }
        }
        private bool _usarSQLite;
        
        /// <summary>
        /// Gets or sets the 'usuarioOperador' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string usuarioOperador {
            // Optional, so null is allowed.
            get {
                return this._usuarioOperador;
            }
            set {
                if ((this._usuarioOperador != value)) {
                    this.RaiseDataMemberChanging("usuarioOperador");
                    // StringLength(200) is checked here; a longer value is flagged.
                    this.ValidateProperty("usuarioOperador", value);
                    this._usuarioOperador = value;
                    this.RaiseDataMemberChanged("usuarioOperador");
                }
            }
        }
        private string _usuarioOperador;
        
        #endregion
        
        #region Association Filters
        
        /// <summary>
        /// EntityRef calls this for candidate entities. It is a match only when the ids are equal
        /// under C# lifted equality on the nullable key.
        /// </summary>
        private bool FilterAcessoCuponsAju(AcessoCuponsAju entity) {
            return (entity.idAcessoCuponsAju == this.idAcessoCuponsAju);
        }
        
        /// <summary>
        /// Compares two plain ints, so an unlinked record, with an idECF of 0, matches only an ECF
        /// whose id is 0.
        /// </summary>
        private bool FilterECF(ECF entity) {
            return (entity.idECF == this.idECF);
        }
        
        /// <summary>
        /// Matches the payment form whose id equals the nullable idFormaPagamento.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity) {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }
        
        /// <summary>
        /// Matches the nature-of-operation entity by its id.
        /// </summary>
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            return (entity.idNaturezaOperacaoNFE == this.idNaturezaOperacaoNFE);
        }
        
        /// <summary>
        /// Called when a ProdutosBase is added to the collection. Setting the child's PontoVenda
        /// leaves the key update and the reverse link to that setter.
        /// </summary>
        private void AttachProdutosBase(ProdutosBase entity) {
            entity.PontoVenda = this;
        }
        
        /// <summary>
        /// Called on removal. Clearing the child's PontoVenda unlinks it from this record.
        /// </summary>
        private void DetachProdutosBase(ProdutosBase entity) {
            entity.PontoVenda = null;
        }
        
        /// <summary>
        /// Decides which loaded ProdutosBase rows belong to this record by comparing idPontoVenda.
        /// </summary>
        private bool FilterProdutosBase(ProdutosBase entity) {
            return (entity.idPontoVenda == this.idPontoVenda);
        }
        
        #endregion

        #region Identity
    
        /// <summary>
        /// Returns the boxed key value. Two instances with the same idPontoVenda therefore report
        /// the same identity.
        /// </summary>
        public override object GetIdentity() {
            return this._idPontoVenda;
        }
    
        #endregion
        
        [Association("PontoVenda_ArquivosPontoVenda", "idPontoVenda", "idPontoVenda")]
        [XmlIgnore()]
        public EntityCollection<ArquivosPontoVenda> ArquivosPontoVenda {
            // Lazily creates the ArquivosPontoVenda collection. It uses the same
            // filter-attach-detach arrangement as ProdutosBase, keyed on idPontoVenda.
            get {
                if ((this._arquivosPontoVenda == null)) {
                    this._arquivosPontoVenda = new EntityCollection<ArquivosPontoVenda>(this, "ArquivosPontoVenda", this.FilterArquivosPontoVenda, this.AttachArquivosPontoVenda, this.DetachArquivosPontoVenda);
                }
                return this._arquivosPontoVenda;
            }
        }
        
        /// <summary>
        /// Null until ArquivosPontoVenda is first read.
        /// </summary>
        private EntityCollection<ArquivosPontoVenda> _arquivosPontoVenda;
        
        /// <summary>
        /// Runs on add and links the file record back to this record through its PontoVenda setter.
        /// </summary>
        private void AttachArquivosPontoVenda(ArquivosPontoVenda entity) {
            entity.PontoVenda = this;
        }
        
        /// <summary>
        /// Runs on remove and clears the file record's PontoVenda.
        /// </summary>
        private void DetachArquivosPontoVenda(ArquivosPontoVenda entity) {
            entity.PontoVenda = null;
        }
        
        /// <summary>
        /// Picks the loaded file records whose idPontoVenda equals this record's key.
        /// </summary>
        private bool FilterArquivosPontoVenda(ArquivosPontoVenda entity) {
            return (entity.idPontoVenda == this.idPontoVenda);
        }
    }
}

#pragma warning restore 1591
