using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="LogErrosAlertas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LogErrosAlertas : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LogErrosAlertas object.
        /// </summary>
        /// <param name="idLogErrosAlertas">Initial value of the idLogErrosAlertas property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="idTipoErroAlerta">Initial value of the idTipoErroAlerta property.</param>
        /// <param name="tratado">Initial value of the tratado property.</param>
        public static LogErrosAlertas CreateLogErrosAlertas(global::System.Int32 idLogErrosAlertas, global::System.DateTime data, global::System.Int32 idTipoErroAlerta, global::System.Boolean tratado)
        {
            LogErrosAlertas logErrosAlertas = new LogErrosAlertas();
            logErrosAlertas.idLogErrosAlertas = idLogErrosAlertas;
            logErrosAlertas.data = data;
            logErrosAlertas.idTipoErroAlerta = idTipoErroAlerta;
            logErrosAlertas.tratado = tratado;
            return logErrosAlertas;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idLogErrosAlertas
        {
            get
            {
                return _idLogErrosAlertas;
            }
            set
            {
                if (_idLogErrosAlertas != value)
                {
                    ReportPropertyChanging("idLogErrosAlertas");
                    _idLogErrosAlertas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idLogErrosAlertas");
                }
            }
        }
        private global::System.Int32 _idLogErrosAlertas;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
            }
        }
        private global::System.Nullable<global::System.Int32> _idPessoa;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data
        {
            get
            {
                return _data;
            }
            set
            {
                ReportPropertyChanging("data");
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
            }
        }
        private global::System.DateTime _data;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idTipoErroAlerta
        {
            get
            {
                return _idTipoErroAlerta;
            }
            set
            {
                ReportPropertyChanging("idTipoErroAlerta");
                _idTipoErroAlerta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoErroAlerta");
            }
        }
        private global::System.Int32 _idTipoErroAlerta;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String erro
        {
            get
            {
                return _erro;
            }
            set
            {
                ReportPropertyChanging("erro");
                _erro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("erro");
            }
        }
        private global::System.String _erro;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String detalhes
        {
            get
            {
                return _detalhes;
            }
            set
            {
                ReportPropertyChanging("detalhes");
                _detalhes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("detalhes");
            }
        }
        private global::System.String _detalhes;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String uri
        {
            get
            {
                return _uri;
            }
            set
            {
                ReportPropertyChanging("uri");
                _uri = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("uri");
            }
        }
        private global::System.String _uri;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String stackTrace
        {
            get
            {
                return _stackTrace;
            }
            set
            {
                ReportPropertyChanging("stackTrace");
                _stackTrace = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("stackTrace");
            }
        }
        private global::System.String _stackTrace;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String requestHost
        {
            get
            {
                return _requestHost;
            }
            set
            {
                ReportPropertyChanging("requestHost");
                _requestHost = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("requestHost");
            }
        }
        private global::System.String _requestHost;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String hostName
        {
            get
            {
                return _hostName;
            }
            set
            {
                ReportPropertyChanging("hostName");
                _hostName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("hostName");
            }
        }
        private global::System.String _hostName;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean tratado
        {
            get
            {
                return _tratado;
            }
            set
            {
                ReportPropertyChanging("tratado");
                _tratado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tratado");
            }
        }
        private global::System.Boolean _tratado;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> id1
        {
            get
            {
                return _id1;
            }
            set
            {
                ReportPropertyChanging("id1");
                _id1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id1");
            }
        }
        private global::System.Nullable<global::System.Int32> _id1;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> id2
        {
            get
            {
                return _id2;
            }
            set
            {
                ReportPropertyChanging("id2");
                _id2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id2");
            }
        }
        private global::System.Nullable<global::System.Int32> _id2;
        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_LogErrosAlertas_TipoErroAlerta", "TipoErroAlerta")]
        public TipoErroAlerta TipoErroAlerta
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoErroAlerta>("DadosModel.FK_LogErrosAlertas_TipoErroAlerta", "TipoErroAlerta").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoErroAlerta>("DadosModel.FK_LogErrosAlertas_TipoErroAlerta", "TipoErroAlerta").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoErroAlerta> TipoErroAlertaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoErroAlerta>("DadosModel.FK_LogErrosAlertas_TipoErroAlerta", "TipoErroAlerta");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoErroAlerta>("DadosModel.FK_LogErrosAlertas_TipoErroAlerta", "TipoErroAlerta", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_LogErrosAlertas_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogErrosAlertas_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogErrosAlertas_Pessoa", "Pessoa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_LogErrosAlertas_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_LogErrosAlertas_Pessoa", "Pessoa", value);
                }
            }
        }
        #endregion
    }
    

    [MetadataTypeAttribute(typeof(LogErrosAlertas.LogErrosAlertasMetadata))]
    public partial class LogErrosAlertas
    {

        internal sealed class LogErrosAlertasMetadata
        {
            private LogErrosAlertasMetadata()
            {
            }

            public System.DateTime data { get; set; }

            public string detalhes { get; set; }

            public string erro { get; set; }

            public string hostName { get; set; }

            public int idLogErrosAlertas { get; set; }

            public Nullable<int> idPessoa { get; set; }

            public int idTipoErroAlerta { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public DraleRio.Models.Pessoa Pessoa { get; set; }

            public string requestHost { get; set; }

            public string stackTrace { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public DraleRio.Models.TipoErroAlerta TipoErroAlerta { get; set; }

            public bool tratado { get; set; }

            public string uri { get; set; }

        }
    }

    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="MaloteCuponsFiscais")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MaloteCuponsFiscais : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MaloteCuponsFiscais object.
        /// </summary>
        /// <param name="idMaloteCuponsFiscais">Initial value of the idMaloteCuponsFiscais property.</param>
        /// <param name="fundoCaixa">Initial value of the fundoCaixa property.</param>
        /// <param name="trocoFica">Initial value of the trocoFica property.</param>
        /// <param name="totalDinheiroSis">Initial value of the totalDinheiroSis property.</param>
        /// <param name="totalDinheiro">Initial value of the totalDinheiro property.</param>
        /// <param name="cooInicio">Initial value of the cooInicio property.</param>
        /// <param name="cooFim">Initial value of the cooFim property.</param>
        /// <param name="idECF">Initial value of the idECF property.</param>
        /// <param name="idStatusMaloteCuponsFiscais">Initial value of the idStatusMaloteCuponsFiscais property.</param>
        public static MaloteCuponsFiscais CreateMaloteCuponsFiscais(global::System.Int32 idMaloteCuponsFiscais, global::System.Decimal fundoCaixa, global::System.Decimal trocoFica, global::System.Decimal totalDinheiroSis, global::System.Decimal totalDinheiro, global::System.Int32 cooInicio, global::System.Int32 cooFim, global::System.Int32 idECF, global::System.Int32 idStatusMaloteCuponsFiscais)
        {
            MaloteCuponsFiscais maloteCuponsFiscais = new MaloteCuponsFiscais();
            maloteCuponsFiscais.idMaloteCuponsFiscais = idMaloteCuponsFiscais;
            maloteCuponsFiscais.fundoCaixa = fundoCaixa;
            maloteCuponsFiscais.trocoFica = trocoFica;
            maloteCuponsFiscais.totalDinheiroSis = totalDinheiroSis;
            maloteCuponsFiscais.totalDinheiro = totalDinheiro;
            maloteCuponsFiscais.cooInicio = cooInicio;
            maloteCuponsFiscais.cooFim = cooFim;
            maloteCuponsFiscais.idECF = idECF;
            maloteCuponsFiscais.idStatusMaloteCuponsFiscais = idStatusMaloteCuponsFiscais;
            return maloteCuponsFiscais;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idMaloteCuponsFiscais
        {
            get
            {
                return _idMaloteCuponsFiscais;
            }
            set
            {
                if (_idMaloteCuponsFiscais != value)
                {
                    ReportPropertyChanging("idMaloteCuponsFiscais");
                    _idMaloteCuponsFiscais = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMaloteCuponsFiscais");
                }
            }
        }
        private global::System.Int32 _idMaloteCuponsFiscais;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataFiscalFechamento
        {
            get
            {
                return _dataFiscalFechamento;
            }
            set
            {
                ReportPropertyChanging("dataFiscalFechamento");
                _dataFiscalFechamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFiscalFechamento");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataFiscalFechamento;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> numero
        {
            get
            {
                return _numero;
            }
            set
            {
                ReportPropertyChanging("numero");
                _numero = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numero");
            }
        }
        private global::System.Nullable<global::System.Int32> _numero;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal fundoCaixa
        {
            get
            {
                return _fundoCaixa;
            }
            set
            {
                ReportPropertyChanging("fundoCaixa");
                _fundoCaixa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fundoCaixa");
            }
        }
        private global::System.Decimal _fundoCaixa;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal trocoFica
        {
            get
            {
                return _trocoFica;
            }
            set
            {
                ReportPropertyChanging("trocoFica");
                _trocoFica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("trocoFica");
            }
        }
        private global::System.Decimal _trocoFica;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal totalDinheiroSis
        {
            get
            {
                return _totalDinheiroSis;
            }
            set
            {
                ReportPropertyChanging("totalDinheiroSis");
                _totalDinheiroSis = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDinheiroSis");
            }
        }
        private global::System.Decimal _totalDinheiroSis;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal totalDinheiro
        {
            get
            {
                return _totalDinheiro;
            }
            set
            {
                ReportPropertyChanging("totalDinheiro");
                _totalDinheiro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("totalDinheiro");
            }
        }
        private global::System.Decimal _totalDinheiro;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cooInicio
        {
            get
            {
                return _cooInicio;
            }
            set
            {
                ReportPropertyChanging("cooInicio");
                _cooInicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cooInicio");
            }
        }
        private global::System.Int32 _cooInicio;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cooFim
        {
            get
            {
                return _cooFim;
            }
            set
            {
                ReportPropertyChanging("cooFim");
                _cooFim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cooFim");
            }
        }
        private global::System.Int32 _cooFim;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idOperador
        {
            get
            {
                return _idOperador;
            }
            set
            {
                ReportPropertyChanging("idOperador");
                _idOperador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOperador");
            }
        }
        private global::System.Nullable<global::System.Int32> _idOperador;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idECF
        {
            get
            {
                return _idECF;
            }
            set
            {
                ReportPropertyChanging("idECF");
                _idECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
            }
        }
        private global::System.Int32 _idECF;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idStatusMaloteCuponsFiscais
        {
            get
            {
                return _idStatusMaloteCuponsFiscais;
            }
            set
            {
                ReportPropertyChanging("idStatusMaloteCuponsFiscais");
                _idStatusMaloteCuponsFiscais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatusMaloteCuponsFiscais");
            }
        }
        private global::System.Int32 _idStatusMaloteCuponsFiscais;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacoes
        {
            get
            {
                return _observacoes;
            }
            set
            {
                ReportPropertyChanging("observacoes");
                _observacoes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacoes");
            }
        }
        private global::System.String _observacoes;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> cruzado
        {
            get
            {
                return _cruzado;
            }
            set
            {
                ReportPropertyChanging("cruzado");
                _cruzado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cruzado");
            }
        }
        private global::System.Nullable<global::System.Boolean> _cruzado;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador
        {
            get
            {
                return _operador;
            }
            set
            {
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private global::System.String _operador;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> diferencaCX
        {
            get
            {
                return _diferencaCX;
            }
            set
            {
                ReportPropertyChanging("diferencaCX");
                _diferencaCX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diferencaCX");
            }
        }
        private global::System.Nullable<global::System.Decimal> _diferencaCX;
        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_CupomFiscalVenda_MaloteCuponsFiscais", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_MaloteCuponsFiscais", "CupomFiscalVenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_MaloteCuponsFiscais", "CupomFiscalVenda", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MaloteCuponsFiscais_ECF", "ECF")]
        public ECF ECF
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteCuponsFiscais_ECF", "ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteCuponsFiscais_ECF", "ECF").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ECF> ECFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteCuponsFiscais_ECF", "ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_MaloteCuponsFiscais_ECF", "ECF", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MaloteCuponsFiscais_Funcionarios", "Funcionarios")]
        public Funcionarios Funcionarios
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_MaloteCuponsFiscais_Funcionarios", "Funcionarios").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_MaloteCuponsFiscais_Funcionarios", "Funcionarios").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Funcionarios> FuncionariosReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_MaloteCuponsFiscais_Funcionarios", "Funcionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_MaloteCuponsFiscais_Funcionarios", "Funcionarios", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MaloteCuponsFiscais_StatusMaloteCuponsFiscais", "StatusMaloteCuponsFiscais")]
        public StatusMaloteCuponsFiscais StatusMaloteCuponsFiscais
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusMaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_StatusMaloteCuponsFiscais", "StatusMaloteCuponsFiscais").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusMaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_StatusMaloteCuponsFiscais", "StatusMaloteCuponsFiscais").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StatusMaloteCuponsFiscais> StatusMaloteCuponsFiscaisReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StatusMaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_StatusMaloteCuponsFiscais", "StatusMaloteCuponsFiscais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StatusMaloteCuponsFiscais>("DadosModel.FK_MaloteCuponsFiscais_StatusMaloteCuponsFiscais", "StatusMaloteCuponsFiscais", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MaloteMovimentos_MaloteCuponsFiscais", "MaloteMovimentos")]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_MaloteCuponsFiscais", "MaloteMovimentos");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_MaloteCuponsFiscais", "MaloteMovimentos", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MaloteValoresInformados_MaloteCuponsFiscais", "MaloteValoresInformados")]
        public EntityCollection<MaloteValoresInformados> MaloteValoresInformados
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteValoresInformados>("DadosModel.FK_MaloteValoresInformados_MaloteCuponsFiscais", "MaloteValoresInformados");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteValoresInformados>("DadosModel.FK_MaloteValoresInformados_MaloteCuponsFiscais", "MaloteValoresInformados", value);
                }
            }
        }
        #endregion
    }
    

    [MetadataTypeAttribute(typeof(MaloteCuponsFiscais.MaloteCuponsFiscaisMetadata))]
    public partial class MaloteCuponsFiscais
    {

        internal sealed class MaloteCuponsFiscaisMetadata
        {
            private MaloteCuponsFiscaisMetadata()
            {
            }

            public int cooFim { get; set; }

            public int cooInicio { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<DraleRio.Models.CupomFiscalVenda> CupomFiscalVenda { get; set; }

            public Nullable<System.DateTime> dataFiscalFechamento { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public DraleRio.Models.ECF ECF { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public DraleRio.Models.Funcionarios Funcionarios { get; set; }

            public decimal fundoCaixa { get; set; }

            public int idECF { get; set; }

            public int idMaloteCuponsFiscais { get; set; }

            public Nullable<int> idOperador { get; set; }

            public int idStatusMaloteCuponsFiscais { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<DraleRio.Models.MaloteMovimentos> MaloteMovimentos { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public EntityCollection<DraleRio.Models.MaloteValoresInformados> MaloteValoresInformados { get; set; }

            public Nullable<int> numero { get; set; }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute]
            public DraleRio.Models.StatusMaloteCuponsFiscais StatusMaloteCuponsFiscais { get; set; }

            public decimal totalDinheiro { get; set; }

            public decimal totalDinheiroSis { get; set; }

            public decimal trocoFica { get; set; }

        }
    }
    #endregion
    
}
