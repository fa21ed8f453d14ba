#pragma warning disable 1591

namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="AcessoCuponsAju")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(AcessoCuponsAju.AcessoCuponsAjuMetadata))]
    public partial class AcessoCuponsAju : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Classe para Indicar o Nome dos Campos da Entidade AcessoCuponsAju
        /// </summary>
        internal sealed partial class AcessoCuponsAjuMetadata
        {
            /// <summary>
            /// Construtor
            /// </summary>
            private AcessoCuponsAjuMetadata()
            {
            }
        }

    
    
        #region Factory Method
        
        /// <summary>
        /// Create a new AcessoCuponsAju object.
        /// </summary>
        /// <param name="idAcessoCuponsAju">Initial value of the idAcessoCuponsAju property.</param>
        /// <param name="idGlobal">Initial value of the idGlobal property.</param>
        public static AcessoCuponsAju CreateAcessoCuponsAju(global::System.Int32 idAcessoCuponsAju, global::System.Int32 idGlobal)
        {
            AcessoCuponsAju acessoCuponsAju = new AcessoCuponsAju();
            acessoCuponsAju.idAcessoCuponsAju = idAcessoCuponsAju;
            acessoCuponsAju.idGlobal = idGlobal;
            return acessoCuponsAju;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idAcessoCuponsAju
        {
            get
            {
                return _idAcessoCuponsAju;
            }
            set
            {
                if (_idAcessoCuponsAju != value)
                {
                    OnidAcessoCuponsAjuChanging(value);
                    ReportPropertyChanging("idAcessoCuponsAju");
                    _idAcessoCuponsAju = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idAcessoCuponsAju");
                    OnidAcessoCuponsAjuChanged();
                }
            }
        }
        private global::System.Int32 _idAcessoCuponsAju;
        partial void OnidAcessoCuponsAjuChanging(global::System.Int32 value);
        partial void OnidAcessoCuponsAjuChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                OnusuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                OnusuarioChanged();
            }
        }
        private global::System.String _usuario;
        partial void OnusuarioChanging(global::System.String value);
        partial void OnusuarioChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String senha
        {
            get
            {
                return _senha;
            }
            set
            {
                OnsenhaChanging(value);
                ReportPropertyChanging("senha");
                _senha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("senha");
                OnsenhaChanged();
            }
        }
        private global::System.String _senha;
        partial void OnsenhaChanging(global::System.String value);
        partial void OnsenhaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String enderecoApi
        {
            get
            {
                return _enderecoApi;
            }
            set
            {
                OnenderecoApiChanging(value);
                ReportPropertyChanging("enderecoApi");
                _enderecoApi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoApi");
                OnenderecoApiChanged();
            }
        }
        private global::System.String _enderecoApi;
        partial void OnenderecoApiChanging(global::System.String value);
        partial void OnenderecoApiChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idGlobal
        {
            get
            {
                return _idGlobal;
            }
            set
            {
                OnidGlobalChanging(value);
                ReportPropertyChanging("idGlobal");
                _idGlobal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGlobal");
                OnidGlobalChanged();
            }
        }
        private global::System.Int32 _idGlobal;
        partial void OnidGlobalChanging(global::System.Int32 value);
        partial void OnidGlobalChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String enderecoFidelizaAju
        {
            get
            {
                return _enderecoFidelizaAju;
            }
            set
            {
                OnenderecoFidelizaAjuChanging(value);
                ReportPropertyChanging("enderecoFidelizaAju");
                _enderecoFidelizaAju = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enderecoFidelizaAju");
                OnenderecoFidelizaAjuChanged();
            }
        }
        private global::System.String _enderecoFidelizaAju;
        partial void OnenderecoFidelizaAjuChanging(global::System.String value);
        partial void OnenderecoFidelizaAjuChanged();

        #endregion

    	#region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PontoVenda_AcessoCuponsAju", "PontoVenda")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PontoVenda> PontoVenda
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PontoVenda>("DadosModel.FK_PontoVenda_AcessoCuponsAju", "PontoVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PontoVenda>("DadosModel.FK_PontoVenda_AcessoCuponsAju", "PontoVenda", value);
                }
            }
        }

        #endregion

    }
}

#pragma warning restore 1591
