namespace DraleRio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataType(typeof(ArquivosXML.ArquivosXMLMetadata))]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ArquivosXML")]
    public partial class ArquivosXML : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ArquivosXML object.
        /// </summary>
        /// <param name="idArquivosXML">Initial value of the idArquivosXML property.</param>
        public static ArquivosXML CreateArquivosXML(global::System.Int32 idArquivosXML)
        {
            ArquivosXML arquivosXML = new ArquivosXML();
            arquivosXML.idArquivosXML = idArquivosXML;
            return arquivosXML;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idArquivosXML
        {
            get
            {
                return _idArquivosXML;
            }
            set
            {
                if (_idArquivosXML != value)
                {
                    ReportPropertyChanging("idArquivosXML");
                    _idArquivosXML = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idArquivosXML");
                }
            }
        }
        private int _idArquivosXML;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] arquivo
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_arquivo);
            }
            set
            {
                ReportPropertyChanging("arquivo");
                _arquivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("arquivo");
            }
        }
        private global::System.Byte[] _arquivo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String chaveAcesso
        {
            get
            {
                return _chaveAcesso;
            }
            set
            {
                ReportPropertyChanging("chaveAcesso");
                _chaveAcesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chaveAcesso");
            }
        }
        private global::System.String _chaveAcesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("id");
            }
        }
        private global::System.String _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String iduNFE
        {
            get
            {
                return _iduNFE;
            }
            set
            {
                ReportPropertyChanging("iduNFE");
                _iduNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduNFE");
            }
        }
        private global::System.String _iduNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String iduEvento
        {
            get
            {
                return _iduEvento;
            }
            set
            {
                ReportPropertyChanging("iduEvento");
                _iduEvento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduEvento");
            }
        }
        private global::System.String _iduEvento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idNFE
        {
            get
            {
                return _idNFE;
            }
            set
            {
                ReportPropertyChanging("idNFE");
                _idNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTransmiteNFE
        {
            get
            {
                return _idTransmiteNFE;
            }
            set
            {
                ReportPropertyChanging("idTransmiteNFE");
                _idTransmiteNFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTransmiteNFE");
            }
        }
        private global::System.Nullable<global::System.Int32> _idTransmiteNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String arquivoXML
        {
            get
            {
                return _arquivoXML;
            }
            set
            {
                ReportPropertyChanging("arquivoXML");
                _arquivoXML = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("arquivoXML");
            }
        }
        private global::System.String _arquivoXML;
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosXML_NFE", "NFE")]
        public NFE NFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ArquivosXML_NFE", "NFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ArquivosXML_NFE", "NFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NFE> NFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFE>("DadosModel.FK_ArquivosXML_NFE", "NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFE>("DadosModel.FK_ArquivosXML_NFE", "NFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ArquivosXML_TransmiteNFE", "TransmiteNFE")]
        public TransmiteNFE TransmiteNFE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransmiteNFE>("DadosModel.FK_ArquivosXML_TransmiteNFE", "TransmiteNFE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransmiteNFE>("DadosModel.FK_ArquivosXML_TransmiteNFE", "TransmiteNFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TransmiteNFE> TransmiteNFEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransmiteNFE>("DadosModel.FK_ArquivosXML_TransmiteNFE", "TransmiteNFE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransmiteNFE>("DadosModel.FK_ArquivosXML_TransmiteNFE", "TransmiteNFE", value);
                }
            }
        }
        #endregion

        #region Metadata

        internal sealed class ArquivosXMLMetadata
        {
            private ArquivosXMLMetadata()
            {
            }
        }

        #endregion
    }

    #endregion
}
