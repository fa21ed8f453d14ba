/*
 * Client-side RIA Services entity linking a person to an excursion, with an optional staff member,
 * vehicle and seat data, air-travel details and monetary amounts. Scalar setters share one
 * sequence: skip when unchanged, call the Changing hook, raise data-member changing, validate,
 * assign, raise data-member changed, then call the Changed hook. The three navigation properties
 * Excursao, Funcionarios and Pessoa each wrap a lazily built EntityRef whose filter matches by
 * foreign key. Their setters keep that key, the reference and the other side's ClienteExcursao
 * collection in step.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ClienteExcursao : Entity {
        /// <summary>
        /// Backing fields. Decimals default to 0 and nullable fields to null, so an unset nullable
        /// amount is distinguishable from an explicit zero.
        /// </summary>
        private string _bilheteAereo;
        private decimal _comissaoAereo;
        private decimal _comissaoVeiculo;
        private string _companhiaAereo;
        private decimal _custoUnitario;
        private string _descricaoVeiculo;
        private string _destinoAereo;
        /// <summary>
        /// EntityRef holders stay null until the matching navigation getter first runs. That getter
        /// builds the holder from this entity, the property name and a key filter method.
        /// </summary>
        private EntityRef<Excursao> _excursao;
        private EntityRef<Funcionarios> _funcionarios;
        private DateTime? _horarioAereo;
        /// <summary>
        /// Identity key. It is 0 on a newly constructed entity, and DatabaseGenerated(Identity) on
        /// the property marks it as produced by the database.
        /// </summary>
        private int _idClienteExcursao;
        /// <summary>
        /// idExcursao and idPessoa are non-nullable, so clearing their navigation property writes
        /// 0. idFuncionarios is nullable, so clearing Funcionarios writes null.
        /// </summary>
        private int _idExcursao;
        private int? _idFuncionarios;
        private int _idPessoa;
        private string _iduVeiculo;
        private string _localizadorAereo;
        private int? _lugar;
        private string _nomePessoa;
        private string _observacao;
        private EntityRef<Pessoa> _pessoa;
        private string _reservaAereo;
        private decimal? _taxaAereo;
        private decimal? _totalAereo;
        private decimal? _valorAereo;
        private decimal _valorEmAberto;
        private decimal _valorPago;
        private decimal _valorUnitario;
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing/Changed hook pair; without an implementing declaration they
        /// are dropped with their calls. The navigation hooks lack the On prefix used by the scalar
        /// ones.
        /// </summary>
        partial void OnbilheteAereoChanged();
        partial void OnbilheteAereoChanging(string value);
        partial void OncomissaoAereoChanged();
        partial void OncomissaoAereoChanging(decimal value);
        partial void OncomissaoVeiculoChanged();
        partial void OncomissaoVeiculoChanging(decimal value);
        partial void OncompanhiaAereoChanged();
        partial void OncompanhiaAereoChanging(string value);
        partial void OncustoUnitarioChanged();
        partial void OncustoUnitarioChanging(decimal value);
        partial void OndescricaoVeiculoChanged();
        partial void OndescricaoVeiculoChanging(string value);
        partial void OndestinoAereoChanged();
        partial void OndestinoAereoChanging(string value);
        partial void ExcursaoChanged();
        partial void ExcursaoChanging(Excursao value);
        partial void FuncionariosChanged();
        partial void FuncionariosChanging(Funcionarios value);
        partial void OnhorarioAereoChanged();
        partial void OnhorarioAereoChanging(DateTime? value);
        partial void OnidClienteExcursaoChanged();
        partial void OnidClienteExcursaoChanging(int value);
        partial void OnidExcursaoChanged();
        partial void OnidExcursaoChanging(int value);
        partial void OnidFuncionariosChanged();
        partial void OnidFuncionariosChanging(int? value);
        partial void OnidPessoaChanged();
        partial void OnidPessoaChanging(int value);
        partial void OniduVeiculoChanged();
        partial void OniduVeiculoChanging(string value);
        partial void OnlocalizadorAereoChanged();
        partial void OnlocalizadorAereoChanging(string value);
        partial void OnlugarChanged();
        partial void OnlugarChanging(int? value);
        partial void OnnomePessoaChanged();
        partial void OnnomePessoaChanging(string value);
        partial void OnobservacaoChanged();
        partial void OnobservacaoChanging(string value);
        partial void PessoaChanged();
        partial void PessoaChanging(Pessoa value);
        partial void OnreservaAereoChanged();
        partial void OnreservaAereoChanging(string value);
        partial void OntaxaAereoChanged();
        partial void OntaxaAereoChanging(decimal? value);
        partial void OntotalAereoChanged();
        partial void OntotalAereoChanging(decimal? value);
        partial void OnvalorAereoChanged();
        partial void OnvalorAereoChanging(decimal? value);
        partial void OnvalorEmAbertoChanged();
        partial void OnvalorEmAbertoChanging(decimal value);
        partial void OnvalorPagoChanged();
        partial void OnvalorPagoChanging(decimal value);
        partial void OnvalorUnitarioChanged();
        partial void OnvalorUnitarioChanging(decimal value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ClienteExcursao"/> class.
        /// </summary>
        public ClienteExcursao() {
            // OnCreated runs with every field still at its default, since no field has an
            // initializer.
            this.OnCreated();
        }
        
        [DataMember()]
        [StringLength(200)]
        public string bilheteAereo {
            get {
                return this._bilheteAereo;
            }
            set {
                // String inequality compares content, so an equal value from a different instance
                // changes nothing and raises no notifications. A value longer than 200 characters
                // fails the StringLength check in ValidateProperty, which runs before assignment.
                if ((this._bilheteAereo != value)) {
                    this.OnbilheteAereoChanging(value);
                    // The data-member changing notice comes before validation and assignment and
                    // the changed notice after them, bracketing the change for the entity's change
                    // tracking.
                    this.RaiseDataMemberChanging("bilheteAereo");
                    this.ValidateProperty("bilheteAereo", value);
                    this._bilheteAereo = value;
                    this.RaiseDataMemberChanged("bilheteAereo");
                    this.OnbilheteAereoChanged();
                }
            }
        }
        
        [DataMember()]
        public decimal comissaoAereo {
            get {
                return this._comissaoAereo;
            }
            set {
                // Decimal equality ignores scale. If the field holds 1.5m and 1.50m is assigned,
                // they compare equal, so the stored value keeps scale 1 and no change is recorded.
                if ((this._comissaoAereo != value)) {
                    this.OncomissaoAereoChanging(value);
                    this.RaiseDataMemberChanging("comissaoAereo");
                    this.ValidateProperty("comissaoAereo", value);
                    this._comissaoAereo = value;
                    this.RaiseDataMemberChanged("comissaoAereo");
                    this.OncomissaoAereoChanged();
                }
            }
        }
        
        [DataMember()]
        public decimal comissaoVeiculo {
            get {
                return this._comissaoVeiculo;
            }
            set {
                if ((this._comissaoVeiculo != value)) {
                    this.OncomissaoVeiculoChanging(value);
                    this.RaiseDataMemberChanging("comissaoVeiculo");
                    this.ValidateProperty("comissaoVeiculo", value);
                    this._comissaoVeiculo = value;
                    this.RaiseDataMemberChanged("comissaoVeiculo");
                    this.OncomissaoVeiculoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string companhiaAereo {
            get {
                return this._companhiaAereo;
            }
            set {
                if ((this._companhiaAereo != value)) {
                    this.OncompanhiaAereoChanging(value);
                    this.RaiseDataMemberChanging("companhiaAereo");
                    this.ValidateProperty("companhiaAereo", value);
                    this._companhiaAereo = value;
                    this.RaiseDataMemberChanged("companhiaAereo");
                    this.OncompanhiaAereoChanged();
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
                    this.OncustoUnitarioChanging(value);
                    this.RaiseDataMemberChanging("custoUnitario");
                    this.ValidateProperty("custoUnitario", value);
                    this._custoUnitario = value;
                    this.RaiseDataMemberChanged("custoUnitario");
                    this.OncustoUnitarioChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string descricaoVeiculo {
            get {
                return this._descricaoVeiculo;
            }
            set {
                if ((this._descricaoVeiculo != value)) {
                    this.OndescricaoVeiculoChanging(value);
                    this.RaiseDataMemberChanging("descricaoVeiculo");
                    this.ValidateProperty("descricaoVeiculo", value);
                    this._descricaoVeiculo = value;
                    this.RaiseDataMemberChanged("descricaoVeiculo");
                    this.OndescricaoVeiculoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string destinoAereo {
            get {
                return this._destinoAereo;
            }
            set {
                if ((this._destinoAereo != value)) {
                    this.OndestinoAereoChanging(value);
                    this.RaiseDataMemberChanging("destinoAereo");
                    this.ValidateProperty("destinoAereo", value);
                    this._destinoAereo = value;
                    this.RaiseDataMemberChanged("destinoAereo");
                    this.OndestinoAereoChanged();
                }
            }
        }
        
        [Association("Excursao_ClienteExcursao", "idExcursao", "idExcursao", IsForeignKey=true)]
        [XmlIgnore]
        public Excursao Excursao {
            get {
                // Lazily creates the EntityRef on first access. FilterExcursao tells it which
                // Excursao belongs here by comparing idExcursao.
                if ((this._excursao == null)) {
                    this._excursao = new EntityRef<Excursao>(this, "Excursao", this.FilterExcursao);
                }
                return this._excursao.Entity;
            }
            set {
                // Reading through the getter rather than the field guarantees that _excursao
                // exists before the steps below write to it.
                Excursao previous = this.Excursao;
                if ((previous != value)) {
                    // Validation and the Changing hook both run before anything is modified, so
                    // the old parent's collection and idExcursao are still untouched when they see
                    // the new value.
                    this.ValidateProperty("Excursao", value);
                    this.ExcursaoChanging(value);
                    if ((previous != null)) {
                        // The reference is cleared before removal from the old parent's
                        // collection. Code reached from Remove that reads this.Excursao therefore
                        // already sees null, not the old parent.
                        this._excursao.Entity = null;
                        previous.ClienteExcursao.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is written before the EntityRef receives its entity, so
                        // FilterExcursao agrees with the stored reference. For example, assigning
                        // an Excursao whose idExcursao is 7 sets idExcursao to 7, with its own
                        // change events, and then stores the reference.
                        this.idExcursao = value.idExcursao;
                    }
                    else {
                        // idExcursao cannot hold null, so detaching the excursion writes 0
                        // instead.
                        this.idExcursao = default(int);
                    }
                    this._excursao.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's collection comes last, after the key and
                        // reference are set, so both sides already agree when the collection
                        // changes.
                        value.ClienteExcursao.Add(this);
                    }
                    // The navigation property is not a data member, so only a plain property
                    // change is reported for it, not the data-member changing/changed pair.
                    this.RaisePropertyChanged("Excursao");
                    this.ExcursaoChanged();
                }
            }
        }
        
        /// <summary>
        /// Follows the same unlink, key write and link sequence as Excursao, with a nullable
        /// foreign key.
        /// </summary>
        [Association("Funcionarios_ClienteExcursao", "idFuncionarios", "idFuncionarios", IsForeignKey=true)]
        [XmlIgnore]
        public Funcionarios Funcionarios {
            get {
                if ((this._funcionarios == null)) {
                    this._funcionarios = new EntityRef<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios);
                }
                return this._funcionarios.Entity;
            }
            set {
                Funcionarios previous = this.Funcionarios;
                if ((previous != value)) {
                    this.ValidateProperty("Funcionarios", value);
                    this.FuncionariosChanging(value);
                    if ((previous != null)) {
                        // As in Excursao, the reference is cleared before this entity leaves the
                        // old staff member's collection.
                        this._funcionarios.Entity = null;
                        previous.ClienteExcursao.Remove(this);
                    }
                    if ((value != null)) {
                        this.idFuncionarios = value.idFuncionarios;
                    }
                    else {
                        // Because idFuncionarios is nullable, detaching the staff member restores
                        // null rather than 0.
                        this.idFuncionarios = null;
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null)) {
                        // The new staff member's collection gains this entity only after
                        // idFuncionarios and the reference are set.
                        value.ClienteExcursao.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios");
                    this.FuncionariosChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> horarioAereo {
            get {
                return this._horarioAereo;
            }
            set {
                // Lifted inequality on a nullable DateTime: null to null is no change, null to a
                // value is a change, and two equal DateTime values are no change.
                if ((this._horarioAereo != value)) {
                    this.OnhorarioAereoChanging(value);
                    this.RaiseDataMemberChanging("horarioAereo");
                    this.ValidateProperty("horarioAereo", value);
                    this._horarioAereo = value;
                    this.RaiseDataMemberChanged("horarioAereo");
                    this.OnhorarioAereoChanged();
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idClienteExcursao {
            get {
                return this._idClienteExcursao;
            }
            set {
                // The key setter skips the data-member changing/changed pair and raises only a
                // plain property change. Editable(false, AllowInitialValue=true) allows the key
                // only as an initial value, and RoundtripOriginal sends its original value back
                // with updates.
                if ((this._idClienteExcursao != value)) {
                    this.OnidClienteExcursaoChanging(value);
                    this.ValidateProperty("idClienteExcursao", value);
                    this._idClienteExcursao = value;
                    this.RaisePropertyChanged("idClienteExcursao");
                    this.OnidClienteExcursaoChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idExcursao {
            get {
                return this._idExcursao;
            }
            set {
                // The Excursao setter also drives this property, so changing the navigation
                // property raises the events of both properties. RoundtripOriginal keeps the
                // original key sent with updates.
                if ((this._idExcursao != value)) {
                    this.OnidExcursaoChanging(value);
                    this.RaiseDataMemberChanging("idExcursao");
                    this.ValidateProperty("idExcursao", value);
                    this._idExcursao = value;
                    this.RaiseDataMemberChanged("idExcursao");
                    this.OnidExcursaoChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idFuncionarios {
            get {
                return this._idFuncionarios;
            }
            set {
                // The Funcionarios setter sets this to null when that link is cleared. Lifted
                // inequality on int? treats null to null as unchanged.
                if ((this._idFuncionarios != value)) {
                    this.OnidFuncionariosChanging(value);
                    this.RaiseDataMemberChanging("idFuncionarios");
                    this.ValidateProperty("idFuncionarios", value);
                    this._idFuncionarios = value;
                    this.RaiseDataMemberChanged("idFuncionarios");
                    this.OnidFuncionariosChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            set {
                // The Pessoa setter writes the new person's idPessoa here, or 0 when Pessoa is
                // cleared. FilterPessoa compares against this value.
                if ((this._idPessoa != value)) {
                    this.OnidPessoaChanging(value);
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                    this.OnidPessoaChanged();
                }
            }
        }
        
        /// <summary>
        /// This is the only Required member, so null or an empty string fails validation.
        /// ValidateProperty also enforces the 50-character limit, and both checks run before
        /// assignment.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string iduVeiculo {
            get {
                return this._iduVeiculo;
            }
            set {
                if ((this._iduVeiculo != value)) {
                    this.OniduVeiculoChanging(value);
                    this.RaiseDataMemberChanging("iduVeiculo");
                    this.ValidateProperty("iduVeiculo", value);
                    this._iduVeiculo = value;
                    this.RaiseDataMemberChanged("iduVeiculo");
                    this.OniduVeiculoChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string localizadorAereo {
            get {
                return this._localizadorAereo;
            }
            set {
                if ((this._localizadorAereo != value)) {
                    this.OnlocalizadorAereoChanging(value);
                    this.RaiseDataMemberChanging("localizadorAereo");
                    this.ValidateProperty("localizadorAereo", value);
                    this._localizadorAereo = value;
                    this.RaiseDataMemberChanged("localizadorAereo");
                    this.OnlocalizadorAereoChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable seat number; null means no value, which is distinct from 0.
        /// </summary>
        [DataMember()]
        public Nullable<int> lugar {
            get {
                return this._lugar;
            }
            set {
                if ((this._lugar != value)) {
                    this.OnlugarChanging(value);
                    this.RaiseDataMemberChanging("lugar");
                    this.ValidateProperty("lugar", value);
                    this._lugar = value;
                    this.RaiseDataMemberChanged("lugar");
                    this.OnlugarChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored independently of Pessoa. The Pessoa setter writes only idPessoa, so nomePessoa
        /// does not follow a change of person.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string nomePessoa {
            get {
                return this._nomePessoa;
            }
            set {
                if ((this._nomePessoa != value)) {
                    this.OnnomePessoaChanging(value);
                    this.RaiseDataMemberChanging("nomePessoa");
                    this.ValidateProperty("nomePessoa", value);
                    this._nomePessoa = value;
                    this.RaiseDataMemberChanged("nomePessoa");
                    this.OnnomePessoaChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                if ((this._observacao != value)) {
                    this.OnobservacaoChanging(value);
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                    this.OnobservacaoChanged();
                }
            }
        }
        
        [Association("Pessoa_ClienteExcursao", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnore]
        public Pessoa Pessoa {
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    this.PessoaChanging(value);
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        previous.ClienteExcursao.Remove(this);
                    }
                    if ((value != null)) {
                        // Assigning a Pessoa whose idPessoa is 12 writes 12 here, raising the
                        // idPessoa change events before the reference is stored.
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        // idPessoa is non-nullable, so clearing Pessoa sets it to 0, which
                        // FilterPessoa then compares with each candidate's idPessoa.
                        this.idPessoa = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.ClienteExcursao.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                    this.PessoaChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string reservaAereo {
            get {
                return this._reservaAereo;
            }
            set {
                if ((this._reservaAereo != value)) {
                    this.OnreservaAereoChanging(value);
                    this.RaiseDataMemberChanging("reservaAereo");
                    this.ValidateProperty("reservaAereo", value);
                    this._reservaAereo = value;
                    this.RaiseDataMemberChanged("reservaAereo");
                    this.OnreservaAereoChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> taxaAereo {
            get {
                return this._taxaAereo;
            }
            set {
                if ((this._taxaAereo != value)) {
                    this.OntaxaAereoChanging(value);
                    this.RaiseDataMemberChanging("taxaAereo");
                    this.ValidateProperty("taxaAereo", value);
                    this._taxaAereo = value;
                    this.RaiseDataMemberChanged("taxaAereo");
                    this.OntaxaAereoChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> totalAereo {
            get {
                return this._totalAereo;
            }
            set {
                if ((this._totalAereo != value)) {
                    this.OntotalAereoChanging(value);
                    this.RaiseDataMemberChanging("totalAereo");
                    this.ValidateProperty("totalAereo", value);
                    this._totalAereo = value;
                    this.RaiseDataMemberChanged("totalAereo");
                    this.OntotalAereoChanged();
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorAereo {
            get {
                return this._valorAereo;
            }
            set {
                if ((this._valorAereo != value)) {
                    this.OnvalorAereoChanging(value);
                    this.RaiseDataMemberChanging("valorAereo");
                    this.ValidateProperty("valorAereo", value);
                    this._valorAereo = value;
                    this.RaiseDataMemberChanged("valorAereo");
                    this.OnvalorAereoChanged();
                }
            }
        }
        
        [DataMember()]
        public decimal valorEmAberto {
            get {
                return this._valorEmAberto;
            }
            set {
                if ((this._valorEmAberto != value)) {
                    this.OnvalorEmAbertoChanging(value);
                    this.RaiseDataMemberChanging("valorEmAberto");
                    this.ValidateProperty("valorEmAberto", value);
                    this._valorEmAberto = value;
                    this.RaiseDataMemberChanged("valorEmAberto");
                    this.OnvalorEmAbertoChanged();
                }
            }
        }
        
        [DataMember()]
        public decimal valorPago {
            get {
                return this._valorPago;
            }
            set {
                if ((this._valorPago != value)) {
                    this.OnvalorPagoChanging(value);
                    this.RaiseDataMemberChanging("valorPago");
                    this.ValidateProperty("valorPago", value);
                    this._valorPago = value;
                    this.RaiseDataMemberChanged("valorPago");
                    this.OnvalorPagoChanged();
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
                    this.OnvalorUnitarioChanging(value);
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                    this.OnvalorUnitarioChanged();
                }
            }
        }
        
        /// <summary>
        /// Filter for the Excursao EntityRef. An entity belongs here when its idExcursao equals
        /// this entity's current foreign key, read at call time.
        /// </summary>
        private bool FilterExcursao(Excursao entity) {
            return (entity.idExcursao == this.idExcursao);
        }
        
        /// <summary>
        /// Filter for the Funcionarios EntityRef, matching on idFuncionarios. It reads this
        /// entity's nullable key when called, so it follows later key changes.
        /// </summary>
        private bool FilterFuncionarios(Funcionarios entity) {
            return (entity.idFuncionarios == this.idFuncionarios);
        }
        
        /// <summary>
        /// Filter for the Pessoa EntityRef, matching on idPessoa. While idPessoa is 0, it matches
        /// only an entity whose own idPessoa is 0.
        /// </summary>
        private bool FilterPessoa(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Returns the boxed idClienteExcursao, so two instances with the same key share one
        /// identity. A newly constructed entity reports 0.
        /// </summary>
        public override object GetIdentity() {
            return _idClienteExcursao;
        }
    }
}
