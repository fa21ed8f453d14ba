/*
 * Holds the data of one ItensPreVenda record on the client and lets the RIA Services Entity base
 * track, validate and notify changes to it. Each scalar setter except the key's runs the same
 * sequence: stop if the value is equal, call the Changing hook, announce the change to the base,
 * validate the incoming value against the property's data annotations, store it, announce
 * completion, then call the Changed hook. Each single-object reference property keeps its
 * foreign-key scalar in step with the linked object. It also moves this item between the old and
 * new object's ItensPreVenda collections, clearing and setting the EntityRef in an order that
 * stops calls back into the setter. ItensPreVendaSeriais works the other way round: its attach and
 * detach callbacks point each child back at this item or clear that link. The tracking identity is
 * the database-generated key idItensPreVenda.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensPreVenda : Entity
    {

        #region Sobrecarga de Métodos (Overrides)

        /// <summary>
        /// Identity field is used by the DomainClient infrastructure to track entities throughout their lifetime.
        /// </summary>
        /// <returns>Value used internally to identify the uniqueness of each entity.</returns>
        public override object GetIdentity()
        {
            // The boxed value comes from the same field the idItensPreVenda setter writes. The
            // identity the base sees is therefore whatever that key holds at the moment of the
            // call; an item whose key was never assigned reports the int default of 0.
            return _idItensPreVenda;
        }

        #endregion
        #region acrescimo

        /// <summary>
        /// Backing field for acrescimo. Being a decimal, it starts at 0 rather than null, so a
        /// newly created item reports 0 until something assigns a value.
        /// </summary>
        private decimal _acrescimo;

        /// <summary>
        /// DataMember opts this property into DataContract serialization. The class is a
        /// DataContract, so members without the attribute, such as the association properties
        /// further down, are left out of that serialization.
        /// </summary>
        [DataMember()]
        public decimal acrescimo
        {
            get
            {
                // The getter returns the field with no checks or side effects, so reading never
                // triggers validation or notifications.
                return this._acrescimo;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op: no hooks, no
                // validation, no notifications. Decimal equality ignores scale, so writing 1.00m
                // over a stored 1.0m counts as equal and the stored value keeps its single decimal
                // place.
                if ((this._acrescimo != value))
                {
                    // The Changing hook runs before the base is told of the change and before
                    // validation. An implementation in another part of this partial class can
                    // therefore see the old field value and the proposed value side by side.
                    this.OnacrescimoChanging(value);
                    // Announcing the data-member change before the field is written lets the
                    // Entity base capture the current state for change tracking. If the assignment
                    // ran first, the state captured here would already hold the new value.
                    this.RaiseDataMemberChanging("acrescimo");
                    // Validation receives the incoming value rather than the field, because the
                    // field still holds the old value at this point. The attributes on the
                    // property decide which rules apply, and acrescimo carries none beyond
                    // DataMember.
                    this.ValidateProperty("acrescimo", value);
                    this._acrescimo = value;
                    // Raised only after the field is updated, so any listener that reads acrescimo
                    // in response already gets the new value.
                    this.RaiseDataMemberChanged("acrescimo");
                    // The Changed hook runs last, after every notification, and takes no argument;
                    // an implementation reads the property to get the new value.
                    this.OnacrescimoChanged();
                }
            }
        }
        /// <summary>
        /// These partial method declarations have no body here. If no other part of the class
        /// implements them, the calls in the setter disappear and the hooks cost nothing.
        /// </summary>
        partial void OnacrescimoChanging(decimal value);
        partial void OnacrescimoChanged();
        #endregion
			
        #region aliquota

        /// <summary>
        /// Backing field for aliquota, a plain decimal with no range attribute. Negative values and
        /// any scale pass through the setter, and only the equality guard filters them.
        /// </summary>
        private decimal _aliquota;

        [DataMember()]
        public decimal aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                // This guard works the same way as acrescimo's: setting 18.00m when 18m is stored
                // counts as unchanged and raises nothing.
                if ((this._aliquota != value))
                {
                    this.OnaliquotaChanging(value);
                    this.RaiseDataMemberChanging("aliquota");
                    this.ValidateProperty("aliquota", value);
                    this._aliquota = value;
                    this.RaiseDataMemberChanged("aliquota");
                    this.OnaliquotaChanged();
                }
            }
        }
        partial void OnaliquotaChanging(decimal value);
        partial void OnaliquotaChanged();
        #endregion
			
        #region aliquotaSTR

        /// <summary>
        /// Text value kept separately from the decimal aliquota. Nothing in this class derives one
        /// from the other, so a caller that changes one has to set the other as well.
        /// </summary>
        private string _aliquotaSTR;

        /// <summary>
        /// StringLength(10) is one of the rules ValidateProperty applies in the setter below, so an
        /// 11-character value fails it. A null value passes a StringLength check.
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
                // String inequality here compares values ordinally and with case: "ab" replacing
                // "AB" is a change. Null replacing an empty string is also a change, because the
                // two are different values.
                if ((this._aliquotaSTR != value))
                {
                    this.OnaliquotaSTRChanging(value);
                    this.RaiseDataMemberChanging("aliquotaSTR");
                    this.ValidateProperty("aliquotaSTR", value);
                    this._aliquotaSTR = value;
                    this.RaiseDataMemberChanged("aliquotaSTR");
                    this.OnaliquotaSTRChanged();
                }
            }
        }
        partial void OnaliquotaSTRChanging(string value);
        partial void OnaliquotaSTRChanged();
        #endregion
			
        #region cancelamentoAcrescimo

        /// <summary>
        /// Nullable, so null is a separate state from 0: an item with no cancellation amount holds
        /// null, and a cancelled amount of zero is a different stored value.
        /// </summary>
        private Nullable<decimal> _cancelamentoAcrescimo;

        [DataMember()]
        public Nullable<decimal> cancelamentoAcrescimo
        {
            get
            {
                return this._cancelamentoAcrescimo;
            }
            set
            {
                // This is a lifted comparison. Null versus 0m is unequal and runs the full change
                // sequence, while null versus null is equal and does nothing.
                if ((this._cancelamentoAcrescimo != value))
                {
                    this.OncancelamentoAcrescimoChanging(value);
                    this.RaiseDataMemberChanging("cancelamentoAcrescimo");
                    this.ValidateProperty("cancelamentoAcrescimo", value);
                    this._cancelamentoAcrescimo = value;
                    this.RaiseDataMemberChanged("cancelamentoAcrescimo");
                    this.OncancelamentoAcrescimoChanged();
                }
            }
        }
        partial void OncancelamentoAcrescimoChanging(Nullable<decimal> value);
        partial void OncancelamentoAcrescimoChanged();
        #endregion
			
        #region casasDecimaisQuantidade

        /// <summary>
        /// Plain int stored as given. The setter does not apply it to quantidade or to any other
        /// field, and it has no range rule, so a negative value passes.
        /// </summary>
        private int _casasDecimaisQuantidade;

        [DataMember()]
        public int casasDecimaisQuantidade
        {
            get
            {
                return this._casasDecimaisQuantidade;
            }
            set
            {
                if ((this._casasDecimaisQuantidade != value))
                {
                    this.OncasasDecimaisQuantidadeChanging(value);
                    this.RaiseDataMemberChanging("casasDecimaisQuantidade");
                    this.ValidateProperty("casasDecimaisQuantidade", value);
                    this._casasDecimaisQuantidade = value;
                    this.RaiseDataMemberChanged("casasDecimaisQuantidade");
                    this.OncasasDecimaisQuantidadeChanged();
                }
            }
        }
        partial void OncasasDecimaisQuantidadeChanging(int value);
        partial void OncasasDecimaisQuantidadeChanged();
        #endregion
			
        #region casasDecimaisValorUnitario

        /// <summary>
        /// Like casasDecimaisQuantidade, an int stored without range checks. The setter does not
        /// use it to round valorUnitario.
        /// </summary>
        private int _casasDecimaisValorUnitario;

        [DataMember()]
        public int casasDecimaisValorUnitario
        {
            get
            {
                return this._casasDecimaisValorUnitario;
            }
            set
            {
                if ((this._casasDecimaisValorUnitario != value))
                {
                    this.OncasasDecimaisValorUnitarioChanging(value);
                    this.RaiseDataMemberChanging("casasDecimaisValorUnitario");
                    this.ValidateProperty("casasDecimaisValorUnitario", value);
                    this._casasDecimaisValorUnitario = value;
                    this.RaiseDataMemberChanged("casasDecimaisValorUnitario");
                    this.OncasasDecimaisValorUnitarioChanged();
                }
            }
        }
        partial void OncasasDecimaisValorUnitarioChanging(int value);
        partial void OncasasDecimaisValorUnitarioChanged();
        #endregion
			
        #region CategoriaPagamento

        /// <summary>
        /// XmlIgnore keeps this navigation property out of XML serialization. The Association
        /// attribute links this item's idCategoriasPagamento to the key of the same name on
        /// CategoriaPagamento, and IsForeignKey marks this side as the one holding the key.
        /// </summary>
        [XmlIgnore()]
        [Association("CategoriaPagamento_ItensPreVenda", "idCategoriasPagamento", "idCategoriasPagamento", IsForeignKey=true)]
        public CategoriaPagamento CategoriaPagamento
        {
            get
            {
                // The EntityRef is built lazily on the first read, so an item that is never asked
                // for its category never allocates one.
                if ((this._categoriaPagamento == null))
                {
                    // The EntityRef is given FilterCategoriaPagamento as its rule for deciding
                    // which CategoriaPagamento entity belongs to this item by key.
                    this._categoriaPagamento = new EntityRef<CategoriaPagamento>(this, "CategoriaPagamento", this.FilterCategoriaPagamento);
                }
                return this._categoriaPagamento.Entity;
            }
            set
            {
                // Reading through the getter rather than the field has a second purpose. It
                // creates _categoriaPagamento if needed, and the later assignments to
                // _categoriaPagamento.Entity depend on that to avoid a null reference.
                CategoriaPagamento previousValue = this.CategoriaPagamento;
                // Reference comparison: assigning the object already linked ends here, with no
                // validation, no foreign-key write and no notification.
                if ((previousValue != value))
                {
                    // Validation of the new reference runs before any link is broken, so nothing
                    // about the item has changed yet when it runs.
                    this.ValidateProperty("CategoriaPagamento", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the item leaves the old parent's
                        // collection. If that removal leads back into this setter with null, the
                        // getter already returns null, the guard sees no change and the recursion
                        // stops there.
                        this._categoriaPagamento.Entity = null;
                        // Without this removal, the old parent's ItensPreVenda collection would
                        // still list this item after it has moved to a new parent or been
                        // detached.
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied from the new parent, so the scalar saved with
                        // this item matches the object now linked. The write goes through the
                        // idCategoriasPagamento setter, so it gets that property's validation and
                        // change tracking.
                        this.idCategoriasPagamento = value.idCategoriasPagamento;
                    }
                    else
                    {
                        // idCategoriasPagamento is a non-nullable int, so detaching writes 0
                        // rather than null. An item with no category linked therefore carries 0 as
                        // its key value.
                        this.idCategoriasPagamento = 0;
                    }
                    // The reference is set before the Add below. If adding to the parent's
                    // collection calls back into this setter with the same parent, previousValue
                    // already equals value and the setter does not run again.
                    this._categoriaPagamento.Entity = value;
                    if ((value != null))
                    {
                        // Adds this item to the new parent's collection, so the link reads the
                        // same from both directions.
                        value.ItensPreVenda.Add(this);
                    }
                    // Only a plain property-changed notification is raised here, because the data
                    // change itself was already tracked through the foreign-key setter above.
                    this.RaisePropertyChanged("CategoriaPagamento");
                }
            }
        }
        /// <summary>
        /// This is the match rule the EntityRef uses: a CategoriaPagamento qualifies when its key
        /// equals this item's idCategoriasPagamento. With the key reset to 0 after detaching, only
        /// a category whose key is 0 would match.
        /// </summary>
        private bool FilterCategoriaPagamento(CategoriaPagamento entity)
        {
            return (entity.idCategoriasPagamento == this.idCategoriasPagamento);
        }

        /// <summary>
        /// Holder for the related CategoriaPagamento. It stays null until the CategoriaPagamento
        /// property is first read or assigned.
        /// </summary>
        private EntityRef<CategoriaPagamento> _categoriaPagamento;
        #endregion
			
        #region codigoEAN

        private string _codigoEAN;

        /// <summary>
        /// StringLength(20) bounds the text. The setter checks neither digits nor format, only the
        /// length rule and the equality guard.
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
                    this.OncodigoEANChanging(value);
                    this.RaiseDataMemberChanging("codigoEAN");
                    this.ValidateProperty("codigoEAN", value);
                    this._codigoEAN = value;
                    this.RaiseDataMemberChanged("codigoEAN");
                    this.OncodigoEANChanged();
                }
            }
        }
        partial void OncodigoEANChanging(string value);
        partial void OncodigoEANChanged();
        #endregion
			
        #region codigoFornecedor

        private string _codigoFornecedor;

        /// <summary>
        /// Up to 60 characters. There is no Required rule, so null and empty values both pass
        /// validation.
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
                    this.OncodigoFornecedorChanging(value);
                    this.RaiseDataMemberChanging("codigoFornecedor");
                    this.ValidateProperty("codigoFornecedor", value);
                    this._codigoFornecedor = value;
                    this.RaiseDataMemberChanged("codigoFornecedor");
                    this.OncodigoFornecedorChanged();
                }
            }
        }
        partial void OncodigoFornecedorChanging(string value);
        partial void OncodigoFornecedorChanged();
        #endregion
			
        #region codigoProduto

        private string _codigoProduto;

        /// <summary>
        /// Required with a custom message, plus a 60-character limit. The DataAnnotations Required
        /// rule by default rejects null, empty and whitespace-only strings, so "   " fails just
        /// like null.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Código do Produto é Obrigatório")]
        [StringLength(60)]
        public string codigoProduto
        {
            get
            {
                return this._codigoProduto;
            }
            set
            {
                // The comparison is by string value, so assigning an equal string held in a
                // different instance does nothing.
                if ((this._codigoProduto != value))
                {
                    this.OncodigoProdutoChanging(value);
                    this.RaiseDataMemberChanging("codigoProduto");
                    this.ValidateProperty("codigoProduto", value);
                    this._codigoProduto = value;
                    this.RaiseDataMemberChanged("codigoProduto");
                    this.OncodigoProdutoChanged();
                }
            }
        }
        partial void OncodigoProdutoChanging(string value);
        partial void OncodigoProdutoChanged();
        #endregion
			
        #region codigoUnidade

        private string _codigoUnidade;

        /// <summary>
        /// Besides being required and limited to 6 characters, this value is the foreign key for
        /// UnidadeMedida. RoundtripOriginal asks RIA Services to send the original value back to
        /// the server along with the updated entity.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Código da Unidade é Obrigatório")]
        [RoundtripOriginal()]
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
                    this.OncodigoUnidadeChanging(value);
                    this.RaiseDataMemberChanging("codigoUnidade");
                    this.ValidateProperty("codigoUnidade", value);
                    // Both callers and the UnidadeMedida setter write here; that setter copies in
                    // the linked unit's codigoUnidade, or null when the unit is cleared.
                    this._codigoUnidade = value;
                    this.RaiseDataMemberChanged("codigoUnidade");
                    this.OncodigoUnidadeChanged();
                }
            }
        }
        partial void OncodigoUnidadeChanging(string value);
        partial void OncodigoUnidadeChanged();
        #endregion
			
        #region comissao

        /// <summary>
        /// Plain decimal with no range rule, stored exactly as assigned.
        /// </summary>
        private decimal _comissao;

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
                    this.OncomissaoChanging(value);
                    this.RaiseDataMemberChanging("comissao");
                    this.ValidateProperty("comissao", value);
                    this._comissao = value;
                    this.RaiseDataMemberChanged("comissao");
                    this.OncomissaoChanged();
                }
            }
        }
        partial void OncomissaoChanging(decimal value);
        partial void OncomissaoChanged();
        #endregion
			
        #region composicao

        private string _composicao;

        /// <summary>
        /// Unlike the other text fields, this one has no StringLength, so the setter places no
        /// bound on its length; validation only sees an unannotated string.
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
                    this.OncomposicaoChanging(value);
                    this.RaiseDataMemberChanging("composicao");
                    this.ValidateProperty("composicao", value);
                    this._composicao = value;
                    this.RaiseDataMemberChanged("composicao");
                    this.OncomposicaoChanged();
                }
            }
        }
        partial void OncomposicaoChanging(string value);
        partial void OncomposicaoChanged();
        #endregion
			
        #region Cores

        /// <summary>
        /// The association goes through idCores, a nullable key, so an item can exist with no Cores
        /// object linked.
        /// </summary>
        [XmlIgnore()]
        [Association("Cores_ItensPreVenda", "idCores", "idCores", IsForeignKey=true)]
        public Cores Cores
        {
            get
            {
                if ((this._cores == null))
                {
                    // Built on the first read, as with the other EntityRefs here, with FilterCores
                    // as its match rule.
                    this._cores = new EntityRef<Cores>(this, "Cores", this.FilterCores);
                }
                return this._cores.Entity;
            }
            set
            {
                // Calling the getter also guarantees that _cores exists before the Entity
                // assignments below.
                Cores previousValue = this.Cores;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Cores", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the item is removed from the old Cores
                        // collection, so any call back into this setter sees no current object and
                        // stops.
                        this._cores.Entity = null;
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idCores = value.idCores;
                    }
                    else
                    {
                        // idCores is nullable, so detaching stores null rather than 0. That keeps
                        // the cleared state apart from any real key value, including 0.
                        this.idCores = default(Nullable<int>);
                    }
                    // Assigned ahead of the Add, so a re-entrant call finds the link already in
                    // place.
                    this._cores.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("Cores");
                }
            }
        }
        private bool FilterCores(Cores entity)
        {
            // Reads the field directly rather than the idCores property. The getter returns that
            // same field, so both forms match the same way.
            return (entity.idCores == this._idCores);
        }

        private EntityRef<Cores> _cores;
        #endregion
			
        #region dataExclusao

        /// <summary>
        /// Nullable date, where null means no value has been set.
        /// </summary>
        private Nullable<System.DateTime> _dataExclusao;

        [DataMember()]
        public Nullable<System.DateTime> dataExclusao
        {
            get
            {
                return this._dataExclusao;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same tick count
                // tagged Utc over a value tagged Local therefore counts as unchanged, and the
                // stored Kind stays as it was.
                if ((this._dataExclusao != value))
                {
                    this.OndataExclusaoChanging(value);
                    this.RaiseDataMemberChanging("dataExclusao");
                    this.ValidateProperty("dataExclusao", value);
                    this._dataExclusao = value;
                    this.RaiseDataMemberChanged("dataExclusao");
                    this.OndataExclusaoChanged();
                }
            }
        }
        partial void OndataExclusaoChanging(Nullable<System.DateTime> value);
        partial void OndataExclusaoChanged();
        #endregion
			
        #region dataInclusao

        /// <summary>
        /// Nullable date stored as given; the setter does not fill it in on its own when it is
        /// null.
        /// </summary>
        private Nullable<System.DateTime> _dataInclusao;

        [DataMember()]
        public Nullable<System.DateTime> dataInclusao
        {
            get
            {
                return this._dataInclusao;
            }
            set
            {
                if ((this._dataInclusao != value))
                {
                    this.OndataInclusaoChanging(value);
                    this.RaiseDataMemberChanging("dataInclusao");
                    this.ValidateProperty("dataInclusao", value);
                    this._dataInclusao = value;
                    this.RaiseDataMemberChanged("dataInclusao");
                    this.OndataInclusaoChanged();
                }
            }
        }
        partial void OndataInclusaoChanging(Nullable<System.DateTime> value);
        partial void OndataInclusaoChanged();
        #endregion
			
        #region dataInicioPlano

        /// <summary>
        /// Nullable date. The setter does not compare it with dataValidadePlano, so each of the two
        /// dates changes and notifies independently.
        /// </summary>
        private Nullable<System.DateTime> _dataInicioPlano;

        [DataMember()]
        public Nullable<System.DateTime> dataInicioPlano
        {
            get
            {
                return this._dataInicioPlano;
            }
            set
            {
                if ((this._dataInicioPlano != value))
                {
                    this.OndataInicioPlanoChanging(value);
                    this.RaiseDataMemberChanging("dataInicioPlano");
                    this.ValidateProperty("dataInicioPlano", value);
                    this._dataInicioPlano = value;
                    this.RaiseDataMemberChanged("dataInicioPlano");
                    this.OndataInicioPlanoChanged();
                }
            }
        }
        partial void OndataInicioPlanoChanging(Nullable<System.DateTime> value);
        partial void OndataInicioPlanoChanged();
        #endregion
			
        #region dataValidade

        /// <summary>
        /// Nullable date with no validation attribute, so any DateTime or null passes.
        /// </summary>
        private Nullable<System.DateTime> _dataValidade;

        [DataMember()]
        public Nullable<System.DateTime> dataValidade
        {
            get
            {
                return this._dataValidade;
            }
            set
            {
                if ((this._dataValidade != value))
                {
                    this.OndataValidadeChanging(value);
                    this.RaiseDataMemberChanging("dataValidade");
                    this.ValidateProperty("dataValidade", value);
                    this._dataValidade = value;
                    this.RaiseDataMemberChanged("dataValidade");
                    this.OndataValidadeChanged();
                }
            }
        }
        partial void OndataValidadeChanging(Nullable<System.DateTime> value);
        partial void OndataValidadeChanged();
        #endregion
			
        #region dataValidadePlano

        /// <summary>
        /// Set independently of dataInicioPlano; the guard compares only this property's old and
        /// new values.
        /// </summary>
        private Nullable<System.DateTime> _dataValidadePlano;

        [DataMember()]
        public Nullable<System.DateTime> dataValidadePlano
        {
            get
            {
                return this._dataValidadePlano;
            }
            set
            {
                if ((this._dataValidadePlano != value))
                {
                    this.OndataValidadePlanoChanging(value);
                    this.RaiseDataMemberChanging("dataValidadePlano");
                    this.ValidateProperty("dataValidadePlano", value);
                    this._dataValidadePlano = value;
                    this.RaiseDataMemberChanged("dataValidadePlano");
                    this.OndataValidadePlanoChanged();
                }
            }
        }
        partial void OndataValidadePlanoChanging(Nullable<System.DateTime> value);
        partial void OndataValidadePlanoChanged();
        #endregion
			
        #region desconto

        /// <summary>
        /// Plain decimal. The setter neither compares it with descontoMaximoProd nor recomputes
        /// valorTotalLiquido, so changing desconto leaves those values as they were.
        /// </summary>
        private decimal _desconto;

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
                    this.OndescontoChanging(value);
                    this.RaiseDataMemberChanging("desconto");
                    this.ValidateProperty("desconto", value);
                    this._desconto = value;
                    this.RaiseDataMemberChanged("desconto");
                    this.OndescontoChanged();
                }
            }
        }
        partial void OndescontoChanging(decimal value);
        partial void OndescontoChanged();
        #endregion
			
        #region descontoMaximoProd

        /// <summary>
        /// Stored independently of desconto; nothing in this setter enforces a relationship between
        /// the two.
        /// </summary>
        private decimal _descontoMaximoProd;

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
                    this.OndescontoMaximoProdChanging(value);
                    this.RaiseDataMemberChanging("descontoMaximoProd");
                    this.ValidateProperty("descontoMaximoProd", value);
                    this._descontoMaximoProd = value;
                    this.RaiseDataMemberChanged("descontoMaximoProd");
                    this.OndescontoMaximoProdChanged();
                }
            }
        }
        partial void OndescontoMaximoProdChanging(decimal value);
        partial void OndescontoMaximoProdChanged();
        #endregion
			
        #region descricao

        private string _descricao;

        /// <summary>
        /// Required, with its own message, and limited to 120 characters; an empty or
        /// whitespace-only value fails the Required rule.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Descrição é Obrigatório")]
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
                    this.OndescricaoChanging(value);
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                    this.OndescricaoChanged();
                }
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        #endregion

        #region Devices

        /// <summary>
        /// The association goes through idDevices, a nullable key, so linking a Devices object is
        /// optional.
        /// </summary>
        [XmlIgnore()]
        [Association("Devices_ItensPreVenda", "idDevices", "idDevices", IsForeignKey=true)]
        public Devices Devices
        {
            get
            {
                if ((this._devices == null))
                {
                    // Built lazily with FilterDevices as the rule for finding the matching Devices
                    // entity.
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // The getter call also creates _devices on first access, which the setter needs
                // before it touches _devices.Entity.
                Devices previousValue = this.Devices;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Devices", value);
                    if ((previousValue != null))
                    {
                        // Cleared first, so any re-entrant call caused by removing the item from
                        // the collection sees no current device.
                        this._devices.Entity = null;
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // Nullable key, so detaching writes null rather than 0.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        private bool FilterDevices(Devices entity)
        {
            // Matches a Devices entity whose idDevices equals the value held in this item's field.
            return (entity.idDevices == this._idDevices);
        }

        private EntityRef<Devices> _devices;
        #endregion
			
        #region IAT		

        /// <summary>
        /// Backing field for a one-character code.
        /// </summary>
        private string _iat;		

        /// <summary>
        /// StringLength(1) allows null, an empty string or exactly one character; "AB" fails
        /// validation.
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
                // The comparison is case-sensitive, so "a" replacing "A" counts as a change and
                // runs the full sequence.
                if ((this._iat != value))
                {
                    this.OnIATChanging(value);
                    this.RaiseDataMemberChanging("IAT");
                    this.ValidateProperty("IAT", value);
                    this._iat = value;
                    this.RaiseDataMemberChanged("IAT");
                    this.OnIATChanged();
                }
            }
        }
        partial void OnIATChanging(string value);
        partial void OnIATChanged();
        #endregion
			
        #region idCategoriasPagamento

        /// <summary>
        /// Foreign key for CategoriaPagamento. Writing it directly changes only this scalar, while
        /// the CategoriaPagamento setter writes it as one step of moving the item between parents.
        /// </summary>
        private int _idCategoriasPagamento;

        /// <summary>
        /// RoundtripOriginal marks this property so its original value travels with the entity when
        /// changes are submitted, as on the other foreign keys that carry the attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idCategoriasPagamento
        {
            get
            {
                return this._idCategoriasPagamento;
            }
            set
            {
                if ((this._idCategoriasPagamento != value))
                {
                    this.OnidCategoriasPagamentoChanging(value);
                    this.RaiseDataMemberChanging("idCategoriasPagamento");
                    this.ValidateProperty("idCategoriasPagamento", value);
                    this._idCategoriasPagamento = value;
                    this.RaiseDataMemberChanged("idCategoriasPagamento");
                    this.OnidCategoriasPagamentoChanged();
                }
            }
        }
        partial void OnidCategoriasPagamentoChanging(int value);
        partial void OnidCategoriasPagamentoChanged();
        #endregion
			
        #region idCores

        /// <summary>
        /// Nullable key for Cores; the Cores setter writes null here when the reference is cleared.
        /// </summary>
        private Nullable<int> _idCores;

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idCores
        {
            get
            {
                return this._idCores;
            }
            set
            {
                if ((this._idCores != value))
                {
                    this.OnidCoresChanging(value);
                    this.RaiseDataMemberChanging("idCores");
                    this.ValidateProperty("idCores", value);
                    this._idCores = value;
                    this.RaiseDataMemberChanged("idCores");
                    this.OnidCoresChanged();
                }
            }
        }
        partial void OnidCoresChanging(Nullable<int> value);
        partial void OnidCoresChanged();
        #endregion
			
        #region idDevices

        /// <summary>
        /// Nullable key for Devices; the Devices setter writes null here on detach.
        /// </summary>
        private Nullable<int> _idDevices;

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDevices
        {
            get
            {
                return this._idDevices;
            }
            set
            {
                if ((this._idDevices != value))
                {
                    this.OnidDevicesChanging(value);
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                    this.OnidDevicesChanged();
                }
            }
        }
        partial void OnidDevicesChanging(Nullable<int> value);
        partial void OnidDevicesChanged();
        #endregion
			
        #region idItensPreVenda

        /// <summary>
        /// Key field, also returned by GetIdentity. It is an int, so it defaults to 0.
        /// </summary>
        private int _idItensPreVenda;

        /// <summary>
        /// Key combined with Editable(false, AllowInitialValue=true) marks a value meant to be set
        /// only initially. The DatabaseGenerated Identity option declares that the database
        /// produces it.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int idItensPreVenda
        {
            get
            {
                return this._idItensPreVenda;
            }
            set
            {
                // Unlike every other scalar setter in this class, this one skips
                // RaiseDataMemberChanging and RaiseDataMemberChanged. It only raises a
                // property-change notification after storing the value, so writes to the key are
                // not announced to the base as data-member changes.
                if ((this._idItensPreVenda != value))
                {
                    this.OnidItensPreVendaChanging(value);
                    // Validation still receives the incoming key before it is stored, so the
                    // attributes on the property are applied to the new value.
                    this.ValidateProperty("idItensPreVenda", value);
                    this._idItensPreVenda = value;
                    this.RaisePropertyChanged("idItensPreVenda");
                    this.OnidItensPreVendaChanged();
                }
            }
        }
        partial void OnidItensPreVendaChanging(int value);
        partial void OnidItensPreVendaChanged();
        #endregion
			
        #region idPlanos

        /// <summary>
        /// Nullable key for Planos; it becomes null when Planos is cleared.
        /// </summary>
        private Nullable<int> _idPlanos;

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPlanos
        {
            get
            {
                return this._idPlanos;
            }
            set
            {
                if ((this._idPlanos != value))
                {
                    this.OnidPlanosChanging(value);
                    this.RaiseDataMemberChanging("idPlanos");
                    this.ValidateProperty("idPlanos", value);
                    this._idPlanos = value;
                    this.RaiseDataMemberChanged("idPlanos");
                    this.OnidPlanosChanged();
                }
            }
        }
        partial void OnidPlanosChanging(Nullable<int> value);
        partial void OnidPlanosChanged();
        #endregion
			
        #region idPlanosPessoa

        /// <summary>
        /// Nullable key for PlanosPessoa, which the PlanosPessoa setter keeps in step.
        /// </summary>
        private Nullable<int> _idPlanosPessoa;

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPlanosPessoa
        {
            get
            {
                return this._idPlanosPessoa;
            }
            set
            {
                if ((this._idPlanosPessoa != value))
                {
                    this.OnidPlanosPessoaChanging(value);
                    this.RaiseDataMemberChanging("idPlanosPessoa");
                    this.ValidateProperty("idPlanosPessoa", value);
                    this._idPlanosPessoa = value;
                    this.RaiseDataMemberChanged("idPlanosPessoa");
                    this.OnidPlanosPessoaChanged();
                }
            }
        }
        partial void OnidPlanosPessoaChanging(Nullable<int> value);
        partial void OnidPlanosPessoaChanged();
        #endregion
			
        #region idPreVendas

        /// <summary>
        /// A long, wider than the int keys, holding the PreVendas key. The PreVendas setter writes
        /// 0 here when the parent is cleared.
        /// </summary>
        private long _idPreVendas;

        [DataMember()]
        [RoundtripOriginal()]
        public long idPreVendas
        {
            get
            {
                return this._idPreVendas;
            }
            set
            {
                if ((this._idPreVendas != value))
                {
                    this.OnidPreVendasChanging(value);
                    this.RaiseDataMemberChanging("idPreVendas");
                    this.ValidateProperty("idPreVendas", value);
                    this._idPreVendas = value;
                    this.RaiseDataMemberChanged("idPreVendas");
                    this.OnidPreVendasChanged();
                }
            }
        }
        partial void OnidPreVendasChanging(long value);
        partial void OnidPreVendasChanged();
        #endregion
			
        #region idProdutos

        /// <summary>
        /// Non-nullable key for Produtos, so clearing Produtos leaves 0 here.
        /// </summary>
        private int _idProdutos;

        [DataMember()]
        [RoundtripOriginal()]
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
                    this.OnidProdutosChanging(value);
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                    this.OnidProdutosChanged();
                }
            }
        }
        partial void OnidProdutosChanging(int value);
        partial void OnidProdutosChanged();
        #endregion
			
        #region idSituacoesItens

        /// <summary>
        /// Non-nullable key for SituacoesItens, reset to 0 when that reference is cleared.
        /// </summary>
        private int _idSituacoesItens;

        [DataMember()]
        [RoundtripOriginal()]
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
                    this.OnidSituacoesItensChanging(value);
                    this.RaiseDataMemberChanging("idSituacoesItens");
                    this.ValidateProperty("idSituacoesItens", value);
                    this._idSituacoesItens = value;
                    this.RaiseDataMemberChanged("idSituacoesItens");
                    this.OnidSituacoesItensChanged();
                }
            }
        }
        partial void OnidSituacoesItensChanging(int value);
        partial void OnidSituacoesItensChanged();
        #endregion
			
        #region idTamanhos

        /// <summary>
        /// Nullable key for Tamanhos. It is stored apart from the text field tamanho and is not
        /// derived from it.
        /// </summary>
        private Nullable<int> _idTamanhos;

        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idTamanhos
        {
            get
            {
                return this._idTamanhos;
            }
            set
            {
                if ((this._idTamanhos != value))
                {
                    this.OnidTamanhosChanging(value);
                    this.RaiseDataMemberChanging("idTamanhos");
                    this.ValidateProperty("idTamanhos", value);
                    this._idTamanhos = value;
                    this.RaiseDataMemberChanged("idTamanhos");
                    this.OnidTamanhosChanged();
                }
            }
        }
        partial void OnidTamanhosChanging(Nullable<int> value);
        partial void OnidTamanhosChanged();
        #endregion
			
        #region idTipoProduto

        /// <summary>
        /// Key for TipoProduto. Unlike the other foreign keys in this class, it has no
        /// RoundtripOriginal attribute.
        /// </summary>
        private int _idTipoProduto;

        [DataMember()]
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
                    this.OnidTipoProdutoChanging(value);
                    this.RaiseDataMemberChanging("idTipoProduto");
                    this.ValidateProperty("idTipoProduto", value);
                    this._idTipoProduto = value;
                    this.RaiseDataMemberChanged("idTipoProduto");
                    this.OnidTipoProdutoChanged();
                }
            }
        }
        partial void OnidTipoProdutoChanging(int value);
        partial void OnidTipoProdutoChanged();
        #endregion
			
        #region idu

        /// <summary>
        /// Optional text of up to 50 characters, checked only by the length rule.
        /// </summary>
        private string _idu;

        [DataMember()]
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
                    this.OniduChanging(value);
                    this.RaiseDataMemberChanging("idu");
                    this.ValidateProperty("idu", value);
                    this._idu = value;
                    this.RaiseDataMemberChanged("idu");
                    this.OniduChanged();
                }
            }
        }
        partial void OniduChanging(string value);
        partial void OniduChanged();
        #endregion
			
        #region iduPessoaPlanos

        /// <summary>
        /// Optional text of up to 50 characters. No association in this class uses it as a key.
        /// </summary>
        private string _iduPessoaPlanos;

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
                    this.OniduPessoaPlanosChanging(value);
                    this.RaiseDataMemberChanging("iduPessoaPlanos");
                    this.ValidateProperty("iduPessoaPlanos", value);
                    this._iduPessoaPlanos = value;
                    this.RaiseDataMemberChanged("iduPessoaPlanos");
                    this.OniduPessoaPlanosChanged();
                }
            }
        }
        partial void OniduPessoaPlanosChanging(string value);
        partial void OniduPessoaPlanosChanged();
        #endregion
			
        #region impNaoFiscal

        /// <summary>
        /// Nullable int, so null and 0 are different stored values and switching between them
        /// counts as a change.
        /// </summary>
        private Nullable<int> _impNaoFiscal;

        [DataMember()]
        public Nullable<int> impNaoFiscal
        {
            get
            {
                return this._impNaoFiscal;
            }
            set
            {
                if ((this._impNaoFiscal != value))
                {
                    this.OnimpNaoFiscalChanging(value);
                    this.RaiseDataMemberChanging("impNaoFiscal");
                    this.ValidateProperty("impNaoFiscal", value);
                    this._impNaoFiscal = value;
                    this.RaiseDataMemberChanged("impNaoFiscal");
                    this.OnimpNaoFiscalChanged();
                }
            }
        }
        partial void OnimpNaoFiscalChanging(Nullable<int> value);
        partial void OnimpNaoFiscalChanged();
        #endregion
			
        #region impostoIBPT

        /// <summary>
        /// Nullable decimal stored as given; nothing in this class computes it from other fields.
        /// </summary>
        private Nullable<decimal> _impostoIBPT;

        [DataMember()]
        public Nullable<decimal> impostoIBPT
        {
            get
            {
                return this._impostoIBPT;
            }
            set
            {
                if ((this._impostoIBPT != value))
                {
                    this.OnimpostoIBPTChanging(value);
                    this.RaiseDataMemberChanging("impostoIBPT");
                    this.ValidateProperty("impostoIBPT", value);
                    this._impostoIBPT = value;
                    this.RaiseDataMemberChanged("impostoIBPT");
                    this.OnimpostoIBPTChanged();
                }
            }
        }
        partial void OnimpostoIBPTChanging(Nullable<decimal> value);
        partial void OnimpostoIBPTChanged();
        #endregion
			
        #region IPPT		

        /// <summary>
        /// One-character code with the same length rule as IAT.
        /// </summary>
        private string _ippt;		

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
                    this.OnIPPTChanging(value);
                    this.RaiseDataMemberChanging("IPPT");
                    this.ValidateProperty("IPPT", value);
                    this._ippt = value;
                    this.RaiseDataMemberChanged("IPPT");
                    this.OnIPPTChanged();
                }
            }
        }
        partial void OnIPPTChanging(string value);
        partial void OnIPPTChanged();
        #endregion
			
        #region ItensPreVendaSeriais

        /// <summary>
        /// One-to-many link from this item's key to the idItensPreVenda of each
        /// ItensPreVendaSeriais. It has no IsForeignKey because the key sits on the child. There is
        /// no setter, so children are added and removed through the collection itself.
        /// </summary>
        [XmlIgnore()]
        [Association("ItensPreVenda_ItensPreVendaSeriais", "idItensPreVenda", "idItensPreVenda")]
        public EntityCollection<ItensPreVendaSeriais> ItensPreVendaSeriais
        {
            get
            {
                // The collection is created on first access and reused after that, so every caller
                // sees the same instance.
                if ((this._itensPreVendaSeriais == null))
                {
                    // The three delegates tie the collection to this item. The filter picks which
                    // loaded children belong here, and the attach and detach callbacks run when
                    // children are added or removed.
                    this._itensPreVendaSeriais = new EntityCollection<ItensPreVendaSeriais>(this, "ItensPreVendaSeriais", this.FilterItensPreVendaSeriais, this.AttachItensPreVendaSeriais, this.DetachItensPreVendaSeriais);
                }
                return this._itensPreVendaSeriais;
            }
        }
        /// <summary>
        /// Runs when a child is added to the collection. Setting the child's ItensPreVenda makes
        /// the reference side point back at this item, so both directions agree.
        /// </summary>
        private void AttachItensPreVendaSeriais(ItensPreVendaSeriais entity)
        {
            entity.ItensPreVenda = this;
        }
        /// <summary>
        /// Runs when a child is removed, clearing the child's reference so it no longer points at
        /// this item.
        /// </summary>
        private void DetachItensPreVendaSeriais(ItensPreVendaSeriais entity)
        {
            entity.ItensPreVenda = null;
        }
        /// <summary>
        /// A child belongs here when its idItensPreVenda equals this item's key. While the key is
        /// still 0, only children whose idItensPreVenda is also 0 match.
        /// </summary>
        private bool FilterItensPreVendaSeriais(ItensPreVendaSeriais entity)
        {
            return (entity.idItensPreVenda == this.idItensPreVenda);
        }

        /// <summary>
        /// Stays null until ItensPreVendaSeriais is first read.
        /// </summary>
        private EntityCollection<ItensPreVendaSeriais> _itensPreVendaSeriais;
        #endregion
			
        #region marcar

        /// <summary>
        /// Plain bool flag that defaults to false.
        /// </summary>
        private bool _marcar;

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
                    this.OnmarcarChanging(value);
                    this.RaiseDataMemberChanging("marcar");
                    this.ValidateProperty("marcar", value);
                    this._marcar = value;
                    this.RaiseDataMemberChanged("marcar");
                    this.OnmarcarChanged();
                }
            }
        }
        partial void OnmarcarChanging(bool value);
        partial void OnmarcarChanged();
        #endregion
			
        #region motivoExclusao

        /// <summary>
        /// Optional text of up to 200 characters.
        /// </summary>
        private string _motivoExclusao;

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
                    this.OnmotivoExclusaoChanging(value);
                    this.RaiseDataMemberChanging("motivoExclusao");
                    this.ValidateProperty("motivoExclusao", value);
                    this._motivoExclusao = value;
                    this.RaiseDataMemberChanged("motivoExclusao");
                    this.OnmotivoExclusaoChanged();
                }
            }
        }
        partial void OnmotivoExclusaoChanging(string value);
        partial void OnmotivoExclusaoChanged();
        #endregion
			
        #region naoContabilizarNoAcrescimo

        /// <summary>
        /// Has three states: null, false and true. Changing null to false counts as a change and
        /// raises every notification.
        /// </summary>
        private Nullable<bool> _naoContabilizarNoAcrescimo;

        [DataMember()]
        public Nullable<bool> naoContabilizarNoAcrescimo
        {
            get
            {
                return this._naoContabilizarNoAcrescimo;
            }
            set
            {
                if ((this._naoContabilizarNoAcrescimo != value))
                {
                    this.OnnaoContabilizarNoAcrescimoChanging(value);
                    this.RaiseDataMemberChanging("naoContabilizarNoAcrescimo");
                    this.ValidateProperty("naoContabilizarNoAcrescimo", value);
                    this._naoContabilizarNoAcrescimo = value;
                    this.RaiseDataMemberChanged("naoContabilizarNoAcrescimo");
                    this.OnnaoContabilizarNoAcrescimoChanged();
                }
            }
        }
        partial void OnnaoContabilizarNoAcrescimoChanging(Nullable<bool> value);
        partial void OnnaoContabilizarNoAcrescimoChanged();
        #endregion
			
        #region naoImprimirCupom

        /// <summary>
        /// A non-nullable bool, so unlike the nullable flags it has no unset state and starts as
        /// false.
        /// </summary>
        private bool _naoImprimirCupom;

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
                    this.OnnaoImprimirCupomChanging(value);
                    this.RaiseDataMemberChanging("naoImprimirCupom");
                    this.ValidateProperty("naoImprimirCupom", value);
                    this._naoImprimirCupom = value;
                    this.RaiseDataMemberChanged("naoImprimirCupom");
                    this.OnnaoImprimirCupomChanged();
                }
            }
        }
        partial void OnnaoImprimirCupomChanging(bool value);
        partial void OnnaoImprimirCupomChanged();
        #endregion
			
        #region numeroItem

        /// <summary>
        /// Plain int stored as assigned. This class neither generates nor renumbers it, and does
        /// not reject the same number on two items.
        /// </summary>
        private int _numeroItem;

        [DataMember()]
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
                    this.OnnumeroItemChanging(value);
                    this.RaiseDataMemberChanging("numeroItem");
                    this.ValidateProperty("numeroItem", value);
                    this._numeroItem = value;
                    this.RaiseDataMemberChanged("numeroItem");
                    this.OnnumeroItemChanged();
                }
            }
        }
        partial void OnnumeroItemChanging(int value);
        partial void OnnumeroItemChanged();
        #endregion
			
        #region padraoComposicao

        /// <summary>
        /// Nullable int, where null and 0 are different stored values.
        /// </summary>
        private Nullable<int> _padraoComposicao;

        [DataMember()]
        public Nullable<int> padraoComposicao
        {
            get
            {
                return this._padraoComposicao;
            }
            set
            {
                if ((this._padraoComposicao != value))
                {
                    this.OnpadraoComposicaoChanging(value);
                    this.RaiseDataMemberChanging("padraoComposicao");
                    this.ValidateProperty("padraoComposicao", value);
                    this._padraoComposicao = value;
                    this.RaiseDataMemberChanged("padraoComposicao");
                    this.OnpadraoComposicaoChanged();
                }
            }
        }
        partial void OnpadraoComposicaoChanging(Nullable<int> value);
        partial void OnpadraoComposicaoChanged();
        #endregion
			
        #region pedirValidade

        /// <summary>
        /// Nullable flag, where null means it has not been set.
        /// </summary>
        private Nullable<bool> _pedirValidade;

        [DataMember()]
        public Nullable<bool> pedirValidade
        {
            get
            {
                return this._pedirValidade;
            }
            set
            {
                if ((this._pedirValidade != value))
                {
                    this.OnpedirValidadeChanging(value);
                    this.RaiseDataMemberChanging("pedirValidade");
                    this.ValidateProperty("pedirValidade", value);
                    this._pedirValidade = value;
                    this.RaiseDataMemberChanged("pedirValidade");
                    this.OnpedirValidadeChanged();
                }
            }
        }
        partial void OnpedirValidadeChanging(Nullable<bool> value);
        partial void OnpedirValidadeChanged();
        #endregion
			
        #region permiteAlterarPreco

        /// <summary>
        /// Nullable flag. The setter does not consult precoFixo or valorUnitario.
        /// </summary>
        private Nullable<bool> _permiteAlterarPreco;

        [DataMember()]
        public Nullable<bool> permiteAlterarPreco
        {
            get
            {
                return this._permiteAlterarPreco;
            }
            set
            {
                if ((this._permiteAlterarPreco != value))
                {
                    this.OnpermiteAlterarPrecoChanging(value);
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                    this.OnpermiteAlterarPrecoChanged();
                }
            }
        }
        partial void OnpermiteAlterarPrecoChanging(Nullable<bool> value);
        partial void OnpermiteAlterarPrecoChanged();
        #endregion
			
        #region Planos

        /// <summary>
        /// The association goes through the nullable idPlanos, so linking a Planos object is
        /// optional.
        /// </summary>
        [XmlIgnore()]
        [Association("Planos_ItensPreVenda", "idPlanos", "idPlanos", IsForeignKey=true)]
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
                // The getter call makes sure _planos exists before its Entity is touched below.
                Planos previousValue = this.Planos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Planos", value);
                    if ((previousValue != null))
                    {
                        // Cleared before the removal, so a call back into this setter caused by
                        // the old parent's collection sees no current Planos.
                        this._planos.Entity = null;
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idPlanos = value.idPlanos;
                    }
                    else
                    {
                        // Nullable key, so detaching stores null.
                        this.idPlanos = default(Nullable<int>);
                    }
                    // Set before the Add, so a re-entrant call with the same value stops at the
                    // guard.
                    this._planos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("Planos");
                }
            }
        }
        private bool FilterPlanos(Planos entity)
        {
            // Compares against the field, which holds the same value the idPlanos property
            // returns.
            return (entity.idPlanos == this._idPlanos);
        }

        private EntityRef<Planos> _planos;
        #endregion
			
        #region PlanosPessoa

        /// <summary>
        /// The association goes through the nullable idPlanosPessoa.
        /// </summary>
        [XmlIgnore()]
        [Association("PlanosPessoa_ItensPreVenda", "idPlanosPessoa", "idPlanosPessoa", IsForeignKey=true)]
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
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the linked object's key into idPlanosPessoa through that
                        // property's own setter, so the key change is validated and tracked there.
                        this.idPlanosPessoa = value.idPlanosPessoa;
                    }
                    else
                    {
                        // Clearing the reference stores null in the nullable key.
                        this.idPlanosPessoa = default(Nullable<int>);
                    }
                    this._planosPessoa.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("PlanosPessoa");
                }
            }
        }
        private bool FilterPlanosPessoa(PlanosPessoa entity)
        {
            // Matches a PlanosPessoa whose key equals this item's field.
            return (entity.idPlanosPessoa == this._idPlanosPessoa);
        }

        private EntityRef<PlanosPessoa> _planosPessoa;
        #endregion
			
        #region precoCad

        /// <summary>
        /// Nullable decimal, where null is distinct from a price of 0.
        /// </summary>
        private Nullable<decimal> _precoCad;

        [DataMember()]
        public Nullable<decimal> precoCad
        {
            get
            {
                return this._precoCad;
            }
            set
            {
                if ((this._precoCad != value))
                {
                    this.OnprecoCadChanging(value);
                    this.RaiseDataMemberChanging("precoCad");
                    this.ValidateProperty("precoCad", value);
                    this._precoCad = value;
                    this.RaiseDataMemberChanged("precoCad");
                    this.OnprecoCadChanged();
                }
            }
        }
        partial void OnprecoCadChanging(Nullable<decimal> value);
        partial void OnprecoCadChanged();
        #endregion
			
        #region precoFixo

        /// <summary>
        /// Nullable flag; null, false and true all compare as different values in the guard.
        /// </summary>
        private Nullable<bool> _precoFixo;

        [DataMember()]
        public Nullable<bool> precoFixo
        {
            get
            {
                return this._precoFixo;
            }
            set
            {
                if ((this._precoFixo != value))
                {
                    this.OnprecoFixoChanging(value);
                    this.RaiseDataMemberChanging("precoFixo");
                    this.ValidateProperty("precoFixo", value);
                    this._precoFixo = value;
                    this.RaiseDataMemberChanged("precoFixo");
                    this.OnprecoFixoChanged();
                }
            }
        }
        partial void OnprecoFixoChanging(Nullable<bool> value);
        partial void OnprecoFixoChanged();
        #endregion
			
        #region PreVendas

        /// <summary>
        /// Association to the parent PreVendas through the long key idPreVendas.
        /// </summary>
        [XmlIgnore()]
        [Association("PreVendas_ItensPreVenda", "idPreVendas", "idPreVendas", IsForeignKey=true)]
        public PreVendas PreVendas
        {
            get
            {
                if ((this._preVendas == null))
                {
                    this._preVendas = new EntityRef<PreVendas>(this, "PreVendas", this.FilterPreVendas);
                }
                return this._preVendas.Entity;
            }
            set
            {
                // The getter call also ensures that _preVendas exists before its Entity is
                // assigned.
                PreVendas previousValue = this.PreVendas;
                if ((previousValue != value))
                {
                    this.ValidateProperty("PreVendas", value);
                    if ((previousValue != null))
                    {
                        this._preVendas.Entity = null;
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the long key from the new parent into idPreVendas.
                        this.idPreVendas = value.idPreVendas;
                    }
                    else
                    {
                        // Non-nullable long, so clearing the parent writes 0.
                        this.idPreVendas = 0;
                    }
                    this._preVendas.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("PreVendas");
                }
            }
        }
        private bool FilterPreVendas(PreVendas entity)
        {
            // Matches a PreVendas whose idPreVendas equals this item's key. With the key at 0,
            // only a parent whose key is 0 would match.
            return (entity.idPreVendas == this.idPreVendas);
        }

        private EntityRef<PreVendas> _preVendas;
        #endregion
			
        #region prodComNota

        /// <summary>
        /// Nullable flag, so null, false and true are each distinct states.
        /// </summary>
        private Nullable<bool> _prodComNota;

        [DataMember()]
        public Nullable<bool> prodComNota
        {
            get
            {
                return this._prodComNota;
            }
            set
            {
                if ((this._prodComNota != value))
                {
                    this.OnprodComNotaChanging(value);
                    this.RaiseDataMemberChanging("prodComNota");
                    this.ValidateProperty("prodComNota", value);
                    this._prodComNota = value;
                    this.RaiseDataMemberChanged("prodComNota");
                    this.OnprodComNotaChanged();
                }
            }
        }
        partial void OnprodComNotaChanging(Nullable<bool> value);
        partial void OnprodComNotaChanged();
        #endregion
			
        #region Produtos

        /// <summary>
        /// The association goes through idProdutos, a non-nullable int.
        /// </summary>
        [XmlIgnore()]
        [Association("Produtos_ItensPreVenda", "idProdutos", "idProdutos", IsForeignKey=true)]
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
                // The getter call ensures _produtos exists before the assignments below.
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        this._produtos.Entity = null;
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // Non-nullable key, so clearing Produtos writes 0.
                        this.idProdutos = 0;
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        private bool FilterProdutos(Produtos entity)
        {
            // Matches a Produtos entity by idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        private EntityRef<Produtos> _produtos;
        #endregion
			
        #region quantidade

        /// <summary>
        /// Stored without rounding. casasDecimaisQuantidade is not applied here, and a quantity of
        /// 0 or below passes the setter.
        /// </summary>
        private decimal _quantidade;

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
                    this.OnquantidadeChanging(value);
                    this.RaiseDataMemberChanging("quantidade");
                    this.ValidateProperty("quantidade", value);
                    this._quantidade = value;
                    this.RaiseDataMemberChanged("quantidade");
                    this.OnquantidadeChanged();
                }
            }
        }
        partial void OnquantidadeChanging(decimal value);
        partial void OnquantidadeChanged();
        #endregion
			
        #region quantidadeCancelada

        /// <summary>
        /// Nullable decimal, where null differs from a cancelled quantity of 0.
        /// </summary>
        private Nullable<decimal> _quantidadeCancelada;

        [DataMember()]
        public Nullable<decimal> quantidadeCancelada
        {
            get
            {
                return this._quantidadeCancelada;
            }
            set
            {
                if ((this._quantidadeCancelada != value))
                {
                    this.OnquantidadeCanceladaChanging(value);
                    this.RaiseDataMemberChanging("quantidadeCancelada");
                    this.ValidateProperty("quantidadeCancelada", value);
                    this._quantidadeCancelada = value;
                    this.RaiseDataMemberChanged("quantidadeCancelada");
                    this.OnquantidadeCanceladaChanged();
                }
            }
        }
        partial void OnquantidadeCanceladaChanging(Nullable<decimal> value);
        partial void OnquantidadeCanceladaChanged();
        #endregion
			
        #region SituacoesItens

        /// <summary>
        /// The association goes through the non-nullable idSituacoesItens.
        /// </summary>
        [XmlIgnore()]
        [Association("SituacoesItens_ItensPreVenda", "idSituacoesItens", "idSituacoesItens", IsForeignKey=true)]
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
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idSituacoesItens = value.idSituacoesItens;
                    }
                    else
                    {
                        // Clearing the reference writes 0 to the int key.
                        this.idSituacoesItens = 0;
                    }
                    this._situacoesItens.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesItens");
                }
            }
        }
        private bool FilterSituacoesItens(SituacoesItens entity)
        {
            // Matches a SituacoesItens entity by idSituacoesItens.
            return (entity.idSituacoesItens == this.idSituacoesItens);
        }

        private EntityRef<SituacoesItens> _situacoesItens;
        #endregion
			
        #region tabelaProdutos

        /// <summary>
        /// One-character code limited by StringLength(1).
        /// </summary>
        private string _tabelaProdutos;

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
                    this.OntabelaProdutosChanging(value);
                    this.RaiseDataMemberChanging("tabelaProdutos");
                    this.ValidateProperty("tabelaProdutos", value);
                    this._tabelaProdutos = value;
                    this.RaiseDataMemberChanged("tabelaProdutos");
                    this.OntabelaProdutosChanged();
                }
            }
        }
        partial void OntabelaProdutosChanging(string value);
        partial void OntabelaProdutosChanged();
        #endregion
			
        #region tagImp

        /// <summary>
        /// Plain int with no range rule.
        /// </summary>
        private int _tagImp;

        [DataMember()]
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
                    this.OntagImpChanging(value);
                    this.RaiseDataMemberChanging("tagImp");
                    this.ValidateProperty("tagImp", value);
                    this._tagImp = value;
                    this.RaiseDataMemberChanged("tagImp");
                    this.OntagImpChanged();
                }
            }
        }
        partial void OntagImpChanging(int value);
        partial void OntagImpChanged();
        #endregion
			
        #region tamanho

        /// <summary>
        /// Free text of up to 5 characters, independent of the Tamanhos reference and its
        /// idTamanhos key. Setting either one does not update the other.
        /// </summary>
        private string _tamanho;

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
                    this.OntamanhoChanging(value);
                    this.RaiseDataMemberChanging("tamanho");
                    this.ValidateProperty("tamanho", value);
                    this._tamanho = value;
                    this.RaiseDataMemberChanged("tamanho");
                    this.OntamanhoChanged();
                }
            }
        }
        partial void OntamanhoChanging(string value);
        partial void OntamanhoChanged();
        #endregion
			
        #region Tamanhos

        /// <summary>
        /// The association goes through the nullable idTamanhos.
        /// </summary>
        [XmlIgnore()]
        [Association("Tamanhos_ItensPreVenda", "idTamanhos", "idTamanhos", IsForeignKey=true)]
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
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idTamanhos = value.idTamanhos;
                    }
                    else
                    {
                        // Detaching stores null in the nullable key.
                        this.idTamanhos = default(Nullable<int>);
                    }
                    this._tamanhos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("Tamanhos");
                }
            }
        }
        private bool FilterTamanhos(Tamanhos entity)
        {
            // Matches a Tamanhos entity against the idTamanhos field.
            return (entity.idTamanhos == this._idTamanhos);
        }

        private EntityRef<Tamanhos> _tamanhos;
        #endregion
			
        #region totalizadorParcial

        private string _totalizadorParcial;

        /// <summary>
        /// Required with the default message and limited to 7 characters. Null, empty or
        /// whitespace-only values fail the Required rule.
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
                    this.OntotalizadorParcialChanging(value);
                    this.RaiseDataMemberChanging("totalizadorParcial");
                    this.ValidateProperty("totalizadorParcial", value);
                    this._totalizadorParcial = value;
                    this.RaiseDataMemberChanged("totalizadorParcial");
                    this.OntotalizadorParcialChanged();
                }
            }
        }
        partial void OntotalizadorParcialChanging(string value);
        partial void OntotalizadorParcialChanged();
        #endregion
			
        #region UnidadeMedida

        /// <summary>
        /// The only association in this class keyed by a string: codigoUnidade on both sides.
        /// </summary>
        [XmlIgnore()]
        [Association("UnidadeMedida_ItensPreVenda", "codigoUnidade", "codigoUnidade", IsForeignKey=true)]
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
                // The getter call ensures _unidadeMedida exists before its Entity is set.
                UnidadeMedida previousValue = this.UnidadeMedida;
                if ((previousValue != value))
                {
                    this.ValidateProperty("UnidadeMedida", value);
                    if ((previousValue != null))
                    {
                        this._unidadeMedida.Entity = null;
                        previousValue.ItensPreVenda.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the unit's code into codigoUnidade, which passes through that
                        // property's Required and length rules.
                        this.codigoUnidade = value.codigoUnidade;
                    }
                    else
                    {
                        // Clearing the reference writes null to codigoUnidade through its setter,
                        // where the Required rule on that property is applied to the null.
                        this.codigoUnidade = null;
                    }
                    this._unidadeMedida.Entity = value;
                    if ((value != null))
                    {
                        value.ItensPreVenda.Add(this);
                    }
                    this.RaisePropertyChanged("UnidadeMedida");
                }
            }
        }
        private bool FilterUnidadeMedida(UnidadeMedida entity)
        {
            // The match is ordinal and case-sensitive: a unit with code "UN" does not match an
            // item holding "un".
            return (entity.codigoUnidade == this.codigoUnidade);
        }

        private EntityRef<UnidadeMedida> _unidadeMedida;
        #endregion

        #region usuarioExclusao		

        /// <summary>
        /// Optional text of up to 50 characters. The hooks below start with a capital letter but
        /// are called in the same place in the sequence.
        /// </summary>
        private string _usuarioExclusao;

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
                    this.OnUsuarioExclusaoChanging(value);
                    this.RaiseDataMemberChanging("usuarioExclusao");
                    this.ValidateProperty("usuarioExclusao", value);
                    this._usuarioExclusao = value;
                    this.RaiseDataMemberChanged("usuarioExclusao");
                    this.OnUsuarioExclusaoChanged();
                }
            }
        }
        partial void OnUsuarioExclusaoChanging(string value);
        partial void OnUsuarioExclusaoChanged();
        #endregion
			
        #region valorCancelado

        /// <summary>
        /// Nullable decimal, where null differs from 0.
        /// </summary>
        private Nullable<decimal> _valorCancelado;

        [DataMember()]
        public Nullable<decimal> valorCancelado
        {
            get
            {
                return this._valorCancelado;
            }
            set
            {
                if ((this._valorCancelado != value))
                {
                    this.OnvalorCanceladoChanging(value);
                    this.RaiseDataMemberChanging("valorCancelado");
                    this.ValidateProperty("valorCancelado", value);
                    this._valorCancelado = value;
                    this.RaiseDataMemberChanged("valorCancelado");
                    this.OnvalorCanceladoChanged();
                }
            }
        }
        partial void OnvalorCanceladoChanging(Nullable<decimal> value);
        partial void OnvalorCanceladoChanged();
        #endregion
			
        #region valorCusto

        /// <summary>
        /// Nullable decimal; the setter does not relate it to valorUnitario.
        /// </summary>
        private Nullable<decimal> _valorCusto;

        [DataMember()]
        public Nullable<decimal> valorCusto
        {
            get
            {
                return this._valorCusto;
            }
            set
            {
                if ((this._valorCusto != value))
                {
                    this.OnvalorCustoChanging(value);
                    this.RaiseDataMemberChanging("valorCusto");
                    this.ValidateProperty("valorCusto", value);
                    this._valorCusto = value;
                    this.RaiseDataMemberChanged("valorCusto");
                    this.OnvalorCustoChanged();
                }
            }
        }
        partial void OnvalorCustoChanging(Nullable<decimal> value);
        partial void OnvalorCustoChanged();
        #endregion
			
        #region valorTotalLiquido

        /// <summary>
        /// Stored as given. The setter does not derive it from quantidade, valorUnitario, desconto
        /// or acrescimo, so whoever changes those values must keep this one consistent.
        /// </summary>
        private decimal _valorTotalLiquido;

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
                    this.OnvalorTotalLiquidoChanging(value);
                    this.RaiseDataMemberChanging("valorTotalLiquido");
                    this.ValidateProperty("valorTotalLiquido", value);
                    this._valorTotalLiquido = value;
                    this.RaiseDataMemberChanged("valorTotalLiquido");
                    this.OnvalorTotalLiquidoChanged();
                }
            }
        }
        partial void OnvalorTotalLiquidoChanging(decimal value);
        partial void OnvalorTotalLiquidoChanged();
        #endregion
			
        #region valorUnitario

        /// <summary>
        /// Stored without rounding; casasDecimaisValorUnitario is not applied here.
        /// </summary>
        private decimal _valorUnitario;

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
                    this.OnvalorUnitarioChanging(value);
                    this.RaiseDataMemberChanging("valorUnitario");
                    this.ValidateProperty("valorUnitario", value);
                    this._valorUnitario = value;
                    this.RaiseDataMemberChanged("valorUnitario");
                    this.OnvalorUnitarioChanged();
                }
            }
        }
        partial void OnvalorUnitarioChanging(decimal value);
        partial void OnvalorUnitarioChanged();
        #endregion
			
        #region vTotTrib

        /// <summary>
        /// Nullable decimal, where null is distinct from 0.
        /// </summary>
        private Nullable<decimal> _vTotTrib;

        [DataMember()]
        public Nullable<decimal> vTotTrib
        {
            get
            {
                return this._vTotTrib;
            }
            set
            {
                if ((this._vTotTrib != value))
                {
                    this.OnvTotTribChanging(value);
                    this.RaiseDataMemberChanging("vTotTrib");
                    this.ValidateProperty("vTotTrib", value);
                    this._vTotTrib = value;
                    this.RaiseDataMemberChanged("vTotTrib");
                    this.OnvTotTribChanged();
                }
            }
        }
        partial void OnvTotTribChanging(Nullable<decimal> value);
        partial void OnvTotTribChanged();
        #endregion
        
        /// <summary>
        /// The association goes through idTipoProduto, a non-nullable int, so every item carries
        /// some key value there even when no TipoProduto is linked.
        /// </summary>
        [Association("TipoProduto_ItensPreVenda", "idTipoProduto", "idTipoProduto", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoProduto TipoProduto {
            get {
                if ((this._tipoProduto == null)) {
                    // Built lazily, with FilterTipoProduto as its match rule.
                    this._tipoProduto = new EntityRef<TipoProduto>(this, "TipoProduto", this.FilterTipoProduto);
                }
                return this._tipoProduto.Entity;
            }
            set {
                // Reading through the getter also ensures _tipoProduto exists before the Entity
                // assignments below.
                TipoProduto previous = this.TipoProduto;
                if ((previous != value)) {
                    this.ValidateProperty("TipoProduto", value);
                    if ((previous != null)) {
                        // Cleared before the removal from the old collection, so a call back into
                        // this setter finds no current TipoProduto and stops.
                        this._tipoProduto.Entity = null;
                        previous.ItensPreVenda.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoProduto = value.idTipoProduto;
                    }
                    else {
                        // default(int) is 0, the same reset the other int keys use when their
                        // reference is cleared.
                        this.idTipoProduto = default(int);
                    }
                    // Set ahead of the Add, so a re-entrant call sees the link already in place.
                    this._tipoProduto.Entity = value;
                    if ((value != null)) {
                        value.ItensPreVenda.Add(this);
                    }
                    // Notification only, because the key change was already tracked through the
                    // idTipoProduto setter.
                    this.RaisePropertyChanged("TipoProduto");
                }
            }
        }
        
        /// <summary>
        /// Stays null until TipoProduto is first read or assigned.
        /// </summary>
        private EntityRef<TipoProduto> _tipoProduto;
        
        private bool FilterTipoProduto(TipoProduto entity) {
            // Matches a TipoProduto whose idTipoProduto equals this item's key.
            return (entity.idTipoProduto == this.idTipoProduto);
        }
    }
}
