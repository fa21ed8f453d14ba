/*
 * Client-side entity for one payment entry with an installment date, a debit flag, installment
 * counts, fee rates, gross and fee-free amounts, a reason and a user. It links optionally to a
 * sale receipt, a payment form and a receipt payment. The scalar setters share one guarded
 * sequence: Changing hook, edit announcement, validation, store, completion announcement, Changed
 * hook. The association setters route every parent change through the matching nullable foreign
 * key and keep both sides' collections consistent. No code here derives one amount or rate from
 * another; each value is stored as assigned.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entitiy Class
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class PagamentosAdm : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PagamentosAdm"/> class.
        /// </summary>
        public PagamentosAdm()
        {
            // Only OnCreated runs here, so dataParcela starts at DateTime.MinValue, debito at
            // false, valor at 0, and every nullable number, key and string at null.
            this.OnCreated();
        }

		#region Primitive Properties

        /// <summary>
        /// DateTime != compares ticks and ignores Kind. Assigning the same instant marked with
        /// another Kind is treated as unchanged, and the stored Kind is kept.
        /// </summary>
        private System.DateTime _dataParcela;
        [DataMember()]
        public System.DateTime dataParcela
        {
            get
            {
                return this._dataParcela;
            }
            set
            {
                // Skipping equal values prevents repeated hooks, validation and notifications when
                // a binding writes back the value it just read.
                if (this._dataParcela != value)
                {
                    // The hook sees the proposed date before validation. If ValidateProperty
                    // throws, the field and the Changed hook are left untouched.
                    this.OndataParcelaChanging(value);
                    // This announcement and RaiseDataMemberChanged bracket the assignment; the
                    // write must stay between them and after validation.
                    this.RaiseDataMemberChanging("dataParcela");
                    this.ValidateProperty("dataParcela", value);
                    this._dataParcela = value;
                    this.RaiseDataMemberChanged("dataParcela");
                    this.OndataParcelaChanged();
                }
            }
        }

        /// <summary>
        /// For a bool the guard passes only on a flip: assigning false to a new entity does
        /// nothing, since false is already the default.
        /// </summary>
        private bool _debito;
        [DataMember()]
        public bool debito
        {
            get
            {
                return this._debito;
            }
            set
            {
                if (this._debito != value)
                {
                    this.OndebitoChanging(value);
                    this.RaiseDataMemberChanging("debito");
                    this.ValidateProperty("debito", value);
                    this._debito = value;
                    this.RaiseDataMemberChanged("debito");
                    this.OndebitoChanged();
                }
            }
        }

        /// <summary>
        /// Nullable foreign key to CupomFiscalVenda whose original value is kept for the round
        /// trip. The CupomFiscalVenda association setter writes it, so a parent change also runs
        /// these hooks.
        /// </summary>
        private Nullable<int> _idCupomFiscalVenda;
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idCupomFiscalVenda
        {
            get
            {
                return this._idCupomFiscalVenda;
            }
            set
            {
                if (this._idCupomFiscalVenda != value)
                {
                    this.OnidCupomFiscalVendaChanging(value);
                    this.RaiseDataMemberChanging("idCupomFiscalVenda");
                    this.ValidateProperty("idCupomFiscalVenda", value);
                    this._idCupomFiscalVenda = value;
                    this.RaiseDataMemberChanged("idCupomFiscalVenda");
                    this.OnidCupomFiscalVendaChanged();
                }
            }
        }

        /// <summary>
        /// Nullable foreign key to FormaPagamento, written by the FormaPagamento setter; clearing
        /// that parent stores null here.
        /// </summary>
        private Nullable<int> _idFormaPagamento;
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idFormaPagamento
        {
            get
            {
                return this._idFormaPagamento;
            }
            set
            {
                if (this._idFormaPagamento != value)
                {
                    this.OnidFormaPagamentoChanging(value);
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                    this.OnidFormaPagamentoChanged();
                }
            }
        }

        /// <summary>
        /// Primary key marked as a database identity. It may be set initially but is not editable
        /// afterwards.
        /// </summary>
        private int _idPagamentosAdm;
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int idPagamentosAdm
        {
            get
            {
                return this._idPagamentosAdm;
            }
            set
            {
                if (this._idPagamentosAdm != value)
                {
                    this.OnidPagamentosAdmChanging(value);
                    this.ValidateProperty("idPagamentosAdm", value);
                    this._idPagamentosAdm = value;
                    // Only RaisePropertyChanged is raised, without the data-member pair, so a key
                    // change reaches bindings but is not announced as a data-member edit.
                    this.RaisePropertyChanged("idPagamentosAdm");
                    this.OnidPagamentosAdmChanged();
                }
            }
        }

        /// <summary>
        /// Nullable foreign key to PagamentosCupomFiscal. It is the third optional parent link, and
        /// all three can be null at once.
        /// </summary>
        private Nullable<int> _idPagamentosCupomFiscal;
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPagamentosCupomFiscal
        {
            get
            {
                return this._idPagamentosCupomFiscal;
            }
            set
            {
                if (this._idPagamentosCupomFiscal != value)
                {
                    this.OnidPagamentosCupomFiscalChanging(value);
                    this.RaiseDataMemberChanging("idPagamentosCupomFiscal");
                    this.ValidateProperty("idPagamentosCupomFiscal", value);
                    this._idPagamentosCupomFiscal = value;
                    this.RaiseDataMemberChanged("idPagamentosCupomFiscal");
                    this.OnidPagamentosCupomFiscalChanged();
                }
            }
        }

        /// <summary>
        /// Has no StringLength attribute, unlike usuario, so this class imposes no length limit on
        /// it.
        /// </summary>
        private string _motivo;
        [DataMember()]
        public string motivo
        {
            get
            {
                return this._motivo;
            }
            set
            {
                if (this._motivo != value)
                {
                    this.OnmotivoChanging(value);
                    this.RaiseDataMemberChanging("motivo");
                    this.ValidateProperty("motivo", value);
                    this._motivo = value;
                    this.RaiseDataMemberChanged("motivo");
                    this.OnmotivoChanged();
                }
            }
        }

        /// <summary>
        /// Nullable installment number. The setters check neither parcelaAtual nor parcelas against
        /// the other, so a value of 5 with parcelas 3 is stored as given.
        /// </summary>
        private Nullable<int> _parcelaAtual;
        [DataMember()]
        public Nullable<int> parcelaAtual
        {
            get
            {
                return this._parcelaAtual;
            }
            set
            {
                if (this._parcelaAtual != value)
                {
                    this.OnparcelaAtualChanging(value);
                    this.RaiseDataMemberChanging("parcelaAtual");
                    this.ValidateProperty("parcelaAtual", value);
                    this._parcelaAtual = value;
                    this.RaiseDataMemberChanged("parcelaAtual");
                    this.OnparcelaAtualChanged();
                }
            }
        }

        /// <summary>
        /// A null count and a count of 0 are distinct: changing null to 0 passes the guard and
        /// raises the full sequence.
        /// </summary>
        private Nullable<int> _parcelas;
        [DataMember()]
        public Nullable<int> parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                if (this._parcelas != value)
                {
                    this.OnparcelasChanging(value);
                    this.RaiseDataMemberChanging("parcelas");
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("parcelas");
                    this.OnparcelasChanged();
                }
            }
        }

        /// <summary>
        /// Nullable decimal, so null means no value and differs from 0. Equal amounts of different
        /// scale, such as 1.5m and 1.50m, compare equal and are not stored again.
        /// </summary>
        private Nullable<decimal> _taxaAdm;
        [DataMember()]
        public Nullable<decimal> taxaAdm
        {
            get
            {
                return this._taxaAdm;
            }
            set
            {
                if (this._taxaAdm != value)
                {
                    this.OntaxaAdmChanging(value);
                    this.RaiseDataMemberChanging("taxaAdm");
                    this.ValidateProperty("taxaAdm", value);
                    this._taxaAdm = value;
                    this.RaiseDataMemberChanged("taxaAdm");
                    this.OntaxaAdmChanged();
                }
            }
        }

        /// <summary>
        /// Stored independently of taxaAdm and debito; no setter here chooses between the two rates
        /// or updates one when the other changes.
        /// </summary>
        private Nullable<decimal> _taxaDebito;
        [DataMember()]
        public Nullable<decimal> taxaDebito
        {
            get
            {
                return this._taxaDebito;
            }
            set
            {
                if (this._taxaDebito != value)
                {
                    this.OntaxaDebitoChanging(value);
                    this.RaiseDataMemberChanging("taxaDebito");
                    this.ValidateProperty("taxaDebito", value);
                    this._taxaDebito = value;
                    this.RaiseDataMemberChanged("taxaDebito");
                    this.OntaxaDebitoChanged();
                }
            }
        }

        /// <summary>
        /// StringLength(200) is checked by ValidateProperty: 200 characters pass, while 201 throw
        /// before storage. Null is accepted.
        /// </summary>
        private string _usuario;
        [DataMember()]
        [StringLength(200)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if (this._usuario != value)
                {
                    this.OnusuarioChanging(value);
                    this.RaiseDataMemberChanging("usuario");
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                    this.OnusuarioChanged();
                }
            }
        }

        /// <summary>
        /// Decimal equality is numeric. With 25.0m stored, assigning 25.00m is no change, so the
        /// stored scale stays 25.0m.
        /// </summary>
        private decimal _valor;
        [DataMember()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if (this._valor != value)
                {
                    this.OnvalorChanging(value);
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                    this.OnvalorChanged();
                }
            }
        }

        /// <summary>
        /// Nothing in this class computes this value from valor or the rates; it holds whatever is
        /// assigned, including null.
        /// </summary>
        private Nullable<decimal> _valorSemTaxa;
        [DataMember()]
        public Nullable<decimal> valorSemTaxa
        {
            get
            {
                return this._valorSemTaxa;
            }
            set
            {
                if (this._valorSemTaxa != value)
                {
                    this.OnvalorSemTaxaChanging(value);
                    this.RaiseDataMemberChanging("valorSemTaxa");
                    this.ValidateProperty("valorSemTaxa", value);
                    this._valorSemTaxa = value;
                    this.RaiseDataMemberChanged("valorSemTaxa");
                    this.OnvalorSemTaxaChanged();
                }
            }
        }

		#endregion

		#region Association Properties

        /// <summary>
        /// Reference to the CupomFiscalVenda parent, created on first access through the getter or
        /// setter.
        /// </summary>
        private EntityRef<CupomFiscalVenda> _cupomFiscalVenda;
        /// <summary>
        /// Parent CupomFiscalVenda identified by the CupomFiscalVenda_PagamentosAdm association
        /// </summary>
        [Association("CupomFiscalVenda_PagamentosAdm", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey = true)]
        [XmlIgnore()]
        public CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                if ((this._cupomFiscalVenda == null))
                {
                    // The filter ties the parent lookup to idCupomFiscalVenda.
                    this._cupomFiscalVenda = new EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                return this._cupomFiscalVenda.Entity;
            }
            set
            {
                // The getter call also creates _cupomFiscalVenda if needed, so the Entity
                // assignments below always have a reference to work on.
                CupomFiscalVenda previousValue = this.CupomFiscalVenda;
                if (((previousValue != value) 
                            || (this._cupomFiscalVenda == null)))
                {
                    this.ValidateProperty("CupomFiscalVenda", value);
                    // The old parent is detached before anything else, with the reference cleared
                    // first and then this entity removed from that parent's PagamentosAdm
                    // collection.
                    if ((previousValue != null))
                    {
                        this._cupomFiscalVenda.Entity = null;
                        previousValue.PagamentosAdm.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writing through the idCupomFiscalVenda setter runs its validation and
                        // notifications before the reference changes. A null parent sets the key
                        // to null rather than 0.
                        this.idCupomFiscalVenda = ((Nullable<int>)(value.idCupomFiscalVenda));
                    }
                    else
                    {
                        this.idCupomFiscalVenda = default(Nullable<int>);
                    }
                    // The reference is updated before this entity is added to the new parent's
                    // PagamentosAdm collection, so both sides agree by the time the collection
                    // changes.
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentosAdm.Add(this);
                    }
                    // Only a plain property change is raised, because the association is not a
                    // data member; the key write carried the data-member events.
                    this.RaisePropertyChanged("CupomFiscalVenda");
                }
            }
        }

        private EntityRef<FormaPagamento> _formaPagamento;
        /// <summary>
        /// Parent FormaPagamento identified by the FormaPagamento_PagamentosAdm association
        /// </summary>
        [Association("FormaPagamento_PagamentosAdm", "idFormaPagamento", "idFormaPagamento", IsForeignKey = true)]
        [XmlIgnore()]
        public FormaPagamento FormaPagamento
        {
            get
            {
                if ((this._formaPagamento == null))
                {
                    // Created lazily and resolved by FilterFormaPagamento against
                    // idFormaPagamento.
                    this._formaPagamento = new EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            set
            {
                FormaPagamento previousValue = this.FormaPagamento;
                if (((previousValue != value) 
                            || (this._formaPagamento == null)))
                {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previousValue != null))
                    {
                        this._formaPagamento.Entity = null;
                        previousValue.PagamentosAdm.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The new parent's key is copied into the nullable key; a null parent
                        // clears it to null through the same setter.
                        this.idFormaPagamento = ((Nullable<int>)(value.idFormaPagamento));
                    }
                    else
                    {
                        this.idFormaPagamento = default(Nullable<int>);
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentosAdm.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }

        private EntityRef<PagamentosCupomFiscal> _pagamentosCupomFiscal;
        /// <summary>
        /// Parent PagamentosCupomFiscal identified by the PagamentosCupomFiscal_PagamentosAdm association
        /// </summary>
        [Association("PagamentosCupomFiscal_PagamentosAdm", "idPagamentosCupomFiscal", "idPagamentosCupomFiscal", IsForeignKey = true)]
        [XmlIgnore()]
        public PagamentosCupomFiscal PagamentosCupomFiscal
        {
            get
            {
                if ((this._pagamentosCupomFiscal == null))
                {
                    // Created lazily and resolved by FilterPagamentosCupomFiscal against
                    // idPagamentosCupomFiscal.
                    this._pagamentosCupomFiscal = new EntityRef<PagamentosCupomFiscal>(this, "PagamentosCupomFiscal", this.FilterPagamentosCupomFiscal);
                }
                return this._pagamentosCupomFiscal.Entity;
            }
            set
            {
                PagamentosCupomFiscal previousValue = this.PagamentosCupomFiscal;
                if (((previousValue != value) 
                            || (this._pagamentosCupomFiscal == null)))
                {
                    this.ValidateProperty("PagamentosCupomFiscal", value);
                    if ((previousValue != null))
                    {
                        this._pagamentosCupomFiscal.Entity = null;
                        previousValue.PagamentosAdm.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key follows the parent: it is copied from the new parent, or set to
                        // null when the parent is cleared.
                        this.idPagamentosCupomFiscal = ((Nullable<int>)(value.idPagamentosCupomFiscal));
                    }
                    else
                    {
                        this.idPagamentosCupomFiscal = default(Nullable<int>);
                    }
                    this._pagamentosCupomFiscal.Entity = value;
                    if ((value != null))
                    {
                        value.PagamentosAdm.Add(this);
                    }
                    this.RaisePropertyChanged("PagamentosCupomFiscal");
                }
            }
        }

		#endregion

		#region Methods

        /// <summary>
        /// This is a lifted comparison against a nullable key. While idCupomFiscalVenda is null, no
        /// receipt with a set key matches, so the reference yields no parent.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }

        /// <summary>
        /// Matches only when the candidate's key equals the current idFormaPagamento, so assigning
        /// the key directly changes which FormaPagamento qualifies.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }

        /// <summary>
        /// Uses the same null rule as FilterCupomFiscalVenda: an empty idPagamentosCupomFiscal
        /// matches no parent that has a key.
        /// </summary>
        private bool FilterPagamentosCupomFiscal(PagamentosCupomFiscal entity)
        {
            return (entity.idPagamentosCupomFiscal == this.idPagamentosCupomFiscal);
        }
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Changing hooks get the proposed value before validation and storage. Changed hooks run
        /// after storage and notification. Without an implementation in another part of this
        /// partial class, calling them has no effect.
        /// </summary>
        partial void OndataParcelaChanging(System.DateTime value);
        partial void OndataParcelaChanged();

        partial void OndebitoChanging(bool value);
        partial void OndebitoChanged();

        partial void OnidCupomFiscalVendaChanging(Nullable<int> value);
        partial void OnidCupomFiscalVendaChanged();

        partial void OnidFormaPagamentoChanging(Nullable<int> value);
        partial void OnidFormaPagamentoChanged();

        partial void OnidPagamentosAdmChanging(int value);
        partial void OnidPagamentosAdmChanged();

        partial void OnidPagamentosCupomFiscalChanging(Nullable<int> value);
        partial void OnidPagamentosCupomFiscalChanged();

        partial void OnmotivoChanging(string value);
        partial void OnmotivoChanged();

        partial void OnparcelaAtualChanging(Nullable<int> value);
        partial void OnparcelaAtualChanged();

        partial void OnparcelasChanging(Nullable<int> value);
        partial void OnparcelasChanged();

        partial void OntaxaAdmChanging(Nullable<decimal> value);
        partial void OntaxaAdmChanged();

        partial void OntaxaDebitoChanging(Nullable<decimal> value);
        partial void OntaxaDebitoChanged();

        partial void OnusuarioChanging(string value);
        partial void OnusuarioChanged();

        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();

        partial void OnvalorSemTaxaChanging(Nullable<decimal> value);
        partial void OnvalorSemTaxaChanged();

		#endregion

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>Key value</returns>
        public override object GetIdentity()
        {
            // Returns the key field as a boxed int without going through the property. Before the
            // key is assigned, the identity is 0.
            return this._idPagamentosAdm;
        }
    }
}
