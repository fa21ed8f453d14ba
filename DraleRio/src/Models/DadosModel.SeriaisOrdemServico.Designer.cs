using System;

namespace DraleRio.Models
{
    #region Classes de entidade

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosOrdemServicoGenericaSeriais")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ProdutosOrdemServicoGenericaSeriais.ProdutosOrdemServicoGenericaSeriaisMetadata))]
    public partial class ProdutosOrdemServicoGenericaSeriais : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de fábrica
        
        /// <summary>
        /// Create a new ProdutosOrdemServicoGenericaSeriais object.
        /// </summary>
        /// <param name="idProdutosOrdemServicoGenericaSeriais">Initial value of the idProdutosOrdemServicoGenericaSeriais property.</param>
        /// <param name="idProdutosOrdemServicoGenerica">Initial value of the idProdutosOrdemServicoGenerica property.</param>
        /// <param name="idProdutosSeriais">Initial value of the idProdutosSeriais property.</param>
        public static ProdutosOrdemServicoGenericaSeriais CreateProdutosOrdemServicoGenericaSeriais(int idProdutosOrdemServicoGenericaSeriais, int idProdutosOrdemServicoGenerica, int idProdutosSeriais)
        {
            ProdutosOrdemServicoGenericaSeriais produtosOrdemServicoGenericaSeriais = new ProdutosOrdemServicoGenericaSeriais();
            produtosOrdemServicoGenericaSeriais.idProdutosOrdemServicoGenericaSeriais = idProdutosOrdemServicoGenericaSeriais;
            produtosOrdemServicoGenericaSeriais.idProdutosOrdemServicoGenerica = idProdutosOrdemServicoGenerica;
            produtosOrdemServicoGenericaSeriais.idProdutosSeriais = idProdutosSeriais;
            return produtosOrdemServicoGenericaSeriais;
        }

        #endregion
        #region Propriedades primitivas
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutosOrdemServicoGenericaSeriais
        {
            get
            {
                return this._idProdutosOrdemServicoGenericaSeriais;
            }
            set
            {
                if (this._idProdutosOrdemServicoGenericaSeriais != value)
                {
                    this.OnidProdutosOrdemServicoGenericaSeriaisChanging(value);
                    this.ReportPropertyChanging("idProdutosOrdemServicoGenericaSeriais");
                    this._idProdutosOrdemServicoGenericaSeriais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idProdutosOrdemServicoGenericaSeriais");
                    this.OnidProdutosOrdemServicoGenericaSeriaisChanged();
                }
            }
        }
        private int _idProdutosOrdemServicoGenericaSeriais;
        partial void OnidProdutosOrdemServicoGenericaSeriaisChanging(int value);
        partial void OnidProdutosOrdemServicoGenericaSeriaisChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutosOrdemServicoGenerica
        {
            get
            {
                return this._idProdutosOrdemServicoGenerica;
            }
            set
            {
                this.OnidProdutosOrdemServicoGenericaChanging(value);
                this.ReportPropertyChanging("idProdutosOrdemServicoGenerica");
                this._idProdutosOrdemServicoGenerica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutosOrdemServicoGenerica");
                this.OnidProdutosOrdemServicoGenericaChanged();
            }
        }
        private int _idProdutosOrdemServicoGenerica;
        partial void OnidProdutosOrdemServicoGenericaChanging(int value);
        partial void OnidProdutosOrdemServicoGenericaChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutosSeriais
        {
            get
            {
                return this._idProdutosSeriais;
            }
            set
            {
                this.OnidProdutosSeriaisChanging(value);
                this.ReportPropertyChanging("idProdutosSeriais");
                this._idProdutosSeriais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutosSeriais");
                this.OnidProdutosSeriaisChanged();
            }
        }
        private int _idProdutosSeriais;
        partial void OnidProdutosSeriaisChanging(int value);
        partial void OnidProdutosSeriaisChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                this.OnidProdutosChanging(value);
                this.ReportPropertyChanging("idProdutos");
                this._idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutos");
                this.OnidProdutosChanged();
            }
        }
        private Nullable<int> _idProdutos;
        partial void OnidProdutosChanging(Nullable<int> value);
        partial void OnidProdutosChanged();

        #endregion

        #region Propriedades de navegação
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoGenericaSeriais_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_Produtos", "Produtos").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_Produtos", "Produtos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoGenericaSeriais_ProdutosOrdemServicoGenerica", "ProdutosOrdemServicoGenerica")]
        public ProdutosOrdemServicoGenerica ProdutosOrdemServicoGenerica
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosOrdemServicoGenerica>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosOrdemServicoGenerica", "ProdutosOrdemServicoGenerica").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosOrdemServicoGenerica>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosOrdemServicoGenerica", "ProdutosOrdemServicoGenerica").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenericaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosOrdemServicoGenerica>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosOrdemServicoGenerica", "ProdutosOrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosOrdemServicoGenerica>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosOrdemServicoGenerica", "ProdutosOrdemServicoGenerica", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ProdutosSeriais> ProdutosSeriaisReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_ProdutosOrdemServicoGenericaSeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }

        #endregion

        #region Classes associadas
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        internal sealed class ProdutosOrdemServicoGenericaSeriaisMetadata
        {
            /// <summary>
            /// Prevents a default instance of the <see cref="ProdutosOrdemServicoGenericaSeriaisMetadata"/> class from being created.
            /// </summary>
            private ProdutosOrdemServicoGenericaSeriaisMetadata()
            {
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Produtos Produtos { get; set; }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ProdutosOrdemServicoGenerica ProdutosOrdemServicoGenerica { get; set; }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ProdutosSeriais ProdutosSeriais { get; set; }
        }

        #endregion 
    }
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosOrdemServicoSeriais")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ProdutosOrdemServicoSeriais.ProdutosOrdemServicoSeriaisMetadata))]
    public partial class ProdutosOrdemServicoSeriais : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de fábrica
        
        /// <summary>
        /// Create a new ProdutosOrdemServicoSeriais object.
        /// </summary>
        /// <param name="idProdutosOrdemServicoSeriais">Initial value of the idProdutosOrdemServicoSeriais property.</param>
        /// <param name="idProdutosOrdemServico">Initial value of the idProdutosOrdemServico property.</param>
        /// <param name="idProdutosSeriais">Initial value of the idProdutosSeriais property.</param>
        public static ProdutosOrdemServicoSeriais CreateProdutosOrdemServicoSeriais(int idProdutosOrdemServicoSeriais, int idProdutosOrdemServico, int idProdutosSeriais)
        {
            ProdutosOrdemServicoSeriais produtosOrdemServicoSeriais = new ProdutosOrdemServicoSeriais();
            produtosOrdemServicoSeriais.idProdutosOrdemServicoSeriais = idProdutosOrdemServicoSeriais;
            produtosOrdemServicoSeriais.idProdutosOrdemServico = idProdutosOrdemServico;
            produtosOrdemServicoSeriais.idProdutosSeriais = idProdutosSeriais;
            return produtosOrdemServicoSeriais;
        }

        #endregion
        #region Propriedades primitivas
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutosOrdemServicoSeriais
        {
            get
            {
                return this._idProdutosOrdemServicoSeriais;
            }
            set
            {
                if (this._idProdutosOrdemServicoSeriais != value)
                {
                    this.OnidProdutosOrdemServicoSeriaisChanging(value);
                    this.ReportPropertyChanging("idProdutosOrdemServicoSeriais");
                    this._idProdutosOrdemServicoSeriais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idProdutosOrdemServicoSeriais");
                    this.OnidProdutosOrdemServicoSeriaisChanged();
                }
            }
        }
        private int _idProdutosOrdemServicoSeriais;
        partial void OnidProdutosOrdemServicoSeriaisChanging(int value);
        partial void OnidProdutosOrdemServicoSeriaisChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutosOrdemServico
        {
            get
            {
                return this._idProdutosOrdemServico;
            }
            set
            {
                this.OnidProdutosOrdemServicoChanging(value);
                this.ReportPropertyChanging("idProdutosOrdemServico");
                this._idProdutosOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutosOrdemServico");
                this.OnidProdutosOrdemServicoChanged();
            }
        }
        private int _idProdutosOrdemServico;
        partial void OnidProdutosOrdemServicoChanging(int value);
        partial void OnidProdutosOrdemServicoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdutosSeriais
        {
            get
            {
                return this._idProdutosSeriais;
            }
            set
            {
                this.OnidProdutosSeriaisChanging(value);
                this.ReportPropertyChanging("idProdutosSeriais");
                this._idProdutosSeriais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutosSeriais");
                this.OnidProdutosSeriaisChanged();
            }
        }
        private int _idProdutosSeriais;
        partial void OnidProdutosSeriaisChanging(int value);
        partial void OnidProdutosSeriaisChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                this.OnidProdutosChanging(value);
                this.ReportPropertyChanging("idProdutos");
                this._idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutos");
                this.OnidProdutosChanged();
            }
        }
        private Nullable<int> _idProdutos;
        partial void OnidProdutosChanging(Nullable<int> value);
        partial void OnidProdutosChanged();

        #endregion
    
        #region Propriedades de navegação
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoSeriais_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServicoSeriais_Produtos", "Produtos").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServicoSeriais_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServicoSeriais_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ProdutosOrdemServicoSeriais_Produtos", "Produtos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoSeriais_ProdutosOrdemServico", "ProdutosOrdemServico")]
        public ProdutosOrdemServico ProdutosOrdemServico
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosOrdemServico>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosOrdemServico", "ProdutosOrdemServico").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosOrdemServico>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosOrdemServico", "ProdutosOrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ProdutosOrdemServico> ProdutosOrdemServicoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosOrdemServico>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosOrdemServico", "ProdutosOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosOrdemServico>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosOrdemServico", "ProdutosOrdemServico", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosOrdemServicoSeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ProdutosSeriais> ProdutosSeriaisReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_ProdutosOrdemServicoSeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }

        #endregion

        #region Classes associadas
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        internal sealed class ProdutosOrdemServicoSeriaisMetadata
        {
            /// <summary>
            /// Prevents a default instance of the <see cref="ProdutosOrdemServicoSeriaisMetadata"/> class from being created.
            /// </summary>
            private ProdutosOrdemServicoSeriaisMetadata()
            {
            }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Produtos Produtos { get; set; }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ProdutosOrdemServico ProdutosOrdemServico { get; set; }
    
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ProdutosSeriais ProdutosSeriais { get; set; }
        }

        #endregion 
    }
    
    #endregion
}
