/*
 * Defines two client-side RIA Services entities, a commission payment and a service-order payment,
 * whose scalar properties feed the base Entity's change tracking and validation and whose
 * reference properties keep foreign-key ids and related objects in step. Each scalar setter does
 * nothing when the value is unchanged. Otherwise it signals the coming change, validates, stores
 * the field and signals completion, in that order. Each reference property builds its EntityRef
 * lazily with a filter that matches the related entity by foreign-key id, and its setter rewrites
 * that id and moves this object between the related entities' child collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// Commission payment record linked to a person through idFuncParc and to a status through
    /// idSituacoesItens. Data contract membership lets the DataMember properties travel between
    /// client and domain service.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PagamentoComissoes : Entity        
    {
        /// <summary>
        /// Backing fields are written only by the property setters below, so every change to them
        /// goes through the change-notification and validation steps.
        /// </summary>
        private System.DateTime _data;
        private int _idFuncParc;
        private int _idPagamentoComissoes;
        private int _idSituacoesItens;
        private string _obs;
        private string _operador;
        /// <summary>
        /// Stays null until the Pessoa getter first runs, which creates it on demand together with
        /// its filter.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        private decimal _porcentagemComissao;
        private EntityRef<SituacoesItens> _situacoesItens;
        private decimal _valorPago;
        private decimal _valorRef;

        #region Construction

        public PagamentoComissoes()
        {
        }

        #endregion Construction

        #region Entity Properties


        [DataMember()]
        public System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                // The inequality test keeps an assignment of the same value from raising change
                // notifications or running validation again.
                if ((this._data != value))
                {
                    // Changing is raised before validation and the write, and Changed after it, so
                    // the base entity sees the old value before the new one is stored. Keep this
                    // order when editing any of the scalar setters.
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the original value of this foreign key with the entity, so it
        /// travels back to the service alongside the current value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idFuncParc
        {
            get
            {
                return this._idFuncParc;
            }
            set
            {
                if ((this._idFuncParc != value))
                {
                    this.RaiseDataMemberChanging("idFuncParc");
                    this.ValidateProperty("idFuncParc", value);
                    this._idFuncParc = value;
                    this.RaiseDataMemberChanged("idFuncParc");
                }
            }
        }

        /// <summary>
        /// Primary key assigned by the database on insert. Editable(false, AllowInitialValue=true)
        /// allows an initial value but marks the property as not editable afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idPagamentoComissoes
        {
            get
            {
                return this._idPagamentoComissoes;
            }
            set
            {
                // Unlike the other scalar setters, the key setter skips the
                // DataMemberChanging/Changed pair and only raises PropertyChanged, so filling in
                // the key does not go through the data-member change bracket.
                if ((this._idPagamentoComissoes != value))
                {
                    this.ValidateProperty("idPagamentoComissoes", value);
                    this._idPagamentoComissoes = value;
                    this.RaisePropertyChanged("idPagamentoComissoes");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                if ((this._idSituacoesItens != value))
                {
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// No length annotation appears on obs, so ValidateProperty has no StringLength rule to
        /// check here, unlike operador.
        /// </summary>
        [DataMember()]
        public string obs
        {
            get
            {
                return this._obs;
            }
            set
            {
                if ((this._obs != value))
                {
                    this.RaiseDataMemberChanging("obs");
                    this.ValidateProperty("obs", value);
                    this._obs = value;
                    this.RaiseDataMemberChanged("obs");
                }
            }
        }
        
        /// <summary>
        /// The 200-character StringLength limit is what ValidateProperty checks in this setter
        /// before the value is stored.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string operador
        {
            get
            {
                return this._operador;
            }
            set
            {
                if ((this._operador != value))
                {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }

        /// <summary>
        /// Many-to-one link to Pessoa: idFuncParc on this entity matches idPessoa on Pessoa.
        /// XmlIgnore keeps the related object out of XML serialization.
        /// </summary>
        [Association("Pessoa_PagamentoComissoes", "idFuncParc", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                // The EntityRef is created on first access, and its FilterPessoa delegate decides
                // which loaded Pessoa belongs to this payment.
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Reading through the getter also makes sure _pessoa exists before the lines below
                // dereference it.
                Pessoa previous = this.Pessoa;
                // Equal references end the setter at once, so reassigning the current Pessoa
                // changes no key and raises no event.
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        // The link is cleared on this side first, and then this payment is taken
                        // out of the old person's PagamentoComissoes collection.
                        this._pessoa.Entity = null;
                        previous.PagamentoComissoes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new parent. For example, assigning a
                        // Pessoa whose idPessoa is 42 sets idFuncParc to 42, and after that
                        // FilterPessoa accepts only a person with idPessoa 42.
                        this.idFuncParc = value.idPessoa;
                    }
                    else
                    {
                        // Clearing the link resets idFuncParc to 0, the int default, because this
                        // key is not nullable.
                        this.idFuncParc = default(int);
                    }
                    // The reference is stored only after the key is updated, so idFuncParc and the
                    // EntityRef already agree when the new parent's collection is changed.
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoComissoes.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation property itself. The
                    // data-member events for the key were already raised through the idFuncParc
                    // setter.
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// No range annotation appears on this percentage, so the setter stores any decimal it is
        /// given, including zero or a negative value.
        /// </summary>
        [DataMember()]
        public decimal porcentagemComissao
        {
            get
            {
                return this._porcentagemComissao;
            }
            set
            {
                if ((this._porcentagemComissao != value))
                {
                    this.RaiseDataMemberChanging("porcentagemComissao");
                    this.ValidateProperty("porcentagemComissao", value);
                    this._porcentagemComissao = value;
                    this.RaiseDataMemberChanged("porcentagemComissao");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Pessoa: idSituacoesItens on this entity matches idSituacoesItens on
        /// SituacoesItens, and the setter keeps both sides of the link consistent.
        /// </summary>
        [Association("SituacoesItens_PagamentoComissoes", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((this._situacoesItens == null))
                {
                    // Lazily created, with FilterSituacoesItens choosing the matching status
                    // entity by id.
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set
            {
                // Going through the getter guarantees _situacoesItens is initialized before it is
                // used below.
                SituacoesItens previous = this.SituacoesItens;
                if ((previous != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previous != null))
                    {
                        this._situacoesItens.Entity = null;
                        // Detaches this payment from the old status's child collection after the
                        // local reference is cleared.
                        previous.PagamentoComissoes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a status whose idSituacoesItens is 3 sets the key here to
                        // 3.
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // Removing the status leaves idSituacoesItens at 0, because the key is a
                        // non-nullable int.
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new status's collection after the key and reference are
                        // set means both sides agree when that collection changes.
                        value.PagamentoComissoes.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// No range or relation to valorRef or porcentagemComissao is enforced here. Each decimal
        /// is set independently.
        /// </summary>
        [DataMember()]
        public decimal valorPago
        {
            get
            {
                return this._valorPago;
            }
            set
            {
                if ((this._valorPago != value))
                {
                    this.RaiseDataMemberChanging("valorPago");
                    this.ValidateProperty("valorPago", value);
                    this._valorPago = value;
                    this.RaiseDataMemberChanged("valorPago");
                }
            }
        }
        
        /// <summary>
        /// Stored as given. Nothing in this class derives valorPago from valorRef and
        /// porcentagemComissao.
        /// </summary>
        [DataMember()]
        public decimal valorRef
        {
            get
            {
                return this._valorRef;
            }
            set
            {
                if ((this._valorRef != value))
                {
                    this.RaiseDataMemberChanging("valorRef");
                    this.ValidateProperty("valorRef", value);
                    this._valorRef = value;
                    this.RaiseDataMemberChanged("valorRef");
                }
            }
        }

        #endregion Entity Properties

        /// <summary>
        /// Used by the Pessoa EntityRef. It reads idFuncParc at call time, so a direct change to
        /// idFuncParc changes which Pessoa the filter accepts.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idFuncParc);
        }

        /// <summary>
        /// Accepts a status only when its id equals the current idSituacoesItens.
        /// </summary>
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }

        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed as an object. A new instance whose key has not been
            // assigned yet returns 0.
            return this._idPagamentoComissoes;
        }
        #endregion Identity
    }
}

namespace DraleRio.Models
{
    /// <summary>
    /// Service-order payment record tied to an order and a payment form, and optionally to an ECF
    /// and a MaloteMovimentos entry. It also holds boleto number, reference and date. Scalars and
    /// associations follow the same setter pattern as the commission payment above.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class PagamentoOrdemServico : Entity        
    {
        private System.DateTime _data;
        /// <summary>
        /// Nullable fields such as this one may hold null, and the optional associations use a null
        /// key to mean no link.
        /// </summary>
        private Nullable<System.DateTime> _dataBoleto;
        private EntityRef<ECF> _ecf;
        private EntityRef<FormasPagamentoOrdemServico> _formasPagamentoOrdemServico;
        /// <summary>
        /// Holds a flag that is set on its own. No setter in this class changes it when
        /// idMaloteMovimentos or MaloteMovimentos is assigned.
        /// </summary>
        private bool _geradoMaloteMovimento;
        private Nullable<int> _idECF;
        private int _idFormasPagamentoOrdemServico;
        private Nullable<int> _idMaloteMovimentos;
        private int _idOrdemServico;
        private int _idPagamentoOrdemServico;
        private Nullable<int> _integraContaPessoaBoleto;
        private EntityRef<MaloteMovimentos> _maloteMovimentos;
        private string _numeroBoleto;
        private EntityRef<OrdemServico> _ordemServico;
        private string _referenciaBoleto;
        private decimal _valor;

        #region Construction

        public PagamentoOrdemServico()
        {
        }

        #endregion Construction

        #region Entity Properties


        [DataMember()]
        public System.DateTime data
        {
            get
            {
                return this._data;
            }
            set
            {
                if ((this._data != value))
                {
                    this.RaiseDataMemberChanging("data");
                    this.ValidateProperty("data", value);
                    this._data = value;
                    this.RaiseDataMemberChanged("data");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataBoleto
        {
            get
            {
                return this._dataBoleto;
            }
            set
            {
                // The Nullable comparison treats null and a date as different, so switching
                // between null and a date raises the events, while null to null does not.
                if ((this._dataBoleto != value))
                {
                    this.RaiseDataMemberChanging("dataBoleto");
                    this.ValidateProperty("dataBoleto", value);
                    this._dataBoleto = value;
                    this.RaiseDataMemberChanged("dataBoleto");
                }
            }
        }

        /// <summary>
        /// Optional link: idECF is nullable, so a payment may exist without any ECF.
        /// </summary>
        [Association("ECF_PagamentoOrdemServico", "idECF", "idECF", IsForeignKey=true)]
        [XmlIgnore()]
        public ECF ECF
        {
            get
            {
                if ((this._ecf == null))
                {
                    // Created on first read, with FilterECF matching by idECF.
                    this._ecf = new EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set
            {
                // Reading through the getter ensures _ecf is initialized before the setter touches
                // it.
                ECF previous = this.ECF;
                if ((previous != value))
                {
                    this.ValidateProperty("ECF", value);
                    if ((previous != null))
                    {
                        this._ecf.Entity = null;
                        previous.PagamentoOrdemServico.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the ECF's id, so the key and the reference point at the same ECF.
                        this.idECF = value.idECF;
                    }
                    else
                    {
                        // Clearing the ECF sets idECF to null rather than 0, because this key is
                        // nullable.
                        this.idECF = default(Nullable<int>);
                    }
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }

        /// <summary>
        /// Required link: idFormasPagamentoOrdemServico is a plain int, so removing the payment
        /// form resets it to 0 instead of null.
        /// </summary>
        [Association("FormasPagamentoOrdemServico_PagamentoOrdemServico", "idFormasPagamentoOrdemServico", "idFormasPagamentoOrdemServico", IsForeignKey=true)]
        [XmlIgnore()]
        public FormasPagamentoOrdemServico FormasPagamentoOrdemServico
        {
            get
            {
                if ((this._formasPagamentoOrdemServico == null))
                {
                    // Created on first read, with FilterFormasPagamentoOrdemServico choosing the
                    // matching payment form.
                    this._formasPagamentoOrdemServico = new EntityRef<FormasPagamentoOrdemServico>(this, "FormasPagamentoOrdemServico", this.FilterFormasPagamentoOrdemServico);
                }
                return this._formasPagamentoOrdemServico.Entity;
            }
            set
            {
                FormasPagamentoOrdemServico previous = this.FormasPagamentoOrdemServico;
                if ((previous != value))
                {
                    this.ValidateProperty("FormasPagamentoOrdemServico", value);
                    if ((previous != null))
                    {
                        this._formasPagamentoOrdemServico.Entity = null;
                        // Removes this payment from the old payment form's collection after the
                        // local reference is cleared.
                        previous.PagamentoOrdemServico.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a payment form with id 5 sets idFormasPagamentoOrdemServico
                        // to 5.
                        this.idFormasPagamentoOrdemServico = value.idFormasPagamentoOrdemServico;
                    }
                    else
                    {
                        this.idFormasPagamentoOrdemServico = default(int);
                    }
                    this._formasPagamentoOrdemServico.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new payment form's collection only after the key and reference
                        // are updated.
                        value.PagamentoOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("FormasPagamentoOrdemServico");
                }
            }
        }
        
        [DataMember()]
        public bool geradoMaloteMovimento
        {
            get
            {
                return this._geradoMaloteMovimento;
            }
            set
            {
                if ((this._geradoMaloteMovimento != value))
                {
                    this.RaiseDataMemberChanging("geradoMaloteMovimento");
                    this.ValidateProperty("geradoMaloteMovimento", value);
                    this._geradoMaloteMovimento = value;
                    this.RaiseDataMemberChanged("geradoMaloteMovimento");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the optional ECF link. RoundtripOriginal keeps its original value for
        /// the trip back to the service.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                if ((this._idECF != value))
                {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idFormasPagamentoOrdemServico
        {
            get
            {
                return this._idFormasPagamentoOrdemServico;
            }
            set
            {
                if ((this._idFormasPagamentoOrdemServico != value))
                {
                    this.RaiseDataMemberChanging("idFormasPagamentoOrdemServico");
                    this.ValidateProperty("idFormasPagamentoOrdemServico", value);
                    this._idFormasPagamentoOrdemServico = value;
                    this.RaiseDataMemberChanged("idFormasPagamentoOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the optional MaloteMovimentos link. Null means the payment is not
        /// attached to any entry.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idMaloteMovimentos
        {
            get
            {
                return this._idMaloteMovimentos;
            }
            set
            {
                if ((this._idMaloteMovimentos != value))
                {
                    this.RaiseDataMemberChanging("idMaloteMovimentos");
                    this.ValidateProperty("idMaloteMovimentos", value);
                    this._idMaloteMovimentos = value;
                    this.RaiseDataMemberChanged("idMaloteMovimentos");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idOrdemServico
        {
            get
            {
                return this._idOrdemServico;
            }
            set
            {
                if ((this._idOrdemServico != value))
                {
                    this.RaiseDataMemberChanging("idOrdemServico");
                    this.ValidateProperty("idOrdemServico", value);
                    this._idOrdemServico = value;
                    this.RaiseDataMemberChanged("idOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Database-generated primary key. Its setter, like the commission key's, raises only
        /// PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int idPagamentoOrdemServico
        {
            get
            {
                return this._idPagamentoOrdemServico;
            }
            set
            {
                if ((this._idPagamentoOrdemServico != value))
                {
                    // The key setter skips the DataMemberChanging/Changed pair that every other
                    // scalar setter here uses.
                    this.ValidateProperty("idPagamentoOrdemServico", value);
                    this._idPagamentoOrdemServico = value;
                    this.RaisePropertyChanged("idPagamentoOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Has no association and no validation annotation, so any int or null is stored as given.
        /// </summary>
        [DataMember()]
        public Nullable<int> integraContaPessoaBoleto
        {
            get
            {
                return this._integraContaPessoaBoleto;
            }
            set
            {
                if ((this._integraContaPessoaBoleto != value))
                {
                    this.RaiseDataMemberChanging("integraContaPessoaBoleto");
                    this.ValidateProperty("integraContaPessoaBoleto", value);
                    this._integraContaPessoaBoleto = value;
                    this.RaiseDataMemberChanged("integraContaPessoaBoleto");
                }
            }
        }

        /// <summary>
        /// Optional link: idMaloteMovimentos is nullable, so this reference may be empty.
        /// </summary>
        [Association("MaloteMovimentos_PagamentoOrdemServico", "idMaloteMovimentos", "idMaloteMovimentos", IsForeignKey=true)]
        [XmlIgnore()]
        public MaloteMovimentos MaloteMovimentos
        {
            get
            {
                if ((this._maloteMovimentos == null))
                {
                    // Created on first read, with FilterMaloteMovimentos matching by
                    // idMaloteMovimentos.
                    this._maloteMovimentos = new EntityRef<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos);
                }
                return this._maloteMovimentos.Entity;
            }
            set
            {
                MaloteMovimentos previous = this.MaloteMovimentos;
                if ((previous != value))
                {
                    this.ValidateProperty("MaloteMovimentos", value);
                    if ((previous != null))
                    {
                        this._maloteMovimentos.Entity = null;
                        previous.PagamentoOrdemServico.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, an entry with idMaloteMovimentos 12 sets the key here to
                        // 12.
                        this.idMaloteMovimentos = value.idMaloteMovimentos;
                    }
                    else
                    {
                        // Clearing the entry sets the key to null, not 0.
                        this.idMaloteMovimentos = default(Nullable<int>);
                    }
                    this._maloteMovimentos.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentoOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("MaloteMovimentos");
                }
            }
        }
        
        /// <summary>
        /// Boleto number limited to 60 characters by StringLength, which ValidateProperty checks in
        /// this setter.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string numeroBoleto
        {
            get
            {
                return this._numeroBoleto;
            }
            set
            {
                if ((this._numeroBoleto != value))
                {
                    this.RaiseDataMemberChanging("numeroBoleto");
                    this.ValidateProperty("numeroBoleto", value);
                    this._numeroBoleto = value;
                    this.RaiseDataMemberChanged("numeroBoleto");
                }
            }
        }

        /// <summary>
        /// Required link to the owning order. idOrdemServico on this entity matches idOrdemServico
        /// on OrdemServico.
        /// </summary>
        [Association("OrdemServico_PagamentoOrdemServico", "idOrdemServico", "idOrdemServico", IsForeignKey=true)]
        [XmlIgnore()]
        public OrdemServico OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    this._ordemServico = new EntityRef<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico);
                }
                return this._ordemServico.Entity;
            }
            set
            {
                // Reading through the getter ensures _ordemServico exists before the setter
                // dereferences it.
                OrdemServico previous = this.OrdemServico;
                if ((previous != value))
                {
                    this.ValidateProperty("OrdemServico", value);
                    if ((previous != null))
                    {
                        this._ordemServico.Entity = null;
                        previous.PagamentoOrdemServico.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idOrdemServico = value.idOrdemServico;
                    }
                    else
                    {
                        // Detaching the order leaves idOrdemServico at 0, because the key is a
                        // non-nullable int.
                        this.idOrdemServico = default(int);
                    }
                    this._ordemServico.Entity = value;
                    if ((value != null))
                    {
                        // Adds this payment to the new order's PagamentoOrdemServico collection
                        // once the key and reference agree.
                        value.PagamentoOrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Boleto reference limited to 200 characters by StringLength.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string referenciaBoleto
        {
            get
            {
                return this._referenciaBoleto;
            }
            set
            {
                if ((this._referenciaBoleto != value))
                {
                    this.RaiseDataMemberChanging("referenciaBoleto");
                    this.ValidateProperty("referenciaBoleto", value);
                    this._referenciaBoleto = value;
                    this.RaiseDataMemberChanged("referenciaBoleto");
                }
            }
        }
        
        /// <summary>
        /// No range annotation appears on this amount, so zero and negative values are stored as
        /// given.
        /// </summary>
        [DataMember()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if ((this._valor != value))
                {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }

        #endregion Entity Properties

        /// <summary>
        /// Compares against the nullable idECF, so the result follows C# lifted equality when the
        /// key is null.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }

        /// <summary>
        /// Accepts a payment form only when its id equals the current
        /// idFormasPagamentoOrdemServico.
        /// </summary>
        private bool FilterFormasPagamentoOrdemServico(FormasPagamentoOrdemServico entity)
        {
            return (entity.idFormasPagamentoOrdemServico == this.idFormasPagamentoOrdemServico);
        }

        /// <summary>
        /// Compares against the nullable idMaloteMovimentos to select the matching entry.
        /// </summary>
        private bool FilterMaloteMovimentos(MaloteMovimentos entity)
        {
            return (entity.idMaloteMovimentos == this.idMaloteMovimentos);
        }

        /// <summary>
        /// Accepts the order whose id equals the current idOrdemServico.
        /// </summary>
        private bool FilterOrdemServico(OrdemServico entity)
        {
            return (entity.idOrdemServico == this.idOrdemServico);
        }

        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key field, which is 0 for a new instance whose key has not been
            // assigned yet.
            return this._idPagamentoOrdemServico;
        }
        #endregion Identity
    }
}
