/*
 * Defines an Entity Framework entity for TransmiteRPS in DadosModel. It has a required integer
 * key, a required idRPS, nullable text columns id, xmlLote and protocolo, a nullable
 * dataRecebimento, and one reference to RPS. Each scalar setter runs the Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the Changed hook, in that
 * order, so the change tracker sees every edit. The nested metadata class lists the members by
 * name without attributes, so no related entity is marked for inclusion.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace DraleRio.Models
{
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="TransmiteRPS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(TransmiteRPS.TransmiteRPSMetadata))]
    public partial class TransmiteRPS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TransmiteRPS object.
        /// </summary>
        /// <param name="idTransmiteRPS">Initial value of idTransmiteRPS.</param>
        /// <param name="idRPS">Initial value of idRPS.</param>
        public static TransmiteRPS CreateTransmiteRPS(global::System.Int32 idTransmiteRPS, global::System.Int32 idRPS)
        {
            // Only the two non-nullable integers are set; id, xmlLote, protocolo and
            // dataRecebimento start null and RPS starts unrelated.
            TransmiteRPS transmiteRPS = new TransmiteRPS();
            transmiteRPS.idTransmiteRPS = idTransmiteRPS;
            transmiteRPS.idRPS = idRPS;
            return transmiteRPS;
        }

        #endregion

        #region Primitive Properties
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTransmiteRPS
        {
            get
            {
                return _idTransmiteRPS;
            }
            set
            {
                // The guard makes assigning the current key a no-op, which keeps the state manager
                // from being told of a key change on a tracked entity when nothing actually
                // changed.
                if (_idTransmiteRPS != value)
                {
                    OnidTransmiteRPSChanging(value);
                    ReportPropertyChanging("idTransmiteRPS");
                    _idTransmiteRPS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTransmiteRPS");
                    OnidTransmiteRPSChanged();
                }
            }
        }
        private global::System.Int32 _idTransmiteRPS;
        partial void OnidTransmiteRPSChanging(global::System.Int32 value);
        partial void OnidTransmiteRPSChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                OnidChanging(value);
                ReportPropertyChanging("id");
                // id is an ordinary nullable string column, not the entity key; the key is
                // idTransmiteRPS. The true argument lets it hold null.
                _id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.String _id;
        partial void OnidChanging(global::System.String value);
        partial void OnidChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String xmlLote
        {
            get
            {
                return _xmlLote;
            }
            set
            {
                OnxmlLoteChanging(value);
                ReportPropertyChanging("xmlLote");
                // xmlLote is stored as given, with no parsing or length check before the database
                // sees it.
                _xmlLote = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("xmlLote");
                OnxmlLoteChanged();
            }
        }
        private global::System.String _xmlLote;
        partial void OnxmlLoteChanging(global::System.String value);
        partial void OnxmlLoteChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRecebimento
        {
            get
            {
                return _dataRecebimento;
            }
            set
            {
                OndataRecebimentoChanging(value);
                ReportPropertyChanging("dataRecebimento");
                _dataRecebimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRecebimento");
                OndataRecebimentoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataRecebimento;
        partial void OndataRecebimentoChanging(Nullable<global::System.DateTime> value);
        partial void OndataRecebimentoChanged();
            
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String protocolo
        {
            get
            {
                return _protocolo;
            }
            set
            {
                OnprotocoloChanging(value);
                ReportPropertyChanging("protocolo");
                _protocolo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("protocolo");
                OnprotocoloChanged();
            }
        }
        private global::System.String _protocolo;
        partial void OnprotocoloChanging(global::System.String value);
        partial void OnprotocoloChanged();
            
        /// <summary>
        /// idRPS is required but unguarded, so each assignment marks it modified even when the
        /// number is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idRPS
        {
            get
            {
                return _idRPS;
            }
            set
            {
                OnidRPSChanging(value);
                ReportPropertyChanging("idRPS");
                _idRPS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRPS");
                OnidRPSChanged();
            }
        }
        private global::System.Int32 _idRPS;
        partial void OnidRPSChanging(global::System.Int32 value);
        partial void OnidRPSChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave the related RPS out of XML and SOAP output, while
        /// DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TransmiteRPS_RPS", "RPS")]
        public RPS RPS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RPS>("DadosModel.FK_TransmiteRPS_RPS", "RPS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RPS>("DadosModel.FK_TransmiteRPS_RPS", "RPS").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RPS> RPSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RPS>("DadosModel.FK_TransmiteRPS_RPS", "RPS");
            }
            set
            {
                // Null is ignored, so only a supplied EntityReference replaces the relationship
                // state through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RPS>("DadosModel.FK_TransmiteRPS_RPS", "RPS", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class for TransmiteRPS. Its properties carry no attributes, so RPS gets no Include
        /// and a domain service returns TransmiteRPS without the related RPS.
        /// </summary>
        internal sealed class TransmiteRPSMetadata
        {
            private TransmiteRPSMetadata()
            {
            }
        
            public Nullable<global::System.DateTime> dataRecebimento { get; set; }
        
            public string id { get; set; }
        
            public int idRPS { get; set; }
        
            public int idTransmiteRPS { get; set; }
        
            public string protocolo { get; set; }
        
            public RPS RPS { get; set; }
        
            public string xmlLote { get; set; }
        }
    }
}
