/*
 * Defines a client-side entity for one item of a balance, holding codes, description, quantities
 * and several decimal cost, value and difference amounts, with foreign-key links to a Balancos, a
 * Produtos and a UnidadeMedida. Every scalar setter follows the same pattern: it compares, raises
 * the changing notification, validates, stores the value and raises the changed notification, so
 * the base Entity can track edits. The three navigation properties build their EntityRef lazily
 * and resolve it through a private filter that matches the current key value. Assigning a
 * navigation property also copies the parent's key into the matching id or code property. It adds
 * the item to that parent's ItensBalancos collection as well, so both sides stay consistent.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Members marked DataMember are the ones serialized under this contract namespace; the
    /// navigation properties carry no DataMember and are XmlIgnore, so only their key values travel
    /// with the entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ItensBalancos : Entity {
        
        private Int32 _acao;

        /// <summary>
        /// The three EntityRef fields stay null until the matching navigation getter first runs and
        /// creates them.
        /// </summary>
        private EntityRef<Balancos> _balancos;

        private String _codigo;

        private String _codigoFornecedor;

        private String _codigoUnidade;

        /// <summary>
        /// The nullable amounts keep null distinct from zero, unlike the plain decimal fields,
        /// which default to 0.
        /// </summary>
        private Nullable<decimal> _custoDiferenca;

        private decimal _custoTotal;

        private decimal _custoUnitario;

        private String _descricao;

        private decimal _diferenca;

        private Nullable<decimal> _estoqueAtual;

        private Int32 _idBalancos;

        /// <summary>
        /// Backing field for the key; GetIdentity reads it directly rather than through the
        /// property.
        /// </summary>
        private Int32 _idItensBalancos;

        private Int32 _idProdutos;

        private Nullable<Int32> _idSQLite;

        private String _localFisico;

        private String _obs;

        private EntityRef<Produtos> _produtos;

        private decimal _quantidade;

        private EntityRef<UnidadeMedida> _unidadeMedida;

        private decimal _valorTotal;

        private decimal _valorUnitario;

        private Nullable<decimal> _vendaDiferenca;
        
        /// <summary>
        /// Every field starts at its default: 0 for the numbers and null for strings, nullable
        /// amounts and references.
        /// </summary>
        public ItensBalancos() {
        }
        
        [DataMember()]
        public Int32 acao {
            get {
                return this._acao;
            }
            set {
                // Because of this guard, assigning the value the property already holds runs none
                // of the change-tracking or validation calls.
                if ((this._acao != value)) {
                    // The changing notification comes before validation, and the field is written
                    // only after ValidateProperty returns, so observers see the old value first.
                    this.RaiseDataMemberChanging("acao");
                    this.ValidateProperty("acao", value);
                    this._acao = value;
                    this.RaiseDataMemberChanged("acao");
                }
            }
        }
        
        [Association("Balancos_ItensBalancos", "idBalancos", "idBalancos", IsForeignKey=true)]
        [XmlIgnore()]
        public Balancos Balancos {
            get {
                if ((this._balancos == null)) {
                    // The filter is bound to this instance, so the reference resolves to the
                    // Balancos whose idBalancos equals this item's current idBalancos.
                    this._balancos = new EntityRef<Balancos>(this, "Balancos", this.FilterBalancos);
                }
                return this._balancos.Entity;
            }
            set {
                // Reading through the getter rather than the field also guarantees that _balancos
                // has been created before it is used a few lines below.
                Balancos previousValue = this.Balancos;
                if ((previousValue != value)) {
                    this.ValidateProperty("Balancos", value);
                    if ((previousValue != null)) {
                        // The old parent is detached before anything else, so the item is never
                        // listed in two parents' ItensBalancos collections at once.
                        this._balancos.Entity = null;
                        previousValue.ItensBalancos.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied through the idBalancos property, so that assignment
                        // raises its own changing and changed notifications as well.
                        this.idBalancos = value.idBalancos;
                    }
                    else {
                        // Clearing the parent resets the foreign key to 0.
                        this.idBalancos = default(Int32);
                    }
                    this._balancos.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's collection after the reference is set keeps
                        // both sides of the association pointing at each other.
                        value.ItensBalancos.Add(this);
                    }
                    this.RaisePropertyChanged("Balancos");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null or empty code, and StringLength caps it at 60 characters; the
        /// setter checks both through ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(60)]
        public String codigo {
            get {
                return this._codigo;
            }
            set {
                if ((this._codigo != value)) {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public String codigoFornecedor {
            get {
                return this._codigoFornecedor;
            }
            set {
                if ((this._codigoFornecedor != value)) {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the original value of this key alongside the current one, so
        /// both are available when the change is submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(6)]
        public String codigoUnidade {
            get {
                return this._codigoUnidade;
            }
            set {
                if ((this._codigoUnidade != value)) {
                    this.RaiseDataMemberChanging("codigoUnidade");
                    this.ValidateProperty("codigoUnidade", value);
                    this._codigoUnidade = value;
                    this.RaiseDataMemberChanged("codigoUnidade");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> custoDiferenca {
            get {
                return this._custoDiferenca;
            }
            set {
                // The lifted comparison treats null and 0 as different, so changing null to 0
                // counts as an edit, while null to null does not.
                if ((this._custoDiferenca != value)) {
                    this.RaiseDataMemberChanging("custoDiferenca");
                    this.ValidateProperty("custoDiferenca", value);
                    this._custoDiferenca = value;
                    this.RaiseDataMemberChanged("custoDiferenca");
                }
            }
        }
        
        [DataMember()]
        public decimal custoTotal {
            get {
                return this._custoTotal;
            }
            set {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 is seen as no change
                // and raises nothing.
                if ((this._custoTotal != value)) {
                    this.RaiseDataMemberChanging("custoTotal");
                    this.ValidateProperty("custoTotal", value);
                    this._custoTotal = value;
                    this.RaiseDataMemberChanged("custoTotal");
                }
            }
        }
        
        [DataMember()]
        public decimal custoUnitario {
            get {
                return this._custoUnitario;
            }
            set {
                if ((this._custoUnitario != value)) {
                    this.RaiseDataMemberChanging("custoUnitario");
                    this.ValidateProperty("custoUnitario", value);
                    this._custoUnitario = value;
                    this.RaiseDataMemberChanged("custoUnitario");
                }
            }
        }
        
        /// <summary>
        /// The description is required and limited to 120 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(120)]
        public String descricao {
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
        public decimal diferenca {
            get {
                return this._diferenca;
            }
            set {
                if ((this._diferenca != value)) {
                    this.RaiseDataMemberChanging("diferenca");
                    this.ValidateProperty("diferenca", value);
                    this._diferenca = value;
                    this.RaiseDataMemberChanged("diferenca");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> estoqueAtual {
            get {
                return this._estoqueAtual;
            }
            set {
                if ((this._estoqueAtual != value)) {
                    this.RaiseDataMemberChanging("estoqueAtual");
                    this.ValidateProperty("estoqueAtual", value);
                    this._estoqueAtual = value;
                    this.RaiseDataMemberChanged("estoqueAtual");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Int32 idBalancos {
            get {
                return this._idBalancos;
            }
            set {
                if ((this._idBalancos != value)) {
                    this.RaiseDataMemberChanging("idBalancos");
                    this.ValidateProperty("idBalancos", value);
                    this._idBalancos = value;
                    this.RaiseDataMemberChanged("idBalancos");
                }
            }
        }
        
        /// <summary>
        /// This is the entity key, generated by the store as an identity; Editable with
        /// AllowInitialValue allows it to be set only as an initial value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 idItensBalancos {
            get {
                return this._idItensBalancos;
            }
            set {
                // Unlike the other setters, this one raises no data-member changing or changed
                // notifications, only PropertyChanged after validation.
                if ((this._idItensBalancos != value)) {
                    this.ValidateProperty("idItensBalancos", value);
                    this._idItensBalancos = value;
                    this.RaisePropertyChanged("idItensBalancos");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Int32 idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                if ((this._idProdutos != value)) {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        
        [DataMember()]
        public Nullable<Int32> idSQLite {
            get {
                return this._idSQLite;
            }
            set {
                if ((this._idSQLite != value)) {
                    this.RaiseDataMemberChanging("idSQLite");
                    this.ValidateProperty("idSQLite", value);
                    this._idSQLite = value;
                    this.RaiseDataMemberChanged("idSQLite");
                }
            }
        }
        
        /// <summary>
        /// The physical location is optional, but when present it may hold at most 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public String localFisico {
            get {
                return this._localFisico;
            }
            set {
                if ((this._localFisico != value)) {
                    this.RaiseDataMemberChanging("localFisico");
                    this.ValidateProperty("localFisico", value);
                    this._localFisico = value;
                    this.RaiseDataMemberChanged("localFisico");
                }
            }
        }
        
        /// <summary>
        /// The observation text has no length or required constraint, so only the equality guard
        /// applies.
        /// </summary>
        [DataMember()]
        public String obs {
            get {
                return this._obs;
            }
            set {
                if ((this._obs != value)) {
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                }
            }
        }
        
        [Association("Produtos_ItensBalancos", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos {
            get {
                if ((this._produtos == null)) {
                    // As with Balancos, the filter reads idProdutos at the time it is evaluated;
                    // for example, with idProdutos 12 the reference resolves to the Produtos whose
                    // idProdutos is 12.
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set {
                // The getter call creates _produtos if needed, so the later writes to
                // _produtos.Entity always have an object to work on.
                Produtos previousValue = this.Produtos;
                if ((previousValue != value)) {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null)) {
                        this._produtos.Entity = null;
                        previousValue.ItensBalancos.Remove(this);
                    }
                    if ((value != null)) {
                        this.idProdutos = value.idProdutos;
                    }
                    else {
                        // Removing the product resets idProdutos to 0, the same convention used
                        // for idBalancos.
                        this.idProdutos = default(Int32);
                    }
                    this._produtos.Entity = value;
                    if ((value != null)) {
                        value.ItensBalancos.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        [DataMember()]
        public decimal quantidade {
            get {
                return this._quantidade;
            }
            set {
                if ((this._quantidade != value)) {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        /// <summary>
        /// This association is keyed by a string code rather than an integer id, so clearing it
        /// sets codigoUnidade to null instead of 0.
        /// </summary>
        [Association("UnidadeMedida_ItensBalancos", "codigoUnidade", "codigoUnidade", IsForeignKey=true)]
        [XmlIgnore()]
        public UnidadeMedida UnidadeMedida {
            get {
                if ((this._unidadeMedida == null)) {
                    this._unidadeMedida = new EntityRef<UnidadeMedida>(this, "UnidadeMedida", this.FilterUnidadeMedida);
                }
                return this._unidadeMedida.Entity;
            }
            set {
                UnidadeMedida previousValue = this.UnidadeMedida;
                if ((previousValue != value)) {
                    this.ValidateProperty("UnidadeMedida", value);
                    if ((previousValue != null)) {
                        this._unidadeMedida.Entity = null;
                        previousValue.ItensBalancos.Remove(this);
                    }
                    if ((value != null)) {
                        // The copied code goes through the codigoUnidade setter, which validates
                        // it against Required and the six-character limit.
                        this.codigoUnidade = value.codigoUnidade;
                    }
                    else {
                        // Clearing the unit sets the code to null, which is then passed through
                        // the same setter and its validation.
                        this.codigoUnidade = default(String);
                    }
                    this._unidadeMedida.Entity = value;
                    if ((value != null)) {
                        // The item joins the new unit's ItensBalancos collection only after the
                        // reference and the code have both been updated.
                        value.ItensBalancos.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida");
                }
            }
        }
        
        [DataMember()]
        public decimal valorTotal {
            get {
                return this._valorTotal;
            }
            set {
                if ((this._valorTotal != value)) {
                    this.RaiseDataMemberChanging("valorTotal");
                    this.ValidateProperty("valorTotal", value);
                    this._valorTotal = value;
                    this.RaiseDataMemberChanged("valorTotal");
                }
            }
        }
        
        [DataMember()]
        public decimal valorUnitario {
            get {
                return this._valorUnitario;
            }
            set {
                if ((this._valorUnitario != value)) {
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vendaDiferenca {
            get {
                return this._vendaDiferenca;
            }
            set {
                if ((this._vendaDiferenca != value)) {
                    this.RaiseDataMemberChanging("vendaDiferenca");
                    this.ValidateProperty("vendaDiferenca", value);
                    this._vendaDiferenca = value;
                    this.RaiseDataMemberChanged("vendaDiferenca");
                }
            }
        }
        
        /// <summary>
        /// An EntityRef calls this predicate to pick the matching Balancos; with idBalancos 7, only
        /// a Balancos whose idBalancos is 7 passes.
        /// </summary>
        private bool FilterBalancos(Balancos entity) {
            return (entity.idBalancos == this.idBalancos);
        }
        
        private bool FilterProdutos(Produtos entity) {
            return (entity.idProdutos == this.idProdutos);
        }
        
        private bool FilterUnidadeMedida(UnidadeMedida entity) {
            // String == is an ordinal, case-sensitive comparison, so a unit coded "UN" does not
            // match an item holding "un".
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        /// <summary>
        /// Computes a key for this entity.
        /// </summary>
        /// <returns>A value that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The int key is boxed into an object, so callers comparing identities should use
            // Equals rather than reference equality.
            return this._idItensBalancos;
        }
    }
}
