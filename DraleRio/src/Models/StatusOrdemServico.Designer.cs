using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="StatusOrdemServico")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(StatusOrdemServico.StatusOrdemServicoMetadata))]
    public class StatusOrdemServico : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new StatusOrdemServico object.
        /// </summary>
        /// <param name="idStatusOrdemServico">Initial value of the idStatusOrdemServico property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        /// <param name="fechaOS">Initial value of the fechaOS property.</param>
        /// <param name="sendEmail">Initial value of the sendEmail property.</param>
        /// <param name="sendSMS">Initial value of the sendSMS property.</param>
        /// <param name="cancelaOS">Initial value of the cancelaOS property.</param>
        public static StatusOrdemServico CreateStatusOrdemServico(global::System.Int32 idStatusOrdemServico, global::System.String descricao, global::System.String corFonte, global::System.String corFundo, global::System.Boolean fechaOS, global::System.Boolean sendEmail, global::System.Boolean sendSMS, global::System.Boolean cancelaOS)
        {
            StatusOrdemServico statusOrdemServico = new StatusOrdemServico();
            statusOrdemServico.idStatusOrdemServico = idStatusOrdemServico;
            statusOrdemServico.descricao = descricao;
            statusOrdemServico.corFonte = corFonte;
            statusOrdemServico.corFundo = corFundo;
            statusOrdemServico.fechaOS = fechaOS;
            statusOrdemServico.sendEmail = sendEmail;
            statusOrdemServico.sendSMS = sendSMS;
            statusOrdemServico.cancelaOS = cancelaOS;
            return statusOrdemServico;
        }
        #endregion
        #region Simple Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idStatusOrdemServico
        {
            get
            {
                return _idStatusOrdemServico;
            }
            set
            {
                if (_idStatusOrdemServico != value)
                {
                    ReportPropertyChanging("idStatusOrdemServico");
                    _idStatusOrdemServico = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idStatusOrdemServico");
                }
            }
        }
        private global::System.Int32 _idStatusOrdemServico;
        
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean fechaOS
        {
            get
            {
                return _fechaOS;
            }
            set
            {
                ReportPropertyChanging("fechaOS");
                _fechaOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fechaOS");
            }
        }
        private global::System.Boolean _fechaOS;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean sendEmail
        {
            get
            {
                return _sendEmail;
            }
            set
            {
                ReportPropertyChanging("sendEmail");
                _sendEmail = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sendEmail");
            }
        }
        private global::System.Boolean _sendEmail;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean sendSMS
        {
            get
            {
                return _sendSMS;
            }
            set
            {
                ReportPropertyChanging("sendSMS");
                _sendSMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sendSMS");
            }
        }
        private global::System.Boolean _sendSMS;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> sendWhats
        {
            get
            {
                return _sendWhats;
            }
            set
            {
                ReportPropertyChanging("sendWhats");
                _sendWhats = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sendWhats");
            }
        }
        private Nullable<global::System.Boolean> _sendWhats;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String textoEmail
        {
            get
            {
                return _textoEmail;
            }
            set
            {
                ReportPropertyChanging("textoEmail");
                _textoEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("textoEmail");
            }
        }
        private global::System.String _textoEmail;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String textoSMS
        {
            get
            {
                return _textoSMS;
            }
            set
            {
                ReportPropertyChanging("textoSMS");
                _textoSMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("textoSMS");
            }
        }
        private global::System.String _textoSMS;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String textoWhats
        {
            get
            {
                return _textoWhats;
            }
            set
            {
                ReportPropertyChanging("textoWhats");
                _textoWhats = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("textoWhats");
            }
        }
        private global::System.String _textoWhats;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean cancelaOS
        {
            get
            {
                return _cancelaOS;
            }
            set
            {
                ReportPropertyChanging("cancelaOS");
                _cancelaOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cancelaOS");
            }
        }
        private global::System.Boolean _cancelaOS;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean etapaContrato
        {
            get
            {
                return _etapaContrato;
            }
            set
            {
                ReportPropertyChanging("etapaContrato");
                _etapaContrato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("etapaContrato");
            }
        }
        private global::System.Boolean _etapaContrato;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> posicaoData
        {
            get
            {
                return _posicaoData;
            }
            set
            {
                ReportPropertyChanging("posicaoData");
                _posicaoData = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("posicaoData");
            }
        }
        private Nullable<global::System.Int32> _posicaoData;
        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_StatusOrdemServico", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_StatusOrdemServico", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_StatusOrdemServico", "OrdemServico", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_StatusOrdemServico", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_StatusOrdemServico", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_StatusOrdemServico", "OrdemServicoGenerica", value);
                }
            }
        }
        #endregion

        internal sealed class StatusOrdemServicoMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private StatusOrdemServicoMetadata()
            {
            }
        
            public global::System.String corFonte { get; set; }
        
            public global::System.String corFundo { get; set; }
        
            public global::System.String descricao { get; set; }
        
            public global::System.Int32 idStatusOrdemServico { get; set; }
        
            public EntityCollection<OrdemServico> OrdemServico { get; set; }
        }
    }
}
