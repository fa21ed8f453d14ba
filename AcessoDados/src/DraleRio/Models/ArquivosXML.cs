/*
 * Client-side RIA Services entity for one record holding a byte array field and an unbounded
 * string field, plus short string identifiers. It has optional links to an NFE and to a
 * TransmiteNFE through two nullable foreign keys. Data setters other than the key's skip unchanged
 * values, then raise the changing notification, validate, store and raise the changed
 * notification, in that order. Each association resolves lazily through its own EntityRef and
 * filter. Its setter updates the matching key, the reference and the parent's ArquivosXML
 * collection together, and since both keys are nullable the record can carry either link, both or
 * neither.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Classe que representa a entidade ArquivosXML.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ArquivosXML : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Binary content; its setter compares array references, so a new array with the same bytes
        /// still counts as an edit.
        /// </summary>
        private byte[] _arquivo;
        
        /// <summary>
        /// No StringLength attribute is applied, so this string has no length check during
        /// validation.
        /// </summary>
        private string _arquivoXML;
        
        private string _chaveAcesso;
        
        private string _id;
        
        private int _idArquivosXML;
        
        /// <summary>
        /// Nullable foreign keys: null means not linked, unlike ArquivosNFE where unlinking writes
        /// 0.
        /// </summary>
        private System.Nullable<int> _idNFE;
        
        private System.Nullable<int> _idTransmiteNFE;
        
        private string _iduEvento;
        
        private string _iduNFE;
        
        /// <summary>
        /// Both EntityRef fields are created on the first read of their association property, and
        /// each setter reads that property before writing to the field.
        /// </summary>
        private EntityRef<NFE> _nfe;
        
        private EntityRef<TransmiteNFE> _transmiteNFE;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public ArquivosXML() {
        }
        
        /// <summary>
        /// Propriedade arquivo com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public byte[] arquivo {
            get {
                return _arquivo;
            }
            set {
                if ((_arquivo != value)) {
                    RaiseDataMemberChanging("arquivo");
                    ValidateProperty("arquivo", value);
                    _arquivo = value;
                    RaiseDataMemberChanged("arquivo");
                }
            }
        }
        
        /// <summary>
        /// Propriedade arquivoXML com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public string arquivoXML {
            get {
                return _arquivoXML;
            }
            set {
                if ((_arquivoXML != value)) {
                    RaiseDataMemberChanging("arquivoXML");
                    ValidateProperty("arquivoXML", value);
                    _arquivoXML = value;
                    RaiseDataMemberChanged("arquivoXML");
                }
            }
        }
        
        /// <summary>
        /// Propriedade chaveAcesso com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        public string chaveAcesso {
            get {
                return _chaveAcesso;
            }
            set {
                if ((_chaveAcesso != value)) {
                    RaiseDataMemberChanging("chaveAcesso");
                    ValidateProperty("chaveAcesso", value);
                    _chaveAcesso = value;
                    RaiseDataMemberChanged("chaveAcesso");
                }
            }
        }
        
        /// <summary>
        /// Propriedade id com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        public string id {
            get {
                return _id;
            }
            set {
                // id, chaveAcesso, iduEvento and iduNFE each allow at most 50 characters.
                if ((_id != value)) {
                    RaiseDataMemberChanging("id");
                    ValidateProperty("id", value);
                    _id = value;
                    RaiseDataMemberChanged("id");
                }
            }
        }
        
        /// <summary>
        /// Propriedade idArquivosXML com suporte a edição, validação e notificação.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [DataMember()]
        public int idArquivosXML {
            get {
                return _idArquivosXML;
            }
            set {
                // The key setter raises only PropertyChanged, so assigning the key is not tracked
                // as a data edit; the attributes allow only an initial value.
                if ((_idArquivosXML != value)) {
                    ValidateProperty("idArquivosXML", value);
                    _idArquivosXML = value;
                    RaisePropertyChanged("idArquivosXML");
                }
            }
        }
        
        /// <summary>
        /// Propriedade idNFE com suporte a edição, validação e notificação.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> idNFE {
            get {
                return _idNFE;
            }
            set {
                // Lifted comparison: setting null when already null raises nothing, while going
                // from 5 to null is a change.
                if ((_idNFE != value)) {
                    RaiseDataMemberChanging("idNFE");
                    ValidateProperty("idNFE", value);
                    _idNFE = value;
                    RaiseDataMemberChanged("idNFE");
                }
            }
        }
        
        /// <summary>
        /// Propriedade idTransmiteNFE com suporte a edição, validação e notificação.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> idTransmiteNFE {
            get {
                return _idTransmiteNFE;
            }
            set {
                // Changing this key directly does not touch the TransmiteNFE reference or any
                // parent collection.
                if ((_idTransmiteNFE != value)) {
                    RaiseDataMemberChanging("idTransmiteNFE");
                    ValidateProperty("idTransmiteNFE", value);
                    _idTransmiteNFE = value;
                    RaiseDataMemberChanged("idTransmiteNFE");
                }
            }
        }
        
        /// <summary>
        /// Propriedade iduEvento com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        public string iduEvento {
            get {
                return _iduEvento;
            }
            set {
                if ((_iduEvento != value)) {
                    RaiseDataMemberChanging("iduEvento");
                    ValidateProperty("iduEvento", value);
                    _iduEvento = value;
                    RaiseDataMemberChanged("iduEvento");
                }
            }
        }
        
        /// <summary>
        /// Propriedade iduNFE com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        public string iduNFE {
            get {
                return _iduNFE;
            }
            set {
                if ((_iduNFE != value)) {
                    RaiseDataMemberChanging("iduNFE");
                    ValidateProperty("iduNFE", value);
                    _iduNFE = value;
                    RaiseDataMemberChanged("iduNFE");
                }
            }
        }
        
        /// <summary>
        /// Propriedade NFE com suporte a edição, validação e notificação.
        /// </summary>
        [Association("NFE_ArquivosXML", "idNFE", "idNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NFE NFE {
            get {
                if ((this._nfe == null)) {
                    // Built on first access with FilterNFE as the lookup predicate.
                    this._nfe = new System.ServiceModel.DomainServices.Client.EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set {
                // Reading through the getter also creates _nfe before the writes below.
                NFE previous = this.NFE;
                if ((previous != value)) {
                    this.ValidateProperty("NFE", value);
                    if ((previous != null)) {
                        // The old reference is cleared before this entity leaves the old parent's
                        // ArquivosXML, so neither side points at the other.
                        this._nfe.Entity = null;
                        previous.ArquivosXML.Remove(this);
                    }
                    if ((value != null)) {
                        // The parent's int key is wrapped into the nullable field before the
                        // reference is set, so the filter matches the new parent; a parent with
                        // idNFE 12 stores 12.
                        this.idNFE = new System.Nullable<int>(value.idNFE);
                    }
                    else {
                        // Unlinking stores null, not 0.
                        this.idNFE = default(System.Nullable<int>);
                    }
                    this._nfe.Entity = value;
                    if ((value != null)) {
                        value.ArquivosXML.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        /// <summary>
        /// Propriedade TransmiteNFE com suporte a edição, validação e notificação.
        /// </summary>
        [Association("TransmiteNFE_ArquivosXML", "idTransmiteNFE", "idTransmiteNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public TransmiteNFE TransmiteNFE {
            get {
                if ((this._transmiteNFE == null)) {
                    // Separate EntityRef with its own predicate, so the two links resolve
                    // independently.
                    this._transmiteNFE = new System.ServiceModel.DomainServices.Client.EntityRef<TransmiteNFE>(this, "TransmiteNFE", this.FilterTransmiteNFE);
                }
                return this._transmiteNFE.Entity;
            }
            set {
                TransmiteNFE previous = this.TransmiteNFE;
                if ((previous != value)) {
                    this.ValidateProperty("TransmiteNFE", value);
                    if ((previous != null)) {
                        this._transmiteNFE.Entity = null;
                        previous.ArquivosXML.Remove(this);
                    }
                    if ((value != null)) {
                        // Same order as the NFE setter: the key is written before the reference so
                        // FilterTransmiteNFE matches the new parent.
                        this.idTransmiteNFE = new System.Nullable<int>(value.idTransmiteNFE);
                    }
                    else {
                        this.idTransmiteNFE = default(System.Nullable<int>);
                    }
                    this._transmiteNFE.Entity = value;
                    if ((value != null)) {
                        // Keeps the new parent's ArquivosXML collection in step with this
                        // reference.
                        value.ArquivosXML.Add(this);
                    }
                    this.RaisePropertyChanged("TransmiteNFE");
                }
            }
        }
        
        /// <summary>
        /// When this.idNFE is null the lifted == is false for every NFE, so the reference resolves
        /// to no entity.
        /// </summary>
        private bool FilterNFE(NFE entity) {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// Same rule for TransmiteNFE: a null idTransmiteNFE matches no entity.
        /// </summary>
        private bool FilterTransmiteNFE(TransmiteNFE entity) {
            return (entity.idTransmiteNFE == this.idTransmiteNFE);
        }

        /// <summary>
        /// Identity is the boxed idArquivosXML key.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idArquivosXML;
        }

    }
}
