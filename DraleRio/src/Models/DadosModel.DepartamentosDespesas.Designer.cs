namespace DraleRio.Models
{
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Departamentos")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Departamentos.DepartamentosMetadata))]
    [System.Serializable()]
    public partial class Departamentos : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Departamentos object.
        /// </summary>
        /// <param name="idDepartamentos">Initial value of the idDepartamentos property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="corFonte">Initial value of the corFonte property.</param>
        /// <param name="corFundo">Initial value of the corFundo property.</param>
        public static Departamentos CreateDepartamentos(int idDepartamentos, string descricao, string corFonte, string corFundo)
        {
            Departamentos departamentos = new Departamentos();
            departamentos.idDepartamentos = idDepartamentos;
            departamentos.descricao = descricao;
            departamentos.corFonte = corFonte;
            departamentos.corFundo = corFundo;
            return departamentos;
        }
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idDepartamentos
        {
            get
            {
                return _idDepartamentos;
            }
            set
            {
                if (_idDepartamentos != value)
                {
                    OnidDepartamentosChanging(value);
                    ReportPropertyChanging("idDepartamentos");
                    _idDepartamentos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDepartamentos");
                    OnidDepartamentosChanged();
                }
            }
        }
        private int _idDepartamentos;
        partial void OnidDepartamentosChanging(int value);
        partial void OnidDepartamentosChanged();
    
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
                _corFonte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFonte");
                OncorFonteChanged();
            }
        }
        private string _corFonte;
        partial void OncorFonteChanging(string value);
        partial void OncorFonteChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _corFundo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("corFundo");
                OncorFundoChanged();
            }
        }
        private string _corFundo;
        partial void OncorFundoChanging(string value);
        partial void OncorFundoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string iduImg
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
        private string _iduImg;
        partial void OniduImgChanging(string value);
        partial void OniduImgChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] imagem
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
        private byte[] _imagem;
        partial void OnimagemChanging(byte[] value);
        partial void OnimagemChanged();

        #endregion

        #region Metadata

        // The following metadata class is defined to allow [IncludeAttribute]
        // to be applied to the generated members of the type.
        internal sealed class DepartamentosMetadata
        {
        
            // Metadata classes are not meant to be instantiated.
            private DepartamentosMetadata()
            {
            }
        
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage="Informe a Descrição")]
            public string descricao { get; set; }
            public int idDepartamentos { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<ProdutosINFO> ProdutosINFO { get; set; }
        }

        #endregion
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_Departamentos", "ParametrosGerais")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_Departamentos", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_Departamentos", "ParametrosGerais", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosINFO_Departamentos", "ProdutosINFO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ProdutosINFO> ProdutosINFO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosINFO>("DadosModel.FK_ProdutosINFO_Departamentos", "ProdutosINFO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosINFO>("DadosModel.FK_ProdutosINFO_Departamentos", "ProdutosINFO", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Departamentos", "Produtos")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Produtos> Produtos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Departamentos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Departamentos", "Produtos", value);
                }
            }
        }
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DespesasFuncionarios")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DespesasFuncionarios.DespesasFuncionariosMetadata))]
    [global::System.Serializable()]
    public partial class DespesasFuncionarios : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new DespesasFuncionarios object.
        /// </summary>
        /// <param name="idDespesasFuncionarios">Initial value of the idDespesasFuncionarios property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="total">Initial value of the total property.</param>
        /// <param name="idCliente">Initial value of the idCliente property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        public static DespesasFuncionarios CreateDespesasFuncionarios(int idDespesasFuncionarios, global::System.DateTime data, decimal total, int idCliente, int idSituacoesItens)
        {
            DespesasFuncionarios despesasFuncionarios = new DespesasFuncionarios();
            despesasFuncionarios.idDespesasFuncionarios = idDespesasFuncionarios;
            despesasFuncionarios.data = data;
            despesasFuncionarios.total = total;
            despesasFuncionarios.idCliente = idCliente;
            despesasFuncionarios.idSituacoesItens = idSituacoesItens;
            return despesasFuncionarios;
        }
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idDespesasFuncionarios
        {
            get
            {
                return _idDespesasFuncionarios;
            }
            set
            {
                if (_idDespesasFuncionarios != value)
                {
                    OnidDespesasFuncionariosChanging(value);
                    ReportPropertyChanging("idDespesasFuncionarios");
                    _idDespesasFuncionarios = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDespesasFuncionarios");
                    OnidDespesasFuncionariosChanged();
                }
            }
        }
        private int _idDespesasFuncionarios;
        partial void OnidDespesasFuncionariosChanging(int value);
        partial void OnidDespesasFuncionariosChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data
        {
            get
            {
                return _data;
            }
            set
            {
                OndataChanging(value);
                ReportPropertyChanging("data");
                _data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private global::System.DateTime _data;
        partial void OndataChanging(global::System.DateTime value);
        partial void OndataChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal total
        {
            get
            {
                return _total;
            }
            set
            {
                OntotalChanging(value);
                ReportPropertyChanging("total");
                _total = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("total");
                OntotalChanged();
            }
        }
        private decimal _total;
        partial void OntotalChanging(decimal value);
        partial void OntotalChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                _observacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private string _observacao;
        partial void OnobservacaoChanging(string value);
        partial void OnobservacaoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                OnidClienteChanging(value);
                ReportPropertyChanging("idCliente");
                _idCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCliente");
                OnidClienteChanged();
            }
        }
        private int _idCliente;
        partial void OnidClienteChanging(int value);
        partial void OnidClienteChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string operador
        {
            get
            {
                return _operador;
            }
            set
            {
                OnoperadorChanging(value);
                ReportPropertyChanging("operador");
                _operador = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
                OnoperadorChanged();
            }
        }
        private string _operador;
        partial void OnoperadorChanging(string value);
        partial void OnoperadorChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idSituacoesItens
        {
            get
            {
                return _idSituacoesItens;
            }
            set
            {
                OnidSituacoesItensChanging(value);
                ReportPropertyChanging("idSituacoesItens");
                _idSituacoesItens = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacoesItens");
                OnidSituacoesItensChanged();
            }
        }
        private int _idSituacoesItens;
        partial void OnidSituacoesItensChanging(int value);
        partial void OnidSituacoesItensChanged();

        #endregion

        #region Metadata

        // The following metadata class is defined to allow [IncludeAttribute]
        // to be applied to the generated members of the type.
        internal sealed class DespesasFuncionariosMetadata
        {
        
            // Metadata classes are not meant to be instantiated.
            private DespesasFuncionariosMetadata()
            {
            }
        
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public SituacoesItens SituacoesItens { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public global::System.Data.Objects.DataClasses.EntityCollection<ItensDespesasFuncionarios> ItensDespesasFuncionarios { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa { get; set; }
        }

        #endregion
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDespesasFuncionarios_DespesasFuncionarios", "ItensDespesasFuncionarios")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensDespesasFuncionarios> ItensDespesasFuncionarios
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_DespesasFuncionarios", "ItensDespesasFuncionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_DespesasFuncionarios", "ItensDespesasFuncionarios", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasFuncionarios_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DespesasFuncionarios_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DespesasFuncionarios_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_DespesasFuncionarios_SituacoesItens", "SituacoesItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_DespesasFuncionarios_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasFuncionarios_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DespesasFuncionarios_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DespesasFuncionarios_Pessoa", "Pessoa").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_DespesasFuncionarios_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_DespesasFuncionarios_Pessoa", "Pessoa", value);
                }
            }
        }
    }
}
