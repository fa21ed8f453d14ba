/*
 * Defines two client-side RIA Services entities, DespesasVeiculos and DetalhesReducaoZ, which hold
 * scalar values, foreign keys and navigation links to related entities. Each scalar setter ignores
 * unchanged values and otherwise runs the same sequence: an optional partial hook, change-tracking
 * notification, attribute validation, the field write, a changed notification and a second hook.
 * Each navigation property wraps a lazily created EntityRef or EntityCollection that finds related
 * entities through a private Filter method comparing keys. Assigning a navigation property also
 * rewrites the matching foreign-key property and moves this entity between the old and new
 * parent's reverse collections, so the key and the link stay in agreement.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'DespesasVeiculos' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this Entity, please edit the matching partial class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class DespesasVeiculos : Entity {
        
        /// <summary>
        /// Backing fields hold the raw values; every write to them from outside goes through the
        /// property setters below so change tracking and validation are not bypassed.
        /// </summary>
        private System.DateTime _data;
        
        private string _descricao;
        
        /// <summary>
        /// Stays null until the ECF property is first read or written, when the getter creates it
        /// bound to FilterECF.
        /// </summary>
        private EntityRef<ECF> _ecf;
        
        private bool _gerarMaloteMovimento;
        
        private int _idDespesasVeiculos;
        
        private System.Nullable<int> _idECF;
        
        private System.Nullable<int> _idMotorista;
        
        private int _idSituacoesItens;
        
        private System.Nullable<int> _idTipoDespesaVeiculo;
        
        private int _idVeiculos;
        
        /// <summary>
        /// Created on first read of MaloteMovimentos together with its filter and attach/detach
        /// callbacks.
        /// </summary>
        private EntityCollection<MaloteMovimentos> _maloteMovimentos;
        
        private string _obs;
        
        private string _operador;
        
        private EntityRef<Pessoa> _pessoa;
        
        private System.Nullable<decimal> _quilometragem;
        
        private bool _receita;
        
        private EntityRef<SituacoesItens> _situacoesItens;
        
        private EntityRef<TipoDespesaVeiculo> _tipoDespesaVeiculo;
        
        private decimal _valor;
        
        private EntityRef<Veiculos> _veiculos;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Partial methods with no implementing body are removed by the C# language along with
        /// every call to them, so these hooks cost nothing unless another part of this partial
        /// class supplies a body; the Changing hooks run before validation and the field write, the
        /// Changed hooks after both.
        /// </summary>
        partial void ondataChanging(System.DateTime value);
        partial void ondataChanged();
        partial void ondescricaoChanging(string value);
        partial void ondescricaoChanged();
        partial void ongerarMaloteMovimentoChanging(bool value);
        partial void ongerarMaloteMovimentoChanged();
        partial void onidDespesasVeiculosChanging(int value);
        partial void onidDespesasVeiculosChanged();
        partial void onidECFChanging(System.Nullable<int> value);
        partial void onidECFChanged();
        partial void onidMotoristaChanging(System.Nullable<int> value);
        partial void onidMotoristaChanged();
        partial void onidSituacoesItensChanging(int value);
        partial void onidSituacoesItensChanged();
        partial void onidTipoDespesaVeiculoChanging(System.Nullable<int> value);
        partial void onidTipoDespesaVeiculoChanged();
        partial void onidVeiculosChanging(int value);
        partial void onidVeiculosChanged();
        partial void onobsChanging(string value);
        partial void onobsChanged();
        partial void onoperadorChanging(string value);
        partial void onoperadorChanged();
        partial void onquilometragemChanging(System.Nullable<decimal> value);
        partial void onquilometragemChanged();
        partial void onreceitaChanging(bool value);
        partial void onreceitaChanged();
        partial void onvalorChanging(decimal value);
        partial void onvalorChanged();
        #endregion
        
        /// <summary>
        /// The only constructor; it sets no field itself, so every value starts at its type default
        /// (for example valor is 0 and idECF is null) before the OnCreated hook runs.
        /// </summary>
        public DespesasVeiculos() {
            this.OnCreated();
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime data {
            get {
                return this._data;
            }
            set {
                // A value equal to the stored one returns at once, so no hook, notification or
                // validation runs and the entity is not marked as modified.
                if ((this._data != value)) {
                    this.ondataChanging(value);
                    // Raised before validation and the field write so the base Entity can capture
                    // the still-unchanged value for change tracking.
                    this.RaiseDataMemberChanging("data");
                    // Validation runs before the assignment, so a value rejected here throws while
                    // the field still holds the previous date.
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                    this.ondataChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(400)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // A 401-character description fails the StringLength(400) check in
                // ValidateProperty, so _descricao keeps its old text; null passes that length
                // check.
                if ((this._descricao != value)) {
                    this.ondescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.ondescricaoChanged();
                }
            }
        }
        
        /// <summary>
        /// idECF on this entity is matched against idECF on ECF, and IsForeignKey marks this side
        /// as the holder of the key.
        /// </summary>
        [Association("ECF_DespesasVeiculos", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF {
            get {
                // The reference is built on first access rather than in the constructor, and the
                // getter is also the place the setter relies on to create it before writing
                // _ecf.Entity.
                if ((this._ecf == null)) {
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set {
                // Reading through the getter guarantees _ecf exists before the later writes to
                // _ecf.Entity; the comparison is by instance, so assigning the same ECF again does
                // nothing.
                ECF previous = this.ECF;
                if ((previous != value)) {
                    this.ValidateProperty("ECF", value);
                    if ((previous != null)) {
                        // This end is cleared before the old parent's collection is changed, so
                        // during that removal the link already reads as gone.
                        this._ecf.Entity = null;
                        previous.DespesasVeiculos.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is written before the reference, so its setter records
                        // the key change first; assigning null leaves idECF null.
                        this.idECF = value.idECF;
                    }
                    else {
                        this.idECF = default(Nullable<int>);
                    }
                    this._ecf.Entity = value;
                    if ((value != null)) {
                        // The new parent's reverse collection gets this entity only after both key
                        // and reference point to it.
                        value.DespesasVeiculos.Add(this);
                    }
                    // Only a property-changed notice is raised here; the tracked data change was
                    // already recorded through the idECF setter.
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool gerarMaloteMovimento {
            get {
                return this._gerarMaloteMovimento;
            }
            set {
                if ((this._gerarMaloteMovimento != value)) {
                    this.ongerarMaloteMovimentoChanging(value);
                    this.RaiseDataMemberChanging("gerarMaloteMovimento");
                    this.ValidateProperty("gerarMaloteMovimento", value);
                    this._gerarMaloteMovimento = value;
                    this.RaiseDataMemberChanged("gerarMaloteMovimento");
                    this.ongerarMaloteMovimentoChanged();
                }
            }
        }
        
        /// <summary>
        /// The idDespesasVeiculos property's value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idDespesasVeiculos {
            get {
                return this._idDespesasVeiculos;
            }
            // Unlike the other setters, this one calls neither RaiseDataMemberChanging nor
            // RaiseDataMemberChanged, only RaisePropertyChanged, so a key write is not tracked as
            // an edited data member.
            set {
                if ((this._idDespesasVeiculos != value)) {
                    this.onidDespesasVeiculosChanging(value);
                    this.ValidateProperty("idDespesasVeiculos", value);
                    this._idDespesasVeiculos = value;
                    this.RaisePropertyChanged("idDespesasVeiculos");
                    this.onidDespesasVeiculosChanged();
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps this key's original value alongside the current one when changes
        /// are sent back; the same attribute marks the other foreign keys and the primary key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idECF {
            get {
                return this._idECF;
            }
            set {
                if ((this._idECF != value)) {
                    this.onidECFChanging(value);
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                    this.onidECFChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idMotorista {
            get {
                return this._idMotorista;
            }
            set {
                if ((this._idMotorista != value)) {
                    this.onidMotoristaChanging(value);
                    this.RaiseDataMemberChanging("idMotorista");
                    this.ValidateProperty("idMotorista", value);
                    this._idMotorista = value;
                    this.RaiseDataMemberChanged("idMotorista");
                    this.onidMotoristaChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idSituacoesItens {
            get {
                return this._idSituacoesItens;
            }
            set {
                if ((this._idSituacoesItens != value)) {
                    this.onidSituacoesItensChanging(value);
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                    this.onidSituacoesItensChanged();
                }
            }
        }
        
        /// <summary>
        /// The idTipoDespesaVeiculo property's value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> idTipoDespesaVeiculo {
            get {
                return this._idTipoDespesaVeiculo;
            }
            set {
                if ((this._idTipoDespesaVeiculo != value)) {
                    this.onidTipoDespesaVeiculoChanging(value);
                    this.RaiseDataMemberChanging("idTipoDespesaVeiculo");
                    this.ValidateProperty("idTipoDespesaVeiculo", value);
                    this._idTipoDespesaVeiculo = value;
                    this.RaiseDataMemberChanged("idTipoDespesaVeiculo");
                    this.onidTipoDespesaVeiculoChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idVeiculos {
            get {
                return this._idVeiculos;
            }
            set {
                if ((this._idVeiculos != value)) {
                    this.onidVeiculosChanging(value);
                    this.RaiseDataMemberChanging("idVeiculos");
                    this.ValidateProperty("idVeiculos", value);
                    this._idVeiculos = value;
                    this.RaiseDataMemberChanged("idVeiculos");
                    this.onidVeiculosChanged();
                }
            }
        }
        
        [Association("DespesasVeiculos_MaloteMovimentos", "idDespesasVeiculos", "idDespesasVeiculos")]
        [XmlIgnore()]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                // The collection is given FilterMaloteMovimentos to select children whose
                // idDespesasVeiculos equals this entity's key, plus callbacks that set or clear
                // each child's back-reference when it is added or removed.
                if ((this._maloteMovimentos == null)) {
                    this._maloteMovimentos = new EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
                }
                return this._maloteMovimentos;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obs {
            get {
                return this._obs;
            }
            set {
                if ((this._obs != value)) {
                    this.onobsChanging(value);
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                    this.onobsChanged();
                }
            }
        }
        
        /// <summary>
        /// The operador property's value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string operador {
            get {
                return this._operador;
            }
            set {
                if ((this._operador != value)) {
                    this.onoperadorChanging(value);
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                    this.onoperadorChanged();
                }
            }
        }
        
        /// <summary>
        /// The key names differ on the two sides: this entity's idMotorista is compared with
        /// idPessoa on Pessoa.
        /// </summary>
        [Association("Pessoa_DespesasVeiculos", "idMotorista", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // Follows the same order as the ECF setter: clear the old reference, drop this
                // from the old Pessoa's collection, write the key, set the new reference, then
                // join the new Pessoa's collection.
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        previous.DespesasVeiculos.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the person's key into idMotorista; for example assigning a Pessoa
                        // whose idPessoa is 12 makes idMotorista 12, and assigning null makes it
                        // null.
                        this.idMotorista = value.idPessoa;
                    }
                    else {
                        this.idMotorista = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.DespesasVeiculos.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> quilometragem {
            get {
                return this._quilometragem;
            }
            set {
                if ((this._quilometragem != value)) {
                    this.onquilometragemChanging(value);
                    this.RaiseDataMemberChanging("quilometragem");
                    this.ValidateProperty("quilometragem", value);
                    this._quilometragem = value;
                    this.RaiseDataMemberChanged("quilometragem");
                    this.onquilometragemChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool receita {
            get {
                return this._receita;
            }
            set {
                if ((this._receita != value)) {
                    this.onreceitaChanging(value);
                    this.RaiseDataMemberChanging("receita");
                    this.ValidateProperty("receita", value);
                    this._receita = value;
                    this.RaiseDataMemberChanged("receita");
                    this.onreceitaChanged();
                }
            }
        }
        
        [Association("SituacoesItens_DespesasVeiculos", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesItens SituacoesItens {
            get {
                if ((this._situacoesItens == null)) {
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set {
                SituacoesItens previous = this.SituacoesItens;
                if ((previous != value)) {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previous != null)) {
                        this._situacoesItens.Entity = null;
                        previous.DespesasVeiculos.Remove(this);
                    }
                    if ((value != null)) {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else {
                        // idSituacoesItens is a plain int, so clearing the link sets the key to 0
                        // rather than null; a later FilterSituacoesItens call then matches only an
                        // entity whose key is 0.
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null)) {
                        value.DespesasVeiculos.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        [Association("TipoDespesaVeiculo_DespesasVeiculos", "idTipoDespesaVeiculo", "idTipoDespesaVeiculo", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDespesaVeiculo TipoDespesaVeiculo {
            get {
                if ((this._tipoDespesaVeiculo == null)) {
                    this._tipoDespesaVeiculo = new EntityRef<TipoDespesaVeiculo>(this, "TipoDespesaVeiculo", this.FilterTipoDespesaVeiculo);
                }
                return this._tipoDespesaVeiculo.Entity;
            }
            set {
                // Same sequence as the other reference setters; the foreign key here is nullable,
                // so a null value stores null.
                TipoDespesaVeiculo previous = this.TipoDespesaVeiculo;
                if ((previous != value)) {
                    this.ValidateProperty("TipoDespesaVeiculo", value);
                    if ((previous != null)) {
                        this._tipoDespesaVeiculo.Entity = null;
                        previous.DespesasVeiculos.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoDespesaVeiculo = value.idTipoDespesaVeiculo;
                    }
                    else {
                        this.idTipoDespesaVeiculo = default(Nullable<int>);
                    }
                    this._tipoDespesaVeiculo.Entity = value;
                    if ((value != null)) {
                        value.DespesasVeiculos.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDespesaVeiculo");
                }
            }
        }
        
        /// <summary>
        /// The valor property's value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                if ((this._valor != value)) {
                    this.onvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.onvalorChanged();
                }
            }
        }
        
        [Association("Veiculos_DespesasVeiculos", "idVeiculos", "idVeiculos", IsForeignKey=true)]
        [XmlIgnore()]
        public Veiculos Veiculos {
            get {
                if ((this._veiculos == null)) {
                    this._veiculos = new EntityRef<Veiculos>(this, "Veiculos", this.FilterVeiculos);
                }
                return this._veiculos.Entity;
            }
            set {
                Veiculos previous = this.Veiculos;
                if ((previous != value)) {
                    this.ValidateProperty("Veiculos", value);
                    if ((previous != null)) {
                        this._veiculos.Entity = null;
                        previous.DespesasVeiculos.Remove(this);
                    }
                    if ((value != null)) {
                        this.idVeiculos = value.idVeiculos;
                    }
                    else {
                        // As with SituacoesItens, a null vehicle writes 0 into the non-nullable
                        // idVeiculos.
                        this.idVeiculos = default(int);
                    }
                    this._veiculos.Entity = value;
                    if ((value != null)) {
                        value.DespesasVeiculos.Add(this);
                    }
                    this.RaisePropertyChanged("Veiculos");
                }
            }
        }
        
        /// <summary>
        /// Used by the ECF EntityRef to pick the matching ECF among loaded entities; when idECF is
        /// null and ECF's key is a non-nullable int, the lifted comparison yields false and nothing
        /// matches.
        /// </summary>
        private bool FilterECF(ECF entity) {
            return (entity.idECF == this.idECF);
        }
        
        /// <summary>
        /// Runs when a MaloteMovimentos is added to this collection; setting its DespesasVeiculos
        /// to this points the child at this parent.
        /// </summary>
        private void AttachMaloteMovimentos(MaloteMovimentos entity) {
            entity.DespesasVeiculos = this;
        }
        
        /// <summary>
        /// Runs on removal from the collection and clears the child's back-reference.
        /// </summary>
        private void DetachMaloteMovimentos(MaloteMovimentos entity) {
            entity.DespesasVeiculos = null;
        }
        
        /// <summary>
        /// Matches a child by its idDespesasVeiculos; for a new parent whose key is still 0, any
        /// loaded child with key 0 also matches.
        /// </summary>
        private bool FilterMaloteMovimentos(MaloteMovimentos entity) {
            return (entity.idDespesasVeiculos == this.idDespesasVeiculos);
        }
        
        /// <summary>
        /// Compares Pessoa.idPessoa with idMotorista, following the key mapping declared on the
        /// Pessoa association.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idMotorista);
        }
        
        /// <summary>
        /// A plain int comparison: an entity with idSituacoesItens 5 matches when this entity's
        /// idSituacoesItens is 5.
        /// </summary>
        private bool FilterSituacoesItens(SituacoesItens entity) {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// idTipoDespesaVeiculo may be null here, in which case the lifted equality is true only if
        /// the other side's value is also null.
        /// </summary>
        private bool FilterTipoDespesaVeiculo(TipoDespesaVeiculo entity) {
            return (entity.idTipoDespesaVeiculo == this.idTipoDespesaVeiculo);
        }
        
        /// <summary>
        /// Selects the vehicle whose idVeiculos equals this entity's idVeiculos.
        /// </summary>
        private bool FilterVeiculos(Veiculos entity) {
            return (entity.idVeiculos == this.idVeiculos);
        }
        
        /// <summary>
        /// Returns the backing field directly, bypassing the getter; for an entity not yet saved
        /// the identity column is still 0 until a server-assigned value is written to
        /// idDespesasVeiculos.
        /// </summary>
        public override object GetIdentity() {
            return this._idDespesasVeiculos;
        }
    }
    
    /// <summary>
    /// The 'DetalhesReducaoZ' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this Entity, please edit the matching partial class.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class DetalhesReducaoZ : Entity {
        
        /// <summary>
        /// Backing field for the CRZ property, which the setter below guards with the same
        /// equality-then-validate order as the other members.
        /// </summary>
        private System.Nullable<int> _crz;
        
        private int _idDetalhesReducaoZ;
        
        /// <summary>
        /// Foreign key to RelacaoReducoesZ, written by the navigation setter as well as directly.
        /// </summary>
        private int _idRelacaoReducoesZ;
        
        private string _totalizadorParcial;
        
        private System.Nullable<decimal> _valorAcumulado;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void onCRZChanging(System.Nullable<int> value);
        partial void onCRZChanged();
        partial void onidDetalhesReducaoZChanging(int value);
        partial void onidDetalhesReducaoZChanged();
        partial void onidRelacaoReducoesZChanging(int value);
        partial void onidRelacaoReducoesZChanged();
        partial void ontotalizadorParcialChanging(string value);
        partial void ontotalizadorParcialChanged();
        partial void onvalorAcumuladoChanging(System.Nullable<decimal> value);
        partial void onvalorAcumuladoChanged();
        #endregion
        
        /// <summary>
        /// Fields start at defaults (idRelacaoReducoesZ is 0 and the nullable values null) before
        /// the OnCreated hook runs.
        /// </summary>
        public DetalhesReducaoZ() {
            this.OnCreated();
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CRZ {
            get {
                return this._crz;
            }
            set {
                if ((this._crz != value)) {
                    this.onCRZChanging(value);
                    this.RaiseDataMemberChanging("CRZ");
                    this.ValidateProperty("CRZ", value);
                    this._crz = value;
                    this.RaiseDataMemberChanged("CRZ");
                    this.onCRZChanged();
                }
            }
        }
        
        /// <summary>
        /// The idDetalhesReducaoZ property's value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idDetalhesReducaoZ {
            get {
                return this._idDetalhesReducaoZ;
            }
            // As with the other identity key, this setter raises only RaisePropertyChanged, so
            // changing it is not recorded as a data-member edit.
            set {
                if ((this._idDetalhesReducaoZ != value)) {
                    this.onidDetalhesReducaoZChanging(value);
                    this.ValidateProperty("idDetalhesReducaoZ", value);
                    this._idDetalhesReducaoZ = value;
                    this.RaisePropertyChanged("idDetalhesReducaoZ");
                    this.onidDetalhesReducaoZChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike the foreign keys of DespesasVeiculos, this key carries no RoundtripOriginal
        /// attribute, so only its current value is kept when changes are sent back.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idRelacaoReducoesZ {
            get {
                return this._idRelacaoReducoesZ;
            }
            set {
                if ((this._idRelacaoReducoesZ != value)) {
                    this.onidRelacaoReducoesZChanging(value);
                    this.RaiseDataMemberChanging("idRelacaoReducoesZ");
                    this.ValidateProperty("idRelacaoReducoesZ", value);
                    this._idRelacaoReducoesZ = value;
                    this.RaiseDataMemberChanged("idRelacaoReducoesZ");
                    this.onidRelacaoReducoesZChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(7) bounds this value: a seven-character string passes ValidateProperty, an
        /// eight-character one throws and the field keeps its previous value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(7)]
        public string totalizadorParcial {
            get {
                return this._totalizadorParcial;
            }
            set {
                if ((this._totalizadorParcial != value)) {
                    this.ontotalizadorParcialChanging(value);
                    this.RaiseDataMemberChanging("totalizadorParcial");
                    this.ValidateProperty("totalizadorParcial", value);
                    this._totalizadorParcial = value;
                    this.RaiseDataMemberChanged("totalizadorParcial");
                    this.ontotalizadorParcialChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a missing accumulated amount stays null rather than 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> valorAcumulado {
            get {
                return this._valorAcumulado;
            }
            set {
                if ((this._valorAcumulado != value)) {
                    this.onvalorAcumuladoChanging(value);
                    this.RaiseDataMemberChanging("valorAcumulado");
                    this.ValidateProperty("valorAcumulado", value);
                    this._valorAcumulado = value;
                    this.RaiseDataMemberChanged("valorAcumulado");
                    this.onvalorAcumuladoChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the identity key field, which stays 0 for an unsaved row until the
        /// database-generated value is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idDetalhesReducaoZ;
        }
        
        [Association("RelacaoReducoesZ_DetalhesReducaoZ", "idRelacaoReducoesZ", "idRelacaoReducoesZ", IsForeignKey=true)]
        [XmlIgnore()]
        public RelacaoReducoesZ RelacaoReducoesZ {
            get {
                // The reference is created lazily here; its backing field is declared further down
                // the class, which C# permits.
                if ((this._relacaoReducoesZ == null)) {
                    this._relacaoReducoesZ = new EntityRef<RelacaoReducoesZ>(this, "RelacaoReducoesZ", this.FilterRelacaoReducoesZ);
                }
                return this._relacaoReducoesZ.Entity;
            }
            set {
                // Reads through the getter so _relacaoReducoesZ is created before the writes
                // below; assigning the same instance again does nothing.
                RelacaoReducoesZ previous = this.RelacaoReducoesZ;
                if ((previous != value)) {
                    this.ValidateProperty("RelacaoReducoesZ", value);
                    if ((previous != null)) {
                        // Clears this end before removing this entity from the old parent's
                        // DetalhesReducaoZ collection, mirroring the order used by
                        // DespesasVeiculos.
                        this._relacaoReducoesZ.Entity = null;
                        previous.DetalhesReducaoZ.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied before the reference is set, so the idRelacaoReducoesZ
                        // setter records the change first.
                        this.idRelacaoReducoesZ = value.idRelacaoReducoesZ;
                    }
                    else {
                        // The key is a non-nullable int, so a null parent leaves
                        // idRelacaoReducoesZ at 0.
                        this.idRelacaoReducoesZ = default(int);
                    }
                    this._relacaoReducoesZ.Entity = value;
                    if ((value != null)) {
                        // Joining the new parent's collection comes last, once both the key and
                        // the reference already point to it.
                        value.DetalhesReducaoZ.Add(this);
                    }
                    this.RaisePropertyChanged("RelacaoReducoesZ");
                }
            }
        }
        
        /// <summary>
        /// Null until the RelacaoReducoesZ property is first used.
        /// </summary>
        private EntityRef<RelacaoReducoesZ> _relacaoReducoesZ;
        
        /// <summary>
        /// Compares a candidate parent's key with this entity's idRelacaoReducoesZ; with the key at
        /// its default 0 only a parent whose key is 0 would match.
        /// </summary>
        private bool FilterRelacaoReducoesZ(RelacaoReducoesZ entity) {
            return (entity.idRelacaoReducoesZ == this.idRelacaoReducoesZ);
        }
    }
}
