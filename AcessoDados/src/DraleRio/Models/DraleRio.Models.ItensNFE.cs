/*
 * Defines a change-tracked client entity for one item row that an NFE entity holds in its ItensNFE
 * collection, built on the Entity base class of the RIA Services client library and carrying many
 * numeric, text, date and flag values plus lookup keys. Every scalar setter runs one sequence:
 * leave when the new value equals the stored one, announce the change, validate, write the backing
 * field, then announce completion, so the base class can track original values and raise
 * notifications. Association properties wrap lazily created EntityRef objects whose filter methods
 * pick the related entity by comparing key values. Their setters keep both ends consistent by
 * detaching the old entity, copying the new key into the foreign-key property and adding this item
 * to the new entity's collection. GetIdentity hands the base class the key field as this item's
 * identity.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Sealed entity type whose data contract namespace must equal the one used on the serializing
    /// side, because data contract deserialization maps members only when both names and namespaces
    /// match. Members without DataMember, such as every navigation property here, are left out of
    /// the serialized form and are resolved on the client from key values instead.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ItensNFE : Entity {
        /// <summary>
        /// Scalar backing fields are written only inside their property setters, after the equality
        /// check and the change and validation calls; assigning one directly from new code in this
        /// class would store the value with no change tracking and no notification.
        /// </summary>
        private Nullable<bool> _abateEstoque;
        /// <summary>
        /// Non-nullable, so a freshly constructed item holds 0 here and can never hold null; the
        /// same default applies to every plain int, decimal and bool field in this list, for
        /// example a new item's quantities and totals all start at 0.
        /// </summary>
        private int _acaoBalanco;
        private Nullable<decimal> _aliquotaAplicadaCalculoCreditoICMS;
        private Nullable<decimal> _aliquotaCOFINS;
        private Nullable<decimal> _aliquotaCOFINSST;
        private Nullable<decimal> _aliquotaICMS;
        private Nullable<decimal> _aliquotaICMSST;
        private Nullable<decimal> _aliquotaIPI;
        private Nullable<decimal> _aliquotaISSQN;
        private Nullable<decimal> _aliquotaPIS;
        private Nullable<decimal> _aliquotaPISST;
        private Nullable<decimal> _aliquotaReaisIPI;
        private Nullable<decimal> _aliquotaReiasCOFINS;
        private Nullable<decimal> _aliquotaReiasCOFINSST;
        private Nullable<decimal> _aliquotaReiasPIS;
        private Nullable<decimal> _aliquotaReiasPISST;
        private Nullable<decimal> _baseCalculoCOFINS;
        private Nullable<decimal> _baseCalculoCOFINSST;
        private Nullable<decimal> _baseCalculoICMS;
        private Nullable<decimal> _baseCalculoICMSRetidoAnteriormente;
        private Nullable<decimal> _baseCalculoICMSST;
        private Nullable<decimal> _baseCalculoICMSSTRetidoUFDestino;
        private Nullable<decimal> _baseCalculoICMSSTRetidoUFRemetente;
        private Nullable<decimal> _baseCalculoImportacao;
        private Nullable<decimal> _baseCalculoIPI;
        private Nullable<decimal> _baseCalculoISSQN;
        private Nullable<decimal> _baseCalculoOperacaoPropriaICMS;
        private Nullable<decimal> _baseCalculoPIS;
        private Nullable<decimal> _baseCalculoPISST;
        private Nullable<decimal> _calculoCreditoICMS;
        private string _cBenef;
        private string _cest;
        /// <summary>
        /// Created on the first read of the CFOP property and reused after that; each EntityRef
        /// field in this class stays null until its own getter runs, which is why every association
        /// setter reads through its getter before touching the field.
        /// </summary>
        private EntityRef<CFOP> _cfop;
        private string _classeEnquadramentoIPI;
        private string _cnpjFab;
        private string _cnpjProdutorIPI;
        private string _codigoCFOP;
        private string _codigoEANComercial;
        private string _codigoEANTributada;
        private string _codigoEnquadramentoLegalIPI;
        private string _codigoISSQN;
        private Nullable<int> _codigoModalidadeBaseCalculoICMS;
        private Nullable<int> _codigoModalidadeBaseCalculoICMSST;
        private Nullable<int> _codigoMotivoDesoneracaoICMS;
        private string _codigoMunicipio;
        private string _codigoMunicipioISSQN;
        private string _codigoNCM;
        private string _codigoProduto;
        private Nullable<int> _codigoRegimeTributarioProd;
        private string _codigoSeloControle;
        private Nullable<int> _codigoServicosISSQN;
        private int _codigoSituacaoTributariaCOFINS;
        private string _codigoSituacaoTributariaICMS;
        private int _codigoSituacaoTributariaPIS;
        private string _codigoTributacaoISSQN;
        private string _codigoUFICMS;
        private string _codProdAnp;
        private bool _combustivel;
        private bool _comercialIgualTributado;
        private decimal _comissao;
        private bool _contabilizarTotal;
        private Nullable<decimal> _creditoPodeAproveitadoICMS;
        private Nullable<decimal> _deducaoISSQN;
        private Nullable<decimal> _descCondISSQN;
        private Nullable<decimal> _descIncondISSQN;
        private string _descProdAnp;
        private string _descricaoProduto;
        private Nullable<decimal> _despesasAduaneirasImportacao;
        private EntityRef<Devices> _devices;
        private string _extipi;
        private bool _finalizado;
        private Nullable<decimal> _icmsRetidoAnteriormente;
        private Nullable<decimal> _icmsstRetidoUFDestino;
        private Nullable<decimal> _icmsstRetidoUFRemetente;
        /// <summary>
        /// Holds the key that FilterDevices compares against, and the Devices setter rewrites it
        /// through the idDevices property on every real change of the related device.
        /// </summary>
        private Nullable<int> _idDevices;
        private Nullable<int> _idExigibilidadeISSQN;
        private Nullable<int> _idFornecedorProd;
        /// <summary>
        /// Key of the item; GetIdentity returns this field directly rather than through the
        /// property, and FilterItensNFE1, FilterItensNFE2 and FilterItensNFESeriais all compare
        /// against it.
        /// </summary>
        private int _idItensNFE;
        /// <summary>
        /// Non-nullable link to the owning NFE; clearing the NFE property stores 0 here rather than
        /// null, since an int has no null state.
        /// </summary>
        private int _idNFE;
        private Nullable<int> _idOrigemICMS;
        private Nullable<int> _idProdutos;
        private Nullable<int> _idSituacaoTributariaIPI;
        private Nullable<int> _idSituacoesItens;
        private Nullable<int> _idTipoImportacao;
        private Nullable<int> _idTipoProduto;
        private Nullable<int> _idTransporteInternacional;
        private Nullable<int> _importacaoAdicaoItem;
        private string _importacaoCodFab;
        private string _importacaoCodigoExportador;
        private Nullable<DateTime> _importacaoDataEncom;
        private Nullable<DateTime> _importacaoDataRegistro;
        private Nullable<decimal> _importacaoDesconto;
        private string _importacaoDesemLocal;
        private string _importacaoDesemUF;
        private Nullable<int> _importacaoDrawback;
        private string _importacaoEncomenCNPJ;
        private string _importacaoEncomUF;
        private string _importacaoNumeroDI_DSI_DA_DRI;
        private Nullable<decimal> _importacaoValorAFRMM;
        private Nullable<decimal> _impostoIBPT;
        private string _indEscala;
        private Nullable<bool> _indIncentivoISSQN;
        private string _informacoesAdicionais;
        private Nullable<decimal> _iofImportacao;
        private int _item;
        /// <summary>
        /// Two references of this same type for one self-association named ItensNFE_ItensNFE;
        /// assigning either end makes the other item point back through the opposite reference, so
        /// the pair of fields is always set together.
        /// </summary>
        private EntityRef<ItensNFE> _itensNFE1;
        private EntityRef<ItensNFE> _itensNFE2;
        /// <summary>
        /// Lazily created child collection; the ItensNFESeriais property has no setter, so once
        /// built the same collection instance is kept and callers change its contents through Add
        /// and Remove instead of replacing it.
        /// </summary>
        private EntityCollection<ItensNFESeriais> _itensNFESeriais;
        private Nullable<decimal> _margemValorAdicionadoICMSST;
        /// <summary>
        /// Two references to Municipios through different key fields: codigoMunicipio backs
        /// Municipios and codigoMunicipioISSQN backs Municipios1, and each registers this item in a
        /// different collection on the municipality side.
        /// </summary>
        private EntityRef<Municipios> _municipios;
        private EntityRef<Municipios> _municipios1;
        private bool _naoAtualizarBC;
        private EntityRef<NCM> _ncm;
        private string _nFCI;
        private EntityRef<NFE> _nfe;
        private Nullable<int> _numeroItemPedCompra;
        private string _numProcISSQN;
        private string _nve;
        private int _origemCadastro;
        private Nullable<decimal> _outroISSQN;
        private string _pedCompra;
        private Nullable<decimal> _pFCP;
        private Nullable<decimal> _pFCPST;
        private Nullable<decimal> _pFCPSTRet;
        private Nullable<decimal> _pFCPUFDest;
        private Nullable<decimal> _pICMSEfet;
        private Nullable<decimal> _pICMSInter;
        private Nullable<decimal> _pICMSInterPart;
        private Nullable<decimal> _pICMSUFDest;
        private Nullable<decimal> _porcentoDevolvido;
        private Nullable<decimal> _pRedBCEfet;
        private Nullable<decimal> _pST;
        /// <summary>
        /// Commercial and taxed quantities are kept in separate fields with separate units; no code
        /// in this class copies one into the other, even when comercialIgualTributado is true.
        /// </summary>
        private decimal _quantidadeComercial;
        private Nullable<int> _quantidadeSeloControle;
        private decimal _quantidadeTributada;
        private Nullable<decimal> _quantidadeVendidaCOFINS;
        private Nullable<decimal> _quantidadeVendidaCOFINSST;
        private Nullable<decimal> _quantidadeVendidaIPI;
        private Nullable<decimal> _quantidadeVendidaPIS;
        private Nullable<decimal> _quantidadeVendidaPISST;
        private string _rastroCAgreg;
        private string _rastroDFab;
        private string _rastroDVal;
        private string _rastroNLote;
        private string _rastroQLote;
        private Nullable<decimal> _reducaoBaseCalcICMS;
        private Nullable<decimal> _reducaoBaseCalcICMSST;
        private Nullable<decimal> _retencaoISSQN;
        private EntityRef<ServicosISSQN> _servicosISSQN;
        private EntityRef<SituacoesItens> _situacoesItens;
        private int _tipoCalculoCOFINS;
        private Nullable<int> _tipoCalculoCOFINSST;
        private Nullable<int> _tipoCalculoIPI;
        private int _tipoCalculoPIS;
        private Nullable<int> _tipoCalculoPISST;
        /// <summary>
        /// No code in this class derives the totals from quantities and unit values; each total
        /// holds exactly what was last assigned, so a caller changing a quantity must update the
        /// matching total itself.
        /// </summary>
        private decimal _totalComercial;
        private decimal _totalDesconto;
        private decimal _totalFrete;
        private Nullable<decimal> _totalNotaInteira;
        private decimal _totalOutrasDespesas;
        private decimal _totalSeguro;
        private decimal _totalTributado;
        /// <summary>
        /// Three references to UF, each keyed by a different string field: codigoUFICMS for UF,
        /// importacaoDesemUF for UF1 and importacaoEncomUF for UF2, registered in the UF
        /// collections ItensNFE, ItensNFE1 and ItensNFE2 in that order.
        /// </summary>
        private EntityRef<UF> _uf;
        private EntityRef<UF> _uf1;
        private EntityRef<UF> _uf2;
        private string _ufProdAnp;
        private string _unidadeComercial;
        private string _unidadeTributada;
        private bool _usaICMS;
        private bool _usaII;
        private bool _usaIPI;
        private Nullable<decimal> _valorCOFINS;
        private Nullable<decimal> _valorCOFINSST;
        private Nullable<decimal> _valorCusto;
        private Nullable<decimal> _valorDeferidoICMS;
        private Nullable<decimal> _valorDesoneracaoICMS;
        private Nullable<decimal> _valorDevidoICMS;
        private Nullable<decimal> _valorICMS;
        private Nullable<decimal> _valorICMSST;
        private Nullable<decimal> _valorImportacao;
        private Nullable<decimal> _valorIPI;
        private Nullable<decimal> _valorIPIDevolvido;
        private Nullable<decimal> _valorISSQN;
        private Nullable<decimal> _valorOperacaoICMS;
        private Nullable<decimal> _valorPIS;
        private Nullable<decimal> _valorPISST;
        private decimal _valorUnitarioComercial;
        private decimal _valorUnitarioTributado;
        private Nullable<decimal> _vBCEfet;
        private Nullable<decimal> _vBCFCP;
        private Nullable<decimal> _vBCFCPST;
        private Nullable<decimal> _vBCFCPSTRet;
        private Nullable<decimal> _vBCUFDest;
        private Nullable<decimal> _vFCP;
        private Nullable<decimal> _vFCPST;
        private Nullable<decimal> _vFCPSTRet;
        private Nullable<decimal> _vFCPUFDest;
        private Nullable<decimal> _vICMSEfet;
        private Nullable<decimal> _vICMSUFDest;
        private Nullable<decimal> _vICMSUFRemet;
        private Nullable<decimal> _vTotTrib;
        
        /// <summary>
        /// Three-state flag; the lifted != in the setter treats null and false as different, so
        /// moving from null to false raises the change events, while assigning false over false
        /// returns at once.
        /// </summary>
        [DataMember()]
        public Nullable<bool> abateEstoque {
            get {
                return this._abateEstoque;
            }
            set {
                // The equality guard makes a repeated assignment of the stored value free of side
                // effects: no change events, no validation run, and no change recorded for this
                // member.
                if ((this._abateEstoque != value)) {
                    // Announced before the write so the base Entity can capture the value still
                    // held in the field as the original for change tracking; moving this call
                    // after the assignment would record the new value as the original.
                    this.RaiseDataMemberChanging("abateEstoque");
                    // Validation sees the incoming value before the field changes, so the
                    // attributes declared on the property are checked against what would be
                    // stored, not against the old value.
                    this.ValidateProperty("abateEstoque", value);
                    this._abateEstoque = value;
                    // Announced only after the write, so any listener that reads the property in
                    // response already sees the new value.
                    this.RaiseDataMemberChanged("abateEstoque");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so a new item starts at 0 and the value can never be cleared to null;
        /// assigning 0 to a new item is a no-op because the guard finds it equal.
        /// </summary>
        [DataMember()]
        public int acaoBalanco {
            get {
                return this._acaoBalanco;
            }
            set {
                if ((this._acaoBalanco != value)) {
                    this.RaiseDataMemberChanging("acaoBalanco");
                    this.ValidateProperty("acaoBalanco", value);
                    this._acaoBalanco = value;
                    this.RaiseDataMemberChanged("acaoBalanco");
                }
            }
        }
        
        /// <summary>
        /// Rates are compared with decimal equality, which ignores trailing zeros: with 18.0
        /// stored, assigning 18.00 compares equal and the setter returns without events, so the
        /// stored scale stays that of 18.0.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> aliquotaAplicadaCalculoCreditoICMS {
            get {
                return this._aliquotaAplicadaCalculoCreditoICMS;
            }
            set {
                if ((this._aliquotaAplicadaCalculoCreditoICMS != value)) {
                    this.RaiseDataMemberChanging("aliquotaAplicadaCalculoCreditoICMS");
                    this.ValidateProperty("aliquotaAplicadaCalculoCreditoICMS", value);
                    this._aliquotaAplicadaCalculoCreditoICMS = value;
                    this.RaiseDataMemberChanged("aliquotaAplicadaCalculoCreditoICMS");
                }
            }
        }
        
        /// <summary>
        /// No range attribute is declared, so any decimal, negatives included, passes validation
        /// here; null is also accepted and is a distinct state from 0.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> aliquotaCOFINS {
            get {
                return this._aliquotaCOFINS;
            }
            set {
                if ((this._aliquotaCOFINS != value)) {
                    this.RaiseDataMemberChanging("aliquotaCOFINS");
                    this.ValidateProperty("aliquotaCOFINS", value);
                    this._aliquotaCOFINS = value;
                    this.RaiseDataMemberChanged("aliquotaCOFINS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaCOFINSST {
            get {
                return this._aliquotaCOFINSST;
            }
            set {
                if ((this._aliquotaCOFINSST != value)) {
                    this.RaiseDataMemberChanging("aliquotaCOFINSST");
                    this.ValidateProperty("aliquotaCOFINSST", value);
                    this._aliquotaCOFINSST = value;
                    this.RaiseDataMemberChanged("aliquotaCOFINSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaICMS {
            get {
                return this._aliquotaICMS;
            }
            set {
                if ((this._aliquotaICMS != value)) {
                    this.RaiseDataMemberChanging("aliquotaICMS");
                    this.ValidateProperty("aliquotaICMS", value);
                    this._aliquotaICMS = value;
                    this.RaiseDataMemberChanged("aliquotaICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaICMSST {
            get {
                return this._aliquotaICMSST;
            }
            set {
                if ((this._aliquotaICMSST != value)) {
                    this.RaiseDataMemberChanging("aliquotaICMSST");
                    this.ValidateProperty("aliquotaICMSST", value);
                    this._aliquotaICMSST = value;
                    this.RaiseDataMemberChanged("aliquotaICMSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaIPI {
            get {
                return this._aliquotaIPI;
            }
            set {
                if ((this._aliquotaIPI != value)) {
                    this.RaiseDataMemberChanging("aliquotaIPI");
                    this.ValidateProperty("aliquotaIPI", value);
                    this._aliquotaIPI = value;
                    this.RaiseDataMemberChanged("aliquotaIPI");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaISSQN {
            get {
                return this._aliquotaISSQN;
            }
            set {
                if ((this._aliquotaISSQN != value)) {
                    this.RaiseDataMemberChanging("aliquotaISSQN");
                    this.ValidateProperty("aliquotaISSQN", value);
                    this._aliquotaISSQN = value;
                    this.RaiseDataMemberChanged("aliquotaISSQN");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaPIS {
            get {
                return this._aliquotaPIS;
            }
            set {
                if ((this._aliquotaPIS != value)) {
                    this.RaiseDataMemberChanging("aliquotaPIS");
                    this.ValidateProperty("aliquotaPIS", value);
                    this._aliquotaPIS = value;
                    this.RaiseDataMemberChanged("aliquotaPIS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaPISST {
            get {
                return this._aliquotaPISST;
            }
            set {
                if ((this._aliquotaPISST != value)) {
                    this.RaiseDataMemberChanging("aliquotaPISST");
                    this.ValidateProperty("aliquotaPISST", value);
                    this._aliquotaPISST = value;
                    this.RaiseDataMemberChanged("aliquotaPISST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaReaisIPI {
            get {
                return this._aliquotaReaisIPI;
            }
            set {
                if ((this._aliquotaReaisIPI != value)) {
                    this.RaiseDataMemberChanging("aliquotaReaisIPI");
                    this.ValidateProperty("aliquotaReaisIPI", value);
                    this._aliquotaReaisIPI = value;
                    this.RaiseDataMemberChanged("aliquotaReaisIPI");
                }
            }
        }
        
        /// <summary>
        /// The member name in the three string literals and the serialized data member name both
        /// equal the property name as spelled; renaming the property without the literals would
        /// report changes under a name that no longer exists, and renaming it at all changes the
        /// name it is serialized under.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> aliquotaReiasCOFINS {
            get {
                return this._aliquotaReiasCOFINS;
            }
            set {
                if ((this._aliquotaReiasCOFINS != value)) {
                    this.RaiseDataMemberChanging("aliquotaReiasCOFINS");
                    this.ValidateProperty("aliquotaReiasCOFINS", value);
                    this._aliquotaReiasCOFINS = value;
                    this.RaiseDataMemberChanged("aliquotaReiasCOFINS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaReiasCOFINSST {
            get {
                return this._aliquotaReiasCOFINSST;
            }
            set {
                if ((this._aliquotaReiasCOFINSST != value)) {
                    this.RaiseDataMemberChanging("aliquotaReiasCOFINSST");
                    this.ValidateProperty("aliquotaReiasCOFINSST", value);
                    this._aliquotaReiasCOFINSST = value;
                    this.RaiseDataMemberChanged("aliquotaReiasCOFINSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaReiasPIS {
            get {
                return this._aliquotaReiasPIS;
            }
            set {
                if ((this._aliquotaReiasPIS != value)) {
                    this.RaiseDataMemberChanging("aliquotaReiasPIS");
                    this.ValidateProperty("aliquotaReiasPIS", value);
                    this._aliquotaReiasPIS = value;
                    this.RaiseDataMemberChanged("aliquotaReiasPIS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> aliquotaReiasPISST {
            get {
                return this._aliquotaReiasPISST;
            }
            set {
                if ((this._aliquotaReiasPISST != value)) {
                    this.RaiseDataMemberChanging("aliquotaReiasPISST");
                    this.ValidateProperty("aliquotaReiasPISST", value);
                    this._aliquotaReiasPISST = value;
                    this.RaiseDataMemberChanged("aliquotaReiasPISST");
                }
            }
        }
        
        /// <summary>
        /// Null and 0 are different states: assigning 0 to a base that is null raises the change
        /// events, because the lifted != compares null with 0 as unequal.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> baseCalculoCOFINS {
            get {
                return this._baseCalculoCOFINS;
            }
            set {
                if ((this._baseCalculoCOFINS != value)) {
                    this.RaiseDataMemberChanging("baseCalculoCOFINS");
                    this.ValidateProperty("baseCalculoCOFINS", value);
                    this._baseCalculoCOFINS = value;
                    this.RaiseDataMemberChanged("baseCalculoCOFINS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoCOFINSST {
            get {
                return this._baseCalculoCOFINSST;
            }
            set {
                if ((this._baseCalculoCOFINSST != value)) {
                    this.RaiseDataMemberChanging("baseCalculoCOFINSST");
                    this.ValidateProperty("baseCalculoCOFINSST", value);
                    this._baseCalculoCOFINSST = value;
                    this.RaiseDataMemberChanged("baseCalculoCOFINSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoICMS {
            get {
                return this._baseCalculoICMS;
            }
            set {
                if ((this._baseCalculoICMS != value)) {
                    this.RaiseDataMemberChanging("baseCalculoICMS");
                    this.ValidateProperty("baseCalculoICMS", value);
                    this._baseCalculoICMS = value;
                    this.RaiseDataMemberChanged("baseCalculoICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoICMSRetidoAnteriormente {
            get {
                return this._baseCalculoICMSRetidoAnteriormente;
            }
            set {
                if ((this._baseCalculoICMSRetidoAnteriormente != value)) {
                    this.RaiseDataMemberChanging("baseCalculoICMSRetidoAnteriormente");
                    this.ValidateProperty("baseCalculoICMSRetidoAnteriormente", value);
                    this._baseCalculoICMSRetidoAnteriormente = value;
                    this.RaiseDataMemberChanged("baseCalculoICMSRetidoAnteriormente");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoICMSST {
            get {
                return this._baseCalculoICMSST;
            }
            set {
                if ((this._baseCalculoICMSST != value)) {
                    this.RaiseDataMemberChanging("baseCalculoICMSST");
                    this.ValidateProperty("baseCalculoICMSST", value);
                    this._baseCalculoICMSST = value;
                    this.RaiseDataMemberChanged("baseCalculoICMSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoICMSSTRetidoUFDestino {
            get {
                return this._baseCalculoICMSSTRetidoUFDestino;
            }
            set {
                if ((this._baseCalculoICMSSTRetidoUFDestino != value)) {
                    this.RaiseDataMemberChanging("baseCalculoICMSSTRetidoUFDestino");
                    this.ValidateProperty("baseCalculoICMSSTRetidoUFDestino", value);
                    this._baseCalculoICMSSTRetidoUFDestino = value;
                    this.RaiseDataMemberChanged("baseCalculoICMSSTRetidoUFDestino");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoICMSSTRetidoUFRemetente {
            get {
                return this._baseCalculoICMSSTRetidoUFRemetente;
            }
            set {
                if ((this._baseCalculoICMSSTRetidoUFRemetente != value)) {
                    this.RaiseDataMemberChanging("baseCalculoICMSSTRetidoUFRemetente");
                    this.ValidateProperty("baseCalculoICMSSTRetidoUFRemetente", value);
                    this._baseCalculoICMSSTRetidoUFRemetente = value;
                    this.RaiseDataMemberChanged("baseCalculoICMSSTRetidoUFRemetente");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; no code in this class sums this base from the other import values.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> baseCalculoImportacao {
            get {
                return this._baseCalculoImportacao;
            }
            set {
                if ((this._baseCalculoImportacao != value)) {
                    this.RaiseDataMemberChanging("baseCalculoImportacao");
                    this.ValidateProperty("baseCalculoImportacao", value);
                    this._baseCalculoImportacao = value;
                    this.RaiseDataMemberChanged("baseCalculoImportacao");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoIPI {
            get {
                return this._baseCalculoIPI;
            }
            set {
                if ((this._baseCalculoIPI != value)) {
                    this.RaiseDataMemberChanging("baseCalculoIPI");
                    this.ValidateProperty("baseCalculoIPI", value);
                    this._baseCalculoIPI = value;
                    this.RaiseDataMemberChanged("baseCalculoIPI");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoISSQN {
            get {
                return this._baseCalculoISSQN;
            }
            set {
                if ((this._baseCalculoISSQN != value)) {
                    this.RaiseDataMemberChanging("baseCalculoISSQN");
                    this.ValidateProperty("baseCalculoISSQN", value);
                    this._baseCalculoISSQN = value;
                    this.RaiseDataMemberChanged("baseCalculoISSQN");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoOperacaoPropriaICMS {
            get {
                return this._baseCalculoOperacaoPropriaICMS;
            }
            set {
                if ((this._baseCalculoOperacaoPropriaICMS != value)) {
                    this.RaiseDataMemberChanging("baseCalculoOperacaoPropriaICMS");
                    this.ValidateProperty("baseCalculoOperacaoPropriaICMS", value);
                    this._baseCalculoOperacaoPropriaICMS = value;
                    this.RaiseDataMemberChanged("baseCalculoOperacaoPropriaICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoPIS {
            get {
                return this._baseCalculoPIS;
            }
            set {
                if ((this._baseCalculoPIS != value)) {
                    this.RaiseDataMemberChanging("baseCalculoPIS");
                    this.ValidateProperty("baseCalculoPIS", value);
                    this._baseCalculoPIS = value;
                    this.RaiseDataMemberChanged("baseCalculoPIS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> baseCalculoPISST {
            get {
                return this._baseCalculoPISST;
            }
            set {
                if ((this._baseCalculoPISST != value)) {
                    this.RaiseDataMemberChanging("baseCalculoPISST");
                    this.ValidateProperty("baseCalculoPISST", value);
                    this._baseCalculoPISST = value;
                    this.RaiseDataMemberChanged("baseCalculoPISST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> calculoCreditoICMS {
            get {
                return this._calculoCreditoICMS;
            }
            set {
                if ((this._calculoCreditoICMS != value)) {
                    this.RaiseDataMemberChanging("calculoCreditoICMS");
                    this.ValidateProperty("calculoCreditoICMS", value);
                    this._calculoCreditoICMS = value;
                    this.RaiseDataMemberChanged("calculoCreditoICMS");
                }
            }
        }
        
        /// <summary>
        /// Length limit applies to the string as given: 20 characters pass and 21 fail; a null
        /// value passes, since StringLength does not check null.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string cBenef {
            get {
                return this._cBenef;
            }
            set {
                if ((this._cBenef != value)) {
                    this.RaiseDataMemberChanging("cBenef");
                    this.ValidateProperty("cBenef", value);
                    this._cBenef = value;
                    this.RaiseDataMemberChanged("cBenef");
                }
            }
        }
        
        /// <summary>
        /// Up to 10 characters; an empty string passes here because only a maximum length is
        /// declared and nothing is Required.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string cest {
            get {
                return this._cest;
            }
            set {
                if ((this._cest != value)) {
                    this.RaiseDataMemberChanging("cest");
                    this.ValidateProperty("cest", value);
                    this._cest = value;
                    this.RaiseDataMemberChanged("cest");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the CFOP whose codigoCFOP equals this item's codigoCFOP; the Association
        /// attribute marks this side as holding the foreign key, and XmlIgnore keeps the reference
        /// out of XML serialization.
        /// </summary>
        [Association("CFOP_ItensNFE", "codigoCFOP", "codigoCFOP", IsForeignKey=true)]
        [XmlIgnore()]
        public CFOP CFOP {
            get {
                // The EntityRef is bound to this item, the member name CFOP and FilterCFOP, which
                // it uses to pick the matching CFOP by key when no entity has been assigned
                // explicitly.
                if ((this._cfop == null)) {
                    this._cfop = new EntityRef<CFOP>(this, "CFOP", this.FilterCFOP);
                }
                // Returns whatever the EntityRef currently resolves, which is null when no loaded
                // CFOP matches the key.
                return this._cfop.Entity;
            }
            set {
                // Reading through the getter instead of the field also guarantees _cfop has been
                // created, which the later lines rely on when they use _cfop.Entity without a null
                // check.
                CFOP previous = this.CFOP;
                // Assigning the CFOP that is already current leaves the key, both collections and
                // the notifications untouched.
                if ((previous != value)) {
                    this.ValidateProperty("CFOP", value);
                    if ((previous != null)) {
                        // This end is cleared before the old CFOP's collection drops the item; if
                        // that removal assigns CFOP = null back into this setter, the getter
                        // already returns null and the guard ends the call.
                        this._cfop.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is copied through the codigoCFOP property rather than the field,
                        // so its own change tracking, RoundtripOriginal handling and Required and
                        // length checks run for the key too.
                        this.codigoCFOP = value.codigoCFOP;
                    }
                    else {
                        // default(string) is null, so removing the CFOP leaves codigoCFOP null
                        // while the property stays marked Required.
                        this.codigoCFOP = default(string);
                    }
                    // Stored after the key so that the key and the explicit reference agree by the
                    // time the new CFOP's collection sees this item.
                    this._cfop.Entity = value;
                    if ((value != null)) {
                        // If adding to the collection assigns CFOP back into this setter, the
                        // getter already returns the new value and the guard stops a second pass.
                        value.ItensNFE.Add(this);
                    }
                    // RaisePropertyChanged is used instead of the data member calls because the
                    // navigation is not a data member; the tracked change is carried by the
                    // codigoCFOP key set above.
                    this.RaisePropertyChanged("CFOP");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string classeEnquadramentoIPI {
            get {
                return this._classeEnquadramentoIPI;
            }
            set {
                if ((this._classeEnquadramentoIPI != value)) {
                    this.RaiseDataMemberChanging("classeEnquadramentoIPI");
                    this.ValidateProperty("classeEnquadramentoIPI", value);
                    this._classeEnquadramentoIPI = value;
                    this.RaiseDataMemberChanged("classeEnquadramentoIPI");
                }
            }
        }
        
        /// <summary>
        /// Property and serialized name is CNPJFab while the field is _cnpjFab; the string literals
        /// in the setter follow the property name, not the field.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string CNPJFab {
            get {
                return this._cnpjFab;
            }
            set {
                if ((this._cnpjFab != value)) {
                    this.RaiseDataMemberChanging("CNPJFab");
                    this.ValidateProperty("CNPJFab", value);
                    this._cnpjFab = value;
                    this.RaiseDataMemberChanged("CNPJFab");
                }
            }
        }
        
        /// <summary>
        /// Capped at 14 characters: a 14-character string passes, a 15-character one fails the
        /// length check.
        /// </summary>
        [DataMember()]
        [StringLength(14)]
        public string cnpjProdutorIPI {
            get {
                return this._cnpjProdutorIPI;
            }
            set {
                if ((this._cnpjProdutorIPI != value)) {
                    this.RaiseDataMemberChanging("cnpjProdutorIPI");
                    this.ValidateProperty("cnpjProdutorIPI", value);
                    this._cnpjProdutorIPI = value;
                    this.RaiseDataMemberChanged("cnpjProdutorIPI");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the CFOP navigation: Required, at most 4 characters, and sent back with
        /// its original value on update. FilterCFOP compares against it, so changing it directly
        /// changes which loaded CFOP matches; empty or whitespace-only strings fail Required.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(4)]
        public string codigoCFOP {
            get {
                return this._codigoCFOP;
            }
            set {
                if ((this._codigoCFOP != value)) {
                    this.RaiseDataMemberChanging("codigoCFOP");
                    this.ValidateProperty("codigoCFOP", value);
                    this._codigoCFOP = value;
                    this.RaiseDataMemberChanged("codigoCFOP");
                }
            }
        }
        
        /// <summary>
        /// Commercial and taxed codes are separate members with the same 20-character limit;
        /// neither setter copies into the other.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string codigoEANComercial {
            get {
                return this._codigoEANComercial;
            }
            set {
                if ((this._codigoEANComercial != value)) {
                    this.RaiseDataMemberChanging("codigoEANComercial");
                    this.ValidateProperty("codigoEANComercial", value);
                    this._codigoEANComercial = value;
                    this.RaiseDataMemberChanged("codigoEANComercial");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string codigoEANTributada {
            get {
                return this._codigoEANTributada;
            }
            set {
                if ((this._codigoEANTributada != value)) {
                    this.RaiseDataMemberChanging("codigoEANTributada");
                    this.ValidateProperty("codigoEANTributada", value);
                    this._codigoEANTributada = value;
                    this.RaiseDataMemberChanged("codigoEANTributada");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string codigoEnquadramentoLegalIPI {
            get {
                return this._codigoEnquadramentoLegalIPI;
            }
            set {
                if ((this._codigoEnquadramentoLegalIPI != value)) {
                    this.RaiseDataMemberChanging("codigoEnquadramentoLegalIPI");
                    this.ValidateProperty("codigoEnquadramentoLegalIPI", value);
                    this._codigoEnquadramentoLegalIPI = value;
                    this.RaiseDataMemberChanged("codigoEnquadramentoLegalIPI");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string codigoISSQN {
            get {
                return this._codigoISSQN;
            }
            set {
                if ((this._codigoISSQN != value)) {
                    this.RaiseDataMemberChanging("codigoISSQN");
                    this.ValidateProperty("codigoISSQN", value);
                    this._codigoISSQN = value;
                    this.RaiseDataMemberChanged("codigoISSQN");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FilterModalidadeBaseCalculoICMS and written by the
        /// ModalidadeBaseCalculoICMS setter, which sets it back to null when that navigation is
        /// cleared.
        /// </summary>
        [DataMember()]
        public Nullable<int> codigoModalidadeBaseCalculoICMS {
            get {
                return this._codigoModalidadeBaseCalculoICMS;
            }
            set {
                if ((this._codigoModalidadeBaseCalculoICMS != value)) {
                    this.RaiseDataMemberChanging("codigoModalidadeBaseCalculoICMS");
                    this.ValidateProperty("codigoModalidadeBaseCalculoICMS", value);
                    this._codigoModalidadeBaseCalculoICMS = value;
                    this.RaiseDataMemberChanged("codigoModalidadeBaseCalculoICMS");
                }
            }
        }
        
        /// <summary>
        /// Despite pointing at the same related type, this key backs ModalidadeBaseCalculoICMS1,
        /// and is matched against the related entity's codigoModalidadeBaseCalculoICMS, not a field
        /// with the ICMSST suffix.
        /// </summary>
        [DataMember()]
        public Nullable<int> codigoModalidadeBaseCalculoICMSST {
            get {
                return this._codigoModalidadeBaseCalculoICMSST;
            }
            set {
                if ((this._codigoModalidadeBaseCalculoICMSST != value)) {
                    this.RaiseDataMemberChanging("codigoModalidadeBaseCalculoICMSST");
                    this.ValidateProperty("codigoModalidadeBaseCalculoICMSST", value);
                    this._codigoModalidadeBaseCalculoICMSST = value;
                    this.RaiseDataMemberChanged("codigoModalidadeBaseCalculoICMSST");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for MotivoDesoneracaoICMS; the related side names its key
        /// codigoMotivoDesoneracao, so the two names differ by their suffix.
        /// </summary>
        [DataMember()]
        public Nullable<int> codigoMotivoDesoneracaoICMS {
            get {
                return this._codigoMotivoDesoneracaoICMS;
            }
            set {
                if ((this._codigoMotivoDesoneracaoICMS != value)) {
                    this.RaiseDataMemberChanging("codigoMotivoDesoneracaoICMS");
                    this.ValidateProperty("codigoMotivoDesoneracaoICMS", value);
                    this._codigoMotivoDesoneracaoICMS = value;
                    this.RaiseDataMemberChanged("codigoMotivoDesoneracaoICMS");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for Municipios: at most 7 characters and sent back with its original value
        /// on update; FilterMunicipios compares it ordinally, so a value with a trailing space does
        /// not match a 7-character code.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(7)]
        public string codigoMunicipio {
            get {
                return this._codigoMunicipio;
            }
            set {
                if ((this._codigoMunicipio != value)) {
                    this.RaiseDataMemberChanging("codigoMunicipio");
                    this.ValidateProperty("codigoMunicipio", value);
                    this._codigoMunicipio = value;
                    this.RaiseDataMemberChanged("codigoMunicipio");
                }
            }
        }
        
        /// <summary>
        /// Second municipality key, matched against Municipios.codigoMunicipio by FilterMunicipios1
        /// and written by the Municipios1 setter; it shares the 7-character limit of
        /// codigoMunicipio.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(7)]
        public string codigoMunicipioISSQN {
            get {
                return this._codigoMunicipioISSQN;
            }
            set {
                if ((this._codigoMunicipioISSQN != value)) {
                    this.RaiseDataMemberChanging("codigoMunicipioISSQN");
                    this.ValidateProperty("codigoMunicipioISSQN", value);
                    this._codigoMunicipioISSQN = value;
                    this.RaiseDataMemberChanged("codigoMunicipioISSQN");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for NCM, at most 8 characters, sent back with its original value on update
        /// and written by the NCM setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(8)]
        public string codigoNCM {
            get {
                return this._codigoNCM;
            }
            set {
                if ((this._codigoNCM != value)) {
                    this.RaiseDataMemberChanging("codigoNCM");
                    this.ValidateProperty("codigoNCM", value);
                    this._codigoNCM = value;
                    this.RaiseDataMemberChanged("codigoNCM");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 60 characters; null, an empty string and a whitespace-only string
        /// all fail Required, while 60 characters pass and 61 fail the length check.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(60)]
        public string codigoProduto {
            get {
                return this._codigoProduto;
            }
            set {
                if ((this._codigoProduto != value)) {
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for RegimeTributarioProd; the navigation setter stores null here when
        /// cleared, and FilterRegimeTributarioProd compares the related key against it.
        /// </summary>
        [DataMember()]
        public Nullable<int> codigoRegimeTributarioProd {
            get {
                return this._codigoRegimeTributarioProd;
            }
            set {
                if ((this._codigoRegimeTributarioProd != value)) {
                    this.RaiseDataMemberChanging("codigoRegimeTributarioProd");
                    this.ValidateProperty("codigoRegimeTributarioProd", value);
                    this._codigoRegimeTributarioProd = value;
                    this.RaiseDataMemberChanged("codigoRegimeTributarioProd");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string codigoSeloControle {
            get {
                return this._codigoSeloControle;
            }
            set {
                if ((this._codigoSeloControle != value)) {
                    this.RaiseDataMemberChanging("codigoSeloControle");
                    this.ValidateProperty("codigoSeloControle", value);
                    this._codigoSeloControle = value;
                    this.RaiseDataMemberChanged("codigoSeloControle");
                }
            }
        }
        
        /// <summary>
        /// Nullable foreign key for ServicosISSQN, sent back with its original value on update;
        /// while it is null, FilterServicosISSQN matches no service whose code has a value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> codigoServicosISSQN {
            get {
                return this._codigoServicosISSQN;
            }
            set {
                if ((this._codigoServicosISSQN != value)) {
                    this.RaiseDataMemberChanging("codigoServicosISSQN");
                    this.ValidateProperty("codigoServicosISSQN", value);
                    this._codigoServicosISSQN = value;
                    this.RaiseDataMemberChanged("codigoServicosISSQN");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable key for SituacaoTributariaCOFINS; clearing that navigation writes 0 here,
        /// so 0 and no selection cannot be told apart through this member.
        /// </summary>
        [DataMember()]
        public int codigoSituacaoTributariaCOFINS {
            get {
                return this._codigoSituacaoTributariaCOFINS;
            }
            set {
                if ((this._codigoSituacaoTributariaCOFINS != value)) {
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaCOFINS");
                    this.ValidateProperty("codigoSituacaoTributariaCOFINS", value);
                    this._codigoSituacaoTributariaCOFINS = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaCOFINS");
                }
            }
        }
        
        /// <summary>
        /// String key for SituacaoTributariaICMS, at most 8 characters; the ordinal comparison in
        /// its filter is case-sensitive.
        /// </summary>
        [DataMember()]
        [StringLength(8)]
        public string codigoSituacaoTributariaICMS {
            get {
                return this._codigoSituacaoTributariaICMS;
            }
            set {
                if ((this._codigoSituacaoTributariaICMS != value)) {
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaICMS");
                    this.ValidateProperty("codigoSituacaoTributariaICMS", value);
                    this._codigoSituacaoTributariaICMS = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaICMS");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable key for SituacaoTributariaPIS, defaulting to 0 on a new item and reset to 0
        /// when that navigation is cleared.
        /// </summary>
        [DataMember()]
        public int codigoSituacaoTributariaPIS {
            get {
                return this._codigoSituacaoTributariaPIS;
            }
            set {
                if ((this._codigoSituacaoTributariaPIS != value)) {
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaPIS");
                    this.ValidateProperty("codigoSituacaoTributariaPIS", value);
                    this._codigoSituacaoTributariaPIS = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaPIS");
                }
            }
        }
        
        /// <summary>
        /// Key for TributacaoISSQN, at most 3 characters; it is written by that navigation's setter
        /// and read by FilterTributacaoISSQN.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string codigoTributacaoISSQN {
            get {
                return this._codigoTributacaoISSQN;
            }
            set {
                if ((this._codigoTributacaoISSQN != value)) {
                    this.RaiseDataMemberChanging("codigoTributacaoISSQN");
                    this.ValidateProperty("codigoTributacaoISSQN", value);
                    this._codigoTributacaoISSQN = value;
                    this.RaiseDataMemberChanged("codigoTributacaoISSQN");
                }
            }
        }
        
        /// <summary>
        /// Key for the UF navigation, at most 2 characters and sent back with its original value on
        /// update; a one-letter or empty string passes the length check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string codigoUFICMS {
            get {
                return this._codigoUFICMS;
            }
            set {
                if ((this._codigoUFICMS != value)) {
                    this.RaiseDataMemberChanging("codigoUFICMS");
                    this.ValidateProperty("codigoUFICMS", value);
                    this._codigoUFICMS = value;
                    this.RaiseDataMemberChanged("codigoUFICMS");
                }
            }
        }
        
        /// <summary>
        /// Free text up to 100 characters with no association in this class.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string codProdAnp {
            get {
                return this._codProdAnp;
            }
            set {
                if ((this._codProdAnp != value)) {
                    this.RaiseDataMemberChanging("codProdAnp");
                    this.ValidateProperty("codProdAnp", value);
                    this._codProdAnp = value;
                    this.RaiseDataMemberChanged("codProdAnp");
                }
            }
        }
        
        /// <summary>
        /// Plain flag; no code in this class checks or requires the fuel-related string members
        /// when it is set.
        /// </summary>
        [DataMember()]
        public bool combustivel {
            get {
                return this._combustivel;
            }
            set {
                if ((this._combustivel != value)) {
                    this.RaiseDataMemberChanging("combustivel");
                    this.ValidateProperty("combustivel", value);
                    this._combustivel = value;
                    this.RaiseDataMemberChanged("combustivel");
                }
            }
        }
        
        /// <summary>
        /// Stored flag only; no code in this class copies commercial quantity, unit or price into
        /// the taxed members when it is true.
        /// </summary>
        [DataMember()]
        public bool comercialIgualTributado {
            get {
                return this._comercialIgualTributado;
            }
            set {
                if ((this._comercialIgualTributado != value)) {
                    this.RaiseDataMemberChanging("comercialIgualTributado");
                    this.ValidateProperty("comercialIgualTributado", value);
                    this._comercialIgualTributado = value;
                    this.RaiseDataMemberChanged("comercialIgualTributado");
                }
            }
        }
        
        [DataMember()]
        public decimal comissao {
            get {
                return this._comissao;
            }
            set {
                if ((this._comissao != value)) {
                    this.RaiseDataMemberChanging("comissao");
                    this.ValidateProperty("comissao", value);
                    this._comissao = value;
                    this.RaiseDataMemberChanged("comissao");
                }
            }
        }
        
        /// <summary>
        /// Stored flag only; no code in this class reads it when totals are assigned.
        /// </summary>
        [DataMember()]
        public bool contabilizarTotal {
            get {
                return this._contabilizarTotal;
            }
            set {
                if ((this._contabilizarTotal != value)) {
                    this.RaiseDataMemberChanging("contabilizarTotal");
                    this.ValidateProperty("contabilizarTotal", value);
                    this._contabilizarTotal = value;
                    this.RaiseDataMemberChanged("contabilizarTotal");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> creditoPodeAproveitadoICMS {
            get {
                return this._creditoPodeAproveitadoICMS;
            }
            set {
                if ((this._creditoPodeAproveitadoICMS != value)) {
                    this.RaiseDataMemberChanging("creditoPodeAproveitadoICMS");
                    this.ValidateProperty("creditoPodeAproveitadoICMS", value);
                    this._creditoPodeAproveitadoICMS = value;
                    this.RaiseDataMemberChanged("creditoPodeAproveitadoICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> deducaoISSQN {
            get {
                return this._deducaoISSQN;
            }
            set {
                if ((this._deducaoISSQN != value)) {
                    this.RaiseDataMemberChanging("deducaoISSQN");
                    this.ValidateProperty("deducaoISSQN", value);
                    this._deducaoISSQN = value;
                    this.RaiseDataMemberChanged("deducaoISSQN");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> descCondISSQN {
            get {
                return this._descCondISSQN;
            }
            set {
                if ((this._descCondISSQN != value)) {
                    this.RaiseDataMemberChanging("descCondISSQN");
                    this.ValidateProperty("descCondISSQN", value);
                    this._descCondISSQN = value;
                    this.RaiseDataMemberChanged("descCondISSQN");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> descIncondISSQN {
            get {
                return this._descIncondISSQN;
            }
            set {
                if ((this._descIncondISSQN != value)) {
                    this.RaiseDataMemberChanging("descIncondISSQN");
                    this.ValidateProperty("descIncondISSQN", value);
                    this._descIncondISSQN = value;
                    this.RaiseDataMemberChanged("descIncondISSQN");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string descProdAnp {
            get {
                return this._descProdAnp;
            }
            set {
                if ((this._descProdAnp != value)) {
                    this.RaiseDataMemberChanging("descProdAnp");
                    this.ValidateProperty("descProdAnp", value);
                    this._descProdAnp = value;
                    this.RaiseDataMemberChanged("descProdAnp");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 120 characters; like codigoProduto, an empty or whitespace-only
        /// string fails Required.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(120)]
        public string descricaoProduto {
            get {
                return this._descricaoProduto;
            }
            set {
                if ((this._descricaoProduto != value)) {
                    this.RaiseDataMemberChanging("descricaoProduto");
                    this.ValidateProperty("descricaoProduto", value);
                    this._descricaoProduto = value;
                    this.RaiseDataMemberChanged("descricaoProduto");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> despesasAduaneirasImportacao {
            get {
                return this._despesasAduaneirasImportacao;
            }
            set {
                if ((this._despesasAduaneirasImportacao != value)) {
                    this.RaiseDataMemberChanging("despesasAduaneirasImportacao");
                    this.ValidateProperty("despesasAduaneirasImportacao", value);
                    this._despesasAduaneirasImportacao = value;
                    this.RaiseDataMemberChanged("despesasAduaneirasImportacao");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the device keyed by idDevices, stored in that device's ItensNFE
        /// collection; the same detach, copy key, attach sequence as CFOP applies.
        /// </summary>
        [Association("Devices_ItensNFE", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices {
            get {
                if ((this._devices == null)) {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set {
                // Read through the getter so that _devices exists before it is dereferenced below.
                Devices previous = this.Devices;
                if ((previous != value)) {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null)) {
                        this._devices.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copied through the idDevices property so the key change is tracked and
                        // validated in its own right.
                        this.idDevices = value.idDevices;
                    }
                    else {
                        // default(Nullable<int>) is null, so removing the device leaves no key at
                        // all rather than 0.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        /// <summary>
        /// At most 3 characters; no association uses this member.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string EXTIPI {
            get {
                return this._extipi;
            }
            set {
                if ((this._extipi != value)) {
                    this.RaiseDataMemberChanging("EXTIPI");
                    this.ValidateProperty("EXTIPI", value);
                    this._extipi = value;
                    this.RaiseDataMemberChanged("EXTIPI");
                }
            }
        }
        
        /// <summary>
        /// Plain flag; nothing in this class blocks later changes to other members while it is
        /// true.
        /// </summary>
        [DataMember()]
        public bool finalizado {
            get {
                return this._finalizado;
            }
            set {
                if ((this._finalizado != value)) {
                    this.RaiseDataMemberChanging("finalizado");
                    this.ValidateProperty("finalizado", value);
                    this._finalizado = value;
                    this.RaiseDataMemberChanged("finalizado");
                }
            }
        }
        
        /// <summary>
        /// Retained amounts are stored independently; no code here derives them from their matching
        /// bases.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> ICMSRetidoAnteriormente {
            get {
                return this._icmsRetidoAnteriormente;
            }
            set {
                if ((this._icmsRetidoAnteriormente != value)) {
                    this.RaiseDataMemberChanging("ICMSRetidoAnteriormente");
                    this.ValidateProperty("ICMSRetidoAnteriormente", value);
                    this._icmsRetidoAnteriormente = value;
                    this.RaiseDataMemberChanged("ICMSRetidoAnteriormente");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> ICMSSTRetidoUFDestino {
            get {
                return this._icmsstRetidoUFDestino;
            }
            set {
                if ((this._icmsstRetidoUFDestino != value)) {
                    this.RaiseDataMemberChanging("ICMSSTRetidoUFDestino");
                    this.ValidateProperty("ICMSSTRetidoUFDestino", value);
                    this._icmsstRetidoUFDestino = value;
                    this.RaiseDataMemberChanged("ICMSSTRetidoUFDestino");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> ICMSSTRetidoUFRemetente {
            get {
                return this._icmsstRetidoUFRemetente;
            }
            set {
                if ((this._icmsstRetidoUFRemetente != value)) {
                    this.RaiseDataMemberChanging("ICMSSTRetidoUFRemetente");
                    this.ValidateProperty("ICMSSTRetidoUFRemetente", value);
                    this._icmsstRetidoUFRemetente = value;
                    this.RaiseDataMemberChanged("ICMSSTRetidoUFRemetente");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for Devices, sent back with its original value on update; setting it
        /// directly changes which loaded device FilterDevices matches without going through the
        /// Devices setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDevices {
            get {
                return this._idDevices;
            }
            set {
                if ((this._idDevices != value)) {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for ExigibilidadeISSQN, written by that navigation's setter and compared in
        /// FilterExigibilidadeISSQN.
        /// </summary>
        [DataMember()]
        public Nullable<int> idExigibilidadeISSQN {
            get {
                return this._idExigibilidadeISSQN;
            }
            set {
                if ((this._idExigibilidadeISSQN != value)) {
                    this.RaiseDataMemberChanging("idExigibilidadeISSQN");
                    this.ValidateProperty("idExigibilidadeISSQN", value);
                    this._idExigibilidadeISSQN = value;
                    this.RaiseDataMemberChanged("idExigibilidadeISSQN");
                }
            }
        }
        
        /// <summary>
        /// Plain nullable key with no association in this class; nothing here resolves it to an
        /// entity.
        /// </summary>
        [DataMember()]
        public Nullable<int> idFornecedorProd {
            get {
                return this._idFornecedorProd;
            }
            set {
                if ((this._idFornecedorProd != value)) {
                    this.RaiseDataMemberChanging("idFornecedorProd");
                    this.ValidateProperty("idFornecedorProd", value);
                    this._idFornecedorProd = value;
                    this.RaiseDataMemberChanged("idFornecedorProd");
                }
            }
        }
        
        /// <summary>
        /// Identity key: generated by the database on insert, marked as the entity key, and sent
        /// back with its original value on update; a freshly constructed item holds 0 until a value
        /// is assigned.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensNFE {
            get {
                return this._idItensNFE;
            }
            set {
                if ((this._idItensNFE != value)) {
                    this.RaiseDataMemberChanging("idItensNFE");
                    this.ValidateProperty("idItensNFE", value);
                    this._idItensNFE = value;
                    this.RaiseDataMemberChanged("idItensNFE");
                }
            }
        }
        
        /// <summary>
        /// Key of the owning NFE, sent back with its original value on update; an item whose idNFE
        /// is still 0 matches any loaded NFE whose idNFE is also 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idNFE {
            get {
                return this._idNFE;
            }
            set {
                if ((this._idNFE != value)) {
                    this.RaiseDataMemberChanging("idNFE");
                    this.ValidateProperty("idNFE", value);
                    this._idNFE = value;
                    this.RaiseDataMemberChanged("idNFE");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for OrigemICMS, reset to null when that navigation is cleared.
        /// </summary>
        [DataMember()]
        public Nullable<int> idOrigemICMS {
            get {
                return this._idOrigemICMS;
            }
            set {
                if ((this._idOrigemICMS != value)) {
                    this.RaiseDataMemberChanging("idOrigemICMS");
                    this.ValidateProperty("idOrigemICMS", value);
                    this._idOrigemICMS = value;
                    this.RaiseDataMemberChanged("idOrigemICMS");
                }
            }
        }
        
        /// <summary>
        /// Nullable key with no association in this class, so nothing here loads or checks the
        /// entity it refers to.
        /// </summary>
        [DataMember()]
        public Nullable<int> idProdutos {
            get {
                return this._idProdutos;
            }
            set {
                if ((this._idProdutos != value)) {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for SituacaoTributariaIPI, set and cleared through that navigation's
        /// setter.
        /// </summary>
        [DataMember()]
        public Nullable<int> idSituacaoTributariaIPI {
            get {
                return this._idSituacaoTributariaIPI;
            }
            set {
                if ((this._idSituacaoTributariaIPI != value)) {
                    this.RaiseDataMemberChanging("idSituacaoTributariaIPI");
                    this.ValidateProperty("idSituacaoTributariaIPI", value);
                    this._idSituacaoTributariaIPI = value;
                    this.RaiseDataMemberChanged("idSituacaoTributariaIPI");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for SituacoesItens, sent back with its original value on update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idSituacoesItens {
            get {
                return this._idSituacoesItens;
            }
            set {
                if ((this._idSituacoesItens != value)) {
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for TipoImportacao, sent back with its original value on update and written
        /// by that navigation's setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idTipoImportacao {
            get {
                return this._idTipoImportacao;
            }
            set {
                if ((this._idTipoImportacao != value)) {
                    this.RaiseDataMemberChanging("idTipoImportacao");
                    this.ValidateProperty("idTipoImportacao", value);
                    this._idTipoImportacao = value;
                    this.RaiseDataMemberChanged("idTipoImportacao");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for TipoProduto; FilterTipoProduto matches no product type with a value
        /// while this is null.
        /// </summary>
        [DataMember()]
        public Nullable<int> idTipoProduto {
            get {
                return this._idTipoProduto;
            }
            set {
                if ((this._idTipoProduto != value)) {
                    this.RaiseDataMemberChanging("idTipoProduto");
                    this.ValidateProperty("idTipoProduto", value);
                    this._idTipoProduto = value;
                    this.RaiseDataMemberChanged("idTipoProduto");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for TransporteInternacional, reset to null when that navigation is cleared.
        /// </summary>
        [DataMember()]
        public Nullable<int> idTransporteInternacional {
            get {
                return this._idTransporteInternacional;
            }
            set {
                if ((this._idTransporteInternacional != value)) {
                    this.RaiseDataMemberChanging("idTransporteInternacional");
                    this.ValidateProperty("idTransporteInternacional", value);
                    this._idTransporteInternacional = value;
                    this.RaiseDataMemberChanged("idTransporteInternacional");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> importacaoAdicaoItem {
            get {
                return this._importacaoAdicaoItem;
            }
            set {
                if ((this._importacaoAdicaoItem != value)) {
                    this.RaiseDataMemberChanging("importacaoAdicaoItem");
                    this.ValidateProperty("importacaoAdicaoItem", value);
                    this._importacaoAdicaoItem = value;
                    this.RaiseDataMemberChanged("importacaoAdicaoItem");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string importacaoCodFab {
            get {
                return this._importacaoCodFab;
            }
            set {
                if ((this._importacaoCodFab != value)) {
                    this.RaiseDataMemberChanging("importacaoCodFab");
                    this.ValidateProperty("importacaoCodFab", value);
                    this._importacaoCodFab = value;
                    this.RaiseDataMemberChanged("importacaoCodFab");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string importacaoCodigoExportador {
            get {
                return this._importacaoCodigoExportador;
            }
            set {
                if ((this._importacaoCodigoExportador != value)) {
                    this.RaiseDataMemberChanging("importacaoCodigoExportador");
                    this.ValidateProperty("importacaoCodigoExportador", value);
                    this._importacaoCodigoExportador = value;
                    this.RaiseDataMemberChanged("importacaoCodigoExportador");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so assigning the same instant
        /// with a different Kind counts as no change and the stored Kind is kept.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> importacaoDataEncom {
            get {
                return this._importacaoDataEncom;
            }
            set {
                if ((this._importacaoDataEncom != value)) {
                    this.RaiseDataMemberChanging("importacaoDataEncom");
                    this.ValidateProperty("importacaoDataEncom", value);
                    this._importacaoDataEncom = value;
                    this.RaiseDataMemberChanged("importacaoDataEncom");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> importacaoDataRegistro {
            get {
                return this._importacaoDataRegistro;
            }
            set {
                if ((this._importacaoDataRegistro != value)) {
                    this.RaiseDataMemberChanging("importacaoDataRegistro");
                    this.ValidateProperty("importacaoDataRegistro", value);
                    this._importacaoDataRegistro = value;
                    this.RaiseDataMemberChanged("importacaoDataRegistro");
                }
            }
        }
        
        /// <summary>
        /// Stored amount only; no code here subtracts it from any import value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> importacaoDesconto {
            get {
                return this._importacaoDesconto;
            }
            set {
                if ((this._importacaoDesconto != value)) {
                    this.RaiseDataMemberChanging("importacaoDesconto");
                    this.ValidateProperty("importacaoDesconto", value);
                    this._importacaoDesconto = value;
                    this.RaiseDataMemberChanged("importacaoDesconto");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string importacaoDesemLocal {
            get {
                return this._importacaoDesemLocal;
            }
            set {
                if ((this._importacaoDesemLocal != value)) {
                    this.RaiseDataMemberChanging("importacaoDesemLocal");
                    this.ValidateProperty("importacaoDesemLocal", value);
                    this._importacaoDesemLocal = value;
                    this.RaiseDataMemberChanged("importacaoDesemLocal");
                }
            }
        }
        
        /// <summary>
        /// Key for the UF1 navigation, at most 2 characters and sent back with its original value
        /// on update; the UF1 setter writes the related UF's codigoUF here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string importacaoDesemUF {
            get {
                return this._importacaoDesemUF;
            }
            set {
                if ((this._importacaoDesemUF != value)) {
                    this.RaiseDataMemberChanging("importacaoDesemUF");
                    this.ValidateProperty("importacaoDesemUF", value);
                    this._importacaoDesemUF = value;
                    this.RaiseDataMemberChanged("importacaoDesemUF");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> importacaoDrawback {
            get {
                return this._importacaoDrawback;
            }
            set {
                if ((this._importacaoDrawback != value)) {
                    this.RaiseDataMemberChanging("importacaoDrawback");
                    this.ValidateProperty("importacaoDrawback", value);
                    this._importacaoDrawback = value;
                    this.RaiseDataMemberChanged("importacaoDrawback");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string importacaoEncomenCNPJ {
            get {
                return this._importacaoEncomenCNPJ;
            }
            set {
                if ((this._importacaoEncomenCNPJ != value)) {
                    this.RaiseDataMemberChanging("importacaoEncomenCNPJ");
                    this.ValidateProperty("importacaoEncomenCNPJ", value);
                    this._importacaoEncomenCNPJ = value;
                    this.RaiseDataMemberChanged("importacaoEncomenCNPJ");
                }
            }
        }
        
        /// <summary>
        /// Key for the UF2 navigation, at most 2 characters; the UF2 setter writes it and FilterUF2
        /// reads it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2)]
        public string importacaoEncomUF {
            get {
                return this._importacaoEncomUF;
            }
            set {
                if ((this._importacaoEncomUF != value)) {
                    this.RaiseDataMemberChanging("importacaoEncomUF");
                    this.ValidateProperty("importacaoEncomUF", value);
                    this._importacaoEncomUF = value;
                    this.RaiseDataMemberChanged("importacaoEncomUF");
                }
            }
        }
        
        /// <summary>
        /// At most 12 characters; the underscores are part of the member name and its serialized
        /// name.
        /// </summary>
        [DataMember()]
        [StringLength(12)]
        public string importacaoNumeroDI_DSI_DA_DRI {
            get {
                return this._importacaoNumeroDI_DSI_DA_DRI;
            }
            set {
                if ((this._importacaoNumeroDI_DSI_DA_DRI != value)) {
                    this.RaiseDataMemberChanging("importacaoNumeroDI_DSI_DA_DRI");
                    this.ValidateProperty("importacaoNumeroDI_DSI_DA_DRI", value);
                    this._importacaoNumeroDI_DSI_DA_DRI = value;
                    this.RaiseDataMemberChanged("importacaoNumeroDI_DSI_DA_DRI");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> importacaoValorAFRMM {
            get {
                return this._importacaoValorAFRMM;
            }
            set {
                if ((this._importacaoValorAFRMM != value)) {
                    this.RaiseDataMemberChanging("importacaoValorAFRMM");
                    this.ValidateProperty("importacaoValorAFRMM", value);
                    this._importacaoValorAFRMM = value;
                    this.RaiseDataMemberChanged("importacaoValorAFRMM");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> impostoIBPT {
            get {
                return this._impostoIBPT;
            }
            set {
                if ((this._impostoIBPT != value)) {
                    this.RaiseDataMemberChanging("impostoIBPT");
                    this.ValidateProperty("impostoIBPT", value);
                    this._impostoIBPT = value;
                    this.RaiseDataMemberChanged("impostoIBPT");
                }
            }
        }
        
        /// <summary>
        /// Single character at most; any one character passes, since no allowed set is declared.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string indEscala {
            get {
                return this._indEscala;
            }
            set {
                if ((this._indEscala != value)) {
                    this.RaiseDataMemberChanging("indEscala");
                    this.ValidateProperty("indEscala", value);
                    this._indEscala = value;
                    this.RaiseDataMemberChanged("indEscala");
                }
            }
        }
        
        [DataMember()]
        public Nullable<bool> indIncentivoISSQN {
            get {
                return this._indIncentivoISSQN;
            }
            set {
                if ((this._indIncentivoISSQN != value)) {
                    this.RaiseDataMemberChanging("indIncentivoISSQN");
                    this.ValidateProperty("indIncentivoISSQN", value);
                    this._indIncentivoISSQN = value;
                    this.RaiseDataMemberChanged("indIncentivoISSQN");
                }
            }
        }
        
        /// <summary>
        /// No length attribute, so any length passes client-side validation here.
        /// </summary>
        [DataMember()]
        public string informacoesAdicionais {
            get {
                return this._informacoesAdicionais;
            }
            set {
                if ((this._informacoesAdicionais != value)) {
                    this.RaiseDataMemberChanging("informacoesAdicionais");
                    this.ValidateProperty("informacoesAdicionais", value);
                    this._informacoesAdicionais = value;
                    this.RaiseDataMemberChanged("informacoesAdicionais");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> iofImportacao {
            get {
                return this._iofImportacao;
            }
            set {
                if ((this._iofImportacao != value)) {
                    this.RaiseDataMemberChanging("iofImportacao");
                    this.ValidateProperty("iofImportacao", value);
                    this._iofImportacao = value;
                    this.RaiseDataMemberChanged("iofImportacao");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable position value, 0 on a new item; no code here keeps it unique among the
        /// items of one NFE.
        /// </summary>
        [DataMember()]
        public int item {
            get {
                return this._item;
            }
            set {
                if ((this._item != value)) {
                    this.RaiseDataMemberChanging("item");
                    this.ValidateProperty("item", value);
                    this._item = value;
                    this.RaiseDataMemberChanged("item");
                }
            }
        }
        
        /// <summary>
        /// Non-key end of the self-association, which uses idItensNFE on both ends. Setting it
        /// makes the other item's ItensNFE2 point back here: assigning b to a.ItensNFE1 stores b,
        /// then sets b.ItensNFE2 = a, whose setter stores a and sets a.ItensNFE1 = b, which finds b
        /// already current and stops.
        /// </summary>
        [Association("ItensNFE_ItensNFE", "idItensNFE", "idItensNFE")]
        [XmlIgnore()]
        public ItensNFE ItensNFE1 {
            get {
                if ((this._itensNFE1 == null)) {
                    this._itensNFE1 = new EntityRef<ItensNFE>(this, "ItensNFE1", this.FilterItensNFE1);
                }
                return this._itensNFE1.Entity;
            }
            set {
                ItensNFE previous = this.ItensNFE1;
                if ((previous != value)) {
                    this.ValidateProperty("ItensNFE1", value);
                    // The old partner is detached from this end first, then its reverse reference
                    // is cleared, which re-enters this setter only to find the current value
                    // already null.
                    if ((previous != null)) {
                        this._itensNFE1.Entity = null;
                        previous.ItensNFE2 = null;
                    }
                    // Stored before the reverse assignment so that the re-entrant call from the
                    // other item sees this value and ends the recursion.
                    this._itensNFE1.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE2 = this;
                    }
                    this.RaisePropertyChanged("ItensNFE1");
                }
            }
        }
        
        /// <summary>
        /// Key-holding end of the same self-association; it mirrors ItensNFE1, clearing the old
        /// partner's ItensNFE1 and pointing the new partner's ItensNFE1 at this item.
        /// </summary>
        [Association("ItensNFE_ItensNFE", "idItensNFE", "idItensNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public ItensNFE ItensNFE2 {
            get {
                if ((this._itensNFE2 == null)) {
                    this._itensNFE2 = new EntityRef<ItensNFE>(this, "ItensNFE2", this.FilterItensNFE2);
                }
                return this._itensNFE2.Entity;
            }
            set {
                ItensNFE previous = this.ItensNFE2;
                if ((previous != value)) {
                    this.ValidateProperty("ItensNFE2", value);
                    if ((previous != null)) {
                        this._itensNFE2.Entity = null;
                        previous.ItensNFE1 = null;
                    }
                    if ((value != null)) {
                        this.idItensNFE = value.idItensNFE;
                    }
                    else {
                        this.idItensNFE = default(int);
                    }
                    // Stored before calling back into the partner, for the same recursion-ending
                    // reason as in ItensNFE1.
                    this._itensNFE2.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE1 = this;
                    }
                    this.RaisePropertyChanged("ItensNFE2");
                }
            }
        }
        
        /// <summary>
        /// Children whose idItensNFE equals this item's key. The collection is built with
        /// FilterItensNFESeriais to select loaded children and with attach and detach callbacks
        /// that run when a child is added or removed, so each child's ItensNFE reference follows
        /// its membership.
        /// </summary>
        [Association("ItensNFE_ItensNFESeriais", "idItensNFE", "idItensNFE")]
        [XmlIgnore()]
        public EntityCollection<ItensNFESeriais> ItensNFESeriais {
            get {
                if ((this._itensNFESeriais == null)) {
                    this._itensNFESeriais = new EntityCollection<ItensNFESeriais>(this, "ItensNFESeriais", this.FilterItensNFESeriais, this.AttachItensNFESeriais, this.DetachItensNFESeriais);
                }
                return this._itensNFESeriais;
            }
        }
        
        /// <summary>
        /// Stored margin only; no code here applies it to a base.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> margemValorAdicionadoICMSST {
            get {
                return this._margemValorAdicionadoICMSST;
            }
            set {
                if ((this._margemValorAdicionadoICMSST != value)) {
                    this.RaiseDataMemberChanging("margemValorAdicionadoICMSST");
                    this.ValidateProperty("margemValorAdicionadoICMSST", value);
                    this._margemValorAdicionadoICMSST = value;
                    this.RaiseDataMemberChanged("margemValorAdicionadoICMSST");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the municipality matched by codigoMunicipio, registered in its ItensNFE
        /// collection.
        /// </summary>
        [Association("Municipios_ItensNFE", "codigoMunicipio", "codigoMunicipio", IsForeignKey=true)]
        [XmlIgnore()]
        public Municipios Municipios {
            get {
                if ((this._municipios == null)) {
                    this._municipios = new EntityRef<Municipios>(this, "Municipios", this.FilterMunicipios);
                }
                return this._municipios.Entity;
            }
            set {
                Municipios previous = this.Municipios;
                if ((previous != value)) {
                    this.ValidateProperty("Municipios", value);
                    if ((previous != null)) {
                        this._municipios.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoMunicipio = value.codigoMunicipio;
                    }
                    else {
                        this.codigoMunicipio = default(string);
                    }
                    this._municipios.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios");
                }
            }
        }
        
        /// <summary>
        /// Second navigation to Municipios, keyed by codigoMunicipioISSQN against the
        /// municipality's codigoMunicipio and registered in ItensNFE1, so one municipality can hold
        /// the same item in both collections.
        /// </summary>
        [Association("Municipios_ItensNFE1", "codigoMunicipioISSQN", "codigoMunicipio", IsForeignKey=true)]
        [XmlIgnore()]
        public Municipios Municipios1 {
            get {
                if ((this._municipios1 == null)) {
                    this._municipios1 = new EntityRef<Municipios>(this, "Municipios1", this.FilterMunicipios1);
                }
                return this._municipios1.Entity;
            }
            set {
                Municipios previous = this.Municipios1;
                if ((previous != value)) {
                    this.ValidateProperty("Municipios1", value);
                    if ((previous != null)) {
                        this._municipios1.Entity = null;
                        // Removes from ItensNFE1, not ItensNFE, since this association uses the
                        // municipality's second collection.
                        previous.ItensNFE1.Remove(this);
                    }
                    if ((value != null)) {
                        // The related key is codigoMunicipio even though this item stores it in
                        // codigoMunicipioISSQN.
                        this.codigoMunicipioISSQN = value.codigoMunicipio;
                    }
                    else {
                        this.codigoMunicipioISSQN = default(string);
                    }
                    this._municipios1.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE1.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios1");
                }
            }
        }
        
        /// <summary>
        /// Stored flag; no code in this class reads it before assigning any base.
        /// </summary>
        [DataMember()]
        public bool naoAtualizarBC {
            get {
                return this._naoAtualizarBC;
            }
            set {
                if ((this._naoAtualizarBC != value)) {
                    this.RaiseDataMemberChanging("naoAtualizarBC");
                    this.ValidateProperty("naoAtualizarBC", value);
                    this._naoAtualizarBC = value;
                    this.RaiseDataMemberChanged("naoAtualizarBC");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the NCM matched by codigoNCM; clearing it sets codigoNCM to null.
        /// </summary>
        [Association("NCM_ItensNFE", "codigoNCM", "codigoNCM", IsForeignKey=true)]
        [XmlIgnore()]
        public NCM NCM {
            get {
                if ((this._ncm == null)) {
                    this._ncm = new EntityRef<NCM>(this, "NCM", this.FilterNCM);
                }
                return this._ncm.Entity;
            }
            set {
                NCM previous = this.NCM;
                if ((previous != value)) {
                    this.ValidateProperty("NCM", value);
                    if ((previous != null)) {
                        this._ncm.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoNCM = value.codigoNCM;
                    }
                    else {
                        this.codigoNCM = default(string);
                    }
                    this._ncm.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("NCM");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string nFCI {
            get {
                return this._nFCI;
            }
            set {
                if ((this._nFCI != value)) {
                    this.RaiseDataMemberChanging("nFCI");
                    this.ValidateProperty("nFCI", value);
                    this._nFCI = value;
                    this.RaiseDataMemberChanged("nFCI");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the owning NFE, registered in that NFE's ItensNFE collection; it follows
        /// the same detach, copy key, attach order as the other associations.
        /// </summary>
        [Association("NFE_ItensNFE", "idNFE", "idNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public NFE NFE {
            get {
                if ((this._nfe == null)) {
                    this._nfe = new EntityRef<NFE>(this, "NFE", this.FilterNFE);
                }
                return this._nfe.Entity;
            }
            set {
                NFE previous = this.NFE;
                if ((previous != value)) {
                    this.ValidateProperty("NFE", value);
                    if ((previous != null)) {
                        this._nfe.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // Copied through idNFE so the key change is tracked and validated like any
                        // other member.
                        this.idNFE = value.idNFE;
                    }
                    else {
                        // default(int) is 0, so a detached item holds idNFE 0 rather than no
                        // value.
                        this.idNFE = default(int);
                    }
                    this._nfe.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("NFE");
                }
            }
        }
        
        /// <summary>
        /// Stored position only; no association in this class uses it.
        /// </summary>
        [DataMember()]
        public Nullable<int> numeroItemPedCompra {
            get {
                return this._numeroItemPedCompra;
            }
            set {
                if ((this._numeroItemPedCompra != value)) {
                    this.RaiseDataMemberChanging("numeroItemPedCompra");
                    this.ValidateProperty("numeroItemPedCompra", value);
                    this._numeroItemPedCompra = value;
                    this.RaiseDataMemberChanged("numeroItemPedCompra");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string numProcISSQN {
            get {
                return this._numProcISSQN;
            }
            set {
                if ((this._numProcISSQN != value)) {
                    this.RaiseDataMemberChanging("numProcISSQN");
                    this.ValidateProperty("numProcISSQN", value);
                    this._numProcISSQN = value;
                    this.RaiseDataMemberChanged("numProcISSQN");
                }
            }
        }
        
        [DataMember()]
        [StringLength(100)]
        public string nve {
            get {
                return this._nve;
            }
            set {
                if ((this._nve != value)) {
                    this.RaiseDataMemberChanging("nve");
                    this.ValidateProperty("nve", value);
                    this._nve = value;
                    this.RaiseDataMemberChanged("nve");
                }
            }
        }
        
        [DataMember()]
        public int origemCadastro {
            get {
                return this._origemCadastro;
            }
            set {
                if ((this._origemCadastro != value)) {
                    this.RaiseDataMemberChanging("origemCadastro");
                    this.ValidateProperty("origemCadastro", value);
                    this._origemCadastro = value;
                    this.RaiseDataMemberChanged("origemCadastro");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> outroISSQN {
            get {
                return this._outroISSQN;
            }
            set {
                if ((this._outroISSQN != value)) {
                    this.RaiseDataMemberChanging("outroISSQN");
                    this.ValidateProperty("outroISSQN", value);
                    this._outroISSQN = value;
                    this.RaiseDataMemberChanged("outroISSQN");
                }
            }
        }
        
        /// <summary>
        /// At most 15 characters; stored text only.
        /// </summary>
        [DataMember()]
        [StringLength(15)]
        public string pedCompra {
            get {
                return this._pedCompra;
            }
            set {
                if ((this._pedCompra != value)) {
                    this.RaiseDataMemberChanging("pedCompra");
                    this.ValidateProperty("pedCompra", value);
                    this._pedCompra = value;
                    this.RaiseDataMemberChanged("pedCompra");
                }
            }
        }
        
        /// <summary>
        /// Percentages and their matching amounts are separate members; no code in this class
        /// computes one from the other.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> pFCP {
            get {
                return this._pFCP;
            }
            set {
                if ((this._pFCP != value)) {
                    this.RaiseDataMemberChanging("pFCP");
                    this.ValidateProperty("pFCP", value);
                    this._pFCP = value;
                    this.RaiseDataMemberChanged("pFCP");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pFCPST {
            get {
                return this._pFCPST;
            }
            set {
                if ((this._pFCPST != value)) {
                    this.RaiseDataMemberChanging("pFCPST");
                    this.ValidateProperty("pFCPST", value);
                    this._pFCPST = value;
                    this.RaiseDataMemberChanged("pFCPST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pFCPSTRet {
            get {
                return this._pFCPSTRet;
            }
            set {
                if ((this._pFCPSTRet != value)) {
                    this.RaiseDataMemberChanging("pFCPSTRet");
                    this.ValidateProperty("pFCPSTRet", value);
                    this._pFCPSTRet = value;
                    this.RaiseDataMemberChanged("pFCPSTRet");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pFCPUFDest {
            get {
                return this._pFCPUFDest;
            }
            set {
                if ((this._pFCPUFDest != value)) {
                    this.RaiseDataMemberChanging("pFCPUFDest");
                    this.ValidateProperty("pFCPUFDest", value);
                    this._pFCPUFDest = value;
                    this.RaiseDataMemberChanged("pFCPUFDest");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pICMSEfet {
            get {
                return this._pICMSEfet;
            }
            set {
                if ((this._pICMSEfet != value)) {
                    this.RaiseDataMemberChanging("pICMSEfet");
                    this.ValidateProperty("pICMSEfet", value);
                    this._pICMSEfet = value;
                    this.RaiseDataMemberChanged("pICMSEfet");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pICMSInter {
            get {
                return this._pICMSInter;
            }
            set {
                if ((this._pICMSInter != value)) {
                    this.RaiseDataMemberChanging("pICMSInter");
                    this.ValidateProperty("pICMSInter", value);
                    this._pICMSInter = value;
                    this.RaiseDataMemberChanged("pICMSInter");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pICMSInterPart {
            get {
                return this._pICMSInterPart;
            }
            set {
                if ((this._pICMSInterPart != value)) {
                    this.RaiseDataMemberChanging("pICMSInterPart");
                    this.ValidateProperty("pICMSInterPart", value);
                    this._pICMSInterPart = value;
                    this.RaiseDataMemberChanged("pICMSInterPart");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pICMSUFDest {
            get {
                return this._pICMSUFDest;
            }
            set {
                if ((this._pICMSUFDest != value)) {
                    this.RaiseDataMemberChanging("pICMSUFDest");
                    this.ValidateProperty("pICMSUFDest", value);
                    this._pICMSUFDest = value;
                    this.RaiseDataMemberChanged("pICMSUFDest");
                }
            }
        }
        
        /// <summary>
        /// Stored value only; no code here applies it to quantities or amounts.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> porcentoDevolvido {
            get {
                return this._porcentoDevolvido;
            }
            set {
                if ((this._porcentoDevolvido != value)) {
                    this.RaiseDataMemberChanging("porcentoDevolvido");
                    this.ValidateProperty("porcentoDevolvido", value);
                    this._porcentoDevolvido = value;
                    this.RaiseDataMemberChanged("porcentoDevolvido");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pRedBCEfet {
            get {
                return this._pRedBCEfet;
            }
            set {
                if ((this._pRedBCEfet != value)) {
                    this.RaiseDataMemberChanging("pRedBCEfet");
                    this.ValidateProperty("pRedBCEfet", value);
                    this._pRedBCEfet = value;
                    this.RaiseDataMemberChanged("pRedBCEfet");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> pST {
            get {
                return this._pST;
            }
            set {
                if ((this._pST != value)) {
                    this.RaiseDataMemberChanging("pST");
                    this.ValidateProperty("pST", value);
                    this._pST = value;
                    this.RaiseDataMemberChanged("pST");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable quantity starting at 0; assigning 1.0 over a stored 1.00 is treated as no
        /// change because decimal equality ignores trailing zeros.
        /// </summary>
        [DataMember()]
        public decimal quantidadeComercial {
            get {
                return this._quantidadeComercial;
            }
            set {
                if ((this._quantidadeComercial != value)) {
                    this.RaiseDataMemberChanging("quantidadeComercial");
                    this.ValidateProperty("quantidadeComercial", value);
                    this._quantidadeComercial = value;
                    this.RaiseDataMemberChanged("quantidadeComercial");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> quantidadeSeloControle {
            get {
                return this._quantidadeSeloControle;
            }
            set {
                if ((this._quantidadeSeloControle != value)) {
                    this.RaiseDataMemberChanging("quantidadeSeloControle");
                    this.ValidateProperty("quantidadeSeloControle", value);
                    this._quantidadeSeloControle = value;
                    this.RaiseDataMemberChanged("quantidadeSeloControle");
                }
            }
        }
        
        /// <summary>
        /// Independent of quantidadeComercial; nothing here copies or converts between the two
        /// quantities.
        /// </summary>
        [DataMember()]
        public decimal quantidadeTributada {
            get {
                return this._quantidadeTributada;
            }
            set {
                if ((this._quantidadeTributada != value)) {
                    this.RaiseDataMemberChanging("quantidadeTributada");
                    this.ValidateProperty("quantidadeTributada", value);
                    this._quantidadeTributada = value;
                    this.RaiseDataMemberChanged("quantidadeTributada");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> quantidadeVendidaCOFINS {
            get {
                return this._quantidadeVendidaCOFINS;
            }
            set {
                if ((this._quantidadeVendidaCOFINS != value)) {
                    this.RaiseDataMemberChanging("quantidadeVendidaCOFINS");
                    this.ValidateProperty("quantidadeVendidaCOFINS", value);
                    this._quantidadeVendidaCOFINS = value;
                    this.RaiseDataMemberChanged("quantidadeVendidaCOFINS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> quantidadeVendidaCOFINSST {
            get {
                return this._quantidadeVendidaCOFINSST;
            }
            set {
                if ((this._quantidadeVendidaCOFINSST != value)) {
                    this.RaiseDataMemberChanging("quantidadeVendidaCOFINSST");
                    this.ValidateProperty("quantidadeVendidaCOFINSST", value);
                    this._quantidadeVendidaCOFINSST = value;
                    this.RaiseDataMemberChanged("quantidadeVendidaCOFINSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> quantidadeVendidaIPI {
            get {
                return this._quantidadeVendidaIPI;
            }
            set {
                if ((this._quantidadeVendidaIPI != value)) {
                    this.RaiseDataMemberChanging("quantidadeVendidaIPI");
                    this.ValidateProperty("quantidadeVendidaIPI", value);
                    this._quantidadeVendidaIPI = value;
                    this.RaiseDataMemberChanged("quantidadeVendidaIPI");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> quantidadeVendidaPIS {
            get {
                return this._quantidadeVendidaPIS;
            }
            set {
                if ((this._quantidadeVendidaPIS != value)) {
                    this.RaiseDataMemberChanging("quantidadeVendidaPIS");
                    this.ValidateProperty("quantidadeVendidaPIS", value);
                    this._quantidadeVendidaPIS = value;
                    this.RaiseDataMemberChanged("quantidadeVendidaPIS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> quantidadeVendidaPISST {
            get {
                return this._quantidadeVendidaPISST;
            }
            set {
                if ((this._quantidadeVendidaPISST != value)) {
                    this.RaiseDataMemberChanging("quantidadeVendidaPISST");
                    this.ValidateProperty("quantidadeVendidaPISST", value);
                    this._quantidadeVendidaPISST = value;
                    this.RaiseDataMemberChanged("quantidadeVendidaPISST");
                }
            }
        }
        
        /// <summary>
        /// Traceability strings carry no length attribute, so any length passes here, and no date
        /// or number format is checked for any of them.
        /// </summary>
        [DataMember()]
        public string rastroCAgreg {
            get {
                return this._rastroCAgreg;
            }
            set {
                if ((this._rastroCAgreg != value)) {
                    this.RaiseDataMemberChanging("rastroCAgreg");
                    this.ValidateProperty("rastroCAgreg", value);
                    this._rastroCAgreg = value;
                    this.RaiseDataMemberChanged("rastroCAgreg");
                }
            }
        }
        
        [DataMember()]
        public string rastroDFab {
            get {
                return this._rastroDFab;
            }
            set {
                if ((this._rastroDFab != value)) {
                    this.RaiseDataMemberChanging("rastroDFab");
                    this.ValidateProperty("rastroDFab", value);
                    this._rastroDFab = value;
                    this.RaiseDataMemberChanged("rastroDFab");
                }
            }
        }
        
        [DataMember()]
        public string rastroDVal {
            get {
                return this._rastroDVal;
            }
            set {
                if ((this._rastroDVal != value)) {
                    this.RaiseDataMemberChanging("rastroDVal");
                    this.ValidateProperty("rastroDVal", value);
                    this._rastroDVal = value;
                    this.RaiseDataMemberChanged("rastroDVal");
                }
            }
        }
        
        [DataMember()]
        public string rastroNLote {
            get {
                return this._rastroNLote;
            }
            set {
                if ((this._rastroNLote != value)) {
                    this.RaiseDataMemberChanging("rastroNLote");
                    this.ValidateProperty("rastroNLote", value);
                    this._rastroNLote = value;
                    this.RaiseDataMemberChanged("rastroNLote");
                }
            }
        }
        
        [DataMember()]
        public string rastroQLote {
            get {
                return this._rastroQLote;
            }
            set {
                if ((this._rastroQLote != value)) {
                    this.RaiseDataMemberChanging("rastroQLote");
                    this.ValidateProperty("rastroQLote", value);
                    this._rastroQLote = value;
                    this.RaiseDataMemberChanged("rastroQLote");
                }
            }
        }
        
        /// <summary>
        /// Stored reduction only; no code in this class applies it to the base members.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> reducaoBaseCalcICMS {
            get {
                return this._reducaoBaseCalcICMS;
            }
            set {
                if ((this._reducaoBaseCalcICMS != value)) {
                    this.RaiseDataMemberChanging("reducaoBaseCalcICMS");
                    this.ValidateProperty("reducaoBaseCalcICMS", value);
                    this._reducaoBaseCalcICMS = value;
                    this.RaiseDataMemberChanged("reducaoBaseCalcICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> reducaoBaseCalcICMSST {
            get {
                return this._reducaoBaseCalcICMSST;
            }
            set {
                if ((this._reducaoBaseCalcICMSST != value)) {
                    this.RaiseDataMemberChanging("reducaoBaseCalcICMSST");
                    this.ValidateProperty("reducaoBaseCalcICMSST", value);
                    this._reducaoBaseCalcICMSST = value;
                    this.RaiseDataMemberChanged("reducaoBaseCalcICMSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> retencaoISSQN {
            get {
                return this._retencaoISSQN;
            }
            set {
                if ((this._retencaoISSQN != value)) {
                    this.RaiseDataMemberChanging("retencaoISSQN");
                    this.ValidateProperty("retencaoISSQN", value);
                    this._retencaoISSQN = value;
                    this.RaiseDataMemberChanged("retencaoISSQN");
                }
            }
        }
        
        /// <summary>
        /// Navigation to ServicosISSQN matched by codigoServicosISSQN; clearing it stores null in
        /// that key.
        /// </summary>
        [Association("ServicosISSQN_ItensNFE", "codigoServicosISSQN", "codigoServicosISSQN", IsForeignKey=true)]
        [XmlIgnore()]
        public ServicosISSQN ServicosISSQN {
            get {
                if ((this._servicosISSQN == null)) {
                    this._servicosISSQN = new EntityRef<ServicosISSQN>(this, "ServicosISSQN", this.FilterServicosISSQN);
                }
                return this._servicosISSQN.Entity;
            }
            set {
                ServicosISSQN previous = this.ServicosISSQN;
                if ((previous != value)) {
                    this.ValidateProperty("ServicosISSQN", value);
                    if ((previous != null)) {
                        this._servicosISSQN.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoServicosISSQN = value.codigoServicosISSQN;
                    }
                    else {
                        this.codigoServicosISSQN = default(Nullable<int>);
                    }
                    this._servicosISSQN.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("ServicosISSQN");
                }
            }
        }
        
        /// <summary>
        /// Navigation to SituacoesItens matched by idSituacoesItens; clearing it stores null in
        /// that key.
        /// </summary>
        [Association("SituacoesItens_ItensNFE", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesItens SituacoesItens {
            get {
                if ((this._situacoesItens == null)) {
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set {
                SituacoesItens previous = this.SituacoesItens;
                if ((previous != value)) {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previous != null)) {
                        this._situacoesItens.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else {
                        this.idSituacoesItens = default(Nullable<int>);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable selector starting at 0, unlike the nullable ST and IPI selectors, so it
        /// always holds some value.
        /// </summary>
        [DataMember()]
        public int tipoCalculoCOFINS {
            get {
                return this._tipoCalculoCOFINS;
            }
            set {
                if ((this._tipoCalculoCOFINS != value)) {
                    this.RaiseDataMemberChanging("tipoCalculoCOFINS");
                    this.ValidateProperty("tipoCalculoCOFINS", value);
                    this._tipoCalculoCOFINS = value;
                    this.RaiseDataMemberChanged("tipoCalculoCOFINS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tipoCalculoCOFINSST {
            get {
                return this._tipoCalculoCOFINSST;
            }
            set {
                if ((this._tipoCalculoCOFINSST != value)) {
                    this.RaiseDataMemberChanging("tipoCalculoCOFINSST");
                    this.ValidateProperty("tipoCalculoCOFINSST", value);
                    this._tipoCalculoCOFINSST = value;
                    this.RaiseDataMemberChanged("tipoCalculoCOFINSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tipoCalculoIPI {
            get {
                return this._tipoCalculoIPI;
            }
            set {
                if ((this._tipoCalculoIPI != value)) {
                    this.RaiseDataMemberChanging("tipoCalculoIPI");
                    this.ValidateProperty("tipoCalculoIPI", value);
                    this._tipoCalculoIPI = value;
                    this.RaiseDataMemberChanged("tipoCalculoIPI");
                }
            }
        }
        
        [DataMember()]
        public int tipoCalculoPIS {
            get {
                return this._tipoCalculoPIS;
            }
            set {
                if ((this._tipoCalculoPIS != value)) {
                    this.RaiseDataMemberChanging("tipoCalculoPIS");
                    this.ValidateProperty("tipoCalculoPIS", value);
                    this._tipoCalculoPIS = value;
                    this.RaiseDataMemberChanged("tipoCalculoPIS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> tipoCalculoPISST {
            get {
                return this._tipoCalculoPISST;
            }
            set {
                if ((this._tipoCalculoPISST != value)) {
                    this.RaiseDataMemberChanging("tipoCalculoPISST");
                    this.ValidateProperty("tipoCalculoPISST", value);
                    this._tipoCalculoPISST = value;
                    this.RaiseDataMemberChanged("tipoCalculoPISST");
                }
            }
        }
        
        /// <summary>
        /// Stored as assigned; with quantidadeComercial 2 and valorUnitarioComercial 5, this still
        /// holds whatever was last set, not 10, unless a caller assigns it.
        /// </summary>
        [DataMember()]
        public decimal totalComercial {
            get {
                return this._totalComercial;
            }
            set {
                if ((this._totalComercial != value)) {
                    this.RaiseDataMemberChanging("totalComercial");
                    this.ValidateProperty("totalComercial", value);
                    this._totalComercial = value;
                    this.RaiseDataMemberChanged("totalComercial");
                }
            }
        }
        
        [DataMember()]
        public decimal totalDesconto {
            get {
                return this._totalDesconto;
            }
            set {
                if ((this._totalDesconto != value)) {
                    this.RaiseDataMemberChanging("totalDesconto");
                    this.ValidateProperty("totalDesconto", value);
                    this._totalDesconto = value;
                    this.RaiseDataMemberChanged("totalDesconto");
                }
            }
        }
        
        [DataMember()]
        public decimal totalFrete {
            get {
                return this._totalFrete;
            }
            set {
                if ((this._totalFrete != value)) {
                    this.RaiseDataMemberChanging("totalFrete");
                    this.ValidateProperty("totalFrete", value);
                    this._totalFrete = value;
                    this.RaiseDataMemberChanged("totalFrete");
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike the other totals, so null and 0 are separate states.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> totalNotaInteira {
            get {
                return this._totalNotaInteira;
            }
            set {
                if ((this._totalNotaInteira != value)) {
                    this.RaiseDataMemberChanging("totalNotaInteira");
                    this.ValidateProperty("totalNotaInteira", value);
                    this._totalNotaInteira = value;
                    this.RaiseDataMemberChanged("totalNotaInteira");
                }
            }
        }
        
        [DataMember()]
        public decimal totalOutrasDespesas {
            get {
                return this._totalOutrasDespesas;
            }
            set {
                if ((this._totalOutrasDespesas != value)) {
                    this.RaiseDataMemberChanging("totalOutrasDespesas");
                    this.ValidateProperty("totalOutrasDespesas", value);
                    this._totalOutrasDespesas = value;
                    this.RaiseDataMemberChanged("totalOutrasDespesas");
                }
            }
        }
        
        [DataMember()]
        public decimal totalSeguro {
            get {
                return this._totalSeguro;
            }
            set {
                if ((this._totalSeguro != value)) {
                    this.RaiseDataMemberChanging("totalSeguro");
                    this.ValidateProperty("totalSeguro", value);
                    this._totalSeguro = value;
                    this.RaiseDataMemberChanged("totalSeguro");
                }
            }
        }
        
        [DataMember()]
        public decimal totalTributado {
            get {
                return this._totalTributado;
            }
            set {
                if ((this._totalTributado != value)) {
                    this.RaiseDataMemberChanging("totalTributado");
                    this.ValidateProperty("totalTributado", value);
                    this._totalTributado = value;
                    this.RaiseDataMemberChanged("totalTributado");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the UF matched by codigoUFICMS against the related codigoUF, registered in
        /// that UF's ItensNFE collection.
        /// </summary>
        [Association("UF_ItensNFE", "codigoUFICMS", "codigoUF", IsForeignKey=true)]
        [XmlIgnore()]
        public UF UF {
            get {
                if ((this._uf == null)) {
                    this._uf = new EntityRef<UF>(this, "UF", this.FilterUF);
                }
                return this._uf.Entity;
            }
            set {
                UF previous = this.UF;
                if ((previous != value)) {
                    this.ValidateProperty("UF", value);
                    if ((previous != null)) {
                        this._uf.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoUFICMS = value.codigoUF;
                    }
                    else {
                        this.codigoUFICMS = default(string);
                    }
                    this._uf.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        /// <summary>
        /// Navigation to a UF matched by importacaoDesemUF, registered in the UF's ItensNFE1
        /// collection.
        /// </summary>
        [Association("UF_ItensNFE1", "importacaoDesemUF", "codigoUF", IsForeignKey=true)]
        [XmlIgnore()]
        public UF UF1 {
            get {
                if ((this._uf1 == null)) {
                    this._uf1 = new EntityRef<UF>(this, "UF1", this.FilterUF1);
                }
                return this._uf1.Entity;
            }
            set {
                UF previous = this.UF1;
                if ((previous != value)) {
                    this.ValidateProperty("UF1", value);
                    if ((previous != null)) {
                        this._uf1.Entity = null;
                        // Uses ItensNFE1 on the UF side; mixing it with ItensNFE or ItensNFE2
                        // would leave this item in the wrong collection of the old UF.
                        previous.ItensNFE1.Remove(this);
                    }
                    if ((value != null)) {
                        this.importacaoDesemUF = value.codigoUF;
                    }
                    else {
                        this.importacaoDesemUF = default(string);
                    }
                    this._uf1.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE1.Add(this);
                    }
                    this.RaisePropertyChanged("UF1");
                }
            }
        }
        
        /// <summary>
        /// Navigation to a UF matched by importacaoEncomUF, registered in the UF's ItensNFE2
        /// collection.
        /// </summary>
        [Association("UF_ItensNFE2", "importacaoEncomUF", "codigoUF", IsForeignKey=true)]
        [XmlIgnore()]
        public UF UF2 {
            get {
                if ((this._uf2 == null)) {
                    this._uf2 = new EntityRef<UF>(this, "UF2", this.FilterUF2);
                }
                return this._uf2.Entity;
            }
            set {
                UF previous = this.UF2;
                if ((previous != value)) {
                    this.ValidateProperty("UF2", value);
                    if ((previous != null)) {
                        this._uf2.Entity = null;
                        previous.ItensNFE2.Remove(this);
                    }
                    if ((value != null)) {
                        this.importacaoEncomUF = value.codigoUF;
                    }
                    else {
                        this.importacaoEncomUF = default(string);
                    }
                    this._uf2.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE2.Add(this);
                    }
                    this.RaisePropertyChanged("UF2");
                }
            }
        }
        
        /// <summary>
        /// Two-character state text with no association in this class, unlike the three keys that
        /// back UF, UF1 and UF2.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string ufProdAnp {
            get {
                return this._ufProdAnp;
            }
            set {
                if ((this._ufProdAnp != value)) {
                    this.RaiseDataMemberChanging("ufProdAnp");
                    this.ValidateProperty("ufProdAnp", value);
                    this._ufProdAnp = value;
                    this.RaiseDataMemberChanged("ufProdAnp");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 6 characters; an empty or whitespace-only unit fails Required.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(6)]
        public string unidadeComercial {
            get {
                return this._unidadeComercial;
            }
            set {
                if ((this._unidadeComercial != value)) {
                    this.RaiseDataMemberChanging("unidadeComercial");
                    this.ValidateProperty("unidadeComercial", value);
                    this._unidadeComercial = value;
                    this.RaiseDataMemberChanged("unidadeComercial");
                }
            }
        }
        
        /// <summary>
        /// Same rules as unidadeComercial, checked separately; nothing copies one unit into the
        /// other.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(6)]
        public string unidadeTributada {
            get {
                return this._unidadeTributada;
            }
            set {
                if ((this._unidadeTributada != value)) {
                    this.RaiseDataMemberChanging("unidadeTributada");
                    this.ValidateProperty("unidadeTributada", value);
                    this._unidadeTributada = value;
                    this.RaiseDataMemberChanged("unidadeTributada");
                }
            }
        }
        
        /// <summary>
        /// Stored flag; no code in this class clears or checks the related amounts when it is
        /// false.
        /// </summary>
        [DataMember()]
        public bool usaICMS {
            get {
                return this._usaICMS;
            }
            set {
                if ((this._usaICMS != value)) {
                    this.RaiseDataMemberChanging("usaICMS");
                    this.ValidateProperty("usaICMS", value);
                    this._usaICMS = value;
                    this.RaiseDataMemberChanged("usaICMS");
                }
            }
        }
        
        [DataMember()]
        public bool usaII {
            get {
                return this._usaII;
            }
            set {
                if ((this._usaII != value)) {
                    this.RaiseDataMemberChanging("usaII");
                    this.ValidateProperty("usaII", value);
                    this._usaII = value;
                    this.RaiseDataMemberChanged("usaII");
                }
            }
        }
        
        [DataMember()]
        public bool usaIPI {
            get {
                return this._usaIPI;
            }
            set {
                if ((this._usaIPI != value)) {
                    this.RaiseDataMemberChanging("usaIPI");
                    this.ValidateProperty("usaIPI", value);
                    this._usaIPI = value;
                    this.RaiseDataMemberChanged("usaIPI");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorCOFINS {
            get {
                return this._valorCOFINS;
            }
            set {
                if ((this._valorCOFINS != value)) {
                    this.RaiseDataMemberChanging("valorCOFINS");
                    this.ValidateProperty("valorCOFINS", value);
                    this._valorCOFINS = value;
                    this.RaiseDataMemberChanged("valorCOFINS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorCOFINSST {
            get {
                return this._valorCOFINSST;
            }
            set {
                if ((this._valorCOFINSST != value)) {
                    this.RaiseDataMemberChanging("valorCOFINSST");
                    this.ValidateProperty("valorCOFINSST", value);
                    this._valorCOFINSST = value;
                    this.RaiseDataMemberChanged("valorCOFINSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorCusto {
            get {
                return this._valorCusto;
            }
            set {
                if ((this._valorCusto != value)) {
                    this.RaiseDataMemberChanging("valorCusto");
                    this.ValidateProperty("valorCusto", value);
                    this._valorCusto = value;
                    this.RaiseDataMemberChanged("valorCusto");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorDeferidoICMS {
            get {
                return this._valorDeferidoICMS;
            }
            set {
                if ((this._valorDeferidoICMS != value)) {
                    this.RaiseDataMemberChanging("valorDeferidoICMS");
                    this.ValidateProperty("valorDeferidoICMS", value);
                    this._valorDeferidoICMS = value;
                    this.RaiseDataMemberChanged("valorDeferidoICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorDesoneracaoICMS {
            get {
                return this._valorDesoneracaoICMS;
            }
            set {
                if ((this._valorDesoneracaoICMS != value)) {
                    this.RaiseDataMemberChanging("valorDesoneracaoICMS");
                    this.ValidateProperty("valorDesoneracaoICMS", value);
                    this._valorDesoneracaoICMS = value;
                    this.RaiseDataMemberChanged("valorDesoneracaoICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorDevidoICMS {
            get {
                return this._valorDevidoICMS;
            }
            set {
                if ((this._valorDevidoICMS != value)) {
                    this.RaiseDataMemberChanging("valorDevidoICMS");
                    this.ValidateProperty("valorDevidoICMS", value);
                    this._valorDevidoICMS = value;
                    this.RaiseDataMemberChanged("valorDevidoICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorICMS {
            get {
                return this._valorICMS;
            }
            set {
                if ((this._valorICMS != value)) {
                    this.RaiseDataMemberChanging("valorICMS");
                    this.ValidateProperty("valorICMS", value);
                    this._valorICMS = value;
                    this.RaiseDataMemberChanged("valorICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorICMSST {
            get {
                return this._valorICMSST;
            }
            set {
                if ((this._valorICMSST != value)) {
                    this.RaiseDataMemberChanging("valorICMSST");
                    this.ValidateProperty("valorICMSST", value);
                    this._valorICMSST = value;
                    this.RaiseDataMemberChanged("valorICMSST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorImportacao {
            get {
                return this._valorImportacao;
            }
            set {
                if ((this._valorImportacao != value)) {
                    this.RaiseDataMemberChanging("valorImportacao");
                    this.ValidateProperty("valorImportacao", value);
                    this._valorImportacao = value;
                    this.RaiseDataMemberChanged("valorImportacao");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorIPI {
            get {
                return this._valorIPI;
            }
            set {
                if ((this._valorIPI != value)) {
                    this.RaiseDataMemberChanging("valorIPI");
                    this.ValidateProperty("valorIPI", value);
                    this._valorIPI = value;
                    this.RaiseDataMemberChanged("valorIPI");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorIPIDevolvido {
            get {
                return this._valorIPIDevolvido;
            }
            set {
                if ((this._valorIPIDevolvido != value)) {
                    this.RaiseDataMemberChanging("valorIPIDevolvido");
                    this.ValidateProperty("valorIPIDevolvido", value);
                    this._valorIPIDevolvido = value;
                    this.RaiseDataMemberChanged("valorIPIDevolvido");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorISSQN {
            get {
                return this._valorISSQN;
            }
            set {
                if ((this._valorISSQN != value)) {
                    this.RaiseDataMemberChanging("valorISSQN");
                    this.ValidateProperty("valorISSQN", value);
                    this._valorISSQN = value;
                    this.RaiseDataMemberChanged("valorISSQN");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorOperacaoICMS {
            get {
                return this._valorOperacaoICMS;
            }
            set {
                if ((this._valorOperacaoICMS != value)) {
                    this.RaiseDataMemberChanging("valorOperacaoICMS");
                    this.ValidateProperty("valorOperacaoICMS", value);
                    this._valorOperacaoICMS = value;
                    this.RaiseDataMemberChanged("valorOperacaoICMS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorPIS {
            get {
                return this._valorPIS;
            }
            set {
                if ((this._valorPIS != value)) {
                    this.RaiseDataMemberChanging("valorPIS");
                    this.ValidateProperty("valorPIS", value);
                    this._valorPIS = value;
                    this.RaiseDataMemberChanged("valorPIS");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorPISST {
            get {
                return this._valorPISST;
            }
            set {
                if ((this._valorPISST != value)) {
                    this.RaiseDataMemberChanging("valorPISST");
                    this.ValidateProperty("valorPISST", value);
                    this._valorPISST = value;
                    this.RaiseDataMemberChanged("valorPISST");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable unit value starting at 0; it is stored independently of totalComercial.
        /// </summary>
        [DataMember()]
        public decimal valorUnitarioComercial {
            get {
                return this._valorUnitarioComercial;
            }
            set {
                if ((this._valorUnitarioComercial != value)) {
                    this.RaiseDataMemberChanging("valorUnitarioComercial");
                    this.ValidateProperty("valorUnitarioComercial", value);
                    this._valorUnitarioComercial = value;
                    this.RaiseDataMemberChanged("valorUnitarioComercial");
                }
            }
        }
        
        [DataMember()]
        public decimal valorUnitarioTributado {
            get {
                return this._valorUnitarioTributado;
            }
            set {
                if ((this._valorUnitarioTributado != value)) {
                    this.RaiseDataMemberChanging("valorUnitarioTributado");
                    this.ValidateProperty("valorUnitarioTributado", value);
                    this._valorUnitarioTributado = value;
                    this.RaiseDataMemberChanged("valorUnitarioTributado");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vBCEfet {
            get {
                return this._vBCEfet;
            }
            set {
                if ((this._vBCEfet != value)) {
                    this.RaiseDataMemberChanging("vBCEfet");
                    this.ValidateProperty("vBCEfet", value);
                    this._vBCEfet = value;
                    this.RaiseDataMemberChanged("vBCEfet");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vBCFCP {
            get {
                return this._vBCFCP;
            }
            set {
                if ((this._vBCFCP != value)) {
                    this.RaiseDataMemberChanging("vBCFCP");
                    this.ValidateProperty("vBCFCP", value);
                    this._vBCFCP = value;
                    this.RaiseDataMemberChanged("vBCFCP");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vBCFCPST {
            get {
                return this._vBCFCPST;
            }
            set {
                if ((this._vBCFCPST != value)) {
                    this.RaiseDataMemberChanging("vBCFCPST");
                    this.ValidateProperty("vBCFCPST", value);
                    this._vBCFCPST = value;
                    this.RaiseDataMemberChanged("vBCFCPST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vBCFCPSTRet {
            get {
                return this._vBCFCPSTRet;
            }
            set {
                if ((this._vBCFCPSTRet != value)) {
                    this.RaiseDataMemberChanging("vBCFCPSTRet");
                    this.ValidateProperty("vBCFCPSTRet", value);
                    this._vBCFCPSTRet = value;
                    this.RaiseDataMemberChanged("vBCFCPSTRet");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vBCUFDest {
            get {
                return this._vBCUFDest;
            }
            set {
                if ((this._vBCUFDest != value)) {
                    this.RaiseDataMemberChanging("vBCUFDest");
                    this.ValidateProperty("vBCUFDest", value);
                    this._vBCUFDest = value;
                    this.RaiseDataMemberChanged("vBCUFDest");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vFCP {
            get {
                return this._vFCP;
            }
            set {
                if ((this._vFCP != value)) {
                    this.RaiseDataMemberChanging("vFCP");
                    this.ValidateProperty("vFCP", value);
                    this._vFCP = value;
                    this.RaiseDataMemberChanged("vFCP");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vFCPST {
            get {
                return this._vFCPST;
            }
            set {
                if ((this._vFCPST != value)) {
                    this.RaiseDataMemberChanging("vFCPST");
                    this.ValidateProperty("vFCPST", value);
                    this._vFCPST = value;
                    this.RaiseDataMemberChanged("vFCPST");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vFCPSTRet {
            get {
                return this._vFCPSTRet;
            }
            set {
                if ((this._vFCPSTRet != value)) {
                    this.RaiseDataMemberChanging("vFCPSTRet");
                    this.ValidateProperty("vFCPSTRet", value);
                    this._vFCPSTRet = value;
                    this.RaiseDataMemberChanged("vFCPSTRet");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vFCPUFDest {
            get {
                return this._vFCPUFDest;
            }
            set {
                if ((this._vFCPUFDest != value)) {
                    this.RaiseDataMemberChanging("vFCPUFDest");
                    this.ValidateProperty("vFCPUFDest", value);
                    this._vFCPUFDest = value;
                    this.RaiseDataMemberChanged("vFCPUFDest");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vICMSEfet {
            get {
                return this._vICMSEfet;
            }
            set {
                if ((this._vICMSEfet != value)) {
                    this.RaiseDataMemberChanging("vICMSEfet");
                    this.ValidateProperty("vICMSEfet", value);
                    this._vICMSEfet = value;
                    this.RaiseDataMemberChanged("vICMSEfet");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vICMSUFDest {
            get {
                return this._vICMSUFDest;
            }
            set {
                if ((this._vICMSUFDest != value)) {
                    this.RaiseDataMemberChanging("vICMSUFDest");
                    this.ValidateProperty("vICMSUFDest", value);
                    this._vICMSUFDest = value;
                    this.RaiseDataMemberChanged("vICMSUFDest");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> vICMSUFRemet {
            get {
                return this._vICMSUFRemet;
            }
            set {
                if ((this._vICMSUFRemet != value)) {
                    this.RaiseDataMemberChanging("vICMSUFRemet");
                    this.ValidateProperty("vICMSUFRemet", value);
                    this._vICMSUFRemet = value;
                    this.RaiseDataMemberChanged("vICMSUFRemet");
                }
            }
        }
        
        /// <summary>
        /// Nullable stored total; no code here sums other tax amounts into it.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> vTotTrib {
            get {
                return this._vTotTrib;
            }
            set {
                if ((this._vTotTrib != value)) {
                    this.RaiseDataMemberChanging("vTotTrib");
                    this.ValidateProperty("vTotTrib", value);
                    this._vTotTrib = value;
                    this.RaiseDataMemberChanged("vTotTrib");
                }
            }
        }
        
        /// <summary>
        /// Ordinal, case-sensitive comparison: a code of ab does not match AB; with codigoCFOP
        /// null, only a CFOP whose code is also null matches.
        /// </summary>
        private bool FilterCFOP(CFOP entity) {
            return (entity.codigoCFOP == this.codigoCFOP);
        }
        
        /// <summary>
        /// Lifted comparison: with idDevices null, no device whose key has a value can match.
        /// </summary>
        private bool FilterDevices(Devices entity) {
            return (entity.idDevices == this.idDevices);
        }
        
        /// <summary>
        /// Both self-association filters compare idItensNFE with this item's own idItensNFE.
        /// </summary>
        private bool FilterItensNFE1(ItensNFE entity) {
            return (entity.idItensNFE == this.idItensNFE);
        }
        
        private bool FilterItensNFE2(ItensNFE entity) {
            return (entity.idItensNFE == this.idItensNFE);
        }
        
        /// <summary>
        /// Runs when a child is added to ItensNFESeriais and points that child's ItensNFE reference
        /// back at this item, so both sides agree.
        /// </summary>
        private void AttachItensNFESeriais(ItensNFESeriais entity) {
            entity.ItensNFE = this;
        }
        
        /// <summary>
        /// Runs when a child is removed from the collection and clears that child's ItensNFE
        /// reference.
        /// </summary>
        private void DetachItensNFESeriais(ItensNFESeriais entity) {
            entity.ItensNFE = null;
        }
        
        /// <summary>
        /// Selects loaded children by key: a child whose idItensNFE equals this item's key belongs
        /// in the collection.
        /// </summary>
        private bool FilterItensNFESeriais(ItensNFESeriais entity) {
            return (entity.idItensNFE == this.idItensNFE);
        }
        
        /// <summary>
        /// Case-sensitive ordinal match on codigoMunicipio.
        /// </summary>
        private bool FilterMunicipios(Municipios entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
        
        /// <summary>
        /// Matches the related codigoMunicipio against codigoMunicipioISSQN, so this filter and
        /// FilterMunicipios can resolve different municipalities.
        /// </summary>
        private bool FilterMunicipios1(Municipios entity) {
            return (entity.codigoMunicipio == this.codigoMunicipioISSQN);
        }
        
        /// <summary>
        /// Ordinal match on codigoNCM; a null key matches only an NCM whose code is also null.
        /// </summary>
        private bool FilterNCM(NCM entity) {
            return (entity.codigoNCM == this.codigoNCM);
        }
        
        /// <summary>
        /// Plain int comparison, so a detached item with idNFE 0 matches any loaded NFE whose key
        /// is 0.
        /// </summary>
        private bool FilterNFE(NFE entity) {
            return (entity.idNFE == this.idNFE);
        }
        
        /// <summary>
        /// Lifted comparison on codigoServicosISSQN; null matches no service whose code has a
        /// value.
        /// </summary>
        private bool FilterServicosISSQN(ServicosISSQN entity) {
            return (entity.codigoServicosISSQN == this.codigoServicosISSQN);
        }
        
        private bool FilterSituacoesItens(SituacoesItens entity) {
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }
        
        /// <summary>
        /// Compares the related codigoUF with codigoUFICMS, case-sensitively.
        /// </summary>
        private bool FilterUF(UF entity) {
            return (entity.codigoUF == this.codigoUFICMS);
        }
        
        /// <summary>
        /// Same comparison as FilterUF but against importacaoDesemUF.
        /// </summary>
        private bool FilterUF1(UF entity) {
            return (entity.codigoUF == this.importacaoDesemUF);
        }
        
        /// <summary>
        /// Same comparison as FilterUF but against importacaoEncomUF.
        /// </summary>
        private bool FilterUF2(UF entity) {
            return (entity.codigoUF == this.importacaoEncomUF);
        }
        
        /// <summary>
        /// Returns the key field boxed as an object, bypassing the property; the base class uses it
        /// as this item's identity, and a freshly constructed item reports 0 until a key is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._idItensNFE;
        }
        
        /// <summary>
        /// Navigation to OrigemICMS matched by idOrigemICMS, registered in its ItensNFE collection.
        /// </summary>
        [Association("OrigemICMS_ItensNFE", "idOrigemICMS", "idOrigemICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public OrigemICMS OrigemICMS {
            get {
                if ((this._origemICMS == null)) {
                    this._origemICMS = new EntityRef<OrigemICMS>(this, "OrigemICMS", this.FilterOrigemICMS);
                }
                return this._origemICMS.Entity;
            }
            set {
                // Reading through the getter first creates _origemICMS, which the field declared
                // below this property would otherwise leave null.
                OrigemICMS previous = this.OrigemICMS;
                if ((previous != value)) {
                    this.ValidateProperty("OrigemICMS", value);
                    if ((previous != null)) {
                        this._origemICMS.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idOrigemICMS = value.idOrigemICMS;
                    }
                    else {
                        this.idOrigemICMS = default(Nullable<int>);
                    }
                    this._origemICMS.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("OrigemICMS");
                }
            }
        }
        
        /// <summary>
        /// Declared after its property; field order has no effect in C#, so it behaves like the
        /// fields at the top.
        /// </summary>
        private EntityRef<OrigemICMS> _origemICMS;
        
        /// <summary>
        /// Lifted int comparison on idOrigemICMS; null matches no origin whose key has a value.
        /// </summary>
        private bool FilterOrigemICMS(OrigemICMS entity) {
            return (entity.idOrigemICMS == this.idOrigemICMS);
        }
        
        /// <summary>
        /// Navigation to ExigibilidadeISSQN matched by idExigibilidadeISSQN; clearing it stores
        /// null in that key.
        /// </summary>
        [Association("ExigibilidadeISSQN_ItensNFE", "idExigibilidadeISSQN", "idExigibilidadeISSQN", IsForeignKey=true)]
        [XmlIgnore()]
        public ExigibilidadeISSQN ExigibilidadeISSQN {
            get {
                if ((this._exigibilidadeISSQN == null)) {
                    this._exigibilidadeISSQN = new EntityRef<ExigibilidadeISSQN>(this, "ExigibilidadeISSQN", this.FilterExigibilidadeISSQN);
                }
                return this._exigibilidadeISSQN.Entity;
            }
            set {
                ExigibilidadeISSQN previous = this.ExigibilidadeISSQN;
                if ((previous != value)) {
                    this.ValidateProperty("ExigibilidadeISSQN", value);
                    if ((previous != null)) {
                        this._exigibilidadeISSQN.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idExigibilidadeISSQN = value.idExigibilidadeISSQN;
                    }
                    else {
                        this.idExigibilidadeISSQN = default(Nullable<int>);
                    }
                    this._exigibilidadeISSQN.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("ExigibilidadeISSQN");
                }
            }
        }
        
        /// <summary>
        /// Lazily created by the ExigibilidadeISSQN getter and never reset by code in this class.
        /// </summary>
        private EntityRef<ExigibilidadeISSQN> _exigibilidadeISSQN;
        
        /// <summary>
        /// Lifted comparison; with idExigibilidadeISSQN null, no related entity whose key has a
        /// value matches.
        /// </summary>
        private bool FilterExigibilidadeISSQN(ExigibilidadeISSQN entity) {
            return (entity.idExigibilidadeISSQN == this.idExigibilidadeISSQN);
        }
        
        /// <summary>
        /// Navigation to SituacaoTributariaICMS matched by the string key
        /// codigoSituacaoTributariaICMS; clearing it stores null there.
        /// </summary>
        [Association("SituacaoTributariaICMS_ItensNFE", "codigoSituacaoTributariaICMS", "codigoSituacaoTributariaICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaICMS SituacaoTributariaICMS {
            get {
                if ((this._situacaoTributariaICMS == null)) {
                    this._situacaoTributariaICMS = new EntityRef<SituacaoTributariaICMS>(this, "SituacaoTributariaICMS", this.FilterSituacaoTributariaICMS);
                }
                return this._situacaoTributariaICMS.Entity;
            }
            set {
                SituacaoTributariaICMS previous = this.SituacaoTributariaICMS;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaICMS", value);
                    if ((previous != null)) {
                        this._situacaoTributariaICMS.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoSituacaoTributariaICMS = value.codigoSituacaoTributariaICMS;
                    }
                    else {
                        this.codigoSituacaoTributariaICMS = default(string);
                    }
                    this._situacaoTributariaICMS.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaICMS");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of SituacaoTributariaICMS.
        /// </summary>
        private EntityRef<SituacaoTributariaICMS> _situacaoTributariaICMS;
        
        /// <summary>
        /// Ordinal, case-sensitive string match on codigoSituacaoTributariaICMS.
        /// </summary>
        private bool FilterSituacaoTributariaICMS(SituacaoTributariaICMS entity) {
            return (entity.codigoSituacaoTributariaICMS == this.codigoSituacaoTributariaICMS);
        }
        
        /// <summary>
        /// Navigation to SituacaoTributariaCOFINS keyed by a non-nullable int.
        /// </summary>
        [Association("SituacaoTributariaCOFINS_ItensNFE", "codigoSituacaoTributariaCOFINS", "codigoSituacaoTributariaCOFINS", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaCOFINS SituacaoTributariaCOFINS {
            get {
                if ((this._situacaoTributariaCOFINS == null)) {
                    this._situacaoTributariaCOFINS = new EntityRef<SituacaoTributariaCOFINS>(this, "SituacaoTributariaCOFINS", this.FilterSituacaoTributariaCOFINS);
                }
                return this._situacaoTributariaCOFINS.Entity;
            }
            set {
                SituacaoTributariaCOFINS previous = this.SituacaoTributariaCOFINS;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaCOFINS", value);
                    if ((previous != null)) {
                        this._situacaoTributariaCOFINS.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoSituacaoTributariaCOFINS = value.codigoSituacaoTributariaCOFINS;
                    }
                    else {
                        // default(int) is 0, so clearing this navigation leaves
                        // codigoSituacaoTributariaCOFINS at 0.
                        this.codigoSituacaoTributariaCOFINS = default(int);
                    }
                    this._situacaoTributariaCOFINS.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaCOFINS");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of SituacaoTributariaCOFINS.
        /// </summary>
        private EntityRef<SituacaoTributariaCOFINS> _situacaoTributariaCOFINS;
        
        /// <summary>
        /// Plain int comparison, so a key of 0 matches a related entity whose code is 0.
        /// </summary>
        private bool FilterSituacaoTributariaCOFINS(SituacaoTributariaCOFINS entity) {
            return (entity.codigoSituacaoTributariaCOFINS == this.codigoSituacaoTributariaCOFINS);
        }
        
        /// <summary>
        /// Navigation to MotivoDesoneracaoICMS; the key is copied from the related
        /// codigoMotivoDesoneracao into codigoMotivoDesoneracaoICMS.
        /// </summary>
        [Association("MotivoDesoneracaoICMS_ItensNFE", "codigoMotivoDesoneracaoICMS", "codigoMotivoDesoneracao", IsForeignKey=true)]
        [XmlIgnore()]
        public MotivoDesoneracaoICMS MotivoDesoneracaoICMS {
            get {
                if ((this._motivoDesoneracaoICMS == null)) {
                    this._motivoDesoneracaoICMS = new EntityRef<MotivoDesoneracaoICMS>(this, "MotivoDesoneracaoICMS", this.FilterMotivoDesoneracaoICMS);
                }
                return this._motivoDesoneracaoICMS.Entity;
            }
            set {
                MotivoDesoneracaoICMS previous = this.MotivoDesoneracaoICMS;
                if ((previous != value)) {
                    this.ValidateProperty("MotivoDesoneracaoICMS", value);
                    if ((previous != null)) {
                        this._motivoDesoneracaoICMS.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        // The source and target names differ by their suffix; both are compared
                        // again in FilterMotivoDesoneracaoICMS.
                        this.codigoMotivoDesoneracaoICMS = value.codigoMotivoDesoneracao;
                    }
                    else {
                        this.codigoMotivoDesoneracaoICMS = default(Nullable<int>);
                    }
                    this._motivoDesoneracaoICMS.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("MotivoDesoneracaoICMS");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of MotivoDesoneracaoICMS.
        /// </summary>
        private EntityRef<MotivoDesoneracaoICMS> _motivoDesoneracaoICMS;
        
        /// <summary>
        /// Lifted comparison; null in codigoMotivoDesoneracaoICMS matches no reason whose code has
        /// a value.
        /// </summary>
        private bool FilterMotivoDesoneracaoICMS(MotivoDesoneracaoICMS entity) {
            return (entity.codigoMotivoDesoneracao == this.codigoMotivoDesoneracaoICMS);
        }
        
        /// <summary>
        /// Second navigation to ModalidadeBaseCalculoICMS, keyed by
        /// codigoModalidadeBaseCalculoICMSST and registered in the related ItensNFE1 collection.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ItensNFE1", "codigoModalidadeBaseCalculoICMSST", "codigoModalidadeBaseCalculoICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS1 {
            get {
                if ((this._modalidadeBaseCalculoICMS1 == null)) {
                    this._modalidadeBaseCalculoICMS1 = new EntityRef<ModalidadeBaseCalculoICMS>(this, "ModalidadeBaseCalculoICMS1", this.FilterModalidadeBaseCalculoICMS1);
                }
                return this._modalidadeBaseCalculoICMS1.Entity;
            }
            set {
                ModalidadeBaseCalculoICMS previous = this.ModalidadeBaseCalculoICMS1;
                if ((previous != value)) {
                    this.ValidateProperty("ModalidadeBaseCalculoICMS1", value);
                    if ((previous != null)) {
                        this._modalidadeBaseCalculoICMS1.Entity = null;
                        // Removes from ItensNFE1, matching the collection used on the add below.
                        previous.ItensNFE1.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoModalidadeBaseCalculoICMSST = value.codigoModalidadeBaseCalculoICMS;
                    }
                    else {
                        this.codigoModalidadeBaseCalculoICMSST = default(Nullable<int>);
                    }
                    this._modalidadeBaseCalculoICMS1.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE1.Add(this);
                    }
                    this.RaisePropertyChanged("ModalidadeBaseCalculoICMS1");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of ModalidadeBaseCalculoICMS1.
        /// </summary>
        private EntityRef<ModalidadeBaseCalculoICMS> _modalidadeBaseCalculoICMS1;
        
        /// <summary>
        /// Compares the related codigoModalidadeBaseCalculoICMS with this item's
        /// codigoModalidadeBaseCalculoICMSST.
        /// </summary>
        private bool FilterModalidadeBaseCalculoICMS1(ModalidadeBaseCalculoICMS entity) {
            return (entity.codigoModalidadeBaseCalculoICMS == this.codigoModalidadeBaseCalculoICMSST);
        }
        
        /// <summary>
        /// First navigation to ModalidadeBaseCalculoICMS, keyed by codigoModalidadeBaseCalculoICMS
        /// and registered in the related ItensNFE collection.
        /// </summary>
        [Association("ModalidadeBaseCalculoICMS_ItensNFE", "codigoModalidadeBaseCalculoICMS", "codigoModalidadeBaseCalculoICMS", IsForeignKey=true)]
        [XmlIgnore()]
        public ModalidadeBaseCalculoICMS ModalidadeBaseCalculoICMS {
            get {
                if ((this._modalidadeBaseCalculoICMS == null)) {
                    this._modalidadeBaseCalculoICMS = new EntityRef<ModalidadeBaseCalculoICMS>(this, "ModalidadeBaseCalculoICMS", this.FilterModalidadeBaseCalculoICMS);
                }
                return this._modalidadeBaseCalculoICMS.Entity;
            }
            set {
                ModalidadeBaseCalculoICMS previous = this.ModalidadeBaseCalculoICMS;
                if ((previous != value)) {
                    this.ValidateProperty("ModalidadeBaseCalculoICMS", value);
                    if ((previous != null)) {
                        this._modalidadeBaseCalculoICMS.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoModalidadeBaseCalculoICMS = value.codigoModalidadeBaseCalculoICMS;
                    }
                    else {
                        this.codigoModalidadeBaseCalculoICMS = default(Nullable<int>);
                    }
                    this._modalidadeBaseCalculoICMS.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("ModalidadeBaseCalculoICMS");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of ModalidadeBaseCalculoICMS.
        /// </summary>
        private EntityRef<ModalidadeBaseCalculoICMS> _modalidadeBaseCalculoICMS;
        
        /// <summary>
        /// Compares the same-named key on both sides; a related entity can match this filter and
        /// FilterModalidadeBaseCalculoICMS1 at once when both keys hold its code.
        /// </summary>
        private bool FilterModalidadeBaseCalculoICMS(ModalidadeBaseCalculoICMS entity) {
            return (entity.codigoModalidadeBaseCalculoICMS == this.codigoModalidadeBaseCalculoICMS);
        }
        
        /// <summary>
        /// Navigation to TipoProduto matched by idTipoProduto; clearing it stores null in that key.
        /// </summary>
        [Association("TipoProduto_ItensNFE", "idTipoProduto", "idTipoProduto", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoProduto TipoProduto {
            get {
                if ((this._tipoProduto == null)) {
                    this._tipoProduto = new EntityRef<TipoProduto>(this, "TipoProduto", this.FilterTipoProduto);
                }
                return this._tipoProduto.Entity;
            }
            set {
                TipoProduto previous = this.TipoProduto;
                if ((previous != value)) {
                    this.ValidateProperty("TipoProduto", value);
                    if ((previous != null)) {
                        this._tipoProduto.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoProduto = value.idTipoProduto;
                    }
                    else {
                        this.idTipoProduto = default(Nullable<int>);
                    }
                    this._tipoProduto.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoProduto");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of TipoProduto.
        /// </summary>
        private EntityRef<TipoProduto> _tipoProduto;
        
        /// <summary>
        /// Lifted int comparison on idTipoProduto.
        /// </summary>
        private bool FilterTipoProduto(TipoProduto entity) {
            return (entity.idTipoProduto == this.idTipoProduto);
        }
        
        /// <summary>
        /// Navigation to TipoImportacao matched by idTipoImportacao; clearing it stores null in
        /// that key.
        /// </summary>
        [Association("TipoImportacao_ItensNFE", "idTipoImportacao", "idTipoImportacao", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoImportacao TipoImportacao {
            get {
                if ((this._tipoImportacao == null)) {
                    this._tipoImportacao = new EntityRef<TipoImportacao>(this, "TipoImportacao", this.FilterTipoImportacao);
                }
                return this._tipoImportacao.Entity;
            }
            set {
                TipoImportacao previous = this.TipoImportacao;
                if ((previous != value)) {
                    this.ValidateProperty("TipoImportacao", value);
                    if ((previous != null)) {
                        this._tipoImportacao.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoImportacao = value.idTipoImportacao;
                    }
                    else {
                        this.idTipoImportacao = default(Nullable<int>);
                    }
                    this._tipoImportacao.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("TipoImportacao");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of TipoImportacao.
        /// </summary>
        private EntityRef<TipoImportacao> _tipoImportacao;
        
        /// <summary>
        /// Lifted int comparison on idTipoImportacao; null matches no type whose key has a value.
        /// </summary>
        private bool FilterTipoImportacao(TipoImportacao entity) {
            return (entity.idTipoImportacao == this.idTipoImportacao);
        }
        
        /// <summary>
        /// Navigation to SituacaoTributariaIPI matched by idSituacaoTributariaIPI; clearing it
        /// stores null in that key.
        /// </summary>
        [Association("SituacaoTributariaIPI_ItensNFE", "idSituacaoTributariaIPI", "idSituacaoTributariaIPI", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaIPI SituacaoTributariaIPI {
            get {
                if ((this._situacaoTributariaIPI == null)) {
                    this._situacaoTributariaIPI = new EntityRef<SituacaoTributariaIPI>(this, "SituacaoTributariaIPI", this.FilterSituacaoTributariaIPI);
                }
                return this._situacaoTributariaIPI.Entity;
            }
            set {
                SituacaoTributariaIPI previous = this.SituacaoTributariaIPI;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaIPI", value);
                    if ((previous != null)) {
                        this._situacaoTributariaIPI.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idSituacaoTributariaIPI = value.idSituacaoTributariaIPI;
                    }
                    else {
                        this.idSituacaoTributariaIPI = default(Nullable<int>);
                    }
                    this._situacaoTributariaIPI.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaIPI");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of SituacaoTributariaIPI.
        /// </summary>
        private EntityRef<SituacaoTributariaIPI> _situacaoTributariaIPI;
        
        /// <summary>
        /// Lifted int comparison on idSituacaoTributariaIPI.
        /// </summary>
        private bool FilterSituacaoTributariaIPI(SituacaoTributariaIPI entity) {
            return (entity.idSituacaoTributariaIPI == this.idSituacaoTributariaIPI);
        }
        
        /// <summary>
        /// Navigation to SituacaoTributariaPIS keyed by a non-nullable int, like the COFINS one.
        /// </summary>
        [Association("SituacaoTributariaPIS_ItensNFE", "codigoSituacaoTributariaPIS", "codigoSituacaoTributariaPIS", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaPIS SituacaoTributariaPIS {
            get {
                if ((this._situacaoTributariaPIS == null)) {
                    this._situacaoTributariaPIS = new EntityRef<SituacaoTributariaPIS>(this, "SituacaoTributariaPIS", this.FilterSituacaoTributariaPIS);
                }
                return this._situacaoTributariaPIS.Entity;
            }
            set {
                SituacaoTributariaPIS previous = this.SituacaoTributariaPIS;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaPIS", value);
                    if ((previous != null)) {
                        this._situacaoTributariaPIS.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoSituacaoTributariaPIS = value.codigoSituacaoTributariaPIS;
                    }
                    else {
                        // Clearing writes 0, the int default, into codigoSituacaoTributariaPIS.
                        this.codigoSituacaoTributariaPIS = default(int);
                    }
                    this._situacaoTributariaPIS.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaPIS");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of SituacaoTributariaPIS.
        /// </summary>
        private EntityRef<SituacaoTributariaPIS> _situacaoTributariaPIS;
        
        /// <summary>
        /// Plain int comparison, so a key still at 0 matches a related entity whose code is 0.
        /// </summary>
        private bool FilterSituacaoTributariaPIS(SituacaoTributariaPIS entity) {
            return (entity.codigoSituacaoTributariaPIS == this.codigoSituacaoTributariaPIS);
        }
        
        /// <summary>
        /// Navigation to TributacaoISSQN matched by codigoTributacaoISSQN; clearing it stores null
        /// in that key.
        /// </summary>
        [Association("TributacaoISSQN_ItensNFE", "codigoTributacaoISSQN", "codigoTributacaoISSQN", IsForeignKey=true)]
        [XmlIgnore()]
        public TributacaoISSQN TributacaoISSQN {
            get {
                if ((this._tributacaoISSQN == null)) {
                    this._tributacaoISSQN = new EntityRef<TributacaoISSQN>(this, "TributacaoISSQN", this.FilterTributacaoISSQN);
                }
                return this._tributacaoISSQN.Entity;
            }
            set {
                TributacaoISSQN previous = this.TributacaoISSQN;
                if ((previous != value)) {
                    this.ValidateProperty("TributacaoISSQN", value);
                    if ((previous != null)) {
                        this._tributacaoISSQN.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoTributacaoISSQN = value.codigoTributacaoISSQN;
                    }
                    else {
                        this.codigoTributacaoISSQN = default(string);
                    }
                    this._tributacaoISSQN.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("TributacaoISSQN");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of TributacaoISSQN.
        /// </summary>
        private EntityRef<TributacaoISSQN> _tributacaoISSQN;
        
        /// <summary>
        /// Ordinal, case-sensitive match on codigoTributacaoISSQN.
        /// </summary>
        private bool FilterTributacaoISSQN(TributacaoISSQN entity) {
            return (entity.codigoTributacaoISSQN == this.codigoTributacaoISSQN);
        }
        
        /// <summary>
        /// Navigation to TransporteInternacional matched by idTransporteInternacional; clearing it
        /// stores null in that key.
        /// </summary>
        [Association("TransporteInternacional_ItensNFE", "idTransporteInternacional", "idTransporteInternacional", IsForeignKey=true)]
        [XmlIgnore()]
        public TransporteInternacional TransporteInternacional {
            get {
                if ((this._transporteInternacional == null)) {
                    this._transporteInternacional = new EntityRef<TransporteInternacional>(this, "TransporteInternacional", this.FilterTransporteInternacional);
                }
                return this._transporteInternacional.Entity;
            }
            set {
                TransporteInternacional previous = this.TransporteInternacional;
                if ((previous != value)) {
                    this.ValidateProperty("TransporteInternacional", value);
                    if ((previous != null)) {
                        this._transporteInternacional.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTransporteInternacional = value.idTransporteInternacional;
                    }
                    else {
                        this.idTransporteInternacional = default(Nullable<int>);
                    }
                    this._transporteInternacional.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("TransporteInternacional");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of TransporteInternacional.
        /// </summary>
        private EntityRef<TransporteInternacional> _transporteInternacional;
        
        /// <summary>
        /// Lifted int comparison on idTransporteInternacional.
        /// </summary>
        private bool FilterTransporteInternacional(TransporteInternacional entity) {
            return (entity.idTransporteInternacional == this.idTransporteInternacional);
        }
        
        /// <summary>
        /// Navigation to RegimeTributarioProd matched by codigoRegimeTributarioProd; clearing it
        /// stores null in that key.
        /// </summary>
        [Association("RegimeTributarioProd_ItensNFE", "codigoRegimeTributarioProd", "codigoRegimeTributarioProd", IsForeignKey=true)]
        [XmlIgnore()]
        public RegimeTributarioProd RegimeTributarioProd {
            get {
                if ((this._regimeTributarioProd == null)) {
                    this._regimeTributarioProd = new EntityRef<RegimeTributarioProd>(this, "RegimeTributarioProd", this.FilterRegimeTributarioProd);
                }
                return this._regimeTributarioProd.Entity;
            }
            set {
                RegimeTributarioProd previous = this.RegimeTributarioProd;
                if ((previous != value)) {
                    this.ValidateProperty("RegimeTributarioProd", value);
                    if ((previous != null)) {
                        this._regimeTributarioProd.Entity = null;
                        previous.ItensNFE.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoRegimeTributarioProd = value.codigoRegimeTributarioProd;
                    }
                    else {
                        this.codigoRegimeTributarioProd = default(Nullable<int>);
                    }
                    this._regimeTributarioProd.Entity = value;
                    if ((value != null)) {
                        value.ItensNFE.Add(this);
                    }
                    this.RaisePropertyChanged("RegimeTributarioProd");
                }
            }
        }
        
        /// <summary>
        /// Created on first read of RegimeTributarioProd.
        /// </summary>
        private EntityRef<RegimeTributarioProd> _regimeTributarioProd;
        
        /// <summary>
        /// Lifted int comparison; null in codigoRegimeTributarioProd matches no regime whose code
        /// has a value.
        /// </summary>
        private bool FilterRegimeTributarioProd(RegimeTributarioProd entity) {
            return (entity.codigoRegimeTributarioProd == this.codigoRegimeTributarioProd);
        }
    }
}
