namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="BandeiraNFCe")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(BandeiraNFCe.BandeiraNFCeMetadata))]
    public partial class BandeiraNFCe : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metodos de Fábrica
        
        /// <summary>
        /// Create a new BandeiraNFCe object.
        /// </summary>
        /// <param name="idBandeiraNFCe">Initial value of the idBandeiraNFCe property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static BandeiraNFCe CreateBandeiraNFCe(global::System.Int32 idBandeiraNFCe, global::System.String descricao)
        {
            BandeiraNFCe bandeiraNFCe = new BandeiraNFCe();
            bandeiraNFCe.idBandeiraNFCe = idBandeiraNFCe;
            bandeiraNFCe.descricao = descricao;
            return bandeiraNFCe;
        }

        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idBandeiraNFCe
        {
            get
            {
                return _idBandeiraNFCe;
            }
            set
            {
                if (_idBandeiraNFCe != value)
                {
                    OnidBandeiraNFCeChanging(value);
                    ReportPropertyChanging("idBandeiraNFCe");
                    _idBandeiraNFCe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idBandeiraNFCe");
                    OnidBandeiraNFCeChanged();
                }
            }
        }
        private global::System.Int32 _idBandeiraNFCe;
        partial void OnidBandeiraNFCeChanging(global::System.Int32 value);
        partial void OnidBandeiraNFCeChanged();
    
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoBandeiraSAT
        {
            get
            {
                return _codigoBandeiraSAT;
            }
            set
            {
                OncodigoBandeiraSATChanging(value);
                ReportPropertyChanging("codigoBandeiraSAT");
                _codigoBandeiraSAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoBandeiraSAT");
                OncodigoBandeiraSATChanged();
            }
        }
        private global::System.String _codigoBandeiraSAT;
        partial void OncodigoBandeiraSATChanging(global::System.String value);
        partial void OncodigoBandeiraSATChanged();

        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosNFCe_BandeiraNFCe", "PagamentosNFCe")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PagamentosNFCe> PagamentosNFCe
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosNFCe>("DadosModel.FK_PagamentosNFCe_BandeiraNFCe", "PagamentosNFCe");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosNFCe>("DadosModel.FK_PagamentosNFCe_BandeiraNFCe", "PagamentosNFCe", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FormaPagamento_BandeiraNFCe", "FormaPagamento")]
        public global::System.Data.Objects.DataClasses.EntityCollection<FormaPagamento> FormaPagamento
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_BandeiraNFCe", "FormaPagamento");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FormaPagamento>("DadosModel.FK_FormaPagamento_BandeiraNFCe", "FormaPagamento", value);
                }
            }
        }

        #endregion

        #region MetadataTypeType
        /// <summary>
        /// Metadata Class for Entity BandeiraNFCe
        /// </summary>
        internal sealed class BandeiraNFCeMetadata
        {
            /// <summary>
            /// Private constructor for this metadata class.
            /// </summary>
            private BandeiraNFCeMetadata() { }
        }
        #endregion
    
    }

    #endregion
    
}
