/*
 * Defines OrigemICMS, an Entity Framework entity with an integer key and an optional description.
 * Each property setter reports the change to the base EntityObject before and after it stores the
 * value, so the object context can track the edit. The three collection properties do not hold
 * lists of their own. Each one asks the entity's RelationshipManager for the related ProdutosICMS,
 * ParametrosGerais or ItensNFE rows, using the association names declared on the properties. The
 * nested metadata class attaches annotations through MetadataType.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// IsReference=true lets the data contract serializer write each object once and refer back to
    /// it later. This matters because related entities can point back to this one, which would
    /// otherwise form a cycle.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="OrigemICMS")]
    [MetadataType(typeof(OrigemICMSMetadata))]
    public class OrigemICMS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new OrigemICMS object.
        /// </summary>
        /// <param name="idOrigemICMS">Initial value of the idOrigemICMS property.</param>
        public static OrigemICMS CreateOrigemICMS(global::System.Int32 idOrigemICMS)
        {
            // Only the key is required here; descricao is nullable and keeps its default of null
            // until it is set.
            OrigemICMS origemICMS = new OrigemICMS();
            origemICMS.idOrigemICMS = idOrigemICMS;
            return origemICMS;
        }

        #endregion

        #region Primitive Properties
    
        private global::System.Int32 _idOrigemICMS;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idOrigemICMS
        {
            get
            {
                return _idOrigemICMS;
            }
            set
            {
                // The guard makes assigning the current key a no-op, so nothing is reported for
                // it. Changing the key of an entity the context already tracks is rejected by
                // Entity Framework, so re-assigning the same value must stay silent. For example,
                // with a key of 3, assigning 3 reports nothing, while assigning 4 reports a
                // change.
                if (_idOrigemICMS != value)
                {
                    ReportPropertyChanging("idOrigemICMS");
                    _idOrigemICMS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idOrigemICMS");
                }
            }
        }
        private global::System.String _descricao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // Unlike the key, this setter reports a change on every assignment, even when the
                // new text equals the old one. The true argument to SetValidValue allows a null
                // description.
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosICMS_OrigemICMS", "ProdutosICMS")]
        public EntityCollection<ProdutosICMS> ProdutosICMS
        {
            get
            {
                // The collection is looked up by the fully qualified association name and the
                // target role name. Both must match the model's association definition.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_OrigemICMS", "ProdutosICMS");
            }
            set
            {
                // Assigning null is ignored and the current collection stays in place. Only a
                // non-null collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosICMS>("DadosModel.FK_ProdutosICMS_OrigemICMS", "ProdutosICMS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ParametrosGerais_OrigemICMS", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_OrigemICMS", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_OrigemICMS", "ParametrosGerais", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNFE_OrigemICMS", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_OrigemICMS", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_OrigemICMS", "ItensNFE", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// The MetadataType attribute on the entity points to this class, and annotations on its
        /// same-named properties would apply to the entity's members. These properties carry no
        /// attributes, and the private constructor keeps the class from being created.
        /// </summary>
        internal sealed class OrigemICMSMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private OrigemICMSMetadata()
            {
            }

            public global::System.String descricao { get; set; }

            public global::System.Int32 idOrigemICMS { get; set; }

            public EntityCollection<DraleRio.Models.ProdutosICMS> ProdutosICMS { get; set; }
        }
    }
}
