/*
 * Defines the Entity Framework entity EspecificacaoContas, a lookup with a 16-bit key, a required
 * descricao and a collection of Contas over FK_Contas_EspecificacaoContas. Setters follow the
 * usual order: partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, partial Changed hook. The nested metadata class mirrors the entity's
 * members by name, so that the domain-service layer can read attributes from it. Its Include mark
 * makes that layer send the related Contas along with each EspecificacaoContas.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EspecificacaoContas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(EspecificacaoContas.EspecificacaoContasMetadata))]
    public partial class EspecificacaoContas : EntityObject
    {
        /// <summary>
        /// Create a new EspecificacaoContas object.
        /// </summary>
        /// <param name="idEspecificacaoContas">Initial value of the idEspecificacaoContas property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static EspecificacaoContas CreateEspecificacaoContas(global::System.Int16 idEspecificacaoContas, global::System.String descricao)
        {
            // The key is an Int16, so valid ids range from -32768 to 32767. A caller holding a
            // larger int must narrow it before calling. A null descricao makes construction throw.
            EspecificacaoContas especificacaoContas = new EspecificacaoContas();
            especificacaoContas.idEspecificacaoContas = idEspecificacaoContas;
            especificacaoContas.descricao = descricao;
            return especificacaoContas;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 idEspecificacaoContas
        {
            get
            {
                return _idEspecificacaoContas;
            }
            set
            {
                // Only the key setter compares against the current value. For example, setting 5
                // when the field already holds 5 raises no notifications.
                if (_idEspecificacaoContas != value)
                {
                    OnidEspecificacaoContasChanging(value);
                    ReportPropertyChanging("idEspecificacaoContas");
                    _idEspecificacaoContas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idEspecificacaoContas");
                    OnidEspecificacaoContasChanged();
                }
            }
        }
        private global::System.Int16 _idEspecificacaoContas;
        partial void OnidEspecificacaoContasChanging(global::System.Int16 value);
        partial void OnidEspecificacaoContasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // False marks descricao as non-nullable, so a null assignment throws. An empty
                // string is still accepted.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_EspecificacaoContas", "Contas")]
        public EntityCollection<Contas> Contas
        {
            get
            {
                // Returns the Contas collection owned by the RelationshipManager for
                // FK_Contas_EspecificacaoContas. Items added or removed through it change the
                // tracked relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Contas>("DadosModel.FK_Contas_EspecificacaoContas", "Contas");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection under the same names the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Contas>("DadosModel.FK_Contas_EspecificacaoContas", "Contas", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class for MetadataTypeAttribute. Its members are matched to the entity's
        /// properties by name, and only their attributes matter; the private constructor blocks
        /// instantiation.
        /// </summary>
        internal sealed class EspecificacaoContasMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private EspecificacaoContasMetadata()
            {
            }
        
            /// <summary>
            /// IncludeAttribute asks the domain-service layer to send the associated Contas with
            /// this entity when they are loaded. Without it, clients would receive the entity
            /// without its Contas.
            /// </summary>
            [IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<Contas> Contas { get; set; }
        
            /// <summary>
            /// Placeholder that only matches the entity's descricao by name. It carries no
            /// attributes, so it adds no rules.
            /// </summary>
            public global::System.String descricao { get; set; }
        
            /// <summary>
            /// Placeholder for the key, with no attributes. It is present so the buddy class
            /// mirrors every entity member.
            /// </summary>
            public global::System.Int16 idEspecificacaoContas { get; set; }
        }
    }
}
