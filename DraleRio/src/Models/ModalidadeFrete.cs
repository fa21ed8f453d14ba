/*
 * Maps the ModalidadeFrete entity of DadosModel onto an Entity Framework EntityObject with an
 * integer key, an optional description and two collections of records that point to it. Scalar
 * setters report changing and changed around each write so the change tracker records edits. The
 * collections are fetched from, and attached to, the entity's RelationshipManager. With no
 * MetadataTypeAttribute, the class carries no data-annotation validation.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    [DataContractAttribute(IsReference = true)]
    [SerializableAttribute()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ModalidadeFrete")]
    public class ModalidadeFrete : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ModalidadeFrete object.
        /// </summary>
        /// <param name="codigoModalidadeFrete">Initial value of the codigoModalidadeFrete property.</param>
        public static ModalidadeFrete CreateModalidadeFrete(global::System.Int32 codigoModalidadeFrete)
        {
            // Only the non-nullable key is set, and descricao stays null. Because the key setter
            // skips equal values and a new object's key is already 0, CreateModalidadeFrete(0)
            // produces an entity without any change notifications.
            ModalidadeFrete modalidadeFrete = new ModalidadeFrete();
            modalidadeFrete.codigoModalidadeFrete = codigoModalidadeFrete;
            return modalidadeFrete;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigoModalidadeFrete
        {
            get
            {
                return this._codigoModalidadeFrete;
            }
            set
            {
                // The equal-value check keeps a same-key assignment from reporting a change.
                if (this._codigoModalidadeFrete != value)
                {
                    this.ReportPropertyChanging("codigoModalidadeFrete");
                    this._codigoModalidadeFrete = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("codigoModalidadeFrete");
                }
            }
        }
        private global::System.Int32 _codigoModalidadeFrete;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this.ReportPropertyChanging("descricao");
                // The true argument lets descricao be null, matching IsNullable=true on the column
                // attribute.
                this._descricao = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for NFE in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_ModalidadeFrete", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                // The collection is looked up by relationship name and target role on every read,
                // and those names must match the ones declared in DadosModel.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_ModalidadeFrete", "NFE");
            }
            set
            {
                // A null assignment is dropped; only a real collection reaches
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_ModalidadeFrete", "NFE", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for EntradaSaida in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_ModalidadeFrete", "EntradaSaida")]
        public EntityCollection<EntradaSaida> EntradaSaida
        {
            get
            {
                // EntradaSaida uses its own foreign key, FK_EntradaSaida_ModalidadeFrete, so its
                // rows are kept apart from the NFE collection even though both point at this
                // entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_ModalidadeFrete", "EntradaSaida");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_ModalidadeFrete", "EntradaSaida", value);
                }
            }
        }

        #endregion

    }
}
