using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="FormaEmissaoNFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(FormaEmissaoNFE.FormaEmissaoNFEMetadata))]
    public partial class FormaEmissaoNFE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FormaEmissaoNFE object.
        /// </summary>
        /// <param name="idFormaEmissaoNFE">Initial value of the idFormaEmissaoNFE property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static FormaEmissaoNFE CreateFormaEmissaoNFE(global::System.Int32 idFormaEmissaoNFE, global::System.String descricao)
        {
            FormaEmissaoNFE formaEmissaoNFE = new FormaEmissaoNFE();
            formaEmissaoNFE.idFormaEmissaoNFE = idFormaEmissaoNFE;
            formaEmissaoNFE.descricao = descricao;
            return formaEmissaoNFE;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idFormaEmissaoNFE
        {
            get
            {
                return _idFormaEmissaoNFE;
            }
            set
            {
                if (_idFormaEmissaoNFE != value)
                {
                    OnidFormaEmissaoNFEChanging(value);
                    ReportPropertyChanging("idFormaEmissaoNFE");
                    _idFormaEmissaoNFE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFormaEmissaoNFE");
                    OnidFormaEmissaoNFEChanged();
                }
            }
        }
        private global::System.Int32 _idFormaEmissaoNFE;
        partial void OnidFormaEmissaoNFEChanging(global::System.Int32 value);
        partial void OnidFormaEmissaoNFEChanged();
        
        /// <summary>
        /// No Metadata documentation available.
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
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();        
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String modelo
        {
            get
            {
                return _modelo;
            }
            set
            {
                OnmodeloChanging(value);
                ReportPropertyChanging("modelo");
                _modelo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("modelo");
                OnmodeloChanged();
            }
        }
        private global::System.String _modelo;
        partial void OnmodeloChanging(global::System.String value);
        partial void OnmodeloChanged();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_FormaEmissaoNFE", "NFE")]
        public EntityCollection<NFE> NFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_FormaEmissaoNFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_FormaEmissaoNFE", "NFE", value);
                }
            }
        }

        #endregion
    
        #region Metadata classes

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        internal sealed class FormaEmissaoNFEMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private FormaEmissaoNFEMetadata()
            {
            }

            public string descricao { get; set; }

            public int idFormaEmissaoNFE { get; set; }

            public EntityCollection<NFE> NFE { get; set; }
        }

        #endregion
    }
    
}
