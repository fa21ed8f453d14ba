/*
 * Holds one row of the DadosModel ProdutosBase entity as an Entity Framework EntityObject, with
 * scalar columns, relationship navigation and a nested metadata class that adds validation rules.
 * Every scalar setter runs the same sequence: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, the field write, ReportPropertyChanged, then a partial Changed
 * hook, so change tracking and property-change listeners see each assignment. Navigation
 * properties keep no fields; they read and write through the RelationshipManager by association
 * name and role. CreateProdutosBase fills every non-nullable column, and the metadata class
 * supplies Required, StringLength and RIA Services Include markers matched by property name.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosBase")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ProdutosBase.ProdutosBaseMetadata))]
    public partial class ProdutosBase : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ProdutosBase object.
        /// </summary>
        /// <param name="idProdutosBase">Initial value of the idProdutosBase property.</param>
        /// <param name="iat">Initial value of the iat property.</param>
        /// <param name="codigoUnidade">Initial value of the codigoUnidade property.</param>
        /// <param name="ippt">Initial value of the ippt property.</param>
        /// <param name="casasDecimaisValor">Initial value of the casasDecimaisValor property.</param>
        /// <param name="casasDecimaisQuantidade">Initial value of the casasDecimaisQuantidade property.</param>
        /// <param name="codigoUnidadeTributada">Initial value of the codigoUnidadeTributada property.</param>
        /// <param name="hashValido">Initial value of the hashValido property.</param>
        /// <param name="unidadeEstoque">Initial value of the unidadeEstoque property.</param>
        /// <param name="quantidadeUnidadeEstoque">Initial value of the quantidadeUnidadeEstoque property.</param>
        /// <param name="quantidadeUnidadeEntrada">Initial value of the quantidadeUnidadeEntrada property.</param>
        /// <param name="tipoQuantidadeUnidade">Initial value of the tipoQuantidadeUnidade property.</param>
        public static ProdutosBase CreateProdutosBase(global::System.Int32 idProdutosBase, global::System.String iat, global::System.String codigoUnidade, global::System.String ippt, global::System.Int32 casasDecimaisValor, global::System.Int32 casasDecimaisQuantidade, global::System.String codigoUnidadeTributada, global::System.Boolean hashValido, global::System.String unidadeEstoque, global::System.Decimal quantidadeUnidadeEstoque, global::System.Decimal quantidadeUnidadeEntrada, global::System.Int32 tipoQuantidadeUnidade)
        {
            // Builds the instance through the public properties, not the backing fields, so each
            // value passes through the same hooks and SetValidValue checks as a later assignment.
            // A null for any of the five string parameters (iat, codigoUnidade, ippt,
            // codigoUnidadeTributada, unidadeEstoque) is rejected here because those setters pass
            // isNullable false. Only non-nullable columns appear as parameters; nullable ones such
            // as descricao, codigo, hashMD5 or the composition quantities stay null until the
            // caller sets them.
            ProdutosBase produtosBase = new ProdutosBase();
            // The key setter reports a change only when the value differs from the current one,
            // and a fresh object starts at 0. So passing 0 raises no notifications and leaves the
            // field at 0, while passing 7 runs the full sequence once.
            produtosBase.idProdutosBase = idProdutosBase;
            produtosBase.iat = iat;
            produtosBase.codigoUnidade = codigoUnidade;
            produtosBase.ippt = ippt;
            produtosBase.casasDecimaisValor = casasDecimaisValor;
            produtosBase.casasDecimaisQuantidade = casasDecimaisQuantidade;
            produtosBase.codigoUnidadeTributada = codigoUnidadeTributada;
            // hashValido is non-nullable, so it is required here even though false equals the
            // field's default value.
            produtosBase.hashValido = hashValido;
            produtosBase.unidadeEstoque = unidadeEstoque;
            // Both quantity columns are non-nullable decimals; no check relates
            // quantidadeUnidadeEstoque to quantidadeUnidadeEntrada, so any pair of values,
            // including zero, is stored as given.
            produtosBase.quantidadeUnidadeEstoque = quantidadeUnidadeEstoque;
            produtosBase.quantidadeUnidadeEntrada = quantidadeUnidadeEntrada;
            produtosBase.tipoQuantidadeUnidade = tipoQuantidadeUnidade;
            // The object is returned without being added to any context here; it is tracked only
            // once the caller adds or attaches it.
            return produtosBase;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutosBase
        {
            get
            {
                return _idProdutosBase;
            }
            set
            {
                // This is the only scalar setter in the class with an equality guard. Re-assigning
                // the same id, for example 5 over 5, skips the hooks and both reports, while every
                // other property raises them even when the new value equals the old one.
                if (_idProdutosBase != value)
                {
                    // The partial Changing hook runs before the tracker is told, while the old
                    // value is still stored, so an implementation elsewhere in the partial class
                    // can throw to stop the assignment.
                    OnidProdutosBaseChanging(value);
                    ReportPropertyChanging("idProdutosBase");
                    // For a non-nullable Int32 there is no null to reject, so the stored value is
                    // the one passed in.
                    _idProdutosBase = StructuralObject.SetValidValue(value);
                    // Changed is reported only after the field is written, so listeners and the
                    // change tracker read the new value; the Changed hook then runs last.
                    ReportPropertyChanged("idProdutosBase");
                    OnidProdutosBaseChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key; it holds 0 until set, because Int32 fields default to
        /// zero.
        /// </summary>
        private global::System.Int32 _idProdutosBase;
        /// <summary>
        /// If no other part of the partial class gives these hooks a body, the calls to them in the
        /// setter do nothing.
        /// </summary>
        partial void OnidProdutosBaseChanging(global::System.Int32 value);
        partial void OnidProdutosBaseChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // No equality guard: assigning the same text again still raises the changing and
                // changed notifications.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // isNullable true lets null through because the column is nullable. The metadata
                // class still marks descricao Required with a 120-character limit, so null, empty,
                // whitespace or 121 characters pass this setter but fail DataAnnotations
                // validation.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        /// <summary>
        /// Null until assigned; the factory does not set it.
        /// </summary>
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                OncodigoChanging(value);
                ReportPropertyChanging("codigo");
                // Accepts null at this level; the Required rule in the metadata class is what
                // rejects a null or blank codigo during validation.
                _codigo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigo");
                OncodigoChanged();
            }
        }
        private global::System.String _codigo;
        partial void OncodigoChanging(global::System.String value);
        partial void OncodigoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String iat
        {
            get
            {
                return _iat;
            }
            set
            {
                // The Changing hook and ReportPropertyChanging both run before SetValidValue, so a
                // null assignment has already announced a change when the throw below stops it.
                OniatChanging(value);
                ReportPropertyChanging("iat");
                // isNullable false makes SetValidValue throw on null, so iat cannot be cleared
                // through this property. The field keeps its old value and neither
                // ReportPropertyChanged nor the Changed hook runs.
                _iat = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("iat");
                OniatChanged();
            }
        }
        /// <summary>
        /// Null in a new object until the factory or a caller assigns it.
        /// </summary>
        private global::System.String _iat;
        partial void OniatChanging(global::System.String value);
        partial void OniatChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoNCM
        {
            get
            {
                return _codigoNCM;
            }
            set
            {
                OncodigoNCMChanging(value);
                ReportPropertyChanging("codigoNCM");
                // Nullable here, with an 8-character cap from the metadata class; a 9-character
                // code is stored by this setter but fails StringLength validation.
                _codigoNCM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoNCM");
                OncodigoNCMChanged();
            }
        }
        private global::System.String _codigoNCM;
        partial void OncodigoNCMChanging(global::System.String value);
        partial void OncodigoNCMChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String codigoUnidade
        {
            get
            {
                return _codigoUnidade;
            }
            set
            {
                OncodigoUnidadeChanging(value);
                ReportPropertyChanging("codigoUnidade");
                // Non-nullable, so null throws here; the metadata class adds Required and a
                // 6-character limit, so a 7-character value is stored by this setter and caught
                // only by validation.
                _codigoUnidade = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoUnidade");
                OncodigoUnidadeChanged();
            }
        }
        private global::System.String _codigoUnidade;
        partial void OncodigoUnidadeChanging(global::System.String value);
        partial void OncodigoUnidadeChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoEAN
        {
            get
            {
                return _codigoEAN;
            }
            set
            {
                OncodigoEANChanging(value);
                ReportPropertyChanging("codigoEAN");
                // Nullable, with a 20-character cap applied only through the metadata class, not
                // by this setter.
                _codigoEAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEAN");
                OncodigoEANChanged();
            }
        }
        private global::System.String _codigoEAN;
        partial void OncodigoEANChanging(global::System.String value);
        partial void OncodigoEANChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ippt
        {
            get
            {
                return _ippt;
            }
            set
            {
                OnipptChanging(value);
                ReportPropertyChanging("ippt");
                // Rejects null here like iat; the metadata Required rule also rejects empty or
                // whitespace text, which this setter lets through.
                _ippt = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ippt");
                OnipptChanged();
            }
        }
        private global::System.String _ippt;
        partial void OnipptChanging(global::System.String value);
        partial void OnipptChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 casasDecimaisValor
        {
            get
            {
                return _casasDecimaisValor;
            }
            set
            {
                OncasasDecimaisValorChanging(value);
                ReportPropertyChanging("casasDecimaisValor");
                // No range check: any Int32, including negative values, is stored, and the
                // metadata entry for this property carries no attributes.
                _casasDecimaisValor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("casasDecimaisValor");
                OncasasDecimaisValorChanged();
            }
        }
        private global::System.Int32 _casasDecimaisValor;
        partial void OncasasDecimaisValorChanging(global::System.Int32 value);
        partial void OncasasDecimaisValorChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 casasDecimaisQuantidade
        {
            get
            {
                return _casasDecimaisQuantidade;
            }
            set
            {
                OncasasDecimaisQuantidadeChanging(value);
                ReportPropertyChanging("casasDecimaisQuantidade");
                // Same handling as casasDecimaisValor: any Int32 is accepted, and the metadata
                // class adds no rule.
                _casasDecimaisQuantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("casasDecimaisQuantidade");
                OncasasDecimaisQuantidadeChanged();
            }
        }
        private global::System.Int32 _casasDecimaisQuantidade;
        partial void OncasasDecimaisQuantidadeChanging(global::System.Int32 value);
        partial void OncasasDecimaisQuantidadeChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idFornecedores
        {
            get
            {
                return _idFornecedores;
            }
            set
            {
                OnidFornecedoresChanging(value);
                ReportPropertyChanging("idFornecedores");
                // The Nullable overload of SetValidValue passes null through, so null here means
                // no supplier id; this setter does not touch the Fornecedores navigation property.
                _idFornecedores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFornecedores");
                OnidFornecedoresChanged();
            }
        }
        private Nullable<global::System.Int32> _idFornecedores;
        partial void OnidFornecedoresChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidFornecedoresChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoFornecedor
        {
            get
            {
                return _descricaoFornecedor;
            }
            set
            {
                OndescricaoFornecedorChanging(value);
                ReportPropertyChanging("descricaoFornecedor");
                // Nullable; the metadata class limits it to 120 characters with its own error
                // message.
                _descricaoFornecedor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoFornecedor");
                OndescricaoFornecedorChanged();
            }
        }
        private global::System.String _descricaoFornecedor;
        partial void OndescricaoFornecedorChanging(global::System.String value);
        partial void OndescricaoFornecedorChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoFornecedor
        {
            get
            {
                return _codigoFornecedor;
            }
            set
            {
                OncodigoFornecedorChanging(value);
                ReportPropertyChanging("codigoFornecedor");
                // Nullable, and its metadata entry has no attributes, so any length reaches the
                // store.
                _codigoFornecedor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoFornecedor");
                OncodigoFornecedorChanged();
            }
        }
        private global::System.String _codigoFornecedor;
        partial void OncodigoFornecedorChanging(global::System.String value);
        partial void OncodigoFornecedorChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoEANTributado
        {
            get
            {
                return _codigoEANTributado;
            }
            set
            {
                OncodigoEANTributadoChanging(value);
                ReportPropertyChanging("codigoEANTributado");
                // Nullable and absent from the metadata class, so unlike codigoEAN it gets no
                // length check from DataAnnotations.
                _codigoEANTributado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEANTributado");
                OncodigoEANTributadoChanged();
            }
        }
        private global::System.String _codigoEANTributado;
        partial void OncodigoEANTributadoChanging(global::System.String value);
        partial void OncodigoEANTributadoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String codigoUnidadeTributada
        {
            get
            {
                return _codigoUnidadeTributada;
            }
            set
            {
                OncodigoUnidadeTributadaChanging(value);
                ReportPropertyChanging("codigoUnidadeTributada");
                // Rejects null here; metadata adds Required and a 6-character limit.
                _codigoUnidadeTributada = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoUnidadeTributada");
                OncodigoUnidadeTributadaChanged();
            }
        }
        private global::System.String _codigoUnidadeTributada;
        partial void OncodigoUnidadeTributadaChanging(global::System.String value);
        partial void OncodigoUnidadeTributadaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String hashMD5
        {
            get
            {
                return _hashMD5;
            }
            set
            {
                OnhashMD5Changing(value);
                ReportPropertyChanging("hashMD5");
                // Nullable and not set by the factory; the metadata class has no entry for it, so
                // no validation rule applies.
                _hashMD5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("hashMD5");
                OnhashMD5Changed();
            }
        }
        private global::System.String _hashMD5;
        partial void OnhashMD5Changing(global::System.String value);
        partial void OnhashMD5Changed();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean hashValido
        {
            get
            {
                return _hashValido;
            }
            set
            {
                OnhashValidoChanging(value);
                ReportPropertyChanging("hashValido");
                // Stores true or false as given; this class does not compare it with hashMD5 or
                // recompute it.
                _hashValido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("hashValido");
                OnhashValidoChanged();
            }
        }
        private global::System.Boolean _hashValido;
        partial void OnhashValidoChanging(global::System.Boolean value);
        partial void OnhashValidoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String unidadeEstoque
        {
            get
            {
                return _unidadeEstoque;
            }
            set
            {
                OnunidadeEstoqueChanging(value);
                ReportPropertyChanging("unidadeEstoque");
                // Rejects null here; metadata adds Required and a 6-character limit.
                _unidadeEstoque = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("unidadeEstoque");
                OnunidadeEstoqueChanged();
            }
        }
        private global::System.String _unidadeEstoque;
        partial void OnunidadeEstoqueChanging(global::System.String value);
        partial void OnunidadeEstoqueChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quantidadeUnidadeEstoque
        {
            get
            {
                return _quantidadeUnidadeEstoque;
            }
            set
            {
                OnquantidadeUnidadeEstoqueChanging(value);
                ReportPropertyChanging("quantidadeUnidadeEstoque");
                // No range or scale check: any decimal, including zero or negative values, is
                // stored exactly as given.
                _quantidadeUnidadeEstoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidadeUnidadeEstoque");
                OnquantidadeUnidadeEstoqueChanged();
            }
        }
        private global::System.Decimal _quantidadeUnidadeEstoque;
        partial void OnquantidadeUnidadeEstoqueChanging(global::System.Decimal value);
        partial void OnquantidadeUnidadeEstoqueChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return _dataUltUpdate;
            }
            set
            {
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                // Stores exactly the value given, null included; the setter does not stamp the
                // current time.
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quantidadeUnidadeEntrada
        {
            get
            {
                return _quantidadeUnidadeEntrada;
            }
            set
            {
                OnquantidadeUnidadeEntradaChanging(value);
                ReportPropertyChanging("quantidadeUnidadeEntrada");
                // Non-nullable decimal set by the factory; it has no metadata entry and no range
                // check.
                _quantidadeUnidadeEntrada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidadeUnidadeEntrada");
                OnquantidadeUnidadeEntradaChanged();
            }
        }
        private global::System.Decimal _quantidadeUnidadeEntrada;
        partial void OnquantidadeUnidadeEntradaChanging(global::System.Decimal value);
        partial void OnquantidadeUnidadeEntradaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tipoQuantidadeUnidade
        {
            get
            {
                return _tipoQuantidadeUnidade;
            }
            set
            {
                OntipoQuantidadeUnidadeChanging(value);
                ReportPropertyChanging("tipoQuantidadeUnidade");
                // Any Int32 is accepted; neither this setter nor the metadata class limits it to a
                // set of values.
                _tipoQuantidadeUnidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoQuantidadeUnidade");
                OntipoQuantidadeUnidadeChanged();
            }
        }
        private global::System.Int32 _tipoQuantidadeUnidade;
        partial void OntipoQuantidadeUnidadeChanging(global::System.Int32 value);
        partial void OntipoQuantidadeUnidadeChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> qtdFracaoComposicao
        {
            get
            {
                return _qtdFracaoComposicao;
            }
            set
            {
                OnqtdFracaoComposicaoChanging(value);
                ReportPropertyChanging("qtdFracaoComposicao");
                // Nullable decimal: null means no value, and no code here ties it to
                // qtdMultiComposicao or valorCustoComposicao.
                _qtdFracaoComposicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtdFracaoComposicao");
                OnqtdFracaoComposicaoChanged();
            }
        }
        private Nullable<global::System.Decimal> _qtdFracaoComposicao;
        partial void OnqtdFracaoComposicaoChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnqtdFracaoComposicaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> qtdMultiComposicao
        {
            get
            {
                return _qtdMultiComposicao;
            }
            set
            {
                OnqtdMultiComposicaoChanging(value);
                ReportPropertyChanging("qtdMultiComposicao");
                // Nullable decimal, handled like qtdFracaoComposicao with no cross-field check.
                _qtdMultiComposicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtdMultiComposicao");
                OnqtdMultiComposicaoChanged();
            }
        }
        private Nullable<global::System.Decimal> _qtdMultiComposicao;
        partial void OnqtdMultiComposicaoChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnqtdMultiComposicaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorCustoComposicao
        {
            get
            {
                return _valorCustoComposicao;
            }
            set
            {
                OnvalorCustoComposicaoChanging(value);
                ReportPropertyChanging("valorCustoComposicao");
                // Nullable decimal stored as given; no sign or scale check.
                _valorCustoComposicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCustoComposicao");
                OnvalorCustoComposicaoChanged();
            }
        }
        private Nullable<global::System.Decimal> _valorCustoComposicao;
        partial void OnvalorCustoComposicaoChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnvalorCustoComposicaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPontoVenda
        {
            get
            {
                return _idPontoVenda;
            }
            set
            {
                OnidPontoVendaChanging(value);
                ReportPropertyChanging("idPontoVenda");
                // Nullable id; null is accepted, and this setter does not touch the PontoVenda
                // navigation property.
                _idPontoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPontoVenda");
                OnidPontoVendaChanged();
            }
        }
        private Nullable<global::System.Int32> _idPontoVenda;
        partial void OnidPontoVendaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidPontoVendaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoRef
        {
            get
            {
                return _codigoRef;
            }
            set
            {
                OncodigoRefChanging(value);
                ReportPropertyChanging("codigoRef");
                // Nullable and absent from the metadata class, so no validation rule applies.
                _codigoRef = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoRef");
                OncodigoRefChanged();
            }
        }
        private global::System.String _codigoRef;
        partial void OncodigoRefChanging(global::System.String value);
        partial void OncodigoRefChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_Fornecedores", "Fornecedores")]
        public Fornecedores Fornecedores
        {
            get
            {
                // Each read asks the RelationshipManager for the EntityReference of the
                // FK_ProdutosBase_Fornecedores association and returns its Value, which is null
                // when the reference holds no related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_ProdutosBase_Fornecedores", "Fornecedores").Value;
            }
            // Writes the reference's Value; assigning null clears this relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_ProdutosBase_Fornecedores", "Fornecedores").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Fornecedores> FornecedoresReference
        {
            get
            {
                // Returns the EntityReference itself rather than the related object, which gives
                // access to its Load, IsLoaded and EntityKey members.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_ProdutosBase_Fornecedores", "Fornecedores");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays. A non-null one is
                // attached through InitializeRelatedReference, which lets an EntityReference
                // restored by DataContract deserialization be wired to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Fornecedores>("DadosModel.FK_ProdutosBase_Fornecedores", "Fornecedores", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_NCM", "NCM")]
        public NCM NCM
        {
            get
            {
                // Same pattern as Fornecedores, over the FK_ProdutosBase_NCM association; null
                // when no NCM is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NCM>("DadosModel.FK_ProdutosBase_NCM", "NCM").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NCM>("DadosModel.FK_ProdutosBase_NCM", "NCM").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NCM> NCMReference
        {
            get
            {
                // The association name and role passed here must match the
                // EdmRelationshipNavigationProperty attribute on NCM, or the manager looks up a
                // different relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NCM>("DadosModel.FK_ProdutosBase_NCM", "NCM");
            }
            set
            {
                // Null is ignored, so assigning null here never detaches the related NCM; use the
                // NCM property for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NCM>("DadosModel.FK_ProdutosBase_NCM", "NCM", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_UnidadeMedida", "UnidadeMedida")]
        public UnidadeMedida UnidadeMedida
        {
            get
            {
                // Three navigation properties target UnidadeMedida, each with its own association
                // name (FK_ProdutosBase_UnidadeMedida, ...1 and ...2). They are independent links,
                // so setting one leaves the other two unchanged.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida", "UnidadeMedida").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida", "UnidadeMedida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UnidadeMedida> UnidadeMedidaReference
        {
            get
            {
                // Reference for the first UnidadeMedida association only; UnidadeMedida1Reference
                // and UnidadeMedida2Reference return different EntityReference objects.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida", "UnidadeMedida");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida", "UnidadeMedida", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_UnidadeMedida1", "UnidadeMedida")]
        public UnidadeMedida UnidadeMedida1
        {
            get
            {
                // Reads through FK_ProdutosBase_UnidadeMedida1; the role name is the same
                // "UnidadeMedida" as the other two, so only the association name tells them apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida1", "UnidadeMedida").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida1", "UnidadeMedida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UnidadeMedida> UnidadeMedida1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida1", "UnidadeMedida");
            }
            set
            {
                // Null is ignored, as in the other Reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida1", "UnidadeMedida", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_UnidadeMedida2", "UnidadeMedida")]
        public UnidadeMedida UnidadeMedida2
        {
            get
            {
                // Reads through FK_ProdutosBase_UnidadeMedida2, the third independent link to
                // UnidadeMedida.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida2", "UnidadeMedida").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida2", "UnidadeMedida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UnidadeMedida> UnidadeMedida2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida2", "UnidadeMedida");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_ProdutosBase_UnidadeMedida2", "UnidadeMedida", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosImagens_ProdutosBase", "ProdutosImagens")]
        public EntityCollection<ProdutosImagens> ProdutosImagens
        {
            get
            {
                // Returns the live EntityCollection for FK_ProdutosImagens_ProdutosBase; adding or
                // removing items changes the relationship itself, not a copy.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosImagens>("DadosModel.FK_ProdutosImagens_ProdutosBase", "ProdutosImagens");
            }
            set
            {
                // Null is ignored, so the collection cannot be replaced with null; a non-null
                // collection is attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosImagens>("DadosModel.FK_ProdutosImagens_ProdutosBase", "ProdutosImagens", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosINFO_ProdutosBase", "ProdutosINFO")]
        public ProdutosINFO ProdutosINFO
        {
            get
            {
                // A single reference, not a collection: the FK_ProdutosINFO_ProdutosBase
                // association gives this entity at most one ProdutosINFO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosINFO>("DadosModel.FK_ProdutosINFO_ProdutosBase", "ProdutosINFO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosINFO>("DadosModel.FK_ProdutosINFO_ProdutosBase", "ProdutosINFO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosINFO> ProdutosINFOReference
        {
            get
            {
                // Gives the EntityReference for ProdutosINFO, used to load or inspect the
                // relationship without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosINFO>("DadosModel.FK_ProdutosINFO_ProdutosBase", "ProdutosINFO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosINFO>("DadosModel.FK_ProdutosINFO_ProdutosBase", "ProdutosINFO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosVideos_ProdutosBase", "ProdutosVideos")]
        public EntityCollection<ProdutosVideos> ProdutosVideos
        {
            get
            {
                // Live EntityCollection for FK_ProdutosVideos_ProdutosBase, with the same add and
                // remove behaviour as ProdutosImagens.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosVideos>("DadosModel.FK_ProdutosVideos_ProdutosBase", "ProdutosVideos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosVideos>("DadosModel.FK_ProdutosVideos_ProdutosBase", "ProdutosVideos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_ProdutosBase", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                // Live EntityCollection of Produtos rows on FK_Produtos_ProdutosBase; it has no
                // entry in the metadata class, so it carries no Include marker.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_ProdutosBase", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_ProdutosBase", "Produtos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosBase_PontoVenda", "PontoVenda")]
        public PontoVenda PontoVenda
        {
            get
            {
                // Single reference over FK_ProdutosBase_PontoVenda; null when no PontoVenda is
                // related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PontoVenda>("DadosModel.FK_ProdutosBase_PontoVenda", "PontoVenda").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PontoVenda>("DadosModel.FK_ProdutosBase_PontoVenda", "PontoVenda").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PontoVenda> PontoVendaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PontoVenda>("DadosModel.FK_ProdutosBase_PontoVenda", "PontoVenda");
            }
            set
            {
                // Null is ignored, matching every other Reference setter in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PontoVenda>("DadosModel.FK_ProdutosBase_PontoVenda", "PontoVenda", value);
                }
            }
        }

        #endregion
        #region Internals
	  
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class ProdutosBaseMetadata
        {
            /// <summary>
            /// The constructor is private, so the class is never instantiated; the MetadataType
            /// attribute on ProdutosBase reads attributes from its members, matched to entity
            /// properties by name.
            /// </summary>
            private ProdutosBaseMetadata()
            {
            }
        
            /// <summary>
            /// Entries with no attributes, like this one and casasDecimaisValor, add no validation
            /// rule.
            /// </summary>
            public int casasDecimaisQuantidade { get; set; }
        
            public int casasDecimaisValor { get; set; }
        
            /// <summary>
            /// Required rejects null, empty and whitespace-only text by default, so a codigo of "
            /// " fails with this message even though the column allows null.
            /// </summary>
            [Required(ErrorMessage="Código é obrigatório")]
            public string codigo { get; set; }
        
            /// <summary>
            /// An EAN of 21 characters fails; 20 passes.
            /// </summary>
            [StringLength(20, ErrorMessage="Tamanho Máximo Atingido")]
            public string codigoEAN { get; set; }
        
            /// <summary>
            /// No attributes, so any codigoFornecedor length passes DataAnnotations validation.
            /// </summary>
            public string codigoFornecedor { get; set; }
        
            /// <summary>
            /// A 9-character codigoNCM fails with this message; 8 or fewer pass.
            /// </summary>
            [StringLength(8, ErrorMessage="Tamanho Máximo Atingido")]
            public string codigoNCM { get; set; }
        
            /// <summary>
            /// Both rules apply: an empty unit fails Required, and a 7-character one fails
            /// StringLength.
            /// </summary>
            [Required(ErrorMessage="Unidade é obrigatória")]
            [StringLength(6, ErrorMessage="Tamanho Máximo Atingido")]
            public string codigoUnidade { get; set; }
        
            /// <summary>
            /// Same rules and limit as codigoUnidade, with its own Required message.
            /// </summary>
            [Required(ErrorMessage="Unidade Estoque é obrigatória")]
            [StringLength(6, ErrorMessage="Tamanho Máximo Atingido")]
            public string unidadeEstoque { get; set; }
        
            /// <summary>
            /// Same rules and 6-character limit as the other two unit codes.
            /// </summary>
            [Required(ErrorMessage="Unidade Tributada é obrigatória")]
            [StringLength(6, ErrorMessage="Tamanho Máximo Atingido")]
            public string codigoUnidadeTributada { get; set; }
        
            /// <summary>
            /// Null or blank fails Required, while 121 characters fails StringLength with the
            /// separate Description message.
            /// </summary>
            [Required(ErrorMessage="Descrição é obrigatória")]
            [StringLength(120, ErrorMessage="Tamanho Máximo Atingido na Descrição")]
            public string descricao { get; set; }
        
            /// <summary>
            /// No Required, so null passes; only the 120-character cap applies.
            /// </summary>
            [StringLength(120, ErrorMessage="Tamanho Máximo Atingido na Descrição Produto Fornecedor")]
            public string descricaoFornecedor { get; set; }
        
            /// <summary>
            /// Listed without Include, so RIA Services does not send the ProdutosImagens collection
            /// along with query results, unlike ProdutosVideos below.
            /// </summary>
            public EntityCollection<ProdutosImagens> ProdutosImagens { get; set; }
        
            /// <summary>
            /// Include makes RIA Services serialize the related Fornecedores entity together with
            /// each ProdutosBase returned to the client.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public Fornecedores Fornecedores { get; set; }
        
            /// <summary>
            /// Pairs with the non-nullable iat setter: the setter rejects null, and this rule also
            /// rejects empty or whitespace text.
            /// </summary>
            [Required(ErrorMessage="IAT é obrigatória")]
            public string iat { get; set; }
        
            /// <summary>
            /// No rule, so a missing supplier id is allowed.
            /// </summary>
            public Nullable<int> idFornecedores { get; set; }
        
            [Required(ErrorMessage="Quantidade unidade estoque é obrigatória")]
            public int quantidadeUnidadeEstoque { get; set; }
        
            /// <summary>
            /// Like iat, a blank ippt passes the setter but fails this rule.
            /// </summary>
            [Required(ErrorMessage="IPPT é obrigatória")]
            public string ippt { get; set; }
        
            /// <summary>
            /// Include sends the related NCM entity with each ProdutosBase.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public NCM NCM { get; set; }
        
            /// <summary>
            /// Only the first UnidadeMedida association is marked Include; UnidadeMedida1 and
            /// UnidadeMedida2 have no entry here and are not sent with query results.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public UnidadeMedida UnidadeMedida { get; set; }
        
            /// <summary>
            /// Include sends the single related ProdutosINFO entity with each ProdutosBase.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public ProdutosINFO ProdutosINFO { get; set; }
        
            /// <summary>
            /// Include sends the whole ProdutosVideos collection, unlike ProdutosImagens.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public EntityCollection<ProdutosVideos> ProdutosVideos { get; set; }
        }
        #endregion 
    }
}
