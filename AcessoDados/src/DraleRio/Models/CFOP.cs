/*
 * Client-side entity keyed by a short string code, with a name, a description and a last-update
 * timestamp, plus five child collections that are built on first read. Each collection chooses its
 * members by comparing one string foreign key on the child with this entity's code. Its attach and
 * detach callbacks set or clear the matching back reference on the child when items are added or
 * removed. Three of the collections hold the same child type through different foreign-key columns
 * and back references, so one child can sit in up to three CFOP instances at once. Scalar setters
 * share one notify, validate, store and notify sequence.
 */
namespace DraleRio.Models {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Classe que represente a entidade CFOP.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class CFOP : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Key field, and also the value that every collection filter in this class compares
        /// against.
        /// </summary>
        private string _codigoCFOP;
        
        private EntityCollection<Cte> _cte;
        
        private System.Nullable<System.DateTime> _dataUltUpdate;
        
        private string _descricao;
        
        private EntityCollection<ItensNFE> _itensNFE;
        
        private EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        
        private EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE1;
        
        private EntityCollection<NaturezaOperacaoNFE> _naturezaOperacaoNFE2;
        
        private string _nome;
        
        /// <summary>
        /// Validation requires a value for the code, with the given message, and limits it to 4
        /// characters. Like the other key setters, its setter raises only PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe o Código")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string codigoCFOP {
            get {
                return this._codigoCFOP;
            }
            set {
                // String inequality is an exact ordinal comparison, so "ab" and "AB" are different
                // codes and both fire the full setter sequence.
                if ((this._codigoCFOP != value)) {
                    this.OncodigoCFOPChanging(value);
                    this.ValidateProperty("codigoCFOP", value);
                    this._codigoCFOP = value;
                    this.RaisePropertyChanged("codigoCFOP");
                    this.OncodigoCFOPChanged();
                }
            }
        }
        
        /// <summary>
        /// Obtém o objeto da coleção "Cte" que um associou a esta instância da entidade "CFOP" por meio da propriedade "codigoCfop".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CFOP_Cte", "codigoCFOP", "codigoCfop")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<Cte> Cte {
            get {
                // The collection is built on first read and reused afterwards. It carries no
                // DataMember attribute, so it is not part of the serialized entity.
                if ((this._cte == null)) {
                    // Arguments are the owner, the property name used in notifications, the
                    // membership filter, and the callbacks run on Add and Remove.
                    this._cte = new EntityCollection<Cte>(this, "Cte", this.FilterCte, this.AttachCte, this.DetachCte);
                }
                return this._cte;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                // For the nullable timestamp, != is lifted: null to null is no change, and null to
                // any date, or the reverse, is a change.
                if ((this._dataUltUpdate != value)) {
                    this.OndataUltUpdateChanging(value);
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                    this.OndataUltUpdateChanged();
                }
            }
        }
        
        /// <summary>
        /// No StringLength attribute is declared here, unlike nome, so validation sets no length
        /// limit on the description.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Obtém o objeto da coleção "ItensNFE" que um associou a esta instância da entidade "CFOP" por meio da propriedade "codigoCFOP".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CFOP_ItensNFE", "codigoCFOP", "codigoCFOP")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ItensNFE> ItensNFE {
            get {
                if ((this._itensNFE == null)) {
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        /// <summary>
        /// Obtém o objeto da coleção "NaturezaOperacaoNFE" que um associou a esta instância da entidade "CFOP" por meio da propriedade "codigoCFOP".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CFOP_NaturezaOperacaoNFE", "codigoCFOP", "codigoCFOP")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE {
            // The child's codigoCFOP column links it to this collection, and CFOP is its back
            // reference.
            get {
                if ((this._naturezaOperacaoNFE == null)) {
                    this._naturezaOperacaoNFE = new EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE, this.AttachNaturezaOperacaoNFE, this.DetachNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE;
            }
        }
        
        /// <summary>
        /// Obtém o objeto da coleção "NaturezaOperacaoNFE1" que um associou a esta instância da entidade "CFOP" por meio da propriedade "codigoCFOPST".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CFOP_NaturezaOperacaoNFE1", "codigoCFOP", "codigoCFOPST")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE1 {
            // Same child type as NaturezaOperacaoNFE, but it is matched through codigoCFOPST and
            // uses CFOP1 as its back reference.
            get {
                if ((this._naturezaOperacaoNFE1 == null)) {
                    this._naturezaOperacaoNFE1 = new EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE1", this.FilterNaturezaOperacaoNFE1, this.AttachNaturezaOperacaoNFE1, this.DetachNaturezaOperacaoNFE1);
                }
                return this._naturezaOperacaoNFE1;
            }
        }
        
        /// <summary>
        /// Obtém o objeto da coleção "NaturezaOperacaoNFE2" que um associou a esta instância da entidade "CFOP" por meio da propriedade "codigoCFOPNaoContribuinte".
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CFOP_NaturezaOperacaoNFE2", "codigoCFOP", "codigoCFOPNaoContribuinte")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE2 {
            // The third link to NaturezaOperacaoNFE is matched through codigoCFOPNaoContribuinte
            // and uses CFOP2 as its back reference.
            get {
                if ((this._naturezaOperacaoNFE2 == null)) {
                    this._naturezaOperacaoNFE2 = new EntityCollection<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE2", this.FilterNaturezaOperacaoNFE2, this.AttachNaturezaOperacaoNFE2, this.DetachNaturezaOperacaoNFE2);
                }
                return this._naturezaOperacaoNFE2;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(300)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.OnnomeChanging(value);
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                    this.OnnomeChanged();
                }
            }
        }
        
        /// <summary>
        /// The Cte collection calls this on Add, so the addition is mirrored on the child's side of
        /// the association. Detach clears that reference on Remove.
        /// </summary>
        private void AttachCte(Cte entity) {
            entity.CFOP = this;
        }
        
        private void DetachCte(Cte entity) {
            entity.CFOP = null;
        }
        
        /// <summary>
        /// The child is a member when its codigoCfop equals this code exactly. With code "1234", a
        /// Cte carrying "1234" matches, while "1234 " does not. A null key on both sides also
        /// counts as equal.
        /// </summary>
        private bool FilterCte(Cte entity) {
            return (entity.codigoCfop == this.codigoCFOP);
        }
        
        private void AttachItensNFE(ItensNFE entity) {
            entity.CFOP = this;
        }
        
        private void DetachItensNFE(ItensNFE entity) {
            entity.CFOP = null;
        }
        
        private bool FilterItensNFE(ItensNFE entity) {
            return (entity.codigoCFOP == this.codigoCFOP);
        }
        
        /// <summary>
        /// Adding to NaturezaOperacaoNFE sets the child's CFOP reference, while the two other
        /// collections use CFOP1 and CFOP2.
        /// </summary>
        private void AttachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            entity.CFOP = this;
        }
        
        private void DetachNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            entity.CFOP = null;
        }
        
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity) {
            return (entity.codigoCFOP == this.codigoCFOP);
        }
        
        /// <summary>
        /// Add and Remove on NaturezaOperacaoNFE1 touch only CFOP1, leaving CFOP and CFOP2 to their
        /// own collections.
        /// </summary>
        private void AttachNaturezaOperacaoNFE1(NaturezaOperacaoNFE entity) {
            entity.CFOP1 = this;
        }
        
        private void DetachNaturezaOperacaoNFE1(NaturezaOperacaoNFE entity) {
            entity.CFOP1 = null;
        }
        
        /// <summary>
        /// Consider a child whose codigoCFOP is "1000" and whose codigoCFOPST is "2000". It appears
        /// in NaturezaOperacaoNFE of CFOP "1000" and in NaturezaOperacaoNFE1 of CFOP "2000".
        /// </summary>
        private bool FilterNaturezaOperacaoNFE1(NaturezaOperacaoNFE entity) {
            return (entity.codigoCFOPST == this.codigoCFOP);
        }
        
        private void AttachNaturezaOperacaoNFE2(NaturezaOperacaoNFE entity) {
            entity.CFOP2 = this;
        }
        
        private void DetachNaturezaOperacaoNFE2(NaturezaOperacaoNFE entity) {
            entity.CFOP2 = null;
        }
        
        /// <summary>
        /// If codigoCFOPNaoContribuinte holds the same code as codigoCFOP, the child is listed in
        /// two collections of the same CFOP.
        /// </summary>
        private bool FilterNaturezaOperacaoNFE2(NaturezaOperacaoNFE entity) {
            return (entity.codigoCFOPNaoContribuinte == this.codigoCFOP);
        }
        
        /// <summary>
        /// Obtém o identificador estável desse objeto <see cref="CFOP"/>.
        /// </summary>
        /// <returns>O identificador estável desse objeto.</returns>
        public override object GetIdentity() {
            // Returns the string key, which stays null until a code is assigned.
            return this._codigoCFOP;
        }
        
        /// <summary>
        /// These partial hooks have no body in this part of the class, so the setter calls to them
        /// do nothing unless another declaration implements them.
        /// </summary>
        partial void OncodigoCFOPChanging(string value);
        
        partial void OncodigoCFOPChanged();
        
        partial void OndataUltUpdateChanging(System.Nullable<System.DateTime> value);
        
        partial void OndataUltUpdateChanged();
        
        partial void OndescricaoChanging(string value);
        
        partial void OndescricaoChanged();
        
        partial void OnnomeChanging(string value);
        
        partial void OnnomeChanged();
    }
}
