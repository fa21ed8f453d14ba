using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="StatusDuplicata")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(StatusDuplicata.StatusDuplicataMetadata))]
    public class StatusDuplicata : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new StatusDuplicata object.
        /// </summary>
        /// <param name="idStatusDuplicata">Initial value of the idStatusDuplicata property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="codFonte">Initial value of the codFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        /// <param name="naoContabilizar">Initial value of the naoContabilizar property.</param>
        /// <param name="acaoPagar">Initial value of the acaoPagar property.</param>
        public static StatusDuplicata CreateStatusDuplicata(global::System.Byte idStatusDuplicata, global::System.String descricao, global::System.String codFonte, global::System.String corFundo, global::System.Boolean naoContabilizar, global::System.Boolean acaoPagar)
        {
            StatusDuplicata statusDuplicata = new StatusDuplicata();
            statusDuplicata.idStatusDuplicata = idStatusDuplicata;
            statusDuplicata.descricao = descricao;
            statusDuplicata.codFonte = codFonte;
            statusDuplicata.corFundo = corFundo;
            statusDuplicata.naoContabilizar = naoContabilizar;
            statusDuplicata.acaoPagar = acaoPagar;
            return statusDuplicata;
        }
        #endregion
        #region Simple Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte idStatusDuplicata
        {
            get
            {
                return _idStatusDuplicata;
            }
            set
            {
                if (_idStatusDuplicata != value)
                {
                    ReportPropertyChanging("idStatusDuplicata");
                    _idStatusDuplicata = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idStatusDuplicata");
                }
            }
        }
        private global::System.Byte _idStatusDuplicata;
        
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
        public global::System.String codFonte
        {
            get
            {
                return _codFonte;
            }
            set
            {
                ReportPropertyChanging("codFonte");
                _codFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codFonte");
            }
        }
        private global::System.String _codFonte;
        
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean naoContabilizar
        {
            get
            {
                return _naoContabilizar;
            }
            set
            {
                ReportPropertyChanging("naoContabilizar");
                _naoContabilizar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoContabilizar");
            }
        }
        private global::System.Boolean _naoContabilizar;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean acaoPagar
        {
            get
            {
                return _acaoPagar;
            }
            set
            {
                ReportPropertyChanging("acaoPagar");
                _acaoPagar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acaoPagar");
            }
        }
        private global::System.Boolean _acaoPagar;
        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasNFE_StatusDuplicata", "DuplicatasNFE")]
        public EntityCollection<DuplicatasNFE> DuplicatasNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasNFE>("DadosModel.FK_DuplicatasNFE_StatusDuplicata", "DuplicatasNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasNFE>("DadosModel.FK_DuplicatasNFE_StatusDuplicata", "DuplicatasNFE", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_StatusDuplicata", "DuplicatasRecebimento")]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_StatusDuplicata", "DuplicatasRecebimento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_StatusDuplicata", "DuplicatasRecebimento", value);
                }
            }
        }
        #endregion

        internal sealed class StatusDuplicataMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private StatusDuplicataMetadata()
            {
            }
        
            public global::System.String descricao { get; set; }
        
            public global::System.Byte idStatusDuplicata { get; set; }
        }
    }
}
