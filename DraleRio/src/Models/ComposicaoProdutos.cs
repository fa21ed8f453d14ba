/*
 * Maps one row of the DadosModel ComposicaoProdutos entity onto an Entity Framework EntityObject.
 * The row holds two product ids, a quantity, four decimal prices and three optional product texts.
 * Each scalar setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged, so
 * the ObjectContext change tracker and any PropertyChanged listener see the edit. Relationships
 * are not kept in fields. Every navigation property asks the entity's RelationshipManager for the
 * reference or collection named by a relationship and role string, so those strings must match the
 * conceptual model exactly. The data contract attributes let the object cross WCF with shared
 * references kept intact.
 */
namespace DraleRio.Models {
    #region Contexts
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    #endregion
    
    /// <summary>
    /// There are no comments for ComposicaoProdutos in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ComposicaoProdutos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ComposicaoProdutos : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ComposicaoProdutos object.
        /// </summary>
        /// <param name="idComposicaoProdutos">Initial value of the idComposicaoProdutos property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="valorUnitario">Initial value of the valorUnitario property.</param>
        /// <param name="idProdutosOrigem">Initial value of the idProdutosOrigem property.</param>
        /// <param name="valorCusto">Initial value of the valorCusto property.</param>
        /// <param name="valorAtacado">Initial value of the valorAtacado property.</param>
        /// <param name="valorPromocional">Initial value of the valorPromocional property.</param>
        public static ComposicaoProdutos CreateComposicaoProdutos(int idComposicaoProdutos, int idProdutos, decimal quantidade, decimal valorUnitario, int idProdutosOrigem, decimal valorCusto, decimal valorAtacado, decimal valorPromocional) {
            // Builds a detached entity with every non-nullable scalar filled in. codigoProduto,
            // codigoProdutoOrigem and descricaoProduto stay null, which their nullable mappings
            // accept. The object belongs to no context until it is added or attached to one.
            ComposicaoProdutos composicaoProdutos = new ComposicaoProdutos();
            // Assigning through the properties rather than the fields runs SetValidValue and the
            // change notifications. For the key, passing 0 equals the field's default, so the
            // equality guard in the setter skips notification entirely.
            composicaoProdutos.idComposicaoProdutos = idComposicaoProdutos;
            composicaoProdutos.idProdutos = idProdutos;
            composicaoProdutos.quantidade = quantidade;
            composicaoProdutos.valorUnitario = valorUnitario;
            composicaoProdutos.idProdutosOrigem = idProdutosOrigem;
            composicaoProdutos.valorCusto = valorCusto;
            composicaoProdutos.valorAtacado = valorAtacado;
            composicaoProdutos.valorPromocional = valorPromocional;
            return composicaoProdutos;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property idComposicaoProdutos in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idComposicaoProdutos {
            get {
                return _idComposicaoProdutos;
            }
            set {
                // The key is reported as changing only when the value really differs, so setting 5
                // over 5 does nothing. Object Services does not accept a changed key on an
                // unchanged or modified tracked entity, so give the id its value before attaching.
                if (_idComposicaoProdutos != value) {
                    ReportPropertyChanging("idComposicaoProdutos");
                    // For an int, SetValidValue returns the value unchanged; only the string
                    // overload can reject input.
                    _idComposicaoProdutos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idComposicaoProdutos");
                }
            }
        }
        private int _idComposicaoProdutos;
        
        /// <summary>
        /// There are no comments for Property idProdutos in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutos {
            get {
                return _idProdutos;
            }
            // Unlike the key, the non-key setters have no equality check, so assigning the current
            // value still raises both notifications.
            set {
                ReportPropertyChanging("idProdutos");
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        private int _idProdutos;
        
        /// <summary>
        /// There are no comments for Property quantidade in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal quantidade {
            get {
                return _quantidade;
            }
            set {
                // No range check is made here: a zero or negative decimal is stored as given.
                ReportPropertyChanging("quantidade");
                _quantidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }
        private decimal _quantidade;
        
        /// <summary>
        /// There are no comments for Property valorUnitario in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorUnitario {
            get {
                return _valorUnitario;
            }
            // valorUnitario, valorCusto, valorAtacado and valorPromocional are independent
            // columns. Nothing in this class derives one price from another or from quantidade.
            set {
                ReportPropertyChanging("valorUnitario");
                _valorUnitario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
            }
        }
        private decimal _valorUnitario;
        
        /// <summary>
        /// There are no comments for Property idProdutosOrigem in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosOrigem {
            get {
                return _idProdutosOrigem;
            }
            set {
                ReportPropertyChanging("idProdutosOrigem");
                _idProdutosOrigem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosOrigem");
            }
        }
        private int _idProdutosOrigem;
        
        /// <summary>
        /// There are no comments for Property valorCusto in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorCusto {
            get {
                return _valorCusto;
            }
            set {
                ReportPropertyChanging("valorCusto");
                _valorCusto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorCusto");
            }
        }
        private decimal _valorCusto;
        
        /// <summary>
        /// There are no comments for Property valorAtacado in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorAtacado {
            get {
                return _valorAtacado;
            }
            set {
                ReportPropertyChanging("valorAtacado");
                _valorAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorAtacado");
            }
        }
        private decimal _valorAtacado;
        
        /// <summary>
        /// There are no comments for Property valorPromocional in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorPromocional {
            get {
                return _valorPromocional;
            }
            set {
                ReportPropertyChanging("valorPromocional");
                _valorPromocional = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPromocional");
            }
        }
        private decimal _valorPromocional;
        
        /// <summary>
        /// There are no comments for Property codigoProduto in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoProduto {
            get {
                return _codigoProduto;
            }
            set {
                ReportPropertyChanging("codigoProduto");
                // The true argument marks the column as nullable, so null is stored as given. The
                // non-nullable string setters in ConfigTef pass false instead and throw
                // ConstraintException on null.
                _codigoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProduto");
            }
        }
        private string _codigoProduto;
        
        /// <summary>
        /// There are no comments for Property codigoProdutoOrigem in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoProdutoOrigem {
            get {
                return _codigoProdutoOrigem;
            }
            set {
                ReportPropertyChanging("codigoProdutoOrigem");
                _codigoProdutoOrigem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProdutoOrigem");
            }
        }
        private string _codigoProdutoOrigem;
        
        /// <summary>
        /// There are no comments for Property descricaoProduto in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricaoProduto {
            get {
                return _descricaoProduto;
            }
            set {
                ReportPropertyChanging("descricaoProduto");
                _descricaoProduto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoProduto");
            }
        }
        private string _descricaoProduto;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into the related
        /// Produtos. DataMember keeps the property in the WCF data contract, where IsReference on
        /// the class lets cycles back to this entity serialize as references.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ComposicaoProdutos_Produtos", "Produtos")]
        public Produtos Produtos {
            // Reads through the EntityReference for FK_ComposicaoProdutos_Produtos. Value is null
            // when no Produtos is related or none is available in the context.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ComposicaoProdutos_Produtos", "Produtos").Value;
            }
            // Writes through the same EntityReference. Assigning null removes the relationship,
            // whereas the ProdutosReference setter below ignores null.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ComposicaoProdutos_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can call Load on it or read its EntityKey.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ComposicaoProdutos_Produtos", "Produtos");
            }
            // A null value is ignored. A non-null reference is installed with
            // InitializeRelatedReference, which joins a deserialized reference to this entity,
            // since this property is also a DataMember.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ComposicaoProdutos_Produtos", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// Uses the same role name "Produtos" but a different relationship,
        /// FK_Produtos_ComposicaoProdutos. Here this entity is on the one side, so the related
        /// Produtos come back as an EntityCollection rather than a single reference.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_ComposicaoProdutos", "Produtos")]
        public EntityCollection<Produtos> Produtos1 {
            get {
                // Returns the collection owned by the RelationshipManager. Adding or removing
                // items on it changes the relationships tracked for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_ComposicaoProdutos", "Produtos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_ComposicaoProdutos", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// A second single-valued link to Produtos, over FK_ComposicaoProdutos_Produtos1. It is
        /// independent of the Produtos property, so the two may point at different products.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ComposicaoProdutos_Produtos1", "Produtos")]
        public Produtos Produtos2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ComposicaoProdutos_Produtos1", "Produtos").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ComposicaoProdutos_Produtos1", "Produtos").Value = value;
            }
        }
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> Produtos2Reference {
            get {
                // Returns the same EntityReference that Produtos2 reads and writes, because both
                // use identical relationship and role names.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ComposicaoProdutos_Produtos1", "Produtos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ComposicaoProdutos_Produtos1", "Produtos", value);
                }
            }
        }
        #endregion
    }
}
