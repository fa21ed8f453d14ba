/*
 * Defines the Entity Framework entity EventosAnimais, an event tied to one Animais row. It holds
 * an optional date, an optional type id, optional descricao, obs and usuario texts, and the flags
 * avisar, concluido and removido. Each scalar setter calls a partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and a partial Changed hook, in that
 * order; only the key setter skips unchanged values. The Animais navigation pair uses the
 * RelationshipManager over the relationship named FK_EventosAnimais_TipoEventosAnimais. The
 * metadata class marks Animais with Include so the domain-service layer sends it along.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EventosAnimais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(EventosAnimais.EventosAnimaisMetadata))]
    public partial class EventosAnimais : EntityObject
    {
        /// <summary>
        /// Create a new EventosAnimais object.
        /// </summary>
        /// <param name="idEventosAnimais">Initial value of the idEventosAnimais property.</param>
        /// <param name="avisar">Initial value of the avisar property.</param>
        /// <param name="concluido">Initial value of the concluido property.</param>
        /// <param name="idAnimais">Initial value of the idAnimais property.</param>
        /// <param name="removido">Initial value of the removido property.</param>
        public static EventosAnimais CreateEventosAnimais(global::System.Int32 idEventosAnimais, global::System.Boolean avisar, global::System.Boolean concluido, global::System.Int32 idAnimais, global::System.Boolean removido)
        {
            // The factory sets every non-nullable scalar: the key, three flags and idAnimais.
            // dataEvento, idTipoEventosAnimais and the three strings stay null until set.
            EventosAnimais eventosAnimais = new EventosAnimais();
            // This goes through the guarded key setter. Passing 0 on a fresh object leaves the
            // field at 0 without raising notifications.
            eventosAnimais.idEventosAnimais = idEventosAnimais;
            eventosAnimais.avisar = avisar;
            eventosAnimais.concluido = concluido;
            eventosAnimais.idAnimais = idAnimais;
            eventosAnimais.removido = removido;
            return eventosAnimais;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idEventosAnimais
        {
            get
            {
                return _idEventosAnimais;
            }
            set
            {
                // Skips the hooks and both Report calls when the key is unchanged. The other
                // properties in this class have no such guard.
                if (_idEventosAnimais != value)
                {
                    // The Changing hook runs while _idEventosAnimais still holds the old key,
                    // before the change tracker is told.
                    OnidEventosAnimaisChanging(value);
                    ReportPropertyChanging("idEventosAnimais");
                    _idEventosAnimais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEventosAnimais");
                    OnidEventosAnimaisChanged();
                }
            }
        }
        private global::System.Int32 _idEventosAnimais;
        partial void OnidEventosAnimaisChanging(global::System.Int32 value);
        partial void OnidEventosAnimaisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataEvento
        {
            get
            {
                return _dataEvento;
            }
            set
            {
                OndataEventoChanging(value);
                ReportPropertyChanging("dataEvento");
                // Nullable DateTime: null means no event date. SetValidValue passes the value
                // through, and the change is reported even when it is the same.
                _dataEvento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataEvento");
                OndataEventoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataEvento;
        partial void OndataEventoChanging(Nullable<global::System.DateTime> value);
        partial void OndataEventoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoEventosAnimais
        {
            get
            {
                return _idTipoEventosAnimais;
            }
            set
            {
                OnidTipoEventosAnimaisChanging(value);
                ReportPropertyChanging("idTipoEventosAnimais");
                // Nullable int with no navigation property in this class. Setting it changes only
                // the stored id, and no related object is loaded or checked here.
                _idTipoEventosAnimais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoEventosAnimais");
                OnidTipoEventosAnimaisChanged();
            }
        }
        /// <summary>
        /// Backing field for the optional type id. It defaults to null, since the factory does not
        /// set it.
        /// </summary>
        private Nullable<global::System.Int32> _idTipoEventosAnimais;
        partial void OnidTipoEventosAnimaisChanging(Nullable<global::System.Int32> value);
        partial void OnidTipoEventosAnimaisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // True marks descricao as nullable, so null is accepted and stored.
                _descricao = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obs
        {
            get
            {
                return _obs;
            }
            set
            {
                OnobsChanging(value);
                ReportPropertyChanging("obs");
                // obs is nullable like descricao. A null or empty value is stored as given.
                _obs = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
                OnobsChanged();
            }
        }
        private global::System.String _obs;
        partial void OnobsChanging(global::System.String value);
        partial void OnobsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean avisar
        {
            get
            {
                return _avisar;
            }
            set
            {
                OnavisarChanging(value);
                ReportPropertyChanging("avisar");
                // A Boolean passes through SetValidValue unchanged. Setting avisar to its current
                // value still raises both change notifications.
                _avisar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("avisar");
                OnavisarChanged();
            }
        }
        /// <summary>
        /// Backing field for avisar. It holds the value passed to the factory or the last value
        /// set.
        /// </summary>
        private global::System.Boolean _avisar;
        partial void OnavisarChanging(global::System.Boolean value);
        partial void OnavisarChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean concluido
        {
            get
            {
                return _concluido;
            }
            set
            {
                OnconcluidoChanging(value);
                ReportPropertyChanging("concluido");
                // concluido is a plain flag with no link to the other flags. Setting it does not
                // change avisar or removido.
                _concluido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("concluido");
                OnconcluidoChanged();
            }
        }
        private global::System.Boolean _concluido;
        partial void OnconcluidoChanging(global::System.Boolean value);
        partial void OnconcluidoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                // usuario is nullable free text. The setter does not check it against any user
                // store.
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private global::System.String _usuario;
        partial void OnusuarioChanging(global::System.String value);
        partial void OnusuarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idAnimais
        {
            get
            {
                return _idAnimais;
            }
            set
            {
                OnidAnimaisChanging(value);
                ReportPropertyChanging("idAnimais");
                // Required foreign key with no equality guard. This field and the Animais
                // navigation property below are separate members, and this setter does not touch
                // the relationship.
                _idAnimais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnimais");
                OnidAnimaisChanged();
            }
        }
        /// <summary>
        /// Backing field for idAnimais. It is set by the factory, so a factory-built object never
        /// leaves it at the default unless the caller passes 0.
        /// </summary>
        private global::System.Int32 _idAnimais;
        partial void OnidAnimaisChanging(global::System.Int32 value);
        partial void OnidAnimaisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean removido
        {
            get
            {
                return _removido;
            }
            set
            {
                OnremovidoChanging(value);
                ReportPropertyChanging("removido");
                // removido is only stored here. Setting it to true does not delete the object;
                // that has to be done through the object context.
                _removido = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removido");
                OnremovidoChanged();
            }
        }
        /// <summary>
        /// Backing field for removido. It starts from the factory argument.
        /// </summary>
        private global::System.Boolean _removido;
        partial void OnremovidoChanging(global::System.Boolean value);
        partial void OnremovidoChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EventosAnimais_TipoEventosAnimais", "Animais")]
        public Animais Animais
        {
            get
            {
                // Reads the Animais end of FK_EventosAnimais_TipoEventosAnimais through the
                // RelationshipManager. It returns null when no Animais is loaded or attached, even
                // though idAnimais is required.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_EventosAnimais_TipoEventosAnimais", "Animais").Value;
            }
            // Assigning Value changes the relationship in the RelationshipManager. It does not
            // write to the idAnimais field of this class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_EventosAnimais_TipoEventosAnimais", "Animais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Animais> AnimaisReference
        {
            get
            {
                // Returns the EntityReference wrapper under the same relationship and role names
                // as the Animais property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Animais>("DadosModel.FK_EventosAnimais_TipoEventosAnimais", "Animais");
            }
            set
            {
                // A null reference is ignored. A non-null one is attached through
                // InitializeRelatedReference.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Animais>("DadosModel.FK_EventosAnimais_TipoEventosAnimais", "Animais", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class for MetadataTypeAttribute. Only Animais is mirrored, so no other entity
        /// property gets extra annotations; the private constructor prevents instances.
        /// </summary>
        internal sealed class EventosAnimaisMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private EventosAnimaisMetadata()
            {
            }
        
            /// <summary>
            /// IncludeAttribute marks the Animais association so the domain-service layer sends the
            /// related Animais along with each event when it is loaded.
            /// </summary>
            [IncludeAttribute()]
            public Animais Animais { get; set; }
        }
    }
}
