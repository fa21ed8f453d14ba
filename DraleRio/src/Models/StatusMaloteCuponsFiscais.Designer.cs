using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="StatusMaloteCuponsFiscais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(StatusMaloteCuponsFiscais.StatusMaloteCuponsFiscaisMetadata))]
    public class StatusMaloteCuponsFiscais : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new StatusMaloteCuponsFiscais object.
        /// </summary>
        /// <param name="idStatusMaloteCuponsFiscais">Initial value of the idStatusMaloteCuponsFiscais property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static StatusMaloteCuponsFiscais CreateStatusMaloteCuponsFiscais(global::System.Int32 idStatusMaloteCuponsFiscais, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            StatusMaloteCuponsFiscais statusMaloteCuponsFiscais = new StatusMaloteCuponsFiscais();
            statusMaloteCuponsFiscais.idStatusMaloteCuponsFiscais = idStatusMaloteCuponsFiscais;
            statusMaloteCuponsFiscais.descricao = descricao;
            statusMaloteCuponsFiscais.corFonte = corFonte;
            statusMaloteCuponsFiscais.corFundo = corFundo;
            return statusMaloteCuponsFiscais;
        }
        #endregion
        #region Simple Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idStatusMaloteCuponsFiscais
        {
            get
            {
                return _idStatusMaloteCuponsFiscais;
            }
            set
            {
                if (_idStatusMaloteCuponsFiscais != value)
                {
                    ReportPropertyChanging("idStatusMaloteCuponsFiscais");
                    _idStatusMaloteCuponsFiscais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idStatusMaloteCuponsFiscais");
                }
            }
        }
        private global::System.Int32 _idStatusMaloteCuponsFiscais;
        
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
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteCuponsFiscais_StatusMaloteCuponsFiscais", "MaloteCuponsFiscais")]
        public EntityCollection<MaloteCuponsFiscais> MaloteCuponsFiscais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_StatusMaloteCuponsFiscais", "MaloteCuponsFiscais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_StatusMaloteCuponsFiscais", "MaloteCuponsFiscais", value);
                }
            }
        }
        #endregion

        internal sealed class StatusMaloteCuponsFiscaisMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private StatusMaloteCuponsFiscaisMetadata()
            {
            }
        
            public global::System.String corFonte { get; set; }
        
            public global::System.String corFundo { get; set; }
        
            public global::System.String descricao { get; set; }
        
            public global::System.Int32 idStatusMaloteCuponsFiscais { get; set; }
        
            public EntityCollection<MaloteCuponsFiscais> MaloteCuponsFiscais { get; set; }
        }
    }
}
