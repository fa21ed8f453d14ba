/*
 * Declares the ItensCupomFiscal entity of the DadosModel Entity Framework model. Each scalar
 * property wraps a private field, and every write goes through ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, so the change tracker sees the edit.
 * Navigation properties reach related entities, such as the parent CupomFiscalVenda, Produtos and
 * UnidadeMedida, through the RelationshipManager. Each one is looked up by an association name and
 * role string that must match the model. The static factory fills every non-nullable scalar in one
 * call. A nested metadata class adds DataAnnotations validation and RIA Services Include rules to
 * properties of the same name.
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
    /// <summary>
    /// IsReference = true makes DataContractSerializer write each object once and point back to it
    /// on later encounters. The graph needs this because an item links to related entities, and any
    /// of them that links back to the item would form a cycle that could not be serialized
    /// otherwise. Serializable covers the binary and XML serializer paths. EdmEntityType ties the
    /// class to the ItensCupomFiscal type in the DadosModel namespace, so both names must match the
    /// model.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "DadosModel", Name = "ItensCupomFiscal")]
    [DataContract(IsReference = true)]
    [MetadataType(typeof(ItensCupomFiscal.ItensCupomFiscalMetadata))]
    public class ItensCupomFiscal : EntityObject
    {
        /// <summary>
        /// Backing field of the entity key. Among all the setters, only the idItensCupomFiscal
        /// setter skips the notifications when the new value equals the current one.
        /// </summary>
        private int _idItensCupomFiscal;
        private int _numeroItem;
        /// <summary>
        /// The properties for codigoProduto, descricao, totalizadorParcial and codigoUnidade are
        /// declared non-nullable. Their setters reject null with a ConstraintException. The fields
        /// still start as null on an instance built with the parameterless constructor until
        /// something assigns them.
        /// </summary>
        private string _codigoProduto;
        private string _descricao;
        private decimal _quantidade;
        private decimal _desconto;
        private decimal _acrescimo;
        private decimal _valorTotalLiquido;
        private string _totalizadorParcial;
        /// <summary>
        /// Scalar foreign-key value for the parent coupon, kept separately from the
        /// CupomFiscalVenda navigation property. This class does not copy one into the other.
        /// </summary>
        private int _idCupomFiscalVenda;
        /// <summary>
        /// Nullable&lt;T&gt; fields map to columns declared IsNullable = true and start as null.
        /// The factory never sets any of them, so readers must handle null. Null is not the same as
        /// zero here: a quantidadeCancelada of null differs from one of 0m.
        /// </summary>
        private Nullable<decimal> _quantidadeCancelada;
        private Nullable<decimal> _valorCancelado;
        private Nullable<decimal> _cancelamentoAcrescimo;
        /// <summary>
        /// IAT and IPPT are optional strings. Their setters pass isNullable true, so null is stored
        /// as is, and so is an empty string.
        /// </summary>
        private string _IAT;
        private string _IPPT;
        /// <summary>
        /// The two decimal-place counts are plain ints with no range check in this class. The
        /// setters accept any int, including negative values.
        /// </summary>
        private int _casasDecimaisQuantidade;
        private int _casasDecimaisValorUnitario;
        private decimal _valorUnitario;
        private int _idSituacoesItens;
        private int _idProdutos;
        private string _codigoUnidade;
        /// <summary>
        /// aliquota (decimal) and aliquotaSTR (string) are stored independently. Nothing here
        /// derives either one from the other or checks that they agree.
        /// </summary>
        private Nullable<decimal> _aliquota;
        private int _idCategoriaPagamento;
        private int _idTipoProduto;
        private string _aliquotaSTR;
        private Nullable<decimal> _valorCusto;
        /// <summary>
        /// Nullable&lt;bool&gt; flags such as abateEstoque have three states. A reader must choose
        /// how to treat null; for example, GetValueOrDefault() turns null into false.
        /// </summary>
        private Nullable<bool> _abateEstoque;
        private decimal _comissao;
        /// <summary>
        /// info and idInfo are two separate non-nullable ints. Both are factory arguments, and
        /// neither is derived from the other.
        /// </summary>
        private int _info;
        private int _acaoBalanco;
        private string _tabelaProdutos;
        private decimal _descontoMaximoProd;
        private int _tagImp;
        private string _composicao;
        private Nullable<int> _padraoComposicao;
        private Nullable<int> _impNaoFiscal;
        /// <summary>
        /// naoImprimirCupom and marcar are the only non-nullable bool fields. They default to false
        /// and are required arguments of the factory.
        /// </summary>
        private bool _naoImprimirCupom;
        private Nullable<bool> _precoFixo;
        private Nullable<bool> _permiteAlterarPreco;
        private Nullable<decimal> _impostoIBPT;
        private Nullable<decimal> _vTotTrib;
        private int _idInfo;
        private string _codigoEAN;
        private string _codigoFornecedor;
        private Nullable<int> _idFornecedores;
        private Nullable<int> _idPlanos;
        private Nullable<int> _idPlanosPessoa;
        /// <summary>
        /// All date fields are Nullable&lt;DateTime&gt; and get no default value. A new entity
        /// carries null dates until a caller assigns them.
        /// </summary>
        private Nullable<DateTime> _dataValidade;
        private Nullable<bool> _pedirValidade;
        private Nullable<DateTime> _dataValidadePlano;
        private Nullable<bool> _dataValidadeVerificada;
        private Nullable<DateTime> _dataInicioPlano;
        private string _iduPessoaPlanos;
        private decimal _custoTotalLiquido;
        private Nullable<bool> _prodComNota;
        private string _tamanho;
        /// <summary>
        /// dataInclusao and the exclusion fields are independent. Setting dataExclusao does not
        /// fill motivoExclusao or usuarioExclusao, or the reverse.
        /// </summary>
        private Nullable<DateTime> _dataInclusao;
        private string _motivoExclusao;
        private string _usuarioExclusao;
        private Nullable<DateTime> _dataExclusao;
        private bool _marcar;
        private Nullable<int> _idTamanhos;
        private Nullable<int> _idCores;
        private Nullable<bool> _naoContabilizarNoAcrescimo;
        private Nullable<decimal> _precoCad;
        private Nullable<int> _idDevices;
        private string _NFImpressao;
        private string _promoInfo;
        private Nullable<decimal> _promoQuant;
        private Nullable<decimal> _promoValor;

        /// <summary>
        /// Used when Entity Framework materializes rows and by serializers. It sets nothing, so
        /// every scalar starts at its CLR default (0, false, or null for strings and nullables)
        /// until assigned.
        /// </summary>
        public ItensCupomFiscal()
        {
        }

        /// <summary>
        /// Builds a detached item by assigning each non-nullable scalar through its property setter
        /// in the order shown. Each assignment runs SetValidValue and raises the change
        /// notifications. Passing null for any of the four non-nullable strings makes that setter
        /// throw, and the half-filled item is never returned. Nullable scalars and all navigation
        /// properties are left unset, and the item is not added to any context.
        /// </summary>
        public static ItensCupomFiscal CreateItensCupomFiscal(int idItensCupomFiscal, int numeroItem, string codigoProduto, string descricao, decimal quantidade, decimal desconto, decimal acrescimo, decimal valorTotalLiquido, string totalizadorParcial, int idCupomFiscalVenda, int casasDecimaisQuantidade, int casasDecimaisValorUnitario, decimal valorUnitario, int idSituacoesItens, int idProdutos, string codigoUnidade, int idCategoriaPagamento, int idTipoProduto, decimal comissao, int info, int acaoBalanco, decimal descontoMaximoProd, int tagImp, bool naoImprimirCupom, int idInfo, decimal custoTotalLiquido, bool marcar)
        {
            ItensCupomFiscal item = new ItensCupomFiscal();
            // The key setter skips equal values, so passing 0 here leaves the key at its default
            // of 0 without raising any notification.
            item.idItensCupomFiscal = idItensCupomFiscal;
            item.numeroItem = numeroItem;
            // A null codigoProduto throws ConstraintException inside the setter, and the whole
            // factory call fails. An empty string passes here.
            item.codigoProduto = codigoProduto;
            item.descricao = descricao;
            item.quantidade = quantidade;
            item.desconto = desconto;
            item.acrescimo = acrescimo;
            // Stored exactly as passed. The factory does not compute it from quantidade,
            // valorUnitario, desconto or acrescimo, so the caller is responsible for keeping those
            // values consistent.
            item.valorTotalLiquido = valorTotalLiquido;
            item.totalizadorParcial = totalizadorParcial;
            item.idCupomFiscalVenda = idCupomFiscalVenda;
            item.casasDecimaisQuantidade = casasDecimaisQuantidade;
            item.casasDecimaisValorUnitario = casasDecimaisValorUnitario;
            item.valorUnitario = valorUnitario;
            item.idSituacoesItens = idSituacoesItens;
            item.idProdutos = idProdutos;
            item.codigoUnidade = codigoUnidade;
            item.idCategoriaPagamento = idCategoriaPagamento;
            item.idTipoProduto = idTipoProduto;
            item.comissao = comissao;
            item.info = info;
            item.acaoBalanco = acaoBalanco;
            item.descontoMaximoProd = descontoMaximoProd;
            item.tagImp = tagImp;
            item.naoImprimirCupom = naoImprimirCupom;
            item.idInfo = idInfo;
            item.custoTotalLiquido = custoTotalLiquido;
            item.marcar = marcar;
            return item;
        }

        /// <summary>
        /// Every navigation property below goes through this accessor. The explicit interface cast
        /// reaches the RelationshipManager that EntityObject keeps for this instance, which holds
        /// related ends whether or not the entity is attached to a context.
        /// </summary>
        private RelationshipManager Relacoes
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager; }
        }

        /// <summary>
        /// EntityKeyProperty = true marks this property as the entity key. It is the only property
        /// in the class with that flag.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int idItensCupomFiscal
        {
            get { return _idItensCupomFiscal; }
            set
            {
                // Thanks to this check, assigning the current key again (for example 5 when it is
                // already 5) raises no notifications. Only a different value reaches
                // ReportPropertyChanging. The Entity Framework state manager rejects, with an
                // exception, a real key change on an entity it is tracking as unchanged or
                // modified.
                if (_idItensCupomFiscal != value)
                {
                    ReportPropertyChanging("idItensCupomFiscal");
                    // For value types, SetValidValue returns the value unchanged. It keeps every
                    // setter on the same validation path.
                    _idItensCupomFiscal = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensCupomFiscal");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int numeroItem
        {
            get { return _numeroItem; }
            // Unlike the key setter, this one raises ReportPropertyChanging and
            // ReportPropertyChanged even when the new value equals the old one. The order matters:
            // changing comes before the field write so the tracker can record the original value,
            // and changed comes after it.
            set
            {
                ReportPropertyChanging("numeroItem");
                _numeroItem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroItem");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string codigoProduto
        {
            get { return _codigoProduto; }
            set
            {
                ReportPropertyChanging("codigoProduto");
                _codigoProduto = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoProduto");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string descricao
        {
            get { return _descricao; }
            set
            {
                ReportPropertyChanging("descricao");
                // Same null rule as codigoProduto. The metadata class also marks descricao as
                // Required, which is a separate check.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal quantidade
        {
            get { return _quantidade; }
            set
            {
                // No range check is made: zero or negative quantities are stored as given. The
                // value is not rounded to casasDecimaisQuantidade either, so 1.2345m stays 1.2345m
                // even when that count is 2.
                ReportPropertyChanging("quantidade");
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal desconto
        {
            get { return _desconto; }
            set
            {
                ReportPropertyChanging("desconto");
                _desconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("desconto");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal acrescimo
        {
            get { return _acrescimo; }
            set
            {
                ReportPropertyChanging("acrescimo");
                _acrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acrescimo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorTotalLiquido
        {
            // Never recomputed when quantidade, valorUnitario, desconto or acrescimo change.
            // Updating one of those leaves this total as it was until it is set explicitly.
            get { return _valorTotalLiquido; }
            set
            {
                ReportPropertyChanging("valorTotalLiquido");
                _valorTotalLiquido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotalLiquido");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string totalizadorParcial
        {
            get { return _totalizadorParcial; }
            set
            {
                // A non-nullable string like the others of its kind, so null throws. It is not
                // listed as Required in the metadata class, so an empty string passes every check
                // shown here.
                ReportPropertyChanging("totalizadorParcial");
                _totalizadorParcial = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("totalizadorParcial");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idCupomFiscalVenda
        {
            get { return _idCupomFiscalVenda; }
            set
            {
                // Changing this value does not touch CupomFiscalVenda or
                // CupomFiscalVendaReference. It is a separate member.
                ReportPropertyChanging("idCupomFiscalVenda");
                _idCupomFiscalVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCupomFiscalVenda");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> quantidadeCancelada
        {
            get { return _quantidadeCancelada; }
            set
            {
                // Null passes through SetValidValue unchanged for Nullable<decimal>, so clearing a
                // cancelled quantity is written as null rather than 0.
                ReportPropertyChanging("quantidadeCancelada");
                _quantidadeCancelada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidadeCancelada");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> valorCancelado
        {
            get { return _valorCancelado; }
            set
            {
                ReportPropertyChanging("valorCancelado");
                _valorCancelado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCancelado");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> cancelamentoAcrescimo
        {
            get { return _cancelamentoAcrescimo; }
            set
            {
                ReportPropertyChanging("cancelamentoAcrescimo");
                _cancelamentoAcrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelamentoAcrescimo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IAT
        {
            get { return _IAT; }
            set
            {
                ReportPropertyChanging("IAT");
                // isNullable true, so null and empty strings are both stored without error.
                _IAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IAT");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IPPT
        {
            get { return _IPPT; }
            set
            {
                ReportPropertyChanging("IPPT");
                _IPPT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPPT");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int casasDecimaisQuantidade
        {
            get { return _casasDecimaisQuantidade; }
            set
            {
                ReportPropertyChanging("casasDecimaisQuantidade");
                // The setter does not range-check this count or apply it to quantidade.
                _casasDecimaisQuantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("casasDecimaisQuantidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int casasDecimaisValorUnitario
        {
            get { return _casasDecimaisValorUnitario; }
            set
            {
                ReportPropertyChanging("casasDecimaisValorUnitario");
                _casasDecimaisValorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("casasDecimaisValorUnitario");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal valorUnitario
        {
            get { return _valorUnitario; }
            set
            {
                ReportPropertyChanging("valorUnitario");
                // Not rounded to casasDecimaisValorUnitario. A value like 1.2345m is kept in full
                // even when the count is 2.
                _valorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idSituacoesItens
        {
            get { return _idSituacoesItens; }
            set
            {
                ReportPropertyChanging("idSituacoesItens");
                // The integer id and the SituacoesItens navigation property are separate. Setting
                // one does not load or change the other.
                _idSituacoesItens = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesItens");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idProdutos
        {
            get { return _idProdutos; }
            set
            {
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string codigoUnidade
        {
            get { return _codigoUnidade; }
            set
            {
                ReportPropertyChanging("codigoUnidade");
                // The null rule of isNullable false applies, and the metadata class also marks
                // this property Required with its own message.
                _codigoUnidade = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoUnidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> aliquota
        {
            get { return _aliquota; }
            set
            {
                ReportPropertyChanging("aliquota");
                // Independent of aliquotaSTR. Writing one leaves the other as it was.
                _aliquota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquota");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idCategoriaPagamento
        {
            get { return _idCategoriaPagamento; }
            set
            {
                ReportPropertyChanging("idCategoriaPagamento");
                _idCategoriaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategoriaPagamento");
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

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string aliquotaSTR
        {
            get { return _aliquotaSTR; }
            set
            {
                ReportPropertyChanging("aliquotaSTR");
                _aliquotaSTR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("aliquotaSTR");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> valorCusto
        {
            get { return _valorCusto; }
            set
            {
                ReportPropertyChanging("valorCusto");
                _valorCusto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCusto");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> abateEstoque
        {
            get { return _abateEstoque; }
            set
            {
                ReportPropertyChanging("abateEstoque");
                // A tri-state flag: null, true and false are all stored as given.
                _abateEstoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("abateEstoque");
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
                // Non-nullable decimal with no range check. It is a factory argument and has no
                // entry in the metadata class.
                _comissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int info
        {
            get { return _info; }
            set
            {
                ReportPropertyChanging("info");
                _info = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("info");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int acaoBalanco
        {
            get { return _acaoBalanco; }
            set
            {
                ReportPropertyChanging("acaoBalanco");
                _acaoBalanco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acaoBalanco");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string tabelaProdutos
        {
            get { return _tabelaProdutos; }
            set
            {
                ReportPropertyChanging("tabelaProdutos");
                // Optional string: null is accepted because isNullable is true.
                _tabelaProdutos = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tabelaProdutos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal descontoMaximoProd
        {
            get { return _descontoMaximoProd; }
            set
            {
                ReportPropertyChanging("descontoMaximoProd");
                // This class stores the limit but never compares desconto against it, so a
                // desconto above descontoMaximoProd is accepted by the setters.
                _descontoMaximoProd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoMaximoProd");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int tagImp
        {
            get { return _tagImp; }
            set
            {
                ReportPropertyChanging("tagImp");
                // A plain int with no validation beyond SetValidValue, which returns it unchanged.
                _tagImp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tagImp");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string composicao
        {
            get { return _composicao; }
            set
            {
                ReportPropertyChanging("composicao");
                _composicao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("composicao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> padraoComposicao
        {
            get { return _padraoComposicao; }
            set
            {
                ReportPropertyChanging("padraoComposicao");
                // Optional int: null is a valid stored value, distinct from 0.
                _padraoComposicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padraoComposicao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> impNaoFiscal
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
                // Non-nullable, so it defaults to false on a new instance and must be passed to
                // the factory.
                _naoImprimirCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoImprimirCupom");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> precoFixo
        {
            get { return _precoFixo; }
            set
            {
                ReportPropertyChanging("precoFixo");
                // precoFixo and permiteAlterarPreco are independent nullable flags. Nothing stops
                // both from being true at the same time.
                _precoFixo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoFixo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> permiteAlterarPreco
        {
            get { return _permiteAlterarPreco; }
            set
            {
                ReportPropertyChanging("permiteAlterarPreco");
                _permiteAlterarPreco = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permiteAlterarPreco");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> impostoIBPT
        {
            get { return _impostoIBPT; }
            set
            {
                // impostoIBPT and vTotTrib are stored separately. Neither is computed from the
                // other or from valorTotalLiquido.
                ReportPropertyChanging("impostoIBPT");
                _impostoIBPT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impostoIBPT");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> vTotTrib
        {
            get { return _vTotTrib; }
            set
            {
                ReportPropertyChanging("vTotTrib");
                _vTotTrib = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vTotTrib");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int idInfo
        {
            get { return _idInfo; }
            set
            {
                ReportPropertyChanging("idInfo");
                _idInfo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idInfo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string codigoEAN
        {
            get { return _codigoEAN; }
            set
            {
                ReportPropertyChanging("codigoEAN");
                _codigoEAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEAN");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string codigoFornecedor
        {
            get { return _codigoFornecedor; }
            set
            {
                ReportPropertyChanging("codigoFornecedor");
                // codigoFornecedor (string) and idFornecedores (int) are kept apart. This class
                // does not keep them consistent with each other.
                _codigoFornecedor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoFornecedor");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> idFornecedores
        {
            get { return _idFornecedores; }
            set
            {
                ReportPropertyChanging("idFornecedores");
                _idFornecedores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFornecedores");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> idPlanos
        {
            get { return _idPlanos; }
            set
            {
                // Changing idPlanos does not load or replace the Planos navigation property.
                ReportPropertyChanging("idPlanos");
                _idPlanos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPlanos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> idPlanosPessoa
        {
            get { return _idPlanosPessoa; }
            set
            {
                ReportPropertyChanging("idPlanosPessoa");
                // Independent of PlanosPessoa and of the string iduPessoaPlanos. Setting this
                // leaves both untouched.
                _idPlanosPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPlanosPessoa");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> dataValidade
        {
            get { return _dataValidade; }
            set
            {
                ReportPropertyChanging("dataValidade");
                // Null stays null. No default date is filled in.
                _dataValidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataValidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> pedirValidade
        {
            get { return _pedirValidade; }
            set
            {
                ReportPropertyChanging("pedirValidade");
                _pedirValidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("pedirValidade");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> dataValidadePlano
        {
            get { return _dataValidadePlano; }
            set
            {
                ReportPropertyChanging("dataValidadePlano");
                _dataValidadePlano = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataValidadePlano");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> dataValidadeVerificada
        {
            get { return _dataValidadeVerificada; }
            set
            {
                ReportPropertyChanging("dataValidadeVerificada");
                _dataValidadeVerificada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataValidadeVerificada");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> dataInicioPlano
        {
            get { return _dataInicioPlano; }
            set
            {
                ReportPropertyChanging("dataInicioPlano");
                _dataInicioPlano = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInicioPlano");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string iduPessoaPlanos
        {
            get { return _iduPessoaPlanos; }
            set
            {
                ReportPropertyChanging("iduPessoaPlanos");
                _iduPessoaPlanos = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduPessoaPlanos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal custoTotalLiquido
        {
            get { return _custoTotalLiquido; }
            set
            {
                // Non-nullable and independent of the nullable valorCusto. Neither value is
                // derived from the other here.
                ReportPropertyChanging("custoTotalLiquido");
                _custoTotalLiquido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoTotalLiquido");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> prodComNota
        {
            get { return _prodComNota; }
            set
            {
                ReportPropertyChanging("prodComNota");
                _prodComNota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("prodComNota");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string tamanho
        {
            get { return _tamanho; }
            set
            {
                ReportPropertyChanging("tamanho");
                _tamanho = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tamanho");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> dataInclusao
        {
            get { return _dataInclusao; }
            set
            {
                ReportPropertyChanging("dataInclusao");
                _dataInclusao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInclusao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string motivoExclusao
        {
            get { return _motivoExclusao; }
            set
            {
                ReportPropertyChanging("motivoExclusao");
                _motivoExclusao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivoExclusao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string usuarioExclusao
        {
            get { return _usuarioExclusao; }
            set
            {
                ReportPropertyChanging("usuarioExclusao");
                _usuarioExclusao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuarioExclusao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> dataExclusao
        {
            get { return _dataExclusao; }
            set
            {
                ReportPropertyChanging("dataExclusao");
                _dataExclusao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExclusao");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool marcar
        {
            get { return _marcar; }
            set
            {
                ReportPropertyChanging("marcar");
                // Non-nullable bool that defaults to false. It is a required factory argument and
                // raises notifications on every assignment.
                _marcar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("marcar");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> idTamanhos
        {
            get { return _idTamanhos; }
            set
            {
                ReportPropertyChanging("idTamanhos");
                // idTamanhos and idCores are nullable ids that are separate from the Tamanhos and
                // Cores navigation properties.
                _idTamanhos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTamanhos");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> idCores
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
        public Nullable<bool> naoContabilizarNoAcrescimo
        {
            get { return _naoContabilizarNoAcrescimo; }
            set
            {
                ReportPropertyChanging("naoContabilizarNoAcrescimo");
                _naoContabilizarNoAcrescimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoContabilizarNoAcrescimo");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> precoCad
        {
            get { return _precoCad; }
            set
            {
                ReportPropertyChanging("precoCad");
                _precoCad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("precoCad");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> idDevices
        {
            get { return _idDevices; }
            set
            {
                ReportPropertyChanging("idDevices");
                // Optional id that is separate from the Devices navigation property.
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NFImpressao
        {
            get { return _NFImpressao; }
            set
            {
                ReportPropertyChanging("NFImpressao");
                // Optional string, so null and empty strings are both accepted.
                _NFImpressao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NFImpressao");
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
        public Nullable<decimal> promoQuant
        {
            get { return _promoQuant; }
            set
            {
                ReportPropertyChanging("promoQuant");
                // promoInfo, promoQuant and promoValor are independent nullable values. Setting
                // one does not clear or fill the others.
                _promoQuant = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("promoQuant");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> promoValor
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
        /// XmlIgnore and SoapIgnore keep navigation properties out of XML and SOAP serializer
        /// output. DataMember keeps them in DataContract output, where IsReference on the class
        /// handles cycles.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_CategoriaPagamento", "CategoriaPagamento")]
        public CategoriaPagamento CategoriaPagamento
        {
            // Returns the Value of the EntityReference, which is null when the related entity is
            // neither loaded nor attached. Setting it changes the relationship through that
            // reference.
            get { return CategoriaPagamentoReference.Value; }
            set { CategoriaPagamentoReference.Value = value; }
        }

        /// <summary>
        /// Browsable(false) hides the raw reference from property grids and designers. DataMember
        /// lets the reference itself be serialized and later restored through the setter.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<CategoriaPagamento> CategoriaPagamentoReference
        {
            // The association name and role must match the DadosModel relationship exactly.
            // Otherwise the RelationshipManager throws the first time the property is used.
            get { return Relacoes.GetRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensCupomFiscal_CategoriaPagamento", "CategoriaPagamento"); }
            set
            {
                // A null assignment is ignored and the existing reference is kept.
                // InitializeRelatedReference is meant for deserialization. It throws if the entity
                // is attached to a context or a reference for this relationship already exists.
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<CategoriaPagamento>("DadosModel.FK_ItensCupomFiscal_CategoriaPagamento", "CategoriaPagamento", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_CupomFiscalVenda", "CupomFiscalVenda")]
        public CupomFiscalVenda CupomFiscalVenda
        {
            // The parent coupon of this item. This getter and setter use
            // CupomFiscalVendaReference, so its association string governs both.
            get { return CupomFiscalVendaReference.Value; }
            set { CupomFiscalVendaReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<CupomFiscalVenda> CupomFiscalVendaReference
        {
            // The association name is used in both the getter and the setter, so a change must be
            // made in both places.
            get { return Relacoes.GetRelatedReference<CupomFiscalVenda>("DadosModel.FK_ItensCupomFiscal_CupomFiscalVenda", "CupomFiscalVenda"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<CupomFiscalVenda>("DadosModel.FK_ItensCupomFiscal_CupomFiscalVenda", "CupomFiscalVenda", value);
                }
            }
        }

        /// <summary>
        /// A collection navigation. The getter returns a live EntityCollection owned by the
        /// RelationshipManager, so adding or removing elements changes relationships.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItemsCupomFiscalSeriais_ItensCupomFiscal", "ItensCupomFiscalSeriais")]
        public EntityCollection<ItensCupomFiscalSeriais> ItensCupomFiscalSeriais
        {
            // The association string is FK_ItemsCupomFiscalSeriais_ItensCupomFiscal, spelled with
            // Items. It must stay identical in the getter, the setter, the attribute above and the
            // model.
            get { return Relacoes.GetRelatedCollection<ItensCupomFiscalSeriais>("DadosModel.FK_ItemsCupomFiscalSeriais_ItensCupomFiscal", "ItensCupomFiscalSeriais"); }
            set
            {
                // A null collection is ignored. A non-null one is installed with
                // InitializeRelatedCollection, which has the same deserialization-only
                // restrictions as InitializeRelatedReference.
                if (value != null)
                {
                    Relacoes.InitializeRelatedCollection<ItensCupomFiscalSeriais>("DadosModel.FK_ItemsCupomFiscalSeriais_ItensCupomFiscal", "ItensCupomFiscalSeriais", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_Planos", "Planos")]
        public Planos Planos
        {
            // Reads and writes go through PlanosReference. The idPlanos scalar is not updated by
            // this setter.
            get { return PlanosReference.Value; }
            set { PlanosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Planos> PlanosReference
        {
            get { return Relacoes.GetRelatedReference<Planos>("DadosModel.FK_ItensCupomFiscal_Planos", "Planos"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<Planos>("DadosModel.FK_ItensCupomFiscal_Planos", "Planos", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_PlanosPessoa", "PlanosPessoa")]
        public PlanosPessoa PlanosPessoa
        {
            // Same pattern as Planos, through the FK_ItensCupomFiscal_PlanosPessoa association.
            get { return PlanosPessoaReference.Value; }
            set { PlanosPessoaReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<PlanosPessoa> PlanosPessoaReference
        {
            get { return Relacoes.GetRelatedReference<PlanosPessoa>("DadosModel.FK_ItensCupomFiscal_PlanosPessoa", "PlanosPessoa"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<PlanosPessoa>("DadosModel.FK_ItensCupomFiscal_PlanosPessoa", "PlanosPessoa", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_Produtos", "Produtos")]
        public Produtos Produtos
        {
            // The related product. The metadata class marks it Include, so RIA Services sends it
            // with the item when it has been loaded.
            get { return ProdutosReference.Value; }
            set { ProdutosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Produtos> ProdutosReference
        {
            get { return Relacoes.GetRelatedReference<Produtos>("DadosModel.FK_ItensCupomFiscal_Produtos", "Produtos"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensCupomFiscal_Produtos", "Produtos", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            // Included in RIA payloads by the metadata class, like Produtos.
            get { return SituacoesItensReference.Value; }
            set { SituacoesItensReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<SituacoesItens> SituacoesItensReference
        {
            get { return Relacoes.GetRelatedReference<SituacoesItens>("DadosModel.FK_ItensCupomFiscal_SituacoesItens", "SituacoesItens"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_ItensCupomFiscal_SituacoesItens", "SituacoesItens", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_TipoProduto", "TipoProduto")]
        public TipoProduto TipoProduto
        {
            // Not marked Include in the metadata class, so RIA Services does not send this related
            // entity with the item.
            get { return TipoProdutoReference.Value; }
            set { TipoProdutoReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<TipoProduto> TipoProdutoReference
        {
            get { return Relacoes.GetRelatedReference<TipoProduto>("DadosModel.FK_ItensCupomFiscal_TipoProduto", "TipoProduto"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<TipoProduto>("DadosModel.FK_ItensCupomFiscal_TipoProduto", "TipoProduto", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_UnidadeMedida", "UnidadeMedida")]
        public UnidadeMedida UnidadeMedida
        {
            // Included in RIA payloads by the metadata class.
            get { return UnidadeMedidaReference.Value; }
            set { UnidadeMedidaReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<UnidadeMedida> UnidadeMedidaReference
        {
            get { return Relacoes.GetRelatedReference<UnidadeMedida>("DadosModel.FK_ItensCupomFiscal_UnidadeMedida", "UnidadeMedida"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<UnidadeMedida>("DadosModel.FK_ItensCupomFiscal_UnidadeMedida", "UnidadeMedida", value);
                }
            }
        }

        /// <summary>
        /// A second collection of related serial entities, separate from ItensCupomFiscalSeriais.
        /// It is not marked Include, so it is not sent through RIA Services.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosSeriais_ItensCupomFiscal", "ProdutosSeriais")]
        public EntityCollection<ProdutosSeriais> ProdutosSeriais
        {
            get { return Relacoes.GetRelatedCollection<ProdutosSeriais>("DadosModel.FK_ProdutosSeriais_ItensCupomFiscal", "ProdutosSeriais"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedCollection<ProdutosSeriais>("DadosModel.FK_ProdutosSeriais_ItensCupomFiscal", "ProdutosSeriais", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_Cores", "Cores")]
        public Cores Cores
        {
            // Not marked Include. The idCores scalar is separate and is not changed by this
            // setter.
            get { return CoresReference.Value; }
            set { CoresReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Cores> CoresReference
        {
            get { return Relacoes.GetRelatedReference<Cores>("DadosModel.FK_ItensCupomFiscal_Cores", "Cores"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<Cores>("DadosModel.FK_ItensCupomFiscal_Cores", "Cores", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_Tamanhos", "Tamanhos")]
        public Tamanhos Tamanhos
        {
            // Same pattern as Cores, through the FK_ItensCupomFiscal_Tamanhos association.
            get { return TamanhosReference.Value; }
            set { TamanhosReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Tamanhos> TamanhosReference
        {
            get { return Relacoes.GetRelatedReference<Tamanhos>("DadosModel.FK_ItensCupomFiscal_Tamanhos", "Tamanhos"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<Tamanhos>("DadosModel.FK_ItensCupomFiscal_Tamanhos", "Tamanhos", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensCupomFiscal_Devices", "Devices")]
        public Devices Devices
        {
            // Not marked Include. Setting it does not change idDevices.
            get { return DevicesReference.Value; }
            set { DevicesReference.Value = value; }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Devices> DevicesReference
        {
            get { return Relacoes.GetRelatedReference<Devices>("DadosModel.FK_ItensCupomFiscal_Devices", "Devices"); }
            set
            {
                if (value != null)
                {
                    Relacoes.InitializeRelatedReference<Devices>("DadosModel.FK_ItensCupomFiscal_Devices", "Devices", value);
                }
            }
        }

        /// <summary>
        /// Read only through the MetadataType attribute on the entity. Attributes placed here apply
        /// to the entity properties with the same names, while the property types and bodies here
        /// are never used. Entity properties missing from this class, such as comissao or
        /// dataValidade, get no annotations.
        /// </summary>
        internal sealed class ItensCupomFiscalMetadata
        {
		/// <summary>
		/// The private constructor keeps the class from being instantiated. It is only reflected
		/// over.
		/// </summary>
		private ItensCupomFiscalMetadata()
            {
            }
		
	/// <summary>
	/// Entries without attributes, like this one, add no metadata. Only the entries with Required
	/// or Include change behaviour.
	/// </summary>
	public decimal acrescimo { get; set; }
	public Nullable<decimal> cancelamentoAcrescimo { get; set; }
	public int casasDecimaisQuantidade { get; set; }
	public int casasDecimaisValorUnitario { get; set; }
	/// <summary>
	/// Required also fails on empty or whitespace strings. For example, "" passes the entity
	/// setter, which only rejects null, but fails this validation with the message shown.
	/// </summary>
	[Required(ErrorMessage="Código do Produto é Obrigatório")]
	public string codigoProduto { get; set; }
	[Required(ErrorMessage="Código da Unidade é Obrigatório")]
	public string codigoUnidade { get; set; }
	/// <summary>
	/// RIA Services Include sends the related CupomFiscalVenda to the client together with the item
	/// when the domain query has loaded it. Navigations not listed with Include are not sent.
	/// </summary>
	[Include]
	public CupomFiscalVenda CupomFiscalVenda { get; set; }
	public decimal desconto { get; set; }
	/// <summary>
	/// The same Required rules as codigoProduto apply: null or blank input fails validation with
	/// this message.
	/// </summary>
	[Required(ErrorMessage="Descrição é Obrigatório")]
	public string descricao { get; set; }
	public string IAT { get; set; }
	public int idCupomFiscalVenda { get; set; }
	public int idItensCupomFiscal { get; set; }
	public int idProdutos { get; set; }
	public int idSituacoesItens { get; set; }
	public string IPPT { get; set; }
	public int numeroItem { get; set; }
	/// <summary>
	/// Sends the related Produtos with each item when the query has loaded it.
	/// </summary>
	[Include]
	public Produtos Produtos { get; set; }
	public decimal quantidade { get; set; }
	public Nullable<decimal> quantidadeCancelada { get; set; }
	/// <summary>
	/// Includes the related SituacoesItens entity in RIA responses.
	/// </summary>
	[Include]
	public SituacoesItens SituacoesItens { get; set; }
	public string totalizadorParcial { get; set; }
	/// <summary>
	/// Includes the related UnidadeMedida entity, which pairs with the Required check on
	/// codigoUnidade.
	/// </summary>
	[Include]
	public UnidadeMedida UnidadeMedida { get; set; }
	public Nullable<decimal> valorCancelado { get; set; }
	public decimal valorTotalLiquido { get; set; }
	public decimal valorUnitario { get; set; }
	/// <summary>
	/// The collection of ItensCupomFiscalSeriais is also included, so loaded serial entries travel
	/// with their item to the client.
	/// </summary>
	[Include]
	public System.Data.Objects.DataClasses.EntityCollection<DraleRio.Models.ItensCupomFiscalSeriais> ItensCupomFiscalSeriais { get; set; }
        }
    }
}
