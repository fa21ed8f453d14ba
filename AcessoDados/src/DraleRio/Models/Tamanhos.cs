/*
 * Client-side WCF RIA Services entity for one Tamanhos record. It holds an identity key, a
 * required descricao and two required colour strings, each length-limited and validated on
 * assignment. It exposes five child collections built on first read: item lists from three item
 * types and two separate associations to Produtos. Each collection uses a Filter callback to pick
 * loaded children whose idTamanhos equals this key. Its Attach and Detach callbacks set or clear
 * the child's back-reference (Tamanhos, or Tamanhos1 for Produtos1) when children are added or
 * removed. GetIdentity returns the key for the entity set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Tamanhos : Entity
    {
        /// <summary>
        /// Nothing is set here, so idTamanhos starts at 0 and the strings at null. That means a new
        /// instance fails the Required rules until it is filled.
        /// </summary>
        public Tamanhos()
        {
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Key][EditableAttribute(false, AllowInitialValue = true)][DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal]
        public global::System.Int32 idTamanhos
        {
            get
            {
                return _idTamanhos;
            }
            set
            {
                // The key setter raises only RaisePropertyChanged. Editable(false,
                // AllowInitialValue = true) permits the first value and marks the key read-only
                // afterwards.
                if (_idTamanhos != value)
                {
                    ValidateProperty("idTamanhos", value);
                    _idTamanhos = value;
                    RaisePropertyChanged("idTamanhos");
                }
            }
        }
        /// <summary>
        /// GetIdentity and every Filter method read the key through this field or its property.
        /// </summary>
        private global::System.Int32 _idTamanhos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLengthAttribute(200)]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // An equal string skips everything. For a new value, the changing notification
                // comes first, then validation, then assignment, then the changed notification.
                if (_descricao != value)
                {
                    RaiseDataMemberChanging("descricao");
                    // Required rejects null, empty or whitespace text, and StringLength(200)
                    // rejects anything past 200 characters.
                    ValidateProperty("descricao", value);
                    _descricao = value;
                    RaiseDataMemberChanged("descricao");
                }
            }
        }
        private global::System.String _descricao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLengthAttribute(50)]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                // corFonte is required and limited to 50 characters, so a 51-character value fails
                // validation.
                if (_corFonte != value)
                {
                    RaiseDataMemberChanging("corFonte");
                    ValidateProperty("corFonte", value);
                    _corFonte = value;
                    RaiseDataMemberChanged("corFonte");
                }
            }
        }
        private global::System.String _corFonte;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLengthAttribute(50)]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                // Same rules as corFonte: required, at most 50 characters.
                if (_corFundo != value)
                {
                    RaiseDataMemberChanging("corFundo");
                    ValidateProperty("corFundo", value);
                    _corFundo = value;
                    RaiseDataMemberChanged("corFundo");
                }
            }
        }
        private global::System.String _corFundo;
 
        #region Navigation Properties
 
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Association("Tamanhos_ItensCupomFiscal", "idTamanhos", "idTamanhos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal
        {
            get
            {
                // Built once on first read and reused after that. Each navigation property below
                // follows the same lazy pattern.
                if (_itensCupomFiscal == null)
                {
                    // The filter picks which loaded ItensCupomFiscal belong here. The attach and
                    // detach callbacks run when the caller adds or removes items through this
                    // collection.
                    _itensCupomFiscal = new EntityCollection<ItensCupomFiscal>(this, "ItensCupomFiscal", new Func<ItensCupomFiscal, bool>(FilterItensCupomFiscal), new Action<ItensCupomFiscal>(AttachItensCupomFiscal), new Action<ItensCupomFiscal>(DetachItensCupomFiscal));
                }
                return _itensCupomFiscal;
            }
        }
        private EntityCollection<ItensCupomFiscal> _itensCupomFiscal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Association("Tamanhos_ItensDAV", "idTamanhos", "idTamanhos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensDAV> ItensDAV
        {
            get
            {
                if (_itensDAV == null)
                {
                    // Same construction for ItensDAV, with its own filter and link callbacks.
                    _itensDAV = new EntityCollection<ItensDAV>(this, "ItensDAV", new Func<ItensDAV, bool>(FilterItensDAV), new Action<ItensDAV>(AttachItensDAV), new Action<ItensDAV>(DetachItensDAV));
                }
                return _itensDAV;
            }
        }
        private EntityCollection<ItensDAV> _itensDAV;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Association("Tamanhos_ItensPreVenda", "idTamanhos", "idTamanhos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<ItensPreVenda> ItensPreVenda
        {
            get
            {
                if (_itensPreVenda == null)
                {
                    // Same construction for ItensPreVenda.
                    _itensPreVenda = new EntityCollection<ItensPreVenda>(this, "ItensPreVenda", new Func<ItensPreVenda, bool>(FilterItensPreVenda), new Action<ItensPreVenda>(AttachItensPreVenda), new Action<ItensPreVenda>(DetachItensPreVenda));
                }
                return _itensPreVenda;
            }
        }
        private EntityCollection<ItensPreVenda> _itensPreVenda;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Association("Tamanhos_Produtos", "idTamanhos", "idTamanhos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                if (_produtos == null)
                {
                    // First of two collections of Produtos. Its callbacks set the product's
                    // Tamanhos reference.
                    _produtos = new EntityCollection<Produtos>(this, "Produtos", new Func<Produtos, bool>(FilterProdutos), new Action<Produtos>(AttachProdutos), new Action<Produtos>(DetachProdutos));
                }
                return _produtos;
            }
        }
        private EntityCollection<Produtos> _produtos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Association("Tamanhos_Produtos1", "idTamanhos", "idTamanhos")]
        [XmlIgnoreAttribute()]
        public EntityCollection<Produtos> Produtos1
        {
            get
            {
                if (_produtos1 == null)
                {
                    // Second collection over the same Produtos type, under a separate association
                    // name. Its attach and detach callbacks work on the product's Tamanhos1
                    // reference instead of Tamanhos.
                    _produtos1 = new EntityCollection<Produtos>(this, "Produtos1", new Func<Produtos, bool>(FilterProdutos1), new Action<Produtos>(AttachProdutos1), new Action<Produtos>(DetachProdutos1));
                }
                return _produtos1;
            }
        }
        private EntityCollection<Produtos> _produtos1;
 
        #endregion

        /// <summary>
        /// Sets the item's Tamanhos reference to this record when it is added through
        /// ItensCupomFiscal.
        /// </summary>
        private void AttachItensCupomFiscal(ItensCupomFiscal entity)
        {
            entity.Tamanhos = this;
        }

        private void DetachItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Clears the item's Tamanhos reference on removal from the collection.
            entity.Tamanhos = null;
        }

        private bool FilterItensCupomFiscal(ItensCupomFiscal entity)
        {
            // Includes an item only when its idTamanhos equals this key. For example, an item with
            // 7 appears under the Tamanhos whose key is 7.
            return entity.idTamanhos == idTamanhos;
        }

        /// <summary>
        /// Links an added ItensDAV back to this record.
        /// </summary>
        private void AttachItensDAV(ItensDAV entity)
        {
            entity.Tamanhos = this;
        }

        private void DetachItensDAV(ItensDAV entity)
        {
            // Clears the ItensDAV back-reference on removal.
            entity.Tamanhos = null;
        }

        private bool FilterItensDAV(ItensDAV entity)
        {
            // Matches ItensDAV by idTamanhos against this key.
            return entity.idTamanhos == idTamanhos;
        }

        /// <summary>
        /// Links an added ItensPreVenda back to this record.
        /// </summary>
        private void AttachItensPreVenda(ItensPreVenda entity)
        {
            entity.Tamanhos = this;
        }

        private void DetachItensPreVenda(ItensPreVenda entity)
        {
            entity.Tamanhos = null;
        }

        /// <summary>
        /// Matches ItensPreVenda by idTamanhos against this key.
        /// </summary>
        private bool FilterItensPreVenda(ItensPreVenda entity)
        {
            return entity.idTamanhos == idTamanhos;
        }

        /// <summary>
        /// Links an added product through its Tamanhos reference.
        /// </summary>
        private void AttachProdutos(Produtos entity)
        {
            entity.Tamanhos = this;
        }

        private void DetachProdutos(Produtos entity)
        {
            entity.Tamanhos = null;
        }

        private bool FilterProdutos(Produtos entity)
        {
            // A product belongs in Produtos when its idTamanhos equals this key.
            return entity.idTamanhos == idTamanhos;
        }

        /// <summary>
        /// Links a product added through Produtos1 via its Tamanhos1 reference, keeping this
        /// association apart from Produtos.
        /// </summary>
        private void AttachProdutos1(Produtos entity)
        {
            entity.Tamanhos1 = this;
        }

        private void DetachProdutos1(Produtos entity)
        {
            // Clears the product's Tamanhos1 reference on removal from Produtos1.
            entity.Tamanhos1 = null;
        }

        private bool FilterProdutos1(Produtos entity)
        {
            // FilterProdutos1 compares the product's idTamanhos with this entity's key.
            return entity.idTamanhos == idTamanhos;
        }

        /// <summary>
        /// Returns the boxed idTamanhos, so instances with the same key share an identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _idTamanhos;
        }
    }
}
