/*
 * Defines the NCM entity of the Entity Framework model DadosModel. It holds a string key, a
 * nullable description, a last-update timestamp, two nullable decimal amounts and a cest code,
 * plus the ProdutosBase and ItensNFE entities linked to it. Every scalar setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged and a partial Changed hook, so a tracking context sees each change. The
 * nested metadata class carries validation attributes, which the MetadataType attribute applies to
 * the entity properties of the same names.
 */
namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="NCM")]
    [MetadataType(typeof(NCM.NCMMetadata))]
    public partial class NCM : EntityObject
    {
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string codigoNCM
        {
            get
            {
                return _codigoNCM;
            }
            set
            {
                // Only the key setter skips equal values, because reporting a change to the key of
                // an entity already tracked by a context throws; re-assigning the same code must
                // therefore report nothing. One consequence is that, on a new entity whose field
                // starts null, assigning null does nothing at all.
                if (_codigoNCM != value)
                {
                    // The Changing hook runs before anything is reported, so code in another part
                    // of the partial class can throw to veto the assignment while the field still
                    // holds the old value; with no implementation, the compiler removes these hook
                    // calls.
                    OncodigoNCMChanging(value);
                    ReportPropertyChanging("codigoNCM");
                    // Passing false makes SetValidValue throw a ConstraintException on null
                    // because the key is not nullable; a null only reaches this line when the
                    // field already holds a non-null code.
                    _codigoNCM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigoNCM");
                    OncodigoNCMChanged();
                }
            }
        }
        private string _codigoNCM;
        partial void OncodigoNCMChanging(string value);
        partial void OncodigoNCMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                // Non-key setters report even an unchanged value, so assigning the same
                // description again still marks the property as modified for the tracking context.
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                // true lets descricao be stored as null even though the metadata class marks it
                // Required; only DataAnnotations validation rejects the missing description.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return _dataUltUpdate;
            }
            set
            {
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> impostoIBPT
        {
            get
            {
                return _impostoIBPT;
            }
            set
            {
                OnimpostoIBPTChanging(value);
                ReportPropertyChanging("impostoIBPT");
                // Nothing in this class limits the scale or range of impostoIBPT or impostoIBPT2;
                // any decimal, or null, is stored as given.
                _impostoIBPT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impostoIBPT");
                OnimpostoIBPTChanged();
            }
        }
        private Nullable<decimal> _impostoIBPT;
        partial void OnimpostoIBPTChanging(Nullable<decimal> value);
        partial void OnimpostoIBPTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> impostoIBPT2
        {
            get
            {
                return _impostoIBPT2;
            }
            set
            {
                OnimpostoIBPT2Changing(value);
                ReportPropertyChanging("impostoIBPT2");
                _impostoIBPT2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impostoIBPT2");
                OnimpostoIBPT2Changed();
            }
        }
        private Nullable<decimal> _impostoIBPT2;
        partial void OnimpostoIBPT2Changing(Nullable<decimal> value);
        partial void OnimpostoIBPT2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string cest
        {
            get
            {
                return _cest;
            }
            set
            {
                OncestChanging(value);
                ReportPropertyChanging("cest");
                _cest = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cest");
                OncestChanged();
            }
        }
        private string _cest;
        partial void OncestChanging(string value);
        partial void OncestChanged();

        #endregion

    
        #region Creation Method
        /// <summary>
        /// Create a new NCM object.
        /// </summary>
        /// <param name="codigoNCM">Initial value of the codigoNCM property.</param>
        public static NCM CreateNCM(string codigoNCM)
        {
            // Only the key is set, and the other properties stay null. Because the value goes
            // through the setter, CreateNCM(null) compares null with null, skips the assignment
            // and returns an entity with a null key and no exception.
            NCM nCM = new NCM();
            nCM.codigoNCM = codigoNCM;
            return nCM;
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ProdutosBase_NCM", "ProdutosBase")]
        public EntityCollection<ProdutosBase> ProdutosBase
        {
            get
            {
                // The collection is looked up in the RelationshipManager by relationship name and
                // target role on each call; it is not null, but it may be empty until loaded or
                // filled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_NCM", "ProdutosBase");
            }
            set
            {
                // A null assignment is ignored and keeps the current collection. A non-null one is
                // passed to InitializeRelatedCollection, which attaches an existing collection,
                // such as one rebuilt by deserialization, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosBase>("DadosModel.FK_ProdutosBase_NCM", "ProdutosBase", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_ItensNFE_NCM", "ItensNFE")]
        public EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_NCM", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_NCM", "ItensNFE", value);
                }
            }
        }

        #endregion

        #region Metadata Classes

        /// <summary>
        /// The private constructor means the class is never instantiated; its properties exist only
        /// so validation can read their attributes for the NCM properties of the same names.
        /// </summary>
        internal sealed class NCMMetadata
        {
            private NCMMetadata()
            {
            }
            /// <summary>
            /// By default, Required also rejects empty strings, so an empty code fails validation
            /// even though the setter accepted it.
            /// </summary>
            [Required(ErrorMessage = "Informe o Código")]
            public string codigoNCM { get; set; }

            [Required(ErrorMessage = "Informe a Descrição")]
            public string descricao { get; set; }

            /// <summary>
            /// ItensNFE and ProdutosBase are listed without attributes and add no validation rules.
            /// </summary>
            public EntityCollection<ItensNFE> ItensNFE { get; set; }

            public EntityCollection<ProdutosBase> ProdutosBase { get; set; }
        }

        #endregion
    }
}
