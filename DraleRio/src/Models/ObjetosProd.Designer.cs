namespace DraleRio.Models
{
    #region Metadatos
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ObjetosProd.ObjetosProdMetadata))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ObjetosProd")]
    public partial class ObjetosProd : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de generador primitivo
    
        /// <summary>
        /// Cree un nuevo objeto ObjetosProd.
        /// </summary>
        /// <param name="idObjetosProd">Valor inicial de la propiedad idObjetosProd.</param>
        /// <param name="descricao">Valor inicial de la propiedad descricao.</param>
        /// <param name="valor">Valor inicial de la propiedad valor.</param>
        public static ObjetosProd CreateObjetosProd(int idObjetosProd, string descricao, decimal valor)
        {
            ObjetosProd objetosProd = new ObjetosProd();
            objetosProd.idObjetosProd = idObjetosProd;
            objetosProd.descricao = descricao;
            objetosProd.valor = valor;
            return objetosProd;
        }
        #endregion
        #region Propiedades primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idObjetosProd
        {
            get
            {
                return _idObjetosProd;
            }
            set
            {
                if (_idObjetosProd != value)
                {
                    OnidObjetosProdChanging(value);
                    ReportPropertyChanging("idObjetosProd");
                    _idObjetosProd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idObjetosProd");
                    OnidObjetosProdChanged();
                }
            }
        }
        private int _idObjetosProd;
        partial void OnidObjetosProdChanging(int value);
        partial void OnidObjetosProdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                OncodigoChanging(value);
                ReportPropertyChanging("codigo");
                _codigo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigo");
                OncodigoChanged();
            }
        }
        private string _codigo;
        partial void OncodigoChanging(string value);
        partial void OncodigoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private string _descricao;
        partial void OndescricaoChanging(string value);
        partial void OndescricaoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorChanging(value);
                ReportPropertyChanging("valor");
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                OnvalorChanged();
            }
        }
        private decimal _valor;
        partial void OnvalorChanging(decimal value);
        partial void OnvalorChanged();

        #endregion

        #region Propiedades de navegación

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_ObjetosProd", "OrdemServicoGenerica")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DraleRio.Models.OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DraleRio.Models.OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_ObjetosProd", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DraleRio.Models.OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_ObjetosProd", "OrdemServicoGenerica", value);
                }
            }
        }

        #endregion

        internal sealed class ObjetosProdMetadata
        {
            private ObjetosProdMetadata()
            {
            }
            public DraleRio.Models.OrdemServicoGenerica OrdemServicoGenerica { get; set; }
        }

    }
    #endregion
}
