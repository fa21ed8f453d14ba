/*
 * Holds one OrdemServico record on the client as a WCF RIA Services entity: a backing field per
 * data member and a property that routes nearly every assignment through validation and change
 * notification. Scalar properties carry DataMember, StringLength and RoundtripOriginal metadata
 * that drive serialization, per-property checks and sending original values back on update, and
 * GetIdentity returns the database-generated key idOrdemServico. Each single-valued association
 * pairs a lazily created EntityRef with a foreign-key scalar and a filter; its setter keeps the
 * key, the cached reference and the other side's inverse collection in step. Child collections are
 * EntityCollections whose filter matches the child's key to idOrdemServico and whose attach and
 * detach callbacks set or clear the child's OrdemServico reference.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'OrdemServico' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class OrdemServico : Entity {
        
        /// <summary>
        /// Backing fields for the data members. Writing one directly skips the changing and changed
        /// notifications and the validation its property setter performs, so outside the getters
        /// and setters values go through the properties.
        /// </summary>
        private string _bairro;
        /// <summary>
        /// Each field ending in Ref has an unsuffixed twin (bairro/bairroRef, cep/cepRef,
        /// complemento/complementoRef and so on), and every such pair gets the same StringLength on
        /// its properties, so a value that fits one fits the other.
        /// </summary>
        private string _bairroRef;
        private string _cep;
        private string _cepRef;
        /// <summary>
        /// String foreign keys, unlike the numeric ones: the Municipios setter writes
        /// codigoMunicipio and the Municipios1 setter writes codigoMunicipioRef. Clearing either
        /// association stores null here rather than a default number.
        /// </summary>
        private string _codigoMunicipio;
        private string _codigoMunicipioRef;
        /// <summary>
        /// Two-character string keys: codigoUF is written by the UF setter and read by FilterUF,
        /// while codigoUFRef is written by UF1 and read by FilterUF1. Clearing either association
        /// stores null.
        /// </summary>
        private string _codigoUF;
        private string _codigoUFRef;
        private string _complemento;
        private string _complementoRef;
        /// <summary>
        /// Every date field is Nullable&lt;DateTime&gt;, so an unset date stays null rather than
        /// DateTime.MinValue, and the setters' lifted comparison treats null as different from any
        /// real date.
        /// </summary>
        private Nullable<System.DateTime> _dataAbertura;
        private Nullable<System.DateTime> _dataAgendamento;
        private Nullable<System.DateTime> _dataConcluido;
        private Nullable<System.DateTime> _dataEntregue;
        /// <summary>
        /// dataExec1 through dataExec10 are ten separate slots with no array or indexer behind
        /// them. Nothing in this class links a slot to the matching dataRef, prazoRef or status
        /// slot, so each must be named on its own.
        /// </summary>
        private Nullable<System.DateTime> _dataExec1;
        private Nullable<System.DateTime> _dataExec10;
        private Nullable<System.DateTime> _dataExec2;
        private Nullable<System.DateTime> _dataExec3;
        private Nullable<System.DateTime> _dataExec4;
        private Nullable<System.DateTime> _dataExec5;
        private Nullable<System.DateTime> _dataExec6;
        private Nullable<System.DateTime> _dataExec7;
        private Nullable<System.DateTime> _dataExec8;
        private Nullable<System.DateTime> _dataExec9;
        private Nullable<System.DateTime> _dataNovaOS;
        /// <summary>
        /// Like the dataExec series, these ten dates are stored exactly as assigned; no value here
        /// is derived from another date, from prazo or from the prazoRef fields.
        /// </summary>
        private Nullable<System.DateTime> _dataRef1;
        private Nullable<System.DateTime> _dataRef10;
        private Nullable<System.DateTime> _dataRef2;
        private Nullable<System.DateTime> _dataRef3;
        private Nullable<System.DateTime> _dataRef4;
        private Nullable<System.DateTime> _dataRef5;
        private Nullable<System.DateTime> _dataRef6;
        private Nullable<System.DateTime> _dataRef7;
        private Nullable<System.DateTime> _dataRef8;
        private Nullable<System.DateTime> _dataRef9;
        private Nullable<System.DateTime> _dataValidadeContrato;
        /// <summary>
        /// Non-nullable decimal, so a new instance reads 0. The same holds for _valor,
        /// _valorEntrada, _valorProd and _valorServ; of the money fields only _valor2 can be null.
        /// </summary>
        private decimal _desconto;
        /// <summary>
        /// The descricao and descricaoRef properties are capped at 200 characters, while
        /// descricaoMais, descricaoMais2, descricaoOcorrencia and descricaoPontuacao carry no
        /// length attribute at all.
        /// </summary>
        private string _descricao;
        private string _descricaoMais;
        private string _descricaoMais2;
        private string _descricaoOcorrencia;
        private string _descricaoPontuacao;
        private string _descricaoRef;
        /// <summary>
        /// Booleans start false on a new instance and, having no nullable form, cannot tell "not
        /// set" apart from false.
        /// </summary>
        private bool _externa;
        private bool _faturada;
        private bool _garantia;
        /// <summary>
        /// Foreign key behind Pessoa2. The Pessoa2 setter writes it and FilterPessoa2 compares
        /// against it, so changing it by hand changes which Pessoa that association resolves to.
        /// </summary>
        private Nullable<int> _idAnalistaInicial;
        /// <summary>
        /// Nullable key written by the Animais setter; null here means no Animais is linked, and
        /// FilterAnimais then matches no entity that has a non-null key.
        /// </summary>
        private Nullable<int> _idAnimais;
        private Nullable<int> _idCupomFiscalVenda;
        /// <summary>
        /// Foreign key for Pessoa1, the second of three associations to the Pessoa type; each
        /// association uses its own key field, so they never share a value by accident.
        /// </summary>
        private Nullable<int> _idDestinatario;
        private Nullable<int> _idDevices;
        private Nullable<int> _idDevolucoes;
        private Nullable<int> _idECF;
        private string _identManual;
        private Nullable<int> _idFormaPagamento;
        /// <summary>
        /// Primary key storage. GetIdentity returns it directly and every child-collection filter
        /// compares against it through the property, so on a new instance it stays 0 until a value
        /// is assigned.
        /// </summary>
        private int _idOrdemServico;
        private Nullable<int> _idPessoaRecebeu;
        /// <summary>
        /// The only long key in the class. Clearing PreVendas stores default(Nullable&lt;long&gt;),
        /// which is null, not 0.
        /// </summary>
        private Nullable<long> _idPreVendas;
        /// <summary>
        /// A nullable int with no association in this class and, unlike the other nullable id
        /// fields, no RoundtripOriginal on its property.
        /// </summary>
        private Nullable<int> _idRequisicao;
        private Nullable<int> _idSatisfacaoOrdemServico;
        /// <summary>
        /// Non-nullable int foreign key. A new instance holds 0 and clearing StatusOrdemServico
        /// writes default(int), also 0, so FilterStatusOrdemServico will then match a
        /// StatusOrdemServico whose key is 0 if one is loaded.
        /// </summary>
        private int _idStatusOrdemServico;
        private Nullable<int> _idTipoOS;
        private string _idu;
        private Nullable<int> _idVeiculos;
        /// <summary>
        /// Despite its name, this is the key of the Funcionarios association: its setter copies
        /// Funcionarios.idFuncionarios here and FilterFuncionarios compares against this field.
        /// </summary>
        private Nullable<int> _idVendedor;
        private bool _lixo;
        private string _logAcoes;
        private string _logradouro;
        private string _logradouroRef;
        private bool _manutencao;
        private string _motivoCancelamento;
        private string _numero;
        /// <summary>
        /// A stored count only; nothing in this class compares it with the number of entries in
        /// ImagensOS.
        /// </summary>
        private Nullable<int> _numeroFotos;
        private string _numeroRef;
        private string _observacao;
        private string _obsInterna;
        private string _obsSatisfacao;
        private string _operador;
        private bool _pagamentoParcial;
        private Nullable<int> _parcelas;
        private string _pessoaContato;
        private string _pontoReferencia;
        private string _pontoReferenciaRef;
        private Nullable<int> _pontuacao;
        /// <summary>
        /// prazo and prazoRef1 through prazoRef10 are nullable ints with no Range attribute, so
        /// zero or negative values pass validation on the client.
        /// </summary>
        private Nullable<int> _prazo;
        private Nullable<int> _prazoRef1;
        private Nullable<int> _prazoRef10;
        private Nullable<int> _prazoRef2;
        private Nullable<int> _prazoRef3;
        private Nullable<int> _prazoRef4;
        private Nullable<int> _prazoRef5;
        private Nullable<int> _prazoRef6;
        private Nullable<int> _prazoRef7;
        private Nullable<int> _prazoRef8;
        private Nullable<int> _prazoRef9;
        private Nullable<int> _quantEntrada;
        private Nullable<int> _reunioes;
        /// <summary>
        /// Ten independent flags, status1 to status10. They have no tie in this class to
        /// idStatusOrdemServico or to the StatusOrdemServico association.
        /// </summary>
        private bool _status1;
        private bool _status10;
        private bool _status2;
        private bool _status3;
        private bool _status4;
        private bool _status5;
        private bool _status6;
        private bool _status7;
        private bool _status8;
        private bool _status9;
        private string _telefone;
        private decimal _valor;
        /// <summary>
        /// Nullable decimal, so unlike valor it can hold null; null and 0 differ, and the setter's
        /// lifted comparison treats switching between them as a change.
        /// </summary>
        private Nullable<decimal> _valor2;
        private decimal _valorEntrada;
        private decimal _valorProd;
        private decimal _valorServ;
        private Nullable<int> _visitas;
        private Nullable<int> _visitasExtras;
        
        /// <summary>
        /// Initializes a new instance of the OrdemServico class.
        /// </summary>
        public OrdemServico() {
        }
        
        /// <summary>
        /// Gets or sets the 'Animais' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Animais_OrdemServico", "idAnimais", "idAnimais", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Animais Animais {
            // Navigation properties carry no DataMember, so the data contract never serializes
            // them, and XmlIgnore keeps them out of XML too; only the idAnimais key goes over the
            // wire. The getter creates the EntityRef on first read.
            get {
                if ((this._animais == null)) {
                    // The EntityRef is bound to this entity, to the member name and to
                    // FilterAnimais. The name must stay equal to the property name so the
                    // reference can find the AssociationAttribute declared on it.
                    this._animais = new global::System.ServiceModel.DomainServices.Client.EntityRef<Animais>(this, "Animais", this.FilterAnimais);
                }
                // Returns the resolved Animais, or null when no loaded Animais satisfies
                // FilterAnimais, rather than the EntityRef wrapper itself.
                return this._animais.Entity;
            }
            // Setting keeps three things consistent: the idAnimais key, the cached reference and
            // membership in the Animais side's OrdemServico collection. Reassigning the entity
            // that is already linked changes nothing.
            set {
                // Reading through the getter rather than the field forces the EntityRef into
                // existence, so the later writes to _animais.Entity cannot hit a null field, and
                // it also supplies the currently resolved entity for the comparison.
                Animais previous = this.Animais;
                if ((previous != value)) {
                    // Validation runs before any state changes, so if it fails the old key,
                    // reference and inverse collection are still untouched.
                    this.ValidateProperty("Animais", value);
                    if ((previous != null)) {
                        // The link is cleared on this side before the old Animais's collection
                        // drops this order, so anything that reads Animais back during that
                        // removal already sees null.
                        this._animais.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied through the idAnimais property, not the field, so the
                        // scalar change raises its own changing and changed notifications and is
                        // validated.
                        this.idAnimais = value.idAnimais;
                    }
                    else {
                        // default(Nullable<int>) is null, so detaching leaves idAnimais empty
                        // rather than 0.
                        this.idAnimais = default(Nullable<int>);
                    }
                    // The reference is set only after the key, so the cached entity and the key
                    // that FilterAnimais reads agree by the time the new Animais joins its
                    // collection.
                    this._animais.Entity = value;
                    if ((value != null)) {
                        // Joining the new Animais's OrdemServico collection keeps the inverse side
                        // in step; for null there is no collection to join, so the step is
                        // skipped.
                        value.OrdemServico.Add(this);
                    }
                    // Only a plain PropertyChanged is raised for the association itself; the
                    // data-member notifications came from the idAnimais assignment above.
                    this.RaisePropertyChanged("Animais");
                }
            }
        }
        
        /// <summary>
        /// Null until the Animais getter first runs; the setter depends on that getter call to
        /// create it before writing Entity.
        /// </summary>
        private EntityRef<Animais> _animais;
        
        /// <summary>
        /// Predicate that picks the related Animais. Lifted equality makes a null idAnimais match
        /// nothing with a non-null key; with idAnimais 5, only an Animais whose idAnimais is 5
        /// qualifies.
        /// </summary>
        private bool FilterAnimais(Animais entity) {
            return entity.idAnimais == this.idAnimais;
        }
        
        /// <summary>
        /// Gets or sets the 'bairro' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string bairro {
            get {
                return this._bairro;
            }
            // Every scalar setter follows the same order: return early when unchanged, announce
            // the coming change, validate, store, then announce the completed change. Announcing
            // first lets change tracking see the old value before the field is overwritten.
            set {
                // String != compares contents ordinally and is case-sensitive, so assigning an
                // equal string from another instance raises nothing, while "Centro" and "centro"
                // count as a change.
                if ((this._bairro != value)) {
                    this.RaiseDataMemberChanging("bairro");
                    // StringLength(60) is checked here: 60 characters pass, 61 fail. Null is not a
                    // length violation under StringLength, so clearing the value passes.
                    this.ValidateProperty("bairro", value);
                    this._bairro = value;
                    this.RaiseDataMemberChanged("bairro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'bairroRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string bairroRef {
            get {
                return this._bairroRef;
            }
            set {
                // Same 60-character limit as bairro, but the two properties are validated
                // separately; neither is copied into or checked against the other.
                if ((this._bairroRef != value)) {
                    this.RaiseDataMemberChanging("bairroRef");
                    this.ValidateProperty("bairroRef", value);
                    this._bairroRef = value;
                    this.RaiseDataMemberChanged("bairroRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'cep' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string cep {
            get {
                return this._cep;
            }
            set {
                // Ordinal comparison means a value differing only by added spaces or a hyphen
                // still counts as a change and goes through validation.
                if ((this._cep != value)) {
                    this.RaiseDataMemberChanging("cep");
                    // StringLength(50) is the only rule applied; no format or digit check exists
                    // here, so any text of 50 or fewer characters passes.
                    this.ValidateProperty("cep", value);
                    this._cep = value;
                    this.RaiseDataMemberChanged("cep");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'cepRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string cepRef {
            get {
                return this._cepRef;
            }
            set {
                // Limited to 50 characters like cep, and independent of it; setting one never
                // updates the other.
                if ((this._cepRef != value)) {
                    this.RaiseDataMemberChanging("cepRef");
                    this.ValidateProperty("cepRef", value);
                    this._cepRef = value;
                    this.RaiseDataMemberChanged("cepRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'codigoMunicipio' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(7)]
        public string codigoMunicipio {
            get {
                return this._codigoMunicipio;
            }
            set {
                // RoundtripOriginal sends the value loaded from the server back with updates. That
                // matters here because this string is also the Municipios foreign key, which the
                // Municipios setter writes through this property.
                if ((this._codigoMunicipio != value)) {
                    this.RaiseDataMemberChanging("codigoMunicipio");
                    // StringLength(7): a 7-character code passes and an 8-character one fails. The
                    // length is not required to be exactly 7, so shorter codes pass too.
                    this.ValidateProperty("codigoMunicipio", value);
                    this._codigoMunicipio = value;
                    this.RaiseDataMemberChanged("codigoMunicipio");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'codigoMunicipioRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(7)]
        public string codigoMunicipioRef {
            get {
                return this._codigoMunicipioRef;
            }
            set {
                // Written by the Municipios1 setter and compared by FilterMunicipios1; it has the
                // same 7-character cap and RoundtripOriginal as codigoMunicipio.
                if ((this._codigoMunicipioRef != value)) {
                    this.RaiseDataMemberChanging("codigoMunicipioRef");
                    this.ValidateProperty("codigoMunicipioRef", value);
                    this._codigoMunicipioRef = value;
                    this.RaiseDataMemberChanged("codigoMunicipioRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'codigoUF' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string codigoUF {
            get {
                return this._codigoUF;
            }
            set {
                // Written by the UF setter, which passes null when the association is cleared, so
                // this setter must accept null, and StringLength does.
                if ((this._codigoUF != value)) {
                    this.RaiseDataMemberChanging("codigoUF");
                    // StringLength(2) sets a maximum, not an exact size: "ABC" fails, while "A"
                    // and "AB" both pass.
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'codigoUFRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string codigoUFRef {
            get {
                return this._codigoUFRef;
            }
            set {
                // The key behind UF1 rather than UF; it carries the same two-character maximum and
                // RoundtripOriginal as codigoUF.
                if ((this._codigoUFRef != value)) {
                    this.RaiseDataMemberChanging("codigoUFRef");
                    this.ValidateProperty("codigoUFRef", value);
                    this._codigoUFRef = value;
                    this.RaiseDataMemberChanged("codigoUFRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'complemento' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string complemento {
            get {
                return this._complemento;
            }
            set {
                // Capped at 60 characters when ValidateProperty runs below; an empty string is a
                // real value and differs from null for the change test.
                if ((this._complemento != value)) {
                    this.RaiseDataMemberChanging("complemento");
                    this.ValidateProperty("complemento", value);
                    this._complemento = value;
                    this.RaiseDataMemberChanged("complemento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'complementoRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string complementoRef {
            get {
                return this._complementoRef;
            }
            set {
                // Mirrors complemento with the same 60-character limit; nothing keeps the pair in
                // sync.
                if ((this._complementoRef != value)) {
                    this.RaiseDataMemberChanging("complementoRef");
                    this.ValidateProperty("complementoRef", value);
                    this._complementoRef = value;
                    this.RaiseDataMemberChanged("complementoRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CupomFiscalVenda' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CupomFiscalVenda_OrdemServico", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public CupomFiscalVenda CupomFiscalVenda {
            // Created on first read like every other EntityRef here; CupomFiscalVenda is resolved
            // by matching idCupomFiscalVenda on both sides.
            get {
                if ((this._cupomFiscalVenda == null)) {
                    this._cupomFiscalVenda = new global::System.ServiceModel.DomainServices.Client.EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                return this._cupomFiscalVenda.Entity;
            }
            set {
                // The getter call both ensures _cupomFiscalVenda exists and yields the entity
                // currently linked, which the inequality test compares against.
                CupomFiscalVenda previous = this.CupomFiscalVenda;
                if ((previous != value)) {
                    this.ValidateProperty("CupomFiscalVenda", value);
                    if ((previous != null)) {
                        this._cupomFiscalVenda.Entity = null;
                        // The previous CupomFiscalVenda drops this order from its OrdemServico
                        // collection only after this side's reference is cleared.
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: assigning a CupomFiscalVenda whose idCupomFiscalVenda is 12
                        // sets this order's idCupomFiscalVenda to 12; assigning null later sets it
                        // back to null.
                        this.idCupomFiscalVenda = value.idCupomFiscalVenda;
                    }
                    else {
                        this.idCupomFiscalVenda = default(Nullable<int>);
                    }
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null)) {
                        // The new CupomFiscalVenda's collection gains this order only after key
                        // and reference are both set, so the inverse side sees a consistent
                        // entity.
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("CupomFiscalVenda");
                }
            }
        }
        
        private EntityRef<CupomFiscalVenda> _cupomFiscalVenda;
        
        /// <summary>
        /// Lifted equality: when this order's idCupomFiscalVenda is null, no CupomFiscalVenda with
        /// a non-null key matches.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity) {
            return entity.idCupomFiscalVenda == this.idCupomFiscalVenda;
        }
        
        /// <summary>
        /// Gets or sets the 'dataAbertura' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataAbertura {
            get {
                return this._dataAbertura;
            }
            set {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // marked Utc instead of Local raises no events and keeps the old Kind; null versus
                // any date is a change.
                if ((this._dataAbertura != value)) {
                    this.RaiseDataMemberChanging("dataAbertura");
                    this.ValidateProperty("dataAbertura", value);
                    this._dataAbertura = value;
                    this.RaiseDataMemberChanged("dataAbertura");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataAgendamento' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataAgendamento {
            get {
                return this._dataAgendamento;
            }
            set {
                // No range or ordering rule applies, so this date may fall before dataAbertura
                // without any validation error on the client.
                if ((this._dataAgendamento != value)) {
                    this.RaiseDataMemberChanging("dataAgendamento");
                    this.ValidateProperty("dataAgendamento", value);
                    this._dataAgendamento = value;
                    this.RaiseDataMemberChanged("dataAgendamento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataConcluido' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataConcluido {
            get {
                return this._dataConcluido;
            }
            set {
                // Assigning null clears the date and still raises the full changing and changed
                // pair, since null differs from any stored date.
                if ((this._dataConcluido != value)) {
                    this.RaiseDataMemberChanging("dataConcluido");
                    this.ValidateProperty("dataConcluido", value);
                    this._dataConcluido = value;
                    this.RaiseDataMemberChanged("dataConcluido");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataEntregue' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataEntregue {
            get {
                return this._dataEntregue;
            }
            set {
                // Stored exactly as given; nothing here compares it with dataConcluido or
                // dataAbertura.
                if ((this._dataEntregue != value)) {
                    this.RaiseDataMemberChanging("dataEntregue");
                    this.ValidateProperty("dataEntregue", value);
                    this._dataEntregue = value;
                    this.RaiseDataMemberChanged("dataEntregue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec1 {
            get {
                return this._dataExec1;
            }
            set {
                // First of ten date slots that are serialized individually; code that walks them
                // must name each property, because no collection backs the series.
                if ((this._dataExec1 != value)) {
                    this.RaiseDataMemberChanging("dataExec1");
                    this.ValidateProperty("dataExec1", value);
                    this._dataExec1 = value;
                    this.RaiseDataMemberChanged("dataExec1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec10' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec10 {
            get {
                return this._dataExec10;
            }
            set {
                // The DataContract serializer orders members without an explicit Order
                // alphabetically, so the position of dataExec10 here does not decide its place on
                // the wire.
                if ((this._dataExec10 != value)) {
                    this.RaiseDataMemberChanging("dataExec10");
                    this.ValidateProperty("dataExec10", value);
                    this._dataExec10 = value;
                    this.RaiseDataMemberChanged("dataExec10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec2 {
            get {
                return this._dataExec2;
            }
            set {
                // Same lifted comparison as the other dates: a change from a value to null, or
                // from null to a value, always fires the notifications.
                if ((this._dataExec2 != value)) {
                    this.RaiseDataMemberChanging("dataExec2");
                    this.ValidateProperty("dataExec2", value);
                    this._dataExec2 = value;
                    this.RaiseDataMemberChanged("dataExec2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec3 {
            get {
                return this._dataExec3;
            }
            set {
                // Nothing in the setter consults the neighbouring dataExec slots, so gaps such as
                // dataExec3 set while dataExec2 is null are accepted.
                if ((this._dataExec3 != value)) {
                    this.RaiseDataMemberChanging("dataExec3");
                    this.ValidateProperty("dataExec3", value);
                    this._dataExec3 = value;
                    this.RaiseDataMemberChanged("dataExec3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec4 {
            get {
                return this._dataExec4;
            }
            set {
                // The value goes through ValidateProperty, but with no attribute beyond DataMember
                // there is no date rule to fail.
                if ((this._dataExec4 != value)) {
                    this.RaiseDataMemberChanging("dataExec4");
                    this.ValidateProperty("dataExec4", value);
                    this._dataExec4 = value;
                    this.RaiseDataMemberChanged("dataExec4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec5 {
            get {
                return this._dataExec5;
            }
            set {
                // Each assignment of a new instant raises its own notifications, so setting all
                // ten slots in a row produces ten separate change notifications.
                if ((this._dataExec5 != value)) {
                    this.RaiseDataMemberChanging("dataExec5");
                    this.ValidateProperty("dataExec5", value);
                    this._dataExec5 = value;
                    this.RaiseDataMemberChanged("dataExec5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec6' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec6 {
            get {
                return this._dataExec6;
            }
            set {
                // Kept independent from dataRef6 and prazoRef6; setting one of them does not touch
                // the others.
                if ((this._dataExec6 != value)) {
                    this.RaiseDataMemberChanging("dataExec6");
                    this.ValidateProperty("dataExec6", value);
                    this._dataExec6 = value;
                    this.RaiseDataMemberChanged("dataExec6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec7' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec7 {
            get {
                return this._dataExec7;
            }
            set {
                // An equal value, meaning the same ticks or null over null, leaves the entity
                // untouched and raises nothing.
                if ((this._dataExec7 != value)) {
                    this.RaiseDataMemberChanging("dataExec7");
                    this.ValidateProperty("dataExec7", value);
                    this._dataExec7 = value;
                    this.RaiseDataMemberChanged("dataExec7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec8' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec8 {
            get {
                return this._dataExec8;
            }
            set {
                // Stored as assigned with no rounding; sub-second ticks survive on the client.
                if ((this._dataExec8 != value)) {
                    this.RaiseDataMemberChanging("dataExec8");
                    this.ValidateProperty("dataExec8", value);
                    this._dataExec8 = value;
                    this.RaiseDataMemberChanged("dataExec8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataExec9' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataExec9 {
            get {
                return this._dataExec9;
            }
            set {
                // Last in order of number, not in position here; see the alphabetical
                // serialization note at dataExec10.
                if ((this._dataExec9 != value)) {
                    this.RaiseDataMemberChanging("dataExec9");
                    this.ValidateProperty("dataExec9", value);
                    this._dataExec9 = value;
                    this.RaiseDataMemberChanged("dataExec9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataNovaOS' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataNovaOS {
            get {
                return this._dataNovaOS;
            }
            set {
                // Nullable like every date here; with no attribute beyond DataMember, null and any
                // date pass validation.
                if ((this._dataNovaOS != value)) {
                    this.RaiseDataMemberChanging("dataNovaOS");
                    this.ValidateProperty("dataNovaOS", value);
                    this._dataNovaOS = value;
                    this.RaiseDataMemberChanged("dataNovaOS");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef1 {
            get {
                return this._dataRef1;
            }
            set {
                // Start of the dataRef series; no code here fills these dates from dataAbertura,
                // prazo or prazoRef.
                if ((this._dataRef1 != value)) {
                    this.RaiseDataMemberChanging("dataRef1");
                    this.ValidateProperty("dataRef1", value);
                    this._dataRef1 = value;
                    this.RaiseDataMemberChanged("dataRef1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef10' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef10 {
            get {
                return this._dataRef10;
            }
            set {
                // Like dataExec10, its position among the members has no effect on behavior or on
                // the serialized order.
                if ((this._dataRef10 != value)) {
                    this.RaiseDataMemberChanging("dataRef10");
                    this.ValidateProperty("dataRef10", value);
                    this._dataRef10 = value;
                    this.RaiseDataMemberChanged("dataRef10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef2 {
            get {
                return this._dataRef2;
            }
            set {
                // Clearing to null is a change and is tracked like any other assignment.
                if ((this._dataRef2 != value)) {
                    this.RaiseDataMemberChanging("dataRef2");
                    this.ValidateProperty("dataRef2", value);
                    this._dataRef2 = value;
                    this.RaiseDataMemberChanged("dataRef2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef3 {
            get {
                return this._dataRef3;
            }
            set {
                // No ordering against dataRef2 or dataRef4 is enforced.
                if ((this._dataRef3 != value)) {
                    this.RaiseDataMemberChanging("dataRef3");
                    this.ValidateProperty("dataRef3", value);
                    this._dataRef3 = value;
                    this.RaiseDataMemberChanged("dataRef3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef4 {
            get {
                return this._dataRef4;
            }
            set {
                // Validated and tracked on its own; nothing here computes it from prazoRef4.
                if ((this._dataRef4 != value)) {
                    this.RaiseDataMemberChanging("dataRef4");
                    this.ValidateProperty("dataRef4", value);
                    this._dataRef4 = value;
                    this.RaiseDataMemberChanged("dataRef4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef5 {
            get {
                return this._dataRef5;
            }
            set {
                // Same rules as the rest of the series: lifted comparison, no range check.
                if ((this._dataRef5 != value)) {
                    this.RaiseDataMemberChanging("dataRef5");
                    this.ValidateProperty("dataRef5", value);
                    this._dataRef5 = value;
                    this.RaiseDataMemberChanged("dataRef5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef6' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef6 {
            get {
                return this._dataRef6;
            }
            set {
                // Setting it does not update any status or prazo slot of the same number.
                if ((this._dataRef6 != value)) {
                    this.RaiseDataMemberChanging("dataRef6");
                    this.ValidateProperty("dataRef6", value);
                    this._dataRef6 = value;
                    this.RaiseDataMemberChanged("dataRef6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef7' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef7 {
            get {
                return this._dataRef7;
            }
            set {
                // An identical instant with a different Kind does not count as a change.
                if ((this._dataRef7 != value)) {
                    this.RaiseDataMemberChanging("dataRef7");
                    this.ValidateProperty("dataRef7", value);
                    this._dataRef7 = value;
                    this.RaiseDataMemberChanged("dataRef7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef8' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef8 {
            get {
                return this._dataRef8;
            }
            set {
                // Each of the ten dataRef slots must be set separately; there is no bulk setter.
                if ((this._dataRef8 != value)) {
                    this.RaiseDataMemberChanging("dataRef8");
                    this.ValidateProperty("dataRef8", value);
                    this._dataRef8 = value;
                    this.RaiseDataMemberChanged("dataRef8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef9' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataRef9 {
            get {
                return this._dataRef9;
            }
            set {
                // Ninth slot, independent of the others in the series.
                if ((this._dataRef9 != value)) {
                    this.RaiseDataMemberChanging("dataRef9");
                    this.ValidateProperty("dataRef9", value);
                    this._dataRef9 = value;
                    this.RaiseDataMemberChanged("dataRef9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataValidadeContrato' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> dataValidadeContrato {
            get {
                return this._dataValidadeContrato;
            }
            set {
                // No check that this date lies after dataAbertura or any other date; any value or
                // null is accepted.
                if ((this._dataValidadeContrato != value)) {
                    this.RaiseDataMemberChanging("dataValidadeContrato");
                    this.ValidateProperty("dataValidadeContrato", value);
                    this._dataValidadeContrato = value;
                    this.RaiseDataMemberChanged("dataValidadeContrato");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'desconto' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal desconto {
            get {
                return this._desconto;
            }
            set {
                // Decimal equality ignores trailing zeros: with 10.0 stored, assigning 10.00
                // compares equal, so no events fire and the stored 10.0 keeps its scale.
                if ((this._desconto != value)) {
                    this.RaiseDataMemberChanging("desconto");
                    // No Range attribute is present, so a negative desconto, or one larger than
                    // valor, passes validation here.
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                // StringLength(200) applies in the next steps: 200 characters pass and 201 fail.
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricaoMais' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoMais {
            get {
                return this._descricaoMais;
            }
            set {
                // With no StringLength, validation puts no client-side cap on this text, unlike
                // descricao.
                if ((this._descricaoMais != value)) {
                    this.RaiseDataMemberChanging("descricaoMais");
                    this.ValidateProperty("descricaoMais", value);
                    this._descricaoMais = value;
                    this.RaiseDataMemberChanged("descricaoMais");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricaoMais2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoMais2 {
            get {
                return this._descricaoMais2;
            }
            set {
                // Like descricaoMais, unbounded on the client; only change tracking and validation
                // run.
                if ((this._descricaoMais2 != value)) {
                    this.RaiseDataMemberChanging("descricaoMais2");
                    this.ValidateProperty("descricaoMais2", value);
                    this._descricaoMais2 = value;
                    this.RaiseDataMemberChanged("descricaoMais2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricaoOcorrencia' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoOcorrencia {
            get {
                return this._descricaoOcorrencia;
            }
            set {
                // Free text with no length attribute; an empty string and null count as different
                // values.
                if ((this._descricaoOcorrencia != value)) {
                    this.RaiseDataMemberChanging("descricaoOcorrencia");
                    this.ValidateProperty("descricaoOcorrencia", value);
                    this._descricaoOcorrencia = value;
                    this.RaiseDataMemberChanged("descricaoOcorrencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricaoPontuacao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoPontuacao {
            get {
                return this._descricaoPontuacao;
            }
            set {
                // Not tied to pontuacao in any way this class enforces; either can be set without
                // the other.
                if ((this._descricaoPontuacao != value)) {
                    this.RaiseDataMemberChanging("descricaoPontuacao");
                    this.ValidateProperty("descricaoPontuacao", value);
                    this._descricaoPontuacao = value;
                    this.RaiseDataMemberChanged("descricaoPontuacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricaoRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string descricaoRef {
            get {
                return this._descricaoRef;
            }
            set {
                // Shares descricao's 200-character cap but no value with it.
                if ((this._descricaoRef != value)) {
                    this.RaiseDataMemberChanging("descricaoRef");
                    this.ValidateProperty("descricaoRef", value);
                    this._descricaoRef = value;
                    this.RaiseDataMemberChanged("descricaoRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Devices' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Devices_OrdemServico", "idDevices", "idDevices", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Devices Devices {
            // Resolves Devices by idDevices; the EntityRef is built lazily with FilterDevices as
            // its matching rule.
            get {
                if ((this._devices == null)) {
                    this._devices = new global::System.ServiceModel.DomainServices.Client.EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set {
                // Going through the getter guarantees _devices is non-null before the setter
                // writes its Entity below.
                Devices previous = this.Devices;
                if ((previous != value)) {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null)) {
                        this._devices.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // The idDevices setter runs here, so its own validation and change
                        // notifications fire as part of linking a Devices.
                        this.idDevices = value.idDevices;
                    }
                    else {
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null)) {
                        // Keeps Devices.OrdemServico in step by adding this order once both key
                        // and reference point at the new value.
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        private EntityRef<Devices> _devices;
        
        /// <summary>
        /// Lifted equality: idDevices 7 matches only a Devices with idDevices 7, and a null key
        /// matches none that has a value.
        /// </summary>
        private bool FilterDevices(Devices entity) {
            return entity.idDevices == this.idDevices;
        }
        
        /// <summary>
        /// Gets or sets the 'Devolucoes' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Devolucoes_OrdemServico", "idDevolucoes", "idDevolucoes", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Devolucoes Devolucoes {
            // Lazily binds the Devolucoes reference to FilterDevolucoes on first access.
            get {
                if ((this._devolucoes == null)) {
                    this._devolucoes = new global::System.ServiceModel.DomainServices.Client.EntityRef<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes);
                }
                return this._devolucoes.Entity;
            }
            set {
                // Unchanged assignment short-circuits; otherwise the old Devolucoes is detached
                // before the new one is linked.
                Devolucoes previous = this.Devolucoes;
                if ((previous != value)) {
                    this.ValidateProperty("Devolucoes", value);
                    if ((previous != null)) {
                        this._devolucoes.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // Copying value.idDevolucoes through the property keeps key and reference
                        // aligned; null stores null.
                        this.idDevolucoes = value.idDevolucoes;
                    }
                    else {
                        this.idDevolucoes = default(Nullable<int>);
                    }
                    this._devolucoes.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Devolucoes");
                }
            }
        }
        
        private EntityRef<Devolucoes> _devolucoes;
        
        /// <summary>
        /// Matches on idDevolucoes; a null key here resolves to no Devolucoes that has a non-null
        /// key.
        /// </summary>
        private bool FilterDevolucoes(Devolucoes entity) {
            return entity.idDevolucoes == this.idDevolucoes;
        }
        
        /// <summary>
        /// Gets the 'DuplicatasRecebimento' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_DuplicatasRecebimento", "idOrdemServico", "idOrdemServico")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento {
            // Get-only: the collection object is created once and reused, so callers change
            // membership with Add and Remove instead of replacing it.
            get {
                if ((this._duplicatasRecebimento == null)) {
                    // Add on this collection runs AttachDuplicatasRecebimento and Remove runs
                    // DetachDuplicatasRecebimento, while the filter decides which loaded
                    // DuplicatasRecebimento entities appear in it.
                    this._duplicatasRecebimento = new global::System.ServiceModel.DomainServices.Client.EntityCollection<DuplicatasRecebimento>(this, "DuplicatasRecebimento", this.FilterDuplicatasRecebimento, this.AttachDuplicatasRecebimento, this.DetachDuplicatasRecebimento);
                }
                return this._duplicatasRecebimento;
            }
        }
        
        /// <summary>
        /// Null until the DuplicatasRecebimento getter first runs.
        /// </summary>
        private EntityCollection<DuplicatasRecebimento> _duplicatasRecebimento;
        
        /// <summary>
        /// A DuplicatasRecebimento belongs here when its idOrdemServico equals this key; on a new
        /// order whose key is still 0, that means children whose idOrdemServico is also 0.
        /// </summary>
        private bool FilterDuplicatasRecebimento(DuplicatasRecebimento entity) {
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private void AttachDuplicatasRecebimento(DuplicatasRecebimento entity) {
            // Runs on Add: pointing the child's OrdemServico at this order makes its reference
            // side agree with the collection.
            entity.OrdemServico = this;
        }
        
        private void DetachDuplicatasRecebimento(DuplicatasRecebimento entity) {
            // Runs on Remove: clearing the child's OrdemServico stops it pointing at this order.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets or sets the 'ECF' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ECF_OrdemServico", "idECF", "idECF", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ECF ECF {
            // The ECF reference is created on first read and bound to FilterECF.
            get {
                if ((this._ecf == null)) {
                    this._ecf = new global::System.ServiceModel.DomainServices.Client.EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            set {
                // Reads the current ECF through the getter so the EntityRef exists before any
                // write to _ecf.Entity.
                ECF previous = this.ECF;
                if ((previous != value)) {
                    this.ValidateProperty("ECF", value);
                    if ((previous != null)) {
                        this._ecf.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // Takes the key from value.idECF; clearing instead stores null through the
                        // idECF property.
                        this.idECF = value.idECF;
                    }
                    else {
                        this.idECF = default(Nullable<int>);
                    }
                    this._ecf.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        private EntityRef<ECF> _ecf;
        
        /// <summary>
        /// Lifted comparison on idECF; a null idECF matches no ECF with a non-null key.
        /// </summary>
        private bool FilterECF(ECF entity) {
            return entity.idECF == this.idECF;
        }
        
        /// <summary>
        /// Gets or sets the 'externa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool externa {
            get {
                return this._externa;
            }
            set {
                // Booleans compare by value, so assigning false to a fresh instance raises
                // nothing, since false is already the default.
                if ((this._externa != value)) {
                    this.RaiseDataMemberChanging("externa");
                    this.ValidateProperty("externa", value);
                    this._externa = value;
                    this.RaiseDataMemberChanged("externa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'faturada' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool faturada {
            get {
                return this._faturada;
            }
            set {
                // Like every flag here it starts false; setting true then false raises two full
                // rounds of notifications.
                if ((this._faturada != value)) {
                    this.RaiseDataMemberChanging("faturada");
                    this.ValidateProperty("faturada", value);
                    this._faturada = value;
                    this.RaiseDataMemberChanged("faturada");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FormaPagamento' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_OrdemServico", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public FormaPagamento FormaPagamento {
            // Resolves FormaPagamento lazily through FilterFormaPagamento.
            get {
                if ((this._formaPagamento == null)) {
                    this._formaPagamento = new global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            set {
                // Linking a different FormaPagamento first unlinks the old one from its
                // OrdemServico collection.
                FormaPagamento previous = this.FormaPagamento;
                if ((previous != value)) {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previous != null)) {
                        this._formaPagamento.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // The key follows the entity: value.idFormaPagamento is copied, or null
                        // when clearing.
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else {
                        this.idFormaPagamento = default(Nullable<int>);
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        
        private EntityRef<FormaPagamento> _formaPagamento;
        
        /// <summary>
        /// Matches by idFormaPagamento with lifted equality; a null key resolves to no
        /// FormaPagamento that has a value.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity) {
            return entity.idFormaPagamento == this.idFormaPagamento;
        }
        
        /// <summary>
        /// Gets or sets the 'Funcionarios' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Funcionarios_OrdemServico", "idVendedor", "idFuncionarios", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Funcionarios Funcionarios {
            // The only association whose key names differ: this order's idVendedor points to
            // Funcionarios.idFuncionarios, as the AssociationAttribute declares.
            get {
                if ((this._funcionarios == null)) {
                    this._funcionarios = new global::System.ServiceModel.DomainServices.Client.EntityRef<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios);
                }
                return this._funcionarios.Entity;
            }
            set {
                // As in the other associations, the getter call ensures _funcionarios exists
                // before the setter writes Entity.
                Funcionarios previous = this.Funcionarios;
                if ((previous != value)) {
                    this.ValidateProperty("Funcionarios", value);
                    if ((previous != null)) {
                        this._funcionarios.Entity = null;
                        // The previous Funcionarios loses this order from its OrdemServico
                        // collection after this side's reference is cleared.
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: assigning a Funcionarios with idFuncionarios 3 sets idVendedor
                        // to 3; no property named idFuncionarios exists on this class.
                        this.idVendedor = value.idFuncionarios;
                    }
                    else {
                        // Clearing stores null in idVendedor, the key this association uses.
                        this.idVendedor = default(Nullable<int>);
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios");
                }
            }
        }
        
        private EntityRef<Funcionarios> _funcionarios;
        
        private bool FilterFuncionarios(Funcionarios entity) {
            // Compares the other entity's idFuncionarios with this order's idVendedor, matching
            // the key pair declared on the association.
            return entity.idFuncionarios == this.idVendedor;
        }
        
        /// <summary>
        /// Gets or sets the 'garantia' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool garantia {
            get {
                return this._garantia;
            }
            set {
                // Stored and tracked like the other flags; nothing here reads it to change prazo
                // or any value.
                if ((this._garantia != value)) {
                    this.RaiseDataMemberChanging("garantia");
                    this.ValidateProperty("garantia", value);
                    this._garantia = value;
                    this.RaiseDataMemberChanged("garantia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idAnalistaInicial' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idAnalistaInicial {
            get {
                return this._idAnalistaInicial;
            }
            set {
                // RoundtripOriginal keeps the loaded value to send back on update; this is also
                // the key Pessoa2 writes and FilterPessoa2 reads.
                if ((this._idAnalistaInicial != value)) {
                    this.RaiseDataMemberChanging("idAnalistaInicial");
                    this.ValidateProperty("idAnalistaInicial", value);
                    this._idAnalistaInicial = value;
                    this.RaiseDataMemberChanged("idAnalistaInicial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idAnimais' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idAnimais {
            get {
                return this._idAnimais;
            }
            set {
                // This setter only stores the key and raises notifications; it does not touch
                // _animais, so the Animais link is left to the EntityRef and FilterAnimais.
                if ((this._idAnimais != value)) {
                    this.RaiseDataMemberChanging("idAnimais");
                    this.ValidateProperty("idAnimais", value);
                    this._idAnimais = value;
                    this.RaiseDataMemberChanged("idAnimais");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idCupomFiscalVenda' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idCupomFiscalVenda {
            get {
                return this._idCupomFiscalVenda;
            }
            set {
                // The key behind CupomFiscalVenda; the association setter calls into here, so a
                // direct assignment and a link through the association run the same validation.
                if ((this._idCupomFiscalVenda != value)) {
                    this.RaiseDataMemberChanging("idCupomFiscalVenda");
                    this.ValidateProperty("idCupomFiscalVenda", value);
                    this._idCupomFiscalVenda = value;
                    this.RaiseDataMemberChanged("idCupomFiscalVenda");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idDestinatario' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idDestinatario {
            get {
                return this._idDestinatario;
            }
            set {
                // Key for Pessoa1, carrying RoundtripOriginal like the other association keys.
                if ((this._idDestinatario != value)) {
                    this.RaiseDataMemberChanging("idDestinatario");
                    this.ValidateProperty("idDestinatario", value);
                    this._idDestinatario = value;
                    this.RaiseDataMemberChanged("idDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idDevices' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idDevices {
            get {
                return this._idDevices;
            }
            set {
                // Assigned by the Devices setter or directly; either way it raises the changing
                // and changed pair here.
                if ((this._idDevices != value)) {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idDevolucoes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idDevolucoes {
            get {
                return this._idDevolucoes;
            }
            set {
                // Foreign key for Devolucoes; null means unlinked.
                if ((this._idDevolucoes != value)) {
                    this.RaiseDataMemberChanging("idDevolucoes");
                    this.ValidateProperty("idDevolucoes", value);
                    this._idDevolucoes = value;
                    this.RaiseDataMemberChanged("idDevolucoes");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idECF' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idECF {
            get {
                return this._idECF;
            }
            set {
                // Foreign key for ECF, with RoundtripOriginal so its loaded value goes back on
                // update.
                if ((this._idECF != value)) {
                    this.RaiseDataMemberChanging("idECF");
                    this.ValidateProperty("idECF", value);
                    this._idECF = value;
                    this.RaiseDataMemberChanged("idECF");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'identManual' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string identManual {
            get {
                return this._identManual;
            }
            set {
                // StringLength(50): 50 characters pass and 51 fail; this value is separate from
                // idOrdemServico and the base identity.
                if ((this._identManual != value)) {
                    this.RaiseDataMemberChanging("identManual");
                    this.ValidateProperty("identManual", value);
                    this._identManual = value;
                    this.RaiseDataMemberChanged("identManual");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idFormaPagamento' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idFormaPagamento {
            get {
                return this._idFormaPagamento;
            }
            set {
                // Foreign key for FormaPagamento; the association setter writes it through here.
                if ((this._idFormaPagamento != value)) {
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idOrdemServico' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idOrdemServico {
            // Key, database-generated identity and Editable(false, AllowInitialValue = true): the
            // value comes from the database, and the attribute allows an initial value but
            // declares later edits not editable.
            get {
                return this._idOrdemServico;
            }
            set {
                // Only a different value gets past this check; assigning the same key does
                // nothing.
                if ((this._idOrdemServico != value)) {
                    // Unlike the other setters, there is no changing or changed data-member pair
                    // here: only validation and a plain PropertyChanged.
                    this.ValidateProperty("idOrdemServico", value);
                    this._idOrdemServico = value;
                    // Raising PropertyChanged lets bindings to the key refresh; child collections
                    // filter on this value, so a new key changes which children match.
                    this.RaisePropertyChanged("idOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPessoaRecebeu' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idPessoaRecebeu {
            get {
                return this._idPessoaRecebeu;
            }
            set {
                // Foreign key for the Pessoa association, written by that setter with
                // value.idPessoa.
                if ((this._idPessoaRecebeu != value)) {
                    this.RaiseDataMemberChanging("idPessoaRecebeu");
                    this.ValidateProperty("idPessoaRecebeu", value);
                    this._idPessoaRecebeu = value;
                    this.RaiseDataMemberChanged("idPessoaRecebeu");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPreVendas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<long> idPreVendas {
            get {
                return this._idPreVendas;
            }
            set {
                // Nullable long; compared with lifted != so null versus 0 counts as a change.
                if ((this._idPreVendas != value)) {
                    this.RaiseDataMemberChanging("idPreVendas");
                    this.ValidateProperty("idPreVendas", value);
                    this._idPreVendas = value;
                    this.RaiseDataMemberChanged("idPreVendas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idRequisicao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idRequisicao {
            get {
                return this._idRequisicao;
            }
            set {
                // No RoundtripOriginal and no association here; it is tracked and validated like
                // any plain scalar.
                if ((this._idRequisicao != value)) {
                    this.RaiseDataMemberChanging("idRequisicao");
                    this.ValidateProperty("idRequisicao", value);
                    this._idRequisicao = value;
                    this.RaiseDataMemberChanged("idRequisicao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idSatisfacaoOrdemServico' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idSatisfacaoOrdemServico {
            get {
                return this._idSatisfacaoOrdemServico;
            }
            set {
                // Foreign key for SatisfacaoOrdemServico, with RoundtripOriginal.
                if ((this._idSatisfacaoOrdemServico != value)) {
                    this.RaiseDataMemberChanging("idSatisfacaoOrdemServico");
                    this.ValidateProperty("idSatisfacaoOrdemServico", value);
                    this._idSatisfacaoOrdemServico = value;
                    this.RaiseDataMemberChanged("idSatisfacaoOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idStatusOrdemServico' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idStatusOrdemServico {
            get {
                return this._idStatusOrdemServico;
            }
            set {
                // A plain int, so it can never be null; the StatusOrdemServico setter writes 0
                // here when the association is cleared.
                if ((this._idStatusOrdemServico != value)) {
                    this.RaiseDataMemberChanging("idStatusOrdemServico");
                    this.ValidateProperty("idStatusOrdemServico", value);
                    this._idStatusOrdemServico = value;
                    this.RaiseDataMemberChanged("idStatusOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idTipoOS' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idTipoOS {
            get {
                return this._idTipoOS;
            }
            set {
                // Foreign key for TipoOS, nullable and sent back with its original value on
                // update.
                if ((this._idTipoOS != value)) {
                    this.RaiseDataMemberChanging("idTipoOS");
                    this.ValidateProperty("idTipoOS", value);
                    this._idTipoOS = value;
                    this.RaiseDataMemberChanged("idTipoOS");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idu' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string idu {
            get {
                return this._idu;
            }
            set {
                // StringLength(50) is its only rule; it has no association in this class.
                if ((this._idu != value)) {
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idVeiculos' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idVeiculos {
            get {
                return this._idVeiculos;
            }
            set {
                // Foreign key for Veiculos; clearing that association stores null through this
                // setter.
                if ((this._idVeiculos != value)) {
                    this.RaiseDataMemberChanging("idVeiculos");
                    this.ValidateProperty("idVeiculos", value);
                    this._idVeiculos = value;
                    this.RaiseDataMemberChanged("idVeiculos");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idVendedor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> idVendedor {
            get {
                return this._idVendedor;
            }
            set {
                // Key for the Funcionarios association, so assigning it directly changes which
                // Funcionarios FilterFuncionarios selects.
                if ((this._idVendedor != value)) {
                    this.RaiseDataMemberChanging("idVendedor");
                    this.ValidateProperty("idVendedor", value);
                    this._idVendedor = value;
                    this.RaiseDataMemberChanged("idVendedor");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ImagensOS' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_ImagensOS", "idOrdemServico", "idOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ImagensOS> ImagensOS {
            // Get-only child collection of ImagensOS, created once on first read.
            get {
                if ((this._imagensOS == null)) {
                    // Wires FilterImagensOS, AttachImagensOS and DetachImagensOS into the
                    // collection, so membership follows the child's idOS.
                    this._imagensOS = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ImagensOS>(this, "ImagensOS", this.FilterImagensOS, this.AttachImagensOS, this.DetachImagensOS);
                }
                return this._imagensOS;
            }
        }
        
        private EntityCollection<ImagensOS> _imagensOS;
        
        private bool FilterImagensOS(ImagensOS entity) {
            // The child-side key is idOS, not idOrdemServico, as the AssociationAttribute
            // declares: an ImagensOS with idOS 9 belongs to the order whose idOrdemServico is 9.
            return (entity.idOS == this.idOrdemServico);
        }
        
        private void AttachImagensOS(ImagensOS entity) {
            // Called when an ImagensOS is added; sets its OrdemServico reference to this order.
            entity.OrdemServico = this;
        }
        
        private void DetachImagensOS(ImagensOS entity) {
            // Called when an ImagensOS is removed; clears its OrdemServico reference.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets or sets the 'lixo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool lixo {
            get {
                return this._lixo;
            }
            set {
                // A stored flag only; nothing in this class filters or hides the entity based on
                // it.
                if ((this._lixo != value)) {
                    this.RaiseDataMemberChanging("lixo");
                    this.ValidateProperty("lixo", value);
                    this._lixo = value;
                    this.RaiseDataMemberChanged("lixo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'logAcoes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string logAcoes {
            get {
                return this._logAcoes;
            }
            set {
                // Unbounded text with no StringLength; each assignment replaces the whole value
                // rather than appending.
                if ((this._logAcoes != value)) {
                    this.RaiseDataMemberChanging("logAcoes");
                    this.ValidateProperty("logAcoes", value);
                    this._logAcoes = value;
                    this.RaiseDataMemberChanged("logAcoes");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'logradouro' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string logradouro {
            get {
                return this._logradouro;
            }
            set {
                // 60-character cap, checked in ValidateProperty before storage.
                if ((this._logradouro != value)) {
                    this.RaiseDataMemberChanging("logradouro");
                    this.ValidateProperty("logradouro", value);
                    this._logradouro = value;
                    this.RaiseDataMemberChanged("logradouro");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'logradouroRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string logradouroRef {
            get {
                return this._logradouroRef;
            }
            set {
                // Same 60-character cap as logradouro, validated on its own.
                if ((this._logradouroRef != value)) {
                    this.RaiseDataMemberChanging("logradouroRef");
                    this.ValidateProperty("logradouroRef", value);
                    this._logradouroRef = value;
                    this.RaiseDataMemberChanged("logradouroRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'manutencao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool manutencao {
            get {
                return this._manutencao;
            }
            set {
                // Tracked like the other flags, starting false.
                if ((this._manutencao != value)) {
                    this.RaiseDataMemberChanging("manutencao");
                    this.ValidateProperty("manutencao", value);
                    this._manutencao = value;
                    this.RaiseDataMemberChanged("manutencao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'motivoCancelamento' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string motivoCancelamento {
            get {
                return this._motivoCancelamento;
            }
            set {
                // No length attribute, and nothing requires it when any status changes; it may
                // stay null.
                if ((this._motivoCancelamento != value)) {
                    this.RaiseDataMemberChanging("motivoCancelamento");
                    this.ValidateProperty("motivoCancelamento", value);
                    this._motivoCancelamento = value;
                    this.RaiseDataMemberChanged("motivoCancelamento");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'MovimentoContaPessoa' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_MovimentoContaPessoa", "idOrdemServico", "idOrdemServico")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            // Get-only collection of MovimentoContaPessoa, created on first access with its filter
            // and callbacks.
            get {
                if ((this._movimentoContaPessoa == null)) {
                    // The attach and detach actions passed here run on Add and Remove, keeping
                    // each child's OrdemServico reference in step with the collection.
                    this._movimentoContaPessoa = new global::System.ServiceModel.DomainServices.Client.EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity) {
            // Membership is by child idOrdemServico equal to this order's key.
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            // On Add, the child's OrdemServico is pointed at this order.
            entity.OrdemServico = this;
        }
        
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            // On Remove, the child's OrdemServico is set to null.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets or sets the 'Municipios' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Municipios_OrdemServico", "codigoMunicipio", "codigoMunicipio", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Municipios Municipios {
            // First of two Municipios associations; this one uses codigoMunicipio, while
            // Municipios1 uses codigoMunicipioRef.
            get {
                if ((this._municipios == null)) {
                    this._municipios = new global::System.ServiceModel.DomainServices.Client.EntityRef<Municipios>(this, "Municipios", this.FilterMunicipios);
                }
                return this._municipios.Entity;
            }
            set {
                // The current Municipios comes through the getter, which also creates _municipios
                // if needed.
                Municipios previous = this.Municipios;
                if ((previous != value)) {
                    this.ValidateProperty("Municipios", value);
                    if ((previous != null)) {
                        this._municipios.Entity = null;
                        // The old Municipios's OrdemServico collection loses this order;
                        // Municipios1 uses OrdemServico1 instead, so the two inverse collections
                        // stay separate.
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the string key through codigoMunicipio, so its 7-character
                        // StringLength and change notifications apply.
                        this.codigoMunicipio = value.codigoMunicipio;
                    }
                    else {
                        // Clearing writes null, not an empty string, so FilterMunicipios then
                        // matches no Municipios with a non-null code.
                        this.codigoMunicipio = null;
                    }
                    this._municipios.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios");
                }
            }
        }
        
        private EntityRef<Municipios> _municipios;
        
        private bool FilterMunicipios(Municipios entity) {
            // String == is ordinal and case-sensitive, so codes must match exactly, including case
            // and any padding.
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        /// <summary>
        /// Gets or sets the 'Municipios1' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Municipios_OrdemServico1", "codigoMunicipioRef", "codigoMunicipio", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Municipios Municipios1 {
            // Second association to Municipios, keyed by codigoMunicipioRef and tracked in the
            // other side's OrdemServico1 collection.
            get {
                if ((this._municipios1 == null)) {
                    this._municipios1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<Municipios>(this, "Municipios1", this.FilterMunicipios1);
                }
                return this._municipios1.Entity;
            }
            set {
                Municipios previous = this.Municipios1;
                if ((previous != value)) {
                    this.ValidateProperty("Municipios1", value);
                    if ((previous != null)) {
                        this._municipios1.Entity = null;
                        // Removal goes to OrdemServico1 on the previous Municipios, not
                        // OrdemServico, matching this association's inverse.
                        previous.OrdemServico1.Remove(this);
                    }
                    if ((value != null)) {
                        // The other side's codigoMunicipio becomes this order's
                        // codigoMunicipioRef.
                        this.codigoMunicipioRef = value.codigoMunicipio;
                    }
                    else {
                        // Null clears the Ref key without touching codigoMunicipio or Municipios.
                        this.codigoMunicipioRef = null;
                    }
                    this._municipios1.Entity = value;
                    if ((value != null)) {
                        // Adds this order to OrdemServico1 on the new Municipios; one Municipios
                        // can hold the order in both inverse collections if both codes name it.
                        value.OrdemServico1.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios1");
                }
            }
        }
        
        private EntityRef<Municipios> _municipios1;
        
        private bool FilterMunicipios1(Municipios entity) {
            // Compares the other entity's codigoMunicipio with codigoMunicipioRef using ordinal
            // string equality.
            return (entity.codigoMunicipio == this.codigoMunicipioRef);
        }
        
        /// <summary>
        /// Gets or sets the 'numero' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string numero {
            get {
                return this._numero;
            }
            set {
                // A string capped at 60 characters, so values such as "12A" or "s/n" are accepted;
                // no numeric check is applied.
                if ((this._numero != value)) {
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'numeroFotos' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> numeroFotos {
            get {
                return this._numeroFotos;
            }
            set {
                // Nullable int with no range check; negative counts pass validation.
                if ((this._numeroFotos != value)) {
                    this.RaiseDataMemberChanging("numeroFotos");
                    this.ValidateProperty("numeroFotos", value);
                    this._numeroFotos = value;
                    this.RaiseDataMemberChanged("numeroFotos");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'numeroRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string numeroRef {
            get {
                return this._numeroRef;
            }
            set {
                // Same 60-character limit as numero, stored independently.
                if ((this._numeroRef != value)) {
                    this.RaiseDataMemberChanging("numeroRef");
                    this.ValidateProperty("numeroRef", value);
                    this._numeroRef = value;
                    this.RaiseDataMemberChanged("numeroRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'observacao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                // Unbounded text, tracked and validated only as a plain DataMember.
                if ((this._observacao != value)) {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'obsInterna' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obsInterna {
            get {
                return this._obsInterna;
            }
            set {
                // No length limit; independent of observacao and obsSatisfacao.
                if ((this._obsInterna != value)) {
                    this.RaiseDataMemberChanging("obsInterna");
                    this.ValidateProperty("obsInterna", value);
                    this._obsInterna = value;
                    this.RaiseDataMemberChanged("obsInterna");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'obsSatisfacao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string obsSatisfacao {
            get {
                return this._obsSatisfacao;
            }
            set {
                // Not linked to SatisfacaoOrdemServico by any code here; either can be set without
                // the other.
                if ((this._obsSatisfacao != value)) {
                    this.RaiseDataMemberChanging("obsSatisfacao");
                    this.ValidateProperty("obsSatisfacao", value);
                    this._obsSatisfacao = value;
                    this.RaiseDataMemberChanged("obsSatisfacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'operador' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string operador {
            get {
                return this._operador;
            }
            set {
                // 200-character cap; 201 characters fail in ValidateProperty.
                if ((this._operador != value)) {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'PagamentoOrdemServico' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_PagamentoOrdemServico", "idOrdemServico", "idOrdemServico")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico {
            // Get-only PagamentoOrdemServico collection, built once with its filter and attach and
            // detach callbacks.
            get {
                if ((this._pagamentoOrdemServico == null)) {
                    this._pagamentoOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentoOrdemServico>(this, "PagamentoOrdemServico", this.FilterPagamentoOrdemServico, this.AttachPagamentoOrdemServico, this.DetachPagamentoOrdemServico);
                }
                return this._pagamentoOrdemServico;
            }
        }
        
        private EntityCollection<PagamentoOrdemServico> _pagamentoOrdemServico;
        
        private bool FilterPagamentoOrdemServico(PagamentoOrdemServico entity) {
            // Includes each loaded PagamentoOrdemServico whose idOrdemServico equals this order's
            // key.
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private void AttachPagamentoOrdemServico(PagamentoOrdemServico entity) {
            // On Add, sets the child's OrdemServico to this order.
            entity.OrdemServico = this;
        }
        
        private void DetachPagamentoOrdemServico(PagamentoOrdemServico entity) {
            // On Remove, clears the child's OrdemServico.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets or sets the 'pagamentoParcial' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool pagamentoParcial {
            get {
                return this._pagamentoParcial;
            }
            set {
                // A stored flag; no code here compares payment totals against valor to set or
                // check it.
                if ((this._pagamentoParcial != value)) {
                    this.RaiseDataMemberChanging("pagamentoParcial");
                    this.ValidateProperty("pagamentoParcial", value);
                    this._pagamentoParcial = value;
                    this.RaiseDataMemberChanged("pagamentoParcial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'parcelas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> parcelas {
            get {
                return this._parcelas;
            }
            set {
                // Nullable int with no range attribute, so 0 or negative counts are accepted on
                // the client.
                if ((this._parcelas != value)) {
                    this.RaiseDataMemberChanging("parcelas");
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("parcelas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Pessoa' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_OrdemServico", "idPessoaRecebeu", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa {
            // First of three Pessoa associations; this one uses idPessoaRecebeu and the other
            // side's OrdemServico collection.
            get {
                if ((this._pessoa == null)) {
                    this._pessoa = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set {
                // The getter call creates _pessoa if it is still null and returns the Pessoa now
                // linked.
                Pessoa previous = this.Pessoa;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null)) {
                        this._pessoa.Entity = null;
                        // Only OrdemServico on the old Pessoa is touched; Pessoa1 and Pessoa2 use
                        // OrdemServico1 and OrdemServico2.
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // Example: linking a Pessoa with idPessoa 40 sets idPessoaRecebeu to 40,
                        // leaving idDestinatario and idAnalistaInicial as they were.
                        this.idPessoaRecebeu = value.idPessoa;
                    }
                    else {
                        this.idPessoaRecebeu = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        private EntityRef<Pessoa> _pessoa;
        
        private bool FilterPessoa(Pessoa entity) {
            // Matches the other entity's idPessoa against idPessoaRecebeu with lifted equality.
            return entity.idPessoa == this.idPessoaRecebeu;
        }
        
        /// <summary>
        /// Gets or sets the 'Pessoa1' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_OrdemServico1", "idDestinatario", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa1 {
            get {
                if ((this._pessoa1 == null)) {
                    this._pessoa1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa1", this.FilterPessoa1);
                }
                return this._pessoa1.Entity;
            }
            set {
                // Second Pessoa association, keyed by idDestinatario and paired with OrdemServico1
                // on the other side.
                Pessoa previous = this.Pessoa1;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previous != null)) {
                        this._pessoa1.Entity = null;
                        // The previous Pessoa's OrdemServico1, not OrdemServico, loses this order.
                        previous.OrdemServico1.Remove(this);
                    }
                    if ((value != null)) {
                        // The same Pessoa may be linked here and through Pessoa or Pessoa2 at
                        // once; each association writes only its own key.
                        this.idDestinatario = value.idPessoa;
                    }
                    else {
                        this.idDestinatario = default(Nullable<int>);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        
        private EntityRef<Pessoa> _pessoa1;
        
        private bool FilterPessoa1(Pessoa entity) {
            // Resolves Pessoa1 by comparing idPessoa with idDestinatario.
            return entity.idPessoa == this.idDestinatario;
        }
        
        /// <summary>
        /// Gets or sets the 'Pessoa2' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_OrdemServico2", "idAnalistaInicial", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa2 {
            get {
                if ((this._pessoa2 == null)) {
                    this._pessoa2 = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            set {
                // Third Pessoa association, keyed by idAnalistaInicial and paired with
                // OrdemServico2.
                Pessoa previous = this.Pessoa2;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previous != null)) {
                        this._pessoa2.Entity = null;
                        // Detaches from OrdemServico2 on the previous Pessoa, keeping this link
                        // separate from the other two.
                        previous.OrdemServico2.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies idPessoa into idAnalistaInicial through its property, so
                        // RoundtripOriginal tracking and notifications apply.
                        this.idAnalistaInicial = value.idPessoa;
                    }
                    else {
                        this.idAnalistaInicial = default(Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        
        private EntityRef<Pessoa> _pessoa2;
        
        private bool FilterPessoa2(Pessoa entity) {
            // Resolves Pessoa2 by comparing idPessoa with idAnalistaInicial.
            return entity.idPessoa == this.idAnalistaInicial;
        }
        
        /// <summary>
        /// Gets or sets the 'pessoaContato' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string pessoaContato {
            get {
                return this._pessoaContato;
            }
            set {
                // Capped at 200 characters; unrelated to the Pessoa associations, since it is
                // plain text.
                if ((this._pessoaContato != value)) {
                    this.RaiseDataMemberChanging("pessoaContato");
                    this.ValidateProperty("pessoaContato", value);
                    this._pessoaContato = value;
                    this.RaiseDataMemberChanged("pessoaContato");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'PessoasOrdemServico' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_PessoasOrdemServico", "idOrdemServico", "idOrdemServico")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<PessoasOrdemServico> PessoasOrdemServico {
            // Get-only PessoasOrdemServico collection, lazily created with filter, attach and
            // detach callbacks.
            get {
                if ((this._pessoasOrdemServico == null)) {
                    this._pessoasOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PessoasOrdemServico>(this, "PessoasOrdemServico", this.FilterPessoasOrdemServico, this.AttachPessoasOrdemServico, this.DetachPessoasOrdemServico);
                }
                return this._pessoasOrdemServico;
            }
        }
        
        private EntityCollection<PessoasOrdemServico> _pessoasOrdemServico;
        
        private bool FilterPessoasOrdemServico(PessoasOrdemServico entity) {
            // Membership test: child idOrdemServico equals this order's key.
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private void AttachPessoasOrdemServico(PessoasOrdemServico entity) {
            // On Add, points the child's OrdemServico at this order.
            entity.OrdemServico = this;
        }
        
        private void DetachPessoasOrdemServico(PessoasOrdemServico entity) {
            // On Remove, clears the child's OrdemServico.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets or sets the 'pontoReferencia' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string pontoReferencia {
            get {
                return this._pontoReferencia;
            }
            set {
                // 200-character cap, validated before the value is stored.
                if ((this._pontoReferencia != value)) {
                    this.RaiseDataMemberChanging("pontoReferencia");
                    this.ValidateProperty("pontoReferencia", value);
                    this._pontoReferencia = value;
                    this.RaiseDataMemberChanged("pontoReferencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pontoReferenciaRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string pontoReferenciaRef {
            get {
                return this._pontoReferenciaRef;
            }
            set {
                // Same cap as pontoReferencia, stored independently.
                if ((this._pontoReferenciaRef != value)) {
                    this.RaiseDataMemberChanging("pontoReferenciaRef");
                    this.ValidateProperty("pontoReferenciaRef", value);
                    this._pontoReferenciaRef = value;
                    this.RaiseDataMemberChanged("pontoReferenciaRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pontuacao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> pontuacao {
            get {
                return this._pontuacao;
            }
            set {
                // Nullable int with no range attribute; any integer or null passes.
                if ((this._pontuacao != value)) {
                    this.RaiseDataMemberChanging("pontuacao");
                    this.ValidateProperty("pontuacao", value);
                    this._pontuacao = value;
                    this.RaiseDataMemberChanged("pontuacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazo {
            get {
                return this._prazo;
            }
            set {
                // No unit or range is enforced here; the value is stored as given, and no date is
                // computed from it.
                if ((this._prazo != value)) {
                    this.RaiseDataMemberChanging("prazo");
                    this.ValidateProperty("prazo", value);
                    this._prazo = value;
                    this.RaiseDataMemberChanged("prazo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef1 {
            get {
                return this._prazoRef1;
            }
            set {
                // First of ten prazoRef slots; none of them updates a dataRef date in this class.
                if ((this._prazoRef1 != value)) {
                    this.RaiseDataMemberChanging("prazoRef1");
                    this.ValidateProperty("prazoRef1", value);
                    this._prazoRef1 = value;
                    this.RaiseDataMemberChanged("prazoRef1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef10' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef10 {
            get {
                return this._prazoRef10;
            }
            set {
                // Serialized in alphabetical member order like dataExec10, regardless of where it
                // sits here.
                if ((this._prazoRef10 != value)) {
                    this.RaiseDataMemberChanging("prazoRef10");
                    this.ValidateProperty("prazoRef10", value);
                    this._prazoRef10 = value;
                    this.RaiseDataMemberChanged("prazoRef10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef2 {
            get {
                return this._prazoRef2;
            }
            set {
                // Stored independently of prazoRef1 and prazoRef3.
                if ((this._prazoRef2 != value)) {
                    this.RaiseDataMemberChanging("prazoRef2");
                    this.ValidateProperty("prazoRef2", value);
                    this._prazoRef2 = value;
                    this.RaiseDataMemberChanged("prazoRef2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef3 {
            get {
                return this._prazoRef3;
            }
            set {
                // Null and a number differ under the lifted comparison, so clearing it raises
                // notifications.
                if ((this._prazoRef3 != value)) {
                    this.RaiseDataMemberChanging("prazoRef3");
                    this.ValidateProperty("prazoRef3", value);
                    this._prazoRef3 = value;
                    this.RaiseDataMemberChanged("prazoRef3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef4 {
            get {
                return this._prazoRef4;
            }
            set {
                // No Range attribute, so negative values pass validation.
                if ((this._prazoRef4 != value)) {
                    this.RaiseDataMemberChanging("prazoRef4");
                    this.ValidateProperty("prazoRef4", value);
                    this._prazoRef4 = value;
                    this.RaiseDataMemberChanged("prazoRef4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef5 {
            get {
                return this._prazoRef5;
            }
            set {
                // Tracked and validated like every scalar; no cross-field rule applies.
                if ((this._prazoRef5 != value)) {
                    this.RaiseDataMemberChanging("prazoRef5");
                    this.ValidateProperty("prazoRef5", value);
                    this._prazoRef5 = value;
                    this.RaiseDataMemberChanged("prazoRef5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef6' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef6 {
            get {
                return this._prazoRef6;
            }
            set {
                // Not read by any other member of this class.
                if ((this._prazoRef6 != value)) {
                    this.RaiseDataMemberChanging("prazoRef6");
                    this.ValidateProperty("prazoRef6", value);
                    this._prazoRef6 = value;
                    this.RaiseDataMemberChanged("prazoRef6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef7' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef7 {
            get {
                return this._prazoRef7;
            }
            set {
                // Setting the same number again raises nothing.
                if ((this._prazoRef7 != value)) {
                    this.RaiseDataMemberChanging("prazoRef7");
                    this.ValidateProperty("prazoRef7", value);
                    this._prazoRef7 = value;
                    this.RaiseDataMemberChanged("prazoRef7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef8' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef8 {
            get {
                return this._prazoRef8;
            }
            set {
                // Independent slot; nothing keeps the series ordered or contiguous.
                if ((this._prazoRef8 != value)) {
                    this.RaiseDataMemberChanging("prazoRef8");
                    this.ValidateProperty("prazoRef8", value);
                    this._prazoRef8 = value;
                    this.RaiseDataMemberChanged("prazoRef8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef9' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> prazoRef9 {
            get {
                return this._prazoRef9;
            }
            set {
                // Last numbered slot in value, stored on its own like the rest.
                if ((this._prazoRef9 != value)) {
                    this.RaiseDataMemberChanging("prazoRef9");
                    this.ValidateProperty("prazoRef9", value);
                    this._prazoRef9 = value;
                    this.RaiseDataMemberChanged("prazoRef9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PreVendas' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PreVendas_OrdemServico", "idPreVendas", "idPreVendas", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public PreVendas PreVendas {
            // Lazily creates the PreVendas reference, whose key type is long rather than int.
            get {
                if ((this._preVendas == null)) {
                    this._preVendas = new global::System.ServiceModel.DomainServices.Client.EntityRef<PreVendas>(this, "PreVendas", this.FilterPreVendas);
                }
                return this._preVendas.Entity;
            }
            set {
                // The getter call ensures _preVendas exists before the setter writes Entity.
                PreVendas previous = this.PreVendas;
                if ((previous != value)) {
                    this.ValidateProperty("PreVendas", value);
                    if ((previous != null)) {
                        this._preVendas.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the long key from the linked PreVendas into idPreVendas.
                        this.idPreVendas = value.idPreVendas;
                    }
                    else {
                        // default(Nullable<long>) is null, so clearing leaves idPreVendas empty.
                        this.idPreVendas = default(Nullable<long>);
                    }
                    this._preVendas.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("PreVendas");
                }
            }
        }
        
        private EntityRef<PreVendas> _preVendas;
        
        private bool FilterPreVendas(PreVendas entity) {
            // Compares long keys with lifted equality; a null idPreVendas matches no PreVendas
            // with a value.
            return entity.idPreVendas == this.idPreVendas;
        }
        
        /// <summary>
        /// Gets the 'ProdutosOrdemServico' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_ProdutosOrdemServico", "idOrdemServico", "idOrdemServico")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ProdutosOrdemServico> ProdutosOrdemServico {
            // Get-only ProdutosOrdemServico collection built once with its filter and callbacks.
            get {
                if ((this._produtosOrdemServico == null)) {
                    this._produtosOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosOrdemServico>(this, "ProdutosOrdemServico", this.FilterProdutosOrdemServico, this.AttachProdutosOrdemServico, this.DetachProdutosOrdemServico);
                }
                return this._produtosOrdemServico;
            }
        }
        
        private EntityCollection<ProdutosOrdemServico> _produtosOrdemServico;
        
        private bool FilterProdutosOrdemServico(ProdutosOrdemServico entity) {
            // A ProdutosOrdemServico belongs when its idOrdemServico equals this key.
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private void AttachProdutosOrdemServico(ProdutosOrdemServico entity) {
            // Called on Add; sets the child's OrdemServico to this order.
            entity.OrdemServico = this;
        }
        
        private void DetachProdutosOrdemServico(ProdutosOrdemServico entity) {
            // Called on Remove; clears the child's OrdemServico.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets the 'ProdutosReservados' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_ProdutosReservados", "idOrdemServico", "idOrdemServico")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ProdutosReservados> ProdutosReservados {
            // Get-only ProdutosReservados collection, created on first access.
            get {
                if ((this._produtosReservados == null)) {
                    this._produtosReservados = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosReservados>(this, "ProdutosReservados", this.FilterProdutosReservados, this.AttachProdutosReservados, this.DetachProdutosReservados);
                }
                return this._produtosReservados;
            }
        }
        
        private EntityCollection<ProdutosReservados> _produtosReservados;
        
        private bool FilterProdutosReservados(ProdutosReservados entity) {
            // Membership is by idOrdemServico, as with the other child collections here.
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private void AttachProdutosReservados(ProdutosReservados entity) {
            // Called on Add to point the reserved item's OrdemServico at this order.
            entity.OrdemServico = this;
        }
        
        private void DetachProdutosReservados(ProdutosReservados entity) {
            // Called on Remove to clear the reserved item's OrdemServico.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets or sets the 'quantEntrada' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> quantEntrada {
            get {
                return this._quantEntrada;
            }
            set {
                // Nullable int; no check ties it to valorEntrada.
                if ((this._quantEntrada != value)) {
                    this.RaiseDataMemberChanging("quantEntrada");
                    this.ValidateProperty("quantEntrada", value);
                    this._quantEntrada = value;
                    this.RaiseDataMemberChanged("quantEntrada");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'reunioes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> reunioes {
            get {
                return this._reunioes;
            }
            set {
                // Nullable int, with no range rule on the client.
                if ((this._reunioes != value)) {
                    this.RaiseDataMemberChanging("reunioes");
                    this.ValidateProperty("reunioes", value);
                    this._reunioes = value;
                    this.RaiseDataMemberChanged("reunioes");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SatisfacaoOrdemServico' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SatisfacaoOrdemServico_OrdemServico", "idSatisfacaoOrdemServico", "idSatisfacaoOrdemServico", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public SatisfacaoOrdemServico SatisfacaoOrdemServico {
            // SatisfacaoOrdemServico is created lazily and resolved by idSatisfacaoOrdemServico.
            get {
                if ((this._satisfacaoOrdemServico == null)) {
                    this._satisfacaoOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityRef<SatisfacaoOrdemServico>(this, "SatisfacaoOrdemServico", this.FilterSatisfacaoOrdemServico);
                }
                return this._satisfacaoOrdemServico.Entity;
            }
            set {
                SatisfacaoOrdemServico previous = this.SatisfacaoOrdemServico;
                if ((previous != value)) {
                    this.ValidateProperty("SatisfacaoOrdemServico", value);
                    if ((previous != null)) {
                        this._satisfacaoOrdemServico.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // The key follows the linked entity, and null clears it; obsSatisfacao and
                        // pontuacao are not touched.
                        this.idSatisfacaoOrdemServico = value.idSatisfacaoOrdemServico;
                    }
                    else {
                        this.idSatisfacaoOrdemServico = default(Nullable<int>);
                    }
                    this._satisfacaoOrdemServico.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("SatisfacaoOrdemServico");
                }
            }
        }
        
        private EntityRef<SatisfacaoOrdemServico> _satisfacaoOrdemServico;
        
        private bool FilterSatisfacaoOrdemServico(SatisfacaoOrdemServico entity) {
            // Lifted equality on idSatisfacaoOrdemServico selects the related entity.
            return entity.idSatisfacaoOrdemServico == this.idSatisfacaoOrdemServico;
        }
        
        /// <summary>
        /// Gets the 'ServicosOrdemServico' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_ServicosOrdemServico", "idOrdemServico", "idOrdemServico")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ServicosOrdemServico> ServicosOrdemServico {
            // Get-only ServicosOrdemServico collection; callers add and remove items rather than
            // replacing it.
            get {
                if ((this._servicosOrdemServico == null)) {
                    this._servicosOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ServicosOrdemServico>(this, "ServicosOrdemServico", this.FilterServicosOrdemServico, this.AttachServicosOrdemServico, this.DetachServicosOrdemServico);
                }
                return this._servicosOrdemServico;
            }
        }
        
        private EntityCollection<ServicosOrdemServico> _servicosOrdemServico;
        
        private bool FilterServicosOrdemServico(ServicosOrdemServico entity) {
            // Includes each ServicosOrdemServico whose idOrdemServico matches this order.
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private void AttachServicosOrdemServico(ServicosOrdemServico entity) {
            // On Add, sets the child's OrdemServico to this order.
            entity.OrdemServico = this;
        }
        
        private void DetachServicosOrdemServico(ServicosOrdemServico entity) {
            // On Remove, clears the child's OrdemServico.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets the 'SolucoesOrdemServico' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServico_SolucoesOrdemServico", "idOrdemServico", "idOrdemServico")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<SolucoesOrdemServico> SolucoesOrdemServico {
            // Get-only SolucoesOrdemServico collection, created once on first read.
            get {
                if ((this._solucoesOrdemServico == null)) {
                    this._solucoesOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityCollection<SolucoesOrdemServico>(this, "SolucoesOrdemServico", this.FilterSolucoesOrdemServico, this.AttachSolucoesOrdemServico, this.DetachSolucoesOrdemServico);
                }
                return this._solucoesOrdemServico;
            }
        }
        
        private EntityCollection<SolucoesOrdemServico> _solucoesOrdemServico;
        
        private bool FilterSolucoesOrdemServico(SolucoesOrdemServico entity) {
            // Membership is by child idOrdemServico equal to this order's key.
            return (entity.idOrdemServico == this.idOrdemServico);
        }
        
        private void AttachSolucoesOrdemServico(SolucoesOrdemServico entity) {
            // On Add, sets the child's OrdemServico reference.
            entity.OrdemServico = this;
        }
        
        private void DetachSolucoesOrdemServico(SolucoesOrdemServico entity) {
            // On Remove, clears the child's OrdemServico reference.
            entity.OrdemServico = null;
        }
        
        /// <summary>
        /// Gets or sets the 'status1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status1 {
            get {
                return this._status1;
            }
            set {
                // First of ten independent flags; none is derived from idStatusOrdemServico.
                if ((this._status1 != value)) {
                    this.RaiseDataMemberChanging("status1");
                    this.ValidateProperty("status1", value);
                    this._status1 = value;
                    this.RaiseDataMemberChanged("status1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status10' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status10 {
            get {
                return this._status10;
            }
            set {
                // Placed among the members like dataExec10 and prazoRef10, with no effect on
                // behavior.
                if ((this._status10 != value)) {
                    this.RaiseDataMemberChanging("status10");
                    this.ValidateProperty("status10", value);
                    this._status10 = value;
                    this.RaiseDataMemberChanged("status10");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status2 {
            get {
                return this._status2;
            }
            set {
                // Changing it raises notifications only for status2; no other flag is touched.
                if ((this._status2 != value)) {
                    this.RaiseDataMemberChanging("status2");
                    this.ValidateProperty("status2", value);
                    this._status2 = value;
                    this.RaiseDataMemberChanged("status2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status3 {
            get {
                return this._status3;
            }
            set {
                // Independent flag, starting false.
                if ((this._status3 != value)) {
                    this.RaiseDataMemberChanging("status3");
                    this.ValidateProperty("status3", value);
                    this._status3 = value;
                    this.RaiseDataMemberChanged("status3");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status4 {
            get {
                return this._status4;
            }
            set {
                // Tracked the same way as the others in its series.
                if ((this._status4 != value)) {
                    this.RaiseDataMemberChanging("status4");
                    this.ValidateProperty("status4", value);
                    this._status4 = value;
                    this.RaiseDataMemberChanged("status4");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status5 {
            get {
                return this._status5;
            }
            set {
                // No rule here ties it to any date slot.
                if ((this._status5 != value)) {
                    this.RaiseDataMemberChanging("status5");
                    this.ValidateProperty("status5", value);
                    this._status5 = value;
                    this.RaiseDataMemberChanged("status5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status6' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status6 {
            get {
                return this._status6;
            }
            set {
                // Setting true when already true raises nothing.
                if ((this._status6 != value)) {
                    this.RaiseDataMemberChanging("status6");
                    this.ValidateProperty("status6", value);
                    this._status6 = value;
                    this.RaiseDataMemberChanged("status6");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status7' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status7 {
            get {
                return this._status7;
            }
            set {
                // Independent of status6 and status8.
                if ((this._status7 != value)) {
                    this.RaiseDataMemberChanging("status7");
                    this.ValidateProperty("status7", value);
                    this._status7 = value;
                    this.RaiseDataMemberChanged("status7");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status8' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status8 {
            get {
                return this._status8;
            }
            set {
                // A plain flag stored as given.
                if ((this._status8 != value)) {
                    this.RaiseDataMemberChanging("status8");
                    this.ValidateProperty("status8", value);
                    this._status8 = value;
                    this.RaiseDataMemberChanged("status8");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'status9' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool status9 {
            get {
                return this._status9;
            }
            set {
                // Ninth flag in the series, stored on its own.
                if ((this._status9 != value)) {
                    this.RaiseDataMemberChanging("status9");
                    this.ValidateProperty("status9", value);
                    this._status9 = value;
                    this.RaiseDataMemberChanged("status9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StatusOrdemServico' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("StatusOrdemServico_OrdemServico", "idStatusOrdemServico", "idStatusOrdemServico", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public StatusOrdemServico StatusOrdemServico {
            // Resolves StatusOrdemServico through the non-nullable idStatusOrdemServico key.
            get {
                if ((this._statusOrdemServico == null)) {
                    this._statusOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityRef<StatusOrdemServico>(this, "StatusOrdemServico", this.FilterStatusOrdemServico);
                }
                return this._statusOrdemServico.Entity;
            }
            set {
                // The getter call creates _statusOrdemServico if needed and supplies the current
                // entity for the comparison.
                StatusOrdemServico previous = this.StatusOrdemServico;
                if ((previous != value)) {
                    this.ValidateProperty("StatusOrdemServico", value);
                    if ((previous != null)) {
                        this._statusOrdemServico.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is taken from the linked StatusOrdemServico and written through
                        // the idStatusOrdemServico property.
                        this.idStatusOrdemServico = value.idStatusOrdemServico;
                    }
                    else {
                        // Because the key cannot be null, clearing stores default(int), which is
                        // 0, not an empty value.
                        this.idStatusOrdemServico = default(int);
                    }
                    this._statusOrdemServico.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("StatusOrdemServico");
                }
            }
        }
        
        private EntityRef<StatusOrdemServico> _statusOrdemServico;
        
        private bool FilterStatusOrdemServico(StatusOrdemServico entity) {
            // Plain int equality: once the key is 0, this selects any StatusOrdemServico whose key
            // is 0.
            return entity.idStatusOrdemServico == this.idStatusOrdemServico;
        }
        
        /// <summary>
        /// Gets or sets the 'telefone' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string telefone {
            get {
                return this._telefone;
            }
            set {
                // 60-character cap, with no check on format or digits.
                if ((this._telefone != value)) {
                    this.RaiseDataMemberChanging("telefone");
                    this.ValidateProperty("telefone", value);
                    this._telefone = value;
                    this.RaiseDataMemberChanged("telefone");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TipoOS' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoOS_OrdemServico", "idTipoOS", "idTipoOS", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoOS TipoOS {
            // TipoOS is created lazily and matched through idTipoOS.
            get {
                if ((this._tipoOS == null)) {
                    this._tipoOS = new global::System.ServiceModel.DomainServices.Client.EntityRef<TipoOS>(this, "TipoOS", this.FilterTipoOS);
                }
                return this._tipoOS.Entity;
            }
            set {
                TipoOS previous = this.TipoOS;
                if ((previous != value)) {
                    this.ValidateProperty("TipoOS", value);
                    if ((previous != null)) {
                        this._tipoOS.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // The nullable key is copied from the linked TipoOS, or reset to null when
                        // clearing.
                        this.idTipoOS = value.idTipoOS;
                    }
                    else {
                        this.idTipoOS = default(Nullable<int>);
                    }
                    this._tipoOS.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("TipoOS");
                }
            }
        }
        
        private EntityRef<TipoOS> _tipoOS;
        
        private bool FilterTipoOS(TipoOS entity) {
            // Lifted equality on idTipoOS; null resolves to no TipoOS that has a key.
            return entity.idTipoOS == this.idTipoOS;
        }
        
        /// <summary>
        /// Gets or sets the 'UF' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("UF_OrdemServico", "codigoUF", "codigoUF", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public UF UF {
            // First of two UF associations; this one uses codigoUF and the other side's
            // OrdemServico collection.
            get {
                if ((this._uf == null)) {
                    this._uf = new global::System.ServiceModel.DomainServices.Client.EntityRef<UF>(this, "UF", this.FilterUF);
                }
                return this._uf.Entity;
            }
            set {
                UF previous = this.UF;
                if ((previous != value)) {
                    this.ValidateProperty("UF", value);
                    if ((previous != null)) {
                        this._uf.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the two-character code through codigoUF, so its StringLength(2)
                        // check runs.
                        this.codigoUF = value.codigoUF;
                    }
                    else {
                        // Clearing writes null to codigoUF, which StringLength accepts.
                        this.codigoUF = null;
                    }
                    this._uf.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        private EntityRef<UF> _uf;
        
        private bool FilterUF(UF entity) {
            // Ordinal, case-sensitive comparison: "AB" and "ab" do not match.
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Gets or sets the 'UF1' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("UF_OrdemServico1", "codigoUFRef", "codigoUF", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public UF UF1 {
            // Second UF association, keyed by codigoUFRef and tracked in OrdemServico1 on the
            // other side.
            get {
                if ((this._uf1 == null)) {
                    this._uf1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<UF>(this, "UF1", this.FilterUF1);
                }
                return this._uf1.Entity;
            }
            set {
                UF previous = this.UF1;
                if ((previous != value)) {
                    this.ValidateProperty("UF1", value);
                    if ((previous != null)) {
                        this._uf1.Entity = null;
                        // The previous UF's OrdemServico1 loses this order, leaving its
                        // OrdemServico collection alone.
                        previous.OrdemServico1.Remove(this);
                    }
                    if ((value != null)) {
                        // The other side's codigoUF becomes this order's codigoUFRef.
                        this.codigoUFRef = value.codigoUF;
                    }
                    else {
                        this.codigoUFRef = null;
                    }
                    this._uf1.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico1.Add(this);
                    }
                    this.RaisePropertyChanged("UF1");
                }
            }
        }
        
        private EntityRef<UF> _uf1;
        
        private bool FilterUF1(UF entity) {
            // Compares the other entity's codigoUF with codigoUFRef ordinally.
            return (entity.codigoUF == this.codigoUFRef);
        }
        
        /// <summary>
        /// Gets or sets the 'valor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor {
            get {
                return this._valor;
            }
            set {
                // valor is not computed from valorProd, valorServ or desconto in this class: with
                // valorProd 100, valorServ 50 and valor 120, nothing here corrects valor.
                if ((this._valor != value)) {
                    this.RaiseDataMemberChanging("valor");
                    this.ValidateProperty("valor", value);
                    this._valor = value;
                    this.RaiseDataMemberChanged("valor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valor2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> valor2 {
            get {
                return this._valor2;
            }
            set {
                // A nullable decimal whose null and 0 values differ; the lifted comparison treats
                // moving between them as a change.
                if ((this._valor2 != value)) {
                    this.RaiseDataMemberChanging("valor2");
                    this.ValidateProperty("valor2", value);
                    this._valor2 = value;
                    this.RaiseDataMemberChanged("valor2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valorEntrada' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorEntrada {
            get {
                return this._valorEntrada;
            }
            set {
                // As with desconto, 50.0 and 50.00 compare equal, so that assignment raises
                // nothing.
                if ((this._valorEntrada != value)) {
                    this.RaiseDataMemberChanging("valorEntrada");
                    this.ValidateProperty("valorEntrada", value);
                    this._valorEntrada = value;
                    this.RaiseDataMemberChanged("valorEntrada");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valorProd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorProd {
            get {
                return this._valorProd;
            }
            set {
                // Stored as assigned; ProdutosOrdemServico items are not summed into it here.
                if ((this._valorProd != value)) {
                    this.RaiseDataMemberChanging("valorProd");
                    this.ValidateProperty("valorProd", value);
                    this._valorProd = value;
                    this.RaiseDataMemberChanged("valorProd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valorServ' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorServ {
            get {
                return this._valorServ;
            }
            set {
                if ((this._valorServ != value)) {
                    this.RaiseDataMemberChanging("valorServ");
                    // No Range attribute is present, so a negative value passes this validation.
                    this.ValidateProperty("valorServ", value);
                    this._valorServ = value;
                    this.RaiseDataMemberChanged("valorServ");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Veiculos' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Veiculos_OrdemServico", "idVeiculos", "idVeiculos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Veiculos Veiculos {
            // Veiculos is created lazily and matched through idVeiculos.
            get {
                if ((this._veiculos == null)) {
                    this._veiculos = new global::System.ServiceModel.DomainServices.Client.EntityRef<Veiculos>(this, "Veiculos", this.FilterVeiculos);
                }
                return this._veiculos.Entity;
            }
            set {
                Veiculos previous = this.Veiculos;
                if ((previous != value)) {
                    this.ValidateProperty("Veiculos", value);
                    if ((previous != null)) {
                        this._veiculos.Entity = null;
                        previous.OrdemServico.Remove(this);
                    }
                    if ((value != null)) {
                        // The key follows the linked Veiculos, or null when the association is
                        // cleared.
                        this.idVeiculos = value.idVeiculos;
                    }
                    else {
                        this.idVeiculos = default(Nullable<int>);
                    }
                    this._veiculos.Entity = value;
                    if ((value != null)) {
                        value.OrdemServico.Add(this);
                    }
                    this.RaisePropertyChanged("Veiculos");
                }
            }
        }
        
        private EntityRef<Veiculos> _veiculos;
        
        private bool FilterVeiculos(Veiculos entity) {
            // Lifted equality on idVeiculos selects the related Veiculos.
            return entity.idVeiculos == this.idVeiculos;
        }
        
        /// <summary>
        /// Gets or sets the 'visitas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> visitas {
            get {
                return this._visitas;
            }
            set {
                // Nullable int with no range rule; not compared with visitasExtras.
                if ((this._visitas != value)) {
                    this.RaiseDataMemberChanging("visitas");
                    this.ValidateProperty("visitas", value);
                    this._visitas = value;
                    this.RaiseDataMemberChanged("visitas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'visitasExtras' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> visitasExtras {
            get {
                return this._visitasExtras;
            }
            set {
                // Stored independently of visitas; any integer or null passes validation.
                if ((this._visitasExtras != value)) {
                    this.RaiseDataMemberChanging("visitasExtras");
                    this.ValidateProperty("visitasExtras", value);
                    this._visitasExtras = value;
                    this.RaiseDataMemberChanged("visitasExtras");
                }
            }
        }

        /// <summary>
        /// Returns the key as this entity's identity for the base Entity. A new instance that has
        /// not been given a key yet still reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field directly, which gives the same result as the idOrdemServico getter
            // since that getter only returns the field.
            return this._idOrdemServico;
        }
    }
}
