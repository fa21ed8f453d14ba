namespace DraleRio.Models
{
    #region Metadatos
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(NomeContas.NomeContasMetadata))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="NomeContas")]
    public partial class NomeContas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de generador primitivo
    
        /// <summary>
        /// Cree un nuevo objeto NomeContas.
        /// </summary>
        /// <param name="idNomeContas">Valor inicial de la propiedad idNomeContas.</param>
        /// <param name="descricao">Valor inicial de la propiedad descricao.</param>
        public static NomeContas CreateNomeContas(global::System.Int16 idNomeContas, global::System.String descricao)
        {
            NomeContas nomeContas = new NomeContas();
            nomeContas.idNomeContas = idNomeContas;
            nomeContas.descricao = descricao;
            return nomeContas;
        }
        #endregion
        #region Propiedades primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 idNomeContas
        {
            get
            {
                return _idNomeContas;
            }
            set
            {
                if (_idNomeContas != value)
                {
                    OnidNomeContasChanging(value);
                    ReportPropertyChanging("idNomeContas");
                    _idNomeContas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idNomeContas");
                    OnidNomeContasChanged();
                }
            }
        }
        private global::System.Int16 _idNomeContas;
        partial void OnidNomeContasChanging(global::System.Int16 value);
        partial void OnidNomeContasChanged();
    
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

        #region Propiedades de navegación

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_NomeContas", "Contas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DraleRio.Models.Contas> Contas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DraleRio.Models.Contas>("DadosModel.FK_Contas_NomeContas", "Contas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DraleRio.Models.Contas>("DadosModel.FK_Contas_NomeContas", "Contas", value);
                }
            }
        }

        #endregion

        internal sealed class NomeContasMetadata
        {
            private NomeContasMetadata()
            {
            }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<DraleRio.Models.Contas> Contas { get; set; }
    
            public string descricao { get; set; }
    
            public short idNomeContas { get; set; }
        }

    }
    #endregion
    
}
