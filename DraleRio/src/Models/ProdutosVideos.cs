/*
 * Represents a video entry tied to a base product as an Entity Framework entity, with an optional
 * description, an optional idYouTube string and a required padrao flag. Scalar setters raise
 * change notifications around each write and validate through StructuralObject.SetValidValue; the
 * ProdutosBase link is resolved through the RelationshipManager, and a nested metadata class
 * supplies attributes for RIA Services through MetadataTypeAttribute.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ProdutosVideos")]
    [MetadataTypeAttribute(typeof(ProdutosVideos.ProdutosVideosMetadata))]
    public class ProdutosVideos : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new ProdutosVideos object.
        /// </summary>
        /// <param name="idProdutosVideos">Initial value of idProdutosVideos.</param>
        /// <param name="idProdutosBase">Initial value of idProdutosBase.</param>
        /// <param name="padrao">Initial value of padrao.</param>
        public static ProdutosVideos CreateProdutosVideos(int idProdutosVideos, int idProdutosBase, bool padrao) {
            // Sets the three columns mapped as non-nullable through their setters; descricao and
            // idYouTube stay null until assigned. Passing 0 as idProdutosVideos causes no key
            // notification, because the field already holds 0 and the key setter compares first.
            ProdutosVideos produtosVideos = new ProdutosVideos();
            produtosVideos.idProdutosVideos = idProdutosVideos;
            produtosVideos.idProdutosBase = idProdutosBase;
            produtosVideos.padrao = padrao;
            return produtosVideos;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosVideos {
            get {
                return _idProdutosVideos;
            }
            set {
                // Only the key setter skips unchanged values; the other setters report a change on
                // every assignment.
                if (_idProdutosVideos != value) {
                    ReportPropertyChanging("idProdutosVideos");
                    _idProdutosVideos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idProdutosVideos");
                }
            }
        }
        private int _idProdutosVideos;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                // The true argument allows null, which is also the value after the factory runs.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string idYouTube {
            get {
                return _idYouTube;
            }
            set {
                ReportPropertyChanging("idYouTube");
                // Stored exactly as assigned, with null allowed; no format check is made here.
                _idYouTube = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idYouTube");
            }
        }
        private string _idYouTube;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idProdutosBase {
            get {
                return _idProdutosBase;
            }
            set {
                // Required integer column, separate from the ProdutosBase navigation property;
                // neither setter updates the other.
                ReportPropertyChanging("idProdutosBase");
                _idProdutosBase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutosBase");
            }
        }
        private int _idProdutosBase;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool padrao {
            get {
                return _padrao;
            }
            set {
                ReportPropertyChanging("padrao");
                // Required flag; the factory takes its value from the caller rather than choosing
                // a default.
                _padrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
            }
        }
        private bool _padrao;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosVideos_ProdutosBase", "ProdutosBase")]
        public ProdutosBase ProdutosBase {
            get {
                // Returns null while the related ProdutosBase is not attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosVideos_ProdutosBase", "ProdutosBase").Value;
            }
            // Writes to the reference's Value without a null check, so assigning null removes the
            // link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosVideos_ProdutosBase", "ProdutosBase").Value = value;
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ProdutosBase> ProdutosBaseReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosVideos_ProdutosBase", "ProdutosBase");
            }
            set {
                // A null assignment is ignored; only a non-null reference reaches
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProdutosBase>("DadosModel.FK_ProdutosVideos_ProdutosBase", "ProdutosBase", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Lists the entity's properties without attributes, so unlike ProdutosSeriais nothing here
        /// marks the ProdutosBase link for inclusion by RIA Services.
        /// </summary>
        internal sealed class ProdutosVideosMetadata
        {
            /// <summary>
            /// Private so the class serves only as an attribute carrier and is never instantiated.
            /// </summary>
            private ProdutosVideosMetadata () { }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string descricao { get; set; }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int idProdutosBase { get; set; }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public int idProdutosVideos { get; set; }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public string idYouTube { get; set; }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public bool padrao { get; set; }
            /// <summary>
            /// No Metadata documentation available.
            /// </summary>
            public ProdutosBase ProdutosBase { get; set; }
        }
    }
}
