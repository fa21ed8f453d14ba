/*
 * Holds one row of item data on the client as a WCF RIA Services entity keyed by
 * idItensCupomFiscal. Most scalar properties sit in private fields behind setters that ignore
 * unchanged values, notify the base Entity before and after the change, and validate the new value
 * against its attributes before storing it. Navigation properties reach parent entities through
 * lazily built EntityRef objects, whose filter methods match on foreign-key values. Their setters
 * keep the key field, the reference and the parent's ItensCupomFiscal collection in step. Two
 * child collections use attach and detach callbacks to set or clear each child's back reference,
 * and GetIdentity returns the key.
 */
namespace DraleRio.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// The 'ItensCupomFiscal' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ItensCupomFiscal : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItensCupomFiscal"/> class.
        /// </summary>
        public ItensCupomFiscal()
        {
        }

        /// <summary>
        /// EntityRef calls this predicate to pick the parent from loaded CategoriaPagamento
        /// entities. The two key names differ by one letter: this row's idCategoriaPagamento is
        /// compared with the parent's idCategoriasPagamento, the same pair named in the Association
        /// attribute. The key is a plain int, so a row whose key was never assigned holds 0 and
        /// would match only a parent keyed 0.
        /// </summary>
        private bool FilterCategoriaPagamento(CategoriaPagamento entity)
        {
            return entity.idCategoriasPagamento == this.idCategoriaPagamento;
        }

        /// <summary>
        /// This row's idCores is int?, so the comparison is lifted. While idCores is null, no Cores
        /// entity with a non-null key can match, and the Cores property reads as no parent.
        /// </summary>
        private bool FilterCores(Cores entity)
        {
            return (entity.idCores == this.idCores);
        }

        /// <summary>
        /// The owning CupomFiscalVenda is found by equal idCupomFiscalVenda. Both sides are
        /// compared as plain values, so a fresh row still holding 0 is not linked to any real
        /// parent until the key is set.
        /// </summary>
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity)
        {
            return entity.idCupomFiscalVenda == this.idCupomFiscalVenda;
        }

        /// <summary>
        /// Same lifted int? comparison as FilterCores: with idDevices null, any Devices entity with
        /// a non-null key is rejected.
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            return (entity.idDevices == this.idDevices);
        }

        /// <summary>
        /// EntityCollection invokes this when a child is added through ItensCupomFiscalSeriais,
        /// pointing the child's back reference at this row so both sides of the one-to-many link
        /// agree.
        /// </summary>
        private void AttachItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity)
        {
            entity.ItensCupomFiscal = this;
        }

        /// <summary>
        /// Invoked on removal from ItensCupomFiscalSeriais. Clearing the back reference means a
        /// removed child no longer reports this row as its owner.
        /// </summary>
        private void DetachItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity)
        {
            entity.ItensCupomFiscal = null;
        }

        /// <summary>
        /// Decides which ItensCupomFiscalSeriais belong in the collection: children whose
        /// idItensCupomFiscal equals this row's key. Before the server assigns the identity key,
        /// this row's key is 0, so only children carrying 0 would be listed.
        /// </summary>
        private bool FilterItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity)
        {
            return entity.idItensCupomFiscal == this.idItensCupomFiscal;
        }

        /// <summary>
        /// idPlanos is int?, so a null key matches no Planos entity whose key has a value.
        /// </summary>
        private bool FilterPlanos(Planos entity)
        {
            return (entity.idPlanos == this.idPlanos);
        }

        /// <summary>
        /// Same nullable match as FilterPlanos, applied to idPlanosPessoa.
        /// </summary>
        private bool FilterPlanosPessoa(PlanosPessoa entity)
        {
            return (entity.idPlanosPessoa == this.idPlanosPessoa);
        }

        /// <summary>
        /// Parent Produtos is chosen by equal idProdutos, a non-nullable int on this side.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            return entity.idProdutos == this.idProdutos;
        }

        /// <summary>
        /// Attach callback for the ProdutosSeriais collection. It mirrors
        /// AttachItensCupomFiscalSeriais: adding a serial through the collection sets its
        /// ItensCupomFiscal to this row.
        /// </summary>
        private void AttachProdutosSeriais(ProdutosSeriais entity)
        {
            entity.ItensCupomFiscal = this;
        }

        /// <summary>
        /// Detach callback for ProdutosSeriais. It clears the serial's ItensCupomFiscal when the
        /// serial is removed from the collection.
        /// </summary>
        private void DetachProdutosSeriais(ProdutosSeriais entity)
        {
            entity.ItensCupomFiscal = null;
        }

        /// <summary>
        /// ProdutosSeriais and ItensCupomFiscalSeriais both key on this row's idItensCupomFiscal. A
        /// key change therefore changes which children both filters accept.
        /// </summary>
        private bool FilterProdutosSeriais(ProdutosSeriais entity)
        {
            return (entity.idItensCupomFiscal == this.idItensCupomFiscal);
        }

        /// <summary>
        /// Matches SituacoesItens on the non-nullable idSituacoesItens.
        /// </summary>
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            return entity.idSituacoesItens == this.idSituacoesItens;
        }

        /// <summary>
        /// Nullable match on idTamanhos: a null key links to no Tamanhos entity that has a key.
        /// </summary>
        private bool FilterTamanhos(Tamanhos entity)
        {
            return (entity.idTamanhos == this.idTamanhos);
        }

        /// <summary>
        /// The unit is matched on a string code, and C# string == compares ordinally and
        /// case-sensitively. A row with "UN" does not match a unit coded "un". A null codigoUnidade
        /// matches only a unit whose code is also null.
        /// </summary>
        private bool FilterUnidadeMedida(UnidadeMedida entity)
        {
            return entity.codigoUnidade == this.codigoUnidade;
        }

        #region Properties
        
        /// <summary>
        /// Gets or sets the 'abateEstoque' value.
        /// </summary>
        [DataMember]
        public bool? abateEstoque
        {
            get
            {
                return this._abateEstoque;
            }
            set
            {
                // The inequality guard makes assigning the current value a no-op, so no
                // notifications or validation run. For bool? the lifted comparison treats null and
                // false as different, so moving from null to false still counts as a change.
                if ((this._abateEstoque != value))
                {
                    // The changing notice goes out while the field still holds the old value, so
                    // the base Entity's change tracking sees the state before the edit. The
                    // changed notice after the assignment lets listeners read the new value.
                    this.RaiseDataMemberChanging("abateEstoque");
                    // Validation uses the attributes on this property. abateEstoque carries none
                    // besides DataMember, so only checks made by the base Entity itself apply
                    // here.
                    this.ValidateProperty("abateEstoque", value);
                    this._abateEstoque = value;
                    this.RaiseDataMemberChanged("abateEstoque");
                }
            }
        }
        /// <summary>
        /// Defaults to null, which the setter's lifted comparison treats as a value distinct from
        /// both true and false.
        /// </summary>
        private bool? _abateEstoque;

        /// <summary>
        /// Gets or sets the 'acaoBalanco' value.
        /// </summary>
        [DataMember]
        public int acaoBalanco
        {
            get
            {
                return this._acaoBalanco;
            }
            set
            {
                // acaoBalanco is a plain int, so a new instance reads 0 rather than an unset
                // state. There is no Range attribute, so any int, negative values included, passes
                // ValidateProperty here.
                if ((this._acaoBalanco != value))
                {
                    this.RaiseDataMemberChanging("acaoBalanco");
                    this.ValidateProperty("acaoBalanco", value);
                    this._acaoBalanco = value;
                    this.RaiseDataMemberChanged("acaoBalanco");
                }
            }
        }
        private int _acaoBalanco;

        /// <summary>
        /// Gets or sets the 'acrescimo' value.
        /// </summary>
        [DataMember()]
        public decimal acrescimo
        {
            get
            {
                return this._acrescimo;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 5.0m and 5.00m is assigned,
                // the guard sees them as equal: nothing fires and the stored value keeps its old
                // scale of one digit.
                if ((this._acrescimo != value))
                {
                    this.RaiseDataMemberChanging("acrescimo");
                    this.ValidateProperty("acrescimo", value);
                    this._acrescimo = value;
                    this.RaiseDataMemberChanged("acrescimo");
                }
            }
        }
        private decimal _acrescimo;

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
                // For decimal? a change from null to 0m counts as a real change and raises both
                // notifications, although a reader might treat both as empty.
                if ((this._aliquota != value))
                {
                    this.RaiseDataMemberChanging("aliquota");
                    this.ValidateProperty("aliquota", value);
                    this._aliquota = value;
                    this.RaiseDataMemberChanged("aliquota");
                }
            }
        }
        private decimal? _aliquota;

        /// <summary>
        /// Gets or sets the 'aliquotaSTR' value.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string aliquotaSTR
        {
            get
            {
                return this._aliquotaSTR;
            }
            set
            {
                // The string inequality compares contents, so assigning a different string
                // instance with the same characters does nothing. StringLength(10) is checked in
                // ValidateProperty: an 11-character value such as "12345678901" fails, while null
                // passes because StringLength accepts null.
                if ((this._aliquotaSTR != value))
                {
                    this.RaiseDataMemberChanging("aliquotaSTR");
                    this.ValidateProperty("aliquotaSTR", value);
                    this._aliquotaSTR = value;
                    this.RaiseDataMemberChanged("aliquotaSTR");
                }
            }
        }
        private string _aliquotaSTR;

        /// <summary>
        /// Gets or sets the 'cancelamentoAcrescimo' value.
        /// </summary>
        [DataMember()]
        public decimal? cancelamentoAcrescimo
        {
            get
            {
                return this._cancelamentoAcrescimo;
            }
            set
            {
                // Same nullable decimal pattern as aliquota. Nothing in this class relates this
                // amount to acrescimo; each is stored as given.
                if ((this._cancelamentoAcrescimo != value))
                {
                    this.RaiseDataMemberChanging("cancelamentoAcrescimo");
                    this.ValidateProperty("cancelamentoAcrescimo", value);
                    this._cancelamentoAcrescimo = value;
                    this.RaiseDataMemberChanged("cancelamentoAcrescimo");
                }
            }
        }
        private decimal? _cancelamentoAcrescimo;

        /// <summary>
        /// Gets or sets the 'casasDecimaisQuantidade' value.
        /// </summary>
        [DataMember]
        public int casasDecimaisQuantidade
        {
            get
            {
                return this._casasDecimaisQuantidade;
            }
            set
            {
                // Neither decimal-place count has a Range attribute, so validation accepts any
                // int. Nothing here applies the count to quantidade or valorUnitario; the values
                // are only stored.
                if ((this._casasDecimaisQuantidade != value))
                {
                    this.RaiseDataMemberChanging("casasDecimaisQuantidade");
                    this.ValidateProperty("casasDecimaisQuantidade", value);
                    this._casasDecimaisQuantidade = value;
                    this.RaiseDataMemberChanged("casasDecimaisQuantidade");
                }
            }
        }
        private int _casasDecimaisQuantidade;

        /// <summary>
        /// Gets or sets the 'casasDecimaisValorUnitario' value.
        /// </summary>
        [DataMember]
        public int casasDecimaisValorUnitario
        {
            get
            {
                return this._casasDecimaisValorUnitario;
            }
            set
            {
                // Stored independently of casasDecimaisQuantidade, with the same unrestricted int
                // range.
                if ((this._casasDecimaisValorUnitario != value))
                {
                    this.RaiseDataMemberChanging("casasDecimaisValorUnitario");
                    this.ValidateProperty("casasDecimaisValorUnitario", value);
                    this._casasDecimaisValorUnitario = value;
                    this.RaiseDataMemberChanged("casasDecimaisValorUnitario");
                }
            }
        }
        private int _casasDecimaisValorUnitario;

        /// <summary>
        /// Gets a reference to the associated 'CategoriaPagamento' instance.
        /// </summary>
        [Association("CategoriaPagamento_ItensCupomFiscal", "idCategoriaPagamento", "idCategoriasPagamento", IsForeignKey=true)]
        [XmlIgnore]
        public CategoriaPagamento CategoriaPagamento
        {
            get
            {
                // The EntityRef is created on first read and then reused. It ties this entity, the
                // property name and FilterCategoriaPagamento together, and its Entity resolves the
                // parent by running that filter.
                if ((this._categoriaPagamento == null))
                {
                    this._categoriaPagamento = new EntityRef<CategoriaPagamento>(this, "CategoriaPagamento", this.FilterCategoriaPagamento);
                }
                return this._categoriaPagamento.Entity;
            }
            set
            {
                // Reading through the property rather than the field both fetches the current
                // parent and guarantees _categoriaPagamento exists. The later assignments to
                // _categoriaPagamento.Entity rely on that, even when no parent was ever set.
                CategoriaPagamento previousValue = this.CategoriaPagamento;
                // Assigning the parent that is already linked exits without validating or raising
                // anything.
                if ((previousValue != value))
                {
                    // Validation runs before any link or key is touched.
                    this.ValidateProperty("CategoriaPagamento", value);
                    // The old link is broken on both sides first: the reference is cleared, then
                    // this row leaves the old parent's ItensCupomFiscal collection.
                    if ((previousValue != null))
                    {
                        this._categoriaPagamento.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    // The key is copied from the new parent before the reference is set, so
                    // FilterCategoriaPagamento agrees with the new parent. Clearing the parent
                    // resets the int key to 0, since an int cannot hold null. For example, a
                    // parent with idCategoriasPagamento 7 leaves idCategoriaPagamento at 7, and
                    // null leaves it at 0.
                    if ((value != null))
                    {
                        this.idCategoriaPagamento = value.idCategoriasPagamento;
                    }
                    else
                    {
                        this.idCategoriaPagamento = default(int);
                    }
                    this._categoriaPagamento.Entity = value;
                    if ((value != null))
                    {
                        // Adding this row to the new parent's collection completes the two-sided
                        // link. Removal from the old parent happens before this add, so the row is
                        // never in both collections at once.
                        value.ItensCupomFiscal.Add(this);
                    }
                    // Only a plain property-changed event is raised for the navigation property.
                    // The data-member notifications were already raised by the
                    // idCategoriaPagamento setter when the key changed.
                    this.RaisePropertyChanged("CategoriaPagamento");
                }
            }
        }
        /// <summary>
        /// Null until the CategoriaPagamento getter first runs, including the read the setter
        /// performs.
        /// </summary>
        private EntityRef<CategoriaPagamento> _categoriaPagamento;

        /// <summary>
        /// Gets or sets the 'codigoEAN' value.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string codigoEAN
        {
            get
            {
                return this._codigoEAN;
            }
            set
            {
                if ((this._codigoEAN != value))
                {
                    this.RaiseDataMemberChanging("codigoEAN");
                    // StringLength(20): a 21-character code fails validation. Null and empty
                    // strings pass, since this property has no Required attribute.
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                }
            }
        }
        private string _codigoEAN;

        /// <summary>
        /// Gets or sets the 'codigoFornecedor' value.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string codigoFornecedor
        {
            get
            {
                return this._codigoFornecedor;
            }
            set
            {
                if ((this._codigoFornecedor != value))
                {
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    // Limited to 60 characters. No format or uniqueness check applies here.
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                }
            }
        }
        private string _codigoFornecedor;

        /// <summary>
        /// Gets or sets the 'codigoProduto' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage = "Código do Produto é Obrigatório")]
        [StringLength(60)]
        public string codigoProduto
        {
            get
            {
                return this._codigoProduto;
            }
            set
            {
                if ((this._codigoProduto != value))
                {
                    this.RaiseDataMemberChanging("codigoProduto");
                    // Required with its default AllowEmptyStrings of false rejects null, "" and
                    // whitespace-only text such as "   ", each with the attribute's error message.
                    // StringLength(60) also rejects anything longer than 60 characters.
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                }
            }
        }
        private string _codigoProduto;

        /// <summary>
        /// Gets or sets the 'codigoUnidade' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage = "Código da Unidade é Obrigatório")]
        [RoundtripOriginal]
        [StringLength(6)]
        public string codigoUnidade
        {
            get
            {
                return this._codigoUnidade;
            }
            set
            {
                if ((this._codigoUnidade != value))
                {
                    this.RaiseDataMemberChanging("codigoUnidade");
                    // This is the string key behind UnidadeMedida. It is Required, limited to 6
                    // characters, and RoundtripOriginal keeps its original value for the server on
                    // update. Assigning it here changes only the key; the setter does not touch
                    // _unidadeMedida.
                    this.ValidateProperty("codigoUnidade", value);
                    this._codigoUnidade = value;
                    this.RaiseDataMemberChanged("codigoUnidade");
                }
            }
        }
        private string _codigoUnidade;

        /// <summary>
        /// Gets or sets the 'comissao' value.
        /// </summary>
        [DataMember()]
        public decimal comissao
        {
            get
            {
                return this._comissao;
            }
            set
            {
                if ((this._comissao != value))
                {
                    this.RaiseDataMemberChanging("comissao");
                    // Plain decimal with no range check; negative values are accepted by
                    // validation.
                    this.ValidateProperty("comissao", value);
                    this._comissao = value;
                    this.RaiseDataMemberChanged("comissao");
                }
            }
        }
        private decimal _comissao;

        /// <summary>
        /// Gets or sets the 'composicao' value.
        /// </summary>
        [DataMember()]
        public string composicao
        {
            get
            {
                return this._composicao;
            }
            set
            {
                if ((this._composicao != value))
                {
                    this.RaiseDataMemberChanging("composicao");
                    // There is no StringLength on composicao, so text of any length passes
                    // validation.
                    this.ValidateProperty("composicao", value);
                    this._composicao = value;
                    this.RaiseDataMemberChanged("composicao");
                }
            }
        }
        private string _composicao;

        /// <summary>
        /// Gets a reference to the associated 'Cores' instance.
        /// </summary>
        [Association("Cores_ItensCupomFiscal", "idCores", "idCores", IsForeignKey=true)]
        [XmlIgnore]
        public Cores Cores
        {
            get
            {
                if ((this._cores == null))
                {
                    this._cores = new EntityRef<Cores>(this, "Cores", this.FilterCores);
                }
                return this._cores.Entity;
            }
            set
            {
                Cores previousValue = this.Cores;
                if ((previousValue != value))
                {
                    // Cores has no Required attribute, so assigning null is validated like any
                    // other value and simply unlinks the color.
                    this.ValidateProperty("Cores", value);
                    if ((previousValue != null))
                    {
                        this._cores.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idCores = value.idCores;
                    }
                    else
                    {
                        // idCores is nullable, so clearing the color leaves the key null rather
                        // than 0, and FilterCores then matches no keyed Cores entity.
                        this.idCores = default(Nullable<int>);
                    }
                    this._cores.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("Cores");
                }
            }
        }
        private EntityRef<Cores> _cores;

        /// <summary>
        /// Gets a reference to the associated 'CupomFiscalVenda' instance.
        /// </summary>
        [Association("CupomFiscalVenda_ItensCupomFiscal", "idCupomFiscalVenda", "idCupomFiscalVenda", IsForeignKey=true)]
        [XmlIgnore]
        public CupomFiscalVenda CupomFiscalVenda
        {
            get
            {
                if ((this._cupomFiscalVenda == null))
                {
                    this._cupomFiscalVenda = new EntityRef<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda);
                }
                return this._cupomFiscalVenda.Entity;
            }
            set
            {
                CupomFiscalVenda previousValue = this.CupomFiscalVenda;
                if ((previousValue != value))
                {
                    this.ValidateProperty("CupomFiscalVenda", value);
                    if ((previousValue != null))
                    {
                        this._cupomFiscalVenda.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idCupomFiscalVenda = value.idCupomFiscalVenda;
                    }
                    else
                    {
                        // The owning CupomFiscalVenda key is a plain int, so detaching the row
                        // sets it to 0.
                        this.idCupomFiscalVenda = default(int);
                    }
                    this._cupomFiscalVenda.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("CupomFiscalVenda");
                }
            }
        }
        private EntityRef<CupomFiscalVenda> _cupomFiscalVenda;

        /// <summary>
        /// Gets or sets the 'custoTotalLiquido' value.
        /// </summary>
        [DataMember()]
        public decimal custoTotalLiquido
        {
            get
            {
                return this._custoTotalLiquido;
            }
            set
            {
                if ((this._custoTotalLiquido != value))
                {
                    this.RaiseDataMemberChanging("custoTotalLiquido");
                    // Stored as given: nothing in this class derives custoTotalLiquido from
                    // valorCusto or quantidade.
                    this.ValidateProperty("custoTotalLiquido", value);
                    this._custoTotalLiquido = value;
                    this.RaiseDataMemberChanged("custoTotalLiquido");
                }
            }
        }
        private decimal _custoTotalLiquido;

        /// <summary>
        /// Gets or sets the 'dataExclusao' value.
        /// </summary>
        [DataMember()]
        public DateTime? dataExclusao
        {
            get
            {
                return this._dataExclusao;
            }
            set
            {
                if ((this._dataExclusao != value))
                {
                    this.RaiseDataMemberChanging("dataExclusao");
                    // DateTime equality compares ticks and ignores Kind. Replacing a value with
                    // one of equal ticks but a different Kind (Utc versus Local) is therefore seen
                    // as no change and raises nothing.
                    this.ValidateProperty("dataExclusao", value);
                    this._dataExclusao = value;
                    this.RaiseDataMemberChanged("dataExclusao");
                }
            }
        }
        private DateTime? _dataExclusao;

        /// <summary>
        /// Gets or sets the 'dataInclusao' value.
        /// </summary>
        [DataMember()]
        public DateTime? dataInclusao
        {
            get
            {
                return this._dataInclusao;
            }
            set
            {
                if ((this._dataInclusao != value))
                {
                    this.RaiseDataMemberChanging("dataInclusao");
                    // Plain nullable timestamp with no range validation; any DateTime or null is
                    // accepted.
                    this.ValidateProperty("dataInclusao", value);
                    this._dataInclusao = value;
                    this.RaiseDataMemberChanged("dataInclusao");
                }
            }
        }
        private DateTime? _dataInclusao;

        /// <summary>
        /// Gets or sets the 'dataInicioPlano' value.
        /// </summary>
        [DataMember()]
        public DateTime? dataInicioPlano
        {
            get
            {
                return this._dataInicioPlano;
            }
            set
            {
                if ((this._dataInicioPlano != value))
                {
                    this.RaiseDataMemberChanging("dataInicioPlano");
                    // Each date setter validates only its own value. Nothing here requires
                    // dataInicioPlano to come before dataValidadePlano or dataValidade.
                    this.ValidateProperty("dataInicioPlano", value);
                    this._dataInicioPlano = value;
                    this.RaiseDataMemberChanged("dataInicioPlano");
                }
            }
        }
        private DateTime? _dataInicioPlano;

        /// <summary>
        /// Gets or sets the 'dataValidade' value.
        /// </summary>
        [DataMember()]
        public DateTime? dataValidade
        {
            get
            {
                return this._dataValidade;
            }
            set
            {
                if ((this._dataValidade != value))
                {
                    this.RaiseDataMemberChanging("dataValidade");
                    // Null and DateTime values are accepted without a minimum or maximum.
                    this.ValidateProperty("dataValidade", value);
                    this._dataValidade = value;
                    this.RaiseDataMemberChanged("dataValidade");
                }
            }
        }
        private DateTime? _dataValidade;

        /// <summary>
        /// Gets or sets the 'dataValidadePlano' value.
        /// </summary>
        [DataMember()]
        public DateTime? dataValidadePlano
        {
            get
            {
                return this._dataValidadePlano;
            }
            set
            {
                if ((this._dataValidadePlano != value))
                {
                    this.RaiseDataMemberChanging("dataValidadePlano");
                    // Stored independently of dataInicioPlano; an earlier date than the start is
                    // still accepted.
                    this.ValidateProperty("dataValidadePlano", value);
                    this._dataValidadePlano = value;
                    this.RaiseDataMemberChanged("dataValidadePlano");
                }
            }
        }
        private DateTime? _dataValidadePlano;

        /// <summary>
        /// Gets or sets the 'dataValidadeVerificada' value.
        /// </summary>
        [DataMember()]
        public bool? dataValidadeVerificada
        {
            get
            {
                return this._dataValidadeVerificada;
            }
            set
            {
                if ((this._dataValidadeVerificada != value))
                {
                    this.RaiseDataMemberChanging("dataValidadeVerificada");
                    // Nullable flag, so three states are stored: null, false and true.
                    this.ValidateProperty("dataValidadeVerificada", value);
                    this._dataValidadeVerificada = value;
                    this.RaiseDataMemberChanged("dataValidadeVerificada");
                }
            }
        }
        private bool? _dataValidadeVerificada;

        /// <summary>
        /// Gets or sets the 'desconto' value.
        /// </summary>
        [DataMember()]
        public decimal desconto
        {
            get
            {
                return this._desconto;
            }
            set
            {
                if ((this._desconto != value))
                {
                    this.RaiseDataMemberChanging("desconto");
                    // No rule in this class compares desconto with descontoMaximoProd; each setter
                    // accepts any decimal.
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                }
            }
        }
        private decimal _desconto;

        /// <summary>
        /// Gets or sets the 'descontoMaximoProd' value.
        /// </summary>
        [DataMember()]
        public decimal descontoMaximoProd
        {
            get
            {
                return this._descontoMaximoProd;
            }
            set
            {
                if ((this._descontoMaximoProd != value))
                {
                    this.RaiseDataMemberChanging("descontoMaximoProd");
                    // Stored as given, with the same unrestricted decimal range as desconto.
                    this.ValidateProperty("descontoMaximoProd", value);
                    this._descontoMaximoProd = value;
                    this.RaiseDataMemberChanged("descontoMaximoProd");
                }
            }
        }
        private decimal _descontoMaximoProd;

        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage = "Descrição é Obrigatório")]
        [StringLength(120)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    // Required rejects null, empty and whitespace-only descriptions.
                    // StringLength(120) rejects a 121-character description.
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        private string _descricao;

        /// <summary>
        /// Gets a reference to the associated 'Devices' instance.
        /// </summary>
        [Association("Devices_ItensCupomFiscal", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore]
        public Devices Devices
        {
            get
            {
                if ((this._devices == null))
                {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                Devices previousValue = this.Devices;
                if ((previousValue != value))
                {
                    // Same two-sided relinking as CategoriaPagamento: it removes this row from the
                    // old device's ItensCupomFiscal, then adds it to the new one.
                    this.ValidateProperty("Devices", value);
                    if ((previousValue != null))
                    {
                        this._devices.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // idDevices is nullable, so unlinking the device clears the key to null.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        private EntityRef<Devices> _devices;

        /// <summary>
        /// Gets or sets the 'IAT' value.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string IAT
        {
            get
            {
                return this._iat;
            }
            set
            {
                if ((this._iat != value))
                {
                    this.RaiseDataMemberChanging("IAT");
                    // StringLength(1): a value such as "AB" fails, while a single character, an
                    // empty string or null passes.
                    this.ValidateProperty("IAT", value);
                    this._iat = value;
                    this.RaiseDataMemberChanged("IAT");
                }
            }
        }
        private string _iat;

        /// <summary>
        /// Gets or sets the 'idCategoriaPagamento' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int idCategoriaPagamento
        {
            get
            {
                return this._idCategoriaPagamento;
            }
            set
            {
                if ((this._idCategoriaPagamento != value))
                {
                    // RoundtripOriginal keeps this key's original value for the server with
                    // updates. Setting the key directly leaves _categoriaPagamento as it is; only
                    // the CategoriaPagamento setter updates both.
                    this.RaiseDataMemberChanging("idCategoriaPagamento");
                    this.ValidateProperty("idCategoriaPagamento", value);
                    this._idCategoriaPagamento = value;
                    this.RaiseDataMemberChanged("idCategoriaPagamento");
                }
            }
        }
        private int _idCategoriaPagamento;

        /// <summary>
        /// Gets or sets the 'idCores' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? idCores
        {
            get
            {
                return this._idCores;
            }
            set
            {
                if ((this._idCores != value))
                {
                    this.RaiseDataMemberChanging("idCores");
                    // Nullable key behind Cores. null is the unlinked state, and FilterCores
                    // matches nothing keyed while it is null.
                    this.ValidateProperty("idCores", value);
                    this._idCores = value;
                    this.RaiseDataMemberChanged("idCores");
                }
            }
        }
        private int? _idCores;

        /// <summary>
        /// Gets or sets the 'idCupomFiscalVenda' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int idCupomFiscalVenda
        {
            get
            {
                return this._idCupomFiscalVenda;
            }
            set
            {
                if ((this._idCupomFiscalVenda != value))
                {
                    this.RaiseDataMemberChanging("idCupomFiscalVenda");
                    // Key to the owning CupomFiscalVenda. It is RoundtripOriginal like the other
                    // keys used by a navigation property here.
                    this.ValidateProperty("idCupomFiscalVenda", value);
                    this._idCupomFiscalVenda = value;
                    this.RaiseDataMemberChanged("idCupomFiscalVenda");
                }
            }
        }
        private int _idCupomFiscalVenda;

        /// <summary>
        /// Gets or sets the 'idDevices' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                if ((this._idDevices != value))
                {
                    this.RaiseDataMemberChanging("idDevices");
                    // Nullable key for Devices, set through this setter by the Devices navigation
                    // setter.
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        private int? _idDevices;

        /// <summary>
        /// Gets or sets the 'idFornecedores' value.
        /// </summary>
        [DataMember()]
        public int? idFornecedores
        {
            get
            {
                return this._idFornecedores;
            }
            set
            {
                if ((this._idFornecedores != value))
                {
                    this.RaiseDataMemberChanging("idFornecedores");
                    // idFornecedores carries no Association or RoundtripOriginal. It is a plain
                    // stored value with no navigation property in this class.
                    this.ValidateProperty("idFornecedores", value);
                    this._idFornecedores = value;
                    this.RaiseDataMemberChanged("idFornecedores");
                }
            }
        }
        private int? _idFornecedores;

        /// <summary>
        /// Gets or sets the 'idInfo' value.
        /// </summary>
        [DataMember()]
        public int idInfo
        {
            get
            {
                return this._idInfo;
            }
            set
            {
                if ((this._idInfo != value))
                {
                    this.RaiseDataMemberChanging("idInfo");
                    // idInfo and info are separate int members with their own notifications;
                    // neither setter touches the other.
                    this.ValidateProperty("idInfo", value);
                    this._idInfo = value;
                    this.RaiseDataMemberChanged("idInfo");
                }
            }
        }
        private int _idInfo;

        /// <summary>
        /// Gets or sets the 'idItensCupomFiscal' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idItensCupomFiscal
        {
            // This key is DatabaseGenerated as Identity and Editable(false,
            // AllowInitialValue=true). A new row holds 0 until a value is supplied, and after that
            // the attribute marks it as not editable.
            get
            {
                return this._idItensCupomFiscal;
            }
            set
            {
                if ((this._idItensCupomFiscal != value))
                {
                    // Unlike the other scalar setters, this one calls neither
                    // RaiseDataMemberChanging nor RaiseDataMemberChanged. It validates, stores the
                    // key, and raises only RaisePropertyChanged.
                    this.ValidateProperty("idItensCupomFiscal", value);
                    this._idItensCupomFiscal = value;
                    this.RaisePropertyChanged("idItensCupomFiscal");
                }
            }
        }
        private int _idItensCupomFiscal;

        /// <summary>
        /// Gets or sets the 'idPlanos' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? idPlanos
        {
            get
            {
                return this._idPlanos;
            }
            set
            {
                if ((this._idPlanos != value))
                {
                    // Nullable key set by the Planos navigation setter; null means no plan is
                    // linked.
                    this.RaiseDataMemberChanging("idPlanos");
                    this.ValidateProperty("idPlanos", value);
                    this._idPlanos = value;
                    this.RaiseDataMemberChanged("idPlanos");
                }
            }
        }
        private int? _idPlanos;

        /// <summary>
        /// Gets or sets the 'idPlanosPessoa' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? idPlanosPessoa
        {
            get
            {
                return this._idPlanosPessoa;
            }
            set
            {
                if ((this._idPlanosPessoa != value))
                {
                    // Nullable key set by the PlanosPessoa navigation setter.
                    this.RaiseDataMemberChanging("idPlanosPessoa");
                    this.ValidateProperty("idPlanosPessoa", value);
                    this._idPlanosPessoa = value;
                    this.RaiseDataMemberChanged("idPlanosPessoa");
                }
            }
        }
        private int? _idPlanosPessoa;

        /// <summary>
        /// Gets or sets the 'idProdutos' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                if ((this._idProdutos != value))
                {
                    // Plain int key behind Produtos; clearing Produtos sets it to 0.
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        private int _idProdutos;

        /// <summary>
        /// Gets or sets the 'idSituacoesItens' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int idSituacoesItens
        {
            get
            {
                return this._idSituacoesItens;
            }
            set
            {
                if ((this._idSituacoesItens != value))
                {
                    // Plain int key behind SituacoesItens, reset to 0 when that parent is cleared.
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                }
            }
        }
        private int _idSituacoesItens;

        /// <summary>
        /// Gets or sets the 'idTamanhos' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? idTamanhos
        {
            get
            {
                return this._idTamanhos;
            }
            set
            {
                if ((this._idTamanhos != value))
                {
                    // Nullable key behind Tamanhos. It is independent of the tamanho string, which
                    // no navigation setter updates.
                    this.RaiseDataMemberChanging("idTamanhos");
                    this.ValidateProperty("idTamanhos", value);
                    this._idTamanhos = value;
                    this.RaiseDataMemberChanged("idTamanhos");
                }
            }
        }
        private int? _idTamanhos;

        /// <summary>
        /// Gets or sets the 'idTipoProduto' value.
        /// </summary>
        [DataMember]
        public int idTipoProduto
        {
            get
            {
                return this._idTipoProduto;
            }
            set
            {
                if ((this._idTipoProduto != value))
                {
                    // Key behind TipoProduto. Unlike the other association keys here, it has no
                    // RoundtripOriginal attribute.
                    this.RaiseDataMemberChanging("idTipoProduto");
                    this.ValidateProperty("idTipoProduto", value);
                    this._idTipoProduto = value;
                    this.RaiseDataMemberChanged("idTipoProduto");
                }
            }
        }
        private int _idTipoProduto;

        /// <summary>
        /// Gets or sets the 'iduPessoaPlanos' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string iduPessoaPlanos
        {
            get
            {
                return this._iduPessoaPlanos;
            }
            set
            {
                if ((this._iduPessoaPlanos != value))
                {
                    this.RaiseDataMemberChanging("iduPessoaPlanos");
                    // iduPessoaPlanos is a string limited to 50 characters and has no link to
                    // idPlanosPessoa in this class.
                    this.ValidateProperty("iduPessoaPlanos", value);
                    this._iduPessoaPlanos = value;
                    this.RaiseDataMemberChanged("iduPessoaPlanos");
                }
            }
        }
        private string _iduPessoaPlanos;

        /// <summary>
        /// Gets or sets the 'impNaoFiscal' value.
        /// </summary>
        [DataMember()]
        public int? impNaoFiscal
        {
            get
            {
                return this._impNaoFiscal;
            }
            set
            {
                if ((this._impNaoFiscal != value))
                {
                    this.RaiseDataMemberChanging("impNaoFiscal");
                    // Nullable int stored as given; null and any int pass validation.
                    this.ValidateProperty("impNaoFiscal", value);
                    this._impNaoFiscal = value;
                    this.RaiseDataMemberChanged("impNaoFiscal");
                }
            }
        }
        private int? _impNaoFiscal;

        /// <summary>
        /// Gets or sets the 'impostoIBPT' value.
        /// </summary>
        [DataMember()]
        public decimal? impostoIBPT
        {
            get
            {
                return this._impostoIBPT;
            }
            set
            {
                if ((this._impostoIBPT != value))
                {
                    this.RaiseDataMemberChanging("impostoIBPT");
                    // Nullable decimal with no range check; nothing here relates it to vTotTrib.
                    this.ValidateProperty("impostoIBPT", value);
                    this._impostoIBPT = value;
                    this.RaiseDataMemberChanged("impostoIBPT");
                }
            }
        }
        private decimal? _impostoIBPT;

        /// <summary>
        /// Gets or sets the 'info' value.
        /// </summary>
        [DataMember()]
        public int info
        {
            get
            {
                return this._info;
            }
            set
            {
                if ((this._info != value))
                {
                    this.RaiseDataMemberChanging("info");
                    this.ValidateProperty("info", value);
                    this._info = value;
                    this.RaiseDataMemberChanged("info");
                }
            }
        }
        private int _info;

        /// <summary>
        /// Gets or sets the 'IPPT' value.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string IPPT
        {
            get
            {
                return this._ippt;
            }
            set
            {
                if ((this._ippt != value))
                {
                    this.RaiseDataMemberChanging("IPPT");
                    // StringLength(1) applies, as for IAT: at most one character, and null
                    // allowed.
                    this.ValidateProperty("IPPT", value);
                    this._ippt = value;
                    this.RaiseDataMemberChanged("IPPT");
                }
            }
        }
        private string _ippt;

        /// <summary>
        /// Gets the associated 'ItensCupomFiscalSeriais' instances.
        /// </summary>
        [Association("ItensCupomFiscal_ItensCupomFiscalSeriais", "idItensCupomFiscal", "idItensCupomFiscal")]
        [XmlIgnore()]
        public EntityCollection<ItensCupomFiscalSeriais> ItensCupomFiscalSeriais
        {
            get
            {
                // Built on first read with the filter plus attach and detach callbacks. There is
                // no setter, so callers change the collection's contents but never replace the
                // collection itself.
                if ((this._itensCupomFiscalSeriais == null))
                {
                    this._itensCupomFiscalSeriais = new EntityCollection<ItensCupomFiscalSeriais>(this, "ItensCupomFiscalSeriais", this.FilterItensCupomFiscalSeriais, this.AttachItensCupomFiscalSeriais, this.DetachItensCupomFiscalSeriais);
                }
                return this._itensCupomFiscalSeriais;
            }
        }
        private EntityCollection<ItensCupomFiscalSeriais> _itensCupomFiscalSeriais;

        /// <summary>
        /// Gets or sets the 'marcar' value.
        /// </summary>
        [DataMember()]
        public bool marcar
        {
            get
            {
                return this._marcar;
            }
            set
            {
                if ((this._marcar != value))
                {
                    this.RaiseDataMemberChanging("marcar");
                    // A non-nullable bool, so a new instance reads false.
                    this.ValidateProperty("marcar", value);
                    this._marcar = value;
                    this.RaiseDataMemberChanged("marcar");
                }
            }
        }
        private bool _marcar;

        /// <summary>
        /// Gets or sets the 'motivoExclusao' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string motivoExclusao
        {
            get
            {
                return this._motivoExclusao;
            }
            set
            {
                if ((this._motivoExclusao != value))
                {
                    this.RaiseDataMemberChanging("motivoExclusao");
                    // StringLength(200) caps the text. It is not Required even when dataExclusao
                    // is set; each field is validated alone.
                    this.ValidateProperty("motivoExclusao", value);
                    this._motivoExclusao = value;
                    this.RaiseDataMemberChanged("motivoExclusao");
                }
            }
        }
        private string _motivoExclusao;

        /// <summary>
        /// Gets or sets the 'naoContabilizarNoAcrescimo' value.
        /// </summary>
        [DataMember()]
        public bool? naoContabilizarNoAcrescimo
        {
            get
            {
                return this._naoContabilizarNoAcrescimo;
            }
            set
            {
                if ((this._naoContabilizarNoAcrescimo != value))
                {
                    this.RaiseDataMemberChanging("naoContabilizarNoAcrescimo");
                    // Nullable bool stored without rules; null is kept distinct from false.
                    this.ValidateProperty("naoContabilizarNoAcrescimo", value);
                    this._naoContabilizarNoAcrescimo = value;
                    this.RaiseDataMemberChanged("naoContabilizarNoAcrescimo");
                }
            }
        }
        private bool? _naoContabilizarNoAcrescimo;

        /// <summary>
        /// Gets or sets the 'naoImprimirCupom' value.
        /// </summary>
        [DataMember()]
        public bool naoImprimirCupom
        {
            get
            {
                return this._naoImprimirCupom;
            }
            set
            {
                if ((this._naoImprimirCupom != value))
                {
                    this.RaiseDataMemberChanging("naoImprimirCupom");
                    // Non-nullable bool that defaults to false.
                    this.ValidateProperty("naoImprimirCupom", value);
                    this._naoImprimirCupom = value;
                    this.RaiseDataMemberChanged("naoImprimirCupom");
                }
            }
        }
        private bool _naoImprimirCupom;

        /// <summary>
        /// Gets or sets the 'NFImpressao' value.
        /// </summary>
        [DataMember()]
        public string NFImpressao
        {
            get
            {
                return this._NFImpressao;
            }
            set
            {
                if ((this._NFImpressao != value))
                {
                    this.RaiseDataMemberChanging("NFImpressao");
                    // No StringLength, so any length is accepted.
                    this.ValidateProperty("NFImpressao", value);
                    this._NFImpressao = value;
                    this.RaiseDataMemberChanged("NFImpressao");
                }
            }
        }
        private string _NFImpressao;

        /// <summary>
        /// Gets or sets the 'numeroItem' value.
        /// </summary>
        [DataMember]
        public int numeroItem
        {
            get
            {
                return this._numeroItem;
            }
            set
            {
                if ((this._numeroItem != value))
                {
                    this.RaiseDataMemberChanging("numeroItem");
                    // numeroItem is stored as given. This class checks neither uniqueness among a
                    // coupon's items nor a positive value.
                    this.ValidateProperty("numeroItem", value);
                    this._numeroItem = value;
                    this.RaiseDataMemberChanged("numeroItem");
                }
            }
        }
        private int _numeroItem;

        /// <summary>
        /// Gets or sets the 'padraoComposicao' value.
        /// </summary>
        [DataMember()]
        public int? padraoComposicao
        {
            get
            {
                return this._padraoComposicao;
            }
            set
            {
                if ((this._padraoComposicao != value))
                {
                    this.RaiseDataMemberChanging("padraoComposicao");
                    // Nullable int with no validation attributes.
                    this.ValidateProperty("padraoComposicao", value);
                    this._padraoComposicao = value;
                    this.RaiseDataMemberChanged("padraoComposicao");
                }
            }
        }
        private int? _padraoComposicao;

        /// <summary>
        /// Gets or sets the 'pedirValidade' value.
        /// </summary>
        [DataMember()]
        public bool? pedirValidade
        {
            get
            {
                return this._pedirValidade;
            }
            set
            {
                if ((this._pedirValidade != value))
                {
                    this.RaiseDataMemberChanging("pedirValidade");
                    // Nullable flag; the three states null, false and true are all stored.
                    this.ValidateProperty("pedirValidade", value);
                    this._pedirValidade = value;
                    this.RaiseDataMemberChanged("pedirValidade");
                }
            }
        }
        private bool? _pedirValidade;

        /// <summary>
        /// Gets or sets the 'permiteAlterarPreco' value.
        /// </summary>
        [DataMember()]
        public bool? permiteAlterarPreco
        {
            get
            {
                return this._permiteAlterarPreco;
            }
            set
            {
                if ((this._permiteAlterarPreco != value))
                {
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    // Nullable flag stored without cross-checks against precoFixo or
                    // valorUnitario.
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                }
            }
        }
        private bool? _permiteAlterarPreco;

        /// <summary>
        /// Gets a reference to the associated 'Planos' instance.
        /// </summary>
        [Association("Planos_ItensCupomFiscal", "idPlanos", "idPlanos", IsForeignKey=true)]
        [XmlIgnore]
        public Planos Planos
        {
            get
            {
                if ((this._planos == null))
                {
                    this._planos = new EntityRef<Planos>(this, "Planos", this.FilterPlanos);
                }
                return this._planos.Entity;
            }
            set
            {
                Planos previousValue = this.Planos;
                if ((previousValue != value))
                {
                    // Same relinking steps as CategoriaPagamento, applied to Planos and its
                    // ItensCupomFiscal collection.
                    this.ValidateProperty("Planos", value);
                    if ((previousValue != null))
                    {
                        this._planos.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPlanos = value.idPlanos;
                    }
                    else
                    {
                        // idPlanos is nullable, so clearing the plan sets the key to null.
                        this.idPlanos = default(Nullable<int>);
                    }
                    this._planos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("Planos");
                }
            }
        }
        private EntityRef<Planos> _planos;

        /// <summary>
        /// Gets a reference to the associated 'PlanosPessoa' instance.
        /// </summary>
        [Association("PlanosPessoa_ItensCupomFiscal", "idPlanosPessoa", "idPlanosPessoa", IsForeignKey=true)]
        [XmlIgnore]
        public PlanosPessoa PlanosPessoa
        {
            get
            {
                if ((this._planosPessoa == null))
                {
                    this._planosPessoa = new EntityRef<PlanosPessoa>(this, "PlanosPessoa", this.FilterPlanosPessoa);
                }
                return this._planosPessoa.Entity;
            }
            set
            {
                PlanosPessoa previousValue = this.PlanosPessoa;
                if ((previousValue != value))
                {
                    this.ValidateProperty("PlanosPessoa", value);
                    if ((previousValue != null))
                    {
                        this._planosPessoa.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPlanosPessoa = value.idPlanosPessoa;
                    }
                    else
                    {
                        // Clearing PlanosPessoa sets idPlanosPessoa to null; the iduPessoaPlanos
                        // string is left as it was.
                        this.idPlanosPessoa = default(Nullable<int>);
                    }
                    this._planosPessoa.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("PlanosPessoa");
                }
            }
        }
        private EntityRef<PlanosPessoa> _planosPessoa;

        /// <summary>
        /// Gets or sets the 'precoCad' value.
        /// </summary>
        [DataMember()]
        public decimal? precoCad
        {
            get
            {
                return this._precoCad;
            }
            set
            {
                if ((this._precoCad != value))
                {
                    this.RaiseDataMemberChanging("precoCad");
                    // Nullable decimal stored as given. Nothing here compares it with
                    // valorUnitario.
                    this.ValidateProperty("precoCad", value);
                    this._precoCad = value;
                    this.RaiseDataMemberChanged("precoCad");
                }
            }
        }
        private decimal? _precoCad;

        /// <summary>
        /// Gets or sets the 'precoFixo' value.
        /// </summary>
        [DataMember()]
        public bool? precoFixo
        {
            get
            {
                return this._precoFixo;
            }
            set
            {
                if ((this._precoFixo != value))
                {
                    this.RaiseDataMemberChanging("precoFixo");
                    this.ValidateProperty("precoFixo", value);
                    this._precoFixo = value;
                    this.RaiseDataMemberChanged("precoFixo");
                }
            }
        }
        private bool? _precoFixo;

        /// <summary>
        /// Gets or sets the 'prodComNota' value.
        /// </summary>
        [DataMember()]
        public bool? prodComNota
        {
            get
            {
                return this._prodComNota;
            }
            set
            {
                if ((this._prodComNota != value))
                {
                    this.RaiseDataMemberChanging("prodComNota");
                    // Nullable flag with no validation attributes.
                    this.ValidateProperty("prodComNota", value);
                    this._prodComNota = value;
                    this.RaiseDataMemberChanged("prodComNota");
                }
            }
        }
        private bool? _prodComNota;

        /// <summary>
        /// Gets a reference to the associated 'Produtos' instance.
        /// </summary>
        [Association("Produtos_ItensCupomFiscal", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore]
        public Produtos Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        this._produtos.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // idProdutos is a plain int, so clearing Produtos sets it to 0. The
                        // codigoProduto and descricao strings are left as they were.
                        this.idProdutos = default(int);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        private EntityRef<Produtos> _produtos;

        /// <summary>
        /// Gets the associated 'ProdutosSeriais' instances.
        /// </summary>
        [Association("ItensCupomFiscal_ProdutosSeriais", "idItensCupomFiscal", "idItensCupomFiscal")]
        [XmlIgnore()]
        public EntityCollection<ProdutosSeriais> ProdutosSeriais
        {
            get
            {
                if ((this._produtosSeriais == null))
                {
                    // Like ItensCupomFiscalSeriais, this is created lazily with its filter, attach
                    // and detach callbacks, and has no setter.
                    this._produtosSeriais = new EntityCollection<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais, this.AttachProdutosSeriais, this.DetachProdutosSeriais);
                }
                return this._produtosSeriais;
            }
        }
        private EntityCollection<ProdutosSeriais> _produtosSeriais;

        /// <summary>
        /// Gets or sets the 'promoInfo' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string promoInfo
        {
            get
            {
                return this._promoInfo;
            }
            set
            {
                if ((this._promoInfo != value))
                {
                    this.RaiseDataMemberChanging("promoInfo");
                    // Capped at 200 characters; not Required.
                    this.ValidateProperty("promoInfo", value);
                    this._promoInfo = value;
                    this.RaiseDataMemberChanged("promoInfo");
                }
            }
        }
        private string _promoInfo;

        /// <summary>
        /// Gets or sets the 'promoQuant' value.
        /// </summary>
        [DataMember()]
        public decimal? promoQuant
        {
            get
            {
                return this._promoQuant;
            }
            set
            {
                if ((this._promoQuant != value))
                {
                    this.RaiseDataMemberChanging("promoQuant");
                    // Nullable decimal with no link to quantidade; any value or null is stored.
                    this.ValidateProperty("promoQuant", value);
                    this._promoQuant = value;
                    this.RaiseDataMemberChanged("promoQuant");
                }
            }
        }
        private decimal? _promoQuant;

        /// <summary>
        /// Gets or sets the 'promoValor' value.
        /// </summary>
        [DataMember()]
        public decimal? promoValor
        {
            get
            {
                return this._promoValor;
            }
            set
            {
                if ((this._promoValor != value))
                {
                    this.RaiseDataMemberChanging("promoValor");
                    this.ValidateProperty("promoValor", value);
                    this._promoValor = value;
                    this.RaiseDataMemberChanged("promoValor");
                }
            }
        }
        private decimal? _promoValor;

        /// <summary>
        /// Gets or sets the 'quantidade' value.
        /// </summary>
        [DataMember()]
        public decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                if ((this._quantidade != value))
                {
                    this.RaiseDataMemberChanging("quantidade");
                    // No Range attribute, so 0 and negative quantities pass validation. The guard
                    // compares by value, so 2.0m replacing 2m raises nothing.
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                }
            }
        }
        private decimal _quantidade;

        /// <summary>
        /// Gets or sets the 'quantidadeCancelada' value.
        /// </summary>
        [DataMember()]
        public decimal? quantidadeCancelada
        {
            get
            {
                return this._quantidadeCancelada;
            }
            set
            {
                if ((this._quantidadeCancelada != value))
                {
                    this.RaiseDataMemberChanging("quantidadeCancelada");
                    // Not checked against quantidade: a cancelled quantity larger than quantidade
                    // is still stored.
                    this.ValidateProperty("quantidadeCancelada", value);
                    this._quantidadeCancelada = value;
                    this.RaiseDataMemberChanged("quantidadeCancelada");
                }
            }
        }
        private decimal? _quantidadeCancelada;

        /// <summary>
        /// Gets a reference to the associated 'SituacoesItens' instance.
        /// </summary>
        [Association("SituacoesItens_ItensCupomFiscal", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
        [XmlIgnore]
        public SituacoesItens SituacoesItens
        {
            get
            {
                if ((this._situacoesItens == null))
                {
                    this._situacoesItens = new EntityRef<SituacoesItens>(this, "SituacoesItens", this.FilterSituacoesItens);
                }
                return this._situacoesItens.Entity;
            }
            set
            {
                SituacoesItens previousValue = this.SituacoesItens;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SituacoesItens", value);
                    if ((previousValue != null))
                    {
                        this._situacoesItens.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // idSituacoesItens is a plain int, so clearing the status sets it to 0.
                        this.idSituacoesItens = default(int);
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        private EntityRef<SituacoesItens> _situacoesItens;

        /// <summary>
        /// Gets or sets the 'tabelaProdutos' value.
        /// </summary>
        [DataMember()]
        [StringLength(1)]
        public string tabelaProdutos
        {
            get
            {
                return this._tabelaProdutos;
            }
            set
            {
                if ((this._tabelaProdutos != value))
                {
                    this.RaiseDataMemberChanging("tabelaProdutos");
                    // StringLength(1): at most one character, with null allowed.
                    this.ValidateProperty("tabelaProdutos", value);
                    this._tabelaProdutos = value;
                    this.RaiseDataMemberChanged("tabelaProdutos");
                }
            }
        }
        private string _tabelaProdutos;

        /// <summary>
        /// Gets or sets the 'tagImp' value.
        /// </summary>
        [DataMember]
        public int tagImp
        {
            get
            {
                return this._tagImp;
            }
            set
            {
                if ((this._tagImp != value))
                {
                    this.RaiseDataMemberChanging("tagImp");
                    // Plain int with default 0 and no validation attributes.
                    this.ValidateProperty("tagImp", value);
                    this._tagImp = value;
                    this.RaiseDataMemberChanged("tagImp");
                }
            }
        }
        private int _tagImp;

        /// <summary>
        /// Gets or sets the 'tamanho' value.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string tamanho
        {
            get
            {
                return this._tamanho;
            }
            set
            {
                if ((this._tamanho != value))
                {
                    this.RaiseDataMemberChanging("tamanho");
                    // StringLength(5). This string is separate from idTamanhos and the Tamanhos
                    // reference, and neither setter updates the other.
                    this.ValidateProperty("tamanho", value);
                    this._tamanho = value;
                    this.RaiseDataMemberChanged("tamanho");
                }
            }
        }
        private string _tamanho;

        /// <summary>
        /// Gets a reference to the associated 'Tamanhos' instance.
        /// </summary>
        [Association("Tamanhos_ItensCupomFiscal", "idTamanhos", "idTamanhos", IsForeignKey=true)]
        [XmlIgnore]
        public Tamanhos Tamanhos
        {
            get
            {
                if ((this._tamanhos == null))
                {
                    this._tamanhos = new EntityRef<Tamanhos>(this, "Tamanhos", this.FilterTamanhos);
                }
                return this._tamanhos.Entity;
            }
            set
            {
                Tamanhos previousValue = this.Tamanhos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Tamanhos", value);
                    if ((previousValue != null))
                    {
                        this._tamanhos.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the new size's key into idTamanhos before the reference changes,
                        // so FilterTamanhos matches the new parent.
                        this.idTamanhos = value.idTamanhos;
                    }
                    else
                    {
                        this.idTamanhos = default(Nullable<int>);
                    }
                    this._tamanhos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("Tamanhos");
                }
            }
        }
        private EntityRef<Tamanhos> _tamanhos;

        /// <summary>
        /// Gets or sets the 'totalizadorParcial' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(7)]
        public string totalizadorParcial
        {
            get
            {
                return this._totalizadorParcial;
            }
            set
            {
                if ((this._totalizadorParcial != value))
                {
                    this.RaiseDataMemberChanging("totalizadorParcial");
                    // Required() with no ErrorMessage uses RequiredAttribute's default message. It
                    // rejects null, empty and whitespace-only values. StringLength(7) rejects an
                    // 8-character value such as "ABCDEFGH".
                    this.ValidateProperty("totalizadorParcial", value);
                    this._totalizadorParcial = value;
                    this.RaiseDataMemberChanged("totalizadorParcial");
                }
            }
        }
        private string _totalizadorParcial;

        /// <summary>
        /// Gets a reference to the associated 'UnidadeMedida' instance.
        /// </summary>
        [Association("UnidadeMedida_ItensCupomFiscal", "codigoUnidade", "codigoUnidade", IsForeignKey=true)]
        [XmlIgnore]
        public UnidadeMedida UnidadeMedida
        {
            get
            {
                if ((this._unidadeMedida == null))
                {
                    this._unidadeMedida = new EntityRef<UnidadeMedida>(this, "UnidadeMedida", this.FilterUnidadeMedida);
                }
                return this._unidadeMedida.Entity;
            }
            set
            {
                UnidadeMedida previousValue = this.UnidadeMedida;
                if ((previousValue != value))
                {
                    this.ValidateProperty("UnidadeMedida", value);
                    if ((previousValue != null))
                    {
                        this._unidadeMedida.Entity = null;
                        previousValue.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The unit is linked by its string code, which is copied into
                        // codigoUnidade and goes through that setter's Required and
                        // StringLength(6) checks.
                        this.codigoUnidade = value.codigoUnidade;
                    }
                    else
                    {
                        // Clearing the unit passes null into codigoUnidade. Its Required attribute
                        // does not accept null, so ValidateProperty there sees a value outside
                        // that rule.
                        this.codigoUnidade = null;
                    }
                    this._unidadeMedida.Entity = value;
                    if ((value != null))
                    {
                        // The row joins the new unit's ItensCupomFiscal only after the key and
                        // reference are set, the same order as the other parents.
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida");
                }
            }
        }
        private EntityRef<UnidadeMedida> _unidadeMedida;

        /// <summary>
        /// Gets or sets the 'usuarioExclusao' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string usuarioExclusao
        {
            get
            {
                return this._usuarioExclusao;
            }
            set
            {
                if ((this._usuarioExclusao != value))
                {
                    this.RaiseDataMemberChanging("usuarioExclusao");
                    // StringLength(50); not Required and not tied to dataExclusao or
                    // motivoExclusao.
                    this.ValidateProperty("usuarioExclusao", value);
                    this._usuarioExclusao = value;
                    this.RaiseDataMemberChanged("usuarioExclusao");
                }
            }
        }
        private string _usuarioExclusao;

        /// <summary>
        /// Gets or sets the 'valorCancelado' value.
        /// </summary>
        [DataMember()]
        public decimal? valorCancelado
        {
            get
            {
                return this._valorCancelado;
            }
            set
            {
                if ((this._valorCancelado != value))
                {
                    this.RaiseDataMemberChanging("valorCancelado");
                    // Nullable decimal with no cross-check against valorTotalLiquido or
                    // quantidadeCancelada.
                    this.ValidateProperty("valorCancelado", value);
                    this._valorCancelado = value;
                    this.RaiseDataMemberChanged("valorCancelado");
                }
            }
        }
        private decimal? _valorCancelado;

        /// <summary>
        /// Gets or sets the 'valorCusto' value.
        /// </summary>
        [DataMember()]
        public decimal? valorCusto
        {
            get
            {
                return this._valorCusto;
            }
            set
            {
                if ((this._valorCusto != value))
                {
                    this.RaiseDataMemberChanging("valorCusto");
                    // Stored as given; custoTotalLiquido is not recomputed from it.
                    this.ValidateProperty("valorCusto", value);
                    this._valorCusto = value;
                    this.RaiseDataMemberChanged("valorCusto");
                }
            }
        }
        private decimal? _valorCusto;

        /// <summary>
        /// Gets or sets the 'valorTotalLiquido' value.
        /// </summary>
        [DataMember()]
        public decimal valorTotalLiquido
        {
            get
            {
                return this._valorTotalLiquido;
            }
            set
            {
                if ((this._valorTotalLiquido != value))
                {
                    this.RaiseDataMemberChanging("valorTotalLiquido");
                    // Stored as given, not computed. With quantidade 2 and valorUnitario 3.50,
                    // valorTotalLiquido stays at whatever was assigned, for example 0, until it is
                    // set explicitly.
                    this.ValidateProperty("valorTotalLiquido", value);
                    this._valorTotalLiquido = value;
                    this.RaiseDataMemberChanged("valorTotalLiquido");
                }
            }
        }
        private decimal _valorTotalLiquido;

        /// <summary>
        /// Gets or sets the 'valorUnitario' value.
        /// </summary>
        [DataMember()]
        public decimal valorUnitario
        {
            get
            {
                return this._valorUnitario;
            }
            set
            {
                if ((this._valorUnitario != value))
                {
                    this.RaiseDataMemberChanging("valorUnitario");
                    // No Range attribute, so zero and negative prices pass validation.
                    // permiteAlterarPreco and precoFixo are not consulted by this setter.
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                }
            }
        }
        private decimal _valorUnitario;

        /// <summary>
        /// Gets or sets the 'vTotTrib' value.
        /// </summary>
        [DataMember()]
        public decimal? vTotTrib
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
                    // Nullable decimal with no validation attributes.
                    this.ValidateProperty("vTotTrib", value);
                    this._vTotTrib = value;
                    this.RaiseDataMemberChanged("vTotTrib");
                }
            }
        }
        private decimal? _vTotTrib;
        #endregion

        /// <summary>
        /// Returns the boxed idItensCupomFiscal value as this entity's identity. Every instance
        /// whose key was never set reports the same identity, 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _idItensCupomFiscal;
        }

        
        /// <summary>
        /// Links this row to TipoProduto through idTipoProduto. It follows the same EntityRef
        /// pattern as the other parents, with its filter declared after the property.
        /// </summary>
        [Association("TipoProduto_ItensCupomFiscal", "idTipoProduto", "idTipoProduto", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoProduto TipoProduto {
            get {
                if ((this._tipoProduto == null)) {
                    // Created lazily like the other references; FilterTipoProduto compares
                    // idTipoProduto on both sides.
                    this._tipoProduto = new EntityRef<TipoProduto>(this, "TipoProduto", this.FilterTipoProduto);
                }
                return this._tipoProduto.Entity;
            }
            set {
                // Reading the property first both returns the current parent and ensures
                // _tipoProduto is not null before its Entity is assigned below.
                TipoProduto previous = this.TipoProduto;
                if ((previous != value)) {
                    this.ValidateProperty("TipoProduto", value);
                    // It detaches from the old TipoProduto before touching the key, so the row
                    // leaves the old collection while its key still holds the old value.
                    if ((previous != null)) {
                        this._tipoProduto.Entity = null;
                        previous.ItensCupomFiscal.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the new parent's key, or 0 when the parent is cleared, before
                        // assigning the reference.
                        this.idTipoProduto = value.idTipoProduto;
                    }
                    else {
                        this.idTipoProduto = default(int);
                    }
                    this._tipoProduto.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's ItensCupomFiscal completes the link. Only a
                        // property-changed event follows, since the key setter already raised the
                        // data-member notifications.
                        value.ItensCupomFiscal.Add(this);
                    }
                    this.RaisePropertyChanged("TipoProduto");
                }
            }
        }
        
        /// <summary>
        /// Null until the TipoProduto getter first runs.
        /// </summary>
        private EntityRef<TipoProduto> _tipoProduto;
        
        /// <summary>
        /// Matches TipoProduto on equal idTipoProduto; a row still holding 0 matches only a
        /// TipoProduto keyed 0.
        /// </summary>
        private bool FilterTipoProduto(TipoProduto entity) {
            return (entity.idTipoProduto == this.idTipoProduto);
        }
    }
}
