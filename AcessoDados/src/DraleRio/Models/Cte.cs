/*
 * Client-side RIA Services entity for one Cte record: a set of serializable scalar data members
 * plus ten lazily resolved references to CFOP, Motoristas, Municipios, Pessoa, UnidadeMedida and
 * Veiculos entities. Every scalar setter except idCte's ignores an unchanged value; otherwise it
 * raises the changing notification, validates the incoming value against the property's
 * attributes, stores it and raises the changed notification. Each reference setter detaches this
 * entity from the previous partner's inverse collection, copies the new partner's key into the
 * matching foreign-key property, then attaches it to the new partner's collection, keeping key,
 * reference and collection in step. Private Filter methods let each EntityRef pick the loaded
 * entity whose key equals the current foreign key, and GetIdentity exposes idCte.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'Cte' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Cte : Entity
    {
        
        /// <summary>
        /// Within this class each scalar backing field is written only by its own property setter,
        /// so the notification and validation steps in those setters always run when a value
        /// changes.
        /// </summary>
        private bool _cancelada;
        private string _cargaKg;
        private string _cargaM3;
        /// <summary>
        /// Each EntityRef holder stays null until its property getter first runs; the setters read
        /// the old partner through that getter before touching the field, which guarantees the
        /// holder exists.
        /// </summary>
        private EntityRef<CFOP> _cfop;
        private string _chaveAcesso;
        private string _chaveNFReferencia;
        private string _codigoCfop;
        private string _codigoMunicipioDestino;
        private string _codigoMunicipioOrigem;
        private string _codigoUnidade;
        /// <summary>
        /// Non-nullable, so a new entity starts at DateTime.MinValue rather than having no date.
        /// </summary>
        private DateTime _dataEmissao;
        private bool _encerrada;
        /// <summary>
        /// Identity value; it stays 0 on a new entity until something assigns it, and GetIdentity
        /// returns this field directly.
        /// </summary>
        private int _idCte;
        /// <summary>
        /// Nullable foreign keys: null means no related entity, which the reference setters write
        /// when the reference is cleared.
        /// </summary>
        private int? _idMotoristas;
        private int? _idPessoaDestinatario;
        private int? _idPessoaEmitente;
        private int? _idPessoaRemetente;
        private int? _idPessoaTomador;
        private int? _idVeiculos;
        private string _informacoesContribuinte;
        private string _informacoesFisco;
        /// <summary>
        /// Non-nullable, so 0 is both the default and a storable value; nothing here distinguishes
        /// "unset" from zero.
        /// </summary>
        private int _modelo;
        private string _motoristaCpf;
        private string _motoristaNome;
        private EntityRef<Motoristas> _motoristas;
        /// <summary>
        /// Tied to codigoMunicipioDestino through FilterMunicipios.
        /// </summary>
        private EntityRef<Municipios> _municipios;
        /// <summary>
        /// Tied to codigoMunicipioOrigem through FilterMunicipios1; the two Municipios references
        /// are independent and may point to the same entity.
        /// </summary>
        private EntityRef<Municipios> _municipios1;
        private int? _numero;
        private string _operador;
        /// <summary>
        /// The four Pessoa references map to different keys: _pessoa to idPessoaDestinatario,
        /// _pessoa1 to idPessoaEmitente, _pessoa2 to idPessoaRemetente, _pessoa3 to
        /// idPessoaTomador.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        private EntityRef<Pessoa> _pessoa1;
        private EntityRef<Pessoa> _pessoa2;
        private EntityRef<Pessoa> _pessoa3;
        private string _produto;
        private string _protocolo;
        private string _protocoloCancelamento;
        private string _protocoloEncerramento;
        /// <summary>
        /// Nullable decimals keep null distinct from 0, so clearing a quantity and setting it to
        /// zero are different changes.
        /// </summary>
        private decimal? _quantidade;
        private decimal? _quantTotal;
        private string _recibo;
        private string _rntrc;
        private int? _seq;
        private int? _serie;
        private int? _tara;
        private string _tipo;
        private string _tomador;
        private EntityRef<UnidadeMedida> _unidadeMedida;
        /// <summary>
        /// Non-nullable, so a new entity starts at 0 and cannot be cleared to null.
        /// </summary>
        private decimal _valorTotal;
        private string _veiculoPlaca;
        private string _veiculoRenavam;
        private EntityRef<Veiculos> _veiculos;
        private int? _veiculoTpCar;
        private int? _veiculoTpRod;
        private string _veiculoUF;
        private string _xmlNota;
        
        /// <summary>
        /// Plain bool flag, default false; assigning false to a new entity hits the equality check
        /// and raises nothing.
        /// </summary>
        [DataMember()]
        public bool cancelada
        {
            get
            {
                return this._cancelada;
            }
            set
            {
                // Checking for a real change first means assigning the current value leaves change
                // tracking untouched and fires no events.
                if ((this._cancelada != value))
                {
                    // The changing notification comes before validation and the write, so
                    // listeners at this point still see the old value.
                    this.RaiseDataMemberChanging("cancelada");
                    // Validation receives the incoming value rather than the stored one, because
                    // the field has not been written yet.
                    this.ValidateProperty("cancelada", value);
                    this._cancelada = value;
                    // The changed notification fires only once the field already holds the new
                    // value.
                    this.RaiseDataMemberChanged("cancelada");
                }
            }
        }
        
        /// <summary>
        /// Held as text, not a number; StringLength(50) limits it to 50 characters, and null passes
        /// that check, so the value can be cleared.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string cargaKg
        {
            get
            {
                return this._cargaKg;
            }
            set
            {
                // String inequality compares characters, so a different string instance with the
                // same text is a no-op, while switching between "" and null counts as a change.
                if ((this._cargaKg != value))
                {
                    this.RaiseDataMemberChanging("cargaKg");
                    this.ValidateProperty("cargaKg", value);
                    this._cargaKg = value;
                    this.RaiseDataMemberChanged("cargaKg");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character limit as cargaKg; a 51-character value fails validation in the setter.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string cargaM3
        {
            get
            {
                return this._cargaM3;
            }
            set
            {
                if ((this._cargaM3 != value))
                {
                    this.RaiseDataMemberChanging("cargaM3");
                    this.ValidateProperty("cargaM3", value);
                    this._cargaM3 = value;
                    this.RaiseDataMemberChanged("cargaM3");
                }
            }
        }
        
        /// <summary>
        /// Links this entity's codigoCfop to the related CFOP's codigoCFOP, with this side holding
        /// the key; XmlIgnore keeps XmlSerializer off the reference, and having no DataMember means
        /// data contracts carry only the key.
        /// </summary>
        [Association("CFOP_Cte", "codigoCfop", "codigoCFOP", IsForeignKey=true)]
        [XmlIgnore()]
        public CFOP CFOP
        {
            get
            {
                // Built on first read and handed FilterCFOP, which the EntityRef uses to choose
                // the matching CFOP.
                if ((this._cfop == null))
                {
                    this._cfop = new EntityRef<CFOP>(this, "CFOP", this.FilterCFOP);
                }
                // Can be null, for example when no related CFOP is set.
                return this._cfop.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also creates _cfop if needed,
                // so the _cfop.Entity writes below cannot hit a null holder.
                CFOP previous = this.CFOP;
                // Reference comparison: reassigning the same CFOP instance does nothing at all.
                if ((previous != value))
                {
                    this.ValidateProperty("CFOP", value);
                    if ((previous != null))
                    {
                        // Clearing the reference before removing from the old collection means
                        // anything triggered by the removal that reads CFOP sees null, and a
                        // re-entrant assignment of null stops at the previous != value guard.
                        this._cfop.Entity = null;
                        previous.Cte.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied through the property, not the field, so codigoCfop
                        // raises its own notifications and applies its StringLength(4) check; a
                        // CFOP whose codigoCFOP is "1234" leaves codigoCfop as "1234".
                        this.codigoCfop = value.codigoCFOP;
                    }
                    else
                    {
                        // With a null key, FilterCFOP matches only a CFOP whose codigoCFOP is also
                        // null, since two null strings compare equal.
                        this.codigoCfop = null;
                    }
                    // Setting the reference before adding to the new collection means a re-entrant
                    // assignment of the same CFOP during Add sees previous == value and returns
                    // immediately.
                    this._cfop.Entity = value;
                    if ((value != null))
                    {
                        value.Cte.Add(this);
                    }
                    // Only PropertyChanged is raised here; the data-member changing and changed
                    // events already came from the codigoCfop assignment.
                    this.RaisePropertyChanged("CFOP");
                }
            }
        }
        
        /// <summary>
        /// Limited to 60 characters; no format check beyond length is applied in this class.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string chaveAcesso
        {
            get
            {
                return this._chaveAcesso;
            }
            set
            {
                if ((this._chaveAcesso != value))
                {
                    this.RaiseDataMemberChanging("chaveAcesso");
                    this.ValidateProperty("chaveAcesso", value);
                    this._chaveAcesso = value;
                    this.RaiseDataMemberChanged("chaveAcesso");
                }
            }
        }
        
        /// <summary>
        /// Also limited to 60 characters and stored as plain text, with no link to any entity.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string chaveNFReferencia
        {
            get
            {
                return this._chaveNFReferencia;
            }
            set
            {
                if ((this._chaveNFReferencia != value))
                {
                    this.RaiseDataMemberChanging("chaveNFReferencia");
                    this.ValidateProperty("chaveNFReferencia", value);
                    this._chaveNFReferencia = value;
                    this.RaiseDataMemberChanged("chaveNFReferencia");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind the CFOP reference, at most 4 characters. Assigning it directly
        /// changes only the key: it does not run the CFOP setter, so no CFOP collection is updated
        /// here. RoundtripOriginal sends the original value back along with updates.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(4)]
        public string codigoCfop
        {
            get
            {
                return this._codigoCfop;
            }
            set
            {
                if ((this._codigoCfop != value))
                {
                    this.RaiseDataMemberChanging("codigoCfop");
                    this.ValidateProperty("codigoCfop", value);
                    this._codigoCfop = value;
                    this.RaiseDataMemberChanged("codigoCfop");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind Municipios (not Municipios1), at most 7 characters; assigning it
        /// directly leaves every Municipios collection untouched.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(7)]
        public string codigoMunicipioDestino
        {
            get
            {
                return this._codigoMunicipioDestino;
            }
            set
            {
                if ((this._codigoMunicipioDestino != value))
                {
                    this.RaiseDataMemberChanging("codigoMunicipioDestino");
                    this.ValidateProperty("codigoMunicipioDestino", value);
                    this._codigoMunicipioDestino = value;
                    this.RaiseDataMemberChanged("codigoMunicipioDestino");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind Municipios1, at most 7 characters; like the destination key, a direct
        /// assignment does not go through the reference setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(7)]
        public string codigoMunicipioOrigem
        {
            get
            {
                return this._codigoMunicipioOrigem;
            }
            set
            {
                if ((this._codigoMunicipioOrigem != value))
                {
                    this.RaiseDataMemberChanging("codigoMunicipioOrigem");
                    this.ValidateProperty("codigoMunicipioOrigem", value);
                    this._codigoMunicipioOrigem = value;
                    this.RaiseDataMemberChanged("codigoMunicipioOrigem");
                }
            }
        }
        
        /// <summary>
        /// Foreign key behind UnidadeMedida, at most 6 characters; a 7-character code fails
        /// validation before it is stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(6)]
        public string codigoUnidade
        {
            get
            {
                return this._codigoUnidade;
            }
            set
            {
                if ((this._codigoUnidade != value))
                {
                    this.RaiseDataMemberChanging("codigoUnidade");
                    this.ValidateProperty("codigoUnidade", value);
                    this._codigoUnidade = value;
                    this.RaiseDataMemberChanged("codigoUnidade");
                }
            }
        }
        
        /// <summary>
        /// DateTime inequality compares ticks only, so assigning the same instant with a different
        /// Kind counts as unchanged and the stored Kind stays as it was.
        /// </summary>
        [DataMember()]
        public System.DateTime dataEmissao
        {
            get
            {
                return this._dataEmissao;
            }
            set
            {
                if ((this._dataEmissao != value))
                {
                    this.RaiseDataMemberChanging("dataEmissao");
                    this.ValidateProperty("dataEmissao", value);
                    this._dataEmissao = value;
                    this.RaiseDataMemberChanged("dataEmissao");
                }
            }
        }
        
        /// <summary>
        /// Independent bool flag, default false; this class keeps no link between it and cancelada
        /// or the protocol strings.
        /// </summary>
        [DataMember()]
        public bool encerrada
        {
            get
            {
                return this._encerrada;
            }
            set
            {
                if ((this._encerrada != value))
                {
                    this.RaiseDataMemberChanging("encerrada");
                    this.ValidateProperty("encerrada", value);
                    this._encerrada = value;
                    this.RaiseDataMemberChanged("encerrada");
                }
            }
        }
        
        /// <summary>
        /// Entity key, generated by the database per its attribute; Editable(false,
        /// AllowInitialValue=true) marks it as read-only apart from its initial value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idCte
        {
            get
            {
                return this._idCte;
            }
            set
            {
                // Unlike the other scalars, this setter skips the data-member changing/changed
                // pair and raises only PropertyChanged after storing the value.
                if ((this._idCte != value))
                {
                    this.ValidateProperty("idCte", value);
                    this._idCte = value;
                    this.RaisePropertyChanged("idCte");
                }
            }
        }
        
        /// <summary>
        /// Nullable key behind the Motoristas reference; a direct assignment updates neither
        /// Motoristas collection nor the motoristaCpf and motoristaNome copies.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idMotoristas
        {
            get
            {
                return this._idMotoristas;
            }
            set
            {
                if ((this._idMotoristas != value))
                {
                    this.RaiseDataMemberChanging("idMotoristas");
                    this.ValidateProperty("idMotoristas", value);
                    this._idMotoristas = value;
                    this.RaiseDataMemberChanged("idMotoristas");
                }
            }
        }
        
        /// <summary>
        /// Key behind the Pessoa reference; of the four Pessoa keys, only this one is kept in step
        /// by the Pessoa setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idPessoaDestinatario
        {
            get
            {
                return this._idPessoaDestinatario;
            }
            set
            {
                if ((this._idPessoaDestinatario != value))
                {
                    this.RaiseDataMemberChanging("idPessoaDestinatario");
                    this.ValidateProperty("idPessoaDestinatario", value);
                    this._idPessoaDestinatario = value;
                    this.RaiseDataMemberChanged("idPessoaDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Key behind Pessoa1; written by the Pessoa1 setter and compared in FilterPessoa1.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idPessoaEmitente
        {
            get
            {
                return this._idPessoaEmitente;
            }
            set
            {
                if ((this._idPessoaEmitente != value))
                {
                    this.RaiseDataMemberChanging("idPessoaEmitente");
                    this.ValidateProperty("idPessoaEmitente", value);
                    this._idPessoaEmitente = value;
                    this.RaiseDataMemberChanged("idPessoaEmitente");
                }
            }
        }
        
        /// <summary>
        /// Key behind Pessoa2; written by the Pessoa2 setter and compared in FilterPessoa2.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idPessoaRemetente
        {
            get
            {
                return this._idPessoaRemetente;
            }
            set
            {
                if ((this._idPessoaRemetente != value))
                {
                    this.RaiseDataMemberChanging("idPessoaRemetente");
                    this.ValidateProperty("idPessoaRemetente", value);
                    this._idPessoaRemetente = value;
                    this.RaiseDataMemberChanged("idPessoaRemetente");
                }
            }
        }
        
        /// <summary>
        /// Key behind Pessoa3; separate from the string tomador property, which the Pessoa3 setter
        /// never touches.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idPessoaTomador
        {
            get
            {
                return this._idPessoaTomador;
            }
            set
            {
                if ((this._idPessoaTomador != value))
                {
                    this.RaiseDataMemberChanging("idPessoaTomador");
                    this.ValidateProperty("idPessoaTomador", value);
                    this._idPessoaTomador = value;
                    this.RaiseDataMemberChanged("idPessoaTomador");
                }
            }
        }
        
        /// <summary>
        /// Key behind the Veiculos reference; the Veiculos setter copies only this key, not the
        /// plate, RENAVAM or UF strings.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idVeiculos
        {
            get
            {
                return this._idVeiculos;
            }
            set
            {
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
        /// Has no StringLength attribute, so no client-side length limit applies.
        /// </summary>
        [DataMember()]
        public string informacoesContribuinte
        {
            get
            {
                return this._informacoesContribuinte;
            }
            set
            {
                if ((this._informacoesContribuinte != value))
                {
                    this.RaiseDataMemberChanging("informacoesContribuinte");
                    this.ValidateProperty("informacoesContribuinte", value);
                    this._informacoesContribuinte = value;
                    this.RaiseDataMemberChanged("informacoesContribuinte");
                }
            }
        }
        
        /// <summary>
        /// Like informacoesContribuinte, an unbounded string with no length attribute.
        /// </summary>
        [DataMember()]
        public string informacoesFisco
        {
            get
            {
                return this._informacoesFisco;
            }
            set
            {
                if ((this._informacoesFisco != value))
                {
                    this.RaiseDataMemberChanging("informacoesFisco");
                    this.ValidateProperty("informacoesFisco", value);
                    this._informacoesFisco = value;
                    this.RaiseDataMemberChanged("informacoesFisco");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int; 0 is the default and is stored and serialized like any other value.
        /// </summary>
        [DataMember()]
        public int modelo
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
                    this.ValidateProperty("modelo", value);
                    this._modelo = value;
                    this.RaiseDataMemberChanged("modelo");
                }
            }
        }
        
        /// <summary>
        /// Stored text copy, capped at 50 characters; setting the Motoristas reference does not
        /// fill or refresh it.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string motoristaCpf
        {
            get
            {
                return this._motoristaCpf;
            }
            set
            {
                if ((this._motoristaCpf != value))
                {
                    this.RaiseDataMemberChanging("motoristaCpf");
                    this.ValidateProperty("motoristaCpf", value);
                    this._motoristaCpf = value;
                    this.RaiseDataMemberChanged("motoristaCpf");
                }
            }
        }
        
        /// <summary>
        /// Also a stored copy with a 50-character cap, kept independently of Motoristas.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string motoristaNome
        {
            get
            {
                return this._motoristaNome;
            }
            set
            {
                if ((this._motoristaNome != value))
                {
                    this.RaiseDataMemberChanging("motoristaNome");
                    this.ValidateProperty("motoristaNome", value);
                    this._motoristaNome = value;
                    this.RaiseDataMemberChanged("motoristaNome");
                }
            }
        }
        
        /// <summary>
        /// Links idMotoristas to the related Motoristas' idMotoristas; the setter follows the same
        /// detach, copy-key, attach order as CFOP.
        /// </summary>
        [Association("Motoristas_Cte", "idMotoristas", "idMotoristas", IsForeignKey=true)]
        [XmlIgnore()]
        public Motoristas Motoristas
        {
            get
            {
                if ((this._motoristas == null))
                {
                    this._motoristas = new EntityRef<Motoristas>(this, "Motoristas", this.FilterMotoristas);
                }
                return this._motoristas.Entity;
            }
            set
            {
                // Reading through the getter creates _motoristas if needed before the field is
                // dereferenced below.
                Motoristas previous = this.Motoristas;
                if ((previous != value))
                {
                    this.ValidateProperty("Motoristas", value);
                    if ((previous != null))
                    {
                        this._motoristas.Entity = null;
                        previous.Cte.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied through the property so its notifications fire; a
                        // driver whose idMotoristas is 7 leaves idMotoristas at 7.
                        this.idMotoristas = value.idMotoristas;
                    }
                    else
                    {
                        // default(Nullable<int>) is null, so clearing the reference clears the key
                        // rather than setting it to 0.
                        this.idMotoristas = default(Nullable<int>);
                    }
                    this._motoristas.Entity = value;
                    if ((value != null))
                    {
                        value.Cte.Add(this);
                    }
                    this.RaisePropertyChanged("Motoristas");
                }
            }
        }
        
        /// <summary>
        /// Destination link: codigoMunicipioDestino against the related Municipios'
        /// codigoMunicipio, with the inverse side kept in that entity's Cte collection.
        /// </summary>
        [Association("Municipios_Cte", "codigoMunicipioDestino", "codigoMunicipio", IsForeignKey=true)]
        [XmlIgnore()]
        public Municipios Municipios
        {
            get
            {
                if ((this._municipios == null))
                {
                    this._municipios = new EntityRef<Municipios>(this, "Municipios", this.FilterMunicipios);
                }
                return this._municipios.Entity;
            }
            set
            {
                Municipios previous = this.Municipios;
                if ((previous != value))
                {
                    this.ValidateProperty("Municipios", value);
                    if ((previous != null))
                    {
                        this._municipios.Entity = null;
                        // The destination reference uses the Cte collection; Municipios1 uses
                        // Cte1, and mixing them would leave the wrong inverse list.
                        previous.Cte.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Routed through the property, so the destination key's 7-character limit
                        // is checked here.
                        this.codigoMunicipioDestino = value.codigoMunicipio;
                    }
                    else
                    {
                        this.codigoMunicipioDestino = null;
                    }
                    this._municipios.Entity = value;
                    if ((value != null))
                    {
                        value.Cte.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios");
                }
            }
        }
        
        /// <summary>
        /// Origin link: codigoMunicipioOrigem against codigoMunicipio, using the related entity's
        /// Cte1 collection. If one Municipios is both origin and destination, this entity ends up
        /// in both its Cte and Cte1.
        /// </summary>
        [Association("Municipios_Cte1", "codigoMunicipioOrigem", "codigoMunicipio", IsForeignKey=true)]
        [XmlIgnore()]
        public Municipios Municipios1
        {
            get
            {
                if ((this._municipios1 == null))
                {
                    this._municipios1 = new EntityRef<Municipios>(this, "Municipios1", this.FilterMunicipios1);
                }
                return this._municipios1.Entity;
            }
            set
            {
                Municipios previous = this.Municipios1;
                if ((previous != value))
                {
                    this.ValidateProperty("Municipios1", value);
                    if ((previous != null))
                    {
                        this._municipios1.Entity = null;
                        // The old origin partner loses this entity from Cte1 only; its Cte list,
                        // used for destination, is left as it was.
                        previous.Cte1.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.codigoMunicipioOrigem = value.codigoMunicipio;
                    }
                    else
                    {
                        this.codigoMunicipioOrigem = null;
                    }
                    this._municipios1.Entity = value;
                    if ((value != null))
                    {
                        // Added to Cte1 after the reference is set, matching the order used for
                        // every other reference.
                        value.Cte1.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios1");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null stays distinct from 0; nothing in this class assigns it automatically.
        /// </summary>
        [DataMember()]
        public int? numero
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
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 200 characters, the longest limit on any string here.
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
        /// Links idPessoaDestinatario to the related Pessoa's idPessoa through that entity's Cte
        /// collection.
        /// </summary>
        [Association("Pessoa_Cte", "idPessoaDestinatario", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        previous.Cte.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copied through the property so its changing and changed events fire; a
                        // Pessoa whose idPessoa is 12 leaves idPessoaDestinatario at 12.
                        this.idPessoaDestinatario = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoaDestinatario = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        value.Cte.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Links idPessoaEmitente to idPessoa through the Cte1 collection. The same Pessoa may also
        /// hold other roles, each tracked in its own collection.
        /// </summary>
        [Association("Pessoa_Cte1", "idPessoaEmitente", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa1
        {
            get
            {
                if ((this._pessoa1 == null))
                {
                    this._pessoa1 = new EntityRef<Pessoa>(this, "Pessoa1", this.FilterPessoa1);
                }
                return this._pessoa1.Entity;
            }
            set
            {
                Pessoa previous = this.Pessoa1;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previous != null))
                    {
                        this._pessoa1.Entity = null;
                        // Uses Cte1, matching the Pessoa_Cte1 association, not the Cte list that
                        // the Pessoa property uses.
                        previous.Cte1.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPessoaEmitente = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoaEmitente = default(Nullable<int>);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null))
                    {
                        value.Cte1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        
        /// <summary>
        /// Links idPessoaRemetente to idPessoa through the Cte2 collection.
        /// </summary>
        [Association("Pessoa_Cte2", "idPessoaRemetente", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa2
        {
            get
            {
                if ((this._pessoa2 == null))
                {
                    this._pessoa2 = new EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            set
            {
                Pessoa previous = this.Pessoa2;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previous != null))
                    {
                        this._pessoa2.Entity = null;
                        // Removal and addition both use Cte2, so changing the remetente leaves the
                        // other role lists of either Pessoa untouched.
                        previous.Cte2.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPessoaRemetente = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoaRemetente = default(Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null))
                    {
                        value.Cte2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        
        /// <summary>
        /// Links idPessoaTomador to idPessoa through the Cte3 collection. One Pessoa set in all
        /// four roles would hold this entity in Cte, Cte1, Cte2 and Cte3.
        /// </summary>
        [Association("Pessoa_Cte3", "idPessoaTomador", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa3
        {
            get
            {
                if ((this._pessoa3 == null))
                {
                    this._pessoa3 = new EntityRef<Pessoa>(this, "Pessoa3", this.FilterPessoa3);
                }
                return this._pessoa3.Entity;
            }
            set
            {
                Pessoa previous = this.Pessoa3;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa3", value);
                    if ((previous != null))
                    {
                        this._pessoa3.Entity = null;
                        previous.Cte3.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Only the key is written; the string tomador property is not derived from
                        // the chosen Pessoa.
                        this.idPessoaTomador = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoaTomador = default(Nullable<int>);
                    }
                    this._pessoa3.Entity = value;
                    if ((value != null))
                    {
                        value.Cte3.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa3");
                }
            }
        }
        
        /// <summary>
        /// Limited to 120 characters.
        /// </summary>
        [DataMember()]
        [StringLength(120)]
        public string produto
        {
            get
            {
                return this._produto;
            }
            set
            {
                if ((this._produto != value))
                {
                    this.RaiseDataMemberChanging("produto");
                    this.ValidateProperty("produto", value);
                    this._produto = value;
                    this.RaiseDataMemberChanged("produto");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, as are protocoloCancelamento and protocoloEncerramento below.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string protocolo
        {
            get
            {
                return this._protocolo;
            }
            set
            {
                if ((this._protocolo != value))
                {
                    this.RaiseDataMemberChanging("protocolo");
                    this.ValidateProperty("protocolo", value);
                    this._protocolo = value;
                    this.RaiseDataMemberChanged("protocolo");
                }
            }
        }
        
        /// <summary>
        /// Stored text with a 50-character limit; setting it does not change cancelada.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string protocoloCancelamento
        {
            get
            {
                return this._protocoloCancelamento;
            }
            set
            {
                if ((this._protocoloCancelamento != value))
                {
                    this.RaiseDataMemberChanging("protocoloCancelamento");
                    this.ValidateProperty("protocoloCancelamento", value);
                    this._protocoloCancelamento = value;
                    this.RaiseDataMemberChanged("protocoloCancelamento");
                }
            }
        }
        
        /// <summary>
        /// Stored text with a 50-character limit; setting it does not change encerrada.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string protocoloEncerramento
        {
            get
            {
                return this._protocoloEncerramento;
            }
            set
            {
                if ((this._protocoloEncerramento != value))
                {
                    this.RaiseDataMemberChanging("protocoloEncerramento");
                    this.ValidateProperty("protocoloEncerramento", value);
                    this._protocoloEncerramento = value;
                    this.RaiseDataMemberChanged("protocoloEncerramento");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale: if 2.5 is stored, assigning 2.50 counts as unchanged and
        /// the stored value keeps its earlier scale.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                if ((this._quantidade != value))
                {
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        
        /// <summary>
        /// Separate from quantidade; this class neither derives nor checks one from the other.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> quantTotal
        {
            get
            {
                return this._quantTotal;
            }
            set
            {
                if ((this._quantTotal != value))
                {
                    this.RaiseDataMemberChanging("quantTotal");
                    this.ValidateProperty("quantTotal", value);
                    this._quantTotal = value;
                    this.RaiseDataMemberChanged("quantTotal");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string recibo
        {
            get
            {
                return this._recibo;
            }
            set
            {
                if ((this._recibo != value))
                {
                    this.RaiseDataMemberChanging("recibo");
                    this.ValidateProperty("recibo", value);
                    this._recibo = value;
                    this.RaiseDataMemberChanged("recibo");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters and stored without any format check.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string rntrc
        {
            get
            {
                return this._rntrc;
            }
            set
            {
                if ((this._rntrc != value))
                {
                    this.RaiseDataMemberChanging("rntrc");
                    this.ValidateProperty("rntrc", value);
                    this._rntrc = value;
                    this.RaiseDataMemberChanged("rntrc");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 are different values, and either can be assigned.
        /// </summary>
        [DataMember()]
        public Nullable<int> seq
        {
            get
            {
                return this._seq;
            }
            set
            {
                if ((this._seq != value))
                {
                    this.RaiseDataMemberChanging("seq");
                    this.ValidateProperty("seq", value);
                    this._seq = value;
                    this.RaiseDataMemberChanged("seq");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, independent of numero; no range check is applied here.
        /// </summary>
        [DataMember()]
        public Nullable<int> serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                if ((this._serie != value))
                {
                    this.RaiseDataMemberChanging("serie");
                    this.ValidateProperty("serie", value);
                    this._serie = value;
                    this.RaiseDataMemberChanged("serie");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, with no range validation in this class.
        /// </summary>
        [DataMember()]
        public Nullable<int> tara
        {
            get
            {
                return this._tara;
            }
            set
            {
                if ((this._tara != value))
                {
                    this.RaiseDataMemberChanging("tara");
                    this.ValidateProperty("tara", value);
                    this._tara = value;
                    this.RaiseDataMemberChanged("tara");
                }
            }
        }
        
        /// <summary>
        /// Free text limited to 50 characters; no list of allowed values is enforced here.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                if ((this._tipo != value))
                {
                    this.RaiseDataMemberChanging("tipo");
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                }
            }
        }
        
        /// <summary>
        /// Text limited to 50 characters, independent of idPessoaTomador and Pessoa3.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string tomador
        {
            get
            {
                return this._tomador;
            }
            set
            {
                if ((this._tomador != value))
                {
                    this.RaiseDataMemberChanging("tomador");
                    this.ValidateProperty("tomador", value);
                    this._tomador = value;
                    this.RaiseDataMemberChanged("tomador");
                }
            }
        }
        
        /// <summary>
        /// Links codigoUnidade to the related UnidadeMedida's codigoUnidade through that entity's
        /// Cte collection.
        /// </summary>
        [Association("UnidadeMedida_Cte", "codigoUnidade", "codigoUnidade", IsForeignKey=true)]
        [XmlIgnore()]
        public UnidadeMedida UnidadeMedida
        {
            get
            {
                if ((this._unidadeMedida == null))
                {
                    this._unidadeMedida = new EntityRef<UnidadeMedida>(this, "UnidadeMedida", this.FilterUnidadeMedida);
                }
                return this._unidadeMedida.Entity;
            }
            set
            {
                UnidadeMedida previous = this.UnidadeMedida;
                if ((previous != value))
                {
                    this.ValidateProperty("UnidadeMedida", value);
                    if ((previous != null))
                    {
                        this._unidadeMedida.Entity = null;
                        previous.Cte.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The unit's code passes through the 6-character check on codigoUnidade as
                        // it is copied.
                        this.codigoUnidade = value.codigoUnidade;
                    }
                    else
                    {
                        this.codigoUnidade = null;
                    }
                    this._unidadeMedida.Entity = value;
                    if ((value != null))
                    {
                        value.Cte.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal, default 0; like quantidade, assigning an equal value with a
        /// different scale is ignored.
        /// </summary>
        [DataMember()]
        public decimal valorTotal
        {
            get
            {
                return this._valorTotal;
            }
            set
            {
                if ((this._valorTotal != value))
                {
                    this.RaiseDataMemberChanging("valorTotal");
                    this.ValidateProperty("valorTotal", value);
                    this._valorTotal = value;
                    this.RaiseDataMemberChanged("valorTotal");
                }
            }
        }
        
        /// <summary>
        /// Stored copy with a 50-character cap; the Veiculos setter does not fill it.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string veiculoPlaca
        {
            get
            {
                return this._veiculoPlaca;
            }
            set
            {
                if ((this._veiculoPlaca != value))
                {
                    this.RaiseDataMemberChanging("veiculoPlaca");
                    this.ValidateProperty("veiculoPlaca", value);
                    this._veiculoPlaca = value;
                    this.RaiseDataMemberChanged("veiculoPlaca");
                }
            }
        }
        
        /// <summary>
        /// Stored copy with a 50-character cap, kept apart from the Veiculos reference.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string veiculoRenavam
        {
            get
            {
                return this._veiculoRenavam;
            }
            set
            {
                if ((this._veiculoRenavam != value))
                {
                    this.RaiseDataMemberChanging("veiculoRenavam");
                    this.ValidateProperty("veiculoRenavam", value);
                    this._veiculoRenavam = value;
                    this.RaiseDataMemberChanged("veiculoRenavam");
                }
            }
        }
        
        /// <summary>
        /// Links idVeiculos to the related Veiculos' idVeiculos through that entity's Cte
        /// collection.
        /// </summary>
        [Association("Veiculos_Cte", "idVeiculos", "idVeiculos", IsForeignKey=true)]
        [XmlIgnore()]
        public Veiculos Veiculos
        {
            get
            {
                if ((this._veiculos == null))
                {
                    this._veiculos = new EntityRef<Veiculos>(this, "Veiculos", this.FilterVeiculos);
                }
                return this._veiculos.Entity;
            }
            set
            {
                Veiculos previous = this.Veiculos;
                if ((previous != value))
                {
                    this.ValidateProperty("Veiculos", value);
                    if ((previous != null))
                    {
                        this._veiculos.Entity = null;
                        previous.Cte.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Only the key is copied; veiculoPlaca, veiculoRenavam, veiculoUF and the
                        // type fields keep whatever they held.
                        this.idVeiculos = value.idVeiculos;
                    }
                    else
                    {
                        this.idVeiculos = default(Nullable<int>);
                    }
                    this._veiculos.Entity = value;
                    if ((value != null))
                    {
                        value.Cte.Add(this);
                    }
                    this.RaisePropertyChanged("Veiculos");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, with no range or value check in this class.
        /// </summary>
        [DataMember()]
        public Nullable<int> veiculoTpCar
        {
            get
            {
                return this._veiculoTpCar;
            }
            set
            {
                if ((this._veiculoTpCar != value))
                {
                    this.RaiseDataMemberChanging("veiculoTpCar");
                    this.ValidateProperty("veiculoTpCar", value);
                    this._veiculoTpCar = value;
                    this.RaiseDataMemberChanged("veiculoTpCar");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, validated only by type, like veiculoTpCar.
        /// </summary>
        [DataMember()]
        public Nullable<int> veiculoTpRod
        {
            get
            {
                return this._veiculoTpRod;
            }
            set
            {
                if ((this._veiculoTpRod != value))
                {
                    this.RaiseDataMemberChanging("veiculoTpRod");
                    this.ValidateProperty("veiculoTpRod", value);
                    this._veiculoTpRod = value;
                    this.RaiseDataMemberChanged("veiculoTpRod");
                }
            }
        }
        
        /// <summary>
        /// At most 2 characters: "AB" is accepted, while a three-character value fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string veiculoUF
        {
            get
            {
                return this._veiculoUF;
            }
            set
            {
                if ((this._veiculoUF != value))
                {
                    this.RaiseDataMemberChanging("veiculoUF");
                    this.ValidateProperty("veiculoUF", value);
                    this._veiculoUF = value;
                    this.RaiseDataMemberChanged("veiculoUF");
                }
            }
        }
        
        /// <summary>
        /// Unbounded string with no length attribute, so a document of any size passes client-side
        /// validation.
        /// </summary>
        [DataMember()]
        public string xmlNota
        {
            get
            {
                return this._xmlNota;
            }
            set
            {
                if ((this._xmlNota != value))
                {
                    this.RaiseDataMemberChanging("xmlNota");
                    this.ValidateProperty("xmlNota", value);
                    this._xmlNota = value;
                    this.RaiseDataMemberChanged("xmlNota");
                }
            }
        }
        
        /// <summary>
        /// Read against the current codigoCfop each time it runs, so once the key changes it
        /// matches the new CFOP rather than the old one.
        /// </summary>
        private bool FilterCFOP(CFOP entity)
        {
            return (entity.codigoCFOP == this.codigoCfop);
        }
        
        private bool FilterMotoristas(Motoristas entity)
        {
            // Compares the related driver's id with the nullable idMotoristas key.
            return (entity.idMotoristas == this.idMotoristas);
        }
        
        private bool FilterMunicipios(Municipios entity)
        {
            // Destination filter: matches on codigoMunicipioDestino, while FilterMunicipios1 below
            // uses the origin key.
            return (entity.codigoMunicipio == this.codigoMunicipioDestino);
        }
        
        private bool FilterMunicipios1(Municipios entity)
        {
            // Origin filter, backing Municipios1.
            return (entity.codigoMunicipio == this.codigoMunicipioOrigem);
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            // Destinatário filter, backing the Pessoa property.
            return (entity.idPessoa == this.idPessoaDestinatario);
        }
        
        private bool FilterPessoa1(Pessoa entity)
        {
            // Emitente filter, backing Pessoa1.
            return (entity.idPessoa == this.idPessoaEmitente);
        }
        
        private bool FilterPessoa2(Pessoa entity)
        {
            // Remetente filter, backing Pessoa2.
            return (entity.idPessoa == this.idPessoaRemetente);
        }
        
        private bool FilterPessoa3(Pessoa entity)
        {
            // Tomador filter, backing Pessoa3.
            return (entity.idPessoa == this.idPessoaTomador);
        }
        
        private bool FilterUnidadeMedida(UnidadeMedida entity)
        {
            // Compares unit codes as strings, so the match is case-sensitive.
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private bool FilterVeiculos(Veiculos entity)
        {
            // Compares the related vehicle's id with the nullable idVeiculos key.
            return (entity.idVeiculos == this.idVeiculos);
        }

        /// <summary>
        /// Gets the identity object.
        /// </summary>
        /// <returns>The id of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed backing field, so an entity whose idCte has not been assigned
            // reports 0.
            return this._idCte;
        }
    }
}
