#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Fabricantes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Fabricantes.FabricantesMetadata))]
    public partial class Fabricantes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Fabricantes object.
        /// </summary>
        /// <param name="idFabricantes">Initial value of the idFabricantes property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static Fabricantes CreateFabricantes(global::System.Int32 idFabricantes, global::System.String descricao, global::System.String corFonte, global::System.String corFundo)
        {
            Fabricantes fabricantes = new Fabricantes();
            fabricantes.idFabricantes = idFabricantes;
            fabricantes.descricao = descricao;
            fabricantes.corFonte = corFonte;
            fabricantes.corFundo = corFundo;
            return fabricantes;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idFabricantes
        {
            get
            {
                return _idFabricantes;
            }
            set
            {
                if (_idFabricantes != value)
                {
                    OnidFabricantesChanging(value);
                    ReportPropertyChanging("idFabricantes");
                    _idFabricantes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFabricantes");
                    OnidFabricantesChanged();
                }
            }
        }
        private global::System.Int32 _idFabricantes;
        partial void OnidFabricantesChanging(global::System.Int32 value);
        partial void OnidFabricantesChanged();
    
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String corFonte
        {
            get
            {
                return _corFonte;
            }
            set
            {
                OncorFonteChanging(value);
                ReportPropertyChanging("corFonte");
                _corFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private global::System.String _corFonte;
        partial void OncorFonteChanging(global::System.String value);
        partial void OncorFonteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String corFundo
        {
            get
            {
                return _corFundo;
            }
            set
            {
                OncorFundoChanging(value);
                ReportPropertyChanging("corFundo");
                _corFundo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private global::System.String _corFundo;
        partial void OncorFundoChanging(global::System.String value);
        partial void OncorFundoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String iduImg
        {
            get
            {
                return _iduImg;
            }
            set
            {
                OniduImgChanging(value);
                ReportPropertyChanging("iduImg");
                _iduImg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduImg");
                OniduImgChanged();
            }
        }
        private global::System.String _iduImg;
        partial void OniduImgChanging(global::System.String value);
        partial void OniduImgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] imagem
        {
            get
            {
                return _imagem;
            }
            set
            {
                OnimagemChanging(value);
                ReportPropertyChanging("imagem");
                _imagem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagem");
                OnimagemChanged();
            }
        }
        private global::System.Byte[] _imagem;
        partial void OnimagemChanging(global::System.Byte[] value);
        partial void OnimagemChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Fabricantes", "Produtos")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Fabricantes", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Fabricantes", "Produtos", value);
                }
            }
        }

        #endregion

        internal sealed class FabricantesMetadata
        {
            private FabricantesMetadata()
            {
            }
        }
    }
    #endregion
    
}
#pragma warning restore 1591
