#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="GradeProdutos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(GradeProdutos.GradeProdutosMetadata))]
    public partial class GradeProdutos : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GradeProdutos object.
        /// </summary>
        /// <param name="idGradeProdutos">Initial value of the idGradeProdutos property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static GradeProdutos CreateGradeProdutos(global::System.Int32 idGradeProdutos, global::System.String descricao)
        {
            GradeProdutos gradeProdutos = new GradeProdutos();
            gradeProdutos.idGradeProdutos = idGradeProdutos;
            gradeProdutos.descricao = descricao;
            return gradeProdutos;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idGradeProdutos
        {
            get
            {
                return _idGradeProdutos;
            }
            set
            {
                if (_idGradeProdutos != value)
                {
                    OnidGradeProdutosChanging(value);
                    ReportPropertyChanging("idGradeProdutos");
                    _idGradeProdutos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idGradeProdutos");
                    OnidGradeProdutosChanged();
                }
            }
        }
        private global::System.Int32 _idGradeProdutos;
        partial void OnidGradeProdutosChanging(global::System.Int32 value);
        partial void OnidGradeProdutosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensGradeProdutos_GradeProdutos", "ItensGradeProdutos")]
        public EntityCollection<ItensGradeProdutos> ItensGradeProdutos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensGradeProdutos>("DadosModel.FK_ItensGradeProdutos_GradeProdutos", "ItensGradeProdutos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensGradeProdutos>("DadosModel.FK_ItensGradeProdutos_GradeProdutos", "ItensGradeProdutos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_GradeProdutos", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_GradeProdutos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_GradeProdutos", "Produtos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_GradeProdutos1", "Produtos")]
        public EntityCollection<Produtos> Produtos1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_GradeProdutos1", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_GradeProdutos1", "Produtos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_GradeProdutos2", "Produtos")]
        public EntityCollection<Produtos> Produtos2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_GradeProdutos2", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_GradeProdutos2", "Produtos", value);
                }
            }
        }

        #endregion

        #region WCF Extensions - Metadata Classes
        
        /// <summary>
        /// GradeProdutosMetadata Class.
        /// </summary>
        internal sealed class GradeProdutosMetadata
        {
            /// <summary>
            /// Private constructor to prevent instantiation.
            /// </summary>
            private GradeProdutosMetadata()
            {
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [Include]
            public DraleRio.Models.ItensGradeProdutos ItensGradeProdutos
            {
                get;
                set;
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
