/*
 * Holds one product record as a client-side RIA Services entity: each value sits in a private
 * backing field and is exposed through a serialized public property. All setters but id's run the
 * same sequence. They compare with the stored value, raise the data-member-changing notice, call
 * ValidateProperty, write the field and raise the data-member-changed notice, which lets the
 * Entity base class track edits and update bindings. The id setter skips the changing notice and
 * raises a plain property-changed notice, and GetIdentity returns its field, so identity rests on
 * id alone. The contract namespace and property names together fix the serialized shape.
 */
namespace DraleRio.LocalModels {
    using System;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The DataContractSerializer matches members by this namespace plus each property name, so the
    /// namespace must equal the one used on the other end of the service. If it or any property
    /// name changes on one side only, the data no longer fits the contract and those values are not
    /// carried across.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.LocalModels")]
    public sealed class ProdutosLocal : global::System.ServiceModel.DomainServices.Client.Entity {

        /// <summary>
        /// Nullable decimal fields start as null, so an unset value is distinct from zero. The
        /// setters compare them with the lifted != operator, under which null against null counts
        /// as equal and null against 0m counts as different.
        /// </summary>
        private decimal? _aliquotaAplicadaCalcCred;
        private decimal? _aliquotaICMS;
        private decimal? _aliquotaICMSST;
        private decimal? _aliquotaIPI;
        private decimal? _aliquotaISSQN;
        private decimal? _aliuqotaNFEntrada;
        private decimal? _baseCalculoOperacaoPropria;
        /// <summary>
        /// These two int fields start at 0 with no separate unset marker, so reading 0 cannot tell
        /// an assigned zero from a value never set.
        /// </summary>
        private int _casasDecimaisQuantidade;
        private int _casasDecimaisValor;
        /// <summary>
        /// String fields start as null. The setters compare strings by content with !=, so
        /// assigning a different instance with the same characters does nothing. Null and the empty
        /// string count as different, so changing a value from null to "" runs the whole setter
        /// sequence.
        /// </summary>
        private string _cest;
        private string _classeEnquadramento;
        private string _codigo;
        private string _codigoEAN;
        private string _codigoEANTributado;
        private string _codigoEnquadramentoLegal;
        private string _codigoFornecedor;
        /// <summary>
        /// These int? fields hold null as well as any int, and null is kept apart from 0: assigning
        /// 0 to one that holds null is a change and runs the setter sequence.
        /// </summary>
        private int? _codigoModalidadeBaseCalculoICMS;
        private int? _codigoModalidadeBaseCalculoICMSST;
        private int? _codigoMotivoDesoneracao;
        private string _codigoNCM;
        private int? _codigoRegimeTributarioProd;
        private string _codigoSeloControle;
        private int? _codigoServicosISSQN;
        private string _codigoSituacaoTributariaECF;
        private string _codigoSituacaoTributariaICMS;
        private string _codigoTributacaoISSQN;
        private string _codigoUnidade;
        private string _codigoUnidadeTributada;
        /// <summary>
        /// Decimal equality ignores trailing zeros in the scale. With _comissao holding 2.5m,
        /// assigning 2.50m is judged equal, the setter returns early, and the field keeps 2.5m,
        /// which formats as "2.5" rather than "2.50".
        /// </summary>
        private decimal _comissao;
        /// <summary>
        /// Bool fields start as false, so a freshly created instance has every flag off until each
        /// is assigned.
        /// </summary>
        private bool _comNota;
        /// <summary>
        /// Equality on this nullable DateTimeOffset compares the UTC instant, not the offset. With
        /// 10:00 +00:00 stored, assigning 07:00 -03:00 is judged equal, the setter skips the write,
        /// and the stored offset stays +00:00.
        /// </summary>
        private System.Nullable<System.DateTimeOffset> _dataUltUpdate;
        private decimal _descontoMaximo;
        private string _descricao;
        private string _descricaoAlternativa;
        private string _descricaoFornecedor;
        private bool _gerarEtiqueta;
        private bool _gerarICMSST;
        private string _iat;
        /// <summary>
        /// Backing field for the key. GetIdentity reads it directly, and the id setter is the only
        /// code in this class that writes it.
        /// </summary>
        private int _id;
        /// <summary>
        /// _idCategorias, _idDepartamentos, _idFornecedores and _idPlanos are int? and may hold
        /// null. _idCategoriasPagamento, _idOrigemICMS, _idProdutos, _idSituacaoTributariaIPI and
        /// _idTipoProduto are plain int and read 0 until assigned.
        /// </summary>
        private int? _idCategorias;
        private int _idCategoriasPagamento;
        private int? _idDepartamentos;
        private int? _idFornecedores;
        private int _idOrigemICMS;
        private int? _idPlanos;
        /// <summary>
        /// _idProdutos is separate from _id and plays no part in GetIdentity. Two instances with
        /// equal idProdutos but different id have different identities, and two with equal id share
        /// one identity whatever idProdutos holds.
        /// </summary>
        private int _idProdutos;
        private int _idSituacaoTributariaIPI;
        private int _idTipoProduto;
        private int? _impNaoFiscal;
        private decimal? _impostoIBPT;
        private bool _inativo;
        private string _infoForn;
        private string _ippt;
        private decimal? _margemValorAdicICMSST;
        private bool _materiaPrima;
        private bool _naoImprimirCupom;
        private bool _naoMudarPrecoProd;
        /// <summary>
        /// Nothing in this class reads or parses this string; it is stored, compared and serialized
        /// as plain text like the other string members.
        /// </summary>
        private string _objetoSerializado;
        private int? _padraoComposicao;
        private bool _pedirComposicao;
        private bool _pedirValidade;
        private bool _permiteAlterarPreco;
        /// <summary>
        /// The five preco fields are independent decimals defaulting to 0m. No ordering or relation
        /// among them, or between them and the valor fields, is enforced here.
        /// </summary>
        private decimal _precoB;
        private decimal _precoF;
        private decimal _precoG;
        private decimal _precoM;
        private decimal _precoP;
        private decimal _quantidadeUnidadeEntrada;
        private decimal _quantidadeUnidadeEstoque;
        private decimal? _reducaoBaseCalculo;
        private decimal? _reducaoBaseCalculoST;
        private string _unidadeEstoque;
        private bool _usaBalanca;
        private bool _usaIDU;
        /// <summary>
        /// The valor fields default to 0m and are not linked. Setting valorCusto does not change
        /// valorVenda, and this class accepts a valorPromocional above valorVenda.
        /// </summary>
        private decimal _valorAtacado;
        private decimal _valorCusto;
        private decimal _valorPromocional;
        private decimal _valorVenda;

        /// <summary>
        /// Every data member below copies this pattern: the getter returns the field directly, and
        /// the setter acts only when the new value differs from the stored one. The property name
        /// is both the serialized member name and the string passed to the three base-class calls,
        /// so a rename must change all of them together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? aliquotaAplicadaCalcCred {
            get {
                return this._aliquotaAplicadaCalcCred;
            }
            set {
                // Guard: assigning the value already held raises no notice, runs no validation and
                // leaves the entity's change state untouched. For decimal? the comparison is
                // lifted, so null to null is skipped and null to 0m is not.
                if ((this._aliquotaAplicadaCalcCred != value)) {
                    // Raised before the field is overwritten, so the base class still sees the old
                    // value when it reacts, for example to keep the original state of an
                    // unmodified entity for change tracking.
                    this.RaiseDataMemberChanging("aliquotaAplicadaCalcCred");
                    // Validation sees the incoming value before it is stored. If it throws, the
                    // assignment below never runs, the field keeps its old value and no changed
                    // notice follows, although the changing notice above has already been raised.
                    this.ValidateProperty("aliquotaAplicadaCalcCred", value);
                    this._aliquotaAplicadaCalcCred = value;
                    // Raised only after the write, so handlers and bindings that read
                    // aliquotaAplicadaCalcCred in response get the new value.
                    this.RaiseDataMemberChanged("aliquotaAplicadaCalcCred");
                }
            }
        }

        /// <summary>
        /// A null here means nothing was ever set or null was assigned. Arithmetic with a nullable
        /// decimal that is null yields null, so aliquotaICMS * 100m is null rather than 0m.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? aliquotaICMS {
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

        /// <summary>
        /// Worked case: with aliquotaICMSST null, assigning 0m runs all four steps and stores 0m.
        /// Assigning null afterwards runs them again and stores null, so clearing a value raises
        /// the same notices as any other edit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? aliquotaICMSST {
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

        /// <summary>
        /// This class derives nothing from aliquotaIPI; setting it does not recompute or touch any
        /// other property.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? aliquotaIPI {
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

        /// <summary>
        /// No attribute on aliquotaISSQN restricts its range, so this class declares no bound on
        /// it, negative values included.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? aliquotaISSQN {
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

        /// <summary>
        /// aliuqotaNFEntrada is used verbatim as the property name, the data member name and the
        /// string in the notices. The other end of the contract must use the same spelling, and
        /// renaming it on one side only would stop the value from being matched.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? aliuqotaNFEntrada {
            get {
                return this._aliuqotaNFEntrada;
            }
            set {
                if ((this._aliuqotaNFEntrada != value)) {
                    this.RaiseDataMemberChanging("aliuqotaNFEntrada");
                    this.ValidateProperty("aliuqotaNFEntrada", value);
                    this._aliuqotaNFEntrada = value;
                    this.RaiseDataMemberChanged("aliuqotaNFEntrada");
                }
            }
        }

        /// <summary>
        /// Nullable equality on decimals also ignores scale: with 100m stored, assigning 100.00m is
        /// skipped, while assigning null counts as a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? baseCalculoOperacaoPropria {
            get {
                return this._baseCalculoOperacaoPropria;
            }
            set {
                if ((this._baseCalculoOperacaoPropria != value)) {
                    this.RaiseDataMemberChanging("baseCalculoOperacaoPropria");
                    this.ValidateProperty("baseCalculoOperacaoPropria", value);
                    this._baseCalculoOperacaoPropria = value;
                    this.RaiseDataMemberChanged("baseCalculoOperacaoPropria");
                }
            }
        }

        /// <summary>
        /// Only stored: nothing in this class rounds quantidadeUnidadeEntrada or
        /// quantidadeUnidadeEstoque by it. With casasDecimaisQuantidade at 2, a quantity of 1.234m
        /// stays 1.234m.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int casasDecimaisQuantidade {
            get {
                return this._casasDecimaisQuantidade;
            }
            set {
                if ((this._casasDecimaisQuantidade != value)) {
                    this.RaiseDataMemberChanging("casasDecimaisQuantidade");
                    this.ValidateProperty("casasDecimaisQuantidade", value);
                    this._casasDecimaisQuantidade = value;
                    this.RaiseDataMemberChanged("casasDecimaisQuantidade");
                }
            }
        }

        /// <summary>
        /// Likewise only stored. valorVenda, valorCusto and the preco values are not rounded to
        /// casasDecimaisValor here, and no attribute on this property rejects negative counts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int casasDecimaisValor {
            get {
                return this._casasDecimaisValor;
            }
            set {
                if ((this._casasDecimaisValor != value)) {
                    this.RaiseDataMemberChanging("casasDecimaisValor");
                    this.ValidateProperty("casasDecimaisValor", value);
                    this._casasDecimaisValor = value;
                    this.RaiseDataMemberChanged("casasDecimaisValor");
                }
            }
        }

        /// <summary>
        /// cest carries no length or format attribute, so the checks declared in this class let any
        /// string through, including null and empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// String != compares ordinally, so a change of letter case alone, such as "a" to "A",
        /// counts as a change and runs the full sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string classeEnquadramento {
            get {
                return this._classeEnquadramento;
            }
            set {
                if ((this._classeEnquadramento != value)) {
                    this.RaiseDataMemberChanging("classeEnquadramento");
                    this.ValidateProperty("classeEnquadramento", value);
                    this._classeEnquadramento = value;
                    this.RaiseDataMemberChanged("classeEnquadramento");
                }
            }
        }
        
        /// <summary>
        /// codigo is not the key; identity comes from id. Two instances with the same codigo and
        /// different id stay separate entities, and nothing here makes codigo unique.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigo {
            get {
                return this._codigo;
            }
            set {
                if ((this._codigo != value)) {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        /// <summary>
        /// codigoEAN and codigoEANTributado are independent members; assigning one never copies
        /// into the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoEAN {
            get {
                return this._codigoEAN;
            }
            set {
                if ((this._codigoEAN != value)) {
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }
        
        /// <summary>
        /// The notices carry only the name codigoEANTributado, so a listener filtering on
        /// "codigoEAN" does not see edits to this member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoEANTributado {
            get {
                return this._codigoEANTributado;
            }
            set {
                if ((this._codigoEANTributado != value)) {
                    this.RaiseDataMemberChanging("codigoEANTributado");
                    this.ValidateProperty("codigoEANTributado", value);
                    this._codigoEANTributado = value;
                    this.RaiseDataMemberChanged("codigoEANTributado");
                }
            }
        }
        
        /// <summary>
        /// Values are stored as given, with no trimming, so " 123" and "123" are different values
        /// and switching between them runs the setter sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoEnquadramentoLegal {
            get {
                return this._codigoEnquadramentoLegal;
            }
            set {
                if ((this._codigoEnquadramentoLegal != value)) {
                    this.RaiseDataMemberChanging("codigoEnquadramentoLegal");
                    this.ValidateProperty("codigoEnquadramentoLegal", value);
                    this._codigoEnquadramentoLegal = value;
                    this.RaiseDataMemberChanged("codigoEnquadramentoLegal");
                }
            }
        }
        
        /// <summary>
        /// codigoFornecedor, descricaoFornecedor, infoForn and idFornecedores are separate members;
        /// changing idFornecedores does not clear or refill the others here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoFornecedor {
            get {
                return this._codigoFornecedor;
            }
            set {
                if ((this._codigoFornecedor != value)) {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }
        
        /// <summary>
        /// codigoModalidadeBaseCalculoICMS is int?, so null and 0 are distinct stored states, and 0
        /// is an ordinary value here rather than a marker for none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? codigoModalidadeBaseCalculoICMS {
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
        /// Independent of codigoModalidadeBaseCalculoICMS above; neither setter copies into the
        /// other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? codigoModalidadeBaseCalculoICMSST {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? codigoMotivoDesoneracao {
            get {
                return this._codigoMotivoDesoneracao;
            }
            set {
                if ((this._codigoMotivoDesoneracao != value)) {
                    this.RaiseDataMemberChanging("codigoMotivoDesoneracao");
                    this.ValidateProperty("codigoMotivoDesoneracao", value);
                    this._codigoMotivoDesoneracao = value;
                    this.RaiseDataMemberChanged("codigoMotivoDesoneracao");
                }
            }
        }
        
        /// <summary>
        /// Held as a string, so leading zeros survive: "0123" stays as written, whereas an int
        /// would store 123.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? codigoRegimeTributarioProd {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// codigoServicosISSQN is int? while codigoTributacaoISSQN is a string; the two are set
        /// independently and never compared here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? codigoServicosISSQN {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoSituacaoTributariaECF {
            get {
                return this._codigoSituacaoTributariaECF;
            }
            set {
                if ((this._codigoSituacaoTributariaECF != value)) {
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaECF");
                    this.ValidateProperty("codigoSituacaoTributariaECF", value);
                    this._codigoSituacaoTributariaECF = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaECF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// codigoUnidade, codigoUnidadeTributada and unidadeEstoque are three separate strings;
        /// nothing here keeps them equal or converts between them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoUnidade {
            get {
                return this._codigoUnidade;
            }
            set {
                if ((this._codigoUnidade != value)) {
                    this.RaiseDataMemberChanging("codigoUnidade");
                    this.ValidateProperty("codigoUnidade", value);
                    this._codigoUnidade = value;
                    this.RaiseDataMemberChanged("codigoUnidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codigoUnidadeTributada {
            get {
                return this._codigoUnidadeTributada;
            }
            set {
                if ((this._codigoUnidadeTributada != value)) {
                    this.RaiseDataMemberChanging("codigoUnidadeTributada");
                    this.ValidateProperty("codigoUnidadeTributada", value);
                    this._codigoUnidadeTributada = value;
                    this.RaiseDataMemberChanged("codigoUnidadeTributada");
                }
            }
        }
        
        /// <summary>
        /// comissao is a non-nullable decimal, so it cannot be cleared to null. Its empty state is
        /// 0m, which is also its value on a new instance.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool comNota {
            get {
                return this._comNota;
            }
            set {
                if ((this._comNota != value)) {
                    this.RaiseDataMemberChanging("comNota");
                    this.ValidateProperty("comNota", value);
                    this._comNota = value;
                    this.RaiseDataMemberChanged("comNota");
                }
            }
        }
        
        /// <summary>
        /// No setter in this class stamps dataUltUpdate. It changes only when assigned, so editing
        /// any other member leaves it as it was.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTimeOffset> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                if ((this._dataUltUpdate != value)) {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }

        /// <summary>
        /// descontoMaximo is stored without reference to the prices. Nothing here clamps it against
        /// valorVenda or checks that it is non-negative.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal descontoMaximo {
            get {
                return this._descontoMaximo;
            }
            set {
                if ((this._descontoMaximo != value)) {
                    this.RaiseDataMemberChanging("descontoMaximo");
                    this.ValidateProperty("descontoMaximo", value);
                    this._descontoMaximo = value;
                    this.RaiseDataMemberChanged("descontoMaximo");
                }
            }
        }
        
        /// <summary>
        /// descricao, descricaoAlternativa and descricaoFornecedor are independent, and none falls
        /// back to another when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                if ((this._descricao != value)) {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoAlternativa {
            get {
                return this._descricaoAlternativa;
            }
            set {
                if ((this._descricaoAlternativa != value)) {
                    this.RaiseDataMemberChanging("descricaoAlternativa");
                    this.ValidateProperty("descricaoAlternativa", value);
                    this._descricaoAlternativa = value;
                    this.RaiseDataMemberChanged("descricaoAlternativa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoFornecedor {
            get {
                return this._descricaoFornecedor;
            }
            set {
                if ((this._descricaoFornecedor != value)) {
                    this.RaiseDataMemberChanging("descricaoFornecedor");
                    this.ValidateProperty("descricaoFornecedor", value);
                    this._descricaoFornecedor = value;
                    this.RaiseDataMemberChanged("descricaoFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Assigning a bool its current value does nothing at all: with gerarEtiqueta false,
        /// assigning false raises no notices and runs no validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool gerarEtiqueta {
            get {
                return this._gerarEtiqueta;
            }
            set {
                if ((this._gerarEtiqueta != value)) {
                    this.RaiseDataMemberChanging("gerarEtiqueta");
                    this.ValidateProperty("gerarEtiqueta", value);
                    this._gerarEtiqueta = value;
                    this.RaiseDataMemberChanged("gerarEtiqueta");
                }
            }
        }
        
        /// <summary>
        /// gerarICMSST is a plain flag. Setting it does not fill or clear aliquotaICMSST,
        /// margemValorAdicICMSST or reducaoBaseCalculoST.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool gerarICMSST {
            get {
                return this._gerarICMSST;
            }
            set {
                if ((this._gerarICMSST != value)) {
                    this.RaiseDataMemberChanging("gerarICMSST");
                    this.ValidateProperty("gerarICMSST", value);
                    this._gerarICMSST = value;
                    this.RaiseDataMemberChanged("gerarICMSST");
                }
            }
        }
        
        /// <summary>
        /// iat is a plain string with no declared set of allowed values, so any text is stored as
        /// given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string iat {
            get {
                return this._iat;
            }
            set {
                if ((this._iat != value)) {
                    this.RaiseDataMemberChanging("iat");
                    this.ValidateProperty("iat", value);
                    this._iat = value;
                    this.RaiseDataMemberChanged("iat");
                }
            }
        }
        
        /// <summary>
        /// Key marks id as the entity key, matching what GetIdentity returns. Editable(false,
        /// AllowInitialValue = true) declares id read-only except for its initial value.
        /// RoundtripOriginal asks that its original value be sent back with updates.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this._id;
            }
            set {
                // Same equality guard as the data members, so re-assigning the current id does
                // nothing.
                if ((this._id != value)) {
                    // ValidateProperty gets the new id before the write; if it throws, _id and
                    // therefore the identity stay unchanged.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    // Unlike every other setter, this one skips RaiseDataMemberChanging and raises
                    // RaisePropertyChanged instead of RaiseDataMemberChanged. Assigning id
                    // notifies bindings without going through the data-member change path the
                    // other members use.
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        /// <summary>
        /// idCategorias is int?, so null is a stored state distinct from 0. idCategoriasPagamento
        /// below is a plain int and reads 0 until set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? idCategorias {
            get {
                return this._idCategorias;
            }
            set {
                if ((this._idCategorias != value)) {
                    this.RaiseDataMemberChanging("idCategorias");
                    this.ValidateProperty("idCategorias", value);
                    this._idCategorias = value;
                    this.RaiseDataMemberChanged("idCategorias");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idCategoriasPagamento {
            get {
                return this._idCategoriasPagamento;
            }
            set {
                if ((this._idCategoriasPagamento != value)) {
                    this.RaiseDataMemberChanging("idCategoriasPagamento");
                    this.ValidateProperty("idCategoriasPagamento", value);
                    this._idCategoriasPagamento = value;
                    this.RaiseDataMemberChanged("idCategoriasPagamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? idDepartamentos {
            get {
                return this._idDepartamentos;
            }
            set {
                if ((this._idDepartamentos != value)) {
                    this.RaiseDataMemberChanging("idDepartamentos");
                    this.ValidateProperty("idDepartamentos", value);
                    this._idDepartamentos = value;
                    this.RaiseDataMemberChanged("idDepartamentos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? idFornecedores {
            get {
                return this._idFornecedores;
            }
            set {
                if ((this._idFornecedores != value)) {
                    this.RaiseDataMemberChanging("idFornecedores");
                    this.ValidateProperty("idFornecedores", value);
                    this._idFornecedores = value;
                    this.RaiseDataMemberChanged("idFornecedores");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idOrigemICMS {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? idPlanos {
            get {
                return this._idPlanos;
            }
            set {
                if ((this._idPlanos != value)) {
                    this.RaiseDataMemberChanging("idPlanos");
                    this.ValidateProperty("idPlanos", value);
                    this._idPlanos = value;
                    this.RaiseDataMemberChanged("idPlanos");
                }
            }
        }
        
        /// <summary>
        /// Changing idProdutos does not alter identity, because GetIdentity ignores it; the
        /// instance keeps the identity given by id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutos {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idSituacaoTributariaIPI {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idTipoProduto {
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
        /// impNaoFiscal is an int?, not a bool: any int or null is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? impNaoFiscal {
            get {
                return this._impNaoFiscal;
            }
            set {
                if ((this._impNaoFiscal != value)) {
                    this.RaiseDataMemberChanging("impNaoFiscal");
                    this.ValidateProperty("impNaoFiscal", value);
                    this._impNaoFiscal = value;
                    this.RaiseDataMemberChanged("impNaoFiscal");
                }
            }
        }

        /// <summary>
        /// impostoIBPT is only stored; nothing here computes it from valorVenda or any other
        /// member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? impostoIBPT {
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
        /// inativo is only a stored flag; this class does not block edits to other members when it
        /// is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool inativo {
            get {
                return this._inativo;
            }
            set {
                if ((this._inativo != value)) {
                    this.RaiseDataMemberChanging("inativo");
                    this.ValidateProperty("inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("inativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string infoForn {
            get {
                return this._infoForn;
            }
            set {
                if ((this._infoForn != value)) {
                    this.RaiseDataMemberChanging("infoForn");
                    this.ValidateProperty("infoForn", value);
                    this._infoForn = value;
                    this.RaiseDataMemberChanged("infoForn");
                }
            }
        }
        
        /// <summary>
        /// Like iat, ippt is a plain string with no declared allowed values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ippt {
            get {
                return this._ippt;
            }
            set {
                if ((this._ippt != value)) {
                    this.RaiseDataMemberChanging("ippt");
                    this.ValidateProperty("ippt", value);
                    this._ippt = value;
                    this.RaiseDataMemberChanged("ippt");
                }
            }
        }

        /// <summary>
        /// margemValorAdicICMSST is stored only; no base or tax amount is calculated from it in
        /// this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? margemValorAdicICMSST {
            get {
                return this._margemValorAdicICMSST;
            }
            set {
                if ((this._margemValorAdicICMSST != value)) {
                    this.RaiseDataMemberChanging("margemValorAdicICMSST");
                    this.ValidateProperty("margemValorAdicICMSST", value);
                    this._margemValorAdicICMSST = value;
                    this.RaiseDataMemberChanged("margemValorAdicICMSST");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool materiaPrima {
            get {
                return this._materiaPrima;
            }
            set {
                if ((this._materiaPrima != value)) {
                    this.RaiseDataMemberChanging("materiaPrima");
                    this.ValidateProperty("materiaPrima", value);
                    this._materiaPrima = value;
                    this.RaiseDataMemberChanged("materiaPrima");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoImprimirCupom {
            get {
                return this._naoImprimirCupom;
            }
            set {
                if ((this._naoImprimirCupom != value)) {
                    this.RaiseDataMemberChanging("naoImprimirCupom");
                    this.ValidateProperty("naoImprimirCupom", value);
                    this._naoImprimirCupom = value;
                    this.RaiseDataMemberChanged("naoImprimirCupom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool naoMudarPrecoProd {
            get {
                return this._naoMudarPrecoProd;
            }
            set {
                if ((this._naoMudarPrecoProd != value)) {
                    this.RaiseDataMemberChanging("naoMudarPrecoProd");
                    this.ValidateProperty("naoMudarPrecoProd", value);
                    this._naoMudarPrecoProd = value;
                    this.RaiseDataMemberChanged("naoMudarPrecoProd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string objetoSerializado {
            get {
                return this._objetoSerializado;
            }
            set {
                if ((this._objetoSerializado != value)) {
                    this.RaiseDataMemberChanging("objetoSerializado");
                    this.ValidateProperty("objetoSerializado", value);
                    this._objetoSerializado = value;
                    this.RaiseDataMemberChanged("objetoSerializado");
                }
            }
        }
        
        /// <summary>
        /// padraoComposicao (int?) and pedirComposicao (bool) are separate. Setting pedirComposicao
        /// to true does not require or fill padraoComposicao.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? padraoComposicao {
            get {
                return this._padraoComposicao;
            }
            set {
                if ((this._padraoComposicao != value)) {
                    this.RaiseDataMemberChanging("padraoComposicao");
                    this.ValidateProperty("padraoComposicao", value);
                    this._padraoComposicao = value;
                    this.RaiseDataMemberChanged("padraoComposicao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool pedirComposicao {
            get {
                return this._pedirComposicao;
            }
            set {
                if ((this._pedirComposicao != value)) {
                    this.RaiseDataMemberChanging("pedirComposicao");
                    this.ValidateProperty("pedirComposicao", value);
                    this._pedirComposicao = value;
                    this.RaiseDataMemberChanged("pedirComposicao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool pedirValidade {
            get {
                return this._pedirValidade;
            }
            set {
                if ((this._pedirValidade != value)) {
                    this.RaiseDataMemberChanging("pedirValidade");
                    this.ValidateProperty("pedirValidade", value);
                    this._pedirValidade = value;
                    this.RaiseDataMemberChanged("pedirValidade");
                }
            }
        }

        /// <summary>
        /// permiteAlterarPreco and naoMudarPrecoProd are separate flags, and no price setter here
        /// checks either one. precoB through precoP and valorVenda can be assigned whatever these
        /// flags hold.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool permiteAlterarPreco {
            get {
                return this._permiteAlterarPreco;
            }
            set {
                if ((this._permiteAlterarPreco != value)) {
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                }
            }
        }
        
        /// <summary>
        /// Because the preco members are non-nullable, a price cannot be cleared to null. Assigning
        /// 0m to a precoB that already holds 0m does nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal precoB {
            get {
                return this._precoB;
            }
            set {
                if ((this._precoB != value)) {
                    this.RaiseDataMemberChanging("precoB");
                    this.ValidateProperty("precoB", value);
                    this._precoB = value;
                    this.RaiseDataMemberChanged("precoB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal precoF {
            get {
                return this._precoF;
            }
            set {
                if ((this._precoF != value)) {
                    this.RaiseDataMemberChanging("precoF");
                    this.ValidateProperty("precoF", value);
                    this._precoF = value;
                    this.RaiseDataMemberChanged("precoF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal precoG {
            get {
                return this._precoG;
            }
            set {
                if ((this._precoG != value)) {
                    this.RaiseDataMemberChanging("precoG");
                    this.ValidateProperty("precoG", value);
                    this._precoG = value;
                    this.RaiseDataMemberChanged("precoG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal precoM {
            get {
                return this._precoM;
            }
            set {
                if ((this._precoM != value)) {
                    this.RaiseDataMemberChanging("precoM");
                    this.ValidateProperty("precoM", value);
                    this._precoM = value;
                    this.RaiseDataMemberChanged("precoM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal precoP {
            get {
                return this._precoP;
            }
            set {
                if ((this._precoP != value)) {
                    this.RaiseDataMemberChanging("precoP");
                    this.ValidateProperty("precoP", value);
                    this._precoP = value;
                    this.RaiseDataMemberChanged("precoP");
                }
            }
        }
        
        /// <summary>
        /// quantidadeUnidadeEntrada and quantidadeUnidadeEstoque are stored independently, and no
        /// ratio between them is computed here. Either may be 0m, and decimal division by 0m throws
        /// DivideByZeroException, so any division by them needs a zero check first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal quantidadeUnidadeEntrada {
            get {
                return this._quantidadeUnidadeEntrada;
            }
            set {
                if ((this._quantidadeUnidadeEntrada != value)) {
                    this.RaiseDataMemberChanging("quantidadeUnidadeEntrada");
                    this.ValidateProperty("quantidadeUnidadeEntrada", value);
                    this._quantidadeUnidadeEntrada = value;
                    this.RaiseDataMemberChanged("quantidadeUnidadeEntrada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal quantidadeUnidadeEstoque {
            get {
                return this._quantidadeUnidadeEstoque;
            }
            set {
                if ((this._quantidadeUnidadeEstoque != value)) {
                    this.RaiseDataMemberChanging("quantidadeUnidadeEstoque");
                    this.ValidateProperty("quantidadeUnidadeEstoque", value);
                    this._quantidadeUnidadeEstoque = value;
                    this.RaiseDataMemberChanged("quantidadeUnidadeEstoque");
                }
            }
        }

        /// <summary>
        /// reducaoBaseCalculo and reducaoBaseCalculoST are nullable decimals with no range
        /// attribute here, and null stays distinct from 0m.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? reducaoBaseCalculo {
            get {
                return this._reducaoBaseCalculo;
            }
            set {
                if ((this._reducaoBaseCalculo != value)) {
                    this.RaiseDataMemberChanging("reducaoBaseCalculo");
                    this.ValidateProperty("reducaoBaseCalculo", value);
                    this._reducaoBaseCalculo = value;
                    this.RaiseDataMemberChanged("reducaoBaseCalculo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? reducaoBaseCalculoST {
            get {
                return this._reducaoBaseCalculoST;
            }
            set {
                if ((this._reducaoBaseCalculoST != value)) {
                    this.RaiseDataMemberChanging("reducaoBaseCalculoST");
                    this.ValidateProperty("reducaoBaseCalculoST", value);
                    this._reducaoBaseCalculoST = value;
                    this.RaiseDataMemberChanged("reducaoBaseCalculoST");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string unidadeEstoque {
            get {
                return this._unidadeEstoque;
            }
            set {
                if ((this._unidadeEstoque != value)) {
                    this.RaiseDataMemberChanging("unidadeEstoque");
                    this.ValidateProperty("unidadeEstoque", value);
                    this._unidadeEstoque = value;
                    this.RaiseDataMemberChanged("unidadeEstoque");
                }
            }
        }
        
        /// <summary>
        /// usaBalanca and usaIDU are independent flags that start false; neither setter touches any
        /// other member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool usaBalanca {
            get {
                return this._usaBalanca;
            }
            set {
                if ((this._usaBalanca != value)) {
                    this.RaiseDataMemberChanging("usaBalanca");
                    this.ValidateProperty("usaBalanca", value);
                    this._usaBalanca = value;
                    this.RaiseDataMemberChanged("usaBalanca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool usaIDU {
            get {
                return this._usaIDU;
            }
            set {
                if ((this._usaIDU != value)) {
                    this.RaiseDataMemberChanging("usaIDU");
                    this.ValidateProperty("usaIDU", value);
                    this._usaIDU = value;
                    this.RaiseDataMemberChanged("usaIDU");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorAtacado {
            get {
                return this._valorAtacado;
            }
            set {
                if ((this._valorAtacado != value)) {
                    this.RaiseDataMemberChanging("valorAtacado");
                    this.ValidateProperty("valorAtacado", value);
                    this._valorAtacado = value;
                    this.RaiseDataMemberChanged("valorAtacado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorCusto {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorPromocional {
            get {
                return this._valorPromocional;
            }
            set {
                if ((this._valorPromocional != value)) {
                    this.RaiseDataMemberChanging("valorPromocional");
                    this.ValidateProperty("valorPromocional", value);
                    this._valorPromocional = value;
                    this.RaiseDataMemberChanged("valorPromocional");
                }
            }
        }
        
        /// <summary>
        /// The notices for valorVenda carry only its own name. This setter raises nothing for any
        /// other member, even where another value might read from this one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valorVenda {
            get {
                return this._valorVenda;
            }
            set {
                if ((this._valorVenda != value)) {
                    this.RaiseDataMemberChanging("valorVenda");
                    this.ValidateProperty("valorVenda", value);
                    this._valorVenda = value;
                    this.RaiseDataMemberChanged("valorVenda");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of this object suitable for use as
        /// hash table keys.
        /// </summary>
        public override object GetIdentity() {
            // Returns _id boxed as object, and each call boxes anew, so identities must be
            // compared with Equals. Two results for id 7 are Equals-equal but not reference-equal.
            // An instance whose id is still 0 yields 0 as its identity.
            return _id;
        }
    }
}
