/*
 * Defines the DadosModel "TipoNFE" entity as an Entity Framework EntityObject. Its scalars are an
 * integer key, a required description and two required strings, corFonte and corFundo. It also
 * holds the collection of NFE rows linked through FK_NFE_TipoNFE. Scalar setters wrap each write
 * in the partial Changing/Changed hooks and in tracker notifications, in the order hook,
 * ReportPropertyChanging, store, ReportPropertyChanged, hook. The nested metadata class mirrors
 * the members and marks the NFE collection with the WCF RIA Services Include attribute.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DadosModel", Name="TipoNFE")]
    [MetadataType(typeof(TipoNFE.TipoNFEMetadata))]
    public partial class TipoNFE : EntityObject
    {
        /// <summary>
        /// All four parameters are required columns and go through their setters, so passing null
        /// for descricao, corFonte or corFundo throws ConstraintException.
        /// </summary>
        public static TipoNFE CreateTipoNFE(int idTipoNFE, string descricao, string corFonte, string corFundo)
        {
            TipoNFE tipoNFE = new TipoNFE();
            tipoNFE.idTipoNFE = idTipoNFE;
            tipoNFE.descricao = descricao;
            tipoNFE.corFonte = corFonte;
            tipoNFE.corFundo = corFundo;
            return tipoNFE;
        }
        private int _idTipoNFE;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idTipoNFE
        {
            get
            {
                return _idTipoNFE;
            }
            set
            {
                // Skips everything when the key is unchanged; the three string setters have no
                // such guard and notify on every assignment.
                if (_idTipoNFE != value)
                {
                    OnidTipoNFEChanging(value);
                    ReportPropertyChanging("idTipoNFE");
                    _idTipoNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idTipoNFE");
                    OnidTipoNFEChanged();
                }
            }
        }
        partial void OnidTipoNFEChanging(int value);
        partial void OnidTipoNFEChanged();
        private string _descricao;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
        private string _corFonte;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                // Both colour strings are declared non-nullable, so null is rejected. No format
                // check is made, and any non-null text is stored as given.
                _corFonte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
        private string _corFundo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                _corFundo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_NFE_TipoNFE", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                // The NFE rows come from the relationship manager under the FK_NFE_TipoNFE
                // association name each time the property is read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_TipoNFE", "NFE");
            }
            set
            {
                // A null value is dropped without error, leaving the existing NFE collection
                // attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_TipoNFE", "NFE", value);
                }
            }
        }
        /// <summary>
        /// Named by MetadataType on the class, its same-named properties carry attributes for the
        /// entity's members. The scalar mirrors carry none, so only NFE is affected.
        /// </summary>
        internal sealed class TipoNFEMetadata
        {
            /// <summary>
            /// Private constructor: the type serves only as an attribute container and is never
            /// instantiated.
            /// </summary>
            TipoNFEMetadata()
            {
            }
            
            public string corFonte { get; set; }
            
            public string corFundo { get; set; }
            
            public string descricao { get; set; }
            
            public int idTipoNFE { get; set; }
            
            /// <summary>
            /// Include makes the RIA domain service serialize the NFE rows that are loaded with
            /// each TipoNFE it returns to the client.
            /// </summary>
            [Include]
            public EntityCollection<NFE> NFE { get; set; }
        }
    }
}
