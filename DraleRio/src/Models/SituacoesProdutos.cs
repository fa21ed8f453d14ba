/*
 * Maps the DadosModel entity SituacoesProdutos onto an Entity Framework EntityObject with an
 * integer key, required font and background colors, an optional description and one collection of
 * related Produtos. Scalar writes go through change reporting and SetValidValue null checks, so
 * the context's tracker records them and null colors are refused. The Produtos collection lives in
 * the RelationshipManager under the FK_Produtos_SituacoesProdutos association. A metadata class
 * bound through MetadataTypeAttribute marks Produtos with Include, so RIA Services sends loaded
 * products along with each entity.
 */
namespace DraleRio.Models {
    #region Metadados
    
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    public partial class SituacoesProdutos {
        
        /// <summary>
        /// Buddy class matched to the entity by property name through MetadataTypeAttribute. Its
        /// four scalar members carry no attributes, so only the Include on Produtos changes
        /// behavior.
        /// </summary>
        internal sealed class SituacoesProdutosMetadata {
            
            /// <summary>
            /// A private constructor, so the class is never instantiated; only its declarations are
            /// read by reflection.
            /// </summary>
            private SituacoesProdutosMetadata() {
            }
            
            public string corFonte { get; set; }
            
            public string corFundo { get; set; }
            
            public string descricao { get; set; }
            
            public int idSituacoesProdutos { get; set; }
            
            /// <summary>
            /// Include makes RIA Services serialize the Produtos loaded with a query result
            /// together with their SituacoesProdutos.
            /// </summary>
            [Include()]
            public EntityCollection<Produtos> Produtos { get; set; }
        }
    }
    #endregion
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="SituacoesProdutos")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataTypeAttribute(typeof(SituacoesProdutos.SituacoesProdutosMetadata))]
    public partial class SituacoesProdutos : global::System.Data.Objects.DataClasses.EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new SituacoesProdutos object.
        /// </summary>
        /// <param name="idSituacoesProdutos">Initial value of the idSituacoesProdutos property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static SituacoesProdutos CreateSituacoesProdutos(int idSituacoesProdutos, string corFonte, string corFundo) {
            // Takes only the non-nullable values. descricao starts null, and the Produtos
            // collection is created on first read.
            SituacoesProdutos situacoesProdutos = new SituacoesProdutos();
            // The key field starts at 0, so passing 0 skips the key setter's notifications, while
            // passing 3 raises them.
            situacoesProdutos.idSituacoesProdutos = idSituacoesProdutos;
            // A null color here throws ConstraintException from SetValidValue, so no entity leaves
            // the factory without both colors.
            situacoesProdutos.corFonte = corFonte;
            situacoesProdutos.corFundo = corFundo;
            return situacoesProdutos;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSituacoesProdutos {
            get {
                return this._idSituacoesProdutos;
            }
            set {
                // Only a different value is written. Changing the key of an entity a context
                // tracks as Unchanged or Modified is refused when ReportPropertyChanging runs.
                if (this._idSituacoesProdutos != value) {
                    this.ReportPropertyChanging("idSituacoesProdutos");
                    this._idSituacoesProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idSituacoesProdutos");
                }
            }
        }
        private int _idSituacoesProdutos;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return this._descricao;
            }
            set {
                this.ReportPropertyChanging("descricao");
                // true lets null through, which agrees with IsNullable=true. Assigning the same
                // text still reports a change.
                this._descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                this.ReportPropertyChanging("corFonte");
                // false makes SetValidValue reject null with ConstraintException; empty text is
                // accepted.
                this._corFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFonte");
            }
        }
        private string _corFonte;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                this.ReportPropertyChanging("corFundo");
                // Same rule as corFonte: the background color must be non-null.
                this._corFundo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFundo");
            }
        }
        private string _corFundo;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_SituacoesProdutos", "Produtos")]
        public EntityCollection<Produtos> Produtos {
            get {
                // Returns the RelationshipManager's collection for this association and role,
                // creating an empty one on first access; both names must match the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_SituacoesProdutos", "Produtos");
            }
            set {
                // Null is ignored, so the current collection stays. A non-null collection, such as
                // one from a deserializer, is bound to this entity by InitializeRelatedCollection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_SituacoesProdutos", "Produtos", value);
                }
            }
        }
        #endregion
    }
}
