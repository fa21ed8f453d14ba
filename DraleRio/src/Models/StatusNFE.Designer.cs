using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="StatusNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(StatusNFE.StatusNFEMetadata))]
    public class StatusNFE : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new StatusNFE object.
        /// </summary>
        /// <param name="idStatusNFE">Initial value of the idStatusNFE property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static StatusNFE CreateStatusNFE(global::System.Int32 idStatusNFE, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            StatusNFE statusNFE = new StatusNFE();
            statusNFE.idStatusNFE = idStatusNFE;
            statusNFE.descricao = descricao;
            statusNFE.corFonte = corFonte;
            statusNFE.corFundo = corFundo;
            return statusNFE;
        }
        #endregion
        #region Simple Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idStatusNFE
        {
            get
            {
                return _idStatusNFE;
            }
            set
            {
                if (_idStatusNFE != value)
                {
                    ReportPropertyChanging("idStatusNFE");
                    _idStatusNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idStatusNFE");
                }
            }
        }
        private global::System.Int32 _idStatusNFE;
        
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
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_StatusNFE", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_StatusNFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_StatusNFE", "NFE", value);
                }
            }
        }
        #endregion

        internal sealed class StatusNFEMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private StatusNFEMetadata()
            {
            }
        
            public global::System.String descricao { get; set; }
        
            public global::System.Int32 idStatusNFE { get; set; }
        
            public EntityCollection<NFE> NFE { get; set; }
        }
    }
}
