namespace DraleRio.Models
{
    #region Entities

    #region ItensBalancos
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ItensBalancos")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ItensBalancos.ItensBalancosMetadata))]
    public class ItensBalancos : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ItensBalancos object.
        /// </summary>
        /// <param name="idItensBalancos">Initial value of the idItensBalancos property.</param>
        /// <param name="codigo">Initial value of the codigo property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="codigoUnidade">Initial value of the codigoUnidade property.</param>
        /// <param name="idProdutos">Initial value of the idProdutos property.</param>
        /// <param name="quantidade">Initial value of the quantidade property.</param>
        /// <param name="diferenca">Initial value of the diferenca property.</param>
        /// <param name="custoUnitario">Initial value of the custoUnitario property.</param>
        /// <param name="valorUnitario">Initial value of the valorUnitario property.</param>
        /// <param name="custoTotal">Initial value of the custoTotal property.</param>
        /// <param name="valorTotal">Initial value of the valorTotal property.</param>
        /// <param name="idBalancos">Initial value of the idBalancos property.</param>
        /// <param name="acao">Initial value of the acao property.</param>
        public static ItensBalancos CreateItensBalancos(global::System.Int32 idItensBalancos, global::System.String codigo, global::System.String descricao, global::System.String codigoUnidade, global::System.Int32 idProdutos, global::System.Decimal quantidade, global::System.Decimal diferenca, global::System.Decimal custoUnitario, global::System.Decimal valorUnitario, global::System.Decimal custoTotal, global::System.Decimal valorTotal, global::System.Int32 idBalancos, global::System.Int32 acao)
        {
            ItensBalancos itensBalancos = new ItensBalancos();
            itensBalancos.idItensBalancos = idItensBalancos;
            itensBalancos.codigo = codigo;
            itensBalancos.descricao = descricao;
            itensBalancos.codigoUnidade = codigoUnidade;
            itensBalancos.idProdutos = idProdutos;
            itensBalancos.quantidade = quantidade;
            itensBalancos.diferenca = diferenca;
            itensBalancos.custoUnitario = custoUnitario;
            itensBalancos.valorUnitario = valorUnitario;
            itensBalancos.custoTotal = custoTotal;
            itensBalancos.valorTotal = valorTotal;
            itensBalancos.idBalancos = idBalancos;
            itensBalancos.acao = acao;
            return itensBalancos;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idItensBalancos
        {
            get
            {
                return _idItensBalancos;
            }
            set
            {
                if (_idItensBalancos != value)
                {
                    ReportPropertyChanging("idItensBalancos");
                    _idItensBalancos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idItensBalancos");
                }
            }
        }
        private global::System.Int32 _idItensBalancos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                ReportPropertyChanging("codigo");
                _codigo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigo");
            }
        }
        private global::System.String _codigo;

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
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoUnidade
        {
            get
            {
                return _codigoUnidade;
            }
            set
            {
                ReportPropertyChanging("codigoUnidade");
                _codigoUnidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigoUnidade");
            }
        }
        private global::System.String _codigoUnidade;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idProdutos
        {
            get
            {
                return _idProdutos;
            }
            set
            {
                ReportPropertyChanging("idProdutos");
                _idProdutos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProdutos");
            }
        }
        private global::System.Int32 _idProdutos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigoFornecedor
        {
            get
            {
                return _codigoFornecedor;
            }
            set
            {
                ReportPropertyChanging("codigoFornecedor");
                _codigoFornecedor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoFornecedor");
            }
        }
        private global::System.String _codigoFornecedor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                ReportPropertyChanging("quantidade");
                _quantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("quantidade");
            }
        }
        private global::System.Decimal _quantidade;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> estoqueAtual
        {
            get
            {
                return _estoqueAtual;
            }
            set
            {
                ReportPropertyChanging("estoqueAtual");
                _estoqueAtual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoqueAtual");
            }
        }
        private global::System.Nullable<global::System.Decimal> _estoqueAtual;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal diferenca
        {
            get
            {
                return _diferenca;
            }
            set
            {
                ReportPropertyChanging("diferenca");
                _diferenca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diferenca");
            }
        }
        private global::System.Decimal _diferenca;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String localFisico
        {
            get
            {
                return _localFisico;
            }
            set
            {
                ReportPropertyChanging("localFisico");
                _localFisico = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("localFisico");
            }
        }
        private global::System.String _localFisico;

        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("custoUnitario");
                _custoUnitario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoUnitario");
            }
        }
        private global::System.Decimal _custoUnitario;

        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("valorUnitario");
                _valorUnitario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorUnitario");
            }
        }
        private global::System.Decimal _valorUnitario;

        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("custoTotal");
                _custoTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoTotal");
            }
        }
        private global::System.Decimal _custoTotal;

        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("valorTotal");
                _valorTotal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorTotal");
            }
        }
        private global::System.Decimal _valorTotal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idBalancos
        {
            get
            {
                return _idBalancos;
            }
            set
            {
                ReportPropertyChanging("idBalancos");
                _idBalancos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idBalancos");
            }
        }
        private global::System.Int32 _idBalancos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String obs
        {
            get
            {
                return _obs;
            }
            set
            {
                ReportPropertyChanging("obs");
                _obs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obs");
            }
        }
        private global::System.String _obs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 acao
        {
            get
            {
                return _acao;
            }
            set
            {
                ReportPropertyChanging("acao");
                _acao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acao");
            }
        }
        private global::System.Int32 _acao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> custoDiferenca
        {
            get
            {
                return _custoDiferenca;
            }
            set
            {
                ReportPropertyChanging("custoDiferenca");
                _custoDiferenca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("custoDiferenca");
            }
        }
        private global::System.Nullable<global::System.Decimal> _custoDiferenca;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> vendaDiferenca
        {
            get
            {
                return _vendaDiferenca;
            }
            set
            {
                ReportPropertyChanging("vendaDiferenca");
                _vendaDiferenca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vendaDiferenca");
            }
        }
        private global::System.Nullable<global::System.Decimal> _vendaDiferenca;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idSQLite
        {
            get
            {
                return _idSQLite;
            }
            set
            {
                ReportPropertyChanging("idSQLite");
                _idSQLite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSQLite");
            }
        }
        private global::System.Nullable<global::System.Int32> _idSQLite;
        #endregion

    															
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensBalancos_Produtos", "Produtos")]
        public DraleRio.Models.Produtos Produtos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Produtos>("DadosModel.FK_ItensBalancos_Produtos", "Produtos").Value;
            }
            set
            {
        		((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Produtos>("DadosModel.FK_ItensBalancos_Produtos", "Produtos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.Produtos> ProdutosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Produtos>("DadosModel.FK_ItensBalancos_Produtos", "Produtos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.Produtos>("DadosModel.FK_ItensBalancos_Produtos", "Produtos", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensBalancos_UnidadeMedida", "UnidadeMedida")]
        public DraleRio.Models.UnidadeMedida UnidadeMedida
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.UnidadeMedida>("DadosModel.FK_ItensBalancos_UnidadeMedida", "UnidadeMedida").Value;
            }
            set
            {
        		((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.UnidadeMedida>("DadosModel.FK_ItensBalancos_UnidadeMedida", "UnidadeMedida").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.UnidadeMedida> UnidadeMedidaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.UnidadeMedida>("DadosModel.FK_ItensBalancos_UnidadeMedida", "UnidadeMedida");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.UnidadeMedida>("DadosModel.FK_ItensBalancos_UnidadeMedida", "UnidadeMedida", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensBalancos_Balancos", "Balancos")]
        public DraleRio.Models.Balancos Balancos
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Balancos>("DadosModel.FK_ItensBalancos_Balancos", "Balancos").Value;
            }
            set
            {
        		((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Balancos>("DadosModel.FK_ItensBalancos_Balancos", "Balancos").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<DraleRio.Models.Balancos> BalancosReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.Balancos>("DadosModel.FK_ItensBalancos_Balancos", "Balancos");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.Balancos>("DadosModel.FK_ItensBalancos_Balancos", "Balancos", value);
                }
            }
        }

        #endregion

    	//Metadata Classes for Code Generation	
        /// <summary>
		/// No Metadata documentation available.
		/// </summary>
        internal sealed class ItensBalancosMetadata
        {
	                	        
            // Metadata classes are not meant to be instantiated.
            private ItensBalancosMetadata()
            {
            }
    		
                                    
            /// <summary>
			/// <para>
			/// Requires the inclusion of all non-primary key values 
			/// in query results.
			/// </para>
			/// <para>To include associations, add an IncludeAttribute.</para>
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.Balancos Balancos { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.String codigo { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.String codigoFornecedor { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.String codigoUnidade { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Decimal custoTotal { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Decimal custoUnitario { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.String descricao { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Decimal diferenca { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Nullable<System.Decimal> estoqueAtual { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Int32 idBalancos { get; set; }
							
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Int32 idItensBalancos { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Int32 idProdutos { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.String localFisico { get; set; }
									
			/// <summary>
			/// <para>
			/// Requires the inclusion of all non-primary key values 
			/// in query results.
			/// </para>
			/// <para>To include associations, add an IncludeAttribute.</para>
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.Produtos Produtos { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Decimal quantidade { get; set; }
									
			/// <summary>
			/// <para>
			/// Requires the inclusion of all non-primary key values 
			/// in query results.
			/// </para>
			/// <para>To include associations, add an IncludeAttribute.</para>
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public DraleRio.Models.UnidadeMedida UnidadeMedida { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Decimal valorTotal { get; set; }
									
			/// <summary>
			/// No Metadata documentation available.
			/// </summary>
			public System.Decimal valorUnitario { get; set; }
        
        }
    }
    #endregion
    

    #endregion
}
