/*
 * Defines the Entity Framework entity EstadoCivil, a lookup keyed by codigoEstadoCivil with a name
 * and a collection of PessoaFisica over FK_PessoaFisica_EstadoCivil1. The storage model allows a
 * null nome. However, the nested metadata class puts RequiredAttribute on nome, so DataAnnotations
 * validation rejects a missing name while Entity Framework itself would store null. Setters run a
 * partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and a
 * partial Changed hook, in that order.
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
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="EstadoCivil")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(EstadoCivil.EstadoCivilMetadata))]
    public partial class EstadoCivil : EntityObject
    {
        /// <summary>
        /// Create a new EstadoCivil object.
        /// </summary>
        /// <param name="codigoEstadoCivil">Initial value of the codigoEstadoCivil property.</param>
        public static EstadoCivil CreateEstadoCivil(global::System.Int32 codigoEstadoCivil)
        {
            // Only the key is set, so nome starts as null. Such an object would fail the Required
            // rule on nome until a name is assigned.
            EstadoCivil estadoCivil = new EstadoCivil();
            estadoCivil.codigoEstadoCivil = codigoEstadoCivil;
            return estadoCivil;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigoEstadoCivil
        {
            get
            {
                return _codigoEstadoCivil;
            }
            set
            {
                // Equality guard on the key only. Assigning the current code, such as 0 on a new
                // object, skips the hooks and notifications.
                if (_codigoEstadoCivil != value)
                {
                    OncodigoEstadoCivilChanging(value);
                    ReportPropertyChanging("codigoEstadoCivil");
                    _codigoEstadoCivil = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("codigoEstadoCivil");
                    OncodigoEstadoCivilChanged();
                }
            }
        }
        private global::System.Int32 _codigoEstadoCivil;
        partial void OncodigoEstadoCivilChanging(global::System.Int32 value);
        partial void OncodigoEstadoCivilChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                // True means Entity Framework accepts null here. The non-empty rule comes only
                // from the Required annotation in the metadata class.
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaFisica_EstadoCivil1", "PessoaFisica")]
        public EntityCollection<PessoaFisica> PessoaFisica
        {
            get
            {
                // Returns the PessoaFisica collection owned by the RelationshipManager for
                // FK_PessoaFisica_EstadoCivil1, under the role name PessoaFisica.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaFisica>("DadosModel.FK_PessoaFisica_EstadoCivil1", "PessoaFisica");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaFisica>("DadosModel.FK_PessoaFisica_EstadoCivil1", "PessoaFisica", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Buddy class whose members match entity properties by name. Through
        /// MetadataTypeAttribute, the attributes on those members apply to the entity's properties.
        /// </summary>
        internal sealed class EstadoCivilMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private EstadoCivilMetadata()
            {
            }
        
            public global::System.Int32 codigoEstadoCivil { get; set; }
        
            /// <summary>
            /// Makes validation fail for a null or empty nome, with the given message. Entity
            /// Framework's own setter allows null, so this check applies only where DataAnnotations
            /// validation runs.
            /// </summary>
            [Required(ErrorMessage="Informe o nome do Estado Civil")]
            public global::System.String nome { get; set; }
        
            /// <summary>
            /// Unlike Contas in EspecificacaoContas, this collection has no IncludeAttribute, so
            /// the related PessoaFisica are not marked to travel with EstadoCivil through the
            /// domain-service layer.
            /// </summary>
            public global::System.Data.Objects.DataClasses.EntityCollection<PessoaFisica> PessoaFisica { get; set; }
        }
    }
}
