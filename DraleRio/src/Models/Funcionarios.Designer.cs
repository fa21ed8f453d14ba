#pragma warning disable 1591

namespace DraleRio.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Funcionarios")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Funcionarios.FuncionariosMetadata))]
    public partial class Funcionarios : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Funcionarios object.
        /// </summary>
        /// <param name="idFuncionarios">Initial value of the idFuncionarios property.</param>
        /// <param name="vendedor">Initial value of the vendedor property.</param>
        /// <param name="contabilizarComoFuncionario">Initial value of the contabilizarComoFuncionario property.</param>
        public static Funcionarios CreateFuncionarios(global::System.Int32 idFuncionarios, global::System.Boolean vendedor, global::System.Boolean contabilizarComoFuncionario)
        {
            Funcionarios funcionarios = new Funcionarios();
            funcionarios.idFuncionarios = idFuncionarios;
            funcionarios.vendedor = vendedor;
            funcionarios.contabilizarComoFuncionario = contabilizarComoFuncionario;
            return funcionarios;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idFuncionarios
        {
            get
            {
                return _idFuncionarios;
            }
            set
            {
                if (_idFuncionarios != value)
                {
                    OnidFuncionariosChanging(value);
                    ReportPropertyChanging("idFuncionarios");
                    _idFuncionarios = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFuncionarios");
                    OnidFuncionariosChanged();
                }
            }
        }
        private global::System.Int32 _idFuncionarios;
        partial void OnidFuncionariosChanging(global::System.Int32 value);
        partial void OnidFuncionariosChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UserId;
        partial void OnUserIdChanging(Nullable<global::System.Guid> value);
        partial void OnUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idSetores
        {
            get
            {
                return _idSetores;
            }
            set
            {
                OnidSetoresChanging(value);
                ReportPropertyChanging("idSetores");
                _idSetores = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSetores");
                OnidSetoresChanged();
            }
        }
        private Nullable<global::System.Int32> _idSetores;
        partial void OnidSetoresChanging(Nullable<global::System.Int32> value);
        partial void OnidSetoresChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idEmpresas
        {
            get
            {
                return _idEmpresas;
            }
            set
            {
                OnidEmpresasChanging(value);
                ReportPropertyChanging("idEmpresas");
                _idEmpresas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idEmpresas");
                OnidEmpresasChanged();
            }
        }
        private Nullable<global::System.Int32> _idEmpresas;
        partial void OnidEmpresasChanging(Nullable<global::System.Int32> value);
        partial void OnidEmpresasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean vendedor
        {
            get
            {
                return _vendedor;
            }
            set
            {
                OnvendedorChanging(value);
                ReportPropertyChanging("vendedor");
                _vendedor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vendedor");
                OnvendedorChanged();
            }
        }
        private global::System.Boolean _vendedor;
        partial void OnvendedorChanging(global::System.Boolean value);
        partial void OnvendedorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> comissao
        {
            get
            {
                return _comissao;
            }
            set
            {
                OncomissaoChanging(value);
                ReportPropertyChanging("comissao");
                _comissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissao");
                OncomissaoChanged();
            }
        }
        private Nullable<global::System.Decimal> _comissao;
        partial void OncomissaoChanging(Nullable<global::System.Decimal> value);
        partial void OncomissaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAdm
        {
            get
            {
                return _dataAdm;
            }
            set
            {
                OndataAdmChanging(value);
                ReportPropertyChanging("dataAdm");
                _dataAdm = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAdm");
                OndataAdmChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAdm;
        partial void OndataAdmChanging(Nullable<global::System.DateTime> value);
        partial void OndataAdmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataDem
        {
            get
            {
                return _dataDem;
            }
            set
            {
                OndataDemChanging(value);
                ReportPropertyChanging("dataDem");
                _dataDem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataDem");
                OndataDemChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataDem;
        partial void OndataDemChanging(Nullable<global::System.DateTime> value);
        partial void OndataDemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExameAdm
        {
            get
            {
                return _dataExameAdm;
            }
            set
            {
                OndataExameAdmChanging(value);
                ReportPropertyChanging("dataExameAdm");
                _dataExameAdm = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExameAdm");
                OndataExameAdmChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataExameAdm;
        partial void OndataExameAdmChanging(Nullable<global::System.DateTime> value);
        partial void OndataExameAdmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataExameDem
        {
            get
            {
                return _dataExameDem;
            }
            set
            {
                OndataExameDemChanging(value);
                ReportPropertyChanging("dataExameDem");
                _dataExameDem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataExameDem");
                OndataExameDemChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataExameDem;
        partial void OndataExameDemChanging(Nullable<global::System.DateTime> value);
        partial void OndataExameDemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obsExameAdm
        {
            get
            {
                return _obsExameAdm;
            }
            set
            {
                OnobsExameAdmChanging(value);
                ReportPropertyChanging("obsExameAdm");
                _obsExameAdm = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsExameAdm");
                OnobsExameAdmChanged();
            }
        }
        private global::System.String _obsExameAdm;
        partial void OnobsExameAdmChanging(global::System.String value);
        partial void OnobsExameAdmChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obsExameDem
        {
            get
            {
                return _obsExameDem;
            }
            set
            {
                OnobsExameDemChanging(value);
                ReportPropertyChanging("obsExameDem");
                _obsExameDem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsExameDem");
                OnobsExameDemChanged();
            }
        }
        private global::System.String _obsExameDem;
        partial void OnobsExameDemChanging(global::System.String value);
        partial void OnobsExameDemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate
        {
            get
            {
                return _dataUltUpdate;
            }
            set
            {
                OndataUltUpdateChanging(value);
                ReportPropertyChanging("dataUltUpdate");
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
                OndataUltUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataUltUpdate;
        partial void OndataUltUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OndataUltUpdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean contabilizarComoFuncionario
        {
            get
            {
                return _contabilizarComoFuncionario;
            }
            set
            {
                OncontabilizarComoFuncionarioChanging(value);
                ReportPropertyChanging("contabilizarComoFuncionario");
                _contabilizarComoFuncionario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("contabilizarComoFuncionario");
                OncontabilizarComoFuncionarioChanged();
            }
        }
        private global::System.Boolean _contabilizarComoFuncionario;
        partial void OncontabilizarComoFuncionarioChanging(global::System.Boolean value);
        partial void OncontabilizarComoFuncionarioChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Funcionarios_aspnet_Users", "aspnet_Users")]
        public aspnet_Users aspnet_Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK_Funcionarios_aspnet_Users", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK_Funcionarios_aspnet_Users", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<aspnet_Users> aspnet_UsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK_Funcionarios_aspnet_Users", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("DadosModel.FK_Funcionarios_aspnet_Users", "aspnet_Users", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_Funcionarios", "Contas")]
        public EntityCollection<Contas> Contas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Contas>("DadosModel.FK_Contas_Funcionarios", "Contas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Contas>("DadosModel.FK_Contas_Funcionarios", "Contas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ContasPagar_Funcionarios", "ContasPagar")]
        public EntityCollection<ContasPagar> ContasPagar
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContasPagar>("DadosModel.FK_ContasPagar_Funcionarios", "ContasPagar");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContasPagar>("DadosModel.FK_ContasPagar_Funcionarios", "ContasPagar", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Funcionarios3", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Funcionarios3", "CupomFiscalVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Funcionarios3", "CupomFiscalVenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Funcionarios4", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Funcionarios4", "CupomFiscalVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Funcionarios4", "CupomFiscalVenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_Funcionarios", "DAV")]
        public EntityCollection<DAV> DAV
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DAV>("DadosModel.FK_DAV_Funcionarios", "DAV");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DAV>("DadosModel.FK_DAV_Funcionarios", "DAV", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Funcionarios_Setores", "Setores")]
        public Setores Setores
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Setores>("DadosModel.FK_Funcionarios_Setores", "Setores").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Setores>("DadosModel.FK_Funcionarios_Setores", "Setores").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Setores> SetoresReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Setores>("DadosModel.FK_Funcionarios_Setores", "Setores");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Setores>("DadosModel.FK_Funcionarios_Setores", "Setores", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteCuponsFiscais_Funcionarios", "MaloteCuponsFiscais")]
        public EntityCollection<MaloteCuponsFiscais> MaloteCuponsFiscais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_Funcionarios", "MaloteCuponsFiscais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_Funcionarios", "MaloteCuponsFiscais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Funcionarios", "PreVendas")]
        public EntityCollection<PreVendas> PreVendas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_Funcionarios", "PreVendas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_Funcionarios", "PreVendas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Funcionarios", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Funcionarios", "OrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Funcionarios", "OrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Funcionarios", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Funcionarios", "OrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Funcionarios", "OrdemServicoGenerica", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Funcionarios_Empresas", "Empresas")]
        public Empresas Empresas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_Funcionarios_Empresas", "Empresas").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_Funcionarios_Empresas", "Empresas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Empresas> EmpresasReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_Funcionarios_Empresas", "Empresas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Empresas>("DadosModel.FK_Funcionarios_Empresas", "Empresas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ClienteExcursao_Funcionarios", "ClienteExcursao")]
        public EntityCollection<ClienteExcursao> ClienteExcursao
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClienteExcursao>("DadosModel.FK_ClienteExcursao_Funcionarios", "ClienteExcursao");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClienteExcursao>("DadosModel.FK_ClienteExcursao_Funcionarios", "ClienteExcursao", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Funcionarios_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Funcionarios_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Funcionarios_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Funcionarios_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Funcionarios_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion

        #region WCF Extensions - Metadata Classes
        
        /// <summary>
        /// FuncionariosMetadata Class.
        /// </summary>
        internal sealed class FuncionariosMetadata
        {
            /// <summary>
            /// Private constructor to prevent instantiation.
            /// </summary>
            private FuncionariosMetadata()
            {
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public DraleRio.Models.aspnet_Users aspnet_Users
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public EntityCollection<DraleRio.Models.DAV> DAV
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [Include]
            public DraleRio.Models.Empresas Empresas
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<int> idEmpresas
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int idFuncionarios
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<int> idSetores
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [Include]
            public DraleRio.Models.Pessoa Pessoa
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public EntityCollection<DraleRio.Models.PreVendas> PreVendas
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [Include]
            public DraleRio.Models.Setores Setores
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<global::System.Guid> UserId
            {
                get;
                set;
            }
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [Required(ErrorMessage = "Informe se o funcionário é um vendedor")]
            public bool vendedor
            {
                get;
                set;
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
