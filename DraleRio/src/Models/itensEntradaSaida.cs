/*
 * Defines the Entity Framework entity for one line item of the DadosModel model. The item holds a
 * product, its quantity, cost, price, discount, surcharge and tax figures, and links to a parent
 * EntradaSaida, a Produtos record, an optional Devices record and a collection of
 * ItensEntradaSaidaSeriais. Every scalar property keeps its value in a private backing field and
 * passes each assignment through the same steps: a partial Changing hook, the EntityObject change
 * notification, StructuralObject.SetValidValue, the Changed notification and a partial Changed
 * hook. This lets an ObjectContext tracking the instance see each edit. Navigation properties have
 * no fields of their own and read and write through the entity's RelationshipManager by
 * association name, while a nested metadata class tells WCF RIA Services which related entities
 * travel with the item.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    
	#region Metadata
	
    // Points data-annotation readers such as RIA Services at the nested itensEntradaSaidaMetadata
    // class, so attributes on its properties apply to the same-named properties here. The
    // DataContract with IsReference=true below makes the serializer write shared objects once and
    // follow references, so graphs where related entities point back to each other can be
    // serialized.
    [MetadataTypeAttribute(typeof(itensEntradaSaida.itensEntradaSaidaMetadata))]
    
    #endregion
    
    /// <summary>
    /// No Metadata document available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="itensEntradaSaida")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class itensEntradaSaida : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new itensEntradaSaida object.
        /// </summary>
        /// <param name="idItensEntradaSaida">Initial value of the idItensEntradaSaida property.</param>
        /// <param name="idEntradaSaida">Initial value of the idEntradaSaida property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="custoUnitario">Initial value of the custoUnitario property.</param>
        /// <param name="custoTotal">Initial value of the custoTotal property.</param>
        /// <param name="valorUnitario">Initial value of the valorUnitario property.</param>
        /// <param name="valorTotal">Initial value of the valorTotal property.</param>
        /// <param name="desconto">Initial value of the desconto property.</param>
        /// <param name="acrescimo">Initial value of the acrescimo property.</param>
        /// <param name="valorTotalBruto">Initial value of the valorTotalBruto property.</param>
        /// <param name="custoTotalBruto">Initial value of the custoTotalBruto property.</param>
        /// <param name="acaoBalanco">Initial value of the acaoBalanco property.</param>
        public static itensEntradaSaida CreateitensEntradaSaida(global::System.Int32 idItensEntradaSaida, global::System.Int32 idEntradaSaida, global::System.Int32 idProdutos, global::System.Decimal quantidade, global::System.Decimal custoUnitario, 
        global::System.Decimal custoTotal, global::System.Decimal valorUnitario, global::System.Decimal valorTotal, global::System.Decimal desconto, global::System.Decimal acrescimo, 
        global::System.Decimal valorTotalBruto, global::System.Decimal custoTotalBruto, global::System.Int32 acaoBalanco)
        {
            // Builds a detached instance with every non-nullable column set. The string columns,
            // the nullable flags, the tax and freight amounts and idDevices stay null, and no
            // navigation property is filled.
            itensEntradaSaida itensEntradaSaida = new itensEntradaSaida();
            // Goes through the guarded key setter. A new instance already holds 0, so passing 0
            // skips both notifications, while any other value, say 15, raises them. No context
            // tracks the object yet, so nothing records those notifications.
            itensEntradaSaida.idItensEntradaSaida = idItensEntradaSaida;
            // idEntradaSaida and idProdutos are stored as plain integers, and nothing here checks
            // that matching EntradaSaida or Produtos rows exist.
            itensEntradaSaida.idEntradaSaida = idEntradaSaida;
            itensEntradaSaida.idProdutos = idProdutos;
            // The eight decimal amounts are copied exactly as given, and the factory derives no
            // total. With quantidade 2 and custoUnitario 5, custoTotal is whatever the caller
            // passes, not 10 by computation.
            itensEntradaSaida.quantidade = quantidade;
            itensEntradaSaida.custoUnitario = custoUnitario;
            itensEntradaSaida.custoTotal = custoTotal;
            itensEntradaSaida.valorUnitario = valorUnitario;
            itensEntradaSaida.valorTotal = valorTotal;
            itensEntradaSaida.desconto = desconto;
            itensEntradaSaida.acrescimo = acrescimo;
            itensEntradaSaida.valorTotalBruto = valorTotalBruto;
            itensEntradaSaida.custoTotalBruto = custoTotalBruto;
            // acaoBalanco is a required integer with no range check here, so any Int32 is kept.
            itensEntradaSaida.acaoBalanco = acaoBalanco;
            return itensEntradaSaida;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idItensEntradaSaida
        {
            // Returns the backing field directly, so reading the key never loads or tracks
            // anything.
            get
            {
                return _idItensEntradaSaida;
            }
            set
            {
                // Only this key setter compares before notifying. Entity Framework rejects key
                // changes on an entity it tracks as existing, so the comparison lets code reassign
                // the current key without reaching that check. A different value on an attached,
                // unchanged entity still goes through ReportPropertyChanging and is refused there.
                if (_idItensEntradaSaida != value)
                {
                    // Order matters here. The Changing hook sees the incoming value while the
                    // field still holds the old one, and ReportPropertyChanging lets the tracker
                    // note the original before the field is overwritten.
                    OnidItensEntradaSaidaChanging(value);
                    ReportPropertyChanging("idItensEntradaSaida");
                    // For an Int32, SetValidValue returns the value unchanged. The call keeps the
                    // same shape as the string and nullable setters.
                    _idItensEntradaSaida = StructuralObject.SetValidValue(value);
                    // The Changed notification comes after the store, so PropertyChanged listeners
                    // and the context read the new value. The Changed hook runs last of all.
                    ReportPropertyChanged("idItensEntradaSaida");
                    OnidItensEntradaSaidaChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it stays 0 until assigned.
        /// </summary>
        private global::System.Int32 _idItensEntradaSaida;
        /// <summary>
        /// Another part of this partial class may implement these hooks to validate or react.
        /// Without an implementation the calls do nothing.
        /// </summary>
        partial void OnidItensEntradaSaidaChanging(global::System.Int32 value);
        partial void OnidItensEntradaSaidaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idEntradaSaida
        {
            get
            {
                return _idEntradaSaida;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the same value
                // again still raises both notifications and both hooks.
                OnidEntradaSaidaChanging(value);
                ReportPropertyChanging("idEntradaSaida");
                _idEntradaSaida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEntradaSaida");
                OnidEntradaSaidaChanged();
            }
        }
        /// <summary>
        /// Holds the parent EntradaSaida id. It is required in the model (IsNullable=false), so an
        /// item built without it carries 0.
        /// </summary>
        private global::System.Int32 _idEntradaSaida;
        partial void OnidEntradaSaidaChanging(global::System.Int32 value);
        partial void OnidEntradaSaidaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                // The true argument marks the column as nullable, so null is stored as given; with
                // false, SetValidValue would reject null. Empty strings are kept unchanged.
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        /// <summary>
        /// Optional free-text column. It stays null unless set, because the factory never touches
        /// it.
        /// </summary>
        private global::System.String _observacao;
        partial void OnobservacaoChanging(global::System.String value);
        partial void OnobservacaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                // Required product id. Changing it does not touch the Produtos navigation property
                // in this class, whose getter reads only the relationship manager.
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private global::System.Int32 _idProdutos;
        partial void OnidProdutosChanging(global::System.Int32 value);
        partial void OnidProdutosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoProduto
        {
            get
            {
                return _codigoProduto;
            }
            set
            {
                OncodigoProdutoChanging(value);
                ReportPropertyChanging("codigoProduto");
                // Uses the same nullable string path as observacao. codigoProduto,
                // descricaoProduto and unidadeProduto are stored on this row, and nothing here
                // fills them from the Produtos record.
                _codigoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProduto");
                OncodigoProdutoChanged();
            }
        }
        private global::System.String _codigoProduto;
        partial void OncodigoProdutoChanging(global::System.String value);
        partial void OncodigoProdutoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoProduto
        {
            get
            {
                return _descricaoProduto;
            }
            set
            {
                OndescricaoProdutoChanging(value);
                ReportPropertyChanging("descricaoProduto");
                _descricaoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoProduto");
                OndescricaoProdutoChanged();
            }
        }
        private global::System.String _descricaoProduto;
        partial void OndescricaoProdutoChanging(global::System.String value);
        partial void OndescricaoProdutoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String unidadeProduto
        {
            get
            {
                return _unidadeProduto;
            }
            set
            {
                OnunidadeProdutoChanging(value);
                ReportPropertyChanging("unidadeProduto");
                // Unit text is kept as any string or null, with no list of allowed units checked
                // here.
                _unidadeProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("unidadeProduto");
                OnunidadeProdutoChanged();
            }
        }
        private global::System.String _unidadeProduto;
        partial void OnunidadeProdutoChanging(global::System.String value);
        partial void OnunidadeProdutoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                OnquantidadeChanging(value);
                ReportPropertyChanging("quantidade");
                // For a decimal, SetValidValue returns the same value with its scale, so 1.50
                // stays 1.50 in memory rather than becoming 1.5.
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
                OnquantidadeChanged();
            }
        }
        /// <summary>
        /// Required quantity. Zero and negative values are not rejected by this setter.
        /// </summary>
        private global::System.Decimal _quantidade;
        partial void OnquantidadeChanging(global::System.Decimal value);
        partial void OnquantidadeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal custoUnitario
        {
            get
            {
                return _custoUnitario;
            }
            set
            {
                OncustoUnitarioChanging(value);
                ReportPropertyChanging("custoUnitario");
                // No setter here recalculates custoTotal or custoTotalBruto when the unit cost
                // changes, so callers that edit one amount keep the related totals consistent
                // themselves.
                _custoUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoUnitario");
                OncustoUnitarioChanged();
            }
        }
        private global::System.Decimal _custoUnitario;
        partial void OncustoUnitarioChanging(global::System.Decimal value);
        partial void OncustoUnitarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal custoTotal
        {
            get
            {
                return _custoTotal;
            }
            set
            {
                OncustoTotalChanging(value);
                ReportPropertyChanging("custoTotal");
                // custoTotal is stored independently. Setting it does not write back to
                // custoUnitario or quantidade.
                _custoTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoTotal");
                OncustoTotalChanged();
            }
        }
        private global::System.Decimal _custoTotal;
        partial void OncustoTotalChanging(global::System.Decimal value);
        partial void OncustoTotalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valorUnitario
        {
            get
            {
                return _valorUnitario;
            }
            set
            {
                OnvalorUnitarioChanging(value);
                ReportPropertyChanging("valorUnitario");
                // valorTotal and valorTotalBruto are likewise stored apart from valorUnitario,
                // quantidade, desconto and acrescimo, and no setter recomputes any of them.
                _valorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
                OnvalorUnitarioChanged();
            }
        }
        private global::System.Decimal _valorUnitario;
        partial void OnvalorUnitarioChanging(global::System.Decimal value);
        partial void OnvalorUnitarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valorTotal
        {
            get
            {
                return _valorTotal;
            }
            set
            {
                OnvalorTotalChanging(value);
                ReportPropertyChanging("valorTotal");
                _valorTotal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
                OnvalorTotalChanged();
            }
        }
        private global::System.Decimal _valorTotal;
        partial void OnvalorTotalChanging(global::System.Decimal value);
        partial void OnvalorTotalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal desconto
        {
            get
            {
                return _desconto;
            }
            set
            {
                OndescontoChanging(value);
                ReportPropertyChanging("desconto");
                // desconto and acrescimo accept any decimal, including negatives. Their sign is
                // left to the calling code.
                _desconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("desconto");
                OndescontoChanged();
            }
        }
        private global::System.Decimal _desconto;
        partial void OndescontoChanging(global::System.Decimal value);
        partial void OndescontoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal acrescimo
        {
            get
            {
                return _acrescimo;
            }
            set
            {
                OnacrescimoChanging(value);
                ReportPropertyChanging("acrescimo");
                _acrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acrescimo");
                OnacrescimoChanged();
            }
        }
        private global::System.Decimal _acrescimo;
        partial void OnacrescimoChanging(global::System.Decimal value);
        partial void OnacrescimoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal valorTotalBruto
        {
            get
            {
                return _valorTotalBruto;
            }
            set
            {
                OnvalorTotalBrutoChanging(value);
                ReportPropertyChanging("valorTotalBruto");
                // valorTotalBruto is taken as given, and nothing here computes it from the other
                // amounts.
                _valorTotalBruto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotalBruto");
                OnvalorTotalBrutoChanged();
            }
        }
        private global::System.Decimal _valorTotalBruto;
        partial void OnvalorTotalBrutoChanging(global::System.Decimal value);
        partial void OnvalorTotalBrutoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal custoTotalBruto
        {
            get
            {
                return _custoTotalBruto;
            }
            set
            {
                OncustoTotalBrutoChanging(value);
                ReportPropertyChanging("custoTotalBruto");
                // custoTotalBruto follows the same rule: it is stored as assigned and never
                // derived here.
                _custoTotalBruto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoTotalBruto");
                OncustoTotalBrutoChanged();
            }
        }
        private global::System.Decimal _custoTotalBruto;
        partial void OncustoTotalBrutoChanging(global::System.Decimal value);
        partial void OncustoTotalBrutoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 acaoBalanco
        {
            get
            {
                return _acaoBalanco;
            }
            set
            {
                OnacaoBalancoChanging(value);
                ReportPropertyChanging("acaoBalanco");
                // Stored as a raw integer, and the setter applies no range or enum check.
                _acaoBalanco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acaoBalanco");
                OnacaoBalancoChanged();
            }
        }
        private global::System.Int32 _acaoBalanco;
        partial void OnacaoBalancoChanging(global::System.Int32 value);
        partial void OnacaoBalancoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> precoFixo
        {
            get
            {
                return _precoFixo;
            }
            set
            {
                OnprecoFixoChanging(value);
                ReportPropertyChanging("precoFixo");
                // For Nullable<bool> the field keeps three states: null, true and false. Readers
                // must handle null, for example with GetValueOrDefault(), which yields false.
                _precoFixo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoFixo");
                OnprecoFixoChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _precoFixo;
        partial void OnprecoFixoChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnprecoFixoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> permiteAlterarPreco
        {
            get
            {
                return _permiteAlterarPreco;
            }
            set
            {
                OnpermiteAlterarPrecoChanging(value);
                ReportPropertyChanging("permiteAlterarPreco");
                // Independent of precoFixo, so nothing here stops both from being true or both
                // from being null.
                _permiteAlterarPreco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteAlterarPreco");
                OnpermiteAlterarPrecoChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _permiteAlterarPreco;
        partial void OnpermiteAlterarPrecoChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnpermiteAlterarPrecoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // No format, length or check-digit validation happens in this setter; null is
                // allowed.
                _codigoEAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEAN");
                OncodigoEANChanged();
            }
        }
        private global::System.String _codigoEAN;
        partial void OncodigoEANChanging(global::System.String value);
        partial void OncodigoEANChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Supplier code text is kept apart from idFornecedores, and setting one does not
                // change the other.
                _codigoFornecedor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoFornecedor");
                OncodigoFornecedorChanged();
            }
        }
        private global::System.String _codigoFornecedor;
        partial void OncodigoFornecedorChanging(global::System.String value);
        partial void OncodigoFornecedorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Nullable integer with no navigation property in this class, so null simply
                // leaves the column empty.
                _idFornecedores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFornecedores");
                OnidFornecedoresChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idFornecedores;
        partial void OnidFornecedoresChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidFornecedoresChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> aliquotaICMS
        {
            get
            {
                return _aliquotaICMS;
            }
            set
            {
                OnaliquotaICMSChanging(value);
                ReportPropertyChanging("aliquotaICMS");
                // The nullable decimals aliquotaICMS, valorICMS, valorFrete, valorSeguro,
                // valorOutras and precoCad keep null distinct from 0. Arithmetic over them yields
                // null unless the caller substitutes a value, for example with ?? 0.
                _aliquotaICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaICMS");
                OnaliquotaICMSChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _aliquotaICMS;
        partial void OnaliquotaICMSChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnaliquotaICMSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorICMS
        {
            get
            {
                return _valorICMS;
            }
            set
            {
                OnvalorICMSChanging(value);
                ReportPropertyChanging("valorICMS");
                // No link to aliquotaICMS is enforced, so setting a rate does not update this
                // amount and the reverse is also true.
                _valorICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorICMS");
                OnvalorICMSChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _valorICMS;
        partial void OnvalorICMSChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnvalorICMSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorFrete
        {
            get
            {
                return _valorFrete;
            }
            set
            {
                OnvalorFreteChanging(value);
                ReportPropertyChanging("valorFrete");
                _valorFrete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorFrete");
                OnvalorFreteChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _valorFrete;
        partial void OnvalorFreteChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnvalorFreteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorSeguro
        {
            get
            {
                return _valorSeguro;
            }
            set
            {
                OnvalorSeguroChanging(value);
                ReportPropertyChanging("valorSeguro");
                // Same nullable-decimal path as valorFrete, with no relation to the required
                // totals above.
                _valorSeguro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorSeguro");
                OnvalorSeguroChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _valorSeguro;
        partial void OnvalorSeguroChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnvalorSeguroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorOutras
        {
            get
            {
                return _valorOutras;
            }
            set
            {
                OnvalorOutrasChanging(value);
                ReportPropertyChanging("valorOutras");
                // Same nullable-decimal path again. It is kept as given and used by no other
                // member here.
                _valorOutras = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorOutras");
                OnvalorOutrasChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _valorOutras;
        partial void OnvalorOutrasChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnvalorOutrasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> precoCad
        {
            get
            {
                return _precoCad;
            }
            set
            {
                OnprecoCadChanging(value);
                ReportPropertyChanging("precoCad");
                // Nullable price value stored as given; nothing here compares it with
                // valorUnitario.
                _precoCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoCad");
                OnprecoCadChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _precoCad;
        partial void OnprecoCadChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnprecoCadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                OnidDevicesChanging(value);
                ReportPropertyChanging("idDevices");
                // Nullable id stored in its own field. The Devices getter below reads the
                // relationship manager, not this field.
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
                OnidDevicesChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idDevices;
        partial void OnidDevicesChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidDevicesChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_itensEntradaSaida_EntradaSaida", "EntradaSaida")]
        public EntradaSaida EntradaSaida
        {
            get
            {
                // Reads the Value of the EntityReference for the FK_itensEntradaSaida_EntradaSaida
                // association. It is null when the parent has not been loaded or attached, unless
                // the context's lazy loading fetches it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_itensEntradaSaida_EntradaSaida", "EntradaSaida").Value;
            }
            // Assigning sets the reference's Value, which records the relationship change on a
            // tracked entity. Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_itensEntradaSaida_EntradaSaida", "EntradaSaida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EntradaSaida> EntradaSaidaReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can call Load() or check IsLoaded
                // before reading EntradaSaida instead of getting null from an unloaded reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EntradaSaida>("DadosModel.FK_itensEntradaSaida_EntradaSaida", "EntradaSaida");
            }
            set
            {
                // A null assignment is ignored and keeps the existing reference. A non-null one
                // goes to InitializeRelatedReference, which attaches a reference restored by
                // serialization; DataMember on this property makes it part of the contract.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EntradaSaida>("DadosModel.FK_itensEntradaSaida_EntradaSaida", "EntradaSaida", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_itensEntradaSaida_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // Same pattern as EntradaSaida over the FK_itensEntradaSaida_Produtos association.
                // The result comes from the relationship manager, not from idProdutos.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_itensEntradaSaida_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_itensEntradaSaida_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                // Returns the Produtos reference object, through which the related product can be
                // loaded explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_itensEntradaSaida_Produtos", "Produtos");
            }
            set
            {
                // Null is ignored here too, and a deserialized reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_itensEntradaSaida_Produtos", "Produtos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensEntradaSaidaSeriais_itensEntradaSaida", "ItensEntradaSaidaSeriais")]
        public EntityCollection<ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais
        {
            get
            {
                // Returns the EntityCollection of serial rows for this item. It is empty until its
                // rows are loaded or added, and rows are added or removed through the collection
                // itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensEntradaSaidaSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_itensEntradaSaida", "ItensEntradaSaidaSeriais");
            }
            set
            {
                // As with the references, null is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which attaches a collection restored by
                // deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensEntradaSaidaSeriais>("DadosModel.FK_ItensEntradaSaidaSeriais_itensEntradaSaida", "ItensEntradaSaidaSeriais", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_itensEntradaSaida_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                // Optional device link. Value is null both when no device is related and when the
                // related one is not loaded, so check DevicesReference.IsLoaded to tell the two
                // cases apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_itensEntradaSaida_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_itensEntradaSaida_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                // Returns the Devices reference object for explicit loading or IsLoaded checks.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_itensEntradaSaida_Devices", "Devices");
            }
            set
            {
                // Null assignments are ignored, and a non-null reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_itensEntradaSaida_Devices", "Devices", value);
                }
            }
        }

        #endregion

        internal sealed partial class itensEntradaSaidaMetadata
        {
            /// <summary>
            /// The private constructor means the metadata class is never instantiated; only the
            /// attributes on its properties are read through reflection.
            /// </summary>
            private itensEntradaSaidaMetadata()
            {
            }

            /// <summary>
            /// Properties match the entity's by name, which is how the attributes are paired.
            /// Properties here without attributes add no metadata.
            /// </summary>
            public global::System.String codigoProduto { get; set; }
            public global::System.Decimal custoTotal { get; set; }
            public global::System.Decimal custoUnitario { get; set; }
            public global::System.String descricaoProduto { get; set; }
            /// <summary>
            /// IncludeAttribute makes RIA Services send the related EntradaSaida to the client with
            /// the item when the query has loaded it.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public EntradaSaida EntradaSaida { get; set; }
            public global::System.Int32 idEntradaSaida { get; set; }
            public global::System.Int32 idItensEntradaSaida { get; set; }
            public global::System.Int32 idProdutos { get; set; }
            public global::System.String observacao { get; set; }
            /// <summary>
            /// Same for Produtos: it is sent along only when the domain-service query has loaded
            /// it.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Produtos Produtos { get; set; }
            /// <summary>
            /// Marks the serial collection for inclusion, so its loaded rows reach the client
            /// together with the item.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public EntityCollection<ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais { get; set; }
            public global::System.Decimal quantidade { get; set; }
            public global::System.String unidadeProduto { get; set; }
            public global::System.Decimal valorTotal { get; set; }
            public global::System.Decimal valorUnitario { get; set; }
        }
    }
}
