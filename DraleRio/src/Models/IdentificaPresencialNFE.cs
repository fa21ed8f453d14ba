/*
 * Represents one row of the DadosModel entity IdentificaPresencialNFE as an Entity Framework
 * EntityObject, with an integer key, a nullable text column and two related collections,
 * NaturezaOperacaoNFE and NFE. Scalar setters wrap each assignment in ReportPropertyChanging and
 * ReportPropertyChanged, so the owning object context's change tracker sees the old value before
 * it is overwritten. The collections have no backing fields; they are fetched from the
 * RelationshipManager by relationship name and role name each time. CreateIdentificaPresencialNFE
 * builds a new instance with its key set, and MetadataTypeAttribute ties in the nested metadata
 * class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    // The MetadataTypeAttribute identifies MetaDataClass as the class
    // that carries additional metadata for the IdentificaPresencialNFE class.
    [MetadataTypeAttribute(typeof(IdentificaPresencialNFE.IdentificaPresencialNFEMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="IdentificaPresencialNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class IdentificaPresencialNFE : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Entity key, not nullable. Unlike the non-key setter below, this setter compares first.
        /// On a new instance the key is 0, so assigning 0 raises no notifications. Assigning 7
        /// raises Changing, stores 7, then raises Changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idIdentificaPresencialNFE
        {
            get
            {
                return _idIdentificaPresencialNFE;
            }
            set
            {
                if (_idIdentificaPresencialNFE != value)
                {
                    // Changing has to come before the assignment so the tracker can capture the
                    // old value, and the string has to match the EDM property name.
                    ReportPropertyChanging("idIdentificaPresencialNFE");
                    _idIdentificaPresencialNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idIdentificaPresencialNFE");
                }
            }
        }
        private int _idIdentificaPresencialNFE;
    
        /// <summary>
        /// Nullable string column. This setter raises both notifications even when the new value
        /// equals the old one. The true passed to SetValidValue lets null through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Collection on the other end of FK_NaturezaOperacaoNFE_IdentificaPresencialNFE. It is
        /// skipped by XML and SOAP serialization but kept for DataContract serialization, where
        /// IsReference=true on the class lets back-references between entities be written as
        /// references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NaturezaOperacaoNFE_IdentificaPresencialNFE", "NaturezaOperacaoNFE")]
        public EntityCollection<NaturezaOperacaoNFE> NaturezaOperacaoNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_IdentificaPresencialNFE", "NaturezaOperacaoNFE");
            }
            set
            {
                // A null assignment is ignored, so this setter can't clear the collection. A
                // non-null collection is attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NaturezaOperacaoNFE>("DadosModel.FK_NaturezaOperacaoNFE_IdentificaPresencialNFE", "NaturezaOperacaoNFE", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_IdentificaPresencialNFE", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_IdentificaPresencialNFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_IdentificaPresencialNFE", "NFE", value);
                }
            }
        }

        #endregion
        #region Factory Method
    
        /// <summary>
        /// Create a new IdentificaPresencialNFE object.
        /// </summary>
        /// <param name="idIdentificaPresencialNFE">Initial value of the idIdentificaPresencialNFE property.</param>
        public static IdentificaPresencialNFE CreateIdentificaPresencialNFE(int idIdentificaPresencialNFE)
        {
            IdentificaPresencialNFE identificaPresencialNFE = new IdentificaPresencialNFE();
            // Assigning through the property rather than the field runs the key setter and its
            // change notifications.
            identificaPresencialNFE.idIdentificaPresencialNFE = idIdentificaPresencialNFE;
            return identificaPresencialNFE;
        }

        #endregion

        #region Nested type: IdentificaPresencialNFEMetadata
    
        internal sealed class IdentificaPresencialNFEMetadata
        {
            private IdentificaPresencialNFEMetadata()
            {
            }
        }

        #endregion
    
    }
}
