using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// ItensNFESeriais
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed partial class ItensNFESeriais : Entity
    {
        /// <summary>
        /// Foreign key to the owning invoice line; kept equal to ItensNFE.idItensNFE by the
        /// ItensNFE setter, and zero when that reference is cleared.
        /// </summary>
        private int _idItensNFE;
        private int _idItensNFESeriais;
        /// <summary>
        /// Nullable because the product link is optional; a null value matches only a product whose
        /// own idProdutos compares equal under Nullable.Equals.
        /// </summary>
        private Nullable<int> _idProdutos;
        private int _idProdutosSeriais;
        /// <summary>
        /// EntityRef fields stay null until the matching reference getter first runs, so code
        /// inside this class must go through the property, not the field.
        /// </summary>
        private EntityRef<ItensNFE> _itensNFE;
        private EntityRef<Produtos> _produtos;
        private EntityRef<ProdutosSeriais> _produtosSeriais;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ItensNFESeriais"/> class.
        /// </summary>
        public ItensNFESeriais()
        {
            // Runs after all fields hold their defaults, so any setup in OnCreated sees zero keys
            // and unloaded references.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the '<see cref="idItensNFE"/>' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int idItensNFE
        {
            get
            {
                return this._idItensNFE;
            }
            set
            {
                if ((this._idItensNFE != value))
                {
                    this.OnidItensNFEChanging(value);
                    // The changing notification comes before validation, so listeners are told
                    // even when ValidateProperty then rejects the value and the field keeps its
                    // old value.
                    this.RaiseDataMemberChanging("idItensNFE");
                    this.ValidateProperty("idItensNFE", value);
                    this._idItensNFE = value;
                    this.RaiseDataMemberChanged("idItensNFE");
                    this.OnidItensNFEChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="idItensNFESeriais"/>' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int idItensNFESeriais
        {
            get
            {
                return this._idItensNFESeriais;
            }
            set
            {
                // The key setter raises a plain property change rather than data member change
                // notices, unlike the foreign key setters.
                if ((this._idItensNFESeriais != value))
                {
                    this.OnidItensNFESeriaisChanging(value);
                    this.ValidateProperty("idItensNFESeriais", value);
                    this._idItensNFESeriais = value;
                    this.RaisePropertyChanged("idItensNFESeriais");
                    this.OnidItensNFESeriaisChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="idProdutos"/>' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                // Nullable inequality treats null and a number as different, so moving between
                // null and any id, zero included, still raises the notifications.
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

        /// <summary>
        /// Gets or sets the '<see cref="idProdutosSeriais"/>' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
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
                    this.OnidProdutosSeriaisChanging(value);
                    this.RaiseDataMemberChanging("idProdutosSeriais");
                    this.ValidateProperty("idProdutosSeriais", value);
                    this._idProdutosSeriais = value;
                    this.RaiseDataMemberChanged("idProdutosSeriais");
                    this.OnidProdutosSeriaisChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="ItensNFE"/>' reference.
        /// </summary>
        [Association("ItensNFE_ItensNFESeriais", "idItensNFE", "idItensNFE", IsForeignKey=true)]
        [XmlIgnore()]
        public ItensNFE ItensNFE
        {
            get
            {
                if ((this._itensNFE == null))
                {
                    // The filter decides which loaded ItensNFE counts as the target, by comparing
                    // idItensNFE with this record's current foreign key.
                    this._itensNFE = new EntityRef<ItensNFE>(this, "ItensNFE", this.FilterItensNFE);
                }
                return this._itensNFE.Entity;
            }
            set
            {
                // Reading through the property makes sure the EntityRef exists before the setter
                // writes to _itensNFE.Entity.
                ItensNFE previousValue = this.ItensNFE;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ItensNFE", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal from the old parent's
                        // collection, so if that collection calls back into this setter the
                        // previous value already reads as null and the call ends at the equality
                        // check.
                        this._itensNFE.Entity = null;
                        previousValue.ItensNFESeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the new entity is attached, so the
                        // filter already matches the new parent when the reference is set.
                        this.idItensNFE = value.idItensNFE;
                    }
                    else
                    {
                        // Clearing the reference sets the key to zero, not to a missing value,
                        // because this foreign key is not nullable.
                        this.idItensNFE = default(int);
                    }
                    this._itensNFE.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection last keeps both sides in step, so
                        // callers may set either side of the link.
                        value.ItensNFESeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ItensNFE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="Produtos"/>' reference.
        /// </summary>
        [Association("Produtos_ItensNFESeriais", "idProdutos", "idProdutos", IsForeignKey=true)]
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
                Produtos previousValue = this.Produtos;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Produtos", value);
                    if ((previousValue != null))
                    {
                        this._produtos.Entity = null;
                        previousValue.ItensNFESeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The product id is copied as is, null included, so an unsaved product can
                        // leave the key null.
                        this.idProdutos = value.idProdutos;
                    }
                    else
                    {
                        this.idProdutos = default(Nullable<int>);
                    }
                    this._produtos.Entity = value;
                    if ((value != null))
                    {
                        value.ItensNFESeriais.Add(this);
                    }
                    this.RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// Gets or sets the '<see cref="ProdutosSeriais"/>' reference.
        /// </summary>
        [Association("ProdutosSeriais_ItensNFESeriais", "idProdutosSeriais", "idProdutosSeriais", IsForeignKey=true)]
        [XmlIgnore()]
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
                    if ((previousValue != null))
                    {
                        this._produtosSeriais.Entity = null;
                        previousValue.ItensNFESeriais.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.idProdutosSeriais = value.idProdutosSeriais;
                    }
                    else
                    {
                        this.idProdutosSeriais = default(int);
                    }
                    this._produtosSeriais.Entity = value;
                    if ((value != null))
                    {
                        value.ItensNFESeriais.Add(this);
                    }
                    this.RaisePropertyChanged("ProdutosSeriais");
                }
            }
        }
        
        private bool FilterItensNFE(ItensNFE entity)
        {
            return (entity.idItensNFE == this.idItensNFE);
        }
        
        private bool FilterProdutos(Produtos entity)
        {
            // Nullable.Equals counts two nulls as equal, so a record with no product id matches a
            // product whose idProdutos is also null.
            return (Nullable.Equals(entity.idProdutos, this.idProdutos) == true);
        }
        
        private bool FilterProdutosSeriais(ProdutosSeriais entity)
        {
            return (entity.idProdutosSeriais == this.idProdutosSeriais);
        }
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of <see cref="idItensNFE"/> changes.
        /// </summary>
        partial void OnidItensNFEChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idItensNFE"/> has changed.
        /// </summary>
        partial void OnidItensNFEChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="idItensNFESeriais"/> changes.
        /// </summary>
        partial void OnidItensNFESeriaisChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idItensNFESeriais"/> has changed.
        /// </summary>
        partial void OnidItensNFESeriaisChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="idProdutos"/> changes.
        /// </summary>
        partial void OnidProdutosChanging(Nullable<int> value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idProdutos"/> has changed.
        /// </summary>
        partial void OnidProdutosChanged();
        
        /// <summary>
        /// This method is invoked before the value of <see cref="idProdutosSeriais"/> changes.
        /// </summary>
        partial void OnidProdutosSeriaisChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of <see cref="idProdutosSeriais"/> has changed.
        /// </summary>
        partial void OnidProdutosSeriaisChanged();
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity rests only on the database-generated key, so new unsaved records all share
            // the value zero until the server assigns real keys.
            return this._idItensNFESeriais;
        }
    }
}
