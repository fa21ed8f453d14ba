/*
 * Links one person record to a plan with its own dates, duration, price and flags, as a
 * client-side entity keyed by idPlanosPessoa. Scalar setters use the same guarded
 * notify-validate-store-notify pattern as in Planos. Three child collections select children by
 * idPlanosPessoa and set their PlanosPessoa back-reference when attached. The Planos reference is
 * the child side of the Planos_PlanosPessoa link: its setter keeps the idPlanos foreign key, the
 * reference and the parent plan's PlanosPessoa collection consistent, in a fixed order that avoids
 * re-entering itself.
 */
namespace DraleRio.Models {
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// The 'PlanosPessoa' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PlanosPessoa : Entity {
        
        private bool _ativo;
        
        private int _carenciaMeses;
        
        private System.DateTime _dataCadastro;
        
        private System.DateTime _dataFim;
        
        private System.DateTime _dataInicio;
        
        /// <summary>
        /// Nullable so a record with no renewal date can hold null instead of DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _dataRenovacao;
        
        private int _diasSemana;
        
        private int _idPessoa;
        
        private int _idPlanos;
        
        private int _idPlanosPessoa;
        
        private string _idu;
        
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;
        
        private EntityCollection<ItensPreVenda> _itensPreVenda;
        
        /// <summary>
        /// Collection backing fields and the Planos reference stay null until their property is
        /// first read.
        /// </summary>
        private EntityCollection<Pessoa> _pessoa;
        
        /// <summary>
        /// Holds the single parent plan. It is built lazily in the Planos getter, which the setter
        /// also reads first, so this field exists before the setter uses it.
        /// </summary>
        private EntityRef<Planos> _planos;
        
        private int _qtdDias;
        
        private int _qtdMeses;
        
        private decimal _valor;
        
        private string _valorPago;

        public PlanosPessoa() {
        }

        [DataMember()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                if ((this._ativo != value)) {
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                }
            }
        }
        
        [DataMember()]
        public int carenciaMeses {
            get {
                return this._carenciaMeses;
            }
            set {
                if ((this._carenciaMeses != value)) {
                    this.RaiseDataMemberChanging("carenciaMeses");
                    this.ValidateProperty("carenciaMeses", value);
                    this._carenciaMeses = value;
                    this.RaiseDataMemberChanged("carenciaMeses");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime dataCadastro {
            get {
                return this._dataCadastro;
            }
            set {
                if ((this._dataCadastro != value)) {
                    this.RaiseDataMemberChanging("dataCadastro");
                    this.ValidateProperty("dataCadastro", value);
                    this._dataCadastro = value;
                    this.RaiseDataMemberChanged("dataCadastro");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime dataFim {
            get {
                return this._dataFim;
            }
            set {
                if ((this._dataFim != value)) {
                    this.RaiseDataMemberChanging("dataFim");
                    this.ValidateProperty("dataFim", value);
                    this._dataFim = value;
                    this.RaiseDataMemberChanged("dataFim");
                }
            }
        }
        
        [DataMember()]
        public System.DateTime dataInicio {
            get {
                return this._dataInicio;
            }
            set {
                if ((this._dataInicio != value)) {
                    this.RaiseDataMemberChanging("dataInicio");
                    this.ValidateProperty("dataInicio", value);
                    this._dataInicio = value;
                    this.RaiseDataMemberChanged("dataInicio");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataRenovacao {
            get {
                return this._dataRenovacao;
            }
            set {
                if ((this._dataRenovacao != value)) {
                    this.RaiseDataMemberChanging("dataRenovacao");
                    this.ValidateProperty("dataRenovacao", value);
                    this._dataRenovacao = value;
                    this.RaiseDataMemberChanged("dataRenovacao");
                }
            }
        }
        
        [DataMember()]
        public int diasSemana {
            get {
                return this._diasSemana;
            }
            set {
                if ((this._diasSemana != value)) {
                    this.RaiseDataMemberChanging("diasSemana");
                    this.ValidateProperty("diasSemana", value);
                    this._diasSemana = value;
                    this.RaiseDataMemberChanged("diasSemana");
                }
            }
        }
        
        [DataMember()]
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
        
        /// <summary>
        /// A plain data member that acts as the foreign key to Planos. RoundtripOriginal keeps its
        /// original value alongside the current one, and unlike the key below it goes through the
        /// full change notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPlanos {
            get {
                return this._idPlanos;
            }
            set {
                if ((this._idPlanos != value)) {
                    this.RaiseDataMemberChanging("idPlanos");
                    this.ValidateProperty("idPlanos", value);
                    this._idPlanos = value;
                    this.RaiseDataMemberChanged("idPlanos");
                }
            }
        }
        
        /// <summary>
        /// The entity key: generated by the database, settable only as an initial value, with its
        /// original value round-tripped.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idPlanosPessoa {
            get {
                return this._idPlanosPessoa;
            }
            set {
                // Like the key in Planos, it raises only PropertyChanged and does not call
                // RaiseDataMemberChanging.
                if ((this._idPlanosPessoa != value)) {
                    this.ValidateProperty("idPlanosPessoa", value);
                    this._idPlanosPessoa = value;
                    this.RaisePropertyChanged("idPlanosPessoa");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) without Required, so null is allowed but not more than 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string idu {
            get {
                return this._idu;
            }
            set {
                if ((this._idu != value)) {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        
        /// <summary>
        /// The child collections here join on idPlanosPessoa, not idPlanos, so they group children
        /// by this person-plan record.
        /// </summary>
        [Association("PlanosPessoa_ItensCupomFiscal", "idPlanosPessoa", "idPlanosPessoa")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal {
            get {
                if ((this._itensCupomFiscal == null)) {
                    this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
        
        [Association("PlanosPessoa_ItensPreVenda", "idPlanosPessoa", "idPlanosPessoa")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensPreVenda> ItensPreVenda {
            get {
                if ((this._itensPreVenda == null)) {
                    this._itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
                }
                return this._itensPreVenda;
            }
        }
        
        /// <summary>
        /// Associates Pessoa entities whose idPlanosPessoa equals this record's key. AttachPessoa
        /// and DetachPessoa set and clear their back-reference.
        /// </summary>
        [Association("PlanosPessoa_Pessoa", "idPlanosPessoa", "idPlanosPessoa")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Pessoa> Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityCollection<Pessoa>(this, "Pessoa", this.FilterPessoa, this.AttachPessoa, this.DetachPessoa);
                }
                return this._pessoa;
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side as holding the key: the link is resolved from this
        /// entity's idPlanos to the plan's idPlanos.
        /// </summary>
        [Association("Planos_PlanosPessoa", "idPlanos", "idPlanos", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Planos Planos {
            get {
                if ((this._planos == null)) {
                    // FilterPlanos lets the EntityRef find the parent plan by matching idPlanos.
                    this._planos = new EntityRef<Planos>(this, "Planos", this.FilterPlanos);
                }
                return this._planos.Entity;
            }
            set {
                // Reads through the getter, not the field, so the EntityRef is created if needed
                // and current reflects the resolved parent.
                Planos current = this.Planos;
                if ((current != value)) {
                    this.ValidateProperty("Planos", value);
                    if ((current != null)) {
                        // The reference is cleared before Remove. Remove runs DetachPlanosPessoa,
                        // which sets Planos to null again; because the reference already reads
                        // null, that nested call sees no change and returns.
                        this._planos.Entity = null;
                        current.PlanosPessoa.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied before the reference and the collection add.
                        // When Add then runs, FilterPlanosPessoa on the new plan already matches
                        // this record's idPlanos.
                        this.idPlanos = value.idPlanos;
                    }
                    else {
                        // Detaching leaves idPlanos at 0. Example: moving from plan 3 to no plan
                        // first removes this record from plan 3's collection, then sets idPlanos
                        // from 3 to 0.
                        this.idPlanos = default(int);
                    }
                    // Set before Add for the same reason as above: Add runs AttachPlanosPessoa,
                    // which assigns this same plan again and finds it already in place, so the
                    // nested call does nothing.
                    this._planos.Entity = value;
                    if ((value != null)) {
                        value.PlanosPessoa.Add(this);
                    }
                    // The property-changed notification fires once, after the key, the reference
                    // and both collections have been brought into line.
                    this.RaisePropertyChanged("Planos");
                }
            }
        }
        
        [DataMember()]
        public int qtdDias {
            get {
                return this._qtdDias;
            }
            set {
                if ((this._qtdDias != value)) {
                    this.RaiseDataMemberChanging("qtdDias");
                    this.ValidateProperty("qtdDias", value);
                    this._qtdDias = value;
                    this.RaiseDataMemberChanged("qtdDias");
                }
            }
        }
        
        [DataMember()]
        public int qtdMeses {
            get {
                return this._qtdMeses;
            }
            set {
                if ((this._qtdMeses != value)) {
                    this.RaiseDataMemberChanging("qtdMeses");
                    this.ValidateProperty("qtdMeses", value);
                    this._qtdMeses = value;
                    this.RaiseDataMemberChanged("qtdMeses");
                }
            }
        }
        
        [DataMember()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                if ((this._valor != value)) {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(10): the value must be present and at most 10 characters
        /// long, checked against the new value in the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        public string valorPago {
            get {
                return this._valorPago;
            }
            set {
                if ((this._valorPago != value)) {
                    this.RaiseDataMemberChanging("valorPago");
                    this.ValidateProperty("valorPago", value);
                    this._valorPago = value;
                    this.RaiseDataMemberChanged("valorPago");
                }
            }
        }
        
        /// <summary>
        /// Runs when an item is added to this record's ItensCupomFiscal and points the item's
        /// PlanosPessoa reference here.
        /// </summary>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity) {
            entity.PlanosPessoa = this;
        }
        
        private void DetachItensCupomFiscal(ItensCupomFiscal entity) {
            entity.PlanosPessoa = null;
        }
        
        /// <summary>
        /// An item belongs here only while its idPlanosPessoa equals this record's key. Example:
        /// key 12 collects items whose idPlanosPessoa is 12.
        /// </summary>
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity) {
            return (entity.idPlanosPessoa == this.idPlanosPessoa);
        }
        
        private void AttachItensPreVenda(ItensPreVenda entity) {
            entity.PlanosPessoa = this;
        }
        
        private void DetachItensPreVenda(ItensPreVenda entity) {
            entity.PlanosPessoa = null;
        }
        
        private bool FilterItensPreVenda(ItensPreVenda entity) {
            return (entity.idPlanosPessoa == this.idPlanosPessoa);
        }
        
        /// <summary>
        /// Same back-reference rule as the other attach callbacks: the Pessoa's PlanosPessoa
        /// becomes this record, and DetachPessoa clears it.
        /// </summary>
        private void AttachPessoa(Pessoa entity) {
            entity.PlanosPessoa = this;
        }
        
        private void DetachPessoa(Pessoa entity) {
            entity.PlanosPessoa = null;
        }
        
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPlanosPessoa == this.idPlanosPessoa);
        }
        
        /// <summary>
        /// Used by the Planos EntityRef: a plan is the parent when its idPlanos equals this
        /// record's foreign key.
        /// </summary>
        private bool FilterPlanos(Planos entity) {
            return (entity.idPlanos == this.idPlanos);
        }
        
        /// <summary>
        /// Returns the generated key, which stays 0 on a new record until the stored identity is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idPlanosPessoa;
        }
    }
}
