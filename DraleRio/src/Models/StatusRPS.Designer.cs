using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="StatusRPS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(StatusRPS.StatusRPSMetadata))]
    public class StatusRPS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new StatusRPS object.
        /// </summary>
        /// <param name="idStatusRPS">Initial value of the idStatusRPS property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static StatusRPS CreateStatusRPS(global::System.Int32 idStatusRPS, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            StatusRPS statusRPS = new StatusRPS();
            statusRPS.idStatusRPS = idStatusRPS;
            statusRPS.descricao = descricao;
            statusRPS.corFonte = corFonte;
            statusRPS.corFundo = corFundo;
            return statusRPS;
        }
        #endregion
        #region Simple Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idStatusRPS
        {
            get
            {
                return _idStatusRPS;
            }
            set
            {
                if (_idStatusRPS != value)
                {
                    ReportPropertyChanging("idStatusRPS");
                    _idStatusRPS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idStatusRPS");
                }
            }
        }
        private global::System.Int32 _idStatusRPS;
        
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
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                ReportPropertyChanging("corFonte");
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
            }
        }
        private global::System.String _corFonte;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
            }
        }
        private global::System.String _corFundo;
        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_StatusRPS", "RPS")]
        public EntityCollection<RPS> RPS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RPS>("DadosModel.FK_RPS_StatusRPS", "RPS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RPS>("DadosModel.FK_RPS_StatusRPS", "RPS", value);
                }
            }
        }
        #endregion

        internal sealed class StatusRPSMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private StatusRPSMetadata()
            {
            }
        
            public global::System.String corFonte { get; set; }
        
            public global::System.String corFundo { get; set; }
        
            public global::System.String descricao { get; set; }
        
            public Nullable<global::System.Int32> idStatusRPS { get; set; }
        
            public RPS RPS { get; set; }
        }
    }
}
