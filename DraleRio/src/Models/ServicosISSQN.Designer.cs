using System;

namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ServicosISSQN")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ServicosISSQN : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Métodos de Fábrica
        
        /// <summary>
        /// Create a new ServicosISSQN object.
        /// </summary>
        /// <param name="codigoServicosISSQN">Initial value of the codigoServicosISSQN property.</param>
        public static ServicosISSQN CreateServicosISSQN(global::System.Int32 codigoServicosISSQN)
        {
            ServicosISSQN servicosISSQN = new ServicosISSQN();
            servicosISSQN.codigoServicosISSQN = codigoServicosISSQN;
            return servicosISSQN;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 codigoServicosISSQN
        {
            get
            {
                return _codigoServicosISSQN;
            }
            set
            {
                if (_codigoServicosISSQN != value)
                {
                    OncodigoServicosISSQNChanging(value);
                    ReportPropertyChanging("codigoServicosISSQN");
                    _codigoServicosISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("codigoServicosISSQN");
                    OncodigoServicosISSQNChanged();
                }
            }
        }
        private global::System.Int32 _codigoServicosISSQN;
        partial void OncodigoServicosISSQNChanging(global::System.Int32 value);
        partial void OncodigoServicosISSQNChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                OncodigoChanging(value);
                ReportPropertyChanging("codigo");
                _codigo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigo");
                OncodigoChanged();
            }
        }
        private global::System.String _codigo;
        partial void OncodigoChanging(global::System.String value);
        partial void OncodigoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private Nullable<global::System.Decimal> _valor;
        partial void OnvalorChanging(Nullable<global::System.Decimal> value);
        partial void OnvalorChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> aliquota
        {
            get
            {
                return _aliquota;
            }
            set
            {
                OnaliquotaChanging(value);
                ReportPropertyChanging("aliquota");
                _aliquota = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquota");
                OnaliquotaChanged();
            }
        }
        private Nullable<global::System.Decimal> _aliquota;
        partial void OnaliquotaChanging(Nullable<global::System.Decimal> value);
        partial void OnaliquotaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cnae
        {
            get
            {
                return _cnae;
            }
            set
            {
                OncnaeChanging(value);
                ReportPropertyChanging("cnae");
                _cnae = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnae");
                OncnaeChanged();
            }
        }
        private global::System.String _cnae;
        partial void OncnaeChanging(global::System.String value);
        partial void OncnaeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricaoServico
        {
            get
            {
                return _descricaoServico;
            }
            set
            {
                OndescricaoServicoChanging(value);
                ReportPropertyChanging("descricaoServico");
                _descricaoServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoServico");
                OndescricaoServicoChanged();
            }
        }
        private global::System.String _descricaoServico;
        partial void OndescricaoServicoChanging(global::System.String value);
        partial void OndescricaoServicoChanged();

        #endregion
    
        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosISSQN_ServicosISSQN", "ProdutosISSQN")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.ProdutosISSQN> ProdutosISSQN
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.ProdutosISSQN>("DadosModel.FK_ProdutosISSQN_ServicosISSQN", "ProdutosISSQN");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.ProdutosISSQN>("DadosModel.FK_ProdutosISSQN_ServicosISSQN", "ProdutosISSQN", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_ServicosISSQN", "RPS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.RPS> RPS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.RPS>("DadosModel.FK_RPS_ServicosISSQN", "RPS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.RPS>("DadosModel.FK_RPS_ServicosISSQN", "RPS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_ServicosISSQN1", "RPS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.RPS> RPS1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.RPS>("DadosModel.FK_RPS_ServicosISSQN1", "RPS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.RPS>("DadosModel.FK_RPS_ServicosISSQN1", "RPS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ServicosISSQN", "ItensNFE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::DraleRio.Models.ItensNFE> ItensNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ServicosISSQN", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::DraleRio.Models.ItensNFE>("DadosModel.FK_ItensNFE_ServicosISSQN", "ItensNFE", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
