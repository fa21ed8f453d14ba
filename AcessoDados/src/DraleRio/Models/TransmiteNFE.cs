/*
 * Defines the client-side WCF RIA Services entity for one NFE transmission record. It holds
 * change-tracked data members (status codes, timestamps, protocol and receipt strings, event
 * details and XML text), a foreign-key reference to one NFE, and two child collections,
 * ArquivosXML and DFe, linked through idTransmiteNFE. Every scalar setter runs the same steps in
 * order: return if unchanged, announce the change, validate, store, announce completion. The NFE
 * setter keeps idNFE and both ends of that association in step. The private Attach, Detach and
 * Filter methods serve as callbacks for the lazily built EntityCollection and EntityRef wrappers,
 * and GetIdentity hands the key to the entity container.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// DataContract serialization matches members by namespace and name, so this namespace has to
    /// equal the one the service side uses, or the members stop round-tripping.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class TransmiteNFE : Entity {
        
        /// <summary>
        /// Left null until ArquivosXML is first read; the getter builds it then, so an entity that
        /// never touches the association never allocates it.
        /// </summary>
        private EntityCollection<ArquivosXML> _arquivosXML;
        
        private Nullable<int> _codigoSEFAZ;
        
        private string _corFonte;
        
        private string _corFundo;
        
        private Nullable<System.DateTime> _dataProcessamento;
        
        private Nullable<System.DateTime> _dataRecebimento;
        
        private string _descricao;
        
        private string _descricaoEvento;
        
        private string _descricaoPedido;
        
        private string _descricaoStatusProcessamento;
        
        private string _descricaoStatusRecebimento;
        
        private EntityCollection<DFe> _dFe;
        
        private Nullable<System.DateTime> _dhEvento;
        
        private string _docAutorEvento;
        
        private string _emailDestinatarioEvento;
        
        private string _idEvento;
        
        private string _idLote;
        
        /// <summary>
        /// Foreign key to the parent NFE. The NFE setter writes it, and FilterNFE reads it to
        /// decide which NFE is the parent.
        /// </summary>
        private int _idNFE;
        
        /// <summary>
        /// Primary key. GetIdentity returns this field, and FilterArquivosXML and FilterDFe compare
        /// child rows against it.
        /// </summary>
        private int _idTransmiteNFE;
        
        private string _mensagemSEFAZ;
        
        /// <summary>
        /// Created by the NFE getter on first read; it holds the resolved parent entity that the
        /// setter swaps.
        /// </summary>
        private EntityRef<NFE> _nfe;
        
        private Nullable<int> _nSeqEvento;
        
        private string _orgaoEvento;
        
        private string _protocolo;
        
        private string _recibo;
        
        private Nullable<int> _statusProcessamento;
        
        private Nullable<int> _statusRecebimento;
        
        private Nullable<int> _tempoConsulta;
        
        private Nullable<int> _tempoMedio;
        
        private Nullable<int> _tempoTransmissao;
        
        private string _tipoEvento;
        
        private string _ufAtendeu;
        
        private string _versaoAppServidor;
        
        private string _versaoEvento;
        
        private string _xmlEvento;
        
        public TransmiteNFE() {
        }
        
        /// <summary>
        /// The association pairs this entity's idTransmiteNFE with ArquivosXML.idTransmiteNFE.
        /// XmlIgnore and the missing DataMember keep the collection out of serialization, so
        /// children travel as their own entities.
        /// </summary>
        [Association("TransmiteNFE_ArquivosXML", "idTransmiteNFE", "idTransmiteNFE")]
        [XmlIgnore()]
        public EntityCollection<ArquivosXML> ArquivosXML {
            get {
                if ((this._arquivosXML == null)) {
                    // FilterArquivosXML decides which loaded ArquivosXML belong here.
                    // AttachArquivosXML and DetachArquivosXML run as items are added or removed,
                    // so each child's back-reference follows the collection.
                    this._arquivosXML = new EntityCollection<ArquivosXML>(this, "ArquivosXML", this.FilterArquivosXML, this.AttachArquivosXML, this.DetachArquivosXML);
                }
                return this._arquivosXML;
            }
        }
        
        [DataMember()]
        public Nullable<int> codigoSEFAZ {
            get {
                return this._codigoSEFAZ;
            }
            // Setters that receive the value already stored, including null over null for nullable
            // members, return at once: no validation, no events and no change to tracked state.
            set {
                if ((this._codigoSEFAZ != value)) {
                    // Announced before validation and assignment so the base Entity can register
                    // the pending change while the field still holds the old value.
                    this.RaiseDataMemberChanging("codigoSEFAZ");
                    // Validation runs against the incoming value before the field is written,
                    // using the property's attributes.
                    this.ValidateProperty("codigoSEFAZ", value);
                    this._codigoSEFAZ = value;
                    // Raised only after the store, so a listener reading codigoSEFAZ sees the new
                    // value.
                    this.RaiseDataMemberChanged("codigoSEFAZ");
                }
            }
        }
        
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
        /// Nullable, so an unset date stays null rather than DateTime.MinValue; the equality check
        /// in the setter treats null to null as no change.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> dataProcessamento {
            get {
                return this._dataProcessamento;
            }
            set {
                if ((this._dataProcessamento != value)) {
                    this.RaiseDataMemberChanging("dataProcessamento");
                    this.ValidateProperty("dataProcessamento", value);
                    this._dataProcessamento = value;
                    this.RaiseDataMemberChanged("dataProcessamento");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataRecebimento {
            get {
                return this._dataRecebimento;
            }
            set {
                if ((this._dataRecebimento != value)) {
                    this.RaiseDataMemberChanging("dataRecebimento");
                    this.ValidateProperty("dataRecebimento", value);
                    this._dataRecebimento = value;
                    this.RaiseDataMemberChanged("dataRecebimento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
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
        
        [DataMember()]
        [StringLength(200)]
        public string descricaoEvento {
            get {
                return this._descricaoEvento;
            }
            set {
                if ((this._descricaoEvento != value)) {
                    this.RaiseDataMemberChanging("descricaoEvento");
                    this.ValidateProperty("descricaoEvento", value);
                    this._descricaoEvento = value;
                    this.RaiseDataMemberChanged("descricaoEvento");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other descriptions, descricaoPedido declares no StringLength, so the setter's
        /// validation applies no length limit to it.
        /// </summary>
        [DataMember()]
        public string descricaoPedido {
            get {
                return this._descricaoPedido;
            }
            set {
                if ((this._descricaoPedido != value)) {
                    this.RaiseDataMemberChanging("descricaoPedido");
                    this.ValidateProperty("descricaoPedido", value);
                    this._descricaoPedido = value;
                    this.RaiseDataMemberChanged("descricaoPedido");
                }
            }
        }
        
        [DataMember()]
        [StringLength(150)]
        public string descricaoStatusProcessamento {
            get {
                return this._descricaoStatusProcessamento;
            }
            set {
                if ((this._descricaoStatusProcessamento != value)) {
                    this.RaiseDataMemberChanging("descricaoStatusProcessamento");
                    this.ValidateProperty("descricaoStatusProcessamento", value);
                    this._descricaoStatusProcessamento = value;
                    this.RaiseDataMemberChanged("descricaoStatusProcessamento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(150)]
        public string descricaoStatusRecebimento {
            get {
                return this._descricaoStatusRecebimento;
            }
            set {
                if ((this._descricaoStatusRecebimento != value)) {
                    this.RaiseDataMemberChanging("descricaoStatusRecebimento");
                    this.ValidateProperty("descricaoStatusRecebimento", value);
                    this._descricaoStatusRecebimento = value;
                    this.RaiseDataMemberChanged("descricaoStatusRecebimento");
                }
            }
        }
        
        /// <summary>
        /// Second child association, also keyed by idTransmiteNFE. It works the same way as
        /// ArquivosXML, with FilterDFe, AttachDFe and DetachDFe as its callbacks.
        /// </summary>
        [Association("TransmiteNFE_DFe", "idTransmiteNFE", "idTransmiteNFE")]
        [XmlIgnore()]
        public EntityCollection<DFe> DFe {
            get {
                if ((this._dFe == null)) {
                    // Built on first read, like the ArquivosXML collection, with the DFe filter
                    // and attach/detach callbacks bound to this instance.
                    this._dFe = new EntityCollection<DFe>(this, "DFe", this.FilterDFe, this.AttachDFe, this.DetachDFe);
                }
                return this._dFe;
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dhEvento {
            get {
                return this._dhEvento;
            }
            set {
                if ((this._dhEvento != value)) {
                    this.RaiseDataMemberChanging("dhEvento");
                    this.ValidateProperty("dhEvento", value);
                    this._dhEvento = value;
                    this.RaiseDataMemberChanged("dhEvento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string docAutorEvento {
            get {
                return this._docAutorEvento;
            }
            set {
                if ((this._docAutorEvento != value)) {
                    this.RaiseDataMemberChanging("docAutorEvento");
                    this.ValidateProperty("docAutorEvento", value);
                    this._docAutorEvento = value;
                    this.RaiseDataMemberChanged("docAutorEvento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string emailDestinatarioEvento {
            get {
                return this._emailDestinatarioEvento;
            }
            set {
                if ((this._emailDestinatarioEvento != value)) {
                    this.RaiseDataMemberChanging("emailDestinatarioEvento");
                    this.ValidateProperty("emailDestinatarioEvento", value);
                    this._emailDestinatarioEvento = value;
                    this.RaiseDataMemberChanged("emailDestinatarioEvento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string idEvento {
            get {
                return this._idEvento;
            }
            set {
                if ((this._idEvento != value)) {
                    this.RaiseDataMemberChanging("idEvento");
                    this.ValidateProperty("idEvento", value);
                    this._idEvento = value;
                    this.RaiseDataMemberChanged("idEvento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string idLote {
            get {
                return this._idLote;
            }
            set {
                if ((this._idLote != value)) {
                    this.RaiseDataMemberChanging("idLote");
                    this.ValidateProperty("idLote", value);
                    this._idLote = value;
                    this.RaiseDataMemberChanged("idLote");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idNFE {
            get {
                return this._idNFE;
            }
            set {
                if ((this._idNFE != value)) {
                    this.RaiseDataMemberChanging("idNFE");
                    this.ValidateProperty("idNFE", value);
                    this._idNFE = value;
                    this.RaiseDataMemberChanged("idNFE");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be set on a new entity but not
        /// edited afterwards. DatabaseGenerated(Identity) marks it as assigned by the database on
        /// insert.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idTransmiteNFE {
            get {
                return this._idTransmiteNFE;
            }
            set {
                // Unlike the other setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only PropertyChanged. Setting the key notifies
                // bindings without going through the data-member change path.
                if ((this._idTransmiteNFE != value)) {
                    this.ValidateProperty("idTransmiteNFE", value);
                    this._idTransmiteNFE = value;
                    this.RaisePropertyChanged("idTransmiteNFE");
                }
            }
        }
        
        /// <summary>
        /// No StringLength here, so a SEFAZ message of any length passes the setter.
        /// </summary>
        [DataMember()]
        public string mensagemSEFAZ {
            get {
                return this._mensagemSEFAZ;
            }
            set {
                if ((this._mensagemSEFAZ != value)) {
                    this.RaiseDataMemberChanging("mensagemSEFAZ");
                    this.ValidateProperty("mensagemSEFAZ", value);
                    this._mensagemSEFAZ = value;
                    this.RaiseDataMemberChanged("mensagemSEFAZ");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side's idNFE as the column holding the link, paired with
        /// NFE.idNFE. The inverse end is the NFE's TransmiteNFE collection, which the setter adds
        /// to and removes from.
        /// </summary>
        [Association("NFE_TransmiteNFE", "idNFE", "idNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NFE NFE {
            get {
                // The EntityRef resolves the parent through FilterNFE, so the result follows
                // idNFE. With idNFE 42 it is the loaded NFE whose idNFE is 42, or null when no
                // such NFE is loaded.
                if ((this._nfe == null)) {
                    this._nfe = new EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set {
                // Reading through the getter rather than _nfe guarantees the EntityRef exists
                // before the writes to _nfe.Entity below.
                NFE previousValue = this.NFE;
                if ((previousValue != value)) {
                    this.ValidateProperty("NFE", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before leaving the old parent's collection. If
                        // that removal sets NFE back to null, the nested call finds previousValue
                        // already null, sees no change and stops.
                        this._nfe.Entity = null;
                        previousValue.TransmiteNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new parent before the reference is
                        // stored. For an NFE with idNFE 42, idNFE becomes 42 and raises its own
                        // change events; clearing the parent resets it to default(int), 0.
                        this.idNFE = value.idNFE;
                    }
                    else {
                        this.idNFE = default(int);
                    }
                    // The reference is stored before joining the new parent's collection. If that
                    // add sets NFE to the same parent, the nested call sees no change and returns.
                    this._nfe.Entity = value;
                    if ((value != null)) {
                        value.TransmiteNFE.Add(this);
                    }
                    // Raised last, once key, reference and both collections agree.
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> nSeqEvento {
            get {
                return this._nSeqEvento;
            }
            set {
                if ((this._nSeqEvento != value)) {
                    this.RaiseDataMemberChanging("nSeqEvento");
                    this.ValidateProperty("nSeqEvento", value);
                    this._nSeqEvento = value;
                    this.RaiseDataMemberChanged("nSeqEvento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(10)]
        public string orgaoEvento {
            get {
                return this._orgaoEvento;
            }
            set {
                if ((this._orgaoEvento != value)) {
                    this.RaiseDataMemberChanging("orgaoEvento");
                    this.ValidateProperty("orgaoEvento", value);
                    this._orgaoEvento = value;
                    this.RaiseDataMemberChanged("orgaoEvento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string protocolo {
            get {
                return this._protocolo;
            }
            set {
                if ((this._protocolo != value)) {
                    this.RaiseDataMemberChanging("protocolo");
                    this.ValidateProperty("protocolo", value);
                    this._protocolo = value;
                    this.RaiseDataMemberChanged("protocolo");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string recibo {
            get {
                return this._recibo;
            }
            set {
                if ((this._recibo != value)) {
                    this.RaiseDataMemberChanging("recibo");
                    this.ValidateProperty("recibo", value);
                    this._recibo = value;
                    this.RaiseDataMemberChanged("recibo");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> statusProcessamento {
            get {
                return this._statusProcessamento;
            }
            set {
                if ((this._statusProcessamento != value)) {
                    this.RaiseDataMemberChanging("statusProcessamento");
                    this.ValidateProperty("statusProcessamento", value);
                    this._statusProcessamento = value;
                    this.RaiseDataMemberChanged("statusProcessamento");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> statusRecebimento {
            get {
                return this._statusRecebimento;
            }
            set {
                if ((this._statusRecebimento != value)) {
                    this.RaiseDataMemberChanging("statusRecebimento");
                    this.ValidateProperty("statusRecebimento", value);
                    this._statusRecebimento = value;
                    this.RaiseDataMemberChanged("statusRecebimento");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tempoConsulta {
            get {
                return this._tempoConsulta;
            }
            set {
                if ((this._tempoConsulta != value)) {
                    this.RaiseDataMemberChanging("tempoConsulta");
                    this.ValidateProperty("tempoConsulta", value);
                    this._tempoConsulta = value;
                    this.RaiseDataMemberChanged("tempoConsulta");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tempoMedio {
            get {
                return this._tempoMedio;
            }
            set {
                if ((this._tempoMedio != value)) {
                    this.RaiseDataMemberChanging("tempoMedio");
                    this.ValidateProperty("tempoMedio", value);
                    this._tempoMedio = value;
                    this.RaiseDataMemberChanged("tempoMedio");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tempoTransmissao {
            get {
                return this._tempoTransmissao;
            }
            set {
                if ((this._tempoTransmissao != value)) {
                    this.RaiseDataMemberChanging("tempoTransmissao");
                    this.ValidateProperty("tempoTransmissao", value);
                    this._tempoTransmissao = value;
                    this.RaiseDataMemberChanged("tempoTransmissao");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string tipoEvento {
            get {
                return this._tipoEvento;
            }
            set {
                if ((this._tipoEvento != value)) {
                    this.RaiseDataMemberChanging("tipoEvento");
                    this.ValidateProperty("tipoEvento", value);
                    this._tipoEvento = value;
                    this.RaiseDataMemberChanged("tipoEvento");
                }
            }
        }
        
        /// <summary>
        /// StringLength(2) caps ufAtendeu at two characters in the setter's validation.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string ufAtendeu {
            get {
                return this._ufAtendeu;
            }
            set {
                if ((this._ufAtendeu != value)) {
                    this.RaiseDataMemberChanging("ufAtendeu");
                    this.ValidateProperty("ufAtendeu", value);
                    this._ufAtendeu = value;
                    this.RaiseDataMemberChanged("ufAtendeu");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string versaoAppServidor {
            get {
                return this._versaoAppServidor;
            }
            set {
                if ((this._versaoAppServidor != value)) {
                    this.RaiseDataMemberChanging("versaoAppServidor");
                    this.ValidateProperty("versaoAppServidor", value);
                    this._versaoAppServidor = value;
                    this.RaiseDataMemberChanged("versaoAppServidor");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string versaoEvento {
            get {
                return this._versaoEvento;
            }
            set {
                if ((this._versaoEvento != value)) {
                    this.RaiseDataMemberChanging("versaoEvento");
                    this.ValidateProperty("versaoEvento", value);
                    this._versaoEvento = value;
                    this.RaiseDataMemberChanged("versaoEvento");
                }
            }
        }
        
        /// <summary>
        /// No length limit is declared, so event XML of any size is accepted by the setter.
        /// </summary>
        [DataMember()]
        public string xmlEvento {
            get {
                return this._xmlEvento;
            }
            set {
                if ((this._xmlEvento != value)) {
                    this.RaiseDataMemberChanging("xmlEvento");
                    this.ValidateProperty("xmlEvento", value);
                    this._xmlEvento = value;
                    this.RaiseDataMemberChanged("xmlEvento");
                }
            }
        }
        
        /// <summary>
        /// Called by the ArquivosXML collection when an item is added; pointing the child's
        /// TransmiteNFE at this entity keeps the child's side of the association consistent.
        /// </summary>
        private void AttachArquivosXML(ArquivosXML entity) {
            entity.TransmiteNFE = this;
        }
        
        /// <summary>
        /// Called when an item leaves the collection; clearing the child's TransmiteNFE breaks the
        /// link from that side too.
        /// </summary>
        private void DetachArquivosXML(ArquivosXML entity) {
            entity.TransmiteNFE = null;
        }
        
        /// <summary>
        /// Membership test for ArquivosXML: a loaded child belongs here when its idTransmiteNFE
        /// equals this key. Key 7 matches a child with idTransmiteNFE 7, and the second test
        /// excludes a child whose idTransmiteNFE is null.
        /// </summary>
        private bool FilterArquivosXML(ArquivosXML entity) {
            return (((int?)(entity.idTransmiteNFE) == this.idTransmiteNFE) 
                        && ((int?)(entity.idTransmiteNFE) != null));
        }
        
        /// <summary>
        /// Same role as AttachArquivosXML, for items added to the DFe collection.
        /// </summary>
        private void AttachDFe(DFe entity) {
            entity.TransmiteNFE = this;
        }
        
        /// <summary>
        /// Same role as DetachArquivosXML, for items removed from the DFe collection.
        /// </summary>
        private void DetachDFe(DFe entity) {
            entity.TransmiteNFE = null;
        }
        
        /// <summary>
        /// Membership test for DFe, identical in form to FilterArquivosXML: matching
        /// idTransmiteNFE, and null excluded.
        /// </summary>
        private bool FilterDFe(DFe entity) {
            return (((int?)(entity.idTransmiteNFE) == this.idTransmiteNFE) 
                        && ((int?)(entity.idTransmiteNFE) != null));
        }
        
        /// <summary>
        /// Parent match for the EntityRef: the NFE whose idNFE equals this entity's idNFE.
        /// </summary>
        private bool FilterNFE(NFE entity) {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// Returns the key field itself; the entity container uses this value to tell TransmiteNFE
        /// instances apart. A new entity whose key was never assigned reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._idTransmiteNFE;
        }
    }
}
