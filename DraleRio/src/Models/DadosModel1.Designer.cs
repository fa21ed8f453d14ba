namespace DraleRio.Models
{
    #region External Assemblies
    using System;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    #endregion

    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="DadosModel", Name="ItensNFESeriais")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensNFESeriais.ItensNFESeriaisMetadata))]
    public partial class ItensNFESeriais : EntityObject   
    {
        internal sealed class ItensNFESeriaisMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ItensNFESeriaisMetadata()
            {
            }
            
            [Include()]
            public Produtos Produtos {get; set;}
        
            [Include()]
            public ItensNFE ItensNFE {get; set;}
        
            [Include()]
            public ProdutosSeriais ProdutosSeriais {get; set;}
        }
        /// <summary>
        /// Create a new ItensNFESeriais object.
        /// </summary>
        /// <param name="idItensNFESeriais">Initial value of the idItensNFESeriais property.</param>
        /// <param name="idItensNFE">Initial value of the idItensNFE property.</param>
        /// <param name="idProdutosSeriais">Initial value of the idProdutosSeriais property.</param>
        public static ItensNFESeriais CreateItensNFESeriais(global::System.Int32 idItensNFESeriais, global::System.Int32 idItensNFE, global::System.Int32 idProdutosSeriais)
        {
            ItensNFESeriais itensNFESeriais = new ItensNFESeriais();
            itensNFESeriais.idItensNFESeriais = idItensNFESeriais;
            itensNFESeriais.idItensNFE = idItensNFE;
            itensNFESeriais.idProdutosSeriais = idProdutosSeriais;
            return itensNFESeriais;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idItensNFESeriais
        {
            get
            {
                return this._idItensNFESeriais;
            }
            set
            {
                if (this._idItensNFESeriais != value)
                {
                    this.OnidItensNFESeriaisChanging(value);
                    this.ReportPropertyChanging("idItensNFESeriais");
                    this._idItensNFESeriais = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idItensNFESeriais");
                    this.OnidItensNFESeriaisChanged();
                }
            }
        }
        private global::System.Int32 _idItensNFESeriais;
        partial void OnidItensNFESeriaisChanging(global::System.Int32 value);
        partial void OnidItensNFESeriaisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idItensNFE
        {
            get
            {
                return this._idItensNFE;
            }
            set
            {
                this.OnidItensNFEChanging(value);
                this.ReportPropertyChanging("idItensNFE");
                this._idItensNFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idItensNFE");
                this.OnidItensNFEChanged();
            }
        }
        private global::System.Int32 _idItensNFE;
        partial void OnidItensNFEChanging(global::System.Int32 value);
        partial void OnidItensNFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idProdutosSeriais
        {
            get
            {
                return this._idProdutosSeriais;
            }
            set
            {
                this.OnidProdutosSeriaisChanging(value);
                this.ReportPropertyChanging("idProdutosSeriais");
                this._idProdutosSeriais = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutosSeriais");
                this.OnidProdutosSeriaisChanged();
            }
        }
        private global::System.Int32 _idProdutosSeriais;
        partial void OnidProdutosSeriaisChanging(global::System.Int32 value);
        partial void OnidProdutosSeriaisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                this.OnidProdutosChanging(value);
                this.ReportPropertyChanging("idProdutos");
                this._idProdutos = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutos");
                this.OnidProdutosChanged();
            }
        }
        private Nullable<global::System.Int32> _idProdutos;
        partial void OnidProdutosChanging(Nullable<global::System.Int32> value);
        partial void OnidProdutosChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNFESeriais_ItensNFE", "ItensNFE")]
        public ItensNFE ItensNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensNFE>("DadosModel.FK_ItensNFESeriais_ItensNFE", "ItensNFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensNFE>("DadosModel.FK_ItensNFESeriais_ItensNFE", "ItensNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ItensNFE> ItensNFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItensNFE>("DadosModel.FK_ItensNFESeriais_ItensNFE", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItensNFE>("DadosModel.FK_ItensNFESeriais_ItensNFE", "ItensNFE", value);
                }
            }
        }
        

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNFESeriais_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensNFESeriais_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensNFESeriais_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensNFESeriais_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensNFESeriais_Produtos", "Produtos", value);
                }
            }
        }
        

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNFESeriais_ProdutosSeriais", "ProdutosSeriais")]
        public ProdutosSeriais ProdutosSeriais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensNFESeriais_ProdutosSeriais", "ProdutosSeriais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensNFESeriais_ProdutosSeriais", "ProdutosSeriais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ProdutosSeriais> ProdutosSeriaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensNFESeriais_ProdutosSeriais", "ProdutosSeriais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosSeriais>("DadosModel.FK_ItensNFESeriais_ProdutosSeriais", "ProdutosSeriais", value);
                }
            }
        }
    }
}
namespace DraleRio.Models
{
    #region External Assemblies
    using System;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    #endregion

    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="DadosModel", Name="ItensNotaMultiTransf")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensNotaMultiTransf.ItensNotaMultiTransfMetadata))]
    public partial class ItensNotaMultiTransf : EntityObject   
    {
        internal sealed class ItensNotaMultiTransfMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private ItensNotaMultiTransfMetadata()
            {
            }
            public string codigoFornecedor { get; set; }
        
            public string codigoProduto { get; set; }
        
            public string descricaoProduto { get; set; }
        
            public int idEmpresaSincOrigem { get; set; }
        
            public int idItensNotaMultiTransf { get; set; }
        
            public int idMultiTransf { get; set; }
        
            public Nullable<int> idNota { get; set; }
        
            public Nullable<int> idProdutos { get; set; }
        
            public NFE NFE { get; set; }
            public Produtos Produtos { get; set; }
            public decimal quantidade { get; set; }
            public string unidadeProduto { get; set; }
        }
        /// <summary>
        /// Create a new ItensNotaMultiTransf object.
        /// </summary>
        /// <param name="idItensNotaMultiTransf">Initial value of the idItensNotaMultiTransf property.</param>
        /// <param name="idEmpresaSincOrigem">Initial value of the idEmpresaSincOrigem property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="idMultiTransf">Initial value of the idMultiTransf property.</param>
        public static ItensNotaMultiTransf CreateItensNotaMultiTransf(global::System.Int32 idItensNotaMultiTransf, global::System.Int32 idEmpresaSincOrigem, global::System.Decimal quantidade, global::System.Int32 idMultiTransf)
        {
            ItensNotaMultiTransf itensNotaMultiTransf = new ItensNotaMultiTransf();
            itensNotaMultiTransf.idItensNotaMultiTransf = idItensNotaMultiTransf;
            itensNotaMultiTransf.idEmpresaSincOrigem = idEmpresaSincOrigem;
            itensNotaMultiTransf.quantidade = quantidade;
            itensNotaMultiTransf.idMultiTransf = idMultiTransf;
            return itensNotaMultiTransf;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idItensNotaMultiTransf
        {
            get
            {
                return this._idItensNotaMultiTransf;
            }
            set
            {
                if (this._idItensNotaMultiTransf != value)
                {
                    this.OnidItensNotaMultiTransfChanging(value);
                    this.ReportPropertyChanging("idItensNotaMultiTransf");
                    this._idItensNotaMultiTransf = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idItensNotaMultiTransf");
                    this.OnidItensNotaMultiTransfChanged();
                }
            }
        }
        private global::System.Int32 _idItensNotaMultiTransf;
        partial void OnidItensNotaMultiTransfChanging(global::System.Int32 value);
        partial void OnidItensNotaMultiTransfChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                this.OnidProdutosChanging(value);
                this.ReportPropertyChanging("idProdutos");
                this._idProdutos = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idProdutos");
                this.OnidProdutosChanged();
            }
        }
        private Nullable<global::System.Int32> _idProdutos;
        partial void OnidProdutosChanging(Nullable<global::System.Int32> value);
        partial void OnidProdutosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String codigoProduto
        {
            get
            {
                return this._codigoProduto;
            }
            set
            {
                this.OncodigoProdutoChanging(value);
                this.ReportPropertyChanging("codigoProduto");
                this._codigoProduto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoProduto");
                this.OncodigoProdutoChanged();
            }
        }
        private global::System.String _codigoProduto;
        partial void OncodigoProdutoChanging(global::System.String value);
        partial void OncodigoProdutoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String descricaoProduto
        {
            get
            {
                return this._descricaoProduto;
            }
            set
            {
                this.OndescricaoProdutoChanging(value);
                this.ReportPropertyChanging("descricaoProduto");
                this._descricaoProduto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricaoProduto");
                this.OndescricaoProdutoChanged();
            }
        }
        private global::System.String _descricaoProduto;
        partial void OndescricaoProdutoChanging(global::System.String value);
        partial void OndescricaoProdutoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String unidadeProduto
        {
            get
            {
                return this._unidadeProduto;
            }
            set
            {
                this.OnunidadeProdutoChanging(value);
                this.ReportPropertyChanging("unidadeProduto");
                this._unidadeProduto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("unidadeProduto");
                this.OnunidadeProdutoChanged();
            }
        }
        private global::System.String _unidadeProduto;
        partial void OnunidadeProdutoChanging(global::System.String value);
        partial void OnunidadeProdutoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String codigoFornecedor
        {
            get
            {
                return this._codigoFornecedor;
            }
            set
            {
                this.OncodigoFornecedorChanging(value);
                this.ReportPropertyChanging("codigoFornecedor");
                this._codigoFornecedor = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("codigoFornecedor");
                this.OncodigoFornecedorChanged();
            }
        }
        private global::System.String _codigoFornecedor;
        partial void OncodigoFornecedorChanging(global::System.String value);
        partial void OncodigoFornecedorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idEmpresaSincOrigem
        {
            get
            {
                return this._idEmpresaSincOrigem;
            }
            set
            {
                this.OnidEmpresaSincOrigemChanging(value);
                this.ReportPropertyChanging("idEmpresaSincOrigem");
                this._idEmpresaSincOrigem = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idEmpresaSincOrigem");
                this.OnidEmpresaSincOrigemChanged();
            }
        }
        private global::System.Int32 _idEmpresaSincOrigem;
        partial void OnidEmpresaSincOrigemChanging(global::System.Int32 value);
        partial void OnidEmpresaSincOrigemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                this.OnquantidadeChanging(value);
                this.ReportPropertyChanging("quantidade");
                this._quantidade = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quantidade");
                this.OnquantidadeChanged();
            }
        }
        private global::System.Decimal _quantidade;
        partial void OnquantidadeChanging(global::System.Decimal value);
        partial void OnquantidadeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idMultiTransf
        {
            get
            {
                return this._idMultiTransf;
            }
            set
            {
                this.OnidMultiTransfChanging(value);
                this.ReportPropertyChanging("idMultiTransf");
                this._idMultiTransf = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idMultiTransf");
                this.OnidMultiTransfChanged();
            }
        }
        private global::System.Int32 _idMultiTransf;
        partial void OnidMultiTransfChanging(global::System.Int32 value);
        partial void OnidMultiTransfChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> idNota
        {
            get
            {
                return this._idNota;
            }
            set
            {
                this.OnidNotaChanging(value);
                this.ReportPropertyChanging("idNota");
                this._idNota = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idNota");
                this.OnidNotaChanged();
            }
        }
        private Nullable<global::System.Int32> _idNota;
        partial void OnidNotaChanging(Nullable<global::System.Int32> value);
        partial void OnidNotaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNotaMultiTransf_NFE", "NFE")]
        public NFE NFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ItensNotaMultiTransf_NFE", "NFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ItensNotaMultiTransf_NFE", "NFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<NFE> NFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ItensNotaMultiTransf_NFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_ItensNotaMultiTransf_NFE", "NFE", value);
                }
            }
        }
        

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNotaMultiTransf_Produtos", "Produtos")]
        public Produtos Produtos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensNotaMultiTransf_Produtos", "Produtos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensNotaMultiTransf_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Produtos> ProdutosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Produtos>("DadosModel.FK_ItensNotaMultiTransf_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Produtos>("DadosModel.FK_ItensNotaMultiTransf_Produtos", "Produtos", value);
                }
            }
        }
        

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNotaMultiTransf_MultiTransf", "MultiTransf")]
        public MultiTransf MultiTransf
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MultiTransf>("DadosModel.FK_ItensNotaMultiTransf_MultiTransf", "MultiTransf").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MultiTransf>("DadosModel.FK_ItensNotaMultiTransf_MultiTransf", "MultiTransf").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<MultiTransf> MultiTransfReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MultiTransf>("DadosModel.FK_ItensNotaMultiTransf_MultiTransf", "MultiTransf");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MultiTransf>("DadosModel.FK_ItensNotaMultiTransf_MultiTransf", "MultiTransf", value);
                }
            }
        }
    }
}
