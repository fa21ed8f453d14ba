/*
 * Client-side WCF RIA Services entity for a Cedentes record. Its scalar fields are serialized data
 * members. Bancos, Pessoa, CarteirasCedentes and EspecieDocumentoCedentes are foreign-key
 * references, and CedentesInstrucoes is the child collection. Each scalar setter follows one
 * sequence: skip an unchanged value, call the Changing hook, raise a change notification, validate
 * against the attributes, store, raise the changed notification, then call the Changed hook, so
 * the framework can track edits for submission. Each reference setter keeps both ends in step: it
 * leaves the old parent's collection, copies the new parent's key into the matching id field, and
 * joins the new parent's collection. The private Filter methods compare those id values to tell
 * the lazily built EntityRef and EntityCollection objects which loaded entities belong to this
 * one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// The 'Cedentes' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Cedentes : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    
        #endregion
    
    
        /// <summary>
        /// Initializes a new instance of the <see cref="Cedentes"/> class.
        /// </summary>
        public Cedentes()
        {
            // Runs the partial OnCreated hook as the last construction step. A partial method with
            // no body is a no-op under C# rules, so by default construction does nothing further.
            this.OnCreated();
        }
    
        /// <summary>
        /// Gets or sets the 'aceite' value.
        /// </summary>
        [DataMember()]
        public bool aceite
        {
            get
            {
                return this._aceite;
            }
            set
            {
                // Assigning the current value returns here without notifications, validation or
                // hook calls, so the entity is not marked as changed.
                if ((this._aceite != value))
                {
                    // The Changing hook runs before anything is stored, so it still sees the old
                    // value in _aceite alongside the proposed one.
                    this.OnaceiteChanging(value);
                    // RaiseDataMemberChanging and RaiseDataMemberChanged bracket the assignment so
                    // the framework's change tracking records the edit to this serialized member.
                    // Keep the pair around the store.
                    this.RaiseDataMemberChanging("aceite");
                    // Validation runs on the incoming value before the field changes. aceite
                    // carries no validation attributes of its own.
                    this.ValidateProperty("aceite", value);
                    this._aceite = value;
                    this.RaiseDataMemberChanged("aceite");
                    this.OnaceiteChanged();
                }
            }
        }
        private bool _aceite;
        partial void OnaceiteChanging(bool value);
        partial void OnaceiteChanged();
    
        /// <summary>
        /// Gets or sets the 'agencia' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string agencia
        {
            get
            {
                return this._agencia;
            }
            set
            {
                // Strings compare by value, so setting an equal string held in a different
                // instance is a no-op.
                if ((this._agencia != value))
                {
                    this.OnagenciaChanging(value);
                    this.RaiseDataMemberChanging("agencia");
                    // Checks [Required] and [StringLength(50)] against the new value: null, empty
                    // or whitespace-only text fails, as does text longer than 50 characters.
                    this.ValidateProperty("agencia", value);
                    this._agencia = value;
                    this.RaiseDataMemberChanged("agencia");
                    this.OnagenciaChanged();
                }
            }
        }
        private string _agencia;
        partial void OnagenciaChanging(string value);
        partial void OnagenciaChanged();
    
        /// <summary>
        /// Gets or sets the 'carteira' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string carteira
        {
            get
            {
                return this._carteira;
            }
            set
            {
                // carteira is a plain string column. It is separate from the CarteirasCedentes
                // reference and its idCarteirasCedentes key, and no setter here writes one from
                // the other.
                if ((this._carteira != value))
                {
                    this.OncarteiraChanging(value);
                    this.RaiseDataMemberChanging("carteira");
                    this.ValidateProperty("carteira", value);
                    this._carteira = value;
                    this.RaiseDataMemberChanged("carteira");
                    this.OncarteiraChanged();
                }
            }
        }
        private string _carteira;
        partial void OncarteiraChanging(string value);
        partial void OncarteiraChanged();
    
        /// <summary>
        /// Gets or sets the 'CarteirasCedentes' value.
        /// </summary>
        [Association("CarteirasCedentes_Cedentes", "idCarteirasCedentes", "idCarteirasCedentes", IsForeignKey=true)]
        [XmlIgnore()]
        public CarteirasCedentes CarteirasCedentes
        {
            get
            {
                // The EntityRef is built on first access and bound to this entity, the property
                // name and FilterCarteirasCedentes. The setter depends on this because it reads
                // the getter before writing _carteirasCedentes.
                if ((this._carteirasCedentes == null))
                {
                    this._carteirasCedentes = new EntityRef<CarteirasCedentes>(this, "CarteirasCedentes", this.FilterCarteirasCedentes);
                }
                // Entity yields the loaded CarteirasCedentes that passes FilterCarteirasCedentes,
                // or null when none does.
                return this._carteirasCedentes.Entity;
            }
            set
            {
                // Reading through the getter both fetches the current parent and guarantees that
                // _carteirasCedentes exists before it is written below.
                CarteirasCedentes previous = this.CarteirasCedentes;
                // Reference inequality: assigning the parent instance already held changes nothing
                // and raises no event.
                if ((previous != value))
                {
                    this.ValidateProperty("CarteirasCedentes", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the old parent's collection is updated,
                        // so any callback from that collection finds this side already detached.
                        this._carteirasCedentes.Entity = null;
                        previous.Cedentes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new parent. For example, a parent with
                        // idCarteirasCedentes 12 sets this.idCarteirasCedentes to 12 through its
                        // setter, which raises the usual data-member notifications.
                        this.idCarteirasCedentes = value.idCarteirasCedentes;
                    }
                    else
                    {
                        // The key is nullable, so clearing the reference stores null rather than
                        // 0.
                        this.idCarteirasCedentes = default(Nullable<int>);
                    }
                    // The reference is set before joining the new parent's collection, so a
                    // callback from that Add sees the link already in place.
                    this._carteirasCedentes.Entity = value;
                    if ((value != null))
                    {
                        value.Cedentes.Add(this);
                    }
                    // Only a plain property change is raised for the reference; the change to the
                    // key itself was already tracked through the idCarteirasCedentes setter.
                    this.RaisePropertyChanged("CarteirasCedentes");
                }
            }
        }
        /// <summary>
        /// Stays null until CarteirasCedentes is first read; only that getter creates it.
        /// </summary>
        private EntityRef<CarteirasCedentes> _carteirasCedentes;
    
        /// <summary>
        /// Gets or sets the 'cedenteCodigo' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> cedenteCodigo
        {
            get
            {
                return this._cedenteCodigo;
            }
            set
            {
                // Nullable comparison: going from null to 0, or from 0 to null, counts as a
                // change, while null to null does not.
                if ((this._cedenteCodigo != value))
                {
                    this.OncedenteCodigoChanging(value);
                    this.RaiseDataMemberChanging("cedenteCodigo");
                    this.ValidateProperty("cedenteCodigo", value);
                    this._cedenteCodigo = value;
                    this.RaiseDataMemberChanged("cedenteCodigo");
                    this.OncedenteCodigoChanged();
                }
            }
        }
        private Nullable<int> _cedenteCodigo;
        partial void OncedenteCodigoChanging(Nullable<int> value);
        partial void OncedenteCodigoChanged();
    
        /// <summary>
        /// Gets or sets the 'cedenteConvenio' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> cedenteConvenio
        {
            get
            {
                return this._cedenteConvenio;
            }
            set
            {
                if ((this._cedenteConvenio != value))
                {
                    this.OncedenteConvenioChanging(value);
                    this.RaiseDataMemberChanging("cedenteConvenio");
                    this.ValidateProperty("cedenteConvenio", value);
                    this._cedenteConvenio = value;
                    this.RaiseDataMemberChanged("cedenteConvenio");
                    this.OncedenteConvenioChanged();
                }
            }
        }
        private Nullable<int> _cedenteConvenio;
        partial void OncedenteConvenioChanging(Nullable<int> value);
        partial void OncedenteConvenioChanged();
    
        /// <summary>
        /// Gets or sets the 'CedentesInstrucoes' value.
        /// </summary>
        [Association("Cedentes_CedentesInstrucoes", "idCedentes", "idCedentes")]
        [XmlIgnore()]
        public EntityCollection<CedentesInstrucoes> CedentesInstrucoes
        {
            get
            {
                if ((this._cedentesInstrucoes == null))
                {
                    // Built on first access. FilterCedentesInstrucoes selects the members, and the
                    // attach and detach actions set or clear each child's Cedentes reference as it
                    // is added or removed.
                    this._cedentesInstrucoes = new EntityCollection<CedentesInstrucoes>(this, "CedentesInstrucoes", this.FilterCedentesInstrucoes, this.AttachCedentesInstrucoes, this.DetachCedentesInstrucoes);
                }
                // There is no setter. Membership changes go through Add and Remove on the returned
                // collection, or through setting a child's Cedentes.
                return this._cedentesInstrucoes;
            }
        }
        /// <summary>
        /// Created lazily by the CedentesInstrucoes getter.
        /// </summary>
        private EntityCollection<CedentesInstrucoes> _cedentesInstrucoes;
        
        /// <summary>
        /// Gets or sets the 'conta' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string conta
        {
            get
            {
                return this._conta;
            }
            set
            {
                if ((this._conta != value))
                {
                    this.OncontaChanging(value);
                    this.RaiseDataMemberChanging("conta");
                    // Same rule as agencia: the value is required and at most 50 characters.
                    this.ValidateProperty("conta", value);
                    this._conta = value;
                    this.RaiseDataMemberChanged("conta");
                    this.OncontaChanged();
                }
            }
        }
        private string _conta;
        partial void OncontaChanging(string value);
        partial void OncontaChanged();
    
        /// <summary>
        /// Gets or sets the 'digitoAgencia' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string digitoAgencia
        {
            get
            {
                return this._digitoAgencia;
            }
            set
            {
                if ((this._digitoAgencia != value))
                {
                    this.OndigitoAgenciaChanging(value);
                    this.RaiseDataMemberChanging("digitoAgencia");
                    // The only length limit enforced here is 50 characters. [Required] also
                    // rejects null and blank text.
                    this.ValidateProperty("digitoAgencia", value);
                    this._digitoAgencia = value;
                    this.RaiseDataMemberChanged("digitoAgencia");
                    this.OndigitoAgenciaChanged();
                }
            }
        }
        private string _digitoAgencia;
        partial void OndigitoAgenciaChanging(string value);
        partial void OndigitoAgenciaChanged();
        
        /// <summary>
        /// Gets or sets the 'digitoConta' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string digitoConta
        {
            get
            {
                return this._digitoConta;
            }
            set
            {
                if ((this._digitoConta != value))
                {
                    this.OndigitoContaChanging(value);
                    this.RaiseDataMemberChanging("digitoConta");
                    this.ValidateProperty("digitoConta", value);
                    this._digitoConta = value;
                    this.RaiseDataMemberChanged("digitoConta");
                    this.OndigitoContaChanged();
                }
            }
        }
        private string _digitoConta;
        partial void OndigitoContaChanging(string value);
        partial void OndigitoContaChanged();
    
        /// <summary>
        /// Gets or sets the 'especieDocumento' value.
        /// </summary>
        [DataMember()]
        public int especieDocumento
        {
            get
            {
                return this._especieDocumento;
            }
            set
            {
                // especieDocumento is a plain int member. The EspecieDocumentoCedentes setter does
                // not write it; that setter maintains idEspecieDocumentoCedentes instead.
                if ((this._especieDocumento != value))
                {
                    this.OnespecieDocumentoChanging(value);
                    this.RaiseDataMemberChanging("especieDocumento");
                    this.ValidateProperty("especieDocumento", value);
                    this._especieDocumento = value;
                    this.RaiseDataMemberChanged("especieDocumento");
                    this.OnespecieDocumentoChanged();
                }
            }
        }
        private int _especieDocumento;
        partial void OnespecieDocumentoChanging(int value);
        partial void OnespecieDocumentoChanged();
    
        /// <summary>
        /// Gets or sets the 'EspecieDocumentoCedentes' value.
        /// </summary>
        [Association("EspecieDocumentoCedentes_Cedentes", "idEspecieDocumentoCedentes", "idEspecieDocumentoCedentes", IsForeignKey=true)]
        [XmlIgnore()]
        public EspecieDocumentoCedentes EspecieDocumentoCedentes
        {
            get
            {
                // Lazy EntityRef creation, as for CarteirasCedentes. The setter reads the getter
                // first so this field exists before it is written.
                if ((this._especieDocumentoCedentes == null))
                {
                    this._especieDocumentoCedentes = new EntityRef<EspecieDocumentoCedentes>(this, "EspecieDocumentoCedentes", this.FilterEspecieDocumentoCedentes);
                }
                return this._especieDocumentoCedentes.Entity;
            }
            set
            {
                // Capture the current parent before any change; it is needed to leave that
                // parent's Cedentes collection.
                EspecieDocumentoCedentes previous = this.EspecieDocumentoCedentes;
                if ((previous != value))
                {
                    this.ValidateProperty("EspecieDocumentoCedentes", value);
                    if ((previous != null))
                    {
                        // Clear this side before removing from the old parent, so a callback from
                        // that collection sees no link left.
                        this._especieDocumentoCedentes.Entity = null;
                        previous.Cedentes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a parent with idEspecieDocumentoCedentes 3 sets
                        // this.idEspecieDocumentoCedentes to 3.
                        this.idEspecieDocumentoCedentes = value.idEspecieDocumentoCedentes;
                    }
                    else
                    {
                        // Nullable key, so clearing the reference stores null.
                        this.idEspecieDocumentoCedentes = default(Nullable<int>);
                    }
                    this._especieDocumentoCedentes.Entity = value;
                    if ((value != null))
                    {
                        // Joining the new parent's collection comes after the reference is set, so
                        // both sides agree when any callback runs.
                        value.Cedentes.Add(this);
                    }
                    this.RaisePropertyChanged("EspecieDocumentoCedentes");
                }
            }
        }
        private EntityRef<EspecieDocumentoCedentes> _especieDocumentoCedentes;
        
        /// <summary>
        /// Gets or sets the 'idBancos' value.
        /// </summary>
        [DataMember()]
        public int idBancos
        {
            get
            {
                return this._idBancos;
            }
            set
            {
                // Writing idBancos directly does not touch _bancos; only the Bancos setter updates
                // the key and both ends of the link together.
                if ((this._idBancos != value))
                {
                    this.OnidBancosChanging(value);
                    this.RaiseDataMemberChanging("idBancos");
                    this.ValidateProperty("idBancos", value);
                    this._idBancos = value;
                    this.RaiseDataMemberChanged("idBancos");
                    this.OnidBancosChanged();
                }
            }
        }
        private int _idBancos;
        partial void OnidBancosChanging(int value);
        partial void OnidBancosChanged();
    
        /// <summary>
        /// Gets or sets the 'idCarteirasCedentes' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idCarteirasCedentes
        {
            get
            {
                return this._idCarteirasCedentes;
            }
            set
            {
                // [RoundtripOriginal] makes the framework send the original value back alongside
                // the current one when the entity is submitted.
                if ((this._idCarteirasCedentes != value))
                {
                    this.onidCarteirasCedentesChanging(value);
                    this.RaiseDataMemberChanging("idCarteirasCedentes");
                    this.ValidateProperty("idCarteirasCedentes", value);
                    this._idCarteirasCedentes = value;
                    this.RaiseDataMemberChanged("idCarteirasCedentes");
                    this.onidCarteirasCedentesChanged();
                }
            }
        }
        private Nullable<int> _idCarteirasCedentes;
        partial void onidCarteirasCedentesChanging(Nullable<int> value);
        partial void onidCarteirasCedentesChanged();
    
        /// <summary>
        /// Gets or sets the 'idCedentes' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idCedentes
        {
            get
            {
                return this._idCedentes;
            }
            set
            {
                // Unlike the other setters, the key setter raises only RaisePropertyChanged, with
                // no data-member pair. [Editable(false, AllowInitialValue=true)] limits it to its
                // initial assignment, and the database generates the value on insert.
                if ((this._idCedentes != value))
                {
                    this.onidCedentesChanging(value);
                    this.ValidateProperty("idCedentes", value);
                    this._idCedentes = value;
                    this.RaisePropertyChanged("idCedentes");
                    this.onidCedentesChanged();
                }
            }
        }
        private int _idCedentes;
        partial void onidCedentesChanging(int value);
        partial void onidCedentesChanged();
    
        /// <summary>
        /// Gets or sets the 'idEspecieDocumentoCedentes' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idEspecieDocumentoCedentes
        {
            get
            {
                return this._idEspecieDocumentoCedentes;
            }
            set
            {
                if ((this._idEspecieDocumentoCedentes != value))
                {
                    this.onidEspecieDocumentoCedentesChanging(value);
                    this.RaiseDataMemberChanging("idEspecieDocumentoCedentes");
                    this.ValidateProperty("idEspecieDocumentoCedentes", value);
                    this._idEspecieDocumentoCedentes = value;
                    this.RaiseDataMemberChanged("idEspecieDocumentoCedentes");
                    this.onidEspecieDocumentoCedentesChanged();
                }
            }
        }
        private Nullable<int> _idEspecieDocumentoCedentes;
        partial void onidEspecieDocumentoCedentesChanging(Nullable<int> value);
        partial void onidEspecieDocumentoCedentesChanged();
    
        /// <summary>
        /// Gets or sets the 'idPessoa' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                // A non-nullable int: a Cedentes with no Pessoa carries idPessoa 0, which is the
                // value the Pessoa setter writes when cleared.
                if ((this._idPessoa != value))
                {
                    this.onidPessoaChanging(value);
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                    this.onidPessoaChanged();
                }
            }
        }
        private int _idPessoa;
        partial void onidPessoaChanging(int value);
        partial void onidPessoaChanged();
    
        /// <summary>
        /// Gets or sets the 'instrucao1' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string instrucao1
        {
            get
            {
                return this._instrucao1;
            }
            set
            {
                // Optional text with no [Required], so null passes and only the 200-character
                // limit applies.
                if ((this._instrucao1 != value))
                {
                    this.Oninstrucao1Changing(value);
                    this.RaiseDataMemberChanging("instrucao1");
                    this.ValidateProperty("instrucao1", value);
                    this._instrucao1 = value;
                    this.RaiseDataMemberChanged("instrucao1");
                    this.Oninstrucao1Changed();
                }
            }
        }
        private string _instrucao1;
        partial void Oninstrucao1Changing(string value);
        partial void Oninstrucao1Changed();
    
        /// <summary>
        /// Gets or sets the 'instrucao2' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string instrucao2
        {
            get
            {
                return this._instrucao2;
            }
            set
            {
                if ((this._instrucao2 != value))
                {
                    this.Oninstrucao2Changing(value);
                    this.RaiseDataMemberChanging("instrucao2");
                    this.ValidateProperty("instrucao2", value);
                    this._instrucao2 = value;
                    this.RaiseDataMemberChanged("instrucao2");
                    this.Oninstrucao2Changed();
                }
            }
        }
        private string _instrucao2;
        partial void Oninstrucao2Changing(string value);
        partial void Oninstrucao2Changed();
    
        /// <summary>
        /// Gets or sets the 'instrucaoMulta1' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string instrucaoMulta1
        {
            get
            {
                return this._instrucaoMulta1;
            }
            set
            {
                // Optional like instrucao1 and instrucao2, with the same 200-character limit.
                if ((this._instrucaoMulta1 != value))
                {
                    this.OninstrucaoMulta1Changing(value);
                    this.RaiseDataMemberChanging("instrucaoMulta1");
                    this.ValidateProperty("instrucaoMulta1", value);
                    this._instrucaoMulta1 = value;
                    this.RaiseDataMemberChanged("instrucaoMulta1");
                    this.OninstrucaoMulta1Changed();
                }
            }
        }
        private string _instrucaoMulta1;
        partial void OninstrucaoMulta1Changing(string value);
        partial void OninstrucaoMulta1Changed();
    
        /// <summary>
        /// Gets or sets the 'instrucaoMulta2' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string instrucaoMulta2
        {
            get
            {
                return this._instrucaoMulta2;
            }
            set
            {
                if ((this._instrucaoMulta2 != value))
                {
                    this.OninstrucaoMulta2Changing(value);
                    this.RaiseDataMemberChanging("instrucaoMulta2");
                    this.ValidateProperty("instrucaoMulta2", value);
                    this._instrucaoMulta2 = value;
                    this.RaiseDataMemberChanged("instrucaoMulta2");
                    this.OninstrucaoMulta2Changed();
                }
            }
        }
        private string _instrucaoMulta2;
        partial void OninstrucaoMulta2Changing(string value);
        partial void OninstrucaoMulta2Changed();
        
        /// <summary>
        /// Gets or sets the 'localPagamento' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        public string localPagamento
        {
            get
            {
                return this._localPagamento;
            }
            set
            {
                // Required and up to 200 characters. It is the only 200-character field in this
                // class that [Required] also covers.
                if ((this._localPagamento != value))
                {
                    this.OnlocalPagamentoChanging(value);
                    this.RaiseDataMemberChanging("localPagamento");
                    this.ValidateProperty("localPagamento", value);
                    this._localPagamento = value;
                    this.RaiseDataMemberChanged("localPagamento");
                    this.OnlocalPagamentoChanged();
                }
            }
        }
        private string _localPagamento;
        partial void OnlocalPagamentoChanging(string value);
        partial void OnlocalPagamentoChanged();
        
        /// <summary>
        /// Gets or sets the 'nossoNumero' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string nossoNumero
        {
            get
            {
                return this._nossoNumero;
            }
            set
            {
                if ((this._nossoNumero != value))
                {
                    this.OnnossoNumeroChanging(value);
                    this.RaiseDataMemberChanging("nossoNumero");
                    // Required, at most 50 characters.
                    this.ValidateProperty("nossoNumero", value);
                    this._nossoNumero = value;
                    this.RaiseDataMemberChanged("nossoNumero");
                    this.OnnossoNumeroChanged();
                }
            }
        }
        private string _nossoNumero;
        partial void OnnossoNumeroChanging(string value);
        partial void OnnossoNumeroChanged();
    
        /// <summary>
        /// Gets or sets the 'operacaoConta' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string operacaoConta
        {
            get
            {
                return this._operacaoConta;
            }
            set
            {
                // Optional, unlike agencia and conta: null passes, and only the 50-character limit
                // is checked.
                if ((this._operacaoConta != value))
                {
                    this.OnoperacaoContaChanging(value);
                    this.RaiseDataMemberChanging("operacaoConta");
                    this.ValidateProperty("operacaoConta", value);
                    this._operacaoConta = value;
                    this.RaiseDataMemberChanged("operacaoConta");
                    this.OnoperacaoContaChanged();
                }
            }
        }
        private string _operacaoConta;
        partial void OnoperacaoContaChanging(string value);
        partial void OnoperacaoContaChanged();
    
        /// <summary>
        /// Gets or sets the 'Pessoa' value.
        /// </summary>
        [Association("Pessoa_Cedentes", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    // Lazy EntityRef bound to FilterPessoa. The setter reads the getter first so
                    // this field is created before use.
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Capture the current Pessoa so this Cedentes can be removed from its Cedentes
                // collection.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        // Cleared before the old parent's collection changes, so a callback from
                        // that collection finds this side already detached.
                        this._pessoa.Entity = null;
                        previous.Cedentes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a Pessoa with idPessoa 7 sets this.idPessoa to 7 through
                        // its tracked setter.
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        // The key is an int, so clearing the reference writes 0 rather than null.
                        this.idPessoa = default(int);
                    }
                    // Set before Add so both ends agree when the new parent's collection runs any
                    // callback.
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.Cedentes.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        /// <summary>
        /// Created lazily by the Pessoa getter.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// Gets or sets the 'sequencial' value.
        /// </summary>
        [DataMember()]
        public int sequencial
        {
            get
            {
                return this._sequencial;
            }
            set
            {
                // Plain int with no validation attributes; no attribute here limits its range.
                if ((this._sequencial != value))
                {
                    this.OnsequencialChanging(value);
                    this.RaiseDataMemberChanging("sequencial");
                    this.ValidateProperty("sequencial", value);
                    this._sequencial = value;
                    this.RaiseDataMemberChanged("sequencial");
                    this.OnsequencialChanged();
                }
            }
        }
        private int _sequencial;
        partial void OnsequencialChanging(int value);
        partial void OnsequencialChanged();
        
        /// <summary>
        /// Predicate the CarteirasCedentes EntityRef uses to pick the parent: a loaded entity
        /// matches when its key equals this.idCarteirasCedentes. While this key is null, no entity
        /// whose key has a value matches.
        /// </summary>
        private bool FilterCarteirasCedentes(CarteirasCedentes entity)
        {
            return (entity.idCarteirasCedentes == this.idCarteirasCedentes);
        }
        
        /// <summary>
        /// Attach action for CedentesInstrucoes: on Add, it points the child at this Cedentes
        /// through the child's setter, which also copies idCedentes into the child.
        /// </summary>
        private void AttachCedentesInstrucoes(CedentesInstrucoes entity)
        {
            entity.Cedentes = this;
        }
        
        /// <summary>
        /// Detach action: on Remove, it clears the child's reference, and that child setter resets
        /// the child's idCedentes to 0.
        /// </summary>
        private void DetachCedentesInstrucoes(CedentesInstrucoes entity)
        {
            entity.Cedentes = null;
        }
        
        /// <summary>
        /// Selects children whose idCedentes equals this key. For a new Cedentes whose key is still
        /// 0, children that also hold idCedentes 0 match too.
        /// </summary>
        private bool FilterCedentesInstrucoes(CedentesInstrucoes entity)
        {
            return (entity.idCedentes == this.idCedentes);
        }
        
        private bool FilterEspecieDocumentoCedentes(EspecieDocumentoCedentes entity)
        {
            // Matches by idEspecieDocumentoCedentes. While this key is null, no entity whose key
            // has a value passes.
            return (entity.idEspecieDocumentoCedentes == this.idEspecieDocumentoCedentes);
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            // Matches the Pessoa whose idPessoa equals this int key; with the default 0, only a
            // Pessoa keyed 0 would pass.
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed idCedentes key. For a new instance it stays the default 0
            // until a generated key is assigned.
            return this._idCedentes;
        }
        
        /// <summary>
        /// Bancos reference keyed by idBancos. It uses the same lazy EntityRef and two-sided update
        /// as the other references.
        /// </summary>
        [Association("Bancos_Cedentes", "idBancos", "idBancos", IsForeignKey=true)]
        [XmlIgnore()]
        public Bancos Bancos {
            get {
                // Created on first access with FilterBancos; the setter reads the getter first so
                // _bancos exists before it is written.
                if ((this._bancos == null)) {
                    this._bancos = new EntityRef<Bancos>(this, "Bancos", this.FilterBancos);
                }
                return this._bancos.Entity;
            }
            set {
                // The current bank is captured before any change so this Cedentes can leave its
                // Cedentes collection.
                Bancos previous = this.Bancos;
                if ((previous != value)) {
                    this.ValidateProperty("Bancos", value);
                    if ((previous != null)) {
                        // Clear this side before removing from the old bank's collection, so any
                        // callback sees the link gone.
                        this._bancos.Entity = null;
                        previous.Cedentes.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, a bank with idBancos 5 sets this.idBancos to 5; clearing
                        // the reference writes 0, since the key is an int.
                        this.idBancos = value.idBancos;
                    }
                    else {
                        this.idBancos = default(int);
                    }
                    // Set before Add on the new bank's collection, matching the order used by the
                    // other references.
                    this._bancos.Entity = value;
                    if ((value != null)) {
                        value.Cedentes.Add(this);
                    }
                    this.RaisePropertyChanged("Bancos");
                }
            }
        }
        
        /// <summary>
        /// Created lazily by the Bancos getter.
        /// </summary>
        private EntityRef<Bancos> _bancos;
        
        private bool FilterBancos(Bancos entity) {
            // Matches the loaded Bancos whose idBancos equals this key.
            return (entity.idBancos == this.idBancos);
        }
    }
}
