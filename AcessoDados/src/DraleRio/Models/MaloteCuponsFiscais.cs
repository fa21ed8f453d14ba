/*
 * Defines the client-side entity for a MaloteCuponsFiscais record: scalar values such as the
 * cooInicio/cooFim range, cash totals, a closing date and notes, plus foreign keys to an ECF, an
 * employee (Funcionarios) and a status. Each scalar setter does nothing when the value is
 * unchanged. Otherwise it calls a partial Changing hook, tells the base Entity that a data member
 * is changing, validates the value, stores it, reports the change and calls the Changed hook. The
 * ECF, Funcionarios and StatusMaloteCuponsFiscais references are EntityRef objects created on
 * first use and matched by comparing keys; their setters copy the related key into the foreign-key
 * property and keep the other side's collection in step. Three child collections are
 * EntityCollection objects, also created on first use, whose attach and detach callbacks point
 * each child back at this instance or clear it.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'MaloteCuponsFiscais' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class MaloteCuponsFiscais : Entity
    {
        
        /// <summary>
        /// _cooFim and the scalar fields that follow back the data-member properties. They are
        /// meant to change only through those setters, which raise the notices the base Entity uses
        /// to track edits.
        /// </summary>
        private int _cooFim;
        
        private int _cooInicio;
        
        private System.Nullable<bool> _cruzado;
        
        /// <summary>
        /// Stays null until the CupomFiscalVenda getter first runs. That getter creates the
        /// collection once and returns the same instance on every later call.
        /// </summary>
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;
        
        private System.Nullable<System.DateTime> _dataFiscalFechamento;
        
        private System.Nullable<decimal> _diferencaCX;

        /// <summary>
        /// Holds the ECF reference, created on first access. Its filter matches on idECF, so which
        /// ECF it resolves to depends on that foreign-key field.
        /// </summary>
        private EntityRef<ECF> _ecf;

        /// <summary>
        /// Holds the Funcionarios reference. It is matched by comparing the employee's
        /// idFuncionarios with idOperador, not with a field named after the employee type.
        /// </summary>
        private EntityRef<Funcionarios> _funcionarios;

        private decimal _fundoCaixa;
        
        private int _idECF;
        
        /// <summary>
        /// Backing field for the key. GetIdentity returns it directly, and the three child filters
        /// compare children against it.
        /// </summary>
        private int _idMaloteCuponsFiscais;
        
        private System.Nullable<int> _idOperador;
        
        private int _idStatusMaloteCuponsFiscais;
        
        private EntityCollection<MaloteMovimentos> _maloteMovimentos;
        
        private EntityCollection<MaloteValoresInformados> _maloteValoresInformados;
        
        private System.Nullable<int> _numero;
        
        private string _observacoes;
        
        private string _operador;
        
        private decimal _totalDinheiro;
        
        private decimal _totalDinheiroSis;
        
        private decimal _trocoFica;

        /// <summary>
        /// Initializes a new instance of the <see cref="MaloteCuponsFiscais"/> class.
        /// </summary>
        public MaloteCuponsFiscais()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'cooFim' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int cooFim
        {
            get
            {
                return this._cooFim;
            }
            set
            {
                // Returning early on an equal value means assigning the same value raises no
                // notices and does not mark the entity as changed.
                if ((this._cooFim != value))
                {
                    // The order matters. The Changing hook and the changing notice run while the
                    // field still holds the old value. Validation runs before the new value is
                    // stored. The changed notice and the Changed hook see the new value.
                    this.OncooFimChanging(value);
                    this.RaiseDataMemberChanging("cooFim");
                    // If this call throws, the assignment below never runs and the field keeps its
                    // old value.
                    this.ValidateProperty("cooFim", value);
                    this._cooFim = value;
                    this.RaiseDataMemberChanged("cooFim");
                    this.OncooFimChanged();
                }
            }
        }
        
        /// <summary>
        /// Partial hooks with no body here. If no other part of the partial class implements them,
        /// the calls in the setter do nothing. The Changing hook receives the incoming value before
        /// it is stored.
        /// </summary>
        partial void OncooFimChanging(int value);
        
        partial void OncooFimChanged();
        
        /// <summary>
        /// Gets or sets the 'cooInicio' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int cooInicio
        {
            get
            {
                return this._cooInicio;
            }
            set
            {
                if ((this._cooInicio != value))
                {
                    this.OncooInicioChanging(value);
                    this.RaiseDataMemberChanging("cooInicio");
                    this.ValidateProperty("cooInicio", value);
                    this._cooInicio = value;
                    this.RaiseDataMemberChanged("cooInicio");
                    this.OncooInicioChanged();
                }
            }
        }
        
        partial void OncooInicioChanging(int value);
        
        partial void OncooInicioChanged();
        
        /// <summary>
        /// Gets or sets the 'cruzado' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cruzado
        {
            get
            {
                return this._cruzado;
            }
            set
            {
                // Comparison on a Nullable<bool> is lifted: null and false count as different, so
                // moving from null to false still runs the full change sequence.
                if ((this._cruzado != value))
                {
                    this.OncruzadoChanging(value);
                    this.RaiseDataMemberChanging("cruzado");
                    this.ValidateProperty("cruzado", value);
                    this._cruzado = value;
                    this.RaiseDataMemberChanged("cruzado");
                    this.OncruzadoChanged();
                }
            }
        }
        
        partial void OncruzadoChanging(System.Nullable<bool> value);
        
        partial void OncruzadoChanged();
        
        /// <summary>
        /// Gets the 'CupomFiscalVenda' association.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MaloteCuponsFiscais_CupomFiscalVenda", "idMaloteCuponsFiscais", "idMaloteCuponsFiscais")]
        [XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                // Built on first access with the filter, attach and detach callbacks defined
                // below. The filter decides which loaded CupomFiscalVenda entities belong here.
                // The callbacks set or clear each child's back-reference as items are added or
                // removed.
                if ((this._cupomFiscalVenda == null))
                {
                    this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
                }
                return this._cupomFiscalVenda;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataFiscalFechamento' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataFiscalFechamento
        {
            get
            {
                return this._dataFiscalFechamento;
            }
            set
            {
                // Lifted DateTime? comparison: two nulls are equal and skip the update, while null
                // against any date counts as a change.
                if ((this._dataFiscalFechamento != value))
                {
                    this.OndataFiscalFechamentoChanging(value);
                    this.RaiseDataMemberChanging("dataFiscalFechamento");
                    this.ValidateProperty("dataFiscalFechamento", value);
                    this._dataFiscalFechamento = value;
                    this.RaiseDataMemberChanged("dataFiscalFechamento");
                    this.OndataFiscalFechamentoChanged();
                }
            }
        }
        
        partial void OndataFiscalFechamentoChanging(System.Nullable<System.DateTime> value);
        
        partial void OndataFiscalFechamentoChanged();
        
        /// <summary>
        /// Gets or sets the 'diferencaCX' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> diferencaCX
        {
            get
            {
                return this._diferencaCX;
            }
            set
            {
                if ((this._diferencaCX != value))
                {
                    this.OndiferencaCXChanging(value);
                    this.RaiseDataMemberChanging("diferencaCX");
                    this.ValidateProperty("diferencaCX", value);
                    this._diferencaCX = value;
                    this.RaiseDataMemberChanged("diferencaCX");
                    this.OndiferencaCXChanged();
                }
            }
        }
        
        partial void OndiferencaCXChanging(System.Nullable<decimal> value);
        
        partial void OndiferencaCXChanged();

        /// <summary>
        /// Gets or sets the 'ECF' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ECF_MaloteCuponsFiscais", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF
        {
            get
            {
                if ((this._ecf == null))
                {
                    // Created once. FilterECF picks the ECF whose idECF equals this entity's
                    // idECF, so the getter returns null when no loaded ECF matches.
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set
            {
                ECF previous = this.ECF;
                // Reference comparison: assigning the same ECF instance again does nothing, but a
                // different instance with the same key goes through the full update.
                if ((object.ReferenceEquals(previous, value) == false))
                {
                    this.ValidateProperty("ECF", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before this entity is removed from the old
                        // ECF's collection. Any call back into this setter from that removal
                        // therefore finds no previous ECF and returns at once, so the unlink
                        // cannot repeat itself.
                        this._ecf.Entity = null;
                        previous.MaloteCuponsFiscais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the assigned entity. For example, assigning an
                        // ECF whose idECF is 7 sets idECF to 7 through its own setter, with that
                        // setter's change tracking. Clearing the association sets idECF to 0.
                        this.idECF = value.idECF;
                    }
                    else
                    {
                        this.idECF = default(int);
                    }
                    // The reference is set before this entity is added to the new ECF's
                    // collection. A call back into this setter from that Add then sees the same
                    // instance and does nothing.
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteCuponsFiscais.Add(this);
                    }
                    // Only a property-changed notice is raised for the association itself. The
                    // tracked data change is the idECF update made above.
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Funcionarios' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Funcionarios_MaloteCuponsFiscais", "idOperador", "idFuncionarios", IsForeignKey=true)]
        [XmlIgnore()]
        public Funcionarios Funcionarios
        {
            get
            {
                if ((this._funcionarios == null))
                {
                    // Resolved through FilterFuncionarios, which compares idFuncionarios with
                    // idOperador. While idOperador is null, no employee with a non-null id
                    // matches, and the getter returns null.
                    this._funcionarios = new EntityRef<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios);
                }
                return this._funcionarios.Entity;
            }
            set
            {
                Funcionarios previous = this.Funcionarios;
                if ((object.ReferenceEquals(previous, value) == false))
                {
                    this.ValidateProperty("Funcionarios", value);
                    if ((previous != null))
                    {
                        this._funcionarios.Entity = null;
                        // As with ECF, the reference is cleared first, so removing this entity
                        // from the old employee's collection cannot re-enter the setter and repeat
                        // the unlink.
                        previous.MaloteCuponsFiscais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the employee's idFuncionarios into idOperador, the foreign key
                        // named in the Association attribute. Clearing the association sets
                        // idOperador to null rather than 0, because that key is nullable.
                        this.idOperador = value.idFuncionarios;
                    }
                    else
                    {
                        this.idOperador = default(Nullable<int>);
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null))
                    {
                        value.MaloteCuponsFiscais.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'fundoCaixa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal fundoCaixa
        {
            get
            {
                return this._fundoCaixa;
            }
            set
            {
                // Decimal equality ignores scale, so 10.0 and 10.00 compare equal, and assigning
                // one over the other changes nothing.
                if ((this._fundoCaixa != value))
                {
                    this.OnfundoCaixaChanging(value);
                    this.RaiseDataMemberChanging("fundoCaixa");
                    this.ValidateProperty("fundoCaixa", value);
                    this._fundoCaixa = value;
                    this.RaiseDataMemberChanged("fundoCaixa");
                    this.OnfundoCaixaChanged();
                }
            }
        }
        
        partial void OnfundoCaixaChanging(decimal value);
        
        partial void OnfundoCaixaChanged();
        
        /// <summary>
        /// Gets or sets the 'idECF' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idECF
        {
            get
            {
                return this._idECF;
            }
            // The ECF setter also writes this property when an ECF is assigned or cleared.
            // RoundtripOriginal marks it as a property whose original value goes back to the
            // server along with the current one.
            set
            {
                if ((this._idECF != value))
                {
                    this.OnidECFChanging(value);
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                    this.OnidECFChanged();
                }
            }
        }
        
        partial void OnidECFChanging(int value);
        
        partial void OnidECFChanged();
        
        /// <summary>
        /// Gets or sets the 'idMaloteCuponsFiscais' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idMaloteCuponsFiscais
        {
            get
            {
                return this._idMaloteCuponsFiscais;
            }
            set
            {
                // Unlike the other setters, this one raises a plain property-changed notice
                // instead of the data-member changing and changed pair. Its attributes mark it as
                // a database-generated identity key that may receive an initial value but is
                // otherwise not editable.
                if ((this._idMaloteCuponsFiscais != value))
                {
                    this.OnidMaloteCuponsFiscaisChanging(value);
                    this.ValidateProperty("idMaloteCuponsFiscais", value);
                    this._idMaloteCuponsFiscais = value;
                    this.RaisePropertyChanged("idMaloteCuponsFiscais");
                    this.OnidMaloteCuponsFiscaisChanged();
                }
            }
        }
        
        partial void OnidMaloteCuponsFiscaisChanging(int value);
        
        partial void OnidMaloteCuponsFiscaisChanged();
        
        /// <summary>
        /// Gets or sets the 'idOperador' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> idOperador
        {
            get
            {
                return this._idOperador;
            }
            set
            {
                // The Funcionarios setter also writes this property. Setting it directly to
                // another id changes which employee FilterFuncionarios matches; setting it to null
                // leaves the association with no match.
                if ((this._idOperador != value))
                {
                    this.OnidOperadorChanging(value);
                    this.RaiseDataMemberChanging("idOperador");
                    this.ValidateProperty("idOperador", value);
                    this._idOperador = value;
                    this.RaiseDataMemberChanged("idOperador");
                    this.OnidOperadorChanged();
                }
            }
        }
        
        partial void OnidOperadorChanging(System.Nullable<int> value);
        
        partial void OnidOperadorChanged();
        
        /// <summary>
        /// Gets or sets the 'idStatusMaloteCuponsFiscais' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idStatusMaloteCuponsFiscais
        {
            get
            {
                return this._idStatusMaloteCuponsFiscais;
            }
            set
            {
                // The StatusMaloteCuponsFiscais setter also writes this property, and clearing
                // that association resets it to 0.
                if ((this._idStatusMaloteCuponsFiscais != value))
                {
                    this.OnidStatusMaloteCuponsFiscaisChanging(value);
                    this.RaiseDataMemberChanging("idStatusMaloteCuponsFiscais");
                    this.ValidateProperty("idStatusMaloteCuponsFiscais", value);
                    this._idStatusMaloteCuponsFiscais = value;
                    this.RaiseDataMemberChanged("idStatusMaloteCuponsFiscais");
                    this.OnidStatusMaloteCuponsFiscaisChanged();
                }
            }
        }
        
        partial void OnidStatusMaloteCuponsFiscaisChanging(int value);
        
        partial void OnidStatusMaloteCuponsFiscaisChanged();
        
        /// <summary>
        /// Gets the 'MaloteMovimentos' association.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MaloteCuponsFiscais_MaloteMovimentos", "idMaloteCuponsFiscais", "idMaloteCuponsFiscais")]
        [XmlIgnore()]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos
        {
            get
            {
                if ((this._maloteMovimentos == null))
                {
                    // Same pattern as CupomFiscalVenda: created on the first get. Children are
                    // matched by FilterMaloteMovimentos on idMaloteCuponsFiscais and linked or
                    // unlinked by the attach and detach callbacks.
                    this._maloteMovimentos = new EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
                }
                return this._maloteMovimentos;
            }
        }
        
        /// <summary>
        /// Gets the 'MaloteValoresInformados' association.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MaloteCuponsFiscais_MaloteValoresInformados", "idMaloteCuponsFiscais", "idMaloteCuponsFiscais")]
        [XmlIgnore()]
        public EntityCollection<MaloteValoresInformados> MaloteValoresInformados
        {
            get
            {
                if ((this._maloteValoresInformados == null))
                {
                    // Created on the first get, like the other child collections. Membership and
                    // back-references are handled by the MaloteValoresInformados filter, attach
                    // and detach methods below.
                    this._maloteValoresInformados = new EntityCollection<MaloteValoresInformados>(this, "MaloteValoresInformados", this.FilterMaloteValoresInformados, this.AttachMaloteValoresInformados, this.DetachMaloteValoresInformados);
                }
                return this._maloteValoresInformados;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'numero' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                // Nullable comparison: null and 0 count as different values, so changing one to
                // the other runs the full change sequence.
                if ((this._numero != value))
                {
                    this.OnnumeroChanging(value);
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                    this.OnnumeroChanged();
                }
            }
        }
        
        partial void OnnumeroChanging(System.Nullable<int> value);
        
        partial void OnnumeroChanged();
        
        /// <summary>
        /// Gets or sets the 'observacoes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacoes
        {
            get
            {
                return this._observacoes;
            }
            set
            {
                // String inequality compares content, so assigning an equal string held in a
                // different instance counts as no change. Null and the empty string count as
                // different.
                if ((this._observacoes != value))
                {
                    this.OnobservacoesChanging(value);
                    this.RaiseDataMemberChanging("observacoes");
                    this.ValidateProperty("observacoes", value);
                    this._observacoes = value;
                    this.RaiseDataMemberChanged("observacoes");
                    this.OnobservacoesChanged();
                }
            }
        }
        
        partial void OnobservacoesChanging(string value);
        
        partial void OnobservacoesChanged();
        
        /// <summary>
        /// Gets or sets the 'operador' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                // StringLength(200) is among the rules ValidateProperty applies here: a
                // 200-character value passes, a 201-character value fails validation.
                if ((this._operador != value))
                {
                    this.OnoperadorChanging(value);
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                    this.OnoperadorChanged();
                }
            }
        }
        
        partial void OnoperadorChanging(string value);
        
        partial void OnoperadorChanged();
        
        /// <summary>
        /// Gets or sets the 'totalDinheiro' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalDinheiro
        {
            get
            {
                return this._totalDinheiro;
            }
            set
            {
                if ((this._totalDinheiro != value))
                {
                    this.OntotalDinheiroChanging(value);
                    this.RaiseDataMemberChanging("totalDinheiro");
                    this.ValidateProperty("totalDinheiro", value);
                    this._totalDinheiro = value;
                    this.RaiseDataMemberChanged("totalDinheiro");
                    this.OntotalDinheiroChanged();
                }
            }
        }
        
        partial void OntotalDinheiroChanging(decimal value);
        
        partial void OntotalDinheiroChanged();
        
        /// <summary>
        /// Gets or sets the 'totalDinheiroSis' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalDinheiroSis
        {
            get
            {
                return this._totalDinheiroSis;
            }
            set
            {
                // Nothing in this class ties totalDinheiroSis to totalDinheiro, fundoCaixa,
                // trocoFica or diferencaCX. Each is stored separately and changes only when its
                // own setter is called.
                if ((this._totalDinheiroSis != value))
                {
                    this.OntotalDinheiroSisChanging(value);
                    this.RaiseDataMemberChanging("totalDinheiroSis");
                    this.ValidateProperty("totalDinheiroSis", value);
                    this._totalDinheiroSis = value;
                    this.RaiseDataMemberChanged("totalDinheiroSis");
                    this.OntotalDinheiroSisChanged();
                }
            }
        }
        
        partial void OntotalDinheiroSisChanging(decimal value);
        
        partial void OntotalDinheiroSisChanged();
        
        /// <summary>
        /// Gets or sets the 'trocoFica' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal trocoFica
        {
            get
            {
                return this._trocoFica;
            }
            set
            {
                if ((this._trocoFica != value))
                {
                    this.OntrocoFicaChanging(value);
                    this.RaiseDataMemberChanging("trocoFica");
                    this.ValidateProperty("trocoFica", value);
                    this._trocoFica = value;
                    this.RaiseDataMemberChanged("trocoFica");
                    this.OntrocoFicaChanged();
                }
            }
        }
        
        partial void OntrocoFicaChanging(decimal value);
        
        partial void OntrocoFicaChanged();
        
        /// <summary>
        /// Called by the CupomFiscalVenda collection when an entity is added to it. Pointing the
        /// child's MaloteCuponsFiscais at this instance keeps both sides of the association
        /// consistent.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.MaloteCuponsFiscais = this;
        }
        
        /// <summary>
        /// Called when an entity is removed from the collection. It clears the child's
        /// back-reference so the child no longer points at this instance.
        /// </summary>
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity)
        {
            entity.MaloteCuponsFiscais = null;
        }
        
        /// <summary>
        /// Membership test for the collection: a child belongs when its idMaloteCuponsFiscais
        /// equals this key. For example, a child holding 12 belongs to the instance whose key is
        /// 12. This key is never null, so a child with a null key is never included.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return (Nullable.Equals(entity.idMaloteCuponsFiscais, this.idMaloteCuponsFiscais) == true);
        }

        /// <summary>
        /// Plain integer comparison. While idECF is still at its default of 0, only an ECF keyed 0
        /// would match.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }

        private bool FilterFuncionarios(Funcionarios entity)
        {
            // Nullable.Equals compares the employee's id with the nullable idOperador. When
            // idOperador is 5, only the employee whose idFuncionarios is 5 matches.
            return (Nullable.Equals(entity.idFuncionarios, this.idOperador) == true);
        }
        
        /// <summary>
        /// Attach callback for the MaloteMovimentos collection: it sets the child's back-reference
        /// to this instance when the child is added.
        /// </summary>
        private void AttachMaloteMovimentos(MaloteMovimentos entity)
        {
            entity.MaloteCuponsFiscais = this;
        }
        
        /// <summary>
        /// Detach callback: it clears the child's back-reference when the child is removed from the
        /// collection.
        /// </summary>
        private void DetachMaloteMovimentos(MaloteMovimentos entity)
        {
            entity.MaloteCuponsFiscais = null;
        }
        
        /// <summary>
        /// A movement belongs here only when its idMaloteCuponsFiscais equals this key. A null
        /// child key never matches, because this key is an int.
        /// </summary>
        private bool FilterMaloteMovimentos(MaloteMovimentos entity)
        {
            return (Nullable.Equals(entity.idMaloteCuponsFiscais, this.idMaloteCuponsFiscais) == true);
        }
        
        /// <summary>
        /// Attach callback for MaloteValoresInformados, working like the other two: the added child
        /// points back at this instance.
        /// </summary>
        private void AttachMaloteValoresInformados(MaloteValoresInformados entity)
        {
            entity.MaloteCuponsFiscais = this;
        }
        
        private void DetachMaloteValoresInformados(MaloteValoresInformados entity)
        {
            entity.MaloteCuponsFiscais = null;
        }
        
        /// <summary>
        /// The same key comparison as the other child filters, applied to MaloteValoresInformados.
        /// </summary>
        private bool FilterMaloteValoresInformados(MaloteValoresInformados entity)
        {
            return (Nullable.Equals(entity.idMaloteCuponsFiscais, this.idMaloteCuponsFiscais) == true);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object, so two instances with the same
            // idMaloteCuponsFiscais share one identity. A new instance reports 0 until its key is
            // set.
            return this._idMaloteCuponsFiscais;
        }
        
        /// <summary>
        /// Status association, built like ECF: an EntityRef created on first use and resolved by
        /// FilterStatusMaloteCuponsFiscais. Its setter copies the status key into
        /// idStatusMaloteCuponsFiscais and keeps the status's collection in step.
        /// </summary>
        [Association("StatusMaloteCuponsFiscais_MaloteCuponsFiscais", "idStatusMaloteCuponsFiscais", "idStatusMaloteCuponsFiscais", IsForeignKey=true)]
        [XmlIgnore()]
        public StatusMaloteCuponsFiscais StatusMaloteCuponsFiscais {
            get {
                // Created once on the first get. The getter returns null until a loaded status has
                // a key equal to idStatusMaloteCuponsFiscais.
                if ((this._statusMaloteCuponsFiscais == null)) {
                    this._statusMaloteCuponsFiscais = new EntityRef<StatusMaloteCuponsFiscais>(this, "StatusMaloteCuponsFiscais", this.FilterStatusMaloteCuponsFiscais);
                }
                return this._statusMaloteCuponsFiscais.Entity;
            }
            set {
                StatusMaloteCuponsFiscais previous = this.StatusMaloteCuponsFiscais;
                // Uses the != operator instead of ReferenceEquals. Unless
                // StatusMaloteCuponsFiscais overloads that operator, this is still a reference
                // comparison, and reassigning the same instance does nothing.
                if ((previous != value)) {
                    this.ValidateProperty("StatusMaloteCuponsFiscais", value);
                    if ((previous != null)) {
                        // Clearing the reference first means a call back into this setter from the
                        // Remove finds no previous status and returns without acting.
                        this._statusMaloteCuponsFiscais.Entity = null;
                        previous.MaloteCuponsFiscais.Remove(this);
                    }
                    if ((value != null)) {
                        // Assigning a status with key 3 sets idStatusMaloteCuponsFiscais to 3
                        // through its setter. Clearing the association sets it to 0.
                        this.idStatusMaloteCuponsFiscais = value.idStatusMaloteCuponsFiscais;
                    }
                    else {
                        this.idStatusMaloteCuponsFiscais = default(int);
                    }
                    // Set before the Add below, so a call back into this setter from that Add sees
                    // the same value and does nothing.
                    this._statusMaloteCuponsFiscais.Entity = value;
                    if ((value != null)) {
                        value.MaloteCuponsFiscais.Add(this);
                    }
                    this.RaisePropertyChanged("StatusMaloteCuponsFiscais");
                }
            }
        }
        
        /// <summary>
        /// Stays null until the status getter first runs. Declaring it after the property makes no
        /// difference.
        /// </summary>
        private EntityRef<StatusMaloteCuponsFiscais> _statusMaloteCuponsFiscais;
        
        private bool FilterStatusMaloteCuponsFiscais(StatusMaloteCuponsFiscais entity) {
            // Integer comparison of status keys: only the status whose idStatusMaloteCuponsFiscais
            // equals this entity's value is returned by the getter.
            return (entity.idStatusMaloteCuponsFiscais == this.idStatusMaloteCuponsFiscais);
        }
    }
}
