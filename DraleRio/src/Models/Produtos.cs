/*
 * Maps the Produtos entity type of the DadosModel model onto a partial EntityObject class that the
 * Entity Framework object context tracks and that a RIA Services domain service can send to
 * clients. Each scalar property keeps its value in a private backing field. Its setter reports the
 * change, passes the value through StructuralObject.SetValidValue to enforce nullability, and
 * writes the field, so the change tracker records both the old and the new value. Every navigation
 * property reaches the entity's single RelationshipManager with an association name and a role
 * name, and both strings have to match the model. CreateProdutos builds an instance through the
 * public setters. The nested ProdutosMetadata class, bound by MetadataType, attaches Include and
 * Required attributes by member name. These decide which related entities travel with a product
 * and which fields are validated.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    
    #region Metadados
    // O MetadataTypeAttribute associa a classe ProdutosMetadata à classe Produtos,
    // para que os atributos declarados nela se apliquem às propriedades
    // da entidade.
    [Serializable]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "Produtos")]
    [DataContract(IsReference = true)]
    [MetadataType(typeof(ProdutosMetadata))]
    public partial class Produtos : EntityObject
    {
        /// <summary>
        /// Backing fields for the mapped scalar properties. A nullable CLR type (int?, decimal?,
        /// DateTime?) pairs with IsNullable = true on its property. For strings, nullability is
        /// enforced by the flag passed to SetValidValue in each setter.
        /// </summary>
        private int _idProdutos;
        /// <summary>
        /// The string fields, like every reference-type field, start as null on an instance made
        /// with new. That includes _codigoSituacaoTributariaECF, even though its setter refuses
        /// null. The nullability rules live only in the setters, so a field can hold a value its
        /// setter would reject until something assigns it. For example, a Produtos made with new
        /// and never given a tax code keeps null there.
        /// </summary>
        private string _descricaoAlternativa;
        /// <summary>
        /// The DateTime? fields keep null apart from every real date. No setter in this class fills
        /// a date by itself, so dataCadastro and the other date fields change only when code
        /// assigns them explicitly.
        /// </summary>
        private DateTime? _dataCadastro;
        /// <summary>
        /// _idCategoriasPagamento is a non-nullable int that sits next to the CategoriaPagamento
        /// navigation property. The scalar setter writes only this field and the navigation setter
        /// touches only the relationship. No code in this class copies one into the other, so
        /// changing either one does not touch the other here.
        /// </summary>
        private int _idCategoriasPagamento;
        private decimal _valorCusto;
        private decimal _valorVenda;
        private decimal _valorAtacado;
        /// <summary>
        /// Nullable int fields such as this one keep null apart from 0. Code that reads them should
        /// test HasValue or use nullable comparison, because reading .Value while the field is null
        /// throws InvalidOperationException. For example, _idSituacoesProduto == 0 is false when
        /// the field is null.
        /// </summary>
        private int? _idSituacoesProduto;
        private int _idTipoProduto;
        /// <summary>
        /// Stock and money amounts use decimal, which holds base-10 fractions exactly: 0.1m + 0.2m
        /// equals 0.3m, which double does not give. No field or setter in this class rounds or
        /// scales these values, so whatever digits a caller assigns are kept until the value
        /// reaches the store.
        /// </summary>
        private decimal _estoqueN;
        private decimal _valorPromocional;
        private int? _idParametrizacaoPreco;
        /// <summary>
        /// Bool fields default to false, and every bool property in this class is non-nullable, so
        /// none of them can hold a third, unset state. A product built with new reads false for all
        /// of them until they are assigned.
        /// </summary>
        private bool _usaIDU;
        private int _idFinalidadeProdutos;
        private string _codigoSituacaoTributariaECF;
        /// <summary>
        /// The setter stores this string exactly as given. It does not trim, pad or check its
        /// length, so any length limit the column has is not enforced in this class.
        /// </summary>
        private string _EXTIPI;
        private decimal _estoqueMinimo;
        private decimal _estoqueMaximo;
        private decimal _estoqueImobilizadoN;
        private decimal _estoqueUsoConsumoN;
        private bool _vendidoSeparadamente;
        private bool _comercializavel;
        private decimal _comissao;
        private int _garantia;
        private bool _temGarantia;
        private int? _idComposicaoProdutos;
        private decimal _valorOutrasDespesas;
        private decimal _valorCustoMedio;
        private decimal _aliquotaPIS;
        private decimal _aliquotaCOFINS;
        private decimal _margemVenda;
        private decimal _margemAtacado;
        private decimal _margemPromocao;
        private decimal _custoFixo;
        private decimal _aliquotaPISCOFINS;
        private decimal _aliquotaICMSISSQN;
        private decimal _indicePrecoMinimo;
        private DateTime? _dataUltAtuCustoMedio;
        private DateTime? _dataUltAtuPrecos;
        private DateTime? _dataUltAtuEstImobilizado;
        private DateTime? _dataAtuEstRevenda;
        private DateTime? _dataAtuEstUsoConsumo;
        private DateTime? _dataUltAtuIndice;
        private int? _idPessoa;
        private int? _idProdutosBase;
        private bool _novidade;
        private bool _vitrine;
        private int _diasFrete;
        private decimal _estoqueFiscalN;
        private bool _gerarEtiqueta;
        /// <summary>
        /// Stored as a plain nullable string. No code in this class computes it, compares it with
        /// anything or sets _hashValido from it. Both fields are written only through their own
        /// setters.
        /// </summary>
        private string _hashMD5;
        private decimal _valorVendaAnterior;
        private decimal _valorAtacadoAnterior;
        private decimal _valorPromocionalAnterior;
        private bool _hashValido;
        private bool _usaBalanca;
        private decimal _estoqueReservadoN;
        private bool _usaEstoqueReservado;
        private DateTime? _dataUltUpdate;
        private decimal _valorCustoSemIPI;
        /// <summary>
        /// Unlike most money fields, these two are decimal?, so null means no value and is not the
        /// same as 0m. Arithmetic that mixes them with non-nullable decimals gives a decimal?
        /// result that is null whenever the field is null: 10m plus a null _valorPrecoAtual gives
        /// null, not 10m.
        /// </summary>
        private decimal? _valorPrecoAtual;
        private decimal? _valorCustoAtual;
        private decimal _custoUltNotaEntrada;
        private bool _permiteAlterarPreco;
        private bool _naoComprar;
        private bool _publicaSite;
        private bool _multiFornecedores;
        private decimal _descontoMaximo;
        private bool _usaComposicaoProdutos;
        private bool _naoMudarPrecoProd;
        private int? _padraoComposicao;
        private int? _impNaoFiscal;
        private bool _naoImprimirCupom;
        private bool _gerarICMSST;
        private decimal _valorFrete;
        private string _codigoProdutoPai;
        private decimal? _impostoIBPT;
        /// <summary>
        /// _idGradeProdutos, _idGradeProdutos2 and _idGradeProdutos3 are three independent nullable
        /// columns. The class also has GradeProdutos, GradeProdutos1 and GradeProdutos2 navigation
        /// properties on separate associations. Nothing in this class maps any of these columns to
        /// any of those properties, so do not assume the numeric suffixes line up.
        /// </summary>
        private int? _idGradeProdutos;
        private int? _idGradeProdutos2;
        private int? _idGradeProdutos3;
        private decimal _margemVendaPorCento;
        private decimal _margemAtacadoPorCento;
        private decimal _margemPromocaoPorCento;
        private decimal _valorSeguroOutros;
        private int? _idPlanos;
        private bool _pedirValidade;
        private bool _comNota;
        private decimal _precoB;
        private decimal _precoP;
        private decimal _precoM;
        private decimal _precoG;
        private decimal _precoF;
        private bool _pedirComposicao;
        private string _cest;
        private string _infoForn;
        private bool _materiaPrima;
        private bool _usarConversaoEntradaSaida;
        private decimal? _qtdCompra;
        private int? _idCategorias;
        private int? _idDepartamentos;
        private int? _idTamanhos;
        private int? _idCores;
        private int? _idFabricantes;
        private bool _naoContabilizarNoAcrescimo;
        private decimal _valorDescontoRef;
        private int? _idMarcas;
        private int? _idModelos;
        private decimal _precoMini;
        private decimal _precoGG;
        private int? _idDevices;
        private DateTime? _dataUltVenda;
        private DateTime? _dataUltCompra;
        private string _diasUsaProd;
        /// <summary>
        /// _compoeTotal and _emiteNfeCupom are plain ints. Their setters accept any int, including
        /// negatives and 0, and no code in this class reads or interprets their values.
        /// </summary>
        private int _compoeTotal;
        private int _emiteNfeCupom;
        private bool _balancaUnitaria;
        /// <summary>
        /// _codigosBarras holds a single string. This class does not split, join or validate any
        /// list that may be written inside it.
        /// </summary>
        private string _codigosBarras;
        private string _descricaoApp;
        private decimal _estoqueMultiEmpresaRef;
        private bool _fracionado;
        private int? _idGarantiasProd;
        /// <summary>
        /// The fields from _precoAntesPromo to _promoValor are nullable, and CreateProdutos sets
        /// none of them, while _usaPromo is a plain bool. Nothing in this class fills or clears
        /// them together. A product can therefore have _usaPromo true with every one of them null,
        /// or the reverse.
        /// </summary>
        private decimal? _precoAntesPromo;
        private DateTime? _promoDataLimite;
        private string _promoInfo;
        private decimal? _promoQuant;
        private decimal? _promoValor;
        private bool _usaPromo;

        /// <summary>
        /// This factory takes every column whose CLR type is not nullable. The nullable ones,
        /// including descricaoAlternativa, EXTIPI, hashMD5, codigoProdutoPai, cest, infoForn,
        /// diasUsaProd, dataCadastro and every int? and decimal? field, stay null. Parameters
        /// follow field order, and long runs of them share a type, so two swapped decimals or bools
        /// compile without complaint; named arguments prevent that. A null
        /// codigoSituacaoTributariaECF makes the call throw.
        /// </summary>
        public static Produtos CreateProdutos(int idProdutos, int idCategoriasPagamento, decimal valorCusto, decimal valorVenda, decimal valorAtacado, int idTipoProduto, decimal estoqueN, decimal valorPromocional, bool usaIDU, int idFinalidadeProdutos, string codigoSituacaoTributariaECF, decimal estoqueMinimo, decimal estoqueMaximo, decimal estoqueImobilizadoN, decimal estoqueUsoConsumoN, bool vendidoSeparadamente, bool comercializavel, decimal comissao, int garantia, bool temGarantia, decimal valorOutrasDespesas, decimal valorCustoMedio, decimal aliquotaPIS, decimal aliquotaCOFINS, decimal margemVenda, decimal margemAtacado, decimal margemPromocao, decimal custoFixo, decimal aliquotaPISCOFINS, decimal aliquotaICMSISSQN, decimal indicePrecoMinimo, bool novidade, bool vitrine, int diasFrete, decimal estoqueFiscalN, bool gerarEtiqueta, decimal valorVendaAnterior, decimal valorAtacadoAnterior, decimal valorPromocionalAnterior, bool hashValido, bool usaBalanca, decimal estoqueReservadoN, bool usaEstoqueReservado, decimal valorCustoSemIPI, decimal custoUltNotaEntrada, bool permiteAlterarPreco, bool naoComprar, bool publicaSite, bool multiFornecedores, decimal descontoMaximo, bool usaComposicaoProdutos, bool naoMudarPrecoProd, bool naoImprimirCupom, bool gerarICMSST, decimal valorFrete, decimal margemVendaPorCento, decimal margemAtacadoPorCento, decimal margemPromocaoPorCento, decimal valorSeguroOutros, bool pedirValidade, bool comNota, decimal precoB, decimal precoP, decimal precoM, decimal precoG, decimal precoF, bool pedirComposicao, bool materiaPrima, bool usarConversaoEntradaSaida, bool naoContabilizarNoAcrescimo, decimal valorDescontoRef, decimal precoMini, decimal precoGG)
        {
            // The object initializer goes through each public setter, so every assignment raises
            // the usual Changing and Changed notifications. On a fresh instance no context is
            // tracking them yet.
            return new Produtos
            {
                idProdutos = idProdutos,
                idCategoriasPagamento = idCategoriasPagamento,
                valorCusto = valorCusto,
                valorVenda = valorVenda,
                valorAtacado = valorAtacado,
                idTipoProduto = idTipoProduto,
                estoqueN = estoqueN,
                valorPromocional = valorPromocional,
                usaIDU = usaIDU,
                idFinalidadeProdutos = idFinalidadeProdutos,
                codigoSituacaoTributariaECF = codigoSituacaoTributariaECF,
                estoqueMinimo = estoqueMinimo,
                estoqueMaximo = estoqueMaximo,
                estoqueImobilizadoN = estoqueImobilizadoN,
                estoqueUsoConsumoN = estoqueUsoConsumoN,
                vendidoSeparadamente = vendidoSeparadamente,
                comercializavel = comercializavel,
                comissao = comissao,
                garantia = garantia,
                temGarantia = temGarantia,
                valorOutrasDespesas = valorOutrasDespesas,
                valorCustoMedio = valorCustoMedio,
                aliquotaPIS = aliquotaPIS,
                aliquotaCOFINS = aliquotaCOFINS,
                margemVenda = margemVenda,
                margemAtacado = margemAtacado,
                margemPromocao = margemPromocao,
                custoFixo = custoFixo,
                aliquotaPISCOFINS = aliquotaPISCOFINS,
                aliquotaICMSISSQN = aliquotaICMSISSQN,
                indicePrecoMinimo = indicePrecoMinimo,
                novidade = novidade,
                vitrine = vitrine,
                diasFrete = diasFrete,
                estoqueFiscalN = estoqueFiscalN,
                gerarEtiqueta = gerarEtiqueta,
                valorVendaAnterior = valorVendaAnterior,
                valorAtacadoAnterior = valorAtacadoAnterior,
                valorPromocionalAnterior = valorPromocionalAnterior,
                hashValido = hashValido,
                usaBalanca = usaBalanca,
                estoqueReservadoN = estoqueReservadoN,
                usaEstoqueReservado = usaEstoqueReservado,
                valorCustoSemIPI = valorCustoSemIPI,
                custoUltNotaEntrada = custoUltNotaEntrada,
                permiteAlterarPreco = permiteAlterarPreco,
                naoComprar = naoComprar,
                publicaSite = publicaSite,
                multiFornecedores = multiFornecedores,
                descontoMaximo = descontoMaximo,
                usaComposicaoProdutos = usaComposicaoProdutos,
                naoMudarPrecoProd = naoMudarPrecoProd,
                naoImprimirCupom = naoImprimirCupom,
                gerarICMSST = gerarICMSST,
                valorFrete = valorFrete,
                margemVendaPorCento = margemVendaPorCento,
                margemAtacadoPorCento = margemAtacadoPorCento,
                margemPromocaoPorCento = margemPromocaoPorCento,
                valorSeguroOutros = valorSeguroOutros,
                pedirValidade = pedirValidade,
                comNota = comNota,
                precoB = precoB,
                precoP = precoP,
                precoM = precoM,
                precoG = precoG,
                precoF = precoF,
                pedirComposicao = pedirComposicao,
                materiaPrima = materiaPrima,
                usarConversaoEntradaSaida = usarConversaoEntradaSaida,
                naoContabilizarNoAcrescimo = naoContabilizarNoAcrescimo,
                valorDescontoRef = valorDescontoRef,
                precoMini = precoMini,
                precoGG = precoGG
            };
        }

        /// <summary>
        /// Every navigation property below goes through this one private property, so all of them
        /// share the RelationshipManager that belongs to this entity. The manager works whether or
        /// not the entity is attached to a context. On a detached entity the related ends hold only
        /// in-memory links, and nothing is loaded from the store.
        /// </summary>
        private RelationshipManager Relacoes
        {
            // EntityObject implements IEntityWithRelationships explicitly, so the cast is needed
            // to reach the RelationshipManager behind every navigation property below.
            get { return ((IEntityWithRelationships)this).RelationshipManager; }
        }

        /// <summary>
        /// idProdutos is the only member of this class marked EntityKeyProperty = true, so the
        /// entity key is this single column. The context uses it to tell instances apart, and
        /// attaching two objects with the same idProdutos to one context fails.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int idProdutos
        {
            // Reading the key only returns the field and never touches the context or the change
            // tracker. The field is 0 until a value is assigned.
            get { return _idProdutos; }
            set
            {
                // The key is the only property guarded by an equality check. Changing the key of
                // an entity the context already holds as existing makes the change tracker throw,
                // so assigning the same key again has to stay a no-op. Because the field starts at
                // 0, CreateProdutos with idProdutos 0 raises no notification at all.
                if (_idProdutos != value)
                {
                    // The Changing notification must come before the field is written and the
                    // Changed notification after it. The change tracker reads the old value
                    // between the two calls, so swapping them, or writing the field outside the
                    // pair, loses the original value.
                    ReportPropertyChanging("idProdutos");
                    // For an int, SetValidValue returns the value unchanged, so the only effect of
                    // this line is the assignment made between the two notifications.
                    _idProdutos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutos");
                }
            }
        }

        /// <summary>
        /// IsNullable = true in this attribute and the true passed to SetValidValue below have to
        /// agree. The attribute tells the framework that the column accepts null, and the
        /// SetValidValue call is what actually enforces the rule when the property is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string descricaoAlternativa
        {
            get { return _descricaoAlternativa; }
            set
            {
                // Apart from the key, setters have no equality check. Every assignment goes
                // through the change notifications, even one that repeats the value already held.
                ReportPropertyChanging("descricaoAlternativa");
                // The second argument marks the column as nullable, so null is stored as is. Every
                // string property built this way accepts null, unlike codigoSituacaoTributariaECF.
                _descricaoAlternativa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoAlternativa");
            }
        }

        /// <summary>
        /// CreateProdutos does not set this date, so a product built there has dataCadastro null
        /// until code assigns it. No setter fills in the current time.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataCadastro
        {
            get { return _dataCadastro; }
            set
            {
                ReportPropertyChanging("dataCadastro");
                _dataCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCadastro");
            }
        }

        /// <summary>
        /// A non-nullable int column that is not part of the key. It starts at 0, and an object
        /// built with new keeps that 0 if nothing assigns it. The setter accepts any int, so only
        /// the store or other code can reject a value such as 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idCategoriasPagamento
        {
            get { return _idCategoriasPagamento; }
            set
            {
                ReportPropertyChanging("idCategoriasPagamento");
                _idCategoriasPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategoriasPagamento");
            }
        }

        /// <summary>
        /// The decimal setters do no range check, so negative amounts and 0 are stored as given.
        /// Assigning valorCusto does not change valorCustoMedio, valorCustoSemIPI or any price.
        /// Each of these has its own setter, and nothing in this class calculates one from another.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorCusto
        {
            get { return _valorCusto; }
            set
            {
                ReportPropertyChanging("valorCusto");
                _valorCusto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCusto");
            }
        }

        /// <summary>
        /// valorVenda, valorAtacado and valorPromocional are independent non-null decimals. The
        /// margem fields are not recalculated when they change, and nothing in this class keeps
        /// valorPromocional below valorVenda. A promotional price of 12 against a sale price of 10
        /// is stored without complaint.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorVenda
        {
            get { return _valorVenda; }
            set
            {
                ReportPropertyChanging("valorVenda");
                _valorVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorVenda");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorAtacado
        {
            get { return _valorAtacado; }
            set
            {
                ReportPropertyChanging("valorAtacado");
                _valorAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorAtacado");
            }
        }

        /// <summary>
        /// Null is accepted here because both the attribute and the nullable type allow it. The
        /// non-null int columns, such as idTipoProduto, can only fall back to 0 and never become
        /// null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idSituacoesProduto
        {
            get { return _idSituacoesProduto; }
            set
            {
                ReportPropertyChanging("idSituacoesProduto");
                _idSituacoesProduto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesProduto");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idTipoProduto
        {
            get { return _idTipoProduto; }
            set
            {
                ReportPropertyChanging("idTipoProduto");
                _idTipoProduto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoProduto");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal estoqueN
        {
            get { return _estoqueN; }
            set
            {
                ReportPropertyChanging("estoqueN");
                _estoqueN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueN");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorPromocional
        {
            get { return _valorPromocional; }
            set
            {
                ReportPropertyChanging("valorPromocional");
                _valorPromocional = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPromocional");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idParametrizacaoPreco
        {
            get { return _idParametrizacaoPreco; }
            set
            {
                ReportPropertyChanging("idParametrizacaoPreco");
                _idParametrizacaoPreco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idParametrizacaoPreco");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool usaIDU
        {
            get { return _usaIDU; }
            set
            {
                ReportPropertyChanging("usaIDU");
                _usaIDU = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaIDU");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idFinalidadeProdutos
        {
            get { return _idFinalidadeProdutos; }
            set
            {
                ReportPropertyChanging("idFinalidadeProdutos");
                _idFinalidadeProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFinalidadeProdutos");
            }
        }

        /// <summary>
        /// This is the only string property with IsNullable = false. The rule is kept in three
        /// places: this attribute, the false passed to SetValidValue, and the Required attribute in
        /// ProdutosMetadata. Changing one of them without the others leaves the entity and its
        /// validation disagreeing about null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string codigoSituacaoTributariaECF
        {
            get { return _codigoSituacaoTributariaECF; }
            set
            {
                ReportPropertyChanging("codigoSituacaoTributariaECF");
                // Nullability is false here, so a null assignment throws a ConstraintException
                // after the Changing notification has gone out but before the field changes. This
                // also applies inside CreateProdutos. An empty string gets through this check.
                _codigoSituacaoTributariaECF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoSituacaoTributariaECF");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string EXTIPI
        {
            get { return _EXTIPI; }
            set
            {
                ReportPropertyChanging("EXTIPI");
                _EXTIPI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EXTIPI");
            }
        }

        /// <summary>
        /// estoqueMinimo and estoqueMaximo are not compared with each other or with estoqueN. A
        /// minimum of 50 with a maximum of 10 is stored exactly as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal estoqueMinimo
        {
            get { return _estoqueMinimo; }
            set
            {
                ReportPropertyChanging("estoqueMinimo");
                _estoqueMinimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueMinimo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal estoqueMaximo
        {
            get { return _estoqueMaximo; }
            set
            {
                ReportPropertyChanging("estoqueMaximo");
                _estoqueMaximo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueMaximo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal estoqueImobilizadoN
        {
            get { return _estoqueImobilizadoN; }
            set
            {
                ReportPropertyChanging("estoqueImobilizadoN");
                _estoqueImobilizadoN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueImobilizadoN");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal estoqueUsoConsumoN
        {
            get { return _estoqueUsoConsumoN; }
            set
            {
                ReportPropertyChanging("estoqueUsoConsumoN");
                _estoqueUsoConsumoN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueUsoConsumoN");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool vendidoSeparadamente
        {
            get { return _vendidoSeparadamente; }
            set
            {
                ReportPropertyChanging("vendidoSeparadamente");
                _vendidoSeparadamente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vendidoSeparadamente");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool comercializavel
        {
            get { return _comercializavel; }
            set
            {
                ReportPropertyChanging("comercializavel");
                _comercializavel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comercializavel");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal comissao
        {
            get { return _comissao; }
            set
            {
                ReportPropertyChanging("comissao");
                _comissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissao");
            }
        }

        /// <summary>
        /// garantia and temGarantia are set independently. The class does not require garantia to
        /// be 0 when temGarantia is false, nor positive when it is true, and it stores any int.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int garantia
        {
            get { return _garantia; }
            set
            {
                ReportPropertyChanging("garantia");
                _garantia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("garantia");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool temGarantia
        {
            get { return _temGarantia; }
            set
            {
                ReportPropertyChanging("temGarantia");
                _temGarantia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("temGarantia");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idComposicaoProdutos
        {
            get { return _idComposicaoProdutos; }
            set
            {
                ReportPropertyChanging("idComposicaoProdutos");
                _idComposicaoProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idComposicaoProdutos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorOutrasDespesas
        {
            get { return _valorOutrasDespesas; }
            set
            {
                ReportPropertyChanging("valorOutrasDespesas");
                _valorOutrasDespesas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorOutrasDespesas");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorCustoMedio
        {
            get { return _valorCustoMedio; }
            set
            {
                ReportPropertyChanging("valorCustoMedio");
                _valorCustoMedio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCustoMedio");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal aliquotaPIS
        {
            get { return _aliquotaPIS; }
            set
            {
                ReportPropertyChanging("aliquotaPIS");
                _aliquotaPIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaPIS");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal aliquotaCOFINS
        {
            get { return _aliquotaCOFINS; }
            set
            {
                ReportPropertyChanging("aliquotaCOFINS");
                _aliquotaCOFINS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaCOFINS");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal margemVenda
        {
            get { return _margemVenda; }
            set
            {
                ReportPropertyChanging("margemVenda");
                _margemVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemVenda");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal margemAtacado
        {
            get { return _margemAtacado; }
            set
            {
                ReportPropertyChanging("margemAtacado");
                _margemAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemAtacado");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal margemPromocao
        {
            get { return _margemPromocao; }
            set
            {
                ReportPropertyChanging("margemPromocao");
                _margemPromocao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemPromocao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal custoFixo
        {
            get { return _custoFixo; }
            set
            {
                ReportPropertyChanging("custoFixo");
                _custoFixo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoFixo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal aliquotaPISCOFINS
        {
            get { return _aliquotaPISCOFINS; }
            set
            {
                ReportPropertyChanging("aliquotaPISCOFINS");
                _aliquotaPISCOFINS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaPISCOFINS");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal aliquotaICMSISSQN
        {
            get { return _aliquotaICMSISSQN; }
            set
            {
                ReportPropertyChanging("aliquotaICMSISSQN");
                _aliquotaICMSISSQN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaICMSISSQN");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal indicePrecoMinimo
        {
            get { return _indicePrecoMinimo; }
            set
            {
                ReportPropertyChanging("indicePrecoMinimo");
                _indicePrecoMinimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("indicePrecoMinimo");
            }
        }

        /// <summary>
        /// No setter in this class writes these dates. Changing valorCustoMedio, for example,
        /// leaves dataUltAtuCustoMedio as it was, so code that updates an amount has to assign the
        /// matching date itself if the two should agree.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataUltAtuCustoMedio
        {
            get { return _dataUltAtuCustoMedio; }
            set
            {
                ReportPropertyChanging("dataUltAtuCustoMedio");
                _dataUltAtuCustoMedio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltAtuCustoMedio");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataUltAtuPrecos
        {
            get { return _dataUltAtuPrecos; }
            set
            {
                ReportPropertyChanging("dataUltAtuPrecos");
                _dataUltAtuPrecos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltAtuPrecos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataUltAtuEstImobilizado
        {
            get { return _dataUltAtuEstImobilizado; }
            set
            {
                ReportPropertyChanging("dataUltAtuEstImobilizado");
                _dataUltAtuEstImobilizado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltAtuEstImobilizado");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataAtuEstRevenda
        {
            get { return _dataAtuEstRevenda; }
            set
            {
                ReportPropertyChanging("dataAtuEstRevenda");
                _dataAtuEstRevenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAtuEstRevenda");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataAtuEstUsoConsumo
        {
            get { return _dataAtuEstUsoConsumo; }
            set
            {
                ReportPropertyChanging("dataAtuEstUsoConsumo");
                _dataAtuEstUsoConsumo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAtuEstUsoConsumo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataUltAtuIndice
        {
            get { return _dataUltAtuIndice; }
            set
            {
                ReportPropertyChanging("dataUltAtuIndice");
                _dataUltAtuIndice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltAtuIndice");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idPessoa
        {
            get { return _idPessoa; }
            set
            {
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idProdutosBase
        {
            get { return _idProdutosBase; }
            set
            {
                ReportPropertyChanging("idProdutosBase");
                _idProdutosBase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosBase");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool novidade
        {
            get { return _novidade; }
            set
            {
                ReportPropertyChanging("novidade");
                _novidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("novidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool vitrine
        {
            get { return _vitrine; }
            set
            {
                ReportPropertyChanging("vitrine");
                _vitrine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vitrine");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int diasFrete
        {
            get { return _diasFrete; }
            set
            {
                ReportPropertyChanging("diasFrete");
                _diasFrete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diasFrete");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal estoqueFiscalN
        {
            get { return _estoqueFiscalN; }
            set
            {
                ReportPropertyChanging("estoqueFiscalN");
                _estoqueFiscalN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueFiscalN");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool gerarEtiqueta
        {
            get { return _gerarEtiqueta; }
            set
            {
                ReportPropertyChanging("gerarEtiqueta");
                _gerarEtiqueta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarEtiqueta");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string hashMD5
        {
            get { return _hashMD5; }
            set
            {
                ReportPropertyChanging("hashMD5");
                _hashMD5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("hashMD5");
            }
        }

        /// <summary>
        /// Assigning valorVenda does not move the old price into valorVendaAnterior, and the same
        /// holds for the atacado and promocional pairs. Code that needs the previous value kept
        /// must read it and assign it here before it overwrites the current one.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorVendaAnterior
        {
            get { return _valorVendaAnterior; }
            set
            {
                ReportPropertyChanging("valorVendaAnterior");
                _valorVendaAnterior = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorVendaAnterior");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorAtacadoAnterior
        {
            get { return _valorAtacadoAnterior; }
            set
            {
                ReportPropertyChanging("valorAtacadoAnterior");
                _valorAtacadoAnterior = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorAtacadoAnterior");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorPromocionalAnterior
        {
            get { return _valorPromocionalAnterior; }
            set
            {
                ReportPropertyChanging("valorPromocionalAnterior");
                _valorPromocionalAnterior = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPromocionalAnterior");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool hashValido
        {
            get { return _hashValido; }
            set
            {
                ReportPropertyChanging("hashValido");
                _hashValido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("hashValido");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool usaBalanca
        {
            get { return _usaBalanca; }
            set
            {
                ReportPropertyChanging("usaBalanca");
                _usaBalanca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaBalanca");
            }
        }

        /// <summary>
        /// estoqueReservadoN and usaEstoqueReservado are independent. The class does not clear the
        /// amount when the flag is false, and it does not check the amount against estoqueN.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal estoqueReservadoN
        {
            get { return _estoqueReservadoN; }
            set
            {
                ReportPropertyChanging("estoqueReservadoN");
                _estoqueReservadoN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueReservadoN");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool usaEstoqueReservado
        {
            get { return _usaEstoqueReservado; }
            set
            {
                ReportPropertyChanging("usaEstoqueReservado");
                _usaEstoqueReservado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaEstoqueReservado");
            }
        }

        /// <summary>
        /// Like the other date fields, dataUltUpdate is written only by its own setter. Assigning
        /// any other property does not refresh it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataUltUpdate
        {
            get { return _dataUltUpdate; }
            set
            {
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorCustoSemIPI
        {
            get { return _valorCustoSemIPI; }
            set
            {
                ReportPropertyChanging("valorCustoSemIPI");
                _valorCustoSemIPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCustoSemIPI");
            }
        }

        /// <summary>
        /// For a nullable value type, SetValidValue passes null through unchanged. A null assigned
        /// here therefore reaches the field and stays null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? valorPrecoAtual
        {
            get { return _valorPrecoAtual; }
            set
            {
                ReportPropertyChanging("valorPrecoAtual");
                _valorPrecoAtual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPrecoAtual");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? valorCustoAtual
        {
            get { return _valorCustoAtual; }
            set
            {
                ReportPropertyChanging("valorCustoAtual");
                _valorCustoAtual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCustoAtual");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal custoUltNotaEntrada
        {
            get { return _custoUltNotaEntrada; }
            set
            {
                ReportPropertyChanging("custoUltNotaEntrada");
                _custoUltNotaEntrada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoUltNotaEntrada");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool permiteAlterarPreco
        {
            get { return _permiteAlterarPreco; }
            set
            {
                ReportPropertyChanging("permiteAlterarPreco");
                _permiteAlterarPreco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteAlterarPreco");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool naoComprar
        {
            get { return _naoComprar; }
            set
            {
                ReportPropertyChanging("naoComprar");
                _naoComprar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoComprar");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool publicaSite
        {
            get { return _publicaSite; }
            set
            {
                ReportPropertyChanging("publicaSite");
                _publicaSite = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("publicaSite");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool multiFornecedores
        {
            get { return _multiFornecedores; }
            set
            {
                ReportPropertyChanging("multiFornecedores");
                _multiFornecedores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("multiFornecedores");
            }
        }

        /// <summary>
        /// descontoMaximo is not applied to any price in this class and has no bounds. Any decimal,
        /// negative values included, is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal descontoMaximo
        {
            get { return _descontoMaximo; }
            set
            {
                ReportPropertyChanging("descontoMaximo");
                _descontoMaximo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoMaximo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool usaComposicaoProdutos
        {
            get { return _usaComposicaoProdutos; }
            set
            {
                ReportPropertyChanging("usaComposicaoProdutos");
                _usaComposicaoProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaComposicaoProdutos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool naoMudarPrecoProd
        {
            get { return _naoMudarPrecoProd; }
            set
            {
                ReportPropertyChanging("naoMudarPrecoProd");
                _naoMudarPrecoProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoMudarPrecoProd");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? padraoComposicao
        {
            get { return _padraoComposicao; }
            set
            {
                ReportPropertyChanging("padraoComposicao");
                _padraoComposicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padraoComposicao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? impNaoFiscal
        {
            get { return _impNaoFiscal; }
            set
            {
                ReportPropertyChanging("impNaoFiscal");
                _impNaoFiscal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impNaoFiscal");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool naoImprimirCupom
        {
            get { return _naoImprimirCupom; }
            set
            {
                ReportPropertyChanging("naoImprimirCupom");
                _naoImprimirCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprimirCupom");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool gerarICMSST
        {
            get { return _gerarICMSST; }
            set
            {
                ReportPropertyChanging("gerarICMSST");
                _gerarICMSST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarICMSST");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorFrete
        {
            get { return _valorFrete; }
            set
            {
                ReportPropertyChanging("valorFrete");
                _valorFrete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorFrete");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string codigoProdutoPai
        {
            get { return _codigoProdutoPai; }
            set
            {
                ReportPropertyChanging("codigoProdutoPai");
                _codigoProdutoPai = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProdutoPai");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? impostoIBPT
        {
            get { return _impostoIBPT; }
            set
            {
                ReportPropertyChanging("impostoIBPT");
                _impostoIBPT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impostoIBPT");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idGradeProdutos
        {
            get { return _idGradeProdutos; }
            set
            {
                ReportPropertyChanging("idGradeProdutos");
                _idGradeProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGradeProdutos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idGradeProdutos2
        {
            get { return _idGradeProdutos2; }
            set
            {
                ReportPropertyChanging("idGradeProdutos2");
                _idGradeProdutos2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGradeProdutos2");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idGradeProdutos3
        {
            get { return _idGradeProdutos3; }
            set
            {
                ReportPropertyChanging("idGradeProdutos3");
                _idGradeProdutos3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGradeProdutos3");
            }
        }

        /// <summary>
        /// Each margem...PorCento field is stored next to its margem counterpart with no link
        /// between them. Setting one leaves the other as it was, and no code in this class converts
        /// one into the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal margemVendaPorCento
        {
            get { return _margemVendaPorCento; }
            set
            {
                ReportPropertyChanging("margemVendaPorCento");
                _margemVendaPorCento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemVendaPorCento");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal margemAtacadoPorCento
        {
            get { return _margemAtacadoPorCento; }
            set
            {
                ReportPropertyChanging("margemAtacadoPorCento");
                _margemAtacadoPorCento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemAtacadoPorCento");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal margemPromocaoPorCento
        {
            get { return _margemPromocaoPorCento; }
            set
            {
                ReportPropertyChanging("margemPromocaoPorCento");
                _margemPromocaoPorCento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemPromocaoPorCento");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorSeguroOutros
        {
            get { return _valorSeguroOutros; }
            set
            {
                ReportPropertyChanging("valorSeguroOutros");
                _valorSeguroOutros = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorSeguroOutros");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idPlanos
        {
            get { return _idPlanos; }
            set
            {
                ReportPropertyChanging("idPlanos");
                _idPlanos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPlanos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool pedirValidade
        {
            get { return _pedirValidade; }
            set
            {
                ReportPropertyChanging("pedirValidade");
                _pedirValidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirValidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool comNota
        {
            get { return _comNota; }
            set
            {
                ReportPropertyChanging("comNota");
                _comNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comNota");
            }
        }

        /// <summary>
        /// precoB, precoP, precoM, precoG, precoF, precoMini and precoGG are separate non-null
        /// decimal columns. No code in this class picks among them or compares them with
        /// valorVenda, and CreateProdutos sets each one from its own parameter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal precoB
        {
            get { return _precoB; }
            set
            {
                ReportPropertyChanging("precoB");
                _precoB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoB");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal precoP
        {
            get { return _precoP; }
            set
            {
                ReportPropertyChanging("precoP");
                _precoP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoP");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal precoM
        {
            get { return _precoM; }
            set
            {
                ReportPropertyChanging("precoM");
                _precoM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoM");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal precoG
        {
            get { return _precoG; }
            set
            {
                ReportPropertyChanging("precoG");
                _precoG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoG");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal precoF
        {
            get { return _precoF; }
            set
            {
                ReportPropertyChanging("precoF");
                _precoF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoF");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool pedirComposicao
        {
            get { return _pedirComposicao; }
            set
            {
                ReportPropertyChanging("pedirComposicao");
                _pedirComposicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirComposicao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string cest
        {
            get { return _cest; }
            set
            {
                ReportPropertyChanging("cest");
                _cest = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cest");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string infoForn
        {
            get { return _infoForn; }
            set
            {
                ReportPropertyChanging("infoForn");
                _infoForn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("infoForn");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool materiaPrima
        {
            get { return _materiaPrima; }
            set
            {
                ReportPropertyChanging("materiaPrima");
                _materiaPrima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("materiaPrima");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool usarConversaoEntradaSaida
        {
            get { return _usarConversaoEntradaSaida; }
            set
            {
                ReportPropertyChanging("usarConversaoEntradaSaida");
                _usarConversaoEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usarConversaoEntradaSaida");
            }
        }

        /// <summary>
        /// qtdCompra is nullable while the stock amounts are not. Null here stays null, and no code
        /// in this class reads it as 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? qtdCompra
        {
            get { return _qtdCompra; }
            set
            {
                ReportPropertyChanging("qtdCompra");
                _qtdCompra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtdCompra");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idCategorias
        {
            get { return _idCategorias; }
            set
            {
                ReportPropertyChanging("idCategorias");
                _idCategorias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategorias");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idDepartamentos
        {
            get { return _idDepartamentos; }
            set
            {
                ReportPropertyChanging("idDepartamentos");
                _idDepartamentos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDepartamentos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idTamanhos
        {
            get { return _idTamanhos; }
            set
            {
                ReportPropertyChanging("idTamanhos");
                _idTamanhos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTamanhos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idCores
        {
            get { return _idCores; }
            set
            {
                ReportPropertyChanging("idCores");
                _idCores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCores");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idFabricantes
        {
            get { return _idFabricantes; }
            set
            {
                ReportPropertyChanging("idFabricantes");
                _idFabricantes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFabricantes");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool naoContabilizarNoAcrescimo
        {
            get { return _naoContabilizarNoAcrescimo; }
            set
            {
                ReportPropertyChanging("naoContabilizarNoAcrescimo");
                _naoContabilizarNoAcrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoContabilizarNoAcrescimo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorDescontoRef
        {
            get { return _valorDescontoRef; }
            set
            {
                ReportPropertyChanging("valorDescontoRef");
                _valorDescontoRef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorDescontoRef");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idMarcas
        {
            get { return _idMarcas; }
            set
            {
                ReportPropertyChanging("idMarcas");
                _idMarcas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMarcas");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idModelos
        {
            get { return _idModelos; }
            set
            {
                ReportPropertyChanging("idModelos");
                _idModelos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idModelos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal precoMini
        {
            get { return _precoMini; }
            set
            {
                ReportPropertyChanging("precoMini");
                _precoMini = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoMini");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal precoGG
        {
            get { return _precoGG; }
            set
            {
                ReportPropertyChanging("precoGG");
                _precoGG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoGG");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idDevices
        {
            get { return _idDevices; }
            set
            {
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataUltVenda
        {
            get { return _dataUltVenda; }
            set
            {
                ReportPropertyChanging("dataUltVenda");
                _dataUltVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltVenda");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? dataUltCompra
        {
            get { return _dataUltCompra; }
            set
            {
                ReportPropertyChanging("dataUltCompra");
                _dataUltCompra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltCompra");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string diasUsaProd
        {
            get { return _diasUsaProd; }
            set
            {
                ReportPropertyChanging("diasUsaProd");
                _diasUsaProd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("diasUsaProd");
            }
        }

        /// <summary>
        /// CreateProdutos has no parameter for compoeTotal, emiteNfeCupom, balancaUnitaria,
        /// estoqueMultiEmpresaRef, fracionado or usaPromo, even though all of them are
        /// non-nullable. A product built by the factory keeps 0 or false in these until code
        /// assigns a value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int compoeTotal
        {
            get { return _compoeTotal; }
            set
            {
                ReportPropertyChanging("compoeTotal");
                _compoeTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("compoeTotal");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int emiteNfeCupom
        {
            get { return _emiteNfeCupom; }
            set
            {
                ReportPropertyChanging("emiteNfeCupom");
                _emiteNfeCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emiteNfeCupom");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool balancaUnitaria
        {
            get { return _balancaUnitaria; }
            set
            {
                ReportPropertyChanging("balancaUnitaria");
                _balancaUnitaria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("balancaUnitaria");
            }
        }

        /// <summary>
        /// codigosBarras and descricaoApp are nullable strings that CreateProdutos does not set, so
        /// on a new product they start as null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string codigosBarras
        {
            get { return _codigosBarras; }
            set
            {
                ReportPropertyChanging("codigosBarras");
                _codigosBarras = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigosBarras");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string descricaoApp
        {
            get { return _descricaoApp; }
            set
            {
                ReportPropertyChanging("descricaoApp");
                _descricaoApp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoApp");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal estoqueMultiEmpresaRef
        {
            get { return _estoqueMultiEmpresaRef; }
            set
            {
                ReportPropertyChanging("estoqueMultiEmpresaRef");
                _estoqueMultiEmpresaRef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueMultiEmpresaRef");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool fracionado
        {
            get { return _fracionado; }
            set
            {
                ReportPropertyChanging("fracionado");
                _fracionado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fracionado");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public int? idGarantiasProd
        {
            get { return _idGarantiasProd; }
            set
            {
                ReportPropertyChanging("idGarantiasProd");
                _idGarantiasProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGarantiasProd");
            }
        }

        /// <summary>
        /// Setting promoValor or usaPromo does not fill precoAntesPromo, and no code in this class
        /// restores valorVenda from it. Each of these properties writes only its own field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? precoAntesPromo
        {
            get { return _precoAntesPromo; }
            set
            {
                ReportPropertyChanging("precoAntesPromo");
                _precoAntesPromo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoAntesPromo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public DateTime? promoDataLimite
        {
            get { return _promoDataLimite; }
            set
            {
                ReportPropertyChanging("promoDataLimite");
                _promoDataLimite = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("promoDataLimite");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string promoInfo
        {
            get { return _promoInfo; }
            set
            {
                ReportPropertyChanging("promoInfo");
                _promoInfo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("promoInfo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? promoQuant
        {
            get { return _promoQuant; }
            set
            {
                ReportPropertyChanging("promoQuant");
                _promoQuant = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("promoQuant");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public decimal? promoValor
        {
            get { return _promoValor; }
            set
            {
                ReportPropertyChanging("promoValor");
                _promoValor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("promoValor");
            }
        }

        /// <summary>
        /// usaPromo is a non-nullable bool, while promoDataLimite is nullable. No code in this
        /// class compares promoDataLimite with the current date or turns usaPromo off when that
        /// date has passed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool usaPromo
        {
            get { return _usaPromo; }
            set
            {
                ReportPropertyChanging("usaPromo");
                _usaPromo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usaPromo");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep navigation properties out of XML and SOAP serialization,
        /// while DataMember keeps them in DataContract serialization. Because the class is marked
        /// IsReference, related entities that point back to this product are written once instead
        /// of recursing.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_CategoriaPagamento", "CategoriaPagamento")]
        public CategoriaPagamento CategoriaPagamento
        {
            // Value is read from the reference on every call. On an attached entity whose relation
            // has not been loaded, it can be null even though idCategoriasPagamento holds an id.
            // CategoriaPagamentoReference.Load() reads the related row from the store, but only
            // while the entity is attached to a context.
            get { return CategoriaPagamentoReference.Value; }
            // Assigning an entity replaces the current related entity, and assigning null removes
            // the relationship.
            set { CategoriaPagamentoReference.Value = value; }
        }

        /// <summary>
        /// This property is hidden from designers and property grids. It is still serialized, so
        /// the reference itself travels with the entity together with the key it holds.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<CategoriaPagamento> CategoriaPagamentoReference
        {
            // Relationship and role names are checked against the model only at run time. A string
            // that differs from the model, or from the EdmRelationshipNavigationProperty attribute
            // on the matching navigation property, still compiles but throws when the reference is
            // first used.
            get { return Relacoes.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_Produtos_CategoriaPagamento", "CategoriaPagamento"); }
            // InitializeRelatedReference exists for a reference that is not yet bound to an owner,
            // which is the situation when DataContract deserialization rebuilds the entity. It
            // throws when given a reference that already belongs to another entity.
            set
            {
                // A null assignment is ignored, so this setter can never clear the relationship;
                // set CategoriaPagamento to null for that. The setter has to exist because
                // DataMember serialization needs it to restore the whole reference.
                if (value != null)
                    Relacoes.InitializeRelatedReference<CategoriaPagamento>("DadosModel.FK_Produtos_CategoriaPagamento", "CategoriaPagamento", value);
            }
        }

        /// <summary>
        /// The collection returned here is never null. The relationship manager always supplies an
        /// EntityCollection, which is empty until items are added or loaded. An empty collection
        /// therefore does not show that no ComposicaoProdutos rows exist.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ComposicaoProdutos_Produtos", "ComposicaoProdutos")]
        public EntityCollection<ComposicaoProdutos> ComposicaoProdutos
        {
            // Adding an item to this collection sets the opposite end of
            // FK_ComposicaoProdutos_Produtos on that item to this product, and removing it clears
            // that end. On an attached product, Load() adds the rows from the store to the items
            // the collection already holds.
            get { return Relacoes.GetRelatedCollection<ComposicaoProdutos>("DadosModel.FK_ComposicaoProdutos_Produtos", "ComposicaoProdutos"); }
            set
            {
                // Collections have no Value. This setter only installs a non-null collection
                // supplied during deserialization and ignores null. To change membership, call
                // Add, Remove or Clear on the collection.
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ComposicaoProdutos>("DadosModel.FK_ComposicaoProdutos_Produtos", "ComposicaoProdutos", value);
            }
        }

        /// <summary>
        /// ComposicaoProdutos is a collection, ComposicaoProdutos1 is a single reference, and
        /// ComposicaoProdutos2 is another collection. Each one sits on a different association to
        /// the same type. The suffix selects the association, so these properties are not
        /// interchangeable.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_ComposicaoProdutos", "ComposicaoProdutos")]
        public ComposicaoProdutos ComposicaoProdutos1
        {
            // This reads the other end of FK_Produtos_ComposicaoProdutos. Assigning an entity
            // changes only that association. The ComposicaoProdutos and ComposicaoProdutos2
            // collections of this product sit on other associations and do not change.
            get { return ComposicaoProdutos1Reference.Value; }
            set { ComposicaoProdutos1Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ComposicaoProdutos> ComposicaoProdutos1Reference
        {
            get { return Relacoes.GetRelatedReference<ComposicaoProdutos>("DadosModel.FK_Produtos_ComposicaoProdutos", "ComposicaoProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<ComposicaoProdutos>("DadosModel.FK_Produtos_ComposicaoProdutos", "ComposicaoProdutos", value);
            }
        }

        /// <summary>
        /// idFinalidadeProdutos is non-nullable on the entity, but this reference can still read
        /// null when the related row has not been loaded into the context.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_FinalidadeProdutos", "FinalidadeProdutos")]
        public FinalidadeProdutos FinalidadeProdutos
        {
            get { return FinalidadeProdutosReference.Value; }
            set { FinalidadeProdutosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<FinalidadeProdutos> FinalidadeProdutosReference
        {
            get { return Relacoes.GetRelatedReference<FinalidadeProdutos>("DadosModel.FK_Produtos_FinalidadeProdutos", "FinalidadeProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<FinalidadeProdutos>("DadosModel.FK_Produtos_FinalidadeProdutos", "FinalidadeProdutos", value);
            }
        }

        /// <summary>
        /// Here the property, the type and the role string all begin with a lower-case i, unlike
        /// ItensTransferencia and the other item collections. The strings must keep this casing,
        /// because the model matches association and role names exactly.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_itensEntradaSaida_Produtos", "itensEntradaSaida")]
        public EntityCollection<itensEntradaSaida> itensEntradaSaida
        {
            get { return Relacoes.GetRelatedCollection<itensEntradaSaida>("DadosModel.FK_itensEntradaSaida_Produtos", "itensEntradaSaida"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<itensEntradaSaida>("DadosModel.FK_itensEntradaSaida_Produtos", "itensEntradaSaida", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensTransferencia_Produtos", "ItensTransferencia")]
        public EntityCollection<ItensTransferencia> ItensTransferencia
        {
            get { return Relacoes.GetRelatedCollection<ItensTransferencia>("DadosModel.FK_ItensTransferencia_Produtos", "ItensTransferencia"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensTransferencia>("DadosModel.FK_ItensTransferencia_Produtos", "ItensTransferencia", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_ProdutosBase", "ProdutosBase")]
        public ProdutosBase ProdutosBase
        {
            get { return ProdutosBaseReference.Value; }
            set { ProdutosBaseReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ProdutosBase> ProdutosBaseReference
        {
            get { return Relacoes.GetRelatedReference<ProdutosBase>("DadosModel.FK_Produtos_ProdutosBase", "ProdutosBase"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<ProdutosBase>("DadosModel.FK_Produtos_ProdutosBase", "ProdutosBase", value);
            }
        }

        /// <summary>
        /// This link to SituacaoTributariaECF sits next to the codigoSituacaoTributariaECF string
        /// property. Each has its own setter, and assigning one does not change the other anywhere
        /// in this class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_SituacaoTributariaECF", "SituacaoTributariaECF")]
        public SituacaoTributariaECF SituacaoTributariaECF
        {
            get { return SituacaoTributariaECFReference.Value; }
            set { SituacaoTributariaECFReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<SituacaoTributariaECF> SituacaoTributariaECFReference
        {
            get { return Relacoes.GetRelatedReference<SituacaoTributariaECF>("DadosModel.FK_Produtos_SituacaoTributariaECF", "SituacaoTributariaECF"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<SituacaoTributariaECF>("DadosModel.FK_Produtos_SituacaoTributariaECF", "SituacaoTributariaECF", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_SituacoesProdutos", "SituacoesProdutos")]
        public SituacoesProdutos SituacoesProdutos
        {
            get { return SituacoesProdutosReference.Value; }
            set { SituacoesProdutosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<SituacoesProdutos> SituacoesProdutosReference
        {
            get { return Relacoes.GetRelatedReference<SituacoesProdutos>("DadosModel.FK_Produtos_SituacoesProdutos", "SituacoesProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<SituacoesProdutos>("DadosModel.FK_Produtos_SituacoesProdutos", "SituacoesProdutos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_TipoProduto", "TipoProduto")]
        public TipoProduto TipoProduto
        {
            get { return TipoProdutoReference.Value; }
            set { TipoProdutoReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<TipoProduto> TipoProdutoReference
        {
            get { return Relacoes.GetRelatedReference<TipoProduto>("DadosModel.FK_Produtos_TipoProduto", "TipoProduto"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<TipoProduto>("DadosModel.FK_Produtos_TipoProduto", "TipoProduto", value);
            }
        }

        /// <summary>
        /// ProdutosEstoque is a single reference, not a collection, so each product has at most one
        /// related ProdutosEstoque through FK_ProdutosEstoque_Produtos. Assigning a different one
        /// replaces the current link; it does not add a second link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosEstoque_Produtos", "ProdutosEstoque")]
        public ProdutosEstoque ProdutosEstoque
        {
            get { return ProdutosEstoqueReference.Value; }
            set { ProdutosEstoqueReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ProdutosEstoque> ProdutosEstoqueReference
        {
            get { return Relacoes.GetRelatedReference<ProdutosEstoque>("DadosModel.FK_ProdutosEstoque_Produtos", "ProdutosEstoque"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<ProdutosEstoque>("DadosModel.FK_ProdutosEstoque_Produtos", "ProdutosEstoque", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosFornecedorIPI_Produtos", "ProdutosFornecedorIPI")]
        public ProdutosFornecedorIPI ProdutosFornecedorIPI
        {
            get { return ProdutosFornecedorIPIReference.Value; }
            set { ProdutosFornecedorIPIReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ProdutosFornecedorIPI> ProdutosFornecedorIPIReference
        {
            get { return Relacoes.GetRelatedReference<ProdutosFornecedorIPI>("DadosModel.FK_ProdutosFornecedorIPI_Produtos", "ProdutosFornecedorIPI"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<ProdutosFornecedorIPI>("DadosModel.FK_ProdutosFornecedorIPI_Produtos", "ProdutosFornecedorIPI", value);
            }
        }

        /// <summary>
        /// ProdutosICMS, ProdutosIPI, ProdutosISSQN and ProdutosFornecedorIPI are each single
        /// references. Nothing in this class requires any of them to be set, so code that reads
        /// through them has to expect null.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_Produtos", "ProdutosICMS")]
        public ProdutosICMS ProdutosICMS
        {
            get { return ProdutosICMSReference.Value; }
            set { ProdutosICMSReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ProdutosICMS> ProdutosICMSReference
        {
            get { return Relacoes.GetRelatedReference<ProdutosICMS>("DadosModel.FK_ProdutosICMS_Produtos", "ProdutosICMS"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<ProdutosICMS>("DadosModel.FK_ProdutosICMS_Produtos", "ProdutosICMS", value);
            }
        }

        /// <summary>
        /// The trailing 1 is part of the model's association name. It has to stay both in the
        /// attribute and in the strings below; the same holds for ProdutosISSQN.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosIPI_Produtos1", "ProdutosIPI")]
        public ProdutosIPI ProdutosIPI
        {
            get { return ProdutosIPIReference.Value; }
            set { ProdutosIPIReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ProdutosIPI> ProdutosIPIReference
        {
            get { return Relacoes.GetRelatedReference<ProdutosIPI>("DadosModel.FK_ProdutosIPI_Produtos1", "ProdutosIPI"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<ProdutosIPI>("DadosModel.FK_ProdutosIPI_Produtos1", "ProdutosIPI", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosISSQN_Produtos1", "ProdutosISSQN")]
        public ProdutosISSQN ProdutosISSQN
        {
            get { return ProdutosISSQNReference.Value; }
            set { ProdutosISSQNReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ProdutosISSQN> ProdutosISSQNReference
        {
            get { return Relacoes.GetRelatedReference<ProdutosISSQN>("DadosModel.FK_ProdutosISSQN_Produtos1", "ProdutosISSQN"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<ProdutosISSQN>("DadosModel.FK_ProdutosISSQN_Produtos1", "ProdutosISSQN", value);
            }
        }

        /// <summary>
        /// ProdutosOrdemServico and ProdutosOrdemServicoGenerica are two collections on two
        /// associations with different element types. Adding an item to one does not make it appear
        /// in the other.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosOrdemServico_Produtos", "ProdutosOrdemServico")]
        public EntityCollection<ProdutosOrdemServico> ProdutosOrdemServico
        {
            get { return Relacoes.GetRelatedCollection<ProdutosOrdemServico>("DadosModel.FK_ProdutosOrdemServico_Produtos", "ProdutosOrdemServico"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosOrdemServico>("DadosModel.FK_ProdutosOrdemServico_Produtos", "ProdutosOrdemServico", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosOrdemServicoGenerica_Produtos", "ProdutosOrdemServicoGenerica")]
        public EntityCollection<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenerica
        {
            get { return Relacoes.GetRelatedCollection<ProdutosOrdemServicoGenerica>("DadosModel.FK_ProdutosOrdemServicoGenerica_Produtos", "ProdutosOrdemServicoGenerica"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosOrdemServicoGenerica>("DadosModel.FK_ProdutosOrdemServicoGenerica_Produtos", "ProdutosOrdemServicoGenerica", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosReservados_Produtos", "ProdutosReservados")]
        public EntityCollection<ProdutosReservados> ProdutosReservados
        {
            get { return Relacoes.GetRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_Produtos", "ProdutosReservados"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_Produtos", "ProdutosReservados", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensMultiTransf_Produtos", "ItensMultiTransf")]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf
        {
            get { return Relacoes.GetRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_Produtos", "ItensMultiTransf"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensMultiTransf>("DadosModel.FK_ItensMultiTransf_Produtos", "ItensMultiTransf", value);
            }
        }

        /// <summary>
        /// ParametrizacaoPreco is reached through FK_Produtos_ParametrizacaoPreco, next to the
        /// nullable idParametrizacaoPreco column. As with the other scalar and reference pairs, the
        /// class does not copy a value between them.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_ParametrizacaoPreco", "ParametrizacaoPreco")]
        public ParametrizacaoPreco ParametrizacaoPreco
        {
            get { return ParametrizacaoPrecoReference.Value; }
            set { ParametrizacaoPrecoReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<ParametrizacaoPreco> ParametrizacaoPrecoReference
        {
            get { return Relacoes.GetRelatedReference<ParametrizacaoPreco>("DadosModel.FK_Produtos_ParametrizacaoPreco", "ParametrizacaoPreco"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<ParametrizacaoPreco>("DadosModel.FK_Produtos_ParametrizacaoPreco", "ParametrizacaoPreco", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNotaMultiTransf_Produtos", "ItensNotaMultiTransf")]
        public EntityCollection<ItensNotaMultiTransf> ItensNotaMultiTransf
        {
            get { return Relacoes.GetRelatedCollection<ItensNotaMultiTransf>("DadosModel.FK_ItensNotaMultiTransf_Produtos", "ItensNotaMultiTransf"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensNotaMultiTransf>("DadosModel.FK_ItensNotaMultiTransf_Produtos", "ItensNotaMultiTransf", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensBalancos_Produtos", "ItensBalancos")]
        public EntityCollection<ItensBalancos> ItensBalancos
        {
            get { return Relacoes.GetRelatedCollection<ItensBalancos>("DadosModel.FK_ItensBalancos_Produtos", "ItensBalancos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensBalancos>("DadosModel.FK_ItensBalancos_Produtos", "ItensBalancos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_Produtos", "ItensDAV")]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get { return Relacoes.GetRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_Produtos", "ItensDAV"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensDAV>("DadosModel.FK_ItensDAV_Produtos", "ItensDAV", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosFornecedores_Produtos", "ProdutosFornecedores")]
        public EntityCollection<ProdutosFornecedores> ProdutosFornecedores
        {
            get { return Relacoes.GetRelatedCollection<ProdutosFornecedores>("DadosModel.FK_ProdutosFornecedores_Produtos", "ProdutosFornecedores"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosFornecedores>("DadosModel.FK_ProdutosFornecedores_Produtos", "ProdutosFornecedores", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosHistMudanca_Produtos", "ProdutosHistMudanca")]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get { return Relacoes.GetRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_Produtos", "ProdutosHistMudanca"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosHistMudanca>("DadosModel.FK_ProdutosHistMudanca_Produtos", "ProdutosHistMudanca", value);
            }
        }

        /// <summary>
        /// Both ComposicaoProdutos and this collection use the role name ComposicaoProdutos and the
        /// same element type. Only the association string differs, FK_ComposicaoProdutos_Produtos
        /// against FK_ComposicaoProdutos_Produtos1, and that string alone decides which rows each
        /// collection holds. Of the two, only this one is marked Include in ProdutosMetadata, so
        /// only its items can travel to the client.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ComposicaoProdutos_Produtos1", "ComposicaoProdutos")]
        public EntityCollection<ComposicaoProdutos> ComposicaoProdutos2
        {
            get { return Relacoes.GetRelatedCollection<ComposicaoProdutos>("DadosModel.FK_ComposicaoProdutos_Produtos1", "ComposicaoProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ComposicaoProdutos>("DadosModel.FK_ComposicaoProdutos_Produtos1", "ComposicaoProdutos", value);
            }
        }

        /// <summary>
        /// GradeProdutos, GradeProdutos1 and GradeProdutos2 each use their own association to
        /// GradeProdutos, so one cannot stand in for another.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_GradeProdutos", "GradeProdutos")]
        public GradeProdutos GradeProdutos
        {
            // Each Grade reference reads its own association, so GradeProdutos1 can be set while
            // GradeProdutos stays null. None of the getters falls back from one association to
            // another.
            get { return GradeProdutosReference.Value; }
            set { GradeProdutosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<GradeProdutos> GradeProdutosReference
        {
            get { return Relacoes.GetRelatedReference<GradeProdutos>("DadosModel.FK_Produtos_GradeProdutos", "GradeProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<GradeProdutos>("DadosModel.FK_Produtos_GradeProdutos", "GradeProdutos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_GradeProdutos1", "GradeProdutos")]
        public GradeProdutos GradeProdutos1
        {
            get { return GradeProdutos1Reference.Value; }
            set { GradeProdutos1Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<GradeProdutos> GradeProdutos1Reference
        {
            get { return Relacoes.GetRelatedReference<GradeProdutos>("DadosModel.FK_Produtos_GradeProdutos1", "GradeProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<GradeProdutos>("DadosModel.FK_Produtos_GradeProdutos1", "GradeProdutos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_GradeProdutos2", "GradeProdutos")]
        public GradeProdutos GradeProdutos2
        {
            get { return GradeProdutos2Reference.Value; }
            set { GradeProdutos2Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<GradeProdutos> GradeProdutos2Reference
        {
            get { return Relacoes.GetRelatedReference<GradeProdutos>("DadosModel.FK_Produtos_GradeProdutos2", "GradeProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<GradeProdutos>("DadosModel.FK_Produtos_GradeProdutos2", "GradeProdutos", value);
            }
        }

        /// <summary>
        /// PessoaProdutos is a collection on FK_PessoaProdutos_Produtos, while Pessoa further below
        /// is a single reference on FK_Produtos_Pessoa. These are separate associations, so setting
        /// Pessoa adds nothing to PessoaProdutos, and adding to PessoaProdutos leaves Pessoa
        /// unchanged.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_PessoaProdutos_Produtos", "PessoaProdutos")]
        public EntityCollection<PessoaProdutos> PessoaProdutos
        {
            get { return Relacoes.GetRelatedCollection<PessoaProdutos>("DadosModel.FK_PessoaProdutos_Produtos", "PessoaProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<PessoaProdutos>("DadosModel.FK_PessoaProdutos_Produtos", "PessoaProdutos", value);
            }
        }

        /// <summary>
        /// The association name is spelt "Items", while the property and the target type say
        /// "Itens". The string has to keep the model's spelling, or the lookup fails at run time.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItemsCupomFiscalSeriais_Produtos", "ItensCupomFiscalSeriais")]
        public EntityCollection<ItensCupomFiscalSeriais> ItensCupomFiscalSeriais
        {
            get { return Relacoes.GetRelatedCollection<ItensCupomFiscalSeriais>("DadosModel.FK_ItemsCupomFiscalSeriais_Produtos", "ItensCupomFiscalSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensCupomFiscalSeriais>("DadosModel.FK_ItemsCupomFiscalSeriais_Produtos", "ItensCupomFiscalSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensPreVendaSeriais_Produtos", "ItensPreVendaSeriais")]
        public EntityCollection<ItensPreVendaSeriais> ItensPreVendaSeriais
        {
            get { return Relacoes.GetRelatedCollection<ItensPreVendaSeriais>("DadosModel.FK_ItensPreVendaSeriais_Produtos", "ItensPreVendaSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensPreVendaSeriais>("DadosModel.FK_ItensPreVendaSeriais_Produtos", "ItensPreVendaSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosSeriais_Produtos", "ProdutosSeriais")]
        public EntityCollection<ProdutosSeriais> ProdutosSeriais
        {
            get { return Relacoes.GetRelatedCollection<ProdutosSeriais>("DadosModel.FK_ProdutosSeriais_Produtos", "ProdutosSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosSeriais>("DadosModel.FK_ProdutosSeriais_Produtos", "ProdutosSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAVSeriais_Produtos", "ItensDAVSeriais")]
        public EntityCollection<ItensDAVSeriais> ItensDAVSeriais
        {
            get { return Relacoes.GetRelatedCollection<ItensDAVSeriais>("DadosModel.FK_ItensDAVSeriais_Produtos", "ItensDAVSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensDAVSeriais>("DadosModel.FK_ItensDAVSeriais_Produtos", "ItensDAVSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensEntradaSaidaSeriais_Produtos", "ItensEntradaSaidaSeriais")]
        public EntityCollection<ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais
        {
            get { return Relacoes.GetRelatedCollection<ItensEntradaSaidaSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_Produtos", "ItensEntradaSaidaSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensEntradaSaidaSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_Produtos", "ItensEntradaSaidaSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensMultiTransfSeriais_Produtos", "ItensMultiTransfSeriais")]
        public EntityCollection<ItensMultiTransfSeriais> ItensMultiTransfSeriais
        {
            get { return Relacoes.GetRelatedCollection<ItensMultiTransfSeriais>("DadosModel.FK_ItensMultiTransfSeriais_Produtos", "ItensMultiTransfSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensMultiTransfSeriais>("DadosModel.FK_ItensMultiTransfSeriais_Produtos", "ItensMultiTransfSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNFESeriais_Produtos", "ItensNFESeriais")]
        public EntityCollection<ItensNFESeriais> ItensNFESeriais
        {
            get { return Relacoes.GetRelatedCollection<ItensNFESeriais>("DadosModel.FK_ItensNFESeriais_Produtos", "ItensNFESeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensNFESeriais>("DadosModel.FK_ItensNFESeriais_Produtos", "ItensNFESeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensTransferenciaSeriais_Produtos", "ItensTransferenciaSeriais")]
        public EntityCollection<ItensTransferenciaSeriais> ItensTransferenciaSeriais
        {
            get { return Relacoes.GetRelatedCollection<ItensTransferenciaSeriais>("DadosModel.FK_ItensTransferenciaSeriais_Produtos", "ItensTransferenciaSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensTransferenciaSeriais>("DadosModel.FK_ItensTransferenciaSeriais_Produtos", "ItensTransferenciaSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_DevolucoesProdutos_Produtos", "DevolucoesProdutos")]
        public EntityCollection<DevolucoesProdutos> DevolucoesProdutos
        {
            get { return Relacoes.GetRelatedCollection<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutos_Produtos", "DevolucoesProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<DevolucoesProdutos>("DadosModel.FK_DevolucoesProdutos_Produtos", "DevolucoesProdutos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_DevolucoesProdutosSeriais_Produtos", "DevolucoesProdutosSeriais")]
        public EntityCollection<DevolucoesProdutosSeriais> DevolucoesProdutosSeriais
        {
            get { return Relacoes.GetRelatedCollection<DevolucoesProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_Produtos", "DevolucoesProdutosSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<DevolucoesProdutosSeriais>("DadosModel.FK_DevolucoesProdutosSeriais_Produtos", "DevolucoesProdutosSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosOrdemServicoGenericaSeriais_Produtos", "ProdutosOrdemServicoGenericaSeriais")]
        public EntityCollection<ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais
        {
            get { return Relacoes.GetRelatedCollection<ProdutosOrdemServicoGenericaSeriais>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_Produtos", "ProdutosOrdemServicoGenericaSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosOrdemServicoGenericaSeriais>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_Produtos", "ProdutosOrdemServicoGenericaSeriais", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosOrdemServicoSeriais_Produtos", "ProdutosOrdemServicoSeriais")]
        public EntityCollection<ProdutosOrdemServicoSeriais> ProdutosOrdemServicoSeriais
        {
            get { return Relacoes.GetRelatedCollection<ProdutosOrdemServicoSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_Produtos", "ProdutosOrdemServicoSeriais"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosOrdemServicoSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_Produtos", "ProdutosOrdemServicoSeriais", value);
            }
        }

        /// <summary>
        /// Planos is reached through FK_Produtos_Planos. The scalar idPlanos is nullable and this
        /// reference can also be null, and the class does not copy between the two.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Planos", "Planos")]
        public Planos Planos
        {
            get { return PlanosReference.Value; }
            set { PlanosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Planos> PlanosReference
        {
            get { return Relacoes.GetRelatedReference<Planos>("DadosModel.FK_Produtos_Planos", "Planos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Planos>("DadosModel.FK_Produtos_Planos", "Planos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get { return PessoaReference.Value; }
            set { PessoaReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Pessoa> PessoaReference
        {
            get { return Relacoes.GetRelatedReference<Pessoa>("DadosModel.FK_Produtos_Pessoa", "Pessoa"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Pessoa>("DadosModel.FK_Produtos_Pessoa", "Pessoa", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Categorias", "Categorias")]
        public Categorias Categorias
        {
            get { return CategoriasReference.Value; }
            set { CategoriasReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Categorias> CategoriasReference
        {
            get { return Relacoes.GetRelatedReference<Categorias>("DadosModel.FK_Produtos_Categorias", "Categorias"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Categorias>("DadosModel.FK_Produtos_Categorias", "Categorias", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Departamentos", "Departamentos")]
        public Departamentos Departamentos
        {
            get { return DepartamentosReference.Value; }
            set { DepartamentosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Departamentos> DepartamentosReference
        {
            get { return Relacoes.GetRelatedReference<Departamentos>("DadosModel.FK_Produtos_Departamentos", "Departamentos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Departamentos>("DadosModel.FK_Produtos_Departamentos", "Departamentos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_Produtos", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get { return Relacoes.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_Produtos", "ItensCupomFiscal"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_Produtos", "ItensCupomFiscal", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensPreVenda_Produtos", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get { return Relacoes.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_Produtos", "ItensPreVenda"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_Produtos", "ItensPreVenda", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Cores", "Cores")]
        public Cores Cores
        {
            get { return CoresReference.Value; }
            set { CoresReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Cores> CoresReference
        {
            get { return Relacoes.GetRelatedReference<Cores>("DadosModel.FK_Produtos_Cores", "Cores"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Cores>("DadosModel.FK_Produtos_Cores", "Cores", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Fabricantes", "Fabricantes")]
        public Fabricantes Fabricantes
        {
            get { return FabricantesReference.Value; }
            set { FabricantesReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Fabricantes> FabricantesReference
        {
            get { return Relacoes.GetRelatedReference<Fabricantes>("DadosModel.FK_Produtos_Fabricantes", "Fabricantes"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Fabricantes>("DadosModel.FK_Produtos_Fabricantes", "Fabricantes", value);
            }
        }

        /// <summary>
        /// Produtos1 and Produtos2 are the two ends of the self-association FK_Produtos_Produtos.
        /// Produtos1 reads the end whose role is Produtos1, and Produtos2 reads the end whose role
        /// is Produtos. Produtos11 and Produtos3 do the same for FK_Produtos_Produtos1. The role
        /// string decides which end is read, not the property name, so exchanging the role strings
        /// between two properties silently reverses the link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Produtos", "Produtos1")]
        public Produtos Produtos1
        {
            // Because the related type is Produtos itself, code that follows Produtos1 from one
            // product to the next has no built-in stop. A chain that leads back to an earlier
            // product loops forever unless the caller keeps track of the products already visited.
            get { return Produtos1Reference.Value; }
            set { Produtos1Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Produtos> Produtos1Reference
        {
            get { return Relacoes.GetRelatedReference<Produtos>("DadosModel.FK_Produtos_Produtos", "Produtos1"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Produtos>("DadosModel.FK_Produtos_Produtos", "Produtos1", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Produtos", "Produtos")]
        public Produtos Produtos2
        {
            // Produtos2 uses the same association as Produtos1 but reads the role Produtos. Both
            // properties read the same link from opposite ends, so after A.Produtos1 = B,
            // B.Produtos2 returns A.
            get { return Produtos2Reference.Value; }
            set { Produtos2Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Produtos> Produtos2Reference
        {
            get { return Relacoes.GetRelatedReference<Produtos>("DadosModel.FK_Produtos_Produtos", "Produtos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Produtos>("DadosModel.FK_Produtos_Produtos", "Produtos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Produtos1", "Produtos1")]
        public Produtos Produtos11
        {
            // Produtos11 and Produtos3 repeat the Produtos1 and Produtos2 arrangement on
            // FK_Produtos_Produtos1, which is a separate self-association. A link made through
            // Produtos1 is not visible through Produtos11.
            get { return Produtos11Reference.Value; }
            set { Produtos11Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Produtos> Produtos11Reference
        {
            get { return Relacoes.GetRelatedReference<Produtos>("DadosModel.FK_Produtos_Produtos1", "Produtos1"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Produtos>("DadosModel.FK_Produtos_Produtos1", "Produtos1", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Produtos1", "Produtos")]
        public Produtos Produtos3
        {
            get { return Produtos3Reference.Value; }
            set { Produtos3Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Produtos> Produtos3Reference
        {
            get { return Relacoes.GetRelatedReference<Produtos>("DadosModel.FK_Produtos_Produtos1", "Produtos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Produtos>("DadosModel.FK_Produtos_Produtos1", "Produtos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Tamanhos", "Tamanhos")]
        public Tamanhos Tamanhos
        {
            // Tamanhos and Tamanhos1 use separate associations, so a product can point to two
            // different Tamanhos rows through them, or to the same row through both.
            get { return TamanhosReference.Value; }
            set { TamanhosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Tamanhos> TamanhosReference
        {
            get { return Relacoes.GetRelatedReference<Tamanhos>("DadosModel.FK_Produtos_Tamanhos", "Tamanhos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Tamanhos>("DadosModel.FK_Produtos_Tamanhos", "Tamanhos", value);
            }
        }

        /// <summary>
        /// This is a second, separate association to Tamanhos, alongside the one used by Tamanhos.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Tamanhos1", "Tamanhos")]
        public Tamanhos Tamanhos1
        {
            get { return Tamanhos1Reference.Value; }
            set { Tamanhos1Reference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Tamanhos> Tamanhos1Reference
        {
            get { return Relacoes.GetRelatedReference<Tamanhos>("DadosModel.FK_Produtos_Tamanhos1", "Tamanhos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Tamanhos>("DadosModel.FK_Produtos_Tamanhos1", "Tamanhos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_EspecificaProdutos_EspecificaProdutos", "EspecificaProdutos")]
        public EntityCollection<EspecificaProdutos> EspecificaProdutos
        {
            // This association name repeats EspecificaProdutos on both sides and does not contain
            // Produtos, yet it is still the link from this product. The string has to stay exactly
            // as the model spells it.
            get { return Relacoes.GetRelatedCollection<EspecificaProdutos>("DadosModel.FK_EspecificaProdutos_EspecificaProdutos", "EspecificaProdutos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<EspecificaProdutos>("DadosModel.FK_EspecificaProdutos_EspecificaProdutos", "EspecificaProdutos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosViews_Produtos", "ProdutosViews")]
        public EntityCollection<ProdutosViews> ProdutosViews
        {
            // ProdutosViews is a collection that ProdutosMetadata does not include. It can be read
            // on the server, but it is not sent to the client with a product.
            get { return Relacoes.GetRelatedCollection<ProdutosViews>("DadosModel.FK_ProdutosViews_Produtos", "ProdutosViews"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedCollection<ProdutosViews>("DadosModel.FK_ProdutosViews_Produtos", "ProdutosViews", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Marcas", "Marcas")]
        public Marcas Marcas
        {
            get { return MarcasReference.Value; }
            set { MarcasReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Marcas> MarcasReference
        {
            get { return Relacoes.GetRelatedReference<Marcas>("DadosModel.FK_Produtos_Marcas", "Marcas"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Marcas>("DadosModel.FK_Produtos_Marcas", "Marcas", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Modelos", "Modelos")]
        public Modelos Modelos
        {
            get { return ModelosReference.Value; }
            set { ModelosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Modelos> ModelosReference
        {
            get { return Relacoes.GetRelatedReference<Modelos>("DadosModel.FK_Produtos_Modelos", "Modelos"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Modelos>("DadosModel.FK_Produtos_Modelos", "Modelos", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Devices", "Devices")]
        public Devices Devices
        {
            get { return DevicesReference.Value; }
            set { DevicesReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Devices> DevicesReference
        {
            get { return Relacoes.GetRelatedReference<Devices>("DadosModel.FK_Produtos_Devices", "Devices"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Devices>("DadosModel.FK_Produtos_Devices", "Devices", value);
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_GarantiasProd", "GarantiasProd")]
        public GarantiasProd GarantiasProd
        {
            get { return GarantiasProdReference.Value; }
            set { GarantiasProdReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<GarantiasProd> GarantiasProdReference
        {
            get { return Relacoes.GetRelatedReference<GarantiasProd>("DadosModel.FK_Produtos_GarantiasProd", "GarantiasProd"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<GarantiasProd>("DadosModel.FK_Produtos_GarantiasProd", "GarantiasProd", value);
            }
        }

        /// <summary>
        /// Devices, Marcas and GarantiasProd each have a scalar id field in this class, but Menu
        /// does not. Reading or changing this link therefore goes only through MenuReference.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_Produtos_Menu", "Menu")]
        public Menu Menu
        {
            get { return MenuReference.Value; }
            set { MenuReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Menu> MenuReference
        {
            // Renaming FK_Produtos_Menu or the Menu role in the model means changing this string,
            // the one in the setter below, and the attribute on Menu together. The compiler ties
            // none of these three copies to the others.
            get { return Relacoes.GetRelatedReference<Menu>("DadosModel.FK_Produtos_Menu", "Menu"); }
            set
            {
                if (value != null)
                    Relacoes.InitializeRelatedReference<Menu>("DadosModel.FK_Produtos_Menu", "Menu", value);
            }
        }

    #region Nested type: ProdutosMetadata
        /// <summary>
        /// Member names here must match Produtos exactly. MetadataType pairs members by name, and a
        /// name with no counterpart on the entity makes the metadata lookup throw when the type's
        /// attributes are first read.
        /// </summary>
        internal sealed class ProdutosMetadata
        {
            // Os construtor de metadados são sempre privados.

            private ProdutosMetadata()
            {
            }

            /// <summary>
            /// This association is listed without Include, so it is not sent to the client with a
            /// Produtos.
            /// </summary>
            public EntityCollection<ComposicaoProdutos> ComposicaoProdutos { get; set; }

            /// <summary>
            /// No Include is given here either, so this reference stays on the server.
            /// </summary>
            public ComposicaoProdutos ComposicaoProdutos1 { get; set; }

            /// <summary>
            /// Include makes RIA Services send these related entities along with each Produtos.
            /// Only entities that the domain query has already loaded are sent, so the query has to
            /// load them as well.
            /// </summary>
            [Include]
            public EntityCollection<ComposicaoProdutos> ComposicaoProdutos2 { get; set; }

            /// <summary>
            /// Departamentos, Categorias and CategoriaPagamento are included, so each travels with
            /// a product when the query loads it. Cores, Fabricantes, Marcas, Modelos and Tamanhos
            /// are not listed in this class, so they are not sent that way.
            /// </summary>
            [Include]
            public Departamentos Departamentos { get; set; }

            /// <summary>
            /// An Include on a reference sends at most one entity per product. If the query did not
            /// load Categorias, the product arrives without it.
            /// </summary>
            [Include] public Categorias Categorias { get; set; }

            /// <summary>
            /// idCategoriasPagamento is non-nullable on the entity, yet the included
            /// CategoriaPagamento can still be missing when the query did not load it. In that case
            /// only the scalar id travels with the product.
            /// </summary>
            [Include] 
            public CategoriaPagamento CategoriaPagamento { get; set; }

            /// <summary>
            /// This is the message client applications show when the rule fails, because RIA
            /// Services carries DataAnnotations rules to the client.
            /// </summary>
            [Required(ErrorMessage = "Tipo do Produto é obrigatória")]
            public int idTipoProduto { get; set; }

            /// <summary>
            /// dataCadastro is listed with no attributes, so it adds no rule. A product with a null
            /// date passes validation.
            /// </summary>
            public DateTime? dataCadastro { get; set; }

            /// <summary>
            /// No Range attribute is given, so validation accepts any int here, negatives included.
            /// </summary>
            public int garantia { get; set; }

            /// <summary>
            /// Unlike idTipoProduto, this member has no Required attribute or error message here,
            /// and no other rule is attached to it.
            /// </summary>
            public int idCategoriasPagamento { get; set; }

            /// <summary>
            /// No attribute is placed on the key here. The entity's EdmScalarProperty attribute is
            /// what marks idProdutos as the key.
            /// </summary>
            public int idProdutos { get; set; }

            /// <summary>
            /// Without Required, null passes validation, which matches the nullable type on the
            /// entity.
            /// </summary>
            public int? idSituacoesProduto { get; set; }

            /// <summary>
            /// Among the item collections on the entity, only pre-sale items and, below, serial
            /// numbers are included. The other item collections are not sent to the client.
            /// </summary>
            [Include]
            public EntityCollection<ItensPreVenda> ItensPreVenda { get; set; }

            /// <summary>
            /// The tax settings for ICMS, IPI, supplier IPI and ISSQN go out with the product
            /// whenever the query loads them.
            /// </summary>
            [Include]
            public ProdutosICMS ProdutosICMS { get; set; }

            /// <summary>
            /// Included like ProdutosICMS. On the entity, this property reads
            /// FK_ProdutosIPI_Produtos1.
            /// </summary>
            [Include]
            public ProdutosIPI ProdutosIPI { get; set; }

            /// <summary>
            /// ProdutosFornecedorIPI is included while the ProdutosFornecedores collection below is
            /// not. A client can therefore receive the supplier IPI entry without the supplier
            /// links.
            /// </summary>
            [Include]
            public ProdutosFornecedorIPI ProdutosFornecedorIPI { get; set; }

            /// <summary>
            /// Supplier links are not included and are not sent with the product.
            /// </summary>
            public EntityCollection<ProdutosFornecedores> ProdutosFornecedores { get; set; }

            /// <summary>
            /// Each included reference adds one more related entity per product to the response
            /// whenever the query loads it. A query that returns many products grows accordingly.
            /// </summary>
            [Include]
            public ProdutosISSQN ProdutosISSQN { get; set; }

            /// <summary>
            /// SituacoesProdutos is included even though idSituacoesProduto is nullable. For a
            /// product with no situation, the included reference is simply absent.
            /// </summary>
            [Include]
            public SituacoesProdutos SituacoesProdutos { get; set; }

            /// <summary>
            /// TipoProduto is included, and idTipoProduto carries the Required rule. That rule
            /// checks only the scalar, not whether this related entity was sent.
            /// </summary>
            [Include]
            public TipoProduto TipoProduto { get; set; }

            /// <summary>
            /// ProdutosBase shares its name stem with idProdutosBase, which is nullable, so a
            /// product may arrive without this entity.
            /// </summary>
            [Include]
            public ProdutosBase ProdutosBase { get; set; }

            /// <summary>
            /// ProdutosEstoque is a single reference, so including it sends at most one
            /// ProdutosEstoque per product.
            /// </summary>
            [Include]
            public ProdutosEstoque ProdutosEstoque { get; set; }

            /// <summary>
            /// A collection, so including it sends every ProdutosSeriais the query loaded for each
            /// product, which can be many rows per product. The other serial collections, such as
            /// ItensDAVSeriais, are not listed in this class and are not sent.
            /// </summary>
            [Include]
            public EntityCollection<ProdutosSeriais> ProdutosSeriais { get; set; }

            /// <summary>
            /// The money and rate members from here on carry no attributes and only have to keep
            /// the entity's names. No Range rule stops a negative valorCusto or a zero valorVenda
            /// during validation.
            /// </summary>
            public decimal valorCusto { get; set; }

            public decimal valorAtacado { get; set; }

            public decimal valorPromocional { get; set; }

            /// <summary>
            /// valorVenda is not checked against valorCusto or valorAtacado, so a sale price below
            /// cost passes validation.
            /// </summary>
            public decimal valorVenda { get; set; }

            public decimal margemAtacado { get; set; }

            public decimal margemPromocao { get; set; }

            public decimal margemVenda { get; set; }

            /// <summary>
            /// No Range rule bounds the rates, so a value of 150 or -1 passes validation.
            /// </summary>
            public decimal aliquotaPIS { get; set; }

            public decimal aliquotaCOFINS { get; set; }

            public decimal valorOutrasDespesas { get; set; }

            public decimal valorCustoMedio { get; set; }

            public decimal indicePrecoMinimo { get; set; }

            /// <summary>
            /// Entity members left out of this class simply get no extra attributes. Adding one
            /// here with a name the entity lacks breaks the metadata lookup.
            /// </summary>
            public decimal comissao { get; set; }

            /// <summary>
            /// Required rejects null, empty and whitespace-only strings. The entity setter blocks
            /// only null, so an empty code is stopped here during validation and not by the entity
            /// itself.
            /// </summary>
            [Required(ErrorMessage = "Selecione a situação tributária para o ECF")]
            public string codigoSituacaoTributariaECF { get; set; }

        }
    #endregion
    }
    #endregion

}
