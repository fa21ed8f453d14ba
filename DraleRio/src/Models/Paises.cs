/*
 * Maps a country row of DadosModel's Paises set onto an EntityObject keyed by the string
 * codigoPais, with an optional nome. Both setters run the Changing hook, change report,
 * SetValidValue, change report and Changed hook in that order. The key setter does so only when
 * the value differs. Two collection properties expose, through the RelationshipManager, the UF and
 * Pessoa rows linked to this country. A nested metadata class mirrors some properties for
 * DataAnnotations lookup.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Paises")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Paises.PaisesMetadata))]
    public partial class Paises : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new Paises object.
        /// </summary>
        /// <param name="codigoPais">Initial value of the codigoPais property.</param>
        public static Paises CreatePaises(global::System.String codigoPais) {
            // Only the key is required here, and nome stays null until assigned. Passing null
            // throws a ConstraintException from SetValidValue because codigoPais is non-nullable.
            Paises paises = new Paises();
            paises.codigoPais = codigoPais;
            return paises;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String codigoPais
        {
            get
            {
                return _codigoPais;
            }
            set
            {
                // String != compares values ordinally, so replacing "A" with "A" does nothing. "a"
                // differs, so it goes through the full notification path.
                if (_codigoPais != value)
                {
                    OncodigoPaisChanging(value);
                    ReportPropertyChanging("codigoPais");
                    // false marks the key non-nullable, so null raises a ConstraintException here,
                    // after ReportPropertyChanging has already run. Empty strings pass.
                    _codigoPais = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigoPais");
                    OncodigoPaisChanged();
                }
            }
        }
        private global::System.String _codigoPais;
        partial void OncodigoPaisChanging(global::System.String value);
        partial void OncodigoPaisChanged();
        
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
                // true lets null through, and no length or content check runs on the name.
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
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_uf_paises", "UF")]
        public EntityCollection<UF> UF
        {
            get
            {
                // Returns a live EntityCollection owned by the RelationshipManager. It is empty
                // until related UF rows are loaded or added, and adding to it creates the
                // FK_uf_paises link for this country.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UF>("DadosModel.FK_uf_paises", "UF");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which is how DataContractSerializer restores it
                // during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UF>("DadosModel.FK_uf_paises", "UF", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Paises", "Pessoa")]
        public EntityCollection<Pessoa> Pessoa
        {
            get
            {
                // Same live-collection behavior for the Pessoa rows linked through
                // FK_Pessoa_Paises.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_Paises", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_Paises", "Pessoa", value);
                }
            }
        }

        #endregion

        
        #region Nested type: PaisesMetadata

        /// <summary>
        /// DataAnnotations buddy class. Its members carry no attributes, so they add no validation
        /// rules to Paises. The private constructor means it is only read by reflection.
        /// </summary>
        internal sealed class PaisesMetadata
        {
    	    private PaisesMetadata()
            {
            }

            /// <summary>
            /// Attribute lookup matches on these names, so a rename on either side silently drops
            /// any attribute placed here.
            /// </summary>
            public EntityCollection<UF> UF { get; set; }

            public string codigoPais { get; set; }

            public string nome { get; set; }
        }

        #endregion

    }
}
