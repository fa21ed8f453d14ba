/*
 * Defines the Entity Framework entity ItensDAV from the DadosModel model: 44 scalar values, 23 of
 * them required and 21 nullable, plus links to ten related entities. Each scalar sits in a private
 * field behind a property. Its setter runs an optional partial Changing hook, tells the base
 * EntityObject a change is starting, stores the value through StructuralObject.SetValidValue,
 * reports the change as done and then runs the Changed hook. The related entities are not held in
 * fields; each navigation property looks up its reference or collection in the relationship
 * manager by relationship name and role name. A nested metadata class, linked through
 * MetadataType, adds validation messages and [Include] markers for the WCF RIA Services layer.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace DraleRio.Models
{
    [EdmEntityType(NamespaceName="DadosModel", Name="ItensDAV")]
    [Serializable()]
    [DataContract(IsReference=true)]
    [MetadataType(typeof(ItensDAV.ItensDAVMetadata))]
    public partial class ItensDAV : EntityObject
    {
        /// <summary>
        /// Builds a detached item with exactly the 23 properties the model marks IsNullable=false;
        /// the 21 nullable ones stay null and no navigation property is touched. Each value goes
        /// through its public setter, so every assignment runs the partial hooks and change
        /// reports, just as a later edit would. Passing null for codigoProduto, descricao,
        /// totalizadorParcial or codigoUnidade makes that setter throw ConstraintException, so the
        /// factory never returns an item with a null required string.
        /// </summary>
        public static ItensDAV CreateItensDAV(int idItensDAV, int numeroItem, string codigoProduto, string descricao, decimal quantidade, decimal desconto, decimal acrescimo, decimal valorTotalLiquido, string totalizadorParcial, long idDAV, int casasDecimaisQuantidade, int casasDecimaisValorUnitario, decimal valorUnitario, int idSituacoesItens, int idProdutos, string codigoUnidade, decimal aliquota, int idCategoriasPagamento, int idTipoProduto, decimal comissao, decimal descontoMaximoProd, int tagImp, bool naoImprimirCupom)
        {
            // A new EntityObject belongs to no context, so the change reports below only update
            // this object's own state; nothing is written to the database until the caller adds
            // the object to a context and saves.
            ItensDAV itensDAV = new ItensDAV();
            // The key setter only acts when the value differs from the field. A brand-new object
            // already has _idItensDAV equal to 0, so passing idItensDAV = 0 skips the hooks and
            // reports entirely. Passing 5 runs them once.
            itensDAV.idItensDAV = idItensDAV;
            itensDAV.numeroItem = numeroItem;
            // codigoProduto is the first required string assigned here. If it is null, the
            // exception stops the factory before descricao and the later values are set, and the
            // half-filled object is simply dropped.
            itensDAV.codigoProduto = codigoProduto;
            itensDAV.descricao = descricao;
            itensDAV.quantidade = quantidade;
            itensDAV.desconto = desconto;
            itensDAV.acrescimo = acrescimo;
            itensDAV.valorTotalLiquido = valorTotalLiquido;
            itensDAV.totalizadorParcial = totalizadorParcial;
            itensDAV.idDAV = idDAV;
            itensDAV.casasDecimaisQuantidade = casasDecimaisQuantidade;
            itensDAV.casasDecimaisValorUnitario = casasDecimaisValorUnitario;
            itensDAV.valorUnitario = valorUnitario;
            itensDAV.idSituacoesItens = idSituacoesItens;
            itensDAV.idProdutos = idProdutos;
            itensDAV.codigoUnidade = codigoUnidade;
            itensDAV.aliquota = aliquota;
            itensDAV.idCategoriasPagamento = idCategoriasPagamento;
            itensDAV.idTipoProduto = idTipoProduto;
            itensDAV.comissao = comissao;
            itensDAV.descontoMaximoProd = descontoMaximoProd;
            itensDAV.tagImp = tagImp;
            itensDAV.naoImprimirCupom = naoImprimirCupom;
            // The caller decides whether this item joins a context. Related entities such as DAV
            // or Produtos can be linked afterwards through the navigation properties.
            return itensDAV;
        }

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this the entity key, so it identifies the item inside the
        /// ObjectStateManager. Entity Framework rejects a changed key value on an entity that a
        /// context already tracks.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idItensDAV
        {
            get
            {
                return _idItensDAV;
            }
            set
            {
                // This is the only setter in the class with an equality guard. Assigning the key
                // its current value is a no-op, which avoids tripping the key-change rule and
                // avoids raising empty notifications. Every other setter reports a change even
                // when the value is unchanged.
                if (_idItensDAV != value)
                {
                    // The partial hook runs before anything is reported, so a hook that throws
                    // leaves the field and the change tracker untouched.
                    OnidItensDAVChanging(value);
                    // ReportPropertyChanging must come before the field is overwritten, because
                    // change tracking reads the old value at this point. Moving it after the
                    // assignment would lose the original value.
                    ReportPropertyChanging("idItensDAV");
                    // For value types SetValidValue hands the value back as it is. It exists to
                    // give every property type the same assignment path.
                    _idItensDAV = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged marks the property as modified in the tracker and
                    // raises PropertyChanged for bound listeners. It has to follow the assignment,
                    // so listeners read the new value.
                    ReportPropertyChanged("idItensDAV");
                    // The Changed hook runs last and sees both the stored value and the updated
                    // tracker state.
                    OnidItensDAVChanged();
                }
            }
        }
        /// <summary>
        /// The backing field starts at 0 on a new object. That default is why the factory's key
        /// assignment is skipped when the key is also 0.
        /// </summary>
        private int _idItensDAV;
        /// <summary>
        /// Partial method declarations with no implementation anywhere in the partial class are
        /// removed by the compiler, together with every call to them. Adding an implementation in
        /// another part of ItensDAV is the way to intercept this property without editing the
        /// setter.
        /// </summary>
        partial void OnidItensDAVChanging(int value);
        partial void OnidItensDAVChanged();
    
        /// <summary>
        /// No equality guard here: assigning the same numeroItem again still marks the property as
        /// modified and raises PropertyChanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int numeroItem
        {
            get
            {
                return _numeroItem;
            }
            set
            {
                // This setter has the same five steps as the key setter, without the guard. The
                // Changing hook receives the incoming value while _numeroItem still holds the old
                // one, so the hook can compare the two.
                OnnumeroItemChanging(value);
                ReportPropertyChanging("numeroItem");
                _numeroItem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroItem");
                OnnumeroItemChanged();
            }
        }
        private int _numeroItem;
        partial void OnnumeroItemChanging(int value);
        partial void OnnumeroItemChanged();
    
        /// <summary>
        /// This is a required string. The model forbids null, and the metadata class also adds a
        /// Required rule with its own message.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string codigoProduto
        {
            get
            {
                return _codigoProduto;
            }
            set
            {
                OncodigoProdutoChanging(value);
                ReportPropertyChanging("codigoProduto");
                // The false argument tells SetValidValue that null is not allowed, so a null value
                // throws ConstraintException. By then ReportPropertyChanging has already run, but
                // the field keeps its old value.
                _codigoProduto = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoProduto");
                OncodigoProdutoChanged();
            }
        }
        private string _codigoProduto;
        partial void OncodigoProdutoChanging(string value);
        partial void OncodigoProdutoChanged();
    
        /// <summary>
        /// This is a required string. It is guarded in the setter against null and, through the
        /// metadata class, against empty or whitespace-only text at validation time.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // Null throws here, as it does for codigoProduto. An empty string passes this call
                // and is stopped only by the Required rule when the entity is validated.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// Non-nullable decimal. No range check is made, so zero or negative values are stored as
        /// given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                OnquantidadeChanging(value);
                ReportPropertyChanging("quantidade");
                // SetValidValue passes decimals through unchanged. Scale and rounding are whatever
                // the caller supplied, for example 1.50 stays 1.50.
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
                OnquantidadeChanged();
            }
        }
        private decimal _quantidade;
        partial void OnquantidadeChanging(decimal value);
        partial void OnquantidadeChanged();
    
        /// <summary>
        /// Non-nullable decimal with no sign or range check in this class; any limit on it has to
        /// be enforced elsewhere.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal desconto
        {
            get
            {
                return _desconto;
            }
            set
            {
                OndescontoChanging(value);
                ReportPropertyChanging("desconto");
                _desconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("desconto");
                OndescontoChanged();
            }
        }
        private decimal _desconto;
        partial void OndescontoChanging(decimal value);
        partial void OndescontoChanged();
    
        /// <summary>
        /// The value is stored as given, and nothing here ties it to valorTotalLiquido or to
        /// cancelamentoAcrescimo.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal acrescimo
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
        private decimal _acrescimo;
        partial void OnacrescimoChanging(decimal value);
        partial void OnacrescimoChanged();
    
        /// <summary>
        /// This property is set directly and is not computed from quantidade, valorUnitario,
        /// desconto or acrescimo anywhere in this class. Callers must keep it consistent
        /// themselves.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal valorTotalLiquido
        {
            get
            {
                return _valorTotalLiquido;
            }
            set
            {
                OnvalorTotalLiquidoChanging(value);
                ReportPropertyChanging("valorTotalLiquido");
                _valorTotalLiquido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotalLiquido");
                OnvalorTotalLiquidoChanged();
            }
        }
        private decimal _valorTotalLiquido;
        partial void OnvalorTotalLiquidoChanging(decimal value);
        partial void OnvalorTotalLiquidoChanged();
    
        /// <summary>
        /// This is the one required string with no Required entry in the metadata class. Null is
        /// rejected by the setter, but an empty string passes both the setter and validation.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string totalizadorParcial
        {
            get
            {
                return _totalizadorParcial;
            }
            set
            {
                OntotalizadorParcialChanging(value);
                ReportPropertyChanging("totalizadorParcial");
                // false again, so a null totalizadorParcial throws ConstraintException, including
                // when it is passed to the factory.
                _totalizadorParcial = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("totalizadorParcial");
                OntotalizadorParcialChanged();
            }
        }
        private string _totalizadorParcial;
        partial void OntotalizadorParcialChanging(string value);
        partial void OntotalizadorParcialChanged();
    
        /// <summary>
        /// This is the only long scalar in the entity. It sits next to the DAV navigation property;
        /// the scalar and the reference are separate members.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long idDAV
        {
            get
            {
                return _idDAV;
            }
            set
            {
                OnidDAVChanging(value);
                ReportPropertyChanging("idDAV");
                _idDAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDAV");
                OnidDAVChanged();
            }
        }
        private long _idDAV;
        partial void OnidDAVChanging(long value);
        partial void OnidDAVChanged();
    
        /// <summary>
        /// This is the first nullable scalar. The factory leaves it null, so code reading it must
        /// handle the null case before doing arithmetic.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> quantidadeCancelada
        {
            get
            {
                return _quantidadeCancelada;
            }
            set
            {
                OnquantidadeCanceladaChanging(value);
                ReportPropertyChanging("quantidadeCancelada");
                // The Nullable<decimal> overload of SetValidValue accepts null and any decimal
                // alike.
                _quantidadeCancelada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidadeCancelada");
                OnquantidadeCanceladaChanged();
            }
        }
        private Nullable<decimal> _quantidadeCancelada;
        partial void OnquantidadeCanceladaChanging(Nullable<decimal> value);
        partial void OnquantidadeCanceladaChanged();
    
        /// <summary>
        /// Optional decimal that stays null until it is set explicitly. Nothing in this class fills
        /// it from other values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> valorCancelado
        {
            get
            {
                return _valorCancelado;
            }
            set
            {
                OnvalorCanceladoChanging(value);
                ReportPropertyChanging("valorCancelado");
                _valorCancelado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCancelado");
                OnvalorCanceladoChanged();
            }
        }
        private Nullable<decimal> _valorCancelado;
        partial void OnvalorCanceladoChanging(Nullable<decimal> value);
        partial void OnvalorCanceladoChanged();
    
        /// <summary>
        /// Optional decimal. It is listed in the metadata class without annotations, so no extra
        /// validation applies to it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> cancelamentoAcrescimo
        {
            get
            {
                return _cancelamentoAcrescimo;
            }
            set
            {
                OncancelamentoAcrescimoChanging(value);
                ReportPropertyChanging("cancelamentoAcrescimo");
                _cancelamentoAcrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelamentoAcrescimo");
                OncancelamentoAcrescimoChanged();
            }
        }
        private Nullable<decimal> _cancelamentoAcrescimo;
        partial void OncancelamentoAcrescimoChanging(Nullable<decimal> value);
        partial void OncancelamentoAcrescimoChanged();
    
        /// <summary>
        /// Nullable string: the model allows null, and the metadata class adds no Required rule.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IAT
        {
            get
            {
                return _IAT;
            }
            set
            {
                OnIATChanging(value);
                ReportPropertyChanging("IAT");
                // true lets SetValidValue accept null, so clearing this value never throws, unlike
                // the required strings.
                _IAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IAT");
                OnIATChanged();
            }
        }
        private string _IAT;
        partial void OnIATChanging(string value);
        partial void OnIATChanged();
    
        /// <summary>
        /// Nullable string handled like IAT: null and empty are both accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IPPT
        {
            get
            {
                return _IPPT;
            }
            set
            {
                OnIPPTChanging(value);
                ReportPropertyChanging("IPPT");
                _IPPT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPPT");
                OnIPPTChanged();
            }
        }
        private string _IPPT;
        partial void OnIPPTChanging(string value);
        partial void OnIPPTChanged();
    
        /// <summary>
        /// Required int. The metadata entry carries no range attribute, so any int, including
        /// negative values, is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int casasDecimaisQuantidade
        {
            get
            {
                return _casasDecimaisQuantidade;
            }
            set
            {
                OncasasDecimaisQuantidadeChanging(value);
                ReportPropertyChanging("casasDecimaisQuantidade");
                _casasDecimaisQuantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("casasDecimaisQuantidade");
                OncasasDecimaisQuantidadeChanged();
            }
        }
        private int _casasDecimaisQuantidade;
        partial void OncasasDecimaisQuantidadeChanging(int value);
        partial void OncasasDecimaisQuantidadeChanged();
    
        /// <summary>
        /// Required int with the same unchecked range as casasDecimaisQuantidade. Nothing in this
        /// class applies it to valorUnitario.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int casasDecimaisValorUnitario
        {
            get
            {
                return _casasDecimaisValorUnitario;
            }
            set
            {
                OncasasDecimaisValorUnitarioChanging(value);
                ReportPropertyChanging("casasDecimaisValorUnitario");
                _casasDecimaisValorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("casasDecimaisValorUnitario");
                OncasasDecimaisValorUnitarioChanged();
            }
        }
        private int _casasDecimaisValorUnitario;
        partial void OncasasDecimaisValorUnitarioChanging(int value);
        partial void OncasasDecimaisValorUnitarioChanged();
    
        /// <summary>
        /// Required decimal. The factory sets it, but the class never combines it with quantidade
        /// to derive a total.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal valorUnitario
        {
            get
            {
                return _valorUnitario;
            }
            set
            {
                OnvalorUnitarioChanging(value);
                ReportPropertyChanging("valorUnitario");
                _valorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
                OnvalorUnitarioChanged();
            }
        }
        private decimal _valorUnitario;
        partial void OnvalorUnitarioChanging(decimal value);
        partial void OnvalorUnitarioChanged();
    
        /// <summary>
        /// Required int that sits next to the SituacoesItens navigation property; this class does
        /// not check that it refers to an existing row.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idSituacoesItens
        {
            get
            {
                return _idSituacoesItens;
            }
            set
            {
                OnidSituacoesItensChanging(value);
                ReportPropertyChanging("idSituacoesItens");
                _idSituacoesItens = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesItens");
                OnidSituacoesItensChanged();
            }
        }
        private int _idSituacoesItens;
        partial void OnidSituacoesItensChanging(int value);
        partial void OnidSituacoesItensChanged();
    
        /// <summary>
        /// Required int that sits next to the Produtos navigation property, which the metadata
        /// class marks for [Include].
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private int _idProdutos;
        partial void OnidProdutosChanging(int value);
        partial void OnidProdutosChanged();
    
        /// <summary>
        /// Required string. Null throws in the setter, and empty text fails the Required rule in
        /// the metadata class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string codigoUnidade
        {
            get
            {
                return _codigoUnidade;
            }
            set
            {
                OncodigoUnidadeChanging(value);
                ReportPropertyChanging("codigoUnidade");
                // This is the last required string setter. Its null check matches codigoProduto,
                // descricao and totalizadorParcial.
                _codigoUnidade = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoUnidade");
                OncodigoUnidadeChanged();
            }
        }
        private string _codigoUnidade;
        partial void OncodigoUnidadeChanging(string value);
        partial void OncodigoUnidadeChanged();
    
        /// <summary>
        /// Required decimal, stored unchanged. It is separate from the nullable string aliquotaSTR,
        /// and the class keeps no link between the two.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal aliquota
        {
            get
            {
                return _aliquota;
            }
            set
            {
                OnaliquotaChanging(value);
                ReportPropertyChanging("aliquota");
                _aliquota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquota");
                OnaliquotaChanged();
            }
        }
        private decimal _aliquota;
        partial void OnaliquotaChanging(decimal value);
        partial void OnaliquotaChanged();
    
        /// <summary>
        /// Required int that sits next to the CategoriaPagamento navigation property. That
        /// association has no [Include] in the metadata class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idCategoriasPagamento
        {
            get
            {
                return _idCategoriasPagamento;
            }
            set
            {
                OnidCategoriasPagamentoChanging(value);
                ReportPropertyChanging("idCategoriasPagamento");
                _idCategoriasPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategoriasPagamento");
                OnidCategoriasPagamentoChanged();
            }
        }
        private int _idCategoriasPagamento;
        partial void OnidCategoriasPagamentoChanging(int value);
        partial void OnidCategoriasPagamentoChanged();
    
        /// <summary>
        /// Required int that sits next to the TipoProduto navigation property, which also lacks
        /// [Include].
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idTipoProduto
        {
            get
            {
                return _idTipoProduto;
            }
            set
            {
                OnidTipoProdutoChanging(value);
                ReportPropertyChanging("idTipoProduto");
                _idTipoProduto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoProduto");
                OnidTipoProdutoChanged();
            }
        }
        private int _idTipoProduto;
        partial void OnidTipoProdutoChanging(int value);
        partial void OnidTipoProdutoChanged();
    
        /// <summary>
        /// Nullable string that the factory never sets. Its content is independent of the decimal
        /// aliquota.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string aliquotaSTR
        {
            get
            {
                return _aliquotaSTR;
            }
            set
            {
                OnaliquotaSTRChanging(value);
                ReportPropertyChanging("aliquotaSTR");
                // true allows null, so this value can be cleared freely.
                _aliquotaSTR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("aliquotaSTR");
                OnaliquotaSTRChanged();
            }
        }
        private string _aliquotaSTR;
        partial void OnaliquotaSTRChanging(string value);
        partial void OnaliquotaSTRChanged();
    
        /// <summary>
        /// Optional decimal that the factory leaves unset and the metadata class does not mention,
        /// so it has no added validation.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> valorCusto
        {
            get
            {
                return _valorCusto;
            }
            set
            {
                OnvalorCustoChanging(value);
                ReportPropertyChanging("valorCusto");
                _valorCusto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCusto");
                OnvalorCustoChanged();
            }
        }
        private Nullable<decimal> _valorCusto;
        partial void OnvalorCustoChanging(Nullable<decimal> value);
        partial void OnvalorCustoChanged();
    
        /// <summary>
        /// Required decimal. The factory must supply it, and a value of 0 is stored as an ordinary
        /// value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal comissao
        {
            get
            {
                return _comissao;
            }
            set
            {
                OncomissaoChanging(value);
                ReportPropertyChanging("comissao");
                _comissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissao");
                OncomissaoChanged();
            }
        }
        private decimal _comissao;
        partial void OncomissaoChanging(decimal value);
        partial void OncomissaoChanged();
    
        /// <summary>
        /// Optional string. Null is accepted because SetValidValue is called with true.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string tabelaProdutos
        {
            get
            {
                return _tabelaProdutos;
            }
            set
            {
                OntabelaProdutosChanging(value);
                ReportPropertyChanging("tabelaProdutos");
                _tabelaProdutos = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tabelaProdutos");
                OntabelaProdutosChanged();
            }
        }
        private string _tabelaProdutos;
        partial void OntabelaProdutosChanging(string value);
        partial void OntabelaProdutosChanged();
    
        /// <summary>
        /// Required decimal with no comparison against desconto anywhere in this class; any check
        /// between the two is left to callers.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal descontoMaximoProd
        {
            get
            {
                return _descontoMaximoProd;
            }
            set
            {
                OndescontoMaximoProdChanging(value);
                ReportPropertyChanging("descontoMaximoProd");
                _descontoMaximoProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoMaximoProd");
                OndescontoMaximoProdChanged();
            }
        }
        private decimal _descontoMaximoProd;
        partial void OndescontoMaximoProdChanging(decimal value);
        partial void OndescontoMaximoProdChanged();
    
        /// <summary>
        /// Required int, stored unchanged. The factory is the only place in this class that assigns
        /// it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int tagImp
        {
            get
            {
                return _tagImp;
            }
            set
            {
                OntagImpChanging(value);
                ReportPropertyChanging("tagImp");
                _tagImp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tagImp");
                OntagImpChanged();
            }
        }
        private int _tagImp;
        partial void OntagImpChanging(int value);
        partial void OntagImpChanged();
    
        /// <summary>
        /// Required bool, so its default on a new object is false until the factory or a caller
        /// assigns it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool naoImprimirCupom
        {
            get
            {
                return _naoImprimirCupom;
            }
            set
            {
                OnnaoImprimirCupomChanging(value);
                ReportPropertyChanging("naoImprimirCupom");
                _naoImprimirCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprimirCupom");
                OnnaoImprimirCupomChanged();
            }
        }
        private bool _naoImprimirCupom;
        partial void OnnaoImprimirCupomChanging(bool value);
        partial void OnnaoImprimirCupomChanged();
    
        /// <summary>
        /// This nullable bool has three states: true, false and null. The factory leaves it null,
        /// so a check written as if (precoFixo == true) treats null as false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> precoFixo
        {
            get
            {
                return _precoFixo;
            }
            set
            {
                OnprecoFixoChanging(value);
                ReportPropertyChanging("precoFixo");
                _precoFixo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoFixo");
                OnprecoFixoChanged();
            }
        }
        private Nullable<bool> _precoFixo;
        partial void OnprecoFixoChanging(Nullable<bool> value);
        partial void OnprecoFixoChanged();
    
        /// <summary>
        /// Nullable bool with the same three-state behaviour as precoFixo; it is not set by the
        /// factory.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> permiteAlterarPreco
        {
            get
            {
                return _permiteAlterarPreco;
            }
            set
            {
                OnpermiteAlterarPrecoChanging(value);
                ReportPropertyChanging("permiteAlterarPreco");
                _permiteAlterarPreco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteAlterarPreco");
                OnpermiteAlterarPrecoChanged();
            }
        }
        private Nullable<bool> _permiteAlterarPreco;
        partial void OnpermiteAlterarPrecoChanging(Nullable<bool> value);
        partial void OnpermiteAlterarPrecoChanged();
    
        /// <summary>
        /// Optional decimal; the metadata class adds no validation to it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> impostoIBPT
        {
            get
            {
                return _impostoIBPT;
            }
            set
            {
                OnimpostoIBPTChanging(value);
                ReportPropertyChanging("impostoIBPT");
                _impostoIBPT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impostoIBPT");
                OnimpostoIBPTChanged();
            }
        }
        private Nullable<decimal> _impostoIBPT;
        partial void OnimpostoIBPTChanging(Nullable<decimal> value);
        partial void OnimpostoIBPTChanged();
    
        /// <summary>
        /// Optional decimal, stored as given. This class does not derive it from impostoIBPT or any
        /// other value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> vTotTrib
        {
            get
            {
                return _vTotTrib;
            }
            set
            {
                OnvTotTribChanging(value);
                ReportPropertyChanging("vTotTrib");
                _vTotTrib = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vTotTrib");
                OnvTotTribChanged();
            }
        }
        private Nullable<decimal> _vTotTrib;
        partial void OnvTotTribChanging(Nullable<decimal> value);
        partial void OnvTotTribChanged();
    
        /// <summary>
        /// Nullable bool that defaults to null on new items.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> prodComNota
        {
            get
            {
                return _prodComNota;
            }
            set
            {
                OnprodComNotaChanging(value);
                ReportPropertyChanging("prodComNota");
                _prodComNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prodComNota");
                OnprodComNotaChanged();
            }
        }
        private Nullable<bool> _prodComNota;
        partial void OnprodComNotaChanging(Nullable<bool> value);
        partial void OnprodComNotaChanged();
    
        /// <summary>
        /// Nullable string that sits next to idTamanhos and the Tamanhos navigation property. The
        /// three are assigned independently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string tamanho
        {
            get
            {
                return _tamanho;
            }
            set
            {
                OntamanhoChanging(value);
                ReportPropertyChanging("tamanho");
                // true accepts null, so an item can be saved with no tamanho.
                _tamanho = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tamanho");
                OntamanhoChanged();
            }
        }
        private string _tamanho;
        partial void OntamanhoChanging(string value);
        partial void OntamanhoChanged();
    
        /// <summary>
        /// Optional int that sits next to the Tamanhos navigation property. Null is allowed by the
        /// model.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idTamanhos
        {
            get
            {
                return _idTamanhos;
            }
            set
            {
                OnidTamanhosChanging(value);
                ReportPropertyChanging("idTamanhos");
                _idTamanhos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTamanhos");
                OnidTamanhosChanged();
            }
        }
        private Nullable<int> _idTamanhos;
        partial void OnidTamanhosChanging(Nullable<int> value);
        partial void OnidTamanhosChanged();
    
        /// <summary>
        /// Optional int that sits next to the Cores navigation property. Neither is marked for
        /// [Include].
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idCores
        {
            get
            {
                return _idCores;
            }
            set
            {
                OnidCoresChanging(value);
                ReportPropertyChanging("idCores");
                _idCores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCores");
                OnidCoresChanged();
            }
        }
        private Nullable<int> _idCores;
        partial void OnidCoresChanging(Nullable<int> value);
        partial void OnidCoresChanged();
    
        /// <summary>
        /// Nullable bool, so null is a third state besides true and false. Callers must decide how
        /// null is treated.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> naoContabilizarNoAcrescimo
        {
            get
            {
                return _naoContabilizarNoAcrescimo;
            }
            set
            {
                OnnaoContabilizarNoAcrescimoChanging(value);
                ReportPropertyChanging("naoContabilizarNoAcrescimo");
                _naoContabilizarNoAcrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoContabilizarNoAcrescimo");
                OnnaoContabilizarNoAcrescimoChanged();
            }
        }
        private Nullable<bool> _naoContabilizarNoAcrescimo;
        partial void OnnaoContabilizarNoAcrescimoChanging(Nullable<bool> value);
        partial void OnnaoContabilizarNoAcrescimoChanged();
    
        /// <summary>
        /// Optional decimal, kept separate from valorUnitario with no link between the two in this
        /// class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> precoCad
        {
            get
            {
                return _precoCad;
            }
            set
            {
                OnprecoCadChanging(value);
                ReportPropertyChanging("precoCad");
                _precoCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoCad");
                OnprecoCadChanged();
            }
        }
        private Nullable<decimal> _precoCad;
        partial void OnprecoCadChanging(Nullable<decimal> value);
        partial void OnprecoCadChanged();
    
        /// <summary>
        /// Optional int that sits next to the Devices navigation property, which is not marked for
        /// [Include].
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                OnidDevicesChanging(value);
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
                OnidDevicesChanged();
            }
        }
        private Nullable<int> _idDevices;
        partial void OnidDevicesChanging(Nullable<int> value);
        partial void OnidDevicesChanged();
    
        /// <summary>
        /// Optional string; null and empty text are both accepted, and no format check is made
        /// here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string codigoEAN
        {
            get
            {
                return _codigoEAN;
            }
            set
            {
                OncodigoEANChanging(value);
                ReportPropertyChanging("codigoEAN");
                _codigoEAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEAN");
                OncodigoEANChanged();
            }
        }
        private string _codigoEAN;
        partial void OncodigoEANChanging(string value);
        partial void OncodigoEANChanged();
    
        /// <summary>
        /// This is the last scalar property. It is a nullable string with no validation in either
        /// the setter or the metadata class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string codigoFornecedor
        {
            get
            {
                return _codigoFornecedor;
            }
            set
            {
                OncodigoFornecedorChanging(value);
                ReportPropertyChanging("codigoFornecedor");
                // true keeps null legal here, as it is for every IsNullable=true string in this
                // class.
                _codigoFornecedor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoFornecedor");
                OncodigoFornecedorChanged();
            }
        }
        private string _codigoFornecedor;
        partial void OncodigoFornecedorChanging(string value);
        partial void OncodigoFornecedorChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this related entity out of XML and SOAP serialization.
        /// DataMember keeps it in data contract serialization, where IsReference=true on the class
        /// lets shared or circular references be written once and then referred to.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_CategoriaPagamento", "CategoriaPagamento")]
        public CategoriaPagamento CategoriaPagamento
        {
            get
            {
                // The value is looked up in the relationship manager each time, using the
                // relationship name prefixed with the model namespace and the target role. Both
                // strings must match the DadosModel mapping exactly, or the lookup fails at
                // runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensDAV_CategoriaPagamento", "CategoriaPagamento").Value;
            }
            // Assigning the related entity sets the reference's Value, which changes the
            // relationship in the tracker. Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensDAV_CategoriaPagamento", "CategoriaPagamento").Value = value;
            }
        }
        /// <summary>
        /// BrowsableAttribute(false) hides this property from designer property grids. The getter
        /// returns the EntityReference itself, which callers use to load or inspect the link
        /// instead of only reading the related object.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<CategoriaPagamento> CategoriaPagamentoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensDAV_CategoriaPagamento", "CategoriaPagamento");
            }
            set
            {
                // A null assignment is ignored, so setting this property to null leaves the
                // existing reference in place. A non-null EntityReference is attached to this
                // entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensDAV_CategoriaPagamento", "CategoriaPagamento", value);
                }
            }
        }
        
        /// <summary>
        /// This reference is one of five associations that the metadata class marks with [Include].
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_DAV", "DAV")]
        public DAV DAV
        {
            get
            {
                // The relationship name and role here must match the FK_ItensDAV_DAV association
                // in DadosModel. Renaming either string without changing the model breaks this
                // property at runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DAV>("DadosModel.FK_ItensDAV_DAV", "DAV").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DAV>("DadosModel.FK_ItensDAV_DAV", "DAV").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the EntityReference for the DAV association. The setter follows
        /// the same rule as CategoriaPagamentoReference and ignores null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<DAV> DAVReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DAV>("DadosModel.FK_ItensDAV_DAV", "DAV");
            }
            set
            {
                // Skipping null here avoids passing an empty reference into the relationship
                // manager. To clear the link, assign null to DAV instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DAV>("DadosModel.FK_ItensDAV_DAV", "DAV", value);
                }
            }
        }
        
        /// <summary>
        /// The metadata class marks this association with [Include], so WCF RIA Services can send
        /// the loaded product along with the item.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // The reference is read freshly from the relationship manager each time. Nothing
                // is cached on this object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensDAV_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensDAV_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for the Produtos association; a null assignment is
        /// ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensDAV_Produtos", "Produtos");
            }
            set
            {
                // Non-null references are attached to this entity; null leaves the current one
                // alone.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensDAV_Produtos", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// This association is also marked for [Include] in the metadata class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                // The relationship name FK_ItensDAV_SituacoesItens and the role SituacoesItens
                // must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_ItensDAV_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_ItensDAV_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for the SituacoesItens association; assigning null
        /// has no effect.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_ItensDAV_SituacoesItens", "SituacoesItens");
            }
            set
            {
                // Same null rule as the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_ItensDAV_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
        
        /// <summary>
        /// This association has no [Include] entry in the metadata class, so RIA Services does not
        /// send the related entity along with the item.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_TipoProduto", "TipoProduto")]
        public TipoProduto TipoProduto
        {
            get
            {
                // The value comes from the FK_ItensDAV_TipoProduto reference; when that reference
                // holds no entity, this returns null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ItensDAV_TipoProduto", "TipoProduto").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ItensDAV_TipoProduto", "TipoProduto").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for the TipoProduto association; a null assignment
        /// is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TipoProduto> TipoProdutoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoProduto>("DadosModel.FK_ItensDAV_TipoProduto", "TipoProduto");
            }
            set
            {
                // Attaches only non-null references to this entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoProduto>("DadosModel.FK_ItensDAV_TipoProduto", "TipoProduto", value);
                }
            }
        }
        
        /// <summary>
        /// This association is marked for [Include] in the metadata class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_UnidadeMedida", "UnidadeMedida")]
        public UnidadeMedida UnidadeMedida
        {
            get
            {
                // The role string UnidadeMedida must match the model's association end. The
                // relationship name carries the DadosModel prefix, as the other lookups do.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensDAV_UnidadeMedida", "UnidadeMedida").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensDAV_UnidadeMedida", "UnidadeMedida").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for the UnidadeMedida association; assigning null
        /// has no effect.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<UnidadeMedida> UnidadeMedidaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensDAV_UnidadeMedida", "UnidadeMedida");
            }
            set
            {
                // Only non-null references are attached; null leaves the existing link unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_ItensDAV_UnidadeMedida", "UnidadeMedida", value);
                }
            }
        }
        
        /// <summary>
        /// This is the only collection-valued navigation property. An item can own many
        /// ItensDAVSeriais entries through FK_ItensDAVSeriais_ItensDAV, and the metadata class
        /// marks it for [Include].
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAVSeriais_ItensDAV", "ItensDAVSeriais")]
        public EntityCollection<ItensDAVSeriais> ItensDAVSeriais
        {
            get
            {
                // The getter returns the live EntityCollection from the relationship manager.
                // Adding to it or removing from it changes the relationship directly; the property
                // does not need to be reassigned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDAVSeriais>("DadosModel.FK_ItensDAVSeriais_ItensDAV", "ItensDAVSeriais");
            }
            set
            {
                // Unlike the single-entity properties, the collection itself is the settable
                // value. A null assignment is skipped, and a non-null collection is attached to
                // this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDAVSeriais>("DadosModel.FK_ItensDAVSeriais_ItensDAV", "ItensDAVSeriais", value);
                }
            }
        }
        
        /// <summary>
        /// This reference has no [Include] in the metadata class, so the color entity is not sent
        /// to the client with the item.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_Cores", "Cores")]
        public Cores Cores
        {
            get
            {
                // The value is read from FK_ItensDAV_Cores and is independent of the idCores
                // scalar in this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cores>("DadosModel.FK_ItensDAV_Cores", "Cores").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cores>("DadosModel.FK_ItensDAV_Cores", "Cores").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for the Cores association; a null assignment is
        /// ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Cores> CoresReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cores>("DadosModel.FK_ItensDAV_Cores", "Cores");
            }
            set
            {
                // Same null check as the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cores>("DadosModel.FK_ItensDAV_Cores", "Cores", value);
                }
            }
        }
        
        /// <summary>
        /// This association has no [Include] marker in the metadata class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_Tamanhos", "Tamanhos")]
        public Tamanhos Tamanhos
        {
            get
            {
                // The value is read through FK_ItensDAV_Tamanhos. Neither idTamanhos nor tamanho
                // is consulted here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tamanhos>("DadosModel.FK_ItensDAV_Tamanhos", "Tamanhos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tamanhos>("DadosModel.FK_ItensDAV_Tamanhos", "Tamanhos").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for the Tamanhos association; assigning null has no
        /// effect.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Tamanhos> TamanhosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tamanhos>("DadosModel.FK_ItensDAV_Tamanhos", "Tamanhos");
            }
            set
            {
                // Only non-null references reach the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Tamanhos>("DadosModel.FK_ItensDAV_Tamanhos", "Tamanhos", value);
                }
            }
        }

        /// <summary>
        /// This is the last navigation property. It has no [Include] entry in the metadata class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensDAV_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                // The value is read through FK_ItensDAV_Devices; it is null when the reference
                // holds no entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensDAV_Devices", "Devices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensDAV_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference for the Devices association; a null assignment is
        /// ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_ItensDAV_Devices", "Devices");
            }
            set
            {
                // Non-null references are attached to this entity, and null is skipped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_ItensDAV_Devices", "Devices", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// The MetadataType attribute on ItensDAV points here, so attributes on these properties
        /// apply to the matching entity members when validation and RIA Services read the metadata.
        /// Names and types must match the entity's properties exactly. Only some members are
        /// listed, and a member left out simply gets no extra annotation. The private constructor
        /// keeps the class from being created.
        /// </summary>
        internal sealed class ItensDAVMetadata
        {
            //Metadata classes are not meant to be instantiated.
            private ItensDAVMetadata()
            {
            }

            /// <summary>
            /// Listed without attributes, so it adds nothing beyond the entity's own mapping.
            /// </summary>
            public decimal acrescimo { get; set; }

            /// <summary>
            /// Its type matches the entity's Nullable&lt;decimal&gt; property, as a metadata entry
            /// must.
            /// </summary>
            public Nullable<decimal> cancelamentoAcrescimo { get; set; }

            /// <summary>
            /// No range attribute, so validation accepts any int here.
            /// </summary>
            public int casasDecimaisQuantidade { get; set; }

            /// <summary>
            /// This entry also has no range attribute.
            /// </summary>
            public int casasDecimaisValorUnitario { get; set; }

            /// <summary>
            /// Required rejects null, empty and whitespace-only text during validation and reports
            /// the given message. This catches values that pass the setter's null-only check.
            /// </summary>
            [Required(ErrorMessage = "Código do Produto é Obrigatório")]
            public string codigoProduto { get; set; }

            /// <summary>
            /// This Required rule lets an empty unit code fail validation with a readable message
            /// instead of reaching the database.
            /// </summary>
            [Required(ErrorMessage = "Código da Unidade é Obrigatório")]
            public string codigoUnidade { get; set; }

            /// <summary>
            /// [Include] tells WCF RIA Services to send the related DAV entity along with this item
            /// when the query has loaded it.
            /// </summary>
            [Include]
            public DAV DAV { get; set; }

            /// <summary>
            /// No attributes, so a negative or oversized value is not rejected by validation here.
            /// </summary>
            public decimal desconto { get; set; }

            /// <summary>
            /// This message is reported when descricao is empty or whitespace, a case the setter
            /// itself accepts.
            /// </summary>
            [Required(ErrorMessage = "Descrição é Obrigatório")]
            public string descricao { get; set; }

            /// <summary>
            /// Nullable string listed without attributes; null stays valid.
            /// </summary>
            public string IAT { get; set; }

            /// <summary>
            /// The long type must match the entity's idDAV for the metadata entry to apply.
            /// </summary>
            public long idDAV { get; set; }

            /// <summary>
            /// The key property is listed without validation attributes.
            /// </summary>
            public int idItensDAV { get; set; }

            /// <summary>
            /// Listed without attributes, so nothing here checks that the id refers to an existing
            /// product.
            /// </summary>
            public int idProdutos { get; set; }

            /// <summary>
            /// No attribute, so validation does not check that the id refers to a valid situation.
            /// </summary>
            public int idSituacoesItens { get; set; }

            /// <summary>
            /// Nullable string with no added rule.
            /// </summary>
            public string IPPT { get; set; }

            /// <summary>
            /// No range or uniqueness rule is attached to this value.
            /// </summary>
            public int numeroItem { get; set; }

            /// <summary>
            /// [Include] lets the loaded product travel to the client with the item.
            /// </summary>
            [Include]
            public Produtos Produtos { get; set; }

            /// <summary>
            /// No Range attribute, so zero or negative quantities pass validation.
            /// </summary>
            public decimal quantidade { get; set; }

            /// <summary>
            /// Nullable, with no added validation.
            /// </summary>
            public Nullable<decimal> quantidadeCancelada { get; set; }

            /// <summary>
            /// [Include] sends the loaded SituacoesItens entity with the item.
            /// </summary>
            [Include]
            public SituacoesItens SituacoesItens { get; set; }

            /// <summary>
            /// Listed with no Required rule, so an empty totalizadorParcial is accepted at
            /// validation time.
            /// </summary>
            public string totalizadorParcial { get; set; }

            /// <summary>
            /// [Include] sends the loaded unit entity with the item.
            /// </summary>
            [Include]
            public UnidadeMedida UnidadeMedida { get; set; }

            /// <summary>
            /// [Include] on the collection sends the loaded ItensDAVSeriais entries along with
            /// their parent item.
            /// </summary>
            [Include]
            public EntityCollection<ItensDAVSeriais> ItensDAVSeriais { get; set; }

            /// <summary>
            /// Nullable, with no added rule.
            /// </summary>
            public Nullable<decimal> valorCancelado { get; set; }
            
            /// <summary>
            /// No rule ties this total to quantidade, valorUnitario or the discount values.
            /// </summary>
            public decimal valorTotalLiquido { get; set; }

            /// <summary>
            /// This is the last metadata entry; valorUnitario gets no range check either.
            /// </summary>
            public decimal valorUnitario { get; set; }

        }
    }
}
