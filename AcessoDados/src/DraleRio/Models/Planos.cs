/*
 * Describes one plan as a client-side entity: scalar settings such as duration, price, renewal
 * terms and flags, plus four child collections that link to it by its idPlanos key. Every scalar
 * setter follows the same pattern of change guard, change notification, validation, store and
 * changed notification, so edits are tracked for submission. The child collections are built on
 * first read. Each one uses a filter that picks children whose idPlanos matches this plan, and
 * attach and detach callbacks that set or clear the child's Planos back-reference. GetIdentity
 * exposes the key that distinguishes plans from each other.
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
    /// The 'Planos' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Planos : Entity {
        
        /// <summary>
        /// Backing fields start at their type defaults (false, 0, null, DateTime.MinValue) because
        /// the constructor sets nothing, and they change only through the property setters below.
        /// </summary>
        private bool _ativo;
        
        /// <summary>
        /// Nullable, so "no bonus" (null) stays distinct from a bonus of 0 days.
        /// </summary>
        private int? _bonusDiasRenovacao;
        
        private int _carenciaMeses;
        
        private System.DateTime _dataCadastro;
        
        private decimal? _descontoRenovacao;
        
        private string _descricao;
        
        private int _diasSemana;
        
        private int _idPlanos;
        
        /// <summary>
        /// The four collection fields stay null until their property getter first runs and creates
        /// them.
        /// </summary>
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;
        
        private EntityCollection<ItensPreVenda> _itensPreVenda;
        
        private string _nome;
        
        private int _numeroParcelas;
        
        private EntityCollection<PlanosPessoa> _planosPessoa;
        
        private bool _podeRenovar;
        
        private bool _podeRetornar;
        
        private bool _podeTrancar;
        
        private EntityCollection<Produtos> _produtos;
        
        private int _qtdDias;
        
        private int _qtdDiasTravaCatraca;
        
        private int _qtdMeses;
        
        private bool _recorrente;
        
        private bool _usarDias;
        
        private string _usuario;
        
        private decimal _valorPlano;

        /// <summary>
        /// A new instance has idPlanos 0 until a value for the database-generated identity is
        /// assigned.
        /// </summary>
        public Planos() {
        }

        [DataMember()]
        public bool ativo {
            get {
                return this._ativo;
            }
            set {
                // Writing the value already held is a no-op, with no events and no validation, so
                // repeated assignments from bindings do not mark the entity as changed.
                if ((this._ativo != value)) {
                    // The changing notification comes before validation and the write, and the
                    // changed notification comes after the write, so tracking sees the old value
                    // first and the new one last.
                    this.RaiseDataMemberChanging("ativo");
                    this.ValidateProperty("ativo", value);
                    this._ativo = value;
                    this.RaiseDataMemberChanged("ativo");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> bonusDiasRenovacao {
            get {
                return this._bonusDiasRenovacao;
            }
            set {
                // On Nullable<int>, != is lifted: null to null is equal and skipped, while null to
                // 0 or 0 to null counts as a change and fires the events.
                if ((this._bonusDiasRenovacao != value)) {
                    this.RaiseDataMemberChanging("bonusDiasRenovacao");
                    this.ValidateProperty("bonusDiasRenovacao", value);
                    this._bonusDiasRenovacao = value;
                    this.RaiseDataMemberChanged("bonusDiasRenovacao");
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
                    // ValidateProperty receives the incoming value before the field is
                    // overwritten, so attribute rules on the property are checked against the new
                    // value.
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
        public Nullable<decimal> descontoRenovacao {
            get {
                return this._descontoRenovacao;
            }
            set {
                if ((this._descontoRenovacao != value)) {
                    this.RaiseDataMemberChanging("descontoRenovacao");
                    this.ValidateProperty("descontoRenovacao", value);
                    this._descontoRenovacao = value;
                    this.RaiseDataMemberChanged("descontoRenovacao");
                }
            }
        }
        
        [DataMember()]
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
        
        /// <summary>
        /// The attributes mark idPlanos as the entity key that the database generates, let it be
        /// set only as an initial value, and keep its original value round-tripped on updates.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idPlanos {
            get {
                return this._idPlanos;
            }
            set {
                // Unlike the data-member setters, this one skips RaiseDataMemberChanging and
                // raises only PropertyChanged. A change to the identity key therefore does not go
                // through the same change-tracking notifications.
                if ((this._idPlanos != value)) {
                    this.ValidateProperty("idPlanos", value);
                    this._idPlanos = value;
                    this.RaisePropertyChanged("idPlanos");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this plan's idPlanos with the child's idPlanos. With no
        /// DataMember, the collection is left out of the data contract, and XmlIgnore also keeps it
        /// out of XML serialization.
        /// </summary>
        [Association("Planos_ItensCupomFiscal", "idPlanos", "idPlanos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal {
            get {
                // Created lazily on first read and then reused, so every caller shares one
                // collection wired to FilterItensCupomFiscal, AttachItensCupomFiscal and
                // DetachItensCupomFiscal.
                if ((this._itensCupomFiscal == null)) {
                    this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
        
        [Association("Planos_ItensPreVenda", "idPlanos", "idPlanos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensPreVenda> ItensPreVenda {
            get {
                if ((this._itensPreVenda == null)) {
                    // Same lazy pattern. Which items count as members is decided by
                    // FilterItensPreVenda matching idPlanos, not by anything stored here.
                    this._itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
                }
                return this._itensPreVenda;
            }
        }
        
        /// <summary>
        /// Required plus StringLength(200): the name must be present and may be at most 200
        /// characters long, and the setter's ValidateProperty call checks the value against these
        /// attributes.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        [DataMember()]
        public int numeroParcelas {
            get {
                return this._numeroParcelas;
            }
            set {
                if ((this._numeroParcelas != value)) {
                    this.RaiseDataMemberChanging("numeroParcelas");
                    this.ValidateProperty("numeroParcelas", value);
                    this._numeroParcelas = value;
                    this.RaiseDataMemberChanged("numeroParcelas");
                }
            }
        }
        
        /// <summary>
        /// Its association name, Planos_PlanosPessoa, is the same one used on PlanosPessoa.Planos,
        /// which joins this collection and that reference as two ends of one link.
        /// </summary>
        [Association("Planos_PlanosPessoa", "idPlanos", "idPlanos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<PlanosPessoa> PlanosPessoa {
            get {
                if ((this._planosPessoa == null)) {
                    // Adding to or removing from this collection runs AttachPlanosPessoa or
                    // DetachPlanosPessoa, which in turn runs the PlanosPessoa.Planos setter. That
                    // setter returns early when its reference already holds the target, which
                    // stops the two sides from calling each other forever.
                    this._planosPessoa = new EntityCollection<PlanosPessoa>(this, "PlanosPessoa", this.FilterPlanosPessoa, this.AttachPlanosPessoa, this.DetachPlanosPessoa);
                }
                return this._planosPessoa;
            }
        }
        
        [DataMember()]
        public bool podeRenovar {
            get {
                return this._podeRenovar;
            }
            set {
                if ((this._podeRenovar != value)) {
                    this.RaiseDataMemberChanging("podeRenovar");
                    this.ValidateProperty("podeRenovar", value);
                    this._podeRenovar = value;
                    this.RaiseDataMemberChanged("podeRenovar");
                }
            }
        }
        
        [DataMember()]
        public bool podeRetornar {
            get {
                return this._podeRetornar;
            }
            set {
                if ((this._podeRetornar != value)) {
                    this.RaiseDataMemberChanging("podeRetornar");
                    this.ValidateProperty("podeRetornar", value);
                    this._podeRetornar = value;
                    this.RaiseDataMemberChanged("podeRetornar");
                }
            }
        }
        
        [DataMember()]
        public bool podeTrancar {
            get {
                return this._podeTrancar;
            }
            set {
                if ((this._podeTrancar != value)) {
                    this.RaiseDataMemberChanging("podeTrancar");
                    this.ValidateProperty("podeTrancar", value);
                    this._podeTrancar = value;
                    this.RaiseDataMemberChanged("podeTrancar");
                }
            }
        }
        
        [Association("Planos_Produtos", "idPlanos", "idPlanos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Produtos> Produtos {
            get {
                if ((this._produtos == null)) {
                    // Same lazy pattern for Produtos, filtered by FilterProdutos on idPlanos.
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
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
        public int qtdDiasTravaCatraca {
            get {
                return this._qtdDiasTravaCatraca;
            }
            set {
                if ((this._qtdDiasTravaCatraca != value)) {
                    this.RaiseDataMemberChanging("qtdDiasTravaCatraca");
                    this.ValidateProperty("qtdDiasTravaCatraca", value);
                    this._qtdDiasTravaCatraca = value;
                    this.RaiseDataMemberChanged("qtdDiasTravaCatraca");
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
        public bool recorrente {
            get {
                return this._recorrente;
            }
            set {
                if ((this._recorrente != value)) {
                    this.RaiseDataMemberChanging("recorrente");
                    this.ValidateProperty("recorrente", value);
                    this._recorrente = value;
                    this.RaiseDataMemberChanged("recorrente");
                }
            }
        }
        
        [DataMember()]
        public bool usarDias {
            get {
                return this._usarDias;
            }
            set {
                if ((this._usarDias != value)) {
                    this.RaiseDataMemberChanging("usarDias");
                    this.ValidateProperty("usarDias", value);
                    this._usarDias = value;
                    this.RaiseDataMemberChanged("usarDias");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) without Required: null is accepted, but a value longer than 50
        /// characters is not.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string usuario {
            get {
                return this._usuario;
            }
            set {
                if ((this._usuario != value)) {
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                }
            }
        }
        
        /// <summary>
        /// The price is a decimal, so a value such as 99.90 is stored exactly with no binary
        /// rounding.
        /// </summary>
        [DataMember()]
        public decimal valorPlano {
            get {
                return this._valorPlano;
            }
            set {
                if ((this._valorPlano != value)) {
                    this.RaiseDataMemberChanging("valorPlano");
                    this.ValidateProperty("valorPlano", value);
                    this._valorPlano = value;
                    this.RaiseDataMemberChanged("valorPlano");
                }
            }
        }
        
        /// <summary>
        /// Runs when an item is added to ItensCupomFiscal and points the item's Planos reference at
        /// this plan, so both sides of the link agree.
        /// </summary>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity) {
            entity.Planos = this;
        }
        
        /// <summary>
        /// Runs on removal from the collection and clears the item's Planos reference, leaving it
        /// with no parent plan.
        /// </summary>
        private void DetachItensCupomFiscal(ItensCupomFiscal entity) {
            entity.Planos = null;
        }
        
        /// <summary>
        /// Decides membership by key: if this plan has idPlanos 5, only items with idPlanos 5
        /// belong. While both are still 0 on new entities, unsaved items with 0 match too.
        /// </summary>
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity) {
            return (entity.idPlanos == this.idPlanos);
        }
        
        /// <summary>
        /// Same attach rule for pre-sale items: the item's Planos reference becomes this plan.
        /// </summary>
        private void AttachItensPreVenda(ItensPreVenda entity) {
            entity.Planos = this;
        }
        
        private void DetachItensPreVenda(ItensPreVenda entity) {
            entity.Planos = null;
        }
        
        /// <summary>
        /// Membership for pre-sale items is decided by equal idPlanos, the same rule as
        /// FilterItensCupomFiscal.
        /// </summary>
        private bool FilterItensPreVenda(ItensPreVenda entity) {
            return (entity.idPlanos == this.idPlanos);
        }
        
        /// <summary>
        /// Sets the PlanosPessoa's Planos reference to this plan. That setter copies this plan's
        /// idPlanos into the child's foreign key, so FilterPlanosPessoa then matches.
        /// </summary>
        private void AttachPlanosPessoa(PlanosPessoa entity) {
            entity.Planos = this;
        }
        
        /// <summary>
        /// Clearing the reference makes the PlanosPessoa setter reset the child's idPlanos to 0.
        /// </summary>
        private void DetachPlanosPessoa(PlanosPessoa entity) {
            entity.Planos = null;
        }
        
        /// <summary>
        /// A PlanosPessoa belongs here only while its idPlanos equals this plan's key.
        /// </summary>
        private bool FilterPlanosPessoa(PlanosPessoa entity) {
            return (entity.idPlanos == this.idPlanos);
        }
        
        private void AttachProdutos(Produtos entity) {
            entity.Planos = this;
        }
        
        private void DetachProdutos(Produtos entity) {
            entity.Planos = null;
        }
        
        /// <summary>
        /// Products match on idPlanos in the same way as the other three filters.
        /// </summary>
        private bool FilterProdutos(Produtos entity) {
            return (entity.idPlanos == this.idPlanos);
        }
        
        /// <summary>
        /// Returns the key field itself, so two unsaved plans both still at 0 share the same
        /// identity value until keys are assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idPlanos;
        }
    }
}
