/*
 * Client-side data entity (a System.ServiceModel.DomainServices.Client Entity) for a
 * unit-of-measure record identified by a code of up to six characters, with a description and a
 * fractional flag. Scalar setters skip equal values, validate the incoming value against its
 * attributes, write the field and raise change notifications. Each related entity type is exposed
 * through an EntityCollection created on first read, wired to three private callbacks: a filter
 * that matches the child's foreign-key field to codigoUnidade, and attach/detach methods that set
 * or clear the child's back-reference. GetIdentity hands the key to the framework for identity
 * lookups.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// The data contract namespace is part of the serialized XML, so it has to match the one the
    /// service side uses for the same type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class UnidadeMedida : Entity
    {
        #region Campos
        /// <summary>
        /// Backing field for the key; GetIdentity reads it directly rather than through the
        /// property.
        /// </summary>
        private string _codigoUnidade;
        /// <summary>
        /// All collection fields stay null until their property getter is first read.
        /// </summary>
        private EntityCollection<Cte> _cte;
        private string _descricao;
        private bool _fracionada;
        private EntityCollection<ItensBalancos> _itensBalancos;
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;
        private EntityCollection<ItensDAV> _itensDAV;
        private EntityCollection<ItensMultiTransf> _itensMultiTransf;
        private EntityCollection<ItensPreVenda> _itensPreVenda;
        private EntityCollection<ParametrosGerais> _parametrosGerais;
        private EntityCollection<ProdutosBase> _produtosBase;
        private EntityCollection<ProdutosBase> _produtosBase1;
        private EntityCollection<ProdutosBase> _produtosBase2;
        #endregion

        #region Construtor
        /// <summary>
        /// Nothing is set up here; collections are built lazily by their getters.
        /// </summary>
        public UnidadeMedida()
        {
        }
        #endregion
    
        #region Propriedades
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be set while the entity is new but
        /// not edited afterwards; RoundtripOriginal sends the original value back with updates;
        /// StringLength(6) makes a seven-character code fail validation.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required(ErrorMessage="Código da Unidade é obrigatório")]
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
                // Assigning the current value again does nothing, so no validation or notification
                // runs.
                if ((this._codigoUnidade != value))
                {
                    // Validation is applied to the incoming value before the field is written.
                    this.ValidateProperty("codigoUnidade", value);
                    this._codigoUnidade = value;
                    // Only a plain property-changed notification is raised for the key, whereas
                    // descricao and fracionada bracket their writes with RaiseDataMemberChanging
                    // and RaiseDataMemberChanged.
                    this.RaisePropertyChanged("codigoUnidade");
                }
            }
        }
        
        /// <summary>
        /// Links this entity's codigoUnidade to the Cte's codigoUnidade; XmlIgnore keeps the
        /// collection out of XML serialization.
        /// </summary>
        [Association("UnidadeMedida_Cte", "codigoUnidade", "codigoUnidade")]
        [XmlIgnore()]
        public EntityCollection<Cte> Cte
        {
            get
            {
                // Created once on first access and reused for every later read of the property.
                if ((this._cte == null))
                {
                    // Arguments are the owning entity, the property name, the membership filter,
                    // and the callbacks run when a child is added or removed.
                    this._cte = new EntityCollection<Cte>(this, "Cte", this.FilterCte, this.AttachCte, this.DetachCte);
                }
                return this._cte;
            }
        }
        
        [DataMember()]
        [Required(ErrorMessage="Descrição é obrigatório")]
        [StringLength(50)]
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
                    // The changing/changed pair surrounds validation and the write, so change
                    // tracking is notified before the value moves and after it has moved.
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        [DataMember()]
        public bool fracionada
        {
            get
            {
                return this._fracionada;
            }
            set
            {
                if ((this._fracionada != value))
                {
                    this.RaiseDataMemberChanging("fracionada");
                    // The property carries no validation attributes, so this call has no attribute
                    // rule of its own to enforce on the flag.
                    this.ValidateProperty("fracionada", value);
                    this._fracionada = value;
                    this.RaiseDataMemberChanged("fracionada");
                }
            }
        }
        
        [Association("UnidadeMedida_ItensBalancos", "codigoUnidade", "codigoUnidade")]
        [XmlIgnore()]
        public EntityCollection<ItensBalancos> ItensBalancos
        {
            get
            {
                if ((this._itensBalancos == null))
                {
                    this._itensBalancos = new EntityCollection<ItensBalancos>(this, "ItensBalancos", this.FilterItensBalancos, this.AttachItensBalancos, this.DetachItensBalancos);
                }
                return this._itensBalancos;
            }
        }
        
        [Association("UnidadeMedida_ItensCupomFiscal", "codigoUnidade", "codigoUnidade")]
        [XmlIgnore()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                if ((this._itensCupomFiscal == null))
                {
                    this._itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal, this.AttachItensCupomFiscal, this.DetachItensCupomFiscal);
                }
                return this._itensCupomFiscal;
            }
        }
        
        [Association("UnidadeMedida_ItensDAV", "codigoUnidade", "codigoUnidade")]
        [XmlIgnore()]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                if ((this._itensDAV == null))
                {
                    this._itensDAV = new EntityCollection<ItensDAV>(this, "ItensDAV", this.FilterItensDAV, this.AttachItensDAV, this.DetachItensDAV);
                }
                return this._itensDAV;
            }
        }
        
        /// <summary>
        /// Unlike most associations here, the child side of this link is unidadeProduto rather than
        /// codigoUnidade.
        /// </summary>
        [Association("UnidadeMedida_ItensMultiTransf", "codigoUnidade", "unidadeProduto")]
        [XmlIgnore()]
        public EntityCollection<ItensMultiTransf> ItensMultiTransf
        {
            get
            {
                if ((this._itensMultiTransf == null))
                {
                    // Same lazy pattern as the other collections, but the filter compares
                    // unidadeProduto.
                    this._itensMultiTransf = new EntityCollection<ItensMultiTransf>(this, "ItensMultiTransf", this.FilterItensMultiTransf, this.AttachItensMultiTransf, this.DetachItensMultiTransf);
                }
                return this._itensMultiTransf;
            }
        }
        
        [Association("UnidadeMedida_ItensPreVenda", "codigoUnidade", "codigoUnidade")]
        [XmlIgnore()]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                if ((this._itensPreVenda == null))
                {
                    this._itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", this.FilterItensPreVenda, this.AttachItensPreVenda, this.DetachItensPreVenda);
                }
                return this._itensPreVenda;
            }
        }
        
        [Association("UnidadeMedida_ParametrosGerais", "codigoUnidade", "codigoUnidade")]
        [XmlIgnore()]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                if ((this._parametrosGerais == null))
                {
                    this._parametrosGerais = new EntityCollection<ParametrosGerais>(this, "ParametrosGerais", this.FilterParametrosGerais, this.AttachParametrosGerais, this.DetachParametrosGerais);
                }
                return this._parametrosGerais;
            }
        }
        
        [Association("UnidadeMedida_ProdutosBase", "codigoUnidade", "codigoUnidade")]
        [XmlIgnore()]
        public EntityCollection<ProdutosBase> ProdutosBase
        {
            get
            {
                if ((this._produtosBase == null))
                {
                    this._produtosBase = new EntityCollection<ProdutosBase>(this, "ProdutosBase", this.FilterProdutosBase, this.AttachProdutosBase, this.DetachProdutosBase);
                }
                return this._produtosBase;
            }
        }
        
        [Association("UnidadeMedida_ProdutosBase1", "codigoUnidade", "codigoUnidade")]
        [XmlIgnore()]
        public EntityCollection<ProdutosBase> ProdutosBase1
        {
            get
            {
                if ((this._produtosBase1 == null))
                {
                    this._produtosBase1 = new EntityCollection<ProdutosBase>(this, "ProdutosBase1", this.FilterProdutosBase1, this.AttachProdutosBase1, this.DetachProdutosBase1);
                }
                return this._produtosBase1;
            }
        }
        
        /// <summary>
        /// This third ProdutosBase association matches on the product's unidadeEstoque field.
        /// </summary>
        [Association("UnidadeMedida_ProdutosBase2", "codigoUnidade", "unidadeEstoque")]
        [XmlIgnore()]
        public EntityCollection<ProdutosBase> ProdutosBase2
        {
            get
            {
                if ((this._produtosBase2 == null))
                {
                    this._produtosBase2 = new EntityCollection<ProdutosBase>(this, "ProdutosBase2", this.FilterProdutosBase2, this.AttachProdutosBase2, this.DetachProdutosBase2);
                }
                return this._produtosBase2;
            }
        }
        #endregion
    
        #region Associação de Entidades
        /// <summary>
        /// Called by the collection when a Cte is added, pointing the child's UnidadeMedida
        /// reference at this entity.
        /// </summary>
        private void AttachCte(Cte entity)
        {
            entity.UnidadeMedida = this;
        }
        
        /// <summary>
        /// Called on removal; clears the child's reference instead of deleting the child.
        /// </summary>
        private void DetachCte(Cte entity)
        {
            entity.UnidadeMedida = null;
        }
        
        /// <summary>
        /// Decides membership: a Cte whose codigoUnidade is "KG" appears only in the Cte collection
        /// of the UnidadeMedida whose key is also "KG".
        /// </summary>
        private bool FilterCte(Cte entity)
        {
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private void AttachItensBalancos(ItensBalancos entity)
        {
            entity.UnidadeMedida = this;
        }
        
        private void DetachItensBalancos(ItensBalancos entity)
        {
            entity.UnidadeMedida = null;
        }
        
        private bool FilterItensBalancos(ItensBalancos entity)
        {
            // Same key comparison as FilterCte, applied to balance items.
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private void AttachItensCupomFiscal(ItensCupomFiscal entity)
        {
            entity.UnidadeMedida = this;
        }
        
        private void DetachItensCupomFiscal(ItensCupomFiscal entity)
        {
            entity.UnidadeMedida = null;
        }
        
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Membership for fiscal-receipt items follows the same codigoUnidade match.
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private void AttachItensDAV(ItensDAV entity)
        {
            entity.UnidadeMedida = this;
        }
        
        private void DetachItensDAV(ItensDAV entity)
        {
            entity.UnidadeMedida = null;
        }
        
        private bool FilterItensDAV(ItensDAV entity)
        {
            // ItensDAV children are matched on codigoUnidade like the other default associations.
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private void AttachItensMultiTransf(ItensMultiTransf entity)
        {
            // Sets the single UnidadeMedida reference on the transfer item.
            entity.UnidadeMedida = this;
        }
        
        private void DetachItensMultiTransf(ItensMultiTransf entity)
        {
            entity.UnidadeMedida = null;
        }
        
        private bool FilterItensMultiTransf(ItensMultiTransf entity)
        {
            // Compares unidadeProduto, matching the association declared on the ItensMultiTransf
            // property.
            return (entity.unidadeProduto == this.codigoUnidade);
        }
        
        private void AttachItensPreVenda(ItensPreVenda entity)
        {
            entity.UnidadeMedida = this;
        }
        
        private void DetachItensPreVenda(ItensPreVenda entity)
        {
            entity.UnidadeMedida = null;
        }
        
        private bool FilterItensPreVenda(ItensPreVenda entity)
        {
            // Pre-sale items are matched by codigoUnidade.
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private void AttachParametrosGerais(ParametrosGerais entity)
        {
            entity.UnidadeMedida = this;
        }
        
        private void DetachParametrosGerais(ParametrosGerais entity)
        {
            entity.UnidadeMedida = null;
        }
        
        private bool FilterParametrosGerais(ParametrosGerais entity)
        {
            // ParametrosGerais records join on codigoUnidade the same way.
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private void AttachProdutosBase(ProdutosBase entity)
        {
            // The plain ProdutosBase collection sets the product's UnidadeMedida reference.
            entity.UnidadeMedida = this;
        }
        
        private void DetachProdutosBase(ProdutosBase entity)
        {
            entity.UnidadeMedida = null;
        }
        
        private bool FilterProdutosBase(ProdutosBase entity)
        {
            // A product belongs here when its codigoUnidade equals this key.
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private void AttachProdutosBase1(ProdutosBase entity)
        {
            // Sets UnidadeMedida1 rather than UnidadeMedida, so adding to this collection fills a
            // different reference on the product than the plain ProdutosBase collection does.
            entity.UnidadeMedida1 = this;
        }
        
        private void DetachProdutosBase1(ProdutosBase entity)
        {
            // Clears only UnidadeMedida1, leaving the product's other unit references as they are.
            entity.UnidadeMedida1 = null;
        }
        
        private bool FilterProdutosBase1(ProdutosBase entity)
        {
            return (entity.codigoUnidade == this.codigoUnidade);
        }
        
        private void AttachProdutosBase2(ProdutosBase entity)
        {
            // The third association uses UnidadeMedida2, a separate reference on the same product
            // type.
            entity.UnidadeMedida2 = this;
        }
        
        private void DetachProdutosBase2(ProdutosBase entity)
        {
            entity.UnidadeMedida2 = null;
        }
        
        private bool FilterProdutosBase2(ProdutosBase entity)
        {
            // Example: a product with unidadeEstoque "CX" appears in ProdutosBase2 of the unit
            // keyed "CX", whatever its codigoUnidade is.
            return (entity.unidadeEstoque == this.codigoUnidade);
        }
        #endregion

        /// <summary>
        /// Returns the key field itself, so the identity is null until codigoUnidade has been
        /// assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._codigoUnidade;
        }
    }
}
