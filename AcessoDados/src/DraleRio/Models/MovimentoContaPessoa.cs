/*
 * Client-side WCF RIA Services entity for one movement record. It holds a decimal value, a date,
 * three boolean flags, two texts, a store-generated integer key, and foreign keys to eleven
 * related entity types. Every scalar setter follows one sequence: skip when equal, partial
 * Changing hook, RaiseDataMemberChanging, ValidateProperty, field write, RaiseDataMemberChanged,
 * partial Changed hook. The key property is the exception and raises only RaisePropertyChanged.
 * Each navigation property wraps a lazily created EntityRef, which resolves the related object
 * with a filter comparing that object's id to the stored key. Its setter keeps the key, the
 * reference and the other side's MovimentoContaPessoa collection in step. Only DataMember-marked
 * scalars belong to the data contract, so the ids carry the links.
 */
namespace DraleRio.Models
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class MovimentoContaPessoa : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        private bool _credito;
        
        /// <summary>
        /// Stays null until the CupomFiscalVenda getter first runs. The setter reads that getter
        /// before touching the field, so it is never null by the time the setter uses it. The same
        /// holds for every EntityRef field in the class.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<CupomFiscalVenda> _cupomFiscalVenda;
        
        private global::System.DateTime _dataMovimento;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Devolucoes> _devolucoes;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<EntradaSaida> _entradaSaida;
        
        private bool _fechado;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamento> _formaPagamento;
        
        /// <summary>
        /// Null means no linked row. With a null key, the filter's lifted comparison against the
        /// related entity's int id is false, so no related entity is matched. This holds for each
        /// Nullable&lt;int&gt; foreign key below.
        /// </summary>
        private global::System.Nullable<int> _idCupomFiscalVenda;
        
        private global::System.Nullable<int> _idDevolucoes;
        
        private global::System.Nullable<int> _idEntradaSaida;
        
        private global::System.Nullable<int> _idFormaPagamento;
        
        private global::System.Nullable<int> _idMaloteMovimentos;
        
        /// <summary>
        /// Primary key, returned by GetIdentity. It stays 0 until something assigns it.
        /// </summary>
        private int _idMovimentoContaPessoa;
        
        private global::System.Nullable<int> _idNFE;
        
        /// <summary>
        /// Holds the key for the Pessoa association, not for a type named Operador. The Pessoa
        /// setter fills it from Pessoa.idPessoa, and FilterPessoa matches on it. It is unrelated to
        /// the operador string field.
        /// </summary>
        private global::System.Nullable<int> _idOperador;
        
        private global::System.Nullable<int> _idOrdemServico;
        
        private global::System.Nullable<int> _idOrdemServicoGenerica;
        
        private global::System.Nullable<int> _idPagamentosCupomFiscal;
        
        /// <summary>
        /// A plain int, unlike the other foreign keys. Clearing PessoaConta therefore stores 0 here
        /// instead of null.
        /// </summary>
        private int _idPessoaConta;
        
        /// <summary>
        /// Limited to 50 characters by the StringLength attribute on its property, and that limit
        /// is checked in the setter through ValidateProperty.
        /// </summary>
        private string _iduDuplicatasRecebimento;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<MaloteMovimentos> _maloteMovimentos;
        
        private bool _manual;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<NFE> _nfe;
        
        private string _observacao;
        
        /// <summary>
        /// Free text of at most 200 characters. The Pessoa setter changes idOperador but never this
        /// string, so the two can disagree.
        /// </summary>
        private string _operador;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<OrdemServico> _ordemServico;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<OrdemServicoGenerica> _ordemServicoGenerica;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PagamentosCupomFiscal> _pagamentosCupomFiscal;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa> _pessoa;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PessoaConta> _pessoaConta;
        
        /// <summary>
        /// The decimal that the valor property exposes. Its equality check ignores scale, as shown
        /// at that property.
        /// </summary>
        private decimal _valor;
        
        /// <summary>
        /// The constructor sets nothing itself. OnCreated sees every field at its default: flags
        /// false, keys null or 0, strings null, EntityRefs not yet created.
        /// </summary>
        public MovimentoContaPessoa()
        {
            this.OnCreated();
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool credito
        {
            get
            {
                return this._credito;
            }
            set
            {
                // Equal values return at once. Re-assigning the current flag raises no events,
                // runs no validation and records no change.
                if ((this._credito != value))
                {
                    // Runs first, while the field still holds the old value, so a hook
                    // implementation can compare the old and new values.
                    this.OncreditoChanging(value);
                    // Called before the write so the Entity base can prepare its change tracking
                    // ahead of the edit. Moving it after the assignment would let the field change
                    // before tracking is told.
                    this.RaiseDataMemberChanging("credito");
                    // If ValidateProperty throws, the assignment below is skipped and the field
                    // keeps its old value. The Changing hook and RaiseDataMemberChanging have
                    // already run by then.
                    this.ValidateProperty("credito", value);
                    this._credito = value;
                    // Raised only after the write, so listeners that read the property get the new
                    // value.
                    this.RaiseDataMemberChanged("credito");
                    // The last step. A hook implementation can rely on the field, validation and
                    // notifications all being settled.
                    this.OncreditoChanged();
                }
            }
        }
        
        /// <summary>
        /// Both key names are idCupomFiscalVenda, and IsForeignKey marks this side as the one
        /// holding the key. The property has no DataMember, so it is not serialized, and XmlIgnore
        /// keeps XmlSerializer from writing it too.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CupomFiscalVenda_MovimentoContaPessoa", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                if ((this._cupomFiscalVenda == null))
                {
                    // The EntityRef is built on first access and is handed FilterCupomFiscalVenda.
                    // That filter decides which CupomFiscalVenda instance counts as the linked
                    // one.
                    this._cupomFiscalVenda = new global::System.ServiceModel.DomainServices.Client.EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                // May be null: a null idCupomFiscalVenda matches nothing in the filter, and a
                // non-null key can still find no matching loaded entity.
                return this._cupomFiscalVenda.Entity;
            }
            set
            {
                // Reading through the getter, not the field, guarantees _cupomFiscalVenda exists
                // before the lines below dereference it.
                CupomFiscalVenda previous = this.CupomFiscalVenda;
                // A reference comparison. Assigning the already linked object does nothing, and so
                // does assigning null when nothing is linked.
                if ((previous != value))
                {
                    // Validation runs before any link changes. A throw here leaves the key, the
                    // reference and both collections exactly as they were.
                    this.ValidateProperty("CupomFiscalVenda", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the old parent's collection is updated.
                        // While that collection changes, this side already reports no link.
                        this._cupomFiscalVenda.Entity = null;
                        // Takes this movement out of the previous CupomFiscalVenda's
                        // MovimentoContaPessoa collection, so the old parent no longer lists it.
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is stored, so the filter agrees
                        // with the new link. For example, value.idCupomFiscalVenda 7 sets the key
                        // to 7, and FilterCupomFiscalVenda then returns true for that entity.
                        this.idCupomFiscalVenda = value.idCupomFiscalVenda;
                    }
                    else
                    {
                        // This goes through the idCupomFiscalVenda setter, so clearing the link
                        // also runs that property's hooks, validation and data-member
                        // notifications.
                        this.idCupomFiscalVenda = null;
                    }
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null))
                    {
                        // The reverse side of the association: the new parent's collection gains
                        // this movement.
                        value.MovimentoContaPessoa.Add(this);
                    }
                    // Only RaisePropertyChanged here. The navigation property is not a data
                    // member, and the key change was already tracked by the id setter above.
                    this.RaisePropertyChanged("CupomFiscalVenda");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dataMovimento
        {
            get
            {
                return this._dataMovimento;
            }
            set
            {
                if ((this._dataMovimento != value))
                {
                    this.OndataMovimentoChanging(value);
                    this.RaiseDataMemberChanging("dataMovimento");
                    this.ValidateProperty("dataMovimento", value);
                    this._dataMovimento = value;
                    this.RaiseDataMemberChanged("dataMovimento");
                    this.OndataMovimentoChanged();
                }
            }
        }
        
        /// <summary>
        /// Same key name on both sides, idDevolucoes. The setter below keeps idDevolucoes, the
        /// EntityRef and Devolucoes.MovimentoContaPessoa consistent.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Devolucoes_MovimentoContaPessoa", "idDevolucoes", "idDevolucoes", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Devolucoes Devolucoes
        {
            get
            {
                if ((this._devolucoes == null))
                {
                    this._devolucoes = new global::System.ServiceModel.DomainServices.Client.EntityRef<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes);
                }
                return this._devolucoes.Entity;
            }
            set
            {
                // Going through the getter creates _devolucoes if this is the first access.
                // Without that, the assignments below would hit a null field.
                Devolucoes previous = this.Devolucoes;
                if ((previous != value))
                {
                    this.ValidateProperty("Devolucoes", value);
                    if ((previous != null))
                    {
                        this._devolucoes.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the key before storing the reference. Assigning a Devolucoes
                        // whose idDevolucoes is 12 sets idDevolucoes to 12.
                        this.idDevolucoes = value.idDevolucoes;
                    }
                    else
                    {
                        this.idDevolucoes = null;
                    }
                    this._devolucoes.Entity = value;
                    if ((value != null))
                    {
                        // Only a non-null new value is added to a collection. Assigning null only
                        // detaches from the previous parent.
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("Devolucoes");
                }
            }
        }
        
        /// <summary>
        /// Linked by idEntradaSaida on both sides. Like the other navigation properties, it is kept
        /// out of both serializers.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EntradaSaida_MovimentoContaPessoa", "idEntradaSaida", "idEntradaSaida", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntradaSaida EntradaSaida
        {
            get
            {
                if ((this._entradaSaida == null))
                {
                    this._entradaSaida = new global::System.ServiceModel.DomainServices.Client.EntityRef<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida);
                }
                return this._entradaSaida.Entity;
            }
            set
            {
                EntradaSaida previous = this.EntradaSaida;
                if ((previous != value))
                {
                    // A throw from validation leaves the previous EntradaSaida still linked and
                    // its collection unchanged.
                    this.ValidateProperty("EntradaSaida", value);
                    if ((previous != null))
                    {
                        // Cleared before the Remove call, so while the old parent's collection
                        // changes this property already reads null.
                        this._entradaSaida.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Setting the key first means FilterEntradaSaida matches the new value by
                        // the time the reference is stored.
                        this.idEntradaSaida = value.idEntradaSaida;
                    }
                    else
                    {
                        this.idEntradaSaida = null;
                    }
                    this._entradaSaida.Entity = value;
                    if ((value != null))
                    {
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("EntradaSaida");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool fechado
        {
            get
            {
                return this._fechado;
            }
            set
            {
                // Same early return as the other flags: assigning true to a movement already true
                // raises nothing.
                if ((this._fechado != value))
                {
                    this.OnfechadoChanging(value);
                    this.RaiseDataMemberChanging("fechado");
                    // No validation attribute sits on this property, so ValidateProperty only runs
                    // whatever entity-level checks the base applies to it.
                    this.ValidateProperty("fechado", value);
                    this._fechado = value;
                    this.RaiseDataMemberChanged("fechado");
                    this.OnfechadoChanged();
                }
            }
        }
        
        /// <summary>
        /// Linked by idFormaPagamento on both sides. Changing the payment form through this
        /// property updates both the key and the two parents' collections.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_MovimentoContaPessoa", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public FormaPagamento FormaPagamento
        {
            get
            {
                if ((this._formaPagamento == null))
                {
                    this._formaPagamento = new global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            set
            {
                // Reading the getter here also makes sure _formaPagamento exists before the
                // dereferences below.
                FormaPagamento previous = this.FormaPagamento;
                if ((previous != value))
                {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previous != null))
                    {
                        this._formaPagamento.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else
                    {
                        // Clearing the link nulls the foreign key through its own setter, so
                        // change tracking records the removal.
                        this.idFormaPagamento = null;
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null))
                    {
                        // The new FormaPagamento's collection gains this movement only after the
                        // key and reference are both set.
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idCupomFiscalVenda
        {
            get
            {
                return this._idCupomFiscalVenda;
            }
            // Setting the key directly changes what FilterCupomFiscalVenda matches, but no
            // collection is touched. Only the CupomFiscalVenda setter adds to or removes from a
            // parent's MovimentoContaPessoa collection.
            set
            {
                // Lifted comparison of Nullable<int>: null against null is equal and returns
                // early, while null against 5 differs and goes on.
                if ((this._idCupomFiscalVenda != value))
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idDevolucoes
        {
            get
            {
                return this._idDevolucoes;
            }
            set
            {
                // Same setter sequence as the other nullable keys. The Devolucoes setter calls
                // this, so a failure in ValidateProperty aborts that navigation change midway.
                if ((this._idDevolucoes != value))
                {
                    this.OnidDevolucoesChanging(value);
                    this.RaiseDataMemberChanging("idDevolucoes");
                    this.ValidateProperty("idDevolucoes", value);
                    this._idDevolucoes = value;
                    this.RaiseDataMemberChanged("idDevolucoes");
                    this.OnidDevolucoesChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idEntradaSaida
        {
            get
            {
                return this._idEntradaSaida;
            }
            set
            {
                // When reached from the EntradaSaida setter, this runs after the old parent is
                // detached but before the new reference is stored.
                if ((this._idEntradaSaida != value))
                {
                    this.OnidEntradaSaidaChanging(value);
                    this.RaiseDataMemberChanging("idEntradaSaida");
                    this.ValidateProperty("idEntradaSaida", value);
                    this._idEntradaSaida = value;
                    this.RaiseDataMemberChanged("idEntradaSaida");
                    this.OnidEntradaSaidaChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idFormaPagamento
        {
            get
            {
                return this._idFormaPagamento;
            }
            set
            {
                // Changing this key alone leaves the linked FormaPagamento's collection as it is.
                // Use the FormaPagamento property to move the movement between collections.
                if ((this._idFormaPagamento != value))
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idMaloteMovimentos
        {
            get
            {
                return this._idMaloteMovimentos;
            }
            set
            {
                // Written by the MaloteMovimentos setter, and compared to the related entity's id
                // in FilterMaloteMovimentos.
                if ((this._idMaloteMovimentos != value))
                {
                    this.OnidMaloteMovimentosChanging(value);
                    this.RaiseDataMemberChanging("idMaloteMovimentos");
                    this.ValidateProperty("idMaloteMovimentos", value);
                    this._idMaloteMovimentos = value;
                    this.RaiseDataMemberChanged("idMaloteMovimentos");
                    this.OnidMaloteMovimentosChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity means the store assigns the key. Editable(false, AllowInitialValue=true) allows
        /// the key to be set initially but not edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idMovimentoContaPessoa
        {
            get
            {
                return this._idMovimentoContaPessoa;
            }
            set
            {
                // A new entity keeps 0 here until a value is assigned.
                if ((this._idMovimentoContaPessoa != value))
                {
                    // Unlike the other scalars, this setter raises neither RaiseDataMemberChanging
                    // nor RaiseDataMemberChanged. Bound views get RaisePropertyChanged only.
                    this.OnidMovimentoContaPessoaChanging(value);
                    this.ValidateProperty("idMovimentoContaPessoa", value);
                    this._idMovimentoContaPessoa = value;
                    this.RaisePropertyChanged("idMovimentoContaPessoa");
                    this.OnidMovimentoContaPessoaChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idNFE
        {
            get
            {
                return this._idNFE;
            }
            set
            {
                // Written by the NFE setter. A null key matches no NFE in FilterNFE.
                if ((this._idNFE != value))
                {
                    this.OnidNFEChanging(value);
                    this.RaiseDataMemberChanging("idNFE");
                    this.ValidateProperty("idNFE", value);
                    this._idNFE = value;
                    this.RaiseDataMemberChanged("idNFE");
                    this.OnidNFEChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idOperador
        {
            get
            {
                return this._idOperador;
            }
            set
            {
                // Written by the Pessoa setter from Pessoa.idPessoa. Setting it directly changes
                // which Pessoa FilterPessoa matches without updating any collection.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idOrdemServico
        {
            get
            {
                return this._idOrdemServico;
            }
            set
            {
                // Same nullable-key sequence. The OrdemServico setter routes its key change
                // through here, hooks included.
                if ((this._idOrdemServico != value))
                {
                    this.OnidOrdemServicoChanging(value);
                    this.RaiseDataMemberChanging("idOrdemServico");
                    this.ValidateProperty("idOrdemServico", value);
                    this._idOrdemServico = value;
                    this.RaiseDataMemberChanged("idOrdemServico");
                    this.OnidOrdemServicoChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idOrdemServicoGenerica
        {
            get
            {
                return this._idOrdemServicoGenerica;
            }
            set
            {
                // Written by the OrdemServicoGenerica setter. Equal values, including null to
                // null, return early.
                if ((this._idOrdemServicoGenerica != value))
                {
                    this.OnidOrdemServicoGenericaChanging(value);
                    this.RaiseDataMemberChanging("idOrdemServicoGenerica");
                    this.ValidateProperty("idOrdemServicoGenerica", value);
                    this._idOrdemServicoGenerica = value;
                    this.RaiseDataMemberChanged("idOrdemServicoGenerica");
                    this.OnidOrdemServicoGenericaChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idPagamentosCupomFiscal
        {
            get
            {
                return this._idPagamentosCupomFiscal;
            }
            set
            {
                // Written by the PagamentosCupomFiscal setter. The lifted comparison also treats 3
                // and 3 as equal and returns early.
                if ((this._idPagamentosCupomFiscal != value))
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idPessoaConta
        {
            get
            {
                return this._idPessoaConta;
            }
            set
            {
                // A plain int comparison. Assigning 0 when 0 is stored does nothing, which is also
                // what clearing an already empty PessoaConta leaves here.
                if ((this._idPessoaConta != value))
                {
                    this.OnidPessoaContaChanging(value);
                    this.RaiseDataMemberChanging("idPessoaConta");
                    this.ValidateProperty("idPessoaConta", value);
                    this._idPessoaConta = value;
                    this.RaiseDataMemberChanged("idPessoaConta");
                    this.OnidPessoaContaChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string iduDuplicatasRecebimento
        {
            get
            {
                return this._iduDuplicatasRecebimento;
            }
            set
            {
                // String inequality compares by value. A null stored value and an empty string
                // differ and go through the full sequence.
                if ((this._iduDuplicatasRecebimento != value))
                {
                    this.OniduDuplicatasRecebimentoChanging(value);
                    this.RaiseDataMemberChanging("iduDuplicatasRecebimento");
                    // StringLength(50) makes a 51-character value fail this check before the field
                    // is written.
                    this.ValidateProperty("iduDuplicatasRecebimento", value);
                    this._iduDuplicatasRecebimento = value;
                    this.RaiseDataMemberChanged("iduDuplicatasRecebimento");
                    this.OniduDuplicatasRecebimentoChanged();
                }
            }
        }
        
        /// <summary>
        /// Linked by idMaloteMovimentos on both sides, and synchronized with
        /// MaloteMovimentos.MovimentoContaPessoa.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MaloteMovimentos_MovimentoContaPessoa", "idMaloteMovimentos", "idMaloteMovimentos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public MaloteMovimentos MaloteMovimentos
        {
            get
            {
                if ((this._maloteMovimentos == null))
                {
                    this._maloteMovimentos = new global::System.ServiceModel.DomainServices.Client.EntityRef<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos);
                }
                return this._maloteMovimentos.Entity;
            }
            set
            {
                // Getter access also creates _maloteMovimentos on first use.
                MaloteMovimentos previous = this.MaloteMovimentos;
                if ((previous != value))
                {
                    this.ValidateProperty("MaloteMovimentos", value);
                    if ((previous != null))
                    {
                        this._maloteMovimentos.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the key first. A MaloteMovimentos with idMaloteMovimentos 4
                        // leaves this entity's key at 4.
                        this.idMaloteMovimentos = value.idMaloteMovimentos;
                    }
                    else
                    {
                        this.idMaloteMovimentos = null;
                    }
                    this._maloteMovimentos.Entity = value;
                    if ((value != null))
                    {
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("MaloteMovimentos");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool manual
        {
            get
            {
                return this._manual;
            }
            set
            {
                // Same early-return rule as credito and fechado.
                if ((this._manual != value))
                {
                    this.OnmanualChanging(value);
                    this.RaiseDataMemberChanging("manual");
                    this.ValidateProperty("manual", value);
                    this._manual = value;
                    this.RaiseDataMemberChanged("manual");
                    this.OnmanualChanged();
                }
            }
        }
        
        /// <summary>
        /// Linked by idNFE on both sides. Like every navigation property here, it is not a
        /// DataMember.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("NFE_MovimentoContaPessoa", "idNFE", "idNFE", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public NFE NFE
        {
            get
            {
                if ((this._nfe == null))
                {
                    this._nfe = new global::System.ServiceModel.DomainServices.Client.EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set
            {
                // Reading through the getter creates _nfe before the field is used below.
                NFE previous = this.NFE;
                if ((previous != value))
                {
                    this.ValidateProperty("NFE", value);
                    if ((previous != null))
                    {
                        this._nfe.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying the key before storing the reference keeps FilterNFE true for
                        // the stored NFE.
                        this.idNFE = value.idNFE;
                    }
                    else
                    {
                        this.idNFE = null;
                    }
                    this._nfe.Entity = value;
                    if ((value != null))
                    {
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                // Value comparison on strings, so assigning equal text held in a different string
                // instance is skipped.
                if ((this._observacao != value))
                {
                    this.OnobservacaoChanging(value);
                    this.RaiseDataMemberChanging("observacao");
                    // No StringLength attribute sits on this property, unlike operador and
                    // iduDuplicatasRecebimento.
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                    this.OnobservacaoChanged();
                }
            }
        }
        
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
                // Assigning this text has no effect on idOperador or on the Pessoa association.
                if ((this._operador != value))
                {
                    this.OnoperadorChanging(value);
                    this.RaiseDataMemberChanging("operador");
                    // StringLength(200): a value of 201 characters fails validation here and
                    // leaves the old text.
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                    this.OnoperadorChanged();
                }
            }
        }
        
        /// <summary>
        /// Linked by idOrdemServico on both sides, and synchronized with
        /// OrdemServico.MovimentoContaPessoa.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_MovimentoContaPessoa", "idOrdemServico", "idOrdemServico", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public OrdemServico OrdemServico
        {
            get
            {
                if ((this._ordemServico == null))
                {
                    this._ordemServico = new global::System.ServiceModel.DomainServices.Client.EntityRef<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico);
                }
                return this._ordemServico.Entity;
            }
            set
            {
                // Getter access creates _ordemServico if needed.
                OrdemServico previous = this.OrdemServico;
                if ((previous != value))
                {
                    this.ValidateProperty("OrdemServico", value);
                    if ((previous != null))
                    {
                        this._ordemServico.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idOrdemServico = value.idOrdemServico;
                    }
                    else
                    {
                        // Clearing runs the idOrdemServico setter with null, which records the
                        // removal.
                        this.idOrdemServico = null;
                    }
                    this._ordemServico.Entity = value;
                    if ((value != null))
                    {
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Linked by idOrdemServicoGenerica on both sides.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_MovimentoContaPessoa", "idOrdemServicoGenerica", "idOrdemServicoGenerica", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                if ((this._ordemServicoGenerica == null))
                {
                    this._ordemServicoGenerica = new global::System.ServiceModel.DomainServices.Client.EntityRef<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica.Entity;
            }
            set
            {
                // Reading the getter also creates _ordemServicoGenerica before the field is used.
                OrdemServicoGenerica previous = this.OrdemServicoGenerica;
                if ((previous != value))
                {
                    this.ValidateProperty("OrdemServicoGenerica", value);
                    if ((previous != null))
                    {
                        this._ordemServicoGenerica.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idOrdemServicoGenerica = value.idOrdemServicoGenerica;
                    }
                    else
                    {
                        this.idOrdemServicoGenerica = null;
                    }
                    this._ordemServicoGenerica.Entity = value;
                    if ((value != null))
                    {
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("OrdemServicoGenerica");
                }
            }
        }
        
        /// <summary>
        /// Linked by idPagamentosCupomFiscal on both sides.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PagamentosCupomFiscal_MovimentoContaPessoa", "idPagamentosCupomFiscal", "idPagamentosCupomFiscal", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public PagamentosCupomFiscal PagamentosCupomFiscal
        {
            get
            {
                if ((this._pagamentosCupomFiscal == null))
                {
                    this._pagamentosCupomFiscal = new global::System.ServiceModel.DomainServices.Client.EntityRef<PagamentosCupomFiscal>(this, "PagamentosCupomFiscal", this.FilterPagamentosCupomFiscal);
                }
                return this._pagamentosCupomFiscal.Entity;
            }
            set
            {
                // Reading the getter also creates _pagamentosCupomFiscal before the field is used.
                PagamentosCupomFiscal previous = this.PagamentosCupomFiscal;
                if ((previous != value))
                {
                    this.ValidateProperty("PagamentosCupomFiscal", value);
                    if ((previous != null))
                    {
                        this._pagamentosCupomFiscal.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPagamentosCupomFiscal = value.idPagamentosCupomFiscal;
                    }
                    else
                    {
                        this.idPagamentosCupomFiscal = null;
                    }
                    this._pagamentosCupomFiscal.Entity = value;
                    if ((value != null))
                    {
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("PagamentosCupomFiscal");
                }
            }
        }
        
        /// <summary>
        /// Unlike the others, the key names differ: this side's idOperador refers to Pessoa's
        /// idPessoa.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_MovimentoContaPessoa", "idOperador", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Reading the getter also creates _pessoa before the field is used.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The Pessoa's idPessoa is stored in idOperador. A Pessoa with idPessoa 21
                        // sets idOperador to 21, and FilterPessoa then matches it.
                        this.idOperador = value.idPessoa;
                    }
                    else
                    {
                        // Clearing nulls idOperador but leaves the operador text as it was.
                        this.idOperador = null;
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// The only association whose key is a non-nullable int.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PessoaConta_MovimentoContaPessoa", "idPessoaConta", "idPessoaConta", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public PessoaConta PessoaConta
        {
            get
            {
                if ((this._pessoaConta == null))
                {
                    this._pessoaConta = new global::System.ServiceModel.DomainServices.Client.EntityRef<PessoaConta>(this, "PessoaConta", this.FilterPessoaConta);
                }
                return this._pessoaConta.Entity;
            }
            set
            {
                // Reading the getter also creates _pessoaConta before the field is used.
                PessoaConta previous = this.PessoaConta;
                if ((previous != value))
                {
                    this.ValidateProperty("PessoaConta", value);
                    if ((previous != null))
                    {
                        this._pessoaConta.Entity = null;
                        previous.MovimentoContaPessoa.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPessoaConta = value.idPessoaConta;
                    }
                    else
                    {
                        // The key cannot be null, so detaching stores 0. FilterPessoaConta then
                        // matches only a PessoaConta whose idPessoaConta is 0.
                        this.idPessoaConta = 0;
                    }
                    this._pessoaConta.Entity = value;
                    if ((value != null))
                    {
                        value.MovimentoContaPessoa.Add(this);
                    }
                    this.RaisePropertyChanged("PessoaConta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m returns early
                // and keeps the stored scale.
                if ((this._valor != value))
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
        /// The lambda-style filter the EntityRef uses to pick the linked CupomFiscalVenda. The cast
        /// lifts the related id so it can be compared with the nullable key.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            // With a null key the comparison is false for every candidate. With key 7 it is true
            // only for id 7.
            return ((global::System.Nullable<int>)(entity.idCupomFiscalVenda) == this.idCupomFiscalVenda);
        }
        
        private bool FilterDevolucoes(Devolucoes entity)
        {
            return ((global::System.Nullable<int>)(entity.idDevolucoes) == this.idDevolucoes);
        }
        
        private bool FilterEntradaSaida(EntradaSaida entity)
        {
            return ((global::System.Nullable<int>)(entity.idEntradaSaida) == this.idEntradaSaida);
        }
        
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return ((global::System.Nullable<int>)(entity.idFormaPagamento) == this.idFormaPagamento);
        }
        
        private bool FilterMaloteMovimentos(MaloteMovimentos entity)
        {
            return ((global::System.Nullable<int>)(entity.idMaloteMovimentos) == this.idMaloteMovimentos);
        }
        
        private bool FilterNFE(NFE entity)
        {
            return ((global::System.Nullable<int>)(entity.idNFE) == this.idNFE);
        }
        
        private bool FilterOrdemServico(OrdemServico entity)
        {
            return ((global::System.Nullable<int>)(entity.idOrdemServico) == this.idOrdemServico);
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity)
        {
            return ((global::System.Nullable<int>)(entity.idOrdemServicoGenerica) == this.idOrdemServicoGenerica);
        }
        
        private bool FilterPagamentosCupomFiscal(PagamentosCupomFiscal entity)
        {
            return ((global::System.Nullable<int>)(entity.idPagamentosCupomFiscal) == this.idPagamentosCupomFiscal);
        }
        
        /// <summary>
        /// Compares Pessoa.idPessoa with idOperador, matching the key pair named in the Pessoa
        /// association.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return ((global::System.Nullable<int>)(entity.idPessoa) == this.idOperador);
        }
        
        /// <summary>
        /// No lift is needed because both sides are compared directly. Key 0 matches only an entity
        /// with id 0.
        /// </summary>
        private bool FilterPessoaConta(PessoaConta entity)
        {
            return (entity.idPessoaConta == this.idPessoaConta);
        }
        
        /// <summary>
        /// Returns the key boxed as an object and used as the entity's identity. Before a key is
        /// assigned this is 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idMovimentoContaPessoa;
        }
        /// <summary>
        /// Declared without bodies. When no other part of the class implements one, its calls in
        /// the setters have no effect.
        /// </summary>
        partial void OncreditoChanging(bool value);
        partial void OncreditoChanged();
        partial void OndataMovimentoChanging(System.DateTime value);
        partial void OndataMovimentoChanged();
        partial void OnfechadoChanging(bool value);
        partial void OnfechadoChanged();
        partial void OnidCupomFiscalVendaChanging(global::System.Nullable<int> value);
        partial void OnidCupomFiscalVendaChanged();
        partial void OnidDevolucoesChanging(global::System.Nullable<int> value);
        partial void OnidDevolucoesChanged();
        partial void OnidEntradaSaidaChanging(global::System.Nullable<int> value);
        partial void OnidEntradaSaidaChanged();
        partial void OnidFormaPagamentoChanging(global::System.Nullable<int> value);
        partial void OnidFormaPagamentoChanged();
        partial void OnidMaloteMovimentosChanging(global::System.Nullable<int> value);
        partial void OnidMaloteMovimentosChanged();
        /// <summary>
        /// Receives the proposed key before the field changes, even though the key setter skips
        /// data-member notifications.
        /// </summary>
        partial void OnidMovimentoContaPessoaChanging(int value);
        partial void OnidMovimentoContaPessoaChanged();
        partial void OnidNFEChanging(global::System.Nullable<int> value);
        partial void OnidNFEChanged();
        partial void OnidOperadorChanging(global::System.Nullable<int> value);
        partial void OnidOperadorChanged();
        partial void OnidOrdemServicoChanging(global::System.Nullable<int> value);
        partial void OnidOrdemServicoChanged();
        partial void OnidOrdemServicoGenericaChanging(global::System.Nullable<int> value);
        partial void OnidOrdemServicoGenericaChanged();
        partial void OnidPagamentosCupomFiscalChanging(global::System.Nullable<int> value);
        partial void OnidPagamentosCupomFiscalChanged();
        /// <summary>
        /// Receives a plain int, including the 0 written when PessoaConta is cleared.
        /// </summary>
        partial void OnidPessoaContaChanging(int value);
        partial void OnidPessoaContaChanged();
        partial void OniduDuplicatasRecebimentoChanging(string value);
        partial void OniduDuplicatasRecebimentoChanged();
        partial void OnmanualChanging(bool value);
        partial void OnmanualChanged();
        partial void OnobservacaoChanging(string value);
        partial void OnobservacaoChanged();
        partial void OnoperadorChanging(string value);
        partial void OnoperadorChanged();
        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();
        /// <summary>
        /// Called only from the constructor, once per instance.
        /// </summary>
        partial void OnCreated();
    }
}
