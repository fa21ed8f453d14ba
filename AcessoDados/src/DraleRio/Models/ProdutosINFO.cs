/*
 * Client-side RIA Services entity that holds a product's extra details (dimensions, weight, short
 * and long descriptions, specification, tags and last-update time) and links it to a category, a
 * department and a base product record. Each scalar property setter runs the same sequence:
 * compare, raise the changing notification, validate, store, then raise the changed notification,
 * so the base Entity class is told of every real edit. Each association property lazily builds an
 * EntityRef that finds the related entity through a private filter predicate comparing key values.
 * Its setter keeps the matching foreign key field and the other side of the relationship in step.
 * The key idProdutosINFO is also the foreign key to ProdutosBase, so assigning ProdutosBase
 * changes this entity's identity.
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
    /// The 'ProdutosINFO' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class ProdutosINFO : Entity
    {
        /// <summary>
        /// Scalar backing fields are written only inside their property setters, between the
        /// changing and changed notifications.
        /// </summary>
        private decimal _altura;
        /// <summary>
        /// Stays null until the Categorias getter first runs, which then creates it bound to
        /// FilterCategorias; the other EntityRef fields follow the same rule.
        /// </summary>
        private EntityRef<Categorias> _categorias;
        private Nullable<System.DateTime> _dataUltUpdate;
        private EntityRef<Departamentos> _departamentos;
        private string _descricaoCurta;
        private string _descricaoLonga;
        private string _espeficicacao;
        private Nullable<int> _idCategorias;
        private Nullable<int> _idDepartamentos;
        /// <summary>
        /// Plain integer with no association declared in this class; unlike idProdutosINFO it is
        /// not the key and carries no RoundtripOriginal.
        /// </summary>
        private int _idProdutos;
        private int _idProdutosINFO;
        private decimal _largura;
        private decimal _peso;
        private EntityRef<ProdutosBase> _produtosBase;
        private Nullable<decimal> _profundidade;
        private string _tags;
        
        [DataMember()]
        public decimal altura
        {
            get
            {
                return this._altura;
            }
            set
            {
                // The equality guard skips validation and notifications when the same value is
                // assigned again, so writing 2.5 over 2.5 records no change.
                if ((this._altura != value))
                {
                    // Changing is raised while the field still holds the old value and Changed
                    // only after the write; new properties should keep this order so listeners see
                    // the old value first and the new one last.
                    this.RaiseDataMemberChanging("altura");
                    this.ValidateProperty("altura", value);
                    this._altura = value;
                    this.RaiseDataMemberChanged("altura");
                }
            }
        }
        
        /// <summary>
        /// Assoiação - Belongs to ("Categorias_ProdutosINFO", "idCategorias", "idCategorias", IsForeignKey=true).
        /// </summary>
        [Association("Categorias_ProdutosINFO", "idCategorias", "idCategorias", IsForeignKey=true)]
        [XmlIgnore()]
        public Categorias Categorias
        {
            get
            {
                // Lazy creation means the EntityRef exists after any read of Categorias, including
                // the read the setter makes for previous.
                if ((this._categorias == null))
                {
                    this._categorias = new EntityRef<Categorias>(this, "Categorias", this.FilterCategorias);
                }
                return this._categorias.Entity;
            }
            set
            {
                // Reading through the property rather than the field guarantees _categorias has
                // been created before the setter writes _categorias.Entity below.
                Categorias previous = this.Categorias;
                // Reference comparison: assigning the category already linked is a no-op, as is
                // assigning null when none is linked.
                if ((previous != value))
                {
                    this.ValidateProperty("Categorias", value);
                    // The old category's reference is cleared and this entity is removed from its
                    // ProdutosINFO collection before the new link is made, so the entity is not
                    // listed under two categories.
                    if ((previous != null))
                    {
                        this._categorias.Entity = null;
                        previous.ProdutosINFO.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is set so
                        // FilterCategorias agrees with the new link; assigning a category whose
                        // idCategorias is 7 makes idCategorias 7 and the filter then accept only
                        // categories with id 7.
                        this.idCategorias = value.idCategorias;
                    }
                    else
                    {
                        // Clearing the association also clears the foreign key to null.
                        this.idCategorias = default(Nullable<int>);
                    }
                    this._categorias.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new category's collection so the one-to-many
                        // link is visible from both ends.
                        value.ProdutosINFO.Add(this);
                    }
                    // Only the navigation property is announced here; idCategorias already raised
                    // its own notifications through its setter.
                    this.RaisePropertyChanged("Categorias");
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
                // Lifted comparison on Nullable<DateTime>: null over null counts as unchanged,
                // while null to a date or a date to null counts as a change.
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
        /// Assoiação - Belongs to ("Departamentos_ProdutosINFO", "idDepartamentos", "idDepartamentos", IsForeignKey=true).
        /// </summary>
        [Association("Departamentos_ProdutosINFO", "idDepartamentos", "idDepartamentos", IsForeignKey=true)]
        [XmlIgnore()]
        public Departamentos Departamentos
        {
            get
            {
                if ((this._departamentos == null))
                {
                    this._departamentos = new EntityRef<Departamentos>(this, "Departamentos", this.FilterDepartamentos);
                }
                return this._departamentos.Entity;
            }
            set
            {
                // Same sequence as Categorias, with the property read ensuring _departamentos
                // exists before it is written.
                Departamentos previous = this.Departamentos;
                if ((previous != value))
                {
                    this.ValidateProperty("Departamentos", value);
                    if ((previous != null))
                    {
                        this._departamentos.Entity = null;
                        previous.ProdutosINFO.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Assigning a department whose idDepartamentos is 3 sets idDepartamentos
                        // to 3; clearing sets it to null.
                        this.idDepartamentos = value.idDepartamentos;
                    }
                    else
                    {
                        this.idDepartamentos = default(Nullable<int>);
                    }
                    this._departamentos.Entity = value;
                    if ((value != null))
                    {
                        // The department's ProdutosINFO collection gains this entity, mirroring
                        // the removal from the previous department.
                        value.ProdutosINFO.Add(this);
                    }
                    this.RaisePropertyChanged("Departamentos");
                }
            }
        }
        
        [DataMember()]
        public string descricaoCurta
        {
            get
            {
                return this._descricaoCurta;
            }
            set
            {
                if ((this._descricaoCurta != value))
                {
                    this.RaiseDataMemberChanging("descricaoCurta");
                    this.ValidateProperty("descricaoCurta", value);
                    this._descricaoCurta = value;
                    this.RaiseDataMemberChanged("descricaoCurta");
                }
            }
        }
        
        [DataMember()]
        public string descricaoLonga
        {
            get
            {
                return this._descricaoLonga;
            }
            set
            {
                if ((this._descricaoLonga != value))
                {
                    this.RaiseDataMemberChanging("descricaoLonga");
                    this.ValidateProperty("descricaoLonga", value);
                    this._descricaoLonga = value;
                    this.RaiseDataMemberChanged("descricaoLonga");
                }
            }
        }
        
        [DataMember()]
        public string espeficicacao
        {
            get
            {
                return this._espeficicacao;
            }
            set
            {
                if ((this._espeficicacao != value))
                {
                    this.RaiseDataMemberChanging("espeficicacao");
                    this.ValidateProperty("espeficicacao", value);
                    this._espeficicacao = value;
                    this.RaiseDataMemberChanged("espeficicacao");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the value as first loaded back with updates, so the original
        /// foreign key travels alongside any edited one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idCategorias
        {
            get
            {
                return this._idCategorias;
            }
            set
            {
                if ((this._idCategorias != value))
                {
                    this.RaiseDataMemberChanging("idCategorias");
                    this.ValidateProperty("idCategorias", value);
                    this._idCategorias = value;
                    this.RaiseDataMemberChanged("idCategorias");
                }
            }
        }
        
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
                if ((this._idDepartamentos != value))
                {
                    this.RaiseDataMemberChanging("idDepartamentos");
                    this.ValidateProperty("idDepartamentos", value);
                    this._idDepartamentos = value;
                    this.RaiseDataMemberChanged("idDepartamentos");
                }
            }
        }
        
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
                    this.RaiseDataMemberChanging("idProdutos");
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaiseDataMemberChanged("idProdutos");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity, and GetIdentity returns the same value; because
        /// the ProdutosBase setter writes this property, linking a base product changes the key.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idProdutosINFO
        {
            get
            {
                return this._idProdutosINFO;
            }
            set
            {
                if ((this._idProdutosINFO != value))
                {
                    this.RaiseDataMemberChanging("idProdutosINFO");
                    this.ValidateProperty("idProdutosINFO", value);
                    this._idProdutosINFO = value;
                    this.RaiseDataMemberChanged("idProdutosINFO");
                }
            }
        }
        
        [DataMember()]
        public decimal largura
        {
            get
            {
                return this._largura;
            }
            set
            {
                if ((this._largura != value))
                {
                    this.RaiseDataMemberChanging("largura");
                    this.ValidateProperty("largura", value);
                    this._largura = value;
                    this.RaiseDataMemberChanged("largura");
                }
            }
        }
        
        [DataMember()]
        public decimal peso
        {
            get
            {
                return this._peso;
            }
            set
            {
                if ((this._peso != value))
                {
                    this.RaiseDataMemberChanging("peso");
                    this.ValidateProperty("peso", value);
                    this._peso = value;
                    this.RaiseDataMemberChanged("peso");
                }
            }
        }
        
        /// <summary>
        /// Assoiação - Has One ("ProdutosBase_ProdutosINFO", "idProdutosINFO", "idProdutosBase", IsForeignKey=true).
        /// </summary>
        [Association("ProdutosBase_ProdutosINFO", "idProdutosINFO", "idProdutosBase", IsForeignKey=true)]
        [XmlIgnore()]
        public ProdutosBase ProdutosBase
        {
            get
            {
                if ((this._produtosBase == null))
                {
                    this._produtosBase = new EntityRef<ProdutosBase>(this, "ProdutosBase", this.FilterProdutosBase);
                }
                return this._produtosBase.Entity;
            }
            set
            {
                // Reading through the property makes sure _produtosBase is created before the
                // setter assigns its Entity.
                ProdutosBase previous = this.ProdutosBase;
                if ((previous != value))
                {
                    this.ValidateProperty("ProdutosBase", value);
                    if ((previous != null))
                    {
                        this._produtosBase.Entity = null;
                        // One-to-one link: the previous base product is detached by nulling its
                        // ProdutosINFO rather than by removal from a collection.
                        previous.ProdutosINFO = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key is this entity's own key: linking a ProdutosBase whose
                        // idProdutosBase is 12 sets idProdutosINFO to 12, and FilterProdutosBase
                        // then matches base products with id 12.
                        this.idProdutosINFO = value.idProdutosBase;
                    }
                    else
                    {
                        // Clearing the link resets the key to 0, the default for int.
                        this.idProdutosINFO = default(int);
                    }
                    this._produtosBase.Entity = value;
                    if ((value != null))
                    {
                        // Points the new base product back at this entity so both sides of the
                        // one-to-one link agree.
                        value.ProdutosINFO = this;
                    }
                    this.RaisePropertyChanged("ProdutosBase");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> profundidade
        {
            get
            {
                return this._profundidade;
            }
            set
            {
                // Unlike altura and largura this dimension is nullable, so assigning null to a
                // stored depth counts as a change and raises notifications.
                if ((this._profundidade != value))
                {
                    this.RaiseDataMemberChanging("profundidade");
                    this.ValidateProperty("profundidade", value);
                    this._profundidade = value;
                    this.RaiseDataMemberChanged("profundidade");
                }
            }
        }
        
        [DataMember()]
        public string tags
        {
            get
            {
                return this._tags;
            }
            set
            {
                if ((this._tags != value))
                {
                    this.RaiseDataMemberChanging("tags");
                    this.ValidateProperty("tags", value);
                    this._tags = value;
                    this.RaiseDataMemberChanged("tags");
                }
            }
        }
        
        /// <summary>
        /// Filter predicate for the 'Categorias' reference.
        /// </summary>
        private bool FilterCategorias(Categorias entity)
        {
            // Compares the category's key with this entity's current foreign key, so changing
            // idCategorias directly also changes which category the reference resolves to.
            return (entity.idCategorias == this.idCategorias);
        }
        
        /// <summary>
        /// Filter predicate for the 'Departamentos' reference.
        /// </summary>
        private bool FilterDepartamentos(Departamentos entity)
        {
            // Same rule for departments: the match follows whatever idDepartamentos currently
            // holds.
            return (entity.idDepartamentos == this.idDepartamentos);
        }
        
        /// <summary>
        /// Filter predicate for the 'ProdutosBase' reference.
        /// </summary>
        private bool FilterProdutosBase(ProdutosBase entity)
        {
            // Matches idProdutosBase against this entity's own key rather than a separate foreign
            // key field.
            return (entity.idProdutosBase == this.idProdutosINFO);
        }
        
        /// <summary>
        /// Returns the key's backing field, so identity follows idProdutosINFO, including after a
        /// ProdutosBase assignment rewrites it.
        /// </summary>
        public override object GetIdentity()
        {
            return this._idProdutosINFO;
        }
    }
}

#pragma warning restore 1591
