/*
 * Defines a WCF RIA Services client entity that links a fiscal receipt item to a product serial
 * and, optionally, to a product. The three foreign-key properties keep their values in backing
 * fields and raise the data-member changing/changed pair, which lets the Entity base class track
 * them and send originals back to the server. Each navigation property lazily creates an EntityRef
 * on first read. That EntityRef uses a filter method which matches the related entity by comparing
 * its key with this entity's foreign key. Assigning a navigation property detaches this entity
 * from the old parent's collection, copies the new parent's key, stores the reference and then
 * adds this entity to the new parent's collection, so both sides stay consistent. GetIdentity
 * exposes the primary key so the client can identify the instance.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ItensCupomFiscalSeriais' domain entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ItensCupomFiscalSeriais : Entity
    {
        /// <summary>
        /// Backing fields for the keys, which the setters change only after the changing
        /// notification and validation.
        /// </summary>
        private int _idItensCupomFiscal;
        private int _idItensCupomFiscalSeriais;
        private global::System.Nullable<int> _idProdutos;
        private int _idProdutosSeriais;
        /// <summary>
        /// These EntityRef fields stay null until the matching navigation getter first runs.
        /// </summary>
        private EntityRef<ItensCupomFiscal> _itensCupomFiscal;
        private EntityRef<Produtos> _produtos;
        private EntityRef<ProdutosSeriais> _produtosSeriais;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idItensCupomFiscal
        {
            get
            {
                return this._idItensCupomFiscal;
            }
            set
            {
                // Assigning the current value does nothing, so no notification is raised and the
                // entity is not marked as changed.
                if ((this._idItensCupomFiscal != value))
                {
                    // The changing notification comes before validation and the write, and the
                    // changed notification comes after the write.
                    this.RaiseDataMemberChanging("idItensCupomFiscal");
                    this.ValidateProperty("idItensCupomFiscal", value);
                    this._idItensCupomFiscal = value;
                    this.RaiseDataMemberChanged("idItensCupomFiscal");
                }
            }
        }
        /// <summary>
        /// The primary key is an identity generated by the database, and Editable(false,
        /// AllowInitialValue=true) permits only the initial assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idItensCupomFiscalSeriais
        {
            get
            {
                return this._idItensCupomFiscalSeriais;
            }
            set
            {
                if ((this._idItensCupomFiscalSeriais != value))
                {
                    // Unlike the foreign-key setters, this setter raises only a plain
                    // property-changed notification and not the data-member changing/changed pair.
                    this.ValidateProperty("idItensCupomFiscalSeriais", value);
                    this._idItensCupomFiscalSeriais = value;
                    this.RaisePropertyChanged("idItensCupomFiscalSeriais");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public global::System.Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                // This is a nullable comparison, so changing between null and any number counts as
                // a change.
                if ((this._idProdutos != value))
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idProdutosSeriais
        {
            get
            {
                return this._idProdutosSeriais;
            }
            set
            {
                if ((this._idProdutosSeriais != value))
                {
                    this.RaiseDataMemberChanging("idProdutosSeriais");
                    this.ValidateProperty("idProdutosSeriais", value);
                    this._idProdutosSeriais = value;
                    this.RaiseDataMemberChanged("idProdutosSeriais");
                }
            }
        }
        [AssociationAttribute("ItensCupomFiscal_ItensCupomFiscalSeriais", "idItensCupomFiscal", "idItensCupomFiscal", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public ItensCupomFiscal ItensCupomFiscal
        {
            get
            {
                if ((this._itensCupomFiscal == null))
                {
                    // The filter tells the EntityRef which loaded ItensCupomFiscal belongs to this
                    // entity, by comparing keys.
                    this._itensCupomFiscal = new EntityRef<ItensCupomFiscal>(this, "ItensCupomFiscal", this.FilterItensCupomFiscal);
                }
                return this._itensCupomFiscal.Entity;
            }
            set
            {
                // Reading through the getter also creates _itensCupomFiscal if it is missing, so
                // the field is non-null in the lines below.
                ItensCupomFiscal previous = this.ItensCupomFiscal;
                if ((previous != value))
                {
                    this.ValidateProperty("ItensCupomFiscal", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before this entity is removed from the old
                        // parent's collection, so this side already reads null when the removal
                        // happens.
                        this._itensCupomFiscal.Entity = null;
                        previous.ItensCupomFiscalSeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new parent; for example, a parent with
                        // idItensCupomFiscal 42 sets this key to 42, which FilterItensCupomFiscal
                        // then matches.
                        this.idItensCupomFiscal = value.idItensCupomFiscal;
                    }
                    else
                    {
                        // Assigning null resets the non-nullable key to 0.
                        this.idItensCupomFiscal = default(int);
                    }
                    this._itensCupomFiscal.Entity = value;
                    if ((value != null))
                    {
                        // Adding this entity to the new parent's collection keeps the parent-side
                        // view in step with this reference.
                        value.ItensCupomFiscalSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ItensCupomFiscal");
                }
            }
        }
        [AssociationAttribute("Produtos_ItensCupomFiscalSeriais", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public Produtos Produtos
        {
            get
            {
                if ((this._produtos == null))
                {
                    // The EntityRef resolves Produtos through FilterProdutos, which depends on the
                    // nullable idProdutos.
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                Produtos previous = this.Produtos;
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null))
                    {
                        this._produtos.Entity = null;
                        previous.ItensCupomFiscalSeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        // For this optional relation the default is null, not 0, so the key
                        // becomes unset and FilterProdutos matches nothing.
                        this.idProdutos = default(Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensCupomFiscalSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        [AssociationAttribute("ProdutosSeriais_ItensCupomFiscalSeriais", "idProdutosSeriais", "idProdutosSeriais", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                if ((this._produtosSeriais == null))
                {
                    // The EntityRef resolves the serial through FilterProdutosSeriais, which
                    // compares the non-nullable idProdutosSeriais.
                    this._produtosSeriais = new EntityRef<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais);
                }
                return this._produtosSeriais.Entity;
            }
            set
            {
                ProdutosSeriais previous = this.ProdutosSeriais;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosSeriais", value);
                    if ((previous != null))
                    {
                        this._produtosSeriais.Entity = null;
                        previous.ItensCupomFiscalSeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutosSeriais = value.idProdutosSeriais;
                    }
                    else
                    {
                        // Assigning null resets idProdutosSeriais to 0, as with
                        // idItensCupomFiscal.
                        this.idProdutosSeriais = default(int);
                    }
                    this._produtosSeriais.Entity = value;
                    if ((value != null))
                    {
                        // This entity joins the new serial's ItensCupomFiscalSeriais collection,
                        // so that side lists it too.
                        value.ItensCupomFiscalSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosSeriais");
                }
            }
        }
        private bool FilterItensCupomFiscal(ItensCupomFiscal entity)
        {
            // A match requires equal keys, so an unset key of 0 matches only a parent whose id is
            // 0.
            return (entity.idItensCupomFiscal == this.idItensCupomFiscal);
        }
        private bool FilterProdutos(Produtos entity)
        {
            global::System.Nullable<int> value = this.idProdutos;
            // The HasValue test blocks a false match: with idProdutos null, GetValueOrDefault
            // returns 0 and would otherwise match a Produtos whose idProdutos is 0.
            return ((entity.idProdutos == value.GetValueOrDefault()) 
                        && value.HasValue);
        }
        private bool FilterProdutosSeriais(ProdutosSeriais entity)
        {
            // The serial is matched by plain equality of idProdutosSeriais.
            return (entity.idProdutosSeriais == this.idProdutosSeriais);
        }
        /// <summary>
        /// The identity is the primary key alone, so two instances with the same
        /// idItensCupomFiscalSeriais have equal identities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idItensCupomFiscalSeriais;
        }
    }
}

#pragma warning restore 1591
