/*
 * Defines OrdemServicoGenerica, a client-side WCF RIA Services entity. It holds one record's
 * scalar columns, its foreign-key references to other entities and its child collections. Each
 * scalar setter follows one order: return early if the value is unchanged, announce the coming
 * change, validate, store, then announce the change, so the Entity base class can track edits.
 * Each reference setter keeps three things in step: the foreign-key value on this entity, a lazily
 * created EntityRef, and the matching collection on the old and new related entity. Child
 * collections are built on first read with a key-matching filter plus attach and detach delegates
 * that set or clear each child's back-reference.
 */
using System;
using System.Windows;

namespace DraleRio.Models
{
    /// <summary>
    /// Sealed entity type. The DataContract namespace sets the XML namespace the
    /// DataContractSerializer reads and writes for this type. It has to agree with the namespace
    /// used for the same data on the service side, or serialized members will not map onto this
    /// class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class OrdemServicoGenerica : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backing EntityRef for the Animais reference. It stays null until the Animais getter
        /// first runs, and the setter reaches it only through that getter. It is built with
        /// FilterAnimais, so the related entity is the one whose idAnimais matches this entity's
        /// idAnimais.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Animais> _animais;
        
        /// <summary>
        /// Backing field for a plain column value. In this class each such field is assigned only
        /// inside its own property setter, which is where the change-tracking notifications are
        /// raised; writing the field from anywhere else would skip them.
        /// </summary>
        private string _bairro;

        /// <summary>
        /// The ...Ref fields (bairroRef, cepRef, codigoMunicipioRef, codigoUFRef, complementoRef,
        /// logradouroRef, numeroRef, pontoReferenciaRef, descricaoRef) form a second set of
        /// address-like columns beside the plain ones. codigoMunicipioRef and codigoUFRef also
        /// serve as the keys behind Municipios1 and UF1.
        /// </summary>
        private string _bairroRef;

        /// <summary>
        /// Boolean flags such as cancelada, externa, faturada, garantia, manutencao and
        /// pagamentoParcial default to false and cannot be null, so an entity that was never set
        /// reads as false rather than unknown.
        /// </summary>
        private bool _cancelada;

        private string _cep;

        private string _cepRef;

        /// <summary>
        /// String key shared by the codigoMunicipio data member and the Municipios reference. The
        /// reference setter writes it, and FilterMunicipios reads it.
        /// </summary>
        private string _codigoMunicipio;

        private string _codigoMunicipioRef;

        /// <summary>
        /// String key shared by the codigoUF data member and the UF reference, limited to two
        /// characters by the property's StringLength attribute.
        /// </summary>
        private string _codigoUF;

        private string _codigoUFRef;

        private string _complemento;

        private string _complementoRef;

        /// <summary>
        /// Backing EntityRef for CupomFiscalVenda. It is created on first access and resolved by
        /// comparing idCupomFiscalVenda on both sides.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<CupomFiscalVenda> _cupomFiscalVenda;

        /// <summary>
        /// Date fields are nullable, so any of them can stay unset. Their setters use the lifted !=
        /// operator, where two nulls count as equal and produce no notification.
        /// </summary>
        private global::System.Nullable<System.DateTime> _dataAbertura;

        private global::System.Nullable<System.DateTime> _dataAgendamento;

        private global::System.Nullable<System.DateTime> _dataConcluido;

        private global::System.Nullable<System.DateTime> _dataEntregue;

        private global::System.Nullable<System.DateTime> _dataNovaOS;

        /// <summary>
        /// dataRef1 through dataRef5 sit beside prazoRef1 through prazoRef5 as numbered sets. This
        /// class stores each one on its own and never derives one from another.
        /// </summary>
        private global::System.Nullable<System.DateTime> _dataRef1;

        private global::System.Nullable<System.DateTime> _dataRef2;

        private global::System.Nullable<System.DateTime> _dataRef3;

        private global::System.Nullable<System.DateTime> _dataRef4;

        private global::System.Nullable<System.DateTime> _dataRef5;

        /// <summary>
        /// The money fields desconto, valor, valorEntrada, valorProd and valorServ are non-nullable
        /// decimals that start at 0. valor2 is the only nullable money field here.
        /// </summary>
        private decimal _desconto;

        private string _descricao;

        private string _descricaoMais;

        private string _descricaoMais2;

        private string _descricaoOcorrencia;

        private string _descricaoRef;

        /// <summary>
        /// Backing EntityRef for Devices, resolved through idDevices by FilterDevices.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Devices> _devices;

        private global::System.ServiceModel.DomainServices.Client.EntityRef<Devolucoes> _devolucoes;

        /// <summary>
        /// Backing store for the DuplicatasRecebimento child collection. It stays null until the
        /// property is first read, then holds every loaded DuplicatasRecebimento whose
        /// idOrdemServicoGenerica equals this entity's key.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<DuplicatasRecebimento> _duplicatasRecebimento;

        private global::System.ServiceModel.DomainServices.Client.EntityRef<ECF> _ecf;

        private bool _externa;

        private bool _faturada;

        /// <summary>
        /// Backing EntityRef for FormaPagamento, resolved through idFormaPagamento.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamento> _formaPagamento;

        /// <summary>
        /// Backing EntityRef for Funcionarios. Unlike most references, its key on this side is
        /// idVendedor, not a field named after the related type.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Funcionarios> _funcionarios;

        private bool _garantia;

        /// <summary>
        /// Foreign-key ids are nullable ints, with idPreVendas as a nullable long, so null means no
        /// related entity. idStatusOrdemServico is the one plain int key; clearing its reference
        /// writes 0.
        /// </summary>
        private global::System.Nullable<int> _idAnalistaInicial;

        private global::System.Nullable<int> _idAnimais;

        private global::System.Nullable<int> _idCupomFiscalVenda;

        private global::System.Nullable<int> _idDestinatario;

        private global::System.Nullable<int> _idDevices;

        private global::System.Nullable<int> _idDevolucoes;

        private global::System.Nullable<int> _idECF;

        private string _identManual;

        private global::System.Nullable<int> _idFormaPagamento;

        private global::System.Nullable<int> _idObjetosProd;

        /// <summary>
        /// Primary key, generated by the database as an identity value. An entity created on the
        /// client holds the int default 0 here until a value is supplied, and GetIdentity returns
        /// this field as it stands.
        /// </summary>
        private int _idOrdemServicoGenerica;

        private global::System.Nullable<int> _idPessoaRecebeu;

        /// <summary>
        /// Nullable long, unlike the other id fields. The PreVendas setter clears it with
        /// default(long?), which is null.
        /// </summary>
        private global::System.Nullable<long> _idPreVendas;

        /// <summary>
        /// Nullable id with no association and no RoundtripOriginal attribute in this class. Its
        /// property is a plain data member only.
        /// </summary>
        private global::System.Nullable<int> _idRequisicao;

        private global::System.Nullable<int> _idSatisfacaoOrdemServico;

        /// <summary>
        /// Non-nullable key behind StatusOrdemServico. When that reference is set to null, this
        /// field becomes 0, not null.
        /// </summary>
        private int _idStatusOrdemServico;

        private global::System.Nullable<int> _idTipoOS;

        /// <summary>
        /// String identifier limited to 50 characters by its property's StringLength attribute. No
        /// association or filter in this class reads it.
        /// </summary>
        private string _idu;

        private global::System.Nullable<int> _idVeiculos;

        private global::System.Nullable<int> _idVendedor;

        /// <summary>
        /// Backing store for the ImagensOS collection. Its filter matches on the child's
        /// idOSGenerica; every other child collection here matches on idOrdemServicoGenerica.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ImagensOS> _imagensOS;

        /// <summary>
        /// Free-text log column with no StringLength attribute, so validation sets no length cap on
        /// it here.
        /// </summary>
        private string _logAcoes;

        private string _logradouro;

        private string _logradouroRef;

        private bool _manutencao;

        private string _marca;

        private string _modelo;

        private string _motivoCancelamento;
        
        /// <summary>
        /// Backing store for the MovimentoContaPessoa child collection. It is matched on the
        /// child's idOrdemServicoGenerica.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        
        /// <summary>
        /// Two EntityRefs point at Municipios. _municipios follows codigoMunicipio and uses the
        /// related entity's OrdemServicoGenerica collection. _municipios1, the next field, follows
        /// codigoMunicipioRef and uses OrdemServicoGenerica1.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Municipios> _municipios;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Municipios> _municipios1;

        private string _numero;

        /// <summary>
        /// Nullable count column. It is stored as given and never compared with the ImagensOS
        /// collection's size in this class.
        /// </summary>
        private global::System.Nullable<int> _numeroFotos;

        private string _numeroRef;

        private string _numeroSerie;

        /// <summary>
        /// Backing EntityRef for ObjetosProd, resolved through idObjetosProd.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ObjetosProd> _objetosProd;

        private string _observacao;

        private string _obsInterna;

        private string _obsSatisfacao;

        private string _operador;

        /// <summary>
        /// Backing store for the PagamentoOrdemServicoGenerica child collection.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentoOrdemServicoGenerica> _pagamentoOrdemServicoGenerica;

        private bool _pagamentoParcial;

        private global::System.Nullable<int> _parcelas;
        
        /// <summary>
        /// Three EntityRefs point at Pessoa, each through its own key. _pessoa uses idDestinatario,
        /// _pessoa1 uses idPessoaRecebeu and _pessoa2 uses idAnalistaInicial. They register this
        /// entity in OrdemServicoGenerica, OrdemServicoGenerica1 and OrdemServicoGenerica2 on the
        /// Pessoa side.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa> _pessoa;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa> _pessoa1;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa> _pessoa2;

        private string _pessoaContato;

        /// <summary>
        /// Backing store for the PessoasOrdemServicoGenerica child collection, matched on the
        /// child's idOrdemServicoGenerica.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<PessoasOrdemServicoGenerica> _pessoasOrdemServicoGenerica;

        private string _pontoReferencia;

        private string _pontoReferenciaRef;

        /// <summary>
        /// prazo and prazoRef1 through prazoRef5 are nullable ints stored without range checks in
        /// this class.
        /// </summary>
        private global::System.Nullable<int> _prazo;

        private global::System.Nullable<int> _prazoRef1;

        private global::System.Nullable<int> _prazoRef2;

        private global::System.Nullable<int> _prazoRef3;

        private global::System.Nullable<int> _prazoRef4;

        private global::System.Nullable<int> _prazoRef5;

        /// <summary>
        /// Backing EntityRef for PreVendas. Its key type is long, so its filter compares nullable
        /// longs.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PreVendas> _preVendas;

        /// <summary>
        /// Backing store for the ProdutosOrdemServicoGenerica child collection.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosOrdemServicoGenerica> _produtosOrdemServicoGenerica;

        /// <summary>
        /// Backing store for the ProdutosReservados child collection.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosReservados> _produtosReservados;

        /// <summary>
        /// Backing EntityRef for SatisfacaoOrdemServico, resolved through idSatisfacaoOrdemServico.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SatisfacaoOrdemServico> _satisfacaoOrdemServico;

        /// <summary>
        /// Backing stores for the ServicosOrdemServicoGenerica collection and, in the next field,
        /// the SolucoesOrdemServicoGenerica collection. Both match on the child's
        /// idOrdemServicoGenerica.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ServicosOrdemServicoGenerica> _servicosOrdemServicoGenerica;

        private global::System.ServiceModel.DomainServices.Client.EntityCollection<SolucoesOrdemServicoGenerica> _solucoesOrdemServicoGenerica;

        /// <summary>
        /// Backing EntityRef for StatusOrdemServico. Its key, idStatusOrdemServico, is the only
        /// non-nullable foreign key in this class.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<StatusOrdemServico> _statusOrdemServico;

        private string _telefone;

        /// <summary>
        /// Backing EntityRef for TipoOS, resolved through idTipoOS.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TipoOS> _tipoOS;

        /// <summary>
        /// Two EntityRefs point at UF. _uf follows codigoUF and _uf1 follows codigoUFRef, and both
        /// compare against the UF entity's codigoUF.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<UF> _uf;

        private global::System.ServiceModel.DomainServices.Client.EntityRef<UF> _uf1;

        private decimal _valor;

        /// <summary>
        /// Nullable money value. Unlike valor, it can hold "no value" as distinct from 0.
        /// </summary>
        private global::System.Nullable<decimal> _valor2;

        private decimal _valorEntrada;

        private decimal _valorProd;

        private decimal _valorServ;

        /// <summary>
        /// Backing EntityRef for Veiculos, resolved through idVeiculos.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Veiculos> _veiculos;

        private global::System.Nullable<int> _visitas;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public OrdemServicoGenerica()
        {
        }

        /// <summary>
        /// Gets or sets the 'Animais' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Animais_OrdemServicoGenerica", "idAnimais", "idAnimais", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Animais Animais
        {
            // Creates the EntityRef on first read, so code after this point never sees a null
            // _animais. The result is whatever entity the EntityRef resolves through
            // FilterAnimais, or null when none is found.
            get
            {
                if ((this._animais == null))
                {
                    // The name "Animais" passed here matches the property name, which the
                    // EntityRef uses to tie itself to this association's metadata.
                    this._animais = new global::System.ServiceModel.DomainServices.Client.EntityRef<Animais>(this, "Animais", this.FilterAnimais);
                }
                return this._animais.Entity;
            }
            // Setting the reference moves this entity from the old Animais entity's collection to
            // the new one's and rewrites idAnimais, so the key and both navigation directions
            // agree.
            set
            {
                // Reading through the property, not the field, also creates _animais when needed.
                // The _animais.Entity assignments below rely on that; without it the first write
                // could meet a null field.
                Animais previous = this.Animais;
                // Reference comparison: assigning the object already held does nothing at all,
                // including when the same assignment arrives again from the related side during
                // the Add or Remove calls below.
                if ((previous != value))
                {
                    // Validation runs before any field, key or collection below is touched.
                    // Anything it throws therefore leaves the old state in place.
                    this.ValidateProperty("Animais", value);
                    if ((previous != null))
                    {
                        // Clearing the link before calling Remove means this entity already
                        // reports no Animais while the old side updates its collection. A call
                        // back into this setter with null then finds nothing to change.
                        this._animais.Entity = null;
                        // Takes this entity out of the old Animais entity's OrdemServicoGenerica
                        // collection, so that entity stops listing it.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the related key into the foreign key. For example, an Animais
                        // with idAnimais 12 makes idAnimais 12 here, which is also the value
                        // FilterAnimais matches on. The write goes through the idAnimais setter,
                        // so the tracked change is raised there.
                        this.idAnimais = value.idAnimais;
                    }
                    else
                    {
                        // A null reference sets the foreign key to null, the default of int?,
                        // leaving nothing for FilterAnimais to match.
                        this.idAnimais = default(global::System.Nullable<int>);
                    }
                    // Stored after the key is written, so the key and the reference already agree
                    // when the new side's collection is updated.
                    this._animais.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new Animais entity's collection, so navigation
                        // works from both ends.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    // Reference properties are not data members, so only PropertyChanged is raised
                    // here. The change-tracked member is idAnimais, already announced by its own
                    // setter.
                    this.RaisePropertyChanged("Animais");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'bairro' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string bairro
        {
            get
            {
                return this._bairro;
            }
            // Setter pattern used by every plain data member in this class. For strings the !=
            // test is ordinal and case-sensitive, so "Centro" to "centro" counts as a change,
            // while assigning an equal string raises nothing.
            set
            {
                if ((this._bairro != value))
                {
                    // RaiseDataMemberChanging is called before the field is written so the Entity
                    // base sees the member as it was. RaiseDataMemberChanged, called after the
                    // write, lets the base record the edit and raise PropertyChanged.
                    this.RaiseDataMemberChanging("bairro");
                    // StringLength(60) is applied to the incoming value here, before it is stored.
                    // A 61-character bairro fails this check.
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
        public string bairroRef
        {
            get
            {
                return this._bairroRef;
            }
            set
            {
                // Same write sequence and 60-character limit as bairro. The two are separate
                // columns; writing one never changes the other.
                if ((this._bairroRef != value))
                {
                    this.RaiseDataMemberChanging("bairroRef");
                    this.ValidateProperty("bairroRef", value);
                    this._bairroRef = value;
                    this.RaiseDataMemberChanged("bairroRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'cancelada' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool cancelada
        {
            get
            {
                return this._cancelada;
            }
            set
            {
                // For bool the guard means setting true when it is already true raises nothing, so
                // repeatedly binding the same value does not mark the entity changed.
                if ((this._cancelada != value))
                {
                    this.RaiseDataMemberChanging("cancelada");
                    this.ValidateProperty("cancelada", value);
                    this._cancelada = value;
                    this.RaiseDataMemberChanged("cancelada");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'cep' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string cep
        {
            get
            {
                return this._cep;
            }
            set
            {
                // Going from null to "" counts as a change, because an empty string is not equal
                // to null under !=.
                if ((this._cep != value))
                {
                    this.RaiseDataMemberChanging("cep");
                    // Checked against StringLength(50) before it is stored.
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
        public string cepRef
        {
            get
            {
                return this._cepRef;
            }
            set
            {
                if ((this._cepRef != value))
                {
                    this.RaiseDataMemberChanging("cepRef");
                    // Same 50-character limit as cep, applied to the separate cepRef column.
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
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(7)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string codigoMunicipio
        {
            get
            {
                return this._codigoMunicipio;
            }
            set
            {
                // codigoMunicipio is both its own data member and the key of the Municipios
                // reference. Writing it here changes only this string; the Municipios setter is
                // the path that also moves this entity between Municipios collections.
                if ((this._codigoMunicipio != value))
                {
                    this.RaiseDataMemberChanging("codigoMunicipio");
                    // StringLength(7) rejects codes of eight or more characters. RoundtripOriginal
                    // on this property means its value from before any edits is sent back along
                    // with updates.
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
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(7)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string codigoMunicipioRef
        {
            get
            {
                return this._codigoMunicipioRef;
            }
            set
            {
                // Key of the Municipios1 reference. It is written by that setter, and direct
                // writes here do not update any Municipios collection.
                if ((this._codigoMunicipioRef != value))
                {
                    this.RaiseDataMemberChanging("codigoMunicipioRef");
                    // Also limited to seven characters and also round-tripped with its original
                    // value.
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
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            set
            {
                // Key of the UF reference. An entity whose codigoUF is "SP" resolves UF to the UF
                // entity with codigoUF "SP".
                if ((this._codigoUF != value))
                {
                    this.RaiseDataMemberChanging("codigoUF");
                    // StringLength(2): "SP" passes and "SPX", at three characters, fails.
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
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string codigoUFRef
        {
            get
            {
                return this._codigoUFRef;
            }
            set
            {
                if ((this._codigoUFRef != value))
                {
                    this.RaiseDataMemberChanging("codigoUFRef");
                    // Same two-character limit as codigoUF; this column backs UF1.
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
        public string complemento
        {
            get
            {
                return this._complemento;
            }
            set
            {
                if ((this._complemento != value))
                {
                    this.RaiseDataMemberChanging("complemento");
                    // Checked against StringLength(60).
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
        public string complementoRef
        {
            get
            {
                return this._complementoRef;
            }
            set
            {
                if ((this._complementoRef != value))
                {
                    this.RaiseDataMemberChanging("complementoRef");
                    // Checked against StringLength(60), independently of complemento.
                    this.ValidateProperty("complementoRef", value);
                    this._complementoRef = value;
                    this.RaiseDataMemberChanged("complementoRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CupomFiscalVenda' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("CupomFiscalVenda_OrdemServicoGenerica", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public CupomFiscalVenda CupomFiscalVenda
        {
            // Lazily creates the CupomFiscalVenda EntityRef with FilterCupomFiscalVenda. Until a
            // matching entity is found, the getter returns null.
            get
            {
                if ((this._cupomFiscalVenda == null))
                {
                    this._cupomFiscalVenda = new global::System.ServiceModel.DomainServices.Client.EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                return this._cupomFiscalVenda.Entity;
            }
            // Works like the Animais setter, with idCupomFiscalVenda as the key and
            // CupomFiscalVenda's OrdemServicoGenerica collection as the other side.
            set
            {
                // The getter call also guarantees _cupomFiscalVenda exists before the assignments
                // below.
                CupomFiscalVenda previous = this.CupomFiscalVenda;
                if ((previous != value))
                {
                    // Validation happens before the old link is cleared.
                    this.ValidateProperty("CupomFiscalVenda", value);
                    if ((previous != null))
                    {
                        this._cupomFiscalVenda.Entity = null;
                        // The old CupomFiscalVenda entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a CupomFiscalVenda with idCupomFiscalVenda 40 sets
                        // idCupomFiscalVenda to 40 here through that property's setter.
                        this.idCupomFiscalVenda = value.idCupomFiscalVenda;
                    }
                    else
                    {
                        // Clearing the reference clears the key to null.
                        this.idCupomFiscalVenda = default(global::System.Nullable<int>);
                    }
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null))
                    {
                        // The new related entity now lists this one in its OrdemServicoGenerica
                        // collection.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("CupomFiscalVenda");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataAbertura' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> dataAbertura
        {
            get
            {
                return this._dataAbertura;
            }
            set
            {
                // Nullable DateTime != first compares HasValue and then Ticks only. Two dates with
                // the same ticks but a different DateTimeKind are equal, so switching Kind alone
                // raises no change.
                if ((this._dataAbertura != value))
                {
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
        public global::System.Nullable<System.DateTime> dataAgendamento
        {
            get
            {
                return this._dataAgendamento;
            }
            set
            {
                // Going from a date to null counts as a change and is validated, stored and
                // announced like any other value.
                if ((this._dataAgendamento != value))
                {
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
        public global::System.Nullable<System.DateTime> dataConcluido
        {
            get
            {
                return this._dataConcluido;
            }
            set
            {
                // Stored as given; no attribute ties it to dataAbertura, so any order between the
                // dates is left to the caller.
                if ((this._dataConcluido != value))
                {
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
        public global::System.Nullable<System.DateTime> dataEntregue
        {
            get
            {
                return this._dataEntregue;
            }
            set
            {
                // Nullable date with no validation attribute, so ValidateProperty has no range to
                // apply.
                if ((this._dataEntregue != value))
                {
                    this.RaiseDataMemberChanging("dataEntregue");
                    this.ValidateProperty("dataEntregue", value);
                    this._dataEntregue = value;
                    this.RaiseDataMemberChanged("dataEntregue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataNovaOS' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> dataNovaOS
        {
            get
            {
                return this._dataNovaOS;
            }
            set
            {
                // Stored and announced like the other dates in this class.
                if ((this._dataNovaOS != value))
                {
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
        public global::System.Nullable<System.DateTime> dataRef1
        {
            get
            {
                return this._dataRef1;
            }
            set
            {
                // First of five numbered reference dates; each one has its own setter and tracked
                // change.
                if ((this._dataRef1 != value))
                {
                    this.RaiseDataMemberChanging("dataRef1");
                    this.ValidateProperty("dataRef1", value);
                    this._dataRef1 = value;
                    this.RaiseDataMemberChanged("dataRef1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'dataRef2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> dataRef2
        {
            get
            {
                return this._dataRef2;
            }
            set
            {
                // Independent of dataRef1; writing one never changes another.
                if ((this._dataRef2 != value))
                {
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
        public global::System.Nullable<System.DateTime> dataRef3
        {
            get
            {
                return this._dataRef3;
            }
            set
            {
                // Same pattern as dataRef1 and dataRef2.
                if ((this._dataRef3 != value))
                {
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
        public global::System.Nullable<System.DateTime> dataRef4
        {
            get
            {
                return this._dataRef4;
            }
            set
            {
                // Same pattern as the other numbered reference dates.
                if ((this._dataRef4 != value))
                {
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
        public global::System.Nullable<System.DateTime> dataRef5
        {
            get
            {
                return this._dataRef5;
            }
            set
            {
                // Last of the numbered reference dates.
                if ((this._dataRef5 != value))
                {
                    this.RaiseDataMemberChanging("dataRef5");
                    this.ValidateProperty("dataRef5", value);
                    this._dataRef5 = value;
                    this.RaiseDataMemberChanged("dataRef5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'desconto' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal desconto
        {
            get
            {
                return this._desconto;
            }
            set
            {
                // decimal equality ignores scale, so changing 10.0m to 10.00m counts as no change
                // and the stored value keeps its old scale.
                if ((this._desconto != value))
                {
                    this.RaiseDataMemberChanging("desconto");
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
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    // Checked against StringLength(200); a 201-character descricao fails.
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
        public string descricaoMais
        {
            get
            {
                return this._descricaoMais;
            }
            set
            {
                // No StringLength here, unlike descricao, so validation sets no length limit on
                // this text.
                if ((this._descricaoMais != value))
                {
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
        public string descricaoMais2
        {
            get
            {
                return this._descricaoMais2;
            }
            set
            {
                // Unbounded text like descricaoMais, stored as its own column.
                if ((this._descricaoMais2 != value))
                {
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
        public string descricaoOcorrencia
        {
            get
            {
                return this._descricaoOcorrencia;
            }
            set
            {
                // Unbounded text; only the unchanged-value guard filters writes.
                if ((this._descricaoOcorrencia != value))
                {
                    this.RaiseDataMemberChanging("descricaoOcorrencia");
                    this.ValidateProperty("descricaoOcorrencia", value);
                    this._descricaoOcorrencia = value;
                    this.RaiseDataMemberChanged("descricaoOcorrencia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'descricaoRef' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string descricaoRef
        {
            get
            {
                return this._descricaoRef;
            }
            set
            {
                if ((this._descricaoRef != value))
                {
                    this.RaiseDataMemberChanging("descricaoRef");
                    // Checked against StringLength(200), the same as descricao.
                    this.ValidateProperty("descricaoRef", value);
                    this._descricaoRef = value;
                    this.RaiseDataMemberChanged("descricaoRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Devices' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Devices_OrdemServicoGenerica", "idDevices", "idDevices", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Devices Devices
        {
            // Lazily creates the Devices EntityRef with FilterDevices.
            get
            {
                if ((this._devices == null))
                {
                    this._devices = new global::System.ServiceModel.DomainServices.Client.EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            // Works like the Animais setter, with idDevices as the key and Devices'
            // OrdemServicoGenerica collection as the other side.
            set
            {
                Devices previous = this.Devices;
                if ((previous != value))
                {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null))
                    {
                        this._devices.Entity = null;
                        // Removes this entity from the old Devices entity's collection after the
                        // local link is already null.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies idDevices from the new entity, e.g. 3 becomes 3 here.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // A null reference sets idDevices to null.
                        this.idDevices = default(global::System.Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // Registers this entity with the new Devices entity's collection.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Devolucoes' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Devolucoes_OrdemServicoGenerica", "idDevolucoes", "idDevolucoes", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Devolucoes Devolucoes
        {
            // Lazily creates the Devolucoes EntityRef with FilterDevolucoes.
            get
            {
                if ((this._devolucoes == null))
                {
                    this._devolucoes = new global::System.ServiceModel.DomainServices.Client.EntityRef<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes);
                }
                return this._devolucoes.Entity;
            }
            // Works like the Animais setter, with idDevolucoes as the key.
            set
            {
                Devolucoes previous = this.Devolucoes;
                if ((previous != value))
                {
                    this.ValidateProperty("Devolucoes", value);
                    if ((previous != null))
                    {
                        this._devolucoes.Entity = null;
                        // The old Devolucoes entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new entity's idDevolucoes.
                        this.idDevolucoes = value.idDevolucoes;
                    }
                    else
                    {
                        // A null reference sets idDevolucoes to null.
                        this.idDevolucoes = default(global::System.Nullable<int>);
                    }
                    this._devolucoes.Entity = value;
                    if ((value != null))
                    {
                        // The new Devolucoes entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Devolucoes");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'DuplicatasRecebimento' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_DuplicatasRecebimento", "idOrdemServicoGenerica", "idOrdemServicoGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento
        {
            // Read-only collection property; callers add or remove children on the returned
            // collection and cannot replace it.
            get
            {
                if ((this._duplicatasRecebimento == null))
                {
                    // Built once, with three delegates. FilterDuplicatasRecebimento picks which
                    // loaded DuplicatasRecebimento belong here, AttachDuplicatasRecebimento runs
                    // when one is added, and DetachDuplicatasRecebimento runs when one is removed.
                    this._duplicatasRecebimento = new global::System.ServiceModel.DomainServices.Client.EntityCollection<DuplicatasRecebimento>(this, "DuplicatasRecebimento", this.FilterDuplicatasRecebimento, this.AttachDuplicatasRecebimento, this.DetachDuplicatasRecebimento);
                }
                return this._duplicatasRecebimento;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ECF' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ECF_OrdemServicoGenerica", "idECF", "idECF", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ECF ECF
        {
            // Lazily creates the ECF EntityRef with FilterECF.
            get
            {
                if ((this._ecf == null))
                {
                    this._ecf = new global::System.ServiceModel.DomainServices.Client.EntityRef<ECF>(this, "ECF", this.FilterECF);
                }
                return this._ecf.Entity;
            }
            // Works like the Animais setter, with idECF as the key.
            set
            {
                ECF previous = this.ECF;
                if ((previous != value))
                {
                    this.ValidateProperty("ECF", value);
                    if ((previous != null))
                    {
                        this._ecf.Entity = null;
                        // The old ECF entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new ECF's idECF.
                        this.idECF = value.idECF;
                    }
                    else
                    {
                        this.idECF = default(global::System.Nullable<int>);
                    }
                    this._ecf.Entity = value;
                    if ((value != null))
                    {
                        // The new ECF entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("ECF");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'externa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool externa
        {
            get
            {
                return this._externa;
            }
            set
            {
                // Bool flag with the standard guarded write.
                if ((this._externa != value))
                {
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
        public bool faturada
        {
            get
            {
                return this._faturada;
            }
            set
            {
                // Bool flag with the standard guarded write; it is stored separately from the
                // payment fields and does not change them.
                if ((this._faturada != value))
                {
                    this.RaiseDataMemberChanging("faturada");
                    this.ValidateProperty("faturada", value);
                    this._faturada = value;
                    this.RaiseDataMemberChanged("faturada");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FormaPagamento' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FormaPagamento_OrdemServicoGenerica", "idFormaPagamento", "idFormaPagamento", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public FormaPagamento FormaPagamento
        {
            // Lazily creates the FormaPagamento EntityRef with FilterFormaPagamento.
            get
            {
                if ((this._formaPagamento == null))
                {
                    this._formaPagamento = new global::System.ServiceModel.DomainServices.Client.EntityRef<FormaPagamento>(this, "FormaPagamento", this.FilterFormaPagamento);
                }
                return this._formaPagamento.Entity;
            }
            // Works like the Animais setter, with idFormaPagamento as the key.
            set
            {
                FormaPagamento previous = this.FormaPagamento;
                if ((previous != value))
                {
                    this.ValidateProperty("FormaPagamento", value);
                    if ((previous != null))
                    {
                        this._formaPagamento.Entity = null;
                        // The old FormaPagamento entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new entity's idFormaPagamento.
                        this.idFormaPagamento = value.idFormaPagamento;
                    }
                    else
                    {
                        this.idFormaPagamento = default(global::System.Nullable<int>);
                    }
                    this._formaPagamento.Entity = value;
                    if ((value != null))
                    {
                        // The new FormaPagamento entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("FormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Funcionarios' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Funcionarios_OrdemServicoGenerica", "idVendedor", "idFuncionarios", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Funcionarios Funcionarios
        {
            // Lazily creates the Funcionarios EntityRef; FilterFuncionarios matches idFuncionarios
            // against this entity's idVendedor.
            get
            {
                if ((this._funcionarios == null))
                {
                    this._funcionarios = new global::System.ServiceModel.DomainServices.Client.EntityRef<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios);
                }
                return this._funcionarios.Entity;
            }
            // Works like the other reference setters, except that the key on this side is
            // idVendedor.
            set
            {
                Funcionarios previous = this.Funcionarios;
                if ((previous != value))
                {
                    this.ValidateProperty("Funcionarios", value);
                    if ((previous != null))
                    {
                        this._funcionarios.Entity = null;
                        // The old Funcionarios entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key names differ across this association. For example, a
                        // Funcionarios with idFuncionarios 5 sets idVendedor to 5.
                        this.idVendedor = value.idFuncionarios;
                    }
                    else
                    {
                        // A null reference sets idVendedor to null.
                        this.idVendedor = default(global::System.Nullable<int>);
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null))
                    {
                        // The new Funcionarios entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Funcionarios");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'garantia' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool garantia
        {
            get
            {
                return this._garantia;
            }
            set
            {
                // Bool flag with the standard guarded write.
                if ((this._garantia != value))
                {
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
        public global::System.Nullable<int> idAnalistaInicial
        {
            get
            {
                return this._idAnalistaInicial;
            }
            set
            {
                // idAnalistaInicial is also the key behind Pessoa2. A direct write here does not
                // go through the Pessoa2 setter, so no Pessoa collection is updated by this path.
                if ((this._idAnalistaInicial != value))
                {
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
        public global::System.Nullable<int> idAnimais
        {
            get
            {
                return this._idAnimais;
            }
            set
            {
                // Called by the Animais setter as well as directly. When the key already matches,
                // the guard makes that write a no-op.
                if ((this._idAnimais != value))
                {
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
        public global::System.Nullable<int> idCupomFiscalVenda
        {
            get
            {
                return this._idCupomFiscalVenda;
            }
            set
            {
                // Written by the CupomFiscalVenda setter; a direct write changes only the key.
                if ((this._idCupomFiscalVenda != value))
                {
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
        public global::System.Nullable<int> idDestinatario
        {
            get
            {
                return this._idDestinatario;
            }
            set
            {
                // Key behind the Pessoa reference, which compares it with Pessoa's idPessoa.
                if ((this._idDestinatario != value))
                {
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
        public global::System.Nullable<int> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                // Written by the Devices setter; a direct write changes only the key.
                if ((this._idDevices != value))
                {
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
        public global::System.Nullable<int> idDevolucoes
        {
            get
            {
                return this._idDevolucoes;
            }
            set
            {
                // Written by the Devolucoes setter; a direct write changes only the key.
                if ((this._idDevolucoes != value))
                {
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
        public global::System.Nullable<int> idECF
        {
            get
            {
                return this._idECF;
            }
            set
            {
                // Written by the ECF setter; a direct write changes only the key.
                if ((this._idECF != value))
                {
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
        public string identManual
        {
            get
            {
                return this._identManual;
            }
            set
            {
                if ((this._identManual != value))
                {
                    this.RaiseDataMemberChanging("identManual");
                    // Checked against StringLength(50).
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
        public global::System.Nullable<int> idFormaPagamento
        {
            get
            {
                return this._idFormaPagamento;
            }
            set
            {
                // Written by the FormaPagamento setter; a direct write changes only the key.
                if ((this._idFormaPagamento != value))
                {
                    this.RaiseDataMemberChanging("idFormaPagamento");
                    this.ValidateProperty("idFormaPagamento", value);
                    this._idFormaPagamento = value;
                    this.RaiseDataMemberChanged("idFormaPagamento");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idObjetosProd' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idObjetosProd
        {
            get
            {
                return this._idObjetosProd;
            }
            set
            {
                // Written by the ObjetosProd setter; a direct write changes only the key.
                if ((this._idObjetosProd != value))
                {
                    this.RaiseDataMemberChanging("idObjetosProd");
                    this.ValidateProperty("idObjetosProd", value);
                    this._idObjetosProd = value;
                    this.RaiseDataMemberChanged("idObjetosProd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idOrdemServicoGenerica' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int idOrdemServicoGenerica
        {
            get
            {
                return this._idOrdemServicoGenerica;
            }
            set
            {
                // Key setter. It skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                // raises plain PropertyChanged, so it does not go through the same change-tracking
                // calls as the other members.
                if ((this._idOrdemServicoGenerica != value))
                {
                    // Editable(false, AllowInitialValue = true) on the property declares the key
                    // as editable only for its initial value. The identity option marks it as
                    // database-generated.
                    this.ValidateProperty("idOrdemServicoGenerica", value);
                    this._idOrdemServicoGenerica = value;
                    // Only PropertyChanged is raised. Bindings refresh, but the change-tracking
                    // hooks used by the other setters are not called for the key.
                    this.RaisePropertyChanged("idOrdemServicoGenerica");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'idPessoaRecebeu' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idPessoaRecebeu
        {
            get
            {
                return this._idPessoaRecebeu;
            }
            set
            {
                // Key behind the Pessoa1 reference; a direct write changes only the key.
                if ((this._idPessoaRecebeu != value))
                {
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
        public global::System.Nullable<long> idPreVendas
        {
            get
            {
                return this._idPreVendas;
            }
            set
            {
                // Nullable long key behind PreVendas, written by that setter or directly.
                if ((this._idPreVendas != value))
                {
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
        public global::System.Nullable<int> idRequisicao
        {
            get
            {
                return this._idRequisicao;
            }
            set
            {
                // Unlike the other id members, this property has no RoundtripOriginal attribute,
                // so its original value is not sent back with updates.
                if ((this._idRequisicao != value))
                {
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
        public global::System.Nullable<int> idSatisfacaoOrdemServico
        {
            get
            {
                return this._idSatisfacaoOrdemServico;
            }
            set
            {
                // Written by the SatisfacaoOrdemServico setter; a direct write changes only the
                // key.
                if ((this._idSatisfacaoOrdemServico != value))
                {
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
        public int idStatusOrdemServico
        {
            get
            {
                return this._idStatusOrdemServico;
            }
            set
            {
                // Plain int, so 0 is a stored value here, and the StatusOrdemServico setter writes
                // 0 when that reference is cleared.
                if ((this._idStatusOrdemServico != value))
                {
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
        public global::System.Nullable<int> idTipoOS
        {
            get
            {
                return this._idTipoOS;
            }
            set
            {
                // Written by the TipoOS setter; a direct write changes only the key.
                if ((this._idTipoOS != value))
                {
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
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                if ((this._idu != value))
                {
                    this.RaiseDataMemberChanging("idu");
                    // Checked against StringLength(50).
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
        public global::System.Nullable<int> idVeiculos
        {
            get
            {
                return this._idVeiculos;
            }
            set
            {
                // Written by the Veiculos setter; a direct write changes only the key.
                if ((this._idVeiculos != value))
                {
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
        public global::System.Nullable<int> idVendedor
        {
            get
            {
                return this._idVendedor;
            }
            set
            {
                // Key behind Funcionarios even though the names differ; the Funcionarios setter
                // fills it from idFuncionarios.
                if ((this._idVendedor != value))
                {
                    this.RaiseDataMemberChanging("idVendedor");
                    this.ValidateProperty("idVendedor", value);
                    this._idVendedor = value;
                    this.RaiseDataMemberChanged("idVendedor");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ImagensOS' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_ImagensOS", "idOrdemServicoGenerica", "idOSGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ImagensOS> ImagensOS
        {
            // Read-only collection property; the collection instance is reused after first
            // creation.
            get
            {
                if ((this._imagensOS == null))
                {
                    // Built with FilterImagensOS, which matches the child's idOSGenerica, and with
                    // attach and detach delegates that set or clear the child's
                    // OrdemServicoGenerica.
                    this._imagensOS = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ImagensOS>(this, "ImagensOS", this.FilterImagensOS, this.AttachImagensOS, this.DetachImagensOS);
                }
                return this._imagensOS;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'logAcoes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string logAcoes
        {
            get
            {
                return this._logAcoes;
            }
            set
            {
                // Unbounded text with the standard guarded write.
                if ((this._logAcoes != value))
                {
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
        public string logradouro
        {
            get
            {
                return this._logradouro;
            }
            set
            {
                // Checked against StringLength(60).
                if ((this._logradouro != value))
                {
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
        public string logradouroRef
        {
            get
            {
                return this._logradouroRef;
            }
            set
            {
                // Checked against StringLength(60), independently of logradouro.
                if ((this._logradouroRef != value))
                {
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
        public bool manutencao
        {
            get
            {
                return this._manutencao;
            }
            set
            {
                // Bool flag with the standard guarded write.
                if ((this._manutencao != value))
                {
                    this.RaiseDataMemberChanging("manutencao");
                    this.ValidateProperty("manutencao", value);
                    this._manutencao = value;
                    this.RaiseDataMemberChanged("manutencao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'marca' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        public string marca
        {
            get
            {
                return this._marca;
            }
            set
            {
                if ((this._marca != value))
                {
                    this.RaiseDataMemberChanging("marca");
                    // StringLength(400), a larger limit than most other text columns here.
                    this.ValidateProperty("marca", value);
                    this._marca = value;
                    this.RaiseDataMemberChanged("marca");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'modelo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        public string modelo
        {
            get
            {
                return this._modelo;
            }
            set
            {
                if ((this._modelo != value))
                {
                    this.RaiseDataMemberChanging("modelo");
                    // Same 400-character limit as marca.
                    this.ValidateProperty("modelo", value);
                    this._modelo = value;
                    this.RaiseDataMemberChanged("modelo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'motivoCancelamento' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string motivoCancelamento
        {
            get
            {
                return this._motivoCancelamento;
            }
            set
            {
                // Unbounded text, stored whatever the value of cancelada; this class does not tie
                // the two together.
                if ((this._motivoCancelamento != value))
                {
                    this.RaiseDataMemberChanging("motivoCancelamento");
                    this.ValidateProperty("motivoCancelamento", value);
                    this._motivoCancelamento = value;
                    this.RaiseDataMemberChanged("motivoCancelamento");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'MovimentoContaPessoa' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_MovimentoContaPessoa", "idOrdemServicoGenerica", "idOrdemServicoGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            // Read-only collection property built on first read.
            get
            {
                if ((this._movimentoContaPessoa == null))
                {
                    // Built with the MovimentoContaPessoa filter, attach and detach delegates,
                    // matched on idOrdemServicoGenerica.
                    this._movimentoContaPessoa = new global::System.ServiceModel.DomainServices.Client.EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Municipios' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Municipios_OrdemServicoGenerica", "codigoMunicipio", "codigoMunicipio", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Municipios Municipios
        {
            // Lazily creates the Municipios EntityRef with FilterMunicipios, which matches on
            // codigoMunicipio.
            get
            {
                if ((this._municipios == null))
                {
                    this._municipios = new global::System.ServiceModel.DomainServices.Client.EntityRef<Municipios>(this, "Municipios", this.FilterMunicipios);
                }
                return this._municipios.Entity;
            }
            // Works like the other reference setters, with the string key codigoMunicipio.
            set
            {
                Municipios previous = this.Municipios;
                if ((previous != value))
                {
                    this.ValidateProperty("Municipios", value);
                    if ((previous != null))
                    {
                        this._municipios.Entity = null;
                        // The old Municipios entity's OrdemServicoGenerica collection stops
                        // listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the related codigoMunicipio, which passes through that property's
                        // StringLength(7) check.
                        this.codigoMunicipio = value.codigoMunicipio;
                    }
                    else
                    {
                        // The key is a string, so clearing writes null rather than a numeric
                        // default.
                        this.codigoMunicipio = null;
                    }
                    this._municipios.Entity = value;
                    if ((value != null))
                    {
                        // The new Municipios entity lists this entity in its OrdemServicoGenerica
                        // collection.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Municipios1' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Municipios_OrdemServicoGenerica1", "codigoMunicipioRef", "codigoMunicipio", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Municipios Municipios1
        {
            // Lazily creates the second Municipios EntityRef, matched through codigoMunicipioRef
            // by FilterMunicipios1.
            get
            {
                if ((this._municipios1 == null))
                {
                    this._municipios1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<Municipios>(this, "Municipios1", this.FilterMunicipios1);
                }
                return this._municipios1.Entity;
            }
            // Same steps as Municipios, but with codigoMunicipioRef and the OrdemServicoGenerica1
            // collection, so the two references can point at different Municipios entities.
            set
            {
                Municipios previous = this.Municipios1;
                if ((previous != value))
                {
                    this.ValidateProperty("Municipios1", value);
                    if ((previous != null))
                    {
                        this._municipios1.Entity = null;
                        // Uses OrdemServicoGenerica1 on the old entity, which keeps this link
                        // apart from the one Municipios maintains.
                        previous.OrdemServicoGenerica1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The related entity's codigoMunicipio goes into codigoMunicipioRef on
                        // this side.
                        this.codigoMunicipioRef = value.codigoMunicipio;
                    }
                    else
                    {
                        // Clearing the reference writes null to codigoMunicipioRef.
                        this.codigoMunicipioRef = null;
                    }
                    this._municipios1.Entity = value;
                    if ((value != null))
                    {
                        // Registers this entity in the new Municipios entity's
                        // OrdemServicoGenerica1 collection.
                        value.OrdemServicoGenerica1.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'numero' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string numero
        {
            get
            {
                return this._numero;
            }
            set
            {
                if ((this._numero != value))
                {
                    this.RaiseDataMemberChanging("numero");
                    // Checked against StringLength(60); it is text, so values such as "12A" are
                    // accepted.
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
        public global::System.Nullable<int> numeroFotos
        {
            get
            {
                return this._numeroFotos;
            }
            set
            {
                // Nullable int with the standard guarded write.
                if ((this._numeroFotos != value))
                {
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
        public string numeroRef
        {
            get
            {
                return this._numeroRef;
            }
            set
            {
                if ((this._numeroRef != value))
                {
                    this.RaiseDataMemberChanging("numeroRef");
                    // Checked against StringLength(60).
                    this.ValidateProperty("numeroRef", value);
                    this._numeroRef = value;
                    this.RaiseDataMemberChanged("numeroRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'numeroSerie' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        public string numeroSerie
        {
            get
            {
                return this._numeroSerie;
            }
            set
            {
                if ((this._numeroSerie != value))
                {
                    this.RaiseDataMemberChanging("numeroSerie");
                    // Checked against StringLength(400).
                    this.ValidateProperty("numeroSerie", value);
                    this._numeroSerie = value;
                    this.RaiseDataMemberChanged("numeroSerie");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ObjetosProd' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ObjetosProd_OrdemServicoGenerica", "idObjetosProd", "idObjetosProd", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ObjetosProd ObjetosProd
        {
            // Lazily creates the ObjetosProd EntityRef with FilterObjetosProd.
            get
            {
                if ((this._objetosProd == null))
                {
                    this._objetosProd = new global::System.ServiceModel.DomainServices.Client.EntityRef<ObjetosProd>(this, "ObjetosProd", this.FilterObjetosProd);
                }
                return this._objetosProd.Entity;
            }
            // Works like the Animais setter, with idObjetosProd as the key.
            set
            {
                ObjetosProd previous = this.ObjetosProd;
                if ((previous != value))
                {
                    this.ValidateProperty("ObjetosProd", value);
                    if ((previous != null))
                    {
                        this._objetosProd.Entity = null;
                        // The old ObjetosProd entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new entity's idObjetosProd.
                        this.idObjetosProd = value.idObjetosProd;
                    }
                    else
                    {
                        this.idObjetosProd = default(global::System.Nullable<int>);
                    }
                    this._objetosProd.Entity = value;
                    if ((value != null))
                    {
                        // The new ObjetosProd entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("ObjetosProd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'observacao' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                // Unbounded text with the standard guarded write.
                if ((this._observacao != value))
                {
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
        public string obsInterna
        {
            get
            {
                return this._obsInterna;
            }
            set
            {
                // Unbounded text stored apart from observacao.
                if ((this._obsInterna != value))
                {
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
        public string obsSatisfacao
        {
            get
            {
                return this._obsSatisfacao;
            }
            set
            {
                // Unbounded text stored apart from the SatisfacaoOrdemServico reference; writing
                // it does not touch that link.
                if ((this._obsSatisfacao != value))
                {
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
                    // Checked against StringLength(200).
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'PagamentoOrdemServicoGenerica' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_PagamentoOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica
        {
            // Read-only collection property built on first read.
            get
            {
                if ((this._pagamentoOrdemServicoGenerica == null))
                {
                    // Built with the PagamentoOrdemServicoGenerica filter, attach and detach
                    // delegates, matched on idOrdemServicoGenerica.
                    this._pagamentoOrdemServicoGenerica = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PagamentoOrdemServicoGenerica>(this, "PagamentoOrdemServicoGenerica", this.FilterPagamentoOrdemServicoGenerica, this.AttachPagamentoOrdemServicoGenerica, this.DetachPagamentoOrdemServicoGenerica);
                }
                return this._pagamentoOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pagamentoParcial' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool pagamentoParcial
        {
            get
            {
                return this._pagamentoParcial;
            }
            set
            {
                // Bool flag stored apart from the PagamentoOrdemServicoGenerica collection; this
                // class never derives one from the other.
                if ((this._pagamentoParcial != value))
                {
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
        public global::System.Nullable<int> parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                // Nullable int; null and 0 are different values under the guard, so switching
                // between them raises a change.
                if ((this._parcelas != value))
                {
                    this.RaiseDataMemberChanging("parcelas");
                    this.ValidateProperty("parcelas", value);
                    this._parcelas = value;
                    this.RaiseDataMemberChanged("parcelas");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Pessoa' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_OrdemServicoGenerica", "idDestinatario", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa
        {
            // Lazily creates the Pessoa EntityRef; FilterPessoa matches idPessoa against
            // idDestinatario.
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            // Works like the other reference setters, with idDestinatario as the key on this side.
            set
            {
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        // The old Pessoa entity's OrdemServicoGenerica collection stops listing
                        // this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a Pessoa with idPessoa 9 sets idDestinatario to 9.
                        this.idDestinatario = value.idPessoa;
                    }
                    else
                    {
                        this.idDestinatario = default(global::System.Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // Registers this entity in the new Pessoa entity's OrdemServicoGenerica
                        // collection.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Pessoa1' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_OrdemServicoGenerica1", "idPessoaRecebeu", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa1
        {
            // Lazily creates the Pessoa1 EntityRef; FilterPessoa1 matches idPessoa against
            // idPessoaRecebeu.
            get
            {
                if ((this._pessoa1 == null))
                {
                    this._pessoa1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa1", this.FilterPessoa1);
                }
                return this._pessoa1.Entity;
            }
            // Same steps as Pessoa, but with idPessoaRecebeu and the OrdemServicoGenerica1
            // collection, so Pessoa and Pessoa1 can name different people or the same one.
            set
            {
                Pessoa previous = this.Pessoa1;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previous != null))
                    {
                        this._pessoa1.Entity = null;
                        // Uses OrdemServicoGenerica1 on the old entity, keeping this link apart
                        // from the Pessoa link.
                        previous.OrdemServicoGenerica1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The related idPessoa is copied into idPessoaRecebeu.
                        this.idPessoaRecebeu = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoaRecebeu = default(global::System.Nullable<int>);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null))
                    {
                        // Registers this entity in the new Pessoa entity's OrdemServicoGenerica1
                        // collection.
                        value.OrdemServicoGenerica1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Pessoa2' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Pessoa_OrdemServicoGenerica2", "idAnalistaInicial", "idPessoa", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Pessoa Pessoa2
        {
            // Lazily creates the Pessoa2 EntityRef; FilterPessoa2 matches idPessoa against
            // idAnalistaInicial.
            get
            {
                if ((this._pessoa2 == null))
                {
                    this._pessoa2 = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            // Same steps as Pessoa, but with idAnalistaInicial and the OrdemServicoGenerica2
            // collection.
            set
            {
                Pessoa previous = this.Pessoa2;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previous != null))
                    {
                        this._pessoa2.Entity = null;
                        // Uses OrdemServicoGenerica2 on the old entity.
                        previous.OrdemServicoGenerica2.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The related idPessoa is copied into idAnalistaInicial.
                        this.idAnalistaInicial = value.idPessoa;
                    }
                    else
                    {
                        this.idAnalistaInicial = default(global::System.Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null))
                    {
                        // Registers this entity in the new Pessoa entity's OrdemServicoGenerica2
                        // collection.
                        value.OrdemServicoGenerica2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pessoaContato' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string pessoaContato
        {
            get
            {
                return this._pessoaContato;
            }
            set
            {
                if ((this._pessoaContato != value))
                {
                    this.RaiseDataMemberChanging("pessoaContato");
                    // Checked against StringLength(200); this text is separate from the three
                    // Pessoa references.
                    this.ValidateProperty("pessoaContato", value);
                    this._pessoaContato = value;
                    this.RaiseDataMemberChanged("pessoaContato");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'PessoasOrdemServicoGenerica' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_PessoasOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<PessoasOrdemServicoGenerica> PessoasOrdemServicoGenerica
        {
            // Read-only collection property built on first read.
            get
            {
                if ((this._pessoasOrdemServicoGenerica == null))
                {
                    // Built with the PessoasOrdemServicoGenerica filter, attach and detach
                    // delegates, matched on idOrdemServicoGenerica.
                    this._pessoasOrdemServicoGenerica = new global::System.ServiceModel.DomainServices.Client.EntityCollection<PessoasOrdemServicoGenerica>(this, "PessoasOrdemServicoGenerica", this.FilterPessoasOrdemServicoGenerica, this.AttachPessoasOrdemServicoGenerica, this.DetachPessoasOrdemServicoGenerica);
                }
                return this._pessoasOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'pontoReferencia' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string pontoReferencia
        {
            get
            {
                return this._pontoReferencia;
            }
            set
            {
                if ((this._pontoReferencia != value))
                {
                    this.RaiseDataMemberChanging("pontoReferencia");
                    // Checked against StringLength(200).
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
        public string pontoReferenciaRef
        {
            get
            {
                return this._pontoReferenciaRef;
            }
            set
            {
                if ((this._pontoReferenciaRef != value))
                {
                    this.RaiseDataMemberChanging("pontoReferenciaRef");
                    // Checked against StringLength(200), independently of pontoReferencia.
                    this.ValidateProperty("pontoReferenciaRef", value);
                    this._pontoReferenciaRef = value;
                    this.RaiseDataMemberChanged("pontoReferenciaRef");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> prazo
        {
            get
            {
                return this._prazo;
            }
            set
            {
                // Nullable int stored without a range check in this class.
                if ((this._prazo != value))
                {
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
        public global::System.Nullable<int> prazoRef1
        {
            get
            {
                return this._prazoRef1;
            }
            set
            {
                // First of five numbered nullable ints, each written on its own.
                if ((this._prazoRef1 != value))
                {
                    this.RaiseDataMemberChanging("prazoRef1");
                    this.ValidateProperty("prazoRef1", value);
                    this._prazoRef1 = value;
                    this.RaiseDataMemberChanged("prazoRef1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'prazoRef2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> prazoRef2
        {
            get
            {
                return this._prazoRef2;
            }
            set
            {
                // Same pattern as prazoRef1.
                if ((this._prazoRef2 != value))
                {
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
        public global::System.Nullable<int> prazoRef3
        {
            get
            {
                return this._prazoRef3;
            }
            set
            {
                // Same pattern as prazoRef1.
                if ((this._prazoRef3 != value))
                {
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
        public global::System.Nullable<int> prazoRef4
        {
            get
            {
                return this._prazoRef4;
            }
            set
            {
                // Same pattern as prazoRef1.
                if ((this._prazoRef4 != value))
                {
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
        public global::System.Nullable<int> prazoRef5
        {
            get
            {
                return this._prazoRef5;
            }
            set
            {
                // Last of the numbered prazo values.
                if ((this._prazoRef5 != value))
                {
                    this.RaiseDataMemberChanging("prazoRef5");
                    this.ValidateProperty("prazoRef5", value);
                    this._prazoRef5 = value;
                    this.RaiseDataMemberChanged("prazoRef5");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PreVendas' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PreVendas_OrdemServicoGenerica", "idPreVendas", "idPreVendas", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public PreVendas PreVendas
        {
            // Lazily creates the PreVendas EntityRef with FilterPreVendas.
            get
            {
                if ((this._preVendas == null))
                {
                    this._preVendas = new global::System.ServiceModel.DomainServices.Client.EntityRef<PreVendas>(this, "PreVendas", this.FilterPreVendas);
                }
                return this._preVendas.Entity;
            }
            // Works like the Animais setter, with the long key idPreVendas.
            set
            {
                PreVendas previous = this.PreVendas;
                if ((previous != value))
                {
                    this.ValidateProperty("PreVendas", value);
                    if ((previous != null))
                    {
                        this._preVendas.Entity = null;
                        // The old PreVendas entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The related long idPreVendas is copied without conversion, because both
                        // sides use long.
                        this.idPreVendas = value.idPreVendas;
                    }
                    else
                    {
                        // Clearing writes default(long?), which is null.
                        this.idPreVendas = default(global::System.Nullable<long>);
                    }
                    this._preVendas.Entity = value;
                    if ((value != null))
                    {
                        // The new PreVendas entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("PreVendas");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ProdutosOrdemServicoGenerica' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_ProdutosOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenerica
        {
            // Read-only collection property built on first read.
            get
            {
                if ((this._produtosOrdemServicoGenerica == null))
                {
                    // Built with the ProdutosOrdemServicoGenerica filter, attach and detach
                    // delegates, matched on idOrdemServicoGenerica.
                    this._produtosOrdemServicoGenerica = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosOrdemServicoGenerica>(this, "ProdutosOrdemServicoGenerica", this.FilterProdutosOrdemServicoGenerica, this.AttachProdutosOrdemServicoGenerica, this.DetachProdutosOrdemServicoGenerica);
                }
                return this._produtosOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Gets the 'ProdutosReservados' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_ProdutosReservados", "idOrdemServicoGenerica", "idOrdemServicoGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosReservados> ProdutosReservados
        {
            // Read-only collection property built on first read.
            get
            {
                if ((this._produtosReservados == null))
                {
                    // Built with the ProdutosReservados filter, attach and detach delegates,
                    // matched on idOrdemServicoGenerica.
                    this._produtosReservados = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ProdutosReservados>(this, "ProdutosReservados", this.FilterProdutosReservados, this.AttachProdutosReservados, this.DetachProdutosReservados);
                }
                return this._produtosReservados;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SatisfacaoOrdemServico' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SatisfacaoOrdemServico_OrdemServicoGenerica", "idSatisfacaoOrdemServico", "idSatisfacaoOrdemServico", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public SatisfacaoOrdemServico SatisfacaoOrdemServico
        {
            // Lazily creates the SatisfacaoOrdemServico EntityRef with
            // FilterSatisfacaoOrdemServico.
            get
            {
                if ((this._satisfacaoOrdemServico == null))
                {
                    this._satisfacaoOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityRef<SatisfacaoOrdemServico>(this, "SatisfacaoOrdemServico", this.FilterSatisfacaoOrdemServico);
                }
                return this._satisfacaoOrdemServico.Entity;
            }
            // Works like the Animais setter, with idSatisfacaoOrdemServico as the key.
            set
            {
                SatisfacaoOrdemServico previous = this.SatisfacaoOrdemServico;
                if ((previous != value))
                {
                    this.ValidateProperty("SatisfacaoOrdemServico", value);
                    if ((previous != null))
                    {
                        this._satisfacaoOrdemServico.Entity = null;
                        // The old SatisfacaoOrdemServico entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new entity's idSatisfacaoOrdemServico.
                        this.idSatisfacaoOrdemServico = value.idSatisfacaoOrdemServico;
                    }
                    else
                    {
                        this.idSatisfacaoOrdemServico = default(global::System.Nullable<int>);
                    }
                    this._satisfacaoOrdemServico.Entity = value;
                    if ((value != null))
                    {
                        // The new SatisfacaoOrdemServico entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("SatisfacaoOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'ServicosOrdemServicoGenerica' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_ServicosOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ServicosOrdemServicoGenerica> ServicosOrdemServicoGenerica
        {
            // Read-only collection property built on first read.
            get
            {
                if ((this._servicosOrdemServicoGenerica == null))
                {
                    // Built with the ServicosOrdemServicoGenerica filter, attach and detach
                    // delegates, matched on idOrdemServicoGenerica.
                    this._servicosOrdemServicoGenerica = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ServicosOrdemServicoGenerica>(this, "ServicosOrdemServicoGenerica", this.FilterServicosOrdemServicoGenerica, this.AttachServicosOrdemServicoGenerica, this.DetachServicosOrdemServicoGenerica);
                }
                return this._servicosOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Gets the 'SolucoesOrdemServicoGenerica' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("OrdemServicoGenerica_SolucoesOrdemServicoGenerica", "idOrdemServicoGenerica", "idOrdemServicoGenerica")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<SolucoesOrdemServicoGenerica> SolucoesOrdemServicoGenerica
        {
            // Read-only collection property built on first read.
            get
            {
                if ((this._solucoesOrdemServicoGenerica == null))
                {
                    // Built with the SolucoesOrdemServicoGenerica filter, attach and detach
                    // delegates, matched on idOrdemServicoGenerica.
                    this._solucoesOrdemServicoGenerica = new global::System.ServiceModel.DomainServices.Client.EntityCollection<SolucoesOrdemServicoGenerica>(this, "SolucoesOrdemServicoGenerica", this.FilterSolucoesOrdemServicoGenerica, this.AttachSolucoesOrdemServicoGenerica, this.DetachSolucoesOrdemServicoGenerica);
                }
                return this._solucoesOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StatusOrdemServico' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("StatusOrdemServico_OrdemServicoGenerica", "idStatusOrdemServico", "idStatusOrdemServico", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public StatusOrdemServico StatusOrdemServico
        {
            // Lazily creates the StatusOrdemServico EntityRef with FilterStatusOrdemServico.
            get
            {
                if ((this._statusOrdemServico == null))
                {
                    this._statusOrdemServico = new global::System.ServiceModel.DomainServices.Client.EntityRef<StatusOrdemServico>(this, "StatusOrdemServico", this.FilterStatusOrdemServico);
                }
                return this._statusOrdemServico.Entity;
            }
            // Works like the other reference setters, but its key is a plain int.
            set
            {
                StatusOrdemServico previous = this.StatusOrdemServico;
                if ((previous != value))
                {
                    this.ValidateProperty("StatusOrdemServico", value);
                    if ((previous != null))
                    {
                        this._statusOrdemServico.Entity = null;
                        // The old StatusOrdemServico entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a StatusOrdemServico with idStatusOrdemServico 2 sets the
                        // key to 2.
                        this.idStatusOrdemServico = value.idStatusOrdemServico;
                    }
                    else
                    {
                        // The key cannot be null, so clearing the reference writes 0.
                        // FilterStatusOrdemServico then matches any StatusOrdemServico whose
                        // idStatusOrdemServico is 0.
                        this.idStatusOrdemServico = default(int);
                    }
                    this._statusOrdemServico.Entity = value;
                    if ((value != null))
                    {
                        // The new StatusOrdemServico entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("StatusOrdemServico");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'telefone' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string telefone
        {
            get
            {
                return this._telefone;
            }
            set
            {
                if ((this._telefone != value))
                {
                    this.RaiseDataMemberChanging("telefone");
                    // Checked against StringLength(60); it is free text, so no number format is
                    // enforced.
                    this.ValidateProperty("telefone", value);
                    this._telefone = value;
                    this.RaiseDataMemberChanged("telefone");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TipoOS' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TipoOS_OrdemServicoGenerica", "idTipoOS", "idTipoOS", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoOS TipoOS
        {
            // Lazily creates the TipoOS EntityRef with FilterTipoOS.
            get
            {
                if ((this._tipoOS == null))
                {
                    this._tipoOS = new global::System.ServiceModel.DomainServices.Client.EntityRef<TipoOS>(this, "TipoOS", this.FilterTipoOS);
                }
                return this._tipoOS.Entity;
            }
            // Works like the Animais setter, with idTipoOS as the key.
            set
            {
                TipoOS previous = this.TipoOS;
                if ((previous != value))
                {
                    this.ValidateProperty("TipoOS", value);
                    if ((previous != null))
                    {
                        this._tipoOS.Entity = null;
                        // The old TipoOS entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new entity's idTipoOS.
                        this.idTipoOS = value.idTipoOS;
                    }
                    else
                    {
                        this.idTipoOS = default(global::System.Nullable<int>);
                    }
                    this._tipoOS.Entity = value;
                    if ((value != null))
                    {
                        // The new TipoOS entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("TipoOS");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UF' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("UF_OrdemServicoGenerica", "codigoUF", "codigoUF", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public UF UF
        {
            // Lazily creates the UF EntityRef; FilterUF matches on codigoUF.
            get
            {
                if ((this._uf == null))
                {
                    this._uf = new global::System.ServiceModel.DomainServices.Client.EntityRef<UF>(this, "UF", this.FilterUF);
                }
                return this._uf.Entity;
            }
            // Works like the other reference setters, with the string key codigoUF.
            set
            {
                UF previous = this.UF;
                if ((previous != value))
                {
                    this.ValidateProperty("UF", value);
                    if ((previous != null))
                    {
                        this._uf.Entity = null;
                        // The old UF entity's OrdemServicoGenerica collection stops listing this
                        // entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the related codigoUF, which passes through that property's
                        // two-character check.
                        this.codigoUF = value.codigoUF;
                    }
                    else
                    {
                        // A string key, so clearing writes null.
                        this.codigoUF = null;
                    }
                    this._uf.Entity = value;
                    if ((value != null))
                    {
                        // Registers this entity in the new UF entity's OrdemServicoGenerica
                        // collection.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UF1' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("UF_OrdemServicoGenerica1", "codigoUFRef", "codigoUF", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public UF UF1
        {
            // Lazily creates the second UF EntityRef, matched through codigoUFRef by FilterUF1.
            get
            {
                if ((this._uf1 == null))
                {
                    this._uf1 = new global::System.ServiceModel.DomainServices.Client.EntityRef<UF>(this, "UF1", this.FilterUF1);
                }
                return this._uf1.Entity;
            }
            // Same steps as UF, but with codigoUFRef and the OrdemServicoGenerica1 collection.
            set
            {
                UF previous = this.UF1;
                if ((previous != value))
                {
                    this.ValidateProperty("UF1", value);
                    if ((previous != null))
                    {
                        this._uf1.Entity = null;
                        // Uses OrdemServicoGenerica1 on the old entity, keeping this link apart
                        // from the UF link.
                        previous.OrdemServicoGenerica1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The related codigoUF is copied into codigoUFRef.
                        this.codigoUFRef = value.codigoUF;
                    }
                    else
                    {
                        // Clearing writes null to codigoUFRef.
                        this.codigoUFRef = null;
                    }
                    this._uf1.Entity = value;
                    if ((value != null))
                    {
                        // Registers this entity in the new UF entity's OrdemServicoGenerica1
                        // collection.
                        value.OrdemServicoGenerica1.Add(this);
                    }
                    this.RaisePropertyChanged("UF1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'valor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                // decimal guard: 150.5m to 150.50m is not a change. valor is stored as given and
                // never recomputed from valorProd or valorServ in this class.
                if ((this._valor != value))
                {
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
        public global::System.Nullable<decimal> valor2
        {
            get
            {
                return this._valor2;
            }
            set
            {
                // Nullable decimal; null and 0 count as different values, so switching between
                // them raises a change.
                if ((this._valor2 != value))
                {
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
        public decimal valorEntrada
        {
            get
            {
                return this._valorEntrada;
            }
            set
            {
                // Non-nullable decimal with the standard guarded write.
                if ((this._valorEntrada != value))
                {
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
        public decimal valorProd
        {
            get
            {
                return this._valorProd;
            }
            set
            {
                // Stored apart from valor and valorServ; no sum is kept in step here.
                if ((this._valorProd != value))
                {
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
        public decimal valorServ
        {
            get
            {
                return this._valorServ;
            }
            set
            {
                // Stored apart from valor and valorProd.
                if ((this._valorServ != value))
                {
                    this.RaiseDataMemberChanging("valorServ");
                    this.ValidateProperty("valorServ", value);
                    this._valorServ = value;
                    this.RaiseDataMemberChanged("valorServ");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Veiculos' reference value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Veiculos_OrdemServicoGenerica", "idVeiculos", "idVeiculos", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Veiculos Veiculos
        {
            // Lazily creates the Veiculos EntityRef with FilterVeiculos.
            get
            {
                if ((this._veiculos == null))
                {
                    this._veiculos = new global::System.ServiceModel.DomainServices.Client.EntityRef<Veiculos>(this, "Veiculos", this.FilterVeiculos);
                }
                return this._veiculos.Entity;
            }
            // Works like the Animais setter, with idVeiculos as the key.
            set
            {
                Veiculos previous = this.Veiculos;
                if ((previous != value))
                {
                    this.ValidateProperty("Veiculos", value);
                    if ((previous != null))
                    {
                        this._veiculos.Entity = null;
                        // The old Veiculos entity stops listing this entity.
                        previous.OrdemServicoGenerica.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new entity's idVeiculos.
                        this.idVeiculos = value.idVeiculos;
                    }
                    else
                    {
                        this.idVeiculos = default(global::System.Nullable<int>);
                    }
                    this._veiculos.Entity = value;
                    if ((value != null))
                    {
                        // The new Veiculos entity lists this entity afterwards.
                        value.OrdemServicoGenerica.Add(this);
                    }
                    this.RaisePropertyChanged("Veiculos");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'visitas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> visitas
        {
            get
            {
                return this._visitas;
            }
            set
            {
                // Nullable int with the standard guarded write.
                if ((this._visitas != value))
                {
                    this.RaiseDataMemberChanging("visitas");
                    this.ValidateProperty("visitas", value);
                    this._visitas = value;
                    this.RaiseDataMemberChanged("visitas");
                }
            }
        }
        
        #region Attach/Detach Methods
        /// <summary>
        /// Attach delegate given to the ImagensOS collection. When a child is added, it points the
        /// child's OrdemServicoGenerica at this entity, so the child side reports the same owner.
        /// </summary>
        private void AttachImagensOS(ImagensOS entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Detach delegate for ImagensOS. A child removed from the collection has its
        /// OrdemServicoGenerica cleared to null.
        /// </summary>
        private void DetachImagensOS(ImagensOS entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        
        /// <summary>
        /// Points an added DuplicatasRecebimento at this entity.
        /// </summary>
        private void AttachDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Clears a removed DuplicatasRecebimento's back-reference.
        /// </summary>
        private void DetachDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        
        /// <summary>
        /// Points an added MovimentoContaPessoa at this entity.
        /// </summary>
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Clears a removed MovimentoContaPessoa's back-reference.
        /// </summary>
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        
        /// <summary>
        /// Points an added PagamentoOrdemServicoGenerica at this entity.
        /// </summary>
        private void AttachPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Clears a removed PagamentoOrdemServicoGenerica's back-reference.
        /// </summary>
        private void DetachPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        
        /// <summary>
        /// Points an added PessoasOrdemServicoGenerica at this entity.
        /// </summary>
        private void AttachPessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Clears a removed PessoasOrdemServicoGenerica's back-reference.
        /// </summary>
        private void DetachPessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        
        /// <summary>
        /// Points an added ProdutosOrdemServicoGenerica at this entity.
        /// </summary>
        private void AttachProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Clears a removed ProdutosOrdemServicoGenerica's back-reference.
        /// </summary>
        private void DetachProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        
        /// <summary>
        /// Points an added ProdutosReservados at this entity.
        /// </summary>
        private void AttachProdutosReservados(ProdutosReservados entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Clears a removed ProdutosReservados's back-reference.
        /// </summary>
        private void DetachProdutosReservados(ProdutosReservados entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        
        /// <summary>
        /// Points an added ServicosOrdemServicoGenerica at this entity.
        /// </summary>
        private void AttachServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Clears a removed ServicosOrdemServicoGenerica's back-reference.
        /// </summary>
        private void DetachServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        
        /// <summary>
        /// Points an added SolucoesOrdemServicoGenerica at this entity.
        /// </summary>
        private void AttachSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = this;
        }
        
        /// <summary>
        /// Clears a removed SolucoesOrdemServicoGenerica's back-reference.
        /// </summary>
        private void DetachSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity)
        {
            entity.OrdemServicoGenerica = null;
        }
        #endregion
        
        #region Association Filters
        /// <summary>
        /// Filter for the Animais EntityRef: true when the candidate's idAnimais equals this
        /// entity's idAnimais. Changing idAnimais therefore changes which entity can match.
        /// </summary>
        private bool FilterAnimais(Animais entity)
        {
            return (entity.idAnimais == this.idAnimais);
        }
        
        /// <summary>
        /// Filter for CupomFiscalVenda, comparing idCupomFiscalVenda on both sides.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return (entity.idCupomFiscalVenda == this.idCupomFiscalVenda);
        }
        
        /// <summary>
        /// Filter for Devices, comparing idDevices on both sides.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Filter for Devolucoes, comparing idDevolucoes on both sides.
        /// </summary>
        private bool FilterDevolucoes(Devolucoes entity)
        {
            return (entity.idDevolucoes == this.idDevolucoes);
        }
        
        /// <summary>
        /// Collection filter: a DuplicatasRecebimento belongs here when its idOrdemServicoGenerica
        /// equals this entity's key. While the key is still 0, children carrying 0 match.
        /// </summary>
        private bool FilterDuplicatasRecebimento(DuplicatasRecebimento entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// Filter for ECF, comparing idECF on both sides.
        /// </summary>
        private bool FilterECF(ECF entity)
        {
            return (entity.idECF == this.idECF);
        }
        
        /// <summary>
        /// Filter for FormaPagamento, comparing idFormaPagamento on both sides.
        /// </summary>
        private bool FilterFormaPagamento(FormaPagamento entity)
        {
            return (entity.idFormaPagamento == this.idFormaPagamento);
        }
        
        /// <summary>
        /// Compares the Funcionarios entity's idFuncionarios with this entity's idVendedor; with
        /// idVendedor 5, only a Funcionarios with idFuncionarios 5 matches.
        /// </summary>
        private bool FilterFuncionarios(Funcionarios entity)
        {
            return (entity.idFuncionarios == this.idVendedor);
        }
        
        /// <summary>
        /// Uses the child's idOSGenerica, not idOrdemServicoGenerica, against this entity's key.
        /// </summary>
        private bool FilterImagensOS(ImagensOS entity)
        {
            return (entity.idOSGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// MovimentoContaPessoa children match on idOrdemServicoGenerica.
        /// </summary>
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// string == is ordinal and case-sensitive, so "3550308" matches only an identical code. A
        /// null codigoMunicipio here matches only a Municipios whose codigoMunicipio is also null.
        /// </summary>
        private bool FilterMunicipios(Municipios entity)
        {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        /// <summary>
        /// Same ordinal string comparison, against codigoMunicipioRef.
        /// </summary>
        private bool FilterMunicipios1(Municipios entity)
        {
            return (entity.codigoMunicipio == this.codigoMunicipioRef);
        }
        
        /// <summary>
        /// Filter for ObjetosProd, comparing idObjetosProd on both sides.
        /// </summary>
        private bool FilterObjetosProd(ObjetosProd entity)
        {
            return (entity.idObjetosProd == this.idObjetosProd);
        }
        
        /// <summary>
        /// PagamentoOrdemServicoGenerica children match on idOrdemServicoGenerica.
        /// </summary>
        private bool FilterPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// Pessoa matches when its idPessoa equals idDestinatario.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            return (entity.idPessoa == this.idDestinatario);
        }
        
        /// <summary>
        /// Pessoa1 matches when its idPessoa equals idPessoaRecebeu.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity)
        {
            return (entity.idPessoa == this.idPessoaRecebeu);
        }
        
        /// <summary>
        /// Pessoa2 matches when its idPessoa equals idAnalistaInicial.
        /// </summary>
        private bool FilterPessoa2(Pessoa entity)
        {
            return (entity.idPessoa == this.idAnalistaInicial);
        }
        
        /// <summary>
        /// PessoasOrdemServicoGenerica children match on idOrdemServicoGenerica.
        /// </summary>
        private bool FilterPessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// Compares long keys; a null idPreVendas here does not equal any non-null idPreVendas.
        /// </summary>
        private bool FilterPreVendas(PreVendas entity)
        {
            return (entity.idPreVendas == this.idPreVendas);
        }
        
        /// <summary>
        /// ProdutosOrdemServicoGenerica children match on idOrdemServicoGenerica.
        /// </summary>
        private bool FilterProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// ProdutosReservados children match on idOrdemServicoGenerica.
        /// </summary>
        private bool FilterProdutosReservados(ProdutosReservados entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// Filter for SatisfacaoOrdemServico, comparing idSatisfacaoOrdemServico on both sides.
        /// </summary>
        private bool FilterSatisfacaoOrdemServico(SatisfacaoOrdemServico entity)
        {
            return (entity.idSatisfacaoOrdemServico == this.idSatisfacaoOrdemServico);
        }
        
        /// <summary>
        /// ServicosOrdemServicoGenerica children match on idOrdemServicoGenerica.
        /// </summary>
        private bool FilterServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// SolucoesOrdemServicoGenerica children match on idOrdemServicoGenerica.
        /// </summary>
        private bool FilterSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity)
        {
            return (entity.idOrdemServicoGenerica == this.idOrdemServicoGenerica);
        }
        
        /// <summary>
        /// The key on this side is a plain int, so a status of 0 is compared like any other value.
        /// </summary>
        private bool FilterStatusOrdemServico(StatusOrdemServico entity)
        {
            return (entity.idStatusOrdemServico == this.idStatusOrdemServico);
        }
        
        /// <summary>
        /// Filter for TipoOS, comparing idTipoOS on both sides.
        /// </summary>
        private bool FilterTipoOS(TipoOS entity)
        {
            return (entity.idTipoOS == this.idTipoOS);
        }
        
        /// <summary>
        /// Ordinal string comparison, so "sp" does not match a UF whose codigoUF is "SP".
        /// </summary>
        private bool FilterUF(UF entity)
        {
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Same comparison as FilterUF, but against codigoUFRef.
        /// </summary>
        private bool FilterUF1(UF entity)
        {
            return (entity.codigoUF == this.codigoUFRef);
        }
        
        /// <summary>
        /// Filter for Veiculos, comparing idVeiculos on both sides.
        /// </summary>
        private bool FilterVeiculos(Veiculos entity)
        {
            return (entity.idVeiculos == this.idVeiculos);
        }
        #endregion
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the key field, boxed, without going through the property. The Entity base
            // uses this value to tell entities of this type apart, so it changes whenever
            // idOrdemServicoGenerica changes.
            return this._idOrdemServicoGenerica;
        }
    }
}
