/*
 * A client-side entity holds one product's IPI tax fields, each exposed through a property whose
 * setter does nothing when the value is unchanged and otherwise raises a changing notice,
 * validates, stores, then raises a changed notice. Two links, Produtos and SituacaoTributariaIPI,
 * are built lazily as EntityRef objects on first read, each resolved by a filter that compares the
 * related entity's key with this record's foreign key field. Assigning either link first writes
 * that foreign key field, then stores the entity and updates the other side, so both ends agree.
 * The identity reported to the framework is the key field.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// Per-product IPI tax details. The key idProdutosFornecedorIPI is also the foreign key to
    /// Produtos, so each product has at most one such record.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosFornecedorIPI : Entity
    {
        
        /// <summary>
        /// Nullable, so "no rate set" stays distinct from a rate of 0.
        /// </summary>
        private Nullable<decimal> _aliquota;
        
        private string _classeEnquadramento;
        
        private string _cnpjProdutor;
        
        private string _codigoEnquadramentoLegal;
        
        private string _codigoSeloControle;
        
        private Nullable<System.DateTime> _dataUltUpdate;
        
        /// <summary>
        /// Backing field for the key, read directly by GetIdentity and by FilterProdutos through
        /// the property.
        /// </summary>
        private int _idProdutosFornecedorIPI;
        
        private int _idSituacaoTributariaIPI;

        /// <summary>
        /// Stays null until the Produtos getter first runs; the setter reads that getter first, so
        /// the field exists before the setter touches it.
        /// </summary>
        private EntityRef<Produtos> _produtos;

        /// <summary>
        /// Initializes a new instance of the ProdutosFornecedorIPI class.
        /// </summary>
        public ProdutosFornecedorIPI()
        {
        }

        /// <summary>
        /// Every data property follows the same setter sequence, and validation runs before the
        /// field is stored, so attribute checks see the incoming value rather than the old one.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>: null over null or 5 over 5 raises
                // nothing, while null over 0 counts as a change.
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
        /// Values longer than 20 characters fail validation; StringLength treats null as valid, so
        /// clearing the field passes.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string classeEnquadramento
        {
            get
            {
                return this._classeEnquadramento;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // source raises no events.
                if ((this._classeEnquadramento != value))
                {
                    this.RaiseDataMemberChanging("classeEnquadramento");
                    this.ValidateProperty("classeEnquadramento", value);
                    this._classeEnquadramento = value;
                    this.RaiseDataMemberChanged("classeEnquadramento");
                }
            }
        }

        /// <summary>
        /// At most 14 characters.
        /// </summary>
        [DataMember()]
        [StringLength(14)]
        public string cnpjProdutor
        {
            get
            {
                return this._cnpjProdutor;
            }
            set
            {
                if ((this._cnpjProdutor != value))
                {
                    this.RaiseDataMemberChanging("cnpjProdutor");
                    this.ValidateProperty("cnpjProdutor", value);
                    this._cnpjProdutor = value;
                    this.RaiseDataMemberChanged("cnpjProdutor");
                }
            }
        }

        [DataMember()]
        [StringLength(20)]
        public string codigoEnquadramentoLegal
        {
            get
            {
                return this._codigoEnquadramentoLegal;
            }
            set
            {
                if ((this._codigoEnquadramentoLegal != value))
                {
                    this.RaiseDataMemberChanging("codigoEnquadramentoLegal");
                    this.ValidateProperty("codigoEnquadramentoLegal", value);
                    this._codigoEnquadramentoLegal = value;
                    this.RaiseDataMemberChanged("codigoEnquadramentoLegal");
                }
            }
        }

        /// <summary>
        /// Limited to 50 characters, the widest of the string fields here.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string codigoSeloControle
        {
            get
            {
                return this._codigoSeloControle;
            }
            set
            {
                if ((this._codigoSeloControle != value))
                {
                    this.RaiseDataMemberChanging("codigoSeloControle");
                    this.ValidateProperty("codigoSeloControle", value);
                    this._codigoSeloControle = value;
                    this.RaiseDataMemberChanged("codigoSeloControle");
                }
            }
        }

        /// <summary>
        /// This holds only what callers assign. Nothing here sets it when other fields change.
        /// </summary>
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
        /// RoundtripOriginal sends the original key value back along with changes.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosFornecedorIPI
        {
            get
            {
                return this._idProdutosFornecedorIPI;
            }
            set
            {
                // Changing the key here also changes the identity GetIdentity reports, and it is
                // the same field the Produtos setter overwrites.
                if ((this._idProdutosFornecedorIPI != value))
                {
                    this.RaiseDataMemberChanging("idProdutosFornecedorIPI");
                    this.ValidateProperty("idProdutosFornecedorIPI", value);
                    this._idProdutosFornecedorIPI = value;
                    this.RaiseDataMemberChanged("idProdutosFornecedorIPI");
                }
            }
        }

        /// <summary>
        /// A plain int, so an unset situation reads as 0, the same value written when
        /// SituacaoTributariaIPI is detached.
        /// </summary>
        [DataMember()]
        public int idSituacaoTributariaIPI
        {
            get
            {
                return this._idSituacaoTributariaIPI;
            }
            set
            {
                if ((this._idSituacaoTributariaIPI != value))
                {
                    this.RaiseDataMemberChanging("idSituacaoTributariaIPI");
                    this.ValidateProperty("idSituacaoTributariaIPI", value);
                    this._idSituacaoTributariaIPI = value;
                    this.RaiseDataMemberChanged("idSituacaoTributariaIPI");
                }
            }
        }

        /// <summary>
        /// A one-to-one association on a shared key, linking idProdutosFornecedorIPI to
        /// Produtos.idProdutos.
        /// </summary>
        [Association("Produtos_ProdutosFornecedorIPI", "idProdutosFornecedorIPI", "idProdutos", IsForeignKey=true)]
        [XmlIgnore()]
        public Produtos Produtos
        {
            get
            {
                // Created on first read, bound to this entity and to FilterProdutos, which decides
                // which loaded product counts as the match.
                if ((this._produtos == null))
                {
                    this._produtos = new EntityRef<Produtos>(this, "Produtos", this.FilterProdutos);
                }
                return this._produtos.Entity;
            }
            set
            {
                // Reading through the getter, not the field, guarantees _produtos is built before
                // it is assigned below.
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    // The old link is cleared on this side first, so when the old product clears
                    // its ProdutosFornecedorIPI, the reverse setter does not loop back.
                    if ((previousValue != null))
                    {
                        this._produtos.Entity = null;
                        previousValue.ProdutosFornecedorIPI = null;
                    }
                    if ((value != null))
                    {
                        // Assigning a product overwrites this record's primary key with the
                        // product id. For example, product 7 makes the key 7.
                        this.idProdutosFornecedorIPI = value.idProdutos;
                    }
                    else
                    {
                        // Detaching the product resets the key to 0.
                        this.idProdutosFornecedorIPI = default(int);
                    }
                    // Stored after the key is updated, so FilterProdutos and the stored entity
                    // agree on the same id.
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        // Done last, so if the product's reverse setter reads this.Produtos it
                        // already sees value and finds nothing to change.
                        value.ProdutosFornecedorIPI = this;
                    }
                    // Only this property-changed notice is raised here; the key change above has
                    // already raised its own data-member events.
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        /// <summary>
        /// Matches on key equality: with key 7, only the product whose idProdutos is 7 is returned.
        /// </summary>
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idProdutos == this.idProdutosFornecedorIPI);
        }

        /// <summary>
        /// Identity follows the key. If a product is reassigned, the identity changes with it.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the int boxed as object; two instances with the same key report equal
            // identities.
            return this._idProdutosFornecedorIPI;
        }
        
        /// <summary>
        /// Many records can share one tax situation, so the inverse side is a collection that this
        /// setter adds to and removes from.
        /// </summary>
        [Association("SituacaoTributariaIPI_ProdutosFornecedorIPI", "idSituacaoTributariaIPI", "idSituacaoTributariaIPI", IsForeignKey=true)]
        [XmlIgnore()]
        public SituacaoTributariaIPI SituacaoTributariaIPI {
            get {
                if ((this._situacaoTributariaIPI == null)) {
                    this._situacaoTributariaIPI = new EntityRef<SituacaoTributariaIPI>(this, "SituacaoTributariaIPI", this.FilterSituacaoTributariaIPI);
                }
                return this._situacaoTributariaIPI.Entity;
            }
            set {
                // Read through the getter so _situacaoTributariaIPI exists before it is assigned.
                SituacaoTributariaIPI previous = this.SituacaoTributariaIPI;
                if ((previous != value)) {
                    this.ValidateProperty("SituacaoTributariaIPI", value);
                    if ((previous != null)) {
                        this._situacaoTributariaIPI.Entity = null;
                        // This record leaves the old situation's collection before its foreign key
                        // changes.
                        previous.ProdutosFornecedorIPI.Remove(this);
                    }
                    if ((value != null)) {
                        // For example, a situation with id 3 sets idSituacaoTributariaIPI to 3,
                        // which FilterSituacaoTributariaIPI then matches.
                        this.idSituacaoTributariaIPI = value.idSituacaoTributariaIPI;
                    }
                    else {
                        this.idSituacaoTributariaIPI = default(int);
                    }
                    this._situacaoTributariaIPI.Entity = value;
                    if ((value != null)) {
                        // Added to the new situation's collection only after the link and key are
                        // set, so the collection never holds this record under a stale id.
                        value.ProdutosFornecedorIPI.Add(this);
                    }
                    this.RaisePropertyChanged("SituacaoTributariaIPI");
                }
            }
        }
        
        private EntityRef<SituacaoTributariaIPI> _situacaoTributariaIPI;
        
        /// <summary>
        /// Key equality on the situation id, following the current value of
        /// idSituacaoTributariaIPI.
        /// </summary>
        private bool FilterSituacaoTributariaIPI(SituacaoTributariaIPI entity) {
            return (entity.idSituacaoTributariaIPI == this.idSituacaoTributariaIPI);
        }
    }
}
