namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Bancos")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Bancos.BancosMetadata))]
    public partial class Bancos : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metodos de Fábrica
        
        /// <summary>
        /// Create a new Bancos object.
        /// </summary>
        /// <param name="idBancos">Initial value of the idBancos property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        public static Bancos CreateBancos(global::System.Int32 idBancos, global::System.Boolean ativo)
        {
            Bancos bancos = new Bancos();
            bancos.idBancos = idBancos;
            bancos.ativo = ativo;
            return bancos;
        }

        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idBancos
        {
            get
            {
                return _idBancos;
            }
            set
            {
                if (_idBancos != value)
                {
                    OnidBancosChanging(value);
                    ReportPropertyChanging("idBancos");
                    _idBancos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idBancos");
                    OnidBancosChanged();
                }
            }
        }
        private global::System.Int32 _idBancos;
        partial void OnidBancosChanging(global::System.Int32 value);
        partial void OnidBancosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                OnativoChanging(value);
                ReportPropertyChanging("ativo");
                _ativo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
                OnativoChanged();
            }
        }
        private global::System.Boolean _ativo;
        partial void OnativoChanging(global::System.Boolean value);
        partial void OnativoChanged();

        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cedentes_Bancos", "Cedentes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Cedentes> Cedentes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cedentes>("DadosModel.FK_Cedentes_Bancos", "Cedentes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cedentes>("DadosModel.FK_Cedentes_Bancos", "Cedentes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CarteirasCedentes_Bancos", "CarteirasCedentes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CarteirasCedentes> CarteirasCedentes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CarteirasCedentes>("DadosModel.FK_CarteirasCedentes_Bancos", "CarteirasCedentes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CarteirasCedentes>("DadosModel.FK_CarteirasCedentes_Bancos", "CarteirasCedentes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_TipoInstrucoesCedentes_Bancos", "TipoInstrucoesCedentes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<TipoInstrucoesCedentes> TipoInstrucoesCedentes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TipoInstrucoesCedentes>("DadosModel.FK_TipoInstrucoesCedentes_Bancos", "TipoInstrucoesCedentes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TipoInstrucoesCedentes>("DadosModel.FK_TipoInstrucoesCedentes_Bancos", "TipoInstrucoesCedentes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EspecieDocumentoCedentes_Bancos", "EspecieDocumentoCedentes")]
        public global::System.Data.Objects.DataClasses.EntityCollection<EspecieDocumentoCedentes> EspecieDocumentoCedentes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EspecieDocumentoCedentes>("DadosModel.FK_EspecieDocumentoCedentes_Bancos", "EspecieDocumentoCedentes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EspecieDocumentoCedentes>("DadosModel.FK_EspecieDocumentoCedentes_Bancos", "EspecieDocumentoCedentes", value);
                }
            }
        }

        #endregion

        #region MetadataTypeType
        /// <summary>
        /// Metadata Class for Entity Bancos
        /// </summary>
        internal sealed class BancosMetadata
        {
            /// <summary>
            /// Private constructor for this metadata class.
            /// </summary>
            private BancosMetadata() { }
            public global::System.Boolean ativo
            {
                get;
                set;
            }
    
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<Cedentes> Cedentes
            {
                get;
                set;
            }
    
            public global::System.String idBancos
            {
                get;
                set;
            }
    
            public global::System.String nome
            {
                get;
                set;
            }
        }
        #endregion
    
    }

    #endregion
    
}
