using System;

namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ServicosOrdemServico")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ServicosOrdemServico.ServicosOrdemServicoMetadata))]
    public partial class ServicosOrdemServico : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Métodos de Fábrica
        
        /// <summary>
        /// Create a new ServicosOrdemServico object.
        /// </summary>
        /// <param name="idServicosOrdemServico">Initial value of the idServicosOrdemServico property.</param>
        /// <param name="idOrdemServico">Initial value of the idOrdemServico property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="valorUnitario">Initial value of the valorUnitario property.</param>
        /// <param name="valorTotal">Initial value of the valorTotal property.</param>
        /// <param name="idServicosOS">Initial value of the idServicosOS property.</param>
        public static ServicosOrdemServico CreateServicosOrdemServico(global::System.Int32 idServicosOrdemServico, global::System.Int32 idOrdemServico, global::System.Decimal quantidade, global::System.Decimal valorUnitario, global::System.Decimal valorTotal, global::System.Int32 idServicosOS)
        {
            ServicosOrdemServico servicosOrdemServico = new ServicosOrdemServico();
            servicosOrdemServico.idServicosOrdemServico = idServicosOrdemServico;
            servicosOrdemServico.idOrdemServico = idOrdemServico;
            servicosOrdemServico.quantidade = quantidade;
            servicosOrdemServico.valorUnitario = valorUnitario;
            servicosOrdemServico.valorTotal = valorTotal;
            servicosOrdemServico.idServicosOS = idServicosOS;
            return servicosOrdemServico;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idServicosOrdemServico
        {
            get
            {
                return _idServicosOrdemServico;
            }
            set
            {
                if (_idServicosOrdemServico != value)
                {
                    OnidServicosOrdemServicoChanging(value);
                    ReportPropertyChanging("idServicosOrdemServico");
                    _idServicosOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idServicosOrdemServico");
                    OnidServicosOrdemServicoChanged();
                }
            }
        }
        private global::System.Int32 _idServicosOrdemServico;
        partial void OnidServicosOrdemServicoChanging(global::System.Int32 value);
        partial void OnidServicosOrdemServicoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idOrdemServico
        {
            get
            {
                return _idOrdemServico;
            }
            set
            {
                OnidOrdemServicoChanging(value);
                ReportPropertyChanging("idOrdemServico");
                _idOrdemServico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdemServico");
                OnidOrdemServicoChanged();
            }
        }
        private global::System.Int32 _idOrdemServico;
        partial void OnidOrdemServicoChanging(global::System.Int32 value);
        partial void OnidOrdemServicoChanged();
        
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                OnquantidadeChanging(value);
                ReportPropertyChanging("quantidade");
                _quantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
                OnquantidadeChanged();
            }
        }
        private global::System.Decimal _quantidade;
        partial void OnquantidadeChanging(global::System.Decimal value);
        partial void OnquantidadeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valorUnitario
        {
            get
            {
                return _valorUnitario;
            }
            set
            {
                OnvalorUnitarioChanging(value);
                ReportPropertyChanging("valorUnitario");
                _valorUnitario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
                OnvalorUnitarioChanged();
            }
        }
        private global::System.Decimal _valorUnitario;
        partial void OnvalorUnitarioChanging(global::System.Decimal value);
        partial void OnvalorUnitarioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricaoOcorrencia
        {
            get
            {
                return _descricaoOcorrencia;
            }
            set
            {
                OndescricaoOcorrenciaChanging(value);
                ReportPropertyChanging("descricaoOcorrencia");
                _descricaoOcorrencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoOcorrencia");
                OndescricaoOcorrenciaChanged();
            }
        }
        private global::System.String _descricaoOcorrencia;
        partial void OndescricaoOcorrenciaChanging(global::System.String value);
        partial void OndescricaoOcorrenciaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valorTotal
        {
            get
            {
                return _valorTotal;
            }
            set
            {
                OnvalorTotalChanging(value);
                ReportPropertyChanging("valorTotal");
                _valorTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
                OnvalorTotalChanged();
            }
        }
        private global::System.Decimal _valorTotal;
        partial void OnvalorTotalChanging(global::System.Decimal value);
        partial void OnvalorTotalChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idServicosOS
        {
            get
            {
                return _idServicosOS;
            }
            set
            {
                OnidServicosOSChanging(value);
                ReportPropertyChanging("idServicosOS");
                _idServicosOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idServicosOS");
                OnidServicosOSChanged();
            }
        }
        private global::System.Int32 _idServicosOS;
        partial void OnidServicosOSChanging(global::System.Int32 value);
        partial void OnidServicosOSChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                OnidDevicesChanging(value);
                ReportPropertyChanging("idDevices");
                _idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
                OnidDevicesChanged();
            }
        }
        private Nullable<global::System.Int32> _idDevices;
        partial void OnidDevicesChanging(Nullable<global::System.Int32> value);
        partial void OnidDevicesChanged();

        #endregion
    
        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServico_OrdemServico", "OrdemServico")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DraleRio.Models.OrdemServico OrdemServico
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.OrdemServico>("DadosModel.FK_ServicosOrdemServico_OrdemServico", "OrdemServico").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.OrdemServico>("DadosModel.FK_ServicosOrdemServico_OrdemServico", "OrdemServico").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.OrdemServico> OrdemServicoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.OrdemServico>("DadosModel.FK_ServicosOrdemServico_OrdemServico", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.OrdemServico>("DadosModel.FK_ServicosOrdemServico_OrdemServico", "OrdemServico", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServico_ServicosOS", "ServicosOS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DraleRio.Models.ServicosOS ServicosOS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ServicosOS>("DadosModel.FK_ServicosOrdemServico_ServicosOS", "ServicosOS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ServicosOS>("DadosModel.FK_ServicosOrdemServico_ServicosOS", "ServicosOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.ServicosOS> ServicosOSReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.ServicosOS>("DadosModel.FK_ServicosOrdemServico_ServicosOS", "ServicosOS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.ServicosOS>("DadosModel.FK_ServicosOrdemServico_ServicosOS", "ServicosOS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ServicosOrdemServico_Devices", "Devices")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DraleRio.Models.Devices Devices
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Devices>("DadosModel.FK_ServicosOrdemServico_Devices", "Devices").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Devices>("DadosModel.FK_ServicosOrdemServico_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::DraleRio.Models.Devices> DevicesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::DraleRio.Models.Devices>("DadosModel.FK_ServicosOrdemServico_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::DraleRio.Models.Devices>("DadosModel.FK_ServicosOrdemServico_Devices", "Devices", value);
                }
            }
        }

        #endregion

        #region Classes Internas

        internal sealed class ServicosOrdemServicoMetadata
        {
            private ServicosOrdemServicoMetadata()
            {
            }

            #region Membros Primitivos

            public global::System.String descricao { get; set; }
            public global::System.String descricaoOcorrencia { get; set; }
            public global::System.Int32 idOrdemServico { get; set; }
            public global::System.Int32 idServicosOrdemServico { get; set; }
            public global::System.Int32 idServicosOS { get; set; }
            public global::System.Nullable<decimal> quantidade { get; set; }
            public global::System.Decimal valorTotal { get; set; }
            public global::System.Nullable<decimal> valorUnitario { get; set; }

            #endregion
            #region Propriedades de Navegação

            public global::DraleRio.Models.OrdemServico OrdemServico { get; set; }
            public global::DraleRio.Models.ServicosOS ServicosOS { get; set; }

            #endregion

        }

        #endregion

    }
    
    #endregion
    
}
