/*
 * Holds one row of the DadosModel entity ProdutosINFO as an Entity Framework EntityObject, with
 * scalar columns and three single-valued links to ProdutosBase, Categorias and Departamentos. Each
 * scalar setter that goes ahead runs the same sequence: a partial Changing hook, then
 * ReportPropertyChanging, then the store through StructuralObject.SetValidValue, then
 * ReportPropertyChanged, then a partial Changed hook. That sequence lets the object context's
 * change tracking and any property-change listeners see each write. Navigation properties keep no
 * fields of their own and go through the RelationshipManager by association name. The nested
 * metadata class lends attributes to the entity properties that share its member names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosINFO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(ProdutosINFO.ProdutosINFOMetadata))]
    public partial class ProdutosINFO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ProdutosINFO object.
        /// </summary>
        /// <param name="idProdutosINFO">Initial value of the idProdutosINFO property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="altura">Initial value of the altura property.</param>
        /// <param name="largura">Initial value of the largura property.</param>
        /// <param name="peso">Initial value of the peso property.</param>
        public static ProdutosINFO CreateProdutosINFO(Int32 idProdutosINFO, Int32 idProdutos, Decimal altura, Decimal largura, Decimal peso)
        {
            // Builds a detached entity and fills only the columns the model marks non-nullable.
            // Every value goes through the property setters, so hooks and change reports fire as
            // they would for any later write. tags, the descriptions, idCategorias,
            // idDepartamentos, dataUltUpdate and profundidade stay null until set.
            ProdutosINFO produtosINFO = new ProdutosINFO();
            // A new object starts with _idProdutosINFO at 0, so passing 0 here makes the key
            // setter skip its body. For example, CreateProdutosINFO(0, 5, 1m, 2m, 3m) leaves the
            // key at 0 and fires no hooks for it, while the other four assignments still report
            // their changes.
            produtosINFO.idProdutosINFO = idProdutosINFO;
            produtosINFO.idProdutos = idProdutos;
            produtosINFO.altura = altura;
            produtosINFO.largura = largura;
            produtosINFO.peso = peso;
            return produtosINFO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 idProdutosINFO
        {
            get
            {
                return _idProdutosINFO;
            }
            set
            {
                // Only the key property compares before writing, so assigning the value it already
                // holds raises no change reports and calls no hooks. Any other value goes through
                // the full notify-and-store sequence.
                if (_idProdutosINFO != value)
                {
                    // The Changing hook runs before anything is reported or stored. If an
                    // implementation of the hook throws, the field keeps its old value and no
                    // change is reported.
                    OnidProdutosINFOChanging(value);
                    ReportPropertyChanging("idProdutosINFO");
                    // For a value type such as Int32, SetValidValue returns the value to store.
                    // The Report calls on either side bracket the write, so the tracker records
                    // the before and after states around it.
                    _idProdutosINFO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosINFO");
                    OnidProdutosINFOChanged();
                }
            }
        }
        /// <summary>
        /// The setter is the only writer of this field, so every change to it passes through the
        /// reports above.
        /// </summary>
        private Int32 _idProdutosINFO;
        /// <summary>
        /// This is a partial hook pair. If no other part of the class implements it, calls to it
        /// have no effect, and the setter still works.
        /// </summary>
        partial void OnidProdutosINFOChanging(Int32 value);
        partial void OnidProdutosINFOChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                // Unlike the key, this setter does not compare values. Assigning the same number
                // again still reports a change and calls both hooks.
                OnidProdutosChanging(value);
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
                OnidProdutosChanged();
            }
        }
        private Int32 _idProdutos;
        partial void OnidProdutosChanging(Int32 value);
        partial void OnidProdutosChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tags
        {
            get
            {
                return _tags;
            }
            set
            {
                // The string setters follow the same order as the numeric ones. The hook sees the
                // incoming value before the field changes.
                OntagsChanging(value);
                ReportPropertyChanging("tags");
                // The true argument allows null, which matches IsNullable=true on the attribute
                // above. A null tags value is stored as null.
                _tags = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tags");
                OntagsChanged();
            }
        }
        private global::System.String _tags;
        partial void OntagsChanging(global::System.String value);
        partial void OntagsChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoCurta
        {
            get
            {
                return _descricaoCurta;
            }
            set
            {
                OndescricaoCurtaChanging(value);
                ReportPropertyChanging("descricaoCurta");
                // A null value is accepted here for the same reason as tags. An empty string is
                // stored as given.
                _descricaoCurta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoCurta");
                OndescricaoCurtaChanged();
            }
        }
        private global::System.String _descricaoCurta;
        partial void OndescricaoCurtaChanging(global::System.String value);
        partial void OndescricaoCurtaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricaoLonga
        {
            get
            {
                return _descricaoLonga;
            }
            set
            {
                OndescricaoLongaChanging(value);
                ReportPropertyChanging("descricaoLonga");
                _descricaoLonga = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoLonga");
                OndescricaoLongaChanged();
            }
        }
        private global::System.String _descricaoLonga;
        partial void OndescricaoLongaChanging(global::System.String value);
        partial void OndescricaoLongaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String espeficicacao
        {
            get
            {
                return _espeficicacao;
            }
            set
            {
                OnespeficicacaoChanging(value);
                ReportPropertyChanging("espeficicacao");
                _espeficicacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("espeficicacao");
                OnespeficicacaoChanged();
            }
        }
        private global::System.String _espeficicacao;
        partial void OnespeficicacaoChanging(global::System.String value);
        partial void OnespeficicacaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCategorias
        {
            get
            {
                return _idCategorias;
            }
            set
            {
                OnidCategoriasChanging(value);
                ReportPropertyChanging("idCategorias");
                // Nothing in this class keeps this nullable id in step with the Categorias
                // navigation property. Changing one here does not touch the other.
                _idCategorias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategorias");
                OnidCategoriasChanged();
            }
        }
        private Nullable<global::System.Int32> _idCategorias;
        partial void OnidCategoriasChanging(Nullable<global::System.Int32> value);
        partial void OnidCategoriasChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDepartamentos
        {
            get
            {
                return _idDepartamentos;
            }
            set
            {
                OnidDepartamentosChanging(value);
                ReportPropertyChanging("idDepartamentos");
                // Works like idCategorias. A null means the row has no id in this column, and the
                // Departamentos link is handled separately through the RelationshipManager.
                _idDepartamentos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDepartamentos");
                OnidDepartamentosChanged();
            }
        }
        private Nullable<global::System.Int32> _idDepartamentos;
        partial void OnidDepartamentosChanging(Nullable<global::System.Int32> value);
        partial void OnidDepartamentosChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal altura
        {
            get
            {
                return _altura;
            }
            set
            {
                // altura, largura and peso are non-nullable decimals, so the factory must supply
                // them. A value never set stays at 0m.
                OnalturaChanging(value);
                ReportPropertyChanging("altura");
                _altura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("altura");
                OnalturaChanged();
            }
        }
        private Decimal _altura;
        partial void OnalturaChanging(Decimal value);
        partial void OnalturaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal largura
        {
            get
            {
                return _largura;
            }
            set
            {
                OnlarguraChanging(value);
                ReportPropertyChanging("largura");
                _largura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("largura");
                OnlarguraChanged();
            }
        }
        private Decimal _largura;
        partial void OnlarguraChanging(Decimal value);
        partial void OnlarguraChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal peso
        {
            get
            {
                return _peso;
            }
            set
            {
                OnpesoChanging(value);
                ReportPropertyChanging("peso");
                _peso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("peso");
                OnpesoChanged();
            }
        }
        private Decimal _peso;
        partial void OnpesoChanging(Decimal value);
        partial void OnpesoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return _dataUltUpdate;
            }
            set
            {
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                // No code in this class assigns dataUltUpdate on its own. Callers must set it
                // whenever they want it to reflect a write.
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> profundidade
        {
            get
            {
                return _profundidade;
            }
            set
            {
                OnprofundidadeChanging(value);
                ReportPropertyChanging("profundidade");
                // profundidade is nullable, unlike the other three dimensions, so it can be left
                // unset without a value in the factory.
                _profundidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("profundidade");
                OnprofundidadeChanged();
            }
        }
        private Nullable<global::System.Decimal> _profundidade;
        partial void OnprofundidadeChanging(Nullable<global::System.Decimal> value);
        partial void OnprofundidadeChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosINFO_ProdutosBase", "ProdutosBase")]
        public ProdutosBase ProdutosBase
        {
            get
            {
                // Looks up the reference by association name and role, then returns its Value. The
                // strings must match the DadosModel association exactly. Value is null when no
                // ProdutosBase is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosINFO_ProdutosBase", "ProdutosBase").Value;
            }
            // Assigning through Value lets the RelationshipManager record the new link. Assigning
            // null removes the current related entity from the reference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosINFO_ProdutosBase", "ProdutosBase").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosBase> ProdutosBaseReference
        {
            get
            {
                // Returns the EntityReference itself, which callers use to load the related row or
                // inspect it without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosINFO_ProdutosBase", "ProdutosBase");
            }
            set
            {
                // A null value is ignored, so the existing reference is kept. A non-null value
                // initializes the relationship from the supplied reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosINFO_ProdutosBase", "ProdutosBase", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosINFO_Categorias", "Categorias")]
        public Categorias Categorias
        {
            get
            {
                // Uses the FK_ProdutosINFO_Categorias association. The getter returns null when no
                // Categorias entity is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("DadosModel.FK_ProdutosINFO_Categorias", "Categorias").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("DadosModel.FK_ProdutosINFO_Categorias", "Categorias").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Categorias> CategoriasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Categorias>("DadosModel.FK_ProdutosINFO_Categorias", "Categorias");
            }
            set
            {
                // Same null rule as ProdutosBaseReference: assigning null leaves the current
                // reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Categorias>("DadosModel.FK_ProdutosINFO_Categorias", "Categorias", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosINFO_Departamentos", "Departamentos")]
        public Departamentos Departamentos
        {
            get
            {
                // Mirrors Categorias but uses the FK_ProdutosINFO_Departamentos association and
                // role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Departamentos>("DadosModel.FK_ProdutosINFO_Departamentos", "Departamentos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Departamentos>("DadosModel.FK_ProdutosINFO_Departamentos", "Departamentos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Departamentos> DepartamentosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Departamentos>("DadosModel.FK_ProdutosINFO_Departamentos", "Departamentos");
            }
            set
            {
                // A null value is ignored here too, so the reference can only be replaced, never
                // cleared, through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Departamentos>("DadosModel.FK_ProdutosINFO_Departamentos", "Departamentos", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// MetadataTypeAttribute on the entity points here. Attributes on a member apply to the
        /// entity property with the same name. The private constructor keeps the class from being
        /// created, and only its members' attributes are read.
        /// </summary>
        internal sealed class ProdutosINFOMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ProdutosINFOMetadata()
            {
            }
    
            /// <summary>
            /// [Include] makes WCF RIA Services send the related Categorias entity to the client
            /// along with this entity, when the query has loaded it.
            /// </summary>
            [Include]
            public Categorias Categorias { get; set; }

            /// <summary>
            /// Departamentos is included the same way, so a client receives the loaded department
            /// together with the row.
            /// </summary>
            [Include]
            public Departamentos Departamentos { get; set; }

            /// <summary>
            /// These members carry no attributes, so they add no validation. altura, largura, peso,
            /// dataUltUpdate and profundidade are not listed at all and get nothing from this
            /// class.
            /// </summary>
            public string descricaoCurta { get; set; }

            public string descricaoLonga { get; set; }

            public string espeficicacao { get; set; }

            public int? idCategorias { get; set; }

            public int? idDepartamentos { get; set; }

            public int idProdutos { get; set; }

            public int idProdutosINFO { get; set; }
    
            /// <summary>
            /// ProdutosBase is also marked [Include], so all three navigation properties of the
            /// entity travel to RIA Services clients.
            /// </summary>
            [Include]
            public ProdutosBase ProdutosBase { get; set; }

            public string tags { get; set; }

        }
    }
}
