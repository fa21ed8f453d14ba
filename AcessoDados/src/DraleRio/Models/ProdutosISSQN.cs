/*
 * Client-side RIA Services entity holding a product's ISSQN values (aliquota, codigoServicosISSQN,
 * codigoTributacaoISSQN, dataUltUpdate) and its links to a Produtos record, a ServicosISSQN record
 * and a TributacaoISSQN record. Scalar setters act only when the value differs, then raise the
 * changing notification, validate, store and raise the changed notification. Each association
 * lazily creates an EntityRef that resolves through a private filter comparing keys. The
 * association's setter copies the related key into the matching field and updates the other side.
 * The key idProdutosISSQN is also the foreign key to Produtos, so assigning Produtos rewrites this
 * entity's identity.
 */
#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// The 'ProdutosISSQN' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosISSQN : Entity
    {
        private Nullable<decimal> _aliquota;
        private Nullable<int> _codigoServicosISSQN;
        private string _codigoTributacaoISSQN;
        private Nullable<System.DateTime> _dataUltUpdate;
        private int _idProdutosISSQN;
        private EntityRef<Produtos> _produtos;
        private EntityRef<ServicosISSQN> _servicosISSQN;
        
        [DataMember()]
        public Nullable<decimal> aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                // Lifted comparison on a nullable decimal: null over null is unchanged, while null
                // to 0 counts as a change because null and 0 differ.
                if ((this._aliquota != value))
                {
                    this.RaiseDataMemberChanging("aliquota");
                    this.ValidateProperty("aliquota", value);
                    this._aliquota = value;
                    this.RaiseDataMemberChanged("aliquota");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to ServicosISSQN; RoundtripOriginal sends its original value back with
        /// updates alongside the current one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> codigoServicosISSQN
        {
            get
            {
                return this._codigoServicosISSQN;
            }
            set
            {
                if ((this._codigoServicosISSQN != value))
                {
                    this.RaiseDataMemberChanging("codigoServicosISSQN");
                    this.ValidateProperty("codigoServicosISSQN", value);
                    this._codigoServicosISSQN = value;
                    this.RaiseDataMemberChanged("codigoServicosISSQN");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty in the setter checks these rules, so a value such as "1234", longer
        /// than three characters, is tested against StringLength before it is stored.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Informe o Código da Tributação ISSQN")]
        [StringLength(3)]
        public string codigoTributacaoISSQN
        {
            get
            {
                return this._codigoTributacaoISSQN;
            }
            set
            {
                if ((this._codigoTributacaoISSQN != value))
                {
                    this.RaiseDataMemberChanging("codigoTributacaoISSQN");
                    this.ValidateProperty("codigoTributacaoISSQN", value);
                    this._codigoTributacaoISSQN = value;
                    this.RaiseDataMemberChanged("codigoTributacaoISSQN");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataUltUpdate
        {
            get
            {
                return this._dataUltUpdate;
            }
            set
            {
                if ((this._dataUltUpdate != value))
                {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity and the value GetIdentity returns; the Produtos setter also writes it,
        /// so linking a product changes this entity's identity.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosISSQN
        {
            get
            {
                return this._idProdutosISSQN;
            }
            set
            {
                if ((this._idProdutosISSQN != value))
                {
                    this.RaiseDataMemberChanging("idProdutosISSQN");
                    this.ValidateProperty("idProdutosISSQN", value);
                    this._idProdutosISSQN = value;
                    this.RaiseDataMemberChanged("idProdutosISSQN");
                }
            }
        }
        
        /// <summary>
        /// Assoiação - Has One ("Produtos_ProdutosISSQN", "idProdutosISSQN", "idProdutos", IsForeignKey=true).
        /// </summary>
        [Association("Produtos_ProdutosISSQN", "idProdutosISSQN", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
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
                // Reading through the property guarantees _produtos exists before its Entity is
                // assigned below.
                Produtos previous = this.Produtos;
                if ((previous != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previous != null))
                    {
                        this._produtos.Entity = null;
                        // One-to-one link: the previous product is detached by nulling its
                        // ProdutosISSQN reference.
                        previous.ProdutosISSQN = null;
                    }
                    if ((value != null))
                    {
                        // Linking a product whose idProdutos is 40 sets idProdutosISSQN to 40,
                        // which FilterProdutos then matches; clearing resets the key to 0.
                        this.idProdutosISSQN = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutosISSQN = default(int);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        // Points the new product back at this entity so both ends of the
                        // one-to-one link agree.
                        value.ProdutosISSQN = this;
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// Assoiação - Belongs to ("ServicosISSQN_ProdutosISSQN", "codigoServicosISSQN", "codigoServicosISSQN", IsForeignKey=true).
        /// </summary>
        [Association("ServicosISSQN_ProdutosISSQN", "codigoServicosISSQN", "codigoServicosISSQN", IsForeignKey=true)]
        [XmlIgnore()]
        public ServicosISSQN ServicosISSQN
        {
            get
            {
                if ((this._servicosISSQN == null))
                {
                    this._servicosISSQN = new EntityRef<ServicosISSQN>(this, "ServicosISSQN", this.FilterServicosISSQN);
                }
                return this._servicosISSQN.Entity;
            }
            set
            {
                ServicosISSQN previous = this.ServicosISSQN;
                if ((previous != value))
                {
                    this.ValidateProperty("ServicosISSQN", value);
                    if ((previous != null))
                    {
                        this._servicosISSQN.Entity = null;
                        // Many ISSQN records can share one service, so the old service's
                        // ProdutosISSQN collection loses this entity before the new one gains it.
                        previous.ProdutosISSQN.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying the service code before setting the reference keeps
                        // FilterServicosISSQN in agreement; clearing sets the code to null.
                        this.codigoServicosISSQN = value.codigoServicosISSQN;
                    }
                    else
                    {
                        this.codigoServicosISSQN = default(Nullable<int>);
                    }
                    this._servicosISSQN.Entity = value;
                    if ((value != null))
                    {
                        value.ProdutosISSQN.Add(this);
                    }
                    this.RaisePropertyChanged("ServicosISSQN");
                }
            }
        }
        
        /// <summary>
        /// Filter predicate for the 'Produtos' reference.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            // Matches the product's idProdutos against this entity's own key, not a separate
            // foreign key field.
            return (entity.idProdutos == this.idProdutosISSQN);
        }
        
        /// <summary>
        /// Filter predicate for the 'ServicosISSQN' reference.
        /// </summary>
        private bool FilterServicosISSQN(ServicosISSQN entity)
        {
            // Follows the current codigoServicosISSQN, so editing that code directly also changes
            // which service the reference resolves to.
            return (entity.codigoServicosISSQN == this.codigoServicosISSQN);
        }
        
        /// <summary>
        /// Returns the key's backing field, so identity follows idProdutosISSQN after any Produtos
        /// assignment.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idProdutosISSQN;
        }
        
        /// <summary>
        /// Many-to-one link keyed by the string code codigoTributacaoISSQN instead of an integer
        /// id.
        /// </summary>
        [Association("TributacaoISSQN_ProdutosISSQN", "codigoTributacaoISSQN", "codigoTributacaoISSQN", IsForeignKey=true)]
        [XmlIgnore()]
        public TributacaoISSQN TributacaoISSQN {
            get {
                if ((this._tributacaoISSQN == null)) {
                    this._tributacaoISSQN = new EntityRef<TributacaoISSQN>(this, "TributacaoISSQN", this.FilterTributacaoISSQN);
                }
                return this._tributacaoISSQN.Entity;
            }
            set {
                // The property read creates _tributacaoISSQN on first use, before the setter
                // writes its Entity.
                TributacaoISSQN previous = this.TributacaoISSQN;
                if ((previous != value)) {
                    this.ValidateProperty("TributacaoISSQN", value);
                    if ((previous != null)) {
                        this._tributacaoISSQN.Entity = null;
                        previous.ProdutosISSQN.Remove(this);
                    }
                    if ((value != null)) {
                        // Copying the code goes through the codigoTributacaoISSQN setter, so the
                        // linked entity's code is validated against the Required and
                        // StringLength(3) rules.
                        this.codigoTributacaoISSQN = value.codigoTributacaoISSQN;
                    }
                    else {
                        // Clearing the link sets the code to null.
                        this.codigoTributacaoISSQN = default(string);
                    }
                    this._tributacaoISSQN.Entity = value;
                    if ((value != null)) {
                        // Adds this entity to the new TributacaoISSQN's collection, mirroring the
                        // removal from the previous one.
                        value.ProdutosISSQN.Add(this);
                    }
                    this.RaisePropertyChanged("TributacaoISSQN");
                }
            }
        }
        
        /// <summary>
        /// Stays null until the TributacaoISSQN getter first runs and binds it to
        /// FilterTributacaoISSQN.
        /// </summary>
        private EntityRef<TributacaoISSQN> _tributacaoISSQN;
        
        private bool FilterTributacaoISSQN(TributacaoISSQN entity) {
            // Matches on codigoTributacaoISSQN, the same field the setter copies, so editing that
            // code directly also changes which TributacaoISSQN the reference resolves to.
            return (entity.codigoTributacaoISSQN == this.codigoTributacaoISSQN);
        }
    }
}

#pragma warning restore 1591
