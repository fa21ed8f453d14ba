/*
 * Defines NFE, a client-side entity that holds one note's header: stored scalars, flags, totals,
 * strings with length limits, and links to related entities. Most scalar setters share one tracked
 * sequence, so a write passes change notification and attribute validation before the backing
 * field changes. Each reference property pairs an EntityRef with a scalar foreign key, and its
 * setter detaches from the old owner's inverse collection, rewrites the key, then attaches to the
 * new owner. Child collections are EntityCollections built on first read, whose filters match
 * children by idNFE and whose callbacks set or clear the child's NFE reference. GetIdentity
 * returns the idNFE key.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'NFE' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class NFE : Entity
    {
        
        /// <summary>
        /// Backing fields hold the raw values. Public setters go through RIA Services change
        /// tracking, so writing a field directly raises no change notification and records no edit.
        /// </summary>
        private System.Nullable<bool> _aPrazo;
        
        /// <summary>
        /// Stays null until ArquivosNFE is first read. The getter then builds it with this note's
        /// filter and attach and detach callbacks, so reading this field directly before that
        /// yields null, not an empty collection.
        /// </summary>
        private EntityCollection<ArquivosNFE> _arquivosNFE;
        
        /// <summary>
        /// Built lazily like _arquivosNFE. Its filter lifts both keys to nullable int before
        /// comparing, so it also works when the child's idNFE column is nullable.
        /// </summary>
        private EntityCollection<ArquivosXML> _arquivosXML;
        
        /// <summary>
        /// Backs audit1. The 50-character limit is declared on the property, not the field, so only
        /// writes through audit1 are checked against it.
        /// </summary>
        private string _audit1;
        
        /// <summary>
        /// Holds up to 50 characters when written through audit2. Nothing in this class relates its
        /// value to audit1.
        /// </summary>
        private string _audit2;
        
        /// <summary>
        /// Limited to 200 characters through autXML, four times the width of the 50-character
        /// identifier fields such as chaveAcesso.
        /// </summary>
        private string _autXML;
        
        /// <summary>
        /// A non-nullable decimal, so a new note holds 0m here rather than null. Writing 0m to a
        /// fresh note is therefore not a change and raises no events.
        /// </summary>
        private decimal _baseCaculoRetidoPrevidencia;
        
        /// <summary>
        /// Null on a new note. The 50-character limit applies only when the value arrives through
        /// chaveAcesso.
        /// </summary>
        private string _chaveAcesso;
        
        private string _chaveRefSis;
        
        /// <summary>
        /// Capped at 60 characters by cobrancaNumero's validation, wider than the 50-character keys
        /// beside it.
        /// </summary>
        private string _cobrancaNumero;
        
        /// <summary>
        /// One of three non-nullable billing amounts that all start at 0m. This class never
        /// computes one of them from the others, so the net value is stored exactly as written.
        /// </summary>
        private decimal _cobrancaValorDesconto;
        
        private decimal _cobrancaValorLiquido;
        
        private decimal _cobrancaValorOriginal;
        
        /// <summary>
        /// Foreign key read by FilterModalidadeFrete. Changing it through codigoModalidadeFrete
        /// alone changes which ModalidadeFrete the reference resolves to, without running that
        /// reference setter's detach and attach steps.
        /// </summary>
        private System.Nullable<int> _codigoModalidadeFrete;
        
        /// <summary>
        /// String key for the Municipios link. Because the join is on text, a value such as
        /// "3304557" and the same code with a trailing space are different keys.
        /// </summary>
        private string _codigoMunicipio;
        
        private System.Nullable<int> _codigoNumerico;
        
        /// <summary>
        /// Foreign key read by FilterRegimeTributario and written by the RegimeTributario setter
        /// from the linked entity's codigoRegimeTributario.
        /// </summary>
        private System.Nullable<int> _codigoRegimeTributario;
        
        private string _codigoRNTC;
        
        /// <summary>
        /// String key shared by codigoUF and the UF reference. FilterUF compares it to each UF's
        /// codigoUF with string equality.
        /// </summary>
        private string _codigoUF;
        
        /// <summary>
        /// Three-state flag. Null, false and true are distinct values to the setter's equality
        /// check.
        /// </summary>
        private System.Nullable<bool> _comPag;
        
        /// <summary>
        /// Backs the property named COO. The casing differs, but the change-event name is always
        /// the property's.
        /// </summary>
        private System.Nullable<int> _coo;
        
        private bool _custosValores;
        
        private bool _danfeImpresso;
        
        /// <summary>
        /// Nullable, so a note that was never cancelled can keep null here instead of a placeholder
        /// date.
        /// </summary>
        private System.Nullable<System.DateTime> _dataCancelamento;
        
        /// <summary>
        /// Non-nullable, so a new note holds the DateTime default until dataEmissao is assigned.
        /// </summary>
        private System.DateTime _dataEmissao;
        
        private System.Nullable<System.DateTime> _dataFinalizada;
        
        private System.Nullable<System.DateTime> _dataHora;
        
        private System.Nullable<System.DateTime> _dataHoraContingencia;
        
        private System.Nullable<System.DateTime> _dataPrestacaoServ;
        
        private string _descricaoNatureza;
        
        /// <summary>
        /// EntityRef for the Devices link, created on the first read or write of Devices. Its
        /// Entity is resolved through FilterDevices against idDevices.
        /// </summary>
        private EntityRef<Devices> _devices;
        
        /// <summary>
        /// Lazily built collection of DFe children, matched on idNFE with both sides lifted to
        /// nullable int.
        /// </summary>
        private EntityCollection<DFe> _dFe;
        
        private System.Nullable<int> _digito;
        
        private string _docConsumidor;
        
        private string _docEntrega;
        
        private string _docRetirada;
        
        /// <summary>
        /// Plain stored flag with no link to the DuplicatasNFE collection below it.
        /// </summary>
        private bool _duplicada;
        
        /// <summary>
        /// Lazily built collection of DuplicatasNFE children. Its filter compares idNFE values as
        /// nullable ints.
        /// </summary>
        private EntityCollection<DuplicatasNFE> _duplicatasNFE;
        
        /// <summary>
        /// EntityRef for the address linked through idLocalRetiradaEmitente. It is a different role
        /// from _enderecos1 even though both hold Enderecos.
        /// </summary>
        private EntityRef<Enderecos> _enderecos;
        
        /// <summary>
        /// EntityRef for the address linked through idLocalEntregaDestinatario. Its inverse on the
        /// address side is NFE1.
        /// </summary>
        private EntityRef<Enderecos> _enderecos1;
        
        private bool _exibeMultiTransf;
        
        private bool _finalizada;
        
        private bool _fiscal;
        
        /// <summary>
        /// Foreign key for DestinoNFE, read by FilterDestinoNFE and written by the DestinoNFE
        /// setter.
        /// </summary>
        private System.Nullable<int> _idDestinoNFE;
        
        /// <summary>
        /// Foreign key behind Devices. Null means no device, and the Devices setter writes null
        /// here rather than 0 when the device is cleared.
        /// </summary>
        private System.Nullable<int> _idDevices;
        
        private string _idEstrangeiro;
        
        private System.Nullable<int> _idFinalidadeNotaNFE;
        
        private System.Nullable<int> _idFormaEmissaoNFE;
        
        private System.Nullable<int> _idIdentificaPresencialNFE;
        
        /// <summary>
        /// Key of the delivery address role. The Enderecos1 setter copies an address's idEnderecos
        /// into it.
        /// </summary>
        private System.Nullable<int> _idLocalEntregaDestinatario;
        
        /// <summary>
        /// Key of the pickup address role. The Enderecos setter copies an address's idEnderecos
        /// into it.
        /// </summary>
        private System.Nullable<int> _idLocalRetiradaEmitente;
        
        /// <summary>
        /// Key for NaturezaOperacaoNFE. On the other side the matching member is
        /// idNaturezaOperacaoNFE, not idNaturezaOperacao.
        /// </summary>
        private System.Nullable<int> _idNaturezaOperacao;
        
        /// <summary>
        /// Primary key returned by GetIdentity and read by every child-collection filter. It stays
        /// 0 on a new note until a key is assigned.
        /// </summary>
        private int _idNFE;
        
        /// <summary>
        /// Key for the Pessoa3 role. The Pessoa3 setter writes it from the person's idPessoa.
        /// </summary>
        private System.Nullable<int> _idOperador;
        
        /// <summary>
        /// Key for the Pessoa1 role, written from idPessoa by the Pessoa1 setter.
        /// </summary>
        private System.Nullable<int> _idPessoaDestinatario;
        
        /// <summary>
        /// Key for the Pessoa role, written from idPessoa by the Pessoa setter.
        /// </summary>
        private System.Nullable<int> _idPessoaEmitente;
        
        /// <summary>
        /// Key for the Pessoa2 role, written from idPessoa by the Pessoa2 setter.
        /// </summary>
        private System.Nullable<int> _idPessoaTransportadora;
        
        private System.Nullable<int> _idRegimeEspecialTributacao;
        
        /// <summary>
        /// Non-nullable key for StatusNFE. Clearing the StatusNFE reference writes 0 here, not
        /// null, because the type cannot hold null.
        /// </summary>
        private int _idStatusNFE;
        
        private System.Nullable<int> _idTipoDANFE;
        
        private System.Nullable<int> _idTipoDocumentoNFE;
        
        private System.Nullable<int> _idTipoNFE;
        
        private System.Nullable<int> _idTipoPagamentoNFE;
        
        /// <summary>
        /// Limited to 50 characters through idu. It has no link to iduOperacao, which carries the
        /// same limit.
        /// </summary>
        private string _idu;
        
        private string _iduOperacao;
        
        private string _iest;
        
        private bool _importada;
        
        private System.Nullable<bool> _indFinal;
        
        private System.Nullable<bool> _indIEDest;
        
        private string _informacoesContribuinte;
        
        private string _informacoesFisco;
        
        private bool _interageEstoqueReservado;
        
        /// <summary>
        /// Lazily built collection of ItensMultiTransf children. Its filter compares the child's
        /// idNotaCompra, not an idNFE column.
        /// </summary>
        private EntityCollection<ItensMultiTransf> _itensMultiTransf;
        
        /// <summary>
        /// Lazily built collection of ItensNFE children. Its filter is a direct compare of idNFE
        /// values.
        /// </summary>
        private EntityCollection<ItensNFE> _itensNFE;
        
        /// <summary>
        /// Lazily built collection of ItensNotaMultiTransf children, matched through the child's
        /// idNota.
        /// </summary>
        private EntityCollection<ItensNotaMultiTransf> _itensNotaMultiTransf;
        
        /// <summary>
        /// Nullable long, so a lot number beyond the int range still fits, and null stays distinct
        /// from 0.
        /// </summary>
        private System.Nullable<long> _lote;
        
        /// <summary>
        /// Required text of at most 10 characters once written through modelo. On a new note it is
        /// null until set.
        /// </summary>
        private string _modelo;
        
        private string _motivoCancelamento;
        
        /// <summary>
        /// Lazily built collection of MovimentoContaPessoa rows, matched on idNFE as nullable ints.
        /// </summary>
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;
        
        private string _msgContingencia;
        
        /// <summary>
        /// EntityRef for Municipios, resolved by string equality between codigoMunicipio values.
        /// </summary>
        private EntityRef<Municipios> _municipios;
        
        private bool _naoContabilizar;
        
        private bool _naoFinalizar;
        
        /// <summary>
        /// EntityRef for NaturezaOperacaoNFE, resolved through idNaturezaOperacao.
        /// </summary>
        private EntityRef<NaturezaOperacaoNFE> _naturezaOperacaoNFE;
        
        /// <summary>
        /// Lazily built collection of NFEImportadas rows, matched on idNFE as nullable ints.
        /// </summary>
        private EntityCollection<NFEImportadas> _nfeImportadas;
        
        private string _nfRef;
        
        /// <summary>
        /// Non-nullable int starting at 0. Nothing in this class assigns or increments it.
        /// </summary>
        private int _numero;
        
        private string _observacao;
        
        private string _operador;
        
        /// <summary>
        /// Lazily built collection of PagamentosNFCe rows, matched on idNFE with a direct compare.
        /// </summary>
        private EntityCollection<PagamentosNFCe> _pagamentosNFCe;
        
        /// <summary>
        /// Issuer role, paired with idPessoaEmitente. Its inverse on Pessoa is NFE.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;
        
        /// <summary>
        /// Recipient role, paired with idPessoaDestinatario. Its inverse on Pessoa is NFE1.
        /// </summary>
        private EntityRef<Pessoa> _pessoa1;
        
        /// <summary>
        /// Carrier role, paired with idPessoaTransportadora. Its inverse on Pessoa is NFE2.
        /// </summary>
        private EntityRef<Pessoa> _pessoa2;
        
        /// <summary>
        /// Role paired with idOperador. Its inverse on Pessoa is NFE3.
        /// </summary>
        private EntityRef<Pessoa> _pessoa3;
        
        private System.Nullable<decimal> _pICMSEfet;
        
        private string _placaVeiculo;
        
        private System.Nullable<decimal> _pRedBCEfet;
        
        private string _qrCode;
        
        private bool _semIEST;
        
        /// <summary>
        /// Non-nullable int starting at 0, stored beside numero with no check between them.
        /// </summary>
        private int _serie;
        
        private System.Nullable<int> _tipo;
        
        /// <summary>
        /// Non-nullable int starting at 0 on a new note.
        /// </summary>
        private int _tipoAmbiente;
        
        /// <summary>
        /// EntityRef for TipoNFE, resolved through idTipoNFE.
        /// </summary>
        private EntityRef<TipoNFE> _tipoNFE;
        
        /// <summary>
        /// Kept apart from _totalBaseCalculoPrevidencia. Each has its own property and change-event
        /// name.
        /// </summary>
        private decimal _totalBaeCalculoPrevidencia;
        
        private decimal _totalBaseCalculo;
        
        private decimal _totalBaseCalculoIRRF;
        
        private decimal _totalBaseCalculoISSQN;
        
        private decimal _totalBaseCalculoPrevidencia;
        
        private decimal _totalBaseCalculoST;
        
        private decimal _totalCOFINS;
        
        private decimal _totalCOFINSISSQN;
        
        private System.Nullable<decimal> _totalDeducaoISSQN;
        
        private System.Nullable<decimal> _totalDescCondISSQN;
        
        private System.Nullable<decimal> _totalDescIncondISSQN;
        
        private decimal _totalDesconto;
        
        private decimal _totalFrete;
        
        private decimal _totalICMS;
        
        private decimal _totalICMSDesonerado;
        
        private decimal _totalICMSST;
        
        private decimal _totalII;
        
        private decimal _totalIPI;
        
        private decimal _totalISSQN;
        
        private decimal _totalISSQNNaoICMS;
        
        /// <summary>
        /// Stored flag. Nothing in this class reads it when totals are written.
        /// </summary>
        private bool _totalManual;
        
        /// <summary>
        /// Non-nullable decimal starting at 0m, written only through totalNota.
        /// </summary>
        private decimal _totalNota;
        
        /// <summary>
        /// Nullable, so unlike _totalNota it can hold no value at all.
        /// </summary>
        private System.Nullable<decimal> _totalNotaInteira;
        
        private decimal _totalOutrasDespesas;
        
        private System.Nullable<decimal> _totalOutroISSQN;
        
        private decimal _totalPIS;
        
        private decimal _totalPISISSQN;
        
        private decimal _totalProdutosServicos;
        
        private System.Nullable<decimal> _totalRetencaoISSQN;
        
        private decimal _totalRetidoCOFINS;
        
        private decimal _totalRetidoCSLL;
        
        private decimal _totalRetidoIRRF;
        
        private decimal _totalRetidoPIS;
        
        private decimal _totalRetidoPrevidencia;
        
        private decimal _totalSeguro;
        
        private System.Nullable<decimal> _totFCPUFDest;
        
        private System.Nullable<decimal> _totICMSUFDest;
        
        private System.Nullable<decimal> _totICMSUFRemet;
        
        /// <summary>
        /// Lazily built collection of TransmiteNFE rows, matched on idNFE with a direct compare.
        /// </summary>
        private EntityCollection<TransmiteNFE> _transmiteNFE;
        
        private string _transportadoraDoc;
        
        private string _transportadoraInscEst;
        
        private string _transportadoraLogradouro;
        
        private string _transportadoraMunicipio;
        
        private string _transportadoraRazaoSocial;
        
        /// <summary>
        /// Two-character key for the UF1 carrier-state link. It may be null, unlike _codigoUF.
        /// </summary>
        private string _transportadoraUF;
        
        /// <summary>
        /// Nullable decimal. Null and 0m are different values to the setter.
        /// </summary>
        private System.Nullable<decimal> _troco;
        
        /// <summary>
        /// EntityRef for the note's own state, resolved through codigoUF.
        /// </summary>
        private EntityRef<UF> _uf;
        
        /// <summary>
        /// EntityRef for the carrier's state, resolved through transportadoraUF.
        /// </summary>
        private EntityRef<UF> _uf1;
        
        private string _ufVeiculo;
        
        private bool _usoConsumo;
        
        private System.Nullable<decimal> _vBCEfet;
        
        private string _versaoXML;
        
        private System.Nullable<decimal> _vFCP;
        
        private System.Nullable<decimal> _vFCPST;
        
        private System.Nullable<decimal> _vFCPSTRet;
        
        private System.Nullable<decimal> _vICMSEfet;
        
        private System.Nullable<decimal> _vIPIDevol;
        
        /// <summary>
        /// Lazily built collection of VolumesNFE rows, matched on idNFE with a direct compare.
        /// </summary>
        private EntityCollection<VolumesNFE> _volumesNFE;
        
        private System.Nullable<decimal> _vTotTrib;
        
        /// <summary>
        /// Unbounded text with no length attribute, set independently of _dataCancelamento.
        /// </summary>
        private string _xmlCancelamento;
        
        /// <summary>
        /// Unbounded text with no length attribute. Nothing in this class parses it or fills other
        /// fields from it.
        /// </summary>
        private string _xmlNota;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public NFE()
        {
        }
        
        /// <summary>
        /// aPrazo has no validation attributes, so ValidateProperty accepts true, false and null.
        /// The equality check alone decides whether events fire; for example, null to false is a
        /// change, and false to false is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> aPrazo
        {
            get
            {
                return this._aPrazo;
            }
            set
            {
                // Every scalar setter follows the same order. It skips equal values so no change
                // events fire. It raises Changing before validation, validates, writes the field,
                // then raises Changed. Keep this order so tracking captures the value before the
                // write.
                if ((this._aPrazo != value))
                {
                    // Changing must come before the field is written so the entity can snapshot
                    // its original state for the pending change set.
                    this.RaiseDataMemberChanging("aPrazo");
                    // Validation runs against the incoming value before it is stored, using the
                    // attributes declared on this property.
                    this.ValidateProperty("aPrazo", value);
                    // The field is written after both Changing and validation. If validation
                    // throws, _aPrazo keeps its old value and Changed is not raised.
                    this._aPrazo = value;
                    // Changed comes last, so handlers that read aPrazo already see the new value.
                    this.RaiseDataMemberChanged("aPrazo");
                }
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps navigation members out of XML serialization. Without it, the parent and
        /// child references would form a cycle. Only the data members are exchanged.
        /// </summary>
        [Association("NFE_ArquivosNFE", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<ArquivosNFE> ArquivosNFE
        {
            // The same collection instance is returned on every later read, since the null check
            // builds it once per entity.
            get
            {
                if ((this._arquivosNFE == null))
                {
                    // Child collections are created lazily on first read. The filter picks
                    // entities whose idNFE equals this key. The attach and detach callbacks set or
                    // clear the child's NFE reference when items are added or removed.
                    this._arquivosNFE = new EntityCollection<ArquivosNFE>(this, "ArquivosNFE", this.FilterArquivosNFE, this.AttachArquivosNFE, this.DetachArquivosNFE);
                }
                // Callers get the live collection. Adding to it runs AttachArquivosNFE, and
                // removing from it runs DetachArquivosNFE.
                return this._arquivosNFE;
            }
        }
        
        /// <summary>
        /// Pairs this note's idNFE with the child's idNFE. The filter lifts both to nullable int
        /// before comparing.
        /// </summary>
        [Association("NFE_ArquivosXML", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<ArquivosXML> ArquivosXML
        {
            get
            {
                if ((this._arquivosXML == null))
                {
                    // The filter, attach and detach delegates are bound to this instance, so the
                    // collection always compares against this note's current idNFE.
                    this._arquivosXML = new EntityCollection<ArquivosXML>(this, "ArquivosXML", this.FilterArquivosXML, this.AttachArquivosXML, this.DetachArquivosXML);
                }
                return this._arquivosXML;
            }
        }
        
        /// <summary>
        /// The audit strings are each limited to 50 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string audit1
        {
            get
            {
                return this._audit1;
            }
            set
            {
                if ((this._audit1 != value))
                {
                    this.RaiseDataMemberChanging("audit1");
                    // StringLength(50) rejects a 51-character string here, before the field
                    // changes. A null value passes, because the length rule skips null.
                    this.ValidateProperty("audit1", value);
                    this._audit1 = value;
                    this.RaiseDataMemberChanged("audit1");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character rule as audit1, checked in this property's own setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string audit2
        {
            get
            {
                return this._audit2;
            }
            set
            {
                if ((this._audit2 != value))
                {
                    this.RaiseDataMemberChanging("audit2");
                    // Validation is keyed by the name "audit2", so the attributes checked are the
                    // ones declared on this property.
                    this.ValidateProperty("audit2", value);
                    this._audit2 = value;
                    this.RaiseDataMemberChanged("audit2");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 200 characters. A value of exactly 200 passes, and 201 fails in
        /// ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string autXML
        {
            get
            {
                return this._autXML;
            }
            set
            {
                if ((this._autXML != value))
                {
                    this.RaiseDataMemberChanging("autXML");
                    // If this 200-character check throws, no Changed event is raised for autXML.
                    this.ValidateProperty("autXML", value);
                    this._autXML = value;
                    this.RaiseDataMemberChanged("autXML");
                }
            }
        }
        
        /// <summary>
        /// This member name is used as it stands in the change events and validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal baseCaculoRetidoPrevidencia
        {
            get
            {
                return this._baseCaculoRetidoPrevidencia;
            }
            // Decimal equality ignores scale. Assigning 10.00m when the field holds 10.0m is
            // therefore no change: the stored value keeps its old scale and no events fire.
            set
            {
                if ((this._baseCaculoRetidoPrevidencia != value))
                {
                    this.RaiseDataMemberChanging("baseCaculoRetidoPrevidencia");
                    this.ValidateProperty("baseCaculoRetidoPrevidencia", value);
                    this._baseCaculoRetidoPrevidencia = value;
                    this.RaiseDataMemberChanged("baseCaculoRetidoPrevidencia");
                }
            }
        }
        
        /// <summary>
        /// The access key is capped at 50 characters. Longer keys are rejected by validation before
        /// they are stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string chaveAcesso
        {
            get
            {
                return this._chaveAcesso;
            }
            // Changing is raised before the length check, so a Changing notification can precede a
            // value that the following validation rejects.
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
        /// Carries the same 50-character limit as chaveAcesso. Nothing in this class copies or
        /// compares one to the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string chaveRefSis
        {
            get
            {
                return this._chaveRefSis;
            }
            set
            {
                if ((this._chaveRefSis != value))
                {
                    this.RaiseDataMemberChanging("chaveRefSis");
                    this.ValidateProperty("chaveRefSis", value);
                    this._chaveRefSis = value;
                    this.RaiseDataMemberChanged("chaveRefSis");
                }
            }
        }
        
        /// <summary>
        /// Up to 60 characters. A null number passes, because StringLength does not apply to null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(60)]
        public string cobrancaNumero
        {
            get
            {
                return this._cobrancaNumero;
            }
            set
            {
                if ((this._cobrancaNumero != value))
                {
                    this.RaiseDataMemberChanging("cobrancaNumero");
                    this.ValidateProperty("cobrancaNumero", value);
                    this._cobrancaNumero = value;
                    this.RaiseDataMemberChanged("cobrancaNumero");
                }
            }
        }
        
        /// <summary>
        /// Starts at 0m on a new note, so writing 0m raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal cobrancaValorDesconto
        {
            get
            {
                return this._cobrancaValorDesconto;
            }
            set
            {
                if ((this._cobrancaValorDesconto != value))
                {
                    this.RaiseDataMemberChanging("cobrancaValorDesconto");
                    this.ValidateProperty("cobrancaValorDesconto", value);
                    this._cobrancaValorDesconto = value;
                    this.RaiseDataMemberChanged("cobrancaValorDesconto");
                }
            }
        }
        
        /// <summary>
        /// Stored as given. For example, setting cobrancaValorOriginal to 100 and
        /// cobrancaValorDesconto to 10 leaves this at whatever was last written, not 90.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal cobrancaValorLiquido
        {
            get
            {
                return this._cobrancaValorLiquido;
            }
            set
            {
                if ((this._cobrancaValorLiquido != value))
                {
                    this.RaiseDataMemberChanging("cobrancaValorLiquido");
                    this.ValidateProperty("cobrancaValorLiquido", value);
                    this._cobrancaValorLiquido = value;
                    this.RaiseDataMemberChanged("cobrancaValorLiquido");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so the billing original can never be cleared to null, only set to a number
        /// such as 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal cobrancaValorOriginal
        {
            get
            {
                return this._cobrancaValorOriginal;
            }
            set
            {
                if ((this._cobrancaValorOriginal != value))
                {
                    this.RaiseDataMemberChanging("cobrancaValorOriginal");
                    this.ValidateProperty("cobrancaValorOriginal", value);
                    this._cobrancaValorOriginal = value;
                    this.RaiseDataMemberChanged("cobrancaValorOriginal");
                }
            }
        }
        
        /// <summary>
        /// A direct write here changes which ModalidadeFrete the reference filter finds, without
        /// removing this note from the old entity's NFE collection as the ModalidadeFrete setter
        /// does.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> codigoModalidadeFrete
        {
            get
            {
                return this._codigoModalidadeFrete;
            }
            set
            {
                if ((this._codigoModalidadeFrete != value))
                {
                    this.RaiseDataMemberChanging("codigoModalidadeFrete");
                    this.ValidateProperty("codigoModalidadeFrete", value);
                    this._codigoModalidadeFrete = value;
                    this.RaiseDataMemberChanged("codigoModalidadeFrete");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the original value back with updates. The server can then
        /// compare it or use it while this key is being changed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(7)]
        public string codigoMunicipio
        {
            get
            {
                return this._codigoMunicipio;
            }
            // Required rejects null and, by its default setting, empty or whitespace-only strings.
            // StringLength(7) rejects an eighth character.
            set
            {
                if ((this._codigoMunicipio != value))
                {
                    this.RaiseDataMemberChanging("codigoMunicipio");
                    // Because this key is also written by the Municipios setter, a code longer
                    // than 7 characters on a municipality fails here during that setter.
                    this.ValidateProperty("codigoMunicipio", value);
                    this._codigoMunicipio = value;
                    this.RaiseDataMemberChanged("codigoMunicipio");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no attributes, so any int or null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> codigoNumerico
        {
            get
            {
                return this._codigoNumerico;
            }
            set
            {
                if ((this._codigoNumerico != value))
                {
                    this.RaiseDataMemberChanging("codigoNumerico");
                    this.ValidateProperty("codigoNumerico", value);
                    this._codigoNumerico = value;
                    this.RaiseDataMemberChanged("codigoNumerico");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for RegimeTributario. It carries no RoundtripOriginal, unlike
        /// codigoMunicipio and codigoUF.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> codigoRegimeTributario
        {
            get
            {
                return this._codigoRegimeTributario;
            }
            set
            {
                if ((this._codigoRegimeTributario != value))
                {
                    this.RaiseDataMemberChanging("codigoRegimeTributario");
                    this.ValidateProperty("codigoRegimeTributario", value);
                    this._codigoRegimeTributario = value;
                    this.RaiseDataMemberChanged("codigoRegimeTributario");
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 characters. Null passes the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        public string codigoRNTC
        {
            get
            {
                return this._codigoRNTC;
            }
            set
            {
                if ((this._codigoRNTC != value))
                {
                    this.RaiseDataMemberChanging("codigoRNTC");
                    this.ValidateProperty("codigoRNTC", value);
                    this._codigoRNTC = value;
                    this.RaiseDataMemberChanged("codigoRNTC");
                }
            }
        }
        
        /// <summary>
        /// The state code must be present and at most 2 characters long.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string codigoUF
        {
            get
            {
                return this._codigoUF;
            }
            // Required plus StringLength(2): "RJ" passes, "R" passes, "RJX" fails, and null or an
            // empty string fails.
            set
            {
                if ((this._codigoUF != value))
                {
                    this.RaiseDataMemberChanging("codigoUF");
                    // The UF setter writes this property, so a state entity whose code breaks
                    // these rules fails here while the UF setter runs.
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        /// <summary>
        /// Three states, so clearing a true value to null counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> comPag
        {
            get
            {
                return this._comPag;
            }
            set
            {
                if ((this._comPag != value))
                {
                    this.RaiseDataMemberChanging("comPag");
                    this.ValidateProperty("comPag", value);
                    this._comPag = value;
                    this.RaiseDataMemberChanged("comPag");
                }
            }
        }
        
        /// <summary>
        /// The public name COO differs from the field _coo in case. Change events use "COO".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> COO
        {
            // The getter reads _coo, while events and validation use the name "COO". A handler
            // filtering on "coo" would not match.
            get
            {
                return this._coo;
            }
            set
            {
                if ((this._coo != value))
                {
                    this.RaiseDataMemberChanging("COO");
                    this.ValidateProperty("COO", value);
                    this._coo = value;
                    this.RaiseDataMemberChanged("COO");
                }
            }
        }
        
        /// <summary>
        /// bool defaults to false, so a new note starts with this flag off, and writing false to it
        /// raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool custosValores
        {
            get
            {
                return this._custosValores;
            }
            set
            {
                if ((this._custosValores != value))
                {
                    this.RaiseDataMemberChanging("custosValores");
                    this.ValidateProperty("custosValores", value);
                    this._custosValores = value;
                    this.RaiseDataMemberChanged("custosValores");
                }
            }
        }
        
        /// <summary>
        /// Plain stored flag. Nothing here sets it when a document is printed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool danfeImpresso
        {
            get
            {
                return this._danfeImpresso;
            }
            set
            {
                if ((this._danfeImpresso != value))
                {
                    this.RaiseDataMemberChanging("danfeImpresso");
                    this.ValidateProperty("danfeImpresso", value);
                    this._danfeImpresso = value;
                    this.RaiseDataMemberChanged("danfeImpresso");
                }
            }
        }
        
        /// <summary>
        /// The cancellation date is set independently of motivoCancelamento and xmlCancelamento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataCancelamento
        {
            // Nullable, so clearing it back to null after a date was set is a tracked change.
            get
            {
                return this._dataCancelamento;
            }
            set
            {
                if ((this._dataCancelamento != value))
                {
                    this.RaiseDataMemberChanging("dataCancelamento");
                    this.ValidateProperty("dataCancelamento", value);
                    this._dataCancelamento = value;
                    this.RaiseDataMemberChanged("dataCancelamento");
                }
            }
        }
        
        /// <summary>
        /// dataEmissao is non-nullable and starts at DateTime.MinValue on a new note.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dataEmissao
        {
            get
            {
                return this._dataEmissao;
            }
            // DateTime equality compares ticks only. A value that differs from the stored one just
            // in Kind, local versus UTC, counts as unchanged and is not written.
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
        /// Nullable date with no attributes. Any DateTime or null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataFinalizada
        {
            get
            {
                return this._dataFinalizada;
            }
            set
            {
                if ((this._dataFinalizada != value))
                {
                    this.RaiseDataMemberChanging("dataFinalizada");
                    this.ValidateProperty("dataFinalizada", value);
                    this._dataFinalizada = value;
                    this.RaiseDataMemberChanged("dataFinalizada");
                }
            }
        }
        
        /// <summary>
        /// Nullable date and time, separate from the non-nullable dataEmissao.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataHora
        {
            get
            {
                return this._dataHora;
            }
            set
            {
                if ((this._dataHora != value))
                {
                    this.RaiseDataMemberChanging("dataHora");
                    this.ValidateProperty("dataHora", value);
                    this._dataHora = value;
                    this.RaiseDataMemberChanged("dataHora");
                }
            }
        }
        
        /// <summary>
        /// Nullable and independent of msgContingencia. Setting one does not set the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataHoraContingencia
        {
            get
            {
                return this._dataHoraContingencia;
            }
            set
            {
                if ((this._dataHoraContingencia != value))
                {
                    this.RaiseDataMemberChanging("dataHoraContingencia");
                    this.ValidateProperty("dataHoraContingencia", value);
                    this._dataHoraContingencia = value;
                    this.RaiseDataMemberChanged("dataHoraContingencia");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with no validation attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dataPrestacaoServ
        {
            get
            {
                return this._dataPrestacaoServ;
            }
            set
            {
                if ((this._dataPrestacaoServ != value))
                {
                    this.RaiseDataMemberChanging("dataPrestacaoServ");
                    this.ValidateProperty("dataPrestacaoServ", value);
                    this._dataPrestacaoServ = value;
                    this.RaiseDataMemberChanged("dataPrestacaoServ");
                }
            }
        }
        
        /// <summary>
        /// Up to 200 characters, the same width as operador and autXML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string descricaoNatureza
        {
            get
            {
                return this._descricaoNatureza;
            }
            set
            {
                if ((this._descricaoNatureza != value))
                {
                    this.RaiseDataMemberChanging("descricaoNatureza");
                    this.ValidateProperty("descricaoNatureza", value);
                    this._descricaoNatureza = value;
                    this.RaiseDataMemberChanged("descricaoNatureza");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey = true marks idDevices on this note as the key side. FilterDevices repeats
        /// that match on the client.
        /// </summary>
        [Association("Devices_NFE", "idDevices", "idDevices", IsForeignKey = true)]
        [XmlIgnore()]
        public Devices Devices
        {
            // The getter returns the EntityRef's current Entity, which is null when no loaded
            // device matches idDevices.
            get
            {
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            // Navigation setters keep both ends of the association and the foreign key in step.
            // The previous device is unlinked first, then the key is rewritten, then the new
            // device is linked. Reordering these steps can leave this note in two device
            // collections or with a key that disagrees with the referenced entity.
            set
            {
                // Reading through the property, not the field, forces lazy creation of the
                // EntityRef, so the field is never null past this point.
                Devices previous = this.Devices;
                // Reassigning the same instance does nothing. This also stops the reverse
                // collection Add below from recursing back into this setter forever.
                if ((previous != value))
                {
                    // Validation runs before any unlinking, so a rejected value leaves the old
                    // link and idDevices untouched.
                    this.ValidateProperty("Devices", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the removal from the old collection. The
                        // Detach callback on the other side can then see this note as already
                        // unlinked.
                        this._devices.Entity = null;
                        previous.NFE.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is written through its tracked property, so the key
                        // change is validated and recorded like any edit.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // A null device clears the nullable key to null, not to 0, so no device
                        // with id 0 can match.
                        this.idDevices = default(Nullable<int>);
                    }
                    // The reference is set only after the key is set. The FilterDevices check
                    // therefore sees a matching idDevices.
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the device's collection keeps the inverse side consistent. The
                        // equality guard above stops re-entry when that collection calls back
                        // here.
                        value.NFE.Add(this);
                    }
                    // Only PropertyChanged is raised here. The tracked change comes from the
                    // idDevices write above.
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        /// <summary>
        /// The DFe children point back through their own idNFE, matched by FilterDFe.
        /// </summary>
        [Association("NFE_DFe", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<DFe> DFe
        {
            get
            {
                if ((this._dFe == null))
                {
                    // Built once, on the first read of DFe. Later reads reuse this instance.
                    this._dFe = new EntityCollection<DFe>(this, "DFe", this.FilterDFe, this.AttachDFe, this.DetachDFe);
                }
                return this._dFe;
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so any int is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> digito
        {
            get
            {
                return this._digito;
            }
            set
            {
                if ((this._digito != value))
                {
                    this.RaiseDataMemberChanging("digito");
                    this.ValidateProperty("digito", value);
                    this._digito = value;
                    this.RaiseDataMemberChanged("digito");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters. Null passes the length check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string docConsumidor
        {
            get
            {
                return this._docConsumidor;
            }
            set
            {
                if ((this._docConsumidor != value))
                {
                    this.RaiseDataMemberChanging("docConsumidor");
                    this.ValidateProperty("docConsumidor", value);
                    this._docConsumidor = value;
                    this.RaiseDataMemberChanged("docConsumidor");
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 characters, the same as docRetirada.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        public string docEntrega
        {
            get
            {
                return this._docEntrega;
            }
            set
            {
                if ((this._docEntrega != value))
                {
                    this.RaiseDataMemberChanging("docEntrega");
                    this.ValidateProperty("docEntrega", value);
                    this._docEntrega = value;
                    this.RaiseDataMemberChanged("docEntrega");
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 characters. A null value passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        public string docRetirada
        {
            get
            {
                return this._docRetirada;
            }
            set
            {
                if ((this._docRetirada != value))
                {
                    this.RaiseDataMemberChanging("docRetirada");
                    this.ValidateProperty("docRetirada", value);
                    this._docRetirada = value;
                    this.RaiseDataMemberChanged("docRetirada");
                }
            }
        }
        
        /// <summary>
        /// duplicada is a stored flag only. It is unrelated to the DuplicatasNFE collection in this
        /// class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool duplicada
        {
            // Reads the stored flag only. It does not look at DuplicatasNFE.
            get
            {
                return this._duplicada;
            }
            set
            {
                if ((this._duplicada != value))
                {
                    this.RaiseDataMemberChanging("duplicada");
                    this.ValidateProperty("duplicada", value);
                    this._duplicada = value;
                    this.RaiseDataMemberChanged("duplicada");
                }
            }
        }
        
        /// <summary>
        /// Children match when their idNFE, lifted to nullable int, equals this note's idNFE.
        /// </summary>
        [Association("NFE_DuplicatasNFE", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<DuplicatasNFE> DuplicatasNFE
        {
            get
            {
                if ((this._duplicatasNFE == null))
                {
                    // The attach and detach callbacks set or clear each DuplicatasNFE's NFE
                    // reference as items enter or leave.
                    this._duplicatasNFE = new EntityCollection<DuplicatasNFE>(this, "DuplicatasNFE", this.FilterDuplicatasNFE, this.AttachDuplicatasNFE, this.DetachDuplicatasNFE);
                }
                return this._duplicatasNFE;
            }
        }
        
        /// <summary>
        /// The Enderecos association uses idLocalRetiradaEmitente as its foreign key. Enderecos1
        /// uses idLocalEntregaDestinatario. Both point to the same Enderecos type, so the two
        /// properties must not be swapped.
        /// </summary>
        [Association("Enderecos_NFE", "idLocalRetiradaEmitente", "idEnderecos", IsForeignKey = true)]
        [XmlIgnore()]
        public Enderecos Enderecos
        {
            // The EntityRef is built on first access and resolves through FilterEnderecos against
            // idLocalRetiradaEmitente.
            get
            {
                if ((this._enderecos == null))
                {
                    this._enderecos = new EntityRef<Enderecos>(this, "Enderecos", this.FilterEnderecos);
                }
                return this._enderecos.Entity;
            }
            set
            {
                // previous is captured before anything changes. Once idLocalRetiradaEmitente is
                // rewritten, the filter would no longer resolve the old address.
                Enderecos previous = this.Enderecos;
                if ((previous != value))
                {
                    // The check runs under the name "Enderecos", which is separate from the
                    // "Enderecos1" role.
                    this.ValidateProperty("Enderecos", value);
                    if ((previous != null))
                    {
                        this._enderecos.Entity = null;
                        // Removing this note from the previous address's NFE collection keeps that
                        // collection from still listing this note after the change.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The address's idEnderecos becomes the pickup key. For example, linking
                        // an address with idEnderecos 12 sets idLocalRetiradaEmitente to 12, and
                        // FilterEnderecos then matches that address.
                        this.idLocalRetiradaEmitente = value.idEnderecos;
                    }
                    else
                    {
                        // Clearing writes null, so FilterEnderecos matches no address afterward.
                        this.idLocalRetiradaEmitente = default(Nullable<int>);
                    }
                    // The reference is set after the key, so the filter and the held entity agree
                    // when the address is added to its NFE collection.
                    this._enderecos.Entity = value;
                    if ((value != null))
                    {
                        // The address's NFE collection is used for the pickup role. The delivery
                        // role uses NFE1.
                        value.NFE.Add(this);
                    }
                    // Only PropertyChanged is raised here. The tracked edit comes from the
                    // idLocalRetiradaEmitente write.
                    this.RaisePropertyChanged("Enderecos");
                }
            }
        }
        
        /// <summary>
        /// This second address role is mirrored on the address side by the NFE1 collection, not
        /// NFE.
        /// </summary>
        [Association("Enderecos_NFE1", "idLocalEntregaDestinatario", "idEnderecos", IsForeignKey = true)]
        [XmlIgnore()]
        public Enderecos Enderecos1
        {
            // Resolves through FilterEnderecos1 against idLocalEntregaDestinatario, independently
            // of Enderecos.
            get
            {
                if ((this._enderecos1 == null))
                {
                    this._enderecos1 = new EntityRef<Enderecos>(this, "Enderecos1", this.FilterEnderecos1);
                }
                return this._enderecos1.Entity;
            }
            set
            {
                // Reading through the property ensures _enderecos1 exists before the null check
                // and the writes below use it.
                Enderecos previous = this.Enderecos1;
                if ((previous != value))
                {
                    this.ValidateProperty("Enderecos1", value);
                    if ((previous != null))
                    {
                        this._enderecos1.Entity = null;
                        // This must use NFE1 to match the Enderecos_NFE1 association. Using NFE
                        // would remove the note from the wrong role list.
                        previous.NFE1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, an address with idEnderecos 7 sets
                        // idLocalEntregaDestinatario to 7, leaving idLocalRetiradaEmitente as it
                        // was.
                        this.idLocalEntregaDestinatario = value.idEnderecos;
                    }
                    else
                    {
                        // Null, not 0, so FilterEnderecos1 matches no address after clearing.
                        this.idLocalEntregaDestinatario = default(Nullable<int>);
                    }
                    this._enderecos1.Entity = value;
                    if ((value != null))
                    {
                        // NFE1 matches the Enderecos_NFE1 association. Adding here mirrors the
                        // delivery role on the address.
                        value.NFE1.Add(this);
                    }
                    this.RaisePropertyChanged("Enderecos1");
                }
            }
        }
        
        /// <summary>
        /// Plain bool flag. Nothing in this class reads it to filter ItensMultiTransf.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool exibeMultiTransf
        {
            get
            {
                return this._exibeMultiTransf;
            }
            set
            {
                if ((this._exibeMultiTransf != value))
                {
                    this.RaiseDataMemberChanging("exibeMultiTransf");
                    this.ValidateProperty("exibeMultiTransf", value);
                    this._exibeMultiTransf = value;
                    this.RaiseDataMemberChanged("exibeMultiTransf");
                }
            }
        }
        
        /// <summary>
        /// finalizada and dataFinalizada are set independently. Nothing here keeps one in line with
        /// the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool finalizada
        {
            // Stored flag. Setting it does not touch dataFinalizada or naoFinalizar.
            get
            {
                return this._finalizada;
            }
            set
            {
                if ((this._finalizada != value))
                {
                    this.RaiseDataMemberChanging("finalizada");
                    this.ValidateProperty("finalizada", value);
                    this._finalizada = value;
                    this.RaiseDataMemberChanged("finalizada");
                }
            }
        }
        
        /// <summary>
        /// Plain bool starting at false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool fiscal
        {
            get
            {
                return this._fiscal;
            }
            set
            {
                if ((this._fiscal != value))
                {
                    this.RaiseDataMemberChanging("fiscal");
                    this.ValidateProperty("fiscal", value);
                    this._fiscal = value;
                    this.RaiseDataMemberChanged("fiscal");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for DestinoNFE. It carries no RoundtripOriginal, unlike idDevices and the
        /// Pessoa keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idDestinoNFE
        {
            get
            {
                return this._idDestinoNFE;
            }
            set
            {
                if ((this._idDestinoNFE != value))
                {
                    this.RaiseDataMemberChanging("idDestinoNFE");
                    this.ValidateProperty("idDestinoNFE", value);
                    this._idDestinoNFE = value;
                    this.RaiseDataMemberChanged("idDestinoNFE");
                }
            }
        }
        
        /// <summary>
        /// The original value of this key is sent back with updates, as it is for the other foreign
        /// keys marked the same way.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idDevices
        {
            // Read by FilterDevices, so this value decides which loaded device Devices returns.
            get
            {
                return this._idDevices;
            }
            set
            {
                if ((this._idDevices != value))
                {
                    this.RaiseDataMemberChanging("idDevices");
                    // A direct write here re-targets FilterDevices. For example, changing
                    // idDevices from 3 to 4 makes Devices resolve to the loaded device with
                    // idDevices 4, if there is one.
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        /// <summary>
        /// Up to 20 characters. A null value passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        public string idEstrangeiro
        {
            get
            {
                return this._idEstrangeiro;
            }
            set
            {
                if ((this._idEstrangeiro != value))
                {
                    this.RaiseDataMemberChanging("idEstrangeiro");
                    this.ValidateProperty("idEstrangeiro", value);
                    this._idEstrangeiro = value;
                    this.RaiseDataMemberChanged("idEstrangeiro");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FilterFinalidadeNotaNFE and written by the FinalidadeNotaNFE setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idFinalidadeNotaNFE
        {
            get
            {
                return this._idFinalidadeNotaNFE;
            }
            set
            {
                if ((this._idFinalidadeNotaNFE != value))
                {
                    this.RaiseDataMemberChanging("idFinalidadeNotaNFE");
                    this.ValidateProperty("idFinalidadeNotaNFE", value);
                    this._idFinalidadeNotaNFE = value;
                    this.RaiseDataMemberChanged("idFinalidadeNotaNFE");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FilterFormaEmissaoNFE and written by the FormaEmissaoNFE setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idFormaEmissaoNFE
        {
            get
            {
                return this._idFormaEmissaoNFE;
            }
            set
            {
                if ((this._idFormaEmissaoNFE != value))
                {
                    this.RaiseDataMemberChanging("idFormaEmissaoNFE");
                    this.ValidateProperty("idFormaEmissaoNFE", value);
                    this._idFormaEmissaoNFE = value;
                    this.RaiseDataMemberChanged("idFormaEmissaoNFE");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FilterIdentificaPresencialNFE and written by the
        /// IdentificaPresencialNFE setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idIdentificaPresencialNFE
        {
            get
            {
                return this._idIdentificaPresencialNFE;
            }
            set
            {
                if ((this._idIdentificaPresencialNFE != value))
                {
                    this.RaiseDataMemberChanging("idIdentificaPresencialNFE");
                    this.ValidateProperty("idIdentificaPresencialNFE", value);
                    this._idIdentificaPresencialNFE = value;
                    this.RaiseDataMemberChanged("idIdentificaPresencialNFE");
                }
            }
        }
        
        /// <summary>
        /// Key of the Enderecos1 role. Its original value travels with updates because of
        /// RoundtripOriginal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idLocalEntregaDestinatario
        {
            get
            {
                return this._idLocalEntregaDestinatario;
            }
            set
            {
                if ((this._idLocalEntregaDestinatario != value))
                {
                    this.RaiseDataMemberChanging("idLocalEntregaDestinatario");
                    this.ValidateProperty("idLocalEntregaDestinatario", value);
                    this._idLocalEntregaDestinatario = value;
                    this.RaiseDataMemberChanged("idLocalEntregaDestinatario");
                }
            }
        }
        
        /// <summary>
        /// Key of the Enderecos role. Writing it directly changes which address FilterEnderecos
        /// finds.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idLocalRetiradaEmitente
        {
            get
            {
                return this._idLocalRetiradaEmitente;
            }
            set
            {
                if ((this._idLocalRetiradaEmitente != value))
                {
                    this.RaiseDataMemberChanging("idLocalRetiradaEmitente");
                    this.ValidateProperty("idLocalRetiradaEmitente", value);
                    this._idLocalRetiradaEmitente = value;
                    this.RaiseDataMemberChanged("idLocalRetiradaEmitente");
                }
            }
        }
        
        /// <summary>
        /// Key matched against NaturezaOperacaoNFE.idNaturezaOperacaoNFE. Writing it directly
        /// re-targets that reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idNaturezaOperacao
        {
            get
            {
                return this._idNaturezaOperacao;
            }
            set
            {
                if ((this._idNaturezaOperacao != value))
                {
                    this.RaiseDataMemberChanging("idNaturezaOperacao");
                    this.ValidateProperty("idNaturezaOperacao", value);
                    this._idNaturezaOperacao = value;
                    this.RaiseDataMemberChanged("idNaturezaOperacao");
                }
            }
        }
        
        /// <summary>
        /// The key is computed by the database and can be set only as an initial value. The client
        /// never chooses it. Filters for child collections compare against it, so children added
        /// before a save match on 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idNFE
        {
            // Returns the raw key that GetIdentity also returns, 0 on a new note.
            get
            {
                return this._idNFE;
            }
            // Unlike the other scalar setters, this one raises only PropertyChanged, without
            // RaiseDataMemberChanging or RaiseDataMemberChanged. Assigning the key is therefore
            // not recorded as an edited data member.
            set
            {
                if ((this._idNFE != value))
                {
                    this.ValidateProperty("idNFE", value);
                    // The child filters read this field. Once the key changes from 0 to an
                    // assigned value such as 57, children whose idNFE is still 0 no longer match
                    // this note.
                    this._idNFE = value;
                    // PropertyChanged lets bound views refresh, while the key write itself is not
                    // recorded as an edited member.
                    this.RaisePropertyChanged("idNFE");
                }
            }
        }
        
        /// <summary>
        /// Written by the Pessoa3 setter. A direct write re-targets FilterPessoa3 without touching
        /// the person's NFE3 collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idOperador
        {
            get
            {
                return this._idOperador;
            }
            set
            {
                if ((this._idOperador != value))
                {
                    this.RaiseDataMemberChanging("idOperador");
                    this.ValidateProperty("idOperador", value);
                    this._idOperador = value;
                    this.RaiseDataMemberChanged("idOperador");
                }
            }
        }
        
        /// <summary>
        /// Written by the Pessoa1 setter. A direct write re-targets FilterPessoa1 only.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idPessoaDestinatario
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
        /// Written by the Pessoa setter from the person's idPessoa.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idPessoaEmitente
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
        /// Written by the Pessoa2 setter. Clearing Pessoa2 sets it to null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idPessoaTransportadora
        {
            get
            {
                return this._idPessoaTransportadora;
            }
            set
            {
                if ((this._idPessoaTransportadora != value))
                {
                    this.RaiseDataMemberChanging("idPessoaTransportadora");
                    this.ValidateProperty("idPessoaTransportadora", value);
                    this._idPessoaTransportadora = value;
                    this.RaiseDataMemberChanged("idPessoaTransportadora");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FilterRegimeEspecialTributacao and written by the
        /// RegimeEspecialTributacao setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idRegimeEspecialTributacao
        {
            get
            {
                return this._idRegimeEspecialTributacao;
            }
            set
            {
                if ((this._idRegimeEspecialTributacao != value))
                {
                    this.RaiseDataMemberChanging("idRegimeEspecialTributacao");
                    this.ValidateProperty("idRegimeEspecialTributacao", value);
                    this._idRegimeEspecialTributacao = value;
                    this.RaiseDataMemberChanged("idRegimeEspecialTributacao");
                }
            }
        }
        
        /// <summary>
        /// idStatusNFE is a non-nullable int, so a new note starts at 0 until a status is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idStatusNFE
        {
            // Read by FilterStatusNFE. On a new note it is 0, so the filter looks for a status
            // whose idStatusNFE is 0.
            get
            {
                return this._idStatusNFE;
            }
            set
            {
                if ((this._idStatusNFE != value))
                {
                    this.RaiseDataMemberChanging("idStatusNFE");
                    this.ValidateProperty("idStatusNFE", value);
                    this._idStatusNFE = value;
                    this.RaiseDataMemberChanged("idStatusNFE");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for TipoDANFE, nullable and without RoundtripOriginal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idTipoDANFE
        {
            get
            {
                return this._idTipoDANFE;
            }
            set
            {
                if ((this._idTipoDANFE != value))
                {
                    this.RaiseDataMemberChanging("idTipoDANFE");
                    this.ValidateProperty("idTipoDANFE", value);
                    this._idTipoDANFE = value;
                    this.RaiseDataMemberChanged("idTipoDANFE");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for TipoDocumentoNFE, written by that reference's setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idTipoDocumentoNFE
        {
            get
            {
                return this._idTipoDocumentoNFE;
            }
            set
            {
                if ((this._idTipoDocumentoNFE != value))
                {
                    this.RaiseDataMemberChanging("idTipoDocumentoNFE");
                    this.ValidateProperty("idTipoDocumentoNFE", value);
                    this._idTipoDocumentoNFE = value;
                    this.RaiseDataMemberChanged("idTipoDocumentoNFE");
                }
            }
        }
        
        /// <summary>
        /// Key for TipoNFE. With RoundtripOriginal, its original value is sent back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> idTipoNFE
        {
            get
            {
                return this._idTipoNFE;
            }
            set
            {
                if ((this._idTipoNFE != value))
                {
                    this.RaiseDataMemberChanging("idTipoNFE");
                    this.ValidateProperty("idTipoNFE", value);
                    this._idTipoNFE = value;
                    this.RaiseDataMemberChanged("idTipoNFE");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for TipoPagamentoNFE, nullable, so clearing the reference leaves no match.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idTipoPagamentoNFE
        {
            get
            {
                return this._idTipoPagamentoNFE;
            }
            set
            {
                if ((this._idTipoPagamentoNFE != value))
                {
                    this.RaiseDataMemberChanging("idTipoPagamentoNFE");
                    this.ValidateProperty("idTipoPagamentoNFE", value);
                    this._idTipoPagamentoNFE = value;
                    this.RaiseDataMemberChanged("idTipoPagamentoNFE");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters. A null value passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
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
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, independent of idu.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string iduOperacao
        {
            get
            {
                return this._iduOperacao;
            }
            set
            {
                if ((this._iduOperacao != value))
                {
                    this.RaiseDataMemberChanging("iduOperacao");
                    this.ValidateProperty("iduOperacao", value);
                    this._iduOperacao = value;
                    this.RaiseDataMemberChanged("iduOperacao");
                }
            }
        }
        
        /// <summary>
        /// Up to 20 characters. Stored apart from semIEST, which this setter does not change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        public string iest
        {
            get
            {
                return this._iest;
            }
            set
            {
                if ((this._iest != value))
                {
                    this.RaiseDataMemberChanging("iest");
                    this.ValidateProperty("iest", value);
                    this._iest = value;
                    this.RaiseDataMemberChanged("iest");
                }
            }
        }
        
        /// <summary>
        /// Plain stored flag with no link to the NFEImportadas collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool importada
        {
            get
            {
                return this._importada;
            }
            set
            {
                if ((this._importada != value))
                {
                    this.RaiseDataMemberChanging("importada");
                    this.ValidateProperty("importada", value);
                    this._importada = value;
                    this.RaiseDataMemberChanged("importada");
                }
            }
        }
        
        /// <summary>
        /// Three-state flag. Null is distinct from false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> indFinal
        {
            get
            {
                return this._indFinal;
            }
            set
            {
                if ((this._indFinal != value))
                {
                    this.RaiseDataMemberChanging("indFinal");
                    this.ValidateProperty("indFinal", value);
                    this._indFinal = value;
                    this.RaiseDataMemberChanged("indFinal");
                }
            }
        }
        
        /// <summary>
        /// Three-state flag, written and compared the same way as indFinal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> indIEDest
        {
            get
            {
                return this._indIEDest;
            }
            set
            {
                if ((this._indIEDest != value))
                {
                    this.RaiseDataMemberChanging("indIEDest");
                    this.ValidateProperty("indIEDest", value);
                    this._indIEDest = value;
                    this.RaiseDataMemberChanged("indIEDest");
                }
            }
        }
        
        /// <summary>
        /// No length attribute is present, so free text here is limited only by the server.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string informacoesContribuinte
        {
            // With no StringLength, ValidateProperty places no size limit on this text on the
            // client.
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
        /// No length attribute, so long text passes client validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Plain stored flag starting at false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool interageEstoqueReservado
        {
            get
            {
                return this._interageEstoqueReservado;
            }
            set
            {
                if ((this._interageEstoqueReservado != value))
                {
                    this.RaiseDataMemberChanging("interageEstoqueReservado");
                    this.ValidateProperty("interageEstoqueReservado", value);
                    this._interageEstoqueReservado = value;
                    this.RaiseDataMemberChanged("interageEstoqueReservado");
                }
            }
        }
        
        /// <summary>
        /// In ItensMultiTransf, the child column that points at this note is idNotaCompra, not
        /// idNFE.
        /// </summary>
        [Association("NFE_ItensMultiTransf", "idNFE", "idNotaCompra")]
        [XmlIgnore()]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf
        {
            // Built lazily and cached. Its filter matches a child's idNotaCompra against this
            // note's idNFE.
            get
            {
                if ((this._itensMultiTransf == null))
                {
                    // Attach and detach set or clear the child's NFE reference, although the match
                    // itself uses idNotaCompra.
                    this._itensMultiTransf = new EntityCollection<ItensMultiTransf>(this, "ItensMultiTransf", this.FilterItensMultiTransf, this.AttachItensMultiTransf, this.DetachItensMultiTransf);
                }
                return this._itensMultiTransf;
            }
        }
        
        /// <summary>
        /// Pairs the note's idNFE with each item's idNFE.
        /// </summary>
        [Association("NFE_ItensNFE", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // Built once, on the first read of ItensNFE, and reused afterward.
                    this._itensNFE = new EntityCollection<ItensNFE>(this, "ItensNFE", this.FilterItensNFE, this.AttachItensNFE, this.DetachItensNFE);
                }
                return this._itensNFE;
            }
        }
        
        /// <summary>
        /// In ItensNotaMultiTransf, the child column that points at this note is idNota.
        /// </summary>
        [Association("NFE_ItensNotaMultiTransf", "idNFE", "idNota")]
        [XmlIgnore()]
        public EntityCollection<ItensNotaMultiTransf> ItensNotaMultiTransf
        {
            // Returns the cached collection after the first build. Matching is on the child's
            // idNota.
            get
            {
                if ((this._itensNotaMultiTransf == null))
                {
                    this._itensNotaMultiTransf = new EntityCollection<ItensNotaMultiTransf>(this, "ItensNotaMultiTransf", this.FilterItensNotaMultiTransf, this.AttachItensNotaMultiTransf, this.DetachItensNotaMultiTransf);
                }
                return this._itensNotaMultiTransf;
            }
        }
        
        /// <summary>
        /// lote is a nullable long, wider than the other numeric ids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> lote
        {
            // Nullable long equality treats null and 0 as different, so clearing a lote of 0 to
            // null raises change events.
            get
            {
                return this._lote;
            }
            set
            {
                if ((this._lote != value))
                {
                    this.RaiseDataMemberChanging("lote");
                    this.ValidateProperty("lote", value);
                    this._lote = value;
                    this.RaiseDataMemberChanged("lote");
                }
            }
        }
        
        /// <summary>
        /// modelo is required and at most 10 characters. An empty or null value fails validation in
        /// the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [StringLength(10)]
        public string modelo
        {
            // Null on a new note until written. Reading it does not trigger validation.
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
        /// No length attribute, so the cancellation reason is unbounded on the client.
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
        /// Pairs the note's idNFE with each row's idNFE, compared as nullable ints.
        /// </summary>
        [Association("NFE_MovimentoContaPessoa", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                if ((this._movimentoContaPessoa == null))
                {
                    this._movimentoContaPessoa = new EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        /// <summary>
        /// Unbounded text with no validation attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string msgContingencia
        {
            get
            {
                return this._msgContingencia;
            }
            set
            {
                if ((this._msgContingencia != value))
                {
                    this.RaiseDataMemberChanging("msgContingencia");
                    this.ValidateProperty("msgContingencia", value);
                    this._msgContingencia = value;
                    this.RaiseDataMemberChanged("msgContingencia");
                }
            }
        }
        
        /// <summary>
        /// Municipios is joined on the string codigoMunicipio, so equality is an ordinal string
        /// compare. Codes with different padding or whitespace never match.
        /// </summary>
        [Association("Municipios_NFE", "codigoMunicipio", "codigoMunicipio", IsForeignKey = true)]
        [XmlIgnore()]
        public Municipios Municipios
        {
            // The reference resolves by comparing the municipality's code string to
            // codigoMunicipio.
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
                // The property read builds _municipios if it is still null, so the writes below
                // always have an EntityRef.
                Municipios previous = this.Municipios;
                if ((previous != value))
                {
                    // Validated under "Municipios" before any link changes, so a rejected value
                    // leaves codigoMunicipio as it was.
                    this.ValidateProperty("Municipios", value);
                    if ((previous != null))
                    {
                        this._municipios.Entity = null;
                        // Removing from the old municipality's NFE collection keeps it from still
                        // listing this note.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Setting the municipality copies its code into codigoMunicipio, which is
                        // required, is at most 7 characters, and is sent back with its original
                        // value.
                        this.codigoMunicipio = value.codigoMunicipio;
                    }
                    else
                    {
                        this.codigoMunicipio = null;
                    }
                    // The reference is set after the code string, so FilterMunicipios agrees with
                    // the held entity.
                    this._municipios.Entity = value;
                    if ((value != null))
                    {
                        // Adds this note to the new municipality's NFE collection. The equality
                        // guard stops the add from re-entering this setter.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios");
                }
            }
        }
        
        /// <summary>
        /// Plain stored flag starting at false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoContabilizar
        {
            get
            {
                return this._naoContabilizar;
            }
            set
            {
                if ((this._naoContabilizar != value))
                {
                    this.RaiseDataMemberChanging("naoContabilizar");
                    this.ValidateProperty("naoContabilizar", value);
                    this._naoContabilizar = value;
                    this.RaiseDataMemberChanged("naoContabilizar");
                }
            }
        }
        
        /// <summary>
        /// Stored flag independent of finalizada. Setting one leaves the other as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoFinalizar
        {
            get
            {
                return this._naoFinalizar;
            }
            set
            {
                if ((this._naoFinalizar != value))
                {
                    this.RaiseDataMemberChanging("naoFinalizar");
                    this.ValidateProperty("naoFinalizar", value);
                    this._naoFinalizar = value;
                    this.RaiseDataMemberChanged("naoFinalizar");
                }
            }
        }
        
        /// <summary>
        /// The local foreign key name, idNaturezaOperacao, differs from the key name on the other
        /// side, idNaturezaOperacaoNFE.
        /// </summary>
        [Association("NaturezaOperacaoNFE_NFE", "idNaturezaOperacao", "idNaturezaOperacaoNFE", IsForeignKey = true)]
        [XmlIgnore()]
        public NaturezaOperacaoNFE NaturezaOperacaoNFE
        {
            // Resolves through FilterNaturezaOperacaoNFE, comparing idNaturezaOperacaoNFE with
            // this note's idNaturezaOperacao.
            get
            {
                if ((this._naturezaOperacaoNFE == null))
                {
                    this._naturezaOperacaoNFE = new EntityRef<NaturezaOperacaoNFE>(this, "NaturezaOperacaoNFE", this.FilterNaturezaOperacaoNFE);
                }
                return this._naturezaOperacaoNFE.Entity;
            }
            set
            {
                NaturezaOperacaoNFE previous = this.NaturezaOperacaoNFE;
                if ((previous != value))
                {
                    this.ValidateProperty("NaturezaOperacaoNFE", value);
                    if ((previous != null))
                    {
                        this._naturezaOperacaoNFE.Entity = null;
                        previous.NFE.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is read from idNaturezaOperacaoNFE on the other entity and
                        // stored in idNaturezaOperacao here. For example, nature 9 sets
                        // idNaturezaOperacao to 9.
                        this.idNaturezaOperacao = value.idNaturezaOperacaoNFE;
                    }
                    else
                    {
                        this.idNaturezaOperacao = default(Nullable<int>);
                    }
                    this._naturezaOperacaoNFE.Entity = value;
                    if ((value != null))
                    {
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("NaturezaOperacaoNFE");
                }
            }
        }
        
        /// <summary>
        /// NFEImportadas rows match on idNFE, lifted to nullable int on both sides.
        /// </summary>
        [Association("NFE_NFEImportadas", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<NFEImportadas> NFEImportadas
        {
            get
            {
                if ((this._nfeImportadas == null))
                {
                    this._nfeImportadas = new EntityCollection<NFEImportadas>(this, "NFEImportadas", this.FilterNFEImportadas, this.AttachNFEImportadas, this.DetachNFEImportadas);
                }
                return this._nfeImportadas;
            }
        }
        
        /// <summary>
        /// Unbounded text with no validation attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string nfRef
        {
            get
            {
                return this._nfRef;
            }
            set
            {
                if ((this._nfRef != value))
                {
                    this.RaiseDataMemberChanging("nfRef");
                    this.ValidateProperty("nfRef", value);
                    this._nfRef = value;
                    this.RaiseDataMemberChanged("nfRef");
                }
            }
        }
        
        /// <summary>
        /// numero and serie are plain ints that start at 0. Nothing here checks that they are
        /// unique.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int numero
        {
            // Returns the stored number. Nothing here formats or pads it.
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
        /// Free text with no length attribute.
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
        /// Up to 200 characters. It is a string separate from the idOperador key and the Pessoa3
        /// reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Payment rows use a direct int compare on idNFE, so new rows with key 0 match a new note.
        /// </summary>
        [Association("NFE_PagamentosNFCe", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<PagamentosNFCe> PagamentosNFCe
        {
            // Built on first read with a direct int compare on idNFE.
            get
            {
                if ((this._pagamentosNFCe == null))
                {
                    this._pagamentosNFCe = new EntityCollection<PagamentosNFCe>(this, "PagamentosNFCe", this.FilterPagamentosNFCe, this.AttachPagamentosNFCe, this.DetachPagamentosNFCe);
                }
                return this._pagamentosNFCe;
            }
        }
        
        /// <summary>
        /// The four Pessoa references are separate roles. Pessoa is the issuer through
        /// idPessoaEmitente, Pessoa1 the recipient through idPessoaDestinatario, Pessoa2 the
        /// carrier through idPessoaTransportadora, and Pessoa3 uses idOperador. Each role has its
        /// own inverse collection, named NFE, NFE1, NFE2 and NFE3.
        /// </summary>
        [Association("Pessoa_NFE", "idPessoaEmitente", "idPessoa", IsForeignKey = true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            // The issuer reference resolves through idPessoaEmitente.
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
                // previous is captured through the property while idPessoaEmitente still points at
                // it.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        this._pessoa.Entity = null;
                        // Removes this note from the old issuer's NFE list. The recipient, carrier
                        // and idOperador roles use NFE1, NFE2 and NFE3.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a person with idPessoa 42 sets idPessoaEmitente to 42. The
                        // other three Pessoa keys are not touched.
                        this.idPessoaEmitente = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoaEmitente = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // Mirrors the issuer role in the person's NFE collection.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
        
        /// <summary>
        /// Recipient role, keyed by idPessoaDestinatario.
        /// </summary>
        [Association("Pessoa_NFE1", "idPessoaDestinatario", "idPessoa", IsForeignKey = true)]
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
                        // The recipient role is mirrored by the NFE1 collection on Pessoa.
                        previous.NFE1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies idPessoa into idPessoaDestinatario through its tracked setter.
                        this.idPessoaDestinatario = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoaDestinatario = default(Nullable<int>);
                    }
                    this._pessoa1.Entity = value;
                    if ((value != null))
                    {
                        // Adds to NFE1 so the person's recipient list includes this note.
                        value.NFE1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa1");
                }
            }
        }
        
        /// <summary>
        /// Carrier role, keyed by idPessoaTransportadora.
        /// </summary>
        [Association("Pessoa_NFE2", "idPessoaTransportadora", "idPessoa", IsForeignKey = true)]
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
                        // The carrier role is mirrored by the NFE2 collection on Pessoa.
                        previous.NFE2.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The same person can be carrier and issuer at once. Each role writes only
                        // its own key.
                        this.idPessoaTransportadora = value.idPessoa;
                    }
                    else
                    {
                        this.idPessoaTransportadora = default(Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null))
                    {
                        // Adds to NFE2, the person's carrier list.
                        value.NFE2.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        
        /// <summary>
        /// Role keyed by idOperador, separate from the operador text field.
        /// </summary>
        [Association("Pessoa_NFE3", "idOperador", "idPessoa", IsForeignKey = true)]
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
                        // The idOperador role is mirrored by the NFE3 collection on Pessoa.
                        previous.NFE3.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies idPessoa into idOperador through its tracked setter.
                        this.idOperador = value.idPessoa;
                    }
                    else
                    {
                        this.idOperador = default(Nullable<int>);
                    }
                    this._pessoa3.Entity = value;
                    if ((value != null))
                    {
                        // Adds to NFE3 so the person's list for this role includes this note.
                        value.NFE3.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa3");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Null means no rate, which is not the same as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> pICMSEfet
        {
            get
            {
                return this._pICMSEfet;
            }
            set
            {
                if ((this._pICMSEfet != value))
                {
                    this.RaiseDataMemberChanging("pICMSEfet");
                    this.ValidateProperty("pICMSEfet", value);
                    this._pICMSEfet = value;
                    this.RaiseDataMemberChanged("pICMSEfet");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters for the plate text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string placaVeiculo
        {
            get
            {
                return this._placaVeiculo;
            }
            set
            {
                if ((this._placaVeiculo != value))
                {
                    this.RaiseDataMemberChanging("placaVeiculo");
                    this.ValidateProperty("placaVeiculo", value);
                    this._placaVeiculo = value;
                    this.RaiseDataMemberChanged("placaVeiculo");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> pRedBCEfet
        {
            get
            {
                return this._pRedBCEfet;
            }
            set
            {
                if ((this._pRedBCEfet != value))
                {
                    this.RaiseDataMemberChanging("pRedBCEfet");
                    this.ValidateProperty("pRedBCEfet", value);
                    this._pRedBCEfet = value;
                    this.RaiseDataMemberChanged("pRedBCEfet");
                }
            }
        }
        
        /// <summary>
        /// The QR code text is limited to 600 characters by validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(600)]
        public string qrCode
        {
            // Returns the stored QR text as written, up to 600 characters.
            get
            {
                return this._qrCode;
            }
            set
            {
                if ((this._qrCode != value))
                {
                    this.RaiseDataMemberChanging("qrCode");
                    this.ValidateProperty("qrCode", value);
                    this._qrCode = value;
                    this.RaiseDataMemberChanged("qrCode");
                }
            }
        }
        
        /// <summary>
        /// Stored flag. Nothing here clears iest when it is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool semIEST
        {
            get
            {
                return this._semIEST;
            }
            set
            {
                if ((this._semIEST != value))
                {
                    this.RaiseDataMemberChanging("semIEST");
                    this.ValidateProperty("semIEST", value);
                    this._semIEST = value;
                    this.RaiseDataMemberChanged("semIEST");
                }
            }
        }
        
        /// <summary>
        /// Returns the series number, 0 on a new note.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int serie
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
        /// Nullable int with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> tipo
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
        /// tipoAmbiente is a plain int with no range check on the client.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int tipoAmbiente
        {
            // Returns the stored environment number, 0 until set.
            get
            {
                return this._tipoAmbiente;
            }
            set
            {
                if ((this._tipoAmbiente != value))
                {
                    this.RaiseDataMemberChanging("tipoAmbiente");
                    this.ValidateProperty("tipoAmbiente", value);
                    this._tipoAmbiente = value;
                    this.RaiseDataMemberChanged("tipoAmbiente");
                }
            }
        }
        
        /// <summary>
        /// Pairs idTipoNFE on this note with idTipoNFE on TipoNFE.
        /// </summary>
        [Association("TipoNFE_NFE", "idTipoNFE", "idTipoNFE", IsForeignKey = true)]
        [XmlIgnore()]
        public TipoNFE TipoNFE
        {
            get
            {
                if ((this._tipoNFE == null))
                {
                    this._tipoNFE = new EntityRef<TipoNFE>(this, "TipoNFE", this.FilterTipoNFE);
                }
                return this._tipoNFE.Entity;
            }
            set
            {
                TipoNFE previous = this.TipoNFE;
                if ((previous != value))
                {
                    this.ValidateProperty("TipoNFE", value);
                    if ((previous != null))
                    {
                        this._tipoNFE.Entity = null;
                        previous.NFE.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the type's key into idTipoNFE, whose original value is
                        // round-tripped.
                        this.idTipoNFE = value.idTipoNFE;
                    }
                    else
                    {
                        this.idTipoNFE = default(Nullable<int>);
                    }
                    this._tipoNFE.Entity = value;
                    if ((value != null))
                    {
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoNFE");
                }
            }
        }
        
        /// <summary>
        /// This total is stored separately from totalBaseCalculoPrevidencia, and each has its own
        /// tracked name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalBaeCalculoPrevidencia
        {
            // Reads the separate field _totalBaeCalculoPrevidencia, not
            // _totalBaseCalculoPrevidencia.
            get
            {
                return this._totalBaeCalculoPrevidencia;
            }
            set
            {
                if ((this._totalBaeCalculoPrevidencia != value))
                {
                    this.RaiseDataMemberChanging("totalBaeCalculoPrevidencia");
                    this.ValidateProperty("totalBaeCalculoPrevidencia", value);
                    this._totalBaeCalculoPrevidencia = value;
                    this.RaiseDataMemberChanged("totalBaeCalculoPrevidencia");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal starting at 0m. Nothing here sums it from ItensNFE.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalBaseCalculo
        {
            get
            {
                return this._totalBaseCalculo;
            }
            set
            {
                if ((this._totalBaseCalculo != value))
                {
                    this.RaiseDataMemberChanging("totalBaseCalculo");
                    this.ValidateProperty("totalBaseCalculo", value);
                    this._totalBaseCalculo = value;
                    this.RaiseDataMemberChanged("totalBaseCalculo");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of totalBaseCalculo.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalBaseCalculoIRRF
        {
            get
            {
                return this._totalBaseCalculoIRRF;
            }
            set
            {
                if ((this._totalBaseCalculoIRRF != value))
                {
                    this.RaiseDataMemberChanging("totalBaseCalculoIRRF");
                    this.ValidateProperty("totalBaseCalculoIRRF", value);
                    this._totalBaseCalculoIRRF = value;
                    this.RaiseDataMemberChanged("totalBaseCalculoIRRF");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable ISSQN base starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalBaseCalculoISSQN
        {
            get
            {
                return this._totalBaseCalculoISSQN;
            }
            set
            {
                if ((this._totalBaseCalculoISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalBaseCalculoISSQN");
                    this.ValidateProperty("totalBaseCalculoISSQN", value);
                    this._totalBaseCalculoISSQN = value;
                    this.RaiseDataMemberChanged("totalBaseCalculoISSQN");
                }
            }
        }
        
        /// <summary>
        /// Stored separately from totalBaeCalculoPrevidencia and baseCaculoRetidoPrevidencia.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalBaseCalculoPrevidencia
        {
            get
            {
                return this._totalBaseCalculoPrevidencia;
            }
            set
            {
                if ((this._totalBaseCalculoPrevidencia != value))
                {
                    this.RaiseDataMemberChanging("totalBaseCalculoPrevidencia");
                    this.ValidateProperty("totalBaseCalculoPrevidencia", value);
                    this._totalBaseCalculoPrevidencia = value;
                    this.RaiseDataMemberChanged("totalBaseCalculoPrevidencia");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalBaseCalculoST
        {
            get
            {
                return this._totalBaseCalculoST;
            }
            set
            {
                if ((this._totalBaseCalculoST != value))
                {
                    this.RaiseDataMemberChanging("totalBaseCalculoST");
                    this.ValidateProperty("totalBaseCalculoST", value);
                    this._totalBaseCalculoST = value;
                    this.RaiseDataMemberChanged("totalBaseCalculoST");
                }
            }
        }
        
        /// <summary>
        /// Stored value. It is not derived from the item rows.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalCOFINS
        {
            get
            {
                return this._totalCOFINS;
            }
            set
            {
                if ((this._totalCOFINS != value))
                {
                    this.RaiseDataMemberChanging("totalCOFINS");
                    this.ValidateProperty("totalCOFINS", value);
                    this._totalCOFINS = value;
                    this.RaiseDataMemberChanged("totalCOFINS");
                }
            }
        }
        
        /// <summary>
        /// Separate from totalCOFINS, with its own change name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalCOFINSISSQN
        {
            get
            {
                return this._totalCOFINSISSQN;
            }
            set
            {
                if ((this._totalCOFINSISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalCOFINSISSQN");
                    this.ValidateProperty("totalCOFINSISSQN", value);
                    this._totalCOFINSISSQN = value;
                    this.RaiseDataMemberChanged("totalCOFINSISSQN");
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike totalISSQN. Null and 0m are distinct.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totalDeducaoISSQN
        {
            get
            {
                return this._totalDeducaoISSQN;
            }
            set
            {
                if ((this._totalDeducaoISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalDeducaoISSQN");
                    this.ValidateProperty("totalDeducaoISSQN", value);
                    this._totalDeducaoISSQN = value;
                    this.RaiseDataMemberChanged("totalDeducaoISSQN");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Clearing it to null is a tracked change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totalDescCondISSQN
        {
            get
            {
                return this._totalDescCondISSQN;
            }
            set
            {
                if ((this._totalDescCondISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalDescCondISSQN");
                    this.ValidateProperty("totalDescCondISSQN", value);
                    this._totalDescCondISSQN = value;
                    this.RaiseDataMemberChanged("totalDescCondISSQN");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totalDescIncondISSQN
        {
            get
            {
                return this._totalDescIncondISSQN;
            }
            set
            {
                if ((this._totalDescIncondISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalDescIncondISSQN");
                    this.ValidateProperty("totalDescIncondISSQN", value);
                    this._totalDescIncondISSQN = value;
                    this.RaiseDataMemberChanged("totalDescIncondISSQN");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal. Nothing here subtracts it from totalNota.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalDesconto
        {
            get
            {
                return this._totalDesconto;
            }
            set
            {
                if ((this._totalDesconto != value))
                {
                    this.RaiseDataMemberChanging("totalDesconto");
                    this.ValidateProperty("totalDesconto", value);
                    this._totalDesconto = value;
                    this.RaiseDataMemberChanged("totalDesconto");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable freight total starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalFrete
        {
            get
            {
                return this._totalFrete;
            }
            set
            {
                if ((this._totalFrete != value))
                {
                    this.RaiseDataMemberChanging("totalFrete");
                    this.ValidateProperty("totalFrete", value);
                    this._totalFrete = value;
                    this.RaiseDataMemberChanged("totalFrete");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalICMS
        {
            get
            {
                return this._totalICMS;
            }
            set
            {
                if ((this._totalICMS != value))
                {
                    this.RaiseDataMemberChanging("totalICMS");
                    this.ValidateProperty("totalICMS", value);
                    this._totalICMS = value;
                    this.RaiseDataMemberChanged("totalICMS");
                }
            }
        }
        
        /// <summary>
        /// Stored separately from totalICMS.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalICMSDesonerado
        {
            get
            {
                return this._totalICMSDesonerado;
            }
            set
            {
                if ((this._totalICMSDesonerado != value))
                {
                    this.RaiseDataMemberChanging("totalICMSDesonerado");
                    this.ValidateProperty("totalICMSDesonerado", value);
                    this._totalICMSDesonerado = value;
                    this.RaiseDataMemberChanged("totalICMSDesonerado");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal, stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalICMSST
        {
            get
            {
                return this._totalICMSST;
            }
            set
            {
                if ((this._totalICMSST != value))
                {
                    this.RaiseDataMemberChanging("totalICMSST");
                    this.ValidateProperty("totalICMSST", value);
                    this._totalICMSST = value;
                    this.RaiseDataMemberChanged("totalICMSST");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalII
        {
            get
            {
                return this._totalII;
            }
            set
            {
                if ((this._totalII != value))
                {
                    this.RaiseDataMemberChanging("totalII");
                    this.ValidateProperty("totalII", value);
                    this._totalII = value;
                    this.RaiseDataMemberChanged("totalII");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalIPI
        {
            get
            {
                return this._totalIPI;
            }
            set
            {
                if ((this._totalIPI != value))
                {
                    this.RaiseDataMemberChanging("totalIPI");
                    this.ValidateProperty("totalIPI", value);
                    this._totalIPI = value;
                    this.RaiseDataMemberChanged("totalIPI");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal. Decimal scale differences such as 5.0m versus 5.00m do not count
        /// as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalISSQN
        {
            get
            {
                return this._totalISSQN;
            }
            set
            {
                if ((this._totalISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalISSQN");
                    this.ValidateProperty("totalISSQN", value);
                    this._totalISSQN = value;
                    this.RaiseDataMemberChanged("totalISSQN");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalISSQNNaoICMS
        {
            get
            {
                return this._totalISSQNNaoICMS;
            }
            set
            {
                if ((this._totalISSQNNaoICMS != value))
                {
                    this.RaiseDataMemberChanging("totalISSQNNaoICMS");
                    this.ValidateProperty("totalISSQNNaoICMS", value);
                    this._totalISSQNNaoICMS = value;
                    this.RaiseDataMemberChanged("totalISSQNNaoICMS");
                }
            }
        }
        
        /// <summary>
        /// totalManual is stored as given. This class does not use it to lock or recompute any
        /// totals.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool totalManual
        {
            // Returns the flag only. No setter in this class checks it.
            get
            {
                return this._totalManual;
            }
            set
            {
                if ((this._totalManual != value))
                {
                    this.RaiseDataMemberChanging("totalManual");
                    this.ValidateProperty("totalManual", value);
                    this._totalManual = value;
                    this.RaiseDataMemberChanged("totalManual");
                }
            }
        }
        
        /// <summary>
        /// totalNota is a plain stored value. Nothing here adds it up from the item totals.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalNota
        {
            // Returns the stored total.
            get
            {
                return this._totalNota;
            }
            set
            {
                if ((this._totalNota != value))
                {
                    this.RaiseDataMemberChanging("totalNota");
                    this.ValidateProperty("totalNota", value);
                    this._totalNota = value;
                    this.RaiseDataMemberChanged("totalNota");
                }
            }
        }
        
        /// <summary>
        /// totalNotaInteira is nullable, unlike totalNota. Null means no value was set, not zero.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totalNotaInteira
        {
            // Returns null when no value was ever set.
            get
            {
                return this._totalNotaInteira;
            }
            set
            {
                if ((this._totalNotaInteira != value))
                {
                    this.RaiseDataMemberChanging("totalNotaInteira");
                    this.ValidateProperty("totalNotaInteira", value);
                    this._totalNotaInteira = value;
                    this.RaiseDataMemberChanged("totalNotaInteira");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalOutrasDespesas
        {
            get
            {
                return this._totalOutrasDespesas;
            }
            set
            {
                if ((this._totalOutrasDespesas != value))
                {
                    this.RaiseDataMemberChanging("totalOutrasDespesas");
                    this.ValidateProperty("totalOutrasDespesas", value);
                    this._totalOutrasDespesas = value;
                    this.RaiseDataMemberChanged("totalOutrasDespesas");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totalOutroISSQN
        {
            get
            {
                return this._totalOutroISSQN;
            }
            set
            {
                if ((this._totalOutroISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalOutroISSQN");
                    this.ValidateProperty("totalOutroISSQN", value);
                    this._totalOutroISSQN = value;
                    this.RaiseDataMemberChanged("totalOutroISSQN");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalPIS
        {
            get
            {
                return this._totalPIS;
            }
            set
            {
                if ((this._totalPIS != value))
                {
                    this.RaiseDataMemberChanging("totalPIS");
                    this.ValidateProperty("totalPIS", value);
                    this._totalPIS = value;
                    this.RaiseDataMemberChanged("totalPIS");
                }
            }
        }
        
        /// <summary>
        /// Separate from totalPIS.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalPISISSQN
        {
            get
            {
                return this._totalPISISSQN;
            }
            set
            {
                if ((this._totalPISISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalPISISSQN");
                    this.ValidateProperty("totalPISISSQN", value);
                    this._totalPISISSQN = value;
                    this.RaiseDataMemberChanged("totalPISISSQN");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal. Nothing here adds it up from ItensNFE.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalProdutosServicos
        {
            get
            {
                return this._totalProdutosServicos;
            }
            set
            {
                if ((this._totalProdutosServicos != value))
                {
                    this.RaiseDataMemberChanging("totalProdutosServicos");
                    this.ValidateProperty("totalProdutosServicos", value);
                    this._totalProdutosServicos = value;
                    this.RaiseDataMemberChanged("totalProdutosServicos");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Null means no retention value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totalRetencaoISSQN
        {
            get
            {
                return this._totalRetencaoISSQN;
            }
            set
            {
                if ((this._totalRetencaoISSQN != value))
                {
                    this.RaiseDataMemberChanging("totalRetencaoISSQN");
                    this.ValidateProperty("totalRetencaoISSQN", value);
                    this._totalRetencaoISSQN = value;
                    this.RaiseDataMemberChanged("totalRetencaoISSQN");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable retained amount starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalRetidoCOFINS
        {
            get
            {
                return this._totalRetidoCOFINS;
            }
            set
            {
                if ((this._totalRetidoCOFINS != value))
                {
                    this.RaiseDataMemberChanging("totalRetidoCOFINS");
                    this.ValidateProperty("totalRetidoCOFINS", value);
                    this._totalRetidoCOFINS = value;
                    this.RaiseDataMemberChanged("totalRetidoCOFINS");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable retained amount starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalRetidoCSLL
        {
            get
            {
                return this._totalRetidoCSLL;
            }
            set
            {
                if ((this._totalRetidoCSLL != value))
                {
                    this.RaiseDataMemberChanging("totalRetidoCSLL");
                    this.ValidateProperty("totalRetidoCSLL", value);
                    this._totalRetidoCSLL = value;
                    this.RaiseDataMemberChanged("totalRetidoCSLL");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable retained amount starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalRetidoIRRF
        {
            get
            {
                return this._totalRetidoIRRF;
            }
            set
            {
                if ((this._totalRetidoIRRF != value))
                {
                    this.RaiseDataMemberChanging("totalRetidoIRRF");
                    this.ValidateProperty("totalRetidoIRRF", value);
                    this._totalRetidoIRRF = value;
                    this.RaiseDataMemberChanged("totalRetidoIRRF");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable retained amount starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalRetidoPIS
        {
            get
            {
                return this._totalRetidoPIS;
            }
            set
            {
                if ((this._totalRetidoPIS != value))
                {
                    this.RaiseDataMemberChanging("totalRetidoPIS");
                    this.ValidateProperty("totalRetidoPIS", value);
                    this._totalRetidoPIS = value;
                    this.RaiseDataMemberChanged("totalRetidoPIS");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable retained amount starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalRetidoPrevidencia
        {
            get
            {
                return this._totalRetidoPrevidencia;
            }
            set
            {
                if ((this._totalRetidoPrevidencia != value))
                {
                    this.RaiseDataMemberChanging("totalRetidoPrevidencia");
                    this.ValidateProperty("totalRetidoPrevidencia", value);
                    this._totalRetidoPrevidencia = value;
                    this.RaiseDataMemberChanged("totalRetidoPrevidencia");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable insurance total starting at 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal totalSeguro
        {
            get
            {
                return this._totalSeguro;
            }
            set
            {
                if ((this._totalSeguro != value))
                {
                    this.RaiseDataMemberChanging("totalSeguro");
                    this.ValidateProperty("totalSeguro", value);
                    this._totalSeguro = value;
                    this.RaiseDataMemberChanged("totalSeguro");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Null and 0m are kept apart.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totFCPUFDest
        {
            get
            {
                return this._totFCPUFDest;
            }
            set
            {
                if ((this._totFCPUFDest != value))
                {
                    this.RaiseDataMemberChanging("totFCPUFDest");
                    this.ValidateProperty("totFCPUFDest", value);
                    this._totFCPUFDest = value;
                    this.RaiseDataMemberChanged("totFCPUFDest");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totICMSUFDest
        {
            get
            {
                return this._totICMSUFDest;
            }
            set
            {
                if ((this._totICMSUFDest != value))
                {
                    this.RaiseDataMemberChanging("totICMSUFDest");
                    this.ValidateProperty("totICMSUFDest", value);
                    this._totICMSUFDest = value;
                    this.RaiseDataMemberChanged("totICMSUFDest");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totICMSUFRemet
        {
            get
            {
                return this._totICMSUFRemet;
            }
            set
            {
                if ((this._totICMSUFRemet != value))
                {
                    this.RaiseDataMemberChanging("totICMSUFRemet");
                    this.ValidateProperty("totICMSUFRemet", value);
                    this._totICMSUFRemet = value;
                    this.RaiseDataMemberChanged("totICMSUFRemet");
                }
            }
        }
        
        /// <summary>
        /// Transmission records link by idNFE with a direct int compare.
        /// </summary>
        [Association("NFE_TransmiteNFE", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<TransmiteNFE> TransmiteNFE
        {
            // Built on first read with a direct compare on idNFE.
            get
            {
                if ((this._transmiteNFE == null))
                {
                    this._transmiteNFE = new EntityCollection<TransmiteNFE>(this, "TransmiteNFE", this.FilterTransmiteNFE, this.AttachTransmiteNFE, this.DetachTransmiteNFE);
                }
                return this._transmiteNFE;
            }
        }
        
        /// <summary>
        /// Up to 20 characters for the carrier document.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(20)]
        public string transportadoraDoc
        {
            get
            {
                return this._transportadoraDoc;
            }
            set
            {
                if ((this._transportadoraDoc != value))
                {
                    this.RaiseDataMemberChanging("transportadoraDoc");
                    this.ValidateProperty("transportadoraDoc", value);
                    this._transportadoraDoc = value;
                    this.RaiseDataMemberChanged("transportadoraDoc");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters, independent of the note's own iest.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string transportadoraInscEst
        {
            get
            {
                return this._transportadoraInscEst;
            }
            set
            {
                if ((this._transportadoraInscEst != value))
                {
                    this.RaiseDataMemberChanging("transportadoraInscEst");
                    this.ValidateProperty("transportadoraInscEst", value);
                    this._transportadoraInscEst = value;
                    this.RaiseDataMemberChanged("transportadoraInscEst");
                }
            }
        }
        
        /// <summary>
        /// Up to 60 characters, the same as transportadoraRazaoSocial.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(60)]
        public string transportadoraLogradouro
        {
            get
            {
                return this._transportadoraLogradouro;
            }
            set
            {
                if ((this._transportadoraLogradouro != value))
                {
                    this.RaiseDataMemberChanging("transportadoraLogradouro");
                    this.ValidateProperty("transportadoraLogradouro", value);
                    this._transportadoraLogradouro = value;
                    this.RaiseDataMemberChanged("transportadoraLogradouro");
                }
            }
        }
        
        /// <summary>
        /// The carrier municipality is a code of at most 7 characters, matching the width of
        /// codigoMunicipio.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(7)]
        public string transportadoraMunicipio
        {
            // Returns the code as stored. It is not linked to the Municipios reference.
            get
            {
                return this._transportadoraMunicipio;
            }
            set
            {
                if ((this._transportadoraMunicipio != value))
                {
                    this.RaiseDataMemberChanging("transportadoraMunicipio");
                    this.ValidateProperty("transportadoraMunicipio", value);
                    this._transportadoraMunicipio = value;
                    this.RaiseDataMemberChanged("transportadoraMunicipio");
                }
            }
        }
        
        /// <summary>
        /// Up to 60 characters. A null value passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(60)]
        public string transportadoraRazaoSocial
        {
            get
            {
                return this._transportadoraRazaoSocial;
            }
            set
            {
                if ((this._transportadoraRazaoSocial != value))
                {
                    this.RaiseDataMemberChanging("transportadoraRazaoSocial");
                    this.ValidateProperty("transportadoraRazaoSocial", value);
                    this._transportadoraRazaoSocial = value;
                    this.RaiseDataMemberChanged("transportadoraRazaoSocial");
                }
            }
        }
        
        /// <summary>
        /// This key is optional but still round-trips its original value, like the required
        /// codigoUF.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string transportadoraUF
        {
            // Read by FilterUF1, so this value decides which UF the UF1 reference returns.
            get
            {
                return this._transportadoraUF;
            }
            set
            {
                if ((this._transportadoraUF != value))
                {
                    this.RaiseDataMemberChanging("transportadoraUF");
                    // The UF1 setter writes this property, so a state code longer than 2
                    // characters fails here during that setter.
                    this.ValidateProperty("transportadoraUF", value);
                    this._transportadoraUF = value;
                    this.RaiseDataMemberChanged("transportadoraUF");
                }
            }
        }
        
        /// <summary>
        /// Change given is nullable. Null is kept apart from zero.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> troco
        {
            // Returns null when no change amount was stored.
            get
            {
                return this._troco;
            }
            set
            {
                if ((this._troco != value))
                {
                    this.RaiseDataMemberChanging("troco");
                    this.ValidateProperty("troco", value);
                    this._troco = value;
                    this.RaiseDataMemberChanged("troco");
                }
            }
        }
        
        /// <summary>
        /// UF links through codigoUF, the note's own state code. UF1 links through
        /// transportadoraUF. Both compare two-character strings.
        /// </summary>
        [Association("UF_NFE", "codigoUF", "codigoUF", IsForeignKey = true)]
        [XmlIgnore()]
        public UF UF
        {
            // Resolves by string equality between the state's codigoUF and this note's codigoUF.
            get
            {
                if ((this._uf == null))
                {
                    this._uf = new EntityRef<UF>(this, "UF", this.FilterUF);
                }
                return this._uf.Entity;
            }
            set
            {
                // previous is read while codigoUF still matches it, before the code is rewritten
                // below.
                UF previous = this.UF;
                if ((previous != value))
                {
                    // Validated under "UF", which is separate from "UF1".
                    this.ValidateProperty("UF", value);
                    if ((previous != null))
                    {
                        this._uf.Entity = null;
                        // Uses the state's NFE collection, the inverse of the UF_NFE association.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the state code into codigoUF, which is required and limited to 2
                        // characters.
                        this.codigoUF = value.codigoUF;
                    }
                    else
                    {
                        // Clearing writes a null code. FilterUF then compares each state's code
                        // with null.
                        this.codigoUF = null;
                    }
                    // The reference is set after codigoUF, so FilterUF agrees with the held state.
                    this._uf.Entity = value;
                    if ((value != null))
                    {
                        // Adds this note to the state's NFE list. The equality guard prevents
                        // re-entry.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        /// <summary>
        /// The carrier state reference is mirrored on UF by NFE1. Its key, transportadoraUF, is
        /// optional, so clearing it leaves a valid null.
        /// </summary>
        [Association("UF_NFE1", "transportadoraUF", "codigoUF", IsForeignKey = true)]
        [XmlIgnore()]
        public UF UF1
        {
            // Resolves through FilterUF1 against transportadoraUF, independently of UF.
            get
            {
                if ((this._uf1 == null))
                {
                    this._uf1 = new EntityRef<UF>(this, "UF1", this.FilterUF1);
                }
                return this._uf1.Entity;
            }
            set
            {
                // Captures the old carrier state before transportadoraUF changes.
                UF previous = this.UF1;
                if ((previous != value))
                {
                    this.ValidateProperty("UF1", value);
                    if ((previous != null))
                    {
                        this._uf1.Entity = null;
                        // NFE1 is the inverse of UF_NFE1. Using NFE here would affect the other
                        // role.
                        previous.NFE1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, a state whose codigoUF is "SP" sets transportadoraUF to
                        // "SP" and leaves codigoUF as it was.
                        this.transportadoraUF = value.codigoUF;
                    }
                    else
                    {
                        // transportadoraUF is optional, so null passes its validation.
                        this.transportadoraUF = null;
                    }
                    this._uf1.Entity = value;
                    if ((value != null))
                    {
                        // Adds to NFE1, the state's carrier-role list.
                        value.NFE1.Add(this);
                    }
                    this.RaisePropertyChanged("UF1");
                }
            }
        }
        
        /// <summary>
        /// Two characters at most. Not linked to UF or UF1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(2)]
        public string ufVeiculo
        {
            get
            {
                return this._ufVeiculo;
            }
            set
            {
                if ((this._ufVeiculo != value))
                {
                    this.RaiseDataMemberChanging("ufVeiculo");
                    this.ValidateProperty("ufVeiculo", value);
                    this._ufVeiculo = value;
                    this.RaiseDataMemberChanged("ufVeiculo");
                }
            }
        }
        
        /// <summary>
        /// Plain stored flag starting at false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool usoConsumo
        {
            get
            {
                return this._usoConsumo;
            }
            set
            {
                if ((this._usoConsumo != value))
                {
                    this.RaiseDataMemberChanging("usoConsumo");
                    this.ValidateProperty("usoConsumo", value);
                    this._usoConsumo = value;
                    this.RaiseDataMemberChanged("usoConsumo");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> vBCEfet
        {
            get
            {
                return this._vBCEfet;
            }
            set
            {
                if ((this._vBCEfet != value))
                {
                    this.RaiseDataMemberChanging("vBCEfet");
                    this.ValidateProperty("vBCEfet", value);
                    this._vBCEfet = value;
                    this.RaiseDataMemberChanged("vBCEfet");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters. Nothing here checks it against xmlNota.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        public string versaoXML
        {
            get
            {
                return this._versaoXML;
            }
            set
            {
                if ((this._versaoXML != value))
                {
                    this.RaiseDataMemberChanging("versaoXML");
                    this.ValidateProperty("versaoXML", value);
                    this._versaoXML = value;
                    this.RaiseDataMemberChanged("versaoXML");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Null is distinct from 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> vFCP
        {
            get
            {
                return this._vFCP;
            }
            set
            {
                if ((this._vFCP != value))
                {
                    this.RaiseDataMemberChanging("vFCP");
                    this.ValidateProperty("vFCP", value);
                    this._vFCP = value;
                    this.RaiseDataMemberChanged("vFCP");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> vFCPST
        {
            get
            {
                return this._vFCPST;
            }
            set
            {
                if ((this._vFCPST != value))
                {
                    this.RaiseDataMemberChanging("vFCPST");
                    this.ValidateProperty("vFCPST", value);
                    this._vFCPST = value;
                    this.RaiseDataMemberChanged("vFCPST");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> vFCPSTRet
        {
            get
            {
                return this._vFCPSTRet;
            }
            set
            {
                if ((this._vFCPSTRet != value))
                {
                    this.RaiseDataMemberChanging("vFCPSTRet");
                    this.ValidateProperty("vFCPSTRet", value);
                    this._vFCPSTRet = value;
                    this.RaiseDataMemberChanged("vFCPSTRet");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> vICMSEfet
        {
            get
            {
                return this._vICMSEfet;
            }
            set
            {
                if ((this._vICMSEfet != value))
                {
                    this.RaiseDataMemberChanging("vICMSEfet");
                    this.ValidateProperty("vICMSEfet", value);
                    this._vICMSEfet = value;
                    this.RaiseDataMemberChanged("vICMSEfet");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> vIPIDevol
        {
            get
            {
                return this._vIPIDevol;
            }
            set
            {
                if ((this._vIPIDevol != value))
                {
                    this.RaiseDataMemberChanging("vIPIDevol");
                    this.ValidateProperty("vIPIDevol", value);
                    this._vIPIDevol = value;
                    this.RaiseDataMemberChanged("vIPIDevol");
                }
            }
        }
        
        /// <summary>
        /// Pairs idNFE with each VolumesNFE row's idNFE.
        /// </summary>
        [Association("NFE_VolumesNFE", "idNFE", "idNFE")]
        [XmlIgnore()]
        public EntityCollection<VolumesNFE> VolumesNFE
        {
            get
            {
                if ((this._volumesNFE == null))
                {
                    // Built once, on the first read of VolumesNFE.
                    this._volumesNFE = new EntityCollection<VolumesNFE>(this, "VolumesNFE", this.FilterVolumesNFE, this.AttachVolumesNFE, this.DetachVolumesNFE);
                }
                return this._volumesNFE;
            }
        }
        
        /// <summary>
        /// Nullable decimal. Null means no tax total was set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> vTotTrib
        {
            get
            {
                return this._vTotTrib;
            }
            set
            {
                if ((this._vTotTrib != value))
                {
                    this.RaiseDataMemberChanging("vTotTrib");
                    this.ValidateProperty("vTotTrib", value);
                    this._vTotTrib = value;
                    this.RaiseDataMemberChanged("vTotTrib");
                }
            }
        }
        
        /// <summary>
        /// The cancellation XML has no length attribute, so only the server bounds its size.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string xmlCancelamento
        {
            // Returns the stored cancellation XML as written.
            get
            {
                return this._xmlCancelamento;
            }
            set
            {
                if ((this._xmlCancelamento != value))
                {
                    this.RaiseDataMemberChanging("xmlCancelamento");
                    this.ValidateProperty("xmlCancelamento", value);
                    this._xmlCancelamento = value;
                    this.RaiseDataMemberChanged("xmlCancelamento");
                }
            }
        }
        
        /// <summary>
        /// The invoice XML is stored as an unbounded string with no length attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string xmlNota
        {
            // Returns the stored XML as written.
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
        /// Called by the ArquivosNFE collection when an item is added, so the child's own reference
        /// points back at this note.
        /// </summary>
        private void AttachArquivosNFE(ArquivosNFE entity)
        {
            // Setting the child's NFE runs that child's own navigation setter, which is expected
            // to write its foreign key.
            entity.NFE = this;
        }
        
        /// <summary>
        /// Called by the collection when an item is removed, so the child stops pointing at this
        /// note.
        /// </summary>
        private void DetachArquivosNFE(ArquivosNFE entity)
        {
            // Clearing the child's NFE on detach is expected to reset its foreign key the same
            // way.
            entity.NFE = null;
        }
        
        /// <summary>
        /// Direct compare of keys. A child with idNFE 0 matches a new note whose idNFE is also 0.
        /// </summary>
        private bool FilterArquivosNFE(ArquivosNFE entity)
        {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// Runs when an ArquivosXML child joins the collection, setting its NFE to this note.
        /// </summary>
        private void AttachArquivosXML(ArquivosXML entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when a child leaves the collection, clearing its NFE.
        /// </summary>
        private void DetachArquivosXML(ArquivosXML entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Decides membership of ArquivosXML. For example, a child with idNFE 57 belongs to note
        /// 57.
        /// </summary>
        private bool FilterArquivosXML(ArquivosXML entity)
        {
            // Both sides are lifted to nullable int, so the compare also works when the child's
            // column is nullable. A null child key never equals this note's key.
            return (((Nullable<int>)(entity.idNFE)) == ((Nullable<int>)(this.idNFE)));
        }
        
        /// <summary>
        /// Decides which device the Devices reference returns.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            // When idDevices is null, the lifted compare is false for every device, so the
            // reference resolves to no entity.
            return (entity.idDevices == ((Nullable<int>)(this.idDevices)));
        }
        
        /// <summary>
        /// Runs when a DFe is added, setting its NFE to this note.
        /// </summary>
        private void AttachDFe(DFe entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when a DFe is removed, clearing its NFE.
        /// </summary>
        private void DetachDFe(DFe entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// A DFe whose idNFE is null is never included, because this note's key is never null.
        /// </summary>
        private bool FilterDFe(DFe entity)
        {
            return (((Nullable<int>)(entity.idNFE)) == ((Nullable<int>)(this.idNFE)));
        }
        
        /// <summary>
        /// Runs when a DuplicatasNFE row is added, setting its NFE to this note.
        /// </summary>
        private void AttachDuplicatasNFE(DuplicatasNFE entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when a row is removed, clearing its NFE.
        /// </summary>
        private void DetachDuplicatasNFE(DuplicatasNFE entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Lifted nullable compare on idNFE. For example, row idNFE 57 matches note 57.
        /// </summary>
        private bool FilterDuplicatasNFE(DuplicatasNFE entity)
        {
            return (((Nullable<int>)(entity.idNFE)) == ((Nullable<int>)(this.idNFE)));
        }
        
        /// <summary>
        /// Decides the pickup-role address by idEnderecos.
        /// </summary>
        private bool FilterEnderecos(Enderecos entity)
        {
            // When idLocalRetiradaEmitente is null, no address matches.
            return (entity.idEnderecos == ((Nullable<int>)(this.idLocalRetiradaEmitente)));
        }
        
        /// <summary>
        /// Decides the delivery-role address. A null idLocalEntregaDestinatario matches no address.
        /// </summary>
        private bool FilterEnderecos1(Enderecos entity)
        {
            return (entity.idEnderecos == ((Nullable<int>)(this.idLocalEntregaDestinatario)));
        }
        
        /// <summary>
        /// Runs when an ItensMultiTransf is added, setting its NFE to this note.
        /// </summary>
        private void AttachItensMultiTransf(ItensMultiTransf entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when an item is removed, clearing its NFE.
        /// </summary>
        private void DetachItensMultiTransf(ItensMultiTransf entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Decides membership by idNotaCompra rather than an idNFE column.
        /// </summary>
        private bool FilterItensMultiTransf(ItensMultiTransf entity)
        {
            // Matches on idNotaCompra. Items whose idNotaCompra is null are never included.
            return (((Nullable<int>)(entity.idNotaCompra)) == ((Nullable<int>)(this.idNFE)));
        }
        
        /// <summary>
        /// Runs when an ItensNFE is added, setting its NFE to this note.
        /// </summary>
        private void AttachItensNFE(ItensNFE entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when an item is removed, clearing its NFE.
        /// </summary>
        private void DetachItensNFE(ItensNFE entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Decides which loaded items belong to this note.
        /// </summary>
        private bool FilterItensNFE(ItensNFE entity)
        {
            // This is a direct int compare. New items with key 0 match a new note with key 0 until
            // the server assigns keys.
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// Runs when an ItensNotaMultiTransf is added, setting its NFE to this note.
        /// </summary>
        private void AttachItensNotaMultiTransf(ItensNotaMultiTransf entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when an item is removed, clearing its NFE.
        /// </summary>
        private void DetachItensNotaMultiTransf(ItensNotaMultiTransf entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Matches the child's idNota. A null idNota never matches.
        /// </summary>
        private bool FilterItensNotaMultiTransf(ItensNotaMultiTransf entity)
        {
            return (((Nullable<int>)(entity.idNota)) == ((Nullable<int>)(this.idNFE)));
        }
        
        /// <summary>
        /// Runs when a MovimentoContaPessoa row is added, setting its NFE to this note.
        /// </summary>
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when a row is removed, clearing its NFE.
        /// </summary>
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// A row with null idNFE never matches, since this note's key is never null.
        /// </summary>
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity)
        {
            return (((Nullable<int>)(entity.idNFE)) == ((Nullable<int>)(this.idNFE)));
        }
        
        /// <summary>
        /// Decides the municipality by its code string.
        /// </summary>
        private bool FilterMunicipios(Municipios entity)
        {
            // Null equals null under string equality. A null codigoMunicipio would match a
            // municipality whose code is also null.
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        /// <summary>
        /// Decides the nature of operation by idNaturezaOperacaoNFE.
        /// </summary>
        private bool FilterNaturezaOperacaoNFE(NaturezaOperacaoNFE entity)
        {
            // A null idNaturezaOperacao matches no entity whose key holds a number.
            return (entity.idNaturezaOperacaoNFE == ((Nullable<int>)(this.idNaturezaOperacao)));
        }
        
        /// <summary>
        /// Runs when an NFEImportadas row is added, setting its NFE to this note.
        /// </summary>
        private void AttachNFEImportadas(NFEImportadas entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when a row is removed, clearing its NFE.
        /// </summary>
        private void DetachNFEImportadas(NFEImportadas entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Lifted nullable compare. A null child key is excluded.
        /// </summary>
        private bool FilterNFEImportadas(NFEImportadas entity)
        {
            return (((Nullable<int>)(entity.idNFE)) == ((Nullable<int>)(this.idNFE)));
        }
        
        /// <summary>
        /// Runs when a payment is added, setting its NFE to this note.
        /// </summary>
        private void AttachPagamentosNFCe(PagamentosNFCe entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when a payment is removed, clearing its NFE.
        /// </summary>
        private void DetachPagamentosNFCe(PagamentosNFCe entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Direct compare, so a new payment with key 0 matches a new note with key 0.
        /// </summary>
        private bool FilterPagamentosNFCe(PagamentosNFCe entity)
        {
            return (entity.idNFE == this.idNFE);
        }
        
        private bool FilterPessoa(Pessoa entity)
        {
            // Matches the issuer through idPessoaEmitente. The other Pessoa filters differ only in
            // which foreign key they read.
            return (entity.idPessoa == ((Nullable<int>)(this.idPessoaEmitente)));
        }
        
        /// <summary>
        /// Decides the recipient through idPessoaDestinatario.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity)
        {
            return (entity.idPessoa == ((Nullable<int>)(this.idPessoaDestinatario)));
        }
        
        /// <summary>
        /// Decides the carrier through idPessoaTransportadora.
        /// </summary>
        private bool FilterPessoa2(Pessoa entity)
        {
            return (entity.idPessoa == ((Nullable<int>)(this.idPessoaTransportadora)));
        }
        
        /// <summary>
        /// Decides the Pessoa3 role through idOperador.
        /// </summary>
        private bool FilterPessoa3(Pessoa entity)
        {
            return (entity.idPessoa == ((Nullable<int>)(this.idOperador)));
        }
        
        /// <summary>
        /// Decides the note type through idTipoNFE. A null key matches no entity whose key holds a
        /// number.
        /// </summary>
        private bool FilterTipoNFE(TipoNFE entity)
        {
            return (entity.idTipoNFE == ((Nullable<int>)(this.idTipoNFE)));
        }
        
        /// <summary>
        /// Runs when a TransmiteNFE row is added, setting its NFE to this note.
        /// </summary>
        private void AttachTransmiteNFE(TransmiteNFE entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when a row is removed, clearing its NFE.
        /// </summary>
        private void DetachTransmiteNFE(TransmiteNFE entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Direct compare, so new rows with key 0 match a new note with key 0.
        /// </summary>
        private bool FilterTransmiteNFE(TransmiteNFE entity)
        {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// String equality on the state code, for example "RJ" with "RJ".
        /// </summary>
        private bool FilterUF(UF entity)
        {
            // A null codigoUF here matches a state whose code is also null, because string
            // equality treats two nulls as equal.
            return (entity.codigoUF == this.codigoUF);
        }
        
        private bool FilterUF1(UF entity)
        {
            // Matches on the carrier state code, not on codigoUF.
            return (entity.codigoUF == this.transportadoraUF);
        }
        
        /// <summary>
        /// Runs when a VolumesNFE row is added, setting its NFE to this note.
        /// </summary>
        private void AttachVolumesNFE(VolumesNFE entity)
        {
            entity.NFE = this;
        }
        
        /// <summary>
        /// Runs when a row is removed, clearing its NFE.
        /// </summary>
        private void DetachVolumesNFE(VolumesNFE entity)
        {
            entity.NFE = null;
        }
        
        /// <summary>
        /// Direct compare on idNFE, as for ItensNFE.
        /// </summary>
        private bool FilterVolumesNFE(VolumesNFE entity)
        {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// The identity is the raw idNFE key. Every entity not yet saved keeps the default of 0
        /// until the server assigns a key, so all new notes share the same identity value until
        /// then.
        /// </summary>
        public override object GetIdentity()
        {
            // The int is boxed on return. Two new notes both return a boxed 0, and boxed ints of
            // equal value compare equal through Equals.
            return this._idNFE;
        }
        
        /// <summary>
        /// Pairs idFinalidadeNotaNFE here with idFinalidadeNotaNFE on FinalidadeNotaNFE.
        /// </summary>
        [Association("FinalidadeNotaNFE_NFE", "idFinalidadeNotaNFE", "idFinalidadeNotaNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public FinalidadeNotaNFE FinalidadeNotaNFE {
            get {
                // The EntityRef is built on first access, so the field is null until this getter
                // or the setter runs.
                if ((this._finalidadeNotaNFE == null)) {
                    // The filter delegate is bound to this note and reads idFinalidadeNotaNFE each
                    // time it resolves.
                    this._finalidadeNotaNFE = new EntityRef<FinalidadeNotaNFE>(this, "FinalidadeNotaNFE", this.FilterFinalidadeNotaNFE);
                }
                return this._finalidadeNotaNFE.Entity;
            }
            set {
                // Reading through the property builds _finalidadeNotaNFE if needed, so the writes
                // below have an EntityRef.
                FinalidadeNotaNFE previous = this.FinalidadeNotaNFE;
                if ((previous != value)) {
                    // Validation runs before any link changes, so a rejected value leaves the key
                    // and link as they were.
                    this.ValidateProperty("FinalidadeNotaNFE", value);
                    if ((previous != null)) {
                        this._finalidadeNotaNFE.Entity = null;
                        // Removes this note from the previous entity's NFE list, keeping that list
                        // from still including it.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, an entity with idFinalidadeNotaNFE 2 sets this note's key
                        // to 2 through the tracked setter.
                        this.idFinalidadeNotaNFE = value.idFinalidadeNotaNFE;
                    }
                    else {
                        // Clearing writes null, so the filter afterward matches only an entity
                        // whose key is also null.
                        this.idFinalidadeNotaNFE = default(System.Nullable<int>);
                    }
                    // The reference is set after the key, so FilterFinalidadeNotaNFE agrees with
                    // the held entity.
                    this._finalidadeNotaNFE.Entity = value;
                    if ((value != null)) {
                        // The equality guard above stops this add from re-entering the setter.
                        value.NFE.Add(this);
                    }
                    // Only PropertyChanged is raised. The tracked edit comes from the key write.
                    this.RaisePropertyChanged("FinalidadeNotaNFE");
                }
            }
        }
        
        /// <summary>
        /// EntityRef for FinalidadeNotaNFE, built lazily by the property.
        /// </summary>
        private EntityRef<FinalidadeNotaNFE> _finalidadeNotaNFE;
        
        private bool FilterFinalidadeNotaNFE(FinalidadeNotaNFE entity) {
            // Under the lifted ==, a null key here matches only an entity whose own key is also
            // null, never one holding a number.
            return (entity.idFinalidadeNotaNFE == this.idFinalidadeNotaNFE);
        }
        
        /// <summary>
        /// Pairs idDestinoNFE on both sides.
        /// </summary>
        [Association("DestinoNFE_NFE", "idDestinoNFE", "idDestinoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public DestinoNFE DestinoNFE {
            get {
                // The EntityRef is built once, on first access.
                if ((this._destinoNFE == null)) {
                    this._destinoNFE = new EntityRef<DestinoNFE>(this, "DestinoNFE", this.FilterDestinoNFE);
                }
                return this._destinoNFE.Entity;
            }
            set {
                // Captures the current destination before idDestinoNFE changes.
                DestinoNFE previous = this.DestinoNFE;
                if ((previous != value)) {
                    // Validated under "DestinoNFE" before unlinking.
                    this.ValidateProperty("DestinoNFE", value);
                    if ((previous != null)) {
                        this._destinoNFE.Entity = null;
                        // Removes this note from the previous destination's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, destination 3 sets idDestinoNFE to 3.
                        this.idDestinoNFE = value.idDestinoNFE;
                    }
                    else {
                        // Null clears the key, and the filter then matches only a null key.
                        this.idDestinoNFE = default(System.Nullable<int>);
                    }
                    // Set after the key, so the filter and the held entity agree.
                    this._destinoNFE.Entity = value;
                    if ((value != null)) {
                        // Adds to the new destination's NFE list. The guard prevents re-entry.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("DestinoNFE");
                }
            }
        }
        
        /// <summary>
        /// EntityRef for DestinoNFE, built lazily by the property.
        /// </summary>
        private EntityRef<DestinoNFE> _destinoNFE;
        
        private bool FilterDestinoNFE(DestinoNFE entity) {
            // Compares keys with the lifted ==, so a null here matches only another null.
            return (entity.idDestinoNFE == this.idDestinoNFE);
        }
        
        /// <summary>
        /// Pairs idIdentificaPresencialNFE on both sides.
        /// </summary>
        [Association("IdentificaPresencialNFE_NFE", "idIdentificaPresencialNFE", "idIdentificaPresencialNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public IdentificaPresencialNFE IdentificaPresencialNFE {
            get {
                // Built on first access, then cached.
                if ((this._identificaPresencialNFE == null)) {
                    this._identificaPresencialNFE = new EntityRef<IdentificaPresencialNFE>(this, "IdentificaPresencialNFE", this.FilterIdentificaPresencialNFE);
                }
                return this._identificaPresencialNFE.Entity;
            }
            set {
                // Captures the old value before the key is rewritten.
                IdentificaPresencialNFE previous = this.IdentificaPresencialNFE;
                if ((previous != value)) {
                    // Validation precedes every link change.
                    this.ValidateProperty("IdentificaPresencialNFE", value);
                    if ((previous != null)) {
                        this._identificaPresencialNFE.Entity = null;
                        // Removes this note from the old entity's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the entity's key into idIdentificaPresencialNFE through its
                        // tracked setter.
                        this.idIdentificaPresencialNFE = value.idIdentificaPresencialNFE;
                    }
                    else {
                        // Null clears the key.
                        this.idIdentificaPresencialNFE = default(System.Nullable<int>);
                    }
                    // Set after the key so the filter agrees with it.
                    this._identificaPresencialNFE.Entity = value;
                    if ((value != null)) {
                        // Adds to the new entity's NFE list.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("IdentificaPresencialNFE");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by IdentificaPresencialNFE.
        /// </summary>
        private EntityRef<IdentificaPresencialNFE> _identificaPresencialNFE;
        
        private bool FilterIdentificaPresencialNFE(IdentificaPresencialNFE entity) {
            // Lifted compare. A null key matches only a null key.
            return (entity.idIdentificaPresencialNFE == this.idIdentificaPresencialNFE);
        }
        
        /// <summary>
        /// Pairs codigoModalidadeFrete on both sides, an int code rather than an id.
        /// </summary>
        [Association("ModalidadeFrete_NFE", "codigoModalidadeFrete", "codigoModalidadeFrete", IsForeignKey=true)]
        [XmlIgnore()]
        public ModalidadeFrete ModalidadeFrete {
            get {
                // Built on first access, then cached.
                if ((this._modalidadeFrete == null)) {
                    this._modalidadeFrete = new EntityRef<ModalidadeFrete>(this, "ModalidadeFrete", this.FilterModalidadeFrete);
                }
                return this._modalidadeFrete.Entity;
            }
            set {
                // Captures the old freight entity before its code is overwritten.
                ModalidadeFrete previous = this.ModalidadeFrete;
                if ((previous != value)) {
                    // Validation runs before unlinking.
                    this.ValidateProperty("ModalidadeFrete", value);
                    if ((previous != null)) {
                        this._modalidadeFrete.Entity = null;
                        // Removes this note from the old freight entity's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, a freight entity with code 1 sets codigoModalidadeFrete to
                        // 1.
                        this.codigoModalidadeFrete = value.codigoModalidadeFrete;
                    }
                    else {
                        // Null clears the code, so FilterModalidadeFrete then matches only a null
                        // code.
                        this.codigoModalidadeFrete = default(System.Nullable<int>);
                    }
                    // Set after the code so the filter agrees with the held entity.
                    this._modalidadeFrete.Entity = value;
                    if ((value != null)) {
                        // Adds to the new freight entity's NFE list.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("ModalidadeFrete");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by ModalidadeFrete.
        /// </summary>
        private EntityRef<ModalidadeFrete> _modalidadeFrete;
        
        private bool FilterModalidadeFrete(ModalidadeFrete entity) {
            // Lifted compare. A null code matches only another null code.
            return (entity.codigoModalidadeFrete == this.codigoModalidadeFrete);
        }
        
        /// <summary>
        /// Pairs idTipoPagamentoNFE on both sides.
        /// </summary>
        [Association("TipoPagamentoNFE_NFE", "idTipoPagamentoNFE", "idTipoPagamentoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoPagamentoNFE TipoPagamentoNFE {
            get {
                // Built on first access, then cached.
                if ((this._tipoPagamentoNFE == null)) {
                    this._tipoPagamentoNFE = new EntityRef<TipoPagamentoNFE>(this, "TipoPagamentoNFE", this.FilterTipoPagamentoNFE);
                }
                return this._tipoPagamentoNFE.Entity;
            }
            set {
                // Captures the old payment type before the key changes.
                TipoPagamentoNFE previous = this.TipoPagamentoNFE;
                if ((previous != value)) {
                    // Validation precedes the link changes.
                    this.ValidateProperty("TipoPagamentoNFE", value);
                    if ((previous != null)) {
                        this._tipoPagamentoNFE.Entity = null;
                        // Removes this note from the old type's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the type's key into idTipoPagamentoNFE.
                        this.idTipoPagamentoNFE = value.idTipoPagamentoNFE;
                    }
                    else {
                        // Null clears the key.
                        this.idTipoPagamentoNFE = default(System.Nullable<int>);
                    }
                    // Set after the key so the filter agrees with it.
                    this._tipoPagamentoNFE.Entity = value;
                    if ((value != null)) {
                        // Adds to the new type's NFE list.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoPagamentoNFE");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by TipoPagamentoNFE.
        /// </summary>
        private EntityRef<TipoPagamentoNFE> _tipoPagamentoNFE;
        
        private bool FilterTipoPagamentoNFE(TipoPagamentoNFE entity) {
            // Lifted compare on the payment-type key.
            return (entity.idTipoPagamentoNFE == this.idTipoPagamentoNFE);
        }
        
        /// <summary>
        /// Pairs codigoRegimeTributario on both sides.
        /// </summary>
        [Association("RegimeTributario_NFE", "codigoRegimeTributario", "codigoRegimeTributario", IsForeignKey=true)]
        [XmlIgnore()]
        public RegimeTributario RegimeTributario {
            get {
                // Built on first access, then cached.
                if ((this._regimeTributario == null)) {
                    this._regimeTributario = new EntityRef<RegimeTributario>(this, "RegimeTributario", this.FilterRegimeTributario);
                }
                return this._regimeTributario.Entity;
            }
            set {
                // Captures the old regime before codigoRegimeTributario changes.
                RegimeTributario previous = this.RegimeTributario;
                if ((previous != value)) {
                    // Validation precedes unlinking.
                    this.ValidateProperty("RegimeTributario", value);
                    if ((previous != null)) {
                        this._regimeTributario.Entity = null;
                        // Removes this note from the old regime's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, regime 3 sets codigoRegimeTributario to 3.
                        this.codigoRegimeTributario = value.codigoRegimeTributario;
                    }
                    else {
                        // Null clears the code.
                        this.codigoRegimeTributario = default(System.Nullable<int>);
                    }
                    // Set after the code so the filter agrees with it.
                    this._regimeTributario.Entity = value;
                    if ((value != null)) {
                        // Adds to the new regime's NFE list.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("RegimeTributario");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by RegimeTributario.
        /// </summary>
        private EntityRef<RegimeTributario> _regimeTributario;
        
        private bool FilterRegimeTributario(RegimeTributario entity) {
            // Lifted compare. A null code matches only another null code.
            return (entity.codigoRegimeTributario == this.codigoRegimeTributario);
        }
        
        /// <summary>
        /// Pairs idRegimeEspecialTributacao on both sides.
        /// </summary>
        [Association("RegimeEspecialTributacao_NFE", "idRegimeEspecialTributacao", "idRegimeEspecialTributacao", IsForeignKey=true)]
        [XmlIgnore()]
        public RegimeEspecialTributacao RegimeEspecialTributacao {
            get {
                // Built on first access, then cached.
                if ((this._regimeEspecialTributacao == null)) {
                    this._regimeEspecialTributacao = new EntityRef<RegimeEspecialTributacao>(this, "RegimeEspecialTributacao", this.FilterRegimeEspecialTributacao);
                }
                return this._regimeEspecialTributacao.Entity;
            }
            set {
                // Captures the old regime before its key is rewritten.
                RegimeEspecialTributacao previous = this.RegimeEspecialTributacao;
                if ((previous != value)) {
                    // Validation precedes unlinking.
                    this.ValidateProperty("RegimeEspecialTributacao", value);
                    if ((previous != null)) {
                        this._regimeEspecialTributacao.Entity = null;
                        // Removes this note from the old entity's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the entity's key through the tracked setter.
                        this.idRegimeEspecialTributacao = value.idRegimeEspecialTributacao;
                    }
                    else {
                        // Null clears the key.
                        this.idRegimeEspecialTributacao = default(System.Nullable<int>);
                    }
                    // Set after the key so the filter agrees.
                    this._regimeEspecialTributacao.Entity = value;
                    if ((value != null)) {
                        // Adds to the new entity's NFE list.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("RegimeEspecialTributacao");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by RegimeEspecialTributacao.
        /// </summary>
        private EntityRef<RegimeEspecialTributacao> _regimeEspecialTributacao;
        
        private bool FilterRegimeEspecialTributacao(RegimeEspecialTributacao entity) {
            // Lifted compare on the special-regime key.
            return (entity.idRegimeEspecialTributacao == this.idRegimeEspecialTributacao);
        }
        
        /// <summary>
        /// Pairs idTipoDocumentoNFE on both sides.
        /// </summary>
        [Association("TipoDocumentoNFE_NFE", "idTipoDocumentoNFE", "idTipoDocumentoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDocumentoNFE TipoDocumentoNFE {
            get {
                // Built on first access, then cached.
                if ((this._tipoDocumentoNFE == null)) {
                    this._tipoDocumentoNFE = new EntityRef<TipoDocumentoNFE>(this, "TipoDocumentoNFE", this.FilterTipoDocumentoNFE);
                }
                return this._tipoDocumentoNFE.Entity;
            }
            set {
                // Captures the old document type before the key changes.
                TipoDocumentoNFE previous = this.TipoDocumentoNFE;
                if ((previous != value)) {
                    // Validation precedes unlinking.
                    this.ValidateProperty("TipoDocumentoNFE", value);
                    if ((previous != null)) {
                        this._tipoDocumentoNFE.Entity = null;
                        // Removes this note from the old type's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the type's key into idTipoDocumentoNFE.
                        this.idTipoDocumentoNFE = value.idTipoDocumentoNFE;
                    }
                    else {
                        // Null clears the key.
                        this.idTipoDocumentoNFE = default(System.Nullable<int>);
                    }
                    // Set after the key so the filter agrees.
                    this._tipoDocumentoNFE.Entity = value;
                    if ((value != null)) {
                        // Adds to the new type's NFE list.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDocumentoNFE");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by TipoDocumentoNFE.
        /// </summary>
        private EntityRef<TipoDocumentoNFE> _tipoDocumentoNFE;
        
        private bool FilterTipoDocumentoNFE(TipoDocumentoNFE entity) {
            // Lifted compare on the document-type key.
            return (entity.idTipoDocumentoNFE == this.idTipoDocumentoNFE);
        }
        
        /// <summary>
        /// Pairs idFormaEmissaoNFE on both sides.
        /// </summary>
        [Association("FormaEmissaoNFE_NFE", "idFormaEmissaoNFE", "idFormaEmissaoNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public FormaEmissaoNFE FormaEmissaoNFE {
            get {
                // Built on first access, then cached.
                if ((this._formaEmissaoNFE == null)) {
                    this._formaEmissaoNFE = new EntityRef<FormaEmissaoNFE>(this, "FormaEmissaoNFE", this.FilterFormaEmissaoNFE);
                }
                return this._formaEmissaoNFE.Entity;
            }
            set {
                // Captures the old emission form before the key changes.
                FormaEmissaoNFE previous = this.FormaEmissaoNFE;
                if ((previous != value)) {
                    // Validation precedes unlinking.
                    this.ValidateProperty("FormaEmissaoNFE", value);
                    if ((previous != null)) {
                        this._formaEmissaoNFE.Entity = null;
                        // Removes this note from the old entity's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the entity's key into idFormaEmissaoNFE.
                        this.idFormaEmissaoNFE = value.idFormaEmissaoNFE;
                    }
                    else {
                        // Null clears the key.
                        this.idFormaEmissaoNFE = default(System.Nullable<int>);
                    }
                    // Set after the key so the filter agrees.
                    this._formaEmissaoNFE.Entity = value;
                    if ((value != null)) {
                        // Adds to the new entity's NFE list.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("FormaEmissaoNFE");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by FormaEmissaoNFE.
        /// </summary>
        private EntityRef<FormaEmissaoNFE> _formaEmissaoNFE;
        
        private bool FilterFormaEmissaoNFE(FormaEmissaoNFE entity) {
            // Lifted compare on the emission-form key.
            return (entity.idFormaEmissaoNFE == this.idFormaEmissaoNFE);
        }
        
        /// <summary>
        /// Pairs idTipoDANFE on both sides.
        /// </summary>
        [Association("TipoDANFE_NFE", "idTipoDANFE", "idTipoDANFE", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoDANFE TipoDANFE {
            get {
                // Built on first access, then cached.
                if ((this._tipoDANFE == null)) {
                    this._tipoDANFE = new EntityRef<TipoDANFE>(this, "TipoDANFE", this.FilterTipoDANFE);
                }
                return this._tipoDANFE.Entity;
            }
            set {
                // Captures the old type before idTipoDANFE changes.
                TipoDANFE previous = this.TipoDANFE;
                if ((previous != value)) {
                    // Validation precedes unlinking.
                    this.ValidateProperty("TipoDANFE", value);
                    if ((previous != null)) {
                        this._tipoDANFE.Entity = null;
                        // Removes this note from the old type's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the type's key into idTipoDANFE.
                        this.idTipoDANFE = value.idTipoDANFE;
                    }
                    else {
                        // Null clears the key.
                        this.idTipoDANFE = default(System.Nullable<int>);
                    }
                    // Set after the key so the filter agrees.
                    this._tipoDANFE.Entity = value;
                    if ((value != null)) {
                        // Adds to the new type's NFE list.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoDANFE");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by TipoDANFE.
        /// </summary>
        private EntityRef<TipoDANFE> _tipoDANFE;
        
        private bool FilterTipoDANFE(TipoDANFE entity) {
            // Lifted compare on the idTipoDANFE key.
            return (entity.idTipoDANFE == this.idTipoDANFE);
        }
        
        /// <summary>
        /// Pairs idStatusNFE on both sides. On this note the key is a non-nullable int.
        /// </summary>
        [Association("StatusNFE_NFE", "idStatusNFE", "idStatusNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public StatusNFE StatusNFE {
            get {
                // Built on first access, then cached.
                if ((this._statusNFE == null)) {
                    this._statusNFE = new EntityRef<StatusNFE>(this, "StatusNFE", this.FilterStatusNFE);
                }
                return this._statusNFE.Entity;
            }
            set {
                // Captures the old status before idStatusNFE changes.
                StatusNFE previous = this.StatusNFE;
                if ((previous != value)) {
                    // Validation precedes unlinking.
                    this.ValidateProperty("StatusNFE", value);
                    if ((previous != null)) {
                        this._statusNFE.Entity = null;
                        // Removes this note from the old status's NFE list.
                        previous.NFE.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, status 4 sets idStatusNFE to 4 through the tracked setter.
                        this.idStatusNFE = value.idStatusNFE;
                    }
                    else {
                        // idStatusNFE cannot hold null, so clearing the status writes 0.
                        // FilterStatusNFE then matches any loaded StatusNFE whose idStatusNFE is
                        // 0.
                        this.idStatusNFE = default(int);
                    }
                    // Set after the key so the filter agrees with the held status.
                    this._statusNFE.Entity = value;
                    if ((value != null)) {
                        // Adds to the new status's NFE list. The guard prevents re-entry.
                        value.NFE.Add(this);
                    }
                    this.RaisePropertyChanged("StatusNFE");
                }
            }
        }
        
        /// <summary>
        /// EntityRef built lazily by StatusNFE.
        /// </summary>
        private EntityRef<StatusNFE> _statusNFE;
        
        private bool FilterStatusNFE(StatusNFE entity) {
            // This note's key is never null, so the filter compares a number, 0 on a new note,
            // against each status's key.
            return (entity.idStatusNFE == this.idStatusNFE);
        }
    }
}
