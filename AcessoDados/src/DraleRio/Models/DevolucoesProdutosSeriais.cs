/*
 * Defines a client-side entity row keyed by idDevolucoesProdutosSeriais. Through three foreign key
 * fields it ties one DevolucoesProdutos row to a ProdutosSeriais row and, optionally, to a
 * Produtos row. Each navigation property reads its parent through a lazily built reference
 * filtered on the matching key. Each setter keeps both sides aligned: it leaves the old parent's
 * DevolucoesProdutosSeriais collection, copies the new parent's key, then joins the new parent's
 * collection. Key fields pass through the Entity base, so every real change is validated and
 * tracked.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class DevolucoesProdutosSeriais : Entity
    {
        
        private int _idDevolucoesProdutos;
        
        private int _idDevolucoesProdutosSeriais;
        
        /// <summary>
        /// _idProdutos is the only nullable foreign key here. The Produtos link is therefore
        /// optional, while the other two keys fall back to 0 when cleared.
        /// </summary>
        private Nullable<int> _idProdutos;
        
        private int _idProdutosSeriais;
        
        private EntityRef<DevolucoesProdutos> _devolucoesProdutos;
        
        private EntityRef<Produtos> _produtos;
        
        private EntityRef<ProdutosSeriais> _produtosSeriais;
        
        /// <summary>
        /// Besides direct assignment, this property is also set by the attach and detach actions of
        /// DevolucoesProdutos' DevolucoesProdutosSeriais collection. Both paths meet at the
        /// equality check below.
        /// </summary>
        [AssociationAttribute("DevolucoesProdutos_DevolucoesProdutosSeriais", "idDevolucoesProdutos", "idDevolucoesProdutos", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public DevolucoesProdutos DevolucoesProdutos
        {
            get
            {
                if ((this._devolucoesProdutos == null))
                {
                    this._devolucoesProdutos = new EntityRef<DevolucoesProdutos>(this, "DevolucoesProdutos", this.FilterDevolucoesProdutos);
                }
                return this._devolucoesProdutos.Entity;
            }
            set
            {
                DevolucoesProdutos previousValue = this.DevolucoesProdutos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("DevolucoesProdutos", value);
                    if ((previousValue != null))
                    {
                        // Clearing the reference first means that if the removal runs the detach
                        // action, its assignment of null finds the property already null and
                        // returns.
                        this._devolucoesProdutos.Entity = null;
                        previousValue.DevolucoesProdutosSeriais.Remove(this);
                    }
                    // Assigning a parent whose idDevolucoesProdutos is 42 sets this row's foreign
                    // key to 42 before the reference and collection change. Assigning null sets it
                    // to 0.
                    this.idDevolucoesProdutos = ((value != null) 
                                ? value.idDevolucoesProdutos
                                : default(int));
                    // Set before the Add, so the attach action, which assigns this property the
                    // same parent, stops at the equality check instead of recursing.
                    this._devolucoesProdutos.Entity = value;
                    if ((value != null))
                    {
                        value.DevolucoesProdutosSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("DevolucoesProdutos");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int idDevolucoesProdutos
        {
            get
            {
                return this._idDevolucoesProdutos;
            }
            set
            {
                if ((this._idDevolucoesProdutos != value))
                {
                    this.RaiseDataMemberChanging("idDevolucoesProdutos");
                    this.ValidateProperty("idDevolucoesProdutos", value);
                    this._idDevolucoesProdutos = value;
                    this.RaiseDataMemberChanged("idDevolucoesProdutos");
                }
            }
        }
        
        /// <summary>
        /// Server-generated key that is read-only after its initial value. Its setter raises only
        /// PropertyChanged.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int idDevolucoesProdutosSeriais
        {
            get
            {
                return this._idDevolucoesProdutosSeriais;
            }
            set
            {
                if ((this._idDevolucoesProdutosSeriais != value))
                {
                    this.ValidateProperty("idDevolucoesProdutosSeriais", value);
                    this._idDevolucoesProdutosSeriais = value;
                    this.RaisePropertyChanged("idDevolucoesProdutosSeriais");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                if ((this._idProdutos != value))
                {
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [AssociationAttribute("Produtos_DevolucoesProdutosSeriais", "idProdutos", "idProdutos", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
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
                        previousValue.DevolucoesProdutosSeriais.Remove(this);
                    }
                    // idProdutos is nullable, so clearing the Produtos link stores null rather
                    // than 0.
                    this.idProdutos = ((value != null) 
                                ? value.idProdutos
                                : default(Nullable<int>));
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.DevolucoesProdutosSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }
        
        [AssociationAttribute("ProdutosSeriais_DevolucoesProdutosSeriais", "idProdutosSeriais", "idProdutosSeriais", IsForeignKey=true)]
        [XmlIgnoreAttribute()]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                if ((this._produtosSeriais == null))
                {
                    this._produtosSeriais = new EntityRef<ProdutosSeriais>(this, "ProdutosSeriais", this.FilterProdutosSeriais);
                }
                return this._produtosSeriais.Entity;
            }
            set
            {
                ProdutosSeriais previousValue = this.ProdutosSeriais;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ProdutosSeriais", value);
                    // Uses the same order as the other links: clear the reference, leave the old
                    // parent's collection, copy the key, set the reference, then join the new
                    // collection.
                    if ((previousValue != null))
                    {
                        this._produtosSeriais.Entity = null;
                        previousValue.DevolucoesProdutosSeriais.Remove(this);
                    }
                    this.idProdutosSeriais = ((value != null) 
                                ? value.idProdutosSeriais
                                : default(int));
                    this._produtosSeriais.Entity = value;
                    if ((value != null))
                    {
                        value.DevolucoesProdutosSeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosSeriais");
                }
            }
        }
        
        /// <summary>
        /// The reference returns the DevolucoesProdutos whose key equals this row's
        /// idDevolucoesProdutos.
        /// </summary>
        private bool FilterDevolucoesProdutos(DevolucoesProdutos entity)
        {
            return (entity.idDevolucoesProdutos == this.idDevolucoesProdutos);
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            return (entity.idProdutos == this.idProdutos);
        }
        
        private bool FilterProdutosSeriais(ProdutosSeriais entity)
        {
            return (entity.idProdutosSeriais == this.idProdutosSeriais);
        }

        /// <summary>
        /// The identity comes straight from the key field, so an unsaved row with no assigned key
        /// reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idDevolucoesProdutosSeriais;
        }
    }
}
