/*
 * Maps the DadosModel entity type CreditosPessoa onto an EntityObject with an Int32 key, an Int32
 * idPessoa, a decimal credito and an optional date. It also has one reference navigation to Pessoa
 * through FK_CreditosPessoa_Pessoa. Scalars report changes to the change tracker around each
 * write, and only the key setter skips unchanged values. The metadata buddy class marks Pessoa
 * with IncludeAttribute, so RIA Services sends the related Pessoa along when it has been loaded.
 */
namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(CreditosPessoa.CreditosPessoaMetadata))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="CreditosPessoa")]
    public class CreditosPessoa : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CreditosPessoa object.
        /// </summary>
        /// <param name="idCreditosPessoa">Initial value of the idCreditosPessoa property.</param>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="credito">Initial value of the credito property.</param>
        public static CreditosPessoa CreateCreditosPessoa(global::System.Int32 idCreditosPessoa, global::System.Int32 idPessoa, global::System.Decimal credito)
        {
            // Takes the three non-nullable scalars. dataUltCredito stays null and Pessoa is left
            // unset, so the object is unrelated to any Pessoa until one is assigned or loaded.
            CreditosPessoa creditosPessoa = new CreditosPessoa();
            creditosPessoa.idCreditosPessoa = idCreditosPessoa;
            creditosPessoa.idPessoa = idPessoa;
            creditosPessoa.credito = credito;
            return creditosPessoa;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idCreditosPessoa
        {
            get
            {
                return _idCreditosPessoa;
            }
            set
            {
                // Only the key setter compares first; assigning the current key raises no events,
                // and passing 0 from the factory matches the default.
                if (_idCreditosPessoa != value)
                {
                    ReportPropertyChanging("idCreditosPessoa");
                    _idCreditosPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCreditosPessoa");
                }
            }
        }
        private global::System.Int32 _idCreditosPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                // idPessoa is a required Int32 and is not checked here against any Pessoa object
                // or against the Pessoa navigation.
                ReportPropertyChanging("idPessoa");
                _idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
            }
        }
        private global::System.Int32 _idPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal credito
        {
            get
            {
                return _credito;
            }
            set
            {
                ReportPropertyChanging("credito");
                // The decimal is stored as given. Nothing here stops it from going negative, and
                // nothing keeps it in step with dataUltCredito.
                _credito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("credito");
            }
        }
        private global::System.Decimal _credito;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataUltCredito
        {
            get
            {
                return _dataUltCredito;
            }
            set
            {
                ReportPropertyChanging("dataUltCredito");
                // Nullable date, so null is accepted. Writing credito does not update this field,
                // and writing this field does not update credito.
                _dataUltCredito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltCredito");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataUltCredito;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CreditosPessoa_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                // Returns the attached or loaded Pessoa for FK_CreditosPessoa_Pessoa; it can be
                // null if the reference has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CreditosPessoa_Pessoa", "Pessoa").Value;
            }
            // Assigning Value re-points the relationship, and assigning null removes the link to
            // the current Pessoa.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CreditosPessoa_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                // Returns the EntityReference itself, which gives access to the related key and to
                // Load without reading Value. It is hidden from property grids by
                // BrowsableAttribute(false).
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_CreditosPessoa_Pessoa", "Pessoa");
            }
            set
            {
                // A null reference is ignored; a non-null one is installed through
                // InitializeRelatedReference, as during deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_CreditosPessoa_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion
    
        #region Nested type: CreditosPessoaMetadata
        /// <summary>
        /// Buddy class matched to CreditosPessoa by member name through MetadataTypeAttribute; only
        /// its attributes matter.
        /// </summary>
        internal sealed class CreditosPessoaMetadata
        {
            private CreditosPessoaMetadata()
            {
            }
			
			/// <summary>
			/// IncludeAttribute makes the RIA Services domain layer send the loaded Pessoa together
			/// with each CreditosPessoa instead of omitting it.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa { get; set; }
        }
        #endregion
    }
}
