/*
 * Client-side RIA Services entity holding one record with a binary attachment, several short
 * string fields capped by StringLength and optional integer fields, linked to one parent NFE
 * through the integer foreign key idNFE. Every data setter except the key's follows the same
 * order. It skips unchanged values, raises the changing notification, validates the incoming
 * value, stores it, then raises the changed notification, so the base Entity can track the edit.
 * The NFE property finds its parent lazily through an EntityRef that searches with FilterNFE. Its
 * setter keeps idNFE, that reference and the parent's ArquivosNFE collection in step, and
 * GetIdentity hands the key to the base class.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Classe que representa a entidade ArquivosNFE.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ArquivosNFE : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Binary attachment content; unlike the string fields it carries no length attribute, so
        /// validation puts no size limit on it.
        /// </summary>
        private byte[] _anexo;
        
        /// <summary>
        /// ano, mes, numero, serie and tipo are nullable ints, so null means no value and is kept
        /// distinct from 0.
        /// </summary>
        private System.Nullable<int> _ano;
        
        private string _chaveAcessoCTe;
        
        private string _chaveAcessoNFe;
        
        private string _codigoUF;
        
        private string _coo;
        
        private string _descricao;
        
        private string _documento;
        
        /// <summary>
        /// Primary key backing field; it stays 0 on a new instance because the constructor sets
        /// nothing, until a value is assigned.
        /// </summary>
        private int _idArquivosNFE;
        
        /// <summary>
        /// Foreign key to NFE held as a plain int, so unlinking the parent writes 0 here rather
        /// than null.
        /// </summary>
        private int _idNFE;
        
        private string _ie;
        
        private System.Nullable<int> _mes;
        
        private string _modelo;
        
        private string _modeloECF;
        
        /// <summary>
        /// Created lazily by the NFE getter; the NFE setter reads through that getter first, so
        /// this field is never null when the setter writes to it.
        /// </summary>
        private EntityRef<NFE> _nfe;
        
        private System.Nullable<int> _numero;
        
        private string _numeroECF;
        
        private string _obs;
        
        private System.Nullable<int> _serie;
        
        private System.Nullable<int> _tipo;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public ArquivosNFE() {
        }
        
        /// <summary>
        /// Propriedade anexo com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public byte[] anexo {
            get {
                return _anexo;
            }
            set {
                // For arrays != compares references: assigning a new array with identical bytes
                // still raises the events and counts as an edit, while assigning the same instance
                // again does nothing.
                if ((_anexo != value)) {
                    // The changing notification comes before the field is overwritten so the base
                    // Entity can record the state prior to the edit.
                    RaiseDataMemberChanging("anexo");
                    // Validation sees the incoming value before it is stored, checked against the
                    // attributes on this property.
                    ValidateProperty("anexo", value);
                    _anexo = value;
                    RaiseDataMemberChanged("anexo");
                }
            }
        }
        
        /// <summary>
        /// Propriedade ano com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ano {
            get {
                return _ano;
            }
            set {
                // Lifted nullable comparison: null to null counts as equal and raises nothing,
                // while null to 0 counts as a change.
                if ((_ano != value)) {
                    RaiseDataMemberChanging("ano");
                    ValidateProperty("ano", value);
                    _ano = value;
                    RaiseDataMemberChanged("ano");
                }
            }
        }
        
        /// <summary>
        /// Propriedade chaveAcessoCTe com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        public string chaveAcessoCTe {
            get {
                return _chaveAcessoCTe;
            }
            set {
                if ((_chaveAcessoCTe != value)) {
                    RaiseDataMemberChanging("chaveAcessoCTe");
                    // StringLength(50) is applied to the incoming value here, so a 51-character
                    // key fails validation before it reaches the field.
                    ValidateProperty("chaveAcessoCTe", value);
                    _chaveAcessoCTe = value;
                    RaiseDataMemberChanged("chaveAcessoCTe");
                }
            }
        }
        
        /// <summary>
        /// Propriedade chaveAcessoNFe com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        public string chaveAcessoNFe {
            get {
                return _chaveAcessoNFe;
            }
            set {
                if ((_chaveAcessoNFe != value)) {
                    RaiseDataMemberChanging("chaveAcessoNFe");
                    ValidateProperty("chaveAcessoNFe", value);
                    _chaveAcessoNFe = value;
                    RaiseDataMemberChanged("chaveAcessoNFe");
                }
            }
        }
        
        /// <summary>
        /// Propriedade codigoUF com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(2)]
        [DataMember()]
        public string codigoUF {
            get {
                return _codigoUF;
            }
            set {
                if ((_codigoUF != value)) {
                    RaiseDataMemberChanging("codigoUF");
                    // StringLength(2) applies here; a 3-character code fails validation.
                    ValidateProperty("codigoUF", value);
                    _codigoUF = value;
                    RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        /// <summary>
        /// Propriedade coo com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(6)]
        [DataMember()]
        public string coo {
            get {
                return _coo;
            }
            set {
                if ((_coo != value)) {
                    RaiseDataMemberChanging("coo");
                    // Capped at 6 characters by StringLength(6).
                    ValidateProperty("coo", value);
                    _coo = value;
                    RaiseDataMemberChanged("coo");
                }
            }
        }
        
        /// <summary>
        /// Propriedade descricao com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                if ((_descricao != value)) {
                    RaiseDataMemberChanging("descricao");
                    // descricao and obs share the 200-character limit.
                    ValidateProperty("descricao", value);
                    _descricao = value;
                    RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Propriedade documento com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(20)]
        [DataMember()]
        public string documento {
            get {
                return _documento;
            }
            set {
                if ((_documento != value)) {
                    RaiseDataMemberChanging("documento");
                    ValidateProperty("documento", value);
                    _documento = value;
                    RaiseDataMemberChanged("documento");
                }
            }
        }
        
        /// <summary>
        /// Propriedade idArquivosNFE com suporte a edição, validação e notificação.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [DataMember()]
        public int idArquivosNFE {
            // Key property: Editable(false, AllowInitialValue=true) allows only an initial value,
            // DatabaseGenerated(Identity) marks it as filled by the database, and
            // RoundtripOriginal sends the original value back with updates.
            get {
                return _idArquivosNFE;
            }
            set {
                // Unlike the data setters, the key setter raises only PropertyChanged and skips
                // the changing and changed data-member notifications, so assigning the key is not
                // tracked as a data edit.
                if ((_idArquivosNFE != value)) {
                    ValidateProperty("idArquivosNFE", value);
                    _idArquivosNFE = value;
                    RaisePropertyChanged("idArquivosNFE");
                }
            }
        }
        
        /// <summary>
        /// Propriedade idNFE com suporte a edição, validação e notificação.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int idNFE {
            // RoundtripOriginal here means the original foreign key also travels back with updates
            // when the parent changes.
            get {
                return _idNFE;
            }
            set {
                if ((_idNFE != value)) {
                    // Setting idNFE directly changes only the key; the parent's ArquivosNFE
                    // collection is adjusted only by the NFE setter.
                    RaiseDataMemberChanging("idNFE");
                    ValidateProperty("idNFE", value);
                    _idNFE = value;
                    RaiseDataMemberChanged("idNFE");
                }
            }
        }
        
        /// <summary>
        /// Propriedade ie com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(20)]
        [DataMember()]
        public string ie {
            get {
                return _ie;
            }
            set {
                if ((_ie != value)) {
                    RaiseDataMemberChanging("ie");
                    ValidateProperty("ie", value);
                    _ie = value;
                    RaiseDataMemberChanged("ie");
                }
            }
        }
        
        /// <summary>
        /// Propriedade mes com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> mes {
            get {
                return _mes;
            }
            set {
                if ((_mes != value)) {
                    RaiseDataMemberChanging("mes");
                    ValidateProperty("mes", value);
                    _mes = value;
                    RaiseDataMemberChanged("mes");
                }
            }
        }
        
        /// <summary>
        /// Propriedade modelo com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(10)]
        [DataMember()]
        public string modelo {
            get {
                return _modelo;
            }
            set {
                if ((_modelo != value)) {
                    RaiseDataMemberChanging("modelo");
                    ValidateProperty("modelo", value);
                    _modelo = value;
                    RaiseDataMemberChanged("modelo");
                }
            }
        }
        
        /// <summary>
        /// Propriedade modeloECF com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(2)]
        [DataMember()]
        public string modeloECF {
            get {
                return _modeloECF;
            }
            set {
                if ((_modeloECF != value)) {
                    RaiseDataMemberChanging("modeloECF");
                    ValidateProperty("modeloECF", value);
                    _modeloECF = value;
                    RaiseDataMemberChanged("modeloECF");
                }
            }
        }
        
        /// <summary>
        /// Propriedade NFE com suporte a edição, validação e notificação.
        /// </summary>
        [Association("NFE_ArquivosNFE", "idNFE", "idNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NFE NFE {
            get {
                // The EntityRef is built on first access with FilterNFE as its lookup predicate
                // and reused afterwards.
                if ((this._nfe == null)) {
                    this._nfe = new System.ServiceModel.DomainServices.Client.EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                // Returns the NFE that the predicate matches, or null when no matching NFE is
                // loaded.
                return this._nfe.Entity;
            }
            set {
                // Reading through the getter also guarantees _nfe exists before the steps below
                // write to it.
                NFE previous = this.NFE;
                // Reference comparison: assigning the current parent again does nothing.
                if ((previous != value)) {
                    this.ValidateProperty("NFE", value);
                    if ((previous != null)) {
                        // The old reference is cleared first, then this entity leaves the old
                        // parent's collection, so neither side points at the other.
                        this._nfe.Entity = null;
                        previous.ArquivosNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is set so FilterNFE agrees with
                        // the new parent; a parent with idNFE 7 sets this.idNFE to 7 and raises
                        // its change events.
                        this.idNFE = value.idNFE;
                    }
                    else {
                        // Unlinking stores 0 because idNFE is a non-nullable int.
                        this.idNFE = default(int);
                    }
                    this._nfe.Entity = value;
                    if ((value != null)) {
                        // Adding this entity to the new parent's ArquivosNFE keeps the inverse
                        // collection consistent with the reference.
                        value.ArquivosNFE.Add(this);
                    }
                    // Only PropertyChanged is raised for NFE itself; the tracked change is the
                    // idNFE edit made above.
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        /// <summary>
        /// Propriedade numero com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> numero {
            get {
                return _numero;
            }
            set {
                if ((_numero != value)) {
                    RaiseDataMemberChanging("numero");
                    ValidateProperty("numero", value);
                    _numero = value;
                    RaiseDataMemberChanged("numero");
                }
            }
        }
        
        /// <summary>
        /// Propriedade numeroECF com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(3)]
        [DataMember()]
        public string numeroECF {
            get {
                return _numeroECF;
            }
            set {
                // numeroECF is capped at 3 characters, modelo at 10 and modeloECF at 2, all
                // checked during validation.
                if ((_numeroECF != value)) {
                    RaiseDataMemberChanging("numeroECF");
                    ValidateProperty("numeroECF", value);
                    _numeroECF = value;
                    RaiseDataMemberChanged("numeroECF");
                }
            }
        }
        
        /// <summary>
        /// Propriedade obs com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        public string obs {
            get {
                return _obs;
            }
            set {
                if ((_obs != value)) {
                    RaiseDataMemberChanging("obs");
                    ValidateProperty("obs", value);
                    _obs = value;
                    RaiseDataMemberChanged("obs");
                }
            }
        }
        
        /// <summary>
        /// Propriedade serie com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> serie {
            get {
                return _serie;
            }
            set {
                if ((_serie != value)) {
                    RaiseDataMemberChanging("serie");
                    ValidateProperty("serie", value);
                    _serie = value;
                    RaiseDataMemberChanged("serie");
                }
            }
        }
        
        /// <summary>
        /// Propriedade tipo com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> tipo {
            get {
                return _tipo;
            }
            set {
                if ((_tipo != value)) {
                    // Same sequence as the other nullable fields: null to 0 is a change, null to
                    // null is skipped.
                    RaiseDataMemberChanging("tipo");
                    ValidateProperty("tipo", value);
                    _tipo = value;
                    RaiseDataMemberChanged("tipo");
                }
            }
        }
        
        /// <summary>
        /// Predicate given to the EntityRef: an NFE matches when its key equals this.idNFE, so
        /// while idNFE is 0 it matches an NFE whose key is also 0.
        /// </summary>
        private bool FilterNFE(NFE entity) {
            return (entity.idNFE == this.idNFE);
        }

        /// <summary>
        /// The identity reported to the base Entity is the boxed primary key, so two instances with
        /// the same idArquivosNFE share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idArquivosNFE;
        }

    }
}
