/*
 * Defines an Entity Framework entity for the DadosModel type EspecieDocumentoCedentes, with a key,
 * an optional codigo and descricao, and a required idBancos. Each scalar setter runs the same
 * steps in order: a partial Changing hook, ReportPropertyChanging, storage through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. That order
 * lets the change tracker and PropertyChanged listeners see every assignment. Navigation
 * properties keep no fields of their own; they go through the RelationshipManager to one Bancos
 * over FK_EspecieDocumentoCedentes_Bancos and to many Cedentes over
 * FK_Cedentes_EspecieDocumentoCedentes.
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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EspecieDocumentoCedentes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(EspecieDocumentoCedentes.EspecieDocumentoCedentesMetadata))]
    public partial class EspecieDocumentoCedentes : EntityObject
    {
        /// <summary>
        /// Create a new EspecieDocumentoCedentes object.
        /// </summary>
        /// <param name="idEspecieDocumentoCedentes">Initial value of the idEspecieDocumentoCedentes property.</param>
        /// <param name="idBancos">Initial value of the idBancos property.</param>
        public static EspecieDocumentoCedentes CreateEspecieDocumentoCedentes(global::System.Int32 idEspecieDocumentoCedentes, global::System.Int32 idBancos)
        {
            // The factory fills only the two non-nullable scalars, so codigo and descricao stay
            // null until set. Related Bancos and Cedentes objects are not attached here.
            EspecieDocumentoCedentes especieDocumentoCedentes = new EspecieDocumentoCedentes();
            // This assignment goes through the key setter, so the equality guard applies. With
            // idEspecieDocumentoCedentes = 0, the new object's field already holds 0, the guard
            // fails, and no hooks or notifications run.
            especieDocumentoCedentes.idEspecieDocumentoCedentes = idEspecieDocumentoCedentes;
            especieDocumentoCedentes.idBancos = idBancos;
            return especieDocumentoCedentes;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idEspecieDocumentoCedentes
        {
            get
            {
                return _idEspecieDocumentoCedentes;
            }
            set
            {
                // Only the key setter skips work when the value is unchanged. The non-key setters
                // below report a change on every assignment, even when the value is the same.
                if (_idEspecieDocumentoCedentes != value)
                {
                    // The Changing hook runs before ReportPropertyChanging, so another part of
                    // this partial class can inspect or reject the new value while the field still
                    // holds the old one.
                    OnidEspecieDocumentoCedentesChanging(value);
                    ReportPropertyChanging("idEspecieDocumentoCedentes");
                    // For an Int32, SetValidValue returns the value as given, so every int is
                    // accepted. The call keeps the pattern the same across all property types.
                    _idEspecieDocumentoCedentes = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEspecieDocumentoCedentes");
                    OnidEspecieDocumentoCedentesChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is read by the getter and written only through the
        /// guarded setter.
        /// </summary>
        private global::System.Int32 _idEspecieDocumentoCedentes;
        /// <summary>
        /// Partial hook declarations. When no other part of the partial class gives them a body,
        /// calls to them do nothing and are left out, so these hooks are optional extension points.
        /// </summary>
        partial void OnidEspecieDocumentoCedentesChanging(global::System.Int32 value);
        partial void OnidEspecieDocumentoCedentesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Assigning the same codigo
                // twice still raises both change notifications each time.
                OncodigoChanging(value);
                ReportPropertyChanging("codigo");
                // The true argument marks the column as nullable, so a null codigo is stored as
                // is.
                _codigo = StructuralObject.SetValidValue(value, true);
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
                // Also nullable, so null passes through SetValidValue unchanged.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idBancos
        {
            get
            {
                return _idBancos;
            }
            set
            {
                OnidBancosChanging(value);
                ReportPropertyChanging("idBancos");
                // idBancos is a non-nullable int and has no equality guard. This scalar and the
                // Bancos navigation property below are separate members of the class.
                _idBancos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idBancos");
                OnidBancosChanged();
            }
        }
        private global::System.Int32 _idBancos;
        partial void OnidBancosChanging(global::System.Int32 value);
        partial void OnidBancosChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EspecieDocumentoCedentes_Bancos", "Bancos")]
        public Bancos Bancos
        {
            get
            {
                // Reads the Bancos end of the relationship. Value is null when no related Bancos
                // has been loaded or attached, so callers must allow for null even though idBancos
                // is required.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_EspecieDocumentoCedentes_Bancos", "Bancos").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_EspecieDocumentoCedentes_Bancos", "Bancos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Bancos> BancosReference
        {
            get
            {
                // Returns the EntityReference object itself rather than its target, which gives
                // access to members such as Load for the Bancos end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bancos>("DadosModel.FK_EspecieDocumentoCedentes_Bancos", "Bancos");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place. A
                // non-null reference is attached to the RelationshipManager under the same
                // relationship and role names the getter uses.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bancos>("DadosModel.FK_EspecieDocumentoCedentes_Bancos", "Bancos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cedentes_EspecieDocumentoCedentes", "Cedentes")]
        public EntityCollection<Cedentes> Cedentes
        {
            get
            {
                // The collection is created and owned by the RelationshipManager, so the getter
                // hands back the same tracked collection for this relationship instead of a new
                // list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cedentes>("DadosModel.FK_Cedentes_EspecieDocumentoCedentes", "Cedentes");
            }
            set
            {
                // A null collection is ignored. A non-null one is passed to
                // InitializeRelatedCollection under the relationship name the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cedentes>("DadosModel.FK_Cedentes_EspecieDocumentoCedentes", "Cedentes", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class named by MetadataTypeAttribute. It declares no members here, so it adds no
        /// validation or serialization attributes to this entity; the private constructor keeps it
        /// from being created.
        /// </summary>
        internal sealed class EspecieDocumentoCedentesMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private EspecieDocumentoCedentesMetadata()
            {
            }
        }
    }
}
