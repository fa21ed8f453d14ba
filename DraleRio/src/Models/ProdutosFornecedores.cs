/*
 * Defines an Entity Framework entity for DadosModel's ProdutosFornecedores type. It has an integer
 * key, a required idFornecedores, two required strings codigoProdutoFonecedor and
 * descricaoProdutoFornecedor, a nullable idProdutos and a nullable codigoEAN. It also has
 * navigation references to Fornecedores and Produtos. Setters report changes to the change tracker
 * around each store, and the two required strings reject null at assignment.
 * CreateProdutosFornecedores builds a detached instance from the required values. The nested
 * metadata class marks both associations with IncludeAttribute, so WCF RIA Services sends related
 * Fornecedores and Produtos along with this entity when they are loaded.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.Models
{
    /// <summary>
    /// EdmEntityType ties the class to the model's ProdutosFornecedores type. MetadataType lets RIA
    /// Services read the IncludeAttribute markers declared in the nested class.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName = "DadosModel", Name = "ProdutosFornecedores")]
    [DataContractAttribute(IsReference = true)]
    [MetadataType(typeof(ProdutosFornecedores.ProdutosFornecedoresMetadata))]
    public class ProdutosFornecedores : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        private int _idProdutosFornecedores;
        /// <summary>
        /// No Metadata for property idProdutosFornecedores.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosFornecedores
        {
            get
            {
                return _idProdutosFornecedores;
            }
            set
            {
                // The key setter alone compares before notifying, so assigning an equal key never
                // reaches the tracker's rule against changing a tracked entity's key.
                if (_idProdutosFornecedores != value)
                {
                    ReportPropertyChanging("idProdutosFornecedores");
                    _idProdutosFornecedores = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosFornecedores");
                }
            }
        }
        #endregion
        #region Primitive Properties
    
        private int _idFornecedores;
        /// <summary>
        /// No Metadata for property idFornecedores.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idFornecedores
        {
            get
            {
                return _idFornecedores;
            }
            set
            {
                // No equality guard here, so every assignment, even of the current value, raises
                // the changing/changed pair.
                ReportPropertyChanging("idFornecedores");
                _idFornecedores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFornecedores");
            }
        }
        #endregion
        #region Primitive Properties
    
        private string _codigoProdutoFonecedor;
        /// <summary>
        /// No Metadata for property codigoProdutoFonecedor.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string codigoProdutoFonecedor
        {
            get
            {
                return _codigoProdutoFonecedor;
            }
            set
            {
                ReportPropertyChanging("codigoProdutoFonecedor");
                // The argument false tells SetValidValue that null is not allowed. Assigning null
                // throws a ConstraintException after ReportPropertyChanging has run but before the
                // store, so the field keeps its old value and ReportPropertyChanged is not raised.
                _codigoProdutoFonecedor = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoProdutoFonecedor");
            }
        }
        #endregion
        #region Primitive Properties
    
        private string _descricaoProdutoFornecedor;
        /// <summary>
        /// No Metadata for property descricaoProdutoFornecedor.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string descricaoProdutoFornecedor
        {
            get
            {
                return _descricaoProdutoFornecedor;
            }
            set
            {
                ReportPropertyChanging("descricaoProdutoFornecedor");
                // Same rule as codigoProdutoFonecedor: a null assignment throws and leaves the
                // previous description in place.
                _descricaoProdutoFornecedor = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricaoProdutoFornecedor");
            }
        }
        #endregion
        #region Primitive Properties
    
        private Nullable<int> _idProdutos;
        /// <summary>
        /// No Metadata for property idProdutos.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                ReportPropertyChanging("idProdutos");
                // Nullable<int> passes through unchanged, so null is allowed and is the value a
                // new instance starts with.
                _idProdutos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        #endregion
        #region Primitive Properties
    
        private string _codigoEAN;
        /// <summary>
        /// No Metadata for property codigoEAN.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codigoEAN
        {
            get
            {
                return _codigoEAN;
            }
            set
            {
                ReportPropertyChanging("codigoEAN");
                // Here true permits null, so unlike the two required strings above, clearing
                // codigoEAN with null succeeds.
                _codigoEAN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoEAN");
            }
        }
        #endregion

        #region Association Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosFornecedores_Fornecedores", "Fornecedores")]
        public Fornecedores Fornecedores
        {
            get
            {
                // Reads the related Fornecedores through the FK_ProdutosFornecedores_Fornecedores
                // association; Value is null when no Fornecedores is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_ProdutosFornecedores_Fornecedores", "Fornecedores").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_ProdutosFornecedores_Fornecedores", "Fornecedores").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Fornecedores> FornecedoresReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_ProdutosFornecedores_Fornecedores", "Fornecedores");
            }
            set
            {
                // A null assignment is ignored. A non-null EntityReference is wired in through
                // InitializeRelatedReference, as when a serializer restores this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Fornecedores>("DadosModel.FK_ProdutosFornecedores_Fornecedores", "Fornecedores", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosFornecedores_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                // The Produtos reference uses its own association,
                // FK_ProdutosFornecedores_Produtos, independent of the Fornecedores one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosFornecedores_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosFornecedores_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosFornecedores_Produtos", "Produtos");
            }
            set
            {
                // Same rule as FornecedoresReference: only a non-null reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosFornecedores_Produtos", "Produtos", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new ProdutosFornecedores object.
        /// </summary>
        /// <param name="idProdutosFornecedores">Initial value of the idProdutosFornecedores property.</param>
        /// <param name="idFornecedores">Initial value of the idFornecedores property.</param>
        /// <param name="codigoProdutoFonecedor">Initial value of the codigoProdutoFonecedor property.</param>
        /// <param name="descricaoProdutoFornecedor">Initial value of the descricaoProdutoFornecedor property.</param>
        public static ProdutosFornecedores CreateProdutosFornecedores(global::System.Int32 idProdutosFornecedores, global::System.Int32 idFornecedores, global::System.String codigoProdutoFonecedor, global::System.String descricaoProdutoFornecedor)
        {
            // Both strings pass through setters that reject null. So a call with a null
            // codigoProdutoFonecedor or descricaoProdutoFornecedor throws and returns no object.
            // When it succeeds, idProdutos and codigoEAN stay null.
            ProdutosFornecedores produtosFornecedores = new ProdutosFornecedores();
            produtosFornecedores.idProdutosFornecedores = idProdutosFornecedores;
            produtosFornecedores.idFornecedores = idFornecedores;
            produtosFornecedores.codigoProdutoFonecedor = codigoProdutoFonecedor;
            produtosFornecedores.descricaoProdutoFornecedor = descricaoProdutoFornecedor;
            return produtosFornecedores;
        }
        #endregion
        /// <summary>
        /// Buddy class read through MetadataType; its members match entity properties by name and
        /// exist only to carry attributes. Here only the two navigation properties carry any.
        /// </summary>
        internal sealed class ProdutosFornecedoresMetadata
        {
            // Metadata classes are not meant to be instantiated. 
            private ProdutosFornecedoresMetadata()
            {
            }
            public string codigoProdutoFonecedor { get; set; }
            public string descricaoProdutoFornecedor { get; set; }
            /// <summary>
            /// IncludeAttribute makes RIA Services serialize the related Fornecedores with each
            /// ProdutosFornecedores it returns, provided the query loaded it.
            /// </summary>
            [IncludeAttribute()]
            public Fornecedores Fornecedores { get; set; }
            public int idFornecedores { get; set; }
            public Nullable<int> idProdutos { get; set; }
            public int idProdutosFornecedores { get; set; }
            /// <summary>
            /// Same for Produtos: included in results sent to the client when loaded. This differs
            /// from ProdutosEstoqueMetadata, which leaves its Produtos unmarked.
            /// </summary>
            [IncludeAttribute()]
            public Produtos Produtos { get; set; }
        }
    }
}
