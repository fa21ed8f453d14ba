#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ExigibilidadeISSQN")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ExigibilidadeISSQN.ExigibilidadeISSQNMetadata))]
    public partial class ExigibilidadeISSQN : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ExigibilidadeISSQN object.
        /// </summary>
        /// <param name="idExigibilidadeISSQN">Initial value of the idExigibilidadeISSQN property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static ExigibilidadeISSQN CreateExigibilidadeISSQN(global::System.Int32 idExigibilidadeISSQN, global::System.String descricao)
        {
            ExigibilidadeISSQN exigibilidadeISSQN = new ExigibilidadeISSQN();
            exigibilidadeISSQN.idExigibilidadeISSQN = idExigibilidadeISSQN;
            exigibilidadeISSQN.descricao = descricao;
            return exigibilidadeISSQN;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idExigibilidadeISSQN
        {
            get
            {
                return _idExigibilidadeISSQN;
            }
            set
            {
                if (_idExigibilidadeISSQN != value)
                {
                    OnidExigibilidadeISSQNChanging(value);
                    ReportPropertyChanging("idExigibilidadeISSQN");
                    _idExigibilidadeISSQN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idExigibilidadeISSQN");
                    OnidExigibilidadeISSQNChanged();
                }
            }
        }
        private global::System.Int32 _idExigibilidadeISSQN;
        partial void OnidExigibilidadeISSQNChanging(global::System.Int32 value);
        partial void OnidExigibilidadeISSQNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensNFE_ExigibilidadeISSQN", "ItensNFE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensNFE> ItensNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_ExigibilidadeISSQN", "ItensNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensNFE>("DadosModel.FK_ItensNFE_ExigibilidadeISSQN", "ItensNFE", value);
                }
            }
        }

        #endregion

        internal sealed class ExigibilidadeISSQNMetadata
        {
            private ExigibilidadeISSQNMetadata()
            {
            }
        }
    }
    #endregion
    
}
#pragma warning restore 1591
