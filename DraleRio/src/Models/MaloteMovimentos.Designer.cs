#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entidades

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="MaloteMovimentos")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(MaloteMovimentos.MaloteMovimentosMetadata))]
    [global::System.Serializable()]
    public partial class MaloteMovimentos : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metadata
        internal sealed class MaloteMovimentosMetadata
        {
            private MaloteMovimentosMetadata() { }

            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Veiculos Veiculos { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public FormaPagamento FormaPagamento { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public ECF ECF { get; set; }
            public int idECF { get; set; }
            public System.Nullable<int> idMaloteCuponsFiscais { get; set; }
            public int idMaloteMovimentos { get; set; }
            public System.Nullable<int> idPessoa { get; set; }
            public int idSituacoesItens { get; set; }
            public int idTipoMovimento { get; set; }
            public string idu { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public MaloteCuponsFiscais MaloteCuponsFiscais { get; set; }
            public string motivo { get; set; }
            public global::System.Data.Objects.DataClasses.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Pessoa Pessoa { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public SituacoesItens SituacoesItens { get; set; }
            public bool Suprimento { get; set; }
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public TipoMovimento TipoMovimento { get; set; }
            public decimal valor { get; set; }
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idMaloteMovimentos
        {
            get
            {
                return _idMaloteMovimentos;
            }
            set
            {
                if (_idMaloteMovimentos != value)
                {
                    OnidMaloteMovimentosChanging(value);
                    ReportPropertyChanging("idMaloteMovimentos");
                    _idMaloteMovimentos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMaloteMovimentos");
                    OnidMaloteMovimentosChanged();
                }
            }
        }
        private int _idMaloteMovimentos;
        partial void OnidMaloteMovimentosChanging(int value);
        partial void OnidMaloteMovimentosChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idTipoMovimento
        {
            get
            {
                return _idTipoMovimento;
            }
            set
            {
                OnidTipoMovimentoChanging(value);
                ReportPropertyChanging("idTipoMovimento");
                _idTipoMovimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoMovimento");
                OnidTipoMovimentoChanged();
            }
        }
        private int _idTipoMovimento;
        partial void OnidTipoMovimentoChanging(int value);
        partial void OnidTipoMovimentoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string motivo
        {
            get
            {
                return _motivo;
            }
            set
            {
                OnmotivoChanging(value);
                ReportPropertyChanging("motivo");
                _motivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("motivo");
                OnmotivoChanged();
            }
        }
        private string _motivo;
        partial void OnmotivoChanging(string value);
        partial void OnmotivoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Suprimento
        {
            get
            {
                return _Suprimento;
            }
            set
            {
                OnSuprimentoChanging(value);
                ReportPropertyChanging("Suprimento");
                _Suprimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Suprimento");
                OnSuprimentoChanged();
            }
        }
        private bool _Suprimento;
        partial void OnSuprimentoChanging(bool value);
        partial void OnSuprimentoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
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

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idMaloteCuponsFiscais
        {
            get
            {
                return _idMaloteCuponsFiscais;
            }
            set
            {
                OnidMaloteCuponsFiscaisChanging(value);
                ReportPropertyChanging("idMaloteCuponsFiscais");
                _idMaloteCuponsFiscais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMaloteCuponsFiscais");
                OnidMaloteCuponsFiscaisChanged();
            }
        }
        private global::System.Nullable<int> _idMaloteCuponsFiscais;
        partial void OnidMaloteCuponsFiscaisChanging(global::System.Nullable<int> value);
        partial void OnidMaloteCuponsFiscaisChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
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

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idECF
        {
            get
            {
                return _idECF;
            }
            set
            {
                OnidECFChanging(value);
                ReportPropertyChanging("idECF");
                _idECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idECF");
                OnidECFChanged();
            }
        }
        private int _idECF;
        partial void OnidECFChanging(int value);
        partial void OnidECFChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string idu
        {
            get
            {
                return _idu;
            }
            set
            {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                _idu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private string _idu;
        partial void OniduChanging(string value);
        partial void OniduChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idPessoa
        {
            get
            {
                return _idPessoa;
            }
            set
            {
                OnidPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                OnidPessoaChanged();
            }
        }
        private global::System.Nullable<int> _idPessoa;
        partial void OnidPessoaChanging(global::System.Nullable<int> value);
        partial void OnidPessoaChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataMovimento
        {
            get
            {
                return _dataMovimento;
            }
            set
            {
                OndataMovimentoChanging(value);
                ReportPropertyChanging("dataMovimento");
                _dataMovimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataMovimento");
                OndataMovimentoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataMovimento;
        partial void OndataMovimentoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataMovimentoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool impresso
        {
            get
            {
                return _impresso;
            }
            set
            {
                OnimpressoChanging(value);
                ReportPropertyChanging("impresso");
                _impresso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impresso");
                OnimpressoChanged();
            }
        }
        private bool _impresso;
        partial void OnimpressoChanging(bool value);
        partial void OnimpressoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> manual
        {
            get
            {
                return _manual;
            }
            set
            {
                OnmanualChanging(value);
                ReportPropertyChanging("manual");
                _manual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("manual");
                OnmanualChanged();
            }
        }
        private global::System.Nullable<bool> _manual;
        partial void OnmanualChanging(global::System.Nullable<bool> value);
        partial void OnmanualChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idTipoContaPessoa
        {
            get
            {
                return _idTipoContaPessoa;
            }
            set
            {
                OnidTipoContaPessoaChanging(value);
                ReportPropertyChanging("idTipoContaPessoa");
                _idTipoContaPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoContaPessoa");
                OnidTipoContaPessoaChanged();
            }
        }
        private global::System.Nullable<int> _idTipoContaPessoa;
        partial void OnidTipoContaPessoaChanging(global::System.Nullable<int> value);
        partial void OnidTipoContaPessoaChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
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

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> desconto
        {
            get
            {
                return _desconto;
            }
            set
            {
                OndescontoChanging(value);
                ReportPropertyChanging("desconto");
                _desconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("desconto");
                OndescontoChanged();
            }
        }
        private global::System.Nullable<decimal> _desconto;
        partial void OndescontoChanging(global::System.Nullable<decimal> value);
        partial void OndescontoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idFormaPagamento
        {
            get
            {
                return _idFormaPagamento;
            }
            set
            {
                OnidFormaPagamentoChanging(value);
                ReportPropertyChanging("idFormaPagamento");
                _idFormaPagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFormaPagamento");
                OnidFormaPagamentoChanged();
            }
        }
        private global::System.Nullable<int> _idFormaPagamento;
        partial void OnidFormaPagamentoChanging(global::System.Nullable<int> value);
        partial void OnidFormaPagamentoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> gerarDespesasVeiculos
        {
            get
            {
                return _gerarDespesasVeiculos;
            }
            set
            {
                OngerarDespesasVeiculosChanging(value);
                ReportPropertyChanging("gerarDespesasVeiculos");
                _gerarDespesasVeiculos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gerarDespesasVeiculos");
                OngerarDespesasVeiculosChanged();
            }
        }
        private global::System.Nullable<bool> _gerarDespesasVeiculos;
        partial void OngerarDespesasVeiculosChanging(global::System.Nullable<bool> value);
        partial void OngerarDespesasVeiculosChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idDespesasVeiculos
        {
            get
            {
                return _idDespesasVeiculos;
            }
            set
            {
                OnidDespesasVeiculosChanging(value);
                ReportPropertyChanging("idDespesasVeiculos");
                _idDespesasVeiculos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDespesasVeiculos");
                OnidDespesasVeiculosChanged();
            }
        }
        private global::System.Nullable<int> _idDespesasVeiculos;
        partial void OnidDespesasVeiculosChanging(global::System.Nullable<int> value);
        partial void OnidDespesasVeiculosChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idVeiculos
        {
            get
            {
                return _idVeiculos;
            }
            set
            {
                OnidVeiculosChanging(value);
                ReportPropertyChanging("idVeiculos");
                _idVeiculos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVeiculos");
                OnidVeiculosChanged();
            }
        }
        private global::System.Nullable<int> _idVeiculos;
        partial void OnidVeiculosChanging(global::System.Nullable<int> value);
        partial void OnidVeiculosChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> acrescimo
        {
            get
            {
                return _acrescimo;
            }
            set
            {
                OnacrescimoChanging(value);
                ReportPropertyChanging("acrescimo");
                _acrescimo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acrescimo");
                OnacrescimoChanged();
            }
        }
        private global::System.Nullable<decimal> _acrescimo;
        partial void OnacrescimoChanging(global::System.Nullable<decimal> value);
        partial void OnacrescimoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool interagirDuplicataRecebimento
        {
            get
            {
                return _interagirDuplicataRecebimento;
            }
            set
            {
                OninteragirDuplicataRecebimentoChanging(value);
                ReportPropertyChanging("interagirDuplicataRecebimento");
                _interagirDuplicataRecebimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("interagirDuplicataRecebimento");
                OninteragirDuplicataRecebimentoChanged();
            }
        }
        private bool _interagirDuplicataRecebimento;
        partial void OninteragirDuplicataRecebimentoChanging(bool value);
        partial void OninteragirDuplicataRecebimentoChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> diasTolerancia
        {
            get
            {
                return _diasTolerancia;
            }
            set
            {
                OndiasToleranciaChanging(value);
                ReportPropertyChanging("diasTolerancia");
                _diasTolerancia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diasTolerancia");
                OndiasToleranciaChanged();
            }
        }
        private global::System.Nullable<int> _diasTolerancia;
        partial void OndiasToleranciaChanging(global::System.Nullable<int> value);
        partial void OndiasToleranciaChanged();

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idDevices
        {
            get
            {
                return _idDevices;
            }
            set
            {
                OnidDevicesChanging(value);
                ReportPropertyChanging("idDevices");
                _idDevices = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
                OnidDevicesChanged();
            }
        }
        private global::System.Nullable<int> _idDevices;
        partial void OnidDevicesChanging(global::System.Nullable<int> value);
        partial void OnidDevicesChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_ECF", "ECF")]
        public ECF ECF
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteMovimentos_ECF", "ECF").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteMovimentos_ECF", "ECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ECF> ECFReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ECF>("DadosModel.FK_MaloteMovimentos_ECF", "ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ECF>("DadosModel.FK_MaloteMovimentos_ECF", "ECF", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_MaloteCuponsFiscais", "MaloteCuponsFiscais")]
        public MaloteCuponsFiscais MaloteCuponsFiscais
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_MaloteMovimentos_MaloteCuponsFiscais", "MaloteCuponsFiscais").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_MaloteMovimentos_MaloteCuponsFiscais", "MaloteCuponsFiscais").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MaloteCuponsFiscais> MaloteCuponsFiscaisReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_MaloteMovimentos_MaloteCuponsFiscais", "MaloteCuponsFiscais");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MaloteCuponsFiscais>("DadosModel.FK_MaloteMovimentos_MaloteCuponsFiscais", "MaloteCuponsFiscais", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_MaloteMovimentos_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_MaloteMovimentos_SituacoesItens", "SituacoesItens").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SituacoesItens> SituacoesItensReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_MaloteMovimentos_SituacoesItens", "SituacoesItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_MaloteMovimentos_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_TipoMovimento", "TipoMovimento")]
        public TipoMovimento TipoMovimento
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoMovimento>("DadosModel.FK_MaloteMovimentos_TipoMovimento", "TipoMovimento").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoMovimento>("DadosModel.FK_MaloteMovimentos_TipoMovimento", "TipoMovimento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoMovimento> TipoMovimentoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoMovimento>("DadosModel.FK_MaloteMovimentos_TipoMovimento", "TipoMovimento");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoMovimento>("DadosModel.FK_MaloteMovimentos_TipoMovimento", "TipoMovimento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_MaloteMovimentos", "MovimentoContaPessoa")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_MaloteMovimentos", "MovimentoContaPessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_MaloteMovimentos", "MovimentoContaPessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_FormaPagamento", "FormaPagamento")]
        public FormaPagamento FormaPagamento
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MaloteMovimentos_FormaPagamento", "FormaPagamento").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MaloteMovimentos_FormaPagamento", "FormaPagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FormaPagamento> FormaPagamentoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FormaPagamento>("DadosModel.FK_MaloteMovimentos_FormaPagamento", "FormaPagamento");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FormaPagamento>("DadosModel.FK_MaloteMovimentos_FormaPagamento", "FormaPagamento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServico_MaloteMovimentos", "PagamentoOrdemServico")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PagamentoOrdemServico> PagamentoOrdemServico
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_MaloteMovimentos", "PagamentoOrdemServico");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoOrdemServico>("DadosModel.FK_PagamentoOrdemServico_MaloteMovimentos", "PagamentoOrdemServico", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoOrdemServicoGenerica_MaloteMovimentos", "PagamentoOrdemServicoGenerica")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PagamentoOrdemServicoGenerica> PagamentoOrdemServicoGenerica
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoOrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_MaloteMovimentos", "PagamentoOrdemServicoGenerica");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoOrdemServicoGenerica>("DadosModel.FK_PagamentoOrdemServicoGenerica_MaloteMovimentos", "PagamentoOrdemServicoGenerica", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_DespesasVeiculos", "DespesasVeiculos")]
        public DespesasVeiculos DespesasVeiculos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DespesasVeiculos>("DadosModel.FK_MaloteMovimentos_DespesasVeiculos", "DespesasVeiculos").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DespesasVeiculos>("DadosModel.FK_MaloteMovimentos_DespesasVeiculos", "DespesasVeiculos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<DespesasVeiculos> DespesasVeiculosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DespesasVeiculos>("DadosModel.FK_MaloteMovimentos_DespesasVeiculos", "DespesasVeiculos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DespesasVeiculos>("DadosModel.FK_MaloteMovimentos_DespesasVeiculos", "DespesasVeiculos", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_Veiculos", "Veiculos")]
        public Veiculos Veiculos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_MaloteMovimentos_Veiculos", "Veiculos").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_MaloteMovimentos_Veiculos", "Veiculos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Veiculos> VeiculosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Veiculos>("DadosModel.FK_MaloteMovimentos_Veiculos", "Veiculos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Veiculos>("DadosModel.FK_MaloteMovimentos_Veiculos", "Veiculos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_MaloteMovimentos", "DuplicatasRecebimento")]
        public global::System.Data.Objects.DataClasses.EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_MaloteMovimentos", "DuplicatasRecebimento");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_MaloteMovimentos", "DuplicatasRecebimento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_MaloteMovimentos_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_MaloteMovimentos_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_MaloteMovimentos_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_MaloteMovimentos_Pessoa", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_Devices", "Devices")]
        public Devices Devices
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_MaloteMovimentos_Devices", "Devices").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_MaloteMovimentos_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Devices> DevicesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_MaloteMovimentos_Devices", "Devices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_MaloteMovimentos_Devices", "Devices", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new MaloteMovimentos object.
        /// </summary>
        /// <param name="idMaloteMovimentos">Initial value of the idMaloteMovimentos property.</param>
        /// <param name="idTipoMovimento">Initial value of the idTipoMovimento property.</param>
        /// <param name="suprimento">Initial value of the Suprimento property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="idSituacoesItens">Initial value of the idSituacoesItens property.</param>
        /// <param name="idECF">Initial value of the idECF property.</param>
        /// <param name="impresso">Initial value of the impresso property.</param>
        /// <param name="interagirDuplicataRecebimento">Initial value of the interagirDuplicataRecebimento property.</param>
        public static MaloteMovimentos CreateMaloteMovimentos(int idMaloteMovimentos, int idTipoMovimento, bool suprimento, decimal valor, int idSituacoesItens, int idECF, bool impresso, bool interagirDuplicataRecebimento)
        {
            MaloteMovimentos maloteMovimentos = new MaloteMovimentos();
            maloteMovimentos.idMaloteMovimentos = idMaloteMovimentos;
            maloteMovimentos.idTipoMovimento = idTipoMovimento;
            maloteMovimentos.Suprimento = suprimento;
            maloteMovimentos.valor = valor;
            maloteMovimentos.idSituacoesItens = idSituacoesItens;
            maloteMovimentos.idECF = idECF;
            maloteMovimentos.impresso = impresso;
            maloteMovimentos.interagirDuplicataRecebimento = interagirDuplicataRecebimento;
            return maloteMovimentos;
        }

        #endregion

    }

    #endregion

    #region Complex Types
    
    #endregion
    
}
