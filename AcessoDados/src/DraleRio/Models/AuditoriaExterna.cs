/*
 * Client-side RIA Services entity holding a name, a type code, an inactive flag, a start date and
 * fields that come in pairs with and without a Teste suffix: store id, store name, web service and
 * last used code. Non-key setters follow the same sequence so the base Entity tracks each edit:
 * skip if unchanged, raise changing, validate, store, raise changed. The related
 * TransmiteAuditoriaExterna rows are exposed as a lazily built EntityCollection. Its filter picks
 * rows by idAuditoriaExterna, and its attach and detach callbacks set or clear each row's
 * AuditoriaExterna reference. GetIdentity exposes the key for identity lookups.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Classe que representa a entidade AuditoriaExterna.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class AuditoriaExterna : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable date; null means no start date is set.
        /// </summary>
        private System.Nullable<System.DateTime> _dataInicio;
        
        private int _idAuditoriaExterna;
        
        private string _idLoja;
        
        private string _idLojaTeste;
        
        /// <summary>
        /// Non-nullable value fields: inativa starts false and tipoAuditor starts 0 on a new
        /// instance.
        /// </summary>
        private bool _inativa;
        
        private string _nome;
        
        /// <summary>
        /// nomeLoja is a byte array with no length check, while its Teste counterpart nomeLojaTeste
        /// is a string capped at 200 characters.
        /// </summary>
        private byte[] _nomeLoja;
        
        private string _nomeLojaTeste;
        
        private int _tipoAuditor;
        
        /// <summary>
        /// Built on first read of TransmiteAuditoriaExterna and reused; the property has no setter,
        /// so callers add or remove items rather than replace the collection.
        /// </summary>
        private EntityCollection<TransmiteAuditoriaExterna> _transmiteAuditoriaExterna;
        
        /// <summary>
        /// Nullable counters; null is kept distinct from 0.
        /// </summary>
        private System.Nullable<int> _ultCodigoUsado;
        
        private System.Nullable<int> _ultCodigoUsadoTeste;
        
        private string _webService;

        private string _webServiceTeste;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public AuditoriaExterna() {
        }
        
        /// <summary>
        /// Propriedade dataInicio com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> dataInicio {
            get {
                return _dataInicio;
            }
            set {
                if ((_dataInicio != value)) {
                    RaiseDataMemberChanging("dataInicio");
                    ValidateProperty("dataInicio", value);
                    _dataInicio = value;
                    RaiseDataMemberChanged("dataInicio");
                }
            }
        }
        
        /// <summary>
        /// Propriedade idAuditoriaExterna com suporte a edição, validação e notificação.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [DataMember()]
        public int idAuditoriaExterna {
            get {
                return _idAuditoriaExterna;
            }
            set {
                // The key setter raises only PropertyChanged, so assigning the key is not tracked
                // as a data edit; the attributes allow only an initial value and mark it as
                // database generated.
                if ((_idAuditoriaExterna != value)) {
                    ValidateProperty("idAuditoriaExterna", value);
                    _idAuditoriaExterna = value;
                    RaisePropertyChanged("idAuditoriaExterna");
                }
            }
        }
        
        /// <summary>
        /// Propriedade idLoja com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        public string idLoja {
            get {
                return _idLoja;
            }
            set {
                if ((_idLoja != value)) {
                    // idLoja and idLojaTeste are each capped at 50 characters.
                    RaiseDataMemberChanging("idLoja");
                    ValidateProperty("idLoja", value);
                    _idLoja = value;
                    RaiseDataMemberChanged("idLoja");
                }
            }
        }
        
        /// <summary>
        /// Propriedade idLojaTeste com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        public string idLojaTeste {
            get {
                return _idLojaTeste;
            }
            set {
                if ((_idLojaTeste != value)) {
                    RaiseDataMemberChanging("idLojaTeste");
                    ValidateProperty("idLojaTeste", value);
                    _idLojaTeste = value;
                    RaiseDataMemberChanged("idLojaTeste");
                }
            }
        }
        
        /// <summary>
        /// Propriedade inativa com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public bool inativa {
            get {
                return _inativa;
            }
            set {
                // Setting the flag to its current value raises nothing; only a real flip is
                // tracked.
                if ((_inativa != value)) {
                    RaiseDataMemberChanging("inativa");
                    ValidateProperty("inativa", value);
                    _inativa = value;
                    RaiseDataMemberChanged("inativa");
                }
            }
        }
        
        /// <summary>
        /// Propriedade nome com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        public string nome {
            get {
                return _nome;
            }
            set {
                if ((_nome != value)) {
                    RaiseDataMemberChanging("nome");
                    ValidateProperty("nome", value);
                    _nome = value;
                    RaiseDataMemberChanged("nome");
                }
            }
        }
        
        /// <summary>
        /// Propriedade nomeLoja com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public byte[] nomeLoja {
            get {
                return _nomeLoja;
            }
            set {
                // Array references are compared, so a new array with the same bytes still counts
                // as an edit.
                if ((_nomeLoja != value)) {
                    RaiseDataMemberChanging("nomeLoja");
                    ValidateProperty("nomeLoja", value);
                    _nomeLoja = value;
                    RaiseDataMemberChanged("nomeLoja");
                }
            }
        }
        
        /// <summary>
        /// Propriedade nomeLojaTeste com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        public string nomeLojaTeste {
            get {
                return _nomeLojaTeste;
            }
            set {
                if ((_nomeLojaTeste != value)) {
                    RaiseDataMemberChanging("nomeLojaTeste");
                    ValidateProperty("nomeLojaTeste", value);
                    _nomeLojaTeste = value;
                    RaiseDataMemberChanged("nomeLojaTeste");
                }
            }
        }
        
        /// <summary>
        /// Propriedade tipoAuditor com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public int tipoAuditor {
            get {
                return _tipoAuditor;
            }
            set {
                // Plain int comparison; writing the same code again is skipped.
                if ((_tipoAuditor != value)) {
                    RaiseDataMemberChanging("tipoAuditor");
                    ValidateProperty("tipoAuditor", value);
                    _tipoAuditor = value;
                    RaiseDataMemberChanged("tipoAuditor");
                }
            }
        }
        
        /// <summary>
        /// Propriedade TransmiteAuditoriaExterna com suporte a edição, validação e notificação.
        /// </summary>
        [Association("AuditoriaExterna_TransmiteAuditoriaExterna", "idAuditoriaExterna", "idAuditoriaExterna")]
        [XmlIgnore()]
        public EntityCollection<TransmiteAuditoriaExterna> TransmiteAuditoriaExterna {
            get {
                if ((this._transmiteAuditoriaExterna == null)) {
                    // The filter decides which loaded TransmiteAuditoriaExterna entities belong to
                    // this instance, and the attach and detach callbacks run when an entity is
                    // added to or removed from the collection.
                    this._transmiteAuditoriaExterna = new EntityCollection<TransmiteAuditoriaExterna>(this, "TransmiteAuditoriaExterna", this.FilterTransmiteAuditoriaExterna, this.AttachTransmiteAuditoriaExterna, this.DetachTransmiteAuditoriaExterna);
                }
                return this._transmiteAuditoriaExterna;
            }
        }
        
        /// <summary>
        /// Propriedade ultCodigoUsado com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ultCodigoUsado {
            get {
                return _ultCodigoUsado;
            }
            set {
                // Lifted comparison: null to null is skipped, null to 0 is a change.
                if ((_ultCodigoUsado != value)) {
                    RaiseDataMemberChanging("ultCodigoUsado");
                    ValidateProperty("ultCodigoUsado", value);
                    _ultCodigoUsado = value;
                    RaiseDataMemberChanged("ultCodigoUsado");
                }
            }
        }
        
        /// <summary>
        /// Propriedade ultCodigoUsadoTeste com suporte a edição, validação e notificação.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ultCodigoUsadoTeste {
            get {
                return _ultCodigoUsadoTeste;
            }
            set {
                if ((_ultCodigoUsadoTeste != value)) {
                    RaiseDataMemberChanging("ultCodigoUsadoTeste");
                    ValidateProperty("ultCodigoUsadoTeste", value);
                    _ultCodigoUsadoTeste = value;
                    RaiseDataMemberChanged("ultCodigoUsadoTeste");
                }
            }
        }
        
        /// <summary>
        /// Propriedade webService com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        public string webService {
            get {
                return _webService;
            }
            set {
                // webService and webServiceTeste both carry StringLength(200), applied during
                // validation.
                if ((_webService != value)) {
                    RaiseDataMemberChanging("webService");
                    ValidateProperty("webService", value);
                    _webService = value;
                    RaiseDataMemberChanged("webService");
                }
            }
        }
        
        /// <summary>
        /// Propriedade webServiceTeste com suporte a edição, validação e notificação.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        public string webServiceTeste {
            get {
                return _webServiceTeste;
            }
            set {
                if ((_webServiceTeste != value)) {
                    RaiseDataMemberChanging("webServiceTeste");
                    ValidateProperty("webServiceTeste", value);
                    _webServiceTeste = value;
                    RaiseDataMemberChanged("webServiceTeste");
                }
            }
        }
        
        private void AttachTransmiteAuditoriaExterna(TransmiteAuditoriaExterna entity) {
            // Runs when a row is added to the collection; it points that row back at this instance
            // so both sides of the association agree.
            entity.AuditoriaExterna = this;
        }
        
        private void DetachTransmiteAuditoriaExterna(TransmiteAuditoriaExterna entity) {
            // Runs when a row is removed; it clears that row's back reference.
            entity.AuditoriaExterna = null;
        }
        
        private bool FilterTransmiteAuditoriaExterna(TransmiteAuditoriaExterna entity) {
            // Membership test for the collection: key 3 collects every loaded row whose
            // idAuditoriaExterna is 3.
            return (entity.idAuditoriaExterna == this.idAuditoriaExterna);
        }

        /// <summary>
        /// Identity is the boxed idAuditoriaExterna key, shared by any instances carrying the same
        /// key value.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idAuditoriaExterna;
        }
    }
}
