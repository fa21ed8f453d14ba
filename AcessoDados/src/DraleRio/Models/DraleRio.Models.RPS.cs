/*
 * Holds one record as a client-side entity: scalar properties store its columns, reference
 * properties link it to related entities through foreign-key values, and a collection gathers
 * child TransmiteRPS entities. Every scalar setter except the key's acts only when the value
 * differs, then runs a partial Changing hook, the data-member-changing notification, validation,
 * the store, the data-member-changed notification and a partial Changed hook, in that order. Each
 * reference setter detaches from the old partner's inverse collection, copies the new partner's
 * key into the matching foreign-key property and joins the new partner's collection, while lazily
 * built EntityRef and EntityCollection objects find partners through key-matching filter methods.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'RPS' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class RPS : Entity
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        #endregion
    
    
        /// <summary>
        /// Initializes a new instance of the <see cref="RPS"/> class.
        /// </summary>
        public RPS()
        {
            // OnCreated runs only after the constructor's body is done, and no property setter
            // runs here. All backing fields still hold their defaults at this point, so int
            // members such as idRPS and idPessoaEmitente start at 0, bool members at false, and
            // the nullable and string members at null. If no other part of this partial class
            // implements OnCreated, the call does nothing.
            this.OnCreated();
        }


        /// <summary>
        /// Gets or sets the 'aliquota' value.
        /// </summary>
        [DataMember()]
        public decimal? aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                // The nullable comparison is lifted, so null against null counts as unchanged and
                // raises nothing. Decimals compare by value, not by scale: with 1.5 stored,
                // assigning 1.50 is treated as equal, so the old scale stays and no hook or
                // notification fires.
                if ((this._aliquota != value))
                {
                    // The Changing hook sees the incoming value while the field still holds the
                    // old one, so an implementation can compare the two. It runs before any
                    // notification or validation.
                    this.OnaliquotaChanging(value);
                    // The entity base is told that this member is about to change before the field
                    // is written. This keeps its change tracking ahead of the store, and the
                    // matching changed notification follows it below.
                    this.RaiseDataMemberChanging("aliquota");
                    // Validation checks the incoming value against the member's validation
                    // attributes while the old value is still in place. aliquota carries no such
                    // attribute in this class.
                    this.ValidateProperty("aliquota", value);
                    this._aliquota = value;
                    // The changed notification comes after the store, so any listener that reads
                    // aliquota in response already sees the new value.
                    this.RaiseDataMemberChanged("aliquota");
                    // The Changed hook runs last, after both notifications, so an implementation
                    // observes the value fully applied and the listeners already told.
                    this.OnaliquotaChanged();
                }
            }
        }
        /// <summary>
        /// Starts at null, so a new instance has no value here until one is assigned.
        /// </summary>
        private decimal? _aliquota;
    /// <summary>
    /// These partial method declarations are implicitly private and return void. Their calls in the
    /// setter do nothing unless another part of the class supplies a body.
    /// </summary>
    partial void OnaliquotaChanging(decimal? value);
    partial void OnaliquotaChanged();

        /// <summary>
        /// Gets or sets the 'art' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string art
        {
            get
            {
                return this._art;
            }
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere raises nothing. Null and the empty string are different
                // values, so switching between them counts as a change.
                if ((this._art != value))
                {
                    this.OnartChanging(value);
                    this.RaiseDataMemberChanging("art");
                    // This is where the 200-character StringLength limit takes effect. A value of
                    // 201 characters exceeds it, and null is not counted against the limit.
                    this.ValidateProperty("art", value);
                    this._art = value;
                    this.RaiseDataMemberChanged("art");
                    this.OnartChanged();
                }
            }
        }
        /// <summary>
        /// Holds the text that the art property returns. It starts at null.
        /// </summary>
        private string _art;
    partial void OnartChanging(string value);
    partial void OnartChanged();

        /// <summary>
        /// Gets or sets the 'baseCalculo' value.
        /// </summary>
        [DataMember()]
        public decimal? baseCalculo
        {
            get
            {
                return this._baseCalculo;
            }
            set
            {
                // Uses the same lifted decimal comparison as aliquota. Going from null to 0 counts
                // as a change, but going from 0 to 0.00 does not.
                if ((this._baseCalculo != value))
                {
                    this.OnbaseCalculoChanging(value);
                    this.RaiseDataMemberChanging("baseCalculo");
                    // No range attribute is attached, so validation here places no bound on the
                    // sign or size of the value.
                    this.ValidateProperty("baseCalculo", value);
                    this._baseCalculo = value;
                    this.RaiseDataMemberChanged("baseCalculo");
                    this.OnbaseCalculoChanged();
                }
            }
        }
        /// <summary>
        /// Starts at null, which is distinct from a stored zero.
        /// </summary>
        private decimal? _baseCalculo;
    partial void OnbaseCalculoChanging(decimal? value);
    partial void OnbaseCalculoChanged();

        /// <summary>
        /// Gets or sets the 'cancelada' value.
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
                // Because the field is a plain bool, a new instance starts at false. Assigning
                // false to a fresh instance therefore fires no hooks and no notifications.
                if ((this._cancelada != value))
                {
                    this.OncanceladaChanging(value);
                    this.RaiseDataMemberChanging("cancelada");
                    // Validation still runs for a bool, even though no attribute in this class
                    // constrains it.
                    this.ValidateProperty("cancelada", value);
                    this._cancelada = value;
                    this.RaiseDataMemberChanged("cancelada");
                    this.OncanceladaChanged();
                }
            }
        }
        /// <summary>
        /// Has no null state, so "unset" and false cannot be told apart.
        /// </summary>
        private bool _cancelada;
    partial void OncanceladaChanging(bool value);
    partial void OncanceladaChanged();

        /// <summary>
        /// Gets or sets the 'cei' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string cei
        {
            get
            {
                return this._cei;
            }
            set
            {
                // Uses the same content-based string comparison as art. Only a real change in the
                // text passes this check.
                if ((this._cei != value))
                {
                    this.OnceiChanging(value);
                    this.RaiseDataMemberChanging("cei");
                    // Checked against a 200-character StringLength limit, the same limit that art
                    // uses.
                    this.ValidateProperty("cei", value);
                    this._cei = value;
                    this.RaiseDataMemberChanged("cei");
                    this.OnceiChanged();
                }
            }
        }
        private string _cei;
    partial void OnceiChanging(string value);
    partial void OnceiChanged();

        /// <summary>
        /// Gets or sets the 'cnae' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string cnae
        {
            get
            {
                return this._cnae;
            }
            set
            {
                // Uses content comparison, so re-assigning the same code raises nothing.
                if ((this._cnae != value))
                {
                    this.OncnaeChanging(value);
                    this.RaiseDataMemberChanging("cnae");
                    // Here the StringLength limit is 50 characters, so a 51-character value fails
                    // validation.
                    this.ValidateProperty("cnae", value);
                    this._cnae = value;
                    this.RaiseDataMemberChanged("cnae");
                    this.OncnaeChanged();
                }
            }
        }
        private string _cnae;
    partial void OncnaeChanging(string value);
    partial void OncnaeChanged();

        /// <summary>
        /// Gets or sets the 'codigoMunicipio' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(7)]
        public string codigoMunicipio
        {
            get
            {
                return this._codigoMunicipio;
            }
            set
            {
                // Besides direct assignment, the Municipios setter writes this property. Changing
                // that reference therefore runs these same hooks, validation and notifications.
                if ((this._codigoMunicipio != value))
                {
                    this.OncodigoMunicipioChanging(value);
                    this.RaiseDataMemberChanging("codigoMunicipio");
                    // The StringLength limit is only 7 characters, so an eight-character code
                    // fails validation.
                    this.ValidateProperty("codigoMunicipio", value);
                    // Changing this key does not by itself reassign the Municipios reference. The
                    // EntityRef resolves its entity through FilterMunicipios, which compares
                    // against whatever value is stored here.
                    this._codigoMunicipio = value;
                    this.RaiseDataMemberChanged("codigoMunicipio");
                    this.OncodigoMunicipioChanged();
                }
            }
        }
        /// <summary>
        /// The member is marked with RoundtripOriginal, so its original value is kept and sent back
        /// with updates along with the current one, as the other foreign-key members here also are.
        /// </summary>
        private string _codigoMunicipio;
    partial void OncodigoMunicipioChanging(string value);
    partial void OncodigoMunicipioChanged();

        /// <summary>
        /// Gets or sets the 'codigoServico' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? codigoServico
        {
            get
            {
                return this._codigoServico;
            }
            set
            {
                // The int? comparison is lifted: going from null to 0 is a change, and going from
                // 5 to 5 is not.
                if ((this._codigoServico != value))
                {
                    this.OncodigoServicoChanging(value);
                    this.RaiseDataMemberChanging("codigoServico");
                    this.ValidateProperty("codigoServico", value);
                    // The ServicosISSQN setter also writes this member, and it sets it to null
                    // when that reference is cleared.
                    this._codigoServico = value;
                    this.RaiseDataMemberChanged("codigoServico");
                    this.OncodigoServicoChanged();
                }
            }
        }
        /// <summary>
        /// This is the key that FilterServicosISSQN matches against codigoServicosISSQN.
        /// </summary>
        private int? _codigoServico;
    partial void OncodigoServicoChanging(int? value);
    partial void OncodigoServicoChanged();

        /// <summary>
        /// Gets or sets the 'codigoServicoTributado' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? codigoServicoTributado
        {
            get
            {
                return this._codigoServicoTributado;
            }
            set
            {
                // Uses the same nullable comparison as codigoServico, with null against null
                // counted as unchanged.
                if ((this._codigoServicoTributado != value))
                {
                    this.OncodigoServicoTributadoChanging(value);
                    this.RaiseDataMemberChanging("codigoServicoTributado");
                    this.ValidateProperty("codigoServicoTributado", value);
                    // The ServicosISSQN1 setter writes this member, and it resets it to null when
                    // that reference is cleared.
                    this._codigoServicoTributado = value;
                    this.RaiseDataMemberChanged("codigoServicoTributado");
                    this.OncodigoServicoTributadoChanged();
                }
            }
        }
        /// <summary>
        /// This is the key that FilterServicosISSQN1 compares against, so a separate ServicosISSQN
        /// can be linked here independently of codigoServico.
        /// </summary>
        private int? _codigoServicoTributado;
    partial void OncodigoServicoTributadoChanging(int? value);
    partial void OncodigoServicoTributadoChanged();

        /// <summary>
        /// Gets or sets the 'codigoVerificacao' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string codigoVerificacao
        {
            get
            {
                return this._codigoVerificacao;
            }
            set
            {
                if ((this._codigoVerificacao != value))
                {
                    this.OncodigoVerificacaoChanging(value);
                    this.RaiseDataMemberChanging("codigoVerificacao");
                    // Checked against a 50-character StringLength limit.
                    this.ValidateProperty("codigoVerificacao", value);
                    this._codigoVerificacao = value;
                    this.RaiseDataMemberChanged("codigoVerificacao");
                    this.OncodigoVerificacaoChanged();
                }
            }
        }
        private string _codigoVerificacao;
    partial void OncodigoVerificacaoChanging(string value);
    partial void OncodigoVerificacaoChanged();

        /// <summary>
        /// Gets or sets the 'competencia' value.
        /// </summary>
        [DataMember()]
        public DateTime? competencia
        {
            get
            {
                return this._competencia;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind is treated as unchanged, and the old Kind stays
                // stored.
                if ((this._competencia != value))
                {
                    this.OncompetenciaChanging(value);
                    this.RaiseDataMemberChanging("competencia");
                    this.ValidateProperty("competencia", value);
                    this._competencia = value;
                    this.RaiseDataMemberChanged("competencia");
                    this.OncompetenciaChanged();
                }
            }
        }
        /// <summary>
        /// Null means no value has been set, unlike dataEmissao, which always holds a date.
        /// </summary>
        private DateTime? _competencia;
    partial void OncompetenciaChanging(DateTime? value);
    partial void OncompetenciaChanged();

        /// <summary>
        /// Gets or sets the 'dataEmissao' value.
        /// </summary>
        [DataMember()]
        public DateTime dataEmissao
        {
            get
            {
                return this._dataEmissao;
            }
            set
            {
                // The non-nullable field starts at DateTime.MinValue. Assigning MinValue to a
                // fresh instance therefore raises nothing.
                if ((this._dataEmissao != value))
                {
                    this.OndataEmissaoChanging(value);
                    this.RaiseDataMemberChanging("dataEmissao");
                    this.ValidateProperty("dataEmissao", value);
                    // The DateTime is stored exactly as given, with no conversion of its Kind.
                    this._dataEmissao = value;
                    this.RaiseDataMemberChanged("dataEmissao");
                    this.OndataEmissaoChanged();
                }
            }
        }
        /// <summary>
        /// Has no null state, so a record that never had a date assigned reports DateTime.MinValue.
        /// </summary>
        private DateTime _dataEmissao;
    partial void OndataEmissaoChanging(DateTime value);
    partial void OndataEmissaoChanged();

        /// <summary>
        /// Gets or sets the 'descontoCondicionado' value.
        /// </summary>
        [DataMember()]
        public decimal? descontoCondicionado
        {
            get
            {
                return this._descontoCondicionado;
            }
            set
            {
                // Uses the same lifted decimal comparison as the other monetary members.
                if ((this._descontoCondicionado != value))
                {
                    this.OndescontoCondicionadoChanging(value);
                    this.RaiseDataMemberChanging("descontoCondicionado");
                    this.ValidateProperty("descontoCondicionado", value);
                    this._descontoCondicionado = value;
                    this.RaiseDataMemberChanged("descontoCondicionado");
                    this.OndescontoCondicionadoChanged();
                }
            }
        }
        /// <summary>
        /// Starts at null, separate from a stored zero discount.
        /// </summary>
        private decimal? _descontoCondicionado;
    partial void OndescontoCondicionadoChanging(decimal? value);
    partial void OndescontoCondicionadoChanged();

        /// <summary>
        /// Gets or sets the 'descontoIncondicionado' value.
        /// </summary>
        [DataMember()]
        public decimal? descontoIncondicionado
        {
            get
            {
                return this._descontoIncondicionado;
            }
            set
            {
                // Uses a value comparison, so writing 10.0 over 10 raises nothing.
                if ((this._descontoIncondicionado != value))
                {
                    this.OndescontoIncondicionadoChanging(value);
                    this.RaiseDataMemberChanging("descontoIncondicionado");
                    this.ValidateProperty("descontoIncondicionado", value);
                    this._descontoIncondicionado = value;
                    this.RaiseDataMemberChanged("descontoIncondicionado");
                    this.OndescontoIncondicionadoChanged();
                }
            }
        }
        /// <summary>
        /// Starts at null.
        /// </summary>
        private decimal? _descontoIncondicionado;
    partial void OndescontoIncondicionadoChanging(decimal? value);
    partial void OndescontoIncondicionadoChanged();

        /// <summary>
        /// Gets or sets the 'descriminacao' value.
        /// </summary>
        [DataMember()]
        public string descriminacao
        {
            get
            {
                return this._descriminacao;
            }
            set
            {
                // Uses content comparison, so whitespace-only edits still count as changes.
                if ((this._descriminacao != value))
                {
                    this.OndescriminacaoChanging(value);
                    this.RaiseDataMemberChanging("descriminacao");
                    // No StringLength attribute is attached, so validation applies no length limit
                    // to this member from this class.
                    this.ValidateProperty("descriminacao", value);
                    this._descriminacao = value;
                    this.RaiseDataMemberChanged("descriminacao");
                    this.OndescriminacaoChanged();
                }
            }
        }
        private string _descriminacao;
    partial void OndescriminacaoChanging(string value);
    partial void OndescriminacaoChanged();

        /// <summary>
        /// Gets or sets the 'id' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Uses content comparison, like the other string members.
                if ((this._id != value))
                {
                    this.OnidChanging(value);
                    this.RaiseDataMemberChanging("id");
                    // Checked against a 50-character StringLength limit. Despite its name, this
                    // member is not the entity key: the Key attribute and GetIdentity both use
                    // idRPS.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("id");
                    this.OnidChanged();
                }
            }
        }
        private string _id;
    partial void OnidChanging(string value);
    partial void OnidChanged();

        /// <summary>
        /// Gets or sets the 'idNaturezaOperacaoRPS' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idNaturezaOperacaoRPS
        {
            get
            {
                return this._idNaturezaOperacaoRPS;
            }
            set
            {
                // The field is a plain int, so a new instance holds 0 and assigning 0 raises
                // nothing.
                if ((this._idNaturezaOperacaoRPS != value))
                {
                    this.OnidNaturezaOperacaoRPSChanging(value);
                    this.RaiseDataMemberChanging("idNaturezaOperacaoRPS");
                    this.ValidateProperty("idNaturezaOperacaoRPS", value);
                    // The NaturezaOperacaoRPS setter also writes this member, and it stores 0 when
                    // that reference is cleared.
                    this._idNaturezaOperacaoRPS = value;
                    this.RaiseDataMemberChanged("idNaturezaOperacaoRPS");
                    this.OnidNaturezaOperacaoRPSChanged();
                }
            }
        }
        /// <summary>
        /// FilterNaturezaOperacaoRPS compares this key against the related entity's
        /// idNaturezaOperacaoRPS.
        /// </summary>
        private int _idNaturezaOperacaoRPS;
    partial void OnidNaturezaOperacaoRPSChanging(int value);
    partial void OnidNaturezaOperacaoRPSChanged();

        /// <summary>
        /// Gets or sets the 'idNFSe' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string idNFSe
        {
            get
            {
                return this._idNFSe;
            }
            set
            {
                if ((this._idNFSe != value))
                {
                    this.OnidNFSeChanging(value);
                    this.RaiseDataMemberChanging("idNFSe");
                    // Checked against a 50-character StringLength limit.
                    this.ValidateProperty("idNFSe", value);
                    this._idNFSe = value;
                    this.RaiseDataMemberChanged("idNFSe");
                    this.OnidNFSeChanged();
                }
            }
        }
        private string _idNFSe;
    partial void OnidNFSeChanging(string value);
    partial void OnidNFSeChanged();

        /// <summary>
        /// Gets or sets the 'idOperador' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idOperador
        {
            get
            {
                return this._idOperador;
            }
            set
            {
                // The Pessoa2 setter writes this member with the partner's idPessoa, and it writes
                // null when that reference is cleared.
                if ((this._idOperador != value))
                {
                    this.OnidOperadorChanging(value);
                    this.RaiseDataMemberChanging("idOperador");
                    this.ValidateProperty("idOperador", value);
                    // A change here leaves the Pessoa2 reference alone. The reference resolves on
                    // its next read through FilterPessoa2, which compares against this field.
                    this._idOperador = value;
                    this.RaiseDataMemberChanged("idOperador");
                    this.OnidOperadorChanged();
                }
            }
        }
        /// <summary>
        /// A nullable key: null means no Pessoa is linked through this member.
        /// </summary>
        private int? _idOperador;
    partial void OnidOperadorChanging(int? value);
    partial void OnidOperadorChanged();

        /// <summary>
        /// Gets or sets the 'idPessoaDestinatario' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoaDestinatario
        {
            get
            {
                return this._idPessoaDestinatario;
            }
            set
            {
                // Plain int key, so an unlinked record holds 0 here rather than null.
                if ((this._idPessoaDestinatario != value))
                {
                    this.OnidPessoaDestinatarioChanging(value);
                    this.RaiseDataMemberChanging("idPessoaDestinatario");
                    this.ValidateProperty("idPessoaDestinatario", value);
                    // The Pessoa1 setter also writes this member, and it writes 0 when that
                    // reference is cleared.
                    this._idPessoaDestinatario = value;
                    this.RaiseDataMemberChanged("idPessoaDestinatario");
                    this.OnidPessoaDestinatarioChanged();
                }
            }
        }
        /// <summary>
        /// FilterPessoa1 compares this key against idPessoa.
        /// </summary>
        private int _idPessoaDestinatario;
    partial void OnidPessoaDestinatarioChanging(int value);
    partial void OnidPessoaDestinatarioChanged();

        /// <summary>
        /// Gets or sets the 'idPessoaEmitente' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idPessoaEmitente
        {
            get
            {
                return this._idPessoaEmitente;
            }
            set
            {
                // Plain int key, starting at 0.
                if ((this._idPessoaEmitente != value))
                {
                    this.OnidPessoaEmitenteChanging(value);
                    this.RaiseDataMemberChanging("idPessoaEmitente");
                    this.ValidateProperty("idPessoaEmitente", value);
                    // Written by the Pessoa setter, which copies idPessoa from the assigned entity
                    // and stores 0 when the reference is cleared.
                    this._idPessoaEmitente = value;
                    this.RaiseDataMemberChanged("idPessoaEmitente");
                    this.OnidPessoaEmitenteChanged();
                }
            }
        }
        /// <summary>
        /// FilterPessoa compares this key against idPessoa.
        /// </summary>
        private int _idPessoaEmitente;
    partial void OnidPessoaEmitenteChanging(int value);
    partial void OnidPessoaEmitenteChanged();

        /// <summary>
        /// Gets or sets the 'idPessoaIntermediaria' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? idPessoaIntermediaria
        {
            get
            {
                return this._idPessoaIntermediaria;
            }
            set
            {
                // Uses the lifted int? comparison, so null against null raises nothing.
                if ((this._idPessoaIntermediaria != value))
                {
                    this.OnidPessoaIntermediariaChanging(value);
                    this.RaiseDataMemberChanging("idPessoaIntermediaria");
                    this.ValidateProperty("idPessoaIntermediaria", value);
                    // Written by the Pessoa21 setter, which stores null when that reference is
                    // cleared.
                    this._idPessoaIntermediaria = value;
                    this.RaiseDataMemberChanged("idPessoaIntermediaria");
                    this.OnidPessoaIntermediariaChanged();
                }
            }
        }
        /// <summary>
        /// FilterPessoa21 compares this key against idPessoa.
        /// </summary>
        private int? _idPessoaIntermediaria;
    partial void OnidPessoaIntermediariaChanging(int? value);
    partial void OnidPessoaIntermediariaChanged();

        /// <summary>
        /// Gets or sets the 'idRPS' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idRPS
        {
            get
            {
                return this._idRPS;
            }
            set
            {
                // This is the entity key. Editable(false, AllowInitialValue=true) allows an
                // initial value to be given but marks the member as not editable afterward.
                if ((this._idRPS != value))
                {
                    this.OnidRPSChanging(value);
                    // Unlike every other scalar setter here, this one raises no data-member
                    // changing or changed notification. The key change takes only the plain
                    // property-changed path, so it does not go through the data-member change path
                    // that the other members use.
                    this.ValidateProperty("idRPS", value);
                    this._idRPS = value;
                    // Only property-change listeners are told about the new key value.
                    this.RaisePropertyChanged("idRPS");
                    this.OnidRPSChanged();
                }
            }
        }
        /// <summary>
        /// GetIdentity returns this field, and FilterTransmiteRPS matches children against it, so
        /// changing it also changes which TransmiteRPS entities the collection accepts.
        /// </summary>
        private int _idRPS;
    partial void OnidRPSChanging(int value);
    partial void OnidRPSChanged();

        /// <summary>
        /// Gets or sets the 'idStatusRPS' value.
        /// </summary>
        [DataMember()]
        public int idStatusRPS
        {
            get
            {
                return this._idStatusRPS;
            }
            set
            {
                // The field is a plain int, so assigning 0 to a new instance raises nothing.
                if ((this._idStatusRPS != value))
                {
                    this.OnidStatusRPSChanging(value);
                    this.RaiseDataMemberChanging("idStatusRPS");
                    this.ValidateProperty("idStatusRPS", value);
                    // The StatusRPS setter also writes this member, and it stores 0 when that
                    // reference is cleared.
                    this._idStatusRPS = value;
                    this.RaiseDataMemberChanged("idStatusRPS");
                    this.OnidStatusRPSChanged();
                }
            }
        }
        /// <summary>
        /// FilterStatusRPS compares this key against idStatusRPS.
        /// </summary>
        private int _idStatusRPS;
    partial void OnidStatusRPSChanging(int value);
    partial void OnidStatusRPSChanged();

        /// <summary>
        /// Gets or sets the 'idTransmiteRPS' value.
        /// </summary>
        [DataMember()]
        public int? idTransmiteRPS
        {
            get
            {
                return this._idTransmiteRPS;
            }
            set
            {
                // Uses the lifted int? comparison.
                if ((this._idTransmiteRPS != value))
                {
                    this.OnidTransmiteRPSChanging(value);
                    this.RaiseDataMemberChanging("idTransmiteRPS");
                    this.ValidateProperty("idTransmiteRPS", value);
                    // No navigation property in this class writes this member. It changes only by
                    // direct assignment.
                    this._idTransmiteRPS = value;
                    this.RaiseDataMemberChanged("idTransmiteRPS");
                    this.OnidTransmiteRPSChanged();
                }
            }
        }
        private int? _idTransmiteRPS;
    partial void OnidTransmiteRPSChanging(int? value);
    partial void OnidTransmiteRPSChanged();

        /// <summary>
        /// Gets or sets the 'idu' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string idu
        {
            get
            {
                return this._idu;
            }
            set
            {
                // Uses content comparison.
                if ((this._idu != value))
                {
                    this.OniduChanging(value);
                    this.RaiseDataMemberChanging("idu");
                    // Checked against a 50-character StringLength limit.
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                    this.OniduChanged();
                }
            }
        }
        private string _idu;
    partial void OniduChanging(string value);
    partial void OniduChanged();

        /// <summary>
        /// Gets or sets the 'issRetido' value.
        /// </summary>
        [DataMember()]
        public decimal? issRetido
        {
            get
            {
                return this._issRetido;
            }
            set
            {
                // Uses the lifted decimal comparison, so a null to 0 change still raises
                // notifications.
                if ((this._issRetido != value))
                {
                    this.OnissRetidoChanging(value);
                    this.RaiseDataMemberChanging("issRetido");
                    this.ValidateProperty("issRetido", value);
                    this._issRetido = value;
                    this.RaiseDataMemberChanged("issRetido");
                    this.OnissRetidoChanged();
                }
            }
        }
        /// <summary>
        /// Starts at null.
        /// </summary>
        private decimal? _issRetido;
    partial void OnissRetidoChanging(decimal? value);
    partial void OnissRetidoChanged();

        /// <summary>
        /// Gets or sets the 'localTributacao' value.
        /// </summary>
        [DataMember()]
        public int? localTributacao
        {
            get
            {
                return this._localTributacao;
            }
            set
            {
                // Nullable int, so null and 0 are distinct stored states.
                if ((this._localTributacao != value))
                {
                    this.OnlocalTributacaoChanging(value);
                    this.RaiseDataMemberChanging("localTributacao");
                    this.ValidateProperty("localTributacao", value);
                    this._localTributacao = value;
                    this.RaiseDataMemberChanged("localTributacao");
                    this.OnlocalTributacaoChanged();
                }
            }
        }
        private int? _localTributacao;
    partial void OnlocalTributacaoChanging(int? value);
    partial void OnlocalTributacaoChanged();

        /// <summary>
        /// Gets or sets the 'motivoCancelamento' value.
        /// </summary>
        [DataMember()]
        public string motivoCancelamento
        {
            get
            {
                return this._motivoCancelamento;
            }
            set
            {
                // Uses content comparison.
                if ((this._motivoCancelamento != value))
                {
                    this.OnmotivoCancelamentoChanging(value);
                    this.RaiseDataMemberChanging("motivoCancelamento");
                    // No StringLength attribute is attached, so validation sets no length limit
                    // here.
                    this.ValidateProperty("motivoCancelamento", value);
                    this._motivoCancelamento = value;
                    this.RaiseDataMemberChanged("motivoCancelamento");
                    this.OnmotivoCancelamentoChanged();
                }
            }
        }
        private string _motivoCancelamento;
    partial void OnmotivoCancelamentoChanging(string value);
    partial void OnmotivoCancelamentoChanged();

        /// <summary>
        /// Gets or sets the 'Municipios' reference.
        /// </summary>
        [Association("Municipios_RPS", "codigoMunicipio", "codigoMunicipio", IsForeignKey=true)]
        [XmlIgnore()]
        public Municipios Municipios
        {
            get
            {
                // The EntityRef is created on first access, whether that access is a read or the
                // setter's own read of the previous value. The setter below can therefore use the
                // field without a null check.
                if ((this._municipios == null))
                {
                    // The filter decides which Municipios entity this reference resolves to, by
                    // matching codigoMunicipio. Because that key is a string, a null key on this
                    // record matches no Municipios whose code is set.
                    this._municipios = new EntityRef<Municipios>(this, "Municipios", this.FilterMunicipios);
                }
                // Returns the resolved entity, or null when none matches the current
                // codigoMunicipio.
                return this._municipios.Entity;
            }
            set
            {
                // Reading through the getter fetches the current partner and also guarantees that
                // _municipios exists before the assignments below.
                Municipios previous = this.Municipios;
                // Assigning the same instance again does nothing at all: it causes no validation,
                // no key write and no collection update.
                if ((previous != value))
                {
                    // Validation runs before anything is detached or rewritten, while the old link
                    // is still fully in place.
                    this.ValidateProperty("Municipios", value);
                    if ((previous != null))
                    {
                        // The old link is cleared on this side first. This entity is then taken
                        // out of the previous partner's RPS collection, so that neither side keeps
                        // pointing at the other.
                        this._municipios.Entity = null;
                        previous.RPS.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied through the codigoMunicipio property rather than its
                        // field, so that member's validation, 7-character limit, hooks and change
                        // notifications all run as part of reassigning the reference.
                        this.codigoMunicipio = value.codigoMunicipio;
                    }
                    else
                    {
                        // Clearing the reference sets the key to null, because default(string) is
                        // null.
                        this.codigoMunicipio = default(string);
                    }
                    // The new entity is stored only after the key is updated, so the stored
                    // reference and codigoMunicipio agree from here on.
                    this._municipios.Entity = value;
                    if ((value != null))
                    {
                        // Adding this entity to the new partner's RPS collection keeps the inverse
                        // side in step with this reference.
                        value.RPS.Add(this);
                    }
                    // Only the plain property-changed notification is raised for the navigation
                    // property. The key property has already raised its own data-member
                    // notifications.
                    this.RaisePropertyChanged("Municipios");
                }
            }
        }
        /// <summary>
        /// Kept null until the Municipios getter first runs.
        /// </summary>
        private EntityRef<Municipios> _municipios;

        /// <summary>
        /// Gets or sets the 'naturezaOperacao' value.
        /// </summary>
        [DataMember()]
        public int? naturezaOperacao
        {
            get
            {
                return this._naturezaOperacao;
            }
            set
            {
                // Uses the lifted int? comparison.
                if ((this._naturezaOperacao != value))
                {
                    this.OnnaturezaOperacaoChanging(value);
                    this.RaiseDataMemberChanging("naturezaOperacao");
                    this.ValidateProperty("naturezaOperacao", value);
                    // Stored independently of idNaturezaOperacaoRPS. No setter in this class links
                    // the two members.
                    this._naturezaOperacao = value;
                    this.RaiseDataMemberChanged("naturezaOperacao");
                    this.OnnaturezaOperacaoChanged();
                }
            }
        }
        private int? _naturezaOperacao;
    partial void OnnaturezaOperacaoChanging(int? value);
    partial void OnnaturezaOperacaoChanged();

        /// <summary>
        /// Gets or sets the 'NaturezaOperacaoRPS' reference.
        /// </summary>
        [Association("NaturezaOperacaoRPS_RPS", "idNaturezaOperacaoRPS", "idNaturezaOperacaoRPS", IsForeignKey=true)]
        [XmlIgnore()]
        public NaturezaOperacaoRPS NaturezaOperacaoRPS
        {
            get
            {
                // Lazily created on first read. The setter reads through the getter, so the field
                // is never null when the setter uses it.
                if ((this._naturezaOperacaoRPS == null))
                {
                    // FilterNaturezaOperacaoRPS selects the related entity whose
                    // idNaturezaOperacaoRPS equals this record's value.
                    this._naturezaOperacaoRPS = new EntityRef<NaturezaOperacaoRPS>(this, "NaturezaOperacaoRPS", this.FilterNaturezaOperacaoRPS);
                }
                return this._naturezaOperacaoRPS.Entity;
            }
            set
            {
                // Reading via the getter creates the EntityRef if needed and fetches the current
                // partner.
                NaturezaOperacaoRPS previous = this.NaturezaOperacaoRPS;
                if ((previous != value))
                {
                    this.ValidateProperty("NaturezaOperacaoRPS", value);
                    if ((previous != null))
                    {
                        // The old link is cleared here, then this entity leaves the previous
                        // partner's RPS collection.
                        this._naturezaOperacaoRPS.Entity = null;
                        previous.RPS.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied through the property, so its hooks and data-member
                        // notifications run.
                        this.idNaturezaOperacaoRPS = value.idNaturezaOperacaoRPS;
                    }
                    else
                    {
                        // Since idNaturezaOperacaoRPS is a non-nullable int, clearing the
                        // reference stores 0 rather than null. After that, the filter matches only
                        // a NaturezaOperacaoRPS whose key is 0.
                        this.idNaturezaOperacaoRPS = default(int);
                    }
                    this._naturezaOperacaoRPS.Entity = value;
                    if ((value != null))
                    {
                        // Joining the new partner's RPS collection keeps both sides of the link
                        // consistent.
                        value.RPS.Add(this);
                    }
                    this.RaisePropertyChanged("NaturezaOperacaoRPS");
                }
            }
        }
        private EntityRef<NaturezaOperacaoRPS> _naturezaOperacaoRPS;

        /// <summary>
        /// Gets or sets the 'numero' value.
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
                // Uses the lifted int? comparison.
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
        private int? _numero;
    partial void OnnumeroChanging(int? value);
    partial void OnnumeroChanged();

        /// <summary>
        /// Gets or sets the 'numeroNFSe' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string numeroNFSe
        {
            get
            {
                return this._numeroNFSe;
            }
            set
            {
                if ((this._numeroNFSe != value))
                {
                    this.OnnumeroNFSeChanging(value);
                    this.RaiseDataMemberChanging("numeroNFSe");
                    // Checked against a 50-character StringLength limit.
                    this.ValidateProperty("numeroNFSe", value);
                    this._numeroNFSe = value;
                    this.RaiseDataMemberChanged("numeroNFSe");
                    this.OnnumeroNFSeChanged();
                }
            }
        }
        private string _numeroNFSe;
    partial void OnnumeroNFSeChanging(string value);
    partial void OnnumeroNFSeChanged();

        /// <summary>
        /// Gets or sets the 'observacao' value.
        /// </summary>
        [DataMember()]
        public string observacao
        {
            get
            {
                return this._observacao;
            }
            set
            {
                if ((this._observacao != value))
                {
                    this.OnobservacaoChanging(value);
                    this.RaiseDataMemberChanging("observacao");
                    // No StringLength attribute is attached, so validation applies no length limit
                    // here.
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                    this.OnobservacaoChanged();
                }
            }
        }
        private string _observacao;
    partial void OnobservacaoChanging(string value);
    partial void OnobservacaoChanged();

        /// <summary>
        /// Gets or sets the 'outrasInformacoes' value.
        /// </summary>
        [DataMember()]
        public string outrasInformacoes
        {
            get
            {
                return this._outrasInformacoes;
            }
            set
            {
                if ((this._outrasInformacoes != value))
                {
                    this.OnoutrasInformacoesChanging(value);
                    this.RaiseDataMemberChanging("outrasInformacoes");
                    // No length limit is declared for this member.
                    this.ValidateProperty("outrasInformacoes", value);
                    this._outrasInformacoes = value;
                    this.RaiseDataMemberChanged("outrasInformacoes");
                    this.OnoutrasInformacoesChanged();
                }
            }
        }
        private string _outrasInformacoes;
    partial void OnoutrasInformacoesChanging(string value);
    partial void OnoutrasInformacoesChanged();

        /// <summary>
        /// Gets or sets the 'outrasRetencoes' value.
        /// </summary>
        [DataMember()]
        public decimal? outrasRetencoes
        {
            get
            {
                return this._outrasRetencoes;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._outrasRetencoes != value))
                {
                    this.OnoutrasRetencoesChanging(value);
                    this.RaiseDataMemberChanging("outrasRetencoes");
                    this.ValidateProperty("outrasRetencoes", value);
                    this._outrasRetencoes = value;
                    this.RaiseDataMemberChanged("outrasRetencoes");
                    this.OnoutrasRetencoesChanged();
                }
            }
        }
        private decimal? _outrasRetencoes;
    partial void OnoutrasRetencoesChanging(decimal? value);
    partial void OnoutrasRetencoesChanged();

        /// <summary>
        /// Gets or sets the 'Pessoa' reference.
        /// </summary>
        [Association("Pessoa_RPS", "idPessoaEmitente", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                // One of four references to the same Pessoa type. Each reference has its own
                // EntityRef field, filter and inverse collection, so setting this one never
                // touches Pessoa1, Pessoa2 or Pessoa21, even when they hold the same instance.
                if ((this._pessoa == null))
                {
                    // FilterPessoa links this reference to the Pessoa whose idPessoa equals
                    // idPessoaEmitente.
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // Reading via the getter guarantees that _pessoa exists before it is used below.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        // The inverse collection for this reference is Pessoa.RPS. The other three
                        // Pessoa references use RPS1, RPS2 and RPS21.
                        previous.RPS.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies idPessoa into idPessoaEmitente. For example, assigning a Pessoa
                        // with idPessoa 12 stores 12 through the property's setter, which runs its
                        // hooks and notifications.
                        this.idPessoaEmitente = value.idPessoa;
                    }
                    else
                    {
                        // The key is a plain int, so clearing the reference stores 0.
                        this.idPessoaEmitente = default(int);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // The new partner gets this entity in its RPS collection.
                        value.RPS.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        private EntityRef<Pessoa> _pessoa;

        /// <summary>
        /// Gets or sets the 'Pessoa1' reference.
        /// </summary>
        [Association("Pessoa_RPS1", "idPessoaDestinatario", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa1
        {
            get
            {
                if ((this._pessoa1 == null))
                {
                    // FilterPessoa1 matches on idPessoaDestinatario instead of the emitter key, so
                    // this reference can resolve to a different Pessoa than the Pessoa reference
                    // does.
                    this._pessoa1 = new EntityRef<Pessoa>(this, "Pessoa1", this.FilterPessoa1);
                }
                return this._pessoa1.Entity;
            }
            set
            {
                // Reading via the getter creates _pessoa1 if needed.
                Pessoa previous = this.Pessoa1;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa1", value);
                    if ((previous != null))
                    {
                        this._pessoa1.Entity = null;
                        // Removes this entity from the previous partner's RPS1 collection, the
                        // inverse collection paired with this reference.
                        previous.RPS1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies idPessoa into idPessoaDestinatario.
                        this.idPessoaDestinatario = value.idPessoa;
                    }
                    else
                    {
                        // The key is non-nullable, so clearing the reference stores 0.
                        this.idPessoaDestinatario = default(int);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new partner's RPS1 collection.
                        value.RPS1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        private EntityRef<Pessoa> _pessoa1;

        /// <summary>
        /// Gets or sets the 'Pessoa2' reference.
        /// </summary>
        [Association("Pessoa_RPS2", "idOperador", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa2
        {
            get
            {
                if ((this._pessoa2 == null))
                {
                    // FilterPessoa2 matches idPessoa against the nullable idOperador.
                    this._pessoa2 = new EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            set
            {
                // Reading via the getter creates _pessoa2 if needed.
                Pessoa previous = this.Pessoa2;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previous != null))
                    {
                        this._pessoa2.Entity = null;
                        // Removes this entity from the previous partner's RPS2 collection.
                        previous.RPS2.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The partner's idPessoa is stored into the nullable idOperador.
                        this.idOperador = value.idPessoa;
                    }
                    else
                    {
                        // Because idOperador is an int?, clearing the reference stores null rather
                        // than 0.
                        this.idOperador = default(Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new partner's RPS2 collection.
                        value.RPS2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        private EntityRef<Pessoa> _pessoa2;

        /// <summary>
        /// Gets or sets the 'Pessoa21' reference.
        /// </summary>
        [Association("Pessoa_RPS3", "idPessoaIntermediaria", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa21
        {
            get
            {
                if ((this._pessoa21 == null))
                {
                    // The association for this reference is named Pessoa_RPS3, even though the
                    // property and its inverse collection use the suffix 21. FilterPessoa21
                    // matches on idPessoaIntermediaria.
                    this._pessoa21 = new EntityRef<Pessoa>(this, "Pessoa21", this.FilterPessoa21);
                }
                return this._pessoa21.Entity;
            }
            set
            {
                // Reading via the getter creates _pessoa21 if needed.
                Pessoa previous = this.Pessoa21;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa21", value);
                    if ((previous != null))
                    {
                        this._pessoa21.Entity = null;
                        // Removes this entity from the previous partner's RPS21 collection.
                        previous.RPS21.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The partner's idPessoa is stored into idPessoaIntermediaria.
                        this.idPessoaIntermediaria = value.idPessoa;
                    }
                    else
                    {
                        // The key is an int?, so clearing the reference stores null.
                        this.idPessoaIntermediaria = default(Nullable<int>);
                    }
                    this._pessoa21.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new partner's RPS21 collection.
                        value.RPS21.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa21");
                }
            }
        }
        private EntityRef<Pessoa> _pessoa21;

        /// <summary>
        /// Gets or sets the 'rascunho' value.
        /// </summary>
        [DataMember()]
        public bool? rascunho
        {
            get
            {
                return this._rascunho;
            }
            set
            {
                // A bool? has three states: null, false and true. Moving from null to false is a
                // change.
                if ((this._rascunho != value))
                {
                    this.OnrascunhoChanging(value);
                    this.RaiseDataMemberChanging("rascunho");
                    this.ValidateProperty("rascunho", value);
                    // Starts at null, so a new instance is neither marked true nor false here.
                    this._rascunho = value;
                    this.RaiseDataMemberChanged("rascunho");
                    this.OnrascunhoChanged();
                }
            }
        }
        private bool? _rascunho;
    partial void OnrascunhoChanging(bool? value);
    partial void OnrascunhoChanged();

        /// <summary>
        /// Gets or sets the 'regimeEspecialTributacao' value.
        /// </summary>
        [DataMember()]
        public int? regimeEspecialTributacao
        {
            get
            {
                return this._regimeEspecialTributacao;
            }
            set
            {
                // Uses the lifted int? comparison.
                if ((this._regimeEspecialTributacao != value))
                {
                    this.OnregimeEspecialTributacaoChanging(value);
                    this.RaiseDataMemberChanging("regimeEspecialTributacao");
                    this.ValidateProperty("regimeEspecialTributacao", value);
                    this._regimeEspecialTributacao = value;
                    this.RaiseDataMemberChanged("regimeEspecialTributacao");
                    this.OnregimeEspecialTributacaoChanged();
                }
            }
        }
        private int? _regimeEspecialTributacao;
    partial void OnregimeEspecialTributacaoChanging(int? value);
    partial void OnregimeEspecialTributacaoChanged();

        /// <summary>
        /// Gets or sets the 'retidoINSS' value.
        /// </summary>
        [DataMember()]
        public decimal? retidoINSS
        {
            get
            {
                return this._retidoINSS;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._retidoINSS != value))
                {
                    this.OnretidoINSSChanging(value);
                    this.RaiseDataMemberChanging("retidoINSS");
                    this.ValidateProperty("retidoINSS", value);
                    this._retidoINSS = value;
                    this.RaiseDataMemberChanged("retidoINSS");
                    this.OnretidoINSSChanged();
                }
            }
        }
        private decimal? _retidoINSS;
    partial void OnretidoINSSChanging(decimal? value);
    partial void OnretidoINSSChanged();

        /// <summary>
        /// Gets or sets the 'serie' value.
        /// </summary>
        [DataMember()]
        public int? serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                // Uses the lifted int? comparison.
                if ((this._serie != value))
                {
                    this.OnserieChanging(value);
                    this.RaiseDataMemberChanging("serie");
                    this.ValidateProperty("serie", value);
                    this._serie = value;
                    this.RaiseDataMemberChanged("serie");
                    this.OnserieChanged();
                }
            }
        }
        private int? _serie;
    partial void OnserieChanging(int? value);
    partial void OnserieChanged();

        /// <summary>
        /// Gets or sets the 'ServicosISSQN' reference.
        /// </summary>
        [Association("ServicosISSQN_RPS", "codigoServico", "codigoServicosISSQN", IsForeignKey=true)]
        [XmlIgnore()]
        public ServicosISSQN ServicosISSQN
        {
            get
            {
                // Lazily created. FilterServicosISSQN resolves the partner by comparing
                // codigoServicosISSQN with codigoServico.
                if ((this._servicosISSQN == null))
                {
                    this._servicosISSQN = new EntityRef<ServicosISSQN>(this, "ServicosISSQN", this.FilterServicosISSQN);
                }
                return this._servicosISSQN.Entity;
            }
            set
            {
                // Reading via the getter creates _servicosISSQN if needed.
                ServicosISSQN previous = this.ServicosISSQN;
                if ((previous != value))
                {
                    this.ValidateProperty("ServicosISSQN", value);
                    if ((previous != null))
                    {
                        this._servicosISSQN.Entity = null;
                        // Removes this entity from the previous partner's RPS collection.
                        previous.RPS.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The partner's codigoServicosISSQN becomes codigoServico, written through
                        // the property so that its hooks and notifications run.
                        this.codigoServico = value.codigoServicosISSQN;
                    }
                    else
                    {
                        // The key is an int?, so clearing the reference stores null.
                        this.codigoServico = default(Nullable<int>);
                    }
                    this._servicosISSQN.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new partner's RPS collection.
                        value.RPS.Add(this);
                    }
                    this.RaisePropertyChanged("ServicosISSQN");
                }
            }
        }
        private EntityRef<ServicosISSQN> _servicosISSQN;

        /// <summary>
        /// Gets or sets the 'ServicosISSQN1' reference.
        /// </summary>
        [Association("ServicosISSQN_RPS1", "codigoServicoTributado", "codigoServicosISSQN", IsForeignKey=true)]
        [XmlIgnore()]
        public ServicosISSQN ServicosISSQN1
        {
            get
            {
                // A second reference to ServicosISSQN, this one driven by codigoServicoTributado.
                // It is independent of ServicosISSQN, so both can point at the same or at
                // different instances.
                if ((this._servicosISSQN1 == null))
                {
                    this._servicosISSQN1 = new EntityRef<ServicosISSQN>(this, "ServicosISSQN1", this.FilterServicosISSQN1);
                }
                return this._servicosISSQN1.Entity;
            }
            set
            {
                // Reading via the getter creates _servicosISSQN1 if needed.
                ServicosISSQN previous = this.ServicosISSQN1;
                if ((previous != value))
                {
                    this.ValidateProperty("ServicosISSQN1", value);
                    if ((previous != null))
                    {
                        this._servicosISSQN1.Entity = null;
                        // The inverse collection for this reference is RPS1 on the previous
                        // partner.
                        previous.RPS1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The partner's codigoServicosISSQN becomes codigoServicoTributado.
                        this.codigoServicoTributado = value.codigoServicosISSQN;
                    }
                    else
                    {
                        // Clearing the reference stores null in the nullable key.
                        this.codigoServicoTributado = default(Nullable<int>);
                    }
                    this._servicosISSQN1.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new partner's RPS1 collection.
                        value.RPS1.Add(this);
                    }
                    this.RaisePropertyChanged("ServicosISSQN1");
                }
            }
        }
        private EntityRef<ServicosISSQN> _servicosISSQN1;

        /// <summary>
        /// Gets or sets the 'tipo' value.
        /// </summary>
        [DataMember()]
        public int? tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                // Uses the lifted int? comparison.
                if ((this._tipo != value))
                {
                    this.OntipoChanging(value);
                    this.RaiseDataMemberChanging("tipo");
                    this.ValidateProperty("tipo", value);
                    this._tipo = value;
                    this.RaiseDataMemberChanged("tipo");
                    this.OntipoChanged();
                }
            }
        }
        private int? _tipo;
    partial void OntipoChanging(int? value);
    partial void OntipoChanged();

        /// <summary>
        /// Gets or sets the 'tipoAmbiente' value.
        /// </summary>
        [DataMember()]
        public int? tipoAmbiente
        {
            get
            {
                return this._tipoAmbiente;
            }
            set
            {
                // Uses the lifted int? comparison.
                if ((this._tipoAmbiente != value))
                {
                    this.OntipoAmbienteChanging(value);
                    this.RaiseDataMemberChanging("tipoAmbiente");
                    this.ValidateProperty("tipoAmbiente", value);
                    this._tipoAmbiente = value;
                    this.RaiseDataMemberChanged("tipoAmbiente");
                    this.OntipoAmbienteChanged();
                }
            }
        }
        private int? _tipoAmbiente;
    partial void OntipoAmbienteChanging(int? value);
    partial void OntipoAmbienteChanged();

        /// <summary>
        /// Gets the 'TransmiteRPS' collection.
        /// </summary>
        [Association("RPS_TransmiteRPS", "idRPS", "idRPS")]
        [XmlIgnore()]
        public EntityCollection<TransmiteRPS> TransmiteRPS
        {
            get
            {
                // The collection is built on first read and then reused. There is no setter, so
                // callers change its contents through the collection itself rather than by
                // replacing it.
                if ((this._transmiteRPS == null))
                {
                    // The three callbacks are used together. FilterTransmiteRPS decides which
                    // TransmiteRPS entities belong here by idRPS, and AttachTransmiteRPS and
                    // DetachTransmiteRPS run as items are added or removed. The association is not
                    // marked as a foreign key on this side, so the children hold the idRPS key.
                    this._transmiteRPS = new EntityCollection<TransmiteRPS>(this, "TransmiteRPS", this.FilterTransmiteRPS, this.AttachTransmiteRPS, this.DetachTransmiteRPS);
                }
                return this._transmiteRPS;
            }
        }
        /// <summary>
        /// Kept null until the TransmiteRPS getter first runs.
        /// </summary>
        private EntityCollection<TransmiteRPS> _transmiteRPS;

        /// <summary>
        /// Gets or sets the 'usuario' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                // Uses content comparison.
                if ((this._usuario != value))
                {
                    this.OnusuarioChanging(value);
                    this.RaiseDataMemberChanging("usuario");
                    // Checked against a 50-character StringLength limit.
                    this.ValidateProperty("usuario", value);
                    this._usuario = value;
                    this.RaiseDataMemberChanged("usuario");
                    this.OnusuarioChanged();
                }
            }
        }
        private string _usuario;
    partial void OnusuarioChanging(string value);
    partial void OnusuarioChanged();

        /// <summary>
        /// Gets or sets the 'valorCOFINS' value.
        /// </summary>
        [DataMember()]
        public decimal? valorCOFINS
        {
            get
            {
                return this._valorCOFINS;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorCOFINS != value))
                {
                    this.OnvalorCOFINSChanging(value);
                    this.RaiseDataMemberChanging("valorCOFINS");
                    this.ValidateProperty("valorCOFINS", value);
                    this._valorCOFINS = value;
                    this.RaiseDataMemberChanged("valorCOFINS");
                    this.OnvalorCOFINSChanged();
                }
            }
        }
        private decimal? _valorCOFINS;
    partial void OnvalorCOFINSChanging(decimal? value);
    partial void OnvalorCOFINSChanged();

        /// <summary>
        /// Gets or sets the 'valorCredito' value.
        /// </summary>
        [DataMember()]
        public decimal? valorCredito
        {
            get
            {
                return this._valorCredito;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorCredito != value))
                {
                    this.OnvalorCreditoChanging(value);
                    this.RaiseDataMemberChanging("valorCredito");
                    this.ValidateProperty("valorCredito", value);
                    this._valorCredito = value;
                    this.RaiseDataMemberChanged("valorCredito");
                    this.OnvalorCreditoChanged();
                }
            }
        }
        private decimal? _valorCredito;
    partial void OnvalorCreditoChanging(decimal? value);
    partial void OnvalorCreditoChanged();

        /// <summary>
        /// Gets or sets the 'valorCSLL' value.
        /// </summary>
        [DataMember()]
        public decimal? valorCSLL
        {
            get
            {
                return this._valorCSLL;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorCSLL != value))
                {
                    this.OnvalorCSLLChanging(value);
                    this.RaiseDataMemberChanging("valorCSLL");
                    this.ValidateProperty("valorCSLL", value);
                    this._valorCSLL = value;
                    this.RaiseDataMemberChanged("valorCSLL");
                    this.OnvalorCSLLChanged();
                }
            }
        }
        private decimal? _valorCSLL;
    partial void OnvalorCSLLChanging(decimal? value);
    partial void OnvalorCSLLChanged();

        /// <summary>
        /// Gets or sets the 'valorDeducoes' value.
        /// </summary>
        [DataMember()]
        public decimal? valorDeducoes
        {
            get
            {
                return this._valorDeducoes;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorDeducoes != value))
                {
                    this.OnvalorDeducoesChanging(value);
                    this.RaiseDataMemberChanging("valorDeducoes");
                    this.ValidateProperty("valorDeducoes", value);
                    this._valorDeducoes = value;
                    this.RaiseDataMemberChanged("valorDeducoes");
                    this.OnvalorDeducoesChanged();
                }
            }
        }
        private decimal? _valorDeducoes;
    partial void OnvalorDeducoesChanging(decimal? value);
    partial void OnvalorDeducoesChanged();

        /// <summary>
        /// Gets or sets the 'valorINSS' value.
        /// </summary>
        [DataMember()]
        public decimal? valorINSS
        {
            get
            {
                return this._valorINSS;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorINSS != value))
                {
                    this.OnvalorINSSChanging(value);
                    this.RaiseDataMemberChanging("valorINSS");
                    this.ValidateProperty("valorINSS", value);
                    this._valorINSS = value;
                    this.RaiseDataMemberChanged("valorINSS");
                    this.OnvalorINSSChanged();
                }
            }
        }
        private decimal? _valorINSS;
    partial void OnvalorINSSChanging(decimal? value);
    partial void OnvalorINSSChanged();

        /// <summary>
        /// Gets or sets the 'valorIR' value.
        /// </summary>
        [DataMember()]
        public decimal? valorIR
        {
            get
            {
                return this._valorIR;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorIR != value))
                {
                    this.OnvalorIRChanging(value);
                    this.RaiseDataMemberChanging("valorIR");
                    this.ValidateProperty("valorIR", value);
                    this._valorIR = value;
                    this.RaiseDataMemberChanged("valorIR");
                    this.OnvalorIRChanged();
                }
            }
        }
        private decimal? _valorIR;
    partial void OnvalorIRChanging(decimal? value);
    partial void OnvalorIRChanged();

        /// <summary>
        /// Gets or sets the 'valorISSQN' value.
        /// </summary>
        [DataMember()]
        public decimal? valorISSQN
        {
            get
            {
                return this._valorISSQN;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorISSQN != value))
                {
                    this.OnvalorISSQNChanging(value);
                    this.RaiseDataMemberChanging("valorISSQN");
                    this.ValidateProperty("valorISSQN", value);
                    this._valorISSQN = value;
                    this.RaiseDataMemberChanged("valorISSQN");
                    this.OnvalorISSQNChanged();
                }
            }
        }
        private decimal? _valorISSQN;
    partial void OnvalorISSQNChanging(decimal? value);
    partial void OnvalorISSQNChanged();

        /// <summary>
        /// Gets or sets the 'valorISSRetido' value.
        /// </summary>
        [DataMember()]
        public decimal? valorISSRetido
        {
            get
            {
                return this._valorISSRetido;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorISSRetido != value))
                {
                    this.OnvalorISSRetidoChanging(value);
                    this.RaiseDataMemberChanging("valorISSRetido");
                    this.ValidateProperty("valorISSRetido", value);
                    this._valorISSRetido = value;
                    this.RaiseDataMemberChanged("valorISSRetido");
                    this.OnvalorISSRetidoChanged();
                }
            }
        }
        private decimal? _valorISSRetido;
    partial void OnvalorISSRetidoChanging(decimal? value);
    partial void OnvalorISSRetidoChanged();

        /// <summary>
        /// Gets or sets the 'valorLiguido' value.
        /// </summary>
        [DataMember()]
        public decimal? valorLiguido
        {
            get
            {
                return this._valorLiguido;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorLiguido != value))
                {
                    this.OnvalorLiguidoChanging(value);
                    this.RaiseDataMemberChanging("valorLiguido");
                    this.ValidateProperty("valorLiguido", value);
                    this._valorLiguido = value;
                    this.RaiseDataMemberChanged("valorLiguido");
                    this.OnvalorLiguidoChanged();
                }
            }
        }
        private decimal? _valorLiguido;
    partial void OnvalorLiguidoChanging(decimal? value);
    partial void OnvalorLiguidoChanged();

        /// <summary>
        /// Gets or sets the 'valorPIS' value.
        /// </summary>
        [DataMember()]
        public decimal? valorPIS
        {
            get
            {
                return this._valorPIS;
            }
            set
            {
                // Uses the lifted decimal comparison.
                if ((this._valorPIS != value))
                {
                    this.OnvalorPISChanging(value);
                    this.RaiseDataMemberChanging("valorPIS");
                    this.ValidateProperty("valorPIS", value);
                    this._valorPIS = value;
                    this.RaiseDataMemberChanged("valorPIS");
                    this.OnvalorPISChanged();
                }
            }
        }
        private decimal? _valorPIS;
    partial void OnvalorPISChanging(decimal? value);
    partial void OnvalorPISChanged();

        /// <summary>
        /// Gets or sets the 'valorServico' value.
        /// </summary>
        [DataMember()]
        public decimal valorServico
        {
            get
            {
                return this._valorServico;
            }
            set
            {
                // Non-nullable decimal, so a new instance holds 0. Assigning 0 or 0.00 to it
                // therefore raises nothing.
                if ((this._valorServico != value))
                {
                    this.OnvalorServicoChanging(value);
                    this.RaiseDataMemberChanging("valorServico");
                    this.ValidateProperty("valorServico", value);
                    this._valorServico = value;
                    this.RaiseDataMemberChanged("valorServico");
                    this.OnvalorServicoChanged();
                }
            }
        }
        /// <summary>
        /// Unlike the other monetary members, this one has no null state.
        /// </summary>
        private decimal _valorServico;
    partial void OnvalorServicoChanging(decimal value);
    partial void OnvalorServicoChanged();

        /// <summary>
        /// Gets or sets the 'xmlNFSe' value.
        /// </summary>
        [DataMember()]
        public string xmlNFSe
        {
            get
            {
                return this._xmlNFSe;
            }
            set
            {
                // Uses content comparison, which is done character by character, so long strings
                // cost a full comparison on each assignment.
                if ((this._xmlNFSe != value))
                {
                    this.OnxmlNFSeChanging(value);
                    this.RaiseDataMemberChanging("xmlNFSe");
                    // No StringLength attribute is attached, so validation places no length limit
                    // on this text.
                    this.ValidateProperty("xmlNFSe", value);
                    this._xmlNFSe = value;
                    this.RaiseDataMemberChanged("xmlNFSe");
                    this.OnxmlNFSeChanged();
                }
            }
        }
        private string _xmlNFSe;
    partial void OnxmlNFSeChanging(string value);
    partial void OnxmlNFSeChanged();

        /// <summary>
        /// Gets or sets the 'xmlRPS' value.
        /// </summary>
        [DataMember()]
        public string xmlRPS
        {
            get
            {
                return this._xmlRPS;
            }
            set
            {
                // Uses the same full content comparison as xmlNFSe.
                if ((this._xmlRPS != value))
                {
                    this.OnxmlRPSChanging(value);
                    this.RaiseDataMemberChanging("xmlRPS");
                    // No length limit is declared for this member.
                    this.ValidateProperty("xmlRPS", value);
                    this._xmlRPS = value;
                    this.RaiseDataMemberChanged("xmlRPS");
                    this.OnxmlRPSChanged();
                }
            }
        }
        private string _xmlRPS;
    partial void OnxmlRPSChanging(string value);
    partial void OnxmlRPSChanged();

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the idRPS value alone, returned boxed as an object. Two instances
            // holding the same idRPS therefore report equal identities, and a new instance whose
            // key was never set reports 0.
            return this._idRPS;
        }

        /// <summary>
        /// FilterMunicipios accepts a Municipios only when its codigoMunicipio equals this record's
        /// codigoMunicipio under string content comparison. A null key here rejects every
        /// Municipios whose code is set.
        /// </summary>
        private bool FilterMunicipios(Municipios entity)
        {
            if ((entity.codigoMunicipio != this.codigoMunicipio))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// FilterNaturezaOperacaoRPS compares two keys by plain value. While this record still
        /// holds the default 0, only a partner whose key is 0 passes the filter.
        /// </summary>
        private bool FilterNaturezaOperacaoRPS(NaturezaOperacaoRPS entity)
        {
            if ((entity.idNaturezaOperacaoRPS != this.idNaturezaOperacaoRPS))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// FilterPessoa accepts the Pessoa whose idPessoa equals idPessoaEmitente.
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            if ((entity.idPessoa != this.idPessoaEmitente))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// FilterPessoa1 accepts the Pessoa whose idPessoa equals idPessoaDestinatario.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity)
        {
            if ((entity.idPessoa != this.idPessoaDestinatario))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses a lifted comparison against the nullable idOperador. When idOperador is null, any
        /// Pessoa with a value for idPessoa fails the check, so no partner is found.
        /// </summary>
        private bool FilterPessoa2(Pessoa entity)
        {
            if ((entity.idPessoa != this.idOperador))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same lifted comparison, here against idPessoaIntermediaria. A null key matches
        /// no Pessoa whose idPessoa has a value.
        /// </summary>
        private bool FilterPessoa21(Pessoa entity)
        {
            if ((entity.idPessoa != this.idPessoaIntermediaria))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares codigoServicosISSQN with the nullable codigoServico. A null key rejects every
        /// partner whose code has a value.
        /// </summary>
        private bool FilterServicosISSQN(ServicosISSQN entity)
        {
            if ((entity.codigoServicosISSQN != this.codigoServico))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The same comparison as FilterServicosISSQN, but against codigoServicoTributado.
        /// </summary>
        private bool FilterServicosISSQN1(ServicosISSQN entity)
        {
            if ((entity.codigoServicosISSQN != this.codigoServicoTributado))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called when a new item is added to the 'TransmiteRPS' collection.
        /// </summary>
        /// <param name="entity">The entity being added to the collection.</param>
        private void AttachTransmiteRPS(TransmiteRPS entity)
        {
            // Runs when an item joins the TransmiteRPS collection, pointing the child back at this
            // entity.
            entity.RPS = this;
        }

        /// <summary>
        /// Called when an item is removed from the 'TransmiteRPS' collection.
        /// </summary>
        /// <param name="entity">The entity being removed from the collection.</param>
        private void DetachTransmiteRPS(TransmiteRPS entity)
        {
            // Runs when an item leaves the collection, clearing the child's back-reference.
            entity.RPS = null;
        }

        /// <summary>
        /// A child belongs to the collection only while its idRPS equals this entity's key. If the
        /// key changes, previously matching children stop passing the filter.
        /// </summary>
        private bool FilterTransmiteRPS(TransmiteRPS entity)
        {
            if ((entity.idRPS != this.idRPS))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// This reference links to a StatusRPS through idStatusRPS. It follows the same lazy
        /// EntityRef and inverse-collection pattern as the other references, with StatusRPS.RPS as
        /// the inverse collection.
        /// </summary>
        [Association("StatusRPS_RPS", "idStatusRPS", "idStatusRPS", IsForeignKey=true)]
        [XmlIgnore()]
        public StatusRPS StatusRPS {
            get {
                // Lazily created, so the setter's read through the getter ensures that the field
                // exists.
                if ((this._statusRPS == null)) {
                    this._statusRPS = new EntityRef<StatusRPS>(this, "StatusRPS", this.FilterStatusRPS);
                }
                return this._statusRPS.Entity;
            }
            set {
                // Reading via the getter creates _statusRPS if needed and fetches the current
                // partner.
                StatusRPS previous = this.StatusRPS;
                if ((previous != value)) {
                    this.ValidateProperty("StatusRPS", value);
                    if ((previous != null)) {
                        // The old link is cleared here, then this entity leaves the previous
                        // partner's RPS collection.
                        this._statusRPS.Entity = null;
                        previous.RPS.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied through the idStatusRPS property, so that member's
                        // hooks and notifications run.
                        this.idStatusRPS = value.idStatusRPS;
                    }
                    else {
                        // idStatusRPS is a plain int, so clearing the reference stores 0.
                        this.idStatusRPS = default(int);
                    }
                    this._statusRPS.Entity = value;
                    if ((value != null)) {
                        // Adds this entity to the new partner's RPS collection.
                        value.RPS.Add(this);
                    }
                    this.RaisePropertyChanged("StatusRPS");
                }
            }
        }
        
        /// <summary>
        /// Kept null until the StatusRPS getter first runs.
        /// </summary>
        private EntityRef<StatusRPS> _statusRPS;
        
        private bool FilterStatusRPS(StatusRPS entity) {
            // Written as a single expression, but it gives the same accept-on-equal-key result as
            // the other filter methods.
            return (entity.idStatusRPS == this.idStatusRPS);
        }
    }
}
