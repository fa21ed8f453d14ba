/*
 * Holds one product as a client-side RIA Services entity: a sealed partial Entity whose data
 * members each pair a private backing field with a setter that skips unchanged values, raises the
 * data-member changing event, validates, stores and raises the changed event. Related entities are
 * reached through EntityRef and EntityCollection wrappers, created on first read, each given a
 * filter that compares keys on both sides and, for collections, attach and detach callbacks that
 * point each member back at this product. Foreign-key reference setters relink in a fixed order:
 * unhook from the old parent, copy the new parent's key into the matching id member, store the
 * reference, then join the new parent's collection. Non-key references to one-to-one children
 * write no key and set the child's back-reference instead. GetIdentity reports the idProdutos
 * backing field as the product's identity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using DraleRio.Models;


// Implementation of the 'Produtos' model


namespace DraleRio.Models
{
    /// <summary>
    /// The 'Produtos' model
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class Produtos : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// The constructor does no work of its own apart from calling OnCreated, so every field
        /// starts at its language default: idProdutos 0, decimals 0m, bools false, and strings,
        /// nullable values and relationship wrappers null.
        /// </summary>
        public Produtos()
        {
            // Called after the field defaults exist; if no other part of this partial class
            // supplies an OnCreated body the call has no effect, and a body that assigns
            // properties goes through their setters, validation and change events included.
            OnCreated();
        }
    
        /// <summary>
        /// Gets or sets the 'aliquotaCOFINS' value.
        /// </summary>
        [DataMember()]
        public decimal aliquotaCOFINS
        {
            // Hands back the backing field with no validation and no events; the scalar getters in
            // this class are this single read and nothing more.
            get
            {
                return this._aliquotaCOFINS;
            }
            // The scalar setters in this class share one sequence: leave an unchanged value alone,
            // announce the coming change, validate, store, announce the result. Announcing before
            // the store lets the entity record its state before the field moves; storing before
            // validating would leave an unchecked value in place.
            set
            {
                // decimal equality ignores trailing zeros: with the field at 7.6m, assigning 7.60m
                // compares equal, so no events fire and the stored value keeps its single decimal
                // place.
                if (this._aliquotaCOFINS != value)
                {
                    // Reached only for a real change; it lets the entity's change tracking see the
                    // member before its value is replaced, so it must stay ahead of the
                    // assignment.
                    this.RaiseDataMemberChanging("aliquotaCOFINS");
                    // Runs with the old value still stored; aliquotaCOFINS declares no validation
                    // attribute of its own, so no length, range or required rule applies here.
                    this.ValidateProperty("aliquotaCOFINS", value);
                    this._aliquotaCOFINS = value;
                    // Raised after the store, so handlers that read aliquotaCOFINS see the new
                    // value.
                    this.RaiseDataMemberChanged("aliquotaCOFINS");
                }
            }
        }
        /// <summary>
        /// 0m on a new product until assigned.
        /// </summary>
        private decimal _aliquotaCOFINS;
    
        /// <summary>
        /// Gets or sets the 'aliquotaICMSISSQN' value.
        /// </summary>
        [DataMember()]
        public decimal aliquotaICMSISSQN
        {
            get
            {
                // The member name passed to the events and to ValidateProperty below must match
                // the property name exactly, since those calls identify the member by that string.
                return this._aliquotaICMSISSQN;
            }
            set
            {
                // A new product already holds 0m here, so assigning 0m is skipped entirely: no
                // events and no change recorded.
                if (this._aliquotaICMSISSQN != value)
                {
                    this.RaiseDataMemberChanging("aliquotaICMSISSQN");
                    this.ValidateProperty("aliquotaICMSISSQN", value);
                    this._aliquotaICMSISSQN = value;
                    this.RaiseDataMemberChanged("aliquotaICMSISSQN");
                }
            }
        }
        /// <summary>
        /// Read and written only through the aliquotaICMSISSQN property within this class.
        /// </summary>
        private decimal _aliquotaICMSISSQN;
    
        /// <summary>
        /// Gets or sets the 'aliquotaPIS' value.
        /// </summary>
        [DataMember()]
        public decimal aliquotaPIS
        {
            get
            {
                return this._aliquotaPIS;
            }
            set
            {
                // No range attribute is declared on aliquotaPIS, so nothing in this setter rejects
                // a negative value such as -1m or a value above 100m.
                if (this._aliquotaPIS != value)
                {
                    this.RaiseDataMemberChanging("aliquotaPIS");
                    this.ValidateProperty("aliquotaPIS", value);
                    this._aliquotaPIS = value;
                    this.RaiseDataMemberChanged("aliquotaPIS");
                }
            }
        }
        /// <summary>
        /// 0m on a new product.
        /// </summary>
        private decimal _aliquotaPIS;
    
        /// <summary>
        /// Gets or sets the 'aliquotaPISCOFINS' value.
        /// </summary>
        [DataMember()]
        public decimal aliquotaPISCOFINS
        {
            get
            {
                return this._aliquotaPISCOFINS;
            }
            set
            {
                // aliquotaPISCOFINS is stored on its own: nothing in this class derives it from
                // aliquotaPIS or aliquotaCOFINS or updates it when they change, so callers that
                // want the three to agree must set each one.
                if (this._aliquotaPISCOFINS != value)
                {
                    this.RaiseDataMemberChanging("aliquotaPISCOFINS");
                    this.ValidateProperty("aliquotaPISCOFINS", value);
                    this._aliquotaPISCOFINS = value;
                    this.RaiseDataMemberChanged("aliquotaPISCOFINS");
                }
            }
        }
        /// <summary>
        /// 0m on a new product, independent of the two neighbouring rates.
        /// </summary>
        private decimal _aliquotaPISCOFINS;
    
        /// <summary>
        /// Gets or sets the 'balancaUnitaria' value.
        /// </summary>
        [DataMember()]
        public bool balancaUnitaria
        {
            get
            {
                return this._balancaUnitaria;
            }
            set
            {
                // For a bool the guard lets only a real toggle, false to true or true to false,
                // through to validation and the events; repeating the current value does nothing.
                if (this._balancaUnitaria != value)
                {
                    this.RaiseDataMemberChanging("balancaUnitaria");
                    this.ValidateProperty("balancaUnitaria", value);
                    this._balancaUnitaria = value;
                    this.RaiseDataMemberChanged("balancaUnitaria");
                }
            }
        }
        /// <summary>
        /// false on a new product.
        /// </summary>
        private bool _balancaUnitaria;

        /// <summary>
        /// Stays null until the CategoriaPagamento getter first runs; code in this class reaches
        /// the wrapper through that getter before touching this field.
        /// </summary>
        private EntityRef<CategoriaPagamento> _categoriaPagamento;

        [Association("CategoriaPagamento_Produtos", "idCategoriasPagamento", "idCategoriasPagamento", IsForeignKey=true)]
        [XmlIgnore()]
        public CategoriaPagamento CategoriaPagamento
        {
            // Builds the EntityRef on first read, bound to this product, the property name and
            // FilterCategoriaPagamento; the wrapper then supplies the related entity the filter
            // accepts and is reused on every later read.
            get
            {
                if ((this._categoriaPagamento == null))
                {
                    this._categoriaPagamento = new EntityRef<CategoriaPagamento>(this, "CategoriaPagamento", this.FilterCategoriaPagamento);
                }
                // Null when no available CategoriaPagamento passes the filter, for example when
                // idCategoriasPagamento matches no loaded parent.
                return this._categoriaPagamento.Entity;
            }
            // Relinks in a fixed order: unhook from the old parent, copy the new parent's key into
            // idCategoriasPagamento, store the reference, join the new parent's Produtos
            // collection, then notify.
            set
            {
                // Going through the getter both captures the old parent and makes sure
                // _categoriaPagamento exists, which the assignments to _categoriaPagamento.Entity
                // below depend on; reading the field directly could find it still null.
                CategoriaPagamento previous = this.CategoriaPagamento;
                // Reference comparison: reassigning the same parent instance does nothing, so no
                // validation, key write or notification happens.
                if ((previous != value))
                {
                    // Validates the incoming reference before any link or key is touched.
                    this.ValidateProperty("CategoriaPagamento", value);
                    if ((previous != null))
                    {
                        // Cleared before the Remove below, so if removing this product from the
                        // old parent's collection sets CategoriaPagamento back to null, this
                        // getter already returns null, previous equals value in that nested call
                        // and it stops at once.
                        this._categoriaPagamento.Entity = null;
                        // Takes this product out of the old parent's Produtos collection so that
                        // side stops listing it.
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Keeps the key in step with the reference through the key's own setter,
                        // so idCategoriasPagamento raises its own changing and changed events; a
                        // parent keyed 12 leaves this product's idCategoriasPagamento at 12.
                        this.idCategoriasPagamento = value.idCategoriasPagamento;
                    }
                    else
                    {
                        // idCategoriasPagamento is a non-nullable int, so clearing the reference
                        // writes 0, not null, unlike the nullable keys behind most other
                        // references in this class.
                        this.idCategoriasPagamento = default(int);
                    }
                    // Stored after the key so FilterCategoriaPagamento, which compares
                    // idCategoriasPagamento, accepts the entity now held.
                    this._categoriaPagamento.Entity = value;
                    if ((value != null))
                    {
                        // Joined last; if the parent's collection then sets CategoriaPagamento on
                        // this product to the same parent, the nested setter sees previous equal
                        // to value and returns without repeating the work.
                        value.Produtos.Add(this);
                    }
                    // The association raises a plain property-changed notification rather than the
                    // data-member changing and changed pair; the key's data-member events were
                    // already raised by its own setter above.
                    this.RaisePropertyChanged("CategoriaPagamento");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando CategoriaPagamento for pesquisada
        /// </summary>
        private bool FilterCategoriaPagamento(CategoriaPagamento entity)
        {
            // A parent qualifies when its idCategoriasPagamento equals this product's; because the
            // key is an int, a product whose key is still 0 matches a parent keyed 0 if one is
            // present.
            return (entity.idCategoriasPagamento == this.idCategoriasPagamento);
        }

        /// <summary>
        /// Filled on the first read of Categorias; the key it tracks, idCategorias, is nullable, so
        /// this link can be truly empty rather than pointing at key 0.
        /// </summary>
        private EntityRef<Categorias> _categorias;

        [Association("Categorias_Produtos", "idCategorias", "idCategorias", IsForeignKey=true)]
        [XmlIgnore()]
        public Categorias Categorias
        {
            get
            {
                if ((this._categorias == null))
                {
                    // Same lazy construction as the other references, with FilterCategorias
                    // deciding which Categorias belongs here.
                    this._categorias = new EntityRef<Categorias>(this, "Categorias", this.FilterCategorias);
                }
                return this._categorias.Entity;
            }
            set
            {
                // Reading through the getter guarantees _categorias exists before its Entity is
                // written below.
                Categorias previous = this.Categorias;
                if ((previous != value))
                {
                    this.ValidateProperty("Categorias", value);
                    if ((previous != null))
                    {
                        // Cleared first so a nested call caused by leaving previous.Produtos finds
                        // Categorias already null and does nothing.
                        this._categorias.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // With a parent keyed 3, idCategorias becomes 3 through its own setter,
                        // raising that member's events.
                        this.idCategorias = value.idCategorias;
                    }
                    else
                    {
                        // Clearing writes null; FilterCategorias then compares against null, and a
                        // parent whose idCategorias holds a number never equals null, so no
                        // numbered parent is picked up.
                        this.idCategorias = default(Nullable<int>);
                    }
                    this._categorias.Entity = value;
                    if ((value != null))
                    {
                        // This product joins the new parent's Produtos collection only after the
                        // key and reference are in place.
                        value.Produtos.Add(this);
                    }
                    // One notification for the association after all links have moved.
                    this.RaisePropertyChanged("Categorias");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Categoria for pesquisada
        /// </summary>
        private bool FilterCategorias(Categorias entity)
        {
            // Lifted comparison on a nullable key: idCategorias 5 matches a parent keyed 5, and
            // null matches no parent key that holds a number.
            return (entity.idCategorias == this.idCategorias);
        }
    
        /// <summary>
        /// Gets or sets the 'cest' value.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string cest
        {
            get
            {
                return this._cest;
            }
            set
            {
                // String comparison is by value and case-sensitive: replacing "abc" with "ABC"
                // counts as a change, while assigning an equal string held in a different instance
                // does not.
                if (this._cest != value)
                {
                    this.RaiseDataMemberChanging("cest");
                    // StringLength(10) applies here: an 11-character string fails, a 10-character
                    // one passes, and null passes because the length rule skips null.
                    this.ValidateProperty("cest", value);
                    this._cest = value;
                    this.RaiseDataMemberChanged("cest");
                }
            }
        }
        /// <summary>
        /// null on a new product; the length rule does not demand a value.
        /// </summary>
        private string _cest;
    
        /// <summary>
        /// Gets or sets the 'classificacao' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> classificacao
        {
            get
            {
                return this._classificacao;
            }
            set
            {
                // Lifted inequality on decimal?: null to 0m is a change because null != 0m is
                // true, null to null is not, and 2.5m to 2.50m is not because decimal equality
                // ignores scale.
                if (this._classificacao != value)
                {
                    this.RaiseDataMemberChanging("classificacao");
                    this.ValidateProperty("classificacao", value);
                    this._classificacao = value;
                    this.RaiseDataMemberChanged("classificacao");
                }
            }
        }
        /// <summary>
        /// null on a new product, which is distinct from 0m.
        /// </summary>
        private Nullable<decimal> _classificacao;
    
        /// <summary>
        /// Gets or sets the 'codigoBDE' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> codigoBDE
        {
            get
            {
                return this._codigoBDE;
            }
            set
            {
                // Lifted inequality on int?: going from null to 0 is a change, from 7 to 7 is not.
                if (this._codigoBDE != value)
                {
                    this.RaiseDataMemberChanging("codigoBDE");
                    this.ValidateProperty("codigoBDE", value);
                    this._codigoBDE = value;
                    this.RaiseDataMemberChanged("codigoBDE");
                }
            }
        }
        /// <summary>
        /// null until assigned.
        /// </summary>
        private Nullable<int> _codigoBDE;
    
        /// <summary>
        /// Gets or sets the 'codigoProdutoEstoque' value.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string codigoProdutoEstoque
        {
            get
            {
                return this._codigoProdutoEstoque;
            }
            set
            {
                // Same value-based, case-sensitive string test as the other string members.
                if (this._codigoProdutoEstoque != value)
                {
                    this.RaiseDataMemberChanging("codigoProdutoEstoque");
                    // StringLength(60): a 61-character string fails validation, 60 characters or
                    // fewer pass, and null passes.
                    this.ValidateProperty("codigoProdutoEstoque", value);
                    this._codigoProdutoEstoque = value;
                    this.RaiseDataMemberChanged("codigoProdutoEstoque");
                }
            }
        }
        private string _codigoProdutoEstoque;
    
        /// <summary>
        /// Gets or sets the 'codigoProdutoPai' value.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string codigoProdutoPai
        {
            get
            {
                return this._codigoProdutoPai;
            }
            set
            {
                if (this._codigoProdutoPai != value)
                {
                    this.RaiseDataMemberChanging("codigoProdutoPai");
                    // Also limited to 60 characters by its StringLength attribute; nothing in this
                    // class ties this value to codigoProdutoEstoque or to any other product.
                    this.ValidateProperty("codigoProdutoPai", value);
                    this._codigoProdutoPai = value;
                    this.RaiseDataMemberChanged("codigoProdutoPai");
                }
            }
        }
        private string _codigoProdutoPai;
    
        /// <summary>
        /// Gets or sets the 'codigosBarras' value.
        /// </summary>
        [DataMember()]
        public string codigosBarras
        {
            get
            {
                return this._codigosBarras;
            }
            set
            {
                // No StringLength is declared on codigosBarras, so this setter puts no bound on
                // the length of the string.
                if (this._codigosBarras != value)
                {
                    this.RaiseDataMemberChanging("codigosBarras");
                    this.ValidateProperty("codigosBarras", value);
                    this._codigosBarras = value;
                    this.RaiseDataMemberChanged("codigosBarras");
                }
            }
        }
        /// <summary>
        /// Held as one string; nothing in this class splits or parses it.
        /// </summary>
        private string _codigosBarras;
    
        /// <summary>
        /// Gets or sets the 'codigoSituacaoTributariaECF' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Selecione a situação tributária para o ECF")]
        [StringLength(5)]
        public string codigoSituacaoTributariaECF
        {
            get
            {
                // This value is also the key for the SituacaoTributariaECF reference near the end
                // of the class, whose filter compares it by string equality.
                return this._codigoSituacaoTributariaECF;
            }
            set
            {
                // Case-sensitive comparison: "abc" replaced by "ABC" counts as a change here and,
                // through the reference filter, as a different key.
                if (this._codigoSituacaoTributariaECF != value)
                {
                    this.RaiseDataMemberChanging("codigoSituacaoTributariaECF");
                    // Two attributes apply: Required rejects null, an empty string and, with its
                    // default settings, a whitespace-only string, reporting the message declared
                    // on the property; StringLength(5) rejects six characters or more.
                    this.ValidateProperty("codigoSituacaoTributariaECF", value);
                    this._codigoSituacaoTributariaECF = value;
                    this.RaiseDataMemberChanged("codigoSituacaoTributariaECF");
                }
            }
        }
        /// <summary>
        /// null on a new product, a value the Required rule does not accept once validation runs on
        /// the member.
        /// </summary>
        private string _codigoSituacaoTributariaECF;
    
        /// <summary>
        /// Gets or sets the 'comercializavel' value.
        /// </summary>
        [DataMember()]
        public bool comercializavel
        {
            get
            {
                return this._comercializavel;
            }
            set
            {
                // A flag only; setting it touches no other member of the product.
                if (this._comercializavel != value)
                {
                    this.RaiseDataMemberChanging("comercializavel");
                    this.ValidateProperty("comercializavel", value);
                    this._comercializavel = value;
                    this.RaiseDataMemberChanged("comercializavel");
                }
            }
        }
        /// <summary>
        /// false on a new product.
        /// </summary>
        private bool _comercializavel;
    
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
                // No range is declared, so a value such as 150m or -5m is stored as given.
                if (this._comissao != value)
                {
                    this.RaiseDataMemberChanging("comissao");
                    this.ValidateProperty("comissao", value);
                    this._comissao = value;
                    this.RaiseDataMemberChanged("comissao");
                }
            }
        }
        /// <summary>
        /// 0m on a new product.
        /// </summary>
        private decimal _comissao;
    
        /// <summary>
        /// Gets or sets the 'comNota' value.
        /// </summary>
        [DataMember()]
        public bool comNota
        {
            get
            {
                return this._comNota;
            }
            set
            {
                // Only a toggle between false and true reaches the events.
                if (this._comNota != value)
                {
                    this.RaiseDataMemberChanging("comNota");
                    this.ValidateProperty("comNota", value);
                    this._comNota = value;
                    this.RaiseDataMemberChanged("comNota");
                }
            }
        }
        private bool _comNota;

        /// <summary>
        /// Created on the first read of ComposicaoProdutos; the property has no setter, so callers
        /// change membership through the collection itself.
        /// </summary>
        private EntityCollection<ComposicaoProdutos> _composicaoProdutos;

        [Association("Produtos_ComposicaoProdutos", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ComposicaoProdutos> ComposicaoProdutos
        {
            // Builds the collection once with three delegates: FilterComposicaoProdutos decides
            // which ComposicaoProdutos belong, AttachComposicaoProdutos runs when one is added and
            // DetachComposicaoProdutos when one is removed; every later read returns this same
            // instance.
            get
            {
                if ((this._composicaoProdutos == null))
                {
                    this._composicaoProdutos = new EntityCollection<ComposicaoProdutos>(this, "ComposicaoProdutos", this.FilterComposicaoProdutos, this.AttachComposicaoProdutos, this.DetachComposicaoProdutos);
                }
                return this._composicaoProdutos;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ComposicaoProdutos for definida
        /// </summary>
        private void AttachComposicaoProdutos(ComposicaoProdutos entity)
        {
            // Runs when a ComposicaoProdutos is added to this collection; setting its Produtos
            // makes the member's own reference name this product, so both sides describe the same
            // link.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ComposicaoProdutos for definida como null
        /// </summary>
        private void DetachComposicaoProdutos(ComposicaoProdutos entity)
        {
            // Runs when a member is removed; nulling its Produtos unlinks it on the member's side
            // as well.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ComposicaoProdutos for pesquisada
        /// </summary>
        private bool FilterComposicaoProdutos(ComposicaoProdutos entity)
        {
            // Membership test: a ComposicaoProdutos whose idProdutos is 42 belongs to product 42,
            // and a product still at idProdutos 0 would take in members whose idProdutos is also
            // 0.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// A second, separate link to ComposicaoProdutos: this one is keyed by this product's
        /// idComposicaoProdutos, and this product appears in that entity's Produtos1 collection
        /// rather than in a Produtos collection.
        /// </summary>
        private EntityRef<ComposicaoProdutos> _composicaoProdutos1;

        [Association("ComposicaoProdutos_Produtos", "idComposicaoProdutos", "idComposicaoProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public ComposicaoProdutos ComposicaoProdutos1
        {
            get
            {
                if ((this._composicaoProdutos1 == null))
                {
                    // Lazy creation with FilterComposicaoProdutos1, which matches on
                    // idComposicaoProdutos.
                    this._composicaoProdutos1 = new EntityRef<ComposicaoProdutos>(this, "ComposicaoProdutos1", this.FilterComposicaoProdutos1);
                }
                return this._composicaoProdutos1.Entity;
            }
            set
            {
                // The getter read guarantees _composicaoProdutos1 exists before its Entity is
                // assigned below.
                ComposicaoProdutos previous = this.ComposicaoProdutos1;
                if ((previous != value))
                {
                    this.ValidateProperty("ComposicaoProdutos1", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos1, so any nested reset of
                        // ComposicaoProdutos1 finds null and stops.
                        this._composicaoProdutos1.Entity = null;
                        previous.Produtos1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the related entity's idComposicaoProdutos into this product's
                        // member of the same name: a related entity keyed 8 leaves
                        // idComposicaoProdutos at 8.
                        this.idComposicaoProdutos = value.idComposicaoProdutos;
                    }
                    else
                    {
                        // Nullable key, so clearing writes null.
                        this.idComposicaoProdutos = default(Nullable<int>);
                    }
                    this._composicaoProdutos1.Entity = value;
                    if ((value != null))
                    {
                        // Joins Produtos1 on the new entity, the collection that pairs with this
                        // reference.
                        value.Produtos1.Add(this);
                    }
                    this.RaisePropertyChanged("ComposicaoProdutos1");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando ComposicaoProdutos1 for pesquisada
        /// </summary>
        private bool FilterComposicaoProdutos1(ComposicaoProdutos entity)
        {
            // Compares the candidate's idComposicaoProdutos with this product's; a null key here
            // matches no numbered candidate.
            return (entity.idComposicaoProdutos == this.idComposicaoProdutos);
        }
    
        /// <summary>
        /// Collection of ComposicaoProdutos that point at this product through idProdutosOrigem
        /// rather than idProdutos, so it can hold different members from ComposicaoProdutos.
        /// </summary>
        private EntityCollection<ComposicaoProdutos> _composicaoProdutos2;

        [Association("Produtos_ComposicaoProdutos1", "idProdutos", "idProdutosOrigem")]
        [XmlIgnore()]
        public EntityCollection<ComposicaoProdutos> ComposicaoProdutos2
        {
            get
            {
                if ((this._composicaoProdutos2 == null))
                {
                    // Built once with its own filter and callbacks; those callbacks work on each
                    // member's Produtos2, not its Produtos.
                    this._composicaoProdutos2 = new EntityCollection<ComposicaoProdutos>(this, "ComposicaoProdutos2", this.FilterComposicaoProdutos2, this.AttachComposicaoProdutos2, this.DetachComposicaoProdutos2);
                }
                return this._composicaoProdutos2;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ComposicaoProdutos2 for definida
        /// </summary>
        private void AttachComposicaoProdutos2(ComposicaoProdutos entity)
        {
            // Added members get their Produtos2 set to this product, the reference that pairs with
            // this collection.
            entity.Produtos2 = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ComposicaoProdutos2 for definida como null
        /// </summary>
        private void DetachComposicaoProdutos2(ComposicaoProdutos entity)
        {
            // Removed members have Produtos2 cleared, leaving their Produtos untouched.
            entity.Produtos2 = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ComposicaoProdutos2 for pesquisada
        /// </summary>
        private bool FilterComposicaoProdutos2(ComposicaoProdutos entity)
        {
            // A member belongs when its idProdutosOrigem equals this idProdutos: with this product
            // at 42, a ComposicaoProdutos whose idProdutos is 9 and idProdutosOrigem is 42 lands
            // here, not in this product's ComposicaoProdutos.
            return (entity.idProdutosOrigem == this.idProdutos);
        }

        /// <summary>
        /// Filled on the first read of Cores.
        /// </summary>
        private EntityRef<Cores> _cores;

        [Association("Cores_Produtos", "idCores", "idCores", IsForeignKey=true)]
        [XmlIgnore()]
        public Cores Cores
        {
            get
            {
                if ((this._cores == null))
                {
                    // Binds FilterCores, which matches on idCores.
                    this._cores = new EntityRef<Cores>(this, "Cores", this.FilterCores);
                }
                return this._cores.Entity;
            }
            set
            {
                // Getter read first, so _cores exists before the Entity assignments below.
                Cores previous = this.Cores;
                if ((previous != value))
                {
                    this.ValidateProperty("Cores", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos, which ends any nested reset of
                        // Cores early.
                        this._cores.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Cores keyed 4 sets idCores to 4 through that member's setter.
                        this.idCores = value.idCores;
                    }
                    else
                    {
                        // Clearing writes null into the nullable idCores.
                        this.idCores = default(Nullable<int>);
                    }
                    this._cores.Entity = value;
                    if ((value != null))
                    {
                        // This product joins the new Cores entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Cores");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Cores for pesquisada
        /// </summary>
        private bool FilterCores(Cores entity)
        {
            // Nullable comparison: null matches no Cores with a numeric key.
            return (entity.idCores == this.idCores);
        }
    
        /// <summary>
        /// Gets or sets the 'custoFixo' value.
        /// </summary>
        [DataMember()]
        public decimal custoFixo
        {
            get
            {
                return this._custoFixo;
            }
            set
            {
                // Equal values, including the same amount at another scale such as 10m and 10.00m,
                // skip the events.
                if (this._custoFixo != value)
                {
                    this.RaiseDataMemberChanging("custoFixo");
                    this.ValidateProperty("custoFixo", value);
                    this._custoFixo = value;
                    this.RaiseDataMemberChanged("custoFixo");
                }
            }
        }
        private decimal _custoFixo;
    
        /// <summary>
        /// Gets or sets the 'custoUltNotaEntrada' value.
        /// </summary>
        [DataMember()]
        public decimal custoUltNotaEntrada
        {
            get
            {
                return this._custoUltNotaEntrada;
            }
            set
            {
                // Stored as given; nothing in this class sets it from related entities, so it
                // changes only when assigned.
                if (this._custoUltNotaEntrada != value)
                {
                    this.RaiseDataMemberChanging("custoUltNotaEntrada");
                    this.ValidateProperty("custoUltNotaEntrada", value);
                    this._custoUltNotaEntrada = value;
                    this.RaiseDataMemberChanged("custoUltNotaEntrada");
                }
            }
        }
        private decimal _custoUltNotaEntrada;
    
        /// <summary>
        /// Gets or sets the 'dataAtuEstRevenda' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataAtuEstRevenda
        {
            get
            {
                return this._dataAtuEstRevenda;
            }
            set
            {
                // Lifted DateTime comparison looks at ticks only, so two values with the same
                // ticks but different Kind, Local and Utc, compare equal; the second assignment is
                // skipped and the first Kind stays stored.
                if (this._dataAtuEstRevenda != value)
                {
                    this.RaiseDataMemberChanging("dataAtuEstRevenda");
                    this.ValidateProperty("dataAtuEstRevenda", value);
                    this._dataAtuEstRevenda = value;
                    this.RaiseDataMemberChanged("dataAtuEstRevenda");
                }
            }
        }
        /// <summary>
        /// null until assigned.
        /// </summary>
        private Nullable<DateTime> _dataAtuEstRevenda;
    
        /// <summary>
        /// Gets or sets the 'dataAtuEstUsoConsumo' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataAtuEstUsoConsumo
        {
            get
            {
                return this._dataAtuEstUsoConsumo;
            }
            set
            {
                // null to a date, or a date to null, counts as a change; the same date at the same
                // tick count does not.
                if (this._dataAtuEstUsoConsumo != value)
                {
                    this.RaiseDataMemberChanging("dataAtuEstUsoConsumo");
                    this.ValidateProperty("dataAtuEstUsoConsumo", value);
                    this._dataAtuEstUsoConsumo = value;
                    this.RaiseDataMemberChanged("dataAtuEstUsoConsumo");
                }
            }
        }
        private Nullable<DateTime> _dataAtuEstUsoConsumo;
    
        /// <summary>
        /// Gets or sets the 'dataCadastro' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataCadastro
        {
            get
            {
                return this._dataCadastro;
            }
            set
            {
                // Apart from whatever OnCreated may do, nothing in this class assigns
                // dataCadastro, so a new product starts with null here.
                if (this._dataCadastro != value)
                {
                    this.RaiseDataMemberChanging("dataCadastro");
                    this.ValidateProperty("dataCadastro", value);
                    this._dataCadastro = value;
                    this.RaiseDataMemberChanged("dataCadastro");
                }
            }
        }
        private Nullable<DateTime> _dataCadastro;
    
        /// <summary>
        /// Gets or sets the 'dataUltAtuCustoMedio' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataUltAtuCustoMedio
        {
            get
            {
                return this._dataUltAtuCustoMedio;
            }
            set
            {
                // Not tied to valorCustoMedio: changing that cost leaves this date as it was, so
                // callers that want them in step must set both.
                if (this._dataUltAtuCustoMedio != value)
                {
                    this.RaiseDataMemberChanging("dataUltAtuCustoMedio");
                    this.ValidateProperty("dataUltAtuCustoMedio", value);
                    this._dataUltAtuCustoMedio = value;
                    this.RaiseDataMemberChanged("dataUltAtuCustoMedio");
                }
            }
        }
        private Nullable<DateTime> _dataUltAtuCustoMedio;
    
        /// <summary>
        /// Gets or sets the 'dataUltAtuEstImobilizado' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataUltAtuEstImobilizado
        {
            get
            {
                return this._dataUltAtuEstImobilizado;
            }
            set
            {
                // Likewise independent of estoqueImobilizadoN; each is set on its own.
                if (this._dataUltAtuEstImobilizado != value)
                {
                    this.RaiseDataMemberChanging("dataUltAtuEstImobilizado");
                    this.ValidateProperty("dataUltAtuEstImobilizado", value);
                    this._dataUltAtuEstImobilizado = value;
                    this.RaiseDataMemberChanged("dataUltAtuEstImobilizado");
                }
            }
        }
        private Nullable<DateTime> _dataUltAtuEstImobilizado;
    
        /// <summary>
        /// Gets or sets the 'dataUltAtuIndice' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataUltAtuIndice
        {
            get
            {
                return this._dataUltAtuIndice;
            }
            set
            {
                // Comparison is to the tick: a value differing by a single tick is a change and
                // raises both events.
                if (this._dataUltAtuIndice != value)
                {
                    this.RaiseDataMemberChanging("dataUltAtuIndice");
                    this.ValidateProperty("dataUltAtuIndice", value);
                    this._dataUltAtuIndice = value;
                    this.RaiseDataMemberChanged("dataUltAtuIndice");
                }
            }
        }
        private Nullable<DateTime> _dataUltAtuIndice;
    
        /// <summary>
        /// Gets or sets the 'dataUltAtuPrecos' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataUltAtuPrecos
        {
            get
            {
                return this._dataUltAtuPrecos;
            }
            set
            {
                // Independent of the price members; setting valorVenda or any preco member leaves
                // this date unchanged.
                if (this._dataUltAtuPrecos != value)
                {
                    this.RaiseDataMemberChanging("dataUltAtuPrecos");
                    this.ValidateProperty("dataUltAtuPrecos", value);
                    this._dataUltAtuPrecos = value;
                    this.RaiseDataMemberChanged("dataUltAtuPrecos");
                }
            }
        }
        private Nullable<DateTime> _dataUltAtuPrecos;
    
        /// <summary>
        /// Gets or sets the 'dataUltCompra' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataUltCompra
        {
            get
            {
                return this._dataUltCompra;
            }
            set
            {
                // Nullable; assigning null over null is skipped.
                if (this._dataUltCompra != value)
                {
                    this.RaiseDataMemberChanging("dataUltCompra");
                    this.ValidateProperty("dataUltCompra", value);
                    this._dataUltCompra = value;
                    this.RaiseDataMemberChanged("dataUltCompra");
                }
            }
        }
        private Nullable<DateTime> _dataUltCompra;
    
        /// <summary>
        /// Gets or sets the 'dataUltUpdate' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataUltUpdate
        {
            get
            {
                return this._dataUltUpdate;
            }
            set
            {
                // No other setter in this class refreshes dataUltUpdate, so changing any other
                // member leaves it unchanged.
                if (this._dataUltUpdate != value)
                {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        private Nullable<DateTime> _dataUltUpdate;
    
        /// <summary>
        /// Gets or sets the 'dataUltVenda' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> dataUltVenda
        {
            get
            {
                return this._dataUltVenda;
            }
            set
            {
                // Same lifted tick comparison as the other date members.
                if (this._dataUltVenda != value)
                {
                    this.RaiseDataMemberChanging("dataUltVenda");
                    this.ValidateProperty("dataUltVenda", value);
                    this._dataUltVenda = value;
                    this.RaiseDataMemberChanged("dataUltVenda");
                }
            }
        }
        private Nullable<DateTime> _dataUltVenda;

        /// <summary>
        /// Created on the first read of Departamentos.
        /// </summary>
        private EntityRef<Departamentos> _departamentos;

        [Association("Departamentos_Produtos", "idDepartamentos", "idDepartamentos", IsForeignKey=true)]
        [XmlIgnore()]
        public Departamentos Departamentos
        {
            get
            {
                if ((this._departamentos == null))
                {
                    // Uses FilterDepartamentos, matching on idDepartamentos.
                    this._departamentos = new EntityRef<Departamentos>(this, "Departamentos", this.FilterDepartamentos);
                }
                return this._departamentos.Entity;
            }
            set
            {
                // Forces _departamentos into existence before its Entity is written.
                Departamentos previous = this.Departamentos;
                if ((previous != value))
                {
                    this.ValidateProperty("Departamentos", value);
                    if ((previous != null))
                    {
                        // Cleared first so a nested reset caused by leaving previous.Produtos
                        // returns at once.
                        this._departamentos.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the department's key: with a Departamentos keyed 2,
                        // idDepartamentos becomes 2.
                        this.idDepartamentos = value.idDepartamentos;
                    }
                    else
                    {
                        // Nullable key, so clearing writes null.
                        this.idDepartamentos = default(Nullable<int>);
                    }
                    this._departamentos.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new department's Produtos collection after key and reference
                        // are set.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Departamentos");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Departamentos for pesquisada
        /// </summary>
        private bool FilterDepartamentos(Departamentos entity)
        {
            // null here matches no Departamentos with a numeric key.
            return (entity.idDepartamentos == this.idDepartamentos);
        }
    
        /// <summary>
        /// Gets or sets the 'descontoMaximo' value.
        /// </summary>
        [DataMember()]
        public decimal descontoMaximo
        {
            get
            {
                return this._descontoMaximo;
            }
            set
            {
                // No range is declared: a value above 100m or below 0m is accepted by this setter,
                // and nothing here compares it with the discount or price members.
                if (this._descontoMaximo != value)
                {
                    this.RaiseDataMemberChanging("descontoMaximo");
                    this.ValidateProperty("descontoMaximo", value);
                    this._descontoMaximo = value;
                    this.RaiseDataMemberChanged("descontoMaximo");
                }
            }
        }
        private decimal _descontoMaximo;
    
        /// <summary>
        /// Gets or sets the 'descricaoAlternativa' value.
        /// </summary>
        [DataMember()]
        [StringLength(120)]
        public string descricaoAlternativa
        {
            get
            {
                return this._descricaoAlternativa;
            }
            set
            {
                if (this._descricaoAlternativa != value)
                {
                    this.RaiseDataMemberChanging("descricaoAlternativa");
                    // StringLength(120): 121 characters fail, 120 pass, null passes.
                    this.ValidateProperty("descricaoAlternativa", value);
                    this._descricaoAlternativa = value;
                    this.RaiseDataMemberChanged("descricaoAlternativa");
                }
            }
        }
        private string _descricaoAlternativa;
    
        /// <summary>
        /// Gets or sets the 'descricaoApp' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string descricaoApp
        {
            get
            {
                return this._descricaoApp;
            }
            set
            {
                if (this._descricaoApp != value)
                {
                    this.RaiseDataMemberChanging("descricaoApp");
                    // StringLength(200): a 201-character string fails validation, while a shorter
                    // one or null passes.
                    this.ValidateProperty("descricaoApp", value);
                    this._descricaoApp = value;
                    this.RaiseDataMemberChanged("descricaoApp");
                }
            }
        }
        private string _descricaoApp;

        /// <summary>
        /// Created on the first read of Devices.
        /// </summary>
        private EntityRef<Devices> _devices;

        [Association("Devices_Produtos", "idDevices", "idDevices", IsForeignKey=true)]
        [XmlIgnore()]
        public Devices Devices
        {
            get
            {
                if ((this._devices == null))
                {
                    // FilterDevices matches on idDevices.
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set
            {
                // The getter read ensures _devices is not null before the Entity assignments.
                Devices previous = this.Devices;
                if ((previous != value))
                {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null))
                    {
                        // Cleared before the Remove so a nested reset finds null.
                        this._devices.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Devices keyed 6 sets idDevices to 6.
                        this.idDevices = value.idDevices;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idDevices = default(Nullable<int>);
                    }
                    this._devices.Entity = value;
                    if ((value != null))
                    {
                        // This product joins the new device's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Devices for pesquisada
        /// </summary>
        private bool FilterDevices(Devices entity)
        {
            // Nullable comparison on idDevices: null matches no numbered device.
            return (entity.idDevices == this.idDevices);
        }

        /// <summary>
        /// Created by the first read of DevolucoesProdutos.
        /// </summary>
        private EntityCollection<DevolucoesProdutos> _devolucoesProdutos;

        [Association("Produtos_DevolucoesProdutos", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<DevolucoesProdutos> DevolucoesProdutos
        {
            get
            {
                if ((this._devolucoesProdutos == null))
                {
                    // Once built, the same collection instance is returned; membership follows
                    // FilterDevolucoesProdutos.
                    this._devolucoesProdutos = new EntityCollection<DevolucoesProdutos>(this, "DevolucoesProdutos", this.FilterDevolucoesProdutos, this.AttachDevolucoesProdutos, this.DetachDevolucoesProdutos);
                }
                return this._devolucoesProdutos;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando DevolucoesProdutos for definida
        /// </summary>
        private void AttachDevolucoesProdutos(DevolucoesProdutos entity)
        {
            // Added members point their Produtos at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando DevolucoesProdutos for definida como null
        /// </summary>
        private void DetachDevolucoesProdutos(DevolucoesProdutos entity)
        {
            // Removed members have their Produtos cleared.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando DevolucoesProdutos for pesquisada
        /// </summary>
        private bool FilterDevolucoesProdutos(DevolucoesProdutos entity)
        {
            // Members match on idProdutos: a DevolucoesProdutos with idProdutos 42 belongs to
            // product 42.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of DevolucoesProdutosSeriais, kept apart from
        /// DevolucoesProdutos though both match on idProdutos.
        /// </summary>
        private EntityCollection<DevolucoesProdutosSeriais> _devolucoesProdutosSeriais;

        [Association("Produtos_DevolucoesProdutosSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<DevolucoesProdutosSeriais> DevolucoesProdutosSeriais
        {
            get
            {
                if ((this._devolucoesProdutosSeriais == null))
                {
                    // Same shape as the other child collections: filter, attach and detach
                    // delegates, built once.
                    this._devolucoesProdutosSeriais = new EntityCollection<DevolucoesProdutosSeriais>(this, "DevolucoesProdutosSeriais", this.FilterDevolucoesProdutosSeriais, this.AttachDevolucoesProdutosSeriais, this.DetachDevolucoesProdutosSeriais);
                }
                return this._devolucoesProdutosSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando DevolucoesProdutosSeriais for definida
        /// </summary>
        private void AttachDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity)
        {
            // Sets the added member's Produtos so its reference agrees with this collection.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando DevolucoesProdutosSeriais for definida como null
        /// </summary>
        private void DetachDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando DevolucoesProdutosSeriais for pesquisada
        /// </summary>
        private bool FilterDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entity)
        {
            // A member belongs when its idProdutos equals this product's.
            return (entity.idProdutos == this.idProdutos);
        }
    
        /// <summary>
        /// Gets or sets the 'diasFrete' value.
        /// </summary>
        [DataMember()]
        public int diasFrete
        {
            get
            {
                return this._diasFrete;
            }
            set
            {
                // int comparison; no range is declared, so negative counts pass this setter.
                if (this._diasFrete != value)
                {
                    this.RaiseDataMemberChanging("diasFrete");
                    this.ValidateProperty("diasFrete", value);
                    this._diasFrete = value;
                    this.RaiseDataMemberChanged("diasFrete");
                }
            }
        }
        /// <summary>
        /// 0 on a new product.
        /// </summary>
        private int _diasFrete;
    
        /// <summary>
        /// Gets or sets the 'diasUsaProd' value.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string diasUsaProd
        {
            get
            {
                return this._diasUsaProd;
            }
            set
            {
                if (this._diasUsaProd != value)
                {
                    this.RaiseDataMemberChanging("diasUsaProd");
                    // A string limited to 10 characters: an 11-character value fails validation,
                    // null passes.
                    this.ValidateProperty("diasUsaProd", value);
                    this._diasUsaProd = value;
                    this.RaiseDataMemberChanged("diasUsaProd");
                }
            }
        }
        private string _diasUsaProd;

        /// <summary>
        /// Created by the first read of EspecificaProdutos.
        /// </summary>
        private EntityCollection<EspecificaProdutos> _especificaProdutos;

        [Association("Produtos_EspecificaProdutos", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<EspecificaProdutos> EspecificaProdutos
        {
            get
            {
                if ((this._especificaProdutos == null))
                {
                    // Binds the collection to FilterEspecificaProdutos and its attach and detach
                    // callbacks.
                    this._especificaProdutos = new EntityCollection<EspecificaProdutos>(this, "EspecificaProdutos", this.FilterEspecificaProdutos, this.AttachEspecificaProdutos, this.DetachEspecificaProdutos);
                }
                return this._especificaProdutos;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando EspecificaProdutos for definida
        /// </summary>
        private void AttachEspecificaProdutos(EspecificaProdutos entity)
        {
            // Points an added EspecificaProdutos back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando EspecificaProdutos for definida como null
        /// </summary>
        private void DetachEspecificaProdutos(EspecificaProdutos entity)
        {
            // Unlinks a removed member on its side.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando EspecificaProdutos for pesquisada
        /// </summary>
        private bool FilterEspecificaProdutos(EspecificaProdutos entity)
        {
            // Matches members whose idProdutos equals this product's.
            return (entity.idProdutos == this.idProdutos);
        }
    
        /// <summary>
        /// Gets or sets the 'estoqueFiscalN' value.
        /// </summary>
        [DataMember()]
        public decimal estoqueFiscalN
        {
            get
            {
                return this._estoqueFiscalN;
            }
            set
            {
                // Stored independently of estoqueN and the other stock members; no setter here
                // recalculates one from another.
                if (this._estoqueFiscalN != value)
                {
                    this.RaiseDataMemberChanging("estoqueFiscalN");
                    this.ValidateProperty("estoqueFiscalN", value);
                    this._estoqueFiscalN = value;
                    this.RaiseDataMemberChanged("estoqueFiscalN");
                }
            }
        }
        private decimal _estoqueFiscalN;
    
        /// <summary>
        /// Gets or sets the 'estoqueImobilizadoN' value.
        /// </summary>
        [DataMember()]
        public decimal estoqueImobilizadoN
        {
            get
            {
                return this._estoqueImobilizadoN;
            }
            set
            {
                // No range is declared, so a negative amount is accepted.
                if (this._estoqueImobilizadoN != value)
                {
                    this.RaiseDataMemberChanging("estoqueImobilizadoN");
                    this.ValidateProperty("estoqueImobilizadoN", value);
                    this._estoqueImobilizadoN = value;
                    this.RaiseDataMemberChanged("estoqueImobilizadoN");
                }
            }
        }
        private decimal _estoqueImobilizadoN;
    
        /// <summary>
        /// Gets or sets the 'estoqueMaximo' value.
        /// </summary>
        [DataMember()]
        public decimal estoqueMaximo
        {
            get
            {
                return this._estoqueMaximo;
            }
            set
            {
                // Not compared with estoqueMinimo: a maximum below the minimum, such as 5m against
                // 10m, passes this setter.
                if (this._estoqueMaximo != value)
                {
                    this.RaiseDataMemberChanging("estoqueMaximo");
                    this.ValidateProperty("estoqueMaximo", value);
                    this._estoqueMaximo = value;
                    this.RaiseDataMemberChanged("estoqueMaximo");
                }
            }
        }
        private decimal _estoqueMaximo;
    
        /// <summary>
        /// Gets or sets the 'estoqueMinimo' value.
        /// </summary>
        [DataMember()]
        public decimal estoqueMinimo
        {
            get
            {
                return this._estoqueMinimo;
            }
            set
            {
                // As with estoqueMaximo, nothing checks the two against each other.
                if (this._estoqueMinimo != value)
                {
                    this.RaiseDataMemberChanging("estoqueMinimo");
                    this.ValidateProperty("estoqueMinimo", value);
                    this._estoqueMinimo = value;
                    this.RaiseDataMemberChanged("estoqueMinimo");
                }
            }
        }
        private decimal _estoqueMinimo;
    
        /// <summary>
        /// Gets or sets the 'estoqueMultiEmpresaRef' value.
        /// </summary>
        [DataMember()]
        public decimal estoqueMultiEmpresaRef
        {
            get
            {
                return this._estoqueMultiEmpresaRef;
            }
            set
            {
                // decimal with no range attribute; unchanged values skip the events.
                if (this._estoqueMultiEmpresaRef != value)
                {
                    this.RaiseDataMemberChanging("estoqueMultiEmpresaRef");
                    this.ValidateProperty("estoqueMultiEmpresaRef", value);
                    this._estoqueMultiEmpresaRef = value;
                    this.RaiseDataMemberChanged("estoqueMultiEmpresaRef");
                }
            }
        }
        private decimal _estoqueMultiEmpresaRef;
    
        /// <summary>
        /// Gets or sets the 'estoqueN' value.
        /// </summary>
        [DataMember()]
        public decimal estoqueN
        {
            get
            {
                return this._estoqueN;
            }
            set
            {
                // decimal, so fractional amounts such as 0.5m are held exactly; setting estoqueN
                // changes no other stock member.
                if (this._estoqueN != value)
                {
                    this.RaiseDataMemberChanging("estoqueN");
                    this.ValidateProperty("estoqueN", value);
                    this._estoqueN = value;
                    this.RaiseDataMemberChanged("estoqueN");
                }
            }
        }
        private decimal _estoqueN;
    
        /// <summary>
        /// Gets or sets the 'estoqueReservadoN' value.
        /// </summary>
        [DataMember()]
        public decimal estoqueReservadoN
        {
            get
            {
                return this._estoqueReservadoN;
            }
            set
            {
                // Not checked against estoqueN; a reserved amount above the stock amount is
                // accepted.
                if (this._estoqueReservadoN != value)
                {
                    this.RaiseDataMemberChanging("estoqueReservadoN");
                    this.ValidateProperty("estoqueReservadoN", value);
                    this._estoqueReservadoN = value;
                    this.RaiseDataMemberChanged("estoqueReservadoN");
                }
            }
        }
        private decimal _estoqueReservadoN;
    
        /// <summary>
        /// Gets or sets the 'estoqueUsoConsumoN' value.
        /// </summary>
        [DataMember()]
        public decimal estoqueUsoConsumoN
        {
            get
            {
                return this._estoqueUsoConsumoN;
            }
            set
            {
                // Independent of estoqueN; no setter keeps the two in step.
                if (this._estoqueUsoConsumoN != value)
                {
                    this.RaiseDataMemberChanging("estoqueUsoConsumoN");
                    this.ValidateProperty("estoqueUsoConsumoN", value);
                    this._estoqueUsoConsumoN = value;
                    this.RaiseDataMemberChanged("estoqueUsoConsumoN");
                }
            }
        }
        private decimal _estoqueUsoConsumoN;
    
        /// <summary>
        /// Gets or sets the 'EXTIPI' value.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        public string EXTIPI
        {
            get
            {
                // The backing field is _extipi, while the strings passed to the events and to
                // ValidateProperty use the property name EXTIPI; those strings must keep matching
                // the property, not the field.
                return this._extipi;
            }
            set
            {
                if (this._extipi != value)
                {
                    this.RaiseDataMemberChanging("EXTIPI");
                    // StringLength(3): four characters fail, three or fewer pass, null passes.
                    this.ValidateProperty("EXTIPI", value);
                    this._extipi = value;
                    this.RaiseDataMemberChanged("EXTIPI");
                }
            }
        }
        private string _extipi;

        /// <summary>
        /// Created on the first read of Fabricantes.
        /// </summary>
        private EntityRef<Fabricantes> _fabricantes;

        [Association("Fabricantes_Produtos", "idFabricantes", "idFabricantes", IsForeignKey=true)]
        [XmlIgnore()]
        public Fabricantes Fabricantes
        {
            get
            {
                if ((this._fabricantes == null))
                {
                    // FilterFabricantes matches on idFabricantes.
                    this._fabricantes = new EntityRef<Fabricantes>(this, "Fabricantes", this.FilterFabricantes);
                }
                return this._fabricantes.Entity;
            }
            set
            {
                // The getter read creates _fabricantes before its Entity is written below.
                Fabricantes previous = this.Fabricantes;
                if ((previous != value))
                {
                    this.ValidateProperty("Fabricantes", value);
                    if ((previous != null))
                    {
                        // Cleared before the Remove so a nested reset of Fabricantes ends at once.
                        this._fabricantes.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Fabricantes keyed 15 sets idFabricantes to 15.
                        this.idFabricantes = value.idFabricantes;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idFabricantes = default(Nullable<int>);
                    }
                    this._fabricantes.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new Fabricantes entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Fabricantes");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Fabricantes for pesquisada
        /// </summary>
        private bool FilterFabricantes(Fabricantes entity)
        {
            // Nullable comparison: null matches no numbered Fabricantes.
            return (entity.idFabricantes == this.idFabricantes);
        }
    
        /// <summary>
        /// Gets or sets the 'fracionado' value.
        /// </summary>
        [DataMember()]
        public bool fracionado
        {
            get
            {
                return this._fracionado;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._fracionado != value)
                {
                    this.RaiseDataMemberChanging("fracionado");
                    this.ValidateProperty("fracionado", value);
                    this._fracionado = value;
                    this.RaiseDataMemberChanged("fracionado");
                }
            }
        }
        private bool _fracionado;
    
        /// <summary>
        /// Gets or sets the 'garantia' value.
        /// </summary>
        [DataMember()]
        public int garantia
        {
            get
            {
                return this._garantia;
            }
            set
            {
                // int, so a new product holds 0; no range is declared, and the value is not linked
                // to idGarantiasProd or temGarantia.
                if (this._garantia != value)
                {
                    this.RaiseDataMemberChanging("garantia");
                    this.ValidateProperty("garantia", value);
                    this._garantia = value;
                    this.RaiseDataMemberChanged("garantia");
                }
            }
        }
        private int _garantia;

        /// <summary>
        /// Created on the first read of GarantiasProd.
        /// </summary>
        private EntityRef<GarantiasProd> _garantiasProd;

        [Association("GarantiasProd_Produtos", "idGarantiasProd", "idGarantiasProd", IsForeignKey=true)]
        [XmlIgnore()]
        public GarantiasProd GarantiasProd
        {
            get
            {
                if ((this._garantiasProd == null))
                {
                    // FilterGarantiasProd matches on idGarantiasProd.
                    this._garantiasProd = new EntityRef<GarantiasProd>(this, "GarantiasProd", this.FilterGarantiasProd);
                }
                return this._garantiasProd.Entity;
            }
            set
            {
                // The getter read makes sure _garantiasProd exists first.
                GarantiasProd previous = this.GarantiasProd;
                if ((previous != value))
                {
                    this.ValidateProperty("GarantiasProd", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset stops.
                        this._garantiasProd.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A GarantiasProd keyed 3 sets idGarantiasProd to 3; garantia and
                        // temGarantia are not touched.
                        this.idGarantiasProd = value.idGarantiasProd;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idGarantiasProd = default(Nullable<int>);
                    }
                    this._garantiasProd.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("GarantiasProd");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando GarantiasProd for pesquisada
        /// </summary>
        private bool FilterGarantiasProd(GarantiasProd entity)
        {
            // Nullable comparison on idGarantiasProd.
            return (entity.idGarantiasProd == this.idGarantiasProd);
        }
    
        /// <summary>
        /// Gets or sets the 'gerarEtiqueta' value.
        /// </summary>
        [DataMember()]
        public bool gerarEtiqueta
        {
            get
            {
                return this._gerarEtiqueta;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._gerarEtiqueta != value)
                {
                    this.RaiseDataMemberChanging("gerarEtiqueta");
                    this.ValidateProperty("gerarEtiqueta", value);
                    this._gerarEtiqueta = value;
                    this.RaiseDataMemberChanged("gerarEtiqueta");
                }
            }
        }
        private bool _gerarEtiqueta;
    
        /// <summary>
        /// Gets or sets the 'gerarICMSST' value.
        /// </summary>
        [DataMember()]
        public bool gerarICMSST
        {
            get
            {
                return this._gerarICMSST;
            }
            set
            {
                // Only a toggle reaches the events; nothing here reads it to change any tax
                // member.
                if (this._gerarICMSST != value)
                {
                    this.RaiseDataMemberChanging("gerarICMSST");
                    this.ValidateProperty("gerarICMSST", value);
                    this._gerarICMSST = value;
                    this.RaiseDataMemberChanged("gerarICMSST");
                }
            }
        }
        private bool _gerarICMSST;

        /// <summary>
        /// First of three references to GradeProdutos; this one uses idGradeProdutos and pairs with
        /// the grade's Produtos collection.
        /// </summary>
        private EntityRef<GradeProdutos> _gradeProdutos;

        [Association("GradeProdutos_Produtos", "idGradeProdutos", "idGradeProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public GradeProdutos GradeProdutos
        {
            get
            {
                if ((this._gradeProdutos == null))
                {
                    // FilterGradeProdutos matches on idGradeProdutos.
                    this._gradeProdutos = new EntityRef<GradeProdutos>(this, "GradeProdutos", this.FilterGradeProdutos);
                }
                return this._gradeProdutos.Entity;
            }
            set
            {
                // The getter read creates _gradeProdutos before its Entity is written.
                GradeProdutos previous = this.GradeProdutos;
                if ((previous != value))
                {
                    this.ValidateProperty("GradeProdutos", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset ends early.
                        this._gradeProdutos.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A grade keyed 11 sets idGradeProdutos to 11.
                        this.idGradeProdutos = value.idGradeProdutos;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idGradeProdutos = default(Nullable<int>);
                    }
                    this._gradeProdutos.Entity = value;
                    if ((value != null))
                    {
                        // Joins the grade's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("GradeProdutos");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando GradeProdutos for pesquisada
        /// </summary>
        private bool FilterGradeProdutos(GradeProdutos entity)
        {
            // Nullable comparison on idGradeProdutos.
            return (entity.idGradeProdutos == this.idGradeProdutos);
        }
    
        /// <summary>
        /// Second reference to GradeProdutos, keyed by this product's idGradeProdutos2 and paired
        /// with the grade's Produtos1 collection; it can point at a different grade from
        /// GradeProdutos.
        /// </summary>
        private EntityRef<GradeProdutos> _gradeProdutos1;

        [Association("GradeProdutos_Produtos1", "idGradeProdutos2", "idGradeProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public GradeProdutos GradeProdutos1
        {
            get
            {
                if ((this._gradeProdutos1 == null))
                {
                    // Lazy creation with FilterGradeProdutos1.
                    this._gradeProdutos1 = new EntityRef<GradeProdutos>(this, "GradeProdutos1", this.FilterGradeProdutos1);
                }
                return this._gradeProdutos1.Entity;
            }
            set
            {
                // The getter read guarantees _gradeProdutos1 exists before the assignments below.
                GradeProdutos previous = this.GradeProdutos1;
                if ((previous != value))
                {
                    this.ValidateProperty("GradeProdutos1", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos1, the collection that pairs
                        // with this reference.
                        this._gradeProdutos1.Entity = null;
                        previous.Produtos1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writes the grade's idGradeProdutos into this product's idGradeProdutos2:
                        // a grade keyed 11 leaves idGradeProdutos2 at 11 while idGradeProdutos
                        // stays as it was.
                        this.idGradeProdutos2 = value.idGradeProdutos;
                    }
                    else
                    {
                        // Clearing writes null into idGradeProdutos2 only.
                        this.idGradeProdutos2 = default(Nullable<int>);
                    }
                    this._gradeProdutos1.Entity = value;
                    if ((value != null))
                    {
                        // Joins Produtos1 on the new grade, not Produtos.
                        value.Produtos1.Add(this);
                    }
                    this.RaisePropertyChanged("GradeProdutos1");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando GradeProdutos1 for pesquisada
        /// </summary>
        private bool FilterGradeProdutos1(GradeProdutos entity)
        {
            // Compares the candidate's idGradeProdutos with idGradeProdutos2, not with
            // idGradeProdutos.
            return (entity.idGradeProdutos == this.idGradeProdutos2);
        }
    
        /// <summary>
        /// Third reference to GradeProdutos, keyed by idGradeProdutos3 and paired with the grade's
        /// Produtos2 collection.
        /// </summary>
        private EntityRef<GradeProdutos> _gradeProdutos2;

        [Association("GradeProdutos_Produtos2", "idGradeProdutos3", "idGradeProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public GradeProdutos GradeProdutos2
        {
            get
            {
                if ((this._gradeProdutos2 == null))
                {
                    // Lazy creation with FilterGradeProdutos2.
                    this._gradeProdutos2 = new EntityRef<GradeProdutos>(this, "GradeProdutos2", this.FilterGradeProdutos2);
                }
                return this._gradeProdutos2.Entity;
            }
            set
            {
                // The getter read guarantees _gradeProdutos2 exists first.
                GradeProdutos previous = this.GradeProdutos2;
                if ((previous != value))
                {
                    this.ValidateProperty("GradeProdutos2", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos2 so a nested reset finds null.
                        this._gradeProdutos2.Entity = null;
                        previous.Produtos2.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A grade keyed 14 sets idGradeProdutos3 to 14, leaving the other two
                        // grade keys alone.
                        this.idGradeProdutos3 = value.idGradeProdutos;
                    }
                    else
                    {
                        // Clearing writes null into idGradeProdutos3.
                        this.idGradeProdutos3 = default(Nullable<int>);
                    }
                    this._gradeProdutos2.Entity = value;
                    if ((value != null))
                    {
                        // Joins Produtos2 on the new grade.
                        value.Produtos2.Add(this);
                    }
                    this.RaisePropertyChanged("GradeProdutos2");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando GradeProdutos2 for pesquisada
        /// </summary>
        private bool FilterGradeProdutos2(GradeProdutos entity)
        {
            // Compares the candidate's idGradeProdutos with idGradeProdutos3.
            return (entity.idGradeProdutos == this.idGradeProdutos3);
        }
    
        /// <summary>
        /// Gets or sets the 'hashMD5' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string hashMD5
        {
            get
            {
                return this._hashMD5;
            }
            set
            {
                if (this._hashMD5 != value)
                {
                    this.RaiseDataMemberChanging("hashMD5");
                    // StringLength(200); the setter stores the text as given and neither computes
                    // nor checks anything from it.
                    this.ValidateProperty("hashMD5", value);
                    this._hashMD5 = value;
                    this.RaiseDataMemberChanged("hashMD5");
                }
            }
        }
        private string _hashMD5;
    
        /// <summary>
        /// Gets or sets the 'hashValido' value.
        /// </summary>
        [DataMember()]
        public bool hashValido
        {
            get
            {
                return this._hashValido;
            }
            set
            {
                // A separate flag: changing hashMD5 does not reset it, and setting it does not
                // inspect hashMD5.
                if (this._hashValido != value)
                {
                    this.RaiseDataMemberChanging("hashValido");
                    this.ValidateProperty("hashValido", value);
                    this._hashValido = value;
                    this.RaiseDataMemberChanged("hashValido");
                }
            }
        }
        private bool _hashValido;
    
        /// <summary>
        /// Gets or sets the 'idCategorias' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idCategorias
        {
            // Key read by FilterCategorias; RoundtripOriginal keeps its original value to be sent
            // back with updates.
            get
            {
                return this._idCategorias;
            }
            set
            {
                // Assigning idCategorias directly bypasses the Categorias setter, so the old
                // parent's Produtos collection is not updated here.
                if (this._idCategorias != value)
                {
                    this.RaiseDataMemberChanging("idCategorias");
                    this.ValidateProperty("idCategorias", value);
                    this._idCategorias = value;
                    this.RaiseDataMemberChanged("idCategorias");
                }
            }
        }
        /// <summary>
        /// null on a new product.
        /// </summary>
        private Nullable<int> _idCategorias;
    
        /// <summary>
        /// Gets or sets the 'idCategoriasPagamento' value.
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
                // An int, so it can never be null; the CategoriaPagamento setter writes 0 here
                // when the reference is cleared.
                if (this._idCategoriasPagamento != value)
                {
                    this.RaiseDataMemberChanging("idCategoriasPagamento");
                    this.ValidateProperty("idCategoriasPagamento", value);
                    this._idCategoriasPagamento = value;
                    this.RaiseDataMemberChanged("idCategoriasPagamento");
                }
            }
        }
        /// <summary>
        /// 0 on a new product.
        /// </summary>
        private int _idCategoriasPagamento;
    
        /// <summary>
        /// Gets or sets the 'idComposicaoProdutos' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idComposicaoProdutos
        {
            get
            {
                return this._idComposicaoProdutos;
            }
            set
            {
                // Written by the ComposicaoProdutos1 setter and read by FilterComposicaoProdutos1;
                // setting it directly does not move this product between Produtos1 collections.
                if (this._idComposicaoProdutos != value)
                {
                    this.RaiseDataMemberChanging("idComposicaoProdutos");
                    this.ValidateProperty("idComposicaoProdutos", value);
                    this._idComposicaoProdutos = value;
                    this.RaiseDataMemberChanged("idComposicaoProdutos");
                }
            }
        }
        private Nullable<int> _idComposicaoProdutos;
    
        /// <summary>
        /// Gets or sets the 'idCores' value.
        /// </summary>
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
                // Key read by FilterCores and written by the Cores setter; a direct assignment
                // leaves the Cores collections as they were.
                if (this._idCores != value)
                {
                    this.RaiseDataMemberChanging("idCores");
                    this.ValidateProperty("idCores", value);
                    this._idCores = value;
                    this.RaiseDataMemberChanged("idCores");
                }
            }
        }
        private Nullable<int> _idCores;
    
        /// <summary>
        /// Gets or sets the 'idDepartamentos' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDepartamentos
        {
            get
            {
                return this._idDepartamentos;
            }
            set
            {
                // Key behind the Departamentos reference; nullable, so null means no department.
                if (this._idDepartamentos != value)
                {
                    this.RaiseDataMemberChanging("idDepartamentos");
                    this.ValidateProperty("idDepartamentos", value);
                    this._idDepartamentos = value;
                    this.RaiseDataMemberChanged("idDepartamentos");
                }
            }
        }
        private Nullable<int> _idDepartamentos;
    
        /// <summary>
        /// Gets or sets the 'idDevices' value.
        /// </summary>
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
                // Key behind the Devices reference, written by that setter when a device is
                // assigned.
                if (this._idDevices != value)
                {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        private Nullable<int> _idDevices;
    
        /// <summary>
        /// Gets or sets the 'idFabricantes' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idFabricantes
        {
            get
            {
                return this._idFabricantes;
            }
            set
            {
                // Key behind the Fabricantes reference; RoundtripOriginal keeps its original value
                // for updates.
                if (this._idFabricantes != value)
                {
                    this.RaiseDataMemberChanging("idFabricantes");
                    this.ValidateProperty("idFabricantes", value);
                    this._idFabricantes = value;
                    this.RaiseDataMemberChanged("idFabricantes");
                }
            }
        }
        private Nullable<int> _idFabricantes;
    
        /// <summary>
        /// Gets or sets the 'idFinalidadeProdutos' value.
        /// </summary>
        [DataMember()]
        public int idFinalidadeProdutos
        {
            // Lacks RoundtripOriginal, unlike the id members above it, so its original value is
            // not kept for round trips.
            get
            {
                return this._idFinalidadeProdutos;
            }
            set
            {
                // An int: the FinalidadeProdutos setter writes 0 here when that reference is
                // cleared.
                if (this._idFinalidadeProdutos != value)
                {
                    this.RaiseDataMemberChanging("idFinalidadeProdutos");
                    this.ValidateProperty("idFinalidadeProdutos", value);
                    this._idFinalidadeProdutos = value;
                    this.RaiseDataMemberChanged("idFinalidadeProdutos");
                }
            }
        }
        private int _idFinalidadeProdutos;
    
        /// <summary>
        /// Gets or sets the 'idGarantiasProd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idGarantiasProd
        {
            get
            {
                return this._idGarantiasProd;
            }
            set
            {
                // Key behind GarantiasProd; unrelated in this class to the garantia count.
                if (this._idGarantiasProd != value)
                {
                    this.RaiseDataMemberChanging("idGarantiasProd");
                    this.ValidateProperty("idGarantiasProd", value);
                    this._idGarantiasProd = value;
                    this.RaiseDataMemberChanged("idGarantiasProd");
                }
            }
        }
        private Nullable<int> _idGarantiasProd;
    
        /// <summary>
        /// Gets or sets the 'idGradeProdutos' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idGradeProdutos
        {
            get
            {
                return this._idGradeProdutos;
            }
            set
            {
                // Key for GradeProdutos, the first of the three grade references.
                if (this._idGradeProdutos != value)
                {
                    this.RaiseDataMemberChanging("idGradeProdutos");
                    this.ValidateProperty("idGradeProdutos", value);
                    this._idGradeProdutos = value;
                    this.RaiseDataMemberChanged("idGradeProdutos");
                }
            }
        }
        private Nullable<int> _idGradeProdutos;
    
        /// <summary>
        /// Gets or sets the 'idGradeProdutos2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idGradeProdutos2
        {
            get
            {
                return this._idGradeProdutos2;
            }
            set
            {
                // Key for GradeProdutos1; it holds a grade's idGradeProdutos value even though its
                // own name differs.
                if (this._idGradeProdutos2 != value)
                {
                    this.RaiseDataMemberChanging("idGradeProdutos2");
                    this.ValidateProperty("idGradeProdutos2", value);
                    this._idGradeProdutos2 = value;
                    this.RaiseDataMemberChanged("idGradeProdutos2");
                }
            }
        }
        private Nullable<int> _idGradeProdutos2;
    
        /// <summary>
        /// Gets or sets the 'idGradeProdutos3' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idGradeProdutos3
        {
            get
            {
                return this._idGradeProdutos3;
            }
            set
            {
                // Key for GradeProdutos2, written from the grade's idGradeProdutos.
                if (this._idGradeProdutos3 != value)
                {
                    this.RaiseDataMemberChanging("idGradeProdutos3");
                    this.ValidateProperty("idGradeProdutos3", value);
                    this._idGradeProdutos3 = value;
                    this.RaiseDataMemberChanged("idGradeProdutos3");
                }
            }
        }
        private Nullable<int> _idGradeProdutos3;
    
        /// <summary>
        /// Gets or sets the 'idMarcas' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idMarcas
        {
            get
            {
                return this._idMarcas;
            }
            set
            {
                // Key behind the Marcas reference.
                if (this._idMarcas != value)
                {
                    this.RaiseDataMemberChanging("idMarcas");
                    this.ValidateProperty("idMarcas", value);
                    this._idMarcas = value;
                    this.RaiseDataMemberChanged("idMarcas");
                }
            }
        }
        private Nullable<int> _idMarcas;
    
        /// <summary>
        /// Gets or sets the 'idMenu' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idMenu
        {
            get
            {
                return this._idMenu;
            }
            set
            {
                // Key behind the Menu reference.
                if (this._idMenu != value)
                {
                    this.RaiseDataMemberChanging("idMenu");
                    this.ValidateProperty("idMenu", value);
                    this._idMenu = value;
                    this.RaiseDataMemberChanged("idMenu");
                }
            }
        }
        private Nullable<int> _idMenu;
    
        /// <summary>
        /// Gets or sets the 'idModelos' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idModelos
        {
            get
            {
                return this._idModelos;
            }
            set
            {
                // Key behind the Modelos reference.
                if (this._idModelos != value)
                {
                    this.RaiseDataMemberChanging("idModelos");
                    this.ValidateProperty("idModelos", value);
                    this._idModelos = value;
                    this.RaiseDataMemberChanged("idModelos");
                }
            }
        }
        private Nullable<int> _idModelos;
    
        /// <summary>
        /// Gets or sets the 'idParametrizacaoPreco' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idParametrizacaoPreco
        {
            get
            {
                return this._idParametrizacaoPreco;
            }
            set
            {
                // Key behind the ParametrizacaoPreco reference.
                if (this._idParametrizacaoPreco != value)
                {
                    this.RaiseDataMemberChanging("idParametrizacaoPreco");
                    this.ValidateProperty("idParametrizacaoPreco", value);
                    this._idParametrizacaoPreco = value;
                    this.RaiseDataMemberChanged("idParametrizacaoPreco");
                }
            }
        }
        private Nullable<int> _idParametrizacaoPreco;
    
        /// <summary>
        /// Gets or sets the 'idPessoa' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPessoa
        {
            get
            {
                return this._idPessoa;
            }
            set
            {
                // Key behind the Pessoa reference; unrelated to the PessoaProdutos collection,
                // which matches on idProdutos.
                if (this._idPessoa != value)
                {
                    this.RaiseDataMemberChanging("idPessoa");
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        private Nullable<int> _idPessoa;
    
        /// <summary>
        /// Gets or sets the 'idPlanos' value.
        /// </summary>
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
                // Key behind the Planos reference.
                if (this._idPlanos != value)
                {
                    this.RaiseDataMemberChanging("idPlanos");
                    this.ValidateProperty("idPlanos", value);
                    this._idPlanos = value;
                    this.RaiseDataMemberChanged("idPlanos");
                }
            }
        }
        private Nullable<int> _idPlanos;
    
        /// <summary>
        /// Gets or sets the 'idProdutos' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int idProdutos
        {
            // Marked as the key and as identity-generated: a new product holds 0 here until a
            // value is assigned, and GetIdentity reads the same backing field.
            get
            {
                return this._idProdutos;
            }
            set
            {
                // Changing the key changes which children the idProdutos-based filters in this
                // class accept, since they compare against this value.
                if (this._idProdutos != value)
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        /// <summary>
        /// 0 on a new product.
        /// </summary>
        private int _idProdutos;
    
        /// <summary>
        /// Gets or sets the 'idProdutosBase' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idProdutosBase
        {
            get
            {
                return this._idProdutosBase;
            }
            set
            {
                // Key behind the ProdutosBase reference.
                if (this._idProdutosBase != value)
                {
                    this.RaiseDataMemberChanging("idProdutosBase");
                    this.ValidateProperty("idProdutosBase", value);
                    this._idProdutosBase = value;
                    this.RaiseDataMemberChanged("idProdutosBase");
                }
            }
        }
        private Nullable<int> _idProdutosBase;
    
        /// <summary>
        /// Gets or sets the 'idSituacoesProduto' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idSituacoesProduto
        {
            get
            {
                return this._idSituacoesProduto;
            }
            set
            {
                // Singular name here, plural idSituacoesProdutos on the related entity; the
                // SituacoesProdutos setter copies between the two.
                if (this._idSituacoesProduto != value)
                {
                    this.RaiseDataMemberChanging("idSituacoesProduto");
                    this.ValidateProperty("idSituacoesProduto", value);
                    this._idSituacoesProduto = value;
                    this.RaiseDataMemberChanged("idSituacoesProduto");
                }
            }
        }
        private Nullable<int> _idSituacoesProduto;
    
        /// <summary>
        /// Gets or sets the 'idTamanhos' value.
        /// </summary>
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
                // Shared by Tamanhos and Tamanhos1: both of their setters write this one member
                // and both of their filters read it.
                if (this._idTamanhos != value)
                {
                    this.RaiseDataMemberChanging("idTamanhos");
                    this.ValidateProperty("idTamanhos", value);
                    this._idTamanhos = value;
                    this.RaiseDataMemberChanged("idTamanhos");
                }
            }
        }
        private Nullable<int> _idTamanhos;
    
        /// <summary>
        /// Gets or sets the 'idTipoProduto' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Tipo do Produto é obrigatória")]
        public int idTipoProduto
        {
            get
            {
                return this._idTipoProduto;
            }
            set
            {
                // int comparison; a new product holds 0.
                if (this._idTipoProduto != value)
                {
                    this.RaiseDataMemberChanging("idTipoProduto");
                    // Required sees an int, which is never null, so 0 passes this check like any
                    // other number.
                    this.ValidateProperty("idTipoProduto", value);
                    this._idTipoProduto = value;
                    this.RaiseDataMemberChanged("idTipoProduto");
                }
            }
        }
        private int _idTipoProduto;
    
        /// <summary>
        /// Gets or sets the 'impNaoFiscal' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> impNaoFiscal
        {
            get
            {
                return this._impNaoFiscal;
            }
            set
            {
                // Lifted int? comparison: null to 0 is a change.
                if (this._impNaoFiscal != value)
                {
                    this.RaiseDataMemberChanging("impNaoFiscal");
                    this.ValidateProperty("impNaoFiscal", value);
                    this._impNaoFiscal = value;
                    this.RaiseDataMemberChanged("impNaoFiscal");
                }
            }
        }
        private Nullable<int> _impNaoFiscal;
    
        /// <summary>
        /// Gets or sets the 'impostoIBPT' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> impostoIBPT
        {
            get
            {
                return this._impostoIBPT;
            }
            set
            {
                // Lifted decimal? comparison: null to 0m is a change, 1.5m to 1.50m is not.
                if (this._impostoIBPT != value)
                {
                    this.RaiseDataMemberChanging("impostoIBPT");
                    this.ValidateProperty("impostoIBPT", value);
                    this._impostoIBPT = value;
                    this.RaiseDataMemberChanged("impostoIBPT");
                }
            }
        }
        private Nullable<decimal> _impostoIBPT;
    
        /// <summary>
        /// Gets or sets the 'indicePrecoMinimo' value.
        /// </summary>
        [DataMember()]
        public decimal indicePrecoMinimo
        {
            get
            {
                return this._indicePrecoMinimo;
            }
            set
            {
                // Stored as given; nothing here computes it from precoMini or valorVenda.
                if (this._indicePrecoMinimo != value)
                {
                    this.RaiseDataMemberChanging("indicePrecoMinimo");
                    this.ValidateProperty("indicePrecoMinimo", value);
                    this._indicePrecoMinimo = value;
                    this.RaiseDataMemberChanged("indicePrecoMinimo");
                }
            }
        }
        private decimal _indicePrecoMinimo;
    
        /// <summary>
        /// Gets or sets the 'infoForn' value.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        public string infoForn
        {
            get
            {
                return this._infoForn;
            }
            set
            {
                if (this._infoForn != value)
                {
                    this.RaiseDataMemberChanging("infoForn");
                    // StringLength(200): 201 characters fail, null passes.
                    this.ValidateProperty("infoForn", value);
                    this._infoForn = value;
                    this.RaiseDataMemberChanged("infoForn");
                }
            }
        }
        private string _infoForn;
    
        /// <summary>
        /// Gets or sets the 'itemDesconto' value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> itemDesconto
        {
            get
            {
                return this._itemDesconto;
            }
            set
            {
                // Three states, null, false and true; null to false counts as a change because
                // null != false is true.
                if (this._itemDesconto != value)
                {
                    this.RaiseDataMemberChanging("itemDesconto");
                    this.ValidateProperty("itemDesconto", value);
                    this._itemDesconto = value;
                    this.RaiseDataMemberChanged("itemDesconto");
                }
            }
        }
        private Nullable<bool> _itemDesconto;
    
        /// <summary>
        /// Gets or sets the 'itemFlash' value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> itemFlash
        {
            get
            {
                return this._itemFlash;
            }
            set
            {
                // Same three-state comparison as itemDesconto.
                if (this._itemFlash != value)
                {
                    this.RaiseDataMemberChanging("itemFlash");
                    this.ValidateProperty("itemFlash", value);
                    this._itemFlash = value;
                    this.RaiseDataMemberChanged("itemFlash");
                }
            }
        }
        private Nullable<bool> _itemFlash;
    
        /// <summary>
        /// Gets or sets the 'itemNovo' value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> itemNovo
        {
            get
            {
                return this._itemNovo;
            }
            set
            {
                // Separate from the bool member novidade; neither setter updates the other.
                if (this._itemNovo != value)
                {
                    this.RaiseDataMemberChanging("itemNovo");
                    this.ValidateProperty("itemNovo", value);
                    this._itemNovo = value;
                    this.RaiseDataMemberChanged("itemNovo");
                }
            }
        }
        private Nullable<bool> _itemNovo;
    
        /// <summary>
        /// Gets or sets the 'itemPopular' value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> itemPopular
        {
            get
            {
                return this._itemPopular;
            }
            set
            {
                // Three-state flag; null and false are distinct values here.
                if (this._itemPopular != value)
                {
                    this.RaiseDataMemberChanging("itemPopular");
                    this.ValidateProperty("itemPopular", value);
                    this._itemPopular = value;
                    this.RaiseDataMemberChanged("itemPopular");
                }
            }
        }
        private Nullable<bool> _itemPopular;
    
        /// <summary>
        /// Gets or sets the 'itemSemana' value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> itemSemana
        {
            get
            {
                return this._itemSemana;
            }
            set
            {
                // Three-state flag with the same lifted comparison.
                if (this._itemSemana != value)
                {
                    this.RaiseDataMemberChanging("itemSemana");
                    this.ValidateProperty("itemSemana", value);
                    this._itemSemana = value;
                    this.RaiseDataMemberChanged("itemSemana");
                }
            }
        }
        private Nullable<bool> _itemSemana;

        /// <summary>
        /// Created by the first read of ItensBalancos.
        /// </summary>
        private EntityCollection<ItensBalancos> _itensBalancos;

        [Association("Produtos_ItensBalancos", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensBalancos> ItensBalancos
        {
            get
            {
                if ((this._itensBalancos == null))
                {
                    // Built once with FilterItensBalancos and its attach and detach callbacks.
                    this._itensBalancos = new EntityCollection<ItensBalancos>(this, "ItensBalancos", this.FilterItensBalancos, this.AttachItensBalancos, this.DetachItensBalancos);
                }
                return this._itensBalancos;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensBalancos for definida
        /// </summary>
        private void AttachItensBalancos(ItensBalancos entity)
        {
            // Points an added ItensBalancos back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensBalancos for definida como null
        /// </summary>
        private void DetachItensBalancos(ItensBalancos entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensBalancos for pesquisada
        /// </summary>
        private bool FilterItensBalancos(ItensBalancos entity)
        {
            // Members whose idProdutos equals this product's belong here.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensCupomFiscal.
        /// </summary>
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;

        [Association("Produtos_ItensCupomFiscal", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                if ((this._itensCupomFiscal == null))
                {
                    // Built once; later reads return the same collection.
                    this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensCupomFiscal for definida
        /// </summary>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Keeps the added member's Produtos in step with this collection.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensCupomFiscal for definida como null
        /// </summary>
        private void DetachItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Unlinks the removed member on its side.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensCupomFiscal for pesquisada
        /// </summary>
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Matches on idProdutos: product 42 holds the ItensCupomFiscal whose idProdutos is 42.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensCupomFiscalSeriais.
        /// </summary>
        private EntityCollection<ItensCupomFiscalSeriais> _itensCupomFiscalSeriais;

        [Association("Produtos_ItensCupomFiscalSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensCupomFiscalSeriais> ItensCupomFiscalSeriais
        {
            get
            {
                if ((this._itensCupomFiscalSeriais == null))
                {
                    // Filter and callbacks follow the same idProdutos scheme as ItensCupomFiscal,
                    // yet the two collections hold different entity types.
                    this._itensCupomFiscalSeriais = new EntityCollection<ItensCupomFiscalSeriais>(this, "ItensCupomFiscalSeriais", this.FilterItensCupomFiscalSeriais, this.AttachItensCupomFiscalSeriais, this.DetachItensCupomFiscalSeriais);
                }
                return this._itensCupomFiscalSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensCupomFiscalSeriais for definida
        /// </summary>
        private void AttachItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity)
        {
            // Sets the added member's Produtos to this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensCupomFiscalSeriais for definida como null
        /// </summary>
        private void DetachItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensCupomFiscalSeriais for pesquisada
        /// </summary>
        private bool FilterItensCupomFiscalSeriais(ItensCupomFiscalSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensDAV.
        /// </summary>
        private EntityCollection<ItensDAV> _itensDAV;

        [Association("Produtos_ItensDAV", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                if ((this._itensDAV == null))
                {
                    // Built once with FilterItensDAV and its callbacks.
                    this._itensDAV = new EntityCollection<ItensDAV>(this, "ItensDAV", this.FilterItensDAV, this.AttachItensDAV, this.DetachItensDAV);
                }
                return this._itensDAV;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensDAV for definida
        /// </summary>
        private void AttachItensDAV(ItensDAV entity)
        {
            // Points an added ItensDAV back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensDAV for definida como null
        /// </summary>
        private void DetachItensDAV(ItensDAV entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensDAV for pesquisada
        /// </summary>
        private bool FilterItensDAV(ItensDAV entity)
        {
            // Members with this product's idProdutos belong here.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensDAVSeriais.
        /// </summary>
        private EntityCollection<ItensDAVSeriais> _itensDAVSeriais;

        [Association("Produtos_ItensDAVSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensDAVSeriais> ItensDAVSeriais
        {
            get
            {
                if ((this._itensDAVSeriais == null))
                {
                    // Built once; later reads reuse it.
                    this._itensDAVSeriais = new EntityCollection<ItensDAVSeriais>(this, "ItensDAVSeriais", this.FilterItensDAVSeriais, this.AttachItensDAVSeriais, this.DetachItensDAVSeriais);
                }
                return this._itensDAVSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensDAVSeriais for definida
        /// </summary>
        private void AttachItensDAVSeriais(ItensDAVSeriais entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensDAVSeriais for definida como null
        /// </summary>
        private void DetachItensDAVSeriais(ItensDAVSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensDAVSeriais for pesquisada
        /// </summary>
        private bool FilterItensDAVSeriais(ItensDAVSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of itensEntradaSaida; the property and its entity type both
        /// start with a lower-case letter, and the string passed to the collection uses that exact
        /// spelling.
        /// </summary>
        private EntityCollection<itensEntradaSaida> _itensEntradaSaida;

        [Association("Produtos_itensEntradaSaida", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<itensEntradaSaida> itensEntradaSaida
        {
            get
            {
                if ((this._itensEntradaSaida == null))
                {
                    // Built once with the lower-case-named filter and callbacks.
                    this._itensEntradaSaida = new EntityCollection<itensEntradaSaida>(this, "itensEntradaSaida", this.FilteritensEntradaSaida, this.AttachitensEntradaSaida, this.DetachitensEntradaSaida);
                }
                return this._itensEntradaSaida;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando itensEntradaSaida for definida
        /// </summary>
        private void AttachitensEntradaSaida(itensEntradaSaida entity)
        {
            // Points an added itensEntradaSaida back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando itensEntradaSaida for definida como null
        /// </summary>
        private void DetachitensEntradaSaida(itensEntradaSaida entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando itensEntradaSaida for pesquisada
        /// </summary>
        private bool FilteritensEntradaSaida(itensEntradaSaida entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensEntradaSaidaSeriais.
        /// </summary>
        private EntityCollection<ItensEntradaSaidaSeriais> _itensEntradaSaidaSeriais;

        [Association("Produtos_ItensEntradaSaidaSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensEntradaSaidaSeriais> ItensEntradaSaidaSeriais
        {
            get
            {
                if ((this._itensEntradaSaidaSeriais == null))
                {
                    // Built once with its own filter and callbacks.
                    this._itensEntradaSaidaSeriais = new EntityCollection<ItensEntradaSaidaSeriais>(this, "ItensEntradaSaidaSeriais", this.FilterItensEntradaSaidaSeriais, this.AttachItensEntradaSaidaSeriais, this.DetachItensEntradaSaidaSeriais);
                }
                return this._itensEntradaSaidaSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensEntradaSaidaSeriais for definida
        /// </summary>
        private void AttachItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensEntradaSaidaSeriais for definida como null
        /// </summary>
        private void DetachItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensEntradaSaidaSeriais for pesquisada
        /// </summary>
        private bool FilterItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensMultiTransf.
        /// </summary>
        private EntityCollection<ItensMultiTransf> _itensMultiTransf;

        [Association("Produtos_ItensMultiTransf", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf
        {
            get
            {
                if ((this._itensMultiTransf == null))
                {
                    // Built once; later reads return the same instance.
                    this._itensMultiTransf = new EntityCollection<ItensMultiTransf>(this, "ItensMultiTransf", this.FilterItensMultiTransf, this.AttachItensMultiTransf, this.DetachItensMultiTransf);
                }
                return this._itensMultiTransf;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensMultiTransf for definida
        /// </summary>
        private void AttachItensMultiTransf(ItensMultiTransf entity)
        {
            // Points an added member back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensMultiTransf for definida como null
        /// </summary>
        private void DetachItensMultiTransf(ItensMultiTransf entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensMultiTransf for pesquisada
        /// </summary>
        private bool FilterItensMultiTransf(ItensMultiTransf entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensMultiTransfSeriais.
        /// </summary>
        private EntityCollection<ItensMultiTransfSeriais> _itensMultiTransfSeriais;

        [Association("Produtos_ItensMultiTransfSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensMultiTransfSeriais> ItensMultiTransfSeriais
        {
            get
            {
                if ((this._itensMultiTransfSeriais == null))
                {
                    // Built once with FilterItensMultiTransfSeriais and its callbacks.
                    this._itensMultiTransfSeriais = new EntityCollection<ItensMultiTransfSeriais>(this, "ItensMultiTransfSeriais", this.FilterItensMultiTransfSeriais, this.AttachItensMultiTransfSeriais, this.DetachItensMultiTransfSeriais);
                }
                return this._itensMultiTransfSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensMultiTransfSeriais for definida
        /// </summary>
        private void AttachItensMultiTransfSeriais(ItensMultiTransfSeriais entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensMultiTransfSeriais for definida como null
        /// </summary>
        private void DetachItensMultiTransfSeriais(ItensMultiTransfSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensMultiTransfSeriais for pesquisada
        /// </summary>
        private bool FilterItensMultiTransfSeriais(ItensMultiTransfSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensNFESeriais.
        /// </summary>
        private EntityCollection<ItensNFESeriais> _itensNFESeriais;

        [Association("Produtos_ItensNFESeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensNFESeriais> ItensNFESeriais
        {
            get
            {
                if ((this._itensNFESeriais == null))
                {
                    // Built once; membership follows FilterItensNFESeriais.
                    this._itensNFESeriais = new EntityCollection<ItensNFESeriais>(this, "ItensNFESeriais", this.FilterItensNFESeriais, this.AttachItensNFESeriais, this.DetachItensNFESeriais);
                }
                return this._itensNFESeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensNFESeriais for definida
        /// </summary>
        private void AttachItensNFESeriais(ItensNFESeriais entity)
        {
            // Points an added member back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensNFESeriais for definida como null
        /// </summary>
        private void DetachItensNFESeriais(ItensNFESeriais entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensNFESeriais for pesquisada
        /// </summary>
        private bool FilterItensNFESeriais(ItensNFESeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensNotaMultiTransf.
        /// </summary>
        private EntityCollection<ItensNotaMultiTransf> _itensNotaMultiTransf;

        [Association("Produtos_ItensNotaMultiTransf", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensNotaMultiTransf> ItensNotaMultiTransf
        {
            get
            {
                if ((this._itensNotaMultiTransf == null))
                {
                    // Built once with its filter and callbacks.
                    this._itensNotaMultiTransf = new EntityCollection<ItensNotaMultiTransf>(this, "ItensNotaMultiTransf", this.FilterItensNotaMultiTransf, this.AttachItensNotaMultiTransf, this.DetachItensNotaMultiTransf);
                }
                return this._itensNotaMultiTransf;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensNotaMultiTransf for definida
        /// </summary>
        private void AttachItensNotaMultiTransf(ItensNotaMultiTransf entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensNotaMultiTransf for definida como null
        /// </summary>
        private void DetachItensNotaMultiTransf(ItensNotaMultiTransf entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensNotaMultiTransf for pesquisada
        /// </summary>
        private bool FilterItensNotaMultiTransf(ItensNotaMultiTransf entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensPreVenda.
        /// </summary>
        private EntityCollection<ItensPreVenda> _itensPreVenda;

        [Association("Produtos_ItensPreVenda", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                if ((this._itensPreVenda == null))
                {
                    // Built once; later reads reuse it.
                    this._itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
                }
                return this._itensPreVenda;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensPreVenda for definida
        /// </summary>
        private void AttachItensPreVenda(ItensPreVenda entity)
        {
            // Points an added ItensPreVenda back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensPreVenda for definida como null
        /// </summary>
        private void DetachItensPreVenda(ItensPreVenda entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensPreVenda for pesquisada
        /// </summary>
        private bool FilterItensPreVenda(ItensPreVenda entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensPreVendaSeriais.
        /// </summary>
        private EntityCollection<ItensPreVendaSeriais> _itensPreVendaSeriais;

        [Association("Produtos_ItensPreVendaSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensPreVendaSeriais> ItensPreVendaSeriais
        {
            get
            {
                if ((this._itensPreVendaSeriais == null))
                {
                    // Built once with FilterItensPreVendaSeriais and its callbacks.
                    this._itensPreVendaSeriais = new EntityCollection<ItensPreVendaSeriais>(this, "ItensPreVendaSeriais", this.FilterItensPreVendaSeriais, this.AttachItensPreVendaSeriais, this.DetachItensPreVendaSeriais);
                }
                return this._itensPreVendaSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensPreVendaSeriais for definida
        /// </summary>
        private void AttachItensPreVendaSeriais(ItensPreVendaSeriais entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensPreVendaSeriais for definida como null
        /// </summary>
        private void DetachItensPreVendaSeriais(ItensPreVendaSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensPreVendaSeriais for pesquisada
        /// </summary>
        private bool FilterItensPreVendaSeriais(ItensPreVendaSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensTransferencia.
        /// </summary>
        private EntityCollection<ItensTransferencia> _itensTransferencia;

        [Association("Produtos_ItensTransferencia", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensTransferencia> ItensTransferencia
        {
            get
            {
                if ((this._itensTransferencia == null))
                {
                    // Built once; membership follows FilterItensTransferencia.
                    this._itensTransferencia = new EntityCollection<ItensTransferencia>(this, "ItensTransferencia", this.FilterItensTransferencia, this.AttachItensTransferencia, this.DetachItensTransferencia);
                }
                return this._itensTransferencia;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensTransferencia for definida
        /// </summary>
        private void AttachItensTransferencia(ItensTransferencia entity)
        {
            // Points an added member back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensTransferencia for definida como null
        /// </summary>
        private void DetachItensTransferencia(ItensTransferencia entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensTransferencia for pesquisada
        /// </summary>
        private bool FilterItensTransferencia(ItensTransferencia entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ItensTransferenciaSeriais.
        /// </summary>
        private EntityCollection<ItensTransferenciaSeriais> _itensTransferenciaSeriais;

        [Association("Produtos_ItensTransferenciaSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ItensTransferenciaSeriais> ItensTransferenciaSeriais
        {
            get
            {
                if ((this._itensTransferenciaSeriais == null))
                {
                    // Built once with its filter and callbacks.
                    this._itensTransferenciaSeriais = new EntityCollection<ItensTransferenciaSeriais>(this, "ItensTransferenciaSeriais", this.FilterItensTransferenciaSeriais, this.AttachItensTransferenciaSeriais, this.DetachItensTransferenciaSeriais);
                }
                return this._itensTransferenciaSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ItensTransferenciaSeriais for definida
        /// </summary>
        private void AttachItensTransferenciaSeriais(ItensTransferenciaSeriais entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ItensTransferenciaSeriais for definida como null
        /// </summary>
        private void DetachItensTransferenciaSeriais(ItensTransferenciaSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ItensTransferenciaSeriais for pesquisada
        /// </summary>
        private bool FilterItensTransferenciaSeriais(ItensTransferenciaSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created on the first read of Marcas.
        /// </summary>
        private EntityRef<Marcas> _marcas;

        [Association("Marcas_Produtos", "idMarcas", "idMarcas", IsForeignKey=true)]
        [XmlIgnore()]
        public Marcas Marcas
        {
            get
            {
                if ((this._marcas == null))
                {
                    // FilterMarcas matches on idMarcas.
                    this._marcas = new EntityRef<Marcas>(this, "Marcas", this.FilterMarcas);
                }
                return this._marcas.Entity;
            }
            set
            {
                // The getter read creates _marcas before its Entity is written.
                Marcas previous = this.Marcas;
                if ((previous != value))
                {
                    this.ValidateProperty("Marcas", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset ends early.
                        this._marcas.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Marcas keyed 21 sets idMarcas to 21.
                        this.idMarcas = value.idMarcas;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idMarcas = default(Nullable<int>);
                    }
                    this._marcas.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new Marcas entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Marcas");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Marcas for pesquisada
        /// </summary>
        private bool FilterMarcas(Marcas entity)
        {
            // Nullable comparison on idMarcas.
            return (entity.idMarcas == this.idMarcas);
        }
    
        /// <summary>
        /// Gets or sets the 'margemAtacado' value.
        /// </summary>
        [DataMember()]
        public decimal margemAtacado
        {
            get
            {
                return this._margemAtacado;
            }
            set
            {
                // Stored apart from margemAtacadoPorCento and valorAtacado; no setter here derives
                // one from another, so a changed margin leaves valorAtacado as it was.
                if (this._margemAtacado != value)
                {
                    this.RaiseDataMemberChanging("margemAtacado");
                    this.ValidateProperty("margemAtacado", value);
                    this._margemAtacado = value;
                    this.RaiseDataMemberChanged("margemAtacado");
                }
            }
        }
        private decimal _margemAtacado;
    
        /// <summary>
        /// Gets or sets the 'margemAtacadoPorCento' value.
        /// </summary>
        [DataMember()]
        public decimal margemAtacadoPorCento
        {
            get
            {
                return this._margemAtacadoPorCento;
            }
            set
            {
                // Not recalculated from margemAtacado, and changing it does not update
                // margemAtacado.
                if (this._margemAtacadoPorCento != value)
                {
                    this.RaiseDataMemberChanging("margemAtacadoPorCento");
                    this.ValidateProperty("margemAtacadoPorCento", value);
                    this._margemAtacadoPorCento = value;
                    this.RaiseDataMemberChanged("margemAtacadoPorCento");
                }
            }
        }
        private decimal _margemAtacadoPorCento;
    
        /// <summary>
        /// Gets or sets the 'margemPromocao' value.
        /// </summary>
        [DataMember()]
        public decimal margemPromocao
        {
            get
            {
                return this._margemPromocao;
            }
            set
            {
                // Independent of valorPromocional and margemPromocaoPorCento.
                if (this._margemPromocao != value)
                {
                    this.RaiseDataMemberChanging("margemPromocao");
                    this.ValidateProperty("margemPromocao", value);
                    this._margemPromocao = value;
                    this.RaiseDataMemberChanged("margemPromocao");
                }
            }
        }
        private decimal _margemPromocao;
    
        /// <summary>
        /// Gets or sets the 'margemPromocaoPorCento' value.
        /// </summary>
        [DataMember()]
        public decimal margemPromocaoPorCento
        {
            get
            {
                return this._margemPromocaoPorCento;
            }
            set
            {
                // Stored as given; no range attribute is declared.
                if (this._margemPromocaoPorCento != value)
                {
                    this.RaiseDataMemberChanging("margemPromocaoPorCento");
                    this.ValidateProperty("margemPromocaoPorCento", value);
                    this._margemPromocaoPorCento = value;
                    this.RaiseDataMemberChanged("margemPromocaoPorCento");
                }
            }
        }
        private decimal _margemPromocaoPorCento;
    
        /// <summary>
        /// Gets or sets the 'margemVenda' value.
        /// </summary>
        [DataMember()]
        public decimal margemVenda
        {
            get
            {
                return this._margemVenda;
            }
            set
            {
                // Changing margemVenda does not recompute valorVenda or margemVendaPorCento.
                if (this._margemVenda != value)
                {
                    this.RaiseDataMemberChanging("margemVenda");
                    this.ValidateProperty("margemVenda", value);
                    this._margemVenda = value;
                    this.RaiseDataMemberChanged("margemVenda");
                }
            }
        }
        private decimal _margemVenda;
    
        /// <summary>
        /// Gets or sets the 'margemVendaPorCento' value.
        /// </summary>
        [DataMember()]
        public decimal margemVendaPorCento
        {
            get
            {
                return this._margemVendaPorCento;
            }
            set
            {
                // Independent of margemVenda; callers keep the pair consistent themselves.
                if (this._margemVendaPorCento != value)
                {
                    this.RaiseDataMemberChanging("margemVendaPorCento");
                    this.ValidateProperty("margemVendaPorCento", value);
                    this._margemVendaPorCento = value;
                    this.RaiseDataMemberChanged("margemVendaPorCento");
                }
            }
        }
        private decimal _margemVendaPorCento;
    
        /// <summary>
        /// Gets or sets the 'materiaPrima' value.
        /// </summary>
        [DataMember()]
        public bool materiaPrima
        {
            get
            {
                return this._materiaPrima;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._materiaPrima != value)
                {
                    this.RaiseDataMemberChanging("materiaPrima");
                    this.ValidateProperty("materiaPrima", value);
                    this._materiaPrima = value;
                    this.RaiseDataMemberChanged("materiaPrima");
                }
            }
        }
        private bool _materiaPrima;

        /// <summary>
        /// Created on the first read of Menu.
        /// </summary>
        private EntityRef<Menu> _menu;

        [Association("Menu_Produtos", "idMenu", "idMenu", IsForeignKey=true)]
        [XmlIgnore()]
        public Menu Menu
        {
            get
            {
                if ((this._menu == null))
                {
                    // FilterMenu matches on idMenu.
                    this._menu = new EntityRef<Menu>(this, "Menu", this.FilterMenu);
                }
                return this._menu.Entity;
            }
            set
            {
                // The getter read guarantees _menu exists first.
                Menu previous = this.Menu;
                if ((previous != value))
                {
                    this.ValidateProperty("Menu", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset finds null.
                        this._menu.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Menu keyed 2 sets idMenu to 2.
                        this.idMenu = value.idMenu;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idMenu = default(Nullable<int>);
                    }
                    this._menu.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new menu's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Menu");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Menu for pesquisada
        /// </summary>
        private bool FilterMenu(Menu entity)
        {
            // Nullable comparison on idMenu.
            return (entity.idMenu == this.idMenu);
        }

        /// <summary>
        /// Created on the first read of Modelos.
        /// </summary>
        private EntityRef<Modelos> _modelos;

        [Association("Modelos_Produtos", "idModelos", "idModelos", IsForeignKey=true)]
        [XmlIgnore()]
        public Modelos Modelos
        {
            get
            {
                if ((this._modelos == null))
                {
                    // FilterModelos matches on idModelos.
                    this._modelos = new EntityRef<Modelos>(this, "Modelos", this.FilterModelos);
                }
                return this._modelos.Entity;
            }
            set
            {
                // The getter read creates _modelos before the assignments below.
                Modelos previous = this.Modelos;
                if ((previous != value))
                {
                    this.ValidateProperty("Modelos", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset stops at
                        // once.
                        this._modelos.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Modelos keyed 9 sets idModelos to 9.
                        this.idModelos = value.idModelos;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idModelos = default(Nullable<int>);
                    }
                    this._modelos.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new model's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Modelos");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Modelo for pesquisada
        /// </summary>
        private bool FilterModelos(Modelos entity)
        {
            // Nullable comparison on idModelos.
            return (entity.idModelos == this.idModelos);
        }
    
        /// <summary>
        /// Gets or sets the 'multiFornecedores' value.
        /// </summary>
        [DataMember()]
        public bool multiFornecedores
        {
            get
            {
                return this._multiFornecedores;
            }
            set
            {
                // Not checked against the ProdutosFornecedores collection; the flag and the
                // collection change independently.
                if (this._multiFornecedores != value)
                {
                    this.RaiseDataMemberChanging("multiFornecedores");
                    this.ValidateProperty("multiFornecedores", value);
                    this._multiFornecedores = value;
                    this.RaiseDataMemberChanged("multiFornecedores");
                }
            }
        }
        private bool _multiFornecedores;
    
        /// <summary>
        /// Gets or sets the 'naoComprar' value.
        /// </summary>
        [DataMember()]
        public bool naoComprar
        {
            get
            {
                return this._naoComprar;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._naoComprar != value)
                {
                    this.RaiseDataMemberChanging("naoComprar");
                    this.ValidateProperty("naoComprar", value);
                    this._naoComprar = value;
                    this.RaiseDataMemberChanged("naoComprar");
                }
            }
        }
        private bool _naoComprar;
    
        /// <summary>
        /// Gets or sets the 'naoContabilizarNoAcrescimo' value.
        /// </summary>
        [DataMember()]
        public bool naoContabilizarNoAcrescimo
        {
            get
            {
                return this._naoContabilizarNoAcrescimo;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._naoContabilizarNoAcrescimo != value)
                {
                    this.RaiseDataMemberChanging("naoContabilizarNoAcrescimo");
                    this.ValidateProperty("naoContabilizarNoAcrescimo", value);
                    this._naoContabilizarNoAcrescimo = value;
                    this.RaiseDataMemberChanged("naoContabilizarNoAcrescimo");
                }
            }
        }
        private bool _naoContabilizarNoAcrescimo;
    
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
                // Only a toggle reaches the events.
                if (this._naoImprimirCupom != value)
                {
                    this.RaiseDataMemberChanging("naoImprimirCupom");
                    this.ValidateProperty("naoImprimirCupom", value);
                    this._naoImprimirCupom = value;
                    this.RaiseDataMemberChanged("naoImprimirCupom");
                }
            }
        }
        private bool _naoImprimirCupom;
    
        /// <summary>
        /// Gets or sets the 'naoMudarPrecoProd' value.
        /// </summary>
        [DataMember()]
        public bool naoMudarPrecoProd
        {
            get
            {
                return this._naoMudarPrecoProd;
            }
            set
            {
                // This flag guards no setter in this class: valorVenda and the preco members can
                // still be assigned while it is true.
                if (this._naoMudarPrecoProd != value)
                {
                    this.RaiseDataMemberChanging("naoMudarPrecoProd");
                    this.ValidateProperty("naoMudarPrecoProd", value);
                    this._naoMudarPrecoProd = value;
                    this.RaiseDataMemberChanged("naoMudarPrecoProd");
                }
            }
        }
        private bool _naoMudarPrecoProd;
    
        /// <summary>
        /// Gets or sets the 'novidade' value.
        /// </summary>
        [DataMember()]
        public bool novidade
        {
            get
            {
                return this._novidade;
            }
            set
            {
                // Separate from itemNovo.
                if (this._novidade != value)
                {
                    this.RaiseDataMemberChanging("novidade");
                    this.ValidateProperty("novidade", value);
                    this._novidade = value;
                    this.RaiseDataMemberChanged("novidade");
                }
            }
        }
        private bool _novidade;
    
        /// <summary>
        /// Gets or sets the 'padraoComposicao' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> padraoComposicao
        {
            get
            {
                return this._padraoComposicao;
            }
            set
            {
                // Nullable int with no link to ComposicaoProdutos or usaComposicaoProdutos in this
                // class.
                if (this._padraoComposicao != value)
                {
                    this.RaiseDataMemberChanging("padraoComposicao");
                    this.ValidateProperty("padraoComposicao", value);
                    this._padraoComposicao = value;
                    this.RaiseDataMemberChanged("padraoComposicao");
                }
            }
        }
        private Nullable<int> _padraoComposicao;

        /// <summary>
        /// Created on the first read of ParametrizacaoPreco.
        /// </summary>
        private EntityRef<ParametrizacaoPreco> _parametrizacaoPreco;

        [Association("ParametrizacaoPreco_Produtos", "idParametrizacaoPreco", "idParametrizacaoPreco", IsForeignKey=true)]
        [XmlIgnore()]
        public ParametrizacaoPreco ParametrizacaoPreco
        {
            get
            {
                if ((this._parametrizacaoPreco == null))
                {
                    // FilterParametrizacaoPreco matches on idParametrizacaoPreco.
                    this._parametrizacaoPreco = new EntityRef<ParametrizacaoPreco>(this, "ParametrizacaoPreco", this.FilterParametrizacaoPreco);
                }
                return this._parametrizacaoPreco.Entity;
            }
            set
            {
                // The getter read guarantees _parametrizacaoPreco exists first.
                ParametrizacaoPreco previous = this.ParametrizacaoPreco;
                if ((previous != value))
                {
                    this.ValidateProperty("ParametrizacaoPreco", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset ends early.
                        this._parametrizacaoPreco.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the related key; assigning this reference does not recompute any
                        // price member.
                        this.idParametrizacaoPreco = value.idParametrizacaoPreco;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idParametrizacaoPreco = default(Nullable<int>);
                    }
                    this._parametrizacaoPreco.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("ParametrizacaoPreco");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando ParametrizacaoPreco for pesquisada
        /// </summary>
        private bool FilterParametrizacaoPreco(ParametrizacaoPreco entity)
        {
            // Nullable comparison on idParametrizacaoPreco.
            return (entity.idParametrizacaoPreco == this.idParametrizacaoPreco);
        }
    
        /// <summary>
        /// Gets or sets the 'pedirComposicao' value.
        /// </summary>
        [DataMember()]
        public bool pedirComposicao
        {
            get
            {
                return this._pedirComposicao;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._pedirComposicao != value)
                {
                    this.RaiseDataMemberChanging("pedirComposicao");
                    this.ValidateProperty("pedirComposicao", value);
                    this._pedirComposicao = value;
                    this.RaiseDataMemberChanged("pedirComposicao");
                }
            }
        }
        private bool _pedirComposicao;
    
        /// <summary>
        /// Gets or sets the 'pedirValidade' value.
        /// </summary>
        [DataMember()]
        public bool pedirValidade
        {
            get
            {
                return this._pedirValidade;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._pedirValidade != value)
                {
                    this.RaiseDataMemberChanging("pedirValidade");
                    this.ValidateProperty("pedirValidade", value);
                    this._pedirValidade = value;
                    this.RaiseDataMemberChanged("pedirValidade");
                }
            }
        }
        private bool _pedirValidade;
    
        /// <summary>
        /// Gets or sets the 'permiteAlterarPreco' value.
        /// </summary>
        [DataMember()]
        public bool permiteAlterarPreco
        {
            get
            {
                return this._permiteAlterarPreco;
            }
            set
            {
                // Like naoMudarPrecoProd, this flag does not stop any price setter in this class.
                if (this._permiteAlterarPreco != value)
                {
                    this.RaiseDataMemberChanging("permiteAlterarPreco");
                    this.ValidateProperty("permiteAlterarPreco", value);
                    this._permiteAlterarPreco = value;
                    this.RaiseDataMemberChanged("permiteAlterarPreco");
                }
            }
        }
        private bool _permiteAlterarPreco;

        /// <summary>
        /// Created on the first read of Pessoa.
        /// </summary>
        private EntityRef<Pessoa> _pessoa;

        [Association("Pessoa_Produtos", "idPessoa", "idPessoa", IsForeignKey=true)]
        [XmlIgnore()]
        public Pessoa Pessoa
        {
            get
            {
                if ((this._pessoa == null))
                {
                    // FilterPessoa matches on idPessoa.
                    this._pessoa = new EntityRef<Pessoa>(this, "Pessoa", this.FilterPessoa);
                }
                return this._pessoa.Entity;
            }
            set
            {
                // The getter read makes sure _pessoa exists first.
                Pessoa previous = this.Pessoa;
                if ((previous != value))
                {
                    this.ValidateProperty("Pessoa", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset finds null.
                        this._pessoa.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Pessoa keyed 30 sets idPessoa to 30.
                        this.idPessoa = value.idPessoa;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idPessoa = default(Nullable<int>);
                    }
                    this._pessoa.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new Pessoa's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Pessoa for pesquisada
        /// </summary>
        private bool FilterPessoa(Pessoa entity)
        {
            // Nullable comparison on idPessoa.
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// Collection of PessoaProdutos matched by idProdutos, separate from the single Pessoa
        /// reference above.
        /// </summary>
        private EntityCollection<PessoaProdutos> _pessoaProdutos;

        [Association("Produtos_PessoaProdutos", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<PessoaProdutos> PessoaProdutos
        {
            get
            {
                if ((this._pessoaProdutos == null))
                {
                    // Built once with FilterPessoaProdutos and its callbacks.
                    this._pessoaProdutos = new EntityCollection<PessoaProdutos>(this, "PessoaProdutos", this.FilterPessoaProdutos, this.AttachPessoaProdutos, this.DetachPessoaProdutos);
                }
                return this._pessoaProdutos;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando PessoaProdutos for definida
        /// </summary>
        private void AttachPessoaProdutos(PessoaProdutos entity)
        {
            // Points an added member back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando PessoaProdutos for definida como null
        /// </summary>
        private void DetachPessoaProdutos(PessoaProdutos entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando PessoaProdutos for pesquisada
        /// </summary>
        private bool FilterPessoaProdutos(PessoaProdutos entity)
        {
            // Matches on idProdutos, not idPessoa.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created on the first read of Planos.
        /// </summary>
        private EntityRef<Planos> _planos;

        [Association("Planos_Produtos", "idPlanos", "idPlanos", IsForeignKey=true)]
        [XmlIgnore()]
        public Planos Planos
        {
            get
            {
                if ((this._planos == null))
                {
                    // FilterPlanos matches on idPlanos.
                    this._planos = new EntityRef<Planos>(this, "Planos", this.FilterPlanos);
                }
                return this._planos.Entity;
            }
            set
            {
                // The getter read creates _planos before the assignments below.
                Planos previous = this.Planos;
                if ((previous != value))
                {
                    this.ValidateProperty("Planos", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset stops.
                        this._planos.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Planos keyed 5 sets idPlanos to 5.
                        this.idPlanos = value.idPlanos;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idPlanos = default(Nullable<int>);
                    }
                    this._planos.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new plan's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Planos");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Planos for pesquisada
        /// </summary>
        private bool FilterPlanos(Planos entity)
        {
            // Nullable comparison on idPlanos.
            return (entity.idPlanos == this.idPlanos);
        }
    
        /// <summary>
        /// Gets or sets the 'precoAntesAtacado' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> precoAntesAtacado
        {
            get
            {
                return this._precoAntesAtacado;
            }
            set
            {
                // Nullable; not filled automatically when valorAtacado changes.
                if (this._precoAntesAtacado != value)
                {
                    this.RaiseDataMemberChanging("precoAntesAtacado");
                    this.ValidateProperty("precoAntesAtacado", value);
                    this._precoAntesAtacado = value;
                    this.RaiseDataMemberChanged("precoAntesAtacado");
                }
            }
        }
        private Nullable<decimal> _precoAntesAtacado;
    
        /// <summary>
        /// Gets or sets the 'precoAntesPromo' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> precoAntesPromo
        {
            get
            {
                return this._precoAntesPromo;
            }
            set
            {
                // Nullable; not filled automatically when valorPromocional changes.
                if (this._precoAntesPromo != value)
                {
                    this.RaiseDataMemberChanging("precoAntesPromo");
                    this.ValidateProperty("precoAntesPromo", value);
                    this._precoAntesPromo = value;
                    this.RaiseDataMemberChanged("precoAntesPromo");
                }
            }
        }
        private Nullable<decimal> _precoAntesPromo;
    
        /// <summary>
        /// Gets or sets the 'precoAntesVenda' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> precoAntesVenda
        {
            get
            {
                return this._precoAntesVenda;
            }
            set
            {
                // Nullable and separate from valorVendaAnterior; neither setter updates the other.
                if (this._precoAntesVenda != value)
                {
                    this.RaiseDataMemberChanging("precoAntesVenda");
                    this.ValidateProperty("precoAntesVenda", value);
                    this._precoAntesVenda = value;
                    this.RaiseDataMemberChanged("precoAntesVenda");
                }
            }
        }
        private Nullable<decimal> _precoAntesVenda;
    
        /// <summary>
        /// Gets or sets the 'precoB' value.
        /// </summary>
        [DataMember()]
        public decimal precoB
        {
            get
            {
                return this._precoB;
            }
            set
            {
                // decimal with no range attribute; unchanged values skip the events.
                if (this._precoB != value)
                {
                    this.RaiseDataMemberChanging("precoB");
                    this.ValidateProperty("precoB", value);
                    this._precoB = value;
                    this.RaiseDataMemberChanged("precoB");
                }
            }
        }
        private decimal _precoB;
    
        /// <summary>
        /// Gets or sets the 'precoF' value.
        /// </summary>
        [DataMember()]
        public decimal precoF
        {
            get
            {
                return this._precoF;
            }
            set
            {
                // Stored independently of the other preco members.
                if (this._precoF != value)
                {
                    this.RaiseDataMemberChanging("precoF");
                    this.ValidateProperty("precoF", value);
                    this._precoF = value;
                    this.RaiseDataMemberChanged("precoF");
                }
            }
        }
        private decimal _precoF;
    
        /// <summary>
        /// Gets or sets the 'precoG' value.
        /// </summary>
        [DataMember()]
        public decimal precoG
        {
            get
            {
                return this._precoG;
            }
            set
            {
                // Stored independently of the other preco members.
                if (this._precoG != value)
                {
                    this.RaiseDataMemberChanging("precoG");
                    this.ValidateProperty("precoG", value);
                    this._precoG = value;
                    this.RaiseDataMemberChanged("precoG");
                }
            }
        }
        private decimal _precoG;
    
        /// <summary>
        /// Gets or sets the 'precoGG' value.
        /// </summary>
        [DataMember()]
        public decimal precoGG
        {
            get
            {
                return this._precoGG;
            }
            set
            {
                // Stored independently of the other preco members.
                if (this._precoGG != value)
                {
                    this.RaiseDataMemberChanging("precoGG");
                    this.ValidateProperty("precoGG", value);
                    this._precoGG = value;
                    this.RaiseDataMemberChanged("precoGG");
                }
            }
        }
        private decimal _precoGG;
    
        /// <summary>
        /// Gets or sets the 'precoM' value.
        /// </summary>
        [DataMember()]
        public decimal precoM
        {
            get
            {
                return this._precoM;
            }
            set
            {
                // Stored independently of the other preco members.
                if (this._precoM != value)
                {
                    this.RaiseDataMemberChanging("precoM");
                    this.ValidateProperty("precoM", value);
                    this._precoM = value;
                    this.RaiseDataMemberChanged("precoM");
                }
            }
        }
        private decimal _precoM;
    
        /// <summary>
        /// Gets or sets the 'precoMini' value.
        /// </summary>
        [DataMember()]
        public decimal precoMini
        {
            get
            {
                return this._precoMini;
            }
            set
            {
                // Not compared with indicePrecoMinimo or valorVenda by this setter.
                if (this._precoMini != value)
                {
                    this.RaiseDataMemberChanging("precoMini");
                    this.ValidateProperty("precoMini", value);
                    this._precoMini = value;
                    this.RaiseDataMemberChanged("precoMini");
                }
            }
        }
        private decimal _precoMini;
    
        /// <summary>
        /// Gets or sets the 'precoP' value.
        /// </summary>
        [DataMember()]
        public decimal precoP
        {
            get
            {
                return this._precoP;
            }
            set
            {
                // Stored independently of the other preco members.
                if (this._precoP != value)
                {
                    this.RaiseDataMemberChanging("precoP");
                    this.ValidateProperty("precoP", value);
                    this._precoP = value;
                    this.RaiseDataMemberChanged("precoP");
                }
            }
        }
        private decimal _precoP;

        /// <summary>
        /// Non-key side of the Produtos_Produtos self-association; the key side is Produtos2 on the
        /// related product.
        /// </summary>
        private EntityRef<Produtos> _produtos1;

        [Association("Produtos_Produtos", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public Produtos Produtos1
        {
            get
            {
                if ((this._produtos1 == null))
                {
                    // FilterProdutos1 compares idProdutos on both products.
                    this._produtos1 = new EntityRef<Produtos>(this, "Produtos1", this.FilterProdutos1);
                }
                return this._produtos1.Entity;
            }
            set
            {
                // The getter read creates _produtos1 before the Entity assignments below.
                Produtos previous = this.Produtos1;
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos1", value);
                    if ((previous != null))
                    {
                        // Cleared before the old product's Produtos2 is reset so that, when that
                        // reset comes back to clear this Produtos1, the getter returns null,
                        // previous equals value and the nested call ends.
                        this._produtos1.Entity = null;
                        previous.Produtos2 = null;
                    }
                    // This non-key side writes no key; it stores the reference and leaves the rest
                    // to the key-side setter on the other product.
                    this._produtos1.Entity = value;
                    if ((value != null))
                    {
                        // Worked through: A.Produtos1 = B stores B, then runs B.Produtos2 = A; B's
                        // setter stores A and runs A.Produtos1 = B, which now finds previous equal
                        // to B and returns, so the exchange ends after one round.
                        value.Produtos2 = this;
                    }
                    this.RaisePropertyChanged("Produtos1");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Produtos1 for pesquisada
        /// </summary>
        private bool FilterProdutos1(Produtos entity)
        {
            // A candidate matches when its idProdutos equals this product's.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Non-key side of Produtos_Produtos1, paired with Produtos3 on the related product the way
        /// Produtos1 pairs with Produtos2.
        /// </summary>
        private EntityRef<Produtos> _produtos11;

        [Association("Produtos_Produtos1", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public Produtos Produtos11
        {
            get
            {
                if ((this._produtos11 == null))
                {
                    // Lazy creation with FilterProdutos11.
                    this._produtos11 = new EntityRef<Produtos>(this, "Produtos11", this.FilterProdutos11);
                }
                return this._produtos11.Entity;
            }
            set
            {
                // The getter read guarantees _produtos11 exists first.
                Produtos previous = this.Produtos11;
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos11", value);
                    if ((previous != null))
                    {
                        // Cleared before previous.Produtos3 is reset so the call back into this
                        // setter finds null and stops.
                        this._produtos11.Entity = null;
                        previous.Produtos3 = null;
                    }
                    // No key is written on this side.
                    this._produtos11.Entity = value;
                    if ((value != null))
                    {
                        // Hands this product to value.Produtos3, whose setter stores it and calls
                        // back here, where previous now equals value and the exchange ends.
                        value.Produtos3 = this;
                    }
                    this.RaisePropertyChanged("Produtos11");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Produtos11 for pesquisada
        /// </summary>
        private bool FilterProdutos11(Produtos entity)
        {
            // Matches on equal idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Key side of Produtos_Produtos, marked IsForeignKey; pairs with Produtos1 on the related
        /// product.
        /// </summary>
        private EntityRef<Produtos> _produtos2;

        [Association("Produtos_Produtos", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos2
        {
            get
            {
                if ((this._produtos2 == null))
                {
                    // Lazy creation with FilterProdutos2.
                    this._produtos2 = new EntityRef<Produtos>(this, "Produtos2", this.FilterProdutos2);
                }
                return this._produtos2.Entity;
            }
            set
            {
                // The getter read guarantees _produtos2 exists before its Entity is written.
                Produtos previous = this.Produtos2;
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos2", value);
                    if ((previous != null))
                    {
                        // Cleared before previous.Produtos1 is reset so the reset's call back into
                        // this setter finds null and stops.
                        this._produtos2.Entity = null;
                        previous.Produtos1 = null;
                    }
                    if ((value != null))
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutos = default(int);
                    }
                    this._produtos2.Entity = value;
                    if ((value != null))
                    {
                        // Hands this product to value.Produtos1, whose setter stores it and calls
                        // value.Produtos2 = this back here; previous then equals value and the
                        // exchange ends.
                        value.Produtos1 = this;
                    }
                    // One notification for the association once both sides are linked.
                    this.RaisePropertyChanged("Produtos2");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Produtos2 for pesquisada
        /// </summary>
        private bool FilterProdutos2(Produtos entity)
        {
            // Matches on equal idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Key side of Produtos_Produtos1, marked IsForeignKey; pairs with Produtos11 on the
        /// related product.
        /// </summary>
        private EntityRef<Produtos> _produtos3;

        [Association("Produtos_Produtos1", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos3
        {
            get
            {
                if ((this._produtos3 == null))
                {
                    // Lazy creation with FilterProdutos3.
                    this._produtos3 = new EntityRef<Produtos>(this, "Produtos3", this.FilterProdutos3);
                }
                return this._produtos3.Entity;
            }
            set
            {
                // The getter read creates _produtos3 first.
                Produtos previous = this.Produtos3;
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos3", value);
                    if ((previous != null))
                    {
                        // Cleared before previous.Produtos11 is reset so the nested call back here
                        // stops.
                        this._produtos3.Entity = null;
                        previous.Produtos11 = null;
                    }
                    if ((value != null))
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutos = default(int);
                    }
                    this._produtos3.Entity = value;
                    if ((value != null))
                    {
                        // Hands this product to value.Produtos11, which calls back with previous
                        // already equal to value.
                        value.Produtos11 = this;
                    }
                    this.RaisePropertyChanged("Produtos3");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Produtos3 for pesquisada
        /// </summary>
        private bool FilterProdutos3(Produtos entity)
        {
            // Matches on equal idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created on the first read of ProdutosBase.
        /// </summary>
        private EntityRef<ProdutosBase> _produtosBase;

        [Association("ProdutosBase_Produtos", "idProdutosBase", "idProdutosBase", IsForeignKey=true)]
        [XmlIgnore()]
        public ProdutosBase ProdutosBase
        {
            get
            {
                if ((this._produtosBase == null))
                {
                    // FilterProdutosBase matches on idProdutosBase.
                    this._produtosBase = new EntityRef<ProdutosBase>(this, "ProdutosBase", this.FilterProdutosBase);
                }
                return this._produtosBase.Entity;
            }
            set
            {
                // The getter read makes sure _produtosBase exists first.
                ProdutosBase previous = this.ProdutosBase;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosBase", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset ends early.
                        this._produtosBase.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A ProdutosBase keyed 17 sets idProdutosBase to 17.
                        this.idProdutosBase = value.idProdutosBase;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idProdutosBase = default(Nullable<int>);
                    }
                    this._produtosBase.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new base entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosBase");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosBase for pesquisada
        /// </summary>
        private bool FilterProdutosBase(ProdutosBase entity)
        {
            // Nullable comparison on idProdutosBase.
            return (entity.idProdutosBase == this.idProdutosBase);
        }

        /// <summary>
        /// One-to-one link with no key on this side: the related ProdutosEstoque is found by its
        /// idProdutosEstoque equalling this idProdutos.
        /// </summary>
        private EntityRef<ProdutosEstoque> _produtosEstoque;

        [Association("Produtos_ProdutosEstoque", "idProdutos", "idProdutosEstoque")]
        [XmlIgnore()]
        public ProdutosEstoque ProdutosEstoque
        {
            get
            {
                if ((this._produtosEstoque == null))
                {
                    // Lazy creation with FilterProdutosEstoque.
                    this._produtosEstoque = new EntityRef<ProdutosEstoque>(this, "ProdutosEstoque", this.FilterProdutosEstoque);
                }
                return this._produtosEstoque.Entity;
            }
            set
            {
                // The getter read guarantees _produtosEstoque exists first.
                ProdutosEstoque previous = this.ProdutosEstoque;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosEstoque", value);
                    if ((previous != null))
                    {
                        // Cleared before previous.Produtos is nulled so a call back into this
                        // setter ends at once.
                        this._produtosEstoque.Entity = null;
                        previous.Produtos = null;
                    }
                    // No key is written; the related entity's own key already decides the match.
                    this._produtosEstoque.Entity = value;
                    if ((value != null))
                    {
                        // Points the related entity back at this product.
                        value.Produtos = this;
                    }
                    this.RaisePropertyChanged("ProdutosEstoque");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosEstoque for pesquisada
        /// </summary>
        private bool FilterProdutosEstoque(ProdutosEstoque entity)
        {
            // Product 42 pairs with the ProdutosEstoque whose idProdutosEstoque is 42.
            return (entity.idProdutosEstoque == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ProdutosFornecedores; its members are not checked against
        /// the multiFornecedores flag.
        /// </summary>
        private EntityCollection<ProdutosFornecedores> _produtosFornecedores;

        [Association("Produtos_ProdutosFornecedores", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosFornecedores> ProdutosFornecedores
        {
            get
            {
                if ((this._produtosFornecedores == null))
                {
                    // Built once with FilterProdutosFornecedores and its callbacks.
                    this._produtosFornecedores = new EntityCollection<ProdutosFornecedores>(this, "ProdutosFornecedores", this.FilterProdutosFornecedores, this.AttachProdutosFornecedores, this.DetachProdutosFornecedores);
                }
                return this._produtosFornecedores;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ProdutosFornecedores for definida
        /// </summary>
        private void AttachProdutosFornecedores(ProdutosFornecedores entity)
        {
            // Points an added member back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ProdutosFornecedores for definida como null
        /// </summary>
        private void DetachProdutosFornecedores(ProdutosFornecedores entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosFornecedores for pesquisada
        /// </summary>
        private bool FilterProdutosFornecedores(ProdutosFornecedores entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// One-to-one link with no key on this side, matched through the related entity's
        /// idProdutosFornecedorIPI.
        /// </summary>
        private EntityRef<ProdutosFornecedorIPI> _produtosFornecedorIPI;

        [Association("Produtos_ProdutosFornecedorIPI", "idProdutos", "idProdutosFornecedorIPI")]
        [XmlIgnore()]
        public ProdutosFornecedorIPI ProdutosFornecedorIPI
        {
            get
            {
                if ((this._produtosFornecedorIPI == null))
                {
                    // Lazy creation with FilterProdutosFornecedorIPI.
                    this._produtosFornecedorIPI = new EntityRef<ProdutosFornecedorIPI>(this, "ProdutosFornecedorIPI", this.FilterProdutosFornecedorIPI);
                }
                return this._produtosFornecedorIPI.Entity;
            }
            set
            {
                // The getter read guarantees _produtosFornecedorIPI exists first.
                ProdutosFornecedorIPI previous = this.ProdutosFornecedorIPI;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosFornecedorIPI", value);
                    if ((previous != null))
                    {
                        // Cleared before previous.Produtos is nulled so a nested reset finds null.
                        this._produtosFornecedorIPI.Entity = null;
                        previous.Produtos = null;
                    }
                    // No key is written on this side.
                    this._produtosFornecedorIPI.Entity = value;
                    if ((value != null))
                    {
                        // Points the related entity back at this product.
                        value.Produtos = this;
                    }
                    this.RaisePropertyChanged("ProdutosFornecedorIPI");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosFornecedorIPI for pesquisada
        /// </summary>
        private bool FilterProdutosFornecedorIPI(ProdutosFornecedorIPI entity)
        {
            // Product 42 pairs with the ProdutosFornecedorIPI whose idProdutosFornecedorIPI is 42.
            return (entity.idProdutosFornecedorIPI == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ProdutosHistMudanca; no setter in this class adds members
        /// to it when a value changes.
        /// </summary>
        private EntityCollection<ProdutosHistMudanca> _produtosHistMudanca;

        [Association("Produtos_ProdutosHistMudanca", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosHistMudanca> ProdutosHistMudanca
        {
            get
            {
                if ((this._produtosHistMudanca == null))
                {
                    // Built once with its filter and callbacks.
                    this._produtosHistMudanca = new EntityCollection<ProdutosHistMudanca>(this, "ProdutosHistMudanca", this.FilterProdutosHistMudanca, this.AttachProdutosHistMudanca, this.DetachProdutosHistMudanca);
                }
                return this._produtosHistMudanca;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ProdutosHistMudanca for definida
        /// </summary>
        private void AttachProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            // Points an added member back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ProdutosHistMudanca for definida como null
        /// </summary>
        private void DetachProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosHistMudanca for pesquisada
        /// </summary>
        private bool FilterProdutosHistMudanca(ProdutosHistMudanca entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// One-to-one link with no key on this side, matched through the related entity's
        /// idProdutosICMS.
        /// </summary>
        private EntityRef<ProdutosICMS> _produtosICMS;

        [Association("Produtos_ProdutosICMS", "idProdutos", "idProdutosICMS")]
        [XmlIgnore()]
        public ProdutosICMS ProdutosICMS
        {
            get
            {
                if ((this._produtosICMS == null))
                {
                    // Lazy creation with FilterProdutosICMS.
                    this._produtosICMS = new EntityRef<ProdutosICMS>(this, "ProdutosICMS", this.FilterProdutosICMS);
                }
                return this._produtosICMS.Entity;
            }
            set
            {
                // The getter read guarantees _produtosICMS exists first.
                ProdutosICMS previous = this.ProdutosICMS;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosICMS", value);
                    if ((previous != null))
                    {
                        // Cleared before previous.Produtos is nulled so a call back here stops.
                        this._produtosICMS.Entity = null;
                        previous.Produtos = null;
                    }
                    // No key is written on this side.
                    this._produtosICMS.Entity = value;
                    if ((value != null))
                    {
                        // Points the related entity back at this product.
                        value.Produtos = this;
                    }
                    this.RaisePropertyChanged("ProdutosICMS");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosICMS for pesquisada
        /// </summary>
        private bool FilterProdutosICMS(ProdutosICMS entity)
        {
            // Product 42 pairs with the ProdutosICMS whose idProdutosICMS is 42.
            return (entity.idProdutosICMS == this.idProdutos);
        }

        /// <summary>
        /// One-to-one link with no key on this side, matched through the related entity's
        /// idProdutosIPI.
        /// </summary>
        private EntityRef<ProdutosIPI> _produtosIPI;

        [Association("Produtos_ProdutosIPI", "idProdutos", "idProdutosIPI")]
        [XmlIgnore()]
        public ProdutosIPI ProdutosIPI
        {
            get
            {
                if ((this._produtosIPI == null))
                {
                    // Lazy creation with FilterProdutosIPI.
                    this._produtosIPI = new EntityRef<ProdutosIPI>(this, "ProdutosIPI", this.FilterProdutosIPI);
                }
                return this._produtosIPI.Entity;
            }
            set
            {
                // The getter read guarantees _produtosIPI exists first.
                ProdutosIPI previous = this.ProdutosIPI;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosIPI", value);
                    if ((previous != null))
                    {
                        // Cleared before previous.Produtos is nulled so a nested reset ends early.
                        this._produtosIPI.Entity = null;
                        previous.Produtos = null;
                    }
                    // No key is written on this side.
                    this._produtosIPI.Entity = value;
                    if ((value != null))
                    {
                        // Points the related entity back at this product.
                        value.Produtos = this;
                    }
                    this.RaisePropertyChanged("ProdutosIPI");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosIPI for pesquisada
        /// </summary>
        private bool FilterProdutosIPI(ProdutosIPI entity)
        {
            // Matches the related entity whose idProdutosIPI equals this idProdutos.
            return (entity.idProdutosIPI == this.idProdutos);
        }

        /// <summary>
        /// One-to-one link with no key on this side, matched through the related entity's
        /// idProdutosISSQN.
        /// </summary>
        private EntityRef<ProdutosISSQN> _produtosISSQN;

        [Association("Produtos_ProdutosISSQN", "idProdutos", "idProdutosISSQN")]
        [XmlIgnore()]
        public ProdutosISSQN ProdutosISSQN
        {
            get
            {
                if ((this._produtosISSQN == null))
                {
                    // Lazy creation with FilterProdutosISSQN.
                    this._produtosISSQN = new EntityRef<ProdutosISSQN>(this, "ProdutosISSQN", this.FilterProdutosISSQN);
                }
                return this._produtosISSQN.Entity;
            }
            set
            {
                // The getter read guarantees _produtosISSQN exists first.
                ProdutosISSQN previous = this.ProdutosISSQN;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosISSQN", value);
                    if ((previous != null))
                    {
                        // Cleared before previous.Produtos is nulled so a call back here stops.
                        this._produtosISSQN.Entity = null;
                        previous.Produtos = null;
                    }
                    // No key is written on this side.
                    this._produtosISSQN.Entity = value;
                    if ((value != null))
                    {
                        // Points the related entity back at this product.
                        value.Produtos = this;
                    }
                    this.RaisePropertyChanged("ProdutosISSQN");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosISSQN for pesquisada
        /// </summary>
        private bool FilterProdutosISSQN(ProdutosISSQN entity)
        {
            // Matches the related entity whose idProdutosISSQN equals this idProdutos.
            return (entity.idProdutosISSQN == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ProdutosOrdemServico.
        /// </summary>
        private EntityCollection<ProdutosOrdemServico> _produtosOrdemServico;

        [Association("Produtos_ProdutosOrdemServico", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServico> ProdutosOrdemServico
        {
            get
            {
                if ((this._produtosOrdemServico == null))
                {
                    // Built once with its filter and callbacks.
                    this._produtosOrdemServico = new EntityCollection<ProdutosOrdemServico>(this, "ProdutosOrdemServico", this.FilterProdutosOrdemServico, this.AttachProdutosOrdemServico, this.DetachProdutosOrdemServico);
                }
                return this._produtosOrdemServico;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ProdutosOrdemServico for definida
        /// </summary>
        private void AttachProdutosOrdemServico(ProdutosOrdemServico entity)
        {
            // Points an added member back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ProdutosOrdemServico for definida como null
        /// </summary>
        private void DetachProdutosOrdemServico(ProdutosOrdemServico entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosOrdemServico for pesquisada
        /// </summary>
        private bool FilterProdutosOrdemServico(ProdutosOrdemServico entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ProdutosOrdemServicoGenerica.
        /// </summary>
        private EntityCollection<ProdutosOrdemServicoGenerica> _produtosOrdemServicoGenerica;

        [Association("Produtos_ProdutosOrdemServicoGenerica", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenerica
        {
            get
            {
                if ((this._produtosOrdemServicoGenerica == null))
                {
                    // Built once; later reads reuse it.
                    this._produtosOrdemServicoGenerica = new EntityCollection<ProdutosOrdemServicoGenerica>(this, "ProdutosOrdemServicoGenerica", this.FilterProdutosOrdemServicoGenerica, this.AttachProdutosOrdemServicoGenerica, this.DetachProdutosOrdemServicoGenerica);
                }
                return this._produtosOrdemServicoGenerica;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ProdutosOrdemServicoGenerica for definida
        /// </summary>
        private void AttachProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ProdutosOrdemServicoGenerica for definida como null
        /// </summary>
        private void DetachProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosOrdemServicoGenerica for pesquisada
        /// </summary>
        private bool FilterProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ProdutosOrdemServicoGenericaSeriais.
        /// </summary>
        private EntityCollection<ProdutosOrdemServicoGenericaSeriais> _produtosOrdemServicoGenericaSeriais;

        [Association("Produtos_ProdutosOrdemServicoGenericaSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServicoGenericaSeriais> ProdutosOrdemServicoGenericaSeriais
        {
            get
            {
                if ((this._produtosOrdemServicoGenericaSeriais == null))
                {
                    // Built once with its filter and callbacks.
                    this._produtosOrdemServicoGenericaSeriais = new EntityCollection<ProdutosOrdemServicoGenericaSeriais>(this, "ProdutosOrdemServicoGenericaSeriais", this.FilterProdutosOrdemServicoGenericaSeriais, this.AttachProdutosOrdemServicoGenericaSeriais, this.DetachProdutosOrdemServicoGenericaSeriais);
                }
                return this._produtosOrdemServicoGenericaSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ProdutosOrdemServicoGenericaSeriais for definida
        /// </summary>
        private void AttachProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ProdutosOrdemServicoGenericaSeriais for definida como null
        /// </summary>
        private void DetachProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosOrdemServicoGenericaSeriais for pesquisada
        /// </summary>
        private bool FilterProdutosOrdemServicoGenericaSeriais(ProdutosOrdemServicoGenericaSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ProdutosOrdemServicoSeriais.
        /// </summary>
        private EntityCollection<ProdutosOrdemServicoSeriais> _produtosOrdemServicoSeriais;

        [Association("Produtos_ProdutosOrdemServicoSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosOrdemServicoSeriais> ProdutosOrdemServicoSeriais
        {
            get
            {
                if ((this._produtosOrdemServicoSeriais == null))
                {
                    // Built once; later reads reuse it.
                    this._produtosOrdemServicoSeriais = new EntityCollection<ProdutosOrdemServicoSeriais>(this, "ProdutosOrdemServicoSeriais", this.FilterProdutosOrdemServicoSeriais, this.AttachProdutosOrdemServicoSeriais, this.DetachProdutosOrdemServicoSeriais);
                }
                return this._produtosOrdemServicoSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ProdutosOrdemServicoSeriais for definida
        /// </summary>
        private void AttachProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ProdutosOrdemServicoSeriais for definida como null
        /// </summary>
        private void DetachProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosOrdemServicoSeriais for pesquisada
        /// </summary>
        private bool FilterProdutosOrdemServicoSeriais(ProdutosOrdemServicoSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ProdutosReservados; adding or removing members changes
        /// neither estoqueReservadoN nor usaEstoqueReservado.
        /// </summary>
        private EntityCollection<ProdutosReservados> _produtosReservados;

        [Association("Produtos_ProdutosReservados", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosReservados> ProdutosReservados
        {
            get
            {
                if ((this._produtosReservados == null))
                {
                    // Built once with its filter and callbacks.
                    this._produtosReservados = new EntityCollection<ProdutosReservados>(this, "ProdutosReservados", this.FilterProdutosReservados, this.AttachProdutosReservados, this.DetachProdutosReservados);
                }
                return this._produtosReservados;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ProdutosReservados for definida
        /// </summary>
        private void AttachProdutosReservados(ProdutosReservados entity)
        {
            // Points an added member back at this product.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ProdutosReservados for definida como null
        /// </summary>
        private void DetachProdutosReservados(ProdutosReservados entity)
        {
            // Clears a removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosReservados for pesquisada
        /// </summary>
        private bool FilterProdutosReservados(ProdutosReservados entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }

        /// <summary>
        /// Created by the first read of ProdutosSeriais.
        /// </summary>
        private EntityCollection<ProdutosSeriais> _produtosSeriais;

        [Association("Produtos_ProdutosSeriais", "idProdutos", "idProdutos")]
        [XmlIgnore()]
        public EntityCollection<ProdutosSeriais> ProdutosSeriais
        {
            get
            {
                if ((this._produtosSeriais == null))
                {
                    // Built once; later reads reuse it.
                    this._produtosSeriais = new EntityCollection<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais, this.AttachProdutosSeriais, this.DetachProdutosSeriais);
                }
                return this._produtosSeriais;
            }
        }
    
        /// <summary>
        /// Adiciona um objeto à entidade quando ProdutosSeriais for definida
        /// </summary>
        private void AttachProdutosSeriais(ProdutosSeriais entity)
        {
            // Sets the added member's Produtos.
            entity.Produtos = this;
        }
    
        /// <summary>
        /// Remove o objeto quando ProdutosSeriais for definida como null
        /// </summary>
        private void DetachProdutosSeriais(ProdutosSeriais entity)
        {
            // Clears the removed member's Produtos.
            entity.Produtos = null;
        }
    
        /// <summary>
        /// Esse método é chamado quando ProdutosSeriais for pesquisada
        /// </summary>
        private bool FilterProdutosSeriais(ProdutosSeriais entity)
        {
            // Matches on idProdutos.
            return (entity.idProdutos == this.idProdutos);
        }
    
        /// <summary>
        /// Gets or sets the 'promoDataLimite' value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> promoDataLimite
        {
            get
            {
                return this._promoDataLimite;
            }
            set
            {
                // Stored as given; nothing here compares it with the current date or clears
                // usaPromo when it passes.
                if (this._promoDataLimite != value)
                {
                    this.RaiseDataMemberChanging("promoDataLimite");
                    this.ValidateProperty("promoDataLimite", value);
                    this._promoDataLimite = value;
                    this.RaiseDataMemberChanged("promoDataLimite");
                }
            }
        }
        private Nullable<DateTime> _promoDataLimite;
    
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
                if (this._promoInfo != value)
                {
                    this.RaiseDataMemberChanging("promoInfo");
                    // StringLength(200): 201 characters fail, null passes.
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
        public Nullable<decimal> promoQuant
        {
            get
            {
                return this._promoQuant;
            }
            set
            {
                // Lifted decimal? comparison; null and 0m are different values here.
                if (this._promoQuant != value)
                {
                    this.RaiseDataMemberChanging("promoQuant");
                    this.ValidateProperty("promoQuant", value);
                    this._promoQuant = value;
                    this.RaiseDataMemberChanged("promoQuant");
                }
            }
        }
        private Nullable<decimal> _promoQuant;
    
        /// <summary>
        /// Gets or sets the 'promoValor' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> promoValor
        {
            get
            {
                return this._promoValor;
            }
            set
            {
                // Separate from valorPromocional; neither setter updates the other.
                if (this._promoValor != value)
                {
                    this.RaiseDataMemberChanging("promoValor");
                    this.ValidateProperty("promoValor", value);
                    this._promoValor = value;
                    this.RaiseDataMemberChanged("promoValor");
                }
            }
        }
        private Nullable<decimal> _promoValor;
    
        /// <summary>
        /// Gets or sets the 'publicaSite' value.
        /// </summary>
        [DataMember()]
        public bool publicaSite
        {
            get
            {
                return this._publicaSite;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._publicaSite != value)
                {
                    this.RaiseDataMemberChanging("publicaSite");
                    this.ValidateProperty("publicaSite", value);
                    this._publicaSite = value;
                    this.RaiseDataMemberChanged("publicaSite");
                }
            }
        }
        private bool _publicaSite;
    
        /// <summary>
        /// Gets or sets the 'qtdCompra' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> qtdCompra
        {
            get
            {
                return this._qtdCompra;
            }
            set
            {
                // Lifted decimal? comparison: null to 0m is a change.
                if (this._qtdCompra != value)
                {
                    this.RaiseDataMemberChanging("qtdCompra");
                    this.ValidateProperty("qtdCompra", value);
                    this._qtdCompra = value;
                    this.RaiseDataMemberChanged("qtdCompra");
                }
            }
        }
        private Nullable<decimal> _qtdCompra;

        /// <summary>
        /// Created on the first read of SituacoesProdutos.
        /// </summary>
        private EntityRef<SituacoesProdutos> _situacoesProdutos;

        [Association("SituacoesProdutos_Produtos", "idSituacoesProduto", "idSituacoesProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacoesProdutos SituacoesProdutos
        {
            get
            {
                if ((this._situacoesProdutos == null))
                {
                    // FilterSituacoesProdutos bridges the differently named keys on the two sides.
                    this._situacoesProdutos = new EntityRef<SituacoesProdutos>(this, "SituacoesProdutos", this.FilterSituacoesProdutos);
                }
                return this._situacoesProdutos.Entity;
            }
            set
            {
                // The getter read guarantees _situacoesProdutos exists first.
                SituacoesProdutos previous = this.SituacoesProdutos;
                if ((previous != value))
                {
                    this.ValidateProperty("SituacoesProdutos", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset finds null.
                        this._situacoesProdutos.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies from the plural-named key on the related entity into the
                        // singular-named key here: a situation keyed 2 sets idSituacoesProduto to
                        // 2.
                        this.idSituacoesProduto = value.idSituacoesProdutos;
                    }
                    else
                    {
                        // Clearing writes null.
                        this.idSituacoesProduto = default(Nullable<int>);
                    }
                    this._situacoesProdutos.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("SituacoesProdutos");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando SituacoesProdutos for pesquisada
        /// </summary>
        private bool FilterSituacoesProdutos(SituacoesProdutos entity)
        {
            // Compares the related idSituacoesProdutos with this idSituacoesProduto; null here
            // matches no numbered entity.
            return (entity.idSituacoesProdutos == this.idSituacoesProduto);
        }

        /// <summary>
        /// First of two references to Tamanhos; this one pairs with the Tamanhos entity's Produtos
        /// collection.
        /// </summary>
        private EntityRef<Tamanhos> _tamanhos;

        [Association("Tamanhos_Produtos", "idTamanhos", "idTamanhos", IsForeignKey=true)]
        [XmlIgnore()]
        public Tamanhos Tamanhos
        {
            get
            {
                if ((this._tamanhos == null))
                {
                    // FilterTamanhos matches on idTamanhos.
                    this._tamanhos = new EntityRef<Tamanhos>(this, "Tamanhos", this.FilterTamanhos);
                }
                return this._tamanhos.Entity;
            }
            set
            {
                // The getter read creates _tamanhos before the assignments below.
                Tamanhos previous = this.Tamanhos;
                if ((previous != value))
                {
                    this.ValidateProperty("Tamanhos", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos so a nested reset stops.
                        this._tamanhos.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null))
                    {
                        // A Tamanhos keyed 3 sets idTamanhos to 3, the same member Tamanhos1
                        // reads.
                        this.idTamanhos = value.idTamanhos;
                    }
                    else
                    {
                        // Clearing writes null into idTamanhos, which Tamanhos1's filter also
                        // reads.
                        this.idTamanhos = default(Nullable<int>);
                    }
                    this._tamanhos.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("Tamanhos");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Tamanhos for pesquisada
        /// </summary>
        private bool FilterTamanhos(Tamanhos entity)
        {
            // Nullable comparison on idTamanhos.
            return (entity.idTamanhos == this.idTamanhos);
        }

        /// <summary>
        /// Second reference to Tamanhos, paired with the entity's Produtos1 collection but keyed by
        /// the same idTamanhos as Tamanhos.
        /// </summary>
        private EntityRef<Tamanhos> _tamanhos1;

        [Association("Tamanhos_Produtos1", "idTamanhos", "idTamanhos", IsForeignKey=true)]
        [XmlIgnore()]
        public Tamanhos Tamanhos1
        {
            get
            {
                if ((this._tamanhos1 == null))
                {
                    // Lazy creation with FilterTamanhos1.
                    this._tamanhos1 = new EntityRef<Tamanhos>(this, "Tamanhos1", this.FilterTamanhos1);
                }
                return this._tamanhos1.Entity;
            }
            set
            {
                // The getter read guarantees _tamanhos1 exists first.
                Tamanhos previous = this.Tamanhos1;
                if ((previous != value))
                {
                    this.ValidateProperty("Tamanhos1", value);
                    if ((previous != null))
                    {
                        // Cleared before leaving previous.Produtos1 so a nested reset finds null.
                        this._tamanhos1.Entity = null;
                        previous.Produtos1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Writes the same idTamanhos member as the Tamanhos setter, so setting
                        // either reference rewrites the key the other's filter reads.
                        this.idTamanhos = value.idTamanhos;
                    }
                    else
                    {
                        // Clearing writes null into the shared idTamanhos.
                        this.idTamanhos = default(Nullable<int>);
                    }
                    this._tamanhos1.Entity = value;
                    if ((value != null))
                    {
                        // Joins Produtos1 on the new entity, not Produtos.
                        value.Produtos1.Add(this);
                    }
                    this.RaisePropertyChanged("Tamanhos1");
                }
            }
        }
    
        /// <summary>
        /// Esse método é chamado quando Tamanhos1 for pesquisada
        /// </summary>
        private bool FilterTamanhos1(Tamanhos entity)
        {
            // Reads the same idTamanhos as FilterTamanhos, so both filters accept the same
            // Tamanhos entity.
            return (entity.idTamanhos == this.idTamanhos);
        }
    
        /// <summary>
        /// Gets or sets the 'temGarantia' value.
        /// </summary>
        [DataMember()]
        public bool temGarantia
        {
            get
            {
                return this._temGarantia;
            }
            set
            {
                // Not linked to garantia or idGarantiasProd in this class.
                if (this._temGarantia != value)
                {
                    this.RaiseDataMemberChanging("temGarantia");
                    this.ValidateProperty("temGarantia", value);
                    this._temGarantia = value;
                    this.RaiseDataMemberChanged("temGarantia");
                }
            }
        }
        private bool _temGarantia;
    
        /// <summary>
        /// Gets or sets the 'usaBalanca' value.
        /// </summary>
        [DataMember()]
        public bool usaBalanca
        {
            get
            {
                return this._usaBalanca;
            }
            set
            {
                // Not linked to balancaUnitaria; each flag is set on its own.
                if (this._usaBalanca != value)
                {
                    this.RaiseDataMemberChanging("usaBalanca");
                    this.ValidateProperty("usaBalanca", value);
                    this._usaBalanca = value;
                    this.RaiseDataMemberChanged("usaBalanca");
                }
            }
        }
        private bool _usaBalanca;
    
        /// <summary>
        /// Gets or sets the 'usaComposicaoProdutos' value.
        /// </summary>
        [DataMember()]
        public bool usaComposicaoProdutos
        {
            get
            {
                return this._usaComposicaoProdutos;
            }
            set
            {
                // Not checked against the ComposicaoProdutos collection or pedirComposicao.
                if (this._usaComposicaoProdutos != value)
                {
                    this.RaiseDataMemberChanging("usaComposicaoProdutos");
                    this.ValidateProperty("usaComposicaoProdutos", value);
                    this._usaComposicaoProdutos = value;
                    this.RaiseDataMemberChanged("usaComposicaoProdutos");
                }
            }
        }
        private bool _usaComposicaoProdutos;
    
        /// <summary>
        /// Gets or sets the 'usaEstoqueReservado' value.
        /// </summary>
        [DataMember()]
        public bool usaEstoqueReservado
        {
            get
            {
                return this._usaEstoqueReservado;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._usaEstoqueReservado != value)
                {
                    this.RaiseDataMemberChanging("usaEstoqueReservado");
                    this.ValidateProperty("usaEstoqueReservado", value);
                    this._usaEstoqueReservado = value;
                    this.RaiseDataMemberChanged("usaEstoqueReservado");
                }
            }
        }
        private bool _usaEstoqueReservado;
    
        /// <summary>
        /// Gets or sets the 'usaIDU' value.
        /// </summary>
        [DataMember()]
        public bool usaIDU
        {
            get
            {
                return this._usaIDU;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._usaIDU != value)
                {
                    this.RaiseDataMemberChanging("usaIDU");
                    this.ValidateProperty("usaIDU", value);
                    this._usaIDU = value;
                    this.RaiseDataMemberChanged("usaIDU");
                }
            }
        }
        private bool _usaIDU;
    
        /// <summary>
        /// Gets or sets the 'usaPromo' value.
        /// </summary>
        [DataMember()]
        public bool usaPromo
        {
            get
            {
                return this._usaPromo;
            }
            set
            {
                // Turning this on does not check promoValor, promoDataLimite or valorPromocional;
                // each stays as set.
                if (this._usaPromo != value)
                {
                    this.RaiseDataMemberChanging("usaPromo");
                    this.ValidateProperty("usaPromo", value);
                    this._usaPromo = value;
                    this.RaiseDataMemberChanged("usaPromo");
                }
            }
        }
        private bool _usaPromo;
    
        /// <summary>
        /// Gets or sets the 'usarConversaoEntradaSaida' value.
        /// </summary>
        [DataMember()]
        public bool usarConversaoEntradaSaida
        {
            get
            {
                return this._usarConversaoEntradaSaida;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._usarConversaoEntradaSaida != value)
                {
                    this.RaiseDataMemberChanging("usarConversaoEntradaSaida");
                    this.ValidateProperty("usarConversaoEntradaSaida", value);
                    this._usarConversaoEntradaSaida = value;
                    this.RaiseDataMemberChanged("usarConversaoEntradaSaida");
                }
            }
        }
        private bool _usarConversaoEntradaSaida;
    
        /// <summary>
        /// Gets or sets the 'valorAtacado' value.
        /// </summary>
        [DataMember()]
        public decimal valorAtacado
        {
            get
            {
                return this._valorAtacado;
            }
            set
            {
                // Changing valorAtacado does not copy the old amount into valorAtacadoAnterior or
                // precoAntesAtacado.
                if (this._valorAtacado != value)
                {
                    this.RaiseDataMemberChanging("valorAtacado");
                    this.ValidateProperty("valorAtacado", value);
                    this._valorAtacado = value;
                    this.RaiseDataMemberChanged("valorAtacado");
                }
            }
        }
        private decimal _valorAtacado;
    
        /// <summary>
        /// Gets or sets the 'valorAtacadoAnterior' value.
        /// </summary>
        [DataMember()]
        public decimal valorAtacadoAnterior
        {
            get
            {
                return this._valorAtacadoAnterior;
            }
            set
            {
                // Not filled from valorAtacado; callers that keep a previous value must copy it
                // themselves before overwriting valorAtacado.
                if (this._valorAtacadoAnterior != value)
                {
                    this.RaiseDataMemberChanging("valorAtacadoAnterior");
                    this.ValidateProperty("valorAtacadoAnterior", value);
                    this._valorAtacadoAnterior = value;
                    this.RaiseDataMemberChanged("valorAtacadoAnterior");
                }
            }
        }
        private decimal _valorAtacadoAnterior;
    
        /// <summary>
        /// Gets or sets the 'valorCusto' value.
        /// </summary>
        [DataMember()]
        public decimal valorCusto
        {
            get
            {
                return this._valorCusto;
            }
            set
            {
                // Independent of valorCustoAtual, valorCustoMedio and valorCustoSemIPI; no setter
                // derives one from another.
                if (this._valorCusto != value)
                {
                    this.RaiseDataMemberChanging("valorCusto");
                    this.ValidateProperty("valorCusto", value);
                    this._valorCusto = value;
                    this.RaiseDataMemberChanged("valorCusto");
                }
            }
        }
        private decimal _valorCusto;
    
        /// <summary>
        /// Gets or sets the 'valorCustoAtual' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> valorCustoAtual
        {
            get
            {
                return this._valorCustoAtual;
            }
            set
            {
                // Lifted decimal? comparison: null to 0m is a change.
                if (this._valorCustoAtual != value)
                {
                    this.RaiseDataMemberChanging("valorCustoAtual");
                    this.ValidateProperty("valorCustoAtual", value);
                    this._valorCustoAtual = value;
                    this.RaiseDataMemberChanged("valorCustoAtual");
                }
            }
        }
        private Nullable<decimal> _valorCustoAtual;
    
        /// <summary>
        /// Gets or sets the 'valorCustoMedio' value.
        /// </summary>
        [DataMember()]
        public decimal valorCustoMedio
        {
            get
            {
                return this._valorCustoMedio;
            }
            set
            {
                // Stored as given; nothing here averages it from other members, and
                // dataUltAtuCustoMedio is not refreshed.
                if (this._valorCustoMedio != value)
                {
                    this.RaiseDataMemberChanging("valorCustoMedio");
                    this.ValidateProperty("valorCustoMedio", value);
                    this._valorCustoMedio = value;
                    this.RaiseDataMemberChanged("valorCustoMedio");
                }
            }
        }
        private decimal _valorCustoMedio;
    
        /// <summary>
        /// Gets or sets the 'valorCustoSemIPI' value.
        /// </summary>
        [DataMember()]
        public decimal valorCustoSemIPI
        {
            get
            {
                return this._valorCustoSemIPI;
            }
            set
            {
                // Not derived from valorCusto in this class.
                if (this._valorCustoSemIPI != value)
                {
                    this.RaiseDataMemberChanging("valorCustoSemIPI");
                    this.ValidateProperty("valorCustoSemIPI", value);
                    this._valorCustoSemIPI = value;
                    this.RaiseDataMemberChanged("valorCustoSemIPI");
                }
            }
        }
        private decimal _valorCustoSemIPI;
    
        /// <summary>
        /// Gets or sets the 'valorDescontoRef' value.
        /// </summary>
        [DataMember()]
        public decimal valorDescontoRef
        {
            get
            {
                return this._valorDescontoRef;
            }
            set
            {
                // decimal with no range attribute.
                if (this._valorDescontoRef != value)
                {
                    this.RaiseDataMemberChanging("valorDescontoRef");
                    this.ValidateProperty("valorDescontoRef", value);
                    this._valorDescontoRef = value;
                    this.RaiseDataMemberChanged("valorDescontoRef");
                }
            }
        }
        private decimal _valorDescontoRef;
    
        /// <summary>
        /// Gets or sets the 'valorFrete' value.
        /// </summary>
        [DataMember()]
        public decimal valorFrete
        {
            get
            {
                return this._valorFrete;
            }
            set
            {
                // Independent of diasFrete.
                if (this._valorFrete != value)
                {
                    this.RaiseDataMemberChanging("valorFrete");
                    this.ValidateProperty("valorFrete", value);
                    this._valorFrete = value;
                    this.RaiseDataMemberChanged("valorFrete");
                }
            }
        }
        private decimal _valorFrete;
    
        /// <summary>
        /// Gets or sets the 'valorOutrasDespesas' value.
        /// </summary>
        [DataMember()]
        public decimal valorOutrasDespesas
        {
            get
            {
                return this._valorOutrasDespesas;
            }
            set
            {
                // decimal with no range attribute.
                if (this._valorOutrasDespesas != value)
                {
                    this.RaiseDataMemberChanging("valorOutrasDespesas");
                    this.ValidateProperty("valorOutrasDespesas", value);
                    this._valorOutrasDespesas = value;
                    this.RaiseDataMemberChanged("valorOutrasDespesas");
                }
            }
        }
        private decimal _valorOutrasDespesas;
    
        /// <summary>
        /// Gets or sets the 'valorPrecoAtual' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> valorPrecoAtual
        {
            get
            {
                return this._valorPrecoAtual;
            }
            set
            {
                // Lifted decimal? comparison; independent of valorVenda.
                if (this._valorPrecoAtual != value)
                {
                    this.RaiseDataMemberChanging("valorPrecoAtual");
                    this.ValidateProperty("valorPrecoAtual", value);
                    this._valorPrecoAtual = value;
                    this.RaiseDataMemberChanged("valorPrecoAtual");
                }
            }
        }
        private Nullable<decimal> _valorPrecoAtual;
    
        /// <summary>
        /// Gets or sets the 'valorPromocional' value.
        /// </summary>
        [DataMember()]
        public decimal valorPromocional
        {
            get
            {
                return this._valorPromocional;
            }
            set
            {
                // Separate from promoValor and valorPromocionalAnterior.
                if (this._valorPromocional != value)
                {
                    this.RaiseDataMemberChanging("valorPromocional");
                    this.ValidateProperty("valorPromocional", value);
                    this._valorPromocional = value;
                    this.RaiseDataMemberChanged("valorPromocional");
                }
            }
        }
        private decimal _valorPromocional;
    
        /// <summary>
        /// Gets or sets the 'valorPromocionalAnterior' value.
        /// </summary>
        [DataMember()]
        public decimal valorPromocionalAnterior
        {
            get
            {
                return this._valorPromocionalAnterior;
            }
            set
            {
                // Not filled from valorPromocional; callers keep the previous value themselves.
                if (this._valorPromocionalAnterior != value)
                {
                    this.RaiseDataMemberChanging("valorPromocionalAnterior");
                    this.ValidateProperty("valorPromocionalAnterior", value);
                    this._valorPromocionalAnterior = value;
                    this.RaiseDataMemberChanged("valorPromocionalAnterior");
                }
            }
        }
        private decimal _valorPromocionalAnterior;
    
        /// <summary>
        /// Gets or sets the 'valorSeguroOutros' value.
        /// </summary>
        [DataMember()]
        public decimal valorSeguroOutros
        {
            get
            {
                return this._valorSeguroOutros;
            }
            set
            {
                // decimal with no range attribute.
                if (this._valorSeguroOutros != value)
                {
                    this.RaiseDataMemberChanging("valorSeguroOutros");
                    this.ValidateProperty("valorSeguroOutros", value);
                    this._valorSeguroOutros = value;
                    this.RaiseDataMemberChanged("valorSeguroOutros");
                }
            }
        }
        private decimal _valorSeguroOutros;
    
        /// <summary>
        /// Gets or sets the 'valorVenda' value.
        /// </summary>
        [DataMember()]
        public decimal valorVenda
        {
            get
            {
                return this._valorVenda;
            }
            set
            {
                // Changing valorVenda does not copy the old amount into valorVendaAnterior or
                // precoAntesVenda, nor refresh dataUltAtuPrecos.
                if (this._valorVenda != value)
                {
                    this.RaiseDataMemberChanging("valorVenda");
                    this.ValidateProperty("valorVenda", value);
                    this._valorVenda = value;
                    this.RaiseDataMemberChanged("valorVenda");
                }
            }
        }
        private decimal _valorVenda;
    
        /// <summary>
        /// Gets or sets the 'valorVendaAnterior' value.
        /// </summary>
        [DataMember()]
        public decimal valorVendaAnterior
        {
            get
            {
                return this._valorVendaAnterior;
            }
            set
            {
                // Not filled from valorVenda; callers keep the previous value themselves.
                if (this._valorVendaAnterior != value)
                {
                    this.RaiseDataMemberChanging("valorVendaAnterior");
                    this.ValidateProperty("valorVendaAnterior", value);
                    this._valorVendaAnterior = value;
                    this.RaiseDataMemberChanged("valorVendaAnterior");
                }
            }
        }
        private decimal _valorVendaAnterior;
    
        /// <summary>
        /// Gets or sets the 'vendidos' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> vendidos
        {
            get
            {
                return this._vendidos;
            }
            set
            {
                // Lifted decimal? comparison: null to 0m is a change.
                if (this._vendidos != value)
                {
                    this.RaiseDataMemberChanging("vendidos");
                    this.ValidateProperty("vendidos", value);
                    this._vendidos = value;
                    this.RaiseDataMemberChanged("vendidos");
                }
            }
        }
        private Nullable<decimal> _vendidos;
    
        /// <summary>
        /// Gets or sets the 'vendidoSeparadamente' value.
        /// </summary>
        [DataMember()]
        public bool vendidoSeparadamente
        {
            get
            {
                return this._vendidoSeparadamente;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._vendidoSeparadamente != value)
                {
                    this.RaiseDataMemberChanging("vendidoSeparadamente");
                    this.ValidateProperty("vendidoSeparadamente", value);
                    this._vendidoSeparadamente = value;
                    this.RaiseDataMemberChanged("vendidoSeparadamente");
                }
            }
        }
        private bool _vendidoSeparadamente;
    
        /// <summary>
        /// Gets or sets the 'vitrine' value.
        /// </summary>
        [DataMember()]
        public bool vitrine
        {
            get
            {
                return this._vitrine;
            }
            set
            {
                // Only a toggle reaches the events.
                if (this._vitrine != value)
                {
                    this.RaiseDataMemberChanging("vitrine");
                    this.ValidateProperty("vitrine", value);
                    this._vitrine = value;
                    this.RaiseDataMemberChanged("vitrine");
                }
            }
        }
        /// <summary>
        /// false on a new product.
        /// </summary>
        private bool _vitrine;

        /// <summary>
        /// Returns the value of the identity key properties.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed backing field rather than going through the property; for a
            // product not yet given a key this is 0, so two such products both report 0.
            return this._idProdutos;
        }
        
        /// <summary>
        /// Key-side reference whose key is the string codigoSituacaoTributariaECF rather than a
        /// number.
        /// </summary>
        [Association("SituacaoTributariaECF_Produtos", "codigoSituacaoTributariaECF", "codigoSituacaoTributariaECF", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaECF SituacaoTributariaECF {
            get {
                // Same lazy creation as the other references, with FilterSituacaoTributariaECF.
                if ((this._situacaoTributariaECF == null)) {
                    this._situacaoTributariaECF = new EntityRef<SituacaoTributariaECF>(this, "SituacaoTributariaECF", this.FilterSituacaoTributariaECF);
                }
                return this._situacaoTributariaECF.Entity;
            }
            set {
                // The getter read guarantees _situacaoTributariaECF exists before its Entity is
                // written.
                SituacaoTributariaECF previous = this.SituacaoTributariaECF;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaECF", value);
                    if ((previous != null)) {
                        // Cleared before leaving previous.Produtos so a nested reset finds null.
                        this._situacaoTributariaECF.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the related code through that member's setter, so its Required
                        // and StringLength(5) checks run on the copied string.
                        this.codigoSituacaoTributariaECF = value.codigoSituacaoTributariaECF;
                    }
                    else {
                        // Clearing writes null into a member marked Required, which its Required
                        // rule does not accept.
                        this.codigoSituacaoTributariaECF = default(string);
                    }
                    this._situacaoTributariaECF.Entity = value;
                    if ((value != null)) {
                        // Joins the new entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaECF");
                }
            }
        }
        
        /// <summary>
        /// Declared after the property that uses it; the order of members does not matter to the
        /// class.
        /// </summary>
        private EntityRef<SituacaoTributariaECF> _situacaoTributariaECF;
        
        private bool FilterSituacaoTributariaECF(SituacaoTributariaECF entity) {
            // Ordinal, case-sensitive string equality: "abc" does not match "ABC", and a null code
            // on this product matches only a null code on the candidate.
            return (entity.codigoSituacaoTributariaECF == this.codigoSituacaoTributariaECF);
        }
        
        /// <summary>
        /// Key-side reference through the Required int idTipoProduto.
        /// </summary>
        [Association("TipoProduto_Produtos", "idTipoProduto", "idTipoProduto", IsForeignKey=true)]
        [XmlIgnore()]
        public TipoProduto TipoProduto {
            get {
                // Lazy creation with FilterTipoProduto.
                if ((this._tipoProduto == null)) {
                    this._tipoProduto = new EntityRef<TipoProduto>(this, "TipoProduto", this.FilterTipoProduto);
                }
                return this._tipoProduto.Entity;
            }
            set {
                // The getter read guarantees _tipoProduto exists first.
                TipoProduto previous = this.TipoProduto;
                if ((previous != value)) {
                    this.ValidateProperty("TipoProduto", value);
                    if ((previous != null)) {
                        // Cleared before leaving previous.Produtos so a nested reset stops at
                        // once.
                        this._tipoProduto.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null)) {
                        // A TipoProduto keyed 1 sets idTipoProduto to 1.
                        this.idTipoProduto = value.idTipoProduto;
                    }
                    else {
                        // idTipoProduto is an int, so clearing writes 0, which its Required rule
                        // accepts.
                        this.idTipoProduto = default(int);
                    }
                    this._tipoProduto.Entity = value;
                    if ((value != null)) {
                        // Joins the new entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("TipoProduto");
                }
            }
        }
        
        private EntityRef<TipoProduto> _tipoProduto;
        
        private bool FilterTipoProduto(TipoProduto entity) {
            // int comparison: a product at 0 matches a TipoProduto keyed 0 if one is present.
            return (entity.idTipoProduto == this.idTipoProduto);
        }
        
        /// <summary>
        /// Key-side reference through the int idFinalidadeProdutos.
        /// </summary>
        [Association("FinalidadeProdutos_Produtos", "idFinalidadeProdutos", "idFinalidadeProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public FinalidadeProdutos FinalidadeProdutos {
            get {
                // Lazy creation with FilterFinalidadeProdutos.
                if ((this._finalidadeProdutos == null)) {
                    this._finalidadeProdutos = new EntityRef<FinalidadeProdutos>(this, "FinalidadeProdutos", this.FilterFinalidadeProdutos);
                }
                return this._finalidadeProdutos.Entity;
            }
            set {
                // The getter read guarantees _finalidadeProdutos exists first.
                FinalidadeProdutos previous = this.FinalidadeProdutos;
                if ((previous != value)) {
                    this.ValidateProperty("FinalidadeProdutos", value);
                    if ((previous != null)) {
                        // Cleared before leaving previous.Produtos so a nested reset finds null.
                        this._finalidadeProdutos.Entity = null;
                        previous.Produtos.Remove(this);
                    }
                    if ((value != null)) {
                        // A FinalidadeProdutos keyed 2 sets idFinalidadeProdutos to 2.
                        this.idFinalidadeProdutos = value.idFinalidadeProdutos;
                    }
                    else {
                        // An int key, so clearing writes 0 rather than null.
                        this.idFinalidadeProdutos = default(int);
                    }
                    this._finalidadeProdutos.Entity = value;
                    if ((value != null)) {
                        // Joins the new entity's Produtos collection last.
                        value.Produtos.Add(this);
                    }
                    this.RaisePropertyChanged("FinalidadeProdutos");
                }
            }
        }
        
        private EntityRef<FinalidadeProdutos> _finalidadeProdutos;
        
        private bool FilterFinalidadeProdutos(FinalidadeProdutos entity) {
            // int comparison on idFinalidadeProdutos: a product at 0 matches an entity keyed 0 if
            // one is present.
            return (entity.idFinalidadeProdutos == this.idFinalidadeProdutos);
        }
    }
}
