namespace DraleRio.Models
{
    #region Entidades

    #region Excursao
    /// <summary>
    /// Não há documentação disponível na metadala para Excursao.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Excursao")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Excursao.ExcursaoMetadata))]
    public partial class Excursao : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método Generador de Entidad
        /// <summary>
        /// Cree un nuevo objeto Excursao con los parámetros establecidos de las propiedades si tienen un valor nulo.
        /// </summary>
        /// <param name="idExcursao">Valor inicial de la propiedad idExcursao.</param>
        /// <param name="idTipoExcursao">Valor inicial de la propiedad idTipoExcursao.</param>
        /// <param name="dataSaida">Valor inicial de la propiedad dataSaida.</param>
        /// <param name="idSituacoesItens">Valor inicial de la propiedad idSituacoesItens.</param>
        /// <param name="custoUnitario">Valor inicial de la propiedad custoUnitario.</param>
        /// <param name="valorUnitario">Valor inicial de la propiedad valorUnitario.</param>
        /// <param name="custoTotal">Valor inicial de la propiedad custoTotal.</param>
        /// <param name="valorTotal">Valor inicial de la propiedad valorTotal.</param>
        /// <param name="comissaoTotal">Valor inicial de la propiedad comissaoTotal.</param>
        /// <param name="comissaoAereo">Valor inicial de la propiedad comissaoAereo.</param>
        /// <param name="comissaoVeiculo">Valor inicial de la propiedad comissaoVeiculo.</param>
        /// <param name="valorPagoTotal">Valor inicial de la propiedad valorPagoTotal.</param>
        /// <param name="numeroClientes">Valor inicial de la propiedad numeroClientes.</param>
        /// <param name="numeroVeiculos">Valor inicial de la propiedad numeroVeiculos.</param>
        /// <param name="lugaresTotal">Valor inicial de la propiedad lugaresTotal.</param>
        /// <param name="lugaresDisponiveis">Valor inicial de la propiedad lugaresDisponiveis.</param>
        public static Excursao CreateExcursao(
                global::System.Int32 idExcursao,
                global::System.Int32 idTipoExcursao,
                global::System.DateTime dataSaida,
                global::System.Int32 idSituacoesItens,
                global::System.Decimal custoUnitario,
                global::System.Decimal valorUnitario,
                global::System.Decimal custoTotal,
                global::System.Decimal valorTotal,
                global::System.Decimal comissaoTotal,
                global::System.Decimal comissaoAereo,
                global::System.Decimal comissaoVeiculo,
                global::System.Decimal valorPagoTotal,
                global::System.Int32 numeroClientes,
                global::System.Int32 numeroVeiculos,
                global::System.Int32 lugaresTotal,
                global::System.Int32 lugaresDisponiveis)
        {
            Excursao excursao = new Excursao();
                excursao.idExcursao = idExcursao;
                excursao.idTipoExcursao = idTipoExcursao;
                excursao.dataSaida = dataSaida;
                excursao.idSituacoesItens = idSituacoesItens;
                excursao.custoUnitario = custoUnitario;
                excursao.valorUnitario = valorUnitario;
                excursao.custoTotal = custoTotal;
                excursao.valorTotal = valorTotal;
                excursao.comissaoTotal = comissaoTotal;
                excursao.comissaoAereo = comissaoAereo;
                excursao.comissaoVeiculo = comissaoVeiculo;
                excursao.valorPagoTotal = valorPagoTotal;
                excursao.numeroClientes = numeroClientes;
                excursao.numeroVeiculos = numeroVeiculos;
                excursao.lugaresTotal = lugaresTotal;
                excursao.lugaresDisponiveis = lugaresDisponiveis;

            return excursao;
        }
        #endregion
        #region Propiedades simples
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idExcursao
        {
            get
            {
                return _idExcursao;
            }
            set
            {
                if (_idExcursao != value)
                {
                    OnidExcursaoChanging(value);
                    ReportPropertyChanging("idExcursao");
                    _idExcursao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idExcursao");
                    OnidExcursaoChanged();
                }
            }
        }
        private global::System.Int32 _idExcursao;
        partial void OnidExcursaoChanging(global::System.Int32 value);
        partial void OnidExcursaoChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idTipoExcursao
        {
            get
            {
                return _idTipoExcursao;
            }
            set
            {
                OnidTipoExcursaoChanging(value);
                ReportPropertyChanging("idTipoExcursao");
                _idTipoExcursao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoExcursao");
                OnidTipoExcursaoChanged();
            }
        }
        private global::System.Int32 _idTipoExcursao;
        partial void OnidTipoExcursaoChanging(global::System.Int32 value);
        partial void OnidTipoExcursaoChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataSaida
        {
            get
            {
                return _dataSaida;
            }
            set
            {
                OndataSaidaChanging(value);
                ReportPropertyChanging("dataSaida");
                _dataSaida = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataSaida");
                OndataSaidaChanged();
            }
        }
        private global::System.DateTime _dataSaida;
        partial void OndataSaidaChanging(global::System.DateTime value);
        partial void OndataSaidaChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataRetorno
        {
            get
            {
                return _dataRetorno;
            }
            set
            {
                OndataRetornoChanging(value);
                ReportPropertyChanging("dataRetorno");
                _dataRetorno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRetorno");
                OndataRetornoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataRetorno;
        partial void OndataRetornoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataRetornoChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idSituacoesItens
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
        private global::System.Int32 _idSituacoesItens;
        partial void OnidSituacoesItensChanging(global::System.Int32 value);
        partial void OnidSituacoesItensChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String idu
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
        private global::System.String _idu;
        partial void OniduChanging(global::System.String value);
        partial void OniduChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal custoUnitario
        {
            get
            {
                return _custoUnitario;
            }
            set
            {
                OncustoUnitarioChanging(value);
                ReportPropertyChanging("custoUnitario");
                _custoUnitario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoUnitario");
                OncustoUnitarioChanged();
            }
        }
        private global::System.Decimal _custoUnitario;
        partial void OncustoUnitarioChanging(global::System.Decimal value);
        partial void OncustoUnitarioChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valorUnitario
        {
            get
            {
                return _valorUnitario;
            }
            set
            {
                OnvalorUnitarioChanging(value);
                ReportPropertyChanging("valorUnitario");
                _valorUnitario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
                OnvalorUnitarioChanged();
            }
        }
        private global::System.Decimal _valorUnitario;
        partial void OnvalorUnitarioChanging(global::System.Decimal value);
        partial void OnvalorUnitarioChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal custoTotal
        {
            get
            {
                return _custoTotal;
            }
            set
            {
                OncustoTotalChanging(value);
                ReportPropertyChanging("custoTotal");
                _custoTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoTotal");
                OncustoTotalChanged();
            }
        }
        private global::System.Decimal _custoTotal;
        partial void OncustoTotalChanging(global::System.Decimal value);
        partial void OncustoTotalChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valorTotal
        {
            get
            {
                return _valorTotal;
            }
            set
            {
                OnvalorTotalChanging(value);
                ReportPropertyChanging("valorTotal");
                _valorTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
                OnvalorTotalChanged();
            }
        }
        private global::System.Decimal _valorTotal;
        partial void OnvalorTotalChanging(global::System.Decimal value);
        partial void OnvalorTotalChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal comissaoTotal
        {
            get
            {
                return _comissaoTotal;
            }
            set
            {
                OncomissaoTotalChanging(value);
                ReportPropertyChanging("comissaoTotal");
                _comissaoTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissaoTotal");
                OncomissaoTotalChanged();
            }
        }
        private global::System.Decimal _comissaoTotal;
        partial void OncomissaoTotalChanging(global::System.Decimal value);
        partial void OncomissaoTotalChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal comissaoAereo
        {
            get
            {
                return _comissaoAereo;
            }
            set
            {
                OncomissaoAereoChanging(value);
                ReportPropertyChanging("comissaoAereo");
                _comissaoAereo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissaoAereo");
                OncomissaoAereoChanged();
            }
        }
        private global::System.Decimal _comissaoAereo;
        partial void OncomissaoAereoChanging(global::System.Decimal value);
        partial void OncomissaoAereoChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal comissaoVeiculo
        {
            get
            {
                return _comissaoVeiculo;
            }
            set
            {
                OncomissaoVeiculoChanging(value);
                ReportPropertyChanging("comissaoVeiculo");
                _comissaoVeiculo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("comissaoVeiculo");
                OncomissaoVeiculoChanged();
            }
        }
        private global::System.Decimal _comissaoVeiculo;
        partial void OncomissaoVeiculoChanging(global::System.Decimal value);
        partial void OncomissaoVeiculoChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal valorPagoTotal
        {
            get
            {
                return _valorPagoTotal;
            }
            set
            {
                OnvalorPagoTotalChanging(value);
                ReportPropertyChanging("valorPagoTotal");
                _valorPagoTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPagoTotal");
                OnvalorPagoTotalChanged();
            }
        }
        private global::System.Decimal _valorPagoTotal;
        partial void OnvalorPagoTotalChanging(global::System.Decimal value);
        partial void OnvalorPagoTotalChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 numeroClientes
        {
            get
            {
                return _numeroClientes;
            }
            set
            {
                OnnumeroClientesChanging(value);
                ReportPropertyChanging("numeroClientes");
                _numeroClientes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroClientes");
                OnnumeroClientesChanged();
            }
        }
        private global::System.Int32 _numeroClientes;
        partial void OnnumeroClientesChanging(global::System.Int32 value);
        partial void OnnumeroClientesChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 numeroVeiculos
        {
            get
            {
                return _numeroVeiculos;
            }
            set
            {
                OnnumeroVeiculosChanging(value);
                ReportPropertyChanging("numeroVeiculos");
                _numeroVeiculos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroVeiculos");
                OnnumeroVeiculosChanged();
            }
        }
        private global::System.Int32 _numeroVeiculos;
        partial void OnnumeroVeiculosChanging(global::System.Int32 value);
        partial void OnnumeroVeiculosChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 lugaresTotal
        {
            get
            {
                return _lugaresTotal;
            }
            set
            {
                OnlugaresTotalChanging(value);
                ReportPropertyChanging("lugaresTotal");
                _lugaresTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lugaresTotal");
                OnlugaresTotalChanged();
            }
        }
        private global::System.Int32 _lugaresTotal;
        partial void OnlugaresTotalChanging(global::System.Int32 value);
        partial void OnlugaresTotalChanged();
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 lugaresDisponiveis
        {
            get
            {
                return _lugaresDisponiveis;
            }
            set
            {
                OnlugaresDisponiveisChanging(value);
                ReportPropertyChanging("lugaresDisponiveis");
                _lugaresDisponiveis = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lugaresDisponiveis");
                OnlugaresDisponiveisChanged();
            }
        }
        private global::System.Int32 _lugaresDisponiveis;
        partial void OnlugaresDisponiveisChanging(global::System.Int32 value);
        partial void OnlugaresDisponiveisChanged();

        #endregion

        #region Propiedades de navegación
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Excursao_TipoExcursao", "TipoExcursao")]
        public TipoExcursao TipoExcursao
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoExcursao>("DadosModel.FK_Excursao_TipoExcursao", "TipoExcursao").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoExcursao>("DadosModel.FK_Excursao_TipoExcursao", "TipoExcursao").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TipoExcursao> TipoExcursaoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoExcursao>("DadosModel.FK_Excursao_TipoExcursao", "TipoExcursao");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoExcursao>("DadosModel.FK_Excursao_TipoExcursao", "TipoExcursao", value);
                }
            }
        }
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoExcursao_Excursao", "PagamentoExcursao")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PagamentoExcursao> PagamentoExcursao
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoExcursao>("DadosModel.FK_PagamentoExcursao_Excursao", "PagamentoExcursao");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoExcursao>("DadosModel.FK_PagamentoExcursao_Excursao", "PagamentoExcursao", value);
                }
            }
        }
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Excursao_SituacoesItens", "SituacoesItens")]
        public SituacoesItens SituacoesItens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Excursao_SituacoesItens", "SituacoesItens").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Excursao_SituacoesItens", "SituacoesItens").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SituacoesItens>("DadosModel.FK_Excursao_SituacoesItens", "SituacoesItens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SituacoesItens>("DadosModel.FK_Excursao_SituacoesItens", "SituacoesItens", value);
                }
            }
        }
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ClienteExcursao_Excursao", "ClienteExcursao")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ClienteExcursao> ClienteExcursao
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClienteExcursao>("DadosModel.FK_ClienteExcursao_Excursao", "ClienteExcursao");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClienteExcursao>("DadosModel.FK_ClienteExcursao_Excursao", "ClienteExcursao", value);
                }
            }
        }
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_VeiculoExcursao_Excursao", "VeiculoExcursao")]
        public global::System.Data.Objects.DataClasses.EntityCollection<VeiculoExcursao> VeiculoExcursao
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VeiculoExcursao>("DadosModel.FK_VeiculoExcursao_Excursao", "VeiculoExcursao");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VeiculoExcursao>("DadosModel.FK_VeiculoExcursao_Excursao", "VeiculoExcursao", value);
                }
            }
        }
    	/// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_VeiculoExcursao_Veiculos", "VeiculoExcursao")]
        public global::System.Data.Objects.DataClasses.EntityCollection<VeiculoExcursao> VeiculoExcursao1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VeiculoExcursao>("DadosModel.FK_VeiculoExcursao_Veiculos", "VeiculoExcursao");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VeiculoExcursao>("DadosModel.FK_VeiculoExcursao_Veiculos", "VeiculoExcursao", value);
                }
            }
        }

        #endregion
        #region Clases auxiliares
    
        internal sealed class ExcursaoMetadata {
            // Metadata classes are not meant to be instantiated.
            private ExcursaoMetadata() { }

        }
        #endregion
    
    }

    #endregion

    #region ExerciciosMusculares
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ExerciciosMusculares")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ExerciciosMusculares : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método Generador de Entidad
        /// <summary>
        /// Cree un nuevo objeto ExerciciosMusculares con los parámetros establecidos de las propiedades si tienen un valor nulo.
        /// </summary>
        /// <param name="idExerciciosMusculares">Valor inicial de la propiedad idExerciciosMusculares.</param>
        /// <param name="ativo">Valor inicial de la propiedad ativo.</param>
        /// <param name="corFonte">Valor inicial de la propiedad corFonte.</param>
        /// <param name="idGruposMusculares">Valor inicial de la propiedad idGruposMusculares.</param>
        public static ExerciciosMusculares CreateExerciciosMusculares(global::System.Int32 idExerciciosMusculares, global::System.Boolean ativo, global::System.String corFonte, global::System.Int32 idGruposMusculares)
        {
            ExerciciosMusculares exerciciosMusculares = new ExerciciosMusculares();
            exerciciosMusculares.idExerciciosMusculares = idExerciciosMusculares;
            exerciciosMusculares.ativo = ativo;
            exerciciosMusculares.corFonte = corFonte;
            exerciciosMusculares.idGruposMusculares = idGruposMusculares;
            return exerciciosMusculares;
        }
        #endregion
        #region Propiedades simples
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idExerciciosMusculares
        {
            get
            {
                return _idExerciciosMusculares;
            }
            set
            {
                if (_idExerciciosMusculares != value)
                {
                    OnidExerciciosMuscularesChanging(value);
                    ReportPropertyChanging("idExerciciosMusculares");
                    _idExerciciosMusculares = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idExerciciosMusculares");
                    OnidExerciciosMuscularesChanged();
                }
            }
        }
        private global::System.Int32 _idExerciciosMusculares;
        partial void OnidExerciciosMuscularesChanging(global::System.Int32 value);
        partial void OnidExerciciosMuscularesChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata documentation available.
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
    
        /// <summary>
        /// No Metadata documentation available.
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
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idGruposMusculares
        {
            get
            {
                return _idGruposMusculares;
            }
            set
            {
                OnidGruposMuscularesChanging(value);
                ReportPropertyChanging("idGruposMusculares");
                _idGruposMusculares = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGruposMusculares");
                OnidGruposMuscularesChanged();
            }
        }
        private global::System.Int32 _idGruposMusculares;
        partial void OnidGruposMuscularesChanging(global::System.Int32 value);
        partial void OnidGruposMuscularesChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String linkYouTube
        {
            get
            {
                return _linkYouTube;
            }
            set
            {
                OnlinkYouTubeChanging(value);
                ReportPropertyChanging("linkYouTube");
                _linkYouTube = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("linkYouTube");
                OnlinkYouTubeChanged();
            }
        }
        private global::System.String _linkYouTube;
        partial void OnlinkYouTubeChanging(global::System.String value);
        partial void OnlinkYouTubeChanged();
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String linkImagem
        {
            get
            {
                return _linkImagem;
            }
            set
            {
                OnlinkImagemChanging(value);
                ReportPropertyChanging("linkImagem");
                _linkImagem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("linkImagem");
                OnlinkImagemChanged();
            }
        }
        private global::System.String _linkImagem;
        partial void OnlinkImagemChanging(global::System.String value);
        partial void OnlinkImagemChanged();

        #endregion

        #region Propiedades de navegación
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ExerciciosMusculares_GruposMusculares", "GruposMusculares")]
        public GruposMusculares GruposMusculares
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GruposMusculares>("DadosModel.FK_ExerciciosMusculares_GruposMusculares", "GruposMusculares").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GruposMusculares>("DadosModel.FK_ExerciciosMusculares_GruposMusculares", "GruposMusculares").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GruposMusculares> GruposMuscularesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GruposMusculares>("DadosModel.FK_ExerciciosMusculares_GruposMusculares", "GruposMusculares");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GruposMusculares>("DadosModel.FK_ExerciciosMusculares_GruposMusculares", "GruposMusculares", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensFichasTreino_ExerciciosMusculares", "ItensFichasTreino")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ItensFichasTreino> ItensFichasTreino
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensFichasTreino>("DadosModel.FK_ItensFichasTreino_ExerciciosMusculares", "ItensFichasTreino");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensFichasTreino>("DadosModel.FK_ItensFichasTreino_ExerciciosMusculares", "ItensFichasTreino", value);
                }
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ExerciciosMuscularesImagens_ExerciciosMusculares", "ExerciciosMuscularesImagens")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ExerciciosMuscularesImagens> ExerciciosMuscularesImagens
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExerciciosMuscularesImagens>("DadosModel.FK_ExerciciosMuscularesImagens_ExerciciosMusculares", "ExerciciosMuscularesImagens");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExerciciosMuscularesImagens>("DadosModel.FK_ExerciciosMuscularesImagens_ExerciciosMusculares", "ExerciciosMuscularesImagens", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
