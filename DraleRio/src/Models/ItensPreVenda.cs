/*
 * Maps one row of the DadosModel entity type ItensPreVenda onto an Entity Framework EntityObject,
 * so an object context can materialize, track and save it, and RIA domain services can send it to
 * clients. Each scalar property wraps a private backing field. Every write is bracketed by
 * ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker and any bound
 * UI learn of edits, and StructuralObject.SetValidValue enforces the model's null rule for
 * strings. Navigation properties keep no state of their own: they look up related entities through
 * the RelationshipManager by association name, and a scalar id and its matching reference are set
 * independently. CreateItensPreVenda builds a detached instance with every non-nullable member
 * filled in, while the nested metadata class, linked by MetadataTypeAttribute, adds Required
 * checks to three strings and marks which associations travel with the entity.
 */
namespace DraleRio.Models {


    #region Entidades

    /// <summary>
    /// Objeto correspondente a entidade: ItensPreVenda.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensPreVenda")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensPreVenda.ItensPreVendaMetadata))]
    public class ItensPreVenda : global::System.Data.Objects.DataClasses.EntityObject {

        /// <summary>
        /// Cria um novo objeto de entidade ItensPreVenda.
        /// </summary>
        /// <param name="idItensPreVenda">Valor inicial da propriedade idItensPreVenda</param>
        /// <param name="numeroItem">Valor inicial da propriedade numeroItem</param>
        /// <param name="codigoProduto">Valor inicial da propriedade codigoProduto</param>
        /// <param name="descricao">Valor inicial da propriedade descricao</param>
        /// <param name="quantidade">Valor inicial da propriedade quantidade</param>
        /// <param name="desconto">Valor inicial da propriedade desconto</param>
        /// <param name="acrescimo">Valor inicial da propriedade acrescimo</param>
        /// <param name="valorTotalLiquido">Valor inicial da propriedade valorTotalLiquido</param>
        /// <param name="totalizadorParcial">Valor inicial da propriedade totalizadorParcial</param>
        /// <param name="idPreVendas">Valor inicial da propriedade idPreVendas</param>
        /// <param name="casasDecimaisQuantidade">Valor inicial da propriedade casasDecimaisQuantidade</param>
        /// <param name="casasDecimaisValorUnitario">Valor inicial da propriedade casasDecimaisValorUnitario</param>
        /// <param name="valorUnitario">Valor inicial da propriedade valorUnitario</param>
        /// <param name="idSituacoesItens">Valor inicial da propriedade idSituacoesItens</param>
        /// <param name="idProdutos">Valor inicial da propriedade idProdutos</param>
        /// <param name="codigoUnidade">Valor inicial da propriedade codigoUnidade</param>
        /// <param name="aliquota">Valor inicial da propriedade aliquota</param>
        /// <param name="idCategoriasPagamento">Valor inicial da propriedade idCategoriasPagamento</param>
        /// <param name="idTipoProduto">Valor inicial da propriedade idTipoProduto</param>
        /// <param name="comissao">Valor inicial da propriedade comissao</param>
        /// <param name="descontoMaximoProd">Valor inicial da propriedade descontoMaximoProd</param>
        /// <param name="tagImp">Valor inicial da propriedade tagImp</param>
        /// <param name="naoImprimirCupom">Valor inicial da propriedade naoImprimirCupom</param>
        /// <param name="marcar">Valor inicial da propriedade marcar</param>
        public static ItensPreVenda CreateItensPreVenda(global::System.Int32 idItensPreVenda, global::System.Int32 numeroItem, global::System.String codigoProduto, global::System.String descricao, global::System.Decimal quantidade, global::System.Decimal desconto, global::System.Decimal acrescimo, global::System.Decimal valorTotalLiquido, global::System.String totalizadorParcial, global::System.Int64 idPreVendas, global::System.Int32 casasDecimaisQuantidade, global::System.Int32 casasDecimaisValorUnitario, global::System.Decimal valorUnitario, global::System.Int32 idSituacoesItens, global::System.Int32 idProdutos, global::System.String codigoUnidade, global::System.Decimal aliquota, global::System.Int32 idCategoriasPagamento, global::System.Int32 idTipoProduto, global::System.Decimal comissao, global::System.Decimal descontoMaximoProd, global::System.Int32 tagImp, global::System.Boolean naoImprimirCupom, global::System.Boolean marcar) {
            // The object is filled through the public setters rather than the backing fields, so
            // each assignment below raises the changing and changed notifications; on this new,
            // detached instance no context receives them. The parameters cover exactly the 24
            // members the model marks IsNullable=false. Every nullable column is left null and has
            // to be assigned afterwards.
            ItensPreVenda itensPreVenda = new ItensPreVenda();
            // The key is copied as given; nothing here generates or validates it. Passing 0 equals
            // the field's default, so the guarded key setter returns without reporting anything,
            // while any other value is reported.
            itensPreVenda.idItensPreVenda = idItensPreVenda;
            itensPreVenda.numeroItem = numeroItem;
            // This is the first non-nullable string. A null here makes SetValidValue throw before
            // the remaining members are assigned, so the partly filled object is never returned to
            // the caller.
            itensPreVenda.codigoProduto = codigoProduto;
            // Same null rule as codigoProduto. An empty string is accepted here, even though the
            // metadata class marks descricao Required.
            itensPreVenda.descricao = descricao;
            itensPreVenda.quantidade = quantidade;
            itensPreVenda.desconto = desconto;
            itensPreVenda.acrescimo = acrescimo;
            // The total is stored exactly as passed. It is not computed from quantidade,
            // valorUnitario, desconto or acrescimo, so the caller must supply a value consistent
            // with them.
            itensPreVenda.valorTotalLiquido = valorTotalLiquido;
            itensPreVenda.totalizadorParcial = totalizadorParcial;
            // idPreVendas is the only Int64 id in the entity. Every other id parameter is Int32,
            // so a caller passing an int relies on implicit widening here.
            itensPreVenda.idPreVendas = idPreVendas;
            itensPreVenda.casasDecimaisQuantidade = casasDecimaisQuantidade;
            itensPreVenda.casasDecimaisValorUnitario = casasDecimaisValorUnitario;
            itensPreVenda.valorUnitario = valorUnitario;
            itensPreVenda.idSituacoesItens = idSituacoesItens;
            itensPreVenda.idProdutos = idProdutos;
            // codigoUnidade is the fourth string whose setter passes false to SetValidValue, so
            // null throws here as well. Its metadata counterpart is also Required.
            itensPreVenda.codigoUnidade = codigoUnidade;
            itensPreVenda.aliquota = aliquota;
            itensPreVenda.idCategoriasPagamento = idCategoriasPagamento;
            itensPreVenda.idTipoProduto = idTipoProduto;
            itensPreVenda.comissao = comissao;
            itensPreVenda.descontoMaximoProd = descontoMaximoProd;
            itensPreVenda.tagImp = tagImp;
            // Both Boolean flags are non-nullable in the model, so they are required parameters
            // even though false is already the field default.
            itensPreVenda.naoImprimirCupom = naoImprimirCupom;
            itensPreVenda.marcar = marcar;
            // The returned entity is detached; it joins an object context only once the caller
            // adds or attaches it.
            return itensPreVenda;
        }

        #region Propriedades

        /// <summary>
        /// Nova propriedade para o campo idItensPreVenda
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idItensPreVenda {
            // Reads return the backing field directly, with no notification and no database
            // access.
            get {
                return this._idItensPreVenda;
            }
            set {
                // Only the key setter compares before writing. Assigning the current key therefore
                // never reaches change reporting, and Entity Framework refuses key changes on
                // entities it tracks as existing rows.
                if (this._idItensPreVenda != value) {
                    this.ReportPropertyChanging("idItensPreVenda");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged; no
                    // range check is applied.
                    this._idItensPreVenda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idItensPreVenda");
                }
            }
        }
        /// <summary>
        /// Backing field of the entity key (EntityKeyProperty=true). As a CLR int it starts at 0
        /// until a setter or materialization assigns it.
        /// </summary>
        private global::System.Int32 _idItensPreVenda;
    
        /// <summary>
        /// Nova propriedade para o campo numeroItem
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 numeroItem {
            get {
                return this._numeroItem;
            }
            // Unlike the key, this setter has no equality check. Assigning the value already held
            // still raises both notifications around the write.
            set {
                this.ReportPropertyChanging("numeroItem");
                this._numeroItem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("numeroItem");
            }
        }
        /// <summary>
        /// Plain Int32 storage. Nothing in the class keeps numeroItem unique or sequential across
        /// the items of one PreVendas.
        /// </summary>
        private global::System.Int32 _numeroItem;
    
        /// <summary>
        /// Nova propriedade para o campo codigoProduto
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoProduto {
            get {
                return this._codigoProduto;
            }
            // SetValidValue(value, false) throws on null, matching IsNullable=false. An empty
            // string passes here and is caught only by the Required attribute in the metadata
            // class, when DataAnnotations validation runs, because Required rejects empty strings
            // by default.
            set {
                this.ReportPropertyChanging("codigoProduto");
                this._codigoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("codigoProduto");
            }
        }
        /// <summary>
        /// Holds null only on an instance that has not been through a setter or materialization;
        /// the setter itself never stores null.
        /// </summary>
        private global::System.String _codigoProduto;
    
        /// <summary>
        /// Nova propriedade para o campo descricao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricao {
            get {
                return this._descricao;
            }
            // Shares codigoProduto's rules. A string of spaces passes SetValidValue but fails the
            // Required check, which trims before testing for emptiness.
            set {
                this.ReportPropertyChanging("descricao");
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        /// <summary>
        /// Nova propriedade para o campo quantidade
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal quantidade {
            get {
                return this._quantidade;
            }
            // The decimal is stored at full precision. Nothing in this class rounds it to
            // casasDecimaisQuantidade places, so 1.23456 stays 1.23456 even if that count is 2.
            set {
                this.ReportPropertyChanging("quantidade");
                this._quantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quantidade");
            }
        }
        private global::System.Decimal _quantidade;
    
        /// <summary>
        /// Nova propriedade para o campo desconto
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal desconto {
            get {
                return this._desconto;
            }
            // No sign or range check is done here. A negative desconto, or one larger than the
            // line amount, is stored as given.
            set {
                this.ReportPropertyChanging("desconto");
                this._desconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("desconto");
            }
        }
        private global::System.Decimal _desconto;
    
        /// <summary>
        /// Nova propriedade para o campo acrescimo
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal acrescimo {
            get {
                return this._acrescimo;
            }
            // Like desconto, acrescimo is unchecked. This setter also ignores
            // naoContabilizarNoAcrescimo.
            set {
                this.ReportPropertyChanging("acrescimo");
                this._acrescimo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("acrescimo");
            }
        }
        private global::System.Decimal _acrescimo;
    
        /// <summary>
        /// Nova propriedade para o campo valorTotalLiquido
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valorTotalLiquido {
            get {
                return this._valorTotalLiquido;
            }
            // The total is not recomputed when other amounts change. For example, with
            // valorUnitario 10, changing quantidade from 2 to 3 leaves a stored 20 at 20 until a
            // caller sets this property.
            set {
                this.ReportPropertyChanging("valorTotalLiquido");
                this._valorTotalLiquido = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorTotalLiquido");
            }
        }
        private global::System.Decimal _valorTotalLiquido;
    
        /// <summary>
        /// Nova propriedade para o campo totalizadorParcial
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String totalizadorParcial {
            get {
                return this._totalizadorParcial;
            }
            // This is a non-nullable string, so null throws in SetValidValue. Unlike
            // codigoProduto, its metadata entry has no Required attribute, so an empty string
            // passes both layers.
            set {
                this.ReportPropertyChanging("totalizadorParcial");
                this._totalizadorParcial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("totalizadorParcial");
            }
        }
        private global::System.String _totalizadorParcial;
    
        /// <summary>
        /// Nova propriedade para o campo idPreVendas
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 idPreVendas {
            get {
                return this._idPreVendas;
            }
            // Setting this id does not update the PreVendas reference, and assigning PreVendas
            // does not change this field in the code shown.
            set {
                this.ReportPropertyChanging("idPreVendas");
                this._idPreVendas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPreVendas");
            }
        }
        /// <summary>
        /// Int64 backing field. It is the only long-valued id here, so comparisons with the Int32
        /// ids of other members need widening.
        /// </summary>
        private global::System.Int64 _idPreVendas;
    
        /// <summary>
        /// Nova propriedade para o campo quantidadeCancelada
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> quantidadeCancelada {
            get {
                return this._quantidadeCancelada;
            }
            // Nullable decimal: null and 0 are distinct states, and the setter stores either
            // without change. SetValidValue on a Nullable returns the value as is.
            set {
                this.ReportPropertyChanging("quantidadeCancelada");
                this._quantidadeCancelada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quantidadeCancelada");
            }
        }
        /// <summary>
        /// Starts as null on a new instance. CreateItensPreVenda does not take it, so a freshly
        /// built item reports no cancelled quantity rather than zero.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _quantidadeCancelada;
    
        /// <summary>
        /// Nova propriedade para o campo valorCancelado
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorCancelado {
            get {
                return this._valorCancelado;
            }
            // Stored independently of quantidadeCancelada. No rule in this class ties a cancelled
            // value to a cancelled quantity or to valorTotalLiquido.
            set {
                this.ReportPropertyChanging("valorCancelado");
                this._valorCancelado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorCancelado");
            }
        }
        private global::System.Nullable<global::System.Decimal> _valorCancelado;
    
        /// <summary>
        /// Nova propriedade para o campo cancelamentoAcrescimo
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> cancelamentoAcrescimo {
            get {
                return this._cancelamentoAcrescimo;
            }
            // Nullable like the other cancellation amounts. Nothing here checks that it stays
            // within acrescimo.
            set {
                this.ReportPropertyChanging("cancelamentoAcrescimo");
                this._cancelamentoAcrescimo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cancelamentoAcrescimo");
            }
        }
        private global::System.Nullable<global::System.Decimal> _cancelamentoAcrescimo;
    
        /// <summary>
        /// Nova propriedade para o campo IAT
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IAT {
            get {
                return this._IAT;
            }
            // SetValidValue(value, true) accepts null, so this column may be cleared. Only the
            // four strings created through the factory throw on null.
            set {
                this.ReportPropertyChanging("IAT");
                this._IAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IAT");
            }
        }
        /// <summary>
        /// Nullable string with no metadata attributes, so neither layer checks its length or
        /// content.
        /// </summary>
        private global::System.String _IAT;
    
        /// <summary>
        /// Nova propriedade para o campo IPPT
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IPPT {
            get {
                return this._IPPT;
            }
            // Same nullable-string rule as IAT. The value is stored verbatim, with no trimming or
            // case change.
            set {
                this.ReportPropertyChanging("IPPT");
                this._IPPT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IPPT");
            }
        }
        private global::System.String _IPPT;
    
        /// <summary>
        /// Nova propriedade para o campo casasDecimaisQuantidade
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 casasDecimaisQuantidade {
            get {
                return this._casasDecimaisQuantidade;
            }
            // Plain Int32 with no range check, so a negative or very large count is stored. The
            // class never reads this value itself.
            set {
                this.ReportPropertyChanging("casasDecimaisQuantidade");
                this._casasDecimaisQuantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("casasDecimaisQuantidade");
            }
        }
        private global::System.Int32 _casasDecimaisQuantidade;
    
        /// <summary>
        /// Nova propriedade para o campo casasDecimaisValorUnitario
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 casasDecimaisValorUnitario {
            get {
                return this._casasDecimaisValorUnitario;
            }
            // Like casasDecimaisQuantidade, this is stored only. valorUnitario is not rounded to
            // this number of places anywhere in this class.
            set {
                this.ReportPropertyChanging("casasDecimaisValorUnitario");
                this._casasDecimaisValorUnitario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("casasDecimaisValorUnitario");
            }
        }
        private global::System.Int32 _casasDecimaisValorUnitario;
    
        /// <summary>
        /// Nova propriedade para o campo valorUnitario
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valorUnitario {
            get {
                return this._valorUnitario;
            }
            // Full-precision decimal. Neither permiteAlterarPreco nor precoFixo is read here, so
            // any caller can replace the price.
            set {
                this.ReportPropertyChanging("valorUnitario");
                this._valorUnitario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorUnitario");
            }
        }
        private global::System.Decimal _valorUnitario;
    
        /// <summary>
        /// Nova propriedade para o campo idSituacoesItens
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idSituacoesItens {
            get {
                return this._idSituacoesItens;
            }
            // Scalar id paired with the SituacoesItens reference; the two are assigned separately
            // in this class.
            set {
                this.ReportPropertyChanging("idSituacoesItens");
                this._idSituacoesItens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idSituacoesItens");
            }
        }
        /// <summary>
        /// Non-nullable Int32 that defaults to 0 on a new object. The factory always sets it, but
        /// an object built with new keeps 0 until assigned.
        /// </summary>
        private global::System.Int32 _idSituacoesItens;
    
        /// <summary>
        /// Nova propriedade para o campo idProdutos
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idProdutos {
            get {
                return this._idProdutos;
            }
            // The Produtos reference is not consulted or updated when this id changes.
            set {
                this.ReportPropertyChanging("idProdutos");
                this._idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutos");
            }
        }
        private global::System.Int32 _idProdutos;
    
        /// <summary>
        /// Nova propriedade para o campo codigoUnidade
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoUnidade {
            get {
                return this._codigoUnidade;
            }
            // Non-nullable string: null throws, and the metadata Required attribute also rejects
            // empty or blank text during validation.
            set {
                this.ReportPropertyChanging("codigoUnidade");
                this._codigoUnidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("codigoUnidade");
            }
        }
        /// <summary>
        /// No navigation in this class reads this field. The UnidadeMedida reference is resolved
        /// only through its own association.
        /// </summary>
        private global::System.String _codigoUnidade;
    
        /// <summary>
        /// Nova propriedade para o campo aliquota
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal aliquota {
            get {
                return this._aliquota;
            }
            // Stored as given, without a range check. aliquotaSTR is a separate column, and
            // changing one does not change the other.
            set {
                this.ReportPropertyChanging("aliquota");
                this._aliquota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("aliquota");
            }
        }
        private global::System.Decimal _aliquota;
    
        /// <summary>
        /// Nova propriedade para o campo idCategoriasPagamento
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idCategoriasPagamento {
            get {
                return this._idCategoriasPagamento;
            }
            // Matches the CategoriaPagamento association by name only; the setter does not touch
            // that reference.
            set {
                this.ReportPropertyChanging("idCategoriasPagamento");
                this._idCategoriasPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCategoriasPagamento");
            }
        }
        private global::System.Int32 _idCategoriasPagamento;
    
        /// <summary>
        /// Nova propriedade para o campo idTipoProduto
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idTipoProduto {
            get {
                return this._idTipoProduto;
            }
            // Non-nullable id paired with TipoProduto. Assigning it leaves any loaded TipoProduto
            // entity in place.
            set {
                this.ReportPropertyChanging("idTipoProduto");
                this._idTipoProduto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoProduto");
            }
        }
        private global::System.Int32 _idTipoProduto;
    
        /// <summary>
        /// Nova propriedade para o campo aliquotaSTR
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String aliquotaSTR {
            get {
                return this._aliquotaSTR;
            }
            // Nullable string that may be cleared. Nothing here derives it from the decimal
            // aliquota or formats it from that value.
            set {
                this.ReportPropertyChanging("aliquotaSTR");
                this._aliquotaSTR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("aliquotaSTR");
            }
        }
        private global::System.String _aliquotaSTR;
    
        /// <summary>
        /// Nova propriedade para o campo valorCusto
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> valorCusto {
            get {
                return this._valorCusto;
            }
            // Nullable decimal: null means no cost is recorded, while 0 is an explicit zero cost.
            set {
                this.ReportPropertyChanging("valorCusto");
                this._valorCusto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valorCusto");
            }
        }
        private global::System.Nullable<global::System.Decimal> _valorCusto;
    
        /// <summary>
        /// Nova propriedade para o campo comissao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal comissao {
            get {
                return this._comissao;
            }
            // Non-nullable decimal set through the factory. There is no range check, so values
            // outside a percentage range are accepted.
            set {
                this.ReportPropertyChanging("comissao");
                this._comissao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("comissao");
            }
        }
        private global::System.Decimal _comissao;
    
        /// <summary>
        /// Nova propriedade para o campo tabelaProdutos
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tabelaProdutos {
            get {
                return this._tabelaProdutos;
            }
            // Nullable string, stored as given. No other member reads it within the class.
            set {
                this.ReportPropertyChanging("tabelaProdutos");
                this._tabelaProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tabelaProdutos");
            }
        }
        private global::System.String _tabelaProdutos;
    
        /// <summary>
        /// Nova propriedade para o campo descontoMaximoProd
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal descontoMaximoProd {
            get {
                return this._descontoMaximoProd;
            }
            // Nothing in the class compares desconto against this limit. Setting desconto to 15
            // while this holds 10 succeeds here.
            set {
                this.ReportPropertyChanging("descontoMaximoProd");
                this._descontoMaximoProd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("descontoMaximoProd");
            }
        }
        private global::System.Decimal _descontoMaximoProd;
    
        /// <summary>
        /// Nova propriedade para o campo tagImp
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 tagImp {
            get {
                return this._tagImp;
            }
            // Plain Int32. The class attaches no meaning to particular values and never reads it.
            set {
                this.ReportPropertyChanging("tagImp");
                this._tagImp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tagImp");
            }
        }
        private global::System.Int32 _tagImp;
    
        /// <summary>
        /// Nova propriedade para o campo composicao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String composicao {
            get {
                return this._composicao;
            }
            // Nullable string that can be cleared. It is independent of padraoComposicao; setting
            // one leaves the other unchanged.
            set {
                this.ReportPropertyChanging("composicao");
                this._composicao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("composicao");
            }
        }
        private global::System.String _composicao;
    
        /// <summary>
        /// Nova propriedade para o campo padraoComposicao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> padraoComposicao {
            get {
                return this._padraoComposicao;
            }
            // Nullable Int32, so null and 0 are stored as different states.
            set {
                this.ReportPropertyChanging("padraoComposicao");
                this._padraoComposicao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("padraoComposicao");
            }
        }
        private global::System.Nullable<global::System.Int32> _padraoComposicao;
    
        /// <summary>
        /// Nova propriedade para o campo impNaoFiscal
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> impNaoFiscal {
            get {
                return this._impNaoFiscal;
            }
            // Nullable Int32, separate from the Boolean naoImprimirCupom; neither setter reads the
            // other.
            set {
                this.ReportPropertyChanging("impNaoFiscal");
                this._impNaoFiscal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("impNaoFiscal");
            }
        }
        private global::System.Nullable<global::System.Int32> _impNaoFiscal;
    
        /// <summary>
        /// Nova propriedade para o campo naoImprimirCupom
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean naoImprimirCupom {
            get {
                return this._naoImprimirCupom;
            }
            // Non-nullable Boolean that the factory requires, defaulting to false on a plain new
            // instance.
            set {
                this.ReportPropertyChanging("naoImprimirCupom");
                this._naoImprimirCupom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("naoImprimirCupom");
            }
        }
        private global::System.Boolean _naoImprimirCupom;
    
        /// <summary>
        /// Nova propriedade para o campo precoFixo
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> precoFixo {
            get {
                return this._precoFixo;
            }
            // Nullable Boolean: null, false and true are three storable states, and code reading
            // it must handle null.
            set {
                this.ReportPropertyChanging("precoFixo");
                this._precoFixo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("precoFixo");
            }
        }
        private global::System.Nullable<global::System.Boolean> _precoFixo;
    
        /// <summary>
        /// Nova propriedade para o campo permiteAlterarPreco
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> permiteAlterarPreco {
            get {
                return this._permiteAlterarPreco;
            }
            // The valorUnitario setter does not read this flag, so the class itself enforces no
            // price lock.
            set {
                this.ReportPropertyChanging("permiteAlterarPreco");
                this._permiteAlterarPreco = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("permiteAlterarPreco");
            }
        }
        private global::System.Nullable<global::System.Boolean> _permiteAlterarPreco;
    
        /// <summary>
        /// Nova propriedade para o campo impostoIBPT
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> impostoIBPT {
            get {
                return this._impostoIBPT;
            }
            // Nullable decimal stored as given. It is not derived from aliquota or
            // valorTotalLiquido in this class.
            set {
                this.ReportPropertyChanging("impostoIBPT");
                this._impostoIBPT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("impostoIBPT");
            }
        }
        private global::System.Nullable<global::System.Decimal> _impostoIBPT;
    
        /// <summary>
        /// Nova propriedade para o campo vTotTrib
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> vTotTrib {
            get {
                return this._vTotTrib;
            }
            // Independent of impostoIBPT; no code here keeps the two in step.
            set {
                this.ReportPropertyChanging("vTotTrib");
                this._vTotTrib = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("vTotTrib");
            }
        }
        private global::System.Nullable<global::System.Decimal> _vTotTrib;
    
        /// <summary>
        /// Nova propriedade para o campo idu
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String idu {
            get {
                return this._idu;
            }
            // Nullable string with no format check, so any text or null is accepted.
            set {
                this.ReportPropertyChanging("idu");
                this._idu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("idu");
            }
        }
        private global::System.String _idu;
    
        /// <summary>
        /// Nova propriedade para o campo idPlanos
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPlanos {
            get {
                return this._idPlanos;
            }
            // Nullable id paired with the Planos reference. A null here does not clear that
            // reference.
            set {
                this.ReportPropertyChanging("idPlanos");
                this._idPlanos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPlanos");
            }
        }
        private global::System.Nullable<global::System.Int32> _idPlanos;
    
        /// <summary>
        /// Nova propriedade para o campo idPlanosPessoa
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPlanosPessoa {
            get {
                return this._idPlanosPessoa;
            }
            // Like idPlanos, this is a nullable id whose PlanosPessoa reference is managed
            // separately.
            set {
                this.ReportPropertyChanging("idPlanosPessoa");
                this._idPlanosPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idPlanosPessoa");
            }
        }
        private global::System.Nullable<global::System.Int32> _idPlanosPessoa;
    
        /// <summary>
        /// Nova propriedade para o campo dataValidade
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataValidade {
            get {
                return this._dataValidade;
            }
            // Nullable DateTime stored with whatever DateTimeKind the caller supplies; no
            // conversion to local or UTC time happens here.
            set {
                this.ReportPropertyChanging("dataValidade");
                this._dataValidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataValidade");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataValidade;
    
        /// <summary>
        /// Nova propriedade para o campo pedirValidade
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> pedirValidade {
            get {
                return this._pedirValidade;
            }
            // Nullable Boolean. dataValidade is not required to be set when this is true; the
            // class checks neither.
            set {
                this.ReportPropertyChanging("pedirValidade");
                this._pedirValidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("pedirValidade");
            }
        }
        private global::System.Nullable<global::System.Boolean> _pedirValidade;
    
        /// <summary>
        /// Nova propriedade para o campo dataValidadePlano
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataValidadePlano {
            get {
                return this._dataValidadePlano;
            }
            // No ordering check against dataInicioPlano is made, so an end before the start is
            // stored as given.
            set {
                this.ReportPropertyChanging("dataValidadePlano");
                this._dataValidadePlano = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataValidadePlano");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataValidadePlano;
    
        /// <summary>
        /// Nova propriedade para o campo dataInicioPlano
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataInicioPlano {
            get {
                return this._dataInicioPlano;
            }
            // Nullable DateTime. Leaving it null while dataValidadePlano is set is allowed here.
            set {
                this.ReportPropertyChanging("dataInicioPlano");
                this._dataInicioPlano = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataInicioPlano");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataInicioPlano;
    
        /// <summary>
        /// Nova propriedade para o campo iduPessoaPlanos
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String iduPessoaPlanos {
            get {
                return this._iduPessoaPlanos;
            }
            // Nullable string, separate from idPlanosPessoa; no lookup ties the two together in
            // this class.
            set {
                this.ReportPropertyChanging("iduPessoaPlanos");
                this._iduPessoaPlanos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("iduPessoaPlanos");
            }
        }
        private global::System.String _iduPessoaPlanos;
    
        /// <summary>
        /// Nova propriedade para o campo prodComNota
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> prodComNota {
            get {
                return this._prodComNota;
            }
            // Nullable Boolean. Code that branches on it must treat null as its own case.
            set {
                this.ReportPropertyChanging("prodComNota");
                this._prodComNota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("prodComNota");
            }
        }
        private global::System.Nullable<global::System.Boolean> _prodComNota;
    
        /// <summary>
        /// Nova propriedade para o campo tamanho
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tamanho {
            get {
                return this._tamanho;
            }
            // Free text beside the nullable idTamanhos and the Tamanhos reference. The three are
            // set independently and never reconciled here.
            set {
                this.ReportPropertyChanging("tamanho");
                this._tamanho = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tamanho");
            }
        }
        private global::System.String _tamanho;
    
        /// <summary>
        /// Nova propriedade para o campo dataInclusao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataInclusao {
            get {
                return this._dataInclusao;
            }
            // Nullable DateTime that the factory does not set, so a new item has no inclusion date
            // until a caller assigns one.
            set {
                this.ReportPropertyChanging("dataInclusao");
                this._dataInclusao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataInclusao");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataInclusao;
    
        /// <summary>
        /// Nova propriedade para o campo motivoExclusao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String motivoExclusao {
            get {
                return this._motivoExclusao;
            }
            // Nullable string. Setting it does not fill usuarioExclusao or dataExclusao; each of
            // the three is assigned on its own.
            set {
                this.ReportPropertyChanging("motivoExclusao");
                this._motivoExclusao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("motivoExclusao");
            }
        }
        private global::System.String _motivoExclusao;
    
        /// <summary>
        /// Nova propriedade para o campo usuarioExclusao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String usuarioExclusao {
            get {
                return this._usuarioExclusao;
            }
            // Nullable string stored verbatim. No check ties it to motivoExclusao being present.
            set {
                this.ReportPropertyChanging("usuarioExclusao");
                this._usuarioExclusao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("usuarioExclusao");
            }
        }
        private global::System.String _usuarioExclusao;
    
        /// <summary>
        /// Nova propriedade para o campo dataExclusao
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataExclusao {
            get {
                return this._dataExclusao;
            }
            // Nullable DateTime, independent of the other two exclusion members. All three may be
            // null together.
            set {
                this.ReportPropertyChanging("dataExclusao");
                this._dataExclusao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataExclusao");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataExclusao;
    
        /// <summary>
        /// Nova propriedade para o campo marcar
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean marcar {
            get {
                return this._marcar;
            }
            // Non-nullable Boolean required by the factory. It has no link to any other member.
            set {
                this.ReportPropertyChanging("marcar");
                this._marcar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("marcar");
            }
        }
        private global::System.Boolean _marcar;
    
        /// <summary>
        /// Nova propriedade para o campo idTamanhos
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTamanhos {
            get {
                return this._idTamanhos;
            }
            // Nullable id paired with the Tamanhos reference; assigning it does not load or
            // replace that entity.
            set {
                this.ReportPropertyChanging("idTamanhos");
                this._idTamanhos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTamanhos");
            }
        }
        private global::System.Nullable<global::System.Int32> _idTamanhos;
    
        /// <summary>
        /// Nova propriedade para o campo idCores
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCores {
            get {
                return this._idCores;
            }
            // Nullable id paired with the Cores reference, assigned independently of it.
            set {
                this.ReportPropertyChanging("idCores");
                this._idCores = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCores");
            }
        }
        private global::System.Nullable<global::System.Int32> _idCores;
    
        /// <summary>
        /// Nova propriedade para o campo naoContabilizarNoAcrescimo
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> naoContabilizarNoAcrescimo {
            get {
                return this._naoContabilizarNoAcrescimo;
            }
            // Nullable Boolean. Neither the acrescimo setter nor valorTotalLiquido consults it in
            // this class.
            set {
                this.ReportPropertyChanging("naoContabilizarNoAcrescimo");
                this._naoContabilizarNoAcrescimo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("naoContabilizarNoAcrescimo");
            }
        }
        private global::System.Nullable<global::System.Boolean> _naoContabilizarNoAcrescimo;
    
        /// <summary>
        /// Nova propriedade para o campo precoCad
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> precoCad {
            get {
                return this._precoCad;
            }
            // Nullable decimal kept apart from valorUnitario; changing one never changes the
            // other.
            set {
                this.ReportPropertyChanging("precoCad");
                this._precoCad = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("precoCad");
            }
        }
        private global::System.Nullable<global::System.Decimal> _precoCad;
    
        /// <summary>
        /// Nova propriedade para o campo idDevices
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idDevices {
            get {
                return this._idDevices;
            }
            // Nullable id matching the Devices association. A null here leaves any Devices
            // reference untouched.
            set {
                this.ReportPropertyChanging("idDevices");
                this._idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDevices");
            }
        }
        private global::System.Nullable<global::System.Int32> _idDevices;
    
        /// <summary>
        /// Nova propriedade para o campo codigoEAN
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoEAN {
            get {
                return this._codigoEAN;
            }
            // Nullable string with no length or check-digit validation, so any text is stored.
            set {
                this.ReportPropertyChanging("codigoEAN");
                this._codigoEAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoEAN");
            }
        }
        private global::System.String _codigoEAN;
    
        /// <summary>
        /// Nova propriedade para o campo codigoFornecedor
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoFornecedor {
            get {
                return this._codigoFornecedor;
            }
            // Nullable string that can be cleared, stored as given.
            set {
                this.ReportPropertyChanging("codigoFornecedor");
                this._codigoFornecedor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoFornecedor");
            }
        }
        /// <summary>
        /// Last scalar backing field. New columns need both a property with these notifications and
        /// a backing field, or changes will not reach the tracker.
        /// </summary>
        private global::System.String _codigoFornecedor;

        #endregion
        #region Propriedades de Navegação

        /// <summary>
        /// Nova propriedade de navegação para a propriedade CategoriaPagamento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_CategoriaPagamento", "CategoriaPagamento")]
        public CategoriaPagamento CategoriaPagamento {
            // The related CategoriaPagamento is resolved through the RelationshipManager by
            // association name and target role; both strings must match the DadosModel mapping
            // exactly or the lookup fails. XmlIgnore and SoapIgnore keep XmlSerializer out of the
            // related graph, while DataMember still lets DataContractSerializer include it.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensPreVenda_CategoriaPagamento", "CategoriaPagamento").Value;
            }
            // Assigning Value replaces the related entity, and assigning null removes the
            // relationship. idCategoriasPagamento is not written by this setter.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensPreVenda_CategoriaPagamento", "CategoriaPagamento").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CategoriaPagamento> CategoriaPagamentoReference {
            // Returns the EntityReference itself, whose Load method and IsLoaded flag allow
            // explicit loading. Browsable(false) hides it from designers and property grids.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensPreVenda_CategoriaPagamento", "CategoriaPagamento");
            }
            set {
                // A null assignment is ignored instead of clearing anything. A non-null reference,
                // such as one rebuilt by DataContract deserialization, is adopted through
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensPreVenda_CategoriaPagamento", "CategoriaPagamento", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade Planos.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_Planos", "Planos")]
        public Planos Planos {
            // Uses the same lookup pattern with FK_ItensPreVenda_Planos. Value is whatever the
            // reference currently holds after any loading the context performs.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Planos>("DadosModel.FK_ItensPreVenda_Planos", "Planos").Value;
            }
            // Setting null detaches the plan from this item. idPlanos keeps its old value, because
            // this setter does not touch it.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Planos>("DadosModel.FK_ItensPreVenda_Planos", "Planos").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Planos> PlanosReference {
            // The same EntityReference instance serves both Planos and PlanosReference, so loading
            // through one is visible through the other.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Planos>("DadosModel.FK_ItensPreVenda_Planos", "Planos");
            }
            set {
                // A null assignment is ignored. Otherwise the given reference is adopted for
                // FK_ItensPreVenda_Planos.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Planos>("DadosModel.FK_ItensPreVenda_Planos", "Planos", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade PlanosPessoa.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_PlanosPessoa", "PlanosPessoa")]
        public PlanosPessoa PlanosPessoa {
            // Looks up PlanosPessoa by its association and role names; renaming either in the
            // model without changing these strings breaks this property.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PlanosPessoa>("DadosModel.FK_ItensPreVenda_PlanosPessoa", "PlanosPessoa").Value;
            }
            // Replacing the entity here leaves idPlanosPessoa and iduPessoaPlanos unchanged in
            // this class.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PlanosPessoa>("DadosModel.FK_ItensPreVenda_PlanosPessoa", "PlanosPessoa").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PlanosPessoa> PlanosPessoaReference {
            // Exposes the PlanosPessoa reference for explicit loading and for checking IsLoaded
            // before Value is read.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PlanosPessoa>("DadosModel.FK_ItensPreVenda_PlanosPessoa", "PlanosPessoa");
            }
            set {
                // Null assignments are ignored. Otherwise the supplied reference is adopted for
                // FK_ItensPreVenda_PlanosPessoa.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PlanosPessoa>("DadosModel.FK_ItensPreVenda_PlanosPessoa", "PlanosPessoa", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade PreVendas.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_PreVendas", "PreVendas")]
        public PreVendas PreVendas {
            // The metadata class puts IncludeAttribute on PreVendas, so RIA domain services send
            // the loaded parent along with the item. Produtos has no such mark.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_ItensPreVenda_PreVendas", "PreVendas").Value;
            }
            // Assigning null removes the link to the parent PreVendas; the Int64 idPreVendas is
            // left as it was.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_ItensPreVenda_PreVendas", "PreVendas").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PreVendas> PreVendasReference {
            // Gives access to the parent reference for explicit loading before PreVendas is read.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PreVendas>("DadosModel.FK_ItensPreVenda_PreVendas", "PreVendas");
            }
            set {
                // Null is ignored. A non-null reference is adopted for FK_ItensPreVenda_PreVendas.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PreVendas>("DadosModel.FK_ItensPreVenda_PreVendas", "PreVendas", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade Produtos.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_Produtos", "Produtos")]
        public Produtos Produtos {
            // Resolves Produtos by association name. Because its metadata entry has no
            // IncludeAttribute, domain services do not send it along with the item.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensPreVenda_Produtos", "Produtos").Value;
            }
            // Replaces or clears the product relationship only; idProdutos, codigoProduto and
            // descricao are not copied from the new product.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensPreVenda_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Produtos> ProdutosReference {
            // The reference lets callers load the product on demand instead of including it in the
            // query.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensPreVenda_Produtos", "Produtos");
            }
            set {
                // Null is ignored. Otherwise the supplied reference is adopted for
                // FK_ItensPreVenda_Produtos.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensPreVenda_Produtos", "Produtos", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade SituacoesItens.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens {
            // SituacoesItens is marked with IncludeAttribute in the metadata class, so the loaded
            // situation travels with the item through domain services.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_ItensPreVenda_SituacoesItens", "SituacoesItens").Value;
            }
            // Changing the related situation here does not update idSituacoesItens.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_ItensPreVenda_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SituacoesItens> SituacoesItensReference {
            // Same reference that backs SituacoesItens, exposed for loading and inspection.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_ItensPreVenda_SituacoesItens", "SituacoesItens");
            }
            set {
                // A null assignment is ignored. A non-null reference is adopted for
                // FK_ItensPreVenda_SituacoesItens.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_ItensPreVenda_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade TipoProduto.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_TipoProduto", "TipoProduto")]
        public TipoProduto TipoProduto {
            // Looks up TipoProduto by association and role name; it has no metadata entry, so no
            // Include mark applies.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ItensPreVenda_TipoProduto", "TipoProduto").Value;
            }
            // Clearing or replacing TipoProduto leaves the non-nullable idTipoProduto holding its
            // previous number.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ItensPreVenda_TipoProduto", "TipoProduto").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoProduto> TipoProdutoReference {
            // Exposes the TipoProduto reference so callers can test IsLoaded or call Load.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ItensPreVenda_TipoProduto", "TipoProduto");
            }
            set {
                // Null is ignored. Otherwise the supplied reference is adopted for
                // FK_ItensPreVenda_TipoProduto.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoProduto>("DadosModel.FK_ItensPreVenda_TipoProduto", "TipoProduto", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade UnidadeMedida.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_UnidadeMedida", "UnidadeMedida")]
        public UnidadeMedida UnidadeMedida {
            // UnidadeMedida carries IncludeAttribute in the metadata class, so it is sent with the
            // item whenever it is loaded.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensPreVenda_UnidadeMedida", "UnidadeMedida").Value;
            }
            // Replacing the unit here does not rewrite the codigoUnidade string.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensPreVenda_UnidadeMedida", "UnidadeMedida").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<UnidadeMedida> UnidadeMedidaReference {
            // Reference for explicit loading of the unit behind UnidadeMedida.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensPreVenda_UnidadeMedida", "UnidadeMedida");
            }
            set {
                // Null is ignored. A non-null reference is adopted for
                // FK_ItensPreVenda_UnidadeMedida.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_ItensPreVenda_UnidadeMedida", "UnidadeMedida", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade ItensPreVendaSeriais.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVendaSeriais_ItensPreVenda", "ItensPreVendaSeriais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensPreVendaSeriais> ItensPreVendaSeriais {
            // Returns the live EntityCollection on the one side of
            // FK_ItensPreVendaSeriais_ItensPreVenda; adding or removing entities through it
            // changes their association to this item. IncludeAttribute in the metadata class sends
            // the loaded members along through domain services.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVendaSeriais>("DadosModel.FK_ItensPreVendaSeriais_ItensPreVenda", "ItensPreVendaSeriais");
            }
            set {
                // Null is ignored, as for the references. A non-null collection, such as a
                // deserialized one, is adopted through InitializeRelatedCollection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVendaSeriais>("DadosModel.FK_ItensPreVendaSeriais_ItensPreVenda", "ItensPreVendaSeriais", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade Cores.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_Cores", "Cores")]
        public Cores Cores {
            // Resolves Cores by association and role name; there is no metadata entry for it, so
            // no Include mark applies.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cores>("DadosModel.FK_ItensPreVenda_Cores", "Cores").Value;
            }
            // Setting or clearing Cores does not update idCores.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cores>("DadosModel.FK_ItensPreVenda_Cores", "Cores").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Cores> CoresReference {
            // Exposes the Cores reference for on-demand loading.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cores>("DadosModel.FK_ItensPreVenda_Cores", "Cores");
            }
            set {
                // Null is ignored. Otherwise the supplied reference is adopted for
                // FK_ItensPreVenda_Cores.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cores>("DadosModel.FK_ItensPreVenda_Cores", "Cores", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade Tamanhos.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_Tamanhos", "Tamanhos")]
        public Tamanhos Tamanhos {
            // Looks up Tamanhos by association name; the free-text tamanho column is not involved.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tamanhos>("DadosModel.FK_ItensPreVenda_Tamanhos", "Tamanhos").Value;
            }
            // Replacing Tamanhos here leaves both idTamanhos and tamanho unchanged.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tamanhos>("DadosModel.FK_ItensPreVenda_Tamanhos", "Tamanhos").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Tamanhos> TamanhosReference {
            // Reference through which Tamanhos can be loaded explicitly.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tamanhos>("DadosModel.FK_ItensPreVenda_Tamanhos", "Tamanhos");
            }
            set {
                // Null is ignored. A non-null reference is adopted for FK_ItensPreVenda_Tamanhos.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Tamanhos>("DadosModel.FK_ItensPreVenda_Tamanhos", "Tamanhos", value);
                }
            }
        }
        /// <summary>
        /// Nova propriedade de navegação para a propriedade Devices.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_Devices", "Devices")]
        public Devices Devices {
            // Resolves Devices through FK_ItensPreVenda_Devices; like Cores and Tamanhos, it has
            // no metadata entry.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensPreVenda_Devices", "Devices").Value;
            }
            // Assigning null removes the device relationship but keeps idDevices as it was.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensPreVenda_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// [Browsable(false)]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Devices> DevicesReference {
            // Exposes the Devices reference for explicit loading and for checking IsLoaded.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensPreVenda_Devices", "Devices");
            }
            set {
                // Null is ignored, as in every reference setter here. Otherwise the given
                // reference is adopted for FK_ItensPreVenda_Devices.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_ItensPreVenda_Devices", "Devices", value);
                }
            }
        }

        #endregion
        #region Classe de Metadata parcial
    
        /// <summary>
        /// Classe que permite adição de atributos na entidade 'ItensPreVenda'.
        /// </summary>
        internal sealed class ItensPreVendaMetadata {
            
            // Construtor simples impede a instância.
            private ItensPreVendaMetadata() {
            }
        
            #region Atributos das propriedades simples
    
            /// <summary>
            /// Atributos da propriedade 'acrescimo'.
            /// </summary>
            public global::System.Decimal acrescimo { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'cancelamentoAcrescimo'.
            /// </summary>
            public global::System.Nullable<global::System.Decimal> cancelamentoAcrescimo { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'casasDecimaisQuantidade'.
            /// </summary>
            public global::System.Int32 casasDecimaisQuantidade { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'casasDecimaisValorUnitario'.
            /// </summary>
            public global::System.Int32 casasDecimaisValorUnitario { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'codigoProduto'.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Código do Produto é Obrigatório")]
            public global::System.String codigoProduto { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'codigoUnidade'.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Código da Unidade é Obrigatório")]
            public global::System.String codigoUnidade { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'desconto'.
            /// </summary>
            public global::System.Decimal desconto { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'descricao'.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Descrição é Obrigatório")]
            public global::System.String descricao { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'IAT'.
            /// </summary>
            public global::System.String IAT { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'idItensPreVenda'.
            /// </summary>
            public global::System.Int32 idItensPreVenda { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'idPreVendas'.
            /// </summary>
            public global::System.Int64 idPreVendas { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'idProdutos'.
            /// </summary>
            public global::System.Int32 idProdutos { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'idSituacoesItens'.
            /// </summary>
            public global::System.Int32 idSituacoesItens { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'IPPT'.
            /// </summary>
            public global::System.String IPPT { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'numeroItem'.
            /// </summary>
            public global::System.Int32 numeroItem { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'quantidade'.
            /// </summary>
            public global::System.Decimal quantidade { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'quantidadeCancelada'.
            /// </summary>
            public global::System.Nullable<global::System.Decimal> quantidadeCancelada { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'totalizadorParcial'.
            /// </summary>
            public global::System.String totalizadorParcial { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'valorCancelado'.
            /// </summary>
            public global::System.Nullable<global::System.Decimal> valorCancelado { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'valorTotalLiquido'.
            /// </summary>
            public global::System.Decimal valorTotalLiquido { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'valorUnitario'.
            /// </summary>
            public global::System.Decimal valorUnitario { get; set; }

            #endregion
            #region Atributos de propriedades de navegação

            /// <summary>
            /// Atributos da propriedade 'PreVendas'.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::DraleRio.Models.PreVendas PreVendas { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'Produtos'.
            /// </summary>
            public global::DraleRio.Models.Produtos Produtos { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'SituacoesItens'.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::DraleRio.Models.SituacoesItens SituacoesItens { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'UnidadeMedida'.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::DraleRio.Models.UnidadeMedida UnidadeMedida { get; set; }
        
            /// <summary>
            /// Atributos da propriedade 'ItensPreVendaSeriais'.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.ItensPreVendaSeriais> ItensPreVendaSeriais { get; set; }

            #endregion
        }

        #endregion
    }

    #endregion

}
