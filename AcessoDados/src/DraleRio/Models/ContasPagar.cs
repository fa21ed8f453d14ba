/*
 * Client-side RIA Services entity for one ContasPagar row. Its scalar columns are change-tracked
 * properties, and its links to Contas, Funcionarios, StatusContasPagar and ArquivoContasPagar are
 * association objects built on first read. Each scalar setter skips unchanged values, then
 * notifies, validates and stores in a fixed order, which lets the base Entity record original
 * values and mark the row modified. The reference setters copy the parent's key into the matching
 * id property and update the parent's ContasPagar collection. The filter methods resolve every
 * association by comparing those id properties, so ids and references must stay in step.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// The contract namespace has to match the one used on the server side, or the data members
    /// will not bind when entities are serialized across the wire.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ContasPagar : Entity {
        
        /// <summary>
        /// Stays null until ArquivoContasPagar is first read, so code in this class should go
        /// through the property rather than this field.
        /// </summary>
        private EntityCollection<ArquivoContasPagar> _arquivoContasPagar;
        
        private string _codBarras;
        
        /// <summary>
        /// Null until the Contas getter runs; the Contas setter calls that getter first and then
        /// writes to this field directly, so that order must be kept.
        /// </summary>
        private EntityRef<Contas> _contas;
        
        private global::System.Nullable<System.DateTime> _dataPagamento;
        
        private EntityRef<Funcionarios> _funcionarios;
        
        private global::System.Nullable<bool> _geracaoAutomatica;
        
        private int _idContas;
        
        /// <summary>
        /// Backing field of the key; GetIdentity returns it without going through the property.
        /// </summary>
        private int _idContasPagar;
        
        private global::System.Nullable<int> _idFuncionarios;
        
        private short _idStatusContasPagar;
        
        private string _observacao;
        
        private EntityRef<StatusContasPagar> _statusContasPagar;
        
        private decimal _valor;
        
        private System.DateTime _vencimento;
        
        /// <summary>
        /// Members are the loaded ArquivoContasPagar entities whose idContasPagar equals this key,
        /// as FilterArquivoContasPagar decides. Adding or removing through the collection runs
        /// AttachArquivoContasPagar or DetachArquivoContasPagar. It has no DataMember, so it is not
        /// serialized with this entity; only the ids travel.
        /// </summary>
        [Association("ContasPagar_ArquivoContasPagar", "idContasPagar", "idContasPagar")]
        [XmlIgnore()]
        public EntityCollection<ArquivoContasPagar> ArquivoContasPagar {
            get {
                if ((this._arquivoContasPagar == null)) {
                    this._arquivoContasPagar = new EntityCollection<ArquivoContasPagar>(this, "ArquivoContasPagar", this.FilterArquivoContasPagar, this.AttachArquivoContasPagar, this.DetachArquivoContasPagar);
                }
                return this._arquivoContasPagar;
            }
        }
        
        /// <summary>
        /// Optional text of at most 250 characters; the length check runs inside ValidateProperty
        /// in the setter.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        public string codBarras {
            get {
                return this._codBarras;
            }
            set {
                // Assigning an equal string does nothing, so a no-op assignment never marks the
                // entity modified.
                if ((this._codBarras != value)) {
                    // Changing is raised while the old value is still in the field, so the base
                    // Entity can capture it as the original; Changed follows once the new value is
                    // stored. All the scalar setters below use this same order.
                    this.RaiseDataMemberChanging("codBarras");
                    this.ValidateProperty("codBarras", value);
                    this._codBarras = value;
                    this.RaiseDataMemberChanged("codBarras");
                }
            }
        }
        
        /// <summary>
        /// Parent reference resolved through FilterContas; IsForeignKey marks idContas on this side
        /// as the column that points to the parent.
        /// </summary>
        [Association("Contas_ContasPagar", "idContas", "idContas", IsForeignKey=true)]
        [XmlIgnore()]
        public Contas Contas {
            get {
                if ((this._contas == null)) {
                    this._contas = new EntityRef<Contas>(this, "Contas", this.FilterContas);
                }
                return this._contas.Entity;
            }
            set {
                // Reading through the getter resolves the current parent and also creates _contas
                // when needed, which the writes to _contas.Entity below rely on.
                Contas previous = this.Contas;
                if ((previous != value)) {
                    this.ValidateProperty("Contas", value);
                    // The reference is cleared before this entity leaves the old parent's
                    // collection, so if that removal calls back into this setter with null, it
                    // finds no current parent and stops at the equality check.
                    if ((previous != null)) {
                        this._contas.Entity = null;
                        previous.ContasPagar.Remove(this);
                    }
                    // The id is copied before the reference is set so FilterContas matches the new
                    // parent: a Contas whose idContas is 7 sets idContas to 7, while null resets
                    // it to 0.
                    if ((value != null)) {
                        this.idContas = value.idContas;
                    }
                    else {
                        this.idContas = default(int);
                    }
                    this._contas.Entity = value;
                    // Joining the new parent's collection comes last, once id and reference both
                    // point at it, so a callback into this setter sees previous equal to value and
                    // does nothing.
                    if ((value != null)) {
                        value.ContasPagar.Add(this);
                    }
                    // Raised after all state is updated; the id change has already raised its own
                    // notifications through the idContas setter.
                    this.RaisePropertyChanged("Contas");
                }
            }
        }
        
        [DataMember()]
        public global::System.Nullable<System.DateTime> dataPagamento {
            get {
                return this._dataPagamento;
            }
            set {
                if ((this._dataPagamento != value)) {
                    this.RaiseDataMemberChanging("dataPagamento");
                    this.ValidateProperty("dataPagamento", value);
                    this._dataPagamento = value;
                    this.RaiseDataMemberChanged("dataPagamento");
                }
            }
        }
        
        /// <summary>
        /// Optional parent: idFuncionarios is nullable, so clearing this reference sets the id to
        /// null rather than 0.
        /// </summary>
        [Association("Funcionarios_ContasPagar", "idFuncionarios", "idFuncionarios", IsForeignKey=true)]
        [XmlIgnore()]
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
                    if ((previous != null)) {
                        this._funcionarios.Entity = null;
                        previous.ContasPagar.Remove(this);
                    }
                    if ((value != null)) {
                        this.idFuncionarios = value.idFuncionarios;
                    }
                    else {
                        this.idFuncionarios = default(global::System.Nullable<int>);
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null)) {
                        value.ContasPagar.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios");
                }
            }
        }
        
        [DataMember()]
        public global::System.Nullable<bool> geracaoAutomatica {
            get {
                return this._geracaoAutomatica;
            }
            set {
                if ((this._geracaoAutomatica != value)) {
                    this.RaiseDataMemberChanging("geracaoAutomatica");
                    this.ValidateProperty("geracaoAutomatica", value);
                    this._geracaoAutomatica = value;
                    this.RaiseDataMemberChanged("geracaoAutomatica");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the value loaded from the server back with updates alongside the
        /// current one. The Contas setter writes this property, so changing the parent changes it
        /// too.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idContas {
            get {
                return this._idContas;
            }
            set {
                if ((this._idContas != value)) {
                    this.RaiseDataMemberChanging("idContas");
                    this.ValidateProperty("idContas", value);
                    this._idContas = value;
                    this.RaiseDataMemberChanged("idContas");
                }
            }
        }
        
        /// <summary>
        /// Primary key. Editable(false, AllowInitialValue=true) permits only the first assignment,
        /// and the Identity option marks the value as produced by the database.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idContasPagar {
            get {
                return this._idContasPagar;
            }
            set {
                // Unlike the data setters, this one raises only PropertyChanged, not the
                // DataMemberChanging and DataMemberChanged pair, so assigning the key is not
                // recorded as a data-member edit.
                if ((this._idContasPagar != value)) {
                    this.ValidateProperty("idContasPagar", value);
                    this._idContasPagar = value;
                    this.RaisePropertyChanged("idContasPagar");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> idFuncionarios {
            get {
                return this._idFuncionarios;
            }
            set {
                if ((this._idFuncionarios != value)) {
                    this.RaiseDataMemberChanging("idFuncionarios");
                    this.ValidateProperty("idFuncionarios", value);
                    this._idFuncionarios = value;
                    this.RaiseDataMemberChanged("idFuncionarios");
                }
            }
        }
        
        /// <summary>
        /// A short, like the key it mirrors. The StatusContasPagar setter writes it, and clearing
        /// that reference sets it to 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short idStatusContasPagar {
            get {
                return this._idStatusContasPagar;
            }
            set {
                if ((this._idStatusContasPagar != value)) {
                    this.RaiseDataMemberChanging("idStatusContasPagar");
                    this.ValidateProperty("idStatusContasPagar", value);
                    this._idStatusContasPagar = value;
                    this.RaiseDataMemberChanged("idStatusContasPagar");
                }
            }
        }
        
        [DataMember()]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                if ((this._observacao != value)) {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        [Association("StatusContasPagar_ContasPagar", "idStatusContasPagar", "idStatusContasPagar", IsForeignKey=true)]
        [XmlIgnore()]
        public StatusContasPagar StatusContasPagar {
            get {
                if ((this._statusContasPagar == null)) {
                    this._statusContasPagar = new EntityRef<StatusContasPagar>(this, "StatusContasPagar", this.FilterStatusContasPagar);
                }
                return this._statusContasPagar.Entity;
            }
            set {
                StatusContasPagar previous = this.StatusContasPagar;
                if ((previous != value)) {
                    this.ValidateProperty("StatusContasPagar", value);
                    if ((previous != null)) {
                        this._statusContasPagar.Entity = null;
                        previous.ContasPagar.Remove(this);
                    }
                    if ((value != null)) {
                        this.idStatusContasPagar = value.idStatusContasPagar;
                    }
                    else {
                        this.idStatusContasPagar = default(short);
                    }
                    this._statusContasPagar.Entity = value;
                    if ((value != null)) {
                        value.ContasPagar.Add(this);
                    }
                    this.RaisePropertyChanged("StatusContasPagar");
                }
            }
        }
        
        /// <summary>
        /// No range attribute, so zero and negative amounts pass validation.
        /// </summary>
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
        /// Non-nullable, so an entity that never sets it holds DateTime.MinValue, unlike
        /// dataPagamento, which can stay null.
        /// </summary>
        [DataMember()]
        public System.DateTime vencimento {
            get {
                return this._vencimento;
            }
            set {
                if ((this._vencimento != value)) {
                    this.RaiseDataMemberChanging("vencimento");
                    this.ValidateProperty("vencimento", value);
                    this._vencimento = value;
                    this.RaiseDataMemberChanged("vencimento");
                }
            }
        }
        
        /// <summary>
        /// Run by the ArquivoContasPagar collection when a child is added; pointing the child's
        /// ContasPagar reference here lets the child's side follow the collection.
        /// </summary>
        private void AttachArquivoContasPagar(ArquivoContasPagar entity) {
            entity.ContasPagar = this;
        }
        
        /// <summary>
        /// Run when a child is removed; clearing its reference breaks the link from the child's
        /// side as well.
        /// </summary>
        private void DetachArquivoContasPagar(ArquivoContasPagar entity) {
            entity.ContasPagar = null;
        }
        
        /// <summary>
        /// A child belongs to the collection only while its idContasPagar equals this key.
        /// </summary>
        private bool FilterArquivoContasPagar(ArquivoContasPagar entity) {
            return (entity.idContasPagar == this.idContasPagar);
        }
        
        private bool FilterContas(Contas entity) {
            return (entity.idContas == this.idContas);
        }
        
        /// <summary>
        /// Because idFuncionarios is nullable, a null value matches no Funcionarios whose id has a
        /// value, so the reference resolves to null.
        /// </summary>
        private bool FilterFuncionarios(Funcionarios entity) {
            return (entity.idFuncionarios == this.idFuncionarios);
        }
        
        private bool FilterStatusContasPagar(StatusContasPagar entity) {
            return (entity.idStatusContasPagar == this.idStatusContasPagar);
        }
        
        /// <summary>
        /// Returns the key boxed; the base Entity uses it to tell instances apart, so two instances
        /// with the same idContasPagar share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._idContasPagar;
        }
    }
}
